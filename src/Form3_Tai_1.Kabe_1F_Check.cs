/*
 * Builds two tables of line segments for the first floor, one for the x direction and one for the
 * y direction, from the wall, brace and Tsuchi lists and the F1_Hashira points. For each direction
 * it sorts each source list in place, copies the rows into the Taiyoso table and turns each row's
 * column 5 code into a rating. It then drops rows shorter than 36 along the run, counts in column
 * 9 how many endpoints sit on an F1_Hashira point, and folds rows with identical endpoints into
 * one. Next it packs the rows upward, collects the distinct ratings into the Saiyobai list and
 * recounts both tables. Last, it sets column 7 to 2 on each Kaiko row that overlaps a segment on
 * the same line.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
    public partial class Form3_Tai_1 : Form
    {
        public void Kabe_1F_Check()
        {
            // The counters i, j and k are reused across every section, and j also serves as a
            // destination row index and as a running count, so each loop sets them again before
            // use.
            int i = 0;
            int j = 0;
            int k = 0;
            // ibuf1 holds one Taiyoso row (columns 1 to 10) while it is swapped; ibuf2 holds
            // columns 1 to 5, or 1 to 6 for y1F_Wall, of a source row.
            int[] ibuf1 = new int[37];
            int[] ibuf2 = new int[8];
            int hantei = 0;
            int taikae = 0;
            int haba = 0;

            // Clears every cell of the x table, rows 0 to 111 and columns 0 to 10, so that rows
            // not filled below read as 0 in the later "> 0" tests.
            for (i = 0; i <= 111; i++)
            {
                for (j = 0; j <= 10; j++)
                {
                    x1F_Taiyoso.c[i, j] = 0;
                }
            }

            for (i = 0; i <= 79; i++)
            {
                for (j = 0; j <= 10; j++)
                {
                    y1F_Taiyoso.c[i, j] = 0;
                }
            }

            // Bubble sort of x1F_Wall by column 2, taking 99 passes over adjacent pairs in rows 1
            // to 100. A pair is swapped only when both rows have column 1 in 72 to 756, so a row
            // outside that range never moves and acts as a barrier. Example: rows with column 2
            // values 300 then 150 are swapped, which puts 150 first.
            for (j = 1; j <= 99; j++)
            {
                for (i = 1; i <= 99; i++)
                {
                    if (x1F_Wall.ichi[i, 1] >= 72 && x1F_Wall.ichi[i, 1] <= 756)
                    {
                        if (x1F_Wall.ichi[i + 1, 1] >= 72 && x1F_Wall.ichi[i + 1, 1] <= 756)
                        {
                            if (x1F_Wall.ichi[i, 2] > x1F_Wall.ichi[i + 1, 2])
                            {
                                for (k = 1; k <= 5; k++)
                                {
                                    ibuf2[k] = x1F_Wall.ichi[i, k];
                                    x1F_Wall.ichi[i, k] = x1F_Wall.ichi[i + 1, k];
                                    x1F_Wall.ichi[i + 1, k] = ibuf2[k];
                                }
                            }
                        }
                    }
                }
            }
            // Copies columns 1 to 4 of each wall row that has column 1 > 0, rows 0 to 100, and
            // replaces the type code in column 5 with Flag.Menzai[code] * 10. The cast to int
            // truncates: 2.5 gives 25 and 2.45 gives 24.
            for (i = 0; i <= 100; i++)
            {
                for (j = 1; j <= 4; j++)
                {
                    if (x1F_Wall.ichi[i, 1] > 0)
                    {
                        x1F_Taiyoso.c[i, j] = x1F_Wall.ichi[i, j];
                    }
                }
                if (x1F_Wall.ichi[i, 1] > 0)
                {
                    hantei = x1F_Wall.ichi[i, 5];
                    switch (hantei)
                    {
                        case 0:
                            taikae = 0;
                            break;

                        case 1:
                            taikae = (int)(Flag.Menzai[1] * 10);
                            break;

                        case 2:
                            taikae = (int)(Flag.Menzai[2] * 10);
                            break;

                        case 3:
                            taikae = (int)(Flag.Menzai[3] * 10);
                            break;

                        case 4:
                            taikae = (int)(Flag.Menzai[4] * 10);
                            break;

                        case 5:
                            taikae = (int)(Flag.Menzai[5] * 10);
                            break;

                        case 6:
                            taikae = (int)(Flag.Menzai[6] * 10);
                            break;
                    }
                    // taikae is not reset between rows, so a type outside 0..6 carries the previous
                    // row's rating into this row.
                    x1F_Taiyoso.c[i, 5] = taikae;
                }
            }
            for (k = 1; k <= 10; k++)
            {
                ibuf1[k] = 0;
            }
            // Sorts the x table by column 2, ascending. A swap needs the next row's column 2 to be
            // > 0, so an empty row is never pulled ahead of a filled one, and a filled row never
            // passes an empty row; an empty row splits the table into runs that are sorted
            // separately.
            for (j = 1; j <= 100; j++)
            {
                for (i = 1; i <= 99; i++)
                {
                    if (x1F_Taiyoso.c[i, 2] > x1F_Taiyoso.c[i + 1, 2] && x1F_Taiyoso.c[i + 1, 2] > 0)
                    {
                        for (k = 1; k <= 10; k++)
                        {
                            ibuf1[k] = x1F_Taiyoso.c[i, k];
                            x1F_Taiyoso.c[i, k] = x1F_Taiyoso.c[i + 1, k];
                            x1F_Taiyoso.c[i + 1, k] = ibuf1[k];
                        }
                    }
                }
            }
            // Among rows with equal column 2, orders by column 1 ascending. Example: (300, 144)
            // followed by (120, 144) is swapped. All ten columns move, so column 9 and column 10
            // stay with their row.
            for (j = 1; j <= 100; j++)
            {
                for (i = 1; i <= 99; i++)
                {
                    if (x1F_Taiyoso.c[i, 2] == x1F_Taiyoso.c[i + 1, 2] && x1F_Taiyoso.c[i, 1] > x1F_Taiyoso.c[i + 1, 1])
                    {
                        for (k = 1; k <= 10; k++)
                        {
                            ibuf1[k] = x1F_Taiyoso.c[i, k];
                            x1F_Taiyoso.c[i, k] = x1F_Taiyoso.c[i + 1, k];
                            x1F_Taiyoso.c[i + 1, k] = ibuf1[k];
                        }
                    }
                }
            }

            // The wall count becomes the offset for appending, so brace rows go into rows coun+1
            // and up, directly after the wall rows.
            x1F_Taiyoso.coun = x1F_Wall.coun;

            // Same barrier bubble sort as for x1F_Wall: by column 2, and only for pairs whose
            // column 1 lies in 72 to 756.
            for (j = 1; j <= 99; j++)
            {
                for (i = 1; i <= 99; i++)
                {
                    if (x1F_Br.ichi[i, 1] >= 72 && x1F_Br.ichi[i, 1] <= 756)
                    {
                        if (x1F_Br.ichi[i + 1, 1] >= 72 && x1F_Br.ichi[i + 1, 1] <= 756)
                        {
                            if (x1F_Br.ichi[i, 2] > x1F_Br.ichi[i + 1, 2])
                            {
                                for (k = 1; k <= 5; k++)
                                {
                                    ibuf2[k] = x1F_Br.ichi[i, k];
                                    x1F_Br.ichi[i, k] = x1F_Br.ichi[i + 1, k];
                                    x1F_Br.ichi[i + 1, k] = ibuf2[k];
                                }
                            }
                        }
                    }
                }
            }

            // Appends the brace rows after the wall rows. Example: coun 12 and x1F_Br.coun 3 fill
            // rows 13, 14 and 15 with columns 1 to 5.
            for (i = 1; i <= x1F_Br.coun; i++)
            {
                j = x1F_Taiyoso.coun + i;
                for (k = 1; k <= 5; k++)
                {
                    x1F_Taiyoso.c[j, k] = x1F_Br.ichi[i, k];
                }
            }

            // Brace angles become ratings: 90 gives 98, 45 gives 78, 30 gives 59 and 15 gives 39.
            // Any other angle keeps the last taikae value.
            for (i = x1F_Taiyoso.coun + 1; i <= x1F_Taiyoso.coun + x1F_Br.coun; i++)
            {
                haba = x1F_Taiyoso.c[i, 5];
                switch (haba)
                {
                    case 0:
                        taikae = 0;
                        break;

                    case 90:
                        taikae = 98;
                        break;

                    case 45:
                        taikae = 78;
                        break;

                    case 30:
                        taikae = 59;
                        break;

                    case 15:
                        taikae = 39;
                        break;
                }
                x1F_Taiyoso.c[i, 5] = taikae;
            }

            // Blanks columns 1 to 5 of any appended brace row whose x extent |column 1 - column 3|
            // is under 36. Example: 144 and 162 give 18, so the row is cleared; 144 and 216 give
            // 72, so it is kept. A blanked row leaves a gap that is closed further down.
            for (i = x1F_Taiyoso.coun + 1; i <= x1F_Taiyoso.coun + x1F_Br.coun; i++)
            {
                if (Math.Abs(x1F_Taiyoso.c[i, 1] - x1F_Taiyoso.c[i, 3]) < 36)
                {
                    for (k = 1; k <= 5; k++)
                    {
                        x1F_Taiyoso.c[i, k] = 0;
                    }
                }
            }

            // The offset grows by the full brace count, blanked rows included, so the Tsuchi rows
            // are placed after every brace slot.
            x1F_Taiyoso.coun = x1F_Taiyoso.coun + x1F_Br.coun;

            // Same sort again, now for x1F_Tsuchi, by column 2 and only within the 72 to 756
            // window on column 1.
            for (j = 1; j <= 99; j++)
            {
                for (i = 1; i <= 99; i++)
                {
                    if (x1F_Tsuchi.ichi[i, 1] >= 72 && x1F_Tsuchi.ichi[i, 1] <= 756)
                    {
                        if (x1F_Tsuchi.ichi[i + 1, 1] >= 72 && x1F_Tsuchi.ichi[i + 1, 1] <= 756)
                        {
                            if (x1F_Tsuchi.ichi[i, 2] > x1F_Tsuchi.ichi[i + 1, 2])
                            {
                                for (k = 1; k <= 5; k++)
                                {
                                    ibuf2[k] = x1F_Tsuchi.ichi[i, k];
                                    x1F_Tsuchi.ichi[i, k] = x1F_Tsuchi.ichi[i + 1, k];
                                    x1F_Tsuchi.ichi[i + 1, k] = ibuf2[k];
                                }
                            }
                        }
                    }
                }
            }

            for (i = 1; i <= x1F_Tsuchi.coun; i++)
            {
                j = x1F_Taiyoso.coun + i;
                for (k = 1; k <= 5; k++)
                {
                    x1F_Taiyoso.c[j, k] = x1F_Tsuchi.ichi[i, k];
                }
            }

            // Tsuchi codes map to fixed ratings: 1 and 2 both give 20, 3 gives 29 and 0 gives 0.
            // Any other code keeps the last taikae value. Atsu is not a local here, so its last
            // value remains on the form after the method returns.
            for (i = x1F_Taiyoso.coun + 1; i <= x1F_Taiyoso.coun + x1F_Tsuchi.coun; i++)
            {
                Atsu = x1F_Taiyoso.c[i, 5];
                switch (Atsu)
                {
                    case 0:
                        taikae = 0;
                        break;

                    case 1:
                        taikae = 20;
                        break;

                    case 2:
                        taikae = 20;
                        break;

                    case 3:
                        taikae = 29;
                        break;
                }
                x1F_Taiyoso.c[i, 5] = taikae;
            }

            // Drops Tsuchi rows with an x extent under 36, as for braces. x1F_Taiyoso.coun is not
            // increased by the Tsuchi count here; it is recomputed from the table further down.
            for (i = x1F_Taiyoso.coun + 1; i <= x1F_Taiyoso.coun + x1F_Tsuchi.coun; i++)
            {
                if (Math.Abs(x1F_Taiyoso.c[i, 1] - x1F_Taiyoso.c[i, 3]) < 36)
                {
                    for (k = 1; k <= 5; k++)
                    {
                        x1F_Taiyoso.c[i, k] = 0;
                    }
                }
            }

            // Sets column 9 to 1 when a row's start point (columns 1 and 2) equals some F1_Hashira
            // point. Matching more than one point still gives 1. Only rows 1 to 100 are checked.
            for (i = 1; i <= 100; i++)
            {
                for (j = 1; j <= F1_Hashira.coun; j++)
                {
                    if (x1F_Taiyoso.c[i, 1] == F1_Hashira.ichi[j, 1] && x1F_Taiyoso.c[i, 2] == F1_Hashira.ichi[j, 2])
                    {
                        x1F_Taiyoso.c[i, 9] = 1;
                    }
                }
            }

            // Adds 1 for each F1_Hashira point equal to the end point (columns 3 and 4). Example:
            // a segment with both ends on points, each listed once, ends with 2 in column 9.
            for (i = 1; i <= 100; i++)
            {
                for (j = 1; j <= F1_Hashira.coun; j++)
                {
                    if (x1F_Taiyoso.c[i, 3] == F1_Hashira.ichi[j, 1] && x1F_Taiyoso.c[i, 4] == F1_Hashira.ichi[j, 2])
                    {
                        x1F_Taiyoso.c[i, 9] = x1F_Taiyoso.c[i, 9] + 1;
                    }
                }
            }
            // Folds duplicates. A later row j with the same four coordinates as row i adds its
            // column 5 to row i and is then zeroed completely. Example: a wall rated 25 and a
            // brace rated 98 on the same endpoints leave one row rated 123. The column 9 of row i
            // is kept, and the "> 0" test on column 1 stops empty rows from matching each other.
            for (i = 1; i <= 99; i++)
            {
                for (j = i + 1; j <= 100; j++)
                {
                    if (x1F_Taiyoso.c[i, 1] == x1F_Taiyoso.c[j, 1] && x1F_Taiyoso.c[i, 2] == x1F_Taiyoso.c[j, 2] && x1F_Taiyoso.c[i, 3] == x1F_Taiyoso.c[j, 3] && x1F_Taiyoso.c[i, 4] == x1F_Taiyoso.c[j, 4] && x1F_Taiyoso.c[i, 1] > 0)
                    {
                        x1F_Taiyoso.c[i, 5] += x1F_Taiyoso.c[j, 5];
                        for (k = 1; k <= 10; k++)
                        {
                            x1F_Taiyoso.c[j, k] = 0;
                        }
                    }
                }
            }

            // Closes gaps. Over 99 passes, a row with columns 1 and 3 both >= 72 moves up one slot
            // at a time into a slot whose columns 1 and 3 are 0, until it reaches the first gap.
            // Rows whose x is under 72 are not moved.
            for (j = 1; j <= 99; j++)
            {
                for (i = 1; i <= 99; i++)
                {
                    if (x1F_Taiyoso.c[i + 1, 1] >= 72 && x1F_Taiyoso.c[i, 1] == 0 && x1F_Taiyoso.c[i + 1, 3] >= 72 && x1F_Taiyoso.c[i, 3] == 0)
                    {
                        for (k = 1; k <= 10; k++)
                        {
                            x1F_Taiyoso.c[i, k] = x1F_Taiyoso.c[i + 1, k];
                            x1F_Taiyoso.c[i + 1, k] = 0;
                        }
                    }
                }
            }

            for (i = 1; i <= 100; i++)
            {
                x1F_Saiyobai.c[i] = 0;
            }
            j = 0;
            // Collects every positive column 5 rating, in row order, into x1F_Saiyobai.c starting
            // at index 1, with j as the fill count.
            for (i = 1; i <= 100; i++)
            {
                if (x1F_Taiyoso.c[i, 5] > 0)
                {
                    j++;
                    x1F_Saiyobai.c[j] = x1F_Taiyoso.c[i, 5];
                }
            }

            // Makes the ratings distinct. A later value equal to an earlier positive value is
            // zeroed, and a positive value moves up into a zero slot just before it. Repeating
            // this 100 times removes the gaps. Example: [25, 98, 25] becomes [25, 98, 0].
            for (k = 1; k <= 100; k++)
            {
                for (i = 1; i <= 99; i++)
                {
                    for (j = i + 1; j <= 100; j++)
                    {
                        if (x1F_Saiyobai.c[i] == x1F_Saiyobai.c[j] && x1F_Saiyobai.c[i] > 0)
                        {
                            x1F_Saiyobai.c[j] = 0;
                        }
                        if (x1F_Saiyobai.c[i] == 0 && x1F_Saiyobai.c[i + 1] > 0)
                        {
                            x1F_Saiyobai.c[i] = x1F_Saiyobai.c[i + 1];
                            x1F_Saiyobai.c[i + 1] = 0;
                        }
                    }
                }
            }
            // Both counts are rebuilt from the compacted tables: rows 1 to 100 with column 1 > 0,
            // and nonzero Saiyobai entries. This replaces the offset value used while appending.
            x1F_Taiyoso.coun = 0;
            x1F_Saiyobai.coun = 0;
            for (i = 1; i <= 100; i++)
            {
                if (x1F_Taiyoso.c[i, 1] > 0)
                {
                    x1F_Taiyoso.coun++;
                }
            }
            for (i = 1; i <= 100; i++)
            {
                if (x1F_Saiyobai.c[i] > 0)
                {
                    x1F_Saiyobai.coun++;
                }
            }

            // Flags each x1F_Kaiko row that lies on the same y as a segment (column 2) and
            // overlaps its x span. The first test covers the Kaiko span lying inside the segment,
            // the second a span that starts inside and runs past the end, and the third a span
            // that starts before and ends inside. Example: segment 144 to 432 and Kaiko 200 to 300
            // at the same y meet the first test. Rows that overlap nothing keep whatever column 7
            // already holds.
            for (i = 1; i <= x1F_Kaiko.coun; i++)
            {
                for (j = 1; j <= 100; j++)
                {
                    if (x1F_Kaiko.ichi[i, 1] >= x1F_Taiyoso.c[j, 1] && x1F_Kaiko.ichi[i, 2] == x1F_Taiyoso.c[j, 2] && x1F_Kaiko.ichi[i, 3] <= x1F_Taiyoso.c[j, 3])
                    {
                        x1F_Kaiko.ichi[i, 7] = 2;
                    }
                    if (x1F_Kaiko.ichi[i, 1] > x1F_Taiyoso.c[j, 1] && x1F_Kaiko.ichi[i, 1] < x1F_Taiyoso.c[j, 3] && x1F_Kaiko.ichi[i, 2] == x1F_Taiyoso.c[j, 2] && x1F_Kaiko.ichi[i, 3] > x1F_Taiyoso.c[j, 3])
                    {
                        x1F_Kaiko.ichi[i, 7] = 2;
                    }
                    if (x1F_Kaiko.ichi[i, 1] < x1F_Taiyoso.c[j, 1] && x1F_Kaiko.ichi[i, 2] == x1F_Taiyoso.c[j, 2] && x1F_Kaiko.ichi[i, 3] < x1F_Taiyoso.c[j, 3] && x1F_Kaiko.ichi[i, 3] > x1F_Taiyoso.c[j, 1])
                    {
                        x1F_Kaiko.ichi[i, 7] = 2;
                    }
                }
            }
            // Sorts y1F_Wall by column 1, ascending, for pairs whose column 2 lies in 36 to 1008,
            // swapping columns 1 to 6 instead of 1 to 5.
            for (j = 1; j <= 75; j++)
            {
                for (i = 1; i <= 76; i++)
                {
                    if (y1F_Wall.ichi[i, 2] >= 36 && y1F_Wall.ichi[i, 2] <= 1008)
                    {
                        if (y1F_Wall.ichi[i + 1, 2] >= 36 && y1F_Wall.ichi[i + 1, 2] <= 1008)
                        {
                            if (y1F_Wall.ichi[i, 1] > y1F_Wall.ichi[i + 1, 1])
                            {
                                for (k = 1; k <= 6; k++)
                                {
                                    ibuf2[k] = y1F_Wall.ichi[i, k];
                                    y1F_Wall.ichi[i, k] = y1F_Wall.ichi[i + 1, k];
                                    y1F_Wall.ichi[i + 1, k] = ibuf2[k];
                                }
                            }
                        }
                    }
                }
            }
            // Copies wall rows 0 to 76 into the y table with the same Flag.Menzai * 10 rating as
            // the x walls.
            for (i = 0; i <= 76; i++)
            {
                for (j = 1; j <= 4; j++)
                {
                    if (y1F_Wall.ichi[i, 1] > 0)
                    {
                        y1F_Taiyoso.c[i, j] = y1F_Wall.ichi[i, j];
                    }
                }
                if (y1F_Wall.ichi[i, 1] > 0)
                {
                    hantei = y1F_Wall.ichi[i, 5];
                    switch (hantei)
                    {
                        case 0:
                            taikae = 0;
                            break;

                        case 1:
                            taikae = (int)(Flag.Menzai[1] * 10);
                            break;

                        case 2:
                            taikae = (int)(Flag.Menzai[2] * 10);
                            break;

                        case 3:
                            taikae = (int)(Flag.Menzai[3] * 10);
                            break;

                        case 4:
                            taikae = (int)(Flag.Menzai[4] * 10);
                            break;

                        case 5:
                            taikae = (int)(Flag.Menzai[5] * 10);
                            break;

                        case 6:
                            taikae = (int)(Flag.Menzai[6] * 10);
                            break;
                    }
                    y1F_Taiyoso.c[i, 5] = taikae;
                }
            }
            // Sorts the y table by column 1, ascending. A swap needs the next row's column 2 to be
            // > 0, so empty rows stay in place, as in the x sort.
            for (k = 1; k <= 10; k++)
            {
                for (j = 1; j <= 76; j++)
                {
                    for (i = 1; i <= 75; i++)
                    {
                        if (y1F_Taiyoso.c[i, 1] > y1F_Taiyoso.c[i + 1, 1] && y1F_Taiyoso.c[i + 1, 2] > 0)
                        {
                            for (k = 1; k <= 10; k++)
                            {
                                ibuf1[k] = y1F_Taiyoso.c[i, k];
                                y1F_Taiyoso.c[i, k] = y1F_Taiyoso.c[i + 1, k];
                                y1F_Taiyoso.c[i + 1, k] = ibuf1[k];
                            }
                        }
                    }
                }
            }
            // Among rows with equal column 1, orders by column 2 descending, because the swap
            // fires on "<". Example: (144, 300) followed by (144, 500) is swapped, which puts 500
            // first.
            for (j = 1; j <= 76; j++)
            {
                for (i = 1; i <= 75; i++)
                {
                    if (y1F_Taiyoso.c[i, 1] == y1F_Taiyoso.c[i + 1, 1] && y1F_Taiyoso.c[i, 2] < y1F_Taiyoso.c[i + 1, 2])
                    {
                        for (k = 1; k <= 10; k++)
                        {
                            ibuf1[k] = y1F_Taiyoso.c[i, k];
                            y1F_Taiyoso.c[i, k] = y1F_Taiyoso.c[i + 1, k];
                            y1F_Taiyoso.c[i + 1, k] = ibuf1[k];
                        }
                    }
                }
            }
            y1F_Taiyoso.coun = y1F_Wall.coun;

            // The y brace sort checks the 36 to 1008 window on column 1 and orders by column 2,
            // like the x lists and unlike y1F_Wall.
            for (j = 1; j <= 99; j++)
            {
                for (i = 1; i <= 99; i++)
                {
                    if (y1F_Br.ichi[i, 1] >= 36 && y1F_Br.ichi[i, 1] <= 1008)
                    {
                        if (y1F_Br.ichi[i + 1, 1] >= 36 && y1F_Br.ichi[i + 1, 1] <= 1008)
                        {
                            if (y1F_Br.ichi[i, 2] > y1F_Br.ichi[i + 1, 2])
                            {
                                for (k = 1; k <= 5; k++)
                                {
                                    ibuf2[k] = y1F_Br.ichi[i, k];
                                    y1F_Br.ichi[i, k] = y1F_Br.ichi[i + 1, k];
                                    y1F_Br.ichi[i + 1, k] = ibuf2[k];
                                }
                            }
                        }
                    }
                }
            }

            // Appends the y brace rows after the wall rows, starting at y1F_Taiyoso.coun + 1.
            for (i = 1; i <= y1F_Br.coun; i++)
            {
                j = y1F_Taiyoso.coun + i;
                for (k = 1; k <= 5; k++)
                {
                    y1F_Taiyoso.c[j, k] = y1F_Br.ichi[i, k];
                }
            }
            // Same angle-to-rating table as for the x braces; an angle not listed keeps the last
            // taikae value.
            for (i = y1F_Taiyoso.coun + 1; i <= y1F_Taiyoso.coun + y1F_Br.coun; i++)
            {
                haba = y1F_Taiyoso.c[i, 5];
                switch (haba)
                {
                    case 0:
                        taikae = 0;
                        break;

                    case 90:
                        taikae = 98;
                        break;

                    case 45:
                        taikae = 78;
                        break;

                    case 30:
                        taikae = 59;
                        break;

                    case 15:
                        taikae = 39;
                        break;
                }
                y1F_Taiyoso.c[i, 5] = taikae;
            }
            // For the y direction the length test uses the y extent |column 2 - column 4|, so a
            // brace shorter than 36 along y is blanked.
            for (i = y1F_Taiyoso.coun + 1; i <= y1F_Taiyoso.coun + y1F_Br.coun; i++)
            {
                if (Math.Abs(y1F_Taiyoso.c[i, 2] - y1F_Taiyoso.c[i, 4]) < 36)
                {
                    for (k = 1; k <= 5; k++)
                    {
                        y1F_Taiyoso.c[i, k] = 0;
                    }
                }
            }
            y1F_Taiyoso.coun = y1F_Taiyoso.coun + y1F_Br.coun;

            // The window for y1F_Tsuchi runs to 1088, not 1008, and is tested on column 1 while
            // the sort is on column 2.
            for (j = 1; j <= 99; j++)
            {
                for (i = 1; i <= 99; i++)
                {
                    if (y1F_Tsuchi.ichi[i, 1] >= 36 && y1F_Tsuchi.ichi[i, 1] <= 1088)
                    {
                        if (y1F_Tsuchi.ichi[i + 1, 1] >= 36 && y1F_Tsuchi.ichi[i + 1, 1] <= 1088)
                        {
                            if (y1F_Tsuchi.ichi[i, 2] > y1F_Tsuchi.ichi[i + 1, 2])
                            {
                                for (k = 1; k <= 5; k++)
                                {
                                    ibuf2[k] = y1F_Tsuchi.ichi[i, k];
                                    y1F_Tsuchi.ichi[i, k] = y1F_Tsuchi.ichi[i + 1, k];
                                    y1F_Tsuchi.ichi[i + 1, k] = ibuf2[k];
                                }
                            }
                        }
                    }
                }
            }

            for (i = 1; i <= y1F_Tsuchi.coun; i++)
            {
                j = y1F_Taiyoso.coun + i;
                for (k = 1; k <= 5; k++)
                {
                    y1F_Taiyoso.c[j, k] = y1F_Tsuchi.ichi[i, k];
                }
            }

            // Same Tsuchi code table as for x: 1 and 2 give 20, 3 gives 29.
            for (i = y1F_Taiyoso.coun + 1; i <= y1F_Taiyoso.coun + y1F_Tsuchi.coun; i++)
            {
                Atsu = y1F_Taiyoso.c[i, 5];
                switch (Atsu)
                {
                    case 0:
                        taikae = 0;
                        break;

                    case 1:
                        taikae = 20;
                        break;

                    case 2:
                        taikae = 20;
                        break;

                    case 3:
                        taikae = 29;
                        break;
                }
                y1F_Taiyoso.c[i, 5] = taikae;
            }
            // Drops Tsuchi rows shorter than 36 along y. As in the x half, coun is not advanced
            // here and is recounted later.
            for (i = y1F_Taiyoso.coun + 1; i <= y1F_Taiyoso.coun + y1F_Tsuchi.coun; i++)
            {
                if (Math.Abs(y1F_Taiyoso.c[i, 2] - y1F_Taiyoso.c[i, 4]) < 36)
                {
                    for (k = 1; k <= 5; k++)
                    {
                        y1F_Taiyoso.c[i, k] = 0;
                    }
                }
            }

            // F1_Hashira matching for y rows 1 to 76: column 9 is 1 for a start-point match, and
            // the next loop adds 1 for each end-point match.
            for (i = 1; i <= 76; i++)
            {
                for (j = 1; j <= F1_Hashira.coun; j++)
                {
                    if (y1F_Taiyoso.c[i, 1] == F1_Hashira.ichi[j, 1] && y1F_Taiyoso.c[i, 2] == F1_Hashira.ichi[j, 2])
                    {
                        y1F_Taiyoso.c[i, 9] = 1;
                    }
                }
            }

            for (i = 1; i <= 76; i++)
            {
                for (j = 1; j <= F1_Hashira.coun; j++)
                {
                    if (y1F_Taiyoso.c[i, 3] == F1_Hashira.ichi[j, 1] && y1F_Taiyoso.c[i, 4] == F1_Hashira.ichi[j, 2])
                    {
                        y1F_Taiyoso.c[i, 9] = y1F_Taiyoso.c[i, 9] + 1;
                    }
                }
            }
            // Folds y rows with identical endpoints by adding column 5 to the earlier row and
            // zeroing the later one, as in the x half.
            for (i = 1; i <= 75; i++)
            {
                for (j = i + 1; j <= 76; j++)
                {
                    if (y1F_Taiyoso.c[i, 1] == y1F_Taiyoso.c[j, 1] && y1F_Taiyoso.c[i, 2] == y1F_Taiyoso.c[j, 2] && y1F_Taiyoso.c[i, 3] == y1F_Taiyoso.c[j, 3] && y1F_Taiyoso.c[i, 4] == y1F_Taiyoso.c[j, 4] && y1F_Taiyoso.c[i, 1] > 0)
                    {
                        y1F_Taiyoso.c[i, 5] += y1F_Taiyoso.c[j, 5];
                        for (k = 1; k <= 10; k++)
                        {
                            y1F_Taiyoso.c[j, k] = 0;
                        }
                    }
                }
            }

            // Closes gaps in the y table using columns 2 and 4: a row with both >= 36 moves up
            // into a slot where both are 0.
            for (j = 1; j <= 75; j++)
            {
                for (i = 1; i <= 75; i++)
                {
                    if (y1F_Taiyoso.c[i + 1, 2] >= 36 && y1F_Taiyoso.c[i, 2] == 0 && y1F_Taiyoso.c[i + 1, 4] >= 36 && y1F_Taiyoso.c[i, 4] == 0)
                    {
                        for (k = 1; k <= 10; k++)
                        {
                            y1F_Taiyoso.c[i, k] = y1F_Taiyoso.c[i + 1, k];
                            y1F_Taiyoso.c[i + 1, k] = 0;
                        }
                    }
                }
            }

            for (i = 1; i <= 76; i++)
            {
                y1F_Saiyobai.c[i] = 0;
            }
            // Gathers the positive y ratings in row order; j is the fill position.
            j = 0;
            for (i = 1; i <= 76; i++)
            {
                if (y1F_Taiyoso.c[i, 5] > 0)
                {
                    j++;
                    y1F_Saiyobai.c[j] = y1F_Taiyoso.c[i, 5];
                }
            }

            // Removes repeated y ratings and shifts values up over zero slots. The inner j scan
            // runs to index 100 of y1F_Saiyobai.c.
            for (k = 1; k <= 76; k++)
            {
                for (i = 1; i <= 75; i++)
                {
                    for (j = i + 1; j <= 100; j++)
                    {
                        if (y1F_Saiyobai.c[i] == y1F_Saiyobai.c[j] && y1F_Saiyobai.c[i] > 0)
                        {
                            y1F_Saiyobai.c[j] = 0;
                        }
                        if (y1F_Saiyobai.c[i] == 0 && y1F_Saiyobai.c[i + 1] > 0)
                        {
                            y1F_Saiyobai.c[i] = y1F_Saiyobai.c[i + 1];
                            y1F_Saiyobai.c[i + 1] = 0;
                        }
                    }
                }
            }

            // Recounts the y table rows and the distinct y ratings over indices 1 to 76.
            y1F_Taiyoso.coun = 0;
            y1F_Saiyobai.coun = 0;
            for (i = 1; i <= 76; i++)
            {
                if (y1F_Taiyoso.c[i, 1] > 0)
                {
                    y1F_Taiyoso.coun++;
                }
            }
            for (i = 1; i <= 76; i++)
            {
                if (y1F_Saiyobai.c[i] > 0)
                {
                    y1F_Saiyobai.coun++;
                }
            }

            // Flags y1F_Kaiko rows on the same x (column 3 compared with the segment's column 3)
            // whose y span, columns 2 to 4, overlaps the segment's y span: inside it, starting
            // before and ending inside, or starting inside and running past it. Unlike the x half,
            // only rows 1 to y1F_Taiyoso.coun are scanned, which the compaction above leaves at
            // the top of the table.
            for (i = 1; i <= y1F_Kaiko.coun; i++)
            {
                for (j = 1; j <= y1F_Taiyoso.coun; j++)
                {
                    if (y1F_Kaiko.ichi[i, 2] <= y1F_Taiyoso.c[j, 2] && y1F_Kaiko.ichi[i, 3] == y1F_Taiyoso.c[j, 3] && y1F_Kaiko.ichi[i, 4] >= y1F_Taiyoso.c[j, 4])
                    {
                        y1F_Kaiko.ichi[i, 7] = 2;
                    }
                    if (y1F_Kaiko.ichi[i, 2] < y1F_Taiyoso.c[j, 2] && y1F_Kaiko.ichi[i, 4] > y1F_Taiyoso.c[j, 2] && y1F_Kaiko.ichi[i, 3] == y1F_Taiyoso.c[j, 3] && y1F_Kaiko.ichi[i, 4] < y1F_Taiyoso.c[j, 4])
                    {
                        y1F_Kaiko.ichi[i, 7] = 2;
                    }
                    if (y1F_Kaiko.ichi[i, 2] > y1F_Taiyoso.c[j, 2] && y1F_Kaiko.ichi[i, 3] == y1F_Taiyoso.c[j, 3] && y1F_Kaiko.ichi[i, 4] > y1F_Taiyoso.c[j, 4] && y1F_Kaiko.ichi[i, 2] < y1F_Taiyoso.c[j, 4])
                    {
                        y1F_Kaiko.ichi[i, 7] = 2;
                    }
                }
            }
        }
    }
}
