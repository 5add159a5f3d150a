using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form2_Plan : Form
	{
		/// <summary>
		/// Rubber-band line on the plan (pictureBox11), as DrawRubberLine_8 on pictureBox21.
		/// </summary>
		private void DrawRubberLine_1(Point pt1, Point pt2)
		{
			pt1 = pictureBox11.PointToScreen(pt1);
			pt2 = pictureBox11.PointToScreen(pt2);
			ControlPaint.DrawReversibleLine(pt1, pt2, Color.Cyan);
		}

		/// <summary>
		/// Refuses a 1F column where one already stands (Flag.D_check = false).
		/// </summary>
		private void D_inputcheck_F1_Hashira(int x1, int y1)
		{
			if (radioButton1.Checked)
			{
				for (int a = 1; a <= F1_Hashira.coun; a++)
				{
					if (x1 == F1_Hashira.ichi[a, 1] && y1 == F1_Hashira.ichi[a, 2])
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
					}
				}
			}
		}

		/// <summary>
		/// Deletes the 1F column at the clicked point, packs the rows and repaints.
		/// </summary>
		private void Teisei_F1_Hashira(int x1, int y1)
		{
			if (radioButton1.Checked)
			{
				for (int a = 1; a <= F1_Hashira.coun; a++)
				{
					if (x1 == F1_Hashira.ichi[a, 1] && y1 == F1_Hashira.ichi[a, 2])
					{
						F1_Hashira.ichi[a, 0] = 0;
						F1_Hashira.ichi[a, 1] = 0;
						F1_Hashira.ichi[a, 2] = 0;
						F1_Hashira.ichi[a, 3] = 0;
						F1_Hashira.coun--;
					}
				}
				//柱　消去後のデータ　上詰め処理
				for (int b = 1; b <= 199; b++)
				{
					for (int i = 1; i <= 199; i++)
					{
						if (F1_Hashira.ichi[i, 1] < 72 || F1_Hashira.ichi[i, 1] > 1044 || F1_Hashira.ichi[i, 2] < 36 || F1_Hashira.ichi[i, 2] > 1008)
						{
							F1_Hashira.ichi[i, 0] = F1_Hashira.ichi[i + 1, 0];
							F1_Hashira.ichi[i, 1] = F1_Hashira.ichi[i + 1, 1];
							F1_Hashira.ichi[i, 2] = F1_Hashira.ichi[i + 1, 2];
							F1_Hashira.ichi[i, 3] = F1_Hashira.ichi[i + 1, 3];
							F1_Hashira.ichi[i + 1, 0] = 0;
							F1_Hashira.ichi[i + 1, 1] = 0;
							F1_Hashira.ichi[i + 1, 2] = 0;
							F1_Hashira.ichi[i + 1, 3] = 0;
						}
					}
				}
				pictureBox11.Refresh();
			}
		}

		/// <summary>
		/// Deletes the 1F room name placed at the clicked point, moves the later rows up and
		/// repaints. Empty rows hold "0", as Class_Shokika leaves them.
		/// </summary>
		private void Teisei_F1_Room_name(int x1, int y1)
		{
			if (radioButton7.Checked)
			{
				for (int a = F1_Room.coun; a >= 1; a--)
				{
					if (F1_Room.ichi[a, 1] == x1.ToString() && F1_Room.ichi[a, 2] == y1.ToString())
					{
						for (int i = a; i < F1_Room.coun; i++)
						{
							F1_Room.ichi[i, 1] = F1_Room.ichi[i + 1, 1];
							F1_Room.ichi[i, 2] = F1_Room.ichi[i + 1, 2];
							F1_Room.ichi[i, 3] = F1_Room.ichi[i + 1, 3];
						}
						F1_Room.ichi[F1_Room.coun, 1] = "0";
						F1_Room.ichi[F1_Room.coun, 2] = "0";
						F1_Room.ichi[F1_Room.coun, 3] = "0";
						F1_Room.coun--;
					}
				}
				pictureBox11.Refresh();
			}
		}

		/// <summary>
		/// Refuses a 2F column where one already stands (Flag.D_check = false).
		/// </summary>
		private void D_inputcheck_F2_Hashira(int x1, int y1)
		{
			if (radioButton1.Checked)
			{
				for (int a = 1; a <= F2_Hashira.coun; a++)
				{
					if (x1 == F2_Hashira.ichi[a, 1] && y1 == F2_Hashira.ichi[a, 2])
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
					}
				}
			}
		}

		/// <summary>
		/// Deletes the 2F column at the clicked point, packs the rows and repaints.
		/// </summary>
		private void Teisei_F2_Hashira(int x1, int y1)
		{
			if (radioButton1.Checked)
			{
				for (int a = 1; a <= F2_Hashira.coun; a++)
				{
					if (x1 == F2_Hashira.ichi[a, 1] && y1 == F2_Hashira.ichi[a, 2])
					{
						F2_Hashira.ichi[a, 0] = 0;
						F2_Hashira.ichi[a, 1] = 0;
						F2_Hashira.ichi[a, 2] = 0;
						F2_Hashira.ichi[a, 3] = 0;
						F2_Hashira.coun--;
					}
				}
				//柱　消去後のデータ　上詰め処理
				for (int b = 1; b <= 199; b++)
				{
					for (int i = 1; i <= 199; i++)
					{
						if (F2_Hashira.ichi[i, 1] < 72 || F2_Hashira.ichi[i, 1] > 1044 || F2_Hashira.ichi[i, 2] < 36 || F2_Hashira.ichi[i, 2] > 1008)
						{
							F2_Hashira.ichi[i, 0] = F2_Hashira.ichi[i + 1, 0];
							F2_Hashira.ichi[i, 1] = F2_Hashira.ichi[i + 1, 1];
							F2_Hashira.ichi[i, 2] = F2_Hashira.ichi[i + 1, 2];
							F2_Hashira.ichi[i, 3] = F2_Hashira.ichi[i + 1, 3];
							F2_Hashira.ichi[i + 1, 0] = 0;
							F2_Hashira.ichi[i + 1, 1] = 0;
							F2_Hashira.ichi[i + 1, 2] = 0;
							F2_Hashira.ichi[i + 1, 3] = 0;
						}
					}
				}
				pictureBox11.Refresh();
			}
		}

		/// <summary>
		/// Deletes the 2F room name placed at the clicked point, moves the later rows up and
		/// repaints. Empty rows hold "0", as Class_Shokika leaves them.
		/// </summary>
		private void Teisei_F2_Room_name(int x1, int y1)
		{
			if (radioButton7.Checked)
			{
				for (int a = F2_Room.coun; a >= 1; a--)
				{
					if (F2_Room.ichi[a, 1] == x1.ToString() && F2_Room.ichi[a, 2] == y1.ToString())
					{
						for (int i = a; i < F2_Room.coun; i++)
						{
							F2_Room.ichi[i, 1] = F2_Room.ichi[i + 1, 1];
							F2_Room.ichi[i, 2] = F2_Room.ichi[i + 1, 2];
							F2_Room.ichi[i, 3] = F2_Room.ichi[i + 1, 3];
						}
						F2_Room.ichi[F2_Room.coun, 1] = "0";
						F2_Room.ichi[F2_Room.coun, 2] = "0";
						F2_Room.ichi[F2_Room.coun, 3] = "0";
						F2_Room.coun--;
					}
				}
				pictureBox11.Refresh();
			}
		}

		/// <summary>
		/// Refuses a 3F column where one already stands (Flag.D_check = false).
		/// </summary>
		private void D_inputcheck_F3_Hashira(int x1, int y1)
		{
			if (radioButton1.Checked)
			{
				for (int a = 1; a <= F3_Hashira.coun; a++)
				{
					if (x1 == F3_Hashira.ichi[a, 1] && y1 == F3_Hashira.ichi[a, 2])
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
					}
				}
			}
		}

		/// <summary>
		/// Deletes the 3F column at the clicked point, packs the rows and repaints.
		/// </summary>
		private void Teisei_F3_Hashira(int x1, int y1)
		{
			if (radioButton1.Checked)
			{
				for (int a = 1; a <= F3_Hashira.coun; a++)
				{
					if (x1 == F3_Hashira.ichi[a, 1] && y1 == F3_Hashira.ichi[a, 2])
					{
						F3_Hashira.ichi[a, 0] = 0;
						F3_Hashira.ichi[a, 1] = 0;
						F3_Hashira.ichi[a, 2] = 0;
						F3_Hashira.ichi[a, 3] = 0;
						F3_Hashira.coun--;
					}
				}
				//柱　消去後のデータ　上詰め処理
				for (int b = 1; b <= 199; b++)
				{
					for (int i = 1; i <= 199; i++)
					{
						if (F3_Hashira.ichi[i, 1] < 72 || F3_Hashira.ichi[i, 1] > 1044 || F3_Hashira.ichi[i, 2] < 36 || F3_Hashira.ichi[i, 2] > 1008)
						{
							F3_Hashira.ichi[i, 0] = F3_Hashira.ichi[i + 1, 0];
							F3_Hashira.ichi[i, 1] = F3_Hashira.ichi[i + 1, 1];
							F3_Hashira.ichi[i, 2] = F3_Hashira.ichi[i + 1, 2];
							F3_Hashira.ichi[i, 3] = F3_Hashira.ichi[i + 1, 3];
							F3_Hashira.ichi[i + 1, 0] = 0;
							F3_Hashira.ichi[i + 1, 1] = 0;
							F3_Hashira.ichi[i + 1, 2] = 0;
							F3_Hashira.ichi[i + 1, 3] = 0;
						}
					}
				}
				pictureBox11.Refresh();
			}
		}

		/// <summary>
		/// Deletes the 3F room name placed at the clicked point, moves the later rows up and
		/// repaints. Empty rows hold "0", as Class_Shokika leaves them.
		/// </summary>
		private void Teisei_F3_Room_name(int x1, int y1)
		{
			if (radioButton7.Checked)
			{
				for (int a = F3_Room.coun; a >= 1; a--)
				{
					if (F3_Room.ichi[a, 1] == x1.ToString() && F3_Room.ichi[a, 2] == y1.ToString())
					{
						for (int i = a; i < F3_Room.coun; i++)
						{
							F3_Room.ichi[i, 1] = F3_Room.ichi[i + 1, 1];
							F3_Room.ichi[i, 2] = F3_Room.ichi[i + 1, 2];
							F3_Room.ichi[i, 3] = F3_Room.ichi[i + 1, 3];
						}
						F3_Room.ichi[F3_Room.coun, 1] = "0";
						F3_Room.ichi[F3_Room.coun, 2] = "0";
						F3_Room.ichi[F3_Room.coun, 3] = "0";
						F3_Room.coun--;
					}
				}
				pictureBox11.Refresh();
			}
		}

		/// <summary>
		/// Refuses a 4F column where one already stands (Flag.D_check = false).
		/// </summary>
		private void D_inputcheck_F4_Hashira(int x1, int y1)
		{
			if (radioButton1.Checked)
			{
				for (int a = 1; a <= F4_Hashira.coun; a++)
				{
					if (x1 == F4_Hashira.ichi[a, 1] && y1 == F4_Hashira.ichi[a, 2])
					{
						MessageBox.Show("入力が重複しています。\n取りやめます！");
						Flag.D_check = false;
					}
				}
			}
		}

		/// <summary>
		/// Deletes the 4F column at the clicked point, packs the rows and repaints.
		/// </summary>
		private void Teisei_F4_Hashira(int x1, int y1)
		{
			if (radioButton1.Checked)
			{
				for (int a = 1; a <= F4_Hashira.coun; a++)
				{
					if (x1 == F4_Hashira.ichi[a, 1] && y1 == F4_Hashira.ichi[a, 2])
					{
						F4_Hashira.ichi[a, 0] = 0;
						F4_Hashira.ichi[a, 1] = 0;
						F4_Hashira.ichi[a, 2] = 0;
						F4_Hashira.ichi[a, 3] = 0;
						F4_Hashira.coun--;
					}
				}
				//柱　消去後のデータ　上詰め処理
				for (int b = 1; b <= 199; b++)
				{
					for (int i = 1; i <= 199; i++)
					{
						if (F4_Hashira.ichi[i, 1] < 72 || F4_Hashira.ichi[i, 1] > 1044 || F4_Hashira.ichi[i, 2] < 36 || F4_Hashira.ichi[i, 2] > 1008)
						{
							F4_Hashira.ichi[i, 0] = F4_Hashira.ichi[i + 1, 0];
							F4_Hashira.ichi[i, 1] = F4_Hashira.ichi[i + 1, 1];
							F4_Hashira.ichi[i, 2] = F4_Hashira.ichi[i + 1, 2];
							F4_Hashira.ichi[i, 3] = F4_Hashira.ichi[i + 1, 3];
							F4_Hashira.ichi[i + 1, 0] = 0;
							F4_Hashira.ichi[i + 1, 1] = 0;
							F4_Hashira.ichi[i + 1, 2] = 0;
							F4_Hashira.ichi[i + 1, 3] = 0;
						}
					}
				}
				pictureBox11.Refresh();
			}
		}

		/// <summary>
		/// Deletes the 4F room name placed at the clicked point, moves the later rows up and
		/// repaints. Empty rows hold "0", as Class_Shokika leaves them.
		/// </summary>
		private void Teisei_F4_Room_name(int x1, int y1)
		{
			if (radioButton7.Checked)
			{
				for (int a = F4_Room.coun; a >= 1; a--)
				{
					if (F4_Room.ichi[a, 1] == x1.ToString() && F4_Room.ichi[a, 2] == y1.ToString())
					{
						for (int i = a; i < F4_Room.coun; i++)
						{
							F4_Room.ichi[i, 1] = F4_Room.ichi[i + 1, 1];
							F4_Room.ichi[i, 2] = F4_Room.ichi[i + 1, 2];
							F4_Room.ichi[i, 3] = F4_Room.ichi[i + 1, 3];
						}
						F4_Room.ichi[F4_Room.coun, 1] = "0";
						F4_Room.ichi[F4_Room.coun, 2] = "0";
						F4_Room.ichi[F4_Room.coun, 3] = "0";
						F4_Room.coun--;
					}
				}
				pictureBox11.Refresh();
			}
		}

	}
}
