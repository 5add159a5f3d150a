/*
 * Checks that Form81_Plan_Prn prints one page for each document of the ticked sets, and none for
 * the unticked set.
 */
using System.Windows.Forms;
using Xunit;

namespace Cyvovex.Tests
{
	public class PlanPrintTests
	{
		[Fact]
		public void TickedSetsPrintTheirPagesAndUntickedNone()
		{
			new Form_Main().Class_Shokika();
			F1.Ippan[3] = "試験計画";
			Flag.Kaisuu = 2;
			Flag.Prn_1 = 2;
			F1_Hashira.coun = 1; F1_Hashira.ichi[1, 1] = 36; F1_Hashira.ichi[1, 2] = 36; F1_Hashira.ichi[1, 3] = 1;
			x1F_Kabe.coun = 1; x1F_Kabe.ichi[1, 1] = 36; x1F_Kabe.ichi[1, 2] = 36; x1F_Kabe.ichi[1, 3] = 144; x1F_Kabe.ichi[1, 4] = 36; x1F_Kabe.ichi[1, 5] = 1;
			var form = new Form81_Plan_Prn();
			Ui.Get<CheckBox>(form, "checkBox1").Checked = true;
			Ui.Get<CheckBox>(form, "checkBox2").Checked = false;
			Ui.Get<CheckBox>(form, "checkBox3").Checked = true;
			var pages = Ui.Pages(form, () => Ui.Click(form, "button1_Click"));
			// Ordinal order puts printDocument10 to printDocument12 before printDocument2; ticking
			// checkBox1 and checkBox3 gives five documents.
			Assert.Equal(new[] { "printDocument1", "printDocument10", "printDocument11", "printDocument12", "printDocument2" },
				new System.Collections.Generic.SortedSet<string>(pages.Keys, System.StringComparer.Ordinal));
			Assert.All(pages.Values, p => Assert.Single(p));
		}
	}
}
