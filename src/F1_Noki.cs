/*
 * Four static int tables of 81 by 12, F1 to F4 Noki, each with its own static coun; every instance
 * of a class reads the same single array.
 */
using System.Windows.Forms;
namespace Cyvovex
{
	public class F1_Noki {
		public static int[,] c = new int[81,12];
		public static int coun;
		public F1_Noki () {
		}
	}
	public class F2_Noki {
		public static int[,] c = new int[81,12];
		public static int coun;
		public F2_Noki () {
		}
	}
	public class F3_Noki {
		public static int[,] c = new int[81,12];
		public static int coun;
		public F3_Noki () {
		}
	}
	public class F4_Noki {
		public static int[,] c = new int[81,12];
		public static int coun;
		public F4_Noki () {
		}
	}
}
