/*
 * Prints one page of the plan sheet titled 4階耐力壁伏図, and only while the page counter P_1 equals 4
 * and checkBox1 is checked. It draws the header, a dotted grid, then the 4F item tables in a fixed
 * order: x4F_Kabe/y4F_Kabe, F4_Hashira, F4_Block_1, x4F_Wall/y4F_Wall, x4F_Tsuchi/y4F_Tsuchi and
 * x4F_Br/y4F_Br, and ends with a legend. Each table stores item i in ichi[i, n], with rows
 * starting at 1 and coun as the last row. Every item goes through the same linear mapping from
 * plan units to page units. Strokes drawn later paint over earlier ones, so the drawing order sets
 * what stays visible.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Cyvovex
{
    public partial class Form82_Tai_Prn : System.Windows.Forms.Form
    {
        /// <summary>
        /// PrintPage handler that shares the P_1 field as its page cursor. It draws only in the P_1
        /// == 4 state. It always advances P_1 by one before returning, and it sets HasMorePages to
        /// false only when this page was actually printed.
        /// </summary>
        private void printDocument4_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // When the box is unchecked, P_1 moves from 4 to 5 here and then to 6 at the end, so
            // nothing is drawn and HasMorePages is left as it came in.
            if (P_1 == 4 && !checkBox1.Checked) { P_1++; }
            if (P_1 == 4 && checkBox1.Checked)
            {
                // Pen roles: p1 draws the dotted grid, and p5 to p8 are identical 5-wide DimGray
                // pens for the Kabe walls and for the brace base line in the legend. p9 draws
                // block crosses, p10 face-wall double lines, p11 white brace hatching, p12 black
                // polygon outlines and p13 red Tsuchi lines.
                System.Drawing.Pen p1 = new System.Drawing.Pen(Color.Black, 1);
                p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                System.Drawing.Pen p2 = new System.Drawing.Pen(Color.DimGray, 2);
                System.Drawing.Pen p3 = new System.Drawing.Pen(Color.DimGray, 3);
                System.Drawing.Pen p4 = new System.Drawing.Pen(Color.DimGray, 3);
                System.Drawing.Pen p5 = new System.Drawing.Pen(Color.DimGray, 5);
                System.Drawing.Pen p6 = new System.Drawing.Pen(Color.DimGray, 5);
                System.Drawing.Pen p7 = new System.Drawing.Pen(Color.DimGray, 5);
                System.Drawing.Pen p8 = new System.Drawing.Pen(Color.DimGray, 5);
                System.Drawing.Pen p9 = new System.Drawing.Pen(Color.LightCoral, 2);
                System.Drawing.Pen p10 = new System.Drawing.Pen(Color.Aqua, 2);
                System.Drawing.Pen p11 = new System.Drawing.Pen(Color.White, 2);
                System.Drawing.Pen p12 = new System.Drawing.Pen(Color.Black, 1);
                System.Drawing.Pen p13 = new System.Drawing.Pen(Color.Red, 3);

                System.Drawing.Font font6 = new System.Drawing.Font("MS Pゴシック", 9);
                System.Drawing.Font font7 = new System.Drawing.Font("MS Pゴシック", 7);
                System.Drawing.Font font8 = new System.Drawing.Font("MS Pゴシック", 11);
                // font9 (6 pt) is used for every small label on the plan: ratios, Tsuchi labels
                // and brace sizes.
                System.Drawing.Font font9 = new System.Drawing.Font("MS Pゴシック", 6);
                System.Drawing.Font font10 = new System.Drawing.Font("MS Pゴシック", 8);
                System.Drawing.Font font11 = new System.Drawing.Font("MS Pゴシック", 8);
                System.Drawing.Font font12 = new System.Drawing.Font("MS Pゴシック", 8);

                System.Drawing.Font font20 = new System.Drawing.Font("MS Pゴシック", 9);
                System.Drawing.Font font21 = new System.Drawing.Font("MS Pゴシック", 8);

                System.Drawing.SolidBrush myBrush_1 = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                System.Drawing.SolidBrush myBrush_2 = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                System.Drawing.SolidBrush myBrush_3 = new System.Drawing.SolidBrush(System.Drawing.Color.White);
                System.Drawing.SolidBrush myBrush_4 = new System.Drawing.SolidBrush(System.Drawing.Color.White);
                System.Drawing.SolidBrush myBrush_5 = new System.Drawing.SolidBrush(System.Drawing.Color.White);
                System.Drawing.SolidBrush myBrush_6 = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                System.Drawing.SolidBrush myBrush_7 = new System.Drawing.SolidBrush(System.Drawing.Color.White);
                System.Drawing.SolidBrush myBrush_8 = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                System.Drawing.SolidBrush myBrush_9 = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                System.Drawing.SolidBrush myBrush_10 = new System.Drawing.SolidBrush(System.Drawing.Color.Yellow);
                System.Drawing.SolidBrush myBrush_11 = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

                // gyosuu and retsu are layout steps for the header only. The title row sits at 2 *
                // 18 = 36, and the page tag sits at 17 * 40 = 680.
                int gyosuu = 18; int retsu = 40;


                    //-------------------------------------
                    e.Graphics.DrawString("杢基礎3.0", font7, myBrush_1, retsu, 0);
                    e.Graphics.DrawString("計画名:" + F1.Ippan[3], font7, myBrush_1, 100, 0);
                    System.DateTime dt = System.DateTime.Now;
                    // Uses the current time in the current culture's default format, so the stamp
                    // changes with every print.
                    e.Graphics.DrawString(dt.ToString(), font7, myBrush_1, 240, 0);

                    e.Graphics.DrawString("4階耐力壁伏図", font8, myBrush_1, 100, 2 * gyosuu);
                    e.Graphics.DrawString("（計画名" + "　　" + F1.Ippan[3] + "　　　）", font6, myBrush_1, 230, 2 * gyosuu);
                    e.Graphics.DrawString("（ 　8-4　 )", font6,myBrush_1,17 * retsu, 2 * gyosuu);

                    // The 28 horizontal lines fall at y = 96, 120, …, 744, spaced 24 apart. The
                    // next loop places the vertical lines at the same x values, so together they
                    // form a square grid from 96 to 744 on both axes.
                    for (int i = 0; i <= 27; i++)
                    {
                        e.Graphics.DrawLine(p1, 92, 96 + 24 * i, 744, 96 + 24 * i);
                    }
                    for (int i = 0; i <= 27; i++)
                    {
                        e.Graphics.DrawLine(p1, 96 + 24 * i, 92, 96 + 24 * i, 744);
                    }
                    for (int i = 0; i <= 27; i++)
                    {
                        // The column labels sit just above the grid, at y 80 against the top line
                        // at 92, and are offset 6 left of their line at 96 + 24i.
                        e.Graphics.DrawString("X" + i.ToString(), font7, myBrush_1, 90 + 24 * i, 80);
                    }
                    for (int i = 0; i <= 27; i++)
                    {
                        // The row labels count upward: Y0 is at 738 by the bottom line at 744, and
                        // Y27 is at 90 by the top line.
                        e.Graphics.DrawString("Y" + i.ToString(), font7, myBrush_1, 68, 738 - i * 24);
                    }
                    
                    x001 = 72;
                    x002 = 96;
                    y001 = 1080;
                    y002 = 1100;
                    // Worked example of the mapping: x001 = 72 gives floor(0 + 0.5) + 96 = 96, the
                    // left grid line. One grid step of 24 page units takes 36 plan units, since 36
                    // * 0.667 = 24.012 rounds to 24.
                    x01 = (int)System.Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
                    // For y, plan value 1008 maps to 744, the bottom grid line, and smaller plan
                    // values go up the page. For example, 972 gives 744 - floor(36 * 0.667 + 0.5)
                    // = 744 - 24 = 720. Values above 1008 land below the grid, as 1080 does here,
                    // giving 792.
                    y01 = 744 - (int)System.Math.Floor((1008 - y001) * 0.667 + 0.5);
                    x02 = (int)System.Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
                    y02 = 744 - (int)System.Math.Floor((1008 - y002) * 0.667 + 0.5);

                    // []初変数設定
                    int j = 0;

                //面材
                //擬似１
                for (int i = 1; i <= x4F_Kabe.coun; i++)
                {
                    // Columns 1 to 4 of each row are the two end points in plan units, and column
                    // 5 is a type code.
                    x001 = x4F_Kabe.ichi[i, 1];
                    y001 = x4F_Kabe.ichi[i, 2];
                    x002 = x4F_Kabe.ichi[i, 3];
                    y002 = x4F_Kabe.ichi[i, 4];
                    j = x4F_Kabe.ichi[i, 5];
                    // Same rounding mapping as above, applied to both end points.
                    x01 = (int)System.Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
                    y01 = 744 - (int)System.Math.Floor((1008 - y001) * 0.667 + 0.5);
                    x02 = (int)System.Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
                    y02 = 744 - (int)System.Math.Floor((1008 - y002 ) * 0.667 + 0.5);
                    // Type codes 1 to 4 draw a thick segment; any other code draws nothing for
                    // that row. The ends are pulled in 3 units along the horizontal run.
                    if (j == 1 || j == 2)
                    { e.Graphics.DrawLine(p5, x01 + 3, y01, x02 - 3, y02); }
                    if (j == 3 || j == 4)
                    { e.Graphics.DrawLine(p6, x01 + 3, y01, x02 - 3, y02); }
                }

                //擬似２
                for (int i = 1; i <= y4F_Kabe.coun; i++)
                {
                    x001 = y4F_Kabe.ichi[i, 1];
                    y001 = y4F_Kabe.ichi[i, 2];
                    x002 = y4F_Kabe.ichi[i, 3];
                    y002 = y4F_Kabe.ichi[i, 4];
                    j = y4F_Kabe.ichi[i, 5];
                    x01 = (int)System.Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
                    y01 = 744 - (int)System.Math.Floor((1008 - y001) * 0.667 + 0.5);
                    x02 = (int)System.Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
                    y02 = 744 - (int)System.Math.Floor((1008 - y002) * 0.667 + 0.5);
                    // In the y table the inset is applied on y. y01 - 3 pulls in the lower end and
                    // y02 + 3 the upper end, which assumes y002 is the smaller plan value.
                    if (j == 1 || j == 2)
                    { e.Graphics.DrawLine(p7, x01, y01 - 3, x02, y02 + 3); }
                    if (j == 3 || j == 4)
                    { e.Graphics.DrawLine(p8, x01, y01 - 3, x02, y02 + 3); }
                }

                /* 柱（４階のみ）*/
                int mark = 0;
                // Each column is one point (columns 1 and 2) and a mark code (column 3). Codes
                // other than 1 and 2 draw nothing.
                if (F4_Hashira.coun > 0)
                {
                    for (int i = 1; i <= F4_Hashira.coun; i++)
                    {
                        x001 = F4_Hashira.ichi[i, 1];
                        y001 = F4_Hashira.ichi[i, 2];
                        mark =  F4_Hashira.ichi[i, 3];
                        x01 = (int)System.Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
                        y01 = 744 - (int)System.Math.Floor((1008 - y001) * 0.667 + 0.5);
                        if (mark == 1)
                        {
                            // The 7×7 square starting at x01-3 and y01-3 spans x01-3 to x01+4,
                            // which puts the plan point at its centre pixel.
                            e.Graphics.DrawRectangle(p2, x01 - 3, y01 - 3, 7, 7);
                        }
                        if (mark == 2)
                        {
                            e.Graphics.DrawRectangle(p2, x01 - 3, y01 - 3, 7, 7);
                            // Mark 2 adds an 18-wide circle centred on the same point, since x01-9
                            // plus a radius of 9 equals x01.
                            e.Graphics.DrawEllipse(p2, x01 - 9, y01 - 9, 18, 18);
                        }
                    }
                }

                /* 構造ブロック（４階のみ）*/
                for (int i = 1; i <= F4_Block_1.coun; i++)
                {
                    // A block is stored as two opposite corners.
                    x001 = F4_Block_1.ichi[i, 1];
                    y001 = F4_Block_1.ichi[i, 2];
                    x002 = F4_Block_1.ichi[i, 3];
                    y002 = F4_Block_1.ichi[i, 4];
                    x01 = (int)System.Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
                    y01 = 744 - (int)System.Math.Floor((1008 - y001) * 0.667 + 0.5);
                    x02 = (int)System.Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
                    y02 = 744 - (int)System.Math.Floor((1008 - y002) * 0.667 + 0.5);
                    // Drawing both diagonals of the corner rectangle gives an X across the block.
                    // The second line swaps the y values to get the other diagonal.
                    e.Graphics.DrawLine(p9, x01, y01, x02, y02);
                    e.Graphics.DrawLine(p9, x01, y02, x02, y01);

                }

                    //擬似１
                    for (int i = 1; i <= x4F_Wall.coun; i++)
                    {
                        x001 = x4F_Wall.ichi[i, 1];
                        y001 = x4F_Wall.ichi[i, 2];
                        x002 = x4F_Wall.ichi[i, 3];
                        y002 = x4F_Wall.ichi[i, 4];
                        // Column 5 selects which Flag.Menzai entry gives the ratio label.
                        j = x4F_Wall.ichi[i, 5];
                        x01 = (int)System.Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
                        y01 = 744 - (int)System.Math.Floor((1008 - y001) * 0.667 + 0.5);
                        x02 = (int)System.Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
                        y02 = 744 - (int)System.Math.Floor((1008 - y002 ) * 0.667 + 0.5);

                        // The label is the Menzai value times 10, truncated by the int cast. For
                        // example, 1.25 gives 12.5 and then "12", which matches the legend's note
                        // that the decimal point is omitted. A code outside 1 to 6 leaves Str_Bai
                        // as it was before this row.
                        switch (j)
                        {
                            case 1: Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString(); break;
                            case 2: Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString(); break;
                            case 3: Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString(); break;
                            case 4: Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString(); break;
                            case 5: Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString(); break;
                            case 6: Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString(); break;
                        }

                        // Two parallel aqua lines sit 5 units apart, from y01-2 to y01+3, and both
                        // are inset 3 units at each end.
                        e.Graphics.DrawLine(p10, x01 + 3, y01 - 2, x02 - 3, y02 - 2);
                        e.Graphics.DrawLine(p10, x01 + 3, y01 + 3, x02 - 3, y02 + 3);
                        // x03 is the run's midpoint when x01 <= x02. Because of Abs it is always
                        // at or to the right of x01.
                        x03 = x01 + (System.Math.Abs(x01 - x02) / 2);
                        // The white box is filled before the text so that the double line does not
                        // show through the label.
                        e.Graphics.FillRectangle(myBrush_5, x03, y01 + 4, 18, 8);
                        e.Graphics.DrawString(Str_Bai, font9, myBrush_9, x03, y01 + 3);
                    }

                    //擬似２
                    for (int i = 1; i <= y4F_Wall.coun; i++)
                    {
                        x001 = y4F_Wall.ichi[i, 1];
                        y001 = y4F_Wall.ichi[i, 2];
                        x002 = y4F_Wall.ichi[i, 3];
                        y002 = y4F_Wall.ichi[i, 4];
                        j = y4F_Wall.ichi[i, 5];
                        x01 = (int)System.Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
                        y01 = 744 - (int)System.Math.Floor((1008 - y001) * 0.667 + 0.5);
                        x02 = (int)System.Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
                        y02 = 744 - (int)System.Math.Floor((1008 - y002) * 0.667 + 0.5);

                        switch (j)
                        {
                            case 1: Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString(); break;
                            case 2: Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString(); break;
                            case 3: Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString(); break;
                            case 4: Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString(); break;
                            case 5: Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString(); break;
                            case 6: Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString(); break;
                        }

                        // This is the vertical form of the double line, at x01-2 and x01+3, with
                        // the ends inset 3 units on y as in the Kabe y loop.
                        e.Graphics.DrawLine(p10, x01 - 2, y01 - 3, x02 - 2, y02 + 3);
                        e.Graphics.DrawLine(p10, x01 + 3, y01 - 3, x02 + 3, y02 + 3);
                        // Taking y02 plus half the span gives the midpoint when y02 <= y01, that
                        // is when the second plan y is the smaller one.
                        y03 = y02 + (System.Math.Abs(y01 - y02) / 2);
                        // The 16×14 white mask, from y03-11 to y03+3, is filled before the label
                        // drawn at y03-7 so that the lines don't show through it.
                        e.Graphics.FillRectangle(myBrush_3, x01 + 4, y03 - 11, 16, 14);
                        e.Graphics.DrawString(Str_Bai, font9, myBrush_9, x01 + 2, y03 - 7);
                    }

                //土壁
                //擬似１
                for (int i = 1; i <= x4F_Tsuchi.coun; i++)
                {
                    x001 = x4F_Tsuchi.ichi[i, 1];
                    y001 = x4F_Tsuchi.ichi[i, 2];
                    x002 = x4F_Tsuchi.ichi[i, 3];
                    y002 = x4F_Tsuchi.ichi[i, 4];
                    // Column 5 of a Tsuchi row is a code from 1 to 3 that picks the label. Any
                    // other code reuses the previous Str_Atsu.
                    Atsu = x4F_Tsuchi.ichi[i, 5];
                    x01 = (int)System.Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
                    y01 = 744 - (int)System.Math.Floor((1008 - y001) * 0.667 + 0.5);
                    x02 = (int)System.Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
                    y02 = 744 - (int)System.Math.Floor((1008 - y002) * 0.667 + 0.5);
                    // According to the legend, a single closing bracket marks one side and full
                    // brackets mark both sides. Codes 1 and 2 share the number 5 and differ only
                    // in this bracket form.
                    switch (Atsu)
                    {
                        case 1: Str_Atsu = "5)"; break;
                        case 2: Str_Atsu = "(5)"; break;
                        case 3: Str_Atsu = "(7)"; break;
                    }
                    // Single red line inset 3 units at each end, with the label centred over it 13
                    // units above.
                    e.Graphics.DrawLine(p13, x01 + 3, y01, x02 - 3, y02);
                    x03 = x01 + (System.Math.Abs(x01 - x02) / 2);
                    e.Graphics.DrawString(Str_Atsu, font9, myBrush_11, x03, y01 - 13);
                }

                //擬似２
                for (int i = 1; i <= y4F_Tsuchi.coun; i++)
                {
                    x001 = y4F_Tsuchi.ichi[i, 1];
                    y001 = y4F_Tsuchi.ichi[i, 2];
                    x002 = y4F_Tsuchi.ichi[i, 3];
                    y002 = y4F_Tsuchi.ichi[i, 4];
                    Atsu = y4F_Tsuchi.ichi[i, 5];
                    x01 = (int)System.Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
                    y01 = 744 - (int)System.Math.Floor((1008 - y001) * 0.667 + 0.5);
                    x02 = (int)System.Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
                    y02 = 744 - (int)System.Math.Floor((1008 - y002) * 0.667 + 0.5);
                    switch (Atsu)
                    {
                        case 1: Str_Atsu = "5)"; break;
                        case 2: Str_Atsu = "(5)"; break;
                        case 3: Str_Atsu = "(7)"; break;
                    }
                    e.Graphics.DrawLine(p13, x01 , y01 - 3, x02, y02 + 3);
                    // Here the midpoint is measured from y01 upward, which matches y03 in the
                    // y4F_Wall loop when y02 <= y01. The label sits 16 units left of the line.
                    y03 = y01 - (System.Math.Abs(y01 - y02) / 2);
                    e.Graphics.DrawString(Str_Atsu, font9, myBrush_11, x01 - 16, y03 - 10);
                }


                /* カイ（筋交い）*/
                //擬似１
                for (int i = 1; i <= x4F_Br.coun; i++)
                {
                    x001 = x4F_Br.ichi[i, 1];
                    y001 = x4F_Br.ichi[i, 2];
                    x002 = x4F_Br.ichi[i, 3];
                    y002 = x4F_Br.ichi[i, 4];
                    // Column 5 (Futosa) is a size code and column 6 (Muki) selects the symbol
                    // form.
                    Futosa = x4F_Br.ichi[i, 5];
                    Muki = x4F_Br.ichi[i, 6];
                    x01 = (int)System.Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
                    y01 = 744 - (int)System.Math.Floor((1008 - y001) * 0.667 + 0.5);
                    x02 = (int)System.Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
                    y02 = 744 - (int)System.Math.Floor((1008 - y002) * 0.667 + 0.5);

                    // The four-digit codes repeat the two-digit size, so 4545 maps to j = 6 but
                    // still gets the label "45" below. j 1 to 4 are single sizes and j 5 to 8 the
                    // doubled ones. An unlisted Futosa leaves j and Str_Futosa with the values
                    // they held before.
                    switch (Futosa)
                    {
                        case 90: j = 1; break;
                        case 45: j = 2; break;
                        case 30: j = 3; break;
                        case 15: j = 4; break;
                        case 9090: j = 5; break;
                        case 4545: j = 6; break;
                        case 3030: j = 7; break;
                        case 1515: j = 8; break;
                    }

                    switch (Futosa)
                    {
                        case 90: Str_Futosa = "90"; break;
                        case 45: Str_Futosa = "45"; break;
                        case 30: Str_Futosa = "30"; break;
                        case 15: Str_Futosa = "15"; break;
                        case 9090: Str_Futosa = "90"; break;
                        case 4545: Str_Futosa = "45"; break;
                        case 3030: Str_Futosa = "30"; break;
                        case 1515: Str_Futosa = "15"; break;
                    }

                    x03 = x01 + (System.Math.Abs(x01 - x02) / 2);

                    // Muki 1 and 2 apply only to single sizes (j 1 to 4), and Muki 3 only to
                    // doubled sizes (j >= 5). Any other pairing draws no hatching or marker, only
                    // the size text.
                    if (Muki == 1 && j >= 1 && j <= 4)
                    {
                        // Integer stroke count. For one grid step, x02 - x01 = 24 gives (24 - 8) /
                        // 8 = 2 strokes at x01+8 and x01+16. A span of 15 or less gives 0 or
                        // fewer, and no strokes are drawn.
                        pitch = (x02 - x01 - 8) / 8;
                        for (int k = 1; k <= pitch; k++)
                        {
                            // Each white stroke runs 4 units in x from y01+2 to y02-2 and cuts
                            // across the line laid under it. Muki 2 flips the slant by swapping
                            // the ±2 offsets.
                            e.Graphics.DrawLine(p11, x01 + 8 * k, y01 + 2, x01 + 8 * k + 4, y02 - 2);
                        }
                        // The yellow triangle outlined in black at the midpoint shows Muki 1. Muki
                        // 2 mirrors its vertices on x.
                        pt_3[0] = new Point(x03 + 4, y01 - 8);
                        pt_3[1] = new Point(x03 - 4, y01 + 8);
                        pt_3[2] = new Point(x03 + 4, y01 + 8);
                        e.Graphics.FillPolygon(myBrush_10, pt_3);
                        e.Graphics.DrawPolygon(p12, pt_3);
                    }
                    if (Muki == 2 && j >= 1 && j <= 4)
                    {
                        pitch = (x02 - x01 - 8) / 8;
                        for (int k = 1; k <= pitch; k++)
                        {
                            e.Graphics.DrawLine(p11, x01 + 8 * k, y01 - 2, x01 + 8 * k + 4, y02 + 2);
                        }
                        pt_3[0] = new Point(x03 - 4, y01 - 8);
                        pt_3[1] = new Point(x03 + 4, y01 + 8);
                        pt_3[2] = new Point(x03 - 4, y01 + 8);
                        e.Graphics.FillPolygon(myBrush_10, pt_3);
                        e.Graphics.DrawPolygon(p12, pt_3);
                    }

                    if (Muki == 3 && j >= 5)
                    {
                        pitch = (x02 - x01 - 8) / 8;
                        for (int k = 1; k <= pitch; k++)
                        {
                            // Doubled braces draw both slants at every step, which gives crossing
                            // hatch.
                            e.Graphics.DrawLine(p11, x01 + 8 * k, y01 - 2, x01 + 8 * k + 4, y02 + 2);
                            e.Graphics.DrawLine(p11, x01 + 8 * k, y01 + 2, x01 + 8 * k + 4, y02 - 2);
                        }
                        // The vertex order is top-right, top-left, bottom-right, bottom-left. The
                        // outline therefore crosses itself and draws a bow-tie instead of a
                        // rectangle.
                        pt_4[0] = new Point(x03 + 4, y01 - 8);
                        pt_4[1] = new Point(x03 - 4, y01 - 8);
                        pt_4[2] = new Point(x03 + 4, y01 + 8);
                        pt_4[3] = new Point(x03 - 4, y01 + 8);
                        e.Graphics.FillPolygon(myBrush_10, pt_4);
                        e.Graphics.DrawPolygon(p12, pt_4);
                    }
                    // The size text is placed 18 units left of the midpoint, just below the line.
                    e.Graphics.DrawString(Str_Futosa, font9, myBrush_8, x03 - 18, y01 + 2);
                }

                //擬似２
                for (int i = 1; i <= y4F_Br.coun; i++)
                {
                    x001 = y4F_Br.ichi[i, 1];
                    y001 = y4F_Br.ichi[i, 2];
                    x002 = y4F_Br.ichi[i, 3];
                    y002 = y4F_Br.ichi[i, 4];
                    Futosa = y4F_Br.ichi[i, 5];
                    Muki = y4F_Br.ichi[i, 6];
                    x01 = (int)System.Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
                    y01 = 744 - (int)System.Math.Floor((1008 - y001) * 0.667 + 0.5);
                    x02 = (int)System.Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
                    y02 = 744 - (int)System.Math.Floor((1008 - y002) * 0.667 + 0.5);

                    switch (Futosa)
                    {
                        case 90: j = 1; break;
                        case 45: j = 2; break;
                        case 30: j = 3; break;
                        case 15: j = 4; break;
                        case 9090: j = 5; break;
                        case 4545: j = 6; break;
                        case 3030: j = 7; break;
                        case 1515: j = 8; break;
                    }

                    switch (Futosa)
                    {
                        case 90: Str_Futosa = "90"; break;
                        case 45: Str_Futosa = "45"; break;
                        case 30: Str_Futosa = "30"; break;
                        case 15: Str_Futosa = "15"; break;
                        case 9090: Str_Futosa = "90"; break;
                        case 4545: Str_Futosa = "45"; break;
                        case 3030: Str_Futosa = "30"; break;
                        case 1515: Str_Futosa = "15"; break;
                    }

                    // y03 is the midpoint measured up from y01, assuming y02 <= y01 as the stroke
                    // count below does.
                    y03 = y01 - (System.Math.Abs(y01 - y02 ) / 2);

                    if (Muki == 1 && j >= 1 && j <= 4)
                    {
                        // Same stroke rule on the vertical span. For example, y01 - y02 = 48 gives
                        // (48 - 8) / 8 = 5 strokes, stepping up 8 units each from y01.
                        pitch = (y01 - y02 - 8) / 8;
                        for (int k = 1; k <= pitch; k++)
                        {
                            // Each stroke spans x01+2 to x02-2 across the line and rises 4 units.
                            // Muki 2 uses the mirrored ±2 offsets for the opposite slant.
                            e.Graphics.DrawLine(p11, x01 + 2, y01 - 8 * k, x02 - 2, y01 - 8 * k - 4);
                        }
                        // These are the triangle vertices for the vertical run, centred on x01 at
                        // height y03.
                        pt_3[0] = new Point(x01 - 8, y03 - 4);
                        pt_3[1] = new Point(x01 + 8, y03 + 4);
                        pt_3[2] = new Point(x01 + 8, y03 - 4);
                        e.Graphics.FillPolygon(myBrush_10, pt_3);
                        e.Graphics.DrawPolygon(p12, pt_3);
                    }
                    if (Muki == 2 && j >= 1 && j <= 4)
                    {
                        pitch = (y01 - y02 - 8) / 8;
                        for (int k = 1; k <= pitch; k++)
                        {
                            e.Graphics.DrawLine(p11, x01 - 2, y01 - 8 * k, x02 + 2, y01 - 8 * k - 4);
                        }
                        pt_3[0] = new Point(x01 - 8, y03 + 4);
                        pt_3[1] = new Point(x01 + 8, y03 + 4);
                        pt_3[2] = new Point(x01 + 8, y03 - 4);
                        e.Graphics.FillPolygon(myBrush_10, pt_3);
                        e.Graphics.DrawPolygon(p12, pt_3);
                    }
                    if (Muki == 3 && j >= 5)
                    {
                        pitch = (y01 - y02 - 8) / 8;
                        for (int k = 1; k <= pitch; k++)
                        {
                            e.Graphics.DrawLine(p11, x01 - 2, y01 - 8 * k, x02 + 2, y01 - 8 * k  - 4);
                            e.Graphics.DrawLine(p11, x01 + 2, y01 - 8 * k, x02 - 2, y01 - 8 * k  - 4);
                        }
                        // The bow-tie vertex order is rotated for the vertical run: left-top,
                        // left-bottom, right-top, right-bottom.
                        pt_4[0] = new Point(x01 - 8, y03 - 4);
                        pt_4[1] = new Point(x01 - 8, y03 + 4);
                        pt_4[2] = new Point(x01 + 8, y03 - 4);
                        pt_4[3] = new Point(x01 + 8, y03 + 4);
                        e.Graphics.FillPolygon(myBrush_10, pt_4);
                        e.Graphics.DrawPolygon(p12, pt_4);
                    }
                    e.Graphics.DrawString(Str_Futosa, font9, myBrush_8, x01 + 4, y03 + 4);
                }

                //-------------------------------------
                //凡例
                x01 = 120;
                // The legend starts at y 790, below the grid's bottom line at 744. Its sample
                // symbols run from x 120 to 160, and each row's text starts at 180.
                y01 = 790;
                x02 = 160;

                e.Graphics.DrawString("凡例", font10, myBrush_2, x01, y01);

                // This sample cross uses the same two-diagonal construction as the block loop,
                // over a 40×12 box.
                e.Graphics.DrawLine(p9, x01, 24 + y01, x02, 36 + y01);
                e.Graphics.DrawLine(p9, x01, 36 + y01, x02, 24 + y01);
                e.Graphics.DrawString("4階構造ブロックを示す。", font10, myBrush_2, 20 + x02, 24+y01);

                e.Graphics.DrawLine(p10, x01, 48 + y01 , x02, 48 + y01);
                e.Graphics.DrawLine(p10 , x01, 52 + y01, x02, 52 + y01);
                x03 = x01 + (System.Math.Abs(x01 - x02) / 2);
                // "12" is a sample ratio label in the same ×10 form the face-wall loop prints.
                e.Graphics.DrawString("12", font9, myBrush_9, x03 + 6, 53 + y01);
                e.Graphics.DrawString("面材耐力壁を示す。添数字は壁倍率(少数点省略)", font10, myBrush_2, 20 + x02, 48 + y01);

                e.Graphics.DrawLine(p13, x01, 72 + y01, x02, 72 + y01);
                x03 = x01 + (System.Math.Abs(x01 - x02) / 2);
                e.Graphics.DrawString("(5)", font9, myBrush_11, x03 + 6, 73 + y01);
                e.Graphics.DrawString("土壁耐力壁を示す。添数字は塗厚、片括弧は片面、両括弧は両面塗", font10, myBrush_2, 20 + x02, 72 + y01);

                y02 = 96 + y01;
                e.Graphics.DrawLine(p5, x01, y02, x02, y02);
                x03 = x01 + (System.Math.Abs(x01 - x02) / 2);
                // Over the 40-unit sample, (40 - 8) / 8 gives 4 strokes, drawn the same way as a
                // Muki 1 single brace.
                pitch = (x02 - x01 - 8) / 8;
                for (int i = 1; i <= pitch; i++)
                {
                    e.Graphics.DrawLine(p11, x01 + 8 * i, y02 + 2, x01 + 8 * i + 4, y02 - 2);
                }
                pt_3[0] = new Point(x03 + 4, y02 - 8);
                pt_3[1] = new Point(x03 - 4, y02 + 8);
                pt_3[2] = new Point(x03 + 4, y02 + 8);
                e.Graphics.FillPolygon(myBrush_10, pt_3);
                e.Graphics.DrawPolygon(p12, pt_3);
                // The size text is offset exactly as in the plan loop, 18 left of the midpoint and
                // 2 below the line.
                e.Graphics.DrawString("45", font9, myBrush_8, x03 - 18, y02 + 2);
                e.Graphics.DrawString("片筋カイを示す。添数字は断面（短辺）mmを示す。", font10, myBrush_2, 20 + x02, y02);

                y02 = 120 + y01;
                e.Graphics.DrawLine(p5, x01, y02, x02, y02);
                pitch = (x02 - x01 - 8) / 8;
                for (int i = 1; i <= pitch; i++)
                {
                    e.Graphics.DrawLine(p11, x01 + 8 * i, y02 - 2, x01 + 8 * i + 4, y02 + 2);
                    e.Graphics.DrawLine(p11, x01 + 8 * i, y02 + 2, x01 + 8 * i + 4, y02 - 2);
                }

                // x03 still holds 140 from the previous row, so the bow-tie lines up with the
                // triangle above it.
                pt_4[0] = new Point(x03 + 4, y02 - 8);
                pt_4[1] = new Point(x03 - 4, y02 - 8);
                pt_4[2] = new Point(x03 + 4, y02 + 8);
                pt_4[3] = new Point(x03 - 4, y02 + 8);
                e.Graphics.FillPolygon(myBrush_10, pt_4);
                e.Graphics.DrawPolygon(p12, pt_4);
                e.Graphics.DrawString("45", font9, myBrush_8, x03 - 18, y02 + 2);
                e.Graphics.DrawString("たすき筋カイを示す。添数字は断面（短辺）mmを示す。", font10, myBrush_2, 20 + x02, y02);
                
            }
            //-------------------------------------
            //印刷用余分 Start ------
            P_1++;
            // HasMorePages is cleared only after a drawn page, when P_1 has gone from 4 to 5. In
            // the unchecked path P_1 reaches 6, and the flag is left as it came in.
            if (P_1 == 5 && checkBox1.Checked) { e.HasMorePages = false; }
            //印刷用余分 End --------

        } //【印刷】
    }
}
