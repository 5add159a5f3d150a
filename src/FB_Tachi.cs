/*
 * Six static int tables with 15 columns, each with its own coun starting at 0. FB_Tachi has 401
 * rows, the four x and y Tachi tables have 201, and Kisohan has 321.
 */
using System.Windows;
namespace Cyvovex
{
	public class FB_Tachi {
		public static int[,] c = new int[401,15];
		public static int coun;
		public FB_Tachi () {
		}
	}
	public class xBF_Tachi_1 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public xBF_Tachi_1 () {
		}
	}
	public class yBF_Tachi_1 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public yBF_Tachi_1 () {
		}
	}
	public class xBF_Tachi_2 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public xBF_Tachi_2 () {
		}
	}
	public class yBF_Tachi_2 {
		public static int[,] c = new int[201,15];
		public static int coun;
		public yBF_Tachi_2 () {
		}
	}
	public class Kisohan {
		/// <summary>
		/// Kisohan accepts row indexes up to 320, more than the 201-row Tachi tables and fewer than
		/// FB_Tachi.
		/// </summary>
		public static int[,] c = new int[321,15];
		public static int coun;
		public Kisohan () {
		}
	}
}
