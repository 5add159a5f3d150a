/*
 * Drives the general-items screen Form1_Ippan as a user would, then checks its input check, the
 * values it hands to F1.Ippan, f.item, Flag and pc, and that a saved and reopened plan fills the
 * screen the same way.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Cyvovex.Tests
{
	public class IppanTests
	{
		/// <summary>
		/// The form is never shown, so its Load handler is called by hand to fill the boxes.
		/// </summary>
		static Form1_Ippan Open()
		{
			var form = new Form1_Ippan();
			Ui.Call(form, "Form1_Ippan_Load", null, EventArgs.Empty);
			return form;
		}

		static void Set(Form1_Ippan form, string box, string text) => Ui.Get<TextBox>(form, box).Text = text;
		static void Pick(Form1_Ippan form, string box, int index) => Ui.Get<ComboBox>(form, box).SelectedIndex = index;

		/// <summary>A 2-storey plan entered on the screen, as a user would.</summary>
		static Form1_Ippan Plan()
		{
			new Form_Main().Class_Shokika();
			// Sets f.item 0 to 300 to "0" so that entries from earlier tests do not reach the
			// screen.
			for (int i = 0; i <= 300; i++) f.item[i] = "0";
			var form = Open();
			Set(form, "textBox1", "試験邸");
			Pick(form, "comboBox1", 1);      // 2階建
			Pick(form, "comboBox2", 0);      // 910
			Set(form, "textBox2", "8500"); Set(form, "textBox3", "6000");
			Set(form, "textBox4", "2900"); Set(form, "textBox5", "2800");
			Set(form, "textBox10", "0.6");
			Pick(form, "comboBox3", 5);      // 1階 東西面 5寸
			Pick(form, "comboBox12", 1);     // 地表面粗度区分 Ⅲ
			Pick(form, "comboBox13", 1);     // 地盤種 第2種
			Set(form, "textBox14", "1.0");
			Set(form, "textBox21", "12.5");  // X方向2階屋根
			return form;
		}

		/// <summary>
		/// Runs the check on button1 and returns the report it writes to textBox49.
		/// </summary>
		static string Check(Form1_Ippan form)
		{
			Ui.Click(form, "button1_Click");
			return Ui.Get<TextBox>(form, "textBox49").Text;
		}

		[Fact]
		public void CheckPassesCompletePlanAndRefusesMissingChoice()
		{
			var form = Plan();
			Assert.Contains("一般事項の入力に矛盾はありません。", Check(form));
			Assert.Equal(1, Flag.Insatsu);
			// A passing check leaves the form in f.f1.
			Assert.Equal(f.f1, form);
			// what the other screens and the save handlers read
			Assert.Equal("試験邸", f.item[3]);
			Assert.Equal("5寸", F1.Ippan[12]);
			// Index 1 of comboBox12 is kept as "2", one more than the index.
			Assert.Equal("2", F1.Ippan[41]);
			Assert.Equal("2", f.item[87]);
			Assert.Equal("12.5", F1.Ippan[19]);
			Assert.Equal(2, Flag.Kaisuu);
			Assert.Equal(910, Flag.Grid_1);
			Assert.Equal(2800, pc.Kai2F_H);
			Assert.Equal(0.6, pc.Nokinode1F);

			// Index -1 clears the choice, as if the user never picked a ground type.
			Pick(form, "comboBox13", -1);
			var text = Check(form);
			Assert.Contains("地盤種の選択を忘れています", text);
			Assert.Contains("一般事項の入力を手直しします！", text);
			Assert.Equal(0, Flag.Insatsu);
			// Where index 1 had given "2", f.item[87] now reads "0".
			Assert.Equal("0", f.item[87]);
		}

		[Fact]
		public void CheckRefusesTextThatIsNoNumberAndZeroHeightsOfUsedStoreys()
		{
			var form = Plan();
			Set(form, "textBox1", "");
			Set(form, "textBox5", "");        // 2階階高
			Set(form, "textBox14", "1.0m");   // Z
			var text = Check(form);
			Assert.Contains("計画名を入力してください", text);
			Assert.Contains("2階階高 (mm)を入力してください", text);
			Assert.Contains("地震地域係数 Zが数値ではありません", text);
			// The plan has two storeys, so an empty 3階階高 is not reported.
			Assert.DoesNotContain("3階階高", text);
			Assert.Equal(0, Flag.Insatsu);
		}

		/// <summary>
		/// Saves with Hozon, writes entries 1 to 85849 to a temporary file one per line, clears
		/// everything, reads them back and loads with Yomikomu.
		/// </summary>
		[Fact]
		public void EnteredValuesSurviveSaveAndOpen()
		{
			Plan();
			var main = new Form_Main();
			main.Hozon();
			var path = Path.GetTempFileName();
			using (var fw = File.CreateText(path))
				for (int i = 1; i <= 85849; i++) fw.WriteLine(f.item[i]);

			main.Class_Shokika();
			for (int i = 0; i <= 85849; i++) f.item[i] = "0";
			// Zeroing these first makes the asserts below prove that Yomikomu sets them again.
			Flag.Kaisuu = 0; Flag.Grid_1 = 0; pc.Saiko_H = 0; pc.Kai1F_H = 0;
			using (var sr = File.OpenText(path))
				for (int i = 1; i <= 85849; i++) f.item[i] = sr.ReadLine();
			File.Delete(path);
			main.Yomikomu();
			var form = Open();

			Assert.Equal("試験邸", Ui.Get<TextBox>(form, "textBox1").Text);
			Assert.Equal("2階建", Ui.Get<ComboBox>(form, "comboBox1").Text);
			Assert.Equal("5寸", Ui.Get<ComboBox>(form, "comboBox3").Text);
			// comboBox4 was never picked and stays unselected after the round trip.
			Assert.Equal(-1, Ui.Get<ComboBox>(form, "comboBox4").SelectedIndex);
			Assert.Equal("Ⅲ", Ui.Get<ComboBox>(form, "comboBox12").Text);
			Assert.Equal("1.0", Ui.Get<TextBox>(form, "textBox14").Text);
			Assert.Equal("12.5", Ui.Get<TextBox>(form, "textBox21").Text);
			Assert.Equal(2, Flag.Kaisuu);
			Assert.Equal(910, Flag.Grid_1);
			Assert.Equal(8500, pc.Saiko_H);
			Assert.Equal(2900, pc.Kai1F_H);
			Assert.Contains("一般事項の入力に矛盾はありません。", Check(form));
		}
	}
}
