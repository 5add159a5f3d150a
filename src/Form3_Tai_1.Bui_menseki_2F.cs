/*
 * Computes the second-storey quantity figures and stores them in column 2 of L_H_Menseki, next to
 * first-storey figures that this method reads but does not compute. Wall and opening segments from
 * the x and y wall, opening and gable lists are summed by attribute into lengths. Wall lengths are
 * multiplied by the storey height. Gable spans become triangle areas, using the steeper of two
 * pitch settings. Rectangles from F2_Yane_1 and F2_YaneBalco_1 are copied into local 21 × 8 tables
 * by a column 5 or column 6 code, then compacted, counted and summed into areas, and the two roof
 * groups also get an eaves strip from an outline with shared edges taken off. Grid_Keisu and
 * Kobai2Froof are set before the sums that read them, and the coordinate members x01 to y02 and
 * x001 to y002 are overwritten throughout.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
    public partial class Form3_Tai_1 : Form
    {
        /// <summary>
        /// Computes the second-floor quantities and writes them into L_H_Menseki. It does nothing
        /// unless Flag.Kaisuu is 2 or more. Lengths come from grid coordinates where 36 units make
        /// one grid span, scaled by Grid_Keisu. Areas are rounded to two decimals before they are
        /// stored.
        /// </summary>
        public void Bui_menseki_2F()
        {
            // ykei2 carries the column 5 code of the wall, gable or rectangle row being read, and
            // that code decides which running total the row joins. ykei01 does the same job for
            // opening rows only.
            int ykei2;// 壁
            int ykei01;
            // ukei2 takes column 6 of gable and rectangle rows. It is compared only in the
            // use-breakdown loops, against codes 2 to 10.
            int ukei2;

            // While the wall groups are summed, kabeLength is a running length in module units.
            // Inside the gable loops it is a single gable span. Each wall group clears it before
            // its first row, and each gable row assigns it rather than adding to it.
            double kabeLength;
            // height holds the storey height for the wall groups and is then reused for each gable
            // rise. After the gable loops it no longer holds the storey height.
            double height;

            // i walks source rows and table rows, and j walks table rows. k is the column index
            // when rows are moved, and also the second rectangle of each pair in the eaves overlap
            // loops.
            int i;
            int j;
            int k;
            // overlap1 to overlap4 hold the shared edge length for the four ways two rectangles
            // can touch: right on left, left on right, bottom on top and top on bottom. perimeter
            // holds one rectangle's perimeter and later the summed outline, both in grid units.
            int overlap1, overlap2, overlap3, overlap4, perimeter;
            // nokiMen holds the eaves area of the roof group being computed. It is cleared before
            // each of the two roof groups.
            double nokiMen = 0;
            // Each working table has rows 1 to 20 and columns 1 to 7. Row 0 and column 0 are never
            // used. Columns 1 to 4 hold the rectangle corners x01, y01, x02, y02. Column 5 holds
            // the attribute code, then the perimeter or area. Column 6 holds the area where column
            // 5 keeps the code. More than 20 matching rows would overrun the table.
            int[,] yane1 = new int[21, 8];
            // yane1Count and the other counts set the upper bound of the loops that read the
            // tables, so rows past the count are never summed.
            int yane1Count;
            // C# zero-fills each new array, and these tables are created on every call, so no row
            // carries over from an earlier call.
            int[,] yane2 = new int[21, 8];
            int yane2Count;
            int[,] yaneura1 = new int[21, 8];
            int yaneura1Count;
            int[,] yaneura2 = new int[21, 8];
            int yaneura2Count;
            int[,] shuno = new int[21, 8];
            int shunoCount;
            // balco takes every F2_YaneBalco_1 row with a positive code. Only balcoCount is
            // derived from it; the balcony area is summed from the source rows.
            int[,] balco = new int[21, 8];
            // youtoShuno, kyoju, jimu, kyoshitsu, uriba, shukaiKotei, shukaiSonota, gare and shoko
            // take the F2_Yane_1 rectangles whose column 6 code is 2, 3, 4, 5, 6, 7, 8, 9 and 10,
            // in that order.
            int[,] youtoShuno = new int[21, 8];
            int[,] kyoju = new int[21, 8];
            int[,] jimu = new int[21, 8];
            int[,] kyoshitsu = new int[21, 8];
            int[,] uriba = new int[21, 8];
            int[,] shukaiKotei = new int[21, 8];
            int[,] shukaiSonota = new int[21, 8];
            int[,] gare = new int[21, 8];
            int[,] shoko = new int[21, 8];
            // Each count is set to 0 right before its own counting loop, so none needs a value
            // here.
            int balcoCount, youtoShunoCount, kyojuCount, jimuCount, kyoshitsuCount, uribaCount, shukaiKoteiCount, shukaiSonotaCount, gareCount, shokoCount;


            // Grid_Keisu turns one 36-unit grid span into a module length. For example, 910 gives
            // 0.91, so 72 units count as 2 × 0.91 = 1.82. Any other Flag.Grid_1 value leaves
            // Grid_Keisu as it was before the call.
            if (Flag.Grid_1 == 910)
            {
                Grid_Keisu = 0.91;
            }
            if (Flag.Grid_1 == 1000)
            {
                Grid_Keisu = 1.00;
            }
            if (Flag.Grid_1 == 1080)
            {
                Grid_Keisu = 1.08;
            }
            // Each factor is Flag.Grid_1 divided by 1000. For 1220, a wall of 180 units is 5 spans
            // and measures 5 × 1.22 = 6.1.
            if (Flag.Grid_1 == 1220)
            {
                Grid_Keisu = 1.22;
            }



            // Every output below is reset and then recomputed only for buildings of two or more
            // storeys. For a single storey the fields keep their earlier values, and L_H_Menseki
            // is not rewritten.
            if (Flag.Kaisuu >= 2)
            {

                // The four third-storey fields are cleared here and not assigned again in this
                // method, so after a multi-storey call they hold 0.
                Gai_3Fshita_Men_1 = 0;
                Gai_3Fshita_Men_2 = 0;
                Nai_3Fshita_Men_1 = 0;
                Nai_3Fshita_Men_2 = 0;
                // Gai_2Fshita_Men_1 and the other lower-half fields are not in this reset list.
                // Each of them is assigned below before L_H_Menseki is filled.
                Gai_2Fue_Men_1 = 0;
                Gai_2Fue_Men_2 = 0;
                Nai_2Fue_Men_1 = 0;
                Nai_2Fue_Men_2 = 0;
                Tsuma_2Fsoto_Men = 0;
                Tsuma_2Fuchi_Men = 0;
                // The roof, attic, storage and balcony totals are cleared here and again just
                // before their own sums, so each sum starts from 0.
                Men_Roof_2F_1 = 0;
                Men_Roof_2F_2 = 0;
                Men_R_yuka_2F_1 = 0;
                Men_R_yuka_2F_2 = 0;
                Men_Shuno_2F = 0;
                Men_Balco_2F = 0;
                Men_YaneYuki_2F = 0;
                Men_BalcoYuki_2F = 0;
                // height and kabeLength are cleared before the storey height is read, so the first
                // wall group starts from a zero length.
                height = 0;
                kabeLength = 0;

                // The storey height is multiplied by a length in module units and then divided by
                // 1000. Kai2F_H is therefore read in millimetres.
                height = pc.Kai2F_H;//2Fの階高


                // Attribute 1 walls only. The x-direction walls use the x span and the y-direction
                // walls use the y span, so each wall counts only its own length.
                for (i = 1; i <= x2F_Kabe.coun; i = i + 1)
                {//外部側線
                    // The four coordinates are not declared in this method, so writes to them
                    // outlive the call and the last row read stays visible to other code.
                    x01 = x2F_Kabe.ichi[i, 1];  // 分割線の始点
                    y01 = x2F_Kabe.ichi[i, 2];  // 分割線の始点
                    x02 = x2F_Kabe.ichi[i, 3];  // 分割線の終点
                    y02 = x2F_Kabe.ichi[i, 4];  // 分割線の終点
                    // Column 5 of a wall row picks its group. Codes 1 and 2 feed the Gai_ outputs
                    // and codes 3 and 4 feed the Nai_ outputs. Rows with any other code are
                    // skipped by every wall loop here.
                    ykei2 = x2F_Kabe.ichi[i, 5]; // 室の属性
                    if (ykei2 == 1)
                    {
                        // Dividing by 36.0 keeps fractions. A wall from x = 36 to x = 252 counts
                        // 216 / 36 = 6 spans, or 5.46 at 0.91, and an 18-unit stub counts half a
                        // span.
                        kabeLength = kabeLength + Math.Abs((x02 - x01) / 36.0) * Grid_Keisu;
                    }
                }

                // In the y lists only y01 and y02 set the length. Math.Abs gives the same result
                // whichever end is stored first.
                for (i = 1; i <= y2F_Kabe.coun; i = i + 1)
                {//外部側線
                    x01 = y2F_Kabe.ichi[i, 1];  // 分割線の始点
                    y01 = y2F_Kabe.ichi[i, 2];  // 分割線の始点
                    x02 = y2F_Kabe.ichi[i, 3];  // 分割線の終点
                    y02 = y2F_Kabe.ichi[i, 4];  // 分割線の終点
                    ykei2 = y2F_Kabe.ichi[i, 5]; // 室の属性
                    if (ykei2 == 1)
                    {
                        kabeLength = kabeLength + Math.Abs((y01 - y02) / 36.0) * Grid_Keisu;
                    }
                }
                // Half of the wall area goes to the upper figure and half to the lower one. For
                // example, a length of 10 with height 2800 gives 10 × 2800 / 2 / 1000 = 14 each.
                Gai_2Fue_Men_1 = kabeLength * height / 2 / 1000;
                // The lower half is computed from the same expression, so for attribute 1 walls
                // Gai_2Fue_Men_1 and Gai_2Fshita_Men_1 are equal.
                Gai_2Fshita_Men_1 = kabeLength * height / 2 / 1000;


                // Second group: attribute 2 walls, plus attribute 1 and 2 openings from the Kaiko
                // lists. Openings are added to this length, not subtracted from it.
                height = pc.Kai2F_H;
                // The length must restart here. Without it, the attribute 1 total would be counted
                // again inside the second group.
                kabeLength = 0;
                // The same x and y wall lists are read again, now keeping only the rows with code
                // 2.
                for (i = 1; i <= x2F_Kabe.coun; i = i + 1)
                {//外部側線
                    x01 = x2F_Kabe.ichi[i, 1];  // 分割線の始点
                    y01 = x2F_Kabe.ichi[i, 2];  // 分割線の始点
                    x02 = x2F_Kabe.ichi[i, 3];  // 分割線の終点
                    y02 = x2F_Kabe.ichi[i, 4];  // 分割線の終点
                    ykei2 = x2F_Kabe.ichi[i, 5]; // 室の属性
                    if (ykei2 == 2)
                    {
                        kabeLength = kabeLength + Math.Abs((x02 - x01) / 36.0) * Grid_Keisu;
                    }
                }

                for (i = 1; i <= y2F_Kabe.coun; i = i + 1)
                {//外部側線
                    x01 = y2F_Kabe.ichi[i, 1];  // 分割線の始点
                    y01 = y2F_Kabe.ichi[i, 2];  // 分割線の始点
                    x02 = y2F_Kabe.ichi[i, 3];  // 分割線の終点
                    y02 = y2F_Kabe.ichi[i, 4];  // 分割線の終点
                    ykei2 = y2F_Kabe.ichi[i, 5]; // 室の属性
                    if (ykei2 == 2)
                    {
                        kabeLength = kabeLength + Math.Abs((y01 - y02) / 36.0) * Grid_Keisu;
                    }
                }

                // The opening spans join the same running length as the attribute 2 walls.
                // Gai_2Fue_Men_2 therefore covers both.
                for (i = 1; i <= x2F_Kaiko.coun; i = i + 1)
                {
                    // Opening rows use the same layout as wall rows: ends in columns 1 to 4 and
                    // the code in column 5.
                    x01 = x2F_Kaiko.ichi[i, 1];  // 分割線の始点
                    y01 = x2F_Kaiko.ichi[i, 2];  // 分割線の始点
                    x02 = x2F_Kaiko.ichi[i, 3];  // 分割線の終点
                    y02 = x2F_Kaiko.ichi[i, 4];  // 分割線の終点
                    ykei01 = x2F_Kaiko.ichi[i, 5]; // 室の属性
                    // Code 1 openings land here with the code 2 walls, not with the code 1 walls,
                    // so Gai_2Fue_Men_1 never includes an opening.
                    if (ykei01 == 1 || ykei01 == 2)
                    {
                        kabeLength = kabeLength + Math.Abs((x02 - x01) / 36.0) * Grid_Keisu;
                    }
                }
                for (i = 1; i <= y2F_Kaiko.coun; i = i + 1)
                {
                    x01 = y2F_Kaiko.ichi[i, 1];  // 分割線の始点
                    y01 = y2F_Kaiko.ichi[i, 2];  // 分割線の始点
                    x02 = y2F_Kaiko.ichi[i, 3];  // 分割線の終点
                    y02 = y2F_Kaiko.ichi[i, 4];  // 分割線の終点
                    ykei01 = y2F_Kaiko.ichi[i, 5]; // 室の属性
                    if (ykei01 == 1 || ykei01 == 2)
                    {
                        kabeLength = kabeLength + Math.Abs((y01 - y02) / 36.0) * Grid_Keisu;
                    }
                }


                // The split is the same as for the first group: half upper, half lower.
                Gai_2Fue_Men_2 = kabeLength * height / 2 / 1000;
                // Example: 6 spans of code 2 wall plus 2 spans of openings at 0.91 give 7.28. With
                // height 2800 each half is 7.28 × 2800 / 2 / 1000 = 10.192. Wall figures are not
                // rounded to two decimals, unlike the rectangle areas further down.
                Gai_2Fshita_Men_2 = kabeLength * height / 2 / 1000;


                // Inner walls, attribute 3. The x-direction sum here takes x02 - x01 without
                // Math.Abs. A wall drawn right to left therefore adds a negative length.
                kabeLength = 0;
                // height is read again from pc.Kai2F_H, so each wall group starts from the storey
                // height.
                height = pc.Kai2F_H;
                for (i = 1; i <= x2F_Kabe.coun; i = i + 1)
                {
                    x01 = x2F_Kabe.ichi[i, 1];  // 分割線の始点
                    y01 = x2F_Kabe.ichi[i, 2];  // 分割線の始点
                    x02 = x2F_Kabe.ichi[i, 3];  // 分割線の終点
                    y02 = x2F_Kabe.ichi[i, 4];  // 分割線の終点
                    ykei2 = x2F_Kabe.ichi[i, 5]; // 室の属性
                    if (ykei2 == 3)
                    {
                        // Example: a wall stored with x01 = 252 and x02 = 36 adds -6 spans, or
                        // -5.46 at 0.91. That cancels a wall of the same size drawn the other way.
                        kabeLength = kabeLength + (x02 - x01) / 36.0 * Grid_Keisu;
                    }
                }

                for (i = 1; i <= y2F_Kabe.coun; i = i + 1)
                {
                    x01 = y2F_Kabe.ichi[i, 1];  // 分割線の始点
                    y01 = y2F_Kabe.ichi[i, 2];  // 分割線の始点
                    x02 = y2F_Kabe.ichi[i, 3];  // 分割線の終点
                    y02 = y2F_Kabe.ichi[i, 4];  // 分割線の終点
                    ykei2 = y2F_Kabe.ichi[i, 5]; // 室の属性
                    if (ykei2 == 3)
                    {
                        // The y-direction inner walls keep Math.Abs, so only the x-direction inner
                        // lengths depend on the order of the ends.
                        kabeLength = kabeLength + Math.Abs((y01 - y02) / 36.0) * Grid_Keisu;
                    }
                }

                // Example: an inner length of 8 with height 2700 gives 8 × 2700 / 2 / 1000 = 10.8
                // in each half.
                Nai_2Fue_Men_1 = kabeLength * height / 2 / 1000;
                Nai_2Fshita_Men_1 = kabeLength * height / 2 / 1000;


                // Inner walls, attribute 4, together with attribute 3 and 4 openings further down.
                // The result goes into Nai_2Fue_Men_2 and Nai_2Fshita_Men_2.
                kabeLength = 0;
                height = pc.Kai2F_H;
                for (i = 1; i <= x2F_Kabe.coun; i = i + 1)
                {
                    x01 = x2F_Kabe.ichi[i, 1];  // 分割線の始点
                    y01 = x2F_Kabe.ichi[i, 2];  // 分割線の始点
                    x02 = x2F_Kabe.ichi[i, 3];  // 分割線の終点
                    y02 = x2F_Kabe.ichi[i, 4];  // 分割線の終点
                    ykei2 = x2F_Kabe.ichi[i, 5]; // 室の属性
                    if (ykei2 == 4)
                    {
                        // As with code 3, the x span keeps its sign here.
                        kabeLength = kabeLength + (x02 - x01) / 36.0 * Grid_Keisu;
                    }
                }

                for (i = 1; i <= y2F_Kabe.coun; i = i + 1)
                {
                    x01 = y2F_Kabe.ichi[i, 1];  // 分割線の始点
                    y01 = y2F_Kabe.ichi[i, 2];  // 分割線の始点
                    x02 = y2F_Kabe.ichi[i, 3];  // 分割線の終点
                    y02 = y2F_Kabe.ichi[i, 4];  // 分割線の終点
                    ykei2 = y2F_Kabe.ichi[i, 5]; // 室の属性
                    if (ykei2 == 4)
                    {
                        kabeLength = kabeLength + Math.Abs((y01 - y02) / 36.0) * Grid_Keisu;
                    }
                }



                // Inner openings of attribute 3 or 4 go into the same length as the attribute 4
                // walls.
                for (i = 1; i <= x2F_Kaiko.coun; i = i + 1)
                {
                    x01 = x2F_Kaiko.ichi[i, 1];  // 分割線の始点
                    y01 = x2F_Kaiko.ichi[i, 2];  // 分割線の始点
                    x02 = x2F_Kaiko.ichi[i, 3];  // 分割線の終点
                    y02 = x2F_Kaiko.ichi[i, 4];  // 分割線の終点
                    ykei01 = x2F_Kaiko.ichi[i, 5]; // 室の属性
                    // Inner openings coded 3 or 4 both join the code 4 total, so Nai_2Fue_Men_1
                    // holds code 3 walls alone.
                    if (ykei01 == 3 || ykei01 == 4)
                    {
                        // The x span of inner openings also keeps its sign, while the y span below
                        // is made positive.
                        kabeLength = kabeLength + (x02 - x01) / 36.0 * Grid_Keisu;
                    }
                }
                for (i = 1; i <= y2F_Kaiko.coun; i = i + 1)
                {
                    x01 = y2F_Kaiko.ichi[i, 1];  // 分割線の始点
                    y01 = y2F_Kaiko.ichi[i, 2];  // 分割線の始点
                    x02 = y2F_Kaiko.ichi[i, 3];  // 分割線の終点
                    y02 = y2F_Kaiko.ichi[i, 4];  // 分割線の終点
                    ykei01 = y2F_Kaiko.ichi[i, 5]; // 室の属性
                    if (ykei01 == 3 || ykei01 == 4)
                    {
                        kabeLength = kabeLength + Math.Abs((y01 - y02) / 36.0) * Grid_Keisu;
                    }
                }

                // The split is the same as for the other wall groups: half upper, half lower.
                Nai_2Fue_Men_2 = kabeLength * height / 2 / 1000;
                // Nai_2Fshita_Men_2 equals Nai_2Fue_Men_2, as with the other three wall pairs.
                Nai_2Fshita_Men_2 = kabeLength * height / 2 / 1000;


                // Pitch labels map to the rise per 10 of run. For example, "4寸" becomes 4 and
                // "4.5" becomes 4.5. "勾配なし" becomes 0. "妻壁" becomes 10000, a marker for a gable
                // wall and never a slope. An unlisted label leaves koubai_x_up at 0.
                double koubai_x_up = 0;
                // Labels must match exactly. Whole steps carry the 寸 suffix and half steps such as
                // 3.5 do not, so a label written as 3.5寸 falls to the default.
                switch (F1.Ippan[11])
                {
                    case "勾配なし":
                        koubai_x_up = 0;
                        break;
                    case "3寸":
                        koubai_x_up = 3;
                        break;
                    case "3.5":
                        koubai_x_up = 3.5;
                        break;
                    case "4寸":
                        koubai_x_up = 4;
                        break;
                    case "4.5":
                        koubai_x_up = 4.5;
                        break;
                    case "5寸":
                        koubai_x_up = 5;
                        break;
                    case "5.5":
                        koubai_x_up = 5.5;
                        break;
                    case "6寸":
                        koubai_x_up = 6;
                        break;
                    case "6.5":
                        koubai_x_up = 6.5;
                        break;
                    case "7寸":
                        koubai_x_up = 7;
                        break;
                    case "8寸":
                        koubai_x_up = 8;
                        break;
                    case "10寸":
                        koubai_x_up = 10;
                        break;
                    case "12寸":
                        koubai_x_up = 12;
                        break;
                    case "妻壁":
                        koubai_x_up = 10000;
                        break;
                    default:
                        break;
                }

                // This maps the second pitch setting in the same way. An unlisted label leaves
                // koubai_y at the value it already held, because the default does not assign it.
                switch (F1.Ippan[256])
                {
                    // koubai_y is not declared in this method and is not cleared before this
                    // switch. The value kept on an unknown label can therefore come from an
                    // earlier call.
                    case "勾配なし":
                        koubai_y = 0;
                        break;
                    case "3寸":
                        koubai_y = 3;
                        break;
                    case "3.5":
                        koubai_y = 3.5;
                        break;
                    case "4寸":
                        koubai_y = 4;
                        break;
                    case "4.5":
                        koubai_y = 4.5;
                        break;
                    case "5寸":
                        koubai_y = 5;
                        break;
                    case "5.5":
                        koubai_y = 5.5;
                        break;
                    case "6寸":
                        koubai_y = 6;
                        break;
                    case "6.5":
                        koubai_y = 6.5;
                        break;
                    case "7寸":
                        koubai_y = 7;
                        break;
                    case "8寸":
                        koubai_y = 8;
                        break;
                    case "10寸":
                        koubai_y = 10;
                        break;
                    case "12寸":
                        koubai_y = 12;
                        break;
                    case "妻壁":
                        koubai_y = 10000;
                        break;
                    default:
                        break;
                }
                // Kobai2Froof takes the steeper of the two pitches, ignoring the 10000 gable
                // marker. For example, 4 and 5.5 give 5.5. If both are 10000, Kobai2Froof keeps
                // its earlier value.
                if (koubai_x_up < 10000 && (koubai_x_up >= koubai_y || koubai_y >= 10000))
                {
                    // Example: 10000 and 6 skip this branch, because koubai_x_up is the gable
                    // marker, and the next branch picks 6.
                    Kobai2Froof = koubai_x_up;
                }
                // With equal pitches only the first branch runs, because koubai_x_up < koubai_y is
                // then false. The result is the same either way.
                if (koubai_y < 10000 && (koubai_x_up < koubai_y || koubai_x_up >= 10000))
                {
                    Kobai2Froof = koubai_y;
                }




                //外壁下地支持面積

                Tsuma_2Fsoto_Men = 0;


                // Gable triangle areas from the x-direction gable lines. Attribute 1 uses half the
                // span as the run, so height = span × pitch / 2 / 10. Attribute 2 uses the whole
                // span as the run. The triangle area is height × span / 2.
                for (i = 1; i <= x2F_Tsuma.coun; i = i + 1)
                {//外部側線
                    // Gable rows hold the line ends in columns 1 to 4 and the gable kind in column
                    // 5. Codes 1 and 2 feed Tsuma_2Fsoto_Men, and codes 3 and 4 feed
                    // Tsuma_2Fuchi_Men.
                    x01 = x2F_Tsuma.ichi[i, 1];  // 分割線の始点
                    y01 = x2F_Tsuma.ichi[i, 2];  // 分割線の始点
                    x02 = x2F_Tsuma.ichi[i, 3];  // 分割線の終点
                    y02 = x2F_Tsuma.ichi[i, 4];  // 分割線の終点
                    ykei2 = x2F_Tsuma.ichi[i, 5]; // 室の属性
                    ukei2 = x2F_Tsuma.ichi[i, 6]; // 室の属性
                    // The rise is proportional to the span, so each attribute 1 term works out to
                    // span² × pitch / 40 and each attribute 2 term to span² × pitch / 20. A span
                    // of 4 at pitch 4 gives 1.6 and 3.2.
                    if (ykei2 == 1)
                    {
                        // Worked example: a span of 144 units with Grid_Keisu 1.00 gives 4. With
                        // pitch 4, height = 4 × 4 / 2 / 10 = 0.8, and the area added is 0.8 × 4 /
                        // 2 = 1.6.
                        kabeLength = (x02 - x01) / 36.0 * Grid_Keisu;
                        // height now holds a rise, not the storey height. No statement after the
                        // gable loops reads height again.
                        height = kabeLength * Kobai2Froof / 2 / 10;
                        // No / 1000 is applied in this x-direction sum. The y-direction sums below
                        // do not apply it either.
                        Tsuma_2Fsoto_Men = Tsuma_2Fsoto_Men + height * kabeLength / 2;
                    }
                    if (ykei2 == 2)
                    {

                        // Attribute 2 is a lean-to gable. The full span is the run, so the rise is
                        // double that of attribute 1 for the same span.
                        kabeLength = (x02 - x01) / 36.0 * Grid_Keisu;
                        height = kabeLength * Kobai2Froof / 10;
                        Tsuma_2Fsoto_Men = Tsuma_2Fsoto_Men + height * kabeLength / 2;
                    }
                }


                // The y-direction gable lines follow the same two rules, with the span taken from
                // y01 and y02.
                for (i = 1; i <= y2F_Tsuma.coun; i = i + 1)
                {//外部側線
                    x01 = y2F_Tsuma.ichi[i, 1];  // 分割線の始点
                    y01 = y2F_Tsuma.ichi[i, 2];  // 分割線の始点
                    x02 = y2F_Tsuma.ichi[i, 3];  // 分割線の終点
                    y02 = y2F_Tsuma.ichi[i, 4];  // 分割線の終点
                    ykei2 = y2F_Tsuma.ichi[i, 5]; // 室の属性
                    ukei2 = y2F_Tsuma.ichi[i, 6]; // 室の属性
                    if (ykei2 == 1)
                    {
                        // The y-direction gable length takes y01 - y02 without Math.Abs. The order
                        // of the line ends sets the sign.
                        kabeLength = (y01 - y02) / 36.0 * Grid_Keisu;
                        // The term is the span squared times the pitch, so a negative span from
                        // reversed ends still adds a positive area. For example, y01 - y02 = -144
                        // at 1.00 and pitch 4 adds the same 1.6 as +144 does.
                        height = kabeLength * Kobai2Froof / 2 / 10;
                        Tsuma_2Fsoto_Men = Tsuma_2Fsoto_Men + height * kabeLength / 2;
                    }
                    if (ykei2 == 2)
                    {
                        // Attribute 2 here doubles the rise, exactly as in the x-direction loop.
                        kabeLength = (y01 - y02) / 36.0 * Grid_Keisu;
                        height = kabeLength * Kobai2Froof / 10;
                        Tsuma_2Fsoto_Men = Tsuma_2Fsoto_Men + height * kabeLength / 2;
                    }
                }



                //内壁下地支持面積

                Tsuma_2Fuchi_Men = 0;


                // Inner gable areas use the same half-span and full-span rules as the outer ones,
                // for attributes 3 and 4. No term is divided by 1000.
                for (i = 1; i <= x2F_Tsuma.coun; i = i + 1)
                {
                    x01 = x2F_Tsuma.ichi[i, 1];  // 分割線の始点
                    y01 = x2F_Tsuma.ichi[i, 2];  // 分割線の始点
                    x02 = x2F_Tsuma.ichi[i, 3];  // 分割線の終点
                    y02 = x2F_Tsuma.ichi[i, 4];  // 分割線の終点
                    ykei2 = x2F_Tsuma.ichi[i, 5]; // 室の属性
                    ukei2 = x2F_Tsuma.ichi[i, 6]; // 室の属性
                    // Codes 3 and 4 mirror codes 1 and 2. Code 3 uses half the span as the run and
                    // code 4 uses the full span.
                    if (ykei2 == 3)
                    {

                        kabeLength = (x02 - x01) / 36.0 * Grid_Keisu;
                        height = kabeLength * Kobai2Froof / 2 / 10;
                        Tsuma_2Fuchi_Men = Tsuma_2Fuchi_Men + height * kabeLength / 2;
                    }
                    if (ykei2 == 4)
                    {

                        // Example: a span of 3 at pitch 6 gives a rise of 3 × 6 / 10 = 1.8 and
                        // adds 1.8 × 3 / 2 = 2.7.
                        kabeLength = (x02 - x01) / 36.0 * Grid_Keisu;
                        height = kabeLength * Kobai2Froof / 10;
                        Tsuma_2Fuchi_Men = Tsuma_2Fuchi_Men + height * kabeLength / 2;
                    }
                }
                // The y loop below makes the span positive first. This does not change any area,
                // because each term is quadratic in the span.
                for (i = 1; i <= y2F_Tsuma.coun; i = i + 1)
                {
                    x01 = y2F_Tsuma.ichi[i, 1];  // 分割線の始点
                    y01 = y2F_Tsuma.ichi[i, 2];  // 分割線の始点
                    x02 = y2F_Tsuma.ichi[i, 3];  // 分割線の終点
                    y02 = y2F_Tsuma.ichi[i, 4];  // 分割線の終点
                    ykei2 = y2F_Tsuma.ichi[i, 5]; // 室の属性
                    ukei2 = y2F_Tsuma.ichi[i, 6]; // 室の属性
                    if (ykei2 == 3)
                    {

                        // Here the y span is made positive before the division, so line direction
                        // does not matter.
                        kabeLength = Math.Abs(y01 - y02) / 36.0 * Grid_Keisu;
                        height = kabeLength * Kobai2Froof / 2 / 10;
                        Tsuma_2Fuchi_Men = Tsuma_2Fuchi_Men + height * kabeLength / 2;
                    }
                    if (ykei2 == 4)
                    {

                        kabeLength = Math.Abs(y01 - y02) / 36.0 * Grid_Keisu;
                        height = kabeLength * Kobai2Froof / 10;
                        Tsuma_2Fuchi_Men = Tsuma_2Fuchi_Men + height * kabeLength / 2;
                    }
                }

                //屋根、屋根裏床面積
                if (Flag.Grid_1 == 910)
                {
                    // Grid_Keisu is set again from Flag.Grid_1, with the same result as at the top
                    // of the method.
                    Grid_Keisu = 0.91;
                }
                if (Flag.Grid_1 == 1000)
                {
                    Grid_Keisu = 1.00;
                }
                if (Flag.Grid_1 == 1080)
                {
                    Grid_Keisu = 1.08;
                }
                if (Flag.Grid_1 == 1220)
                {
                    Grid_Keisu = 1.22;
                }
                // This collects the attribute 1 roof rectangles into yane1 from row 1. m counts
                // the rows copied. Column 5 first holds the code, 1.
                m = 0;
                // F2_Yane_1 is scanned once per group below. Column 5 codes 1, 2, 3, 4 or 5, and 6
                // select roof 1, roof 2, attic floor 1, attic floor 2 and storage. Column 6 codes
                // 2 to 10 select the use groups, so one rectangle can feed a column 5 group and a
                // use group at once.
                for (i = 1; i <= F2_Yane_1.coun; i = i + 1)
                {
                    x01 = F2_Yane_1.ichi[i, 1];  // 分割線の始点
                    y01 = F2_Yane_1.ichi[i, 2];  // 分割線の始点
                    x02 = F2_Yane_1.ichi[i, 3];  // 分割線の終点
                    y02 = F2_Yane_1.ichi[i, 4];  // 分割線の終点
                    ykei2 = F2_Yane_1.ichi[i, 5]; // 室の属性
                    ukei2 = F2_Yane_1.ichi[i, 6]; // 大きさの属性
                    // Rows are copied in source order, so yane1 row 1 is the first code 1
                    // rectangle in F2_Yane_1.
                    if (ykei2 == 1)
                    {
                        m = m + 1;
                        yane1[m, 1] = x01;
                        yane1[m, 2] = y01;
                        yane1[m, 3] = x02;
                        yane1[m, 4] = y02;
                        yane1[m, 5] = ykei2;
                    }
                }

                // A single pass moves a row up one slot when the row above it has x01 = 0. Rows
                // are filled without gaps, so only a rectangle whose x01 is 0 causes a move.
                for (j = 1; j <= 19; j = j + 1)
                {
                    // After a move the zero lands in row j + 1, where the next step meets it
                    // again. One zero row therefore reaches the end of the filled rows within this
                    // single pass.
                    if (yane1[j, 1] == 0 && yane1[j + 1, 1] > 0)
                    {
                        // Columns 1 to 5 move together here, so the code stays with its rectangle.
                        for (k = 1; k <= 5; k = k + 1)
                        {
                            yane1[j, k] = yane1[j + 1, k];
                            yane1[j + 1, k] = 0;
                        }
                    }
                }


                // The count includes only rows with x01 > 0. A rectangle starting at x = 0 is left
                // out of every later sum.
                yane1Count = 0;
                // Rows are counted anywhere in 1 to 20, but the loops below read only rows 1 to
                // yane1Count. They rely on the filled rows sitting at the top.
                for (i = 1; i <= 20; i = i + 1)
                {
                    if (yane1[i, 1] > 0)
                    {
                        yane1Count = yane1Count + 1;
                    }
                }

                Men_Roof_2F_1 = 0;
                // 面積計算

                for (j = 1; j <= yane1Count; j = j + 1)
                {
                    // Each table row is read back into the shared coordinate members before its
                    // area is added.
                    x01 = yane1[j, 1];
                    y01 = yane1[j, 2];
                    x02 = yane1[j, 3];
                    y02 = yane1[j, 4];

                    // Area in square modules is width × height / 36 / 36 × Grid_Keisu². Width is
                    // taken as x02 - x01 without Math.Abs, so it assumes x02 ≥ x01. For example,
                    // 144 × 108 units at 0.91 gives 4 × 3 × 0.8281 ≈ 9.94.
                    Men_Roof_2F_1 = Men_Roof_2F_1 + (x02 - x01) * Math.Abs(y01 - y02) / 36.0 / 36 * Grid_Keisu * Grid_Keisu;

                }

                // Rounds half up to two decimals. For example, 9.9372 becomes floor(994.22) / 100
                // = 9.94.
                Men_Roof_2F_1 = Math.Floor(Men_Roof_2F_1 * 100 + 0.5) / 100;


                // ノキ面積


                for (j = 1; j <= yane1Count; j = j + 1)
                {
                    // The perimeter pass reuses the compacted rows, so it covers exactly the
                    // rectangles that the area sum covered.
                    x01 = yane1[j, 1];
                    y01 = yane1[j, 2];
                    x02 = yane1[j, 3];
                    y02 = yane1[j, 4];

                    // Each rectangle starts with its full perimeter in grid units. Column 5 is
                    // overwritten, so the attribute code is gone after this point.
                    perimeter = (x02 - x01) * 2 + Math.Abs(y01 - y02) * 2;
                    // Example: a 144 by 108 rectangle gives 144 × 2 + 108 × 2 = 504 grid units, or
                    // 14 spans.
                    yane1[j, 5] = perimeter;
                }

                // In each edge case below, the six branches cover every ordering of the two
                // ranges' ends. Whenever an edge test passes, its overlap is set for that pair,
                // and the reset here only gives a start value.
                overlap1 = 0;
                overlap2 = 0;
                overlap3 = 0;
                overlap4 = 0;

                // For every pair of rectangles j < k that share an edge line, the shared length is
                // taken off both perimeters. The sum then approximates the outer outline used for
                // the eaves.
                if (yane1Count > 1)
                {
                    // j stops one short of the last row and k starts after j. Each pair is
                    // therefore compared once, and its shared edge is taken off both rectangles in
                    // that single visit.
                    for (j = 1; j <= (yane1Count - 1); j = j + 1)
                    {

                        x01 = yane1[j, 1];
                        y01 = yane1[j, 2];
                        x02 = yane1[j, 3];
                        y02 = yane1[j, 4];

                        for (k = (j + 1); k <= yane1Count; k = k + 1)
                        {

                            // x001 to y002 hold the second rectangle of the pair, in the same
                            // layout as x01 to y02.
                            x001 = yane1[k, 1];
                            y001 = yane1[k, 2];
                            x002 = yane1[k, 3];
                            y002 = yane1[k, 4];

                            // y
                            if (x02 == x001)  // 右端が左端？
                            {
                                // These branches read y01 and y001 as the upper ends and y02 and
                                // y002 as the lower ends, and give the length of the common part
                                // of the two y ranges. Example: j from (36, 144) to (180, 0) and k
                                // from (180, 108) to (288, 36) meet at x = 180, and the overlap is
                                // 108 - 36 = 72. Perimeters 576 and 360 become 504 and 288, and
                                // their total of 792 is the outline of the combined shape.
                                if ((y01 <= y001) && (y02 < y002))
                                { //左上、左下ケア
                                    // Math.Max turns a gap into 0. With j spanning y 36 to 0 and k
                                    // spanning 144 to 72, the result is 36 - 72 = -36, so nothing
                                    // is taken off.
                                    overlap1 = Math.Max(y01 - y002, 0);
                                }

                                if ((y01 < y001) && (y02 == y002))
                                {  //左上　左下ケア
                                    // Both ranges share the lower end and j's top is lower, so the
                                    // overlap is j's whole height.
                                    overlap1 = y01 - y002;
                                }

                                // This covers the case where k lies within or is level with j
                                // vertically. The overlap is k's own height, y001 - y002.
                                if ((y01 >= y001) && (y02 <= y002))
                                {//右上　右下ケア
                                    overlap1 = y001 - y002;
                                }

                                if ((y01 < y001) && (y02 > y002))
                                {
                                    // j's range lies strictly inside k's, so the overlap is j's
                                    // height.
                                    overlap1 = y01 - y02;
                                }

                                if ((y01 > y001) && (y02 >= y002))
                                {
                                    // k sits lower than j. The overlap runs from k's top down to
                                    // j's bottom and is clamped at 0 when the two do not meet.
                                    overlap1 = Math.Max(y001 - y02, 0);
                                }

                                if ((y01 == y001) && (y02 > y002))
                                {
                                    // With the same top and j's bottom higher, the overlap is j's
                                    // height again. Where two branches match, such as equal tops
                                    // with j's bottom lower, the later one wins and gives the same
                                    // number.
                                    overlap1 = y001 - y02;
                                }

                                // Inside these loops j ≤ yane1Count - 1 and k ≤ yane1Count always
                                // hold. Both perimeters are therefore reduced.
                                if (j <= (yane1Count - 1))
                                {
                                    yane1[j, 5] = yane1[j, 5] - overlap1;
                                }

                                if (k <= yane1Count)
                                {
                                    yane1[k, 5] = yane1[k, 5] - overlap1;
                                }
                            }

                            // y
                            if (x01 == x002)
                            {
                                // This is the mirrored case, with j's left edge on k's right edge.
                                // The same six branches put the y overlap into overlap2.
                                if ((y01 <= y001) && (y02 < y002))
                                { //左上、左下ケア
                                    overlap2 = Math.Max(y01 - y002, 0);
                                }

                                if ((y01 < y001) && (y02 == y002))
                                {  //左上　左下ケア
                                    overlap2 = y01 - y002;
                                }

                                if ((y01 >= y001) && (y02 <= y002))
                                {//右上　右下ケア
                                    overlap2 = y001 - y002;
                                }

                                if ((y01 < y001) && (y02 > y002))
                                {
                                    overlap2 = y01 - y02;
                                }

                                if ((y01 > y001) && (y02 >= y002))
                                {
                                    overlap2 = Math.Max(y001 - y02, 0);
                                }

                                if ((y01 == y001) && (y02 > y002))
                                {
                                    overlap2 = y001 - y02;
                                }

                                if (j <= (yane1Count - 1))
                                {
                                    yane1[j, 5] = yane1[j, 5] - overlap2;
                                }

                                if (k <= yane1Count)
                                {
                                    yane1[k, 5] = yane1[k, 5] - overlap2;
                                }
                            }
                            // x
                            if (y02 == y001)
                            {
                                // Here j's bottom edge lies on k's top edge, so the shared length
                                // is the common part of the x ranges, with x01 and x001 as the
                                // left ends. Example: j from x 36 to 180 with bottom 72 and k from
                                // x 72 to 144 with top 72 meet along 144 - 72 = 72 units.
                                if ((x01 >= x001) && (x02 > x002))
                                { //左上、左下ケア
                                    // k sticks out to the left of j. The overlap runs from j's
                                    // left end to k's right end, or is 0 if they do not meet.
                                    overlap3 = Math.Max(x002 - x01, 0);
                                }

                                if ((x01 > x001) && (x02 == x002))
                                {  //左上　左下ケア
                                    overlap3 = x002 - x01;
                                }

                                // This covers the case where k lies within j horizontally. The
                                // overlap is k's width, x002 - x001.
                                if ((x01 <= x001) && (x02 >= x002))
                                {//右上　右下ケア
                                    overlap3 = x002 - x001;
                                }

                                if ((x01 > x001) && (x02 < x002))
                                {
                                    // j's x range lies strictly inside k's, so the overlap is j's
                                    // width.
                                    overlap3 = x02 - x01;
                                }

                                if ((x01 < x001) && (x02 <= x002))
                                {
                                    // k sticks out to the right. The overlap runs from k's left
                                    // end to j's right end and is clamped at 0.
                                    overlap3 = Math.Max(x02 - x001, 0);
                                }

                                if ((x01 == x001) && (x02 < x002))
                                {
                                    overlap3 = x02 - x001;
                                }

                                if (j <= (yane1Count - 1))
                                {
                                    yane1[j, 5] = yane1[j, 5] - overlap3;
                                }

                                if (k <= yane1Count)
                                {
                                    yane1[k, 5] = yane1[k, 5] - overlap3;
                                }
                            }

                            // x
                            if (y01 == y002)
                            {
                                // j's top edge lies on k's bottom edge. The same x-range branches
                                // fill overlap4.
                                if ((x01 >= x001) && (x02 > x002))
                                { //左上、左下ケア
                                    overlap4 = Math.Max(x002 - x01, 0);
                                }

                                if ((x01 > x001) && (x02 == x002))
                                {  //左上　左下ケア
                                    overlap4 = x002 - x01;
                                }

                                if ((x01 <= x001) && (x02 >= x002))
                                {//右上　右下ケア
                                    overlap4 = x002 - x001;
                                }

                                if ((x01 > x001) && (x02 < x002))
                                {
                                    overlap4 = x02 - x01;
                                }

                                if ((x01 < x001) && (x02 <= x002))
                                {
                                    overlap4 = Math.Max(x02 - x001, 0);
                                }

                                if ((x01 == x001) && (x02 < x002))
                                {
                                    overlap4 = x02 - x001;
                                }

                                if (j <= (yane1Count - 1))
                                {
                                    yane1[j, 5] = yane1[j, 5] - overlap4;
                                }

                                if (k <= yane1Count)
                                {
                                    yane1[k, 5] = yane1[k, 5] - overlap4;
                                }
                            }

                        }
                    }

                }


                // The outline length is the sum of the reduced perimeters, still in grid units. It
                // is an int, so perimeter / 36 below drops any remainder.
                perimeter = 0;
                for (i = 1; i <= yane1Count; i = i + 1)
                {
                    // Each shared edge was taken off twice, once from each rectangle, so the total
                    // leaves out every inner edge that the pair loop found.
                    perimeter = perimeter + yane1[i, 5];
                }

                nokiMen = 0;

                // With no rectangles, or a total of 0 or less, the eaves area stays 0.
                if (perimeter > 0)
                {

                    // The eaves strip is (outline length + 4 corners × overhang) × overhang. For
                    // example, 1440 units gives 40 × 0.91 = 36.4. With Nokinode2F 0.6, the area is
                    // (36.4 + 2.4) × 0.6 = 23.28.
                    nokiMen = (perimeter / 36.0 * Grid_Keisu + pc.Nokinode2F * 4) * pc.Nokinode2F;
                }

                // If pc.Nokinode2F is 0, the strip is 0 whatever the outline. Example: an outline
                // of 792 units at 0.91 is 20.02. With an overhang of 0.6 the strip is (20.02 +
                // 2.4) × 0.6 = 13.452, stored as 13.45.
                nokiMen = Math.Floor(nokiMen * 100 + 0.5) / 100;


                // Roof area 1 is the plan area plus its eaves strip. Each part is rounded on its
                // own before they are added.
                Men_Roof_2F_1 = Men_Roof_2F_1 + nokiMen;

                //屋根、屋根裏床面積

                if (Flag.Grid_1 == 910)
                {
                    Grid_Keisu = 0.91;
                }
                if (Flag.Grid_1 == 1000)
                {
                    Grid_Keisu = 1.00;
                }
                if (Flag.Grid_1 == 1080)
                {
                    Grid_Keisu = 1.08;
                }
                if (Flag.Grid_1 == 1220)
                {
                    Grid_Keisu = 1.22;
                }
                // The same steps are repeated for attribute 2 roofs into yane2, giving
                // Men_Roof_2F_2.
                m = 0;
                // The same F2_Yane_1 rows are read again, now keeping code 2.
                for (i = 1; i <= F2_Yane_1.coun; i = i + 1)
                {
                    x01 = F2_Yane_1.ichi[i, 1];  // 分割線の始点
                    y01 = F2_Yane_1.ichi[i, 2];  // 分割線の始点
                    x02 = F2_Yane_1.ichi[i, 3];  // 分割線の終点
                    y02 = F2_Yane_1.ichi[i, 4];  // 分割線の終点
                    ykei2 = F2_Yane_1.ichi[i, 5]; // 室の属性
                    ukei2 = F2_Yane_1.ichi[i, 6]; // 大きさの属性
                    if (ykei2 == 2)
                    {
                        m = m + 1;
                        yane2[m, 1] = x01;
                        yane2[m, 2] = y01;
                        yane2[m, 3] = x02;
                        yane2[m, 4] = y02;
                        yane2[m, 5] = ykei2;
                    }
                }

                // The row move copies columns 1 to 4 only. Column 5 keeps its old value in the
                // moved-from row, but column 5 is rewritten with perimeters before it is read.
                for (j = 1; j <= 19; j = j + 1)
                {
                    if (yane2[j, 1] == 0 && yane2[j + 1, 1] > 0)
                    {
                        for (k = 1; k <= 4; k = k + 1)
                        {
                            yane2[j, k] = yane2[j + 1, k];
                            yane2[j + 1, k] = 0;
                        }
                    }
                }

                // As for yane1, only rows with x01 > 0 are counted.
                yane2Count = 0;
                for (i = 1; i <= 20; i = i + 1)
                {
                    if (yane2[i, 1] > 0)
                    {
                        yane2Count = yane2Count + 1;
                    }
                }

                Men_Roof_2F_2 = 0;
                // 面積計算

                for (j = 1; j <= yane2Count; j = j + 1)
                {
                    x01 = yane2[j, 1];
                    y01 = yane2[j, 2];
                    x02 = yane2[j, 3];
                    y02 = yane2[j, 4];

                    // The formula is the same as for roof 1: width without Math.Abs, height with
                    // it, then scaled by Grid_Keisu squared.
                    Men_Roof_2F_2 = Men_Roof_2F_2 + (x02 - x01) * Math.Abs(y01 - y02) / 36.0 / 36 * Grid_Keisu * Grid_Keisu;

                }

                // This is rounded half up to two decimals before the eaves strip is added.
                Men_Roof_2F_2 = Math.Floor(Men_Roof_2F_2 * 100 + 0.5) / 100;
                // ノキ面積


                for (j = 1; j <= yane2Count; j = j + 1)
                {
                    x01 = yane2[j, 1];
                    y01 = yane2[j, 2];
                    x02 = yane2[j, 3];
                    y02 = yane2[j, 4];

                    // Perimeters overwrite column 5 here, as they did in yane1.
                    perimeter = (x02 - x01) * 2 + Math.Abs(y01 - y02) * 2;
                    yane2[j, 5] = perimeter;
                }

                overlap1 = 0;
                overlap2 = 0;
                overlap3 = 0;
                overlap4 = 0;

                // The pair loop is the same as for yane1 and changes only column 5 of yane2.
                if (yane2Count > 1)
                {
                    for (j = 1; j <= (yane2Count - 1); j = j + 1)
                    {

                        x01 = yane2[j, 1];
                        y01 = yane2[j, 2];
                        x02 = yane2[j, 3];
                        y02 = yane2[j, 4];

                        for (k = (j + 1); k <= yane2Count; k = k + 1)
                        {

                            x001 = yane2[k, 1];
                            y001 = yane2[k, 2];
                            x002 = yane2[k, 3];
                            y002 = yane2[k, 4];

                            // y
                            if (x02 == x001)  // 右端が左端？
                            {
                                // These are the same y-range branches as for yane1, with j's right
                                // edge on k's left edge.
                                if ((y01 <= y001) && (y02 < y002))
                                { //左上、左下ケア
                                    overlap1 = Math.Max(y01 - y002, 0);
                                }

                                if ((y01 < y001) && (y02 == y002))
                                {  //左上　左下ケア
                                    overlap1 = y01 - y002;
                                }

                                if ((y01 >= y001) && (y02 <= y002))
                                {//右上　右下ケア
                                    overlap1 = y001 - y002;
                                }

                                if ((y01 < y001) && (y02 > y002))
                                {
                                    overlap1 = y01 - y02;
                                }

                                if ((y01 > y001) && (y02 >= y002))
                                {
                                    overlap1 = Math.Max(y001 - y02, 0);
                                }

                                if ((y01 == y001) && (y02 > y002))
                                {
                                    overlap1 = y001 - y02;
                                }

                                if (j <= (yane2Count - 1))
                                {
                                    yane2[j, 5] = yane2[j, 5] - overlap1;
                                }

                                if (k <= yane2Count)
                                {
                                    yane2[k, 5] = yane2[k, 5] - overlap1;
                                }
                            }

                            // y
                            if (x01 == x002)
                            {
                                // Left edge on right edge, as with overlap2 for yane1.
                                if ((y01 <= y001) && (y02 < y002))
                                { //左上、左下ケア
                                    overlap2 = Math.Max(y01 - y002, 0);
                                }

                                if ((y01 < y001) && (y02 == y002))
                                {  //左上　左下ケア
                                    overlap2 = y01 - y002;
                                }

                                if ((y01 >= y001) && (y02 <= y002))
                                {//右上　右下ケア
                                    overlap2 = y001 - y002;
                                }

                                if ((y01 < y001) && (y02 > y002))
                                {
                                    overlap2 = y01 - y02;
                                }

                                if ((y01 > y001) && (y02 >= y002))
                                {
                                    overlap2 = Math.Max(y001 - y02, 0);
                                }

                                if ((y01 == y001) && (y02 > y002))
                                {
                                    overlap2 = y001 - y02;
                                }

                                if (j <= (yane2Count - 1))
                                {
                                    yane2[j, 5] = yane2[j, 5] - overlap2;
                                }

                                if (k <= yane2Count)
                                {
                                    yane2[k, 5] = yane2[k, 5] - overlap2;
                                }
                            }
                            // x
                            if (y02 == y001)
                            {
                                // Bottom edge on top edge, comparing x ranges.
                                if ((x01 >= x001) && (x02 > x002))
                                { //左上、左下ケア
                                    overlap3 = Math.Max(x002 - x01, 0);
                                }

                                if ((x01 > x001) && (x02 == x002))
                                {  //左上　左下ケア
                                    overlap3 = x002 - x01;
                                }

                                if ((x01 <= x001) && (x02 >= x002))
                                {//右上　右下ケア
                                    overlap3 = x002 - x001;
                                }

                                if ((x01 > x001) && (x02 < x002))
                                {
                                    overlap3 = x02 - x01;
                                }

                                if ((x01 < x001) && (x02 <= x002))
                                {
                                    overlap3 = Math.Max(x02 - x001, 0);
                                }

                                if ((x01 == x001) && (x02 < x002))
                                {
                                    overlap3 = x02 - x001;
                                }

                                if (j <= (yane2Count - 1))
                                {
                                    yane2[j, 5] = yane2[j, 5] - overlap3;
                                }

                                if (k <= yane2Count)
                                {
                                    yane2[k, 5] = yane2[k, 5] - overlap3;
                                }
                            }

                            // x
                            if (y01 == y002)
                            {
                                // Top edge on bottom edge, comparing x ranges.
                                if ((x01 >= x001) && (x02 > x002))
                                { //左上、左下ケア
                                    overlap4 = Math.Max(x002 - x01, 0);
                                }

                                if ((x01 > x001) && (x02 == x002))
                                {  //左上　左下ケア
                                    overlap4 = x002 - x01;
                                }

                                if ((x01 <= x001) && (x02 >= x002))
                                {//右上　右下ケア
                                    overlap4 = x002 - x001;
                                }

                                if ((x01 > x001) && (x02 < x002))
                                {
                                    overlap4 = x02 - x01;
                                }

                                if ((x01 < x001) && (x02 <= x002))
                                {
                                    overlap4 = Math.Max(x02 - x001, 0);
                                }

                                if ((x01 == x001) && (x02 < x002))
                                {
                                    overlap4 = x02 - x001;
                                }

                                if (j <= (yane2Count - 1))
                                {
                                    yane2[j, 5] = yane2[j, 5] - overlap4;
                                }

                                if (k <= yane2Count)
                                {
                                    yane2[k, 5] = yane2[k, 5] - overlap4;
                                }
                            }

                        }
                    }

                }


                perimeter = 0;
                for (i = 1; i <= yane2Count; i = i + 1)
                {
                    // This sums the reduced perimeters of the code 2 rectangles.
                    perimeter = perimeter + yane2[i, 5];
                }

                nokiMen = 0;

                if (perimeter > 0)
                {

                    // Roof 2 uses the same overhang pc.Nokinode2F and the same allowance of four
                    // corners.
                    nokiMen = (perimeter / 36.0 * Grid_Keisu + pc.Nokinode2F * 4) * pc.Nokinode2F;
                }

                nokiMen = Math.Floor(nokiMen * 100 + 0.5) / 100;


                // Roof area 2 is the plan area plus eaves, rounded as for roof 1.
                Men_Roof_2F_2 = Men_Roof_2F_2 + nokiMen;

                // 片流れ屋根の面積ゼロクリア

                for (i = 1; i <= 20; i = i + 1)
                {
                    // Rows 1 to 20 and columns 1 to 7 are set to 0. Row 0 and column 0 are not
                    // touched.
                    for (j = 1; j <= 7; j = j + 1)
                    {
                        yaneura1[i, j] = 0;
                    }
                }
                //屋根、屋根裏床面積
                yaneura1Count = 0;
                Men_R_yuka_2F_1 = 0;
                m = 0;
                for (i = 1; i <= F2_Yane_1.coun; i = i + 1)
                {
                    x01 = F2_Yane_1.ichi[i, 1];  // 分割線の始点
                    y01 = F2_Yane_1.ichi[i, 2]; // 分割線の始点
                    x02 = F2_Yane_1.ichi[i, 3];  // 分割線の終点
                    y02 = F2_Yane_1.ichi[i, 4];  // 分割線の終点
                    ykei2 = F2_Yane_1.ichi[i, 5]; // 室の属性

                    // Attribute 3 rectangles form attic floor area 1. No eaves are added to it.
                    if (ykei2 == 3)
                    {
                        // yaneura1 keeps the code 3 rectangles in source order.
                        m = m + 1;
                        yaneura1[m, 1] = x01;
                        yaneura1[m, 2] = y01;
                        yaneura1[m, 3] = x02;
                        yaneura1[m, 4] = y02;
                        yaneura1[m, 5] = ykei2;

                    }
                }

                // The one-slot move is repeated 20 times, so an empty row can move down past every
                // filled row below it.
                for (i = 1; i <= 20; i = i + 1)
                {
                    // Example: with rows 1 and 2 zero and row 3 filled, the first pass leaves row
                    // 1 zero, and the second pass brings row 3's rectangle up into row 1.
                    for (j = 1; j <= 19; j = j + 1)
                    {
                        if (yaneura1[j, 1] == 0 && yaneura1[j + 1, 1] > 0)
                        {
                            for (k = 1; k <= 4; k = k + 1)
                            {
                                yaneura1[j, k] = yaneura1[j + 1, k];
                                yaneura1[j + 1, k] = 0;
                            }
                        }
                    }
                }

                // Counting rows with x01 > 0 after full compaction gives the number of filled rows
                // at the top.
                yaneura1Count = 0;
                for (i = 1; i <= 20; i = i + 1)
                {
                    if (yaneura1[i, 1] > 0)
                    {
                        yaneura1Count = yaneura1Count + 1;
                    }
                }

                for (j = 1; j <= yaneura1Count; j = j + 1)
                {
                    x01 = yaneura1[j, 1];
                    y01 = yaneura1[j, 2];
                    x02 = yaneura1[j, 3];
                    y02 = yaneura1[j, 4];

                    // The absolute area is kept in column 6 in grid units squared. Column 5 keeps
                    // the attribute code.
                    yaneura1[j, 6] = Math.Abs((x02 - x01) * (y01 - y02));

                }
                Men_R_yuka_2F_1 = 0;

                // The divisor 36.0 is a double, so each int area is converted before dividing and
                // no remainder is dropped. For example, 1300 grid units squared is 1300 / 1296 ≈
                // 1.003 square spans, about 0.83 at 0.91.
                for (i = 1; i <= yaneura1Count; i = i + 1)
                {
                    // yaneura1[i, 6] is an int, so / 36 / 36 divides in whole numbers before
                    // Grid_Keisu is applied. For example, 1300 / 36 = 36, and 36 / 36 = 1.
                    Men_R_yuka_2F_1 = Men_R_yuka_2F_1 + yaneura1[i, 6] / 36.0 / 36 * Grid_Keisu * Grid_Keisu;
                }

                // This is rounded half up to two decimals. Attic floor areas get no eaves strip.
                Men_R_yuka_2F_1 = Math.Floor(Men_R_yuka_2F_1 * 100 + 0.5) / 100;

                // 片流れ屋根屋根裏床面積ゼロクリア 耐6
                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 7; j = j + 1)
                    {
                        yaneura2[i, j] = 0;
                    }
                }
                //耐6屋根、屋根裏床面積
                yaneura2Count = 0;
                Men_R_yuka_2F_2 = 0;
                m = 0;
                // Codes 4 and 5 share one table, so attic floor 2 is their combined area.
                for (i = 1; i <= F2_Yane_1.coun; i = i + 1)
                {
                    x01 = F2_Yane_1.ichi[i, 1];  // 分割線の始点
                    y01 = F2_Yane_1.ichi[i, 2];  // 分割線の始点
                    x02 = F2_Yane_1.ichi[i, 3];  // 分割線の終点
                    y02 = F2_Yane_1.ichi[i, 4];  // 分割線の終点
                    ykei2 = F2_Yane_1.ichi[i, 5]; // 室の属性

                    // Attic floor area 2 takes attributes 4 and 5 together.
                    if (ykei2 == 4 || ykei2 == 5)
                    {
                        m = m + 1;
                        yaneura2[m, 1] = x01;
                        yaneura2[m, 2] = y01;
                        yaneura2[m, 3] = x02;
                        yaneura2[m, 4] = y02;
                        // Column 5 keeps 4 or 5. The area step below does not read it.
                        yaneura2[m, 5] = ykei2;
                    }
                }

                // Twenty passes compact yaneura2 in the same way as yaneura1.
                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 19; j = j + 1)
                    {
                        if (yaneura2[j, 1] == 0 && yaneura2[j + 1, 1] > 0)
                        {
                            for (k = 1; k <= 4; k = k + 1)
                            {
                                yaneura2[j, k] = yaneura2[j + 1, k];
                                yaneura2[j + 1, k] = 0;
                            }
                        }
                    }
                }
                //耐6
                yaneura2Count = 0;
                for (i = 1; i <= 20; i = i + 1)
                {
                    if (yaneura2[i, 1] > 0)
                    {
                        yaneura2Count = yaneura2Count + 1;
                    }
                }

                for (j = 1; j <= yaneura2Count; j = j + 1)
                {
                    x01 = yaneura2[j, 1];
                    y01 = yaneura2[j, 2];
                    x02 = yaneura2[j, 3];
                    y02 = yaneura2[j, 4];

                    // Example: 72 by 36 grid units gives 2592, which is exactly 2 square spans
                    // before Grid_Keisu is applied.
                    yaneura2[j, 6] = Math.Abs((x02 - x01) * (y01 - y02));

                }
                Men_R_yuka_2F_2 = 0;

                for (i = 1; i <= yaneura2Count; i = i + 1)
                {
                    // The same whole-number division applies as for attic floor 1.
                    Men_R_yuka_2F_2 = Men_R_yuka_2F_2 + yaneura2[i, 6] / 36.0 / 36 * Grid_Keisu * Grid_Keisu;
                }

                Men_R_yuka_2F_2 = Math.Floor(Men_R_yuka_2F_2 * 100 + 0.5) / 100;


                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 7; j = j + 1)
                    {
                        balco[i, j] = 0;
                    }
                }
                //バルコニー床面積
                balcoCount = 0;
                Men_Balco_2F = 0;
                m = 0;
                // The balcony area is summed over every F2_YaneBalco_1 row, even those with ykei2
                // ≤ 0. Only the copy into balco depends on ykei2 > 0.
                for (i = 1; i <= F2_YaneBalco_1.coun; i = i + 1)
                {
                    // F2_YaneBalco_1 uses the same column layout as F2_Yane_1, with the code in
                    // column 5.
                    x01 = F2_YaneBalco_1.ichi[i, 1];  // 分割線の始点
                    y01 = F2_YaneBalco_1.ichi[i, 2];  // 分割線の始点
                    x02 = F2_YaneBalco_1.ichi[i, 3];  // 分割線の終点
                    y02 = F2_YaneBalco_1.ichi[i, 4];  // 分割線の終点
                    ykei2 = F2_YaneBalco_1.ichi[i, 5]; // 室の属性

                    if (ykei2 > 0)
                    {
                        m = m + 1;
                        balco[m, 1] = x01;
                        balco[m, 2] = y01;
                        balco[m, 3] = x02;
                        balco[m, 4] = y02;
                        balco[m, 5] = ykei2;
                    }
                    // Math.Abs makes the balcony area independent of how each rectangle's corners
                    // are ordered.
                    Men_Balco_2F = Men_Balco_2F + Math.Abs((x02 - x01) * (y01 - y02) / 36.0 / 36) * Grid_Keisu * Grid_Keisu;// バルコニー面積


                }

                // Example: one balcony of 108 by 72 units at 1.00 is 7776 / 1296 = 6 square spans.
                Men_Balco_2F = Math.Floor(Men_Balco_2F * 100 + 0.5) / 100;

                // balco and balcoCount are filled here, but the balcony output depends only on the
                // direct sum above.
                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 19; j = j + 1)
                    {
                        if (balco[j, 1] == 0 && balco[j + 1, 1] > 0)
                        {
                            for (k = 1; k <= 4; k = k + 1)
                            {
                                balco[j, k] = balco[j + 1, k];
                                balco[j + 1, k] = 0;
                            }
                        }
                    }
                }

                for (i = 1; i <= 20; i = i + 1)
                {
                    if (balco[i, 1] > 0)
                    {
                        balcoCount = balcoCount + 1;
                    }
                }
                //面積割合区分---------
                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 7; j = j + 1)
                    {
                        shuno[i, j] = 0;
                    }
                }



                Men_Shuno_2F = 0;
                m = 0;

                for (i = 1; i <= F2_Yane_1.coun; i = i + 1)
                {
                    x01 = F2_Yane_1.ichi[i, 1];  // 分割線の始点
                    y01 = F2_Yane_1.ichi[i, 2]; // 分割線の始点
                    x02 = F2_Yane_1.ichi[i, 3];  // 分割線の終点
                    y02 = F2_Yane_1.ichi[i, 4];  // 分割線の終点
                    ykei2 = F2_Yane_1.ichi[i, 5]; // 室の属性
                    ukei2 = F2_Yane_1.ichi[i, 6]; // 大きさの属性

                    // Rows with attribute 6 count as storage. The count is taken directly from m,
                    // with no compacting and no check of x01 > 0.
                    if (ykei2 == 6)
                    {
                        // shuno takes the code 6 rectangles in source order, without gaps.
                        m = m + 1;
                        shuno[m, 1] = x01;
                        shuno[m, 2] = y01;
                        shuno[m, 3] = x02;
                        shuno[m, 4] = y02;
                        shuno[m, 5] = ykei2;
                    }
                }

                shunoCount = m;

                // shuno is read without compacting and without an x01 > 0 check. A storage
                // rectangle that starts at x = 0 is therefore counted, unlike in the roof, attic
                // and use tables.
                for (i = 1; i <= shunoCount; i = i + 1)
                {
                    x01 = shuno[i, 1];  // 分割線の始点
                    y01 = shuno[i, 2];  // 分割線の始点
                    x02 = shuno[i, 3];  // 分割線の終点
                    y02 = shuno[i, 4];  // 分割線の終点
                    ykei2 = shuno[i, 5]; // 室の属性

                    if (ykei2 == 6)
                    {
                        // Rows are filtered again by code 6, which holds for every row copied
                        // above.
                        Men_Shuno_2F = Men_Shuno_2F + Math.Abs((x02 - x01) * (y01 - y02) / 36.0 / 36) * Grid_Keisu * Grid_Keisu;
                    }
                }

                // This is rounded half up to two decimals. Storage gets no eaves strip.
                Men_Shuno_2F = Math.Floor(Men_Shuno_2F * 100 + 0.5) / 100;

                // Roof area for the snow load is roof 1 plus roof 2, each already including its
                // eaves.
                Men_YaneYuki_2F = Men_Roof_2F_1 + Men_Roof_2F_2;



                // The sum of two two-decimal values is rounded again to two decimals, so the
                // stored figure stays at two decimals.
                Men_YaneYuki_2F = Math.Floor(Men_YaneYuki_2F * 100 + 0.5) / 100;
                // バルコニー
                F2R_Men_balco = 0;

                // The balcony figure for the use breakdown is the same value as Men_Balco_2F.
                F2R_Men_balco = Men_Balco_2F;


                // The use breakdown starts here. Roof rectangles are grouped by the size attribute
                // in column 6, with code 2 for this first group. The same collect, compact, count
                // and sum steps are repeated for codes 3 to 10.
                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 7; j = j + 1)
                    {
                        youtoShuno[i, j] = 0;
                    }
                }
                youtoShunoCount = 0;
                F2R_Men_shuno = 0;
                m = 0;
                for (i = 1; i <= F2_Yane_1.coun; i = i + 1)
                {
                    x01 = F2_Yane_1.ichi[i, 1];  // 分割線の始点
                    y01 = F2_Yane_1.ichi[i, 2];  // 分割線の始点
                    x02 = F2_Yane_1.ichi[i, 3];  // 分割線の終点
                    y02 = F2_Yane_1.ichi[i, 4];  // 分割線の終点
                    ukei2 = F2_Yane_1.ichi[i, 6]; // 大きさの属性

                    // Only column 6 is tested, so a rectangle chosen here may already have been
                    // counted in a roof, attic or storage total through its column 5 code.
                    if (ukei2 == 2)
                    {
                        m = m + 1;
                        youtoShuno[m, 1] = x01;
                        youtoShuno[m, 2] = y01;
                        youtoShuno[m, 3] = x02;
                        youtoShuno[m, 4] = y02;
                        youtoShuno[m, 5] = ukei2;
                    }
                }

                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 19; j = j + 1)
                    {
                        if (youtoShuno[j, 1] == 0 && youtoShuno[j + 1, 1] > 0)
                        {
                            for (k = 1; k <= 4; k = k + 1)
                            {
                                youtoShuno[j, k] = youtoShuno[j + 1, k];
                                youtoShuno[j + 1, k] = 0;
                            }
                        }
                    }
                }

                for (i = 1; i <= 20; i = i + 1)
                {
                    if (youtoShuno[i, 1] > 0)
                    {
                        youtoShunoCount = youtoShunoCount + 1;
                    }
                }

                // Column 6 gets the positive area in grid units squared, so the order of the
                // corners does not matter for the use groups.
                for (j = 1; j <= youtoShunoCount; j = j + 1)
                {
                    x01 = youtoShuno[j, 1];
                    y01 = youtoShuno[j, 2];
                    x02 = youtoShuno[j, 3];
                    y02 = youtoShuno[j, 4];

                    // Unlike the other use tables, this one keeps its area in column 6 and does
                    // not overwrite column 5.
                    youtoShuno[j, 6] = Math.Abs((x02 - x01) * (y01 - y02));

                }


                // The divisor 36.0 makes this a double division, so areas are not cut to whole
                // spans. For example, 1944 grid units squared gives 1.5 before scaling.
                for (j = 1; j <= youtoShunoCount; j = j + 1)
                {
                    // youtoShuno is an int table, so this sum divides in whole numbers before
                    // scaling, as for the attic floors.
                    F2R_Men_shuno = F2R_Men_shuno + youtoShuno[j, 6] / 36.0 / 36 * Grid_Keisu * Grid_Keisu;
                }


                F2R_Men_shuno = Math.Floor(F2R_Men_shuno * 100 + 0.5) / 100;
                //-------------------------------------------------------------
                // 居住屋根
                //---------------------------------------------------------
                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 7; j = j + 1)
                    {
                        kyoju[i, j] = 0;
                    }
                }
                kyojuCount = 0;
                F2R_Men_kyoju = 0;
                m = 0;
                for (i = 1; i <= F2_Yane_1.coun; i = i + 1)
                {
                    x01 = F2_Yane_1.ichi[i, 1];  // 分割線の始点
                    y01 = F2_Yane_1.ichi[i, 2];  // 分割線の始点
                    x02 = F2_Yane_1.ichi[i, 3];  // 分割線の終点
                    y02 = F2_Yane_1.ichi[i, 4];  // 分割線の終点
                    ukei2 = F2_Yane_1.ichi[i, 6]; // 大きさの属性

                    // Code 3 is the living-use roof. From here on the area is stored in column 5,
                    // overwriting the code.
                    if (ukei2 == 3)
                    {
                        m = m + 1;
                        kyoju[m, 1] = x01;
                        kyoju[m, 2] = y01;
                        kyoju[m, 3] = x02;
                        kyoju[m, 4] = y02;
                        kyoju[m, 5] = ukei2;
                    }
                }

                // Each use table is compacted with twenty passes that move columns 1 to 4 only.
                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 19; j = j + 1)
                    {
                        if (kyoju[j, 1] == 0 && kyoju[j + 1, 1] > 0)
                        {
                            for (k = 1; k <= 4; k = k + 1)
                            {
                                kyoju[j, k] = kyoju[j + 1, k];
                                kyoju[j + 1, k] = 0;
                            }
                        }
                    }
                }

                for (i = 1; i <= 20; i = i + 1)
                {
                    if (kyoju[i, 1] > 0)
                    {
                        kyojuCount = kyojuCount + 1;
                    }
                }


                for (j = 1; j <= kyojuCount; j = j + 1)
                {
                    x01 = kyoju[j, 1];
                    y01 = kyoju[j, 2];
                    x02 = kyoju[j, 3];
                    y02 = kyoju[j, 4];

                    // The area overwrites the code in column 5. Nothing after this reads the code.
                    kyoju[j, 5] = Math.Abs((x02 - x01) * (y01 - y02));

                }

                for (j = 1; j <= kyojuCount; j = j + 1)
                {
                    // Example: 144 by 144 units at 0.91 is 20736 / 1296 = 16 square spans. That
                    // gives 16 × 0.8281 = 13.2496, stored as 13.25.
                    F2R_Men_kyoju = F2R_Men_kyoju + kyoju[j, 5] / 36.0 / 36 * Grid_Keisu * Grid_Keisu;
                }

                F2R_Men_kyoju = Math.Floor(F2R_Men_kyoju * 100 + 0.5) / 100;
                //------------------------------------------------------------
                // 事務室


                //--------------------------------------------------------------

                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 7; j = j + 1)
                    {
                        jimu[i, j] = 0;
                    }
                }
                jimuCount = 0;

                F2R_Men_jimu = 0;
                m = 0;
                for (i = 1; i <= F2_Yane_1.coun; i = i + 1)
                {
                    x01 = F2_Yane_1.ichi[i, 1];  // 分割線の始点
                    y01 = F2_Yane_1.ichi[i, 2];  // 分割線の始点
                    x02 = F2_Yane_1.ichi[i, 3];  // 分割線の終点
                    y02 = F2_Yane_1.ichi[i, 4];  // 分割線の終点
                    ukei2 = F2_Yane_1.ichi[i, 6]; // 大きさの属性

                    // Code 4 is the office-use roof.
                    if (ukei2 == 4)
                    {
                        m = m + 1;
                        jimu[m, 1] = x01;
                        jimu[m, 2] = y01;
                        jimu[m, 3] = x02;
                        jimu[m, 4] = y02;
                        jimu[m, 5] = ukei2;
                    }
                }

                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 19; j = j + 1)
                    {
                        if (jimu[j, 1] == 0 && jimu[j + 1, 1] > 0)
                        {
                            for (k = 1; k <= 4; k = k + 1)
                            {
                                jimu[j, k] = jimu[j + 1, k];
                                jimu[j + 1, k] = 0;
                            }
                        }
                    }
                }

                for (i = 1; i <= 20; i = i + 1)
                {
                    if (jimu[i, 1] > 0)
                    {
                        jimuCount = jimuCount + 1;
                    }
                }


                for (j = 1; j <= jimuCount; j = j + 1)
                {
                    x01 = jimu[j, 1];
                    y01 = jimu[j, 2];
                    x02 = jimu[j, 3];
                    y02 = jimu[j, 4];

                    // As with kyoju, column 5 now holds the area in grid units squared.
                    jimu[j, 5] = Math.Abs((x02 - x01) * (y01 - y02));

                }

                for (j = 1; j <= jimuCount; j = j + 1)
                {
                    // Each term is area / 1296 × Grid_Keisu².
                    F2R_Men_jimu = F2R_Men_jimu + jimu[j, 5] / 36.0 / 36 * Grid_Keisu * Grid_Keisu;
                }



                F2R_Men_jimu = Math.Floor(F2R_Men_jimu * 100 + 0.5) / 100;
                //--------------------------------------------------
                // 教室

                //--------------------------------------------------

                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 7; j = j + 1)
                    {
                        kyoshitsu[i, j] = 0;
                    }
                }
                kyoshitsuCount = 0;
                F2R_Men_kyoshitsu = 0;
                m = 0;
                for (i = 1; i <= F2_Yane_1.coun; i = i + 1)
                {
                    x01 = F2_Yane_1.ichi[i, 1];  // 分割線の始点
                    y01 = F2_Yane_1.ichi[i, 2];  // 分割線の始点
                    x02 = F2_Yane_1.ichi[i, 3];  // 分割線の終点
                    y02 = F2_Yane_1.ichi[i, 4];  // 分割線の終点
                    ukei2 = F2_Yane_1.ichi[i, 6]; // 大きさの属性

                    // Code 5 is the classroom-use roof.
                    if (ukei2 == 5)
                    {
                        m = m + 1;
                        kyoshitsu[m, 1] = x01;
                        kyoshitsu[m, 2] = y01;
                        kyoshitsu[m, 3] = x02;
                        kyoshitsu[m, 4] = y02;
                        kyoshitsu[m, 5] = ukei2;
                    }
                }

                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 19; j = j + 1)
                    {
                        if (kyoshitsu[j, 1] == 0 && kyoshitsu[j + 1, 1] > 0)
                        {
                            for (k = 1; k <= 4; k = k + 1)
                            {
                                kyoshitsu[j, k] = kyoshitsu[j + 1, k];
                                kyoshitsu[j + 1, k] = 0;
                            }
                        }
                    }
                }

                for (i = 1; i <= 20; i = i + 1)
                {
                    if (kyoshitsu[i, 1] > 0)
                    {
                        kyoshitsuCount = kyoshitsuCount + 1;
                    }
                }


                for (j = 1; j <= kyoshitsuCount; j = j + 1)
                {
                    x01 = kyoshitsu[j, 1];
                    y01 = kyoshitsu[j, 2];
                    x02 = kyoshitsu[j, 3];
                    y02 = kyoshitsu[j, 4];

                    kyoshitsu[j, 5] = Math.Abs((x02 - x01) * (y01 - y02));

                }

                for (j = 1; j <= kyoshitsuCount; j = j + 1)
                {
                    // This is summed and rounded exactly as the other use groups are.
                    F2R_Men_kyoshitsu = F2R_Men_kyoshitsu + kyoshitsu[j, 5] / 36.0 / 36 * Grid_Keisu * Grid_Keisu;
                }



                F2R_Men_kyoshitsu = Math.Floor(F2R_Men_kyoshitsu * 100 + 0.5) / 100;
                //-------------------------------
                // 売り場部分
                //----------------------------------

                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 7; j = j + 1)
                    {
                        uriba[i, j] = 0;
                    }
                }
                uribaCount = 0;

                F2R_Men_uriba = 0;
                m = 0;
                for (i = 1; i <= F2_Yane_1.coun; i = i + 1)
                {
                    x01 = F2_Yane_1.ichi[i, 1];  // 分割線の始点
                    y01 = F2_Yane_1.ichi[i, 2];  // 分割線の始点
                    x02 = F2_Yane_1.ichi[i, 3];  // 分割線の終点
                    y02 = F2_Yane_1.ichi[i, 4];  // 分割線の終点
                    ukei2 = F2_Yane_1.ichi[i, 6]; // 大きさの属性

                    // Code 6 is the sales-floor roof.
                    if (ukei2 == 6)
                    {
                        m = m + 1;
                        uriba[m, 1] = x01;
                        uriba[m, 2] = y01;
                        uriba[m, 3] = x02;
                        uriba[m, 4] = y02;
                        uriba[m, 5] = ukei2;
                    }
                }

                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 19; j = j + 1)
                    {
                        if (uriba[j, 1] == 0 && uriba[j + 1, 1] > 0)
                        {
                            for (k = 1; k <= 4; k = k + 1)
                            {
                                uriba[j, k] = uriba[j + 1, k];
                                uriba[j + 1, k] = 0;
                            }
                        }
                    }
                }

                for (i = 1; i <= 20; i = i + 1)
                {
                    if (uriba[i, 1] > 0)
                    {
                        uribaCount = uribaCount + 1;
                    }
                }


                for (j = 1; j <= uribaCount; j = j + 1)
                {
                    x01 = uriba[j, 1];
                    y01 = uriba[j, 2];
                    x02 = uriba[j, 3];
                    y02 = uriba[j, 4];

                    uriba[j, 5] = Math.Abs((x02 - x01) * (y01 - y02));

                }

                for (j = 1; j <= uribaCount; j = j + 1)
                {
                    F2R_Men_uriba = F2R_Men_uriba + uriba[j, 5] / 36.0 / 36 * Grid_Keisu * Grid_Keisu;
                }



                F2R_Men_uriba = Math.Floor(F2R_Men_uriba * 100 + 0.5) / 100;
                //--------------------------------------------------------------------------

                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 7; j = j + 1)
                    {
                        shukaiKotei[i, j] = 0;
                    }
                }
                shukaiKoteiCount = 0;
                F2R_Men_shukai_kotei = 0;
                m = 0;
                for (i = 1; i <= F2_Yane_1.coun; i = i + 1)
                {
                    x01 = F2_Yane_1.ichi[i, 1];  // 分割線の始点
                    y01 = F2_Yane_1.ichi[i, 2];  // 分割線の始点
                    x02 = F2_Yane_1.ichi[i, 3];  // 分割線の終点
                    y02 = F2_Yane_1.ichi[i, 4];  // 分割線の終点
                    ukei2 = F2_Yane_1.ichi[i, 6]; // 大きさの属性

                    // Code 7 is the first assembly use.
                    if (ukei2 == 7)
                    {
                        m = m + 1;
                        shukaiKotei[m, 1] = x01;
                        shukaiKotei[m, 2] = y01;
                        shukaiKotei[m, 3] = x02;
                        shukaiKotei[m, 4] = y02;
                        shukaiKotei[m, 5] = ukei2;
                    }
                }

                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 19; j = j + 1)
                    {
                        if (shukaiKotei[j, 1] == 0 && shukaiKotei[j + 1, 1] > 0)
                        {
                            for (k = 1; k <= 4; k = k + 1)
                            {
                                shukaiKotei[j, k] = shukaiKotei[j + 1, k];
                                shukaiKotei[j + 1, k] = 0;
                            }
                        }
                    }
                }
                // The count is cleared again just before counting, so it starts from 0 here.
                shukaiKoteiCount = 0;
                for (i = 1; i <= 20; i = i + 1)
                {
                    if (shukaiKotei[i, 1] > 0)
                    {
                        shukaiKoteiCount = shukaiKoteiCount + 1;
                    }
                }


                for (j = 1; j <= shukaiKoteiCount; j = j + 1)
                {
                    x01 = shukaiKotei[j, 1];
                    y01 = shukaiKotei[j, 2];
                    x02 = shukaiKotei[j, 3];
                    y02 = shukaiKotei[j, 4];

                    shukaiKotei[j, 5] = Math.Abs((x02 - x01) * (y01 - y02));

                }

                for (j = 1; j <= shukaiKoteiCount; j = j + 1)
                {
                    F2R_Men_shukai_kotei = F2R_Men_shukai_kotei + shukaiKotei[j, 5] / 36.0 / 36 * Grid_Keisu * Grid_Keisu;
                }



                F2R_Men_shukai_kotei = Math.Floor(F2R_Men_shukai_kotei * 100 + 0.5) / 100;

                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 7; j = j + 1)
                    {
                        shukaiSonota[i, j] = 0;
                    }
                }
                shukaiSonotaCount = 0;
                F2R_Men_shukai_sonota = 0;
                m = 0;
                for (i = 1; i <= F2_Yane_1.coun; i = i + 1)
                {
                    x01 = F2_Yane_1.ichi[i, 1];  // 分割線の始点
                    y01 = F2_Yane_1.ichi[i, 2];  // 分割線の始点
                    x02 = F2_Yane_1.ichi[i, 3];  // 分割線の終点
                    y02 = F2_Yane_1.ichi[i, 4];  // 分割線の終点
                    ukei2 = F2_Yane_1.ichi[i, 6]; // 大きさの属性

                    // Code 8 is the second assembly use.
                    if (ukei2 == 8)
                    {
                        m = m + 1;
                        shukaiSonota[m, 1] = x01;
                        shukaiSonota[m, 2] = y01;
                        shukaiSonota[m, 3] = x02;
                        shukaiSonota[m, 4] = y02;
                        shukaiSonota[m, 5] = ukei2;
                    }
                }

                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 19; j = j + 1)
                    {
                        if (shukaiSonota[j, 1] == 0 && shukaiSonota[j + 1, 1] > 0)
                        {
                            for (k = 1; k <= 4; k = k + 1)
                            {
                                shukaiSonota[j, k] = shukaiSonota[j + 1, k];
                                shukaiSonota[j + 1, k] = 0;
                            }
                        }
                    }
                }

                for (i = 1; i <= 20; i = i + 1)
                {
                    if (shukaiSonota[i, 1] > 0)
                    {
                        shukaiSonotaCount = shukaiSonotaCount + 1;
                    }
                }


                for (j = 1; j <= shukaiSonotaCount; j = j + 1)
                {
                    x01 = shukaiSonota[j, 1];
                    y01 = shukaiSonota[j, 2];
                    x02 = shukaiSonota[j, 3];
                    y02 = shukaiSonota[j, 4];

                    shukaiSonota[j, 5] = Math.Abs((x02 - x01) * (y01 - y02));

                }

                for (j = 1; j <= shukaiSonotaCount; j = j + 1)
                {
                    F2R_Men_shukai_sonota = F2R_Men_shukai_sonota + shukaiSonota[j, 5] / 36.0 / 36 * Grid_Keisu * Grid_Keisu;
                }



                F2R_Men_shukai_sonota = Math.Floor(F2R_Men_shukai_sonota * 100 + 0.5) / 100;
                //------------------------------
                // ガレージ
                //---------------------------------

                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 7; j = j + 1)
                    {
                        gare[i, j] = 0;
                    }
                }
                m = 0;
                F2R_Men_gare = 0;

                for (i = 1; i <= F2_Yane_1.coun; i = i + 1)
                {
                    x01 = F2_Yane_1.ichi[i, 1];  // 分割線の始点
                    y01 = F2_Yane_1.ichi[i, 2];  // 分割線の始点
                    x02 = F2_Yane_1.ichi[i, 3];  // 分割線の終点
                    y02 = F2_Yane_1.ichi[i, 4];  // 分割線の終点
                    ukei2 = F2_Yane_1.ichi[i, 6]; // 大きさの属性

                    // Code 9 is the garage.
                    if (ukei2 == 9)
                    {
                        m = m + 1;
                        gare[m, 1] = x01;
                        gare[m, 2] = y01;
                        gare[m, 3] = x02;
                        gare[m, 4] = y02;
                        gare[m, 5] = ukei2;
                    }
                }

                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 19; j = j + 1)
                    {
                        if (gare[j, 1] == 0 && gare[j + 1, 1] > 0)
                        {
                            for (k = 1; k <= 4; k = k + 1)
                            {
                                gare[j, k] = gare[j + 1, k];
                                gare[j + 1, k] = 0;
                            }
                        }
                    }
                }

                gareCount = 0;
                for (i = 1; i <= 20; i = i + 1)
                {
                    if (gare[i, 1] > 0)
                    {
                        gareCount = gareCount + 1;
                    }
                }


                for (j = 1; j <= gareCount; j = j + 1)
                {
                    x01 = gare[j, 1];
                    y01 = gare[j, 2];
                    x02 = gare[j, 3];
                    y02 = gare[j, 4];

                    gare[j, 5] = Math.Abs((x02 - x01) * (y01 - y02));

                }

                for (j = 1; j <= gareCount; j = j + 1)
                {
                    // Example: two garage rectangles of 108 by 72 units at 1.00 add 6 + 6 = 12.
                    F2R_Men_gare = F2R_Men_gare + gare[j, 5] / 36.0 / 36 * Grid_Keisu * Grid_Keisu;
                }



                F2R_Men_gare = Math.Floor(F2R_Men_gare * 100 + 0.5) / 100;
                //-----------------------------------------
                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 7; j = j + 1)
                    {
                        shoko[i, j] = 0;
                    }
                }

                m = 0;

                for (i = 1; i <= F2_Yane_1.coun; i = i + 1)
                {
                    x01 = F2_Yane_1.ichi[i, 1];  // 分割線の始点
                    y01 = F2_Yane_1.ichi[i, 2];  // 分割線の始点
                    x02 = F2_Yane_1.ichi[i, 3];  // 分割線の終点
                    y02 = F2_Yane_1.ichi[i, 4];  // 分割線の終点
                    ukei2 = F2_Yane_1.ichi[i, 6]; // 大きさの属性

                    // Code 10 is the last use group.
                    if (ukei2 == 10)
                    {
                        m = m + 1;
                        shoko[m, 1] = x01;
                        shoko[m, 2] = y01;
                        shoko[m, 3] = x02;
                        shoko[m, 4] = y02;
                        shoko[m, 5] = ukei2;
                    }
                }

                for (i = 1; i <= 20; i = i + 1)
                {
                    for (j = 1; j <= 19; j = j + 1)
                    {
                        if (shoko[j, 1] == 0 && shoko[j + 1, 1] > 0)
                        {
                            for (k = 1; k <= 4; k = k + 1)
                            {
                                shoko[j, k] = shoko[j + 1, k];
                                shoko[j + 1, k] = 0;
                            }
                        }
                    }
                }
                shokoCount = 0;
                for (i = 1; i <= 20; i = i + 1)
                {
                    if (shoko[i, 1] > 0)
                    {
                        shokoCount = shokoCount + 1;
                    }
                }


                for (j = 1; j <= shokoCount; j = j + 1)
                {
                    x01 = shoko[j, 1];
                    y01 = shoko[j, 2];
                    x02 = shoko[j, 3];
                    y02 = shoko[j, 4];

                    shoko[j, 5] = Math.Abs((x02 - x01) * (y01 - y02));

                }

                // F2R_Men_shoko is cleared only here, after the collection loops and still before
                // its sum.
                F2R_Men_shoko = 0;
                for (j = 1; j <= shokoCount; j = j + 1)
                {
                    F2R_Men_shoko = F2R_Men_shoko + shoko[j, 5] / 36.0 / 36 * Grid_Keisu * Grid_Keisu;
                }



                F2R_Men_shoko = Math.Floor(F2R_Men_shoko * 100 + 0.5) / 100;
                //-----------------



                for (j = 0; j <= 49; j = j + 1)
                {
                    // Rows 0 to 49 are cleared in all three columns. Rows 50 and 51 are only
                    // overwritten in column 2, so L_H_Menseki must have at least 52 rows.
                    for (k = 0; k <= 2; k = k + 1)
                    {
                        // Only column 2 is written below, so columns 0 and 1 of rows 0 to 49 end
                        // up 0.
                        L_H_Menseki[j, k] = 0;
                    }
                }
                // 数値

                L_H_Menseki[0, 2] = Gai_2Fue_Men_1;
                // Rows pair by an offset of 24. Row 0 and row 24 hold the two halves of the
                // attribute 1 wall total, and rows 1 and 25, 2 and 26, and 3 and 27 pair the same
                // way.
                L_H_Menseki[1, 2] = Gai_2Fue_Men_2;
                L_H_Menseki[2, 2] = Nai_2Fue_Men_1;
                L_H_Menseki[3, 2] = Nai_2Fue_Men_2;
                // Rows 4 and 5 hold the gable areas, which are not rounded.
                L_H_Menseki[4, 2] = Tsuma_2Fsoto_Men;
                L_H_Menseki[5, 2] = Tsuma_2Fuchi_Men;
                // Rows 6 to 12 hold the two-decimal roof, attic, balcony, storage and snow
                // figures.
                L_H_Menseki[6, 2] = Men_Roof_2F_1;
                L_H_Menseki[7, 2] = Men_Roof_2F_2;
                L_H_Menseki[8, 2] = Men_R_yuka_2F_1;
                L_H_Menseki[9, 2] = Men_R_yuka_2F_2;
                L_H_Menseki[10, 2] = Men_Balco_2F;
                L_H_Menseki[11, 2] = Men_Shuno_2F;
                L_H_Menseki[12, 2] = Men_YaneYuki_2F;
                // Men_BalcoYuki_2F is reset to 0 at the start and never assigned after that, so
                // row 13 is always 0 here.
                L_H_Menseki[13, 2] = Men_BalcoYuki_2F;

                // Rows 14 to 23 follow the use breakdown: the balcony first, then column 6 codes 2
                // to 10 in order.
                L_H_Menseki[14, 2] = F2R_Men_balco;
                L_H_Menseki[15, 2] = F2R_Men_shuno;
                L_H_Menseki[16, 2] = F2R_Men_kyoju;
                L_H_Menseki[17, 2] = F2R_Men_jimu;
                L_H_Menseki[18, 2] = F2R_Men_kyoshitsu;
                L_H_Menseki[19, 2] = F2R_Men_uriba;
                L_H_Menseki[20, 2] = F2R_Men_shukai_kotei;
                L_H_Menseki[21, 2] = F2R_Men_shukai_sonota;
                L_H_Menseki[22, 2] = F2R_Men_gare;
                L_H_Menseki[23, 2] = F2R_Men_shoko;
                L_H_Menseki[24, 2] = Gai_2Fshita_Men_1;
                L_H_Menseki[25, 2] = Gai_2Fshita_Men_2;
                L_H_Menseki[26, 2] = Nai_2Fshita_Men_1;
                L_H_Menseki[27, 2] = Nai_2Fshita_Men_2;

                // Rows 28 to 51 copy the first-floor fields as they stand. This method does not
                // compute them, so they hold whatever an earlier step stored.
                L_H_Menseki[28, 2] = Gai_1Fue_Men_1;
                // Each first-floor row is the matching second-floor row plus 28, up to row 51 for
                // row 23. No first-floor counterpart of rows 24 to 27 is written.
                L_H_Menseki[29, 2] = Gai_1Fue_Men_2;
                L_H_Menseki[30, 2] = Nai_1Fue_Men_1;
                L_H_Menseki[31, 2] = Nai_1Fue_Men_2;
                L_H_Menseki[32, 2] = Tsuma_1Fsoto_Men;
                L_H_Menseki[33, 2] = Tsuma_1Fuchi_Men;
                L_H_Menseki[34, 2] = Men_Roof_1F_1;
                L_H_Menseki[35, 2] = Men_Roof_1F_2;
                L_H_Menseki[36, 2] = Men_R_yuka_1F_1;
                L_H_Menseki[37, 2] = Men_R_yuka_1F_2;
                L_H_Menseki[38, 2] = Men_Balco_1F;
                L_H_Menseki[39, 2] = Men_Shuno_1F;
                L_H_Menseki[40, 2] = Men_YaneYuki_1F;
                L_H_Menseki[41, 2] = Men_BalcoYuki_1F;
                L_H_Menseki[42, 2] = F1R_Men_balco;
                L_H_Menseki[43, 2] = F1R_Men_shuno;
                L_H_Menseki[44, 2] = F1R_Men_kyoju;
                L_H_Menseki[45, 2] = F1R_Men_jimu;
                L_H_Menseki[46, 2] = F1R_Men_kyoshitsu;
                L_H_Menseki[47, 2] = F1R_Men_uriba;
                L_H_Menseki[48, 2] = F1R_Men_shukai_kotei;
                L_H_Menseki[49, 2] = F1R_Men_shukai_sonota;
                L_H_Menseki[50, 2] = F1R_Men_gare;
                L_H_Menseki[51, 2] = F1R_Men_shoko;
            }
        }
    }
}
