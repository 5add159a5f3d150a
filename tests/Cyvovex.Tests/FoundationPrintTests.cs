/*
 * Checks the foundation print dialog Form84_Kiso_Prn: it prints its page only when Flag.Prn_1 is
 * 5, and a mat slab stored in GL_Beta shows up as silver fill on that page.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cyvovex.Tests
{
	public class FoundationPrintTests
	{
		[Fact]
		public void EnteredFoundationPrintsItsPageOnlyWithPrn5()
		{
			new Form_Main().Class_Shokika();
			F1.Ippan[3] = "試験計画";
			FB_Block_1.coun = 1;
			FB_Block_1.ichi[1, 1] = 108; FB_Block_1.ichi[1, 2] = 972; FB_Block_1.ichi[1, 3] = 396; FB_Block_1.ichi[1, 4] = 756;
			xGL_YukaBeam.coun = 1;
			xGL_YukaBeam.ichi[1, 1] = 108; xGL_YukaBeam.ichi[1, 2] = 972; xGL_YukaBeam.ichi[1, 3] = 396; xGL_YukaBeam.ichi[1, 4] = 972;
			GL_Pile.coun = 1;
			GL_Pile.ichi[1, 1] = 180; GL_Pile.ichi[1, 2] = 900; GL_Pile.ichi[1, 3] = 180; GL_Pile.ichi[1, 4] = 900;
			var form = new Form84_Kiso_Prn();
			Ui.Get<CheckBox>(form, "checkBox1").Checked = true;

			// With Flag.Prn_1 at 2 no document prints, so Ui.Pages gives back an empty dictionary.
			Flag.Prn_1 = 2;
			Assert.Empty(Ui.Pages(form, () => Ui.Click(form, "button1_Click")));

			Flag.Prn_1 = 5;
			var pages = Ui.Pages(form, () => Ui.Click(form, "button1_Click"));
			Assert.Single(pages["printDocument1"]);
		}

		[Fact]
		public void MatSlabIsFilledOnThePage()
		{
			new Form_Main().Class_Shokika();
			Flag.Prn_1 = 5; Flag.Kisokeishiki = 2;
			var form = new Form84_Kiso_Prn();
			Ui.Get<CheckBox>(form, "checkBox1").Checked = true;
			// Prints the page afresh on each call and counts its pixels that are exactly
			// Color.Silver.
			int Silver() => Ui.Pixels(Ui.Pages(form, () => Ui.Click(form, "button1_Click"))["printDocument1"][0])
				.Count(p => p == Color.Silver.ToArgb());
			// The count with no slab entered is the baseline; the slab at 211 must push it past
			// ten times this.
			int legend = Silver();
			// a slab X1-X9, Y1-Y7 as the foundation screen stores it (x1 < x2, y1 > y2)
			GL_Beta.coun = 1;
			GL_Beta.ichi[1, 1] = 108; GL_Beta.ichi[1, 2] = 972; GL_Beta.ichi[1, 3] = 396; GL_Beta.ichi[1, 4] = 756;
			Assert.True(Silver() > 10 * legend);
		}
	}
}
