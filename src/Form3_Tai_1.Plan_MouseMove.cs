/*
 * While drawFlag is true and radioButton2, radioButton3 or radioButton4 is checked, each mouse
 * move over pictureBox1 moves the pt_2 endpoint to the cursor and calls DrawRubberLine_1 from
 * pt_1. The three branches run the same steps: a call with the old pt_2 (skipped when its X is
 * -1), then the update of pt_2, then a call with the new pt_2.
 */
using System.Windows.Forms;
namespace Cyvovex
{
    public partial class Form3_Tai_1:System.Windows.Forms.Form
    {
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (drawFlag == true)
            {
                if (radioButton2.Checked == true)
                {
                    // An X of -1 means pt_2 holds no earlier endpoint, so the first move makes
                    // only the call with the new point.
                    if (pt_2.X != -1)
                        DrawRubberLine_1(pt_1, pt_2);
                    // Flag.Hyouji_B selects how the cursor position is converted: 100 uses s100,
                    // 200 uses s200. Any other value leaves pt_2 unchanged, so both calls get the
                    // same points.
                    if (Flag.Hyouji_B == 100)
                    {
                        pt_2.X = s100.x(e.X);
                        pt_2.Y = s100.y(e.Y);
                    }
                    if (Flag.Hyouji_B == 200)
                    {
                        pt_2.X = s200.x(e.X);
                        pt_2.Y = s200.y(e.Y);
                    }

                    DrawRubberLine_1(pt_1, pt_2);
                }
                if (radioButton3.Checked == true)
                {
                    if (pt_2.X != -1)
                        DrawRubberLine_1(pt_1, pt_2);
                    if (Flag.Hyouji_B == 100)
                    {
                        pt_2.X = s100.x(e.X);
                        pt_2.Y = s100.y(e.Y);
                    }
                    if (Flag.Hyouji_B == 200)
                    {
                        pt_2.X = s200.x(e.X);
                        pt_2.Y = s200.y(e.Y);
                    }
                    DrawRubberLine_1(pt_1, pt_2);
                }
                if (radioButton4.Checked == true)
                {
                    if (pt_2.X != -1)
                        DrawRubberLine_1(pt_1, pt_2);
                    if (Flag.Hyouji_B == 100)
                    {
                        pt_2.X = s100.x(e.X);
                        pt_2.Y = s100.y(e.Y);
                     }
                    if (Flag.Hyouji_B == 200)
                    {
                        pt_2.X = s200.x(e.X);
                        pt_2.Y = s200.y(e.Y);
                    }
                    DrawRubberLine_1(pt_1, pt_2);
                }
            }

        }

    }
}
