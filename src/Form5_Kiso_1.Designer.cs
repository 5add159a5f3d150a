namespace Cyvovex
{
	public partial class Form5_Kiso_1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.RadioButton radioButton5;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton radioButton6;
		private System.Windows.Forms.RadioButton radioButton7;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox textBox1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioButton6 = new System.Windows.Forms.RadioButton();
			this.radioButton7 = new System.Windows.Forms.RadioButton();
			this.button1 = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Controls.Add(this.pictureBox1);
			// 図は下端（Y0）側にあるので、開いたとき下までスクロールする
			this.Shown += (s, e) => this.panel1.AutoScrollPosition = new System.Drawing.Point(0, this.pictureBox1.Height);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Size = new System.Drawing.Size(1100, 1040);
			this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
			this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Width = 250;
			this.panel2.Controls.Add(this.groupBox1);
			this.panel2.Controls.Add(this.groupBox2);
			this.panel2.Controls.Add(this.button1);
			this.panel2.Controls.Add(this.textBox1);
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Size = new System.Drawing.Size(234, 150);
			this.groupBox1.Text = "入力（右クリックで削除）";
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.Controls.Add(this.radioButton2);
			this.groupBox1.Controls.Add(this.radioButton3);
			this.groupBox1.Controls.Add(this.radioButton4);
			this.groupBox1.Controls.Add(this.radioButton5);
			this.radioButton1.Location = new System.Drawing.Point(12, 20);
			this.radioButton1.Size = new System.Drawing.Size(200, 22);
			this.radioButton1.Text = "基礎立上り";
			this.radioButton1.Checked = true;
			this.radioButton2.Location = new System.Drawing.Point(12, 45);
			this.radioButton2.Size = new System.Drawing.Size(200, 22);
			this.radioButton2.Text = "布基礎底盤";
			this.radioButton3.Location = new System.Drawing.Point(12, 70);
			this.radioButton3.Size = new System.Drawing.Size(200, 22);
			this.radioButton3.Text = "べた基礎底盤";
			this.radioButton4.Location = new System.Drawing.Point(12, 95);
			this.radioButton4.Size = new System.Drawing.Size(200, 22);
			this.radioButton4.Text = "アンカーボルト";
			this.radioButton5.Location = new System.Drawing.Point(12, 120);
			this.radioButton5.Size = new System.Drawing.Size(200, 22);
			this.radioButton5.Text = "基礎杭";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(8, 166);
			this.groupBox2.Size = new System.Drawing.Size(234, 75);
			this.groupBox2.Text = "基礎形式";
			this.groupBox2.Controls.Add(this.radioButton6);
			this.groupBox2.Controls.Add(this.radioButton7);
			this.radioButton6.Location = new System.Drawing.Point(12, 20);
			this.radioButton6.Size = new System.Drawing.Size(200, 22);
			this.radioButton6.Text = "布基礎";
			this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
			this.radioButton7.Location = new System.Drawing.Point(12, 45);
			this.radioButton7.Size = new System.Drawing.Size(200, 22);
			this.radioButton7.Text = "べた基礎";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(8, 250);
			this.button1.Size = new System.Drawing.Size(234, 30);
			this.button1.Text = "基礎検定";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(8, 290);
			this.textBox1.Size = new System.Drawing.Size(234, 380);
			this.textBox1.Multiline = true;
			this.textBox1.ReadOnly = true;
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// 
			// Form5_Kiso_1
			// 
			this.ClientSize = new System.Drawing.Size(1000, 680);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Name = "Form5_Kiso_1";
			this.Text = "基礎伏図";
		}
	}
}
