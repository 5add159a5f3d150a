/*
 * Prints three pages of the third-floor eccentricity tables from one PrintPage handler, steered by
 * the fields P_1 and P_2, which keep their values between calls. Nothing is drawn unless P_1 is
 * 10. P_2 picks the page: 0 for the rigidity-centre tables, 2 for the torsional-rigidity tables,
 * and 3 for the centre-of-gravity tables plus the eccentricity ratios. At the end of each call P_2
 * is moved on, so the print system calls back for the next page. The figures are read, not
 * computed here, from the c arrays of Sx_3F, Sy_3F, Jx_3F, Jy_3F, Gx_3F and Gy_3F and from fields
 * of pp. Each page draws its X-direction table on the left, starting at x 77, and its Y-direction
 * table on the right, starting at x 414.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;


namespace Cyvovex
{
	/// <summary>
	/// Form82_Tai_Prnに関する概要の説明です。
	/// </summary>
	public partial class Form82_Tai_Prn : System.Windows.Forms.Form
	{
		//---2.偏心余裕率の計算
		private void printDocument10_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{

			// When this section is reached with checkBox7 unchecked, P_1 becomes 11, so none of
			// the page blocks below match. Nothing is drawn, and HasMorePages is not set here, so
			// it keeps its default of false and the job ends.
			if (P_1 == 10 ) {
				if (checkBox7.Checked == false) {
					P_1 = P_1 + 1;
				}
			}

			//*************************************************************
			Pen pen0 = new Pen(Color.Black,1);
			pen0.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

			Pen pen4 = new Pen(Color.Olive,4);
			Pen pen5 = new Pen(Color.Black,1);
			Pen pen6 = new Pen(Color.Black,2);

			pen6.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

			Pen pen7 = new Pen(Color.Black,5);

			// Same face in several sizes: 7 for the top header line, 8 for table headers and
			// cells, 11 for the page title, 9 for the plan line, the page id and the section
			// headings.
			Font myFont    = new Font("MS Pゴシック", 7);
			Font myFont1p  = new Font("MS Pゴシック", 8);
			Font myFont1   = new Font("MS Pゴシック", 11);
			Font myFont11  = new Font("MS Pゴシック", 6);
			Font myFont1_a = new Font("MS Pゴシック", 9);

			SolidBrush blackBrush = new SolidBrush(Color.Black);
			SolidBrush silverBrush = new SolidBrush(Color.Silver);
			SolidBrush dimGrayBrush = new SolidBrush(Color.DimGray);
			SolidBrush pinkBrush = new SolidBrush(Color.MistyRose);
			SolidBrush silverBrush1 = new SolidBrush(Color.Silver);
			
			//-------------------------------------------

			int i,j;
			// Used only on the P_2 == 3 page, to push the eccentricity-ratio block below the
			// longer of the two centre-of-gravity tables.
			int sy = 0;
			// With senWidth 40 and toshin_kei 18, the title row sits at y = (40*2*18)/40 = 36.
			// Expressions of the form (senWidth*k)/40 and (40*k)/40 reduce to k in this integer
			// arithmetic.
			int toshin_kei = 18;
			int senWidth = 40;
			//*************************************************************
			//--２．偏心余裕率
			if (P_1 == 10 && P_2 == 0) {
				// Top header line at y 0: the fixed label at x 40, the plan name at x 100 and the
				// print time at x 240.
				e.Graphics.DrawString("杢基礎3.0", myFont, blackBrush, senWidth, 0);
				e.Graphics.DrawString("計画名:" + F1.Ippan[3], myFont, blackBrush, (senWidth*100)/40, 0);
				// Read on every page, so each page shows the time it was itself drawn.
				DateTime now = DateTime.Now;
				e.Graphics.DrawString(now.ToString(), myFont, blackBrush, (senWidth * 240) / 40, 0);

				e.Graphics.DrawString("偏心余裕率(3F)", myFont1, blackBrush, (senWidth*100)/40, (senWidth*2*toshin_kei)/40, new StringFormat());//2		

				e.Graphics.DrawString("（計画名　　" + F1.Ippan[3] + "　　　）", myFont1_a, blackBrush, (senWidth * 230) / 40, (senWidth * 2 * toshin_kei) / 40, new StringFormat());//2

				// (senWidth*17)/1 puts the page id at x 680, the same place the third page reaches
				// with 17*senWidth.
				e.Graphics.DrawString("（ 　12-3-1　 )", myFont1_a, blackBrush, (senWidth * 17) / 1, (senWidth * 2 * toshin_kei) / 40, new StringFormat());//2

				//--3F--------------
				y001 = 24;
				// Maps a layout y onto the page: y01 = 744 - round((1008 - y001) * 0.667). For
				// y001 = 24 this is 984*0.667 = 656.328, then +0.5 and floor give 656, so y01 =
				// 88, the heading row.
				y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));

				e.Graphics.DrawString("■3階剛心（Sx)", myFont1_a, blackBrush, (40 * 77) / 40, (40 * y01) / 40, new StringFormat());


				y001 = 32;
				// For y001 = 32: 976*0.667 + 0.5 = 651.492, floored to 651, so y01 = 93. Column
				// headers go at y01+16 = 109, and data row k goes at y01+(k+1)*16.
				y01 = 744 - (int)Math.Floor(((1008 - (y001)) * 0.667 + 0.5));
				e.Graphics.DrawString("通り", myFont1p, blackBrush, (40 * 77) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("Ly", myFont1p, blackBrush, (40 * 143) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("X", myFont1p, blackBrush, (40 * 198) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("Ly･X", myFont1p, blackBrush, (40 * 253) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("剛心X", myFont1p, blackBrush, (40 * 308) / 40, (40 * (y01 + 16)) / 40, new StringFormat());

				//---x方向通り名
				int n;//softのSuとできるだけ同じ内容にする。1:通り有りの個数
				int i1;//データー数を数える

				//　No　個数
				n = 0;
				// n counts the slots 0..77 whose column 1 is positive. It then serves as the row
				// count: rows 1..n-1 get line names and row n is labelled as the total.
				for (i = 0; i <= 77; i++) {
					if (Sx_3F.c[1, i] > 0) {
						n = n + 1;
					}
				}

				for (i = 1; i <= n - 1; i++) {
					// Turns the stored coordinate in column 0 into a line number. For example, 144
					// gives (144-72)/36 = 2, printed as "X2".
					double dd = (Sx_3F.c[0, i] - 72) / 36;
					e.Graphics.DrawString("X" + dd.ToString(), myFont1p, blackBrush, (40 * 88) / 40, (40 * (y01 + (i + 1) * 16)) / 40, new StringFormat());
				}
				// With no positive entries, n is 0 and no total label is drawn.
				if (n >= 1) {
					e.Graphics.DrawString("計", myFont1p, blackBrush, (40 * 88) / 40, (40 * (y01 + (n + 1) * 16)) / 40, new StringFormat());
				}

				//---単位剛性-Mx・cy Ｙ方向の数値
				for (j = 1; j <= 4; j++) {
					for (i1 = 1; i1 <= n; i1++) {
						// Value columns sit at x = 33+(j+1)*55, that is 143, 198, 253 and 308 for
						// j = 1..4, under Ly, X, Ly･X and 剛心X. Row n, the total row, is printed
						// like the others.
						e.Graphics.DrawString(Sx_3F.c[j, i1].ToString(), myFont1p, blackBrush, (40 * (33 + (j + 1) * 55)) / 40, (40 * (y01 + (i1 + 1) * 16)) / 40, new StringFormat());
					}
				}


				//--3F--------------
				y001 = 24;
				y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));

				e.Graphics.DrawString("■3階剛心（Sy)", myFont1_a, blackBrush, (40 * 414) / 40, (40 * y01) / 40, new StringFormat());


				y001 = 32;
				y01 = 744 - (int)Math.Floor(((1008 - (y001)) * 0.667 + 0.5));
				e.Graphics.DrawString("通り", myFont1p, blackBrush, (40 * 414) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("Lx", myFont1p, blackBrush, (40 * 480) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("Y", myFont1p, blackBrush, (40 * 535) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("Lx･Y", myFont1p, blackBrush, (40 * 590) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("剛心Y", myFont1p, blackBrush, (40 * 645) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				//---y方向通り名

				//　No　個数
				n = 0;
				// The Y-direction count scans slots 0..109 of Sy_3F, a wider range than the 0..77
				// used for the X-direction lines.
				for (i = 0; i <= 109; i++) {
					if (Sy_3F.c[1, i] > 0) {
						n = n + 1;
					}
				}

				for (i = 1; i <= n - 1; i++) {
					// Y line numbers count down from 1008. For example, a stored 936 gives
					// (1008-936)/36 = 2, printed as "Y2".
					double dd = (1008 - Sy_3F.c[0, i]) / 36;
					e.Graphics.DrawString("Y" + dd.ToString(), myFont1p, blackBrush, (40 * 425) / 40, (40 * (y01 + (i + 1) * 16)) / 40, new StringFormat());
				}
				if (n >= 1) {
					e.Graphics.DrawString("計", myFont1p, blackBrush, (40 * 425) / 40, (40 * (y01 + (n + 1) * 16)) / 40, new StringFormat());
				}

				//---単位剛性-My・cx　X方向の数値
				for (j = 1; j <= 4; j++) {
					for (i1 = 1; i1 <= n; i1++) {
						// The right-hand table shifts the same formula by 370-33 = 337, giving x
						// 480, 535, 590 and 645 under Lx, Y, Lx･Y and 剛心Y.
						e.Graphics.DrawString(Sy_3F.c[j, i1].ToString(), myFont1p, blackBrush, (40 * (370 + (j + 1) * 55)) / 40, (40 * (y01 + (i1 + 1) * 16)) / 40, new StringFormat());
					}
				}
			}
			//*************************************************************
			//--２．偏心余裕率-------------------------------------------
			if (P_1 == 10 && P_2 == 2) {
				e.Graphics.DrawString("杢基礎3.0", myFont, blackBrush, senWidth, 0);
				e.Graphics.DrawString("計画名:" + F1.Ippan[3], myFont, blackBrush, (senWidth*100)/40, 0);
				DateTime now = DateTime.Now;
				e.Graphics.DrawString(now.ToString(), myFont, blackBrush, (senWidth * 240) / 40, 0);

				e.Graphics.DrawString("偏心余裕率(3F)", myFont1, blackBrush, (senWidth*100)/40, (senWidth*2*toshin_kei)/40, new StringFormat());//2

				e.Graphics.DrawString("（計画名　　" + F1.Ippan[3] + "　　　）", myFont1_a, blackBrush, (senWidth * 230) / 40, (senWidth * 2 * toshin_kei) / 40, new StringFormat());//2

				e.Graphics.DrawString("（ 　12-3-2　 )", myFont1_a, blackBrush, (senWidth * 17) / 1, (senWidth * 2 * toshin_kei) / 40, new StringFormat());//2


				//*********************************************************
				//---ねじり剛性

				//--3F--------------
				y001 = 24;
				y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));

				e.Graphics.DrawString("■3階ねじり剛性（Jx)", myFont1_a, blackBrush, (40 * 77) / 40, (40 * y01) / 40, new StringFormat());


				y001 = 32;
				y01 = 744 - (int)Math.Floor(((1008 - (y001)) * 0.667 + 0.5));
				e.Graphics.DrawString("通り", myFont1p, blackBrush, (40 * 77) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("Lx", myFont1p, blackBrush, (40 * 143) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("Yb", myFont1p, blackBrush, (40 * 198) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("Lx･Yb^2", myFont1p, blackBrush, (40 * 253) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				//---ｙ方向通り名
				int n;
				int i1;

				//　No　個数
				n = 0;
				for (i = 0; i <= 109; i++) {
					// Jx is listed by Y lines, so it is counted over slots 0..109 and named with
					// the Y formula below.
					if (Jx_3F.c[1, i] > 0) {
						n = n + 1;
					}
				}

				for (i = 1; i <= n - 1; i++) {
					double dd = (1008 - Jx_3F.c[0, i]) / 36;
					e.Graphics.DrawString("Y" + dd.ToString(), myFont1p, blackBrush, (40 * 77) / 40, (40 * (y01 + (i + 1) * 16)) / 40, new StringFormat());
				}
				if (n >= 1) {
					e.Graphics.DrawString("計", myFont1p, blackBrush, (40 * 77) / 40, (40 * (y01 + (n + 1) * 16)) / 40, new StringFormat());
				}

				//---Ｙ方向の数値
				for (j = 1; j <= 3; j++) {
					// Only three value columns here, at x 143, 198 and 253 under Lx, Yb and
					// Lx･Yb^2.
					for (i1 = 1; i1 <= n; i1++) {
						e.Graphics.DrawString(Jx_3F.c[j, i1].ToString(), myFont1p, blackBrush, (40 * (33 + (j + 1) * 55)) / 40, (40 * (y01 + (i1 + 1) * 16)) / 40, new StringFormat());
					}
				}

				//--3F--------------
				y001 = 24;
				y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));

				e.Graphics.DrawString("■3階ねじり剛性（Jy)", myFont1_a, blackBrush, (40 * 414) / 40, (40 * y01) / 40, new StringFormat());


				y001 = 32;
				y01 = 744 - (int)Math.Floor(((1008 - (y001)) * 0.667 + 0.5));
				e.Graphics.DrawString("通り", myFont1p, blackBrush, (40 * 414) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("Ly", myFont1p, blackBrush, (40 * 480) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("Xb", myFont1p, blackBrush, (40 * 535) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("Ly･Xb^2", myFont1p, blackBrush, (40 * 590) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				//---x方向通り名

				//　No　個数
				n = 0;
				// Jy is listed by X lines, so it is counted over slots 0..77 and named with the X
				// formula.
				for (i = 0; i <= 77; i++) {
					if (Jy_3F.c[1, i] > 0) {
						n = n + 1;
					}
				}

				for (i = 1; i <= n - 1; i++) {
					double dd = (Jy_3F.c[0, i] - 72) / 36;
					e.Graphics.DrawString("X" + dd.ToString(), myFont1p, blackBrush, (40 * 414) / 40, (40 * (y01 + (i + 1) * 16)) / 40, new StringFormat());
				}
				if (n >= 1) {
					e.Graphics.DrawString("計", myFont1p, blackBrush, (40 * 414) / 40, (40 * (y01 + (n + 1) * 16)) / 40, new StringFormat());
				}

				//---X方向の数値
				for (j = 1; j <= 3; j++) {
					for (i1 = 1; i1 <= n; i1++) {
						// The three columns land at x 480, 535 and 590 under Ly, Xb and Ly･Xb^2.
						e.Graphics.DrawString(Jy_3F.c[j, i1].ToString(), myFont1p, blackBrush, (40 * (370 + (j + 1) * 55)) / 40, (40 * (y01 + (i1 + 1) * 16)) / 40, new StringFormat());
					}
				}
			}
			//*********************************************************
			//--３．偏心余裕率-------------------------------------------
			if (P_1 == 10 && P_2 == 3) {
				e.Graphics.DrawString("杢基礎3.0", myFont, blackBrush, senWidth, 0);
				e.Graphics.DrawString("計画名:" + F1.Ippan[3], myFont, blackBrush, (senWidth*100)/40, 0);
				DateTime now = DateTime.Now;
				e.Graphics.DrawString(now.ToString(), myFont, blackBrush, (senWidth * 240) / 40, 0);

				e.Graphics.DrawString("偏心余裕率(3F)", myFont1, blackBrush, (senWidth*100)/40, (senWidth*2*toshin_kei)/40, new StringFormat());//2

				e.Graphics.DrawString("（計画名　　" + F1.Ippan[3] + "　　　）", myFont1_a, blackBrush, (senWidth * 230) / 40, (senWidth * 2 * toshin_kei) / 40, new StringFormat());//2

				e.Graphics.DrawString("（ 　12-3-3　 )", myFont1_a, blackBrush, (17 * senWidth), (senWidth * 2 * toshin_kei) / 40, new StringFormat());//2


				y001 = 24;
				y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));

				e.Graphics.DrawString("■3階重心（Gx)", myFont1_a, blackBrush, (40 * 77) / 40, (40 * y01) / 40, new StringFormat());


				y001 = 32;
				y01 = 744 - (int)Math.Floor(((1008 - (y001)) * 0.667 + 0.5));
				e.Graphics.DrawString("No", myFont1p, blackBrush, (40 * 77) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("重係", myFont1p, blackBrush, (40 * 121) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("面積", myFont1p, blackBrush, (40 * 165) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("面･係", myFont1p, blackBrush, (40 * 209) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("図心", myFont1p, blackBrush, (40 * 253) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("面係X", myFont1p, blackBrush, (40 * 297) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("重心(Gx)", myFont1p, blackBrush, (40 * 341) / 40, (40 * (y01 + 16)) / 40, new StringFormat());

				//----データー数
				//　No　個数
				int n = 0;
				// Rows are counted on column 3 over slots 0..81. Column 0 holds the floor number
				// that is used for the row labels below.
				for (i = 0; i <= 81; i++) {
					if (Gx_3F.c[3, i] > 0) {
						n = n + 1;
					}
				}

				for (i = 1; i <= 6; i++) {
					for (j = 1; j <= n; j++) {
						// Six value columns at x = 33+(i+1)*44, that is 121, 165, 209, 253, 297
						// and 341, matching the headers from 重係 to 重心(Gx).
						e.Graphics.DrawString(Gx_3F.c[i, j].ToString(), myFont1p, blackBrush, (40 * (33 + (i + 1) * 44)) / 40, (40 * (y01 + (j + 1) * 16)) / 40, new StringFormat());
					}
				}

				//---1F-N,2F-N,3F-N,4F-Nの入力
				int j1 = 0;
				int j2 = 0;
				int j3 = 0;
				int j4 = 0;
				// Each floor value 1..4 in column 0 keeps its own running counter. For example,
				// floors 1, 1, 2 in rows 1..3 print "1F-1", "1F-2" and "2F-1". Rows holding any
				// other floor value get no label.
				for (i = 1; i <= n; i++) {
					if (Gx_3F.c[0, i] == 1) {
						j1 = j1 + 1;
						e.Graphics.DrawString("1F-" + j1.ToString(), myFont1p, blackBrush, (40 * (77)) / 40, (40 * (y01 + (i + 1) * 16)) / 40, new StringFormat());

					}
					if (Gx_3F.c[0, i] == 2) {
						j2 = j2 + 1;
						e.Graphics.DrawString("2F-" + j2.ToString(), myFont1p, blackBrush, (40 * 77) / 40, (40 * (y01 + (i + 1) * 16)) / 40, new StringFormat());
					}
					if (Gx_3F.c[0, i] == 3) {
						j3 = j3 + 1;
						e.Graphics.DrawString("3F-" + j3.ToString(), myFont1p, blackBrush, (40 * 77) / 40, (40 * (y01 + (i + 1) * 16)) / 40, new StringFormat());
					}
					if (Gx_3F.c[0, i] == 4) {
						j4 = j4 + 1;
						e.Graphics.DrawString("4F-" + j4.ToString(), myFont1p, blackBrush, (40 * 77) / 40, (40 * (y01 + (i + 1) * 16)) / 40, new StringFormat());
					}
				}

				// There is no n >= 1 check on this page. The total label goes at the y of row n,
				// the last counted row.
				e.Graphics.DrawString("計", myFont1p, blackBrush, (40 * 77) / 40, (40 * (y01 + (n + 1) * 16)) / 40, new StringFormat());

				//---3FGy
				y001 = 24;
				y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));

				e.Graphics.DrawString("■3階重心（Gy)", myFont1_a, blackBrush, (40 * 414) / 40, (40 * y01) / 40, new StringFormat());


				y001 = 32;
				y01 = 744 - (int)Math.Floor(((1008 - (y001)) * 0.667 + 0.5));
				e.Graphics.DrawString("No", myFont1p, blackBrush, (40 * 414) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("重係", myFont1p, blackBrush, (40 * 458) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("面積", myFont1p, blackBrush, (40 * 502) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("面･係", myFont1p, blackBrush, (40 * 546) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("図心", myFont1p, blackBrush, (40 * 590) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("面係Y", myFont1p, blackBrush, (40 * 634) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("重心(Gy)", myFont1p, blackBrush, (40 * 678) / 40, (40 * (y01 + 16)) / 40, new StringFormat());

				//----データー数
				//　No　個数
				int n1 = 0;
				// n1 is counted the same way as n, on Gy_3F column 3 over slots 0..81.
				for (i = 0; i <= 81; i++) {
					if (Gy_3F.c[3, i] > 0) {
						n1 = n1 + 1;
					}
				}

				for (i = 1; i <= 6; i++) {
					for (j = 1; j <= n1; j++) {
						// Columns at x 458, 502, 546, 590, 634 and 678, the left-table positions
						// shifted by 337.
						e.Graphics.DrawString(Gy_3F.c[i, j].ToString(), myFont1p, blackBrush, (40 * (370 + (i + 1) * 44)) / 40, (40 * (y01 + (j + 1) * 16)) / 40, new StringFormat());
					}
				}
				//---1F-N,2F-N,3F-N,4F-Nの入力
				j1 = 0;
				j2 = 0;
				j3 = 0;
				j4 = 0;
				// The floor counters were reset above, so the Gy labels restart at 1 for each
				// floor.
				for (i = 1; i <= n1; i++) {
					if (Gy_3F.c[0, i] == 1) {
						j1 = j1 + 1;
						e.Graphics.DrawString("1F-" + j1.ToString(), myFont1p, blackBrush, (40 * (414)) / 40, (40 * (y01 + (i + 1) * 16)) / 40, new StringFormat());

					}
					if (Gy_3F.c[0, i] == 2) {
						j2 = j2 + 1;
						e.Graphics.DrawString("2F-" + j2.ToString(), myFont1p, blackBrush, (40 * 414) / 40, (40 * (y01 + (i + 1) * 16)) / 40, new StringFormat());
					}
					if (Gy_3F.c[0, i] == 3) {
						j3 = j3 + 1;
						e.Graphics.DrawString("3F-" + j3.ToString(), myFont1p, blackBrush, (40 * 414) / 40, (40 * (y01 + (i + 1) * 16)) / 40, new StringFormat());
					}
					if (Gy_3F.c[0, i] == 4) {
						j4 = j4 + 1;
						e.Graphics.DrawString("4F-" + j4.ToString(), myFont1p, blackBrush, (40 * 414) / 40, (40 * (y01 + (i + 1) * 16)) / 40, new StringFormat());
					}
				}

				e.Graphics.DrawString("計", myFont1p, blackBrush, (40 * 414) / 40, (40 * (y01 + (n1 + 1) * 16)) / 40, new StringFormat());

				//---Gx,Gyで個数が異なるので,多い方の行数で位置を決める。

				sy = 0;
				// Places the ratio block 272 units below the longer table. For example, n = 5 and
				// n1 = 7 give sy = 32 + 7*16 + 240 = 384. When the counts are equal, only the
				// first branch applies.
				if (n >= n1) {
					sy = sy + 32 + n * 16 + 240;
				}


				if (n < n1) {
					sy = sy + 32 + n1 * 16 + 240;
				}

				//--最大値をとる。
				y001 = sy;
				// For sy = 384: 624*0.667 + 0.5 = 416.708, floored to 416, so y01 = 328, the
				// heading row of the Rex block.
				y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);

				e.Graphics.DrawString("■3階偏心率（Rex)", myFont1_a, blackBrush, (40 * 77) / 40, (40 * y01) / 40, new StringFormat());
				// The header and value rows hang 8 layout units below the heading. For sy = 392
				// this gives y01 = 333, headers at 349 and values at 365.
				sy = sy + 8;
				y001 = sy;
				y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));

				e.Graphics.DrawString("ex", myFont1p, blackBrush, (40 * 77) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("Jx+Jy", myFont1p, blackBrush, (40 * 121) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("rex", myFont1p, blackBrush, (40 * 165) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("Rex", myFont1p, blackBrush, (40 * 209) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("0.15以下か", myFont1p, blackBrush, (40 * 253) / 40, (40 * (y01 + 16)) / 40, new StringFormat());

				// Truncates ex toward zero to four decimals and writes the result back into
				// pp.ex_3F, so anything that reads it later sees the shortened value. For example,
				// 0.123456 gives 1234.56, then 1234, then 0.1234, and -0.12345 gives -0.1234.
				double ss = pp.ex_3F;
				double aa = ss * 10000;
				int ss1 = (int)aa;
				pp.ex_3F = ss1 / 10000.0;

				e.Graphics.DrawString((pp.ex_3F).ToString(), myFont1p, blackBrush, (40 * 77) / 40, (40 * (y01 + 32)) / 40, new StringFormat());
				// The column under Jx+Jy shows the sum of pp.jx_3F and pp.jy_3F, not a stored
				// total.
				e.Graphics.DrawString((pp.jx_3F + pp.jy_3F).ToString(), myFont1p, blackBrush, (40 * 121) / 40, (40 * (y01 + 32)) / 40, new StringFormat());
				e.Graphics.DrawString((pp.rex_3F).ToString(), myFont1p, blackBrush, (40 * 165) / 40, (40 * (y01 + 32)) / 40, new StringFormat());
				e.Graphics.DrawString((pp.RRex_3F).ToString(), myFont1p, blackBrush, (40 * 209) / 40, (40 * (y01 + 32)) / 40, new StringFormat());

				// The verdict comes from pp.Yoyu_x3F alone: a value of 1 or more prints OK, and
				// anything else, including NaN, prints NG.
				if (pp.Yoyu_x3F >= 1) {
					e.Graphics.DrawString("OK", myFont1p, blackBrush, (40 * 253) / 40, (40 * (y01 + 32)) / 40, new StringFormat());
				}
				else {
					e.Graphics.DrawString("NG", myFont1p, blackBrush, (40 * 253) / 40, (40 * (y01 + 32)) / 40, new StringFormat());
				}




				sy = 0;
				// Recomputed because sy was advanced by 8 for the Rex rows. This brings the Rey
				// block back to the same heading height on the right.
				if (n >= n1) {
					sy = sy + 32 + n * 16 + 240;
				}

				if (n < n1) {
					sy = sy + 32 + n1 * 16 + 240;
				}
				//--最大値をとる。
				y001 = sy;
				y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);

				e.Graphics.DrawString("■3階偏心率（Rey)", myFont1_a, blackBrush, (40 * 414) / 40, (40 * y01) / 40, new StringFormat());
				sy = sy + 8;
				y001 = sy;
				y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));

				e.Graphics.DrawString("ey", myFont1p, blackBrush, (40 * 414) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("Jx+Jy", myFont1p, blackBrush, (40 * 458) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("rey", myFont1p, blackBrush, (40 * 502) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("Rey", myFont1p, blackBrush, (40 * 546) / 40, (40 * (y01 + 16)) / 40, new StringFormat());
				e.Graphics.DrawString("0.15以下か", myFont1p, blackBrush, (40 * 590) / 40, (40 * (y01 + 16)) / 40, new StringFormat());

				// Same four-decimal truncation toward zero as for ex, also written back into
				// pp.ey_3F.
				double s1 = pp.ey_3F;
				double aa1 = s1 * 10000;
				int s2 = (int)aa1;
				pp.ey_3F = s2 / 10000.0;

				e.Graphics.DrawString((pp.ey_3F).ToString(), myFont1p, blackBrush, (40 * 414) / 40, (40 * (y01 + 32)) / 40, new StringFormat());
				e.Graphics.DrawString((pp.jx_3F + pp.jy_3F).ToString(), myFont1p, blackBrush, (40 * 458) / 40, (40 * (y01 + 32)) / 40, new StringFormat());
				e.Graphics.DrawString((pp.rey_3F).ToString(), myFont1p, blackBrush, (40 * 502) / 40, (40 * (y01 + 32)) / 40, new StringFormat());
				e.Graphics.DrawString((pp.RRey_3F).ToString(), myFont1p, blackBrush, (40 * 546) / 40, (40 * (y01 + 32)) / 40, new StringFormat());

				// OK or NG is taken from pp.Yoyu_y3F alone, with 1 as the threshold.
				if (pp.Yoyu_y3F >= 1) {
					e.Graphics.DrawString("OK", myFont1p, blackBrush, (40 * 590) / 40, (40 * (y01 + 32)) / 40, new StringFormat());
				}
				else {
					e.Graphics.DrawString("NG", myFont1p, blackBrush, (40 * 590) / 40, (40 * (y01 + 32)) / 40, new StringFormat());
				}
			}
			//*************************************************************
			//---次のページを設定する。
			if (P_1 == 10 && P_2 == 3) {
				// These checks run from last page to first so that each call advances P_2 only one
				// step. If the P_2 == 0 test came first, it would set P_2 to 2 and the next test
				// would move it straight on to 3.
				e.HasMorePages = false;
			}

			if (P_1 == 10 && P_2 == 2) {
				// After page 12-3-2 the handler asks for one more page and moves to the
				// centre-of-gravity page.
				e.HasMorePages = true;
				P_2 = 3;
			}
			if (P_1 == 10 && P_2 == 0) {
				// The page sequence is P_2 = 0, 2, 3. Any other P_2 value draws nothing and leaves
				// HasMorePages unset here.
				e.HasMorePages = true;
				P_2 = 2;
			}

		}
	}
}
