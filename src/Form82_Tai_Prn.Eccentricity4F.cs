/*
 * Prints the fourth-floor eccentricity check as a run of up to three pages, driven by the form
 * fields P_1 and P_2. P_1 must equal 11 for anything to be drawn, and P_2 picks the page (0, then
 * 2, then 3) and is moved on at the end of each PrintPage call. Page 12-4-1 holds the Sx and Sy
 * centre-of-rigidity tables, page 12-4-2 the Jx and Jy torsional-stiffness tables, and page 12-4-3
 * the Gx and Gy centre-of-gravity tables followed by the Rex and Rey results taken from pp. Table
 * cells are read straight from the c arrays of the matching *_4F objects, and vertical positions
 * go through the fields y001 and y01, which every section overwrites as scratch. The form's
 * Dispose override sits alongside.
 */
#pragma warning disable 1591

namespace Cyvovex
{
    public partial class Form82_Tai_Prn : System.Windows.Forms.Form
    {
        /// <summary>
        /// Called once per printed page. Which page is drawn depends only on P_1 and P_2 at entry,
        /// so the caller must set P_1 to 11 and P_2 to 0 before printing starts. P_2 is left at 3
        /// after the last page and is not reset here.
        /// </summary>
        void printDocument11_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            // With checkBox8 cleared, P_1 becomes 12 before any test below, so none of the P_1 ==
            // 11 blocks or the page-advance lines run. The call draws nothing and leaves
            // HasMorePages at its default of false, so the job stops on this blank page.
            if (P_1 == 11 && checkBox8.Checked != true) { P_1 = P_1 + 1; } //剛心表示しないで4層は終了する
            System.Drawing.Pen p_gu_sen = new System.Drawing.Pen (System.Drawing.Color.Black,1);
            p_gu_sen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            System.Drawing.Pen p_buto_sen = new System.Drawing.Pen (System.Drawing.Color.Olive, 4);
            System.Drawing.Pen p_hoso_sen = new System.Drawing.Pen (System.Drawing.Color.Black,1);
            System.Drawing.Pen p_tyusen = new System.Drawing.Pen (System.Drawing.Color.Black, 2);
            p_tyusen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            System.Drawing.Pen p_futo_sen = new System.Drawing.Pen (System.Drawing.Color.Black,5);
            // Point sizes do not follow the variable names: gofonn is 7 pt (header strip), fonn 8
            // pt (table text), f_14ji 11 pt (page title), f_10ji 9 pt (section titles and page
            // number), f_9ji 6 pt.
            System.Drawing.Font gofonn = new System.Drawing.Font ("MS Pゴシック", 7);
            System.Drawing.Font fonn = new System.Drawing.Font ("MS Pゴシック", 8);
            System.Drawing.Font f_14ji =  new System.Drawing.Font ("MS Pゴシック", 11);
            System.Drawing.Font f_9ji =  new System.Drawing.Font ("MS Pゴシック", 6);
            System.Drawing.Font f_10ji =  new System.Drawing.Font ("MS Pゴシック", 9);
            System.Drawing.SolidBrush solidBrush_moji = new System.Drawing.SolidBrush (System.Drawing.Color.Black);
            System.Drawing.SolidBrush solidBrush_Gu = new System.Drawing.SolidBrush (System.Drawing.Color.Silver);
            System.Drawing.SolidBrush solidBrush_DimGray = new System.Drawing.SolidBrush (System.Drawing.Color.DimGray);
            System.Drawing.SolidBrush solidBrush_MistyR = new System.Drawing.SolidBrush (System.Drawing.Color.MistyRose);
            System.Drawing.SolidBrush solidBrush_Silver = new System.Drawing.SolidBrush (System.Drawing.Color.Silver);
            int yy0 = 0;
            // hh and ww are the base row and column steps for the header area. For example,
            // ww*2.5f = 100 and hh*2 = 36 place the title, and ww*17 = 680 places the page number.
            int hh = 18; //--------------------------base
            int ww = 40;
            if (P_1 == 11 && P_2 == 0 ) {
                e.Graphics.DrawString ("杢基礎3.0", gofonn, solidBrush_moji, ww*1, 0);
                e.Graphics.DrawString ("計画名:" + F1.Ippan[3], gofonn, solidBrush_moji, ww*2.5f, 0);
                // The time stamp is taken when each page is rendered and formatted with the
                // current culture, so the three pages can show different times.
                System.DateTime DT = System.DateTime.Now;
                e.Graphics.DrawString (DT.ToString(), gofonn, solidBrush_moji, ww*6, 0);
                e.Graphics.DrawString ("偏心余裕率(4F)", f_14ji, solidBrush_moji, ww*2.5f, hh*2);
                e.Graphics.DrawString ("（計画名" + "\u3000"+"\u3000" + F1.Ippan[3] + "\u3000"+"\u3000"+"\u3000" + "）", f_10ji, solidBrush_moji, 230, hh*2);
                // The page number is built from fixed pieces, giving 12-4-1 here, 12-4-2 and
                // 12-4-3 on the later pages.
                e.Graphics.DrawString ("（" + " \u3000" + "12-"+"4-"+"1\u3000" + " )", f_10ji, solidBrush_moji, ww*17, hh*2);
                y001 = 24;
                // Converts the layout coordinate y001 into a page y by scaling (1008 - y001) by
                // 0.667, rounding half up and subtracting from 744. For y001 = 24: 984 * 0.667 =
                // 656.328, plus 0.5 floors to 656, so y01 = 88.
                y01 = 744 - (int)System.Math.Floor( ( 1008 - y001 ) * 0.667 + 0.5 );
                e.Graphics.DrawString ("■4階剛心（Sx)", f_10ji, solidBrush_moji, 77, y01);

                y001 = 32;
                // For y001 = 32: 976 * 0.667 = 650.992, plus 0.5 floors to 651, so y01 = 93.
                // Headers then sit at 109, and data row jo sits at 93 + (jo+1)*16, so row 1 lands
                // at 125.
                y01 = 744 - (int)System.Math.Floor( ( 1008 - y001 ) * 0.667 + 0.5 );
                e.Graphics.DrawString ("通り", fonn, solidBrush_moji, 77, y01 + 16);
                e.Graphics.DrawString ("Ly", fonn, solidBrush_moji, 143, y01 + 16);
                e.Graphics.DrawString ("X", fonn, solidBrush_moji, ww*4.95f, y01 + 16);
                e.Graphics.DrawString ("Ly･X", fonn, solidBrush_moji, 253, y01 + 16);
                e.Graphics.DrawString ("剛心X", fonn, solidBrush_moji, ww*7.7f, y01 + 16);
                int yt = 0;
                // yt counts every row of Sx_4F.c in 0..77 whose column 1 is positive and is then
                // used as the last row index. Positive rows are therefore expected to be
                // contiguous from row 1, with row yt being the total row.
                for (int ir =0;ir<=77; ir++) {
                    if ( Sx_4F.c[1,ir] > 0 ) { yt = yt + 1; } }
                for (int ir = 1; ir <= yt - 1; ir++) {
                    // Column 0 is turned into a grid-line label. For example, 144 gives (144 - 72)
                    // / 36 = 2, printed as X2. Row yt gets 計 instead of a label.
                    double ds1 = ( Sx_4F.c[0,ir] - 72 ) / 36;
                    //通り
                    e.Graphics.DrawString ("X" + ds1.ToString(), fonn, solidBrush_moji, ww*2.2f, y01 + ( ir + 1 )*16);
                }
                // When nothing was counted, yt is 0 and the total label is skipped, along with
                // every value cell.
                if (yt >= 1) { e.Graphics.DrawString ("計", fonn, solidBrush_moji, (float)(ww*2.2), y01 + (yt + 1) * 16); }
                for (int ir = 1; ir <= 4; ir++) {
                    for ( int jo = 1; jo <= yt; jo++) {
                        // Value columns 1 to 4 go to x = 33 + (ir+1)*55, that is 143, 198, 253 and
                        // 308, which line up with the Ly, X (ww*4.95f), Ly･X and 剛心X (ww*7.7f)
                        // headers.
                        e.Graphics.DrawString (Sx_4F.c[ir, jo].ToString(), fonn, solidBrush_moji, 33 + ( ir + 1 )*55, y01 + ( jo + 1 )*16);
                    }
                }
                y001 = 24;
                y01 = 744 - (int)System.Math.Floor( ( 1008 - y001 ) * 0.667 + 0.5 );
                e.Graphics.DrawString ("■4階剛心（Sy)", f_10ji, solidBrush_moji, ww*10.35f, y01);
                y001 = 32;
                y01 = 744 - (int)System.Math.Floor( ( 1008 - y001 ) * 0.667 + 0.5 );
                e.Graphics.DrawString ("通り", fonn, solidBrush_moji, ww*10.35f, y01 + 16);
                e.Graphics.DrawString ("Lx", fonn, solidBrush_moji, ww*12, y01 + 16);
                e.Graphics.DrawString ("Y", fonn, solidBrush_moji, 535, y01 + 16);
                e.Graphics.DrawString("Lx･Y", fonn, solidBrush_moji, ww*14.75f, y01 + 16);
                e.Graphics.DrawString ("剛心Y", fonn, solidBrush_moji, 645, y01 + 16);
                int yt2 = 0;
                // Sy rows are scanned over 0..109, a wider range than the 0..77 used for Sx, with
                // the same contiguity expectation on column 1.
                for ( int ir = 0; ir <= 109; ir++) {
                    if ( Sy_4F.c[1,ir] > 0) { yt2 = yt2 + 1; }
                }
                for ( int ir = 1; ir <= yt2 - 1; ir++) {
                    // Y labels count down from 1008. For example, 936 gives (1008 - 936) / 36 = 2,
                    // printed as Y2.
                    double ds2 = ( 1008 - Sy_4F.c[0,ir] ) / 36;
                    e.Graphics.DrawString ("Y" + ds2.ToString (), fonn, solidBrush_moji, 425, y01 + ( ir + 1 )*16);
                }
                if (yt2 >= 1 ) { e.Graphics.DrawString ("計", fonn, solidBrush_moji, 425, y01 + ( yt2 + 1 )*16); }
                for ( int ir = 1; ir <= 4; ir++) {
                    for ( int jo = 1; jo <= yt2; jo++) {
                        // Right-hand columns go to x = 370 + (ir+1)*55, that is 480, 535, 590 and
                        // 645, matching the Lx, Y, Lx･Y and 剛心Y headers.
                        e.Graphics.DrawString (Sy_4F.c[ir, jo].ToString(), fonn, solidBrush_moji, ( 370 + (ir + 1)*55 ), y01 + ( jo + 1 )*16);
                    }
                }
            }
            if (P_1 == 11 && P_2 == 2) {
                e.Graphics.DrawString ("杢基礎3.0", gofonn, solidBrush_moji, ww*1, 0);
                e.Graphics.DrawString ("計画名:" + F1.Ippan[3], gofonn, solidBrush_moji, ww*2.5f, 0);
                System.DateTime DT = System.DateTime.Now;
                e.Graphics.DrawString (DT.ToString(), gofonn, solidBrush_moji, ww*6, 0);
                e.Graphics.DrawString ("偏心余裕率(4F)", f_14ji, solidBrush_moji, ww*2.5f, hh*2);
                e.Graphics.DrawString ("（計画名" + "\u3000"+"\u3000" + F1.Ippan[3] + "\u3000"+"\u3000"+"\u3000" + "）", f_10ji, solidBrush_moji, 230, hh*2);
                e.Graphics.DrawString ("（" + " \u3000" + "12-"+"4-"+"2\u3000"  + " )", f_10ji, solidBrush_moji, ww*17, hh*2);
                y001 = 24;
                y01 = 744 - (int)System.Math.Floor( ( 1008 - y001 ) * 0.667 + 0.5 );
                e.Graphics.DrawString ("■4階ねじり剛性（Jx)", f_10ji, solidBrush_moji, 77, y01);
                y001 = 32;
                y01 = 744 - (int)System.Math.Floor( ( 1008 - y001 ) * 0.667 + 0.5 );
                e.Graphics.DrawString ("通り", fonn, solidBrush_moji, 77, y01 + 16);
                e.Graphics.DrawString ("Lx", fonn, solidBrush_moji, 143, y01 + 16);
                e.Graphics.DrawString ("Yb", fonn, solidBrush_moji, ww*4.95f, y01 + 16);
                e.Graphics.DrawString ("Lx･Yb^2", fonn, solidBrush_moji, 253, y01 + 16);
                int yt = 0;
                // Jx reuses the Y-label formula and row range of Sy, while Jy below reuses the
                // X-label formula and row range of Sx. Each torsion table prints only three value
                // columns, at 143, 198 and 253 on the left and 480, 535 and 590 on the right.
                for (int ir = 0; ir <= 109; ir++) {
                    if ( Jx_4F.c[1,ir] > 0 ) { yt = yt + 1; }
                }
                for ( int ir = 1; ir <= yt - 1; ir++ ) {
                    double dd = ( 1008 - Jx_4F.c[0,ir] ) / 36;
                    e.Graphics.DrawString ("Y" + dd.ToString(), fonn, solidBrush_moji, 77, y01 + ( ir + 1 )*16);
                }
                if (yt >= 1 ) { e.Graphics.DrawString ("計", fonn, solidBrush_moji, 77, y01 + ( yt + 1 )*16); }
                for (int ir = 1; ir <= 3; ir++) {
                    for (int jo = 1; jo <= yt; jo++) {
                        e.Graphics.DrawString (Jx_4F.c[ir,jo].ToString(), fonn, solidBrush_moji, 33 + ( ir + 1 )*55, y01 + ( jo + 1 )*16);
                    }
                }
                y001 = 24;
                y01 = 744 - (int)System.Math.Floor( ( 1008 - y001 ) * 0.667 + 0.5 );
                e.Graphics.DrawString ("■4階ねじり剛性（Jy)", f_10ji, solidBrush_moji, ww*10.35f, y01);
                y001 = 32;
                y01 = 744 - (int)System.Math.Floor( ( 1008 - y001 ) * 0.667 + 0.5 );
                e.Graphics.DrawString ("通り", fonn, solidBrush_moji, ww*10.35f, y01 + 16);
                e.Graphics.DrawString ("Ly", fonn, solidBrush_moji, ww*12, y01 + 16);
                e.Graphics.DrawString ("Xb", fonn, solidBrush_moji, 535, y01 + 16);
                e.Graphics.DrawString ("Ly･Xb^2", fonn, solidBrush_moji, ww*14.75f, y01 + 16);
                int yt2 = 0;
                for ( int ir = 0; ir <= 77; ir++ ) {
                    if (Jy_4F.c[1,ir] > 0) { yt2 = yt2 + 1; }
                }
                for ( int ir = 1; ir <= yt2 - 1; ir++) {
                    double dd = ( Jy_4F.c[0,ir] - 72 ) / 36;
                    e.Graphics.DrawString ("X" + dd.ToString(), fonn, solidBrush_moji, ww*10.35f, y01 + ( ir + 1 )*16);
                }
                if (yt2 >= 1 ) { e.Graphics.DrawString ("計", fonn, solidBrush_moji, ww*10.35f, y01 + ( yt2 + 1 )*16); }
                for ( int ir = 1; ir <= 3; ir++ ) {
                    for ( int jo = 1; jo <= yt2; jo++) {
                        e.Graphics.DrawString (Jy_4F.c[ir, jo].ToString (), fonn, solidBrush_moji, ( 370 + ( ir + 1 )*55 ), y01 + ( jo + 1 )*16);
                    }
                }
            }
            if (P_1 == 11 && P_2 == 3) {
                e.Graphics.DrawString ("杢基礎3.0", gofonn, solidBrush_moji, ww*1, 0);
                e.Graphics.DrawString ("計画名:" + F1.Ippan[3], gofonn, solidBrush_moji, ww*2.5f, 0);
                System.DateTime DT = System.DateTime.Now;
                e.Graphics.DrawString (DT.ToString(), gofonn, solidBrush_moji, ww*6, 0);
                e.Graphics.DrawString ("偏心余裕率(4F)", f_14ji, solidBrush_moji, ww*2.5f, hh*2);
                e.Graphics.DrawString ("（計画名" + "\u3000"+"\u3000" + F1.Ippan[3] + "\u3000"+"\u3000"+"\u3000" + "）", f_10ji, solidBrush_moji, 230, hh*2);
                e.Graphics.DrawString ("（" + " \u3000" + "12-"+"4-"+"3\u3000"  + " )", f_10ji, solidBrush_moji, ww*17, hh*2);
                y001 = 24;
                y01 = 744 - (int)System.Math.Floor( ( 1008 - y001 ) * 0.667 + 0.5 );
                e.Graphics.DrawString ("■4階重心（Gx)", f_10ji, solidBrush_moji, 77, y01);
                y001 = 32;
                y01 = 744 - (int)System.Math.Floor( ( 1008 - y001 ) * 0.667 + 0.5 );
                e.Graphics.DrawString ("No", fonn, solidBrush_moji, 77, y01 + 16);
                e.Graphics.DrawString ("重係", fonn, solidBrush_moji, 121, y01 + 16);
                e.Graphics.DrawString ("面積", fonn, solidBrush_moji, 165, y01 + 16);
                e.Graphics.DrawString ("面･係", fonn, solidBrush_moji, 209, y01 + 16);
                e.Graphics.DrawString ("図心", fonn, solidBrush_moji, 253, y01 + 16);
                e.Graphics.DrawString ("面係X", fonn, solidBrush_moji, 297, y01 + 16);
                e.Graphics.DrawString ("重心(Gx)", fonn, solidBrush_moji, 341, y01 + 16);
                int yt = 0;
                // Gx rows are counted by column 3 rather than column 1, over indices 0..81. No
                // total row is reserved, so all yt rows are printed as data.
                for ( int ir = 0; ir <= 81; ir++) {
                    if (Gx_4F.c[3,ir] > 0) { yt = yt + 1; }
                }
                for ( int ir = 1; ir <= 6; ir++) {
                    for ( int jo = 1; jo <= yt; jo++) {
                        // Six value columns at a 44-unit pitch: x = 33 + (ir+1)*44 gives 121, 165,
                        // 209, 253, 297 and 341, matching the 重係 to 重心(Gx) headers.
                        e.Graphics.DrawString (Gx_4F.c[ir, jo].ToString(), fonn, solidBrush_moji, 33 + ( ir + 1 )*44, y01 + ( jo + 1 )*16);
                    }
                }
                int k1 = 0;
                int k2 = 0;
                int k3 = 0;
                int k4 = 0;
                // Column 0 holds a floor number from 1 to 4, and k1 to k4 keep a separate running
                // count per floor to build labels. Column 0 values 1, 1, 2 print as 1F-1, 1F-2,
                // 2F-1. Any other value leaves the row unlabelled.
                for (int ir = 0; ir<= yt - 1; ir++) {
                    if (Gx_4F.c[0,ir] == 1) {
                        k1 = k1+1;
                        e.Graphics.DrawString ("1F-" + k1.ToString(), fonn, solidBrush_moji, 77, y01 + ( ir + 1 )*16);
                    }
                    if ( Gx_4F.c[0,ir] == 2) {
                        k2 = k2+1;
                        e.Graphics.DrawString ("2F-" + k2.ToString(), fonn, solidBrush_moji, 77, y01 + ( ir + 1 )*16);
                    }
                    if ( Gx_4F.c[0,ir] == 3) {
                        k3 = k3+1;
                        e.Graphics.DrawString ("3F-" + k3.ToString(), fonn, solidBrush_moji, 77, y01 + ( ir + 1 )*16);
                    }
                    if ( Gx_4F.c[0,ir] == 4 ) {
                        k4 = k4+1;
                        e.Graphics.DrawString ("4F-" + k4.ToString(), fonn, solidBrush_moji, 77, y01 + ( ir + 1 )*16);
                    }
                }
                // Unlike the Sx and Jx pages, 計 is drawn even when yt is 0, which puts it in the
                // first data row position.
                e.Graphics.DrawString ("計", fonn, solidBrush_moji, 77, y01 + ( yt + 1 )*16);
                y001 = 24;
                y01 = 744 - (int)System.Math.Floor( ( 1008 - y001 ) * 0.667 + 0.5 );
                e.Graphics.DrawString ("■4階重心（Gy)", f_10ji, solidBrush_moji, ww*10.35f, y01);
                y001 = 32;
                y01 = 744 - (int)System.Math.Floor( ( 1008 - y001 ) * 0.667 + 0.5 );
                e.Graphics.DrawString ("No", fonn, solidBrush_moji, ww*10.35f, y01 + 16);
                e.Graphics.DrawString ("重係", fonn, solidBrush_moji, 458, y01 + 16);
                e.Graphics.DrawString ("面積", fonn, solidBrush_moji, 502, y01 + 16);
                e.Graphics.DrawString ("面･係", fonn, solidBrush_moji, 546, y01 + 16);
                e.Graphics.DrawString ("図心", fonn, solidBrush_moji, 590, y01 + 16);
                e.Graphics.DrawString ("面係Y", fonn, solidBrush_moji, 634, y01 + 16);
                e.Graphics.DrawString ("重心(Gy)", fonn, solidBrush_moji, 678, y01 + 16);
                int yt2 = 0;
                for ( int ir = 0; ir <= 81; ir++) {
                    if ( Gy_4F.c[3,ir] > 0) { yt2 = yt2 + 1; }
                }
                for ( int ir = 1; ir <= 6; ir++) {
                    for (int jo = 1; jo <= yt2; jo++) {
                        e.Graphics.DrawString (Gy_4F.c[ir,jo].ToString(), fonn, solidBrush_moji, ( 370 + ( ir + 1 )*44 ), y01 + ( jo + 1 )*16);
                    }
                }
                k1 = 0;
                k2 = 0;
                k3 = 0;
                k4 = 0;
                // Gy uses the same per-floor numbering, restarted from zero, so its labels are
                // independent of those in the Gx table.
                for ( int ir = 1; ir <= yt2; ir++) {
                    if ( Gy_4F.c[0,ir] == 1 ) {
                        k1 = k1+1;
                        e.Graphics.DrawString ("1F-" + k1.ToString(), fonn, solidBrush_moji, ww*10.35f, y01 + ( ir + 1 )*16);
                    }
                    if ( Gy_4F.c[0,ir] == 2) {
                        k2 = k2+1;
                        e.Graphics.DrawString ("2F-" + k2.ToString(), fonn, solidBrush_moji, ww*10.35f, y01 + ( ir + 1 )*16);
                    }
                    if ( Gy_4F.c[0,ir] == 3) {
                        k3 = k3+1;
                        e.Graphics.DrawString ("3F-" + k3.ToString(), fonn, solidBrush_moji, ww*10.35f, y01 + ( ir + 1 )*16);
                    }
                    if ( Gy_4F.c[0,ir] == 4) {
                        k4 = k4+1;
                        e.Graphics.DrawString ("4F-" + k4.ToString(), fonn, solidBrush_moji, ww*10.35f, y01 + ( ir + 1 )*16);
                    }
                }
                e.Graphics.DrawString ("計", fonn, solidBrush_moji, ww*10.35f, y01 + ( yt2 + 1 )*16);
                // The eccentricity section starts below the taller of the two gravity tables: yy0
                // = 32 + max(yt, yt2)*16 + 240. With yt = 5 and yt2 = 7, yy0 = 384, which maps to
                // y01 = 744 - 416 = 328.
                yy0 = 0;
                if (yt >= yt2) {
                    yy0 = yy0 + 32 + yt*16 + 240;
                }
                if ( yt < yt2 ) {
                    yy0 = yy0 + 32 + yt2*16 + 240;
                }
                y001 = yy0;
                y01 = 744 - (int)System.Math.Floor( ( 1008 - y001 ) * 0.667 + 0.5 );
                e.Graphics.DrawString ("■4階偏心率（Rex)", f_10ji, solidBrush_moji, 77, y01);
                // The 8-unit step moves the header row down: yy0 = 392 maps to y01 = 333, so the
                // headers sit at 349 and the values at 365.
                yy0 = yy0 + 8;
                y001 = yy0;
                y01 = 744 - (int)System.Math.Floor( ( 1008 - y001 ) * 0.667 + 0.5 );
                e.Graphics.DrawString ("ex", fonn, solidBrush_moji, 77, y01 + 16);
                e.Graphics.DrawString ("Jx+Jy", fonn, solidBrush_moji, 121, y01 + 16);
                e.Graphics.DrawString ("rex", fonn, solidBrush_moji, 165, y01 + 16);
                e.Graphics.DrawString ("Rex", fonn, solidBrush_moji, 209, y01 + 16);
                e.Graphics.DrawString ("0.15以下か", fonn, solidBrush_moji, 253, y01 + 16);
                double dnn4 = pp.ex_4F;
                // Truncates ex_4F toward zero to four decimals and writes the result back into pp,
                // so the stored value changes as well as the printed one. For example, 0.123456
                // becomes 1234.56, then 1234, then 0.1234, and -0.12345 becomes -0.1234.
                double dnn4a = dnn4 * 10000;
                int inn4 = (int)dnn4a;
                pp.ex_4F = inn4 / 10000d;
                e.Graphics.DrawString (pp.ex_4F.ToString(), fonn, solidBrush_moji, 77, y01 + 32);
                // The Jx+Jy column is the sum pp.jx_4F + pp.jy_4F, printed unrounded.
                e.Graphics.DrawString ((pp.jx_4F + pp.jy_4F).ToString(), fonn, solidBrush_moji, 121, y01 + 32);
                e.Graphics.DrawString (pp.rex_4F.ToString(), fonn, solidBrush_moji, 165, y01 + 32);
                e.Graphics.DrawString (pp.RRex_4F.ToString(), fonn, solidBrush_moji, 209, y01 + 32);
                // The OK/NG verdict under the 0.15以下か header comes only from pp.Yoyu_x4F being at
                // least 1. It is not recomputed from the Rex value printed beside it.
                if (pp.Yoyu_x4F >= 1) {
                    e.Graphics.DrawString ("OK", fonn, solidBrush_moji, 253, y01 + 32);
                } else {
                    e.Graphics.DrawString ("NG", fonn, solidBrush_moji, 253, y01 + 32);
                }
                // yy0 is recomputed from the same table heights so that the Rey block starts at
                // exactly the same y as the Rex block.
                yy0 = 0;
                if (yt >= yt2) {
                    yy0 = yy0 + 32 + yt*16 + 240;
                }
                if ( yt < yt2 ) {
                    yy0 = yy0 + 32 + yt2*16 + 240;
                }
                y001 = yy0;
                y01 = 744 - (int)System.Math.Floor( ( 1008 - y001 ) * 0.667 + 0.5 );
                e.Graphics.DrawString ("■4階偏心率（Rey)", f_10ji, solidBrush_moji, ww*10.35f, y01);
                yy0 = yy0 + 8;
                y001 = yy0;
                y01 = 744 - (int)System.Math.Floor( ( 1008 - y001 ) * 0.667 + 0.5 );
                e.Graphics.DrawString ("ey", fonn, solidBrush_moji, ww*10.35f, y01 + 16);
                e.Graphics.DrawString ("Jx+Jy", fonn, solidBrush_moji, 458, y01 + 16);
                e.Graphics.DrawString ("rey", fonn, solidBrush_moji, 502, y01 + 16);
                e.Graphics.DrawString ("Rey", fonn, solidBrush_moji, 546, y01 + 16);
                e.Graphics.DrawString ("0.15以下か", fonn, solidBrush_moji, 590, y01 + 16);
                // Same four-decimal truncation toward zero as for ex_4F, again stored back into
                // pp.ey_4F.
                double dnn3 = pp.ey_4F;
                double dnn3a = dnn3 * 10000;
                int inn3 = (int)dnn3a;
                pp.ey_4F = inn3 / 10000d;
                e.Graphics.DrawString (pp.ey_4F.ToString(), fonn, solidBrush_moji, ww*10.35f, y01 + 32);
                e.Graphics.DrawString ((pp.jx_4F + pp.jy_4F).ToString(), fonn, solidBrush_moji, 458, y01 + 32);
                e.Graphics.DrawString (pp.rey_4F.ToString(), fonn, solidBrush_moji, 502, y01 + 32);
                e.Graphics.DrawString (pp.RRey_4F.ToString(), fonn, solidBrush_moji, 546, y01 + 32);
                // As on the left side, the verdict is read from pp.Yoyu_y4F rather than derived
                // from the printed Rey.
                if (pp.Yoyu_y4F >= 1) {
                    e.Graphics.DrawString ("OK", fonn, solidBrush_moji, 590, y01 + 32);
                } else {
                    e.Graphics.DrawString ("NG", fonn, solidBrush_moji, 590, y01 + 32);
                }
            }
            ///// End //NextPage
            if (P_1 == 11 && P_2 == 3) { e.HasMorePages = false; }
            if (P_1 == 11 && P_2 == 2) { e.HasMorePages = true; P_2 = 3; }
            if (P_1 == 11 && P_2 == 0) { e.HasMorePages = true; P_2 = 2; }
        }

        /// <summary>
        /// The components container is released only when disposing is true and the container
        /// exists. On the finalizer path only the base form's cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
