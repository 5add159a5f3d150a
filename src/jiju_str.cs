/*
 * One static 6-by-110 string table whose cells start as null.
 */
using System.Windows.Forms;
namespace Cyvovex
{
	public class jiju_str {
		public static string[,] c = new string[6,110];
		
		public jiju_str () {
		}
	}
}
