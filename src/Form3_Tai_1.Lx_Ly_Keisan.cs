namespace Cyvovex
{
    using System;
    using System.Windows.Forms;

    public partial class Form3_Tai_1 : Form
    {
        public void Tai_Ippan_Check()
        {
            if (F1.Ippan[0x57] == "0")
            {
                textBox7.Text = textBox7.Text + "地盤種の選択を忘れています\r\n";
                err_T = 0;
            }
            if (F1.Ippan[0x29] == "0")
            {
                textBox7.Text = textBox7.Text + "地表面粗度区分の選択を忘れています\r\n";
                err_T = 0;
            }
        }

        public void Lx_Keisan_1F()
        {
            int row = 0;
            int col = 0;
            int idx = 0;
            while (idx <= 0x6c)
            {
                col = 1;
                while (col <= 0x70)
                {
                    Lx_kei_1F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            idx = 0;
            while (idx <= 2)
            {
                col = 1;
                while (col <= 0x70)
                {
                    Lx_Goukei_1F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            for (row = 0; row <= 0x6c; row++)
            {
                if (x1F_Taiyoso.c[row, 5] > 0.0)
                {
                    this.x01 = x1F_Taiyoso.c[row, 1];
                    this.x02 = x1F_Taiyoso.c[row, 3];
                    Lx_kei_1F.c[row, 0x6d] = x1F_Taiyoso.c[row, 2];
                    if (this.x02 > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            Lx_kei_1F.c[row, 110] += (double)((this.x02 - this.x01) * 1.82) / 72.0;
                        }
                        if (Flag.Grid_1 == 0x3e8)
                        {
                            Lx_kei_1F.c[row, 110] += (this.x02 - this.x01) * 2 / 72.0;
                        }
                        if (Flag.Grid_1 == 0x438)
                        {
                            Lx_kei_1F.c[row, 110] += (double)((this.x02 - this.x01) * 2.16) / 72.0;
                        }
                        if (Flag.Grid_1 == 0x4c4)
                        {
                            Lx_kei_1F.c[row, 110] += (double)((this.x02 - this.x01) * 2.44) / 72.0;
                        }
                    }
                    Lx_kei_1F.c[row, 0x6f] = x1F_Taiyoso.c[row, 5] / 10.0;
                }
            }
        }

        public void Lx_Keisan_2F()
        {
            int row = 0;
            int col = 0;
            int idx = 0;
            while (idx <= 0x6c)
            {
                col = 1;
                while (col <= 0x70)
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
                while (col <= 0x70)
                {
                    Lx_Goukei_2F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            for (row = 0; row <= 0x6c; row++)
            {
                if (x2F_Taiyoso.c[row, 5] > 0.0)
                {
                    this.x01 = x2F_Taiyoso.c[row, 1];
                    this.x02 = x2F_Taiyoso.c[row, 3];
                    Lx_kei_2F.c[row, 0x6d] = x2F_Taiyoso.c[row, 2];
                    if (this.x02 > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            Lx_kei_2F.c[row, 110] += (double)((this.x02 - this.x01) * 1.82) / 72.0;
                        }
                        if (Flag.Grid_1 == 0x3e8)
                        {
                            Lx_kei_2F.c[row, 110] += (this.x02 - this.x01) * 2 / 72.0;
                        }
                        if (Flag.Grid_1 == 0x438)
                        {
                            Lx_kei_2F.c[row, 110] += (double)((this.x02 - this.x01) * 2.16) / 72.0;
                        }
                        if (Flag.Grid_1 == 0x4c4)
                        {
                            Lx_kei_2F.c[row, 110] += (double)((this.x02 - this.x01) * 2.44) / 72.0;
                        }
                    }
                    Lx_kei_2F.c[row, 0x6f] = x2F_Taiyoso.c[row, 5] / 10.0;
                }
            }
        }

        public void Lx_Keisan_3F()
        {
            int row = 0;
            int col = 0;
            int idx = 0;
            while (idx <= 0x6c)
            {
                col = 1;
                while (col <= 0x70)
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
                while (col <= 0x70)
                {
                    Lx_Goukei_3F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            for (row = 0; row <= 0x6c; row++)
            {
                if (x3F_Taiyoso.c[row, 5] > 0.0)
                {
                    this.x01 = x3F_Taiyoso.c[row, 1];
                    this.x02 = x3F_Taiyoso.c[row, 3];
                    Lx_kei_3F.c[row, 0x6d] = x3F_Taiyoso.c[row, 2];
                    if (this.x02 > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            Lx_kei_3F.c[row, 110] += (double)((this.x02 - this.x01) * 1.82) / 72.0;
                        }
                        if (Flag.Grid_1 == 0x3e8)
                        {
                            Lx_kei_3F.c[row, 110] += (this.x02 - this.x01) * 2 / 72.0;
                        }
                        if (Flag.Grid_1 == 0x438)
                        {
                            Lx_kei_3F.c[row, 110] += (double)((this.x02 - this.x01) * 2.16) / 72.0;
                        }
                        if (Flag.Grid_1 == 0x4c4)
                        {
                            Lx_kei_3F.c[row, 110] += (double)((this.x02 - this.x01) * 2.44) / 72.0;
                        }
                    }
                    Lx_kei_3F.c[row, 0x6f] = x3F_Taiyoso.c[row, 5] / 10.0;
                }
            }
        }

        public void Lx_Keisan_4F()
        {
            int row = 0;
            int col = 0;
            int idx = 0;
            while (idx <= 0x6c)
            {
                col = 1;
                while (col <= 0x70)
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
                while (col <= 0x70)
                {
                    Lx_Goukei_4F.c[idx, col] = 0.0;
                    col++;
                }
                idx++;
            }
            for (row = 0; row <= 0x6c; row++)
            {
                if (x4F_Taiyoso.c[row, 5] > 0.0)
                {
                    this.x01 = x4F_Taiyoso.c[row, 1];
                    this.x02 = x4F_Taiyoso.c[row, 3];
                    Lx_kei_4F.c[row, 0x6d] = x4F_Taiyoso.c[row, 2];
                    if (this.x02 > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            Lx_kei_4F.c[row, 110] += (double)((this.x02 - this.x01) * 1.82) / 72.0;
                        }
                        if (Flag.Grid_1 == 0x3e8)
                        {
                            Lx_kei_4F.c[row, 110] += (this.x02 - this.x01) * 2 / 72.0;
                        }
                        if (Flag.Grid_1 == 0x438)
                        {
                            Lx_kei_4F.c[row, 110] += (double)((this.x02 - this.x01) * 2.16) / 72.0;
                        }
                        if (Flag.Grid_1 == 0x4c4)
                        {
                            Lx_kei_4F.c[row, 110] += (double)((this.x02 - this.x01) * 2.44) / 72.0;
                        }
                    }
                    Lx_kei_4F.c[row, 0x6f] = x4F_Taiyoso.c[row, 5] / 10.0;
                }
            }
        }

        public void Ly_Keisan_1F()
        {
            int row = 0;
            int col = 0;
            int idx = 0;
            while (idx <= 0x4c)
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
            for (row = 0; row <= 0x4c; row++)
            {
                if (y1F_Taiyoso.c[row, 5] > 0.0)
                {
                    this.y01 = y1F_Taiyoso.c[row, 2];
                    this.y02 = y1F_Taiyoso.c[row, 4];
                    Ly_kei_1F.c[row, 0x4d] = y1F_Taiyoso.c[row, 1];
                    if (this.y02 > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            Ly_kei_1F.c[row, 0x4e] += (double)((this.y01 - this.y02) * 1.82) / 72.0;
                        }
                        if (Flag.Grid_1 == 0x3e8)
                        {
                            Ly_kei_1F.c[row, 0x4e] += (this.y01 - this.y02) * 2 / 72.0;
                        }
                        if (Flag.Grid_1 == 0x438)
                        {
                            Ly_kei_1F.c[row, 0x4e] += (double)((this.y01 - this.y02) * 2.16) / 72.0;
                        }
                        if (Flag.Grid_1 == 0x4c4)
                        {
                            Ly_kei_1F.c[row, 0x4e] += (double)((this.y01 - this.y02) * 2.44) / 72.0;
                        }
                    }
                    Ly_kei_1F.c[row, 0x4e] = Math.Floor((double)((Ly_kei_1F.c[row, 0x4e] * 100.0) + 0.05)) / 100.0;
                    Ly_kei_1F.c[row, 0x4f] = y1F_Taiyoso.c[row, 5] / 10.0;
                }
            }
        }

        public void Ly_Keisan_2F()
        {
            int row = 0;
            int col = 0;
            int idx = 0;
            while (idx <= 0x4c)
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
            for (row = 0; row <= 0x4c; row++)
            {
                if (y2F_Taiyoso.c[row, 5] > 0.0)
                {
                    this.y01 = y2F_Taiyoso.c[row, 2];
                    this.y02 = y2F_Taiyoso.c[row, 4];
                    Ly_kei_2F.c[row, 0x4d] = y2F_Taiyoso.c[row, 1];
                    if (this.y02 > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            Ly_kei_2F.c[row, 0x4e] += (double)((this.y01 - this.y02) * 1.82) / 72.0;
                        }
                        if (Flag.Grid_1 == 0x3e8)
                        {
                            Ly_kei_2F.c[row, 0x4e] += (this.y01 - this.y02) * 2 / 72.0;
                        }
                        if (Flag.Grid_1 == 0x438)
                        {
                            Ly_kei_2F.c[row, 0x4e] += (double)((this.y01 - this.y02) * 2.16) / 72.0;
                        }
                        if (Flag.Grid_1 == 0x4c4)
                        {
                            Ly_kei_2F.c[row, 0x4e] += (double)((this.y01 - this.y02) * 2.44) / 72.0;
                        }
                    }
                    Ly_kei_2F.c[row, 0x4e] = Math.Floor((double)((Ly_kei_2F.c[row, 0x4e] * 100.0) + 0.05)) / 100.0;
                    Ly_kei_2F.c[row, 0x4f] = y2F_Taiyoso.c[row, 5] / 10.0;
                }
            }
        }

        public void Ly_Keisan_3F()
        {
            int row = 0;
            int col = 0;
            int idx = 0;
            while (idx <= 0x4c)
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
            for (row = 0; row <= 0x4c; row++)
            {
                if (y3F_Taiyoso.c[row, 5] > 0.0)
                {
                    this.y01 = y3F_Taiyoso.c[row, 2];
                    this.y02 = y3F_Taiyoso.c[row, 4];
                    Ly_kei_3F.c[row, 0x4d] = y3F_Taiyoso.c[row, 1];
                    if (this.y02 > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            Ly_kei_3F.c[row, 0x4e] += (double)((this.y01 - this.y02) * 1.82) / 72.0;
                        }
                        if (Flag.Grid_1 == 0x3e8)
                        {
                            Ly_kei_3F.c[row, 0x4e] += (this.y01 - this.y02) * 2 / 72.0;
                        }
                        if (Flag.Grid_1 == 0x438)
                        {
                            Ly_kei_3F.c[row, 0x4e] += (double)((this.y01 - this.y02) * 2.16) / 72.0;
                        }
                        if (Flag.Grid_1 == 0x4c4)
                        {
                            Ly_kei_3F.c[row, 0x4e] += (double)((this.y01 - this.y02) * 2.44) / 72.0;
                        }
                    }
                    Ly_kei_3F.c[row, 0x4e] = Math.Floor((double)((Ly_kei_3F.c[row, 0x4e] * 100.0) + 0.05)) / 100.0;
                    Ly_kei_3F.c[row, 0x4f] = y3F_Taiyoso.c[row, 5] / 10.0;
                }
            }
        }

        public void Ly_Keisan_4F()
        {
            int row = 0;
            int col = 0;
            int idx = 0;
            while (idx <= 0x4c)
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
            for (row = 0; row <= 0x4c; row++)
            {
                if (y4F_Taiyoso.c[row, 5] > 0.0)
                {
                    this.y01 = y4F_Taiyoso.c[row, 2];
                    this.y02 = y4F_Taiyoso.c[row, 4];
                    Ly_kei_4F.c[row, 0x4d] = y4F_Taiyoso.c[row, 1];
                    if (this.y02 > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            Ly_kei_4F.c[row, 0x4e] += (double)((this.y01 - this.y02) * 1.82) / 72.0;
                        }
                        if (Flag.Grid_1 == 0x3e8)
                        {
                            Ly_kei_4F.c[row, 0x4e] += (this.y01 - this.y02) * 2 / 72.0;
                        }
                        if (Flag.Grid_1 == 0x438)
                        {
                            Ly_kei_4F.c[row, 0x4e] += (double)((this.y01 - this.y02) * 2.16) / 72.0;
                        }
                        if (Flag.Grid_1 == 0x4c4)
                        {
                            Ly_kei_4F.c[row, 0x4e] += (double)((this.y01 - this.y02) * 2.44) / 72.0;
                        }
                    }
                    Ly_kei_4F.c[row, 0x4e] = Math.Floor((double)((Ly_kei_4F.c[row, 0x4e] * 100.0) + 0.05)) / 100.0;
                    Ly_kei_4F.c[row, 0x4f] = y4F_Taiyoso.c[row, 5] / 10.0;
                }
            }
        }
    }
}
