/*
 * Drives the key-plan screen Form2_Plan on the first floor: columns, walls, openings and room
 * names are placed by left click, snapped to the grid and put in order, duplicates and overlaps
 * are refused with a box, right click deletes in the chosen mode, and the check reports a wall
 * that ends off a column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cyvovex.Tests
{
	/// <summary>Key plan, plan tab (1F): entry and delete by mouse, refusals, the input check.</summary>
	public class PlanTests
	{
		/// <summary>
		/// Resets the tables, sets one storey and Hyouji_B to 0, then runs the Load handler, since
		/// the form is never shown.
		/// </summary>
		static Form2_Plan Open()
		{
			new Form_Main().Class_Shokika();
			Flag.Kaisuu = 1;
			Flag.Hyouji_B = 0;
			var form = new Form2_Plan();
			Ui.Click(form, "Form2_Plan_Load");
			return form;
		}

		static void Mode(Form2_Plan form, string radio) => Ui.Get<RadioButton>(form, radio).Checked = true;

		/// <summary>
		/// Takes x, y pairs; each click runs through Ui.Answer, so every refusal box is closed and
		/// its text collected.
		/// </summary>
		static List<string> Click(Form2_Plan form, params int[] xy)
		{
			var boxes = new List<string>();
			for (int i = 0; i < xy.Length; i += 2)
				boxes.AddRange(Ui.Answer(() => Ui.Mouse(form, "pictureBox11_MouseDown", MouseButtons.Left, xy[i], xy[i + 1])));
			return boxes;
		}

		static void Right(Form2_Plan form, int x, int y) => Ui.Mouse(form, "pictureBox11_MouseDown", MouseButtons.Right, x, y);

		/// <summary>Clicks at (x, y) in room-name mode; the Form2_Room it opens gets name and OK.</summary>
		static void Room(Form2_Plan form, int x, int y, string name)
		{
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				var dlg = Application.OpenForms.OfType<Form2_Room>().FirstOrDefault();
				if (dlg == null || !dlg.Visible) return;
				timer.Stop();
				Ui.Get<TextBox>(dlg, "textBox1").Text = name;
				Ui.Click(dlg, "button1_Click");
			};
			timer.Start();
			try { Ui.Mouse(form, "pictureBox11_MouseDown", MouseButtons.Left, x, y); }
			finally { timer.Stop(); timer.Dispose(); }
		}

		[Fact]
		public void ColumnsWallsOpeningsAndRoomNamesArePlacedAndDeletedByMouse()
		{
			var form = Open();
			// Loading the screen has set Hyouji_B to 100.
			Assert.Equal(100, Flag.Hyouji_B);

			// The click at 217, 1007 is stored as 216, 1008, the nearest multiple of 36 on each
			// axis.
			Click(form, 72, 1008, 217, 1007, 72, 864);
			Assert.Equal(3, F1_Hashira.coun);
			Assert.Equal(new[] { 216, 1008, 1 }, new[] { F1_Hashira.ichi[2, 1], F1_Hashira.ichi[2, 2], F1_Hashira.ichi[2, 3] });

			Mode(form, "radioButton3");
			Click(form, 72, 1008, 216, 1010);
			Assert.Equal(1, x1F_Kabe.coun);
			// The end clicked at y 1010 snaps to 1008, the same row as the start.
			Assert.Equal(new[] { 72, 1008, 216, 1008, 1 }, Enumerable.Range(1, 5).Select(c => x1F_Kabe.ichi[1, c]));

			Mode(form, "radioButton2");
			Ui.Get<ListBox>(form, "listBox2").SelectedIndex = 1;
			Click(form, 72, 864, 73, 1008);
			Assert.Equal(1, y1F_Kaiko.coun);
			// Clicked bottom to top, the opening is stored from y 1008 to 864, and listBox2 index
			// 1 gives kind 2.
			Assert.Equal(new[] { 72, 1008, 72, 864, 2 }, Enumerable.Range(1, 5).Select(c => y1F_Kaiko.ichi[1, c]));

			Mode(form, "radioButton7");
			// The click at 145, 900 is stored as 144, 900.
			Room(form, 145, 900, "居間");
			Assert.Equal(1, F1_Room.coun);
			Assert.Equal(new[] { "144", "900", "居間" }, new[] { F1_Room.ichi[1, 1], F1_Room.ichi[1, 2], F1_Room.ichi[1, 3] });

			// Each right click deletes only in the mode chosen just before it.
			Right(form, 144, 900);
			Assert.Equal(0, F1_Room.coun);
			Mode(form, "radioButton2");
			Right(form, 72, 936);
			Assert.Equal(0, y1F_Kaiko.coun);
			Mode(form, "radioButton3");
			Right(form, 144, 1008);
			Assert.Equal(0, x1F_Kabe.coun);
			Mode(form, "radioButton1");
			Right(form, 72, 1008);
			Assert.Equal(2, F1_Hashira.coun);
			Assert.Equal(216, F1_Hashira.ichi[1, 1]);
			// Deleting the first column moves the later ones up one row, so the 216 column is now
			// first and row 3 is cleared.
			Assert.Equal(0, F1_Hashira.ichi[3, 1]);
		}

		[Fact]
		public void RoomDialogCancelledAddsNothing()
		{
			var form = Open();
			Mode(form, "radioButton7");
			Ui.Answer(() => Ui.Mouse(form, "pictureBox11_MouseDown", MouseButtons.Left, 144, 900), DialogResult.Cancel);
			Assert.Equal(0, F1_Room.coun);
		}

		[Fact]
		public void DuplicateColumnAndOverlappingWallOrOpeningAreRefused()
		{
			var form = Open();
			Click(form, 72, 1008);
			Assert.Contains(Click(form, 72, 1008), b => b.Contains("入力が重複しています"));
			Assert.Equal(1, F1_Hashira.coun);

			Mode(form, "radioButton3");
			Click(form, 72, 1008, 216, 1008);
			// A wall from 144 to 288 overlaps the one from 72 to 216 and is refused; the wall from
			// 36 to 288 that follows is refused as well.
			Assert.Contains(Click(form, 144, 1008, 288, 1008), b => b.Contains("入力が重複しています"));
			Click(form, 36, 1008, 288, 1008);
			Assert.Equal(1, x1F_Kabe.coun);
			Assert.Equal(216, x1F_Kabe.ichi[1, 3]);
			// Meeting the first wall only at 216, this one is accepted.
			Click(form, 216, 1008, 288, 1008);
			Assert.Equal(2, x1F_Kabe.coun);

			Mode(form, "radioButton2");
			Click(form, 72, 1008, 72, 720);
			// An opening lying wholly inside the first one is refused, so that one keeps its end
			// at 720.
			Click(form, 72, 900, 72, 792);
			Assert.Equal(1, y1F_Kaiko.coun);
			Assert.Equal(720, y1F_Kaiko.ichi[1, 4]);
		}

		[Fact]
		public void OverlappingSecondFloorWallIsRefusedAndNotStored()
		{
			var form = Open();
			// radioButton12 moves entry to the x2F_Kabe table, where the same overlap rule holds.
			Mode(form, "radioButton12");
			Mode(form, "radioButton3");
			Click(form, 72, 1008, 216, 1008);
			Assert.Contains(Click(form, 144, 1008, 288, 1008), b => b.Contains("入力が重複しています"));
			Assert.Equal(1, x2F_Kabe.coun);
			Assert.Equal(216, x2F_Kabe.ichi[1, 3]);
		}

		[Fact]
		public void CheckPassesForAConsistentPlanAndReportsAWallOffColumns()
		{
			var form = Open();
			Click(form, 72, 1008, 216, 1008, 72, 864);
			Mode(form, "radioButton3");
			Click(form, 72, 1008, 216, 1008);
			Mode(form, "radioButton2");
			Click(form, 72, 1008, 72, 864);
			Ui.Click(form, "button1_Click");
			// A consistent plan gives this one line, and Flag.Insatsu becomes 2.
			Assert.Equal("略平面図の入力に矛盾はありません。\r\n", Ui.Get<TextBox>(form, "textBox1").Text);
			Assert.Equal(2, Flag.Insatsu);

			Mode(form, "radioButton3");
			Click(form, 216, 1008, 288, 1008);
			// A new form is checked without its Load handler; the wall from 216 to 288 has no
			// column at 288.
			form = new Form2_Plan();
			Ui.Click(form, "button1_Click");
			Assert.Contains("1階　Y0通 X4を始点とするX方向壁が柱に接続していません。", Ui.Get<TextBox>(form, "textBox1").Text);
			Assert.Equal(0, Flag.Insatsu);
			// After the failed check, Flag.Insatsu is 0 and button1 is disabled.
			Assert.False(Ui.Get<Button>(form, "button1").Enabled);
		}
	}
}
