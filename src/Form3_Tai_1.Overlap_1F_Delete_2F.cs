/*
 * Keeps the floor-plan member lists consistent when walls are drawn on the first floor or members
 * are deleted on the second floor. Each list holds a count in coun and its rows in ichi, with
 * horizontal members in the x lists and vertical members in the y lists. The first-floor input
 * methods compare the new segment with every row on the same line and split, trim or zero the rows
 * it overlaps. Each change shows a notice and sets Flag.D_check. The second-floor methods delete
 * every row the clicked point lies on and then repaint pictureBox1. Both kinds decrement coun as
 * they remove rows and then pack the array, treating a row whose column 1 or 2 falls outside
 * 72..1044 or 36..1008 as empty.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Cyvovex
{
    public partial class Form3_Tai_1 : Form
    {
        /// <summary>
        /// Fits a new first-floor clay wall from (x1,y1) to (x2,y2) against the horizontal and vertical
        /// lists, then packs each list. It does nothing unless radioButton4 is checked. Rows are
        /// 1-based; columns 1..6 hold the member and row 0 is never used.
        /// </summary>
        private void D_inputcheck_1F_Tsuchi(int x1, int y1, int x2, int y2) //1階土壁入力処理
        {
            if (radioButton4.Checked)
            {
                // coun is read again on every pass, so a row appended by a split is checked as
                // well. When x1 < x2, that row starts at x2 and fails x1 > start, so it is not
                // split again.
                for (int i = 1; i <= x1F_Tsuchi.coun; i++)
                {
                    // A new clay wall lying strictly inside an existing one on the same y splits it in
                    // two. The old row keeps its start and ends at x1, and a new row runs from x2
                    // to the old end. For example, old 72..360 at y 108 with new 144..216 gives
                    // 72..144 and 216..360. x1 != x2 keeps a zero-length click from splitting
                    // anything.
                    if (x1 > x1F_Tsuchi.ichi[i, 1] && y1 == x1F_Tsuchi.ichi[i, 2] && x1 < x1F_Tsuchi.ichi[i, 3] && x2 < x1F_Tsuchi.ichi[i, 3] && x1 != x2)
                    {
                        // The notice appears once for each affected row, so a single input that
                        // overlaps three walls shows three dialogs.
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The appended row goes at index coun + 1 and copies columns 2, 4, 5 and 6
                        // of the old row, so only its start differs. The array needs room for that
                        // extra row.
                        x1F_Tsuchi.ichi[x1F_Tsuchi.coun + 1, 1] = x2;
                        x1F_Tsuchi.ichi[x1F_Tsuchi.coun + 1, 2] = x1F_Tsuchi.ichi[i, 2];
                        x1F_Tsuchi.ichi[x1F_Tsuchi.coun + 1, 3] = x1F_Tsuchi.ichi[i, 3];
                        x1F_Tsuchi.ichi[x1F_Tsuchi.coun + 1, 4] = x1F_Tsuchi.ichi[i, 4];
                        x1F_Tsuchi.ichi[x1F_Tsuchi.coun + 1, 5] = x1F_Tsuchi.ichi[i, 5];
                        x1F_Tsuchi.ichi[x1F_Tsuchi.coun + 1, 6] = x1F_Tsuchi.ichi[i, 6];
                        x1F_Tsuchi.coun++;
                        // The old row is shortened only after its end has been copied into the
                        // appended row. Doing these steps in the other order would give the new
                        // row an end of x1.
                        x1F_Tsuchi.ichi[i, 3] = x1;
                        // This method only ever sets the flag and never clears it.
                        Flag.D_check = true;
                    }
                }
                // This runs after the split loop. A split row already ends at x1, so it fails x1 <
                // end here and is not trimmed twice. This loop trims any existing clay wall whose end
                // the new one overlaps back to x1.
                for (int i = 1; i <= x1F_Tsuchi.coun; i++)
                {
                    if (x1 > x1F_Tsuchi.ichi[i, 1] && y1 == x1F_Tsuchi.ichi[i, 2] && x1 < x1F_Tsuchi.ichi[i, 3] && x2 >= x1F_Tsuchi.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // Example: old 72..216 at y 108 with new 144..288 gives 72..144. The part
                        // from 144 on is left to the new wall.
                        x1F_Tsuchi.ichi[i, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                for (int i = 1; i <= x1F_Tsuchi.coun; i++)
                {
                    // The new clay wall starts at or before this one and ends inside it, so this row
                    // now starts at x2.
                    if (x1 <= x1F_Tsuchi.ichi[i, 1] && x2 > x1F_Tsuchi.ichi[i, 1] && y1 == x1F_Tsuchi.ichi[i, 2] && x2 < x1F_Tsuchi.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // Example: old 144..360 with new 72..216 gives 216..360. A row already
                        // split starts before x1 and fails x1 <= start, so it is not trimmed here.
                        x1F_Tsuchi.ichi[i, 1] = x2;
                        Flag.D_check = true;
                    }
                }
                // Counting down lets coun fall inside the loop without cutting the scan short. A
                // loop counting up to coun would stop before the last rows once a row was deleted.
                for (int i = x1F_Tsuchi.coun; i >= 1; i--)
                {
                    // The new clay wall covers this one entirely, so the row is zeroed. The zeros fall
                    // outside the valid range, so the packing pass below removes the row.
                    if (x1 <= x1F_Tsuchi.ichi[i, 1] && y1 == x1F_Tsuchi.ichi[i, 2] && x2 >= x1F_Tsuchi.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Tsuchi.ichi[i, 1] = 0;
                        x1F_Tsuchi.ichi[i, 2] = 0;
                        x1F_Tsuchi.ichi[i, 3] = 0;
                        x1F_Tsuchi.ichi[i, 4] = 0;
                        x1F_Tsuchi.ichi[i, 5] = 0;
                        x1F_Tsuchi.ichi[i, 6] = 0;
                        // coun now counts only the live rows, but the zeroed row stays in its slot
                        // until packing. Until then the last live row can sit at an index above
                        // coun.
                        x1F_Tsuchi.coun--;
                        Flag.D_check = true;
                    }
                }
                //---------------------------------------------------------ジャミング部

                for (int b = 1; b <= 99; b++)
                {
                    // Each pass moves every row after the first empty one up by one slot, because
                    // the cleared row i + 1 is itself empty when the loop reaches it. Rows A, 0,
                    // 0, B become A, 0, B, 0 after one pass and A, B, 0, 0 after two, so 99 passes
                    // close up to 99 gaps. i + 1 reaches 100, so a row at index 100 must exist.
                    for (int i = 1; i <= 99; i++)
                    {
                        // Zeroed rows and never-filled rows both fail this range test and count as
                        // empty. Only the start x in column 1 and the y in column 2 are tested.
                        if (x1F_Tsuchi.ichi[i, 1] < 72 || x1F_Tsuchi.ichi[i, 1] > 1044 || x1F_Tsuchi.ichi[i, 2] < 36 || x1F_Tsuchi.ichi[i, 2] > 1008)
                        {
                            // In the first-floor lists, column 0 is neither moved nor cleared.
                            x1F_Tsuchi.ichi[i, 1] = x1F_Tsuchi.ichi[i + 1, 1];
                            x1F_Tsuchi.ichi[i, 2] = x1F_Tsuchi.ichi[i + 1, 2];
                            x1F_Tsuchi.ichi[i, 3] = x1F_Tsuchi.ichi[i + 1, 3];
                            x1F_Tsuchi.ichi[i, 4] = x1F_Tsuchi.ichi[i + 1, 4];
                            x1F_Tsuchi.ichi[i, 5] = x1F_Tsuchi.ichi[i + 1, 5];
                            x1F_Tsuchi.ichi[i, 6] = x1F_Tsuchi.ichi[i + 1, 6];

                            // Clearing row i + 1 marks it empty, so the next step of i carries the
                            // shift on down the list.
                            x1F_Tsuchi.ichi[i + 1, 1] = 0;
                            x1F_Tsuchi.ichi[i + 1, 2] = 0;
                            x1F_Tsuchi.ichi[i + 1, 3] = 0;
                            x1F_Tsuchi.ichi[i + 1, 4] = 0;
                            x1F_Tsuchi.ichi[i + 1, 5] = 0;
                            x1F_Tsuchi.ichi[i + 1, 6] = 0;
                        }
                    }
                }
                // Vertical clay walls are matched on an x equal to x1 only. The four cases mirror the
                // horizontal ones, with y in place of x.
                for (int i = 1; i <= y1F_Tsuchi.coun; i++)
                {
                    // The conditions treat column 2 as the larger y, column 4 as the smaller y,
                    // and y1 as the larger end of the input. Example: old 360..72 at x 144 with
                    // new 288..144 leaves the old row as 360..288 and appends 144..72.
                    if (x1 == y1F_Tsuchi.ichi[i, 1] && y1 < y1F_Tsuchi.ichi[i, 2] && y1 > y1F_Tsuchi.ichi[i, 4] && y2 > y1F_Tsuchi.ichi[i, 4] && y1 != y2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The appended row copies column 1 and columns 3 to 6 from the old row and
                        // takes y2 as its larger end.
                        y1F_Tsuchi.ichi[y1F_Tsuchi.coun + 1, 1] = y1F_Tsuchi.ichi[i, 1];
                        y1F_Tsuchi.ichi[y1F_Tsuchi.coun + 1, 2] = y2;
                        y1F_Tsuchi.ichi[y1F_Tsuchi.coun + 1, 3] = y1F_Tsuchi.ichi[i, 3];
                        y1F_Tsuchi.ichi[y1F_Tsuchi.coun + 1, 4] = y1F_Tsuchi.ichi[i, 4];
                        y1F_Tsuchi.ichi[y1F_Tsuchi.coun + 1, 5] = y1F_Tsuchi.ichi[i, 5];
                        y1F_Tsuchi.ichi[y1F_Tsuchi.coun + 1, 6] = y1F_Tsuchi.ichi[i, 6];
                        y1F_Tsuchi.coun++;
                        // This is set only after the copy, so the appended row keeps the original
                        // smaller end.
                        y1F_Tsuchi.ichi[i, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                for (int i = 1; i <= y1F_Tsuchi.coun; i++)
                {
                    // The new wall starts at or above this row's larger end and stops inside it,
                    // so the row now begins at y2. Example: old 288..72 with new 360..144 gives
                    // 144..72.
                    if (x1 == y1F_Tsuchi.ichi[i, 1] && y1 >= y1F_Tsuchi.ichi[i, 2] && y2 < y1F_Tsuchi.ichi[i, 2] &&  y2 > y1F_Tsuchi.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Tsuchi.ichi[i, 2] = y2;
                        Flag.D_check = true;
                    }
                }                
                for (int i = 1; i <= y1F_Tsuchi.coun; i++)
                {
                    // The new wall starts inside this row and reaches its smaller end or below it,
                    // so the row is cut to end at y1. Example: old 360..144 with new 288..72 gives
                    // 360..288. A split row already ends at y1 and fails y1 > column 4, so it is
                    // not cut twice.
                    if (x1 == y1F_Tsuchi.ichi[i, 1] && y1 < y1F_Tsuchi.ichi[i, 2] && y1 > y1F_Tsuchi.ichi[i, 4] && y2 <= y1F_Tsuchi.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Tsuchi.ichi[i, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                // Counting down keeps the scan whole while coun drops, as in the horizontal
                // delete. Example: old 288..144 lying inside new 360..72 is zeroed.
                for (int i = y1F_Tsuchi.coun; i >= 1; i--)
                {
                    if (x1 == y1F_Tsuchi.ichi[i, 1] && y1 >= y1F_Tsuchi.ichi[i, 2] && y2 <= y1F_Tsuchi.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Tsuchi.ichi[i, 1] = 0;
                        y1F_Tsuchi.ichi[i, 2] = 0;
                        y1F_Tsuchi.ichi[i, 3] = 0;
                        y1F_Tsuchi.ichi[i, 4] = 0;
                        y1F_Tsuchi.ichi[i, 5] = 0;
                        y1F_Tsuchi.ichi[i, 6] = 0;
                        y1F_Tsuchi.coun--;
                        Flag.D_check = true;
                    }
                }

                //---------------------------------------------------------ジャミング部

                for (int b = 1; b <= 99; b++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        // Same packing as for the horizontal list; here column 1 is the x and
                        // column 2 the larger y end.
                        if (y1F_Tsuchi.ichi[i, 1] < 72 || y1F_Tsuchi.ichi[i, 1] > 1044 || y1F_Tsuchi.ichi[i, 2] < 36 || y1F_Tsuchi.ichi[i, 2] > 1008)
                        {
                            y1F_Tsuchi.ichi[i, 1] = y1F_Tsuchi.ichi[i + 1, 1];
                            y1F_Tsuchi.ichi[i, 2] = y1F_Tsuchi.ichi[i + 1, 2];
                            y1F_Tsuchi.ichi[i, 3] = y1F_Tsuchi.ichi[i + 1, 3];
                            y1F_Tsuchi.ichi[i, 4] = y1F_Tsuchi.ichi[i + 1, 4];
                            y1F_Tsuchi.ichi[i, 5] = y1F_Tsuchi.ichi[i + 1, 5];
                            y1F_Tsuchi.ichi[i, 6] = y1F_Tsuchi.ichi[i + 1, 6];

                            y1F_Tsuchi.ichi[i + 1, 1] = 0;
                            y1F_Tsuchi.ichi[i + 1, 2] = 0;
                            y1F_Tsuchi.ichi[i + 1, 3] = 0;
                            y1F_Tsuchi.ichi[i + 1, 4] = 0;
                            y1F_Tsuchi.ichi[i + 1, 5] = 0;
                            y1F_Tsuchi.ichi[i + 1, 6] = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same overlap rules and packing as the first-floor clay wall, applied to the wall lists, and
        /// only while radioButton2 is checked.
        /// </summary>
        private void D_inputcheck_1F_Wall(int x1, int y1, int x2, int y2) //1階壁入力処理
        {
            if (radioButton2.Checked)
            {
                // The cases run in the same order as for clay walls: split, trim the end, trim the
                // start, then delete from the last row down. A row changed by one case fails the
                // tests of the later cases, so no row is cut twice.
                for (int i = 1; i <= x1F_Wall.coun; i++)
                {
                    if (x1 > x1F_Wall.ichi[i, 1] && y1 == x1F_Wall.ichi[i, 2] && x1 < x1F_Wall.ichi[i, 3] && x2 < x1F_Wall.ichi[i, 3] && x1 != x2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The appended row at coun + 1 keeps the old end and extra columns and
                        // starts at x2. Example: old 72..360 with new 144..216 gives 72..144 and
                        // 216..360.
                        x1F_Wall.ichi[x1F_Wall.coun + 1, 1] = x2;
                        x1F_Wall.ichi[x1F_Wall.coun + 1, 2] = x1F_Wall.ichi[i, 2];
                        x1F_Wall.ichi[x1F_Wall.coun + 1, 3] = x1F_Wall.ichi[i, 3];
                        x1F_Wall.ichi[x1F_Wall.coun + 1, 4] = x1F_Wall.ichi[i, 4];
                        x1F_Wall.ichi[x1F_Wall.coun + 1, 5] = x1F_Wall.ichi[i, 5];
                        x1F_Wall.ichi[x1F_Wall.coun + 1, 6] = x1F_Wall.ichi[i, 6];
                        x1F_Wall.coun++;
                        x1F_Wall.ichi[i, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                for (int i = 1; i <= x1F_Wall.coun; i++)
                {
                    // The new wall starts inside this row and runs to its end or past it, so the
                    // row ends at x1. Example: old 72..216 with new 144..288 gives 72..144.
                    if (x1 > x1F_Wall.ichi[i, 1] && y1 == x1F_Wall.ichi[i, 2] && x1 < x1F_Wall.ichi[i, 3] && x2 >= x1F_Wall.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Wall.ichi[i, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                for (int i = 1; i <= x1F_Wall.coun; i++)
                {
                    // The new wall starts at or before this row and stops inside it, so the row
                    // now starts at x2.
                    if (x1 <= x1F_Wall.ichi[i, 1] && x2 > x1F_Wall.ichi[i, 1] && y1 == x1F_Wall.ichi[i, 2] && x2 < x1F_Wall.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Wall.ichi[i, 1] = x2;
                        Flag.D_check = true;
                    }
                }
                // Counting down lets coun drop here without skipping the last rows.
                for (int i = x1F_Wall.coun; i >= 1; i--)
                {
                    if (x1 <= x1F_Wall.ichi[i, 1] && y1 == x1F_Wall.ichi[i, 2] && x2 >= x1F_Wall.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The zeroed row fails the range test, so the packing pass below removes
                        // it.
                        x1F_Wall.ichi[i, 1] = 0;
                        x1F_Wall.ichi[i, 2] = 0;
                        x1F_Wall.ichi[i, 3] = 0;
                        x1F_Wall.ichi[i, 4] = 0;
                        x1F_Wall.ichi[i, 5] = 0;
                        x1F_Wall.ichi[i, 6] = 0;
                        x1F_Wall.coun--;
                        Flag.D_check = true;
                    }
                }
                //---------------------------------------------------------ジャミング部

                for (int b = 1; b <= 99; b++)
                {
                    // Same packing as for clay walls: each pass closes one gap in each run of
                    // empty rows, and the scan reads row 100.
                    for (int i = 1; i <= 99; i++)
                    {
                        if (x1F_Wall.ichi[i, 1] < 72 || x1F_Wall.ichi[i, 1] > 1044 || x1F_Wall.ichi[i, 2] < 36 || x1F_Wall.ichi[i, 2] > 1008)
                        {
                            x1F_Wall.ichi[i, 1] = x1F_Wall.ichi[i + 1, 1];
                            x1F_Wall.ichi[i, 2] = x1F_Wall.ichi[i + 1, 2];
                            x1F_Wall.ichi[i, 3] = x1F_Wall.ichi[i + 1, 3];
                            x1F_Wall.ichi[i, 4] = x1F_Wall.ichi[i + 1, 4];
                            x1F_Wall.ichi[i, 5] = x1F_Wall.ichi[i + 1, 5];
                            x1F_Wall.ichi[i, 6] = x1F_Wall.ichi[i + 1, 6];

                            x1F_Wall.ichi[i + 1, 1] = 0;
                            x1F_Wall.ichi[i + 1, 2] = 0;
                            x1F_Wall.ichi[i + 1, 3] = 0;
                            x1F_Wall.ichi[i + 1, 4] = 0;
                            x1F_Wall.ichi[i + 1, 5] = 0;
                            x1F_Wall.ichi[i + 1, 6] = 0;
                        }
                    }
                }
                for (int i = 1; i <= y1F_Wall.coun; i++)
                {
                    // Vertical walls follow the same four cases, with column 2 as the larger y and
                    // column 4 as the smaller. Only rows whose x equals x1 are touched.
                    if (x1 == y1F_Wall.ichi[i, 1] && y1 < y1F_Wall.ichi[i, 2] && y1 > y1F_Wall.ichi[i, 4] && y2 > y1F_Wall.ichi[i, 4] && y1 != y2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The appended row takes y2 as its larger end; the old row's smaller end
                        // is copied before the old row is cut to y1.
                        y1F_Wall.ichi[y1F_Wall.coun + 1, 1] = y1F_Wall.ichi[i, 1];
                        y1F_Wall.ichi[y1F_Wall.coun + 1, 2] = y2;
                        y1F_Wall.ichi[y1F_Wall.coun + 1, 3] = y1F_Wall.ichi[i, 3];
                        y1F_Wall.ichi[y1F_Wall.coun + 1, 4] = y1F_Wall.ichi[i, 4];
                        y1F_Wall.ichi[y1F_Wall.coun + 1, 5] = y1F_Wall.ichi[i, 5];
                        y1F_Wall.ichi[y1F_Wall.coun + 1, 6] = y1F_Wall.ichi[i, 6];
                        y1F_Wall.coun++;
                        y1F_Wall.ichi[i, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                for (int i = 1; i <= y1F_Wall.coun; i++)
                {
                    // The new wall covers the top of this row, so the row now begins at y2.
                    if (x1 == y1F_Wall.ichi[i, 1] && y1 >= y1F_Wall.ichi[i, 2] && y2 < y1F_Wall.ichi[i, 2] && y2 > y1F_Wall.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Wall.ichi[i, 2] = y2;
                        Flag.D_check = true;
                    }
                }
                for (int i = 1; i <= y1F_Wall.coun; i++)
                {
                    // The new wall covers the bottom of this row, so the row now ends at y1.
                    if (x1 == y1F_Wall.ichi[i, 1] && y1 < y1F_Wall.ichi[i, 2] && y1 > y1F_Wall.ichi[i, 4] && y2 <= y1F_Wall.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Wall.ichi[i, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                // A row lying wholly between y1 and y2 is zeroed; counting down keeps the scan
                // whole while coun drops.
                for (int i = y1F_Wall.coun; i >= 1; i--)
                {
                    if (x1 == y1F_Wall.ichi[i, 1] && y1 >= y1F_Wall.ichi[i, 2] && y2 <= y1F_Wall.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Wall.ichi[i, 1] = 0;
                        y1F_Wall.ichi[i, 2] = 0;
                        y1F_Wall.ichi[i, 3] = 0;
                        y1F_Wall.ichi[i, 4] = 0;
                        y1F_Wall.ichi[i, 5] = 0;
                        y1F_Wall.ichi[i, 6] = 0;
                        y1F_Wall.coun--;
                        Flag.D_check = true;
                    }
                }

                //---------------------------------------------------------ジャミング部

                for (int b = 1; b <= 99; b++)
                {
                    // Packs the vertical wall list so that coun live rows sit at the front again.
                    for (int i = 1; i <= 99; i++)
                    {
                        if (y1F_Wall.ichi[i, 1] < 72 || y1F_Wall.ichi[i, 1] > 1044 || y1F_Wall.ichi[i, 2] < 36 || y1F_Wall.ichi[i, 2] > 1008)
                        {
                            y1F_Wall.ichi[i, 1] = y1F_Wall.ichi[i + 1, 1];
                            y1F_Wall.ichi[i, 2] = y1F_Wall.ichi[i + 1, 2];
                            y1F_Wall.ichi[i, 3] = y1F_Wall.ichi[i + 1, 3];
                            y1F_Wall.ichi[i, 4] = y1F_Wall.ichi[i + 1, 4];
                            y1F_Wall.ichi[i, 5] = y1F_Wall.ichi[i + 1, 5];
                            y1F_Wall.ichi[i, 6] = y1F_Wall.ichi[i + 1, 6];

                            y1F_Wall.ichi[i + 1, 1] = 0;
                            y1F_Wall.ichi[i + 1, 2] = 0;
                            y1F_Wall.ichi[i + 1, 3] = 0;
                            y1F_Wall.ichi[i + 1, 4] = 0;
                            y1F_Wall.ichi[i + 1, 5] = 0;
                            y1F_Wall.ichi[i + 1, 6] = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every second-floor beam that the clicked point (x1, y1) lies on, but only while
        /// radioButton3 is checked. It scans the horizontal list first and then the vertical one,
        /// packs each list after its deletions and then repaints pictureBox1. Rows here use columns
        /// 0 to 7, and all of them are cleared and moved.
        /// </summary>
        private void Teisei_2F_Br(int x1, int y1) //梁修正処理
        {
            int moto = 0;

            if (radioButton3.Checked)
            {
                // Counting down lets coun drop without cutting the scan short. x01, y01, x02 and
                // y02 are form fields, so when any row exists they end up holding the values read
                // from row 1.
                for (int i = x2F_Br.coun; i >= 1; i--)
                {
                    x01 = x2F_Br.ichi[i, 1];
                    y01 = x2F_Br.ichi[i, 2];
                    x02 = x2F_Br.ichi[i, 3];
                    y02 = x2F_Br.ichi[i, 4];
                    moto = x2F_Br.ichi[i, 5];
                    // Horizontal hit test: x1 lies between column 1 and column 3 inclusive, and y1
                    // equals column 4. With inclusive ends, a click at x 144 on beams 72..144 and
                    // 144..216 at the same y deletes both.
                    if (x1 >= x01 && x1 <= x02 && y1 == y02)
                    {
                        x2F_Br.ichi[i, 0] = 0;
                        x2F_Br.ichi[i, 1] = 0;
                        x2F_Br.ichi[i, 2] = 0;
                        x2F_Br.ichi[i, 3] = 0;
                        x2F_Br.ichi[i, 4] = 0;
                        x2F_Br.ichi[i, 5] = 0;
                        x2F_Br.ichi[i, 6] = 0;
                        x2F_Br.ichi[i, 7] = 0;
                        // coun drops by one for each deleted row; the zeroed row stays in place
                        // until the packing loop below.
                        x2F_Br.coun--;
                    }
                }

                // Each pass closes one gap in each run of empty rows, so 99 passes pack a list
                // with up to 99 gaps. i + 1 reaches 100.
                for (int b = 1; b <= 99; b++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        if (x2F_Br.ichi[i, 1] < 72 || x2F_Br.ichi[i, 1] > 1044 || x2F_Br.ichi[i, 2] < 36 || x2F_Br.ichi[i, 2] > 1008)
                        {
                            // Unlike the first-floor packing, columns 0 and 7 move with the row.
                            x2F_Br.ichi[i, 0] = x2F_Br.ichi[i + 1, 0];
                            x2F_Br.ichi[i, 1] = x2F_Br.ichi[i + 1, 1];
                            x2F_Br.ichi[i, 2] = x2F_Br.ichi[i + 1, 2];
                            x2F_Br.ichi[i, 3] = x2F_Br.ichi[i + 1, 3];
                            x2F_Br.ichi[i, 4] = x2F_Br.ichi[i + 1, 4];
                            x2F_Br.ichi[i, 5] = x2F_Br.ichi[i + 1, 5];
                            x2F_Br.ichi[i, 6] = x2F_Br.ichi[i + 1, 6];
                            x2F_Br.ichi[i, 7] = x2F_Br.ichi[i + 1, 7];

                            x2F_Br.ichi[i + 1, 0] = 0;
                            x2F_Br.ichi[i + 1, 1] = 0;
                            x2F_Br.ichi[i + 1, 2] = 0;
                            x2F_Br.ichi[i + 1, 3] = 0;
                            x2F_Br.ichi[i + 1, 4] = 0;
                            x2F_Br.ichi[i + 1, 5] = 0;
                            x2F_Br.ichi[i + 1, 6] = 0;
                            x2F_Br.ichi[i + 1, 7] = 0;
                        }
                    }
                }

                for (int i = y2F_Br.coun; i >= 1; i--)
                {
                    x01 = y2F_Br.ichi[i, 1];
                    y01 = y2F_Br.ichi[i, 2];
                    x02 = y2F_Br.ichi[i, 3];
                    y02 = y2F_Br.ichi[i, 4];
                    moto = y2F_Br.ichi[i, 5];
                    // Vertical hit test: x1 equals column 1, and y1 lies between column 4 and
                    // column 2 inclusive. A hit is possible only when column 2 holds the larger y.
                    if (x1 == x01 && y1 <= y01 && y1 >= y02)
                    {
                        y2F_Br.ichi[i, 0] = 0;
                        y2F_Br.ichi[i, 1] = 0;
                        y2F_Br.ichi[i, 2] = 0;
                        y2F_Br.ichi[i, 3] = 0;
                        y2F_Br.ichi[i, 4] = 0;
                        y2F_Br.ichi[i, 5] = 0;
                        y2F_Br.ichi[i, 6] = 0;
                        y2F_Br.ichi[i, 7] = 0;
                        // The deleted row is left zeroed so that the following packing pass
                        // removes it.
                        y2F_Br.coun--;
                    }
                }

                // Packs the vertical beam list in the same way as the horizontal one.
                for (int b = 1; b <= 99; b++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        if (y2F_Br.ichi[i, 1] < 72 || y2F_Br.ichi[i, 1] > 1044 || y2F_Br.ichi[i, 2] < 36 || y2F_Br.ichi[i, 2] > 1008)
                        {
                            y2F_Br.ichi[i, 0] = y2F_Br.ichi[i + 1, 0];
                            y2F_Br.ichi[i, 1] = y2F_Br.ichi[i + 1, 1];
                            y2F_Br.ichi[i, 2] = y2F_Br.ichi[i + 1, 2];
                            y2F_Br.ichi[i, 3] = y2F_Br.ichi[i + 1, 3];
                            y2F_Br.ichi[i, 4] = y2F_Br.ichi[i + 1, 4];
                            y2F_Br.ichi[i, 5] = y2F_Br.ichi[i + 1, 5];
                            y2F_Br.ichi[i, 6] = y2F_Br.ichi[i + 1, 6];
                            y2F_Br.ichi[i, 7] = y2F_Br.ichi[i + 1, 7];

                            y2F_Br.ichi[i + 1, 0] = 0;
                            y2F_Br.ichi[i + 1, 1] = 0;
                            y2F_Br.ichi[i + 1, 2] = 0;
                            y2F_Br.ichi[i + 1, 3] = 0;
                            y2F_Br.ichi[i + 1, 4] = 0;
                            y2F_Br.ichi[i + 1, 5] = 0;
                            y2F_Br.ichi[i + 1, 6] = 0;
                            y2F_Br.ichi[i + 1, 7] = 0;
                        }
                    }
                }
                // Refresh repaints pictureBox1 at once, so the deleted beams are gone from the
                // plan when the method returns.
                pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// Deletes the second-floor clay walls under the clicked point, with the same hit test and
        /// packing as the beam version. Only acts while radioButton4 is checked.
        /// </summary>
        private void Teisei_2F_Tsuchi(int x1, int y1) //2階土壁修正
        {
            int moto = 0;

            if (radioButton4.Checked)
            {
                // Rows are read from the last one down, so coun can fall during the scan without
                // any row being skipped.
                for (int i = x2F_Tsuchi.coun; i >= 1; i--)
                {
                    x01 = x2F_Tsuchi.ichi[i, 1];
                    y01 = x2F_Tsuchi.ichi[i, 2];
                    x02 = x2F_Tsuchi.ichi[i, 3];
                    y02 = x2F_Tsuchi.ichi[i, 4];
                    moto = x2F_Tsuchi.ichi[i, 5];
                    // A horizontal clay wall is hit when x1 lies between its two x values
                    // inclusive and y1 equals column 4. Example: a click at (144, 108) deletes a
                    // wall from 72 to 216 at y 108.
                    if (x1 >= x01 && x1 <= x02 && y1 == y02)
                    {
                        x2F_Tsuchi.ichi[i, 0] = 0;
                        x2F_Tsuchi.ichi[i, 1] = 0;
                        x2F_Tsuchi.ichi[i, 2] = 0;
                        x2F_Tsuchi.ichi[i, 3] = 0;
                        x2F_Tsuchi.ichi[i, 4] = 0;
                        x2F_Tsuchi.ichi[i, 5] = 0;
                        x2F_Tsuchi.ichi[i, 6] = 0;
                        x2F_Tsuchi.ichi[i, 7] = 0;
                        // Every row that passes the hit test is removed, not just the first one
                        // found.
                        x2F_Tsuchi.coun--;
                    }
                }

                // Removes the zeroed rows by shifting later rows up one slot per pass, all eight
                // columns included.
                for (int b = 1; b <= 99; b++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        if (x2F_Tsuchi.ichi[i, 1] < 72 || x2F_Tsuchi.ichi[i, 1] > 1044 || x2F_Tsuchi.ichi[i, 2] < 36 || x2F_Tsuchi.ichi[i, 2] > 1008)
                        {
                            // Row i + 1 is copied before it is cleared, so its values survive the
                            // move.
                            x2F_Tsuchi.ichi[i, 0] = x2F_Tsuchi.ichi[i + 1, 0];
                            x2F_Tsuchi.ichi[i, 1] = x2F_Tsuchi.ichi[i + 1, 1];
                            x2F_Tsuchi.ichi[i, 2] = x2F_Tsuchi.ichi[i + 1, 2];
                            x2F_Tsuchi.ichi[i, 3] = x2F_Tsuchi.ichi[i + 1, 3];
                            x2F_Tsuchi.ichi[i, 4] = x2F_Tsuchi.ichi[i + 1, 4];
                            x2F_Tsuchi.ichi[i, 5] = x2F_Tsuchi.ichi[i + 1, 5];
                            x2F_Tsuchi.ichi[i, 6] = x2F_Tsuchi.ichi[i + 1, 6];
                            x2F_Tsuchi.ichi[i, 7] = x2F_Tsuchi.ichi[i + 1, 7];

                            x2F_Tsuchi.ichi[i + 1, 0] = 0;
                            x2F_Tsuchi.ichi[i + 1, 1] = 0;
                            x2F_Tsuchi.ichi[i + 1, 2] = 0;
                            x2F_Tsuchi.ichi[i + 1, 3] = 0;
                            x2F_Tsuchi.ichi[i + 1, 4] = 0;
                            x2F_Tsuchi.ichi[i + 1, 5] = 0;
                            x2F_Tsuchi.ichi[i + 1, 6] = 0;
                            x2F_Tsuchi.ichi[i + 1, 7] = 0;
                        }
                    }
                }

                // Same downward scan for the vertical clay walls.
                for (int i = y2F_Tsuchi.coun; i >= 1; i--)
                {
                    x01 = y2F_Tsuchi.ichi[i, 1];
                    y01 = y2F_Tsuchi.ichi[i, 2];
                    x02 = y2F_Tsuchi.ichi[i, 3];
                    y02 = y2F_Tsuchi.ichi[i, 4];
                    moto = y2F_Tsuchi.ichi[i, 5];
                    // A vertical clay wall is hit when x1 equals its x and y1 lies between its two
                    // y values inclusive. Example: a click at (144, 200) deletes a wall from 360
                    // down to 72 at x 144.
                    if (x1 == x01 && y1 <= y01 && y1 >= y02)
                    {
                        y2F_Tsuchi.ichi[i, 0] = 0;
                        y2F_Tsuchi.ichi[i, 1] = 0;
                        y2F_Tsuchi.ichi[i, 2] = 0;
                        y2F_Tsuchi.ichi[i, 3] = 0;
                        y2F_Tsuchi.ichi[i, 4] = 0;
                        y2F_Tsuchi.ichi[i, 5] = 0;
                        y2F_Tsuchi.ichi[i, 6] = 0;
                        y2F_Tsuchi.ichi[i, 7] = 0;
                        y2F_Tsuchi.coun--;
                    }
                }

                //ジャミング部
                for (int b = 1; b <= 99; b++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        // Treats a row as empty when its start x or larger y is outside the plan
                        // range, the same test used for every list.
                        if (y2F_Tsuchi.ichi[i, 1] < 72 || y2F_Tsuchi.ichi[i, 1] > 1044 || y2F_Tsuchi.ichi[i, 2] < 36 || y2F_Tsuchi.ichi[i, 2] > 1008)
                        {
                            y2F_Tsuchi.ichi[i, 0] = y2F_Tsuchi.ichi[i + 1, 0];
                            y2F_Tsuchi.ichi[i, 1] = y2F_Tsuchi.ichi[i + 1, 1];
                            y2F_Tsuchi.ichi[i, 2] = y2F_Tsuchi.ichi[i + 1, 2];
                            y2F_Tsuchi.ichi[i, 3] = y2F_Tsuchi.ichi[i + 1, 3];
                            y2F_Tsuchi.ichi[i, 4] = y2F_Tsuchi.ichi[i + 1, 4];
                            y2F_Tsuchi.ichi[i, 5] = y2F_Tsuchi.ichi[i + 1, 5];
                            y2F_Tsuchi.ichi[i, 6] = y2F_Tsuchi.ichi[i + 1, 6];
                            y2F_Tsuchi.ichi[i, 7] = y2F_Tsuchi.ichi[i + 1, 7];

                            y2F_Tsuchi.ichi[i + 1, 0] = 0;
                            y2F_Tsuchi.ichi[i + 1, 1] = 0;
                            y2F_Tsuchi.ichi[i + 1, 2] = 0;
                            y2F_Tsuchi.ichi[i + 1, 3] = 0;
                            y2F_Tsuchi.ichi[i + 1, 4] = 0;
                            y2F_Tsuchi.ichi[i + 1, 5] = 0;
                            y2F_Tsuchi.ichi[i + 1, 6] = 0;
                            y2F_Tsuchi.ichi[i + 1, 7] = 0;
                        }
                    }
                }
                // Repaint after packing so the plan shows the remaining clay walls.
                pictureBox1.Refresh();
            }
        }
    }
}
