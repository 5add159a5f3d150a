/*
 * Four static int tables of 21 by 12, F1 to F4 Katamochi, each with a static coun; all start at
 * zero and every caller sees the same data, since the constructors are empty.
 */
using System.Windows;
namespace Cyvovex
{
	public class F1_Katamochi {
		public static int[,] c = new int[21,12];
		public static int coun;
		public F1_Katamochi () {
		}
	}
	public class F2_Katamochi {
		public static int[,] c = new int[21,12];
		public static int coun;
		public F2_Katamochi () {
		}
	}
	public class F3_Katamochi {
		public static int[,] c = new int[21,12];
		public static int coun;
		public F3_Katamochi () {
		}
	}
	public class F4_Katamochi {
		public static int[,] c = new int[21,12];
		public static int coun;
		public F4_Katamochi () {
		}
	}
}
