/*
 * Prints one page of wind-resistance results into a print document. The page shows a
 * velocity-pressure table, a wind-force coefficient table, a per-storey wind-load table and a
 * wind-margin table with an OK or NG mark on each row. The PrintPage handler reads the stage
 * counters P_1 and P_2, which it shares with the rest of the form's print code. It acts only when
 * P_1 is 7, draws only when checkBox4 is checked and P_2 is 0, and then moves P_1 to 8. Values
 * come from Sokudo_atsu.c, Furyoku_keisu.c, Qw.c and Kazeyoyu.c, and Flag.Kaisuu sets how many
 * rows the storey tables get.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;



namespace Cyvovex
{
	public partial class Form82_Tai_Prn : System.Windows.Forms.Form
	{
		/// <summary>
		/// Decides whether this page is printed at all. When it is unchecked, the handler skips the
		/// page by moving P_1 past stage 7 without drawing.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox4;

		/// <summary>
		/// P_1 is the page stage shared with the other print code. This handler responds only to
		/// stage 7 and leaves it at 8 once the page is done or skipped.
		/// </summary>
		int P_1;
		/// <summary>
		/// P_2 must be 0 for the tables to be drawn and for P_1 to advance. Any other value at
		/// stage 7 leaves the page blank and P_1 still at 7.
		/// </summary>
		int P_2;



		/// <summary>
		/// y001 holds a layout y value and y01 the page y computed from it. Both are reassigned
		/// before every section heading, so their values from an earlier call never carry over into
		/// the drawing.
		/// </summary>
		int y001;
		int y01;
		int x001, x002, y002, x01, x02, y02, x03, y03, pitch;
		int Atsu, Futosa, Muki;
		string Str_Bai, Str_Atsu, Str_Futosa;
		Point[] pt_3 = new Point[3];
		Point[] pt_4 = new Point[4];
		/// <summary>
		/// Draws the whole page in one call; every position is a fixed page coordinate, so table
		/// rows and columns line up only because headers and loops use the same multipliers.
		/// </summary>
		private void printDocument7_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// With the box unchecked, stage 7 jumps straight to 8 and nothing is drawn.
			// HasMorePages is left at its default of false, so the print job ends on this empty
			// page.
			if (P_1 == 7 && !checkBox4.Checked)
			{
				P_1++;
			}
			// Runs after the check above, so an unchecked box has already moved P_1 to 8 and this
			// block cannot also run in the same call.
			if (P_1 == 7 && checkBox4.Checked)
			{

				Pen dotPen = new Pen(Color.Black, (float)1.0);
				dotPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
				Pen olivePen = new Pen(Color.Olive, (float)4.0);
				Pen blackPen = new Pen(Color.Black, (float)1.0);
				Pen blackPen15 = new Pen(Color.Black, 2);
				blackPen15.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				Pen blackPen30 = new Pen(Color.Black, 5);


				Font myFont0 = new Font("MS Pゴシック", (float)7.0);
				Font myFont1 = new Font("MS Pゴシック", (float)8.0);
				Font myFont2 = new Font("MS Pゴシック", (float)11.0);
				Font myFont3 = new Font("MS Pゴシック", (float)6.0);
				Font myFont4 = new Font("MS Pゴシック", (float)9.0);
				SolidBrush myColor0 = new SolidBrush(Color.Black);
				SolidBrush myColor1 = new SolidBrush(Color.Silver);
				SolidBrush myColor2 = new SolidBrush(Color.DimGray);
				SolidBrush myColor3 = new SolidBrush(Color.MistyRose);
				SolidBrush myColor4 = new SolidBrush(Color.Silver);

				// Ypitch 18 puts the title row at y = 36. Xpitch 40 is the unit for column
				// positions: multiplier 2.8 gives x = 112, 6.2 gives 248 and 9.6 gives 384.
				int Ypitch = 18;
				int Xpitch = 40;


				if (P_2 == 0)
				{
					// The top header row sits at y = 0, with its three items at x = 40, 100 and
					// 240.
					e.Graphics.DrawString("杢基礎3.0", myFont0, myColor0, (float)Xpitch * 1, 0);

					e.Graphics.DrawString("計画名:" + F1.Ippan[3], myFont0, myColor0, Xpitch * 2.5f, 0);

					DateTime dt = DateTime.Now;
					e.Graphics.DrawString(dt.ToString(), myFont0, myColor0, (float)Xpitch * 6, 0);

					e.Graphics.DrawString("耐風余裕率", myFont2, myColor0, Xpitch * 2.5f, (float)Ypitch * 2);
					e.Graphics.DrawString("（計画名" + "　　" + F1.Ippan[3] + "　　　" + "）", myFont4, myColor0, Xpitch * 5.75f, (float)Ypitch * 2);
					e.Graphics.DrawString("（ " + "　11　" + " )", myFont4, myColor0, (float)Xpitch * 17, (float)Ypitch * 2);



                    // Maps a layout y onto the page. It scales the distance from 1008 by 0.667,
                    // rounds half up, and subtracts the result from 744. For y001 = 18: (1008 −
                    // 18) × 0.667 = 660.33, plus 0.5 floors to 660, so y01 = 84.
                    y001 = 18; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);

                    e.Graphics.DrawString("■速度圧", myFont4, myColor0, Xpitch * 2.8f, y01);

					// The same mapping gives y01 = 108 for the column headings. Each table row
					// below is placed 16 units lower than the one before.
					y001 = 54; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);

					e.Graphics.DrawString("項目", myFont1, myColor0, Xpitch * 2.8f, y01);
					e.Graphics.DrawString("記号", myFont1, myColor0, Xpitch * 6.2f, y01);
					e.Graphics.DrawString("値", myFont1, myColor0, Xpitch * 9.6f, y01);

					e.Graphics.DrawString("基準風速", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 1);
					e.Graphics.DrawString("地表面粗度区分", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 2);
					e.Graphics.DrawString("建物平均高さ", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 6);
					e.Graphics.DrawString("高さ方向分布", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 7);
					e.Graphics.DrawString("ガスト影響係数", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 8);
					e.Graphics.DrawString("E", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 9);
					e.Graphics.DrawString("速度圧：ｑ", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 10);


					// Symbols go in rows 1 and 3 to 10. Row 2 is left empty because the roughness
					// class takes its value cell as a Roman numeral.
					e.Graphics.DrawString("Vo", myFont1, myColor0, Xpitch * 6.2f, y01 + 16 * 1);
					e.Graphics.DrawString("Zb", myFont1, myColor0, Xpitch * 6.2f, y01 + 16 * 3);
					e.Graphics.DrawString("ZG", myFont1, myColor0, Xpitch * 6.2f, y01 + 16 * 4);
					e.Graphics.DrawString("α", myFont1, myColor0, Xpitch * 6.2f, y01 + 16 * 5);
					e.Graphics.DrawString("H", myFont1, myColor0, Xpitch * 6.2f, y01 + 16 * 6);
					e.Graphics.DrawString("Er", myFont1, myColor0, Xpitch * 6.2f, y01 + 16 * 7);
					e.Graphics.DrawString("Gf", myFont1, myColor0, Xpitch * 6.2f, y01 + 16 * 8);
					e.Graphics.DrawString("Er･Er･Gf", myFont1, myColor0, Xpitch * 6.2f, y01 + 16 * 9);
					e.Graphics.DrawString("0.6･E･Vo･Vo", myFont1, myColor0, Xpitch * 6.2f, y01 + 16 * 10);

					e.Graphics.DrawString(Sokudo_atsu.c[0].ToString(), myFont1, myColor0, Xpitch * 9.6f, y01 + 16 * 1);
					// Only values 1 to 4 print a numeral. Any other value leaves the roughness
					// cell empty without an error.
					if (Sokudo_atsu.c[1] == 1)
					{
						e.Graphics.DrawString("Ⅰ", myFont1, myColor0, Xpitch * 9.6f, y01 + 16 * 2);
					}
					if (Sokudo_atsu.c[1] == 2)
					{
						e.Graphics.DrawString("Ⅱ", myFont1, myColor0, Xpitch * 9.6f, y01 + 16 * 2);
					}
					if (Sokudo_atsu.c[1] == 3)
					{
						e.Graphics.DrawString("Ⅲ", myFont1, myColor0, Xpitch * 9.6f, y01 + 16 * 2);
					}
					if (Sokudo_atsu.c[1] == 4)
					{
						e.Graphics.DrawString("Ⅳ", myFont1, myColor0, Xpitch * 9.6f, y01 + 16 * 2);
					}
					e.Graphics.DrawString(Sokudo_atsu.c[2].ToString(), myFont1, myColor0, Xpitch * 9.6f, y01 + 16 * 3);
					e.Graphics.DrawString(Sokudo_atsu.c[3].ToString(), myFont1, myColor0, Xpitch * 9.6f, y01 + 16 * 4);
					e.Graphics.DrawString(Sokudo_atsu.c[4].ToString(), myFont1, myColor0, Xpitch * 9.6f, y01 + 16 * 5);
					e.Graphics.DrawString(Sokudo_atsu.c[5].ToString(), myFont1, myColor0, Xpitch * 9.6f, y01 + 16 * 6);
					// Only this row is formatted to two decimals. The other values use their
					// default ToString text.
					e.Graphics.DrawString(Sokudo_atsu.c[6].ToString("F2"), myFont1, myColor0, Xpitch * 9.6f, y01 + 16 * 7);
					e.Graphics.DrawString(Sokudo_atsu.c[7].ToString(), myFont1, myColor0, Xpitch * 9.6f, y01 + 16 * 8);
					e.Graphics.DrawString(Sokudo_atsu.c[8].ToString(), myFont1, myColor0, Xpitch * 9.6f, y01 + 16 * 9);
					e.Graphics.DrawString(Sokudo_atsu.c[9].ToString(), myFont1, myColor0, Xpitch * 9.6f, y01 + 16 * 10);

					// Using the same mapping, the heading lands at 318 and the column headings at
					// 342 (from 406).
					y001 = 370; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					e.Graphics.DrawString("■風力係数", myFont4, myColor0, Xpitch * 2.8f, y01);
					y001 = 406; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);

					e.Graphics.DrawString("項目", myFont1, myColor0, Xpitch * 2.8f, y01);
					e.Graphics.DrawString("記号", myFont1, myColor0, Xpitch * 6.2f, y01);
					// In this table the value column is at multiplier 7.9 (x = 316), not 9.6 as in
					// the table above.
					e.Graphics.DrawString("値", myFont1, myColor0, Xpitch * 7.9f, y01);

					e.Graphics.DrawString("屋根勾配(度)", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 1);
					e.Graphics.DrawString("風上外圧係数", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 2);
					e.Graphics.DrawString("風下外圧係数", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 3);
					e.Graphics.DrawString("屋根の風力係数", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 4);
					e.Graphics.DrawString("壁面高さ係数", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 5);
					e.Graphics.DrawString("壁の風力係数", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 6);

					e.Graphics.DrawString("θ", myFont1, myColor0, Xpitch * 6.2f, y01 + 16 * 1);
					e.Graphics.DrawString("Cpe1", myFont1, myColor0, Xpitch * 6.2f, y01 + 16 * 2);
					e.Graphics.DrawString("Cpe2", myFont1, myColor0, Xpitch * 6.2f, y01 + 16 * 3);
					e.Graphics.DrawString("Cf", myFont1, myColor0, Xpitch * 6.2f, y01 + 16 * 4);
					e.Graphics.DrawString("kz", myFont1, myColor0, Xpitch * 6.2f, y01 + 16 * 5);
					e.Graphics.DrawString("Cf", myFont1, myColor0, Xpitch * 6.2f, y01 + 16 * 6);

					e.Graphics.DrawString(Furyoku_keisu.c[0].ToString(), myFont1, myColor0, Xpitch * 7.9f, y01 + 16 * 1);
					e.Graphics.DrawString(Furyoku_keisu.c[1].ToString(), myFont1, myColor0, Xpitch * 7.9f, y01 + 16 * 2);
					e.Graphics.DrawString(Furyoku_keisu.c[2].ToString(), myFont1, myColor0, Xpitch * 7.9f, y01 + 16 * 3);
					e.Graphics.DrawString(Furyoku_keisu.c[3].ToString(), myFont1, myColor0, Xpitch * 7.9f, y01 + 16 * 4);
					e.Graphics.DrawString(Furyoku_keisu.c[4].ToString(), myFont1, myColor0, Xpitch * 7.9f, y01 + 16 * 5);
					e.Graphics.DrawString(Furyoku_keisu.c[5].ToString(), myFont1, myColor0, Xpitch * 7.9f, y01 + 16 * 6);

					// The mapping gives 489 for this heading and 513 for the column headings (from
					// 662).
					y001 = 626; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);

					e.Graphics.DrawString("■風荷重", myFont4, myColor0, Xpitch * 2.8f, y01);
					y001 = 662; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);

					e.Graphics.DrawString("方向", myFont1, myColor0, Xpitch * 2.8f, y01);
					e.Graphics.DrawString("階", myFont1, myColor0, Xpitch * 4.5f, y01);
					e.Graphics.DrawString("q(N)", myFont1, myColor0, Xpitch * 6.2f, y01);
					e.Graphics.DrawString("屋根見付)", myFont1, myColor0, Xpitch * 7.9f, y01);
					e.Graphics.DrawString("屋根Cf", myFont1, myColor0, Xpitch * 9.6f, y01);
					e.Graphics.DrawString("壁見付", myFont1, myColor0, Xpitch * 11.3f, y01);
					e.Graphics.DrawString("壁Cf", myFont1, myColor0, (float)Xpitch * 13, y01);
					e.Graphics.DrawString("Qwi", myFont1, myColor0, Xpitch * 14.7f, y01);

					e.Graphics.DrawString("X", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 1);
					// The Y label goes on row Kaisuu + 1, the first row after the X storeys. For
					// example, with 2 storeys, X is on row 1 and Y on row 3.
					if (Flag.Kaisuu == 4) { e.Graphics.DrawString("Y", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 5); }
					if (Flag.Kaisuu == 3) { e.Graphics.DrawString("Y", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 4); }
					if (Flag.Kaisuu == 2) { e.Graphics.DrawString("Y", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 3); }
					if (Flag.Kaisuu == 1) { e.Graphics.DrawString("Y", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 2); }


					// Storey numbers count down from Kaisuu to 1, once for X and once again for Y.
					// This makes 2 × Kaisuu rows, the same count the value loops print.
					if (Flag.Kaisuu == 4)
					{
						e.Graphics.DrawString("4", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 1);
						e.Graphics.DrawString("3", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 2);
						e.Graphics.DrawString("2", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 3);
						e.Graphics.DrawString("1", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 4);
						e.Graphics.DrawString("4", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 5);
						e.Graphics.DrawString("3", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 6);
						e.Graphics.DrawString("2", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 7);
						e.Graphics.DrawString("1", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 8);
					}
					if (Flag.Kaisuu == 3)
					{
						e.Graphics.DrawString("3", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 1);
						e.Graphics.DrawString("2", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 2);
						e.Graphics.DrawString("1", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 3);
						e.Graphics.DrawString("3", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 4);
						e.Graphics.DrawString("2", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 5);
						e.Graphics.DrawString("1", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 6);
					}
					if (Flag.Kaisuu == 2)
					{
						e.Graphics.DrawString("2", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 1);
						e.Graphics.DrawString("1", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 2);
						e.Graphics.DrawString("2", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 3);
						e.Graphics.DrawString("1", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 4);
					}
					if (Flag.Kaisuu == 1)
					{
						e.Graphics.DrawString("1", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 1);
						e.Graphics.DrawString("1", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 2);
					}


					// M is the last row index, 2 × Kaisuu − 1. For example, 3 storeys give M = 5,
					// so six rows. If Kaisuu is outside 1 to 4, M stays 0 and only one value row
					// is printed.
					int M = 0;
					if (Flag.Kaisuu == 4) { M = 7; }
					if (Flag.Kaisuu == 3) { M = 5; }
					if (Flag.Kaisuu == 2) { M = 3; }
					if (Flag.Kaisuu == 1) { M = 1; }


					// Columns a = 2 to 7 land at x = 44 + 68 * (a + 1), which is 248 for a = 2 up
					// to 588 for a = 7. These match the header positions Xpitch * 6.2 through
					// 14.7. Row b prints Qw row Gyo[b], the row the screen's grid shows under the
					// same label: X 1 to 4 and Y 6 to 9 for 4 storeys; for fewer, X from Kaisuu
					// down to 1 and Y from 5 + Kaisuu down to 6.
					int[] Gyo = Flag.Kaisuu == 4 ? new[] { 1, 2, 3, 4, 6, 7, 8, 9 } : Flag.Kaisuu == 3 ? new[] { 3, 2, 1, 8, 7, 6 } : Flag.Kaisuu == 2 ? new[] { 2, 1, 7, 6 } : new[] { 1, 6 };
					for (int a = 2; a <= 7; a++)
					{
						for (int b = 0; b <= M; b++)
						{

							// Values start on row b + 1, so value row 0 sits beside the first
							// storey label and not on the heading line.
							e.Graphics.DrawString(Qw.c[Gyo[b], a].ToString(), myFont1, myColor0, 44 + 68 * (a + 1), y01 + 16 * (b+1));


						}
					}

                    // The mapping gives 692 for this heading and 716 for the column headings (from
                    // 966).
                    y001 = 930; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);

                    e.Graphics.DrawString("■耐風余裕率", myFont4, myColor0, Xpitch * 2.8f, y01);
					y001 = 966; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);

					e.Graphics.DrawString("方向", myFont1, myColor0, Xpitch * 2.8f, y01);
					e.Graphics.DrawString("階", myFont1, myColor0, Xpitch * 4.5f, y01);
					e.Graphics.DrawString("Qwi", myFont1, myColor0, Xpitch * 6.2f, y01);
					e.Graphics.DrawString("耐力", myFont1, myColor0, Xpitch * 7.9f, y01);
					e.Graphics.DrawString("余裕率", myFont1, myColor0, Xpitch * 9.6f, y01);
					e.Graphics.DrawString("判定", myFont1, myColor0, Xpitch * 11.3f, y01);




					e.Graphics.DrawString("X", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 1);
					if (Flag.Kaisuu == 4) { e.Graphics.DrawString("Y", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 5); }
					if (Flag.Kaisuu == 3) { e.Graphics.DrawString("Y", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 4); }
					if (Flag.Kaisuu == 2) { e.Graphics.DrawString("Y", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 3); }
					if (Flag.Kaisuu == 1) { e.Graphics.DrawString("Y", myFont1, myColor0, Xpitch * 2.8f, y01 + 16 * 2); }


					if (Flag.Kaisuu == 4)
					{
						e.Graphics.DrawString("4", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 1);
						e.Graphics.DrawString("3", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 2);
						e.Graphics.DrawString("2", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 3);
						e.Graphics.DrawString("1", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 4);
						e.Graphics.DrawString("4", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 5);
						e.Graphics.DrawString("3", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 6);
						e.Graphics.DrawString("2", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 7);
						e.Graphics.DrawString("1", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 8);
					}
					if (Flag.Kaisuu == 3)
					{
						e.Graphics.DrawString("3", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 1);
						e.Graphics.DrawString("2", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 2);
						e.Graphics.DrawString("1", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 3);
						e.Graphics.DrawString("3", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 4);
						e.Graphics.DrawString("2", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 5);
						e.Graphics.DrawString("1", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 6);
					}
					if (Flag.Kaisuu == 2)
					{
						e.Graphics.DrawString("2", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 1);
						e.Graphics.DrawString("1", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 2);
						e.Graphics.DrawString("2", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 3);
						e.Graphics.DrawString("1", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 4);
					}
					if (Flag.Kaisuu == 1)
					{
						e.Graphics.DrawString("1", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 1);
						e.Graphics.DrawString("1", myFont1, myColor0, Xpitch * 4.5f, y01 + 16 * 2);
					}





					// Flag.Kaisuu has not changed since M was first set, so these lines produce
					// the same M as before.
					if (Flag.Kaisuu == 4) { M = 7; }
					if (Flag.Kaisuu == 3) { M = 5; }
					if (Flag.Kaisuu == 2) { M = 3; }
					if (Flag.Kaisuu == 1) { M = 1; }

					// Columns a = 2, 3 and 4 land at x = 248, 316 and 384, under Qwi, 耐力 and 余裕率.
					// Unlike the Qw loop, b is used directly as the row index here. This means
					// Kazeyoyu rows must already be in the same order as the printed storey
					// labels.
					for (int a = 2; a <= 4; a++)
					{
						for (int b = 0; b <= M; b++)
						{

							e.Graphics.DrawString(Kazeyoyu.c[a, b].ToString(), myFont1, myColor0, 44 + 68 * (a + 1), y01 + 16 * (b + 1));


						}
					}

					if (Flag.Kaisuu == 4) { M = 7; }
					if (Flag.Kaisuu == 3) { M = 5; }
					if (Flag.Kaisuu == 2) { M = 3; }
					if (Flag.Kaisuu == 1) { M = 1; }

					// The judgment uses column 4, printed above under 余裕率: 1 or more prints OK,
					// below 1 prints NG. The two tests are separate comparisons, so a NaN value
					// matches neither and leaves the cell empty.
					for (int a = 0; a <= M; a++)
					{
						if (Kazeyoyu.c[4, a] >= 1)
						{
							e.Graphics.DrawString("OK", myFont1, myColor0, Xpitch * 11.3f, y01 + 16 * (a + 1));
						}
						if (Kazeyoyu.c[4, a] < 1)
						{
							e.Graphics.DrawString("NG", myFont1, myColor0, Xpitch * 11.3f, y01 + 16 * (a + 1));
						}
					}
				}



				// P_1 advances only when P_2 is 0. With any other P_2, P_1 stays at 7 and the next
				// call returns to this page.
				if (P_1 == 7 && P_2 == 0)
				{
					P_1 = 8;
				}

				// Once at stage 8, setting HasMorePages to false makes this the last page of the
				// print job.
				if (P_1 == 8 && P_2 == 0)
				{
					e.HasMorePages = false;
				}

			}

		}
	}
}
