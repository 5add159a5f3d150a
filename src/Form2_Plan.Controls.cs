/*
 * Builds the plan window's controls: tabControl1 holds the plan canvas, the roof and
 * floor-rectangle canvas, and a nested tabControl30 whose five pages hold the foundation and
 * 1st–4th floor block canvases. A top panel carries the scale, scroll, floor and level radio
 * groups with the check and return buttons. The right panel holds the input palette and a
 * check-result text page. Each radio group sits in its own panel, so the groups select
 * independently.
 */
namespace Cyvovex
{
	public partial class Form2_Plan : System.Windows.Forms.Form
	{
		/// <summary>
		/// Disposes the components container when disposing, then lets the base form release its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Docked controls are added Fill first because WinForms docks from the last control in the
		/// collection: panelTop takes the top strip, panelRight the right edge of the rest, and
		/// tabControl1 fills what remains. Every canvas is 1188×1152, placed 612 px above its
		/// page's top edge.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pictureBox11 = new System.Windows.Forms.PictureBox();
			this.pictureBox21 = new System.Windows.Forms.PictureBox();
			this.pictureBox31 = new System.Windows.Forms.PictureBox();
			this.pictureBox32 = new System.Windows.Forms.PictureBox();
			this.pictureBox33 = new System.Windows.Forms.PictureBox();
			this.pictureBox34 = new System.Windows.Forms.PictureBox();
			this.pictureBox35 = new System.Windows.Forms.PictureBox();
			this.tabPage31 = new System.Windows.Forms.TabPage();
			this.tabPage32 = new System.Windows.Forms.TabPage();
			this.tabPage33 = new System.Windows.Forms.TabPage();
			this.tabPage34 = new System.Windows.Forms.TabPage();
			this.tabPage35 = new System.Windows.Forms.TabPage();
			this.tabControl30 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.radioButton100 = new System.Windows.Forms.RadioButton();
			this.radioButton200 = new System.Windows.Forms.RadioButton();
			this.panel100 = new System.Windows.Forms.Panel();
			this.radioButton300 = new System.Windows.Forms.RadioButton();
			this.radioButton400 = new System.Windows.Forms.RadioButton();
			this.panel300 = new System.Windows.Forms.Panel();
			this.radioButton11 = new System.Windows.Forms.RadioButton();
			this.radioButton12 = new System.Windows.Forms.RadioButton();
			this.radioButton13 = new System.Windows.Forms.RadioButton();
			this.radioButton14 = new System.Windows.Forms.RadioButton();
			this.panel11 = new System.Windows.Forms.Panel();
			this.radioButton21 = new System.Windows.Forms.RadioButton();
			this.radioButton22 = new System.Windows.Forms.RadioButton();
			this.radioButton23 = new System.Windows.Forms.RadioButton();
			this.radioButton24 = new System.Windows.Forms.RadioButton();
			this.radioButton25 = new System.Windows.Forms.RadioButton();
			this.panel21 = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.panelTop = new System.Windows.Forms.Panel();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.listBox2 = new System.Windows.Forms.ListBox();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.listBox3 = new System.Windows.Forms.ListBox();
			this.radioButton7 = new System.Windows.Forms.RadioButton();
			this.radioButton9 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.listBox4 = new System.Windows.Forms.ListBox();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.listBox5 = new System.Windows.Forms.ListBox();
			this.label2 = new System.Windows.Forms.Label();
			this.listBox6 = new System.Windows.Forms.ListBox();
			this.radioButton6 = new System.Windows.Forms.RadioButton();
			this.listBox9 = new System.Windows.Forms.ListBox();
			this.radioButton8 = new System.Windows.Forms.RadioButton();
			this.listBox7 = new System.Windows.Forms.ListBox();
			this.listBox8 = new System.Windows.Forms.ListBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.tabPage40 = new System.Windows.Forms.TabPage();
			this.tabPage41 = new System.Windows.Forms.TabPage();
			this.tabControl40 = new System.Windows.Forms.TabControl();
			this.panelRight = new System.Windows.Forms.Panel();
			this.tabPage31.SuspendLayout();
			this.tabPage32.SuspendLayout();
			this.tabPage33.SuspendLayout();
			this.tabPage34.SuspendLayout();
			this.tabPage35.SuspendLayout();
			this.tabControl30.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.panel100.SuspendLayout();
			this.panel300.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel21.SuspendLayout();
			this.panelTop.SuspendLayout();
			this.tabPage40.SuspendLayout();
			this.tabPage41.SuspendLayout();
			this.tabControl40.SuspendLayout();
			this.panelRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox11
			// 
			this.pictureBox11.BackColor = System.Drawing.Color.White;
			this.pictureBox11.Location = new System.Drawing.Point(0, -612);
			this.pictureBox11.Name = "pictureBox11";
			this.pictureBox11.Size = new System.Drawing.Size(1188, 1152);
			this.pictureBox11.TabIndex = 0;
			this.pictureBox11.TabStop = false;
			this.pictureBox11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox11_MouseDown);
			this.pictureBox11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox11_MouseMove);
			this.pictureBox11.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox11_Paint);
			// 
			// pictureBox21
			// 
			this.pictureBox21.BackColor = System.Drawing.Color.White;
			this.pictureBox21.Location = new System.Drawing.Point(0, -612);
			this.pictureBox21.Name = "pictureBox21";
			this.pictureBox21.Size = new System.Drawing.Size(1188, 1152);
			this.pictureBox21.TabIndex = 1;
			this.pictureBox21.TabStop = false;
			this.pictureBox21.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox21_Paint);
			this.pictureBox21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox21_MouseDown);
			this.pictureBox21.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox21_MouseMove);
			// 
			// pictureBox31
			// 
			this.pictureBox31.BackColor = System.Drawing.Color.White;
			this.pictureBox31.Location = new System.Drawing.Point(0, -612);
			this.pictureBox31.Name = "pictureBox31";
			this.pictureBox31.Size = new System.Drawing.Size(1188, 1152);
			this.pictureBox31.TabIndex = 2;
			this.pictureBox31.TabStop = false;
			this.pictureBox31.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox31_Paint);
			this.pictureBox31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox31_MouseDown);
			this.pictureBox31.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox31_MouseMove);
			// 
			// pictureBox32
			// 
			this.pictureBox32.BackColor = System.Drawing.Color.White;
			this.pictureBox32.Location = new System.Drawing.Point(0, -612);
			this.pictureBox32.Name = "pictureBox32";
			this.pictureBox32.Size = new System.Drawing.Size(1188, 1152);
			this.pictureBox32.TabIndex = 3;
			this.pictureBox32.TabStop = false;
			this.pictureBox32.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox32_Paint);
			this.pictureBox32.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox32_MouseDown);
			this.pictureBox32.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox32_MouseMove);
			// 
			// pictureBox33
			// 
			this.pictureBox33.BackColor = System.Drawing.Color.White;
			this.pictureBox33.Location = new System.Drawing.Point(0, -612);
			this.pictureBox33.Name = "pictureBox33";
			this.pictureBox33.Size = new System.Drawing.Size(1188, 1152);
			this.pictureBox33.TabIndex = 4;
			this.pictureBox33.TabStop = false;
			this.pictureBox33.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox32_Paint);
			this.pictureBox33.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox32_MouseDown);
			this.pictureBox33.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox32_MouseMove);
			// 
			// pictureBox34
			// 
			this.pictureBox34.BackColor = System.Drawing.Color.White;
			this.pictureBox34.Location = new System.Drawing.Point(0, -612);
			this.pictureBox34.Name = "pictureBox34";
			this.pictureBox34.Size = new System.Drawing.Size(1188, 1152);
			this.pictureBox34.TabIndex = 5;
			this.pictureBox34.TabStop = false;
			this.pictureBox34.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox32_Paint);
			this.pictureBox34.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox32_MouseDown);
			this.pictureBox34.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox32_MouseMove);
			// 
			// pictureBox35
			// 
			this.pictureBox35.BackColor = System.Drawing.Color.White;
			this.pictureBox35.Location = new System.Drawing.Point(0, -612);
			this.pictureBox35.Name = "pictureBox35";
			this.pictureBox35.Size = new System.Drawing.Size(1188, 1152);
			this.pictureBox35.TabIndex = 6;
			this.pictureBox35.TabStop = false;
			this.pictureBox35.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox32_Paint);
			this.pictureBox35.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox32_MouseDown);
			this.pictureBox35.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox32_MouseMove);
			// 
			// tabPage31
			// 
			this.tabPage31.Controls.Add(this.pictureBox31);
			this.tabPage31.Location = new System.Drawing.Point(4, 22);
			this.tabPage31.Name = "tabPage31";
			this.tabPage31.TabIndex = 7;
			this.tabPage31.Text = "基礎構造ブロック";
			// 
			// tabPage32
			// 
			this.tabPage32.Controls.Add(this.pictureBox32);
			this.tabPage32.Location = new System.Drawing.Point(4, 22);
			this.tabPage32.Name = "tabPage32";
			this.tabPage32.TabIndex = 8;
			this.tabPage32.Text = "1階構造ブロック";
			// 
			// tabPage33
			// 
			this.tabPage33.Controls.Add(this.pictureBox33);
			this.tabPage33.Location = new System.Drawing.Point(4, 22);
			this.tabPage33.Name = "tabPage33";
			this.tabPage33.TabIndex = 9;
			this.tabPage33.Text = "2階構造ブロック";
			// 
			// tabPage34
			// 
			this.tabPage34.Controls.Add(this.pictureBox34);
			this.tabPage34.Location = new System.Drawing.Point(4, 22);
			this.tabPage34.Name = "tabPage34";
			this.tabPage34.TabIndex = 10;
			this.tabPage34.Text = "3階構造ブロック";
			// 
			// tabPage35
			// 
			this.tabPage35.Controls.Add(this.pictureBox35);
			this.tabPage35.Location = new System.Drawing.Point(4, 22);
			this.tabPage35.Name = "tabPage35";
			this.tabPage35.TabIndex = 11;
			this.tabPage35.Text = "4階構造ブロック";
			// 
			// tabControl30
			// 
			this.tabControl30.Controls.Add(this.tabPage31);
			this.tabControl30.Controls.Add(this.tabPage32);
			this.tabControl30.Controls.Add(this.tabPage33);
			this.tabControl30.Controls.Add(this.tabPage34);
			this.tabControl30.Controls.Add(this.tabPage35);
			this.tabControl30.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl30.Name = "tabControl30";
			this.tabControl30.SelectedIndex = 0;
			this.tabControl30.TabIndex = 12;
			this.tabControl30.SelectedIndexChanged += new System.EventHandler(this.tabControl30_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.pictureBox11);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.TabIndex = 13;
			this.tabPage1.Text = "プラン";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.pictureBox21);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.TabIndex = 14;
			this.tabPage2.Text = "屋根・床矩形";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.tabControl30);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.TabIndex = 15;
			this.tabPage3.Text = "FreehandPlan";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.TabIndex = 16;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// radioButton100
			// 
			this.radioButton100.Location = new System.Drawing.Point(4, 2);
			this.radioButton100.Name = "radioButton100";
			this.radioButton100.Size = new System.Drawing.Size(70, 22);
			this.radioButton100.TabIndex = 17;
			this.radioButton100.Text = "1/100";
			this.radioButton100.Click += new System.EventHandler(this.radioButton100_Click);
			// 
			// radioButton200
			// 
			this.radioButton200.Location = new System.Drawing.Point(74, 2);
			this.radioButton200.Name = "radioButton200";
			this.radioButton200.Size = new System.Drawing.Size(70, 22);
			this.radioButton200.TabIndex = 18;
			this.radioButton200.Text = "1/200";
			this.radioButton200.Click += new System.EventHandler(this.radioButton200_Click);
			// 
			// panel100
			// 
			this.panel100.Controls.Add(this.radioButton100);
			this.panel100.Controls.Add(this.radioButton200);
			this.panel100.Location = new System.Drawing.Point(4, 2);
			this.panel100.Name = "panel100";
			this.panel100.Size = new System.Drawing.Size(148, 26);
			this.panel100.TabIndex = 19;
			// 
			// radioButton300
			// 
			this.radioButton300.Location = new System.Drawing.Point(4, 2);
			this.radioButton300.Name = "radioButton300";
			this.radioButton300.Size = new System.Drawing.Size(110, 22);
			this.radioButton300.TabIndex = 20;
			this.radioButton300.Text = "縦スクロール";
			this.radioButton300.Click += new System.EventHandler(this.radioButton300_Click);
			// 
			// radioButton400
			// 
			this.radioButton400.Location = new System.Drawing.Point(114, 2);
			this.radioButton400.Name = "radioButton400";
			this.radioButton400.Size = new System.Drawing.Size(110, 22);
			this.radioButton400.TabIndex = 21;
			this.radioButton400.Text = "横スクロール";
			this.radioButton400.Click += new System.EventHandler(this.radioButton400_Click);
			// 
			// panel300
			// 
			this.panel300.Controls.Add(this.radioButton300);
			this.panel300.Controls.Add(this.radioButton400);
			this.panel300.Location = new System.Drawing.Point(156, 2);
			this.panel300.Name = "panel300";
			this.panel300.Size = new System.Drawing.Size(228, 26);
			this.panel300.TabIndex = 22;
			// 
			// radioButton11
			// 
			this.radioButton11.Location = new System.Drawing.Point(4, 2);
			this.radioButton11.Name = "radioButton11";
			this.radioButton11.Size = new System.Drawing.Size(60, 22);
			this.radioButton11.TabIndex = 23;
			this.radioButton11.Text = "1階";
			this.radioButton11.BackColor = System.Drawing.Color.White;
			this.radioButton11.Checked = true;
			this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
			// 
			// radioButton12
			// 
			this.radioButton12.Location = new System.Drawing.Point(66, 2);
			this.radioButton12.Name = "radioButton12";
			this.radioButton12.Size = new System.Drawing.Size(60, 22);
			this.radioButton12.TabIndex = 24;
			this.radioButton12.Text = "2階";
			this.radioButton12.BackColor = System.Drawing.Color.Silver;
			this.radioButton12.CheckedChanged += new System.EventHandler(this.radioButton12_CheckedChanged);
			// 
			// radioButton13
			// 
			this.radioButton13.Location = new System.Drawing.Point(128, 2);
			this.radioButton13.Name = "radioButton13";
			this.radioButton13.Size = new System.Drawing.Size(60, 22);
			this.radioButton13.TabIndex = 25;
			this.radioButton13.Text = "3階";
			this.radioButton13.BackColor = System.Drawing.Color.Silver;
			this.radioButton13.CheckedChanged += new System.EventHandler(this.radioButton13_CheckedChanged);
			// 
			// radioButton14
			// 
			this.radioButton14.Location = new System.Drawing.Point(190, 2);
			this.radioButton14.Name = "radioButton14";
			this.radioButton14.Size = new System.Drawing.Size(60, 22);
			this.radioButton14.TabIndex = 26;
			this.radioButton14.Text = "4階";
			this.radioButton14.BackColor = System.Drawing.Color.Silver;
			this.radioButton14.CheckedChanged += new System.EventHandler(this.radioButton14_CheckedChanged);
			// 
			// panel11
			// 
			this.panel11.Controls.Add(this.radioButton11);
			this.panel11.Controls.Add(this.radioButton12);
			this.panel11.Controls.Add(this.radioButton13);
			this.panel11.Controls.Add(this.radioButton14);
			this.panel11.Location = new System.Drawing.Point(388, 2);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(256, 26);
			this.panel11.TabIndex = 27;
			// 
			// radioButton21
			// 
			this.radioButton21.Location = new System.Drawing.Point(4, 2);
			this.radioButton21.Name = "radioButton21";
			this.radioButton21.Size = new System.Drawing.Size(138, 22);
			this.radioButton21.TabIndex = 28;
			this.radioButton21.Text = "1階床";
			this.radioButton21.Click += new System.EventHandler(this.radioButton21_Click);
			// 
			// radioButton22
			// 
			this.radioButton22.Location = new System.Drawing.Point(144, 2);
			this.radioButton22.Name = "radioButton22";
			this.radioButton22.Size = new System.Drawing.Size(138, 22);
			this.radioButton22.TabIndex = 29;
			this.radioButton22.Text = "1階屋根・2階床";
			this.radioButton22.Click += new System.EventHandler(this.radioButton22_Click);
			// 
			// radioButton23
			// 
			this.radioButton23.Location = new System.Drawing.Point(284, 2);
			this.radioButton23.Name = "radioButton23";
			this.radioButton23.Size = new System.Drawing.Size(138, 22);
			this.radioButton23.TabIndex = 30;
			this.radioButton23.Text = "2階屋根・3階床";
			this.radioButton23.Click += new System.EventHandler(this.radioButton23_Click);
			// 
			// radioButton24
			// 
			this.radioButton24.Location = new System.Drawing.Point(424, 2);
			this.radioButton24.Name = "radioButton24";
			this.radioButton24.Size = new System.Drawing.Size(138, 22);
			this.radioButton24.TabIndex = 31;
			this.radioButton24.Text = "3階屋根・4階床";
			this.radioButton24.Click += new System.EventHandler(this.radioButton24_Click);
			// 
			// radioButton25
			// 
			this.radioButton25.Location = new System.Drawing.Point(564, 2);
			this.radioButton25.Name = "radioButton25";
			this.radioButton25.Size = new System.Drawing.Size(138, 22);
			this.radioButton25.TabIndex = 32;
			this.radioButton25.Text = "4階屋根";
			this.radioButton25.Click += new System.EventHandler(this.radioButton25_Click);
			// 
			// panel21
			// 
			this.panel21.Controls.Add(this.radioButton21);
			this.panel21.Controls.Add(this.radioButton22);
			this.panel21.Controls.Add(this.radioButton23);
			this.panel21.Controls.Add(this.radioButton24);
			this.panel21.Controls.Add(this.radioButton25);
			this.panel21.Location = new System.Drawing.Point(4, 30);
			this.panel21.Name = "panel21";
			this.panel21.Size = new System.Drawing.Size(712, 26);
			this.panel21.TabIndex = 33;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(650, 2);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(110, 26);
			this.button1.TabIndex = 34;
			this.button1.Text = "入力チェック";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(766, 2);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(110, 26);
			this.button2.TabIndex = 35;
			this.button2.Text = "プランへ戻る";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// panelTop
			// 
			this.panelTop.Controls.Add(this.panel100);
			this.panelTop.Controls.Add(this.panel300);
			this.panelTop.Controls.Add(this.panel11);
			this.panelTop.Controls.Add(this.panel21);
			this.panelTop.Controls.Add(this.button1);
			this.panelTop.Controls.Add(this.button2);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(1000, 60);
			this.panelTop.TabIndex = 36;
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new System.Drawing.Point(4, 4);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(150, 22);
			this.radioButton1.TabIndex = 37;
			this.radioButton1.Text = "柱";
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// listBox1
			// 
			this.listBox1.IntegralHeight = false;
			this.listBox1.ItemHeight = 16;
			this.listBox1.Items.AddRange(new object[] {
				"管柱",
				"通し柱"});
			this.listBox1.Location = new System.Drawing.Point(20, 28);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(134, 38);
			this.listBox1.TabIndex = 38;
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new System.Drawing.Point(4, 72);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(150, 22);
			this.radioButton2.TabIndex = 39;
			this.radioButton2.Text = "開口";
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			// 
			// listBox2
			// 
			this.listBox2.IntegralHeight = false;
			this.listBox2.ItemHeight = 16;
			this.listBox2.Items.AddRange(new object[] {
				"掃出し開口（外壁）",
				"マド型開口（外壁）",
				"掃出し開口（内壁）",
				"マド型開口（内壁）",
				"全開口（外壁）",
				"全開口（内壁）"});
			this.listBox2.Location = new System.Drawing.Point(20, 96);
			this.listBox2.Name = "listBox2";
			this.listBox2.Size = new System.Drawing.Size(134, 106);
			this.listBox2.TabIndex = 40;
			// 
			// radioButton3
			// 
			this.radioButton3.Location = new System.Drawing.Point(4, 208);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(150, 22);
			this.radioButton3.TabIndex = 41;
			this.radioButton3.Text = "壁";
			this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
			// 
			// listBox3
			// 
			this.listBox3.IntegralHeight = false;
			this.listBox3.ItemHeight = 16;
			this.listBox3.Items.AddRange(new object[] {
				"外周壁（1）",
				"外周壁（2）",
				"間仕切壁（3）",
				"間仕切壁（4）"});
			this.listBox3.Location = new System.Drawing.Point(20, 232);
			this.listBox3.Name = "listBox3";
			this.listBox3.Size = new System.Drawing.Size(134, 72);
			this.listBox3.TabIndex = 42;
			// 
			// radioButton7
			// 
			this.radioButton7.Location = new System.Drawing.Point(4, 310);
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.Size = new System.Drawing.Size(150, 22);
			this.radioButton7.TabIndex = 43;
			this.radioButton7.Text = "室名";
			this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
			// 
			// radioButton9
			// 
			this.radioButton9.Location = new System.Drawing.Point(4, 340);
			this.radioButton9.Name = "radioButton9";
			this.radioButton9.Size = new System.Drawing.Size(150, 22);
			this.radioButton9.TabIndex = 44;
			this.radioButton9.Text = "構造ブロック";
			this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged);
			// 
			// radioButton4
			// 
			this.radioButton4.Location = new System.Drawing.Point(160, 4);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(150, 22);
			this.radioButton4.TabIndex = 45;
			this.radioButton4.Text = "屋根・床矩形";
			this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
			// 
			// listBox4
			// 
			this.listBox4.IntegralHeight = false;
			this.listBox4.ItemHeight = 16;
			this.listBox4.Items.AddRange(new object[] {
				"１：屋根（１）",
				"２：屋根（２）",
				"３：床（１）",
				"４：床（２）",
				"５：片持バルコニー床"});
			this.listBox4.Location = new System.Drawing.Point(176, 28);
			this.listBox4.Name = "listBox4";
			this.listBox4.Size = new System.Drawing.Size(134, 89);
			this.listBox4.TabIndex = 46;
			// 
			// radioButton5
			// 
			this.radioButton5.Location = new System.Drawing.Point(160, 123);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(150, 22);
			this.radioButton5.TabIndex = 47;
			this.radioButton5.Text = "1階床矩形";
			this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
			// 
			// listBox5
			// 
			this.listBox5.IntegralHeight = false;
			this.listBox5.ItemHeight = 16;
			this.listBox5.Items.AddRange(new object[] {
				"３：床（１）",
				"４：床（２）",
				"７：ガレージ床",
				"８：土間床"});
			this.listBox5.Location = new System.Drawing.Point(176, 147);
			this.listBox5.Name = "listBox5";
			this.listBox5.Size = new System.Drawing.Size(134, 72);
			this.listBox5.TabIndex = 48;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(176, 223);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(134, 18);
			this.label2.TabIndex = 49;
			this.label2.Text = "用途";
			// 
			// listBox6
			// 
			this.listBox6.IntegralHeight = false;
			this.listBox6.ItemHeight = 16;
			this.listBox6.Items.AddRange(new object[] {
				"0：無",
				"1：軽",
				"2：納",
				"3：居",
				"4：事",
				"5：教",
				"6：売",
				"7：固",
				"8：他",
				"9：車",
				"10：倉"});
			this.listBox6.Location = new System.Drawing.Point(176, 241);
			this.listBox6.Name = "listBox6";
			this.listBox6.Size = new System.Drawing.Size(134, 123);
			this.listBox6.TabIndex = 50;
			// 
			// radioButton6
			// 
			this.radioButton6.Location = new System.Drawing.Point(160, 370);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new System.Drawing.Size(150, 22);
			this.radioButton6.TabIndex = 51;
			this.radioButton6.Text = "片持バルコニー";
			this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
			// 
			// listBox9
			// 
			this.listBox9.IntegralHeight = false;
			this.listBox9.ItemHeight = 16;
			this.listBox9.Items.AddRange(new object[] {
				"根元：上",
				"根元：左",
				"根元：下",
				"根元：右"});
			this.listBox9.Location = new System.Drawing.Point(176, 394);
			this.listBox9.Name = "listBox9";
			this.listBox9.Size = new System.Drawing.Size(134, 72);
			this.listBox9.TabIndex = 52;
			// 
			// radioButton8
			// 
			this.radioButton8.Location = new System.Drawing.Point(160, 472);
			this.radioButton8.Name = "radioButton8";
			this.radioButton8.Size = new System.Drawing.Size(150, 22);
			this.radioButton8.TabIndex = 53;
			this.radioButton8.Text = "妻壁";
			this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
			// 
			// listBox7
			// 
			this.listBox7.IntegralHeight = false;
			this.listBox7.ItemHeight = 16;
			this.listBox7.Items.AddRange(new object[] {
				"内外 1",
				"内外 2",
				"内外 3",
				"内外 4"});
			this.listBox7.Location = new System.Drawing.Point(176, 496);
			this.listBox7.Name = "listBox7";
			this.listBox7.Size = new System.Drawing.Size(134, 72);
			this.listBox7.TabIndex = 54;
			// 
			// listBox8
			// 
			this.listBox8.IntegralHeight = false;
			this.listBox8.ItemHeight = 16;
			this.listBox8.Items.AddRange(new object[] {
				"1：間柱",
				"2：ボード",
				"3：間柱（間隔）",
				"4：ボード（間隔）"});
			this.listBox8.Location = new System.Drawing.Point(176, 572);
			this.listBox8.Name = "listBox8";
			this.listBox8.Size = new System.Drawing.Size(134, 72);
			this.listBox8.TabIndex = 55;
			// 
			// textBox1
			// 
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.Multiline = true;
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.Name = "textBox1";
			this.textBox1.TabIndex = 56;
			// 
			// tabPage40
			// 
			this.tabPage40.Controls.Add(this.radioButton1);
			this.tabPage40.Controls.Add(this.listBox1);
			this.tabPage40.Controls.Add(this.radioButton2);
			this.tabPage40.Controls.Add(this.listBox2);
			this.tabPage40.Controls.Add(this.radioButton3);
			this.tabPage40.Controls.Add(this.listBox3);
			this.tabPage40.Controls.Add(this.radioButton7);
			this.tabPage40.Controls.Add(this.radioButton9);
			this.tabPage40.Controls.Add(this.radioButton4);
			this.tabPage40.Controls.Add(this.listBox4);
			this.tabPage40.Controls.Add(this.radioButton5);
			this.tabPage40.Controls.Add(this.listBox5);
			this.tabPage40.Controls.Add(this.label2);
			this.tabPage40.Controls.Add(this.listBox6);
			this.tabPage40.Controls.Add(this.radioButton6);
			this.tabPage40.Controls.Add(this.listBox9);
			this.tabPage40.Controls.Add(this.radioButton8);
			this.tabPage40.Controls.Add(this.listBox7);
			this.tabPage40.Controls.Add(this.listBox8);
			this.tabPage40.Location = new System.Drawing.Point(4, 22);
			this.tabPage40.Name = "tabPage40";
			this.tabPage40.TabIndex = 57;
			this.tabPage40.Text = "入力項目";
			this.tabPage40.AutoScroll = true;
			// 
			// tabPage41
			// 
			this.tabPage41.Controls.Add(this.textBox1);
			this.tabPage41.Location = new System.Drawing.Point(4, 22);
			this.tabPage41.Name = "tabPage41";
			this.tabPage41.TabIndex = 58;
			this.tabPage41.Text = "チェック結果";
			// 
			// tabControl40
			// 
			this.tabControl40.Controls.Add(this.tabPage40);
			this.tabControl40.Controls.Add(this.tabPage41);
			this.tabControl40.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl40.Name = "tabControl40";
			this.tabControl40.SelectedIndex = 0;
			this.tabControl40.TabIndex = 59;
			// 
			// panelRight
			// 
			this.panelRight.Controls.Add(this.tabControl40);
			this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new System.Drawing.Size(336, 600);
			this.panelRight.TabIndex = 60;
			// 
			// Form2_Plan
			// 
			this.ClientSize = new System.Drawing.Size(1000, 680);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.panelRight);
			this.Controls.Add(this.panelTop);
			this.Name = "Form2_Plan";
			this.Text = "キープラン";
			this.Load += new System.EventHandler(this.Form2_Plan_Load);
			this.panelRight.ResumeLayout(false);
			this.tabControl40.ResumeLayout(false);
			this.tabPage41.ResumeLayout(false);
			this.tabPage40.ResumeLayout(false);
			this.panelTop.ResumeLayout(false);
			this.panel21.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.panel300.ResumeLayout(false);
			this.panel100.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabControl30.ResumeLayout(false);
			this.tabPage35.ResumeLayout(false);
			this.tabPage34.ResumeLayout(false);
			this.tabPage33.ResumeLayout(false);
			this.tabPage32.ResumeLayout(false);
			this.tabPage31.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.PictureBox pictureBox11;
		private System.Windows.Forms.PictureBox pictureBox21;
		private System.Windows.Forms.PictureBox pictureBox31;
		private System.Windows.Forms.PictureBox pictureBox32;
		/// <summary>
		/// pictureBox33–35 share pictureBox32's Paint, MouseDown and MouseMove handlers; the block
		/// properties tell the floors apart by tabControl30.SelectedIndex.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox33;
		private System.Windows.Forms.PictureBox pictureBox34;
		private System.Windows.Forms.PictureBox pictureBox35;
		private System.Windows.Forms.TabPage tabPage31;
		private System.Windows.Forms.TabPage tabPage32;
		private System.Windows.Forms.TabPage tabPage33;
		private System.Windows.Forms.TabPage tabPage34;
		private System.Windows.Forms.TabPage tabPage35;
		private System.Windows.Forms.TabControl tabControl30;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.RadioButton radioButton100;
		private System.Windows.Forms.RadioButton radioButton200;
		private System.Windows.Forms.Panel panel100;
		private System.Windows.Forms.RadioButton radioButton300;
		private System.Windows.Forms.RadioButton radioButton400;
		private System.Windows.Forms.Panel panel300;
		private System.Windows.Forms.RadioButton radioButton11;
		private System.Windows.Forms.RadioButton radioButton12;
		private System.Windows.Forms.RadioButton radioButton13;
		private System.Windows.Forms.RadioButton radioButton14;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.RadioButton radioButton21;
		private System.Windows.Forms.RadioButton radioButton22;
		private System.Windows.Forms.RadioButton radioButton23;
		private System.Windows.Forms.RadioButton radioButton24;
		private System.Windows.Forms.RadioButton radioButton25;
		private System.Windows.Forms.Panel panel21;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.ListBox listBox2;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.ListBox listBox3;
		private System.Windows.Forms.RadioButton radioButton7;
		/// <summary>
		/// Teisei_Block and D_inputcheck_Block act only while this is checked.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButton9;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.ListBox listBox4;
		private System.Windows.Forms.RadioButton radioButton5;
		private System.Windows.Forms.ListBox listBox5;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ListBox listBox6;
		private System.Windows.Forms.RadioButton radioButton6;
		private System.Windows.Forms.ListBox listBox9;
		private System.Windows.Forms.RadioButton radioButton8;
		private System.Windows.Forms.ListBox listBox7;
		private System.Windows.Forms.ListBox listBox8;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TabPage tabPage40;
		private System.Windows.Forms.TabPage tabPage41;
		private System.Windows.Forms.TabControl tabControl40;
		private System.Windows.Forms.Panel panelRight;

		// Rubber-band line ends on the canvases; fields, since the handlers assign pt_1.X etc.
		private System.Drawing.Point pt_1;
		private System.Drawing.Point pt_2;
	}
}
