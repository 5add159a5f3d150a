/*
 * Shows a rubber-band preview while dragging: it redraws the previous line or rectangle from pt_1
 * to pt_2 to erase it, maps the cursor through s100 or s200 by Flag.Hyouji_B, then draws the new
 * one.
 */
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form2_Plan : Form
	{
		// ラバーバンド（屋根・床矩形、バルコニーは矩形、妻壁は線）
		private void pictureBox21_MouseMove(object sender, MouseEventArgs e)
		{
			if (drawFlag == false) {
				return;
			}

			//前回の枠を消す
			if (pt_2.X != -1) {
				if (radioButton8.Checked)
					DrawRubberLine_8(pt_1, pt_2);
				else
					DrawRubberRect_8(pt_1, pt_2);
			}

			if (Flag.Hyouji_B == 100) {
				pt_2.X = s100.x(e.X);
				pt_2.Y = s100.y(e.Y);
			}
			if (Flag.Hyouji_B == 200) {
				pt_2.X = s200.x(e.X);
				pt_2.Y = s200.y(e.Y);
			}

			if (radioButton8.Checked)
				DrawRubberLine_8(pt_1, pt_2);
			else
				DrawRubberRect_8(pt_1, pt_2);
		}
	}
}
