/*
 * Declares and lays out the controls of the wall print dialog. Eight check boxes, each naming one
 * set of sheets, are stacked 21 pixels apart at x 40, above a note label and two buttons wired to
 * button1_Click and button2_Click. Eleven PrintDocuments are created, and each is bound to its own
 * PrintPage handler.
 */
namespace Cyvovex
{
	public partial class Form82_Tai_Prn : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.Windows.Forms.CheckBox checkBox6;
		private System.Windows.Forms.CheckBox checkBox7;
		private System.Windows.Forms.CheckBox checkBox8;
		/// <summary>
		/// Each of these documents raises PrintPage into its own printDocumentN_PrintPage handler.
		/// </summary>
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Drawing.Printing.PrintDocument printDocument2;
		private System.Drawing.Printing.PrintDocument printDocument3;
		private System.Drawing.Printing.PrintDocument printDocument4;
		private System.Drawing.Printing.PrintDocument printDocument5;
		private System.Drawing.Printing.PrintDocument printDocument6;
		private System.Drawing.Printing.PrintDocument printDocument7;
		private System.Drawing.Printing.PrintDocument printDocument8;
		private System.Drawing.Printing.PrintDocument printDocument9;
		private System.Drawing.Printing.PrintDocument printDocument10;
		private System.Drawing.Printing.PrintDocument printDocument11;
		/// <summary>
		/// InitializeComponent never assigns components, so it stays null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// Each checkBoxN ticks one set of sheets; each printDocumentN is bound to its own
		/// printDocumentN_PrintPage handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.checkBox6 = new System.Windows.Forms.CheckBox();
			this.checkBox7 = new System.Windows.Forms.CheckBox();
			this.checkBox8 = new System.Windows.Forms.CheckBox();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printDocument2 = new System.Drawing.Printing.PrintDocument();
			this.printDocument3 = new System.Drawing.Printing.PrintDocument();
			this.printDocument4 = new System.Drawing.Printing.PrintDocument();
			this.printDocument5 = new System.Drawing.Printing.PrintDocument();
			this.printDocument6 = new System.Drawing.Printing.PrintDocument();
			this.printDocument7 = new System.Drawing.Printing.PrintDocument();
			this.printDocument8 = new System.Drawing.Printing.PrintDocument();
			this.printDocument9 = new System.Drawing.Printing.PrintDocument();
			this.printDocument10 = new System.Drawing.Printing.PrintDocument();
			this.printDocument11 = new System.Drawing.Printing.PrintDocument();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(196, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(108, 26);
			this.label1.TabIndex = 10;
			this.label1.Text = "注）レ印のある項目\r\n　　を印刷します。";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(186, 172);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(118, 27);
			this.button1.TabIndex = 8;
			this.button1.Text = "印　刷";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(186, 205);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(118, 27);
			this.button2.TabIndex = 9;
			this.button2.Text = "印刷終了";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(40, 27);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(108, 16);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "各階耐力壁伏図";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// checkBox2
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new System.Drawing.Point(40, 48);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(108, 16);
			this.checkBox2.TabIndex = 1;
			this.checkBox2.Text = "耐力集計";
			this.checkBox2.UseVisualStyleBackColor = true;
			// 
			// checkBox3
			// 
			this.checkBox3.AutoSize = true;
			this.checkBox3.Location = new System.Drawing.Point(40, 69);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(108, 16);
			this.checkBox3.TabIndex = 2;
			this.checkBox3.Text = "耐震余裕率";
			this.checkBox3.UseVisualStyleBackColor = true;
			// 
			// checkBox4
			// 
			this.checkBox4.AutoSize = true;
			this.checkBox4.Location = new System.Drawing.Point(40, 90);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new System.Drawing.Size(108, 16);
			this.checkBox4.TabIndex = 3;
			this.checkBox4.Text = "耐風余裕率";
			this.checkBox4.UseVisualStyleBackColor = true;
			// 
			// checkBox5
			// 
			this.checkBox5.AutoSize = true;
			this.checkBox5.Location = new System.Drawing.Point(40, 111);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.Size = new System.Drawing.Size(108, 16);
			this.checkBox5.TabIndex = 4;
			this.checkBox5.Text = "偏心余裕率(1F)";
			this.checkBox5.UseVisualStyleBackColor = true;
			// 
			// checkBox6
			// 
			this.checkBox6.AutoSize = true;
			this.checkBox6.Location = new System.Drawing.Point(40, 132);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.Size = new System.Drawing.Size(108, 16);
			this.checkBox6.TabIndex = 5;
			this.checkBox6.Text = "偏心余裕率(2F)";
			this.checkBox6.UseVisualStyleBackColor = true;
			// 
			// checkBox7
			// 
			this.checkBox7.AutoSize = true;
			this.checkBox7.Location = new System.Drawing.Point(40, 153);
			this.checkBox7.Name = "checkBox7";
			this.checkBox7.Size = new System.Drawing.Size(108, 16);
			this.checkBox7.TabIndex = 6;
			this.checkBox7.Text = "偏心余裕率(3F)";
			this.checkBox7.UseVisualStyleBackColor = true;
			// 
			// checkBox8
			// 
			this.checkBox8.AutoSize = true;
			this.checkBox8.Location = new System.Drawing.Point(40, 174);
			this.checkBox8.Name = "checkBox8";
			this.checkBox8.Size = new System.Drawing.Size(108, 16);
			this.checkBox8.TabIndex = 7;
			this.checkBox8.Text = "偏心余裕率(4F)";
			this.checkBox8.UseVisualStyleBackColor = true;
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// printDocument2
			// 
			this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
			// 
			// printDocument3
			// 
			this.printDocument3.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument3_PrintPage);
			// 
			// printDocument4
			// 
			this.printDocument4.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument4_PrintPage);
			// 
			// printDocument5
			// 
			this.printDocument5.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument5_PrintPage);
			// 
			// printDocument6
			// 
			this.printDocument6.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument6_PrintPage);
			// 
			// printDocument7
			// 
			this.printDocument7.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument7_PrintPage);
			// 
			// printDocument8
			// 
			this.printDocument8.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument8_PrintPage);
			// 
			// printDocument9
			// 
			this.printDocument9.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument9_PrintPage);
			// 
			// printDocument10
			// 
			this.printDocument10.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument10_PrintPage);
			// 
			// printDocument11
			// 
			this.printDocument11.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument11_PrintPage);
			// 
			// Form82_Tai_Prn
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(336, 258);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.checkBox2);
			this.Controls.Add(this.checkBox3);
			this.Controls.Add(this.checkBox4);
			this.Controls.Add(this.checkBox5);
			this.Controls.Add(this.checkBox6);
			this.Controls.Add(this.checkBox7);
			this.Controls.Add(this.checkBox8);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form82_Tai_Prn";
			this.Text = "印 刷-耐力壁";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
