/*
 * Builds two centre-of-gravity tables for the first floor, one along X shown in dataGrid15 and one
 * along Y shown in dataGrid16, and stores each centre in pp. For each 1F block it derives a
 * per-area weight from the block's type, an area from its corner coordinates scaled by
 * Flag.Grid_1, a weight, a lever arm from the block's midpoint and a moment. These values are kept
 * in Gx_1F.c and Gy_1F.c, which hold one column per block. Columns already present for floors 2 to
 * 4 are appended, totals go into column 81, and the centre is total moment over total weight.
 * Columns are then packed to the front, counted and copied into the grid, and floor labels and the
 * total label are written into the first grid column.
 */
using System;
using System.Windows.Forms;


namespace Cyvovex
{
	public partial class Form3_Tai_1 : System.Windows.Forms.Form
	{
     /// <summary>
     /// Table rows hold: 0 floor number, 1 per-area weight, 2 area, 3 weight, 4 arm, 5 moment, 6
     /// centre (totals column only). Columns 1 to 80 hold blocks and column 81 holds totals.
     /// </summary>
     private void jushin_1F()
     {
        // The seven grid columns show rows 0 to 6 of the table.
        dataGrid15.ColumnCount = 7; 
        dataGrid15.Columns[0].Width=60;
        dataGrid15.Columns[1].Width=50;
        dataGrid15.Columns[2].Width=60;
        dataGrid15.Columns[3].Width=60;
        dataGrid15.Columns[4].Width=60;
        dataGrid15.Columns[5].Width=60;
        dataGrid15.Columns[6].Width=55;

        double E, F, G, H;
        int a, b, c, d;

        // The full clear matters because column 81 is summed with + and blocks that get no area
        // must read 0, not a value from an earlier run.
        for (int i = 0; i <= 7; i++)
        {
            for (int j = 0; j <= 81; j++)
            {
                Gx_1F.c[i, j] = 0;
            }
        }
        
        for (int i = 1; i <= F1_Block_1.coun; i++)
        {
            // Only blocks whose first x coordinate is non-negative get a weight. The others keep
            // 0, so their row-3 weight stays 0 and they are later packed out of the table.
            if (F1_Block_1.ichi[i, 1] >= 0)
            {
                // Omomi is a field, so a type outside 0 to 10 keeps the value from the previous
                // block. Types 2 and 3 both give 2.3.
                Shubetsu = F1_Block_1.ichi[i, 5];
                
                if (Shubetsu == 0)
                   Omomi = 1.7;
                else if (Shubetsu == 1)
                   Omomi = 2.0;
                else if (Shubetsu == 2)
                   Omomi = 2.3;
                else if (Shubetsu == 3)
                   Omomi = 2.3;
                else if (Shubetsu == 4)
                   Omomi = 2.5;
                else if (Shubetsu == 5)
                   Omomi = 2.8;
                else if (Shubetsu == 6)
                   Omomi = 3.0;
                else if (Shubetsu == 7)
                   Omomi = 3.3;
                else if (Shubetsu == 8)
                   Omomi = 3.8;
                else if (Shubetsu == 9)
                   Omomi = 3.7;
                else if (Shubetsu == 10)
                   Omomi = 6.6;

                Gx_1F.c[1, i] = Omomi;
            }
        }

        /* 1F側 */
        for (int i = 1; i <= F1_Block_1.coun; i++)
        {
            // The shift makes x count from 72 and flips y to count up from 1008. A block whose
            // first corner lies left of or below that origin gets no area.
            x01 = F1_Block_1.ichi[i, 1] - 72;
            y01 = 1008 - F1_Block_1.ichi[i, 2];

            x02 = F1_Block_1.ichi[i, 3] - 72;
            y02 = 1008 - F1_Block_1.ichi[i, 4];

            if (x01 >= 0 && y01 >= 0)
            {
                if (Flag.Grid_1 == 910)
                {
                    // Area is width × height / 1296 (36²) × factor, where the factor is the square
                    // of the scale used for the arm (0.91² = 0.8281). It is rounded to two
                    // decimals by floor(v × 100 + 0.5) / 100. For example, 72 by 72 at 1000 gives
                    // 4.00, while at 910 it gives 3.3124, stored as 3.31. Any other Grid_1 value
                    // leaves the area at 0.
                    E = Math.Floor(((x02 - x01) * Math.Abs(y02 - y01) * 0.8281) / 1296.00 * 100 + 0.5) / 100;
                    Gx_1F.c[2, i] = E;
                }
                else if (Flag.Grid_1 == 1000)
                {
                    E = Math.Floor(((x02 - x01) * Math.Abs(y02 - y01) * 1.000) / 1296.00 * 100 + 0.5) / 100;
                    Gx_1F.c[2, i] = E;
                }
                else if (Flag.Grid_1 == 1080)
                {
                    E = Math.Floor(((x02 - x01) * Math.Abs(y02 - y01) * 1.1664) / 1296.00 * 100 + 0.5) / 100;
                    Gx_1F.c[2, i] = E;
                }
                else if (Flag.Grid_1 == 1220)
                {
                    E = Math.Floor(((x02 - x01) * Math.Abs(y02 - y01) * 1.4884) / 1296.00 * 100 + 0.5) / 100;
                    Gx_1F.c[2, i] = E;
                }
            }

            // Weight is per-area weight × area, for example 2.0 × 4.00 = 8.00.
            F = Math.Floor((Gx_1F.c[1, i] * Gx_1F.c[2, i]) * 100 + 0.5) / 100;
            Gx_1F.c[3, i] = F;

            // The X arm uses the block's horizontal midpoint.
            x03 = x01 + (x02 - x01) / 2;

            if (Flag.Grid_1 == 910)
            {
                // Arm is midpoint / 36 × scale, so a midpoint of 36 at 910 gives 0.91. Any other
                // Grid_1 value leaves the arm at 0.
                G = Math.Floor(x03 * 0.91 / 36.00 * 100 + 0.5) / 100;
                Gx_1F.c[4, i] = G;
            }
            else if (Flag.Grid_1 == 1000)
            {
                G = Math.Floor(x03 * 1.00 / 36.00 * 100 + 0.5) / 100;
                Gx_1F.c[4, i] = G;
            }
            else if (Flag.Grid_1 == 1080)
            {
                G = Math.Floor(x03 * 1.08 / 36.00 * 100 + 0.5) / 100;
                Gx_1F.c[4, i] = G;
            }
            else if (Flag.Grid_1 == 1220)
            {
                G = Math.Floor(x03 * 1.22 / 36.00 * 100 + 0.5) / 100;
                Gx_1F.c[4, i] = G;
            }

            // Moment is weight × arm, for example 8.00 × 0.91 = 7.28.
            H = Math.Floor(Gx_1F.c[3, i] * Gx_1F.c[4, i] * 100 + 0.5) / 100;
            Gx_1F.c[5, i] = H;
        }

        for (int i = 1; i <= F1_Block_1.coun; i++)
        {
            // Marker 1 is set for every 1F column, weighted or not. The copy filters and the label
            // loop read the floor number from row 0.
            Gx_1F.c[0, i] = 1;
        }
        /* 1F側終り*/

        /* 2F～4F側 */
        for (int i = 0; i <= 5; i++)
        {
            // Upper-floor rows are appended after the 1F rows in floor order. Only columns 0 to 5
            // are copied, and only rows marked with their floor: the upper tables are packed, so
            // a block without weight lets the floor above or the total move into them.
            for (int j = 1; j <= F2_Block_1.coun; j++)
            {
                if (Gx_2F.c[0, j] == 2) Gx_1F.c[i, F1_Block_1.coun + j] = Gx_2F.c[i, j];
            }
        }

        for (int i = 0; i <= 5; i++)
        {
            for (int j = 1; j <= F3_Block_1.coun; j++)
            {
                // Third-floor columns begin after the 1F and 2F counts, so each floor's position
                // depends on the counts of every floor below it.
                if (Gx_3F.c[0, j] == 3) Gx_1F.c[i, F1_Block_1.coun + F2_Block_1.coun + j] = Gx_3F.c[i, j];
            }
        }

        for (int i = 0; i <= 5; i++)
        {
            for (int j = 1; j <= F4_Block_1.coun; j++)
            {
                if (Gx_4F.c[0, j] == 4) Gx_1F.c[i, F1_Block_1.coun + F2_Block_1.coun + F3_Block_1.coun + j] = Gx_4F.c[i, j];
            }
        }
        /* 2F～4F側終り */

        /* 計算 */
        for (int i = 1; i <= (F1_Block_1.coun + F2_Block_1.coun + F3_Block_1.coun + F4_Block_1.coun); i++)
        {
            // Weight and moment are summed over the combined count of all four floors into column
            // 81.
            Gx_1F.c[3, 81] = Gx_1F.c[3, 81] + Gx_1F.c[3, i];
            Gx_1F.c[5, 81] = Gx_1F.c[5, 81] + Gx_1F.c[5, i];
        }
        // Only the weight total is rounded before dividing; the moment total is used as summed.
        Gx_1F.c[3, 81] = Math.Floor(Gx_1F.c[3, 81] * 100 + 0.5) / 100;
        
        // The centre of gravity is total moment divided by total weight. The division is skipped
        // when the total weight is zero, so the centre stays 0.
        if (Gx_1F.c[3, 81] > 0)
        {
			Gx_1F.c[6, 81] = Gx_1F.c[5, 81] / Gx_1F.c[3, 81];
		}
        // For example, weights 8 and 4 with moments 8 and 12 give 20 / 12 = 1.666…, stored as
        // 1.67.
        Gx_1F.c[6, 81] = Math.Floor(Gx_1F.c[6, 81] * 100 + 0.5) / 100;
        pp.gx_1F = Gx_1F.c[6, 81];

        /* 0の前に数値の入っているセルを前に詰める。 */
        for (int i = 1; i <= 81; i++)
        {
            for (int j = 1; j <= 80; j++)
            {
                if (Gx_1F.c[3, j] == 0 && Gx_1F.c[3, j + 1] > 0)
                {
                    for (int m = 0; m <= 6; m++)
                    {
                        Gx_1F.c[m, j] = Gx_1F.c[m, j + 1];
                        Gx_1F.c[m, j + 1] = 0;
                    }
                }
            }
        }

        /* レコードカウント */
        Gx_1F_coun = 0;

        // Column 0 is never written, so the count is the number of weighted blocks plus one for
        // the totals column when the total weight is positive.
        for (int i = 0; i <= 81; i++)
        {
            if (Gx_1F.c[3, i] > 0)
                Gx_1F_coun = Gx_1F_coun + 1;
        }
		
        // Grid row j − 1 shows table column j, so the last grid row holds the totals.
        dataGrid15.RowCount = Gx_1F_coun;
        for (int i = 0; i <= 6; i++)
        {
            for (int j = 1; j <= Gx_1F_coun; j++) 
            {
                dataGrid15[i, j - 1].Value = Gx_1F.c[i, j];
            }
        }
				
        /* 個数 */
        a = 0; b = 0; c = 0; d = 0;

        // Table column i appears in grid row i − 1, and the loop stops before the totals column.
        // Each floor has its own counter, so the stored floor number becomes text such as "1F-1",
        // "1F-2", "2F-1" in table order.
        for (int i = 0; i <= Gx_1F_coun - 1; i++)
        {
            if (Gx_1F.c[0, i] == 1)
            {
                a = a + 1;
                dataGrid15[0, i - 1].Value = dataGrid15[0, i - 1].Value + "F-" + a;
            } 
				    
            if (Gx_1F.c[0, i] == 2)
            {
                b = b + 1;
                dataGrid15[0, i - 1].Value = dataGrid15[0, i - 1].Value + "F-" + b;
            } 
				    
            if (Gx_1F.c[0, i] == 3)
            {
                c = c + 1;
                dataGrid15[0, i - 1].Value = dataGrid15[0, i - 1].Value + "F-" + c;
            } 
               
            if (Gx_1F.c[0, i] == 4)
            {
                d = d + 1;
                dataGrid15[0, i - 1].Value = dataGrid15[0, i - 1].Value + "F-" + d;
            } 
            // The last grid row is set to the total label on every pass.
            dataGrid15[0, Gx_1F_coun - 1].Value = "計";
        }
        /*　個数終わり*/



       dataGrid16.ColumnCount = 7; 
       dataGrid16.Columns[0].Width=60;
       dataGrid16.Columns[1].Width=50;
       dataGrid16.Columns[2].Width=60;
       dataGrid16.Columns[3].Width=60;
       dataGrid16.Columns[4].Width=60;
       dataGrid16.Columns[5].Width=60;
       dataGrid16.Columns[6].Width=55;

       // The Y table repeats every X step on Gy_1F, Gy_2F to Gy_4F and dataGrid16. Only the arm
       // differs: it uses the vertical midpoint.
       for (int i = 0; i <= 7; i++)
        {
            for (int j = 0; j <= 81; j++)
            {
                Gy_1F.c[i, j] = 0;
            }
        }
        
        for (int i = 1; i <= F1_Block_1.coun; i++)
        {
            if (F1_Block_1.ichi[i, 1] >= 0)
            {
                Shubetsu = F1_Block_1.ichi[i, 5];
                
                if (Shubetsu == 0)
                   Omomi = 1.7;
                else if (Shubetsu == 1)
                   Omomi = 2.0;
                else if (Shubetsu == 2)
                   Omomi = 2.3;
                else if (Shubetsu == 3)
                   Omomi = 2.3;
                else if (Shubetsu == 4)
                   Omomi = 2.5;
                else if (Shubetsu == 5)
                   Omomi = 2.8;
                else if (Shubetsu == 6)
                   Omomi = 3.0;
                else if (Shubetsu == 7)
                   Omomi = 3.3;
                else if (Shubetsu == 8)
                   Omomi = 3.8;
                else if (Shubetsu == 9)
                   Omomi = 3.7;
                else if (Shubetsu == 10)
                   Omomi = 6.6;

                // Row 1 of the Y table gets the same per-area weights as the X table, including
                // the carried-over Omomi for unknown types.
                Gy_1F.c[1, i] = Omomi;
            }
        }
        /* 1F側 */
        for (int i = 1; i <= F1_Block_1.coun; i++)
        {
            x01 = F1_Block_1.ichi[i, 1] - 72;
            y01 = 1008 - F1_Block_1.ichi[i, 2];

            x02 = F1_Block_1.ichi[i, 3] - 72;
            y02 = 1008 - F1_Block_1.ichi[i, 4];

            if (x01 >= 0 && y01 >= 0)
            {
                if (Flag.Grid_1 == 910)
                {
                    E = Math.Floor(((x02 - x01) * Math.Abs(y02 - y01) * 0.8281) / 1296.00 * 100 + 0.5) / 100;
                    Gy_1F.c[2, i] = E;
                }
                else if (Flag.Grid_1 == 1000)
                {
                    E = Math.Floor(((x02 - x01) * Math.Abs(y02 - y01) * 1.000) /1296.00 * 100 + 0.5) / 100;
                    Gy_1F.c[2, i] = E;
                }
                else if (Flag.Grid_1 == 1080)
                {
                    E = Math.Floor(((x02 - x01) * Math.Abs(y02 - y01) * 1.1664) / 1296.00 * 100 + 0.5) / 100;
                    Gy_1F.c[2, i] = E;
                }
                else if (Flag.Grid_1 == 1220)
                {
                    E = Math.Floor(((x02 - x01) * Math.Abs(y02 - y01) * 1.4884) / 1296.00 * 100 + 0.5) / 100;
                    Gy_1F.c[2, i] = E;
                }
            }

            F = Math.Floor((Gy_1F.c[1, i] * Gy_1F.c[2, i]) * 100 + 0.5) / 100;
            Gy_1F.c[3, i] = F;

            // Both branches give the vertical midpoint. With y01 100 and y02 40, or the reverse,
            // the result is 100 − 30 = 70, and Math.Abs keeps it positive.
            if (y01 <= y02)
                y03 = Math.Abs(y02 - Math.Abs(y02 - y01) / 2);
            if (y01 > y02) 
                y03 = Math.Abs(y01 - Math.Abs(y02 - y01) / 2);
                
            if (Flag.Grid_1 == 910)
            {
                // For example, a vertical midpoint of 72 at 910 gives 72 × 0.91 / 36 = 1.82.
                G = Math.Floor(y03 * 0.91 / 36.00 * 100 + 0.5) / 100;
                Gy_1F.c[4, i] = G;
            }
            else if (Flag.Grid_1 == 1000)
            {
                G = Math.Floor(y03 * 1.00 / 36.00 * 100 + 0.5) / 100;
                Gy_1F.c[4, i] = G;
            }
            else if (Flag.Grid_1 == 1080)
            {
                G = Math.Floor(y03 * 1.08 / 36.00 * 100 + 0.5) / 100;
                Gy_1F.c[4, i] = G;
            }
            else if (Flag.Grid_1 == 1220)
            {
                G = Math.Floor(y03 * 1.22 / 36.00 * 100 + 0.5) / 100;
                Gy_1F.c[4, i] = G;
            }

            H = Math.Floor(Gy_1F.c[3, i] * Gy_1F.c[4, i] * 100 + 0.5) / 100;
            Gy_1F.c[5, i] = H;
        }

        for (int i = 1; i <= F1_Block_1.coun; i++)
        {
            Gy_1F.c[0, i] = 1;
        }
        /* 1F側終り*/

        /* 2F～4F側 */
        for (int i = 0; i <= 5; i++)
        {
            for (int j = 1; j <= F2_Block_1.coun; j++)
            {
                if (Gy_2F.c[0, j] == 2) Gy_1F.c[i, F1_Block_1.coun + j] = Gy_2F.c[i, j];
            }
        }

        for (int i = 0; i <= 5; i++)
        {
            for (int j = 1; j <= F3_Block_1.coun; j++)
            {
                // As on the X side, only columns marked with their own floor number are copied,
                // into positions after the counts of all lower floors.
                if (Gy_3F.c[0, j] == 3) Gy_1F.c[i, F1_Block_1.coun + F2_Block_1.coun + j] = Gy_3F.c[i, j];
            }
        }

        for (int i = 0; i <= 5; i++)
        {
            for (int j = 1; j <= F4_Block_1.coun; j++)
            {
                if (Gy_4F.c[0, j] == 4) Gy_1F.c[i, F1_Block_1.coun + F2_Block_1.coun + F3_Block_1.coun + j] = Gy_4F.c[i, j];
            }
        }
        /* 2F～4F側終り */

        /* 計算 */
        for (int i = 1; i <= (F1_Block_1.coun + F2_Block_1.coun + F3_Block_1.coun + F4_Block_1.coun); i++)
        {
            Gy_1F.c[3, 81] = Gy_1F.c[3, 81] + Gy_1F.c[3, i];
            Gy_1F.c[5, 81] = Gy_1F.c[5, 81] + Gy_1F.c[5, i];
        }
        Gy_1F.c[3, 81] = Math.Floor(Gy_1F.c[3, 81] * 100 + 0.5) / 100;
        // A zero total weight skips the division, leaving the Y centre at 0.
        if (Gy_1F.c[3, 81] > 0)
            Gy_1F.c[6, 81] = Gy_1F.c[5, 81] / Gy_1F.c[3, 81];
        Gy_1F.c[6, 81] = Math.Floor(Gy_1F.c[6, 81] * 100 + 0.5) / 100;
        // pp.gy_1F receives the rounded Y centre, which is computed before packing, so reordering
        // does not change it.
        pp.gy_1F = Gy_1F.c[6, 81];


        /* 0の前に数値の入っているセルを前に詰める。 */
        for (int i = 1; i <= 81; i++)
        {
            for (int j = 1; j <= 80; j++)
            {
                // Packing uses row 3 as the X side does, so Y rows end in the same order for the
                // same blocks.
                if (Gy_1F.c[3, j] == 0 && Gy_1F.c[3, j + 1] > 0)
                {
                    for (int m = 0; m <= 6; m++)
                    {
                        Gy_1F.c[m, j] = Gy_1F.c[m, j + 1];
                        Gy_1F.c[m, j + 1] = 0;
                    }
                }
            }
        }

        /* レコードカウント */
        Gy_1F_coun = 0;

        for (int i = 0; i <= 81; i++)
        {
            if (Gy_1F.c[3, i] > 0)
                Gy_1F_coun = Gy_1F_coun + 1;
        }

        dataGrid16.RowCount = Gy_1F_coun;
        for (int i = 0; i <= 6; i++)
        {
            for (int j = 1; j <= Gy_1F_coun; j++) 
            {
                dataGrid16[i, j - 1].Value = Gy_1F.c[i, j];
            }
        }
				
        /* 個数 */
        a = 0; b = 0; c = 0; d = 0;

        // The labels are built in the same way as on the X side: per-floor counters, with grid row
        // i − 1 matching table column i.
        for (int i = 0; i <= Gy_1F_coun - 1; i++)
        {
            if (Gy_1F.c[0, i] == 1)
            {
                a = a + 1;
                dataGrid16[0, i - 1].Value = dataGrid16[0, i - 1].Value + "F-" + a;
            } 
				    
            if (Gy_1F.c[0, i] == 2)
            {
                b = b + 1;
                dataGrid16[0, i - 1].Value = dataGrid16[0, i - 1].Value + "F-" + b;
            } 
				    
            if (Gy_1F.c[0, i] == 3)
            {
                c = c + 1;
                dataGrid16[0, i - 1].Value = dataGrid16[0, i - 1].Value + "F-" + c;
            } 
               
            if (Gy_1F.c[0, i] == 4)
            {
                d = d + 1;
                dataGrid16[0, i - 1].Value = dataGrid16[0, i - 1].Value + "F-" + d;
            } 
            dataGrid16[0, Gy_1F_coun - 1].Value = "計";
        }
        /*　個数終わり*/


     }



   }
}
