/*
 * Draws the second-floor bearing-wall plan as one page of printDocument2, but only when the form's
 * page counter P_1 is 2 and checkBox1 is ticked. It shares P_1 with the rest of the form's
 * printing, so the caller must already have set the counter for earlier pages. The page is a 28 by
 * 28 dotted grid with X and Y labels. Over it the code reads each layer's ichi table, entries 1 to
 * coun, maps every stored coordinate to page pixels with one rounding scale, and draws the layers
 * in a fixed order so later marks overlay earlier ones. A legend at the bottom explains the
 * symbols.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvovex
{
    public partial class Form82_Tai_Prn : Form
    {

        /// <summary>
        /// Runs once per printed page. The page drawn is chosen by the field P_1, not by anything
        /// in e, and P_1 advances on every call so the next call sees the next page number.
        /// </summary>
        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //印刷されるたびに発生するイベント
            if (P_1 == 2 && checkBox1.Checked == false)
            {
                P_1++;
            }
            // Drawing case. The shared increment at the end then takes P_1 to 3, and the closing
            // check ends the job.
            if (P_1 == 2 && checkBox1.Checked == true)
            {
                //線の色を定義する
                Pen pen = new Pen(Color.Black, 1.0f);
                // Dotted 1-px black pen, used only for the grid lines.
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                // 2-px gray pen for the column squares and circles.
                Pen pen2 = new Pen(Color.DimGray, 2.0f);
                Pen pen3 = new Pen(Color.DimGray, 3.0f);
                Pen pen3a = new Pen(Color.DimGray, 3.0f);
                // pen4 and pen4_s are both 5-px DimGray, so the two group codes of x-direction
                // walls print alike. pen4 also draws the brace samples in the legend.
                Pen pen4 = new Pen(Color.DimGray, 5.0f);
                Pen pen4_s = new Pen(Color.DimGray, 5.0f);
                // pen5 and pen5_s are likewise identical and draw the y-direction walls.
                Pen pen5 = new Pen(Color.DimGray, 5.0f);
                Pen pen5_s = new Pen(Color.DimGray, 5.0f);
                // Coral 2-px pen for the crossed lines that mark blocks, both in the plan and in
                // the legend.
                Pen pen6 = new Pen(Color.LightCoral, 2.0f);
                // Aqua pen for the paired lines of structural-panel walls.
                Pen pen7 = new Pen(Color.Aqua, 2.0f);
                // White pen for brace ticks. The brace loops draw no line of their own, so the
                // ticks only show over something darker drawn earlier.
                Pen pen8 = new Pen(Color.White, 2.0f);
                Pen pen9 = new Pen(Color.Black, 1.0f);
                // Red 3-px pen for earth-wall lines.
                Pen pen10= new Pen(Color.Red, 3.0f);

 
                //書体を定義する
                Font font01 = new Font("MS Pゴシック", 9.0f);
                Font font02 = new Font("MS Pゴシック", 7.0f);
                Font font03 = new Font("MS Pゴシック", 11.0f);
                // 6-point font for every small label on walls and braces.
                Font font02_s = new Font("MS Pゴシック", 6.0f);
                Font font04 = new Font("MS Pゴシック", 8.0f);
                Font font08 = new Font("MS Pゴシック", 8.0f);
                Font font10 = new Font("MS Pゴシック", 8.0f);
                Font font02_2 = new Font("MS Pゴシック", 9.0f); //芯数字
                Font font04_2 = new Font("MS Pゴシック", 8.0f); //符号の説明

                //ブラシを定義する
                SolidBrush brush01 = new SolidBrush(Color.Black);
                SolidBrush brush03 = new SolidBrush(Color.Black);
                // White fill drawn under panel-wall labels so the aqua lines do not run through
                // the digits.
                SolidBrush brush04 = new SolidBrush(Color.White);
                SolidBrush brush05 = new SolidBrush(Color.White);
                SolidBrush brush06 = new SolidBrush(Color.White);
                SolidBrush brush08 = new SolidBrush(Color.Black);
                SolidBrush brush09 = new SolidBrush(Color.White);
                SolidBrush brush10 = new SolidBrush(Color.Black);
                SolidBrush brush11 = new SolidBrush(Color.Black);
                // Yellow fill for the brace direction triangles and bow-ties, outlined afterwards
                // with pen9.
                SolidBrush brush12 = new SolidBrush(Color.Yellow);
                SolidBrush brush13 = new SolidBrush(Color.Black);


                // yk is the header row step, so 2 * yk puts the title at y 36. yokomax is the x of
                // the first header item, and 17 * yokomax puts the sheet number at x 680.
                int yk = 18;
                int yokomax = 40;
                // gp is reused by the wall, panel and brace loops and is never reset per entry, so
                // a code that no switch case matches keeps the value from before.
                int gp = 0;

                //印刷する
                if (true)
                {
                    // Header line: fixed text, then the plan name taken from index 3 of F1.Ippan,
                    // then the current date and time in the default culture format.
                    e.Graphics.DrawString("杢基礎3.0", font02, brush01, yokomax, 0);
                    e.Graphics.DrawString("計画名:" + F1.Ippan[3] , font02, brush01, 100, 0);
                    DateTime dt = DateTime.Now;
                    e.Graphics.DrawString(dt.ToString(), font02, brush01, 240, 0);
                    // Sheet title and plan name on the second header row, y 36.
                    e.Graphics.DrawString("2階耐力壁伏図", font03, brush01, 100, 2 * yk);
                    e.Graphics.DrawString("（計画名　　" + F1.Ippan[3] + "　　　）", font01, brush01, 230, 2 * yk);
                    e.Graphics.DrawString("（ 　8-2　 )", font01, brush01, 17 * yokomax, 2 * yk);

				// 基準線
                    for (int i = 0; i <= 27; i++)
                    {
                        e.Graphics.DrawLine(pen, 92, 96 + 24 * i, 744, 96 + 24 * i);
                    }
                    for (int i = 0; i <= 27; i++)
                    {
                        // Matching 28 vertical lines from x 96 to 744, each overhanging the top
                        // edge by 4 px.
                        e.Graphics.DrawLine(pen, 96 + 24 * i,92,  96 + 24 * i, 744);
                    }
                    for (int i = 0; i <= 27; i++)
                    {
                        // Column labels X0 to X27 sit above the grid at y 80, shifted 6 px left of
                        // their line.
                        e.Graphics.DrawString("X" + i.ToString(), font02, brush01, 90 + 24 * i, 80);
                    }
                    for (int i = 0; i <= 27; i++)
                    {
                        // Row labels count upward: Y0 sits at y 738 by the bottom line (744), and
                        // Y27 at y 90 by the top line (96).
                        e.Graphics.DrawString("Y" + i.ToString(), font02, brush01, 68, 738 - i * 24);
                    }

                    //筋かい
                    x001 = 72;
                    x002 = 96;
                    y001 = 1080;
                    y002 = 1100;
                    // Every layer uses this mapping, a scale of 0.667 rounded half-up through
                    // Floor(v + 0.5). Here x001 = 72 gives Floor(0.5) = 0, so x01 = 96, and x002 =
                    // 96 gives Floor(16.508) = 16, so x02 = 112.
                    x01 = (int)Math.Floor((double)((x001 - 72) * 0.667 + 0.5)) +96  ;
                    // y mapping sends stored 1008 to page 744. Larger stored values land lower on
                    // the page: y001 = 1080 gives Floor(-47.524) = -48, so y01 = 792.
                    y01 = 744 - (int)Math.Floor((double)((1008 - y001) * 0.667 + 0.5));
                    x02 = (int)Math.Floor((double)((x002 - 72) * 0.667 + 0.5))+96 ;
                    y02 = 744 - (int)Math.Floor((double)((1008 - y002) * 0.667 + 0.5));
                    // Rows run from 1 to coun inclusive, so row 0 of ichi is never read and a coun
                    // of 0 draws nothing. Columns 1 to 4 hold two end points and column 5 the
                    // group code.
                    for (int ii = 1; ii <= x2F_Kabe.coun; ii++)
                    {
                        //配列から読み取り,変換
                        x001 = x2F_Kabe.ichi[ii, 1];
                        y001 = x2F_Kabe.ichi[ii, 2];
                        x002 = x2F_Kabe.ichi[ii, 3];
                        y002 = x2F_Kabe.ichi[ii, 4];
                        gp = x2F_Kabe.ichi[ii, 5];
                        //線を引く
                        x01 = (int)Math.Floor((double)((x001 - 72) * 0.667 + 0.5)) +96;
                        y01 = 744 - (int)Math.Floor((double)((1008 - y001) * 0.667 + 0.5));
                        x02 = (int)Math.Floor((double)((x002 - 72) * 0.667 + 0.5)) +96 ;
                        y02 = 744 - (int)Math.Floor((double)((1008 - y002) * 0.667 + 0.5));
                        // Codes 1 and 2 use pen4, codes 3 and 4 use pen4_s, and any other code
                        // draws nothing for that entry.
                        if (gp == 1 || gp == 2)
                        {
                            // The line is pulled in 3 px at each end, to where the 7-px column
                            // square drawn later at a grid point begins. This assumes x01 is the
                            // left end.
                            e.Graphics.DrawLine(pen4, x01 + 3, y01, x02 - 3, y02);
                        }
                        if (gp == 3 || gp == 4)
                        {
                            e.Graphics.DrawLine(pen4_s, x01 + 3, y01, x02 - 3, y02);
                        }

                    }

                    for (int ii = 1; ii <= y2F_Kabe.coun; ii++)
                    {
                        //配列から読み取り,変換
                        x001 = y2F_Kabe.ichi[ii, 1];
                        y001 = y2F_Kabe.ichi[ii, 2];
                        x002 = y2F_Kabe.ichi[ii, 3];
                        y002 = y2F_Kabe.ichi[ii, 4];
                        gp = y2F_Kabe.ichi[ii, 5];
                        //線を引く
                        x01 = (int)Math.Floor((double)((x001 - 72) * 0.667 + 0.5)) +96;
                        y01 = 744 - (int)Math.Floor((double)((1008 - y001) * 0.667 + 0.5));
                        x02 = (int)Math.Floor((double)((x002 - 72) * 0.667 + 0.5)) +96 ;
                        y02 = 744 - (int)Math.Floor((double)((1008 - y002) * 0.667 + 0.5));
                        if (gp == 1 || gp == 2)
                        {
                            // Vertical walls are pulled in 3 px the same way. The offsets assume
                            // y01 is the lower end on the page, that is, the larger page y.
                            e.Graphics.DrawLine(pen5, x01, y01 - 3, x02, y02 + 3);
                        }
                        if (gp == 3 || gp == 4)
                        {
                            e.Graphics.DrawLine(pen5_s, x01, y01 - 3, x02, y02 + 3);
                        }

                    }
                    //柱
                    int Atype = 0;
                    // Column rows hold a point in columns 1 and 2 and a type in column 3. Types
                    // other than 1 and 2 draw nothing.
                    if (F2_Hashira.coun > 0)
                    {
                        for (int ii = 1; ii <= F2_Hashira.coun; ii++)
                        {
                            //配列から読み取り,変換
                            x001 = F2_Hashira.ichi[ii, 1];
                            y001 = F2_Hashira.ichi[ii, 2];
                            Atype = F2_Hashira.ichi[ii, 3];
                            //線を引く
                            x01 = (int)Math.Floor((double)((x001 - 72) * 0.667 + 0.5)) +96;
                            y01 = 744 - (int)Math.Floor((double)((1008 - y001) * 0.667 + 0.5));
                            if (Atype == 1)
                            {
                                // 7 by 7 square spanning x01 - 3 to x01 + 4, so it sits roughly
                                // centred on the point.
                                e.Graphics.DrawRectangle(pen2, x01 - 3, y01 - 3, 7, 7);
                            }
                            if (Atype == 2)
                            {
                                e.Graphics.DrawRectangle(pen2, x01 - 3, y01 - 3, 7, 7);
                                // Type 2 adds a circle of diameter 18 centred on the point around
                                // the same square.
                                e.Graphics.DrawEllipse(pen2, x01 - 9, y01 - 9, 18, 18);
                            }
                        }
                    }


                    //ブロック
                    //配列から読み取り,変換
                    for (int ii = 1; ii <= F2_Block_1.coun; ii++)
                    {
                        x001 = F2_Block_1.ichi[ii, 1];
                        y001 = F2_Block_1.ichi[ii, 2];
                        x002 = F2_Block_1.ichi[ii, 3];
                        y002 = F2_Block_1.ichi[ii, 4];
                        //線を引く
                        x01 = (int)Math.Floor((double)((x001 - 72) * 0.667 + 0.5)) +96;
                        y01 = 744 - (int)Math.Floor((double)((1008 - y001) * 0.667 + 0.5));
                        x02 = (int)Math.Floor((double)((x002 - 72) * 0.667 + 0.5)) +96;
                        y02 = 744 - (int)Math.Floor((double)((1008 - y002) * 0.667 + 0.5));
                        // The two diagonals of the box from (x01, y01) to (x02, y02) form the X
                        // that the legend explains.
                        e.Graphics.DrawLine(pen6, x01, y01, x02, y02);
                        e.Graphics.DrawLine(pen6, x01, y02, x02, y01);
                    }

                    //構造用面材
                    //配列から読み取り,変換
                    for (int ii = 1; ii <= x2F_Wall.coun; ii++)
                    {
                        x001 = x2F_Wall.ichi[ii, 1];
                        y001 = x2F_Wall.ichi[ii, 2];
                        x002 = x2F_Wall.ichi[ii, 3];
                        y002 = x2F_Wall.ichi[ii, 4];
                        gp = x2F_Wall.ichi[ii, 5];
                        //線を引く
                        x01 = (int)Math.Floor((double)((x001 - 72) * 0.667 + 0.5)) +96;
                        y01 = 744 - (int)Math.Floor((double)((1008 - y001) * 0.667 + 0.5));
                        x02 = (int)Math.Floor((double)((x002 - 72) * 0.667 + 0.5)) +96 ;
                        y02 = 744 - (int)Math.Floor((double)((1008 - y002) * 0.667 + 0.5));
                        // The label is Flag.Menzai[gp] times 10 with the fraction cut off, so 2.5
                        // prints as "25". For a gp outside 1 to 6, Str_Bai keeps whatever text it
                        // already held.
                        switch (gp)
                        {
                            case 1:
                                Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
                                break;
                            case 2:
                                Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
                                break;
                            case 3:
                                Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
                                break;
                            case 4:
                                Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
                                break;
                            case 5:
                                Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
                                break;
                            case 6:
                                Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
                                break;
                        }
                        e.Graphics.DrawLine(pen7, x01 + 3, y01 - 2, x02 - 3, y02 - 2);
                        e.Graphics.DrawLine(pen7, x01 + 3, y01 + 3, x02 - 3, y02 + 3);
                        // Midpoint. The integer division happens before Abs: x01 = 120 and x02 =
                        // 168 give (-48) / 2 = -24, then 24, so x03 = 144.
                        x03 = x01 + (int)Math.Abs((double)((x01 - x02) / 2));
                        // The white box must be filled before DrawString, or it would cover the
                        // label.
                        e.Graphics.FillRectangle(brush05, x03, y01 + 4, 18, 8);
                        e.Graphics.DrawString(Str_Bai, font02_s, brush10, x03, y01 + 3);
                    }

                    for (int ii = 1; ii <= y2F_Wall.coun; ii++)
                    {
                        x001 = y2F_Wall.ichi[ii, 1];
                        y001 = y2F_Wall.ichi[ii, 2];
                        x002 = y2F_Wall.ichi[ii, 3];
                        y002 = y2F_Wall.ichi[ii, 4];
                        gp = y2F_Wall.ichi[ii, 5];
                        //線を引く
                        x01 = (int)Math.Floor((double)((x001 - 72) * 0.667 + 0.5)) + 96;
                        y01 = 744 - (int)Math.Floor((double)((1008 - y001) * 0.667 + 0.5));
                        x02 = (int)Math.Floor((double)((x002 - 72) * 0.667 + 0.5)) +96 ;
                        y02 = 744 - (int)Math.Floor((double)((1008 - y002) * 0.667 + 0.5));
                        switch (gp)
                        {
                            case 1:
                                Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
                                break;
                            case 2:
                                Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
                                break;
                            case 3:
                                Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
                                break;
                            case 4:
                                Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
                                break;
                            case 5:
                                Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
                                break;
                            case 6:
                                Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
                                break;
                        }
                        // The vertical pair sits at x01 - 2 and x01 + 3 and spans y01 - 3 to y02 +
                        // 3, again taking y01 as the lower end.
                        e.Graphics.DrawLine(pen7, x01 - 2, y01 - 3, x02 - 2, y02 + 3);
                        e.Graphics.DrawLine(pen7, x01 + 3, y01 - 3, x02 + 3, y02 + 3);
                        // Vertical midpoint measured up from y02. For example, y01 = 720 and y02 =
                        // 672 give y03 = 696.
                        y03 = y02 + (int)Math.Abs((double)((y01 - y02) / 2));
                        // A 16 by 14 white box just right of the pair hides the lines behind the
                        // label.
                        e.Graphics.FillRectangle(brush04, x01 + 4, y03 - 11, 16, 14);
                        e.Graphics.DrawString(Str_Bai, font02_s, brush10, x01 + 2, y03 - 7);
                    }
                    //土壁
                    //配列から読み取り,変換
                    for (int ii = 1; ii <= x2F_Tsuchi.coun; ii++)
                    {
                        x001 = x2F_Tsuchi.ichi[ii, 1];
                        y001 = x2F_Tsuchi.ichi[ii, 2];
                        x002 = x2F_Tsuchi.ichi[ii, 3];
                        y002 = x2F_Tsuchi.ichi[ii, 4];
                        Atsu = x2F_Tsuchi.ichi[ii, 5];
                        //線を引く
                        x01 = (int)Math.Floor((double)((x001 - 72) * 0.667 + 0.5)) +96;
                        y01 = 744 - (int)Math.Floor((double)((1008 - y001) * 0.667 + 0.5));
                        x02 = (int)Math.Floor((double)((x002 - 72) * 0.667 + 0.5)) +96 ;
                        y02 = 744 - (int)Math.Floor((double)((1008 - y002) * 0.667 + 0.5));
                        // Per the legend, the digit is the coat thickness. "5)" with one bracket
                        // means one face coated, and "(5)" or "(7)" with both brackets means both
                        // faces. Codes outside 1 to 3 leave Str_Atsu unchanged from before.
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
                        e.Graphics.DrawLine(pen10, x01 + 3, y01, x02 - 3, y02);
                        x03 = x01 + (int)Math.Abs((double)((x01 - x02) / 2));
                        // Label centred on the span, 13 px above the red line.
                        e.Graphics.DrawString(Str_Atsu, font02_s, brush13, x03, y01 - 13);
                    }

                    for (int ii = 1; ii <= y2F_Tsuchi.coun; ii++)
                    {
                        x001 = y2F_Tsuchi.ichi[ii, 1];
                        y001 = y2F_Tsuchi.ichi[ii, 2];
                        x002 = y2F_Tsuchi.ichi[ii, 3];
                        y002 = y2F_Tsuchi.ichi[ii, 4];
                        Atsu = y2F_Tsuchi.ichi[ii, 5];
                        //線を引く
                        x01 = (int)Math.Floor((double)((x001 - 72) * 0.667 + 0.5)) +96;
                        y01 = 744 - (int)Math.Floor((double)((1008 - y001) * 0.667 + 0.5));
                        x02 = (int)Math.Floor((double)((x002 - 72) * 0.667 + 0.5)) +96 ;
                        y02 = 744 - (int)Math.Floor((double)((1008 - y002) * 0.667 + 0.5));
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
                        e.Graphics.DrawLine(pen10, x01, y01 - 3, x02, y02 + 3);
                        // Midpoint measured down from y01. The label goes 16 px left of the line.
                        y03 = y01 - (int)Math.Abs((double)((y01 - y02) / 2));
                        e.Graphics.DrawString(Str_Atsu, font02_s, brush13, x01 - 16, y03 - 10);
                    }
                    //火打梁
                    //配列から読み取り,変換
                    for (int ii = 1; ii <= x2F_Br.coun; ii++)
                    {
                        x001 = x2F_Br.ichi[ii, 1];
                        y001 = x2F_Br.ichi[ii, 2];
                        x002 = x2F_Br.ichi[ii, 3];
                        y002 = x2F_Br.ichi[ii, 4];
                        Futosa = x2F_Br.ichi[ii, 5];
                        Muki = x2F_Br.ichi[ii, 6];
                        //線を引く
                        x01 = (int)Math.Floor((double)((x001 - 72) * 0.667 + 0.5)) +96;
                        y01 = 744 - (int)Math.Floor((double)((1008 - y001) * 0.667 + 0.5));
                        x02 = (int)Math.Floor((double)((x002 - 72) * 0.667 + 0.5)) +96 ;
                        y02 = 744 - (int)Math.Floor((double)((1008 - y002) * 0.667 + 0.5));
                        // Sizes 90, 45, 30 and 15 become groups 1 to 4 (single-brace marks). The
                        // four-digit doubled sizes become groups 5 to 8 (cross-brace marks).
                        switch (Futosa)
                        {
                            case 90: gp = 1; break;
                            case 45: gp = 2; break;
                            case 30: gp = 3; break;
                            case 15: gp = 4; break;
                            case 9090: gp = 5; break;
                            case 4545: gp = 6; break;
                            case 3030: gp = 7; break;
                            case 1515: gp = 8; break;
                        }
                        // Both forms of a size print the same two digits, so 9090 and 90 are both
                        // labelled "90".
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
                        x03 = x01 + (int)Math.Abs((double)((x01 - x02) / 2));
                        //マーク
                        if (Muki == 1 && gp <= 4 && gp > 0)
                        {
                            // Tick count. The integer division drops remainders: x01 = 120 and x02
                            // = 168 give (48 - 8) / 8 = 5 ticks, at x 128 to 160. A span under 16
                            // px gives 0 and no ticks.
                            pitch = (x02 - x01 - 8) / 8;
                            for (int kk = 1; kk <= pitch; kk++)
                            {
                                e.Graphics.DrawLine(pen8, x01 + 8 * kk, y01 + 2, x01 + 8 * kk + 4, y02 - 2);
                            }
                            // Right triangle with its vertical side on the right, centred on the
                            // midpoint. The Muki 2 branch mirrors it.
                            pt_3[0] = new Point(x03 + 4, y01 - 8);
                            pt_3[1] = new Point(x03 - 4, y01 + 8);
                            pt_3[2] = new Point(x03 + 4, y01 + 8);
                            e.Graphics.FillPolygon(brush12, pt_3);
                            e.Graphics.DrawPolygon(pen9, pt_3);
                        }
                        if (Muki == 2 && gp <= 4 && gp > 0)
                        {
                            pitch = (x02 - x01 - 8) / 8;
                            for (int kk = 1; kk <= pitch; kk++)
                            {
                                e.Graphics.DrawLine(pen8, x01 + 8 * kk, y01 - 2, x01 + 8 * kk + 4, y02 + 2);
                            }
                            pt_3[0] = new Point(x03 - 4, y01 - 8);
                            pt_3[1] = new Point(x03 + 4, y01 + 8);
                            pt_3[2] = new Point(x03 - 4, y01 + 8);
                            e.Graphics.FillPolygon(brush12, pt_3);
                            e.Graphics.DrawPolygon(pen9, pt_3);
                        }
                        // Cross-brace mark, drawn only when Muki is 3 and the size is a doubled
                        // one. Other Muki and size pairings draw no mark but still get the size
                        // label.
                        if (Muki == 3 && gp > 4)
                        {
                            pitch = (x02 - x01 - 8) / 8;
                            for (int kk = 1; kk <= pitch; kk++)
                            {
                                e.Graphics.DrawLine(pen8, x01 + 8 * kk, y01 - 2, x01 + 8 * kk + 4, y02 + 2);
                                // Each step draws two crossed ticks instead of one.
                                e.Graphics.DrawLine(pen8, x01 + 8 * kk, y01 + 2, x01 + 8 * kk + 4, y02 - 2);
                            }
                            // The points are given top-right, top-left, bottom-right, bottom-left.
                            // The outline therefore crosses itself and forms a bow-tie, two
                            // triangles meeting at the midpoint.
                            pt_4[0] = new Point(x03 + 4, y01 - 8);
                            pt_4[1] = new Point(x03 - 4, y01 - 8);
                            pt_4[2] = new Point(x03 + 4, y01 + 8);
                            pt_4[3] = new Point(x03 - 4, y01 + 8);
                            e.Graphics.FillPolygon(brush12, pt_4);
                            e.Graphics.DrawPolygon(pen9, pt_4);
                        }
                        // Printed for every entry, even when no branch above drew a mark.
                        e.Graphics.DrawString(Str_Futosa, font02_s, brush11, x03 - 18, y01 + 2);
                    }
                    for (int ii = 1; ii <= y2F_Br.coun; ii++)
                    {
                        x001 = y2F_Br.ichi[ii, 1];
                        y001 = y2F_Br.ichi[ii, 2];
                        x002 = y2F_Br.ichi[ii, 3];
                        y002 = y2F_Br.ichi[ii, 4];
                        Futosa = y2F_Br.ichi[ii, 5];
                        Muki = y2F_Br.ichi[ii, 6];
                        //線を引く
                        x01 = (int)Math.Floor((double)((x001 - 72) * 0.667 + 0.5)) +96;
                        y01 = 744 - (int)Math.Floor((double)((1008 - y001) * 0.667 + 0.5));
                        x02 = (int)Math.Floor((double)((x002 - 72) * 0.667 + 0.5)) +96 ;
                        y02 = 744 - (int)Math.Floor((double)((1008 - y002) * 0.667 + 0.5));
                        switch (Futosa)
                        {
                            case 90: gp = 1; break;
                            case 45: gp = 2; break;
                            case 30: gp = 3; break;
                            case 15: gp = 4; break;
                            case 9090: gp = 5; break;
                            case 4545: gp = 6; break;
                            case 3030: gp = 7; break;
                            case 1515: gp = 8; break;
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
                        // Vertical brace midpoint, measured down from y01, which the code takes as
                        // the lower end.
                        y03 = y01 - (int)Math.Abs((double)((y01 - y02) / 2));
                        //マーク
                        if (Muki == 1 && gp <= 4 && gp > 0)
                        {
                            // Ticks step upward from y01. For example, y01 = 720 and y02 = 672
                            // give (48 - 8) / 8 = 5 ticks.
                            pitch = (y01 - y02 - 8) / 8;
                            for (int kk = 1; kk <= pitch; kk++)
                            {
                                e.Graphics.DrawLine(pen8, x01 + 2, y01 - 8 * kk, x02 - 2, y01 - 8 * kk - 4);
                            }
                            // The same triangle rotated to suit a vertical line, with its
                            // horizontal side at the top.
                            pt_3[0] = new Point(x01 - 8, y03 - 4);
                            pt_3[1] = new Point(x01 + 8, y03 + 4);
                            pt_3[2] = new Point(x01 + 8, y03 - 4);
                            e.Graphics.FillPolygon(brush12, pt_3);
                            e.Graphics.DrawPolygon(pen9, pt_3);
                        }
                        if (Muki == 2 && gp <= 4 && gp > 0)
                        {
                            pitch = (y01 - y02 - 8) / 8;
                            for (int kk = 1; kk <= pitch; kk++)
                            {
                                e.Graphics.DrawLine(pen8, x01 - 2, y01 - 8 * kk, x02 + 2, y01 - 8 * kk - 4);
                            }
                            pt_3[0] = new Point(x01 - 8, y03 + 4);
                            pt_3[1] = new Point(x01 + 8, y03 + 4);
                            pt_3[2] = new Point(x01 + 8, y03 - 4);
                            e.Graphics.FillPolygon(brush12, pt_3);
                            e.Graphics.DrawPolygon(pen9, pt_3);
                        }
                        if (Muki == 3 && gp > 4)
                        {
                            pitch = (y01 - y02 - 8) / 8;
                            for (int kk = 1; kk <= pitch; kk++)
                            {
                                e.Graphics.DrawLine(pen8, x01 - 2, y01 - 8 * kk, x02 + 2, y01 - 8 * kk - 4);
                                e.Graphics.DrawLine(pen8, x01 + 2, y01 - 8 * kk, x02 - 2, y01 - 8 * kk - 4);
                            }
                            // The bow-tie again, rotated for vertical braces by listing the left
                            // pair before the right pair.
                            pt_4[0] = new Point(x01 - 8, y03 - 4);
                            pt_4[1] = new Point(x01 - 8, y03 + 4);
                            pt_4[2] = new Point(x01 + 8, y03 - 4);
                            pt_4[3] = new Point(x01 + 8, y03 + 4);
                            e.Graphics.FillPolygon(brush12, pt_4);
                            e.Graphics.DrawPolygon(pen9, pt_4);
                        }
                       // Size label to the right of the line, just below the midpoint.
                       e.Graphics.DrawString(Str_Futosa, font02_s, brush11, x01 + 4, y03 + 4);
                    }
                    //凡例
                    x01 = 120;
                    y01 = 790;
                    x02 = 160;
                    e.Graphics.DrawString("凡例", font04, brush03, x01, y01);
                    e.Graphics.DrawLine(pen6, x01, 24 + y01, x02, 36 + y01);
                    e.Graphics.DrawLine(pen6, x01, 36 + y01, x02, 24 + y01);
                    e.Graphics.DrawString("2階構造ブロックを示す。", font04, brush03, 20 + x02, 24 + y01);
                    e.Graphics.DrawLine(pen7, x01, 48 + y01, x02, 48 + y01);
                    e.Graphics.DrawLine(pen7, x01, 52 + y01, x02, 52 + y01);
                    // Sample midpoint x03 = 120 + |(-40) / 2| = 140. It stays valid for the later
                    // rows because x01 and x02 do not change.
                    x03 = x01 + (int)Math.Abs((double)((x01 - x02) / 2));
                    // Sample wall-ratio label, which the text beside it reads as 1.2 with the
                    // decimal point dropped.
                    e.Graphics.DrawString("12", font02_s, brush10, x03 + 6, 53 + y01);
                    e.Graphics.DrawString("面材耐力壁を示す。添数字は壁倍率(少数点省略)", font04, brush03, 20 + x02, 48 + y01);
                    e.Graphics.DrawLine(pen10, x01, 72 + y01, x02, 72 + y01);
                    x03 = x01 + (int)Math.Abs((double)((x01 - x02) / 2));
                    e.Graphics.DrawString("(5)", font02_s, brush13, x03 + 6, 73 + y01);
                    e.Graphics.DrawString("土壁耐力壁を示す。添数字は塗厚、片括弧は片面、両括弧は両面塗", font04, brush03, 20 + x02, 72 + y01);
                    y02 = 96 + y01;
                    e.Graphics.DrawLine(pen4, x01, y02, x02, y02);
                    x03 = x01 + (int)Math.Abs((double)((x01 - x02) / 2));
                    // (40 - 8) / 8 = 4 white ticks, at x 128, 136, 144 and 152, over the gray
                    // sample line.
                    pitch = (x02 - x01 - 8) / 8;
                    for (int kk = 1; kk <= pitch; kk++)
                    {
                        e.Graphics.DrawLine(pen8, x01 + 8 * kk, y02 + 2, x01 + 8 * kk + 4, y02 - 2);
                    } 
                    pt_3[0] = new Point(x03 + 4, y02 - 8);
                    pt_3[1] = new Point(x03 - 4, y02 + 8);
                    pt_3[2] = new Point(x03 + 4, y02 + 8);
                    e.Graphics.FillPolygon(brush12, pt_3);
                    e.Graphics.DrawPolygon(pen9, pt_3);
                    e.Graphics.DrawString("45", font02_s, brush11, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("片筋カイを示す。添数字は断面（短辺）mmを示す。", font04, brush03, 20 + x02, y02);
                    y02 = 120 + y01;
                    e.Graphics.DrawLine(pen4, x01, y02, x02, y02);
                    pitch = (x02 - x01 - 8) / 8;
                    for (int kk = 1; kk <= pitch; kk++)
                    {
                        e.Graphics.DrawLine(pen8, x01 + 8 * kk, y02 - 2, x01 + 8 * kk + 4, y02 + 2);
                        e.Graphics.DrawLine(pen8, x01 + 8 * kk, y02 + 2, x01 + 8 * kk + 4, y02 - 2);
                    }
                    // Same bow-tie point order as the x-direction cross-brace mark in the plan.
                    pt_4[0] = new Point(x03 + 4, y02 - 8);
                    pt_4[1] = new Point(x03 - 4, y02 - 8);
                    pt_4[2] = new Point(x03 + 4, y02 + 8);
                    pt_4[3] = new Point(x03 - 4, y02 + 8);
                    e.Graphics.FillPolygon(brush12, pt_4);
                    e.Graphics.DrawPolygon(pen9, pt_4);
                    e.Graphics.DrawString("45", font02_s, brush11, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("たすき筋カイを示す。添数字は断面（短辺）mmを示す。", font04, brush03, 20 + x02, y02);
                }
                
            }
            // Runs on every call, whichever branch was taken, so each printed page advances the
            // shared counter.
            P_1++; 
            //３ページめ
            if (P_1 == 3 && checkBox1.Checked == true)
            {
                // Ends the print job after this sheet. On the unchecked path P_1 is already 4
                // here, so this line is not reached.
                e.HasMorePages = false;
            }

        }
}
}
