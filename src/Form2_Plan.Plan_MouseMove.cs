/*
 * While drawFlag is set, each mouse move redraws the rubber line from pt_1 to the cursor, kept in
 * pt_2.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
    public partial class Form2_Plan : Form
    {
        private void pictureBox11_MouseMove(Object sender, MouseEventArgs e)
        {
            if (!drawFlag) return;

            if (radioButton2.Checked || radioButton3.Checked || pt_2.X != -1)
            {
                // An X of -1 means no earlier endpoint, so only the new line is drawn.
                if (pt_2.X != -1)
                {
                    DrawRubberLine_1(pt_1, pt_2);
                }
            }
            pt_2.X = e.X;
            pt_2.Y = e.Y;
            DrawRubberLine_1(pt_1, pt_2);
        }
    }
}
