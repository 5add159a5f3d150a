/*
 * Twenty-four static int tables of 201 by 15, one for each combination of direction x or y, floor
 * 1F to 4F, and jokai number 1 to 3. Each has a coun that starts at 0. All share one shape, so
 * code written for one can index any other with rows 0 to 200 and columns 0 to 14. Each class is
 * its own type with its own array and counter, so filling x1F_jokai_1 leaves x2F_jokai_1 and
 * y1F_jokai_1 unchanged.
 */
using System.Windows;
namespace Cyvovex
{
	public class x1F_jokai_1 {
		/// <summary>
		/// 201 × 15 = 3,015 ints per table, 72,360 across all 24, each array allocated when its
		/// class is first used.
		/// </summary>
		public static int[,] c = new int[201,15];
		public static int coun;
		public x1F_jokai_1 () {
		}
	}
	public class x1F_jokai_2 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public x1F_jokai_2 () {
		}
	}
	public class x1F_jokai_3 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public x1F_jokai_3 () {
		}
	}
	public class y1F_jokai_1 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y1F_jokai_1 () {
		}
	}
	public class y1F_jokai_2 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y1F_jokai_2 () {
		}
	}
	public class y1F_jokai_3 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y1F_jokai_3 () {
		}
	}
	public class x2F_jokai_1 {
		/// <summary>
		/// The 2F block repeats the 1F layout, x tables 1 to 3 and then y tables 1 to 3; 3F and 4F
		/// follow the same order.
		/// </summary>
		public static int[,] c = new int[201,15];
		public static int coun;
		public x2F_jokai_1 () {
		}
	}
	public class x2F_jokai_2 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public x2F_jokai_2 () {
		}
	}
	public class x2F_jokai_3 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public x2F_jokai_3 () {
		}
	}
	public class y2F_jokai_1 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y2F_jokai_1 () {
		}
	}
	public class y2F_jokai_2 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y2F_jokai_2 () {
		}
	}
	public class y2F_jokai_3 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y2F_jokai_3 () {
		}
	}
	public class x3F_jokai_1 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public x3F_jokai_1 () {
		}
	}
	public class x3F_jokai_2 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public x3F_jokai_2 () {
		}
	}
	public class x3F_jokai_3 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public x3F_jokai_3 () {
		}
	}
	public class y3F_jokai_1 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y3F_jokai_1 () {
		}
	}
	public class y3F_jokai_2 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y3F_jokai_2 () {
		}
	}
	public class y3F_jokai_3 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y3F_jokai_3 () {
		}
	}
	public class x4F_jokai_1 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public x4F_jokai_1 () {
		}
	}
	public class x4F_jokai_2 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public x4F_jokai_2 () {
		}
	}
	public class x4F_jokai_3 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public x4F_jokai_3 () {
		}
	}
	public class y4F_jokai_1 {
		/// <summary>
		/// Row 201 or column 15 is out of range in every table here and throws
		/// IndexOutOfRangeException.
		/// </summary>
		public static int[,] c = new int[201,15];
		public static int coun;
		public y4F_jokai_1 () {
		}
	}
	public class y4F_jokai_2 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y4F_jokai_2 () {
		}
	}
	public class y4F_jokai_3 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public y4F_jokai_3 () {
		}
	}
	
}
