/*
 * Draws three printed plan pages as PrintPage handlers: the fourth-floor roof and R-floor
 * rectangles with cantilever balconies, the foundation structural blocks, and the first-floor
 * structural blocks. Each handler compares the shared counter P_1 with its own page number and a
 * check box. It then draws a dotted 28 by 28 grid with X and Y labels, maps each corner pair
 * stored in an ichi table to page pixels, draws the entries and ends with a legend. P_1 is
 * increased at the end of every call, whether or not anything was drawn. A handler therefore draws
 * only when P_1 already holds its number on entry.
 */
using System;
using System.Drawing;//Font,Brushes
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form81_Plan_Prn : System.Windows.Forms.Form
	{
        //--4F屋根-Start-------//
        private void printDocument9_PrintPage(System.Object sender,
              System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Page 9 is skipped when checkBox2 is off. P_1 is raised here so the drawing test
            // below fails, and the increment at the end raises it again, so 9 becomes 10 and then
            // 11.
            if (P_1 == 9 && checkBox2.Checked == false)//屋根
            {
                P_1 = P_1 + 1;
            }
            // Drawing also needs Flag.Kaisuu to be at least 4. If the box is ticked but the value
            // is smaller, nothing is drawn and P_1 only moves from 9 to 10 at the end.
            if (P_1 == 9 && Flag.Kaisuu >= 4 && checkBox2.Checked == true)
            {
                // p1 is the thin dotted grid pen. p2 and p6 outline the two rectangle groups, and
                // p5 and p7 mark the balconies.
                Pen p1 = new Pen(Color.Black, 1);
                p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                Pen p2 = new Pen(Color.Navy, 3);
                Pen p3 = new Pen(Color.Olive, 3);
                Pen p4 = new Pen(Color.Navy, 3);
                Pen p5 = new Pen(Color.Purple, 3);
                Pen p6 = new Pen(Color.DimGray, 3);

                Pen p7 = new Pen(Color.Magenta, 1);

                // S350 (7 pt) carries every small label, grid tick and legend entry. S500 (9 pt)
                // is used for the title row.
                Font S500 = new Font("MS Pゴシック", 9);
                Font S350 = new Font("MS Pゴシック", 7);
                Font S360 = new Font("MS Pゴシック", 11);
                Font S170 = new Font("MS Pゴシック", 6);

                // m_3 is the text brush. m_2 (silver) fills spec 1 to 2 rectangles and m_4 (white)
                // fills spec 3 to 8 rectangles.
                SolidBrush m_3 = new SolidBrush(Color.Black);
                SolidBrush m_1 = new SolidBrush(Color.Black);
                SolidBrush m_2 = new SolidBrush(Color.Silver);
                SolidBrush m_4 = new SolidBrush(Color.White);

                // rowHeight and columnWidth only place the header. The title row sits at y = 2 *
                // 18 = 36 and the page tag at x = 17 * 40 = 680.
                int rowHeight = 18;
                int columnWidth = 40;
                int BA = 0;
                int DA0 = 0;

                // The top line holds a fixed label at x 40, the plan name from F1.Ippan[3] at x
                // 100 and the print time at x 240.
                e.Graphics.DrawString("杢基礎3.0", S350, m_3, columnWidth, 0);

                e.Graphics.DrawString("計画名:" + F1.Ippan[3], S350, m_3, 100, 0);

                // The time is read from the local clock for each printed page and formatted with
                // the current culture's default pattern.
                DateTime dt = System.DateTime.Now;
                e.Graphics.DrawString(dt.ToString(), S350, m_3, 240, 0);

                e.Graphics.DrawString("4階屋根・R階床", S500, m_3, 100, 2 * rowHeight);
                e.Graphics.DrawString("（計画名　　" + F1.Ippan[3] + "　　　）", S500, m_3, 230, 2 * rowHeight);
                // The page tag is fixed text. The foundation and first-floor pages carry their own
                // tags.
                e.Graphics.DrawString("（ 　5-5　 )", S500, m_3, 17 * columnWidth, 2 * rowHeight);

                //枠
                for (int i1 = 0; i1 <= 27; i1++)
                {
                    //横線
                    e.Graphics.DrawLine(p1, 92, 96 + 24 * i1, 744, 96 + 24 * i1);
                }
                // With the horizontal loop above, there are 28 lines each way, 24 px apart,
                // spanning 96 to 96 + 24 * 27 = 744. Each line starts 4 px early at 92, so it
                // overhangs the top or left edge of the grid.
                for (int i2 = 0; i2 <= 27; i2++)
                {
                    //縦線
                    e.Graphics.DrawLine(p1, 96 + 24 * i2, 92, 96 + 24 * i2, 744);
                }

                //X軸メモリ
                for (int i3 = 0; i3 <= 27; i3 = i3 + 1)
                {
                    // X labels sit above the grid at y 80, shifted 6 px left of their line so the
                    // text falls roughly over it.
                    e.Graphics.DrawString("X" + i3.ToString(), S350, m_3,
                        90 + 24 * i3, 80);
                }

                // Y labels count upward from the bottom. Y0 is drawn at 738, just above the 744
                // line, and Yi at 744 - 24 * i - 6, which matches the flipped y mapping used for
                // the data.
                for (int i4 = 0; i4 <= 27; i4 = i4 + 1)
                {
                    e.Graphics.DrawString("Y" + i4.ToString(), S350, m_3,
                        68, 738 - i4 * 24);
                }

                // BA holds the spec number and DA0 the use code of the row being drawn.
                BA = 0;
                DA0 = 0;
                // First pass over F4_Yane_1. Rows run from 1 to coun inclusive, so index 0 of ichi
                // is never read, and a coun of 0 draws nothing.
                for (int i5 = 1; i5 <= F4_Yane_1.coun; i5 = i5 + 1)
                {
                    // Columns 1 to 4 are two opposite corners, column 5 the spec number and column
                    // 6 the use code. x001 through y02 are not declared in this method; they
                    // belong to the form, so each row overwrites them.
                    x001 = F4_Yane_1.ichi[i5, 1];
                    y001 = F4_Yane_1.ichi[i5, 2];
                    x002 = F4_Yane_1.ichi[i5, 3];
                    y002 = F4_Yane_1.ichi[i5, 4];
                    BA = F4_Yane_1.ichi[i5, 5];
                    DA0 = F4_Yane_1.ichi[i5, 6];

                    // Converts source units to page pixels: subtract the origin 72, scale by
                    // 0.667, round half up through Floor(v + 0.5), then add the grid's left edge
                    // 96. For example, 108 gives Floor(36 * 0.667 + 0.5) = 24, so it lands at 120,
                    // one cell right. Thus 36 source units equal one 24 px cell.
                    x01 = (int)Math.Floor((x001 - 72) * 0.667d + 0.5) + 96;
                    y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667d + 0.5);
                    x02 = (int)Math.Floor((x002 - 72) * 0.667d + 0.5) + 96;
                    y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667d + 0.5);

                    Rectangle r11 = new Rectangle();

                    // The four tests pick the top-left corner whichever way the two corners were
                    // stored. If both corners share an x or a y, no test matches: X and Y stay 0,
                    // and the width or height below is 0.
                    if (x01 < x02 && y01 > y02) { r11.X = x01; r11.Y = y02; }
                    if (x01 > x02 && y01 < y02) { r11.X = x02; r11.Y = y01; }
                    if (x01 < x02 && y01 < y02) { r11.X = x01; r11.Y = y01; }
                    if (x01 > x02 && y01 > y02) { r11.X = x02; r11.Y = y02; }

                    // Absolute differences keep width and height non-negative regardless of corner
                    // order.
                    r11.Width = Math.Abs(x01 - x02);
                    r11.Height = Math.Abs(y01 - y02);

                    // ppp places the spec number 2 px inside the top-left corner. ppp2 places the
                    // use character 6 px further right, so the two do not overlap for one-digit
                    // numbers.
                    Point ppp = new Point(r11.X + 2, r11.Y + 2);
                    Point ppp2 = new Point(r11.X + 8, r11.Y + 2);

                    // This pass draws only spec numbers 1 and 2, with a silver fill and a thick
                    // navy outline. Other rows are left for the next pass.
                    if (BA >= 1 && BA <= 2)
                    {
                        e.Graphics.FillRectangle(m_2, r11.X, r11.Y, r11.Width, r11.Height);
                        e.Graphics.DrawRectangle(p2, r11.X, r11.Y, r11.Width, r11.Height);
                        e.Graphics.DrawString(BA.ToString(), S350, m_3, ppp);

                        string k_name = "";
                        // Maps use codes 0 to 10 to one-character tags. Any other code leaves
                        // k_name empty, so no tag appears.
                        switch (DA0)
                        {
                            case 0:
                                k_name = "無";
                                break;
                            case 1:
                                k_name = "軽";
                                break;
                            case 2:
                                k_name = "納";
                                break;
                            case 3:
                                k_name = "居";
                                break;
                            case 4:
                                k_name = "事";
                                break;
                            case 5:
                                k_name = "教";
                                break;
                            case 6:
                                k_name = "売";
                                break;
                            case 7:
                                k_name = "固";
                                break;
                            case 8:
                                k_name = "他";
                                break;
                            case 9:
                                k_name = "車";
                                break;
                            case 10:
                                k_name = "倉";
                                break;
                        }
                        e.Graphics.DrawString(k_name, S350, m_3, ppp2);
                    }
                }

                // The second pass over the same rows draws spec numbers 3 to 8. Because it runs
                // after the first pass, these white-filled rectangles paint over any spec 1 or 2
                // rectangle they overlap.
                for (int i5 = 1; i5 <= F4_Yane_1.coun; i5 = i5 + 1)
                {
                    x001 = F4_Yane_1.ichi[i5, 1];
                    y001 = F4_Yane_1.ichi[i5, 2];
                    x002 = F4_Yane_1.ichi[i5, 3];
                    y002 = F4_Yane_1.ichi[i5, 4];
                    BA = F4_Yane_1.ichi[i5, 5];
                    DA0 = F4_Yane_1.ichi[i5, 6];

                    x01 = (int)Math.Floor((x001 - 72) * 0.667d + 0.5) + 96;
                    y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667d + 0.5);
                    x02 = (int)Math.Floor((x002 - 72) * 0.667d + 0.5) + 96;
                    y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667d + 0.5);

                    Rectangle r11 = new Rectangle();

                    if (x01 < x02 && y01 > y02) { r11.X = x01; r11.Y = y02; }
                    if (x01 > x02 && y01 < y02) { r11.X = x02; r11.Y = y01; }
                    if (x01 < x02 && y01 < y02) { r11.X = x01; r11.Y = y01; }
                    if (x01 > x02 && y01 > y02) { r11.X = x02; r11.Y = y02; }

                    r11.Width = Math.Abs(x01 - x02);
                    r11.Height = Math.Abs(y01 - y02);

                    Point ppp = new Point(r11.X + 2, r11.Y + 2);
                    Point ppp2 = new Point(r11.X + 8, r11.Y + 2);

                    // A white fill with a thick dim-gray outline separates spec 3 to 8 from the
                    // silver roof group.
                    if (BA >= 3 && BA <= 8)
                    {
                        e.Graphics.FillRectangle(m_4, r11.X, r11.Y, r11.Width, r11.Height);
                        e.Graphics.DrawRectangle(p6, r11.X, r11.Y, r11.Width, r11.Height);
                        e.Graphics.DrawString(BA.ToString(), S350, m_3, ppp);


                        string k_name = "";
                        // This is the same use-code table as the first pass. Keep the two in step
                        // when codes change, or the same code will print differently in the two
                        // groups.
                        switch (DA0)
                        {
                            case 0:
                                k_name = "無";
                                break;
                            case 1:
                                k_name = "軽";
                                break;
                            case 2:
                                k_name = "納";
                                break;
                            case 3:
                                k_name = "居";
                                break;
                            case 4:
                                k_name = "事";
                                break;
                            case 5:
                                k_name = "教";
                                break;
                            case 6:
                                k_name = "売";
                                break;
                            case 7:
                                k_name = "固";
                                break;
                            case 8:
                                k_name = "他";
                                break;
                            case 9:
                                k_name = "車";
                                break;
                            case 10:
                                k_name = "倉";
                                break;
                        }
                        e.Graphics.DrawString(k_name, S350, m_3, ppp2);
                    }
                }

                //片持ちバルコニー床の表示

                int BA2 = 0;


                // Balcony rows from F4_YaneBalco_1 carry corners and a side code in column 5; no
                // use code is read.
                for (int i5 = 1; i5 <= F4_YaneBalco_1.coun; i5 = i5 + 1)
                {
                    x001 = F4_YaneBalco_1.ichi[i5, 1];
                    y001 = F4_YaneBalco_1.ichi[i5, 2];
                    x002 = F4_YaneBalco_1.ichi[i5, 3];
                    y002 = F4_YaneBalco_1.ichi[i5, 4];
                    BA2 = F4_YaneBalco_1.ichi[i5, 5];

                    x01 = (int)Math.Floor((x001 - 72) * 0.667d + 0.5) + 96;
                    y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667d + 0.5);
                    x02 = (int)Math.Floor((x002 - 72) * 0.667d + 0.5) + 96;
                    y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667d + 0.5);

                    Rectangle r11 = new Rectangle();

                    if (x01 < x02 && y01 > y02) { r11.X = x01; r11.Y = y02; }
                    if (x01 > x02 && y01 < y02) { r11.X = x02; r11.Y = y01; }
                    if (x01 < x02 && y01 < y02) { r11.X = x01; r11.Y = y01; }
                    if (x01 > x02 && y01 > y02) { r11.X = x02; r11.Y = y02; }

                    r11.Width = Math.Abs(x01 - x02);
                    r11.Height = Math.Abs(y01 - y02);

                    // Codes 13 to 16 choose which edge gets the thick purple line, drawn 6 px
                    // inside the rectangle, and the thin magenta outline is trimmed by 2 or 3 px
                    // on a matching side. Unlike r11, the lines use x01, y01, x02 and y02 as
                    // stored, so which edge is marked depends on corner order. A code outside 13
                    // to 16 draws nothing.
                    if (BA2 == 13)
                    {
                        e.Graphics.DrawLine(p5, x01, y02 + 6, x02, y02 + 6);
                        e.Graphics.DrawRectangle(p7, r11.X, r11.Y + 3, r11.Width, r11.Height - 3);
                    }

                    if (BA2 == 14)
                    {
                        e.Graphics.DrawLine(p5, x01 + 6, y01, x01 + 6, y02);
                        e.Graphics.DrawRectangle(p7, r11.X + 2, r11.Y, r11.Width - 2, r11.Height);
                    }

                    if (BA2 == 15)
                    {
                        e.Graphics.DrawLine(p5, x01, y01 - 6, x02, y01 - 6);
                        e.Graphics.DrawRectangle(p7, r11.X, r11.Y, r11.Width, r11.Height - 2);
                    }

                    if (BA2 == 16)
                    {
                        e.Graphics.DrawLine(p5, x02 - 6, y01, x02 - 6, y02);
                        e.Graphics.DrawRectangle(p7, r11.X, r11.Y, r11.Width - 2, r11.Height);
                    }
                }


                //凡例
                e.Graphics.DrawString("凡例", S350, m_3, 96, 792);
                
                //4F屋根矩形枠線
                x01 = 96;
                // Legend swatches use fixed page coordinates below the grid. Here x01 < x02 and
                // y01 < y02, so the third test picks (96, 816) and the swatch is 36 by 18 px.
                y01 = 816;
                x02 = 132;
                y02 = 834;

                Rectangle r43 = new Rectangle();

                if (x01 < x02 && y01 > y02) { r43.X = x01; r43.Y = y02; }
                if (x01 > x02 && y01 < y02) { r43.X = x02; r43.Y = y01; }
                if (x01 < x02 && y01 < y02) { r43.X = x01; r43.Y = y01; }
                if (x01 > x02 && y01 > y02) { r43.X = x02; r43.Y = y02; }

                r43.Width = Math.Abs(x01 - x02);
                r43.Height = Math.Abs(y01 - y02);

                Point pppY = new Point(r43.X + 2, r43.Y + 2);

                // BA is set to 1 so the swatch takes the spec 1 to 2 styling and shows the number
                // 1.
                BA = 1;

                if (BA >= 1 && BA <= 2)
                {
                    e.Graphics.FillRectangle(m_2, r43.X, r43.Y, r43.Width, r43.Height);
                    e.Graphics.DrawRectangle(p2, r43.X, r43.Y, r43.Width, r43.Height);
                    e.Graphics.DrawString(BA.ToString(), S350, m_3, pppY);
                    // The caption starts at x 156, 24 px right of the swatch's right edge at 132.
                    e.Graphics.DrawString("4階屋根矩形を示す。矩形内数字は仕様番号", S350, m_3, 144 + 12, 816);
                }

                //R階床矩形枠線
                x01 = 96;
                // The second swatch sits 24 px lower, at 840 to 858, with the same 36 by 18 size.
                y01 = 840;
                x02 = 132;
                y02 = 858;

                Rectangle r44 = new Rectangle();

                if (x01 < x02 && y01 > y02) { r44.X = x01; r44.Y = y02; }
                if (x01 > x02 && y01 < y02) { r44.X = x02; r44.Y = y01; }
                if (x01 < x02 && y01 < y02) { r44.X = x01; r44.Y = y01; }
                if (x01 > x02 && y01 > y02) { r44.X = x02; r44.Y = y02; }

                r44.Width = Math.Abs(x01 - x02);
                r44.Height = Math.Abs(y01 - y02);

                Point ppp4 = new Point(r44.X + 2, r44.Y + 2);

                // BA is set to 3 so the swatch takes the spec 3 to 8 styling and shows the number
                // 3.
                BA = 3;
                if (BA >= 3 && BA <= 8)
                {
                    e.Graphics.FillRectangle(m_4, r44.X, r44.Y, r44.Width, r44.Height);
                    e.Graphics.DrawRectangle(p6, r44.X, r44.Y, r44.Width, r44.Height);
                    e.Graphics.DrawString(BA.ToString(), S350, m_3, ppp4);
                    e.Graphics.DrawString("R階床矩形を示す。矩形内数字は仕様番号", S350, m_3, 144 + 12, 840);
                }

                //片持ちバルコニー床矩形枠線
                x01 = 96;
                // The third swatch covers 864 to 882, again 24 px below the one above.
                y01 = 864;
                x02 = 132;
                y02 = 882;

                Rectangle r45 = new Rectangle();

                if (x01 < x02 && y01 > y02) { r45.X = x01; r45.Y = y02; }
                if (x01 > x02 && y01 < y02) { r45.X = x02; r45.Y = y01; }
                if (x01 < x02 && y01 < y02) { r45.X = x01; r45.Y = y01; }
                if (x01 > x02 && y01 > y02) { r45.X = x02; r45.Y = y02; }

                r45.Width = Math.Abs(x01 - x02);
                r45.Height = Math.Abs(y01 - y02);

                Point ppp5 = new Point(r45.X + 2, r45.Y + 2);

                // On the balcony swatch the purple line runs 2 px above the bottom edge, at y 880,
                // rather than 6 px inside as on the plan.
                e.Graphics.DrawLine(p5, x01, y02-2, x02, y02-2);
                e.Graphics.DrawRectangle(p7, r45.X, r45.Y, r45.Width, r45.Height);

                e.Graphics.DrawString("片持バルコニー床矩形を示す。", S350, m_3, 144 + 12, 864);

                // The spec list rows are 18 px apart, from 888 down to 1032, one for each spec
                // number 1 to 8.
                e.Graphics.DrawString("仕様番号", S350, m_3, 144 + 12, 888);
                e.Graphics.DrawString("１：屋根（１）", S350, m_3, 144 + 12, 906);
                e.Graphics.DrawString("２：屋根（２）", S350, m_3, 144 + 12, 924);
                e.Graphics.DrawString("３：床（１）", S350, m_3, 144 + 12, 942);
                e.Graphics.DrawString("４：床（２）", S350, m_3, 144 + 12, 960);
                e.Graphics.DrawString("５：片持バルコニー床", S350, m_3, 144 + 12, 978);
                e.Graphics.DrawString("６：床下収納", S350, m_3, 144 + 12, 996);
                e.Graphics.DrawString("７：ガレージ床", S350, m_3, 144 + 12, 1014);
                e.Graphics.DrawString("８：土間床", S350, m_3, 144 + 12, 1032);
            }


            // This runs on every call, whether the page was drawn or skipped.
            P_1 = P_1 + 1;

            // P_1 equals 10 here only when the call entered with 9 and checkBox2 was ticked.
            if (P_1 == 10)
            {
                e.HasMorePages = false;
            }
        }
        //--------基礎--------//
        private void printDocument10_PrintPage(System.Object sender,
              System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Same skip pattern as page 9, gated by checkBox3. An unticked box moves P_1 from 10
            // to 12 by the end of the call.
            if (P_1 == 10 && checkBox3.Checked == false)
            {
                P_1 = P_1 + 1;
            }
            // Unlike the roof page, there is no Flag.Kaisuu test, so a ticked box is enough to
            // draw.
            if (P_1 == 10 && checkBox3.Checked == true)
            {
                Pen p1 = new Pen(Color.Black, 1);
                p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                Pen p2 = new Pen(Color.Navy, 3);
                Pen p3 = new Pen(Color.Red, 3);

                Font S500 = new Font("MS Pゴシック", 9);
                Font S350 = new Font("MS Pゴシック", 7);
                Font S360 = new Font("MS Pゴシック", 11);
                Font S170 = new Font("MS Pゴシック", 6);

                SolidBrush m_3 = new SolidBrush(Color.Black);
                SolidBrush m_1 = new SolidBrush(Color.Black);
                SolidBrush m_2 = new SolidBrush(Color.Silver);
                SolidBrush m_4 = new SolidBrush(Color.White);

                int rowHeight = 18;
                int columnWidth = 40;

                e.Graphics.DrawString("杢基礎3.0", S350, m_3, columnWidth, 0);
                e.Graphics.DrawString("計画名:" + F1.Ippan[3], S350, m_3, 100, 0);
                DateTime dt = System.DateTime.Now;
                e.Graphics.DrawString(dt.ToString(), S350, m_3, 240, 0);

                e.Graphics.DrawString("基礎の構造ブロック", S500, m_3, 100, 2 * rowHeight);
                e.Graphics.DrawString("（計画名　　" + F1.Ippan[3] + "　　　）", S500, m_3, 230, 2 * rowHeight);
                // Page tag for the foundation page; the header layout matches the roof page.
                e.Graphics.DrawString("（ 　6-1　 )", S500, m_3, 17 * columnWidth, 2 * rowHeight);

                //枠
                for (int i1 = 0; i1 <= 27; i1++)
                {
                    //横線
                    e.Graphics.DrawLine(p1, 92, 96 + 24 * i1, 744, 96 + 24 * i1);
                }
                for (int i2 = 0; i2 <= 27; i2++)
                {
                    //縦線
                    e.Graphics.DrawLine(p1, 96 + 24 * i2, 92, 96 + 24 * i2, 744);
                }

                //X軸メモリ
                for (int i3 = 0; i3 <= 27; i3 = i3 + 1)
                {
                    // Same X tick placement as the roof page, so plans printed on different pages
                    // line up cell for cell.
                    e.Graphics.DrawString("X" + i3.ToString(), S350, m_3,
                        90 + 24 * i3, 80);
                }

                for (int i4 = 0; i4 <= 27; i4 = i4 + 1)
                {
                    e.Graphics.DrawString("Y" + i4.ToString(), S350, m_3,
                        68, 738 - i4 * 24);
                }

                //構造ブロック
                for (int i5 = 1; i5 <= FB_Block_1.coun; i5 = i5 + 1)
                {
                    // Each FB_Block_1 row from 1 to coun supplies only two corners; columns 5 and
                    // 6 are not read on this page.
                    x001 = FB_Block_1.ichi[i5, 1];
                    y001 = FB_Block_1.ichi[i5, 2];
                    x002 = FB_Block_1.ichi[i5, 3];
                    y002 = FB_Block_1.ichi[i5, 4];

                    // Same mapping as the roof page: the source origin (72, 1008) lands at the
                    // grid's bottom-left corner (96, 744).
                    x01 = (int)Math.Floor((x001 - 72) * 0.667d + 0.5) + 96;
                    y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667d + 0.5);
                    x02 = (int)Math.Floor((x002 - 72) * 0.667d + 0.5) + 96;
                    y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667d + 0.5);

                    Rectangle r11 = new Rectangle();

                    if (x01 < x02 && y01 > y02) { r11.X = x01; r11.Y = y02; }
                    if (x01 > x02 && y01 < y02) { r11.X = x02; r11.Y = y01; }
                    if (x01 < x02 && y01 < y02) { r11.X = x01; r11.Y = y01; }
                    if (x01 > x02 && y01 > y02) { r11.X = x02; r11.Y = y02; }

                    r11.Width = Math.Abs(x01 - x02);
                    r11.Height = Math.Abs(y01 - y02);

                    Point ppp = new Point(r11.X + 2, r11.Y + 2);
                    Point ppp2 = new Point(r11.X + 8, r11.Y + 2);

                    // Each block is drawn as a thick red outline crossed by both diagonals. The
                    // diagonals join opposite raw corners, so they span the rectangle in either
                    // corner order.
                    e.Graphics.DrawRectangle(p3, r11.X, r11.Y, r11.Width, r11.Height);
                    e.Graphics.DrawLine(p3, x01, y01, x02, y02);
                    e.Graphics.DrawLine(p3, x01, y02, x02, y01);



                }

                using (Font S120 = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    //凡例
                    e.Graphics.DrawString("凡例", S350, m_3, 96, 792);

                    // The legend sample is a 36 by 36 square at (96, 816), drawn in the same red
                    // crossed style as the blocks.
                    x01 = 96;
                    y01 = 816;
                    x02 = 132;
                    y02 = 852;

                    Rectangle r43 = new Rectangle();

                    if (x01 < x02 && y01 > y02) { r43.X = x01; r43.Y = y02; }
                    if (x01 > x02 && y01 < y02) { r43.X = x02; r43.Y = y01; }
                    if (x01 < x02 && y01 < y02) { r43.X = x01; r43.Y = y01; }
                    if (x01 > x02 && y01 > y02) { r43.X = x02; r43.Y = y02; }

                    r43.Width = Math.Abs(x01 - x02);
                    r43.Height = Math.Abs(y01 - y02);

                    Point pppY = new Point(r43.X + 2, r43.Y + 2);

                    e.Graphics.DrawRectangle(p3, r43.X, r43.Y, r43.Width, r43.Height);
                    e.Graphics.DrawLine(p3, x01, y01, x02, y02);
                    e.Graphics.DrawLine(p3, x01, y02, x02, y01);
                    // The caption sits at x 156, 24 px right of the sample.
                    e.Graphics.DrawString("基礎の構造ブロックを示す。", S350, m_3, 144 + 12, 816);
                }


            }

            // P_1 equals 11 here only when the call entered with 10 and checkBox3 was ticked.
            P_1 = P_1 + 1;


            if (P_1 == 11)
            {
                e.HasMorePages = false;
            }
        }

        //------1F--------//
        private void printDocument11_PrintPage(System.Object sender,
              System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The first-floor page is also gated by checkBox3, so one box controls both this page
            // and the foundation page.
            if (P_1 == 11 && checkBox3.Checked == false)
            {
                P_1 = P_1 + 1;
            }
            if (P_1 == 11 && checkBox3.Checked == true)
            {
                Pen p1 = new Pen(Color.Black, 1);
                p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                Pen p2 = new Pen(Color.Navy, 3);
                Pen p3 = new Pen(Color.Red, 3);

                Font S500 = new Font("MS Pゴシック", 9);
                Font S350 = new Font("MS Pゴシック", 7);
                Font S360 = new Font("MS Pゴシック", 11);
                Font S170 = new Font("MS Pゴシック", 6);

                SolidBrush m_3 = new SolidBrush(Color.Black);
                SolidBrush m_1 = new SolidBrush(Color.Black);
                SolidBrush m_2 = new SolidBrush(Color.Silver);
                SolidBrush m_4 = new SolidBrush(Color.White);

                int rowHeight = 18;
                int columnWidth = 40;

                e.Graphics.DrawString("杢基礎3.0", S350, m_3, columnWidth, 0);
                e.Graphics.DrawString("計画名:" + F1.Ippan[3], S350, m_3, 100, 0);
                DateTime dt = System.DateTime.Now;
                e.Graphics.DrawString(dt.ToString(), S350, m_3, 240, 0);

                e.Graphics.DrawString("1階の構造ブロック", S500, m_3, 100, 2 * rowHeight);
                e.Graphics.DrawString("（計画名　　" + F1.Ippan[3] + "　　　）", S500, m_3, 230, 2 * rowHeight);
                // Page tag for the first-floor page, following 6-1 on the foundation page.
                e.Graphics.DrawString("（ 　6-2　 )", S500, m_3, 17 * columnWidth, 2 * rowHeight);

                //枠
                for (int i1 = 0; i1 <= 27; i1++)
                {
                    //横線
                    e.Graphics.DrawLine(p1, 92, 96 + 24 * i1, 744, 96 + 24 * i1);
                }
                for (int i2 = 0; i2 <= 27; i2++)
                {
                    //縦線
                    e.Graphics.DrawLine(p1, 96 + 24 * i2, 92, 96 + 24 * i2, 744);
                }

                //X軸メモリ
                for (int i3 = 0; i3 <= 27; i3 = i3 + 1)
                {
                    e.Graphics.DrawString("X" + i3.ToString(), S350, m_3,
                        90 + 24 * i3, 80);
                }

                for (int i4 = 0; i4 <= 27; i4 = i4 + 1)
                {
                    e.Graphics.DrawString("Y" + i4.ToString(), S350, m_3,
                        68, 738 - i4 * 24);
                }

                //構造ブロック
                for (int i5 = 1; i5 <= F1_Block_1.coun; i5 = i5 + 1)
                {
                    // F1_Block_1 rows are read exactly like the foundation rows; only the source
                    // table, title and legend caption differ.
                    x001 = F1_Block_1.ichi[i5, 1];
                    y001 = F1_Block_1.ichi[i5, 2];
                    x002 = F1_Block_1.ichi[i5, 3];
                    y002 = F1_Block_1.ichi[i5, 4];

                    // Same rounding and flipped y as the other pages. A source point (108, 972)
                    // maps to (120, 720), one cell right of and one cell above the bottom-left
                    // grid corner.
                    x01 = (int)Math.Floor((x001 - 72) * 0.667d + 0.5) + 96;
                    y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667d + 0.5);
                    x02 = (int)Math.Floor((x002 - 72) * 0.667d + 0.5) + 96;
                    y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667d + 0.5);

                    Rectangle r11 = new Rectangle();

                    if (x01 < x02 && y01 > y02) { r11.X = x01; r11.Y = y02; }
                    if (x01 > x02 && y01 < y02) { r11.X = x02; r11.Y = y01; }
                    if (x01 < x02 && y01 < y02) { r11.X = x01; r11.Y = y01; }
                    if (x01 > x02 && y01 > y02) { r11.X = x02; r11.Y = y02; }

                    r11.Width = Math.Abs(x01 - x02);
                    r11.Height = Math.Abs(y01 - y02);

                    Point ppp = new Point(r11.X + 2, r11.Y + 2);
                    Point ppp2 = new Point(r11.X + 8, r11.Y + 2);

                    // Same red outline and crossing diagonals as the foundation blocks, so both
                    // block pages read the same way.
                    e.Graphics.DrawRectangle(p3, r11.X, r11.Y, r11.Width, r11.Height);
                    e.Graphics.DrawLine(p3, x01, y01, x02, y02);
                    e.Graphics.DrawLine(p3, x01, y02, x02, y01);



                }

                using (Font S120 = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    //凡例
                    e.Graphics.DrawString("凡例", S350, m_3, 96, 792);

                    // Legend sample at the same place and size as on the foundation page.
                    x01 = 96;
                    y01 = 816;
                    x02 = 132;
                    y02 = 852;

                    Rectangle r43 = new Rectangle();

                    if (x01 < x02 && y01 > y02) { r43.X = x01; r43.Y = y02; }
                    if (x01 > x02 && y01 < y02) { r43.X = x02; r43.Y = y01; }
                    if (x01 < x02 && y01 < y02) { r43.X = x01; r43.Y = y01; }
                    if (x01 > x02 && y01 > y02) { r43.X = x02; r43.Y = y02; }

                    r43.Width = Math.Abs(x01 - x02);
                    r43.Height = Math.Abs(y01 - y02);

                    Point pppY = new Point(r43.X + 2, r43.Y + 2);

                    e.Graphics.DrawRectangle(p3, r43.X, r43.Y, r43.Width, r43.Height);
                    e.Graphics.DrawLine(p3, x01, y01, x02, y02);
                    e.Graphics.DrawLine(p3, x01, y02, x02, y01);
                    e.Graphics.DrawString("1階構造ブロックを示す。", S350, m_3, 144 + 12, 816);
                }

            }


            // P_1 equals 12 here only when the call entered with 11 and checkBox3 was ticked. An
            // unticked box leaves it at 13.
            P_1 = P_1 + 1;

            if (P_1 == 12)
            {
                e.HasMorePages = false;
            }
        }
	}

}
