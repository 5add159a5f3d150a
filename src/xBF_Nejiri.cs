/*
 * Four static int tables of 101 by 15, x and y versions of Nejiri and Chokko, each with its own
 * coun starting at 0.
 */
using System.Windows;
namespace Cyvovex
{
	public class xBF_Nejiri {
		public static int[,] c = new int[101,15];
		public static int coun;
		public xBF_Nejiri () {
		}
	}
	public class yBF_Nejiri {
		public static int[,] c = new int[101,15];
		public static int coun;
		public yBF_Nejiri () {
		}
	}
	public class xBF_Chokko {
		public static int[,] c = new int[101,15];
		public static int coun;
		public xBF_Chokko () {
		}
	}
	public class yBF_Chokko {
		public static int[,] c = new int[101,15];
		public static int coun;
		public yBF_Chokko () {
		}
	}
}
