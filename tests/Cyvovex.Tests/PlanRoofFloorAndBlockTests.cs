/*
 * Drives Form2_Plan by calling its handlers by name through Ui, then checks the static tables
 * those handlers fill, such as FB_Yane_1, F1_Block_1, F2_Block_1 and x1F_Tsuma. Open builds a
 * two-storey plan and selects a tab. Click turns each x,y pair into a left mouse-down and gathers
 * the texts Ui.Answer returns, so a test can look for the duplicate-input message. Right deletes
 * by right mouse-down, and Row reads a table row for comparison.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cyvovex.Tests
{
	/// <summary>Key plan, roof/floor tab and blocks tab: entry and delete by mouse, refusal, the check.</summary>
	public class PlanRoofFloorAndBlockTests
	{
		static Form2_Plan Open(int tab)
		{
			// The tables are static members and keep their values between tests, so each test
			// calls Class_Shokika on a fresh Form_Main before building its form.
			new Form_Main().Class_Shokika();
			Flag.Kaisuu = 2;
			var form = new Form2_Plan();
			Ui.Click(form, "Form2_Plan_Load");
			Tab(form, "tabControl1", tab);
			return form;
		}

		// the form is not shown, so setting SelectedIndex raises no event: the handler is called
		static void Tab(Form2_Plan form, string tabs, int index)
		{
			Ui.Get<TabControl>(form, tabs).SelectedIndex = index;
			Ui.Click(form, tabs + "_SelectedIndexChanged");
		}

		static void Check(Form2_Plan form, string radio)
		{
			Ui.Get<RadioButton>(form, radio).Checked = true;
			// Only names of 13 characters get their _Click handler called: "radioButton22" does,
			// "radioButton8" (12) does not.
			if (radio.Length == 13) Ui.Click(form, radio + "_Click");
		}

		static List<string> Click(Form2_Plan form, string canvas, params int[] xy)
		{
			var boxes = new List<string>();
			for (int i = 0; i < xy.Length; i += 2)
				boxes.AddRange(Ui.Answer(() => Ui.Mouse(form, canvas + "_MouseDown", MouseButtons.Left, xy[i], xy[i + 1])));
			return boxes;
		}

		static void Right(Form2_Plan form, string canvas, int x, int y) => Ui.Mouse(form, canvas + "_MouseDown", MouseButtons.Right, x, y);

		/// <summary>
		/// Rows and columns are 1-based, so this returns columns 1 to last of the row.
		/// </summary>
		static int[] Row(int[,] ichi, int row, int last) => Enumerable.Range(1, last).Select(c => ichi[row, c]).ToArray();

		/// <summary>
		/// A type-3 gable wall on the 1F roof asks its spacing (303) from Form2_Tsuma, closed with
		/// button1 (OK) or button2 (キャンセル); the canvas, shown, repaints while the dialog is open.
		/// </summary>
		static void GableWall(Form2_Plan form, string button)
		{
			form.Show();
			Check(form, "radioButton22");
			Check(form, "radioButton8");
			Ui.Get<ListBox>(form, "listBox8").SelectedIndex = 2;
			// The timer runs while the mouse-down calls are in progress. It waits for a visible
			// Form2_Tsuma, then stops itself so it answers only once, and sets the spacing and
			// presses the given button.
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				var dlg = Application.OpenForms.OfType<Form2_Tsuma>().FirstOrDefault();
				if (dlg == null || !dlg.Visible) return;
				timer.Stop();
				Ui.Get<NumericUpDown>(dlg, "numericUpDown1").Value = 303;
				Ui.Get<Button>(dlg, button).PerformClick();
			};
			timer.Start();
			try
			{
				Ui.Mouse(form, "pictureBox21_MouseDown", MouseButtons.Left, 252, 144);
				Ui.Mouse(form, "pictureBox21_MouseDown", MouseButtons.Left, 108, 150);
			}
			finally { timer.Stop(); timer.Dispose(); }
		}

		[Fact]
		public void FloorRectangleAndGableWallAreDrawnAndDeletedOnTab1()
		{
			var form = Open(1);
			Ui.Get<ListBox>(form, "listBox6").SelectedIndex = 3;
			Click(form, "pictureBox21", 108, 216, 217, 107);
			Assert.Equal(1, FB_Yane_1.coun);
			// The second corner was clicked at 217,107 and is stored as 216,108, the nearest
			// multiple of 36.
			Assert.Equal(new[] { 108, 216, 216, 108, 3, 3 }, Row(FB_Yane_1.ichi, 1, 6));
			// The second rectangle overlaps the first, so it is refused and the count stays 1.
			Assert.Contains(Click(form, "pictureBox21", 180, 252, 288, 144), b => b.Contains("入力が重複しています"));
			Assert.Equal(1, FB_Yane_1.coun);

			GableWall(form, "button1");
			Assert.Equal(1, x1F_Tsuma.coun);
			Assert.Equal(new[] { 108, 144, 252, 144, 3, 2, 303, 1 }, Row(x1F_Tsuma.ichi, 1, 8));
			Assert.Equal(0, pc.tsumamen);

			// The right click at 180,144 lies on the gable wall's line and deletes it. The floor
			// rectangle is deleted only after the radio buttons switch mode.
			Right(form, "pictureBox21", 180, 144);
			Assert.Equal(0, x1F_Tsuma.coun);
			Assert.Equal(0, x1F_Tsuma.ichi[1, 1]);
			Check(form, "radioButton21");
			Check(form, "radioButton5");
			Right(form, "pictureBox21", 150, 150);
			Assert.Equal(0, FB_Yane_1.coun);
			Assert.Equal(0, FB_Yane_1.ichi[1, 1]);
			form.Close();
		}

		[Fact]
		public void CancelledGableWallSpacingLeavesNoWall()
		{
			var form = Open(1);
			GableWall(form, "button2");
			Assert.Equal(0, x1F_Tsuma.coun);
			form.Close();
		}

		[Fact]
		public void BlocksAreDrawnRefusedOnOverlapAndDeletedOnTheBlocksTab()
		{
			var form = Open(2);
			Click(form, "pictureBox31", 108, 1008, 252, 864);
			Assert.Equal(1, FB_Block_1.coun);
			Assert.Equal(new[] { 108, 1008, 252, 864 }, Row(FB_Block_1.ichi, 1, 4));

			Tab(form, "tabControl30", 1);
			// These are two side-by-side blocks. The third rectangle (180,972 to 324,900) overlaps
			// both of them and is refused.
			Click(form, "pictureBox32", 108, 1008, 252, 864, 252, 1008, 396, 864);
			Assert.Contains(Click(form, "pictureBox32", 180, 972, 324, 900), b => b.Contains("入力が重複しています"));
			Assert.Equal(2, F1_Block_1.coun);
			Right(form, "pictureBox32", 144, 900);
			Assert.Equal(1, F1_Block_1.coun);
			// The right click at 144,900 falls inside the first block, so the second block moves
			// up into row 1.
			Assert.Equal(new[] { 252, 1008, 396, 864 }, Row(F1_Block_1.ichi, 1, 4));

			Tab(form, "tabControl30", 0);
			Right(form, "pictureBox31", 144, 900);
			Assert.Equal(0, FB_Block_1.coun);
			Assert.Equal(1, F1_Block_1.coun);
		}

		[Fact]
		public void WheelScrollsTheBlocksSubTabShown()
		{
			var form = Open(2);
			Tab(form, "tabControl30", 1);
			var foundation = Ui.Get<PictureBox>(form, "pictureBox31");
			var storey = Ui.Get<PictureBox>(form, "pictureBox32");
			int foundationTop = foundation.Top, storeyTop = storey.Top;
			// A wheel delta of 120 moves only the canvas of the selected sub-tab, by 60.
			Ui.Call(form, "Form2_MouseWheel", null, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
			Assert.Equal(storeyTop + 60, storey.Top);
			Assert.Equal(foundationTop, foundation.Top);
		}

		[Fact]
		public void RightClickBetweenTheCornersKeepsTheBlockStart()
		{
			var form = Open(2);
			Tab(form, "tabControl30", 1);
			Click(form, "pictureBox32", 108, 1008);
			// A right click after one corner does not drop that corner. The block is built from
			// 108,1008 and the following left click.
			Right(form, "pictureBox32", 324, 900);
			Click(form, "pictureBox32", 252, 864);
			Assert.Equal(new[] { 108, 1008, 252, 864 }, Row(F1_Block_1.ichi, 1, 4));
		}

		[Fact]
		public void SecondStoreyBlocksAreDrawnRefusedDeletedAndGiveTheCentreOfGravity()
		{
			var form = Open(2);
			Tab(form, "tabControl30", 2);
			var canvas = Ui.Get<PictureBox>(form, "pictureBox33");
			// through the 2F canvas's own MouseDown event
			void Down(MouseButtons button, int x, int y) => Ui.Call(canvas, "OnMouseDown", new MouseEventArgs(button, 1, x, y, 0));
			Down(MouseButtons.Left, 72, 1008); Down(MouseButtons.Left, 216, 900);
			Down(MouseButtons.Left, 216, 1008); Down(MouseButtons.Left, 288, 900);
			Assert.Contains(Ui.Answer(() => { Down(MouseButtons.Left, 108, 972); Down(MouseButtons.Left, 180, 936); }), b => b.Contains("入力が重複しています"));
			Assert.Equal(2, F2_Block_1.coun);
			// The point 252,936 is inside the second block only, so the first block remains.
			Down(MouseButtons.Right, 252, 936);
			Assert.Equal(1, F2_Block_1.coun);
			Assert.Equal(new[] { 72, 1008, 216, 900 }, Row(F2_Block_1.ichi, 1, 4));
			Assert.Equal(0, F1_Block_1.coun);

			// the block X0-X4, Y0-Y3 on a 1000 mm grid has its centre at 2 m, 1.5 m
			Flag.Grid_1 = 1000;
			Ui.Call(new Form3_Tai_1(), "jushin_2F");
			Assert.Equal(2.0, pp.gx_2F);
			Assert.Equal(1.5, pp.gy_2F);
		}

		[Fact]
		public void CheckPassesWhenBlocksMatchTheRectanglesAndReportsAMismatch()
		{
			var form = Open(1);
			Click(form, "pictureBox21", 108, 1008, 252, 864);
			Check(form, "radioButton22");
			Check(form, "radioButton4");
			Click(form, "pictureBox21", 108, 1008, 252, 864);
			Tab(form, "tabControl1", 2);
			Click(form, "pictureBox31", 108, 1008, 252, 864);
			Tab(form, "tabControl30", 1);
			Click(form, "pictureBox32", 108, 1008, 252, 864);
			Tab(form, "tabControl1", 0);
			// The four clicks trace the key plan outline that matches the rectangles and blocks
			// entered above.
			Click(form, "pictureBox11", 108, 1008, 252, 1008, 252, 864, 108, 864);
			Ui.Click(form, "button1_Click");
			Assert.Equal("略平面図の入力に矛盾はありません。\r\n", Ui.Get<TextBox>(form, "textBox1").Text);
			Assert.Equal(2, Flag.Insatsu);

			// Changing the block's right edge to 216 makes it differ from the 1F roof/2F floor
			// rectangle. The new form sees this through the static tables, reports the mismatch
			// and sets Flag.Insatsu back to 0.
			F1_Block_1.ichi[1, 3] = 216;
			form = new Form2_Plan();
			Ui.Click(form, "button1_Click");
			Assert.Contains("1階構造ブロック と1階屋根・2階床矩形とが不一致です。", Ui.Get<TextBox>(form, "textBox1").Text);
			Assert.Equal(0, Flag.Insatsu);
		}
	}
}
