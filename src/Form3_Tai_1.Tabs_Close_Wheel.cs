/*
 * Scrolls pictureBox1 with the mouse wheel, resets or clears controls on tab changes, and saves
 * through Tai_Hozon when the form closes. radioButton11 and radioButton12 set Flag.Scroll to 1 or
 * 2, and the wheel handler reads that value to choose vertical or horizontal movement.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace Cyvovex
{
    public partial class Form3_Tai_1 : Form
    {
        #region 前処理
        /// <summary>
        /// タブが変更された時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 1)
            {
                // Selecting tab index 1 puts the picture back at top -500, left 0, whatever offset
                // earlier scrolling left.
                pictureBox1.Top = -500;
                pictureBox1.Left = 0;
            }
        }
        /// <summary>
        /// タブが変更された時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl3.SelectedIndex == 0)
            {
                textBox7.Text = "";
            }
        }
        #endregion
        #region フォームを閉じる際の処理
        private void Form3_Tairyoku_FormClosed(object sender, FormClosedEventArgs e)
        {
            Tai_Hozon();
        }
        #endregion
        #region マウスホイール処理
        private void Form3_MouseWheel(object sender, MouseEventArgs e)
        {
            if (Flag.Scroll == 1)
            {
                // Integer division by 6 turns one standard wheel notch of 120 into a 20 pixel
                // move, and -120 into -20.
                pictureBox1.Top = pictureBox1.Top + (e.Delta / 6);
                // Draw_y changes by the same amount as the box's Top, so the two stay in step.
                this.Draw_y += (e.Delta / 6);
            }
            // A Flag.Scroll other than 1 or 2 moves nothing, but the box is still refreshed below.
            if (Flag.Scroll == 2)
            {
                pictureBox1.Left = pictureBox1.Left + (e.Delta / 6);
                this.Draw_x += (e.Delta / 6);
            }
            pictureBox1.Refresh();
        }
        #endregion
        #region 縦横選択
        /// <summary>
        /// 縦横画面を切り替える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            if(radioButton11.Checked)
            {
                radioButton11.BackColor = Color.White;
                // Unchecking the other button raises its handler, which does nothing because its
                // Checked is false.
                radioButton12.Checked = false;
                radioButton12.BackColor = SystemColors.Control;
                Flag.Scroll = 1;
                pictureBox1.Refresh();
            }
        }
        private void radioButton12_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton12.Checked)
            {
                radioButton12.BackColor = Color.White;
                radioButton11.Checked = false;
                radioButton11.BackColor = SystemColors.Control;
                Flag.Scroll = 2;
                pictureBox1.Refresh();
            }
        }
        #endregion
    }
}
