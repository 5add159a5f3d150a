namespace Cyvovex
{
    using System;
    using System.Windows.Forms;

    public partial class Form3_Tai_1 : Form
    {
        /// <summary>
        /// Appends a message to textBox7 for each required selection still at "0" and sets err_T to
        /// 0. The two checks are independent, so both messages can be added in one call.
        /// </summary>
        public void Tai_Ippan_Check()
        {
            if (F1.Ippan[87] == "0")
            {
                textBox7.Text = textBox7.Text + "地盤種の選択を忘れています\r\n";
                // err_T is only ever set to 0 here, never back, so resetting it is left to the
                // caller.
                err_T = 0;
            }
            if (F1.Ippan[41] == "0")
            {
                textBox7.Text = textBox7.Text + "地表面粗度区分の選択を忘れています\r\n";
                err_T = 0;
            }
        }

        /// <summary>
        /// Rebuilds Lx_kei_1F from x1F_Taiyoso. For each row with a positive column 5 it writes
        /// column 109 (copied from column 2), column 110 (span times a grid factor) and column 111
        /// (column 5 divided by 10). Lx_Goukei_1F is cleared but not filled here.
        /// </summary>
        public void Lx_Keisan_1F()
        {
            int row = 0;
            int col = 0;
            int idx = 0;
            // The clearing must run before the loop below because column 110 is updated with +=.
            // Without it, a repeated call would add onto the previous result. Column 0 is never
            // cleared.
            while (idx <= 108)
            {
                col = 1;
                while (col <= 112)
                {
                    Lx_kei_1F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            // Only columns 1 to 112 of rows 0 to 2 are reset.
            idx = 0;
            while (idx <= 2)
            {
                col = 1;
                while (col <= 112)
                {
                    Lx_Goukei_1F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            // Rows whose column 5 is zero or negative are skipped and stay all zero.
            for (row = 0; row <= 108; row++)
            {
                if (x1F_Taiyoso.c[row, 5] > 0.0)
                {
                    this.x01 = x1F_Taiyoso.c[row, 1];
                    this.x02 = x1F_Taiyoso.c[row, 3];
                    Lx_kei_1F.c[row, 109] = x1F_Taiyoso.c[row, 2];
                    // If column 3 is not positive, column 110 stays 0 even though columns 109 and
                    // 111 are filled.
                    if (this.x02 > 0)
                    {
                        // Each factor equals Flag.Grid_1 / 500 (910 gives 1.82, 1220 gives 2.44),
                        // so column 110 = (x02 - x01) * Grid_1 / 36000. With 910, x01 = 0 and x02
                        // = 36, that is 36 * 1.82 / 72 = 0.91. Any other Grid_1 value leaves
                        // column 110 at 0.
                        if (Flag.Grid_1 == 910)
                        {
                            // At most one branch matches, so the += adds once onto the cleared 0.
                            Lx_kei_1F.c[row, 110] += (double)((this.x02 - this.x01) * 1.82) / 72.0;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            Lx_kei_1F.c[row, 110] += (this.x02 - this.x01) * 2 / 72.0;
                        }
                        if (Flag.Grid_1 == 1080)
                        {
                            Lx_kei_1F.c[row, 110] += (double)((this.x02 - this.x01) * 2.16) / 72.0;
                        }
                        if (Flag.Grid_1 == 1220)
                        {
                            Lx_kei_1F.c[row, 110] += (double)((this.x02 - this.x01) * 2.44) / 72.0;
                        }
                    }
                    // A column 5 value of 25 is stored as 2.5.
                    Lx_kei_1F.c[row, 111] = x1F_Taiyoso.c[row, 5] / 10.0;
                }
            }
        }

        /// <summary>
        /// Same as Lx_Keisan_1F, for x2F_Taiyoso into Lx_kei_2F and Lx_Goukei_2F.
        /// </summary>
        public void Lx_Keisan_2F()
        {
            int row = 0;
            int col = 0;
            int idx = 0;
            while (idx <= 108)
            {
                col = 1;
                while (col <= 112)
                {
                    Lx_kei_2F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            idx = 0;
            while (idx <= 2)
            {
                col = 1;
                while (col <= 112)
                {
                    Lx_Goukei_2F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            for (row = 0; row <= 108; row++)
            {
                if (x2F_Taiyoso.c[row, 5] > 0.0)
                {
                    this.x01 = x2F_Taiyoso.c[row, 1];
                    this.x02 = x2F_Taiyoso.c[row, 3];
                    Lx_kei_2F.c[row, 109] = x2F_Taiyoso.c[row, 2];
                    if (this.x02 > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            Lx_kei_2F.c[row, 110] += (double)((this.x02 - this.x01) * 1.82) / 72.0;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            Lx_kei_2F.c[row, 110] += (this.x02 - this.x01) * 2 / 72.0;
                        }
                        if (Flag.Grid_1 == 1080)
                        {
                            Lx_kei_2F.c[row, 110] += (double)((this.x02 - this.x01) * 2.16) / 72.0;
                        }
                        if (Flag.Grid_1 == 1220)
                        {
                            Lx_kei_2F.c[row, 110] += (double)((this.x02 - this.x01) * 2.44) / 72.0;
                        }
                    }
                    Lx_kei_2F.c[row, 111] = x2F_Taiyoso.c[row, 5] / 10.0;
                }
            }
        }

        /// <summary>
        /// Same as Lx_Keisan_1F, for x3F_Taiyoso into Lx_kei_3F and Lx_Goukei_3F.
        /// </summary>
        public void Lx_Keisan_3F()
        {
            int row = 0;
            int col = 0;
            int idx = 0;
            while (idx <= 108)
            {
                col = 1;
                while (col <= 112)
                {
                    Lx_kei_3F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            idx = 0;
            while (idx <= 2)
            {
                col = 1;
                while (col <= 112)
                {
                    Lx_Goukei_3F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            for (row = 0; row <= 108; row++)
            {
                if (x3F_Taiyoso.c[row, 5] > 0.0)
                {
                    this.x01 = x3F_Taiyoso.c[row, 1];
                    this.x02 = x3F_Taiyoso.c[row, 3];
                    Lx_kei_3F.c[row, 109] = x3F_Taiyoso.c[row, 2];
                    if (this.x02 > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            Lx_kei_3F.c[row, 110] += (double)((this.x02 - this.x01) * 1.82) / 72.0;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            Lx_kei_3F.c[row, 110] += (this.x02 - this.x01) * 2 / 72.0;
                        }
                        if (Flag.Grid_1 == 1080)
                        {
                            Lx_kei_3F.c[row, 110] += (double)((this.x02 - this.x01) * 2.16) / 72.0;
                        }
                        if (Flag.Grid_1 == 1220)
                        {
                            Lx_kei_3F.c[row, 110] += (double)((this.x02 - this.x01) * 2.44) / 72.0;
                        }
                    }
                    Lx_kei_3F.c[row, 111] = x3F_Taiyoso.c[row, 5] / 10.0;
                }
            }
        }

        /// <summary>
        /// Same as Lx_Keisan_1F, for x4F_Taiyoso into Lx_kei_4F and Lx_Goukei_4F.
        /// </summary>
        public void Lx_Keisan_4F()
        {
            int row = 0;
            int col = 0;
            int idx = 0;
            while (idx <= 108)
            {
                col = 1;
                while (col <= 112)
                {
                    Lx_kei_4F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            idx = 0;
            while (idx <= 2)
            {
                col = 1;
                while (col <= 112)
                {
                    Lx_Goukei_4F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            for (row = 0; row <= 108; row++)
            {
                if (x4F_Taiyoso.c[row, 5] > 0.0)
                {
                    this.x01 = x4F_Taiyoso.c[row, 1];
                    this.x02 = x4F_Taiyoso.c[row, 3];
                    Lx_kei_4F.c[row, 109] = x4F_Taiyoso.c[row, 2];
                    if (this.x02 > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            Lx_kei_4F.c[row, 110] += (double)((this.x02 - this.x01) * 1.82) / 72.0;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            Lx_kei_4F.c[row, 110] += (this.x02 - this.x01) * 2 / 72.0;
                        }
                        if (Flag.Grid_1 == 1080)
                        {
                            Lx_kei_4F.c[row, 110] += (double)((this.x02 - this.x01) * 2.16) / 72.0;
                        }
                        if (Flag.Grid_1 == 1220)
                        {
                            Lx_kei_4F.c[row, 110] += (double)((this.x02 - this.x01) * 2.44) / 72.0;
                        }
                    }
                    Lx_kei_4F.c[row, 111] = x4F_Taiyoso.c[row, 5] / 10.0;
                }
            }
        }

        /// <summary>
        /// Y-direction counterpart of Lx_Keisan_1F over rows 0 to 76, writing columns 77 to 79 of
        /// Ly_kei_1F. It differs in three ways. It reads columns 2 and 4 for the span. It subtracts
        /// the second value from the first (y01 - y02). It truncates column 78 to two decimals,
        /// which the Lx methods do not.
        /// </summary>
        public void Ly_Keisan_1F()
        {
            int row = 0;
            int col = 0;
            int idx = 0;
            while (idx <= 76)
            {
                col = 1;
                while (col <= 80)
                {
                    Ly_kei_1F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            idx = 0;
            while (idx <= 2)
            {
                col = 1;
                while (col <= 80)
                {
                    Ly_Goukei_1F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            for (row = 0; row <= 76; row++)
            {
                if (y1F_Taiyoso.c[row, 5] > 0.0)
                {
                    // Source columns are swapped relative to Lx: column 2 and column 4 give the
                    // span, and column 1 is copied out.
                    this.y01 = y1F_Taiyoso.c[row, 2];
                    this.y02 = y1F_Taiyoso.c[row, 4];
                    Ly_kei_1F.c[row, 77] = y1F_Taiyoso.c[row, 1];
                    // The span is y01 - y02, so a row with y02 above y01 gives a negative column
                    // 78.
                    if (this.y02 > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            Ly_kei_1F.c[row, 78] += (double)((this.y01 - this.y02) * 1.82) / 72.0;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            Ly_kei_1F.c[row, 78] += (this.y01 - this.y02) * 2 / 72.0;
                        }
                        if (Flag.Grid_1 == 1080)
                        {
                            Ly_kei_1F.c[row, 78] += (double)((this.y01 - this.y02) * 2.16) / 72.0;
                        }
                        if (Flag.Grid_1 == 1220)
                        {
                            Ly_kei_1F.c[row, 78] += (double)((this.y01 - this.y02) * 2.44) / 72.0;
                        }
                    }
                    // Cuts column 78 to hundredths; the + 0.05 (in hundredths) absorbs floating
                    // error just below a whole hundredth. With 910 and a span of 10, the value is
                    // 0.25277…, giving Floor(25.277… + 0.05) = 25, so 0.25. A value computed as
                    // 0.90999999 becomes 0.91 instead of 0.90. Negative values move away from
                    // zero.
                    Ly_kei_1F.c[row, 78] = Math.Floor((double)((Ly_kei_1F.c[row, 78] * 100.0) + 0.05)) / 100.0;
                    Ly_kei_1F.c[row, 79] = y1F_Taiyoso.c[row, 5] / 10.0;
                }
            }
        }

        /// <summary>
        /// Same as Ly_Keisan_1F, for y2F_Taiyoso into Ly_kei_2F and Ly_Goukei_2F.
        /// </summary>
        public void Ly_Keisan_2F()
        {
            int row = 0;
            int col = 0;
            int idx = 0;
            while (idx <= 76)
            {
                col = 1;
                while (col <= 80)
                {
                    Ly_kei_2F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            idx = 0;
            while (idx <= 2)
            {
                col = 1;
                while (col <= 80)
                {
                    Ly_Goukei_2F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            for (row = 0; row <= 76; row++)
            {
                if (y2F_Taiyoso.c[row, 5] > 0.0)
                {
                    this.y01 = y2F_Taiyoso.c[row, 2];
                    this.y02 = y2F_Taiyoso.c[row, 4];
                    Ly_kei_2F.c[row, 77] = y2F_Taiyoso.c[row, 1];
                    if (this.y02 > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            Ly_kei_2F.c[row, 78] += (double)((this.y01 - this.y02) * 1.82) / 72.0;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            Ly_kei_2F.c[row, 78] += (this.y01 - this.y02) * 2 / 72.0;
                        }
                        if (Flag.Grid_1 == 1080)
                        {
                            Ly_kei_2F.c[row, 78] += (double)((this.y01 - this.y02) * 2.16) / 72.0;
                        }
                        if (Flag.Grid_1 == 1220)
                        {
                            Ly_kei_2F.c[row, 78] += (double)((this.y01 - this.y02) * 2.44) / 72.0;
                        }
                    }
                    Ly_kei_2F.c[row, 78] = Math.Floor((double)((Ly_kei_2F.c[row, 78] * 100.0) + 0.05)) / 100.0;
                    Ly_kei_2F.c[row, 79] = y2F_Taiyoso.c[row, 5] / 10.0;
                }
            }
        }

        /// <summary>
        /// Same as Ly_Keisan_1F, for y3F_Taiyoso into Ly_kei_3F and Ly_Goukei_3F.
        /// </summary>
        public void Ly_Keisan_3F()
        {
            int row = 0;
            int col = 0;
            int idx = 0;
            while (idx <= 76)
            {
                col = 1;
                while (col <= 80)
                {
                    Ly_kei_3F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            idx = 0;
            while (idx <= 2)
            {
                col = 1;
                while (col <= 80)
                {
                    Ly_Goukei_3F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            for (row = 0; row <= 76; row++)
            {
                if (y3F_Taiyoso.c[row, 5] > 0.0)
                {
                    this.y01 = y3F_Taiyoso.c[row, 2];
                    this.y02 = y3F_Taiyoso.c[row, 4];
                    Ly_kei_3F.c[row, 77] = y3F_Taiyoso.c[row, 1];
                    if (this.y02 > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            Ly_kei_3F.c[row, 78] += (double)((this.y01 - this.y02) * 1.82) / 72.0;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            Ly_kei_3F.c[row, 78] += (this.y01 - this.y02) * 2 / 72.0;
                        }
                        if (Flag.Grid_1 == 1080)
                        {
                            Ly_kei_3F.c[row, 78] += (double)((this.y01 - this.y02) * 2.16) / 72.0;
                        }
                        if (Flag.Grid_1 == 1220)
                        {
                            Ly_kei_3F.c[row, 78] += (double)((this.y01 - this.y02) * 2.44) / 72.0;
                        }
                    }
                    Ly_kei_3F.c[row, 78] = Math.Floor((double)((Ly_kei_3F.c[row, 78] * 100.0) + 0.05)) / 100.0;
                    Ly_kei_3F.c[row, 79] = y3F_Taiyoso.c[row, 5] / 10.0;
                }
            }
        }

        /// <summary>
        /// Same as Ly_Keisan_1F, for y4F_Taiyoso into Ly_kei_4F and Ly_Goukei_4F.
        /// </summary>
        public void Ly_Keisan_4F()
        {
            int row = 0;
            int col = 0;
            int idx = 0;
            while (idx <= 76)
            {
                col = 1;
                while (col <= 80)
                {
                    Ly_kei_4F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            idx = 0;
            while (idx <= 2)
            {
                col = 1;
                while (col <= 80)
                {
                    Ly_Goukei_4F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            for (row = 0; row <= 76; row++)
            {
                if (y4F_Taiyoso.c[row, 5] > 0.0)
                {
                    this.y01 = y4F_Taiyoso.c[row, 2];
                    this.y02 = y4F_Taiyoso.c[row, 4];
                    Ly_kei_4F.c[row, 77] = y4F_Taiyoso.c[row, 1];
                    if (this.y02 > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            Ly_kei_4F.c[row, 78] += (double)((this.y01 - this.y02) * 1.82) / 72.0;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            Ly_kei_4F.c[row, 78] += (this.y01 - this.y02) * 2 / 72.0;
                        }
                        if (Flag.Grid_1 == 1080)
                        {
                            Ly_kei_4F.c[row, 78] += (double)((this.y01 - this.y02) * 2.16) / 72.0;
                        }
                        if (Flag.Grid_1 == 1220)
                        {
                            Ly_kei_4F.c[row, 78] += (double)((this.y01 - this.y02) * 2.44) / 72.0;
                        }
                    }
                    Ly_kei_4F.c[row, 78] = Math.Floor((double)((Ly_kei_4F.c[row, 78] * 100.0) + 0.05)) / 100.0;
                    Ly_kei_4F.c[row, 79] = y4F_Taiyoso.c[row, 5] / 10.0;
                }
            }
        }
    }
}
