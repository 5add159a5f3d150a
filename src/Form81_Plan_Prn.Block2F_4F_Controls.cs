/*
 * Draws the "structural block" pages for floors 2, 3 and 4, and holds the form's Dispose and
 * designer-built layout. Each PrintPage handler checks the shared page counter P_1 and checkBox3.
 * When P_1 equals its own page (12, 13 or 14) and the box is checked, it draws a header, a 28×28
 * dotted grid with X/Y labels, one red crossed rectangle per entry of that floor's block list, and
 * a one-entry legend. It then increments P_1 and clears HasMorePages when the counter passes its
 * page. InitializeComponent creates the check boxes and buttons and wires each printDocumentN to
 * its handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;

namespace Cyvovex
{
    /// <summary>
    /// キープラン表
    /// </summary>
    public partial class Form81_Plan_Prn : System.Windows.Forms.Form
    {

        //設計ブロック
        private void printDocument12_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //チェックが無い場合、印刷しない
            if (P_1 == 12 && checkBox3.Checked == false)
            {
                // Unchecked box: the page is skipped by advancing the counter here. The counter is
                // advanced again after the drawing block, so a call that starts at 12 leaves P_1
                // at 14.
                P_1++;
            }

            // Drawing happens only when this handler's page number matches P_1. If P_1 holds any
            // other value on entry, nothing is drawn and the counter is simply advanced at the
            // end.
            if (P_1 == 12 && checkBox3.Checked == true)
            {
                // p1 is the thin dotted pen for grid lines. p3 is the 3-wide red pen used for
                // every block outline, its diagonals and the legend sample.
                Pen p1 = new
                   System.Drawing.Pen(System.Drawing.Color.Black, 1);
                p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                Pen p2 = new
                   System.Drawing.Pen(System.Drawing.Color.Navy, 3);

                Pen p3 = new
                   System.Drawing.Pen(System.Drawing.Color.Red, 3);

                //フォント
                Font printFont70 = new Font("MS Pゴシック", 9);

                //フォント
                Font printFont7 = new Font("MS Pゴシック", 7);

                //フォント
                Font printFont11 = new Font("MS Pゴシック", 11);

                //フォント
                Font printFont6 = new Font("MS Pゴシック", 6);

                //ブラシ
                SolidBrush b1 = new SolidBrush(Color.Black);
                SolidBrush b2 = new SolidBrush(Color.Black);
                SolidBrush b3 = new SolidBrush(Color.Silver);
                SolidBrush b5 = new SolidBrush(Color.White);

                //文字数
                int mozi_T2 = 18;
                // mozi_T33 puts the program label at x=40, and ×17 gives x=680 for the sheet
                // number. mozi_T2 × 2 gives y=36 for the title row.
                int mozi_T33 = 40;

                //データを印刷する
                e.Graphics.DrawString("杢基礎3.0", printFont7, b1, mozi_T33, 0);

                //計画名
                e.Graphics.DrawString("計画名:" + F1.Ippan[3], printFont7, b1, 100, 0);

                //日づけ
                System.DateTime DT = System.DateTime.Now;
                // DateTime.ToString() uses the current culture's default format, so the printed
                // date and time text depends on machine settings.
                e.Graphics.DrawString(DT.ToString(), printFont7, b1, 240, 0);

                e.Graphics.DrawString("2階の構造ブロック", printFont70, b1, 100, mozi_T2*2);
                
                //計画名
                e.Graphics.DrawString("（計画名" + "　　" + F1.Ippan[3] + "　　　）", printFont70, b1, 230, mozi_T2 * 2);

                // Sheet number printed at the top right (x=680, y=36). The floor-3 and floor-4
                // pages use the next numbers in the series.
                e.Graphics.DrawString("（ 　6-3　 )", printFont70, b1, mozi_T33 * 17, mozi_T2 * 2);

                for (int i1 = 0; i1 <= 27; i1++) //NO
                {
                    e.Graphics.DrawLine(p1, 92, (96) + 24 * i1, 744, (96) + 24 * i1); //横線
                }
                for (int i1 = 0; i1 <= 27; i1++)
                {
                    e.Graphics.DrawLine(p1, (96) + 24 * i1, 92, (96) + 24 * i1, 744); //縦線
                }
                for (int i1 = 0; i1 <= 27; i1++)
                {
                    // X labels sit above the grid at y=80. Each is offset 6 left of its line
                    // (90+24i) so the text roughly centres on it.
                    e.Graphics.DrawString("X" + i1.ToString(), printFont7, b1, 90 + 24 * i1, 80);
                }
                for (int i1 = 0; i1 <= 27; i1++)
                {
                    // Y numbering runs upward: Y0 is drawn at 738, beside the bottom line at 744,
                    // and Y27 at 738−648=90, beside the top line at 96.
                    e.Graphics.DrawString("Y" + i1.ToString(), printFont7, b1, 68, 738-i1*24);
                }


                //四角
                for (int i1 = 1; i1 <= F2_Block_1.coun; i1++)
                {
                    // Blocks are read from index 1 through coun inclusive. Columns 1–4 hold the
                    // two corner points (x1, y1, x2, y2). A coun of 0 or less draws no blocks.
                    x001 = F2_Block_1.ichi[i1, 1];
                    y001 = F2_Block_1.ichi[i1, 2];
                    x002 = F2_Block_1.ichi[i1, 3];
                    y002 = F2_Block_1.ichi[i1, 4];
                    //描画座標
                    x01 = (int)(Math.Floor((x001-72) * 0.667 + 0.5)) + 96;
                    // y is anchored at the bottom line: source 1008 maps to 744. Example:
                    // 972→744−floor(24.012+0.5)=720, one cell up. Smaller source y therefore
                    // prints higher on the page.
                    y01 = 744 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));
                    x02 = (int)(Math.Floor((x002-72) * 0.667 + 0.5)) + 96;
                    y02 = 744 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));
                    //左上・右下に基づいた矩形を書く
                    Rectangle wk;
                    wk = new Rectangle();
                    // The four branches pick the top-left corner whichever diagonal the two points
                    // describe. Point 1 can be bottom-left, top-right, top-left or bottom-right.
                    if (x01 < x02 && y01 > y02) //①正
                    {
                        {
                            wk.X = x01;
                            wk.Y = y02;
                        }
                    }
                    if (x01 > x02 && y01 < y02) //③
                    {
                        {
                            wk.X = x02;
                            wk.Y = y01;
                        }
                    }
                    if (x01 < x02 && y01 < y02) //④
                    {
                        {
                            wk.X = x01;
                            wk.Y = y01;
                        }
                    }
                    if (x01 > x02 && y01 > y02) //⑥
                    {
                        {
                            wk.X = x02;
                            wk.Y = y02;
                        }
                    }
                    // Size comes from the absolute differences, so corner order does not matter.
                    // If the points share an x or a y, no branch above matches and X/Y stay 0. A
                    // zero-size rectangle is then drawn at the page origin, while the diagonals
                    // still use the raw points.
                    wk.Width = Math.Abs(x01 - x02); //幅
                    wk.Height = Math.Abs(y01 - y02); //高さ
                    Point pt1 = new Point(wk.X+2, wk.Y+2);//点
                    Point pt2 = new Point(wk.X+8, wk.Y+2);//点
                    // Each block prints as its outline plus both diagonals, an X through the box.
                    // The diagonals use the unsorted corners, which join the same corners in any
                    // orientation.
                    e.Graphics.DrawRectangle(p3, wk.X, wk.Y, wk.Width, wk.Height);
                    e.Graphics.DrawLine(p3, x01, y01, x02, y02);
                    e.Graphics.DrawLine(p3, x01, y02, x02, y01);
                }

                //凡例
                using (Font font_8 = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    e.Graphics.DrawString("凡例", printFont7, b1, 96, 792); //注
                    // The legend sample uses fixed corners (96,816)–(132,852), which take the
                    // top-left branch. This gives a 36×36 box with an X, matching the block style
                    // below the grid.
                    x01 = 96;
                    y01 = 816;
                    x02 = 132;
                    y02 = 852;

                    //左上・右下に基づいた矩形を書く
                    Rectangle wk;
                    wk = new Rectangle();
                    if (x01 < x02 && y01 > y02) //①正
                    {
                        {
                            wk.X = x01;
                            wk.Y = y02;
                        }
                    }
                    if (x01 > x02 && y01 < y02) //③
                    {
                        {
                            wk.X = x02;
                            wk.Y = y01;
                        }
                    }
                    if (x01 < x02 && y01 < y02) //④
                    {
                        {
                            wk.X = x01;
                            wk.Y = y01;
                        }
                    }
                    if (x01 > x02 && y01 > y02) //⑥
                    {
                        {
                            wk.X = x02;
                            wk.Y = y02;
                        }
                    }
                    wk.Width = Math.Abs(x01 - x02); //幅
                    wk.Height = Math.Abs(y01 - y02); //高さ
                    Point pt1 = new Point(wk.X + 2, wk.Y + 2);//点
                    e.Graphics.DrawRectangle(p3, wk.X, wk.Y, wk.Width, wk.Height);
                    e.Graphics.DrawLine(p3, x01, y01, x02, y02);
                    e.Graphics.DrawLine(p3, x01, y02, x02, y01);
                    // Caption placed to the right of the sample box, at x=156 on the box's top
                    // edge.
                    e.Graphics.DrawString("2階構造ブロックを示す。", printFont7, b1, 156, 816); //注
                }
            }
            // Advancing after drawing moves the counter to the next handler's page. The same P_1
            // is shared by every printDocumentN handler.
            P_1++;
            // Stops the print job once the counter has passed page 12. After an unchecked skip the
            // counter is already 14, so this branch is not taken.
            if (P_1 == 13)
            {
                e.HasMorePages = false;
            }
        }

        //設計ブロック
        private void printDocument13_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //チェックが無い場合、印刷しない
            if (P_1 == 13 && checkBox3.Checked == false)
            {
                // Same skip as the floor-2 page: without checkBox3, P_1 goes from 13 here and
                // again at the end, reaching 15.
                P_1++;
            }

            // Runs only when P_1 is exactly 13 on entry with the box checked. Layout and scaling
            // are identical to the floor-2 page; only the title, sheet number and block source
            // differ.
            if (P_1 == 13 && checkBox3.Checked == true)
            {
                Pen p1 = new
                   System.Drawing.Pen(System.Drawing.Color.Black, 1);
                p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                Pen p2 = new
                   System.Drawing.Pen(System.Drawing.Color.Navy, 3);

                Pen p3 = new
                   System.Drawing.Pen(System.Drawing.Color.Red, 3);

                //フォント
                Font printFont70 = new Font("MS Pゴシック", 9);

                //フォント
                Font printFont7 = new Font("MS Pゴシック", 7);

                //フォント
                Font printFont11 = new Font("MS Pゴシック", 11);

                //フォント
                Font printFont6 = new Font("MS Pゴシック", 6);

                //ブラシ
                SolidBrush b1 = new SolidBrush(Color.Black);
                SolidBrush b2 = new SolidBrush(Color.Black);
                SolidBrush b3 = new SolidBrush(Color.Silver);
                SolidBrush b5 = new SolidBrush(Color.White);

                //文字数
                int mozi_T2 = 18;
                int mozi_T33 = 40;

                //データを印刷する
                e.Graphics.DrawString("杢基礎3.0", printFont7, b1, mozi_T33, 0);

                //計画名
                e.Graphics.DrawString("計画名:" + F1.Ippan[3], printFont7, b1, 100, 0);

                //日づけ
                System.DateTime DT = System.DateTime.Now;
                e.Graphics.DrawString(DT.ToString(), printFont7, b1, 240, 0);

                // Title for the floor-3 block page, in the same row (y=36) as the plan name and
                // sheet number.
                e.Graphics.DrawString("3階の構造ブロック", printFont70, b1, 100, mozi_T2*2);

                //計画名
                e.Graphics.DrawString("（計画名" + "　　" + F1.Ippan[3] + "　　　）", printFont70, b1, 230, mozi_T2 * 2);

                // Sheet number follows the floor-2 page in the same series.
                e.Graphics.DrawString("（ 　6-4　 )", printFont70, b1, mozi_T33 * 17, mozi_T2 * 2);

                for (int i1 = 0; i1 <= 27; i1++) //NO
                {
                    e.Graphics.DrawLine(p1, 92, (96) + 24 * i1, 744, (96) + 24 * i1); //横線
                }
                for (int i1 = 0; i1 <= 27; i1++)
                {
                    e.Graphics.DrawLine(p1, (96) + 24 * i1, 92, (96) + 24 * i1, 744); //縦線
                }
                for (int i1 = 0; i1 <= 27; i1++)
                {
                    e.Graphics.DrawString("X" + i1.ToString(), printFont7, b1, 90 + 24 * i1, 80);
                }
                for (int i1 = 0; i1 <= 27; i1++)
                {
                    e.Graphics.DrawString("Y" + i1.ToString(), printFont7, b1, 68, 738-i1*24);
                }


                //四角
                for (int i1 = 1; i1 <= F3_Block_1.coun; i1++)
                {
                    // Floor-3 blocks come from F3_Block_1, again 1-based through coun inclusive,
                    // with corners in columns 1–4.
                    x001 = F3_Block_1.ichi[i1, 1];
                    y001 = F3_Block_1.ichi[i1, 2];
                    x002 = F3_Block_1.ichi[i1, 3];
                    y002 = F3_Block_1.ichi[i1, 4];
                    //描画座標
                    x01 = (int)(Math.Floor((x001-72) * 0.667 + 0.5)) + 96;
                    // Same mapping as the floor-2 page. Example: source y 1008→744 and x 72→96
                    // land on the grid's bottom-left corner.
                    y01 = 744 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));
                    x02 = (int)(Math.Floor((x002-72) * 0.667 + 0.5)) + 96;
                    y02 = 744 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));
                    //左上・右下に基づいた矩形を書く
                    Rectangle wk;
                    wk = new Rectangle();
                    if (x01 < x02 && y01 > y02) //①正
                    {
                        {
                            wk.X = x01;
                            wk.Y = y02;
                        }
                    }
                    if (x01 > x02 && y01 < y02) //③
                    {
                        {
                            wk.X = x02;
                            wk.Y = y01;
                        }
                    }
                    if (x01 < x02 && y01 < y02) //④
                    {
                        {
                            wk.X = x01;
                            wk.Y = y01;
                        }
                    }
                    if (x01 > x02 && y01 > y02) //⑥
                    {
                        {
                            wk.X = x02;
                            wk.Y = y02;
                        }
                    }
                    // Abs makes width and height independent of corner order. Equal coordinates
                    // leave the rectangle at the origin with zero size, as on the floor-2 page.
                    wk.Width = Math.Abs(x01 - x02); //幅
                    wk.Height = Math.Abs(y01 - y02); //高さ
                    Point pt1 = new Point(wk.X+2, wk.Y+2);//点
                    Point pt2 = new Point(wk.X+8, wk.Y+2);//点
                    e.Graphics.DrawRectangle(p3, wk.X, wk.Y, wk.Width, wk.Height);
                    e.Graphics.DrawLine(p3, x01, y01, x02, y02);
                    e.Graphics.DrawLine(p3, x01, y02, x02, y01);
                }

                //凡例
                using (Font font_8 = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    e.Graphics.DrawString("凡例", printFont7, b1, 96, 792); //注
                    // Legend sample with the same fixed 36×36 corners; only the caption text
                    // differs from the floor-2 page.
                    x01 = 96;
                    y01 = 816;
                    x02 = 132;
                    y02 = 852;

                    //左上・右下に基づいた矩形を書く
                    Rectangle wk;
                    wk = new Rectangle();
                    if (x01 < x02 && y01 > y02) //①正
                    {
                        {
                            wk.X = x01;
                            wk.Y = y02;
                        }
                    }
                    if (x01 > x02 && y01 < y02) //③
                    {
                        {
                            wk.X = x02;
                            wk.Y = y01;
                        }
                    }
                    if (x01 < x02 && y01 < y02) //④
                    {
                        {
                            wk.X = x01;
                            wk.Y = y01;
                        }
                    }
                    if (x01 > x02 && y01 > y02) //⑥
                    {
                        {
                            wk.X = x02;
                            wk.Y = y02;
                        }
                    }
                    wk.Width = Math.Abs(x01 - x02); //幅
                    wk.Height = Math.Abs(y01 - y02); //高さ
                    Point pt1 = new Point(wk.X + 2, wk.Y + 2);//点
                    e.Graphics.DrawRectangle(p3, wk.X, wk.Y, wk.Width, wk.Height);
                    e.Graphics.DrawLine(p3, x01, y01, x02, y02);
                    e.Graphics.DrawLine(p3, x01, y02, x02, y01);
                    e.Graphics.DrawString("3階構造ブロックを示す。", printFont7, b1, 156, 816); //注
                }
            }
            // The counter moves from 13 to 14, the page number the floor-4 handler tests for.
            P_1++;
            if (P_1 == 14)
            {
                e.HasMorePages = false;
            }
        }

        //設計ブロック
        private void printDocument14_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //チェックが無い場合、印刷しない
            if (P_1 == 14 && checkBox3.Checked == false)
            {
                // Unchecked box: P_1 advances twice in this call, 14→16, and nothing is drawn.
                P_1++;
            }

            // Floor-4 page, drawn only for P_1 == 14 with the box checked. Grid, labels and legend
            // geometry match the other two handlers.
            if (P_1 == 14 && checkBox3.Checked == true)
            {
                Pen p1 = new
                   System.Drawing.Pen(System.Drawing.Color.Black, 1);
                p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                Pen p2 = new
                   System.Drawing.Pen(System.Drawing.Color.Navy, 3);

                Pen p3 = new
                   System.Drawing.Pen(System.Drawing.Color.Red, 3);

                //フォント
                Font printFont70 = new Font("MS Pゴシック", 9);

                //フォント
                Font printFont7 = new Font("MS Pゴシック", 7);

                //フォント
                Font printFont11 = new Font("MS Pゴシック", 11);

                //フォント
                Font printFont6 = new Font("MS Pゴシック", 6);

                //ブラシ
                SolidBrush b1 = new SolidBrush(Color.Black);
                SolidBrush b2 = new SolidBrush(Color.Black);
                SolidBrush b3 = new SolidBrush(Color.Silver);
                SolidBrush b5 = new SolidBrush(Color.White);

                //文字数
                int mozi_T2 = 18;
                int mozi_T33 = 40;

                //データを印刷する
                e.Graphics.DrawString("杢基礎3.0", printFont7, b1, mozi_T33, 0);

                //計画名
                e.Graphics.DrawString("計画名:" + F1.Ippan[3], printFont7, b1, 100, 0);

                //日づけ
                System.DateTime DT = System.DateTime.Now;
                e.Graphics.DrawString(DT.ToString(), printFont7, b1, 240, 0);

                // Title for the floor-4 block page.
                e.Graphics.DrawString("4階の構造ブロック", printFont70, b1, 100, mozi_T2*2);

                //計画名
                e.Graphics.DrawString("（計画名" + "　　" + F1.Ippan[3] + "　　　）", printFont70, b1, 230, mozi_T2 * 2);

                // Sheet number follows the floor-3 page.
                e.Graphics.DrawString("（ 　6-5　 )", printFont70, b1, mozi_T33 * 17, mozi_T2 * 2);

                for (int i1 = 0; i1 <= 27; i1++) //NO
                {
                    e.Graphics.DrawLine(p1, 92, (96) + 24 * i1, 744, (96) + 24 * i1); //横線
                }
                for (int i1 = 0; i1 <= 27; i1++)
                {
                    e.Graphics.DrawLine(p1, (96) + 24 * i1, 92, (96) + 24 * i1, 744); //縦線
                }
                for (int i1 = 0; i1 <= 27; i1++)
                {
                    e.Graphics.DrawString("X" + i1.ToString(), printFont7, b1, 90 + 24 * i1, 80);
                }
                for (int i1 = 0; i1 <= 27; i1++)
                {
                    e.Graphics.DrawString("Y" + i1.ToString(), printFont7, b1, 68, 738-i1*24);
                }


                //四角
                for (int i1 = 1; i1 <= F4_Block_1.coun; i1++)
                {
                    // Floor-4 blocks are read from F4_Block_1.ichi using the same 1-based loop
                    // over coun and the same four corner columns.
                    x001 = F4_Block_1.ichi[i1, 1];
                    y001 = F4_Block_1.ichi[i1, 2];
                    x002 = F4_Block_1.ichi[i1, 3];
                    y002 = F4_Block_1.ichi[i1, 4];
                    //描画座標
                    x01 = (int)(Math.Floor((x001-72) * 0.667 + 0.5)) + 96;
                    // Same bottom-anchored mapping. Example: source y 972 prints at 720, one
                    // 24-unit cell above the bottom grid line.
                    y01 = 744 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));
                    x02 = (int)(Math.Floor((x002-72) * 0.667 + 0.5)) + 96;
                    y02 = 744 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));
                    //左上・右下に基づいた矩形を書く
                    Rectangle wk;
                    wk = new Rectangle();
                    if (x01 < x02 && y01 > y02) //①正
                    {
                        {
                            wk.X = x01;
                            wk.Y = y02;
                        }
                    }
                    if (x01 > x02 && y01 < y02) //③
                    {
                        {
                            wk.X = x02;
                            wk.Y = y01;
                        }
                    }
                    if (x01 < x02 && y01 < y02) //④
                    {
                        {
                            wk.X = x01;
                            wk.Y = y01;
                        }
                    }
                    if (x01 > x02 && y01 > y02) //⑥
                    {
                        {
                            wk.X = x02;
                            wk.Y = y02;
                        }
                    }
                    // Width and height are the absolute corner distances. A block with coincident
                    // x or y values gets zero size at the origin.
                    wk.Width = Math.Abs(x01 - x02); //幅
                    wk.Height = Math.Abs(y01 - y02); //高さ
                    Point pt1 = new Point(wk.X+2, wk.Y+2);//点
                    Point pt2 = new Point(wk.X+8, wk.Y+2);//点
                    e.Graphics.DrawRectangle(p3, wk.X, wk.Y, wk.Width, wk.Height);
                    e.Graphics.DrawLine(p3, x01, y01, x02, y02);
                    e.Graphics.DrawLine(p3, x01, y02, x02, y01);
                }

                //凡例
                using (Font font_8 = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    e.Graphics.DrawString("凡例", printFont7, b1, 96, 792); //注
                    // Same fixed legend box, a 36×36 square with an X at (96,816).
                    x01 = 96;
                    y01 = 816;
                    x02 = 132;
                    y02 = 852;

                    //左上・右下に基づいた矩形を書く
                    Rectangle wk;
                    wk = new Rectangle();
                    if (x01 < x02 && y01 > y02) //①正
                    {
                        {
                            wk.X = x01;
                            wk.Y = y02;
                        }
                    }
                    if (x01 > x02 && y01 < y02) //③
                    {
                        {
                            wk.X = x02;
                            wk.Y = y01;
                        }
                    }
                    if (x01 < x02 && y01 < y02) //④
                    {
                        {
                            wk.X = x01;
                            wk.Y = y01;
                        }
                    }
                    if (x01 > x02 && y01 > y02) //⑥
                    {
                        {
                            wk.X = x02;
                            wk.Y = y02;
                        }
                    }
                    wk.Width = Math.Abs(x01 - x02); //幅
                    wk.Height = Math.Abs(y01 - y02); //高さ
                    Point pt1 = new Point(wk.X + 2, wk.Y + 2);//点
                    e.Graphics.DrawRectangle(p3, wk.X, wk.Y, wk.Width, wk.Height);
                    e.Graphics.DrawLine(p3, x01, y01, x02, y02);
                    e.Graphics.DrawLine(p3, x01, y02, x02, y01);
                    e.Graphics.DrawString("4階構造ブロックを示す。", printFont7, b1, 156, 816); //注
                }
            }
            // After this page the counter is 15, past the last structural-block page in this file.
            P_1++;
            if (P_1 == 15)
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// いわゆる終了処理に該当するメソッド
        /// コンポーネント等のResourceの終了処理をここで行います。
        /// </summary>
        /// <param name="disposing">ユーザのリソースが破棄ならtrue</param>
        protected override void Dispose( bool disposing )
        {
            // Only on an explicit dispose are the designer components released, and only if the
            // container was created. The base call runs in both cases.
            if( disposing ) {
                if(components != null)
                components.Dispose();
            }
            // The base Form disposal runs whether or not disposing is true, so control handles are
            // released on both paths.
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// Creates every control and print document, sets their positions and text, and subscribes
        /// each printDocumentN.PrintPage to its printDocumentN_PrintPage handler. It also wires the
        /// three check-box buttons as lambdas. SuspendLayout/ResumeLayout surround the setup so
        /// layout runs once after all controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.printDocument5 = new System.Drawing.Printing.PrintDocument();
            this.printDocument9 = new System.Drawing.Printing.PrintDocument();
            this.printDocument6 = new System.Drawing.Printing.PrintDocument();
            this.printDocument8 = new System.Drawing.Printing.PrintDocument();
            this.printDocument7 = new System.Drawing.Printing.PrintDocument();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.printDocument3 = new System.Drawing.Printing.PrintDocument();
            this.printDocument4 = new System.Drawing.Printing.PrintDocument();
            this.printDocument10 = new System.Drawing.Printing.PrintDocument();
            this.printDocument11 = new System.Drawing.Printing.PrintDocument();
            this.printDocument12 = new System.Drawing.Printing.PrintDocument();
            this.printDocument13 = new System.Drawing.Printing.PrintDocument();
            this.printDocument14 = new System.Drawing.Printing.PrintDocument();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(196, 127);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 26);
            this.label1.TabIndex = 6;
            this.label1.Text = "注）レ印のある項目\r\n　　を印刷します。";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(186, 205);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(118, 27);
            this.button2.TabIndex = 5;
            this.button2.Text = "印刷終了";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(186, 172);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(118, 27);
            this.button1.TabIndex = 4;
            this.button1.Text = "印　刷";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // printDocument5
            // 
            this.printDocument5.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument5_PrintPage);
            // 
            // printDocument9
            // 
            this.printDocument9.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument9_PrintPage);
            // 
            // printDocument6
            // 
            this.printDocument6.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument6_PrintPage);
            // 
            // printDocument8
            // 
            this.printDocument8.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument8_PrintPage);
            // 
            // printDocument7
            // 
            this.printDocument7.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument7_PrintPage);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(41, 27);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(84, 16);
            this.checkBox1.TabIndex = 57;
            this.checkBox1.Text = "各階平面図";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(40, 48);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(96, 16);
            this.checkBox2.TabIndex = 56;
            this.checkBox2.Text = "各階屋根矩形";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(40, 69);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(105, 16);
            this.checkBox3.TabIndex = 62;
            this.checkBox3.Text = "各階構造ブロック";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(211, 91);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(93, 24);
            this.button5.TabIndex = 65;
            this.button5.Text = "On/Off反転";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += (s, e) => { checkBox1.Checked = !checkBox1.Checked; checkBox2.Checked = !checkBox2.Checked; checkBox3.Checked = !checkBox3.Checked; };
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(211, 25);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(93, 24);
            this.button3.TabIndex = 64;
            this.button3.Text = "全CheckOn";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += (s, e) => { checkBox1.Checked = checkBox2.Checked = checkBox3.Checked = true; };
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(211, 58);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(93, 24);
            this.button4.TabIndex = 63;
            this.button4.Text = "全CheckOff";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += (s, e) => { checkBox1.Checked = checkBox2.Checked = checkBox3.Checked = false; };
            // 
            // printDocument3
            // 
            this.printDocument3.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument3_PrintPage);
            // 
            // printDocument4
            // 
            this.printDocument4.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument4_PrintPage);
            // 
            // printDocument10
            // 
            this.printDocument10.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument10_PrintPage);
            // 
            // printDocument11
            // 
            this.printDocument11.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument11_PrintPage);
            // 
            // printDocument12
            // 
            this.printDocument12.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument12_PrintPage);
            // 
            // printDocument13
            // 
            this.printDocument13.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument13_PrintPage);
            // 
            // printDocument14
            // 
            this.printDocument14.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument14_PrintPage);
            // 
            // Form81_Plan_Prn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 258);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form81_Plan_Prn";
            this.Text = "印 刷-キープラン";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
