/*
 * Builds a fixed-size help dialog in code: a read-only multiline text listing the program's areas
 * and menus, with a single close button that ends the dialog through its DialogResult.
 */
using System.Windows.Forms;

namespace Cyvovex
{
	/// <summary>
	/// ヘルプ画面です。プログラムの働きとメニューを示します。
	/// </summary>
	public class Form99_Help : Form
	{
		private TextBox textBox1;
		private Button button1;

		public Form99_Help()
		{
			this.textBox1 = new TextBox();
			this.button1 = new Button();
			this.textBox1.Location = new System.Drawing.Point(12, 12);
			this.textBox1.Multiline = true;
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(456, 260);
			// The lines are joined with \r\n because a multiline TextBox breaks lines on CR LF.
			this.textBox1.Text =
				"木造住宅の構造（壁量・地震力・風圧力・偏心率・基礎）を検証します。\r\n\r\n" +
				"ファイル：新規ファイル・既存ファイル(*.wig)・上書き保存・名前を付けて保存・印刷・終了\r\n" +
				"一般事項：計画名・階数・グリッド・高さ・屋根勾配・風と地震の条件・単位重量を入力し、仕様を検証します。\r\n" +
				"キープラン：柱・壁・開口・部屋名・屋根床・バルコニー・妻壁・構造ブロックを入力し、チェックします。\r\n" +
				"耐力壁配置：面材・筋かい・土塗壁を入力し、壁量・地震力・風圧力・偏心率を計算します。\r\n" +
				"基礎伏図：基礎立上り・底盤・アンカーボルト・杭を入力し、基礎を検定します。\r\n\r\n" +
				"各画面のチェックが通ると、印刷メニューのその項目が印刷できます。";
			// Clicking the button closes the modal dialog with OK, and Enter does the same through
			// AcceptButton.
			this.button1.DialogResult = DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(393, 280);
			this.button1.Text = "閉じる";
			this.button1.Size = new System.Drawing.Size(80, 26);
			this.AcceptButton = this.button1;
			// With the text box out of the tab order, keyboard focus starts on the close button.
			this.textBox1.TabStop = false;
			this.ClientSize = new System.Drawing.Size(480, 315);
			this.Controls.AddRange(new Control[] { this.textBox1, this.button1 });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			// CenterParent centres the dialog on the form that opens it.
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "ヘルプ";
		}
	}
}
