/*
 * Prints the first-floor eccentricity report as three successive pages from one PrintPage handler,
 * with the form's P_1 and P_2 counters carrying the position between calls. When P_1 is 8, P_2
 * selects the page: 0 draws the Sx/Sy tables, 2 draws the Jx/Jy tables, and 3 draws the Gx/Gy
 * tables followed by the Rex/Rey results. The end of the handler advances P_2 and sets
 * HasMorePages so the print system calls back for the next page, and starting with P_2 at 0 yields
 * all three pages in order. Table rows are read from the c arrays of Sx_1F, Sy_1F, Jx_1F, Jy_1F,
 * Gx_1F and Gy_1F, and the summary values come from pp. Every vertical position passes through the
 * form fields y001 and y01 using one fixed mapping formula.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;//これをインポートすると、PixelFormat.Format32bppArgbが使用可能になる。
using System.Drawing.Printing;
using System.Runtime.InteropServices; //DLLインポートに必要

namespace Cyvovex
{
    public partial class Form82_Tai_Prn : Form
    {
        /// <summary>
        /// Runs once per printed page, so the page drawn depends entirely on P_1 and P_2 as left by
        /// the previous call.
        /// </summary>
        private void printDocument8_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // With checkBox5 unchecked, P_1 becomes 9, so every P_1 == 8 test below fails: nothing
            // is drawn and this handler never sets HasMorePages.
            if (this.P_1 == 8 && this.checkBox5.Checked == false)
            {
                this.P_1 = this.P_1 + 1;
            }

            Pen bl1 = new Pen(Color.Black, 1);
            bl1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            Pen ol5 = new Pen(Color.Olive, 4);
            Pen bl2 = new Pen(Color.Black, 1);
            Pen bl5 = new Pen(Color.Black, 2);
            bl5.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            Pen bl10 = new Pen(Color.Black, 5);

            Font Gothic7 = new System.Drawing.Font("MS Pゴシック", 7);
            Font Gothic8 = new System.Drawing.Font("MS Pゴシック", 8);
            Font Gothic11 = new System.Drawing.Font("MS Pゴシック", 11);
            Font Gothic6 = new System.Drawing.Font("MS Pゴシック", 6);
            Font Gothic9 = new System.Drawing.Font("MS Pゴシック", 9);

            SolidBrush Bbr1 = new SolidBrush(Color.Black);
            SolidBrush Bbr2 = new SolidBrush(Color.Silver);  //グレー背景色
            SolidBrush Bbr5 = new SolidBrush(Color.DimGray);
            SolidBrush Bbr10 = new SolidBrush(Color.MistyRose);
            SolidBrush Bbr3 = new SolidBrush(Color.Silver);  //グレー背景色

            int y1 = 0;
            // rowHeight and columnWidth only place the title row (2 * 18 = y 36) and the page
            // label (17 * 40 = x 680); table rows use a 16-unit step instead.
            int rowHeight = 18;
            int columnWidth = 40;
            
            
            // First page (label 12-1-1): Sx table on the left at x 77 and Sy table on the right at
            // x 414.
            if (this.P_1 == 8 && this.P_2 == 0)
            {
            e.Graphics.DrawString("杢基礎3.0", Gothic7, Bbr1, columnWidth, 0);
            e.Graphics.DrawString("計画名:" + Cyvovex.F1.Ippan[3], Gothic7, Bbr1, 100, 0);
            System.DateTime st = System.DateTime.Now;
 
            e.Graphics.DrawString(st.ToString(), Gothic7, Bbr1, 240, 0);

            e.Graphics.DrawString("偏心余裕率(1F)", Gothic11, Bbr1, 100, 2 * rowHeight);
            e.Graphics.DrawString("（計画名　　" + Cyvovex.F1.Ippan[3] + "　　　）", Gothic9, Bbr1, 230, 2 * rowHeight);
            e.Graphics.DrawString("（ 　12-1-1　 )", Gothic9, Bbr1, 17 * columnWidth, 2 * rowHeight);

            y001 = 24;
            // Maps a layout y to a page y: with y001 = 24, (1008 - 24) * 0.667 + 0.5 = 656.828,
            // floored to 656, giving y01 = 744 - 656 = 88 for the section title.
            y01 = 744 - (int)Math.Floor(((float)(1008 - y001) * 0.667 + 0.5));

            e.Graphics.DrawString("■1階剛心（Sx)", Gothic9, Bbr1, 77, y01);

            y001 = 32;
            // With y001 = 32 the same formula gives y01 = 93, so the header row sits at 109 and
            // data row r at 93 + (r + 1) * 16.
            y01 = 744 - (int)Math.Floor(((float)(1008 - y001) * 0.667 + 0.5));

            e.Graphics.DrawString("通り", Gothic8, Bbr1, 77, y01 + 16);
            e.Graphics.DrawString("Ly", Gothic8, Bbr1, 77 + 66, y01 + 16);
            e.Graphics.DrawString("X", Gothic8, Bbr1, 77 + 66 + 55, y01 + 16);
            e.Graphics.DrawString("Ly･X", Gothic8, Bbr1, 77 + 66 + 55 + 55, y01 + 16);
            e.Graphics.DrawString("剛心X", Gothic8, Bbr1, 77 + 66 + 55 + 55 + 55, y01 + 16);

            int y50=0;
            // Counts positive entries in row 1 of Sx_1F.c over indices 0 to 77. The count is then
            // used as the last row index, so the rows are read as if the positive entries occupy
            // indices 1 through that count.
            for (int x1 = 0; x1 <= 77; x1++)
            {
                if (Cyvovex.Sx_1F.c[1, x1] > 0)
                {
                    y50++;
                }
            }

            // Only rows 1 to y50 - 1 get a grid-line label; the last counted row is labelled as
            // the total (計) below.
            for (int i = 1; i <= y50-1; i++)
            {
                // Converts the stored position to the label number, e.g. c[0, i] = 144 gives (144
                // - 72) / 36 = 2 and prints "X2".
                double ww1 = ((double)Cyvovex.Sx_1F.c[0, i] - 72)/36;
                e.Graphics.DrawString("X" + ww1.ToString(), Gothic8, Bbr1, 77, y01 + (i + 1) * 16);
                
            }

            // The guard keeps the total label from being drawn when no rows were counted.
            if (y50 >= 1)
            { e.Graphics.DrawString("計", Gothic8, Bbr1, 77, y01 + (y50 + 1) * 16); }

            for (int c = 1; c <= 4; c++)
            {
                for (int r = 1; r <=y50; r++)
                {
                    // Column c lands at x 33 + (c + 1) * 55, so c = 1 gives 143 (= 77 + 66) and c
                    // = 2 gives 198, lining up with the headers above.
                    e.Graphics.DrawString(Cyvovex.Sx_1F.c[c, r].ToString(), Gothic8, Bbr1, 33 + (c + 1) * 55, y01 + (r + 1) * 16);
                }
            }

            // The right-hand table recomputes the same title and header heights, so both tables
            // start on the same lines.
            y001 = 24;
            y01 = 744 - (int)Math.Floor(((float)(1008 - y001) * 0.667 + 0.5));
            e.Graphics.DrawString("■1階剛心（Sy)", Gothic9, Bbr1, 414, y01);

            y001 = 32;
            y01 = 744 - (int)Math.Floor(((float)(1008 - y001) * 0.667 + 0.5));

            e.Graphics.DrawString("通り", Gothic8, Bbr1, 414, y01 + 16);
            e.Graphics.DrawString("Lx", Gothic8, Bbr1, 414 + 66, y01 + 16);
            e.Graphics.DrawString("Y", Gothic8, Bbr1, 414 + 66 + 55, y01 + 16);
            e.Graphics.DrawString("Lx･Y", Gothic8, Bbr1, 414 + 66 + 55 + 55, y01 + 16);
            e.Graphics.DrawString("剛心Y", Gothic8, Bbr1, 414 + 66 + 55 + 55 + 55, y01 + 16);

            int y60 = 0;
            // The Sy count scans indices 0 to 109, a wider range than the 0 to 77 used for Sx.
            for (int x1 = 0; x1 <= 109; x1++)
            {
                if (Cyvovex.Sy_1F.c[1, x1] > 0)
                {
                    y60++;
                }
            }

            for (int i = 1; i <= y60 - 1; i++)
            {
                // Y labels count down from 1008, e.g. c[0, i] = 900 gives (1008 - 900) / 36 = 3
                // and prints "Y3".
                double ww1 = (1008 - (double)Cyvovex.Sy_1F.c[0, i]) / 36;
                e.Graphics.DrawString("Y" + ww1.ToString(), Gothic8, Bbr1, 414, y01 + (i + 1) * 16);

            }

            if (y60 >= 1)
            { e.Graphics.DrawString("計", Gothic8, Bbr1, 414, y01 + (y60 + 1) * 16); }

            for (int c = 1; c <= 4; c++)
            {
                for (int r = 1; r <= y60; r++)
                {
                    // Column c lands at x 370 + (c + 1) * 55, so c = 1 gives 480 (= 414 + 66),
                    // matching the Lx header.
                    e.Graphics.DrawString(Cyvovex.Sy_1F.c[c, r].ToString(), Gothic8, Bbr1, 370 + (c + 1) * 55, y01 + (r + 1) * 16);
                }
            }
            }

            // Second page (label 12-1-2): Jx on the left and Jy on the right, each with three
            // value columns instead of four.
            if (this.P_1 == 8 && this.P_2 == 2)
            {
                e.Graphics.DrawString("杢基礎3.0", Gothic7, Bbr1, columnWidth, 0);
                e.Graphics.DrawString("計画名:" + Cyvovex.F1.Ippan[3], Gothic7, Bbr1, 100, 0);
                System.DateTime st = System.DateTime.Now;

                e.Graphics.DrawString(st.ToString(), Gothic7, Bbr1, 240, 0);

                e.Graphics.DrawString("偏心余裕率(1F)", Gothic11, Bbr1, 100, 2 * rowHeight);
                e.Graphics.DrawString("（計画名　　" + Cyvovex.F1.Ippan[3] + "　　　）", Gothic9, Bbr1, 230, 2 * rowHeight);
                e.Graphics.DrawString("（ 　12-1-2　 )", Gothic9, Bbr1, 17 * columnWidth, 2 * rowHeight);

                y001 = 24;
                y01 = 744 - (int)Math.Floor(((float)(1008 - y001) * 0.667 + 0.5));

                e.Graphics.DrawString("■1階ねじり剛性（Jx)", Gothic9, Bbr1, 77, y01);

                y001 = 32;
                y01 = 744 - (int)Math.Floor(((float)(1008 - y001) * 0.667 + 0.5));

                e.Graphics.DrawString("通り", Gothic8, Bbr1, 77, y01 + 16);
                e.Graphics.DrawString("Lx", Gothic8, Bbr1, 77 + 66, y01 + 16);
                e.Graphics.DrawString("Yb", Gothic8, Bbr1, 77 + 66 + 55, y01 + 16);
                e.Graphics.DrawString("Lx･Yb^2", Gothic8, Bbr1, 77 + 66 + 55 + 55, y01 + 16);
               

                int y50 = 0;
                // Jx rows are counted over 0 to 109 and labelled with the Y formula, the same
                // scheme Sy uses.
                for (int x1 = 0; x1 <= 109; x1++)
                {
                    if (Cyvovex.Jx_1F.c[1, x1] > 0)
                    {
                        y50++;
                    }
                }

                for (int i = 1; i <= y50 - 1; i++)
                {
                    double ww1 = (1008 - (double)Cyvovex.Jx_1F.c[0, i])/36;
                    e.Graphics.DrawString("Y" + ww1.ToString(), Gothic8, Bbr1, 77, y01 + (i + 1) * 16);

                }

                if (y50 >= 1)
                { e.Graphics.DrawString("計", Gothic8, Bbr1, 77, y01 + (y50 + 1) * 16); }

                // Only columns 1 to 3 (Lx, Yb, Lx･Yb^2) are printed for Jx.
                for (int c = 1; c <= 3; c++)
                {
                    for (int r = 1; r <= y50; r++)
                    {
                        e.Graphics.DrawString(Cyvovex.Jx_1F.c[c, r].ToString(), Gothic8, Bbr1, 33 + (c + 1) * 55, y01 + (r + 1) * 16);
                    }
                }

                y001 = 24;
                y01 = 744 - (int)Math.Floor(((float)(1008 - y001) * 0.667 + 0.5));
                e.Graphics.DrawString("■1階ねじり剛性（Jy)", Gothic9, Bbr1, 414, y01);

                y001 = 32;
                y01 = 744 - (int)Math.Floor(((float)(1008 - y001) * 0.667 + 0.5));

                e.Graphics.DrawString("通り", Gothic8, Bbr1, 414, y01 + 16);
                e.Graphics.DrawString("Ly", Gothic8, Bbr1, 414 + 66, y01 + 16);
                e.Graphics.DrawString("Xb", Gothic8, Bbr1, 414 + 66 + 55, y01 + 16);
                e.Graphics.DrawString("Ly･Xb^2", Gothic8, Bbr1, 414 + 66 + 55 + 55, y01 + 16);



                int y60 = 0;
                // Jy rows are counted over 0 to 77 and labelled with the X formula, the same
                // scheme Sx uses.
                for (int x1 = 0; x1 <= 77; x1++)
                {
                    if (Cyvovex.Jy_1F.c[1, x1] > 0)
                    {
                        y60++;
                    }
                }

                for (int i = 1; i <= y60 - 1; i++)
                {
                    double ww1 = ((double)Cyvovex.Jy_1F.c[0, i] - 72)/36;
                    e.Graphics.DrawString("X" + ww1.ToString(), Gothic8, Bbr1, 414, y01 + (i + 1) * 16);

                }

                if (y60 >= 1)
                { e.Graphics.DrawString("計", Gothic8, Bbr1, 414, y01 + (y60 + 1) * 16); }

                for (int c = 1; c <=3; c++)
                {
                    for (int r = 1; r <= y60; r++)
                    {
                        e.Graphics.DrawString(Cyvovex.Jy_1F.c[c, r].ToString(), Gothic8, Bbr1, 370 + (c + 1) * 55, y01 + (r + 1) * 16);
                    }
                }

            }

            // Third page (label 12-1-3): Gx and Gy tables, then the Rex and Rey results placed
            // below whichever table is longer.
            if (this.P_1 == 8 && this.P_2 == 3)
            {
                e.Graphics.DrawString("杢基礎3.0", Gothic7, Bbr1, columnWidth, 0);
                e.Graphics.DrawString("計画名:" + Cyvovex.F1.Ippan[3], Gothic7, Bbr1, 100, 0);
                System.DateTime st = System.DateTime.Now;

                e.Graphics.DrawString(st.ToString(), Gothic7, Bbr1, 240, 0);

                e.Graphics.DrawString("偏心余裕率(1F)", Gothic11, Bbr1, 100, 2 * rowHeight);
                e.Graphics.DrawString("（計画名　　" + Cyvovex.F1.Ippan[3] + "　　　）", Gothic9, Bbr1, 230, 2 * rowHeight);
                e.Graphics.DrawString("（ 　12-1-3　 )", Gothic9, Bbr1, 17 * columnWidth, 2 * rowHeight);

                y001 = 24;
                y01 = 744 - (int)Math.Floor(((float)(1008 - y001) * 0.667 + 0.5));

                e.Graphics.DrawString("■1階重心（Gx)", Gothic9, Bbr1, 77, y01);

                y001 = 32;
                y01 = 744 - (int)Math.Floor(((float)(1008 - y001) * 0.667 + 0.5));

                e.Graphics.DrawString("No", Gothic8, Bbr1, 77, y01 + 16);
                e.Graphics.DrawString("重係", Gothic8, Bbr1, 77 + 44, y01 + 16);
                e.Graphics.DrawString("面積", Gothic8, Bbr1, 77 + 44 + 44, y01 + 16);
                e.Graphics.DrawString("面･係", Gothic8, Bbr1, 77 + 44 + 44 + 44, y01 + 16);
                e.Graphics.DrawString("図心", Gothic8, Bbr1, 77 + 44 + 44 + 44 + 44, y01 + 16);
                e.Graphics.DrawString("面係X", Gothic8, Bbr1, 77 + 44 + 44 + 44 + 44 + 44, y01 + 16);
                e.Graphics.DrawString("重心(Gx)", Gothic8, Bbr1, 77 + 44 + 44 + 44 + 44 + 44 + 44, y01 + 16);


                int y60 = 0;
                // Gx rows are counted by positive values in column 3 (the area column) over
                // indices 0 to 81, not by column 1 as in the other tables.
                for (int x1 = 0; x1 <= 81; x1++)
                {
                    if (Cyvovex.Gx_1F.c[3, x1] > 0)
                    {
                        y60++;
                    }
                }

                // Six value columns on a 44-unit pitch: c = 1 lands at 33 + 2 * 44 = 121 (= 77 +
                // 44).
                for (int c = 1; c <= 6; c++)
                {
                    for (int r = 1; r <= y60; r++)
                    {
                        e.Graphics.DrawString(Cyvovex.Gx_1F.c[c, r].ToString(), Gothic8, Bbr1, 33 + (c + 1) * 44, y01 + (r + 1) * 16);
                    }
                }

                // These four counters number the rows per floor; they are reset before the Gy
                // table reuses them.
                int y121 = 0;
                int y122 = 0;
                int y123 = 0;
                int y124 = 0;
                for (int i = 1; i <= y60; i++)
                {

                    // Column 0 holds the floor number 1 to 4. Each floor keeps its own counter, so
                    // rows tagged 1, 1, 2 print as 1F-1, 1F-2, 2F-1. A row with any other value
                    // gets no label.
                    if (Cyvovex.Gx_1F.c[0, i] == 1)
                    {
                        y121++;
                        e.Graphics.DrawString("1F" + "-" + y121.ToString(), Gothic8, Bbr1, 77, y01 + (i + 1) * 16);
                    }

                    if (Cyvovex.Gx_1F.c[0, i] == 2)
                    {
                        y122++;
                        e.Graphics.DrawString("2F" + "-" + y122.ToString(), Gothic8, Bbr1, 77, y01 + (i + 1) * 16);
                    }

                    if (Cyvovex.Gx_1F.c[0, i] == 3)
                    {
                        y123++;
                        e.Graphics.DrawString("3F" + "-" + y123.ToString(), Gothic8, Bbr1, 77, y01 + (i + 1) * 16);
                    }

                    if (Cyvovex.Gx_1F.c[0, i] == 4)
                    {
                        y124++;
                        e.Graphics.DrawString("4F" + "-" + y124.ToString(), Gothic8, Bbr1, 77, y01 + (i + 1) * 16);
                    }
                }
                // Unlike the earlier tables this total label has no guard, so with zero rows it is
                // drawn at row 1.
                e.Graphics.DrawString("計", Gothic8, Bbr1, 77, y01 + (y60 + 1) * 16);

                y001 = 24;
                y01 = 744 - (int)Math.Floor(((float)(1008 - y001) * 0.667 + 0.5));

                e.Graphics.DrawString("■1階重心（Gy)", Gothic9, Bbr1, 414, y01);

                y001 = 32;
                y01 = 744 - (int)Math.Floor(((float)(1008 - y001) * 0.667 + 0.5));

                e.Graphics.DrawString("No", Gothic8, Bbr1, 414, y01 + 16);
                e.Graphics.DrawString("重係", Gothic8, Bbr1, 414 + 44, y01 + 16);
                e.Graphics.DrawString("面積", Gothic8, Bbr1, 414 + 44 + 44, y01 + 16);
                e.Graphics.DrawString("面･係", Gothic8, Bbr1, 414 + 44 + 44 + 44, y01 + 16);
                e.Graphics.DrawString("図心", Gothic8, Bbr1, 414 + 44 + 44 + 44 + 44, y01 + 16);
                e.Graphics.DrawString("面係Y", Gothic8, Bbr1, 414 + 44 + 44 + 44 + 44 + 44, y01 + 16);
                e.Graphics.DrawString("重心(Gy)", Gothic8, Bbr1, 414 + 44 + 44 + 44 + 44 + 44 + 44, y01 + 16);



                int y80 = 0;
                for (int x1 = 0; x1 <= 81; x1++)
                {
                    if (Cyvovex.Gy_1F.c[3, x1] > 0)
                    {
                        y80++;
                    }
                }

                for (int c = 1; c <= 6; c++)
                {
                    for (int r = 1; r <= y80; r++)
                    {
                        // Same 44-unit pitch as Gx, shifted right: c = 1 lands at 370 + 88 = 458
                        // (= 414 + 44).
                        e.Graphics.DrawString(Cyvovex.Gy_1F.c[c, r].ToString(), Gothic8, Bbr1, 370 + (c + 1) * 44, y01 + (r + 1) * 16);
                    }
                }
                
                // Resets the floor counters so Gy numbering starts again from 1 on each floor.
                y121 = 0;
                y122 = 0;
                y123 = 0;
                y124 = 0;
                for (int i = 1; i <= y80; i++)
                {
                    if (Cyvovex.Gy_1F.c[0, i] == 1)
                    {
                        y121++;
                        e.Graphics.DrawString("1F" + "-" + y121.ToString(), Gothic8, Bbr1, 414, y01 + (i + 1) * 16);
                    }

                    if (Cyvovex.Gy_1F.c[0, i] == 2)
                    {
                        y122++;
                        e.Graphics.DrawString("2F" + "-" + y122.ToString(), Gothic8, Bbr1, 414, y01 + (i + 1) * 16);
                    }

                    if (Cyvovex.Gy_1F.c[0, i] == 3)
                    {
                        y123++;
                        e.Graphics.DrawString("3F" + "-" + y123.ToString(), Gothic8, Bbr1, 414, y01 + (i + 1) * 16);
                    }

                    if (Cyvovex.Gy_1F.c[0, i] == 4)
                    {
                        y124++;
                        e.Graphics.DrawString("4F" + "-" + y124.ToString(), Gothic8, Bbr1, 414, y01 + (i + 1) * 16);
                    }
                }
                e.Graphics.DrawString("計", Gothic8, Bbr1, 414, y01 + (y80 + 1) * 16);

                y121 = 0;
                // Starts the results 240 units below the longer of the two tables. For example,
                // y60 = 5 and y80 = 3 give 32 + 5 * 16 + 240 = 352, which maps to page y 306.
                if (y60 >= y80)
                {
                    y121 = y121 + 32 + y60 * 16 + 240;
                }
                if (y60 < y80)
                {
                    y121 = y121 + 32 + y80 * 16 + 240;
                }

                y001 = y121;
                y01 = 744 - (int)Math.Floor(((float)(1008 - y001) * 0.667 + 0.5));

                e.Graphics.DrawString("■1階偏心率（Rex)", Gothic9, Bbr1, 77, y01);



                // Moves down 8 layout units for the header row: 360 maps to page y 312, so headers
                // print at 328 and values at 344.
                y121 = y121 + 8;
                y001 = y121;
                y01 = 744 - (int)Math.Floor(((float)(1008 - y001) * 0.667 + 0.5));


                e.Graphics.DrawString("ex", Gothic8, Bbr1, 77, y01 + 16);
                e.Graphics.DrawString("Jx+Jy", Gothic8, Bbr1, 77 + 44, y01 + 16);
                e.Graphics.DrawString("rex", Gothic8, Bbr1, 77 + 44 + 44, y01 + 16);
                e.Graphics.DrawString("Rex", Gothic8, Bbr1, 77 + 44 + 44 + 44, y01 + 16);
                e.Graphics.DrawString("0.15以下か", Gothic8, Bbr1, 77 + 44 + 44 + 44 + 44, y01 + 16);

                // Truncates ex_1F toward zero to four decimals and writes it back into pp, e.g.
                // 0.123456 becomes 0.1234; the stored value stays truncated after this page
                // prints.
                double val01 = Cyvovex.pp.ex_1F;
                int C95 = (int)(val01 * 10000);
                double val91 = C95;
                Cyvovex.pp.ex_1F = val91 / 10000;


                e.Graphics.DrawString(Cyvovex.pp.ex_1F.ToString(), Gothic8, Bbr1, 77, y01 + 32);
                // The printed Jx+Jy is the sum of pp.jx_1F and pp.jy_1F; the same sum appears
                // under Rey.
                e.Graphics.DrawString((Cyvovex.pp.jx_1F + Cyvovex.pp.jy_1F).ToString(), Gothic8, Bbr1, 77 + 44, y01 + 32);
                e.Graphics.DrawString(Cyvovex.pp.rex_1F.ToString(), Gothic8, Bbr1, 77 + 44 + 44, y01 + 32);
                e.Graphics.DrawString(Cyvovex.pp.RRex_1F.ToString(), Gothic8, Bbr1, 77 + 44 + 44 + 44, y01 + 32);

                // The OK/NG verdict comes from Yoyu_x1F reaching 1, not from comparing the printed
                // Rex with 0.15 here.
                if (Cyvovex.pp.Yoyu_x1F >= 1)
                {
                    e.Graphics.DrawString("OK", Gothic8, Bbr1, 77 + 44 + 44 + 44 + 44, y01 + 32);
                }
                else
                {
                    e.Graphics.DrawString("NG", Gothic8, Bbr1, 77 + 44 + 44 + 44 + 44, y01 + 32);
                }



                // y121 was advanced by 8 above, so the start line is recomputed for the right-hand
                // Rey block so that it lines up with Rex.
                y121 = 0;
                if (y60 >= y80)
                {
                    y121 = y121 + 32 + y60 * 16 + 240;
                }
                if (y60 < y80)
                {
                    y121 = y121 + 32 + y80 * 16 + 240;
                }

                y001 = y121;
                y01 = 744 - (int)Math.Floor(((float)(1008 - y001) * 0.667 + 0.5));

                e.Graphics.DrawString("■1階偏心率（Rey)", Gothic9, Bbr1, 414, y01);



                y121 = y121 + 8;
                y001 = y121;
                y01 = 744 - (int)Math.Floor(((float)(1008 - y001) * 0.667 + 0.5));


                e.Graphics.DrawString("ey", Gothic8, Bbr1, 414, y01 + 16);
                e.Graphics.DrawString("Jx+Jy", Gothic8, Bbr1, 414 + 44, y01 + 16);
                e.Graphics.DrawString("rey", Gothic8, Bbr1, 414 + 44 + 44, y01 + 16);
                e.Graphics.DrawString("Rey", Gothic8, Bbr1, 414 + 44 + 44 + 44, y01 + 16);
                e.Graphics.DrawString("0.15以下か", Gothic8, Bbr1, 414 + 44 + 44 + 44 + 44, y01 + 16);

                 // Same four-decimal truncation and write-back for ey_1F.
                 val01 = Cyvovex.pp.ey_1F;
                 C95 = (int)(val01 * 10000);
                 val91 = C95;
                 Cyvovex.pp.ey_1F = val91 / 10000;


                e.Graphics.DrawString(Cyvovex.pp.ey_1F.ToString(), Gothic8, Bbr1, 414, y01 + 32);
                e.Graphics.DrawString((Cyvovex.pp.jx_1F + Cyvovex.pp.jy_1F).ToString(), Gothic8, Bbr1, 414 + 44, y01 + 32);
                e.Graphics.DrawString(Cyvovex.pp.rey_1F.ToString(), Gothic8, Bbr1, 414 + 44 + 44, y01 + 32);
                e.Graphics.DrawString(Cyvovex.pp.RRey_1F.ToString(), Gothic8, Bbr1, 414 + 44 + 44 + 44, y01 + 32);

                // Rey's verdict likewise depends only on Yoyu_y1F reaching 1.
                if (Cyvovex.pp.Yoyu_y1F >= 1)
                {
                    e.Graphics.DrawString("OK", Gothic8, Bbr1, 414 + 44 + 44 + 44 + 44, y01 + 32);
                }
                else
                {
                    e.Graphics.DrawString("NG", Gothic8, Bbr1, 414 + 44 + 44 + 44 + 44, y01 + 32);
                }



            }



            // The tail tests run from the last page back to the first. Each step advances P_2, so
            // testing 0 first would move it to 2 and then to 3 in the same call and skip the Jx/Jy
            // page.
            if (this.P_1 == 8 && this.P_2 == 3)
            {
                e.HasMorePages = false;
            }

            // After the Jx/Jy page, request one more page and point P_2 at the Gx/Gy page.
            if (this.P_1 == 8 && this.P_2 == 2)
            {
                e.HasMorePages = true;
                this.P_2 = 3;
            }

            // After the first page, P_2 jumps from 0 to 2; the value 1 is never used.
            if (this.P_1 == 8 && this.P_2 == 0)
            {
                e.HasMorePages = true;
                this.P_2 = 2;
            }
        }
    }
}
