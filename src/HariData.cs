/*
 * Five static int settings, all 0 until the program writes them.
 */
using System.Windows.Forms;
namespace Cyvovex
{
	public class HariData {
		public static int onof;
		public static int x;
		public static int y;
		public static int Tekkin;
		public static int Strap;
		public HariData () {
		}
	}
}
