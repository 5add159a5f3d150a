/*
 * Builds three result grids on the form from shared input state: a per-story ratio check in
 * dataGrid6, the wind velocity pressure q = 0.6·E·Vo² in dataGrid7, and roof and wall wind force
 * coefficients in dataGrid8. All three read settings from F1.Ippan and the story count
 * Flag.Kaisuu. The ratio check also reads Qi and E_Tai, and the two wind methods read the building
 * heights in pc. Each method first zeroes its own output array (E_Yoyu, Sokudo_atsu,
 * Furyoku_keisu), then fills it and mirrors it into its grid. The methods do not read each other's
 * results, so they can run in any order.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form3_Tai_1 : System.Windows.Forms.Form
	{
		///層間変形角 //////////////////////////////////////////////////////////////////////////////////////////
		public void E_Yoyu_Grid()
		{
			// Zeroes the whole 6×8 table so that nothing from an earlier run with more stories
			// survives. A row whose Qi value is not positive keeps a ratio of 0 and is later
			// marked NG.
			for(int d=0; d<6; d++)
			{
				for(int t=0; t<8; t++){ E_Yoyu.c[d,t] = 0; }

			}
			//////////
			if(Flag.Kaisuu == 4)
			{
				// Rows 0–3 and 4–7 are two blocks, labelled X and Y at the end. Each block lists
				// stories 4 down to 1. Array row 1 holds the story number, row 2 takes column 8 of
				// Qi for that story, and row 3 takes a value from E_Tai row 0.
				E_Yoyu.c[1,0]=4; E_Yoyu.c[1,1]=3; E_Yoyu.c[1,2]=2; E_Yoyu.c[1,3]=1; 
				E_Yoyu.c[1,4]=4; E_Yoyu.c[1,5]=3; E_Yoyu.c[1,6]=2; E_Yoyu.c[1,7]=1;
				
				E_Yoyu.c[2,0]=Qi.c[4,8]; E_Yoyu.c[2,1]=Qi.c[3,8]; E_Yoyu.c[2,2]=Qi.c[2,8]; E_Yoyu.c[2,3]=Qi.c[1,8]; 
				E_Yoyu.c[2,4]=Qi.c[4,8]; E_Yoyu.c[2,5]=Qi.c[3,8]; E_Yoyu.c[2,6]=Qi.c[2,8]; E_Yoyu.c[2,7]=Qi.c[1,8]; 

				// The X block reads E_Tai[0, Kaisuu + story] and the Y block reads E_Tai[0,
				// story]. For 4 stories that is indexes 8..5 and 4..1, and the 3-, 2- and 1-story
				// branches follow the same pattern.
				E_Yoyu.c[3,0]=E_Tai[0,8]; E_Yoyu.c[3,1]=E_Tai[0,7]; E_Yoyu.c[3,2]=E_Tai[0,6]; E_Yoyu.c[3,3]=E_Tai[0,5]; 
				E_Yoyu.c[3,4]=E_Tai[0,4]; E_Yoyu.c[3,5]=E_Tai[0,3]; E_Yoyu.c[3,6]=E_Tai[0,2]; E_Yoyu.c[3,7]=E_Tai[0,1]; 

				for(int d=0; d<8; d++)
				{
					// Row 4 is row 3 divided by row 2, rounded half-up to two decimals by adding
					// 0.005 and flooring at hundredths. For example 1.0 / 0.81 = 1.2346, plus
					// 0.005 gives 1.2396, which floors to 1.23. The guard skips a zero or negative
					// divisor.
					if(E_Yoyu.c[2,d] > 0)
					{
						E_Yoyu.c[4,d]  = E_Yoyu.c[3,d] / E_Yoyu.c[2,d] + 0.005 ; 
						E_Yoyu.c[4,d]  = System.Math.Floor(E_Yoyu.c[4,d] * 100 ) / 100 ; 
					}
				}

				// RowCount must be set before the cell writes, because indexing a row past the end
				// of a DataGridView throws.
				dataGrid6.RowCount = 8;

				// The DataGridView indexer is [column, row], so array row t fills grid column t
				// and block entry d fills grid row d. Grid columns 1–4 hold numbers, column 5
				// holds the verdict, and column 0 holds the direction label.
				for(int t=1; t<5; t++)
				{
					for(int d=0; d<8; d++)
					{
						dataGrid6[t,d].Value = E_Yoyu.c[t,d];
					}
				}
				// A ratio of 1 or more gets OK and anything below 1 gets NG. A row skipped by the
				// divisor guard shows 0 and NG.
				for(int d=0; d<8; d++)
				{
					if(E_Yoyu.c[4,d] >= 1 ) { dataGrid6[5,d].Value = "OK";}
					if(E_Yoyu.c[4,d] < 1 )  { dataGrid6[5,d].Value = "NG";}
				}
				dataGrid6[0,0].Value = "X"; dataGrid6[0,4].Value = "Y";
			}
			/////////////////
			if(Flag.Kaisuu == 3)
			{
				// The 3-story layout is the same: rows 0–2 are X with E_Tai[0,6..4], rows 3–5 are
				// Y with E_Tai[0,3..1], and the Y label moves to row 3.
				E_Yoyu.c[1,0]=3; E_Yoyu.c[1,1]=2; E_Yoyu.c[1,2]=1; 
				E_Yoyu.c[1,3]=3; E_Yoyu.c[1,4]=2; E_Yoyu.c[1,5]=1; 
				
				E_Yoyu.c[2,0]=Qi.c[3,8]; E_Yoyu.c[2,1]=Qi.c[2,8]; E_Yoyu.c[2,2]=Qi.c[1,8]; 
				E_Yoyu.c[2,3]=Qi.c[3,8]; E_Yoyu.c[2,4]=Qi.c[2,8]; E_Yoyu.c[2,5]=Qi.c[1,8]; 

				E_Yoyu.c[3,0]=E_Tai[0,6]; E_Yoyu.c[3,1]=E_Tai[0,5]; E_Yoyu.c[3,2]=E_Tai[0,4];
				E_Yoyu.c[3,3]=E_Tai[0,3]; E_Yoyu.c[3,4]=E_Tai[0,2]; E_Yoyu.c[3,5]=E_Tai[0,1]; 

				for(int d=0; d<6; d++)
				{
					if(E_Yoyu.c[2,d] > 0)
					{
						E_Yoyu.c[4,d]  = E_Yoyu.c[3,d] / E_Yoyu.c[2,d] + 0.005 ; 
						E_Yoyu.c[4,d]  = System.Math.Floor(E_Yoyu.c[4,d] * 100 ) / 100 ; 
					}
				}

				dataGrid6.RowCount = 6;

				for(int t=1; t<5; t++)
				{
					for(int d=0; d<6; d++)
					{
						dataGrid6[t,d].Value = E_Yoyu.c[t,d];
					}
				}
				for(int d=0; d<6; d++)
				{
					if(E_Yoyu.c[4,d] >= 1 ) { dataGrid6[5,d].Value = "OK";}
					if(E_Yoyu.c[4,d] < 1 )  { dataGrid6[5,d].Value = "NG";}
				}
				dataGrid6[0,0].Value = "X"; dataGrid6[0,3].Value = "Y";
			}
	
			/////////////////
			if(Flag.Kaisuu == 2)
			{
				// The 2-story layout is the same: rows 0–1 are X with E_Tai[0,4..3], rows 2–3 are
				// Y with E_Tai[0,2..1].
				E_Yoyu.c[1,0]=2; E_Yoyu.c[1,1]=1; E_Yoyu.c[1,2]=2; E_Yoyu.c[1,3]=1;
				
				E_Yoyu.c[2,0]=Qi.c[2,8]; E_Yoyu.c[2,1]=Qi.c[1,8]; E_Yoyu.c[2,2]=Qi.c[2,8]; E_Yoyu.c[2,3]=Qi.c[1,8]; 

				E_Yoyu.c[3,0]=E_Tai[0,4]; E_Yoyu.c[3,1]=E_Tai[0,3]; E_Yoyu.c[3,2]=E_Tai[0,2];E_Yoyu.c[3,3]=E_Tai[0,1]; 

				for(int d=0; d<4; d++)
				{
					if(E_Yoyu.c[2,d] > 0)
					{
						E_Yoyu.c[4,d]  = E_Yoyu.c[3,d] / E_Yoyu.c[2,d] + 0.005 ; 
						E_Yoyu.c[4,d]  = System.Math.Floor(E_Yoyu.c[4,d] * 100 ) / 100 ; 
					}
				}

				dataGrid6.RowCount = 4;

				for(int t=1; t<5; t++)
				{
					for(int d=0; d<4; d++)
					{
						dataGrid6[t,d].Value = E_Yoyu.c[t,d];
					}
				}
				for(int d=0; d<4; d++)
				{
					if(E_Yoyu.c[4,d] >= 1 ) { dataGrid6[5,d].Value = "OK";}
					if(E_Yoyu.c[4,d] < 1 )  { dataGrid6[5,d].Value = "NG";}
				}
				dataGrid6[0,0].Value = "X"; dataGrid6[0,2].Value = "Y";
			}
			/////////////////
			if(Flag.Kaisuu == 1)
			{
				// With one story, both rows describe story 1 and share Qi.c[1,8]. Only the E_Tai
				// entry differs: index 2 for X and index 1 for Y.
				E_Yoyu.c[1,0]=1; E_Yoyu.c[1,1]=1; 
				
				E_Yoyu.c[2,0]=Qi.c[1,8]; E_Yoyu.c[2,1]=Qi.c[1,8]; 

				E_Yoyu.c[3,0]=E_Tai[0,2]; E_Yoyu.c[3,1]=E_Tai[0,1]; 

				for(int d=0; d<2; d++)
				{
					if(E_Yoyu.c[2,d] > 0)
					{
						E_Yoyu.c[4,d]  = E_Yoyu.c[3,d] / E_Yoyu.c[2,d] + 0.005 ; 
						E_Yoyu.c[4,d]  = System.Math.Floor(E_Yoyu.c[4,d] * 100 ) / 100 ; 
					}
				}

				dataGrid6.RowCount = 2;

				for(int t=1; t<5; t++)
				{
					for(int d=0; d<2; d++)
					{
						dataGrid6[t,d].Value = E_Yoyu.c[t,d];
					}
				}
				for(int d=0; d<2; d++)
				{
					if(E_Yoyu.c[4,d] >= 1 ) { dataGrid6[5,d].Value = "OK";}
					if(E_Yoyu.c[4,d] < 1 )  { dataGrid6[5,d].Value = "NG";}
				}
				dataGrid6[0,0].Value = "X"; dataGrid6[0,1].Value = "Y";
			}
		}
		////速度圧関係  /////////////////////////////////////////////////////////////////////////////////////////////
		public void Sokudo_Grid()
		{
			double Vo         = 0;
			double H          = 0;
			double k          = 0;
			double Zb         = 0;
			double Z          = 0;
			double A          = 0;
			double Er         = 0;
			double Gf         = 0;
			double E          = 0;
			double q          = 0;

			// Clears entries 0–10. Entries 0–9 are rewritten below, and entry 10 is only cleared
			// here.
			for(int d=0; d<11; d++)
			{
				Sokudo_atsu.c[d] = 0;
			}
			
			// Fixed layout of 3 columns and 10 rows: column 0 is the item name, column 1 the
			// symbol, column 2 the value.
			dataGrid7.ColumnCount = 3;
			dataGrid7.RowCount = 10;
			dataGrid7.Columns[0].Width = 120;
			dataGrid7.Columns[1].Width = 100;
			dataGrid7.Columns[2].Width = 90;

			dataGrid7[0,0].Value = "基準風速"; dataGrid7[0,1].Value ="地表面粗度区分"; dataGrid7[0,5].Value = "建物平均高さ"; 
			dataGrid7[0,6].Value = "高さ方向分布"; dataGrid7[0,7].Value = "ガスト影響係数"; dataGrid7[0,8].Value = "E"; dataGrid7[0,9].Value = "速度圧：ｑ";
			dataGrid7[1,0].Value = "Vo (m/s)"; dataGrid7[1,1].Value = ""; dataGrid7[1,2].Value = "Zb (m)"; 
			dataGrid7[1,3].Value = "ZG (m)"; dataGrid7[1,4].Value ="α"; dataGrid7[1,5].Value = "H"; 
			dataGrid7[1,6].Value = "Er"; dataGrid7[1,7].Value = "Gf"; dataGrid7[1,8].Value = "Er･Er･Gf"; 
			dataGrid7[1,9].Value = "0.6･E･Vo･Vo";
			

			///// 基準風速　Vo ///////////////////////////////
			if(F1.Ippan[42] == "0") { Vo = 30.0; }// 30
			if(F1.Ippan[42] == "1") { Vo = 32.0; }//　32
			if(F1.Ippan[42] == "2") { Vo = 34.0; }/// 34
			if(F1.Ippan[42] == "3") { Vo = 36.0; }// 36
			if(F1.Ippan[42] == "4") { Vo = 38.0; }//38
			if(F1.Ippan[42] == "5") { Vo = 40.0; }// 40
			if(F1.Ippan[42] == "6") { Vo = 42.0; } // 42
			if(F1.Ippan[42] == "7") { Vo = 44.0; }// 44
			if(F1.Ippan[42] == "8") { Vo = 46.0; }// 46
			// Ippan[42] codes "0" to "8" map to 30 + 2n m/s. Any other value leaves Vo at 0, so q
			// also ends at 0.
			Sokudo_atsu.c[0] = Vo;
			///// 地表面区分粗度 //////////////////////////////
			if(F1.Ippan[41] == "0") {Sokudo_atsu.c[1] = 1.0;}
			// Ippan[41] codes "0" to "3" give roughness category 1–4, stored in c[1] and copied
			// into k, which selects the rows of the tables below. If the code does not match, k
			// stays 0, no table row applies, and Zb, ZG, α and Gf all stay 0.
			if(F1.Ippan[41] == "1") {Sokudo_atsu.c[1] = 2.0;}
			if(F1.Ippan[41] == "2") {Sokudo_atsu.c[1] = 3.0;}
			if(F1.Ippan[41] == "3") {Sokudo_atsu.c[1] = 4.0;} //「４」になっていなかったので付記 2014/3/24
			///
			if(F1.Ippan[41] == "0") {k = 1.0;}
			if(F1.Ippan[41] == "1") {k = 2.0;}
			if(F1.Ippan[41] == "2") {k = 3.0;}
			if(F1.Ippan[41] == "3") {k = 4.0;}
			///
			if(k == 1){ Zb = 5.0 ; Sokudo_atsu.c[2] = 5;}
			if(k == 2){ Zb = 5.0 ; Sokudo_atsu.c[2] = 5;}
			if(k == 3){ Zb = 5.0 ; Sokudo_atsu.c[2] = 5;}
			if(k == 4){ Zb = 10.0 ; Sokudo_atsu.c[2] = 10;}
			///
			if(k == 1){ Z = 250.0 ; Sokudo_atsu.c[3] = 250; }
			if(k == 2){ Z = 350.0 ; Sokudo_atsu.c[3] = 350; }
			if(k == 3){ Z = 450.0 ; Sokudo_atsu.c[3] = 450; }
			if(k == 4){ Z = 550.0 ; Sokudo_atsu.c[3] = 550; }
			///
			if(k == 1){ A = 0.10 ; Sokudo_atsu.c[4] = 0.1; }
			if(k == 2){ A = 0.15 ; Sokudo_atsu.c[4] = 0.15; }
			if(k == 3){ A = 0.20 ; Sokudo_atsu.c[4] = 0.2; }
			if(k == 4){ A = 0.27 ; Sokudo_atsu.c[4] = 0.27; }
			//// 建物平均高さ ////////////////////////////
			H =     (pc.Saiko_H + pc.Noki_H) /2 / 1000 ;
			Sokudo_atsu.c[5] = H;
			//// 高さ方向分布i //////////////////////////
			if(H <= Zb) { Er = 1.7 * System.Math.Pow ( Zb / Z , A ); }
			if(H >  Zb) { Er = 1.7 * System.Math.Pow ( H  / Z , A ); }
			Sokudo_atsu.c[6] = Er;
			/// ガスト影速度 ///////////////////////////////
			if(k == 1)
			{
				// Gf is flat up to 10 m, falls linearly between 10 and 40 m, and is flat above 40
				// m. The flat values equal the interpolation end points, so the curve has no
				// jumps. For example, category 3 at H = 25 gives 2.5 − 0.4·15/30 = 2.30.
				if(H <= 10.0) { Gf = 2.0; Sokudo_atsu.c[7] = 2.0;}
				//被覆率を考慮 10ｍ超え～40ｍ以下の間は直線補間
				if(H > 10.0 && H <= 40) { Gf = 2.0 - 0.2 * (H - 10) / 30; // 被覆率の考慮した場合
				                    Gf = System.Math.Floor ( Gf * 100.0 + 0.5 ) / 100.0 ; 
					                Sokudo_atsu.c[7] = Gf;}
				if(H > 40.0)  { Gf = 1.8; Sokudo_atsu.c[7] = 1.8;}
			}
			if(k == 2)
			{
				if(H <= 10.0) { Gf = 2.2; Sokudo_atsu.c[7] = 2.2;}
				//被覆率を考慮 10ｍ超え～40ｍ以下の間は直線補間
				if(H > 10.0 && H <= 40) { Gf = 2.2 - 0.2 * (H - 10) / 30; // 被覆率の考慮した場合
				                    Gf = System.Math.Floor ( Gf * 100.0 + 0.5 ) / 100.0 ; 
					                Sokudo_atsu.c[7] = Gf;}
				if(H > 40.0) { Gf = 2.0; Sokudo_atsu.c[7] = 2.0;}
			}
			if(k == 3)
			{
				if(H <= 10.0) { Gf = 2.5; Sokudo_atsu.c[7] = 2.5;}
				//被覆率を考慮 10ｍ超え～40ｍ以下の間は直線補間
				if(H > 10.0 && H <= 40) { Gf = 2.5 - 0.4 * (H - 10) / 30;  // 被覆率の考慮した場合
				                    Gf = System.Math.Floor ( Gf * 100.0 + 0.5 ) / 100.0 ; 
					                Sokudo_atsu.c[7] = Gf;}
				if(H > 40.0)  { Gf = 2.1; Sokudo_atsu.c[7] = 2.1;}
			}
			if(k == 4)
			{
				if(H <= 10.0) { Gf = 3.1; Sokudo_atsu.c[7] = 3.1;}
				//被覆率を考慮 10ｍ超え～40ｍ以下の間は直線補間
				if(H > 10.0 && H <= 40) { Gf = 3.1 - 0.8 * (H - 10) / 30;  // 被覆率の考慮した場合
				                    Gf = System.Math.Floor ( Gf * 100.0 + 0.5 ) / 100.0 ; 
					                Sokudo_atsu.c[7] = Gf;}
				if(H > 40.0)  { Gf = 2.3; Sokudo_atsu.c[7] = 2.3;}
			}

			// E is rounded to two decimals before q uses it. Continuing the example: 0.964²·2.2 =
			// 2.046, which rounds to 2.05. With Vo = 34, q = 0.6·2.05·1156 = 1421.88.
			E    = Er * Er * Gf;
			E    = System.Math.Floor ( E * 100.0 + 0.5 ) / 100.0 ; 
			Sokudo_atsu.c[8] = E;
			q    = 0.6 * E * Vo * Vo;
			q    = System.Math.Floor ( q * 100.0 + 0.5 ) / 100.0 ; 
			Sokudo_atsu.c[9] = q;
			////////////////////////////////////////////////////////
			dataGrid7[2,0].Value = Sokudo_atsu.c[0].ToString("F2");

			// The category is shown as a Roman numeral and not as a number. Grid row 1 is the only
			// row filled outside the formatting loop.
			if(Sokudo_atsu.c[1] == 1){dataGrid7[2,1].Value ="Ⅰ";}
			if(Sokudo_atsu.c[1] == 2){dataGrid7[2,1].Value ="Ⅱ";}
			if(Sokudo_atsu.c[1] == 3){dataGrid7[2,1].Value ="Ⅲ";}
			if(Sokudo_atsu.c[1] == 4){dataGrid7[2,1].Value ="Ⅳ";}
			// Rows 2–9 are shown with two decimals, so α appears as 0.10 and not 0.1.
			for(int d=2; d<10; d++)
			{
				dataGrid7[2,d].Value =  Sokudo_atsu.c[d].ToString("F2");
			}
		}
		public void Furyoku_Grid()
		{
			double 勾配_東西面         = 0;
			double 勾配_南北   = 0;
			double θ          = 0;

			double Cpe1       = 0;
			double  Cpe2      = 0;
			double G          = 0;
			double Hz         = 0;
			double k          = 0;
			double Zb         = 0;
			double A          = 0;
			double Gf         = 0;

			// Clears entries 0–7. Only entries 0–5 are filled at the end of this method.
			for(int d=0; d<8; d++)
			{
				Furyoku_keisu.c[d] = 0;
			}
			
			// Same three-column layout as dataGrid7 (name, symbol, value), with six rows.
			dataGrid8.ColumnCount = 3;
			dataGrid8.RowCount = 6;
			dataGrid8.Columns[0].Width = 140;
			dataGrid8.Columns[1].Width = 100;
			dataGrid8.Columns[2].Width = 90;

			dataGrid8[0,0].Value = "屋根勾配(度)"; dataGrid8[0,1].Value ="風上外圧係数"; dataGrid8[0,2].Value = "風下外圧係数"; 
			dataGrid8[0,3].Value = "屋根の風力係数"; dataGrid8[0,4].Value = "壁面高さ係数"; dataGrid8[0,5].Value = "壁の風力係数"; 
			dataGrid8[1,0].Value = "θ"; dataGrid8[1,1].Value = "Cpe1"; dataGrid8[1,2].Value = "Cpe2"; 
			dataGrid8[1,3].Value = "Cf"; dataGrid8[1,4].Value ="Kz"; dataGrid8[1,5].Value = "Cf"; 
			
			/////物件・構造駆体情報／屋根勾配欄から読み込む 
			if(Flag.Kaisuu == 1)
			{
				// Kaisuu chooses which pair of Ippan entries holds the two pitches: 1 uses 12 and
				// 257, 2 uses 11 and 256, 3 uses 10 and 255, and 4 uses 9 and 254. Each string
				// becomes the rise per 10 of run. A string that is not listed leaves the pitch at
				// 0, and so does a Kaisuu outside 1–4.
				if(F1.Ippan[12] == "勾配なし"){ 勾配_東西面 = 0.0 ; } /////  念のため2013/11/14修正
				if(F1.Ippan[12] == "3寸") { 勾配_東西面 = 3.0 ; }
				if(F1.Ippan[12] == "3.5") { 勾配_東西面 = 3.5 ; }
				if(F1.Ippan[12] == "4寸") { 勾配_東西面 = 4.0 ; }
				if(F1.Ippan[12] == "4.5") { 勾配_東西面 = 4.5 ; }
				if(F1.Ippan[12] == "5寸") { 勾配_東西面 = 5.0 ; }
				if(F1.Ippan[12] == "5.5") { 勾配_東西面 = 5.5 ; }
				if(F1.Ippan[12] == "6寸") { 勾配_東西面 = 6.0 ; }
				if(F1.Ippan[12] == "6.5") { 勾配_東西面 = 6.5 ; }
				if(F1.Ippan[12] == "7寸") { 勾配_東西面 = 7.0 ; }
				if(F1.Ippan[12] == "8寸") { 勾配_東西面 = 8.0 ; }
				if(F1.Ippan[12] == "10寸") { 勾配_東西面 = 10.0 ; }
				if(F1.Ippan[12] == "12寸") { 勾配_東西面 = 12.0 ; }
				// The value 10000 gives Atan(1000) ≈ 89.94°, which is nearly vertical. Through the
				// last band it yields Cpe1 = 0.79.
				if(F1.Ippan[12] == "妻壁") { 勾配_東西面 = 10000.0 ; }

				if(F1.Ippan[257] == "勾配なし"){ 勾配_南北 = 0.0 ; }  /////念のため2013/11/14修正
				if(F1.Ippan[257] == "3寸") { 勾配_南北 = 3.0 ; }
				if(F1.Ippan[257] == "3.5") { 勾配_南北 = 3.5 ; }
				if(F1.Ippan[257] == "4寸") { 勾配_南北 = 4.0 ; }
				if(F1.Ippan[257] == "4.5") { 勾配_南北 = 4.5 ; }
				if(F1.Ippan[257] == "5寸") { 勾配_南北 = 5.0 ; }
				if(F1.Ippan[257] == "5.5") { 勾配_南北 = 5.5 ; }
				if(F1.Ippan[257] == "6寸") { 勾配_南北 = 6.0 ; }
				if(F1.Ippan[257] == "6.5") { 勾配_南北 = 6.5 ; }
				if(F1.Ippan[257] == "7寸") { 勾配_南北 = 7.0 ; }
				if(F1.Ippan[257] == "8寸") { 勾配_南北 = 8.0 ; }
				if(F1.Ippan[257] == "10寸") { 勾配_南北 = 10.0 ; }
				if(F1.Ippan[257] == "12寸") { 勾配_南北 = 12.0 ; }
				if(F1.Ippan[257] == "妻壁") { 勾配_南北 = 10000.0 ; }
			}
			if(Flag.Kaisuu == 2)
			{
				if(F1.Ippan[11] == "勾配なし"){ 勾配_東西面 = 0.0 ; } /////  念のため2013/11/14修正
				if(F1.Ippan[11] == "3寸") { 勾配_東西面 = 3.0 ; }
				if(F1.Ippan[11] == "3.5") { 勾配_東西面 = 3.5 ; }
				if(F1.Ippan[11] == "4寸") { 勾配_東西面 = 4.0 ; }
				if(F1.Ippan[11] == "4.5") { 勾配_東西面 = 4.5 ; }
				if(F1.Ippan[11] == "5寸") { 勾配_東西面 = 5.0 ; }
				if(F1.Ippan[11] == "5.5") { 勾配_東西面 = 5.5 ; }
				if(F1.Ippan[11] == "6寸") { 勾配_東西面 = 6.0 ; }
				if(F1.Ippan[11] == "6.5") { 勾配_東西面 = 6.5 ; }
				if(F1.Ippan[11] == "7寸") { 勾配_東西面 = 7.0 ; }
				if(F1.Ippan[11] == "8寸") { 勾配_東西面 = 8.0 ; }
				if(F1.Ippan[11] == "10寸") { 勾配_東西面 = 10.0 ; }
				if(F1.Ippan[11] == "12寸") { 勾配_東西面 = 12.0 ; }
				if(F1.Ippan[11] == "妻壁") { 勾配_東西面 = 10000.0 ; }

				if(F1.Ippan[256] == "勾配なし"){ 勾配_南北 = 0.0 ; }  /////念のため2013/11/14修正
				if(F1.Ippan[256] == "3寸") { 勾配_南北 = 3.0 ; }
				if(F1.Ippan[256] == "3.5") { 勾配_南北 = 3.5 ; }
				if(F1.Ippan[256] == "4寸") { 勾配_南北 = 4.0 ; }
				if(F1.Ippan[256] == "4.5") { 勾配_南北 = 4.5 ; }
				if(F1.Ippan[256] == "5寸") { 勾配_南北 = 5.0 ; }
				if(F1.Ippan[256] == "5.5") { 勾配_南北 = 5.5 ; }
				if(F1.Ippan[256] == "6寸") { 勾配_南北 = 6.0 ; }
				if(F1.Ippan[256] == "6.5") { 勾配_南北 = 6.5 ; }
				if(F1.Ippan[256] == "7寸") { 勾配_南北 = 7.0 ; }
				if(F1.Ippan[256] == "8寸") { 勾配_南北 = 8.0 ; }
				if(F1.Ippan[256] == "10寸") { 勾配_南北 = 10.0 ; }
				if(F1.Ippan[256] == "12寸") { 勾配_南北 = 12.0 ; }
				if(F1.Ippan[256] == "妻壁") { 勾配_南北 = 10000.0 ; }
			}
			if(Flag.Kaisuu == 3)
			{
				if(F1.Ippan[10] == "勾配なし"){ 勾配_東西面 = 0.0 ; } /////  念のため2013/11/14修正
				if(F1.Ippan[10] == "3寸") { 勾配_東西面 = 3.0 ; }
				if(F1.Ippan[10] == "3.5") { 勾配_東西面 = 3.5 ; }
				if(F1.Ippan[10] == "4寸") { 勾配_東西面 = 4.0 ; }
				if(F1.Ippan[10] == "4.5") { 勾配_東西面 = 4.5 ; }
				if(F1.Ippan[10] == "5寸") { 勾配_東西面 = 5.0 ; }
				if(F1.Ippan[10] == "5.5") { 勾配_東西面 = 5.5 ; }
				if(F1.Ippan[10] == "6寸") { 勾配_東西面 = 6.0 ; }
				if(F1.Ippan[10] == "6.5") { 勾配_東西面 = 6.5 ; }
				if(F1.Ippan[10] == "7寸") { 勾配_東西面 = 7.0 ; }
				if(F1.Ippan[10] == "8寸") { 勾配_東西面 = 8.0 ; }
				if(F1.Ippan[10] == "10寸") { 勾配_東西面 = 10.0 ; }
				if(F1.Ippan[10] == "12寸") { 勾配_東西面 = 12.0 ; }
				if(F1.Ippan[10] == "妻壁") { 勾配_東西面 = 10000.0 ; }

				if(F1.Ippan[255] == "勾配なし"){ 勾配_南北 = 0.0 ; }  /////念のため2013/11/14修正
				if(F1.Ippan[255] == "3寸") { 勾配_南北 = 3.0 ; }
				if(F1.Ippan[255] == "3.5") { 勾配_南北 = 3.5 ; }
				if(F1.Ippan[255] == "4寸") { 勾配_南北 = 4.0 ; }
				if(F1.Ippan[255] == "4.5") { 勾配_南北 = 4.5 ; }
				if(F1.Ippan[255] == "5寸") { 勾配_南北 = 5.0 ; }
				if(F1.Ippan[255] == "5.5") { 勾配_南北 = 5.5 ; }
				if(F1.Ippan[255] == "6寸") { 勾配_南北 = 6.0 ; }
				if(F1.Ippan[255] == "6.5") { 勾配_南北 = 6.5 ; }
				if(F1.Ippan[255] == "7寸") { 勾配_南北 = 7.0 ; }
				if(F1.Ippan[255] == "8寸") { 勾配_南北 = 8.0 ; }
				if(F1.Ippan[255] == "10寸") { 勾配_南北 = 10.0 ; }
				if(F1.Ippan[255] == "12寸") { 勾配_南北 = 12.0 ; }
				if(F1.Ippan[255] == "妻壁") { 勾配_南北 = 10000.0 ; }
			}
			if(Flag.Kaisuu == 4)
			{
				if(F1.Ippan[9] == "勾配なし"){ 勾配_東西面 = 0.0 ; } /////  念のため2013/11/14修正
				if(F1.Ippan[9] == "3寸") { 勾配_東西面 = 3.0 ; }
				if(F1.Ippan[9] == "3.5") { 勾配_東西面 = 3.5 ; }
				if(F1.Ippan[9] == "4寸") { 勾配_東西面 = 4.0 ; }
				if(F1.Ippan[9] == "4.5") { 勾配_東西面 = 4.5 ; }
				if(F1.Ippan[9] == "5寸") { 勾配_東西面 = 5.0 ; }
				if(F1.Ippan[9] == "5.5") { 勾配_東西面 = 5.5 ; }
				if(F1.Ippan[9] == "6寸") { 勾配_東西面 = 6.0 ; }
				if(F1.Ippan[9] == "6.5") { 勾配_東西面 = 6.5 ; }
				if(F1.Ippan[9] == "7寸") { 勾配_東西面 = 7.0 ; }
				if(F1.Ippan[9] == "8寸") { 勾配_東西面 = 8.0 ; }
				if(F1.Ippan[9] == "10寸") { 勾配_東西面 = 10.0 ; }
				if(F1.Ippan[9] == "12寸") { 勾配_東西面 = 12.0 ; }
				if(F1.Ippan[9] == "妻壁") { 勾配_東西面 = 10000.0 ; }

				if(F1.Ippan[254] == "勾配なし"){ 勾配_南北 = 0.0 ; }  /////念のため2013/11/14修正
				if(F1.Ippan[254] == "3寸") { 勾配_南北 = 3.0 ; }
				if(F1.Ippan[254] == "3.5") { 勾配_南北 = 3.5 ; }
				if(F1.Ippan[254] == "4寸") { 勾配_南北 = 4.0 ; }
				if(F1.Ippan[254] == "4.5") { 勾配_南北 = 4.5 ; }
				if(F1.Ippan[254] == "5寸") { 勾配_南北 = 5.0 ; }
				if(F1.Ippan[254] == "5.5") { 勾配_南北 = 5.5 ; }
				if(F1.Ippan[254] == "6寸") { 勾配_南北 = 6.0 ; }
				if(F1.Ippan[254] == "6.5") { 勾配_南北 = 6.5 ; }
				if(F1.Ippan[254] == "7寸") { 勾配_南北 = 7.0 ; }
				if(F1.Ippan[254] == "8寸") { 勾配_南北 = 8.0 ; }
				if(F1.Ippan[254] == "10寸") { 勾配_南北 = 10.0 ; }
				if(F1.Ippan[254] == "12寸") { 勾配_南北 = 12.0 ; }
				if(F1.Ippan[254] == "妻壁") { 勾配_南北 = 10000.0 ; }
			}
			///// 東西面勾配角 と 南北勾配 の大きい方を採用　角度
			// A pitch of n寸 rises n in 10, so the angle is Atan(n / 10).
			if(勾配_東西面 >= 勾配_南北) {θ = System.Math.Atan(勾配_東西面 / 10); }
			else                        {θ = System.Math.Atan(勾配_南北 / 10); }
			// Converts radians to degrees and keeps two decimals. For example, a pitch of 4 gives
			// Atan(0.4) = 21.80°.
			G = θ / System.Math.PI *180;
			G = System.Math.Floor( G * 100 + 0.05 ) / 100 ;
				                // Cpe1 is −1.0 below 10°. From 10° up it rises in straight
				                // segments through 0 at 10°, 0.2 at 30°, 0.4 at 45° and 0.8 at
				                // 90°. For example, 21.80° gives 0.2·11.8/20 = 0.118, which is
				                // stored as 0.11. A flat roof has G = 0 and gets −1.0.
				                if( G < 10.0 ){ Cpe1 = -1.0; } 
				if( G == 10.0 ){ Cpe1 = 0; } 
				if( G > 10.0 && G <= 30){ Cpe1 = 0.0 + 0.2 * ( G - 10 ) / 20 ; } //2013/11/14修正
				if( G > 30.0 && G <= 45){ Cpe1 = 0.2 + 0.2 * ( G - 30 ) / 15 ; } //2013/11/14修正
				if( G > 45.0 && G <= 90){ Cpe1 = 0.4 + 0.4 * ( G - 45 ) / 45 ; }
				Cpe1 = System.Math.Floor( Cpe1 * 100 + 0.05 ) / 100 ;
            // The leeward coefficient is fixed, so Cfr = Cpe1 + 0.5. The 21.80° example gives
            // 0.61, and a flat roof gives −0.5.
            Cpe2 = -0.5 ;
            Cfr  = Cpe1 - Cpe2 ; 
            //////// 壁面の風力係数 Cfwel ////////////////////////
            if(F1.Ippan[41] == "0") {k = 1.0;}
			if(F1.Ippan[41] == "1") {k = 2.0;}
			if(F1.Ippan[41] == "2") {k = 3.0;}
			if(F1.Ippan[41] == "3") {k = 4.0;}
			///
			if(k == 1){ Zb = 5.0 ;  }
			if(k == 2){ Zb = 5.0 ;  }
			if(k == 3){ Zb = 5.0 ;  }
			if(k == 4){ Zb = 10.0 ; }
			///
			if(k == 1){ A = 0.10 ;  }
			if(k == 2){ A = 0.15 ;  }
			if(k == 3){ A = 0.20 ;  }
			if(k == 4){ A = 0.27 ;  }
			//// 建物平均高さ ////////////////////////////
			Hz =     (pc.Saiko_H + pc.Noki_H) /2 / 1000 ;
			Hz = System.Math.Floor ( Hz * 1000 + 0.005 ) / 1000 ; 
			/// 壁面高さ Zb/H≦1のとき Zb/H＞1のとき
			if(Hz <= Zb) { Gf = System.Math.Pow ( Zb / Hz , 2 * A ); }
			if(Hz >  Zb) { Gf = System.Math.Pow ( Hz  / Hz , 2 * A ); }
			Gf = System.Math.Floor ( Gf * 10 + 0.5 ) / 10 ; 
			// Cfw = 0.8·Gf + 0.4 rounded to one decimal. A factor of 1.1 gives 1.28, which rounds
			// to 1.3, and a factor of 1.0 gives 1.2.
			Cfw = 0.8 * Gf + 0.4 ;
			Cfw = System.Math.Floor ( Cfw * 10 + 0.5 ) / 10 ; 
	
			////////////////////////////////////////////////////////
			dataGrid8[2,0].Value = G;
			dataGrid8[2,1].Value = Cpe1;
			dataGrid8[2,2].Value =  Cpe2;
			dataGrid8[2,3].Value =  Cfr;
			dataGrid8[2,4].Value =  Gf;
			dataGrid8[2,5].Value =  Cfw;

			Furyoku_keisu.c[0] = G;
			Furyoku_keisu.c[1] = Cpe1;
			Furyoku_keisu.c[2] = Cpe2;
			Furyoku_keisu.c[3] = Cfr;
			Furyoku_keisu.c[4] = Gf;
			Furyoku_keisu.c[5] = Cfw;

		}
		////////////////////////////////////////////////////////////////////////////////////////////////


	}
}
