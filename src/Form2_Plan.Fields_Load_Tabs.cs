/*
 * Sets up and runs the plan window. The constructor and Load handler put the tabs, the scale
 * buttons (radioButton100/200) and the scroll-direction buttons (radioButton300/400) into a
 * starting state. After that, the click, wheel and tab-change handlers keep the shared Flag values
 * in step with the checked buttons: Hyouji_B for scale, Scroll for wheel direction and Drawpage
 * for the page code. Whenever the scale or page changes, the visible page's picture box gets a new
 * size and offset, and the wheel moves a picture box by half the wheel delta. The active button or
 * list is painted White, and inactive ones are painted Silver or the system Control colour.
 * D_inputcheck_4F_Tsuma trims the segment tables of x4F_Tsuma and y4F_Tsuma against a newly
 * entered segment, compacts them and recounts their rows, and reports in Flag.D_check whether
 * anything was cut.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form2_Plan : System.Windows.Forms.Form
	{
		public int err_F = 1;
		int	k2=0;
		int[] k1 = new int[5];

		int[] retsu=new int[31];
		int[] gyou=new int[31];
		double Nagasa=0;
		double Naga_x=0;
		double Naga_y=0;
		double Kabe_Chokka=0;
		int Draw_x=0;
		int Draw_y=0;
		int x01=0;
		int y01=0;
		int x02=0;
		int y02=0;
		int x03=0;
		int y03=0;
		int Hakidashi=0;
		int Shubetsu=0;
		int nemoto=0;
		int Muki=0;
		int NaiGai=0;
		string Str_1="";

		bool drawFlag = false;

		snap_100 s100=new snap_100();
		snap_200 s200=new snap_200();

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Wires the wheel handler to the form, starts with Flag.D_check true and the shared pc
		/// record zeroed, and selects the first tab before the form is shown.
		/// </summary>
		public Form2_Plan()
		{
			InitializeComponent();
			this.MouseWheel += new MouseEventHandler(Form2_MouseWheel);

			Flag.D_check=true;
			pc.x1 = 0;
			pc.y1 = 0;
			pc.x2 = 0;
			pc.y2 = 0;
			pc.num = 0;

			tabControl1.SelectedIndex = 0;
		}

		//*****************************************************************************

		private void Form2_Plan_Load(object sender, System.EventArgs e)
		{
			//物件の基本情報
			this.radioButton100.Checked = true;
			// Hyouji_B mirrors the checked scale button, 100 for radioButton100 and 200 for
			// radioButton200; the resize code below branches on it.
			Flag.Hyouji_B=100;
			this.radioButton100.BackColor = System.Drawing.Color.White;
			this.radioButton200.Checked = false;
			this.radioButton200.BackColor = System.Drawing.Color.Silver;
			
			this.radioButton300.Checked = true;
			this.radioButton300.BackColor = System.Drawing.Color.White;
			// Scroll 1 means the wheel moves the picture vertically and 2 means horizontally;
			// radioButton300 is the vertical choice and radioButton400 the horizontal one.
			Flag.Scroll=1;
			this.radioButton400.Checked = false;
			this.radioButton400.BackColor = System.Drawing.Color.Silver;

			//プラン基本情報の初期設定
			this.radioButton1.Enabled = true;
			// Only radioButton1, 2, 3 and 7 are usable on the first tab;
			// tabControl1_SelectedIndexChanged applies the same set when tab 0 is entered again.
			this.radioButton2.Enabled = true;
			this.radioButton3.Enabled = true;
			this.radioButton4.Enabled = false;
			this.radioButton5.Enabled = false;
			this.radioButton6.Enabled = false;
			this.radioButton7.Enabled = true;
			this.radioButton8.Enabled = false;
			this.radioButton9.Enabled = false;
			this.label2.Enabled = false;

			this.radioButton1.Checked = true;
			this.radioButton1.BackColor = System.Drawing.Color.White;
			this.listBox1.Enabled = true;
			this.listBox1.SelectedIndex = 0;
			this.listBox1.BackColor = System.Drawing.Color.White;
			// Drawpage starts at 0 here, whereas entering tab 0 through the tab-change handler
			// sets it to 11.
			Flag.Drawpage=0;

		}


		/// <summary>
		/// Moves the visible tab's picture box by half the wheel delta. One notch usually gives
		/// Delta 120, which moves the box 60 pixels; a positive Delta increases Top or Left, so the
		/// picture slides down or right. The offset accumulates with no limit in either direction.
		/// </summary>
		private void Form2_MouseWheel(object sender, MouseEventArgs e)
		{
			if(this.tabControl1.SelectedIndex==0)
			{
				// Both branches would run if both direction buttons were checked; the click
				// handlers in this file uncheck the other button whenever one is chosen.
				if(this.radioButton300.Checked==true)
				{
					Flag.Scroll=1;
					this.pictureBox11.Top+= e.Delta/2;
				}
				if(this.radioButton400.Checked==true)
				{
					Flag.Scroll=2;
					this.pictureBox11.Left+= e.Delta/2;
					
				}

				this.pictureBox11.Refresh();
			}
			if(this.tabControl1.SelectedIndex==1)
			{
				if(this.radioButton300.Checked==true)
				{
					Flag.Scroll=1;
					this.pictureBox21.Top+= e.Delta/2;
				}
				if(this.radioButton400.Checked==true)
				{
					Flag.Scroll=2;
					this.pictureBox21.Left+= e.Delta/2;
					
				}

				this.pictureBox21.Refresh();
			}
			// On the third tab the wheel moves Block_pictureBox, while the scale and tab handlers
			// size pictureBox31 on that tab.
			if(this.tabControl1.SelectedIndex==2)
			{
			if(this.radioButton300.Checked==true)
			{
				Flag.Scroll=1;
				this.Block_pictureBox.Top+= e.Delta/2;
			}
			if(this.radioButton400.Checked==true)
			{
				Flag.Scroll=2;
				this.Block_pictureBox.Left+= e.Delta/2;
			
			}

			this.Block_pictureBox.Refresh();
			}
		}

		/// <summary>
		/// Returns to the first tab; the tab-change handler then resets that tab's buttons.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			this.tabControl1.SelectedIndex=0;
		}

		//*****************************************************************************
	
		//スケールを1/100にチェック
		private void radioButton100_Click(object sender, System.EventArgs e)
		{
			// Applies scale 100: clears Draw_x and Draw_y, unchecks radioButton200 and forces
			// vertical scrolling. It then gives the current tab's box a 1188 × 1152 size at Top
			// -612, Left 0.
			if(this.radioButton100.Checked==true)
			{
				Draw_x=0;
				Draw_y=0;

				Flag.Hyouji_B=100;
				this.radioButton100.BackColor = System.Drawing.Color.White;
				this.radioButton200.Checked = false;
				this.radioButton200.BackColor = System.Drawing.Color.Silver;
			
				Flag.Scroll=1;
				this.radioButton300.Checked = true;
				this.radioButton300.BackColor = System.Drawing.Color.White;
				this.radioButton400.Checked = false;
				this.radioButton400.BackColor = System.Drawing.Color.Silver;
			
				if(this.tabControl1.SelectedIndex==0)
				{
					// Top -612 places the 1152-pixel-high image so that its upper 612 pixels sit
					// above the visible area.
					this.pictureBox11.Top=-612;
					this.pictureBox11.Left=0;
					this.pictureBox11.Height=1152;
					this.pictureBox11.Width=1188;
				}
				// pictureBox11 is repainted on every tab, not only on tab 0.
				this.pictureBox11.Refresh();

				if(this.tabControl1.SelectedIndex==1)
				{
					this.pictureBox21.Top=-612;
					this.pictureBox21.Left=0;
					this.pictureBox21.Height=1152;
					this.pictureBox21.Width=1188;
					this.pictureBox21.Refresh();
				}
				
				if(this.tabControl1.SelectedIndex==2)
				{
					// On the third tab, the page code is also set back to 31, the plan page of
					// tabControl30.
					Flag.Drawpage=31;
					this.pictureBox31.Top=-612;
					this.pictureBox31.Left=0;
					this.pictureBox31.Height=1152;
					this.pictureBox31.Width=1188;
					this.pictureBox31.Refresh();
				}
			}
		}

		/// <summary>
		/// Does the same as radioButton100_Click for scale 200, with a 2300 × 2300 box at Top -800.
		/// Draw_x and Draw_y are not reset here.
		/// </summary>
		private void radioButton200_Click(object sender, System.EventArgs e)
		{
			if(this.radioButton200.Checked==true)
			{
				Flag.Hyouji_B=200;		
				this.radioButton200.Checked = true;
				this.radioButton200.BackColor = System.Drawing.Color.White;
				this.radioButton100.Checked = false;
				this.radioButton100.BackColor = System.Drawing.Color.Silver;

				Flag.Scroll=1;
				this.radioButton300.Checked = true;
				this.radioButton300.BackColor = System.Drawing.Color.White;
				this.radioButton400.Checked = false;
				this.radioButton400.BackColor = System.Drawing.Color.Silver;

				if(this.tabControl1.SelectedIndex==0)
				{
					this.pictureBox11.Top=-800;
					this.pictureBox11.Left=0;
					this.pictureBox11.Height=2300;
					this.pictureBox11.Width=2300;
					this.pictureBox11.Refresh();
				}
				
				if(this.tabControl1.SelectedIndex==1)
				{
					this.pictureBox21.Top=-800;
					this.pictureBox21.Left=0;
					this.pictureBox21.Height=2300;
					this.pictureBox21.Width=2300;
					this.pictureBox21.Refresh();
				}
				
				if(this.tabControl1.SelectedIndex==2)
				{
					this.pictureBox31.Top=-800;
					this.pictureBox31.Left=0;
					this.pictureBox31.Height=2300;
					this.pictureBox31.Width=2300;
					this.pictureBox31.Refresh();
				}
			}
		}

		/// <summary>
		/// Runs without testing Checked, so every click selects vertical mode. At scale 100 the box
		/// gets its scale-100 size and Top back while Left keeps its scrolled value; at scale 200
		/// only a repaint happens and the position stays.
		/// </summary>
		private void radioButton300_Click(object sender, System.EventArgs e)
		{
			this.radioButton300.Checked = true;
			Flag.Scroll=1;
			this.radioButton300.BackColor = System.Drawing.Color.White;
			this.radioButton400.BackColor = System.Drawing.Color.Silver;
			this.radioButton400.Checked = false;

			if(this.tabControl1.SelectedIndex==0)
			{
				if(Flag.Hyouji_B==100)
				{
					this.pictureBox11.Top=-612;
					this.pictureBox11.Height=1152;
					this.pictureBox11.Width=1188;
				}
				this.pictureBox11.Refresh();
			}

			if(this.tabControl1.SelectedIndex==1)
			{
				if(Flag.Hyouji_B==100)
				{
					this.pictureBox21.Top=-612;
					this.pictureBox21.Height=1152;
					this.pictureBox21.Width=1188;
				}
				this.pictureBox21.Refresh();
			}
			if(this.tabControl1.SelectedIndex==2)
			{
				if(Flag.Hyouji_B==100)
				{
					this.pictureBox31.Top=-612;
					this.pictureBox31.Height=1152;
					this.pictureBox31.Width=1188;
				}
				this.pictureBox31.Refresh();
			}

		}

		/// <summary>
		/// At scale 200 the box returns to Left 0 with its 2300 × 2300 size, and Top stays as
		/// scrolled; at scale 100 only a repaint happens.
		/// </summary>
		private void radioButton400_Click(object sender, System.EventArgs e)
		{
			if(this.radioButton400.Checked==true)
			{
				Flag.Scroll=2;
				this.radioButton400.BackColor = System.Drawing.Color.White;
				this.radioButton300.BackColor = System.Drawing.Color.Silver;
				this.radioButton300.Checked = false;

				if(this.tabControl1.SelectedIndex==0)
				{
					if(Flag.Hyouji_B==200)
					{
						this.pictureBox11.Left=0;
						this.pictureBox11.Height=2300;
						this.pictureBox11.Width=2300;
					}
					this.pictureBox11.Refresh();
				}

				if(this.tabControl1.SelectedIndex==1)
				{
					if(Flag.Hyouji_B==200)
					{
						this.pictureBox21.Left=0;
						this.pictureBox21.Height=2300;
						this.pictureBox21.Width=2300;
					}
					this.pictureBox21.Refresh();
				}
				
				if(this.tabControl1.SelectedIndex==2)
				{
					if(Flag.Hyouji_B==200)
					{
						this.pictureBox31.Left=0;
						this.pictureBox31.Height=2300;
						this.pictureBox31.Width=2300;
					}
					this.pictureBox31.Refresh();
				}
			}
		}

		//*******************************************************************
		//プラン基本情報(Tab1)
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		

			//Ｐｒａｎ
			if(this.tabControl1.SelectedIndex==0)
			{
				// Drawpage codes set in this file are 11, 21 and 31 for the three outer tabs and
				// 31 to 35 for the pages of tabControl30.
				Flag.Drawpage=11;
				this.radioButton1.Enabled = true;
				this.radioButton2.Enabled = true;
				this.radioButton3.Enabled = true;
				this.radioButton4.Enabled = false;
				this.radioButton5.Enabled = false;
				this.radioButton6.Enabled = false;
				this.radioButton7.Enabled = true;
				this.radioButton8.Enabled = false;
				this.radioButton9.Enabled = false;
				this.label2.Enabled = false;
				// textBox1 is emptied every time tab 0 is entered.
				this.textBox1.Text = "";

				this.radioButton1.Checked = true;
				// Hyouji_B is re-derived from the scale buttons, so it matches the scale last
				// chosen on any tab.
				if(this.radioButton100.Checked==true)
				{
					Flag.Hyouji_B=100;					
				}
				if(this.radioButton200.Checked==true)
				{
					Flag.Hyouji_B=200;
										
				}
				
			}

			//立面図
			if(this.tabControl1.SelectedIndex==1)
			{
				Flag.Drawpage=21;
				this.radioButton1.Enabled = false;
				this.radioButton2.Enabled = false;
				this.radioButton3.Enabled = false;
				this.radioButton4.Enabled = true;
				this.radioButton5.Enabled = true;
				this.radioButton6.Enabled = true;
				this.radioButton7.Enabled = false;
				this.radioButton8.Enabled = true;
				this.radioButton9.Enabled = false;
				this.label2.Enabled = true;

				// radioButton4 is checked and then radioButton5. radioButton4 is painted Control
				// and listBox4 is disabled with no selection, while radioButton5 is painted White
				// and listBox5 and listBox6 start enabled at their first entries.
				this.radioButton4.Checked = true;
				this.radioButton4.BackColor = System.Drawing.SystemColors.Control;
				this.radioButton5.Checked = true;
				this.radioButton5.BackColor = System.Drawing.Color.White;
				this.listBox4.Enabled = false;
				this.listBox4.SelectedIndex = -1;
				this.listBox4.BackColor = System.Drawing.SystemColors.Control;
				this.listBox5.Enabled = true;
				this.listBox5.SelectedIndex = 0;
				this.listBox5.BackColor = System.Drawing.Color.White;
				this.listBox6.Enabled = true;
				this.listBox6.SelectedIndex = 0;
				this.listBox6.BackColor = System.Drawing.Color.White;
				
				this.radioButton21.Enabled=true;
				this.radioButton22.Enabled=true;
				this.radioButton23.Enabled=true;
				this.radioButton24.Enabled=true;
				this.radioButton25.Enabled=true;
				// radioButton21 is the default of the five buttons 21 to 25 and is the only one
				// painted White.
				this.radioButton21.Checked=true;
				this.radioButton22.Checked=false;
				this.radioButton23.Checked=false;
				this.radioButton24.Checked=false;
				this.radioButton25.Checked=false;
				this.radioButton21.BackColor = System.Drawing.Color.White;
				this.radioButton22.BackColor = System.Drawing.Color.Silver;
				this.radioButton23.BackColor = System.Drawing.Color.Silver;
				this.radioButton24.BackColor = System.Drawing.Color.Silver;
				this.radioButton25.BackColor = System.Drawing.Color.Silver;

				if(this.radioButton100.Checked==true)
				{
					Flag.Hyouji_B=100;					
				}
				if(this.radioButton200.Checked==true)
				{
					Flag.Hyouji_B=200;					
				}
			}

			//FreehandPlan
			if(this.tabControl1.SelectedIndex==2)
			{
				Flag.Drawpage=31;
				this.radioButton1.Enabled = false;
				this.radioButton2.Enabled = false;
				this.radioButton3.Enabled = false;
				
				this.radioButton4.Enabled = false;
				this.radioButton5.Enabled = false;
				this.radioButton6.Enabled = false;
				this.radioButton7.Enabled = false;
				this.radioButton8.Enabled = false;
				this.radioButton9.Enabled = true;
				this.label2.Enabled = false;

				this.radioButton9.Checked = true;
				this.radioButton9.BackColor = System.Drawing.Color.White;
				// Here the choice follows the scale buttons, as on the other tabs.
				if(this.radioButton100.Checked==true)
				{
					Flag.Hyouji_B=100;
					this.pictureBox31.Top=-612;
					this.pictureBox31.Left=0;
					this.pictureBox31.Height=1152;
					this.pictureBox31.Width=1188;
				}
				if(this.radioButton200.Checked==true)
				{
					Flag.Hyouji_B=200;
					// At scale 200 this tab uses a 2300 × 2300 box at Top -1584, whereas
					// tabControl30's handler uses 2376 × 2304 for pictureBox31.
					this.pictureBox31.Top=-1584;
					this.pictureBox31.Left=0;
					this.pictureBox31.Height=2300;
					this.pictureBox31.Width=2300;
				}
			}
		}
		//*******************************************************************
		//Tab3(平面・立面・家具・断面)
			private void tabControl30_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//平面図
			if(this.tabControl30.SelectedIndex==0)
			{
				// Inner pages 0 to 4 map to Drawpage 31 to 35 and to pictureBox31 to pictureBox35,
				// each sized for the checked scale.
				Flag.Drawpage=31;
				if(this.radioButton100.Checked==true)
				{
					Flag.Hyouji_B=100;
					this.pictureBox31.Top=-612;
					this.pictureBox31.Left=0;
					this.pictureBox31.Height=1152;
					this.pictureBox31.Width=1188;
				}
				if(this.radioButton200.Checked==true)
				{
					Flag.Hyouji_B=200;
					this.pictureBox31.Top=-1584;
					this.pictureBox31.Left=0;
					// At scale 200 the box is exactly twice its scale-100 size: 1152 × 2 = 2304
					// high and 1188 × 2 = 2376 wide.
					this.pictureBox31.Height=2304;
					this.pictureBox31.Width=2376;
				}
			}

			//立面図
			if(this.tabControl30.SelectedIndex==1)
			{
				Flag.Drawpage=32;
				if(this.radioButton100.Checked==true)
				{
					Flag.Hyouji_B=100;
					this.pictureBox32.Top=-612;
					this.pictureBox32.Left=0;
					this.pictureBox32.Height=1152;
					this.pictureBox32.Width=1188;
				}
				if(this.radioButton200.Checked==true)
				{
					Flag.Hyouji_B=200;
					this.pictureBox32.Top=-1584;
					this.pictureBox32.Left=0;
					this.pictureBox32.Height=2304;
					this.pictureBox32.Width=2376;
				}
			}

			//家具配置
			if(this.tabControl30.SelectedIndex==2)
			{
				Flag.Drawpage=33;
				if(this.radioButton100.Checked==true)
				{
					Flag.Hyouji_B=100;
					this.pictureBox33.Top=-612;
					this.pictureBox33.Left=0;
					this.pictureBox33.Height=1152;
					// The furniture page is 1600 wide at scale 100 but 2376 at scale 200, the same
					// as the other pages.
					this.pictureBox33.Width=1600;
				}
				if(this.radioButton200.Checked==true)
				{
					Flag.Hyouji_B=200;
					this.pictureBox33.Top=-1584;
					this.pictureBox33.Left=0;
					this.pictureBox33.Height=2304;
					this.pictureBox33.Width=2376;
				}
			}
			
			//断面図
			if(this.tabControl30.SelectedIndex==3)
			{
				Flag.Drawpage=34;
				if(this.radioButton100.Checked==true)
				{
					Flag.Hyouji_B=100;
					this.pictureBox34.Top=-612;
					this.pictureBox34.Left=0;
					this.pictureBox34.Height=1152;
					this.pictureBox34.Width=1188;
				}
				if(this.radioButton200.Checked==true)
				{
					Flag.Hyouji_B=200;
					this.pictureBox34.Top=-1584;
					this.pictureBox34.Left=0;
					this.pictureBox34.Height=2304;
					this.pictureBox34.Width=2376;
				}
			}

			//日影図
			if(this.tabControl30.SelectedIndex==4)
			{
				Flag.Drawpage=35;
				if(this.radioButton100.Checked==true)
				{
					Flag.Hyouji_B=100;
					this.pictureBox35.Top=-612;
					this.pictureBox35.Left=0;
					this.pictureBox35.Height=1152;
					this.pictureBox35.Width=1188;
				}
				if(this.radioButton200.Checked==true)
				{
					Flag.Hyouji_B=200;
					this.pictureBox35.Top=-1584;
					this.pictureBox35.Left=0;
					this.pictureBox35.Height=2304;
					this.pictureBox35.Width=2376;
				}
			}

			// After the page setup, the side panel is reset: radio buttons 1 to 5, 7 and 8 are
			// unchecked, and every list box 1 to 8 is disabled with SelectedIndex -1 and the
			// Control colour.
			this.radioButton1.Checked = false;
			this.radioButton1.BackColor = System.Drawing.SystemColors.Control;
			this.listBox1.Enabled = false;
			this.listBox1.SelectedIndex = -1;
			this.listBox1.BackColor = System.Drawing.SystemColors.Control;
			this.radioButton2.Checked = false;
			this.radioButton2.Checked = false;
			this.radioButton2.BackColor = System.Drawing.SystemColors.Control;
			this.listBox2.Enabled = false;
			this.listBox2.SelectedIndex = -1;
			this.listBox2.BackColor = System.Drawing.SystemColors.Control;
			this.radioButton3.Checked = false;
			this.radioButton3.BackColor = System.Drawing.SystemColors.Control;
			this.listBox3.Enabled = false;
			this.listBox3.SelectedIndex = -1;
			this.listBox3.BackColor = System.Drawing.SystemColors.Control;
			this.radioButton4.Checked = false;
			this.radioButton4.BackColor = System.Drawing.SystemColors.Control;
			this.listBox4.Enabled = false;
			this.listBox4.SelectedIndex = -1;
			this.listBox4.BackColor = System.Drawing.SystemColors.Control;
			this.listBox6.Enabled = false;
			this.listBox6.SelectedIndex = -1;
			this.listBox6.BackColor = System.Drawing.SystemColors.Control;
            
			
			// radioButton9 is painted Control here, but the later assignments paint it White, and
			// the last one is what shows.
			this.radioButton9.Checked = true;
			this.radioButton9.BackColor = System.Drawing.SystemColors.Control;
			this.radioButton5.Checked = false;
			this.radioButton5.BackColor = System.Drawing.SystemColors.Control;
			this.listBox5.Enabled = false;
			this.listBox5.SelectedIndex = -1;
			this.listBox5.BackColor = System.Drawing.SystemColors.Control;
			this.listBox6.Enabled = false;
			this.listBox6.SelectedIndex = -1;
			this.listBox6.BackColor = System.Drawing.SystemColors.Control;
			this.radioButton7.Checked = false;
			this.radioButton7.BackColor = System.Drawing.SystemColors.Control;
			this.radioButton8.Checked = false;
			this.radioButton8.BackColor = System.Drawing.SystemColors.Control;
			this.listBox7.Enabled = false;
			this.listBox7.SelectedIndex = -1;
			this.listBox7.BackColor = System.Drawing.SystemColors.Control;
			this.listBox8.Enabled = false;
			this.listBox8.SelectedIndex = -1;
			this.listBox8.BackColor = System.Drawing.SystemColors.Control;
			
			
			// radioButton9 ends up the only checked and enabled choice on the side panel after any
			// inner-page change.
			this.radioButton9.Checked = true;
			this.radioButton9.Enabled	= true;
			this.radioButton9.BackColor = System.Drawing.Color.White;


	
		}
		/// <summary>
		/// Compares a new segment from (x1, y1) to (x2, y2) with the stored rows 1 to 20 of
		/// x4F_Tsuma.ichi and y4F_Tsuma.ichi. In the x4F_Tsuma table, column 1 is the start x,
		/// column 2 the y and column 3 the end x. In the y4F_Tsuma table, column 1 is the x, column
		/// 2 the larger y and column 4 the smaller y, as the comparisons use them. Overlapping rows
		/// are split, shortened or cleared so the new span is left free; the new segment itself is
		/// not stored here. The method only runs while radioButton8 is checked, and Flag.D_check
		/// ends false if anything was cut.
		/// </summary>
		private void D_inputcheck_4F_Tsuma( int x1,  int y1,  int x2,  int y2)
		{
			if ((this.radioButton8.Checked == true))
			{
				Flag.D_check = true;
				int c;
				// Handles a new segment inside a stored row on the same y. For example, stored row
				// 100 to 500 at y 200 with new x1 200, x2 400: a copy running 400 to 500 goes into
				// row coun + 1, the first free row after the last compaction, and the stored row
				// is cut to 100 to 200, freeing 200 to 400.
				for (c = 1; c <= 19; c ++)
				{
					if ((((((x1 > x4F_Tsuma.ichi[c,1]) 
						&& (y1 == x4F_Tsuma.ichi[c,2])) 
						&& (x1 < x4F_Tsuma.ichi[c,3])) 
						&& (x2 < x4F_Tsuma.ichi[c,3])) 
						&& (x1 != x2)))
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						x4F_Tsuma.ichi[x4F_Tsuma.coun + 1,1] = x2;
						x4F_Tsuma.ichi[x4F_Tsuma.coun + 1,2] = x4F_Tsuma.ichi[c,2];
						x4F_Tsuma.ichi[x4F_Tsuma.coun + 1,3] = x4F_Tsuma.ichi[c,3];
						x4F_Tsuma.ichi[x4F_Tsuma.coun + 1,4] = x4F_Tsuma.ichi[c,4];
						x4F_Tsuma.ichi[x4F_Tsuma.coun + 1,5] = x4F_Tsuma.ichi[c,5];
						x4F_Tsuma.ichi[x4F_Tsuma.coun + 1,6] = x4F_Tsuma.ichi[c,6];
						x4F_Tsuma.ichi[x4F_Tsuma.coun + 1,7] = x4F_Tsuma.ichi[c,7];
						x4F_Tsuma.ichi[x4F_Tsuma.coun + 1,8] = x4F_Tsuma.ichi[c,8];
						x4F_Tsuma.ichi[c,3] = x1;

						Flag.D_check = false;
					}
				}
				// Handles a new segment that starts inside a stored row and runs to or past its
				// end; the end is trimmed to x1. For example, stored 100 to 500 with new 300 to
				// 600 leaves 100 to 300. A row already split above no longer matches, because its
				// end now equals x1.
				for (c = 1; c <= 20; c ++)
				{
					if (((((x1 > x4F_Tsuma.ichi[c,1]) 
						&& (y1 == x4F_Tsuma.ichi[c,2])) 
						&& (x1 < x4F_Tsuma.ichi[c,3])) 
						&& (x2 >= x4F_Tsuma.ichi[c,3])))
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						x4F_Tsuma.ichi[c,3] = x1;

						Flag.D_check = false;
					}
				}
				// Handles a new segment that starts at or before a stored row and ends inside it;
				// the start moves to x2. For example, stored 100 to 500 with new 50 to 200 leaves
				// 200 to 500.
				for (c = 1; c <= 20; c ++)
				{
					if (((((x1 <= x4F_Tsuma.ichi[c,1]) 
						&& (x2 > x4F_Tsuma.ichi[c,1])) 
						&& (y1 == x4F_Tsuma.ichi[c,2])) 
						&& (x2 < x4F_Tsuma.ichi[c,3])))
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						x4F_Tsuma.ichi[c,1] = x2;

						Flag.D_check = false;
					}
				}
				// A stored row fully covered by the new segment is zeroed and then removed by the
				// compaction below. Each matching row shows its own message box, so several
				// overlaps give several dialogs.
				for (c = 1; c <= 20; c ++)
				{
					if ((((x1 <= x4F_Tsuma.ichi[c,1]) 
						&& (y1 == x4F_Tsuma.ichi[c,2])) 
						&& (x2 >= x4F_Tsuma.ichi[c,3])))
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						x4F_Tsuma.ichi[c,1] = 0;
						x4F_Tsuma.ichi[c,2] = 0;
						x4F_Tsuma.ichi[c,3] = 0;
						x4F_Tsuma.ichi[c,4] = 0;
						x4F_Tsuma.ichi[c,5] = 0;
						x4F_Tsuma.ichi[c,6] = 0;
						x4F_Tsuma.ichi[c,7] = 0;
						x4F_Tsuma.ichi[c,8] = 0;
						Flag.D_check = false;
					}
				}
				int d;
				// A row whose column 1 is outside 72 to 1044 or whose column 2 is outside 36 to
				// 1008 is overwritten by the next row, and that next row is zeroed. This covers
				// every zeroed row, and any out-of-range row is dropped as well. Repeating the
				// pass 19 times packs all in-range rows at the front in their old order. For
				// example, if rows 1 and 3 are valid and row 2 is zero, the first pass moves row 3
				// into row 2. Row 20 is only ever a source.
				for (c = 1; c <= 19; c ++)
				{
					for (d = 1; d <= 19; d ++)
					{
						if (!((((x4F_Tsuma.ichi[d,1] >= 72) 
							&& (x4F_Tsuma.ichi[d,1] <= 1044)) 
							&& (x4F_Tsuma.ichi[d,2] >= 36)) 
							&& (x4F_Tsuma.ichi[d,2] <= 1008)))
						{
							x4F_Tsuma.ichi[d,1] = x4F_Tsuma.ichi[d + 1,1];
							x4F_Tsuma.ichi[d,2] = x4F_Tsuma.ichi[d + 1,2];
							x4F_Tsuma.ichi[d,3] = x4F_Tsuma.ichi[d + 1,3];
							x4F_Tsuma.ichi[d,4] = x4F_Tsuma.ichi[d + 1,4];
							x4F_Tsuma.ichi[d,5] = x4F_Tsuma.ichi[d + 1,5];
							x4F_Tsuma.ichi[d,6] = x4F_Tsuma.ichi[d + 1,6];
							x4F_Tsuma.ichi[d,7] = x4F_Tsuma.ichi[d + 1,7];
							x4F_Tsuma.ichi[d,8] = x4F_Tsuma.ichi[d + 1,8];
							x4F_Tsuma.ichi[d + 1,1] = 0;
							x4F_Tsuma.ichi[d + 1,2] = 0;
							x4F_Tsuma.ichi[d + 1,3] = 0;
							x4F_Tsuma.ichi[d + 1,4] = 0;
							x4F_Tsuma.ichi[d + 1,5] = 0;
							x4F_Tsuma.ichi[d + 1,6] = 0;
							x4F_Tsuma.ichi[d + 1,7] = 0;
							x4F_Tsuma.ichi[d + 1,8] = 0;
						}
					}
				}
				// Counts rows whose column 1 is positive. Because the rows are packed from row 1,
				// coun + 1 is the free row that the next split writes to.
				x4F_Tsuma.coun = 0;
				for (c = 1; c <= 20; c ++)
				{
					if (x4F_Tsuma.ichi[c,1] > 0)
					{
						x4F_Tsuma.coun = x4F_Tsuma.coun + 1;
					}
				}

				// Handles the same inside case for vertical rows at the same x. For example,
				// stored x 100 from 500 down to 100 with new y1 400, y2 200: a copy covering 200
				// down to 100 goes into row coun + 1, and the stored row keeps 500 down to 400.
				// The example assumes y1 > y2.
				for (c = 1; c <= 19; c ++)
				{
					if ((((((x1 == y4F_Tsuma.ichi[c,1]) 
						&& (y1 < y4F_Tsuma.ichi[c,2])) 
						&& (y1 > y4F_Tsuma.ichi[c,4])) 
						&& (y2 > y4F_Tsuma.ichi[c,4])) 
						&& (y1 != y2)))
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						y4F_Tsuma.ichi[y4F_Tsuma.coun + 1,1] = y4F_Tsuma.ichi[c,1];
						y4F_Tsuma.ichi[y4F_Tsuma.coun + 1,2] = y2;
						y4F_Tsuma.ichi[y4F_Tsuma.coun + 1,3] = y4F_Tsuma.ichi[c,3];
						y4F_Tsuma.ichi[y4F_Tsuma.coun + 1,4] = y4F_Tsuma.ichi[c,4];
						y4F_Tsuma.ichi[y4F_Tsuma.coun + 1,5] = y4F_Tsuma.ichi[c,5];
						y4F_Tsuma.ichi[y4F_Tsuma.coun + 1,6] = y4F_Tsuma.ichi[c,6];
						y4F_Tsuma.ichi[y4F_Tsuma.coun + 1,7] = y4F_Tsuma.ichi[c,7];
						y4F_Tsuma.ichi[y4F_Tsuma.coun + 1,8] = y4F_Tsuma.ichi[c,8];
						y4F_Tsuma.ichi[c,4] = y1;

						Flag.D_check = false;
					}
				}
				// If y1 is at or above a stored row's top and y2 falls inside it, the top is
				// lowered to y2. For example, stored 500 down to 100 with new 600 to 300 leaves
				// 300 down to 100.
				for (c = 1; c <= 20; c ++)
				{
					if (((((x1 == y4F_Tsuma.ichi[c,1]) 
						&& (y1 >= y4F_Tsuma.ichi[c,2])) 
						&& (y2 < y4F_Tsuma.ichi[c,2])) 
						&& (y2 > y4F_Tsuma.ichi[c,4])))
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						y4F_Tsuma.ichi[c,2] = y2;

						Flag.D_check = false;
					}
				}
				// If y1 falls inside a stored row and y2 is at or below its bottom, the bottom is
				// raised to y1. For example, stored 500 down to 100 with new 300 to 50 leaves 500
				// down to 300.
				for (c = 1; c <= 20; c ++)
				{
					if (((((x1 == y4F_Tsuma.ichi[c,1]) 
						&& (y1 < y4F_Tsuma.ichi[c,2])) 
						&& (y1 > y4F_Tsuma.ichi[c,4])) 
						&& (y2 <= y4F_Tsuma.ichi[c,4])))
					{
						MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						y4F_Tsuma.ichi[c,4] = y1;

						Flag.D_check = false;
					}
				}
				// A vertical row fully covered by the new segment is cleared; the message says the
				// previously entered part is cut.
				for (c = 1; c <= 20; c ++)
				{
					if ((((x1 == y4F_Tsuma.ichi[c,1]) 
						&& (y1 >= y4F_Tsuma.ichi[c,2])) 
						&& (y2 <= y4F_Tsuma.ichi[c,4])))
					{
						MessageBox.Show("入力が重複しています！\n既入力部分をカットします！");
						y4F_Tsuma.ichi[c,1] = 0;
						y4F_Tsuma.ichi[c,2] = 0;
						y4F_Tsuma.ichi[c,3] = 0;
						y4F_Tsuma.ichi[c,4] = 0;
						y4F_Tsuma.ichi[c,5] = 0;
						y4F_Tsuma.ichi[c,6] = 0;
						y4F_Tsuma.ichi[c,7] = 0;
						y4F_Tsuma.ichi[c,8] = 0;
						Flag.D_check = false;
					}
				}

				// Runs the same packing with the same bounds, here testing the x in column 1 and
				// the larger y in column 2.
				for (c = 1; c <= 19; c ++)
				{
					for (d = 1; d <= 19; d ++)
					{
						if (!((((y4F_Tsuma.ichi[d,1] >= 72) 
							&& (y4F_Tsuma.ichi[d,1] <= 1044)) 
							&& (y4F_Tsuma.ichi[d,2] >= 36)) 
							&& (y4F_Tsuma.ichi[d,2] <= 1008)))
						{
							y4F_Tsuma.ichi[d,1] = y4F_Tsuma.ichi[d + 1,1];
							y4F_Tsuma.ichi[d,2] = y4F_Tsuma.ichi[d + 1,2];
							y4F_Tsuma.ichi[d,3] = y4F_Tsuma.ichi[d + 1,3];
							y4F_Tsuma.ichi[d,4] = y4F_Tsuma.ichi[d + 1,4];
							y4F_Tsuma.ichi[d,5] = y4F_Tsuma.ichi[d + 1,5];
							y4F_Tsuma.ichi[d,6] = y4F_Tsuma.ichi[d + 1,6];
							y4F_Tsuma.ichi[d,7] = y4F_Tsuma.ichi[d + 1,7];
							y4F_Tsuma.ichi[d,8] = y4F_Tsuma.ichi[d + 1,8];
							y4F_Tsuma.ichi[d + 1,1] = 0;
							y4F_Tsuma.ichi[d + 1,2] = 0;
							y4F_Tsuma.ichi[d + 1,3] = 0;
							y4F_Tsuma.ichi[d + 1,4] = 0;
							y4F_Tsuma.ichi[d + 1,5] = 0;
							y4F_Tsuma.ichi[d + 1,6] = 0;
							y4F_Tsuma.ichi[d + 1,7] = 0;
							y4F_Tsuma.ichi[d + 1,8] = 0;
						}
					}
				}
				// Recounts the vertical rows so y4F_Tsuma.coun + 1 is again the next free row.
				y4F_Tsuma.coun = 0;
				for (c = 1; c <= 20; c ++)
				{
					if (y4F_Tsuma.ichi[c,1] > 0)
					{
						y4F_Tsuma.coun = y4F_Tsuma.coun + 1;
					}
				}
			}
		}
	}
}
