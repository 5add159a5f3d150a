/*
 * Prints structural wall plans. A button handler picks which PrintDocument objects to print from
 * the ticked boxes, and sets the shared counter P_1 before each Print() call. The storey-1
 * PrintPage handler draws its sheet only when P_1 is 1. It draws a 28 by 28 dotted grid with X and
 * Y labels, then overlays records read from row arrays: walls, columns, blocks, panel walls, mud
 * walls and braces, each converted to page coordinates by one scale-and-offset formula, and it
 * ends with a legend. Drawing order matters, since later layers such as the white brace hatching
 * paint over earlier wall lines. Working values such as x01, Str_Bai, pitch and pt_3 are class
 * members rather than locals, so they keep their values from one record, and one page, to the
 * next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvovex
{
    public partial class Form82_Tai_Prn : Form
    {
        public Form82_Tai_Prn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prints the sets whose boxes are ticked, and only when Flag.Prn_1 is 3. The wall plans
        /// print one sheet per storey up to Flag.Kaisuu. Before each document P_1 is set to its
        /// number, and P_2 to 0 from document 5 on, since those handlers page on P_2.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            // Nothing prints unless Flag.Prn_1 is exactly 3, and every branch below repeats that
            // test. The storey sheets print in order 1 to 4, so a Flag.Kaisuu above 4 still yields
            // four sheets and a value of 0 or less yields none.
            if (Flag.Prn_1 == 3 && checkBox1.Checked == true)
            {
                // P_1 must be set before Print(), because the PrintPage handler reads it to decide
                // whether to draw, and printDocument1's handler draws only when P_1 is 1.
                if (Flag.Kaisuu >= 1) { P_1 = 1; printDocument1.Print(); }
                if (Flag.Kaisuu >= 2) { P_1 = 2; printDocument2.Print(); }
                if (Flag.Kaisuu >= 3) { P_1 = 3; printDocument3.Print(); }
                if (Flag.Kaisuu >= 4) { P_1 = 4; printDocument4.Print(); }
            }
            // Each remaining box prints one document on its own. When several boxes are ticked
            // they print in the order written here, each through its own Print() call.
            if (Flag.Prn_1 == 3 && checkBox2.Checked == true) { P_1 = 5; P_2 = 0; printDocument5.Print(); }
            if (Flag.Prn_1 == 3 && checkBox3.Checked == true) { P_1 = 6; P_2 = 0; printDocument6.Print(); }
            if (Flag.Prn_1 == 3 && checkBox4.Checked == true) { P_1 = 7; P_2 = 0; printDocument7.Print(); }
            if (Flag.Prn_1 == 3 && checkBox5.Checked == true) { P_1 = 8; P_2 = 0; printDocument8.Print(); }
            if (Flag.Prn_1 == 3 && checkBox6.Checked == true) { P_1 = 9; P_2 = 0; printDocument9.Print(); }
            if (Flag.Prn_1 == 3 && checkBox7.Checked == true) { P_1 = 10; P_2 = 0; printDocument10.Print(); }
            if (Flag.Prn_1 == 3 && checkBox8.Checked == true) { P_1 = 11; P_2 = 0; printDocument11.Print(); }
        }

        /// <summary>
        /// Closes the form without printing anything.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Draws the storey-1 bearing-wall plan on one page. Coordinates are in the printer
        /// Graphics' default unit of hundredths of an inch, so the grid from 96 to 744 spans about
        /// 6.5 inches each way. Drawing happens only when P_1 is 1 and checkBox1 is ticked, and P_1
        /// is always advanced before the handler returns.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // With the box unticked, P_1 moves past 1 so the drawing block is skipped. Together
            // with the increment at the end, this leaves P_1 at 3.
            if (P_1 == 1 && !this.checkBox1.Checked)
            {
                P_1++;
            }
            if (P_1 == 1 && this.checkBox1.Checked)
            {
                // Pens, fonts and brushes are created for each page. Several share identical
                // settings: GP5 and GP51 through GP54 are all dim grey at width 5, so a type code
                // that chooses between them changes nothing visible on paper.
                Pen DashPen1 = new Pen(Color.Black, 1);
                DashPen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                Pen GP2 = new Pen(Color.DimGray, 2);
                Pen GP3 = new Pen(Color.DimGray, 3);
                Pen GP31 = new Pen(Color.DimGray, 3);
                Pen GP5 = new Pen(Color.DimGray, 5);

                Pen GP51 = new Pen(Color.DimGray, 5);
                Pen GP52 = new Pen(Color.DimGray, 5);
                Pen GP53 = new Pen(Color.DimGray, 5);
                Pen GP54 = new Pen(Color.DimGray, 5);

                Pen RP2 = new Pen(Color.LightCoral, 2);
                Pen BP = new Pen(Color.Aqua, 2);
                Pen WP2 = new Pen(Color.White, 2);
                Pen GP1 = new Pen(Color.Black, 1);
                Pen RP31 = new Pen(Color.Red, 3);

                // Sizes are in points. font6 (11 point) is used for the title, fontb (9 point) for
                // the plan name and page number, font5 (7 point) for the header and grid labels,
                // font7 (6 point) for the small numbers placed on the plan, and font8 for the
                // legend text.
                Font font4 = new Font("MS Pゴシック", 9);
                Font font5 = new Font("MS Pゴシック", 7);
                Font font6 = new Font("MS Pゴシック", 11);
                Font font7 = new Font("MS Pゴシック", 6);
                Font font8 = new Font("MS Pゴシック", 8);
                Font font9 = new Font("MS Pゴシック", 8);
                Font fonta = new Font("MS Pゴシック", 8);

                Font fontb = new Font("MS Pゴシック", 9);
                Font fontc = new Font("MS Pゴシック", 8);

                SolidBrush brshBK = new SolidBrush(Color.Black);
                SolidBrush brshGR = new SolidBrush(Color.Black);
                SolidBrush brshWH = new SolidBrush(Color.White);
                SolidBrush brshWH1 = new SolidBrush(Color.White);
                SolidBrush brshWH2 = new SolidBrush(Color.White);
                SolidBrush brshGD = new SolidBrush(Color.Black);
                SolidBrush brshWH11 = new SolidBrush(Color.White);
                SolidBrush brsh01 = new SolidBrush(Color.Black);
                SolidBrush brshBK2 = new SolidBrush(Color.Black);
                SolidBrush brsh = new SolidBrush(Color.Yellow);
                SolidBrush brsh1 = new SolidBrush(Color.Black);

                // rowHeight and columnWidth only position the header texts; the plan itself uses
                // fixed page coordinates.
                int rowHeight = 18;
                int columnWidth = 40;

                // LX0 is reused for three codes in turn: the wall type in the wall loops, the
                // panel type that indexes Flag.Menzai, and the brace class derived from Futosa in
                // the brace loops.
                int LX0 = 0;

                int ttt = 0;

                // ここから処理

                e.Graphics.DrawString("杢基礎3.0", font5, brshBK, columnWidth, 0);

                // ここから描画

                e.Graphics.DrawString("計画名:" + F1.Ippan[3], font5, brshBK, 100, 0);
                // The timestamp is taken when the page is rendered and printed in the default
                // format of DateTime.ToString().
                DateTime dt2 = DateTime.Now;
                e.Graphics.DrawString(dt2.ToString(), font5, brshBK, 240, 0);

                e.Graphics.DrawString("1階耐力壁伏図", font6, brshBK, 100, 2 * rowHeight);
                e.Graphics.DrawString("（計画名　　" + F1.Ippan[3] + "　　　）", fontb, brshBK, 230, 2 * rowHeight);

                // The page number sits at columnWidth * (rowHeight - 1) = 40 * 17 = 680, and at 2 * rowHeight = 36
                // down, level with the title.
                e.Graphics.DrawString("（ 　8-1　 )", fontb, brshBK, columnWidth * (rowHeight - 1), 2 * rowHeight);

                for (int ix = 0; ix <= 27; ix++)
                {
                    e.Graphics.DrawLine(DashPen1, 92, 96 + 24 * ix, 744, 96 + 24 * ix);
                }
                // Draws the matching 28 vertical lines at x = 96 to 744, each from y = 92 down to
                // 744, overshooting the top edge by 4.
                for (int iy = 0; iy <= 27; iy++)
                {
                    e.Graphics.DrawLine(DashPen1, 96 + 24 * iy, 92, 96 + 24 * iy, 744);
                }
                // Column labels X0 to X27 sit just above the grid at y = 80, each shifted 6 units
                // left of its line.
                for (int ix = 0; ix <= 27; ix++)
                {
                    e.Graphics.DrawString("X" + ix.ToString(), font5, brshBK, 90 + 24 * ix, 80);
                }
                // Row labels count upward from the bottom. Y0 is drawn at y = 738 beside the
                // bottom line at 744, and Y27 at 738 - 648 = 90 beside the top line at 96.
                for (int iy = 0; iy <= 27; iy++)
                {
                    e.Graphics.DrawString("Y" + iy.ToString(), font5, brshBK, 68, 738 - iy * 24);
                }

                // ここから１階開口、１階壁、の配置図

                for (int ix = 1; ix <= x1F_Kabe.coun; ix++)
                {
                    // Record rows are 1-based, with ix running from 1 to coun. Columns 1 and 2
                    // hold the start point, 3 and 4 the end point, and 5 a type code; a coun of 0
                    // draws nothing.
                    x001 = x1F_Kabe.ichi[ix, 1];
                    y001 = x1F_Kabe.ichi[ix, 2];
                    x002 = x1F_Kabe.ichi[ix, 3];
                    y002 = x1F_Kabe.ichi[ix, 4];
                    LX0 = x1F_Kabe.ichi[ix, 5];

                    // Stored x is mapped to the page by subtracting 72, scaling by 0.667, rounding
                    // half up through Floor(v + 0.5), then adding the grid origin 96. For example,
                    // x001 = 72 gives 96 (line X0), and x001 = 216 gives Floor(96.048 + 0.5) + 96
                    // = 192, four grid spaces on.
                    x01 = (int)Math.Floor(((x001 - 72.0) * 0.667 + 0.5)) + 96;
                    // y is measured back from 1008. y001 = 1008 lands on the bottom grid line at
                    // 744, and y001 = 864 gives 744 - Floor(96.048 + 0.5) = 648, so smaller stored
                    // y values appear higher on the page.
                    y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));
                    x02 = (int)Math.Floor(((x002 - 72.0) * 0.667 + 0.5)) + 96;
                    y02 = 744 - (int)Math.Floor(((1008 - y002) * 0.667 + 0.5));

                    // Both code pairs draw a dim grey line of width 5. It is inset 3 units at each
                    // end, so it stops at the edge of the 7-unit column squares drawn later. Codes
                    // other than 1 to 4 draw nothing.
                    if (LX0 == 1 || LX0 == 2)
                    {
                        e.Graphics.DrawLine(GP5, x01 + 3, y01, x02 - 3, y02);
                    }
                    if (LX0 == 3 || LX0 == 4)
                    {
                        e.Graphics.DrawLine(GP51, x01 + 3, y01, x02 - 3, y02);
                    }
                }

                // Walls in this loop run vertically, so the 3-unit inset is applied to y instead,
                // with y01 as the lower end and y02 as the upper one.
                for (int ix = 1; ix <= y1F_Kabe.coun; ix++)
                {
                    x001 = y1F_Kabe.ichi[ix, 1];
                    y001 = y1F_Kabe.ichi[ix, 2];
                    x002 = y1F_Kabe.ichi[ix, 3];
                    y002 = y1F_Kabe.ichi[ix, 4];
                    LX0 = y1F_Kabe.ichi[ix, 5];

                    x01 = (int)Math.Floor(((x001 - 72.0) * 0.667 + 0.5)) + 96;
                    y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));
                    x02 = (int)Math.Floor(((x002 - 72.0) * 0.667 + 0.5)) + 96;
                    y02 = 744 - (int)Math.Floor(((1008 - y002) * 0.667 + 0.5));

                    if (LX0 == 1 || LX0 == 2)
                    {
                        e.Graphics.DrawLine(GP53, x01, y01 - 3, x02, y02 + 3);
                    }
                    if (LX0 == 3 || LX0 == 4)
                    {
                        e.Graphics.DrawLine(GP54, x01, y01 - 3, x02, y02 + 3);
                    }
                }

                // ここから１階柱、の配置図

                ttt = 0;

                // In a column record, columns 1 and 2 are the position and column 3 selects the
                // mark. Codes other than 1 and 2 draw nothing.
                if (F1_Hashira.coun > 0)
                {
                    for (int ix = 1; ix <= F1_Hashira.coun; ix++)
                    {
                        x001 = F1_Hashira.ichi[ix, 1];
                        y001 = F1_Hashira.ichi[ix, 2];
                        ttt = F1_Hashira.ichi[ix, 3];

                        x01 = (int)Math.Floor(((x001 - 72.0) * 0.667 + 0.5)) + 96;
                        y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));

                        if (ttt == 1)
                        {
                            // Draws a 7 by 7 square from x01 - 3 to x01 + 4, centred on the grid
                            // point.
                            e.Graphics.DrawRectangle(GP2, x01 - 3, y01 - 3, 7, 7);
                        }
                        if (ttt == 2)
                        {
                            e.Graphics.DrawRectangle(GP2, x01 - 3, y01 - 3, 7, 7);
                            // Code 2 adds an 18-unit circle around the same square.
                            e.Graphics.DrawEllipse(GP2, x01 - 9, y01 - 9, 18, 18);
                        }
                    }
                }

                // ここから１階構造ブロック、の配置図

                for (int ix = 1; ix <= F1_Block_1.coun; ix++)
                {
                    x001 = F1_Block_1.ichi[ix, 1];
                    y001 = F1_Block_1.ichi[ix, 2];
                    x002 = F1_Block_1.ichi[ix, 3];
                    y002 = F1_Block_1.ichi[ix, 4];

                    x01 = (int)Math.Floor(((x001 - 72.0) * 0.667 + 0.5)) + 96;
                    y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));
                    x02 = (int)Math.Floor(((x002 - 72.0) * 0.667 + 0.5)) + 96;
                    y02 = 744 - (int)Math.Floor(((1008 - y002) * 0.667 + 0.5));

                    // Two diagonals of the block's rectangle form a red cross; the second line
                    // swaps y01 and y02 to get the other diagonal.
                    e.Graphics.DrawLine(RP2, x01, y01, x02, y02);
                    e.Graphics.DrawLine(RP2, x01, y02, x02, y01);
                }

                // ここから１階、壁倍率、の配置図

                for (int ix = 1; ix <= x1F_Wall.coun; ix++)
                {
                    x001 = x1F_Wall.ichi[ix, 1];
                    y001 = x1F_Wall.ichi[ix, 2];
                    x002 = x1F_Wall.ichi[ix, 3];
                    y002 = x1F_Wall.ichi[ix, 4];
                    LX0 = x1F_Wall.ichi[ix, 5];

                    // Only codes 1 to 6 set Str_Bai. The label is the Flag.Menzai value times 10,
                    // truncated to an integer, so 2.5 prints "25", which matches the legend's note
                    // that the decimal point is dropped.
                    if (LX0 == 1)
                    {
                        Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
                    }
                    else if (LX0 == 2)
                    {
                        Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
                    }
                    else if (LX0 == 3)
                    {
                        Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
                    }
                    else if (LX0 == 4)
                    {
                        Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
                    }
                    else if (LX0 == 5)
                    {
                        Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
                    }
                    else if (LX0 == 6)
                    {
                        Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
                    }

                    x01 = (int)Math.Floor(((x001 - 72.0) * 0.667 + 0.5)) + 96;
                    y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));
                    x02 = (int)Math.Floor(((x002 - 72.0) * 0.667 + 0.5)) + 96;
                    y02 = 744 - (int)Math.Floor(((1008 - y002) * 0.667 + 0.5));

                    // Two aqua lines, at y01 - 2 and y01 + 3, draw the panel wall as a double
                    // line, again inset 3 at each end.
                    e.Graphics.DrawLine(BP, x01 + 3, y01 - 2, x02 - 3, y02 - 2);
                    e.Graphics.DrawLine(BP, x01 + 3, y01 + 3, x02 - 3, y02 + 3);

                    // Finds the midpoint with integer division. For x01 = 96 and x02 = 192, (96 -
                    // 192) / 2 = -48, so x03 = 96 + 48 = 144. This is the true midpoint when x02
                    // is not left of x01.
                    x03 = x01 + Math.Abs((x01 - x02) / 2);

                    // The white 18 by 8 patch is painted before the text so the digits stay
                    // readable over the blue lines.
                    e.Graphics.FillRectangle(brshWH1, x03, y01 + 4, 18, 8);

                    e.Graphics.DrawString(Str_Bai, font7, brsh01, x03, y01 + 3);
                }

                for (int ix = 1; ix <= y1F_Wall.coun; ix++)
                {
                    x001 = y1F_Wall.ichi[ix, 1];
                    y001 = y1F_Wall.ichi[ix, 2];
                    x002 = y1F_Wall.ichi[ix, 3];
                    y002 = y1F_Wall.ichi[ix, 4];
                    LX0 = y1F_Wall.ichi[ix, 5];
                    x01 = (int)Math.Floor(((x001 - 72.0) * 0.667 + 0.5)) + 96;
                    y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));
                    x02 = (int)Math.Floor(((x002 - 72.0) * 0.667 + 0.5)) + 96;
                    y02 = 744 - (int)Math.Floor(((1008 - y002) * 0.667 + 0.5));

                    if (LX0 == 1)
                    {
                        Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
                    }
                    else if (LX0 == 2)
                    {
                        Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
                    }
                    else if (LX0 == 3)
                    {
                        Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
                    }
                    else if (LX0 == 4)
                    {
                        Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
                    }
                    else if (LX0 == 5)
                    {
                        Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
                    }
                    else if (LX0 == 6)
                    {
                        Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
                    }

                    // Draws a vertical double line at x01 - 2 and x01 + 3, inset 3 from each end.
                    e.Graphics.DrawLine(BP, x01 - 2, y01 - 3, x02 - 2, y02 + 3);
                    e.Graphics.DrawLine(BP, x01 + 3, y01 - 3, x02 + 3, y02 + 3);

                    // y03 = y02 + half the span, which is the midpoint when y02 is the upper end.
                    // The white patch and label then sit just right of x01.
                    y03 = y02 + Math.Abs((y01 - y02) / 2);

                    e.Graphics.FillRectangle(brshWH, x01 + 4, y03 - 11, 16, 14);
                    e.Graphics.DrawString(Str_Bai, font7, brsh01, x01 + 2, y03 - 7);
                }

                // ここから１階土壁、の配置図

                for (int ix = 1; ix <= x1F_Tsuchi.coun; ix++)
                {
                    x001 = x1F_Tsuchi.ichi[ix, 1];
                    y001 = x1F_Tsuchi.ichi[ix, 2];
                    x002 = x1F_Tsuchi.ichi[ix, 3];
                    y002 = x1F_Tsuchi.ichi[ix, 4];
                    // Column 5 of a mud-wall record is a thickness code that picks the label.
                    Atsu = x1F_Tsuchi.ichi[ix, 5];

                    x01 = (int)Math.Floor(((x001 - 72.0) * 0.667 + 0.5)) + 96;
                    y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));
                    x02 = (int)Math.Floor(((x002 - 72.0) * 0.667 + 0.5)) + 96;
                    y02 = 744 - (int)Math.Floor(((1008 - y002) * 0.667 + 0.5));

                    // Only codes 1 to 3 set Str_Atsu. Per the legend, a lone closing bracket marks
                    // a coat on one face, full brackets a coat on both faces, and the number is
                    // the coat thickness.
                    switch (Atsu)
                    {
                        case 1:
                            Str_Atsu = "5)";
                            break;

                        case 2:
                            Str_Atsu = "(5)";
                            break;

                        case 3:
                            Str_Atsu = "(7)";
                            break;
                    }

                    // The mud wall is drawn in red at width 3 with the same 3-unit inset, and its
                    // label sits 13 units above the line at the midpoint.
                    e.Graphics.DrawLine(RP31, x01 + 3, y01, x02 - 3, y02);

                    x03 = x01 + Math.Abs((x01 - x02) / 2);

                    e.Graphics.DrawString(Str_Atsu, font7, brsh1, x03, y01 - 13);
                }

                for (int ix = 1; ix <= y1F_Tsuchi.coun; ix++)
                {
                    x001 = y1F_Tsuchi.ichi[ix, 1];
                    y001 = y1F_Tsuchi.ichi[ix, 2];
                    x002 = y1F_Tsuchi.ichi[ix, 3];
                    y002 = y1F_Tsuchi.ichi[ix, 4];
                    Atsu = y1F_Tsuchi.ichi[ix, 5];

                    x01 = (int)Math.Floor(((x001 - 72.0) * 0.667 + 0.5)) + 96;
                    y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));
                    x02 = (int)Math.Floor(((x002 - 72.0) * 0.667 + 0.5)) + 96;
                    y02 = 744 - (int)Math.Floor(((1008 - y002) * 0.667 + 0.5));

                    switch (Atsu)
                    {
                        case 1:
                            Str_Atsu = "5)";
                            break;

                        case 2:
                            Str_Atsu = "(5)";
                            break;

                        case 3:
                            Str_Atsu = "(7)";
                            break;
                    }

                    e.Graphics.DrawLine(RP31, x01, y01 - 3, x02, y02 + 3);

                    // For vertical mud walls the midpoint is y01 minus half the span, and the
                    // label is placed 16 units left of the line.
                    y03 = y01 - Math.Abs((y01 - y02) / 2);

                    e.Graphics.DrawString(Str_Atsu, font7, brsh1, x01 - 16, y03 - 10);
                }

                // ここから１階筋かい、の配置図

                for (int ix = 1; ix <= x1F_Br.coun; ix++)
                {
                    x001 = x1F_Br.ichi[ix, 1];
                    y001 = x1F_Br.ichi[ix, 2];
                    x002 = x1F_Br.ichi[ix, 3];
                    y002 = x1F_Br.ichi[ix, 4];
                    // Column 5 of a brace record is the section code Futosa and column 6 is the
                    // direction code Muki.
                    Futosa = x1F_Br.ichi[ix, 5];
                    Muki = x1F_Br.ichi[ix, 6];

                    x01 = (int)Math.Floor(((x001 - 72.0) * 0.667 + 0.5)) + 96;
                    y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));
                    x02 = (int)Math.Floor(((x002 - 72.0) * 0.667 + 0.5)) + 96;
                    y02 = 744 - (int)Math.Floor(((1008 - y002) * 0.667 + 0.5));

                    // Single sizes 90, 45, 30 and 15 map to LX0 1 to 4, and the doubled forms
                    // 9090, 4545, 3030 and 1515 map to LX0 5 to 8. The doubled codes are the ones
                    // drawn as crossed braces below.
                    switch (Futosa)
                    {
                        case 90:
                            LX0 = 1;
                            break;

                        case 45:
                            LX0 = 2;
                            break;

                        case 30:
                            LX0 = 3;
                            break;

                        case 15:
                            LX0 = 4;
                            break;

                        case 9090:
                            LX0 = 5;
                            break;

                        case 4545:
                            LX0 = 6;
                            break;

                        case 3030:
                            LX0 = 7;
                            break;

                        case 1515:
                            LX0 = 8;
                            break;
                    }

                    // The label is the section size in mm, so both forms of a size print the same
                    // text; for example, 45 and 4545 both print "45".
                    switch (Futosa)
                    {
                        case 90:
                            Str_Futosa = "90";
                            break;

                        case 45:
                            Str_Futosa = "45";
                            break;

                        case 30:
                            Str_Futosa = "30";
                            break;

                        case 15:
                            Str_Futosa = "15";
                            break;

                        case 9090:
                            Str_Futosa = "90";
                            break;

                        case 4545:
                            Str_Futosa = "45";
                            break;

                        case 3030:
                            Str_Futosa = "30";
                            break;

                        case 1515:
                            Str_Futosa = "15";
                            break;
                    }

                    x03 = x01 + Math.Abs((x01 - x02) / 2);

                    // A single brace is drawn only for Muki 1 or 2 with LX0 from 1 to 4, and a
                    // crossed brace only for Muki 3 with LX0 above 4. Any other pairing gets no
                    // hatching or marker, but its size label is still printed.
                    if (Muki == 1 && LX0 <= 4 && LX0 > 0)
                    {
                        // pitch counts the hatch strokes, one every 8 units and none within 8 of
                        // the far end. For x01 = 96 and x02 = 192, (96 - 8) / 8 = 11 strokes at x
                        // = 104, 112 and on up to 184. A span under 16 gives 0 or a negative
                        // count, so no strokes are drawn.
                        pitch = (x02 - x01 - 8) / 8;

                        for (int ix1 = 1; ix1 <= pitch; ix1++)
                        {
                            // Each stroke is white, 4 units wide and 4 tall, slanting across the
                            // grey wall line drawn earlier. It shows only where that line lies
                            // underneath, which is why the walls are drawn first.
                            e.Graphics.DrawLine(WP2, x01 + 8 * ix1, y01 + 2, x01 + 8 * ix1 + 4, y02 - 2);
                        }

                        // The slanted edge of this yellow triangle runs from top right to bottom
                        // left. The Muki 2 triangle mirrors it, so the marker tells the two
                        // directions apart.
                        pt_3[0] = new Point(x03 + 4, y01 - 8);
                        pt_3[1] = new Point(x03 - 4, y01 + 8);
                        pt_3[2] = new Point(x03 + 4, y01 + 8);

                        e.Graphics.FillPolygon(brsh, pt_3);

                        e.Graphics.DrawPolygon(GP1, pt_3);
                    }

                    if (Muki == 2 && LX0 <= 4 && LX0 > 0)
                    {
                        pitch = (x02 - x01 - 8) / 8;

                        for (int ix1 = 1; ix1 <= pitch; ix1++)
                        {
                            e.Graphics.DrawLine(WP2, x01 + 8 * ix1, y01 - 2, x01 + 8 * ix1 + 4, y02 + 2);
                        }

                        pt_3[0] = new Point(x03 - 4, y01 - 8);
                        pt_3[1] = new Point(x03 + 4, y01 + 8);
                        pt_3[2] = new Point(x03 - 4, y01 + 8);

                        e.Graphics.FillPolygon(brsh, pt_3);

                        e.Graphics.DrawPolygon(GP1, pt_3);
                    }

                    // A crossed brace draws both stroke directions at each hatch position.
                    if (Muki == 3 && LX0 > 4)
                    {
                        pitch = (x02 - x01 - 8) / 8;

                        for (int ix1 = 1; ix1 <= pitch; ix1++)
                        {
                            e.Graphics.DrawLine(WP2, x01 + 8 * ix1, y01 - 2, x01 + 8 * ix1 + 4, y02 + 2);
                            e.Graphics.DrawLine(WP2, x01 + 8 * ix1, y01 + 2, x01 + 8 * ix1 + 4, y02 - 2);
                        }

                        // The vertex order makes two edges cross, so the filled shape is an
                        // hourglass of two triangles meeting at (x03, y01).
                        pt_4[0] = new Point(x03 + 4, y01 - 8);
                        pt_4[1] = new Point(x03 - 4, y01 - 8);
                        pt_4[2] = new Point(x03 + 4, y01 + 8);
                        pt_4[3] = new Point(x03 - 4, y01 + 8);

                        e.Graphics.FillPolygon(brsh, pt_4);

                        e.Graphics.DrawPolygon(GP1, pt_4);
                    }

                    // The size label is drawn for every brace record, left of the midpoint and
                    // just below the line.
                    e.Graphics.DrawString(Str_Futosa, font7, brshBK2, x03 - 18, y01 + 2);
                }

                for (int ix = 1; ix <= y1F_Br.coun; ix++)
                {
                    x001 = y1F_Br.ichi[ix, 1];
                    y001 = y1F_Br.ichi[ix, 2];
                    x002 = y1F_Br.ichi[ix, 3];
                    y002 = y1F_Br.ichi[ix, 4];
                    Futosa = y1F_Br.ichi[ix, 5];
                    Muki = y1F_Br.ichi[ix, 6];

                    x01 = (int)Math.Floor(((x001 - 72.0) * 0.667 + 0.5)) + 96;
                    y01 = 744 - (int)Math.Floor(((1008 - y001) * 0.667 + 0.5));
                    x02 = (int)Math.Floor(((x002 - 72.0) * 0.667 + 0.5)) + 96;
                    y02 = 744 - (int)Math.Floor(((1008 - y002) * 0.667 + 0.5));

                    switch (Futosa)
                    {
                        case 90:
                            LX0 = 1;
                            break;

                        case 45:
                            LX0 = 2;
                            break;

                        case 30:
                            LX0 = 3;
                            break;

                        case 15:
                            LX0 = 4;
                            break;

                        case 9090:
                            LX0 = 5;
                            break;

                        case 4545:
                            LX0 = 6;
                            break;

                        case 3030:
                            LX0 = 7;
                            break;

                        case 1515:
                            LX0 = 8;
                            break;
                    }

                    switch (Futosa)
                    {
                        case 90:
                            Str_Futosa = "90";
                            break;

                        case 45:
                            Str_Futosa = "45";
                            break;

                        case 30:
                            Str_Futosa = "30";
                            break;

                        case 15:
                            Str_Futosa = "15";
                            break;

                        case 9090:
                            Str_Futosa = "90";
                            break;

                        case 4545:
                            Str_Futosa = "45";
                            break;

                        case 3030:
                            Str_Futosa = "30";
                            break;

                        case 1515:
                            Str_Futosa = "15";
                            break;
                    }

                    y03 = y01 - Math.Abs((y01 - y02) / 2);

                    if (Muki == 1 && LX0 <= 4 && LX0 > 0)
                    {
                        // The count is taken from y01 - y02 because y01 is the lower end. Strokes
                        // are drawn at y01 - 8, y01 - 16 and so on, each 4 units tall.
                        pitch = (y01 - y02 - 8) / 8;

                        for (int iy2 = 1; iy2 <= pitch; iy2++)
                        {
                            e.Graphics.DrawLine(WP2, x01 + 2, y01 - 8 * iy2, x02 - 2, y01 - 8 * iy2 - 4);
                        }

                        pt_3[0] = new Point(x01 - 8, y03 - 4);
                        pt_3[1] = new Point(x01 + 8, y03 + 4);
                        pt_3[2] = new Point(x01 + 8, y03 - 4);

                        e.Graphics.FillPolygon(brsh, pt_3);

                        e.Graphics.DrawPolygon(GP1, pt_3);
                    }

                    if (Muki == 2 && LX0 <= 4 && LX0 > 0)
                    {
                        pitch = (y01 - y02 - 8) / 8;

                        for (int iy2 = 1; iy2 <= pitch; iy2++)
                        {
                            e.Graphics.DrawLine(WP2, x01 - 2, y01 - 8 * iy2, x02 + 2, y01 - 8 * iy2 - 4);
                        }

                        pt_3[0] = new Point(x01 - 8, y03 + 4);
                        pt_3[1] = new Point(x01 + 8, y03 + 4);
                        pt_3[2] = new Point(x01 + 8, y03 - 4);

                        e.Graphics.FillPolygon(brsh, pt_3);

                        e.Graphics.DrawPolygon(GP1, pt_3);
                    }

                    if (Muki == 3 && LX0 > 4)
                    {
                        pitch = (y01 - y02 - 8) / 8;

                        for (int iy2 = 1; iy2 <= pitch; iy2++)
                        {
                            e.Graphics.DrawLine(WP2, x01 - 2, y01 - 8 * iy2, x02 + 2, y01 - 8 * iy2 - 4);
                            e.Graphics.DrawLine(WP2, x01 + 2, y01 - 8 * iy2, x02 - 2, y01 - 8 * iy2 - 4);
                        }

                        // This hourglass lies on its side, with the two triangles meeting at (x01,
                        // y03).
                        pt_4[0] = new Point(x01 - 8, y03 - 4);
                        pt_4[1] = new Point(x01 - 8, y03 + 4);
                        pt_4[2] = new Point(x01 + 8, y03 - 4);
                        pt_4[3] = new Point(x01 + 8, y03 + 4);

                        e.Graphics.FillPolygon(brsh, pt_4);

                        e.Graphics.DrawPolygon(GP1, pt_4);
                    }
                    // The label sits to the right of the line, just below the midpoint.
                    e.Graphics.DrawString(Str_Futosa, font7, brshBK2, x01 + 4, y03 + 4);
                }

                // 凡例

                x01 = 120;
                // The legend sits below the grid from y = 790, with rows 24 units apart. Each
                // sample is 40 units wide, from x = 120 to 160, and its text starts at x = 180.
                y01 = 790;
                x02 = 160;

                e.Graphics.DrawString("凡例", font8, brshGR, x01, y01);

                // The block sample is a red cross spanning 24 to 36 units below the legend title.
                e.Graphics.DrawLine(RP2, x01, 24 + y01, x02, 36 + y01);
                e.Graphics.DrawLine(RP2, x01, 36 + y01, x02, 24 + y01);
                e.Graphics.DrawString("1階構造ブロックを示す。", font8, brshGR, x02 + 20, 24 + y01);

                e.Graphics.DrawLine(BP, x01, 48 + y01, x02, 48 + y01);
                e.Graphics.DrawLine(BP, x01, 52 + y01, x02, 52 + y01);

                x03 = x01 + Math.Abs((x01 - x02) / 2);

                // The sample label "12" stands for a multiplier of 1.2, with the decimal point
                // dropped as on the plan.
                e.Graphics.DrawString("12", font7, brsh01, x03 + 6, 53 + y01);
                e.Graphics.DrawString("面材耐力壁を示す。添数字は壁倍率(少数点省略)", font8, brshGR, x02 + 20, 48 + y01);

                e.Graphics.DrawLine(RP31, x01, 72 + y01, x02, 72 + y01);
                x03 = x01 + Math.Abs((x01 - x02) / 2);
                e.Graphics.DrawString("(5)", font7, brsh1, x03 + 6, 73 + y01);
                e.Graphics.DrawString("土壁耐力壁を示す。添数字は塗厚、片括弧は片面、両括弧は両面塗", font8, brshGR, x02 + 20, 72 + y01);

                // The single-brace sample is drawn on a grey wall line, in the same order as on
                // the plan, so its white hatching is visible.
                y02 = 96 + y01;

                e.Graphics.DrawLine(GP5, x01, y02, x02, y02);
                x03 = x01 + Math.Abs((x01 - x02) / 2);

                // This gives (160 - 120 - 8) / 8 = 4 strokes, at x = 128, 136, 144 and 152.
                pitch = (x02 - x01 - 8) / 8;

                for (int ix1 = 1; ix1 <= pitch; ix1++)
                {
                    e.Graphics.DrawLine(WP2, x01 + 8 * ix1, y02 + 2, x01 + 8 * ix1 + 4, y02 - 2);
                }

                pt_3[0] = new Point(x03 + 4, y02 - 8);
                pt_3[1] = new Point(x03 - 4, y02 + 8);
                pt_3[2] = new Point(x03 + 4, y02 + 8);

                e.Graphics.FillPolygon(brsh, pt_3);

                e.Graphics.DrawPolygon(GP1, pt_3);

                e.Graphics.DrawString("45", font7, brshBK2, x03 - 18, y02 + 2);
                e.Graphics.DrawString("片筋カイを示す。添数字は断面（短辺）mmを示す。", font8, brshGR, x02 + 20, y02);

                y02 = 120 + y01;

                e.Graphics.DrawLine(GP5, x01, y02, x02, y02);

                pitch = (x02 - x01 - 8) / 8;

                for (int ix1 = 1; ix1 <= pitch; ix1++)
                {
                    e.Graphics.DrawLine(WP2, x01 + 8 * ix1, y02 - 2, x01 + 8 * ix1 + 4, y02 + 2);
                    e.Graphics.DrawLine(WP2, x01 + 8 * ix1, y02 + 2, x01 + 8 * ix1 + 4, y02 - 2);
                }

                // The crossed-brace marker reuses x03 = 140 from the single-brace sample.
                pt_4[0] = new Point(x03 + 4, y02 - 8);
                pt_4[1] = new Point(x03 - 4, y02 - 8);
                pt_4[2] = new Point(x03 + 4, y02 + 8);
                pt_4[3] = new Point(x03 - 4, y02 + 8);

                e.Graphics.FillPolygon(brsh, pt_4);

                e.Graphics.DrawPolygon(GP1, pt_4);

                e.Graphics.DrawString("45", font7, brshBK2, x03 - 18, y02 + 2);
                e.Graphics.DrawString("たすき筋カイを示す。添数字は断面（短辺）mmを示す。", font8, brshGR, x02 + 20, y02);

            }
            // P_1 is advanced on every call, drawn or not, so after this page the counter is 2, or
            // 3 when the box was unticked on entry.
            P_1++;
            // No further page is requested, so printDocument1 always prints exactly one page.
            if (P_1 == 2 && this.checkBox1.Checked)
            {
                e.HasMorePages = false;
            }
        }
    }
}
