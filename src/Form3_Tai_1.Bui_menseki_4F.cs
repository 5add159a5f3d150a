/*
 * Works out the fourth-storey areas of a building plan, then rewrites column 2 of L_H_Menseki with
 * the figures for all four storeys. Wall and opening segments from x4F_Kabe, y4F_Kabe, x4F_Kaiko
 * and y4F_Kaiko give the wall areas. The gable records in x4F_Tsuma and y4F_Tsuma give gable
 * triangles, using a roof pitch decoded from two labels in F1.Ippan. Rectangles from F4_Yane_1 and
 * F4_YaneBalco_1 give the roof, eave, roof-floor, balcony, storage and per-use areas. The method
 * relies on instance fields it shares with the rest of the form: the scratch coordinates x01 to
 * y002, the counter m, Grid_Keisu, koubai_y and Kobai4Froof, plus the storey height and eave
 * overhang read from pc. The 3F, 2F and 1F figures are only copied into the table, so their own
 * calculations must run before this one for the table to be current.
 */
namespace Cyvovex
{
    using System;
    using System.Windows.Forms;

    public partial class Form3_Tai_1 : Form
    {
        /// <summary>
        /// Fills the fourth-storey area fields and then rewrites the shared area table for all
        /// storeys. Plan coordinates are in drawing units of 36 per grid cell, so 36 is one cell of
        /// length and 1296 (36 × 36) is one cell of area. Grid_Keisu turns a cell count into
        /// metres. Every area is rounded to two decimals with Math.Floor(x * 100 + 0.5) / 100. For
        /// example, 12.345 becomes 1234.5 + 0.5 = 1235, which gives 12.35.
        /// </summary>
        public void Bui_menseki_4F()
        {
            // Holds the wall run in metres for one group at a time, built up as cells times
            // Grid_Keisu. It is set back to 0 before each new group, so the four wall figures do
            // not leak into one another.
            double wallLength;
            // Set to 0 just before the first pitch switch. That means a label in F1.Ippan[9] that
            // matches no case gives a pitch of 0, not a value left over from an earlier call.
            double koubai;
            double wallHeight;
            // Gable span in metres, from the edge length in drawing units divided by 36 and
            // multiplied by Grid_Keisu. It is recomputed for each gable record.
            double span;
            // Gable height in metres, derived from the span and Kobai4Froof. Half-span types use
            // half the rise of full-span types for the same span and pitch.
            double rise;
            // Column 5 of a gable record. It picks both the total the triangle joins (outer or
            // inner) and the rise rule (half span for 1 and 3, full span for 2 and 4). Any other
            // value adds nothing.
            int tsumaType;
            int tsumaOption;
            // Column 6 of a roof rectangle, read apart from column 5. Because of this, one
            // rectangle can count in a kind group, such as a roof area, and in a use group, such
            // as an office area, at the same time.
            int useType;
            // Column 5 of a wall record or a roof rectangle. What each value means depends on the
            // list it came from: wall kinds 1–4 pick one of the four wall figures, and roof kinds
            // 1–6 pick roof, roof-floor or storage buffers.
            int kind;
            int openingType;
            // Shared edge length in drawing units between two roof rectangles, one variable for
            // each way they can touch. X1 and X2 are for side-by-side contact measured along y,
            // and Y1 and Y2 are for stacked contact measured along x.
            int overlapX1;
            int overlapX2;
            int overlapY1;
            int overlapY2;
            // Sum of the reduced perimeters of one roof group, in drawing units, where 36 units
            // make one cell. It is the outline length that sets the eave strip.
            int perimeterTotal;
            int perimeter;
            // Eave strip for the current roof group, in square metres. It is set back to 0 before
            // each group, so a group with no rectangles adds nothing to its roof area.
            double eaveArea = 0.0;
            // Each rectangle buffer has 21 rows. Row 0 is never used and rows 1–20 hold the
            // rectangles. Columns 1–4 hold x1, y1, x2, y2, and later columns hold the kind or a
            // derived value such as a perimeter or an area. With more than 20 matching rectangles,
            // this.m runs past the last row.
            int[,] roof1Rects = new int[21, 8];
            // Number of filled rows found after compaction. The area and perimeter loops run over
            // rows 1 to this value only.
            int roof1Count;
            int[,] roof2Rects = new int[21, 8];
            int roof2Count;
            int[,] floor1Rects = new int[21, 8];
            int floor1Count;
            int[,] floor2Rects = new int[21, 8];
            int floor2Count;
            int[,] storageRects = new int[21, 8];
            int storageCount;
            int[,] balconyRects = new int[21, 8];
            int balconyCount;
            // The use buffers, from shunoRects through shokoRects, each gather the F4_Yane_1
            // rectangles that share one value in column 6. Each one feeds exactly one per-use
            // area.
            int[,] shunoRects = new int[21, 8];
            int shunoCount;
            int[,] kyojuRects = new int[21, 8];
            int kyojuCount;
            int[,] jimuRects = new int[21, 8];
            int jimuCount;
            int[,] kyoshitsuRects = new int[21, 8];
            int kyoshitsuCount;
            int[,] uribaRects = new int[21, 8];
            int uribaCount;
            int[,] shukaiKoteiRects = new int[21, 8];
            int shukaiKoteiCount;
            int[,] shukaiSonotaRects = new int[21, 8];
            int shukaiSonotaCount;
            int[,] gareRects = new int[21, 8];
            int gareCount;
            int[,] shokoRects = new int[21, 8];
            int shokoCount;
            // Sets the metres-per-cell factor from the grid pitch setting. Any other pitch value
            // leaves Grid_Keisu as it was before this call.
            if (Flag.Grid_1 == 910)
            {
                // Each recognised pitch divided by 1000 gives metres per cell: 910 gives 0.91,
                // 1000 gives 1.0, 1080 gives 1.08 and 1220 gives 1.22.
                Grid_Keisu = 0.91;
            }
            if (Flag.Grid_1 == 1000)
            {
                Grid_Keisu = 1.0;
            }
            if (Flag.Grid_1 == 1080)
            {
                Grid_Keisu = 1.08;
            }
            if (Flag.Grid_1 == 1220)
            {
                Grid_Keisu = 1.22;
            }
            // Nothing is recomputed below four storeys. In that case the 4F fields and the shared
            // table keep their earlier values.
            if (Flag.Kaisuu >= 4)
            {
                // Clearing the outputs first means a group with no matching records reports 0, not
                // a figure from an earlier call. The lower-half wall fields are not cleared here
                // because each one is assigned outright later in the block.
                Gai_4Fue_Men_1 = 0.0;
                Gai_4Fue_Men_2 = 0.0;
                Nai_4Fue_Men_1 = 0.0;
                Nai_4Fue_Men_2 = 0.0;
                Tsuma_4Fsoto_Men = 0.0;
                Tsuma_4Fuchi_Men = 0.0;
                Men_Roof_4F_1 = 0.0;
                Men_Roof_4F_2 = 0.0;
                Men_R_yuka_4F_1 = 0.0;
                Men_R_yuka_4F_2 = 0.0;
                Men_Shuno_4F = 0.0;
                Men_Balco_4F = 0.0;
                Men_YaneYuki_4F = 0.0;
                Men_BalcoYuki_4F = 0.0;
                wallHeight = 0.0;
                wallLength = 0.0;
                // The storey height is reloaded before each wall group because each group's area
                // is its length times this height.
                wallHeight = pc.Kai4F_H;
                // Records run from 1 to coun, matching the 1-based buffers. If coun is 0 the loop
                // is skipped and the group's length stays at 0.
                for (int i = 1; i <= x4F_Kabe.coun; i++)
                {
                    // x01, y01, x02 and y02 are instance fields used as scratch space. Every loop
                    // in this method loads them again before reading them, so their values carry
                    // no meaning from one step to the next.
                    this.x01 = x4F_Kabe.ichi[i, 1];
                    this.y01 = x4F_Kabe.ichi[i, 2];
                    this.x02 = x4F_Kabe.ichi[i, 3];
                    this.y02 = x4F_Kabe.ichi[i, 4];
                    // Column 5 of a wall record is its kind. Kind 1 feeds the first outer-wall
                    // figure, kind 2 the second, kind 3 the first inner-wall figure and kind 4 the
                    // second.
                    kind = x4F_Kabe.ichi[i, 5];
                    if (kind == 1)
                    {
                        // Horizontal walls are measured along x. The length in cells, a partial
                        // cell included, is scaled by Grid_Keisu.
                        wallLength += (Math.Abs((this.x02 - this.x01) / 36.0)) * Grid_Keisu;
                    }
                }
                // Walls from the y list are added into the same running length, so one figure
                // covers walls in both directions.
                for (int i = 1; i <= y4F_Kabe.coun; i++)
                {
                    this.x01 = y4F_Kabe.ichi[i, 1];
                    this.y01 = y4F_Kabe.ichi[i, 2];
                    this.x02 = y4F_Kabe.ichi[i, 3];
                    this.y02 = y4F_Kabe.ichi[i, 4];
                    kind = y4F_Kabe.ichi[i, 5];
                    if (kind == 1)
                    {
                        // Vertical walls are measured along y. Abs keeps the length positive
                        // whichever end was drawn first.
                        wallLength += (Math.Abs((this.y01 - this.y02) / 36.0)) * Grid_Keisu;
                    }
                }
                // Half of the wall area goes to the upper figure and half to the lower one, and
                // the division by 1000 scales it. For example, 10 cells × 0.91 = 9.1 gives 9.1 ×
                // 2800 / 2 / 1000 = 12.74 for each half.
                Gai_4Fue_Men_1 = ((wallLength * wallHeight) / 2.0) / 1000.0;
                // The lower half is given the same number as the upper half, so the two together
                // make the whole wall area of the group. Neither value passes through the
                // two-decimal rounding that the roof and floor figures get.
                Gai_4Fshita_Men_1 = ((wallLength * wallHeight) / 2.0) / 1000.0;
                wallHeight = pc.Kai4F_H;
                wallLength = 0.0;
                // The second outer-wall group repeats the same two wall loops with kind 2, then
                // adds the openings before the area is formed.
                for (int i = 1; i <= x4F_Kabe.coun; i++)
                {
                    this.x01 = x4F_Kabe.ichi[i, 1];
                    this.y01 = x4F_Kabe.ichi[i, 2];
                    this.x02 = x4F_Kabe.ichi[i, 3];
                    this.y02 = x4F_Kabe.ichi[i, 4];
                    kind = x4F_Kabe.ichi[i, 5];
                    if (kind == 2)
                    {
                        wallLength += (Math.Abs((this.x02 - this.x01) / 36.0)) * Grid_Keisu;
                    }
                }
                for (int i = 1; i <= y4F_Kabe.coun; i++)
                {
                    this.x01 = y4F_Kabe.ichi[i, 1];
                    this.y01 = y4F_Kabe.ichi[i, 2];
                    this.x02 = y4F_Kabe.ichi[i, 3];
                    this.y02 = y4F_Kabe.ichi[i, 4];
                    kind = y4F_Kabe.ichi[i, 5];
                    if (kind == 2)
                    {
                        wallLength += (Math.Abs((this.y01 - this.y02) / 36.0)) * Grid_Keisu;
                    }
                }
                // Openings of type 1 or 2 are added to the length of the second outer-wall figure.
                // This means that figure counts wall runs that contain those openings.
                for (int i = 1; i <= x4F_Kaiko.coun; i++)
                {
                    this.x01 = x4F_Kaiko.ichi[i, 1];
                    this.y01 = x4F_Kaiko.ichi[i, 2];
                    this.x02 = x4F_Kaiko.ichi[i, 3];
                    this.y02 = x4F_Kaiko.ichi[i, 4];
                    openingType = x4F_Kaiko.ichi[i, 5];
                    if ((openingType == 1) || (openingType == 2))
                    {
                        // Horizontal openings are measured along x with Abs, just like horizontal
                        // walls. Their widths are simply added to the wall run.
                        wallLength += (Math.Abs((this.x02 - this.x01) / 36.0)) * Grid_Keisu;
                    }
                }
                for (int i = 1; i <= y4F_Kaiko.coun; i++)
                {
                    this.x01 = y4F_Kaiko.ichi[i, 1];
                    this.y01 = y4F_Kaiko.ichi[i, 2];
                    this.x02 = y4F_Kaiko.ichi[i, 3];
                    this.y02 = y4F_Kaiko.ichi[i, 4];
                    openingType = y4F_Kaiko.ichi[i, 5];
                    if ((openingType == 1) || (openingType == 2))
                    {
                        wallLength += (Math.Abs((this.y01 - this.y02) / 36.0)) * Grid_Keisu;
                    }
                }
                // Worked example: 6 cells of kind-2 wall plus 2 cells of type 1 or 2 openings, at
                // a factor of 1.0, give 8 metres. With a height of 2800 that is 8 × 2800 / 2 /
                // 1000 = 11.2 for each half.
                Gai_4Fue_Men_2 = ((wallLength * wallHeight) / 2.0) / 1000.0;
                Gai_4Fshita_Men_2 = ((wallLength * wallHeight) / 2.0) / 1000.0;
                wallLength = 0.0;
                wallHeight = pc.Kai4F_H;
                // The first inner-wall group takes kind 3 walls only. No openings are added to it,
                // unlike the second inner group.
                for (int i = 1; i <= x4F_Kabe.coun; i++)
                {
                    this.x01 = x4F_Kabe.ichi[i, 1];
                    this.y01 = x4F_Kabe.ichi[i, 2];
                    this.x02 = x4F_Kabe.ichi[i, 3];
                    this.y02 = x4F_Kabe.ichi[i, 4];
                    kind = x4F_Kabe.ichi[i, 5];
                    if (kind == 3)
                    {
                        wallLength += ((this.x02 - this.x01) / 36.0) * Grid_Keisu;
                    }
                }
                for (int i = 1; i <= y4F_Kabe.coun; i++)
                {
                    this.x01 = y4F_Kabe.ichi[i, 1];
                    this.y01 = y4F_Kabe.ichi[i, 2];
                    this.x02 = y4F_Kabe.ichi[i, 3];
                    this.y02 = y4F_Kabe.ichi[i, 4];
                    kind = y4F_Kabe.ichi[i, 5];
                    if (kind == 3)
                    {
                        wallLength += (Math.Abs((this.y01 - this.y02) / 36.0)) * Grid_Keisu;
                    }
                }
                // Inner-wall halves are formed the same way as the outer ones: length times
                // height, halved, then divided by 1000, with the same value written to the upper
                // and lower fields.
                Nai_4Fue_Men_1 = ((wallLength * wallHeight) / 2.0) / 1000.0;
                Nai_4Fshita_Men_1 = ((wallLength * wallHeight) / 2.0) / 1000.0;
                wallLength = 0.0;
                wallHeight = pc.Kai4F_H;
                // The second inner-wall group takes kind 4 walls, then adds the type 3 and 4
                // openings from both opening lists.
                for (int i = 1; i <= x4F_Kabe.coun; i++)
                {
                    this.x01 = x4F_Kabe.ichi[i, 1];
                    this.y01 = x4F_Kabe.ichi[i, 2];
                    this.x02 = x4F_Kabe.ichi[i, 3];
                    this.y02 = x4F_Kabe.ichi[i, 4];
                    kind = x4F_Kabe.ichi[i, 5];
                    if (kind == 4)
                    {
                        wallLength += ((this.x02 - this.x01) / 36.0) * Grid_Keisu;
                    }
                }
                for (int i = 1; i <= y4F_Kabe.coun; i++)
                {
                    this.x01 = y4F_Kabe.ichi[i, 1];
                    this.y01 = y4F_Kabe.ichi[i, 2];
                    this.x02 = y4F_Kabe.ichi[i, 3];
                    this.y02 = y4F_Kabe.ichi[i, 4];
                    kind = y4F_Kabe.ichi[i, 5];
                    if (kind == 4)
                    {
                        wallLength += (Math.Abs((this.y01 - this.y02) / 36.0)) * Grid_Keisu;
                    }
                }
                // Openings of type 3 or 4 are added to the second inner-wall figure in the same
                // way.
                for (int i = 1; i <= x4F_Kaiko.coun; i++)
                {
                    this.x01 = x4F_Kaiko.ichi[i, 1];
                    this.y01 = x4F_Kaiko.ichi[i, 2];
                    this.x02 = x4F_Kaiko.ichi[i, 3];
                    this.y02 = x4F_Kaiko.ichi[i, 4];
                    openingType = x4F_Kaiko.ichi[i, 5];
                    if ((openingType == 3) || (openingType == 4))
                    {
                        wallLength += ((this.x02 - this.x01) / 36.0) * Grid_Keisu;
                    }
                }
                for (int i = 1; i <= y4F_Kaiko.coun; i++)
                {
                    this.x01 = y4F_Kaiko.ichi[i, 1];
                    this.y01 = y4F_Kaiko.ichi[i, 2];
                    this.x02 = y4F_Kaiko.ichi[i, 3];
                    this.y02 = y4F_Kaiko.ichi[i, 4];
                    openingType = y4F_Kaiko.ichi[i, 5];
                    if ((openingType == 3) || (openingType == 4))
                    {
                        wallLength += (Math.Abs((this.y01 - this.y02) / 36.0)) * Grid_Keisu;
                    }
                }
                // As with the outer pair, this figure puts wall runs and opening widths into one
                // length before the height is applied. Its halves go to the upper and lower
                // fields.
                Nai_4Fue_Men_2 = ((wallLength * wallHeight) / 2.0) / 1000.0;
                Nai_4Fshita_Men_2 = ((wallLength * wallHeight) / 2.0) / 1000.0;
                koubai = 0.0;
                // Maps the pitch label to a rise per 10 units of run. "勾配なし" gives 0. "妻壁" gives
                // the value 10000, which the comparison below reads as "not a pitch".
                switch (F1.Ippan[9])
                {
                    // Labels are matched exactly and there is no default case. A label in another
                    // form, such as one with extra spaces, falls through and leaves the pitch at
                    // the 0 set above. Decimal labels like "5.5" and labels with the 寸 suffix like
                    // "5寸" both map to their number.
                    case "3.5":
                        koubai = 3.5;
                        break;
                    case "3寸":
                        koubai = 3.0;
                        break;
                    case "4.5":
                        koubai = 4.5;
                        break;
                    case "5寸":
                        koubai = 5.0;
                        break;
                    case "5.5":
                        koubai = 5.5;
                        break;
                    case "6寸":
                        koubai = 6.0;
                        break;
                    case "6.5":
                        koubai = 6.5;
                        break;
                    case "7寸":
                        koubai = 7.0;
                        break;
                    case "8寸":
                        koubai = 8.0;
                        break;
                    case "10寸":
                        koubai = 10.0;
                        break;
                    case "12寸":
                        koubai = 12.0;
                        break;
                    case "4寸":
                        koubai = 4.0;
                        break;
                    case "勾配なし":
                        koubai = 0.0;
                        break;
                    case "妻壁":
                        koubai = 10000.0;
                        break;
                }
                // This is the pitch for the other roof direction, decoded with the same table. An
                // unlisted label leaves koubai_y unchanged.
                switch (F1.Ippan[254])
                {
                    case "3.5":
                        this.koubai_y = 3.5;
                        break;
                    case "3寸":
                        this.koubai_y = 3.0;
                        break;
                    case "4.5":
                        this.koubai_y = 4.5;
                        break;
                    case "5寸":
                        this.koubai_y = 5.0;
                        break;
                    case "5.5":
                        this.koubai_y = 5.5;
                        break;
                    case "6寸":
                        this.koubai_y = 6.0;
                        break;
                    case "6.5":
                        this.koubai_y = 6.5;
                        break;
                    case "7寸":
                        this.koubai_y = 7.0;
                        break;
                    case "8寸":
                        this.koubai_y = 8.0;
                        break;
                    case "10寸":
                        this.koubai_y = 10.0;
                        break;
                    case "12寸":
                        this.koubai_y = 12.0;
                        break;
                    case "4寸":
                        this.koubai_y = 4.0;
                        break;
                    case "勾配なし":
                        this.koubai_y = 0.0;
                        break;
                    case "妻壁":
                        this.koubai_y = 10000.0;
                        break;
                }
                // Kobai4Froof takes the steeper of the two pitches, but a 10000 value is never
                // chosen. If neither condition holds, Kobai4Froof keeps its earlier value.
                if ((koubai < 10000.0) && ((koubai >= this.koubai_y) || (this.koubai_y >= 10000.0)))
                {
                    // When koubai and koubai_y are equal and both below 10000, this first test
                    // picks the value, and the second test then fails because koubai < koubai_y is
                    // false.
                    this.Kobai4Froof = koubai;
                }
                // Worked cases: pitches 3 and 5 fail the first test and set 5 here. Pitches 4 and
                // 10000 set 4 in the first test and fail this one. Pitches 4 and 4 set 4 in the
                // first test only. Pitches 10000 and 10000 fail both tests.
                if ((this.koubai_y < 10000.0) && ((koubai < this.koubai_y) || (koubai >= 10000.0)))
                {
                    this.Kobai4Froof = this.koubai_y;
                }
                // The outer gable total is cleared again here, so it holds only this call's gable
                // records whatever happened earlier in the block.
                Tsuma_4Fsoto_Men = 0.0;
                // This loop reads only horizontal gable records and measures their span along x.
                // The vertical list follows and adds into the same outer total.
                for (int i = 1; i <= x4F_Tsuma.coun; i++)
                {
                    this.x01 = x4F_Tsuma.ichi[i, 1];
                    this.y01 = x4F_Tsuma.ichi[i, 2];
                    this.x02 = x4F_Tsuma.ichi[i, 3];
                    this.y02 = x4F_Tsuma.ichi[i, 4];
                    // Column 5 of a gable record is its type. Types 1 and 2 are summed into the
                    // outer gable area, and types 3 and 4 into the inner gable area.
                    tsumaType = x4F_Tsuma.ichi[i, 5];
                    tsumaOption = x4F_Tsuma.ichi[i, 6];
                    if (tsumaType == 1)
                    {
                        // Type 1 rises over half the span, as in a ridge at mid-span, so the rise
                        // is span × pitch / 2 / 10. For example, span 3.64 at pitch 4 gives a rise
                        // of 0.728 and a triangle of 0.728 × 3.64 / 2 = 1.325.
                        span = ((this.x02 - this.x01) / 36.0) * Grid_Keisu;
                        // With Kobai4Froof at 0, as from "勾配なし", the rise and the triangle are
                        // both 0, so a flat roof adds no gable area.
                        rise = ((span * this.Kobai4Froof) / 2.0) / 10.0;
                        Tsuma_4Fsoto_Men += (rise * span) / 2.0;
                    }
                    if (tsumaType == 2)
                    {
                        span = ((this.x02 - this.x01) / 36.0) * Grid_Keisu;
                        // Type 2 rises over the whole span, as in a single slope, so the rise is
                        // twice that of type 1 for the same span and pitch.
                        rise = (span * this.Kobai4Froof) / 10.0;
                        // Worked example: span 3.64 at pitch 4 gives a rise of 3.64 × 4 / 10 =
                        // 1.456 and a triangle of 1.456 × 3.64 / 2, about 2.65. That is twice the
                        // type 1 result for the same span.
                        Tsuma_4Fsoto_Men += (rise * span) / 2.0;
                    }
                }
                // Vertical gables take their span from the y difference with Abs, so either
                // drawing order gives the same positive span.
                for (int i = 1; i <= y4F_Tsuma.coun; i++)
                {
                    this.x01 = y4F_Tsuma.ichi[i, 1];
                    this.y01 = y4F_Tsuma.ichi[i, 2];
                    this.x02 = y4F_Tsuma.ichi[i, 3];
                    this.y02 = y4F_Tsuma.ichi[i, 4];
                    tsumaType = y4F_Tsuma.ichi[i, 5];
                    tsumaOption = y4F_Tsuma.ichi[i, 6];
                    if (tsumaType == 1)
                    {
                        span = (Math.Abs(this.y01 - this.y02) / 36.0) * Grid_Keisu;
                        rise = ((span * this.Kobai4Froof) / 2.0) / 10.0;
                        Tsuma_4Fsoto_Men += (rise * span) / 2.0;
                    }
                    if (tsumaType == 2)
                    {
                        span = (Math.Abs(this.y01 - this.y02) / 36.0) * Grid_Keisu;
                        // This vertical type-2 gable uses Kobai4Froof, as the other gable
                        // formulas do.
                        rise = (span * this.Kobai4Froof) / 10.0;
                        Tsuma_4Fsoto_Men += (rise * span) / 2.0;
                    }
                }
                // The inner gable total uses the same two rise rules: type 3 follows the half-span
                // rule of type 1, and type 4 the full-span rule of type 2.
                Tsuma_4Fuchi_Men = 0.0;
                for (int i = 1; i <= x4F_Tsuma.coun; i++)
                {
                    this.x01 = x4F_Tsuma.ichi[i, 1];
                    this.y01 = x4F_Tsuma.ichi[i, 2];
                    this.x02 = x4F_Tsuma.ichi[i, 3];
                    this.y02 = x4F_Tsuma.ichi[i, 4];
                    tsumaType = x4F_Tsuma.ichi[i, 5];
                    tsumaOption = x4F_Tsuma.ichi[i, 6];
                    if (tsumaType == 3)
                    {
                        // Worked example for type 3: span 2 at pitch 5 gives a rise of 2 × 5 / 2 /
                        // 10 = 0.5 and a triangle of 0.5 × 2 / 2 = 0.5.
                        span = ((this.x02 - this.x01) / 36.0) * Grid_Keisu;
                        rise = ((span * this.Kobai4Froof) / 2.0) / 10.0;
                        Tsuma_4Fuchi_Men += (rise * span) / 2.0;
                    }
                    if (tsumaType == 4)
                    {
                        span = ((this.x02 - this.x01) / 36.0) * Grid_Keisu;
                        rise = (span * this.Kobai4Froof) / 10.0;
                        Tsuma_4Fuchi_Men += (rise * span) / 2.0;
                    }
                }
                // Vertical inner gables repeat the vertical outer loop with types 3 and 4, adding
                // into the inner total.
                for (int i = 1; i <= y4F_Tsuma.coun; i++)
                {
                    this.x01 = y4F_Tsuma.ichi[i, 1];
                    this.y01 = y4F_Tsuma.ichi[i, 2];
                    this.x02 = y4F_Tsuma.ichi[i, 3];
                    this.y02 = y4F_Tsuma.ichi[i, 4];
                    tsumaType = y4F_Tsuma.ichi[i, 5];
                    tsumaOption = y4F_Tsuma.ichi[i, 6];
                    if (tsumaType == 3)
                    {
                        span = (Math.Abs(this.y01 - this.y02) / 36.0) * Grid_Keisu;
                        rise = ((span * this.Kobai4Froof) / 2.0) / 10.0;
                        Tsuma_4Fuchi_Men += (rise * span) / 2.0;
                    }
                    if (tsumaType == 4)
                    {
                        span = (Math.Abs(this.y01 - this.y02) / 36.0) * Grid_Keisu;
                        rise = (span * this.Kobai4Froof) / 10.0;
                        // Neither gable total is rounded before it is written into the table.
                        Tsuma_4Fuchi_Men += (rise * span) / 2.0;
                    }
                }
                // The factor is set again from the grid pitch before the roof areas, with the same
                // result as at the top for the same setting.
                if (Flag.Grid_1 == 910)
                {
                    Grid_Keisu = 0.91;
                }
                if (Flag.Grid_1 == 1000)
                {
                    Grid_Keisu = 1.0;
                }
                if (Flag.Grid_1 == 1080)
                {
                    Grid_Keisu = 1.08;
                }
                if (Flag.Grid_1 == 1220)
                {
                    Grid_Keisu = 1.22;
                }
                // this.m is a shared field used as the fill counter for each buffer in turn. It
                // must be reset to 0 before every collection pass.
                this.m = 0;
                // Each kind pass scans the whole F4_Yane_1 list again and keeps only its own kind.
                // The order of the list therefore decides the order of rows in each buffer.
                for (int i = 1; i <= F4_Yane_1.coun; i++)
                {
                    this.x01 = F4_Yane_1.ichi[i, 1];
                    this.y01 = F4_Yane_1.ichi[i, 2];
                    this.x02 = F4_Yane_1.ichi[i, 3];
                    this.y02 = F4_Yane_1.ichi[i, 4];
                    kind = F4_Yane_1.ichi[i, 5];
                    useType = F4_Yane_1.ichi[i, 6];
                    // Roof kind 1 goes to the first roof area. Kind 2 goes to the second roof
                    // area, kind 3 to the first roof floor, kinds 4 and 5 to the second roof
                    // floor, and kind 6 to storage.
                    if (kind == 1)
                    {
                        // m is incremented before the write, so the first match lands in row 1 and
                        // m ends equal to the number of matches stored.
                        this.m++;
                        roof1Rects[this.m, 1] = this.x01;
                        roof1Rects[this.m, 2] = this.y01;
                        roof1Rects[this.m, 3] = this.x02;
                        roof1Rects[this.m, 4] = this.y02;
                        roof1Rects[this.m, 5] = kind;
                    }
                }
                // Moves a rectangle up into an empty slot just before it. This single pass moves
                // each record by at most one row. Column 5 moves too, but it is overwritten with
                // the perimeter below.
                for (int i = 1; i <= 19; i++)
                {
                    if ((roof1Rects[i, 1] == 0) && (roof1Rects[i + 1, 1] > 0))
                    {
                        for (int j = 1; j <= 5; j++)
                        {
                            roof1Rects[i, j] = roof1Rects[i + 1, j];
                            roof1Rects[i + 1, j] = 0;
                        }
                    }
                }
                // roof1Count is counted from the buffer after compaction, not taken from m. It
                // counts only rows whose x1 is above 0.
                roof1Count = 0;
                // A slot counts only when x1 > 0. A rectangle whose left edge is at x = 0 is
                // therefore not counted.
                for (int i = 1; i <= 20; i++)
                {
                    if (roof1Rects[i, 1] > 0)
                    {
                        roof1Count++;
                    }
                }
                // The roof area starts at 0 so that it holds only the rectangles counted in this
                // call.
                Men_Roof_4F_1 = 0.0;
                for (int i = 1; i <= roof1Count; i++)
                {
                    this.x01 = roof1Rects[i, 1];
                    this.y01 = roof1Rects[i, 2];
                    this.x02 = roof1Rects[i, 3];
                    this.y02 = roof1Rects[i, 4];
                    // The area is width × height in drawing units, divided by 1296 to give
                    // cells (a partial cell included) and then scaled by Grid_Keisu twice to
                    // give square metres. For example, 2592 × 1296 units gives 72 cells × 0.91² =
                    // 59.62.
                    Men_Roof_4F_1 += ((((this.x02 - this.x01) * Math.Abs(this.y01 - this.y02)) / 1296.0) * Grid_Keisu) * Grid_Keisu;
                }
                // Worked rounding: 72 cells at 0.91 give 72 × 0.8281 = 59.6232. Multiplied by 100
                // and with 0.5 added that is 5962.82, which floors to 5962, giving 59.62.
                Men_Roof_4F_1 = Math.Floor((double)((Men_Roof_4F_1 * 100.0) + 0.5)) / 100.0;
                // Column 5 now holds each rectangle's perimeter in drawing units. The overlap pass
                // below reduces it so that edges shared with a neighbour are not counted as eaves.
                for (int i = 1; i <= roof1Count; i++)
                {
                    this.x01 = roof1Rects[i, 1];
                    this.y01 = roof1Rects[i, 2];
                    this.x02 = roof1Rects[i, 3];
                    this.y02 = roof1Rects[i, 4];
                    // Width uses x02 − x01 directly and height uses Abs. For example, a rectangle
                    // 72 units wide and 36 high gives 72 × 2 + 36 × 2 = 216 units, which is 6
                    // cells of edge.
                    perimeter = ((this.x02 - this.x01) * 2) + (Math.Abs(this.y01 - this.y02) * 2);
                    roof1Rects[i, 5] = perimeter;
                }
                // Each overlap value is set to 0 here once per group, not once per pair. Inside
                // the loops a value keeps its last assignment until one of the cases writes a new
                // one.
                overlapX1 = 0;
                overlapX2 = 0;
                overlapY1 = 0;
                overlapY2 = 0;
                // With one rectangle or none there are no pairs, so every stored perimeter stays
                // whole and the outline is the plain sum.
                if (roof1Count > 1)
                {
                    // i stops one short of the count and j starts after i, so each unordered pair
                    // of rectangles is visited once. A shared edge is taken off both rectangles in
                    // that single visit.
                    for (int i = 1; i <= (roof1Count - 1); i++)
                    {
                        this.x01 = roof1Rects[i, 1];
                        this.y01 = roof1Rects[i, 2];
                        this.x02 = roof1Rects[i, 3];
                        this.y02 = roof1Rects[i, 4];
                        for (int j = i + 1; j <= roof1Count; j++)
                        {
                            this.x001 = roof1Rects[j, 1];
                            this.y001 = roof1Rects[j, 2];
                            this.x002 = roof1Rects[j, 3];
                            this.y002 = roof1Rects[j, 4];
                            // The right edge of rectangle i touches the left edge of rectangle j.
                            // The shared vertical run is taken from their y ranges and subtracted
                            // from both perimeters, because the edge is interior to the roof
                            // outline.
                            if (this.x02 == this.x001)
                            {
                                // The six cases treat y01 as the larger and y02 as the smaller y
                                // of each rectangle. In that order each result is the length of
                                // the y range the two share. For example, i from 72 down to 0 and
                                // j from 108 down to 36 match here and give 72 − 36 = 36.
                                if ((this.y01 <= this.y001) && (this.y02 < this.y002))
                                {
                                    // Math.Max with 0 turns a gap between the two y ranges into an
                                    // overlap of 0, not a negative number that would add to both
                                    // perimeters.
                                    overlapX1 = Math.Max(this.y01 - this.y002, 0);
                                }
                                // i's bottom lines up with j's and i's top is lower, so the shared
                                // run is i's whole height.
                                if ((this.y01 < this.y001) && (this.y02 == this.y002))
                                {
                                    overlapX1 = this.y01 - this.y002;
                                }
                                // i reaches at least as far as j at both ends, so the shared run
                                // is all of j's height. When the tops and bottoms are equal, this
                                // is the only case of the six that matches.
                                if ((this.y01 >= this.y001) && (this.y02 <= this.y002))
                                {
                                    overlapX1 = this.y001 - this.y002;
                                }
                                if ((this.y01 < this.y001) && (this.y02 > this.y002))
                                {
                                    // i lies strictly inside j's y range, so the shared run is i's
                                    // own height.
                                    overlapX1 = this.y01 - this.y02;
                                }
                                if ((this.y01 > this.y001) && (this.y02 >= this.y002))
                                {
                                    // i's top is above j's and i's bottom is at or above j's, so
                                    // the shared run goes from j's top down to i's bottom. It is
                                    // clamped at 0 when they do not meet.
                                    overlapX1 = Math.Max(this.y001 - this.y02, 0);
                                }
                                if ((this.y01 == this.y001) && (this.y02 > this.y002))
                                {
                                    // The tops line up and i's bottom is higher, so the shared run
                                    // is again i's whole height.
                                    overlapX1 = this.y001 - this.y02;
                                }
                                // These bounds checks always hold inside the loops, so both
                                // rectangles always lose the shared length.
                                if (i <= (roof1Count - 1))
                                {
                                    roof1Rects[i, 5] -= overlapX1;
                                }
                                if (j <= roof1Count)
                                {
                                    roof1Rects[j, 5] -= overlapX1;
                                }
                            }
                            // This is the mirror case, where the left edge of i touches the right
                            // edge of j.
                            if (this.x01 == this.x002)
                            {
                                // The mirror case uses the same six y rules. It stores the result
                                // in overlapX2 and takes it off both perimeters in the same way.
                                if ((this.y01 <= this.y001) && (this.y02 < this.y002))
                                {
                                    overlapX2 = Math.Max(this.y01 - this.y002, 0);
                                }
                                if ((this.y01 < this.y001) && (this.y02 == this.y002))
                                {
                                    overlapX2 = this.y01 - this.y002;
                                }
                                if ((this.y01 >= this.y001) && (this.y02 <= this.y002))
                                {
                                    overlapX2 = this.y001 - this.y002;
                                }
                                if ((this.y01 < this.y001) && (this.y02 > this.y002))
                                {
                                    overlapX2 = this.y01 - this.y02;
                                }
                                if ((this.y01 > this.y001) && (this.y02 >= this.y002))
                                {
                                    overlapX2 = Math.Max(this.y001 - this.y02, 0);
                                }
                                if ((this.y01 == this.y001) && (this.y02 > this.y002))
                                {
                                    overlapX2 = this.y001 - this.y02;
                                }
                                if (i <= (roof1Count - 1))
                                {
                                    roof1Rects[i, 5] -= overlapX2;
                                }
                                if (j <= roof1Count)
                                {
                                    roof1Rects[j, 5] -= overlapX2;
                                }
                            }
                            // Rectangles that touch top-to-bottom. The shared horizontal run is
                            // taken from their x ranges.
                            if (this.y02 == this.y001)
                            {
                                // The stacked cases treat x01 as the smaller and x02 as the larger
                                // x, the same order the area formula uses. Each gives the length
                                // of the shared x range. This one covers i starting at or after j
                                // and ending past it.
                                if ((this.x01 >= this.x001) && (this.x02 > this.x002))
                                {
                                    overlapY1 = Math.Max(this.x002 - this.x01, 0);
                                }
                                if ((this.x01 > this.x001) && (this.x02 == this.x002))
                                {
                                    overlapY1 = this.x002 - this.x01;
                                }
                                // i covers j's whole width, so the shared run is j's width. With
                                // equal ends, this is the case that matches.
                                if ((this.x01 <= this.x001) && (this.x02 >= this.x002))
                                {
                                    overlapY1 = this.x002 - this.x001;
                                }
                                // i lies strictly inside j's x range, so the shared run is i's own
                                // width.
                                if ((this.x01 > this.x001) && (this.x02 < this.x002))
                                {
                                    overlapY1 = this.x02 - this.x01;
                                }
                                // Worked example: i from 0 to 72 and j from 36 to 108 match here
                                // and give 72 − 36 = 36 units, which is one cell of shared edge.
                                if ((this.x01 < this.x001) && (this.x02 <= this.x002))
                                {
                                    overlapY1 = Math.Max(this.x02 - this.x001, 0);
                                }
                                if ((this.x01 == this.x001) && (this.x02 < this.x002))
                                {
                                    overlapY1 = this.x02 - this.x001;
                                }
                                if (i <= (roof1Count - 1))
                                {
                                    roof1Rects[i, 5] -= overlapY1;
                                }
                                if (j <= roof1Count)
                                {
                                    roof1Rects[j, 5] -= overlapY1;
                                }
                            }
                            // The other stacked arrangement, where i's y01 meets j's y002, uses
                            // the same x rules with its own overlapY2.
                            if (this.y01 == this.y002)
                            {
                                if ((this.x01 >= this.x001) && (this.x02 > this.x002))
                                {
                                    overlapY2 = Math.Max(this.x002 - this.x01, 0);
                                }
                                if ((this.x01 > this.x001) && (this.x02 == this.x002))
                                {
                                    overlapY2 = this.x002 - this.x01;
                                }
                                if ((this.x01 <= this.x001) && (this.x02 >= this.x002))
                                {
                                    overlapY2 = this.x002 - this.x001;
                                }
                                if ((this.x01 > this.x001) && (this.x02 < this.x002))
                                {
                                    overlapY2 = this.x02 - this.x01;
                                }
                                if ((this.x01 < this.x001) && (this.x02 <= this.x002))
                                {
                                    overlapY2 = Math.Max(this.x02 - this.x001, 0);
                                }
                                if ((this.x01 == this.x001) && (this.x02 < this.x002))
                                {
                                    overlapY2 = this.x02 - this.x001;
                                }
                                if (i <= (roof1Count - 1))
                                {
                                    roof1Rects[i, 5] -= overlapY2;
                                }
                                if (j <= roof1Count)
                                {
                                    roof1Rects[j, 5] -= overlapY2;
                                }
                            }
                        }
                    }
                }
                // This is the outline length of the roof, in drawing units. It is zero when there
                // are no rectangles.
                perimeterTotal = 0;
                for (int i = 1; i <= roof1Count; i++)
                {
                    // Worked example: two 72-by-72 squares side by side each start at 288. Their
                    // 72-unit shared edge comes off both, leaving 216 + 216 = 432, which equals
                    // the 2 × (144 + 72) outline of the combined shape.
                    perimeterTotal += roof1Rects[i, 5];
                }
                eaveArea = 0.0;
                if (perimeterTotal > 0)
                {
                    // The eave strip is (outline cells × Grid_Keisu + 4 × overhang) × overhang.
                    // The 4 × overhang adds one overhang square at each of four corners. For
                    // example, 40 cells at 1.0 with an overhang of 0.6 gives (40 + 2.4) × 0.6 =
                    // 25.44.
                    eaveArea = (((perimeterTotal / 36.0) * Grid_Keisu) + (pc.Nokinode4F * 4.0)) * pc.Nokinode4F;
                }
                // The eave strip is rounded to two decimals the same way as the areas, before it
                // is added to the roof figure.
                eaveArea = Math.Floor((double)((eaveArea * 100.0) + 0.5)) / 100.0;
                // The eave strip is rounded on its own and then added to the roof area, which was
                // already rounded.
                Men_Roof_4F_1 += eaveArea;
                // Nothing since the last setting changes Grid_Keisu, so this block gives the same
                // factor again for a listed pitch.
                if (Flag.Grid_1 == 910)
                {
                    Grid_Keisu = 0.91;
                }
                if (Flag.Grid_1 == 1000)
                {
                    Grid_Keisu = 1.0;
                }
                if (Flag.Grid_1 == 1080)
                {
                    Grid_Keisu = 1.08;
                }
                if (Flag.Grid_1 == 1220)
                {
                    Grid_Keisu = 1.22;
                }
                // The roof-2 pass follows the roof-1 steps in the same order: collect kind 2,
                // compact, count, sum and round the area, reduce perimeters for shared edges, and
                // add its own eave strip.
                this.m = 0;
                for (int i = 1; i <= F4_Yane_1.coun; i++)
                {
                    this.x01 = F4_Yane_1.ichi[i, 1];
                    this.y01 = F4_Yane_1.ichi[i, 2];
                    this.x02 = F4_Yane_1.ichi[i, 3];
                    this.y02 = F4_Yane_1.ichi[i, 4];
                    kind = F4_Yane_1.ichi[i, 5];
                    useType = F4_Yane_1.ichi[i, 6];
                    if (kind == 2)
                    {
                        this.m++;
                        roof2Rects[this.m, 1] = this.x01;
                        roof2Rects[this.m, 2] = this.y01;
                        roof2Rects[this.m, 3] = this.x02;
                        roof2Rects[this.m, 4] = this.y02;
                        roof2Rects[this.m, 5] = kind;
                    }
                }
                // Same compaction as for roof 1, but only columns 1–4 move. Column 5 is rewritten
                // with the perimeter afterwards, so nothing is lost.
                for (int i = 1; i <= 19; i++)
                {
                    if ((roof2Rects[i, 1] == 0) && (roof2Rects[i + 1, 1] > 0))
                    {
                        for (int j = 1; j <= 4; j++)
                        {
                            roof2Rects[i, j] = roof2Rects[i + 1, j];
                            roof2Rects[i + 1, j] = 0;
                        }
                    }
                }
                // roof2Count is counted from the buffer after compaction, in the same way as
                // roof1Count.
                roof2Count = 0;
                for (int i = 1; i <= 20; i++)
                {
                    if (roof2Rects[i, 1] > 0)
                    {
                        roof2Count++;
                    }
                }
                Men_Roof_4F_2 = 0.0;
                for (int i = 1; i <= roof2Count; i++)
                {
                    this.x01 = roof2Rects[i, 1];
                    this.y01 = roof2Rects[i, 2];
                    this.x02 = roof2Rects[i, 3];
                    this.y02 = roof2Rects[i, 4];
                    // Same area formula as roof 1: the product of width and height divided by 1296
                    // cells, then multiplied by Grid_Keisu twice.
                    Men_Roof_4F_2 += ((((this.x02 - this.x01) * Math.Abs(this.y01 - this.y02)) / 1296.0) * Grid_Keisu) * Grid_Keisu;
                }
                Men_Roof_4F_2 = Math.Floor((double)((Men_Roof_4F_2 * 100.0) + 0.5)) / 100.0;
                for (int i = 1; i <= roof2Count; i++)
                {
                    this.x01 = roof2Rects[i, 1];
                    this.y01 = roof2Rects[i, 2];
                    this.x02 = roof2Rects[i, 3];
                    this.y02 = roof2Rects[i, 4];
                    // Column 5 takes the full perimeter of each roof-2 rectangle before any shared
                    // edge is subtracted.
                    perimeter = ((this.x02 - this.x01) * 2) + (Math.Abs(this.y01 - this.y02) * 2);
                    roof2Rects[i, 5] = perimeter;
                }
                overlapX1 = 0;
                overlapX2 = 0;
                overlapY1 = 0;
                overlapY2 = 0;
                // With fewer than two roof-2 rectangles the pair loops do not run, so the outline
                // is the plain sum of the perimeters.
                if (roof2Count > 1)
                {
                    for (int i = 1; i <= (roof2Count - 1); i++)
                    {
                        this.x01 = roof2Rects[i, 1];
                        this.y01 = roof2Rects[i, 2];
                        this.x02 = roof2Rects[i, 3];
                        this.y02 = roof2Rects[i, 4];
                        for (int j = i + 1; j <= roof2Count; j++)
                        {
                            this.x001 = roof2Rects[j, 1];
                            this.y001 = roof2Rects[j, 2];
                            this.x002 = roof2Rects[j, 3];
                            this.y002 = roof2Rects[j, 4];
                            // The same four touching tests and six-case rules as in the roof-1
                            // pass are applied here to roof2Rects, with the same treatment of
                            // equal ends.
                            if (this.x02 == this.x001)
                            {
                                if ((this.y01 <= this.y001) && (this.y02 < this.y002))
                                {
                                    overlapX1 = Math.Max(this.y01 - this.y002, 0);
                                }
                                if ((this.y01 < this.y001) && (this.y02 == this.y002))
                                {
                                    overlapX1 = this.y01 - this.y002;
                                }
                                if ((this.y01 >= this.y001) && (this.y02 <= this.y002))
                                {
                                    overlapX1 = this.y001 - this.y002;
                                }
                                if ((this.y01 < this.y001) && (this.y02 > this.y002))
                                {
                                    overlapX1 = this.y01 - this.y02;
                                }
                                if ((this.y01 > this.y001) && (this.y02 >= this.y002))
                                {
                                    overlapX1 = Math.Max(this.y001 - this.y02, 0);
                                }
                                if ((this.y01 == this.y001) && (this.y02 > this.y002))
                                {
                                    overlapX1 = this.y001 - this.y02;
                                }
                                if (i <= (roof2Count - 1))
                                {
                                    roof2Rects[i, 5] -= overlapX1;
                                }
                                if (j <= roof2Count)
                                {
                                    roof2Rects[j, 5] -= overlapX1;
                                }
                            }
                            if (this.x01 == this.x002)
                            {
                                if ((this.y01 <= this.y001) && (this.y02 < this.y002))
                                {
                                    overlapX2 = Math.Max(this.y01 - this.y002, 0);
                                }
                                if ((this.y01 < this.y001) && (this.y02 == this.y002))
                                {
                                    overlapX2 = this.y01 - this.y002;
                                }
                                if ((this.y01 >= this.y001) && (this.y02 <= this.y002))
                                {
                                    overlapX2 = this.y001 - this.y002;
                                }
                                if ((this.y01 < this.y001) && (this.y02 > this.y002))
                                {
                                    overlapX2 = this.y01 - this.y02;
                                }
                                if ((this.y01 > this.y001) && (this.y02 >= this.y002))
                                {
                                    overlapX2 = Math.Max(this.y001 - this.y02, 0);
                                }
                                if ((this.y01 == this.y001) && (this.y02 > this.y002))
                                {
                                    overlapX2 = this.y001 - this.y02;
                                }
                                if (i <= (roof2Count - 1))
                                {
                                    roof2Rects[i, 5] -= overlapX2;
                                }
                                if (j <= roof2Count)
                                {
                                    roof2Rects[j, 5] -= overlapX2;
                                }
                            }
                            if (this.y02 == this.y001)
                            {
                                if ((this.x01 >= this.x001) && (this.x02 > this.x002))
                                {
                                    overlapY1 = Math.Max(this.x002 - this.x01, 0);
                                }
                                if ((this.x01 > this.x001) && (this.x02 == this.x002))
                                {
                                    overlapY1 = this.x002 - this.x01;
                                }
                                if ((this.x01 <= this.x001) && (this.x02 >= this.x002))
                                {
                                    overlapY1 = this.x002 - this.x001;
                                }
                                if ((this.x01 > this.x001) && (this.x02 < this.x002))
                                {
                                    overlapY1 = this.x02 - this.x01;
                                }
                                if ((this.x01 < this.x001) && (this.x02 <= this.x002))
                                {
                                    overlapY1 = Math.Max(this.x02 - this.x001, 0);
                                }
                                if ((this.x01 == this.x001) && (this.x02 < this.x002))
                                {
                                    overlapY1 = this.x02 - this.x001;
                                }
                                if (i <= (roof2Count - 1))
                                {
                                    roof2Rects[i, 5] -= overlapY1;
                                }
                                if (j <= roof2Count)
                                {
                                    roof2Rects[j, 5] -= overlapY1;
                                }
                            }
                            if (this.y01 == this.y002)
                            {
                                if ((this.x01 >= this.x001) && (this.x02 > this.x002))
                                {
                                    overlapY2 = Math.Max(this.x002 - this.x01, 0);
                                }
                                if ((this.x01 > this.x001) && (this.x02 == this.x002))
                                {
                                    overlapY2 = this.x002 - this.x01;
                                }
                                if ((this.x01 <= this.x001) && (this.x02 >= this.x002))
                                {
                                    overlapY2 = this.x002 - this.x001;
                                }
                                if ((this.x01 > this.x001) && (this.x02 < this.x002))
                                {
                                    overlapY2 = this.x02 - this.x01;
                                }
                                if ((this.x01 < this.x001) && (this.x02 <= this.x002))
                                {
                                    overlapY2 = Math.Max(this.x02 - this.x001, 0);
                                }
                                if ((this.x01 == this.x001) && (this.x02 < this.x002))
                                {
                                    overlapY2 = this.x02 - this.x001;
                                }
                                if (i <= (roof2Count - 1))
                                {
                                    roof2Rects[i, 5] -= overlapY2;
                                }
                                if (j <= roof2Count)
                                {
                                    roof2Rects[j, 5] -= overlapY2;
                                }
                            }
                        }
                    }
                }
                // perimeterTotal is set back to 0 so that roof 1's outline length does not carry
                // into roof 2's eave strip.
                perimeterTotal = 0;
                for (int i = 1; i <= roof2Count; i++)
                {
                    perimeterTotal += roof2Rects[i, 5];
                }
                eaveArea = 0.0;
                if (perimeterTotal > 0)
                {
                    // Both roof groups use the same overhang, pc.Nokinode4F, and only the outline
                    // length differs. For example, 432 units is 12 cells, which at 0.91 is 10.92
                    // m; with an overhang of 0.5 that gives (10.92 + 2.0) × 0.5 = 6.46.
                    eaveArea = (((perimeterTotal / 36.0) * Grid_Keisu) + (pc.Nokinode4F * 4.0)) * pc.Nokinode4F;
                }
                eaveArea = Math.Floor((double)((eaveArea * 100.0) + 0.5)) / 100.0;
                Men_Roof_4F_2 += eaveArea;
                // Clears the buffer first, so the counting below sees only this call's rectangles.
                for (int i = 0; i <= 20; i++)
                {
                    for (int j = 0; j <= 7; j++)
                    {
                        floor1Rects[i, j] = 0;
                    }
                }
                floor1Count = 0;
                Men_R_yuka_4F_1 = 0.0;
                this.m = 0;
                // The first roof-floor pass takes kind 3 from the same list. Unlike the roof
                // passes, it adds no eave strip and does not reduce perimeters.
                for (int i = 1; i <= F4_Yane_1.coun; i++)
                {
                    this.x01 = F4_Yane_1.ichi[i, 1];
                    this.y01 = F4_Yane_1.ichi[i, 2];
                    this.x02 = F4_Yane_1.ichi[i, 3];
                    this.y02 = F4_Yane_1.ichi[i, 4];
                    kind = F4_Yane_1.ichi[i, 5];
                    if (kind == 3)
                    {
                        this.m++;
                        floor1Rects[this.m, 1] = this.x01;
                        floor1Rects[this.m, 2] = this.y01;
                        floor1Rects[this.m, 3] = this.x02;
                        floor1Rects[this.m, 4] = this.y02;
                        floor1Rects[this.m, 5] = kind;
                    }
                }
                // Repeats the one-step shift 20 times. This lets a record reach the first free
                // slot from as far as 20 rows down.
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if ((floor1Rects[j, 1] == 0) && (floor1Rects[j + 1, 1] > 0))
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                floor1Rects[j, k] = floor1Rects[j + 1, k];
                                floor1Rects[j + 1, k] = 0;
                            }
                        }
                    }
                }
                // The count is taken after the repeated compaction, so it is the number of filled
                // rows from row 1 downward.
                floor1Count = 0;
                for (int i = 1; i <= 20; i++)
                {
                    if (floor1Rects[i, 1] > 0)
                    {
                        floor1Count++;
                    }
                }
                for (int i = 1; i <= floor1Count; i++)
                {
                    this.x01 = floor1Rects[i, 1];
                    this.y01 = floor1Rects[i, 2];
                    this.x02 = floor1Rects[i, 3];
                    this.y02 = floor1Rects[i, 4];
                    // Column 6 holds the raw area in square drawing units. The product is formed
                    // in int, so very large rectangles can overflow before Abs.
                    floor1Rects[i, 6] = Math.Abs((this.x02 - this.x01) * (this.y01 - this.y02));
                }
                Men_R_yuka_4F_1 = 0.0;
                for (int i = 1; i <= floor1Count; i++)
                {
                    // Worked example: a 108 × 72 rectangle stores 7776 in column 6, which is 6
                    // cells. At 0.91 that is 6 × 0.8281 = 4.9686, rounded below to 4.97.
                    Men_R_yuka_4F_1 += ((floor1Rects[i, 6] / 1296.0) * Grid_Keisu) * Grid_Keisu;
                }
                // Rounding happens once, on the sum of all the rectangles, not on each rectangle
                // separately.
                Men_R_yuka_4F_1 = Math.Floor((double)((Men_R_yuka_4F_1 * 100.0) + 0.5)) / 100.0;
                for (int i = 0; i <= 20; i++)
                {
                    for (int j = 0; j <= 7; j++)
                    {
                        floor2Rects[i, j] = 0;
                    }
                }
                floor2Count = 0;
                Men_R_yuka_4F_2 = 0.0;
                this.m = 0;
                // The second roof-floor pass repeats the first one's steps: clear, collect,
                // compact, count, store the raw area in column 6, sum and round.
                for (int i = 1; i <= F4_Yane_1.coun; i++)
                {
                    this.x01 = F4_Yane_1.ichi[i, 1];
                    this.y01 = F4_Yane_1.ichi[i, 2];
                    this.x02 = F4_Yane_1.ichi[i, 3];
                    this.y02 = F4_Yane_1.ichi[i, 4];
                    kind = F4_Yane_1.ichi[i, 5];
                    // Kinds 4 and 5 both count toward the second roof-floor area.
                    if ((kind == 4) || (kind == 5))
                    {
                        this.m++;
                        floor2Rects[this.m, 1] = this.x01;
                        floor2Rects[this.m, 2] = this.y01;
                        floor2Rects[this.m, 3] = this.x02;
                        floor2Rects[this.m, 4] = this.y02;
                        floor2Rects[this.m, 5] = kind;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if ((floor2Rects[j, 1] == 0) && (floor2Rects[j + 1, 1] > 0))
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                floor2Rects[j, k] = floor2Rects[j + 1, k];
                                floor2Rects[j + 1, k] = 0;
                            }
                        }
                    }
                }
                floor2Count = 0;
                for (int i = 1; i <= 20; i++)
                {
                    if (floor2Rects[i, 1] > 0)
                    {
                        floor2Count++;
                    }
                }
                for (int i = 1; i <= floor2Count; i++)
                {
                    this.x01 = floor2Rects[i, 1];
                    this.y01 = floor2Rects[i, 2];
                    this.x02 = floor2Rects[i, 3];
                    this.y02 = floor2Rects[i, 4];
                    // As for the first roof floor, column 6 holds the raw area in square drawing
                    // units.
                    floor2Rects[i, 6] = Math.Abs((this.x02 - this.x01) * (this.y01 - this.y02));
                }
                Men_R_yuka_4F_2 = 0.0;
                for (int i = 1; i <= floor2Count; i++)
                {
                    // Each raw area is divided by 1296 to give cells and then multiplied by
                    // Grid_Keisu twice, the same as every other rectangle area here.
                    Men_R_yuka_4F_2 += ((floor2Rects[i, 6] / 1296.0) * Grid_Keisu) * Grid_Keisu;
                }
                Men_R_yuka_4F_2 = Math.Floor((double)((Men_R_yuka_4F_2 * 100.0) + 0.5)) / 100.0;
                for (int i = 0; i <= 20; i++)
                {
                    for (int j = 0; j <= 7; j++)
                    {
                        balconyRects[i, j] = 0;
                    }
                }
                balconyCount = 0;
                // Men_Balco_4F is reset here and then added to inside the same loop that fills the
                // balcony buffer.
                Men_Balco_4F = 0.0;
                this.m = 0;
                // Balconies come from their own list, F4_YaneBalco_1, not from F4_Yane_1. The
                // balcony kind codes are therefore separate from the roof kinds.
                for (int i = 1; i <= F4_YaneBalco_1.coun; i++)
                {
                    this.x01 = F4_YaneBalco_1.ichi[i, 1];
                    this.y01 = F4_YaneBalco_1.ichi[i, 2];
                    this.x02 = F4_YaneBalco_1.ichi[i, 3];
                    this.y02 = F4_YaneBalco_1.ichi[i, 4];
                    kind = F4_YaneBalco_1.ichi[i, 5];
                    // Only records with kind > 0 are stored in the buffer. The area sum on the
                    // next line, however, includes every balcony record whatever its kind.
                    if (kind > 0)
                    {
                        this.m++;
                        balconyRects[this.m, 1] = this.x01;
                        balconyRects[this.m, 2] = this.y01;
                        balconyRects[this.m, 3] = this.x02;
                        balconyRects[this.m, 4] = this.y02;
                        balconyRects[this.m, 5] = kind;
                    }
                    // Abs is applied after dividing, so either drawing order of the corners gives
                    // a positive area.
                    Men_Balco_4F += ((Math.Abs(((this.x02 - this.x01) * (this.y01 - this.y02)) / 1296.0)) * Grid_Keisu) * Grid_Keisu;
                }
                // The balcony total is rounded once after all records are summed.
                Men_Balco_4F = Math.Floor((double)((Men_Balco_4F * 100.0) + 0.5)) / 100.0;
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if ((balconyRects[j, 1] == 0) && (balconyRects[j + 1, 1] > 0))
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                balconyRects[j, k] = balconyRects[j + 1, k];
                                balconyRects[j + 1, k] = 0;
                            }
                        }
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    if (balconyRects[i, 1] > 0)
                    {
                        balconyCount++;
                    }
                }
                for (int i = 0; i <= 20; i++)
                {
                    for (int j = 0; j <= 7; j++)
                    {
                        storageRects[i, j] = 0;
                    }
                }
                // Men_Shuno_4F comes from kind 6 in column 5, while F4R_Men_shuno further down
                // comes from use 2 in column 6. The two storage figures can therefore differ.
                Men_Shuno_4F = 0.0;
                this.m = 0;
                for (int i = 1; i <= F4_Yane_1.coun; i++)
                {
                    this.x01 = F4_Yane_1.ichi[i, 1];
                    this.y01 = F4_Yane_1.ichi[i, 2];
                    this.x02 = F4_Yane_1.ichi[i, 3];
                    this.y02 = F4_Yane_1.ichi[i, 4];
                    kind = F4_Yane_1.ichi[i, 5];
                    useType = F4_Yane_1.ichi[i, 6];
                    // Storage rectangles are kind 6 in column 5. Their use value in column 6 is
                    // read but does not affect this pass.
                    if (kind == 6)
                    {
                        this.m++;
                        storageRects[this.m, 1] = this.x01;
                        storageRects[this.m, 2] = this.y01;
                        storageRects[this.m, 3] = this.x02;
                        storageRects[this.m, 4] = this.y02;
                        storageRects[this.m, 5] = kind;
                    }
                }
                // The storage count is taken straight from the fill counter, without compaction,
                // because the buffer was filled from row 1 with no gaps.
                storageCount = this.m;
                for (int i = 1; i <= storageCount; i++)
                {
                    this.x01 = storageRects[i, 1];
                    this.y01 = storageRects[i, 2];
                    this.x02 = storageRects[i, 3];
                    this.y02 = storageRects[i, 4];
                    kind = storageRects[i, 5];
                    // Each stored row already has kind 6. This test only repeats the filter.
                    if (kind == 6)
                    {
                        Men_Shuno_4F += ((Math.Abs(((this.x02 - this.x01) * (this.y01 - this.y02)) / 1296.0)) * Grid_Keisu) * Grid_Keisu;
                    }
                }
                // The storage total is rounded once, after every kind-6 rectangle has been added.
                Men_Shuno_4F = Math.Floor((double)((Men_Shuno_4F * 100.0) + 0.5)) / 100.0;
                // The roof total used for the snow-load figure is the sum of both roof areas
                // including their eaves, rounded again.
                Men_YaneYuki_4F = Men_Roof_4F_1 + Men_Roof_4F_2;
                // Both parts already have two decimals, but their double sum can land just off.
                // For example, 0.1 + 0.2 is 0.30000000000000004; 30.000000000000004 plus 0.5
                // floors to 30, giving 0.3 again.
                Men_YaneYuki_4F = Math.Floor((double)((Men_YaneYuki_4F * 100.0) + 0.5)) / 100.0;
                F4R_Men_balco = 0.0;
                // The balcony figure is copied into the per-use area set.
                F4R_Men_balco = Men_Balco_4F;
                for (int i = 0; i <= 20; i++)
                {
                    for (int j = 0; j <= 7; j++)
                    {
                        shunoRects[i, j] = 0;
                    }
                }
                shunoCount = 0;
                // The storage-use total starts at 0, so a plan with no use-2 rectangles writes 0
                // to its row.
                F4R_Men_shuno = 0.0;
                this.m = 0;
                // Each use pass scans the full F4_Yane_1 list and tests column 6 only. Column 5 is
                // not checked, so a rectangle of any kind can count toward a use area.
                for (int i = 1; i <= F4_Yane_1.coun; i++)
                {
                    this.x01 = F4_Yane_1.ichi[i, 1];
                    this.y01 = F4_Yane_1.ichi[i, 2];
                    this.x02 = F4_Yane_1.ichi[i, 3];
                    this.y02 = F4_Yane_1.ichi[i, 4];
                    useType = F4_Yane_1.ichi[i, 6];
                    // Column 6 of a roof record is the room use. Uses 2 to 10 each fill one
                    // per-use area: storage, then residential, office, classroom, sales floor,
                    // fixed-seat assembly, other assembly, garage and the last one, shoko.
                    if (useType == 2)
                    {
                        this.m++;
                        shunoRects[this.m, 1] = this.x01;
                        shunoRects[this.m, 2] = this.y01;
                        shunoRects[this.m, 3] = this.x02;
                        shunoRects[this.m, 4] = this.y02;
                        shunoRects[this.m, 5] = useType;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if ((shunoRects[j, 1] == 0) && (shunoRects[j + 1, 1] > 0))
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                shunoRects[j, k] = shunoRects[j + 1, k];
                                shunoRects[j + 1, k] = 0;
                            }
                        }
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    if (shunoRects[i, 1] > 0)
                    {
                        shunoCount++;
                    }
                }
                for (int i = 1; i <= shunoCount; i++)
                {
                    this.x01 = shunoRects[i, 1];
                    this.y01 = shunoRects[i, 2];
                    this.x02 = shunoRects[i, 3];
                    this.y02 = shunoRects[i, 4];
                    // The storage-use buffer stores its raw area in column 6, while the later use
                    // buffers store theirs in column 5.
                    shunoRects[i, 6] = Math.Abs((this.x02 - this.x01) * (this.y01 - this.y02));
                }
                for (int i = 1; i <= shunoCount; i++)
                {
                    F4R_Men_shuno += ((shunoRects[i, 6] / 1296.0) * Grid_Keisu) * Grid_Keisu;
                }
                // As with the other per-use areas, rounding is applied once to the sum.
                F4R_Men_shuno = Math.Floor((double)((F4R_Men_shuno * 100.0) + 0.5)) / 100.0;
                for (int i = 0; i <= 20; i++)
                {
                    for (int j = 0; j <= 7; j++)
                    {
                        kyojuRects[i, j] = 0;
                    }
                }
                kyojuCount = 0;
                F4R_Men_kyoju = 0.0;
                // The residential pass follows the same steps for use 3: clear the buffer,
                // collect, compact, count, store each raw area, sum and round.
                this.m = 0;
                for (int i = 1; i <= F4_Yane_1.coun; i++)
                {
                    this.x01 = F4_Yane_1.ichi[i, 1];
                    this.y01 = F4_Yane_1.ichi[i, 2];
                    this.x02 = F4_Yane_1.ichi[i, 3];
                    this.y02 = F4_Yane_1.ichi[i, 4];
                    useType = F4_Yane_1.ichi[i, 6];
                    if (useType == 3)
                    {
                        this.m++;
                        kyojuRects[this.m, 1] = this.x01;
                        kyojuRects[this.m, 2] = this.y01;
                        kyojuRects[this.m, 3] = this.x02;
                        kyojuRects[this.m, 4] = this.y02;
                        kyojuRects[this.m, 5] = useType;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if ((kyojuRects[j, 1] == 0) && (kyojuRects[j + 1, 1] > 0))
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                kyojuRects[j, k] = kyojuRects[j + 1, k];
                                kyojuRects[j + 1, k] = 0;
                            }
                        }
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    if (kyojuRects[i, 1] > 0)
                    {
                        kyojuCount++;
                    }
                }
                for (int i = 1; i <= kyojuCount; i++)
                {
                    this.x01 = kyojuRects[i, 1];
                    this.y01 = kyojuRects[i, 2];
                    this.x02 = kyojuRects[i, 3];
                    this.y02 = kyojuRects[i, 4];
                    // For these use buffers the area goes into column 5, which replaces the stored
                    // use code. This is safe here because the code is not read again.
                    kyojuRects[i, 5] = Math.Abs((this.x02 - this.x01) * (this.y01 - this.y02));
                }
                for (int i = 1; i <= kyojuCount; i++)
                {
                    // Worked example: rectangles of 72 × 72 and 36 × 72 store 5184 and 2592, which
                    // is 4 and 2 cells. At a factor of 1.0 the residential area is 6.0.
                    F4R_Men_kyoju += ((kyojuRects[i, 5] / 1296.0) * Grid_Keisu) * Grid_Keisu;
                }
                F4R_Men_kyoju = Math.Floor((double)((F4R_Men_kyoju * 100.0) + 0.5)) / 100.0;
                for (int i = 0; i <= 20; i++)
                {
                    for (int j = 0; j <= 7; j++)
                    {
                        jimuRects[i, j] = 0;
                    }
                }
                jimuCount = 0;
                F4R_Men_jimu = 0.0;
                // The office pass repeats the residential steps with use 4. It writes
                // F4R_Men_jimu.
                this.m = 0;
                for (int i = 1; i <= F4_Yane_1.coun; i++)
                {
                    this.x01 = F4_Yane_1.ichi[i, 1];
                    this.y01 = F4_Yane_1.ichi[i, 2];
                    this.x02 = F4_Yane_1.ichi[i, 3];
                    this.y02 = F4_Yane_1.ichi[i, 4];
                    useType = F4_Yane_1.ichi[i, 6];
                    if (useType == 4)
                    {
                        this.m++;
                        jimuRects[this.m, 1] = this.x01;
                        jimuRects[this.m, 2] = this.y01;
                        jimuRects[this.m, 3] = this.x02;
                        jimuRects[this.m, 4] = this.y02;
                        jimuRects[this.m, 5] = useType;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if ((jimuRects[j, 1] == 0) && (jimuRects[j + 1, 1] > 0))
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                jimuRects[j, k] = jimuRects[j + 1, k];
                                jimuRects[j + 1, k] = 0;
                            }
                        }
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    if (jimuRects[i, 1] > 0)
                    {
                        jimuCount++;
                    }
                }
                for (int i = 1; i <= jimuCount; i++)
                {
                    this.x01 = jimuRects[i, 1];
                    this.y01 = jimuRects[i, 2];
                    this.x02 = jimuRects[i, 3];
                    this.y02 = jimuRects[i, 4];
                    jimuRects[i, 5] = Math.Abs((this.x02 - this.x01) * (this.y01 - this.y02));
                }
                for (int i = 1; i <= jimuCount; i++)
                {
                    // Each raw area in column 5 is turned into square metres by dividing by 1296
                    // and multiplying by Grid_Keisu twice.
                    F4R_Men_jimu += ((jimuRects[i, 5] / 1296.0) * Grid_Keisu) * Grid_Keisu;
                }
                F4R_Men_jimu = Math.Floor((double)((F4R_Men_jimu * 100.0) + 0.5)) / 100.0;
                for (int i = 0; i <= 20; i++)
                {
                    for (int j = 0; j <= 7; j++)
                    {
                        kyoshitsuRects[i, j] = 0;
                    }
                }
                kyoshitsuCount = 0;
                F4R_Men_kyoshitsu = 0.0;
                // The classroom pass repeats the same steps with use 5 and writes
                // F4R_Men_kyoshitsu.
                this.m = 0;
                for (int i = 1; i <= F4_Yane_1.coun; i++)
                {
                    this.x01 = F4_Yane_1.ichi[i, 1];
                    this.y01 = F4_Yane_1.ichi[i, 2];
                    this.x02 = F4_Yane_1.ichi[i, 3];
                    this.y02 = F4_Yane_1.ichi[i, 4];
                    useType = F4_Yane_1.ichi[i, 6];
                    if (useType == 5)
                    {
                        this.m++;
                        kyoshitsuRects[this.m, 1] = this.x01;
                        kyoshitsuRects[this.m, 2] = this.y01;
                        kyoshitsuRects[this.m, 3] = this.x02;
                        kyoshitsuRects[this.m, 4] = this.y02;
                        kyoshitsuRects[this.m, 5] = useType;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if ((kyoshitsuRects[j, 1] == 0) && (kyoshitsuRects[j + 1, 1] > 0))
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                kyoshitsuRects[j, k] = kyoshitsuRects[j + 1, k];
                                kyoshitsuRects[j + 1, k] = 0;
                            }
                        }
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    if (kyoshitsuRects[i, 1] > 0)
                    {
                        kyoshitsuCount++;
                    }
                }
                for (int i = 1; i <= kyoshitsuCount; i++)
                {
                    this.x01 = kyoshitsuRects[i, 1];
                    this.y01 = kyoshitsuRects[i, 2];
                    this.x02 = kyoshitsuRects[i, 3];
                    this.y02 = kyoshitsuRects[i, 4];
                    kyoshitsuRects[i, 5] = Math.Abs((this.x02 - this.x01) * (this.y01 - this.y02));
                }
                for (int i = 1; i <= kyoshitsuCount; i++)
                {
                    F4R_Men_kyoshitsu += ((kyoshitsuRects[i, 5] / 1296.0) * Grid_Keisu) * Grid_Keisu;
                }
                F4R_Men_kyoshitsu = Math.Floor((double)((F4R_Men_kyoshitsu * 100.0) + 0.5)) / 100.0;
                for (int i = 0; i <= 20; i++)
                {
                    for (int j = 0; j <= 7; j++)
                    {
                        uribaRects[i, j] = 0;
                    }
                }
                uribaCount = 0;
                F4R_Men_uriba = 0.0;
                // The sales-floor pass repeats the same steps with use 6 and writes F4R_Men_uriba.
                this.m = 0;
                for (int i = 1; i <= F4_Yane_1.coun; i++)
                {
                    this.x01 = F4_Yane_1.ichi[i, 1];
                    this.y01 = F4_Yane_1.ichi[i, 2];
                    this.x02 = F4_Yane_1.ichi[i, 3];
                    this.y02 = F4_Yane_1.ichi[i, 4];
                    useType = F4_Yane_1.ichi[i, 6];
                    if (useType == 6)
                    {
                        this.m++;
                        uribaRects[this.m, 1] = this.x01;
                        uribaRects[this.m, 2] = this.y01;
                        uribaRects[this.m, 3] = this.x02;
                        uribaRects[this.m, 4] = this.y02;
                        uribaRects[this.m, 5] = useType;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if ((uribaRects[j, 1] == 0) && (uribaRects[j + 1, 1] > 0))
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                uribaRects[j, k] = uribaRects[j + 1, k];
                                uribaRects[j + 1, k] = 0;
                            }
                        }
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    if (uribaRects[i, 1] > 0)
                    {
                        uribaCount++;
                    }
                }
                for (int i = 1; i <= uribaCount; i++)
                {
                    this.x01 = uribaRects[i, 1];
                    this.y01 = uribaRects[i, 2];
                    this.x02 = uribaRects[i, 3];
                    this.y02 = uribaRects[i, 4];
                    uribaRects[i, 5] = Math.Abs((this.x02 - this.x01) * (this.y01 - this.y02));
                }
                for (int i = 1; i <= uribaCount; i++)
                {
                    F4R_Men_uriba += ((uribaRects[i, 5] / 1296.0) * Grid_Keisu) * Grid_Keisu;
                }
                F4R_Men_uriba = Math.Floor((double)((F4R_Men_uriba * 100.0) + 0.5)) / 100.0;
                for (int i = 0; i <= 20; i++)
                {
                    for (int j = 0; j <= 7; j++)
                    {
                        shukaiKoteiRects[i, j] = 0;
                    }
                }
                shukaiKoteiCount = 0;
                F4R_Men_shukai_kotei = 0.0;
                // The fixed-seat assembly pass repeats the same steps with use 7 and writes
                // F4R_Men_shukai_kotei.
                this.m = 0;
                for (int i = 1; i <= F4_Yane_1.coun; i++)
                {
                    this.x01 = F4_Yane_1.ichi[i, 1];
                    this.y01 = F4_Yane_1.ichi[i, 2];
                    this.x02 = F4_Yane_1.ichi[i, 3];
                    this.y02 = F4_Yane_1.ichi[i, 4];
                    useType = F4_Yane_1.ichi[i, 6];
                    if (useType == 7)
                    {
                        this.m++;
                        shukaiKoteiRects[this.m, 1] = this.x01;
                        shukaiKoteiRects[this.m, 2] = this.y01;
                        shukaiKoteiRects[this.m, 3] = this.x02;
                        shukaiKoteiRects[this.m, 4] = this.y02;
                        shukaiKoteiRects[this.m, 5] = useType;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if ((shukaiKoteiRects[j, 1] == 0) && (shukaiKoteiRects[j + 1, 1] > 0))
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                shukaiKoteiRects[j, k] = shukaiKoteiRects[j + 1, k];
                                shukaiKoteiRects[j + 1, k] = 0;
                            }
                        }
                    }
                }
                shukaiKoteiCount = 0;
                for (int i = 1; i <= 20; i++)
                {
                    if (shukaiKoteiRects[i, 1] > 0)
                    {
                        shukaiKoteiCount++;
                    }
                }
                for (int i = 1; i <= shukaiKoteiCount; i++)
                {
                    this.x01 = shukaiKoteiRects[i, 1];
                    this.y01 = shukaiKoteiRects[i, 2];
                    this.x02 = shukaiKoteiRects[i, 3];
                    this.y02 = shukaiKoteiRects[i, 4];
                    shukaiKoteiRects[i, 5] = Math.Abs((this.x02 - this.x01) * (this.y01 - this.y02));
                }
                for (int i = 1; i <= shukaiKoteiCount; i++)
                {
                    F4R_Men_shukai_kotei += ((shukaiKoteiRects[i, 5] / 1296.0) * Grid_Keisu) * Grid_Keisu;
                }
                F4R_Men_shukai_kotei = Math.Floor((double)((F4R_Men_shukai_kotei * 100.0) + 0.5)) / 100.0;
                for (int i = 0; i <= 20; i++)
                {
                    for (int j = 0; j <= 7; j++)
                    {
                        shukaiSonotaRects[i, j] = 0;
                    }
                }
                shukaiSonotaCount = 0;
                F4R_Men_shukai_sonota = 0.0;
                // The other-assembly pass repeats the same steps with use 8 and writes
                // F4R_Men_shukai_sonota.
                this.m = 0;
                for (int i = 1; i <= F4_Yane_1.coun; i++)
                {
                    this.x01 = F4_Yane_1.ichi[i, 1];
                    this.y01 = F4_Yane_1.ichi[i, 2];
                    this.x02 = F4_Yane_1.ichi[i, 3];
                    this.y02 = F4_Yane_1.ichi[i, 4];
                    useType = F4_Yane_1.ichi[i, 6];
                    if (useType == 8)
                    {
                        this.m++;
                        shukaiSonotaRects[this.m, 1] = this.x01;
                        shukaiSonotaRects[this.m, 2] = this.y01;
                        shukaiSonotaRects[this.m, 3] = this.x02;
                        shukaiSonotaRects[this.m, 4] = this.y02;
                        shukaiSonotaRects[this.m, 5] = useType;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if ((shukaiSonotaRects[j, 1] == 0) && (shukaiSonotaRects[j + 1, 1] > 0))
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                shukaiSonotaRects[j, k] = shukaiSonotaRects[j + 1, k];
                                shukaiSonotaRects[j + 1, k] = 0;
                            }
                        }
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    if (shukaiSonotaRects[i, 1] > 0)
                    {
                        shukaiSonotaCount++;
                    }
                }
                for (int i = 1; i <= shukaiSonotaCount; i++)
                {
                    this.x01 = shukaiSonotaRects[i, 1];
                    this.y01 = shukaiSonotaRects[i, 2];
                    this.x02 = shukaiSonotaRects[i, 3];
                    this.y02 = shukaiSonotaRects[i, 4];
                    shukaiSonotaRects[i, 5] = Math.Abs((this.x02 - this.x01) * (this.y01 - this.y02));
                }
                for (int i = 1; i <= shukaiSonotaCount; i++)
                {
                    F4R_Men_shukai_sonota += ((shukaiSonotaRects[i, 5] / 1296.0) * Grid_Keisu) * Grid_Keisu;
                }
                F4R_Men_shukai_sonota = Math.Floor((double)((F4R_Men_shukai_sonota * 100.0) + 0.5)) / 100.0;
                for (int i = 0; i <= 20; i++)
                {
                    for (int j = 0; j <= 7; j++)
                    {
                        gareRects[i, j] = 0;
                    }
                }
                // The garage pass takes use 9. Its count is set to 0 just before the counting
                // loop, and F4R_Men_gare just before its sum, not at the start of the pass.
                this.m = 0;
                for (int i = 1; i <= F4_Yane_1.coun; i++)
                {
                    this.x01 = F4_Yane_1.ichi[i, 1];
                    this.y01 = F4_Yane_1.ichi[i, 2];
                    this.x02 = F4_Yane_1.ichi[i, 3];
                    this.y02 = F4_Yane_1.ichi[i, 4];
                    useType = F4_Yane_1.ichi[i, 6];
                    if (useType == 9)
                    {
                        this.m++;
                        gareRects[this.m, 1] = this.x01;
                        gareRects[this.m, 2] = this.y01;
                        gareRects[this.m, 3] = this.x02;
                        gareRects[this.m, 4] = this.y02;
                        gareRects[this.m, 5] = useType;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if ((gareRects[j, 1] == 0) && (gareRects[j + 1, 1] > 0))
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                gareRects[j, k] = gareRects[j + 1, k];
                                gareRects[j + 1, k] = 0;
                            }
                        }
                    }
                }
                gareCount = 0;
                for (int i = 1; i <= 20; i++)
                {
                    if (gareRects[i, 1] > 0)
                    {
                        gareCount++;
                    }
                }
                for (int i = 1; i <= gareCount; i++)
                {
                    this.x01 = gareRects[i, 1];
                    this.y01 = gareRects[i, 2];
                    this.x02 = gareRects[i, 3];
                    this.y02 = gareRects[i, 4];
                    gareRects[i, 5] = Math.Abs((this.x02 - this.x01) * (this.y01 - this.y02));
                }
                F4R_Men_gare = 0.0;
                for (int i = 1; i <= gareCount; i++)
                {
                    F4R_Men_gare += ((gareRects[i, 5] / 1296.0) * Grid_Keisu) * Grid_Keisu;
                }
                F4R_Men_gare = Math.Floor((double)((F4R_Men_gare * 100.0) + 0.5)) / 100.0;
                for (int i = 0; i <= 20; i++)
                {
                    for (int j = 0; j <= 7; j++)
                    {
                        shokoRects[i, j] = 0;
                    }
                }
                // The last use pass takes use 10 and writes F4R_Men_shoko, in the same layout as
                // the garage pass.
                this.m = 0;
                for (int i = 1; i <= F4_Yane_1.coun; i++)
                {
                    this.x01 = F4_Yane_1.ichi[i, 1];
                    this.y01 = F4_Yane_1.ichi[i, 2];
                    this.x02 = F4_Yane_1.ichi[i, 3];
                    this.y02 = F4_Yane_1.ichi[i, 4];
                    useType = F4_Yane_1.ichi[i, 6];
                    if (useType == 10)
                    {
                        this.m++;
                        shokoRects[this.m, 1] = this.x01;
                        shokoRects[this.m, 2] = this.y01;
                        shokoRects[this.m, 3] = this.x02;
                        shokoRects[this.m, 4] = this.y02;
                        shokoRects[this.m, 5] = useType;
                    }
                }
                for (int i = 1; i <= 20; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if ((shokoRects[j, 1] == 0) && (shokoRects[j + 1, 1] > 0))
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                shokoRects[j, k] = shokoRects[j + 1, k];
                                shokoRects[j + 1, k] = 0;
                            }
                        }
                    }
                }
                shokoCount = 0;
                for (int i = 1; i <= 20; i++)
                {
                    if (shokoRects[i, 1] > 0)
                    {
                        shokoCount++;
                    }
                }
                for (int i = 1; i <= shokoCount; i++)
                {
                    this.x01 = shokoRects[i, 1];
                    this.y01 = shokoRects[i, 2];
                    this.x02 = shokoRects[i, 3];
                    this.y02 = shokoRects[i, 4];
                    shokoRects[i, 5] = Math.Abs((this.x02 - this.x01) * (this.y01 - this.y02));
                }
                F4R_Men_shoko = 0.0;
                for (int i = 1; i <= shokoCount; i++)
                {
                    F4R_Men_shoko += ((shokoRects[i, 5] / 1296.0) * Grid_Keisu) * Grid_Keisu;
                }
                // This rounding gives the last per-use figure. Every 4F value is final once it is
                // done, so the table can be filled next.
                F4R_Men_shoko = Math.Floor((double)((F4R_Men_shoko * 100.0) + 0.5)) / 100.0;
                // Clears column 2 of the table before it is refilled. Every storey has a block of
                // 28 rows: 4F uses rows 0–27, 3F rows 28–55, 2F rows 56–83 and 1F rows 84–107.
                for (int i = 0; i <= 76; i++)
                {
                    for (int j = 0; j <= 2; j++)
                    {
                        this.L_H_Menseki[i, j] = 0.0;
                    }
                }
                // The 4F block is in a fixed order. Rows 0–13 hold the wall, gable, roof, roof
                // floor, balcony, storage and snow figures. Rows 14–23 hold the per-use areas, and
                // rows 24–27 hold the lower halves of the wall areas. Readers of the table depend
                // on these positions.
                this.L_H_Menseki[0, 2] = Gai_4Fue_Men_1;
                this.L_H_Menseki[1, 2] = Gai_4Fue_Men_2;
                this.L_H_Menseki[2, 2] = Nai_4Fue_Men_1;
                this.L_H_Menseki[3, 2] = Nai_4Fue_Men_2;
                this.L_H_Menseki[4, 2] = Tsuma_4Fsoto_Men;
                this.L_H_Menseki[5, 2] = Tsuma_4Fuchi_Men;
                this.L_H_Menseki[6, 2] = Men_Roof_4F_1;
                this.L_H_Menseki[7, 2] = Men_Roof_4F_2;
                this.L_H_Menseki[8, 2] = Men_R_yuka_4F_1;
                this.L_H_Menseki[9, 2] = Men_R_yuka_4F_2;
                this.L_H_Menseki[10, 2] = Men_Balco_4F;
                this.L_H_Menseki[11, 2] = Men_Shuno_4F;
                this.L_H_Menseki[12, 2] = Men_YaneYuki_4F;
                this.L_H_Menseki[13, 2] = Men_BalcoYuki_4F;
                // Row 14 equals row 10, because F4R_Men_balco was copied from Men_Balco_4F above.
                this.L_H_Menseki[14, 2] = F4R_Men_balco;
                this.L_H_Menseki[15, 2] = F4R_Men_shuno;
                this.L_H_Menseki[16, 2] = F4R_Men_kyoju;
                this.L_H_Menseki[17, 2] = F4R_Men_jimu;
                this.L_H_Menseki[18, 2] = F4R_Men_kyoshitsu;
                this.L_H_Menseki[19, 2] = F4R_Men_uriba;
                this.L_H_Menseki[20, 2] = F4R_Men_shukai_kotei;
                this.L_H_Menseki[21, 2] = F4R_Men_shukai_sonota;
                this.L_H_Menseki[22, 2] = F4R_Men_gare;
                this.L_H_Menseki[23, 2] = F4R_Men_shoko;
                // Rows 24 to 27 equal rows 0 to 3 for this storey, because each lower half was set
                // to the same value as its upper half.
                this.L_H_Menseki[24, 2] = Gai_4Fshita_Men_1;
                this.L_H_Menseki[25, 2] = Gai_4Fshita_Men_2;
                this.L_H_Menseki[26, 2] = Nai_4Fshita_Men_1;
                this.L_H_Menseki[27, 2] = Nai_4Fshita_Men_2;
                // The lower storeys are copied from their current field values. Those values are
                // computed elsewhere, so they must be up to date before this call.
                this.L_H_Menseki[28, 2] = Gai_3Fue_Men_1;
                this.L_H_Menseki[29, 2] = Gai_3Fue_Men_2;
                this.L_H_Menseki[30, 2] = Nai_3Fue_Men_1;
                this.L_H_Menseki[31, 2] = Nai_3Fue_Men_2;
                this.L_H_Menseki[32, 2] = Tsuma_3Fsoto_Men;
                this.L_H_Menseki[33, 2] = Tsuma_3Fuchi_Men;
                // Each field keeps the same position within its storey's block, so a 3F figure
                // sits at its 4F row plus 28. For example, the 3F first roof area is at 6 + 28 =
                // 34.
                this.L_H_Menseki[34, 2] = Men_Roof_3F_1;
                this.L_H_Menseki[35, 2] = Men_Roof_3F_2;
                this.L_H_Menseki[36, 2] = Men_R_yuka_3F_1;
                this.L_H_Menseki[37, 2] = Men_R_yuka_3F_2;
                this.L_H_Menseki[38, 2] = Men_Balco_3F;
                this.L_H_Menseki[39, 2] = Men_Shuno_3F;
                this.L_H_Menseki[40, 2] = Men_YaneYuki_3F;
                this.L_H_Menseki[41, 2] = Men_BalcoYuki_3F;
                this.L_H_Menseki[42, 2] = F3R_Men_balco;
                this.L_H_Menseki[43, 2] = F3R_Men_shuno;
                this.L_H_Menseki[44, 2] = F3R_Men_kyoju;
                this.L_H_Menseki[45, 2] = F3R_Men_jimu;
                this.L_H_Menseki[46, 2] = F3R_Men_kyoshitsu;
                this.L_H_Menseki[47, 2] = F3R_Men_uriba;
                this.L_H_Menseki[48, 2] = F3R_Men_shukai_kotei;
                this.L_H_Menseki[49, 2] = F3R_Men_shukai_sonota;
                this.L_H_Menseki[50, 2] = F3R_Men_gare;
                this.L_H_Menseki[51, 2] = F3R_Men_shoko;
                this.L_H_Menseki[52, 2] = Gai_3Fshita_Men_1;
                this.L_H_Menseki[53, 2] = Gai_3Fshita_Men_2;
                this.L_H_Menseki[54, 2] = Nai_3Fshita_Men_1;
                this.L_H_Menseki[55, 2] = Nai_3Fshita_Men_2;
                // The 2F block follows at rows 56 to 83, again 28 past the matching 3F rows. The
                // 2F first roof area is at 62.
                this.L_H_Menseki[56, 2] = Gai_2Fue_Men_1;
                this.L_H_Menseki[57, 2] = Gai_2Fue_Men_2;
                this.L_H_Menseki[58, 2] = Nai_2Fue_Men_1;
                this.L_H_Menseki[59, 2] = Nai_2Fue_Men_2;
                this.L_H_Menseki[60, 2] = Tsuma_2Fsoto_Men;
                this.L_H_Menseki[61, 2] = Tsuma_2Fuchi_Men;
                this.L_H_Menseki[62, 2] = Men_Roof_2F_1;
                this.L_H_Menseki[63, 2] = Men_Roof_2F_2;
                this.L_H_Menseki[64, 2] = Men_R_yuka_2F_1;
                this.L_H_Menseki[65, 2] = Men_R_yuka_2F_2;
                this.L_H_Menseki[66, 2] = Men_Balco_2F;
                this.L_H_Menseki[67, 2] = Men_Shuno_2F;
                this.L_H_Menseki[68, 2] = Men_YaneYuki_2F;
                this.L_H_Menseki[69, 2] = Men_BalcoYuki_2F;
                this.L_H_Menseki[70, 2] = F2R_Men_balco;
                this.L_H_Menseki[71, 2] = F2R_Men_shuno;
                this.L_H_Menseki[72, 2] = F2R_Men_kyoju;
                this.L_H_Menseki[73, 2] = F2R_Men_jimu;
                this.L_H_Menseki[74, 2] = F2R_Men_kyoshitsu;
                this.L_H_Menseki[75, 2] = F2R_Men_uriba;
                this.L_H_Menseki[76, 2] = F2R_Men_shukai_kotei;
                this.L_H_Menseki[77, 2] = F2R_Men_shukai_sonota;
                this.L_H_Menseki[78, 2] = F2R_Men_gare;
                this.L_H_Menseki[79, 2] = F2R_Men_shoko;
                this.L_H_Menseki[80, 2] = Gai_2Fshita_Men_1;
                this.L_H_Menseki[81, 2] = Gai_2Fshita_Men_2;
                this.L_H_Menseki[82, 2] = Nai_2Fshita_Men_1;
                this.L_H_Menseki[83, 2] = Nai_2Fshita_Men_2;
                // The 1F block starts at row 84 and runs through the per-use areas to row 107. Its
                // first roof area is at 90 and its balcony use area at 98.
                this.L_H_Menseki[84, 2] = Gai_1Fue_Men_1;
                this.L_H_Menseki[85, 2] = Gai_1Fue_Men_2;
                this.L_H_Menseki[86, 2] = Nai_1Fue_Men_1;
                this.L_H_Menseki[87, 2] = Nai_1Fue_Men_2;
                this.L_H_Menseki[88, 2] = Tsuma_1Fsoto_Men;
                this.L_H_Menseki[89, 2] = Tsuma_1Fuchi_Men;
                this.L_H_Menseki[90, 2] = Men_Roof_1F_1;
                this.L_H_Menseki[91, 2] = Men_Roof_1F_2;
                this.L_H_Menseki[92, 2] = Men_R_yuka_1F_1;
                this.L_H_Menseki[93, 2] = Men_R_yuka_1F_2;
                this.L_H_Menseki[94, 2] = Men_Balco_1F;
                this.L_H_Menseki[95, 2] = Men_Shuno_1F;
                this.L_H_Menseki[96, 2] = Men_YaneYuki_1F;
                this.L_H_Menseki[97, 2] = Men_BalcoYuki_1F;
                this.L_H_Menseki[98, 2] = F1R_Men_balco;
                this.L_H_Menseki[99, 2] = F1R_Men_shuno;
                this.L_H_Menseki[100, 2] = F1R_Men_kyoju;
                this.L_H_Menseki[101, 2] = F1R_Men_jimu;
                this.L_H_Menseki[102, 2] = F1R_Men_kyoshitsu;
                this.L_H_Menseki[103, 2] = F1R_Men_uriba;
                this.L_H_Menseki[104, 2] = F1R_Men_shukai_kotei;
                this.L_H_Menseki[105, 2] = F1R_Men_shukai_sonota;
                this.L_H_Menseki[106, 2] = F1R_Men_gare;
                this.L_H_Menseki[107, 2] = F1R_Men_shoko;
            }
        }
    }
}
