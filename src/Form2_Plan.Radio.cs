/*
 * Keeps the plan form's option panels in step with their radio buttons. Each of nine main radio
 * buttons owns one or more list boxes. Every CheckedChanged handler walks all nine buttons: the
 * checked one gets a white background and its lists are enabled with the first item selected,
 * while each unchecked one goes back to the system Control colour with its lists disabled and
 * cleared to -1. Because each handler works from the buttons' current Checked values and not from
 * which button raised the event, the result depends on that state and on the order of blocks
 * inside the handler. radioButton4 and radioButton5 share listBox6, and radioButton8 owns both
 * listBox7 and listBox8. Buttons 11–14 and 21–25 form two more groups whose exclusivity is kept by
 * hand, and each change in them repaints pictureBox11 or pictureBox21.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Media;
using System.Windows.Forms;

namespace Cyvovex
{
    public partial class Form2_Plan : System.Windows.Forms.Form
    {
		/// <summary>
		/// Handles radioButton1 being checked or unchecked. Only the checked branch also moves the
		/// tab control, resizes pictureBox11 and resets the drawing state; the rest of the body is
		/// the same reset of the other eight options that every handler here performs.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton1.Checked)
			{
				// Only when tab 2, 3 or 4 is showing is the view forced back to tab 0. From tab 0,
				// tab 1 or any other index the current tab stays, and only the list and drawing
				// reset further down applies.
				if(tabControl1.SelectedIndex == 2 ||
					tabControl1.SelectedIndex == 3 ||
					tabControl1.SelectedIndex == 4)
				{
					// The tab index and Flag.Drawpage are both set to 0 here, so the two agree
					// right after the switch.
					tabControl1.SelectedIndex = 0;
					Flag.Drawpage = 0;

					// ピクチャーボックスの再描画
					if(Flag.Hyouji_B == 100)
					{
						// With Flag.Hyouji_B at 100 the box is sized to 1188 wide by 144 × 8 =
						// 1152 high and pinned to the left edge; its Top is left wherever it was.
						pictureBox11.Left = 0;
						pictureBox11.Height = 144 * 8;
						pictureBox11.Width = 1188;
						// Refresh repaints the box at once, so the new size is drawn before the
						// handler goes on.
						pictureBox11.Refresh();
                    }
                    // The two size checks are separate ifs. A Flag.Hyouji_B other than 100 or 200
                    // skips both, so the box keeps its current size and position while the tab
                    // still changes.
                    if (Flag.Hyouji_B == 200)
                    {
                        // At 200 both sizes are doubled against the 100 case: height 144 × 16 =
                        // 2304 and width 2376 = 2 × 1188. The box is also moved up by 198 × 8 =
                        // 1584 pixels, so its top 1584 pixels lie above the container's origin.
                        pictureBox11.Top = -198 * 8;
                        pictureBox11.Left = 0;
                        pictureBox11.Height = 144 * 16;
                        pictureBox11.Width = 2376;
                        pictureBox11.Refresh();
                    }

                }
					
				// In the checked state the title background and list turn white and the first list
				// entry is chosen.
				radioButton1.BackColor = System.Drawing.Color.White;
				listBox1.Enabled = true;
				// Index 0 requires listBox1 to hold at least one item; ListBox rejects a selected
				// index that is out of range.
				listBox1.SelectedIndex = 0;
				listBox1.BackColor = System.Drawing.Color.White;

				// drawFlag is cleared and pc.num set to 0 before the repaint on the next line, so
				// pictureBox11 is redrawn with this reset state. This runs whether or not the tab
				// was switched above.
				drawFlag = false;
				pc.num = 0;
				this.pictureBox11.Refresh();
			}
			// In the unchecked state, index -1 leaves listBox1 with nothing selected, and the
			// disabled list cannot be changed until radioButton1 is checked again.
			if(!radioButton1.Checked)
			{
                radioButton1.BackColor = System.Drawing.SystemColors.Control;
                listBox1.Enabled = false;
				listBox1.SelectedIndex = -1;
				listBox1.BackColor = System.Drawing.SystemColors.Control;
			}
					
			// 何かのラジオボタンがチェックされること、
			// このラジオボタンのみがチェックされることになる。	
			if(!radioButton2.Checked)
			{
				// Each reset block below has the same pattern. The button falls back to Control,
				// its lists are disabled and cleared, and the colours match those of a freshly
				// unchecked option.
				radioButton2.BackColor = System.Drawing.SystemColors.Control;
				listBox2.Enabled = false;
				listBox2.SelectedIndex = -1;
				listBox2.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton3.Checked)
			{
				radioButton3.BackColor = System.Drawing.SystemColors.Control;
				listBox3.Enabled = false;
				listBox3.SelectedIndex = -1;
				listBox3.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton4.Checked)
			{
				radioButton4.BackColor = System.Drawing.SystemColors.Control;
				listBox4.Enabled = false;
				listBox4.SelectedIndex = -1;
				listBox4.BackColor = System.Drawing.SystemColors.Control;

				// listBox6 is reset under both radioButton4 and radioButton5. When neither is
				// checked it is simply disabled twice, with the same result.
				listBox6.Enabled = false;
				listBox6.SelectedIndex = -1;
				listBox6.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton5.Checked)
			{
				radioButton5.BackColor = System.Drawing.SystemColors.Control;
				listBox5.Enabled = false;
				listBox5.SelectedIndex = -1;
				listBox5.BackColor = System.Drawing.SystemColors.Control;

				listBox6.Enabled = false;
				listBox6.SelectedIndex = -1;
				listBox6.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton6.Checked)
			{
				radioButton6.BackColor = 
					System.Drawing.SystemColors.Control;
				listBox9.Enabled = false;
				listBox9.SelectedIndex = -1;
				listBox9.BackColor = System.Drawing.SystemColors.Control;
			}
			// radioButton7 and radioButton9 own no list box, so unchecking either one only
			// restores its background colour.
			if(!radioButton7.Checked)
			{
				radioButton7.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton8.Checked)
			{
				radioButton8.BackColor = System.Drawing.SystemColors.Control;
				// radioButton8 governs two lists, and both are disabled and cleared together so
				// neither keeps a stale selection.
				listBox7.Enabled = false;
				listBox7.SelectedIndex = -1;
				listBox7.BackColor = System.Drawing.SystemColors.Control;
				listBox8.Enabled = false;
				listBox8.SelectedIndex = -1;
				listBox8.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton9.Checked)
			{
				radioButton9.BackColor = System.Drawing.SystemColors.Control;
			}
		}


		/// <summary>
		/// Does the same walk as the radioButton1 handler. Checking radioButton2, however, changes
		/// no tab, picture box or drawing state; only listBox2 is brought up.
		/// </summary>
		private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
            // 何もチェックされていない状態は存在しないので
            //１次元目の条件文は不要だが、わかりやすいように入れておいた。
            if (!radioButton1.Checked)
			{
				radioButton1.BackColor = System.Drawing.SystemColors.Control;
				listBox1.Enabled = false;
				listBox1.SelectedIndex = -1;
				listBox1.BackColor = System.Drawing.SystemColors.Control;
			}

            // 選択時と未選択時の色設定など
            if (radioButton2.Checked)
			{
                // チェックされたのでタイトルの色以外を白に
                radioButton2.BackColor = System.Drawing.Color.White;

                // チェックされたので表示エリアをTrueにして、最初を選んだ状態にする
                listBox2.Enabled = true;
                // As with listBox1, index 0 needs listBox2 to contain at least one item.
                listBox2.SelectedIndex = 0;

                // チェックされたので表示エリアの色を白に
                listBox2.BackColor = System.Drawing.Color.White;
			}
			// This runs after the checked branch above and tests the opposite condition, so
			// exactly one of the two applies on each call.
			if(!radioButton2.Checked)
			{
                // チェックされてないので設定を戻す
                radioButton2.BackColor = System.Drawing.SystemColors.Control;
                listBox2.Enabled = false;
                listBox2.SelectedIndex = -1;
                listBox2.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton3.Checked)
			{
				radioButton3.BackColor = System.Drawing.SystemColors.Control;
				listBox3.Enabled = false;
				listBox3.SelectedIndex = -1;
				listBox3.BackColor = System.Drawing.SystemColors.Control;
			}
			// The resets for the later options follow in the fixed order 4, 5, 6, 7, 8, 9. That
			// order matters only for listBox6, which is written under both 4 and 5.
			if(!radioButton4.Checked)
			{
				radioButton4.BackColor = System.Drawing.SystemColors.Control;
				listBox4.Enabled = false;
				listBox4.SelectedIndex = -1;
				listBox4.BackColor = System.Drawing.SystemColors.Control;

				listBox6.Enabled = false;
				listBox6.SelectedIndex = -1;
				listBox6.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton5.Checked)
			{
				radioButton5.BackColor = System.Drawing.SystemColors.Control;
				listBox5.Enabled = false;
				listBox5.SelectedIndex = -1;
				listBox5.BackColor = System.Drawing.SystemColors.Control;

				listBox6.Enabled = false;
				listBox6.SelectedIndex = -1;
				listBox6.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton6.Checked)
			{
				radioButton6.BackColor = 
					System.Drawing.SystemColors.Control;
				listBox9.Enabled = false;
				listBox9.SelectedIndex = -1;
				listBox9.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton7.Checked)
			{
				radioButton7.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton8.Checked)
			{
				radioButton8.BackColor = System.Drawing.SystemColors.Control;
				listBox7.Enabled = false;
				listBox7.SelectedIndex = -1;
				listBox7.BackColor = System.Drawing.SystemColors.Control;
				listBox8.Enabled = false;
				listBox8.SelectedIndex = -1;
				listBox8.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton9.Checked)
			{
				radioButton9.BackColor = System.Drawing.SystemColors.Control;
			}
		}


		/// <summary>
		/// Follows the same order as the other handlers. Buttons before radioButton3 are reset,
		/// radioButton3 itself is applied, and the later ones are reset. No branch here enables a
		/// list for any other option.
		/// </summary>
		private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!radioButton1.Checked)
			{
				radioButton1.BackColor = System.Drawing.SystemColors.Control;
				listBox1.Enabled = false;
				listBox1.SelectedIndex = -1;
				listBox1.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton2.Checked)
			{
				radioButton2.BackColor = System.Drawing.SystemColors.Control;
				listBox2.Enabled = false;
				listBox2.SelectedIndex = -1;
				listBox2.BackColor = System.Drawing.SystemColors.Control;
			}
			if(radioButton3.Checked)
			{
				// listBox3 comes up enabled with its first item selected, and index 0 needs the
				// list to be non-empty.
				radioButton3.BackColor = System.Drawing.Color.White;
				listBox3.Enabled = true;
				listBox3.SelectedIndex = 0;
				listBox3.BackColor = System.Drawing.Color.White;
			}
			if(!radioButton3.Checked)
			{
				radioButton3.BackColor = System.Drawing.SystemColors.Control;
				listBox3.Enabled = false;
				listBox3.SelectedIndex = -1;
				listBox3.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton4.Checked)
			{
				radioButton4.BackColor = System.Drawing.SystemColors.Control;
				listBox4.Enabled = false;
				listBox4.SelectedIndex = -1;
				listBox4.BackColor = System.Drawing.SystemColors.Control;

				listBox6.Enabled = false;
				listBox6.SelectedIndex = -1;
				listBox6.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton5.Checked)
			{
				radioButton5.BackColor = System.Drawing.SystemColors.Control;
				listBox5.Enabled = false;
				listBox5.SelectedIndex = -1;
				listBox5.BackColor = System.Drawing.SystemColors.Control;

				listBox6.Enabled = false;
				listBox6.SelectedIndex = -1;
				listBox6.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton6.Checked)
			{
				radioButton6.BackColor = 
					System.Drawing.SystemColors.Control;
				listBox9.Enabled = false;
				listBox9.SelectedIndex = -1;
				listBox9.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton7.Checked)
			{
				radioButton7.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton8.Checked)
			{
				radioButton8.BackColor = System.Drawing.SystemColors.Control;
				listBox7.Enabled = false;
				listBox7.SelectedIndex = -1;
				listBox7.BackColor = System.Drawing.SystemColors.Control;
				listBox8.Enabled = false;
				listBox8.SelectedIndex = -1;
				listBox8.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton9.Checked)
			{
				radioButton9.BackColor = System.Drawing.SystemColors.Control;
			}
		}

		/// <summary>
		/// Besides bringing up radioButton4, this handler also brings up listBox9 if radioButton6
		/// happens to be checked. A call made while radioButton6 is the chosen option therefore
		/// leaves its panel active.
		/// </summary>
		private void radioButton4_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!radioButton1.Checked)
			{
				radioButton1.BackColor = System.Drawing.SystemColors.Control;
				listBox1.Enabled = false;
				listBox1.SelectedIndex = -1;
				listBox1.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton2.Checked)
			{
				radioButton2.BackColor = System.Drawing.SystemColors.Control;
				listBox2.Enabled = false;
				listBox2.SelectedIndex = -1;
				listBox2.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton3.Checked)
			{
				radioButton3.BackColor = System.Drawing.SystemColors.Control;
				listBox3.Enabled = false;
				listBox3.SelectedIndex = -1;
				listBox3.BackColor = System.Drawing.SystemColors.Control;
			}
			// radioButton4 brings up two lists at once, listBox4 and the shared listBox6, each
			// with its first item selected.
			if(radioButton4.Checked)
			{
				radioButton4.BackColor = System.Drawing.Color.White;
				listBox4.Enabled = true;
				listBox4.SelectedIndex = 0;
				listBox4.BackColor = System.Drawing.Color.White;

				listBox6.Enabled = true;
				listBox6.SelectedIndex = 0;
				listBox6.BackColor = System.Drawing.Color.White;
			}
			if(!radioButton4.Checked)
			{
				radioButton4.BackColor = System.Drawing.SystemColors.Control;
				listBox4.Enabled = false;
				listBox4.SelectedIndex = -1;
				listBox4.BackColor = System.Drawing.SystemColors.Control;

				listBox6.Enabled = false;
				listBox6.SelectedIndex = -1;
				listBox6.BackColor = System.Drawing.SystemColors.Control;
			}
			// This reset of radioButton5 does not touch listBox6, so when radioButton4 is checked
			// the shared list enabled just above stays enabled at the end of the handler.
			if(!radioButton5.Checked)
			{
				radioButton5.BackColor = System.Drawing.SystemColors.Control;
				listBox5.Enabled = false;
				listBox5.SelectedIndex = -1;
				listBox5.BackColor = System.Drawing.SystemColors.Control;
			}
			// This handler repeats radioButton6's checked branch, so listBox9 is enabled again
			// with index 0, and any earlier choice in it is replaced.
			if(radioButton6.Checked)
			{
				radioButton6.BackColor = System.Drawing.Color.White;
				listBox9.Enabled = true;
				listBox9.SelectedIndex = 0;
				listBox9.BackColor = System.Drawing.Color.White;
			}
			if(!radioButton6.Checked)
			{
				radioButton6.BackColor = System.Drawing.SystemColors.Control;
				listBox9.Enabled = false;
				listBox9.SelectedIndex = -1;
				listBox9.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton7.Checked)
			{
				radioButton7.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton8.Checked)
			{
				radioButton8.BackColor = System.Drawing.SystemColors.Control;
				listBox7.Enabled = false;
				listBox7.SelectedIndex = -1;
				listBox7.BackColor = System.Drawing.SystemColors.Control;
				listBox8.Enabled = false;
				listBox8.SelectedIndex = -1;
				listBox8.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton9.Checked)
			{
				radioButton9.BackColor = System.Drawing.SystemColors.Control;
			}
		}


		/// <summary>
		/// Has checked branches for radioButton4, 5, 6 and 9, not only for radioButton5. Whichever
		/// of those is checked when this runs gets its panel brought up again.
		/// </summary>
		private void radioButton5_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!radioButton1.Checked)
			{
				radioButton1.BackColor = System.Drawing.SystemColors.Control;
				listBox1.Enabled = false;
				listBox1.SelectedIndex = -1;
				listBox1.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton2.Checked)
			{
				radioButton2.BackColor = System.Drawing.SystemColors.Control;
				listBox2.Enabled = false;
				listBox2.SelectedIndex = -1;
				listBox2.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton3.Checked)
			{
				radioButton3.BackColor = System.Drawing.SystemColors.Control;
				listBox3.Enabled = false;
				listBox3.SelectedIndex = -1;
				listBox3.BackColor = System.Drawing.SystemColors.Control;
			}
			// Up to four blocks below write listBox6 in turn, and the last radioButton5 pair
			// always runs one of its branches, so listBox6 ends in the state that branch sets. For
			// example, with radioButton5 checked and radioButton4 unchecked, the radioButton4
			// reset disables listBox6 and the radioButton5 branch then enables it again with index
			// 0.
			if(radioButton4.Checked)
			{
				radioButton4.BackColor = System.Drawing.SystemColors.Control;
				listBox4.Enabled = true;
				listBox4.SelectedIndex = 0;
				listBox4.BackColor = System.Drawing.Color.White;

				listBox6.Enabled = true;
				listBox6.SelectedIndex = 0;
				listBox6.BackColor = System.Drawing.Color.White;
			}
			if(!radioButton4.Checked)
			{
				radioButton4.BackColor = System.Drawing.SystemColors.Control;
				listBox4.Enabled = false;
				listBox4.SelectedIndex = -1;
				listBox4.BackColor = System.Drawing.SystemColors.Control;

				listBox6.Enabled = false;
				listBox6.SelectedIndex = -1;
				listBox6.BackColor = System.Drawing.SystemColors.Control;
			}
			if(radioButton5.Checked)
			{
				radioButton5.BackColor = System.Drawing.Color.White;
				listBox5.Enabled = true;
				listBox5.SelectedIndex = 0;
				listBox5.BackColor = System.Drawing.Color.White;

				listBox6.Enabled = true;
				listBox6.SelectedIndex = 0;
				listBox6.BackColor = System.Drawing.Color.White;

				// Of the nine main handlers, only this branch repaints pictureBox21. It is the
				// same box that the radioButton21–24 handlers refresh.
				this.pictureBox21.Refresh();
			}
			if(!radioButton5.Checked)
			{
				radioButton5.BackColor = System.Drawing.SystemColors.Control;
				listBox5.Enabled = false;
				listBox5.SelectedIndex = -1;
				listBox5.BackColor = System.Drawing.SystemColors.Control;

				listBox6.Enabled = false;
				listBox6.SelectedIndex = -1;
				listBox6.BackColor = System.Drawing.SystemColors.Control;
			}
			// As in the radioButton4 handler, a checked radioButton6 gets listBox9 enabled again
			// and reset to its first item.
			if(radioButton6.Checked)
			{
				radioButton6.BackColor = System.Drawing.Color.White;
				listBox9.Enabled = true;
				listBox9.SelectedIndex = 0;
				listBox9.BackColor = System.Drawing.Color.White;
			}
			if(!radioButton6.Checked)
			{
				radioButton6.BackColor = System.Drawing.SystemColors.Control;
				listBox9.Enabled = false;
				listBox9.SelectedIndex = -1;
				listBox9.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton7.Checked)
			{
				radioButton7.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton8.Checked)
			{
				radioButton8.BackColor = System.Drawing.SystemColors.Control;
				listBox7.Enabled = false;
				listBox7.SelectedIndex = -1;
				listBox7.BackColor = System.Drawing.SystemColors.Control;
				listBox8.Enabled = false;
				listBox8.SelectedIndex = -1;
				listBox8.BackColor = System.Drawing.SystemColors.Control;
			}
			// radioButton9 has no list, so its checked branch only sets the white background.
			if(radioButton9.Checked)
			{
				radioButton9.BackColor = System.Drawing.Color.White;
			}
			if(!radioButton9.Checked)
			{
				radioButton9.BackColor = System.Drawing.SystemColors.Control;
			}
		}
		
		/// <summary>
		/// Applies only the radioButton6 branch, which brings up listBox9; every other option is
		/// reset.
		/// </summary>
		private void radioButton6_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!radioButton1.Checked)
			{
				radioButton1.BackColor = System.Drawing.SystemColors.Control;
				listBox1.Enabled = false;
				listBox1.SelectedIndex = -1;
				listBox1.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton2.Checked)
			{
				radioButton2.BackColor = System.Drawing.SystemColors.Control;
				listBox2.Enabled = false;
				listBox2.SelectedIndex = -1;
				listBox2.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton3.Checked)
			{
				radioButton3.BackColor = System.Drawing.SystemColors.Control;
				listBox3.Enabled = false;
				listBox3.SelectedIndex = -1;
				listBox3.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton4.Checked)
			{
				radioButton4.BackColor = System.Drawing.SystemColors.Control;
				listBox4.Enabled = false;
				listBox4.SelectedIndex = -1;
				listBox4.BackColor = System.Drawing.SystemColors.Control;

				listBox6.Enabled = false;
				listBox6.SelectedIndex = -1;
				listBox6.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton5.Checked)
			{
				radioButton5.BackColor = System.Drawing.SystemColors.Control;
				listBox5.Enabled = false;
				listBox5.SelectedIndex = -1;
				listBox5.BackColor = System.Drawing.SystemColors.Control;

				listBox6.Enabled = false;
				listBox6.SelectedIndex = -1;
				listBox6.BackColor = System.Drawing.SystemColors.Control;
			}
			if(radioButton6.Checked)
			{
				// Index 0 needs listBox9 to contain at least one item.
				radioButton6.BackColor = System.Drawing.Color.White;
				listBox9.Enabled = true;
				listBox9.SelectedIndex = 0;
				listBox9.BackColor = System.Drawing.Color.White;
			}
			if(!radioButton6.Checked)
			{
				radioButton6.BackColor = System.Drawing.SystemColors.Control;
				listBox9.Enabled = false;
				listBox9.SelectedIndex = -1;
				listBox9.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton7.Checked)
			{
				radioButton7.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton8.Checked)
			{
				radioButton8.BackColor = System.Drawing.SystemColors.Control;
				listBox7.Enabled = false;
				listBox7.SelectedIndex = -1;
				listBox7.BackColor = System.Drawing.SystemColors.Control;
				listBox8.Enabled = false;
				listBox8.SelectedIndex = -1;
				listBox8.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton9.Checked)
			{
				radioButton9.BackColor = System.Drawing.SystemColors.Control;
			}
		}

		/// <summary>
		/// radioButton7 owns no list, so checking it changes the picture instead of a list panel.
		/// </summary>
		private void radioButton7_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!radioButton1.Checked)
			{
				radioButton1.BackColor = System.Drawing.SystemColors.Control;
				listBox1.Enabled = false;
				listBox1.SelectedIndex = -1;
				listBox1.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton2.Checked)
			{
				radioButton2.BackColor = System.Drawing.SystemColors.Control;
				listBox2.Enabled = false;
				listBox2.SelectedIndex = -1;
				listBox2.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton3.Checked)
			{
				radioButton3.BackColor = System.Drawing.SystemColors.Control;
				listBox3.Enabled = false;
				listBox3.SelectedIndex = -1;
				listBox3.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton4.Checked)
			{
				radioButton4.BackColor = System.Drawing.SystemColors.Control;
				listBox4.Enabled = false;
				listBox4.SelectedIndex = -1;
				listBox4.BackColor = System.Drawing.SystemColors.Control;

				listBox6.Enabled = false;
				listBox6.SelectedIndex = -1;
				listBox6.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton5.Checked)
			{
				radioButton5.BackColor = System.Drawing.SystemColors.Control;
				listBox5.Enabled = false;
				listBox5.SelectedIndex = -1;
				listBox5.BackColor = System.Drawing.SystemColors.Control;

				listBox6.Enabled = false;
				listBox6.SelectedIndex = -1;
				listBox6.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton6.Checked)
			{
				radioButton6.BackColor = System.Drawing.SystemColors.Control;
				listBox9.Enabled = false;
				listBox9.SelectedIndex = -1;
				listBox9.BackColor = System.Drawing.SystemColors.Control;
			}
			if(radioButton7.Checked)
			{
				radioButton7.BackColor = System.Drawing.Color.White;

				// Only drawFlag is reset before the repaint; pc.num and the tab are left as they
				// are, unlike in the radioButton1 branch.
				this.drawFlag = false;
				this.pictureBox11.Refresh();
			}
			if(!radioButton7.Checked)
			{
				radioButton7.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton8.Checked)
			{
				radioButton8.BackColor = System.Drawing.SystemColors.Control;
				listBox7.Enabled = false;
				listBox7.SelectedIndex = -1;
				listBox7.BackColor = System.Drawing.SystemColors.Control;
				listBox8.Enabled = false;
				listBox8.SelectedIndex = -1;
				listBox8.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton9.Checked)
			{
				radioButton9.BackColor = System.Drawing.SystemColors.Control;
			}
		}

		/// <summary>
		/// Resets options 1 to 7 and 9, and when radioButton8 is checked it brings up both of its
		/// lists.
		/// </summary>
		private void radioButton8_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!radioButton1.Checked)
			{
				radioButton1.BackColor = System.Drawing.SystemColors.Control;
				listBox1.Enabled = false;
				listBox1.SelectedIndex = -1;
				listBox1.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton2.Checked)
			{
				radioButton2.BackColor = System.Drawing.SystemColors.Control;
				listBox2.Enabled = false;
				listBox2.SelectedIndex = -1;
				listBox2.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton3.Checked)
			{
				radioButton3.BackColor = System.Drawing.SystemColors.Control;
				listBox3.Enabled = false;
				listBox3.SelectedIndex = -1;
				listBox3.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton4.Checked)
			{
				radioButton4.BackColor = System.Drawing.SystemColors.Control;
				listBox4.Enabled = false;
				listBox4.SelectedIndex = -1;
				listBox4.BackColor = System.Drawing.SystemColors.Control;

				listBox6.Enabled = false;
				listBox6.SelectedIndex = -1;
				listBox6.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton5.Checked)
			{
				radioButton5.BackColor = System.Drawing.SystemColors.Control;
				listBox5.Enabled = false;
				listBox5.SelectedIndex = -1;
				listBox5.BackColor = System.Drawing.SystemColors.Control;

				listBox6.Enabled = false;
				listBox6.SelectedIndex = -1;
				listBox6.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton6.Checked)
			{
				radioButton6.BackColor = System.Drawing.SystemColors.Control;
				listBox9.Enabled = false;
				listBox9.SelectedIndex = -1;
				listBox9.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton7.Checked)
			{
				radioButton7.BackColor = System.Drawing.SystemColors.Control;
			}
			if(radioButton8.Checked)
			{
				// listBox7 and listBox8 are both enabled at index 0, so each needs at least one
				// item.
				listBox7.Enabled = true;
				listBox7.SelectedIndex = 0;
				listBox7.BackColor = System.Drawing.Color.White;
				radioButton8.BackColor = System.Drawing.Color.White;
				
				// drawFlag is cleared here as it is for radioButton1 and radioButton7, but no
				// Refresh follows. pictureBox11 keeps its current image until it is next painted.
				this.drawFlag = false;

				listBox8.Enabled = true;
				listBox8.SelectedIndex = 0;
				listBox8.BackColor = System.Drawing.Color.White;
			}
			if(!radioButton8.Checked)
			{
				radioButton8.BackColor = System.Drawing.SystemColors.Control;
				listBox7.Enabled = false;
				listBox7.SelectedIndex = -1;
				listBox7.BackColor = System.Drawing.SystemColors.Control;
				listBox8.Enabled = false;
				listBox8.SelectedIndex = -1;
				listBox8.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton9.Checked)
			{
				radioButton9.BackColor = System.Drawing.SystemColors.Control;
			}
		}

		/// <summary>
		/// Resets every other option. radioButton9 has no list, so checking it changes only its own
		/// background.
		/// </summary>
		private void radioButton9_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!radioButton1.Checked)
			{
				radioButton1.BackColor = System.Drawing.SystemColors.Control;
				listBox1.Enabled = false;
				listBox1.SelectedIndex = -1;
				listBox1.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton2.Checked)
			{
				radioButton2.BackColor = System.Drawing.SystemColors.Control;
				listBox2.Enabled = false;
				listBox2.SelectedIndex = -1;
				listBox2.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton3.Checked)
			{
				radioButton3.BackColor = System.Drawing.SystemColors.Control;
				listBox3.Enabled = false;
				listBox3.SelectedIndex = -1;
				listBox3.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton4.Checked)
			{
				radioButton4.BackColor = System.Drawing.SystemColors.Control;
				listBox4.Enabled = false;
				listBox4.SelectedIndex = -1;
				listBox4.BackColor = System.Drawing.SystemColors.Control;

				listBox6.Enabled = false;
				listBox6.SelectedIndex = -1;
				listBox6.BackColor = System.Drawing.SystemColors.Control;
			}
			// This early reset and the checked branch at the end test opposite conditions, so the
			// background that remains always matches radioButton9's Checked state.
			if(!radioButton9.Checked)
			{
				radioButton9.BackColor = System.Drawing.SystemColors.Control;
			}
			// The radioButton5 reset comes after the radioButton4 one, so listBox6 is disabled
			// here whenever radioButton5 is unchecked.
			if(!radioButton5.Checked)
			{
				radioButton5.BackColor = System.Drawing.SystemColors.Control;
				listBox5.Enabled = false;
				listBox5.SelectedIndex = -1;
				listBox5.BackColor = System.Drawing.SystemColors.Control;

				listBox6.Enabled = false;
				listBox6.SelectedIndex = -1;
				listBox6.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton6.Checked)
			{
				radioButton6.BackColor = System.Drawing.SystemColors.Control;
				listBox9.Enabled = false;
				listBox9.SelectedIndex = -1;
				listBox9.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton7.Checked)
			{
				radioButton7.BackColor = System.Drawing.SystemColors.Control;
			}
			if(!radioButton8.Checked)
			{
				radioButton8.BackColor = System.Drawing.SystemColors.Control;
				listBox8.Enabled = false;
				listBox8.SelectedIndex = -1;
				listBox8.BackColor = System.Drawing.SystemColors.Control;
			}
			// The white background is set last, after all other options have been greyed.
			if(radioButton9.Checked)
			{
				radioButton9.BackColor = System.Drawing.Color.White;
			}
		}
		
		/// <summary>
		/// Buttons 11–14 are kept exclusive by hand. The checked button turns white, the other
		/// three are unchecked and turned Silver, and pictureBox11 is then repainted to show the
		/// new choice.
		/// </summary>
		private void radioButton11_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton11.Checked)
			{
				radioButton11.BackColor = System.Drawing.Color.White;
				
				// Setting a sibling's Checked to false can raise that sibling's CheckedChanged.
				// Each of these four handlers acts only under its own Checked guard, so that
				// nested call does nothing and no loop follows.
				radioButton12.Checked = false;
				radioButton12.BackColor = System.Drawing.Color.Silver;
				
				radioButton13.Checked = false;
				radioButton13.BackColor = System.Drawing.Color.Silver;
				
				radioButton14.Checked = false;
				radioButton14.BackColor = System.Drawing.Color.Silver;
				
				// The repaint runs only in the checked branch. The event raised when a button
				// loses its check therefore causes no second repaint.
				pictureBox11.Refresh();
			}
		}

		/// <summary>
		/// Same as the radioButton11 handler, with radioButton12 as the chosen button and 11, 13
		/// and 14 greyed.
		/// </summary>
		private void radioButton12_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton12.Checked)
			{
				radioButton12.BackColor = System.Drawing.Color.White;

				radioButton11.Checked = false;
				radioButton11.BackColor = System.Drawing.Color.Silver;
				
				radioButton13.Checked = false;
				radioButton13.BackColor = System.Drawing.Color.Silver;
				
				radioButton14.Checked = false;
				radioButton14.BackColor = System.Drawing.Color.Silver;
				pictureBox11.Refresh();
			}
		}
		
		/// <summary>
		/// Same pattern with radioButton13 as the chosen button.
		/// </summary>
		private void radioButton13_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton13.Checked)
			{
				radioButton13.BackColor = System.Drawing.Color.White;

				radioButton11.Checked = false;
				radioButton11.BackColor = System.Drawing.Color.Silver;
				
				radioButton12.Checked = false;
				radioButton12.BackColor = System.Drawing.Color.Silver;
				
				radioButton14.Checked = false;
				radioButton14.BackColor = System.Drawing.Color.Silver;
				
				pictureBox11.Refresh();
			}
		}

		/// <summary>
		/// Same pattern with radioButton14 as the chosen button; its three siblings are unchecked
		/// before pictureBox11 repaints.
		/// </summary>
		private void radioButton14_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton14.Checked)
			{
				radioButton14.BackColor = System.Drawing.Color.White;

				radioButton11.Checked = false;
				radioButton11.BackColor = System.Drawing.Color.Silver;
				
				radioButton12.Checked = false;
				radioButton12.BackColor = System.Drawing.Color.Silver;
				
				radioButton13.Checked = false;
				radioButton13.BackColor = System.Drawing.Color.Silver;
				
				pictureBox11.Refresh();
			}
		}
		
		/// <summary>
		/// Keeps buttons 21–25 exclusive by hand: the chosen one turns white and the other four are
		/// unchecked and turned Silver. The guard means a call made while radioButton21 is
		/// unchecked changes nothing.
		/// </summary>
		private void radioButton21_Click(object sender, System.EventArgs e)
		{
			if(radioButton21.Checked)
			{
				// When this button is already checked, the siblings are reset and the picture
				// repainted again, with the same result as before.
				radioButton21.BackColor = System.Drawing.Color.White;

				radioButton22.Checked = false;
				radioButton22.BackColor = System.Drawing.Color.Silver;
				
				radioButton23.Checked = false;
				radioButton23.BackColor = System.Drawing.Color.Silver;
				
				radioButton24.Checked = false;
				radioButton24.BackColor = System.Drawing.Color.Silver;

				radioButton25.Checked = false;
				radioButton25.BackColor = System.Drawing.Color.Silver;
				
				// pictureBox21 is repainted last, after all five backgrounds are settled, so the
				// redraw sees the final choice.
				pictureBox21.Refresh();
			}
		}

		/// <summary>
		/// Same pattern with radioButton22 as the chosen button among 21–25.
		/// </summary>
		private void radioButton22_Click(object sender, System.EventArgs e)
		{
			if(radioButton22.Checked)
			{
				radioButton22.BackColor = System.Drawing.Color.White;

				radioButton21.Checked = false;
				radioButton21.BackColor = System.Drawing.Color.Silver;
				
				radioButton23.Checked = false;
				radioButton23.BackColor = System.Drawing.Color.Silver;
				
				radioButton24.Checked = false;
				radioButton24.BackColor = System.Drawing.Color.Silver;

				radioButton25.Checked = false;
				radioButton25.BackColor = System.Drawing.Color.Silver;
				
				pictureBox21.Refresh();
			}
		}
		
		/// <summary>
		/// Same pattern with radioButton23 as the chosen button; its four siblings are unchecked
		/// and greyed before the repaint.
		/// </summary>
		private void radioButton23_Click(object sender, System.EventArgs e)
		{
			if(radioButton23.Checked)
			{
				radioButton23.BackColor = System.Drawing.Color.White;

				radioButton21.Checked = false;
				radioButton21.BackColor = System.Drawing.Color.Silver;
				
				radioButton22.Checked = false;
				radioButton22.BackColor = System.Drawing.Color.Silver;
				
				radioButton24.Checked = false;
				radioButton24.BackColor = System.Drawing.Color.Silver;

				radioButton25.Checked = false;
				radioButton25.BackColor = System.Drawing.Color.Silver;
				
				pictureBox21.Refresh();
			}
		}

		/// <summary>
		/// Same pattern with radioButton24 as the chosen button, again finishing with a repaint of
		/// pictureBox21.
		/// </summary>
		private void radioButton24_Click(object sender, System.EventArgs e)
		{
			if(radioButton24.Checked)
			{
				radioButton24.BackColor = System.Drawing.Color.White;

				radioButton21.Checked = false;
				radioButton21.BackColor = System.Drawing.Color.Silver;
				
				radioButton22.Checked = false;
				radioButton22.BackColor = System.Drawing.Color.Silver;
				
				radioButton23.Checked = false;
				radioButton23.BackColor = System.Drawing.Color.Silver;

				radioButton25.Checked = false;
				radioButton25.BackColor = System.Drawing.Color.Silver;

				pictureBox21.Refresh();
			}
		}
    }
}
