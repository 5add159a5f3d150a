/*
 * Builds two seismic tables on this form from building data held elsewhere in the class.
 * Rt_Tc_Grid works out a height, a design period, a ground period Tc and a characteristic
 * coefficient. It writes them to column 0 of Rt_Tc.c and to dataGrid4, and leaves the unrounded
 * coefficient in the field Tokusei_Rt. Qi_Grid reads that period from Rt_Tc.c[1,0], Tokusei_Rt and
 * the floor weights in Jiju_shukei, so it must run after Rt_Tc_Grid. It fills Qi.c per storey,
 * shows it in dataGrid5, and fills E_Mo.ichi with shear-times-height products whose sum is written
 * to F1.Ippan[252]; Flag.Kaisuu picks how many storey rows take part.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form3_Tai_1 : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// 設計用一次固有周期と振動特性係数Rtの計算表の作成
		/// </summary>
		public void Rt_Tc_Grid()
		{
			// Results go to Rt_Tc.c rows 0–3 of column 0 in display order: height, period Rt,
			// ground period Tc and the rounded coefficient.
			double Haba = 0; //最高高さと軒高の平均による建物高さ[m]
			double Rt = 0; //設計用一次固有周期T[s]
			double Tc = 0; //地盤種別による周期Tc[s]
			int Jibanshu = 0; //地盤種別の判定数値
			int i = 0;	// forループのインデックス
			int j = 0;	// forループのインデックス

			for (i = 1; i <= 5; i++)
            {
				for (j = 1; j <= 2; j++)
				{
					Rt_Tc.c[i, j] = 0;
				}
			}
            // The grid is one row of four columns, and the DataGridView indexer is [column, row],
            // so dataGrid4[i, 0] is the i-th cell. Cells are blanked first, so if a parse below
            // throws, the row stays empty instead of showing old values.
            dataGrid4.ColumnCount = 4;
			dataGrid4.RowCount = 1;
			for (i = 0; i <= 3; i++)
            {
				for (j = 0; j <= 1 - 1; j++)
				{
					dataGrid4[i , j].Value = "";
				}
			}
			// Heights are divided by 1000 to give metres, so they are taken in millimetres.
			// Example: Saiko_H 9000 and Noki_H 7000 give (9000 + 7000) / 2 / 1000 = 8.0.
			Haba = (pc.Saiko_H + pc.Noki_H) / 2.0d / 1000.0d;
			Rt_Tc.c[0, 0] = Haba;
			// Rt is 0.03 times the height, rounded half up to two decimals by Floor(x*100 +
			// 0.5)/100: 8.0 * 0.03 = 0.24, then 24 + 0.5 floors to 24, giving 0.24.
			Rt = Math.Floor(Haba * 0.03 * 100.0d + 0.5d) / 100.0d;
			Rt_Tc.c[1, 0] = Rt;
			// int.Parse throws on a non-integer entry; a value other than 1, 2 or 3 leaves Tc at
			// 0.
			Jibanshu = int.Parse(F1.Ippan[87]);
			if (Jibanshu == 1)
			{ //Ａ型Ｔｃ＝0.4
				Tc = 0.4d;
			}
			if (Jibanshu == 2)
			{ //Ｂ型Ｔｃ＝0.6
				Tc = 0.6d;
			}
			if (Jibanshu == 3)
			{ //Ｃ型Ｔｃ＝0.8
				Tc = 0.8d;
			}
			Rt_Tc.c[2, 0] = Tc;
			// Three ranges pick the coefficient: below Tc it is 1.0; from Tc up to 2Tc it falls as
			// 1 - 0.2(Rt/Tc - 1)^2, e.g. Rt 0.9 and Tc 0.6 give 1 - 0.2 * 0.25 = 0.95; from 2Tc on
			// it is 1.6Tc/Rt. If Rt is 0 or less, no range applies and Tokusei_Rt keeps whatever
			// it held before. If Tc is 0 and Rt is positive, the last range gives 0.
			if (Rt < Tc && Rt > 0)
			{
				Tokusei_Rt = 1.0d;
			}
			if (Rt >= Tc && Rt < 2.0d * Tc && Rt > 0)
			{
				Tokusei_Rt = 1.0d - 0.2d * Math.Pow((Rt / Tc - 1.0d), 2);
			}
			if (Rt >= 2.0d * Tc && Rt > 0)
			{
				Tokusei_Rt = 1.6d * Tc / Rt;
			}
			// Only the table copy is rounded; Tokusei_Rt itself stays unrounded, and Qi_Grid
			// multiplies by that field.
			Rt_Tc.c[3, 0] = Math.Floor(Tokusei_Rt * 100.0d + 0.5d) / 100.0d;
			for (i = 0; i <= 3; i++)
            {
				for (j = 0; j <= 1 - 1; j++)
				{
					// Each of the four values is shown with two decimals.
					dataGrid4[i , j].Value = Rt_Tc.c[i, j].ToString("F2");
				}
			}

		}
		/// <summary>
		/// 地震層せん断力係数Ciの計算
		/// </summary>
		public void Qi_Grid()
        {
			// Qi.c rows are storeys, with row 4 the highest possible. Its columns hold 0 label, 1
			// floor weight Wi, 2 weight summed from the top Wo, 3 ratio Aa, 4 distribution factor,
			// 5 Z, 6 Tokusei_Rt, 7 coefficient and 8 shear. Each Flag.Kaisuu branch fills only the
			// rows it uses; any other value of Kaisuu leaves everything cleared apart from the
			// labels.
			double Wi5, Wi4, Wi3, Wi2, Wi1 = 0;
			double Wo5, Wo4, Wo3, Wo2, Wo1 = 0;
			double Tsu1 = 0;
			double Aa5 = 0, Aa4 = 0, Aa3 = 0, Aa2 = 0, Aa1 = 0, Aaup5, Aaup4, Aaup3, Aaup2, Aaup1 = 0;
			double ar;//標準せん断力係数Co
			double QiQ5, QiQ4, QiQ3, QiQ2, QiQ1 = 0; //各層の地震層せん断力Q
		
			// Both tables are zeroed first, so rows above the building's top storey hold 0 and not
			// values from an earlier run.
			for (int i1 = 0; i1 <= 8; i1++)
			{
				for (int i2 = 0; i2 <= 8; i2++)
				{
					Qi.c[i1, i2] = 0;
				}
			}
		
		    for (int l1 = 0; l1 <= 5; l1++)
			{
				for (int l2 = 0; l2 <= 5; l2++)
				{
					E_Mo.ichi[l1, l2] = 0;
				}
			}
		
			Qi.c[4, 0] = 4;
			Qi.c[3, 0] = 3;
			Qi.c[2, 0] = 2;
			Qi.c[1, 0] = 1;
			Qi.c[0, 0] = 0;
		
			//5階建ての場合
			if (Flag.Kaisuu == 4)
            {
				// With Kaisuu 4, five rows of Jiju_shukei column 1 are read, with row 4 the top.
				Wi5 = Jiju_shukei[4, 1];
				Wi4 = Jiju_shukei[3, 1];
				Wi3 = Jiju_shukei[2, 1];
				Wi2 = Jiju_shukei[1, 1];
				Wi1 = Jiju_shukei[0, 1];
				Qi.c[4, 1] = Wi5;
				Qi.c[3, 1] = Wi4;
				Qi.c[2, 1] = Wi3;
				Qi.c[1, 1] = Wi2;
				Qi.c[0, 1] = Wi1;
				// Wo for a row is its own weight plus the weight of every row above it, so Wo1 is
				// the whole weight.
				Wo5 = Wi5;
				Wo4 = Wi5 + Wi4;
				Wo3 = Wi5 + Wi4 + Wi3;
				Wo2 = Wi5 + Wi4 + Wi3 + Wi2;
				Wo1 = Wi5 + Wi4 + Wi3 + Wi2 + Wi1;
				Qi.c[4, 2] = Wo5;
				Qi.c[3, 2] = Wo4;
				Qi.c[2, 2] = Wo3;
				Qi.c[1, 2] = Wo2;
				Qi.c[0, 2] = Wo1;
				Aa5 = 1;
				Aa4 = 1;
				// Ratios are taken against Wo2, so row 1 is the base with ratio 1, and row 0 is
				// fixed at 1 as well. Aa1 belongs to the top row 4 and Aa3 to row 2. Results are
				// kept to two decimals, and if Wo2 is not positive the computed ratios stay 0.
				if (Wo2 > 0)
                {
					Aa3 = double.Parse((Wo3 / Wo2).ToString("F2"));
				}
				if (Wo2 > 0)
				{
					Aa2 = double.Parse((Wo4 / Wo2).ToString("F2"));
				}
				if (Wo2 > 0)
				{
					Aa1 = double.Parse((Wo5 / Wo2).ToString("F2"));
				}
				Qi.c[4, 3] = Aa1;
				Qi.c[3, 3] = Aa2;
				Qi.c[2, 3] = Aa3;
				Qi.c[1, 3] = Aa4;
				Qi.c[0, 3] = Aa5;
				// Each factor is 1 + (1/√α − α) · 2T/(1 + 3T), with T from Rt_Tc.c[1,0]. Example:
				// α 0.5 and T 0.24 give (1.414 − 0.5) · 0.48/1.72 ≈ 0.255, so 1.26 after rounding.
				// α 1 gives 1, and T 0 makes every factor with a positive ratio 1.
				Tsu1 = Rt_Tc.c[1, 0];
				Aaup1 = 1.0d + (1.0d / Math.Sqrt(Aa1) - Aa1) * (2 * Tsu1) / (1 + 3 * Tsu1);
				Aaup2 = 1.0d + (1.0d / Math.Sqrt(Aa2) - Aa2) * (2 * Tsu1) / (1 + 3 * Tsu1);
				Aaup3 = 1.0d + (1.0d / Math.Sqrt(Aa3) - Aa3) * (2 * Tsu1) / (1 + 3 * Tsu1);
				Aaup4 = 1.0d + (1.0d / Math.Sqrt(Aa4) - Aa4) * (2 * Tsu1) / (1 + 3 * Tsu1);
				Aaup5 = 1.0d;
				// Formatting with F2 and parsing back rounds to two decimals, so the later
				// products use the same values the grid shows.
				Aaup1 = double.Parse(Aaup1.ToString("F2"));
				Aaup2 = double.Parse(Aaup2.ToString("F2"));
				Aaup3 = double.Parse(Aaup3.ToString("F2"));
				Aaup4 = double.Parse(Aaup4.ToString("F2"));
				Aaup5 = double.Parse(Aaup5.ToString("F2"));
				Qi.c[4, 4] = Aaup1;
				Qi.c[3, 4] = Aaup2;
				Qi.c[2, 4] = Aaup3;
				Qi.c[1, 4] = Aaup4;
				Qi.c[0, 4] = Aaup5;
				// double.Parse throws if entry 88 is not a number. Z and Tokusei_Rt are the same
				// for every row and are copied into columns 5 and 6 for display.
				Z = double.Parse(F1.Ippan[88]); //地震地域係数Z
				Qi.c[4, 5] = Z;
				Qi.c[3, 5] = Z;
				Qi.c[2, 5] = Z;
				Qi.c[1, 5] = Z;
				Qi.c[0, 5] = Z;
				Qi.c[4, 6] = Tokusei_Rt;
				Qi.c[3, 6] = Tokusei_Rt;
				Qi.c[2, 6] = Tokusei_Rt;
				Qi.c[1, 6] = Tokusei_Rt;
				Qi.c[0, 6] = Tokusei_Rt;
				// ar starts at 0.2 and stays at that value for any entry 44 other than "1" or "2".
				ar = 0.2d;
				if (F1.Ippan[44] == "0")
				{ //木造RtＴｃの区間２
					ar = 0.2d;
				}
				if (F1.Ippan[44] == "1")
				{ //木造RtＴｃの区間３
					ar = 0.25d;
				}
				if (F1.Ippan[44] == "2")
				{ //木造RtＴｃの区間４
					ar = 0.3d;
				}
				// The coefficient for each row is ar · factor · Z · Tokusei_Rt. Example: 0.2 ·
				// 1.26 · 1.0 · 1.0 = 0.252, stored as 0.25.
				Aaup1 = ar * Aaup1 * Z * Tokusei_Rt;
				Aaup2 = ar * Aaup2 * Z * Tokusei_Rt;
				Aaup3 = ar * Aaup3 * Z * Tokusei_Rt;
				Aaup4 = ar * Aaup4 * Z * Tokusei_Rt;
				Aaup5 = ar * Aaup5 * Z * Tokusei_Rt;
				Aaup1 = double.Parse(Aaup1.ToString("F2"));
				Aaup2 = double.Parse(Aaup2.ToString("F2"));
				Aaup3 = double.Parse(Aaup3.ToString("F2"));
				Aaup4 = double.Parse(Aaup4.ToString("F2"));
				Aaup5 = double.Parse(Aaup5.ToString("F2"));
				Qi.c[4, 7] = Aaup1;
				Qi.c[3, 7] = Aaup2;
				Qi.c[2, 7] = Aaup3;
				Qi.c[1, 7] = Aaup4;
				Qi.c[0, 7] = Aaup5;
				// The shear for each row is its Wo times its coefficient, e.g. Wo 50 with 0.25
				// gives 12.5.
				QiQ5 = Wo5 * Aaup1;
				QiQ4 = Wo4 * Aaup2;
				QiQ3 = Wo3 * Aaup3;
				QiQ2 = Wo2 * Aaup4;
				QiQ1 = Wo1 * Aaup5;
				QiQ5 = double.Parse(QiQ5.ToString("F2"));
				QiQ4 = double.Parse(QiQ4.ToString("F2"));
				QiQ3 = double.Parse(QiQ3.ToString("F2"));
				QiQ2 = double.Parse(QiQ2.ToString("F2"));
				QiQ1 = double.Parse(QiQ1.ToString("F2"));
				Qi.c[4, 8] = QiQ5;
				Qi.c[3, 8] = QiQ4;
				Qi.c[2, 8] = QiQ3;
				Qi.c[1, 8] = QiQ2;
				Qi.c[0, 8] = QiQ1;
				// Four grid rows show Qi.c rows 4 down to 1, top storey first; row 0 is computed
				// but not displayed. Each grid row takes nine cells, so dataGrid5 needs at least
				// nine columns or the indexer throws.
				dataGrid5.RowCount = 4;
				for (int i1_a = 0; i1_a <= 8; i1_a++)
				{
					this.dataGrid5[i1_a, 0].Value = Qi.c[4, i1_a];
				}
				for (int i1_b = 0; i1_b <= 8; i1_b++)
				{
					this.dataGrid5[i1_b, 1].Value = Qi.c[3, i1_b];
				}
				for (int i1_c = 0; i1_c <= 8; i1_c++)
				{
					this.dataGrid5[i1_c, 2].Value = Qi.c[2, i1_c];
				}
				for (int i1_d = 0; i1_d <= 8; i1_d++)
				{
					this.dataGrid5[i1_d, 3].Value = Qi.c[1, i1_d];
				}
		
				// E_Mo.ichi rows 1–4 follow the storeys: column 1 is the label, 2 the shear
				// rounded half up, 3 a height from pc converted from millimetres to metres, and 4
				// their product.
				E_Mo.ichi[4, 1] = 4;
				E_Mo.ichi[4, 2] = Math.Floor(Qi.c[4, 8] * 100.0d + 0.5d) / 100.0d;
				E_Mo.ichi[4, 3] = pc.Kai4F_H / 1000.0;
				E_Mo.ichi[4, 4] = E_Mo.ichi[4, 2] * E_Mo.ichi[4, 3];
		
				E_Mo.ichi[3, 1] = 3;
				E_Mo.ichi[3, 2] = Math.Floor(Qi.c[3, 8] * 100.0d + 0.5d) / 100.0d;
				E_Mo.ichi[3, 3] = pc.Kai3F_H / 1000.0;
				E_Mo.ichi[3, 4] = E_Mo.ichi[3, 2] * E_Mo.ichi[3, 3];
		
		
				E_Mo.ichi[2, 1] = 2;
				E_Mo.ichi[2, 2] = Math.Floor(Qi.c[2, 8] * 100.0d + 0.5d) / 100.0d;
				E_Mo.ichi[2, 3] = pc.Kai2F_H / 1000.0;
				E_Mo.ichi[2, 4] = E_Mo.ichi[2, 2] * E_Mo.ichi[2, 3];
		
				E_Mo.ichi[1, 1] = 1;
				E_Mo.ichi[1, 2] = Math.Floor(Qi.c[1, 8] * 100.0d + 0.5d) / 100.0d;
				// For row 1 the height is the sum of Kai1F_H, Yuka1F_H and Neire_H.
				E_Mo.ichi[1, 3] = (pc.Kai1F_H + pc.Yuka1F_H + pc.Neire_H) / 1000.0;
				E_Mo.ichi[1, 4] = E_Mo.ichi[1, 2] * E_Mo.ichi[1, 3];
		
				// The total can only be summed after all four column-4 products are set. It is
				// kept in E_Mo.ichi[4,5] and also written as text, with the default ToString, to
				// F1.Ippan[252].
				E_Mo.ichi[4, 5] = 0;
				for (int i1 = 1; i1 <= 4; i1++)
				{
					E_Mo.ichi[4, 5] += E_Mo.ichi[i1, 4];
				}
				F1.Ippan[252] = E_Mo.ichi[4, 5].ToString();
		
			}
			//4階建ての場合
		    if (Flag.Kaisuu == 3)
			{
				// Kaisuu 3 repeats the steps above for rows 0–3. Wi5 is 0, so the Wo sums are
				// unchanged, and Qi.c row 4 keeps its cleared zeros.
				Wi5 = 0;
				Wi4 = Jiju_shukei[3, 1];
				Wi3 = Jiju_shukei[2, 1];
				Wi2 = Jiju_shukei[1, 1];
				Wi1 = Jiju_shukei[0, 1];
				Qi.c[3, 1] = Wi4;
				Qi.c[2, 1] = Wi3;
				Qi.c[1, 1] = Wi2;
				Qi.c[0, 1] = Wi1;

				Wo4 = Wi5 + Wi4;
				Wo3 = Wi5 + Wi4 + Wi3;
				Wo2 = Wi5 + Wi4 + Wi3 + Wi2;
				Wo1 = Wi5 + Wi4 + Wi3 + Wi2 + Wi1;
				Qi.c[3, 2] = Wo4;
				Qi.c[2, 2] = Wo3;
				Qi.c[1, 2] = Wo2;
				Qi.c[0, 2] = Wo1;
				Aa5 = 1;
				Aa4 = 1;
				if (Wo2 > 0)
				{
					Aa3 = double.Parse((Wo3 / Wo2).ToString("F2"));
				}
				if (Wo2 > 0)
				{
					Aa2 = double.Parse((Wo4 / Wo2).ToString("F2"));
				}
				Qi.c[3, 3] = Aa2;
				Qi.c[2, 3] = Aa3;
				Qi.c[1, 3] = Aa4;
				Qi.c[0, 3] = Aa5;
				Tsu1 = Rt_Tc.c[1, 0];
				Aaup2 = 1.0d + (1.0d / Math.Sqrt(Aa2) - Aa2) * (2 * Tsu1) / (1 + 3 * Tsu1);
				Aaup3 = 1.0d + (1.0d / Math.Sqrt(Aa3) - Aa3) * (2 * Tsu1) / (1 + 3 * Tsu1);
				Aaup4 = 1.0d + (1.0d / Math.Sqrt(Aa4) - Aa4) * (2 * Tsu1) / (1 + 3 * Tsu1);
				Aaup5 = 1.0d;
				Aaup2 = double.Parse(Aaup2.ToString("F2"));
				Aaup3 = double.Parse(Aaup3.ToString("F2"));
				Aaup4 = double.Parse(Aaup4.ToString("F2"));
				Aaup5 = double.Parse(Aaup5.ToString("F2"));
				Qi.c[3, 4] = Aaup2;
				Qi.c[2, 4] = Aaup3;
				Qi.c[1, 4] = Aaup4;
				Qi.c[0, 4] = Aaup5;
				Z = double.Parse(F1.Ippan[88]); //地震地域係数Z
				Qi.c[3, 5] = Z;
				Qi.c[2, 5] = Z;
				Qi.c[1, 5] = Z;
				Qi.c[0, 5] = Z;
				Qi.c[3, 6] = Tokusei_Rt;
				Qi.c[2, 6] = Tokusei_Rt;
				Qi.c[1, 6] = Tokusei_Rt;
				Qi.c[0, 6] = Tokusei_Rt;
				ar = 0.2d;
				if (F1.Ippan[44] == "0")
				{ //木造RtＴｃの区間２
					ar = 0.2d;
				}
				if (F1.Ippan[44] == "1")
				{ //木造RtＴｃの区間３
					ar = 0.25d;
				}
				if (F1.Ippan[44] == "2")
				{ //木造RtＴｃの区間４
					ar = 0.3d;
				}
				Aaup2 = ar * Aaup2 * Z * Tokusei_Rt;
				Aaup3 = ar * Aaup3 * Z * Tokusei_Rt;
				Aaup4 = ar * Aaup4 * Z * Tokusei_Rt;
				Aaup5 = ar * Aaup5 * Z * Tokusei_Rt;
				Aaup2 = double.Parse(Aaup2.ToString("F2"));
				Aaup3 = double.Parse(Aaup3.ToString("F2"));
				Aaup4 = double.Parse(Aaup4.ToString("F2"));
				Aaup5 = double.Parse(Aaup5.ToString("F2"));
				Qi.c[3, 7] = Aaup2;
				Qi.c[2, 7] = Aaup3;
				Qi.c[1, 7] = Aaup4;
				Qi.c[0, 7] = Aaup5;
				QiQ4 = Wo4 * Aaup2;
				QiQ3 = Wo3 * Aaup3;
				QiQ2 = Wo2 * Aaup4;
				QiQ1 = Wo1 * Aaup5;
				QiQ4 = double.Parse(QiQ4.ToString("F2"));
				QiQ3 = double.Parse(QiQ3.ToString("F2"));
				QiQ2 = double.Parse(QiQ2.ToString("F2"));
				QiQ1 = double.Parse(QiQ1.ToString("F2"));
				Qi.c[3, 8] = QiQ4;
				Qi.c[2, 8] = QiQ3;
				Qi.c[1, 8] = QiQ2;
				Qi.c[0, 8] = QiQ1;
				// Three grid rows show Qi.c rows 3, 2 and 1.
				dataGrid5.RowCount = 3;
				for (int i1_a = 0; i1_a <= 8; i1_a++)
				{
					this.dataGrid5[i1_a, 0].Value = Qi.c[3, i1_a];
				}
				for (int i1_b = 0; i1_b <= 8; i1_b++)
				{
					this.dataGrid5[i1_b, 1].Value = Qi.c[2, i1_b];
				}
				for (int i1_c = 0; i1_c <= 8; i1_c++)
				{
					this.dataGrid5[i1_c, 2].Value = Qi.c[1, i1_c];
				}
			
				// Unused E_Mo row 4 keeps its label but has zero products, so the sum covers only
				// rows 1–3.
				E_Mo.ichi[4, 1] = 4;
				E_Mo.ichi[4, 2] = 0;
				E_Mo.ichi[4, 3] = 0;
				E_Mo.ichi[4, 4] = 0;
			
				E_Mo.ichi[3, 1] = 3;
				E_Mo.ichi[3, 2] = Math.Floor(Qi.c[3, 8] * 100.0d + 0.5d) / 100.0d;
				E_Mo.ichi[3, 3] = pc.Kai3F_H / 1000.0;
				E_Mo.ichi[3, 4] = E_Mo.ichi[3, 2] * E_Mo.ichi[3, 3];
			
				E_Mo.ichi[2, 1] = 2;
				E_Mo.ichi[2, 2] = Math.Floor(Qi.c[2, 8] * 100.0d + 0.5d) / 100.0d;
				E_Mo.ichi[2, 3] = pc.Kai2F_H / 1000.0;
				E_Mo.ichi[2, 4] = E_Mo.ichi[2, 2] * E_Mo.ichi[2, 3];
			
				E_Mo.ichi[1, 1] = 1;
				E_Mo.ichi[1, 2] = Math.Floor(Qi.c[1, 8] * 100.0d + 0.5d) / 100.0d;
				E_Mo.ichi[1, 3] = (pc.Kai1F_H + pc.Yuka1F_H + pc.Neire_H) / 1000.0;
				E_Mo.ichi[1, 4] = E_Mo.ichi[1, 2] * E_Mo.ichi[1, 3];
			
				E_Mo.ichi[4, 5] = 0;
				for (int i1 = 1; i1 <= 4; i1++)
				{
					E_Mo.ichi[4, 5] += E_Mo.ichi[i1, 4];
				}
				F1.Ippan[252] = E_Mo.ichi[4, 5].ToString();
			}
			//3階建ての場合
		    if (Flag.Kaisuu == 2)
			{
				// Kaisuu 2 uses rows 0–2; with Wo2 as the base, only row 2 needs a computed ratio.
				Wi5 = 0;
				Wi4 = 0;
				Wi3 = Jiju_shukei[2, 1];
				Wi2 = Jiju_shukei[1, 1];
				Wi1 = Jiju_shukei[0, 1];
			
				Qi.c[2, 1] = Wi3;
				Qi.c[1, 1] = Wi2;
				Qi.c[0, 1] = Wi1;
			
				Wo3 = Wi5 + Wi4 + Wi3;
				Wo2 = Wi5 + Wi4 + Wi3 + Wi2;
				Wo1 = Wi5 + Wi4 + Wi3 + Wi2 + Wi1;
				Qi.c[2, 2] = Wo3;
				Qi.c[1, 2] = Wo2;
				Qi.c[0, 2] = Wo1;
				Aa5 = 1;
				Aa4 = 1;
				if (Wo2 > 0)
				{
					Aa3 = double.Parse((Wo3 / Wo2).ToString("F2"));
				}
				Qi.c[2, 3] = Aa3;
				Qi.c[1, 3] = Aa4;
				Qi.c[0, 3] = Aa5;
				Tsu1 = Rt_Tc.c[1, 0];
				Aaup3 = 1.0d + (1.0d / Math.Sqrt(Aa3) - Aa3) * (2 * Tsu1) / (1 + 3 * Tsu1);
				Aaup4 = 1.0d + (1.0d / Math.Sqrt(Aa4) - Aa4) * (2 * Tsu1) / (1 + 3 * Tsu1);
				Aaup5 = 1.0d;
				Aaup3 = double.Parse(Aaup3.ToString("F2"));
				Aaup4 = double.Parse(Aaup4.ToString("F2"));
				Aaup5 = double.Parse(Aaup5.ToString("F2"));
				Qi.c[2, 4] = Aaup3;
				Qi.c[1, 4] = Aaup4;
				Qi.c[0, 4] = Aaup5;
				Z = double.Parse(F1.Ippan[88]); //地震地域係数Z
				Qi.c[2, 5] = Z;
				Qi.c[1, 5] = Z;
				Qi.c[0, 5] = Z;
				Qi.c[2, 6] = Tokusei_Rt;
				Qi.c[1, 6] = Tokusei_Rt;
				Qi.c[0, 6] = Tokusei_Rt;
				ar = 0.2d;
				if (F1.Ippan[44] == "0")
				{ //木造RtＴｃの区間２
					ar = 0.2d;
				}
				if (F1.Ippan[44] == "1")
				{ //木造RtＴｃの区間３
					ar = 0.25d;
				}
				if (F1.Ippan[44] == "2")
				{ //木造RtＴｃの区間４
					ar = 0.3d;
				}
				Aaup3 = ar * Aaup3 * Z * Tokusei_Rt;
				Aaup4 = ar * Aaup4 * Z * Tokusei_Rt;
				Aaup5 = ar * Aaup5 * Z * Tokusei_Rt;
				Aaup3 = double.Parse(Aaup3.ToString("F2"));
				Aaup4 = double.Parse(Aaup4.ToString("F2"));
				Qi.c[2, 7] = Aaup3;
				Qi.c[1, 7] = Aaup4;
				Qi.c[0, 7] = Aaup5;
				QiQ3 = Wo3 * Aaup3;
				QiQ2 = Wo2 * Aaup4;
				QiQ1 = Wo1 * Aaup5;
				QiQ3 = double.Parse(QiQ3.ToString("F2"));
				QiQ2 = double.Parse(QiQ2.ToString("F2"));
				QiQ1 = double.Parse(QiQ1.ToString("F2"));
				Qi.c[2, 8] = QiQ3;
				Qi.c[1, 8] = QiQ2;
				Qi.c[0, 8] = QiQ1;
				// Two grid rows show Qi.c rows 2 and 1.
				dataGrid5.RowCount = 2;
				for (int i1_a = 0; i1_a <= 8; i1_a++)
				{
					this.dataGrid5[i1_a, 0].Value = Qi.c[2,i1_a];
				}
				for (int i1_b = 0; i1_b <= 8; i1_b++)
				{
					this.dataGrid5[i1_b, 1].Value = Qi.c[1, i1_b];
				}
				E_Mo.ichi[4, 1] = 4;
				E_Mo.ichi[4, 2] = 0;
				E_Mo.ichi[4, 3] = 0;
				E_Mo.ichi[4, 4] = 0;
			
				E_Mo.ichi[3, 1] = 3;
				E_Mo.ichi[3, 2] = 0;
				E_Mo.ichi[3, 3] = 0;
				E_Mo.ichi[3, 4] = 0;
			
				E_Mo.ichi[2, 1] = 2;
				E_Mo.ichi[2, 2] = Math.Floor(Qi.c[2, 8] * 100.0d + 0.5d) / 100.0d;
				E_Mo.ichi[2, 3] = pc.Kai2F_H / 1000.0;
				E_Mo.ichi[2, 4] = E_Mo.ichi[2, 2] * E_Mo.ichi[2, 3];
			
				E_Mo.ichi[1, 1] = 1;
				E_Mo.ichi[1, 2] = Math.Floor(Qi.c[1, 8] * 100.0d + 0.5d) / 100.0d;
				E_Mo.ichi[1, 3] = (pc.Kai1F_H + pc.Yuka1F_H + pc.Neire_H) / 1000.0;
				E_Mo.ichi[1, 4] = E_Mo.ichi[1, 2] * E_Mo.ichi[1, 3];
			
				E_Mo.ichi[4, 5] = 0;
				for (int i1 = 1; i1 <= 4; i1++)
				{
					E_Mo.ichi[4, 5] += E_Mo.ichi[i1, 4];
				}
				F1.Ippan[252] = E_Mo.ichi[4, 5].ToString();
		
			}
			if (Flag.Kaisuu == 1)
			{ 
				// Kaisuu 1 uses only rows 0 and 1. Both ratios are fixed at 1, so both factors are
				// 1 and each coefficient is ar · Z · Tokusei_Rt, e.g. 0.2 · 1.0 · 1.0 = 0.2.
				Wi5 = 0;
				Wi4 = 0;
				Wi3 = 0;
				Wi2 = Jiju_shukei[1, 1];
				Wi1 = Jiju_shukei[0, 1];
			
				Qi.c[1, 1] = Wi2;
				Qi.c[0, 1] = Wi1;
			
				Wo2 = Wi5 + Wi4 + Wi3 + Wi2;
				Wo1 = Wi5 + Wi4 + Wi3 + Wi2 + Wi1;
				Qi.c[1, 2] = Wo2;
				Qi.c[0, 2] = Wo1;
				Aa5 = 1;
				Aa4 = 1;
				Qi.c[1, 3] = Aa4;
				Qi.c[0, 3] = Aa5;
				Tsu1 = Rt_Tc.c[1, 0];
				Aaup4 = 1.0d + (1.0d / Math.Sqrt(Aa4) - Aa4) * (2 * Tsu1) / (1 + 3 * Tsu1);
				Aaup5 = 1.0d;
				Aaup4 = double.Parse(Aaup4.ToString("F2"));
				Aaup5 = double.Parse(Aaup5.ToString("F2"));
				Qi.c[1, 4] = Aaup4;
				Qi.c[0, 4] = Aaup5;
				Z = double.Parse(F1.Ippan[88]); //地震地域係数Z
				Qi.c[1, 5] = Z;
				Qi.c[0, 5] = Z;
				Qi.c[1, 6] = Tokusei_Rt;
				Qi.c[0, 6] = Tokusei_Rt;
				ar = 0.2d;
				if (F1.Ippan[44] == "0")
				{ //木造RtＴｃの区間２
					ar = 0.2d;
				}
				if (F1.Ippan[44] == "1")
				{ //木造RtＴｃの区間３
					ar = 0.25d;
				}
				if (F1.Ippan[44] == "2")
				{ //木造RtＴｃの区間４
					ar = 0.3d;
				}
				Aaup4 = ar * Aaup4 * Z * Tokusei_Rt;
				Aaup5 = ar * Aaup5 * Z * Tokusei_Rt;
				Aaup4 = double.Parse(Aaup4.ToString("F2"));
				Aaup5 = double.Parse(Aaup5.ToString("F2"));
				Qi.c[1, 7] = Aaup4;
				Qi.c[0, 7] = Aaup5;
				QiQ2 = Wo2 * Aaup4;
				QiQ1 = Wo1 * Aaup5;
				QiQ2 = double.Parse(QiQ2.ToString("F2"));
				QiQ1 = double.Parse(QiQ1.ToString("F2"));
				Qi.c[1, 8] = QiQ2;
				Qi.c[0, 8] = QiQ1;
				dataGrid5.RowCount = 1;
			    // The single grid row shows Qi.c row 1.
			    for (int i1 = 0; i1 <= 8; i1++)
				{
					this.dataGrid5[i1, 0].Value = Qi.c[1, i1];
				}
				E_Mo.ichi[4, 1] = 4;
				E_Mo.ichi[4, 2] = 0;
				E_Mo.ichi[4, 3] = 0;
				E_Mo.ichi[4, 4] = 0;
			
				E_Mo.ichi[3, 1] = 3;
				E_Mo.ichi[3, 2] = 0;
				E_Mo.ichi[3, 3] = 0;
				E_Mo.ichi[3, 4] = 0;
			
				E_Mo.ichi[2, 1] = 2;
				E_Mo.ichi[2, 2] = 0;
				E_Mo.ichi[2, 3] = 0;
				E_Mo.ichi[2, 4] = 0;
			
				E_Mo.ichi[1, 1] = 1;
				E_Mo.ichi[1, 2] = Math.Floor(Qi.c[1, 8] * 100.0d + 0.5d) / 100.0d;
				E_Mo.ichi[1, 3] = (pc.Kai1F_H + pc.Yuka1F_H + pc.Neire_H) / 1000.0;
				E_Mo.ichi[1, 4] = E_Mo.ichi[1, 2] * E_Mo.ichi[1, 3];
			
				E_Mo.ichi[4, 5] = 0;
				for (int i1 = 1; i1 <= 4; i1++)
				{
					E_Mo.ichi[4, 5] += E_Mo.ichi[i1, 4];
				}
				// Here the total equals the row 1 product, since rows 2–4 were zeroed.
				F1.Ippan[252] = E_Mo.ichi[4, 5].ToString();
			}
		}
		}
	}
