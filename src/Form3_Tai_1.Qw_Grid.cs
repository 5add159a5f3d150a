/*
 * Builds the wind load table in dataGrid9 and the per-story moment rows in W_Mo.ichi. It works
 * from the story count in Flag.Kaisuu, the single velocity pressure Sokudo_atsu.c[9], the
 * coefficients Cfr and Cfw, and the area strings in F1.Ippan[13] to [34]. Qw.c is the working
 * table: rows 1 to 4 hold the X direction and rows 6 to 9 the Y direction, and columns 2 to 7 are
 * copied cell by cell into the same grid columns. Each story's force adds up the roof and wall
 * areas of that story and every story above it, so with positive inputs the value grows toward
 * story 1. Qw.c, W_Mo.ichi and F1.Ippan are shared state that each call clears and refills, so
 * readers see the values of the last call.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
    public partial class Form3_Tai_1 : Form
    {
        /// <summary>
        /// Fills dataGrid9 with the wind load table for the number of stories in Flag.Kaisuu (1 to
        /// 4) and stores each direction's moment total in F1.Ippan[253] (X) and F1.Ippan[254] (Y).
        /// Only values 1 to 4 produce output; any other value leaves the grid columns sized and
        /// Qw.c rows 0 to 9 zeroed, but writes no rows.
        /// </summary>
        public void Qw_Grid()
        {
            // Names ending in 1 to 4 are the four input groups read from F1.Ippan, and group 4 has
            // no below-wall value. Branches with fewer stories read only the last groups, so group
            // 4 always feeds the row labelled 1, group 3 the row labelled 2, and so on upward.
            double velocityPressure = 0.0;
            double xRoofArea1 = 0.0;
            double xWallArea1 = 0.0;
            double xWallBelow1 = 0.0;
            double xRoofArea2 = 0.0;
            double xWallArea2 = 0.0;
            double xWallBelow2 = 0.0;
            double xRoofArea3 = 0.0;
            double xWallArea3 = 0.0;
            double xWallBelow3 = 0.0;
            double xRoofArea4 = 0.0;
            double xWallArea4 = 0.0;
            double yRoofArea1 = 0.0;
            double yWallArea1 = 0.0;
            double yWallBelow1 = 0.0;
            double yRoofArea2 = 0.0;
            double yWallArea2 = 0.0;
            double yWallBelow2 = 0.0;
            double yRoofArea3 = 0.0;
            double yWallArea3 = 0.0;
            double yWallBelow3 = 0.0;
            double yRoofArea4 = 0.0;
            double yWallArea4 = 0.0;
            int row;
            // checked has no effect on the double arithmetic below; a double that overflows
            // becomes infinity rather than throwing.
            checked
            {
                // Groups that a branch does not parse stay at zero here, and none of that branch's
                // formulas reads them.
                velocityPressure = 0.0;
                xRoofArea1 = 0.0;
                xWallArea1 = 0.0;
                xWallBelow1 = 0.0;
                xRoofArea2 = 0.0;
                xWallArea2 = 0.0;
                xWallBelow2 = 0.0;
                xRoofArea3 = 0.0;
                xWallArea3 = 0.0;
                xWallBelow3 = 0.0;
                xRoofArea4 = 0.0;
                xWallArea4 = 0.0;
                yRoofArea1 = 0.0;
                yWallArea1 = 0.0;
                yWallBelow1 = 0.0;
                yRoofArea2 = 0.0;
                yWallArea2 = 0.0;
                yWallBelow2 = 0.0;
                yRoofArea3 = 0.0;
                yWallArea3 = 0.0;
                yWallBelow3 = 0.0;
                yRoofArea4 = 0.0;
                yWallArea4 = 0.0;
                // Grid column 0 takes the direction letter, column 1 the story number, and columns
                // 2 to 7 mirror Qw.c columns 2 to 7 of the same index: velocity pressure, roof
                // area, Cfr, wall area, Cfw and force.
                this.dataGrid9.ColumnCount = 8;
                this.dataGrid9.Columns[0].Width = 60;
                this.dataGrid9.Columns[1].Width = 40;
                this.dataGrid9.Columns[2].Width = 80;
                this.dataGrid9.Columns[3].Width = 100;
                this.dataGrid9.Columns[4].Width = 80;
                this.dataGrid9.Columns[5].Width = 90;
                this.dataGrid9.Columns[6].Width = 70;
                this.dataGrid9.Columns[7].Width = 80;
                // Zeroes Qw.c rows 0 to 9 and columns 0 to 8 first. Every later area, coefficient and
                // force write is guarded by "> 0", so a cell whose area is zero or negative keeps
                // this zero. Keeping the clear ahead of the story branches stops values from an
                // earlier call with more stories showing up in a later call.
                int clearRow = 0;
                while (clearRow <= 9)
                {
                    int clearCol = 0;
                    while (clearCol <= 8)
                    {
                        Qw.c[clearRow, clearCol] = 0.0;
                        ++clearCol;
                    }
                    ++clearRow;
                }
                // W_Mo is cleared as well, as Qi_Grid clears E_Mo, so the moment rows of stories
                // this run does not have hold no values of an earlier run when Qi_Hozon stores them.
                clearRow = 0;
                while (clearRow <= 9)
                {
                    int clearCol = 0;
                    while (clearCol <= 5)
                    {
                        W_Mo.ichi[clearRow, clearCol] = 0.0;
                        ++clearCol;
                    }
                    ++clearRow;
                }
                // The story branches are separate if statements rather than else-if. None of them
                // assigns Flag.Kaisuu, so at most one matches, and the 4, 3 and 2 branches all
                // fall through to the return below.
                if (Flag.Kaisuu == 4)
                {
                    // In this branch the X block stores input group k in row k, so row 1 is the
                    // top story (grid label 4) and row 4 is story 1. The smaller branches store
                    // story k in row k instead, and their grid copies walk the rows in the
                    // opposite order to match. The numbers in column 1 are not copied to the grid,
                    // which writes its own labels.
                    Qw.c[0, 1] = 0.0;
                    Qw.c[1, 1] = 1.0;
                    Qw.c[2, 1] = 2.0;
                    Qw.c[3, 1] = 3.0;
                    Qw.c[4, 1] = 4.0;
                    Qw.c[5, 1] = 0.0;
                    Qw.c[6, 1] = 1.0;
                    Qw.c[7, 1] = 2.0;
                    Qw.c[8, 1] = 3.0;
                    Qw.c[9, 1] = 4.0;
                    // The loop runs to row 5 plus the story count so that it reaches the last Y
                    // row. Separator row 5 also receives the pressure but is never shown.
                    velocityPressure = Sokudo_atsu.c[9];
                    row = 1;
                    while (row <= 9)
                    {
                        Qw.c[row, 2] = velocityPressure;
                        ++row;
                    }
                    // double.Parse uses the current culture and throws on a null, empty or
                    // non-numeric string. A throw here leaves Qw.c and W_Mo.ichi cleared, the grid
                    // holding its previous rows, and F1.Ippan[253] and [254] unchanged.
                    xRoofArea1 = double.Parse(F1.Ippan[13]);
                    xWallArea1 = double.Parse(F1.Ippan[14]);
                    xWallBelow1 = double.Parse(F1.Ippan[15]);
                    xRoofArea2 = double.Parse(F1.Ippan[16]);
                    xWallArea2 = double.Parse(F1.Ippan[17]);
                    xWallBelow2 = double.Parse(F1.Ippan[18]);
                    xRoofArea3 = double.Parse(F1.Ippan[19]);
                    xWallArea3 = double.Parse(F1.Ippan[20]);
                    xWallBelow3 = double.Parse(F1.Ippan[21]);
                    xRoofArea4 = double.Parse(F1.Ippan[22]);
                    xWallArea4 = double.Parse(F1.Ippan[23]);
                    yRoofArea1 = double.Parse(F1.Ippan[24]);
                    yWallArea1 = double.Parse(F1.Ippan[25]);
                    yWallBelow1 = double.Parse(F1.Ippan[26]);
                    yRoofArea2 = double.Parse(F1.Ippan[27]);
                    yWallArea2 = double.Parse(F1.Ippan[28]);
                    yWallBelow2 = double.Parse(F1.Ippan[29]);
                    yRoofArea3 = double.Parse(F1.Ippan[30]);
                    yWallArea3 = double.Parse(F1.Ippan[31]);
                    yWallBelow3 = double.Parse(F1.Ippan[32]);
                    yRoofArea4 = double.Parse(F1.Ippan[33]);
                    yWallArea4 = double.Parse(F1.Ippan[34]);
                    // Row 1 takes group 1 (the top story) and row 4 takes group 4 (story 1); the Y
                    // rows 6 to 9 follow the same order.
                    if (xRoofArea1 > 0.0)
                        Qw.c[1, 3] = xRoofArea1;
                    if (xRoofArea2 > 0.0)
                        Qw.c[2, 3] = xRoofArea2;
                    if (xRoofArea3 > 0.0)
                        Qw.c[3, 3] = xRoofArea3;
                    if (xRoofArea4 > 0.0)
                        Qw.c[4, 3] = xRoofArea4;
                    // Row 5 separates the X rows from the Y rows and is kept at zero; the grid
                    // copy never reads it.
                    Qw.c[5, 3] = 0.0;
                    if (yRoofArea1 > 0.0)
                        Qw.c[6, 3] = yRoofArea1;
                    if (yRoofArea2 > 0.0)
                        Qw.c[7, 3] = yRoofArea2;
                    if (yRoofArea3 > 0.0)
                        Qw.c[8, 3] = yRoofArea3;
                    if (yRoofArea4 > 0.0)
                        Qw.c[9, 3] = yRoofArea4;
                    // Cfr is shown only beside a positive roof area, using the same test as column
                    // 3, so a story with no roof shows 0 for both its area and its coefficient.
                    if (xRoofArea1 > 0.0)
                        Qw.c[1, 4] = Cfr;
                    if (xRoofArea2 > 0.0)
                        Qw.c[2, 4] = Cfr;
                    if (xRoofArea3 > 0.0)
                        Qw.c[3, 4] = Cfr;
                    if (xRoofArea4 > 0.0)
                        Qw.c[4, 4] = Cfr;
                    Qw.c[5, 4] = 0.0;
                    if (yRoofArea1 > 0.0)
                        Qw.c[6, 4] = Cfr;
                    if (yRoofArea2 > 0.0)
                        Qw.c[7, 4] = Cfr;
                    if (yRoofArea3 > 0.0)
                        Qw.c[8, 4] = Cfr;
                    if (yRoofArea4 > 0.0)
                        Qw.c[9, 4] = Cfr;
                    // Column 5 adds the below-wall value of the group above to this group's own
                    // wall area; group 1 has nothing above it, so its row takes its own wall
                    // alone. For example, xWallBelow1 = 6 and xWallArea2 = 14 give 20 in row 2.
                    // The test checks only the own wall area, so a positive below value is dropped
                    // from this column when the own wall is zero.
                    if (xWallArea1 > 0.0)
                        Qw.c[1, 5] = xWallArea1;
                    if (xWallArea2 > 0.0)
                        Qw.c[2, 5] = xWallBelow1 + xWallArea2;
                    if (xWallArea3 > 0.0)
                        Qw.c[3, 5] = xWallBelow2 + xWallArea3;
                    if (xWallArea4 > 0.0)
                        Qw.c[4, 5] = xWallBelow3 + xWallArea4;
                    Qw.c[5, 5] = 0.0;
                    if (yWallArea1 > 0.0)
                        Qw.c[6, 5] = yWallArea1;
                    if (yWallArea2 > 0.0)
                        Qw.c[7, 5] = yWallBelow1 + yWallArea2;
                    if (yWallArea3 > 0.0)
                        Qw.c[8, 5] = yWallBelow2 + yWallArea3;
                    if (yWallArea4 > 0.0)
                        Qw.c[9, 5] = yWallBelow3 + yWallArea4;
                    // Cfw follows the same wall-area test as column 5, so it appears only where a
                    // wall area is shown.
                    if (xWallArea1 > 0.0)
                        Qw.c[1, 6] = Cfw;
                    if (xWallArea2 > 0.0)
                        Qw.c[2, 6] = Cfw;
                    if (xWallArea3 > 0.0)
                        Qw.c[3, 6] = Cfw;
                    if (xWallArea4 > 0.0)
                        Qw.c[4, 6] = Cfw;
                    Qw.c[5, 6] = 0.0;
                    if (yWallArea1 > 0.0)
                        Qw.c[6, 6] = Cfw;
                    if (yWallArea2 > 0.0)
                        Qw.c[7, 6] = Cfw;
                    if (yWallArea3 > 0.0)
                        Qw.c[8, 6] = Cfw;
                    if (yWallArea4 > 0.0)
                        Qw.c[9, 6] = Cfw;
                    // Column 7 is pressure times the roof areas of this row and all rows above
                    // times Cfr, plus pressure times all wall areas down to this row times Cfw.
                    // For example, pressure 800, Cfr 0.5, Cfw 1.2, roof 5 and wall 20 in row 1
                    // give 800*5*0.5 + 800*20*1.2 = 2000 + 19200 = 21200, which becomes 21.2 after
                    // the division and rounding below.
                    if (xWallArea1 > 0.0)
                        Qw.c[1, 7] = velocityPressure * xRoofArea1 * Cfr + velocityPressure * xWallArea1 * Cfw;
                    // Row 2's wall term xWallArea1 + xWallBelow1 + xWallArea2 equals row 1's
                    // column 5 plus row 2's column 5, and each later row adds one more such pair.
                    // A row's force is written only when its own wall area is positive; otherwise
                    // it stays at zero whatever the stories above carry.
                    if (xWallArea2 > 0.0)
                        Qw.c[2, 7] = velocityPressure * (xRoofArea1 + xRoofArea2) * Cfr + velocityPressure * (xWallArea1 + xWallBelow1 + xWallArea2) * Cfw;
                    if (xWallArea3 > 0.0)
                        Qw.c[3, 7] = velocityPressure * (xRoofArea1 + xRoofArea2 + xRoofArea3) * Cfr + velocityPressure * (xWallArea1 + xWallBelow1 + xWallArea2 + xWallBelow2 + xWallArea3) * Cfw;
                    if (xWallArea4 > 0.0)
                        Qw.c[4, 7] = velocityPressure * (xRoofArea1 + xRoofArea2 + xRoofArea3 + xRoofArea4) * Cfr + velocityPressure * (xWallArea1 + xWallBelow1 + xWallArea2 + xWallBelow2 + xWallArea3 + xWallBelow3 + xWallArea4) * Cfw;
                    Qw.c[5, 7] = 0.0;
                    if (yWallArea1 > 0.0)
                        Qw.c[6, 7] = velocityPressure * yRoofArea1 * Cfr + velocityPressure * yWallArea1 * Cfw;
                    if (yWallArea2 > 0.0)
                        Qw.c[7, 7] = velocityPressure * (yRoofArea1 + yRoofArea2) * Cfr + velocityPressure * (yWallArea1 + yWallBelow1 + yWallArea2) * Cfw;
                    if (yWallArea3 > 0.0)
                        Qw.c[8, 7] = velocityPressure * (yRoofArea1 + yRoofArea2 + yRoofArea3) * Cfr + velocityPressure * (yWallArea1 + yWallBelow1 + yWallArea2 + yWallBelow2 + yWallArea3) * Cfw;
                    if (yWallArea4 > 0.0)
                        Qw.c[9, 7] = velocityPressure * (yRoofArea1 + yRoofArea2 + yRoofArea3 + yRoofArea4) * Cfr + velocityPressure * (yWallArea1 + yWallBelow1 + yWallArea2 + yWallBelow2 + yWallArea3 + yWallBelow3 + yWallArea4) * Cfw;
                    // The division runs over all eight force cells whether or not they were
                    // written, and cells still at zero stay zero.
                    Qw.c[1, 7] = Qw.c[1, 7] / 1000.0;
                    Qw.c[2, 7] = Qw.c[2, 7] / 1000.0;
                    Qw.c[3, 7] = Qw.c[3, 7] / 1000.0;
                    Qw.c[4, 7] = Qw.c[4, 7] / 1000.0;
                    Qw.c[6, 7] = Qw.c[6, 7] / 1000.0;
                    Qw.c[7, 7] = Qw.c[7, 7] / 1000.0;
                    Qw.c[8, 7] = Qw.c[8, 7] / 1000.0;
                    Qw.c[9, 7] = Qw.c[9, 7] / 1000.0;
                    // Math.Floor(x * 100 + 0.5) / 100 rounds to two decimals with halves going up,
                    // not to the even digit as Math.Round does by default. For example, 3.4567
                    // gives floor(346.17) / 100 = 3.46. A negative value moves toward positive
                    // infinity: -1.238 gives floor(-123.3) / 100 = -1.24.
                    Qw.c[1, 7] = Math.Floor(Qw.c[1, 7] * 100.0 + 0.5) / 100.0;
                    Qw.c[2, 7] = Math.Floor(Qw.c[2, 7] * 100.0 + 0.5) / 100.0;
                    Qw.c[3, 7] = Math.Floor(Qw.c[3, 7] * 100.0 + 0.5) / 100.0;
                    Qw.c[4, 7] = Math.Floor(Qw.c[4, 7] * 100.0 + 0.5) / 100.0;
                    Qw.c[6, 7] = Math.Floor(Qw.c[6, 7] * 100.0 + 0.5) / 100.0;
                    Qw.c[7, 7] = Math.Floor(Qw.c[7, 7] * 100.0 + 0.5) / 100.0;
                    Qw.c[8, 7] = Math.Floor(Qw.c[8, 7] * 100.0 + 0.5) / 100.0;
                    Qw.c[9, 7] = Math.Floor(Qw.c[9, 7] * 100.0 + 0.5) / 100.0;
                    // The grid has four X rows (grid rows 0 to 3) followed by four Y rows (grid
                    // rows 4 to 7), with the top story listed first in each block.
                    this.dataGrid9.RowCount = 8;
                    // Only the first row of each block gets a letter. The other rows are set to
                    // empty strings, so a row that held X or Y in an earlier call is overwritten.
                    this.dataGrid9[0, 0].Value = "X";
                    this.dataGrid9[0, 1].Value = "";
                    this.dataGrid9[0, 2].Value = "";
                    this.dataGrid9[0, 3].Value = "";
                    this.dataGrid9[0, 4].Value = "Y";
                    this.dataGrid9[0, 5].Value = "";
                    this.dataGrid9[0, 6].Value = "";
                    this.dataGrid9[0, 7].Value = "";
                    // Story numbers go in as boxed ints, while columns 2 to 7 receive doubles from
                    // Qw.c.
                    this.dataGrid9[1, 0].Value = 4;
                    this.dataGrid9[1, 1].Value = 3;
                    this.dataGrid9[1, 2].Value = 2;
                    this.dataGrid9[1, 3].Value = 1;
                    this.dataGrid9[1, 4].Value = 4;
                    this.dataGrid9[1, 5].Value = 3;
                    this.dataGrid9[1, 6].Value = 2;
                    this.dataGrid9[1, 7].Value = 1;
                    // qwRow is incremented before use, so grid rows 0 to 3 read Qw.c rows 1 to 4
                    // in ascending order. This puts group 1 beside label 4 and group 4 beside
                    // label 1.
                    int colX = 2;
                    while (colX <= 7)
                    {
                        int qwRow = 0;
                        int gridRow = 0;
                        while (gridRow <= 3)
                        {
                            ++qwRow;
                            this.dataGrid9[colX, gridRow].Value = Qw.c[qwRow, colX];
                            ++gridRow;
                        }
                        ++colX;
                    }
                    // The Y copy does the same: grid rows 4 to 7 read Qw.c rows 6 to 9.
                    int colY = 2;
                    while (colY <= 7)
                    {
                        int qwRow = 5;
                        int gridRow = 4;
                        while (gridRow <= 7)
                        {
                            ++qwRow;
                            this.dataGrid9[colY, gridRow].Value = Qw.c[qwRow, colY];
                            ++gridRow;
                        }
                        ++colY;
                    }
                    // W_Mo.ichi rows 1 to 4 list stories 1 to 4 from the bottom up. Column 1 is
                    // the story number and column 2 the story force, taken from Qw.c in reverse
                    // row order (story 1 from row 4). Column 3 is the height divided by 1000, and
                    // column 4 is force times height.
                    W_Mo.ichi[1, 1] = 1.0;
                    W_Mo.ichi[1, 2] = Math.Floor(Qw.c[4, 7] * 100.0 + 0.5) / 100.0;
                    // Story 1's height adds Kai1F_H, Yuka1F_H and Neire_H, while higher stories
                    // use only their own Kai field. For example, 2900 + 500 + 100 gives 3.5 after
                    // the division by 1000.
                    W_Mo.ichi[1, 3] = (double)(pc.Kai1F_H + pc.Yuka1F_H + pc.Neire_H) / 1000.0;
                    // For example, a story-1 force of 21.2 and a height of 3.5 give 74.2 in column
                    // 4.
                    W_Mo.ichi[1, 4] = W_Mo.ichi[1, 2] * W_Mo.ichi[1, 3];
                    W_Mo.ichi[2, 1] = 2.0;
                    W_Mo.ichi[2, 2] = Math.Floor(Qw.c[3, 7] * 100.0 + 0.5) / 100.0;
                    W_Mo.ichi[2, 3] = (double)pc.Kai2F_H / 1000.0;
                    W_Mo.ichi[2, 4] = W_Mo.ichi[2, 2] * W_Mo.ichi[2, 3];
                    W_Mo.ichi[3, 1] = 3.0;
                    W_Mo.ichi[3, 2] = Math.Floor(Qw.c[2, 7] * 100.0 + 0.5) / 100.0;
                    W_Mo.ichi[3, 3] = (double)pc.Kai3F_H / 1000.0;
                    W_Mo.ichi[3, 4] = W_Mo.ichi[3, 2] * W_Mo.ichi[3, 3];
                    W_Mo.ichi[4, 1] = 4.0;
                    W_Mo.ichi[4, 2] = Math.Floor(Qw.c[1, 7] * 100.0 + 0.5) / 100.0;
                    W_Mo.ichi[4, 3] = (double)pc.Kai4F_H / 1000.0;
                    W_Mo.ichi[4, 4] = W_Mo.ichi[4, 2] * W_Mo.ichi[4, 3];
                    // The X total sits in column 5 of row 4; story rows write only columns 1 to 4,
                    // so it never overlaps story 4's values.
                    W_Mo.ichi[4, 5] = 0.0;
                    int storyX = 1;
                    while (storyX <= 4)
                    {
                        // The ref local points at the array element itself, so += adds into
                        // W_Mo.ichi[4, 5] in place.
                        ref double total = ref W_Mo.ichi[4, 5];
                        total += W_Mo.ichi[storyX, 4];
                        ++storyX;
                    }
                    // ToString() uses the current culture and applies no rounding. The stored
                    // string may therefore carry a culture-specific decimal separator and long
                    // binary fractions from the summed products.
                    F1.Ippan[253] = W_Mo.ichi[4, 5].ToString();
                    // The Y moments repeat the X steps in W_Mo.ichi rows 6 to 9, with the total in
                    // [9, 5]. Story 1 again takes the largest accumulated force, here from Qw.c
                    // row 9.
                    W_Mo.ichi[6, 1] = 1.0;
                    W_Mo.ichi[6, 2] = Math.Floor(Qw.c[9, 7] * 100.0 + 0.5) / 100.0;
                    W_Mo.ichi[6, 3] = (double)(pc.Kai1F_H + pc.Yuka1F_H + pc.Neire_H) / 1000.0;
                    W_Mo.ichi[6, 4] = W_Mo.ichi[6, 2] * W_Mo.ichi[6, 3];
                    W_Mo.ichi[7, 1] = 2.0;
                    W_Mo.ichi[7, 2] = Math.Floor(Qw.c[8, 7] * 100.0 + 0.5) / 100.0;
                    W_Mo.ichi[7, 3] = (double)pc.Kai2F_H / 1000.0;
                    W_Mo.ichi[7, 4] = W_Mo.ichi[7, 2] * W_Mo.ichi[7, 3];
                    W_Mo.ichi[8, 1] = 3.0;
                    W_Mo.ichi[8, 2] = Math.Floor(Qw.c[7, 7] * 100.0 + 0.5) / 100.0;
                    W_Mo.ichi[8, 3] = (double)pc.Kai3F_H / 1000.0;
                    W_Mo.ichi[8, 4] = W_Mo.ichi[8, 2] * W_Mo.ichi[8, 3];
                    W_Mo.ichi[9, 1] = 4.0;
                    W_Mo.ichi[9, 2] = Math.Floor(Qw.c[6, 7] * 100.0 + 0.5) / 100.0;
                    W_Mo.ichi[9, 3] = (double)pc.Kai4F_H / 1000.0;
                    W_Mo.ichi[9, 4] = W_Mo.ichi[9, 2] * W_Mo.ichi[9, 3];
                    W_Mo.ichi[9, 5] = 0.0;
                    int storyY = 6;
                    while (storyY <= 9)
                    {
                        ref double total = ref W_Mo.ichi[9, 5];
                        total += W_Mo.ichi[storyY, 4];
                        ++storyY;
                    }
                    F1.Ippan[254] = W_Mo.ichi[9, 5].ToString();
                }
                if (Flag.Kaisuu == 3)
                {
                    // From here on Qw.c row k holds story k: row 1 is the bottom story and takes
                    // the last input group, which reverses the four-story layout. Rows 4, 5 and 9
                    // are not copied to the grid in this branch.
                    Qw.c[1, 1] = 1.0;
                    Qw.c[2, 1] = 2.0;
                    Qw.c[3, 1] = 3.0;
                    Qw.c[6, 1] = 1.0;
                    Qw.c[7, 1] = 2.0;
                    Qw.c[8, 1] = 3.0;
                    velocityPressure = Sokudo_atsu.c[9];
                    row = 1;
                    while (row <= 8)
                    {
                        Qw.c[row, 2] = velocityPressure;
                        ++row;
                    }
                    // Only groups 2 to 4 are parsed. Group 1's strings in F1.Ippan[13] to [15] and
                    // [24] to [26] are not read, so their content cannot cause a parse error here.
                    xRoofArea2 = double.Parse(F1.Ippan[16]);
                    xWallArea2 = double.Parse(F1.Ippan[17]);
                    xWallBelow2 = double.Parse(F1.Ippan[18]);
                    xRoofArea3 = double.Parse(F1.Ippan[19]);
                    xWallArea3 = double.Parse(F1.Ippan[20]);
                    xWallBelow3 = double.Parse(F1.Ippan[21]);
                    xRoofArea4 = double.Parse(F1.Ippan[22]);
                    xWallArea4 = double.Parse(F1.Ippan[23]);
                    yRoofArea2 = double.Parse(F1.Ippan[27]);
                    yWallArea2 = double.Parse(F1.Ippan[28]);
                    yWallBelow2 = double.Parse(F1.Ippan[29]);
                    yRoofArea3 = double.Parse(F1.Ippan[30]);
                    yWallArea3 = double.Parse(F1.Ippan[31]);
                    yWallBelow3 = double.Parse(F1.Ippan[32]);
                    yRoofArea4 = double.Parse(F1.Ippan[33]);
                    yWallArea4 = double.Parse(F1.Ippan[34]);
                    // Row 1 (story 1) takes group 4 and row 3 (the top story) takes group 2; the Y
                    // rows 6 to 8 follow the same order.
                    if (xRoofArea4 > 0.0)
                        Qw.c[1, 3] = xRoofArea4;
                    if (xRoofArea3 > 0.0)
                        Qw.c[2, 3] = xRoofArea3;
                    if (xRoofArea2 > 0.0)
                        Qw.c[3, 3] = xRoofArea2;
                    if (yRoofArea4 > 0.0)
                        Qw.c[6, 3] = yRoofArea4;
                    if (yRoofArea3 > 0.0)
                        Qw.c[7, 3] = yRoofArea3;
                    if (yRoofArea2 > 0.0)
                        Qw.c[8, 3] = yRoofArea2;
                    if (xRoofArea4 > 0.0)
                        Qw.c[1, 4] = Cfr;
                    if (xRoofArea3 > 0.0)
                        Qw.c[2, 4] = Cfr;
                    if (xRoofArea2 > 0.0)
                        Qw.c[3, 4] = Cfr;
                    if (yRoofArea4 > 0.0)
                        Qw.c[6, 4] = Cfr;
                    if (yRoofArea3 > 0.0)
                        Qw.c[7, 4] = Cfr;
                    if (yRoofArea2 > 0.0)
                        Qw.c[8, 4] = Cfr;
                    // Row 1's wall column adds group 3's below value to group 4's wall. The top
                    // row, row 3, takes group 2's wall alone.
                    if (xWallArea4 > 0.0)
                        Qw.c[1, 5] = xWallBelow3 + xWallArea4;
                    if (xWallArea3 > 0.0)
                        Qw.c[2, 5] = xWallBelow2 + xWallArea3;
                    if (xWallArea2 > 0.0)
                        Qw.c[3, 5] = xWallArea2;
                    if (yWallArea4 > 0.0)
                        Qw.c[6, 5] = yWallBelow3 + yWallArea4;
                    if (yWallArea3 > 0.0)
                        Qw.c[7, 5] = yWallBelow2 + yWallArea3;
                    if (yWallArea2 > 0.0)
                        Qw.c[8, 5] = yWallArea2;
                    if (xWallArea4 > 0.0)
                        Qw.c[1, 6] = Cfw;
                    if (xWallArea3 > 0.0)
                        Qw.c[2, 6] = Cfw;
                    if (xWallArea2 > 0.0)
                        Qw.c[3, 6] = Cfw;
                    if (yWallArea4 > 0.0)
                        Qw.c[6, 6] = Cfw;
                    if (yWallArea3 > 0.0)
                        Qw.c[7, 6] = Cfw;
                    if (yWallArea2 > 0.0)
                        Qw.c[8, 6] = Cfw;
                    // Row 1 sums all three groups and row 3 only group 2, which is the four-story
                    // accumulation with the row order reversed.
                    if (xWallArea4 > 0.0)
                        Qw.c[1, 7] = velocityPressure * (xRoofArea2 + xRoofArea3 + xRoofArea4) * Cfr + velocityPressure * (xWallArea2 + xWallBelow2 + xWallArea3 + xWallBelow3 + xWallArea4) * Cfw;
                    if (xWallArea3 > 0.0)
                        Qw.c[2, 7] = velocityPressure * (xRoofArea2 + xRoofArea3) * Cfr + velocityPressure * (xWallArea2 + xWallBelow2 + xWallArea3) * Cfw;
                    if (xWallArea2 > 0.0)
                        Qw.c[3, 7] = velocityPressure * xRoofArea2 * Cfr + velocityPressure * xWallArea2 * Cfw;
                    if (yWallArea4 > 0.0)
                        Qw.c[6, 7] = velocityPressure * (yRoofArea2 + yRoofArea3 + yRoofArea4) * Cfr + velocityPressure * (yWallArea2 + yWallBelow2 + yWallArea3 + yWallBelow3 + yWallArea4) * Cfw;
                    if (yWallArea3 > 0.0)
                        Qw.c[7, 7] = velocityPressure * (yRoofArea2 + yRoofArea3) * Cfr + velocityPressure * (yWallArea2 + yWallBelow2 + yWallArea3) * Cfw;
                    if (yWallArea2 > 0.0)
                        Qw.c[8, 7] = velocityPressure * yRoofArea2 * Cfr + velocityPressure * yWallArea2 * Cfw;
                    Qw.c[1, 7] = Qw.c[1, 7] / 1000.0;
                    Qw.c[2, 7] = Qw.c[2, 7] / 1000.0;
                    Qw.c[3, 7] = Qw.c[3, 7] / 1000.0;
                    Qw.c[6, 7] = Qw.c[6, 7] / 1000.0;
                    Qw.c[7, 7] = Qw.c[7, 7] / 1000.0;
                    Qw.c[8, 7] = Qw.c[8, 7] / 1000.0;
                    Qw.c[1, 7] = Math.Floor(Qw.c[1, 7] * 100.0 + 0.5) / 100.0;
                    Qw.c[2, 7] = Math.Floor(Qw.c[2, 7] * 100.0 + 0.5) / 100.0;
                    Qw.c[3, 7] = Math.Floor(Qw.c[3, 7] * 100.0 + 0.5) / 100.0;
                    Qw.c[6, 7] = Math.Floor(Qw.c[6, 7] * 100.0 + 0.5) / 100.0;
                    Qw.c[7, 7] = Math.Floor(Qw.c[7, 7] * 100.0 + 0.5) / 100.0;
                    Qw.c[8, 7] = Math.Floor(Qw.c[8, 7] * 100.0 + 0.5) / 100.0;
                    // Three X rows (grid rows 0 to 2) are followed by three Y rows (grid rows 3 to
                    // 5).
                    this.dataGrid9.RowCount = 6;
                    this.dataGrid9[0, 0].Value = "X";
                    this.dataGrid9[0, 1].Value = "";
                    this.dataGrid9[0, 2].Value = "";
                    this.dataGrid9[0, 3].Value = "Y";
                    this.dataGrid9[0, 4].Value = "";
                    this.dataGrid9[0, 5].Value = "";
                    this.dataGrid9[1, 0].Value = 3;
                    this.dataGrid9[1, 1].Value = 2;
                    this.dataGrid9[1, 2].Value = 1;
                    this.dataGrid9[1, 3].Value = 3;
                    this.dataGrid9[1, 4].Value = 2;
                    this.dataGrid9[1, 5].Value = 1;
                    // qwRow starts one past the block and is decremented before use. Grid rows 0
                    // to 2 therefore read Qw.c rows 3, 2 and 1, listing the top story first under
                    // label 3.
                    int colX = 2;
                    while (colX <= 7)
                    {
                        int qwRow = 4;
                        int gridRow = 0;
                        while (gridRow <= 2)
                        {
                            --qwRow;
                            this.dataGrid9[colX, gridRow].Value = Qw.c[qwRow, colX];
                            ++gridRow;
                        }
                        ++colX;
                    }
                    // For Y, qwRow counts down from 9, so grid rows 3 to 5 read Qw.c rows 8, 7 and
                    // 6.
                    int colY = 2;
                    while (colY <= 7)
                    {
                        int qwRow = 9;
                        int gridRow = 3;
                        while (gridRow <= 5)
                        {
                            --qwRow;
                            this.dataGrid9[colY, gridRow].Value = Qw.c[qwRow, colY];
                            ++gridRow;
                        }
                        ++colY;
                    }
                    // Here W_Mo.ichi row k reads Qw.c row k directly, because both are indexed by
                    // story from the bottom. W_Mo.ichi row 4 keeps the cleared zeros apart from
                    // the total in its column 5.
                    W_Mo.ichi[1, 1] = 1.0;
                    W_Mo.ichi[1, 2] = Math.Floor(Qw.c[1, 7] * 100.0 + 0.5) / 100.0;
                    W_Mo.ichi[1, 3] = (double)(pc.Kai1F_H + pc.Yuka1F_H + pc.Neire_H) / 1000.0;
                    W_Mo.ichi[1, 4] = W_Mo.ichi[1, 2] * W_Mo.ichi[1, 3];
                    W_Mo.ichi[2, 1] = 2.0;
                    W_Mo.ichi[2, 2] = Math.Floor(Qw.c[2, 7] * 100.0 + 0.5) / 100.0;
                    W_Mo.ichi[2, 3] = (double)pc.Kai2F_H / 1000.0;
                    W_Mo.ichi[2, 4] = W_Mo.ichi[2, 2] * W_Mo.ichi[2, 3];
                    W_Mo.ichi[3, 1] = 3.0;
                    W_Mo.ichi[3, 2] = Math.Floor(Qw.c[3, 7] * 100.0 + 0.5) / 100.0;
                    W_Mo.ichi[3, 3] = (double)pc.Kai3F_H / 1000.0;
                    W_Mo.ichi[3, 4] = W_Mo.ichi[3, 2] * W_Mo.ichi[3, 3];
                    // The sum runs over story rows 1 to 3, the rows this branch writes.
                    W_Mo.ichi[4, 5] = 0.0;
                    int storyX = 1;
                    while (storyX <= 3)
                    {
                        ref double total = ref W_Mo.ichi[4, 5];
                        total += W_Mo.ichi[storyX, 4];
                        ++storyX;
                    }
                    F1.Ippan[253] = W_Mo.ichi[4, 5].ToString();
                    // The Y moments use rows 6 to 8, and story 1 takes Qw.c row 6, which holds the
                    // force accumulated over all three Y groups.
                    W_Mo.ichi[6, 1] = 1.0;
                    W_Mo.ichi[6, 2] = Math.Floor(Qw.c[6, 7] * 100.0 + 0.5) / 100.0;
                    W_Mo.ichi[6, 3] = (double)(pc.Kai1F_H + pc.Yuka1F_H + pc.Neire_H) / 1000.0;
                    W_Mo.ichi[6, 4] = W_Mo.ichi[6, 2] * W_Mo.ichi[6, 3];
                    W_Mo.ichi[7, 1] = 2.0;
                    W_Mo.ichi[7, 2] = Math.Floor(Qw.c[7, 7] * 100.0 + 0.5) / 100.0;
                    W_Mo.ichi[7, 3] = (double)pc.Kai2F_H / 1000.0;
                    W_Mo.ichi[7, 4] = W_Mo.ichi[7, 2] * W_Mo.ichi[7, 3];
                    W_Mo.ichi[8, 1] = 3.0;
                    W_Mo.ichi[8, 2] = Math.Floor(Qw.c[8, 7] * 100.0 + 0.5) / 100.0;
                    W_Mo.ichi[8, 3] = (double)pc.Kai3F_H / 1000.0;
                    W_Mo.ichi[8, 4] = W_Mo.ichi[8, 2] * W_Mo.ichi[8, 3];
                    W_Mo.ichi[9, 5] = 0.0;
                    int storyY = 6;
                    while (storyY <= 8)
                    {
                        ref double total = ref W_Mo.ichi[9, 5];
                        total += W_Mo.ichi[storyY, 4];
                        ++storyY;
                    }
                    F1.Ippan[254] = W_Mo.ichi[9, 5].ToString();
                }
                if (Flag.Kaisuu == 2)
                {
                    // Two stories use groups 3 and 4. Row 1 (story 1) takes group 4 plus group 3
                    // above it, and row 2 takes group 3 alone.
                    Qw.c[1, 1] = 1.0;
                    Qw.c[2, 1] = 2.0;
                    Qw.c[6, 1] = 1.0;
                    Qw.c[7, 1] = 2.0;
                    velocityPressure = Sokudo_atsu.c[9];
                    row = 1;
                    while (row <= 7)
                    {
                        Qw.c[row, 2] = velocityPressure;
                        ++row;
                    }
                    // Groups 1 and 2 are not read in this branch, so only F1.Ippan[19] to [23] and
                    // [30] to [34] must hold numbers.
                    xRoofArea3 = double.Parse(F1.Ippan[19]);
                    xWallArea3 = double.Parse(F1.Ippan[20]);
                    xWallBelow3 = double.Parse(F1.Ippan[21]);
                    xRoofArea4 = double.Parse(F1.Ippan[22]);
                    xWallArea4 = double.Parse(F1.Ippan[23]);
                    yRoofArea3 = double.Parse(F1.Ippan[30]);
                    yWallArea3 = double.Parse(F1.Ippan[31]);
                    yWallBelow3 = double.Parse(F1.Ippan[32]);
                    yRoofArea4 = double.Parse(F1.Ippan[33]);
                    yWallArea4 = double.Parse(F1.Ippan[34]);
                    if (xRoofArea4 > 0.0)
                        Qw.c[1, 3] = xRoofArea4;
                    if (xRoofArea3 > 0.0)
                        Qw.c[2, 3] = xRoofArea3;
                    if (yRoofArea4 > 0.0)
                        Qw.c[6, 3] = yRoofArea4;
                    if (yRoofArea3 > 0.0)
                        Qw.c[7, 3] = yRoofArea3;
                    if (xRoofArea4 > 0.0)
                        Qw.c[1, 4] = Cfr;
                    if (xRoofArea3 > 0.0)
                        Qw.c[2, 4] = Cfr;
                    if (yRoofArea4 > 0.0)
                        Qw.c[6, 4] = Cfr;
                    if (yRoofArea3 > 0.0)
                        Qw.c[7, 4] = Cfr;
                    // Row 1's wall area is xWallBelow3 + xWallArea4. Row 2 is the top story and
                    // takes xWallArea3 with no below value.
                    if (xWallArea4 > 0.0)
                        Qw.c[1, 5] = xWallBelow3 + xWallArea4;
                    if (xWallArea3 > 0.0)
                        Qw.c[2, 5] = xWallArea3;
                    if (yWallArea4 > 0.0)
                        Qw.c[6, 5] = yWallBelow3 + yWallArea4;
                    if (yWallArea3 > 0.0)
                        Qw.c[7, 5] = yWallArea3;
                    if (xWallArea4 > 0.0)
                        Qw.c[1, 6] = Cfw;
                    if (xWallArea3 > 0.0)
                        Qw.c[2, 6] = Cfw;
                    if (yWallArea4 > 0.0)
                        Qw.c[6, 6] = Cfw;
                    if (yWallArea3 > 0.0)
                        Qw.c[7, 6] = Cfw;
                    // For example, pressure 800, Cfr 0.5, Cfw 1.2, xRoofArea3 = 5, xRoofArea4 = 0,
                    // xWallArea3 = 20, xWallBelow3 = 6 and xWallArea4 = 14 give 800*5*0.5 +
                    // 800*40*1.2 = 2000 + 38400 = 40400. That becomes 40.4 in row 1, even though
                    // row 1's own roof cell stays 0.
                    if (xWallArea4 > 0.0)
                        Qw.c[1, 7] = velocityPressure * (xRoofArea3 + xRoofArea4) * Cfr + velocityPressure * (xWallArea3 + xWallBelow3 + xWallArea4) * Cfw;
                    if (xWallArea3 > 0.0)
                        Qw.c[2, 7] = velocityPressure * xRoofArea3 * Cfr + velocityPressure * xWallArea3 * Cfw;
                    if (yWallArea4 > 0.0)
                        Qw.c[6, 7] = velocityPressure * (yRoofArea3 + yRoofArea4) * Cfr + velocityPressure * (yWallArea3 + yWallBelow3 + yWallArea4) * Cfw;
                    if (yWallArea3 > 0.0)
                        Qw.c[7, 7] = velocityPressure * yRoofArea3 * Cfr + velocityPressure * yWallArea3 * Cfw;
                    Qw.c[1, 7] = Qw.c[1, 7] / 1000.0;
                    Qw.c[2, 7] = Qw.c[2, 7] / 1000.0;
                    Qw.c[6, 7] = Qw.c[6, 7] / 1000.0;
                    Qw.c[7, 7] = Qw.c[7, 7] / 1000.0;
                    Qw.c[1, 7] = Math.Floor(Qw.c[1, 7] * 100.0 + 0.5) / 100.0;
                    Qw.c[2, 7] = Math.Floor(Qw.c[2, 7] * 100.0 + 0.5) / 100.0;
                    Qw.c[6, 7] = Math.Floor(Qw.c[6, 7] * 100.0 + 0.5) / 100.0;
                    Qw.c[7, 7] = Math.Floor(Qw.c[7, 7] * 100.0 + 0.5) / 100.0;
                    // Two X rows (grid rows 0 and 1) are followed by two Y rows (grid rows 2 and
                    // 3).
                    this.dataGrid9.RowCount = 4;
                    this.dataGrid9[0, 0].Value = "X";
                    this.dataGrid9[0, 1].Value = "";
                    this.dataGrid9[0, 2].Value = "Y";
                    this.dataGrid9[0, 3].Value = "";
                    this.dataGrid9[1, 0].Value = 2;
                    this.dataGrid9[1, 1].Value = 1;
                    this.dataGrid9[1, 2].Value = 2;
                    this.dataGrid9[1, 3].Value = 1;
                    // Grid rows 0 and 1 read Qw.c rows 2 and 1; the Y loop below reads rows 7 and
                    // 6 into grid rows 2 and 3.
                    int colX = 2;
                    while (colX <= 7)
                    {
                        int qwRow = 3;
                        int gridRow = 0;
                        while (gridRow <= 1)
                        {
                            --qwRow;
                            this.dataGrid9[colX, gridRow].Value = Qw.c[qwRow, colX];
                            ++gridRow;
                        }
                        ++colX;
                    }
                    int colY = 2;
                    while (colY <= 7)
                    {
                        int qwRow = 8;
                        int gridRow = 2;
                        while (gridRow <= 3)
                        {
                            --qwRow;
                            this.dataGrid9[colY, gridRow].Value = Qw.c[qwRow, colY];
                            ++gridRow;
                        }
                        ++colY;
                    }
                    // Story 1 takes Qw.c row 1, the force accumulated over both groups, times the
                    // combined story-1 height.
                    W_Mo.ichi[1, 1] = 1.0;
                    W_Mo.ichi[1, 2] = Math.Floor(Qw.c[1, 7] * 100.0 + 0.5) / 100.0;
                    W_Mo.ichi[1, 3] = (double)(pc.Kai1F_H + pc.Yuka1F_H + pc.Neire_H) / 1000.0;
                    W_Mo.ichi[1, 4] = W_Mo.ichi[1, 2] * W_Mo.ichi[1, 3];
                    W_Mo.ichi[2, 1] = 2.0;
                    W_Mo.ichi[2, 2] = Math.Floor(Qw.c[2, 7] * 100.0 + 0.5) / 100.0;
                    W_Mo.ichi[2, 3] = (double)pc.Kai2F_H / 1000.0;
                    W_Mo.ichi[2, 4] = W_Mo.ichi[2, 2] * W_Mo.ichi[2, 3];
                    // The X total sums story rows 1 and 2 only; rows 3 and 4 of W_Mo.ichi keep the
                    // zeros from the clear.
                    W_Mo.ichi[4, 5] = 0.0;
                    int storyX = 1;
                    while (storyX <= 2)
                    {
                        ref double total = ref W_Mo.ichi[4, 5];
                        total += W_Mo.ichi[storyX, 4];
                        ++storyX;
                    }
                    F1.Ippan[253] = W_Mo.ichi[4, 5].ToString();
                    W_Mo.ichi[6, 1] = 1.0;
                    W_Mo.ichi[6, 2] = Math.Floor(Qw.c[6, 7] * 100.0 + 0.5) / 100.0;
                    W_Mo.ichi[6, 3] = (double)(pc.Kai1F_H + pc.Yuka1F_H + pc.Neire_H) / 1000.0;
                    W_Mo.ichi[6, 4] = W_Mo.ichi[6, 2] * W_Mo.ichi[6, 3];
                    W_Mo.ichi[7, 1] = 2.0;
                    W_Mo.ichi[7, 2] = Math.Floor(Qw.c[7, 7] * 100.0 + 0.5) / 100.0;
                    W_Mo.ichi[7, 3] = (double)pc.Kai2F_H / 1000.0;
                    W_Mo.ichi[7, 4] = W_Mo.ichi[7, 2] * W_Mo.ichi[7, 3];
                    // The Y total sums rows 6 and 7 in the same way.
                    W_Mo.ichi[9, 5] = 0.0;
                    int storyY = 6;
                    while (storyY <= 7)
                    {
                        ref double total = ref W_Mo.ichi[9, 5];
                        total += W_Mo.ichi[storyY, 4];
                        ++storyY;
                    }
                    F1.Ippan[254] = W_Mo.ichi[9, 5].ToString();
                }
                // Any value other than 1 leaves here, including the 4, 3 and 2 branches after they
                // finish. The one-story steps below are therefore not nested in an if.
                if (Flag.Kaisuu != 1)
                    return;
                // One story uses only group 4. Its wall column takes xWallArea4 alone, since no
                // group above contributes a below value, and its force uses the single-row formula
                // that larger buildings use for their top story.
                Qw.c[1, 1] = 1.0;
                Qw.c[6, 1] = 1.0;
                velocityPressure = Sokudo_atsu.c[9];
                row = 1;
                while (row <= 6)
                {
                    Qw.c[row, 2] = velocityPressure;
                    ++row;
                }
                // Only F1.Ippan[22], [23], [33] and [34] are parsed here, and the same
                // double.Parse failure rules apply.
                xRoofArea4 = double.Parse(F1.Ippan[22]);
                xWallArea4 = double.Parse(F1.Ippan[23]);
                yRoofArea4 = double.Parse(F1.Ippan[33]);
                yWallArea4 = double.Parse(F1.Ippan[34]);
                if (xRoofArea4 > 0.0)
                    Qw.c[1, 3] = xRoofArea4;
                if (yRoofArea4 > 0.0)
                    Qw.c[6, 3] = yRoofArea4;
                if (xRoofArea4 > 0.0)
                    Qw.c[1, 4] = Cfr;
                if (yRoofArea4 > 0.0)
                    Qw.c[6, 4] = Cfr;
                if (xWallArea4 > 0.0)
                    Qw.c[1, 5] = xWallArea4;
                if (yWallArea4 > 0.0)
                    Qw.c[6, 5] = yWallArea4;
                if (xWallArea4 > 0.0)
                    Qw.c[1, 6] = Cfw;
                if (yWallArea4 > 0.0)
                    Qw.c[6, 6] = Cfw;
                if (xWallArea4 > 0.0)
                    Qw.c[1, 7] = velocityPressure * xRoofArea4 * Cfr + velocityPressure * xWallArea4 * Cfw;
                if (yWallArea4 > 0.0)
                    Qw.c[6, 7] = velocityPressure * yRoofArea4 * Cfr + velocityPressure * yWallArea4 * Cfw;
                Qw.c[1, 7] = Qw.c[1, 7] / 1000.0;
                Qw.c[6, 7] = Qw.c[6, 7] / 1000.0;
                Qw.c[1, 7] = Math.Floor(Qw.c[1, 7] * 100.0 + 0.5) / 100.0;
                Qw.c[6, 7] = Math.Floor(Qw.c[6, 7] * 100.0 + 0.5) / 100.0;
                // There are two grid rows: row 0 is X from Qw.c row 1 and row 1 is Y from Qw.c row
                // 6, both labelled story 1.
                this.dataGrid9.RowCount = 2;
                this.dataGrid9[0, 0].Value = "X";
                this.dataGrid9[0, 1].Value = "Y";
                this.dataGrid9[1, 0].Value = 1;
                this.dataGrid9[1, 1].Value = 1;
                // The copy loops keep the multi-story shape with a one-pass inner loop. qwRow is
                // decremented from 2 to 1 (and from 7 to 6 for Y) before use.
                int colX1 = 2;
                while (colX1 <= 7)
                {
                    int qwRow = 2;
                    int gridRow = 0;
                    while (gridRow <= 0)
                    {
                        --qwRow;
                        this.dataGrid9[colX1, gridRow].Value = Qw.c[qwRow, colX1];
                        ++gridRow;
                    }
                    ++colX1;
                }
                int colY1 = 2;
                while (colY1 <= 7)
                {
                    int qwRow = 7;
                    int gridRow = 1;
                    while (gridRow <= 1)
                    {
                        --qwRow;
                        this.dataGrid9[colY1, gridRow].Value = Qw.c[qwRow, colY1];
                        ++gridRow;
                    }
                    ++colY1;
                }
                // W_Mo.ichi gets one X row and one Y row, each using the combined story-1 height.
                W_Mo.ichi[1, 1] = 1.0;
                W_Mo.ichi[1, 2] = Math.Floor(Qw.c[1, 7] * 100.0 + 0.5) / 100.0;
                W_Mo.ichi[1, 3] = (double)(pc.Kai1F_H + pc.Yuka1F_H + pc.Neire_H) / 1000.0;
                W_Mo.ichi[1, 4] = W_Mo.ichi[1, 2] * W_Mo.ichi[1, 3];
                W_Mo.ichi[4, 5] = 0.0;
                // Each total is a one-term sum, so F1.Ippan[253] receives W_Mo.ichi[1, 4] and
                // F1.Ippan[254] receives W_Mo.ichi[6, 4], both as current-culture strings.
                int storyX1 = 1;
                while (storyX1 <= 1)
                {
                    ref double total = ref W_Mo.ichi[4, 5];
                    total += W_Mo.ichi[storyX1, 4];
                    ++storyX1;
                }
                F1.Ippan[253] = W_Mo.ichi[4, 5].ToString();
                W_Mo.ichi[6, 1] = 1.0;
                W_Mo.ichi[6, 2] = Math.Floor(Qw.c[6, 7] * 100.0 + 0.5) / 100.0;
                W_Mo.ichi[6, 3] = (double)(pc.Kai1F_H + pc.Yuka1F_H + pc.Neire_H) / 1000.0;
                W_Mo.ichi[6, 4] = W_Mo.ichi[6, 2] * W_Mo.ichi[6, 3];
                W_Mo.ichi[9, 5] = 0.0;
                int storyY1 = 6;
                while (storyY1 <= 6)
                {
                    ref double total = ref W_Mo.ichi[9, 5];
                    total += W_Mo.ichi[storyY1, 4];
                    ++storyY1;
                }
                F1.Ippan[254] = W_Mo.ichi[9, 5].ToString();
            }
        }
    }
}
