/*
 * Trims, splits or removes stored fourth-floor line segments that a newly entered segment
 * overlaps, for two pairs of tables: clay walls and walls, each with a horizontal and a vertical
 * table of 1-based rows plus a live count. Both methods run the same sequence per table: split a
 * row the input lies strictly inside, trim the row's end, trim its start, clear rows fully
 * covered, then compact cleared rows toward the end. The order matters because each cut leaves the
 * touched row's edge equal to the input's edge, so no later test matches that row again. Each
 * change shows a modal message box.
 */
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form3_Tai_1 : Form
	{
		/// <summary>
		/// Resolves overlaps between the new line (x1,y1)-(x2,y2) and the stored fourth-floor
		/// clay-wall lines, only while radioButton4 is selected. Horizontal rows hold start x in
		/// column 1, y in 2 and end x in 3. Vertical rows hold x in 1, the higher y in 2 and the
		/// lower y in 4. Columns 5 and 6 are only copied along. Flag.D_check is set whenever a row
		/// changes.
		/// </summary>
		private void D_inputcheck_4F_Tsuchi(int x1, int y1, int x2, int y2)
		{
			// Nothing is checked or changed unless this radio button is selected, so for any other
			// selection the call does nothing.
			if (radioButton4.Checked == true)
			{
				// The bound is reread on every pass, so a row appended by a split is visited too;
				// its start equals x2, so none of the following tests match it.
				for (int i = 1; i <= x4F_Tsuchi.coun; i++)
				{
					// The input lies strictly inside the row on the same y. Example: row 100→500
					// at y 200 with input 200→300 leaves row 100→200 and appends a row 300→500.
					if (x1 > x4F_Tsuchi.ichi[i, 1] && y1 == x4F_Tsuchi.ichi[i, 2] && x1 < x4F_Tsuchi.ichi[i, 3] && x2 < x4F_Tsuchi.ichi[i, 3] && x1 != x2)
					{
						// One modal box is shown per matching row, so an input that overlaps
						// several rows shows several boxes.
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

						// Appends the right-hand remainder at slot coun+1, copying columns 2 to 6
						// from the row, so that slot must exist in the array.
						x4F_Tsuchi.ichi[(x4F_Tsuchi.coun + 1), 1] = x2;
						x4F_Tsuchi.ichi[(x4F_Tsuchi.coun + 1), 2] = x4F_Tsuchi.ichi[i, 2];
						x4F_Tsuchi.ichi[(x4F_Tsuchi.coun + 1), 3] = x4F_Tsuchi.ichi[i, 3];
						x4F_Tsuchi.ichi[(x4F_Tsuchi.coun + 1), 4] = x4F_Tsuchi.ichi[i, 4];
						x4F_Tsuchi.ichi[(x4F_Tsuchi.coun + 1), 5] = x4F_Tsuchi.ichi[i, 5];
						x4F_Tsuchi.ichi[(x4F_Tsuchi.coun + 1), 6] = x4F_Tsuchi.ichi[i, 6];

						x4F_Tsuchi.coun++;
						// The row is truncated after the copy so the appended row still carries
						// the old end; the row now ends at x1, which keeps it out of the trim
						// loops below.
						x4F_Tsuchi.ichi[i, 3] = x1;
						Flag.D_check = true;
					}
				}

				for (int i = 1; i <= x4F_Tsuchi.coun; i++)
				{
					// The input starts inside the row and runs to or past its end: row 100→500
					// with input 300→600 becomes 100→300.
					if (x1 > x4F_Tsuchi.ichi[i, 1] && y1 == x4F_Tsuchi.ichi[i, 2] && x1 < x4F_Tsuchi.ichi[i, 3] && x2 >= x4F_Tsuchi.ichi[i, 3])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						x4F_Tsuchi.ichi[i, 3] = x1;
						Flag.D_check = true;
					}
				}

				for (int i = 1; i <= x4F_Tsuchi.coun; i++)
				{
					// The input covers the row's start but not its end: row 100→500 with input
					// 50→200 becomes 200→500.
					if (x1 <= x4F_Tsuchi.ichi[i, 1] && x2 > x4F_Tsuchi.ichi[i, 1] && y1 == x4F_Tsuchi.ichi[i, 2] && x2 < x4F_Tsuchi.ichi[i, 3])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						x4F_Tsuchi.ichi[i, 1] = x2;
						Flag.D_check = true;
					}
				}

				// n is fixed before the loop because coun shrinks as rows are cleared; cleared
				// rows stay in place as zeros until the compaction below.
				for (int i = 1, n = x4F_Tsuchi.coun; i <= n; i++)
				{
					// The input spans the whole row, equal endpoints included, so the row is
					// emptied and the live count drops by one.
					if (x1 <= x4F_Tsuchi.ichi[i, 1] && y1 == x4F_Tsuchi.ichi[i, 2] && x2 >= x4F_Tsuchi.ichi[i, 3])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						x4F_Tsuchi.ichi[i, 1] = 0;
						x4F_Tsuchi.ichi[i, 2] = 0;
						x4F_Tsuchi.ichi[i, 3] = 0;
						x4F_Tsuchi.ichi[i, 4] = 0;
						x4F_Tsuchi.ichi[i, 5] = 0;
						x4F_Tsuchi.ichi[i, 6] = 0;
						x4F_Tsuchi.coun--;
						Flag.D_check = true;
					}
				}

				// A row whose start x is outside 72..1044 or whose y is outside 36..1008 counts as
				// empty, and an all-zero row always does. Each pass pulls the next row down one
				// slot and zeroes that slot, so 99 passes move live rows past any run of empty
				// ones. Index i+1 reaches 100, so the table needs at least 101 rows.
				for (int z = 1; z <= 99; z++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (x4F_Tsuchi.ichi[i, 1] < 72 || x4F_Tsuchi.ichi[i, 1] > 1044 || x4F_Tsuchi.ichi[i, 2] < 36 || x4F_Tsuchi.ichi[i, 2] > 1008)
						{
							x4F_Tsuchi.ichi[i, 1] = x4F_Tsuchi.ichi[(i + 1), 1];
							x4F_Tsuchi.ichi[i, 2] = x4F_Tsuchi.ichi[(i + 1), 2];
							x4F_Tsuchi.ichi[i, 3] = x4F_Tsuchi.ichi[(i + 1), 3];
							x4F_Tsuchi.ichi[i, 4] = x4F_Tsuchi.ichi[(i + 1), 4];
							x4F_Tsuchi.ichi[i, 5] = x4F_Tsuchi.ichi[(i + 1), 5];
							x4F_Tsuchi.ichi[i, 6] = x4F_Tsuchi.ichi[(i + 1), 6];
							x4F_Tsuchi.ichi[(i + 1), 1] = 0;
							x4F_Tsuchi.ichi[(i + 1), 2] = 0;
							x4F_Tsuchi.ichi[(i + 1), 3] = 0;
							x4F_Tsuchi.ichi[(i + 1), 4] = 0;
							x4F_Tsuchi.ichi[(i + 1), 5] = 0;
							x4F_Tsuchi.ichi[(i + 1), 6] = 0;
						}
					}
				}

				// Vertical rows store the higher y first, so the input is expected with y1 above
				// y2. Example: row at x 300 spanning 800 down to 200 with input 600→400 becomes
				// 800→600, plus an appended row 400→200.
				for (int i = 1; i <= y4F_Tsuchi.coun; i++)
				{
					if (x1 == y4F_Tsuchi.ichi[i, 1] && y1 < y4F_Tsuchi.ichi[i, 2] && y1 > y4F_Tsuchi.ichi[i, 4] && y2 > y4F_Tsuchi.ichi[i, 4] && y1 != y2)
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

						// The remainder below the input takes y2 as its higher end and keeps the
						// old lower end in column 4; row i's lower end is then cut to y1 on the
						// line after the count grows.
						y4F_Tsuchi.ichi[(y4F_Tsuchi.coun + 1), 1] = y4F_Tsuchi.ichi[i, 1];
						y4F_Tsuchi.ichi[(y4F_Tsuchi.coun + 1), 2] = y2;
						y4F_Tsuchi.ichi[(y4F_Tsuchi.coun + 1), 3] = y4F_Tsuchi.ichi[i, 3];
						y4F_Tsuchi.ichi[(y4F_Tsuchi.coun + 1), 4] = y4F_Tsuchi.ichi[i, 4];
						y4F_Tsuchi.ichi[(y4F_Tsuchi.coun + 1), 5] = y4F_Tsuchi.ichi[i, 5];
						y4F_Tsuchi.ichi[(y4F_Tsuchi.coun + 1), 6] = y4F_Tsuchi.ichi[i, 6];

						y4F_Tsuchi.coun++;
						y4F_Tsuchi.ichi[i, 4] = y1;
						Flag.D_check = true;
					}
				}

				for (int i = 1; i <= y4F_Tsuchi.coun; i++)
				{
					// The input reaches from at or above the row's top into it: row 800→200 with
					// input 900→500 becomes 500→200.
					if (x1 == y4F_Tsuchi.ichi[i, 1] && y1 >= y4F_Tsuchi.ichi[i, 2] && y2 < y4F_Tsuchi.ichi[i, 2] && y2 > y4F_Tsuchi.ichi[i, 4])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						y4F_Tsuchi.ichi[i, 2] = y2;
						Flag.D_check = true;
					}
				}

				for (int i = 1; i <= y4F_Tsuchi.coun; i++)
				{
					// The input starts inside the row and runs to or below its bottom: row 800→200
					// with input 500→100 becomes 800→500.
					if (x1 == y4F_Tsuchi.ichi[i, 1] && y1 < y4F_Tsuchi.ichi[i, 2] && y1 > y4F_Tsuchi.ichi[i, 4] && y2 <= y4F_Tsuchi.ichi[i, 4])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						y4F_Tsuchi.ichi[i, 4] = y1;
						Flag.D_check = true;
					}
				}

				// The input spans the whole vertical row; n is fixed for the same reason as in the
				// horizontal clear loop.
				for (int i = 1, n = y4F_Tsuchi.coun; i <= n; i++)
				{
					if (x1 == y4F_Tsuchi.ichi[i, 1] && y1 >= y4F_Tsuchi.ichi[i, 2] && y2 <= y4F_Tsuchi.ichi[i, 4])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						y4F_Tsuchi.ichi[i, 1] = 0;
						y4F_Tsuchi.ichi[i, 2] = 0;
						y4F_Tsuchi.ichi[i, 3] = 0;
						y4F_Tsuchi.ichi[i, 4] = 0;
						y4F_Tsuchi.ichi[i, 5] = 0;
						y4F_Tsuchi.ichi[i, 6] = 0;
						y4F_Tsuchi.coun--;
						Flag.D_check = true;
					}
				}

				// This is the same compaction as for horizontal rows; here column 1 holds the
				// row's x and column 2 its higher y, tested against the same bounds.
				for (int z = 1; z <= 99; z++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (y4F_Tsuchi.ichi[i, 1] < 72 || y4F_Tsuchi.ichi[i, 1] > 1044 || y4F_Tsuchi.ichi[i, 2] < 36 || y4F_Tsuchi.ichi[i, 2] > 1008)
						{
							y4F_Tsuchi.ichi[i, 1] = y4F_Tsuchi.ichi[(i + 1), 1];
							y4F_Tsuchi.ichi[i, 2] = y4F_Tsuchi.ichi[(i + 1), 2];
							y4F_Tsuchi.ichi[i, 3] = y4F_Tsuchi.ichi[(i + 1), 3];
							y4F_Tsuchi.ichi[i, 4] = y4F_Tsuchi.ichi[(i + 1), 4];
							y4F_Tsuchi.ichi[i, 5] = y4F_Tsuchi.ichi[(i + 1), 5];
							y4F_Tsuchi.ichi[i, 6] = y4F_Tsuchi.ichi[(i + 1), 6];
							y4F_Tsuchi.ichi[(i + 1), 1] = 0;
							y4F_Tsuchi.ichi[(i + 1), 2] = 0;
							y4F_Tsuchi.ichi[(i + 1), 3] = 0;
							y4F_Tsuchi.ichi[(i + 1), 4] = 0;
							y4F_Tsuchi.ichi[(i + 1), 5] = 0;
							y4F_Tsuchi.ichi[(i + 1), 6] = 0;
						}
					}
				}

			}

		}

		/// <summary>
		/// Applies the same overlap rules, order and compaction as the clay-wall check to the
		/// fourth-floor walls, only while radioButton2 is selected.
		/// </summary>
		private void D_inputcheck_4F_Wall(int x1, int y1, int x2, int y2)
		{
			if (radioButton2.Checked == true)
			{
				// The conditions, cuts and examples match the clay-wall method line for line,
				// applied here to the wall tables.
				for (int i = 1; i <= x4F_Wall.coun; i++)
				{
					if (x1 > x4F_Wall.ichi[i, 1] && y1 == x4F_Wall.ichi[i, 2] && x1 < x4F_Wall.ichi[i, 3] && x2 < x4F_Wall.ichi[i, 3] && x1 != x2)
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

						// The remainder from x2 to the old end goes into slot coun+1 before row i
						// is cut back to x1.
						x4F_Wall.ichi[(x4F_Wall.coun + 1), 1] = x2;
						x4F_Wall.ichi[(x4F_Wall.coun + 1), 2] = x4F_Wall.ichi[i, 2];
						x4F_Wall.ichi[(x4F_Wall.coun + 1), 3] = x4F_Wall.ichi[i, 3];
						x4F_Wall.ichi[(x4F_Wall.coun + 1), 4] = x4F_Wall.ichi[i, 4];
						x4F_Wall.ichi[(x4F_Wall.coun + 1), 5] = x4F_Wall.ichi[i, 5];
						x4F_Wall.ichi[(x4F_Wall.coun + 1), 6] = x4F_Wall.ichi[i, 6];

						x4F_Wall.coun++;
						x4F_Wall.ichi[i, 3] = x1;
						Flag.D_check = true;
					}
				}

				for (int i = 1; i <= x4F_Wall.coun; i++)
				{
					if (x1 > x4F_Wall.ichi[i, 1] && y1 == x4F_Wall.ichi[i, 2] && x1 < x4F_Wall.ichi[i, 3] && x2 >= x4F_Wall.ichi[i, 3])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						x4F_Wall.ichi[i, 3] = x1;
						Flag.D_check = true;
					}
				}

				for (int i = 1; i <= x4F_Wall.coun; i++)
				{
					if (x1 <= x4F_Wall.ichi[i, 1] && x2 > x4F_Wall.ichi[i, 1] && y1 == x4F_Wall.ichi[i, 2] && x2 < x4F_Wall.ichi[i, 3])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						x4F_Wall.ichi[i, 1] = x2;
						Flag.D_check = true;
					}
				}

				// The bound is fixed at n because coun drops while covered rows are zeroed.
				for (int i = 1, n = x4F_Wall.coun; i <= n; i++)
				{
					if (x1 <= x4F_Wall.ichi[i, 1] && y1 == x4F_Wall.ichi[i, 2] && x2 >= x4F_Wall.ichi[i, 3])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						x4F_Wall.ichi[i, 1] = 0;
						x4F_Wall.ichi[i, 2] = 0;
						x4F_Wall.ichi[i, 3] = 0;
						x4F_Wall.ichi[i, 4] = 0;
						x4F_Wall.ichi[i, 5] = 0;
						x4F_Wall.ichi[i, 6] = 0;
						x4F_Wall.coun--;
						Flag.D_check = true;
					}
				}

				// Zeroed or out-of-range wall rows are packed toward the end, which needs the same
				// 101-row minimum.
				for (int z = 1; z <= 99; z++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (x4F_Wall.ichi[i, 1] < 72 || x4F_Wall.ichi[i, 1] > 1044 || x4F_Wall.ichi[i, 2] < 36 || x4F_Wall.ichi[i, 2] > 1008)
						{
							x4F_Wall.ichi[i, 1] = x4F_Wall.ichi[(i + 1), 1];
							x4F_Wall.ichi[i, 2] = x4F_Wall.ichi[(i + 1), 2];
							x4F_Wall.ichi[i, 3] = x4F_Wall.ichi[(i + 1), 3];
							x4F_Wall.ichi[i, 4] = x4F_Wall.ichi[(i + 1), 4];
							x4F_Wall.ichi[i, 5] = x4F_Wall.ichi[(i + 1), 5];
							x4F_Wall.ichi[i, 6] = x4F_Wall.ichi[(i + 1), 6];
							x4F_Wall.ichi[(i + 1), 1] = 0;
							x4F_Wall.ichi[(i + 1), 2] = 0;
							x4F_Wall.ichi[(i + 1), 3] = 0;
							x4F_Wall.ichi[(i + 1), 4] = 0;
							x4F_Wall.ichi[(i + 1), 5] = 0;
							x4F_Wall.ichi[(i + 1), 6] = 0;
						}
					}
				}

				// Vertical wall rows hold the higher y in column 2 and the lower y in column 4,
				// and are split when the input falls strictly inside.
				for (int i = 1; i <= y4F_Wall.coun; i++)
				{
					if (x1 == y4F_Wall.ichi[i, 1] && y1 < y4F_Wall.ichi[i, 2] && y1 > y4F_Wall.ichi[i, 4] && y2 > y4F_Wall.ichi[i, 4] && y1 != y2)
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

						y4F_Wall.ichi[(y4F_Wall.coun + 1), 1] = y4F_Wall.ichi[i, 1];
						y4F_Wall.ichi[(y4F_Wall.coun + 1), 2] = y2;
						y4F_Wall.ichi[(y4F_Wall.coun + 1), 3] = y4F_Wall.ichi[i, 3];
						y4F_Wall.ichi[(y4F_Wall.coun + 1), 4] = y4F_Wall.ichi[i, 4];
						y4F_Wall.ichi[(y4F_Wall.coun + 1), 5] = y4F_Wall.ichi[i, 5];
						y4F_Wall.ichi[(y4F_Wall.coun + 1), 6] = y4F_Wall.ichi[i, 6];

						y4F_Wall.coun++;
						y4F_Wall.ichi[i, 4] = y1;
						Flag.D_check = true;
					}
				}

				for (int i = 1; i <= y4F_Wall.coun; i++)
				{
					if (x1 == y4F_Wall.ichi[i, 1] && y1 >= y4F_Wall.ichi[i, 2] && y2 < y4F_Wall.ichi[i, 2] && y2 > y4F_Wall.ichi[i, 4])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						y4F_Wall.ichi[i, 2] = y2;
						Flag.D_check = true;
					}
				}

				for (int i = 1; i <= y4F_Wall.coun; i++)
				{
					if (x1 == y4F_Wall.ichi[i, 1] && y1 < y4F_Wall.ichi[i, 2] && y1 > y4F_Wall.ichi[i, 4] && y2 <= y4F_Wall.ichi[i, 4])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						y4F_Wall.ichi[i, 4] = y1;
						Flag.D_check = true;
					}
				}

				// A fully covered vertical wall row is zeroed and left for compaction.
				for (int i = 1, n = y4F_Wall.coun; i <= n; i++)
				{
					if (x1 == y4F_Wall.ichi[i, 1] && y1 >= y4F_Wall.ichi[i, 2] && y2 <= y4F_Wall.ichi[i, 4])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						y4F_Wall.ichi[i, 1] = 0;
						y4F_Wall.ichi[i, 2] = 0;
						y4F_Wall.ichi[i, 3] = 0;
						y4F_Wall.ichi[i, 4] = 0;
						y4F_Wall.ichi[i, 5] = 0;
						y4F_Wall.ichi[i, 6] = 0;
						y4F_Wall.coun--;
						Flag.D_check = true;
					}
				}

				// Vertical wall compaction tests x and the higher y, as for the clay-wall table.
				for (int z = 1; z <= 99; z++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (y4F_Wall.ichi[i, 1] < 72 || y4F_Wall.ichi[i, 1] > 1044 || y4F_Wall.ichi[i, 2] < 36 || y4F_Wall.ichi[i, 2] > 1008)
						{
							y4F_Wall.ichi[i, 1] = y4F_Wall.ichi[(i + 1), 1];
							y4F_Wall.ichi[i, 2] = y4F_Wall.ichi[(i + 1), 2];
							y4F_Wall.ichi[i, 3] = y4F_Wall.ichi[(i + 1), 3];
							y4F_Wall.ichi[i, 4] = y4F_Wall.ichi[(i + 1), 4];
							y4F_Wall.ichi[i, 5] = y4F_Wall.ichi[(i + 1), 5];
							y4F_Wall.ichi[i, 6] = y4F_Wall.ichi[(i + 1), 6];
							y4F_Wall.ichi[(i + 1), 1] = 0;
							y4F_Wall.ichi[(i + 1), 2] = 0;
							y4F_Wall.ichi[(i + 1), 3] = 0;
							y4F_Wall.ichi[(i + 1), 4] = 0;
							y4F_Wall.ichi[(i + 1), 5] = 0;
							y4F_Wall.ichi[(i + 1), 6] = 0;
						}
					}
				}

			}

		}

	}
}
