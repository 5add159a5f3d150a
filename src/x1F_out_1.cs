/*
 * Forty static int tables, all with 15 columns and a coun each, in six families split by floor 1F
 * to 4F. out_1 and out_2 have x and y versions of 101 rows, and Nai has one 101-row table per
 * floor. in_1 and in_2 have x and y versions of 201 rows, and Jokai has one 401-row table per
 * floor. Since every table has 15 columns, a row taken from any of them fits any other. Every
 * field is static and every constructor empty.
 */
using System.Windows;
namespace Cyvovex
{
	public class x1F_out_1 {
		/// <summary>
		/// Rows 0 to 100 and columns 0 to 14; c[101, 0] throws IndexOutOfRangeException.
		/// </summary>
		public static int[,] c = new int[101,15];
		public static int coun;
		public x1F_out_1 () {
		}
	}
	public class x2F_out_1 {
		public static int[,] c = new int[101,15];
		public static int coun;
		public x2F_out_1 () {
		}
	}
	public class x3F_out_1 {
		public static int[,] c = new int[101,15];
		public static int coun;
		public x3F_out_1 () {
		}
	}
	public class x4F_out_1 {
		public static int[,] c = new int[101,15];
		public static int coun;
		public x4F_out_1 () {
		}
	}
	public class y1F_out_1 {
		/// <summary>
		/// The y tables use the same 101 rows as the x tables, unlike the Taiyoso pair, where y is
		/// shorter.
		/// </summary>
		public static int[,] c = new int[101,15];
		public static int coun;
		public y1F_out_1 () {
		}
	}
	public class y2F_out_1 {
		public static int[,] c = new int[101,15];
		public static int coun;
		public y2F_out_1 () {
		}
	}
	public class y3F_out_1 {
		public static int[,] c = new int[101,15];
		public static int coun;
		public y3F_out_1 () {
		}
	}
	public class y4F_out_1 {
		public static int[,] c = new int[101,15];
		public static int coun;
		public y4F_out_1 () {
		}
	}
	public class x1F_out_2 {
		/// <summary>
		/// out_2 repeats the out_1 shape exactly, 101 by 15, in the same x-then-y order per floor.
		/// </summary>
		public static int[,] c = new int[101,15];
		public static int coun;
		public x1F_out_2 () {
		}
	}
	public class x2F_out_2 {
		public static int[,] c = new int[101,15];
		public static int coun;
		public x2F_out_2 () {
		}
	}
	public class x3F_out_2 {
		public static int[,] c = new int[101,15];
		public static int coun;
		public x3F_out_2 () {
		}
	}
	public class x4F_out_2 {
		public static int[,] c = new int[101,15];
		public static int coun;
		public x4F_out_2 () {
		}
	}
	public class y1F_out_2 {
		public static int[,] c = new int[101,15];
		public static int coun;
		public y1F_out_2 () {
		}
	}
	public class y2F_out_2 {
		public static int[,] c = new int[101,15];
		public static int coun;
		public y2F_out_2 () {
		}
	}
	public class y3F_out_2 {
		public static int[,] c = new int[101,15];
		public static int coun;
		public y3F_out_2 () {
		}
	}
	public class y4F_out_2 {
		public static int[,] c = new int[101,15];
		public static int coun;
		public y4F_out_2 () {
		}
	}
	public class F1_Nai {
		/// <summary>
		/// Nai has no x or y split: one 101-by-15 table per floor, each with its own coun.
		/// </summary>
		public static int[,] c = new int[101,15];
		public static int coun;
		public F1_Nai () {
		}
	}
	public class F2_Nai {
		public static int[,] c = new int[101,15];
		public static int coun;
		public F2_Nai () {
		}
	}
	public class F3_Nai {
		public static int[,] c = new int[101,15];
		public static int coun;
		public F3_Nai () {
		}
	}
	public class F4_Nai {
		public static int[,] c = new int[101,15];
		public static int coun;
		public F4_Nai () {
		}
	}
	public class x1F_in_1 {
		/// <summary>
		/// in_1 doubles the row count to 201, so row indexes 101 to 200 are valid here but not in
		/// the out or Nai tables.
		/// </summary>
		public static int[,] c = new int[201,15];
		public static int coun;
		public x1F_in_1 () {
		}
	}
	public class x2F_in_1 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public x2F_in_1 () {
		}
	}
	public class x3F_in_1 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public x3F_in_1 () {
		}
	}
	public class x4F_in_1 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public x4F_in_1 () {
		}
	}
	public class y1F_in_1 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y1F_in_1 () {
		}
	}
	public class y2F_in_1 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y2F_in_1 () {
		}
	}
	public class y3F_in_1 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y3F_in_1 () {
		}
	}
	public class y4F_in_1 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y4F_in_1 () {
		}
	}
	public class x1F_in_2 {
		/// <summary>
		/// in_2 matches in_1, 201 by 15 for each direction and floor.
		/// </summary>
		public static int[,] c = new int[201,15];
		public static int coun;
		public x1F_in_2 () {
		}
	}
	public class x2F_in_2 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public x2F_in_2 () {
		}
	}
	public class x3F_in_2 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public x3F_in_2 () {
		}
	}
	public class x4F_in_2 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public x4F_in_2 () {
		}
	}
	public class y1F_in_2 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y1F_in_2 () {
		}
	}
	public class y2F_in_2 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y2F_in_2 () {
		}
	}
	public class y3F_in_2 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y3F_in_2 () {
		}
	}
	public class y4F_in_2 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y4F_in_2 () {
		}
	}
	public class F1_Jokai {
		/// <summary>
		/// Jokai has 401 rows, twice an in table and the same as FB_Tachi; 401 × 15 = 6,015 ints
		/// per floor.
		/// </summary>
		public static int[,] c = new int[401,15];
		public static int coun;
		public F1_Jokai () {
		}
	}
	public class F2_Jokai {
		public static int[,] c = new int[401,15];
		public static int coun;
		public F2_Jokai () {
		}
	}
	public class F3_Jokai {
		public static int[,] c = new int[401,15];
		public static int coun;
		public F3_Jokai () {
		}
	}
	public class F4_Jokai {
		public static int[,] c = new int[401,15];
		public static int coun;
		public F4_Jokai () {
		}
	}
}
