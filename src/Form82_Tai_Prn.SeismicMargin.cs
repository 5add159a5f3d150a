/*
 * Prints the seismic-margin section of a print job as two pages, steered by the shared page
 * counters P_1 and P_2, which this handler reads and advances. When P_1 is 6 and checkBox3 is
 * ticked, the first call (P_2 of 0) draws a self-weight table from jiju_str and requests another
 * page. The second call (P_2 of 2) draws the Rt_Tc row, the per-floor load table from Qi and the
 * margin table from E_Yoyu. When the box is unticked, the section is skipped by moving P_1
 * straight to 7. The vertical positions y001 and y01 are fields, not locals, so their last values
 * outlive each call.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Cyvovex
{
    public partial class Form82_Tai_Prn : Form
    {
        /// <summary>
        /// Handles one PrintPage event and draws at most one page per call, then updates P_1, P_2
        /// and e.HasMorePages so the next call continues from there. If P_1 is not 6 on entry,
        /// nothing is drawn.
        /// </summary>
        private void printDocument6_PrintPage(object sender, PrintPageEventArgs e)
        {
            // An unticked checkBox3 moves P_1 to 7 before the drawing block, so that block is
            // bypassed and the sequencing at the end treats the section as finished.
            if (P_1 == 6 && checkBox3.Checked == false)
            {
                P_1++;
            }

            if (P_1 == 6 && checkBox3.Checked == true)
            {
                Pen p_Kei_2 = new Pen(Color.Black, 1.0f);
                p_Kei_2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                Pen p_AB = new Pen(Color.Olive, 4.0f);
                Pen p_kei = new Pen(Color.Black, 1.0f);
                Pen p_Kei = new Pen(Color.Black, 2.0f);
                p_Kei.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                Pen p_ALC = new Pen(Color.Black, 5.0f);

                #region Font
                Font font = new Font("MS Pゴシック", 7);
                Font F10ft = new Font("MS Pゴシック", 8);
                Font F14ft_3 = new Font("MS Pゴシック", 11);
                Font Small_font = new Font("MS Pゴシック", 6);

                Font F12ft = new Font("MS Pゴシック", 9);
                #endregion

                #region Brush
                SolidBrush blackBrush = new SolidBrush(Color.Black);
                SolidBrush kasumi = new SolidBrush(Color.Silver);
                SolidBrush dimGrayBrush = new SolidBrush(Color.DimGray);
                SolidBrush pink = new SolidBrush(Color.MistyRose);

                SolidBrush silver = new SolidBrush(Color.Silver);
                #endregion

                // rowHeight and columnWidth only place the title lines; the table columns use a
                // fixed 68-unit pitch starting at x 112.
                int kai = 0;
                int Span_hb = 0; int rowHeight = 18; int columnWidth = 40;

                // First page (label 10-1): the header line with the plan name F1.Ippan[3] and the
                // current time, then the self-weight table.
                if (P_2 == 0)
                {
                    e.Graphics.DrawString("杢基礎3.0", font, blackBrush, columnWidth, 0);
                    e.Graphics.DrawString("計画名:" + F1.Ippan[3], font, blackBrush, 100, 0);
                    DateTime now = DateTime.Now;
                    e.Graphics.DrawString(now.ToString(), font, blackBrush, 240, 0);

                    e.Graphics.DrawString("耐震余裕率_1", F14ft_3, blackBrush, 100, rowHeight * 2);
                    e.Graphics.DrawString("（計画名　　" + F1.Ippan[3] + "　　　）", F12ft, blackBrush, 230, rowHeight * 2);
                    e.Graphics.DrawString("（ 　10-1　 )", F12ft, blackBrush, 17 * columnWidth, rowHeight * 2);

                    // y01 maps the layout position y001 onto the page as 744 minus (1008 − y001) ×
                    // 0.667, rounded to the nearest whole number. For example, y001 = 18 gives 990
                    // × 0.667 = 660.33, which rounds to 660, so y01 = 84; y001 = 54 gives 108.
                    y001 = 18; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                    e.Graphics.DrawString("■自重集計（地震用）", F12ft, blackBrush, 112, y01);
                    y001 = 54; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                    e.Graphics.DrawString("部位", F10ft, blackBrush, 112, y01);
                    e.Graphics.DrawString("単位荷重", F10ft, blackBrush, 112 + 136, y01);
                    e.Graphics.DrawString("面積(㎡)", F10ft, blackBrush, 112 + 68 * 3, y01);
                    e.Graphics.DrawString("部位自重", F10ft, blackBrush, 112 + 68 * 4, y01);
                    e.Graphics.DrawString("計(Wi)", F10ft, blackBrush, 112 + 68 * 5, y01);

                    // Span_hb counts how many of the 108 rows (0 to 107) have a positive value in
                    // column 3. Double.Parse throws on text that is not a number. The count is
                    // then used as the number of leading rows printed, so the listing covers rows
                    // 0 to Span_hb − 1.
                    Span_hb = 0;
                    for (int i = 0; i <= 107; i++)
                    {
                        if (Double.Parse(jiju_str.c[3, i]) > 0)
                        {
                            Span_hb++;
                        }
                    }
                    for (int i = 0; i <= Span_hb - 1; i++)
                    {
                        e.Graphics.DrawString(jiju_str.c[0, i], F10ft, blackBrush, 112, y01 + ((i + 1) * 16));
                    }
                    // Columns 1 to 4 land at x = 44 + (j + 2) × 68, that is 248, 316, 384 and 452,
                    // lining up with the four headings after 部位; each row sits 16 units below the
                    // one before.
                    for (int j = 1; j <= 4; j++)
                    {
                        for (int i = 0; i <= Span_hb - 1; i++)
                        {
                            e.Graphics.DrawString(jiju_str.c[j, i], F10ft, blackBrush, 44 + (j + 2) * 68, y01 + ((i + 1) * 16));
                        }
                    }
                }

                // Second page (label 10-2), reached on the call after the first page set P_2 to 2.
                if (P_2 == 2)
                {
                    e.Graphics.DrawString("杢基礎3.0", font, blackBrush, columnWidth, 0);
                    e.Graphics.DrawString("計画名:" + F1.Ippan[3], font, blackBrush, 100, 0);
                    DateTime now = DateTime.Now;
                    e.Graphics.DrawString(now.ToString(), font, blackBrush, 240, 0);

                    e.Graphics.DrawString("耐震余裕率_2", F14ft_3, blackBrush, 100, rowHeight * 2);
                    e.Graphics.DrawString("（計画名　　" + F1.Ippan[3] + "　　　）", F12ft, blackBrush, 230, rowHeight * 2);
                    e.Graphics.DrawString("（ 　10-2　 )", F12ft, blackBrush, 17 * columnWidth, rowHeight * 2);

                    y001 = 18; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                    e.Graphics.DrawString("■Rt(振動特定係数)", F12ft, blackBrush, 112, y01);
                    y001 = 54; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                    e.Graphics.DrawString("h(最高+軒高)/2", F10ft, blackBrush, 112, y01);
                    e.Graphics.DrawString("T(建物の固有周期)", F10ft, blackBrush, 112 + 136, y01);
                    e.Graphics.DrawString("Tc(地盤卓越周期)", F10ft, blackBrush, 112 + 68 * 2 * 2, y01);
                    e.Graphics.DrawString("Rt(振動特定係数)", F10ft, blackBrush, 112 + 68 * 2 * 3, y01);

                    // Prints column 0 of Rt_Tc for indices 0 to 3 on one row at x = 112 + i × 136
                    // (112, 248, 384, 520), under the four headings above.
                    for (int i = 0; i <= 3; i++)
                    {
                        int tui_ = 0;

                        e.Graphics.DrawString(Rt_Tc.c[i, tui_].ToString("F2"), F10ft, blackBrush, 112 + i * 2 * 68, y01 + 16);
                    }

                    // y001 162 gives y01 180, and 198 gives 204.
                    y001 = 162; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                    e.Graphics.DrawString("■地震荷重", F12ft, blackBrush, 112, y01);
                    y001 = 198; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                    e.Graphics.DrawString("階", F10ft, blackBrush, 112, y01);
                    e.Graphics.DrawString("Wi(kN)", F10ft, blackBrush, 112 + 68, y01);
                    e.Graphics.DrawString("ΣWi", F10ft, blackBrush, 112 + 68 * 2, y01);
                    e.Graphics.DrawString("αi", F10ft, blackBrush, 112 + 68 * 3, y01);
                    e.Graphics.DrawString("Ai", F10ft, blackBrush, 112 + 68 * 4, y01);
                    e.Graphics.DrawString("Z", F10ft, blackBrush, 112 + 68 * 5, y01);
                    e.Graphics.DrawString("Rt", F10ft, blackBrush, 112 + 68 * 6, y01);
                    e.Graphics.DrawString("Ci", F10ft, blackBrush, 112 + 68 * 7, y01);
                    e.Graphics.DrawString("Qi(kN)", F10ft, blackBrush, 112 + 68 * 8, y01);

                    int tui = 0;
                    // Walks floors from 4 down to 1 (kai = 4 − i) and prints only those up to
                    // Flag.Kaisuu. tui counts the printed rows, so the table starts on its first
                    // line with no gaps. For example, with Kaisuu = 2, floors 4 and 3 are skipped,
                    // floor 2 goes on row 1 and floor 1 on row 2.
                    for (int i = 0; i <= 3; i++)
                    {
                        kai = 4 - i;

                        if (kai <= Flag.Kaisuu)
                        {
                            tui++;

                            for (int j = 0; j <= 8; j++)
                            {
                                // Column 0 is printed with no decimals. Columns 1 to 8 are printed
                                // with two decimals and only when positive, so zero entries stay
                                // blank. x = 44 + (j + 1) × 68 puts column 0 at 112 and column 8
                                // at 656, under Qi(kN).
                                if (j == 0)
                                {
                                    e.Graphics.DrawString(Qi.c[kai, j].ToString("F0"), F10ft, blackBrush, 44 + (j + 1) * 68, y01 + tui * 16);
                                }
                                if (j > 0)
                                {
                                    if (Qi.c[kai, j] > 0)
                                    {
                                        e.Graphics.DrawString(Qi.c[kai, j].ToString("F2"), F10ft, blackBrush, 44 + (j + 1) * 68, y01 + tui * 16);
                                    }
                                }
                            }
                        }
                    }

                    // y001 378 gives y01 324, and 414 gives 348.
                    y001 = 378; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                    e.Graphics.DrawString("■耐震余裕率", F12ft, blackBrush, 112, y01);
                    y001 = 414; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                    e.Graphics.DrawString("方向", F10ft, blackBrush, 112, y01);
                    e.Graphics.DrawString("階", F10ft, blackBrush, 112 + 68, y01);
                    e.Graphics.DrawString("Qi", F10ft, blackBrush, 112 + 68 * 2, y01);
                    e.Graphics.DrawString("耐力", F10ft, blackBrush, 112 + 68 * 3, y01);
                    e.Graphics.DrawString("余裕率", F10ft, blackBrush, 112 + 68 * 4, y01);
                    e.Graphics.DrawString("判定", F10ft, blackBrush, 112 + 68 * 5, y01);

                    // Rows of E_Yoyu with a non-positive column 1 are left blank but still take up
                    // their 16-unit line, because the row offset comes from i, not from a count of
                    // printed rows.
                    for (int i = 0; i <= 7; i++)
                    {
                        if (E_Yoyu.c[1, i] > 0)
                        {
                            e.Graphics.DrawString(E_Yoyu.c[1, i].ToString("F0"), F10ft, blackBrush, 112 + 68, y01 + ((i + 1) * 16));
                        }
                    }

                    // Columns 2 to 4 go at 248, 316 and 384, under Qi, 耐力 and 余裕率. They are shown
                    // only for rows whose column 1 is positive.
                    for (int j = 2; j <= 4; j++)
                    {
                        for (int i = 0; i <= 7; i++)
                        {
                            if (E_Yoyu.c[1, i] > 0)
                            {
                                e.Graphics.DrawString(E_Yoyu.c[j, i].ToString("F2"), F10ft, blackBrush, 44 + (j + 1) * 68, y01 + ((i + 1) * 16));
                            }
                        }
                    }

                    e.Graphics.DrawString("X", F10ft, blackBrush, 112, y01 + 16);

                    if (Flag.Kaisuu == 4)
                    {
                        e.Graphics.DrawString("Y", F10ft, blackBrush, 112, y01+ 16 * 5);
                    }
                    if (Flag.Kaisuu == 3)
                    {
                        e.Graphics.DrawString("Y", F10ft, blackBrush, 112, y01 + 16 * 4);
                    }
                    if (Flag.Kaisuu == 2)
                    {
                        e.Graphics.DrawString("Y", F10ft, blackBrush, 112, y01 + 16 * 3);
                    }
                    if (Flag.Kaisuu == 1)
                    {
                        e.Graphics.DrawString("Y", F10ft, blackBrush, 112, y01 + 16 * 2);
                    }

                    // The judgement compares column 4 with 1: 1 or more prints OK and below 1
                    // prints NG. Rows with a non-positive column 1 get neither.
                    for (int i = 0; i <= 7; i++)
                    {
                        if ((E_Yoyu.c[1, i] > 0) && (E_Yoyu.c[4, i] >= 1))
                        {
                            e.Graphics.DrawString("OK", F10ft, blackBrush, 112 + 68 * 5, y01 + ((i + 1) * 16));
                        }
                        if ((E_Yoyu.c[1, i] > 0) && (E_Yoyu.c[4, i] < 1))
                        {
                            e.Graphics.DrawString("NG", F10ft, blackBrush, 112 + 68 * 5, y01 + ((i + 1) * 16));
                        }
                    }

                }
            }

            // After the second page, P_1 moves to 7. After the first page, another page is
            // requested and P_2 becomes 2, so the next call draws page 10-2.
            if (P_1 == 6 && P_2 == 2)
            {
                P_1 = 7;
            }
            if (P_1 == 6 && P_2 == 0)
            {
                e.HasMorePages = true;
                P_2 = 2;
            }

            // Once both pages are done (P_1 of 7, P_2 of 2), the job is told no pages follow. This
            // also covers the skipped case when P_2 was already 2; when it was 0, none of these
            // branches sets HasMorePages.
            if (P_1 == 7 && P_2 == 2)
            {
                e.HasMorePages = false;
            }
        }
    }
}
