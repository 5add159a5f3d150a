/*
 * Builds the bearing-wall screen in code: helper methods create most groups, radio buttons, text
 * boxes, lists and titled grids, attach each handler and add the control to its parent. The
 * handlers are attached before InitializeComponent checks the default storey, zoom and element
 * buttons, so those handlers already run while the form is being built. Each storey tab gets eight
 * grids from Storey, handed back through out parameters into the fields.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cyvovex
{
	/// <summary>
	/// Controls of the bearing-wall screen: the input column on the left, the plan and the
	/// per-storey results (tabControl2) on the right, and the check report and the results of the
	/// computation (tabControl3) below.
	/// </summary>
	public partial class Form3_Tai_1
	{
		private Panel panel1;
		private GroupBox groupBox1, groupBox2, groupBox3, groupBox4, groupBox5, groupBox6;
		private RadioButton radioButton2, radioButton3, radioButton4, radioButton5, radioButton6, radioButton7,
			radioButton8, radioButton9, radioButton10, radioButton11, radioButton12, radioButton14, radioButton15,
			radioButton16, radioButton17, radioButton18, radioButton20, radioButton21, radioButton22,
			radioButton51, radioButton52, radioButton53, radioButton54, radioButton100, radioButton200;
		private TextBox textBox1, textBox2, textBox3, textBox4, textBox5, textBox6, textBox7;
		private ListBox listBox3, listBox4;
		private Button button1, button2, button3;
		private TabControl tabControl1, tabControl2, tabControl3;
		private TabPage tabPage11, tabPage12, tabPage13, tabPage14, tabPage21, tabPage22, tabPage31, tabPage32;
		private Splitter splitter1;
		private PictureBox pictureBox1;
		private Panel panel32, panel33, panel34, panel41, panel42, panel43, panel44;
		private DataGridView dataGrid1, dataGrid3, dataGrid4, dataGrid5, dataGrid6, dataGrid7, dataGrid8, dataGrid9, dataGrid10,
			dataGrid11, dataGrid12, dataGrid13, dataGrid14, dataGrid15, dataGrid16, dataGrid17, dataGrid18,
			dataGrid21, dataGrid22, dataGrid23, dataGrid24, dataGrid25, dataGrid26, dataGrid27, dataGrid28,
			dataGrid31, dataGrid32, dataGrid35, dataGrid36, dataGrid37, dataGrid38,
			dataGrid41, dataGrid42, dataGrid45, dataGrid46, dataGrid47, dataGrid48;

		/// <summary>
		/// Docking is laid out from the last-added control back, so panel1 takes the full left
		/// height first, the bottom tab control and splitter span only the width right of it, and
		/// tabControl2 fills the rest.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.SuspendLayout();

			// ---- input column
			panel1 = new Panel { Dock = DockStyle.Left, Width = 262, AutoScroll = true };

			groupBox3 = Group("階", 4, 4, 236, 46);
			radioButton51 = Radio(groupBox3, "1階", 8, 18, 52, radioButton51_CheckedChanged);
			radioButton52 = Radio(groupBox3, "2階", 64, 18, 52, radioButton52_CheckedChanged);
			radioButton53 = Radio(groupBox3, "3階", 120, 18, 52, radioButton53_CheckedChanged);
			radioButton54 = Radio(groupBox3, "4階", 176, 18, 52, radioButton54_CheckedChanged);

			groupBox4 = Group("表示倍率", 4, 54, 116, 46);
			radioButton100 = Radio(groupBox4, "100%", 6, 18, 52, radioButton100_CheckedChanged);
			radioButton200 = Radio(groupBox4, "200%", 60, 18, 52, radioButton200_CheckedChanged);
			groupBox5 = Group("ホイール", 124, 54, 116, 46);
			radioButton11 = Radio(groupBox5, "縦", 8, 18, 50, radioButton11_CheckedChanged);
			radioButton12 = Radio(groupBox5, "横", 60, 18, 50, radioButton12_CheckedChanged);

			groupBox1 = Group("入力する耐力要素", 4, 104, 236, 374);
			radioButton2 = Radio(groupBox1, "面材耐力壁", 8, 18, 120, radioButton2_CheckedChanged);
			groupBox2 = new GroupBox { Text = "面材の種類と倍率", Location = new Point(8, 40), Size = new Size(220, 170), Enabled = false };
			groupBox1.Controls.Add(groupBox2);
			radioButton5 = Radio(groupBox2, "面材1", 8, 18, 90, radioButton5_CheckedChanged);
			radioButton6 = Radio(groupBox2, "面材2", 8, 42, 90, radioButton6_CheckedChanged);
			radioButton7 = Radio(groupBox2, "面材3", 8, 66, 90, radioButton7_CheckedChanged);
			radioButton8 = Radio(groupBox2, "面材4", 8, 90, 90, radioButton8_CheckedChanged);
			radioButton9 = Radio(groupBox2, "面材5", 8, 114, 90, radioButton9_CheckedChanged);
			radioButton10 = Radio(groupBox2, "面材6", 8, 138, 90, radioButton10_CheckedChanged);
			textBox1 = Box(groupBox2, 18, textBox1_KeyUp);
			textBox2 = Box(groupBox2, 42, textBox2_KeyUp);
			textBox3 = Box(groupBox2, 66, textBox3_KeyUp);
			textBox4 = Box(groupBox2, 90, textBox4_KeyUp);
			textBox5 = Box(groupBox2, 114, textBox5_KeyUp);
			textBox6 = Box(groupBox2, 138, textBox6_KeyUp);
			radioButton3 = Radio(groupBox1, "筋交い", 8, 218, 84, radioButton3_CheckedChanged);
			listBox3 = List(groupBox1, 216, "90×90", "45×90", "30×90", "15×90");
			radioButton4 = Radio(groupBox1, "土壁", 8, 296, 84, radioButton4_CheckedChanged);
			listBox4 = List(groupBox1, 294, "漆喰", "聚楽 片面 5)", "両面 (5)", "両面 (7)");

			groupBox6 = Group("既定値", 4, 482, 236, 204);
			radioButton20 = Radio(groupBox6, "面材1 せっこうボード(GL)", 8, 18, 220, radioButton20_CheckedChanged);
			radioButton21 = Radio(groupBox6, "面材2 化粧せっこうボード(PB)", 8, 40, 220, radioButton21_CheckedChanged);
			radioButton22 = Radio(groupBox6, "面材3 既定値", 8, 62, 220, radioButton22_CheckedChanged);
			radioButton14 = Radio(groupBox6, "面材4 パウダシート・外装ボード", 8, 84, 220, radioButton14_CheckedChanged);
			radioButton15 = Radio(groupBox6, "面材5 構造用MDF", 8, 106, 220, radioButton15_CheckedChanged);
			radioButton16 = Radio(groupBox6, "面材6 ラスモルタル", 8, 128, 220, radioButton16_CheckedChanged);
			radioButton17 = Radio(groupBox6, "筋交い", 8, 150, 220, radioButton17_CheckedChanged);
			radioButton18 = Radio(groupBox6, "土壁", 8, 172, 220, radioButton18_CheckedChanged);

			button1 = new Button { Text = "入力チェック", Location = new Point(4, 692), Size = new Size(116, 30) };
			button2 = new Button { Text = "計算", Location = new Point(124, 692), Size = new Size(116, 30) };
			button3 = new Button { Text = "表示の初期化", Location = new Point(4, 726), Size = new Size(236, 26) };
			button1.Click += button1_Click;
			button2.Click += button2_Click;
			button3.Click += button3_Click;
			panel1.Controls.AddRange(new Control[] { groupBox3, groupBox4, groupBox5, groupBox1, groupBox6, button1, button2, button3 });

			// ---- plan and per-storey results
			tabControl2 = new TabControl { Dock = DockStyle.Fill };
			tabPage21 = new TabPage("各階の偏心率");
			tabPage22 = new TabPage("伏図");
			pictureBox1 = new PictureBox { Location = new Point(0, -612), Size = new Size(1188, 1520), BackColor = Color.White };
			pictureBox1.Paint += pictureBox1_Paint;
			pictureBox1.MouseDown += pictureBox1_MouseDown;
			pictureBox1.MouseMove += pictureBox1_MouseMove;
			tabPage22.Controls.Add(pictureBox1);

			tabControl1 = new TabControl { Dock = DockStyle.Fill };
			tabPage11 = new TabPage("1階"); tabPage12 = new TabPage("2階"); tabPage13 = new TabPage("3階"); tabPage14 = new TabPage("4階");
			panel41 = Storey(tabPage11, out dataGrid11, out dataGrid12, out dataGrid13, out dataGrid14, out dataGrid15, out dataGrid16, out dataGrid17, out dataGrid18);
			panel42 = Storey(tabPage12, out dataGrid21, out dataGrid22, out dataGrid23, out dataGrid24, out dataGrid25, out dataGrid26, out dataGrid27, out dataGrid28);
			panel43 = Storey(tabPage13, out dataGrid31, out dataGrid32, out dataGrid33, out dataGrid34, out dataGrid35, out dataGrid36, out dataGrid37, out dataGrid38);
			panel44 = Storey(tabPage14, out dataGrid41, out dataGrid42, out dataGrid43, out dataGrid44, out dataGrid45, out dataGrid46, out dataGrid47, out dataGrid48);
			tabControl1.TabPages.AddRange(new[] { tabPage11, tabPage12, tabPage13, tabPage14 });
			tabPage21.Controls.Add(tabControl1);
			tabControl2.TabPages.AddRange(new[] { tabPage21, tabPage22 });
			tabControl2.SelectedIndex = 1;

			// ---- check report and results
			splitter1 = new Splitter { Dock = DockStyle.Bottom };
			tabControl3 = new TabControl { Dock = DockStyle.Bottom, Height = 250 };
			tabPage31 = new TabPage("入力チェック");
			tabPage32 = new TabPage("計算結果") { AutoScroll = true };
			textBox7 = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, BackColor = Color.White };
			tabPage31.Controls.Add(textBox7);

			panel32 = Result(tabPage32, 0, 252);
			dataGrid1 = Grid(panel32, "存在壁量", 0, 0, 800, 230);
			panel33 = Result(tabPage32, 252, 690);
			dataGrid3 = Grid(panel33, "建物の重量", 0, 0, 620, 200);
			dataGrid4 = Grid(panel33, "振動特性 Rt", 0, 222, 440, 70);
			dataGrid5 = Grid(panel33, "地震層せん断力 Qi", 0, 314, 790, 130, "階", "Wi", "ΣWi", "αi", "Ai", "Z", "Rt", "Ci", "Qi");
			dataGrid6 = Grid(panel33, "地震力に対する余裕", 0, 466, 560, 200, "方向", "階", "Qi", "耐力", "比", "判定");
			panel34 = Result(tabPage32, 942, 560);
			dataGrid7 = Grid(panel34, "速度圧", 0, 0, 360, 250);
			dataGrid8 = Grid(panel34, "風力係数", 380, 0, 380, 170);
			dataGrid9 = Grid(panel34, "風圧力 Qw", 0, 272, 800, 130);
			dataGrid10 = Grid(panel34, "風圧力に対する余裕", 0, 424, 560, 130);
			tabControl3.TabPages.AddRange(new[] { tabPage31, tabPage32 });

			tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
			tabControl2.SelectedIndexChanged += tabControl2_SelectedIndexChanged;
			tabControl3.SelectedIndexChanged += tabControl3_SelectedIndexChanged;

			radioButton51.Checked = true;
			radioButton100.Checked = true;
			radioButton2.Checked = true;

			// ---- form
			this.ClientSize = new Size(1260, 900);
			this.Controls.Add(tabControl2);
			this.Controls.Add(splitter1);
			this.Controls.Add(tabControl3);
			this.Controls.Add(panel1);
			this.Name = "Form3_Tai_1";
			this.Text = "耐力壁配置";
			this.Load += Form3_Tai_1_Load;
			this.FormClosed += Form3_Tairyoku_FormClosed;
			this.ResumeLayout(false);
		}

		private GroupBox Group(string text, int x, int y, int w, int h) =>
			new GroupBox { Text = text, Location = new Point(x, y), Size = new Size(w, h) };

		private RadioButton Radio(Control parent, string text, int x, int y, int w, System.EventHandler changed)
		{
			var r = new RadioButton { Text = text, Location = new Point(x, y), Size = new Size(w, 20) };
			r.CheckedChanged += changed;
			parent.Controls.Add(r);
			return r;
		}

		private TextBox Box(Control parent, int y, KeyEventHandler keyUp)
		{
			// Each box sits at x 104 on the same y as its 面材 radio button and starts disabled.
			var t = new TextBox { Location = new Point(104, y), Size = new Size(70, 20), Enabled = false };
			t.KeyUp += keyUp;
			parent.Controls.Add(t);
			return t;
		}

		private ListBox List(Control parent, int y, params string[] items)
		{
			// IntegralHeight off keeps the 72-pixel height exact instead of shrinking it to whole
			// items.
			var l = new ListBox { Location = new Point(96, y), Size = new Size(132, 72), IntegralHeight = false, Enabled = false };
			l.Items.AddRange(items);
			parent.Controls.Add(l);
			return l;
		}

		private Panel Result(Control parent, int y, int h)
		{
			// Callers stack these panels by y: 0 + 252 = 252 and 252 + 690 = 942, so each starts
			// where the previous one ends.
			var p = new Panel { Location = new Point(0, y), Size = new Size(810, h), BackColor = Color.FloralWhite };
			parent.Controls.Add(p);
			return p;
		}

		/// <summary>A titled read-only grid; column names given here are the grid's own columns.</summary>
		private DataGridView Grid(Control parent, string title, int x, int y, int w, int h, params string[] columns)
		{
			parent.Controls.Add(new Label { Text = title, Location = new Point(x + 2, y + 2), AutoSize = true });
			// The grid sits 20 pixels under its title label.
			var g = new DataGridView
			{
				Location = new Point(x, y + 20), Size = new Size(w, h), ReadOnly = true,
				AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersWidth = 24,
			};
			foreach (var c in columns) g.Columns.Add(c, c);
			// Columns share the width minus 30 equally, e.g. dataGrid5 gets (790 - 30) / 9 = 84
			// pixels each; with no names the loop body never runs, so the zero divisor is never
			// used.
			foreach (DataGridViewColumn c in g.Columns) c.Width = (w - 30) / columns.Length;
			parent.Controls.Add(g);
			return g;
		}

		/// <summary>The eight grids of one storey: centre of rigidity, torsion, centre of gravity and eccentricity, X left and Y right.</summary>
		private Panel Storey(TabPage page, out DataGridView sx, out DataGridView sy, out DataGridView jx, out DataGridView jy,
			out DataGridView gx, out DataGridView gy, out DataGridView rx, out DataGridView ry)
		{
			var p = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.FloralWhite };
			// Rows step by grid height plus 22: 0 + 190 + 22 = 212, 212 + 190 + 22 = 424, 424 +
			// 160 + 22 = 606, with X grids at x 0 and Y grids at x 480.
			sx = Grid(p, "X方向 剛心", 0, 0, 470, 190);
			sy = Grid(p, "Y方向 剛心", 480, 0, 470, 190);
			jx = Grid(p, "X方向 ねじり剛性", 0, 212, 470, 190);
			jy = Grid(p, "Y方向 ねじり剛性", 480, 212, 470, 190);
			gx = Grid(p, "X方向 重心", 0, 424, 470, 160);
			gy = Grid(p, "Y方向 重心", 480, 424, 470, 160);
			rx = Grid(p, "X方向 偏心率", 0, 606, 470, 70);
			ry = Grid(p, "Y方向 偏心率", 480, 606, 470, 70);
			page.Controls.Add(p);
			return p;
		}
	}
}
