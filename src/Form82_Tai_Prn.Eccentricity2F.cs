/*
 * Prints the second-floor eccentricity-margin report as three pages from one PrintPage handler on
 * the partial form class. Each call draws the page picked by the shared fields P_1 (must be 9) and
 * P_2 (0, then 2, then 3). It then advances P_2 and sets HasMorePages, so the print system calls
 * back for the next page. Page one tabulates Sx_2F and Sy_2F, page two Jx_2F and Jy_2F, and page
 * three Gx_2F and Gy_2F followed by the ex/ey summary read from pp. Vertical positions go through
 * the shared fields y001 and y01, and P_1 and P_2 must be set before printing starts.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Cyvovex
{
    /// <summary>
    /// Form82 の概要の説明です。
    /// </summary>
    public partial class Form82_Tai_Prn : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs once per printed page. Everything drawn depends on P_1 and P_2 on entry, and the
        /// final block changes P_2, so the next call draws the next page.
        /// </summary>
        private void printDocument9_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // With checkBox6 unchecked, P_1 becomes 10, so no page block and no HasMorePages
            // branch below matches. The page comes out blank, HasMorePages keeps its default of
            // false, and the job ends after that page, leaving P_1 at 10.
            if (P_1 == 9 && checkBox6.Checked == false) { P_1++; }

            Pen myPen1 = new Pen(Color.Black, 1);
            myPen1.DashStyle = DashStyle.Dot;                //表示方式  
            Pen myPen2 = new Pen(Color.Olive, 4);
            Pen myPen3 = new Pen(Color.Black, 1);
            Pen myPen4 = new Pen(Color.Black, 2);
            myPen4.DashStyle = DashStyle.Dash;
            Pen myPen5 = new Pen(Color.Black, 5);

            Font printFont1 = new Font("MS Pゴシック", 7);
            Font printFont2 = new Font("MS Pゴシック", 8);
            Font printFont3 = new Font("MS Pゴシック", 11);
            Font printFont4 = new Font("MS Pゴシック", 6);
            Font printFont5 = new Font("MS Pゴシック", 9);

            SolidBrush fillBrush1 = new SolidBrush(Color.Black);
            SolidBrush fillBrush2 = new SolidBrush(Color.Silver);
            SolidBrush fillBrush4 = new SolidBrush(Color.DimGray);
            SolidBrush fillBrush5 = new SolidBrush(Color.MistyRose);
            SolidBrush fillBrush6 = new SolidBrush(Color.Silver);

            int kk = 0;
            // rowHeight and columnWidth only place the page header. The tables use 16-pixel row
            // steps and 55- or 44-pixel column steps written inline.
            int rowHeight = 18, columnWidth = 40;

//....TYPE0001_偏心余裕率...........................................................
//-----------------------------------------------------------------------------
if(P_1==9 && P_2==0){

            e.Graphics.DrawString("杢基礎3.0", printFont1, fillBrush1, columnWidth, 0);
            e.Graphics.DrawString("計画名:"+F1.Ippan[3], printFont1, fillBrush1, 100, 0);
            DateTime dt1 = DateTime.Now;
            e.Graphics.DrawString(dt1.ToString(), printFont1, fillBrush1, 240, 0);

            e.Graphics.DrawString("偏心余裕率(2F)", printFont3, fillBrush1, 100, 2 * rowHeight); 
            e.Graphics.DrawString("（計画名\u3000\u3000" + F1.Ippan[3] + "\u3000\u3000\u3000）", printFont5, fillBrush1, 230, 2 * rowHeight);
			// The bracketed code in the top-right corner is the page number within this report:
			// 12-2-1, 12-2-2 and 12-2-3 on the three pages.
			e.Graphics.DrawString("（ \u300012-2-1\u3000 )", printFont5, fillBrush1, 17 * columnWidth, 2 * rowHeight);

            // Maps a value in y001 to a printed y coordinate by scaling by 0.667 and rounding half
            // up. For y001 = 24: (1008 - 24) * 0.667 = 656.33, rounding gives 656, and 744 - 656 =
            // 88, so the section title sits at y 88.
            y001 = 24; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
            e.Graphics.DrawString("■2階剛心（Sx)", printFont5, fillBrush1, 77, y01);
            // For y001 = 32 the same mapping gives 744 - 651 = 93. The column headers sit at 93 +
            // 16, and data row j sits at 93 + (j + 1) * 16.
            y001 = 32; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
            e.Graphics.DrawString("通り", printFont2, fillBrush1, 77, y01 + 16);
            e.Graphics.DrawString("Ly", printFont2, fillBrush1, 143, y01 + 16);
            e.Graphics.DrawString("X", printFont2, fillBrush1, 198, y01 + 16);
            e.Graphics.DrawString("Ly･X", printFont2, fillBrush1, 253, y01 + 16);
            e.Graphics.DrawString("剛心X", printFont2, fillBrush1, 308, y01 + 16);

            int xx = 0; int xm;
            // Counts the positive cells in row 1 of Sx_2F over indexes 0 to 77. That count is then
            // used as the number of table rows, read from index 1 upward, and the last of those
            // rows is the one labelled 計.
            for (int i = 0; i <= 77; i++)
            {
                if (Sx_2F.c[1, i] > 0) { xx++; }
            }
            for (int i = 1; i <= xx - 1; i++)
            {
                // Row labels come from row 0 of the array. A stored value of 144 gives (144 - 72)
                // / 36 = 2 and prints "X2". Only rows 1 to xx - 1 get a label, because row xx is
                // the total.
                double xk = (Sx_2F.c[0, i] - 72) / 36;
                e.Graphics.DrawString("X" + xk.ToString(), printFont2, fillBrush1, 88, y01 + (i + 1) * 16);
            }
            if (xx >= 1) { e.Graphics.DrawString("計", printFont2, fillBrush1, 88, y01 + (xx + 1) * 16); }

            // Columns 1 to 4 of the array land at x = 33 + (i + 1) * 55, that is 143, 198, 253 and
            // 308. These match the Ly, X, Ly･X and 剛心X headers, and column 4 lines up under 剛心X on
            // every row, including the total.
            for (int i = 1; i <= 4; i++)
            {
                for (int j = 1; j <= xx; j++)
                {
                    e.Graphics.DrawString(Sx_2F.c[i, j].ToString(), printFont2, fillBrush1, 33 + (i + 1) * 55, y01 + (j + 1) * 16);
                }
            }

            y001 = 24; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
            e.Graphics.DrawString("■2階剛心（Sy)", printFont5, fillBrush1, 414, y01);
            y001 = 32; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
            e.Graphics.DrawString("通り", printFont2, fillBrush1, 414, y01 + 16);
            e.Graphics.DrawString("Lx", printFont2, fillBrush1, 480, y01 + 16);
            e.Graphics.DrawString("Y", printFont2, fillBrush1, 535, y01 + 16);
            e.Graphics.DrawString("Lx･Y", printFont2, fillBrush1, 590, y01 + 16);
            e.Graphics.DrawString("剛心Y", printFont2, fillBrush1, 645, y01 + 16);

            xm = 0;
            // The Sy table scans 110 cells, indexes 0 to 109, where the Sx table scans 78. The
            // same count-then-draw pattern follows, shifted to the right half of the page.
            for (int i = 0; i <= 109; i++)
            {
                if (Sy_2F.c[1, i] > 0) { xm++; }
            }
            for (int i = 1; i <= xm - 1; i++)
            {
                // Y labels count down from 1008. A stored value of 936 gives (1008 - 936) / 36 = 2
                // and prints "Y2".
                double xk = (1008 - Sy_2F.c[0, i]) / 36;
                e.Graphics.DrawString("Y" + xk.ToString(), printFont2, fillBrush1, 425, y01 + (i + 1) * 16);
            }
            if (xm >= 1) { e.Graphics.DrawString("計", printFont2, fillBrush1, 425, y01 + (xm + 1) * 16); }

            for (int i = 1; i <= 4; i++)
            {
                for (int j = 1; j <= xm; j++)
                {
                    // Right-hand columns sit at 370 + (i + 1) * 55, that is 480, 535, 590 and 645,
                    // under Lx, Y, Lx･Y and 剛心Y.
                    e.Graphics.DrawString(Sy_2F.c[i, j].ToString(), printFont2, fillBrush1, 370 + (i + 1) * 55, y01 + (j + 1) * 16);
                }
            }
}
//....TYPE0002_偏心余裕率...........................................................
//-----------------------------------------------------------------------------
        if(P_1==9 && P_2==2){

            e.Graphics.DrawString("杢基礎3.0", printFont1, fillBrush1, columnWidth, 0);
            e.Graphics.DrawString("計画名:"+F1.Ippan[3], printFont1, fillBrush1, 100, 0);
            DateTime dt2 = DateTime.Now;
            e.Graphics.DrawString(dt2.ToString(), printFont1, fillBrush1, 240, 0);

            e.Graphics.DrawString("偏心余裕率(2F)", printFont3, fillBrush1, 100, 2 * rowHeight); 
            e.Graphics.DrawString("（計画名\u3000\u3000" + F1.Ippan[3] + "\u3000\u3000\u3000）", printFont5, fillBrush1, 230, 2 * rowHeight);
			e.Graphics.DrawString("（ \u300012-2-2\u3000 )", printFont5, fillBrush1, 17 * columnWidth, 2 * rowHeight);

            y001 = 24; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
            e.Graphics.DrawString("■2階ねじり剛性（Jx)", printFont5, fillBrush1, 77, y01);
            y001 = 32; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
            e.Graphics.DrawString("通り", printFont2, fillBrush1, 77, y01 + 16);
            e.Graphics.DrawString("Lx", printFont2, fillBrush1, 143, y01 + 16);
            e.Graphics.DrawString("Yb", printFont2, fillBrush1, 198, y01 + 16);
            e.Graphics.DrawString("Lx･Yb^2", printFont2, fillBrush1, 253, y01 + 16);

            // Page two repeats the page-one layout. Here the left table (Jx_2F) is counted over
            // 110 cells and labelled with Y lines, and only three value columns are drawn,
            // matching the three headers after 通り.
            int xm = 0;
            for (int i = 0; i <= 109; i++)
            {
                if (Jx_2F.c[1, i] > 0) { xm++; }
            }
            for (int i = 1; i <= xm - 1; i++)
            {
                double xk = (1008 - Jx_2F.c[0, i]) / 36;
                e.Graphics.DrawString("Y" + xk.ToString(), printFont2, fillBrush1, 88, y01 + (i + 1) * 16);
            }
            if (xm >= 1) { e.Graphics.DrawString("計", printFont2, fillBrush1, 88, y01 + (xm + 1) * 16); }

            for (int i = 1; i <= 3; i++)
            {
                for (int j = 1; j <= xm; j++)
                {
                    e.Graphics.DrawString(Jx_2F.c[i, j].ToString(), printFont2, fillBrush1, 33 + (i + 1) * 55, y01 + (j + 1) * 16);
                }
            }

            y001 = 24; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
            e.Graphics.DrawString("■2階ねじり剛性（Jy)", printFont5, fillBrush1, 414, y01);
            y001 = 32; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
            e.Graphics.DrawString("通り", printFont2, fillBrush1, 414, y01 + 16);
            e.Graphics.DrawString("Ly", printFont2, fillBrush1, 480, y01 + 16);
            e.Graphics.DrawString("Xb", printFont2, fillBrush1, 535, y01 + 16);
            e.Graphics.DrawString("Ly･Xb^2", printFont2, fillBrush1, 590, y01 + 16);
            
            int xx = 0;
            // The right table (Jy_2F) is counted over 78 cells and labelled with X lines,
            // mirroring the left table on this page.
            for (int i = 0; i <= 77; i++)
            {
                if (Jy_2F.c[1, i] > 0) { xx++; }
            }
            for (int i = 1; i <= xx - 1; i++)
            {
                double xk = (Jy_2F.c[0, i] - 72) / 36;
                // Labels here are drawn at x 414, the x of the 通り header, and the three values go
                // to 480, 535 and 590.
                e.Graphics.DrawString("X" + xk.ToString(), printFont2, fillBrush1, 414, y01 + (i + 1) * 16);
            }
            if (xx >= 1) { e.Graphics.DrawString("計", printFont2, fillBrush1, 414, y01 + (xx + 1) * 16); }

            for (int i = 1; i <= 3; i++)
            {
                for (int j = 1; j <= xx; j++)
                {
                    e.Graphics.DrawString(Jy_2F.c[i, j].ToString(), printFont2, fillBrush1, 370 + (i + 1) * 55, y01 + (j + 1) * 16);
                }
            }
            
}
//....TYPE0003_偏心余裕率...........................................................
//-----------------------------------------------------------------------------
if(P_1==9 && P_2==3){
            e.Graphics.DrawString("杢基礎3.0", printFont1, fillBrush1, columnWidth, 0);
            e.Graphics.DrawString("計画名:"+F1.Ippan[3], printFont1, fillBrush1, 100, 0);
            DateTime dt3 = DateTime.Now;
            e.Graphics.DrawString(dt3.ToString(), printFont1, fillBrush1, 240, 0);

            e.Graphics.DrawString("偏心余裕率(2F)", printFont3, fillBrush1, 100, 2 * rowHeight); 
            e.Graphics.DrawString("（計画名\u3000\u3000" + F1.Ippan[3] + "\u3000\u3000\u3000）", printFont5, fillBrush1, 230, 2 * rowHeight);
			e.Graphics.DrawString("（ \u300012-2-3\u3000 )", printFont5, fillBrush1, 17 * columnWidth, 2 * rowHeight);

            y001 = 24; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
            e.Graphics.DrawString("■2階重心（Gx)", printFont5, fillBrush1, 77, y01);
            y001 = 32; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
            e.Graphics.DrawString("No", printFont2, fillBrush1, 77, y01 + 16);
            e.Graphics.DrawString("重係", printFont2, fillBrush1, 77 + 44 * 1, y01 + 16);
            e.Graphics.DrawString("面積", printFont2, fillBrush1, 77 + 44 * 2, y01 + 16);
            e.Graphics.DrawString("面･係", printFont2, fillBrush1, 77 + 44 * 3, y01 + 16);
            e.Graphics.DrawString("図心", printFont2, fillBrush1, 77 + 44 * 4, y01 + 16);
            e.Graphics.DrawString("面係X", printFont2, fillBrush1, 77 + 44 * 5, y01 + 16);
            e.Graphics.DrawString("重心(Gx)", printFont2, fillBrush1, 77 + 44 * 6, y01 + 16);
            
            int xx  = 0;
            // The Gx row count tests row 3 of the array, not row 1. Row 3 is the column drawn
            // under the 面･係 header, so only entries with a positive value there add a table row.
            for (int i = 0; i <= 81; i++)
            {
                if (Gx_2F.c[3, i] > 0) { xx++; }
            }

            // Six value columns sit at x = 33 + (i + 1) * 44, that is 121 to 341. They line up
            // with the six headers that follow No.
            for (int i = 1; i <= 6; i++)
            {
                for (int j = 1; j <= xx; j++)
                {
                    e.Graphics.DrawString(Gx_2F.c[i, j].ToString(), printFont2, fillBrush1, 33 + (i + 1) * 44, y01 + (j + 1) * 16);
                }
            }
            int xf, xt, xb, xs;
            // There is one running counter per floor code 1 to 4 from row 0 of the array. They are
            // reset before the Gy table so each table numbers its entries from 1.
            xf = 0; xt = 0; xb = 0; xs = 0;
            for (int i = 0; i <= xx-1; i++)
            {
            if (Gx_2F.c[0, i] == 1) { xf++; e.Graphics.DrawString("1F-" + xf.ToString(), printFont2, fillBrush1, 77, y01 + (i + 1) * 16); }
            if (Gx_2F.c[0, i] == 2) { xt++; e.Graphics.DrawString("2F-" + xt.ToString(), printFont2, fillBrush1, 77, y01 + (i + 1) * 16); }
            if (Gx_2F.c[0, i] == 3) { xb++; e.Graphics.DrawString("3F-" + xb.ToString(), printFont2, fillBrush1, 77, y01 + (i + 1) * 16); }
            if (Gx_2F.c[0, i] == 4) { xs++; e.Graphics.DrawString("4F-" + xs.ToString(), printFont2, fillBrush1, 77, y01 + (i + 1) * 16); }
            }
            e.Graphics.DrawString("計", printFont2, fillBrush1, 77, y01 + (xx + 1) * 16);

            y001 = 24; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
            e.Graphics.DrawString("■2階重心（Gy)", printFont5, fillBrush1, 414, y01);
            y001 = 32; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
            e.Graphics.DrawString("No", printFont2, fillBrush1, 414, y01 + 16);
            e.Graphics.DrawString("重係", printFont2, fillBrush1, 414 + 44 * 1, y01 + 16);
            e.Graphics.DrawString("面積", printFont2, fillBrush1, 414 + 44 * 2, y01 + 16);
            e.Graphics.DrawString("面･係", printFont2, fillBrush1, 414 + 44 * 3, y01 + 16);
            e.Graphics.DrawString("図心", printFont2, fillBrush1, 414 + 44 * 4, y01 + 16);
            e.Graphics.DrawString("面係Y", printFont2, fillBrush1, 414 + 44 * 5, y01 + 16);
            e.Graphics.DrawString("重心(Gy)", printFont2, fillBrush1, 414 + 44 * 6, y01 + 16);
            
            int xy  = 0;
            for (int i = 0; i <= 81; i++)
            {
                if (Gy_2F.c[3, i] > 0) { xy++; }
            }

            for (int i = 1; i <= 6; i++)
            {
                for (int j = 1; j <= xy; j++)
                {
                    e.Graphics.DrawString(Gy_2F.c[i, j].ToString(), printFont2, fillBrush1, 370 + (i + 1) * 44, y01 + (j + 1) * 16);
                }
            }
            xf = 0; xt = 0; xb = 0; xs = 0;
            // For Gy, each row 1 to xy is labelled by its floor code, numbered separately per
            // code. Codes 1, 1, 2 print "1F-1", "1F-2", "2F-1", and a code outside 1 to 4 leaves
            // that label cell empty.
            for (int i = 1; i <= xy; i++)
            {
            if (Gy_2F.c[0, i] == 1) { xf++; e.Graphics.DrawString("1F-" + xf.ToString(), printFont2, fillBrush1, 414, y01 + (i + 1) * 16); }
            if (Gy_2F.c[0, i] == 2) { xt++; e.Graphics.DrawString("2F-" + xt.ToString(), printFont2, fillBrush1, 414, y01 + (i + 1) * 16); }
            if (Gy_2F.c[0, i] == 3) { xb++; e.Graphics.DrawString("3F-" + xb.ToString(), printFont2, fillBrush1, 414, y01 + (i + 1) * 16); }
            if (Gy_2F.c[0, i] == 4) { xs++; e.Graphics.DrawString("4F-" + xs.ToString(), printFont2, fillBrush1, 414, y01 + (i + 1) * 16); }
            }
            e.Graphics.DrawString("計", printFont2, fillBrush1, 414, y01 + (xy + 1) * 16);

            // The summary block starts below the longer of the two centroid tables. With xx = 5
            // and xy = 7, kk = 32 + 7 * 16 + 240 = 384, which maps to a title y of 744 - 416 =
            // 328.
            kk = 0; 
            if(xx >= xy) kk = 32 +xx*16+ 240;
            if(xx < xy) kk = 32 + xy*16+ 240;

            y001 = kk; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
            e.Graphics.DrawString("■2階偏心率（Rex)", printFont5, fillBrush1, 77, y01);
            // Adding 8 moves the header row down a little. kk = 392 maps to y01 = 333, so the
            // headers print at 349 and the values at 365.
            kk = kk + 8;

            y001 = kk; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
            e.Graphics.DrawString("ex", printFont2, fillBrush1, 77, y01 + 16);
            e.Graphics.DrawString("Jx+Jy", printFont2, fillBrush1, 77 + 44 * 1, y01 + 16);
            e.Graphics.DrawString("rex", printFont2, fillBrush1, 77 + 44 * 2, y01 + 16);
            e.Graphics.DrawString("Rex", printFont2, fillBrush1, 77 + 44 * 3, y01 + 16);
            e.Graphics.DrawString("0.15以下か", printFont2, fillBrush1, 77 + 44 * 4, y01 + 16);

            // Truncates ex_2F toward zero to four decimals, so 0.123456 becomes 1234.56, then
            // 1234, then 0.1234. The result is written back into pp, so anything that reads
            // pp.ex_2F after this page sees the cut value. Printing again leaves it unchanged.
            double xg = pp.ex_2F;
            double xh = xg * 10000;
            int xk1 = (int)(xh);
            pp.ex_2F = xk1 / 10000.0;
            e.Graphics.DrawString(pp.ex_2F.ToString(), printFont2, fillBrush1, 77, y01 + 32);
            // The Jx+Jy column is added up here at print time from pp.jx_2F and pp.jy_2F, not read
            // from a stored total.
            e.Graphics.DrawString((pp.jx_2F + pp.jy_2F).ToString(), printFont2, fillBrush1, 77 + 44 * 1, y01 + 32);
            e.Graphics.DrawString(pp.rex_2F.ToString(), printFont2, fillBrush1, 77 + 44 * 2, y01 + 32);
            e.Graphics.DrawString(pp.RRex_2F.ToString(), printFont2, fillBrush1, 77 + 44 * 3, y01 + 32);
            // The OK/NG verdict under "0.15以下か" is taken from pp.Yoyu_x2F with a threshold of 1.
            // It is not recomputed from the Rex value shown beside it.
            if(pp.Yoyu_x2F >= 1) e.Graphics.DrawString("OK", printFont2, fillBrush1, 77 + 44 * 4, y01+32);
            else                 e.Graphics.DrawString("NG", printFont2, fillBrush1, 77 + 44 * 4, y01+32);

            // kk was moved on by 8 above, so it is recomputed the same way. This starts the Rey
            // block at the same height as the Rex block on the right half of the page.
            kk = 0; 
            if(xx >= xy) kk = 32 +xx*16+ 240;
            if(xx < xy) kk = 32 + xy*16+ 240;

            y001 = kk; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
            e.Graphics.DrawString("■2階偏心率（Rey)", printFont5, fillBrush1, 414, y01);
            kk = kk + 8;

            y001 = kk; y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
            e.Graphics.DrawString("ey", printFont2, fillBrush1, 414, y01 + 16);
            e.Graphics.DrawString("Jx+Jy", printFont2, fillBrush1, 414 + 44 * 1, y01 + 16);
            e.Graphics.DrawString("rey", printFont2, fillBrush1, 414 + 44 * 2, y01 + 16);
            e.Graphics.DrawString("Rey", printFont2, fillBrush1, 414 + 44 * 3, y01 + 16);
            e.Graphics.DrawString("0.15以下か", printFont2, fillBrush1, 414 + 44 * 4, y01 + 16);

            // Same four-decimal truncation toward zero as for ex, and it also overwrites pp.ey_2F.
            double x1 = pp.ey_2F;
            double x2 = x1 * 10000;
            int x3 = (int)(x2);
            pp.ey_2F = x3 / 10000.0;
            e.Graphics.DrawString(pp.ey_2F.ToString(), printFont2, fillBrush1, 414, y01 + 32);
            e.Graphics.DrawString((pp.jx_2F + pp.jy_2F).ToString(), printFont2, fillBrush1, 414 + 44 * 1, y01 + 32);
            e.Graphics.DrawString(pp.rey_2F.ToString(), printFont2, fillBrush1, 414 + 44 * 2, y01 + 32);
            e.Graphics.DrawString(pp.RRey_2F.ToString(), printFont2, fillBrush1, 414 + 44 * 3, y01 + 32);
            // As on the left, the verdict comes from pp.Yoyu_y2F being at least 1.
            if(pp.Yoyu_y2F >= 1) e.Graphics.DrawString("OK", printFont2, fillBrush1, 414 + 44 * 4, y01+32);
            else                 e.Graphics.DrawString("NG", printFont2, fillBrush1, 414 + 44 * 4, y01+32);

}        
//====================================================================
	        if(P_1==9 && P_2==3){
                e.HasMorePages=false;
            }
	        if(P_1==9 && P_2==2){
                e.HasMorePages=true; P_2=3; }
	        if(P_1==9 && P_2==0){
                e.HasMorePages=true; P_2=2; }

        }


    }
}
