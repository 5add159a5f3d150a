/*
 * Copies a flat list of text items, f.item, into the form's model tables, numbered by position and
 * consumed in a fixed order. Yomikomu moves one cursor, k, forward through that list. Slots 1 to
 * 300 go to F1.Ippan and the next 180 to the 9-by-20 U_Kyoyo.Data grid. Then come the ichi (or c)
 * rows of each element table in turn, and last the coun value of each table in the same order.
 * Most items go through int.Parse, but F1.Ippan, U_Kyoyo.Data and the four Room tables keep the
 * text unchanged. Nothing in the data marks a section, so the order of sections and every skipped
 * slot must match the producer of f.item, which must be filled before the call.
 */
#define _FAST_LOAD


using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.InteropServices; // DllImport などの属性を使うのに必要

namespace Cyvovex
{
    /// <summary> メインフォーム </summary>
    public partial class Form_Main : Form
    {
		
        /// <summary>
        /// Takes no arguments and returns nothing: all input comes from f.item and all output goes
        /// into objects reachable from this form. There is no try/catch, so a failed int.Parse or
        /// an index past the end of f.item propagates to the caller. By then the earlier sections
        /// have already been overwritten and the later ones still hold their old values, leaving
        /// the model partly loaded. The last read is slot 81358, so f.item must have an entry at
        /// every index up to that one.
        /// </summary>
        public void Yomikomu()
        {//ファイル読み込み処理　

            // Running cursor into f.item. Inside the loops every read is preceded by k = k + 1, so
            // after a read k equals the slot just consumed. A lone k = k + 1 that is not followed
            // by a read steps over one slot without looking at it.
            int k;
            // Row index for the loops. Every loop starts at 1, so row 0 and column 0 of the target
            // arrays are never written by this method and keep whatever they held before.
            int i;

            //----【ファイル読み込み】 ここから----

            for (i = 1; i <= 300; i++)
            {
                // Slots 1 to 300 are copied one-to-one as text, without parsing, so F1.Ippan[i]
                // receives f.item[i]. This loop does not use k, and slot 0 is never read anywhere
                // in the method.
                F1.Ippan[i] = f.item[i];
            }

            // Starting at 301 rather than 300 leaves slot 301 unread: the first pass of the inner
            // loop raises k to 302 before using it. If the length of the Ippan block changes, this
            // constant has to change with it, or every later value shifts.
            k = 301;

            // The outer loop walks the 9 rows of U_Kyoyo.Data and the inner loop walks the 20
            // columns of each row, so the grid is stored row by row in 180 consecutive slots.
            for (int j = 1; j <= 9; j++)
            {
                for (i = 1; i <= 20; i++)
                {
                    // The increment comes before the read, so the first cell (j = 1, i = 1) takes
                    // slot 302, not 301.
                    k++;
                    // Stored as text. Cell [j, i] comes from slot 301 + 20 × (j − 1) + i. For
                    // example, j = 2, i = 5 reads slot 326, and the last cell, j = 9, i = 20,
                    // reads slot 481, which is where k stands when both loops finish.
                    U_Kyoyo.Data[j, i] = f.item[k];
                }
            }


            // Steps over slot 482. From here on every table is introduced the same way: one unread
            // slot, then rows × columns values read row by row. Removing or adding any of these
            // lone increments shifts every later value by one slot.
            k = k + 1;

            // F1_Hashira takes 200 rows of 3 integers from slots 483 to 1082. Row i, column c sits
            // at slot 482 + 3 × (i − 1) + c, so row 2 starts at slot 486 and row 200, column 3
            // ends at slot 1082.
            for (i = 1; i <= 200; i++)
            {
                k = k + 1;
                // int.Parse throws FormatException for text that is not a whole number,
                // OverflowException outside the Int32 range and ArgumentNullException for null,
                // and it reads digits using the current culture. An empty or blank slot therefore
                // stops the load at the first parse that meets it.
                F1_Hashira.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Hashira.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                // The three columns of a row are read back to back with no gap between rows, so
                // each row consumes exactly three consecutive slots.
                F1_Hashira.ichi[i, 3] = int.Parse(f.item[k]);

            }

            // Steps over slot 1083. F2_Hashira then reads 200 × 3 values from slots 1084 to 1683
            // in the same row-major order.
            k = k + 1;
            for (i = 1; i <= 200; i++)
            {
                // Each table's block is 1 unread slot plus rows × columns values. For the Hashira
                // tables that is 1 + 600 = 601 slots, which is the distance between the start of
                // F1_Hashira and the start of F2_Hashira.
                k = k + 1;

                F2_Hashira.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Hashira.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Hashira.ichi[i, 3] = int.Parse(f.item[k]);
            }

            // Steps over slot 1684. F3_Hashira takes slots 1685 to 2284, and row i, column c is at
            // 1684 + 3 × (i − 1) + c.
            k = k + 1;
            for (i = 1; i <= 200; i++)
            {
                k = k + 1;

                F3_Hashira.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Hashira.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Hashira.ichi[i, 3] = int.Parse(f.item[k]);
            }

            // Steps over slot 2285. F4_Hashira takes slots 2286 to 2885, and its last value, row
            // 200, column 3, ends at 2885.
            k = k + 1;
            for (i = 1; i <= 200; i++)
            {
                k = k + 1;

                F4_Hashira.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Hashira.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Hashira.ichi[i, 3] = int.Parse(f.item[k]);
            }

            // Steps over slot 2886. x1F_Kaiko has 100 rows of 7 integers, 700 slots, from 2887 to
            // 3586. Row i, column c is at 2886 + 7 × (i − 1) + c, so row 100, column 7 is 2886 +
            // 693 + 7 = 3586.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;

                // The seven columns are read in order 1 to 7, each after its own increment, so one
                // row consumes seven consecutive slots. Adding a column to these tables would mean
                // adding a read here and moving every later slot.
                x1F_Kaiko.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Kaiko.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Kaiko.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Kaiko.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Kaiko.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Kaiko.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                // Column 7 of row i is at 2886 + 7 × i, so the last value of row 1 is slot 2893
                // and row 2 starts at 2894.
                x1F_Kaiko.ichi[i, 7] = int.Parse(f.item[k]);

            }

            // Steps over slot 3587. x2F_Kaiko fills from 3588 to 4287. Each Kaiko block is 701
            // slots: one unread, then 700 values.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                // Row i, column c of x2F_Kaiko comes from slot 3587 + 7 × (i − 1) + c. For
                // example, row 10, column 1 reads 3587 + 63 + 1 = 3651.
                x2F_Kaiko.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Kaiko.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Kaiko.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Kaiko.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Kaiko.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Kaiko.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Kaiko.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 4288. x3F_Kaiko takes slots 4289 to 4988.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                x3F_Kaiko.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Kaiko.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Kaiko.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Kaiko.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Kaiko.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Kaiko.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Kaiko.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 4989. x4F_Kaiko takes slots 4990 to 5689, which ends the four
            // x-prefixed Kaiko tables.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                x4F_Kaiko.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Kaiko.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Kaiko.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Kaiko.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Kaiko.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Kaiko.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Kaiko.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 5690. y1F_Kaiko takes slots 5691 to 6390. The y-prefixed tables
            // follow the x-prefixed ones in floor order 1 to 4, and the coun values near the end
            // keep the same order.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y1F_Kaiko.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Kaiko.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Kaiko.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Kaiko.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Kaiko.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Kaiko.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Kaiko.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 6391. y2F_Kaiko takes slots 6392 to 7091.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y2F_Kaiko.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Kaiko.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Kaiko.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Kaiko.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Kaiko.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Kaiko.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Kaiko.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 7092. y3F_Kaiko takes slots 7093 to 7792.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y3F_Kaiko.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Kaiko.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Kaiko.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Kaiko.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Kaiko.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Kaiko.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Kaiko.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 7793. y4F_Kaiko takes slots 7794 to 8493, the last of the eight
            // Kaiko tables.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y4F_Kaiko.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Kaiko.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Kaiko.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Kaiko.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Kaiko.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Kaiko.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Kaiko.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 8494. x1F_Kabe has the same 100 × 7 shape as the Kaiko tables and
            // takes slots 8495 to 9194.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                // Row i, column c of x1F_Kabe is at 8494 + 7 × (i − 1) + c. Row 1 therefore spans
                // slots 8495 to 8501.
                x1F_Kabe.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Kabe.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Kabe.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Kabe.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Kabe.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Kabe.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Kabe.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 9195. x2F_Kabe takes slots 9196 to 9895.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                x2F_Kabe.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Kabe.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Kabe.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Kabe.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Kabe.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Kabe.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Kabe.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 9896. x3F_Kabe takes slots 9897 to 10596.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                x3F_Kabe.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Kabe.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Kabe.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Kabe.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Kabe.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Kabe.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Kabe.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 10597. x4F_Kabe takes slots 10598 to 11297.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                x4F_Kabe.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Kabe.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Kabe.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Kabe.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Kabe.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Kabe.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Kabe.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 11298. y1F_Kabe takes slots 11299 to 11998.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y1F_Kabe.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Kabe.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Kabe.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Kabe.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Kabe.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Kabe.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Kabe.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 11999. y2F_Kabe takes slots 12000 to 12699.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y2F_Kabe.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Kabe.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Kabe.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Kabe.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Kabe.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Kabe.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Kabe.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 12700. y3F_Kabe takes slots 12701 to 13400.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y3F_Kabe.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Kabe.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Kabe.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Kabe.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Kabe.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Kabe.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Kabe.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 13401. y4F_Kabe takes slots 13402 to 14101. The eight Kabe tables
            // together span 8 × 701 = 5608 slots.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y4F_Kabe.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Kabe.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Kabe.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Kabe.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Kabe.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Kabe.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Kabe.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 14102. The tables now shrink to 20 rows: FB_Yane_1 reads 20 × 7 =
            // 140 integers from slots 14103 to 14242, so each of these blocks is 141 slots long.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                // Row i, column c of FB_Yane_1 is at 14102 + 7 × (i − 1) + c. Row 20, column 7 is
                // 14102 + 133 + 7 = 14242.
                FB_Yane_1.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Yane_1.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Yane_1.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Yane_1.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Yane_1.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Yane_1.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Yane_1.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 14243. F1_Yane_1 takes slots 14244 to 14383.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                F1_Yane_1.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Yane_1.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Yane_1.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Yane_1.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Yane_1.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Yane_1.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Yane_1.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 14384. F2_Yane_1 takes slots 14385 to 14524.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                F2_Yane_1.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Yane_1.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Yane_1.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Yane_1.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Yane_1.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Yane_1.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Yane_1.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 14525. F3_Yane_1 takes slots 14526 to 14665.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                F3_Yane_1.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Yane_1.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Yane_1.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Yane_1.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Yane_1.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Yane_1.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Yane_1.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 14666. F4_Yane_1 takes slots 14667 to 14806. The five Yane tables
            // run FB, F1, F2, F3, F4, and their coun values later follow the same order.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                F4_Yane_1.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Yane_1.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Yane_1.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Yane_1.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Yane_1.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Yane_1.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Yane_1.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 14807. FB_YaneBalco_1 takes 140 integers from slots 14808 to 14947.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                FB_YaneBalco_1.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                FB_YaneBalco_1.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                FB_YaneBalco_1.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                FB_YaneBalco_1.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                FB_YaneBalco_1.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                FB_YaneBalco_1.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                FB_YaneBalco_1.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 14948. F1_YaneBalco_1 takes slots 14949 to 15088.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                F1_YaneBalco_1.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F1_YaneBalco_1.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F1_YaneBalco_1.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F1_YaneBalco_1.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F1_YaneBalco_1.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F1_YaneBalco_1.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F1_YaneBalco_1.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 15089. F2_YaneBalco_1 takes slots 15090 to 15229.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                F2_YaneBalco_1.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F2_YaneBalco_1.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F2_YaneBalco_1.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F2_YaneBalco_1.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F2_YaneBalco_1.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F2_YaneBalco_1.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F2_YaneBalco_1.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 15230. F3_YaneBalco_1 takes slots 15231 to 15370.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                F3_YaneBalco_1.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F3_YaneBalco_1.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F3_YaneBalco_1.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F3_YaneBalco_1.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F3_YaneBalco_1.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F3_YaneBalco_1.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F3_YaneBalco_1.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 15371. F4_YaneBalco_1 takes slots 15372 to 15511.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                F4_YaneBalco_1.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F4_YaneBalco_1.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F4_YaneBalco_1.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F4_YaneBalco_1.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F4_YaneBalco_1.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F4_YaneBalco_1.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F4_YaneBalco_1.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 15512. The Tsuma tables have 8 columns instead of 7: x1F_Tsuma reads
            // 20 × 8 = 160 integers from slots 15513 to 15672, so each Tsuma block is 161 slots.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                x1F_Tsuma.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Tsuma.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Tsuma.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Tsuma.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Tsuma.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Tsuma.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Tsuma.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                // Column 8 is what makes a Tsuma row eight slots wide. Row i, column c is at 15512
                // + 8 × (i − 1) + c, so row 20, column 8 is 15512 + 152 + 8 = 15672.
                x1F_Tsuma.ichi[i, 8] = int.Parse(f.item[k]);
            }

            // Steps over slot 15673. x2F_Tsuma takes slots 15674 to 15833.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                x2F_Tsuma.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Tsuma.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Tsuma.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Tsuma.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Tsuma.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Tsuma.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Tsuma.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Tsuma.ichi[i, 8] = int.Parse(f.item[k]);
            }

            // Steps over slot 15834. x3F_Tsuma takes slots 15835 to 15994.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                x3F_Tsuma.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Tsuma.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Tsuma.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Tsuma.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Tsuma.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Tsuma.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Tsuma.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Tsuma.ichi[i, 8] = int.Parse(f.item[k]);
            }

            // Steps over slot 15995. x4F_Tsuma takes slots 15996 to 16155.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                x4F_Tsuma.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Tsuma.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Tsuma.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Tsuma.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Tsuma.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Tsuma.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Tsuma.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Tsuma.ichi[i, 8] = int.Parse(f.item[k]);
            }

            // Steps over slot 16156. y1F_Tsuma takes slots 16157 to 16316.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                y1F_Tsuma.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Tsuma.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Tsuma.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Tsuma.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Tsuma.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Tsuma.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Tsuma.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Tsuma.ichi[i, 8] = int.Parse(f.item[k]);
            }

            // Steps over slot 16317. y2F_Tsuma takes slots 16318 to 16477.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                y2F_Tsuma.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Tsuma.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Tsuma.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Tsuma.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Tsuma.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Tsuma.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Tsuma.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Tsuma.ichi[i, 8] = int.Parse(f.item[k]);
            }

            // Steps over slot 16478. y3F_Tsuma takes slots 16479 to 16638.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                y3F_Tsuma.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Tsuma.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Tsuma.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Tsuma.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Tsuma.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Tsuma.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Tsuma.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Tsuma.ichi[i, 8] = int.Parse(f.item[k]);
            }

            // Steps over slot 16639. y4F_Tsuma takes slots 16640 to 16799.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                y4F_Tsuma.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Tsuma.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Tsuma.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Tsuma.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Tsuma.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Tsuma.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Tsuma.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Tsuma.ichi[i, 8] = int.Parse(f.item[k]);
            }

            // Steps over slot 16800. F1_Room takes 50 rows of 3 items from slots 16801 to 16950,
            // and unlike the tables around it the items are assigned as text with no int.Parse.
            // Non-numeric content here does not throw.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                // Row i, column c of F1_Room is at 16800 + 3 × (i − 1) + c. Row 50, column 3 is
                // 16800 + 147 + 3 = 16950.
                F1_Room.ichi[i, 1] = f.item[k];
                k = k + 1;
                F1_Room.ichi[i, 2] = f.item[k];
                k = k + 1;
                F1_Room.ichi[i, 3] = f.item[k];
            }

            // Steps over slot 16951. F2_Room takes slots 16952 to 17101 as text.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                F2_Room.ichi[i, 1] = f.item[k];
                k = k + 1;
                F2_Room.ichi[i, 2] = f.item[k];
                k = k + 1;
                F2_Room.ichi[i, 3] = f.item[k];
            }

            // Steps over slot 17102. F3_Room takes slots 17103 to 17252 as text.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                F3_Room.ichi[i, 1] = f.item[k];
                k = k + 1;
                F3_Room.ichi[i, 2] = f.item[k];
                k = k + 1;
                F3_Room.ichi[i, 3] = f.item[k];
            }

            // Steps over slot 17253. F4_Room takes slots 17254 to 17403 as text. Each Room block
            // is 1 + 150 = 151 slots.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                F4_Room.ichi[i, 1] = f.item[k];
                k = k + 1;
                F4_Room.ichi[i, 2] = f.item[k];
                k = k + 1;
                F4_Room.ichi[i, 3] = f.item[k];
            }

            // Steps over slot 17404. Parsing resumes: FB_Block_1 reads 20 × 7 integers from slots
            // 17405 to 17544.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                FB_Block_1.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Block_1.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Block_1.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Block_1.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Block_1.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Block_1.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Block_1.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 17545. F1_Block_1 takes slots 17546 to 17685.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                F1_Block_1.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Block_1.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Block_1.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Block_1.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Block_1.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Block_1.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Block_1.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 17686. F2_Block_1 takes slots 17687 to 17826.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                F2_Block_1.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Block_1.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Block_1.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Block_1.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Block_1.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Block_1.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Block_1.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 17827. F3_Block_1 takes slots 17828 to 17967.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                F3_Block_1.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Block_1.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Block_1.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Block_1.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Block_1.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Block_1.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Block_1.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 17968. F4_Block_1 takes slots 17969 to 18108.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                F4_Block_1.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Block_1.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Block_1.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Block_1.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Block_1.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Block_1.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Block_1.ichi[i, 7] = int.Parse(f.item[k]);

            }

            // Steps over slot 18109. The Sekisai tables are written through their field c rather
            // than ichi. FB_Sekisai.c reads 20 × 7 integers from slots 18110 to 18249.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                // Row i, column c of FB_Sekisai.c is at 18109 + 7 × (i − 1) + c, so row 1 spans
                // slots 18110 to 18116.
                FB_Sekisai.c[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Sekisai.c[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Sekisai.c[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Sekisai.c[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Sekisai.c[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Sekisai.c[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                FB_Sekisai.c[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 18250. F1_Sekisai.c takes slots 18251 to 18390.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                F1_Sekisai.c[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Sekisai.c[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Sekisai.c[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Sekisai.c[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Sekisai.c[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Sekisai.c[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F1_Sekisai.c[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 18391. F2_Sekisai.c takes slots 18392 to 18531.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                F2_Sekisai.c[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Sekisai.c[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Sekisai.c[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Sekisai.c[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Sekisai.c[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Sekisai.c[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F2_Sekisai.c[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 18532. F3_Sekisai.c takes slots 18533 to 18672.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                F3_Sekisai.c[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Sekisai.c[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Sekisai.c[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Sekisai.c[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Sekisai.c[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Sekisai.c[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F3_Sekisai.c[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 18673. F4_Sekisai.c takes slots 18674 to 18813.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                F4_Sekisai.c[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Sekisai.c[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Sekisai.c[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Sekisai.c[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Sekisai.c[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Sekisai.c[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F4_Sekisai.c[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 18814. The tables return to 100 rows × 7: x1F_Wall takes slots 18815
            // to 19514, a 701-slot block like the Kaiko and Kabe ones.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                x1F_Wall.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Wall.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Wall.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Wall.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Wall.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Wall.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Wall.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 19515. x2F_Wall takes slots 19516 to 20215.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                x2F_Wall.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Wall.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Wall.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Wall.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Wall.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Wall.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Wall.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 20216. x3F_Wall takes slots 20217 to 20916.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                x3F_Wall.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Wall.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Wall.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Wall.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Wall.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Wall.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Wall.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 20917. x4F_Wall takes slots 20918 to 21617.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                x4F_Wall.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Wall.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Wall.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Wall.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Wall.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Wall.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Wall.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 21618. y1F_Wall takes slots 21619 to 22318.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y1F_Wall.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Wall.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Wall.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Wall.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Wall.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Wall.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Wall.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 22319. y2F_Wall takes slots 22320 to 23019.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y2F_Wall.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Wall.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Wall.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Wall.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Wall.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Wall.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Wall.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 23020. y3F_Wall takes slots 23021 to 23720.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y3F_Wall.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Wall.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Wall.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Wall.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Wall.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Wall.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Wall.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 23721. y4F_Wall takes slots 23722 to 24421.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y4F_Wall.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Wall.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Wall.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Wall.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Wall.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Wall.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Wall.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 24422. x1F_Br takes 100 × 7 integers from slots 24423 to 25122.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                x1F_Br.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Br.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Br.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Br.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Br.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Br.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Br.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 25123. x2F_Br takes slots 25124 to 25823.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                x2F_Br.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Br.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Br.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Br.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Br.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Br.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Br.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 25824. x3F_Br takes slots 25825 to 26524.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                x3F_Br.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Br.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Br.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Br.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Br.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Br.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Br.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 26525. x4F_Br takes slots 26526 to 27225.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                x4F_Br.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Br.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Br.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Br.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Br.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Br.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Br.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 27226. y1F_Br takes slots 27227 to 27926.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y1F_Br.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Br.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Br.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Br.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Br.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Br.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Br.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 27927. y2F_Br takes slots 27928 to 28627.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y2F_Br.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Br.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Br.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Br.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Br.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Br.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Br.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 28628. y3F_Br takes slots 28629 to 29328.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y3F_Br.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Br.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Br.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Br.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Br.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Br.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Br.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 29329. y4F_Br takes slots 29330 to 30029.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y4F_Br.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Br.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Br.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Br.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Br.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Br.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Br.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 30030. x1F_Tsuchi takes 100 × 7 integers from slots 30031 to 30730.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                x1F_Tsuchi.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Tsuchi.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Tsuchi.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Tsuchi.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Tsuchi.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Tsuchi.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x1F_Tsuchi.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 30731. x2F_Tsuchi takes slots 30732 to 31431.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                x2F_Tsuchi.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Tsuchi.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Tsuchi.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Tsuchi.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Tsuchi.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Tsuchi.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x2F_Tsuchi.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 31432. x3F_Tsuchi takes slots 31433 to 32132.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                x3F_Tsuchi.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Tsuchi.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Tsuchi.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Tsuchi.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Tsuchi.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Tsuchi.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x3F_Tsuchi.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 32133. x4F_Tsuchi takes slots 32134 to 32833.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                x4F_Tsuchi.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Tsuchi.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Tsuchi.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Tsuchi.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Tsuchi.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Tsuchi.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                x4F_Tsuchi.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 32834. y1F_Tsuchi takes slots 32835 to 33534.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y1F_Tsuchi.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Tsuchi.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Tsuchi.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Tsuchi.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Tsuchi.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Tsuchi.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y1F_Tsuchi.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 33535. y2F_Tsuchi takes slots 33536 to 34235.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y2F_Tsuchi.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Tsuchi.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Tsuchi.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Tsuchi.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Tsuchi.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Tsuchi.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y2F_Tsuchi.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 34236. y3F_Tsuchi takes slots 34237 to 34936.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y3F_Tsuchi.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Tsuchi.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Tsuchi.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Tsuchi.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Tsuchi.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Tsuchi.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y3F_Tsuchi.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 34937. y4F_Tsuchi takes slots 34938 to 35637.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                y4F_Tsuchi.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Tsuchi.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Tsuchi.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Tsuchi.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Tsuchi.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Tsuchi.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                y4F_Tsuchi.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 35638. xBFroof_Dodai has 50 rows of 7, so its 350 values take slots
            // 35639 to 35988 and the block is 351 slots long.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                // Row i, column c of xBFroof_Dodai is at 35638 + 7 × (i − 1) + c. Row 50, column 7
                // is 35638 + 343 + 7 = 35988.
                xBFroof_Dodai.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                xBFroof_Dodai.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                xBFroof_Dodai.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                xBFroof_Dodai.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                xBFroof_Dodai.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                xBFroof_Dodai.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                xBFroof_Dodai.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 35989. yBFroof_Dodai takes slots 35990 to 36339.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                yBFroof_Dodai.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                yBFroof_Dodai.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                yBFroof_Dodai.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                yBFroof_Dodai.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                yBFroof_Dodai.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                yBFroof_Dodai.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                yBFroof_Dodai.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 36340. xBFroof_OObiki takes slots 36341 to 36690.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                xBFroof_OObiki.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                xBFroof_OObiki.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                xBFroof_OObiki.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                xBFroof_OObiki.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                xBFroof_OObiki.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                xBFroof_OObiki.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                xBFroof_OObiki.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 36691. yBFroof_OObiki takes slots 36692 to 37041.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                yBFroof_OObiki.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                yBFroof_OObiki.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                yBFroof_OObiki.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                yBFroof_OObiki.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                yBFroof_OObiki.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                yBFroof_OObiki.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                yBFroof_OObiki.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 37042. xGL_YukaBeam goes back to 100 × 7 and takes slots 37043 to
            // 37742.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                xGL_YukaBeam.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                xGL_YukaBeam.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                xGL_YukaBeam.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                xGL_YukaBeam.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                xGL_YukaBeam.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                xGL_YukaBeam.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                xGL_YukaBeam.ichi[i, 7] = int.Parse(f.item[k]);
            }


            // Steps over slot 37743. yGL_YukaBeam takes slots 37744 to 38443.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                yGL_YukaBeam.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                yGL_YukaBeam.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                yGL_YukaBeam.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                yGL_YukaBeam.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                yGL_YukaBeam.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                yGL_YukaBeam.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                yGL_YukaBeam.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 38444. GL_Pile has no x/y or floor variants: one 100 × 7 table in
            // slots 38445 to 39144.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                GL_Pile.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                GL_Pile.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                GL_Pile.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                GL_Pile.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                GL_Pile.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                GL_Pile.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                GL_Pile.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 39145. GL_ABolt takes slots 39146 to 39845.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                GL_ABolt.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                GL_ABolt.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                GL_ABolt.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                GL_ABolt.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                GL_ABolt.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                GL_ABolt.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                GL_ABolt.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 39846. xGL_Nuno has 50 rows of 7 and takes slots 39847 to 40196.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                xGL_Nuno.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                xGL_Nuno.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                xGL_Nuno.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                xGL_Nuno.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                xGL_Nuno.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                xGL_Nuno.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                xGL_Nuno.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 40197. yGL_Nuno takes slots 40198 to 40547.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                yGL_Nuno.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                yGL_Nuno.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                yGL_Nuno.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                yGL_Nuno.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                yGL_Nuno.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                yGL_Nuno.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                yGL_Nuno.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 40548. GL_Beta has 20 rows of 7 and takes slots 40549 to 40688.
            k = k + 1;
            for (i = 1; i <= 20; i++)
            {
                k = k + 1;
                GL_Beta.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                GL_Beta.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                GL_Beta.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                GL_Beta.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                GL_Beta.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                GL_Beta.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                GL_Beta.ichi[i, 7] = int.Parse(f.item[k]);
            }

            // Steps over slot 40689. The Magsa tables are 11 columns wide: Magsa_x1F reads 100 ×
            // 11 = 1100 integers from slots 40690 to 41789, so each Magsa block is 1101 slots.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                Magsa_x1F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x1F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x1F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x1F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x1F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x1F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x1F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x1F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x1F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x1F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                // Row i, column c of Magsa_x1F is at 40689 + 11 × (i − 1) + c. Row 100, column 11
                // is 40689 + 1089 + 11 = 41789.
                Magsa_x1F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 41790. Magsa_x2F takes slots 41791 to 42890.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                Magsa_x2F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x2F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x2F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x2F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x2F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x2F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x2F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x2F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x2F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x2F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x2F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 42891. Magsa_x3F takes slots 42892 to 43991.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                Magsa_x3F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x3F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x3F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x3F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x3F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x3F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x3F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x3F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x3F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x3F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x3F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 43992. Magsa_x4F takes slots 43993 to 45092.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                Magsa_x4F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x4F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x4F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x4F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x4F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x4F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x4F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x4F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x4F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x4F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_x4F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 45093. Magsa_y1F takes slots 45094 to 46193.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                Magsa_y1F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y1F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y1F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y1F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y1F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y1F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y1F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y1F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y1F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y1F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y1F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 46194. Magsa_y2F takes slots 46195 to 47294.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                Magsa_y2F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y2F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y2F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y2F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y2F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y2F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y2F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y2F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y2F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y2F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y2F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 47295. Magsa_y3F takes slots 47296 to 48395.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                Magsa_y3F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y3F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y3F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y3F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y3F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y3F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y3F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y3F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y3F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y3F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y3F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 48396. Magsa_y4F takes slots 48397 to 49496.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                Magsa_y4F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y4F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y4F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y4F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y4F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y4F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y4F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y4F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y4F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y4F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                Magsa_y4F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 49497. The Col tables are the largest: 200 rows × 11 columns = 2200
            // integers. Col_x1F takes slots 49498 to 51697, and each Col block is 2201 slots.
            k = k + 1;
            for (i = 1; i <= 200; i++)
            {
                k = k + 1;
                Col_x1F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x1F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x1F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x1F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x1F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x1F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x1F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x1F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x1F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x1F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                // Row i, column c of Col_x1F is at 49497 + 11 × (i − 1) + c. Row 200, column 11 is
                // 49497 + 2189 + 11 = 51697.
                Col_x1F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 51698. Col_x2F takes slots 51699 to 53898.
            k = k + 1;
            for (i = 1; i <= 200; i++)
            {
                k = k + 1;
                Col_x2F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x2F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x2F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x2F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x2F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x2F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x2F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x2F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x2F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x2F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x2F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 53899. Col_x3F takes slots 53900 to 56099.
            k = k + 1;
            for (i = 1; i <= 200; i++)
            {
                k = k + 1;
                Col_x3F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x3F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x3F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x3F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x3F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x3F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x3F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x3F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x3F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x3F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x3F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 56100. Col_x4F takes slots 56101 to 58300.
            k = k + 1;
            for (i = 1; i <= 200; i++)
            {
                k = k + 1;
                Col_x4F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x4F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x4F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x4F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x4F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x4F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x4F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x4F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x4F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x4F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                Col_x4F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 58301. Col_y1F takes slots 58302 to 60501.
            k = k + 1;
            for (i = 1; i <= 200; i++)
            {
                k = k + 1;
                Col_y1F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y1F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y1F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y1F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y1F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y1F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y1F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y1F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y1F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y1F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y1F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 60502. Col_y2F takes slots 60503 to 62702.
            k = k + 1;
            for (i = 1; i <= 200; i++)
            {
                k = k + 1;
                Col_y2F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y2F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y2F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y2F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y2F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y2F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y2F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y2F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y2F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y2F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y2F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 62703. Col_y3F takes slots 62704 to 64903.
            k = k + 1;
            for (i = 1; i <= 200; i++)
            {
                k = k + 1;
                Col_y3F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y3F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y3F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y3F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y3F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y3F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y3F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y3F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y3F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y3F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y3F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 64904. Col_y4F takes slots 64905 to 67104. The eight Col tables
            // together use 8 × 2201 = 17608 slots.
            k = k + 1;
            for (i = 1; i <= 200; i++)
            {
                k = k + 1;
                Col_y4F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y4F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y4F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y4F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y4F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y4F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y4F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y4F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y4F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y4F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                Col_y4F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 67105. W_Clt_x1F has 100 rows of 11 and takes slots 67106 to 68205.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                W_Clt_x1F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x1F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x1F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x1F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x1F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x1F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x1F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x1F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x1F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x1F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x1F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 68206. W_Clt_x2F takes slots 68207 to 69306.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                W_Clt_x2F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x2F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x2F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x2F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x2F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x2F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x2F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x2F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x2F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x2F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x2F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 69307. W_Clt_x3F takes slots 69308 to 70407.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                W_Clt_x3F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x3F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x3F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x3F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x3F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x3F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x3F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x3F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x3F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x3F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x3F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 70408. W_Clt_x4F takes slots 70409 to 71508.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                W_Clt_x4F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x4F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x4F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x4F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x4F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x4F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x4F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x4F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x4F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x4F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_x4F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 71509. W_Clt_y1F takes slots 71510 to 72609.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                W_Clt_y1F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y1F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y1F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y1F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y1F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y1F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y1F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y1F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y1F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y1F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y1F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 72610. W_Clt_y2F takes slots 72611 to 73710.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                W_Clt_y2F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y2F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y2F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y2F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y2F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y2F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y2F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y2F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y2F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y2F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y2F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 73711. W_Clt_y3F takes slots 73712 to 74811.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                W_Clt_y3F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y3F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y3F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y3F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y3F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y3F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y3F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y3F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y3F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y3F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y3F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 74812. W_Clt_y4F takes slots 74813 to 75912.
            k = k + 1;
            for (i = 1; i <= 100; i++)
            {
                k = k + 1;
                W_Clt_y4F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y4F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y4F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y4F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y4F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y4F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y4F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y4F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y4F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y4F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                W_Clt_y4F.ichi[i, 11] = int.Parse(f.item[k]);
            }

            // Steps over slot 75913. The F_Clt tables are 13 columns wide: F_Clt_x1F reads 50 × 13
            // = 650 integers from slots 75914 to 76563, so each block is 651 slots.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                F_Clt_x1F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x1F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x1F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x1F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x1F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x1F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x1F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x1F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x1F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x1F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x1F.ichi[i, 11] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x1F.ichi[i, 12] = int.Parse(f.item[k]);
                k = k + 1;
                // Row i, column c of F_Clt_x1F is at 75913 + 13 × (i − 1) + c. Row 50, column 13
                // is 75913 + 637 + 13 = 76563.
                F_Clt_x1F.ichi[i, 13] = int.Parse(f.item[k]);
            }

            // Steps over slot 76564. F_Clt_x2F takes slots 76565 to 77214.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                F_Clt_x2F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x2F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x2F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x2F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x2F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x2F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x2F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x2F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x2F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x2F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x2F.ichi[i, 11] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x2F.ichi[i, 12] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x2F.ichi[i, 13] = int.Parse(f.item[k]);
            }

            // Steps over slot 77215. F_Clt_x3F takes slots 77216 to 77865.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                F_Clt_x3F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x3F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x3F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x3F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x3F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x3F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x3F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x3F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x3F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x3F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x3F.ichi[i, 11] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x3F.ichi[i, 12] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x3F.ichi[i, 13] = int.Parse(f.item[k]);
            }

            // Steps over slot 77866. F_Clt_x4F takes slots 77867 to 78516.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                F_Clt_x4F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x4F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x4F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x4F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x4F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x4F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x4F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x4F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x4F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x4F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x4F.ichi[i, 11] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x4F.ichi[i, 12] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_x4F.ichi[i, 13] = int.Parse(f.item[k]);
            }

            // Steps over slot 78517. F_Clt_y1F takes slots 78518 to 79167.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                F_Clt_y1F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y1F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y1F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y1F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y1F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y1F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y1F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y1F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y1F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y1F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y1F.ichi[i, 11] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y1F.ichi[i, 12] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y1F.ichi[i, 13] = int.Parse(f.item[k]);
            }

            // Steps over slot 79168. F_Clt_y2F takes slots 79169 to 79818.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                F_Clt_y2F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y2F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y2F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y2F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y2F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y2F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y2F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y2F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y2F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y2F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y2F.ichi[i, 11] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y2F.ichi[i, 12] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y2F.ichi[i, 13] = int.Parse(f.item[k]);
            }

            // Steps over slot 79819. F_Clt_y3F takes slots 79820 to 80469.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                F_Clt_y3F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y3F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y3F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y3F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y3F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y3F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y3F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y3F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y3F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y3F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y3F.ichi[i, 11] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y3F.ichi[i, 12] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y3F.ichi[i, 13] = int.Parse(f.item[k]);
            }

            // Steps over slot 80470. F_Clt_y4F takes slots 80471 to 81120, the last table row.
            k = k + 1;
            for (i = 1; i <= 50; i++)
            {
                k = k + 1;
                F_Clt_y4F.ichi[i, 1] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y4F.ichi[i, 2] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y4F.ichi[i, 3] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y4F.ichi[i, 4] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y4F.ichi[i, 5] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y4F.ichi[i, 6] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y4F.ichi[i, 7] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y4F.ichi[i, 8] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y4F.ichi[i, 9] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y4F.ichi[i, 10] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y4F.ichi[i, 11] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y4F.ichi[i, 12] = int.Parse(f.item[k]);
                k = k + 1;
                F_Clt_y4F.ichi[i, 13] = int.Parse(f.item[k]);
            }

            // Steps over slot 81121. The coun values that follow are single integers, each with
            // exactly one unread slot before it. They use even slots from 81122 to 81358.
            k = k + 1;

            //--- 柱 ------

            k = k + 1;
            // F1_Hashira.coun comes from slot 81122. The loops above never look at any coun, so
            // every table is filled to its full row count whatever this value is. The data must
            // hold all 200 Hashira rows even when fewer are in use.
            F1_Hashira.coun = int.Parse(f.item[k]);
            // Steps over slot 81123. This trailing increment and the leading one before the next
            // read together advance k by two between counts.
            k = k + 1;

            k = k + 1;
            // F2_Hashira.coun comes from slot 81124.
            F2_Hashira.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F3_Hashira.coun comes from slot 81126.
            F3_Hashira.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F4_Hashira.coun comes from slot 81128.
            F4_Hashira.coun = int.Parse(f.item[k]);
            k = k + 1;

            //------ 開口 ------

            k = k + 1;
            // The Kaiko counts follow in the same x1F to x4F, then y1F to y4F order as their
            // tables: x1F_Kaiko.coun is slot 81130, and the eight values run to slot 81144.
            x1F_Kaiko.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x2F_Kaiko.coun comes from slot 81132.
            x2F_Kaiko.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x3F_Kaiko.coun comes from slot 81134.
            x3F_Kaiko.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x4F_Kaiko.coun comes from slot 81136.
            x4F_Kaiko.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y1F_Kaiko.coun comes from slot 81138.
            y1F_Kaiko.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y2F_Kaiko.coun comes from slot 81140.
            y2F_Kaiko.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y3F_Kaiko.coun comes from slot 81142.
            y3F_Kaiko.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y4F_Kaiko.coun comes from slot 81144.
            y4F_Kaiko.coun = int.Parse(f.item[k]);

            // Steps over slot 81145. This single increment, together with the leading one, keeps
            // the two-slot spacing after y4F_Kaiko.coun.
            k = k + 1;

            //----- 壁 ------

            k = k + 1;
            // x1F_Kabe.coun comes from slot 81146, and the eight Kabe counts run to slot 81160.
            x1F_Kabe.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x2F_Kabe.coun comes from slot 81148.
            x2F_Kabe.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x3F_Kabe.coun comes from slot 81150.
            x3F_Kabe.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x4F_Kabe.coun comes from slot 81152.
            x4F_Kabe.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y1F_Kabe.coun comes from slot 81154.
            y1F_Kabe.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y2F_Kabe.coun comes from slot 81156.
            y2F_Kabe.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y3F_Kabe.coun comes from slot 81158.
            y3F_Kabe.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y4F_Kabe.coun comes from slot 81160.
            y4F_Kabe.coun = int.Parse(f.item[k]);
            k = k + 1;

            //----- 屋根 ------

            k = k + 1;
            // FB_Yane_1.coun comes from slot 81162, and the five Yane counts run FB, F1, F2, F3,
            // F4 to slot 81170.
            FB_Yane_1.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F1_Yane_1.coun comes from slot 81164.
            F1_Yane_1.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F2_Yane_1.coun comes from slot 81166.
            F2_Yane_1.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F3_Yane_1.coun comes from slot 81168.
            F3_Yane_1.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F4_Yane_1.coun comes from slot 81170.
            F4_Yane_1.coun = int.Parse(f.item[k]);
            k = k + 1;

            //---- 屋根バルコニー ------

            k = k + 1;
            // FB_YaneBalco_1.coun comes from slot 81172, and the five YaneBalco counts run to slot
            // 81180.
            FB_YaneBalco_1.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F1_YaneBalco_1.coun comes from slot 81174.
            F1_YaneBalco_1.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F2_YaneBalco_1.coun comes from slot 81176.
            F2_YaneBalco_1.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F3_YaneBalco_1.coun comes from slot 81178.
            F3_YaneBalco_1.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F4_YaneBalco_1.coun comes from slot 81180.
            F4_YaneBalco_1.coun = int.Parse(f.item[k]);
            k = k + 1;

            //---- 妻 -----

            k = k + 1;
            // x1F_Tsuma.coun comes from slot 81182, and the eight Tsuma counts run to slot 81196.
            x1F_Tsuma.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x2F_Tsuma.coun comes from slot 81184.
            x2F_Tsuma.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x3F_Tsuma.coun comes from slot 81186.
            x3F_Tsuma.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x4F_Tsuma.coun comes from slot 81188.
            x4F_Tsuma.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y1F_Tsuma.coun comes from slot 81190.
            y1F_Tsuma.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y2F_Tsuma.coun comes from slot 81192.
            y2F_Tsuma.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y3F_Tsuma.coun comes from slot 81194.
            y3F_Tsuma.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y4F_Tsuma.coun comes from slot 81196.
            y4F_Tsuma.coun = int.Parse(f.item[k]);
            k = k + 1;

            //-------かこみ　となり-----

            k = k + 1;
            // F1_Room.coun comes from slot 81198. It goes through int.Parse even though the Room
            // rows were stored as text, so this slot must hold a whole number.
            F1_Room.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F2_Room.coun comes from slot 81200.
            F2_Room.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F3_Room.coun comes from slot 81202.
            F3_Room.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F4_Room.coun comes from slot 81204.
            F4_Room.coun = int.Parse(f.item[k]);
            k = k + 1;

            //------ブロック-----

            k = k + 1;
            // FB_Block_1.coun comes from slot 81206, and the five Block counts run to slot 81214.
            FB_Block_1.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F1_Block_1.coun comes from slot 81208.
            F1_Block_1.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F2_Block_1.coun comes from slot 81210.
            F2_Block_1.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F3_Block_1.coun comes from slot 81212.
            F3_Block_1.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F4_Block_1.coun comes from slot 81214.
            F4_Block_1.coun = int.Parse(f.item[k]);
            k = k + 1;

            //----- 石冠 -------

            k = k + 1;
            // FB_Sekisai.coun comes from slot 81216. The rows of this table went into field c, but
            // its count goes into coun like every other table's.
            FB_Sekisai.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F1_Sekisai.coun comes from slot 81218.
            F1_Sekisai.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F2_Sekisai.coun comes from slot 81220.
            F2_Sekisai.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F3_Sekisai.coun comes from slot 81222.
            F3_Sekisai.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F4_Sekisai.coun comes from slot 81224.
            F4_Sekisai.coun = int.Parse(f.item[k]);
            k = k + 1;

            //--------- 壁(ソフト) ---------

            k = k + 1;
            // x1F_Wall.coun comes from slot 81226, and the eight Wall counts run to slot 81240.
            x1F_Wall.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x2F_Wall.coun comes from slot 81228.
            x2F_Wall.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x3F_Wall.coun comes from slot 81230.
            x3F_Wall.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x4F_Wall.coun comes from slot 81232.
            x4F_Wall.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y1F_Wall.coun comes from slot 81234.
            y1F_Wall.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y2F_Wall.coun comes from slot 81236.
            y2F_Wall.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y3F_Wall.coun comes from slot 81238.
            y3F_Wall.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y4F_Wall.coun comes from slot 81240.
            y4F_Wall.coun = int.Parse(f.item[k]);
            k = k + 1;

            //-----パラペット -----

            k = k + 1;
            // x1F_Br.coun comes from slot 81242, and the eight Br counts run to slot 81256.
            x1F_Br.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x2F_Br.coun comes from slot 81244.
            x2F_Br.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x3F_Br.coun comes from slot 81246.
            x3F_Br.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x4F_Br.coun comes from slot 81248.
            x4F_Br.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y1F_Br.coun comes from slot 81250.
            y1F_Br.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y2F_Br.coun comes from slot 81252.
            y2F_Br.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y3F_Br.coun comes from slot 81254.
            y3F_Br.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y4F_Br.coun comes from slot 81256.
            y4F_Br.coun = int.Parse(f.item[k]);
            k = k + 1;

            //------ 土ろく -----

            k = k + 1;
            // x1F_Tsuchi.coun comes from slot 81258, and the eight Tsuchi counts run to slot
            // 81272.
            x1F_Tsuchi.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x2F_Tsuchi.coun comes from slot 81260.
            x2F_Tsuchi.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x3F_Tsuchi.coun comes from slot 81262.
            x3F_Tsuchi.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // x4F_Tsuchi.coun comes from slot 81264.
            x4F_Tsuchi.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y1F_Tsuchi.coun comes from slot 81266.
            y1F_Tsuchi.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y2F_Tsuchi.coun comes from slot 81268.
            y2F_Tsuchi.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y3F_Tsuchi.coun comes from slot 81270.
            y3F_Tsuchi.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // y4F_Tsuchi.coun comes from slot 81272.
            y4F_Tsuchi.coun = int.Parse(f.item[k]);
            k = k + 1;

            //------屋根小屋 -------

            k = k + 1;
            // xBFroof_Dodai.coun comes from slot 81274. The four roof counts keep the table order:
            // Dodai x, Dodai y, OObiki x, OObiki y.
            xBFroof_Dodai.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // yBFroof_Dodai.coun comes from slot 81276.
            yBFroof_Dodai.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // xBFroof_OObiki.coun comes from slot 81278.
            xBFroof_OObiki.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // yBFroof_OObiki.coun comes from slot 81280.
            yBFroof_OObiki.coun = int.Parse(f.item[k]);
            k = k + 1;

            //------ 床梁 ------

            k = k + 1;
            // xGL_YukaBeam.coun comes from slot 81282.
            xGL_YukaBeam.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // yGL_YukaBeam.coun comes from slot 81284.
            yGL_YukaBeam.coun = int.Parse(f.item[k]);
            k = k + 1;

            //------ 杭 -----

            k = k + 1;
            // GL_Pile.coun comes from slot 81286. The four GL counts in this group follow the
            // table order: Pile, ABolt, x Nuno, y Nuno.
            GL_Pile.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // GL_ABolt.coun comes from slot 81288.
            GL_ABolt.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // xGL_Nuno.coun comes from slot 81290.
            xGL_Nuno.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // yGL_Nuno.coun comes from slot 81292.
            yGL_Nuno.coun = int.Parse(f.item[k]);
            k = k + 1;

            //----- ベータ筋 ------

            k = k + 1;
            // GL_Beta.coun comes from slot 81294.
            GL_Beta.coun = int.Parse(f.item[k]);
            k = k + 1;

            //---- マグサ -------

            k = k + 1;
            // Magsa_x1F.coun comes from slot 81296, and the eight Magsa counts run to slot 81310.
            Magsa_x1F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // Magsa_x2F.coun comes from slot 81298.
            Magsa_x2F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // Magsa_x3F.coun comes from slot 81300.
            Magsa_x3F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // Magsa_x4F.coun comes from slot 81302.
            Magsa_x4F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // Magsa_y1F.coun comes from slot 81304.
            Magsa_y1F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // Magsa_y2F.coun comes from slot 81306.
            Magsa_y2F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // Magsa_y3F.coun comes from slot 81308.
            Magsa_y3F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // Magsa_y4F.coun comes from slot 81310.
            Magsa_y4F.coun = int.Parse(f.item[k]);
            k = k + 1;

            //---- 見えがかり線 ----

            k = k + 1;
            // Col_x1F.coun comes from slot 81312, and the eight Col counts run to slot 81326.
            Col_x1F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // Col_x2F.coun comes from slot 81314.
            Col_x2F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // Col_x3F.coun comes from slot 81316.
            Col_x3F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // Col_x4F.coun comes from slot 81318.
            Col_x4F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // Col_y1F.coun comes from slot 81320.
            Col_y1F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // Col_y2F.coun comes from slot 81322.
            Col_y2F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // Col_y3F.coun comes from slot 81324.
            Col_y3F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // Col_y4F.coun comes from slot 81326.
            Col_y4F.coun = int.Parse(f.item[k]);
            k = k + 1;

            //------ 開口まぐさ -------

            k = k + 1;
            // W_Clt_x1F.coun comes from slot 81328, and the eight W_Clt counts run to slot 81342.
            W_Clt_x1F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // W_Clt_x2F.coun comes from slot 81330.
            W_Clt_x2F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // W_Clt_x3F.coun comes from slot 81332.
            W_Clt_x3F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // W_Clt_x4F.coun comes from slot 81334.
            W_Clt_x4F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // W_Clt_y1F.coun comes from slot 81336.
            W_Clt_y1F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // W_Clt_y2F.coun comes from slot 81338.
            W_Clt_y2F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // W_Clt_y3F.coun comes from slot 81340.
            W_Clt_y3F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // W_Clt_y4F.coun comes from slot 81342.
            W_Clt_y4F.coun = int.Parse(f.item[k]);
            k = k + 1;

            //---- 床板 ------

            k = k + 1;
            // F_Clt_x1F.coun comes from slot 81344, and the eight F_Clt counts run to slot 81358.
            F_Clt_x1F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F_Clt_x2F.coun comes from slot 81346.
            F_Clt_x2F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F_Clt_x3F.coun comes from slot 81348.
            F_Clt_x3F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F_Clt_x4F.coun comes from slot 81350.
            F_Clt_x4F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F_Clt_y1F.coun comes from slot 81352.
            F_Clt_y1F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F_Clt_y2F.coun comes from slot 81354.
            F_Clt_y2F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F_Clt_y3F.coun comes from slot 81356.
            F_Clt_y3F.coun = int.Parse(f.item[k]);
            k = k + 1;

            k = k + 1;
            // F_Clt_y4F.coun comes from slot 81358, the last slot read. No increment follows it,
            // so k ends at 81358, and anything stored in f.item beyond that index is ignored.
            F_Clt_y4F.coun = int.Parse(f.item[k]);


        }

    }
}
