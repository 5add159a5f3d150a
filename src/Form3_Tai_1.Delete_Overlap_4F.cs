/*
 * Removes or trims segments in paired horizontal (x4F_*) and vertical (y4F_*) tables for three
 * layers: Br, Tsuchi and Wall. Each table row holds a segment, with its start point in columns 1–2
 * and its end point in columns 3–4, and coun is the number of rows in use starting at row 1. The
 * Teisei_* methods delete every segment that passes through a given point. D_inputcheck_4F_Br cuts
 * away the part of existing Br segments that a new segment overlaps. After each edit a compaction
 * pass pulls later rows up over emptied ones so that live rows stay contiguous from row 1, and the
 * Teisei_* methods then repaint pictureBox1.
 */
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form3_Tai_1 : Form
	{
		/// <summary>
		/// Runs only while radioButton3 is checked and deletes every Br segment that passes through
		/// (x1, y1): a horizontal one whose x-range contains x1 and whose end y equals y1, or a
		/// vertical one whose x equals x1 and whose y-range contains y1. The form fields x01, y01,
		/// x02 and y02 are used as scratch and keep the last scanned row's values afterwards.
		/// </summary>
		private void Teisei_4F_Br(int x1, int y1)
		{
			if (radioButton3.Checked)
			{
				// The bound is captured before the loop, so decrementing coun on a hit does not
				// shorten the scan; rows past the old count are never visited.
				for (int i = 1, last = x4F_Br.coun; i <= last; i++)
				{
					x01 = x4F_Br.ichi[i, 1];
					y01 = x4F_Br.ichi[i, 2];
					x02 = x4F_Br.ichi[i, 3];
					y02 = x4F_Br.ichi[i, 4];
					// Bounds are inclusive, so a point on either end of the segment matches. The
					// test assumes x01 <= x02 and compares only the end y.
					if (x1 >= x01 && x1 <= x02 && y1 == y02)
					{
						x4F_Br.ichi[i, 0] = 0;
						x4F_Br.ichi[i, 1] = 0;
						x4F_Br.ichi[i, 2] = 0;
						x4F_Br.ichi[i, 3] = 0;
						x4F_Br.ichi[i, 4] = 0;
						x4F_Br.ichi[i, 5] = 0;
						x4F_Br.ichi[i, 6] = 0;
						x4F_Br.ichi[i, 7] = 0;
						// A hit leaves an all-zero row behind, and the compaction below closes the
						// gap. Several rows can match, and each one is removed.
						x4F_Br.coun--;
					}
				}
				// Compaction treats any row whose column 1 is outside 72..1044 or whose column 2
				// is outside 36..1008 as empty; zeroed rows count as empty because 0 < 72. An
				// empty row receives the next row, and the next row is then zeroed. One ascending
				// pass shifts the whole tail up by one slot, so a run of g empty rows needs g
				// passes, and 99 passes cover any gap in rows 1–99. Example: rows 1=A, 2=empty,
				// 3=B become 1=A, 2=B, 3=empty after one pass. Row 100 is read as a next row, so
				// the table needs at least 101 rows.
				for (int j = 1; j <= 99; j++)
				{
					for (int k = 1; k <= 99; k++)
					{
						if (x4F_Br.ichi[k, 1] < 72 || x4F_Br.ichi[k, 1] > 1044 || x4F_Br.ichi[k, 2] < 36 || x4F_Br.ichi[k, 2] > 1008)
						{
							x4F_Br.ichi[k, 0] = x4F_Br.ichi[k + 1, 0];
							x4F_Br.ichi[k, 1] = x4F_Br.ichi[k + 1, 1];
							x4F_Br.ichi[k, 2] = x4F_Br.ichi[k + 1, 2];
							x4F_Br.ichi[k, 3] = x4F_Br.ichi[k + 1, 3];
							x4F_Br.ichi[k, 4] = x4F_Br.ichi[k + 1, 4];
							x4F_Br.ichi[k, 5] = x4F_Br.ichi[k + 1, 5];
							x4F_Br.ichi[k, 6] = x4F_Br.ichi[k + 1, 6];
							x4F_Br.ichi[k, 7] = x4F_Br.ichi[k + 1, 7];
							x4F_Br.ichi[k + 1, 0] = 0;
							x4F_Br.ichi[k + 1, 1] = 0;
							x4F_Br.ichi[k + 1, 2] = 0;
							x4F_Br.ichi[k + 1, 3] = 0;
							x4F_Br.ichi[k + 1, 4] = 0;
							x4F_Br.ichi[k + 1, 5] = 0;
							x4F_Br.ichi[k + 1, 6] = 0;
							x4F_Br.ichi[k + 1, 7] = 0;
						}
					}
				}
				for (int l = 1, last = y4F_Br.coun; l <= last; l++)
				{
					x01 = y4F_Br.ichi[l, 1];
					y01 = y4F_Br.ichi[l, 2];
					x02 = y4F_Br.ichi[l, 3];
					y02 = y4F_Br.ichi[l, 4];
					// The test assumes vertical rows hold the larger y in column 2 and the smaller
					// y in column 4, so y02 <= y1 <= y01 tests containment; x02 is read but takes
					// no part in the test.
					if (x1 == x01 && y1 <= y01 && y1 >= y02)
					{
						y4F_Br.ichi[l, 0] = 0;
						y4F_Br.ichi[l, 1] = 0;
						y4F_Br.ichi[l, 2] = 0;
						y4F_Br.ichi[l, 3] = 0;
						y4F_Br.ichi[l, 4] = 0;
						y4F_Br.ichi[l, 5] = 0;
						y4F_Br.ichi[l, 6] = 0;
						y4F_Br.ichi[l, 7] = 0;
						y4F_Br.coun--;
					}
				}
				// Same compaction for the vertical table, where column 1 is the x and column 2 the
				// larger y, checked against the same bounds.
				for (int m = 1; m <= 99; m++)
				{
					for (int n = 1; n <= 99; n++)
					{
						if (y4F_Br.ichi[n, 1] < 72 || y4F_Br.ichi[n, 1] > 1044 || y4F_Br.ichi[n, 2] < 36 || y4F_Br.ichi[n, 2] > 1008)
						{
							y4F_Br.ichi[n, 0] = y4F_Br.ichi[n + 1, 0];
							y4F_Br.ichi[n, 1] = y4F_Br.ichi[n + 1, 1];
							y4F_Br.ichi[n, 2] = y4F_Br.ichi[n + 1, 2];
							y4F_Br.ichi[n, 3] = y4F_Br.ichi[n + 1, 3];
							y4F_Br.ichi[n, 4] = y4F_Br.ichi[n + 1, 4];
							y4F_Br.ichi[n, 5] = y4F_Br.ichi[n + 1, 5];
							y4F_Br.ichi[n, 6] = y4F_Br.ichi[n + 1, 6];
							y4F_Br.ichi[n, 7] = y4F_Br.ichi[n + 1, 7];
							y4F_Br.ichi[n + 1, 0] = 0;
							y4F_Br.ichi[n + 1, 1] = 0;
							y4F_Br.ichi[n + 1, 2] = 0;
							y4F_Br.ichi[n + 1, 3] = 0;
							y4F_Br.ichi[n + 1, 4] = 0;
							y4F_Br.ichi[n + 1, 5] = 0;
							y4F_Br.ichi[n + 1, 6] = 0;
							y4F_Br.ichi[n + 1, 7] = 0;
						}
					}
				}
				// Repaints so the removed segments disappear; when the radio button is unchecked,
				// nothing is changed or repainted.
				pictureBox1.Refresh();
			}
		}

		/// <summary>
		/// Same deletion and compaction as Teisei_4F_Br, applied to the Tsuchi tables and gated by
		/// radioButton4.
		/// </summary>
		private void Teisei_4F_Tsuchi(int x1, int y1)
		{
			if (radioButton4.Checked)
			{
				for (int i = 1, last = x4F_Tsuchi.coun; i <= last; i++)
				{
					x01 = x4F_Tsuchi.ichi[i, 1];
					y01 = x4F_Tsuchi.ichi[i, 2];
					x02 = x4F_Tsuchi.ichi[i, 3];
					y02 = x4F_Tsuchi.ichi[i, 4];
					if (x1 >= x01 && x1 <= x02 && y1 == y02)
					{
						x4F_Tsuchi.ichi[i, 0] = 0;
						x4F_Tsuchi.ichi[i, 1] = 0;
						x4F_Tsuchi.ichi[i, 2] = 0;
						x4F_Tsuchi.ichi[i, 3] = 0;
						x4F_Tsuchi.ichi[i, 4] = 0;
						x4F_Tsuchi.ichi[i, 5] = 0;
						x4F_Tsuchi.ichi[i, 6] = 0;
						x4F_Tsuchi.ichi[i, 7] = 0;
						x4F_Tsuchi.coun--;
					}
				}
				for (int j = 1; j <= 99; j++)
				{
					for (int k = 1; k <= 99; k++)
					{
						if (x4F_Tsuchi.ichi[k, 1] < 72 || x4F_Tsuchi.ichi[k, 1] > 1044 || x4F_Tsuchi.ichi[k, 2] < 36 || x4F_Tsuchi.ichi[k, 2] > 1008)
						{
							x4F_Tsuchi.ichi[k, 0] = x4F_Tsuchi.ichi[k + 1, 0];
							x4F_Tsuchi.ichi[k, 1] = x4F_Tsuchi.ichi[k + 1, 1];
							x4F_Tsuchi.ichi[k, 2] = x4F_Tsuchi.ichi[k + 1, 2];
							x4F_Tsuchi.ichi[k, 3] = x4F_Tsuchi.ichi[k + 1, 3];
							x4F_Tsuchi.ichi[k, 4] = x4F_Tsuchi.ichi[k + 1, 4];
							x4F_Tsuchi.ichi[k, 5] = x4F_Tsuchi.ichi[k + 1, 5];
							x4F_Tsuchi.ichi[k, 6] = x4F_Tsuchi.ichi[k + 1, 6];
							x4F_Tsuchi.ichi[k, 7] = x4F_Tsuchi.ichi[k + 1, 7];
							x4F_Tsuchi.ichi[k + 1, 0] = 0;
							x4F_Tsuchi.ichi[k + 1, 1] = 0;
							x4F_Tsuchi.ichi[k + 1, 2] = 0;
							x4F_Tsuchi.ichi[k + 1, 3] = 0;
							x4F_Tsuchi.ichi[k + 1, 4] = 0;
							x4F_Tsuchi.ichi[k + 1, 5] = 0;
							x4F_Tsuchi.ichi[k + 1, 6] = 0;
							x4F_Tsuchi.ichi[k + 1, 7] = 0;
						}
					}
				}
				for (int l = 1, last = y4F_Tsuchi.coun; l <= last; l++)
				{
					x01 = y4F_Tsuchi.ichi[l, 1];
					y01 = y4F_Tsuchi.ichi[l, 2];
					x02 = y4F_Tsuchi.ichi[l, 3];
					y02 = y4F_Tsuchi.ichi[l, 4];
					if (x1 == x01 && y1 <= y01 && y1 >= y02)
					{
						y4F_Tsuchi.ichi[l, 0] = 0;
						y4F_Tsuchi.ichi[l, 1] = 0;
						y4F_Tsuchi.ichi[l, 2] = 0;
						y4F_Tsuchi.ichi[l, 3] = 0;
						y4F_Tsuchi.ichi[l, 4] = 0;
						y4F_Tsuchi.ichi[l, 5] = 0;
						y4F_Tsuchi.ichi[l, 6] = 0;
						y4F_Tsuchi.ichi[l, 7] = 0;
						y4F_Tsuchi.coun--;
					}
				}
				for (int m = 1; m <= 99; m++)
				{
					for (int n = 1; n <= 99; n++)
					{
						if (y4F_Tsuchi.ichi[n, 1] < 72 || y4F_Tsuchi.ichi[n, 1] > 1044 || y4F_Tsuchi.ichi[n, 2] < 36 || y4F_Tsuchi.ichi[n, 2] > 1008)
						{
							y4F_Tsuchi.ichi[n, 0] = y4F_Tsuchi.ichi[n + 1, 0];
							y4F_Tsuchi.ichi[n, 1] = y4F_Tsuchi.ichi[n + 1, 1];
							y4F_Tsuchi.ichi[n, 2] = y4F_Tsuchi.ichi[n + 1, 2];
							y4F_Tsuchi.ichi[n, 3] = y4F_Tsuchi.ichi[n + 1, 3];
							y4F_Tsuchi.ichi[n, 4] = y4F_Tsuchi.ichi[n + 1, 4];
							y4F_Tsuchi.ichi[n, 5] = y4F_Tsuchi.ichi[n + 1, 5];
							y4F_Tsuchi.ichi[n, 6] = y4F_Tsuchi.ichi[n + 1, 6];
							y4F_Tsuchi.ichi[n, 7] = y4F_Tsuchi.ichi[n + 1, 7];
							y4F_Tsuchi.ichi[n + 1, 0] = 0;
							y4F_Tsuchi.ichi[n + 1, 1] = 0;
							y4F_Tsuchi.ichi[n + 1, 2] = 0;
							y4F_Tsuchi.ichi[n + 1, 3] = 0;
							y4F_Tsuchi.ichi[n + 1, 4] = 0;
							y4F_Tsuchi.ichi[n + 1, 5] = 0;
							y4F_Tsuchi.ichi[n + 1, 6] = 0;
							y4F_Tsuchi.ichi[n + 1, 7] = 0;
						}
					}
				}
				pictureBox1.Refresh();
			}
		}

		/// <summary>
		/// Same deletion and compaction as Teisei_4F_Br, applied to the Wall tables and gated by
		/// radioButton2.
		/// </summary>
		private void Teisei_4F_Wall(int x1, int y1)
		{
			if (radioButton2.Checked)
			{
				for (int i = 1, last = x4F_Wall.coun; i <= last; i++)
				{
					x01 = x4F_Wall.ichi[i, 1];
					y01 = x4F_Wall.ichi[i, 2];
					x02 = x4F_Wall.ichi[i, 3];
					y02 = x4F_Wall.ichi[i, 4];
					if (x1 >= x01 && x1 <= x02 && y1 == y02)
					{
						x4F_Wall.ichi[i, 0] = 0;
						x4F_Wall.ichi[i, 1] = 0;
						x4F_Wall.ichi[i, 2] = 0;
						x4F_Wall.ichi[i, 3] = 0;
						x4F_Wall.ichi[i, 4] = 0;
						x4F_Wall.ichi[i, 5] = 0;
						x4F_Wall.ichi[i, 6] = 0;
						x4F_Wall.ichi[i, 7] = 0;
						x4F_Wall.coun--;
					}
				}
				for (int j = 1; j <= 99; j++)
				{
					for (int k = 1; k <= 99; k++)
					{
						if (x4F_Wall.ichi[k, 1] < 72 || x4F_Wall.ichi[k, 1] > 1044 || x4F_Wall.ichi[k, 2] < 36 || x4F_Wall.ichi[k, 2] > 1008)
						{
							x4F_Wall.ichi[k, 0] = x4F_Wall.ichi[k + 1, 0];
							x4F_Wall.ichi[k, 1] = x4F_Wall.ichi[k + 1, 1];
							x4F_Wall.ichi[k, 2] = x4F_Wall.ichi[k + 1, 2];
							x4F_Wall.ichi[k, 3] = x4F_Wall.ichi[k + 1, 3];
							x4F_Wall.ichi[k, 4] = x4F_Wall.ichi[k + 1, 4];
							x4F_Wall.ichi[k, 5] = x4F_Wall.ichi[k + 1, 5];
							x4F_Wall.ichi[k, 6] = x4F_Wall.ichi[k + 1, 6];
							x4F_Wall.ichi[k, 7] = x4F_Wall.ichi[k + 1, 7];
							x4F_Wall.ichi[k + 1, 0] = 0;
							x4F_Wall.ichi[k + 1, 1] = 0;
							x4F_Wall.ichi[k + 1, 2] = 0;
							x4F_Wall.ichi[k + 1, 3] = 0;
							x4F_Wall.ichi[k + 1, 4] = 0;
							x4F_Wall.ichi[k + 1, 5] = 0;
							x4F_Wall.ichi[k + 1, 6] = 0;
							x4F_Wall.ichi[k + 1, 7] = 0;
						}
					}
				}
				for (int l = 1, last = y4F_Wall.coun; l <= last; l++)
				{
					x01 = y4F_Wall.ichi[l, 1];
					y01 = y4F_Wall.ichi[l, 2];
					x02 = y4F_Wall.ichi[l, 3];
					y02 = y4F_Wall.ichi[l, 4];
					if (x1 == x01 && y1 <= y01 && y1 >= y02)
					{
						y4F_Wall.ichi[l, 0] = 0;
						y4F_Wall.ichi[l, 1] = 0;
						y4F_Wall.ichi[l, 2] = 0;
						y4F_Wall.ichi[l, 3] = 0;
						y4F_Wall.ichi[l, 4] = 0;
						y4F_Wall.ichi[l, 5] = 0;
						y4F_Wall.ichi[l, 6] = 0;
						y4F_Wall.ichi[l, 7] = 0;
						y4F_Wall.coun--;
					}
				}
				for (int m = 1; m <= 99; m++)
				{
					for (int n = 1; n <= 99; n++)
					{
						if (y4F_Wall.ichi[n, 1] < 72 || y4F_Wall.ichi[n, 1] > 1044 || y4F_Wall.ichi[n, 2] < 36 || y4F_Wall.ichi[n, 2] > 1008)
						{
							y4F_Wall.ichi[n, 0] = y4F_Wall.ichi[n + 1, 0];
							y4F_Wall.ichi[n, 1] = y4F_Wall.ichi[n + 1, 1];
							y4F_Wall.ichi[n, 2] = y4F_Wall.ichi[n + 1, 2];
							y4F_Wall.ichi[n, 3] = y4F_Wall.ichi[n + 1, 3];
							y4F_Wall.ichi[n, 4] = y4F_Wall.ichi[n + 1, 4];
							y4F_Wall.ichi[n, 5] = y4F_Wall.ichi[n + 1, 5];
							y4F_Wall.ichi[n, 6] = y4F_Wall.ichi[n + 1, 6];
							y4F_Wall.ichi[n, 7] = y4F_Wall.ichi[n + 1, 7];
							y4F_Wall.ichi[n + 1, 0] = 0;
							y4F_Wall.ichi[n + 1, 1] = 0;
							y4F_Wall.ichi[n + 1, 2] = 0;
							y4F_Wall.ichi[n + 1, 3] = 0;
							y4F_Wall.ichi[n + 1, 4] = 0;
							y4F_Wall.ichi[n + 1, 5] = 0;
							y4F_Wall.ichi[n + 1, 6] = 0;
							y4F_Wall.ichi[n + 1, 7] = 0;
						}
					}
				}
				pictureBox1.Refresh();
			}
		}

		/// <summary>
		/// Runs only while radioButton3 is checked and trims existing Br segments on the same line
		/// as the new segment (x1, y1)-(x2, y2) so they no longer overlap it. Each overlap shows a
		/// warning box and sets Flag.D_check. The horizontal cases assume x1 &lt; x2 and the
		/// vertical cases assume y1 &gt; y2. The four cases for each table run in a fixed order,
		/// and each case's edits change what later cases see.
		/// </summary>
		private void D_inputcheck_4F_Br(int x1, int y1, int x2, int y2)
		{
			if (radioButton3.Checked)
			{
				// Case 1: the new segment lies strictly inside an existing one, so the existing
				// row is split. A copy starting at x2 is appended after the last row, and the
				// original is cut to end at x1. Example: existing 100..300 at y 200 and new
				// 150..250 give 100..150 and 250..300.
				for (int i = 1; i <= x4F_Br.coun; i++)
				{
					if (x1 > x4F_Br.ichi[i, 1] && y1 == x4F_Br.ichi[i, 2] && x1 < x4F_Br.ichi[i, 3] && x2 < x4F_Br.ichi[i, 3] && x1 != x2)
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						// Only columns 1–6 are copied to the new row. The loop rereads coun on
						// each step, so the appended row is tested too, but its start x2 is not
						// below x1, so it fails this case.
						x4F_Br.ichi[x4F_Br.coun + 1, 1] = x2;
						x4F_Br.ichi[x4F_Br.coun + 1, 2] = x4F_Br.ichi[i, 2];
						x4F_Br.ichi[x4F_Br.coun + 1, 3] = x4F_Br.ichi[i, 3];
						x4F_Br.ichi[x4F_Br.coun + 1, 4] = x4F_Br.ichi[i, 4];
						x4F_Br.ichi[x4F_Br.coun + 1, 5] = x4F_Br.ichi[i, 5];
						x4F_Br.ichi[x4F_Br.coun + 1, 6] = x4F_Br.ichi[i, 6];
						x4F_Br.coun++;
						x4F_Br.ichi[i, 3] = x1;
						Flag.D_check = true;
					}
				}
				// Case 2: the new segment starts inside an existing one and reaches its end or
				// beyond, so the existing end moves back to x1. A row already cut by case 1 now
				// ends exactly at x1, so x1 < end fails and the row is not cut again.
				for (int j = 1; j <= x4F_Br.coun; j++)
				{
					if (x1 > x4F_Br.ichi[j, 1] && y1 == x4F_Br.ichi[j, 2] && x1 < x4F_Br.ichi[j, 3] && x2 >= x4F_Br.ichi[j, 3])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						x4F_Br.ichi[j, 3] = x1;
						Flag.D_check = true;
					}
				}
				// Case 3: the new segment starts at or before an existing start and ends inside
				// it, so the existing start moves forward to x2. The piece appended by case 1
				// starts at x2 and fails x2 > start.
				for (int k = 1; k <= x4F_Br.coun; k++)
				{
					if (x1 <= x4F_Br.ichi[k, 1] && x2 > x4F_Br.ichi[k, 1] && y1 == x4F_Br.ichi[k, 2] && x2 < x4F_Br.ichi[k, 3])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						x4F_Br.ichi[k, 1] = x2;
						Flag.D_check = true;
					}
				}
				// Case 4: the new segment covers an existing one entirely, so that row is cleared
				// in columns 1–6 and dropped from the count. The bound is fixed first, so the
				// decrement does not cut the scan short.
				for (int l = 1, last = x4F_Br.coun; l <= last; l++)
				{
					if (x1 <= x4F_Br.ichi[l, 1] && y1 == x4F_Br.ichi[l, 2] && x2 >= x4F_Br.ichi[l, 3])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						x4F_Br.ichi[l, 1] = 0;
						x4F_Br.ichi[l, 2] = 0;
						x4F_Br.ichi[l, 3] = 0;
						x4F_Br.ichi[l, 4] = 0;
						x4F_Br.ichi[l, 5] = 0;
						x4F_Br.ichi[l, 6] = 0;
						x4F_Br.coun--;
						Flag.D_check = true;
					}
				}
				// Closes the gaps left by case 4 with the same 99×99 compaction as the Teisei
				// methods, moving only columns 1–6.
				for (int m = 1; m <= 99; m++)
				{
					for (int n = 1; n <= 99; n++)
					{
						if (x4F_Br.ichi[n, 1] < 72 || x4F_Br.ichi[n, 1] > 1044 || x4F_Br.ichi[n, 2] < 36 || x4F_Br.ichi[n, 2] > 1008)
						{
							x4F_Br.ichi[n, 1] = x4F_Br.ichi[n + 1, 1];
							x4F_Br.ichi[n, 2] = x4F_Br.ichi[n + 1, 2];
							x4F_Br.ichi[n, 3] = x4F_Br.ichi[n + 1, 3];
							x4F_Br.ichi[n, 4] = x4F_Br.ichi[n + 1, 4];
							x4F_Br.ichi[n, 5] = x4F_Br.ichi[n + 1, 5];
							x4F_Br.ichi[n, 6] = x4F_Br.ichi[n + 1, 6];
							x4F_Br.ichi[n + 1, 1] = 0;
							x4F_Br.ichi[n + 1, 2] = 0;
							x4F_Br.ichi[n + 1, 3] = 0;
							x4F_Br.ichi[n + 1, 4] = 0;
							x4F_Br.ichi[n + 1, 5] = 0;
							x4F_Br.ichi[n + 1, 6] = 0;
						}
					}
				}
				// Vertical case 1: on the same x, the new segment lies strictly inside an existing
				// one whose column 2 holds the top (larger) y and column 4 the bottom. A copy
				// running from y2 down to the old bottom is appended, and the original keeps the
				// part from its top down to y1. Example: existing 500..300 and new 450..350 give
				// 500..450 and 350..300.
				for (int p = 1; p <= y4F_Br.coun; p++)
				{
					if (x1 == y4F_Br.ichi[p, 1] && y1 < y4F_Br.ichi[p, 2] && y1 > y4F_Br.ichi[p, 4] && y2 > y4F_Br.ichi[p, 4] && y1 != y2)
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						y4F_Br.ichi[y4F_Br.coun + 1, 1] = y4F_Br.ichi[p, 1];
						y4F_Br.ichi[y4F_Br.coun + 1, 2] = y2;
						y4F_Br.ichi[y4F_Br.coun + 1, 3] = y4F_Br.ichi[p, 3];
						y4F_Br.ichi[y4F_Br.coun + 1, 4] = y4F_Br.ichi[p, 4];
						y4F_Br.ichi[y4F_Br.coun + 1, 5] = y4F_Br.ichi[p, 5];
						y4F_Br.ichi[y4F_Br.coun + 1, 6] = y4F_Br.ichi[p, 6];
						y4F_Br.coun++;
						y4F_Br.ichi[p, 4] = y1;
						Flag.D_check = true;
					}
				}
				// Vertical case 2: the new segment starts at or above an existing top and ends
				// inside it, so the top drops to y2. This start-side trim runs before the end-side
				// trim, the reverse of the horizontal order.
				for (int q = 1; q <= y4F_Br.coun; q++)
				{
					if (x1 == y4F_Br.ichi[q, 1] && y1 >= y4F_Br.ichi[q, 2] && y2 < y4F_Br.ichi[q, 2] && y2 > y4F_Br.ichi[q, 4])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						y4F_Br.ichi[q, 2] = y2;
						Flag.D_check = true;
					}
				}
				// Vertical case 3: the new segment starts inside an existing one and reaches its
				// bottom or below, so the bottom rises to y1. A row cut by case 1 now has bottom
				// y1, so it fails y1 > bottom.
				for (int r = 1; r <= y4F_Br.coun; r++)
				{
					if (x1 == y4F_Br.ichi[r, 1] && y1 < y4F_Br.ichi[r, 2] && y1 > y4F_Br.ichi[r, 4] && y2 <= y4F_Br.ichi[r, 4])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						y4F_Br.ichi[r, 4] = y1;
						Flag.D_check = true;
					}
				}
				// Vertical case 4: the existing segment is covered entirely, so it is cleared in
				// columns 1–6 and dropped from the count. The bound is fixed first for the same
				// reason as in the horizontal case.
				for (int s = 1, last = y4F_Br.coun; s <= last; s++)
				{
					if (x1 == y4F_Br.ichi[s, 1] && y1 >= y4F_Br.ichi[s, 2] && y2 <= y4F_Br.ichi[s, 4])
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						y4F_Br.ichi[s, 1] = 0;
						y4F_Br.ichi[s, 2] = 0;
						y4F_Br.ichi[s, 3] = 0;
						y4F_Br.ichi[s, 4] = 0;
						y4F_Br.ichi[s, 5] = 0;
						y4F_Br.ichi[s, 6] = 0;
						y4F_Br.coun--;
						Flag.D_check = true;
					}
				}
				// Compaction for the vertical table after case 4. Column 1 is the x and column 2
				// the top y, so a cleared row fails the range check and is overwritten by the rows
				// below it.
				for (int t = 1; t <= 99; t++)
				{
					for (int u = 1; u <= 99; u++)
					{
						if (y4F_Br.ichi[u, 1] < 72 || y4F_Br.ichi[u, 1] > 1044 || y4F_Br.ichi[u, 2] < 36 || y4F_Br.ichi[u, 2] > 1008)
						{
							y4F_Br.ichi[u, 1] = y4F_Br.ichi[u + 1, 1];
							y4F_Br.ichi[u, 2] = y4F_Br.ichi[u + 1, 2];
							y4F_Br.ichi[u, 3] = y4F_Br.ichi[u + 1, 3];
							y4F_Br.ichi[u, 4] = y4F_Br.ichi[u + 1, 4];
							y4F_Br.ichi[u, 5] = y4F_Br.ichi[u + 1, 5];
							y4F_Br.ichi[u, 6] = y4F_Br.ichi[u + 1, 6];
							y4F_Br.ichi[u + 1, 1] = 0;
							y4F_Br.ichi[u + 1, 2] = 0;
							y4F_Br.ichi[u + 1, 3] = 0;
							y4F_Br.ichi[u + 1, 4] = 0;
							y4F_Br.ichi[u + 1, 5] = 0;
							y4F_Br.ichi[u + 1, 6] = 0;
						}
					}
				}
			}
		}
	}
}
