/*
 * Five static int tables of 81 by 12, FB and F1 to F4 Koya, each beside its own static int coun
 * that starts at 0.
 */
using System.Windows;
namespace Cyvovex
{
	public class FB_Koya {
		/// <summary>
		/// Rows 0 to 80 are addressable; row 81 throws IndexOutOfRangeException.
		/// </summary>
		public static int[,] c = new int[81,12];
		public static int coun;
		public FB_Koya () {
		}
	}
	public class F1_Koya {
		public static int[,] c = new int[81,12];
		public static int coun;
		public F1_Koya () {
		}
	}
	public class F2_Koya {
		public static int[,] c = new int[81,12];
		public static int coun;
		public F2_Koya () {
		}
	}
	public class F3_Koya {
		public static int[,] c = new int[81,12];
		public static int coun;
		public F3_Koya () {
		}
	}
	public class F4_Koya {
		public static int[,] c = new int[81,12];
		public static int coun;
		public F4_Koya () {
		}
	}
}
