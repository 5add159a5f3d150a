/*
 * Prints the foundation plan as one page when Flag.Prn_1 is 5 and checkBox1 is ticked. The
 * PrintPage handler draws the header and a dotted 28-line grid. It then draws the foundation data
 * held in static lists (slabs, blocks, strip and beam lines, anchor bolts, piles), mapping plan
 * coordinates to the page with X and Y, and finishes with a legend. Every list is read from index
 * 1 to its coun, so index 0 is not read here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvovex
{
	/// <summary>
	/// 基礎検定印刷: prints the foundation plan entered on Form5_Kiso_1, only when Flag.Prn_1 is 5.
	/// </summary>
	public partial class Form84_Kiso_Prn : System.Windows.Forms.Form
	{
		private int P_1 = 0;

		public Form84_Kiso_Prn()
		{
			InitializeComponent();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			if (Flag.Prn_1 == 5 && checkBox1.Checked == true)
			{
				// P_1 must be 1 before Print, or the handler skips all drawing.
				P_1 = 1;
				printDocument1.Print();
			}
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		// Plan to page as on the key-plan pages: 72 → 96, 1008 → 744, scale 0.667
		private int X(int x)
		{
			// The result is rounded half up. For example, x = 72 gives 96, and x = 1008 gives
			// floor(936 * 0.667 + 0.5) + 96 = 624 + 96 = 720.
			return (int)Math.Floor((x - 72) * 0.667d + 0.5) + 96;
		}

		private int Y(int y)
		{
			// Y grows with y. For example, y = 1008 gives 744, and y = 72 gives 744 - 624 = 120.
			return 744 - (int)Math.Floor((1008 - y) * 0.667d + 0.5);
		}

		//--------基礎伏図--------//
		private void printDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 1 && checkBox1.Checked == true)
			{
				Pen p1 = new Pen(Color.Black, 1);
				p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
				Pen p2 = new Pen(Color.Navy, 3);
				Pen p3 = new Pen(Color.Red, 3);
				Pen p4 = new Pen(Color.Olive, 7);
				Pen p5 = new Pen(Color.Magenta, 2);

				Font S500 = new Font("MS Pゴシック", 9);
				Font S350 = new Font("MS Pゴシック", 7);

				SolidBrush m_3 = new SolidBrush(Color.Black);
				SolidBrush m_2 = new SolidBrush(Color.Silver);

				int rowHeight = 18;
				int columnWidth = 40;

				e.Graphics.DrawString("Cyvovex", S350, m_3, 40, 0);
				e.Graphics.DrawString("計画名:" + F1.Ippan[3], S350, m_3, 100, 0);
				DateTime dt = System.DateTime.Now;
				e.Graphics.DrawString(dt.ToString(), S350, m_3, 240, 0);

				e.Graphics.DrawString("基礎伏図", S500, m_3, 100, 2 * rowHeight);
				e.Graphics.DrawString("（計画名　　" + F1.Ippan[3] + "　　　）", S500, m_3, 230, 2 * rowHeight);
				e.Graphics.DrawString("（ 　13-1　 )", S500, m_3, 17 * columnWidth, 2 * rowHeight);

				//枠
				for (int i1 = 0; i1 <= 27; i1++)
				{
					// The grid lines run every 24 points from 96 to 744 in both directions.
					e.Graphics.DrawLine(p1, 92, 96 + 24 * i1, 744, 96 + 24 * i1);
					e.Graphics.DrawLine(p1, 96 + 24 * i1, 92, 96 + 24 * i1, 744);
					e.Graphics.DrawString("X" + i1.ToString(), S350, m_3, 90 + 24 * i1, 80);
					// The Y labels count upward from the bottom: Y0 is at 738 and Y27 at 90.
					e.Graphics.DrawString("Y" + i1.ToString(), S350, m_3, 68, 738 - i1 * 24);
				}

				//べた基礎底盤
				for (int i = 1; i <= GL_Beta.coun; i++)
				{
					// The rectangle is drawn from column 4 down to column 2 and from column 1
					// across to column 3. Width and height are positive only when column 3 exceeds
					// column 1 and column 2 exceeds column 4.
					e.Graphics.FillRectangle(m_2, X(GL_Beta.ichi[i, 1]), Y(GL_Beta.ichi[i, 4]), X(GL_Beta.ichi[i, 3]) - X(GL_Beta.ichi[i, 1]), Y(GL_Beta.ichi[i, 2]) - Y(GL_Beta.ichi[i, 4]));
				}

				//構造ブロック
				for (int i = 1; i <= FB_Block_1.coun; i++)
				{
					int x01 = X(FB_Block_1.ichi[i, 1]), y01 = Y(FB_Block_1.ichi[i, 2]), x02 = X(FB_Block_1.ichi[i, 3]), y02 = Y(FB_Block_1.ichi[i, 4]);
					// Min and Abs let the two corners come in either order. The two diagonals then
					// mark the block with a cross.
					e.Graphics.DrawRectangle(p3, Math.Min(x01, x02), Math.Min(y01, y02), Math.Abs(x01 - x02), Math.Abs(y01 - y02));
					e.Graphics.DrawLine(p3, x01, y01, x02, y02);
					e.Graphics.DrawLine(p3, x01, y02, x02, y01);
				}

				//布基礎底盤・基礎立上り
				Sen(e.Graphics, p4, xGL_Nuno.ichi, xGL_Nuno.coun);
				Sen(e.Graphics, p4, yGL_Nuno.ichi, yGL_Nuno.coun);
				Sen(e.Graphics, p2, xGL_YukaBeam.ichi, xGL_YukaBeam.coun);
				Sen(e.Graphics, p2, yGL_YukaBeam.ichi, yGL_YukaBeam.coun);

				//アンカーボルト・基礎杭
				for (int i = 1; i <= GL_ABolt.coun; i++)
				{
					// Each bolt is a 6-point filled dot centred on its point by the offset of 3.
					// Each pile is a 10-point circle, centred by the offset of 5.
					e.Graphics.FillEllipse(m_3, X(GL_ABolt.ichi[i, 1]) - 3, Y(GL_ABolt.ichi[i, 2]) - 3, 6, 6);
				}
				for (int i = 1; i <= GL_Pile.coun; i++)
				{
					e.Graphics.DrawEllipse(p5, X(GL_Pile.ichi[i, 1]) - 5, Y(GL_Pile.ichi[i, 2]) - 5, 10, 10);
				}

				//凡例
				e.Graphics.DrawString("凡例", S350, m_3, 96, 792);
				e.Graphics.DrawRectangle(p3, 96, 808, 36, 16);
				e.Graphics.DrawLine(p3, 96, 808, 132, 824);
				e.Graphics.DrawLine(p3, 96, 824, 132, 808);
				e.Graphics.DrawString("基礎の構造ブロックを示す。", S350, m_3, 156, 810);
				e.Graphics.DrawLine(p2, 96, 840, 132, 840);
				e.Graphics.DrawString("基礎立上りを示す。", S350, m_3, 156, 834);
				e.Graphics.DrawLine(p4, 96, 864, 132, 864);
				e.Graphics.DrawString("布基礎底盤を示す。", S350, m_3, 156, 858);
				e.Graphics.FillRectangle(m_2, 96, 880, 36, 16);
				e.Graphics.DrawString("べた基礎底盤を示す。", S350, m_3, 156, 882);
				e.Graphics.FillEllipse(m_3, 111, 909, 6, 6);
				e.Graphics.DrawString("アンカーボルトを示す。", S350, m_3, 156, 906);
				e.Graphics.DrawEllipse(p5, 109, 931, 10, 10);
				e.Graphics.DrawString("基礎杭を示す。", S350, m_3, 156, 930);
				// Kisokeishiki 2 prints べた基礎. Any other value prints 布基礎.
				e.Graphics.DrawString("基礎形式：" + (Flag.Kisokeishiki == 2 ? "べた基礎" : "布基礎"), S350, m_3, 96, 960);
			}
			// P_1 advances even when nothing was drawn. The next print starts only from
			// button1_Click, which sets it back to 1.
			P_1 = P_1 + 1;
			e.HasMorePages = false;
		}

		private void Sen(Graphics g, Pen p, int[,] ichi, int coun)
		{
			// Columns 1 and 2 give the start point and columns 3 and 4 the end point of each line.
			for (int i = 1; i <= coun; i++)
			{
				g.DrawLine(p, X(ichi[i, 1]), Y(ichi[i, 2]), X(ichi[i, 3]), Y(ichi[i, 4]));
			}
		}
	}
}
