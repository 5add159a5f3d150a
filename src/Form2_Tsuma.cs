/*
 * Modal dialog that offers one whole-number value from 0 to 9999 and, on OK, copies it into the
 * shared pc.tsumamen before closing; Cancel closes through its DialogResult and leaves that field
 * as it was.
 */
using System.Windows.Forms;

namespace Cyvovex
{
	/// <summary>
	/// 妻壁（種類3・4）の垂木の間隔を入力するダイアログです。OKで pc.tsumamen に書き込みます。
	/// </summary>
	public class Form2_Tsuma : Form
	{
		private Label label1;
		private NumericUpDown numericUpDown1;
		private Button button1;
		private Button button2;

		/// <summary>
		/// Builds the controls directly, without a separate InitializeComponent or layout
		/// suspension.
		/// </summary>
		public Form2_Tsuma()
		{
			this.label1 = new Label();
			this.numericUpDown1 = new NumericUpDown();
			this.button1 = new Button();
			this.button2 = new Button();
			this.label1.Location = new System.Drawing.Point(20, 22);
			this.label1.Size = new System.Drawing.Size(120, 20);
			this.label1.Text = "垂木の間隔（mm）";
			this.numericUpDown1.Location = new System.Drawing.Point(150, 20);
			this.numericUpDown1.Size = new System.Drawing.Size(90, 20);
			this.numericUpDown1.Maximum = 9999;
			// Each new instance opens at 455, not at the value last stored in pc.tsumamen.
			this.numericUpDown1.Value = 455;
			this.button1.Location = new System.Drawing.Point(70, 60);
			this.button1.Size = new System.Drawing.Size(80, 26);
			this.button1.Text = "OK";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			this.button2.DialogResult = DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(160, 60);
			this.button2.Size = new System.Drawing.Size(80, 26);
			this.button2.Text = "キャンセル";
			// Enter therefore runs button1_Click and stores the value, while Escape cancels.
			this.AcceptButton = this.button1;
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(260, 100);
			this.Controls.AddRange(new Control[] { this.label1, this.numericUpDown1, this.button1, this.button2 });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "妻壁";
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Value is a decimal; the explicit cast is what lets it go into the double field.
			pc.tsumamen = (double)this.numericUpDown1.Value;
			this.DialogResult = DialogResult.OK;
		}
	}
}
