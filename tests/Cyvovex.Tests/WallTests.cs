using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cyvovex.Tests
{
	public class WallTests
	{
		/// <summary>The screen opened on a fresh plan; its Load copies f.item into F1.Ippan.</summary>
		static Form3_Tai_1 Open()
		{
			new Form_Main().Class_Shokika();
			for (int i = 0; i <= 300; i++) f.item[i] = "0";
			var form = new Form3_Tai_1();
			form.Show();
			return form;
		}

		/// <summary>
		/// Two storeys on a 1000 mm grid, each a 4 x 3 grid box (X0-X4, Y0-Y3) with a column at every
		/// corner and one structural block; a roof of 1 kN/m2 over each storey; ground type and
		/// roughness chosen. Set after Open, as the general screen sets them.
		/// </summary>
		static void Plan()
		{
			Flag.Kaisuu = 2; Flag.Grid_1 = 1000;
			pc.Saiko_H = 9000; pc.Noki_H = 7000; pc.Kai1F_H = 2900; pc.Kai2F_H = 2800;
			F1.Ippan[87] = "1"; F1.Ippan[41] = "2"; F1.Ippan[88] = "1.0"; F1.Ippan[108] = "1000";
			int[] x = { 72, 216, 72, 216 }, y = { 1008, 1008, 900, 900 };
			for (int i = 1; i <= 4; i++)
			{
				F1_Hashira.ichi[i, 1] = F2_Hashira.ichi[i, 1] = x[i - 1];
				F1_Hashira.ichi[i, 2] = F2_Hashira.ichi[i, 2] = y[i - 1];
			}
			F1_Hashira.coun = F2_Hashira.coun = 4;
			foreach (var box in new[] { F1_Block_1.ichi, F2_Block_1.ichi, F1_Yane_1.ichi, F2_Yane_1.ichi })
			{
				box[1, 1] = 72; box[1, 2] = 1008; box[1, 3] = 216; box[1, 4] = 900; box[1, 5] = 1;
			}
			F1_Block_1.coun = F2_Block_1.coun = F1_Yane_1.coun = F2_Yane_1.coun = 1;
		}

		/// <summary>Panel walls of type 1 (strength 2.5) round both storeys' boxes, drawn by mouse.</summary>
		static void Walls(Form3_Tai_1 form)
		{
			Ui.Get<TextBox>(form, "textBox1").Text = "2.5";
			foreach (var storey in new[] { "radioButton51", "radioButton52" })
			{
				Ui.Get<RadioButton>(form, storey).Checked = true;
				Draw(form, 72, 1008, 216, 1008);
				Draw(form, 72, 900, 216, 900);
				Draw(form, 72, 1008, 72, 900);
				Draw(form, 216, 1008, 216, 900);
			}
		}

		static void Draw(Form form, int x1, int y1, int x2, int y2)
		{
			Ui.Mouse(form, "pictureBox1_MouseDown", MouseButtons.Left, x1, y1);
			Ui.Mouse(form, "pictureBox1_MouseDown", MouseButtons.Left, x2, y2);
		}

		static string[] Cells(Form form, string grid, int row, int cols) =>
			Enumerable.Range(0, cols).Select(c => "" + Ui.Get<DataGridView>(form, grid)[c, row].Value).ToArray();

		[Fact]
		public void WallsBracesAndClayWallsArePlacedAndDeletedByMouse()
		{
			var form = Open();
			Ui.Get<RadioButton>(form, "radioButton52").Checked = true;
			Ui.Get<TextBox>(form, "textBox1").Text = "2.5";
			Draw(form, 72, 1008, 216, 1010);            // panel wall, taken as X and snapped
			Ui.Get<RadioButton>(form, "radioButton3").Checked = true;
			Ui.Get<ListBox>(form, "listBox3").SelectedIndex = 1;
			Draw(form, 216, 900, 216, 1008);            // brace 45, Y
			Ui.Get<RadioButton>(form, "radioButton4").Checked = true;
			Ui.Get<ListBox>(form, "listBox4").SelectedIndex = 3;
			Draw(form, 72, 900, 216, 900);              // clay wall (7), X

			Assert.Equal(new[] { 72, 1008, 216, 1008, 1 }, Row(x2F_Wall.ichi, 1));
			Assert.Equal(2.5, Flag.Menzai[1]);
			Assert.Equal(new[] { 216, 1008, 216, 900, 45 }, Row(y2F_Br.ichi, 1));
			Assert.Equal(new[] { 72, 900, 216, 900, 3 }, Row(x2F_Tsuchi.ichi, 1));
			Assert.Equal(0, x1F_Wall.coun + y2F_Wall.coun + x2F_Br.coun);

			// a right click deletes only elements of the current mode under the point
			Ui.Mouse(form, "pictureBox1_MouseDown", MouseButtons.Right, 144, 900);
			Assert.Equal(0, x2F_Tsuchi.coun);
			Ui.Get<RadioButton>(form, "radioButton2").Checked = true;
			Ui.Mouse(form, "pictureBox1_MouseDown", MouseButtons.Right, 144, 1008);
			Assert.Equal(0, x2F_Wall.coun);
			Assert.Equal(1, y2F_Br.coun);
			form.Close();
		}

		[Fact]
		public void WallDrawnOverTwoWallsReplacesBoth()
		{
			var form = Open();
			Ui.Get<RadioButton>(form, "radioButton52").Checked = true;
			Ui.Get<TextBox>(form, "textBox1").Text = "2.5";
			Draw(form, 72, 1008, 216, 1008);
			Draw(form, 216, 1008, 360, 1008);
			Ui.Answer(() => Draw(form, 72, 1008, 360, 1008));   // covers both stored walls
			Assert.Equal(1, x2F_Wall.coun);
			Assert.Equal(new[] { 72, 1008, 360, 1008, 1 }, Row(x2F_Wall.ichi, 1));
			form.Close();
		}

		[Fact]
		public void ShortWallsAreRefused()
		{
			var form = Open();
			Ui.Get<RadioButton>(form, "radioButton51").Checked = true;
			Ui.Get<TextBox>(form, "textBox1").Text = "2.5";
			var boxes = Ui.Answer(() => Draw(form, 72, 1008, 90, 1008));
			Ui.Get<RadioButton>(form, "radioButton3").Checked = true;
			boxes.AddRange(Ui.Answer(() => Draw(form, 72, 1008, 72, 981)));
			Assert.Contains(boxes, b => b.Contains("面材は600mm以上必要です。"));
			Assert.Contains(boxes, b => b.Contains("筋交いは3尺以上必要とします。"));
			Assert.Equal(0, x1F_Wall.coun + y1F_Br.coun);
			form.Close();
		}

		[Fact]
		public void EmptyStrengthRefusesThePanelWallAndInputGoesOn()
		{
			var form = Open();
			Ui.Get<RadioButton>(form, "radioButton51").Checked = true;
			Ui.Get<TextBox>(form, "textBox1").Text = "";
			Ui.Answer(() => Draw(form, 72, 1008, 216, 1008));
			Ui.Answer(() => Draw(form, 72, 1008, 72, 900));
			Assert.Equal(0, x1F_Wall.coun + y1F_Wall.coun);
			Ui.Get<TextBox>(form, "textBox1").Text = "2.5";
			Draw(form, 72, 900, 216, 900);
			Assert.Equal(new[] { 72, 900, 216, 900, 1 }, Row(x1F_Wall.ichi, 1));
			form.Close();
		}

		[Fact]
		public void CheckPassesForWallsJoinedToColumns()
		{
			var form = Open();
			Plan();
			Walls(form);
			Flag.Insatsu = 0;
			Ui.Click(form, "button1_Click");
			Assert.Equal("耐力壁の入力に矛盾はありません。\r\n耐力検証を始めます！", Ui.Get<TextBox>(form, "textBox7").Text);
			Assert.Equal(3, Flag.Insatsu);
			Assert.True(Ui.Get<Button>(form, "button2").Enabled);
			form.Close();
		}

		[Fact]
		public void CheckStopsOnWallNotJoinedToColumn()
		{
			var form = Open();
			Plan();
			F1_Hashira.coun = 3;                        // no column at X4,Y3 on the first storey
			Walls(form);
			Ui.Click(form, "button1_Click");
			var report = Ui.Get<TextBox>(form, "textBox7").Text;
			Assert.Contains("1階Y3通 X0を始点とするX方向面材壁が柱に接続していません。", report);
			Assert.Contains("1階X4通 Y0を始点とするY方向面材壁が柱に接続していません。", report);
			Assert.DoesNotContain("2階", report);
			Assert.EndsWith("検証を中止します！", report);
			Assert.Equal(0, Flag.Insatsu);
			Assert.False(Ui.Get<Button>(form, "button1").Enabled);
			form.Close();
		}

		[Fact]
		public void BlockEdgeWarningDoesNotLiftAStop()
		{
			var form = Open();
			Plan();
			Walls(form);
			Ui.Get<RadioButton>(form, "radioButton51").Checked = true;
			Draw(form, 72, 972, 216, 972);              // 1F, inside the block, no column at its ends
			Ui.Click(form, "button1_Click");
			var report = Ui.Get<TextBox>(form, "textBox7").Text;
			Assert.Contains("1階Y1通 X0を始点とするX方向面材壁が柱に接続していません。", report);
			Assert.Contains("Ｘ方向1階耐力壁がX0,Y1で構造ブロックの外周辺にありません。", report);
			Assert.EndsWith("検証を中止します！", report);
			Assert.Equal(0, Flag.Insatsu);
			Assert.False(Ui.Get<Button>(form, "button2").Enabled);
			form.Close();
		}

		[Fact]
		public void BraceAndClayWallOffTheBlockEdgeAreReported()
		{
			var form = Open();
			Plan();
			Walls(form);
			Ui.Get<RadioButton>(form, "radioButton51").Checked = true;
			Ui.Get<RadioButton>(form, "radioButton3").Checked = true;
			Ui.Get<ListBox>(form, "listBox3").SelectedIndex = 1;
			Ui.Answer(() => Draw(form, 72, 972, 216, 972));       // 1F X brace, after the two 1F X walls
			Ui.Get<RadioButton>(form, "radioButton52").Checked = true;
			Ui.Get<RadioButton>(form, "radioButton4").Checked = true;
			Ui.Get<ListBox>(form, "listBox4").SelectedIndex = 3;
			Ui.Answer(() => Draw(form, 108, 1008, 108, 900));     // 2F Y clay wall, after the two 2F Y walls
			Ui.Click(form, "button1_Click");
			var report = Ui.Get<TextBox>(form, "textBox7").Text;
			Assert.Contains("Ｘ方向1階耐力壁がX0,Y1で構造ブロックの外周辺にありません。", report);
			Assert.Contains("Ｙ方向2階耐力壁がX1,Y0で構造ブロックの外周辺にありません。", report);
			form.Close();
		}

		[Fact]
		public void OpeningFromAWallsStartOrOverTheWholeWallIsReported()
		{
			var form = Open();
			Plan();
			Walls(form);
			// 2F: an opening over the whole X wall on Y0, and one from the Y wall's start on X4 to its middle
			x2F_Kaiko.ichi[1, 1] = 72; x2F_Kaiko.ichi[1, 2] = 1008; x2F_Kaiko.ichi[1, 3] = 216; x2F_Kaiko.ichi[1, 4] = 1008;
			y2F_Kaiko.ichi[1, 1] = 216; y2F_Kaiko.ichi[1, 2] = 1008; y2F_Kaiko.ichi[1, 3] = 216; y2F_Kaiko.ichi[1, 4] = 954;
			x2F_Kaiko.coun = y2F_Kaiko.coun = 1;
			Ui.Click(form, "button1_Click");
			var report = Ui.Get<TextBox>(form, "textBox7").Text;
			Assert.Contains("2階Y0通 X0を始点とするX方向の耐力要素が開口部と重なっています。", report);
			Assert.Contains("2階X4通 Y0を始点とするY方向の耐力要素が開口部と重なっています。", report);
			form.Close();
		}

		[Fact]
		public void PartialStrengthTextCountsAsZeroOnKeyReleaseSaveAndOpen()
		{
			var form = Open();
			Ui.Get<TextBox>(form, "textBox1").Text = "-";
			Ui.Call(form, "textBox1_KeyUp", null, null);
			Assert.Equal(0, Flag.Menzai[1]);
			form.Close();                               // Tai_Hozon
			Assert.Equal("0", f.item[125]);
			f.item[125] = "-";                          // as the menu's save writes it while the screen is open
			form = new Form3_Tai_1();
			form.Show();
			Assert.Equal("0", Ui.Get<TextBox>(form, "textBox1").Text);
			form.Close();
		}

		[Fact]
		public void CentreOfGravityTablesTakeNoRowsOfAnEarlierRunNorOfAWeightlessBlock()
		{
			var form = Open();
			Flag.Grid_1 = 1000;
			// blocks of 2 x 2 grids at 2.0 kN/m2 weigh 8; twenty on the fourth storey, one on each other
			foreach (var (box, n) in new[] { (F1_Block_1.ichi, 1), (F2_Block_1.ichi, 1), (F3_Block_1.ichi, 1), (F4_Block_1.ichi, 20) })
				for (int i = 1; i <= n; i++) { box[i, 1] = 72; box[i, 2] = 1008; box[i, 3] = 144; box[i, 4] = 936; box[i, 5] = 1; }
			F1_Block_1.coun = F2_Block_1.coun = F3_Block_1.coun = 1;
			F4_Block_1.coun = 20;
			void Run() { foreach (var m in new[] { "jushin_4F", "jushin_3F", "jushin_2F", "jushin_1F" }) Ui.Call(form, m); }
			Run();
			// then nineteen 4F blocks go, and a 3F block without width is added: it weighs nothing
			F4_Block_1.coun = 1;
			F3_Block_1.ichi[2, 1] = 72; F3_Block_1.ichi[2, 2] = 36; F3_Block_1.ichi[2, 3] = 72; F3_Block_1.ichi[2, 4] = 36;
			F3_Block_1.coun = 2;
			Run();
			Assert.Equal(new[] { "計", "0", "0", "16" }, Cells(form, "dataGrid35", 2, 4));
			Assert.Equal(new[] { "計", "0", "0", "24" }, Cells(form, "dataGrid25", 3, 4));
			Assert.Equal(new[] { "計", "0", "0", "32" }, Cells(form, "dataGrid15", 4, 4));
			Assert.Equal(5, Ui.Get<DataGridView>(form, "dataGrid15").RowCount);
			form.Close();
		}

		[Fact]
		public void RoofAreaCountsHalfGridsAndRoofsApartOnOneLineShareNoEdge()
		{
			var form = Open();
			Flag.Kaisuu = 1; Flag.Grid_1 = 1000; pc.Nokinode1F = 0.5;
			// 1.5 x 1.5 grids, and 2 x 2 grids whose left side is on the same X line but lower down
			int[,] roofs = { { 72, 1008, 126, 954 }, { 126, 900, 198, 828 } };
			for (int i = 1; i <= 2; i++)
			{
				for (int c = 1; c <= 4; c++) F1_Yane_1.ichi[i, c] = roofs[i - 1, c - 1];
				F1_Yane_1.ichi[i, 5] = 1;
			}
			F1_Yane_1.coun = 2;
			Ui.Call(form, "Bui_menseki_1F");
			pc.Nokinode1F = 0;
			// plan 2.25 + 4; eaves on the whole outline, 216 + 288 units = 14 grids: (14 + 4 x 0.5) x 0.5 = 8
			Assert.Equal(14.25, Ui.Get<double[,]>(form, "L_H_Menseki")[6, 2]);
			form.Close();
		}

		[Fact]
		public void ComputationGivesWallQuantityAndSeismicMargin()
		{
			var form = Open();
			Plan();
			F1.Ippan[11] = "4寸"; F1.Ippan[19] = "10"; F1.Ippan[20] = "12"; F1.Ippan[22] = "8"; F1.Ippan[23] = "12";
			Walls(form);
			Ui.Click(form, "button2_Click");

			// 2F, X, line Y0: 4 grids x 1.0 m = 4 m at rating 2.5 gives 10; the two X walls give 20
			Assert.Equal(new[] { "X", "2階", "Y0", "X0", "X4", "4", "2.5", "10", "20" }, Cells(form, "dataGrid1", 1, 9));
			// the centre of rigidity takes the same quantity per line: 1F, line X0, 3 m x 2.5
			Assert.Equal(new[] { "X0", "7.5" }, Cells(form, "dataGrid11", 0, 2));
			// weights: roof 4 x 3 m at 1 kN/m2 = 12 per storey; alpha(2F) = 12 / 24 = 0.5;
			// T = 0.03 x (9 + 7) / 2 = 0.24 < Tc 0.4, so Rt = 1;
			// Ai = 1 + (1 / sqrt 0.5 - 0.5) x 2T / (1 + 3T) = 1.255 -> 1.26; Ci = 0.2 x 1.26 = 0.25;
			// Qi(2F) = 12 x 0.25 = 3; margin X 2F = 20 / 3 = 6.67
			Assert.Equal(3.0, Qi.c[2, 8]);
			Assert.Equal(new[] { "X", "2", "3", "20", "6.67", "OK" }, Cells(form, "dataGrid6", 0, 6));
			// wind: a 4寸 roof rises 4 in 10, 21.8 degrees; each storey's wind margin takes that storey's shear
			Assert.Equal("21.8", Cells(form, "dataGrid8", 0, 3)[2]);
			Assert.Equal(Cells(form, "dataGrid9", 0, 8)[7], Cells(form, "dataGrid10", 0, 3)[2]);
			Assert.Equal(Cells(form, "dataGrid9", 1, 8)[7], Cells(form, "dataGrid10", 1, 3)[2]);
			Assert.Equal(1, Ui.Get<TabControl>(form, "tabControl3").SelectedIndex);
			form.Close();
		}

		[Fact]
		public void GableAreasAreSquareMetresAtTheirStoreysPitch()
		{
			var form = Open();
			Plan();
			F1.Ippan[12] = "4寸"; F1.Ippan[257] = "妻壁"; F1.Ippan[11] = F1.Ippan[256] = "4寸";
			// an outer gable (1) on X0-X4 of each storey, an inner one (3) on the first storey's X0, Y0-Y3
			foreach (var t in new[] { x1F_Tsuma.ichi, x2F_Tsuma.ichi, y1F_Tsuma.ichi })
			{
				t[1, 1] = 72; t[1, 2] = 1008; t[1, 3] = 216; t[1, 4] = 1008; t[1, 5] = 1;
			}
			y1F_Tsuma.ichi[1, 3] = 72; y1F_Tsuma.ichi[1, 4] = 900; y1F_Tsuma.ichi[1, 5] = 3;
			x1F_Tsuma.coun = x2F_Tsuma.coun = y1F_Tsuma.coun = 1;
			Ui.Call(form, "Bui_menseki_1F");
			Ui.Call(form, "Bui_menseki_2F");

			// 4 m at 4寸 rises 4 x 4 / 2 / 10 = 0.8 m: 0.8 x 4 / 2 = 1.6 m2; 3 m rises 0.6 m: 0.9 m2
			var men = Ui.Get<double[,]>(form, "L_H_Menseki");
			Assert.Equal(new[] { 1.6, 1.6, 0.9 }, new[] { men[4, 2], men[32, 2], men[33, 2] }.Select(a => System.Math.Round(a, 6)));
			form.Close();
		}

		[Fact]
		public void ASecondRunKeepsTheLengthsOfWallsPastTheTenthRow()
		{
			var form = Open();
			Plan();
			Walls(form);
			Ui.Get<RadioButton>(form, "radioButton51").Checked = true;
			foreach (int y in new[] { 972, 954, 936 })
				for (int x = 72; x < 216; x += 36) Draw(form, x, y, x + 36, y);
			Ui.Click(form, "button2_Click");
			Ui.Click(form, "button2_Click");
			// 1F, X: 14 walls, two of 4 m and twelve of 1 m at rating 2.5, give 50 however often it runs
			Assert.Equal(new[] { "計", "50" }, Cells(form, "dataGrid12", 14, 2));
			form.Close();
		}

		[Fact]
		public void WallsAndStrengthsSurviveSaveAndOpen()
		{
			var main = new Form_Main();
			var form = Open();
			Plan();
			Walls(form);
			form.Close();                               // Tai_Hozon puts the strengths into f.item
			main.Hozon();
			var saved = (string[])f.item.Clone();

			main.Class_Shokika();
			for (int i = 0; i <= 85849; i++) f.item[i] = "0";
			x1F_Wall.coun = 0;
			Flag.Menzai[1] = 0;
			System.Array.Copy(saved, f.item, saved.Length);
			main.Yomikomu();
			form = new Form3_Tai_1();
			form.Show();

			Assert.Equal(new[] { 72, 1008, 216, 1008, 1 }, Row(x1F_Wall.ichi, 1));
			Assert.Equal(2, y2F_Wall.coun);
			Assert.Equal("2.5", Ui.Get<TextBox>(form, "textBox1").Text);
			Assert.Equal(2.5, Flag.Menzai[1]);
			form.Close();
		}

		static int[] Row(int[,] t, int r) => new[] { t[r, 1], t[r, 2], t[r, 3], t[r, 4], t[r, 5] };
	}
}
