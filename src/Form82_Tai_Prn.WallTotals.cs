/*
 * Draws one page of a wall-strength summary table for printing. For each floor from 4 down to 1,
 * it turns the records in xNF_Taiyoso and yNF_Taiyoso into rows of direction, floor, grid line,
 * start, end, length, per-metre strength, strength and a direction total. It then draws those rows
 * under a shared header. The form fields P_1, P_2, y001 and y01 carry state between calls, and P_2
 * selects which page a call draws. When the summed record count passes 60, the first page carries
 * the upper floors and a second call, made after P_2 is set to 2, prints floor 1 alone.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Cyvovex
{
    /// <summary>
    /// Form82_Tai_Prn の概要の説明です。
    /// </summary>
    public partial class Form82_Tai_Prn : System.Windows.Forms.Form
    {
        /// <summary>
        /// PrintPage handler. Each call draws at most one page. e.HasMorePages is set only in the
        /// branches at the end, so a second call follows only when the first page overflowed.
        /// </summary>
        private void printDocument5_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // With checkBox2 clear, this step is passed over: P_1 moves from 5 to 6, so the
            // drawing block below is not entered on this call.
            if (P_1 == 5 && checkBox2.Checked == false)
            {
                P_1 = P_1 + 1;
            }

            if (P_1 == 5 && checkBox2.Checked == true)
            {
                Pen pen01 = new Pen(System.Drawing.Color.Black, 1);        //ペンの色
                pen01.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                Pen pen02 = new Pen(System.Drawing.Color.Olive, 4);        //ペンの色
                Pen pen03 = new Pen(System.Drawing.Color.Black, 1);        //ペンの色
                Pen pen05 = new Pen(System.Drawing.Color.Black, 2);        //ペンの色
                pen05.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                Pen pen06 = new Pen(System.Drawing.Color.Black, 5); 	//ペンの色

                Font font007 = new Font("MS Pゴシック", 7);
                Font font008 = new Font("MS Pゴシック", 8);        //フォント
                Font font011 = new Font("MS Pゴシック", 11);       //フォント
                Font font006 = new Font("MS Pゴシック", 6);        //フォント
                Font font009 = new Font("MS Pゴシック", 9);        //フォント
                SolidBrush myBrush2 = new SolidBrush(Color.Black);
                SolidBrush myBrush3 = new SolidBrush(Color.Silver);
                SolidBrush myBrush4 = new SolidBrush(Color.DimGray);
                SolidBrush myBrush6 = new SolidBrush(Color.MistyRose);
                SolidBrush myBrush1 = new SolidBrush(Color.Silver);

                // count totals the wall records of every floor for the overflow test. count2 is
                // the number of table rows already drawn on this page, so each floor's rows start
                // directly below the rows drawn before them.
                int count = 0;
                int count2 = 0;

                // rowHeight and columnWidth place the title lines and the left margin. The table
                // body uses its own fixed pitch of 16 units per row and 68 units per column.
                int rowHeight = 18;
                int columnWidth = 40;

                // Each string table is indexed [column 0..8, row]. The fill loops start at row 1,
                // and the draw loops read rows 1 to the count. With 101 slots per row index, a
                // floor holds up to 100 walls per direction. S4/S8 take floor 4's X/Y rows, S2/S6
                // floor 3, S3/S7 floor 2, and S/S5 floor 1.
                String[,] Tai_wl_S = new String[9, 101];
                String[,] Tai_wl_S2 = new String[9, 101];


                String[,] Tai_wl_S3 = new String[9, 101];
                String[,] Tai_wl_S4 = new String[9, 101];


                String[,] Tai_wl_S5 = new String[9, 101];
                String[,] Tai_wl_S6 = new String[9, 101];

                String[,] Tai_wl_S7 = new String[9, 101];
                String[,] Tai_wl_S8 = new String[9, 101];


                //集計
                Double Tai_wl_Sub_4F;
                // Sub holds a floor's X-direction sum and Ken its Y-direction sum. Each is
                // assigned only inside its own floor's block, just before it is summed into.
                Double Tai_wl_Sub_3F;
                Double Tai_wl_Sub_2F;
                Double Tai_wl_Sub_1F;

                Double Tai_wl_Ken_4F;
                Double Tai_wl_Ken_3F;
                Double Tai_wl_Ken_2F;
                Double Tai_wl_Ken_1F;

                // Numeric working tables per floor, indexed [row, column]. Only columns 5 to 8 are
                // touched: 5 holds the length, 6 the per-metre strength and 7 the rounded
                // strength. A floor's X pass and Y pass reuse the same array one after the other.
                Double[,] Cnk_wl_4F = new double[101, 101];
                Double[,] Cnk_wl_3F = new double[101, 101];
                Double[,] Cnk_wl_2F = new double[101, 101];
                Double[,] Cnk_wl_1F = new double[101, 101];
                // Metres per grid step, picked from Flag.Grid_1. Any value other than 910, 1000,
                // 1080 or 1220 leaves it at 0, which makes every length and strength in the table
                // 0.
                Double T001 = 0;		/////////////////////////間ピッチ



                // For example, Flag.Grid_1 = 910 gives 0.91, so a wall spanning 5 grid steps comes
                // out 4.55 long.
                if (Flag.Grid_1 == 910)
                {
                    T001 = 0.91;
                }
                if (Flag.Grid_1 == 1000)
                {
                    T001 = 1.00;
                }
                if (Flag.Grid_1 == 1080)
                {
                    T001 = 1.08;
                }
                if (Flag.Grid_1 == 1220)
                {
                    T001 = 1.22;
                }

                // P_2 of 0 is the first page. It prints the title block and the upper floors, and
                // prints floor 1 as well when the combined record count stays at 60 or below.
                if (P_2 == 0)
                {
                    //4階
                    count = count + x4F_Taiyoso.coun;
                    // A floor's counts are added before the Flag.Kaisuu test. Floors above the
                    // storey count therefore still add to count and can push the total past 60
                    // without drawing any rows.
                    count = count + y4F_Taiyoso.coun;

                    // Top line: a fixed title at the left margin, the text of F1.Ippan[3] after
                    // the 計画名 label, and the current date and time in the current culture's
                    // default format.
                    e.Graphics.DrawString(
                    "杢基礎3.0", font007, myBrush2, columnWidth, 0);
                    e.Graphics.DrawString(
                    "計画名:" + F1.Ippan[3], font007, myBrush2, columnWidth + 60, 0);

                    DateTime now = System.DateTime.Now;
                    e.Graphics.DrawString(
                    now.ToString(), font007, myBrush2, columnWidth + 200, 0);

                    // Heading row at y = 36 holds the report title, the same F1.Ippan[3] text in
                    // brackets, and the page label 9 at x = 17 × 40 = 680.
                    e.Graphics.DrawString(
                      "耐力集計", font011, myBrush2, columnWidth + 60, rowHeight * 2);

                    e.Graphics.DrawString(
                      "（計画名　　" + F1.Ippan[3] + "　　　）", font009, myBrush2, columnWidth + 190, rowHeight * 2);

                    e.Graphics.DrawString(
                        "（ 　9　 )", font009, myBrush2, 17 * columnWidth, rowHeight * 2);

                    // y01 is the header baseline, derived from y001 with a flip about 1008 and a
                    // 0.667 scale. (1008 - 36) × 0.667 = 648.324, which rounds to 648, and 744 -
                    // 648 = 96. So headings sit at y = 96 and data row n at 96 + 16n.
                    y001 = 36;
                    y01 = (744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5));

                    // Column headings in order: direction, floor, grid line, start, end, length,
                    // strength per metre, strength and total.
                    e.Graphics.DrawString(
                                      "方向", font008, myBrush2, 112, y01);
                    e.Graphics.DrawString(
                                      "階", font008, myBrush2, 180, y01);
                    e.Graphics.DrawString(
                                      "通り", font008, myBrush2, 248, y01);
                    e.Graphics.DrawString(
                                      "始点", font008, myBrush2, 316, y01);

                    e.Graphics.DrawString(
                                      "終点", font008, myBrush2, 384, y01);
                    e.Graphics.DrawString(
                                      "長さ", font008, myBrush2, 452, y01);

                    e.Graphics.DrawString(
                                      "m当り耐力", font008, myBrush2, 520, y01);
                    e.Graphics.DrawString(
                                      "耐力", font008, myBrush2, 588, y01);
                    e.Graphics.DrawString(
                                      "計", font008, myBrush2, 656, y01);

                    // The header columns start at 112 and step by 68. Data column i is drawn at
                    // columnWidth + 4 + (i + 1) * 68, which is 112 for i = 0, so each cell lines up under
                    // its heading.
                    if (Flag.Kaisuu >= 4)
                    {
                        // X方向

                        for (int i = 1; i <= x4F_Taiyoso.coun; i++)
                        {
                            Double Dx4Fx1_Tai_Wl_L;
                            // Length of an X-direction wall: the run from c[i,1] to c[i,3] in
                            // 36-unit grid steps, times T001. For c[i,1] = 72, c[i,3] = 252 and
                            // T001 = 0.91, this is 180 / 36 × 0.91 = 4.55.
                            Dx4Fx1_Tai_Wl_L = Math.Abs(x4F_Taiyoso.c[i, 3] - x4F_Taiyoso.c[i, 1]) / 36 * T001;
                            // Rounds half up to two decimals. Math.Floor(x × 100 + 0.5) / 100
                            // turns 2.184 into 2.18 and 2.186 into 2.19.
                            Dx4Fx1_Tai_Wl_L = Math.Floor(Dx4Fx1_Tai_Wl_L * 100 + 0.5) / 100;
                            Cnk_wl_4F[i, 5] = Dx4Fx1_Tai_Wl_L;

                            Double Dx4Fx1_Tai_Wl_Tai;
                            Dx4Fx1_Tai_Wl_Tai = x4F_Taiyoso.c[i, 5];
                            // c[i,5] is first copied into a Double, so the division by 10 is a
                            // real division: a stored 25 becomes 2.5, not 2.
                            Dx4Fx1_Tai_Wl_Tai = Dx4Fx1_Tai_Wl_Tai / 10;
                            Cnk_wl_4F[i, 6] = Dx4Fx1_Tai_Wl_Tai;

                            Double Dx4Fx1_Tai_Wl_Ken;
                            // Wall strength is length × per-metre strength, rounded the same way:
                            // 4.55 × 2.0 = 9.1.
                            Dx4Fx1_Tai_Wl_Ken = Dx4Fx1_Tai_Wl_L * Dx4Fx1_Tai_Wl_Tai;
                            Dx4Fx1_Tai_Wl_Ken = Math.Floor(Dx4Fx1_Tai_Wl_Ken * 100 + 0.5) / 100;
                            Cnk_wl_4F[i, 7] = Dx4Fx1_Tai_Wl_Ken;


                            // Row i of the X table: direction X, the floor label, the Y grid line
                            // the wall lies on, and its start and end X lines.
                            Tai_wl_S4[0, i] = "X";
                            Tai_wl_S4[1, i] = "4階";
                            // Y lines are counted downward from coordinate 1008 in 36-unit steps.
                            // c[i,2] = 900 gives (1008 - 900) / 36 = 3, so the cell reads Y3.
                            Tai_wl_S4[2, i] = "Y" + ((1008 - x4F_Taiyoso.c[i, 2]) / 36);


                            // X lines are counted from coordinate 72. c[i,1] = 252 gives (252 -
                            // 72) / 36 = 5, so X5. Math.Abs prints a coordinate below 72 as its
                            // distance, without a minus sign.
                            Tai_wl_S4[3, i] = "X" + Math.Abs((x4F_Taiyoso.c[i, 1] - 72) / 36);
                            Tai_wl_S4[4, i] = "X" + Math.Abs((x4F_Taiyoso.c[i, 3] - 72) / 36);

                            // Length and strength use the default ToString, which drops trailing
                            // zeros (4.50 prints as 4.5). Per-metre strength is fixed to one
                            // decimal with F1, so 2 prints as 2.0.
                            Tai_wl_S4[5, i] = Dx4Fx1_Tai_Wl_L.ToString();
                            Tai_wl_S4[6, i] = Dx4Fx1_Tai_Wl_Tai.ToString("F1");
                            Tai_wl_S4[7, i] = Dx4Fx1_Tai_Wl_Ken.ToString();
                        }
                        // The X total is summed from column 7, which already holds rounded values.
                        // The sum itself is not rounded again before it is printed.
                        Tai_wl_Sub_4F = 0;
                        for (int i = 1; i <= x4F_Taiyoso.coun; i++)
                        {
                            Tai_wl_Sub_4F = Tai_wl_Sub_4F + Cnk_wl_4F[i, 7];
                        }
                        // The total goes only into column 8 of the last X row, so it prints once,
                        // beside the final wall. With no X walls the index is 0, a row the draw
                        // loop never reaches.
                        Tai_wl_S4[8, x4F_Taiyoso.coun] = Tai_wl_Sub_4F.ToString();


                        // Clears the rows, up to the Y count, before the same array is refilled by
                        // the Y walls. Rows past the Y count keep X values, but the Y sum loop
                        // stops at the Y count.
                        for (int i = 1; i <= y4F_Taiyoso.coun; i++)
                        {
                            Cnk_wl_4F[i, 5] = 0;
                            Cnk_wl_4F[i, 6] = 0;
                            Cnk_wl_4F[i, 7] = 0;
                            Cnk_wl_4F[i, 8] = 0;
                        }

                        for (int i = 1; i <= y4F_Taiyoso.coun; i++)
                        {
                            Double Dx4Fy1_Tai_Wl_L;
                            // A Y-direction wall runs from c[i,2] to c[i,4] along the X line
                            // c[i,1]. Its length, strength and rounding follow the same steps as
                            // the X walls.
                            Dx4Fy1_Tai_Wl_L = Math.Abs(y4F_Taiyoso.c[i, 2] - y4F_Taiyoso.c[i, 4]) / 36 * T001;
                            Dx4Fy1_Tai_Wl_L = Math.Floor(Dx4Fy1_Tai_Wl_L * 100 + 0.5) / 100;
                            Cnk_wl_4F[i, 5] = Dx4Fy1_Tai_Wl_L;

                            Double Dx4Fy1_Tai_Wl_Tai;
                            Dx4Fy1_Tai_Wl_Tai = y4F_Taiyoso.c[i, 5];
                            Dx4Fy1_Tai_Wl_Tai = Dx4Fy1_Tai_Wl_Tai / 10;
                            Cnk_wl_4F[i, 6] = Dx4Fy1_Tai_Wl_Tai;

                            Double Dx4Fy1_Tai_Wl_Ken;
                            Dx4Fy1_Tai_Wl_Ken = Dx4Fy1_Tai_Wl_L * Dx4Fy1_Tai_Wl_Tai;
                            Dx4Fy1_Tai_Wl_Ken = Math.Floor(Dx4Fy1_Tai_Wl_Ken * 100 + 0.5) / 100;
                            Cnk_wl_4F[i, 7] = Dx4Fy1_Tai_Wl_Ken;


                            Tai_wl_S8[0, i] = "Y";
                            Tai_wl_S8[1, i] = "4階";
                            // X line of a Y wall, counted from 72: c[i,1] = 108 gives (108 - 72) /
                            // 36 = 1, so X1.
                            Tai_wl_S8[2, i] = "X" + ((y4F_Taiyoso.c[i, 1] - 72) / 36);

                            // Start and end Y lines, counted down from 1008: c[i,4] = 792 gives
                            // (1008 - 792) / 36 = 6, so Y6.
                            Tai_wl_S8[3, i] = "Y" + ((1008 - y4F_Taiyoso.c[i, 2]) / 36);
                            Tai_wl_S8[4, i] = "Y" + ((1008 - y4F_Taiyoso.c[i, 4]) / 36);

                            Tai_wl_S8[5, i] = Dx4Fy1_Tai_Wl_L.ToString();
                            Tai_wl_S8[6, i] = Dx4Fy1_Tai_Wl_Tai.ToString("F1");
                            Tai_wl_S8[7, i] = Dx4Fy1_Tai_Wl_Ken.ToString();

                            // Column 8 is set empty for each Y row first. The total below then
                            // overwrites only the last row's cell.
                            Tai_wl_S8[8, i] = "";
                        }
                        Tai_wl_Ken_4F = 0;
                        for (int i = 1; i <= y4F_Taiyoso.coun; i++)
                        {
                            Tai_wl_Ken_4F = Tai_wl_Ken_4F + Cnk_wl_4F[i, 7];
                        }
                        // The Y total lands in the last Y row, the same way the X total does for
                        // the X rows.
                        Tai_wl_S8[8, y4F_Taiyoso.coun] = Tai_wl_Ken_4F.ToString();



                        // Cell i of row j is drawn at x = 44 + 68(i + 1) and y = y01 + 16(j +
                        // count2). With count2 = 0, the first X row of floor 4 lands at y = 96 +
                        // 16 = 112.
                        for (int j = 1; j <= x4F_Taiyoso.coun; j++)
                        {
                            for (int i = 0; i <= 8; i++)
                            {
                                e.Graphics.DrawString(
                           Tai_wl_S4[i, j], font008, myBrush2, columnWidth + 4 + ((i + 1) * 68), y01 + ((j + count2) * 16));

                            }
                        }

                        // Advancing count2 by the X count starts the floor's Y rows right under
                        // its X rows. With 3 X walls, the first Y row is drawn at 96 + 16 × 4 =
                        // 160.
                        count2 = count2 + x4F_Taiyoso.coun;

                        for (int j = 1; j <= y4F_Taiyoso.coun; j++)
                        {
                            for (int i = 0; i <= 8; i++)
                            {
                                e.Graphics.DrawString(
                           Tai_wl_S8[i, j], font008, myBrush2, columnWidth + 4 + ((i + 1) * 68), y01 + ((j + count2) * 16));

                            }
                        }
                        // count2 now counts every row floor 4 used, so floor 3's rows continue
                        // beneath them.
                        count2 = count2 + y4F_Taiyoso.coun;
                    }

                }

                // Floor 3 repeats the floor 4 steps with its own arrays: S2 for X rows, S6 for Y
                // rows and Cnk_wl_3F. It is drawn only when Flag.Kaisuu is 3 or more.
                if (P_2 == 0)
                {
                    //3階
                    count = count + x3F_Taiyoso.coun;
                    count = count + y3F_Taiyoso.coun;

                    if (Flag.Kaisuu >= 3)
                    {
                        // X方向
                        for (int i = 1; i <= x3F_Taiyoso.coun; i++)
                        {
                            Double Dx3Fx1_Tai_Wl_L;
                            // On a 1000 grid (T001 = 1.00), a 3-step wall gives 108 / 36 × 1.00 =
                            // 3.00, which the default ToString prints as 3.
                            Dx3Fx1_Tai_Wl_L = Math.Abs(x3F_Taiyoso.c[i, 3] - x3F_Taiyoso.c[i, 1]) / 36 * T001;
                            Dx3Fx1_Tai_Wl_L = Math.Floor(Dx3Fx1_Tai_Wl_L * 100 + 0.5) / 100;
                            Cnk_wl_3F[i, 5] = Dx3Fx1_Tai_Wl_L;

                            Double Dx3Fx1_Tai_Wl_Tai;
                            Dx3Fx1_Tai_Wl_Tai = x3F_Taiyoso.c[i, 5];
                            Dx3Fx1_Tai_Wl_Tai = Dx3Fx1_Tai_Wl_Tai / 10;
                            Cnk_wl_3F[i, 6] = Dx3Fx1_Tai_Wl_Tai;

                            Double Dx3Fx1_Tai_Wl_Ken;
                            Dx3Fx1_Tai_Wl_Ken = Dx3Fx1_Tai_Wl_L * Dx3Fx1_Tai_Wl_Tai;
                            Dx3Fx1_Tai_Wl_Ken = Math.Floor(Dx3Fx1_Tai_Wl_Ken * 100 + 0.5) / 100;
                            Cnk_wl_3F[i, 7] = Dx3Fx1_Tai_Wl_Ken;


                            Tai_wl_S2[0, i] = "X";
                            Tai_wl_S2[1, i] = "3階";
                            Tai_wl_S2[2, i] = "Y" + ((1008 - x3F_Taiyoso.c[i, 2]) / 36);


                            Tai_wl_S2[3, i] = "X" + Math.Abs((x3F_Taiyoso.c[i, 1] - 72) / 36);
                            Tai_wl_S2[4, i] = "X" + Math.Abs((x3F_Taiyoso.c[i, 3] - 72) / 36);

                            Tai_wl_S2[5, i] = Dx3Fx1_Tai_Wl_L.ToString();
                            Tai_wl_S2[6, i] = Dx3Fx1_Tai_Wl_Tai.ToString("F1");
                            Tai_wl_S2[7, i] = Dx3Fx1_Tai_Wl_Ken.ToString();
                        }
                        Tai_wl_Sub_3F = 0;
                        for (int i = 1; i <= x3F_Taiyoso.coun; i++)
                        {
                            Tai_wl_Sub_3F = Tai_wl_Sub_3F + Cnk_wl_3F[i, 7];
                        }
                        // With a single X wall on floor 3, the total goes into row 1, the same row
                        // as that wall's own figures.
                        Tai_wl_S2[8, x3F_Taiyoso.coun] = Tai_wl_Sub_3F.ToString();


                        for (int i = 1; i <= y3F_Taiyoso.coun; i++)
                        {
                            Cnk_wl_3F[i, 5] = 0;
                            Cnk_wl_3F[i, 6] = 0;
                            Cnk_wl_3F[i, 7] = 0;
                            Cnk_wl_3F[i, 8] = 0;
                        }

                        for (int i = 1; i <= y3F_Taiyoso.coun; i++)
                        {
                            Double Dx3Fy1_Tai_Wl_L;
                            Dx3Fy1_Tai_Wl_L = Math.Abs(y3F_Taiyoso.c[i, 2] - y3F_Taiyoso.c[i, 4]) / 36 * T001;
                            Dx3Fy1_Tai_Wl_L = Math.Floor(Dx3Fy1_Tai_Wl_L * 100 + 0.5) / 100;
                            Cnk_wl_3F[i, 5] = Dx3Fy1_Tai_Wl_L;

                            Double Dx3Fy1_Tai_Wl_Tai;
                            Dx3Fy1_Tai_Wl_Tai = y3F_Taiyoso.c[i, 5];
                            Dx3Fy1_Tai_Wl_Tai = Dx3Fy1_Tai_Wl_Tai / 10;
                            Cnk_wl_3F[i, 6] = Dx3Fy1_Tai_Wl_Tai;

                            Double Dx3Fy1_Tai_Wl_Ken;
                            Dx3Fy1_Tai_Wl_Ken = Dx3Fy1_Tai_Wl_L * Dx3Fy1_Tai_Wl_Tai;
                            Dx3Fy1_Tai_Wl_Ken = Math.Floor(Dx3Fy1_Tai_Wl_Ken * 100 + 0.5) / 100;
                            Cnk_wl_3F[i, 7] = Dx3Fy1_Tai_Wl_Ken;


                            Tai_wl_S6[0, i] = "Y";
                            Tai_wl_S6[1, i] = "3階";
                            Tai_wl_S6[2, i] = "X" + ((y3F_Taiyoso.c[i, 1] - 72) / 36);

                            Tai_wl_S6[3, i] = "Y" + ((1008 - y3F_Taiyoso.c[i, 2]) / 36);
                            Tai_wl_S6[4, i] = "Y" + ((1008 - y3F_Taiyoso.c[i, 4]) / 36);

                            Tai_wl_S6[5, i] = Dx3Fy1_Tai_Wl_L.ToString();
                            Tai_wl_S6[6, i] = Dx3Fy1_Tai_Wl_Tai.ToString("F1");
                            Tai_wl_S6[7, i] = Dx3Fy1_Tai_Wl_Ken.ToString();

                            Tai_wl_S6[8, i] = "";
                        }
                        Tai_wl_Ken_3F = 0;
                        for (int i = 1; i <= y3F_Taiyoso.coun; i++)
                        {
                            Tai_wl_Ken_3F = Tai_wl_Ken_3F + Cnk_wl_3F[i, 7];
                        }
                        Tai_wl_S6[8, y3F_Taiyoso.coun] = Tai_wl_Ken_3F.ToString();



                        // Floor 3's rows begin after count2 rows. If floor 4 drew 4 rows, the
                        // first floor 3 row sits at y = 96 + 16 × 5 = 176.
                        for (int j = 1; j <= x3F_Taiyoso.coun; j++)
                        {
                            for (int i = 0; i <= 8; i++)
                            {
                                e.Graphics.DrawString(
                           Tai_wl_S2[i, j], font008, myBrush2, columnWidth + 4 + ((i + 1) * 68), y01 + ((j + count2) * 16));

                            }
                        }

                        count2 = count2 + x3F_Taiyoso.coun;

                        for (int j = 1; j <= y3F_Taiyoso.coun; j++)
                        {
                            for (int i = 0; i <= 8; i++)
                            {
                                e.Graphics.DrawString(
                           Tai_wl_S6[i, j], font008, myBrush2, columnWidth + 4 + ((i + 1) * 68), y01 + ((j + count2) * 16));

                            }
                        }
                        count2 = count2 + y3F_Taiyoso.coun;
                    }
                }

                // Floor 2 follows the same steps with S3 for X rows, S7 for Y rows and Cnk_wl_2F.
                // It is drawn only when Flag.Kaisuu is 2 or more.
                if (P_2 == 0)
                {
                    //2階
                    count = count + x2F_Taiyoso.coun;
                    count = count + y2F_Taiyoso.coun;

                    if (Flag.Kaisuu >= 2)
                    {
                        // X方向
                        for (int i = 1; i <= x2F_Taiyoso.coun; i++)
                        {
                            Double Dx2Fx1_Tai_Wl_L;
                            // With Flag.Grid_1 = 1220, a 2-step wall is 72 / 36 × 1.22 = 2.44
                            // long.
                            Dx2Fx1_Tai_Wl_L = Math.Abs(x2F_Taiyoso.c[i, 3] - x2F_Taiyoso.c[i, 1]) / 36 * T001;
                            Dx2Fx1_Tai_Wl_L = Math.Floor(Dx2Fx1_Tai_Wl_L * 100 + 0.5) / 100;
                            Cnk_wl_2F[i, 5] = Dx2Fx1_Tai_Wl_L;

                            Double Dx2Fx1_Tai_Wl_Tai;
                            Dx2Fx1_Tai_Wl_Tai = x2F_Taiyoso.c[i, 5];
                            Dx2Fx1_Tai_Wl_Tai = Dx2Fx1_Tai_Wl_Tai / 10;
                            Cnk_wl_2F[i, 6] = Dx2Fx1_Tai_Wl_Tai;

                            Double Dx2Fx1_Tai_Wl_Ken;
                            Dx2Fx1_Tai_Wl_Ken = Dx2Fx1_Tai_Wl_L * Dx2Fx1_Tai_Wl_Tai;
                            // A 2.44 m wall at 1.5 per metre gives 3.66 after the half-up rounding
                            // to two decimals.
                            Dx2Fx1_Tai_Wl_Ken = Math.Floor(Dx2Fx1_Tai_Wl_Ken * 100 + 0.5) / 100;
                            Cnk_wl_2F[i, 7] = Dx2Fx1_Tai_Wl_Ken;


                            Tai_wl_S3[0, i] = "X";
                            Tai_wl_S3[1, i] = "2階";
                            Tai_wl_S3[2, i] = "Y" + ((1008 - x2F_Taiyoso.c[i, 2]) / 36);


                            Tai_wl_S3[3, i] = "X" + Math.Abs((x2F_Taiyoso.c[i, 1] - 72) / 36);
                            Tai_wl_S3[4, i] = "X" + Math.Abs((x2F_Taiyoso.c[i, 3] - 72) / 36);

                            Tai_wl_S3[5, i] = Dx2Fx1_Tai_Wl_L.ToString();
                            Tai_wl_S3[6, i] = Dx2Fx1_Tai_Wl_Tai.ToString("F1");
                            Tai_wl_S3[7, i] = Dx2Fx1_Tai_Wl_Ken.ToString();
                        }
                        Tai_wl_Sub_2F = 0;
                        for (int i = 1; i <= x2F_Taiyoso.coun; i++)
                        {
                            Tai_wl_Sub_2F = Tai_wl_Sub_2F + Cnk_wl_2F[i, 7];
                        }
                        Tai_wl_S3[8, x2F_Taiyoso.coun] = Tai_wl_Sub_2F.ToString();


                        for (int i = 1; i <= y2F_Taiyoso.coun; i++)
                        {
                            Cnk_wl_2F[i, 5] = 0;
                            Cnk_wl_2F[i, 6] = 0;
                            Cnk_wl_2F[i, 7] = 0;
                            Cnk_wl_2F[i, 8] = 0;
                        }

                        for (int i = 1; i <= y2F_Taiyoso.coun; i++)
                        {
                            Double Dx2Fy1_Tai_Wl_L;
                            Dx2Fy1_Tai_Wl_L = Math.Abs(y2F_Taiyoso.c[i, 2] - y2F_Taiyoso.c[i, 4]) / 36 * T001;
                            Dx2Fy1_Tai_Wl_L = Math.Floor(Dx2Fy1_Tai_Wl_L * 100 + 0.5) / 100;
                            Cnk_wl_2F[i, 5] = Dx2Fy1_Tai_Wl_L;

                            Double Dx2Fy1_Tai_Wl_Tai;
                            Dx2Fy1_Tai_Wl_Tai = y2F_Taiyoso.c[i, 5];
                            Dx2Fy1_Tai_Wl_Tai = Dx2Fy1_Tai_Wl_Tai / 10;
                            Cnk_wl_2F[i, 6] = Dx2Fy1_Tai_Wl_Tai;

                            Double Dx2Fy1_Tai_Wl_Ken;
                            Dx2Fy1_Tai_Wl_Ken = Dx2Fy1_Tai_Wl_L * Dx2Fy1_Tai_Wl_Tai;
                            Dx2Fy1_Tai_Wl_Ken = Math.Floor(Dx2Fy1_Tai_Wl_Ken * 100 + 0.5) / 100;
                            Cnk_wl_2F[i, 7] = Dx2Fy1_Tai_Wl_Ken;


                            Tai_wl_S7[0, i] = "Y";
                            Tai_wl_S7[1, i] = "2階";
                            Tai_wl_S7[2, i] = "X" + ((y2F_Taiyoso.c[i, 1] - 72) / 36);

                            Tai_wl_S7[3, i] = "Y" + ((1008 - y2F_Taiyoso.c[i, 2]) / 36);
                            Tai_wl_S7[4, i] = "Y" + ((1008 - y2F_Taiyoso.c[i, 4]) / 36);

                            Tai_wl_S7[5, i] = Dx2Fy1_Tai_Wl_L.ToString();
                            Tai_wl_S7[6, i] = Dx2Fy1_Tai_Wl_Tai.ToString("F1");
                            Tai_wl_S7[7, i] = Dx2Fy1_Tai_Wl_Ken.ToString();

                            Tai_wl_S7[8, i] = "";
                        }
                        Tai_wl_Ken_2F = 0;
                        for (int i = 1; i <= y2F_Taiyoso.coun; i++)
                        {
                            Tai_wl_Ken_2F = Tai_wl_Ken_2F + Cnk_wl_2F[i, 7];
                        }
                        Tai_wl_S7[8, y2F_Taiyoso.coun] = Tai_wl_Ken_2F.ToString();



                        for (int j = 1; j <= x2F_Taiyoso.coun; j++)
                        {
                            for (int i = 0; i <= 8; i++)
                            {
                                e.Graphics.DrawString(
                           Tai_wl_S3[i, j], font008, myBrush2, columnWidth + 4 + ((i + 1) * 68), y01 + ((j + count2) * 16));

                            }
                        }

                        // The same row offset as the other floors keeps floor 2's Y rows directly
                        // beneath its X rows.
                        count2 = count2 + x2F_Taiyoso.coun;

                        for (int j = 1; j <= y2F_Taiyoso.coun; j++)
                        {
                            for (int i = 0; i <= 8; i++)
                            {
                                e.Graphics.DrawString(
                           Tai_wl_S7[i, j], font008, myBrush2, columnWidth + 4 + ((i + 1) * 68), y01 + ((j + count2) * 16));

                            }
                        }
                        count2 = count2 + y2F_Taiyoso.coun;
                    }
                }

                // Floor 1 is added to count before the decision below. The page's total record
                // count is therefore known before any floor 1 row is drawn.
                if (P_2 == 0)
                {
                    //1階
                    count = count + x1F_Taiyoso.coun;
                    count = count + y1F_Taiyoso.coun;

                    // More than 60 records keeps floor 1 off this page. For example, 20 + 20 walls
                    // on the upper floors plus 11 + 10 on floor 1 make 61, so floor 1 waits for
                    // the P_2 = 2 page.
                    if (count <= 60)
                    {
                        if (Flag.Kaisuu >= 1)
                        {
                            // X方向
                            for (int i = 1; i <= x1F_Taiyoso.coun; i++)
                            {
                                Double Dx1Fx1_Tai_Wl_L;
                                // On this page, floor 1's X rows are held in Tai_wl_S and its Y
                                // rows in Tai_wl_S5.
                                Dx1Fx1_Tai_Wl_L = Math.Abs(x1F_Taiyoso.c[i, 3] - x1F_Taiyoso.c[i, 1]) / 36 * T001;
                                Dx1Fx1_Tai_Wl_L = Math.Floor(Dx1Fx1_Tai_Wl_L * 100 + 0.5) / 100;
                                Cnk_wl_1F[i, 5] = Dx1Fx1_Tai_Wl_L;

                                Double Dx1Fx1_Tai_Wl_Tai;
                                Dx1Fx1_Tai_Wl_Tai = x1F_Taiyoso.c[i, 5];
                                Dx1Fx1_Tai_Wl_Tai = Dx1Fx1_Tai_Wl_Tai / 10;
                                Cnk_wl_1F[i, 6] = Dx1Fx1_Tai_Wl_Tai;

                                Double Dx1Fx1_Tai_Wl_Ken;
                                Dx1Fx1_Tai_Wl_Ken = Dx1Fx1_Tai_Wl_L * Dx1Fx1_Tai_Wl_Tai;
                                Dx1Fx1_Tai_Wl_Ken = Math.Floor(Dx1Fx1_Tai_Wl_Ken * 100 + 0.5) / 100;
                                Cnk_wl_1F[i, 7] = Dx1Fx1_Tai_Wl_Ken;


                                Tai_wl_S[0, i] = "X";
                                Tai_wl_S[1, i] = "1階";
                                Tai_wl_S[2, i] = "Y" + ((1008 - x1F_Taiyoso.c[i, 2]) / 36);


                                Tai_wl_S[3, i] = "X" + Math.Abs((x1F_Taiyoso.c[i, 1] - 72) / 36);
                                Tai_wl_S[4, i] = "X" + Math.Abs((x1F_Taiyoso.c[i, 3] - 72) / 36);

                                Tai_wl_S[5, i] = Dx1Fx1_Tai_Wl_L.ToString();
                                Tai_wl_S[6, i] = Dx1Fx1_Tai_Wl_Tai.ToString("F1");
                                Tai_wl_S[7, i] = Dx1Fx1_Tai_Wl_Ken.ToString();
                            }
                            Tai_wl_Sub_1F = 0;
                            for (int i = 1; i <= x1F_Taiyoso.coun; i++)
                            {
                                Tai_wl_Sub_1F = Tai_wl_Sub_1F + Cnk_wl_1F[i, 7];
                            }
                            // Floor 1's X total goes into the last X row's column 8, as on the
                            // other floors.
                            Tai_wl_S[8, x1F_Taiyoso.coun] = Tai_wl_Sub_1F.ToString();


                            for (int i = 1; i <= y1F_Taiyoso.coun; i++)
                            {
                                Cnk_wl_1F[i, 5] = 0;
                                Cnk_wl_1F[i, 6] = 0;
                                Cnk_wl_1F[i, 7] = 0;
                                Cnk_wl_1F[i, 8] = 0;
                            }

                            for (int i = 1; i <= y1F_Taiyoso.coun; i++)
                            {
                                Double Dx1Fy1_Tai_Wl_L;
                                Dx1Fy1_Tai_Wl_L = Math.Abs(y1F_Taiyoso.c[i, 2] - y1F_Taiyoso.c[i, 4]) / 36 * T001;
                                Dx1Fy1_Tai_Wl_L = Math.Floor(Dx1Fy1_Tai_Wl_L * 100 + 0.5) / 100;
                                Cnk_wl_1F[i, 5] = Dx1Fy1_Tai_Wl_L;

                                Double Dx1Fy1_Tai_Wl_Tai;
                                Dx1Fy1_Tai_Wl_Tai = y1F_Taiyoso.c[i, 5];
                                Dx1Fy1_Tai_Wl_Tai = Dx1Fy1_Tai_Wl_Tai / 10;
                                Cnk_wl_1F[i, 6] = Dx1Fy1_Tai_Wl_Tai;

                                Double Dx1Fy1_Tai_Wl_Ken;
                                Dx1Fy1_Tai_Wl_Ken = Dx1Fy1_Tai_Wl_L * Dx1Fy1_Tai_Wl_Tai;
                                Dx1Fy1_Tai_Wl_Ken = Math.Floor(Dx1Fy1_Tai_Wl_Ken * 100 + 0.5) / 100;
                                Cnk_wl_1F[i, 7] = Dx1Fy1_Tai_Wl_Ken;


                                Tai_wl_S5[0, i] = "Y";
                                Tai_wl_S5[1, i] = "1階";
                                Tai_wl_S5[2, i] = "X" + ((y1F_Taiyoso.c[i, 1] - 72) / 36);

                                Tai_wl_S5[3, i] = "Y" + ((1008 - y1F_Taiyoso.c[i, 2]) / 36);
                                Tai_wl_S5[4, i] = "Y" + ((1008 - y1F_Taiyoso.c[i, 4]) / 36);

                                Tai_wl_S5[5, i] = Dx1Fy1_Tai_Wl_L.ToString();
                                Tai_wl_S5[6, i] = Dx1Fy1_Tai_Wl_Tai.ToString("F1");
                                Tai_wl_S5[7, i] = Dx1Fy1_Tai_Wl_Ken.ToString();

                                Tai_wl_S5[8, i] = "";
                            }
                            Tai_wl_Ken_1F = 0;
                            for (int i = 1; i <= y1F_Taiyoso.coun; i++)
                            {
                                Tai_wl_Ken_1F = Tai_wl_Ken_1F + Cnk_wl_1F[i, 7];
                            }
                            Tai_wl_S5[8, y1F_Taiyoso.coun] = Tai_wl_Ken_1F.ToString();



                            // If every floor fits, floor 1's rows follow all the upper floors'
                            // rows, at y = 96 + 16(j + count2).
                            for (int j = 1; j <= x1F_Taiyoso.coun; j++)
                            {
                                for (int i = 0; i <= 8; i++)
                                {
                                    e.Graphics.DrawString(
                               Tai_wl_S[i, j], font008, myBrush2, columnWidth + 4 + ((i + 1) * 68), y01 + ((j + count2) * 16));

                                }
                            }

                            count2 = count2 + x1F_Taiyoso.coun;

                            for (int j = 1; j <= y1F_Taiyoso.coun; j++)
                            {
                                for (int i = 0; i <= 8; i++)
                                {
                                    e.Graphics.DrawString(
                               Tai_wl_S5[i, j], font008, myBrush2, columnWidth + 4 + ((i + 1) * 68), y01 + ((j + count2) * 16));

                                }
                            }
                            count2 = count2 + y1F_Taiyoso.coun;
                        }
                    }
                }

                // P_2 of 2 is the overflow page. It repeats the title block and headings with the
                // page label 9-2, and then lists only floor 1's walls.
                if (P_2 == 2)
                {
                    e.Graphics.DrawString(
                    "杢基礎3.0", font007, myBrush2, columnWidth, 0);
                    e.Graphics.DrawString(
                    "計画名:" + F1.Ippan[3], font007, myBrush2, columnWidth + 60, 0);

                    DateTime now = System.DateTime.Now;
                    e.Graphics.DrawString(
                    now.ToString(), font007, myBrush2, columnWidth + 200, 0);

                    e.Graphics.DrawString(
                      "耐力集計", font011, myBrush2, columnWidth + 60, rowHeight * 2);
                    e.Graphics.DrawString(
                      "（計画名　　" + F1.Ippan[3] + "　　　）", font009, myBrush2, columnWidth + 190, rowHeight * 2);

                    e.Graphics.DrawString(
                        "（ 　9-2　 )", font009, myBrush2, 17 * columnWidth, rowHeight * 2);

                    // y01 is recomputed to the same 96, so the headings and rows line up as on the
                    // first page.
                    y001 = 36;
                    y01 = (744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5));

                    e.Graphics.DrawString(
                                      "方向", font008, myBrush2, 112, y01);
                    e.Graphics.DrawString(
                                      "階", font008, myBrush2, 180, y01);
                    e.Graphics.DrawString(
                                      "通り", font008, myBrush2, 248, y01);
                    e.Graphics.DrawString(
                                      "始点", font008, myBrush2, 316, y01);

                    e.Graphics.DrawString(
                                      "終点", font008, myBrush2, 384, y01);
                    e.Graphics.DrawString(
                                      "長さ", font008, myBrush2, 452, y01);

                    e.Graphics.DrawString(
                                      "m当り耐力", font008, myBrush2, 520, y01);
                    e.Graphics.DrawString(
                                      "耐力", font008, myBrush2, 588, y01);
                    e.Graphics.DrawString(
                                      "計", font008, myBrush2, 656, y01);


                    // Floor 1's figures are computed afresh here, because the local tables from
                    // the earlier call no longer exist.
                    if (Flag.Kaisuu >= 1)
                    {
                        // X方向
                        for (int i = 1; i <= x1F_Taiyoso.coun; i++)
                        {
                            Double Dx1Fx1_Tai_Wl_L;
                            Dx1Fx1_Tai_Wl_L = Math.Abs(x1F_Taiyoso.c[i, 3] - x1F_Taiyoso.c[i, 1]) / 36 * T001;
                            Dx1Fx1_Tai_Wl_L = Math.Floor(Dx1Fx1_Tai_Wl_L * 100 + 0.5) / 100;
                            Cnk_wl_1F[i, 5] = Dx1Fx1_Tai_Wl_L;

                            Double Dx1Fx1_Tai_Wl_Tai;
                            Dx1Fx1_Tai_Wl_Tai = x1F_Taiyoso.c[i, 5];
                            Dx1Fx1_Tai_Wl_Tai = Dx1Fx1_Tai_Wl_Tai / 10;
                            Cnk_wl_1F[i, 6] = Dx1Fx1_Tai_Wl_Tai;

                            Double Dx1Fx1_Tai_Wl_Ken;
                            Dx1Fx1_Tai_Wl_Ken = Dx1Fx1_Tai_Wl_L * Dx1Fx1_Tai_Wl_Tai;
                            Dx1Fx1_Tai_Wl_Ken = Math.Floor(Dx1Fx1_Tai_Wl_Ken * 100 + 0.5) / 100;
                            Cnk_wl_1F[i, 7] = Dx1Fx1_Tai_Wl_Ken;


                            Tai_wl_S[0, i] = "X";
                            Tai_wl_S[1, i] = "1階";
                            Tai_wl_S[2, i] = "Y" + ((1008 - x1F_Taiyoso.c[i, 2]) / 36);


                            Tai_wl_S[3, i] = "X" + Math.Abs((x1F_Taiyoso.c[i, 1] - 72) / 36);
                            Tai_wl_S[4, i] = "X" + Math.Abs((x1F_Taiyoso.c[i, 3] - 72) / 36);

                            Tai_wl_S[5, i] = Dx1Fx1_Tai_Wl_L.ToString();
                            Tai_wl_S[6, i] = Dx1Fx1_Tai_Wl_Tai.ToString("F1");
                            Tai_wl_S[7, i] = Dx1Fx1_Tai_Wl_Ken.ToString();
                        }
                        Tai_wl_Sub_1F = 0;
                        for (int i = 1; i <= x1F_Taiyoso.coun; i++)
                        {
                            Tai_wl_Sub_1F = Tai_wl_Sub_1F + Cnk_wl_1F[i, 7];
                        }
                        Tai_wl_S[8, x1F_Taiyoso.coun] = Tai_wl_Sub_1F.ToString();


                        for (int i = 1; i <= y1F_Taiyoso.coun; i++)
                        {
                            Cnk_wl_1F[i, 5] = 0;
                            Cnk_wl_1F[i, 6] = 0;
                            Cnk_wl_1F[i, 7] = 0;
                            Cnk_wl_1F[i, 8] = 0;
                        }

                        for (int i = 1; i <= y1F_Taiyoso.coun; i++)
                        {
                            Double Dx1Fy1_Tai_Wl_L;
                            Dx1Fy1_Tai_Wl_L = Math.Abs(y1F_Taiyoso.c[i, 2] - y1F_Taiyoso.c[i, 4]) / 36 * T001;
                            Dx1Fy1_Tai_Wl_L = Math.Floor(Dx1Fy1_Tai_Wl_L * 100 + 0.5) / 100;
                            Cnk_wl_1F[i, 5] = Dx1Fy1_Tai_Wl_L;

                            Double Dx1Fy1_Tai_Wl_Tai;
                            Dx1Fy1_Tai_Wl_Tai = y1F_Taiyoso.c[i, 5];
                            Dx1Fy1_Tai_Wl_Tai = Dx1Fy1_Tai_Wl_Tai / 10;
                            Cnk_wl_1F[i, 6] = Dx1Fy1_Tai_Wl_Tai;

                            Double Dx1Fy1_Tai_Wl_Ken;
                            Dx1Fy1_Tai_Wl_Ken = Dx1Fy1_Tai_Wl_L * Dx1Fy1_Tai_Wl_Tai;
                            Dx1Fy1_Tai_Wl_Ken = Math.Floor(Dx1Fy1_Tai_Wl_Ken * 100 + 0.5) / 100;
                            Cnk_wl_1F[i, 7] = Dx1Fy1_Tai_Wl_Ken;


                            // Tai_wl_S7 is a new local array on this call, so here it holds floor
                            // 1's Y rows rather than floor 2's.
                            Tai_wl_S7[0, i] = "Y";
                            Tai_wl_S7[1, i] = "1階";
                            Tai_wl_S7[2, i] = "X" + ((y1F_Taiyoso.c[i, 1] - 72) / 36);

                            Tai_wl_S7[3, i] = "Y" + ((1008 - y1F_Taiyoso.c[i, 2]) / 36);
                            Tai_wl_S7[4, i] = "Y" + ((1008 - y1F_Taiyoso.c[i, 4]) / 36);

                            Tai_wl_S7[5, i] = Dx1Fy1_Tai_Wl_L.ToString();
                            Tai_wl_S7[6, i] = Dx1Fy1_Tai_Wl_Tai.ToString("F1");
                            Tai_wl_S7[7, i] = Dx1Fy1_Tai_Wl_Ken.ToString();

                            Tai_wl_S7[8, i] = "";
                        }
                        Tai_wl_Ken_1F = 0;
                        for (int i = 1; i <= y1F_Taiyoso.coun; i++)
                        {
                            Tai_wl_Ken_1F = Tai_wl_Ken_1F + Cnk_wl_1F[i, 7];
                        }
                        Tai_wl_S7[8, y1F_Taiyoso.coun] = Tai_wl_Ken_1F.ToString();

                        // count2 starts from 0, so floor 1's first X row sits directly under the
                        // headings at y = 112, and its Y rows follow at 112 + 16 × (X count).
                        count2 = 0;

                        for (int j = 1; j <= x1F_Taiyoso.coun; j++)
                        {
                            for (int i = 0; i <= 8; i++)
                            {
                                e.Graphics.DrawString(
                           Tai_wl_S[i, j], font008, myBrush2, columnWidth + 4 + ((i + 1) * 68), y01 + ((j + count2) * 16));

                            }
                        }

                        count2 = count2 + x1F_Taiyoso.coun;

                        for (int j = 1; j <= y1F_Taiyoso.coun; j++)
                        {
                            for (int i = 0; i <= 8; i++)
                            {
                                e.Graphics.DrawString(
                           Tai_wl_S7[i, j], font008, myBrush2, columnWidth + 4 + ((i + 1) * 68), y01 + ((j + count2) * 16));

                            }
                        }
                        count2 = count2 + y1F_Taiyoso.coun;
                    }
                }



                // Pagination state machine. count is summed only while P_2 is 0, so on the page
                // where P_2 is already 2 it stays 0 and the last block below ends the job.
                if (count > 60 && P_2 == 2)
                {
                    e.HasMorePages = false;
                }
                // On an overflow, switch to the 1st-floor-only page and ask for one more page.
                if (count > 60)
                {
                    // P_2 is set to 2 before more pages are requested. The next PrintPage call
                    // therefore skips every P_2 = 0 block and takes the floor 1 branch.
                    if (P_1 == 5 && checkBox2.Checked == true)
                    {
                        P_2 = 2;
                        e.HasMorePages = true;
                    }
                }
                // Everything fit on one page, or this was the 1st-floor page: the report ends here.
                if (count <= 60)
                {
                    // On the overflow page, count is never added to, so it stays 0. This branch
                    // then ends the job once floor 1 has been drawn.
                    if (P_1 == 5 && checkBox2.Checked == true)
                    {
                        e.HasMorePages = false;
                    }
                }
            }
        }
	}
}
