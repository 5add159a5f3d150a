/*
 * Turns the third-floor drawing lists into area figures and files them, beside lower-floor figures
 * already held in fields, into column 2 of L_H_Menseki. Wall and opening rows are filtered by the
 * code in column 5, and their spans are summed and multiplied by the floor height. Gable rows
 * become triangles sized by the steeper of two pitch settings. Roof rows are sorted by the roof
 * type in column 5 or the usage code in column 6 into 20-row work tables, which are compacted,
 * counted, summed in grid modules scaled by Grid_Keisu and rounded to two decimals. The summary
 * rows are written last, after every third-floor field has its new value.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
    public partial class Form3_Tai_1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Computes every third-floor area and writes it, together with the first- and second-floor
        /// values already held in fields, into column 2 of L_H_Menseki. Nothing is computed unless
        /// Flag.Kaisuu is 3 or more.
        /// </summary>
        public void Bui_menseki_3F()
        {
            // 三階各部面積集計
            double m0, m1, m2;
            // These integers are reused for different jobs in different sections: a type code, an
            // overlap length, a perimeter or a row count. Always read a variable's value from the
            // section that last set it.
            int k3, k6, k9, k12, k15, k18, k21, k24, k27, k30, k33;
            // Work tables are 21 rows by 8 columns, filled from row 1, so row 0 is never used.
            // Each row holds x1, y1, x2, y2 and a type or usage code in columns 1 to 5. Column 5
            // or 6 is later reused for a perimeter or an area. More than 20 matching entries would
            // index past row 20 and throw IndexOutOfRangeException.
            int[,] items_3 = new int[21, 8];
            // n3 is the number of roof-type-1 rows in items_3 whose x1 is above zero after
            // compaction. It bounds the area sum, the perimeter pass and the pair loop for that
            // roof type.
            int n3;
            // item_3 is the roof-type-2 counterpart of items_3, with the same column layout, and
            // n4 plays the part of n3 for it.
            int[,] item_3 = new int[21, 8];
            int n4;


            // itemsB_3 collects roof-type-6 rectangles for the storage total. Unlike the other
            // tables, its row count is taken straight from the fill counter rather than by
            // scanning for a nonzero x1.
            int[,] itemsB_3 = new int[21, 8];
            // nbalco3 is a shared row count. In turn it holds the type-3 attic count, the type-4/5
            // attic count, the type-6 storage count and finally the usage-9 count, and it is reset
            // before each reuse.
            int nbalco3;

            // item_yuka_31 receives roof-type-3 rectangles. After compaction, column 6 holds each
            // one's area in square drawing units.
            int[,] item_yuka_31 = new int[21, 8];

            // item_yuka_3 receives rectangles whose roof type is 4 or 5, mixed in the order they
            // appear in F3_Yane_1.
            int[,] item_yuka_3 = new int[21, 8];

            // item_yuka_bk3 receives balcony rectangles with a positive column-5 code. The balcony
            // area itself is summed straight from F3_YaneBalco_1, so this table only feeds the k18
            // count.
            int[,] item_yuka_bk3 = new int[21, 8];

            // item_3_3 collects usage code 2. Unlike the later usage tables, it keeps its areas in
            // column 6.
            int[,] item_3_3 = new int[21, 8];

            // item_4_3 collects usage code 3, and its areas later overwrite column 5.
            int[,] item_4_3 = new int[21, 8];

            // item_5_3 collects usage code 4 and uses the same column-5 area layout as item_4_3.
            int[,] item_5_3 = new int[21, 8];

            // item_6_3 serves two usages in turn, code 5 and then code 6, and is cleared between
            // them.
            int[,] item_6_3 = new int[21, 8];

            // item_7_3 collects usage code 7.
            int[,] item_7_3 = new int[21, 8];

            // item_8_3 collects usage code 8. Its row count is kept in the double m2 rather than
            // in an int.
            int[,] item_8_3 = new int[21, 8];

            // item_9_3 collects usage code 9, counted through nbalco3.
            int[,] item_9_3 = new int[21, 8];

            // item_10_3 collects usage code 10, counted through k15.
            int[,] item_10_3 = new int[21, 8];

            // Grid_Keisu is the real length of one grid module. Drawing coordinates use 36 units
            // per module, so a length of 72 units on a 910 grid is 72 / 36 * 0.91 = 1.82. Any
            // Flag.Grid_1 value other than these four leaves Grid_Keisu at whatever it held
            // before.
            if (Flag.Grid_1 == 910) Grid_Keisu = 0.91;
            // グリッドを910→係数0.91
            if (Flag.Grid_1 == 1000) Grid_Keisu = 1.00;
            // グリッドを1000→係数1.00
            if (Flag.Grid_1 == 1080) Grid_Keisu = 1.08;
            // グリッドを1080→係数1.08
            if (Flag.Grid_1 == 1220) Grid_Keisu = 1.22;
            // グリッドを1220→係数1.22
            if (Flag.Kaisuu >= 3)
            {
                // Every result is zeroed first, so an empty wall, gable or roof list yields 0
                // rather than a value left from an earlier run.
                Gai_4Fshita_Men_1 = 0; Gai_4Fshita_Men_2 = 0;
                // The fields named for a fourth floor are zeroed here as well. Nothing later in
                // this method assigns them again, so they end the call at 0.
                Nai_4Fshita_Men_1 = 0; Nai_4Fshita_Men_2 = 0;
                Gai_3Fue_Men_1 = 0; Gai_3Fue_Men_2 = 0;
                Nai_3Fue_Men_1 = 0; Nai_3Fue_Men_2 = 0;
                Tsuma_3Fsoto_Men = 0; Tsuma_3Fuchi_Men = 0;
                // The roof totals are zeroed here and again just before their own sums, so either
                // reset alone gives the same starting value.
                Men_Roof_3F_1 = 0; Men_Roof_3F_2 = 0;
                Men_R_yuka_3F_1 = 0; Men_R_yuka_3F_2 = 0;
                Men_Shuno_3F = 0; Men_Balco_3F = 0;
                Men_YaneYuki_3F = 0; Men_BalcoYuki_3F = 0;

                // m2 and m0 are method-scope doubles reused in turn as height, length, triangle
                // height, eave area and finally a row count. Each section therefore sets them
                // before reading them.
                m2 = 0;
                m0 = 0;

                // The wall height pc.Kai3F_H multiplies the summed wall length. For example, 10 of
                // length times 2800 / 2000 gives 14.
                m2 = pc.Kai3F_H;
                // Outer walls, first direction, are the wall entries with type code 1 in column 5.
                // Horizontal walls contribute their x span and vertical walls their y span.
                for (int i = 1; i <= x3F_Kabe.coun; i++)
                {
                    // x01, y01, x02 and y02 are fields of the form, not locals. Each loop
                    // overwrites them, and they keep the last row read when the method returns.
                    x01 = x3F_Kabe.ichi[i, 1];
                    y01 = x3F_Kabe.ichi[i, 2];
                    x02 = x3F_Kabe.ichi[i, 3];
                    y02 = x3F_Kabe.ichi[i, 4];
                    // Column 5 of a wall row is its type code. Codes 1 and 2 feed the outer totals
                    // and 3 and 4 the inner ones, and a row with any other code adds to no wall
                    // total.
                    k18 = x3F_Kabe.ichi[i, 5];
                    if (k18 == 1)
                    {
                        // Abs makes the span positive whichever end is stored first. For example,
                        // x1 = 108 and x2 = 36 on a 1000 grid give |−72| / 36 × 1.00 = 2.0.
                        m0 = m0 +
                          System.Math.Abs((x02 - x01) / 36.0) * Grid_Keisu;
                    }
                }
                // Vertical walls come from y3F_Kabe. Rows 1 to coun are read, so row 0 of the wall
                // list is never used.
                for (int i = 1; i <= y3F_Kabe.coun; i++)
                {
                    x01 = y3F_Kabe.ichi[i, 1];
                    y01 = y3F_Kabe.ichi[i, 2];
                    x02 = y3F_Kabe.ichi[i, 3];
                    y02 = y3F_Kabe.ichi[i, 4];
                    k18 = y3F_Kabe.ichi[i, 5];
                    if (k18 == 1)
                    {
                        // The vertical span is y1 − y2 under Abs. A wall from y = 180 to y = 36 on
                        // a 910 grid adds 144 / 36 × 0.91 = 3.64.
                        m0 = m0 + (System.Math.Abs((y01 - y02) / 36.0) * Grid_Keisu);
                    }
                }

                // The upper and lower values both take the same product, so the lower-side slots
                // in the summary always equal the upper ones for this floor.
                Gai_3Fue_Men_1 = m0 * m2 / 2000;
                Gai_3Fshita_Men_1 = m0 * m2 / 2000;
                //横倒２方向を作る
                m2 = pc.Kai3F_H;
                // m0 is reset here because the second-direction total must not include the
                // first-direction length.
                m0 = 0;
                // The same two wall lists are read a second time, and only code 2 passes. Because
                // each row carries a single code, a wall row feeds at most one of the four wall
                // totals.
                for (int i = 1; i <= x3F_Kabe.coun; i++)
                {
                    x01 = x3F_Kabe.ichi[i, 1];
                    y01 = x3F_Kabe.ichi[i, 2];
                    x02 = x3F_Kabe.ichi[i, 3];
                    y02 = x3F_Kabe.ichi[i, 4];
                    k18 = x3F_Kabe.ichi[i, 5];
                    if (k18 == 2)
                    {
                        m0 = m0 + (System.Math.Abs((x02 - x01) / 36.0) * Grid_Keisu);
                    }
                }
                for (int i = 1; i <= y3F_Kabe.coun; i++)
                {
                    x01 = y3F_Kabe.ichi[i, 1];
                    y01 = y3F_Kabe.ichi[i, 2];
                    x02 = y3F_Kabe.ichi[i, 3];
                    y02 = y3F_Kabe.ichi[i, 4];
                    k18 = y3F_Kabe.ichi[i, 5];
                    if (k18 == 2)
                    {
                        m0 = m0 + (System.Math.Abs((y01 - y02) / 36.0) * Grid_Keisu);
                    }
                }
                // Openings with code 1 or 2 add their length to the outer second-direction total.
                // This total therefore covers type-2 walls plus these openings.
                for (int i = 1; i <= x3F_Kaiko.coun; i++)
                {
                    // Opening rows in x3F_Kaiko and y3F_Kaiko share the wall layout, with four
                    // coordinates followed by a code in column 5, which k15 holds here.
                    x01 = x3F_Kaiko.ichi[i, 1];
                    y01 = x3F_Kaiko.ichi[i, 2];
                    x02 = x3F_Kaiko.ichi[i, 3];
                    y02 = x3F_Kaiko.ichi[i, 4];
                    k15 = x3F_Kaiko.ichi[i, 5];
                    // An opening coded 1 or 2 adds its full span. A type-2 wall of 3.64 plus a
                    // type-1 opening of 1.82 gives a second-direction length of 5.46.
                    if (k15 == 1 || k15 == 2)
                    {
                        m0 = m0 + (System.Math.Abs((x02 - x01) / 36.0) * Grid_Keisu);
                    }
                }
                for (int i = 1; i <= y3F_Kaiko.coun; i++)
                {
                    x01 = y3F_Kaiko.ichi[i, 1];
                    y01 = y3F_Kaiko.ichi[i, 2];
                    x02 = y3F_Kaiko.ichi[i, 3];
                    y02 = y3F_Kaiko.ichi[i, 4];
                    k15 = y3F_Kaiko.ichi[i, 5];
                    if (k15 == 1 || k15 == 2)
                    {
                        m0 = m0 + (System.Math.Abs((y01 - y02) / 36.0) * Grid_Keisu);
                    }
                }
                // This uses the same length × height / 2000 conversion as the first direction.
                Gai_3Fue_Men_2 = m0 * m2 / 2000;
                Gai_3Fshita_Men_2 = m0 * m2 / 2000;

                // 室内3F上段面積1を求める(横倒1方向)
                m0 = 0;
                // Each of the four wall sections reloads m2 from pc.Kai3F_H, so none of them
                // depends on a height left by the section before it.
                m2 = pc.Kai3F_H;
                for (int i = 1; i <= x3F_Kabe.coun; i++)
                {
                    x01 = x3F_Kabe.ichi[i, 1];
                    y01 = x3F_Kabe.ichi[i, 2];
                    x02 = x3F_Kabe.ichi[i, 3];
                    y02 = x3F_Kabe.ichi[i, 4];
                    k18 = x3F_Kabe.ichi[i, 5];
                    // For inner walls, type 3 is the first direction and type 4, together with
                    // opening codes 3 and 4, is the second. The x-direction sums here take x2 - x1
                    // without Abs, so they rely on x2 being at least x1 for the result to be
                    // positive.
                    if (k18 == 3)
                    {
                        // For example, a type-3 horizontal wall with x1 = 36 and x2 = 252 on a 910
                        // grid adds 216 / 36 × 0.91 = 5.46. Stored the other way round, the same
                        // wall would subtract 5.46.
                        m0 = m0 + ((x02 - x01) / 36.0 * Grid_Keisu);
                    }
                }
                for (int i = 1; i <= y3F_Kabe.coun; i++)
                {
                    x01 = y3F_Kabe.ichi[i, 1];
                    y01 = y3F_Kabe.ichi[i, 2];
                    x02 = y3F_Kabe.ichi[i, 3];
                    y02 = y3F_Kabe.ichi[i, 4];
                    k18 = y3F_Kabe.ichi[i, 5];
                    if (k18 == 3)
                    {
                        // Vertical inner walls do use Abs, so only the horizontal inner sums
                        // depend on the order of the coordinates.
                        m0 = m0 + (System.Math.Abs((y01 - y02) / 36.0) * Grid_Keisu);
                    }
                }

                // Inner areas use the same height and the same /2000 step as the outer ones, with
                // no rounding. For 5.46 of length and a height of 2400, the result is 5.46 × 2400
                // / 2000 = 6.552.
                Nai_3Fue_Men_1 = m0 * m2 / 2000;
                Nai_3Fshita_Men_1 = m0 * m2 / 2000;

                // 室内3F上段面積2を求める(横倒2方向)
                m0 = 0;
                m2 = pc.Kai3F_H;
                for (int i = 1; i <= x3F_Kabe.coun; i++)
                {
                    x01 = x3F_Kabe.ichi[i, 1];
                    y01 = x3F_Kabe.ichi[i, 2];
                    x02 = x3F_Kabe.ichi[i, 3];
                    y02 = x3F_Kabe.ichi[i, 4];
                    k18 = x3F_Kabe.ichi[i, 5];
                    if (k18 == 4)
                    {
                        // Type-4 horizontal walls are also summed as x2 − x1 without Abs.
                        m0 = m0 + ((x02 - x01) / 36.0 * Grid_Keisu);
                    }
                }
                for (int i = 1; i <= y3F_Kabe.coun; i++)
                {
                    x01 = y3F_Kabe.ichi[i, 1];
                    y01 = y3F_Kabe.ichi[i, 2];
                    x02 = y3F_Kabe.ichi[i, 3];
                    y02 = y3F_Kabe.ichi[i, 4];
                    k18 = y3F_Kabe.ichi[i, 5];
                    if (k18 == 4)
                    {
                        m0 = m0 + (System.Math.Abs((y01 - y02) / 36.0) * Grid_Keisu);
                    }
                }
                // Openings coded 3 or 4 are counted into the inner second-direction length in the
                // same way that codes 1 and 2 feed the outer total.
                for (int i = 1; i <= x3F_Kaiko.coun; i++)
                {
                    x01 = x3F_Kaiko.ichi[i, 1];
                    y01 = x3F_Kaiko.ichi[i, 2];
                    x02 = x3F_Kaiko.ichi[i, 3];
                    y02 = x3F_Kaiko.ichi[i, 4];
                    k15 = x3F_Kaiko.ichi[i, 5];
                    if (k15 == 3 || k15 == 4)
                    {
                        // Horizontal openings coded 3 or 4 are summed without Abs as well, while
                        // the matching outer loop for codes 1 and 2 applies Abs.
                        m0 = m0 + ((x02 - x01) / 36.0 * Grid_Keisu);
                    }
                }
                for (int i = 1; i <= y3F_Kaiko.coun; i++)
                {
                    x01 = y3F_Kaiko.ichi[i, 1];
                    y01 = y3F_Kaiko.ichi[i, 2];
                    x02 = y3F_Kaiko.ichi[i, 3];
                    y02 = y3F_Kaiko.ichi[i, 4];
                    k15 = y3F_Kaiko.ichi[i, 5];
                    if (k15 == 3 || k15 == 4)
                    {
                        m0 = m0 + (System.Math.Abs((y01 - y02) / 36.0) * Grid_Keisu);
                    }
                }
                // Nai_3Fue_Men_2 therefore holds the type-4 wall length plus the openings coded 3
                // or 4, times the height over 2000.
                Nai_3Fue_Men_2 = m0 * m2 / 2000;
                Nai_3Fshita_Men_2 = m0 * m2 / 2000;

                // m0 is not read again after this point in the method.
                m0 = 0;

                //３階屋根面積を求めるための勾配を出力

                m2 = 0;
                // m8 is the roof pitch as a number per 10 of run, for example "4寸" gives 4.0. The
                // special value 10000 marks a gable wall ("妻壁") rather than a slope. "勾配なし" gives
                // 0.
                double m8 = 0;

                m8 = 0;
                // A text not listed in this switch leaves m8 at 0.
                switch (F1.Ippan[10])
                {
                    // F1.Ippan[10] holds the first pitch setting as text. The case labels need an
                    // exact string match, so a setting with extra spaces or a different suffix
                    // falls through and leaves m8 at 0.
                    case "勾配なし":
                        m8 = 0; break;
                    case "3寸":
                        m8 = 3.0; break;
                    // The half-step labels are bare numbers with no suffix, unlike the whole-step
                    // labels, so each string must appear exactly as one of these labels to be
                    // recognised.
                    case "3.5":
                        m8 = 3.5; break;
                    case "4寸":
                        m8 = 4.0; break;
                    case "4.5":
                        m8 = 4.5; break;
                    case "5寸":
                        m8 = 5.0; break;
                    case "5.5":
                        m8 = 5.5; break;
                    case "6寸":
                        m8 = 6.0; break;
                    case "6.5":
                        m8 = 6.5; break;
                    case "7寸":
                        m8 = 7.0; break;
                    case "8寸":
                        m8 = 8.0; break;
                    case "10寸":
                        m8 = 10.0; break;
                    case "12寸":
                        m8 = 12.0; break;
                    // The gable label maps to 10000, far above any slope, so the comparisons below
                    // can treat it as a marker rather than as a pitch.
                    case "妻壁":
                        m8 = 10000; break;
                }
                // The second pitch setting goes into the koubai_y field. A text not listed leaves
                // koubai_y at its previous value.
                switch (F1.Ippan[255])
                {
                    // F1.Ippan[255] is read with the same label set as index 10. Unlike the local
                    // m8, koubai_y is a field, so when no label matches it keeps the value it had
                    // before this call.
                    case "勾配なし":
                        koubai_y = 0; break;
                    case "3寸":
                        koubai_y = 3.0; break;
                    case "3.5":
                        koubai_y = 3.5; break;
                    case "4寸":
                        koubai_y = 4.0; break;
                    case "4.5":
                        koubai_y = 4.5; break;
                    case "5寸":
                        koubai_y = 5.0; break;
                    case "5.5":
                        koubai_y = 5.5; break;
                    case "6寸":
                        koubai_y = 6.0; break;
                    case "6.5":
                        koubai_y = 6.5; break;
                    case "7寸":
                        koubai_y = 7.0; break;
                    case "8寸":
                        koubai_y = 8.0; break;
                    case "10寸":
                        koubai_y = 10.0; break;
                    case "12寸":
                        koubai_y = 12.0; break;
                    case "妻壁":
                        koubai_y = 10000; break;
                }
                // Kobai3Froof takes the larger of the two pitches, ignoring the 10000 gable
                // marker. If both are gable, Kobai3Froof keeps its previous value. For example,
                // 4.0 and 5.5 give 5.5.
                if (m8 < 10000 && (m8 >= koubai_y || koubai_y >= 10000))
                {
                    Kobai3Froof = m8;
                }
                // The two tests never both pass. Each needs its own value below 10000, so together
                // they would need m8 < koubai_y for this one and m8 >= koubai_y for the first.
                if (koubai_y < 10000 && (m8 < koubai_y || m8 >= 10000))
                {
                    Kobai3Froof = koubai_y;
                }

                //外タツ面積
                Tsuma_3Fsoto_Men = 0;
                // Outer gable triangles use codes 1 and 2 in column 5. Code 1 rises to a ridge at
                // half the width, and code 2 rises over the full width. The triangle area is
                // height × width / 2.
                for (int i = 1; i <= x3F_Tsuma.coun; i++)
                {
                    x01 = x3F_Tsuma.ichi[i, 1];
                    y01 = x3F_Tsuma.ichi[i, 2];
                    x02 = x3F_Tsuma.ichi[i, 3];
                    y02 = x3F_Tsuma.ichi[i, 4];
                    k3 = x3F_Tsuma.ichi[i, 5];
                    // k9 takes column 6 of the gable row, but no gable area reads it. Only column
                    // 5 chooses between the half-width and full-width formulas.
                    k9 = x3F_Tsuma.ichi[i, 6];
                    // Kobai3Froof is used as rise per 10 of run. Width × pitch / 10 is the rise
                    // across the full width, and code 1 halves that before the triangle area is
                    // taken.
                    if (k3 == 1)
                    {
                        // Worked example for code 1: a width of 144 units on a 910 grid gives m1 =
                        // 3.64. With pitch 4 the height is 3.64 × 4 / 2 / 10 = 0.728, and the area
                        // is 0.728 × 3.64 / 2 ≈ 1.325.
                        m1 = (x02 - x01) / 36.0 * Grid_Keisu;
                        // With the no-pitch setting Kobai3Froof is 0, so m2 becomes 0 and each
                        // gable adds nothing, whatever its width.
                        m2 = m1 * Kobai3Froof / 2 / 10;
                        // Gable areas are added unrounded, and neither gable total is rounded
                        // anywhere in this method.
                        Tsuma_3Fsoto_Men += m2 * m1 / 2;
                    }
                    if (k3 == 2)
                    {
                        m1 = (x02 - x01) / 36.0 * Grid_Keisu;
                        // Example for code 2: a width of 3.64 with pitch 4 gives a height of 3.64
                        // × 4 / 10 = 1.456 and an area of 1.456 × 3.64 / 2 ≈ 2.650, twice the
                        // code-1 figure for the same width.
                        m2 = m1 * Kobai3Froof / 10;
                        Tsuma_3Fsoto_Men +=  m2 * m1 / 2;
                    }
                }
                for (int i = 1; i <= y3F_Tsuma.coun; i++)
                {
                    x01 = y3F_Tsuma.ichi[i, 1];
                    y01 = y3F_Tsuma.ichi[i, 2];
                    x02 = y3F_Tsuma.ichi[i, 3];
                    y02 = y3F_Tsuma.ichi[i, 4];
                    k3 = y3F_Tsuma.ichi[i, 5];
                    k9 = y3F_Tsuma.ichi[i, 6];
                    if (k3 == 1)
                    {
                        // Vertical gables take the absolute y span, so the order of their two end
                        // points does not matter. The x-direction gables above take x2 - x1 as
                        // stored.
                        m1 = System.Math.Abs(y01 - y02) / 36.0 * Grid_Keisu;
                        m2 = m1 * Kobai3Froof / 2 / 10;
                        Tsuma_3Fsoto_Men += m2 * m1 / 2;
                    }
                    if (k3 == 2)
                    {
                        m1 = System.Math.Abs(y01 - y02) / 36.0 * Grid_Keisu;
                        m2 = m1 * Kobai3Froof / 10;
                        Tsuma_3Fsoto_Men += m2 * m1 / 2;
                    }
                }

                //内タツ面積
                Tsuma_3Fuchi_Men = 0;
                // Inner gable triangles use codes 3 and 4 with the same half-width and full-width
                // rule as codes 1 and 2.
                for (int i = 1; i <= x3F_Tsuma.coun; i++)
                {
                    // Inner gables scan x3F_Tsuma and y3F_Tsuma again and take only codes 3 and 4.
                    // A gable row therefore goes to exactly one of the two gable totals, or to
                    // neither.
                    x01 = x3F_Tsuma.ichi[i, 1];
                    y01 = x3F_Tsuma.ichi[i, 2];
                    x02 = x3F_Tsuma.ichi[i, 3];
                    y02 = x3F_Tsuma.ichi[i, 4];
                    k3 = x3F_Tsuma.ichi[i, 5];
                    k9 = x3F_Tsuma.ichi[i, 6];
                    if (k3 == 3)
                    {
                        // Horizontal inner gables take x2 − x1 without Abs, like the outer ones.
                        m1 = (x02 - x01) / 36.0 * Grid_Keisu;
                        m2 = m1 * Kobai3Froof / 2 / 10;
                        Tsuma_3Fuchi_Men += m2 * m1 / 2;
                    }
                    if (k3 == 4)
                    {
                        m1 = (x02 - x01) / 36.0 * Grid_Keisu;
                        m2 = m1 * Kobai3Froof / 10;
                        Tsuma_3Fuchi_Men +=  m2 * m1 / 2;
                    }
                }
                for (int i = 1; i <= y3F_Tsuma.coun; i++)
                {
                    x01 = y3F_Tsuma.ichi[i, 1];
                    y01 = y3F_Tsuma.ichi[i, 2];
                    x02 = y3F_Tsuma.ichi[i, 3];
                    y02 = y3F_Tsuma.ichi[i, 4];
                    k3 = y3F_Tsuma.ichi[i, 5];
                    k9 = y3F_Tsuma.ichi[i, 6];
                    if (k3 == 3)
                    {
                        m1 = System.Math.Abs(y01 - y02) / 36.0 * Grid_Keisu;
                        m2 = m1 * Kobai3Froof / 2 / 10;
                        Tsuma_3Fuchi_Men += m2 * m1 / 2;
                    }
                    if (k3 == 4)
                    {
                        m1 = System.Math.Abs(y01 - y02) / 36.0 * Grid_Keisu;
                        m2 = m1 * Kobai3Froof / 10;
                        Tsuma_3Fuchi_Men += m2 * m1 / 2;
                    }
                }
                // グリッド係数
                if (Flag.Grid_1 == 910) Grid_Keisu = 0.91;
                // グリッドを910→係数0.91
                if (Flag.Grid_1 == 1000) Grid_Keisu = 1.00;
                // グリッドを1000→係数1.00
                if (Flag.Grid_1 == 1080) Grid_Keisu = 1.08;
                // グリッドを1080→係数1.08
                if (Flag.Grid_1 == 1220) Grid_Keisu = 1.22;
                // グリッドを1220→係数1.22

                //３階建屋根面積
                m = 0;
                // 三階屋根根面積
                // 屋根種類＝１番を同配列へ入れる
                for (int i = 1; i <= F3_Yane_1.coun; i++)
                {
                    // Roof type 1 rectangles are copied into items_3 rows 1 to m in the order they
                    // are found. Column 6, the usage code, is read but not copied.
                    x01 = F3_Yane_1.ichi[i, 1];
                    // m, the fill counter, is a form field rather than a local. Each section sets
                    // it to 0 before filling its own table.
                    y01 = F3_Yane_1.ichi[i, 2];
                    x02 = F3_Yane_1.ichi[i, 3];
                    y02 = F3_Yane_1.ichi[i, 4];
                    k3 = F3_Yane_1.ichi[i, 5];
                    k6 = F3_Yane_1.ichi[i, 6];
                    // Only column 5 decides membership here. Column 6, read into k6, is the usage
                    // code that the later usage sections filter on.
                    if (k3 == 1)
                    {
                        // m is incremented before the write, so the first match lands in row 1.
                        m++;
                        items_3[m, 1] = x01;
                        items_3[m, 2] = y01;
                        items_3[m, 3] = x02;
                        items_3[m, 4] = y02;
                        items_3[m, 5] = k3;
                    }
                }
                // ゼロを下へずらす
                for (int i = 1; i <= 19; i++)
                {
                    // A single pass from row 1 to row 19 moves a non-empty row up into an empty
                    // slot directly above it, one step per gap.
                    if (items_3[i, 1] == 0 && items_3[i + 1, 1] > 0)
                    {
                        // Columns 1 to 5 move together, keeping the type code with its
                        // coordinates, although column 5 is replaced by the perimeter a few steps
                        // later.
                        for (int j = 1; j <= 5; j++)
                        {
                            items_3[i, j] = items_3[i + 1, j];
                            items_3[i + 1, j] = 0;
                        }
                    }
                }
                // 配列に入っている個数
                n3 = 0;
                // The count includes only rows whose x1 is greater than zero, so a rectangle
                // starting at x = 0 is neither counted nor summed.
                for (int i = 1; i <= 20; i++)
                {
                    // This scan counts rows with a positive x1 anywhere in rows 1 to 20, while the
                    // later loops read only rows 1 to n3. The scheme therefore relies on
                    // compaction having pulled every counted row to the top.
                    if (items_3[i, 1] > 0)
                    {
                        n3++;
                    }
                }
                Men_Roof_3F_1 = 0;
                // With no type-1 rows, n3 is 0, the sum stays 0, k21 later stays 0, and
                // Men_Roof_3F_1 ends as 0.
                for (int i = 1; i <= n3; i++)
                {
                    x01 = items_3[i, 1];
                    y01 = items_3[i, 2];
                    x02 = items_3[i, 3];
                    y02 = items_3[i, 4];
                    // Plan area in grid modules is the product of the spans divided by 1296, which
                    // is 36 × 36. For example, a 72 × 72 rectangle gives 4 modules, which on a 910
                    // grid is 4 × 0.91 × 0.91 = 3.3124.
                    Men_Roof_3F_1 = Men_Roof_3F_1 + (((x02 - x01) * System.Math.Abs(y01 - y02)) / 1296.0 * Grid_Keisu * Grid_Keisu);
                }
                // Rounds half up to two decimals, so 3.3124 becomes 3.31. Later sums build on this
                // rounded value.
                Men_Roof_3F_1 = System.Math.Floor(Men_Roof_3F_1 * 100 + 0.5) / 100;
                // 定規長さを求める
                for (int i = 1; i <= n3; i++)
                {
                    // The perimeter pass must run after the area sum because it overwrites column
                    // 5. It must also run before the overlap pass, which subtracts shared edges
                    // from these perimeters.
                    x01 = items_3[i, 1];
                    y01 = items_3[i, 2];
                    x02 = items_3[i, 3];
                    y02 = items_3[i, 4];
                    // Column 5 now holds each rectangle's perimeter in drawing units, replacing
                    // the type code. For example, 72 × 144 gives 432.
                    k9 = ((x02 - x01) * 2) + (System.Math.Abs(y01 - y02) * 2);
                    items_3[i, 5] = k9;
                }
                //重なりは１本にする
                k3 = 0;
                // k3, k6, k9 and k12 each hold the overlap along one kind of shared edge. They
                // start at 0 here and are reassigned only inside their own edge branch.
                k6 = 0;
                k9 = 0;
                k12 = 0;
                // 軒の出を横倒用と縦倒用に分類する
                if (n3 > 1)
                {
                    // For every pair of rectangles that share an edge line, the shared length k is
                    // subtracted from both perimeters. The total then counts only the outside
                    // edges that eaves overhang.
                    for (int i = 1; i <= n3 - 1; i++)
                    {
                        // Each unordered pair is visited once, because i runs to n3 − 1 and j
                        // starts at i + 1. A shared edge is therefore taken off both rectangles
                        // once per pair.
                        x01 = items_3[i, 1];
                        y01 = items_3[i, 2];
                        x02 = items_3[i, 3];
                        y02 = items_3[i, 4];
                        for (int j = i + 1; j <= n3; j++)
                        {
                            // x001, y001, x002 and y002 are also form fields. They hold rectangle
                            // j while x01 to y02 hold rectangle i.
                            x001 = items_3[j, 1];
                            y001 = items_3[j, 2];
                            x002 = items_3[j, 3];
                            y002 = items_3[j, 4];
                            // 軒の出を横倒用と縦倒用に分類する
                            if (x02 == x001)
                            {
                                // The y formulas treat y1 as the upper bound and y2 as the lower.
                                // Every one of the nine orderings of the two ends sets k3, and
                                // spans that do not overlap give 0 through Max.
                                if (y01 <= y001 && y02 < y002)
                                {
                                    k3 = System.Math.Max(y01 - y002, 0);
                                }
                                if (y01 < y001 && y02 == y002)
                                {
                                    // When only the lower ends match, the shared length is i's own
                                    // height, written here as y01 − y002.
                                    k3 = y01 - y002;
                                }
                                if (y01 >= y001 && y02 <= y002)
                                {
                                    // Worked example: i spans x 36 to 108 and y 144 to 72, and j
                                    // spans x 108 to 180 with the same y. Then x02 == x001, the
                                    // equal ends take this branch, and k3 = 72. Each perimeter
                                    // drops from 288 to 216, and their sum of 432 matches the
                                    // outline of the combined 144 × 72 rectangle.
                                    k3 = y001 - y002;
                                }
                                // Here j reaches past i at both ends, so the shared length is i's
                                // full height.
                                if (y01 < y001 && y02 > y002)
                                {
                                    k3 = y01 - y02;
                                }
                                if (y01 > y001 && y02 >= y002)
                                {
                                    // A later test can overwrite an earlier one for the same pair.
                                    // Where two tests both match, for example with equal lower
                                    // ends, they give the same length.
                                    k3 = System.Math.Max(y001 - y02, 0);
                                }
                                if (y01 == y001 && y02 > y002)
                                {
                                    k3 = y001 - y02;
                                }

                                // Both guards are always true inside these loops, so both
                                // rectangles in the pair are always reduced.
                                if (i <= n3 - 1) items_3[i, 5] = items_3[i, 5] - k3;
                                if (j <= n3) items_3[j, 5] = items_3[j, 5] - k3;
                            }
                            // This is the mirror contact, where j's right edge meets i's left
                            // edge. The same y-overlap formulas apply, with the result going to
                            // k6.
                            if (x01 == x002)
                            {
                                if (y01 <= y001 && y02 < y002)
                                {
                                    k6 = System.Math.Max(y01 - y002, 0);
                                }
                                if (y01 < y001 && y02 == y002)
                                {
                                    k6 = y01 - y002;
                                }
                                if (y01 >= y001 && y02 <= y002)
                                {
                                    k6 = y001 - y002;
                                }
                                if (y01 < y001 && y02 > y002)
                                {
                                    k6 = y01 - y02;
                                }
                                if (y01 > y001 && y02 >= y002)
                                {
                                    k6 = System.Math.Max(y001 - y02, 0);
                                }
                                if (y01 == y001 && y02 > y002)
                                {
                                    k6 = y001 - y02;
                                }

                                if (i <= n3 - 1) items_3[i, 5] = items_3[i, 5] - k6;
                                if (j <= n3) items_3[j, 5] = items_3[j, 5] - k6;
                            }
                            // y02 == y001 is a horizontal contact where i's lower edge lies on j's
                            // upper edge. The x formulas take x1 < x2, and as with y, all nine
                            // orderings of the ends assign k9.
                            if (y02 == y001)
                            {
                                if (x01 >= x001 && x02 > x002)
                                {
                                    k9 = System.Math.Max(x002 - x01, 0);
                                }
                                if (x01 > x001 && x02 == x002)
                                {
                                    k9 = x002 - x01;
                                }
                                if (x01 <= x001 && x02 >= x002)
                                {
                                    // When i covers j in x, the shared length is j's width. For
                                    // example, i from 36 to 180 over j from 72 to 144 gives 72.
                                    k9 = x002 - x001;
                                }
                                if (x01 > x001 && x02 < x002)
                                {
                                    k9 = x02 - x01;
                                }
                                if (x01 < x001 && x02 <= x002)
                                {
                                    k9 = System.Math.Max(x02 - x001, 0);
                                }
                                if (x01 == x001 && x02 < x002)
                                {
                                    k9 = x02 - x001;
                                }

                                if (i <= n3 - 1) items_3[i, 5] = items_3[i, 5] - k9;
                                if (j <= n3) items_3[j, 5] = items_3[j, 5] - k9;
                            }
                            // y01 == y002 is the opposite contact, with j's lower edge on i's
                            // upper edge, and it uses the same x formulas into k12.
                            if (y01 == y002)
                            {
                                if (x01 >= x001 && x02 > x002)
                                {
                                    k12 = System.Math.Max(x002 - x01, 0);
                                }
                                if (x01 > x001 && x02 == x002)
                                {
                                    k12 = x002 - x01;
                                }
                                if (x01 <= x001 && x02 >= x002)
                                {
                                    k12 = x002 - x001;
                                }
                                if (x01 > x001 && x02 < x002)
                                {
                                    k12 = x02 - x01;
                                }
                                if (x01 < x001 && x02 <= x002)
                                {
                                    k12 = System.Math.Max(x02 - x001, 0);
                                }
                                if (x01 == x001 && x02 < x002)
                                {
                                    k12 = x02 - x001;
                                }

                                if (i <= n3 - 1) items_3[i, 5] = items_3[i, 5] - k12;
                                if (j <= n3) items_3[j, 5] = items_3[j, 5] - k12;
                            }
                        }
                    }
                }
                // k21 sums the reduced perimeters in drawing units. A rectangle that touches two
                // others loses both shared lengths.
                k21 = 0;
                for (int i = 1; i <= n3; i++)
                {
                    k21 = k21 + items_3[i, 5];
                }
                //軒の出
                m2 = 0;
                // If the remaining perimeter is zero or less, the eave area stays 0.
                if (k21 > 0)
                {
                    // The eave area is (outer perimeter in metres + 4 × overhang) × overhang,
                    // where the 4 × overhang adds the corner squares. For example, 288 units on a
                    // 910 grid is 7.28, and with an overhang of 0.6 this gives (7.28 + 2.4) × 0.6
                    // = 5.808, which rounds to 5.81.
                    m2 = (k21 / 36.0 * Grid_Keisu + pc.Nokinode3F * 4) * pc.Nokinode3F;
                }
                m2 = System.Math.Floor(m2 * 100 + 0.5) / 100;
                // The roof-type-1 total is the rounded plan area plus the rounded eave area. This
                // sum itself is not rounded again.
                Men_Roof_3F_1 = Men_Roof_3F_1 + m2;
                // グリッド係数
                if (Flag.Grid_1 == 910) Grid_Keisu = 0.91;
                // グリッドを910→係数0.91
                if (Flag.Grid_1 == 1000) Grid_Keisu = 1.00;
                // グリッドを1000→係数1.00
                if (Flag.Grid_1 == 1080) Grid_Keisu = 1.08;
                // グリッドを1080→係数1.08
                if (Flag.Grid_1 == 1220) Grid_Keisu = 1.22;
                // グリッドを1220→係数1.22

                // 3階建屋根面積
                m = 0;
                // 3階屋根根面積
                // 屋根種類＝2番を同配列へ入れる
                for (int i = 1; i <= F3_Yane_1.coun; i++)
                {
                    // Roof type 2 is handled exactly like type 1 but in item_3. Its results go to
                    // Men_Roof_3F_2.
                    x01 = F3_Yane_1.ichi[i, 1];
                    // Type-2 rows are selected from the same F3_Yane_1 list. A list entry counts
                    // toward type 1 or type 2, never both.
                    y01 = F3_Yane_1.ichi[i, 2];
                    x02 = F3_Yane_1.ichi[i, 3];
                    y02 = F3_Yane_1.ichi[i, 4];
                    k3 = F3_Yane_1.ichi[i, 5];
                    k6 = F3_Yane_1.ichi[i, 6];
                    if (k3 == 2)
                    {
                        // m restarts at 0 for this table, so its rows again begin at row 1.
                        m++;
                        item_3[m, 1] = x01;
                        item_3[m, 2] = y01;
                        item_3[m, 3] = x02;
                        item_3[m, 4] = y02;
                        item_3[m, 5] = k3;
                    }
                }
                // ゼロを下へずらす
                for (int i = 1; i <= 19; i++)
                {
                    // Only columns 1 to 4 are moved here, while the type-1 version also moves
                    // column 5. Column 5 is overwritten with the perimeter below, so this does not
                    // change the result.
                    if (item_3[i, 1] == 0 && item_3[i + 1, 1] > 0)
                    {
                        for (int j = 1; j <= 4; j++)
                        {
                            item_3[i, j] = item_3[i + 1, j];
                            item_3[i + 1, j] = 0;
                        }
                    }
                }
                // 配列に入っている個数
                n4 = 0;
                for (int i = 1; i <= 20; i++)
                {
                    // n4 counts rows with a positive x1 across all 20 rows, the same rule that n3
                    // used.
                    if (item_3[i, 1] > 0)
                    {
                        n4++;
                    }
                }

                Men_Roof_3F_2 = 0;
                for (int i = 1; i <= n4; i++)
                {
                    x01 = item_3[i, 1];
                    y01 = item_3[i, 2];
                    x02 = item_3[i, 3];
                    y02 = item_3[i, 4];
                    Men_Roof_3F_2 = Men_Roof_3F_2 + (((x02 - x01) * System.Math.Abs(y01 - y02)) / 1296.0 * Grid_Keisu * Grid_Keisu);
                }
                // This is rounded like type 1. For example, 2 modules on a 1080 grid give 2 × 1.08
                // × 1.08 = 2.3328, which is stored as 2.33.
                Men_Roof_3F_2 = System.Math.Floor(Men_Roof_3F_2 * 100 + 0.5) / 100;

                // 定規長さを求める
                for (int i = 1; i <= n4; i++)
                {
                    x01 = item_3[i, 1];
                    y01 = item_3[i, 2];
                    x02 = item_3[i, 3];
                    y02 = item_3[i, 4];
                    // Perimeters replace column 5 exactly as for type 1. A 36 × 36 square gives
                    // 144.
                    k9 = ((x02 - x01) * 2) + (System.Math.Abs(y01 - y02) * 2);
                    item_3[i, 5] = k9;
                }
                //重なりは１本にする
                k3 = 0;
                k6 = 0;
                k9 = 0;
                k12 = 0;
                // 軒の出を横倒用と縦倒用に分類する
                if (n4 > 1)
                {
                    // The pair loop below repeats the type-1 edge matching on item_3. A change to
                    // one copy of these rules without the other would make the two roof totals
                    // follow different rules.
                    for (int i = 1; i <= n4 - 1; i++)
                    {
                        x01 = item_3[i, 1];
                        y01 = item_3[i, 2];
                        x02 = item_3[i, 3];
                        y02 = item_3[i, 4];
                        for (int j = i + 1; j <= n4; j++)
                        {
                            x001 = item_3[j, 1];
                            y001 = item_3[j, 2];
                            x002 = item_3[j, 3];
                            y002 = item_3[j, 4];
                            if (x02 == x001)
                            {
                                if (y01 <= y001 && y02 < y002)
                                {
                                    k3 = System.Math.Max(y01 - y002, 0);
                                }
                                if (y01 < y001 && y02 == y002)
                                {
                                    k3 = y01 - y002;
                                }
                                if (y01 >= y001 && y02 <= y002)
                                {
                                    k3 = y001 - y002;
                                }
                                if (y01 < y001 && y02 > y002)
                                {
                                    k3 = y01 - y02;
                                }
                                if (y01 > y001 && y02 >= y002)
                                {
                                    k3 = System.Math.Max(y001 - y02, 0);
                                }
                                if (y01 == y001 && y02 > y002)
                                {
                                    k3 = y001 - y02;
                                }

                                if (i <= n4 - 1) item_3[i, 5] = item_3[i, 5] - k3;
                                if (j <= n4) item_3[j, 5] = item_3[j, 5] - k3;
                            }
                            if (x01 == x002)
                            {
                                if (y01 <= y001 && y02 < y002)
                                {
                                    k6 = System.Math.Max(y01 - y002, 0);
                                }
                                if (y01 < y001 && y02 == y002)
                                {
                                    k6 = y01 - y002;
                                }
                                if (y01 >= y001 && y02 <= y002)
                                {
                                    k6 = y001 - y002;
                                }
                                if (y01 < y001 && y02 > y002)
                                {
                                    k6 = y01 - y02;
                                }
                                if (y01 > y001 && y02 >= y002)
                                {
                                    k6 = System.Math.Max(y001 - y02, 0);
                                }
                                if (y01 == y001 && y02 > y002)
                                {
                                    k6 = y001 - y02;
                                }

                                if (i <= n4 - 1) item_3[i, 5] = item_3[i, 5] - k6;
                                if (j <= n4) item_3[j, 5] = item_3[j, 5] - k6;
                            }
                            if (y02 == y001)
                            {
                                if (x01 >= x001 && x02 > x002)
                                {
                                    k9 = System.Math.Max(x002 - x01, 0);
                                }
                                if (x01 > x001 && x02 == x002)
                                {
                                    k9 = x002 - x01;
                                }
                                if (x01 <= x001 && x02 >= x002)
                                {
                                    k9 = x002 - x001;
                                }
                                if (x01 > x001 && x02 < x002)
                                {
                                    k9 = x02 - x01;
                                }
                                if (x01 < x001 && x02 <= x002)
                                {
                                    k9 = System.Math.Max(x02 - x001, 0);
                                }
                                if (x01 == x001 && x02 < x002)
                                {
                                    k9 = x02 - x001;
                                }

                                if (i <= n4 - 1) item_3[i, 5] = item_3[i, 5] - k9;
                                if (j <= n4) item_3[j, 5] = item_3[j, 5] - k9;
                            }
                            if (y01 == y002)
                            {
                                if (x01 >= x001 && x02 > x002)
                                {
                                    k12 = System.Math.Max(x002 - x01, 0);
                                }
                                if (x01 > x001 && x02 == x002)
                                {
                                    k12 = x002 - x01;
                                }
                                if (x01 <= x001 && x02 >= x002)
                                {
                                    k12 = x002 - x001;
                                }
                                if (x01 > x001 && x02 < x002)
                                {
                                    k12 = x02 - x01;
                                }
                                if (x01 < x001 && x02 <= x002)
                                {
                                    k12 = System.Math.Max(x02 - x001, 0);
                                }
                                if (x01 == x001 && x02 < x002)
                                {
                                    k12 = x02 - x001;
                                }

                                if (i <= n4 - 1) item_3[i, 5] = item_3[i, 5] - k12;
                                if (j <= n4) item_3[j, 5] = item_3[j, 5] - k12;
                            }
                        }
                    }
                }
                // k21 is reset before the type-2 perimeters are summed, so nothing carries over
                // from the type-1 eave.
                k21 = 0;
                for (int i = 1; i <= n4; i++)
                {
                    k21 = k21 + item_3[i, 5];
                }
                //軒の出
                m2 = 0;
                // The eave area is calculated for type-2 roofs with the same overhang
                // pc.Nokinode3F as type 1.
                if (k21 > 0)
                {
                    // With no type-2 rows, k21 stays 0, m2 stays 0, and Men_Roof_3F_2 ends as 0.
                    m2 = (k21 / 36.0 * Grid_Keisu + pc.Nokinode3F * 4) * pc.Nokinode3F;
                }
                m2 = System.Math.Floor(m2 * 100 + 0.5) / 100;
                Men_Roof_3F_2 = Men_Roof_3F_2 + m2;

                //3F屋根裏床面積 
                for (int i = 1; i <= 20; i++)
                {
                    // Row 0 and column 0 lie outside this clear, which matches the filling from
                    // row 1. Columns 1 to 7 of rows 1 to 20 start at 0.
                    for (int j = 1; j <= 7; j++)
                    {
                        item_yuka_31[i, j] = 0;
                    }
                }
                nbalco3 = 0;
                Men_R_yuka_3F_1 = 0;
                // 三階屋根裏面積
                // 屋根種類＝3番を同配列へ入れる
                m = 0;
                // Roof type 3 rectangles give the first attic floor area, with no eave and no
                // overlap removal.
                for (int i = 1; i <= F3_Yane_1.coun; i++)
                {
                    x01 = F3_Yane_1.ichi[i, 1];
                    y01 = F3_Yane_1.ichi[i, 2];
                    x02 = F3_Yane_1.ichi[i, 3];
                    y02 = F3_Yane_1.ichi[i, 4];
                    k3 = F3_Yane_1.ichi[i, 5];
                    // Only roof type 3 enters this table. The usage code in column 6 is not read
                    // in this section.
                    if (k3 == 3)
                    {
                        m++;
                        item_yuka_31[m, 1] = x01;
                        item_yuka_31[m, 2] = y01;
                        item_yuka_31[m, 3] = x02;
                        item_yuka_31[m, 4] = y02;
                        item_yuka_31[m, 5] = k3;
                    }
                }
                // ゼロを下へずらす
                for (int i = 1; i <= 20; i++)
                {
                    // Twenty sweeps of the 19-row pass let a row climb past any number of empty
                    // rows, unlike the single sweep used for the roof tables. Every row with a
                    // positive x1 therefore ends up in rows 1 to nbalco3.
                    for (int j = 1; j <= 19; j++)
                    {
                        if (item_yuka_31[j, 1] == 0 && item_yuka_31[j + 1, 1] > 0)
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                item_yuka_31[j, k] = item_yuka_31[j + 1, k];
                                item_yuka_31[j + 1, k] = 0;
                            }
                        }
                    }
                }
                // 配列に入っている個数
                nbalco3 = 0;
                for (int i = 1; i <= 20; i++)
                {
                    // Rows whose x1 is 0 or negative are not counted, so they are not summed.
                    if (item_yuka_31[i, 1] > 0)
                    {
                        nbalco3++;
                    }
                }
                // Compaction moves only columns 1 to 4, so the areas are written into column 6
                // after it. That keeps each area in the same row as the coordinates it was
                // computed from.
                for (int i = 1; i <= nbalco3; i++)
                {
                    x01 = item_yuka_31[i, 1];
                    y01 = item_yuka_31[i, 2];
                    x02 = item_yuka_31[i, 3];
                    y02 = item_yuka_31[i, 4];
                    // Column 6 holds the rectangle's area in square drawing units. Dividing by
                    // 1296 and multiplying by Grid_Keisu squared converts it as for the roof.
                    item_yuka_31[i, 6] = System.Math.Abs((x02 - x01) * (y01 - y02));
                }
                Men_R_yuka_3F_1 = 0;
                for (int i = 1; i <= nbalco3; i++)
                {
                    // Example: one 72 × 108 rectangle stores 7776 in column 6. That gives 7776 /
                    // 1296 = 6 modules, or 6 × 0.91 × 0.91 = 4.9686 on a 910 grid, which is
                    // rounded to 4.97 below.
                    Men_R_yuka_3F_1 = Men_R_yuka_3F_1 + (item_yuka_31[i, 6] / 1296.0 * Grid_Keisu * Grid_Keisu);
                }
                Men_R_yuka_3F_1 = System.Math.Floor(Men_R_yuka_3F_1 * 100 + 0.5) / 100;

                // 3F屋根裏床面積 
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        item_yuka_3[i, j] = 0;
                    }
                }
                nbalco3 = 0;
                Men_R_yuka_3F_2 = 0;
                // 三階屋根裏面積
                // 屋根種類＝4,5番を同配列へ入れる
                m = 0;
                // Roof types 4 and 5 are added together into the second attic floor area.
                for (int i = 1; i <= F3_Yane_1.coun; i++)
                {
                    x01 = F3_Yane_1.ichi[i, 1];
                    y01 = F3_Yane_1.ichi[i, 2];
                    x02 = F3_Yane_1.ichi[i, 3];
                    y02 = F3_Yane_1.ichi[i, 4];
                    k3 = F3_Yane_1.ichi[i, 5];
                    // Both codes go into one table, so Men_R_yuka_3F_2 cannot be split by type
                    // afterwards.
                    if (k3 == 4 || k3 == 5)
                    {
                        m++;
                        item_yuka_3[m, 1] = x01;
                        item_yuka_3[m, 2] = y01;
                        item_yuka_3[m, 3] = x02;
                        item_yuka_3[m, 4] = y02;
                        item_yuka_3[m, 5] = k3;
                    }
                }
                // ゼロを下へずらす
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if (item_yuka_3[j, 1] == 0 && item_yuka_3[j + 1, 1] > 0)
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                item_yuka_3[j, k] = item_yuka_3[j + 1, k];
                                item_yuka_3[j + 1, k] = 0;
                            }
                        }
                    }
                }
                // 配列に入っている個数
                nbalco3 = 0;
                for (int i = 1; i <= 20; i++)
                {
                    if (item_yuka_3[i, 1] > 0)
                    {
                        nbalco3++;
                    }
                }
                for (int i = 1; i <= nbalco3; i++)
                {
                    x01 = item_yuka_3[i, 1];
                    y01 = item_yuka_3[i, 2];
                    x02 = item_yuka_3[i, 3];
                    y02 = item_yuka_3[i, 4];
                    // Abs is applied to the int product of the spans, so the order in which the
                    // corners are stored does not matter.
                    item_yuka_3[i, 6] = System.Math.Abs((x02 - x01) * (y01 - y02));
                }
                Men_R_yuka_3F_2 = 0;
                for (int i = 1; i <= nbalco3; i++)
                {
                    Men_R_yuka_3F_2 = Men_R_yuka_3F_2 + (item_yuka_3[i, 6] / 1296.0 * Grid_Keisu * Grid_Keisu);
                }
                Men_R_yuka_3F_2 = System.Math.Floor(Men_R_yuka_3F_2 * 100 + 0.5) / 100;

                //３階バルコニー面積
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        item_yuka_bk3[i, j] = 0;
                    }
                }
                // k18 is reused here as the balcony row counter. Its earlier job as the wall code
                // ended with the wall sections.
                k18 = 0;
                Men_Balco_3F = 0;
                // 種類の入っているものを同配列へ入れる
                m = 0;
                // The balcony area is summed over every balcony entry, including those whose
                // column-5 code is 0. Only entries with a positive code are copied into
                // item_yuka_bk3.
                for (int i = 1; i <= F3_YaneBalco_1.coun; i++)
                {
                    x01 = F3_YaneBalco_1.ichi[i, 1];
                    y01 = F3_YaneBalco_1.ichi[i, 2];
                    x02 = F3_YaneBalco_1.ichi[i, 3];
                    y02 = F3_YaneBalco_1.ichi[i, 4];
                    k3 = F3_YaneBalco_1.ichi[i, 5];
                    // A row with a code of 0 or less still adds to Men_Balco_3F below but is not
                    // copied into item_yuka_bk3.
                    if (k3 > 0)
                    {
                        m++;
                        item_yuka_bk3[m, 1] = x01;
                        item_yuka_bk3[m, 2] = y01;
                        item_yuka_bk3[m, 3] = x02;
                        item_yuka_bk3[m, 4] = y02;
                        item_yuka_bk3[m, 5] = k3;
                    }
                    // The Abs here wraps the division by 1296 as well as the product, so the
                    // result is positive whatever order the corners are stored in.
                    Men_Balco_3F = Men_Balco_3F + System.Math.Abs((x02 - x01) * (y01 - y02) / 1296.0) * Grid_Keisu * Grid_Keisu;
                }
                // Men_Balco_3F is rounded once after the loop, not row by row.
                Men_Balco_3F = System.Math.Floor(Men_Balco_3F * 100 + 0.5) / 100;

                // ゼロを下へずらす
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if (item_yuka_bk3[j, 1] == 0 && item_yuka_bk3[j + 1, 1] > 0)
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                item_yuka_bk3[j, k] = item_yuka_bk3[j + 1, k];
                                item_yuka_bk3[j + 1, k] = 0;
                            }
                        }
                    }
                }
                // k18 ends up as the number of copied balcony rows and is not used afterward in
                // this method.
                for (int i = 1; i <= 20; i++)
                {
                    if (item_yuka_bk3[i, 1] > 0)
                    {
                        k18++;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        itemsB_3[i, j] = 0;
                    }
                }
                // 屋根種類＝6番を同配列へ入れる
                Men_Shuno_3F = 0;
                m = 0;
                // Roof type 6 rectangles make up the storage area. Their count is m directly, with
                // no compaction, since the rows were filled from row 1 without gaps.
                for (int i = 1; i <= F3_Yane_1.coun; i++)
                {
                    x01 = F3_Yane_1.ichi[i, 1];
                    y01 = F3_Yane_1.ichi[i, 2];
                    x02 = F3_Yane_1.ichi[i, 3];
                    y02 = F3_Yane_1.ichi[i, 4];
                    k3 = F3_Yane_1.ichi[i, 5];
                    k6 = F3_Yane_1.ichi[i, 6];
                    if (k3 == 6)
                    {
                        m++;
                        itemsB_3[m, 1] = x01;
                        itemsB_3[m, 2] = y01;
                        itemsB_3[m, 3] = x02;
                        itemsB_3[m, 4] = y02;
                        itemsB_3[m, 5] = k3;
                    }
                }
                // 配列に入っている個数
                nbalco3 = m;

                for (int i = 1; i <= nbalco3; i++)
                {
                    x01 = itemsB_3[i, 1];
                    y01 = itemsB_3[i, 2];
                    x02 = itemsB_3[i, 3];
                    y02 = itemsB_3[i, 4];
                    k3 = itemsB_3[i, 5];
                    // Every row copied above has 6 in column 5, so this test passes for each of
                    // the nbalco3 rows.
                    if (k3 == 6)
                    {
                        // Example: a 36 × 72 storage rectangle is 2 modules, which is 2 × 1.22 ×
                        // 1.22 = 2.9768 on a 1220 grid and rounds to 2.98.
                        Men_Shuno_3F = Men_Shuno_3F +
                          System.Math.Abs((x02 - x01) * (y01 - y02) / 1296.0) * Grid_Keisu * Grid_Keisu;
                    }
                }
                Men_Shuno_3F = System.Math.Floor(Men_Shuno_3F * 100 + 0.5) / 100;

                // The roof snow area is the sum of both roof-type totals, each already including
                // its eaves, then rounded again to two decimals.
                Men_YaneYuki_3F = Men_Roof_3F_1 + Men_Roof_3F_2;
                // Both parts already have two decimals, so this rounding only trims floating-point
                // residue. For example, 9.12 plus 0 stays 9.12.
                Men_YaneYuki_3F = System.Math.Floor(Men_YaneYuki_3F * 100 + 0.5) / 100;

                F3R_Men_balco = 0;
                // F3R_Men_balco always equals Men_Balco_3F, so the summary rows 10 and 14 carry
                // the same value.
                F3R_Men_balco = Men_Balco_3F;
                // 3F収納面積
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        item_3_3[i, j] = 0;
                    }
                }
                // k21 is reset and reused as the usage-2 row count. Its earlier role as a
                // perimeter sum ended with the type-2 eave.
                k21 = 0;
                F3R_Men_shuno = 0;
                // 用途区分＝２を作業配列へ入れる
                m = 0;
                // From here on, rectangles are selected by the usage code in column 6, not the
                // roof type in column 5. The same rectangle can therefore count toward both a roof
                // type and a usage.
                for (int i = 1; i <= F3_Yane_1.coun; i++)
                {
                    x01 = F3_Yane_1.ichi[i, 1];
                    y01 = F3_Yane_1.ichi[i, 2];
                    x02 = F3_Yane_1.ichi[i, 3];
                    y02 = F3_Yane_1.ichi[i, 4];
                    k6 = F3_Yane_1.ichi[i, 6];
                    // Any usage code from 2 to 10 selects a table, so a rectangle can add to one
                    // usage total as well as to one roof-type total.
                    if (k6 == 2)
                    {
                        m++;
                        item_3_3[m, 1] = x01;
                        item_3_3[m, 2] = y01;
                        item_3_3[m, 3] = x02;
                        item_3_3[m, 4] = y02;
                        item_3_3[m, 5] = k6;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if (item_3_3[j, 1] == 0 && item_3_3[j + 1, 1] > 0)
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                item_3_3[j, k] = item_3_3[j + 1, k];
                                item_3_3[j + 1, k] = 0;
                            }
                        }
                    }
                }

                // 配列に入っている個数
                for (int i = 1; i <= 20; i++)
                {
                    if (item_3_3[i, 1] > 0)
                    {
                        k21++;
                    }
                }
                // The count k21 only includes rows with x1 greater than zero, which is the same
                // rule as for the roof tables.
                for (int i = 1; i <= k21; i++)
                {
                    x01 = item_3_3[i, 1];
                    y01 = item_3_3[i, 2];
                    x02 = item_3_3[i, 3];
                    y02 = item_3_3[i, 4];
                    // Usage-2 areas go into column 6, while the other usage sections write column
                    // 5. Both columns start at 0, so either column works for these sums.
                    item_3_3[i, 6] = System.Math.Abs((x02 - x01) * (y01 - y02));

                }
                for (int i = 1; i <= k21; i++)
                {
                    // The areas are summed unrounded and rounded only once the whole usage total
                    // is known.
                    F3R_Men_shuno = F3R_Men_shuno + item_3_3[i, 6] / 1296.0 * Grid_Keisu * Grid_Keisu;
                }
                F3R_Men_shuno = System.Math.Floor(F3R_Men_shuno * 100 + 0.5) / 100;

                // 3F居室面積
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        item_4_3[i, j] = 0;
                    }
                }
                // k24 is the usage-3 row count and is used only in this section.
                k24 = 0;
                F3R_Men_kyoju = 0;
                // 用途区分＝３を作業配列へ入れる
                m = 0;
                for (int i = 1; i <= F3_Yane_1.coun; i++)
                {
                    x01 = F3_Yane_1.ichi[i, 1];
                    y01 = F3_Yane_1.ichi[i, 2];
                    x02 = F3_Yane_1.ichi[i, 3];
                    y02 = F3_Yane_1.ichi[i, 4];
                    k6 = F3_Yane_1.ichi[i, 6];
                    // Usage code 3 is matched exactly, so an entry with a different usage code is
                    // left to the other sections or to none.
                    if (k6 == 3)
                    {
                        m++;
                        item_4_3[m, 1] = x01;
                        item_4_3[m, 2] = y01;
                        item_4_3[m, 3] = x02;
                        item_4_3[m, 4] = y02;
                        item_4_3[m, 5] = k6;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if (item_4_3[j, 1] == 0 && item_4_3[j + 1, 1] > 0)
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                item_4_3[j, k] = item_4_3[j + 1, k];
                                item_4_3[j + 1, k] = 0;
                            }
                        }
                    }
                }
                // 配列に入っている個数
                for (int i = 1; i <= 20; i++)
                {
                    if (item_4_3[i, 1] > 0)
                    {
                        k24++;
                    }
                }
                // Compaction moved only columns 1 to 4, so column 5 may still hold usage codes at
                // other row positions. Writing the area here replaces column 5 in rows 1 to k24
                // before the sum reads it.
                for (int i = 1; i <= k24; i++)
                {
                    x01 = item_4_3[i, 1];
                    y01 = item_4_3[i, 2];
                    x02 = item_4_3[i, 3];
                    y02 = item_4_3[i, 4];
                    // For the usage tables from here on, the area replaces the usage code in
                    // column 5.
                    item_4_3[i, 5] = System.Math.Abs((x02 - x01) * (y01 - y02));

                }
                for (int i = 1; i <= k24; i++)
                {
                    // item_4_3[i, 5] is an int, and dividing by 1296.0 rather than 1296 keeps the
                    // division in floating point. So 2592 gives exactly 2 modules and 1944 gives
                    // 1.5.
                    F3R_Men_kyoju = F3R_Men_kyoju + item_4_3[i, 5] / 1296.0 * Grid_Keisu * Grid_Keisu;
                }
                F3R_Men_kyoju = System.Math.Floor(F3R_Men_kyoju * 100 + 0.5) / 100;

                // 3F事務室等面積
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        item_5_3[i, j] = 0;
                    }
                }
                // k27 is the usage-4 row count, local to this section.
                k27 = 0;
                F3R_Men_jimu = 0;
                // 用途区分＝４を作業配列へ入れる
                m = 0;
                for (int i = 1; i <= F3_Yane_1.coun; i++)
                {
                    x01 = F3_Yane_1.ichi[i, 1];
                    y01 = F3_Yane_1.ichi[i, 2];
                    x02 = F3_Yane_1.ichi[i, 3];
                    y02 = F3_Yane_1.ichi[i, 4];
                    k6 = F3_Yane_1.ichi[i, 6];
                    // Usage code 4 is collected here under the same 20-row limit as every other
                    // work table.
                    if (k6 == 4)
                    {
                        m++;
                        item_5_3[m, 1] = x01;
                        item_5_3[m, 2] = y01;
                        item_5_3[m, 3] = x02;
                        item_5_3[m, 4] = y02;
                        item_5_3[m, 5] = k6;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if (item_5_3[j, 1] == 0 && item_5_3[j + 1, 1] > 0)
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                item_5_3[j, k] = item_5_3[j + 1, k];
                                item_5_3[j + 1, k] = 0;
                            }
                        }
                    }
                }
                // 配列に入っている個数
                for (int i = 1; i <= 20; i++)
                {
                    if (item_5_3[i, 1] > 0)
                    {
                        k27++;
                    }
                }
                for (int i = 1; i <= k27; i++)
                {
                    x01 = item_5_3[i, 1];
                    y01 = item_5_3[i, 2];
                    x02 = item_5_3[i, 3];
                    y02 = item_5_3[i, 4];
                    item_5_3[i, 5] = System.Math.Abs((x02 - x01) * (y01 - y02));

                }
                for (int i = 1; i <= k27; i++)
                {
                    F3R_Men_jimu = F3R_Men_jimu + item_5_3[i, 5] / 1296.0 * Grid_Keisu * Grid_Keisu;
                }
                // The usage-4 total is rounded half up to two decimals, like every other usage
                // total.
                F3R_Men_jimu = System.Math.Floor(F3R_Men_jimu * 100 + 0.5) / 100;

                // 3F教室面積
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        item_6_3[i, j] = 0;
                    }
                }
                // k30 is the usage-5 row count.
                k30 = 0;
                F3R_Men_kyoshitsu = 0;
                // 用途区分＝５を作業配列へ入れる
                m = 0;
                for (int i = 1; i <= F3_Yane_1.coun; i++)
                {
                    x01 = F3_Yane_1.ichi[i, 1];
                    y01 = F3_Yane_1.ichi[i, 2];
                    x02 = F3_Yane_1.ichi[i, 3];
                    y02 = F3_Yane_1.ichi[i, 4];
                    k6 = F3_Yane_1.ichi[i, 6];
                    // Usage code 5 fills item_6_3 first, and the usage-6 section clears and
                    // refills the same table afterwards.
                    if (k6 == 5)
                    {
                        m++;
                        item_6_3[m, 1] = x01;
                        item_6_3[m, 2] = y01;
                        item_6_3[m, 3] = x02;
                        item_6_3[m, 4] = y02;
                        item_6_3[m, 5] = k6;
                    }
                }
                // The classroom table item_6_3 is cleared and reused below for the sales-floor
                // area, so the classroom total must be finished before that section runs.
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if (item_6_3[j, 1] == 0 && item_6_3[j + 1, 1] > 0)
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                item_6_3[j, k] = item_6_3[j + 1, k];
                                item_6_3[j + 1, k] = 0;
                            }
                        }
                    }
                }
                // 配列に入っている個数
                for (int i = 1; i <= 20; i++)
                {
                    if (item_6_3[i, 1] > 0)
                    {
                        k30++;
                    }
                }
                for (int i = 1; i <= k30; i++)
                {
                    x01 = item_6_3[i, 1];
                    y01 = item_6_3[i, 2];
                    x02 = item_6_3[i, 3];
                    y02 = item_6_3[i, 4];
                    item_6_3[i, 5] = System.Math.Abs((x02 - x01) * (y01 - y02));

                }
                for (int i = 1; i <= k30; i++)
                {
                    F3R_Men_kyoshitsu = F3R_Men_kyoshitsu + item_6_3[i, 5] / 1296.0 * Grid_Keisu * Grid_Keisu;
                }
                F3R_Men_kyoshitsu = System.Math.Floor(F3R_Men_kyoshitsu * 100 + 0.5) / 100;

                // 3F売場面積
                for (int i = 1; i <= 20; i++)
                {
                    // This is a fresh clear of item_6_3. Without it, classroom rows beyond the
                    // sales-floor count would be counted.
                    for (int j = 1; j <= 7; j++)
                    {
                        item_6_3[i, j] = 0;
                    }
                }
                // k33 is the usage-6 row count.
                k33 = 0;
                F3R_Men_uriba = 0;
                // 用途区分＝６を作業配列へ入れる
                m = 0;
                for (int i = 1; i <= F3_Yane_1.coun; i++)
                {
                    x01 = F3_Yane_1.ichi[i, 1];
                    y01 = F3_Yane_1.ichi[i, 2];
                    x02 = F3_Yane_1.ichi[i, 3];
                    y02 = F3_Yane_1.ichi[i, 4];
                    k6 = F3_Yane_1.ichi[i, 6];
                    // Usage 6 fills the same rows that held usage 5, which is why the clear above
                    // must come first.
                    if (k6 == 6)
                    {
                        m++;
                        item_6_3[m, 1] = x01;
                        item_6_3[m, 2] = y01;
                        item_6_3[m, 3] = x02;
                        item_6_3[m, 4] = y02;
                        item_6_3[m, 5] = k6;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if (item_6_3[j, 1] == 0 && item_6_3[j + 1, 1] > 0)
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                item_6_3[j, k] = item_6_3[j + 1, k];
                                item_6_3[j + 1, k] = 0;
                            }
                        }
                    }
                }
                // 配列に入っている個数
                for (int i = 1; i <= 20; i++)
                {
                    if (item_6_3[i, 1] > 0)
                    {
                        k33++;
                    }
                }
                for (int i = 1; i <= k33; i++)
                {
                    x01 = item_6_3[i, 1];
                    y01 = item_6_3[i, 2];
                    x02 = item_6_3[i, 3];
                    y02 = item_6_3[i, 4];
                    item_6_3[i, 5] = System.Math.Abs((x02 - x01) * (y01 - y02));

                }
                for (int i = 1; i <= k33; i++)
                {
                    F3R_Men_uriba = F3R_Men_uriba + item_6_3[i, 5] / 1296.0 * Grid_Keisu * Grid_Keisu;
                }
                F3R_Men_uriba = System.Math.Floor(F3R_Men_uriba * 100 + 0.5) / 100;

                // 3F集会場固定面積
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        item_7_3[i, j] = 0;
                    }
                }
                // k15 is reused as the usage-7 count. It was last the opening code in the wall
                // sections, and it is zeroed again just before counting.
                k15 = 0;
                F3R_Men_shukai_kotei = 0;
                // 用途区分＝７を作業配列へ入れる
                m = 0;
                for (int i = 1; i <= F3_Yane_1.coun; i++)
                {
                    x01 = F3_Yane_1.ichi[i, 1];
                    y01 = F3_Yane_1.ichi[i, 2];
                    x02 = F3_Yane_1.ichi[i, 3];
                    y02 = F3_Yane_1.ichi[i, 4];
                    k6 = F3_Yane_1.ichi[i, 6];
                    // Usage code 7 is collected here.
                    if (k6 == 7)
                    {
                        m++;
                        item_7_3[m, 1] = x01;
                        item_7_3[m, 2] = y01;
                        item_7_3[m, 3] = x02;
                        item_7_3[m, 4] = y02;
                        item_7_3[m, 5] = k6;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if (item_7_3[j, 1] == 0 && item_7_3[j + 1, 1] > 0)
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                item_7_3[j, k] = item_7_3[j + 1, k];
                                item_7_3[j + 1, k] = 0;
                            }
                        }
                    }
                }
                k15 = 0;
                // 配列に入っている個数
                for (int i = 1; i <= 20; i++)
                {
                    if (item_7_3[i, 1] > 0)
                    {
                        k15++;
                    }
                }
                for (int i = 1; i <= k15; i++)
                {
                    x01 = item_7_3[i, 1];
                    y01 = item_7_3[i, 2];
                    x02 = item_7_3[i, 3];
                    y02 = item_7_3[i, 4];
                    item_7_3[i, 5] = System.Math.Abs((x02 - x01) * (y01 - y02));

                }
                for (int i = 1; i <= k15; i++)
                {
                    F3R_Men_shukai_kotei = F3R_Men_shukai_kotei + item_7_3[i, 5] / 1296.0 * Grid_Keisu * Grid_Keisu;
                }
                F3R_Men_shukai_kotei = System.Math.Floor(F3R_Men_shukai_kotei * 100 + 0.5) / 100;

                // 3F集会場その他面積
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        item_8_3[i, j] = 0;
                    }
                }
                // m2 is reset to 0 here and used as an integer-valued row count, so its earlier
                // role as a height or eave area no longer applies.
                m2 = 0;
                F3R_Men_shukai_sonota = 0;
                // 用途区分＝８を作業配列へ入れる
                m = 0;
                for (int i = 1; i <= F3_Yane_1.coun; i++)
                {
                    x01 = F3_Yane_1.ichi[i, 1];
                    y01 = F3_Yane_1.ichi[i, 2];
                    x02 = F3_Yane_1.ichi[i, 3];
                    y02 = F3_Yane_1.ichi[i, 4];
                    k6 = F3_Yane_1.ichi[i, 6];
                    // Usage code 8 is collected here.
                    if (k6 == 8)
                    {
                        m++;
                        item_8_3[m, 1] = x01;
                        item_8_3[m, 2] = y01;
                        item_8_3[m, 3] = x02;
                        item_8_3[m, 4] = y02;
                        item_8_3[m, 5] = k6;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if (item_8_3[j, 1] == 0 && item_8_3[j + 1, 1] > 0)
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                item_8_3[j, k] = item_8_3[j + 1, k];
                                item_8_3[j + 1, k] = 0;
                            }
                        }
                    }
                }
                // 配列に入っている個数
                for (int i = 1; i <= 20; i++)
                {
                    if (item_8_3[i, 1] > 0)
                    {
                        // m2 is a double, so this count increases a floating-point value, and the
                        // loop bounds below compare an int index with it. Counts up to 20 are
                        // exact in a double.
                        m2++;
                    }
                }
                for (int i = 1; i <= m2; i++)
                {
                    x01 = item_8_3[i, 1];
                    y01 = item_8_3[i, 2];
                    x02 = item_8_3[i, 3];
                    y02 = item_8_3[i, 4];
                    item_8_3[i, 5] = System.Math.Abs((x02 - x01) * (y01 - y02));

                }
                for (int i = 1; i <= m2; i++)
                {
                    F3R_Men_shukai_sonota = F3R_Men_shukai_sonota + item_8_3[i, 5] / 1296.0 * Grid_Keisu * Grid_Keisu;
                }
                F3R_Men_shukai_sonota = System.Math.Floor(F3R_Men_shukai_sonota * 100 + 0.5) / 100;

                // 3F廊下面積
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        item_9_3[i, j] = 0;
                    }
                }
                F3R_Men_gare = 0;
                // 用途区分＝９を作業配列へ入れる
                m = 0;
                for (int i = 1; i <= F3_Yane_1.coun; i++)
                {
                    x01 = F3_Yane_1.ichi[i, 1];
                    y01 = F3_Yane_1.ichi[i, 2];
                    x02 = F3_Yane_1.ichi[i, 3];
                    y02 = F3_Yane_1.ichi[i, 4];
                    k6 = F3_Yane_1.ichi[i, 6];
                    // Usage code 9 is collected here and counted through nbalco3, which is zeroed
                    // just before the count.
                    if (k6 == 9)
                    {
                        m++;
                        item_9_3[m, 1] = x01;
                        item_9_3[m, 2] = y01;
                        item_9_3[m, 3] = x02;
                        item_9_3[m, 4] = y02;
                        item_9_3[m, 5] = k6;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if (item_9_3[j, 1] == 0 && item_9_3[j + 1, 1] > 0)
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                item_9_3[j, k] = item_9_3[j + 1, k];
                                item_9_3[j + 1, k] = 0;
                            }
                        }
                    }
                }
                // 配列に入っている個数
                nbalco3 = 0;
                for (int i = 1; i <= 20; i++)
                {
                    if (item_9_3[i, 1] > 0)
                    {
                        nbalco3++;
                    }
                }
                for (int i = 1; i <= nbalco3; i++)
                {
                    x01 = item_9_3[i, 1];
                    y01 = item_9_3[i, 2];
                    x02 = item_9_3[i, 3];
                    y02 = item_9_3[i, 4];
                    item_9_3[i, 5] = System.Math.Abs((x02 - x01) * (y01 - y02));

                }
                for (int i = 1; i <= nbalco3; i++)
                {
                    F3R_Men_gare = F3R_Men_gare + item_9_3[i, 5] / 1296.0 * Grid_Keisu * Grid_Keisu;
                }
                F3R_Men_gare = System.Math.Floor(F3R_Men_gare * 100 + 0.5) / 100;

                // 3F下足場面積
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        item_10_3[i, j] = 0;
                    }
                }
                // k15 is cleared here and again before the count, so the usage-7 count cannot
                // carry into the usage-10 total.
                k15 = 0;
                F3R_Men_shoko = 0;
                // 用途区分＝１０を作業配列へ入れる
                m = 0;
                for (int i = 1; i <= F3_Yane_1.coun; i++)
                {
                    x01 = F3_Yane_1.ichi[i, 1];
                    y01 = F3_Yane_1.ichi[i, 2];
                    x02 = F3_Yane_1.ichi[i, 3];
                    y02 = F3_Yane_1.ichi[i, 4];
                    k6 = F3_Yane_1.ichi[i, 6];
                    // Usage code 10 is the last usage selected. Any code outside 2 to 10 in column
                    // 6 adds to no usage total.
                    if (k6 == 10)
                    {
                        m++;
                        item_10_3[m, 1] = x01;
                        item_10_3[m, 2] = y01;
                        item_10_3[m, 3] = x02;
                        item_10_3[m, 4] = y02;
                        item_10_3[m, 5] = k6;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if (item_10_3[j, 1] == 0 && item_10_3[j + 1, 1] > 0)
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                item_10_3[j, k] = item_10_3[j + 1, k];
                                item_10_3[j + 1, k] = 0;
                            }
                        }
                    }
                }
                // 配列に入っている個数
                k15 = 0;
                for (int i = 1; i <= 20; i++)
                {
                    if (item_10_3[i, 1] > 0)
                    {
                        k15++;
                    }
                }
                for (int i = 1; i <= k15; i++)
                {
                    x01 = item_10_3[i, 1];
                    y01 = item_10_3[i, 2];
                    x02 = item_10_3[i, 3];
                    y02 = item_10_3[i, 4];
                    item_10_3[i, 5] = System.Math.Abs((x02 - x01) * (y01 - y02));

                }
                // The total is zeroed a second time just before the sum, after the first reset at
                // the start of this section.
                F3R_Men_shoko = 0;
                for (int i = 1; i <= k15; i++)
                {
                    F3R_Men_shoko = F3R_Men_shoko + item_10_3[i, 5] / 1296.0 * Grid_Keisu * Grid_Keisu;
                }
                F3R_Men_shoko = System.Math.Floor(F3R_Men_shoko * 100 + 0.5) / 100;
                // 配列に集計値保管
                for (int i = 0; i <= 62; i++)
                {
                    // This clear covers columns 0 to 2 of rows 0 to 62. Rows 63 to 79 are not
                    // cleared: their column 2 is assigned below, and their columns 0 and 1 keep
                    // what they held. L_H_Menseki needs at least 80 rows and 3 columns for the
                    // writes that follow.
                    for (int j = 0; j <= 2; j++)
                    {
                        L_H_Menseki[i, j] = 0;
                    }
                }
                // Rows 0 to 27 are third-floor values. Rows 28 to 55 are second-floor values and
                // rows 56 to 79 are first-floor values, all taken from fields set elsewhere.
                // Readers of this table rely on this row order, so it must be kept.
                L_H_Menseki[0, 2] = Gai_3Fue_Men_1;
                L_H_Menseki[1, 2] = Gai_3Fue_Men_2;
                L_H_Menseki[2, 2] = Nai_3Fue_Men_1;
                L_H_Menseki[3, 2] = Nai_3Fue_Men_2;
                L_H_Menseki[4, 2] = Tsuma_3Fsoto_Men;
                L_H_Menseki[5, 2] = Tsuma_3Fuchi_Men;
                // Rows 6 and 7 already include their eave areas, so row 12 equals their sum to two
                // decimals.
                L_H_Menseki[6, 2] = Men_Roof_3F_1;
                L_H_Menseki[7, 2] = Men_Roof_3F_2;
                L_H_Menseki[8, 2] = Men_R_yuka_3F_1;
                L_H_Menseki[9, 2] = Men_R_yuka_3F_2;
                L_H_Menseki[10, 2] = Men_Balco_3F; //バルコニー床面積;
                L_H_Menseki[11, 2] = Men_Shuno_3F;
                L_H_Menseki[12, 2] = Men_YaneYuki_3F;
                // Men_BalcoYuki_3F is set to 0 at the start and is not recalculated here, so this
                // row always holds 0 after this method.
                L_H_Menseki[13, 2] = Men_BalcoYuki_3F;
                L_H_Menseki[14, 2] = F3R_Men_balco;
                // Row 15 is the usage-2 total, separate from row 11, which comes from roof type 6.
                L_H_Menseki[15, 2] = F3R_Men_shuno;
                L_H_Menseki[16, 2] = F3R_Men_kyoju;
                L_H_Menseki[17, 2] = F3R_Men_jimu;
                L_H_Menseki[18, 2] = F3R_Men_kyoshitsu;
                L_H_Menseki[19, 2] = F3R_Men_uriba;
                L_H_Menseki[20, 2] = F3R_Men_shukai_kotei;
                L_H_Menseki[21, 2] = F3R_Men_shukai_sonota;
                L_H_Menseki[22, 2] = F3R_Men_gare;
                L_H_Menseki[23, 2] = F3R_Men_shoko;
                L_H_Menseki[24, 2] = Gai_3Fshita_Men_1;
                L_H_Menseki[25, 2] = Gai_3Fshita_Men_2;
                L_H_Menseki[26, 2] = Nai_3Fshita_Men_1;
                L_H_Menseki[27, 2] = Nai_3Fshita_Men_2;
                // The second-floor rows copy fields that this method does not assign. They carry
                // whatever those fields held when this method was called.
                L_H_Menseki[28, 2] = Gai_2Fue_Men_1;
                L_H_Menseki[29, 2] = Gai_2Fue_Men_2;
                L_H_Menseki[30, 2] = Nai_2Fue_Men_1;
                L_H_Menseki[31, 2] = Nai_2Fue_Men_2;
                L_H_Menseki[32, 2] = Tsuma_2Fsoto_Men;
                L_H_Menseki[33, 2] = Tsuma_2Fuchi_Men;
                L_H_Menseki[34, 2] = Men_Roof_2F_1;
                L_H_Menseki[35, 2] = Men_Roof_2F_2;
                L_H_Menseki[36, 2] = Men_R_yuka_2F_1;
                L_H_Menseki[37, 2] = Men_R_yuka_2F_2;
                L_H_Menseki[38, 2] = Men_Balco_2F;
                L_H_Menseki[39, 2] = Men_Shuno_2F;
                L_H_Menseki[40, 2] = Men_YaneYuki_2F;
                L_H_Menseki[41, 2] = Men_BalcoYuki_2F;
                L_H_Menseki[42, 2] = F2R_Men_balco;
                L_H_Menseki[43, 2] = F2R_Men_shuno;
                L_H_Menseki[44, 2] = F2R_Men_kyoju;
                L_H_Menseki[45, 2] = F2R_Men_jimu;
                L_H_Menseki[46, 2] = F2R_Men_kyoshitsu;
                L_H_Menseki[47, 2] = F2R_Men_uriba;
                L_H_Menseki[48, 2] = F2R_Men_shukai_kotei;
                L_H_Menseki[49, 2] = F2R_Men_shukai_sonota;
                L_H_Menseki[50, 2] = F2R_Men_gare;
                L_H_Menseki[51, 2] = F2R_Men_shoko;
                L_H_Menseki[52, 2] = Gai_2Fshita_Men_1;
                L_H_Menseki[53, 2] = Gai_2Fshita_Men_2;
                L_H_Menseki[54, 2] = Nai_2Fshita_Men_1;
                L_H_Menseki[55, 2] = Nai_2Fshita_Men_2;
                // The first-floor rows follow the third-floor order for the first 24 slots, from
                // row 56 to row 79. No lower-side rows come after them.
                L_H_Menseki[56, 2] = Gai_1Fue_Men_1;
                L_H_Menseki[57, 2] = Gai_1Fue_Men_2;
                L_H_Menseki[58, 2] = Nai_1Fue_Men_1;
                L_H_Menseki[59, 2] = Nai_1Fue_Men_2;
                L_H_Menseki[60, 2] = Tsuma_1Fsoto_Men;
                L_H_Menseki[61, 2] = Tsuma_1Fuchi_Men;
                L_H_Menseki[62, 2] = Men_Roof_1F_1;
                L_H_Menseki[63, 2] = Men_Roof_1F_2;
                L_H_Menseki[64, 2] = Men_R_yuka_1F_1;
                L_H_Menseki[65, 2] = Men_R_yuka_1F_2;
                L_H_Menseki[66, 2] = Men_Balco_1F;
                L_H_Menseki[67, 2] = Men_Shuno_1F;
                L_H_Menseki[68, 2] = Men_YaneYuki_1F;
                L_H_Menseki[69, 2] = Men_BalcoYuki_1F;
                L_H_Menseki[70, 2] = F1R_Men_balco;
                L_H_Menseki[71, 2] = F1R_Men_shuno;
                L_H_Menseki[72, 2] = F1R_Men_kyoju;
                L_H_Menseki[73, 2] = F1R_Men_jimu;
                L_H_Menseki[74, 2] = F1R_Men_kyoshitsu;
                L_H_Menseki[75, 2] = F1R_Men_uriba;
                L_H_Menseki[76, 2] = F1R_Men_shukai_kotei;
                L_H_Menseki[77, 2] = F1R_Men_shukai_sonota;
                L_H_Menseki[78, 2] = F1R_Men_gare;
                L_H_Menseki[79, 2] = F1R_Men_shoko;
            }
        }
    }
}
