/*
 * Trims stored line runs for three record sets (Br, Tsuchi and Wall) so that a newly entered run
 * from (x1, y1) to (x2, y2) no longer overlaps the runs already held. Each method acts only while
 * its radio button is checked, and works on two tables of six-int ichi rows counted by coun:
 * east-west rows share a y in column 2 and span column 1 to column 3, while north-south rows share
 * an x in column 1 and span column 2 down to column 4. For each table it tests four overlap cases
 * in a fixed order (split, trim end, trim start, clear), shows a message and sets Flag.D_check for
 * every row it changes, then compacts the table so cleared rows move to the bottom. A row equal to
 * the new run itself meets the clear case and is removed.
 */
using System.Windows.Forms;


namespace Cyvovex
{
    public partial class Form3_Tai_1 : System.Windows.Forms.Form
    {

        //検知
        private void D_inputcheck_3F_Br(int x1, int y1, int x2, int y2)
        {
            //情報追加時にチェック判定
            if (this.radioButton3.Checked)
            {

                //東西追加 ①
                for (int c = 1; c <= x3F_Br.coun; c++)
                {
                    // Case ①: the input starts strictly inside row c on the same y and ends before
                    // the row's end, so the row is split around it. Example: row 100..300 at y
                    // 200, input x1 150, x2 250: row c becomes 100..150 and a new row 250..300 is
                    // appended. The x1 != x2 test keeps a north-south input (x1 equal to x2) from
                    // splitting the row at a single point, such as 150..150.
                    if (x1 > x3F_Br.ichi[c, 1] && y1 == x3F_Br.ichi[c, 2] && x1 < x3F_Br.ichi[c, 3] && x2 < x3F_Br.ichi[c, 3] && (x1 != x2))
                    {
                        // The message is shown once per matching row, so an input that overlaps
                        // several rows raises several boxes.
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The piece after x2 goes into row coun+1 with columns 2, 4, 5 and 6
                        // copied from row c, so that row must exist in the array. Because the loop
                        // bound rereads coun, the appended row is also visited; when x2 > x1 its
                        // start is not below x1, so it does not match again.
                        x3F_Br.ichi[x3F_Br.coun + 1, 1] = x2;
                        x3F_Br.ichi[x3F_Br.coun + 1, 2] = x3F_Br.ichi[c, 2];
                        x3F_Br.ichi[x3F_Br.coun + 1, 3] = x3F_Br.ichi[c, 3];
                        x3F_Br.ichi[x3F_Br.coun + 1, 4] = x3F_Br.ichi[c, 4];
                        x3F_Br.ichi[x3F_Br.coun + 1, 5] = x3F_Br.ichi[c, 5];
                        x3F_Br.ichi[x3F_Br.coun + 1, 6] = x3F_Br.ichi[c, 6];
                        x3F_Br.coun++;
                        // Row c's end is overwritten only after column 3 was copied into the new
                        // row; doing it first would give the new row the end x1 instead of the old
                        // end.
                        x3F_Br.ichi[c, 3] = x1;
                        // Set for each row changed in any case; nothing in these methods sets it
                        // back to false.
                        Flag.D_check = true;
                    }
                }
                //東西追加 ②
                for (int g = 1; g <= x3F_Br.coun; g++)
                {
                    // Case ②: the input starts inside row g and reaches or passes its end, so only
                    // the part before x1 is kept. Example: row 100..300, input 200..400 gives
                    // 100..200. Rows cut by case ① now end at x1 or start at x2, so they fail this
                    // test and are not cut twice.
                    if (x1 > x3F_Br.ichi[g, 1] && y1 == x3F_Br.ichi[g, 2] && x1 < x3F_Br.ichi[g, 3] && x2 >= x3F_Br.ichi[g, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x3F_Br.ichi[g, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                //東西追加 ③
                for (int j = 1; j <= x3F_Br.coun; j++)
                {
                    // Case ③: the input starts at or before row j's start and ends strictly inside
                    // it, so the row now begins at x2. Example: row 100..300, input 50..200 gives
                    // 200..300. The x2 > start test leaves a row that only touches the input's end
                    // unchanged.
                    if (x1 <= x3F_Br.ichi[j, 1] && x2 > x3F_Br.ichi[j, 1] && y1 == x3F_Br.ichi[j, 2] && x2 < x3F_Br.ichi[j, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x3F_Br.ichi[j, 1] = x2;
                        Flag.D_check = true;
                    }
                }
                //東西追加 ④
                for (int n = x3F_Br.coun; n >= 1; n--)
                {
                    // Case ④: the input covers the whole of row n, so the row is cleared. The loop
                    // starts at coun and counts down, so decrementing coun inside it does not
                    // shorten the range still to be visited.
                    if (x1 <= x3F_Br.ichi[n, 1] && y1 == x3F_Br.ichi[n, 2] && x2 >= x3F_Br.ichi[n, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // Column 1 set to 0 falls below 72, which is what lets the compaction pass
                        // treat this row as empty.
                        x3F_Br.ichi[n, 1] = 0;
                        x3F_Br.ichi[n, 2] = 0;
                        x3F_Br.ichi[n, 3] = 0;
                        x3F_Br.ichi[n, 4] = 0;
                        x3F_Br.ichi[n, 5] = 0;
                        x3F_Br.ichi[n, 6] = 0;
                        // From here coun counts the live rows, but the cleared row can still sit
                        // between them, with a live row at coun+1, until compaction moves it down.
                        x3F_Br.coun--;
                        Flag.D_check = true;
                    }
                }

                //東西一括
                for (int q = 1; q <= 99; q++)
                {
                    // Each pass walks rows 1 to 99 and pulls row r+1 into any out-of-range row,
                    // clearing row r+1, so within one pass a hole slides to the bottom; a run of
                    // several adjacent holes needs one pass per hole, which the 99 passes cover.
                    // Example: rows A, 0, B, C: r=2 takes B, r=3 takes C, giving A, B, C, 0. Index
                    // r+1 reaches 100, so the array needs at least 101 rows.
                    for (int r = 1; r <= 99; r++)
                    {
                        // A row counts as filled only with column 1 in 72..1044 and column 2 in
                        // 36..1008; a row holding values outside these bounds is overwritten like
                        // a cleared one, without coun changing for it.
                        if (x3F_Br.ichi[r, 1] < 72 || x3F_Br.ichi[r, 1] > 1044 || x3F_Br.ichi[r, 2] < 36 || x3F_Br.ichi[r, 2] > 1008)
                        {
                            x3F_Br.ichi[r, 1] = x3F_Br.ichi[r + 1, 1];
                            x3F_Br.ichi[r, 2] = x3F_Br.ichi[r + 1, 2];
                            x3F_Br.ichi[r, 3] = x3F_Br.ichi[r + 1, 3];

                            x3F_Br.ichi[r, 4] = x3F_Br.ichi[r + 1, 4];
                            x3F_Br.ichi[r, 5] = x3F_Br.ichi[r + 1, 5];
                            x3F_Br.ichi[r, 6] = x3F_Br.ichi[r + 1, 6];

                            // Clearing row r+1 leaves it out of range, so the next r in the same
                            // pass pulls up the row after it.
                            x3F_Br.ichi[r + 1, 1] = 0;
                            x3F_Br.ichi[r + 1, 2] = 0;
                            x3F_Br.ichi[r + 1, 3] = 0;

                            x3F_Br.ichi[r + 1, 4] = 0;
                            x3F_Br.ichi[r + 1, 5] = 0;
                            x3F_Br.ichi[r + 1, 6] = 0;
                        }
                    }
                }

                //南北追加 ①
                for (int v = 1; v <= y3F_Br.coun; v++)
                {
                    // For north-south rows column 2 is the upper y and column 4 the lower, and the
                    // input runs from y1 down to y2. Case ①: y1 lies strictly inside the span and
                    // y2 stays above the lower end, so the row is split. Example: span 600..200 at
                    // one x, input 500..300: row v keeps 600..500 and a new row 300..200 is
                    // appended. The y1 != y2 test keeps an east-west input from splitting at a
                    // point.
                    if (x1 == y3F_Br.ichi[v, 1] && y1 < y3F_Br.ichi[v, 2] && y1 > y3F_Br.ichi[v, 4] && y2 > y3F_Br.ichi[v, 4] && (y1 != y2))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y3F_Br.ichi[y3F_Br.coun + 1, 1] = y3F_Br.ichi[v, 1];
                        y3F_Br.ichi[y3F_Br.coun + 1, 2] = y2;
                        y3F_Br.ichi[y3F_Br.coun + 1, 3] = y3F_Br.ichi[v, 3];

                        y3F_Br.ichi[y3F_Br.coun + 1, 4] = y3F_Br.ichi[v, 4];
                        y3F_Br.ichi[y3F_Br.coun + 1, 5] = y3F_Br.ichi[v, 5];
                        y3F_Br.ichi[y3F_Br.coun + 1, 6] = y3F_Br.ichi[v, 6];

                        y3F_Br.coun++;
                        // Row v's lower end becomes y1 only after column 4 was copied into the new
                        // row, which would otherwise receive y1.
                        y3F_Br.ichi[v, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                //南北追加 ②
                for (int y = 1; y <= y3F_Br.coun; y++)
                {
                    // Case ②: the input starts at or above the row's upper end and stops strictly
                    // inside the span, so the upper end drops to y2. Example: span 600..200, input
                    // 700..400 gives 400..200.
                    if (x1 == y3F_Br.ichi[y, 1] && y1 >= y3F_Br.ichi[y, 2] && y2 < y3F_Br.ichi[y, 2] && y2 > y3F_Br.ichi[y, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y3F_Br.ichi[y, 2] = y2;
                        Flag.D_check = true;
                    }
                }
                //南北追加 ③
                for (int ab = 1; ab <= y3F_Br.coun; ab++)
                {
                    // Case ③: the input starts strictly inside the span and reaches or passes the
                    // lower end, so the lower end rises to y1. Example: span 600..200, input
                    // 400..100 gives 600..400.
                    if (x1 == y3F_Br.ichi[ab, 1] && y1 < y3F_Br.ichi[ab, 2] && y1 > y3F_Br.ichi[ab, 4] && y2 <= y3F_Br.ichi[ab, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y3F_Br.ichi[ab, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                //南北追加 ④
                for (int ae = y3F_Br.coun; ae >= 1; ae--)
                {
                    // Case ④: the input reaches from the upper end to the lower end or beyond, so
                    // the row is cleared and coun drops by one; the downward loop keeps the
                    // decrement from cutting rows still to be visited. Only x1 is compared with
                    // column 1; x2 is not checked in any north-south case.
                    if (x1 == y3F_Br.ichi[ae, 1] && y1 >= y3F_Br.ichi[ae, 2] && y2 <= y3F_Br.ichi[ae, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y3F_Br.ichi[ae, 1] = 0;
                        y3F_Br.ichi[ae, 2] = 0;
                        y3F_Br.ichi[ae, 3] = 0;
                        y3F_Br.ichi[ae, 4] = 0;
                        y3F_Br.ichi[ae, 5] = 0;
                        y3F_Br.ichi[ae, 6] = 0;
                        y3F_Br.coun--;
                        Flag.D_check = true;
                    }
                }

                //南北一括
                for (int ah = 1; ah <= 99; ah++)
                {
                    for (int ai = 1; ai <= 99; ai++)
                    {
                        // The north-south table is compacted with the same bounds, tested on its x
                        // in column 1 and its upper y in column 2.
                        if (y3F_Br.ichi[ai, 1] < 72 || y3F_Br.ichi[ai, 1] > 1044 || y3F_Br.ichi[ai, 2] < 36 || y3F_Br.ichi[ai, 2] > 1008)
                        {
                            y3F_Br.ichi[ai, 1] = y3F_Br.ichi[ai + 1, 1];
                            y3F_Br.ichi[ai, 2] = y3F_Br.ichi[ai + 1, 2];
                            y3F_Br.ichi[ai, 3] = y3F_Br.ichi[ai + 1, 3];

                            y3F_Br.ichi[ai, 4] = y3F_Br.ichi[ai + 1, 4];
                            y3F_Br.ichi[ai, 5] = y3F_Br.ichi[ai + 1, 5];
                            y3F_Br.ichi[ai, 6] = y3F_Br.ichi[ai + 1, 6];

                            y3F_Br.ichi[ai + 1, 1] = 0;
                            y3F_Br.ichi[ai + 1, 2] = 0;
                            y3F_Br.ichi[ai + 1, 3] = 0;

                            y3F_Br.ichi[ai + 1, 4] = 0;
                            y3F_Br.ichi[ai + 1, 5] = 0;
                            y3F_Br.ichi[ai + 1, 6] = 0;
                        }
                    }
                }
            }
        }

        //検知
        private void D_inputcheck_3F_Tsuchi(int x1, int y1, int x2, int y2)
        {
            //情報追加時にチェック判定
            if (this.radioButton4.Checked)
            {

                //東西追加 ①
                for (int c = 1; c <= x3F_Tsuchi.coun; c++)
                {
                    // Same four east-west cases as D_inputcheck_3F_Br, on x3F_Tsuchi; nothing is
                    // tested or changed unless radioButton4 is checked.
                    if (x1 > x3F_Tsuchi.ichi[c, 1] && y1 == x3F_Tsuchi.ichi[c, 2] && x1 < x3F_Tsuchi.ichi[c, 3] && x2 < x3F_Tsuchi.ichi[c, 3] && (x1 != x2))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x3F_Tsuchi.ichi[x3F_Tsuchi.coun + 1, 1] = x2;
                        x3F_Tsuchi.ichi[x3F_Tsuchi.coun + 1, 2] = x3F_Tsuchi.ichi[c, 2];
                        x3F_Tsuchi.ichi[x3F_Tsuchi.coun + 1, 3] = x3F_Tsuchi.ichi[c, 3];
                        x3F_Tsuchi.ichi[x3F_Tsuchi.coun + 1, 4] = x3F_Tsuchi.ichi[c, 4];
                        x3F_Tsuchi.ichi[x3F_Tsuchi.coun + 1, 5] = x3F_Tsuchi.ichi[c, 5];
                        x3F_Tsuchi.ichi[x3F_Tsuchi.coun + 1, 6] = x3F_Tsuchi.ichi[c, 6];
                        x3F_Tsuchi.coun++;
                        x3F_Tsuchi.ichi[c, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                //東西追加 ②
                for (int g = 1; g <= x3F_Tsuchi.coun; g++)
                {
                    if (x1 > x3F_Tsuchi.ichi[g, 1] && y1 == x3F_Tsuchi.ichi[g, 2] && x1 < x3F_Tsuchi.ichi[g, 3] && x2 >= x3F_Tsuchi.ichi[g, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x3F_Tsuchi.ichi[g, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                //東西追加 ③
                for (int j = 1; j <= x3F_Tsuchi.coun; j++)
                {
                    // Cases combine in one call: rows 100..300 and 350..500 on one y with input
                    // 250..400 give 100..250 by case ② and 400..500 by this case, with two
                    // messages.
                    if (x1 <= x3F_Tsuchi.ichi[j, 1] && x2 > x3F_Tsuchi.ichi[j, 1] && y1 == x3F_Tsuchi.ichi[j, 2] && x2 < x3F_Tsuchi.ichi[j, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x3F_Tsuchi.ichi[j, 1] = x2;
                        Flag.D_check = true;
                    }
                }
                //東西追加 ④
                for (int n = x3F_Tsuchi.coun; n >= 1; n--)
                {
                    // Rows left by cases ① to ③ in this call end at x1 or start at x2, so none of
                    // them is wholly covered and cleared here.
                    if (x1 <= x3F_Tsuchi.ichi[n, 1] && y1 == x3F_Tsuchi.ichi[n, 2] && x2 >= x3F_Tsuchi.ichi[n, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x3F_Tsuchi.ichi[n, 1] = 0;
                        x3F_Tsuchi.ichi[n, 2] = 0;
                        x3F_Tsuchi.ichi[n, 3] = 0;
                        x3F_Tsuchi.ichi[n, 4] = 0;
                        x3F_Tsuchi.ichi[n, 5] = 0;
                        x3F_Tsuchi.ichi[n, 6] = 0;
                        x3F_Tsuchi.coun--;
                        Flag.D_check = true;
                    }
                }

                //東西一括
                for (int q = 1; q <= 99; q++)
                {
                    for (int r = 1; r <= 99; r++)
                    {
                        // Both tables are compacted on every call, even when no case matched.
                        if (x3F_Tsuchi.ichi[r, 1] < 72 || x3F_Tsuchi.ichi[r, 1] > 1044 || x3F_Tsuchi.ichi[r, 2] < 36 || x3F_Tsuchi.ichi[r, 2] > 1008)
                        {
                            x3F_Tsuchi.ichi[r, 1] = x3F_Tsuchi.ichi[r + 1, 1];
                            x3F_Tsuchi.ichi[r, 2] = x3F_Tsuchi.ichi[r + 1, 2];
                            x3F_Tsuchi.ichi[r, 3] = x3F_Tsuchi.ichi[r + 1, 3];

                            x3F_Tsuchi.ichi[r, 4] = x3F_Tsuchi.ichi[r + 1, 4];
                            x3F_Tsuchi.ichi[r, 5] = x3F_Tsuchi.ichi[r + 1, 5];
                            x3F_Tsuchi.ichi[r, 6] = x3F_Tsuchi.ichi[r + 1, 6];

                            x3F_Tsuchi.ichi[r + 1, 1] = 0;
                            x3F_Tsuchi.ichi[r + 1, 2] = 0;
                            x3F_Tsuchi.ichi[r + 1, 3] = 0;

                            x3F_Tsuchi.ichi[r + 1, 4] = 0;
                            x3F_Tsuchi.ichi[r + 1, 5] = 0;
                            x3F_Tsuchi.ichi[r + 1, 6] = 0;
                        }
                    }
                }

                //南北追加 ①
                for (int v = 1; v <= y3F_Tsuchi.coun; v++)
                {
                    // As in the Br method, the north-south cases see the input as a run along x1
                    // from y1 down to y2.
                    if (x1 == y3F_Tsuchi.ichi[v, 1] && y1 < y3F_Tsuchi.ichi[v, 2] && y1 > y3F_Tsuchi.ichi[v, 4] && y2 > y3F_Tsuchi.ichi[v, 4] && (y1 != y2))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y3F_Tsuchi.ichi[y3F_Tsuchi.coun + 1, 1] = y3F_Tsuchi.ichi[v, 1];
                        y3F_Tsuchi.ichi[y3F_Tsuchi.coun + 1, 2] = y2;
                        y3F_Tsuchi.ichi[y3F_Tsuchi.coun + 1, 3] = y3F_Tsuchi.ichi[v, 3];

                        y3F_Tsuchi.ichi[y3F_Tsuchi.coun + 1, 4] = y3F_Tsuchi.ichi[v, 4];
                        y3F_Tsuchi.ichi[y3F_Tsuchi.coun + 1, 5] = y3F_Tsuchi.ichi[v, 5];
                        y3F_Tsuchi.ichi[y3F_Tsuchi.coun + 1, 6] = y3F_Tsuchi.ichi[v, 6];

                        y3F_Tsuchi.coun++;
                        y3F_Tsuchi.ichi[v, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                //南北追加 ②
                for (int y = 1; y <= y3F_Tsuchi.coun; y++)
                {
                    if (x1 == y3F_Tsuchi.ichi[y, 1] && y1 >= y3F_Tsuchi.ichi[y, 2] && y2 < y3F_Tsuchi.ichi[y, 2] && y2 > y3F_Tsuchi.ichi[y, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y3F_Tsuchi.ichi[y, 2] = y2;
                        Flag.D_check = true;
                    }
                }
                //南北追加 ③
                for (int ab = 1; ab <= y3F_Tsuchi.coun; ab++)
                {
                    if (x1 == y3F_Tsuchi.ichi[ab, 1] && y1 < y3F_Tsuchi.ichi[ab, 2] && y1 > y3F_Tsuchi.ichi[ab, 4] && y2 <= y3F_Tsuchi.ichi[ab, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y3F_Tsuchi.ichi[ab, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                //南北追加 ④
                for (int ae = y3F_Tsuchi.coun; ae >= 1; ae--)
                {
                    // An east-west input (y1 equal to y2) never meets this test, nor cases ② and
                    // ③, when a row's upper end lies above its lower end, so such entries leave
                    // this table as it was.
                    if (x1 == y3F_Tsuchi.ichi[ae, 1] && y1 >= y3F_Tsuchi.ichi[ae, 2] && y2 <= y3F_Tsuchi.ichi[ae, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y3F_Tsuchi.ichi[ae, 1] = 0;
                        y3F_Tsuchi.ichi[ae, 2] = 0;
                        y3F_Tsuchi.ichi[ae, 3] = 0;
                        y3F_Tsuchi.ichi[ae, 4] = 0;
                        y3F_Tsuchi.ichi[ae, 5] = 0;
                        y3F_Tsuchi.ichi[ae, 6] = 0;
                        y3F_Tsuchi.coun--;
                        Flag.D_check = true;
                    }
                }

                //南北一括
                for (int ah = 1; ah <= 99; ah++)
                {
                    for (int ai = 1; ai <= 99; ai++)
                    {
                        if (y3F_Tsuchi.ichi[ai, 1] < 72 || y3F_Tsuchi.ichi[ai, 1] > 1044 || y3F_Tsuchi.ichi[ai, 2] < 36 || y3F_Tsuchi.ichi[ai, 2] > 1008)
                        {
                            y3F_Tsuchi.ichi[ai, 1] = y3F_Tsuchi.ichi[ai + 1, 1];
                            y3F_Tsuchi.ichi[ai, 2] = y3F_Tsuchi.ichi[ai + 1, 2];
                            y3F_Tsuchi.ichi[ai, 3] = y3F_Tsuchi.ichi[ai + 1, 3];

                            y3F_Tsuchi.ichi[ai, 4] = y3F_Tsuchi.ichi[ai + 1, 4];
                            y3F_Tsuchi.ichi[ai, 5] = y3F_Tsuchi.ichi[ai + 1, 5];
                            y3F_Tsuchi.ichi[ai, 6] = y3F_Tsuchi.ichi[ai + 1, 6];

                            y3F_Tsuchi.ichi[ai + 1, 1] = 0;
                            y3F_Tsuchi.ichi[ai + 1, 2] = 0;
                            y3F_Tsuchi.ichi[ai + 1, 3] = 0;

                            y3F_Tsuchi.ichi[ai + 1, 4] = 0;
                            y3F_Tsuchi.ichi[ai + 1, 5] = 0;
                            y3F_Tsuchi.ichi[ai + 1, 6] = 0;
                        }
                    }
                }
            }
        }

        //検知
        private void D_inputcheck_3F_Wall(int x1, int y1, int x2, int y2)
        {
            //情報追加時にチェック判定
            if (this.radioButton2.Checked)
            {

                //東西追加 ①
                for (int c = 1; c <= x3F_Wall.coun; c++)
                {
                    // Runs only while radioButton2 is checked; the steps match the other two
                    // methods, now on x3F_Wall and y3F_Wall.
                    if (x1 > x3F_Wall.ichi[c, 1] && y1 == x3F_Wall.ichi[c, 2] && x1 < x3F_Wall.ichi[c, 3] && x2 < x3F_Wall.ichi[c, 3] && (x1 != x2))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x3F_Wall.ichi[x3F_Wall.coun + 1, 1] = x2;
                        x3F_Wall.ichi[x3F_Wall.coun + 1, 2] = x3F_Wall.ichi[c, 2];
                        x3F_Wall.ichi[x3F_Wall.coun + 1, 3] = x3F_Wall.ichi[c, 3];
                        x3F_Wall.ichi[x3F_Wall.coun + 1, 4] = x3F_Wall.ichi[c, 4];
                        x3F_Wall.ichi[x3F_Wall.coun + 1, 5] = x3F_Wall.ichi[c, 5];
                        x3F_Wall.ichi[x3F_Wall.coun + 1, 6] = x3F_Wall.ichi[c, 6];
                        x3F_Wall.coun++;
                        x3F_Wall.ichi[c, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                //東西追加 ②
                for (int g = 1; g <= x3F_Wall.coun; g++)
                {
                    // Only y1 is compared with column 2 in the east-west cases, so an input is
                    // matched by its starting height and y2 is ignored.
                    if (x1 > x3F_Wall.ichi[g, 1] && y1 == x3F_Wall.ichi[g, 2] && x1 < x3F_Wall.ichi[g, 3] && x2 >= x3F_Wall.ichi[g, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x3F_Wall.ichi[g, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                //東西追加 ③
                for (int j = 1; j <= x3F_Wall.coun; j++)
                {
                    if (x1 <= x3F_Wall.ichi[j, 1] && x2 > x3F_Wall.ichi[j, 1] && y1 == x3F_Wall.ichi[j, 2] && x2 < x3F_Wall.ichi[j, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x3F_Wall.ichi[j, 1] = x2;
                        Flag.D_check = true;
                    }
                }
                //東西追加 ④
                for (int n = x3F_Wall.coun; n >= 1; n--)
                {
                    // A north-south input (x1 equal to x2) cannot meet this test when the row's
                    // start is below its end, since x1 <= start and x2 >= end would need x2 > x1.
                    if (x1 <= x3F_Wall.ichi[n, 1] && y1 == x3F_Wall.ichi[n, 2] && x2 >= x3F_Wall.ichi[n, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x3F_Wall.ichi[n, 1] = 0;
                        x3F_Wall.ichi[n, 2] = 0;
                        x3F_Wall.ichi[n, 3] = 0;
                        x3F_Wall.ichi[n, 4] = 0;
                        x3F_Wall.ichi[n, 5] = 0;
                        x3F_Wall.ichi[n, 6] = 0;
                        x3F_Wall.coun--;
                        Flag.D_check = true;
                    }
                }

                //東西一括
                for (int q = 1; q <= 99; q++)
                {
                    for (int r = 1; r <= 99; r++)
                    {
                        // Rows from 101 upward are never read or moved; row 100 is only pulled
                        // into row 99 when r is 99.
                        if (x3F_Wall.ichi[r, 1] < 72 || x3F_Wall.ichi[r, 1] > 1044 || x3F_Wall.ichi[r, 2] < 36 || x3F_Wall.ichi[r, 2] > 1008)
                        {
                            x3F_Wall.ichi[r, 1] = x3F_Wall.ichi[r + 1, 1];
                            x3F_Wall.ichi[r, 2] = x3F_Wall.ichi[r + 1, 2];
                            x3F_Wall.ichi[r, 3] = x3F_Wall.ichi[r + 1, 3];

                            x3F_Wall.ichi[r, 4] = x3F_Wall.ichi[r + 1, 4];
                            x3F_Wall.ichi[r, 5] = x3F_Wall.ichi[r + 1, 5];
                            x3F_Wall.ichi[r, 6] = x3F_Wall.ichi[r + 1, 6];

                            x3F_Wall.ichi[r + 1, 1] = 0;
                            x3F_Wall.ichi[r + 1, 2] = 0;
                            x3F_Wall.ichi[r + 1, 3] = 0;

                            x3F_Wall.ichi[r + 1, 4] = 0;
                            x3F_Wall.ichi[r + 1, 5] = 0;
                            x3F_Wall.ichi[r + 1, 6] = 0;
                        }
                    }
                }

                //南北追加 ①
                for (int v = 1; v <= y3F_Wall.coun; v++)
                {
                    // Equal endpoints: span 600..200 with input 600..300 fails here, since y1 must
                    // be strictly below 600, and case ② handles it instead, giving 300..200.
                    if (x1 == y3F_Wall.ichi[v, 1] && y1 < y3F_Wall.ichi[v, 2] && y1 > y3F_Wall.ichi[v, 4] && y2 > y3F_Wall.ichi[v, 4] && (y1 != y2))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y3F_Wall.ichi[y3F_Wall.coun + 1, 1] = y3F_Wall.ichi[v, 1];
                        y3F_Wall.ichi[y3F_Wall.coun + 1, 2] = y2;
                        y3F_Wall.ichi[y3F_Wall.coun + 1, 3] = y3F_Wall.ichi[v, 3];

                        y3F_Wall.ichi[y3F_Wall.coun + 1, 4] = y3F_Wall.ichi[v, 4];
                        y3F_Wall.ichi[y3F_Wall.coun + 1, 5] = y3F_Wall.ichi[v, 5];
                        y3F_Wall.ichi[y3F_Wall.coun + 1, 6] = y3F_Wall.ichi[v, 6];

                        y3F_Wall.coun++;
                        y3F_Wall.ichi[v, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                //南北追加 ②
                for (int y = 1; y <= y3F_Wall.coun; y++)
                {
                    if (x1 == y3F_Wall.ichi[y, 1] && y1 >= y3F_Wall.ichi[y, 2] && y2 < y3F_Wall.ichi[y, 2] && y2 > y3F_Wall.ichi[y, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y3F_Wall.ichi[y, 2] = y2;
                        Flag.D_check = true;
                    }
                }
                //南北追加 ③
                for (int ab = 1; ab <= y3F_Wall.coun; ab++)
                {
                    if (x1 == y3F_Wall.ichi[ab, 1] && y1 < y3F_Wall.ichi[ab, 2] && y1 > y3F_Wall.ichi[ab, 4] && y2 <= y3F_Wall.ichi[ab, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y3F_Wall.ichi[ab, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                //南北追加 ④
                for (int ae = y3F_Wall.coun; ae >= 1; ae--)
                {
                    // An input whose ends equal the row's ends, 600..200 on a 600..200 span, is
                    // cleared here rather than trimmed, because both tests allow equality.
                    if (x1 == y3F_Wall.ichi[ae, 1] && y1 >= y3F_Wall.ichi[ae, 2] && y2 <= y3F_Wall.ichi[ae, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y3F_Wall.ichi[ae, 1] = 0;
                        y3F_Wall.ichi[ae, 2] = 0;
                        y3F_Wall.ichi[ae, 3] = 0;
                        y3F_Wall.ichi[ae, 4] = 0;
                        y3F_Wall.ichi[ae, 5] = 0;
                        y3F_Wall.ichi[ae, 6] = 0;
                        y3F_Wall.coun--;
                        Flag.D_check = true;
                    }
                }

                //南北一括
                for (int ah = 1; ah <= 99; ah++)
                {
                    for (int ai = 1; ai <= 99; ai++)
                    {
                        // Shifting keeps the earlier order of the filled rows, so after compaction
                        // they occupy rows 1 to coun when coun matched the filled rows before the
                        // call.
                        if (y3F_Wall.ichi[ai, 1] < 72 || y3F_Wall.ichi[ai, 1] > 1044 || y3F_Wall.ichi[ai, 2] < 36 || y3F_Wall.ichi[ai, 2] > 1008)
                        {
                            y3F_Wall.ichi[ai, 1] = y3F_Wall.ichi[ai + 1, 1];
                            y3F_Wall.ichi[ai, 2] = y3F_Wall.ichi[ai + 1, 2];
                            y3F_Wall.ichi[ai, 3] = y3F_Wall.ichi[ai + 1, 3];

                            y3F_Wall.ichi[ai, 4] = y3F_Wall.ichi[ai + 1, 4];
                            y3F_Wall.ichi[ai, 5] = y3F_Wall.ichi[ai + 1, 5];
                            y3F_Wall.ichi[ai, 6] = y3F_Wall.ichi[ai + 1, 6];

                            y3F_Wall.ichi[ai + 1, 1] = 0;
                            y3F_Wall.ichi[ai + 1, 2] = 0;
                            y3F_Wall.ichi[ai + 1, 3] = 0;

                            y3F_Wall.ichi[ai + 1, 4] = 0;
                            y3F_Wall.ichi[ai + 1, 5] = 0;
                            y3F_Wall.ichi[ai + 1, 6] = 0;
                        }
                    }
                }
            }
        }
    }
}
