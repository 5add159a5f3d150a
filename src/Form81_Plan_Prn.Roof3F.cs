/*
 * Draws one printed plan page with a dotted 28-by-28 grid, roof and floor rectangles read from
 * F3_Yane_1, cantilever balcony outlines read from F3_YaneBalco_1, and a legend. Each list is read
 * from index 1 through its coun. Columns 1–4 hold two corner points, which are rescaled onto the
 * grid, and column 5 holds a type code that picks the drawing style. For F3_Yane_1, column 6 also
 * holds a usage code. Drawing happens only when the form's page counter P_1 is 8, Flag.Kaisuu is
 * at least 3 and checkBox2 is ticked; the handler then advances P_1 and clears HasMorePages when
 * P_1 reaches 9.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace Cyvovex
{
    public partial class Form81_Plan_Prn : Form
    {
        /// <summary>
        /// Reads and advances P_1, a member of the form, so what this call prints depends entirely
        /// on the value P_1 has on entry.
        /// </summary>
        private void printDocument8_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // With the box off, P_1 is bumped from 8 to 9 before the drawing test, so nothing is
            // drawn. The increment at the end then leaves it at 10, so the final P_1 == 9 test
            // does not fire on this path.
            if (P_1 == 8 && !(checkBox2.Checked))
            {
                P_1++;
            }

            // All three conditions are needed. With the box ticked but Kaisuu below 3, nothing is
            // drawn, yet P_1 still goes from 8 to 9 and HasMorePages is cleared.
            if (P_1 == 8 && Flag.Kaisuu >= 3 && checkBox2.Checked)
            {
                //ペンの作成
                Pen pen0 = new Pen(Color.Black, 1);
                // The dotted thin black pen is used only for the background grid lines.
                pen0.DashStyle = DashStyle.Dot;
                Pen pen2 = new Pen(Color.Navy, 3);
                Pen pen3 = new Pen(Color.Olive, 3);
                Pen pen4 = new Pen(Color.Navy, 3);
                Pen pen5 = new Pen(Color.Purple, 3);
                Pen pen6 = new Pen(Color.DimGray, 3);

                //印刷フォントの作成
                Font fn1 = new Font("MS Pゴシック", 9);
                Font fn2 = new Font("MS Pゴシック", 7);
                Font fn3 = new Font("MS Pゴシック", 11);
                Font fn4 = new Font("MS Pゴシック", 6);

                // brush3 (silver) fills roof rectangles and brush4 (white) fills floor rectangles;
                // brush1 draws all text.
                SolidBrush brush1 = new SolidBrush(Color.Black);
                SolidBrush brush2 = new SolidBrush(Color.Black);
                SolidBrush brush3 = new SolidBrush(Color.Silver);
                SolidBrush brush4 = new SolidBrush(Color.White);


                // rowHeight and columnWidth only place the header and title text; the grid and
                // plan shapes use fixed 24-pixel spacing.
                int rowHeight = 18;

                int columnWidth = 40;
                int i = 0;

                // Header line at the very top holds the program label, the plan name from
                // F1.Ippan[3], and the print time.
                e.Graphics.DrawString("杢基礎3.0", fn2, brush1, columnWidth, 0);
                e.Graphics.DrawString("計画名:" + F1.Ippan[3], fn2, brush1, 100, 0);
                // Taken at the moment this page is rendered and formatted with the current
                // culture's default date and time pattern.
                DateTime dt = DateTime.Now;
                e.Graphics.DrawString(dt.ToString(), fn2, brush1, 240, 0);

                // Sheet title and plan name sit on the row at y = 2 * 18 = 36.
                e.Graphics.DrawString("3階屋根・4階床", fn1, brush1, 100, 2 * rowHeight);
                e.Graphics.DrawString("（計画名　　" + F1.Ippan[3] + "　　　）", fn1, brush1, 230, 2 * rowHeight);
                // Page label is placed at x = 17 * 40 = 680, near the right end of the grid.
                e.Graphics.DrawString("（ 　5-4　 )", fn1, brush1, 17 * columnWidth, 2 * rowHeight);


                //グリッド線と数字の描画
                for (int ii = 0; ii <= 27; ii++)
                {
                    // Horizontal grid lines run at y = 96, 120, … 744: 28 lines, 24 apart. They
                    // span x = 92 to 744, so each overhangs the left edge by 4.
                    e.Graphics.DrawLine(pen0, 92, 96 + 24 * ii, 744, 96 + 24 * ii);
                }
                for (int jj = 0; jj <= 27; jj++)
                {
                    // Vertical grid lines at x = 96 to 744, spanning y = 92 to 744, matching the
                    // horizontal set.
                    e.Graphics.DrawLine(pen0, 96 + 24 * jj, 92, 96 + 24 * jj, 744);
                }
                for (int ii = 0; ii <= 27; ii++)
                {
                    // Column labels X0–X27 sit above the grid at y = 80, each shifted 6 left of
                    // its line.
                    e.Graphics.DrawString("X" + ii.ToString(), fn2, brush1, 90 + 24 * ii, 80);
                }
                for (int ii = 0; ii <= 27; ii++)
                {
                    // Row labels count upward. Y0 is at y = 738 beside the bottom line at 744, and
                    // Y27 is at 90, so grid Y grows toward the top of the page.
                    e.Graphics.DrawString("Y" + ii.ToString(), fn2, brush1, 68, 738 - ii * 24);
                }

                // k holds the current rectangle's type code and w its usage code; both are reused
                // by the later passes and the legend.
                int k = 0;
                int w = 0;

                // First pass draws only types 1 and 2. Rows are 1-based, so index 0 of ichi is
                // never read.
                for (i = 1; i <= F3_Yane_1.coun; i++)
                {
                    // x001, y001, x002 and y002 are form members, not locals, so the last values
                    // written here remain after the handler returns.
                    x001 = F3_Yane_1.ichi[i, 1];
                    y001 = F3_Yane_1.ichi[i, 2];
                    x002 = F3_Yane_1.ichi[i, 3];
                    y002 = F3_Yane_1.ichi[i, 4];
                    k = F3_Yane_1.ichi[i, 5];
                    w = F3_Yane_1.ichi[i, 6];

                    // Maps source coordinates onto the grid. For x: subtract 72, scale by 0.667
                    // rounding half up, add 96. For y: measure down from 1008, scale, and subtract
                    // from 744. For example, x001 = 72 gives 96, and x001 = 1008 gives
                    // floor(624.312 + 0.5) + 96 = 720. Likewise y001 = 1008 gives 744, and y001 =
                    // 72 gives 744 − 624 = 120.
                    x01 = (int)(Math.Floor((x001 - 72) * 0.667 + 0.5)) + 96;
                    y01 = 744 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));
                    x02 = (int)(Math.Floor((x002 - 72) * 0.667 + 0.5)) + 96;
                    y02 = 744 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));

                    // The four tests pick the leftmost x and topmost y as the corner, so the
                    // points may be stored in any order. If the two points share an x or a y, no
                    // test matches; X and Y stay 0, and the width or height is 0.
                    Rectangle r11 = new Rectangle();

                    if (x01 < x02 && y01 > y02)
                    {
                        r11.X = x01;
                        r11.Y = y02;
                    }
                    if (x01 > x02 && y01 < y02)
                    {
                        r11.X = x02;
                        r11.Y = y01;
                    }
                    if (x01 < x02 && y01 < y02)
                    {
                        r11.X = x01;
                        r11.Y = y01;
                    }
                    if (x01 > x02 && y01 > y02)
                    {
                        r11.X = x02;
                        r11.Y = y02;
                    }
                    // Width and height come from the absolute differences, so they never go
                    // negative whichever corner was stored first.
                    r11.Width = Math.Abs(x01 - x02);
                    r11.Height = Math.Abs(y01 - y02);
                    // p11 anchors the type number; p12 sits 6 pixels to its right for the usage
                    // character.
                    Point p11 = new Point(r11.X + 2, r11.Y + 2);
                    Point p12 = new Point(r11.X + 8, r11.Y + 2);


                    // Roof rectangles get a silver fill, a 3-pixel navy border and two labels.
                    if (k >= 1 && k <= 2)
                    {
                        e.Graphics.FillRectangle(brush3, r11.X, r11.Y, r11.Width, r11.Height);
                        e.Graphics.DrawRectangle(pen2, r11.X, r11.Y, r11.Width, r11.Height);

                        e.Graphics.DrawString(k.ToString(), fn2, brush1, p11);
                        string text1 = "";
                        // Usage codes 0 through 10 each map to one character. Any other value
                        // leaves text1 empty, so only the type number shows.
                        switch (w)
                        {
                            case 0:
                                text1 = "無";
                                break;
                            case 1:
                                text1 = "軽";
                                break;
                            case 2:
                                text1 = "納";
                                break;
                            case 3:
                                text1 = "居";
                                break;
                            case 4:
                                text1 = "事";
                                break;
                            case 5:
                                text1 = "教";
                                break;
                            case 6:
                                text1 = "売";
                                break;
                            case 7:
                                text1 = "固";
                                break;
                            case 8:
                                text1 = "他";
                                break;
                            case 9:
                                text1 = "車";
                                break;
                            case 10:
                                text1 = "倉";
                                break;
                        }

                        e.Graphics.DrawString(text1, fn2, brush1, p12);
                    }
                }

                // Second pass over the same list runs after every roof rectangle is drawn, so
                // floor rectangles paint over any roof rectangle they overlap. Types outside 1 to
                // 8 are drawn in neither pass.
                for (i = 1; i <= F3_Yane_1.coun; i++)
                {
                    x001 = F3_Yane_1.ichi[i, 1];
                    y001 = F3_Yane_1.ichi[i, 2];
                    x002 = F3_Yane_1.ichi[i, 3];
                    y002 = F3_Yane_1.ichi[i, 4];
                    k = F3_Yane_1.ichi[i, 5];
                    w = F3_Yane_1.ichi[i, 6];

                    x01 = (int)(Math.Floor((x001 - 72) * 0.667 + 0.5)) + 96;
                    y01 = 744 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));
                    x02 = (int)(Math.Floor((x002 - 72) * 0.667 + 0.5)) + 96;
                    y02 = 744 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));

                    Rectangle r11 = new Rectangle();

                    if (x01 < x02 && y01 > y02)
                    {
                        r11.X = x01;
                        r11.Y = y02;
                    }
                    if (x01 > x02 && y01 < y02)
                    {
                        r11.X = x02;
                        r11.Y = y01;
                    }
                    if (x01 < x02 && y01 < y02)
                    {
                        r11.X = x01;
                        r11.Y = y01;
                    }
                    if (x01 > x02 && y01 > y02)
                    {
                        r11.X = x02;
                        r11.Y = y02;
                    }
                    r11.Width = Math.Abs(x01 - x02);
                    r11.Height = Math.Abs(y01 - y02);
                    Point p11 = new Point(r11.X + 2, r11.Y + 2);
                    Point p12 = new Point(r11.X + 8, r11.Y + 2);


                    // Floor types 3 to 8 get a white fill and a 3-pixel gray border, labelled the
                    // same way as roofs.
                    if (k >= 3 && k <= 8)
                    {
                        e.Graphics.FillRectangle(brush4, r11.X, r11.Y, r11.Width, r11.Height);
                        e.Graphics.DrawRectangle(pen6, r11.X, r11.Y, r11.Width, r11.Height);

                        e.Graphics.DrawString(k.ToString(), fn2, brush1, p11);
                        string text1 = "";
                        switch (w)
                        {
                            case 0:
                                text1 = "無";
                                break;
                            case 1:
                                text1 = "軽";
                                break;
                            case 2:
                                text1 = "納";
                                break;
                            case 3:
                                text1 = "居";
                                break;
                            case 4:
                                text1 = "事";
                                break;
                            case 5:
                                text1 = "教";
                                break;
                            case 6:
                                text1 = "売";
                                break;
                            case 7:
                                text1 = "固";
                                break;
                            case 8:
                                text1 = "他";
                                break;
                            case 9:
                                text1 = "車";
                                break;
                            case 10:
                                text1 = "倉";
                                break;
                        }

                        e.Graphics.DrawString(text1, fn2, brush1, p12);
                    }
                }

                //片持バルコニー床

                k = 0;

                // Thick purple pen draws the marker line inside a balcony; the thin magenta pen
                // draws its outline.
                Pen pen151 = new Pen(Color.Purple, 3);
                Pen pen152 = new Pen(Color.Magenta, 1);

                // Balcony rows use only columns 1 to 5. Only type codes 13 to 16 draw anything,
                // and the code chooses which side carries the marker line.
                for (i = 1; i <= F3_YaneBalco_1.coun; i++)
                {
                    x001 = F3_YaneBalco_1.ichi[i, 1];
                    y001 = F3_YaneBalco_1.ichi[i, 2];
                    x002 = F3_YaneBalco_1.ichi[i, 3];
                    y002 = F3_YaneBalco_1.ichi[i, 4];
                    k = F3_YaneBalco_1.ichi[i, 5];

                    x01 = (int)(Math.Floor((x001 - 72) * 0.667 + 0.5)) + 96;
                    y01 = 744 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));
                    x02 = (int)(Math.Floor((x002 - 72) * 0.667 + 0.5)) + 96;
                    y02 = 744 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));

                    Rectangle r11 = new Rectangle();

                    if (x01 < x02 && y01 > y02)
                    {
                        r11.X = x01;
                        r11.Y = y02;
                    }
                    if (x01 > x02 && y01 < y02)
                    {
                        r11.X = x02;
                        r11.Y = y01;
                    }
                    if (x01 < x02 && y01 < y02)
                    {
                        r11.X = x01;
                        r11.Y = y01;
                    }
                    if (x01 > x02 && y01 > y02)
                    {
                        r11.X = x02;
                        r11.Y = y02;
                    }
                    r11.Width = Math.Abs(x01 - x02);
                    r11.Height = Math.Abs(y01 - y02);

                    if (k == 13)
                    {
                        e.Graphics.DrawLine(pen151, x01, y02 + 6, x02, y02 + 6);
                        e.Graphics.DrawRectangle(pen152, r11.X, r11.Y + 3, r11.Width, r11.Height - 3);
                    }
                    if (k == 14)
                    {
                        e.Graphics.DrawLine(pen151, x01 + 6, y01, x01 + 6, y02);
                        e.Graphics.DrawRectangle(pen152, r11.X + 2, r11.Y, r11.Width - 2, r11.Height);
                    }
                    if (k == 15)
                    {
                        e.Graphics.DrawLine(pen151, x01, y01 - 6, x02, y01 - 6);
                        e.Graphics.DrawRectangle(pen152, r11.X, r11.Y, r11.Width, r11.Height - 2);
                    }
                    if (k == 16)
                    {
                        e.Graphics.DrawLine(pen151, x02 - 6, y01, x02 - 6, y02);
                        e.Graphics.DrawRectangle(pen152, r11.X, r11.Y, r11.Width - 2, r11.Height);
                    }
                }


                //凡例
                e.Graphics.DrawString("凡例", fn2, brush1, 96, 792);

                // Legend samples reuse the corner fields and the same corner-ordering tests on
                // fixed points. From 96,816 to 132,834 this gives a 36 by 18 box.
                x01 = 96;
                y01 = 816;
                x02 = 132;
                y02 = 834;

                Rectangle r21 = new Rectangle();

                if (x01 < x02 && y01 > y02)
                {
                    r21.X = x01;
                    r21.Y = y02;
                }
                if (x01 > x02 && y01 < y02)
                {
                    r21.X = x02;
                    r21.Y = y01;
                }
                if (x01 < x02 && y01 < y02)
                {
                    r21.X = x01;
                    r21.Y = y01;
                }
                if (x01 > x02 && y01 > y02)
                {
                    r21.X = x02;
                    r21.Y = y02;
                }
                r21.Width = Math.Abs(x01 - x02);
                r21.Height = Math.Abs(y01 - y02);
                Point p21 = new Point(r21.X + 2, r21.Y + 2);

                // k is fixed to 1 so the branch below always runs and draws the roof style sample
                // labelled "1".
                k = 1;

                if (k >= 1 && k <= 2)
                {
                    e.Graphics.FillRectangle(brush3, r21.X, r21.Y, r21.Width, r21.Height);
                    e.Graphics.DrawRectangle(pen2, r21.X, r21.Y, r21.Width, r21.Height);
                    e.Graphics.DrawString(k.ToString(), fn2, brush1, p21);
                    // Roof legend text is placed at x = 156, leaving a gap after the 36-wide
                    // sample box that ends at 132.
                    e.Graphics.DrawString("3階屋根矩形を示す。矩形内数字は仕様番号", fn2, brush1, 156, 816);
                }

                x01 = 96;
                y01 = 840;
                x02 = 132;
                y02 = 858;

                Rectangle r31 = new Rectangle();

                if (x01 < x02 && y01 > y02)
                {
                    r31.X = x01;
                    r31.Y = y02;
                }
                if (x01 > x02 && y01 < y02)
                {
                    r31.X = x02;
                    r31.Y = y01;
                }
                if (x01 < x02 && y01 < y02)
                {
                    r31.X = x01;
                    r31.Y = y01;
                }
                if (x01 > x02 && y01 > y02)
                {
                    r31.X = x02;
                    r31.Y = y02;
                }
                r31.Width = Math.Abs(x01 - x02);
                r31.Height = Math.Abs(y01 - y02);
                Point p31 = new Point(r31.X + 2, r31.Y + 2);


                // k is fixed to 3 so the floor style sample is always drawn, one row (24 pixels)
                // below the roof sample.
                k = 3;

                if (k >= 3 && k <= 8)
                {
                    e.Graphics.FillRectangle(brush4, r31.X, r31.Y, r31.Width, r31.Height);
                    e.Graphics.DrawRectangle(pen6, r31.X, r31.Y, r31.Width, r31.Height);
                    e.Graphics.DrawString(k.ToString(), fn2, brush1, p31);
                    e.Graphics.DrawString("4階床矩形を示す。矩形内数字は仕様番号", fn2, brush1, 156, 840);
                }

                x01 = 96;
                y01 = 864;
                x02 = 132;
                y02 = 882;

                Rectangle r41 = new Rectangle();

                if (x01 < x02 && y01 > y02)
                {
                    r41.X = x01;
                    r41.Y = y02;
                }
                if (x01 > x02 && y01 < y02)
                {
                    r41.X = x02;
                    r41.Y = y01;
                }
                if (x01 < x02 && y01 < y02)
                {
                    r41.X = x01;
                    r41.Y = y01;
                }
                if (x01 > x02 && y01 > y02)
                {
                    r41.X = x02;
                    r41.Y = y02;
                }
                r41.Width = Math.Abs(x01 - x02);
                r41.Height = Math.Abs(y01 - y02);
                Point p41 = new Point(r41.X + 2, r41.Y + 2);

                e.Graphics.DrawLine(pen151, x01, y02 - 2, x02, y02 - 2);
                e.Graphics.DrawRectangle(pen152, r41.X, r41.Y, r41.Width, r41.Height);
                e.Graphics.DrawString("片持バルコニー床矩形を示す。", fn2, brush1, 156, 864);

                // Key to type codes 1 to 8, one entry every 18 pixels from y = 906 to 1032 below
                // the heading at 888.
                e.Graphics.DrawString("仕様番号", fn2, brush1, 156, 888);
                e.Graphics.DrawString("１：屋根（１）", fn2, brush1, 156, 906);
                e.Graphics.DrawString("２：屋根（２）", fn2, brush1, 156, 924);
                e.Graphics.DrawString("３：床（１）", fn2, brush1, 156, 942);
                e.Graphics.DrawString("４：床（２）", fn2, brush1, 156, 960);
                e.Graphics.DrawString("５：片持バルコニー床", fn2, brush1, 156, 978);
                e.Graphics.DrawString("６：床下収納", fn2, brush1, 156, 996);
                e.Graphics.DrawString("７：ガレージ床", fn2, brush1, 156, 1014);
                e.Graphics.DrawString("８：土間床", fn2, brush1, 156, 1032);

            }






            // Runs on every call, whether or not this page drew anything.
            P_1++;

            // Only the value 9 clears HasMorePages here; for any other value this handler leaves
            // the flag untouched.
            if (P_1 == 9)
            {
                e.HasMorePages = false;
            }
        }
    }
}
