/*
 * Prints the third-floor key plan page of a print job, but only when the page counter P_1 is 3,
 * Flag.Kaisuu is at least 3 and checkBox1 is ticked. It draws a header and a 27-by-27-cell dotted
 * grid with X and Y axis labels. It then walks the x- and y-direction opening lists, the two wall
 * lists, the column list and the room list, converting each stored coordinate to page pixels with
 * the same 0.667 scale and 72/1008 origin before drawing. The coordinate scratch values x001, x01
 * and the like are class-level, not locals, and every loop reuses them. Whatever branch runs, the
 * handler ends the job and advances P_1.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Cyvovex {
    public partial class Form81_Plan_Prn : Form {

        /// <summary>
        /// Drawing happens only inside the second if. When P_1 is not 3, the handler just sets
        /// HasMorePages to false and increments P_1.
        /// </summary>
        private void printDocument3_PrintPage(object sender, PrintPageEventArgs e) {

            // ***** P3 ******************************************************************************

            if (P_1 == 3 && checkBox1.Checked == false) {
                // With the box unticked, P_1 goes from 3 to 4 here, so the drawing test below is
                // false. The increment at the end then raises it again, and P_1 leaves this call
                // at 5.
                P_1++;
            }

            // All three conditions must hold. With Flag.Kaisuu below 3, nothing is drawn even when
            // the box is ticked, and P_1 still advances at the end.
            if (P_1 == 3 && Flag.Kaisuu >= 3 && checkBox1.Checked == true) {
                //***印刷実行

                //***ペンの宣言
                Pen pen_1 = new Pen(Color.Black, 1f);            //　点線用
                // Thin dotted black pen, used only for the grid lines.
                pen_1.DashStyle = DashStyle.Dot;

                // Magenta pen for the column squares and circles, in both the plan and the legend.
                Pen pen_2 = new Pen(Color.Magenta, 2f);            //　柱、立上り用
                // 3-px navy pen for opening types 1, 2 and 5, which the legend captions as
                // outer-wall openings.
                Pen pen_3 = new Pen(Color.Navy, 3f);               // 外周線 42.5
                // 2-px purple pen for opening types 3, 4 and 6, captioned as inner-wall openings
                // in the legend.
                Pen pen_4 = new Pen(Color.Purple, 2f);             // 内壁用  30
                // 5-px navy pen for wall types 1 and 2, shown as outer walls in the legend.
                Pen pen_16 = new Pen(Color.Navy, 5f);               // 外周壁の太線  62.5
                // 5-px purple pen for wall types 3 and 4, shown as partition walls in the legend.
                Pen pen_17 = new Pen(Color.Purple, 5f);               // 間仕切壁の太線  62.5

                //***フォントの宣言
                Font font_1 = new Font("MS Pゴシック", 9.0f);
                // 7-point font for the header line, the axis labels and the legend captions.
                Font font_3 = new Font("MS Pゴシック", 7.0f);
                // 11-point font, used only for the page title.
                Font font_6 = new Font("MS Pゴシック", 11.0f);
                // 6-point font for the wall spec numbers, the room names and the legend's "(n)"
                // marks.
                Font font_22 = new Font("MS Pゴシック", 6.0f);

                //***文字色の設定　f_Black
                //***地の文字色の設定（地を塗ることにより白黒反転が可能となる）
                SolidBrush f_Black = new SolidBrush(Color.Black);
                // The f_Teji_Black and f_Teji_White pair draws the wall labels. The white square
                // is painted first and the black number goes on top, so the label reads cleanly
                // over the wall and grid lines.
                SolidBrush f_Teji_Black = new SolidBrush(Color.Black);
                SolidBrush f_White = new SolidBrush(Color.White);
                SolidBrush f_Teji_White = new SolidBrush(Color.White);

                // ***** 頭文字 ********************************************************

                int h_seiki = 18;                     // 1ポイント当たりの縦方向高さ
                // Header x positions are multiples of this 40-px step. For example, 60 * w_seiki /
                // 10 puts the date at x = 240.
                int w_seiki = 40;                     // 1ポイント当たりの横方向幅
                // s1 holds the opening type read from column 5 of each row, and s2 the wall type.
                int s1 = 0;
                int s2 = 0;

                //***ヘッダー部印刷
                e.Graphics.DrawString("杢基礎3.0", font_3, f_Black, w_seiki, 0);
                // The plan-name text comes from element 3 of F1.Ippan and appears again on the
                // title row below.
                e.Graphics.DrawString("計画名:" + F1.Ippan[3], font_3, f_Black, 100, 0);
                // The timestamp is taken at print time and uses DateTime's default ToString format
                // for the current culture.
                System.DateTime date = System.DateTime.Now;
                e.Graphics.DrawString(date.ToString(), font_3, f_Black, 60 * w_seiki / 10, 0);
                // The title row sits at y = 2 * 18 = 36. The title starts at x = 100, the plan
                // name at x = 230 and the fixed page tag at x = 680.
                e.Graphics.DrawString("3階キープラン", font_6, f_Black, 2.5f * w_seiki, 2 * h_seiki);            // 2008 6/20 追加
                e.Graphics.DrawString("（計画名　　" + F1.Ippan[3] + "　　　）", font_1, f_Black, 5.75f * w_seiki, 2 * h_seiki);            // 2008 6/20 追加
                e.Graphics.DrawString("（ 　4-3　 )", font_1, f_Black, 17 * w_seiki, 2 * h_seiki);            // 2019 9/24 作画側で追加

                // ********************************************************************

                // ***** 枠の印刷 ******************************************************

                //***縦罫線　１番目
                for (int i = 0; i <= 27; i++) {
                    // Draws 28 horizontal dotted lines at y = 96 + 24i, from 96 down to 744. Each
                    // line runs from x = 92, 4 px left of the grid edge, to x = 744.
                    e.Graphics.DrawLine(pen_1, 4 * 24 - 4, 4 * 24 + 24 * i, 31 * 24, 4 * 24 + 24 * i);
                }

                //***横罫線　１番目
                for (int i = 0; i <= 27; i++) {
                    // The 28 vertical lines at x = 96 + 24i run from y = 92 to 744, so the grid is
                    // 27 cells of 24 px each way, bounded by 96 and 744 (31 * 24). The X labels
                    // below sit at y = 80 and the Y labels at x = 68, each shifted 6 px to center
                    // on its line, with Y0 on the bottom line.
                    e.Graphics.DrawLine(pen_1, 4 * 24 + 24 * i, 4 * 24 - 4, 4 * 24 + 24 * i, 31 * 24);
                }

                //***縦軸印刷
                for (int i = 0; i <= 27; i++) {
                    // 2007 2/3 背割り則(0.667)に対応
                    e.Graphics.DrawString("X" + i, font_3, f_Black, 4 * 24 - 6 + 24 * i, 80);
                }

                //***横軸印刷
                for (int i = 0; i <= 27; i++) {
                    // 2007 2/3 背割り則(0.667)に対応
                    e.Graphics.DrawString("Y" + i, font_3, f_Black, 68, 31 * 24 - 6 - i * 24);
                }

                // ********************************************************************

                // ***** 開口枠の印刷 **************************************************

                // ***** 外部用改行
                // ***** 計算値　左端 72寸を起点
                // ***** 表用　　左端　4を起点
                for (int i = 1; i <= x3F_Kaiko.coun; i++) {
                    // 2007 2/3 背割り則(0.667)に対応
                    x001 = x3F_Kaiko.ichi[i, 1];
                    // Rows are 1-based: i runs from 1 to coun, so element 0 of ichi is never read.
                    // Columns 1 to 4 hold the two endpoints and column 5 holds the type.
                    y001 = x3F_Kaiko.ichi[i, 2];
                    x002 = x3F_Kaiko.ichi[i, 3];
                    y002 = x3F_Kaiko.ichi[i, 4];
                    s1 = x3F_Kaiko.ichi[i, 5];
                    // Input 72 maps to the left grid edge at 96, and each 36 input units becomes
                    // one 24-px cell after rounding half up. For example, x001 = 108 gives
                    // floor(36 * 0.667 + 0.5) = floor(24.512) = 24, so x01 = 120, which is line
                    // X1. Inputs below 72 land left of the grid and are still drawn.
                    x01 = (int)(Math.Floor((x001 - 72) * 0.667 + 0.5)) + 4 * 24;          // 2007 2/3 背割り則(0.667)に対応
                    // The y axis is flipped: input 1008 maps to the bottom edge at 744, and
                    // smaller inputs move up the page. For example, y001 = 972 gives 744 -
                    // floor(24.512) = 720, which is line Y1, and y001 = 36 gives 744 - 648 = 96,
                    // the top edge.
                    y01 = 31 * 24 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));            // 2007 2/3 背割り則(0.667)に対応 及び　表の下端全てに対応する
                    x02 = (int)(Math.Floor((x002 - 72) * 0.667 + 0.5)) + 4 * 24;               // 2007 2/3 背割り則(0.667)に対応
                    y02 = 31 * 24 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));            // 2007 2/3 背割り則(0.667)に対応 及び　表の下端全てに対応する

                    // Type 1 draws the line trimmed 3 px at each end, then two short cross ticks 5
                    // px apart at the midpoint; the legend captions this as a sweep-out opening in
                    // an outer wall. The trim shortens the line only when x01 < x02; with the
                    // endpoints reversed, the line grows by 6 px instead.
                    if (s1 == 1) {            // 2019/6/30 建摸名対応　その他→引戸ⅠA
                        // 改行
                        e.Graphics.DrawLine(pen_3, x01 + 3, y01, x02 - 3, y02);
                        // Either branch gives the smaller x plus half the gap, truncated. For
                        // example, x01 = 120 and x02 = 168 give x03 = 144.
                        if (x02 > x01) {
                            x03 = x01 + (int)((x02 - x01) * 0.5);
                        } else {
                            x03 = x02 + (int)((x01 - x02) * 0.5);
                        }

                        // On a horizontal run y01 equals y02, so each tick spans y01 + 4 to y01 -
                        // 4, an 8-px stroke across the line. The ticks sit at x03 - 2 and x03 + 3.
                        e.Graphics.DrawLine(pen_3, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                        e.Graphics.DrawLine(pen_3, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                    }

                    // Type 2 draws the same trimmed line with a single tick at the midpoint,
                    // matching the legend's window-type opening.
                    if (s1 == 2) {            // 2019/6/30 建摸名対応　片開戸Ｔ・Ｐ
                        // 改行
                        e.Graphics.DrawLine(pen_3, x01 + 3, y01, x02 - 3, y02);
                        if (x02 > x01) {
                            x03 = x01 + (int)((x02 - x01) * 0.5);
                        } else {
                            x03 = x02 + (int)((x01 - x02) * 0.5);
                        }

                        e.Graphics.DrawLine(pen_3, x03, y01 + 4, x03, y02 - 4);
                    }

                    // Types 3 and 4 repeat the type 1 and 2 symbols with the thinner purple pen_4,
                    // the inner-wall variants in the legend.
                    if (s1 == 3) {            // 2019/6/30 建摸名対応　NO値３はなし
                        // 改行
                        e.Graphics.DrawLine(pen_4, x01 + 3, y01, x02 - 3, y02);
                        if (x02 > x01) {
                            x03 = x01 + (int)((x02 - x01) * 0.5);
                        } else {
                            x03 = x02 + (int)((x01 - x02) * 0.5);
                        }

                        e.Graphics.DrawLine(pen_4, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                        e.Graphics.DrawLine(pen_4, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                    }

                    if (s1 == 4) {            // 2019/6/30 建摸名対応　壁
                        // 改行
                        e.Graphics.DrawLine(pen_4, x01 + 3, y01, x02 - 3, y02);
                        if (x02 > x01) {
                            x03 = x01 + (int)((x02 - x01) * 0.5);
                        } else {
                            x03 = x02 + (int)((x01 - x02) * 0.5);
                        }

                        e.Graphics.DrawLine(pen_4, x03, y01 + 4, x03, y02 - 4);
                    }

                    // Types 5 and 6 draw only the trimmed line, the legend's full-opening symbol,
                    // in pen_3 and pen_4 respectively. Any other type value draws nothing.
                    if (s1 == 5) {            // 2019/6/30 建摸名対応　片引戸
                        // 改行
                        e.Graphics.DrawLine(pen_3, x01 + 3, y01, x02 - 3, y02);
                    }

                    if (s1 == 6) {            // 2019/6/30 建摸名対応　片引戸
                        // 改行
                        e.Graphics.DrawLine(pen_4, x01 + 3, y01, x02 - 3, y02);
                    }
                }

                // ***** 内部用改行
                // ***** 計算値　左端　72寸を起点
                // ***** 表用　　左端　4を起点
                for (int i = 1; i <= y3F_Kaiko.coun; i++) {
                    // 2007 2/3 背割り則(0.667)に対応
                    x001 = y3F_Kaiko.ichi[i, 1];
                    // The y-direction openings use the same conversion, but their lines are
                    // vertical, so the trimming and ticks turn 90 degrees.
                    y001 = y3F_Kaiko.ichi[i, 2];
                    x002 = y3F_Kaiko.ichi[i, 3];
                    y002 = y3F_Kaiko.ichi[i, 4];
                    s1 = y3F_Kaiko.ichi[i, 5];
                    x01 = (int)(Math.Floor((x001 - 72) * 0.667 + 0.5)) + 4 * 24;           // 2007 2/3 背割り則(0.667)に対応
                    y01 = 31 * 24 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));         // 2007 2/3 背割り則(0.667)に対応　及び　表の下端全てに対応する
                    x02 = (int)(Math.Floor((x002 - 72) * 0.667 + 0.5)) + 4 * 24;            // 2007 2/3 背割り則(0.667)に対応
                    y02 = 31 * 24 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));         // 2007 2/3 背割り則(0.667)に対応　及び　表の下端全てに対応する

                    // The vertical line is trimmed by moving point 1 up 3 px and point 2 down 3
                    // px. This shortens it only when y01 > y02, that is, when point 1 is lower on
                    // the page.
                    if (s1 == 1) {            // 2019/6/30 建摸名対応　その他→引戸ⅠA
                        // 改行
                        e.Graphics.DrawLine(pen_3, x01, y01 - 3, x02, y02 + 3);
                        // The test compares x values, but both branches compute the y midpoint. On
                        // a vertical run x01 equals x02, so the else branch runs: y01 = 720 and
                        // y02 = 672 give y03 = 672 + 24 = 696.
                        if (x02 > x01) {
                            y03 = y01 + (int)((y02 - y01) * 0.5);
                        } else {
                            y03 = y02 + (int)((y01 - y02) * 0.5);
                        }

                        // The ticks are 8-px horizontal strokes centered on x01, at y03 - 2 and
                        // y03 + 3.
                        e.Graphics.DrawLine(pen_3, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                        e.Graphics.DrawLine(pen_3, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                    }

                    if (s1 == 2) {            // 2019/6/30 建摸名対応　片開戸Ｔ・Ｐ
                        // 改行
                        e.Graphics.DrawLine(pen_3, x01, y01 - 3, x02, y02 + 3);
                        if (x02 > x01) {
                            y03 = y01 + (int)((y02 - y01) * 0.5);
                        } else {
                            y03 = y02 + (int)((y01 - y02) * 0.5);
                        }

                        // A single horizontal tick through the midpoint gives the window-type
                        // symbol for vertical runs.
                        e.Graphics.DrawLine(pen_3, x01 - 4, y03, x01 + 4, y03);
                    }

                    if (s1 == 3) {            // 2019/6/30 建摸名対応　NO値３はなし
                        // 改行
                        e.Graphics.DrawLine(pen_4, x01, y01 - 3, x02, y02 + 3);
                        if (x02 > x01) {
                            y03 = y01 + (int)((y02 - y01) * 0.5);
                        } else {
                            y03 = y02 + (int)((y01 - y02) * 0.5);
                        }

                        e.Graphics.DrawLine(pen_4, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                        e.Graphics.DrawLine(pen_4, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                    }

                    if (s1 == 4) {            // 2019/6/30 建摸名対応　壁
                        // 改行
                        e.Graphics.DrawLine(pen_4, x01, y01 - 3, x02, y02 + 3);
                        if (x02 > x01) {
                            y03 = y01 + (int)((y02 - y01) * 0.5);
                        } else {
                            y03 = y02 + (int)((y01 - y02) * 0.5);
                        }

                        e.Graphics.DrawLine(pen_4, x01 - 4, y03, x01 + 4, y03);
                    }

                    if (s1 == 5) {            // 2019/6/30 建摸名対応　片引戸
                        // 改行
                        e.Graphics.DrawLine(pen_3, x01, y01 - 3, x02, y02 + 3);
                    }

                    if (s1 == 6) {            // 2019/6/30 建摸名対応　片引戸
                        // 改行
                        e.Graphics.DrawLine(pen_4, x01, y01 - 3, x02, y02 + 3);
                    }
                }

                // ********************************************************************

                // ***** 外壁の印刷 ****************************************************

                for (int i = 1; i <= x3F_Kabe.coun; i++) {
                    // 2007 2/3 背割り則(0.667)に対応
                    x001 = x3F_Kabe.ichi[i, 1];
                    // Wall rows follow the same 1-based layout: endpoints in columns 1 to 4 and
                    // the spec number in column 5. Types 1-2 and 3-4 differ only in pen.
                    y001 = x3F_Kabe.ichi[i, 2];
                    x002 = x3F_Kabe.ichi[i, 3];
                    y002 = x3F_Kabe.ichi[i, 4];
                    s2 = x3F_Kabe.ichi[i, 5];
                    x01 = (int)(Math.Floor((x001 - 72) * 0.667 + 0.5)) + 4 * 24;          // 2007 2/3 背割り則(0.667)に対応
                    y01 = 31 * 24 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));      // 2007 2/3 背割り則(0.667)に対応　及び　表の下端全てに対応する
                    x02 = (int)(Math.Floor((x002 - 72) * 0.667 + 0.5)) + 4 * 24;          // 2007 2/3 背割り則(0.667)に対応
                    y02 = 31 * 24 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));       // 2007 2/3 背割り則(0.667)に対応　及び　表の下端全てに対応する

                    // Each wall draws the thick line, paints a 12-by-12 white square near point 1,
                    // then writes "(n)" over it. The fill must come first or it would cover the
                    // text. Values other than 1 to 4 draw neither line nor label.
                    if (s2 == 1 || s2 == 2) {
                        // 改行
                        e.Graphics.DrawLine(pen_16, x01 + 3, y01, x02 - 3, y02);
                        // The square spans x01 + 8 to x01 + 20 and y01 + 4 to y01 + 16, just under
                        // the left end of the line.
                        e.Graphics.FillRectangle(f_Teji_White, x01 + 8, y01 + 4, 12, 12);
                        e.Graphics.DrawString("(" + s2 + ")", font_22, f_Teji_Black, x01 + 6, y01 + 2);            
                    }

                    if (s2 == 3 || s2 == 4) {
                        // 改行
                        e.Graphics.DrawLine(pen_17, x01 + 3, y01, x02 - 3, y02);
                        e.Graphics.FillRectangle(f_Teji_White, x01 + 8, y01 + 4, 12, 12);
                        e.Graphics.DrawString("(" + s2 + ")", font_22, f_Teji_Black, x01 + 6, y01 + 2);            
                    }
                }

                for (int i = 1; i <= y3F_Kabe.coun; i++) {
                    // 2007 2/3 背割り則(0.667)に対応
                    x001 = y3F_Kabe.ichi[i, 1];
                    y001 = y3F_Kabe.ichi[i, 2];
                    x002 = y3F_Kabe.ichi[i, 3];
                    y002 = y3F_Kabe.ichi[i, 4];
                    s2 = y3F_Kabe.ichi[i, 5];
                    x01 = (int)(Math.Floor((x001 - 72) * 0.667 + 0.5)) + 4 * 24;           // 2007 2/3 背割り則(0.667)に対応
                    y01 = 31 * 24 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));        // 2007 2/3 背割り則(0.667)に対応　及び　表の下端全てに対応する
                    x02 = (int)(Math.Floor((x002 - 72) * 0.667 + 0.5)) + 4 * 24;           // 2007 2/3 背割り則(0.667)に対応
                    y02 = 31 * 24 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));        // 2007 2/3 背割り則(0.667)に対応　及び　表の下端全てに対応する

                    if (s2 == 1 || s2 == 2) {
                        // 改行
                        e.Graphics.DrawLine(pen_16, x01, y01 - 3, x02, y02 + 3);
                        // The label square goes to the right of and above point 1, from (x01 + 2,
                        // y01 - 18).
                        e.Graphics.FillRectangle(f_Teji_White, x01 + 2, y01 - 18, 12, 12);
                        e.Graphics.DrawString("(" + s2 + ")", font_22, f_Teji_Black, x01 + 2, y01 - 18);
                    }

                    if (s2 == 3 || s2 == 4) {
                        // 改行
                        e.Graphics.DrawLine(pen_17, x01, y01 - 3, x02, y02 + 3);
                        e.Graphics.FillRectangle(f_Teji_White, x01 + 2, y01 - 18, 12, 12);
                        // For types 3 and 4 the text sits at y01 - 16, 2 px lower than for types 1
                        // and 2, inside the same white square.
                        e.Graphics.DrawString("(" + s2 + ")", font_22, f_Teji_Black, x01 + 2, y01 - 16);
                    }
                }

                // ********************************************************************

                // ***** 柱の印刷 ******************************************************

                int s3 = 0;

                // With coun at 0, this test skips the column section entirely.
                if (F3_Hashira.coun > 0) {

                    for (int i = 1; i <= F3_Hashira.coun; i++) {
                        // Column rows hold a single point in columns 1 and 2 and a type in column
                        // 3, unlike the two-point opening and wall rows.
                        x001 = F3_Hashira.ichi[i, 1];
                        y001 = F3_Hashira.ichi[i, 2];
                        s3 = F3_Hashira.ichi[i, 3];
                        x01 = (int)(Math.Floor((x001 - 72) * 0.667 + 0.5)) + 4 * 24;          // 2007 2/3 背割り則(0.667)に対応
                        y01 = 31 * 24 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));       // 2007 2/3 背割り則(0.667)に対応　及び　表の下端全てに対応する
                        x02 = (int)(Math.Floor((x002 - 72) * 0.667 + 0.5)) + 4 * 24;          // 2007 2/3 背割り則(0.667)に対応
                        y02 = 31 * 24 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));       // 2007 2/3 背割り則(0.667)に対応　及び　表の下端全てに対応する

                        // Type 1 draws a 7-by-7 square starting at (x01 - 3, y01 - 3), so the
                        // point falls on its center pixel. Other type values draw nothing.
                        if (s3 == 1) {
                            // 改行
                            e.Graphics.DrawRectangle(pen_2, x01 - 3, y01 - 3, 7, 7);
                        }
                        else if (s3 == 2) {
                            // 改行
                            e.Graphics.DrawRectangle(pen_2, x01 - 3, y01 - 3, 7, 7);
                            // Type 2 adds a circle of diameter 18 centered on the same point,
                            // running from x01 - 9 to x01 + 9.
                            e.Graphics.DrawEllipse(pen_2, x01 - 9, y01 - 9, 18, 18);
                        }
                    }
                }

                // ********************************************************************

                string s4 = "";

                for (int i = 1; i <= F3_Room.coun; i++) {
                    // Room coordinates are stored as strings. int.Parse throws FormatException on
                    // text that isn't an integer and ArgumentNullException on null, and either
                    // exception leaves this handler.
                    x001 = int.Parse(F3_Room.ichi[i, 1]);
                    y001 = int.Parse(F3_Room.ichi[i, 2]);
                    // The room name text is drawn with its top-left corner at the converted point.
                    s4 = F3_Room.ichi[i, 3];
                    x01 = (int)(Math.Floor((x001 - 72) * 0.667 + 0.5)) + 4 * 24;          // 2007 2/3 背割り則(0.667)に対応
                    y01 = 31 * 24 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));       // 2007 2/3 背割り則(0.667)に対応　及び　表の下端全てに対応する
                    x02 = (int)(Math.Floor((x002 - 72) * 0.667 + 0.5)) + 4 * 24;          // 2007 2/3 背割り則(0.667)に対応
                    y02 = 31 * 24 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));       // 2007 2/3 背割り則(0.667)に対応　及び　表の下端全てに対応する

                    // 改行
                    e.Graphics.DrawString(s4, font_22, f_Teji_Black, x01, y01);            
                }

                // ********************************************************************

                //***凡例印刷
                e.Graphics.DrawString("凡例", font_3, f_Black, 4 * 24, 792);
                // Each legend sample is a 36-px stroke from x = 96 to 132 with its caption at x =
                // 156. The rows are 24 px apart, from y = 816 to 1008, all below the grid's bottom
                // edge at 744.
                e.Graphics.DrawLine(pen_16, 4 * 24, 816, 132, 816);
                // The "(1)" and "(3)" marks mirror the wall labels in the plan, and the captions
                // say the bracketed number is the spec number.
                e.Graphics.DrawString("(1)", font_22, f_Black, 4 * 24 + 12, 818);
                e.Graphics.DrawString("外周壁を示す。（）内数字は仕様番号", font_3, f_Black, 156, 808);


                e.Graphics.DrawLine(pen_17, 4 * 24, 840, 132, 840);
                e.Graphics.DrawString("(3)", font_22, f_Black, 4 * 24 + 12, 842);
                e.Graphics.DrawString("間仕切壁を示す。（）内数字は仕様番号", font_3, f_Black, 156, 832);


                // The opening samples reset x01 to y02 and rerun the plan's midpoint code, so the
                // symbols match the plan. For example, 96 and 132 give x03 = 96 + 18 = 114.
                x01 = 4 * 24;
                x02 = 132;
                y01 = 864;
                y02 = 864;
                e.Graphics.DrawLine(pen_3, x01, y01, x02, y02);
                if (x02 > x01) {
                    x03 = x01 + (int)((x02 - x01) * 0.5);
                } else {
                    x03 = x02 + (int)((x01 - x02) * 0.5);
                }

                e.Graphics.DrawLine(pen_3, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                e.Graphics.DrawLine(pen_3, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                e.Graphics.DrawString("掃出し開口を示す。（外壁）", font_3, f_Black, 156, 856);

                x01 = 4 * 24;
                x02 = 132;
                y01 = 888;
                y02 = 888;
                e.Graphics.DrawLine(pen_3, x01, y01, x02, y02);
                if (x02 > x01) {
                    x03 = x01 + (int)((x02 - x01) * 0.5);
                } else {
                    x03 = x02 + (int)((x01 - x02) * 0.5);
                }

                e.Graphics.DrawLine(pen_3, x03, y01 + 4, x03, y02 - 4);
                e.Graphics.DrawString("マド型開口を示す。（外壁）", font_3, f_Black, 156, 880);

                x01 = 4 * 24;
                x02 = 132;
                y01 = 912;
                y02 = 912;
                // The full-opening sample is just the plain line, as opening types 5 and 6 draw in
                // the plan.
                e.Graphics.DrawLine(pen_3, x01, y01, x02, y02);
                if (x02 > x01) {
                    x03 = x01 + (int)((x02 - x01) * 0.5);
                } else {
                    x03 = x02 + (int)((x01 - x02) * 0.5);
                }

                e.Graphics.DrawString("全開口を示す。（外壁）", font_3, f_Black, 156, 904);


                x01 = 4 * 24;
                x02 = 132;
                y01 = 936;
                y02 = 936;
                // The three inner-wall samples repeat the outer-wall symbols with the thinner
                // purple pen_4.
                e.Graphics.DrawLine(pen_4, x01, y01, x02, y02);
                if (x02 > x01) {
                    x03 = x01 + (int)((x02 - x01) * 0.5);
                } else {
                    x03 = x02 + (int)((x01 - x02) * 0.5);
                }

                e.Graphics.DrawLine(pen_4, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                e.Graphics.DrawLine(pen_4, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                e.Graphics.DrawString("掃出し開口を示す。（内壁）", font_3, f_Black, 156, 928);

                x01 = 4 * 24;
                x02 = 132;
                y01 = 960;
                y02 = 960;
                e.Graphics.DrawLine(pen_4, x01, y01, x02, y02);
                if (x02 > x01) {
                    x03 = x01 + (int)((x02 - x01) * 0.5);
                } else {
                    x03 = x02 + (int)((x01 - x02) * 0.5);
                }

                e.Graphics.DrawLine(pen_4, x03, y01 + 4, x03, y02 - 4);
                e.Graphics.DrawString("マド型開口を示す。（内壁）", font_3, f_Black, 156, 952);

                x01 = 4 * 24;
                x02 = 132;
                y01 = 984;
                y02 = 984;
                e.Graphics.DrawLine(pen_4, x01, y01, x02, y02);
                if (x02 > x01) {
                    x03 = x01 + (int)((x02 - x01) * 0.5);
                } else {
                    x03 = x02 + (int)((x01 - x02) * 0.5);
                }

                e.Graphics.DrawString("全開口を示す。（内壁）", font_3, f_Black, 156, 976);

                // The column sample uses x01 = 108 and y01 = 1008, placing the type 1 square at
                // (105, 1005).
                x01 = 4 * 24 + 12;
                x02 = 132;
                y01 = 1008;
                y02 = 1008;
                e.Graphics.DrawRectangle(pen_2, x01 - 3, y01 - 3, 7, 7);
                e.Graphics.DrawString("柱を示す。", font_3, f_Black, 156, 1000);
            }


            // HasMorePages is set to false on every call, so the print job ends after whatever
            // this call drew.
            e.HasMorePages = false;
            // P_1 advances on every call, including the unticked case and any call where P_1 was
            // not 3.
            P_1++;
        }
    }
}
