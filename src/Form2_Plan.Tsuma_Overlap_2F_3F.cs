/*
 * Keeps two tables of drawn segments per floor free of overlaps, and draws the rubber-band
 * feedback for dragging on pictureBox21. For a new segment from (x1,y1) to (x2,y2), each check
 * method splits, trims or clears any stored horizontal row on the same y and any stored vertical
 * row on the same x. It then packs the surviving rows to the front of the table and recounts coun.
 * The 2F and 3F methods run the same steps on separate tables and share Flag.D_check, which is
 * left true only when nothing overlapped. The drawing helpers convert points to screen coordinates
 * and draw XOR frames or lines, so drawing the same shape twice erases it.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;

namespace Cyvovex
{
    public partial class Form2_Plan : Form
    {
        /// <summary>
        /// Rows 1 to 20 of each table hold one segment each. Horizontal rows keep start x in column
        /// 1, y in column 2 and end x in column 3. Vertical rows keep x in column 1, the larger y
        /// in column 2 and the smaller y in column 4. The tests read a horizontal input as running
        /// from x1 to a larger x2, and a vertical input as running from y1 down to a smaller y2.
        /// </summary>
        private void D_inputcheck_2F_Tsuma(int x1, int y1, int x2, int y2)
        {
            // When radioButton8 is not checked, the tables and Flag.D_check are left untouched.
            if (radioButton8.Checked == true)
            {
                // Every overlap branch below sets this to false, so after the call it is true only
                // if no row was changed.
                Flag.D_check = true;

                // Handles an input lying strictly inside a stored row, which is split in two.
                // Example: stored 100..500 and input 200..300 leave 100..200 in row a and append
                // 300..500. The left piece ends at x1, so the next loop's test x1 < end fails and
                // it is not trimmed again.
                for (int a = 1; a <= 19; a++)
                {
                    if (x1 > x2F_Tsuma.ichi[a, 1] && y1 == x2F_Tsuma.ichi[a, 2] && x1 < x2F_Tsuma.ichi[a, 3] && x2 < x2F_Tsuma.ichi[a, 3] && x1 != x2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The right-hand piece goes to row coun+1 and copies columns 2 and 4 to 8
                        // unchanged. This relies on coun being the packed count left by the
                        // previous call's recount; otherwise a used row could be overwritten.
                        x2F_Tsuma.ichi[x2F_Tsuma.coun + 1, 1] = x2;
                        x2F_Tsuma.ichi[x2F_Tsuma.coun + 1, 2] = x2F_Tsuma.ichi[a, 2];
                        x2F_Tsuma.ichi[x2F_Tsuma.coun + 1, 3] = x2F_Tsuma.ichi[a, 3];
                        x2F_Tsuma.ichi[x2F_Tsuma.coun + 1, 4] = x2F_Tsuma.ichi[a, 4];
                        x2F_Tsuma.ichi[x2F_Tsuma.coun + 1, 5] = x2F_Tsuma.ichi[a, 5];
                        x2F_Tsuma.ichi[x2F_Tsuma.coun + 1, 6] = x2F_Tsuma.ichi[a, 6];
                        x2F_Tsuma.ichi[x2F_Tsuma.coun + 1, 7] = x2F_Tsuma.ichi[a, 7];
                        x2F_Tsuma.ichi[x2F_Tsuma.coun + 1, 8] = x2F_Tsuma.ichi[a, 8];
                        x2F_Tsuma.ichi[a, 3] = x1;
                        Flag.D_check = false;
                    }
                }

                // Input starts inside a stored row and reaches or passes its end, so the stored
                // end is pulled back to x1. Example: stored 100..500 and input 300..600 leave
                // 100..300.
                for (int b = 1; b <= 20; b++)
                {
                    if (x1 > x2F_Tsuma.ichi[b, 1] && y1 == x2F_Tsuma.ichi[b, 2] && x1 < x2F_Tsuma.ichi[b, 3] && x2 >= x2F_Tsuma.ichi[b, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Tsuma.ichi[b, 3] = x1;
                        Flag.D_check = false;
                    }
                }

                // Input starts at or before a stored row's start and ends inside it, so the stored
                // start moves to x2. Example: stored 100..500 and input 50..200 leave 200..500.
                for (int c = 1; c <= 20; c++)
                {
                    if (x1 <= x2F_Tsuma.ichi[c, 1] && x2 > x2F_Tsuma.ichi[c, 1] && y1 == x2F_Tsuma.ichi[c, 2] && x2 < x2F_Tsuma.ichi[c, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Tsuma.ichi[c, 1] = x2;
                        Flag.D_check = false;
                    }
                }

                // Input covers the whole stored row, so the row is zeroed. A zero row fails the
                // range test below and is packed away.
                for (int d = 1; d <= 20; d++)
                {
                    if (x1 <= x2F_Tsuma.ichi[d, 1] && y1 == x2F_Tsuma.ichi[d, 2] && x2 >= x2F_Tsuma.ichi[d, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Tsuma.ichi[d, 1] = 0; x2F_Tsuma.ichi[d, 2] = 0; x2F_Tsuma.ichi[d, 3] = 0; x2F_Tsuma.ichi[d, 4] = 0;
                        x2F_Tsuma.ichi[d, 5] = 0; x2F_Tsuma.ichi[d, 6] = 0; x2F_Tsuma.ichi[d, 7] = 0; x2F_Tsuma.ichi[d, 7] = 0;
                        x2F_Tsuma.ichi[d, 8] = 0;
                        Flag.D_check = false;
                    }
                }


                // Packs used rows to the front. A row counts as used only when column 1 is within
                // 72..1044 and column 2 within 36..1008. A failing row takes the next row's
                // values, and that next row is zeroed. Nineteen passes let a used row climb from
                // row 20 to row 1, so used rows end up at the front in their original order. A
                // nonzero row outside the bounds is overwritten the same way as an empty one.
                for (int e = 1; e <= 19; e++)
                {
                    for (int f = 1; f <= 19; f++)
                    {
                        if (!(x2F_Tsuma.ichi[f, 1] >= 72 && x2F_Tsuma.ichi[f, 1] <= 1044 && x2F_Tsuma.ichi[f, 2] >= 36 && x2F_Tsuma.ichi[f, 2] <= 1008))
                        {
                            x2F_Tsuma.ichi[f, 1] = x2F_Tsuma.ichi[f + 1, 1];
                            x2F_Tsuma.ichi[f, 2] = x2F_Tsuma.ichi[f + 1, 2];
                            x2F_Tsuma.ichi[f, 3] = x2F_Tsuma.ichi[f + 1, 3];
                            x2F_Tsuma.ichi[f, 4] = x2F_Tsuma.ichi[f + 1, 4];
                            x2F_Tsuma.ichi[f, 5] = x2F_Tsuma.ichi[f + 1, 5];
                            x2F_Tsuma.ichi[f, 6] = x2F_Tsuma.ichi[f + 1, 6];
                            x2F_Tsuma.ichi[f, 7] = x2F_Tsuma.ichi[f + 1, 7];
                            x2F_Tsuma.ichi[f, 8] = x2F_Tsuma.ichi[f + 1, 8];
                            x2F_Tsuma.ichi[f + 1, 1] = 0; x2F_Tsuma.ichi[f + 1, 2] = 0; x2F_Tsuma.ichi[f + 1, 3] = 0; x2F_Tsuma.ichi[f + 1, 4] = 0; x2F_Tsuma.ichi[f + 1, 5] = 0;
                            x2F_Tsuma.ichi[f + 1, 6] = 0; x2F_Tsuma.ichi[f + 1, 7] = 0; x2F_Tsuma.ichi[f + 1, 8] = 0;
                        }
                    }
                }
                // Recounts after packing, so coun equals the index of the last used row and coun+1
                // is the free row the next split writes to.
                x2F_Tsuma.coun = 0;
                for (int mouu = 1; mouu <= 20; mouu++)
                {
                    if (x2F_Tsuma.ichi[mouu, 1] > 0)
                    {
                        ++x2F_Tsuma.coun;
                    }
                }

                // Vertical split: the input lies inside a stored span on the same x. Example:
                // stored 100..500 and input 400 down to 200 append 100..200 and leave 400..500 in
                // row g. A horizontal input has y1 equal to y2, which fails every vertical test
                // here. Likewise a vertical input has x1 equal to x2, which fails every horizontal
                // test above.
                for (int g = 1; g <= 19; g++)
                {
                    if (x1 == y2F_Tsuma.ichi[g, 1] && y1 < y2F_Tsuma.ichi[g, 2] && y1 > y2F_Tsuma.ichi[g, 4] && y2 > y2F_Tsuma.ichi[g, 4] && y1 != y2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // Appended at coun+1 as in the horizontal split. The coun it uses is the
                        // vertical table's own count.
                        y2F_Tsuma.ichi[y2F_Tsuma.coun + 1, 1] = y2F_Tsuma.ichi[g, 1];
                        y2F_Tsuma.ichi[y2F_Tsuma.coun + 1, 2] = y2;
                        y2F_Tsuma.ichi[y2F_Tsuma.coun + 1, 3] = y2F_Tsuma.ichi[g, 3];
                        y2F_Tsuma.ichi[y2F_Tsuma.coun + 1, 4] = y2F_Tsuma.ichi[g, 4];
                        y2F_Tsuma.ichi[y2F_Tsuma.coun + 1, 5] = y2F_Tsuma.ichi[g, 5];
                        y2F_Tsuma.ichi[y2F_Tsuma.coun + 1, 6] = y2F_Tsuma.ichi[g, 6];
                        y2F_Tsuma.ichi[y2F_Tsuma.coun + 1, 7] = y2F_Tsuma.ichi[g, 7];
                        y2F_Tsuma.ichi[y2F_Tsuma.coun + 1, 8] = y2F_Tsuma.ichi[g, 8];
                        y2F_Tsuma.ichi[g, 4] = y1;
                        Flag.D_check = false;
                    }
                }

                // Input starts at or above the stored top and ends inside the span, so the top
                // drops to y2. Example: stored 100..500 and input 600 down to 300 leave 100..300.
                for (int h = 1; h <= 20; h++)
                {
                    if (x1 == y2F_Tsuma.ichi[h, 1] && y1 >= y2F_Tsuma.ichi[h, 2] && y2 < y2F_Tsuma.ichi[h, 2] && y2 > y2F_Tsuma.ichi[h, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Tsuma.ichi[h, 2] = y2;
                        Flag.D_check = false;
                    }
                }

                // Input starts inside the span and ends at or below its bottom, so the bottom
                // rises to y1. Example: stored 100..500 and input 300 down to 50 leave 300..500.
                for (int i = 1; i <= 20; i++)
                {
                    if (x1 == y2F_Tsuma.ichi[i, 1] && y1 < y2F_Tsuma.ichi[i, 2] && y1 > y2F_Tsuma.ichi[i, 4] && y2 <= y2F_Tsuma.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Tsuma.ichi[i, 4] = y1;
                        Flag.D_check = false;
                    }
                }

                // Input covers the whole stored span, so the row is cleared and packed away below.
                for (int j = 1; j <= 20; j++)
                {
                    if (x1 == y2F_Tsuma.ichi[j, 1] && y1 >= y2F_Tsuma.ichi[j, 2] && y2 <= y2F_Tsuma.ichi[j, 4])
                    {
                        MessageBox.Show("入力が重複しています！\n既入力部分をカットします！");
                        y2F_Tsuma.ichi[j, 1] = 0; y2F_Tsuma.ichi[j, 2] = 0; y2F_Tsuma.ichi[j, 3] = 0; y2F_Tsuma.ichi[j, 4] = 0; y2F_Tsuma.ichi[j, 5] = 0;
                        y2F_Tsuma.ichi[j, 6] = 0; y2F_Tsuma.ichi[j, 7] = 0; y2F_Tsuma.ichi[j, 8] = 0;
                        Flag.D_check = false;
                    }
                }

                // Same packing as for the horizontal table, using the same bounds on columns 1 and
                // 2.
                for (int k = 1; k <= 19; k++)
                {
                    for (int l = 1; l <= 19; l++)
                    {
                        if (!(y2F_Tsuma.ichi[l, 1] >= 72 && y2F_Tsuma.ichi[l, 1] <= 1044 && y2F_Tsuma.ichi[l, 2] >= 36 && y2F_Tsuma.ichi[l, 2] <= 1008))
                        {
                            y2F_Tsuma.ichi[l, 1] = y2F_Tsuma.ichi[l + 1, 1];
                            y2F_Tsuma.ichi[l, 2] = y2F_Tsuma.ichi[l + 1, 2];
                            y2F_Tsuma.ichi[l, 3] = y2F_Tsuma.ichi[l + 1, 3];
                            y2F_Tsuma.ichi[l, 4] = y2F_Tsuma.ichi[l + 1, 4];
                            y2F_Tsuma.ichi[l, 5] = y2F_Tsuma.ichi[l + 1, 5];
                            y2F_Tsuma.ichi[l, 6] = y2F_Tsuma.ichi[l + 1, 6];
                            y2F_Tsuma.ichi[l, 7] = y2F_Tsuma.ichi[l + 1, 7];
                            y2F_Tsuma.ichi[l, 8] = y2F_Tsuma.ichi[l + 1, 8];
                            y2F_Tsuma.ichi[l + 1, 1] = 0; y2F_Tsuma.ichi[l + 1, 2] = 0; y2F_Tsuma.ichi[l + 1, 3] = 0; y2F_Tsuma.ichi[l + 1, 4] = 0; y2F_Tsuma.ichi[l + 1, 5] = 0;
                            y2F_Tsuma.ichi[l + 1, 6] = 0; y2F_Tsuma.ichi[l + 1, 7] = 0; y2F_Tsuma.ichi[l + 1, 8] = 0;
                        }
                    }
                }
                // Restores coun as the count of packed vertical rows, ready for the next split.
                y2F_Tsuma.coun = 0;
                for (int me = 1; me <= 20; me++)
                {
                    if (y2F_Tsuma.ichi[me, 1] > 0)
                    {
                        ++y2F_Tsuma.coun;
                    }
                }
            }
        }
        // ラバーバンド描写メソッド
        private void DrawRubberRect_8(Point pt1, Point pt2)
        {
            // DrawReversibleFrame works in screen coordinates, so both drag points are converted
            // from pictureBox21's client coordinates.
            pt1 = pictureBox21.PointToScreen(pt1); // 引数で指定した値をスクリーン座標に変換する
            pt2 = pictureBox21.PointToScreen(pt2);
            Rectangle rect = new Rectangle(); // 四角を表すRectangleのインスタンスを生成
            // The four branches choose the top-left corner for each drag direction. Example: pt1
            // (50,80) and pt2 (20,30) take the last branch, giving X=20, Y=30, width 30 and height
            // 50. When the points share an X or a Y, no branch applies, X and Y stay 0 and the
            // width or height is 0.
            if (pt1.X < pt2.X && pt1.Y > pt2.Y) // 左下から右上に引く時
            {
                rect.X = pt1.X; // 引数のpt1のx座標
                rect.Y = pt2.Y; // 引数のpt2のy座標
            }
            if (pt1.X > pt2.X && pt1.Y < pt2.Y) // 右上から左下に引く時
            {
                rect.X = pt2.X; // 座標変更
                rect.Y = pt1.Y;
            }
            if (pt1.X < pt2.X && pt1.Y < pt2.Y) // 左上から右下に引く時
            {
                rect.X = pt1.X;
                rect.Y = pt1.Y;
            }
            if (pt1.X > pt2.X && pt1.Y > pt2.Y) // 右下から左上に引く時
            {
                rect.X = pt2.X;
                rect.Y = pt2.Y;
            }
            // The frame is drawn by inverting screen pixels, so drawing the same rectangle again
            // restores the screen. A caller erases the old band by redrawing it with the old
            // points before drawing the new one.
            rect.Width = Math.Abs(pt1.X - pt2.X); // 四角の横幅
            rect.Height = Math.Abs(pt1.Y - pt2.Y); // 四角の高さ
                                                   // Rectangleクラスメソッド(四角, 色, 枠のスタイル)
            ControlPaint.DrawReversibleFrame(rect, Color.Cyan, FrameStyle.Thick);
        }

        // ラバーバンド描写メソッド
        private void DrawRubberLine_8(Point pt1, Point pt2)
        {
            // Converts both points to screen coordinates and draws an inverted line, which a
            // second call with the same points erases.
            pt1 = pictureBox21.PointToScreen(pt1);
            pt2 = pictureBox21.PointToScreen(pt2);
            ControlPaint.DrawReversibleLine(pt1, pt2, Color.Cyan);
        }

        // 3F用経路検査メソッド
        private void D_inputcheck_3F_Tsuma(int x1, int y1, int x2, int y2)
        {
            // Runs the same steps as the 2F check on the x3F_Tsuma and y3F_Tsuma tables. It resets
            // the shared Flag.D_check too, so when both checks run, the flag reflects only the
            // later one.
            if (radioButton8.Checked == true)
            {
                Flag.D_check = true;

                // Splits a stored 3F horizontal row that strictly contains the input, keeping the
                // left piece in row a.
                for (int a = 1; a <= 19; a++)
                {
                    if (x1 > x3F_Tsuma.ichi[a, 1] && y1 == x3F_Tsuma.ichi[a, 2] && x1 < x3F_Tsuma.ichi[a, 3] && x2 < x3F_Tsuma.ichi[a, 3] && x1 != x2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The right piece is appended at the 3F table's coun+1, which relies on
                        // that count being packed and current.
                        x3F_Tsuma.ichi[x3F_Tsuma.coun + 1, 1] = x2;
                        x3F_Tsuma.ichi[x3F_Tsuma.coun + 1, 2] = x3F_Tsuma.ichi[a, 2];
                        x3F_Tsuma.ichi[x3F_Tsuma.coun + 1, 3] = x3F_Tsuma.ichi[a, 3];
                        x3F_Tsuma.ichi[x3F_Tsuma.coun + 1, 4] = x3F_Tsuma.ichi[a, 4];
                        x3F_Tsuma.ichi[x3F_Tsuma.coun + 1, 5] = x3F_Tsuma.ichi[a, 5];
                        x3F_Tsuma.ichi[x3F_Tsuma.coun + 1, 6] = x3F_Tsuma.ichi[a, 6];
                        x3F_Tsuma.ichi[x3F_Tsuma.coun + 1, 7] = x3F_Tsuma.ichi[a, 7];
                        x3F_Tsuma.ichi[x3F_Tsuma.coun + 1, 8] = x3F_Tsuma.ichi[a, 8];
                        x3F_Tsuma.ichi[a, 3] = x1;
                        Flag.D_check = false;
                    }
                }

                // Pulls a stored end back to x1 when the input starts inside the row and runs past
                // its end.
                for (int b = 1; b <= 20; b++)
                {
                    if (x1 > x3F_Tsuma.ichi[b, 1] && y1 == x3F_Tsuma.ichi[b, 2] && x1 < x3F_Tsuma.ichi[b, 3] && x2 >= x3F_Tsuma.ichi[b, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x3F_Tsuma.ichi[b, 3] = x1;
                        Flag.D_check = false;
                    }
                }

                // Moves a stored start to x2 when the input begins at or before it and ends inside
                // the row.
                for (int c = 1; c <= 20; c++)
                {
                    if (x1 <= x3F_Tsuma.ichi[c, 1] && x2 > x3F_Tsuma.ichi[c, 1] && y1 == x3F_Tsuma.ichi[c, 2] && x2 < x3F_Tsuma.ichi[c, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x3F_Tsuma.ichi[c, 1] = x2;
                        Flag.D_check = false;
                    }
                }

                // Zeros a stored row that the input covers completely.
                for (int d = 1; d <= 20; d++)
                {
                    if (x1 <= x3F_Tsuma.ichi[d, 1] && y1 == x3F_Tsuma.ichi[d, 2] && x2 >= x3F_Tsuma.ichi[d, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x3F_Tsuma.ichi[d, 1] = 0; x3F_Tsuma.ichi[d, 2] = 0; x3F_Tsuma.ichi[d, 3] = 0; x3F_Tsuma.ichi[d, 4] = 0;
                        x3F_Tsuma.ichi[d, 5] = 0; x3F_Tsuma.ichi[d, 6] = 0; x3F_Tsuma.ichi[d, 7] = 0; x3F_Tsuma.ichi[d, 8] = 0;
                        Flag.D_check = false;
                    }
                }

                // Packs rows within the 72..1044 and 36..1008 bounds to the front, as in the 2F
                // table.
                for (int e = 1; e <= 19; e++)
                {
                    for (int f = 1; f <= 19; f++)
                    {
                        if (!(x3F_Tsuma.ichi[f, 1] >= 72 && x3F_Tsuma.ichi[f, 1] <= 1044 && x3F_Tsuma.ichi[f, 2] >= 36 && x3F_Tsuma.ichi[f, 2] <= 1008))
                        {
                            x3F_Tsuma.ichi[f, 1] = x3F_Tsuma.ichi[f + 1, 1];
                            x3F_Tsuma.ichi[f, 2] = x3F_Tsuma.ichi[f + 1, 2];
                            x3F_Tsuma.ichi[f, 3] = x3F_Tsuma.ichi[f + 1, 3];
                            x3F_Tsuma.ichi[f, 4] = x3F_Tsuma.ichi[f + 1, 4];
                            x3F_Tsuma.ichi[f, 5] = x3F_Tsuma.ichi[f + 1, 5];
                            x3F_Tsuma.ichi[f, 6] = x3F_Tsuma.ichi[f + 1, 6];
                            x3F_Tsuma.ichi[f, 7] = x3F_Tsuma.ichi[f + 1, 7];
                            x3F_Tsuma.ichi[f, 8] = x3F_Tsuma.ichi[f + 1, 8];
                            x3F_Tsuma.ichi[f + 1, 1] = 0; x3F_Tsuma.ichi[f + 1, 2] = 0; x3F_Tsuma.ichi[f + 1, 3] = 0; x3F_Tsuma.ichi[f + 1, 4] = 0;
                            x3F_Tsuma.ichi[f + 1, 5] = 0; x3F_Tsuma.ichi[f + 1, 6] = 0; x3F_Tsuma.ichi[f + 1, 7] = 0; x3F_Tsuma.ichi[f + 1, 8] = 0;
                        }
                    }
                }
                // Recount after packing, so coun+1 is the first free 3F horizontal row.
                x3F_Tsuma.coun = 0;
                for (int mouu = 1; mouu <= 20; mouu++)
                {
                    if (x3F_Tsuma.ichi[mouu, 1] > 0)
                    {
                        ++x3F_Tsuma.coun;
                    }
                }

                // Splits a stored 3F vertical span on x1 that strictly contains the input,
                // appending the lower piece and keeping the upper piece in row g.
                for (int g = 1; g <= 19; g++)
                {
                    if (x1 == y3F_Tsuma.ichi[g, 1] && y1 < y3F_Tsuma.ichi[g, 2] && y1 > y3F_Tsuma.ichi[g, 4] && y2 > y3F_Tsuma.ichi[g, 4] && y1 != y2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y3F_Tsuma.ichi[y3F_Tsuma.coun + 1, 1] = y3F_Tsuma.ichi[g, 1];
                        y3F_Tsuma.ichi[y3F_Tsuma.coun + 1, 2] = y2;
                        y3F_Tsuma.ichi[y3F_Tsuma.coun + 1, 3] = y3F_Tsuma.ichi[g, 3];
                        y3F_Tsuma.ichi[y3F_Tsuma.coun + 1, 4] = y3F_Tsuma.ichi[g, 4];
                        y3F_Tsuma.ichi[y3F_Tsuma.coun + 1, 5] = y3F_Tsuma.ichi[g, 5];
                        y3F_Tsuma.ichi[y3F_Tsuma.coun + 1, 6] = y3F_Tsuma.ichi[g, 6];
                        y3F_Tsuma.ichi[y3F_Tsuma.coun + 1, 7] = y3F_Tsuma.ichi[g, 7];
                        y3F_Tsuma.ichi[y3F_Tsuma.coun + 1, 8] = y3F_Tsuma.ichi[g, 8];
                        y3F_Tsuma.ichi[g, 4] = y1;
                        Flag.D_check = false;
                    }
                }

                // Lowers the stored top to y2 when the input starts at or above it and ends inside
                // the span.
                for (int h = 1; h <= 20; h++)
                {
                    if (x1 == y3F_Tsuma.ichi[h, 1] && y1 >= y3F_Tsuma.ichi[h, 2] && y2 < y3F_Tsuma.ichi[h, 2] && y2 > y3F_Tsuma.ichi[h, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y3F_Tsuma.ichi[h, 2] = y2;
                        Flag.D_check = false;
                    }
                }

                // Raises the stored bottom to y1 when the input starts inside the span and ends at
                // or below it.
                for (int i = 1; i <= 20; i++)
                {
                    if (x1 == y3F_Tsuma.ichi[i, 1] && y1 < y3F_Tsuma.ichi[i, 2] && y1 > y3F_Tsuma.ichi[i, 4] && y2 <= y3F_Tsuma.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y3F_Tsuma.ichi[i, 4] = y1;
                        Flag.D_check = false;
                    }
                }

                // Clears a stored vertical row that the input covers completely.
                for (int j = 1; j <= 20; j++)
                {
                    if (x1 == y3F_Tsuma.ichi[j, 1] && y1 >= y3F_Tsuma.ichi[j, 2] && y2 <= y3F_Tsuma.ichi[j, 4])
                    {
                        MessageBox.Show("入力が重複しています！\n既入力部分をカットします！");
                        y3F_Tsuma.ichi[j, 1] = 0; y3F_Tsuma.ichi[j, 2] = 0; y3F_Tsuma.ichi[j, 3] = 0; y3F_Tsuma.ichi[j, 4] = 0; y3F_Tsuma.ichi[j, 5] = 0;
                        y3F_Tsuma.ichi[j, 6] = 0; y3F_Tsuma.ichi[j, 7] = 0; y3F_Tsuma.ichi[j, 8] = 0;
                        Flag.D_check = false;
                    }
                }

                // Same packing pass for the 3F vertical table.
                for (int k = 1; k <= 19; k++)
                {
                    for (int l = 1; l <= 19; l++)
                    {
                        if (!(y3F_Tsuma.ichi[l, 1] >= 72 && y3F_Tsuma.ichi[l, 1] <= 1044 && y3F_Tsuma.ichi[l, 2] >= 36 && y3F_Tsuma.ichi[l, 2] <= 1008))
                        {
                            y3F_Tsuma.ichi[l, 1] = y3F_Tsuma.ichi[l + 1, 1];
                            y3F_Tsuma.ichi[l, 2] = y3F_Tsuma.ichi[l + 1, 2];
                            y3F_Tsuma.ichi[l, 3] = y3F_Tsuma.ichi[l + 1, 3];
                            y3F_Tsuma.ichi[l, 4] = y3F_Tsuma.ichi[l + 1, 4];
                            y3F_Tsuma.ichi[l, 5] = y3F_Tsuma.ichi[l + 1, 5];
                            y3F_Tsuma.ichi[l, 6] = y3F_Tsuma.ichi[l + 1, 6];
                            y3F_Tsuma.ichi[l, 7] = y3F_Tsuma.ichi[l + 1, 7];
                            y3F_Tsuma.ichi[l, 8] = y3F_Tsuma.ichi[l + 1, 8];
                            y3F_Tsuma.ichi[l + 1, 1] = 0; y3F_Tsuma.ichi[l + 1, 2] = 0; y3F_Tsuma.ichi[l + 1, 3] = 0; y3F_Tsuma.ichi[l + 1, 4] = 0; y3F_Tsuma.ichi[l + 1, 5] = 0;
                            y3F_Tsuma.ichi[l + 1, 6] = 0; y3F_Tsuma.ichi[l + 1, 7] = 0; y3F_Tsuma.ichi[l + 1, 8] = 0;
                        }
                    }
                }
                // Recount so later 3F vertical splits append after the last used row.
                y3F_Tsuma.coun = 0;
                for (int me = 1; me <= 20; me++)
                {
                    if (y3F_Tsuma.ichi[me, 1] > 0)
                    {
                        ++y3F_Tsuma.coun;
                    }
                }
            }
        }

        /// <summary>
        /// Same corner choice and inverted frame as DrawRubberRect_8, also converting from
        /// pictureBox21's coordinates.
        /// </summary>
        private void DrawRubberRect_9(Point pt1, Point pt2)
        {
            pt1 = pictureBox21.PointToScreen(pt1); // 引数で指定した値をスクリーン座標に変換する
            pt2 = pictureBox21.PointToScreen(pt2);
            Rectangle rect = new Rectangle(); // 四角を表すRectangleのインスタンスを生成
            if (pt1.X < pt2.X && pt1.Y > pt2.Y) // 左下から右上に引く時
            {
                rect.X = pt1.X; // 引数のpt1のx座標
                rect.Y = pt2.Y; // 引数のpt2のy座標
            }
            if (pt1.X > pt2.X && pt1.Y < pt2.Y) // 右上から左下に引く時
            {
                rect.X = pt2.X; // 座標変更
                rect.Y = pt1.Y;
            }
            if (pt1.X < pt2.X && pt1.Y < pt2.Y) // 左上から右下に引く時
            {
                rect.X = pt1.X;
                rect.Y = pt1.Y;
            }
            if (pt1.X > pt2.X && pt1.Y > pt2.Y) // 右下から左上に引く時
            {
                rect.X = pt2.X;
                rect.Y = pt2.Y;
            }
            rect.Width = Math.Abs(pt1.X - pt2.X); // 四角の横幅
            rect.Height = Math.Abs(pt1.Y - pt2.Y); // 四角の高さ
                                                   // Rectangleクラスメソッド(四角, 色, 枠のスタイル)
            ControlPaint.DrawReversibleFrame(rect, Color.Cyan, FrameStyle.Thick);
        }

        /// <summary>
        /// Same as DrawRubberLine_8, also converting from pictureBox21's coordinates, so redrawing
        /// a line with the same points erases it.
        /// </summary>
        private void DrawRubberLine_9(Point pt1, Point pt2)
        {
            pt1 = pictureBox21.PointToScreen(pt1);
            pt2 = pictureBox21.PointToScreen(pt2);
            ControlPaint.DrawReversibleLine(pt1, pt2, Color.Cyan);
        }
    }
}
