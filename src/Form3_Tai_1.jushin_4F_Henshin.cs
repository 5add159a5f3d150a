/*
 * Computes a load-weighted mean X and Y position for the fourth-floor blocks and lists each block
 * in two grids. It also checks a rigidity margin for each floor and direction, writing the figures
 * and an OK/NG verdict into a pair of one-row grids per floor. jushin_4F reads block corners and a
 * type code from F4_Block_1.ichi. It builds per-block rows of factor, area, product, centre and
 * moment in Gx_4F.c and Gy_4F.c, then stores the product-weighted mean in pp.gx_4F and pp.gy_4F.
 * Henshin_1F to Henshin_4F each turn a floor's g, s, j and LL values into an offset, a deflection
 * and a ratio, and judge OK when 0.15 divided by the ratio is at least 1. Henshin_4F reads
 * pp.gx_4F and pp.gy_4F, so its check reflects the latest jushin_4F run.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
    public partial class Form3_Tai_1 : System.Windows.Forms.Form
    {
        //========================================
        private void jushin_4F()
        {
            // グリッドのプロパティを初期化
            this.dataGrid45.ColumnCount = 7;
            // Grid columns 0 to 6 match rows 0 to 6 of Gx_4F.c copied in below: label, type
            // factor, area, product, centre, moment, and a mean that is filled only in the totals
            // row.
            this.dataGrid45.Columns[0].Width = 60;
            this.dataGrid45.Columns[1].Width = 50;
            this.dataGrid45.Columns[2].Width = 60;
            this.dataGrid45.Columns[3].Width = 60;
            this.dataGrid45.Columns[4].Width = 60;
            this.dataGrid45.Columns[5].Width = 60;
            this.dataGrid45.Columns[6].Width = 55;
            // グリッドの内容を初期化
            int b;
            // Clears the whole table, including index 21. The totals accumulate from zero there,
            // and blocks that get no values keep all-zero rows that the compaction step later
            // drops.
            for (int k = 0; k <= 7; k++)
            {
                for (int n = 0; n <= 21; n++)
                {
                    Gx_4F.c[k, n] = 0;
                }
            }
            // 腕木のサイズで重さを計算
            for (int m = 1; m <= F4_Block_1.coun; m++)
            {
                // A negative first x corner marks a block to skip. Its factor stays 0 from the
                // reset, so its product is 0 and its row is dropped later.
                if (F4_Block_1.ichi[m, 1] >= 0)
                {
                    // Column 5 of the block list is a type code that picks a fixed factor. Types 2
                    // and 3 share the same factor, 2.3.
                    Shubetsu = F4_Block_1.ichi[m, 5];
                    if (Shubetsu == 0)
                    { Omomi = 1.7; }
                    if (Shubetsu == 1)
                    { Omomi = 2; }
                    if (Shubetsu == 2)
                    { Omomi = 2.3; }
                    if (Shubetsu == 3)
                    { Omomi = 2.3; }
                    if (Shubetsu == 4)
                    { Omomi = 2.5; }
                    if (Shubetsu == 5)
                    { Omomi = 2.8; }
                    if (Shubetsu == 6)
                    { Omomi = 3; }
                    if (Shubetsu == 7)
                    { Omomi = 3.3; }
                    if (Shubetsu == 8)
                    { Omomi = 3.8; }
                    if (Shubetsu == 9)
                    { Omomi = 3.7; }
                    if (Shubetsu == 10)
                    { Omomi = 6.6; }
                    // Block m of the list becomes row m of the table, so block rows run from 1 to
                    // coun and row 21 is kept for the totals.
                    Gx_4F.c[1, m] = Omomi;
                }
            }
            // 腕木座標と重さから重心Ｘを計算
            for (int m = 1; m <= F4_Block_1.coun; m++)
            {
                // Shifts x by 72 and flips y about 1008, so the flipped y rises as the raw y
                // falls. For example, corners (108, 900) and (180, 828) become (36, 108) and (108,
                // 180).
                x01 = F4_Block_1.ichi[m, 1] - 72;
                y01 = 1008 - F4_Block_1.ichi[m, 2];
                x02 = F4_Block_1.ichi[m, 3] - 72;
                y02 = 1008 - F4_Block_1.ichi[m, 4];
                // Only a block whose first corner lands at or past the shifted origin gets an
                // area. Otherwise column 2 stays 0, and so does its product.
                if (x01 >= 0 && y01 >= 0)
                {
                    // Area is width times absolute height over 1296, which is 36 squared to match
                    // the /36 length scale below. It is also scaled by the square of the grid
                    // factor, since 0.91 squared is 0.8281. With Grid_1 = 1000 the example gives
                    // 72 × 72 / 1296 = 4.00. A Grid_1 outside these cases leaves the area at 0.
                    if (Flag.Grid_1 == 910)
                    { Gx_4F.c[2, m] = Math.Floor((x02 - x01) * Math.Abs(y02 - y01) * 0.8281 / 1296 * 100 + 0.5) / 100; }
                    if (Flag.Grid_1 == 1000)
                    { Gx_4F.c[2, m] = Math.Floor((x02 - x01) * Math.Abs(y02 - y01) * 1 / 1296 * 100 + 0.5) / 100; }
                    if (Flag.Grid_1 == 1080)
                    { Gx_4F.c[2, m] = Math.Floor((x02 - x01) * Math.Abs(y02 - y01) * 1.1664 / 1296 * 100 + 0.5) / 100; }
                    if (Flag.Grid_1 == 1220)
                    { Gx_4F.c[2, m] = Math.Floor((x02 - x01) * Math.Abs(y02 - y01) * 1.48845 / 1296 * 100 + 0.5) / 100; }
                }
                // The product of type factor and area, rounded half up to two decimals. Type 1
                // (factor 2) with area 4.00 gives 8.00.
                Gx_4F.c[3, m] = Gx_4F.c[1, m] * Gx_4F.c[2, m];
                Gx_4F.c[3, m] = Math.Floor(Gx_4F.c[3, m] * 100 + 0.5) / 100;
                // x03 is the midpoint of the two x corners. For 36 and 108 it is 72, which becomes
                // 72 / 36 = 2.00 in column 4 at Grid_1 = 1000.
                x03 = x01 + (x02 - x01) / 2;
                if (Flag.Grid_1 == 910)
                { Gx_4F.c[4, m] = Math.Floor(x03 * 0.91 / 36 * 100 + 0.5) / 100; }
                if (Flag.Grid_1 == 1000)
                { Gx_4F.c[4, m] = Math.Floor(x03 * 1 / 36 * 100 + 0.5) / 100; }
                if (Flag.Grid_1 == 1080)
                { Gx_4F.c[4, m] = Math.Floor(x03 * 1.08 / 36 * 100 + 0.5) / 100; }
                if (Flag.Grid_1 == 1220)
                { Gx_4F.c[4, m] = Math.Floor(x03 * 1.22 / 36 * 100 + 0.5) / 100; }
                // The moment is product times centre, for example 8.00 × 2.00 = 16.00. Summing the
                // moments and dividing by the summed products gives the weighted mean below.
                Gx_4F.c[5, m] = Gx_4F.c[3, m] * Gx_4F.c[4, m];
                Gx_4F.c[5, m] = Math.Floor(Gx_4F.c[5, m] * 100 + 0.5) / 100;
            }
            for (int m = 1; m <= F4_Block_1.coun; m++)
            {
                // Every block row gets 4 in column 0, and the numbering step later appends its
                // label text to this value.
                Gx_4F.c[0, m] = 4;
            }
            // 全データの合計を求める
            for (int m = 1; m <= F4_Block_1.coun; m++)
            {
                // Accumulates products and moments into row 21, which the reset left at zero.
                Gx_4F.c[3, 21] = Gx_4F.c[3, 21] + Gx_4F.c[3, m];
                Gx_4F.c[5, 21] = Gx_4F.c[5, 21] + Gx_4F.c[5, m];
            }
            Gx_4F.c[3, 21] = Math.Floor(Gx_4F.c[3, 21] * 100 + 0.5) / 100;
            // The mean is computed only when the summed product is positive, so with no usable
            // block it stays 0. Two blocks with products 8 and 4 and moments 16 and 24 give 40 /
            // 12 = 3.33.
            if (Gx_4F.c[3, 21] > 0) { Gx_4F.c[6, 21] = Gx_4F.c[5, 21] / Gx_4F.c[3, 21]; }
            Gx_4F.c[6, 21] = Math.Floor(Gx_4F.c[6, 21] * 100 + 0.5) / 100;
            // Henshin_4F measures its X offset from pp.sx_4F using this value.
            pp.gx_4F = Gx_4F.c[6, 21];
            // 値のない行を詰める
            for (int p = 1; p <= 21; p++)
            {
                // Each pass moves a non-empty row up one slot into an empty row before it, and 21
                // passes let a row travel from index 21 to index 1. The totals row has a positive
                // product whenever any block counts, so it also slides up and ends right after the
                // last block. For example, data in rows 1 and 3 plus totals in 21 end up as rows
                // 1, 2 and 3.
                for (int n = 1; n <= 20; n++)
                {
                    if (Gx_4F.c[3, n] == 0 && Gx_4F.c[3, n + 1] > 0)
                    {
                        for (int k = 0; k <= 6; k++)
                        {
                            Gx_4F.c[k, n] = Gx_4F.c[k, n + 1];
                            // Zeroing the source row stops the row being duplicated and marks that
                            // slot as empty for later comparisons.
                            Gx_4F.c[k, n + 1] = 0;
                        }
                    }
                }
            }
            // 0以上の行数をGx_4F_coun
            Gx_4F_coun = 0;
            // Counts the rows with a positive product. After compaction these form a run starting
            // at index 1: the block rows followed by the totals row. Index 0 is never written
            // after the reset, so it never counts.
            for (int k = 0; k <= 21; k++)
            {
                if (Gx_4F.c[3, k] > 0)
                {
                    Gx_4F_coun++;
                }
            }
            // 出力行数を設定
            dataGrid45.RowCount = Gx_4F_coun;
            // グリッドに出力
            for (int k = 0; k <= 6; k++)
            {
                // Table row m goes to grid row m - 1 because table rows start at 1. All seven
                // columns are copied, so the totals row shows the summed product, the summed
                // moment and the mean.
                for (int m = 1; m <= Gx_4F_coun; m++)
                {
                    this.dataGrid45[k, m - 1].Value = Gx_4F.c[k, m];
                }
            }
            // 先頭列に番号を追加
            b = 0;
            // When the count is 0 this loop is skipped and the grid has no rows.
            for (int k = 0; k <= (Gx_4F_coun - 1); k++)
            {
                b++;
                var circle = this.dataGrid45[0, k];
                // Value is an object, so += joins its text with the label. A cell holding 4
                // becomes 4F-1, the next 4F-2, and so on.
                circle.Value += "F-" + b.ToString();
                // The last row always ends with the totals caption, because in the final pass this
                // write comes after the append.
                this.dataGrid45[0, Gx_4F_coun - 1].Value = "計";
            }// End of For() 
            // グリッドのプロパティを初期化
            this.dataGrid46.ColumnCount = 7;
            // Same column layout as dataGrid45, filled from Gy_4F.c for the Y direction.
            this.dataGrid46.Columns[0].Width = 60;
            this.dataGrid46.Columns[1].Width = 50;
            this.dataGrid46.Columns[2].Width = 60;
            this.dataGrid46.Columns[3].Width = 60;
            this.dataGrid46.Columns[4].Width = 60;
            this.dataGrid46.Columns[5].Width = 60;
            this.dataGrid46.Columns[6].Width = 55;
            // グリッドの内容を初期化
            for (int k = 0; k <= 7; k++)
            {
                // Resets the Y table so its row 21 totals accumulate from zero and skipped blocks
                // stay all-zero.
                for (int n = 0; n <= 21; n++)
                {
                    Gy_4F.c[k, n] = 0;
                }
            }
            // 腕木のサイズで重さを計算
            for (int m = 1; m <= F4_Block_1.coun; m++)
            {
                if (F4_Block_1.ichi[m, 1] >= 0)
                {
                    // Type factors come from the same code-to-factor mapping as in the X pass, so
                    // column 1 matches between the two tables.
                    Shubetsu = F4_Block_1.ichi[m, 5];
                    if (Shubetsu == 0)
                    { Omomi = 1.7; }
                    if (Shubetsu == 1)
                    { Omomi = 2; }
                    if (Shubetsu == 2)
                    { Omomi = 2.3; }
                    if (Shubetsu == 3)
                    { Omomi = 2.3; }
                    if (Shubetsu == 4)
                    { Omomi = 2.5; }
                    if (Shubetsu == 5)
                    { Omomi = 2.8; }
                    if (Shubetsu == 6)
                    { Omomi = 3; }
                    if (Shubetsu == 7)
                    { Omomi = 3.3; }
                    if (Shubetsu == 8)
                    { Omomi = 3.8; }
                    if (Shubetsu == 9)
                    { Omomi = 3.7; }
                    if (Shubetsu == 10)
                    { Omomi = 6.6; }
                    Gy_4F.c[1, m] = Omomi;
                }
            }
            // Area and product repeat the X calculation, and only the centre coordinate in column
            // 4 differs.
            for (int m = 1; m <= F4_Block_1.coun; m++)
            {
                x01 = F4_Block_1.ichi[m, 1] - 72;
                y01 = 1008 - F4_Block_1.ichi[m, 2];
                x02 = F4_Block_1.ichi[m, 3] - 72;
                y02 = 1008 - F4_Block_1.ichi[m, 4];
                if (x01 >= 0 && y01 >= 0)
                {
                    if (Flag.Grid_1 == 910)
                    { Gy_4F.c[2, m] = Math.Floor((x02 - x01) * Math.Abs(y02 - y01) * 0.8281 / 1296 * 100 + 0.5) / 100; }
                    if (Flag.Grid_1 == 1000)
                    { Gy_4F.c[2, m] = Math.Floor((x02 - x01) * Math.Abs(y02 - y01) * 1 / 1296 * 100 + 0.5) / 100; }
                    if (Flag.Grid_1 == 1080)
                    { Gy_4F.c[2, m] = Math.Floor((x02 - x01) * Math.Abs(y02 - y01) * 1.1664 / 1296 * 100 + 0.5) / 100; }
                    if (Flag.Grid_1 == 1220)
                    { Gy_4F.c[2, m] = Math.Floor((x02 - x01) * Math.Abs(y02 - y01) * 1.4884 / 1296 * 100 + 0.5) / 100; }
                }
                Gy_4F.c[3, m] = Gy_4F.c[1, m] * Gy_4F.c[2, m];
                Gy_4F.c[3, m] = Math.Floor(Gy_4F.c[3, m] * 100 + 0.5) / 100;
                // y03 is the midpoint of the two flipped y corners, whichever is larger. For 108
                // and 180 it is 180 - 36 = 144, which gives 144 / 36 = 4.00 at Grid_1 = 1000.
                if (y01 <= y02)
                { y03 = Math.Abs(y02 - Math.Abs(y02 - y01) / 2); }
                if (y01 > y02)
                { y03 = Math.Abs(y01 - Math.Abs(y02 - y01) / 2); }
                if (Flag.Grid_1 == 910)
                { Gy_4F.c[4, m] = Math.Floor(y03 * 0.91 / 36 * 100 + 0.5) / 100; }
                if (Flag.Grid_1 == 1000)
                { Gy_4F.c[4, m] = Math.Floor(y03 * 1 / 36 * 100 + 0.5) / 100; }
                if (Flag.Grid_1 == 1080)
                { Gy_4F.c[4, m] = Math.Floor(y03 * 1.08 / 36 * 100 + 0.5) / 100; }
                if (Flag.Grid_1 == 1220)
                { Gy_4F.c[4, m] = Math.Floor(y03 * 1.22 / 36 * 100 + 0.5) / 100; }
                // The Y moment is product times y centre, for example 8.00 × 4.00 = 32.00.
                Gy_4F.c[5, m] = Gy_4F.c[3, m] * Gy_4F.c[4, m];
                Gy_4F.c[5, m] = Math.Floor(Gy_4F.c[5, m] * 100 + 0.5) / 100;
            }
            for (int m = 1; m <= F4_Block_1.coun; m++)
            {
                Gy_4F.c[0, m] = 4;
            }
            // 全データの合計を求める
            for (int m = 1; m <= F4_Block_1.coun; m++)
            {
                Gy_4F.c[3, 21] = Gy_4F.c[3, 21] + Gy_4F.c[3, m];
                Gy_4F.c[3, 21] = Math.Floor(Gy_4F.c[3, 21] * 100 + 0.5) / 100;
                Gy_4F.c[5, 21] = Gy_4F.c[5, 21] + Gy_4F.c[5, m];
            }
            // The product-weighted mean y is left at 0 when no block has a positive summed
            // product.
            if (Gy_4F.c[3, 21] > 0)
            { Gy_4F.c[6, 21] = Gy_4F.c[5, 21] / Gy_4F.c[3, 21]; }
            Gy_4F.c[6, 21] = Math.Floor(Gy_4F.c[6, 21] * 100 + 0.5) / 100;
            // Henshin_4F measures its Y offset from pp.sy_4F using this value.
            pp.gy_4F = Gy_4F.c[6, 21];
            // 値のない行を詰める
            for (int p = 1; p <= 21; p++)
            {
                // Same 21-pass compaction as the X table, so the Y totals row ends directly after
                // the last Y block row.
                for (int n = 1; n <= 20; n++)
                {
                    if (Gy_4F.c[3, n] == 0 && Gy_4F.c[3, n + 1] > 0)
                    {
                        for (int k = 0; k <= 6; k++)
                        {
                            Gy_4F.c[k, n] = Gy_4F.c[k, n + 1];
                            Gy_4F.c[k, n + 1] = 0;
                        }
                    }
                }
            }
            // 0以上の行数をGy_4F_coun
            Gy_4F_coun = 0;
            // Counts the block rows plus the totals row, all of which carry a positive product
            // after compaction.
            for (int k = 0; k <= 21; k++)
            {
                if (Gy_4F.c[3, k] > 0)
                {
                    Gy_4F_coun++;
                }
            }
            // 出力行数を設定
            dataGrid46.RowCount = Gy_4F_coun;
            // グリッドに出力
            for (int k = 0; k <= 6; k++)
            {
                for (int m = 1; m <= Gy_4F_coun; m++)
                {
                    // Grid row m - 1 receives table row m across all seven columns.
                    this.dataGrid46[k, m - 1].Value = Gy_4F.c[k, m];
                }
            }
            // 先頭列に番号を追加
            b = 0;
            for (int k = 0; k <= (Gy_4F_coun - 1); k++)
            {
                b++;
                var circle = this.dataGrid46[0, k];
                // The cell's current value is joined with the label text, for example 4 and F-1
                // give 4F-1.
                circle.Value += "F-" + b.ToString();
                // The final pass sets the caption after its append, so the last row shows the
                // totals caption.
                this.dataGrid46[0, Gy_4F_coun - 1].Value = "計";
            }// End of For 
        }// End of jushin_4F() 

        //============================================
        private void Henshin_1F()
        {
            // Builds the first floor's check from pp fields and LLx_1F/LLy_1F. It writes one row
            // per direction: offset, j sum, deflection, ratio and verdict.
            this.dataGrid17.RowCount = 1;
            this.dataGrid17.ColumnCount = 5;
            this.dataGrid17.Columns[0].Width = 50;
            this.dataGrid17.Columns[1].Width = 60;
            this.dataGrid17.Columns[2].Width = 50;
            this.dataGrid17.Columns[3].Width = 100;
            this.dataGrid17.Columns[4].Width = 165;
            this.dataGrid18.RowCount = 1;
            this.dataGrid18.ColumnCount = 5;
            this.dataGrid18.Columns[0].Width = 50;
            this.dataGrid18.Columns[1].Width = 60;
            this.dataGrid18.Columns[2].Width = 50;
            this.dataGrid18.Columns[3].Width = 80;
            this.dataGrid18.Columns[4].Width = 165;
            // //腕木剛性を初期化
            for (int e = 0; e <= 4; e++)
            {
                Rex_1F.c[e] = 0;
            }
            // 載荷余裕度を初期化
            pp.Yoyu_x1F = 0;
            pp.Yoyu_y1F = 0;
            // 制振柱と荷重点のＹ軸差を計算
            pp.ex_1F = Math.Abs(pp.gx_1F - pp.sx_1F);
            if (pp.ex_1F < 0.01) { pp.ex_1F = 0.01; }
            pp.ey_1F = Math.Abs(pp.gy_1F - pp.sy_1F);
            if (pp.ey_1F < 0.01) { pp.ey_1F = 0.01; }
            // 撓みの計算（Ｘ方向）
            if (LLx_1F > 0) { pp.rex_1F = Math.Sqrt((pp.jx_1F + pp.jy_1F) / LLx_1F); }
            // rex is the square root of (jx + jy) / LLx, computed only when LLx is positive. For
            // example, (30 + 20) / 2 = 25 gives 5.00.
            pp.rex_1F = Math.Floor(pp.rex_1F * 100 + 0.5) / 100;
            // 撓みの計算（Ｙ方向）
            if (LLy_1F > 0) { pp.rey_1F = Math.Sqrt((pp.jx_1F + pp.jy_1F) / LLy_1F); }
            pp.rey_1F = Math.Floor(pp.rey_1F * 100 + 0.5) / 100;
            // 層間変位の計算（Ｘ方向）
            if (pp.rex_1F > 0)
            { pp.RRex_1F = pp.ey_1F / pp.rex_1F; }
            // The X ratio divides the Y offset by rex, and the Y ratio below divides the X offset
            // by rey. For example, ey 0.60 over rex 5.00 gives 0.12.
            pp.RRex_1F = Math.Floor(pp.RRex_1F * 100 + 0.5) / 100;
            // 層間変位の計算（Ｙ方向）
            if (pp.rey_1F > 0)
            { pp.RRey_1F = pp.ex_1F / pp.rey_1F; }
            // A ratio below 0.005 rounds to 0.00 and is replaced next by 0.0015. For example, ey
            // 0.01 over rex 5.00 is 0.002, which rounds to 0.00 and becomes 0.0015, giving a
            // margin of 100.
            pp.RRey_1F = Math.Floor(pp.RRey_1F * 100 + 0.5) / 100;
            // ゼロの場合、許容値を設定
            if (pp.RRex_1F == 0)
            { pp.RRex_1F += 0.0015; }
            if (pp.RRey_1F == 0)
            { pp.RRey_1F += 0.0015; }
            // 剛性余裕度の計算（Ｘ方向）
            if (pp.RRex_1F > 0)
            { pp.Yoyu_x1F = 0.15 / pp.RRex_1F; }
            // The margin is 0.15 divided by the ratio. A ratio of 0.12 gives 1.25 and passes,
            // while 0.20 gives 0.75 and fails. Since the ratio is already rounded to two decimals,
            // any ratio of 0.15 or less passes.
            pp.Yoyu_x1F = Math.Floor(pp.Yoyu_x1F * 100 + 0.5) / 100;
            // 剛性余裕度の計算（Ｙ方向）
            if (pp.RRey_1F > 0)
            { pp.Yoyu_y1F = 0.15 / pp.RRey_1F; }
            pp.Yoyu_y1F = Math.Floor(pp.Yoyu_y1F * 100 + 0.5) / 100;
            // Ｘ方向
            this.dataGrid17[0, 0].Value = pp.ex_1F;
            // Column 1 shows the sum jx + jy that fed both deflections.
            this.dataGrid17[1, 0].Value = pp.jx_1F + pp.jy_1F;
            this.dataGrid17[2, 0].Value = pp.rex_1F;
            this.dataGrid17[3, 0].Value = pp.RRex_1F;
            // Verdict: OK for a margin of 1 or more, otherwise NG.
            if (pp.Yoyu_x1F >= 1)
            { this.dataGrid17[4, 0].Value = "OK"; }
            else
            { this.dataGrid17[4, 0].Value = "NG"; }
            // Ｙ方向
            this.dataGrid18[0, 0].Value = pp.ey_1F;
            // The Y row follows the same layout, using ey, rey and RRey.
            this.dataGrid18[1, 0].Value = pp.jx_1F + pp.jy_1F;
            this.dataGrid18[2, 0].Value = pp.rey_1F;
            this.dataGrid18[3, 0].Value = pp.RRey_1F;
            if (pp.Yoyu_y1F >= 1)
            { this.dataGrid18[4, 0].Value = "OK"; }
            else
            { this.dataGrid18[4, 0].Value = "NG"; }
        }//'End of Henshin_1F()
        //=================================================
        private void Henshin_2F()
        {
            // dataGrid27
            this.dataGrid27.RowCount = 1;
            // Applies the same check as the first floor to the _2F fields and LLx_2F/LLy_2F, with
            // X results in dataGrid27 and Y results in dataGrid28.
            this.dataGrid27.ColumnCount = 5;
            this.dataGrid27.Columns[0].Width = 50;
            this.dataGrid27.Columns[1].Width = 60;
            this.dataGrid27.Columns[2].Width = 50;
            this.dataGrid27.Columns[3].Width = 80;
            this.dataGrid27.Columns[4].Width = 165;
            // dataGrid28
            this.dataGrid28.RowCount = 1;
            this.dataGrid28.ColumnCount = 5;
            this.dataGrid28.Columns[0].Width = 50;
            this.dataGrid28.Columns[1].Width = 60;
            this.dataGrid28.Columns[2].Width = 50;
            this.dataGrid28.Columns[3].Width = 80;
            this.dataGrid28.Columns[4].Width = 165;
            //腕木剛性を初期化
            for (int e = 0; e <= 4; e++)
            {
                Rex_2F.c[e] = 0;
            }
            // 載荷余裕度を初期化
            pp.Yoyu_x2F = 0;
            pp.Yoyu_y2F = 0;
            // 制振柱と荷重点のＹ軸差を計算
            pp.ex_2F = Math.Abs(pp.gx_2F - pp.sx_2F);
            // Offsets below 0.01 are raised to 0.01, so each ratio keeps a nonzero numerator.
            if (pp.ex_2F < 0.01) { pp.ex_2F = 0.01; }
            pp.ey_2F = Math.Abs(pp.gy_2F - pp.sy_2F);
            if (pp.ey_2F < 0.01) { pp.ey_2F = 0.01; }
            // 撓みの計算（Ｘ方向）
            if (LLx_2F > 0) { pp.rex_2F = Math.Sqrt((pp.jx_2F + pp.jy_2F) / LLx_2F); }
            // 撓みの計算（Ｙ方向）
            if (LLy_2F > 0) { pp.rey_2F = Math.Sqrt((pp.jx_2F + pp.jy_2F) / LLy_2F); }
            // Both deflections are rounded after both square roots. The values are the same as if
            // each were rounded right after it was computed.
            pp.rex_2F = Math.Floor(pp.rex_2F * 100 + 0.5) / 100;
            pp.rey_2F = Math.Floor(pp.rey_2F * 100 + 0.5) / 100;
            // 層間変位の計算（Ｘ方向）
            if (pp.rex_2F > 0)
            { pp.RRex_2F = pp.ey_2F / pp.rex_2F; }
            // The X ratio pairs the Y offset with the X deflection, as on the first floor.
            pp.RRex_2F = Math.Floor(pp.RRex_2F * 100 + 0.5) / 100;
            // 層間変位の計算（Ｙ方向）
            if (pp.rey_2F > 0)
            { pp.RRey_2F = pp.ex_2F / pp.rey_2F; }
            pp.RRey_2F = Math.Floor(pp.RRey_2F * 100 + 0.5) / 100;
            // ゼロの場合、許容値を設定
            if (pp.RRex_2F == 0)
            { pp.RRex_2F += 0.0015; }
            // A ratio that rounded to zero becomes 0.0015, which gives a margin of 100 and an OK
            // verdict.
            if (pp.RRey_2F == 0)
            { pp.RRey_2F += 0.0015; }
            // 剛性余裕度の計算（Ｘ方向）
            if (pp.RRex_2F > 0)
            { pp.Yoyu_x2F = 0.15 / pp.RRex_2F; }
            // Margin example: a ratio of 0.10 gives 1.50, which is OK.
            pp.Yoyu_x2F = Math.Floor(pp.Yoyu_x2F * 100 + 0.5) / 100;
            // 剛性余裕度の計算（Ｙ方向）
            if (pp.RRey_2F > 0)
            { pp.Yoyu_y2F = 0.15 / pp.RRey_2F; }
            pp.Yoyu_y2F = Math.Floor(pp.Yoyu_y2F * 100 + 0.5) / 100;
            // Ｘ方向
            this.dataGrid27[0, 0].Value = pp.ex_2F;
            this.dataGrid27[1, 0].Value = pp.jx_2F + pp.jy_2F;
            this.dataGrid27[2, 0].Value = pp.rex_2F;
            this.dataGrid27[3, 0].Value = pp.RRex_2F;
            // OK for a margin of 1 or more, otherwise NG.
            if (pp.Yoyu_x2F >= 1)
            { this.dataGrid27[4, 0].Value = "OK"; }
            else { this.dataGrid27[4, 0].Value = "NG"; }
            // Ｙ方向
            this.dataGrid28[0, 0].Value = pp.ey_2F;
            this.dataGrid28[1, 0].Value = pp.jx_2F + pp.jy_2F;
            this.dataGrid28[2, 0].Value = pp.rey_2F;
            this.dataGrid28[3, 0].Value = pp.RRey_2F;
            if (pp.Yoyu_y2F >= 1)
            { this.dataGrid28[4, 0].Value = "OK"; }
            else { this.dataGrid28[4, 0].Value = "NG"; }
        }//'End of Henshin_2F() 
        //======================================================================
        private void Henshin_3F()
        {
            // dataGrid37
            this.dataGrid37.RowCount = 1;
            // Applies the same check to the third floor's _3F fields, writing X results to
            // dataGrid37 and Y results to dataGrid38.
            this.dataGrid37.ColumnCount = 5;
            this.dataGrid37.Columns[0].Width = 50;
            this.dataGrid37.Columns[1].Width = 60;
            this.dataGrid37.Columns[2].Width = 50;
            this.dataGrid37.Columns[3].Width = 80;
            this.dataGrid37.Columns[4].Width = 165;
            // dataGrid38
            this.dataGrid38.RowCount = 1;
            this.dataGrid38.ColumnCount = 5;
            this.dataGrid38.Columns[0].Width = 50;
            this.dataGrid38.Columns[1].Width = 60;
            this.dataGrid38.Columns[2].Width = 50;
            this.dataGrid38.Columns[3].Width = 80;
            this.dataGrid38.Columns[4].Width = 165;
            //腕木剛性を初期化
            for (int e = 0; e <= 4; e++)
            {
                Rex_3F.c[e] = 0;
            }
            //制振柱と荷重点のＹ軸差を計算
            pp.ex_3F = Math.Abs(pp.gx_3F - pp.sx_3F);
            // Offsets are floored at 0.01 before they are used as ratio numerators.
            if (pp.ex_3F < 0.01) { pp.ex_3F = 0.01; }
            pp.ey_3F = Math.Abs(pp.gy_3F - pp.sy_3F);
            if (pp.ey_3F < 0.01) { pp.ey_3F = 0.01; }
            //撓みの計算（Ｘ方向）
            if (LLx_3F > 0) { pp.rex_3F = Math.Sqrt((pp.jx_3F + pp.jy_3F) / LLx_3F); }
            // Deflection example: jx + jy = 18 with LLx = 2 gives the square root of 9, which is
            // 3.00.
            pp.rex_3F = Math.Floor(pp.rex_3F * 100 + 0.5) / 100;
            // 撓みの計算（Ｙ方向）
            if (LLy_3F > 0) { pp.rey_3F = Math.Sqrt((pp.jx_3F + pp.jy_3F) / LLy_3F); }
            pp.rey_3F = Math.Floor(pp.rey_3F * 100 + 0.5) / 100;
            //層間変位の計算（Ｘ方向）
            if (pp.rex_3F > 0)
            { pp.RRex_3F = pp.ey_3F / pp.rex_3F; }
            // Ratio example: ey 0.45 over rex 3.00 gives 0.15, which still passes with a margin of
            // 1.00.
            pp.RRex_3F = Math.Floor(pp.RRex_3F * 100 + 0.5) / 100;
            //層間変位の計算（Ｙ方向）
            if (pp.rey_3F > 0)
            { pp.RRey_3F = pp.ex_3F / pp.rey_3F; }
            pp.RRey_3F = Math.Floor(pp.RRey_3F * 100 + 0.5) / 100;
            // ゼロの場合、許容値を設定
            if (pp.RRex_3F == 0)
            { pp.RRex_3F += 0.0015; }
            // Zero ratios are replaced by 0.0015, which gives a margin of 100.
            if (pp.RRey_3F == 0)
            { pp.RRey_3F += 0.0015; }
            // 剛性余裕度の計算（Ｘ方向）
            if (pp.RRex_3F > 0)
            { pp.Yoyu_x3F = 0.15 / pp.RRex_3F; }
            pp.Yoyu_x3F = Math.Floor(pp.Yoyu_x3F * 100 + 0.5) / 100;
            // 剛性余裕度の計算（Ｙ方向）
            if (pp.RRey_3F > 0)
            { pp.Yoyu_y3F = 0.15 / pp.RRey_3F; }
            pp.Yoyu_y3F = Math.Floor(pp.Yoyu_y3F * 100 + 0.5) / 100;
            // Ｘ方向
            this.dataGrid37[0, 0].Value = pp.ex_3F;
            this.dataGrid37[1, 0].Value = pp.jx_3F + pp.jy_3F;
            this.dataGrid37[2, 0].Value = pp.rex_3F;
            this.dataGrid37[3, 0].Value = pp.RRex_3F;
            // OK for a margin of 1 or more, otherwise NG.
            if (pp.Yoyu_x3F >= 1)
            { this.dataGrid37[4, 0].Value = "OK"; }
            else { this.dataGrid37[4, 0].Value = "NG"; }
            // Ｙ方向
            this.dataGrid38[0, 0].Value = pp.ey_3F;
            this.dataGrid38[1, 0].Value = pp.jx_3F + pp.jy_3F;
            this.dataGrid38[2, 0].Value = pp.rey_3F;
            this.dataGrid38[3, 0].Value = pp.RRey_3F;
            if (pp.Yoyu_y3F >= 1)
            { this.dataGrid38[4, 0].Value = "OK"; }
            else { this.dataGrid38[4, 0].Value = "NG"; }
        }//'End of Henshin_3F() 
        //===================================================
        private void Henshin_4F()
        {
            // dataGrid47
            this.dataGrid47.RowCount = 1;
            // Applies the same check to the fourth floor, with X results in dataGrid47 and Y
            // results in dataGrid48.
            this.dataGrid47.ColumnCount = 5;
            this.dataGrid47.Columns[0].Width = 50;
            this.dataGrid47.Columns[1].Width = 60;
            this.dataGrid47.Columns[2].Width = 50;
            this.dataGrid47.Columns[3].Width = 80;
            this.dataGrid47.Columns[4].Width = 165;
            // dataGrid48
            this.dataGrid48.RowCount = 1;
            this.dataGrid48.ColumnCount = 5;
            this.dataGrid48.Columns[0].Width = 50;
            this.dataGrid48.Columns[1].Width = 60;
            this.dataGrid48.Columns[2].Width = 50;
            this.dataGrid48.Columns[3].Width = 80;
            this.dataGrid48.Columns[4].Width = 165;
            //腕木剛性を初期化
            for (int e = 0; e <= 4; e++)
            {
                Rex_4F.c[e] = 0;
            }
            // 載荷余裕度を初期化
            pp.Yoyu_x4F = 0;
            pp.Yoyu_y4F = 0;
            //制振柱と荷重点のＹ軸差を計算
            pp.ex_4F = Math.Abs(pp.gx_4F - pp.sx_4F);
            // ex_4F measures how far the weighted mean x from jushin_4F sits from pp.sx_4F,
            // floored at 0.01.
            if (pp.ex_4F < 0.01) { pp.ex_4F = 0.01; }
            pp.ey_4F = Math.Abs(pp.gy_4F - pp.sy_4F);
            if (pp.ey_4F < 0.01) { pp.ey_4F = 0.01; }
            //撓みの計算（Ｘ方向）
            if (LLx_4F > 0) { pp.rex_4F = Math.Sqrt((pp.jx_4F + pp.jy_4F) / LLx_4F); }
            // rex_4F is the square root of (jx + jy) / LLx_4F when LLx_4F is positive, rounded
            // half up to two decimals.
            pp.rex_4F = Math.Floor(pp.rex_4F * 100 + 0.5) / 100;
            // 撓みの計算（Ｙ方向）
            if (LLy_4F > 0) { pp.rey_4F = Math.Sqrt((pp.jx_4F + pp.jy_4F) / LLy_4F); }
            pp.rey_4F = Math.Floor(pp.rey_4F * 100 + 0.5) / 100;
            // 層間変位の計算（Ｘ方向）
            if (pp.rex_4F > 0)
            { pp.RRex_4F = pp.ey_4F / pp.rex_4F; }
            // The X ratio divides the Y offset from jushin_4F's mean y by the X deflection.
            pp.RRex_4F = Math.Floor(pp.RRex_4F * 100 + 0.5) / 100;
            // 層間変位の計算（Ｙ方向）
            if (pp.rey_4F > 0)
            { pp.RRey_4F = pp.ex_4F / pp.rey_4F; }
            pp.RRey_4F = Math.Floor(pp.RRey_4F * 100 + 0.5) / 100;
            //ゼロの場合、許容値を設定
            if (pp.RRex_4F == 0)
            { pp.RRex_4F += 0.0015; }
            if (pp.RRey_4F == 0)
            { pp.RRey_4F += 0.0015; }
            // 剛性余裕度の計算（Ｘ方向）
            if (pp.RRex_4F > 0)
            { pp.Yoyu_x4F = 0.15 / pp.RRex_4F; }
            // A ratio of 0.15 or less gives a margin of at least 1.00.
            pp.Yoyu_x4F = Math.Floor(pp.Yoyu_x4F * 100 + 0.5) / 100;
            // 剛性余裕度の計算（Ｙ方向）
            if (pp.RRey_4F > 0)
            { pp.Yoyu_y4F = 0.15 / pp.RRey_4F; }
            pp.Yoyu_y4F = Math.Floor(pp.Yoyu_y4F * 100 + 0.5) / 100;
            // Ｘ方向
            this.dataGrid47[0, 0].Value = pp.ex_4F;
            this.dataGrid47[1, 0].Value = pp.jx_4F + pp.jy_4F;
            this.dataGrid47[2, 0].Value = pp.rex_4F;
            this.dataGrid47[3, 0].Value = pp.RRex_4F;
            // OK for a margin of 1 or more, otherwise NG.
            if (pp.Yoyu_x4F >= 1)
            { this.dataGrid47[4, 0].Value = "OK"; }
            else
            { this.dataGrid47[4, 0].Value = "NG"; }
            // Ｙ方向
            this.dataGrid48[0, 0].Value = pp.ey_4F;
            this.dataGrid48[1, 0].Value = pp.jx_4F + pp.jy_4F;
            this.dataGrid48[2, 0].Value = pp.rey_4F;
            this.dataGrid48[3, 0].Value = pp.RRey_4F;
            // OK for a margin of 1 or more, otherwise NG.
            if (pp.Yoyu_y4F >= 1)
            { this.dataGrid48[4, 0].Value = "OK"; }
            else { this.dataGrid48[4, 0].Value = "NG"; }
        }//'End of Henshin_4F()
    }
}
