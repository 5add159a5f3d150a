/*
 * Runs the strength-entry form's option buttons and text boxes, and converts their state to and
 * from the shared F1.Ippan text table. The size buttons 100 and 200 store a value in Flag.Hyouji_B
 * and set pictureBox1's position and size; the mode, shade and material handlers read that value
 * or trigger one another by setting Checked. Strength values live in Flag.Menzai[1..6]: key
 * releases and material defaults write them, and Tai_Ippan_ni_Henkan reads them from the boxes.
 * Saving calls Tai_Hozon, which collects the controls into Ippan and copies entries 1 to 300 into
 * f.item. Loading calls Tai_Control_ni_Henkan, which copies f.item back and pushes Ippan into the
 * controls, firing their handlers along the way.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;

namespace Cyvovex
{
	/// <summary>
	/// Form3_Tai に関する概要の説明
	/// </summary>
	///	
	public partial class Form3_Tai_1 : System.Windows.Forms.Form
	{

		/// <summary>
		///形状変更ボタンのクリック動作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton100_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged fires both when the button gains its check and when it loses it; only
			// the gain does any work here.
			if (radioButton100.Checked == true)
			{

				// Clearing the drawing offsets before the resize keeps an offset taken at the old
				// size from carrying over to the new one.
				Draw_x = 0;
				Draw_y = 0;

				// The mode and shade handlers read Flag.Hyouji_B to choose the matching
				// pictureBox1 geometry, so any new size value needs a branch in each of them as
				// well.
				Flag.Hyouji_B = 100;
				radioButton100.BackColor = System.Drawing.Color.White;
				// The other size button is unchecked in code; its own handler then runs but does
				// nothing, because its Checked is now false.
				radioButton200.Checked = false;
				radioButton200.BackColor = System.Drawing.SystemColors.Control;

				// Geometry for size 100: a 1188 by 1520 box shifted up by 612, which leaves 1520 -
				// 612 = 908 pixels of it below the container's top edge.
				pictureBox1.Top = -612;
				pictureBox1.Left = 0;
				pictureBox1.Height = 1520;
				pictureBox1.Width = 1188;

				//描画
				pictureBox1.Refresh();
			}
		}

		/// <summary>
		/// Mirror of the size-100 handler for size 200, with its own geometry and Hyouji_B value.
		/// </summary>
		private void radioButton200_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton200.Checked == true)
			{

				Draw_x = 0;
				Draw_y = 0;

				Flag.Hyouji_B = 200;
				radioButton200.BackColor = System.Drawing.Color.White;
				radioButton100.Checked = false;
				radioButton100.BackColor = System.Drawing.SystemColors.Control;
				// Size-200 geometry: 2304 - 1584 = 720 pixels of the 2376 by 2304 box sit below
				// the container's top edge.
				pictureBox1.Top = -1584;
				pictureBox1.Left = 0;
				pictureBox1.Height = 2304;
				pictureBox1.Width = 2376;

				//描画
				pictureBox1.Refresh();
			}
		}



		/// <summary>
		/// 面材耐力壁ボタンのクリック動作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
			// Panel-wall mode reapplies the geometry for the current size; if Hyouji_B is neither
			// 100 nor 200, pictureBox1 keeps its current bounds.
			if (radioButton2.Checked == true)
			{

				if (Flag.Hyouji_B == 100)
				{ 
				pictureBox1.Top = -612;
				pictureBox1.Left = 0;
				pictureBox1.Height = 1520;
				pictureBox1.Width = 1188;
			}

				if (Flag.Hyouji_B == 200)
				{ 
				pictureBox1.Top = -1584;
				pictureBox1.Left = 0;
				pictureBox1.Height = 2304;
				pictureBox1.Width = 2376;
				}

				// groupBox2 is enabled only while this button is checked; the uncheck branch below
				// disables it again.
				radioButton2.BackColor = System.Drawing.Color.White;
				groupBox2.Enabled  = true;

				// Each of the three mode handlers resets drawFlag and pc.num when its mode turns
				// on, so a mode switch starts from that cleared state.
				drawFlag = false;

				pc.num = 0;

				// Panel-wall mode always starts with the first panel type checked, which
				// enables textBox1 through that button's handler.
				radioButton5.Checked = true;
				radioButton5.BackColor = System.Drawing.Color.White;
			}

			// The uncheck branch undoes the check branch, and unchecking radioButton5 runs that
			// button's handler, which disables textBox1.
			if (radioButton2.Checked == false)
			{
				radioButton2.BackColor = System.Drawing.SystemColors.Control;
				groupBox2.Enabled = false;

				radioButton5.Checked = false;
				radioButton5.BackColor = System.Drawing.SystemColors.Control;
			}

			// These two checks run on both transitions and grey out the brace and clay lists with
			// SelectedIndex -1 whenever those modes are off.
			if (radioButton3.Checked==false)
			{
				radioButton3.BackColor = System.Drawing.SystemColors.Control;
				listBox3.Enabled=false;
				listBox3.SelectedIndex = -1;
				listBox3.BackColor = System.Drawing.SystemColors.Control;
			}

			if (radioButton4.Checked==false)
			{
				radioButton4.BackColor = System.Drawing.SystemColors.Control;
				listBox4.Enabled=false;
				listBox4.SelectedIndex = -1;
				listBox4.BackColor = System.Drawing.SystemColors.Control;
			}
		}


		/// <summary>
		/// 筋交いボタンのクリック動作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same cleanup pattern as the panel-wall handler, here keeping the other two modes
			// disabled while the brace-size list is active.
			if (radioButton2.Checked==false)
			{
				radioButton2.BackColor = System.Drawing.SystemColors.Control;
				groupBox2.Enabled = false;
			}

			// Brace mode restores the same size-dependent geometry as panel-wall mode.
			if (radioButton3.Checked == true)
			{

				if (Flag.Hyouji_B == 100)
				{ 
				pictureBox1.Top = -612;
				pictureBox1.Left = 0;
				pictureBox1.Height = 1520;
				pictureBox1.Width = 1188;
			}

				if (Flag.Hyouji_B == 200)
				{
				pictureBox1.Top = -1584;
				pictureBox1.Left = 0;
				pictureBox1.Height = 2304;
				pictureBox1.Width = 2376;
				}


				radioButton3.BackColor = System.Drawing.Color.White;
				// listBox3 is enabled only in this mode and is set to -1 whenever the mode is off,
				// so Ippan[84] holds -1 for an inactive brace mode when Tai_Ippan_ni_Henkan saves.
				listBox3.Enabled=true;
				// Index 0 makes sure a brace size is always selected whenever this mode is active.
				listBox3.SelectedIndex = 0;
				listBox3.BackColor = System.Drawing.Color.White;

				// These are the same resets as in the panel-wall handler, applied when brace mode
				// turns on.
				drawFlag=false;

				pc.num=0;
			}

			if (radioButton3.Checked==false)
			{
				radioButton3.BackColor = System.Drawing.SystemColors.Control;
				listBox3.Enabled=false;
				listBox3.SelectedIndex = -1;
				listBox3.BackColor = System.Drawing.SystemColors.Control;
			}

			if (radioButton4.Checked==false)
			{
				radioButton4.BackColor = System.Drawing.SystemColors.Control;
				listBox4.Enabled=false;
				listBox4.SelectedIndex = -1;
				listBox4.BackColor = System.Drawing.SystemColors.Control;
			}
		}


		/// <summary>
		///土壁ボタンのクリック動作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton4_CheckedChanged(object sender, System.EventArgs e)
		{
			// Clay-wall mode clears the other two modes the same way the brace handler
			// does.
			if (radioButton2.Checked == false)
			{
				radioButton2.BackColor = System.Drawing.SystemColors.Control;
				groupBox2.Enabled = false;
			}

			if (radioButton3.Checked == false)
			{
				radioButton3.BackColor = System.Drawing.SystemColors.Control;
				listBox3.Enabled = false;
				listBox3.SelectedIndex = -1;
				listBox3.BackColor = System.Drawing.SystemColors.Control;
			}

			// Clay-wall mode restores the same size-dependent geometry as the other two modes.
			if (radioButton4.Checked == true)
			{

				if (Flag.Hyouji_B == 100)
				{ 
				pictureBox1.Top = -612;
				pictureBox1.Left = 0;
				pictureBox1.Height = 1520;
				pictureBox1.Width = 1188;
			}

				if (Flag.Hyouji_B == 200)
				{ 
				pictureBox1.Top = -1584;
				pictureBox1.Left = 0;
				pictureBox1.Height = 2304;
				pictureBox1.Width = 2376;
			}


				radioButton4.BackColor = System.Drawing.Color.White;
				// listBox4's index becomes Ippan[85] on save, and it is -1 while this mode is off.
				listBox4.Enabled=true;
				// Index 0 makes sure a clay-wall kind is always selected whenever this mode is active.
				listBox4.SelectedIndex = 0;
				listBox4.BackColor = System.Drawing.Color.White;

				drawFlag=false;

				pc.num=0;
			}

			if (radioButton4.Checked==false)
			{
				radioButton4.BackColor = System.Drawing.SystemColors.Control;
				listBox4.Enabled = false;
				listBox4.SelectedIndex = -1;
				listBox4.BackColor = System.Drawing.SystemColors.Control;
			}
		}


		/// <summary>
		/// 自由線の端点ボタンのクリック動作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton5_CheckedChanged(object sender, System.EventArgs e)
		{
			// radioButton5 to radioButton10 pair with textBox1 to textBox6. In each of these
			// handlers the checked button's box is enabled and every unchecked button's box is
			// disabled.
			if (radioButton5.Checked == true)
			{
				radioButton5.BackColor = System.Drawing.Color.White;
				textBox1.Enabled = true;
			}
			
			if (radioButton5.Checked == false)
			{
				radioButton5.BackColor = System.Drawing.SystemColors.Control;
				textBox1.Enabled = false;
			}

			// All the other buttons are swept on each change, not only the one that lost its
			// check, so the enabled boxes stay consistent when code toggles several buttons in a
			// row.
			if (radioButton6.Checked==false)
			{
				radioButton6.BackColor = System.Drawing.SystemColors.Control;
				textBox2.Enabled = false;
			}

			if (radioButton7.Checked==false)
			{
				radioButton7.BackColor = System.Drawing.SystemColors.Control;
				textBox3.Enabled = false;
			}

			if (radioButton8.Checked==false)
			{
				radioButton8.BackColor = System.Drawing.SystemColors.Control;
				textBox4.Enabled = false;
			}

			if (radioButton9.Checked==false)
			{
				radioButton9.BackColor = System.Drawing.SystemColors.Control;
				textBox5.Enabled = false;
			}

			if (radioButton10.Checked==false)
			{
				radioButton10.BackColor = System.Drawing.SystemColors.Control;
				textBox6.Enabled = false;
			}
		}



		/// <summary>
		/// 表示濃さボタンのクリック動作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton51_CheckedChanged(object sender, System.EventArgs e)
		{
			// Shade buttons 51 to 54 share this body: the chosen one turns white, the other three
			// are unchecked and turn Silver, the offsets reset and the box is resized for the
			// current size.
			if (radioButton51.Checked == true)
			{
				radioButton51.BackColor = System.Drawing.Color.White;
				radioButton52.Checked = false;
				radioButton52.BackColor = System.Drawing.Color.Silver;
				radioButton53.Checked = false;
				radioButton53.BackColor = System.Drawing.Color.Silver;
				radioButton54.Checked = false;
				radioButton54.BackColor = System.Drawing.Color.Silver;

				Draw_x = 0;
				Draw_y = 0;

				// Only Height and Width are reapplied here; Top and Left keep whatever the size or
				// mode handlers last set.
				if (Flag.Hyouji_B == 100)
				{ 
					pictureBox1.Height = 1520;
					pictureBox1.Width = 1188;
				}

				if (Flag.Hyouji_B == 200)
				{ 
					pictureBox1.Height = 2304;
					pictureBox1.Width = 2376;
				
				}

				//描画
				pictureBox1.Refresh();
			}
		}

		/// <summary>
		/// Same as radioButton51, for radioButton52.
		/// </summary>
		private void radioButton52_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton52.Checked == true)
			{
				radioButton52.BackColor = System.Drawing.Color.White;
				radioButton51.Checked = false;
				radioButton51.BackColor = System.Drawing.Color.Silver;
				radioButton53.Checked = false;
				radioButton53.BackColor = System.Drawing.Color.Silver;
				radioButton54.Checked = false;
				radioButton54.BackColor = System.Drawing.Color.Silver;

				Draw_x = 0;
				Draw_y = 0;

				if (Flag.Hyouji_B == 100)
				{
					pictureBox1.Height = 1520;
					pictureBox1.Width = 1188;
				}

				if (Flag.Hyouji_B == 200)
				{ 
					pictureBox1.Height = 2304;
					pictureBox1.Width = 2376;
				
				}

				//描画
				pictureBox1.Refresh();
			}
		}

		/// <summary>
		/// Same as radioButton51, for radioButton53.
		/// </summary>
		private void radioButton53_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton53.Checked == true)
			{
				radioButton53.BackColor = System.Drawing.Color.White;
				radioButton51.Checked = false;
				radioButton51.BackColor = System.Drawing.Color.Silver;
				radioButton52.Checked = false;
				radioButton52.BackColor = System.Drawing.Color.Silver;
				radioButton54.Checked = false;
				radioButton54.BackColor = System.Drawing.Color.Silver;

				Draw_x = 0;
				Draw_y = 0;
				if (Flag.Hyouji_B == 100)
				{
					pictureBox1.Height = 1520;
					pictureBox1.Width = 1188;
				}

				if (Flag.Hyouji_B == 200)
				{
					pictureBox1.Height = 2304;
					pictureBox1.Width = 2376;
				
				}

				//描画
				pictureBox1.Refresh();
			}
		}

		/// <summary>
		/// Same as radioButton51, for radioButton54.
		/// </summary>
		private void radioButton54_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton54.Checked == true)
			{
				radioButton54.BackColor = System.Drawing.Color.White;
				radioButton51.Checked = false;
				radioButton51.BackColor = System.Drawing.Color.Silver;
				radioButton52.Checked = false;
				radioButton52.BackColor = System.Drawing.Color.Silver;
				radioButton53.Checked = false;
				radioButton53.BackColor = System.Drawing.Color.Silver;

				Draw_x = 0;
				Draw_y = 0;
				if (Flag.Hyouji_B == 100)
				{
					pictureBox1.Height = 1520;
					pictureBox1.Width = 1188;
				}

				if (Flag.Hyouji_B == 200)
				{
					pictureBox1.Height = 2304;
					pictureBox1.Width = 2376;
				}

				//描画
				pictureBox1.Refresh();
			}
		}



		/// <summary>
		/// 自由線でチェックボックスのクリック動作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton6_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same sweep as radioButton5's handler, with radioButton6 and textBox2 as the enabled
			// pair.
			if (radioButton5.Checked == false)
			{
				radioButton5.BackColor = System.Drawing.SystemColors.Control;
				textBox1.Enabled = false;
			}

			if (radioButton6.Checked == true)
			{
				radioButton6.BackColor = System.Drawing.Color.White;
				textBox2.Enabled = true;
			}

			if (radioButton6.Checked == false)
			{
				radioButton6.BackColor = System.Drawing.SystemColors.Control;
				textBox2.Enabled = false;
			}

			if (radioButton7.Checked==false)
			{
				radioButton7.BackColor = System.Drawing.SystemColors.Control;
				textBox3.Enabled = false;
			}

			if (radioButton8.Checked==false)
			{
				radioButton8.BackColor = System.Drawing.SystemColors.Control;
				textBox4.Enabled = false;
			}

			if (radioButton9.Checked==false)
			{
				radioButton9.BackColor = System.Drawing.SystemColors.Control;
				textBox5.Enabled = false;
			}

			if (radioButton10.Checked==false)
			{
				radioButton10.BackColor = System.Drawing.SystemColors.Control;
				textBox6.Enabled = false;
			}
		}


		/// <summary>
		///自由線でチェックボックスのクリック動作 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton7_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same sweep, with radioButton7 and textBox3 as the enabled pair.
			if (radioButton5.Checked == false)
			{
				radioButton5.BackColor = System.Drawing.SystemColors.Control;
				textBox1.Enabled = false;
			}

			if (radioButton6.Checked == false)
			{
				radioButton6.BackColor = System.Drawing.SystemColors.Control;
				textBox2.Enabled = false;
			}

			if (radioButton7.Checked == true)
			{
				radioButton7.BackColor = System.Drawing.Color.White;
				textBox3.Enabled = true;
			}

			if (radioButton7.Checked == false)
			{
				radioButton7.BackColor = System.Drawing.SystemColors.Control;
				textBox3.Enabled = false;
			}

			if (radioButton8.Checked==false)
			{
				radioButton8.BackColor = System.Drawing.SystemColors.Control;
				textBox4.Enabled = false;
			}

			if (radioButton9.Checked==false)
			{
				radioButton9.BackColor = System.Drawing.SystemColors.Control;
				textBox5.Enabled = false;
			}

			if (radioButton10.Checked==false)
			{
				radioButton10.BackColor = System.Drawing.SystemColors.Control;
				textBox6.Enabled = false;
			}
		}



		/// <summary>
		/// 自由線でラジオボタンのクリック動作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton8_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same sweep, with radioButton8 and textBox4 as the enabled pair.
			if (radioButton5.Checked == false)
			{
				radioButton5.BackColor = System.Drawing.SystemColors.Control;
				textBox1.Enabled = false;
			}

			if (radioButton6.Checked == false)
			{
				radioButton6.BackColor = System.Drawing.SystemColors.Control;
				textBox2.Enabled = false;
			}

			if (radioButton7.Checked == false)
			{
				radioButton7.BackColor = System.Drawing.SystemColors.Control;
				textBox3.Enabled = false;
			}

			if (radioButton8.Checked == true)
			{
				radioButton8.BackColor = System.Drawing.Color.White;
				textBox4.Enabled = true;
			}

			if (radioButton8.Checked == false)
			{
				radioButton8.BackColor = System.Drawing.SystemColors.Control;
				textBox4.Enabled = false;
			}

			if (radioButton9.Checked==false)
			{
				radioButton9.BackColor = System.Drawing.SystemColors.Control;
				textBox5.Enabled = false;
			}

			if (radioButton10.Checked==false)
			{
				radioButton10.BackColor = System.Drawing.SystemColors.Control;
				textBox6.Enabled = false;
			}
		}

		/// <summary>
		/// Same sweep, with radioButton9 and textBox5 as the enabled pair.
		/// </summary>
		private void radioButton9_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton5.Checked == false)
			{
				radioButton5.BackColor = System.Drawing.SystemColors.Control;
				textBox1.Enabled = false;
			}

			if (radioButton6.Checked == false)
			{
				radioButton6.BackColor = System.Drawing.SystemColors.Control;
				textBox2.Enabled = false;
			}

			if (radioButton7.Checked == false)
			{
				radioButton7.BackColor = System.Drawing.SystemColors.Control;
				textBox3.Enabled = false;
			}

			if (radioButton8.Checked == false)
			{
				radioButton8.BackColor = System.Drawing.SystemColors.Control;
				textBox4.Enabled = false;
			}

			if (radioButton9.Checked == true)
			{
				radioButton9.BackColor = System.Drawing.Color.White;
				textBox5.Enabled = true;
			}

			if (radioButton9.Checked == false)
			{
				radioButton9.BackColor = System.Drawing.SystemColors.Control;
				textBox5.Enabled = false;
			}

			if (radioButton10.Checked==false)
			{
				radioButton10.BackColor = System.Drawing.SystemColors.Control;
				textBox6.Enabled = false;
			}


		}

		/// <summary>
		/// Same sweep, with radioButton10 and textBox6 as the enabled pair.
		/// </summary>
		private void radioButton10_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton5.Checked == false)
			{
				radioButton5.BackColor = System.Drawing.SystemColors.Control;
				textBox1.Enabled = false;
			}

			if (radioButton6.Checked == false)
			{
				radioButton6.BackColor = System.Drawing.SystemColors.Control;
				textBox2.Enabled = false;
			}

			if (radioButton7.Checked == false)
			{
				radioButton7.BackColor = System.Drawing.SystemColors.Control;
				textBox3.Enabled = false;
			}

			if (radioButton8.Checked == false)
			{
				radioButton8.BackColor = System.Drawing.SystemColors.Control;
				textBox4.Enabled = false;
			}

			if (radioButton9.Checked == false)
			{
				radioButton9.BackColor = System.Drawing.SystemColors.Control;
				textBox5.Enabled = false;
			}


			if (radioButton10.Checked == true)
			{
				radioButton10.BackColor = System.Drawing.Color.White;
				textBox6.Enabled = true;
			}

			if (radioButton10.Checked == false)
			{
				radioButton10.BackColor = System.Drawing.SystemColors.Control;
				textBox6.Enabled = false;
			}
		}



		/// <summary>
		/// Draws an XOR frame between two pictureBox1 client points. The points are converted to
		/// screen coordinates because ControlPaint.DrawReversibleFrame draws on the screen. Drawing
		/// the same rectangle again restores the pixels, so a caller erases a frame by repeating
		/// the call with the same points.
		/// </summary>
		private void DrawRubberRect_1(Point pt1, Point pt2)
		{
			pt1 = pictureBox1.PointToScreen(pt1);
			pt2 = pictureBox1.PointToScreen(pt2);

			Rectangle rect;
			rect = new Rectangle();

			// 方向に応じてRectangleに設定する座標を変更
			if ((pt1.X < pt2.X) && (pt1.Y > pt2.Y))
			{
				rect.X = pt1.X;
				rect.Y = pt2.Y;
			}
			if ((pt1.X > pt2.X) && (pt1.Y < pt2.Y))
			{
				rect.X = pt2.X;
				rect.Y = pt1.Y;
			}
			if ((pt1.X < pt2.X) && (pt1.Y < pt2.Y))
			{
				rect.X = pt1.X;
				rect.Y = pt1.Y;
			}
			if ((pt1.X > pt2.X) && (pt1.Y > pt2.Y))
			{
				rect.X = pt2.X;
				rect.Y = pt2.Y;
			}
			rect.Width = Math.Abs(pt1.X - pt2.X);
			rect.Height = Math.Abs(pt1.Y - pt2.Y);

			ControlPaint.DrawReversibleFrame(rect, Color.Cyan, FrameStyle.Thick);

		}


		/// <summary>
		/// Same screen conversion as the rectangle; ControlPaint.DrawReversibleLine is XOR-based,
		/// so a second identical call erases the line.
		/// </summary>
		private void DrawRubberLine_1(Point pt1, Point pt2)
		{
			pt1 = pictureBox1.PointToScreen(pt1);
			pt2 = pictureBox1.PointToScreen(pt2);

			ControlPaint.DrawReversibleLine(pt1, pt2, Color.Cyan);
		}
		
		
		/// 全て.txtに保存する*/
		public void Tai_Hozon()
		{
			// Tai_Ippan_ni_Henkan must run first, so that Menzai holds the current box values and
			// Ippan 84, 85 and 258 to 265 reflect the controls before they are stored.
			Tai_Ippan_ni_Henkan();

			// The six facing strengths are saved in Ippan entries 125 to 130 as double.ToString()
			// text, which the loader reads back with double.TryParse.
			F1.Ippan[125]= Flag.Menzai[1].ToString();
			F1.Ippan[126]=Flag.Menzai[2].ToString();
			F1.Ippan[127]=Flag.Menzai[3].ToString();
			F1.Ippan[128]=Flag.Menzai[4].ToString();
			F1.Ippan[129]=Flag.Menzai[5].ToString();
			F1.Ippan[130]=Flag.Menzai[6].ToString();

			// Entries 1 to 300 are copied and index 0 is skipped, so both arrays need at least 301
			// elements.
			for (int i=1;i<=300;i++)
			{
				f.item[i]=F1.Ippan[i];
			}
		}

		/// 全て.txtから読み込む*/
		public void Tai_Control_ni_Henkan()
		{
			// Inverse of the copy in Tai_Hozon: f.item[1..300] goes back into Ippan before the
			// controls are filled.
			for (int i=1;i<=300;i++)
			{
				F1.Ippan[i]=f.item[i];
			}
			F1.Ippan[263]=f.item[263];

			// Entries 125 to 130 of Ippan are parsed straight into Menzai[1..6]. An empty or
			// non-numeric entry, such as a lone "-" that a key release stored, gives 0.
			double.TryParse(F1.Ippan[125], out Flag.Menzai[1]);
			double.TryParse(F1.Ippan[126], out Flag.Menzai[2]);
			double.TryParse(F1.Ippan[127], out Flag.Menzai[3]);
			double.TryParse(F1.Ippan[128], out Flag.Menzai[4]);
			double.TryParse(F1.Ippan[129], out Flag.Menzai[5]);
			double.TryParse(F1.Ippan[130], out Flag.Menzai[6]);

			
			// A zero value, including a failed parse, shows as "0" and a positive value shows its
			// ToString text; a negative value matches neither branch, so the box keeps its current
			// text.
			if(Flag.Menzai[1] == 0)
			{
				textBox1.Text = "0";
			}
			if(Flag.Menzai[2] == 0)
			{
				textBox2.Text = "0";
			}
			if(Flag.Menzai[3] == 0)
			{
				textBox3.Text = "0";
			}
			if(Flag.Menzai[4] == 0)
			{
				textBox4.Text = "0";
			}
			if(Flag.Menzai[5] ==0)
			{
				textBox5.Text = "0";
			}
			if(Flag.Menzai[6] == 0)
			{
				textBox6.Text = "0";
			}

			if(Flag.Menzai[1]> 0)
			{
				textBox1.Text=Flag.Menzai[1].ToString();
			}
			if(Flag.Menzai[2]> 0)
			{
				textBox2.Text=Flag.Menzai[2].ToString();
			}
			if(Flag.Menzai[3]> 0)
			{
				textBox3.Text=Flag.Menzai[3].ToString();
			}
			if(Flag.Menzai[4]> 0)
			{
				textBox4.Text=Flag.Menzai[4].ToString();
			}
			if(Flag.Menzai[5]> 0)
			{
				textBox5.Text=Flag.Menzai[5].ToString();
			}
			if(Flag.Menzai[6]> 0)
			{
				textBox6.Text=Flag.Menzai[6].ToString();
			}
		
			// Entries 84 and 85 must be integer text, since int.Parse throws otherwise. A value of
			// -1 clears the selection, and an index past the list's end throws
			// ArgumentOutOfRangeException.
			listBox3.SelectedIndex = int.Parse(F1.Ippan[84]);
			listBox4.SelectedIndex = int.Parse(F1.Ippan[85]);


			// Entries 258 to 265 map to radioButton14 to 18 and 20 to 22. Checking one from
			// unchecked runs its handler, which turns on a mode and writes a default strength or
			// list index, so values restored above can be replaced by those defaults. Reordering
			// these steps changes which value wins.
			if (F1.Ippan[258]=="1")
				radioButton14.Checked =true;

			if (F1.Ippan[259]=="1")
				radioButton15.Checked =true;

			if (F1.Ippan[260]=="1")
				radioButton16.Checked =true;

			if (F1.Ippan[261]=="1")
				radioButton17.Checked =true;

			if (F1.Ippan[262]=="1")
				radioButton18.Checked =true;

			if (F1.Ippan[263]=="1")
				radioButton20.Checked =true;

			if (F1.Ippan[264]=="1")
				radioButton21.Checked =true;

			if (F1.Ippan[265]=="1")
				radioButton22.Checked =true;

			// "0" unchecks the button; text other than "1" or "0" leaves it as it is.
			if (F1.Ippan[258]=="0")
				radioButton14.Checked =false;

			if (F1.Ippan[259]=="0")
				radioButton15.Checked =false;

			if (F1.Ippan[260]=="0")
				radioButton16.Checked =false;

			if (F1.Ippan[261]=="0")
				radioButton17.Checked =false;

			if (F1.Ippan[262]=="0")
				radioButton18.Checked =false;

			if (F1.Ippan[263]=="0")
				radioButton20.Checked =false;

			if (F1.Ippan[264]=="0")
				radioButton21.Checked =false;

			if (F1.Ippan[265]=="0")
				radioButton22.Checked =false;

		}

		/// 抗力要素テキストに保存する*/
		public void Tai_Ippan_ni_Henkan()
		{
			// An empty box, or text that is not a number, counts as strength 0.
			if (textBox1.Text!="") 
			{
				// double.TryParse sets the element to 0 when it fails, which gives the rule stated
				// above without a separate branch.
				double.TryParse(textBox1.Text, out Flag.Menzai[1]);
			}

			if (textBox1.Text=="") 
			{
				Flag.Menzai[1]=0;
			}

			if (textBox2.Text!="") 
			{
				double.TryParse(textBox2.Text, out Flag.Menzai[2]);
			}

			if (textBox2.Text=="") 
			{
				Flag.Menzai[2]=0;
			}

			if (textBox3.Text!="") 
			{
				double.TryParse(textBox3.Text, out Flag.Menzai[3]);
			}

			if (textBox3.Text=="") 
			{
				Flag.Menzai[3]=0;
			}

			if (textBox4.Text!="") 
			{
				double.TryParse(textBox4.Text, out Flag.Menzai[4]);
			}

			if (textBox4.Text=="") 
			{
				Flag.Menzai[4]=0;
			}

			if (textBox5.Text!="") 
			{
				double.TryParse(textBox5.Text, out Flag.Menzai[5]);
			}

			if (textBox5.Text=="") 
			{
				Flag.Menzai[5]=0;
			}

			if (textBox6.Text!="") 
			{
				double.TryParse(textBox6.Text, out Flag.Menzai[6]);
			}

			if (textBox6.Text=="") 
			{
				Flag.Menzai[6]=0;
			}

			// Selected indexes are stored as text, with -1 for an inactive mode;
			// Tai_Control_ni_Henkan's int.Parse turns -1 back into no selection.
			F1.Ippan[84]=listBox3.SelectedIndex.ToString();
			F1.Ippan[85]=listBox4.SelectedIndex.ToString();


			// Between the "1" block and the "0" block each of entries 258 to 265 ends up holding
			// exactly one of the two values after this method runs.
			if (radioButton14.Checked == true)
				F1.Ippan[258] = "1";

			if (radioButton15.Checked == true)
				F1.Ippan[259]="1";

			if (radioButton16.Checked == true)
				F1.Ippan[260]="1";

			if (radioButton17.Checked == true)
				F1.Ippan[261]="1";

			if (radioButton18.Checked == true)
				F1.Ippan[262]="1";

			if (radioButton20.Checked == true)
				F1.Ippan[263]="1";

			if (radioButton21.Checked == true)
				F1.Ippan[264]="1";

			if (radioButton22.Checked == true)
				F1.Ippan[265]="1";

			if (radioButton14.Checked ==false)
				F1.Ippan[258]= "0";

			if (radioButton15.Checked ==false)
				F1.Ippan[259]= "0";

			if (radioButton16.Checked ==false)
				F1.Ippan[260]= "0";

			if (radioButton17.Checked ==false)
				F1.Ippan[261]= "0";

			if (radioButton18.Checked ==false)
				F1.Ippan[262]= "0";

			if (radioButton20.Checked ==false)
				F1.Ippan[263]= "0";

			if (radioButton21.Checked ==false)
				F1.Ippan[264]= "0";

			if (radioButton22.Checked ==false)
				F1.Ippan[265]= "0";

		}


		/// <summary>
		///パウダシート／外装ボードのクリック動作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton14_CheckedChanged(object sender, System.EventArgs e)
		{
			// Material handlers act only on the gain of a check. Unchecking leaves the mode, the
			// box and Ippan[258] unchanged until Tai_Ippan_ni_Henkan writes "0".
			if (radioButton14.Checked == true)
			{
				// The mode is turned on first: its handler checks radioButton5, and radioButton8
				// is checked afterwards so that it ends up as the chosen panel type.
				radioButton2.Checked = true;

				radioButton8.Enabled = true;
				radioButton8.Checked = true;

				textBox4.Enabled = true;
				textBox4.BackColor = System.Drawing.Color.White;
				// Setting Text in code raises no KeyUp, so Menzai[4] is set here; Ippan[128] gets
				// it later when Tai_Hozon writes Menzai as text.
				textBox4.Text = "21.6";


				if (textBox4.Text!="") 
				{
					Flag.Menzai[4]=double.Parse(textBox4.Text );
				}

				if (textBox4.Text=="") 
				{
					Flag.Menzai[4]=0;
				}

				// The flag is written at once so that Ippan[258] matches the button;
				// Tai_Ippan_ni_Henkan rewrites it on save.
				if (radioButton14.Checked == true)
					F1.Ippan[258] = "1";

				if (radioButton14.Checked ==false)
					F1.Ippan[258]= "0";
			}
		}


		/// <summary>
		///構造用MDFのクリック動作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton15_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same steps as radioButton14, with panel type radioButton9, textBox5, default 29.1,
			// Menzai[5] and Ippan[259].
			if (radioButton15.Checked == true)
			{
				radioButton2.Checked = true;

				radioButton9.Enabled = true;
				radioButton9.Checked = true;

				textBox5.Enabled = true;
				textBox5.BackColor = System.Drawing.Color.White;
				textBox5.Text = "29.1";

				if (textBox5.Text!="") 
				{
					Flag.Menzai[5]=double.Parse(textBox5.Text );
				}

				if (textBox5.Text=="") 
				{
					Flag.Menzai[5]=0;
				}

				if (radioButton15.Checked == true)
					F1.Ippan[259] = "1";

				if (radioButton15.Checked ==false)
					F1.Ippan[259]= "0";
			}
		}


		/// <summary>
		/// ラスモルタルのクリック動作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton16_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same steps as radioButton14, with panel type radioButton10, textBox6, Menzai[6] and
			// Ippan[260].
			if (radioButton16.Checked == true)
			{
				radioButton2.Checked = true;

				radioButton10.Enabled = true;
				radioButton10.Checked = true;

				textBox6.Enabled = true;
				textBox6.BackColor = System.Drawing.Color.White;


				// The default depends on Flag.Kaisuu: 2 or less gives "15" and 3 or more gives
				// "10", so Kaisuu 3 sets Menzai[6] to 10.
				if (Flag.Kaisuu <= 2)
					textBox6.Text = "15";


				if (Flag.Kaisuu >= 3)
					textBox6.Text = "10";


				if (textBox6.Text!="") 
				{
					Flag.Menzai[6]=double.Parse(textBox6.Text );
				}

				if (textBox6.Text=="") 
				{
					Flag.Menzai[6]=0;
				}

				if (radioButton16.Checked == true)
					F1.Ippan[260] = "1";

				if (radioButton16.Checked ==false)
					F1.Ippan[260]= "0";

			}
		}


		/// <summary>
		/// モルタルラスのクリック動作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton17_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton17.Checked == true)
			{
				// Checking radioButton3 runs the brace handler, which enables listBox3; index 0 is
				// then chosen as this material's brace size.
				radioButton3.Checked = true;
				listBox3.BackColor = System.Drawing.Color.White;
				
				listBox3.SelectedIndex = 0;

				if (radioButton17.Checked == true)
					F1.Ippan[261] = "1";

				if (radioButton17.Checked ==false)
					F1.Ippan[261]= "0";
			}
		}


		/// <summary>
		/// モルタルラスのクリック動作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton18_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton18.Checked == true)
			{
				// Checking radioButton4 runs the clay-wall handler, which enables listBox4; index
				// 0 is then chosen as this material's kind.
				radioButton4.Checked = true;
				listBox4.BackColor = System.Drawing.Color.White;
				
				listBox4.SelectedIndex = 0;

				if (radioButton18.Checked == true)
					F1.Ippan[262] = "1";

				if (radioButton18.Checked ==false)
					F1.Ippan[262]= "0";
			}
		}



		/// <summary>
		/// せっこうボード(GL)のクリック動作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton20_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton20.Checked == true)
			{

				// Same steps as radioButton14, with panel type radioButton5, textBox1, default
				// 7.25, Menzai[1] and Ippan[263].
				radioButton2.Checked = true;

				radioButton5.Enabled = true;
				radioButton5.Checked = true;
				radioButton5.BackColor = System.Drawing.Color.White;

				textBox1.Enabled = true;
				textBox1.BackColor = System.Drawing.Color.White;
				textBox1.Text = "7.25";

				if (textBox1.Text!="") 
				{
					Flag.Menzai[1]=double.Parse(textBox1.Text );
				}

				if (textBox1.Text=="") 
				{
					Flag.Menzai[1]=0;
				}

				if (radioButton20.Checked == true)
					F1.Ippan[263] = "1";

				if (radioButton20.Checked ==false)
					F1.Ippan[263]= "0";
			}
		}

		/// <summary>
		/// 化粧せっこうボード(PB)のクリック動作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void radioButton21_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton21.Checked == true)
			{
				// Same steps as radioButton14, with panel type radioButton6, textBox2, default
				// 14.5, Menzai[2] and Ippan[264].
				radioButton2.Checked = true;

				radioButton6.Enabled = true;
				radioButton6.Checked = true;

				textBox2.Enabled = true;
				textBox2.BackColor = System.Drawing.Color.White;
				textBox2.Text = "14.5";

				if (textBox2.Text!="") 
				{
					Flag.Menzai[2]=double.Parse(textBox2.Text );
				}

				if (textBox2.Text=="") 
				{
					Flag.Menzai[2]=0;
				}

				if (radioButton21.Checked == true)
					F1.Ippan[264] = "1";

				if (radioButton21.Checked ==false)
					F1.Ippan[264]= "0";
			}
		}

		/// <summary>
		/// Same steps as the other panel materials, with panel type radioButton7, textBox3, default
		/// 11.4, Menzai[3] and Ippan[265].
		/// </summary>
		private void radioButton22_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton22.Checked == true)
			{
				radioButton2.Checked = true;

				radioButton7.Enabled = true;
				radioButton7.Checked = true;

				textBox3.Enabled = true;
				textBox3.BackColor = System.Drawing.Color.White;
				textBox3.Text = "11.4";

				if (textBox3.Text!="") 
				{
					Flag.Menzai[3]=double.Parse(textBox3.Text );
				}

				if (textBox3.Text=="") 
				{
					Flag.Menzai[3]=0;
				}

				if (radioButton22.Checked == true)
					F1.Ippan[265] = "1";

				if (radioButton22.Checked ==false)
					F1.Ippan[265]= "0";
			}
		}


		/// <summary>
		///自由線でテキスト該当ボックスに入力後の動作 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBox1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// This runs on every key release, so the text may be partial, such as a lone "-" or
			// ".". Text that is not a number counts as 0, as an empty box does.
			if (textBox1.Text!="") 
			{
				double.TryParse(textBox1.Text, out Flag.Menzai[1]);
			}

			if (textBox1.Text=="") 
			{
				Flag.Menzai[1]=0;
			}

			// Ippan[125] gets the raw text, not the parsed number, and is not touched when the box
			// is emptied. After clearing, it keeps the last non-empty text until Tai_Hozon
			// overwrites it with Menzai[1], which is then 0.
			if (textBox1.Text!="") 
			{
				F1.Ippan[125]=textBox1.Text;
			}
		}

		/// <summary>
		/// Same as textBox1_KeyUp, for Menzai[2] and Ippan[126].
		/// </summary>
		private void textBox2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (textBox2.Text!="") 
			{
				double.TryParse(textBox2.Text, out Flag.Menzai[2]);
			}

			if (textBox2.Text=="") 
			{
				Flag.Menzai[2]=0;
			}

			if (textBox2.Text!="") 
			{
				F1.Ippan[126]=textBox2.Text;
			}
		}

		/// <summary>
		/// Same as textBox1_KeyUp, for Menzai[3] and Ippan[127].
		/// </summary>
		private void textBox3_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (textBox3.Text!="") 
			{
				double.TryParse(textBox3.Text, out Flag.Menzai[3]);
			}

			if (textBox3.Text=="") 
			{
				Flag.Menzai[3]=0;
			}

			if (textBox3.Text!="") 
			{
				F1.Ippan[127]=textBox3.Text;
			}
		}

		/// <summary>
		/// Same as textBox1_KeyUp, for Menzai[4] and Ippan[128].
		/// </summary>
		private void textBox4_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (textBox4.Text!="") 
			{
				double.TryParse(textBox4.Text, out Flag.Menzai[4]);
			}

			if (textBox4.Text=="") 
			{
				Flag.Menzai[4]=0;
			}

			if (textBox4.Text!="") 
			{
				F1.Ippan[128]=textBox4.Text;
			}
		}

		/// <summary>
		/// Same as textBox1_KeyUp, for Menzai[5] and Ippan[129].
		/// </summary>
		private void textBox5_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (textBox5.Text!="") 
			{
				double.TryParse(textBox5.Text, out Flag.Menzai[5]);
			}

			if (textBox5.Text=="") 
			{
				Flag.Menzai[5]=0;
			}

			if (textBox5.Text!="") 
			{
				F1.Ippan[129]=textBox5.Text;
			}
		}

		/// <summary>
		/// Same as textBox1_KeyUp, for Menzai[6] and Ippan[130].
		/// </summary>
		private void textBox6_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (textBox6.Text!="") 
			{
				double.TryParse(textBox6.Text, out Flag.Menzai[6]);
			}

			if (textBox6.Text=="") 
			{
				Flag.Menzai[6]=0;
			}

			if (textBox6.Text!="") 
			{
				F1.Ippan[130]=textBox6.Text;
			}
		}
	}
}
