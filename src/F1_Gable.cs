/*
 * Holds eight shared tables, four for Gable and four for Gai, covering F1 to F4. Each class has a
 * static 81-by-15 int array and a static coun, both starting at zero. The constructors are empty,
 * so all data lives in the static fields.
 */
using System.Windows.Forms;
namespace Cyvovex
{
	public class F1_Gable {
		/// <summary>
		/// Valid indexes are rows 0 to 80 and columns 0 to 14; c[81, 0] throws
		/// IndexOutOfRangeException.
		/// </summary>
		public static int[,] c = new int[81,15];
		public static int coun;
		public F1_Gable () {
		}
	}
	public class F2_Gable {
		public static int[,] c = new int[81,15];
		public static int coun;
		public F2_Gable () {
		}
	}
	public class F3_Gable {
		public static int[,] c = new int[81,15];
		public static int coun;
		public F3_Gable () {
		}
	}
	public class F4_Gable {
		public static int[,] c = new int[81,15];
		public static int coun;
		public F4_Gable () {
		}
	}
	public class F1_Gai {
		public static int[,] c = new int[81,15];
		public static int coun;
		public F1_Gai () {
		}
	}
	public class F2_Gai {
		public static int[,] c = new int[81,15];
		public static int coun;
		public F2_Gai () {
		}
	}
	public class F3_Gai {
		public static int[,] c = new int[81,15];
		public static int coun;
		public F3_Gai () {
		}
	}
	public class F4_Gai {
		public static int[,] c = new int[81,15];
		public static int coun;
		public F4_Gai () {
		}
	}
}
