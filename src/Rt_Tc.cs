/*
 * Static double tables used as shared storage, none of them with a coun field. Seven stand alone:
 * Rt_Tc, Qi, Qw, E_Yoyu, Sokudo_atsu, Furyoku_keisu and Kazeyoyu. A set of eight, Sx, Sy, Jx, Jy,
 * Gx, Gy, Rex and Rey, is repeated for 1F to 4F. Within each floor set, Sx and Jy are 7 by 80, Sy
 * and Jx are 7 by 112, Gx and Gy are 8 by 82, and Rex and Rey are arrays of 5.
 */
using System.Windows.Forms;
namespace Cyvovex
{
	public class Rt_Tc {
		/// <summary>
		/// Six rows by three columns, 18 values in all, all 0.0 at start.
		/// </summary>
		public static double[,] c = new double[6,3];
		public Rt_Tc () {
		}
	}
	public class Qi {
		/// <summary>
		/// A square 9-by-9 table; Qw below has one more row, 10 by 9.
		/// </summary>
		public static double[,] c = new double[9,9];
		public Qi () {
		}
	}
	public class Qw {
		public static double[,] c = new double[10,9];
		public Qw () {
		}
	}
	public class E_Yoyu {
		/// <summary>
		/// Qi, Qw, E_Yoyu and Kazeyoyu all have 9 columns, and Furyoku_keisu has 9 entries, so one
		/// index from 0 to 8 fits the second dimension of each.
		/// </summary>
		public static double[,] c = new double[7,9];
		public E_Yoyu () {
		}
	}
	public class Sokudo_atsu {
		/// <summary>
		/// One-dimensional, index 0 to 11, the same length as Kazeyoyu's 12 rows.
		/// </summary>
		public static double[] c = new double[12];
		public Sokudo_atsu () {
		}
	}
	public class Furyoku_keisu {
		public static double[] c = new double[9];
		public Furyoku_keisu () {
		}
	}
	public class Kazeyoyu {
		public static double[,] c = new double[12,9];
		public Kazeyoyu () {
		}
	}
	public class Sx_1F {
		/// <summary>
		/// The x and y tables swap lengths: Sx has 80 columns where Sy has 112, and Jx has 112
		/// where Jy has 80. A column index above 79 therefore fits Sy and Jx but throws on Sx and
		/// Jy.
		/// </summary>
		public static double[,] c = new double[7,80];
		public Sx_1F () {
		}
	}
	public class Sy_1F {
		public static double[,] c = new double[7,112];
		public Sy_1F () {
		}
	}
	public class Jx_1F {
		public static double[,] c = new double[7,112];
		public Jx_1F () {
		}
	}
	public class Jy_1F {
		public static double[,] c = new double[7,80];
		public Jy_1F () {
		}
	}
	public class Gx_1F {
		/// <summary>
		/// Gx and Gy have one row more than the S and J tables, 8 rows, with columns 0 to 81.
		/// </summary>
		public static double[,] c = new double[8,82];
		public Gx_1F () {
		}
	}
	public class Gy_1F {
		public static double[,] c = new double[8,82];
		public Gy_1F () {
		}
	}
	public class Rex_1F {
		/// <summary>
		/// Five doubles, index 0 to 4; Rey has the same length.
		/// </summary>
		public static double[] c = new double[5];
		public Rex_1F () {
		}
	}
	public class Rey_1F {
		public static double[] c = new double[5];
		public Rey_1F () {
		}
	}
	public class Sx_2F {
		/// <summary>
		/// Each floor's classes are separate types with separate storage, so writing Sx_2F.c leaves
		/// Sx_1F.c unchanged.
		/// </summary>
		public static double[,] c = new double[7,80];
		public Sx_2F () {
		}
	}
	public class Sy_2F {
		public static double[,] c = new double[7,112];
		public Sy_2F () {
		}
	}
	public class Jx_2F {
		public static double[,] c = new double[7,112];
		public Jx_2F () {
		}
	}
	public class Jy_2F {
		public static double[,] c = new double[7,80];
		public Jy_2F () {
		}
	}
	public class Gx_2F {
		public static double[,] c = new double[8,82];
		public Gx_2F () {
		}
	}
	public class Gy_2F {
		public static double[,] c = new double[8,82];
		public Gy_2F () {
		}
	}
	public class Rex_2F {
		public static double[] c = new double[5];
		public Rex_2F () {
		}
	}
	public class Rey_2F {
		public static double[] c = new double[5];
		public Rey_2F () {
		}
	}
	public class Sx_3F {
		public static double[,] c = new double[7,80];
		public Sx_3F () {
		}
	}
	public class Sy_3F {
		public static double[,] c = new double[7,112];
		public Sy_3F () {
		}
	}
	public class Jx_3F {
		public static double[,] c = new double[7,112];
		public Jx_3F () {
		}
	}
	public class Jy_3F {
		public static double[,] c = new double[7,80];
		public Jy_3F () {
		}
	}
	public class Gx_3F {
		public static double[,] c = new double[8,82];
		public Gx_3F () {
		}
	}
	public class Gy_3F {
		public static double[,] c = new double[8,82];
		public Gy_3F () {
		}
	}
	public class Rex_3F {
		public static double[] c = new double[5];
		public Rex_3F () {
		}
	}
	public class Rey_3F {
		public static double[] c = new double[5];
		public Rey_3F () {
		}
	}
	public class Sx_4F {
		/// <summary>
		/// The 4F set repeats the 1F shapes exactly, so code that indexes one floor's tables fits
		/// every floor.
		/// </summary>
		public static double[,] c = new double[7,80];
		public Sx_4F () {
		}
	}
	public class Sy_4F {
		public static double[,] c = new double[7,112];
		public Sy_4F () {
		}
	}
	public class Jx_4F {
		public static double[,] c = new double[7,112];
		public Jx_4F () {
		}
	}
	public class Jy_4F {
		public static double[,] c = new double[7,80];
		public Jy_4F () {
		}
	}
	public class Gx_4F {
		public static double[,] c = new double[8,82];
		public Gx_4F () {
		}
	}
	public class Gy_4F {
		public static double[,] c = new double[8,82];
		public Gy_4F () {
		}
	}
	public class Rex_4F {
		public static double[] c = new double[5];
		public Rex_4F () {
		}
	}
	public class Rey_4F {
		public static double[] c = new double[5];
		public Rey_4F () {
		}
	}
}
