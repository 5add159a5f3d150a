/*
 * Edits the foundation plan on a 36-pixel grid. pictureBox1_MouseDown snaps and clamps each click;
 * a right click deletes the rows under it through Teisei_GL, and a left click stores a point at
 * once or, for lines and rectangles, keeps the first click in pc.num, pc.x1 and pc.y1 until the
 * second arrives. Nyuryoku_GL then refuses duplicates and rows past the limit. button1 builds a
 * report in textBox1 from the block, footing and slab rules and sets Flag.Insatsu to 5 only when
 * that report is empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvovex
{
	/// <summary>
	/// 基礎伏図: the 1F plan at 1/100 with the foundation blocks, 1F columns and walls for
	/// reference. Stem walls and strip footings are entered as X or Y lines (two clicks), the mat
	/// slab as a rectangle (two corners), anchor bolts and piles as points; a right click deletes.
	/// Rows hold x1, y1, x2, y2 and the kind (1) in column 5, as the other line tables do.
	/// </summary>
	public partial class Form5_Kiso_1 : Form
	{
		private snap_100 s100 = new snap_100();

		public Form5_Kiso_1()
		{
			InitializeComponent();
			// Clears any first click left pending elsewhere, so the first click here starts a new
			// entry.
			pc.num = 0;
			// 基礎形式 is kept in Ippan[150] so that it is saved: 1 布基礎, 2 べた基礎
			Flag.Kisokeishiki = F1.Ippan[150] == "2" ? 2 : 1;
			// These assignments fire radioButton6_CheckedChanged when its state changes, so any
			// Ippan[150] other than "2" is written back as "1".
			radioButton6.Checked = Flag.Kisokeishiki == 1;
			radioButton7.Checked = Flag.Kisokeishiki == 2;
		}

		private void radioButton6_CheckedChanged(object sender, EventArgs e)
		{
			// Only radioButton6 has a handler; checking radioButton7 unchecks it in the same
			// group, which fires this with the value 2.
			Flag.Kisokeishiki = radioButton6.Checked ? 1 : 2;
			F1.Ippan[150] = Flag.Kisokeishiki.ToString();
		}

		private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
		{
			// Clicks left of X0 or below Y0 land on the grid edge at 72 or 1008.
			int x = Math.Max(72, s100.x(e.X));
			int y = Math.Min(1008, s100.y(e.Y));
			//----右クリックで削除する
			if (e.Button == MouseButtons.Right)
			{
				// With a first point pending, a right click only cancels it (reset below) and
				// deletes nothing.
				if (pc.num == 0)
				{
					// Both axis tables are searched because the click does not say which one holds
					// the line.
					if (radioButton1.Checked) { Teisei_GL(xGL_YukaBeam.ichi, ref xGL_YukaBeam.coun, x, y); Teisei_GL(yGL_YukaBeam.ichi, ref yGL_YukaBeam.coun, x, y); }
					if (radioButton2.Checked) { Teisei_GL(xGL_Nuno.ichi, ref xGL_Nuno.coun, x, y); Teisei_GL(yGL_Nuno.ichi, ref yGL_Nuno.coun, x, y); }
					if (radioButton3.Checked) Teisei_GL(GL_Beta.ichi, ref GL_Beta.coun, x, y);
					if (radioButton4.Checked) Teisei_GL(GL_ABolt.ichi, ref GL_ABolt.coun, x, y);
					if (radioButton5.Checked) Teisei_GL(GL_Pile.ichi, ref GL_Pile.coun, x, y);
				}
				pc.num = 0;
			}
			if (e.Button == MouseButtons.Left)
			{
				//----点の入力
				if (radioButton4.Checked) Nyuryoku_GL(GL_ABolt.ichi, ref GL_ABolt.coun, 100, "アンカーボルト", x, y, x, y);
				if (radioButton5.Checked) Nyuryoku_GL(GL_Pile.ichi, ref GL_Pile.coun, 100, "基礎杭", x, y, x, y);
				//----線・矩形は２点目で入力
				if (radioButton1.Checked || radioButton2.Checked || radioButton3.Checked)
				{
					pc.num = pc.num + 1;
					if (pc.num == 1) { pc.x1 = x; pc.y1 = y; }
					if (pc.num == 2)
					{
						pc.x2 = x; pc.y2 = y; pc.num = 0;
						// Rows are normalized to x1 <= x2 and y1 >= y2, screen y growing downward.
						// Example: (144, 900) then (360, 880) gives |dx| 216 >= |dy| 20, an X line
						// from 144 to 360 at y 900, the first click's y.
						int xa = Math.Min(pc.x1, pc.x2), xb = Math.Max(pc.x1, pc.x2);
						int ya = Math.Max(pc.y1, pc.y2), yb = Math.Min(pc.y1, pc.y2);
						bool xhoukou = Math.Abs(pc.x2 - pc.x1) >= Math.Abs(pc.y2 - pc.y1);
						// xa < xb drops zero-length X lines, including two clicks on one point.
						if (radioButton1.Checked && xhoukou && xa < xb) Nyuryoku_GL(xGL_YukaBeam.ichi, ref xGL_YukaBeam.coun, 100, "X方向基礎立上り", xa, pc.y1, xb, pc.y1);
						// No length test is needed here: this branch runs only when |dy| > |dx|,
						// so ya > yb.
						if (radioButton1.Checked && !xhoukou) Nyuryoku_GL(yGL_YukaBeam.ichi, ref yGL_YukaBeam.coun, 100, "Y方向基礎立上り", pc.x1, ya, pc.x1, yb);
						if (radioButton2.Checked && xhoukou && xa < xb) Nyuryoku_GL(xGL_Nuno.ichi, ref xGL_Nuno.coun, 50, "X方向布基礎底盤", xa, pc.y1, xb, pc.y1);
						if (radioButton2.Checked && !xhoukou) Nyuryoku_GL(yGL_Nuno.ichi, ref yGL_Nuno.coun, 50, "Y方向布基礎底盤", pc.x1, ya, pc.x1, yb);
						if (radioButton3.Checked && xa < xb && ya > yb) Nyuryoku_GL(GL_Beta.ichi, ref GL_Beta.coun, 20, "べた基礎底盤", xa, ya, xb, yb);
					}
				}
			}
			pictureBox1.Refresh();
		}

		/// <summary>Stores a row (x1 &lt;= x2, y1 &gt;= y2) after the duplicate check and the row limit.</summary>
		private void Nyuryoku_GL(int[,] ichi, ref int coun, int seigen, string namae, int x1, int y1, int x2, int y2)
		{
			D_inputcheck_GL(ichi, coun, x1, y1, x2, y2);
			// The flag is restored to true before returning, so a refused duplicate leaves no
			// state behind.
			if (Flag.D_check == false) { Flag.D_check = true; return; }
			coun = coun + 1;
			// coun is raised before the tests: with seigen 20 the 20th row is stored with a
			// warning and the 21st is refused, the increment being undone.
			if (coun == seigen + 1)
			{
				MessageBox.Show(namae + "の入力制限" + seigen + "個を越えています。\n不要な" + namae + "を削除してください！");
				coun = coun - 1;
				return;
			}
			if (coun == seigen)
			{
				MessageBox.Show(namae + "の入力制限" + seigen + "個に達しました。\nこれ以上入力するのであれば、\n不要な" + namae + "を削除してください！");
			}
			ichi[coun, 1] = x1;
			ichi[coun, 2] = y1;
			ichi[coun, 3] = x2;
			ichi[coun, 4] = y2;
			ichi[coun, 5] = 1;
		}

		private void D_inputcheck_GL(int[,] ichi, int coun, int x1, int y1, int x2, int y2)
		{
			Flag.D_check = true;
			for (int i = 1; i <= coun; i++)
			{
				// Rows and input are both normalized, so a line drawn in the opposite direction
				// also counts as a duplicate.
				if (ichi[i, 1] == x1 && ichi[i, 2] == y1 && ichi[i, 3] == x2 && ichi[i, 4] == y2)
				{
					MessageBox.Show("入力が重複しています。\n取りやめます！");
					Flag.D_check = false;
				}
			}
		}

		/// <summary>Deletes the rows whose line, point or rectangle holds (x, y) and closes up the rows.</summary>
		private void Teisei_GL(int[,] ichi, ref int coun, int x, int y)
		{
			// Walking down from the last row means rows moved up by a deletion were already
			// tested; every row containing the point goes, and the vacated last row is zeroed in
			// all columns. A point row matches only its own snapped position.
			for (int a = coun; a >= 1; a--)
			{
				if (x >= ichi[a, 1] && x <= ichi[a, 3] && y <= ichi[a, 2] && y >= ichi[a, 4])
				{
					for (int i = a; i <= coun; i++)
					{
						for (int j = 0; j < ichi.GetLength(1); j++)
						{
							ichi[i, j] = i < coun ? ichi[i + 1, j] : 0;
						}
					}
					coun = coun - 1;
				}
			}
		}

		//--------基礎検定--------//
		private void button1_Click(object sender, EventArgs e)
		{
			Kiso_Nyuryoku_Check();
		}

		private void Kiso_Nyuryoku_Check()
		{
			// Every check appends to this text, so an empty text at the end means nothing was
			// found.
			textBox1.Text = "";
			Soto_Check(xGL_YukaBeam.ichi, xGL_YukaBeam.coun, "X方向基礎立上り");
			Soto_Check(yGL_YukaBeam.ichi, yGL_YukaBeam.coun, "Y方向基礎立上り");
			Soto_Check(xGL_Nuno.ichi, xGL_Nuno.coun, "X方向布基礎底盤");
			Soto_Check(yGL_Nuno.ichi, yGL_Nuno.coun, "Y方向布基礎底盤");
			Soto_Check(GL_Beta.ichi, GL_Beta.coun, "べた基礎底盤");
			Soto_Check(GL_ABolt.ichi, GL_ABolt.coun, "アンカーボルト");
			Soto_Check(GL_Pile.ichi, GL_Pile.coun, "基礎杭");
			if (xGL_YukaBeam.coun == 0) textBox1.Text = textBox1.Text + "X方向基礎立上りがありません。\r\n";
			if (yGL_YukaBeam.coun == 0) textBox1.Text = textBox1.Text + "Y方向基礎立上りがありません。\r\n";
			// Footings are checked only for 布基礎; for べた基礎 only the presence of a slab is checked.
			if (Flag.Kisokeishiki == 1)
			{
				Nuno_Check(xGL_YukaBeam.ichi, xGL_YukaBeam.coun, xGL_Nuno.ichi, xGL_Nuno.coun, "X方向基礎立上り", true);
				Nuno_Check(yGL_YukaBeam.ichi, yGL_YukaBeam.coun, yGL_Nuno.ichi, yGL_Nuno.coun, "Y方向基礎立上り", false);
			}
			if (Flag.Kisokeishiki == 2 && GL_Beta.coun == 0) textBox1.Text = textBox1.Text + "べた基礎底盤がありません。\r\n";
			if (textBox1.Text == "")
			{
				textBox1.Text = "基礎の入力に矛盾はありません。\r\n";
				Flag.Insatsu = 5;
			}
			else
			{
				textBox1.Text = textBox1.Text + "検証を中止します！";
				Flag.Insatsu = 0;
			}
		}

		private string Ichi(int x, int y)
		{
			// Turns pixels back into grid units counted from X0 at 72 and Y0 at 1008, e.g. (144,
			// 936) gives "X2,Y2".
			return "X" + ((x - 72) / 36.0).ToString() + ",Y" + ((1008 - y) / 36.0).ToString();
		}

		/// <summary>Both ends of every row must lie inside a foundation block.</summary>
		private void Soto_Check(int[,] ichi, int coun, string namae)
		{
			for (int i = 1; i <= coun; i++)
			{
				// For a rectangle only the corners (x1, y1) and (x2, y2) are tested.
				if (!Block_Nai(ichi[i, 1], ichi[i, 2]) || !Block_Nai(ichi[i, 3], ichi[i, 4]))
				{
					textBox1.Text = textBox1.Text + namae + "が" + Ichi(ichi[i, 1], ichi[i, 2]) + "で基礎ブロックの外にあります。\r\n";
				}
			}
		}

		private bool Block_Nai(int x, int y)
		{
			// Returns at the first block containing the point; with no blocks every row is
			// reported outside.
			for (int j = 1; j <= FB_Block_1.coun; j++)
			{
				if (x >= FB_Block_1.ichi[j, 1] && x <= FB_Block_1.ichi[j, 3] && y <= FB_Block_1.ichi[j, 2] && y >= FB_Block_1.ichi[j, 4]) return true;
			}
			return false;
		}

		/// <summary>布基礎: every point of a stem wall (9 units apart) must lie on a footing of the same axis.</summary>
		private void Nuno_Check(int[,] kabe, int kc, int[,] nuno, int nc, string namae, bool xhoukou)
		{
			for (int i = 1; i <= kc; i++)
			{
				// For Y walls the walk runs from y2 up to y1, the smaller screen y first.
				int a = xhoukou ? kabe[i, 1] : kabe[i, 4];
				int b = xhoukou ? kabe[i, 3] : kabe[i, 2];
				// The far end is tested only when the length is a multiple of 9, e.g. 144 to 360
				// reaches 360 exactly after 24 steps.
				for (int p = a; p <= b; p = p + 9)
				{
					bool ari = false;
					for (int j = 1; j <= nc; j++)
					{
						// A footing counts only on the same line (equal y for X, equal x for Y)
						// and spanning p.
						if (xhoukou && nuno[j, 2] == kabe[i, 2] && nuno[j, 1] <= p && p <= nuno[j, 3]) ari = true;
						if (!xhoukou && nuno[j, 1] == kabe[i, 1] && nuno[j, 4] <= p && p <= nuno[j, 2]) ari = true;
					}
					if (!ari)
					{
						textBox1.Text = textBox1.Text + namae + "が" + Ichi(kabe[i, 1], kabe[i, 2]) + "で布基礎底盤の上にありません。\r\n";
						break;
					}
				}
			}
		}

		//--------作図--------//
		private void pictureBox1_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			using (Pen p1 = new Pen(Color.LightSteelBlue, 1))
			using (Font ft = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
			{
				// 28 lines each way at 36 pixels span x 72 to 1044 and y 36 to 1008; Y labels rise
				// from Y0 at the bottom.
				for (int j = 0; j <= 27; j++)
				{
					g.DrawLine(p1, 72, 36 + 36 * j, 1044, 36 + 36 * j);
					g.DrawLine(p1, 72 + 36 * j, 36, 72 + 36 * j, 1008);
					TextRenderer.DrawText(g, "X" + j.ToString(), ft, new Point(60 + 36 * j, 10), Color.Blue);
					TextRenderer.DrawText(g, "Y" + j.ToString(), ft, new Point(1050, 1000 - 36 * j), Color.Blue);
				}
			}
			using (Brush b = new SolidBrush(Color.FromArgb(200, 230, 200)))
			{
				// Drawn from (x1, y2) with height y1 - y2, which relies on the normalized rows.
				for (int i = 1; i <= GL_Beta.coun; i++) g.FillRectangle(b, GL_Beta.ichi[i, 1], GL_Beta.ichi[i, 4], GL_Beta.ichi[i, 3] - GL_Beta.ichi[i, 1], GL_Beta.ichi[i, 2] - GL_Beta.ichi[i, 4]);
			}
			using (Pen p = new Pen(Color.LightCoral, 2))
			{
				for (int i = 1; i <= FB_Block_1.coun; i++)
				{
					int x01 = FB_Block_1.ichi[i, 1], y01 = FB_Block_1.ichi[i, 2], x02 = FB_Block_1.ichi[i, 3], y02 = FB_Block_1.ichi[i, 4];
					g.DrawRectangle(p, Math.Min(x01, x02), Math.Min(y01, y02), Math.Abs(x02 - x01), Math.Abs(y02 - y01));
					g.DrawLine(p, x01, y01, x02, y02);
					g.DrawLine(p, x01, y02, x02, y01);
				}
			}
			using (Pen p = new Pen(Color.Silver, 5))
			{
				Sen(g, p, x1F_Kabe.ichi, x1F_Kabe.coun);
				Sen(g, p, y1F_Kabe.ichi, y1F_Kabe.coun);
				for (int i = 1; i <= F1_Hashira.coun; i++) g.DrawRectangle(p, F1_Hashira.ichi[i, 1] - 3, F1_Hashira.ichi[i, 2] - 3, 6, 6);
			}
			// Footings at width 9 are drawn before stem walls at width 3, so each wall stays
			// visible on its footing.
			using (Pen p = new Pen(Color.Olive, 9))
			{
				Sen(g, p, xGL_Nuno.ichi, xGL_Nuno.coun);
				Sen(g, p, yGL_Nuno.ichi, yGL_Nuno.coun);
			}
			using (Pen p = new Pen(Color.Navy, 3))
			{
				Sen(g, p, xGL_YukaBeam.ichi, xGL_YukaBeam.coun);
				Sen(g, p, yGL_YukaBeam.ichi, yGL_YukaBeam.coun);
			}
			using (Pen p = new Pen(Color.Magenta, 2))
			{
				for (int i = 1; i <= GL_Pile.coun; i++) g.DrawEllipse(p, GL_Pile.ichi[i, 1] - 7, GL_Pile.ichi[i, 2] - 7, 14, 14);
				if (pc.num == 1) g.DrawEllipse(p, pc.x1 - 3, pc.y1 - 3, 6, 6);
			}
			for (int i = 1; i <= GL_ABolt.coun; i++) g.FillEllipse(Brushes.Red, GL_ABolt.ichi[i, 1] - 4, GL_ABolt.ichi[i, 2] - 4, 8, 8);
		}

		private void Sen(Graphics g, Pen p, int[,] ichi, int coun)
		{
			for (int i = 1; i <= coun; i++) g.DrawLine(p, ichi[i, 1], ichi[i, 2], ichi[i, 3], ichi[i, 4]);
		}
	}
}
