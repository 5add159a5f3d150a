/*
 * Checks a new rectangle, given by its corners x1, y1, x2, y2, against every stored rectangle in
 * F1_YaneBalco_1 (first method) or F2_YaneBalco_1 (second method), and reports the result only
 * through the shared Flag.D_check. The check runs only while radioButton6 is checked. In that case
 * the flag is set to true first, and any overlap pattern that matches shows a warning box and sets
 * it to false. A caller must therefore read Flag.D_check after the call to decide whether to keep
 * the input. The two methods are identical apart from the store they read, so a change to one must
 * be copied to the other.
 */
namespace Cyvovex
{
    using System.Windows.Forms;
    public partial class Form2_Plan : Form
    {
        /// <summary>
        /// The tests read the new rectangle as spanning x1..x2 with x1 &lt; x2, and y2..y1 with y1
        /// &gt; y2. They read each stored row as spanning ichi[c,1]..ichi[c,3] in x and
        /// ichi[c,4]..ichi[c,2] in y. Inputs given in the other corner order will not match the
        /// patterns as intended.
        /// </summary>
        private void D_inputcheck_F1_YaneBalco(int x1, int y1, int x2, int y2)
           
        {
            // If radioButton6 is not checked, the method does nothing and leaves Flag.D_check at
            // whatever value an earlier call left.
            if (radioButton6.Checked)
            {
                // The flag must be reset before the loop because matches only ever clear it.
                // Without the reset, a rejection from a previous call would stick.
                Flag.D_check = true;
                // Rows are read from index 1 up to and including coun, so row 0 is never examined.
                // If coun is zero or negative, the loop is skipped and the flag stays true.
                for (int c = 1; c <= F1_YaneBalco_1.coun; c++)
                {
                    // The last four terms, shared by each guarded test, require the x and y ranges
                    // to overlap strictly: x1 < right, x2 > left, y1 > bottom and y2 < top. For
                    // example, against stored left 0, top 10, right 10, bottom 0, a new rectangle
                    // starting at x1 = 10 fails x1 < 10, so touching edges pass these tests. The
                    // first four terms of each line then pick one relative position of the two
                    // rectangles.
                    if (x1 >= F1_YaneBalco_1.ichi[c, 1] && y1 < F1_YaneBalco_1.ichi[c, 2] && x2 <= F1_YaneBalco_1.ichi[c, 3] && y2 < F1_YaneBalco_1.ichi[c, 4] && x1 < F1_YaneBalco_1.ichi[c, 3] && y1 > F1_YaneBalco_1.ichi[c, 4] && x2 > F1_YaneBalco_1.ichi[c, 1] && y2 < F1_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    // The loop has no break, so every stored row is still checked after a hit. One
                    // call can therefore pop up several warnings, one for each matching row and
                    // pattern.
                    if (x1 >= F1_YaneBalco_1.ichi[c, 1] && y1 > F1_YaneBalco_1.ichi[c, 2] && x2 <= F1_YaneBalco_1.ichi[c, 3] && y2 > F1_YaneBalco_1.ichi[c, 4] && x1 < F1_YaneBalco_1.ichi[c, 3] && y1 > F1_YaneBalco_1.ichi[c, 4] && x2 > F1_YaneBalco_1.ichi[c, 1] && y2 < F1_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 < F1_YaneBalco_1.ichi[c, 1] && y1 <= F1_YaneBalco_1.ichi[c, 2] && x2 < F1_YaneBalco_1.ichi[c, 3] && y2 >= F1_YaneBalco_1.ichi[c, 4] && x1 < F1_YaneBalco_1.ichi[c, 3] && y1 > F1_YaneBalco_1.ichi[c, 4] && x2 > F1_YaneBalco_1.ichi[c, 1] && y2 < F1_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 > F1_YaneBalco_1.ichi[c, 1] && y1 <= F1_YaneBalco_1.ichi[c, 2] && x2 > F1_YaneBalco_1.ichi[c, 3] && y2 >= F1_YaneBalco_1.ichi[c, 4] && x1 < F1_YaneBalco_1.ichi[c, 3] && y1 > F1_YaneBalco_1.ichi[c, 4] && x2 > F1_YaneBalco_1.ichi[c, 1] && y2 < F1_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    // Here all four new corners lie below or to the left of the stored ones, which
                    // catches a new rectangle overlapping the stored one's lower-left corner.
                    if (x1 < F1_YaneBalco_1.ichi[c, 1] && y1 < F1_YaneBalco_1.ichi[c, 2] && x2 < F1_YaneBalco_1.ichi[c, 3] && y2 < F1_YaneBalco_1.ichi[c, 4] && x1 < F1_YaneBalco_1.ichi[c, 3] && y1 > F1_YaneBalco_1.ichi[c, 4] && x2 > F1_YaneBalco_1.ichi[c, 1] && y2 < F1_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 < F1_YaneBalco_1.ichi[c, 1] && y1 > F1_YaneBalco_1.ichi[c, 2] && x2 < F1_YaneBalco_1.ichi[c, 3] && y2 > F1_YaneBalco_1.ichi[c, 4] && x1 < F1_YaneBalco_1.ichi[c, 3] && y1 > F1_YaneBalco_1.ichi[c, 4] && x2 > F1_YaneBalco_1.ichi[c, 1] && y2 < F1_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    // Worked example: stored 0, 10, 10, 0 (left, top, right, bottom) and new x1 =
                    // 5, y1 = 15, x2 = 15, y2 = 5. The guard holds (5 < 10, 15 > 0, 15 > 0, 5 <
                    // 10), and 5 > 0, 15 > 10, 15 > 10, 5 > 0 all hold. This is the upper-right
                    // overlap.
                    if (x1 > F1_YaneBalco_1.ichi[c, 1] && y1 > F1_YaneBalco_1.ichi[c, 2] && x2 > F1_YaneBalco_1.ichi[c, 3] && y2 > F1_YaneBalco_1.ichi[c, 4] && x1 < F1_YaneBalco_1.ichi[c, 3] && y1 > F1_YaneBalco_1.ichi[c, 4] && x2 > F1_YaneBalco_1.ichi[c, 1] && y2 < F1_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 > F1_YaneBalco_1.ichi[c, 1] && y1 < F1_YaneBalco_1.ichi[c, 2] && x2 > F1_YaneBalco_1.ichi[c, 3] && y2 < F1_YaneBalco_1.ichi[c, 4] && x1 < F1_YaneBalco_1.ichi[c, 3] && y1 > F1_YaneBalco_1.ichi[c, 4] && x2 > F1_YaneBalco_1.ichi[c, 1] && y2 < F1_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 < F1_YaneBalco_1.ichi[c, 1] && y1 < F1_YaneBalco_1.ichi[c, 2] && x2 > F1_YaneBalco_1.ichi[c, 3] && y2 < F1_YaneBalco_1.ichi[c, 4] && x1 < F1_YaneBalco_1.ichi[c, 3] && y1 > F1_YaneBalco_1.ichi[c, 4] && x2 > F1_YaneBalco_1.ichi[c, 1] && y2 < F1_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 < F1_YaneBalco_1.ichi[c, 1] && y1 > F1_YaneBalco_1.ichi[c, 2] && x2 > F1_YaneBalco_1.ichi[c, 3] && y2 > F1_YaneBalco_1.ichi[c, 4] && x1 < F1_YaneBalco_1.ichi[c, 3] && y1 > F1_YaneBalco_1.ichi[c, 4] && x2 > F1_YaneBalco_1.ichi[c, 1] && y2 < F1_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 < F1_YaneBalco_1.ichi[c, 1] && y1 > F1_YaneBalco_1.ichi[c, 2] && x2 < F1_YaneBalco_1.ichi[c, 3] && y2 < F1_YaneBalco_1.ichi[c, 4] && x1 < F1_YaneBalco_1.ichi[c, 3] && y1 > F1_YaneBalco_1.ichi[c, 4] && x2 > F1_YaneBalco_1.ichi[c, 1] && y2 < F1_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 > F1_YaneBalco_1.ichi[c, 1] && y1 > F1_YaneBalco_1.ichi[c, 2] && x2 > F1_YaneBalco_1.ichi[c, 3] && y2 < F1_YaneBalco_1.ichi[c, 4] && x1 < F1_YaneBalco_1.ichi[c, 3] && y1 > F1_YaneBalco_1.ichi[c, 4] && x2 > F1_YaneBalco_1.ichi[c, 1] && y2 < F1_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    // Here the new rectangle reaches past both stored x edges, or meets them,
                    // while its y range ends inside the stored one. It catches a band crossing the
                    // stored rectangle from side to side.
                    if (x1 <= F1_YaneBalco_1.ichi[c, 1] && y1 < F1_YaneBalco_1.ichi[c, 2] && x2 >= F1_YaneBalco_1.ichi[c, 3] && y2 >= F1_YaneBalco_1.ichi[c, 4] && x1 < F1_YaneBalco_1.ichi[c, 3] && y1 > F1_YaneBalco_1.ichi[c, 4] && x2 > F1_YaneBalco_1.ichi[c, 1] && y2 < F1_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 <= F1_YaneBalco_1.ichi[c, 1] && y1 <= F1_YaneBalco_1.ichi[c, 2] && x2 >= F1_YaneBalco_1.ichi[c, 3] && y2 > F1_YaneBalco_1.ichi[c, 4] && x1 < F1_YaneBalco_1.ichi[c, 3] && y1 > F1_YaneBalco_1.ichi[c, 4] && x2 > F1_YaneBalco_1.ichi[c, 1] && y2 < F1_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    // This line and the containment test below can both match one row when y1
                    // equals the stored top and y2 equals the stored bottom. In that case two
                    // warnings appear for the same stored rectangle.
                    if (x1 >= F1_YaneBalco_1.ichi[c, 1] && y1 >= F1_YaneBalco_1.ichi[c, 2] && x2 < F1_YaneBalco_1.ichi[c, 3] && y2 <= F1_YaneBalco_1.ichi[c, 4] && x1 < F1_YaneBalco_1.ichi[c, 3] && y1 > F1_YaneBalco_1.ichi[c, 4] && x2 > F1_YaneBalco_1.ichi[c, 1] && y2 < F1_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 > F1_YaneBalco_1.ichi[c, 1] && y1 >= F1_YaneBalco_1.ichi[c, 2] && x2 <= F1_YaneBalco_1.ichi[c, 3] && y2 <= F1_YaneBalco_1.ichi[c, 4] && x1 < F1_YaneBalco_1.ichi[c, 3] && y1 > F1_YaneBalco_1.ichi[c, 4] && x2 > F1_YaneBalco_1.ichi[c, 1] && y2 < F1_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    // This test has no strict-overlap guard, so shared edges count. It catches a
                    // new rectangle lying inside a stored one, including an exact duplicate. For
                    // example, new 0, 10, 10, 0 against stored 0, 10, 10, 0 matches here. The
                    // else-if below pairs only with this test, not with the lines above.
                    if (x1 >= F1_YaneBalco_1.ichi[c, 1] && y1 <= F1_YaneBalco_1.ichi[c, 2] && x2 <= F1_YaneBalco_1.ichi[c, 3] && y2 >= F1_YaneBalco_1.ichi[c, 4]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    // Also unguarded: it catches a new rectangle that encloses a stored one, with
                    // shared edges allowed.
                    else if (x1 <= F1_YaneBalco_1.ichi[c, 1] && y1 >= F1_YaneBalco_1.ichi[c, 2] && x2 >= F1_YaneBalco_1.ichi[c, 3] && y2 <= F1_YaneBalco_1.ichi[c, 4]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }

                }
            }
        }

        /// <summary>
        /// The same overlap test as the first-floor method, but rows come from F2_YaneBalco_1, so
        /// only rectangles stored there can block the input.
        /// </summary>
        private void D_inputcheck_F2_YaneBalco(int x1, int y1, int x2, int y2)
            
        {
            // An unchecked radioButton6 skips the whole check and leaves Flag.D_check unchanged
            // from any earlier call, including one made by the first-floor method.
            if (radioButton6.Checked)
            {
                // Flag.D_check is the same flag the first-floor method writes. Whichever method
                // ran last decides the value the caller reads.
                Flag.D_check = true;
                // Rows 1 through coun inclusive are examined; index 0 is never read.
                for (int c = 1; c <= F2_YaneBalco_1.coun; c++)
                {
                    // The trailing four terms are the same strict-overlap guard as in the
                    // first-floor method, so rectangles that only share an edge with a stored one
                    // pass every guarded line.
                    if (x1 >= F2_YaneBalco_1.ichi[c, 1] && y1 < F2_YaneBalco_1.ichi[c, 2] && x2 <= F2_YaneBalco_1.ichi[c, 3] && y2 < F2_YaneBalco_1.ichi[c, 4] && x1 < F2_YaneBalco_1.ichi[c, 3] && y1 > F2_YaneBalco_1.ichi[c, 4] && x2 > F2_YaneBalco_1.ichi[c, 1] && y2 < F2_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 >= F2_YaneBalco_1.ichi[c, 1] && y1 > F2_YaneBalco_1.ichi[c, 2] && x2 <= F2_YaneBalco_1.ichi[c, 3] && y2 > F2_YaneBalco_1.ichi[c, 4] && x1 < F2_YaneBalco_1.ichi[c, 3] && y1 > F2_YaneBalco_1.ichi[c, 4] && x2 > F2_YaneBalco_1.ichi[c, 1] && y2 < F2_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 < F2_YaneBalco_1.ichi[c, 1] && y1 <= F2_YaneBalco_1.ichi[c, 2] && x2 < F2_YaneBalco_1.ichi[c, 3] && y2 >= F2_YaneBalco_1.ichi[c, 4] && x1 < F2_YaneBalco_1.ichi[c, 3] && y1 > F2_YaneBalco_1.ichi[c, 4] && x2 > F2_YaneBalco_1.ichi[c, 1] && y2 < F2_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 > F2_YaneBalco_1.ichi[c, 1] && y1 <= F2_YaneBalco_1.ichi[c, 2] && x2 > F2_YaneBalco_1.ichi[c, 3] && y2 >= F2_YaneBalco_1.ichi[c, 4] && x1 < F2_YaneBalco_1.ichi[c, 3] && y1 > F2_YaneBalco_1.ichi[c, 4] && x2 > F2_YaneBalco_1.ichi[c, 1] && y2 < F2_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 < F2_YaneBalco_1.ichi[c, 1] && y1 < F2_YaneBalco_1.ichi[c, 2] && x2 < F2_YaneBalco_1.ichi[c, 3] && y2 < F2_YaneBalco_1.ichi[c, 4] && x1 < F2_YaneBalco_1.ichi[c, 3] && y1 > F2_YaneBalco_1.ichi[c, 4] && x2 > F2_YaneBalco_1.ichi[c, 1] && y2 < F2_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 < F2_YaneBalco_1.ichi[c, 1] && y1 > F2_YaneBalco_1.ichi[c, 2] && x2 < F2_YaneBalco_1.ichi[c, 3] && y2 > F2_YaneBalco_1.ichi[c, 4] && x1 < F2_YaneBalco_1.ichi[c, 3] && y1 > F2_YaneBalco_1.ichi[c, 4] && x2 > F2_YaneBalco_1.ichi[c, 1] && y2 < F2_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 > F2_YaneBalco_1.ichi[c, 1] && y1 > F2_YaneBalco_1.ichi[c, 2] && x2 > F2_YaneBalco_1.ichi[c, 3] && y2 > F2_YaneBalco_1.ichi[c, 4] && x1 < F2_YaneBalco_1.ichi[c, 3] && y1 > F2_YaneBalco_1.ichi[c, 4] && x2 > F2_YaneBalco_1.ichi[c, 1] && y2 < F2_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 > F2_YaneBalco_1.ichi[c, 1] && y1 < F2_YaneBalco_1.ichi[c, 2] && x2 > F2_YaneBalco_1.ichi[c, 3] && y2 < F2_YaneBalco_1.ichi[c, 4] && x1 < F2_YaneBalco_1.ichi[c, 3] && y1 > F2_YaneBalco_1.ichi[c, 4] && x2 > F2_YaneBalco_1.ichi[c, 1] && y2 < F2_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 < F2_YaneBalco_1.ichi[c, 1] && y1 < F2_YaneBalco_1.ichi[c, 2] && x2 > F2_YaneBalco_1.ichi[c, 3] && y2 < F2_YaneBalco_1.ichi[c, 4] && x1 < F2_YaneBalco_1.ichi[c, 3] && y1 > F2_YaneBalco_1.ichi[c, 4] && x2 > F2_YaneBalco_1.ichi[c, 1] && y2 < F2_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 < F2_YaneBalco_1.ichi[c, 1] && y1 > F2_YaneBalco_1.ichi[c, 2] && x2 > F2_YaneBalco_1.ichi[c, 3] && y2 > F2_YaneBalco_1.ichi[c, 4] && x1 < F2_YaneBalco_1.ichi[c, 3] && y1 > F2_YaneBalco_1.ichi[c, 4] && x2 > F2_YaneBalco_1.ichi[c, 1] && y2 < F2_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 < F2_YaneBalco_1.ichi[c, 1] && y1 > F2_YaneBalco_1.ichi[c, 2] && x2 < F2_YaneBalco_1.ichi[c, 3] && y2 < F2_YaneBalco_1.ichi[c, 4] && x1 < F2_YaneBalco_1.ichi[c, 3] && y1 > F2_YaneBalco_1.ichi[c, 4] && x2 > F2_YaneBalco_1.ichi[c, 1] && y2 < F2_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 > F2_YaneBalco_1.ichi[c, 1] && y1 > F2_YaneBalco_1.ichi[c, 2] && x2 > F2_YaneBalco_1.ichi[c, 3] && y2 < F2_YaneBalco_1.ichi[c, 4] && x1 < F2_YaneBalco_1.ichi[c, 3] && y1 > F2_YaneBalco_1.ichi[c, 4] && x2 > F2_YaneBalco_1.ichi[c, 1] && y2 < F2_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 <= F2_YaneBalco_1.ichi[c, 1] && y1 < F2_YaneBalco_1.ichi[c, 2] && x2 >= F2_YaneBalco_1.ichi[c, 3] && y2 >= F2_YaneBalco_1.ichi[c, 4] && x1 < F2_YaneBalco_1.ichi[c, 3] && y1 > F2_YaneBalco_1.ichi[c, 4] && x2 > F2_YaneBalco_1.ichi[c, 1] && y2 < F2_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 <= F2_YaneBalco_1.ichi[c, 1] && y1 <= F2_YaneBalco_1.ichi[c, 2] && x2 >= F2_YaneBalco_1.ichi[c, 3] && y2 > F2_YaneBalco_1.ichi[c, 4] && x1 < F2_YaneBalco_1.ichi[c, 3] && y1 > F2_YaneBalco_1.ichi[c, 4] && x2 > F2_YaneBalco_1.ichi[c, 1] && y2 < F2_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 >= F2_YaneBalco_1.ichi[c, 1] && y1 >= F2_YaneBalco_1.ichi[c, 2] && x2 < F2_YaneBalco_1.ichi[c, 3] && y2 <= F2_YaneBalco_1.ichi[c, 4] && x1 < F2_YaneBalco_1.ichi[c, 3] && y1 > F2_YaneBalco_1.ichi[c, 4] && x2 > F2_YaneBalco_1.ichi[c, 1] && y2 < F2_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    if (x1 > F2_YaneBalco_1.ichi[c, 1] && y1 >= F2_YaneBalco_1.ichi[c, 2] && x2 <= F2_YaneBalco_1.ichi[c, 3] && y2 <= F2_YaneBalco_1.ichi[c, 4] && x1 < F2_YaneBalco_1.ichi[c, 3] && y1 > F2_YaneBalco_1.ichi[c, 4] && x2 > F2_YaneBalco_1.ichi[c, 1] && y2 < F2_YaneBalco_1.ichi[c, 2]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    // This containment test is unguarded, so a new rectangle inside a stored one
                    // is rejected even when edges coincide. For example, new 2, 8, 8, 2 inside
                    // stored 0, 10, 10, 0 gives 2 >= 0, 8 <= 10, 8 <= 10 and 2 >= 0, so it
                    // matches.
                    if (x1 >= F2_YaneBalco_1.ichi[c, 1] && y1 <= F2_YaneBalco_1.ichi[c, 2] && x2 <= F2_YaneBalco_1.ichi[c, 3] && y2 >= F2_YaneBalco_1.ichi[c, 4]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }
                    // Enclosure case for this floor: the new rectangle surrounds a stored
                    // balcony, with shared edges allowed.
                    else if (x1 <= F2_YaneBalco_1.ichi[c, 1] && y1 >= F2_YaneBalco_1.ichi[c, 2] && x2 >= F2_YaneBalco_1.ichi[c, 3] && y2 <= F2_YaneBalco_1.ichi[c, 4]) { MessageBox.Show("入力が重複しています。\n取りやめます！"); Flag.D_check = false; }

                }
            }
        }
    }

}
