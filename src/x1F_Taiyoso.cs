/*
 * Twenty-four static tables in three families, each split into x and y versions for 1F to 4F with
 * its own coun. Taiyoso holds ints with 26 columns, 112 rows for x and 80 for y. Taiwall holds
 * ints of 109 by 11 in both directions, and Saiyobai is a one-dimensional array of 111 doubles.
 * All fields are static and the constructors empty, so every part of the program that names one of
 * these classes works on the same single array.
 */
using System.Windows.Forms;
namespace Cyvovex
{
	public class x1F_Taiyoso {
		/// <summary>
		/// Rows 0 to 111 and columns 0 to 25. The x and y row counts, 112 and 80, equal the column
		/// counts of Jx and Sy (112) and of Sx and Jy (80) in Rt_Tc.
		/// </summary>
		public static int[,] c = new int[112,26];
		public static int coun;
		public x1F_Taiyoso () {
		}
	}
	public class x2F_Taiyoso {
		public static int[,] c = new int[112,26];
		public static int coun;
		public x2F_Taiyoso () {
		}
	}
	public class x3F_Taiyoso {
		public static int[,] c = new int[112,26];
		public static int coun;
		public x3F_Taiyoso () {
		}
	}
	public class x4F_Taiyoso {
		public static int[,] c = new int[112,26];
		public static int coun;
		public x4F_Taiyoso () {
		}
	}
	
	public class y1F_Taiyoso {
		/// <summary>
		/// Only 80 rows, so a row index valid for an x table but from 80 to 111 throws
		/// IndexOutOfRangeException here.
		/// </summary>
		public static int[,] c = new int[80,26];
		public static int coun;
		public y1F_Taiyoso () {
		}
	}
	public class y2F_Taiyoso {
		public static int[,] c = new int[80,26];
		public static int coun;
		public y2F_Taiyoso () {
		}
	}
	public class y3F_Taiyoso {
		public static int[,] c = new int[80,26];
		public static int coun;
		public y3F_Taiyoso () {
		}
	}
	public class y4F_Taiyoso {
		public static int[,] c = new int[80,26];
		public static int coun;
		public y4F_Taiyoso () {
		}
	}
	public class x1F_Taiwall {
		/// <summary>
		/// Unlike Taiyoso, Taiwall uses 109 rows for both x and y, with columns 0 to 10.
		/// </summary>
		public static int[,] c = new int[109,11];
		public static int coun;
		public x1F_Taiwall () {
		}
	}
	public class x2F_Taiwall {
		public static int[,] c = new int[109,11];
		public static int coun;
		public x2F_Taiwall () {
		}
	}
	public class x3F_Taiwall {
		public static int[,] c = new int[109,11];
		public static int coun;
		public x3F_Taiwall () {
		}
	}
	public class x4F_Taiwall {
		public static int[,] c = new int[109,11];
		public static int coun;
		public x4F_Taiwall () {
		}
	}
	public class y1F_Taiwall {
		public static int[,] c = new int[109,11];
		public static int coun;
		public y1F_Taiwall () {
		}
	}
	public class y2F_Taiwall {
		public static int[,] c = new int[109,11];
		public static int coun;
		public y2F_Taiwall () {
		}
	}
	public class y3F_Taiwall {
		public static int[,] c = new int[109,11];
		public static int coun;
		public y3F_Taiwall () {
		}
	}
	public class y4F_Taiwall {
		public static int[,] c = new int[109,11];
		public static int coun;
		public y4F_Taiwall () {
		}
	}
	public class x1F_Saiyobai {
		/// <summary>
		/// One-dimensional, c[0] to c[110], all 0.0 at start; its length of 111 matches the row
		/// count of the Lx_kei and Ly_kei tables.
		/// </summary>
		public static double[] c = new double[111];
		public static int coun;
		public x1F_Saiyobai () {
		}
	}
	public class x2F_Saiyobai {
		public static double[] c = new double[111];
		public static int coun;
		public x2F_Saiyobai () {
		}
	}
	public class x3F_Saiyobai {
		public static double[] c = new double[111];
		public static int coun;
		public x3F_Saiyobai () {
		}
	}
	public class x4F_Saiyobai {
		public static double[] c = new double[111];
		public static int coun;
		public x4F_Saiyobai () {
		}
	}
	public class y1F_Saiyobai {
		public static double[] c = new double[111];
		public static int coun;
		public y1F_Saiyobai () {
		}
	}
	public class y2F_Saiyobai {
		public static double[] c = new double[111];
		public static int coun;
		public y2F_Saiyobai () {
		}
	}
	public class y3F_Saiyobai {
		public static double[] c = new double[111];
		public static int coun;
		public y3F_Saiyobai () {
		}
	}
	public class y4F_Saiyobai {
		public static double[] c = new double[111];
		public static int coun;
		public y4F_Saiyobai () {
		}
	}
	
}
