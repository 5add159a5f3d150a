/*
 * Seven static int tables of 201 by 10, each with a coun, named by floor digit and x or y. F1 has
 * only a y table, while F2 to F4 each have both an x and a y table.
 */
using System.Windows.Forms;
namespace Cyvovex
{
	public class F1y_Oobari {
		/// <summary>
		/// Rows run 0 to 200 and columns 0 to 9, for all seven tables.
		/// </summary>
		public static int[,] c = new int[201,10];
		public static int coun;
		public F1y_Oobari () {
		}
	}
	public class F2x_Oobari {
		public static int[,] c = new int[201,10];
		public static int coun;
		public F2x_Oobari () {
		}
	}
	
	public class F2y_Oobari {
		public static int[,] c = new int[201,10];
		public static int coun;
		public F2y_Oobari () {
		}
	}
	public class F3x_Oobari {
		public static int[,] c = new int[201,10];
		public static int coun;
		public F3x_Oobari () {
		}
	}
	
	public class F3y_Oobari {
		public static int[,] c = new int[201,10];
		public static int coun;
		public F3y_Oobari () {
		}
	}
	public class F4x_Oobari {
		public static int[,] c = new int[201,10];
		public static int coun;
		public F4x_Oobari () {
		}
	}
	
	public class F4y_Oobari {
		public static int[,] c = new int[201,10];
		public static int coun;
		public F4y_Oobari () {
		}
	}
}
