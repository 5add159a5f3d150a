/*
 * Keeps the general conditions in the string array F1.Ippan, one fixed slot per field, with
 * parallel tables giving each field's slot, label, choices and stored codes. Loading runs
 * Ippan_Control_ni_Henkan with Henkan_chu set, and each edit runs Ippan_ni_Henkan. Both then parse
 * floors, grid and heights into Flag and pc and copy slots 1–300 into f.item. button1_Click checks
 * the stored slots, not the controls, and sets the print flags.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
	/// <summary>
	/// 一般事項：計画名、階数、グリッド、高さ、屋根勾配、風圧力・地震力の条件、単位重量を
	/// F1.Ippan に入力し、f.item へ写す。
	/// </summary>
	public partial class Form1_Ippan : System.Windows.Forms.Form
	{
		// 数値の入力欄 textBox2～textBox48 の F1.Ippan 番号と名前。階数・グリッド・高さは
		// 他に欄がないので、使われていない番号 1, 2, 45～56 に置く。
		public static readonly int[] Suuchi_Slot =
		{
			45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56, 88,
			13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34,
			108, 109, 110, 111, 112, 113, 116, 117, 118, 119, 284, 286
		};
		/// <summary>
		/// Labels for the same positions as Suuchi_Slot and Suuchi; button1_Click depends on
		/// entries 0–5 being maximum height, eave height and the 1st–4th story heights, in that
		/// order.
		/// </summary>
		public static readonly string[] Suuchi_Mei =
		{
			"最高高さ (mm)", "軒高 (mm)", "1階階高 (mm)", "2階階高 (mm)", "3階階高 (mm)", "4階階高 (mm)",
			"1階床高 (mm)", "根入れ (mm)", "1階軒の出 (m)", "2階軒の出 (m)", "3階軒の出 (m)", "4階軒の出 (m)",
			"地震地域係数 Z",
			"X方向4階屋根 (㎡)", "X方向4階壁 (㎡)", "X方向4階壁下部 (㎡)", "X方向3階屋根 (㎡)", "X方向3階壁 (㎡)",
			"X方向3階壁下部 (㎡)", "X方向2階屋根 (㎡)", "X方向2階壁 (㎡)", "X方向2階壁下部 (㎡)", "X方向1階屋根 (㎡)",
			"X方向1階壁 (㎡)",
			"Y方向4階屋根 (㎡)", "Y方向4階壁 (㎡)", "Y方向4階壁下部 (㎡)", "Y方向3階屋根 (㎡)", "Y方向3階壁 (㎡)",
			"Y方向3階壁下部 (㎡)", "Y方向2階屋根 (㎡)", "Y方向2階壁 (㎡)", "Y方向2階壁下部 (㎡)", "Y方向1階屋根 (㎡)",
			"Y方向1階壁 (㎡)",
			"屋根_1 (N/㎡)", "屋根_2 (N/㎡)", "床_1 (N/㎡)", "床_2 (N/㎡)", "床_バルコ (N/㎡)", "床収納 (N/㎡)",
			"外周壁_1 (N/㎡)", "外周壁_2 (N/㎡)", "内壁_1 (N/㎡)", "内壁_2 (N/㎡)", "屋根積雪 (N/㎡)", "バルコ積雪 (N/㎡)"
		};

		// 選択欄 comboBox1～comboBox14 の F1.Ippan 番号、名前、表示と、各行に入れる値。
		// 値が一覧にない番号（"0"）は未選択と表示する。
		private static readonly string[] Koubai =
			{ "勾配なし", "3寸", "3.5", "4寸", "4.5", "5寸", "5.5", "6寸", "6.5", "7寸", "8寸", "10寸", "12寸", "妻壁" };
		/// <summary>
		/// Slots 1 and 2 (floors, grid) are parsed back into Flag by Ippan_Flag_ni_Henkan;
		/// positions 2–9 are the slope rows that button1_Click skips.
		/// </summary>
		public static readonly int[] Sentaku_Slot = { 1, 2, 12, 257, 11, 256, 10, 255, 9, 254, 42, 41, 87, 44 };
		public static readonly string[] Sentaku_Mei =
		{
			"階数", "グリッド", "1階屋根勾配 東西面", "1階屋根勾配 南北面", "2階屋根勾配 東西面", "2階屋根勾配 南北面",
			"3階屋根勾配 東西面", "3階屋根勾配 南北面", "4階屋根勾配 東西面", "4階屋根勾配 南北面",
			"基準風速 Vo", "地表面粗度区分", "地盤種", "標準せん断力係数 Co"
		};
		/// <summary>
		/// Each row must match Sentaku_Code in length and order, since a combo's SelectedIndex
		/// indexes the code row; slope rows use Koubai for both, so they store the shown text, e.g.
		/// "4寸". Vo's 30 m/s and Co's 0.2 store "0", like an unselected box, so a stored "0"
		/// reloads as that first item.
		/// </summary>
		public static readonly string[][] Sentaku_Hyouji =
		{
			new[] { "1階建", "2階建", "3階建", "4階建" }, new[] { "910 mm", "1000 mm", "1080 mm", "1220 mm" },
			Koubai, Koubai, Koubai, Koubai, Koubai, Koubai, Koubai, Koubai,
			new[] { "30 m/s", "32 m/s", "34 m/s", "36 m/s", "38 m/s", "40 m/s", "42 m/s", "44 m/s", "46 m/s" },
			new[] { "Ⅱ", "Ⅲ", "Ⅳ" },
			new[] { "第1種地盤 (Tc=0.4)", "第2種地盤 (Tc=0.6)", "第3種地盤 (Tc=0.8)" },
			new[] { "0.2", "0.25", "0.3" }
		};
		// 地表面粗度区分は "0" を未選択とする Tai_Ippan_Check に合わせ、Ⅱ～Ⅳ ("1"～"3") を選ぶ。
		public static readonly string[][] Sentaku_Code =
		{
			new[] { "1", "2", "3", "4" }, new[] { "910", "1000", "1080", "1220" },
			Koubai, Koubai, Koubai, Koubai, Koubai, Koubai, Koubai, Koubai,
			new[] { "0", "1", "2", "3", "4", "5", "6", "7", "8" },
			new[] { "1", "2", "3" }, new[] { "1", "2", "3" }, new[] { "0", "1", "2" }
		};

		private TextBox[] Suuchi;
		private ComboBox[] Sentaku;
		// 画面へ読み込む間は、入力欄の変更を F1.Ippan へ書き戻さない。
		private bool Henkan_chu = false;

		public Form1_Ippan()
		{
			InitializeComponent();
			f.f1 = this;
			Suuchi = new TextBox[] { textBox2, textBox3, textBox4, textBox5, textBox6, textBox7, textBox8, textBox9,
				textBox10, textBox11, textBox12, textBox13, textBox14, textBox15, textBox16, textBox17, textBox18,
				textBox19, textBox20, textBox21, textBox22, textBox23, textBox24, textBox25, textBox26, textBox27,
				textBox28, textBox29, textBox30, textBox31, textBox32, textBox33, textBox34, textBox35, textBox36,
				textBox37, textBox38, textBox39, textBox40, textBox41, textBox42, textBox43, textBox44, textBox45,
				textBox46, textBox47, textBox48 };
			Sentaku = new ComboBox[] { comboBox1, comboBox2, comboBox3, comboBox4, comboBox5, comboBox6, comboBox7,
				comboBox8, comboBox9, comboBox10, comboBox11, comboBox12, comboBox13, comboBox14 };
			// Handlers are attached only after InitializeComponent, and each combo is filled
			// before its handler is attached; from then on any text or selection change rewrites
			// every slot shown on this form.
			textBox1.TextChanged += Ippan_ni_Henkan;
			foreach (TextBox t in Suuchi) t.TextChanged += Ippan_ni_Henkan;
			for (int i = 0; i < Sentaku.Length; i++)
			{
				Sentaku[i].Items.AddRange(Sentaku_Hyouji[i]);
				Sentaku[i].SelectedIndexChanged += Ippan_ni_Henkan;
			}
		}

		private void Form1_Ippan_Load(object sender, System.EventArgs e)
		{
			Ippan_Control_ni_Henkan();
		}

		/// F1.Ippan を画面に表示し、階数・グリッド・高さを Flag と pc に戻す
		public void Ippan_Control_ni_Henkan()
		{
			// Each Text and SelectedIndex assignment below raises Ippan_ni_Henkan; without this
			// guard the first one would write the half-loaded screen back, overwriting slots not
			// yet shown with the screen's old values.
			Henkan_chu = true;
			textBox1.Text = F1.Ippan[3] == "0" ? "" : F1.Ippan[3];
			for (int i = 0; i < Suuchi.Length; i++)
			{
				Suuchi[i].Text = F1.Ippan[Suuchi_Slot[i]];
			}
			for (int i = 0; i < Sentaku.Length; i++)
			{
				// IndexOf gives −1 for a value not in the code row, which leaves the box
				// unselected: a slope stored as "0" shows blank, while Vo stored as "0" shows 30
				// m/s.
				Sentaku[i].SelectedIndex = Array.IndexOf(Sentaku_Code[i], F1.Ippan[Sentaku_Slot[i]]);
			}
			Henkan_chu = false;
			Ippan_Flag_ni_Henkan();
			Ippan_Hozon();
		}

		/// 画面の入力を F1.Ippan に入れる（空欄・未選択は "0"）
		public void Ippan_ni_Henkan(object sender, System.EventArgs e)
		{
			if (Henkan_chu) return;
			F1.Ippan[3] = textBox1.Text == "" ? "0" : textBox1.Text;
			for (int i = 0; i < Suuchi.Length; i++)
			{
				// Blank is stored as "0"; any other text is stored as typed, so "abc" stays in the
				// slot until button1_Click reports it.
				F1.Ippan[Suuchi_Slot[i]] = Suuchi[i].Text == "" ? "0" : Suuchi[i].Text;
			}
			for (int i = 0; i < Sentaku.Length; i++)
			{
				F1.Ippan[Sentaku_Slot[i]] = Sentaku[i].SelectedIndex < 0 ? "0" : Sentaku_Code[i][Sentaku[i].SelectedIndex];
			}
			Ippan_Flag_ni_Henkan();
			Ippan_Hozon();
		}

		/// 階数・グリッド・高さを F1.Ippan から Flag と pc へ（数でない値は 0）
		public void Ippan_Flag_ni_Henkan()
		{
			// TryParse writes 0 when the text doesn't parse, e.g. an unselected floor count "0"
			// gives Kaisuu 0 and grid "910" gives 910; slots 45–56 are the first twelve Suuchi
			// fields.
			int.TryParse(F1.Ippan[1], out Flag.Kaisuu);
			int.TryParse(F1.Ippan[2], out Flag.Grid_1);
			double.TryParse(F1.Ippan[45], out pc.Saiko_H);
			double.TryParse(F1.Ippan[46], out pc.Noki_H);
			double.TryParse(F1.Ippan[47], out pc.Kai1F_H);
			double.TryParse(F1.Ippan[48], out pc.Kai2F_H);
			double.TryParse(F1.Ippan[49], out pc.Kai3F_H);
			double.TryParse(F1.Ippan[50], out pc.Kai4F_H);
			double.TryParse(F1.Ippan[51], out pc.Yuka1F_H);
			double.TryParse(F1.Ippan[52], out pc.Neire_H);
			double.TryParse(F1.Ippan[53], out pc.Nokinode1F);
			double.TryParse(F1.Ippan[54], out pc.Nokinode2F);
			double.TryParse(F1.Ippan[55], out pc.Nokinode3F);
			double.TryParse(F1.Ippan[56], out pc.Nokinode4F);
		}

		/// F1.Ippan を f.item へ写す（Tai_Hozon と同じ）
		public void Ippan_Hozon()
		{
			// Slot 0 is not copied; both arrays need at least 301 entries.
			for (int i = 1; i <= 300; i++)
			{
				f.item[i] = F1.Ippan[i];
			}
		}

		/// 仕様の検証：他の画面がこの画面から読む値を調べる
		private void button1_Click(object sender, System.EventArgs e)
		{
			int err_I = 1;
			double d;
			textBox49.Text = "";
			if (F1.Ippan[3] == "0")
			{
				textBox49.Text = textBox49.Text + "計画名を入力してください\r\n";
				err_I = 0;
			}
			// Only positions 0, 1 and 10–13 are checked; a row whose code list contains "0" (Vo,
			// Co) can't be told apart from unselected, so only floor count, grid, roughness and
			// ground type can be reported.
			for (int i = 0; i < Sentaku.Length; i++)
			{
				// 屋根勾配は未選択でも 0 と読まれるので調べない
				if ((i < 2 || i > 9) && F1.Ippan[Sentaku_Slot[i]] == "0" && Array.IndexOf(Sentaku_Code[i], "0") < 0)
				{
					textBox49.Text = textBox49.Text + Sentaku_Mei[i] + "の選択を忘れています\r\n";
					err_I = 0;
				}
			}
			for (int i = 0; i < Suuchi.Length; i++)
			{
				// Blank fields hold "0", which parses, so they pass here; only the height rows are
				// then required to be positive.
				if (!double.TryParse(F1.Ippan[Suuchi_Slot[i]], out d))
				{
					textBox49.Text = textBox49.Text + Suuchi_Mei[i] + "が数値ではありません\r\n";
					err_I = 0;
				}
				// 最高高さ、軒高と建物の階数までの階高
				else if (i < 2 + Flag.Kaisuu && d <= 0)
				{
					// Flag.Kaisuu comes from the last Ippan_Flag_ni_Henkan; with 2 floors, i < 4
					// requires maximum height, eave height and the 1st and 2nd story heights to be
					// above 0.
					textBox49.Text = textBox49.Text + Suuchi_Mei[i] + "を入力してください\r\n";
					err_I = 0;
				}
			}

			// Success replaces the whole message text and sets both print flags; any failure
			// clears them below.
			if (err_I == 1)
			{
				textBox49.Text = "一般事項の入力に矛盾はありません。\r\n";
				Flag.Insatsu = 1;
				Flag.Prn_1 = 1;
			}
			if (err_I == 0)
			{
				textBox49.Text = textBox49.Text + "一般事項の入力を手直しします！";
				textBox49.SelectionStart = 0;
				Flag.Insatsu = 0;
				Flag.Prn_1 = 0;
			}
		}
	}
}
