/*
 * Keeps the 1F 妻 segment tables free of overlaps when a new segment is entered, and erases 妻
 * segments at a clicked point on floors 1 to 4. Each table pairs an ichi array with a count coun.
 * Rows 1 to 20 of ichi each hold one segment in columns 1 to 8, plus a column 0 that only the
 * deletions touch. X tables hold horizontal segments and Y tables vertical ones. Entering trims,
 * splits or zeroes the stored rows that the new segment covers; deleting zeroes every row that
 * contains the point. Both then slide occupied rows to the front by a coordinate range test and
 * fix coun, so that coun + 1 is the next free row.
 */
namespace Cyvovex
{
    using System.Windows.Forms;
    public partial class Form2_Plan : System.Windows.Forms.Form
    {
        // 1F用経路検査メソッド
        private void D_inputcheck_1F_Tsuma(int x1, int y1, int x2, int y2)
        {
            // Everything is gated on radioButton8. With it unchecked, no table changes and
            // Flag.D_check keeps whatever value it had before the call.
            if (radioButton8.Checked == true)
            {
                // Set to true first so that afterwards it reports the outcome: any of the eight
                // cut cases below sets it false, so false means at least one stored row was
                // trimmed, split or erased.
                Flag.D_check = true;

                // Case 1, where the new segment lies strictly inside a stored X row on the same y,
                // splits that row in two. Example: stored 100..400 at y 200 and new 200..300 at y
                // 200 leave 100..200 in row a and add 300..400 as row coun + 1. This loop stops at
                // row 19, while the later ones reach row 20.
                for (int a = 1; a <= 19; a++)
                {
                    // The x1 != x2 term keeps a vertical input (x1 == x2) from matching here,
                    // since its x would otherwise satisfy both the start and end tests. The three
                    // other X cases cannot hold with x1 == x2 for a row whose start is below its
                    // end.
                    if (x1 > x1F_Tsuma.ichi[a, 1] && y1 == x1F_Tsuma.ichi[a, 2] && x1 < x1F_Tsuma.ichi[a, 3] && x2 < x1F_Tsuma.ichi[a, 3] && x1 != x2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The right-hand remainder goes into row coun + 1, so coun must already
                        // equal the index of the last occupied row, which the packing and recount
                        // at the end of each call keep true. coun itself is not raised here; the
                        // recount below includes the new row.
                        x1F_Tsuma.ichi[x1F_Tsuma.coun + 1, 1] = x2;
                        x1F_Tsuma.ichi[x1F_Tsuma.coun + 1, 2] = x1F_Tsuma.ichi[a, 2];
                        x1F_Tsuma.ichi[x1F_Tsuma.coun + 1, 3] = x1F_Tsuma.ichi[a, 3];
                        x1F_Tsuma.ichi[x1F_Tsuma.coun + 1, 4] = x1F_Tsuma.ichi[a, 4];
                        x1F_Tsuma.ichi[x1F_Tsuma.coun + 1, 5] = x1F_Tsuma.ichi[a, 5];
                        x1F_Tsuma.ichi[x1F_Tsuma.coun + 1, 6] = x1F_Tsuma.ichi[a, 6];
                        x1F_Tsuma.ichi[x1F_Tsuma.coun + 1, 7] = x1F_Tsuma.ichi[a, 7];
                        x1F_Tsuma.ichi[x1F_Tsuma.coun + 1, 8] = x1F_Tsuma.ichi[a, 8];
                        // The old end is cut to x1 only after column 3 has been copied to the new
                        // row, so the remainder keeps the original end.
                        x1F_Tsuma.ichi[a, 3] = x1;
                        Flag.D_check = false;
                    }
                }

                // Case 2: the new segment starts inside the row and runs to or past its end, so
                // only the row's end is cut back to x1. Example: stored 100..400 and new 300..500
                // leave 100..300. A row already handled by case 1 no longer matches, because its
                // end now equals x1.
                for (int b = 1; b <= 20; b++)
                {
                    if (x1 > x1F_Tsuma.ichi[b, 1] && y1 == x1F_Tsuma.ichi[b, 2] && x1 < x1F_Tsuma.ichi[b, 3] && x2 >= x1F_Tsuma.ichi[b, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Tsuma.ichi[b, 3] = x1;
                        Flag.D_check = false;
                    }
                }

                // Case 3: the new segment starts at or before the row's start and ends inside it,
                // so the row's start moves to x2. Example: stored 200..400 and new 50..300 leave
                // 300..400.
                for (int c = 1; c <= 20; c++)
                {
                    if (x1 <= x1F_Tsuma.ichi[c, 1] && x2 > x1F_Tsuma.ichi[c, 1] && y1 == x1F_Tsuma.ichi[c, 2] && x2 < x1F_Tsuma.ichi[c, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Tsuma.ichi[c, 1] = x2;
                        Flag.D_check = false;
                    }
                }

                // Case 4: the new segment covers the whole row, so all columns are zeroed. Column
                // 1 becomes 0, which fails the range test below, so the packing treats the row as
                // a hole.
                for (int d = 1; d <= 20; d++)
                {
                    if (x1 <= x1F_Tsuma.ichi[d, 1] && y1 == x1F_Tsuma.ichi[d, 2] && x2 >= x1F_Tsuma.ichi[d, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Tsuma.ichi[d, 1] = 0; x1F_Tsuma.ichi[d, 2] = 0; x1F_Tsuma.ichi[d, 3] = 0; x1F_Tsuma.ichi[d, 4] = 0;
                        x1F_Tsuma.ichi[d, 5] = 0; x1F_Tsuma.ichi[d, 6] = 0; x1F_Tsuma.ichi[d, 7] = 0; x1F_Tsuma.ichi[d, 7] = 0;
                        x1F_Tsuma.ichi[d, 8] = 0;
                        Flag.D_check = false;
                    }
                }


                // This packing pass runs 19 times over rows 1 to 19. Each time a row fails the
                // range test, the next row's columns 1 to 8 are pulled into it and the next row is
                // zeroed. Repeating the pass moves every occupied row ahead of the holes. Example:
                // rows 1 valid, 2 zeroed, 3 valid end as rows 1 and 2 valid and row 3 zeroed.
                for (int e = 1; e <= 19; e++)
                {
                    for (int f = 1; f <= 19; f++)
                    {
                        // A row counts as occupied only if column 1 is within 72..1044 and column
                        // 2 is within 36..1008. Any row outside those ranges, including a zeroed
                        // one, is overwritten from below.
                        if (!(x1F_Tsuma.ichi[f, 1] >= 72 && x1F_Tsuma.ichi[f, 1] <= 1044 && x1F_Tsuma.ichi[f, 2] >= 36 && x1F_Tsuma.ichi[f, 2] <= 1008))
                        {
                            x1F_Tsuma.ichi[f, 1] = x1F_Tsuma.ichi[f + 1, 1];
                            x1F_Tsuma.ichi[f, 2] = x1F_Tsuma.ichi[f + 1, 2];
                            x1F_Tsuma.ichi[f, 3] = x1F_Tsuma.ichi[f + 1, 3];
                            x1F_Tsuma.ichi[f, 4] = x1F_Tsuma.ichi[f + 1, 4];
                            x1F_Tsuma.ichi[f, 5] = x1F_Tsuma.ichi[f + 1, 5];
                            x1F_Tsuma.ichi[f, 6] = x1F_Tsuma.ichi[f + 1, 6];
                            x1F_Tsuma.ichi[f, 7] = x1F_Tsuma.ichi[f + 1, 7];
                            x1F_Tsuma.ichi[f, 8] = x1F_Tsuma.ichi[f + 1, 8];
                            x1F_Tsuma.ichi[f + 1, 1] = 0; x1F_Tsuma.ichi[f + 1, 2] = 0; x1F_Tsuma.ichi[f + 1, 3] = 0; x1F_Tsuma.ichi[f + 1, 4] = 0; x1F_Tsuma.ichi[f + 1, 5] = 0;
                            x1F_Tsuma.ichi[f + 1, 6] = 0; x1F_Tsuma.ichi[f + 1, 7] = 0; x1F_Tsuma.ichi[f + 1, 8] = 0;
                        }
                    }
                }
                // coun is rebuilt as the number of rows 1 to 20 whose column 1 is positive.
                // Because the rows are packed first, this also makes coun the index of the last
                // occupied row, which the split cases rely on.
                x1F_Tsuma.coun = 0;
                for (int mouu = 1; mouu <= 20; mouu++)
                {
                    if (x1F_Tsuma.ichi[mouu, 1] > 0)
                    {
                        ++x1F_Tsuma.coun;
                    }
                }

                // Y rows keep x in column 1, the upper y in column 2 and the lower y in column 4;
                // the new segment runs from upper y1 down to lower y2. Case 1, strictly inside,
                // splits the row. Example: stored 600..200 at x 300 and new 500..300 leave
                // 600..500 in row g and add a new row 300..200.
                for (int g = 1; g <= 19; g++)
                {
                    // The y1 != y2 term keeps a horizontal input (y1 == y2) from matching a
                    // vertical row here. Only an x1 equal to the row's x can match any Y case.
                    if (x1 == y1F_Tsuma.ichi[g, 1] && y1 < y1F_Tsuma.ichi[g, 2] && y1 > y1F_Tsuma.ichi[g, 4] && y2 > y1F_Tsuma.ichi[g, 4] && y1 != y2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The lower remainder copies every column of row g except column 2, which
                        // becomes y2, so it runs from y2 down to the original lower end.
                        y1F_Tsuma.ichi[y1F_Tsuma.coun + 1, 1] = y1F_Tsuma.ichi[g, 1];
                        y1F_Tsuma.ichi[y1F_Tsuma.coun + 1, 2] = y2;
                        y1F_Tsuma.ichi[y1F_Tsuma.coun + 1, 3] = y1F_Tsuma.ichi[g, 3];
                        y1F_Tsuma.ichi[y1F_Tsuma.coun + 1, 4] = y1F_Tsuma.ichi[g, 4];
                        y1F_Tsuma.ichi[y1F_Tsuma.coun + 1, 5] = y1F_Tsuma.ichi[g, 5];
                        y1F_Tsuma.ichi[y1F_Tsuma.coun + 1, 6] = y1F_Tsuma.ichi[g, 6];
                        y1F_Tsuma.ichi[y1F_Tsuma.coun + 1, 7] = y1F_Tsuma.ichi[g, 7];
                        y1F_Tsuma.ichi[y1F_Tsuma.coun + 1, 8] = y1F_Tsuma.ichi[g, 8];
                        // The stored row's lower end is raised to y1 after the copy has read
                        // column 4, so the upper remainder runs from the original top down to y1.
                        y1F_Tsuma.ichi[g, 4] = y1;
                        Flag.D_check = false;
                    }
                }

                // Case 2: the new segment starts at or above the row's top and ends inside it, so
                // the top drops to y2. Example: stored 700..200 and new 800..400 leave 400..200.
                for (int h = 1; h <= 20; h++)
                {
                    if (x1 == y1F_Tsuma.ichi[h, 1] && y1 >= y1F_Tsuma.ichi[h, 2] && y2 < y1F_Tsuma.ichi[h, 2] && y2 > y1F_Tsuma.ichi[h, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Tsuma.ichi[h, 2] = y2;
                        Flag.D_check = false;
                    }
                }

                // Case 3: the new segment starts inside the row and reaches or passes its lower
                // end, so the lower end rises to y1. Example: stored 600..200 and new 300..100
                // leave 600..300.
                for (int i = 1; i <= 20; i++)
                {
                    if (x1 == y1F_Tsuma.ichi[i, 1] && y1 < y1F_Tsuma.ichi[i, 2] && y1 > y1F_Tsuma.ichi[i, 4] && y2 <= y1F_Tsuma.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Tsuma.ichi[i, 4] = y1;
                        Flag.D_check = false;
                    }
                }

                // Case 4: the new segment covers the whole vertical row, so it is zeroed and later
                // removed by packing.
                for (int j = 1; j <= 20; j++)
                {
                    if (x1 == y1F_Tsuma.ichi[j, 1] && y1 >= y1F_Tsuma.ichi[j, 2] && y2 <= y1F_Tsuma.ichi[j, 4])
                    {
                        MessageBox.Show("入力が重複しています！\n既入力部分をカットします！");
                        y1F_Tsuma.ichi[j, 1] = 0; y1F_Tsuma.ichi[j, 2] = 0; y1F_Tsuma.ichi[j, 3] = 0; y1F_Tsuma.ichi[j, 4] = 0; y1F_Tsuma.ichi[j, 5] = 0;
                        y1F_Tsuma.ichi[j, 6] = 0; y1F_Tsuma.ichi[j, 7] = 0; y1F_Tsuma.ichi[j, 8] = 0;
                        Flag.D_check = false;
                    }
                }

                // The same 19-pass packing is applied to the Y table, with the same coordinate
                // ranges and columns 1 to 8.
                for (int k = 1; k <= 19; k++)
                {
                    for (int l = 1; l <= 19; l++)
                    {
                        if (!(y1F_Tsuma.ichi[l, 1] >= 72 && y1F_Tsuma.ichi[l, 1] <= 1044 && y1F_Tsuma.ichi[l, 2] >= 36 && y1F_Tsuma.ichi[l, 2] <= 1008))
                        {
                            y1F_Tsuma.ichi[l, 1] = y1F_Tsuma.ichi[l + 1, 1];
                            y1F_Tsuma.ichi[l, 2] = y1F_Tsuma.ichi[l + 1, 2];
                            y1F_Tsuma.ichi[l, 3] = y1F_Tsuma.ichi[l + 1, 3];
                            y1F_Tsuma.ichi[l, 4] = y1F_Tsuma.ichi[l + 1, 4];
                            y1F_Tsuma.ichi[l, 5] = y1F_Tsuma.ichi[l + 1, 5];
                            y1F_Tsuma.ichi[l, 6] = y1F_Tsuma.ichi[l + 1, 6];
                            y1F_Tsuma.ichi[l, 7] = y1F_Tsuma.ichi[l + 1, 7];
                            y1F_Tsuma.ichi[l, 8] = y1F_Tsuma.ichi[l + 1, 8];
                            y1F_Tsuma.ichi[l + 1, 1] = 0; y1F_Tsuma.ichi[l + 1, 2] = 0; y1F_Tsuma.ichi[l + 1, 3] = 0; y1F_Tsuma.ichi[l + 1, 4] = 0; y1F_Tsuma.ichi[l + 1, 5] = 0;
                            y1F_Tsuma.ichi[l + 1, 6] = 0; y1F_Tsuma.ichi[l + 1, 7] = 0; y1F_Tsuma.ichi[l + 1, 8] = 0;
                        }
                    }
                }
                // The Y table's coun is recounted the same way, from rows whose column 1 is
                // positive.
                y1F_Tsuma.coun = 0;
                for (int me = 1; me <= 20; me++)
                {
                    if (y1F_Tsuma.ichi[me, 1] > 0)
                    {
                        ++y1F_Tsuma.coun;
                    }
                }
            }
        }

        //1階妻壁の削除
        private void Teisei_1F_Tsuma(int x1, int y1)
        {
            int b = 0;
            if (radioButton8.Checked)
            {
                // Scanning from coun down to 1 erases every stored X row that contains the point,
                // not only the first one found. Rows are zeroed in place and packed only after the
                // scan, so no index moves while it runs.
                for (int a = x1F_Tsuma.coun; a >= 1; a--)
                {
                    // x01, y01, x02 and y02 are form members, not locals. Each iteration
                    // overwrites them with the scanned row's columns 1 to 4, so after the call
                    // they hold the last row scanned.
                    x01 = x1F_Tsuma.ichi[a, 1];
                    y01 = x1F_Tsuma.ichi[a, 2];
                    x02 = x1F_Tsuma.ichi[a, 3];
                    y02 = x1F_Tsuma.ichi[a, 4];
                    b = x1F_Tsuma.ichi[a, 5];
                    // The hit test takes x within columns 1..3 inclusive and y exactly equal to
                    // column 4. Example: for row 100..400 with column 4 equal to 200, a click at
                    // (250,200) hits and a click at (250,201) misses.
                    if (x1 >= x01 && x1 <= x02 && y1 == y02)
                    {

                        // Columns 0 to 8 are cleared, so column 1 becomes 0 and the range test
                        // below treats the row as a hole.
                        x1F_Tsuma.ichi[a, 0] = 0;
                        x1F_Tsuma.ichi[a, 1] = 0;
                        x1F_Tsuma.ichi[a, 2] = 0;
                        x1F_Tsuma.ichi[a, 3] = 0;
                        x1F_Tsuma.ichi[a, 4] = 0;
                        x1F_Tsuma.ichi[a, 5] = 0;
                        x1F_Tsuma.ichi[a, 6] = 0;
                        x1F_Tsuma.ichi[a, 7] = 0;
                        x1F_Tsuma.ichi[a, 8] = 0;
                        // coun is decremented once per erased row instead of being recounted. This
                        // matches the true count only if coun was accurate before the call.
                        x1F_Tsuma.coun = x1F_Tsuma.coun - 1;
                    }

                }
                // Same packing as on input, except that column 0 is also moved and cleared here.
                for (int a = 1; a <= 19; a++)
                {
                    for (int i = 1; i <= 19; i++)
                    {
                        if (((x1F_Tsuma.ichi[i, 1] >= 72 && x1F_Tsuma.ichi[i, 1] <= 1044 && x1F_Tsuma.ichi[i, 2] >= 36 && x1F_Tsuma.ichi[i, 2] <= 1008) == false))
                        {
                            // Column 0 travels with the rest of the row, so it stays with the same
                            // segment after packing.
                            x1F_Tsuma.ichi[i, 0] = x1F_Tsuma.ichi[i + 1, 0];
                            x1F_Tsuma.ichi[i, 1] = x1F_Tsuma.ichi[i + 1, 1];
                            x1F_Tsuma.ichi[i, 2] = x1F_Tsuma.ichi[i + 1, 2];
                            x1F_Tsuma.ichi[i, 3] = x1F_Tsuma.ichi[i + 1, 3];
                            x1F_Tsuma.ichi[i, 4] = x1F_Tsuma.ichi[i + 1, 4];
                            x1F_Tsuma.ichi[i, 5] = x1F_Tsuma.ichi[i + 1, 5];
                            x1F_Tsuma.ichi[i, 6] = x1F_Tsuma.ichi[i + 1, 6];
                            x1F_Tsuma.ichi[i, 7] = x1F_Tsuma.ichi[i + 1, 7];
                            x1F_Tsuma.ichi[i, 8] = x1F_Tsuma.ichi[i + 1, 8];
                            x1F_Tsuma.ichi[i + 1, 0] = 0;
                            x1F_Tsuma.ichi[i + 1, 1] = 0;
                            x1F_Tsuma.ichi[i + 1, 2] = 0;
                            x1F_Tsuma.ichi[i + 1, 3] = 0;
                            x1F_Tsuma.ichi[i + 1, 4] = 0;
                            x1F_Tsuma.ichi[i + 1, 5] = 0;
                            x1F_Tsuma.ichi[i + 1, 6] = 0;
                            x1F_Tsuma.ichi[i + 1, 7] = 0;
                            x1F_Tsuma.ichi[i + 1, 8] = 0;
                        }

                    }
                }



                // The vertical table is scanned the same way, from coun down, erasing every row
                // that contains the point.
                for (int a = y1F_Tsuma.coun; a >= 1; a--)
                {
                    x01 = y1F_Tsuma.ichi[a, 1];
                    y01 = y1F_Tsuma.ichi[a, 2];
                    x02 = y1F_Tsuma.ichi[a, 3];
                    y02 = y1F_Tsuma.ichi[a, 4];
                    b = y1F_Tsuma.ichi[a, 5];
                    // A Y row is hit when x equals column 1 and y lies between the lower end
                    // (column 4) and the upper end (column 2), both inclusive. Example: row
                    // 600..200 at x 300 is hit by (300,200) but not by (301,400).
                    if (x1 == x01 && y1 <= y01 && y1 >= y02)
                    {
                        y1F_Tsuma.ichi[a, 0] = 0;
                        y1F_Tsuma.ichi[a, 1] = 0;
                        y1F_Tsuma.ichi[a, 2] = 0;
                        y1F_Tsuma.ichi[a, 3] = 0;
                        y1F_Tsuma.ichi[a, 4] = 0;
                        y1F_Tsuma.ichi[a, 5] = 0;
                        y1F_Tsuma.ichi[a, 6] = 0;
                        y1F_Tsuma.ichi[a, 7] = 0;
                        y1F_Tsuma.ichi[a, 8] = 0;
                        y1F_Tsuma.coun = y1F_Tsuma.coun - 1;
                    }

                }
                // The Y table is packed with the same range test and the same column 0 to 8 move.
                for (int a = 1; a <= 19; a++)
                {
                    for (int i = 1; i <= 19; i++)
                    {
                        if (((y1F_Tsuma.ichi[i, 1] >= 72 && y1F_Tsuma.ichi[i, 1] <= 1044 && y1F_Tsuma.ichi[i, 2] >= 36 && y1F_Tsuma.ichi[i, 2] <= 1008) == false))
                        {
                            y1F_Tsuma.ichi[i, 0] = y1F_Tsuma.ichi[i + 1, 0];
                            y1F_Tsuma.ichi[i, 1] = y1F_Tsuma.ichi[i + 1, 1];
                            y1F_Tsuma.ichi[i, 2] = y1F_Tsuma.ichi[i + 1, 2];
                            y1F_Tsuma.ichi[i, 3] = y1F_Tsuma.ichi[i + 1, 3];
                            y1F_Tsuma.ichi[i, 4] = y1F_Tsuma.ichi[i + 1, 4];
                            y1F_Tsuma.ichi[i, 5] = y1F_Tsuma.ichi[i + 1, 5];
                            y1F_Tsuma.ichi[i, 6] = y1F_Tsuma.ichi[i + 1, 6];
                            y1F_Tsuma.ichi[i, 7] = y1F_Tsuma.ichi[i + 1, 7];
                            y1F_Tsuma.ichi[i, 8] = y1F_Tsuma.ichi[i + 1, 8];
                            y1F_Tsuma.ichi[i + 1, 0] = 0;
                            y1F_Tsuma.ichi[i + 1, 1] = 0;
                            y1F_Tsuma.ichi[i + 1, 2] = 0;
                            y1F_Tsuma.ichi[i + 1, 3] = 0;
                            y1F_Tsuma.ichi[i + 1, 4] = 0;
                            y1F_Tsuma.ichi[i + 1, 5] = 0;
                            y1F_Tsuma.ichi[i + 1, 6] = 0;
                            y1F_Tsuma.ichi[i + 1, 7] = 0;
                            y1F_Tsuma.ichi[i + 1, 8] = 0;
                        }

                    }
                }
                // Refresh invalidates pictureBox21 and repaints it at once, so the drawing is
                // redone right after both tables change.
                pictureBox21.Refresh();
            }
        }

        //2階妻壁の削除
        private void Teisei_2F_Tsuma(int x1, int y1)
        {
            int b = 0;
            if (radioButton8.Checked)
            {
                // The same erase-at-point steps as for 1F, here applied to the 2F X table,
                // scanning from its coun down so that every row containing the point is cleared.
                for (int a = x2F_Tsuma.coun; a >= 1; a--)
                {
                    x01 = x2F_Tsuma.ichi[a, 1];
                    y01 = x2F_Tsuma.ichi[a, 2];
                    x02 = x2F_Tsuma.ichi[a, 3];
                    y02 = x2F_Tsuma.ichi[a, 4];
                    b = x2F_Tsuma.ichi[a, 5];
                    // As on 1F, x must lie within columns 1..3 and y must equal column 4 exactly.
                    if (x1 >= x01 && x1 <= x02 && y1 == y02)
                    {

                        x2F_Tsuma.ichi[a, 0] = 0;
                        x2F_Tsuma.ichi[a, 1] = 0;
                        x2F_Tsuma.ichi[a, 2] = 0;
                        x2F_Tsuma.ichi[a, 3] = 0;
                        x2F_Tsuma.ichi[a, 4] = 0;
                        x2F_Tsuma.ichi[a, 5] = 0;
                        x2F_Tsuma.ichi[a, 6] = 0;
                        x2F_Tsuma.ichi[a, 7] = 0;
                        x2F_Tsuma.ichi[a, 8] = 0;
                        x2F_Tsuma.coun = x2F_Tsuma.coun - 1;
                    }

                }
                // The 19-pass packing moves occupied 2F rows ahead of the zeroed ones, using the
                // same 72..1044 and 36..1008 ranges.
                for (int a = 1; a <= 19; a++)
                {
                    for (int i = 1; i <= 19; i++)
                    {
                        if (((x2F_Tsuma.ichi[i, 1] >= 72 && x2F_Tsuma.ichi[i, 1] <= 1044 && x2F_Tsuma.ichi[i, 2] >= 36 && x2F_Tsuma.ichi[i, 2] <= 1008) == false))
                        {
                            x2F_Tsuma.ichi[i, 0] = x2F_Tsuma.ichi[i + 1, 0];
                            x2F_Tsuma.ichi[i, 1] = x2F_Tsuma.ichi[i + 1, 1];
                            x2F_Tsuma.ichi[i, 2] = x2F_Tsuma.ichi[i + 1, 2];
                            x2F_Tsuma.ichi[i, 3] = x2F_Tsuma.ichi[i + 1, 3];
                            x2F_Tsuma.ichi[i, 4] = x2F_Tsuma.ichi[i + 1, 4];
                            x2F_Tsuma.ichi[i, 5] = x2F_Tsuma.ichi[i + 1, 5];
                            x2F_Tsuma.ichi[i, 6] = x2F_Tsuma.ichi[i + 1, 6];
                            x2F_Tsuma.ichi[i, 7] = x2F_Tsuma.ichi[i + 1, 7];
                            x2F_Tsuma.ichi[i, 8] = x2F_Tsuma.ichi[i + 1, 8];
                            x2F_Tsuma.ichi[i + 1, 0] = 0;
                            x2F_Tsuma.ichi[i + 1, 1] = 0;
                            x2F_Tsuma.ichi[i + 1, 2] = 0;
                            x2F_Tsuma.ichi[i + 1, 3] = 0;
                            x2F_Tsuma.ichi[i + 1, 4] = 0;
                            x2F_Tsuma.ichi[i + 1, 5] = 0;
                            x2F_Tsuma.ichi[i + 1, 6] = 0;
                            x2F_Tsuma.ichi[i + 1, 7] = 0;
                            x2F_Tsuma.ichi[i + 1, 8] = 0;
                        }

                    }
                }



                // The 2F vertical table is scanned next, downward from its coun.
                for (int a = y2F_Tsuma.coun; a >= 1; a--)
                {
                    x01 = y2F_Tsuma.ichi[a, 1];
                    y01 = y2F_Tsuma.ichi[a, 2];
                    x02 = y2F_Tsuma.ichi[a, 3];
                    y02 = y2F_Tsuma.ichi[a, 4];
                    b = y2F_Tsuma.ichi[a, 5];
                    // As on 1F, x must equal column 1 and y must lie between column 4 and column 2
                    // inclusive.
                    if (x1 == x01 && y1 <= y01 && y1 >= y02)
                    {
                        y2F_Tsuma.ichi[a, 0] = 0;
                        y2F_Tsuma.ichi[a, 1] = 0;
                        y2F_Tsuma.ichi[a, 2] = 0;
                        y2F_Tsuma.ichi[a, 3] = 0;
                        y2F_Tsuma.ichi[a, 4] = 0;
                        y2F_Tsuma.ichi[a, 5] = 0;
                        y2F_Tsuma.ichi[a, 6] = 0;
                        y2F_Tsuma.ichi[a, 7] = 0;
                        y2F_Tsuma.ichi[a, 8] = 0;
                        y2F_Tsuma.coun = y2F_Tsuma.coun - 1;
                    }

                }
                for (int a = 1; a <= 19; a++)
                {
                    for (int i = 1; i <= 19; i++)
                    {
                        if (((y2F_Tsuma.ichi[i, 1] >= 72 && y2F_Tsuma.ichi[i, 1] <= 1044 && y2F_Tsuma.ichi[i, 2] >= 36 && y2F_Tsuma.ichi[i, 2] <= 1008) == false))
                        {
                            y2F_Tsuma.ichi[i, 0] = y2F_Tsuma.ichi[i + 1, 0];
                            y2F_Tsuma.ichi[i, 1] = y2F_Tsuma.ichi[i + 1, 1];
                            y2F_Tsuma.ichi[i, 2] = y2F_Tsuma.ichi[i + 1, 2];
                            y2F_Tsuma.ichi[i, 3] = y2F_Tsuma.ichi[i + 1, 3];
                            y2F_Tsuma.ichi[i, 4] = y2F_Tsuma.ichi[i + 1, 4];
                            y2F_Tsuma.ichi[i, 5] = y2F_Tsuma.ichi[i + 1, 5];
                            y2F_Tsuma.ichi[i, 6] = y2F_Tsuma.ichi[i + 1, 6];
                            y2F_Tsuma.ichi[i, 7] = y2F_Tsuma.ichi[i + 1, 7];
                            y2F_Tsuma.ichi[i, 8] = y2F_Tsuma.ichi[i + 1, 8];
                            y2F_Tsuma.ichi[i + 1, 0] = 0;
                            y2F_Tsuma.ichi[i + 1, 1] = 0;
                            y2F_Tsuma.ichi[i + 1, 2] = 0;
                            y2F_Tsuma.ichi[i + 1, 3] = 0;
                            y2F_Tsuma.ichi[i + 1, 4] = 0;
                            y2F_Tsuma.ichi[i + 1, 5] = 0;
                            y2F_Tsuma.ichi[i + 1, 6] = 0;
                            y2F_Tsuma.ichi[i + 1, 7] = 0;
                            y2F_Tsuma.ichi[i + 1, 8] = 0;
                        }

                    }
                }
                // The 2F deletion repaints the same pictureBox21 as the 1F deletion.
                pictureBox21.Refresh();
            }
        }

        //3階妻壁の削除
        private void Teisei_3F_Tsuma(int x1, int y1)
        {
            int b = 0;
            if (radioButton8.Checked)
            {
                // 3F X rows containing the point are erased, scanning from coun down, with coun
                // decremented per row.
                for (int a = x3F_Tsuma.coun; a >= 1; a--)
                {
                    x01 = x3F_Tsuma.ichi[a, 1];
                    y01 = x3F_Tsuma.ichi[a, 2];
                    x02 = x3F_Tsuma.ichi[a, 3];
                    y02 = x3F_Tsuma.ichi[a, 4];
                    b = x3F_Tsuma.ichi[a, 5];
                    // The hit test is the same as on the other floors: x inclusive within columns
                    // 1..3 and exact y against column 4.
                    if (x1 >= x01 && x1 <= x02 && y1 == y02)
                    {

                        x3F_Tsuma.ichi[a, 0] = 0;
                        x3F_Tsuma.ichi[a, 1] = 0;
                        x3F_Tsuma.ichi[a, 2] = 0;
                        x3F_Tsuma.ichi[a, 3] = 0;
                        x3F_Tsuma.ichi[a, 4] = 0;
                        x3F_Tsuma.ichi[a, 5] = 0;
                        x3F_Tsuma.ichi[a, 6] = 0;
                        x3F_Tsuma.ichi[a, 7] = 0;
                        x3F_Tsuma.ichi[a, 8] = 0;
                        x3F_Tsuma.coun = x3F_Tsuma.coun - 1;
                    }

                }
                // The 3F X rows are packed with the same 19 passes.
                for (int a = 1; a <= 19; a++)
                {
                    for (int i = 1; i <= 19; i++)
                    {
                        if (((x3F_Tsuma.ichi[i, 1] >= 72 && x3F_Tsuma.ichi[i, 1] <= 1044 && x3F_Tsuma.ichi[i, 2] >= 36 && x3F_Tsuma.ichi[i, 2] <= 1008) == false))
                        {
                            x3F_Tsuma.ichi[i, 0] = x3F_Tsuma.ichi[i + 1, 0];
                            x3F_Tsuma.ichi[i, 1] = x3F_Tsuma.ichi[i + 1, 1];
                            x3F_Tsuma.ichi[i, 2] = x3F_Tsuma.ichi[i + 1, 2];
                            x3F_Tsuma.ichi[i, 3] = x3F_Tsuma.ichi[i + 1, 3];
                            x3F_Tsuma.ichi[i, 4] = x3F_Tsuma.ichi[i + 1, 4];
                            x3F_Tsuma.ichi[i, 5] = x3F_Tsuma.ichi[i + 1, 5];
                            x3F_Tsuma.ichi[i, 6] = x3F_Tsuma.ichi[i + 1, 6];
                            x3F_Tsuma.ichi[i, 7] = x3F_Tsuma.ichi[i + 1, 7];
                            x3F_Tsuma.ichi[i, 8] = x3F_Tsuma.ichi[i + 1, 8];
                            x3F_Tsuma.ichi[i + 1, 0] = 0;
                            x3F_Tsuma.ichi[i + 1, 1] = 0;
                            x3F_Tsuma.ichi[i + 1, 2] = 0;
                            x3F_Tsuma.ichi[i + 1, 3] = 0;
                            x3F_Tsuma.ichi[i + 1, 4] = 0;
                            x3F_Tsuma.ichi[i + 1, 5] = 0;
                            x3F_Tsuma.ichi[i + 1, 6] = 0;
                            x3F_Tsuma.ichi[i + 1, 7] = 0;
                            x3F_Tsuma.ichi[i + 1, 8] = 0;
                        }

                    }
                }



                // 3F vertical rows are scanned downward and each one containing the point is
                // erased.
                for (int a = y3F_Tsuma.coun; a >= 1; a--)
                {
                    x01 = y3F_Tsuma.ichi[a, 1];
                    y01 = y3F_Tsuma.ichi[a, 2];
                    x02 = y3F_Tsuma.ichi[a, 3];
                    y02 = y3F_Tsuma.ichi[a, 4];
                    b = y3F_Tsuma.ichi[a, 5];
                    // x must equal column 1 and y must lie between columns 4 and 2 inclusive.
                    if (x1 == x01 && y1 <= y01 && y1 >= y02)
                    {
                        y3F_Tsuma.ichi[a, 0] = 0;
                        y3F_Tsuma.ichi[a, 1] = 0;
                        y3F_Tsuma.ichi[a, 2] = 0;
                        y3F_Tsuma.ichi[a, 3] = 0;
                        y3F_Tsuma.ichi[a, 4] = 0;
                        y3F_Tsuma.ichi[a, 5] = 0;
                        y3F_Tsuma.ichi[a, 6] = 0;
                        y3F_Tsuma.ichi[a, 7] = 0;
                        y3F_Tsuma.ichi[a, 8] = 0;
                        y3F_Tsuma.coun = y3F_Tsuma.coun - 1;
                    }

                }
                for (int a = 1; a <= 19; a++)
                {
                    for (int i = 1; i <= 19; i++)
                    {
                        if (((y3F_Tsuma.ichi[i, 1] >= 72 && y3F_Tsuma.ichi[i, 1] <= 1044 && y3F_Tsuma.ichi[i, 2] >= 36 && y3F_Tsuma.ichi[i, 2] <= 1008) == false))
                        {
                            y3F_Tsuma.ichi[i, 0] = y3F_Tsuma.ichi[i + 1, 0];
                            y3F_Tsuma.ichi[i, 1] = y3F_Tsuma.ichi[i + 1, 1];
                            y3F_Tsuma.ichi[i, 2] = y3F_Tsuma.ichi[i + 1, 2];
                            y3F_Tsuma.ichi[i, 3] = y3F_Tsuma.ichi[i + 1, 3];
                            y3F_Tsuma.ichi[i, 4] = y3F_Tsuma.ichi[i + 1, 4];
                            y3F_Tsuma.ichi[i, 5] = y3F_Tsuma.ichi[i + 1, 5];
                            y3F_Tsuma.ichi[i, 6] = y3F_Tsuma.ichi[i + 1, 6];
                            y3F_Tsuma.ichi[i, 7] = y3F_Tsuma.ichi[i + 1, 7];
                            y3F_Tsuma.ichi[i, 8] = y3F_Tsuma.ichi[i + 1, 8];
                            y3F_Tsuma.ichi[i + 1, 0] = 0;
                            y3F_Tsuma.ichi[i + 1, 1] = 0;
                            y3F_Tsuma.ichi[i + 1, 2] = 0;
                            y3F_Tsuma.ichi[i + 1, 3] = 0;
                            y3F_Tsuma.ichi[i + 1, 4] = 0;
                            y3F_Tsuma.ichi[i + 1, 5] = 0;
                            y3F_Tsuma.ichi[i + 1, 6] = 0;
                            y3F_Tsuma.ichi[i + 1, 7] = 0;
                            y3F_Tsuma.ichi[i + 1, 8] = 0;
                        }

                    }
                }
                // The 3F deletion also repaints pictureBox21.
                pictureBox21.Refresh();
            }
        }

        //4階妻壁の削除
        private void Teisei_4F_Tsuma(int x1, int y1)
        {
            int b = 0;
            if (radioButton8.Checked)
            {
                // 4F X rows containing the point are erased, scanning from coun down.
                for (int a = x4F_Tsuma.coun; a >= 1; a--)
                {
                    x01 = x4F_Tsuma.ichi[a, 1];
                    y01 = x4F_Tsuma.ichi[a, 2];
                    x02 = x4F_Tsuma.ichi[a, 3];
                    y02 = x4F_Tsuma.ichi[a, 4];
                    b = x4F_Tsuma.ichi[a, 5];
                    // The same hit test: x within columns 1..3 inclusive and y equal to column 4.
                    if (x1 >= x01 && x1 <= x02 && y1 == y02)
                    {

                        x4F_Tsuma.ichi[a, 0] = 0;
                        x4F_Tsuma.ichi[a, 1] = 0;
                        x4F_Tsuma.ichi[a, 2] = 0;
                        x4F_Tsuma.ichi[a, 3] = 0;
                        x4F_Tsuma.ichi[a, 4] = 0;
                        x4F_Tsuma.ichi[a, 5] = 0;
                        x4F_Tsuma.ichi[a, 6] = 0;
                        x4F_Tsuma.ichi[a, 7] = 0;
                        x4F_Tsuma.ichi[a, 8] = 0;
                        x4F_Tsuma.coun = x4F_Tsuma.coun - 1;
                    }

                }
                // The 4F X rows are packed with the same 19 passes and columns 0 to 8.
                for (int a = 1; a <= 19; a++)
                {
                    for (int i = 1; i <= 19; i++)
                    {
                        if (((x4F_Tsuma.ichi[i, 1] >= 72 && x4F_Tsuma.ichi[i, 1] <= 1044 && x4F_Tsuma.ichi[i, 2] >= 36 && x4F_Tsuma.ichi[i, 2] <= 1008) == false))
                        {
                            x4F_Tsuma.ichi[i, 0] = x4F_Tsuma.ichi[i + 1, 0];
                            x4F_Tsuma.ichi[i, 1] = x4F_Tsuma.ichi[i + 1, 1];
                            x4F_Tsuma.ichi[i, 2] = x4F_Tsuma.ichi[i + 1, 2];
                            x4F_Tsuma.ichi[i, 3] = x4F_Tsuma.ichi[i + 1, 3];
                            x4F_Tsuma.ichi[i, 4] = x4F_Tsuma.ichi[i + 1, 4];
                            x4F_Tsuma.ichi[i, 5] = x4F_Tsuma.ichi[i + 1, 5];
                            x4F_Tsuma.ichi[i, 6] = x4F_Tsuma.ichi[i + 1, 6];
                            x4F_Tsuma.ichi[i, 7] = x4F_Tsuma.ichi[i + 1, 7];
                            x4F_Tsuma.ichi[i, 8] = x4F_Tsuma.ichi[i + 1, 8];
                            x4F_Tsuma.ichi[i + 1, 0] = 0;
                            x4F_Tsuma.ichi[i + 1, 1] = 0;
                            x4F_Tsuma.ichi[i + 1, 2] = 0;
                            x4F_Tsuma.ichi[i + 1, 3] = 0;
                            x4F_Tsuma.ichi[i + 1, 4] = 0;
                            x4F_Tsuma.ichi[i + 1, 5] = 0;
                            x4F_Tsuma.ichi[i + 1, 6] = 0;
                            x4F_Tsuma.ichi[i + 1, 7] = 0;
                            x4F_Tsuma.ichi[i + 1, 8] = 0;
                        }

                    }
                }



                // 4F vertical rows are scanned downward, and coun is decremented for each one
                // erased.
                for (int a = y4F_Tsuma.coun; a >= 1; a--)
                {
                    x01 = y4F_Tsuma.ichi[a, 1];
                    y01 = y4F_Tsuma.ichi[a, 2];
                    x02 = y4F_Tsuma.ichi[a, 3];
                    y02 = y4F_Tsuma.ichi[a, 4];
                    b = y4F_Tsuma.ichi[a, 5];
                    // x must equal column 1 and y must lie between columns 4 and 2 inclusive.
                    if (x1 == x01 && y1 <= y01 && y1 >= y02)
                    {
                        y4F_Tsuma.ichi[a, 0] = 0;
                        y4F_Tsuma.ichi[a, 1] = 0;
                        y4F_Tsuma.ichi[a, 2] = 0;
                        y4F_Tsuma.ichi[a, 3] = 0;
                        y4F_Tsuma.ichi[a, 4] = 0;
                        y4F_Tsuma.ichi[a, 5] = 0;
                        y4F_Tsuma.ichi[a, 6] = 0;
                        y4F_Tsuma.ichi[a, 7] = 0;
                        y4F_Tsuma.ichi[a, 8] = 0;
                        y4F_Tsuma.coun = y4F_Tsuma.coun - 1;
                    }

                }
                for (int a = 1; a <= 19; a++)
                {
                    for (int i = 1; i <= 19; i++)
                    {
                        if (((y4F_Tsuma.ichi[i, 1] >= 72 && y4F_Tsuma.ichi[i, 1] <= 1044 && y4F_Tsuma.ichi[i, 2] >= 36 && y4F_Tsuma.ichi[i, 2] <= 1008) == false))
                        {
                            y4F_Tsuma.ichi[i, 0] = y4F_Tsuma.ichi[i + 1, 0];
                            y4F_Tsuma.ichi[i, 1] = y4F_Tsuma.ichi[i + 1, 1];
                            y4F_Tsuma.ichi[i, 2] = y4F_Tsuma.ichi[i + 1, 2];
                            y4F_Tsuma.ichi[i, 3] = y4F_Tsuma.ichi[i + 1, 3];
                            y4F_Tsuma.ichi[i, 4] = y4F_Tsuma.ichi[i + 1, 4];
                            y4F_Tsuma.ichi[i, 5] = y4F_Tsuma.ichi[i + 1, 5];
                            y4F_Tsuma.ichi[i, 6] = y4F_Tsuma.ichi[i + 1, 6];
                            y4F_Tsuma.ichi[i, 7] = y4F_Tsuma.ichi[i + 1, 7];
                            y4F_Tsuma.ichi[i, 8] = y4F_Tsuma.ichi[i + 1, 8];
                            y4F_Tsuma.ichi[i + 1, 0] = 0;
                            y4F_Tsuma.ichi[i + 1, 1] = 0;
                            y4F_Tsuma.ichi[i + 1, 2] = 0;
                            y4F_Tsuma.ichi[i + 1, 3] = 0;
                            y4F_Tsuma.ichi[i + 1, 4] = 0;
                            y4F_Tsuma.ichi[i + 1, 5] = 0;
                            y4F_Tsuma.ichi[i + 1, 6] = 0;
                            y4F_Tsuma.ichi[i + 1, 7] = 0;
                            y4F_Tsuma.ichi[i + 1, 8] = 0;
                        }

                    }
                }
                // The 4F deletion ends by repainting pictureBox21, like the other floors.
                pictureBox21.Refresh();
            }
        }
    }
}
