/*
 * Builds a fixed-size start-up dialog in code: a title label and two buttons whose DialogResult
 * values end the dialog. The caller reads the result from ShowDialog.
 */
using System.Windows.Forms;

namespace Cyvovex
{
	/// <summary>
	/// 起動画面です。OKで新規計画へ進み、キャンセルで終了します。
	/// </summary>
	public class Form97_Sp : Form
	{
		private Label label1;
		private Button button1;
		private Button button2;

		public Form97_Sp()
		{
			this.label1 = new Label();
			this.button1 = new Button();
			this.button2 = new Button();
			this.label1.Font = new System.Drawing.Font("MS Pゴシック", 14F);
			this.label1.Location = new System.Drawing.Point(20, 20);
			this.label1.Size = new System.Drawing.Size(340, 60);
			this.label1.Text = "Cyvovex\r\n木造住宅の構造チェック";
			// A button with a DialogResult closes a modal form and hands that value back, so no
			// click handler is needed.
			this.button1.DialogResult = DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(170, 100);
			this.button1.Text = "OK";
			this.button1.Size = new System.Drawing.Size(80, 26);
			this.button2.DialogResult = DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(260, 100);
			this.button2.Text = "キャンセル";
			this.button2.Size = new System.Drawing.Size(80, 26);
			// Enter acts as OK and Esc as Cancel.
			this.AcceptButton = this.button1;
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(360, 140);
			this.Controls.AddRange(new Control[] { this.label1, this.button1, this.button2 });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			// The dialog opens centred on the screen, since it is shown before any main window.
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Cyvovex";
		}
	}
}
