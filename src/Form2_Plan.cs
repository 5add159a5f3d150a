/*
 * Checks the entered floor plan when button1 is clicked and appends one line to textBox1 for each
 * inconsistency it detects. For each level up to Flag.Kaisuu, it first rebuilds scratch columns 6
 * and 7 of the wall and opening tables by matching segment endpoints against that level's pillar
 * table. It then marks openings that overlap a wall on the same line and writes a message for each
 * failing row. Next it matches each structural block rectangle against a roof/floor rectangle,
 * copying columns 5 and 6 across on a match, and checks that all four block corners carry a
 * pillar. Any reported problem sets err_F to 0, and the final branch uses err_F either to declare
 * the plan consistent and set the Flag values, or to disable button1 and ask for corrections.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form2_Plan : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs the whole check synchronously in the click handler. Only the scratch columns are
		/// reset here, so textBox1 keeps its earlier text and err_F must already be 1 on entry for
		/// a clean run to reach the success branch.
		/// </summary>
		private void button1_Click(System.Object sender, System.EventArgs e)
		{
			// Switches tabControl40 to the page at index 1 before anything else; this happens even
			// when Flag.Kaisuu is below 1 and no level is checked.
			tabControl40.SelectedIndex = 1;
			string x_moji = "";
			string y_moji = "";

			// Corner table for structural blocks: the row is the block index (1 to 20 usable, row
			// 0 unused) and the column is corner 1 to 4, where 1 means a pillar was found on that
			// corner. Levels 1 and 3 use K1B, and levels 2 and 4 use K2B.
			int[,] K1B = new int[21, 5];

			// Wakaru indexes the table being compared against (pillars, walls or roof rectangles),
			// while j indexes the table being checked; both tables are 1-based.
			int Wakaru;
			// bb holds one converted grid coordinate at a time before ToString turns it into
			// message text.
			double bb;
			// moji is only ever set to textBox1, and every problem message is appended through it.
			System.Windows.Forms.TextBox moji;
			int[,] K2B = new int[21, 5];
			string x01_d;
			string y01_d;
			string x02_d;
			string y02_d;

			// j is shared by every loop in the method and is reset by each for header, so no loop
			// depends on its previous value.
			int j;

			// Level 1 runs when Flag.Kaisuu is at least 1. Each later block tests a higher
			// threshold, so a value of 3 runs levels 1, 2 and 3 in that order, and a value of 0 or
			// less runs none.
			if (!(Flag.Kaisuu < 1))
			{
				//1階外周壁処理
				for (j = 1; j <= x1F_Kabe.coun; j++)
				{
					// Column 6 counts how many segment endpoints sit on a pillar and column 7
					// marks an overlap with a wall. The matching loops below add to these values,
					// so both must be zeroed first or counts from an earlier click would
					// accumulate.
					x1F_Kabe.ichi[j, 6] = 0;
					x1F_Kabe.ichi[j, 7] = 0;
				}
				for (j = 1; j <= y1F_Kabe.coun; j++)
				{
					y1F_Kabe.ichi[j, 6] = 0;
					y1F_Kabe.ichi[j, 7] = 0;
				}
				// Openings use the same two scratch columns as walls, cleared for rows 1 to coun.
				for (j = 1; j <= x1F_Kaiko.coun; j++)
				{
					x1F_Kaiko.ichi[j, 6] = 0;
					x1F_Kaiko.ichi[j, 7] = 0;

				}
				for (j = 1; j <= y1F_Kaiko.coun; j++)
				{
					y1F_Kaiko.ichi[j, 6] = 0;
					y1F_Kaiko.ichi[j, 7] = 0;
				}


				// Counts pillars at each X wall's start point, where wall columns 1 and 2 are the
				// start x and y and pillar columns 1 and 2 are its position. Each matching pillar
				// adds 1, so two pillars entered at the same point add 2.
				for (j = 1; j <= x1F_Kabe.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F1_Hashira.coun; Wakaru++)
					{

						// Only exact integer equality counts, so a pillar one unit off the wall's
						// end is not treated as connected.
						if (x1F_Kabe.ichi[j, 1] == F1_Hashira.ichi[Wakaru, 1] && x1F_Kabe.ichi[j, 2] == F1_Hashira.ichi[Wakaru, 2])
						{
							x1F_Kabe.ichi[j, 6] += 1;
						}
					}
				}

				//始点終点が同じ

				for (j = 1; j <= x1F_Kabe.coun; j++)
				{
					// Adds the pillars found at the end point (columns 3 and 4). After both passes
					// a wall with one pillar at each end has column 6 = 0 + 1 + 1 = 2, while a
					// wall missing either end pillar is left at 1 or 0.
					for (Wakaru = 1; Wakaru <= F1_Hashira.coun; Wakaru++)
                    {
						if (x1F_Kabe.ichi[j, 3] == F1_Hashira.ichi[Wakaru, 1] && x1F_Kabe.ichi[j, 4] == F1_Hashira.ichi[Wakaru, 2])
                        {
							x1F_Kabe.ichi[j, 6] += 1;
                        }
                    }
				}

				// Y walls get the same start-point count against the level-1 pillars.
				for (j = 1; j <= y1F_Kabe.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F1_Hashira.coun; Wakaru++)
                    {
						if (y1F_Kabe.ichi[j, 1] == F1_Hashira.ichi[Wakaru, 1] && y1F_Kabe.ichi[j, 2] == F1_Hashira.ichi[Wakaru, 2])
                        {
							y1F_Kabe.ichi[j, 6] += 1;
                        }
                    }
				}

				// End-point count for Y walls, which completes their column 6 total.
				for (j = 1; j <= y1F_Kabe.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F1_Hashira.coun; Wakaru++)
                    {
						if (y1F_Kabe.ichi[j, 3] == F1_Hashira.ichi[Wakaru, 1] && y1F_Kabe.ichi[j, 4] == F1_Hashira.ichi[Wakaru, 2])
                        {
							y1F_Kabe.ichi[j, 6] += 1;
                        }
                    }
				}


				// For X openings the start match assigns 1 instead of adding, so several pillars
				// on the start point still count as one; the end pass in the next loop adds one
				// for each matching pillar.
				for (j = 1; j <= x1F_Kaiko.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F1_Hashira.coun; Wakaru++)
                    {
						if (x1F_Kaiko.ichi[j, 1] == F1_Hashira.ichi[Wakaru, 1] && x1F_Kaiko.ichi[j, 2] == F1_Hashira.ichi[Wakaru, 2])
                        {
							x1F_Kaiko.ichi[j, 6] = 1;
                        }
                    }
				}


				// End-point pass for X openings; together with the start pass, an opening needs
				// column 6 of at least 2 to avoid a report.
				for (j = 1; j <= x1F_Kaiko.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F1_Hashira.coun; Wakaru++)
                    {
						if (x1F_Kaiko.ichi[j, 3] == F1_Hashira.ichi[Wakaru, 1] && x1F_Kaiko.ichi[j, 4] == F1_Hashira.ichi[Wakaru, 2])
                        {
							x1F_Kaiko.ichi[j, 6] += 1;
                        }
                    }
				}


				// The Y opening passes scan rows 1 to 100 whatever y1F_Kaiko.coun is, so
				// y1F_Kaiko.ichi needs at least 101 rows. Rows past coun can have column 6 changed
				// here, but they are never reported because the report loop stops at coun.
				for (j = 1; j <= 100; j++)
				{
					for (Wakaru = 1; Wakaru <= F1_Hashira.coun; Wakaru++)
                    {
						if (y1F_Kaiko.ichi[j, 1] == F1_Hashira.ichi[Wakaru, 1] && y1F_Kaiko.ichi[j, 2] == F1_Hashira.ichi[Wakaru, 2])
                        {
							y1F_Kaiko.ichi[j, 6] = 1;
                        }
                    }
				}


				// End-point pass for Y openings, also over the fixed rows 1 to 100.
				for (j = 1; j <= 100; j++)
				{
					for (Wakaru = 1; Wakaru <= F1_Hashira.coun; Wakaru++)
                    {
						if (y1F_Kaiko.ichi[j, 3] == F1_Hashira.ichi[Wakaru, 1] && y1F_Kaiko.ichi[j, 4] == F1_Hashira.ichi[Wakaru, 2])
                        {
							y1F_Kaiko.ichi[j, 6] += 1;
                        }
                    }
				}


				//始点終点が壁と同じ開口

				for (j = 1; j <= x1F_Kaiko.coun; j++)
				{
					// Sets column 7 to 2 when an X opening lies on the same row as an X wall
					// (equal column 2) and partly covers it. Every comparison is strict, so an
					// opening whose ends exactly meet the wall's ends passes none of the three
					// tests, and so does one lying wholly between the wall's ends.
					for (Wakaru = 1; Wakaru <= x1F_Kabe.coun; Wakaru++)
                    {
						// First test: the opening starts before the wall start and ends inside the
						// wall. Example: wall 144–288 and opening 108–180 on the same y give 108 <
						// 144 < 180 < 288. Requiring column 1 > 0 skips empty opening rows.
						if (x1F_Kaiko.ichi[j, 1] < x1F_Kabe.ichi[Wakaru, 1] && x1F_Kaiko.ichi[j, 3] > x1F_Kabe.ichi[Wakaru, 1] && x1F_Kaiko.ichi[j, 2] == x1F_Kabe.ichi[Wakaru, 2] && x1F_Kaiko.ichi[j, 3] < x1F_Kabe.ichi[Wakaru, 3] && x1F_Kaiko.ichi[j, 1] > 0)
                        {
							x1F_Kaiko.ichi[j, 7] = 2;
                        }
						// Second test: the opening starts inside the wall (wall x1 < opening x1 <
						// wall x2) and ends past the wall end.
						if (x1F_Kaiko.ichi[j, 1] > x1F_Kabe.ichi[Wakaru, 1] && x1F_Kaiko.ichi[j, 1] < x1F_Kabe.ichi[Wakaru, 3] && x1F_Kaiko.ichi[j, 2] == x1F_Kabe.ichi[Wakaru, 2] && x1F_Kaiko.ichi[j, 3] > x1F_Kabe.ichi[Wakaru, 3] && x1F_Kaiko.ichi[j, 1] > 0)
                        {
							x1F_Kaiko.ichi[j, 7] = 2;
                        }
						// Third test: the opening runs past both wall ends. When the wall runs
						// left to right, its extra condition x2 > wall x1 follows from the other
						// two.
						if (x1F_Kaiko.ichi[j, 1] < x1F_Kabe.ichi[Wakaru, 1] && x1F_Kaiko.ichi[j, 2] == x1F_Kabe.ichi[Wakaru, 2] && x1F_Kaiko.ichi[j, 3] > x1F_Kabe.ichi[Wakaru, 3] && x1F_Kaiko.ichi[j, 3] > x1F_Kabe.ichi[Wakaru, 1] && x1F_Kaiko.ichi[j, 1] > 0)
                        {
							x1F_Kaiko.ichi[j, 7] = 2;
                        }
                    }
				}



				// Y openings are compared with Y walls on the same vertical line, matched on
				// column 3 (the end x) rather than column 1. The inequalities assume that both
				// segments have a larger raw y at the start (column 2) than at the end (column 4).
				for (j = 1; j <= y1F_Kaiko.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= y1F_Kabe.coun; Wakaru++)
                    {
						// First test: the opening start lies between the wall's ends and the
						// opening end lies below the wall end. Requiring column 4 > 0 skips empty
						// rows.
						if (y1F_Kaiko.ichi[j, 2] < y1F_Kabe.ichi[Wakaru, 2] && y1F_Kaiko.ichi[j, 2] > y1F_Kabe.ichi[Wakaru, 4] && y1F_Kaiko.ichi[j, 3] == y1F_Kabe.ichi[Wakaru, 3] && y1F_Kaiko.ichi[j, 4] < y1F_Kabe.ichi[Wakaru, 4] && y1F_Kaiko.ichi[j, 4] > 0)
                        {
							y1F_Kaiko.ichi[j, 7] = 2;
                        }
						// Second test: the opening starts above the wall start and ends inside the
						// wall. Example: wall 720→576 and opening 756→648 at equal x give 756 >
						// 720, 648 < 720 and 648 > 576.
						if (y1F_Kaiko.ichi[j, 2] > y1F_Kabe.ichi[Wakaru, 2] && y1F_Kaiko.ichi[j, 4] < y1F_Kabe.ichi[Wakaru, 2] && y1F_Kaiko.ichi[j, 3] == y1F_Kabe.ichi[Wakaru, 3] && y1F_Kaiko.ichi[j, 4] > y1F_Kabe.ichi[Wakaru, 4] && y1F_Kaiko.ichi[j, 4] > 0)
                        {
							y1F_Kaiko.ichi[j, 7] = 2;
                        }
						// Third test: the opening extends beyond both wall ends.
						if (y1F_Kaiko.ichi[j, 2] > y1F_Kabe.ichi[Wakaru, 2] && y1F_Kaiko.ichi[j, 3] == y1F_Kabe.ichi[Wakaru, 3] && y1F_Kaiko.ichi[j, 4] < y1F_Kabe.ichi[Wakaru, 4] && y1F_Kaiko.ichi[j, 4] > 0)
                        {
							y1F_Kaiko.ichi[j, 7] = 2;
                        }
                    }
				}


				// Reports each X wall with fewer than two pillar hits. Rows whose start x or y is
				// 0 are treated as empty and skipped.
				for (j = 1; j <= x1F_Kabe.coun; j++)
				{
					if (x1F_Kabe.ichi[j, 1] > 0 && x1F_Kabe.ichi[j, 2] > 0 && x1F_Kabe.ichi[j, 6] < 2)
                    {
						// Converts the raw x to a grid number: raw 180 gives (180 − 72) / 36 = 3,
						// and an off-grid value such as 90 gives 0.5. The 36d divisor forces
						// floating-point division, and ToString uses the current culture's decimal
						// separator.
						bb = (x1F_Kabe.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						// The Y grid number counts down from raw 1008, so raw y 900 gives (1008 −
						// 900) / 36 = 3, and a larger raw y gives a smaller grid number.
						bb = (1008 - x1F_Kabe.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						// The message names the Y line first and then the X position of the start
						// point, and ends with CRLF so each problem sits on its own line of
						// textBox1.
						moji.Text = moji.Text + "1階　Y" + y_moji + "通 X" + x_moji + "を始点とするX方向壁が柱に接続していません。\r\n";


						// Setting err_F to 0 is the only failure signal. The loops keep going
						// afterwards, so every problem on every checked level is listed in one
						// run.
						err_F = 0;
                    }
				}



				// Y walls use the same test and conversion; their message names the X line first,
				// because a Y wall runs along an X line.
				for (j = 1; j <= y1F_Kabe.coun; j++)
				{
					if (y1F_Kabe.ichi[j, 1] > 0 && y1F_Kabe.ichi[j, 2] > 0 && y1F_Kabe.ichi[j, 6] < 2)
                    {
						bb = (y1F_Kabe.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - y1F_Kabe.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "1階　X" + x_moji + "通 Y" + y_moji + "を始点とするY方向壁が柱に接続していません。\r\n";

						err_F = 0;
                    }
				}


				// An opening is reported when column 6 is below 2. Because the start pass assigns
				// rather than adds, this means it needs a pillar at its start and at least one at
				// its end.
				for (j = 1; j <= x1F_Kaiko.coun; j++)
				{
					if (x1F_Kaiko.ichi[j, 1] > 0 && x1F_Kaiko.ichi[j, 2] > 0 && x1F_Kaiko.ichi[j, 6] < 2)
                    {
						bb = (x1F_Kaiko.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - x1F_Kaiko.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "1階　Y" + y_moji + "通 X" + x_moji + "を始点とするX方向開口が柱に接続していません。\r\n";

						err_F = 0;
                    }
				}



				// Same pillar-connection report for Y openings; only rows up to y1F_Kaiko.coun are
				// examined here.
				for (j = 1; j <= y1F_Kaiko.coun; j++)
				{
					if (y1F_Kaiko.ichi[j, 1] > 0 && y1F_Kaiko.ichi[j, 2] > 0 && y1F_Kaiko.ichi[j, 6] < 2)
                    {
						bb = (y1F_Kaiko.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - y1F_Kaiko.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "1階　X" + x_moji + "通 Y" + y_moji + "を始点とするY方向開口が柱に接続していません。\r\n";

						err_F = 0;
                    }
				}



				// Reports the openings that the overlap pass marked with 2. One opening can appear
				// twice, once for a missing pillar and once for an overlap.
				for (j = 1; j <= x1F_Kaiko.coun; j++)
				{
					if (x1F_Kaiko.ichi[j, 1] > 0 && x1F_Kaiko.ichi[j, 2] > 0 && x1F_Kaiko.ichi[j, 7] == 2)
                    {
						bb = (x1F_Kaiko.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - x1F_Kaiko.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "1階　Y" + y_moji + "通 X" + x_moji + "を始点とするX方向開口が壁と重複しています。\r\n";

						err_F = 0;
                    }
				}



				// Overlap report for Y openings, using the column 7 marks set by the Y-direction
				// tests.
				for (j = 1; j <= y1F_Kaiko.coun; j++)
				{
					if (y1F_Kaiko.ichi[j, 1] > 0 && y1F_Kaiko.ichi[j, 2] > 0 && y1F_Kaiko.ichi[j, 7] == 2)
                    {
						bb = (y1F_Kaiko.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - y1F_Kaiko.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "1階　X" + x_moji + "通 Y" + y_moji + "を始点とするY方向開口が壁と重複しています。\r\n";

						err_F = 0;
                    }
				}

				// Matches each foundation block rectangle in FB_Block_1 to an FB_Yane_1 rectangle
				// with exactly the same four values in columns 1 to 4. x01 to y02 are not locals
				// of this method, so every assignment to them here overwrites their shared values.
				for (j = 1; j <= FB_Block_1.coun; j++)
				{
					x01 = FB_Block_1.ichi[j, 1];
					y01 = FB_Block_1.ichi[j, 2];
					x02 = FB_Block_1.ichi[j, 3];
					y02 = FB_Block_1.ichi[j, 4];

					// Column 7 is the match flag. It is cleared for each block before the search,
					// so a 1 left by a previous click cannot hide a mismatch.
					FB_Block_1.ichi[j, 7] = 0;
					for (Wakaru = 1; Wakaru <= FB_Yane_1.coun; Wakaru++)
                    {
						if (x01 == FB_Yane_1.ichi[Wakaru, 1] && y01 == FB_Yane_1.ichi[Wakaru, 2] && x02 == FB_Yane_1.ichi[Wakaru, 3] && y02 == FB_Yane_1.ichi[Wakaru, 4])
                        {
							// On a match the block takes columns 5 and 6 from the rectangle. If
							// several rectangles match, the last one in table order wins.
							FB_Block_1.ichi[j, 5] = FB_Yane_1.ichi[Wakaru, 5];
							FB_Block_1.ichi[j, 6] = FB_Yane_1.ichi[Wakaru, 6];

							FB_Block_1.ichi[j, 7] = 1;
                        }
                    }
				}

				// Each block still flagged 0 adds one message. The message carries no coordinates,
				// so two unmatched blocks produce two identical lines.
				for (j = 1; j <= FB_Block_1.coun; j++)
				{
					if (FB_Block_1.ichi[j, 7] == 0)
                    {
						moji = textBox1;
						moji.Text = moji.Text + "基礎構造ブロック と1階床矩形とが不一致です。\r\n";

						err_F = 0;
                    }
				}

				// Same exact-match pass for level-1 structural blocks against the F1_Yane_1
				// rectangles, with column 7 as the match flag.
				for (j = 1; j <= F1_Block_1.coun; j++)
				{
					x01 = F1_Block_1.ichi[j, 1];
					y01 = F1_Block_1.ichi[j, 2];
					x02 = F1_Block_1.ichi[j, 3];
					y02 = F1_Block_1.ichi[j, 4];

					F1_Block_1.ichi[j, 7] = 0;
					for (Wakaru = 1; Wakaru <= F1_Yane_1.coun; Wakaru++)
                    {
						if (x01 == F1_Yane_1.ichi[Wakaru, 1] && y01 == F1_Yane_1.ichi[Wakaru, 2] && x02 == F1_Yane_1.ichi[Wakaru, 3] && y02 == F1_Yane_1.ichi[Wakaru, 4])
                        {
							F1_Block_1.ichi[j, 5] = F1_Yane_1.ichi[Wakaru, 5];
							F1_Block_1.ichi[j, 6] = F1_Yane_1.ichi[Wakaru, 6];

							F1_Block_1.ichi[j, 7] = 1;
                        }
                    }
				}

				// Reports each level-1 block that found no identical F1_Yane_1 rectangle.
				for (j = 1; j <= F1_Block_1.coun; j++)
				{
					if (F1_Block_1.ichi[j, 7] == 0)
                    {
						moji = textBox1;
						moji.Text = moji.Text + "1階構造ブロック と1階屋根・2階床矩形とが不一致です。\r\n";

						err_F = 0;
                    }
				}
				//-----
				K1B = new int[21, 5];
				// Sets all rows 0–20 and columns 0–4 to 0, meaning that no corner pillar has been
				// found yet.
				for (int i = 0; i <= 20; i++)
					for (int jj = 0; jj <= 4; jj++)
						K1B[i, jj] = 0;

				// For each pairing of a block with a pillar, sets the flag of each corner the
				// pillar sits on: 1 = (x01, y01), 2 = (x02, y01), 3 = (x02, y02), 4 = (x01, y02).
				// K1B has 21 rows, so once pillars exist a block index above 20 throws
				// IndexOutOfRangeException.
				for (j = 1; j <= F1_Block_1.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F1_Hashira.coun; Wakaru++)
                    {
						// The block's corner values are reloaded on every pillar iteration; they
						// do not change inside the inner loop.
						x01 = F1_Block_1.ichi[j, 1];
						y01 = F1_Block_1.ichi[j, 2];
						x02 = F1_Block_1.ichi[j, 3];
						y02 = F1_Block_1.ichi[j, 4];
						// The four tests are independent, so a single pillar can mark only the
						// corners it coincides with, and a degenerate block with x01 == x02 gets
						// two corners marked by one pillar.
						if (x01 == F1_Hashira.ichi[Wakaru, 1] && y01 == F1_Hashira.ichi[Wakaru, 2])
							K1B[j, 1] = 1;

						if (x01 == F1_Hashira.ichi[Wakaru, 1] && y02 == F1_Hashira.ichi[Wakaru, 2])
							K1B[j, 4] = 1;

						if (x02 == F1_Hashira.ichi[Wakaru, 1] && y02 == F1_Hashira.ichi[Wakaru, 2])
							K1B[j, 3] = 1;

						if (x02 == F1_Hashira.ichi[Wakaru, 1] && y01 == F1_Hashira.ichi[Wakaru, 2])
							K1B[j, 2] = 1;
                    }
				}

				// The strings are reset before the report loop, and each corner branch below
				// recomputes all four of them before use.
				x01_d = "";
				y01_d = "";
				x02_d = "";
				y02_d = "";
				// Each missing corner produces its own message, so a block with no pillars at all
				// yields four lines.
				for (j = 1; j <= F1_Block_1.coun; j++)
				{
					// Corner 1 is the start point. Example: for block (144, 900)–(288, 756) with
					// no pillar at (144, 900), the message names X2, Y3.
					if (K1B[j, 1] == 0)
                    {
						x01 = F1_Block_1.ichi[j, 1];
						y01 = F1_Block_1.ichi[j, 2];
						x02 = F1_Block_1.ichi[j, 3];
						y02 = F1_Block_1.ichi[j, 4];
						bb = (x01 - 72) / 36d;
						x01_d = bb.ToString();
						bb = (1008 - y01) / 36d;
						y01_d = bb.ToString();
						bb = (x02 - 72) / 36d;
						x02_d = bb.ToString();
						bb = (1008 - y02) / 36d;
						y02_d = bb.ToString();
						moji = textBox1;
						moji.Text = moji.Text + "1階構造ブロックX" + x01_d + ",Y" + y01_d + "の隅部に柱がありません。\r\n";

						err_F = 0;
                    }

					// Corner 4 pairs the start x with the end y; for the example block it would
					// name X2, Y7.
					if (K1B[j, 4] == 0)
                    {
						x01 = F1_Block_1.ichi[j, 1];
						y01 = F1_Block_1.ichi[j, 2];
						x02 = F1_Block_1.ichi[j, 3];
						y02 = F1_Block_1.ichi[j, 4];
						bb = (x01 - 72) / 36d;
						x01_d = bb.ToString();
						bb = (1008 - y01) / 36d;
						y01_d = bb.ToString();
						bb = (x02 - 72) / 36d;
						x02_d = bb.ToString();
						bb = (1008 - y02) / 36d;
						y02_d = bb.ToString();
						moji = textBox1;
						moji.Text = moji.Text + "1階構造ブロックX" + x01_d + ",Y" + y02_d + "の隅部に柱がありません。\r\n";

						err_F = 0;
                    }
					// Corner 3 is the end point (x02, y02).
					if (K1B[j, 3] == 0)
                    {
						x01 = F1_Block_1.ichi[j, 1];
						y01 = F1_Block_1.ichi[j, 2];
						x02 = F1_Block_1.ichi[j, 3];
						y02 = F1_Block_1.ichi[j, 4];
						bb = (x01 - 72) / 36d;
						x01_d = bb.ToString();
						bb = (1008 - y01) / 36d;
						y01_d = bb.ToString();
						bb = (x02 - 72) / 36d;
						x02_d = bb.ToString();
						bb = (1008 - y02) / 36d;
						y02_d = bb.ToString();
						moji = textBox1;
						moji.Text = moji.Text + "1階構造ブロックX" + x02_d + ",Y" + y02_d + "の隅部に柱がありません。\r\n";

						err_F = 0;
                    }
					// Corner 2 pairs the end x with the start y.
					if (K1B[j, 2] == 0)
                    {
						x01 = F1_Block_1.ichi[j, 1];
						y01 = F1_Block_1.ichi[j, 2];
						x02 = F1_Block_1.ichi[j, 3];
						y02 = F1_Block_1.ichi[j, 4];
						bb = (x01 - 72) / 36d;
						x01_d = bb.ToString();
						bb = (1008 - y01) / 36d;
						y01_d = bb.ToString();
						bb = (x02 - 72) / 36d;
						x02_d = bb.ToString();
						bb = (1008 - y02) / 36d;
						y02_d = bb.ToString();
						moji = textBox1;
						moji.Text = moji.Text + "1階構造ブロックX" + x02_d + ",Y" + y01_d + "の隅部に柱がありません。\r\n";

						err_F = 0;
                    }
				}
			}

			// Level 2 repeats the level-1 wall, opening and block checks with the x2F/y2F tables,
			// F2_Hashira and F2_Block_1, but it has no foundation-block pass.
			if (!(Flag.Kaisuu < 2))
			{
				//2階
				for (j = 1; j <= x2F_Kabe.coun; j++)
				{
					// Clears the level-2 counters and overlap marks so that the additions below
					// start from 0.
					x2F_Kabe.ichi[j, 6] = 0;
					x2F_Kabe.ichi[j, 7] = 0;
				}
				for (j = 1; j <= y2F_Kabe.coun; j++)
				{
					y2F_Kabe.ichi[j, 6] = 0;
					y2F_Kabe.ichi[j, 7] = 0;
				}
				for (j = 1; j <= x2F_Kaiko.coun; j++)
				{
					x2F_Kaiko.ichi[j, 6] = 0;
					x2F_Kaiko.ichi[j, 7] = 0;

				}
				for (j = 1; j <= y2F_Kaiko.coun; j++)
				{
					y2F_Kaiko.ichi[j, 6] = 0;
					y2F_Kaiko.ichi[j, 7] = 0;
				}


				// Start-point pillar count for level-2 X walls; stacked pillars each add 1.
				for (j = 1; j <= x2F_Kabe.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F2_Hashira.coun; Wakaru++)
                    {
						if (x2F_Kabe.ichi[j, 1] == F2_Hashira.ichi[Wakaru, 1] && x2F_Kabe.ichi[j, 2] == F2_Hashira.ichi[Wakaru, 2])
                        {
							x2F_Kabe.ichi[j, 6] += 1;
                        }
                    }
				}
				//始点終点が同じ

				for (j = 1; j <= x2F_Kabe.coun; j++)
				{
					// End-point count for level-2 X walls; a fully connected wall reaches 2.
					for (Wakaru = 1; Wakaru <= F2_Hashira.coun; Wakaru++)
                    {
						if (x2F_Kabe.ichi[j, 3] == F2_Hashira.ichi[Wakaru, 1] && x2F_Kabe.ichi[j, 4] == F2_Hashira.ichi[Wakaru, 2])
                        {
							x2F_Kabe.ichi[j, 6] += 1;
                        }
                    }
				}

				// Start and end passes for level-2 Y walls against F2_Hashira.
				for (j = 1; j <= y2F_Kabe.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F2_Hashira.coun; Wakaru++)
                    {
						if (y2F_Kabe.ichi[j, 1] == F2_Hashira.ichi[Wakaru, 1] && y2F_Kabe.ichi[j, 2] == F2_Hashira.ichi[Wakaru, 2])
                        {
							y2F_Kabe.ichi[j, 6] += 1;
                        }
                    }
				}

				for (j = 1; j <= y2F_Kabe.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F2_Hashira.coun; Wakaru++)
                    {
						if (y2F_Kabe.ichi[j, 3] == F2_Hashira.ichi[Wakaru, 1] && y2F_Kabe.ichi[j, 4] == F2_Hashira.ichi[Wakaru, 2])
                        {
							y2F_Kabe.ichi[j, 6] += 1;
                        }
                    }
				}


				// Level-2 X openings assign at the start and add at the end, as on level 1.
				for (j = 1; j <= x2F_Kaiko.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F2_Hashira.coun; Wakaru++)
                    {
						if (x2F_Kaiko.ichi[j, 1] == F2_Hashira.ichi[Wakaru, 1] && x2F_Kaiko.ichi[j, 2] == F2_Hashira.ichi[Wakaru, 2])
                        {
							x2F_Kaiko.ichi[j, 6] = 1;
                        }
                    }
				}


				for (j = 1; j <= x2F_Kaiko.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F2_Hashira.coun; Wakaru++)
                    {
						if (x2F_Kaiko.ichi[j, 3] == F2_Hashira.ichi[Wakaru, 1] && x2F_Kaiko.ichi[j, 4] == F2_Hashira.ichi[Wakaru, 2])
                        {
							x2F_Kaiko.ichi[j, 6] += 1;
                        }
                    }
				}


				// The fixed scan of rows 1 to 100 applies to y2F_Kaiko as well, so that table also
				// needs at least 101 rows.
				for (j = 1; j <= 100; j++)
				{
					for (Wakaru = 1; Wakaru <= F2_Hashira.coun; Wakaru++)
                    {
						if (y2F_Kaiko.ichi[j, 1] == F2_Hashira.ichi[Wakaru, 1] && y2F_Kaiko.ichi[j, 2] == F2_Hashira.ichi[Wakaru, 2])
                        {
							y2F_Kaiko.ichi[j, 6] = 1;
                        }
                    }
				}


				for (j = 1; j <= 100; j++)
				{
					for (Wakaru = 1; Wakaru <= F2_Hashira.coun; Wakaru++)
                    {
						if (y2F_Kaiko.ichi[j, 3] == F2_Hashira.ichi[Wakaru, 1] && y2F_Kaiko.ichi[j, 4] == F2_Hashira.ichi[Wakaru, 2])
                        {
							y2F_Kaiko.ichi[j, 6] += 1;
                        }
                    }
				}



				//始点終点が壁と同じ開口

				for (j = 1; j <= x2F_Kaiko.coun; j++)
				{
					// Overlap marking for level-2 X openings, using the same three strict
					// straddle/span tests on equal column 2.
					for (Wakaru = 1; Wakaru <= x2F_Kabe.coun; Wakaru++)
                    {
						if (x2F_Kaiko.ichi[j, 1] < x2F_Kabe.ichi[Wakaru, 1] && x2F_Kaiko.ichi[j, 3] > x2F_Kabe.ichi[Wakaru, 1] && x2F_Kaiko.ichi[j, 2] == x2F_Kabe.ichi[Wakaru, 2] && x2F_Kaiko.ichi[j, 3] < x2F_Kabe.ichi[Wakaru, 3] && x2F_Kaiko.ichi[j, 1] > 0)
                        {
							x2F_Kaiko.ichi[j, 7] = 2;
                        }
						if (x2F_Kaiko.ichi[j, 1] > x2F_Kabe.ichi[Wakaru, 1] && x2F_Kaiko.ichi[j, 1] < x2F_Kabe.ichi[Wakaru, 3] && x2F_Kaiko.ichi[j, 2] == x2F_Kabe.ichi[Wakaru, 2] && x2F_Kaiko.ichi[j, 3] > x2F_Kabe.ichi[Wakaru, 3] && x2F_Kaiko.ichi[j, 1] > 0)
                        {
							x2F_Kaiko.ichi[j, 7] = 2;
                        }
						if (x2F_Kaiko.ichi[j, 1] < x2F_Kabe.ichi[Wakaru, 1] && x2F_Kaiko.ichi[j, 2] == x2F_Kabe.ichi[Wakaru, 2] && x2F_Kaiko.ichi[j, 3] > x2F_Kabe.ichi[Wakaru, 3] && x2F_Kaiko.ichi[j, 3] > x2F_Kabe.ichi[Wakaru, 1] && x2F_Kaiko.ichi[j, 1] > 0)
                        {
							x2F_Kaiko.ichi[j, 7] = 2;
                        }
                    }
				}



				// Overlap marking for level-2 Y openings on the same column 3 line, assuming the
				// start y is larger than the end y.
				for (j = 1; j <= y2F_Kaiko.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= y2F_Kabe.coun; Wakaru++)
                    {
						if (y2F_Kaiko.ichi[j, 2] < y2F_Kabe.ichi[Wakaru, 2] && y2F_Kaiko.ichi[j, 2] > y2F_Kabe.ichi[Wakaru, 4] && y2F_Kaiko.ichi[j, 3] == y2F_Kabe.ichi[Wakaru, 3] && y2F_Kaiko.ichi[j, 4] < y2F_Kabe.ichi[Wakaru, 4] && y2F_Kaiko.ichi[j, 4] > 0)
                        {
							y2F_Kaiko.ichi[j, 7] = 2;
                        }
						if (y2F_Kaiko.ichi[j, 2] > y2F_Kabe.ichi[Wakaru, 2] && y2F_Kaiko.ichi[j, 4] < y2F_Kabe.ichi[Wakaru, 2] && y2F_Kaiko.ichi[j, 3] == y2F_Kabe.ichi[Wakaru, 3] && y2F_Kaiko.ichi[j, 4] > y2F_Kabe.ichi[Wakaru, 4] && y2F_Kaiko.ichi[j, 4] > 0)
                        {
							y2F_Kaiko.ichi[j, 7] = 2;
                        }
						if (y2F_Kaiko.ichi[j, 2] > y2F_Kabe.ichi[Wakaru, 2] && y2F_Kaiko.ichi[j, 3] == y2F_Kabe.ichi[Wakaru, 3] && y2F_Kaiko.ichi[j, 4] < y2F_Kabe.ichi[Wakaru, 4] && y2F_Kaiko.ichi[j, 4] > 0)
                        {
							y2F_Kaiko.ichi[j, 7] = 2;
                        }
                    }
				}


				// Level-2 wall reports use the same grid conversion and the same threshold of
				// fewer than two pillar hits.
				for (j = 1; j <= x2F_Kabe.coun; j++)
				{
					if (x2F_Kabe.ichi[j, 1] > 0 && x2F_Kabe.ichi[j, 2] > 0 && x2F_Kabe.ichi[j, 6] < 2)
                    {
						bb = (x2F_Kabe.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - x2F_Kabe.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "2階　Y" + y_moji + "通 X" + x_moji + "を始点とするX方向壁が柱に接続していません。\r\n";


						err_F = 0;
                    }
				}



				for (j = 1; j <= y2F_Kabe.coun; j++)
				{
					if (y2F_Kabe.ichi[j, 1] > 0 && y2F_Kabe.ichi[j, 2] > 0 && y2F_Kabe.ichi[j, 6] < 2)
                    {
						bb = (y2F_Kabe.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - y2F_Kabe.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "2階　X" + x_moji + "通 Y" + y_moji + "を始点とするY方向壁が柱に接続していません。\r\n";

						err_F = 0;
                    }
				}


				// Level-2 opening pillar reports; rows with a zero start x or y are skipped.
				for (j = 1; j <= x2F_Kaiko.coun; j++)
				{
					if (x2F_Kaiko.ichi[j, 1] > 0 && x2F_Kaiko.ichi[j, 2] > 0 && x2F_Kaiko.ichi[j, 6] < 2)
                    {
						bb = (x2F_Kaiko.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - x2F_Kaiko.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "2階　Y" + y_moji + "通 X" + x_moji + "を始点とするX方向開口が柱に接続していません。\r\n";

						err_F = 0;
                    }
				}



				for (j = 1; j <= y2F_Kaiko.coun; j++)
				{
					if (y2F_Kaiko.ichi[j, 1] > 0 && y2F_Kaiko.ichi[j, 2] > 0 && y2F_Kaiko.ichi[j, 6] < 2)
                    {
						bb = (y2F_Kaiko.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - y2F_Kaiko.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "2階　X" + x_moji + "通 Y" + y_moji + "を始点とするY方向開口が柱に接続していません。\r\n";

						err_F = 0;
                    }
				}



				// Level-2 overlap reports for the openings marked with 2 above.
				for (j = 1; j <= x2F_Kaiko.coun; j++)
				{
					if (x2F_Kaiko.ichi[j, 1] > 0 && x2F_Kaiko.ichi[j, 2] > 0 && x2F_Kaiko.ichi[j, 7] == 2)
                    {
						bb = (x2F_Kaiko.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - x2F_Kaiko.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "2階　Y" + y_moji + "通 X" + x_moji + "を始点とするX方向開口が壁と重複しています。\r\n";

						err_F = 0;
                    }
				}



				for (j = 1; j <= y2F_Kaiko.coun; j++)
				{
					if (y2F_Kaiko.ichi[j, 1] > 0 && y2F_Kaiko.ichi[j, 2] > 0 && y2F_Kaiko.ichi[j, 7] == 2)
                    {
						bb = (y2F_Kaiko.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - y2F_Kaiko.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "2階　X" + x_moji + "通 Y" + y_moji + "を始点とするY方向開口が壁と重複しています。\r\n";

						err_F = 0;
                    }
				}

				// Level-2 blocks are matched against F2_Yane_1 rectangles, taking columns 5 and 6
				// on an exact match and setting column 7 to 1.
				for (j = 1; j <= F2_Block_1.coun; j++)
				{
					x01 = F2_Block_1.ichi[j, 1];
					y01 = F2_Block_1.ichi[j, 2];
					x02 = F2_Block_1.ichi[j, 3];
					y02 = F2_Block_1.ichi[j, 4];

					F2_Block_1.ichi[j, 7] = 0;
					for (Wakaru = 1; Wakaru <= F2_Yane_1.coun; Wakaru++)
                    {
						if (x01 == F2_Yane_1.ichi[Wakaru, 1] && y01 == F2_Yane_1.ichi[Wakaru, 2] && x02 == F2_Yane_1.ichi[Wakaru, 3] && y02 == F2_Yane_1.ichi[Wakaru, 4])
                        {
							F2_Block_1.ichi[j, 5] = F2_Yane_1.ichi[Wakaru, 5];
							F2_Block_1.ichi[j, 6] = F2_Yane_1.ichi[Wakaru, 6];

							F2_Block_1.ichi[j, 7] = 1;
                        }
                    }
				}

				// Each unmatched level-2 block adds one coordinate-free message.
				for (j = 1; j <= F2_Block_1.coun; j++)
				{
					if (F2_Block_1.ichi[j, 7] == 0)
                    {
						moji = textBox1;
						moji.Text = moji.Text + "2階構造ブロック と2階屋根・3階床矩形とが不一致です。\r\n";

						err_F = 0;
                    }
				}
				//-----
				K2B = new int[21, 5];

				// K2B starts all zero for level 2. Level 4 reallocates it before use, so marks
				// never carry over between levels.
				for (int i = 0; i <= 20; i++)
					for (int jj = 0; jj <= 4; jj++)
						K2B[i, jj] = 0;

				// Marks the level-2 block corners found in F2_Hashira, with the same corner
				// numbering and the same 20-block bound as K1B.
				for (j = 1; j <= F2_Block_1.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F2_Hashira.coun; Wakaru++)
                    {
						x01 = F2_Block_1.ichi[j, 1];
						y01 = F2_Block_1.ichi[j, 2];
						x02 = F2_Block_1.ichi[j, 3];
						y02 = F2_Block_1.ichi[j, 4];
						if (x01 == F2_Hashira.ichi[Wakaru, 1] && y01 == F2_Hashira.ichi[Wakaru, 2])
							K2B[j, 1] = 1;

						if (x01 == F2_Hashira.ichi[Wakaru, 1] && y02 == F2_Hashira.ichi[Wakaru, 2])
							K2B[j, 4] = 1;

						if (x02 == F2_Hashira.ichi[Wakaru, 1] && y02 == F2_Hashira.ichi[Wakaru, 2])
							K2B[j, 3] = 1;

						if (x02 == F2_Hashira.ichi[Wakaru, 1] && y01 == F2_Hashira.ichi[Wakaru, 2])
							K2B[j, 2] = 1;
                    }
				}

				x01_d = "";
				y01_d = "";
				x02_d = "";
				y02_d = "";
				// Reports each unmarked level-2 corner separately, up to four lines per block.
				for (j = 1; j <= F2_Block_1.coun; j++)
				{
					if (K2B[j, 1] == 0)
                    {
						x01 = F2_Block_1.ichi[j, 1];
						y01 = F2_Block_1.ichi[j, 2];
						x02 = F2_Block_1.ichi[j, 3];
						y02 = F2_Block_1.ichi[j, 4];
						bb = (x01 - 72) / 36d;
						x01_d = bb.ToString();
						bb = (1008 - y01) / 36d;
						y01_d = bb.ToString();
						bb = (x02 - 72) / 36d;
						x02_d = bb.ToString();
						bb = (1008 - y02) / 36d;
						y02_d = bb.ToString();
						moji = textBox1;
						moji.Text = moji.Text + "2階構造ブロックX" + x01_d + ",Y" + y01_d + "の隅部に柱がありません。\r\n";

						err_F = 0;
                    }

					if (K2B[j, 4] == 0)
                    {
						x01 = F2_Block_1.ichi[j, 1];
						y01 = F2_Block_1.ichi[j, 2];
						x02 = F2_Block_1.ichi[j, 3];
						y02 = F2_Block_1.ichi[j, 4];
						bb = (x01 - 72) / 36d;
						x01_d = bb.ToString();
						bb = (1008 - y01) / 36d;
						y01_d = bb.ToString();
						bb = (x02 - 72) / 36d;
						x02_d = bb.ToString();
						bb = (1008 - y02) / 36d;
						y02_d = bb.ToString();
						moji = textBox1;
						moji.Text = moji.Text + "2階構造ブロックX" + x01_d + ",Y" + y02_d + "の隅部に柱がありません。\r\n";

						err_F = 0;
                    }
					if (K2B[j, 3] == 0)
                    {
						x01 = F2_Block_1.ichi[j, 1];
						y01 = F2_Block_1.ichi[j, 2];
						x02 = F2_Block_1.ichi[j, 3];
						y02 = F2_Block_1.ichi[j, 4];
						bb = (x01 - 72) / 36d;
						x01_d = bb.ToString();
						bb = (1008 - y01) / 36d;
						y01_d = bb.ToString();
						bb = (x02 - 72) / 36d;
						x02_d = bb.ToString();
						bb = (1008 - y02) / 36d;
						y02_d = bb.ToString();
						moji = textBox1;
						moji.Text = moji.Text + "2階構造ブロックX" + x02_d + ",Y" + y02_d + "の隅部に柱がありません。\r\n";

						err_F = 0;
                    }
					if (K2B[j, 2] == 0)
                    {
						x01 = F2_Block_1.ichi[j, 1];
						y01 = F2_Block_1.ichi[j, 2];
						x02 = F2_Block_1.ichi[j, 3];
						y02 = F2_Block_1.ichi[j, 4];
						bb = (x01 - 72) / 36d;
						x01_d = bb.ToString();
						bb = (1008 - y01) / 36d;
						y01_d = bb.ToString();
						bb = (x02 - 72) / 36d;
						x02_d = bb.ToString();
						bb = (1008 - y02) / 36d;
						y02_d = bb.ToString();
						moji = textBox1;
						moji.Text = moji.Text + "2階構造ブロックX" + x02_d + ",Y" + y01_d + "の隅部に柱がありません。\r\n";

						err_F = 0;
                    }
				}

			}

			// Level 3 reuses K1B. It is reallocated before use, so level-1 marks cannot leak into
			// this level's corner check.
			if (!(Flag.Kaisuu < 3))
			{
				//3階
				for (j = 1; j <= x3F_Kabe.coun; j++)
				{
					// Clears the scratch columns of the level-3 tables before counting.
					x3F_Kabe.ichi[j, 6] = 0;
					x3F_Kabe.ichi[j, 7] = 0;
				}
				for (j = 1; j <= y3F_Kabe.coun; j++)
				{
					y3F_Kabe.ichi[j, 6] = 0;
					y3F_Kabe.ichi[j, 7] = 0;
				}
				for (j = 1; j <= x3F_Kaiko.coun; j++)
				{
					x3F_Kaiko.ichi[j, 6] = 0;
					x3F_Kaiko.ichi[j, 7] = 0;

				}
				for (j = 1; j <= y3F_Kaiko.coun; j++)
				{
					y3F_Kaiko.ichi[j, 6] = 0;
					y3F_Kaiko.ichi[j, 7] = 0;
				}


				// Pillar counting for level-3 X walls against F3_Hashira, first at the start point
				// and then at the end point.
				for (j = 1; j <= x3F_Kabe.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F3_Hashira.coun; Wakaru++)
                    {
						if (x3F_Kabe.ichi[j, 1] == F3_Hashira.ichi[Wakaru, 1] && x3F_Kabe.ichi[j, 2] == F3_Hashira.ichi[Wakaru, 2])
                        {
							x3F_Kabe.ichi[j, 6] += 1;
                        }
                    }
				}


				//始点終点が同じ

				for (j = 1; j <= x3F_Kabe.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F3_Hashira.coun; Wakaru++)
                    {
						if (x3F_Kabe.ichi[j, 3] == F3_Hashira.ichi[Wakaru, 1] && x3F_Kabe.ichi[j, 4] == F3_Hashira.ichi[Wakaru, 2])
                        {
							x3F_Kabe.ichi[j, 6] += 1;
                        }
                    }
				}

				// Pillar counting for level-3 Y walls, start and end.
				for (j = 1; j <= y3F_Kabe.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F3_Hashira.coun; Wakaru++)
                    {
						if (y3F_Kabe.ichi[j, 1] == F3_Hashira.ichi[Wakaru, 1] && y3F_Kabe.ichi[j, 2] == F3_Hashira.ichi[Wakaru, 2])
                        {
							y3F_Kabe.ichi[j, 6] += 1;
                        }
                    }
				}

				for (j = 1; j <= y3F_Kabe.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F3_Hashira.coun; Wakaru++)
                    {
						if (y3F_Kabe.ichi[j, 3] == F3_Hashira.ichi[Wakaru, 1] && y3F_Kabe.ichi[j, 4] == F3_Hashira.ichi[Wakaru, 2])
                        {
							y3F_Kabe.ichi[j, 6] += 1;
                        }
                    }
				}


				// Level-3 X openings count their start match once and add one per end match.
				for (j = 1; j <= x3F_Kaiko.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F3_Hashira.coun; Wakaru++)
                    {
						if (x3F_Kaiko.ichi[j, 1] == F3_Hashira.ichi[Wakaru, 1] && x3F_Kaiko.ichi[j, 2] == F3_Hashira.ichi[Wakaru, 2])
                        {
							x3F_Kaiko.ichi[j, 6] = 1;
                        }
                    }
				}


				for (j = 1; j <= x3F_Kaiko.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F3_Hashira.coun; Wakaru++)
                    {
						if (x3F_Kaiko.ichi[j, 3] == F3_Hashira.ichi[Wakaru, 1] && x3F_Kaiko.ichi[j, 4] == F3_Hashira.ichi[Wakaru, 2])
                        {
							x3F_Kaiko.ichi[j, 6] += 1;
                        }
                    }
				}


				// Fixed scan of rows 1 to 100 for y3F_Kaiko, the same as on the lower levels.
				for (j = 1; j <= 100; j++)
				{
					for (Wakaru = 1; Wakaru <= F3_Hashira.coun; Wakaru++)
                    {
						if (y3F_Kaiko.ichi[j, 1] == F3_Hashira.ichi[Wakaru, 1] && y3F_Kaiko.ichi[j, 2] == F3_Hashira.ichi[Wakaru, 2])
                        {
							y3F_Kaiko.ichi[j, 6] = 1;
                        }
                    }
				}


				for (j = 1; j <= 100; j++)
				{
					for (Wakaru = 1; Wakaru <= F3_Hashira.coun; Wakaru++)
                    {
						if (y3F_Kaiko.ichi[j, 3] == F3_Hashira.ichi[Wakaru, 1] && y3F_Kaiko.ichi[j, 4] == F3_Hashira.ichi[Wakaru, 2])
                        {
							y3F_Kaiko.ichi[j, 6] += 1;
                        }
                    }
				}



				//始点終点が壁と同じ開口

				for (j = 1; j <= x3F_Kaiko.coun; j++)
				{
					// Overlap marking for level-3 X openings against x3F_Kabe.
					for (Wakaru = 1; Wakaru <= x3F_Kabe.coun; Wakaru++)
                    {
						if (x3F_Kaiko.ichi[j, 1] < x3F_Kabe.ichi[Wakaru, 1] && x3F_Kaiko.ichi[j, 3] > x3F_Kabe.ichi[Wakaru, 1] && x3F_Kaiko.ichi[j, 2] == x3F_Kabe.ichi[Wakaru, 2] && x3F_Kaiko.ichi[j, 3] < x3F_Kabe.ichi[Wakaru, 3] && x3F_Kaiko.ichi[j, 1] > 0)
                        {
							x3F_Kaiko.ichi[j, 7] = 2;
                        }
						if (x3F_Kaiko.ichi[j, 1] > x3F_Kabe.ichi[Wakaru, 1] && x3F_Kaiko.ichi[j, 1] < x3F_Kabe.ichi[Wakaru, 3] && x3F_Kaiko.ichi[j, 2] == x3F_Kabe.ichi[Wakaru, 2] && x3F_Kaiko.ichi[j, 3] > x3F_Kabe.ichi[Wakaru, 3] && x3F_Kaiko.ichi[j, 1] > 0)
                        {
							x3F_Kaiko.ichi[j, 7] = 2;
                        }
						if (x3F_Kaiko.ichi[j, 1] < x3F_Kabe.ichi[Wakaru, 1] && x3F_Kaiko.ichi[j, 2] == x3F_Kabe.ichi[Wakaru, 2] && x3F_Kaiko.ichi[j, 3] > x3F_Kabe.ichi[Wakaru, 3] && x3F_Kaiko.ichi[j, 3] > x3F_Kabe.ichi[Wakaru, 1] && x3F_Kaiko.ichi[j, 1] > 0)
                        {
							x3F_Kaiko.ichi[j, 7] = 2;
                        }
                    }
				}



				// Overlap marking for level-3 Y openings against y3F_Kabe.
				for (j = 1; j <= y3F_Kaiko.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= y3F_Kabe.coun; Wakaru++)
                    {
						if (y3F_Kaiko.ichi[j, 2] < y3F_Kabe.ichi[Wakaru, 2] && y3F_Kaiko.ichi[j, 2] > y3F_Kabe.ichi[Wakaru, 4] && y3F_Kaiko.ichi[j, 3] == y3F_Kabe.ichi[Wakaru, 3] && y3F_Kaiko.ichi[j, 4] < y3F_Kabe.ichi[Wakaru, 4] && y3F_Kaiko.ichi[j, 4] > 0)
                        {
							y3F_Kaiko.ichi[j, 7] = 2;
                        }
						if (y3F_Kaiko.ichi[j, 2] > y3F_Kabe.ichi[Wakaru, 2] && y3F_Kaiko.ichi[j, 4] < y3F_Kabe.ichi[Wakaru, 2] && y3F_Kaiko.ichi[j, 3] == y3F_Kabe.ichi[Wakaru, 3] && y3F_Kaiko.ichi[j, 4] > y3F_Kabe.ichi[Wakaru, 4] && y3F_Kaiko.ichi[j, 4] > 0)
                        {
							y3F_Kaiko.ichi[j, 7] = 2;
                        }
						if (y3F_Kaiko.ichi[j, 2] > y3F_Kabe.ichi[Wakaru, 2] && y3F_Kaiko.ichi[j, 3] == y3F_Kabe.ichi[Wakaru, 3] && y3F_Kaiko.ichi[j, 4] < y3F_Kabe.ichi[Wakaru, 4] && y3F_Kaiko.ichi[j, 4] > 0)
                        {
							y3F_Kaiko.ichi[j, 7] = 2;
                        }
                    }
				}


				// Level-3 reports for walls and openings, each line prefixed with the level number
				// in its text.
				for (j = 1; j <= x3F_Kabe.coun; j++)
				{
					if (x3F_Kabe.ichi[j, 1] > 0 && x3F_Kabe.ichi[j, 2] > 0 && x3F_Kabe.ichi[j, 6] < 2)
                    {
						bb = (x3F_Kabe.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - x3F_Kabe.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "3階　Y" + y_moji + "通 X" + x_moji + "を始点とするX方向壁が柱に接続していません。\r\n";


						err_F = 0;
                    }
				}



				for (j = 1; j <= y3F_Kabe.coun; j++)
				{
					if (y3F_Kabe.ichi[j, 1] > 0 && y3F_Kabe.ichi[j, 2] > 0 && y3F_Kabe.ichi[j, 6] < 2)
                    {
						bb = (y3F_Kabe.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - y3F_Kabe.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "3階　X" + x_moji + "通 Y" + y_moji + "を始点とするY方向壁が柱に接続していません。\r\n";


						err_F = 0;
                    }
				}


				for (j = 1; j <= x3F_Kaiko.coun; j++)
				{
					if (x3F_Kaiko.ichi[j, 1] > 0 && x3F_Kaiko.ichi[j, 2] > 0 && x3F_Kaiko.ichi[j, 6] < 2)
                    {
						bb = (x3F_Kaiko.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - x3F_Kaiko.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "3階　Y" + y_moji + "通 X" + x_moji + "を始点とするX方向開口が柱に接続していません。\r\n";


						err_F = 0;
                    }
				}



				for (j = 1; j <= y3F_Kaiko.coun; j++)
				{
					if (y3F_Kaiko.ichi[j, 1] > 0 && y3F_Kaiko.ichi[j, 2] > 0 && y3F_Kaiko.ichi[j, 6] < 2)
                    {
						bb = (y3F_Kaiko.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - y3F_Kaiko.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "3階　X" + x_moji + "通 Y" + y_moji + "を始点とするY方向開口が柱に接続していません。\r\n";


						err_F = 0;
                    }
				}



				// Level-3 overlap reports for the openings marked with 2.
				for (j = 1; j <= x3F_Kaiko.coun; j++)
				{
					if (x3F_Kaiko.ichi[j, 1] > 0 && x3F_Kaiko.ichi[j, 2] > 0 && x3F_Kaiko.ichi[j, 7] == 2)
                    {
						bb = (x3F_Kaiko.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - x3F_Kaiko.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "3階　Y" + y_moji + "通 X" + x_moji + "を始点とするX方向開口が壁と重複しています。\r\n";


						err_F = 0;
                    }
				}



				for (j = 1; j <= y3F_Kaiko.coun; j++)
				{
					if (y3F_Kaiko.ichi[j, 1] > 0 && y3F_Kaiko.ichi[j, 2] > 0 && y3F_Kaiko.ichi[j, 7] == 2)
                    {
						bb = (y3F_Kaiko.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - y3F_Kaiko.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "3階　X" + x_moji + "通 Y" + y_moji + "を始点とするY方向開口が壁と重複しています。\r\n";



						err_F = 0;
                    }
				}

				// Level-3 blocks are matched exactly against F3_Yane_1, and the matching
				// rectangle's columns 5 and 6 are copied across.
				for (j = 1; j <= F3_Block_1.coun; j++)
				{
					x01 = F3_Block_1.ichi[j, 1];
					y01 = F3_Block_1.ichi[j, 2];
					x02 = F3_Block_1.ichi[j, 3];
					y02 = F3_Block_1.ichi[j, 4];

					F3_Block_1.ichi[j, 7] = 0;
					for (Wakaru = 1; Wakaru <= F3_Yane_1.coun; Wakaru++)
                    {
						if (x01 == F3_Yane_1.ichi[Wakaru, 1] && y01 == F3_Yane_1.ichi[Wakaru, 2] && x02 == F3_Yane_1.ichi[Wakaru, 3] && y02 == F3_Yane_1.ichi[Wakaru, 4])
                        {
							F3_Block_1.ichi[j, 5] = F3_Yane_1.ichi[Wakaru, 5];
							F3_Block_1.ichi[j, 6] = F3_Yane_1.ichi[Wakaru, 6];

							F3_Block_1.ichi[j, 7] = 1;
                        }
                    }
				}

				for (j = 1; j <= F3_Block_1.coun; j++)
				{
					if (F3_Block_1.ichi[j, 7] == 0)
                    {
						moji = textBox1;
						moji.Text = moji.Text + "3階構造ブロック と3階屋根・4階床矩形とが不一致です。\r\n";

						err_F = 0;
                    }
				}
				//-----
				K1B = new int[21, 5];
				for (int i = 0; i <= 20; i++)
					for (int jj = 0; jj <= 4; jj++)
						K1B[i, jj] = 0;

				// Corner marking for level 3 in the reallocated K1B, against F3_Hashira.
				for (j = 1; j <= F3_Block_1.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F3_Hashira.coun; Wakaru++)
                    {
						x01 = F3_Block_1.ichi[j, 1];
						y01 = F3_Block_1.ichi[j, 2];
						x02 = F3_Block_1.ichi[j, 3];
						y02 = F3_Block_1.ichi[j, 4];
						if (x01 == F3_Hashira.ichi[Wakaru, 1] && y01 == F3_Hashira.ichi[Wakaru, 2])
							K1B[j, 1] = 1;

						if (x01 == F3_Hashira.ichi[Wakaru, 1] && y02 == F3_Hashira.ichi[Wakaru, 2])
							K1B[j, 4] = 1;

						if (x02 == F3_Hashira.ichi[Wakaru, 1] && y02 == F3_Hashira.ichi[Wakaru, 2])
							K1B[j, 3] = 1;

						if (x02 == F3_Hashira.ichi[Wakaru, 1] && y01 == F3_Hashira.ichi[Wakaru, 2])
							K1B[j, 2] = 1;
                    }
				}

				x01_d = "";
				y01_d = "";
				x02_d = "";
				y02_d = "";
				// One message for each level-3 corner without a pillar.
				for (j = 1; j <= F3_Block_1.coun; j++)
				{
					if (K1B[j, 1] == 0)
                    {
						x01 = F3_Block_1.ichi[j, 1];
						y01 = F3_Block_1.ichi[j, 2];
						x02 = F3_Block_1.ichi[j, 3];
						y02 = F3_Block_1.ichi[j, 4];
						bb = (x01 - 72) / 36d;
						x01_d = bb.ToString();
						bb = (1008 - y01) / 36d;
						y01_d = bb.ToString();
						bb = (x02 - 72) / 36d;
						x02_d = bb.ToString();
						bb = (1008 - y02) / 36d;
						y02_d = bb.ToString();
						moji = textBox1;
						moji.Text = moji.Text + "3階構造ブロックX" + x01_d + ",Y" + y01_d + "の隅部に柱がありません。\r\n";

						err_F = 0;
                    }

					if (K1B[j, 4] == 0)
                    {
						x01 = F3_Block_1.ichi[j, 1];
						y01 = F3_Block_1.ichi[j, 2];
						x02 = F3_Block_1.ichi[j, 3];
						y02 = F3_Block_1.ichi[j, 4];
						bb = (x01 - 72) / 36d;
						x01_d = bb.ToString();
						bb = (1008 - y01) / 36d;
						y01_d = bb.ToString();
						bb = (x02 - 72) / 36d;
						x02_d = bb.ToString();
						bb = (1008 - y02) / 36d;
						y02_d = bb.ToString();
						moji = textBox1;
						moji.Text = moji.Text + "3階構造ブロックX" + x01_d + ",Y" + y02_d + "の隅部に柱がありません。\r\n";

						err_F = 0;
                    }
					if (K1B[j, 3] == 0)
                    {
						x01 = F3_Block_1.ichi[j, 1];
						y01 = F3_Block_1.ichi[j, 2];
						x02 = F3_Block_1.ichi[j, 3];
						y02 = F3_Block_1.ichi[j, 4];
						bb = (x01 - 72) / 36d;
						x01_d = bb.ToString();
						bb = (1008 - y01) / 36d;
						y01_d = bb.ToString();
						bb = (x02 - 72) / 36d;
						x02_d = bb.ToString();
						bb = (1008 - y02) / 36d;
						y02_d = bb.ToString();
						moji = textBox1;
						moji.Text = moji.Text + "3階構造ブロックX" + x02_d + ",Y" + y02_d + "の隅部に柱がありません。\r\n";

						err_F = 0;
                    }
					if (K1B[j, 2] == 0)
                    {
						x01 = F3_Block_1.ichi[j, 1];
						y01 = F3_Block_1.ichi[j, 2];
						x02 = F3_Block_1.ichi[j, 3];
						y02 = F3_Block_1.ichi[j, 4];
						bb = (x01 - 72) / 36d;
						x01_d = bb.ToString();
						bb = (1008 - y01) / 36d;
						y01_d = bb.ToString();
						bb = (x02 - 72) / 36d;
						x02_d = bb.ToString();
						bb = (1008 - y02) / 36d;
						y02_d = bb.ToString();
						moji = textBox1;
						moji.Text = moji.Text + "3階構造ブロックX" + x02_d + ",Y" + y01_d + "の隅部に柱がありません。\r\n";

						err_F = 0;
                    }
				}
			}

			// Level 4 runs only when Flag.Kaisuu is 4 or more and reuses K2B, which is reallocated
			// below.
			if (!(Flag.Kaisuu < 4))
			{
				//4階
				for (j = 1; j <= x4F_Kabe.coun; j++)
				{
					// Clears the scratch columns of the level-4 tables.
					x4F_Kabe.ichi[j, 6] = 0;
					x4F_Kabe.ichi[j, 7] = 0;
				}
				for (j = 1; j <= y4F_Kabe.coun; j++)
				{
					y4F_Kabe.ichi[j, 6] = 0;
					y4F_Kabe.ichi[j, 7] = 0;
				}
				for (j = 1; j <= x4F_Kaiko.coun; j++)
				{
					x4F_Kaiko.ichi[j, 6] = 0;
					x4F_Kaiko.ichi[j, 7] = 0;
				}
				for (j = 1; j <= y4F_Kaiko.coun; j++)
				{
					y4F_Kaiko.ichi[j, 6] = 0;
					y4F_Kaiko.ichi[j, 7] = 0;
				}


				// Start and end pillar counts for level-4 walls against F4_Hashira.
				for (j = 1; j <= x4F_Kabe.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F4_Hashira.coun; Wakaru++)
                    {
						if (x4F_Kabe.ichi[j, 1] == F4_Hashira.ichi[Wakaru, 1] && x4F_Kabe.ichi[j, 2] == F4_Hashira.ichi[Wakaru, 2])
                        {
							x4F_Kabe.ichi[j, 6] += 1;
                        }
                    }
				}

				for (j = 1; j <= x4F_Kabe.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F4_Hashira.coun; Wakaru++)
					{
						if (x4F_Kabe.ichi[j, 3] == F4_Hashira.ichi[Wakaru, 1] && x4F_Kabe.ichi[j, 4] == F4_Hashira.ichi[Wakaru, 2])
                        {
							x4F_Kabe.ichi[j, 6] += 1;
                        }
                    }
				}

				for (j = 1; j <= y4F_Kabe.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F4_Hashira.coun; Wakaru++)
					{
						if (y4F_Kabe.ichi[j, 1] == F4_Hashira.ichi[Wakaru, 1] && y4F_Kabe.ichi[j, 2] == F4_Hashira.ichi[Wakaru, 2])
                        {
							y4F_Kabe.ichi[j, 6] += 1;
                        }
                    }
				}

				for (j = 1; j <= y4F_Kabe.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F4_Hashira.coun; Wakaru++)
					{
						if (y4F_Kabe.ichi[j, 3] == F4_Hashira.ichi[Wakaru, 1] && y4F_Kabe.ichi[j, 4] == F4_Hashira.ichi[Wakaru, 2])
                        {
							y4F_Kabe.ichi[j, 6] += 1;
                        }
                    }
				}


				// Level-4 opening counts: assignment at the start and addition at the end.
				for (j = 1; j <= x4F_Kaiko.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F4_Hashira.coun; Wakaru++)
					{
						if (x4F_Kaiko.ichi[j, 1] == F4_Hashira.ichi[Wakaru, 1] && x4F_Kaiko.ichi[j, 2] == F4_Hashira.ichi[Wakaru, 2])
                        {
							x4F_Kaiko.ichi[j, 6] = 1;
                        }
                    }
				}

				for (j = 1; j <= x4F_Kaiko.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F4_Hashira.coun; Wakaru++)
					{
						if (x4F_Kaiko.ichi[j, 3] == F4_Hashira.ichi[Wakaru, 1] && x4F_Kaiko.ichi[j, 4] == F4_Hashira.ichi[Wakaru, 2])
                        {
							x4F_Kaiko.ichi[j, 6] += 1;
                        }
                    }
				}


				// Fixed scan of rows 1 to 100 for y4F_Kaiko.
				for (j = 1; j <= 100; j++)
				{
					for (Wakaru = 1; Wakaru <= F4_Hashira.coun; Wakaru++)
					{
						if (y4F_Kaiko.ichi[j, 1] == F4_Hashira.ichi[Wakaru, 1] && y4F_Kaiko.ichi[j, 2] == F4_Hashira.ichi[Wakaru, 2])
                        {
							y4F_Kaiko.ichi[j, 6] = 1;
                        }
                    }
				}


				for (j = 1; j <= 100; j++)
				{
					for (Wakaru = 1; Wakaru <= F4_Hashira.coun; Wakaru++)
					{
						if (y4F_Kaiko.ichi[j, 3] == F4_Hashira.ichi[Wakaru, 1] && y4F_Kaiko.ichi[j, 4] == F4_Hashira.ichi[Wakaru, 2])
                        {
							y4F_Kaiko.ichi[j, 6] += 1;
                        }
                    }
				}



				//始点終点が壁と同じ開口



				for (j = 1; j <= x4F_Kaiko.coun; j++)
				{
					// Overlap marking for level-4 X openings on equal column 2.
					for (Wakaru = 1; Wakaru <= x4F_Kabe.coun; Wakaru++)
					{
						if (x4F_Kaiko.ichi[j, 1] < x4F_Kabe.ichi[Wakaru, 1] && x4F_Kaiko.ichi[j, 3] > x4F_Kabe.ichi[Wakaru, 1] && x4F_Kaiko.ichi[j, 2] == x4F_Kabe.ichi[Wakaru, 2] && x4F_Kaiko.ichi[j, 3] < x4F_Kabe.ichi[Wakaru, 3] && x4F_Kaiko.ichi[j, 1] > 0)
                        {
							x4F_Kaiko.ichi[j, 7] = 2;
                        }
						if (x4F_Kaiko.ichi[j, 1] > x4F_Kabe.ichi[Wakaru, 1] && x4F_Kaiko.ichi[j, 1] < x4F_Kabe.ichi[Wakaru, 3] && x4F_Kaiko.ichi[j, 2] == x4F_Kabe.ichi[Wakaru, 2] && x4F_Kaiko.ichi[j, 3] > x4F_Kabe.ichi[Wakaru, 3] && x4F_Kaiko.ichi[j, 1] > 0)
                        {
							x4F_Kaiko.ichi[j, 7] = 2;
                        }
						if (x4F_Kaiko.ichi[j, 1] < x4F_Kabe.ichi[Wakaru, 1] && x4F_Kaiko.ichi[j, 2] == x4F_Kabe.ichi[Wakaru, 2] && x4F_Kaiko.ichi[j, 3] > x4F_Kabe.ichi[Wakaru, 3] && x4F_Kaiko.ichi[j, 3] > x4F_Kabe.ichi[Wakaru, 1] && x4F_Kaiko.ichi[j, 1] > 0)
                        {
							x4F_Kaiko.ichi[j, 7] = 2;
                        }
                    }
				}



				// Overlap marking for level-4 Y openings on equal column 3.
				for (j = 1; j <= y4F_Kaiko.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= y4F_Kabe.coun; Wakaru++)
					{
						if (y4F_Kaiko.ichi[j, 2] < y4F_Kabe.ichi[Wakaru, 2] && y4F_Kaiko.ichi[j, 2] > y4F_Kabe.ichi[Wakaru, 4] && y4F_Kaiko.ichi[j, 3] == y4F_Kabe.ichi[Wakaru, 3] && y4F_Kaiko.ichi[j, 4] < y4F_Kabe.ichi[Wakaru, 4] && y4F_Kaiko.ichi[j, 4] > 0)
                        {
							y4F_Kaiko.ichi[j, 7] = 2;
                        }
						if (y4F_Kaiko.ichi[j, 2] > y4F_Kabe.ichi[Wakaru, 2] && y4F_Kaiko.ichi[j, 4] < y4F_Kabe.ichi[Wakaru, 2] && y4F_Kaiko.ichi[j, 3] == y4F_Kabe.ichi[Wakaru, 3] && y4F_Kaiko.ichi[j, 4] > y4F_Kabe.ichi[Wakaru, 4] && y4F_Kaiko.ichi[j, 4] > 0)
                        {
							y4F_Kaiko.ichi[j, 7] = 2;
                        }
						if (y4F_Kaiko.ichi[j, 2] > y4F_Kabe.ichi[Wakaru, 2] && y4F_Kaiko.ichi[j, 3] == y4F_Kabe.ichi[Wakaru, 3] && y4F_Kaiko.ichi[j, 4] < y4F_Kabe.ichi[Wakaru, 4] && y4F_Kaiko.ichi[j, 4] > 0)
                        {
							y4F_Kaiko.ichi[j, 7] = 2;
                        }
                    }
				}


				// Level-4 pillar-connection reports for walls and openings.
				for (j = 1; j <= x4F_Kabe.coun; j++)
				{
					if (x4F_Kabe.ichi[j, 1] > 0 && x4F_Kabe.ichi[j, 2] > 0 && x4F_Kabe.ichi[j, 6] < 2)
					{
						bb = (x4F_Kabe.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - x4F_Kabe.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "4階　Y" + y_moji + "通 X" + x_moji + "を始点とするX方向壁が柱に接続していません。\r\n";


						err_F = 0;
					}
				}

				for (j = 1; j <= y4F_Kabe.coun; j++)
				{
					if (y4F_Kabe.ichi[j, 1] > 0 && y4F_Kabe.ichi[j, 2] > 0 && y4F_Kabe.ichi[j, 6] < 2)
					{
						bb = (y4F_Kabe.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - y4F_Kabe.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "4階　X" + x_moji + "通 Y" + y_moji + "を始点とするY方向壁が柱に接続していません。\r\n";


						err_F = 0;
					}
				}

				for (j = 1; j <= x4F_Kaiko.coun; j++)
				{
					if (x4F_Kaiko.ichi[j, 1] > 0 && x4F_Kaiko.ichi[j, 2] > 0 && x4F_Kaiko.ichi[j, 6] < 2)
					{
						bb = (x4F_Kaiko.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - x4F_Kaiko.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "4階　Y" + y_moji + "通 X" + x_moji + "を始点とするX方向開口が柱に接続していません。\r\n";


						err_F = 0;
					}
				}


				for (j = 1; j <= y4F_Kaiko.coun; j++)
				{
					if (y4F_Kaiko.ichi[j, 1] > 0 && y4F_Kaiko.ichi[j, 2] > 0 && y4F_Kaiko.ichi[j, 6] < 2)
					{
						bb = (y4F_Kaiko.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - y4F_Kaiko.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "4階　X" + x_moji + "通 Y" + y_moji + "を始点とするY方向開口が柱に接続していません。\r\n";

						err_F = 0;
					}
				}


				// Level-4 overlap reports.
				for (j = 1; j <= x4F_Kaiko.coun; j++)
				{
					if (x4F_Kaiko.ichi[j, 1] > 0 && x4F_Kaiko.ichi[j, 2] > 0 && x4F_Kaiko.ichi[j, 7] == 2)
					{
						bb = (x4F_Kaiko.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - x4F_Kaiko.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "4階　Y" + y_moji + "通 X" + x_moji + "を始点とするX方向開口が壁と重複しています。\r\n";


						err_F = 0;
					}
				}

				for (j = 1; j <= y4F_Kaiko.coun; j++)
				{
					if (y4F_Kaiko.ichi[j, 1] > 0 && y4F_Kaiko.ichi[j, 2] > 0 && y4F_Kaiko.ichi[j, 7] == 2)
					{
						bb = (y4F_Kaiko.ichi[j, 1] - 72) / 36d;
						x_moji = bb.ToString();

						bb = (1008 - y4F_Kaiko.ichi[j, 2]) / 36d;
						y_moji = bb.ToString();

						moji = textBox1;
						moji.Text = moji.Text + "4階　X" + x_moji + "通 Y" + y_moji + "を始点とするY方向開口が壁と重複しています。\r\n";



						err_F = 0;
					}
				}

				// Level-4 blocks are matched exactly against F4_Yane_1 rectangles, copying columns
				// 5 and 6.
				for (j = 1; j <= F4_Block_1.coun; j++)
				{
					x01 = F4_Block_1.ichi[j, 1];
					y01 = F4_Block_1.ichi[j, 2];
					x02 = F4_Block_1.ichi[j, 3];
					y02 = F4_Block_1.ichi[j, 4];

					F4_Block_1.ichi[j, 7] = 0;
					for (Wakaru = 1; Wakaru <= F4_Yane_1.coun; Wakaru++)
                    {
						if (x01 == F4_Yane_1.ichi[Wakaru, 1] && y01 == F4_Yane_1.ichi[Wakaru, 2] && x02 == F4_Yane_1.ichi[Wakaru, 3] && y02 == F4_Yane_1.ichi[Wakaru, 4])
                        {
							F4_Block_1.ichi[j, 5] = F4_Yane_1.ichi[Wakaru, 5];
							F4_Block_1.ichi[j, 6] = F4_Yane_1.ichi[Wakaru, 6];

							F4_Block_1.ichi[j, 7] = 1;
                        }
                    }
				}

				for (j = 1; j <= F4_Block_1.coun; j++)
				{
					if (F4_Block_1.ichi[j, 7] == 0)
                    {
						moji = textBox1;
						moji.Text = moji.Text + "4階構造ブロック と4階屋根・床矩形とが不一致です。\r\n";

						err_F = 0;
                    }
				}
				//-----
				K2B = new int[21, 5];
				for (int i = 0; i <= 20; i++)
					for (int jj = 0; jj <= 4; jj++)
						K2B[i, jj] = 0;

				// Corner marking for level 4 in K2B, against F4_Hashira.
				for (j = 1; j <= F4_Block_1.coun; j++)
				{
					for (Wakaru = 1; Wakaru <= F4_Hashira.coun; Wakaru++)
                    {
						x01 = F4_Block_1.ichi[j, 1];
						y01 = F4_Block_1.ichi[j, 2];
						x02 = F4_Block_1.ichi[j, 3];
						y02 = F4_Block_1.ichi[j, 4];
						if (x01 == F4_Hashira.ichi[Wakaru, 1] && y01 == F4_Hashira.ichi[Wakaru, 2])
							K2B[j, 1] = 1;

						if (x01 == F4_Hashira.ichi[Wakaru, 1] && y02 == F4_Hashira.ichi[Wakaru, 2])
							K2B[j, 4] = 1;

						if (x02 == F4_Hashira.ichi[Wakaru, 1] && y02 == F4_Hashira.ichi[Wakaru, 2])
							K2B[j, 3] = 1;

						if (x02 == F4_Hashira.ichi[Wakaru, 1] && y01 == F4_Hashira.ichi[Wakaru, 2])
							K2B[j, 2] = 1;
                    }
				}

				x01_d = "";
				y01_d = "";
				x02_d = "";
				y02_d = "";
				// One message for each level-4 corner without a pillar, after which the overall
				// result is decided.
				for (j = 1; j <= F4_Block_1.coun; j++)
				{
					if (K2B[j, 1] == 0)
                    {
						x01 = F4_Block_1.ichi[j, 1];
						y01 = F4_Block_1.ichi[j, 2];
						x02 = F4_Block_1.ichi[j, 3];
						y02 = F4_Block_1.ichi[j, 4];
						bb = (x01 - 72) / 36d;
						x01_d = bb.ToString();
						bb = (1008 - y01) / 36d;
						y01_d = bb.ToString();
						bb = (x02 - 72) / 36d;
						x02_d = bb.ToString();
						bb = (1008 - y02) / 36d;
						y02_d = bb.ToString();
						moji = textBox1;
						moji.Text = moji.Text + "4階構造ブロックX" + x01_d + ",Y" + y01_d + "の隅部に柱がありません。\r\n";

						err_F = 0;
                    }

					if (K2B[j, 4] == 0)
                    {
						x01 = F4_Block_1.ichi[j, 1];
						y01 = F4_Block_1.ichi[j, 2];
						x02 = F4_Block_1.ichi[j, 3];
						y02 = F4_Block_1.ichi[j, 4];
						bb = (x01 - 72) / 36d;
						x01_d = bb.ToString();
						bb = (1008 - y01) / 36d;
						y01_d = bb.ToString();
						bb = (x02 - 72) / 36d;
						x02_d = bb.ToString();
						bb = (1008 - y02) / 36d;
						y02_d = bb.ToString();
						moji = textBox1;
						moji.Text = moji.Text + "4階構造ブロックX" + x01_d + ",Y" + y02_d + "の隅部に柱がありません。\r\n";

						err_F = 0;
                    }
					if (K2B[j, 3] == 0)
                    {
						x01 = F4_Block_1.ichi[j, 1];
						y01 = F4_Block_1.ichi[j, 2];
						x02 = F4_Block_1.ichi[j, 3];
						y02 = F4_Block_1.ichi[j, 4];
						bb = (x01 - 72) / 36d;
						x01_d = bb.ToString();
						bb = (1008 - y01) / 36d;
						y01_d = bb.ToString();
						bb = (x02 - 72) / 36d;
						x02_d = bb.ToString();
						bb = (1008 - y02) / 36d;
						y02_d = bb.ToString();
						moji = textBox1;
						moji.Text = moji.Text + "4階構造ブロックX" + x02_d + ",Y" + y02_d + "の隅部に柱がありません。\r\n";

						err_F = 0;
                    }
					if (K2B[j, 2] == 0)
                    {
						x01 = F4_Block_1.ichi[j, 1];
						y01 = F4_Block_1.ichi[j, 2];
						x02 = F4_Block_1.ichi[j, 3];
						y02 = F4_Block_1.ichi[j, 4];
						bb = (x01 - 72) / 36d;
						x01_d = bb.ToString();
						bb = (1008 - y01) / 36d;
						y01_d = bb.ToString();
						bb = (x02 - 72) / 36d;
						x02_d = bb.ToString();
						bb = (1008 - y02) / 36d;
						y02_d = bb.ToString();
						moji = textBox1;
						moji.Text = moji.Text + "4階構造ブロックX" + x02_d + ",Y" + y01_d + "の隅部に柱がありません。\r\n";

						err_F = 0;
                    }
				}
			}

            // err_F still at 1 means that no check on any level failed. The whole box is then
            // replaced by the all-clear line, discarding earlier text. If err_F holds any value
            // other than 0 or 1, neither result branch runs.
            if (err_F == 1)
            {
				textBox1.Text = "略平面図の入力に矛盾はありません。\r\n";
				// Setting SelectionStart to 0 puts the caret at the start of the text.
				textBox1.SelectionStart = 0;

				// Success sets Flag.Insatsu and Flag.Prn_1 to 2 and Flag.Plan_Shinki to 1.
				Flag.Insatsu = 2;
				Flag.Prn_1 = 2;
				Flag.Plan_Shinki = 1;
				// The Plan_Shinki value is also stored as the text "1" in slot 140 of F1.Ippan.
				F1.Ippan[140] = Flag.Plan_Shinki.ToString();
			}

			// On failure the problem list stays in textBox1 and a closing line is appended without
			// a trailing CRLF. Plan_Shinki and F1.Ippan[140] keep their previous values.
			if (err_F == 0)
			{
				// button1 is disabled, and this method never enables it again.
				this.button1.Enabled = false;
				textBox1.Text = textBox1.Text + "略平面図の入力を手直しします！";
				textBox1.SelectionStart = 0;

				// Flag.Insatsu and Flag.Prn_1 drop to 0, the opposite of the value 2 set on
				// success.
				Flag.Insatsu = 0;
				Flag.Prn_1 = 0;
			}
		}
	}
}
