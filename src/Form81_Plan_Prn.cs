/*
 * Prints plan sheets as separate print jobs. The print button checks the three check boxes in
 * order and, for each checked one, sets the page selector P_1 and calls Print on a run of
 * PrintDocuments whose length depends on Flag.Kaisuu. The page handler reads P_1 and, when it is 1
 * and the first box is checked, draws a one-page first-floor key plan. It builds that page from
 * static tables of openings, walls, columns and room labels, maps their coordinates onto a
 * 24-pixel grid, and finishes with a legend. The coordinate fields are scratch space that every
 * drawing step overwrites.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace Cyvovex
{
	public partial class Form81_Plan_Prn : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Drawing.Printing.PrintDocument printDocument2;
		private System.Drawing.Printing.PrintDocument printDocument5;
		private System.Drawing.Printing.PrintDocument printDocument9;
		private System.Drawing.Printing.PrintDocument printDocument6;
		private System.Drawing.Printing.PrintDocument printDocument8;
		private System.Drawing.Printing.PrintDocument printDocument7;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button4;
		private System.Drawing.Printing.PrintDocument printDocument3;
		private System.Drawing.Printing.PrintDocument printDocument4;
		private System.Drawing.Printing.PrintDocument printDocument10;
		private System.Drawing.Printing.PrintDocument printDocument11;
		private System.Drawing.Printing.PrintDocument printDocument12;
		private System.Drawing.Printing.PrintDocument printDocument13;
		private System.Drawing.Printing.PrintDocument printDocument14;

	
		/// <summary>
		/// Selects which page the handler draws. The print button sets it to 1, 5 or 10 before each
		/// group of jobs, and each handled page adds one to it.
		/// </summary>
		private int P_1 = 0;

		/// <summary>
		/// Raw source coordinates of the item being drawn. Each loop reloads them from the current
		/// table row.
		/// </summary>
		private int x001 = 0;

		private int y001 = 0;

		private int x002 = 0;

		private int y002 = 0;

		/// <summary>
		/// Page coordinates after mapping (x01/y01, x02/y02), plus the midpoint x03/y03 used to
		/// place opening ticks.
		/// </summary>
		private int x01 = 0;

		private int y01 = 0;

		private int x02 = 0;

		private int y02 = 0;

		private int x03 = 0;

		private int y03 = 0;

		private Point[] pt_3 = new Point[3];

		private Point[] pt_4 = new Point[4];

		private int[] k1 = new int[5];

		private int[,] C_Col = new int[101, 4];

		private int[,] Chokka_Col = new int[111, 14];

		
		
		private System.ComponentModel.IContainer components = null;

		public Form81_Plan_Prn()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Nothing prints unless Flag.Prn_1 is 2. Each checked box starts its own group of jobs, so
		/// checking all three runs the three groups one after another, and each group resets P_1
		/// first. A Flag.Kaisuu outside 1 to 4 prints nothing for that group.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if (Flag.Prn_1 == 2 && checkBox1.Checked == true)
			{
				// Lets the first-page handler draw on the first job.
				P_1 = 1;
				// Flag.Kaisuu 1 to 4 prints printDocument1 through printDocument1+Kaisuu-1, for
				// example 3 gives printDocument1, 2 and 3.
				if (Flag.Kaisuu == 1)
				{
					printDocument1.Print();
				}
				if (Flag.Kaisuu == 2)
				{
					printDocument1.Print();
					printDocument2.Print();
				}
				if (Flag.Kaisuu == 3)
				{
					printDocument1.Print();
					printDocument2.Print();
					printDocument3.Print();
				}
				if (Flag.Kaisuu == 4)
				{
					printDocument1.Print();
					printDocument2.Print();
					printDocument3.Print();
					printDocument4.Print();
				}
			}
			if (Flag.Prn_1 == 2 && checkBox2.Checked == true)
			{
				// In this group and the next, the run is one longer than Kaisuu: Kaisuu 1 prints
				// printDocument5 and printDocument6, and Kaisuu 4 prints printDocument5 through
				// printDocument9.
				P_1 = 5;
				if (Flag.Kaisuu == 1)
				{
					printDocument5.Print();
					printDocument6.Print();
				}
				if (Flag.Kaisuu == 2)
				{
					printDocument5.Print();
					printDocument6.Print();
					printDocument7.Print();
				}
				if (Flag.Kaisuu == 3)
				{
					printDocument5.Print();
					printDocument6.Print();
					printDocument7.Print();
					printDocument8.Print();
				}
				if (Flag.Kaisuu == 4)
				{
					printDocument5.Print();
					printDocument6.Print();
					printDocument7.Print();
					printDocument8.Print();
					printDocument9.Print();
				}
			}
			if (Flag.Prn_1 == 2 && checkBox3.Checked == true)
			{
				// Same pattern starting at printDocument10: Kaisuu 1 prints 10 and 11, and Kaisuu
				// 4 prints 10 through 14.
				P_1 = 10;
				if (Flag.Kaisuu == 1)
				{
					printDocument10.Print();
					printDocument11.Print();
				}
				if (Flag.Kaisuu == 2)
				{
					printDocument10.Print();
					printDocument11.Print();
					printDocument12.Print();
				}
				if (Flag.Kaisuu == 3)
				{
					printDocument10.Print();
					printDocument11.Print();
					printDocument12.Print();
					printDocument13.Print();
				}
				if (Flag.Kaisuu == 4)
				{
					printDocument10.Print();
					printDocument11.Print();
					printDocument12.Print();
					printDocument13.Print();
					printDocument14.Print();
				}
			}
		}


		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Draws the whole plan as a single page, and only while P_1 is 1. In any other state it
		/// draws nothing but still closes the job and advances P_1.
		/// </summary>
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// With the first box unchecked, P_1 is moved past 1, so the drawing block below is
			// skipped.
			if (P_1 == 1 && checkBox1.Checked == false)
			{
				P_1++;
			}
			if (P_1 == 1 && checkBox1.Checked == true)
			{
				Pen pen1 = new Pen(Color.Black, 1f);
				pen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
				Pen pen2 = new Pen(Color.Navy, 3f);
				Pen pen3 = new Pen(Color.Purple, 2f);
				Pen pen4 = new Pen(Color.Navy, 5f);
				Pen pen5 = new Pen(Color.Purple, 5f);
				Font font1 = new Font("MS Pゴシック", 9f);
				Font font2 = new Font("MS Pゴシック", 7f);
				Font font3 = new Font("MS Pゴシック", 11f);
				Font font4 = new Font("MS Pゴシック", 6f);
				SolidBrush solidBrush1 = new SolidBrush(Color.Black);
				SolidBrush solidBrush2 = new SolidBrush(Color.Black);
				SolidBrush solidBrush3 = new SolidBrush(Color.White);
				SolidBrush solidBrush4 = new SolidBrush(Color.White);
				// Base spacing values used to place the header: rows are multiples of yoko, and
				// the left margin and the page tag are multiples of tate.
				int yoko = 18;
				int tate = 40;
				e.Graphics.DrawString("杢基礎3.0", font2, solidBrush1, tate, 0);
				e.Graphics.DrawString("計画名:" + F1.Ippan[3], font2, solidBrush1, 100f, 0f);
				DateTime dateTime = DateTime.Now;
				e.Graphics.DrawString(dateTime.ToString(), font2, solidBrush1, 240f, 0f);
				e.Graphics.DrawString("1階キープラン", font3, solidBrush1, 100f, 2 * (float)yoko);
				e.Graphics.DrawString("（計画名" + "　　" + F1.Ippan[3] + "　　　" + "）", font1, solidBrush1, 230f, 2 * (float)yoko);
				e.Graphics.DrawString("（ " + "　4-1" + "　 )", font1, solidBrush1, 17 * tate, 2 * (float)yoko);
				for (int i = 0; i <= 27; i++)
				{
					e.Graphics.DrawLine(pen1, 92, 96 + 24 * i, 744, 96 + 24 * i);
				}
				for (int j = 0; j <= 27; j++)
				{
					e.Graphics.DrawLine(pen1, 96 + 24 * j, 92, 96 + 24 * j, 744);
				}
				// Column labels X0 to X27 sit just above the grid. Row labels Y0 to Y27 run upward
				// from the bottom, so Y0 is at the bottom line, 744.
				for (int k = 0; k <= 27; k++)
				{
					e.Graphics.DrawString("X" + k.ToString(), font2, solidBrush1, 90 + 24 * k, 80f);
				}
				for (int l = 0; l <= 27; l++)
				{
					e.Graphics.DrawString("Y" + l.ToString(), font2, solidBrush1, 68f, 738 - l * 24);
				}
				// Openings on X-direction walls. Rows 1 to coun of ichi hold start x,y, end x,y
				// and the opening type in columns 1 to 5.
				for (int m = 1; m <= x1F_Kaiko.coun; m++)
				{
					x001 = x1F_Kaiko.ichi[m, 1];
					y001 = x1F_Kaiko.ichi[m, 2];
					x002 = x1F_Kaiko.ichi[m, 3];
					y002 = x1F_Kaiko.ichi[m, 4];
					int openingType = x1F_Kaiko.ichi[m, 5];
					x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
					y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
					// Types 1 to 4 draw a line with cross ticks at its midpoint: two ticks for
					// types 1 and 3, one for types 2 and 4. Types 5 and 6 draw a plain line. pen2
					// (navy) is used for odd types and pen3 (purple) for even types, matching the
					// outer-wall and inner-wall legend entries drawn below.
					if (openingType == 1)
					{
						// The line is drawn 3 px in from each end so it does not cover the column
						// marks at the grid points.
						e.Graphics.DrawLine(pen2, x01 + 3, y01, x02 - 3, y02);
						// Both branches give the midpoint of x01 and x02 whichever end is further
						// left, so the ticks stay centred for either point order.
						if (x02 > x01)
						{
							x03 = x01 + (x02 - x01) / 2;
						}
						else
						{
							x03 = x02 + (x01 - x02) / 2;
						}
						e.Graphics.DrawLine(pen2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
						e.Graphics.DrawLine(pen2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
					}
					if (openingType == 2)
					{
						e.Graphics.DrawLine(pen2, x01 + 3, y01, x02 - 3, y02);
						if (x02 > x01)
						{
							x03 = x01 + (x02 - x01) / 2;
						}
						else
						{
							x03 = x02 + (x01 - x02) / 2;
						}
						e.Graphics.DrawLine(pen2, x03, y01 + 4, x03, y02 - 4);
					}
					if (openingType == 3)
					{
						e.Graphics.DrawLine(pen3, x01 + 3, y01, x02 - 3, y02);
						if (x02 > x01)
						{
							x03 = x01 + (x02 - x01) / 2;
						}
						else
						{
							x03 = x02 + (x01 - x02) / 2;
						}
						e.Graphics.DrawLine(pen3, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
						e.Graphics.DrawLine(pen3, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
					}
					if (openingType == 4)
					{
						e.Graphics.DrawLine(pen3, x01 + 3, y01, x02 - 3, y02);
						if (x02 > x01)
						{
							x03 = x01 + (x02 - x01) / 2;
						}
						else
						{
							x03 = x02 + (x01 - x02) / 2;
						}
						e.Graphics.DrawLine(pen3, x03, y01 + 4, x03, y02 - 4);
					}
					if (openingType == 5)
					{
						e.Graphics.DrawLine(pen2, x01 + 3, y01, x02 - 3, y02);
					}
					if (openingType == 6)
					{
						e.Graphics.DrawLine(pen3, x01 + 3, y01, x02 - 3, y02);
					}
				}
				// Openings on Y-direction walls use the same type codes. The line is vertical, it
				// is trimmed 3 px at each end along y, and the ticks are short horizontal strokes
				// at the vertical midpoint y03.
				for (int n = 1; n <= y1F_Kaiko.coun; n++)
				{
					x001 = y1F_Kaiko.ichi[n, 1];
					y001 = y1F_Kaiko.ichi[n, 2];
					x002 = y1F_Kaiko.ichi[n, 3];
					y002 = y1F_Kaiko.ichi[n, 4];
					int openingType = y1F_Kaiko.ichi[n, 5];
					x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
					y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
					if (openingType == 1)
					{
						e.Graphics.DrawLine(pen2, x01, y01 - 3, x02, y02 + 3);
						if (x02 > x01)
						{
							// Either branch lands on the midpoint of y01 and y02, within one pixel
							// because of integer division.
							y03 = y01 + (y02 - y01) / 2;
						}
						else
						{
							y03 = y02 + (y01 - y02) / 2;
						}
						e.Graphics.DrawLine(pen2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
						e.Graphics.DrawLine(pen2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
					}
					if (openingType == 2)
					{
						e.Graphics.DrawLine(pen2, x01, y01 - 3, x02, y02 + 3);
						if (x02 > x01)
						{
							y03 = y01 + (y02 - y01) / 2;
						}
						else
						{
							y03 = y02 + (y01 - y02) / 2;
						}
						e.Graphics.DrawLine(pen2, x01 - 4, y03, x01 + 4, y03);
					}
					if (openingType == 3)
					{
						e.Graphics.DrawLine(pen3, x01, y01 - 3, x02, y02 + 3);
						if (x02 > x01)
						{
							y03 = y01 + (y02 - y01) / 2;
						}
						else
						{
							y03 = y02 + (y01 - y02) / 2;
						}
						e.Graphics.DrawLine(pen3, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
						e.Graphics.DrawLine(pen3, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
					}
					if (openingType == 4)
					{
						e.Graphics.DrawLine(pen3, x01, y01 - 3, x02, y02 + 3);
						if (x02 > x01)
						{
							y03 = y01 + (y02 - y01) / 2;
						}
						else
						{
							y03 = y02 + (y01 - y02) / 2;
						}
						e.Graphics.DrawLine(pen3, x01 - 4, y03, x01 + 4, y03);
					}
					if (openingType == 5)
					{
						e.Graphics.DrawLine(pen2, x01, y01 - 3, x02, y02 + 3);
					}
					if (openingType == 6)
					{
						e.Graphics.DrawLine(pen3, x01, y01 - 3, x02, y02 + 3);
					}
				}
				// X-direction walls use 5 px lines, navy for types 1 and 2 and purple for types 3
				// and 4. Any other type is skipped.
				for (int xWall = 1; xWall <= x1F_Kabe.coun; xWall++)
				{
					x001 = x1F_Kabe.ichi[xWall, 1];
					y001 = x1F_Kabe.ichi[xWall, 2];
					x002 = x1F_Kabe.ichi[xWall, 3];
					y002 = x1F_Kabe.ichi[xWall, 4];
					int wallType = x1F_Kabe.ichi[xWall, 5];
					x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
					y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
					if (wallType == 1 || wallType == 2)
					{
						e.Graphics.DrawLine(pen4, x01 + 3, y01, x02 - 3, y02);
						// A white 12 px square is painted before the "(n)" type label so the label
						// stays readable over the thick line.
						e.Graphics.FillRectangle(solidBrush3, x01 + 8, y01 + 4, 12, 12);
						e.Graphics.DrawString("(" + wallType.ToString() + ")", font4, solidBrush1, x01 + 6, y01 + 2);
					}
					if (wallType == 3 || wallType == 4)
					{
						e.Graphics.DrawLine(pen5, x01 + 3, y01, x02 - 3, y02);
						e.Graphics.FillRectangle(solidBrush3, x01 + 8, y01 + 4, 12, 12);
						e.Graphics.DrawString("(" + wallType.ToString() + ")", font4, solidBrush1, x01 + 6, y01 + 2);
					}
				}
				// Y-direction walls put their label square 18 px above the start point instead of
				// below it, so it sits beside the vertical line.
				for (int yWall = 1; yWall <= y1F_Kabe.coun; yWall++)
				{
					x001 = y1F_Kabe.ichi[yWall, 1];
					y001 = y1F_Kabe.ichi[yWall, 2];
					x002 = y1F_Kabe.ichi[yWall, 3];
					y002 = y1F_Kabe.ichi[yWall, 4];
					int wallType = y1F_Kabe.ichi[yWall, 5];
					x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
					y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
					if (wallType == 1 || wallType == 2)
					{
						e.Graphics.DrawLine(pen4, x01, y01 - 3, x02, y02 + 3);
						e.Graphics.FillRectangle(solidBrush3, x01 + 2, y01 - 18, 12, 12);
						e.Graphics.DrawString("(" + wallType.ToString() + ")", font4, solidBrush1, x01 + 2, y01 - 18);
					}
					if (wallType == 3 || wallType == 4)
					{
						e.Graphics.DrawLine(pen5, x01, y01 - 3, x02, y02 + 3);
						e.Graphics.FillRectangle(solidBrush3, x01 + 2, y01 - 18, 12, 12);
						e.Graphics.DrawString("(" + wallType.ToString() + ")", font4, solidBrush1, x01 + 2, y01 - 16);
					}
				}
				int columnType = 0;
				Pen pen6 = new Pen(Color.Magenta, 2f);
				// Each column row holds x, y and a type. Type 1 draws a 7 px square around the
				// point, type 2 adds an 18 px circle around the same square, and other types draw
				// nothing.
				if (F1_Hashira.coun > 0)
				{
					for (int column = 1; column <= F1_Hashira.coun; column++)
					{
						x001 = F1_Hashira.ichi[column, 1];
						y001 = F1_Hashira.ichi[column, 2];
						columnType = F1_Hashira.ichi[column, 3];
						x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
						y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
						x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
						y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
						if (columnType == 1)
						{
							e.Graphics.DrawRectangle(pen6, x01 - 3, y01 - 3, 7, 7);
						}
						if (columnType == 2)
						{
							e.Graphics.DrawRectangle(pen6, x01 - 3, y01 - 3, 7, 7);
							e.Graphics.DrawEllipse(pen6, x01 - 9, y01 - 9, 18, 18);
						}
					}
				}
				string text = "";
				// Room rows store coordinates as text. int.Parse throws on any non-numeric entry,
				// which stops the page partway through. The label's top-left corner is placed at
				// the mapped point.
				for (int room = 1; room <= F1_Room.coun; room++)
				{
					x001 = int.Parse(F1_Room.ichi[room, 1]);
					y001 = int.Parse(F1_Room.ichi[room, 2]);
					text = F1_Room.ichi[room, 3];
					x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
					x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
					y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
					e.Graphics.DrawString(text, font4, solidBrush1, x01, y01);
				}
				// The legend below the grid starts at y 792. Each entry is a 36 px sample from x
				// 96 to 132, stepped 24 px down the page, with its caption at x 156.
				e.Graphics.DrawString("凡例", font2, solidBrush1, 96f, 792f);
				e.Graphics.DrawLine(pen4, 96, 816, 132, 816);
				e.Graphics.DrawString("(1)", font4, solidBrush1, 108f, 818f);
				e.Graphics.DrawString("外周壁を示す。（）内数字は仕様番号", font2, solidBrush1, 156f, 808f);
				e.Graphics.DrawLine(pen5, 96, 840, 132, 840);
				e.Graphics.DrawString("(3)", font4, solidBrush1, 108f, 842f);
				e.Graphics.DrawString("間仕切壁を示す。（）内数字は仕様番号", font2, solidBrush1, 156f, 832f);
				x01 = 96;
				x02 = 132;
				y01 = 864;
				y02 = 864;
				// Legend samples redraw the opening symbols at fixed positions. They use the same
				// midpoint rule as the plan: two ticks for the first entry of each group, one tick
				// for the second, and none for the full-opening entries.
				e.Graphics.DrawLine(pen2, x01, y01, x02, y02);
				if (x02 > x01)
				{
					x03 = x01 + (x02 - x01) / 2;
				}
				else
				{
					x03 = x02 + (x01 - x02) / 2;
				}
				e.Graphics.DrawLine(pen2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
				e.Graphics.DrawLine(pen2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
				e.Graphics.DrawString("掃出し開口を示す。（外壁）", font2, solidBrush1, 156f, 856f);
				x01 = 96;
				x02 = 132;
				y01 = 888;
				y02 = 888;
				e.Graphics.DrawLine(pen2, x01, y01, x02, y02);
				if (x02 > x01)
				{
					x03 = x01 + (x02 - x01) / 2;
				}
				else
				{
					x03 = x02 + (x01 - x02) / 2;
				}
				e.Graphics.DrawLine(pen2, x03, y01 + 4, x03, y02 - 4);
				e.Graphics.DrawString("マド型開口を示す。（外壁）", font2, solidBrush1, 156f, 880f);
				x01 = 96;
				x02 = 132;
				y01 = 912;
				y02 = 912;
				e.Graphics.DrawLine(pen2, x01, y01, x02, y02);
				if (x02 > x01)
				{
					x03 = x01 + (x02 - x01) / 2;
				}
				else
				{
					x03 = x02 + (x01 - x02) / 2;
				}
				e.Graphics.DrawString("全開口を示す。（外壁）", font2, solidBrush1, 156f, 904f);
				x01 = 96;
				x02 = 132;
				y01 = 936;
				y02 = 936;
				e.Graphics.DrawLine(pen3, x01, y01, x02, y02);
				if (x02 > x01)
				{
					x03 = x01 + (x02 - x01) / 2;
				}
				else
				{
					x03 = x02 + (x01 - x02) / 2;
				}
				e.Graphics.DrawLine(pen3, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
				e.Graphics.DrawLine(pen3, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
				e.Graphics.DrawString("掃出し開口を示す。（内壁）", font2, solidBrush1, 156f, 928f);
				x01 = 96;
				x02 = 132;
				y01 = 960;
				y02 = 960;
				e.Graphics.DrawLine(pen3, x01, y01, x02, y02);
				if (x02 > x01)
				{
					x03 = x01 + (x02 - x01) / 2;
				}
				else
				{
					x03 = x02 + (x01 - x02) / 2;
				}
				e.Graphics.DrawLine(pen3, x03, y01 + 4, x03, y02 - 4);
				e.Graphics.DrawString("マド型開口を示す。（内壁）", font2, solidBrush1, 156f, 952f);
				x01 = 96;
				x02 = 132;
				y01 = 984;
				y02 = 984;
				e.Graphics.DrawLine(pen3, x01, y01, x02, y02);
				if (x02 > x01)
				{
					x03 = x01 + (x02 - x01) / 2;
				}
				else
				{
					x03 = x02 + (x01 - x02) / 2;
				}
				e.Graphics.DrawString("全開口を示す。（内壁）", font2, solidBrush1, 156f, 976f);
				x01 = 108;
				x02 = 132;
				y01 = 1008;
				y02 = 1008;
				// Legend column sample: the same 7 px square as a type 1 column.
				e.Graphics.DrawRectangle(pen6, x01 - 3, y01 - 3, 7, 7);
				e.Graphics.DrawString("柱を示す。", font2, solidBrush1, 156f, 1000f);
			}
			// Each Print call therefore yields exactly one page. Advancing P_1 afterwards moves it
			// off 1, so this page is not drawn again until the print button resets P_1.
			e.HasMorePages = false;
			P_1++;
		}
	}
}
