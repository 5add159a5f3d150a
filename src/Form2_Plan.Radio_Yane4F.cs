/*
 * When radioButton25 is clicked and checked, it turns white, radioButton21 to radioButton24 are
 * unchecked and turned silver, and pictureBox21 is repainted.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Cyvovex
{
    public partial class Form2_Plan : Form
    {
        private void radioButton25_Click(object sender, EventArgs e)
        {
            // A click that leaves the button unchecked changes nothing.
            if (radioButton25.Checked)
            {
                radioButton25.BackColor = Color.White;
                radioButton21.Checked = false;
                radioButton21.BackColor = Color.Silver;
                radioButton22.Checked = false;
                radioButton22.BackColor = Color.Silver;
                radioButton23.Checked = false;
                radioButton23.BackColor = Color.Silver;
                radioButton24.Checked = false;
                radioButton24.BackColor = Color.Silver;
                // Refresh repaints pictureBox21 immediately, once the new selection is set.
                pictureBox21.Refresh();
            }
        }
    }
}
