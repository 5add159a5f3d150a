/*
 * Checks the general-items print dialog Form80_Prn: which of its two documents print, and the
 * label and value lines it builds for each page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cyvovex.Tests
{
	public class GeneralPrintTests
	{
		/// <summary>
		/// Resets the tables, sets a plan name, two storeys and a few other Ippan entries, and sets
		/// Flag.Prn_1 before the form is built, then ticks both boxes.
		/// </summary>
		static Form80_Prn Dialog(int prn)
		{
			new Form_Main().Class_Shokika();
			F1.Ippan[3] = "試験邸";
			F1.Ippan[1] = "2";
			F1.Ippan[87] = "2";
			F1.Ippan[88] = "1.0";
			F1.Ippan[46] = "6000";
			Flag.Prn_1 = prn;
			var form = new Form80_Prn();
			Ui.Get<CheckBox>(form, "checkBox1").Checked = true;
			Ui.Get<CheckBox>(form, "checkBox2").Checked = true;
			return form;
		}

		/// <summary>
		/// Calls the private Ippan_Gyou for one page and joins each line's first two cells as
		/// "label=value".
		/// </summary>
		static List<string> Lines(Form80_Prn form, int page) =>
			((List<string[]>)Ui.Call(form, "Ippan_Gyou", page)).Select(l => l[0] + "=" + l[1]).ToList();

		[Fact]
		public void EnteredPlanPrintsItsPagesWithTheValues()
		{
			var form = Dialog(1);
			var pages = Ui.Pages(form, () => Ui.Click(form, "button1_Click"));
			Assert.Equal(new[] { "printDocument1", "printDocument2" }, pages.Keys.OrderBy(k => k));
			Assert.All(pages.Values, p => Assert.Single(p));
			Assert.Contains("計画名=試験邸", Lines(form, 1));
			Assert.Contains("階数=2階建", Lines(form, 1));
			Assert.Contains("軒高 (mm)=6000", Lines(form, 1));
			// Nothing was entered for the grid, so its line reads 未選択.
			Assert.Contains("グリッド=未選択", Lines(form, 1));
			Assert.Contains("地盤種=第2種地盤 (Tc=0.6)", Lines(form, 2));
			Assert.Contains("地震地域係数 Z=1.0", Lines(form, 2));
		}

		[Fact]
		public void NothingPrintsWithoutGeneralPrintFlagOrUntickedBox()
		{
			var form = Dialog(2);
			Assert.Empty(Ui.Pages(form, () => Ui.Click(form, "button1_Click")));
			form = Dialog(1);
			Ui.Get<CheckBox>(form, "checkBox1").Checked = false;
			// With checkBox1 unticked only printDocument2 prints, so checkBox1 alone governs
			// printDocument1.
			Assert.Equal(new[] { "printDocument2" }, Ui.Pages(form, () => Ui.Click(form, "button1_Click")).Keys);
		}
	}
}
