/*
 * Draws the page titled 3階耐力壁伏図 in a PrintPage handler, but only when the page counter P_1 is 3 on
 * entry and checkBox1 is ticked. It prints a header, then a 28-by-28 dotted grid, then each
 * element list from index 1 to its coun, then a legend. The lists drawn are x3F_Kabe, y3F_Kabe,
 * F3_Hashira, F3_Block_1, x3F_Wall, y3F_Wall, x3F_Tsuchi, y3F_Tsuchi, x3F_Br and y3F_Br. Every
 * record's plan coordinates go through the same scale-and-flip transform into page pixels. Layer
 * order matters because later strokes paint over earlier ones, such as the white bracing strokes
 * laid across gray lines. Scratch values such as x01, Str_Bai, pt_3 and pt_4 are class-level
 * members rather than locals, so they keep their values between records and between calls.
 */
namespace Cyvovex {
	// 必要な名前空間をインポートする
	using System;
	using System.Drawing;
	using System.Windows.Forms;
    using System.Drawing.Printing;

	// Form82_Tai_Prn クラスの定義。Formを継承する
	public partial class Form82_Tai_Prn : System.Windows.Forms.Form {

		// PrintPage イベントハンドラ
		private void printDocument3_PrintPage(object sender, PrintPageEventArgs e) {

			// With the box unticked, P_1 goes from 3 to 4 here and the closing increment makes it
			// 5. The drawing block is skipped and the end-of-job test at the bottom does not fire.
			if (P_1 == 3 && checkBox1.Checked == false) {
				P_1++;
			}

			if (P_1 == 3 && checkBox1.Checked == true) {

				// pen4 to pen7 are the same 5-px dim gray. pen10 is white and cuts hatching into
				// lines beneath it. pen12 is 3-px red for the Tsuchi lines. pen0 is dotted for the
				// grid.
				Pen pen0 = new Pen(Color.Black, 1);
				pen0.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
				Pen pen1 = new Pen(Color.DimGray, 2);
				Pen pen2 = new Pen(Color.DimGray, 3);
				Pen pen3 = new Pen(Color.DimGray, 3);
				Pen pen4 = new Pen(Color.DimGray, 5);
				Pen pen5 = new Pen(Color.DimGray, 5);
				Pen pen6 = new Pen(Color.DimGray, 5);
				Pen pen7 = new Pen(Color.DimGray, 5);
				Pen pen8 = new Pen(Color.LightCoral, 2);
				Pen pen9 = new Pen(Color.Aqua, 2);
				Pen pen10 = new Pen(Color.White, 2);
				Pen pen11 = new Pen(Color.Black, 1);
				Pen pen12 = new Pen(Color.Red, 3);

				Font font1 = new System.Drawing.Font("MS Pゴシック", 9);
				Font font5 = new System.Drawing.Font("MS Pゴシック", 7);
				Font font6 = new System.Drawing.Font("MS Pゴシック", 11);
				Font font9 = new System.Drawing.Font("MS Pゴシック", 6);
				Font font7 = new System.Drawing.Font("MS Pゴシック", 8);
				Font font8 = new System.Drawing.Font("MS Pゴシック", 8);
				Font font2 = new System.Drawing.Font("MS Pゴシック", 8);
				Font font11 = new System.Drawing.Font("MS Pゴシック", 9);
				Font font12 = new System.Drawing.Font("MS Pゴシック", 8);

				// brush13 is opaque yellow for the brace markers. brush4 and brush6 are white and
				// blank out the area behind wall labels.
				SolidBrush brush2 = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
				SolidBrush brush3 = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
				SolidBrush brush4 = new SolidBrush(Color.FromArgb(255, 255, 255, 255));
				SolidBrush brush6 = new SolidBrush(Color.FromArgb(255, 255, 255, 255));
				SolidBrush brush15 = new SolidBrush(Color.FromArgb(255, 255, 255, 255));
				SolidBrush brush7 = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
				SolidBrush brush5 = new SolidBrush(Color.FromArgb(255, 255, 255, 255));

				SolidBrush brush20 = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
				SolidBrush brush21 = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
				SolidBrush brush13 = new SolidBrush(Color.FromArgb(255, 255, 255, 0));
				SolidBrush brush9 = new SolidBrush(Color.FromArgb(255, 0, 0, 0));


				// Used only for the title row, placed at 2 * 18 = 36 px.
				const int rowHeight = 18;

				// Left edge of the program label. It is also the multiplier for the page tag's x
				// position, 17 * 40 = 680.
				const int Kijyun = 40;
				int Shurui = 0;
				e.Graphics.DrawString("杢基礎3.0", font5, brush2, Kijyun, 0);
				e.Graphics.DrawString("計画名:" + F1.Ippan[3], font5, brush2, 100, 0);
				System.DateTime dt = DateTime.Now;
				// Stamps the moment of rendering, formatted by DateTime's default ToString for the
				// current culture.
				e.Graphics.DrawString( dt.ToString(), font5, brush2, 240, 0);
				e.Graphics.DrawString("3階耐力壁伏図", font6, brush2, 100, 2 * rowHeight);
				e.Graphics.DrawString("（計画名" + "　　" + F1.Ippan[3] + "　　　" + "）", font1, brush2, 230, 2 * rowHeight);
				e.Graphics.DrawString("（ " + "　8-3" + "　" + " )", font1, brush2, 17 * Kijyun, 2 * rowHeight);


				// Draws 28 horizontal dotted lines from y = 96 to y = 744 in 24-px steps (96 + 24
				// * 27 = 744). Each line starts at x = 92, which is 4 px left of the first
				// vertical line.
				for (int i = 0; i <= 27; i++) {
					e.Graphics.DrawLine(pen0, 92, 96 + 24 * i, 744, 96 + 24 * i);
				}
				for (int i = 0; i <= 27; i++) {
					e.Graphics.DrawLine(pen0, 96 + 24 * i, 92, 96 + 24 * i, 744);
				}

				// Column labels X0 to X27 sit at y = 80, above the top grid line, shifted 6 px
				// left of their line.
				for (int i = 0; i <= 27; i++) {
					e.Graphics.DrawString("X" + i.ToString(), font5, brush2, 90 + 24 * i, 80);

				}


				// Row labels count upward: Y0 is at 738 beside the bottom line (744) and Y27 is at
				// 90 beside the top line (96). This matches the flipped y of the coordinate
				// transform.
				for (int i = 0; i <= 27; i++) {
					e.Graphics.DrawString("Y" + i.ToString(), font5, brush2, 68, 738 - i * 24);
				}

				x001 = 72;
				x002 = 96;
				y001 = 1080;
				y002 = 1100;

				x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
				y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
				x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
				y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);


				// Records are 1-based and index 0 is never read. Columns 1–4 hold the two end
				// points (x, y, x, y) and column 5 holds the type.
				for (int i = 1; i <= x3F_Kabe.coun; i++) {

					x001 = x3F_Kabe.ichi[i, 1];
					y001 = x3F_Kabe.ichi[i, 2];
					x002 = x3F_Kabe.ichi[i, 3];
					y002 = x3F_Kabe.ichi[i, 4];
					Shurui = x3F_Kabe.ichi[i, 5];

					// Maps plan units to page pixels: take x from origin 72 or measure y down from
					// 1008, scale by 0.667 and round half up. Example: x001 = 108 gives floor(36 *
					// 0.667 + 0.5) = 24, so x01 = 120, one grid step right of 96. y001 = 972 gives
					// 744 - 24 = 720, one step up. So 36 plan units make one 24-px cell, and a
					// larger plan y prints higher.
					x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
					y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
					// Types 1–4 get a 5-px dim gray line; pen4 and pen5 are identical, so both
					// pairs print alike. Any other type draws nothing. The +3/-3 trims 3 px from
					// each end when x01 < x02.
					if (Shurui == 1 || Shurui == 2) {
						e.Graphics.DrawLine(pen4, x01 + 3, y01, x02 - 3, y02);
					}
					if (Shurui == 3 || Shurui == 4) {
						e.Graphics.DrawLine(pen5, x01 + 3, y01, x02 - 3, y02);
					}
				}

				for (int i = 1; i <= y3F_Kabe.coun; i++) {

					x001 = y3F_Kabe.ichi[i, 1];
					y001 = y3F_Kabe.ichi[i, 2];
					x002 = y3F_Kabe.ichi[i, 3];
					y002 = y3F_Kabe.ichi[i, 4];
					Shurui = y3F_Kabe.ichi[i, 5];

					x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
					y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
					// Trimming with y01 - 3 and y02 + 3 shortens the line only when y01 > y02,
					// that is, when the record starts at the larger plan y.
					if (Shurui == 1 || Shurui == 2) {
						e.Graphics.DrawLine(pen6, x01, y01 - 3, x02, y02 + 3);
					}
					if (Shurui == 3 || Shurui == 4) {
						e.Graphics.DrawLine(pen7, x01, y01 - 3, x02, y02 + 3);
					}
				}


				int Koyou;
				Koyou = 0;
				// Column 3 picks the mark. Value 1 draws a 7-px square spanning x01 - 3 to x01 +
				// 4. Value 2 adds an 18-px circle on the same centre. Any other value draws
				// nothing.
				if (F3_Hashira.coun > 0) {
					for (int i = 1; i <= F3_Hashira.coun; i++) {
						x001 = F3_Hashira.ichi[i, 1];
						y001 = F3_Hashira.ichi[i, 2];
						Koyou = F3_Hashira.ichi[i, 3];
						x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
						y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
						if (Koyou == 1) {
							e.Graphics.DrawRectangle(pen1, x01 - 3, y01 - 3, 7, 7);
						}
						if (Koyou == 2) {
							e.Graphics.DrawRectangle(pen1, x01 - 3, y01 - 3, 7, 7);
							e.Graphics.DrawEllipse(pen1, x01 - 9, y01 - 9, 18, 18);
						}
					}
				}

				// Draws both diagonals of the rectangle spanned by the two corners as a light
				// coral X, matching the first legend row.
				for (int i = 1; i <= F3_Block_1.coun; i++) {
					x001 = F3_Block_1.ichi[i, 1];
					y001 = F3_Block_1.ichi[i, 2];
					x002 = F3_Block_1.ichi[i, 3];
					y002 = F3_Block_1.ichi[i, 4];
					x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
					y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
					e.Graphics.DrawLine(pen8, x01, y01, x02, y02);
					e.Graphics.DrawLine(pen8, x01, y02, x02, y01);
				}

				for (int i = 1; i <= x3F_Wall.coun; i++) {

					x001 = x3F_Wall.ichi[i, 1];
					y001 = x3F_Wall.ichi[i, 2];
					x002 = x3F_Wall.ichi[i, 3];
					y002 = x3F_Wall.ichi[i, 4];
					Shurui = x3F_Wall.ichi[i, 5];

					x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
					y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);

					// The label is Flag.Menzai[Shurui] times ten, truncated by the int cast: 2.5
					// gives "25" and 1.25 gives "12", as in the legend. A type outside 1–6 matches
					// no case, and Str_Bai keeps whatever it last held.
					switch (Shurui) {
						case 1:
							Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
							break;
						case 2:
							Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
							break;

						case 3:
							Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
							break;

						case 4:
							Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
							break;

						case 5:
							Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
							break;

						case 6:
							Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
							break;

					}


					// Two aqua lines at y01 - 2 and y01 + 3, each trimmed 3 px at the ends, form
					// the double line of a panel wall.
					e.Graphics.DrawLine(pen9, x01 + 3, y01 - 2, x02 - 3, y02 - 2);
					e.Graphics.DrawLine(pen9, x01 + 3, y01 + 3, x02 - 3, y02 + 3);


					// Finds the midpoint by integer halving: x01 = 120 and x02 = 168 give 120 + 24
					// = 144. This is the centre only when x01 <= x02. The white 18x8 box blanks
					// the lines so the number stays readable.
					x03 = x01 + System.Math.Abs((x01 - x02) / 2);
					e.Graphics.FillRectangle(brush6, x03, y01 + 4, 18, 8);
					e.Graphics.DrawString(Str_Bai, font9, brush20, x03, y01 + 3);
				}

				for (int i = 1; i <= y3F_Wall.coun; i++) {

					x001 = y3F_Wall.ichi[i, 1];
					y001 = y3F_Wall.ichi[i, 2];
					x002 = y3F_Wall.ichi[i, 3];
					y002 = y3F_Wall.ichi[i, 4];
					Shurui = y3F_Wall.ichi[i, 5];

					x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
					y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);

					switch (Shurui) {
						case 1:
							Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
							break;
						case 2:
							Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
							break;

						case 3:
							Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
							break;

						case 4:
							Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
							break;

						case 5:
							Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
							break;

						case 6:
							Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
							break;

					}


					// The vertical double line runs at x01 - 2 and x01 + 3, trimmed 3 px top and
					// bottom.
					e.Graphics.DrawLine(pen9, x01 - 2, y01 - 3, x02 - 2, y02 + 3);
					e.Graphics.DrawLine(pen9, x01 + 3, y01 - 3, x02 + 3, y02 + 3);


					// Gives the centre when y01 > y02: y01 = 720 and y02 = 672 give 672 + 24 =
					// 696. The 16x14 white box sits right of the line, and the text starts 4 px
					// lower inside it.
					y03 = y02 + System.Math.Abs((y01 - y02) / 2);
					e.Graphics.FillRectangle(brush4, x01 + 4, y03 - 11, 16, 14);
					e.Graphics.DrawString(Str_Bai, font9, brush20, x01 + 2, y03 - 7);

				}

				for (int i = 1; i <= x3F_Tsuchi.coun; i++) {

					x001 = x3F_Tsuchi.ichi[i, 1];
					y001 = x3F_Tsuchi.ichi[i, 2];
					x002 = x3F_Tsuchi.ichi[i, 3];
					y002 = x3F_Tsuchi.ichi[i, 4];
					Atsu = x3F_Tsuchi.ichi[i, 5];

					x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
					y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);

					// Column 5 picks the thickness label. Per the legend text, a single
					// parenthesis means one face plastered and two mean both faces. Values outside
					// 1–3 leave Str_Atsu unchanged from the previous record.
					switch (Atsu) {
						case 1:
							Str_Atsu = "5)";
							break;
						case 2:
							Str_Atsu = "(5)";
							break;
						case 3:
							Str_Atsu = "(7)";
							break;

					}

					// Draws a single 3-px red line trimmed at both ends, with the label 13 px
					// above its x midpoint.
					e.Graphics.DrawLine(pen12, x01 + 3, y01, x02 - 3, y02);
					x03 = x01 + Math.Abs((x01 - x02) / 2);
					e.Graphics.DrawString(Str_Atsu, font9, brush9, x03, y01 - 13);
				}

				for (int i = 1; i <= y3F_Tsuchi.coun; i++) {

					x001 = y3F_Tsuchi.ichi[i, 1];
					y001 = y3F_Tsuchi.ichi[i, 2];
					x002 = y3F_Tsuchi.ichi[i, 3];
					y002 = y3F_Tsuchi.ichi[i, 4];
					Atsu = y3F_Tsuchi.ichi[i, 5];

					x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
					y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);

					switch (Atsu) {
						case 1:
							Str_Atsu = "5)";
							break;
						case 2:
							Str_Atsu = "(5)";
							break;
						case 3:
							Str_Atsu = "(7)";
							break;

					}

					e.Graphics.DrawLine(pen12, x01, y01 - 3, x02, y02 + 3);
					y03 = y01 - Math.Abs((y01 - y02) / 2);
					e.Graphics.DrawString(Str_Atsu, font9, brush9, x01 - 16, y03 - 10);
				}

				for (int i = 1; i <= x3F_Br.coun; i++) {


					x001 = x3F_Br.ichi[i, 1];
					y001 = x3F_Br.ichi[i, 2];
					x002 = x3F_Br.ichi[i, 3];
					y002 = x3F_Br.ichi[i, 4];

					Futosa = x3F_Br.ichi[i, 5];

					Muki = x3F_Br.ichi[i, 6];

					x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
					y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);



					// Maps the section code to a kind: 90, 45, 30 and 15 become 1–4, and the
					// doubled-digit codes 9090, 4545, 3030 and 1515 become 5–8. Any other code
					// leaves Shurui as it was from the previous record or an earlier loop.
					switch (Futosa) {
						case 90:
							Shurui = 1;
							break;
						case 45:
							Shurui = 2;
							break;
						case 30:
							Shurui = 3;
							break;
						case 15:
							Shurui = 4;
							break;

						case 9090:
							Shurui = 5;
							break;
						case 4545:
							Shurui = 6;
							break;
						case 3030:
							Shurui = 7;
							break;
						case 1515:
							Shurui = 8;
							break;
					}
					// The printed label is the section size alone, so a doubled code prints the
					// same number as its single form.
					switch (Futosa) {
						case 90:
							Str_Futosa = "90";
							break;
						case 45:
							Str_Futosa = "45";
							break;
						case 30:
							Str_Futosa = "30";
							break;
						case 15:
							Str_Futosa = "15";
							break;

						case 9090:
							Str_Futosa = "90";
							break;
						case 4545:
							Str_Futosa = "45";
							break;
						case 3030:
							Str_Futosa = "30";
							break;
						case 1515:
							Str_Futosa = "15";
							break;
					}



					x03 = x01 + Math.Abs((x01 - x02) / 2);

					// Kinds 1–4 with Muki 1 get single-slant hatching: white 4-px-wide strokes
					// from y01 + 2 to y02 - 2, every 8 px. On top of a gray line, as in the legend
					// sample, they show as slanted gaps.
					if (Muki == 1 && Shurui <= 4 && Shurui > 0) {

						// Counts the 8-px steps in the span minus 8 px: x01 = 96 and x02 = 168
						// give (72 - 8) / 8 = 8 strokes, at x01 + 8 through x01 + 64. Spans under
						// 16 px, or x02 < x01, give no strokes.
						pitch = (x02 - x01 - 8) / 8;
						for (int k0 = 1; k0 <= pitch; k0++) {
							e.Graphics.DrawLine(pen10, x01 + 8 * k0, y01 + 2, x01 + 8 * k0 + 4, y02 - 2);
						}

						// Draws a yellow, black-outlined triangle at the midpoint. Muki 2 below
						// builds the mirror-image triangle.
						pt_3[0] = new Point(x03 + 4, y01 - 8);
						pt_3[1] = new Point(x03 - 4, y01 + 8);
						pt_3[2] = new Point(x03 + 4, y01 + 8);

						e.Graphics.FillPolygon(brush13, pt_3);
						e.Graphics.DrawPolygon(pen11, pt_3);



					}

					// Muki 2 reverses the stroke slant, running from y01 - 2 to y02 + 2.
					if (Muki == 2 && Shurui <= 4 && Shurui > 0) {

						pitch = (x02 - x01 - 8) / 8;
						for (int k0 = 1; k0 <= pitch; k0++) {
							e.Graphics.DrawLine(pen10, x01 + 8 * k0, y01 - 2, x01 + 8 * k0 + 4, y02 + 2);
						}

						pt_3[0] = new Point(x03 - 4, y01 - 8);
						pt_3[1] = new Point(x03 + 4, y01 + 8);
						pt_3[2] = new Point(x03 - 4, y01 + 8);

						e.Graphics.FillPolygon(brush13, pt_3);
						e.Graphics.DrawPolygon(pen11, pt_3);

					}


					// Muki 3 is drawn only with kinds 5–8 and adds both slants at each step,
					// giving X hatching. The four points in this order make an hourglass crossing
					// at the midpoint. Other Muki and kind pairs draw no hatching or marker.
					if (Muki == 3 && Shurui > 4) {

						pitch = (x02 - x01 - 8) / 8;
						for (int k0 = 1; k0 <= pitch; k0++) {
							e.Graphics.DrawLine(pen10, x01 + 8 * k0, y01 - 2, x01 + 8 * k0 + 4, y02 + 2);
							e.Graphics.DrawLine(pen10, x01 + 8 * k0, y01 + 2, x01 + 8 * k0 + 4, y02 - 2);
						}

						pt_4[0] = new Point(x03 + 4, y01 - 8);
						pt_4[1] = new Point(x03 - 4, y01 - 8);
						pt_4[2] = new Point(x03 + 4, y01 + 8);
						pt_4[3] = new Point(x03 - 4, y01 + 8);

						e.Graphics.FillPolygon(brush13, pt_4);
						e.Graphics.DrawPolygon(pen11, pt_4);
					}


					// The size label is drawn for every record, 18 px left of the midpoint just
					// below the line, whatever the branches above did.
					e.Graphics.DrawString(Str_Futosa, font9, brush21, x03 - 18, y01 + 2);

				}


				for (int i = 1; i <= y3F_Br.coun; i++) {


					x001 = y3F_Br.ichi[i, 1];
					y001 = y3F_Br.ichi[i, 2];
					x002 = y3F_Br.ichi[i, 3];
					y002 = y3F_Br.ichi[i, 4];

					Futosa = y3F_Br.ichi[i, 5];

					Muki = y3F_Br.ichi[i, 6];

					x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
					y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);



					switch (Futosa) {
						case 90:
							Shurui = 1;
							break;
						case 45:
							Shurui = 2;
							break;
						case 30:
							Shurui = 3;
							break;
						case 15:
							Shurui = 4;
							break;

						case 9090:
							Shurui = 5;
							break;
						case 4545:
							Shurui = 6;
							break;
						case 3030:
							Shurui = 7;
							break;
						case 1515:
							Shurui = 8;
							break;
					}
					switch (Futosa) {
						case 90:
							Str_Futosa = "90";
							break;
						case 45:
							Str_Futosa = "45";
							break;
						case 30:
							Str_Futosa = "30";
							break;
						case 15:
							Str_Futosa = "15";
							break;

						case 9090:
							Str_Futosa = "90";
							break;
						case 4545:
							Str_Futosa = "45";
							break;
						case 3030:
							Str_Futosa = "30";
							break;
						case 1515:
							Str_Futosa = "15";
							break;
					}

					// Vertical braces step upward from y01, so the pitch and stroke positions
					// assume y01 > y02. A span under 16 px, or y01 < y02, gives a pitch of 0 or
					// less and no strokes.
					y03 = y01 - Math.Abs((y01 - y02) / 2);

					if (Muki == 1 && Shurui <= 4 && Shurui > 0) {

						pitch = (y01 - y02 - 8) / 8;
						for (int k0 = 1; k0 <= pitch; k0++) {
							e.Graphics.DrawLine(pen10, x01 + 2, y01 - 8 * (k0), x02 - 2, y01 - 8 * (k0) - 4);
						}

						// Turns the vertical marker 90 degrees: its points spread ±8 across x and
						// ±4 along y around (x01, y03).
						pt_3[0] = new Point(x01 - 8, y03 - 4);
						pt_3[1] = new Point(x01 + 8, y03 + 4);
						pt_3[2] = new Point(x01 + 8, y03 - 4);

						e.Graphics.FillPolygon(brush13, pt_3);
						e.Graphics.DrawPolygon(pen11, pt_3);



					}

					if (Muki == 2 && Shurui <= 4 && Shurui > 0) {

						pitch = (y01 - y02 - 8) / 8;
						for (int k0 = 1; k0 <= pitch; k0++) {
							e.Graphics.DrawLine(pen10, x01 - 2, y01 - 8 * (k0), x02 + 2, y01 - 8 * (k0) - 4);
						}

						pt_3[0] = new Point(x01 - 8, y03 + 4);
						pt_3[1] = new Point(x01 + 8, y03 + 4);
						pt_3[2] = new Point(x01 + 8, y03 - 4);

						e.Graphics.FillPolygon(brush13, pt_3);
						e.Graphics.DrawPolygon(pen11, pt_3);

					}


					if (Muki == 3 && Shurui > 4) {

						pitch = (y01 - y02 - 8) / 8;
						for (int k0 = 1; k0 <= pitch; k0++) {
							e.Graphics.DrawLine(pen10, x01 - 2, y01 - 8 * (k0), x02 + 2, y01 - 8 * (k0) - 4);
							e.Graphics.DrawLine(pen10, x01 + 2, y01 - 8 * (k0), x02 - 2, y01 - 8 * (k0) - 4);
						}

						// This point order again forms an hourglass, laid across the vertical
						// line.
						pt_4[0] = new Point(x01 - 8, y03 - 4);
						pt_4[1] = new Point(x01 - 8, y03 + 4);
						pt_4[2] = new Point(x01 + 8, y03 - 4);
						pt_4[3] = new Point(x01 + 8, y03 + 4);

						e.Graphics.FillPolygon(brush13, pt_4);
						e.Graphics.DrawPolygon(pen11, pt_4);
					}




					// Places the label right of the line, just below its centre.
					e.Graphics.DrawString(Str_Futosa, font9, brush21, x01 + 4, y03 + 4);

				}

				// Places the legend at (120, 790), below the grid's bottom line at 744. Sample
				// lines run from x = 120 to 160, text starts at 180, and rows are 24 px apart.
				x01 = 120;
				y01 = 790;
				x02 = 160;
				e.Graphics.DrawString("凡例", font7, brush3, x01, y01);
				e.Graphics.DrawLine(pen8, x01, 24 + y01, x02, 36 + y01);
				e.Graphics.DrawLine(pen8, x01, 36 + y01, x02, 24 + y01);
				e.Graphics.DrawString("3階構造ブロックを示す。",
					font7, brush3, 20 + x02, 24 + y01);


				// Samples the panel wall using the same aqua pair, 4 px apart, with a fixed "12"
				// label under its centre.
				e.Graphics.DrawLine(pen9, x01, 48 + y01, x02, 48 + y01);
				e.Graphics.DrawLine(pen9, x01, 52 + y01, x02, 52 + y01);

				x03 = x01 + System.Math.Abs((x01 - x02) / 2);

				e.Graphics.DrawString("12", font9, brush20, x03 + 6, 53 + y01);

				e.Graphics.DrawString("面材耐力壁を示す。添数字は壁倍率(少数点省略)",
					font7, brush3, 20 + x02, 48 + y01);


				// Samples a single red line with a "(5)" label.
				e.Graphics.DrawLine(pen12, x01, 72 + y01, x02, 72 + y01);

				x03 = x01 + System.Math.Abs((x01 - x02) / 2);

				e.Graphics.DrawString("(5)", font9, brush9, x03 + 6, 73 + y01);

				e.Graphics.DrawString("土壁耐力壁を示す。添数字は塗厚、片括弧は片面、両括弧は両面塗",
					font7, brush3, 20 + x02, 72 + y01);

				// The single-brace sample draws pen4 first, then the white strokes over it,
				// reproducing the hatching look. Here pitch = (40 - 8) / 8 = 4 strokes and x03 =
				// 140.
				y02 = 96 + y01;
				e.Graphics.DrawLine(pen4, x01, y02, x02, y02);

				x03 = x01 + Math.Abs((x01 - x02) / 2);

				pitch = (x02 - x01 - 8) / 8;
				for (int k0 = 1; k0 <= pitch; k0++) {
					e.Graphics.DrawLine(pen10, x01 + 8 * k0, y02 + 2, x01 + 8 * k0 + 4, y02 - 2);
				}

				pt_3[0] = new Point(x03 + 4, y02 - 8);
				pt_3[1] = new Point(x03 - 4, y02 + 8);
				pt_3[2] = new Point(x03 + 4, y02 + 8);

				e.Graphics.FillPolygon(brush13, pt_3);
				e.Graphics.DrawPolygon(pen11, pt_3);

				e.Graphics.DrawString("45", font9, brush21, x03 - 18, y02 + 2);

				e.Graphics.DrawString("片筋カイを示す。添数字は断面（短辺）mmを示す。",
				font7, brush3, 20 + x02, y02);


				// The cross-brace sample reuses x03 = 140 computed for the row above.
				y02 = 120 + y01;

				e.Graphics.DrawLine(pen4, x01, y02, x02, y02);


				pitch = (x02 - x01 - 8) / 8;
				for (int k0 = 1; k0 <= pitch; k0++) {
					e.Graphics.DrawLine(pen10, x01 + 8 * k0, y02 - 2, x01 + 8 * k0 + 4, y02 + 2);
					e.Graphics.DrawLine(pen10, x01 + 8 * k0, y02 + 2, x01 + 8 * k0 + 4, y02 - 2);
				}

				pt_4[0] = new Point(x03 + 4, y02 - 8);
				pt_4[1] = new Point(x03 - 4, y02 - 8);
				pt_4[2] = new Point(x03 + 4, y02 + 8);
				pt_4[3] = new Point(x03 - 4, y02 + 8);

				e.Graphics.FillPolygon(brush13, pt_4);
				e.Graphics.DrawPolygon(pen11, pt_4);

				e.Graphics.DrawString("45", font9, brush21, x03 - 18, y02 + 2);

				e.Graphics.DrawString("たすき筋カイを示す。添数字は断面（短辺）mmを示す。",
					font7, brush3, 20 + x02, y02);


			}

			// Counts this call as a page whether or not anything was drawn.
			P_1++;

			//印刷ページ終わり
			if (P_1 == 4 && (checkBox1.Checked == true)) {
				// Only this case sets HasMorePages in this handler. In every other case the
				// handler leaves it untouched.
				e.HasMorePages = false;
			}



		}
	}
}
