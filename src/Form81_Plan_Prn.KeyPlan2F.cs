/*
 * Prints page 4-2 of the plan printout: a 2nd-floor key plan drawn straight onto the printer
 * Graphics. The page is drawn only when P_1 is 2, Flag.Kaisuu is at least 2 and checkBox1 is
 * ticked. It draws a header, a 27 by 27 grid and the openings and walls from x2F_Kaiko, y2F_Kaiko,
 * x2F_Kabe and y2F_Kabe. It then adds columns from F2_Hashira, room names from F2_Room and a
 * legend. Every stored point passes through the same scale-and-shift mapping onto the grid, and
 * P_1 is advanced on each call so later pages can test it.
 */
using System;
using System.Drawing;                //Pen（コントロール枠線色、太さ）
using System.Drawing.Drawing2D;      //線のスタイルを指定できる
using System.IO;                     //File情報読取用
using System.Windows.Forms;          //Form1等.

namespace Cyvovex
{
    /// <summary>
    /// Form81_PlanPrn の概要の説明です
    /// </summary>
    public partial class Form81_Plan_Prn : Form
    {
        //印刷 
        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // With the box unticked, P_1 moves from 2 to 3 here, so the drawing test below fails
            // and this page comes out blank; P_1 is still advanced again at the end.
            if (P_1 == 2 && checkBox1.Checked == false)
                P_1++;

            // Draws nothing unless all three conditions hold; any other P_1 value also leaves the
            // page empty.
            if (P_1 == 2 && Flag.Kaisuu >= 2 && checkBox1.Checked == true)
            {
                // Pen widths and colours keep outer and inner elements apart: navy for outer walls
                // and openings, purple for partitions, magenta for columns, 1-px dots for the
                // grid.
                Pen line1a = new Pen(Color.Black, 1);               //基準線とじ破線細
                line1a.DashStyle = DashStyle.Dot;
                Pen line1m = new Pen(Color.Magenta, 2);             //柱
                Pen line13 = new Pen(Color.Navy, 3);                //外壁（引違い）
                Pen line2m = new Pen(Color.Purple, 2);              //間仕切壁（−）
                Pen line25 = new Pen(Color.Navy, 5);                //外壁
                Pen line35 = new Pen(Color.Purple, 5);              //間仕切壁

                // Fonts are built by face name and size; if the face is missing, GDI+ substitutes
                // another font and the text width may change.
                Font font9 = new Font("MS Pゴシック", 9);
                Font font7 = new Font("MS Pゴシック", 7);
                Font font11 = new Font("MS Pゴシック", 11);
                Font font6 = new Font("MS Pゴシック", 6);

                // Black brushes draw text; the white brushes paint the patch behind each wall
                // label.
                SolidBrush myB1 = new SolidBrush(Color.Black);      //塗つぶし用
                SolidBrush myB2 = new SolidBrush(Color.Black);      //塗つぶし用
                SolidBrush myB11 = new SolidBrush(Color.White);     //塗つぶし用
                SolidBrush myB12 = new SolidBrush(Color.White);     //塗つぶし用

                // gyou (18) is the row step and retu (40) the column step for the header text.
                int gyou = 18;
                int retu = 40;
                int g1 = 0;
                int g2 = 0;

                // The header line sits at y 0: a label at x 40, the plan name at x 100, and the
                // print time at x 240.
                e.Graphics.DrawString("杢基礎3.0", font7, myB1, retu, 0);
                e.Graphics.DrawString("計画名:" + F1.Ippan[3], font7, myB1, 40 * 2.5F, 0);//計画名
                DateTime dt1 = DateTime.Now;
                // DateTime.ToString() uses the current culture's format, so the stamp's layout and
                // length follow the machine's settings.
                e.Graphics.DrawString(dt1.ToString(), font7, myB1, 40 * 6, 0);    //2017　04　03 07:09:21

                e.Graphics.DrawString("2階キープラン", font11, myB1, 100, gyou * 2);//2階キープラン
                e.Graphics.DrawString("（計画名" + "　　" + F1.Ippan[3] + "　　　）", font9, myB1, 230, gyou * 2);//計画名

                // At x = 17 * 40 = 680 this page number sits at the right end of the title row.
                e.Graphics.DrawString("（ " + "　4-2　 )", font9, myB1, 17 * retu, gyou * 2);//

                //================
                //グリッド
                //================
                for (int i = 0; i <= 27; i++)//横線
                {
                    // Horizontal grid lines run at y = 96, 120, ... 744 (28 lines, 24 px apart).
                    // They start at x 92, so they overhang the first vertical line by 4 px.
                    e.Graphics.DrawLine(line1a, 96 - 4, 96 + 24 * i, 744, 96 + 24 * i);
                }
                for (int i = 0; i <= 27; i++)//縦線
                {
                    // Vertical lines mirror the horizontal ones, at x 96 to 744, starting 4 px
                    // above the top line.
                    e.Graphics.DrawLine(line1a, 96 + 24 * i, 96 - 4, 96 + 24 * i, 744);
                }
                for (int i = 0; i <= 27; i++)//X目盛り
                {
                    // X labels sit at y 80 over each vertical line, shifted 6 px left to centre
                    // roughly on it.
                    e.Graphics.DrawString("X" + i, font7, myB1, 96 + 24 * i - 6, 80);
                }
                for (int i = 0; i <= 27; i++)//Y目盛り
                {
                    // Y labels count upward: Y0 is beside the bottom line at 744 and Y27 beside
                    // the top at 96.
                    e.Graphics.DrawString("Y" + i, font7, myB1, 96 - 28, 744 - 6 - i * 24);
                }
                //==================
                //建物外周線
                //==================
                for (int i = 1; i <= x2F_Kaiko.coun; i++)
                {
                    //x2コントロール
                    x001 = x2F_Kaiko.ichi[i, 1];
                    // Each row of ichi holds start x, start y, end x, end y and a type code in
                    // columns 1 to 5. Rows are read from 1 to coun, so row 0 is not used.
                    y001 = x2F_Kaiko.ichi[i, 2];
                    x002 = x2F_Kaiko.ichi[i, 3];
                    y002 = x2F_Kaiko.ichi[i, 4];
                    g1 = x2F_Kaiko.ichi[i, 5];

                    // Maps a stored x onto the grid: 36 stored units become 24 px (factor 0.667),
                    // and Floor(v + 0.5) rounds half up. Example: 72 gives 96 (line X0), and 108
                    // gives 24.012 + 0.5, floored to 24, plus 96, which is 120 (X1).
                    x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 72 + 24;
                    // Maps y from the bottom: stored 1008 gives 744 (line Y0), and 972 gives 744 -
                    // 24 = 720 (Y1). Smaller stored y therefore prints higher on the page.
                    y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                    x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 72 + 24;
                    y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
                    // Type codes 1 to 6 are tested with separate ifs, so any other code draws
                    // nothing for that row.
                    if (g1 == 1)//横、引違い窓
                    {
                        // For horizontal runs the segment is inset 3 px at each end along x.
                        e.Graphics.DrawLine(line13, x01 + 3, y01, x02 - 3, y02);
                        // Both branches give the midpoint rounded toward the smaller x: 96 and 132
                        // give 114 in either order.
                        if (x02 > x01) { x03 = (x01 + (x02 - x01) / 2); }
                        else { x03 = (x02 + (x01 - x02) / 2); }
                        // Two 8-px ticks, 5 px apart around the midpoint, mark a sliding opening;
                        // the 1-tick form (type 2) marks a window.
                        e.Graphics.DrawLine(line13, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                        e.Graphics.DrawLine(line13, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                    }
                    // Types 3 and 4 repeat the marks of 1 and 2 with the thinner purple partition
                    // pen.
                    if (g1 == 2)//横、マド
                    {
                        e.Graphics.DrawLine(line13, x01 + 3, y01, x02 - 3, y02);
                        if (x02 > x01) { x03 = (x01 + (x02 - x01) / 2); }
                        else { x03 = (x02 + (x01 - x02) / 2); }
                        e.Graphics.DrawLine(line13, x03, y01 + 4, x03, y02 - 4);
                    }
                    if (g1 == 3)//横、引違い窓
                    {
                        e.Graphics.DrawLine(line2m, x01 + 3, y01, x02 - 3, y02);
                        if (x02 > x01) { x03 = (x01 + (x02 - x01) / 2); }
                        else { x03 = (x02 + (x01 - x02) / 2); }
                        e.Graphics.DrawLine(line2m, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                        e.Graphics.DrawLine(line2m, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                    }
                    if (g1 == 4)//横、マド
                    {
                        e.Graphics.DrawLine(line2m, x01 + 3, y01, x02 - 3, y02);
                        if (x02 > x01) { x03 = (x01 + (x02 - x01) / 2); }
                        else { x03 = (x02 + (x01 - x02) / 2); }
                        e.Graphics.DrawLine(line2m, x03, y01 + 4, x03, y02 - 4);
                    }
                    // Types 5 and 6 draw only the inset line with no tick, for outer and inner
                    // walls respectively.
                    if (g1 == 5)//横、全体
                    {
                        e.Graphics.DrawLine(line13, x01 + 3, y01, x02 - 3, y02);
                    }
                    if (g1 == 6)//横、全体
                    {
                        e.Graphics.DrawLine(line2m, x01 + 3, y01, x02 - 3, y02);
                    }
                }
                // Vertical openings use the same row layout and type codes as the horizontal loop
                // above.
                for (int i = 1; i <= y2F_Kaiko.coun; i++)
                {
                    //縦回数
                    x001 = y2F_Kaiko.ichi[i, 1];
                    y001 = y2F_Kaiko.ichi[i, 2];
                    x002 = y2F_Kaiko.ichi[i, 3];
                    y002 = y2F_Kaiko.ichi[i, 4];
                    g1 = y2F_Kaiko.ichi[i, 5];

                    x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 72 + 24;
                    y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                    x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 72 + 24;
                    y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
                    if (g1 == 1)//縦、引違い窓
                    {
                        // Vertical runs are inset along y: y01 moves up 3 px and y02 moves down 3,
                        // which shortens the segment when the start point lies below the end point
                        // on the page.
                        e.Graphics.DrawLine(line13, x01, y01 - 3, x02, y02 + 3);
                        // This test compares x, not y. When x01 equals x02 the else branch runs
                        // and gives y02 + (y01 - y02) / 2; for example, y01 720 and y02 672 give
                        // 696.
                        if (x02 > x01) { y03 = (y01 + (y02 - y01) / 2); }
                        else { y03 = (y02 + (y01 - y02) / 2); }
                        // Ticks here are horizontal, 8 px wide, centred on x01.
                        e.Graphics.DrawLine(line13, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                        e.Graphics.DrawLine(line13, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                    }
                    if (g1 == 2)//縦、マド
                    {
                        e.Graphics.DrawLine(line13, x01, y01 - 3, x02, y02 + 3);
                        if (x02 > x01) { y03 = (y01 + (y02 - y01) / 2); }
                        else { y03 = (y02 + (y01 - y02) / 2); }
                        e.Graphics.DrawLine(line13, x01 - 4, y03, x01 + 4, y03);
                    }
                    if (g1 == 3)//縦、引違い窓
                    {
                        e.Graphics.DrawLine(line2m, x01, y01 - 3, x02, y02 + 3);
                        if (x02 > x01) { y03 = (y01 + (y02 - y01) / 2); }
                        else { y03 = (y02 + (y01 - y02) / 2); }
                        e.Graphics.DrawLine(line2m, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                        e.Graphics.DrawLine(line2m, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                    }
                    if (g1 == 4)//縦、マド
                    {
                        e.Graphics.DrawLine(line2m, x01, y01 - 3, x02, y02 + 3);
                        if (x02 > x01) { y03 = (y01 + (y02 - y01) / 2); }
                        else { y03 = (y02 + (y01 - y02) / 2); }
                        e.Graphics.DrawLine(line2m, x01 - 4, y03, x01 + 4, y03);
                    }
                    if (g1 == 5)//縦、全体
                    {
                        e.Graphics.DrawLine(line13, x01, y01 - 3, x02, y02 + 3);
                    }
                    if (g1 == 6)//縦、全体
                    {
                        e.Graphics.DrawLine(line2m, x01, y01 - 3, x02, y02 + 3);
                    }

                }
                //==================
                //建物外周線　太線
                //==================
                for (int i = 1; i <= x2F_Kabe.coun; i++)
                {
                    //横回数
                    x001 = x2F_Kabe.ichi[i, 1];
                    y001 = x2F_Kabe.ichi[i, 2];
                    x002 = x2F_Kabe.ichi[i, 3];
                    y002 = x2F_Kabe.ichi[i, 4];
                    g2 = x2F_Kabe.ichi[i, 5];
                    x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 72 + 24;
                    y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                    x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 72 + 24;
                    y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
                    // Walls are drawn after the openings, so where the two overlap the 5-px wall
                    // line paints over them. Codes 1 and 2 use the navy pen, 3 and 4 the purple
                    // one, and other codes draw nothing.
                    if (g2 == 1 || g2 == 2)
                    {
                        e.Graphics.DrawLine(line25, x01 + 3, y01, x02 - 3, y02);
                        // A 12-px white square under the label hides the grid and the wall behind
                        // the "(n)" text. It sits below and right of the start point.
                        e.Graphics.FillRectangle(myB11, x01 + 8, y01 + 4, 12, 12);
                        e.Graphics.DrawString("(" + g2.ToString() + ")", font6, myB1, x01 + 6, y01 + 2);

                    }
                    if (g2 == 3 || g2 == 4)
                    {
                        e.Graphics.DrawLine(line35, x01 + 3, y01, x02 - 3, y02);
                        e.Graphics.FillRectangle(myB11, x01 + 8, y01 + 4, 12, 12);
                        e.Graphics.DrawString("(" + g2.ToString() + ")", font6, myB1, x01 + 6, y01 + 2);
                    }
                }
                // Vertical walls place the label patch 18 px above the start point and 2 px to its
                // right, beside the line.
                for (int i = 1; i <= y2F_Kabe.coun; i++)
                {
                    //縦回数
                    x001 = y2F_Kabe.ichi[i, 1];
                    y001 = y2F_Kabe.ichi[i, 2];
                    x002 = y2F_Kabe.ichi[i, 3];
                    y002 = y2F_Kabe.ichi[i, 4];
                    g2 = y2F_Kabe.ichi[i, 5];

                    x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 72 + 24;
                    y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                    x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 72 + 24;
                    y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
                    if (g2 == 1 || g2 == 2)
                    {
                        e.Graphics.DrawLine(line25, x01, y01 - 3, x02, y02 + 3);
                        e.Graphics.FillRectangle(myB11, x01 + 2, y01 - 18, 12, 12);
                        e.Graphics.DrawString("(" + g2.ToString() + ")", font6, myB1, x01 + 2, y01 - 18);

                    }
                    if (g2 == 3 || g2 == 4)
                    {
                        e.Graphics.DrawLine(line35, x01, y01 - 3, x02, y02 + 3);
                        e.Graphics.FillRectangle(myB11, x01 + 2, y01 - 18, 12, 12);
                        // Codes 3 and 4 put the label text 2 px lower (y01 - 16) than codes 1 and
                        // 2 do.
                        e.Graphics.DrawString("(" + g2.ToString() + ")", font6, myB1, x01 + 2, y01 - 16);
                    }
                }
                //==================
                //コントロール（柱）
                //==================
                g1 = 0;
                // The coun > 0 test matches the loop bound, so an empty list simply skips the
                // block.
                if (F2_Hashira.coun > 0)
                {
                    for (int i = 1; i <= F2_Hashira.coun; i++)//柱表示
                    {
                        x001 = F2_Hashira.ichi[i, 1];
                        y001 = F2_Hashira.ichi[i, 2];
                        // For columns, column 3 of ichi is the type code; only x and y from
                        // columns 1 and 2 are mapped.
                        g1 = F2_Hashira.ichi[i, 3];
                        x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 72 + 24;
                        y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                        x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 72 + 24;
                        y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
                        if (g1 == 1)//半柱
                        {
                            // A 7 by 7 square from x01 - 3 to x01 + 4 marks the column point,
                            // slightly off-centre by one pixel.
                            e.Graphics.DrawRectangle(line1m, x01 - 3, y01 - 3, 7, 7);
                        }
                        // Type 2 adds an 18-px circle centred on the same point around the square.
                        if (g1 == 2)//半柱
                        {
                            e.Graphics.DrawRectangle(line1m, x01 - 3, y01 - 3, 7, 7);
                            e.Graphics.DrawEllipse(line1m, x01 - 9, y01 - 9, 18, 18);
                        }
                    }
                }
                //================
                //室名
                //================
                string s1;
                s1 = "";
                for (int i = 1; i <= F2_Room.coun; i++)
                {
                    // Room coordinates are stored as strings. int.Parse throws FormatException on
                    // non-numeric text and ArgumentNullException on null, which stops drawing the
                    // page.
                    x001 = int.Parse(F2_Room.ichi[i, 1]);
                    y001 = int.Parse(F2_Room.ichi[i, 2]);
                    s1 = F2_Room.ichi[i, 3];
                    x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 72 + 24;
                    y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                    x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 72 + 24;
                    y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
                    // The mapped point is the top-left of the name text, not its centre.
                    e.Graphics.DrawString(s1, font6, myB1, x01, y01);
                }

                e.Graphics.DrawString("凡例", font7, myB1, 96, 72 * 11);
                // Wall samples use the same pens as the plan: outer at 816 with "(1)", partition
                // at 840 with "(3)". The text sits 8 px higher than each line.
                e.Graphics.DrawLine(line25, 96, 72 * 11 + 24, 132, 72 * 11 + 24);
                e.Graphics.DrawString("(1)", font6, myB1, 108, 72 * 11 + 26);
                e.Graphics.DrawString("外周壁を示す。（）内数字は仕様番号", font7, myB1, 156, 72 * 11 + 16);

                e.Graphics.DrawLine(line35, 96, 72 * 11 + 48, 132, 72 * 11 + 48);
                e.Graphics.DrawString("(3)", font6, myB1, 108, 72 * 11 + 50);
                e.Graphics.DrawString("間仕切壁を示す。（）内数字は仕様番号", font7, myB1, 156, 72 * 11 + 40);

                // Each opening sample reuses the grid's midpoint and tick code on a fixed 96 to
                // 132 segment. The rows run at 864, 888 and 912 for outer walls and 936, 960 and
                // 984 for inner walls.
                x01 = 96;
                x02 = 132;
                y01 = 72 * 12;
                y02 = 72 * 12;
                e.Graphics.DrawLine(line13, x01, y01, x02, y02);
                if (x02 > x01) { x03 = (x01 + (x02 - x01) / 2); }
                else { x03 = (x02 + (x01 - x02) / 2); }
                e.Graphics.DrawLine(line13, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                e.Graphics.DrawLine(line13, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                e.Graphics.DrawString("掃出し開口を示す。（外壁）", font7, myB1, 156, y01 - 8);
                x01 = 96;
                x02 = 132;
                y01 = 72 * 12 + 24;
                y02 = 72 * 12 + 24;
                e.Graphics.DrawLine(line13, x01, y01, x02, y02);
                if (x02 > x01) { x03 = (x01 + (x02 - x01) / 2); }
                else { x03 = (x02 + (x01 - x02) / 2); }
                e.Graphics.DrawLine(line13, x03, y01 + 4, x03, y02 - 4);
                e.Graphics.DrawString("マド型開口を示す。（外壁）", font7, myB1, 156, y01 - 8);
                x01 = 96;
                x02 = 132;
                y01 = 72 * 12 + 48;
                y02 = 72 * 12 + 48;
                // The full-opening samples draw only the plain line, matching types 5 and 6 in the
                // plan.
                e.Graphics.DrawLine(line13, x01, y01, x02, y02);
                if (x02 > x01) { x03 = (x01 + (x02 - x01) / 2); }
                else { x03 = (x02 + (x01 - x02) / 2); }
                e.Graphics.DrawString("全開口を示す。（外壁）", font7, myB1, 156, y01 - 8);

                x01 = 96;
                x02 = 132;
                y01 = 72 * 13;
                y02 = 72 * 13;
                e.Graphics.DrawLine(line2m, x01, y01, x02, y02);
                if (x02 > x01) { x03 = (x01 + (x02 - x01) / 2); }
                else { x03 = (x02 + (x01 - x02) / 2); }
                e.Graphics.DrawLine(line2m, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                e.Graphics.DrawLine(line2m, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                e.Graphics.DrawString("掃出し開口を示す。（内壁）", font7, myB1, 156, y01 - 8);
                x01 = 96;
                x02 = 132;
                y01 = 72 * 13 + 24;
                y02 = 72 * 13 + 24;
                e.Graphics.DrawLine(line2m, x01, y01, x02, y02);
                if (x02 > x01) { x03 = (x01 + (x02 - x01) / 2); }
                else { x03 = (x02 + (x01 - x02) / 2); }
                e.Graphics.DrawLine(line2m, x03, y01 + 4, x03, y02 - 4);
                e.Graphics.DrawString("マド型開口を示す。（内壁）", font7, myB1, 156, y01 - 8);
                x01 = 96;
                x02 = 132;
                y01 = 72 * 13 + 48;
                y02 = 72 * 13 + 48;
                e.Graphics.DrawLine(line2m, x01, y01, x02, y02);
                if (x02 > x01) { x03 = (x01 + (x02 - x01) / 2); }
                else { x03 = (x02 + (x01 - x02) / 2); }
                e.Graphics.DrawString("全開口を示す。（内壁）", font7, myB1, 156, y01 - 8);
                // The column sample uses the same 7-px square as type 1, at (108, 1008).
                x01 = 108;
                x02 = 132;
                y01 = 72 * 14;
                y02 = 72 * 14;
                e.Graphics.DrawRectangle(line1m, x01 - 3, y01 - 3, 7, 7);
                e.Graphics.DrawString("柱を示す。", font7, myB1, 156, y01 - 8);
            }
            // This handler never requests another page, so each print run that reaches it ends
            // after this page.
            e.HasMorePages = false;
            // P_1 advances on every call, whether or not anything was drawn, so the next call sees
            // the following value.
            P_1++;
        }
    }
}
