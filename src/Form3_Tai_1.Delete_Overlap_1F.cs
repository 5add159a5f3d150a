/*
 * Deletes and trims line segments kept in ichi tables, one table pair (an x-direction list and a
 * y-direction list) each for Br, Tsuchi and Wall. Each row holds a segment's start in columns 1–2
 * and its end in columns 3–4, and coun counts the rows in use. Each Teisei_ method acts only while
 * its radio button is checked: it removes every segment of its kind that passes through a clicked
 * point, compacts both tables and redraws pictureBox1. D_inputcheck_1F_Br compares a newly entered
 * Br segment with the stored Br segments on the same line, then splits, shortens or removes the
 * ones it overlaps, shows a message for each cut and sets Flag.D_check. In all of them, a row
 * whose start point lies outside x 72–1044 or y 36–1008 counts as empty and is overwritten when
 * the table is compacted.
 */
namespace Cyvovex
{
    public partial class Form3_Tai_1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Deletes every Br segment, in either direction, that contains the point (x1, y1). For an
        /// x-direction row this means x01 ≤ x1 ≤ x02 on the row's y. For a y-direction row it means
        /// y02 ≤ y1 ≤ y01 on the row's x. Removed rows are zeroed, coun drops by one for each, and
        /// the gaps are then closed. The y-direction test expects rows stored with the larger y
        /// first. The x01, y01, x02 and y02 written in the loops are not locals, so they keep the
        /// last row's values after the call.
        /// </summary>
        private void Teisei_1F_Br(int x1, int y1)
        {
            int b = 0;
            // With radioButton3 unchecked, nothing is changed and no redraw happens.
            if (radioButton3.Checked)
            {
                // Walks from the last used row down to row 1. Because coun shrinks only after a
                // row has been tested, and lower indices are tested later, removing a row never
                // causes another row to be skipped. Example: the row (100,200)-(300,200) and a
                // click at (150,200) give 100 ≤ 150 ≤ 300 and 200 == 200, so the row is cleared.
                for (int a = x1F_Br.coun; a >= 1; a--)
                {
                    x01 = x1F_Br.ichi[a, 1];
                    y01 = x1F_Br.ichi[a, 2];
                    x02 = x1F_Br.ichi[a, 3];
                    y02 = x1F_Br.ichi[a, 4];
                    b = x1F_Br.ichi[a, 5];
                    // The y test compares against y02, the end point's y. For a horizontal row
                    // this equals y01.
                    if (x1 >= x01 && x1 <= x02 && y1 == y02)
                    {

                        // All eight columns are cleared, so the start becomes (0,0). That point
                        // fails the range check below, which is how the compaction recognises this
                        // slot as empty.
                        x1F_Br.ichi[a, 0] = 0;
                        x1F_Br.ichi[a, 1] = 0;
                        x1F_Br.ichi[a, 2] = 0;
                        x1F_Br.ichi[a, 3] = 0;
                        x1F_Br.ichi[a, 4] = 0;
                        x1F_Br.ichi[a, 5] = 0;
                        x1F_Br.ichi[a, 6] = 0;
                        x1F_Br.ichi[a, 7] = 0;
                        x1F_Br.coun = x1F_Br.coun - 1;
                    }

                }
                // Compaction runs 99 passes over rows 1–99. In each pass, an empty row (start
                // outside x 72–1044 or y 36–1008) takes the contents of the next row, and that
                // next row is zeroed. Each pass moves a row back by at most one slot per gap, so
                // 99 passes can pack the table fully. Example: with rows A, 0, B, pass 1 turns
                // them into A, B, 0. A row whose start lies outside that range is treated as empty
                // and overwritten even if it holds other data. The step reads row i + 1, so index
                // 100 is touched as well.
                for (int a = 1; a <= 99; a++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        if (((x1F_Br.ichi[i, 1] >= 72 && x1F_Br.ichi[i, 1] <= 1044 && x1F_Br.ichi[i, 2] >= 36 && x1F_Br.ichi[i, 2] <= 1008) == false))
                        {
                            x1F_Br.ichi[i, 0] = x1F_Br.ichi[i + 1, 0];
                            x1F_Br.ichi[i, 1] = x1F_Br.ichi[i + 1, 1];
                            x1F_Br.ichi[i, 2] = x1F_Br.ichi[i + 1, 2];
                            x1F_Br.ichi[i, 3] = x1F_Br.ichi[i + 1, 3];
                            x1F_Br.ichi[i, 4] = x1F_Br.ichi[i + 1, 4];
                            x1F_Br.ichi[i, 5] = x1F_Br.ichi[i + 1, 5];
                            x1F_Br.ichi[i, 6] = x1F_Br.ichi[i + 1, 6];
                            x1F_Br.ichi[i, 7] = x1F_Br.ichi[i + 1, 7];
                            x1F_Br.ichi[i + 1, 0] = 0;
                            x1F_Br.ichi[i + 1, 1] = 0;
                            x1F_Br.ichi[i + 1, 2] = 0;
                            x1F_Br.ichi[i + 1, 3] = 0;
                            x1F_Br.ichi[i + 1, 4] = 0;
                            x1F_Br.ichi[i + 1, 5] = 0;
                            x1F_Br.ichi[i + 1, 6] = 0;
                            x1F_Br.ichi[i + 1, 7] = 0;
                        }

                    }
                }



                // The y-direction list is handled the same way. Its test is x1 == x01 and y02 ≤ y1
                // ≤ y01. Example: the row (100,400)-(100,200) with a click at (100,300) matches,
                // because 200 ≤ 300 ≤ 400.
                for (int a = y1F_Br.coun; a >= 1; a--)
                {
                    x01 = y1F_Br.ichi[a, 1];
                    y01 = y1F_Br.ichi[a, 2];
                    x02 = y1F_Br.ichi[a, 3];
                    y02 = y1F_Br.ichi[a, 4];
                    b = y1F_Br.ichi[a, 5];
                    if (x1 == x01 && y1 <= y01 && y1 >= y02)
                    {
                        y1F_Br.ichi[a, 0] = 0;
                        y1F_Br.ichi[a, 1] = 0;
                        y1F_Br.ichi[a, 2] = 0;
                        y1F_Br.ichi[a, 3] = 0;
                        y1F_Br.ichi[a, 4] = 0;
                        y1F_Br.ichi[a, 5] = 0;
                        y1F_Br.ichi[a, 6] = 0;
                        y1F_Br.ichi[a, 7] = 0;
                        y1F_Br.coun = y1F_Br.coun - 1;
                    }

                }
                // This repacks the y-direction table with the same 99 × 99 shifting as for the
                // x-direction table, moving all eight columns.
                for (int a = 1; a <= 99; a++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        if (((y1F_Br.ichi[i, 1] >= 72 && y1F_Br.ichi[i, 1] <= 1044 && y1F_Br.ichi[i, 2] >= 36 && y1F_Br.ichi[i, 2] <= 1008) == false))
                        {
                            y1F_Br.ichi[i, 0] = y1F_Br.ichi[i + 1, 0];
                            y1F_Br.ichi[i, 1] = y1F_Br.ichi[i + 1, 1];
                            y1F_Br.ichi[i, 2] = y1F_Br.ichi[i + 1, 2];
                            y1F_Br.ichi[i, 3] = y1F_Br.ichi[i + 1, 3];
                            y1F_Br.ichi[i, 4] = y1F_Br.ichi[i + 1, 4];
                            y1F_Br.ichi[i, 5] = y1F_Br.ichi[i + 1, 5];
                            y1F_Br.ichi[i, 6] = y1F_Br.ichi[i + 1, 6];
                            y1F_Br.ichi[i, 7] = y1F_Br.ichi[i + 1, 7];
                            y1F_Br.ichi[i + 1, 0] = 0;
                            y1F_Br.ichi[i + 1, 1] = 0;
                            y1F_Br.ichi[i + 1, 2] = 0;
                            y1F_Br.ichi[i + 1, 3] = 0;
                            y1F_Br.ichi[i + 1, 4] = 0;
                            y1F_Br.ichi[i + 1, 5] = 0;
                            y1F_Br.ichi[i + 1, 6] = 0;
                            y1F_Br.ichi[i + 1, 7] = 0;
                        }

                    }
                }
                // Redraws only after both tables are packed, so the picture never shows a
                // half-compacted state.
                pictureBox1.Refresh();

            }
        }

        /// <summary>
        /// Does for the Tsuchi tables exactly what Teisei_1F_Br does for the Br tables. It runs
        /// only while radioButton4 is checked, clears every matching row downward from coun,
        /// repacks both tables and redraws.
        /// </summary>
        private void Teisei_1F_Tsuchi(int x1, int y1)
        {
            int b = 0;

            if (radioButton4.Checked)
            {
                // The downward walk again keeps each removal from shifting unvisited rows, because
                // compaction waits until every row has been tested.
                for (int a = x1F_Tsuchi.coun; a >= 1; a--)
                {
                    x01 = x1F_Tsuchi.ichi[a, 1];
                    y01 = x1F_Tsuchi.ichi[a, 2];
                    x02 = x1F_Tsuchi.ichi[a, 3];
                    y02 = x1F_Tsuchi.ichi[a, 4];
                    b = x1F_Tsuchi.ichi[a, 5];
                    if (x1 >= x01 && x1 <= x02 && y1 == y02)
                    {
                        x1F_Tsuchi.ichi[a, 0] = 0;
                        x1F_Tsuchi.ichi[a, 1] = 0;
                        x1F_Tsuchi.ichi[a, 2] = 0;
                        x1F_Tsuchi.ichi[a, 3] = 0;
                        x1F_Tsuchi.ichi[a, 4] = 0;
                        x1F_Tsuchi.ichi[a, 5] = 0;
                        x1F_Tsuchi.ichi[a, 6] = 0;
                        x1F_Tsuchi.ichi[a, 7] = 0;
                        x1F_Tsuchi.coun = x1F_Tsuchi.coun - 1;
                    }

                }
                // Compaction is the same as for Br. Zeroed rows, and any row whose start is
                // outside x 72–1044 or y 36–1008, are filled from the row after them over 99
                // passes.
                for (int a = 1; a <= 99; a++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        if (((x1F_Tsuchi.ichi[i, 1] >= 72 && x1F_Tsuchi.ichi[i, 1] <= 1044 && x1F_Tsuchi.ichi[i, 2] >= 36 && x1F_Tsuchi.ichi[i, 2] <= 1008) == false))
                        {
                            x1F_Tsuchi.ichi[i, 0] = x1F_Tsuchi.ichi[i + 1, 0];
                            x1F_Tsuchi.ichi[i, 1] = x1F_Tsuchi.ichi[i + 1, 1];
                            x1F_Tsuchi.ichi[i, 2] = x1F_Tsuchi.ichi[i + 1, 2];
                            x1F_Tsuchi.ichi[i, 3] = x1F_Tsuchi.ichi[i + 1, 3];
                            x1F_Tsuchi.ichi[i, 4] = x1F_Tsuchi.ichi[i + 1, 4];
                            x1F_Tsuchi.ichi[i, 5] = x1F_Tsuchi.ichi[i + 1, 5];
                            x1F_Tsuchi.ichi[i, 6] = x1F_Tsuchi.ichi[i + 1, 6];
                            x1F_Tsuchi.ichi[i, 7] = x1F_Tsuchi.ichi[i + 1, 7];
                            x1F_Tsuchi.ichi[i + 1, 0] = 0;
                            x1F_Tsuchi.ichi[i + 1, 1] = 0;
                            x1F_Tsuchi.ichi[i + 1, 2] = 0;
                            x1F_Tsuchi.ichi[i + 1, 3] = 0;
                            x1F_Tsuchi.ichi[i + 1, 4] = 0;
                            x1F_Tsuchi.ichi[i + 1, 5] = 0;
                            x1F_Tsuchi.ichi[i + 1, 6] = 0;
                            x1F_Tsuchi.ichi[i + 1, 7] = 0;
                        }

                    }

                }
                // Vertical Tsuchi rows match when x1 equals their x and y1 lies between the stored
                // end y (lower) and start y (upper), both bounds included.
                for (int a = y1F_Tsuchi.coun; a >= 1; a--)
                {
                    x01 = y1F_Tsuchi.ichi[a, 1];
                    y01 = y1F_Tsuchi.ichi[a, 2];
                    x02 = y1F_Tsuchi.ichi[a, 3];
                    y02 = y1F_Tsuchi.ichi[a, 4];
                    b = y1F_Tsuchi.ichi[a, 5];
                    if (x1 == x01 && y1 <= y01 && y1 >= y02)
                    {
                        y1F_Tsuchi.ichi[a, 0] = 0;
                        y1F_Tsuchi.ichi[a, 1] = 0;
                        y1F_Tsuchi.ichi[a, 2] = 0;
                        y1F_Tsuchi.ichi[a, 3] = 0;
                        y1F_Tsuchi.ichi[a, 4] = 0;
                        y1F_Tsuchi.ichi[a, 5] = 0;
                        y1F_Tsuchi.ichi[a, 6] = 0;
                        y1F_Tsuchi.ichi[a, 7] = 0;
                        y1F_Tsuchi.coun = y1F_Tsuchi.coun - 1;
                    }

                }
                for (int a = 1; a <= 99; a++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        if (((y1F_Tsuchi.ichi[i, 1] >= 72 && y1F_Tsuchi.ichi[i, 1] <= 1044 && y1F_Tsuchi.ichi[i, 2] >= 36 && y1F_Tsuchi.ichi[i, 2] <= 1008) == false))
                        {
                            y1F_Tsuchi.ichi[i, 0] = y1F_Tsuchi.ichi[i + 1, 0];
                            y1F_Tsuchi.ichi[i, 1] = y1F_Tsuchi.ichi[i + 1, 1];
                            y1F_Tsuchi.ichi[i, 2] = y1F_Tsuchi.ichi[i + 1, 2];
                            y1F_Tsuchi.ichi[i, 3] = y1F_Tsuchi.ichi[i + 1, 3];
                            y1F_Tsuchi.ichi[i, 4] = y1F_Tsuchi.ichi[i + 1, 4];
                            y1F_Tsuchi.ichi[i, 5] = y1F_Tsuchi.ichi[i + 1, 5];
                            y1F_Tsuchi.ichi[i, 6] = y1F_Tsuchi.ichi[i + 1, 6];
                            y1F_Tsuchi.ichi[i, 7] = y1F_Tsuchi.ichi[i + 1, 7];
                            y1F_Tsuchi.ichi[i + 1, 0] = 0;
                            y1F_Tsuchi.ichi[i + 1, 1] = 0;
                            y1F_Tsuchi.ichi[i + 1, 2] = 0;
                            y1F_Tsuchi.ichi[i + 1, 3] = 0;
                            y1F_Tsuchi.ichi[i + 1, 4] = 0;
                            y1F_Tsuchi.ichi[i + 1, 5] = 0;
                            y1F_Tsuchi.ichi[i + 1, 6] = 0;
                            y1F_Tsuchi.ichi[i + 1, 7] = 0;
                        }

                    }

                }
                // Redraws once, after both Tsuchi tables are settled.
                pictureBox1.Refresh();

            }
        }
        /// <summary>
        /// Deletes from the Wall tables, using the same point-on-segment tests, downward removal
        /// and 99-pass compaction as the Br and Tsuchi versions. It is gated by radioButton2.
        /// </summary>
        private void Teisei_1F_Wall(int x1, int y1)
        {
            int b = 0;
            if (radioButton2.Checked)
            {
                // A point matches every overlapping row, not only the first one, so segments
                // stacked on the same spot are all removed by one click.
                for (int a = x1F_Wall.coun; a >= 1; a--)
                {
                    x01 = x1F_Wall.ichi[a, 1];
                    y01 = x1F_Wall.ichi[a, 2];
                    x02 = x1F_Wall.ichi[a, 3];
                    y02 = x1F_Wall.ichi[a, 4];
                    b = x1F_Wall.ichi[a, 5];
                    if (x1 >= x01 && x1 <= x02 && y1 == y02)
                    {

                        x1F_Wall.ichi[a, 0] = 0;
                        x1F_Wall.ichi[a, 1] = 0;
                        x1F_Wall.ichi[a, 2] = 0;
                        x1F_Wall.ichi[a, 3] = 0;
                        x1F_Wall.ichi[a, 4] = 0;
                        x1F_Wall.ichi[a, 5] = 0;
                        x1F_Wall.ichi[a, 6] = 0;
                        x1F_Wall.ichi[a, 7] = 0;
                        x1F_Wall.coun = x1F_Wall.coun - 1;
                    }

                }
                // Packs the x-direction Wall table so that rows 1..coun are again the non-empty
                // ones.
                for (int a = 1; a <= 99; a++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        if (((x1F_Wall.ichi[i, 1] >= 72 && x1F_Wall.ichi[i, 1] <= 1044 && x1F_Wall.ichi[i, 2] >= 36 && x1F_Wall.ichi[i, 2] <= 1008) == false))
                        {
                            x1F_Wall.ichi[i, 0] = x1F_Wall.ichi[i + 1, 0];
                            x1F_Wall.ichi[i, 1] = x1F_Wall.ichi[i + 1, 1];
                            x1F_Wall.ichi[i, 2] = x1F_Wall.ichi[i + 1, 2];
                            x1F_Wall.ichi[i, 3] = x1F_Wall.ichi[i + 1, 3];
                            x1F_Wall.ichi[i, 4] = x1F_Wall.ichi[i + 1, 4];
                            x1F_Wall.ichi[i, 5] = x1F_Wall.ichi[i + 1, 5];
                            x1F_Wall.ichi[i, 6] = x1F_Wall.ichi[i + 1, 6];
                            x1F_Wall.ichi[i, 7] = x1F_Wall.ichi[i + 1, 7];
                            x1F_Wall.ichi[i + 1, 0] = 0;
                            x1F_Wall.ichi[i + 1, 1] = 0;
                            x1F_Wall.ichi[i + 1, 2] = 0;
                            x1F_Wall.ichi[i + 1, 3] = 0;
                            x1F_Wall.ichi[i + 1, 4] = 0;
                            x1F_Wall.ichi[i + 1, 5] = 0;
                            x1F_Wall.ichi[i + 1, 6] = 0;
                            x1F_Wall.ichi[i + 1, 7] = 0;
                        }

                    }
                }



                // Vertical Wall rows need x1 == x01 and y02 ≤ y1 ≤ y01, which assumes the start y
                // is the larger one.
                for (int a = y1F_Wall.coun; a >= 1; a--)
                {
                    x01 = y1F_Wall.ichi[a, 1];
                    y01 = y1F_Wall.ichi[a, 2];
                    x02 = y1F_Wall.ichi[a, 3];
                    y02 = y1F_Wall.ichi[a, 4];
                    b = y1F_Wall.ichi[a, 5];
                    if (x1 == x01 && y1 <= y01 && y1 >= y02)
                    {
                        y1F_Wall.ichi[a, 0] = 0;
                        y1F_Wall.ichi[a, 1] = 0;
                        y1F_Wall.ichi[a, 2] = 0;
                        y1F_Wall.ichi[a, 3] = 0;
                        y1F_Wall.ichi[a, 4] = 0;
                        y1F_Wall.ichi[a, 5] = 0;
                        y1F_Wall.ichi[a, 6] = 0;
                        y1F_Wall.ichi[a, 7] = 0;
                        y1F_Wall.coun = y1F_Wall.coun - 1;
                    }

                }
                // Repacks the y-direction Wall table with the same shifting.
                for (int a = 1; a <= 99; a++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        if (((y1F_Wall.ichi[i, 1] >= 72 && y1F_Wall.ichi[i, 1] <= 1044 && y1F_Wall.ichi[i, 2] >= 36 && y1F_Wall.ichi[i, 2] <= 1008) == false))
                        {
                            y1F_Wall.ichi[i, 0] = y1F_Wall.ichi[i + 1, 0];
                            y1F_Wall.ichi[i, 1] = y1F_Wall.ichi[i + 1, 1];
                            y1F_Wall.ichi[i, 2] = y1F_Wall.ichi[i + 1, 2];
                            y1F_Wall.ichi[i, 3] = y1F_Wall.ichi[i + 1, 3];
                            y1F_Wall.ichi[i, 4] = y1F_Wall.ichi[i + 1, 4];
                            y1F_Wall.ichi[i, 5] = y1F_Wall.ichi[i + 1, 5];
                            y1F_Wall.ichi[i, 6] = y1F_Wall.ichi[i + 1, 6];
                            y1F_Wall.ichi[i, 7] = y1F_Wall.ichi[i + 1, 7];
                            y1F_Wall.ichi[i + 1, 0] = 0;
                            y1F_Wall.ichi[i + 1, 1] = 0;
                            y1F_Wall.ichi[i + 1, 2] = 0;
                            y1F_Wall.ichi[i + 1, 3] = 0;
                            y1F_Wall.ichi[i + 1, 4] = 0;
                            y1F_Wall.ichi[i + 1, 5] = 0;
                            y1F_Wall.ichi[i + 1, 6] = 0;
                            y1F_Wall.ichi[i + 1, 7] = 0;
                        }

                    }
                }
                pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// Reconciles a new Br segment from (x1,y1) to (x2,y2) with stored Br segments on the same
        /// line. The traces below use x1 &lt; x2 for horizontal input and y1 &gt; y2 for vertical
        /// input. The stored rows are cut so that the new segment does not overlap them. Four cases
        /// run in a fixed order for each direction: input strictly inside (split), covering the
        /// end, covering the start, and covering the whole row (delete). A row changed by one case
        /// no longer satisfies the later ones. Unlike Teisei_, this method moves and clears only
        /// columns 1–6, so columns 0 and 7 stay with the slot. It ends without redrawing.
        /// </summary>
        private void D_inputcheck_1F_Br(int x1, int y1, int x2, int y2)
        {
            // Only Br input is checked, and only while radioButton3 is checked.
            if (radioButton3.Checked)
            {
                // Case 1, the input lies strictly inside a horizontal row. Example: the row
                // 100–500 and input 200–300 leave 100–200 and add a new row 300–500. The loop
                // bound rereads coun, so the appended row is tested too. Its start equals x2,
                // though, so x1 > start fails for it.
                for (int a = 1; a <= x1F_Br.coun; a++)
                {
                    if (x1 > x1F_Br.ichi[a, 1] && y1 == x1F_Br.ichi[a, 2] && x1 < x1F_Br.ichi[a, 3] && x2 < x1F_Br.ichi[a, 3] && x1 != x2)
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The remainder goes into slot coun + 1 before coun is raised. Its columns
                        // 0 and 7 are not written here.
                        x1F_Br.ichi[x1F_Br.coun + 1, 1] = x2;
                        x1F_Br.ichi[x1F_Br.coun + 1, 2] = x1F_Br.ichi[a, 2];
                        x1F_Br.ichi[x1F_Br.coun + 1, 3] = x1F_Br.ichi[a, 3];
                        x1F_Br.ichi[x1F_Br.coun + 1, 4] = x1F_Br.ichi[a, 4];
                        x1F_Br.ichi[x1F_Br.coun + 1, 5] = x1F_Br.ichi[a, 5];
                        x1F_Br.ichi[x1F_Br.coun + 1, 6] = x1F_Br.ichi[a, 6];
                        x1F_Br.coun = x1F_Br.coun + 1;
                        // The original row is shortened only after its end (column 3) has been
                        // copied to the new row. Once shortened to end at x1, it fails the x1 <
                        // end tests of case 2.
                        x1F_Br.ichi[a, 3] = x1;
                        // Only ever set to true here, never cleared. Several matches each show
                        // their own message box.
                        Flag.D_check = true;
                    }
                }
                // Case 2, the input starts inside a row and reaches or passes its end. Example:
                // the row 100–500 and input 300–600 leave 100–300.
                for (int a = 1; a <= x1F_Br.coun; a++)
                {
                    if (x1 > x1F_Br.ichi[a, 1] && y1 == x1F_Br.ichi[a, 2] && x1 < x1F_Br.ichi[a, 3] && x2 >= x1F_Br.ichi[a, 3])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

                        x1F_Br.ichi[a, 3] = x1;

                        Flag.D_check = true;
                    }
                }
                // Case 3, the input starts at or before a row's start and ends inside it. Example:
                // the row 100–500 and input 50–200 leave 200–500.
                for (int a = 1; a <= x1F_Br.coun; a++)
                {
                    if (x1 <= x1F_Br.ichi[a, 1] && x2 > x1F_Br.ichi[a, 1] && y1 == x1F_Br.ichi[a, 2] && x2 < x1F_Br.ichi[a, 3])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

                        x1F_Br.ichi[a, 1] = x2;

                        Flag.D_check = true;
                    }
                }
                // Case 4, the input covers the whole row. Example: input 50–600 removes the row
                // 100–500. The walk runs downward so that decrementing coun cannot skip rows still
                // to be tested.
                for (int a = x1F_Br.coun; a >= 1; a--)
                {
                    if (x1 <= x1F_Br.ichi[a, 1] && y1 == x1F_Br.ichi[a, 2] && x2 >= x1F_Br.ichi[a, 3])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

                        // Clearing columns 1 and 2 puts the start at (0,0), outside the range, so
                        // compaction fills this slot.
                        x1F_Br.ichi[a, 1] = 0;
                        x1F_Br.ichi[a, 2] = 0;
                        x1F_Br.ichi[a, 3] = 0;
                        x1F_Br.ichi[a, 4] = 0;
                        x1F_Br.ichi[a, 5] = 0;
                        x1F_Br.ichi[a, 6] = 0;
                        x1F_Br.coun = x1F_Br.coun - 1;
                        Flag.D_check = true;
                    }
                }


                // Closes the gaps left by case 4, and any row starting outside x 72–1044 or y
                // 36–1008, over 99 passes. Only columns 1–6 move.
                for (int a = 1; a <= 99; a++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        if (((x1F_Br.ichi[i, 1] >= 72 && x1F_Br.ichi[i, 1] <= 1044 && x1F_Br.ichi[i, 2] >= 36 && x1F_Br.ichi[i, 2] <= 1008) == false))
                        {
                            x1F_Br.ichi[i, 1] = x1F_Br.ichi[i + 1, 1];
                            x1F_Br.ichi[i, 2] = x1F_Br.ichi[i + 1, 2];
                            x1F_Br.ichi[i, 3] = x1F_Br.ichi[i + 1, 3];
                            x1F_Br.ichi[i, 4] = x1F_Br.ichi[i + 1, 4];
                            x1F_Br.ichi[i, 5] = x1F_Br.ichi[i + 1, 5];
                            x1F_Br.ichi[i, 6] = x1F_Br.ichi[i + 1, 6];
                            x1F_Br.ichi[i + 1, 1] = 0;
                            x1F_Br.ichi[i + 1, 2] = 0;
                            x1F_Br.ichi[i + 1, 3] = 0;
                            x1F_Br.ichi[i + 1, 4] = 0;
                            x1F_Br.ichi[i + 1, 5] = 0;
                            x1F_Br.ichi[i + 1, 6] = 0;
                        }

                    }
                }

                // Vertical rows store the upper y in column 2 and the lower y in column 4. Case 1,
                // the input lies strictly inside. Example: the row 500→100 and input 400→300 leave
                // 500→400 and add 300→100.
                for (int a = 1; a <= y1F_Br.coun; a++)
                {
                    if (x1 == y1F_Br.ichi[a, 1] && y1 < y1F_Br.ichi[a, 2] && y1 > y1F_Br.ichi[a, 4] && y2 > y1F_Br.ichi[a, 4] && y1 != y2)
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The new lower piece keeps the row's x and its lower end, and starts at
                        // y2.
                        y1F_Br.ichi[y1F_Br.coun + 1, 1] = y1F_Br.ichi[a, 1];
                        y1F_Br.ichi[y1F_Br.coun + 1, 2] = y2;
                        y1F_Br.ichi[y1F_Br.coun + 1, 3] = y1F_Br.ichi[a, 3];
                        y1F_Br.ichi[y1F_Br.coun + 1, 4] = y1F_Br.ichi[a, 4];
                        y1F_Br.ichi[y1F_Br.coun + 1, 5] = y1F_Br.ichi[a, 5];
                        y1F_Br.ichi[y1F_Br.coun + 1, 6] = y1F_Br.ichi[a, 6];
                        y1F_Br.coun = y1F_Br.coun + 1;
                        y1F_Br.ichi[a, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                // Case 2, the input starts at or above the row's top and ends inside it. Example:
                // the row 500→100 and input 600→300 leave 300→100. A row already split in case 1
                // fails here, because its top is now y1.
                for (int a = 1; a <= y1F_Br.coun; a++)
                {
                    if (x1 == y1F_Br.ichi[a, 1] && y1 >= y1F_Br.ichi[a, 2] && y2 < y1F_Br.ichi[a, 2] && y2 > y1F_Br.ichi[a, 4])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

                        y1F_Br.ichi[a, 2] = y2;

                        Flag.D_check = true;
                    }
                }
                // Case 3, the input starts inside the row and reaches or passes its bottom.
                // Example: the row 500→100 and input 300→50 leave 500→300.
                for (int a = 1; a <= y1F_Br.coun; a++)
                {
                    if (x1 == y1F_Br.ichi[a, 1] && y1 < y1F_Br.ichi[a, 2] && y1 > y1F_Br.ichi[a, 4] && y2 <= y1F_Br.ichi[a, 4])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

                        y1F_Br.ichi[a, 4] = y1;

                        Flag.D_check = true;
                    }
                }
                // Case 4, the input spans the whole row, for example 600→50 over 500→100, so the
                // row is deleted. Like the horizontal case, the walk runs downward.
                for (int a = y1F_Br.coun; a >= 1; a--)
                {
                    if (x1 == y1F_Br.ichi[a, 1] && y1 >= y1F_Br.ichi[a, 2] && y2 <= y1F_Br.ichi[a, 4])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

                        y1F_Br.ichi[a, 1] = 0;
                        y1F_Br.ichi[a, 2] = 0;
                        y1F_Br.ichi[a, 3] = 0;
                        y1F_Br.ichi[a, 4] = 0;
                        y1F_Br.ichi[a, 5] = 0;
                        y1F_Br.ichi[a, 6] = 0;

                        y1F_Br.coun = y1F_Br.coun - 1;
                        Flag.D_check = true;
                    }
                }


                // Repacks the y-direction Br table after the cuts, moving columns 1–6 only.
                for (int a = 1; a <= 99; a++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        if (((y1F_Br.ichi[i, 1] >= 72 && y1F_Br.ichi[i, 1] <= 1044 && y1F_Br.ichi[i, 2] >= 36 && y1F_Br.ichi[i, 2] <= 1008) == false))
                        {
                            y1F_Br.ichi[i, 1] = y1F_Br.ichi[i + 1, 1];
                            y1F_Br.ichi[i, 2] = y1F_Br.ichi[i + 1, 2];
                            y1F_Br.ichi[i, 3] = y1F_Br.ichi[i + 1, 3];
                            y1F_Br.ichi[i, 4] = y1F_Br.ichi[i + 1, 4];
                            y1F_Br.ichi[i, 5] = y1F_Br.ichi[i + 1, 5];
                            y1F_Br.ichi[i, 6] = y1F_Br.ichi[i + 1, 6];
                            y1F_Br.ichi[i + 1, 1] = 0;
                            y1F_Br.ichi[i + 1, 2] = 0;
                            y1F_Br.ichi[i + 1, 3] = 0;
                            y1F_Br.ichi[i + 1, 4] = 0;
                            y1F_Br.ichi[i + 1, 5] = 0;
                            y1F_Br.ichi[i + 1, 6] = 0;
                        }

                    }
                }
            }
        }
    }
}
