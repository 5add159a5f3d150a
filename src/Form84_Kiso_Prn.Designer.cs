namespace Cyvovex
{
	public partial class Form84_Kiso_Prn : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Drawing.Printing.PrintDocument printDocument1;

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
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(196, 60);
			this.label1.Text = "注）レ印のある項目\r\n　　を印刷します。";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(186, 105);
			this.button1.Size = new System.Drawing.Size(118, 27);
			this.button1.Text = "印　刷";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(186, 138);
			this.button2.Size = new System.Drawing.Size(118, 27);
			this.button2.Text = "印刷終了";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(41, 27);
			this.checkBox1.Text = "基礎伏図";
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// Form84_Kiso_Prn
			// 
			this.ClientSize = new System.Drawing.Size(336, 190);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form84_Kiso_Prn";
			this.Text = "印 刷-基礎";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
