/*
 * Five static int tables of 101 by 12, FB and F1 to F4 Sekisai, each with a static int coun; each
 * array is built before its class is first used and lives for the rest of the program.
 */
using System.Windows;
namespace Cyvovex
{
	public class FB_Sekisai {
		public static int[,] c = new int[101,12];
		public static int coun;
		public FB_Sekisai () {
		}
	}
	public class F1_Sekisai {
		public static int[,] c = new int[101,12];
		public static int coun;
		public F1_Sekisai () {
		}
	}
	public class F2_Sekisai {
		public static int[,] c = new int[101,12];
		public static int coun;
		public F2_Sekisai () {
		}
	}
	public class F3_Sekisai {
		public static int[,] c = new int[101,12];
		public static int coun;
		public F3_Sekisai () {
		}
	}
	public class F4_Sekisai {
		public static int[,] c = new int[101,12];
		public static int coun;
		public F4_Sekisai () {
		}
	}
	
}
