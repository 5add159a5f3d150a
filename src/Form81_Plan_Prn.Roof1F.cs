/*
 * Prints one plan page of a multi-page print job, drawing only when the shared page counter P_1 is
 * 6 and checkBox2 is checked. That page has a header, a dotted 28 by 28 grid with X and Y labels,
 * the rectangles stored in F1_Yane_1 and F1_YaneBalco_1 scaled onto the grid, and a legend. Stored
 * corner coordinates are mapped to page pixels through the form fields x001..y002 and x01..y02,
 * which are overwritten for each rectangle. Spec 1–2 rectangles are drawn first, spec 3–8
 * rectangles over them, and balcony markers last. P_1 is advanced at the end of every call.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form81_Plan_Prn : Form
	{
		/// <summary>
		/// PrintPage handler whose output depends on P_1 on entry; when the page is drawn, P_1
		/// moves from 6 to 7 and the job is ended.
		/// </summary>
		private void printDocument6_PrintPage(object sender, PrintPageEventArgs e)
		{
			// With the box unchecked, P_1 goes 6 to 7 here and to 8 at the end, so the P_1 == 7
			// test at the end does not run in this path.
			if (P_1 == 6 && !checkBox2.Checked)
			{
				P_1++;
			}
			if (P_1 == 6 && checkBox2.Checked)
			{
				Pen pen = new Pen(Color.Black, 1f);
				pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
				Pen pen2 = new Pen(Color.Navy, 3f);
				Pen pen3 = new Pen(Color.Olive, 3f);
				Pen pen4 = new Pen(Color.Navy, 3f);
				Pen pen5 = new Pen(Color.Purple, 3f);
				Pen pen6 = new Pen(Color.DimGray, 3f);
				Font font = new Font("MS Pゴシック", 9f);
				Font font2 = new Font("MS Pゴシック", 7f);
				Font font3 = new Font("MS Pゴシック", 11f);
				Font font4 = new Font("MS Pゴシック", 6f);
				SolidBrush brush = new SolidBrush(Color.Black);
				SolidBrush brush2 = new SolidBrush(Color.Black);
				SolidBrush brush3 = new SolidBrush(Color.Silver);
				SolidBrush brush4 = new SolidBrush(Color.White);
				// Used only for header placement: 2 * 18 = 36 down, and 17 * 40 = 680 across for
				// the page number.
				int rowHeight = 18;
				int columnWidth = 40;
				int num3 = 0;
				int num4 = 0;
				e.Graphics.DrawString("杢基礎3.0", font2, brush, columnWidth, 0f);
				e.Graphics.DrawString("計画名:" + F1.Ippan[3], font2, brush, 100f, 0f);
				DateTime now = DateTime.Now;
				e.Graphics.DrawString(now.ToString(), font2, brush, 240f, 0f);
				e.Graphics.DrawString("1階屋根・2階床", font, brush, 100f, 2 * rowHeight);
				e.Graphics.DrawString("（計画名\u3000\u3000" + F1.Ippan[3] + "\u3000\u3000\u3000）", font, brush, 230f, 2 * rowHeight);
				e.Graphics.DrawString("（ \u30005-2\u3000 )", font, brush, 17 * columnWidth, 2 * rowHeight);
				// Draws 28 horizontal lines from y 96 to 96 + 24 * 27 = 744 at a 24 px pitch, each
				// starting 4 px left of the first vertical line.
				for (int i = 0; i <= 27; i++)
				{
					e.Graphics.DrawLine(pen, 92, 96 + 24 * i, 744, 96 + 24 * i);
				}
				for (int j = 0; j <= 27; j++)
				{
					e.Graphics.DrawLine(pen, 96 + 24 * j, 92, 96 + 24 * j, 744);
				}
				for (int k = 0; k <= 27; k++)
				{
					e.Graphics.DrawString("X" + k.ToString(), font2, brush, 90 + 24 * k, 80f);
				}
				for (int l = 0; l <= 27; l++)
				{
					// Y labels count upward: Y0 sits at 738 beside the bottom line and Y27 at 90
					// beside the top.
					e.Graphics.DrawString("Y" + l.ToString(), font2, brush, 68f, 738 - l * 24);
				}
				num3 = 0;
				num4 = 0;
				// Rows run from 1 to coun inclusive, so row 0 of ichi is not read. Columns 1–4
				// hold two opposite corners, column 5 the spec number and column 6 a use code.
				for (int m = 1; m <= F1_Yane_1.coun; m++)
				{
					x001 = F1_Yane_1.ichi[m, 1];
					y001 = F1_Yane_1.ichi[m, 2];
					x002 = F1_Yane_1.ichi[m, 3];
					y002 = F1_Yane_1.ichi[m, 4];
					num3 = F1_Yane_1.ichi[m, 5];
					num4 = F1_Yane_1.ichi[m, 6];
					// Scales stored units by about 2/3 with rounding and shifts the origin to the
					// grid. For example, x001 = 108 gives floor(36 * 0.667 + 0.5) = 24, plus 96 =
					// 120, which is grid line X1. Y is flipped, so y001 = 1008 maps to the bottom
					// line at 744.
					x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
					y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
					Rectangle rectangle = default(Rectangle);
					// Picks the top-left corner from whichever pair is smaller. If x01 == x02 or
					// y01 == y02, none of the four cases match, and X and Y stay at 0 from
					// default(Rectangle).
					if (x01 < x02 && y01 > y02)
					{
						rectangle.X = x01;
						rectangle.Y = y02;
					}
					if (x01 > x02 && y01 < y02)
					{
						rectangle.X = x02;
						rectangle.Y = y01;
					}
					if (x01 < x02 && y01 < y02)
					{
						rectangle.X = x01;
						rectangle.Y = y01;
					}
					if (x01 > x02 && y01 > y02)
					{
						rectangle.X = x02;
						rectangle.Y = y02;
					}
					rectangle.Width = Math.Abs(x01 - x02);
					rectangle.Height = Math.Abs(y01 - y02);
					Point point = new Point(rectangle.X + 2, rectangle.Y + 2);
					Point point2 = new Point(rectangle.X + 8, rectangle.Y + 2);
					// This first pass draws only specs 1 and 2 with a silver fill, a navy 3 px
					// border, the spec number at +2,+2 and a one-character use label at +8,+2.
					if (num3 >= 1 && num3 <= 2)
					{
						e.Graphics.FillRectangle(brush3, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
						e.Graphics.DrawRectangle(pen2, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
						e.Graphics.DrawString(num3.ToString(), font2, brush, point);
						string s = "";
						// Maps the use code 0–10 to a one-character label. Any other value leaves
						// s empty, so nothing shows.
						switch (num4)
						{
						case 0:
							s = "無";
							break;
						case 1:
							s = "軽";
							break;
						case 2:
							s = "納";
							break;
						case 3:
							s = "居";
							break;
						case 4:
							s = "事";
							break;
						case 5:
							s = "教";
							break;
						case 6:
							s = "売";
							break;
						case 7:
							s = "固";
							break;
						case 8:
							s = "他";
							break;
						case 9:
							s = "車";
							break;
						case 10:
							s = "倉";
							break;
						}
						e.Graphics.DrawString(s, font2, brush, point2);
					}
				}
				// Second pass over the same rows for specs 3–8. It runs after the first pass, so
				// its white fill covers any gray rectangle it overlaps.
				for (int n = 1; n <= F1_Yane_1.coun; n++)
				{
					x001 = F1_Yane_1.ichi[n, 1];
					y001 = F1_Yane_1.ichi[n, 2];
					x002 = F1_Yane_1.ichi[n, 3];
					y002 = F1_Yane_1.ichi[n, 4];
					num3 = F1_Yane_1.ichi[n, 5];
					num4 = F1_Yane_1.ichi[n, 6];
					x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
					y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
					Rectangle rectangle2 = default(Rectangle);
					if (x01 < x02 && y01 > y02)
					{
						rectangle2.X = x01;
						rectangle2.Y = y02;
					}
					if (x01 > x02 && y01 < y02)
					{
						rectangle2.X = x02;
						rectangle2.Y = y01;
					}
					if (x01 < x02 && y01 < y02)
					{
						rectangle2.X = x01;
						rectangle2.Y = y01;
					}
					if (x01 > x02 && y01 > y02)
					{
						rectangle2.X = x02;
						rectangle2.Y = y02;
					}
					rectangle2.Width = Math.Abs(x01 - x02);
					rectangle2.Height = Math.Abs(y01 - y02);
					Point point3 = new Point(rectangle2.X + 2, rectangle2.Y + 2);
					Point point4 = new Point(rectangle2.X + 8, rectangle2.Y + 2);
					// White fill with a dim gray border marks the floor specs, matching the legend
					// sample drawn with num3 = 3.
					if (num3 >= 3 && num3 <= 8)
					{
						e.Graphics.FillRectangle(brush4, rectangle2.X, rectangle2.Y, rectangle2.Width, rectangle2.Height);
						e.Graphics.DrawRectangle(pen6, rectangle2.X, rectangle2.Y, rectangle2.Width, rectangle2.Height);
						e.Graphics.DrawString(num3.ToString(), font2, brush, point3);
						string s2 = "";
						switch (num4)
						{
						case 0:
							s2 = "無";
							break;
						case 1:
							s2 = "軽";
							break;
						case 2:
							s2 = "納";
							break;
						case 3:
							s2 = "居";
							break;
						case 4:
							s2 = "事";
							break;
						case 5:
							s2 = "教";
							break;
						case 6:
							s2 = "売";
							break;
						case 7:
							s2 = "固";
							break;
						case 8:
							s2 = "他";
							break;
						case 9:
							s2 = "車";
							break;
						case 10:
							s2 = "倉";
							break;
						}
						e.Graphics.DrawString(s2, font2, brush, point4);
					}
				}
				int num5 = 0;
				Pen pen7 = new Pen(Color.Purple, 3f);
				Pen pen8 = new Pen(Color.Magenta, 1f);
				// Balcony rows use only columns 1–5. Column 5 is a side code from 13 to 16, and
				// any other value draws nothing.
				for (int num6 = 1; num6 <= F1_YaneBalco_1.coun; num6++)
				{
					x001 = F1_YaneBalco_1.ichi[num6, 1];
					y001 = F1_YaneBalco_1.ichi[num6, 2];
					x002 = F1_YaneBalco_1.ichi[num6, 3];
					y002 = F1_YaneBalco_1.ichi[num6, 4];
					num5 = F1_YaneBalco_1.ichi[num6, 5];
					x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
					y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
					Rectangle rectangle3 = default(Rectangle);
					if (x01 < x02 && y01 > y02)
					{
						rectangle3.X = x01;
						rectangle3.Y = y02;
					}
					if (x01 > x02 && y01 < y02)
					{
						rectangle3.X = x02;
						rectangle3.Y = y01;
					}
					if (x01 < x02 && y01 < y02)
					{
						rectangle3.X = x01;
						rectangle3.Y = y01;
					}
					if (x01 > x02 && y01 > y02)
					{
						rectangle3.X = x02;
						rectangle3.Y = y02;
					}
					rectangle3.Width = Math.Abs(x01 - x02);
					rectangle3.Height = Math.Abs(y01 - y02);
					if (num5 == 13)
					{
						e.Graphics.DrawLine(pen7, x01, y02 + 6, x02, y02 + 6);
						e.Graphics.DrawRectangle(pen8, rectangle3.X, rectangle3.Y + 3, rectangle3.Width, rectangle3.Height - 3);
					}
					if (num5 == 14)
					{
						e.Graphics.DrawLine(pen7, x01 + 6, y01, x01 + 6, y02);
						e.Graphics.DrawRectangle(pen8, rectangle3.X + 2, rectangle3.Y, rectangle3.Width - 2, rectangle3.Height);
					}
					if (num5 == 15)
					{
						e.Graphics.DrawLine(pen7, x01, y01 - 6, x02, y01 - 6);
						e.Graphics.DrawRectangle(pen8, rectangle3.X, rectangle3.Y, rectangle3.Width, rectangle3.Height - 2);
					}
					if (num5 == 16)
					{
						e.Graphics.DrawLine(pen7, x02 - 6, y01, x02 - 6, y02);
						e.Graphics.DrawRectangle(pen8, rectangle3.X, rectangle3.Y, rectangle3.Width - 2, rectangle3.Height);
					}
				}
				// The legend starts at y 792, below the grid's last line at 744. Its sample boxes
				// are 36 by 18 px at x 96, stacked every 24 px.
				e.Graphics.DrawString("凡例", font2, brush, 96f, 792f);
				x01 = 96;
				y01 = 816;
				x02 = 132;
				y02 = 834;
				// The same corner selection as the plan rectangles. Here x01 < x02 and y01 < y02,
				// so the (x01, y01) case gives X = 96 and Y = 816.
				Rectangle rectangle4 = default(Rectangle);
				if (x01 < x02 && y01 > y02)
				{
					rectangle4.X = x01;
					rectangle4.Y = y02;
				}
				if (x01 > x02 && y01 < y02)
				{
					rectangle4.X = x02;
					rectangle4.Y = y01;
				}
				if (x01 < x02 && y01 < y02)
				{
					rectangle4.X = x01;
					rectangle4.Y = y01;
				}
				if (x01 > x02 && y01 > y02)
				{
					rectangle4.X = x02;
					rectangle4.Y = y02;
				}
				rectangle4.Width = Math.Abs(x01 - x02);
				rectangle4.Height = Math.Abs(y01 - y02);
				Point point5 = new Point(rectangle4.X + 2, rectangle4.Y + 2);
				// num3 is forced to 1 so the sample passes the same test and gets the same style
				// as spec 1–2 rectangles.
				num3 = 1;
				if (num3 >= 1 && num3 <= 2)
				{
					e.Graphics.FillRectangle(brush3, rectangle4.X, rectangle4.Y, rectangle4.Width, rectangle4.Height);
					e.Graphics.DrawRectangle(pen2, rectangle4.X, rectangle4.Y, rectangle4.Width, rectangle4.Height);
					e.Graphics.DrawString(num3.ToString(), font2, brush, point5);
					e.Graphics.DrawString("1階屋根矩形を示す。矩形内数字は仕様番号", font2, brush, 156f, 816f);
				}
				x01 = 96;
				y01 = 840;
				x02 = 132;
				y02 = 858;
				Rectangle rectangle5 = default(Rectangle);
				if (x01 < x02 && y01 > y02)
				{
					rectangle5.X = x01;
					rectangle5.Y = y02;
				}
				if (x01 > x02 && y01 < y02)
				{
					rectangle5.X = x02;
					rectangle5.Y = y01;
				}
				if (x01 < x02 && y01 < y02)
				{
					rectangle5.X = x01;
					rectangle5.Y = y01;
				}
				if (x01 > x02 && y01 > y02)
				{
					rectangle5.X = x02;
					rectangle5.Y = y02;
				}
				rectangle5.Width = Math.Abs(x01 - x02);
				rectangle5.Height = Math.Abs(y01 - y02);
				Point point6 = new Point(rectangle5.X + 2, rectangle5.Y + 2);
				// num3 is forced to 3 so this sample gets the white and dim gray style of the spec
				// 3–8 pass.
				num3 = 3;
				if (num3 >= 3 && num3 <= 8)
				{
					e.Graphics.FillRectangle(brush4, rectangle5.X, rectangle5.Y, rectangle5.Width, rectangle5.Height);
					e.Graphics.DrawRectangle(pen6, rectangle5.X, rectangle5.Y, rectangle5.Width, rectangle5.Height);
					e.Graphics.DrawString(num3.ToString(), font2, brush, point6);
					e.Graphics.DrawString("2階床矩形を示す。矩形内数字は仕様番号", font2, brush, 156f, 840f);
				}
				x01 = 96;
				y01 = 864;
				x02 = 132;
				y02 = 882;
				Rectangle rectangle6 = default(Rectangle);
				if (x01 < x02 && y01 > y02)
				{
					rectangle6.X = x01;
					rectangle6.Y = y02;
				}
				if (x01 > x02 && y01 < y02)
				{
					rectangle6.X = x02;
					rectangle6.Y = y01;
				}
				if (x01 < x02 && y01 < y02)
				{
					rectangle6.X = x01;
					rectangle6.Y = y01;
				}
				if (x01 > x02 && y01 > y02)
				{
					rectangle6.X = x02;
					rectangle6.Y = y02;
				}
				rectangle6.Width = Math.Abs(x01 - x02);
				rectangle6.Height = Math.Abs(y01 - y02);
				Point point7 = new Point(rectangle6.X + 2, rectangle6.Y + 2);
				// The sample balcony line is at y02 - 2 = 880, 2 px inside the bottom of its
				// 96,864 box, rather than the 6 px inset used on the plan.
				e.Graphics.DrawLine(pen7, x01, y02 - 2, x02, y02 - 2);
				e.Graphics.DrawRectangle(pen8, rectangle6.X, rectangle6.Y, rectangle6.Width, rectangle6.Height);
				e.Graphics.DrawString("片持バルコニー床矩形を示す。", font2, brush, 156f, 864f);
				// Lists the meaning of spec numbers 1 to 8 in 18 px steps from y 906 to 1032.
				e.Graphics.DrawString("仕様番号", font2, brush, 156f, 888f);
				e.Graphics.DrawString("１：屋根（１）", font2, brush, 156f, 906f);
				e.Graphics.DrawString("２：屋根（２）", font2, brush, 156f, 924f);
				e.Graphics.DrawString("３：床（１）", font2, brush, 156f, 942f);
				e.Graphics.DrawString("４：床（２）", font2, brush, 156f, 960f);
				e.Graphics.DrawString("５：片持バルコニー床", font2, brush, 156f, 978f);
				e.Graphics.DrawString("６：床下収納", font2, brush, 156f, 996f);
				e.Graphics.DrawString("７：ガレージ床", font2, brush, 156f, 1014f);
				e.Graphics.DrawString("８：土間床", font2, brush, 156f, 1032f);
			}
			// After a drawn page P_1 goes from 6 to 7, which sets HasMorePages to false and ends
			// the print job with this page.
			P_1++;
			if (P_1 == 7)
			{
				e.HasMorePages = false;
			}
		}
	}
}
