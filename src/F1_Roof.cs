/*
 * Six static int tables with 12 columns, each with a coun starting at 0: FB and F1 to F4 Roof have
 * 101 rows, and FB_RoofN has 161.
 */
using System.Windows;
namespace Cyvovex
{
	public class FB_Roof {
		public static int[,] c = new int[101,12];
		public static int coun;
		public FB_Roof () {
		}
	}
	public class F1_Roof {
		public static int[,] c = new int[101,12];
		public static int coun;
		public F1_Roof () {
		}
	}
	public class F2_Roof {
		public static int[,] c = new int[101,12];
		public static int coun;
		public F2_Roof () {
		}
	}
	public class F3_Roof {
		public static int[,] c = new int[101,12];
		public static int coun;
		public F3_Roof () {
		}
	}
	public class F4_Roof {
		public static int[,] c = new int[101,12];
		public static int coun;
		public F4_Roof () {
		}
	}
	public class FB_RoofN {
		/// <summary>
		/// The only table in this file that accepts row indexes 101 to 160.
		/// </summary>
		public static int[,] c = new int[161,12];
		public static int coun;
		public FB_RoofN () {
		}
	}
}
