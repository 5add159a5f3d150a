/*
 * Resolves overlaps between a newly entered wall segment and the stored 2F wall segments, and
 * deletes the 3F segments (three kinds, picked by radio button) that lie under a clicked point.
 * Each store is a pair of 1-based row tables, one for horizontal segments and one for vertical
 * ones, with a count field `coun`. Every edit either trims a row's endpoint, appends a split-off
 * row at `coun + 1`, or zeroes a row and decrements `coun`. After each table is edited, a fixed
 * 99-pass sweep packs the remaining rows toward row 1 so that the next free row stays at `coun +
 * 1`. The 3F delete methods then repaint `pictureBox1`; the 2F overlap check does not.
 */
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form3_Tai_1 : Form
	{
		/// <summary>
		/// Runs only when `radioButton2` is checked. It compares the segment (x1,y1)-(x2,y2) with
		/// each stored row and cuts the stored rows so that they no longer overlap it. For
		/// horizontal rows, column 1 is the start x, column 2 is y and column 3 is the end x. For
		/// vertical rows, column 1 is x, column 2 is the upper y and column 4 is the lower y. Any
		/// cut shows the overlap message and sets `Flag.D_check`.
		/// </summary>
		private void D_inputcheck_2F_Wall(int x1, int y1, int x2, int y2)
		{
			if (this.radioButton2.Checked)
			{
				// Handles input that lies strictly inside a stored row, which splits that row in
				// two. Example: stored row 100..500 at y=200 with input 200..300 leaves 100..200
				// and appends 300..500. The bound re-reads `coun`, so rows appended in this loop
				// are also tested.
				for (int i = 1; i <= x2F_Wall.coun; i++)
				{
					if (x1 > x2F_Wall.ichi[i, 1] && y1 == x2F_Wall.ichi[i, 2] && x1 < x2F_Wall.ichi[i, 3] && x2 < x2F_Wall.ichi[i, 3] && x1 != x2)
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						// The split-off part is written at `coun + 1` before the count grows. This
						// relies on the compaction having left that row free.
						x2F_Wall.ichi[x2F_Wall.coun + 1, 1] = x2;
						x2F_Wall.ichi[x2F_Wall.coun + 1, 2] = x2F_Wall.ichi[i, 2];
						x2F_Wall.ichi[x2F_Wall.coun + 1, 3] = x2F_Wall.ichi[i, 3];
						x2F_Wall.ichi[x2F_Wall.coun + 1, 4] = x2F_Wall.ichi[i, 4];
						x2F_Wall.ichi[x2F_Wall.coun + 1, 5] = x2F_Wall.ichi[i, 5];
						x2F_Wall.ichi[x2F_Wall.coun + 1, 6] = x2F_Wall.ichi[i, 6];
						x2F_Wall.coun++;
						// The stored end is shortened only after it has been copied into the new
						// row's column 3. Doing this first would make the new row end at x1.
						x2F_Wall.ichi[i, 3] = x1;
						Flag.D_check = true;
					}
				}
				// Handles input that starts inside a row and runs to or past its end. Example:
				// stored row 100..300 with input 200..400 gives a new end of 200.
				for (int i = 1; i <= x2F_Wall.coun; i++)
				{
					if (x1 > x2F_Wall.ichi[i, 1] && y1 == x2F_Wall.ichi[i, 2] && x1 < x2F_Wall.ichi[i, 3] && x2 >= x2F_Wall.ichi[i, 3])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						x2F_Wall.ichi[i, 3] = x1;
						Flag.D_check = true;
					}
				}
				// Handles input that starts at or before a row's start and ends inside it.
				// Example: stored row 200..500 with input 100..300 moves the start to 300.
				for (int i = 1; i <= x2F_Wall.coun; i++)
				{
					if (x1 <= x2F_Wall.ichi[i, 1] && x2 > x2F_Wall.ichi[i, 1] && y1 == x2F_Wall.ichi[i, 2] && x2 < x2F_Wall.ichi[i, 3])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						x2F_Wall.ichi[i, 1] = x2;
						Flag.D_check = true;
					}
				}
				// Handles rows covered completely, which are zeroed. `n` is captured once because
				// `coun` drops inside the loop; re-reading it would stop the loop before the last
				// rows are checked.
				for (int i = 1, n = x2F_Wall.coun; i <= n; i++)
				{
					if (x1 <= x2F_Wall.ichi[i, 1] && y1 == x2F_Wall.ichi[i, 2] && x2 >= x2F_Wall.ichi[i, 3])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						x2F_Wall.ichi[i, 1] = 0;
						x2F_Wall.ichi[i, 2] = 0;
						x2F_Wall.ichi[i, 3] = 0;
						x2F_Wall.ichi[i, 4] = 0;
						x2F_Wall.ichi[i, 5] = 0;
						x2F_Wall.ichi[i, 6] = 0;
						x2F_Wall.coun--;
						Flag.D_check = true;
					}
				}
				// Compaction. Any invalid row takes the values of the row below it, and that lower
				// row is cleared. A single gap therefore travels to the end within one pass. A run
				// of adjacent gaps shrinks by one per pass. Example: rows 2 and 3 empty and row 4
				// holding data. After pass 1, row 2 is still empty and row 3 holds the data. Pass
				// 2 moves the data to row 2.
				int pass = 1;
				while (pass <= 99)
				{
					int row = 1;
					while (row <= 99)
					{
						// A row counts as empty when its column 1 is outside 72..1044 or its
						// column 2 is outside 36..1008, so zeroed rows always qualify. The body
						// reads `row + 1`, up to index 100.
						if (x2F_Wall.ichi[row, 1] < 72 || x2F_Wall.ichi[row, 1] > 1044 || x2F_Wall.ichi[row, 2] < 36 || x2F_Wall.ichi[row, 2] > 1008)
						{
							x2F_Wall.ichi[row, 1] = x2F_Wall.ichi[row + 1, 1];
							x2F_Wall.ichi[row, 2] = x2F_Wall.ichi[row + 1, 2];
							x2F_Wall.ichi[row, 3] = x2F_Wall.ichi[row + 1, 3];
							x2F_Wall.ichi[row, 4] = x2F_Wall.ichi[row + 1, 4];
							x2F_Wall.ichi[row, 5] = x2F_Wall.ichi[row + 1, 5];
							x2F_Wall.ichi[row, 6] = x2F_Wall.ichi[row + 1, 6];
							x2F_Wall.ichi[row + 1, 1] = 0;
							x2F_Wall.ichi[row + 1, 2] = 0;
							x2F_Wall.ichi[row + 1, 3] = 0;
							x2F_Wall.ichi[row + 1, 4] = 0;
							x2F_Wall.ichi[row + 1, 5] = 0;
							x2F_Wall.ichi[row + 1, 6] = 0;
						}
						row++;
					}
					pass++;
				}
				// Vertical split, where the input's y1 and y2 both lie above the stored lower end.
				// Example: stored row at x=300 running from 600 down to 100, with input 400 to
				// 200. This keeps 600..400 and appends 200..100.
				for (int i = 1; i <= y2F_Wall.coun; i++)
				{
					if (x1 == y2F_Wall.ichi[i, 1] && y1 < y2F_Wall.ichi[i, 2] && y1 > y2F_Wall.ichi[i, 4] && y2 > y2F_Wall.ichi[i, 4] && y1 != y2)
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						y2F_Wall.ichi[y2F_Wall.coun + 1, 1] = y2F_Wall.ichi[i, 1];
						y2F_Wall.ichi[y2F_Wall.coun + 1, 2] = y2;
						y2F_Wall.ichi[y2F_Wall.coun + 1, 3] = y2F_Wall.ichi[i, 3];
						y2F_Wall.ichi[y2F_Wall.coun + 1, 4] = y2F_Wall.ichi[i, 4];
						y2F_Wall.ichi[y2F_Wall.coun + 1, 5] = y2F_Wall.ichi[i, 5];
						y2F_Wall.ichi[y2F_Wall.coun + 1, 6] = y2F_Wall.ichi[i, 6];
						y2F_Wall.coun++;
						// The lower end is overwritten only after it has been copied into the
						// appended row's column 4.
						y2F_Wall.ichi[i, 4] = y1;
						Flag.D_check = true;
					}
				}
				// Input reaching the top or above it, with its lower end inside the row, moves the
				// upper end down. Example: stored row 600..100 with input 700..300 becomes
				// 300..100.
				for (int i = 1; i <= y2F_Wall.coun; i++)
				{
					if (x1 == y2F_Wall.ichi[i, 1] && y1 >= y2F_Wall.ichi[i, 2] && y2 < y2F_Wall.ichi[i, 2] && y2 > y2F_Wall.ichi[i, 4])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						y2F_Wall.ichi[i, 2] = y2;
						Flag.D_check = true;
					}
				}
				// Input starting inside the row and reaching its bottom or below it raises the
				// lower end. Example: stored row 600..100 with input 300..50 becomes 600..300.
				for (int i = 1; i <= y2F_Wall.coun; i++)
				{
					if (x1 == y2F_Wall.ichi[i, 1] && y1 < y2F_Wall.ichi[i, 2] && y1 > y2F_Wall.ichi[i, 4] && y2 <= y2F_Wall.ichi[i, 4])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						y2F_Wall.ichi[i, 4] = y1;
						Flag.D_check = true;
					}
				}
				// Rows spanned from top to bottom by the input are zeroed. `n` is fixed here for
				// the same reason as in the horizontal loop.
				for (int i = 1, n = y2F_Wall.coun; i <= n; i++)
				{
					if (x1 == y2F_Wall.ichi[i, 1] && y1 >= y2F_Wall.ichi[i, 2] && y2 <= y2F_Wall.ichi[i, 4])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						y2F_Wall.ichi[i, 1] = 0;
						y2F_Wall.ichi[i, 2] = 0;
						y2F_Wall.ichi[i, 3] = 0;
						y2F_Wall.ichi[i, 4] = 0;
						y2F_Wall.ichi[i, 5] = 0;
						y2F_Wall.ichi[i, 6] = 0;
						y2F_Wall.coun--;
						Flag.D_check = true;
					}
				}
				// Repacks the vertical table with the same sweep, so that its next split row also
				// lands at `coun + 1`.
				pass = 1;
				while (pass <= 99)
				{
					int row = 1;
					while (row <= 99)
					{
						if (y2F_Wall.ichi[row, 1] < 72 || y2F_Wall.ichi[row, 1] > 1044 || y2F_Wall.ichi[row, 2] < 36 || y2F_Wall.ichi[row, 2] > 1008)
						{
							y2F_Wall.ichi[row, 1] = y2F_Wall.ichi[row + 1, 1];
							y2F_Wall.ichi[row, 2] = y2F_Wall.ichi[row + 1, 2];
							y2F_Wall.ichi[row, 3] = y2F_Wall.ichi[row + 1, 3];
							y2F_Wall.ichi[row, 4] = y2F_Wall.ichi[row + 1, 4];
							y2F_Wall.ichi[row, 5] = y2F_Wall.ichi[row + 1, 5];
							y2F_Wall.ichi[row, 6] = y2F_Wall.ichi[row + 1, 6];
							y2F_Wall.ichi[row + 1, 1] = 0;
							y2F_Wall.ichi[row + 1, 2] = 0;
							y2F_Wall.ichi[row + 1, 3] = 0;
							y2F_Wall.ichi[row + 1, 4] = 0;
							y2F_Wall.ichi[row + 1, 5] = 0;
							y2F_Wall.ichi[row + 1, 6] = 0;
						}
						row++;
					}
					pass++;
				}
			}
		}

		/// <summary>
		/// Runs only when `radioButton3` is checked. It deletes every `x3F_Br` and `y3F_Br` row
		/// whose segment contains the point (x1,y1). These rows carry columns 0..7, and all eight
		/// are cleared and moved.
		/// </summary>
		private void Teisei_3F_Br(int x1, int y1)
		{
			if (this.radioButton3.Checked)
			{
				// The row's corners are staged in the instance fields `x01`, `y01`, `x02` and
				// `y02`. After the loop, those fields hold the last row read. `n` is fixed because
				// `coun` drops on each deletion.
				for (int i = 1, n = x3F_Br.coun; i <= n; i++)
				{
					this.x01 = x3F_Br.ichi[i, 1];
					this.y01 = x3F_Br.ichi[i, 2];
					this.x02 = x3F_Br.ichi[i, 3];
					this.y02 = x3F_Br.ichi[i, 4];
					// A horizontal hit needs x1 to lie within columns 1..3 inclusive and y1 to
					// equal column 4. Example: row 100..500 with column 4 = 200, clicked at
					// (250,200), is removed.
					if (x1 >= this.x01 && x1 <= this.x02 && y1 == this.y02)
					{
						x3F_Br.ichi[i, 0] = 0;
						x3F_Br.ichi[i, 1] = 0;
						x3F_Br.ichi[i, 2] = 0;
						x3F_Br.ichi[i, 3] = 0;
						x3F_Br.ichi[i, 4] = 0;
						x3F_Br.ichi[i, 5] = 0;
						x3F_Br.ichi[i, 6] = 0;
						x3F_Br.ichi[i, 7] = 0;
						x3F_Br.coun--;
					}
				}
				// This sweep moves column 0 as well as columns 1..7. A row is still judged empty
				// by columns 1 and 2 alone.
				int pass = 1;
				while (pass <= 99)
				{
					int row = 1;
					while (row <= 99)
					{
						if (x3F_Br.ichi[row, 1] < 72 || x3F_Br.ichi[row, 1] > 1044 || x3F_Br.ichi[row, 2] < 36 || x3F_Br.ichi[row, 2] > 1008)
						{
							x3F_Br.ichi[row, 0] = x3F_Br.ichi[row + 1, 0];
							x3F_Br.ichi[row, 1] = x3F_Br.ichi[row + 1, 1];
							x3F_Br.ichi[row, 2] = x3F_Br.ichi[row + 1, 2];
							x3F_Br.ichi[row, 3] = x3F_Br.ichi[row + 1, 3];
							x3F_Br.ichi[row, 4] = x3F_Br.ichi[row + 1, 4];
							x3F_Br.ichi[row, 5] = x3F_Br.ichi[row + 1, 5];
							x3F_Br.ichi[row, 6] = x3F_Br.ichi[row + 1, 6];
							x3F_Br.ichi[row, 7] = x3F_Br.ichi[row + 1, 7];
							x3F_Br.ichi[row + 1, 0] = 0;
							x3F_Br.ichi[row + 1, 1] = 0;
							x3F_Br.ichi[row + 1, 2] = 0;
							x3F_Br.ichi[row + 1, 3] = 0;
							x3F_Br.ichi[row + 1, 4] = 0;
							x3F_Br.ichi[row + 1, 5] = 0;
							x3F_Br.ichi[row + 1, 6] = 0;
							x3F_Br.ichi[row + 1, 7] = 0;
						}
						row++;
					}
					pass++;
				}
				for (int i = 1, n = y3F_Br.coun; i <= n; i++)
				{
					this.x01 = y3F_Br.ichi[i, 1];
					this.y01 = y3F_Br.ichi[i, 2];
					this.x02 = y3F_Br.ichi[i, 3];
					this.y02 = y3F_Br.ichi[i, 4];
					// A vertical hit needs the same x as column 1, with y1 between column 4 and
					// column 2 inclusive. Example: row x=300 from 600 to 100, clicked at
					// (300,350), is removed.
					if (x1 == this.x01 && y1 <= this.y01 && y1 >= this.y02)
					{
						y3F_Br.ichi[i, 0] = 0;
						y3F_Br.ichi[i, 1] = 0;
						y3F_Br.ichi[i, 2] = 0;
						y3F_Br.ichi[i, 3] = 0;
						y3F_Br.ichi[i, 4] = 0;
						y3F_Br.ichi[i, 5] = 0;
						y3F_Br.ichi[i, 6] = 0;
						y3F_Br.ichi[i, 7] = 0;
						y3F_Br.coun--;
					}
				}
				pass = 1;
				while (pass <= 99)
				{
					int row = 1;
					while (row <= 99)
					{
						if (y3F_Br.ichi[row, 1] < 72 || y3F_Br.ichi[row, 1] > 1044 || y3F_Br.ichi[row, 2] < 36 || y3F_Br.ichi[row, 2] > 1008)
						{
							y3F_Br.ichi[row, 0] = y3F_Br.ichi[row + 1, 0];
							y3F_Br.ichi[row, 1] = y3F_Br.ichi[row + 1, 1];
							y3F_Br.ichi[row, 2] = y3F_Br.ichi[row + 1, 2];
							y3F_Br.ichi[row, 3] = y3F_Br.ichi[row + 1, 3];
							y3F_Br.ichi[row, 4] = y3F_Br.ichi[row + 1, 4];
							y3F_Br.ichi[row, 5] = y3F_Br.ichi[row + 1, 5];
							y3F_Br.ichi[row, 6] = y3F_Br.ichi[row + 1, 6];
							y3F_Br.ichi[row, 7] = y3F_Br.ichi[row + 1, 7];
							y3F_Br.ichi[row + 1, 0] = 0;
							y3F_Br.ichi[row + 1, 1] = 0;
							y3F_Br.ichi[row + 1, 2] = 0;
							y3F_Br.ichi[row + 1, 3] = 0;
							y3F_Br.ichi[row + 1, 4] = 0;
							y3F_Br.ichi[row + 1, 5] = 0;
							y3F_Br.ichi[row + 1, 6] = 0;
							y3F_Br.ichi[row + 1, 7] = 0;
						}
						row++;
					}
					pass++;
				}
				// Redraws the picture box after both tables have been packed, so that the display
				// matches the deleted rows.
				this.pictureBox1.Refresh();
			}
		}

		/// <summary>
		/// Performs the same point deletion as `Teisei_3F_Br`, applied to `x3F_Tsuchi` and
		/// `y3F_Tsuchi`. It is gated by `radioButton4`.
		/// </summary>
		private void Teisei_3F_Tsuchi(int x1, int y1)
		{
			if (this.radioButton4.Checked)
			{
				for (int i = 1, n = x3F_Tsuchi.coun; i <= n; i++)
				{
					this.x01 = x3F_Tsuchi.ichi[i, 1];
					this.y01 = x3F_Tsuchi.ichi[i, 2];
					this.x02 = x3F_Tsuchi.ichi[i, 3];
					this.y02 = x3F_Tsuchi.ichi[i, 4];
					// Uses the same horizontal hit test: x1 within columns 1..3 and y1 equal to
					// column 4.
					if (x1 >= this.x01 && x1 <= this.x02 && y1 == this.y02)
					{
						x3F_Tsuchi.ichi[i, 0] = 0;
						x3F_Tsuchi.ichi[i, 1] = 0;
						x3F_Tsuchi.ichi[i, 2] = 0;
						x3F_Tsuchi.ichi[i, 3] = 0;
						x3F_Tsuchi.ichi[i, 4] = 0;
						x3F_Tsuchi.ichi[i, 5] = 0;
						x3F_Tsuchi.ichi[i, 6] = 0;
						x3F_Tsuchi.ichi[i, 7] = 0;
						x3F_Tsuchi.coun--;
					}
				}
				// Packs the horizontal rows before the vertical pass.
				int pass = 1;
				while (pass <= 99)
				{
					int row = 1;
					while (row <= 99)
					{
						if (x3F_Tsuchi.ichi[row, 1] < 72 || x3F_Tsuchi.ichi[row, 1] > 1044 || x3F_Tsuchi.ichi[row, 2] < 36 || x3F_Tsuchi.ichi[row, 2] > 1008)
						{
							x3F_Tsuchi.ichi[row, 0] = x3F_Tsuchi.ichi[row + 1, 0];
							x3F_Tsuchi.ichi[row, 1] = x3F_Tsuchi.ichi[row + 1, 1];
							x3F_Tsuchi.ichi[row, 2] = x3F_Tsuchi.ichi[row + 1, 2];
							x3F_Tsuchi.ichi[row, 3] = x3F_Tsuchi.ichi[row + 1, 3];
							x3F_Tsuchi.ichi[row, 4] = x3F_Tsuchi.ichi[row + 1, 4];
							x3F_Tsuchi.ichi[row, 5] = x3F_Tsuchi.ichi[row + 1, 5];
							x3F_Tsuchi.ichi[row, 6] = x3F_Tsuchi.ichi[row + 1, 6];
							x3F_Tsuchi.ichi[row, 7] = x3F_Tsuchi.ichi[row + 1, 7];
							x3F_Tsuchi.ichi[row + 1, 0] = 0;
							x3F_Tsuchi.ichi[row + 1, 1] = 0;
							x3F_Tsuchi.ichi[row + 1, 2] = 0;
							x3F_Tsuchi.ichi[row + 1, 3] = 0;
							x3F_Tsuchi.ichi[row + 1, 4] = 0;
							x3F_Tsuchi.ichi[row + 1, 5] = 0;
							x3F_Tsuchi.ichi[row + 1, 6] = 0;
							x3F_Tsuchi.ichi[row + 1, 7] = 0;
						}
						row++;
					}
					pass++;
				}
				for (int i = 1, n = y3F_Tsuchi.coun; i <= n; i++)
				{
					this.x01 = y3F_Tsuchi.ichi[i, 1];
					this.y01 = y3F_Tsuchi.ichi[i, 2];
					this.x02 = y3F_Tsuchi.ichi[i, 3];
					this.y02 = y3F_Tsuchi.ichi[i, 4];
					// Uses the same vertical hit test: matching x, with y1 between column 4 and
					// column 2.
					if (x1 == this.x01 && y1 <= this.y01 && y1 >= this.y02)
					{
						y3F_Tsuchi.ichi[i, 0] = 0;
						y3F_Tsuchi.ichi[i, 1] = 0;
						y3F_Tsuchi.ichi[i, 2] = 0;
						y3F_Tsuchi.ichi[i, 3] = 0;
						y3F_Tsuchi.ichi[i, 4] = 0;
						y3F_Tsuchi.ichi[i, 5] = 0;
						y3F_Tsuchi.ichi[i, 6] = 0;
						y3F_Tsuchi.ichi[i, 7] = 0;
						y3F_Tsuchi.coun--;
					}
				}
				pass = 1;
				while (pass <= 99)
				{
					int row = 1;
					while (row <= 99)
					{
						if (y3F_Tsuchi.ichi[row, 1] < 72 || y3F_Tsuchi.ichi[row, 1] > 1044 || y3F_Tsuchi.ichi[row, 2] < 36 || y3F_Tsuchi.ichi[row, 2] > 1008)
						{
							y3F_Tsuchi.ichi[row, 0] = y3F_Tsuchi.ichi[row + 1, 0];
							y3F_Tsuchi.ichi[row, 1] = y3F_Tsuchi.ichi[row + 1, 1];
							y3F_Tsuchi.ichi[row, 2] = y3F_Tsuchi.ichi[row + 1, 2];
							y3F_Tsuchi.ichi[row, 3] = y3F_Tsuchi.ichi[row + 1, 3];
							y3F_Tsuchi.ichi[row, 4] = y3F_Tsuchi.ichi[row + 1, 4];
							y3F_Tsuchi.ichi[row, 5] = y3F_Tsuchi.ichi[row + 1, 5];
							y3F_Tsuchi.ichi[row, 6] = y3F_Tsuchi.ichi[row + 1, 6];
							y3F_Tsuchi.ichi[row, 7] = y3F_Tsuchi.ichi[row + 1, 7];
							y3F_Tsuchi.ichi[row + 1, 0] = 0;
							y3F_Tsuchi.ichi[row + 1, 1] = 0;
							y3F_Tsuchi.ichi[row + 1, 2] = 0;
							y3F_Tsuchi.ichi[row + 1, 3] = 0;
							y3F_Tsuchi.ichi[row + 1, 4] = 0;
							y3F_Tsuchi.ichi[row + 1, 5] = 0;
							y3F_Tsuchi.ichi[row + 1, 6] = 0;
							y3F_Tsuchi.ichi[row + 1, 7] = 0;
						}
						row++;
					}
					pass++;
				}
				// Repaints once, after both tables are packed.
				this.pictureBox1.Refresh();
			}
		}

		/// <summary>
		/// Performs the same point deletion for `x3F_Wall` and `y3F_Wall`. It is gated by
		/// `radioButton2`, the same button that gates `D_inputcheck_2F_Wall`.
		/// </summary>
		private void Teisei_3F_Wall(int x1, int y1)
		{
			if (this.radioButton2.Checked)
			{
				for (int i = 1, n = x3F_Wall.coun; i <= n; i++)
				{
					this.x01 = x3F_Wall.ichi[i, 1];
					this.y01 = x3F_Wall.ichi[i, 2];
					this.x02 = x3F_Wall.ichi[i, 3];
					this.y02 = x3F_Wall.ichi[i, 4];
					if (x1 >= this.x01 && x1 <= this.x02 && y1 == this.y02)
					{
						x3F_Wall.ichi[i, 0] = 0;
						x3F_Wall.ichi[i, 1] = 0;
						x3F_Wall.ichi[i, 2] = 0;
						x3F_Wall.ichi[i, 3] = 0;
						x3F_Wall.ichi[i, 4] = 0;
						x3F_Wall.ichi[i, 5] = 0;
						x3F_Wall.ichi[i, 6] = 0;
						x3F_Wall.ichi[i, 7] = 0;
						x3F_Wall.coun--;
					}
				}
				// Packs the horizontal wall rows with the 99-pass sweep.
				int pass = 1;
				while (pass <= 99)
				{
					int row = 1;
					while (row <= 99)
					{
						if (x3F_Wall.ichi[row, 1] < 72 || x3F_Wall.ichi[row, 1] > 1044 || x3F_Wall.ichi[row, 2] < 36 || x3F_Wall.ichi[row, 2] > 1008)
						{
							x3F_Wall.ichi[row, 0] = x3F_Wall.ichi[row + 1, 0];
							x3F_Wall.ichi[row, 1] = x3F_Wall.ichi[row + 1, 1];
							x3F_Wall.ichi[row, 2] = x3F_Wall.ichi[row + 1, 2];
							x3F_Wall.ichi[row, 3] = x3F_Wall.ichi[row + 1, 3];
							x3F_Wall.ichi[row, 4] = x3F_Wall.ichi[row + 1, 4];
							x3F_Wall.ichi[row, 5] = x3F_Wall.ichi[row + 1, 5];
							x3F_Wall.ichi[row, 6] = x3F_Wall.ichi[row + 1, 6];
							x3F_Wall.ichi[row, 7] = x3F_Wall.ichi[row + 1, 7];
							x3F_Wall.ichi[row + 1, 0] = 0;
							x3F_Wall.ichi[row + 1, 1] = 0;
							x3F_Wall.ichi[row + 1, 2] = 0;
							x3F_Wall.ichi[row + 1, 3] = 0;
							x3F_Wall.ichi[row + 1, 4] = 0;
							x3F_Wall.ichi[row + 1, 5] = 0;
							x3F_Wall.ichi[row + 1, 6] = 0;
							x3F_Wall.ichi[row + 1, 7] = 0;
						}
						row++;
					}
					pass++;
				}
				for (int i = 1, n = y3F_Wall.coun; i <= n; i++)
				{
					this.x01 = y3F_Wall.ichi[i, 1];
					this.y01 = y3F_Wall.ichi[i, 2];
					this.x02 = y3F_Wall.ichi[i, 3];
					this.y02 = y3F_Wall.ichi[i, 4];
					if (x1 == this.x01 && y1 <= this.y01 && y1 >= this.y02)
					{
						y3F_Wall.ichi[i, 0] = 0;
						y3F_Wall.ichi[i, 1] = 0;
						y3F_Wall.ichi[i, 2] = 0;
						y3F_Wall.ichi[i, 3] = 0;
						y3F_Wall.ichi[i, 4] = 0;
						y3F_Wall.ichi[i, 5] = 0;
						y3F_Wall.ichi[i, 6] = 0;
						y3F_Wall.ichi[i, 7] = 0;
						y3F_Wall.coun--;
					}
				}
				// Packs the vertical wall rows the same way.
				pass = 1;
				while (pass <= 99)
				{
					int row = 1;
					while (row <= 99)
					{
						if (y3F_Wall.ichi[row, 1] < 72 || y3F_Wall.ichi[row, 1] > 1044 || y3F_Wall.ichi[row, 2] < 36 || y3F_Wall.ichi[row, 2] > 1008)
						{
							y3F_Wall.ichi[row, 0] = y3F_Wall.ichi[row + 1, 0];
							y3F_Wall.ichi[row, 1] = y3F_Wall.ichi[row + 1, 1];
							y3F_Wall.ichi[row, 2] = y3F_Wall.ichi[row + 1, 2];
							y3F_Wall.ichi[row, 3] = y3F_Wall.ichi[row + 1, 3];
							y3F_Wall.ichi[row, 4] = y3F_Wall.ichi[row + 1, 4];
							y3F_Wall.ichi[row, 5] = y3F_Wall.ichi[row + 1, 5];
							y3F_Wall.ichi[row, 6] = y3F_Wall.ichi[row + 1, 6];
							y3F_Wall.ichi[row, 7] = y3F_Wall.ichi[row + 1, 7];
							y3F_Wall.ichi[row + 1, 0] = 0;
							y3F_Wall.ichi[row + 1, 1] = 0;
							y3F_Wall.ichi[row + 1, 2] = 0;
							y3F_Wall.ichi[row + 1, 3] = 0;
							y3F_Wall.ichi[row + 1, 4] = 0;
							y3F_Wall.ichi[row + 1, 5] = 0;
							y3F_Wall.ichi[row + 1, 6] = 0;
							y3F_Wall.ichi[row + 1, 7] = 0;
						}
						row++;
					}
					pass++;
				}
				// Repaints after both tables are packed.
				this.pictureBox1.Refresh();
			}
		}
	}
}
