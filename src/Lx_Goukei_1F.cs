/*
 * Sixteen static double tables in four families, Lx_Goukei, Lx_kei, Ly_Goukei and Ly_kei, each
 * repeated for 1F to 4F with its own coun. The Lx families have 209 columns and the Ly families
 * 128. The Goukei tables have only 3 rows, while the kei tables have 111.
 */
using System.Windows.Forms;
namespace Cyvovex
{
	public class Lx_Goukei_1F {
		/// <summary>
		/// Index as c[row, col] with row 0 to 2 and col 0 to 208; the 627 values all start at 0.0.
		/// </summary>
		public static double[,] c = new double[3,209];
		public static int coun;
		public Lx_Goukei_1F () {
		}
	}
	public class Lx_Goukei_2F {
		public static double[,] c = new double[3,209];
		public static int coun;
		public Lx_Goukei_2F () {
		}
	}
	public class Lx_Goukei_3F {
		public static double[,] c = new double[3,209];
		public static int coun;
		public Lx_Goukei_3F () {
		}
	}
	public class Lx_Goukei_4F {
		public static double[,] c = new double[3,209];
		public static int coun;
		public Lx_Goukei_4F () {
		}
	}
	public class Lx_kei_1F {
		/// <summary>
		/// Rows 0 to 110 and columns 0 to 208; 111 × 209 = 23,199 doubles, or 185,592 bytes of
		/// element data per floor, allocated on first use of the class.
		/// </summary>
		public static double[,] c = new double[111,209];
		public static int coun;
		public Lx_kei_1F () {
		}
	}
	public class Lx_kei_2F {
		public static double[,] c = new double[111,209];
		public static int coun;
		public Lx_kei_2F () {
		}
	}
	public class Lx_kei_3F {
		public static double[,] c = new double[111,209];
		public static int coun;
		public Lx_kei_3F () {
		}
	}
	public class Lx_kei_4F {
		public static double[,] c = new double[111,209];
		public static int coun;
		public Lx_kei_4F () {
		}
	}
	public class Ly_Goukei_1F {
		/// <summary>
		/// Same 3 rows as Lx_Goukei but only 128 columns, so column indexes stop at 127; a column
		/// index valid for an Lx table can overflow here.
		/// </summary>
		public static double[,] c = new double[3,128];
		public static int coun;
		public Ly_Goukei_1F () {
		}
	}
	public class Ly_Goukei_2F {
		public static double[,] c = new double[3,128];
		public static int coun;
		public Ly_Goukei_2F () {
		}
	}
	public class Ly_Goukei_3F {
		public static double[,] c = new double[3,128];
		public static int coun;
		public Ly_Goukei_3F () {
		}
	}
	public class Ly_Goukei_4F {
		public static double[,] c = new double[3,128];
		public static int coun;
		public Ly_Goukei_4F () {
		}
	}
	public class Ly_kei_1F {
		/// <summary>
		/// 111 × 128 = 14,208 doubles per floor, with the same row range as Lx_kei.
		/// </summary>
		public static double[,] c = new double[111,128];
		public static int coun;
		public Ly_kei_1F () {
		}
	}
	public class Ly_kei_2F {
		public static double[,] c = new double[111,128];
		public static int coun;
		public Ly_kei_2F () {
		}
	}
	public class Ly_kei_3F {
		public static double[,] c = new double[111,128];
		public static int coun;
		public Ly_kei_3F () {
		}
	}
	public class Ly_kei_4F {
		public static double[,] c = new double[111,128];
		public static int coun;
		public Ly_kei_4F () {
		}
	}
}
