/*
 * Dialog whose OK handler routes the typed name through Tsuika into the storey table picked by
 * Flag.Drawpage, while Cancel closes through its DialogResult and writes nothing.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
	/// <summary>
	/// Room-name dialog of the key plan. The caller sets Flag.Drawpage (11 to 14 = 1F to 4F) and
	/// the point pc.x1, pc.y1; OK appends the name at that point to F{n}_Room, Cancel adds nothing.
	/// </summary>
	public class Form2_Room : Form
	{
		private Label label1;
		private TextBox textBox1;
		private Button button1;
		private Button button2;

		public Form2_Room()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.textBox1 = new TextBox();
			this.button1 = new Button();
			this.button2 = new Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 20);
			this.label1.Text = "室名";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(80, 16);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(180, 22);
			this.textBox1.TabIndex = 0;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(80, 54);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(84, 26);
			this.button1.TabIndex = 1;
			this.button1.Text = "OK";
			this.button1.Click += new EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.DialogResult = DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(176, 54);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(84, 26);
			this.button2.TabIndex = 2;
			this.button2.Text = "キャンセル";
			// 
			// Form2_Room
			// 
			this.AcceptButton = this.button1;
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(280, 96);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form2_Room";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "部屋名の入力";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// A Drawpage outside 11 to 14 matches no branch, so no table changes.
			if (Flag.Drawpage == 11) Tsuika(ref F1_Room.coun, F1_Room.ichi, "1階");
			if (Flag.Drawpage == 12) Tsuika(ref F2_Room.coun, F2_Room.ichi, "2階");
			if (Flag.Drawpage == 13) Tsuika(ref F3_Room.coun, F3_Room.ichi, "3階");
			if (Flag.Drawpage == 14) Tsuika(ref F4_Room.coun, F4_Room.ichi, "4階");
			// Set even when Tsuika refused the row at the limit, so an OK result does not prove
			// that a name was stored.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Appends the row (x, y as integer strings, the name) after the last one; rows 1 to 50.
		/// </summary>
		private void Tsuika(ref int coun, string[,] ichi, string kai)
		{
			// At 50 rows both the count and the table stay as they were.
			if (coun >= 50)
			{
				MessageBox.Show(kai + "部屋名の入力制限50個を越えています。\n不要な" + kai + "部屋名を削除してください！");
				return;
			}
			coun++;
			ichi[coun, 1] = pc.x1.ToString();
			ichi[coun, 2] = pc.y1.ToString();
			ichi[coun, 3] = textBox1.Text;
		}
	}
}
