/*
 * Removes wall (壁) and opening (開口) entries from the per-floor plan arrays at a clicked point,
 * then forces pictureBox11 to repaint. Walls act only while radioButton3 is checked, and openings
 * only while radioButton2 is checked. Each floor and kind keeps two lists. In an x-list, a row
 * spans columns 1 to 3 in x at a fixed y held in column 4. In a y-list, a row sits at a fixed x in
 * column 1 and spans from column 4 up to column 2 in y. Every method clears all matching rows in
 * both lists, packs each list so that no empty rows remain between entries, and repaints once. All
 * eight methods differ only in floor, kind and gating button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form2_Plan : Form
	{
		/// <summary>
		/// Deletes the 1F 壁 under the clicked point in both lists, packs the rows and
		/// repaints, as Form3_Tai_1's Teisei_1F_Wall.
		/// </summary>
		private void Teisei_1F_Kabe(int x1, int y1)
		{
			// Acts only while radioButton3 is checked. Otherwise the arrays are left as they are
			// and there is no repaint.
			if (radioButton3.Checked)
			{
				// Scans from the last counted row down to row 1. There is no break, so every
				// matching row is cleared, not only the first one. Rows above coun are never
				// examined. When coun is 0 nothing is cleared, but the packing below still runs.
				for (int a = x1F_Kabe.coun; a >= 1; a--)
				{
					// A horizontal entry is hit when the click x lies within columns 1 to 3
					// inclusive and the click y equals column 4 exactly. Example: a row holding
					// 144 in column 1, 360 in column 3 and 216 in column 4 matches a click at
					// (200,216), but not one at (200,217) or (400,216).
					if (x1 >= x1F_Kabe.ichi[a, 1] && x1 <= x1F_Kabe.ichi[a, 3] && y1 == x1F_Kabe.ichi[a, 4])
					{
						// Zeroing all eight columns marks the row as empty. Its column 1 becomes
						// 0, which is below 72, so the packing loop will overwrite it.
						x1F_Kabe.ichi[a, 0] = 0;
						x1F_Kabe.ichi[a, 1] = 0;
						x1F_Kabe.ichi[a, 2] = 0;
						x1F_Kabe.ichi[a, 3] = 0;
						x1F_Kabe.ichi[a, 4] = 0;
						x1F_Kabe.ichi[a, 5] = 0;
						x1F_Kabe.ichi[a, 6] = 0;
						x1F_Kabe.ichi[a, 7] = 0;
						// One decrement per cleared row keeps coun equal to the entries that
						// remain, as long as each match is a separate stored row.
						x1F_Kabe.coun--;
					}
				}
				// Each outer pass moves everything below a gap up by one row, so one pass closes
				// one gap in a run. The 99 passes therefore close up to 99 gaps in a row. Example:
				// rows A, empty, empty, B become A, empty, B after pass one, and A, B after pass
				// two.
				for (int b = 1; b <= 99; b++)
				{
					// Here i + 1 reaches 100, so ichi must have at least 101 rows, or this loop
					// throws. Row 0 is never read or written by this loop.
					for (int i = 1; i <= 99; i++)
					{
						// A row counts as empty when column 1 is outside 72–1044 or column 2 is
						// outside 36–1008. Such a row is overwritten by the row beneath it,
						// whatever its other columns hold.
						if (x1F_Kabe.ichi[i, 1] < 72 || x1F_Kabe.ichi[i, 1] > 1044 || x1F_Kabe.ichi[i, 2] < 36 || x1F_Kabe.ichi[i, 2] > 1008)
						{
							// The whole row is copied before row i + 1 is zeroed, so an entry
							// moves intact. The zeroed row i + 1 then tests as empty when i
							// advances. That carries the shift down the rest of the list within
							// the same pass.
							x1F_Kabe.ichi[i, 0] = x1F_Kabe.ichi[i + 1, 0];
							x1F_Kabe.ichi[i, 1] = x1F_Kabe.ichi[i + 1, 1];
							x1F_Kabe.ichi[i, 2] = x1F_Kabe.ichi[i + 1, 2];
							x1F_Kabe.ichi[i, 3] = x1F_Kabe.ichi[i + 1, 3];
							x1F_Kabe.ichi[i, 4] = x1F_Kabe.ichi[i + 1, 4];
							x1F_Kabe.ichi[i, 5] = x1F_Kabe.ichi[i + 1, 5];
							x1F_Kabe.ichi[i, 6] = x1F_Kabe.ichi[i + 1, 6];
							x1F_Kabe.ichi[i, 7] = x1F_Kabe.ichi[i + 1, 7];
							x1F_Kabe.ichi[i + 1, 0] = 0;
							x1F_Kabe.ichi[i + 1, 1] = 0;
							x1F_Kabe.ichi[i + 1, 2] = 0;
							x1F_Kabe.ichi[i + 1, 3] = 0;
							x1F_Kabe.ichi[i + 1, 4] = 0;
							x1F_Kabe.ichi[i + 1, 5] = 0;
							x1F_Kabe.ichi[i + 1, 6] = 0;
							x1F_Kabe.ichi[i + 1, 7] = 0;
						}
					}
				}
				// The same click is then tested against the vertical list, so a point where two
				// entries meet clears both. Example: a click at (144,216) removes an x-row
				// spanning 144 to 360 at y 216. It also removes a y-row at x 144 whose columns 4
				// and 2 hold 216 and 432.
				for (int a = y1F_Kabe.coun; a >= 1; a--)
				{
					// A vertical entry is hit when the click x equals column 1 and the click y
					// lies between column 4 (low end) and column 2 (high end) inclusive. A row
					// stored with column 4 greater than column 2 can never match.
					if (x1 == y1F_Kabe.ichi[a, 1] && y1 <= y1F_Kabe.ichi[a, 2] && y1 >= y1F_Kabe.ichi[a, 4])
					{
						y1F_Kabe.ichi[a, 0] = 0;
						y1F_Kabe.ichi[a, 1] = 0;
						y1F_Kabe.ichi[a, 2] = 0;
						y1F_Kabe.ichi[a, 3] = 0;
						y1F_Kabe.ichi[a, 4] = 0;
						y1F_Kabe.ichi[a, 5] = 0;
						y1F_Kabe.ichi[a, 6] = 0;
						y1F_Kabe.ichi[a, 7] = 0;
						y1F_Kabe.coun--;
					}
				}
				// Packs the y-list the same way as the x-list, using the same range test on
				// columns 1 and 2.
				for (int b = 1; b <= 99; b++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (y1F_Kabe.ichi[i, 1] < 72 || y1F_Kabe.ichi[i, 1] > 1044 || y1F_Kabe.ichi[i, 2] < 36 || y1F_Kabe.ichi[i, 2] > 1008)
						{
							y1F_Kabe.ichi[i, 0] = y1F_Kabe.ichi[i + 1, 0];
							y1F_Kabe.ichi[i, 1] = y1F_Kabe.ichi[i + 1, 1];
							y1F_Kabe.ichi[i, 2] = y1F_Kabe.ichi[i + 1, 2];
							y1F_Kabe.ichi[i, 3] = y1F_Kabe.ichi[i + 1, 3];
							y1F_Kabe.ichi[i, 4] = y1F_Kabe.ichi[i + 1, 4];
							y1F_Kabe.ichi[i, 5] = y1F_Kabe.ichi[i + 1, 5];
							y1F_Kabe.ichi[i, 6] = y1F_Kabe.ichi[i + 1, 6];
							y1F_Kabe.ichi[i, 7] = y1F_Kabe.ichi[i + 1, 7];
							y1F_Kabe.ichi[i + 1, 0] = 0;
							y1F_Kabe.ichi[i + 1, 1] = 0;
							y1F_Kabe.ichi[i + 1, 2] = 0;
							y1F_Kabe.ichi[i + 1, 3] = 0;
							y1F_Kabe.ichi[i + 1, 4] = 0;
							y1F_Kabe.ichi[i + 1, 5] = 0;
							y1F_Kabe.ichi[i + 1, 6] = 0;
							y1F_Kabe.ichi[i + 1, 7] = 0;
						}
					}
				}
				// Repaints once, after both lists have changed. The repaint also happens when
				// nothing matched.
				pictureBox11.Refresh();
			}
		}

		/// <summary>
		/// Deletes the 2F 壁 under the clicked point in both lists, packs the rows and
		/// repaints, as Form3_Tai_1's Teisei_2F_Wall.
		/// </summary>
		private void Teisei_2F_Kabe(int x1, int y1)
		{
			// Same gate and the same order of steps as Teisei_1F_Kabe, applied to the 2F arrays
			// x2F_Kabe and y2F_Kabe.
			if (radioButton3.Checked)
			{
				for (int a = x2F_Kabe.coun; a >= 1; a--)
				{
					// Horizontal hit: click x within columns 1–3 inclusive and click y exactly
					// equal to column 4.
					if (x1 >= x2F_Kabe.ichi[a, 1] && x1 <= x2F_Kabe.ichi[a, 3] && y1 == x2F_Kabe.ichi[a, 4])
					{
						x2F_Kabe.ichi[a, 0] = 0;
						x2F_Kabe.ichi[a, 1] = 0;
						x2F_Kabe.ichi[a, 2] = 0;
						x2F_Kabe.ichi[a, 3] = 0;
						x2F_Kabe.ichi[a, 4] = 0;
						x2F_Kabe.ichi[a, 5] = 0;
						x2F_Kabe.ichi[a, 6] = 0;
						x2F_Kabe.ichi[a, 7] = 0;
						x2F_Kabe.coun--;
					}
				}
				// Packing ignores coun and always walks rows 1 to 100. That costs 99 × 99 row
				// checks per list on every delete.
				for (int b = 1; b <= 99; b++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (x2F_Kabe.ichi[i, 1] < 72 || x2F_Kabe.ichi[i, 1] > 1044 || x2F_Kabe.ichi[i, 2] < 36 || x2F_Kabe.ichi[i, 2] > 1008)
						{
							x2F_Kabe.ichi[i, 0] = x2F_Kabe.ichi[i + 1, 0];
							x2F_Kabe.ichi[i, 1] = x2F_Kabe.ichi[i + 1, 1];
							x2F_Kabe.ichi[i, 2] = x2F_Kabe.ichi[i + 1, 2];
							x2F_Kabe.ichi[i, 3] = x2F_Kabe.ichi[i + 1, 3];
							x2F_Kabe.ichi[i, 4] = x2F_Kabe.ichi[i + 1, 4];
							x2F_Kabe.ichi[i, 5] = x2F_Kabe.ichi[i + 1, 5];
							x2F_Kabe.ichi[i, 6] = x2F_Kabe.ichi[i + 1, 6];
							x2F_Kabe.ichi[i, 7] = x2F_Kabe.ichi[i + 1, 7];
							x2F_Kabe.ichi[i + 1, 0] = 0;
							x2F_Kabe.ichi[i + 1, 1] = 0;
							x2F_Kabe.ichi[i + 1, 2] = 0;
							x2F_Kabe.ichi[i + 1, 3] = 0;
							x2F_Kabe.ichi[i + 1, 4] = 0;
							x2F_Kabe.ichi[i + 1, 5] = 0;
							x2F_Kabe.ichi[i + 1, 6] = 0;
							x2F_Kabe.ichi[i + 1, 7] = 0;
						}
					}
				}
				for (int a = y2F_Kabe.coun; a >= 1; a--)
				{
					// Vertical hit: click x equal to column 1 and click y from column 4 up to
					// column 2 inclusive.
					if (x1 == y2F_Kabe.ichi[a, 1] && y1 <= y2F_Kabe.ichi[a, 2] && y1 >= y2F_Kabe.ichi[a, 4])
					{
						y2F_Kabe.ichi[a, 0] = 0;
						y2F_Kabe.ichi[a, 1] = 0;
						y2F_Kabe.ichi[a, 2] = 0;
						y2F_Kabe.ichi[a, 3] = 0;
						y2F_Kabe.ichi[a, 4] = 0;
						y2F_Kabe.ichi[a, 5] = 0;
						y2F_Kabe.ichi[a, 6] = 0;
						y2F_Kabe.ichi[a, 7] = 0;
						y2F_Kabe.coun--;
					}
				}
				for (int b = 1; b <= 99; b++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (y2F_Kabe.ichi[i, 1] < 72 || y2F_Kabe.ichi[i, 1] > 1044 || y2F_Kabe.ichi[i, 2] < 36 || y2F_Kabe.ichi[i, 2] > 1008)
						{
							y2F_Kabe.ichi[i, 0] = y2F_Kabe.ichi[i + 1, 0];
							y2F_Kabe.ichi[i, 1] = y2F_Kabe.ichi[i + 1, 1];
							y2F_Kabe.ichi[i, 2] = y2F_Kabe.ichi[i + 1, 2];
							y2F_Kabe.ichi[i, 3] = y2F_Kabe.ichi[i + 1, 3];
							y2F_Kabe.ichi[i, 4] = y2F_Kabe.ichi[i + 1, 4];
							y2F_Kabe.ichi[i, 5] = y2F_Kabe.ichi[i + 1, 5];
							y2F_Kabe.ichi[i, 6] = y2F_Kabe.ichi[i + 1, 6];
							y2F_Kabe.ichi[i, 7] = y2F_Kabe.ichi[i + 1, 7];
							y2F_Kabe.ichi[i + 1, 0] = 0;
							y2F_Kabe.ichi[i + 1, 1] = 0;
							y2F_Kabe.ichi[i + 1, 2] = 0;
							y2F_Kabe.ichi[i + 1, 3] = 0;
							y2F_Kabe.ichi[i + 1, 4] = 0;
							y2F_Kabe.ichi[i + 1, 5] = 0;
							y2F_Kabe.ichi[i + 1, 6] = 0;
							y2F_Kabe.ichi[i + 1, 7] = 0;
						}
					}
				}
				// A single repaint covers the changes to both 2F lists.
				pictureBox11.Refresh();
			}
		}

		/// <summary>
		/// Deletes the 3F 壁 under the clicked point in both lists, packs the rows and
		/// repaints, as Form3_Tai_1's Teisei_3F_Wall.
		/// </summary>
		private void Teisei_3F_Kabe(int x1, int y1)
		{
			// Same steps as Teisei_1F_Kabe, on x3F_Kabe and y3F_Kabe.
			if (radioButton3.Checked)
			{
				for (int a = x3F_Kabe.coun; a >= 1; a--)
				{
					if (x1 >= x3F_Kabe.ichi[a, 1] && x1 <= x3F_Kabe.ichi[a, 3] && y1 == x3F_Kabe.ichi[a, 4])
					{
						x3F_Kabe.ichi[a, 0] = 0;
						x3F_Kabe.ichi[a, 1] = 0;
						x3F_Kabe.ichi[a, 2] = 0;
						x3F_Kabe.ichi[a, 3] = 0;
						x3F_Kabe.ichi[a, 4] = 0;
						x3F_Kabe.ichi[a, 5] = 0;
						x3F_Kabe.ichi[a, 6] = 0;
						x3F_Kabe.ichi[a, 7] = 0;
						x3F_Kabe.coun--;
					}
				}
				// Each pass closes one gap, so n back-to-back cleared rows need n passes. The
				// fixed count of 99 covers any run the 100 packed rows can hold.
				for (int b = 1; b <= 99; b++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (x3F_Kabe.ichi[i, 1] < 72 || x3F_Kabe.ichi[i, 1] > 1044 || x3F_Kabe.ichi[i, 2] < 36 || x3F_Kabe.ichi[i, 2] > 1008)
						{
							x3F_Kabe.ichi[i, 0] = x3F_Kabe.ichi[i + 1, 0];
							x3F_Kabe.ichi[i, 1] = x3F_Kabe.ichi[i + 1, 1];
							x3F_Kabe.ichi[i, 2] = x3F_Kabe.ichi[i + 1, 2];
							x3F_Kabe.ichi[i, 3] = x3F_Kabe.ichi[i + 1, 3];
							x3F_Kabe.ichi[i, 4] = x3F_Kabe.ichi[i + 1, 4];
							x3F_Kabe.ichi[i, 5] = x3F_Kabe.ichi[i + 1, 5];
							x3F_Kabe.ichi[i, 6] = x3F_Kabe.ichi[i + 1, 6];
							x3F_Kabe.ichi[i, 7] = x3F_Kabe.ichi[i + 1, 7];
							x3F_Kabe.ichi[i + 1, 0] = 0;
							x3F_Kabe.ichi[i + 1, 1] = 0;
							x3F_Kabe.ichi[i + 1, 2] = 0;
							x3F_Kabe.ichi[i + 1, 3] = 0;
							x3F_Kabe.ichi[i + 1, 4] = 0;
							x3F_Kabe.ichi[i + 1, 5] = 0;
							x3F_Kabe.ichi[i + 1, 6] = 0;
							x3F_Kabe.ichi[i + 1, 7] = 0;
						}
					}
				}
				for (int a = y3F_Kabe.coun; a >= 1; a--)
				{
					// Vertical hit test for 3F. A click matching rows in both lists clears both.
					if (x1 == y3F_Kabe.ichi[a, 1] && y1 <= y3F_Kabe.ichi[a, 2] && y1 >= y3F_Kabe.ichi[a, 4])
					{
						y3F_Kabe.ichi[a, 0] = 0;
						y3F_Kabe.ichi[a, 1] = 0;
						y3F_Kabe.ichi[a, 2] = 0;
						y3F_Kabe.ichi[a, 3] = 0;
						y3F_Kabe.ichi[a, 4] = 0;
						y3F_Kabe.ichi[a, 5] = 0;
						y3F_Kabe.ichi[a, 6] = 0;
						y3F_Kabe.ichi[a, 7] = 0;
						y3F_Kabe.coun--;
					}
				}
				for (int b = 1; b <= 99; b++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (y3F_Kabe.ichi[i, 1] < 72 || y3F_Kabe.ichi[i, 1] > 1044 || y3F_Kabe.ichi[i, 2] < 36 || y3F_Kabe.ichi[i, 2] > 1008)
						{
							y3F_Kabe.ichi[i, 0] = y3F_Kabe.ichi[i + 1, 0];
							y3F_Kabe.ichi[i, 1] = y3F_Kabe.ichi[i + 1, 1];
							y3F_Kabe.ichi[i, 2] = y3F_Kabe.ichi[i + 1, 2];
							y3F_Kabe.ichi[i, 3] = y3F_Kabe.ichi[i + 1, 3];
							y3F_Kabe.ichi[i, 4] = y3F_Kabe.ichi[i + 1, 4];
							y3F_Kabe.ichi[i, 5] = y3F_Kabe.ichi[i + 1, 5];
							y3F_Kabe.ichi[i, 6] = y3F_Kabe.ichi[i + 1, 6];
							y3F_Kabe.ichi[i, 7] = y3F_Kabe.ichi[i + 1, 7];
							y3F_Kabe.ichi[i + 1, 0] = 0;
							y3F_Kabe.ichi[i + 1, 1] = 0;
							y3F_Kabe.ichi[i + 1, 2] = 0;
							y3F_Kabe.ichi[i + 1, 3] = 0;
							y3F_Kabe.ichi[i + 1, 4] = 0;
							y3F_Kabe.ichi[i + 1, 5] = 0;
							y3F_Kabe.ichi[i + 1, 6] = 0;
							y3F_Kabe.ichi[i + 1, 7] = 0;
						}
					}
				}
				// Repaints after both 3F lists are packed.
				pictureBox11.Refresh();
			}
		}

		/// <summary>
		/// Deletes the 4F 壁 under the clicked point in both lists, packs the rows and
		/// repaints, as Form3_Tai_1's Teisei_4F_Wall.
		/// </summary>
		private void Teisei_4F_Kabe(int x1, int y1)
		{
			// Same steps as Teisei_1F_Kabe, on x4F_Kabe and y4F_Kabe.
			if (radioButton3.Checked)
			{
				for (int a = x4F_Kabe.coun; a >= 1; a--)
				{
					if (x1 >= x4F_Kabe.ichi[a, 1] && x1 <= x4F_Kabe.ichi[a, 3] && y1 == x4F_Kabe.ichi[a, 4])
					{
						x4F_Kabe.ichi[a, 0] = 0;
						x4F_Kabe.ichi[a, 1] = 0;
						x4F_Kabe.ichi[a, 2] = 0;
						x4F_Kabe.ichi[a, 3] = 0;
						x4F_Kabe.ichi[a, 4] = 0;
						x4F_Kabe.ichi[a, 5] = 0;
						x4F_Kabe.ichi[a, 6] = 0;
						x4F_Kabe.ichi[a, 7] = 0;
						x4F_Kabe.coun--;
					}
				}
				// Any row whose column 1 or column 2 is out of range is packed over as if it were
				// empty.
				for (int b = 1; b <= 99; b++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (x4F_Kabe.ichi[i, 1] < 72 || x4F_Kabe.ichi[i, 1] > 1044 || x4F_Kabe.ichi[i, 2] < 36 || x4F_Kabe.ichi[i, 2] > 1008)
						{
							x4F_Kabe.ichi[i, 0] = x4F_Kabe.ichi[i + 1, 0];
							x4F_Kabe.ichi[i, 1] = x4F_Kabe.ichi[i + 1, 1];
							x4F_Kabe.ichi[i, 2] = x4F_Kabe.ichi[i + 1, 2];
							x4F_Kabe.ichi[i, 3] = x4F_Kabe.ichi[i + 1, 3];
							x4F_Kabe.ichi[i, 4] = x4F_Kabe.ichi[i + 1, 4];
							x4F_Kabe.ichi[i, 5] = x4F_Kabe.ichi[i + 1, 5];
							x4F_Kabe.ichi[i, 6] = x4F_Kabe.ichi[i + 1, 6];
							x4F_Kabe.ichi[i, 7] = x4F_Kabe.ichi[i + 1, 7];
							x4F_Kabe.ichi[i + 1, 0] = 0;
							x4F_Kabe.ichi[i + 1, 1] = 0;
							x4F_Kabe.ichi[i + 1, 2] = 0;
							x4F_Kabe.ichi[i + 1, 3] = 0;
							x4F_Kabe.ichi[i + 1, 4] = 0;
							x4F_Kabe.ichi[i + 1, 5] = 0;
							x4F_Kabe.ichi[i + 1, 6] = 0;
							x4F_Kabe.ichi[i + 1, 7] = 0;
						}
					}
				}
				// Vertical hit test for 4F, run after the x-list has already been packed. The
				// y-list is separate, so that order does not change which y-rows match.
				for (int a = y4F_Kabe.coun; a >= 1; a--)
				{
					if (x1 == y4F_Kabe.ichi[a, 1] && y1 <= y4F_Kabe.ichi[a, 2] && y1 >= y4F_Kabe.ichi[a, 4])
					{
						y4F_Kabe.ichi[a, 0] = 0;
						y4F_Kabe.ichi[a, 1] = 0;
						y4F_Kabe.ichi[a, 2] = 0;
						y4F_Kabe.ichi[a, 3] = 0;
						y4F_Kabe.ichi[a, 4] = 0;
						y4F_Kabe.ichi[a, 5] = 0;
						y4F_Kabe.ichi[a, 6] = 0;
						y4F_Kabe.ichi[a, 7] = 0;
						y4F_Kabe.coun--;
					}
				}
				for (int b = 1; b <= 99; b++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (y4F_Kabe.ichi[i, 1] < 72 || y4F_Kabe.ichi[i, 1] > 1044 || y4F_Kabe.ichi[i, 2] < 36 || y4F_Kabe.ichi[i, 2] > 1008)
						{
							y4F_Kabe.ichi[i, 0] = y4F_Kabe.ichi[i + 1, 0];
							y4F_Kabe.ichi[i, 1] = y4F_Kabe.ichi[i + 1, 1];
							y4F_Kabe.ichi[i, 2] = y4F_Kabe.ichi[i + 1, 2];
							y4F_Kabe.ichi[i, 3] = y4F_Kabe.ichi[i + 1, 3];
							y4F_Kabe.ichi[i, 4] = y4F_Kabe.ichi[i + 1, 4];
							y4F_Kabe.ichi[i, 5] = y4F_Kabe.ichi[i + 1, 5];
							y4F_Kabe.ichi[i, 6] = y4F_Kabe.ichi[i + 1, 6];
							y4F_Kabe.ichi[i, 7] = y4F_Kabe.ichi[i + 1, 7];
							y4F_Kabe.ichi[i + 1, 0] = 0;
							y4F_Kabe.ichi[i + 1, 1] = 0;
							y4F_Kabe.ichi[i + 1, 2] = 0;
							y4F_Kabe.ichi[i + 1, 3] = 0;
							y4F_Kabe.ichi[i + 1, 4] = 0;
							y4F_Kabe.ichi[i + 1, 5] = 0;
							y4F_Kabe.ichi[i + 1, 6] = 0;
							y4F_Kabe.ichi[i + 1, 7] = 0;
						}
					}
				}
				// Repaints after both 4F lists are packed.
				pictureBox11.Refresh();
			}
		}

		/// <summary>
		/// Deletes the 1F 開口 under the clicked point in both lists, packs the rows and
		/// repaints, as Form3_Tai_1's Teisei_1F_Wall.
		/// </summary>
		private void Teisei_1F_Kaiko(int x1, int y1)
		{
			// Openings act only while radioButton2 is checked. They use the same eight-column rows
			// and the same hit tests as walls.
			if (radioButton2.Checked)
			{
				for (int a = x1F_Kaiko.coun; a >= 1; a--)
				{
					// Horizontal opening hit: click x within columns 1–3 and click y equal to
					// column 4.
					if (x1 >= x1F_Kaiko.ichi[a, 1] && x1 <= x1F_Kaiko.ichi[a, 3] && y1 == x1F_Kaiko.ichi[a, 4])
					{
						x1F_Kaiko.ichi[a, 0] = 0;
						x1F_Kaiko.ichi[a, 1] = 0;
						x1F_Kaiko.ichi[a, 2] = 0;
						x1F_Kaiko.ichi[a, 3] = 0;
						x1F_Kaiko.ichi[a, 4] = 0;
						x1F_Kaiko.ichi[a, 5] = 0;
						x1F_Kaiko.ichi[a, 6] = 0;
						x1F_Kaiko.ichi[a, 7] = 0;
						x1F_Kaiko.coun--;
					}
				}
				// Packs x1F_Kaiko, shifting rows up past zeroed or out-of-range rows, one gap per
				// pass.
				for (int b = 1; b <= 99; b++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (x1F_Kaiko.ichi[i, 1] < 72 || x1F_Kaiko.ichi[i, 1] > 1044 || x1F_Kaiko.ichi[i, 2] < 36 || x1F_Kaiko.ichi[i, 2] > 1008)
						{
							x1F_Kaiko.ichi[i, 0] = x1F_Kaiko.ichi[i + 1, 0];
							x1F_Kaiko.ichi[i, 1] = x1F_Kaiko.ichi[i + 1, 1];
							x1F_Kaiko.ichi[i, 2] = x1F_Kaiko.ichi[i + 1, 2];
							x1F_Kaiko.ichi[i, 3] = x1F_Kaiko.ichi[i + 1, 3];
							x1F_Kaiko.ichi[i, 4] = x1F_Kaiko.ichi[i + 1, 4];
							x1F_Kaiko.ichi[i, 5] = x1F_Kaiko.ichi[i + 1, 5];
							x1F_Kaiko.ichi[i, 6] = x1F_Kaiko.ichi[i + 1, 6];
							x1F_Kaiko.ichi[i, 7] = x1F_Kaiko.ichi[i + 1, 7];
							x1F_Kaiko.ichi[i + 1, 0] = 0;
							x1F_Kaiko.ichi[i + 1, 1] = 0;
							x1F_Kaiko.ichi[i + 1, 2] = 0;
							x1F_Kaiko.ichi[i + 1, 3] = 0;
							x1F_Kaiko.ichi[i + 1, 4] = 0;
							x1F_Kaiko.ichi[i + 1, 5] = 0;
							x1F_Kaiko.ichi[i + 1, 6] = 0;
							x1F_Kaiko.ichi[i + 1, 7] = 0;
						}
					}
				}
				// Vertical 1F openings are tested with the same click point.
				for (int a = y1F_Kaiko.coun; a >= 1; a--)
				{
					// Click x must equal column 1, and click y must lie from column 4 up to column
					// 2.
					if (x1 == y1F_Kaiko.ichi[a, 1] && y1 <= y1F_Kaiko.ichi[a, 2] && y1 >= y1F_Kaiko.ichi[a, 4])
					{
						y1F_Kaiko.ichi[a, 0] = 0;
						y1F_Kaiko.ichi[a, 1] = 0;
						y1F_Kaiko.ichi[a, 2] = 0;
						y1F_Kaiko.ichi[a, 3] = 0;
						y1F_Kaiko.ichi[a, 4] = 0;
						y1F_Kaiko.ichi[a, 5] = 0;
						y1F_Kaiko.ichi[a, 6] = 0;
						y1F_Kaiko.ichi[a, 7] = 0;
						y1F_Kaiko.coun--;
					}
				}
				for (int b = 1; b <= 99; b++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (y1F_Kaiko.ichi[i, 1] < 72 || y1F_Kaiko.ichi[i, 1] > 1044 || y1F_Kaiko.ichi[i, 2] < 36 || y1F_Kaiko.ichi[i, 2] > 1008)
						{
							y1F_Kaiko.ichi[i, 0] = y1F_Kaiko.ichi[i + 1, 0];
							y1F_Kaiko.ichi[i, 1] = y1F_Kaiko.ichi[i + 1, 1];
							y1F_Kaiko.ichi[i, 2] = y1F_Kaiko.ichi[i + 1, 2];
							y1F_Kaiko.ichi[i, 3] = y1F_Kaiko.ichi[i + 1, 3];
							y1F_Kaiko.ichi[i, 4] = y1F_Kaiko.ichi[i + 1, 4];
							y1F_Kaiko.ichi[i, 5] = y1F_Kaiko.ichi[i + 1, 5];
							y1F_Kaiko.ichi[i, 6] = y1F_Kaiko.ichi[i + 1, 6];
							y1F_Kaiko.ichi[i, 7] = y1F_Kaiko.ichi[i + 1, 7];
							y1F_Kaiko.ichi[i + 1, 0] = 0;
							y1F_Kaiko.ichi[i + 1, 1] = 0;
							y1F_Kaiko.ichi[i + 1, 2] = 0;
							y1F_Kaiko.ichi[i + 1, 3] = 0;
							y1F_Kaiko.ichi[i + 1, 4] = 0;
							y1F_Kaiko.ichi[i + 1, 5] = 0;
							y1F_Kaiko.ichi[i + 1, 6] = 0;
							y1F_Kaiko.ichi[i + 1, 7] = 0;
						}
					}
				}
				// Repaints once, after both 1F opening lists are packed.
				pictureBox11.Refresh();
			}
		}

		/// <summary>
		/// Deletes the 2F 開口 under the clicked point in both lists, packs the rows and
		/// repaints, as Form3_Tai_1's Teisei_2F_Wall.
		/// </summary>
		private void Teisei_2F_Kaiko(int x1, int y1)
		{
			// Same steps as Teisei_1F_Kaiko, on x2F_Kaiko and y2F_Kaiko.
			if (radioButton2.Checked)
			{
				for (int a = x2F_Kaiko.coun; a >= 1; a--)
				{
					// Horizontal hit needs an exact y match, so a click even one pixel off column
					// 4 clears nothing in this list.
					if (x1 >= x2F_Kaiko.ichi[a, 1] && x1 <= x2F_Kaiko.ichi[a, 3] && y1 == x2F_Kaiko.ichi[a, 4])
					{
						x2F_Kaiko.ichi[a, 0] = 0;
						x2F_Kaiko.ichi[a, 1] = 0;
						x2F_Kaiko.ichi[a, 2] = 0;
						x2F_Kaiko.ichi[a, 3] = 0;
						x2F_Kaiko.ichi[a, 4] = 0;
						x2F_Kaiko.ichi[a, 5] = 0;
						x2F_Kaiko.ichi[a, 6] = 0;
						x2F_Kaiko.ichi[a, 7] = 0;
						x2F_Kaiko.coun--;
					}
				}
				for (int b = 1; b <= 99; b++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (x2F_Kaiko.ichi[i, 1] < 72 || x2F_Kaiko.ichi[i, 1] > 1044 || x2F_Kaiko.ichi[i, 2] < 36 || x2F_Kaiko.ichi[i, 2] > 1008)
						{
							x2F_Kaiko.ichi[i, 0] = x2F_Kaiko.ichi[i + 1, 0];
							x2F_Kaiko.ichi[i, 1] = x2F_Kaiko.ichi[i + 1, 1];
							x2F_Kaiko.ichi[i, 2] = x2F_Kaiko.ichi[i + 1, 2];
							x2F_Kaiko.ichi[i, 3] = x2F_Kaiko.ichi[i + 1, 3];
							x2F_Kaiko.ichi[i, 4] = x2F_Kaiko.ichi[i + 1, 4];
							x2F_Kaiko.ichi[i, 5] = x2F_Kaiko.ichi[i + 1, 5];
							x2F_Kaiko.ichi[i, 6] = x2F_Kaiko.ichi[i + 1, 6];
							x2F_Kaiko.ichi[i, 7] = x2F_Kaiko.ichi[i + 1, 7];
							x2F_Kaiko.ichi[i + 1, 0] = 0;
							x2F_Kaiko.ichi[i + 1, 1] = 0;
							x2F_Kaiko.ichi[i + 1, 2] = 0;
							x2F_Kaiko.ichi[i + 1, 3] = 0;
							x2F_Kaiko.ichi[i + 1, 4] = 0;
							x2F_Kaiko.ichi[i + 1, 5] = 0;
							x2F_Kaiko.ichi[i + 1, 6] = 0;
							x2F_Kaiko.ichi[i + 1, 7] = 0;
						}
					}
				}
				// Every vertical 2F opening row whose x and y span contain the click is cleared.
				for (int a = y2F_Kaiko.coun; a >= 1; a--)
				{
					if (x1 == y2F_Kaiko.ichi[a, 1] && y1 <= y2F_Kaiko.ichi[a, 2] && y1 >= y2F_Kaiko.ichi[a, 4])
					{
						y2F_Kaiko.ichi[a, 0] = 0;
						y2F_Kaiko.ichi[a, 1] = 0;
						y2F_Kaiko.ichi[a, 2] = 0;
						y2F_Kaiko.ichi[a, 3] = 0;
						y2F_Kaiko.ichi[a, 4] = 0;
						y2F_Kaiko.ichi[a, 5] = 0;
						y2F_Kaiko.ichi[a, 6] = 0;
						y2F_Kaiko.ichi[a, 7] = 0;
						y2F_Kaiko.coun--;
					}
				}
				for (int b = 1; b <= 99; b++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (y2F_Kaiko.ichi[i, 1] < 72 || y2F_Kaiko.ichi[i, 1] > 1044 || y2F_Kaiko.ichi[i, 2] < 36 || y2F_Kaiko.ichi[i, 2] > 1008)
						{
							y2F_Kaiko.ichi[i, 0] = y2F_Kaiko.ichi[i + 1, 0];
							y2F_Kaiko.ichi[i, 1] = y2F_Kaiko.ichi[i + 1, 1];
							y2F_Kaiko.ichi[i, 2] = y2F_Kaiko.ichi[i + 1, 2];
							y2F_Kaiko.ichi[i, 3] = y2F_Kaiko.ichi[i + 1, 3];
							y2F_Kaiko.ichi[i, 4] = y2F_Kaiko.ichi[i + 1, 4];
							y2F_Kaiko.ichi[i, 5] = y2F_Kaiko.ichi[i + 1, 5];
							y2F_Kaiko.ichi[i, 6] = y2F_Kaiko.ichi[i + 1, 6];
							y2F_Kaiko.ichi[i, 7] = y2F_Kaiko.ichi[i + 1, 7];
							y2F_Kaiko.ichi[i + 1, 0] = 0;
							y2F_Kaiko.ichi[i + 1, 1] = 0;
							y2F_Kaiko.ichi[i + 1, 2] = 0;
							y2F_Kaiko.ichi[i + 1, 3] = 0;
							y2F_Kaiko.ichi[i + 1, 4] = 0;
							y2F_Kaiko.ichi[i + 1, 5] = 0;
							y2F_Kaiko.ichi[i + 1, 6] = 0;
							y2F_Kaiko.ichi[i + 1, 7] = 0;
						}
					}
				}
				// Repaints after both 2F opening lists are packed.
				pictureBox11.Refresh();
			}
		}

		/// <summary>
		/// Deletes the 3F 開口 under the clicked point in both lists, packs the rows and
		/// repaints, as Form3_Tai_1's Teisei_3F_Wall.
		/// </summary>
		private void Teisei_3F_Kaiko(int x1, int y1)
		{
			// Same steps as Teisei_1F_Kaiko, on x3F_Kaiko and y3F_Kaiko.
			if (radioButton2.Checked)
			{
				for (int a = x3F_Kaiko.coun; a >= 1; a--)
				{
					if (x1 >= x3F_Kaiko.ichi[a, 1] && x1 <= x3F_Kaiko.ichi[a, 3] && y1 == x3F_Kaiko.ichi[a, 4])
					{
						x3F_Kaiko.ichi[a, 0] = 0;
						x3F_Kaiko.ichi[a, 1] = 0;
						x3F_Kaiko.ichi[a, 2] = 0;
						x3F_Kaiko.ichi[a, 3] = 0;
						x3F_Kaiko.ichi[a, 4] = 0;
						x3F_Kaiko.ichi[a, 5] = 0;
						x3F_Kaiko.ichi[a, 6] = 0;
						x3F_Kaiko.ichi[a, 7] = 0;
						x3F_Kaiko.coun--;
					}
				}
				for (int b = 1; b <= 99; b++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (x3F_Kaiko.ichi[i, 1] < 72 || x3F_Kaiko.ichi[i, 1] > 1044 || x3F_Kaiko.ichi[i, 2] < 36 || x3F_Kaiko.ichi[i, 2] > 1008)
						{
							x3F_Kaiko.ichi[i, 0] = x3F_Kaiko.ichi[i + 1, 0];
							x3F_Kaiko.ichi[i, 1] = x3F_Kaiko.ichi[i + 1, 1];
							x3F_Kaiko.ichi[i, 2] = x3F_Kaiko.ichi[i + 1, 2];
							x3F_Kaiko.ichi[i, 3] = x3F_Kaiko.ichi[i + 1, 3];
							x3F_Kaiko.ichi[i, 4] = x3F_Kaiko.ichi[i + 1, 4];
							x3F_Kaiko.ichi[i, 5] = x3F_Kaiko.ichi[i + 1, 5];
							x3F_Kaiko.ichi[i, 6] = x3F_Kaiko.ichi[i + 1, 6];
							x3F_Kaiko.ichi[i, 7] = x3F_Kaiko.ichi[i + 1, 7];
							x3F_Kaiko.ichi[i + 1, 0] = 0;
							x3F_Kaiko.ichi[i + 1, 1] = 0;
							x3F_Kaiko.ichi[i + 1, 2] = 0;
							x3F_Kaiko.ichi[i + 1, 3] = 0;
							x3F_Kaiko.ichi[i + 1, 4] = 0;
							x3F_Kaiko.ichi[i + 1, 5] = 0;
							x3F_Kaiko.ichi[i + 1, 6] = 0;
							x3F_Kaiko.ichi[i + 1, 7] = 0;
						}
					}
				}
				// Vertical 3F openings are tested after the x-list has been packed.
				for (int a = y3F_Kaiko.coun; a >= 1; a--)
				{
					if (x1 == y3F_Kaiko.ichi[a, 1] && y1 <= y3F_Kaiko.ichi[a, 2] && y1 >= y3F_Kaiko.ichi[a, 4])
					{
						y3F_Kaiko.ichi[a, 0] = 0;
						y3F_Kaiko.ichi[a, 1] = 0;
						y3F_Kaiko.ichi[a, 2] = 0;
						y3F_Kaiko.ichi[a, 3] = 0;
						y3F_Kaiko.ichi[a, 4] = 0;
						y3F_Kaiko.ichi[a, 5] = 0;
						y3F_Kaiko.ichi[a, 6] = 0;
						y3F_Kaiko.ichi[a, 7] = 0;
						y3F_Kaiko.coun--;
					}
				}
				for (int b = 1; b <= 99; b++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (y3F_Kaiko.ichi[i, 1] < 72 || y3F_Kaiko.ichi[i, 1] > 1044 || y3F_Kaiko.ichi[i, 2] < 36 || y3F_Kaiko.ichi[i, 2] > 1008)
						{
							y3F_Kaiko.ichi[i, 0] = y3F_Kaiko.ichi[i + 1, 0];
							y3F_Kaiko.ichi[i, 1] = y3F_Kaiko.ichi[i + 1, 1];
							y3F_Kaiko.ichi[i, 2] = y3F_Kaiko.ichi[i + 1, 2];
							y3F_Kaiko.ichi[i, 3] = y3F_Kaiko.ichi[i + 1, 3];
							y3F_Kaiko.ichi[i, 4] = y3F_Kaiko.ichi[i + 1, 4];
							y3F_Kaiko.ichi[i, 5] = y3F_Kaiko.ichi[i + 1, 5];
							y3F_Kaiko.ichi[i, 6] = y3F_Kaiko.ichi[i + 1, 6];
							y3F_Kaiko.ichi[i, 7] = y3F_Kaiko.ichi[i + 1, 7];
							y3F_Kaiko.ichi[i + 1, 0] = 0;
							y3F_Kaiko.ichi[i + 1, 1] = 0;
							y3F_Kaiko.ichi[i + 1, 2] = 0;
							y3F_Kaiko.ichi[i + 1, 3] = 0;
							y3F_Kaiko.ichi[i + 1, 4] = 0;
							y3F_Kaiko.ichi[i + 1, 5] = 0;
							y3F_Kaiko.ichi[i + 1, 6] = 0;
							y3F_Kaiko.ichi[i + 1, 7] = 0;
						}
					}
				}
				// Repaints after both 3F opening lists are packed.
				pictureBox11.Refresh();
			}
		}

		/// <summary>
		/// Deletes the 4F 開口 under the clicked point in both lists, packs the rows and
		/// repaints, as Form3_Tai_1's Teisei_4F_Wall.
		/// </summary>
		private void Teisei_4F_Kaiko(int x1, int y1)
		{
			// Same steps as Teisei_1F_Kaiko, on x4F_Kaiko and y4F_Kaiko.
			if (radioButton2.Checked)
			{
				for (int a = x4F_Kaiko.coun; a >= 1; a--)
				{
					// Horizontal hit: x within columns 1–3 inclusive, y equal to column 4.
					if (x1 >= x4F_Kaiko.ichi[a, 1] && x1 <= x4F_Kaiko.ichi[a, 3] && y1 == x4F_Kaiko.ichi[a, 4])
					{
						x4F_Kaiko.ichi[a, 0] = 0;
						x4F_Kaiko.ichi[a, 1] = 0;
						x4F_Kaiko.ichi[a, 2] = 0;
						x4F_Kaiko.ichi[a, 3] = 0;
						x4F_Kaiko.ichi[a, 4] = 0;
						x4F_Kaiko.ichi[a, 5] = 0;
						x4F_Kaiko.ichi[a, 6] = 0;
						x4F_Kaiko.ichi[a, 7] = 0;
						x4F_Kaiko.coun--;
					}
				}
				for (int b = 1; b <= 99; b++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (x4F_Kaiko.ichi[i, 1] < 72 || x4F_Kaiko.ichi[i, 1] > 1044 || x4F_Kaiko.ichi[i, 2] < 36 || x4F_Kaiko.ichi[i, 2] > 1008)
						{
							x4F_Kaiko.ichi[i, 0] = x4F_Kaiko.ichi[i + 1, 0];
							x4F_Kaiko.ichi[i, 1] = x4F_Kaiko.ichi[i + 1, 1];
							x4F_Kaiko.ichi[i, 2] = x4F_Kaiko.ichi[i + 1, 2];
							x4F_Kaiko.ichi[i, 3] = x4F_Kaiko.ichi[i + 1, 3];
							x4F_Kaiko.ichi[i, 4] = x4F_Kaiko.ichi[i + 1, 4];
							x4F_Kaiko.ichi[i, 5] = x4F_Kaiko.ichi[i + 1, 5];
							x4F_Kaiko.ichi[i, 6] = x4F_Kaiko.ichi[i + 1, 6];
							x4F_Kaiko.ichi[i, 7] = x4F_Kaiko.ichi[i + 1, 7];
							x4F_Kaiko.ichi[i + 1, 0] = 0;
							x4F_Kaiko.ichi[i + 1, 1] = 0;
							x4F_Kaiko.ichi[i + 1, 2] = 0;
							x4F_Kaiko.ichi[i + 1, 3] = 0;
							x4F_Kaiko.ichi[i + 1, 4] = 0;
							x4F_Kaiko.ichi[i + 1, 5] = 0;
							x4F_Kaiko.ichi[i + 1, 6] = 0;
							x4F_Kaiko.ichi[i + 1, 7] = 0;
						}
					}
				}
				// Vertical hit: x equal to column 1, y from column 4 up to column 2.
				for (int a = y4F_Kaiko.coun; a >= 1; a--)
				{
					if (x1 == y4F_Kaiko.ichi[a, 1] && y1 <= y4F_Kaiko.ichi[a, 2] && y1 >= y4F_Kaiko.ichi[a, 4])
					{
						y4F_Kaiko.ichi[a, 0] = 0;
						y4F_Kaiko.ichi[a, 1] = 0;
						y4F_Kaiko.ichi[a, 2] = 0;
						y4F_Kaiko.ichi[a, 3] = 0;
						y4F_Kaiko.ichi[a, 4] = 0;
						y4F_Kaiko.ichi[a, 5] = 0;
						y4F_Kaiko.ichi[a, 6] = 0;
						y4F_Kaiko.ichi[a, 7] = 0;
						y4F_Kaiko.coun--;
					}
				}
				for (int b = 1; b <= 99; b++)
				{
					for (int i = 1; i <= 99; i++)
					{
						if (y4F_Kaiko.ichi[i, 1] < 72 || y4F_Kaiko.ichi[i, 1] > 1044 || y4F_Kaiko.ichi[i, 2] < 36 || y4F_Kaiko.ichi[i, 2] > 1008)
						{
							y4F_Kaiko.ichi[i, 0] = y4F_Kaiko.ichi[i + 1, 0];
							y4F_Kaiko.ichi[i, 1] = y4F_Kaiko.ichi[i + 1, 1];
							y4F_Kaiko.ichi[i, 2] = y4F_Kaiko.ichi[i + 1, 2];
							y4F_Kaiko.ichi[i, 3] = y4F_Kaiko.ichi[i + 1, 3];
							y4F_Kaiko.ichi[i, 4] = y4F_Kaiko.ichi[i + 1, 4];
							y4F_Kaiko.ichi[i, 5] = y4F_Kaiko.ichi[i + 1, 5];
							y4F_Kaiko.ichi[i, 6] = y4F_Kaiko.ichi[i + 1, 6];
							y4F_Kaiko.ichi[i, 7] = y4F_Kaiko.ichi[i + 1, 7];
							y4F_Kaiko.ichi[i + 1, 0] = 0;
							y4F_Kaiko.ichi[i + 1, 1] = 0;
							y4F_Kaiko.ichi[i + 1, 2] = 0;
							y4F_Kaiko.ichi[i + 1, 3] = 0;
							y4F_Kaiko.ichi[i + 1, 4] = 0;
							y4F_Kaiko.ichi[i + 1, 5] = 0;
							y4F_Kaiko.ichi[i + 1, 6] = 0;
							y4F_Kaiko.ichi[i + 1, 7] = 0;
						}
					}
				}
				// Repaints once, after both 4F opening lists are packed.
				pictureBox11.Refresh();
			}
		}

	}
}
