/*
 * Fills column 1 of Tan_ikaju.c with the unit weights and per-area loads for each storey. The
 * number of storeys in Flag.Kaisuu decides how many rows are written. Weights are parsed from text
 * entries of F1.Ippan and divided by 1000, while the ten Se_ loads are copied as they stand. The
 * four if-blocks are cumulative and run in ascending order. Each one re-parses its own storey,
 * overwrites rows 0–23 with it, and pushes lower storeys into following 28-row blocks, reading
 * fields that the earlier blocks set in the same call. The highest storey handled ends up in rows
 * 0–23, and the first storey ends up in the last block.
 */
using System.Windows.Forms;

namespace Cyvovex
{
	/// <summary>
	/// Form3の概要の説明です。
	/// </summary>
	public partial class Form3_Tai_1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Rows written are 24 + 28 × (n − 1) for n storeys: 24, 52, 80 or 108, so n = 4 covers
		/// rows 0–107. With Flag.Kaisuu below 1 nothing is touched, and above 4 the result equals
		/// that for 4. With Kaisuu = 2, rows 52 and up keep whatever they held before the call.
		/// </summary>
		public void Tan_i_Shukei()
		{
			// ２ 階、１階 の外側と手の単位重量
			if(Flag.Kaisuu >= 1)
			{
				// ２部分
				Gai_2Fshita_Tani_1	 = double.Parse(F1.Ippan[116])/1000;
				// The field value is the entry divided by 1000, e.g. text "1500" gives 1.5.
				// double.Parse reads with the current culture and throws FormatException on empty
				// or non-numeric text. In that case every assignment made before the failing line
				// stays in effect.
				Gai_2Fshita_Tani_2	 = double.Parse(F1.Ippan[117])/1000;
				
				// ２部分
				Nai_2Fshita_Tani_1	 = double.Parse(F1.Ippan[118])/1000;
				// With Kaisuu = 1 these 2F "shita" values reach no row. They are stored only so
				// the later blocks can copy them into rows 24–27, 52–55 or 80–83.
				Nai_2Fshita_Tani_2	 = double.Parse(F1.Ippan[119])/1000;
				
				// １部分
				Gai_1Fue_Tani_1		 = double.Parse(F1.Ippan[116])/1000;
				// The "ue" fields of a storey read the same entries 116–119 as the "shita" fields
				// of the storey above, so their numbers are equal. They are kept as separate
				// fields because each is copied into a different row.
				Gai_1Fue_Tani_2		 = double.Parse(F1.Ippan[117])/1000;
				
				// １部分
				Nai_1Fue_Tani_1		 = double.Parse(F1.Ippan[118])/1000;
				// 1F "ue" values land in rows 0–3 here and later move to 28–31, 56–59 or 84–87,
				// depending on how many storeys sit above.
				Nai_1Fue_Tani_2		 = double.Parse(F1.Ippan[119])/1000;
				
				// 妻側外部
				Tsuma_1Fsoto_Tani	 = double.Parse(F1.Ippan[117])/1000;
				// 妻側内側
				Tsuma_1Fuchi_Tani	 = double.Parse(F1.Ippan[119])/1000;
				
				// 屋根
				Roof_1F_Tani_1		 = double.Parse(F1.Ippan[108])/1000;
				// The roof pair reads 108 and 109. The two Tsuma fields above reuse 117 and 119,
				// matching the second value of the Gai and Nai pairs.
				Roof_1F_Tani_2		 = double.Parse(F1.Ippan[109])/1000;
				
				// バルコニー以外のルーフバルコニー(早模速成リフォーム２０１１・４)
				R_yuka_1F_Tani_1	 = double.Parse(F1.Ippan[110])/1000;
				
				// バルコニーのルーフバルコニー(早模速成リフォーム２０１１・４)
				R_yuka_1F_Tani_2	 = double.Parse(F1.Ippan[111])/1000;
				
				// 早模速成床下２０１４－４－７
				// 方立片側
				Kata_Balco_1F 		 = double.Parse(F1.Ippan[112])/1000;
					
				// 早模速成床下２０１４－４－７
				// 手摺の単位重量
				Shuno_1F			 = double.Parse(F1.Ippan[113])/1000;
					
				
				// 屋根の積雪重量の単位重量
				if( sekisetsu >= 1.0 )
					YaneYuki_1F	 = double.Parse(F1.Ippan[284])/1000;

				// This is the exact complement of the test above, so one branch sets YaneYuki_1F
				// for any finite sekisetsu. For example, 0.5 gives 0 and 1.0 parses entry 284. A
				// zero means row 12 adds no roof snow weight.
				if( sekisetsu < 1.0 )
					YaneYuki_1F	 = 0;
				
					
				// ３ｍ以上の積雪の時
				// バルコニーの積雪重量の単位重量
				if( sekisetsu >= 1.0 )
					BalcoYuki_1F= double.Parse(F1.Ippan[286])/1000;	

				// Same split for the balcony snow value from entry 286, which ends up in row 13;
				// below 1.0 it is 0.
				if( sekisetsu < 1.0 )
					BalcoYuki_1F = 0;				
			
			
				// 単位重量
				
				Tan_ikaju.c[0,1]	= Gai_1Fue_Tani_1;
				// Rows 0–13 hold the storey's weights in a fixed order: 0–3 Gai/Nai pairs, 4–5
				// Tsuma, 6–7 roof, 8–9 R_yuka, 10 Kata_Balco, 11 Shuno, 12–13 snow. Every block
				// repeats this order, so changing it means changing all blocks together.
				Tan_ikaju.c[1,1]	= Gai_1Fue_Tani_2;
				Tan_ikaju.c[2,1]	= Nai_1Fue_Tani_1;
				Tan_ikaju.c[3,1]	= Nai_1Fue_Tani_2;
				Tan_ikaju.c[4,1]	= Tsuma_1Fsoto_Tani;
				// Rows 4 and 5 carry the same numbers as rows 1 and 3, since both come from
				// entries 117 and 119.
				Tan_ikaju.c[5,1]	= Tsuma_1Fuchi_Tani;
				Tan_ikaju.c[6,1]	= Roof_1F_Tani_1;
				Tan_ikaju.c[7,1]	= Roof_1F_Tani_2;
				Tan_ikaju.c[8,1]	= R_yuka_1F_Tani_1;
				Tan_ikaju.c[9,1]	= R_yuka_1F_Tani_2;
				Tan_ikaju.c[10,1]	= Kata_Balco_1F;
				Tan_ikaju.c[11,1]	= Shuno_1F;
				// Rows 12 and 13 are zero whenever sekisetsu is below 1.0.
				Tan_ikaju.c[12,1]	= YaneYuki_1F;
				Tan_ikaju.c[13,1]	= BalcoYuki_1F;
			
				// 単位面積作用荷重
				Tan_ikaju.c[14,1]	= Se_balco;
				// Rows 14–23 take the Se_ fields unscaled, unlike the parsed weights. The same ten
				// values repeat for every storey at rows 42, 70 and 98 onward.
				Tan_ikaju.c[15,1]	= Se_shuno;
				Tan_ikaju.c[16,1]	= Se_kyoju;
				Tan_ikaju.c[17,1]	= Se_jimu;
				Tan_ikaju.c[18,1]	= Se_kyoushitsu;
				Tan_ikaju.c[19,1]	= Se_uriba;
				Tan_ikaju.c[20,1]	= Se_shukai_kotei;
				Tan_ikaju.c[21,1]	= Se_shukai_sonota;
				Tan_ikaju.c[22,1]	= Se_gare;
				Tan_ikaju.c[23,1]	= Se_shoko;
			
			
			
			}

			// ２ 階、１階 の外側と手の単位重量
			if(Flag.Kaisuu >= 2)
			{
				// ２部分
				Gai_3Fshita_Tani_1	 = double.Parse(F1.Ippan[116])/1000;
				// Kaisuu ≥ 2 implies the first block already ran in this call. The 1F and 2F
				// "shita" fields this block copies below are therefore always freshly set.
				Gai_3Fshita_Tani_2	 = double.Parse(F1.Ippan[117])/1000;
				
				// ２部分
				Nai_3Fshita_Tani_1	 = double.Parse(F1.Ippan[118])/1000;
				Nai_3Fshita_Tani_2	 = double.Parse(F1.Ippan[119])/1000;
				
				// １部分
				Gai_2Fue_Tani_1		 = double.Parse(F1.Ippan[116])/1000;
				// 2F "ue" values overwrite the storey slot that 1F held in rows 0–3; the 1F values
				// are moved to row 28 onward further down.
				Gai_2Fue_Tani_2		 = double.Parse(F1.Ippan[117])/1000;
				
				// １部分
				Nai_2Fue_Tani_1		 = double.Parse(F1.Ippan[118])/1000;
				Nai_2Fue_Tani_2		 = double.Parse(F1.Ippan[119])/1000;
				
				// 妻側外部
				Tsuma_2Fsoto_Tani	 = double.Parse(F1.Ippan[117])/1000;
				// 妻側内側
				Tsuma_2Fuchi_Tani	 = double.Parse(F1.Ippan[119])/1000;
				
				// 屋根
				Roof_2F_Tani_1		 = double.Parse(F1.Ippan[108])/1000;
				Roof_2F_Tani_2		 = double.Parse(F1.Ippan[109])/1000;
				
				// バルコニー以外のルーフバルコニー(早模速成リフォーム２０１１・４)
				R_yuka_2F_Tani_1	 = double.Parse(F1.Ippan[110])/1000;
				
				// バルコニーのルーフバルコニー(早模速成リフォーム２０１１・４)
				R_yuka_2F_Tani_2	 = double.Parse(F1.Ippan[111])/1000;
				
				// 早模速成床下２０１４－４－７
				// 方立片側
				Kata_Balco_2F	 	= double.Parse(F1.Ippan[112])/1000;
					
				// 早模速成床下２０１４－４－７
				// 手摺の単位重量
				Shuno_2F			 = double.Parse(F1.Ippan[113])/1000;
					
				
				// 屋根の積雪重量の単位重量
				if( sekisetsu >= 1.0 )
					YaneYuki_2F	 = double.Parse(F1.Ippan[284])/1000;

				// Same complementary snow test as for 1F, applied to the 2F fields.
				if( sekisetsu < 1.0 )
					YaneYuki_2F	 = 0;
				
					
				// ３ｍ以上の積雪の時
				// バルコニーの積雪重量の単位重量
				if( sekisetsu >= 1.0 )
					BalcoYuki_2F= double.Parse(F1.Ippan[286])/1000;	

				// Below 1.0 the 2F balcony snow value is 0 and is written to row 13.
				if( sekisetsu < 1.0 )
					BalcoYuki_2F = 0;				
			
			
				// 単位重量
				
				Tan_ikaju.c[0,1]	= Gai_2Fue_Tani_1;
				// This overwrites rows 0–13 that the first block just wrote, so the second storey
				// becomes the top entry.
				Tan_ikaju.c[1,1]	= Gai_2Fue_Tani_2;
				Tan_ikaju.c[2,1]	= Nai_2Fue_Tani_1;
				Tan_ikaju.c[3,1]	= Nai_2Fue_Tani_2;
				Tan_ikaju.c[4,1]	= Tsuma_2Fsoto_Tani;
				Tan_ikaju.c[5,1]	= Tsuma_2Fuchi_Tani;
				Tan_ikaju.c[6,1]	= Roof_2F_Tani_1;
				Tan_ikaju.c[7,1]	= Roof_2F_Tani_2;
				Tan_ikaju.c[8,1]	= R_yuka_2F_Tani_1;
				Tan_ikaju.c[9,1]	= R_yuka_2F_Tani_2;
				Tan_ikaju.c[10,1]	= Kata_Balco_2F;
				Tan_ikaju.c[11,1]	= Shuno_2F;
				Tan_ikaju.c[12,1]	= YaneYuki_2F;
				Tan_ikaju.c[13,1]	= BalcoYuki_2F;
			
				// 単位面積作用荷重
				Tan_ikaju.c[14,1]	= Se_balco;
				// The Se_ loads are identical to the first block's rows 14–23; only the storey
				// order changes.
				Tan_ikaju.c[15,1]	= Se_shuno;
				Tan_ikaju.c[16,1]	= Se_kyoju;
				Tan_ikaju.c[17,1]	= Se_jimu;
				Tan_ikaju.c[18,1]	= Se_kyoushitsu;
				Tan_ikaju.c[19,1]	= Se_uriba;
				Tan_ikaju.c[20,1]	= Se_shukai_kotei;
				Tan_ikaju.c[21,1]	= Se_shukai_sonota;
				Tan_ikaju.c[22,1]	= Se_gare;
				Tan_ikaju.c[23,1]	= Se_shoko;
			
				// ２ 階、１階 の外側と手の単位重量

				// ２部分
				Tan_ikaju.c[24,1]	 = Gai_2Fshita_Tani_1;
				// A lower-storey block spans 28 rows. Rows 24–27 hold the "shita" values of the
				// storey above, and the rest is the 24-row top layout shifted by 28, e.g. row 0 →
				// 28, row 6 → 34, row 14 → 42.
				Tan_ikaju.c[25,1]	 = Gai_2Fshita_Tani_2;
				
				// ２部分
				Tan_ikaju.c[26,1]	 = Nai_2Fshita_Tani_1;
				// Rows 26–27 carry the inner pair from entries 118 and 119.
				Tan_ikaju.c[27,1]	 = Nai_2Fshita_Tani_2;
				
				// １部分
				Tan_ikaju.c[28,1]	 = Gai_1Fue_Tani_1;
				// 1F "ue" outer pair: 28–29 correspond to rows 0–1 plus 28.
				Tan_ikaju.c[29,1]	 = Gai_1Fue_Tani_2;
				
				// １部分
				Tan_ikaju.c[30,1]	 = Nai_1Fue_Tani_1;
				// The 1F inner pair goes to rows 30–31.
				Tan_ikaju.c[31,1]	 = Nai_1Fue_Tani_2;
				
				// 妻側外部
				Tan_ikaju.c[32,1]	 = Tsuma_1Fsoto_Tani;
				// 妻側内側
				Tan_ikaju.c[33,1]	 = Tsuma_1Fuchi_Tani;
				
				// 屋根
				Tan_ikaju.c[34,1]	 = Roof_1F_Tani_1;
				// The 1F roof pair goes to rows 34–35, which are top rows 6–7 shifted by 28.
				Tan_ikaju.c[35,1]	 = Roof_1F_Tani_2;
				
				// バルコニー以外のルーフバルコニー(早模速成リフォーム２０１１・４)
				Tan_ikaju.c[36,1]	 = R_yuka_1F_Tani_1;
				
				// バルコニーのルーフバルコニー(早模速成リフォーム２０１１・４)
				Tan_ikaju.c[37,1]	 = R_yuka_1F_Tani_2;
				
				// 早模速成床下２０１４－４－７
				// 方立片側
				Tan_ikaju.c[38,1] 	 = Kata_Balco_1F;
					
				// 早模速成床下２０１４－４－７
				// 手摺の単位重量
				Tan_ikaju.c[39,1]	 = Shuno_1F;
					
				
				// 屋根の積雪重量の単位重量
				Tan_ikaju.c[40,1]	 = YaneYuki_1F;

				// ３ｍ以上の積雪の時
				// バルコニーの積雪重量の単位重量
				Tan_ikaju.c[41,1]	 = BalcoYuki_1F;	

 
				// 単位面積労作荷重
				Tan_ikaju.c[42,1]	= Se_balco;
				// Rows 42–51 close the first storey's block, which ends at 24 + 28 − 1 = 51.
				Tan_ikaju.c[43,1]	= Se_shuno;
				Tan_ikaju.c[44,1]	= Se_kyoju;
				Tan_ikaju.c[45,1]	= Se_jimu;
				Tan_ikaju.c[46,1]	= Se_kyoushitsu;
				Tan_ikaju.c[47,1]	= Se_uriba;
				Tan_ikaju.c[48,1]	= Se_shukai_kotei;
				Tan_ikaju.c[49,1]	= Se_shukai_sonota;
				Tan_ikaju.c[50,1]	= Se_gare;
				Tan_ikaju.c[51,1]	= Se_shoko;

			}
			
			// ３ 外側と手の単位重量
			if(Flag.Kaisuu >= 3)
			{
				// ３部分
				Gai_4Fshita_Tani_1	 = double.Parse(F1.Ippan[116])/1000;
				// This block runs only after the two above, so it reads 3F "shita" and the earlier
				// 2F and 1F fields in their freshly parsed state.
				Gai_4Fshita_Tani_2	 = double.Parse(F1.Ippan[117])/1000;
				
				// ３部分
				Nai_4Fshita_Tani_1	 = double.Parse(F1.Ippan[118])/1000;
				Nai_4Fshita_Tani_2	 = double.Parse(F1.Ippan[119])/1000;
				
				// ２部分
				Gai_3Fue_Tani_1		 = double.Parse(F1.Ippan[116])/1000;
				Gai_3Fue_Tani_2		 = double.Parse(F1.Ippan[117])/1000;
				
				// ２部分
				Nai_3Fue_Tani_1		 = double.Parse(F1.Ippan[118])/1000;
				Nai_3Fue_Tani_2		 = double.Parse(F1.Ippan[119])/1000;
				
				// 妻側外部
				Tsuma_3Fsoto_Tani	 = double.Parse(F1.Ippan[117])/1000;
				// 妻側内側
				Tsuma_3Fuchi_Tani	 = double.Parse(F1.Ippan[119])/1000;
				
				// 屋根
				Roof_3F_Tani_1		 = double.Parse(F1.Ippan[108])/1000;
				Roof_3F_Tani_2		 = double.Parse(F1.Ippan[109])/1000;
				
				// バルコニー以外のルーフバルコニー(早模速成リフォーム２０１１・４)
				R_yuka_3F_Tani_1	 = double.Parse(F1.Ippan[110])/1000;
				
				// バルコニーのルーフバルコニー(早模速成リフォーム２０１１・４)
				R_yuka_3F_Tani_2	 = double.Parse(F1.Ippan[111])/1000;
				
				// 早模速成床下２０１４－４－７
				// 方立片側
				Kata_Balco_3F 		 = double.Parse(F1.Ippan[112])/1000;
					
				// 早模速成床下２０１４－４－７
				// 手摺の単位重量
				Shuno_3F			 = double.Parse(F1.Ippan[113])/1000;
					
				
				// 屋根の積雪重量の単位重量
				if( sekisetsu >= 1.0 )
					YaneYuki_3F	 = double.Parse(F1.Ippan[284])/1000;

				// Complementary snow test for the 3F fields.
				if( sekisetsu < 1.0 )
					YaneYuki_3F	 = 0;
				
					
				// ３ｍ以上の積雪の時
				// バルコニーの積雪重量の単位重量
				if( sekisetsu >= 1.0 )
					BalcoYuki_3F= double.Parse(F1.Ippan[286])/1000;	

				// Below 1.0 the 3F balcony snow value is 0 and goes to row 13.
				if( sekisetsu < 1.0 )
					BalcoYuki_3F = 0;				
			
			
				// 単位重量
				
				Tan_ikaju.c[0,1]	= Gai_3Fue_Tani_1;
				// The third storey now takes rows 0–13, replacing the second storey written by the
				// previous block.
				Tan_ikaju.c[1,1]	= Gai_3Fue_Tani_2;
				Tan_ikaju.c[2,1]	= Nai_3Fue_Tani_1;
				Tan_ikaju.c[3,1]	= Nai_3Fue_Tani_2;
				Tan_ikaju.c[4,1]	= Tsuma_3Fsoto_Tani;
				Tan_ikaju.c[5,1]	= Tsuma_3Fuchi_Tani;
				Tan_ikaju.c[6,1]	= Roof_3F_Tani_1;
				Tan_ikaju.c[7,1]	= Roof_3F_Tani_2;
				Tan_ikaju.c[8,1]	= R_yuka_3F_Tani_1;
				Tan_ikaju.c[9,1]	= R_yuka_3F_Tani_2;
				Tan_ikaju.c[10,1]	= Kata_Balco_3F;
				Tan_ikaju.c[11,1]	= Shuno_3F;
				Tan_ikaju.c[12,1]	= YaneYuki_3F;
				Tan_ikaju.c[13,1]	= BalcoYuki_3F;
			
				// 単位面積作用荷重
				Tan_ikaju.c[14,1]	= Se_balco;
				// The same ten Se_ values fill rows 14–23 again.
				Tan_ikaju.c[15,1]	= Se_shuno;
				Tan_ikaju.c[16,1]	= Se_kyoju;
				Tan_ikaju.c[17,1]	= Se_jimu;
				Tan_ikaju.c[18,1]	= Se_kyoushitsu;
				Tan_ikaju.c[19,1]	= Se_uriba;
				Tan_ikaju.c[20,1]	= Se_shukai_kotei;
				Tan_ikaju.c[21,1]	= Se_shukai_sonota;
				Tan_ikaju.c[22,1]	= Se_gare;
				Tan_ikaju.c[23,1]	= Se_shoko;
			
				// ２ 外側と手の単位重量

				// ２部分
				Tan_ikaju.c[24,1]	 = Gai_3Fshita_Tani_1;
				// Rows 24–51 now describe the second storey, with the 3F "shita" values in front.
				Tan_ikaju.c[25,1]	 = Gai_3Fshita_Tani_2;
				
				// ２部分
				Tan_ikaju.c[26,1]	 = Nai_3Fshita_Tani_1;
				Tan_ikaju.c[27,1]	 = Nai_3Fshita_Tani_2;
				
				// １部分
				Tan_ikaju.c[28,1]	 = Gai_2Fue_Tani_1;
				// The 2F "ue" pair moves here from rows 0–1 of the previous block.
				Tan_ikaju.c[29,1]	 = Gai_2Fue_Tani_2;
				
				// １部分
				Tan_ikaju.c[30,1]	 = Nai_2Fue_Tani_1;
				Tan_ikaju.c[31,1]	 = Nai_2Fue_Tani_2;
				
				// 妻側外部
				Tan_ikaju.c[32,1]	 = Tsuma_2Fsoto_Tani;
				// 妻側内側
				Tan_ikaju.c[33,1]	 = Tsuma_2Fuchi_Tani;
				
				// 屋根
				Tan_ikaju.c[34,1]	 = Roof_2F_Tani_1;
				// The 2F roof pair goes to rows 34–35.
				Tan_ikaju.c[35,1]	 = Roof_2F_Tani_2;
				
				// バルコニー以外のルーフバルコニー(早模速成リフォーム２０１１・４)
				Tan_ikaju.c[36,1]	 = R_yuka_2F_Tani_1;
				
				// バルコニーのルーフバルコニー(早模速成リフォーム２０１１・４)
				Tan_ikaju.c[37,1]	 = R_yuka_2F_Tani_2;
				
				// 早模速成床下２０１４－４－７
				// 方立片側
				Tan_ikaju.c[38,1] 	 = Kata_Balco_2F;
					
				// 早模速成床下２０１４－４－７
				// 手摺の単位重量
				Tan_ikaju.c[39,1]	 = Shuno_2F;
					
				
				// 屋根の積雪重量の単位重量
				Tan_ikaju.c[40,1]	 = YaneYuki_2F;

				// ３ｍ以上の積雪の時
				// バルコニーの積雪重量の単位重量
				Tan_ikaju.c[41,1]	 = BalcoYuki_2F;	

 
				// 単位面積労作荷重
				Tan_ikaju.c[42,1]	= Se_balco;
				// Rows 42–51 take the Se_ loads for the second storey's block.
				Tan_ikaju.c[43,1]	= Se_shuno;
				Tan_ikaju.c[44,1]	= Se_kyoju;
				Tan_ikaju.c[45,1]	= Se_jimu;
				Tan_ikaju.c[46,1]	= Se_kyoushitsu;
				Tan_ikaju.c[47,1]	= Se_uriba;
				Tan_ikaju.c[48,1]	= Se_shukai_kotei;
				Tan_ikaju.c[49,1]	= Se_shukai_sonota;
				Tan_ikaju.c[50,1]	= Se_gare;
				Tan_ikaju.c[51,1]	= Se_shoko;
			
				// ２ 階、１階 の外側と手の単位重量

				// ２部分
				Tan_ikaju.c[52,1]	 = Gai_2Fshita_Tani_1;
				// The first storey moves down one more block to rows 52–79. Its start is 24 + 28 ×
				// 1 = 52, since two storeys now sit above it.
				Tan_ikaju.c[53,1]	 = Gai_2Fshita_Tani_2;
				
				// ２部分
				Tan_ikaju.c[54,1]	 = Nai_2Fshita_Tani_1;
				Tan_ikaju.c[55,1]	 = Nai_2Fshita_Tani_2;
				
				// １部分
				Tan_ikaju.c[56,1]	 = Gai_1Fue_Tani_1;
				// 1F "ue" pair at rows 56–57 are top rows 0–1 plus 56.
				Tan_ikaju.c[57,1]	 = Gai_1Fue_Tani_2;
				
				// １部分
				Tan_ikaju.c[58,1]	 = Nai_1Fue_Tani_1;
				Tan_ikaju.c[59,1]	 = Nai_1Fue_Tani_2;
				
				// 妻側外部
				Tan_ikaju.c[60,1]	 = Tsuma_1Fsoto_Tani;
				// 妻側内側
				Tan_ikaju.c[61,1]	 = Tsuma_1Fuchi_Tani;
				
				// 屋根
				Tan_ikaju.c[62,1]	 = Roof_1F_Tani_1;
				// The 1F roof pair goes to rows 62–63.
				Tan_ikaju.c[63,1]	 = Roof_1F_Tani_2;
				
				// バルコニー以外のルーフバルコニー(早模速成リフォーム２０１１・４)
				Tan_ikaju.c[64,1]	 = R_yuka_1F_Tani_1;
				
				// バルコニーのルーフバルコニー(早模速成リフォーム２０１１・４)
				Tan_ikaju.c[65,1]	 = R_yuka_1F_Tani_2;
				
				// 早模速成床下２０１４－４－７
				// 方立片側
				Tan_ikaju.c[66,1] 	 = Kata_Balco_1F;
					
				// 早模速成床下２０１４－４－７
				// 手摺の単位重量
				Tan_ikaju.c[67,1]	 = Shuno_1F;
					
				
				// 屋根の積雪重量の単位重量
				Tan_ikaju.c[68,1]	 = YaneYuki_1F;

				// ３ｍ以上の積雪の時
				// バルコニーの積雪重量の単位重量
				Tan_ikaju.c[69,1]	 = BalcoYuki_1F;	

				// 単位面積作用荷重
				Tan_ikaju.c[70,1]	= Se_balco;
				// Rows 70–79 end the block. For Kaisuu = 3 this is the last row written, so 80 and
				// beyond keep prior contents.
				Tan_ikaju.c[71,1]	= Se_shuno;
				Tan_ikaju.c[72,1]	= Se_kyoju;
				Tan_ikaju.c[73,1]	= Se_jimu;
				Tan_ikaju.c[74,1]	= Se_kyoushitsu;
				Tan_ikaju.c[75,1]	= Se_uriba;
				Tan_ikaju.c[76,1]	= Se_shukai_kotei;
				Tan_ikaju.c[77,1]	= Se_shukai_sonota;
				Tan_ikaju.c[78,1]	= Se_gare;
				Tan_ikaju.c[79,1]	= Se_shoko;
			}
			
			// ４ 外側と手の単位重量
			if(Flag.Kaisuu >= 4)
			{
				// ４部分
				Gai_5Fshita_Tani_1	 = double.Parse(F1.Ippan[116])/1000;
				// This is the highest storey count handled; larger Kaisuu values stop here with
				// the same layout.
				Gai_5Fshita_Tani_2	 = double.Parse(F1.Ippan[117])/1000;
				
				// ４部分
				Nai_5Fshita_Tani_1	 = double.Parse(F1.Ippan[118])/1000;
				// Reads the same entries 118 and 119 as every other Nai pair.
				Nai_5Fshita_Tani_2	 = double.Parse(F1.Ippan[119])/1000;
				
				// ３部分
				Gai_4Fue_Tani_1		 = double.Parse(F1.Ippan[116])/1000;
				Gai_4Fue_Tani_2		 = double.Parse(F1.Ippan[117])/1000;
				
				// ３部分
				Nai_4Fue_Tani_1		 = double.Parse(F1.Ippan[118])/1000;
				Nai_4Fue_Tani_2		 = double.Parse(F1.Ippan[119])/1000;
				
				// 妻側外部
				Tsuma_4Fsoto_Tani	 = double.Parse(F1.Ippan[117])/1000;
				// 妻側内側
				Tsuma_4Fuchi_Tani	 = double.Parse(F1.Ippan[119])/1000;
				
				// 屋根
				Roof_4F_Tani_1		 = double.Parse(F1.Ippan[108])/1000;
				// The 4F roof pair, later written to rows 6–7.
				Roof_4F_Tani_2		 = double.Parse(F1.Ippan[109])/1000;
				
				// バルコニー以外のルーフバルコニー(早模速成リフォーム２０１１・４)
				R_yuka_4F_Tani_1	 = double.Parse(F1.Ippan[110])/1000;
				
				// バルコニーのルーフバルコニー(早模速成リフォーム２０１１・４)
				R_yuka_4F_Tani_2	 = double.Parse(F1.Ippan[111])/1000;
				
				// 早模速成床下２０１４－４－７
				// 方立片側
				Kata_Balco_4F	 	 = double.Parse(F1.Ippan[112])/1000;
					
				// 早模速成床下２０１４－４－７
				// 手摺の単位重量
				Shuno_4F			 = double.Parse(F1.Ippan[113])/1000;
					
				
				// 屋根の積雪重量の単位重量
				if( sekisetsu >= 1.0 )
					YaneYuki_4F	 = double.Parse(F1.Ippan[284])/1000;

				// Complementary snow test for the 4F fields.
				if( sekisetsu < 1.0 )
					YaneYuki_4F	 = 0;
				
					
				// ３ｍ以上の積雪の時
				// バルコニーの積雪重量の単位重量
				if( sekisetsu >= 1.0 )
					BalcoYuki_4F= double.Parse(F1.Ippan[286])/1000;	

				// Below 1.0 the 4F balcony snow value is 0 and goes to row 13.
				if( sekisetsu < 1.0 )
					BalcoYuki_4F = 0;				
			
			
				// 単位重量
				
				Tan_ikaju.c[0,1]	= Gai_4Fue_Tani_1;
				// The fourth storey takes rows 0–13, the final owner of the top slot.
				Tan_ikaju.c[1,1]	= Gai_4Fue_Tani_2;
				Tan_ikaju.c[2,1]	= Nai_4Fue_Tani_1;
				Tan_ikaju.c[3,1]	= Nai_4Fue_Tani_2;
				Tan_ikaju.c[4,1]	= Tsuma_4Fsoto_Tani;
				Tan_ikaju.c[5,1]	= Tsuma_4Fuchi_Tani;
				Tan_ikaju.c[6,1]	= Roof_4F_Tani_1;
				Tan_ikaju.c[7,1]	= Roof_4F_Tani_2;
				Tan_ikaju.c[8,1]	= R_yuka_4F_Tani_1;
				Tan_ikaju.c[9,1]	= R_yuka_4F_Tani_2;
				Tan_ikaju.c[10,1]	= Kata_Balco_4F;
				Tan_ikaju.c[11,1]	= Shuno_4F;
				Tan_ikaju.c[12,1]	= YaneYuki_4F;
				Tan_ikaju.c[13,1]	= BalcoYuki_4F;
			
				// 単位面積作用荷重
				Tan_ikaju.c[14,1]	= Se_balco;
				// The Se_ loads fill rows 14–23 once more.
				Tan_ikaju.c[15,1]	= Se_shuno;
				Tan_ikaju.c[16,1]	= Se_kyoju;
				Tan_ikaju.c[17,1]	= Se_jimu;
				Tan_ikaju.c[18,1]	= Se_kyoushitsu;
				Tan_ikaju.c[19,1]	= Se_uriba;
				Tan_ikaju.c[20,1]	= Se_shukai_kotei;
				Tan_ikaju.c[21,1]	= Se_shukai_sonota;
				Tan_ikaju.c[22,1]	= Se_gare;
				Tan_ikaju.c[23,1]	= Se_shoko;
			
				// ３ 階、２階 の外側と手の単位重量

				// ３部分
				Tan_ikaju.c[24,1]	 = Gai_4Fshita_Tani_1;
				// Rows 24–51 now belong to the third storey, led by the 4F "shita" pair.
				Tan_ikaju.c[25,1]	 = Gai_4Fshita_Tani_2;
				
				// ３部分
				Tan_ikaju.c[26,1]	 = Nai_4Fshita_Tani_1;
				Tan_ikaju.c[27,1]	 = Nai_4Fshita_Tani_2;
				
				// ２部分
				Tan_ikaju.c[28,1]	 = Gai_3Fue_Tani_1;
				// The 3F "ue" pair goes to rows 28–29.
				Tan_ikaju.c[29,1]	 = Gai_3Fue_Tani_2;
				
				// ２部分
				Tan_ikaju.c[30,1]	 = Nai_3Fue_Tani_1;
				Tan_ikaju.c[31,1]	 = Nai_3Fue_Tani_2;
				
				// 妻側外部
				Tan_ikaju.c[32,1]	 = Tsuma_3Fsoto_Tani;
				// 妻側内側
				Tan_ikaju.c[33,1]	 = Tsuma_3Fuchi_Tani;
				
				// 屋根
				Tan_ikaju.c[34,1]	 = Roof_3F_Tani_1;
				// The 3F roof pair goes to rows 34–35.
				Tan_ikaju.c[35,1]	 = Roof_3F_Tani_2;
				
				// バルコニー以外のルーフバルコニー(早模速成リフォーム２０１１・４)
				Tan_ikaju.c[36,1]	 = R_yuka_3F_Tani_1;
				
				// バルコニーのルーフバルコニー(早模速成リフォーム２０１１・４)
				Tan_ikaju.c[37,1]	 = R_yuka_3F_Tani_2;
				
				// 早模速成床下２０１４－４－７
				// 方立片側
				Tan_ikaju.c[38,1]	 = Kata_Balco_3F;
					
				// 早模速成床下２０１４－４－７
				// 手摺の単位重量
				Tan_ikaju.c[39,1]	 = Shuno_3F;
					
				
				// 屋根の積雪重量の単位重量
				Tan_ikaju.c[40,1]	 = YaneYuki_3F;

				// ３ｍ以上の積雪の時
				// バルコニーの積雪重量の単位重量
				Tan_ikaju.c[41,1]	 = BalcoYuki_3F;	

 
				// 単位面積労作荷重
				Tan_ikaju.c[42,1]	= Se_balco;
				// These Se_ values fill rows 42–51 for the third storey.
				Tan_ikaju.c[43,1]	= Se_shuno;
				Tan_ikaju.c[44,1]	= Se_kyoju;
				Tan_ikaju.c[45,1]	= Se_jimu;
				Tan_ikaju.c[46,1]	= Se_kyoushitsu;
				Tan_ikaju.c[47,1]	= Se_uriba;
				Tan_ikaju.c[48,1]	= Se_shukai_kotei;
				Tan_ikaju.c[49,1]	= Se_shukai_sonota;
				Tan_ikaju.c[50,1]	= Se_gare;
				Tan_ikaju.c[51,1]	= Se_shoko;
				
				// ２ 外側と手の単位重量

				// ２部分
				Tan_ikaju.c[52,1]	 = Gai_3Fshita_Tani_1;
				// Rows 52–79 now belong to the second storey, with the 3F "shita" values at rows
				// 52–55.
				Tan_ikaju.c[53,1]	 = Gai_3Fshita_Tani_2;
				
				// ２部分
				Tan_ikaju.c[54,1]	 = Nai_3Fshita_Tani_1;
				Tan_ikaju.c[55,1]	 = Nai_3Fshita_Tani_2;
				
				// １部分
				Tan_ikaju.c[56,1]	 = Gai_2Fue_Tani_1;
				Tan_ikaju.c[57,1]	 = Gai_2Fue_Tani_2;
				
				// １部分
				Tan_ikaju.c[58,1]	 = Nai_2Fue_Tani_1;
				Tan_ikaju.c[59,1]	 = Nai_2Fue_Tani_2;
				
				// 妻側外部
				Tan_ikaju.c[60,1]	 = Tsuma_2Fsoto_Tani;
				// 妻側内側
				Tan_ikaju.c[61,1]	 = Tsuma_2Fuchi_Tani;
				
				// 屋根
				Tan_ikaju.c[62,1]	 = Roof_2F_Tani_1;
				// The 2F roof pair goes to rows 62–63.
				Tan_ikaju.c[63,1]	 = Roof_2F_Tani_2;
				
				// バルコニー以外のルーフバルコニー(早模速成リフォーム２０１１・４)
				Tan_ikaju.c[64,1]	 = R_yuka_2F_Tani_1;
				
				// バルコニーのルーフバルコニー(早模速成リフォーム２０１１・４)
				Tan_ikaju.c[65,1]	 = R_yuka_2F_Tani_2;
				
				// 早模速成床下２０１４－４－７
				// 方立片側
				Tan_ikaju.c[66,1] 	 = Kata_Balco_2F;
					
				// 早模速成床下２０１４－４－７
				// 手摺の単位重量
				Tan_ikaju.c[67,1]	 = Shuno_2F;
					
				
				// 屋根の積雪重量の単位重量
				Tan_ikaju.c[68,1]	 = YaneYuki_2F;

				// ３ｍ以上の積雪の時
				// バルコニーの積雪重量の単位重量
				Tan_ikaju.c[69,1]	 = BalcoYuki_2F;	

 
				// 単位面積労作荷重
				Tan_ikaju.c[70,1]	= Se_balco;
				// Rows 70–79 take the Se_ loads for the second storey.
				Tan_ikaju.c[71,1]	= Se_shuno;
				Tan_ikaju.c[72,1]	= Se_kyoju;
				Tan_ikaju.c[73,1]	= Se_jimu;
				Tan_ikaju.c[74,1]	= Se_kyoushitsu;
				Tan_ikaju.c[75,1]	= Se_uriba;
				Tan_ikaju.c[76,1]	= Se_shukai_kotei;
				Tan_ikaju.c[77,1]	= Se_shukai_sonota;
				Tan_ikaju.c[78,1]	= Se_gare;
				Tan_ikaju.c[79,1]	= Se_shoko;
			
				// ２ 階、１階 の外側と手の単位重量

				// ２部分
				Tan_ikaju.c[80,1]	 = Gai_2Fshita_Tani_1;
				// The first storey reaches its last position: rows 80–107, starting at 24 + 28 × 2
				// = 80.
				Tan_ikaju.c[81,1]	 = Gai_2Fshita_Tani_2;
				
				// ２部分
				Tan_ikaju.c[82,1]	 = Nai_2Fshita_Tani_1;
				Tan_ikaju.c[83,1]	 = Nai_2Fshita_Tani_2;
				
				// １部分
				Tan_ikaju.c[84,1]	 = Gai_1Fue_Tani_1;
				// The 1F "ue" pair goes to rows 84–85.
				Tan_ikaju.c[85,1]	 = Gai_1Fue_Tani_2;
				
				// １部分
				Tan_ikaju.c[86,1]	 = Nai_1Fue_Tani_1;
				Tan_ikaju.c[87,1]	 = Nai_1Fue_Tani_2;
				
				// 妻側外部
				Tan_ikaju.c[88,1]	 = Tsuma_1Fsoto_Tani;
				// 妻側内側
				Tan_ikaju.c[89,1]	 = Tsuma_1Fuchi_Tani;
				
				// 屋根
				Tan_ikaju.c[90,1]	 = Roof_1F_Tani_1;
				// The 1F roof pair goes to rows 90–91.
				Tan_ikaju.c[91,1]	 = Roof_1F_Tani_2;
				
				// バルコニー以外のルーフバルコニー(早模速成リフォーム２０１１・４)
				Tan_ikaju.c[92,1]	 = R_yuka_1F_Tani_1;
				
				// バルコニーのルーフバルコニー(早模速成リフォーム２０１１・４)
				Tan_ikaju.c[93,1]	 = R_yuka_1F_Tani_2;
				
				// 早模速成床下２０１４－４－７
				// 方立片側
				Tan_ikaju.c[94,1] 	 = Kata_Balco_1F;
					
				// 早模速成床下２０１４－４－７
				// 手摺の単位重量
				Tan_ikaju.c[95,1]	 = Shuno_1F;
					
				
				// 屋根の積雪重量の単位重量
				Tan_ikaju.c[96,1]	 = YaneYuki_1F;

				// ３ｍ以上の積雪の時
				// バルコニーの積雪重量の単位重量
				Tan_ikaju.c[97,1]	 = BalcoYuki_1F;	

				// 単位面積労作荷重
				Tan_ikaju.c[98,1]	= Se_balco;
				// The Se_ loads fill rows 98–107, the highest row this method writes; column 1 of
				// any later rows is left as it was.
				Tan_ikaju.c[99,1]	= Se_shuno;
				Tan_ikaju.c[100,1]	= Se_kyoju;
				Tan_ikaju.c[101,1]	= Se_jimu;
				Tan_ikaju.c[102,1]	= Se_kyoushitsu;
				Tan_ikaju.c[103,1]	= Se_uriba;
				Tan_ikaju.c[104,1]	= Se_shukai_kotei;
				Tan_ikaju.c[105,1]	= Se_shukai_sonota;
				Tan_ikaju.c[106,1]	= Se_gare;
				// The final row, 107 = 24 + 28 × 3 − 1.
				Tan_ikaju.c[107,1]	= Se_shoko;
			}
			
			
		}
	}
}
