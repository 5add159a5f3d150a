using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form2_Plan : Form
	{
		/// <summary>
		/// Refuses a 1F 壁 that overlaps one already stored in the same line (Flag.D_check =
		/// false); the cases are those of Form3_Tai_1's D_inputcheck_1F_Wall. X rows run from
		/// [a,1] to [a,3] at y [a,2]; Y rows from the upper y [a,2] down to [a,4] at x [a,1].
		/// </summary>
		private void D_inputcheck_1F_Kabe(int x1, int y1, int x2, int y2)
		{
			if (radioButton3.Checked)
			{
				for (int i = 1; i <= x1F_Kabe.coun; i++)
				{
					if ((x1 > x1F_Kabe.ichi[i, 1] && y1 == x1F_Kabe.ichi[i, 2] && x1 < x1F_Kabe.ichi[i, 3] && x2 < x1F_Kabe.ichi[i, 3] && x1 != x2)
						|| (x1 > x1F_Kabe.ichi[i, 1] && y1 == x1F_Kabe.ichi[i, 2] && x1 < x1F_Kabe.ichi[i, 3] && x2 >= x1F_Kabe.ichi[i, 3])
						|| (x1 <= x1F_Kabe.ichi[i, 1] && x2 > x1F_Kabe.ichi[i, 1] && y1 == x1F_Kabe.ichi[i, 2] && x2 < x1F_Kabe.ichi[i, 3])
						|| (x1 <= x1F_Kabe.ichi[i, 1] && y1 == x1F_Kabe.ichi[i, 2] && x2 >= x1F_Kabe.ichi[i, 3]))
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
						return;
					}
				}
				for (int i = 1; i <= y1F_Kabe.coun; i++)
				{
					if ((x1 == y1F_Kabe.ichi[i, 1] && y1 < y1F_Kabe.ichi[i, 2] && y1 > y1F_Kabe.ichi[i, 4] && y2 > y1F_Kabe.ichi[i, 4] && y1 != y2)
						|| (x1 == y1F_Kabe.ichi[i, 1] && y1 >= y1F_Kabe.ichi[i, 2] && y2 < y1F_Kabe.ichi[i, 2] && y2 > y1F_Kabe.ichi[i, 4])
						|| (x1 == y1F_Kabe.ichi[i, 1] && y1 < y1F_Kabe.ichi[i, 2] && y1 > y1F_Kabe.ichi[i, 4] && y2 <= y1F_Kabe.ichi[i, 4])
						|| (x1 == y1F_Kabe.ichi[i, 1] && y1 >= y1F_Kabe.ichi[i, 2] && y2 <= y1F_Kabe.ichi[i, 4]))
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Refuses a 2F 壁 that overlaps one already stored in the same line (Flag.D_check =
		/// false); the cases are those of Form3_Tai_1's D_inputcheck_2F_Wall. X rows run from
		/// [a,1] to [a,3] at y [a,2]; Y rows from the upper y [a,2] down to [a,4] at x [a,1].
		/// </summary>
		private void D_inputcheck_2F_Kabe(int x1, int y1, int x2, int y2)
		{
			if (radioButton3.Checked)
			{
				for (int i = 1; i <= x2F_Kabe.coun; i++)
				{
					if ((x1 > x2F_Kabe.ichi[i, 1] && y1 == x2F_Kabe.ichi[i, 2] && x1 < x2F_Kabe.ichi[i, 3] && x2 < x2F_Kabe.ichi[i, 3] && x1 != x2)
						|| (x1 > x2F_Kabe.ichi[i, 1] && y1 == x2F_Kabe.ichi[i, 2] && x1 < x2F_Kabe.ichi[i, 3] && x2 >= x2F_Kabe.ichi[i, 3])
						|| (x1 <= x2F_Kabe.ichi[i, 1] && x2 > x2F_Kabe.ichi[i, 1] && y1 == x2F_Kabe.ichi[i, 2] && x2 < x2F_Kabe.ichi[i, 3])
						|| (x1 <= x2F_Kabe.ichi[i, 1] && y1 == x2F_Kabe.ichi[i, 2] && x2 >= x2F_Kabe.ichi[i, 3]))
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
						return;
					}
				}
				for (int i = 1; i <= y2F_Kabe.coun; i++)
				{
					if ((x1 == y2F_Kabe.ichi[i, 1] && y1 < y2F_Kabe.ichi[i, 2] && y1 > y2F_Kabe.ichi[i, 4] && y2 > y2F_Kabe.ichi[i, 4] && y1 != y2)
						|| (x1 == y2F_Kabe.ichi[i, 1] && y1 >= y2F_Kabe.ichi[i, 2] && y2 < y2F_Kabe.ichi[i, 2] && y2 > y2F_Kabe.ichi[i, 4])
						|| (x1 == y2F_Kabe.ichi[i, 1] && y1 < y2F_Kabe.ichi[i, 2] && y1 > y2F_Kabe.ichi[i, 4] && y2 <= y2F_Kabe.ichi[i, 4])
						|| (x1 == y2F_Kabe.ichi[i, 1] && y1 >= y2F_Kabe.ichi[i, 2] && y2 <= y2F_Kabe.ichi[i, 4]))
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Refuses a 3F 壁 that overlaps one already stored in the same line (Flag.D_check =
		/// false); the cases are those of Form3_Tai_1's D_inputcheck_3F_Wall. X rows run from
		/// [a,1] to [a,3] at y [a,2]; Y rows from the upper y [a,2] down to [a,4] at x [a,1].
		/// </summary>
		private void D_inputcheck_3F_Kabe(int x1, int y1, int x2, int y2)
		{
			if (radioButton3.Checked)
			{
				for (int i = 1; i <= x3F_Kabe.coun; i++)
				{
					if ((x1 > x3F_Kabe.ichi[i, 1] && y1 == x3F_Kabe.ichi[i, 2] && x1 < x3F_Kabe.ichi[i, 3] && x2 < x3F_Kabe.ichi[i, 3] && x1 != x2)
						|| (x1 > x3F_Kabe.ichi[i, 1] && y1 == x3F_Kabe.ichi[i, 2] && x1 < x3F_Kabe.ichi[i, 3] && x2 >= x3F_Kabe.ichi[i, 3])
						|| (x1 <= x3F_Kabe.ichi[i, 1] && x2 > x3F_Kabe.ichi[i, 1] && y1 == x3F_Kabe.ichi[i, 2] && x2 < x3F_Kabe.ichi[i, 3])
						|| (x1 <= x3F_Kabe.ichi[i, 1] && y1 == x3F_Kabe.ichi[i, 2] && x2 >= x3F_Kabe.ichi[i, 3]))
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
						return;
					}
				}
				for (int i = 1; i <= y3F_Kabe.coun; i++)
				{
					if ((x1 == y3F_Kabe.ichi[i, 1] && y1 < y3F_Kabe.ichi[i, 2] && y1 > y3F_Kabe.ichi[i, 4] && y2 > y3F_Kabe.ichi[i, 4] && y1 != y2)
						|| (x1 == y3F_Kabe.ichi[i, 1] && y1 >= y3F_Kabe.ichi[i, 2] && y2 < y3F_Kabe.ichi[i, 2] && y2 > y3F_Kabe.ichi[i, 4])
						|| (x1 == y3F_Kabe.ichi[i, 1] && y1 < y3F_Kabe.ichi[i, 2] && y1 > y3F_Kabe.ichi[i, 4] && y2 <= y3F_Kabe.ichi[i, 4])
						|| (x1 == y3F_Kabe.ichi[i, 1] && y1 >= y3F_Kabe.ichi[i, 2] && y2 <= y3F_Kabe.ichi[i, 4]))
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Refuses a 4F 壁 that overlaps one already stored in the same line (Flag.D_check =
		/// false); the cases are those of Form3_Tai_1's D_inputcheck_4F_Wall. X rows run from
		/// [a,1] to [a,3] at y [a,2]; Y rows from the upper y [a,2] down to [a,4] at x [a,1].
		/// </summary>
		private void D_inputcheck_4F_Kabe(int x1, int y1, int x2, int y2)
		{
			if (radioButton3.Checked)
			{
				for (int i = 1; i <= x4F_Kabe.coun; i++)
				{
					if ((x1 > x4F_Kabe.ichi[i, 1] && y1 == x4F_Kabe.ichi[i, 2] && x1 < x4F_Kabe.ichi[i, 3] && x2 < x4F_Kabe.ichi[i, 3] && x1 != x2)
						|| (x1 > x4F_Kabe.ichi[i, 1] && y1 == x4F_Kabe.ichi[i, 2] && x1 < x4F_Kabe.ichi[i, 3] && x2 >= x4F_Kabe.ichi[i, 3])
						|| (x1 <= x4F_Kabe.ichi[i, 1] && x2 > x4F_Kabe.ichi[i, 1] && y1 == x4F_Kabe.ichi[i, 2] && x2 < x4F_Kabe.ichi[i, 3])
						|| (x1 <= x4F_Kabe.ichi[i, 1] && y1 == x4F_Kabe.ichi[i, 2] && x2 >= x4F_Kabe.ichi[i, 3]))
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
						return;
					}
				}
				for (int i = 1; i <= y4F_Kabe.coun; i++)
				{
					if ((x1 == y4F_Kabe.ichi[i, 1] && y1 < y4F_Kabe.ichi[i, 2] && y1 > y4F_Kabe.ichi[i, 4] && y2 > y4F_Kabe.ichi[i, 4] && y1 != y2)
						|| (x1 == y4F_Kabe.ichi[i, 1] && y1 >= y4F_Kabe.ichi[i, 2] && y2 < y4F_Kabe.ichi[i, 2] && y2 > y4F_Kabe.ichi[i, 4])
						|| (x1 == y4F_Kabe.ichi[i, 1] && y1 < y4F_Kabe.ichi[i, 2] && y1 > y4F_Kabe.ichi[i, 4] && y2 <= y4F_Kabe.ichi[i, 4])
						|| (x1 == y4F_Kabe.ichi[i, 1] && y1 >= y4F_Kabe.ichi[i, 2] && y2 <= y4F_Kabe.ichi[i, 4]))
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Refuses a 1F 開口 that overlaps one already stored in the same line (Flag.D_check =
		/// false); the cases are those of Form3_Tai_1's D_inputcheck_1F_Wall. X rows run from
		/// [a,1] to [a,3] at y [a,2]; Y rows from the upper y [a,2] down to [a,4] at x [a,1].
		/// </summary>
		private void D_inputcheck_1F_Kaiko(int x1, int y1, int x2, int y2)
		{
			if (radioButton2.Checked)
			{
				for (int i = 1; i <= x1F_Kaiko.coun; i++)
				{
					if ((x1 > x1F_Kaiko.ichi[i, 1] && y1 == x1F_Kaiko.ichi[i, 2] && x1 < x1F_Kaiko.ichi[i, 3] && x2 < x1F_Kaiko.ichi[i, 3] && x1 != x2)
						|| (x1 > x1F_Kaiko.ichi[i, 1] && y1 == x1F_Kaiko.ichi[i, 2] && x1 < x1F_Kaiko.ichi[i, 3] && x2 >= x1F_Kaiko.ichi[i, 3])
						|| (x1 <= x1F_Kaiko.ichi[i, 1] && x2 > x1F_Kaiko.ichi[i, 1] && y1 == x1F_Kaiko.ichi[i, 2] && x2 < x1F_Kaiko.ichi[i, 3])
						|| (x1 <= x1F_Kaiko.ichi[i, 1] && y1 == x1F_Kaiko.ichi[i, 2] && x2 >= x1F_Kaiko.ichi[i, 3]))
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
						return;
					}
				}
				for (int i = 1; i <= y1F_Kaiko.coun; i++)
				{
					if ((x1 == y1F_Kaiko.ichi[i, 1] && y1 < y1F_Kaiko.ichi[i, 2] && y1 > y1F_Kaiko.ichi[i, 4] && y2 > y1F_Kaiko.ichi[i, 4] && y1 != y2)
						|| (x1 == y1F_Kaiko.ichi[i, 1] && y1 >= y1F_Kaiko.ichi[i, 2] && y2 < y1F_Kaiko.ichi[i, 2] && y2 > y1F_Kaiko.ichi[i, 4])
						|| (x1 == y1F_Kaiko.ichi[i, 1] && y1 < y1F_Kaiko.ichi[i, 2] && y1 > y1F_Kaiko.ichi[i, 4] && y2 <= y1F_Kaiko.ichi[i, 4])
						|| (x1 == y1F_Kaiko.ichi[i, 1] && y1 >= y1F_Kaiko.ichi[i, 2] && y2 <= y1F_Kaiko.ichi[i, 4]))
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Refuses a 2F 開口 that overlaps one already stored in the same line (Flag.D_check =
		/// false); the cases are those of Form3_Tai_1's D_inputcheck_2F_Wall. X rows run from
		/// [a,1] to [a,3] at y [a,2]; Y rows from the upper y [a,2] down to [a,4] at x [a,1].
		/// </summary>
		private void D_inputcheck_2F_Kaiko(int x1, int y1, int x2, int y2)
		{
			if (radioButton2.Checked)
			{
				for (int i = 1; i <= x2F_Kaiko.coun; i++)
				{
					if ((x1 > x2F_Kaiko.ichi[i, 1] && y1 == x2F_Kaiko.ichi[i, 2] && x1 < x2F_Kaiko.ichi[i, 3] && x2 < x2F_Kaiko.ichi[i, 3] && x1 != x2)
						|| (x1 > x2F_Kaiko.ichi[i, 1] && y1 == x2F_Kaiko.ichi[i, 2] && x1 < x2F_Kaiko.ichi[i, 3] && x2 >= x2F_Kaiko.ichi[i, 3])
						|| (x1 <= x2F_Kaiko.ichi[i, 1] && x2 > x2F_Kaiko.ichi[i, 1] && y1 == x2F_Kaiko.ichi[i, 2] && x2 < x2F_Kaiko.ichi[i, 3])
						|| (x1 <= x2F_Kaiko.ichi[i, 1] && y1 == x2F_Kaiko.ichi[i, 2] && x2 >= x2F_Kaiko.ichi[i, 3]))
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
						return;
					}
				}
				for (int i = 1; i <= y2F_Kaiko.coun; i++)
				{
					if ((x1 == y2F_Kaiko.ichi[i, 1] && y1 < y2F_Kaiko.ichi[i, 2] && y1 > y2F_Kaiko.ichi[i, 4] && y2 > y2F_Kaiko.ichi[i, 4] && y1 != y2)
						|| (x1 == y2F_Kaiko.ichi[i, 1] && y1 >= y2F_Kaiko.ichi[i, 2] && y2 < y2F_Kaiko.ichi[i, 2] && y2 > y2F_Kaiko.ichi[i, 4])
						|| (x1 == y2F_Kaiko.ichi[i, 1] && y1 < y2F_Kaiko.ichi[i, 2] && y1 > y2F_Kaiko.ichi[i, 4] && y2 <= y2F_Kaiko.ichi[i, 4])
						|| (x1 == y2F_Kaiko.ichi[i, 1] && y1 >= y2F_Kaiko.ichi[i, 2] && y2 <= y2F_Kaiko.ichi[i, 4]))
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Refuses a 3F 開口 that overlaps one already stored in the same line (Flag.D_check =
		/// false); the cases are those of Form3_Tai_1's D_inputcheck_3F_Wall. X rows run from
		/// [a,1] to [a,3] at y [a,2]; Y rows from the upper y [a,2] down to [a,4] at x [a,1].
		/// </summary>
		private void D_inputcheck_3F_Kaiko(int x1, int y1, int x2, int y2)
		{
			if (radioButton2.Checked)
			{
				for (int i = 1; i <= x3F_Kaiko.coun; i++)
				{
					if ((x1 > x3F_Kaiko.ichi[i, 1] && y1 == x3F_Kaiko.ichi[i, 2] && x1 < x3F_Kaiko.ichi[i, 3] && x2 < x3F_Kaiko.ichi[i, 3] && x1 != x2)
						|| (x1 > x3F_Kaiko.ichi[i, 1] && y1 == x3F_Kaiko.ichi[i, 2] && x1 < x3F_Kaiko.ichi[i, 3] && x2 >= x3F_Kaiko.ichi[i, 3])
						|| (x1 <= x3F_Kaiko.ichi[i, 1] && x2 > x3F_Kaiko.ichi[i, 1] && y1 == x3F_Kaiko.ichi[i, 2] && x2 < x3F_Kaiko.ichi[i, 3])
						|| (x1 <= x3F_Kaiko.ichi[i, 1] && y1 == x3F_Kaiko.ichi[i, 2] && x2 >= x3F_Kaiko.ichi[i, 3]))
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
						return;
					}
				}
				for (int i = 1; i <= y3F_Kaiko.coun; i++)
				{
					if ((x1 == y3F_Kaiko.ichi[i, 1] && y1 < y3F_Kaiko.ichi[i, 2] && y1 > y3F_Kaiko.ichi[i, 4] && y2 > y3F_Kaiko.ichi[i, 4] && y1 != y2)
						|| (x1 == y3F_Kaiko.ichi[i, 1] && y1 >= y3F_Kaiko.ichi[i, 2] && y2 < y3F_Kaiko.ichi[i, 2] && y2 > y3F_Kaiko.ichi[i, 4])
						|| (x1 == y3F_Kaiko.ichi[i, 1] && y1 < y3F_Kaiko.ichi[i, 2] && y1 > y3F_Kaiko.ichi[i, 4] && y2 <= y3F_Kaiko.ichi[i, 4])
						|| (x1 == y3F_Kaiko.ichi[i, 1] && y1 >= y3F_Kaiko.ichi[i, 2] && y2 <= y3F_Kaiko.ichi[i, 4]))
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Refuses a 4F 開口 that overlaps one already stored in the same line (Flag.D_check =
		/// false); the cases are those of Form3_Tai_1's D_inputcheck_4F_Wall. X rows run from
		/// [a,1] to [a,3] at y [a,2]; Y rows from the upper y [a,2] down to [a,4] at x [a,1].
		/// </summary>
		private void D_inputcheck_4F_Kaiko(int x1, int y1, int x2, int y2)
		{
			if (radioButton2.Checked)
			{
				for (int i = 1; i <= x4F_Kaiko.coun; i++)
				{
					if ((x1 > x4F_Kaiko.ichi[i, 1] && y1 == x4F_Kaiko.ichi[i, 2] && x1 < x4F_Kaiko.ichi[i, 3] && x2 < x4F_Kaiko.ichi[i, 3] && x1 != x2)
						|| (x1 > x4F_Kaiko.ichi[i, 1] && y1 == x4F_Kaiko.ichi[i, 2] && x1 < x4F_Kaiko.ichi[i, 3] && x2 >= x4F_Kaiko.ichi[i, 3])
						|| (x1 <= x4F_Kaiko.ichi[i, 1] && x2 > x4F_Kaiko.ichi[i, 1] && y1 == x4F_Kaiko.ichi[i, 2] && x2 < x4F_Kaiko.ichi[i, 3])
						|| (x1 <= x4F_Kaiko.ichi[i, 1] && y1 == x4F_Kaiko.ichi[i, 2] && x2 >= x4F_Kaiko.ichi[i, 3]))
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
						return;
					}
				}
				for (int i = 1; i <= y4F_Kaiko.coun; i++)
				{
					if ((x1 == y4F_Kaiko.ichi[i, 1] && y1 < y4F_Kaiko.ichi[i, 2] && y1 > y4F_Kaiko.ichi[i, 4] && y2 > y4F_Kaiko.ichi[i, 4] && y1 != y2)
						|| (x1 == y4F_Kaiko.ichi[i, 1] && y1 >= y4F_Kaiko.ichi[i, 2] && y2 < y4F_Kaiko.ichi[i, 2] && y2 > y4F_Kaiko.ichi[i, 4])
						|| (x1 == y4F_Kaiko.ichi[i, 1] && y1 < y4F_Kaiko.ichi[i, 2] && y1 > y4F_Kaiko.ichi[i, 4] && y2 <= y4F_Kaiko.ichi[i, 4])
						|| (x1 == y4F_Kaiko.ichi[i, 1] && y1 >= y4F_Kaiko.ichi[i, 2] && y2 <= y4F_Kaiko.ichi[i, 4]))
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
						return;
					}
				}
			}
		}

	}
}
