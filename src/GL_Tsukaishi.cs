/*
 * Keeps a counter and an integer table as static state shared program-wide.
 */
using System.Windows.Forms;

namespace Cyvovex
{
	public class GL_Tsukaishi
	{
		public static int coun = 0;

		public GL_Tsukaishi() { }
		/// <summary>
		/// Valid indices run 0 to 100 by 0 to 7.
		/// </summary>
		public static int[,] ichi = new int[101,8];
	}
}
