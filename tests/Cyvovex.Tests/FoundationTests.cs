using System.Windows.Forms;
using Xunit;

namespace Cyvovex.Tests
{
	public class FoundationTests
	{
		static Form5_Kiso_1 Screen()
		{
			new Form_Main().Class_Shokika();
			// one foundation block X1..X9, Y1..Y7 as the key plan stores it (x1 < x2, y1 > y2)
			FB_Block_1.coun = 1;
			FB_Block_1.ichi[1, 1] = 108; FB_Block_1.ichi[1, 2] = 972; FB_Block_1.ichi[1, 3] = 396; FB_Block_1.ichi[1, 4] = 756;
			return new Form5_Kiso_1();
		}

		static void Line(Form form, string mode, int x1, int y1, int x2, int y2)
		{
			Ui.Get<RadioButton>(form, mode).Checked = true;
			Ui.Mouse(form, "pictureBox1_MouseDown", MouseButtons.Left, x1, y1);
			Ui.Mouse(form, "pictureBox1_MouseDown", MouseButtons.Left, x2, y2);
		}

		static string Check(Form form)
		{
			Ui.Click(form, "button1_Click");
			return Ui.Get<TextBox>(form, "textBox1").Text;
		}

		[Fact]
		public void ElementsArePlacedAndDeletedByMouse()
		{
			var form = Screen();
			Line(form, "radioButton1", 290, 973, 110, 968);   // X stem wall, ends swapped and snapped
			Line(form, "radioButton2", 144, 800, 150, 900);   // Y footing: the axis that moved more
			Line(form, "radioButton3", 400, 760, 108, 970);   // mat slab, corners put in order
			Ui.Get<RadioButton>(form, "radioButton4").Checked = true;
			Ui.Mouse(form, "pictureBox1_MouseDown", MouseButtons.Left, 181, 899);
			Assert.Equal(new[] { 108, 972, 288, 972, 1 }, new[] { xGL_YukaBeam.ichi[1, 1], xGL_YukaBeam.ichi[1, 2], xGL_YukaBeam.ichi[1, 3], xGL_YukaBeam.ichi[1, 4], xGL_YukaBeam.ichi[1, 5] });
			Assert.Equal(new[] { 144, 900, 144, 801 }, new[] { yGL_Nuno.ichi[1, 1], yGL_Nuno.ichi[1, 2], yGL_Nuno.ichi[1, 3], yGL_Nuno.ichi[1, 4] });
			Assert.Equal(new[] { 108, 972, 396, 756 }, new[] { GL_Beta.ichi[1, 1], GL_Beta.ichi[1, 2], GL_Beta.ichi[1, 3], GL_Beta.ichi[1, 4] });
			Assert.Equal(new[] { 180, 900, 180, 900 }, new[] { GL_ABolt.ichi[1, 1], GL_ABolt.ichi[1, 2], GL_ABolt.ichi[1, 3], GL_ABolt.ichi[1, 4] });

			// a second bolt on the same point is refused; the 100th is stored with a warning, the 101st refused
			GL_ABolt.coun = 99;
			var boxes = Ui.Answer(() =>
			{
				Ui.Mouse(form, "pictureBox1_MouseDown", MouseButtons.Left, 180, 900);
				Ui.Mouse(form, "pictureBox1_MouseDown", MouseButtons.Left, 216, 900);
				Ui.Mouse(form, "pictureBox1_MouseDown", MouseButtons.Left, 252, 900);
			});
			Assert.Equal(100, GL_ABolt.coun);
			Assert.Contains(boxes, b => b.Contains("入力が重複しています"));
			Assert.Contains(boxes, b => b.Contains("アンカーボルトの入力制限100個に達しました"));
			Assert.Contains(boxes, b => b.Contains("アンカーボルトの入力制限100個を越えています"));

			// right click deletes in the chosen kind only: on the stem wall's line, inside the slab
			Ui.Get<RadioButton>(form, "radioButton1").Checked = true;
			Ui.Mouse(form, "pictureBox1_MouseDown", MouseButtons.Right, 200, 972);
			Ui.Get<RadioButton>(form, "radioButton3").Checked = true;
			Ui.Mouse(form, "pictureBox1_MouseDown", MouseButtons.Right, 200, 800);
			Assert.Equal(0, xGL_YukaBeam.coun);
			Assert.Equal(0, xGL_YukaBeam.ichi[1, 1]);
			Assert.Equal(0, GL_Beta.coun);
			Assert.Equal(1, yGL_Nuno.coun);
		}

		[Fact]
		public void ConsistentStripFoundationPassesAndTypeIsKept()
		{
			var form = Screen();
			Line(form, "radioButton2", 108, 972, 396, 972);
			Line(form, "radioButton2", 108, 972, 108, 864);
			Line(form, "radioButton2", 108, 864, 108, 756);
			Line(form, "radioButton1", 108, 972, 396, 972);
			Line(form, "radioButton1", 108, 972, 108, 756);   // its footing is in two pieces
			Assert.Contains("基礎の入力に矛盾はありません。", Check(form));
			Assert.Equal(5, Flag.Insatsu);
			Assert.Equal(1, Flag.Kisokeishiki);

			// べた基礎 is kept in Ippan[150] and comes back with the screen opened anew
			Ui.Get<RadioButton>(form, "radioButton7").Checked = true;
			Assert.Equal("2", F1.Ippan[150]);
			Flag.Kisokeishiki = 0;
			form = new Form5_Kiso_1();
			Assert.Contains("べた基礎底盤がありません。", Check(form));
			Assert.Equal(0, Flag.Insatsu);
		}

		[Fact]
		public void StemWallOutsideBlocksAndWithoutFootingFails()
		{
			var form = Screen();
			Line(form, "radioButton1", 108, 972, 396, 972);
			Line(form, "radioButton1", 432, 972, 432, 756);
			Line(form, "radioButton2", 108, 972, 396, 972);
			var report = Check(form);
			Assert.Contains("Y方向基礎立上りがX10,Y1で基礎ブロックの外にあります。", report);
			Assert.Contains("Y方向基礎立上りがX10,Y1で布基礎底盤の上にありません。", report);
			Assert.DoesNotContain("X方向", report);
			Assert.Equal(0, Flag.Insatsu);
		}
	}
}
