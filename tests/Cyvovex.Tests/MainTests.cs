/*
 * Checks Form_Main's save and load of a whole plan through f.item, that saving without a plan name
 * is refused, and that cancelling the open dialog leaves a new plan untouched.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Cyvovex.Tests
{
	public class MainTests
	{
		[Fact]
		public void PlanSavedAndOpenedComesBackTheSame()
		{
			var main = new Form_Main();
			main.Class_Shokika();
			F1.Ippan[3] = "試験計画";
			F1.Ippan[88] = "1.0";
			F1_Hashira.coun = 2;
			F1_Hashira.ichi[2, 1] = 72; F1_Hashira.ichi[2, 2] = 108; F1_Hashira.ichi[2, 3] = 1;
			y4F_Kabe.coun = 1;
			y4F_Kabe.ichi[1, 3] = 180;
			GL_ABolt.coun = 3;
			// Hozon copies the tables into f.item; the file below is written from that array.
			main.Hozon();
			var path = Path.GetTempFileName();
			// the save handlers' layout: entries 1 to 85849, one per line
			using (var fw = File.CreateText(path))
				for (int i = 1; i <= 85849; i++) fw.WriteLine(f.item[i]);
			Assert.Equal(85849, File.ReadAllLines(path).Length);

			main.Class_Shokika();
			// Clearing f.item and the tables means every value asserted afterwards came from the
			// file through Yomikomu.
			for (int i = 0; i <= 85849; i++) f.item[i] = "0";
			Assert.Equal(0, F1_Hashira.coun);
			using (var sr = File.OpenText(path))
				for (int i = 1; i <= 85849; i++) f.item[i] = sr.ReadLine();
			main.Yomikomu();

			Assert.Equal("試験計画", F1.Ippan[3]);
			Assert.Equal("1.0", F1.Ippan[88]);
			Assert.Equal(2, F1_Hashira.coun);
			Assert.Equal(108, F1_Hashira.ichi[2, 2]);
			Assert.Equal(1, y4F_Kabe.coun);
			Assert.Equal(180, y4F_Kabe.ichi[1, 3]);
			Assert.Equal(3, GL_ABolt.coun);
		}

		[Fact]
		public void SaveWithoutPlanNameIsRefused()
		{
			var main = new Form_Main();
			f.item[3] = "0";
			// f.item[3] of "0" counts as no plan name, so the save stops with a message box.
			var boxes = Ui.Answer(() => Ui.Click(main, "名前を付けて保存ToolStripMenuItem_Click"));
			Assert.Contains(boxes, b => b.Contains("計画名を入力してください"));
		}

		[Fact]
		public void OpenCancelledLeavesNewPlanAsItWas()
		{
			var main = new Form_Main();
			Flag.Shinki = true;
			Flag.Kizon = false;
			f.OpenFileName = "";
			// Every modal box, here only the open file dialog, is closed with Cancel.
			var boxes = Ui.Answer(() => Ui.Click(main, "既存計画ToolStripMenuItem_Click"), DialogResult.Cancel);
			Assert.Single(boxes);                       // the open dialog, answered キャンセル
			Assert.False(Flag.Kizon);
			Assert.True(Flag.Shinki);
			Assert.Empty(main.MdiChildren);
		}
	}
}
