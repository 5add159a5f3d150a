/*
 * Removes or trims segment records in the 2F wall, Br and Tsuchi tables. Teisei_2F_Wall runs when
 * radioButton2 is selected: it deletes each horizontal and vertical wall row whose span contains a
 * clicked point, then repaints pictureBox1. D_inputcheck_2F_Br (radioButton3) and
 * D_inputcheck_2F_Tsuchi (radioButton4) take a segment that is about to be entered and cut, split
 * or delete the existing rows of their own table that it overlaps. Each table is a 1-based ichi
 * array of rows plus a coun count. Each pass ends by shifting empty rows toward the tail, which
 * keeps live rows packed from row 1.
 */
using System.Windows.Forms;

namespace Cyvovex
{
    public partial class Form3_Tai_1 : Form
    {
        /// <summary>
        /// Horizontal rows in x2F_Wall hold the left end in columns 1-2 and the right end in
        /// columns 3-4. Vertical rows in y2F_Wall hold the larger y in column 2 and the smaller in
        /// column 4. That is why the two hit tests below compare in opposite directions.
        /// </summary>
        private void Teisei_2F_Wall(int x1, int y1)
        {
            int x02 = 0, y02 = 0, i02 = 0;
            if (radioButton2.Checked)
            {
                //カット
                for (int n = 1, c = x2F_Wall.coun; n <= c; n++)
                {
                    // The bound was copied into c before the loop, so decrementing coun does not
                    // shorten the scan: rows 1 to the entry count are all tested. x01 and y01 are
                    // declared outside this method, so these assignments change shared state.
                    x01 = x2F_Wall.ichi[n, 1]; y01 = x2F_Wall.ichi[n, 2];
                    x02 = x2F_Wall.ichi[n, 3]; y02 = x2F_Wall.ichi[n, 4];
                    i02 = x2F_Wall.ichi[n, 5];
                    // A horizontal wall is hit when x1 lies within its span, ends included, and y1
                    // equals its y. Example: a row 108..252 at y 180 is hit by (144, 180) and by
                    // (252, 180), but not by (144, 216).
                    if (x1 >= x01 && x1 <= x02 && y1 == y02)
                    {
                        // Clearing the row sets column 1 to 0, below 72, so the packing pass below
                        // treats it as empty and fills it from the rows after it.
                        x2F_Wall.ichi[n, 0] = 0;
                        x2F_Wall.ichi[n, 1] = 0; x2F_Wall.ichi[n, 2] = 0; x2F_Wall.ichi[n, 3] = 0; x2F_Wall.ichi[n, 4] = 0; x2F_Wall.ichi[n, 5] = 0; x2F_Wall.ichi[n, 6] = 0; x2F_Wall.ichi[n, 7] = 0;
                        // Two walls that both contain the point lower coun by two.
                        x2F_Wall.coun--;
                    }
                }

                //上づめ
                for (int j = 1; j <= 99; j++)
                {
                    // Within one pass, an empty row at n takes row n + 1, and the emptied n + 1 is
                    // tested on the next iteration, so a single gap travels to the tail. Repeating
                    // the pass 99 times lets live rows move forward past runs of several empty
                    // rows. Because n + 1 reaches 100, row 100 must be addressable.
                    for (int n = 1; n <= 99; n++)
                    {
                        // A row counts as empty when its start point lies outside 72 ≤ column 1 ≤
                        // 1044 (72 + 36 × 27) or outside 36 ≤ column 2 ≤ 1008 (36 + 36 × 28 − 36).
                        // A cleared row fails on column 1 = 0. A row holding data outside those
                        // bounds is overwritten by its successor in the same way.
                        if ((x2F_Wall.ichi[n, 1] < 72 || x2F_Wall.ichi[n, 1] > 72 + 36 * 27 || x2F_Wall.ichi[n, 2] < 36) || x2F_Wall.ichi[n, 2] > 36 + 36 * 28 - 36)
                        {
                            // Copies the next row over this one, then clears the next row, so the
                            // gap moves to n + 1.
                            x2F_Wall.ichi[n, 0] = x2F_Wall.ichi[n + 1, 0];
                            x2F_Wall.ichi[n, 1] = x2F_Wall.ichi[n + 1, 1];
                            x2F_Wall.ichi[n, 2] = x2F_Wall.ichi[n + 1, 2];
                            x2F_Wall.ichi[n, 3] = x2F_Wall.ichi[n + 1, 3];
                            x2F_Wall.ichi[n, 4] = x2F_Wall.ichi[n + 1, 4];
                            x2F_Wall.ichi[n, 5] = x2F_Wall.ichi[n + 1, 5];
                            x2F_Wall.ichi[n, 6] = x2F_Wall.ichi[n + 1, 6];
                            x2F_Wall.ichi[n, 7] = x2F_Wall.ichi[n + 1, 7];

                            x2F_Wall.ichi[n + 1, 0] = 0;
                            x2F_Wall.ichi[n + 1, 1] = 0; x2F_Wall.ichi[n + 1, 2] = 0; x2F_Wall.ichi[n + 1, 3] = 0; x2F_Wall.ichi[n + 1, 4] = 0; x2F_Wall.ichi[n + 1, 5] = 0; x2F_Wall.ichi[n + 1, 6] = 0; x2F_Wall.ichi[n + 1, 7] = 0;
                        }
                    }
                }

                // Same cut for vertical walls in y2F_Wall, with the count again frozen in c.
                for (int n = 1, c = y2F_Wall.coun; n <= c; n++)
                {
                    x01 = y2F_Wall.ichi[n, 1]; y01 = y2F_Wall.ichi[n, 2];
                    x02 = y2F_Wall.ichi[n, 3]; y02 = y2F_Wall.ichi[n, 4];
                    i02 = y2F_Wall.ichi[n, 5];
                    // A vertical wall is hit when x1 equals its x and y1 lies between its column 4
                    // and column 2 values, ends included. Example: a row at x 360 running from 396
                    // down to 252 is hit by (360, 300).
                    if (x1 == x01 && y1 <= y01 && y1 >= y02)
                    {
                        y2F_Wall.ichi[n, 0] = 0;
                        y2F_Wall.ichi[n, 1] = 0; y2F_Wall.ichi[n, 2] = 0; y2F_Wall.ichi[n, 3] = 0; y2F_Wall.ichi[n, 4] = 0; y2F_Wall.ichi[n, 5] = 0; y2F_Wall.ichi[n, 6] = 0; y2F_Wall.ichi[n, 7] = 0;
                        y2F_Wall.coun--;
                    }
                }

                // Same packing and bounds test as for x2F_Wall; it removes the rows just cleared.
                for (int j = 1; j <= 99; j++)
                {
                    for (int n = 1; n <= 99; n++)
                    {
                        if ((y2F_Wall.ichi[n, 1] < 72 || y2F_Wall.ichi[n, 1] > 72 + 36 * 27 || y2F_Wall.ichi[n, 2] < 36) || y2F_Wall.ichi[n, 2] > 36 + 36 * 28 - 36)
                        {
                            y2F_Wall.ichi[n, 0] = y2F_Wall.ichi[n + 1, 0];
                            y2F_Wall.ichi[n, 1] = y2F_Wall.ichi[n + 1, 1];
                            y2F_Wall.ichi[n, 2] = y2F_Wall.ichi[n + 1, 2];
                            y2F_Wall.ichi[n, 3] = y2F_Wall.ichi[n + 1, 3];
                            y2F_Wall.ichi[n, 4] = y2F_Wall.ichi[n + 1, 4];
                            y2F_Wall.ichi[n, 5] = y2F_Wall.ichi[n + 1, 5];
                            y2F_Wall.ichi[n, 6] = y2F_Wall.ichi[n + 1, 6];
                            y2F_Wall.ichi[n, 7] = y2F_Wall.ichi[n + 1, 7];

                            y2F_Wall.ichi[n + 1, 0] = 0;
                            y2F_Wall.ichi[n + 1, 1] = 0; y2F_Wall.ichi[n + 1, 2] = 0; y2F_Wall.ichi[n + 1, 3] = 0; y2F_Wall.ichi[n + 1, 4] = 0; y2F_Wall.ichi[n + 1, 5] = 0; y2F_Wall.ichi[n + 1, 6] = 0; y2F_Wall.ichi[n + 1, 7] = 0;
                        }
                    }
                }
                // A single repaint after both tables are updated makes the removed walls
                // disappear. Nothing is repainted when radioButton2 is not selected.
                pictureBox1.Refresh();
            }
        }
        /// <summary>
        /// Trims x2F_Br and y2F_Br rows before a new segment is stored; the new segment itself is
        /// not added here. The horizontal tests are written for x1 ≤ x2 on row y1, against column 1
        /// (left end) and column 3 (right end). The vertical tests are written for y1 ≥ y2 on x1,
        /// against column 2 (larger y) and column 4 (smaller y). Each match shows a message and
        /// sets Flag.D_check.
        /// </summary>
        private void D_inputcheck_2F_Br(int x1, int y1, int x2, int y2)
        {
            //入力前のチェック
            if (radioButton3.Checked)
            {
                // Case 1: the new segment lies strictly inside an existing row on the same y, so
                // that row is split. Example: existing 108..396 at y 180, new 180..252. This
                // leaves 108..180 in the original and appends 252..396.
                for (int n = 1; n <= x2F_Br.coun; n++)//横軸
                {
                    // x1 != x2 keeps a zero-length input from splitting a row.
                    if (x1 > x2F_Br.ichi[n, 1] && y1 == x2F_Br.ichi[n, 2] && x1 < x2F_Br.ichi[n, 3] && x2 < x2F_Br.ichi[n, 3] && x1 != x2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The appended row takes x2 as its left end and copies the rest from the
                        // original. It is written at coun + 1 before coun is raised, so it lands
                        // just past the live rows.
                        x2F_Br.ichi[x2F_Br.coun + 1, 1] = x2;
                        x2F_Br.ichi[x2F_Br.coun + 1, 2] = x2F_Br.ichi[n, 2];
                        x2F_Br.ichi[x2F_Br.coun + 1, 3] = x2F_Br.ichi[n, 3];
                        x2F_Br.ichi[x2F_Br.coun + 1, 4] = x2F_Br.ichi[n, 4];
                        x2F_Br.ichi[x2F_Br.coun + 1, 5] = x2F_Br.ichi[n, 5];
                        x2F_Br.ichi[x2F_Br.coun + 1, 6] = x2F_Br.ichi[n, 6];
                        x2F_Br.coun++;
                        // The original is truncated only after the copy, which needed the old
                        // right end. The loop re-reads coun, so the appended row is also tested,
                        // but its left end x2 is not below x1 and it is not split again.
                        x2F_Br.ichi[n, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                // Case 2: the new segment starts inside a row and reaches or passes its right end,
                // so the right end is cut back to x1. Example: existing 108..252, new 180..324
                // leaves 108..180. Rows split in case 1 now end at x1 and fail x1 < column 3.
                for (int n = 1; n <= x2F_Br.coun; n++)
                {
                    if (x1 > x2F_Br.ichi[n, 1] && y1 == x2F_Br.ichi[n, 2] && x1 < x2F_Br.ichi[n, 3] && x2 >= x2F_Br.ichi[n, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Br.ichi[n, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                // Case 3: the new segment starts at or before a row's left end and stops inside
                // it, so the left end moves to x2. Example: existing 180..324, new 108..252 leaves
                // 252..324.
                for (int n = 1; n <= x2F_Br.coun; n++)
                {
                    if (x1 <= x2F_Br.ichi[n, 1] && x2 > x2F_Br.ichi[n, 1] && y1 == x2F_Br.ichi[n, 2] && x2 < x2F_Br.ichi[n, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Br.ichi[n, 1] = x2;
                        Flag.D_check = true;
                    }
                }
                // Case 4: the new segment covers a row entirely, ends included, so the row is
                // cleared and coun lowered. The bound is frozen in c so the decrement does not cut
                // off rows at the end of the scan. Example: existing 180..252, new 108..324
                // removes it.
                for (int n = 1, c = x2F_Br.coun; n <= c; n++)
                {
                    if (x1 <= x2F_Br.ichi[n, 1] && y1 == x2F_Br.ichi[n, 2] && x2 >= x2F_Br.ichi[n, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // Column 1 becomes 0, below 72, so the packing step drops this row.
                        x2F_Br.ichi[n, 1] = 0;
                        x2F_Br.ichi[n, 2] = 0;
                        x2F_Br.ichi[n, 3] = 0;
                        x2F_Br.ichi[n, 4] = 0;
                        x2F_Br.ichi[n, 5] = 0;
                        x2F_Br.ichi[n, 6] = 0;
                        x2F_Br.coun--;
                        Flag.D_check = true;
                    }
                }
                //上づめ
                for (int j = 1; j <= 99; j++)
                {
                    // Same packing as in Teisei_2F_Wall, over columns 1-6 only.
                    for (int n = 1; n <= 99; n++)
                    {
                        if (x2F_Br.ichi[n, 1] < 72 || x2F_Br.ichi[n, 1] > 72 + 36 * 27 || x2F_Br.ichi[n, 2] < 36 || x2F_Br.ichi[n, 2] > 36 + 36 * 28 - 36)
                        {
                            x2F_Br.ichi[n, 1] = x2F_Br.ichi[n + 1, 1];
                            x2F_Br.ichi[n, 2] = x2F_Br.ichi[n + 1, 2];
                            x2F_Br.ichi[n, 3] = x2F_Br.ichi[n + 1, 3];
                            x2F_Br.ichi[n, 4] = x2F_Br.ichi[n + 1, 4];
                            x2F_Br.ichi[n, 5] = x2F_Br.ichi[n + 1, 5];
                            x2F_Br.ichi[n, 6] = x2F_Br.ichi[n + 1, 6];

                            x2F_Br.ichi[n + 1, 1] = 0;
                            x2F_Br.ichi[n + 1, 2] = 0;
                            x2F_Br.ichi[n + 1, 3] = 0;
                            x2F_Br.ichi[n + 1, 4] = 0;
                            x2F_Br.ichi[n + 1, 5] = 0;
                            x2F_Br.ichi[n + 1, 6] = 0;
                        }
                    }
                }
                // Vertical case 1: on the same x, the new span lies strictly inside a row, so the
                // row is split. Example: existing 396 down to 108 at x 360, new 324 down to 216.
                // The original becomes 396 down to 324, and 216 down to 108 is appended.
                for (int n = 1; n <= y2F_Br.coun; n++)//縦軸
                {
                    if (x1 == y2F_Br.ichi[n, 1] && y1 < y2F_Br.ichi[n, 2] && y1 > y2F_Br.ichi[n, 4] && y2 > y2F_Br.ichi[n, 4] && y1 != y2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The appended row takes y2 as its upper end and copies the other columns,
                        // before coun is raised.
                        y2F_Br.ichi[y2F_Br.coun + 1, 1] = y2F_Br.ichi[n, 1];
                        y2F_Br.ichi[y2F_Br.coun + 1, 2] = y2;
                        y2F_Br.ichi[y2F_Br.coun + 1, 3] = y2F_Br.ichi[n, 3];
                        y2F_Br.ichi[y2F_Br.coun + 1, 4] = y2F_Br.ichi[n, 4];
                        y2F_Br.ichi[y2F_Br.coun + 1, 5] = y2F_Br.ichi[n, 5];
                        y2F_Br.ichi[y2F_Br.coun + 1, 6] = y2F_Br.ichi[n, 6];
                        y2F_Br.coun++;
                        // The original's lower end is raised to y1 only after the copy, which
                        // needed the old lower end.
                        y2F_Br.ichi[n, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                // Vertical case 2: the new span starts at or above a row's upper end and stops
                // inside it, so the upper end drops to y2. Example: existing 324 down to 180, new
                // 396 down to 252 leaves 252 down to 180.
                for (int n = 1; n <= y2F_Br.coun; n++)
                {
                    if (x1 == y2F_Br.ichi[n, 1] && y1 >= y2F_Br.ichi[n, 2] && y2 < y2F_Br.ichi[n, 2] && y2 > y2F_Br.ichi[n, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Br.ichi[n, 2] = y2;
                        Flag.D_check = true;
                    }
                }
                // Vertical case 3: the new span starts inside a row and reaches or passes its
                // lower end, so the lower end rises to y1. Example: existing 324 down to 180, new
                // 252 down to 108 leaves 324 down to 252.
                for (int n = 1; n <= y2F_Br.coun; n++)
                {
                    if (x1 == y2F_Br.ichi[n, 1] && y1 < y2F_Br.ichi[n, 2] && y1 > y2F_Br.ichi[n, 4] && y2 <= y2F_Br.ichi[n, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Br.ichi[n, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                // Vertical case 4: the new span covers the whole row, ends included, so the row is
                // cleared. The count is frozen in c, as in the horizontal case.
                for (int n = 1, c = y2F_Br.coun; n <= c; n++)
                {
                    if (x1 == y2F_Br.ichi[n, 1] && y1 >= y2F_Br.ichi[n, 2] && y2 <= y2F_Br.ichi[n, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Br.ichi[n, 1] = 0;
                        y2F_Br.ichi[n, 2] = 0;
                        y2F_Br.ichi[n, 3] = 0;
                        y2F_Br.ichi[n, 4] = 0;
                        y2F_Br.ichi[n, 5] = 0;
                        y2F_Br.ichi[n, 6] = 0;
                        y2F_Br.coun--;
                        Flag.D_check = true;
                    }
                }
                //上づめ
                for (int j = 1; j <= 99; j++)
                {
                    // Packs y2F_Br so the rows cleared in vertical case 4 move to the tail.
                    for (int n = 1; n <= 99; n++)
                    {
                        if (y2F_Br.ichi[n, 1] < 72 || y2F_Br.ichi[n, 1] > 72 + 36 * 27 || y2F_Br.ichi[n, 2] < 36 || y2F_Br.ichi[n, 2] > 36 + 36 * 28 - 36)
                        {
                            y2F_Br.ichi[n, 1] = y2F_Br.ichi[n + 1, 1];
                            y2F_Br.ichi[n, 2] = y2F_Br.ichi[n + 1, 2];
                            y2F_Br.ichi[n, 3] = y2F_Br.ichi[n + 1, 3];
                            y2F_Br.ichi[n, 4] = y2F_Br.ichi[n + 1, 4];
                            y2F_Br.ichi[n, 5] = y2F_Br.ichi[n + 1, 5];
                            y2F_Br.ichi[n, 6] = y2F_Br.ichi[n + 1, 6];

                            y2F_Br.ichi[n + 1, 1] = 0;
                            y2F_Br.ichi[n + 1, 2] = 0;
                            y2F_Br.ichi[n + 1, 3] = 0;
                            y2F_Br.ichi[n + 1, 4] = 0;
                            y2F_Br.ichi[n + 1, 5] = 0;
                            y2F_Br.ichi[n + 1, 6] = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same trimming as D_inputcheck_2F_Br, applied to x2F_Tsuchi and y2F_Tsuchi and run only
        /// when radioButton4 is selected. The four horizontal cases, the four vertical cases, their
        /// order and the packing match that method, so its worked examples apply here unchanged.
        /// </summary>
        private void D_inputcheck_2F_Tsuchi(int x1, int y1, int x2, int y2)
        {
            //入力前のチェック
            if (radioButton4.Checked)
            {
                // Horizontal split: the original keeps the part up to x1 and a row appended at
                // coun + 1 keeps the part from x2.
                for (int n = 1; n <= x2F_Tsuchi.coun; n++)//横軸
                {
                    if (x1 > x2F_Tsuchi.ichi[n, 1] && y1 == x2F_Tsuchi.ichi[n, 2] && x1 < x2F_Tsuchi.ichi[n, 3] && x2 < x2F_Tsuchi.ichi[n, 3] && x1 != x2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Tsuchi.ichi[x2F_Tsuchi.coun + 1, 1] = x2;
                        x2F_Tsuchi.ichi[x2F_Tsuchi.coun + 1, 2] = x2F_Tsuchi.ichi[n, 2];
                        x2F_Tsuchi.ichi[x2F_Tsuchi.coun + 1, 3] = x2F_Tsuchi.ichi[n, 3];
                        x2F_Tsuchi.ichi[x2F_Tsuchi.coun + 1, 4] = x2F_Tsuchi.ichi[n, 4];
                        x2F_Tsuchi.ichi[x2F_Tsuchi.coun + 1, 5] = x2F_Tsuchi.ichi[n, 5];
                        x2F_Tsuchi.ichi[x2F_Tsuchi.coun + 1, 6] = x2F_Tsuchi.ichi[n, 6];
                        x2F_Tsuchi.coun++;
                        x2F_Tsuchi.ichi[n, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                // Right end cut back to x1 when the new segment reaches or passes it.
                for (int n = 1; n <= x2F_Tsuchi.coun; n++)
                {
                    if (x1 > x2F_Tsuchi.ichi[n, 1] && y1 == x2F_Tsuchi.ichi[n, 2] && x1 < x2F_Tsuchi.ichi[n, 3] && x2 >= x2F_Tsuchi.ichi[n, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Tsuchi.ichi[n, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                // Left end moved to x2 when the new segment starts at or before it.
                for (int n = 1; n <= x2F_Tsuchi.coun; n++)
                {
                    if (x1 <= x2F_Tsuchi.ichi[n, 1] && x2 > x2F_Tsuchi.ichi[n, 1] && y1 == x2F_Tsuchi.ichi[n, 2] && x2 < x2F_Tsuchi.ichi[n, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Tsuchi.ichi[n, 1] = x2;
                        Flag.D_check = true;
                    }
                }
                // Full cover clears the row, with the count frozen in c.
                for (int n = 1, c = x2F_Tsuchi.coun; n <= c; n++)
                {
                    if (x1 <= x2F_Tsuchi.ichi[n, 1] && y1 == x2F_Tsuchi.ichi[n, 2] && x2 >= x2F_Tsuchi.ichi[n, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Tsuchi.ichi[n, 1] = 0;
                        x2F_Tsuchi.ichi[n, 2] = 0;
                        x2F_Tsuchi.ichi[n, 3] = 0;
                        x2F_Tsuchi.ichi[n, 4] = 0;
                        x2F_Tsuchi.ichi[n, 5] = 0;
                        x2F_Tsuchi.ichi[n, 6] = 0;
                        x2F_Tsuchi.coun--;
                        Flag.D_check = true;
                    }
                }
                //上づめ
                for (int j = 1; j <= 99; j++)
                {
                    // Packs x2F_Tsuchi with the same bounds test.
                    for (int n = 1; n <= 99; n++)
                    {
                        if (x2F_Tsuchi.ichi[n, 1] < 72 || x2F_Tsuchi.ichi[n, 1] > 72 + 36 * 27 || x2F_Tsuchi.ichi[n, 2] < 36 || x2F_Tsuchi.ichi[n, 2] > 36 + 36 * 28 - 36)
                        {
                            x2F_Tsuchi.ichi[n, 1] = x2F_Tsuchi.ichi[n + 1, 1];
                            x2F_Tsuchi.ichi[n, 2] = x2F_Tsuchi.ichi[n + 1, 2];
                            x2F_Tsuchi.ichi[n, 3] = x2F_Tsuchi.ichi[n + 1, 3];
                            x2F_Tsuchi.ichi[n, 4] = x2F_Tsuchi.ichi[n + 1, 4];
                            x2F_Tsuchi.ichi[n, 5] = x2F_Tsuchi.ichi[n + 1, 5];
                            x2F_Tsuchi.ichi[n, 6] = x2F_Tsuchi.ichi[n + 1, 6];

                            x2F_Tsuchi.ichi[n + 1, 1] = 0;
                            x2F_Tsuchi.ichi[n + 1, 2] = 0;
                            x2F_Tsuchi.ichi[n + 1, 3] = 0;
                            x2F_Tsuchi.ichi[n + 1, 4] = 0;
                            x2F_Tsuchi.ichi[n + 1, 5] = 0;
                            x2F_Tsuchi.ichi[n + 1, 6] = 0;
                        }
                    }
                }
                // Vertical split: the original keeps the part above y1 and the appended row runs
                // from y2 down to the old lower end.
                for (int n = 1; n <= y2F_Tsuchi.coun; n++)//縦軸
                {
                    if (x1 == y2F_Tsuchi.ichi[n, 1] && y1 < y2F_Tsuchi.ichi[n, 2] && y1 > y2F_Tsuchi.ichi[n, 4] && y2 > y2F_Tsuchi.ichi[n, 4] && y1 != y2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Tsuchi.ichi[y2F_Tsuchi.coun + 1, 1] = y2F_Tsuchi.ichi[n, 1];
                        y2F_Tsuchi.ichi[y2F_Tsuchi.coun + 1, 2] = y2;
                        y2F_Tsuchi.ichi[y2F_Tsuchi.coun + 1, 3] = y2F_Tsuchi.ichi[n, 3];
                        y2F_Tsuchi.ichi[y2F_Tsuchi.coun + 1, 4] = y2F_Tsuchi.ichi[n, 4];
                        y2F_Tsuchi.ichi[y2F_Tsuchi.coun + 1, 5] = y2F_Tsuchi.ichi[n, 5];
                        y2F_Tsuchi.ichi[y2F_Tsuchi.coun + 1, 6] = y2F_Tsuchi.ichi[n, 6];
                        y2F_Tsuchi.coun++;
                        y2F_Tsuchi.ichi[n, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                // Upper end dropped to y2 when the new span starts at or above it.
                for (int n = 1; n <= y2F_Tsuchi.coun; n++)
                {
                    if (x1 == y2F_Tsuchi.ichi[n, 1] && y1 >= y2F_Tsuchi.ichi[n, 2] && y2 < y2F_Tsuchi.ichi[n, 2] && y2 > y2F_Tsuchi.ichi[n, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Tsuchi.ichi[n, 2] = y2;
                        Flag.D_check = true;
                    }
                }
                // Lower end raised to y1 when the new span reaches or passes it.
                for (int n = 1; n <= y2F_Tsuchi.coun; n++)
                {
                    if (x1 == y2F_Tsuchi.ichi[n, 1] && y1 < y2F_Tsuchi.ichi[n, 2] && y1 > y2F_Tsuchi.ichi[n, 4] && y2 <= y2F_Tsuchi.ichi[n, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Tsuchi.ichi[n, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                // Full vertical cover clears the row.
                for (int n = 1, c = y2F_Tsuchi.coun; n <= c; n++)
                {
                    if (x1 == y2F_Tsuchi.ichi[n, 1] && y1 >= y2F_Tsuchi.ichi[n, 2] && y2 <= y2F_Tsuchi.ichi[n, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Tsuchi.ichi[n, 1] = 0;
                        y2F_Tsuchi.ichi[n, 2] = 0;
                        y2F_Tsuchi.ichi[n, 3] = 0;
                        y2F_Tsuchi.ichi[n, 4] = 0;
                        y2F_Tsuchi.ichi[n, 5] = 0;
                        y2F_Tsuchi.ichi[n, 6] = 0;
                        y2F_Tsuchi.coun--;
                        Flag.D_check = true;
                    }
                }
                //上づめ
                for (int j = 1; j <= 99; j++)
                {
                    // Packs y2F_Tsuchi so cleared rows move to the tail.
                    for (int n = 1; n <= 99; n++)
                    {
                        if (y2F_Tsuchi.ichi[n, 1] < 72 || y2F_Tsuchi.ichi[n, 1] > 72 + 36 * 27 || y2F_Tsuchi.ichi[n, 2] < 36 || y2F_Tsuchi.ichi[n, 2] > 36 + 36 * 28 - 36)
                        {
                            y2F_Tsuchi.ichi[n, 1] = y2F_Tsuchi.ichi[n + 1, 1];
                            y2F_Tsuchi.ichi[n, 2] = y2F_Tsuchi.ichi[n + 1, 2];
                            y2F_Tsuchi.ichi[n, 3] = y2F_Tsuchi.ichi[n + 1, 3];
                            y2F_Tsuchi.ichi[n, 4] = y2F_Tsuchi.ichi[n + 1, 4];
                            y2F_Tsuchi.ichi[n, 5] = y2F_Tsuchi.ichi[n + 1, 5];
                            y2F_Tsuchi.ichi[n, 6] = y2F_Tsuchi.ichi[n + 1, 6];

                            y2F_Tsuchi.ichi[n + 1, 1] = 0;
                            y2F_Tsuchi.ichi[n + 1, 2] = 0;
                            y2F_Tsuchi.ichi[n + 1, 3] = 0;
                            y2F_Tsuchi.ichi[n + 1, 4] = 0;
                            y2F_Tsuchi.ichi[n + 1, 5] = 0;
                            y2F_Tsuchi.ichi[n + 1, 6] = 0;
                        }
                    }
                }
            }
        }
    }
}
