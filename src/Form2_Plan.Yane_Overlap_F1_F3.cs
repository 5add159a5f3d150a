namespace Cyvovex
{
    public partial class Form2_Plan : System.Windows.Forms.Form
    {
        /// <summary>
        /// Overlap check of a new rectangle against each stored F1_Yane_1 rectangle. It runs only
        /// when radioButton4 is checked and Shubetsu is 6 or less; otherwise Flag.D_check is left
        /// as it was. The result is Flag.D_check. It is set true on entry, cleared by any matching
        /// block and never set back, so it ends false if at least one stored rectangle overlaps.
        /// The loop does not stop at the first hit, so a message box appears once per matching
        /// block per overlapping stored rectangle. The message says the input is being cancelled,
        /// but nothing is cancelled here; that is left to whatever reads D_check.
        /// </summary>
        void D_inputcheck_F1_Yane(int x1, int y1, int x2, int y2, int Shubetsu,int Sekisai)
        {
            if (radioButton4.Checked)
            {
                // Only this F1 version sets D_check true. The F2 and F3 versions only clear it.
                Flag.D_check = true;

                if (Shubetsu <= 6)
                {
                    // Rows run from 1 to coun inclusive, and row 0 is never read. With coun 0 the
                    // loop is skipped and D_check stays true. Columns 1 and 3 are the smaller and
                    // larger x. The tests treat column 2 as the larger y and column 4 as the
                    // smaller, and read the new x1,y1 as the corner with smaller x and larger y.
                    for (int d = 1; d <= F1_Yane_1.coun; d++)
                    {
                        // The last four terms, repeated in every block except the final two, are a
                        // strict overlap test: x1 < right, x2 > left, y1 > lower y, y2 < upper y.
                        // Because they are strict, rectangles that only share an edge or a corner
                        // are not flagged. The first four terms pick the case. Here the new
                        // rectangle lies within the stored x range and crosses its lower edge.
                        // Example: stored left 0, upper 10, right 10, lower 0, and new
                        // (2,5)-(8,-5). Then 2>=0, 5<10, 8<=10 and -5<0 all hold, and so do the
                        // overlap terms.
                        if (x1 >= F1_Yane_1.ichi[d, 1] & y1 < F1_Yane_1.ichi[d, 2]
                              & x2 <= F1_Yane_1.ichi[d, 3] & y2 < F1_Yane_1.ichi[d, 4]
                              & x1 < F1_Yane_1.ichi[d, 3] & y1 > F1_Yane_1.ichi[d, 4]
                              & x2 > F1_Yane_1.ichi[d, 1] & y2 < F1_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        // Within the x range, crossing the upper edge: y1 is above the upper y and
                        // y2 is between the two.
                        if (x1 >= F1_Yane_1.ichi[d, 1] & y1 > F1_Yane_1.ichi[d, 2]
                             & x2 <= F1_Yane_1.ichi[d, 3] & y2 > F1_Yane_1.ichi[d, 4]
                             & x1 < F1_Yane_1.ichi[d, 3] & y1 > F1_Yane_1.ichi[d, 4]
                             & x2 > F1_Yane_1.ichi[d, 1] & y2 < F1_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }


                        // Within the y range, where edges may coincide, crossing the left edge.
                        if (x1 < F1_Yane_1.ichi[d, 1] & y1 <= F1_Yane_1.ichi[d, 2]
                              & x2 < F1_Yane_1.ichi[d, 3] & y2 >= F1_Yane_1.ichi[d, 4]
                              & x1 < F1_Yane_1.ichi[d, 3] & y1 > F1_Yane_1.ichi[d, 4]
                              & x2 > F1_Yane_1.ichi[d, 1] & y2 < F1_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        // Within the y range, crossing the right edge.
                        if (x1 > F1_Yane_1.ichi[d, 1] & y1 <= F1_Yane_1.ichi[d, 2]
                             & x2 > F1_Yane_1.ichi[d, 3] & y2 >= F1_Yane_1.ichi[d, 4]
                             & x1 < F1_Yane_1.ichi[d, 3] & y1 > F1_Yane_1.ichi[d, 4]
                             & x2 > F1_Yane_1.ichi[d, 1] & y2 < F1_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        // Covers the stored corner at the left x and lower y.
                        if (x1 < F1_Yane_1.ichi[d, 1] & y1 < F1_Yane_1.ichi[d, 2]
                              & x2 < F1_Yane_1.ichi[d, 3] & y2 < F1_Yane_1.ichi[d, 4]
                              & x1 < F1_Yane_1.ichi[d, 3] & y1 > F1_Yane_1.ichi[d, 4]
                              & x2 > F1_Yane_1.ichi[d, 1] & y2 < F1_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        // Covers the stored corner at the left x and upper y.
                        if (x1 < F1_Yane_1.ichi[d, 1] & y1 > F1_Yane_1.ichi[d, 2]
                              & x2 < F1_Yane_1.ichi[d, 3] & y2 > F1_Yane_1.ichi[d, 4]
                              & x1 < F1_Yane_1.ichi[d, 3] & y1 > F1_Yane_1.ichi[d, 4]
                              & x2 > F1_Yane_1.ichi[d, 1] & y2 < F1_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        // Covers the stored corner at the right x and upper y.
                        if (x1 > F1_Yane_1.ichi[d, 1] & y1 > F1_Yane_1.ichi[d, 2]
                              & x2 > F1_Yane_1.ichi[d, 3] & y2 > F1_Yane_1.ichi[d, 4]
                              & x1 < F1_Yane_1.ichi[d, 3] & y1 > F1_Yane_1.ichi[d, 4]
                              & x2 > F1_Yane_1.ichi[d, 1] & y2 < F1_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        // Covers the stored corner at the right x and lower y.
                        if (x1 > F1_Yane_1.ichi[d, 1] & y1 < F1_Yane_1.ichi[d, 2]
                              & x2 > F1_Yane_1.ichi[d, 3] & y2 < F1_Yane_1.ichi[d, 4]
                              & x1 < F1_Yane_1.ichi[d, 3] & y1 > F1_Yane_1.ichi[d, 4]
                              & x2 > F1_Yane_1.ichi[d, 1] & y2 < F1_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        // Wider than the stored rectangle on both sides, crossing its lower edge.
                        if (x1 < F1_Yane_1.ichi[d, 1] & y1 < F1_Yane_1.ichi[d, 2]
                              & x2 > F1_Yane_1.ichi[d, 3] & y2 < F1_Yane_1.ichi[d, 4]
                              & x1 < F1_Yane_1.ichi[d, 3] & y1 > F1_Yane_1.ichi[d, 4]
                              & x2 > F1_Yane_1.ichi[d, 1] & y2 < F1_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        // Wider on both sides, crossing the upper edge.
                        if (x1 < F1_Yane_1.ichi[d, 1] & y1 > F1_Yane_1.ichi[d, 2]
                              & x2 > F1_Yane_1.ichi[d, 3] & y2 > F1_Yane_1.ichi[d, 4]
                              & x1 < F1_Yane_1.ichi[d, 3] & y1 > F1_Yane_1.ichi[d, 4]
                              & x2 > F1_Yane_1.ichi[d, 1] & y2 < F1_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        // Taller at both ends, crossing the left edge.
                        if (x1 < F1_Yane_1.ichi[d, 1] & y1 > F1_Yane_1.ichi[d, 2]
                              & x2 < F1_Yane_1.ichi[d, 3] & y2 < F1_Yane_1.ichi[d, 4]
                              & x1 < F1_Yane_1.ichi[d, 3] & y1 > F1_Yane_1.ichi[d, 4]
                              & x2 > F1_Yane_1.ichi[d, 1] & y2 < F1_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        // Taller at both ends, crossing the right edge.
                        if (x1 > F1_Yane_1.ichi[d, 1] & y1 > F1_Yane_1.ichi[d, 2]
                              & x2 > F1_Yane_1.ichi[d, 3] & y2 < F1_Yane_1.ichi[d, 4]
                              & x1 < F1_Yane_1.ichi[d, 3] & y1 > F1_Yane_1.ichi[d, 4]
                              & x2 > F1_Yane_1.ichi[d, 1] & y2 < F1_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }




                        // Full width or wider, with x edges allowed to coincide, inside the y
                        // range and possibly sharing the lower edge. These band blocks are not
                        // exclusive of the containment block below. With stored (0,10)-(10,0) and
                        // new (0,5)-(10,0), both this block and that one match, giving two
                        // messages.
                        if (x1 <= F1_Yane_1.ichi[d, 1] & y1 < F1_Yane_1.ichi[d, 2]
                              & x2 >= F1_Yane_1.ichi[d, 3] & y2 >= F1_Yane_1.ichi[d, 4]
                              & x1 < F1_Yane_1.ichi[d, 3] & y1 > F1_Yane_1.ichi[d, 4]
                              & x2 > F1_Yane_1.ichi[d, 1] & y2 < F1_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        // Full width or wider, inside the y range, possibly sharing the upper
                        // edge.
                        if (x1 <= F1_Yane_1.ichi[d, 1] & y1 <= F1_Yane_1.ichi[d, 2]
                              & x2 >= F1_Yane_1.ichi[d, 3] & y2 > F1_Yane_1.ichi[d, 4]
                              & x1 < F1_Yane_1.ichi[d, 3] & y1 > F1_Yane_1.ichi[d, 4]
                              & x2 > F1_Yane_1.ichi[d, 1] & y2 < F1_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        // Full height or taller, inside the x range, possibly sharing the left
                        // edge.
                        if (x1 >= F1_Yane_1.ichi[d, 1] & y1 >= F1_Yane_1.ichi[d, 2]
                              & x2 < F1_Yane_1.ichi[d, 3] & y2 <= F1_Yane_1.ichi[d, 4]
                              & x1 < F1_Yane_1.ichi[d, 3] & y1 > F1_Yane_1.ichi[d, 4]
                              & x2 > F1_Yane_1.ichi[d, 1] & y2 < F1_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        // Full height or taller, inside the x range, possibly sharing the right
                        // edge.
                        if (x1 > F1_Yane_1.ichi[d, 1] & y1 >= F1_Yane_1.ichi[d, 2]
                              & x2 <= F1_Yane_1.ichi[d, 3] & y2 <= F1_Yane_1.ichi[d, 4]
                              & x1 < F1_Yane_1.ichi[d, 3] & y1 > F1_Yane_1.ichi[d, 4]
                              & x2 > F1_Yane_1.ichi[d, 1] & y2 < F1_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        // Containment, with no overlap terms: the new rectangle lies inside the
                        // stored one, and its edges may coincide. An identical rectangle is caught
                        // only here.
                        if (x1 >= F1_Yane_1.ichi[d, 1] & y1 <= F1_Yane_1.ichi[d, 2]
                              & x2 <= F1_Yane_1.ichi[d, 3] & y2 >= F1_Yane_1.ichi[d, 4])

                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        // Strict enclosure, with no overlap terms: every new edge lies outside the
                        // stored rectangle. A shared edge fails this block.
                        if (x1 < F1_Yane_1.ichi[d, 1] & y1 > F1_Yane_1.ichi[d, 2]
                              & x2 > F1_Yane_1.ichi[d, 3] & y2 < F1_Yane_1.ichi[d, 4])

                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }
                    }
                }

                
            }
        }

        /// <summary>
        /// Same sixteen tests as the F1 version, against F2_Yane_1. D_check is never set true here.
        /// A false value already present on entry stays false, and with no overlap the flag is left
        /// unchanged.
        /// </summary>
        void D_inputcheck_F2_Yane(int x1, int y1, int x2, int y2, int Shubetsu, int Sekisai)
        {
            if (radioButton4.Checked)
            {

                // Shubetsu above 6 skips the check and leaves D_check untouched.
                if (Shubetsu <= 6)
                {
                    // Same 1-based rows and column meanings as F1_Yane_1.ichi. With coun 0 nothing
                    // is checked.
                    for (int d = 1; d <= F2_Yane_1.coun; d++)
                    {
                        // Strict overlap terms as in the F1 version, so shared edges are not
                        // flagged. The first four terms select the lower-edge crossing case.
                        if (x1 >= F2_Yane_1.ichi[d, 1] & y1 < F2_Yane_1.ichi[d, 2]
                              & x2 <= F2_Yane_1.ichi[d, 3] & y2 < F2_Yane_1.ichi[d, 4]
                              & x1 < F2_Yane_1.ichi[d, 3] & y1 > F2_Yane_1.ichi[d, 4]
                              & x2 > F2_Yane_1.ichi[d, 1] & y2 < F2_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 >= F2_Yane_1.ichi[d, 1] & y1 > F2_Yane_1.ichi[d, 2]
                             & x2 <= F2_Yane_1.ichi[d, 3] & y2 > F2_Yane_1.ichi[d, 4]
                             & x1 < F2_Yane_1.ichi[d, 3] & y1 > F2_Yane_1.ichi[d, 4]
                             & x2 > F2_Yane_1.ichi[d, 1] & y2 < F2_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }


                        if (x1 < F2_Yane_1.ichi[d, 1] & y1 <= F2_Yane_1.ichi[d, 2]
                              & x2 < F2_Yane_1.ichi[d, 3] & y2 >= F2_Yane_1.ichi[d, 4]
                              & x1 < F2_Yane_1.ichi[d, 3] & y1 > F2_Yane_1.ichi[d, 4]
                              & x2 > F2_Yane_1.ichi[d, 1] & y2 < F2_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 > F2_Yane_1.ichi[d, 1] & y1 <= F2_Yane_1.ichi[d, 2]
                             & x2 > F2_Yane_1.ichi[d, 3] & y2 >= F2_Yane_1.ichi[d, 4]
                             & x1 < F2_Yane_1.ichi[d, 3] & y1 > F2_Yane_1.ichi[d, 4]
                             & x2 > F2_Yane_1.ichi[d, 1] & y2 < F2_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F2_Yane_1.ichi[d, 1] & y1 < F2_Yane_1.ichi[d, 2]
                              & x2 < F2_Yane_1.ichi[d, 3] & y2 < F2_Yane_1.ichi[d, 4]
                              & x1 < F2_Yane_1.ichi[d, 3] & y1 > F2_Yane_1.ichi[d, 4]
                              & x2 > F2_Yane_1.ichi[d, 1] & y2 < F2_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F2_Yane_1.ichi[d, 1] & y1 > F2_Yane_1.ichi[d, 2]
                              & x2 < F2_Yane_1.ichi[d, 3] & y2 > F2_Yane_1.ichi[d, 4]
                              & x1 < F2_Yane_1.ichi[d, 3] & y1 > F2_Yane_1.ichi[d, 4]
                              & x2 > F2_Yane_1.ichi[d, 1] & y2 < F2_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 > F2_Yane_1.ichi[d, 1] & y1 > F2_Yane_1.ichi[d, 2]
                              & x2 > F2_Yane_1.ichi[d, 3] & y2 > F2_Yane_1.ichi[d, 4]
                              & x1 < F2_Yane_1.ichi[d, 3] & y1 > F2_Yane_1.ichi[d, 4]
                              & x2 > F2_Yane_1.ichi[d, 1] & y2 < F2_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 > F2_Yane_1.ichi[d, 1] & y1 < F2_Yane_1.ichi[d, 2]
                              & x2 > F2_Yane_1.ichi[d, 3] & y2 < F2_Yane_1.ichi[d, 4]
                              & x1 < F2_Yane_1.ichi[d, 3] & y1 > F2_Yane_1.ichi[d, 4]
                              & x2 > F2_Yane_1.ichi[d, 1] & y2 < F2_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F2_Yane_1.ichi[d, 1] & y1 < F2_Yane_1.ichi[d, 2]
                              & x2 > F2_Yane_1.ichi[d, 3] & y2 < F2_Yane_1.ichi[d, 4]
                              & x1 < F2_Yane_1.ichi[d, 3] & y1 > F2_Yane_1.ichi[d, 4]
                              & x2 > F2_Yane_1.ichi[d, 1] & y2 < F2_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F2_Yane_1.ichi[d, 1] & y1 > F2_Yane_1.ichi[d, 2]
                              & x2 > F2_Yane_1.ichi[d, 3] & y2 > F2_Yane_1.ichi[d, 4]
                              & x1 < F2_Yane_1.ichi[d, 3] & y1 > F2_Yane_1.ichi[d, 4]
                              & x2 > F2_Yane_1.ichi[d, 1] & y2 < F2_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F2_Yane_1.ichi[d, 1] & y1 > F2_Yane_1.ichi[d, 2]
                              & x2 < F2_Yane_1.ichi[d, 3] & y2 < F2_Yane_1.ichi[d, 4]
                              & x1 < F2_Yane_1.ichi[d, 3] & y1 > F2_Yane_1.ichi[d, 4]
                              & x2 > F2_Yane_1.ichi[d, 1] & y2 < F2_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 > F2_Yane_1.ichi[d, 1] & y1 > F2_Yane_1.ichi[d, 2]
                              & x2 > F2_Yane_1.ichi[d, 3] & y2 < F2_Yane_1.ichi[d, 4]
                              & x1 < F2_Yane_1.ichi[d, 3] & y1 > F2_Yane_1.ichi[d, 4]
                              & x2 > F2_Yane_1.ichi[d, 1] & y2 < F2_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }




                        if (x1 <= F2_Yane_1.ichi[d, 1] & y1 < F2_Yane_1.ichi[d, 2]
                              & x2 >= F2_Yane_1.ichi[d, 3] & y2 >= F2_Yane_1.ichi[d, 4]
                              & x1 < F2_Yane_1.ichi[d, 3] & y1 > F2_Yane_1.ichi[d, 4]
                              & x2 > F2_Yane_1.ichi[d, 1] & y2 < F2_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 <= F2_Yane_1.ichi[d, 1] & y1 <= F2_Yane_1.ichi[d, 2]
                              & x2 >= F2_Yane_1.ichi[d, 3] & y2 > F2_Yane_1.ichi[d, 4]
                              & x1 < F2_Yane_1.ichi[d, 3] & y1 > F2_Yane_1.ichi[d, 4]
                              & x2 > F2_Yane_1.ichi[d, 1] & y2 < F2_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 >= F2_Yane_1.ichi[d, 1] & y1 >= F2_Yane_1.ichi[d, 2]
                              & x2 < F2_Yane_1.ichi[d, 3] & y2 <= F2_Yane_1.ichi[d, 4]
                              & x1 < F2_Yane_1.ichi[d, 3] & y1 > F2_Yane_1.ichi[d, 4]
                              & x2 > F2_Yane_1.ichi[d, 1] & y2 < F2_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 > F2_Yane_1.ichi[d, 1] & y1 >= F2_Yane_1.ichi[d, 2]
                              & x2 <= F2_Yane_1.ichi[d, 3] & y2 <= F2_Yane_1.ichi[d, 4]
                              & x1 < F2_Yane_1.ichi[d, 3] & y1 > F2_Yane_1.ichi[d, 4]
                              & x2 > F2_Yane_1.ichi[d, 1] & y2 < F2_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        // Containment with no overlap terms, as in the F1 version. An identical
                        // rectangle is caught here.
                        if (x1 >= F2_Yane_1.ichi[d, 1] & y1 <= F2_Yane_1.ichi[d, 2]
                              & x2 <= F2_Yane_1.ichi[d, 3] & y2 >= F2_Yane_1.ichi[d, 4])

                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F2_Yane_1.ichi[d, 1] & y1 > F2_Yane_1.ichi[d, 2]
                              & x2 > F2_Yane_1.ichi[d, 3] & y2 < F2_Yane_1.ichi[d, 4])

                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }
                    }
                }


            }
        }

        /// <summary>
        /// Same sixteen tests as the F1 version, against F3_Yane_1. As in the F2 version, D_check
        /// is only ever cleared here, never set true.
        /// </summary>
        void D_inputcheck_F3_Yane(int x1, int y1, int x2, int y2, int Shubetsu, int Sekisai)
        {
            if (radioButton4.Checked)
            {


                if (Shubetsu <= 6)
                {
                    // Same 1-based rows and column meanings as F1_Yane_1.ichi. Every overlapping
                    // row adds its own message boxes.
                    for (int d = 1; d <= F3_Yane_1.coun; d++)
                    {
                        if (x1 >= F3_Yane_1.ichi[d, 1] & y1 < F3_Yane_1.ichi[d, 2]
                              & x2 <= F3_Yane_1.ichi[d, 3] & y2 < F3_Yane_1.ichi[d, 4]
                              & x1 < F3_Yane_1.ichi[d, 3] & y1 > F3_Yane_1.ichi[d, 4]
                              & x2 > F3_Yane_1.ichi[d, 1] & y2 < F3_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 >= F3_Yane_1.ichi[d, 1] & y1 > F3_Yane_1.ichi[d, 2]
                             & x2 <= F3_Yane_1.ichi[d, 3] & y2 > F3_Yane_1.ichi[d, 4]
                             & x1 < F3_Yane_1.ichi[d, 3] & y1 > F3_Yane_1.ichi[d, 4]
                             & x2 > F3_Yane_1.ichi[d, 1] & y2 < F3_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }


                        if (x1 < F3_Yane_1.ichi[d, 1] & y1 <= F3_Yane_1.ichi[d, 2]
                              & x2 < F3_Yane_1.ichi[d, 3] & y2 >= F3_Yane_1.ichi[d, 4]
                              & x1 < F3_Yane_1.ichi[d, 3] & y1 > F3_Yane_1.ichi[d, 4]
                              & x2 > F3_Yane_1.ichi[d, 1] & y2 < F3_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 > F3_Yane_1.ichi[d, 1] & y1 <= F3_Yane_1.ichi[d, 2]
                             & x2 > F3_Yane_1.ichi[d, 3] & y2 >= F3_Yane_1.ichi[d, 4]
                             & x1 < F3_Yane_1.ichi[d, 3] & y1 > F3_Yane_1.ichi[d, 4]
                             & x2 > F3_Yane_1.ichi[d, 1] & y2 < F3_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F3_Yane_1.ichi[d, 1] & y1 < F3_Yane_1.ichi[d, 2]
                              & x2 < F3_Yane_1.ichi[d, 3] & y2 < F3_Yane_1.ichi[d, 4]
                              & x1 < F3_Yane_1.ichi[d, 3] & y1 > F3_Yane_1.ichi[d, 4]
                              & x2 > F3_Yane_1.ichi[d, 1] & y2 < F3_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F3_Yane_1.ichi[d, 1] & y1 > F3_Yane_1.ichi[d, 2]
                              & x2 < F3_Yane_1.ichi[d, 3] & y2 > F3_Yane_1.ichi[d, 4]
                              & x1 < F3_Yane_1.ichi[d, 3] & y1 > F3_Yane_1.ichi[d, 4]
                              & x2 > F3_Yane_1.ichi[d, 1] & y2 < F3_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 > F3_Yane_1.ichi[d, 1] & y1 > F3_Yane_1.ichi[d, 2]
                              & x2 > F3_Yane_1.ichi[d, 3] & y2 > F3_Yane_1.ichi[d, 4]
                              & x1 < F3_Yane_1.ichi[d, 3] & y1 > F3_Yane_1.ichi[d, 4]
                              & x2 > F3_Yane_1.ichi[d, 1] & y2 < F3_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 > F3_Yane_1.ichi[d, 1] & y1 < F3_Yane_1.ichi[d, 2]
                              & x2 > F3_Yane_1.ichi[d, 3] & y2 < F3_Yane_1.ichi[d, 4]
                              & x1 < F3_Yane_1.ichi[d, 3] & y1 > F3_Yane_1.ichi[d, 4]
                              & x2 > F3_Yane_1.ichi[d, 1] & y2 < F3_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F3_Yane_1.ichi[d, 1] & y1 < F3_Yane_1.ichi[d, 2]
                              & x2 > F3_Yane_1.ichi[d, 3] & y2 < F3_Yane_1.ichi[d, 4]
                              & x1 < F3_Yane_1.ichi[d, 3] & y1 > F3_Yane_1.ichi[d, 4]
                              & x2 > F3_Yane_1.ichi[d, 1] & y2 < F3_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F3_Yane_1.ichi[d, 1] & y1 > F3_Yane_1.ichi[d, 2]
                              & x2 > F3_Yane_1.ichi[d, 3] & y2 > F3_Yane_1.ichi[d, 4]
                              & x1 < F3_Yane_1.ichi[d, 3] & y1 > F3_Yane_1.ichi[d, 4]
                              & x2 > F3_Yane_1.ichi[d, 1] & y2 < F3_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F3_Yane_1.ichi[d, 1] & y1 > F3_Yane_1.ichi[d, 2]
                              & x2 < F3_Yane_1.ichi[d, 3] & y2 < F3_Yane_1.ichi[d, 4]
                              & x1 < F3_Yane_1.ichi[d, 3] & y1 > F3_Yane_1.ichi[d, 4]
                              & x2 > F3_Yane_1.ichi[d, 1] & y2 < F3_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 > F3_Yane_1.ichi[d, 1] & y1 > F3_Yane_1.ichi[d, 2]
                              & x2 > F3_Yane_1.ichi[d, 3] & y2 < F3_Yane_1.ichi[d, 4]
                              & x1 < F3_Yane_1.ichi[d, 3] & y1 > F3_Yane_1.ichi[d, 4]
                              & x2 > F3_Yane_1.ichi[d, 1] & y2 < F3_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }




                        if (x1 <= F3_Yane_1.ichi[d, 1] & y1 < F3_Yane_1.ichi[d, 2]
                              & x2 >= F3_Yane_1.ichi[d, 3] & y2 >= F3_Yane_1.ichi[d, 4]
                              & x1 < F3_Yane_1.ichi[d, 3] & y1 > F3_Yane_1.ichi[d, 4]
                              & x2 > F3_Yane_1.ichi[d, 1] & y2 < F3_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 <= F3_Yane_1.ichi[d, 1] & y1 <= F3_Yane_1.ichi[d, 2]
                              & x2 >= F3_Yane_1.ichi[d, 3] & y2 > F3_Yane_1.ichi[d, 4]
                              & x1 < F3_Yane_1.ichi[d, 3] & y1 > F3_Yane_1.ichi[d, 4]
                              & x2 > F3_Yane_1.ichi[d, 1] & y2 < F3_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 >= F3_Yane_1.ichi[d, 1] & y1 >= F3_Yane_1.ichi[d, 2]
                              & x2 < F3_Yane_1.ichi[d, 3] & y2 <= F3_Yane_1.ichi[d, 4]
                              & x1 < F3_Yane_1.ichi[d, 3] & y1 > F3_Yane_1.ichi[d, 4]
                              & x2 > F3_Yane_1.ichi[d, 1] & y2 < F3_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 > F3_Yane_1.ichi[d, 1] & y1 >= F3_Yane_1.ichi[d, 2]
                              & x2 <= F3_Yane_1.ichi[d, 3] & y2 <= F3_Yane_1.ichi[d, 4]
                              & x1 < F3_Yane_1.ichi[d, 3] & y1 > F3_Yane_1.ichi[d, 4]
                              & x2 > F3_Yane_1.ichi[d, 1] & y2 < F3_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        // Containment with no overlap terms. An identical rectangle is caught
                        // here.
                        if (x1 >= F3_Yane_1.ichi[d, 1] & y1 <= F3_Yane_1.ichi[d, 2]
                              & x2 <= F3_Yane_1.ichi[d, 3] & y2 >= F3_Yane_1.ichi[d, 4])

                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F3_Yane_1.ichi[d, 1] & y1 > F3_Yane_1.ichi[d, 2]
                              & x2 > F3_Yane_1.ichi[d, 3] & y2 < F3_Yane_1.ichi[d, 4])

                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }
                    }
                }
            }
        }
    }}
