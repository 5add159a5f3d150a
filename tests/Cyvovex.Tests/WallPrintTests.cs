using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace Cyvovex.Tests
{
	public class WallPrintTests
	{
		static Form82_Tai_Prn Dialog(params int[] ticked)
		{
			var form = new Form82_Tai_Prn();
			foreach (int i in ticked) Ui.Get<CheckBox>(form, "checkBox" + i).Checked = true;
			return form;
		}

		// One click of 印　刷: the pages of each printed document, every one drawn on.
		static Dictionary<string, int> Print(Form82_Tai_Prn form)
		{
			var pages = Ui.Pages(form, () => Ui.Click(form, "button1_Click"));
			Assert.All(pages.Values.SelectMany(p => p), page =>
			{
				var bmp = (Bitmap)page;
				var data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
				var px = new int[bmp.Width * bmp.Height];
				Marshal.Copy(data.Scan0, px, 0, px.Length);
				bmp.UnlockBits(data);
				Assert.Contains(px, p => p != px[0]);
			});
			return pages.ToDictionary(p => p.Key, p => p.Value.Count);
		}

		[Fact]
		public void EveryTickedSetPrintsItsPagesOnEachClick()
		{
			new Form_Main().Class_Shokika();
			F1.Ippan[3] = "試験計画";
			Flag.Kaisuu = 2; Flag.Prn_1 = 3; Flag.Grid_1 = 910; Flag.Menzai[1] = 2.5;
			x1F_Kabe.coun = 1; x1F_Kabe.ichi[1, 1] = 72; x1F_Kabe.ichi[1, 2] = 1008; x1F_Kabe.ichi[1, 3] = 144; x1F_Kabe.ichi[1, 4] = 1008; x1F_Kabe.ichi[1, 5] = 1;
			x1F_Wall.coun = 1; x1F_Wall.ichi[1, 1] = 72; x1F_Wall.ichi[1, 2] = 1008; x1F_Wall.ichi[1, 3] = 144; x1F_Wall.ichi[1, 4] = 1008; x1F_Wall.ichi[1, 5] = 1;
			x1F_Taiyoso.coun = 1; x1F_Taiyoso.c[1, 1] = 72; x1F_Taiyoso.c[1, 2] = 1008; x1F_Taiyoso.c[1, 3] = 144; x1F_Taiyoso.c[1, 4] = 1008; x1F_Taiyoso.c[1, 5] = 25;
			jiju_str.c[0, 0] = "外周壁_1(1F上)"; jiju_str.c[3, 0] = "34.13";
			E_Yoyu.c[1, 0] = 1; E_Yoyu.c[4, 0] = 1.23;
			Kazeyoyu.c[1, 1] = 1.05;
			Sx_2F.c[0, 1] = 72; Sx_2F.c[1, 1] = 2.0; pp.Yoyu_x2F = 1.5;
			// one wall plan per storey, the summary 1 page, seismic 2, wind 1, 3 per storey box of
			// eccentricity; a second click prints the same again
			var all = new Dictionary<string, int> {
				["printDocument1"] = 1, ["printDocument2"] = 1, ["printDocument5"] = 1, ["printDocument6"] = 2, ["printDocument7"] = 1,
				["printDocument8"] = 3, ["printDocument9"] = 3, ["printDocument10"] = 3, ["printDocument11"] = 3 };
			var form = Dialog(1, 2, 3, 4, 5, 6, 7, 8);
			Assert.Equal(all, Print(form));
			Assert.Equal(all, Print(form));
		}

		[Fact]
		public void UntickedSetsPrintNoneAndOnlyTheWallPrintModePrints()
		{
			new Form_Main().Class_Shokika();
			Flag.Kaisuu = 1; Flag.Prn_1 = 3;
			// over 60 summary rows: the 1st floor goes to a second page, which ends the job
			x1F_Taiyoso.coun = 31; y1F_Taiyoso.coun = 30;
			Assert.Equal(new Dictionary<string, int> { ["printDocument5"] = 2, ["printDocument9"] = 3 }, Print(Dialog(2, 6)));
			Flag.Prn_1 = 2;
			Assert.Empty(Print(Dialog(1, 2, 3, 4, 5, 6, 7, 8)));
		}
	}
}
