/*
 * Five static string tables of 401 by 13 (FB and F1 to F4 Kaju), each with a coun, plus a static
 * int array of 20 and a static double table of 110 by 3, all shared program-wide.
 */
using System.Windows;
namespace Cyvovex
{
	public class FB_Kaju {
		/// <summary>
		/// A new string array holds null in every cell, not empty strings, until something writes
		/// it.
		/// </summary>
		public static string[,] c = new string[401,13];
		public static int coun;
		public FB_Kaju () {
		}
	}
	public class F1_Kaju {
		public static string[,] c = new string[401,13];
		public static int coun;
		public F1_Kaju () {
		}
	}
	public class F2_Kaju {
		public static string[,] c = new string[401,13];
		public static int coun;
		public F2_Kaju () {
		}
	}
	public class F3_Kaju {
		public static string[,] c = new string[401,13];
		public static int coun;
		public F3_Kaju () {
		}
	}
	public class F4_Kaju {
		public static string[,] c = new string[401,13];
		public static int coun;
		public F4_Kaju () {
		}
	}
	public class Tani_Kaju {
		public static int[] c = new int[20];
		public Tani_Kaju () {
		}
	}
	public class Tan_ikaju {
		public static double[,] c = new double[110,3];
		public Tan_ikaju () {
		}
	}
}
