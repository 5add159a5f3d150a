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
		public void WindLoadRowsPrintInTheScreensOrder()
		{
			new Form_Main().Class_Shokika();
			Flag.Kaisuu = 2; Flag.Prn_1 = 3;
			var form = Dialog(4);
			Image Page(int row)
			{
				for (int r = 0; r <= 9; r++) Qw.c[r, 7] = r == row ? 123456789 : 0;
				return Ui.Pages(form, () => Ui.Click(form, "button1_Click"))["printDocument7"][0];
			}
			var blank = Ui.Pixels(Page(-1));
			// for 2 storeys the screen shows Qw rows 2, 1 (X) and 7, 6 (Y) under the labels 2, 1, 2, 1:
			// a long Qwi put in each in turn changes the page lower down each time (below the header
			// and its clock)
			var tops = new[] { 2, 1, 7, 6 }.Select(row =>
			{
				var page = Page(row);
				var px = Ui.Pixels(page);
				return Enumerable.Range(px.Length / 10, px.Length * 9 / 10).FirstOrDefault(i => px[i] != blank[i]) / page.Width;
			}).ToArray();
			Assert.True(tops[0] > 0);
			Assert.Equal(tops.Distinct().OrderBy(t => t), tops);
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
