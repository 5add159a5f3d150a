namespace Cyvovex
{
	public partial class Form1_Ippan : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBox6;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBox7;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBox8;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox textBox9;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textBox10;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox textBox11;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox textBox12;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox textBox13;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.ComboBox comboBox4;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox comboBox5;
		private System.Windows.Forms.ComboBox comboBox6;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox comboBox7;
		private System.Windows.Forms.ComboBox comboBox8;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox comboBox9;
		private System.Windows.Forms.ComboBox comboBox10;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.ComboBox comboBox11;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.ComboBox comboBox12;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox comboBox13;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox textBox14;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.ComboBox comboBox14;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox textBox15;
		private System.Windows.Forms.TextBox textBox16;
		private System.Windows.Forms.TextBox textBox17;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox textBox18;
		private System.Windows.Forms.TextBox textBox19;
		private System.Windows.Forms.TextBox textBox20;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.TextBox textBox21;
		private System.Windows.Forms.TextBox textBox22;
		private System.Windows.Forms.TextBox textBox23;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.TextBox textBox24;
		private System.Windows.Forms.TextBox textBox25;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.TextBox textBox26;
		private System.Windows.Forms.TextBox textBox27;
		private System.Windows.Forms.TextBox textBox28;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.TextBox textBox29;
		private System.Windows.Forms.TextBox textBox30;
		private System.Windows.Forms.TextBox textBox31;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.TextBox textBox32;
		private System.Windows.Forms.TextBox textBox33;
		private System.Windows.Forms.TextBox textBox34;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.TextBox textBox35;
		private System.Windows.Forms.TextBox textBox36;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.TextBox textBox37;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox textBox38;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.TextBox textBox39;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.TextBox textBox40;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.TextBox textBox41;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.TextBox textBox42;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.TextBox textBox43;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.TextBox textBox44;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.TextBox textBox45;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.TextBox textBox46;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.TextBox textBox47;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.TextBox textBox48;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox textBox49;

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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.textBox7 = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.textBox8 = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.textBox9 = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.textBox10 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.textBox11 = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.textBox12 = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.textBox13 = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.comboBox5 = new System.Windows.Forms.ComboBox();
			this.comboBox6 = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.comboBox8 = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.comboBox9 = new System.Windows.Forms.ComboBox();
			this.comboBox10 = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.comboBox11 = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.comboBox12 = new System.Windows.Forms.ComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.comboBox13 = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.textBox14 = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.comboBox14 = new System.Windows.Forms.ComboBox();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.textBox15 = new System.Windows.Forms.TextBox();
			this.textBox16 = new System.Windows.Forms.TextBox();
			this.textBox17 = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.textBox18 = new System.Windows.Forms.TextBox();
			this.textBox19 = new System.Windows.Forms.TextBox();
			this.textBox20 = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.textBox21 = new System.Windows.Forms.TextBox();
			this.textBox22 = new System.Windows.Forms.TextBox();
			this.textBox23 = new System.Windows.Forms.TextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.textBox24 = new System.Windows.Forms.TextBox();
			this.textBox25 = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.textBox26 = new System.Windows.Forms.TextBox();
			this.textBox27 = new System.Windows.Forms.TextBox();
			this.textBox28 = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.textBox29 = new System.Windows.Forms.TextBox();
			this.textBox30 = new System.Windows.Forms.TextBox();
			this.textBox31 = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.textBox32 = new System.Windows.Forms.TextBox();
			this.textBox33 = new System.Windows.Forms.TextBox();
			this.textBox34 = new System.Windows.Forms.TextBox();
			this.label42 = new System.Windows.Forms.Label();
			this.textBox35 = new System.Windows.Forms.TextBox();
			this.textBox36 = new System.Windows.Forms.TextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.textBox37 = new System.Windows.Forms.TextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.textBox38 = new System.Windows.Forms.TextBox();
			this.label45 = new System.Windows.Forms.Label();
			this.textBox39 = new System.Windows.Forms.TextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.textBox40 = new System.Windows.Forms.TextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.textBox41 = new System.Windows.Forms.TextBox();
			this.label48 = new System.Windows.Forms.Label();
			this.textBox42 = new System.Windows.Forms.TextBox();
			this.label49 = new System.Windows.Forms.Label();
			this.textBox43 = new System.Windows.Forms.TextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.textBox44 = new System.Windows.Forms.TextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.textBox45 = new System.Windows.Forms.TextBox();
			this.label52 = new System.Windows.Forms.Label();
			this.textBox46 = new System.Windows.Forms.TextBox();
			this.label53 = new System.Windows.Forms.Label();
			this.textBox47 = new System.Windows.Forms.TextBox();
			this.label54 = new System.Windows.Forms.Label();
			this.textBox48 = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.textBox49 = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(250, 430);
			this.groupBox1.Text = "建物概要";
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.textBox1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.comboBox1);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.comboBox2);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.textBox2);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.textBox3);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.textBox4);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.textBox5);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.textBox6);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.textBox7);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.textBox8);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.textBox9);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.textBox10);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.textBox11);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.textBox12);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.textBox13);
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(266, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(290, 150);
			this.groupBox2.Text = "屋根勾配";
			this.groupBox2.Controls.Add(this.label16);
			this.groupBox2.Controls.Add(this.label17);
			this.groupBox2.Controls.Add(this.label18);
			this.groupBox2.Controls.Add(this.comboBox3);
			this.groupBox2.Controls.Add(this.comboBox4);
			this.groupBox2.Controls.Add(this.label19);
			this.groupBox2.Controls.Add(this.comboBox5);
			this.groupBox2.Controls.Add(this.comboBox6);
			this.groupBox2.Controls.Add(this.label20);
			this.groupBox2.Controls.Add(this.comboBox7);
			this.groupBox2.Controls.Add(this.comboBox8);
			this.groupBox2.Controls.Add(this.label21);
			this.groupBox2.Controls.Add(this.comboBox9);
			this.groupBox2.Controls.Add(this.comboBox10);
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(266, 164);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(290, 80);
			this.groupBox3.Text = "風圧力";
			this.groupBox3.Controls.Add(this.label22);
			this.groupBox3.Controls.Add(this.comboBox11);
			this.groupBox3.Controls.Add(this.label23);
			this.groupBox3.Controls.Add(this.comboBox12);
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(266, 250);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(290, 105);
			this.groupBox4.Text = "地震力";
			this.groupBox4.Controls.Add(this.label24);
			this.groupBox4.Controls.Add(this.comboBox13);
			this.groupBox4.Controls.Add(this.label25);
			this.groupBox4.Controls.Add(this.textBox14);
			this.groupBox4.Controls.Add(this.label26);
			this.groupBox4.Controls.Add(this.comboBox14);
			// 
			// groupBox5
			// 
			this.groupBox5.Location = new System.Drawing.Point(266, 361);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(290, 177);
			this.groupBox5.Text = "単位重量 (N/㎡)";
			this.groupBox5.Controls.Add(this.label43);
			this.groupBox5.Controls.Add(this.textBox37);
			this.groupBox5.Controls.Add(this.label44);
			this.groupBox5.Controls.Add(this.textBox38);
			this.groupBox5.Controls.Add(this.label45);
			this.groupBox5.Controls.Add(this.textBox39);
			this.groupBox5.Controls.Add(this.label46);
			this.groupBox5.Controls.Add(this.textBox40);
			this.groupBox5.Controls.Add(this.label47);
			this.groupBox5.Controls.Add(this.textBox41);
			this.groupBox5.Controls.Add(this.label48);
			this.groupBox5.Controls.Add(this.textBox42);
			this.groupBox5.Controls.Add(this.label49);
			this.groupBox5.Controls.Add(this.textBox43);
			this.groupBox5.Controls.Add(this.label50);
			this.groupBox5.Controls.Add(this.textBox44);
			this.groupBox5.Controls.Add(this.label51);
			this.groupBox5.Controls.Add(this.textBox45);
			this.groupBox5.Controls.Add(this.label52);
			this.groupBox5.Controls.Add(this.textBox46);
			this.groupBox5.Controls.Add(this.label53);
			this.groupBox5.Controls.Add(this.textBox47);
			this.groupBox5.Controls.Add(this.label54);
			this.groupBox5.Controls.Add(this.textBox48);
			// 
			// groupBox6
			// 
			this.groupBox6.Location = new System.Drawing.Point(564, 8);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(260, 300);
			this.groupBox6.Text = "見付面積 (㎡)";
			this.groupBox6.Controls.Add(this.label27);
			this.groupBox6.Controls.Add(this.label28);
			this.groupBox6.Controls.Add(this.label29);
			this.groupBox6.Controls.Add(this.label30);
			this.groupBox6.Controls.Add(this.label31);
			this.groupBox6.Controls.Add(this.textBox15);
			this.groupBox6.Controls.Add(this.textBox16);
			this.groupBox6.Controls.Add(this.textBox17);
			this.groupBox6.Controls.Add(this.label32);
			this.groupBox6.Controls.Add(this.textBox18);
			this.groupBox6.Controls.Add(this.textBox19);
			this.groupBox6.Controls.Add(this.textBox20);
			this.groupBox6.Controls.Add(this.label33);
			this.groupBox6.Controls.Add(this.textBox21);
			this.groupBox6.Controls.Add(this.textBox22);
			this.groupBox6.Controls.Add(this.textBox23);
			this.groupBox6.Controls.Add(this.label34);
			this.groupBox6.Controls.Add(this.textBox24);
			this.groupBox6.Controls.Add(this.textBox25);
			this.groupBox6.Controls.Add(this.label35);
			this.groupBox6.Controls.Add(this.label36);
			this.groupBox6.Controls.Add(this.label37);
			this.groupBox6.Controls.Add(this.label38);
			this.groupBox6.Controls.Add(this.label39);
			this.groupBox6.Controls.Add(this.textBox26);
			this.groupBox6.Controls.Add(this.textBox27);
			this.groupBox6.Controls.Add(this.textBox28);
			this.groupBox6.Controls.Add(this.label40);
			this.groupBox6.Controls.Add(this.textBox29);
			this.groupBox6.Controls.Add(this.textBox30);
			this.groupBox6.Controls.Add(this.textBox31);
			this.groupBox6.Controls.Add(this.label41);
			this.groupBox6.Controls.Add(this.textBox32);
			this.groupBox6.Controls.Add(this.textBox33);
			this.groupBox6.Controls.Add(this.textBox34);
			this.groupBox6.Controls.Add(this.label42);
			this.groupBox6.Controls.Add(this.textBox35);
			this.groupBox6.Controls.Add(this.textBox36);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 16);
			this.label1.Text = "計画名";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(105, 20);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(135, 19);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(90, 16);
			this.label2.Text = "階数";
			// 
			// comboBox1
			// 
			this.comboBox1.Location = new System.Drawing.Point(105, 45);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(90, 20);
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(10, 73);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(90, 16);
			this.label3.Text = "グリッド";
			// 
			// comboBox2
			// 
			this.comboBox2.Location = new System.Drawing.Point(105, 70);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(90, 20);
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(10, 98);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(90, 16);
			this.label4.Text = "最高高さ (mm)";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(105, 95);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(70, 19);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(10, 123);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(90, 16);
			this.label5.Text = "軒高 (mm)";
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(105, 120);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(70, 19);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(10, 148);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(90, 16);
			this.label6.Text = "1階階高 (mm)";
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(105, 145);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(70, 19);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(10, 173);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(90, 16);
			this.label7.Text = "2階階高 (mm)";
			// 
			// textBox5
			// 
			this.textBox5.Location = new System.Drawing.Point(105, 170);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(70, 19);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(10, 198);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(90, 16);
			this.label8.Text = "3階階高 (mm)";
			// 
			// textBox6
			// 
			this.textBox6.Location = new System.Drawing.Point(105, 195);
			this.textBox6.Name = "textBox6";
			this.textBox6.Size = new System.Drawing.Size(70, 19);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(10, 223);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(90, 16);
			this.label9.Text = "4階階高 (mm)";
			// 
			// textBox7
			// 
			this.textBox7.Location = new System.Drawing.Point(105, 220);
			this.textBox7.Name = "textBox7";
			this.textBox7.Size = new System.Drawing.Size(70, 19);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(10, 248);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(90, 16);
			this.label10.Text = "1階床高 (mm)";
			// 
			// textBox8
			// 
			this.textBox8.Location = new System.Drawing.Point(105, 245);
			this.textBox8.Name = "textBox8";
			this.textBox8.Size = new System.Drawing.Size(70, 19);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(10, 273);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(90, 16);
			this.label11.Text = "根入れ (mm)";
			// 
			// textBox9
			// 
			this.textBox9.Location = new System.Drawing.Point(105, 270);
			this.textBox9.Name = "textBox9";
			this.textBox9.Size = new System.Drawing.Size(70, 19);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(10, 298);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(90, 16);
			this.label12.Text = "1階軒の出 (m)";
			// 
			// textBox10
			// 
			this.textBox10.Location = new System.Drawing.Point(105, 295);
			this.textBox10.Name = "textBox10";
			this.textBox10.Size = new System.Drawing.Size(70, 19);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(10, 323);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(90, 16);
			this.label13.Text = "2階軒の出 (m)";
			// 
			// textBox11
			// 
			this.textBox11.Location = new System.Drawing.Point(105, 320);
			this.textBox11.Name = "textBox11";
			this.textBox11.Size = new System.Drawing.Size(70, 19);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(10, 348);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(90, 16);
			this.label14.Text = "3階軒の出 (m)";
			// 
			// textBox12
			// 
			this.textBox12.Location = new System.Drawing.Point(105, 345);
			this.textBox12.Name = "textBox12";
			this.textBox12.Size = new System.Drawing.Size(70, 19);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(10, 373);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(90, 16);
			this.label15.Text = "4階軒の出 (m)";
			// 
			// textBox13
			// 
			this.textBox13.Location = new System.Drawing.Point(105, 370);
			this.textBox13.Name = "textBox13";
			this.textBox13.Size = new System.Drawing.Size(70, 19);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(60, 21);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(80, 16);
			this.label16.Text = "東西面";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(175, 21);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(80, 16);
			this.label17.Text = "南北面";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(10, 43);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(45, 16);
			this.label18.Text = "1階";
			// 
			// comboBox3
			// 
			this.comboBox3.Location = new System.Drawing.Point(60, 40);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(100, 20);
			this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox4
			// 
			this.comboBox4.Location = new System.Drawing.Point(175, 40);
			this.comboBox4.Name = "comboBox4";
			this.comboBox4.Size = new System.Drawing.Size(100, 20);
			this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(10, 68);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(45, 16);
			this.label19.Text = "2階";
			// 
			// comboBox5
			// 
			this.comboBox5.Location = new System.Drawing.Point(60, 65);
			this.comboBox5.Name = "comboBox5";
			this.comboBox5.Size = new System.Drawing.Size(100, 20);
			this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox6
			// 
			this.comboBox6.Location = new System.Drawing.Point(175, 65);
			this.comboBox6.Name = "comboBox6";
			this.comboBox6.Size = new System.Drawing.Size(100, 20);
			this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(10, 93);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(45, 16);
			this.label20.Text = "3階";
			// 
			// comboBox7
			// 
			this.comboBox7.Location = new System.Drawing.Point(60, 90);
			this.comboBox7.Name = "comboBox7";
			this.comboBox7.Size = new System.Drawing.Size(100, 20);
			this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox8
			// 
			this.comboBox8.Location = new System.Drawing.Point(175, 90);
			this.comboBox8.Name = "comboBox8";
			this.comboBox8.Size = new System.Drawing.Size(100, 20);
			this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(10, 118);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(45, 16);
			this.label21.Text = "4階";
			// 
			// comboBox9
			// 
			this.comboBox9.Location = new System.Drawing.Point(60, 115);
			this.comboBox9.Name = "comboBox9";
			this.comboBox9.Size = new System.Drawing.Size(100, 20);
			this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox10
			// 
			this.comboBox10.Location = new System.Drawing.Point(175, 115);
			this.comboBox10.Name = "comboBox10";
			this.comboBox10.Size = new System.Drawing.Size(100, 20);
			this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(10, 23);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(120, 16);
			this.label22.Text = "基準風速 Vo";
			// 
			// comboBox11
			// 
			this.comboBox11.Location = new System.Drawing.Point(140, 20);
			this.comboBox11.Name = "comboBox11";
			this.comboBox11.Size = new System.Drawing.Size(100, 20);
			this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(10, 48);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(120, 16);
			this.label23.Text = "地表面粗度区分";
			// 
			// comboBox12
			// 
			this.comboBox12.Location = new System.Drawing.Point(140, 45);
			this.comboBox12.Name = "comboBox12";
			this.comboBox12.Size = new System.Drawing.Size(100, 20);
			this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(10, 23);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(120, 16);
			this.label24.Text = "地盤種";
			// 
			// comboBox13
			// 
			this.comboBox13.Location = new System.Drawing.Point(140, 20);
			this.comboBox13.Name = "comboBox13";
			this.comboBox13.Size = new System.Drawing.Size(140, 20);
			this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(10, 48);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(120, 16);
			this.label25.Text = "地震地域係数 Z";
			// 
			// textBox14
			// 
			this.textBox14.Location = new System.Drawing.Point(140, 45);
			this.textBox14.Name = "textBox14";
			this.textBox14.Size = new System.Drawing.Size(70, 19);
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(10, 73);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(125, 16);
			this.label26.Text = "標準せん断力係数 Co";
			// 
			// comboBox14
			// 
			this.comboBox14.Location = new System.Drawing.Point(140, 70);
			this.comboBox14.Name = "comboBox14";
			this.comboBox14.Size = new System.Drawing.Size(100, 20);
			this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(10, 21);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(45, 16);
			this.label27.Text = "X方向";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(55, 21);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(60, 16);
			this.label28.Text = "屋根";
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(120, 21);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(60, 16);
			this.label29.Text = "壁";
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(185, 21);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(60, 16);
			this.label30.Text = "壁下部";
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(10, 43);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(40, 16);
			this.label31.Text = "4階";
			// 
			// textBox15
			// 
			this.textBox15.Location = new System.Drawing.Point(55, 40);
			this.textBox15.Name = "textBox15";
			this.textBox15.Size = new System.Drawing.Size(60, 19);
			// 
			// textBox16
			// 
			this.textBox16.Location = new System.Drawing.Point(120, 40);
			this.textBox16.Name = "textBox16";
			this.textBox16.Size = new System.Drawing.Size(60, 19);
			// 
			// textBox17
			// 
			this.textBox17.Location = new System.Drawing.Point(185, 40);
			this.textBox17.Name = "textBox17";
			this.textBox17.Size = new System.Drawing.Size(60, 19);
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(10, 68);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(40, 16);
			this.label32.Text = "3階";
			// 
			// textBox18
			// 
			this.textBox18.Location = new System.Drawing.Point(55, 65);
			this.textBox18.Name = "textBox18";
			this.textBox18.Size = new System.Drawing.Size(60, 19);
			// 
			// textBox19
			// 
			this.textBox19.Location = new System.Drawing.Point(120, 65);
			this.textBox19.Name = "textBox19";
			this.textBox19.Size = new System.Drawing.Size(60, 19);
			// 
			// textBox20
			// 
			this.textBox20.Location = new System.Drawing.Point(185, 65);
			this.textBox20.Name = "textBox20";
			this.textBox20.Size = new System.Drawing.Size(60, 19);
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(10, 93);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(40, 16);
			this.label33.Text = "2階";
			// 
			// textBox21
			// 
			this.textBox21.Location = new System.Drawing.Point(55, 90);
			this.textBox21.Name = "textBox21";
			this.textBox21.Size = new System.Drawing.Size(60, 19);
			// 
			// textBox22
			// 
			this.textBox22.Location = new System.Drawing.Point(120, 90);
			this.textBox22.Name = "textBox22";
			this.textBox22.Size = new System.Drawing.Size(60, 19);
			// 
			// textBox23
			// 
			this.textBox23.Location = new System.Drawing.Point(185, 90);
			this.textBox23.Name = "textBox23";
			this.textBox23.Size = new System.Drawing.Size(60, 19);
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(10, 118);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(40, 16);
			this.label34.Text = "1階";
			// 
			// textBox24
			// 
			this.textBox24.Location = new System.Drawing.Point(55, 115);
			this.textBox24.Name = "textBox24";
			this.textBox24.Size = new System.Drawing.Size(60, 19);
			// 
			// textBox25
			// 
			this.textBox25.Location = new System.Drawing.Point(120, 115);
			this.textBox25.Name = "textBox25";
			this.textBox25.Size = new System.Drawing.Size(60, 19);
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(10, 151);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(45, 16);
			this.label35.Text = "Y方向";
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(55, 151);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(60, 16);
			this.label36.Text = "屋根";
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(120, 151);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(60, 16);
			this.label37.Text = "壁";
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(185, 151);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(60, 16);
			this.label38.Text = "壁下部";
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(10, 173);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(40, 16);
			this.label39.Text = "4階";
			// 
			// textBox26
			// 
			this.textBox26.Location = new System.Drawing.Point(55, 170);
			this.textBox26.Name = "textBox26";
			this.textBox26.Size = new System.Drawing.Size(60, 19);
			// 
			// textBox27
			// 
			this.textBox27.Location = new System.Drawing.Point(120, 170);
			this.textBox27.Name = "textBox27";
			this.textBox27.Size = new System.Drawing.Size(60, 19);
			// 
			// textBox28
			// 
			this.textBox28.Location = new System.Drawing.Point(185, 170);
			this.textBox28.Name = "textBox28";
			this.textBox28.Size = new System.Drawing.Size(60, 19);
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(10, 198);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(40, 16);
			this.label40.Text = "3階";
			// 
			// textBox29
			// 
			this.textBox29.Location = new System.Drawing.Point(55, 195);
			this.textBox29.Name = "textBox29";
			this.textBox29.Size = new System.Drawing.Size(60, 19);
			// 
			// textBox30
			// 
			this.textBox30.Location = new System.Drawing.Point(120, 195);
			this.textBox30.Name = "textBox30";
			this.textBox30.Size = new System.Drawing.Size(60, 19);
			// 
			// textBox31
			// 
			this.textBox31.Location = new System.Drawing.Point(185, 195);
			this.textBox31.Name = "textBox31";
			this.textBox31.Size = new System.Drawing.Size(60, 19);
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(10, 223);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(40, 16);
			this.label41.Text = "2階";
			// 
			// textBox32
			// 
			this.textBox32.Location = new System.Drawing.Point(55, 220);
			this.textBox32.Name = "textBox32";
			this.textBox32.Size = new System.Drawing.Size(60, 19);
			// 
			// textBox33
			// 
			this.textBox33.Location = new System.Drawing.Point(120, 220);
			this.textBox33.Name = "textBox33";
			this.textBox33.Size = new System.Drawing.Size(60, 19);
			// 
			// textBox34
			// 
			this.textBox34.Location = new System.Drawing.Point(185, 220);
			this.textBox34.Name = "textBox34";
			this.textBox34.Size = new System.Drawing.Size(60, 19);
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(10, 248);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(40, 16);
			this.label42.Text = "1階";
			// 
			// textBox35
			// 
			this.textBox35.Location = new System.Drawing.Point(55, 245);
			this.textBox35.Name = "textBox35";
			this.textBox35.Size = new System.Drawing.Size(60, 19);
			// 
			// textBox36
			// 
			this.textBox36.Location = new System.Drawing.Point(120, 245);
			this.textBox36.Name = "textBox36";
			this.textBox36.Size = new System.Drawing.Size(60, 19);
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(10, 23);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(70, 16);
			this.label43.Text = "屋根_1";
			// 
			// textBox37
			// 
			this.textBox37.Location = new System.Drawing.Point(80, 20);
			this.textBox37.Name = "textBox37";
			this.textBox37.Size = new System.Drawing.Size(60, 19);
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(10, 48);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(70, 16);
			this.label44.Text = "屋根_2";
			// 
			// textBox38
			// 
			this.textBox38.Location = new System.Drawing.Point(80, 45);
			this.textBox38.Name = "textBox38";
			this.textBox38.Size = new System.Drawing.Size(60, 19);
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(10, 73);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(70, 16);
			this.label45.Text = "床_1";
			// 
			// textBox39
			// 
			this.textBox39.Location = new System.Drawing.Point(80, 70);
			this.textBox39.Name = "textBox39";
			this.textBox39.Size = new System.Drawing.Size(60, 19);
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(10, 98);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(70, 16);
			this.label46.Text = "床_2";
			// 
			// textBox40
			// 
			this.textBox40.Location = new System.Drawing.Point(80, 95);
			this.textBox40.Name = "textBox40";
			this.textBox40.Size = new System.Drawing.Size(60, 19);
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(10, 123);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(70, 16);
			this.label47.Text = "床_バルコ";
			// 
			// textBox41
			// 
			this.textBox41.Location = new System.Drawing.Point(80, 120);
			this.textBox41.Name = "textBox41";
			this.textBox41.Size = new System.Drawing.Size(60, 19);
			// 
			// label48
			// 
			this.label48.Location = new System.Drawing.Point(10, 148);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(70, 16);
			this.label48.Text = "床収納";
			// 
			// textBox42
			// 
			this.textBox42.Location = new System.Drawing.Point(80, 145);
			this.textBox42.Name = "textBox42";
			this.textBox42.Size = new System.Drawing.Size(60, 19);
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(148, 23);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(70, 16);
			this.label49.Text = "外周壁_1";
			// 
			// textBox43
			// 
			this.textBox43.Location = new System.Drawing.Point(218, 20);
			this.textBox43.Name = "textBox43";
			this.textBox43.Size = new System.Drawing.Size(60, 19);
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(148, 48);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(70, 16);
			this.label50.Text = "外周壁_2";
			// 
			// textBox44
			// 
			this.textBox44.Location = new System.Drawing.Point(218, 45);
			this.textBox44.Name = "textBox44";
			this.textBox44.Size = new System.Drawing.Size(60, 19);
			// 
			// label51
			// 
			this.label51.Location = new System.Drawing.Point(148, 73);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(70, 16);
			this.label51.Text = "内壁_1";
			// 
			// textBox45
			// 
			this.textBox45.Location = new System.Drawing.Point(218, 70);
			this.textBox45.Name = "textBox45";
			this.textBox45.Size = new System.Drawing.Size(60, 19);
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(148, 98);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(70, 16);
			this.label52.Text = "内壁_2";
			// 
			// textBox46
			// 
			this.textBox46.Location = new System.Drawing.Point(218, 95);
			this.textBox46.Name = "textBox46";
			this.textBox46.Size = new System.Drawing.Size(60, 19);
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(148, 123);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(70, 16);
			this.label53.Text = "屋根積雪";
			// 
			// textBox47
			// 
			this.textBox47.Location = new System.Drawing.Point(218, 120);
			this.textBox47.Name = "textBox47";
			this.textBox47.Size = new System.Drawing.Size(60, 19);
			// 
			// label54
			// 
			this.label54.Location = new System.Drawing.Point(148, 148);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(70, 16);
			this.label54.Text = "バルコ積雪";
			// 
			// textBox48
			// 
			this.textBox48.Location = new System.Drawing.Point(218, 145);
			this.textBox48.Name = "textBox48";
			this.textBox48.Size = new System.Drawing.Size(60, 19);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(564, 316);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(120, 27);
			this.button1.Text = "仕様の検証";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// textBox49
			// 
			this.textBox49.Location = new System.Drawing.Point(564, 350);
			this.textBox49.Name = "textBox49";
			this.textBox49.Size = new System.Drawing.Size(260, 188);
			this.textBox49.Multiline = true;
			this.textBox49.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// 
			// Form1_Ippan
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(832, 546);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.textBox49);
			this.Name = "Form1_Ippan";
			this.Text = "一般事項";
			this.Load += new System.EventHandler(this.Form1_Ippan_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
