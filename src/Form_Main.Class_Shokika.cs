using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form_Main : Form
	{
		/// <summary>
		/// Clears every working table, counter, flag and drawing setting that this method knows of,
		/// so that the next calculation starts from zero. It only writes and never reads, so the
		/// result does not depend on what the tables held before. Every array must already be
		/// allocated and at least as large as the bounds used here. A null field throws
		/// NullReferenceException, and a dimension shorter than its loop bound throws
		/// IndexOutOfRangeException. Either one stops the reset partway, with the earlier tables
		/// cleared and the later ones unchanged. Cells past a loop bound are never touched, so a
		/// table that grows needs its bound raised here as well.
		/// </summary>
		public void Class_Shokika()
		{
			// Bounds here are inclusive, so 0 to 300 writes 301 entries, and the array must hold
			// at least 301. String tables are set to the text "0" and never to null, so each cell
			// holds a value that a numeric reader can parse.
			for (int i = 0; i <= 300; i++)
			{
				F1.Ippan[i] = "0";
			}
			// 11 rows by 21 columns, 231 strings. This table has no counter of its own among the
			// counts reset below.
			for (int j = 0; j <= 10; j++)
			{
				for (int k = 0; k <= 20; k++)
				{
					U_Kyoyo.Data[j, k] = "0";
				}
			}
			// One table per floor, 1F to 4F, each 201 rows by 4 columns, 804 cells. The matching
			// counts are reset further down.
			for (int l = 0; l <= 200; l++)
			{
				for (int m = 0; m <= 3; m++)
				{
					F1_Hashira.ichi[l, m] = 0;
				}
			}
			for (int n = 0; n <= 200; n++)
			{
				for (int num = 0; num <= 3; num++)
				{
					F2_Hashira.ichi[n, num] = 0;
				}
			}
			for (int num2 = 0; num2 <= 200; num2++)
			{
				for (int num3 = 0; num3 <= 3; num3++)
				{
					F3_Hashira.ichi[num2, num3] = 0;
				}
			}
			for (int num4 = 0; num4 <= 200; num4++)
			{
				for (int num5 = 0; num5 <= 3; num5++)
				{
					F4_Hashira.ichi[num4, num5] = 0;
				}
			}
			// Eight tables, x and y for each of four floors, each 101 × 8 = 808 cells. The outer
			// loop is the row and the inner the column. The order does not change the result
			// because each cell is written once and never read.
			for (int num6 = 0; num6 <= 100; num6++)
			{
				for (int num7 = 0; num7 <= 7; num7++)
				{
					x1F_Kaiko.ichi[num6, num7] = 0;
				}
			}
			for (int num8 = 0; num8 <= 100; num8++)
			{
				for (int num9 = 0; num9 <= 7; num9++)
				{
					y1F_Kaiko.ichi[num8, num9] = 0;
				}
			}
			for (int num10 = 0; num10 <= 100; num10++)
			{
				for (int num11 = 0; num11 <= 7; num11++)
				{
					x2F_Kaiko.ichi[num10, num11] = 0;
				}
			}
			for (int num12 = 0; num12 <= 100; num12++)
			{
				for (int num13 = 0; num13 <= 7; num13++)
				{
					y2F_Kaiko.ichi[num12, num13] = 0;
				}
			}
			for (int num14 = 0; num14 <= 100; num14++)
			{
				for (int num15 = 0; num15 <= 7; num15++)
				{
					x3F_Kaiko.ichi[num14, num15] = 0;
				}
			}
			for (int num16 = 0; num16 <= 100; num16++)
			{
				for (int num17 = 0; num17 <= 7; num17++)
				{
					y3F_Kaiko.ichi[num16, num17] = 0;
				}
			}
			for (int num18 = 0; num18 <= 100; num18++)
			{
				for (int num19 = 0; num19 <= 7; num19++)
				{
					x4F_Kaiko.ichi[num18, num19] = 0;
				}
			}
			for (int num20 = 0; num20 <= 100; num20++)
			{
				for (int num21 = 0; num21 <= 7; num21++)
				{
					y4F_Kaiko.ichi[num20, num21] = 0;
				}
			}
			// Same shape as the Kaiko tables above: eight tables of 101 × 8.
			for (int num22 = 0; num22 <= 100; num22++)
			{
				for (int num23 = 0; num23 <= 7; num23++)
				{
					x1F_Kabe.ichi[num22, num23] = 0;
				}
			}
			for (int num24 = 0; num24 <= 100; num24++)
			{
				for (int num25 = 0; num25 <= 7; num25++)
				{
					y1F_Kabe.ichi[num24, num25] = 0;
				}
			}
			for (int num26 = 0; num26 <= 100; num26++)
			{
				for (int num27 = 0; num27 <= 7; num27++)
				{
					x2F_Kabe.ichi[num26, num27] = 0;
				}
			}
			for (int num28 = 0; num28 <= 100; num28++)
			{
				for (int num29 = 0; num29 <= 7; num29++)
				{
					y2F_Kabe.ichi[num28, num29] = 0;
				}
			}
			for (int num30 = 0; num30 <= 100; num30++)
			{
				for (int num31 = 0; num31 <= 7; num31++)
				{
					x3F_Kabe.ichi[num30, num31] = 0;
				}
			}
			for (int num32 = 0; num32 <= 100; num32++)
			{
				for (int num33 = 0; num33 <= 7; num33++)
				{
					y3F_Kabe.ichi[num32, num33] = 0;
				}
			}
			for (int num34 = 0; num34 <= 100; num34++)
			{
				for (int num35 = 0; num35 <= 7; num35++)
				{
					x4F_Kabe.ichi[num34, num35] = 0;
				}
			}
			for (int num36 = 0; num36 <= 100; num36++)
			{
				for (int num37 = 0; num37 <= 7; num37++)
				{
					y4F_Kabe.ichi[num36, num37] = 0;
				}
			}
			// The FB table and the four floor tables share a 21 × 8 shape, 168 cells each. The
			// same shape repeats for Yane_2 and for both YaneBalco sets.
			for (int num38 = 0; num38 <= 20; num38++)
			{
				for (int num39 = 0; num39 <= 7; num39++)
				{
					FB_Yane_1.ichi[num38, num39] = 0;
				}
			}
			for (int num40 = 0; num40 <= 20; num40++)
			{
				for (int num41 = 0; num41 <= 7; num41++)
				{
					F1_Yane_1.ichi[num40, num41] = 0;
				}
			}
			for (int num42 = 0; num42 <= 20; num42++)
			{
				for (int num43 = 0; num43 <= 7; num43++)
				{
					F2_Yane_1.ichi[num42, num43] = 0;
				}
			}
			for (int num44 = 0; num44 <= 20; num44++)
			{
				for (int num45 = 0; num45 <= 7; num45++)
				{
					F3_Yane_1.ichi[num44, num45] = 0;
				}
			}
			for (int num46 = 0; num46 <= 20; num46++)
			{
				for (int num47 = 0; num47 <= 7; num47++)
				{
					F4_Yane_1.ichi[num46, num47] = 0;
				}
			}
			for (int num48 = 0; num48 <= 20; num48++)
			{
				for (int num49 = 0; num49 <= 7; num49++)
				{
					FB_Yane_2.ichi[num48, num49] = 0;
				}
			}
			for (int num50 = 0; num50 <= 20; num50++)
			{
				for (int num51 = 0; num51 <= 7; num51++)
				{
					F1_Yane_2.ichi[num50, num51] = 0;
				}
			}
			for (int num52 = 0; num52 <= 20; num52++)
			{
				for (int num53 = 0; num53 <= 7; num53++)
				{
					F2_Yane_2.ichi[num52, num53] = 0;
				}
			}
			for (int num54 = 0; num54 <= 20; num54++)
			{
				for (int num55 = 0; num55 <= 7; num55++)
				{
					F3_Yane_2.ichi[num54, num55] = 0;
				}
			}
			for (int num56 = 0; num56 <= 20; num56++)
			{
				for (int num57 = 0; num57 <= 7; num57++)
				{
					F4_Yane_2.ichi[num56, num57] = 0;
				}
			}
			for (int num58 = 0; num58 <= 20; num58++)
			{
				for (int num59 = 0; num59 <= 7; num59++)
				{
					FB_YaneBalco_1.ichi[num58, num59] = 0;
				}
			}
			for (int num60 = 0; num60 <= 20; num60++)
			{
				for (int num61 = 0; num61 <= 7; num61++)
				{
					F1_YaneBalco_1.ichi[num60, num61] = 0;
				}
			}
			for (int num62 = 0; num62 <= 20; num62++)
			{
				for (int num63 = 0; num63 <= 7; num63++)
				{
					F2_YaneBalco_1.ichi[num62, num63] = 0;
				}
			}
			for (int num64 = 0; num64 <= 20; num64++)
			{
				for (int num65 = 0; num65 <= 7; num65++)
				{
					F3_YaneBalco_1.ichi[num64, num65] = 0;
				}
			}
			for (int num66 = 0; num66 <= 20; num66++)
			{
				for (int num67 = 0; num67 <= 7; num67++)
				{
					F4_YaneBalco_1.ichi[num66, num67] = 0;
				}
			}
			for (int num68 = 0; num68 <= 20; num68++)
			{
				for (int num69 = 0; num69 <= 7; num69++)
				{
					FB_YaneBalco_2.ichi[num68, num69] = 0;
				}
			}
			for (int num70 = 0; num70 <= 20; num70++)
			{
				for (int num71 = 0; num71 <= 7; num71++)
				{
					F1_YaneBalco_2.ichi[num70, num71] = 0;
				}
			}
			for (int num72 = 0; num72 <= 20; num72++)
			{
				for (int num73 = 0; num73 <= 7; num73++)
				{
					F2_YaneBalco_2.ichi[num72, num73] = 0;
				}
			}
			for (int num74 = 0; num74 <= 20; num74++)
			{
				for (int num75 = 0; num75 <= 7; num75++)
				{
					F3_YaneBalco_2.ichi[num74, num75] = 0;
				}
			}
			for (int num76 = 0; num76 <= 20; num76++)
			{
				for (int num77 = 0; num77 <= 7; num77++)
				{
					F4_YaneBalco_2.ichi[num76, num77] = 0;
				}
			}
			// String tables of 51 rows by 4 columns, 204 cells per floor, reset to "0" like the
			// other string tables.
			for (int num78 = 0; num78 <= 50; num78++)
			{
				for (int num79 = 0; num79 <= 3; num79++)
				{
					F1_Room.ichi[num78, num79] = "0";
				}
			}
			for (int num80 = 0; num80 <= 50; num80++)
			{
				for (int num81 = 0; num81 <= 3; num81++)
				{
					F2_Room.ichi[num80, num81] = "0";
				}
			}
			for (int num82 = 0; num82 <= 50; num82++)
			{
				for (int num83 = 0; num83 <= 3; num83++)
				{
					F3_Room.ichi[num82, num83] = "0";
				}
			}
			for (int num84 = 0; num84 <= 50; num84++)
			{
				for (int num85 = 0; num85 <= 3; num85++)
				{
					F4_Room.ichi[num84, num85] = "0";
				}
			}
			// 101 × 12 = 1,212 cells for each of the eight x and y floor tables.
			for (int num86 = 0; num86 <= 100; num86++)
			{
				for (int num87 = 0; num87 <= 11; num87++)
				{
					Magsa_x1F.ichi[num86, num87] = 0;
				}
			}
			for (int num88 = 0; num88 <= 100; num88++)
			{
				for (int num89 = 0; num89 <= 11; num89++)
				{
					Magsa_y1F.ichi[num88, num89] = 0;
				}
			}
			for (int num90 = 0; num90 <= 100; num90++)
			{
				for (int num91 = 0; num91 <= 11; num91++)
				{
					Magsa_x2F.ichi[num90, num91] = 0;
				}
			}
			for (int num92 = 0; num92 <= 100; num92++)
			{
				for (int num93 = 0; num93 <= 11; num93++)
				{
					Magsa_y2F.ichi[num92, num93] = 0;
				}
			}
			for (int num94 = 0; num94 <= 100; num94++)
			{
				for (int num95 = 0; num95 <= 11; num95++)
				{
					Magsa_x3F.ichi[num94, num95] = 0;
				}
			}
			for (int num96 = 0; num96 <= 100; num96++)
			{
				for (int num97 = 0; num97 <= 11; num97++)
				{
					Magsa_y3F.ichi[num96, num97] = 0;
				}
			}
			for (int num98 = 0; num98 <= 100; num98++)
			{
				for (int num99 = 0; num99 <= 11; num99++)
				{
					Magsa_x4F.ichi[num98, num99] = 0;
				}
			}
			for (int num100 = 0; num100 <= 100; num100++)
			{
				for (int num101 = 0; num101 <= 11; num101++)
				{
					Magsa_y4F.ichi[num100, num101] = 0;
				}
			}
			// These have twice the rows of the Magsa tables: 201 × 12 = 2,412 cells each.
			for (int num102 = 0; num102 <= 200; num102++)
			{
				for (int num103 = 0; num103 <= 11; num103++)
				{
					Col_x1F.ichi[num102, num103] = 0;
				}
			}
			for (int num104 = 0; num104 <= 200; num104++)
			{
				for (int num105 = 0; num105 <= 11; num105++)
				{
					Col_y1F.ichi[num104, num105] = 0;
				}
			}
			for (int num106 = 0; num106 <= 200; num106++)
			{
				for (int num107 = 0; num107 <= 11; num107++)
				{
					Col_x2F.ichi[num106, num107] = 0;
				}
			}
			for (int num108 = 0; num108 <= 200; num108++)
			{
				for (int num109 = 0; num109 <= 11; num109++)
				{
					Col_y2F.ichi[num108, num109] = 0;
				}
			}
			for (int num110 = 0; num110 <= 200; num110++)
			{
				for (int num111 = 0; num111 <= 11; num111++)
				{
					Col_x3F.ichi[num110, num111] = 0;
				}
			}
			for (int num112 = 0; num112 <= 200; num112++)
			{
				for (int num113 = 0; num113 <= 11; num113++)
				{
					Col_y3F.ichi[num112, num113] = 0;
				}
			}
			for (int num114 = 0; num114 <= 200; num114++)
			{
				for (int num115 = 0; num115 <= 11; num115++)
				{
					Col_x4F.ichi[num114, num115] = 0;
				}
			}
			for (int num116 = 0; num116 <= 200; num116++)
			{
				for (int num117 = 0; num117 <= 11; num117++)
				{
					Col_y4F.ichi[num116, num117] = 0;
				}
			}
			// 101 × 12 per table, the same shape as the Magsa tables.
			for (int num118 = 0; num118 <= 100; num118++)
			{
				for (int num119 = 0; num119 <= 11; num119++)
				{
					W_Clt_x1F.ichi[num118, num119] = 0;
				}
			}
			for (int num120 = 0; num120 <= 100; num120++)
			{
				for (int num121 = 0; num121 <= 11; num121++)
				{
					W_Clt_y1F.ichi[num120, num121] = 0;
				}
			}
			for (int num122 = 0; num122 <= 100; num122++)
			{
				for (int num123 = 0; num123 <= 11; num123++)
				{
					W_Clt_x2F.ichi[num122, num123] = 0;
				}
			}
			for (int num124 = 0; num124 <= 100; num124++)
			{
				for (int num125 = 0; num125 <= 11; num125++)
				{
					W_Clt_y2F.ichi[num124, num125] = 0;
				}
			}
			for (int num126 = 0; num126 <= 100; num126++)
			{
				for (int num127 = 0; num127 <= 11; num127++)
				{
					W_Clt_x3F.ichi[num126, num127] = 0;
				}
			}
			for (int num128 = 0; num128 <= 100; num128++)
			{
				for (int num129 = 0; num129 <= 11; num129++)
				{
					W_Clt_y3F.ichi[num128, num129] = 0;
				}
			}
			for (int num130 = 0; num130 <= 100; num130++)
			{
				for (int num131 = 0; num131 <= 11; num131++)
				{
					W_Clt_x4F.ichi[num130, num131] = 0;
				}
			}
			for (int num132 = 0; num132 <= 100; num132++)
			{
				for (int num133 = 0; num133 <= 11; num133++)
				{
					W_Clt_y4F.ichi[num132, num133] = 0;
				}
			}
			// 51 rows by 14 columns, 714 cells per table.
			for (int num134 = 0; num134 <= 50; num134++)
			{
				for (int num135 = 0; num135 <= 13; num135++)
				{
					F_Clt_x1F.ichi[num134, num135] = 0;
				}
			}
			for (int num136 = 0; num136 <= 50; num136++)
			{
				for (int num137 = 0; num137 <= 13; num137++)
				{
					F_Clt_y1F.ichi[num136, num137] = 0;
				}
			}
			for (int num138 = 0; num138 <= 50; num138++)
			{
				for (int num139 = 0; num139 <= 13; num139++)
				{
					F_Clt_x2F.ichi[num138, num139] = 0;
				}
			}
			for (int num140 = 0; num140 <= 50; num140++)
			{
				for (int num141 = 0; num141 <= 13; num141++)
				{
					F_Clt_y2F.ichi[num140, num141] = 0;
				}
			}
			for (int num142 = 0; num142 <= 50; num142++)
			{
				for (int num143 = 0; num143 <= 13; num143++)
				{
					F_Clt_x3F.ichi[num142, num143] = 0;
				}
			}
			for (int num144 = 0; num144 <= 50; num144++)
			{
				for (int num145 = 0; num145 <= 13; num145++)
				{
					F_Clt_y3F.ichi[num144, num145] = 0;
				}
			}
			for (int num146 = 0; num146 <= 50; num146++)
			{
				for (int num147 = 0; num147 <= 13; num147++)
				{
					F_Clt_x4F.ichi[num146, num147] = 0;
				}
			}
			for (int num148 = 0; num148 <= 50; num148++)
			{
				for (int num149 = 0; num149 <= 13; num149++)
				{
					F_Clt_y4F.ichi[num148, num149] = 0;
				}
			}
			// String tables, 101 × 31 = 3,131 cells per floor, all set to "0".
			for (int num150 = 0; num150 <= 100; num150++)
			{
				for (int num151 = 0; num151 <= 30; num151++)
				{
					Yclt_1F_1.ichi[num150, num151] = "0";
				}
			}
			for (int num152 = 0; num152 <= 100; num152++)
			{
				for (int num153 = 0; num153 <= 30; num153++)
				{
					Yclt_2F_1.ichi[num152, num153] = "0";
				}
			}
			for (int num154 = 0; num154 <= 100; num154++)
			{
				for (int num155 = 0; num155 <= 30; num155++)
				{
					Yclt_3F_1.ichi[num154, num155] = "0";
				}
			}
			for (int num156 = 0; num156 <= 100; num156++)
			{
				for (int num157 = 0; num157 <= 30; num157++)
				{
					Yclt_4F_1.ichi[num156, num157] = "0";
				}
			}
			// The _2 tables have 18 columns against 31 for the _1 tables above. That is 101 × 18 =
			// 1,818 strings per floor against 3,131.
			for (int num158 = 0; num158 <= 100; num158++)
			{
				for (int num159 = 0; num159 <= 17; num159++)
				{
					Yclt_1F_2.ichi[num158, num159] = "0";
				}
			}
			for (int num160 = 0; num160 <= 100; num160++)
			{
				for (int num161 = 0; num161 <= 17; num161++)
				{
					Yclt_2F_2.ichi[num160, num161] = "0";
				}
			}
			for (int num162 = 0; num162 <= 100; num162++)
			{
				for (int num163 = 0; num163 <= 17; num163++)
				{
					Yclt_3F_2.ichi[num162, num163] = "0";
				}
			}
			for (int num164 = 0; num164 <= 100; num164++)
			{
				for (int num165 = 0; num165 <= 17; num165++)
				{
					Yclt_4F_2.ichi[num164, num165] = "0";
				}
			}
			// The _1 Block tables have 41 rows and the _2 tables have 101, each with 8 columns.
			// That is 328 and 808 cells, so the two suffixes are not the same shape.
			for (int num166 = 0; num166 <= 40; num166++)
			{
				for (int num167 = 0; num167 <= 7; num167++)
				{
					FB_Block_1.ichi[num166, num167] = 0;
				}
			}
			for (int num168 = 0; num168 <= 40; num168++)
			{
				for (int num169 = 0; num169 <= 7; num169++)
				{
					F1_Block_1.ichi[num168, num169] = 0;
				}
			}
			for (int num170 = 0; num170 <= 40; num170++)
			{
				for (int num171 = 0; num171 <= 7; num171++)
				{
					F2_Block_1.ichi[num170, num171] = 0;
				}
			}
			for (int num172 = 0; num172 <= 40; num172++)
			{
				for (int num173 = 0; num173 <= 7; num173++)
				{
					F3_Block_1.ichi[num172, num173] = 0;
				}
			}
			for (int num174 = 0; num174 <= 40; num174++)
			{
				for (int num175 = 0; num175 <= 7; num175++)
				{
					F4_Block_1.ichi[num174, num175] = 0;
				}
			}
			for (int num176 = 0; num176 <= 100; num176++)
			{
				for (int num177 = 0; num177 <= 7; num177++)
				{
					FB_Block_2.ichi[num176, num177] = 0;
				}
			}
			for (int num178 = 0; num178 <= 100; num178++)
			{
				for (int num179 = 0; num179 <= 7; num179++)
				{
					F1_Block_2.ichi[num178, num179] = 0;
				}
			}
			for (int num180 = 0; num180 <= 100; num180++)
			{
				for (int num181 = 0; num181 <= 7; num181++)
				{
					F2_Block_2.ichi[num180, num181] = 0;
				}
			}
			for (int num182 = 0; num182 <= 100; num182++)
			{
				for (int num183 = 0; num183 <= 7; num183++)
				{
					F3_Block_2.ichi[num182, num183] = 0;
				}
			}
			for (int num184 = 0; num184 <= 100; num184++)
			{
				for (int num185 = 0; num185 <= 7; num185++)
				{
					F4_Block_2.ichi[num184, num185] = 0;
				}
			}
			// Wall, Br and Tsuchi below all share the 101 × 8 shape, 808 cells for each x and y
			// floor table.
			for (int num186 = 0; num186 <= 100; num186++)
			{
				for (int num187 = 0; num187 <= 7; num187++)
				{
					x1F_Wall.ichi[num186, num187] = 0;
				}
			}
			for (int num188 = 0; num188 <= 100; num188++)
			{
				for (int num189 = 0; num189 <= 7; num189++)
				{
					y1F_Wall.ichi[num188, num189] = 0;
				}
			}
			for (int num190 = 0; num190 <= 100; num190++)
			{
				for (int num191 = 0; num191 <= 7; num191++)
				{
					x2F_Wall.ichi[num190, num191] = 0;
				}
			}
			for (int num192 = 0; num192 <= 100; num192++)
			{
				for (int num193 = 0; num193 <= 7; num193++)
				{
					y2F_Wall.ichi[num192, num193] = 0;
				}
			}
			for (int num194 = 0; num194 <= 100; num194++)
			{
				for (int num195 = 0; num195 <= 7; num195++)
				{
					x3F_Wall.ichi[num194, num195] = 0;
				}
			}
			for (int num196 = 0; num196 <= 100; num196++)
			{
				for (int num197 = 0; num197 <= 7; num197++)
				{
					y3F_Wall.ichi[num196, num197] = 0;
				}
			}
			for (int num198 = 0; num198 <= 100; num198++)
			{
				for (int num199 = 0; num199 <= 7; num199++)
				{
					x4F_Wall.ichi[num198, num199] = 0;
				}
			}
			for (int num200 = 0; num200 <= 100; num200++)
			{
				for (int num201 = 0; num201 <= 7; num201++)
				{
					y4F_Wall.ichi[num200, num201] = 0;
				}
			}
			for (int num202 = 0; num202 <= 100; num202++)
			{
				for (int num203 = 0; num203 <= 7; num203++)
				{
					x1F_Br.ichi[num202, num203] = 0;
				}
			}
			for (int num204 = 0; num204 <= 100; num204++)
			{
				for (int num205 = 0; num205 <= 7; num205++)
				{
					y1F_Br.ichi[num204, num205] = 0;
				}
			}
			for (int num206 = 0; num206 <= 100; num206++)
			{
				for (int num207 = 0; num207 <= 7; num207++)
				{
					x2F_Br.ichi[num206, num207] = 0;
				}
			}
			for (int num208 = 0; num208 <= 100; num208++)
			{
				for (int num209 = 0; num209 <= 7; num209++)
				{
					y2F_Br.ichi[num208, num209] = 0;
				}
			}
			for (int num210 = 0; num210 <= 100; num210++)
			{
				for (int num211 = 0; num211 <= 7; num211++)
				{
					x3F_Br.ichi[num210, num211] = 0;
				}
			}
			for (int num212 = 0; num212 <= 100; num212++)
			{
				for (int num213 = 0; num213 <= 7; num213++)
				{
					y3F_Br.ichi[num212, num213] = 0;
				}
			}
			for (int num214 = 0; num214 <= 100; num214++)
			{
				for (int num215 = 0; num215 <= 7; num215++)
				{
					x4F_Br.ichi[num214, num215] = 0;
				}
			}
			for (int num216 = 0; num216 <= 100; num216++)
			{
				for (int num217 = 0; num217 <= 7; num217++)
				{
					y4F_Br.ichi[num216, num217] = 0;
				}
			}
			for (int num218 = 0; num218 <= 100; num218++)
			{
				for (int num219 = 0; num219 <= 7; num219++)
				{
					x1F_Tsuchi.ichi[num218, num219] = 0;
				}
			}
			for (int num220 = 0; num220 <= 100; num220++)
			{
				for (int num221 = 0; num221 <= 7; num221++)
				{
					y1F_Tsuchi.ichi[num220, num221] = 0;
				}
			}
			for (int num222 = 0; num222 <= 100; num222++)
			{
				for (int num223 = 0; num223 <= 7; num223++)
				{
					x2F_Tsuchi.ichi[num222, num223] = 0;
				}
			}
			for (int num224 = 0; num224 <= 100; num224++)
			{
				for (int num225 = 0; num225 <= 7; num225++)
				{
					y2F_Tsuchi.ichi[num224, num225] = 0;
				}
			}
			for (int num226 = 0; num226 <= 100; num226++)
			{
				for (int num227 = 0; num227 <= 7; num227++)
				{
					x3F_Tsuchi.ichi[num226, num227] = 0;
				}
			}
			for (int num228 = 0; num228 <= 100; num228++)
			{
				for (int num229 = 0; num229 <= 7; num229++)
				{
					y3F_Tsuchi.ichi[num228, num229] = 0;
				}
			}
			for (int num230 = 0; num230 <= 100; num230++)
			{
				for (int num231 = 0; num231 <= 7; num231++)
				{
					x4F_Tsuchi.ichi[num230, num231] = 0;
				}
			}
			for (int num232 = 0; num232 <= 100; num232++)
			{
				for (int num233 = 0; num233 <= 7; num233++)
				{
					y4F_Tsuchi.ichi[num232, num233] = 0;
				}
			}
			// 21 rows by 10 columns, 210 cells per table.
			for (int num234 = 0; num234 <= 20; num234++)
			{
				for (int num235 = 0; num235 <= 9; num235++)
				{
					x1F_Tsuma.ichi[num234, num235] = 0;
				}
			}
			for (int num236 = 0; num236 <= 20; num236++)
			{
				for (int num237 = 0; num237 <= 9; num237++)
				{
					y1F_Tsuma.ichi[num236, num237] = 0;
				}
			}
			for (int num238 = 0; num238 <= 20; num238++)
			{
				for (int num239 = 0; num239 <= 9; num239++)
				{
					x2F_Tsuma.ichi[num238, num239] = 0;
				}
			}
			for (int num240 = 0; num240 <= 20; num240++)
			{
				for (int num241 = 0; num241 <= 9; num241++)
				{
					y2F_Tsuma.ichi[num240, num241] = 0;
				}
			}
			for (int num242 = 0; num242 <= 20; num242++)
			{
				for (int num243 = 0; num243 <= 9; num243++)
				{
					x3F_Tsuma.ichi[num242, num243] = 0;
				}
			}
			for (int num244 = 0; num244 <= 20; num244++)
			{
				for (int num245 = 0; num245 <= 9; num245++)
				{
					y3F_Tsuma.ichi[num244, num245] = 0;
				}
			}
			for (int num246 = 0; num246 <= 20; num246++)
			{
				for (int num247 = 0; num247 <= 9; num247++)
				{
					x4F_Tsuma.ichi[num246, num247] = 0;
				}
			}
			for (int num248 = 0; num248 <= 20; num248++)
			{
				for (int num249 = 0; num249 <= 9; num249++)
				{
					y4F_Tsuma.ichi[num248, num249] = 0;
				}
			}
			// Dodai and OObiki tables in both directions, 51 × 8 = 408 cells each.
			for (int num250 = 0; num250 <= 50; num250++)
			{
				for (int num251 = 0; num251 <= 7; num251++)
				{
					xBFroof_Dodai.ichi[num250, num251] = 0;
				}
			}
			for (int num252 = 0; num252 <= 50; num252++)
			{
				for (int num253 = 0; num253 <= 7; num253++)
				{
					yBFroof_Dodai.ichi[num252, num253] = 0;
				}
			}
			for (int num254 = 0; num254 <= 50; num254++)
			{
				for (int num255 = 0; num255 <= 7; num255++)
				{
					xBFroof_OObiki.ichi[num254, num255] = 0;
				}
			}
			for (int num256 = 0; num256 <= 50; num256++)
			{
				for (int num257 = 0; num257 <= 7; num257++)
				{
					yBFroof_OObiki.ichi[num256, num257] = 0;
				}
			}
			// The YukaBeam, P_1 and Nuno tables use 10 columns. GL_Pile and GL_ABolt, between
			// them, use 8. All have 101 rows.
			for (int num258 = 0; num258 <= 100; num258++)
			{
				for (int num259 = 0; num259 <= 9; num259++)
				{
					xGL_YukaBeam.ichi[num258, num259] = 0;
				}
			}
			for (int num260 = 0; num260 <= 100; num260++)
			{
				for (int num261 = 0; num261 <= 9; num261++)
				{
					yGL_YukaBeam.ichi[num260, num261] = 0;
				}
			}
			for (int num262 = 0; num262 <= 100; num262++)
			{
				for (int num263 = 0; num263 <= 7; num263++)
				{
					GL_Pile.ichi[num262, num263] = 0;
				}
			}
			for (int num264 = 0; num264 <= 100; num264++)
			{
				for (int num265 = 0; num265 <= 9; num265++)
				{
					P_1x.ichi[num264, num265] = 0;
				}
			}
			for (int num266 = 0; num266 <= 100; num266++)
			{
				for (int num267 = 0; num267 <= 9; num267++)
				{
					P_1y.ichi[num266, num267] = 0;
				}
			}
			for (int num268 = 0; num268 <= 100; num268++)
			{
				for (int num269 = 0; num269 <= 7; num269++)
				{
					GL_ABolt.ichi[num268, num269] = 0;
				}
			}
			for (int num270 = 0; num270 <= 100; num270++)
			{
				for (int num271 = 0; num271 <= 9; num271++)
				{
					xGL_Nuno.ichi[num270, num271] = 0;
				}
			}
			for (int num272 = 0; num272 <= 100; num272++)
			{
				for (int num273 = 0; num273 <= 9; num273++)
				{
					yGL_Nuno.ichi[num272, num273] = 0;
				}
			}
			// GL_Beta and Zu_Beta are small tables, 21 × 8 = 168 cells each.
			for (int num274 = 0; num274 <= 20; num274++)
			{
				for (int num275 = 0; num275 <= 7; num275++)
				{
					GL_Beta.ichi[num274, num275] = 0;
				}
			}
			for (int num276 = 0; num276 <= 20; num276++)
			{
				for (int num277 = 0; num277 <= 7; num277++)
				{
					Zu_Beta.ichi[num276, num277] = 0;
				}
			}
			// Zu_Nuno_1 takes the literal 0 and Zu_Nuno_2 takes 0.0. Both loops cover 101 × 8
			// cells.
			for (int num278 = 0; num278 <= 100; num278++)
			{
				for (int num279 = 0; num279 <= 7; num279++)
				{
					Zu_Nuno_1.ichi[num278, num279] = 0;
				}
			}
			for (int num280 = 0; num280 <= 100; num280++)
			{
				for (int num281 = 0; num281 <= 7; num281++)
				{
					Zu_Nuno_2.ichi[num280, num281] = 0.0;
				}
			}
			// The Beta tables have 21 rows and the Nuno tables have 101. All four have 12 columns.
			for (int num282 = 0; num282 <= 20; num282++)
			{
				for (int num283 = 0; num283 <= 11; num283++)
				{
					Niji_Beta_x.ichi[num282, num283] = 0.0;
				}
			}
			for (int num284 = 0; num284 <= 20; num284++)
			{
				for (int num285 = 0; num285 <= 11; num285++)
				{
					Niji_Beta_y.ichi[num284, num285] = 0.0;
				}
			}
			for (int num286 = 0; num286 <= 100; num286++)
			{
				for (int num287 = 0; num287 <= 11; num287++)
				{
					Niji_Nuno_x.ichi[num286, num287] = 0.0;
				}
			}
			for (int num288 = 0; num288 <= 100; num288++)
			{
				for (int num289 = 0; num289 <= 11; num289++)
				{
					Niji_Nuno_y.ichi[num288, num289] = 0.0;
				}
			}
			// This object's table is reached through the member c and not ichi. It is 101 rows by
			// 36 columns, 3,636 cells.
			for (int num290 = 0; num290 <= 100; num290++)
			{
				for (int num291 = 0; num291 <= 35; num291++)
				{
					KisoHari.c[num290, num291] = 0;
				}
			}
			// 101 × 24 = 2,424 cells each. The _1 pair is set with 0 and the _2 pair with 0.0.
			for (int num292 = 0; num292 <= 100; num292++)
			{
				for (int num293 = 0; num293 <= 23; num293++)
				{
					xBase_1.ichi[num292, num293] = 0;
				}
			}
			for (int num294 = 0; num294 <= 100; num294++)
			{
				for (int num295 = 0; num295 <= 23; num295++)
				{
					yBase_1.ichi[num294, num295] = 0;
				}
			}
			for (int num296 = 0; num296 <= 100; num296++)
			{
				for (int num297 = 0; num297 <= 23; num297++)
				{
					xBase_2.ichi[num296, num297] = 0.0;
				}
			}
			for (int num298 = 0; num298 <= 100; num298++)
			{
				for (int num299 = 0; num299 <= 23; num299++)
				{
					yBase_2.ichi[num298, num299] = 0.0;
				}
			}
			// Chokka_Kameko, FB and the four floor tables all share a 101 × 18 shape, 1,818 cells
			// each.
			for (int num300 = 0; num300 <= 100; num300++)
			{
				for (int num301 = 0; num301 <= 17; num301++)
				{
					Chokka_Kameko.ichi[num300, num301] = 0;
				}
			}
			for (int num302 = 0; num302 <= 100; num302++)
			{
				for (int num303 = 0; num303 <= 17; num303++)
				{
					FB_Kameko.ichi[num302, num303] = 0;
				}
			}
			for (int num304 = 0; num304 <= 100; num304++)
			{
				for (int num305 = 0; num305 <= 17; num305++)
				{
					F1_Kameko.ichi[num304, num305] = 0;
				}
			}
			for (int num306 = 0; num306 <= 100; num306++)
			{
				for (int num307 = 0; num307 <= 17; num307++)
				{
					F2_Kameko.ichi[num306, num307] = 0;
				}
			}
			for (int num308 = 0; num308 <= 100; num308++)
			{
				for (int num309 = 0; num309 <= 17; num309++)
				{
					F3_Kameko.ichi[num308, num309] = 0;
				}
			}
			for (int num310 = 0; num310 <= 100; num310++)
			{
				for (int num311 = 0; num311 <= 17; num311++)
				{
					F4_Kameko.ichi[num310, num311] = 0;
				}
			}
			// From here on, most tables are reached through the member c. These ten are 201 × 10 =
			// 2,010 cells each: x and y for FB and for four floors.
			for (int num312 = 0; num312 <= 200; num312++)
			{
				for (int num313 = 0; num313 <= 9; num313++)
				{
					FBx_Oobari.c[num312, num313] = 0;
				}
			}
			for (int num314 = 0; num314 <= 200; num314++)
			{
				for (int num315 = 0; num315 <= 9; num315++)
				{
					FBy_Oobari.c[num314, num315] = 0;
				}
			}
			for (int num316 = 0; num316 <= 200; num316++)
			{
				for (int num317 = 0; num317 <= 9; num317++)
				{
					F1x_Oobari.c[num316, num317] = 0;
				}
			}
			for (int num318 = 0; num318 <= 200; num318++)
			{
				for (int num319 = 0; num319 <= 9; num319++)
				{
					F1y_Oobari.c[num318, num319] = 0;
				}
			}
			for (int num320 = 0; num320 <= 200; num320++)
			{
				for (int num321 = 0; num321 <= 9; num321++)
				{
					F2x_Oobari.c[num320, num321] = 0;
				}
			}
			for (int num322 = 0; num322 <= 200; num322++)
			{
				for (int num323 = 0; num323 <= 9; num323++)
				{
					F2y_Oobari.c[num322, num323] = 0;
				}
			}
			for (int num324 = 0; num324 <= 200; num324++)
			{
				for (int num325 = 0; num325 <= 9; num325++)
				{
					F3x_Oobari.c[num324, num325] = 0;
				}
			}
			for (int num326 = 0; num326 <= 200; num326++)
			{
				for (int num327 = 0; num327 <= 9; num327++)
				{
					F3y_Oobari.c[num326, num327] = 0;
				}
			}
			for (int num328 = 0; num328 <= 200; num328++)
			{
				for (int num329 = 0; num329 <= 9; num329++)
				{
					F4x_Oobari.c[num328, num329] = 0;
				}
			}
			for (int num330 = 0; num330 <= 200; num330++)
			{
				for (int num331 = 0; num331 <= 9; num331++)
				{
					F4y_Oobari.c[num330, num331] = 0;
				}
			}
			// The largest string tables in this method: 401 rows by 13 columns, 5,213 cells each,
			// all set to "0".
			for (int num332 = 0; num332 <= 400; num332++)
			{
				for (int num333 = 0; num333 <= 12; num333++)
				{
					FB_Kaju.c[num332, num333] = "0";
				}
			}
			for (int num334 = 0; num334 <= 400; num334++)
			{
				for (int num335 = 0; num335 <= 12; num335++)
				{
					F1_Kaju.c[num334, num335] = "0";
				}
			}
			for (int num336 = 0; num336 <= 400; num336++)
			{
				for (int num337 = 0; num337 <= 12; num337++)
				{
					F2_Kaju.c[num336, num337] = "0";
				}
			}
			for (int num338 = 0; num338 <= 400; num338++)
			{
				for (int num339 = 0; num339 <= 12; num339++)
				{
					F3_Kaju.c[num338, num339] = "0";
				}
			}
			for (int num340 = 0; num340 <= 400; num340++)
			{
				for (int num341 = 0; num341 <= 12; num341++)
				{
					F4_Kaju.c[num340, num341] = "0";
				}
			}
			// FB_RoofN runs to 161 rows, while FB_Roof and the per-floor Roof tables below it run
			// to 101. The shared column bound of 12 does not mean the row bounds match.
			for (int num342 = 0; num342 <= 160; num342++)
			{
				for (int num343 = 0; num343 <= 11; num343++)
				{
					FB_RoofN.c[num342, num343] = 0;
				}
			}
			for (int num344 = 0; num344 <= 100; num344++)
			{
				for (int num345 = 0; num345 <= 11; num345++)
				{
					FB_Roof.c[num344, num345] = 0;
				}
			}
			for (int num346 = 0; num346 <= 100; num346++)
			{
				for (int num347 = 0; num347 <= 11; num347++)
				{
					F1_Roof.c[num346, num347] = 0;
				}
			}
			for (int num348 = 0; num348 <= 100; num348++)
			{
				for (int num349 = 0; num349 <= 11; num349++)
				{
					F2_Roof.c[num348, num349] = 0;
				}
			}
			for (int num350 = 0; num350 <= 100; num350++)
			{
				for (int num351 = 0; num351 <= 11; num351++)
				{
					F3_Roof.c[num350, num351] = 0;
				}
			}
			for (int num352 = 0; num352 <= 100; num352++)
			{
				for (int num353 = 0; num353 <= 11; num353++)
				{
					F4_Roof.c[num352, num353] = 0;
				}
			}
			// No FB table is reset in this group, only the four floors. Each is 21 × 12 = 252
			// cells.
			for (int num354 = 0; num354 <= 20; num354++)
			{
				for (int num355 = 0; num355 <= 11; num355++)
				{
					F1_Katamochi.c[num354, num355] = 0;
				}
			}
			for (int num356 = 0; num356 <= 20; num356++)
			{
				for (int num357 = 0; num357 <= 11; num357++)
				{
					F2_Katamochi.c[num356, num357] = 0;
				}
			}
			for (int num358 = 0; num358 <= 20; num358++)
			{
				for (int num359 = 0; num359 <= 11; num359++)
				{
					F3_Katamochi.c[num358, num359] = 0;
				}
			}
			for (int num360 = 0; num360 <= 20; num360++)
			{
				for (int num361 = 0; num361 <= 11; num361++)
				{
					F4_Katamochi.c[num360, num361] = 0;
				}
			}
			// FB and four floors, 101 × 12 = 1,212 cells each.
			for (int num362 = 0; num362 <= 100; num362++)
			{
				for (int num363 = 0; num363 <= 11; num363++)
				{
					FB_Sekisai.c[num362, num363] = 0;
				}
			}
			for (int num364 = 0; num364 <= 100; num364++)
			{
				for (int num365 = 0; num365 <= 11; num365++)
				{
					F1_Sekisai.c[num364, num365] = 0;
				}
			}
			for (int num366 = 0; num366 <= 100; num366++)
			{
				for (int num367 = 0; num367 <= 11; num367++)
				{
					F2_Sekisai.c[num366, num367] = 0;
				}
			}
			for (int num368 = 0; num368 <= 100; num368++)
			{
				for (int num369 = 0; num369 <= 11; num369++)
				{
					F3_Sekisai.c[num368, num369] = 0;
				}
			}
			for (int num370 = 0; num370 <= 100; num370++)
			{
				for (int num371 = 0; num371 <= 11; num371++)
				{
					F4_Sekisai.c[num370, num371] = 0;
				}
			}
			// 81 rows by 12 columns, 972 cells each. Noki below has the same shape but no FB
			// table.
			for (int num372 = 0; num372 <= 80; num372++)
			{
				for (int num373 = 0; num373 <= 11; num373++)
				{
					FB_Koya.c[num372, num373] = 0;
				}
			}
			for (int num374 = 0; num374 <= 80; num374++)
			{
				for (int num375 = 0; num375 <= 11; num375++)
				{
					F1_Koya.c[num374, num375] = 0;
				}
			}
			for (int num376 = 0; num376 <= 80; num376++)
			{
				for (int num377 = 0; num377 <= 11; num377++)
				{
					F2_Koya.c[num376, num377] = 0;
				}
			}
			for (int num378 = 0; num378 <= 80; num378++)
			{
				for (int num379 = 0; num379 <= 11; num379++)
				{
					F3_Koya.c[num378, num379] = 0;
				}
			}
			for (int num380 = 0; num380 <= 80; num380++)
			{
				for (int num381 = 0; num381 <= 11; num381++)
				{
					F4_Koya.c[num380, num381] = 0;
				}
			}
			for (int num382 = 0; num382 <= 80; num382++)
			{
				for (int num383 = 0; num383 <= 11; num383++)
				{
					F1_Noki.c[num382, num383] = 0;
				}
			}
			for (int num384 = 0; num384 <= 80; num384++)
			{
				for (int num385 = 0; num385 <= 11; num385++)
				{
					F2_Noki.c[num384, num385] = 0;
				}
			}
			for (int num386 = 0; num386 <= 80; num386++)
			{
				for (int num387 = 0; num387 <= 11; num387++)
				{
					F3_Noki.c[num386, num387] = 0;
				}
			}
			for (int num388 = 0; num388 <= 80; num388++)
			{
				for (int num389 = 0; num389 <= 11; num389++)
				{
					F4_Noki.c[num388, num389] = 0;
				}
			}
			// Gable and Gai have 15 columns over 81 rows, 1,215 cells each. Nai below keeps 15
			// columns but has 101 rows.
			for (int num390 = 0; num390 <= 80; num390++)
			{
				for (int num391 = 0; num391 <= 14; num391++)
				{
					F1_Gable.c[num390, num391] = 0;
				}
			}
			for (int num392 = 0; num392 <= 80; num392++)
			{
				for (int num393 = 0; num393 <= 14; num393++)
				{
					F2_Gable.c[num392, num393] = 0;
				}
			}
			for (int num394 = 0; num394 <= 80; num394++)
			{
				for (int num395 = 0; num395 <= 14; num395++)
				{
					F3_Gable.c[num394, num395] = 0;
				}
			}
			for (int num396 = 0; num396 <= 80; num396++)
			{
				for (int num397 = 0; num397 <= 14; num397++)
				{
					F4_Gable.c[num396, num397] = 0;
				}
			}
			for (int num398 = 0; num398 <= 80; num398++)
			{
				for (int num399 = 0; num399 <= 14; num399++)
				{
					F1_Gai.c[num398, num399] = 0;
				}
			}
			for (int num400 = 0; num400 <= 80; num400++)
			{
				for (int num401 = 0; num401 <= 14; num401++)
				{
					F2_Gai.c[num400, num401] = 0;
				}
			}
			for (int num402 = 0; num402 <= 80; num402++)
			{
				for (int num403 = 0; num403 <= 14; num403++)
				{
					F3_Gai.c[num402, num403] = 0;
				}
			}
			for (int num404 = 0; num404 <= 80; num404++)
			{
				for (int num405 = 0; num405 <= 14; num405++)
				{
					F4_Gai.c[num404, num405] = 0;
				}
			}
			for (int num406 = 0; num406 <= 100; num406++)
			{
				for (int num407 = 0; num407 <= 14; num407++)
				{
					F1_Nai.c[num406, num407] = 0;
				}
			}
			for (int num408 = 0; num408 <= 100; num408++)
			{
				for (int num409 = 0; num409 <= 14; num409++)
				{
					F2_Nai.c[num408, num409] = 0;
				}
			}
			for (int num410 = 0; num410 <= 100; num410++)
			{
				for (int num411 = 0; num411 <= 14; num411++)
				{
					F3_Nai.c[num410, num411] = 0;
				}
			}
			for (int num412 = 0; num412 <= 100; num412++)
			{
				for (int num413 = 0; num413 <= 14; num413++)
				{
					F4_Nai.c[num412, num413] = 0;
				}
			}
			// The out tables go through all x floors first and then all y floors, unlike earlier
			// groups that alternate. The order does not matter because no cell is read. Each is
			// 101 × 15 = 1,515 cells.
			for (int num414 = 0; num414 <= 100; num414++)
			{
				for (int num415 = 0; num415 <= 14; num415++)
				{
					x1F_out_1.c[num414, num415] = 0;
				}
			}
			for (int num416 = 0; num416 <= 100; num416++)
			{
				for (int num417 = 0; num417 <= 14; num417++)
				{
					x2F_out_1.c[num416, num417] = 0;
				}
			}
			for (int num418 = 0; num418 <= 100; num418++)
			{
				for (int num419 = 0; num419 <= 14; num419++)
				{
					x3F_out_1.c[num418, num419] = 0;
				}
			}
			for (int num420 = 0; num420 <= 100; num420++)
			{
				for (int num421 = 0; num421 <= 14; num421++)
				{
					x4F_out_1.c[num420, num421] = 0;
				}
			}
			for (int num422 = 0; num422 <= 100; num422++)
			{
				for (int num423 = 0; num423 <= 14; num423++)
				{
					y1F_out_1.c[num422, num423] = 0;
				}
			}
			for (int num424 = 0; num424 <= 100; num424++)
			{
				for (int num425 = 0; num425 <= 14; num425++)
				{
					y2F_out_1.c[num424, num425] = 0;
				}
			}
			for (int num426 = 0; num426 <= 100; num426++)
			{
				for (int num427 = 0; num427 <= 14; num427++)
				{
					y3F_out_1.c[num426, num427] = 0;
				}
			}
			for (int num428 = 0; num428 <= 100; num428++)
			{
				for (int num429 = 0; num429 <= 14; num429++)
				{
					y4F_out_1.c[num428, num429] = 0;
				}
			}
			for (int num430 = 0; num430 <= 100; num430++)
			{
				for (int num431 = 0; num431 <= 14; num431++)
				{
					x1F_out_2.c[num430, num431] = 0;
				}
			}
			for (int num432 = 0; num432 <= 100; num432++)
			{
				for (int num433 = 0; num433 <= 14; num433++)
				{
					x2F_out_2.c[num432, num433] = 0;
				}
			}
			for (int num434 = 0; num434 <= 100; num434++)
			{
				for (int num435 = 0; num435 <= 14; num435++)
				{
					x3F_out_2.c[num434, num435] = 0;
				}
			}
			for (int num436 = 0; num436 <= 100; num436++)
			{
				for (int num437 = 0; num437 <= 14; num437++)
				{
					x4F_out_2.c[num436, num437] = 0;
				}
			}
			for (int num438 = 0; num438 <= 100; num438++)
			{
				for (int num439 = 0; num439 <= 14; num439++)
				{
					y1F_out_2.c[num438, num439] = 0;
				}
			}
			for (int num440 = 0; num440 <= 100; num440++)
			{
				for (int num441 = 0; num441 <= 14; num441++)
				{
					y2F_out_2.c[num440, num441] = 0;
				}
			}
			for (int num442 = 0; num442 <= 100; num442++)
			{
				for (int num443 = 0; num443 <= 14; num443++)
				{
					y3F_out_2.c[num442, num443] = 0;
				}
			}
			for (int num444 = 0; num444 <= 100; num444++)
			{
				for (int num445 = 0; num445 <= 14; num445++)
				{
					y4F_out_2.c[num444, num445] = 0;
				}
			}
			// The in tables are twice as tall as the out tables: 201 × 15 = 3,015 cells each.
			for (int num446 = 0; num446 <= 200; num446++)
			{
				for (int num447 = 0; num447 <= 14; num447++)
				{
					x1F_in_1.c[num446, num447] = 0;
				}
			}
			for (int num448 = 0; num448 <= 200; num448++)
			{
				for (int num449 = 0; num449 <= 14; num449++)
				{
					x2F_in_1.c[num448, num449] = 0;
				}
			}
			for (int num450 = 0; num450 <= 200; num450++)
			{
				for (int num451 = 0; num451 <= 14; num451++)
				{
					x3F_in_1.c[num450, num451] = 0;
				}
			}
			for (int num452 = 0; num452 <= 200; num452++)
			{
				for (int num453 = 0; num453 <= 14; num453++)
				{
					x4F_in_1.c[num452, num453] = 0;
				}
			}
			for (int num454 = 0; num454 <= 200; num454++)
			{
				for (int num455 = 0; num455 <= 14; num455++)
				{
					y1F_in_1.c[num454, num455] = 0;
				}
			}
			for (int num456 = 0; num456 <= 200; num456++)
			{
				for (int num457 = 0; num457 <= 14; num457++)
				{
					y2F_in_1.c[num456, num457] = 0;
				}
			}
			for (int num458 = 0; num458 <= 200; num458++)
			{
				for (int num459 = 0; num459 <= 14; num459++)
				{
					y3F_in_1.c[num458, num459] = 0;
				}
			}
			for (int num460 = 0; num460 <= 200; num460++)
			{
				for (int num461 = 0; num461 <= 14; num461++)
				{
					y4F_in_1.c[num460, num461] = 0;
				}
			}
			for (int num462 = 0; num462 <= 200; num462++)
			{
				for (int num463 = 0; num463 <= 14; num463++)
				{
					x1F_in_2.c[num462, num463] = 0;
				}
			}
			for (int num464 = 0; num464 <= 200; num464++)
			{
				for (int num465 = 0; num465 <= 14; num465++)
				{
					x2F_in_2.c[num464, num465] = 0;
				}
			}
			for (int num466 = 0; num466 <= 200; num466++)
			{
				for (int num467 = 0; num467 <= 14; num467++)
				{
					x3F_in_2.c[num466, num467] = 0;
				}
			}
			for (int num468 = 0; num468 <= 200; num468++)
			{
				for (int num469 = 0; num469 <= 14; num469++)
				{
					x4F_in_2.c[num468, num469] = 0;
				}
			}
			for (int num470 = 0; num470 <= 200; num470++)
			{
				for (int num471 = 0; num471 <= 14; num471++)
				{
					y1F_in_2.c[num470, num471] = 0;
				}
			}
			for (int num472 = 0; num472 <= 200; num472++)
			{
				for (int num473 = 0; num473 <= 14; num473++)
				{
					y2F_in_2.c[num472, num473] = 0;
				}
			}
			for (int num474 = 0; num474 <= 200; num474++)
			{
				for (int num475 = 0; num475 <= 14; num475++)
				{
					y3F_in_2.c[num474, num475] = 0;
				}
			}
			for (int num476 = 0; num476 <= 200; num476++)
			{
				for (int num477 = 0; num477 <= 14; num477++)
				{
					y4F_in_2.c[num476, num477] = 0;
				}
			}
			// For each floor there are three x and three y tables of 201 × 15, followed by one
			// per-floor Jokai table of 401 × 15 = 6,015 cells.
			for (int num478 = 0; num478 <= 200; num478++)
			{
				for (int num479 = 0; num479 <= 14; num479++)
				{
					x1F_jokai_1.c[num478, num479] = 0;
				}
			}
			for (int num480 = 0; num480 <= 200; num480++)
			{
				for (int num481 = 0; num481 <= 14; num481++)
				{
					y1F_jokai_1.c[num480, num481] = 0;
				}
			}
			for (int num482 = 0; num482 <= 200; num482++)
			{
				for (int num483 = 0; num483 <= 14; num483++)
				{
					x1F_jokai_2.c[num482, num483] = 0;
				}
			}
			for (int num484 = 0; num484 <= 200; num484++)
			{
				for (int num485 = 0; num485 <= 14; num485++)
				{
					y1F_jokai_2.c[num484, num485] = 0;
				}
			}
			for (int num486 = 0; num486 <= 200; num486++)
			{
				for (int num487 = 0; num487 <= 14; num487++)
				{
					x1F_jokai_3.c[num486, num487] = 0;
				}
			}
			for (int num488 = 0; num488 <= 200; num488++)
			{
				for (int num489 = 0; num489 <= 14; num489++)
				{
					y1F_jokai_3.c[num488, num489] = 0;
				}
			}
			for (int num490 = 0; num490 <= 400; num490++)
			{
				for (int num491 = 0; num491 <= 14; num491++)
				{
					F1_Jokai.c[num490, num491] = 0;
				}
			}
			for (int num492 = 0; num492 <= 200; num492++)
			{
				for (int num493 = 0; num493 <= 14; num493++)
				{
					x2F_jokai_1.c[num492, num493] = 0;
				}
			}
			for (int num494 = 0; num494 <= 200; num494++)
			{
				for (int num495 = 0; num495 <= 14; num495++)
				{
					y2F_jokai_1.c[num494, num495] = 0;
				}
			}
			for (int num496 = 0; num496 <= 200; num496++)
			{
				for (int num497 = 0; num497 <= 14; num497++)
				{
					x2F_jokai_2.c[num496, num497] = 0;
				}
			}
			for (int num498 = 0; num498 <= 200; num498++)
			{
				for (int num499 = 0; num499 <= 14; num499++)
				{
					y2F_jokai_2.c[num498, num499] = 0;
				}
			}
			for (int num500 = 0; num500 <= 200; num500++)
			{
				for (int num501 = 0; num501 <= 14; num501++)
				{
					x2F_jokai_3.c[num500, num501] = 0;
				}
			}
			for (int num502 = 0; num502 <= 200; num502++)
			{
				for (int num503 = 0; num503 <= 14; num503++)
				{
					y2F_jokai_3.c[num502, num503] = 0;
				}
			}
			for (int num504 = 0; num504 <= 400; num504++)
			{
				for (int num505 = 0; num505 <= 14; num505++)
				{
					F2_Jokai.c[num504, num505] = 0;
				}
			}
			for (int num506 = 0; num506 <= 200; num506++)
			{
				for (int num507 = 0; num507 <= 14; num507++)
				{
					x3F_jokai_1.c[num506, num507] = 0;
				}
			}
			for (int num508 = 0; num508 <= 200; num508++)
			{
				for (int num509 = 0; num509 <= 14; num509++)
				{
					y3F_jokai_1.c[num508, num509] = 0;
				}
			}
			for (int num510 = 0; num510 <= 200; num510++)
			{
				for (int num511 = 0; num511 <= 14; num511++)
				{
					x3F_jokai_2.c[num510, num511] = 0;
				}
			}
			for (int num512 = 0; num512 <= 200; num512++)
			{
				for (int num513 = 0; num513 <= 14; num513++)
				{
					y3F_jokai_2.c[num512, num513] = 0;
				}
			}
			for (int num514 = 0; num514 <= 200; num514++)
			{
				for (int num515 = 0; num515 <= 14; num515++)
				{
					x3F_jokai_3.c[num514, num515] = 0;
				}
			}
			for (int num516 = 0; num516 <= 200; num516++)
			{
				for (int num517 = 0; num517 <= 14; num517++)
				{
					y3F_jokai_3.c[num516, num517] = 0;
				}
			}
			for (int num518 = 0; num518 <= 400; num518++)
			{
				for (int num519 = 0; num519 <= 14; num519++)
				{
					F3_Jokai.c[num518, num519] = 0;
				}
			}
			for (int num520 = 0; num520 <= 200; num520++)
			{
				for (int num521 = 0; num521 <= 14; num521++)
				{
					x4F_jokai_1.c[num520, num521] = 0;
				}
			}
			for (int num522 = 0; num522 <= 200; num522++)
			{
				for (int num523 = 0; num523 <= 14; num523++)
				{
					y4F_jokai_1.c[num522, num523] = 0;
				}
			}
			for (int num524 = 0; num524 <= 200; num524++)
			{
				for (int num525 = 0; num525 <= 14; num525++)
				{
					x4F_jokai_2.c[num524, num525] = 0;
				}
			}
			for (int num526 = 0; num526 <= 200; num526++)
			{
				for (int num527 = 0; num527 <= 14; num527++)
				{
					y4F_jokai_2.c[num526, num527] = 0;
				}
			}
			for (int num528 = 0; num528 <= 200; num528++)
			{
				for (int num529 = 0; num529 <= 14; num529++)
				{
					x4F_jokai_3.c[num528, num529] = 0;
				}
			}
			for (int num530 = 0; num530 <= 200; num530++)
			{
				for (int num531 = 0; num531 <= 14; num531++)
				{
					y4F_jokai_3.c[num530, num531] = 0;
				}
			}
			for (int num532 = 0; num532 <= 400; num532++)
			{
				for (int num533 = 0; num533 <= 14; num533++)
				{
					F4_Jokai.c[num532, num533] = 0;
				}
			}
			// The two x and two y tables are 201 × 15. FB_Tachi, after them, has 401 rows.
			for (int num534 = 0; num534 <= 200; num534++)
			{
				for (int num535 = 0; num535 <= 14; num535++)
				{
					xBF_Tachi_1.c[num534, num535] = 0;
				}
			}
			for (int num536 = 0; num536 <= 200; num536++)
			{
				for (int num537 = 0; num537 <= 14; num537++)
				{
					yBF_Tachi_1.c[num536, num537] = 0;
				}
			}
			for (int num538 = 0; num538 <= 200; num538++)
			{
				for (int num539 = 0; num539 <= 14; num539++)
				{
					xBF_Tachi_2.c[num538, num539] = 0;
				}
			}
			for (int num540 = 0; num540 <= 200; num540++)
			{
				for (int num541 = 0; num541 <= 14; num541++)
				{
					yBF_Tachi_2.c[num540, num541] = 0;
				}
			}
			for (int num542 = 0; num542 <= 400; num542++)
			{
				for (int num543 = 0; num543 <= 14; num543++)
				{
					FB_Tachi.c[num542, num543] = 0;
				}
			}
			// Nejiri and Chokko in both directions, 101 × 15 cells each.
			for (int num544 = 0; num544 <= 100; num544++)
			{
				for (int num545 = 0; num545 <= 14; num545++)
				{
					xBF_Nejiri.c[num544, num545] = 0;
				}
			}
			for (int num546 = 0; num546 <= 100; num546++)
			{
				for (int num547 = 0; num547 <= 14; num547++)
				{
					yBF_Nejiri.c[num546, num547] = 0;
				}
			}
			for (int num548 = 0; num548 <= 100; num548++)
			{
				for (int num549 = 0; num549 <= 14; num549++)
				{
					xBF_Chokko.c[num548, num549] = 0;
				}
			}
			for (int num550 = 0; num550 <= 100; num550++)
			{
				for (int num551 = 0; num551 <= 14; num551++)
				{
					yBF_Chokko.c[num550, num551] = 0;
				}
			}
			// 271 rows by 15 columns, 4,065 cells.
			for (int num552 = 0; num552 <= 270; num552++)
			{
				for (int num553 = 0; num553 <= 14; num553++)
				{
					Kisohan.c[num552, num553] = 0;
				}
			}
			// Here the first index is the short one: three rows of 209 cells, 3 × 209 = 627 per
			// floor. This is the reverse of most tables in this method, where the first index runs
			// long. Swapping the loop bounds would index past the second dimension on the first
			// pass.
			for (int num554 = 0; num554 <= 2; num554++)
			{
				for (int num555 = 0; num555 <= 208; num555++)
				{
					Lx_Goukei_1F.c[num554, num555] = 0.0;
				}
			}
			for (int num556 = 0; num556 <= 2; num556++)
			{
				for (int num557 = 0; num557 <= 208; num557++)
				{
					Lx_Goukei_2F.c[num556, num557] = 0.0;
				}
			}
			for (int num558 = 0; num558 <= 2; num558++)
			{
				for (int num559 = 0; num559 <= 208; num559++)
				{
					Lx_Goukei_3F.c[num558, num559] = 0.0;
				}
			}
			for (int num560 = 0; num560 <= 2; num560++)
			{
				for (int num561 = 0; num561 <= 208; num561++)
				{
					Lx_Goukei_4F.c[num560, num561] = 0.0;
				}
			}
			// The y totals have a shorter second dimension than the x totals, 128 against 209, so
			// 3 × 128 = 384 cells per floor. The x and y bounds are not interchangeable.
			for (int num562 = 0; num562 <= 2; num562++)
			{
				for (int num563 = 0; num563 <= 127; num563++)
				{
					Ly_Goukei_1F.c[num562, num563] = 0.0;
				}
			}
			for (int num564 = 0; num564 <= 2; num564++)
			{
				for (int num565 = 0; num565 <= 127; num565++)
				{
					Ly_Goukei_2F.c[num564, num565] = 0.0;
				}
			}
			for (int num566 = 0; num566 <= 2; num566++)
			{
				for (int num567 = 0; num567 <= 127; num567++)
				{
					Ly_Goukei_3F.c[num566, num567] = 0.0;
				}
			}
			for (int num568 = 0; num568 <= 2; num568++)
			{
				for (int num569 = 0; num569 <= 127; num569++)
				{
					Ly_Goukei_4F.c[num568, num569] = 0.0;
				}
			}
			// One-dimensional arrays of 101 entries, one per direction and floor.
			for (int num570 = 0; num570 <= 100; num570++)
			{
				x1F_Saiyobai.c[num570] = 0.0;
			}
			for (int num571 = 0; num571 <= 100; num571++)
			{
				x2F_Saiyobai.c[num571] = 0.0;
			}
			for (int num572 = 0; num572 <= 100; num572++)
			{
				x3F_Saiyobai.c[num572] = 0.0;
			}
			for (int num573 = 0; num573 <= 100; num573++)
			{
				x4F_Saiyobai.c[num573] = 0.0;
			}
			for (int num574 = 0; num574 <= 100; num574++)
			{
				y1F_Saiyobai.c[num574] = 0.0;
			}
			for (int num575 = 0; num575 <= 100; num575++)
			{
				y2F_Saiyobai.c[num575] = 0.0;
			}
			for (int num576 = 0; num576 <= 100; num576++)
			{
				y3F_Saiyobai.c[num576] = 0.0;
			}
			for (int num577 = 0; num577 <= 100; num577++)
			{
				y4F_Saiyobai.c[num577] = 0.0;
			}
			// Unlike the Goukei totals, the x and y kei tables share one shape: 11 rows of 113
			// cells, 1,243 per floor.
			for (int num578 = 0; num578 <= 10; num578++)
			{
				for (int num579 = 0; num579 <= 112; num579++)
				{
					Lx_kei_1F.c[num578, num579] = 0.0;
				}
			}
			for (int num580 = 0; num580 <= 10; num580++)
			{
				for (int num581 = 0; num581 <= 112; num581++)
				{
					Lx_kei_2F.c[num580, num581] = 0.0;
				}
			}
			for (int num582 = 0; num582 <= 10; num582++)
			{
				for (int num583 = 0; num583 <= 112; num583++)
				{
					Lx_kei_3F.c[num582, num583] = 0.0;
				}
			}
			for (int num584 = 0; num584 <= 10; num584++)
			{
				for (int num585 = 0; num585 <= 112; num585++)
				{
					Lx_kei_4F.c[num584, num585] = 0.0;
				}
			}
			for (int num586 = 0; num586 <= 10; num586++)
			{
				for (int num587 = 0; num587 <= 112; num587++)
				{
					Ly_kei_1F.c[num586, num587] = 0.0;
				}
			}
			for (int num588 = 0; num588 <= 10; num588++)
			{
				for (int num589 = 0; num589 <= 112; num589++)
				{
					Ly_kei_2F.c[num588, num589] = 0.0;
				}
			}
			for (int num590 = 0; num590 <= 10; num590++)
			{
				for (int num591 = 0; num591 <= 112; num591++)
				{
					Ly_kei_3F.c[num590, num591] = 0.0;
				}
			}
			for (int num592 = 0; num592 <= 10; num592++)
			{
				for (int num593 = 0; num593 <= 112; num593++)
				{
					Ly_kei_4F.c[num592, num593] = 0.0;
				}
			}
			// The x tables have 112 rows and the y tables have 80. That gives 112 × 10 = 1,120
			// cells per x floor and 80 × 10 = 800 per y floor, so each direction needs its own
			// bound.
			for (int num594 = 0; num594 <= 111; num594++)
			{
				for (int num595 = 0; num595 <= 9; num595++)
				{
					x1F_Taiyoso.c[num594, num595] = 0;
				}
			}
			for (int num596 = 0; num596 <= 111; num596++)
			{
				for (int num597 = 0; num597 <= 9; num597++)
				{
					x2F_Taiyoso.c[num596, num597] = 0;
				}
			}
			for (int num598 = 0; num598 <= 111; num598++)
			{
				for (int num599 = 0; num599 <= 9; num599++)
				{
					x3F_Taiyoso.c[num598, num599] = 0;
				}
			}
			for (int num600 = 0; num600 <= 111; num600++)
			{
				for (int num601 = 0; num601 <= 9; num601++)
				{
					x4F_Taiyoso.c[num600, num601] = 0;
				}
			}
			for (int num602 = 0; num602 <= 79; num602++)
			{
				for (int num603 = 0; num603 <= 9; num603++)
				{
					y1F_Taiyoso.c[num602, num603] = 0;
				}
			}
			for (int num604 = 0; num604 <= 79; num604++)
			{
				for (int num605 = 0; num605 <= 9; num605++)
				{
					y2F_Taiyoso.c[num604, num605] = 0;
				}
			}
			for (int num606 = 0; num606 <= 79; num606++)
			{
				for (int num607 = 0; num607 <= 9; num607++)
				{
					y3F_Taiyoso.c[num606, num607] = 0;
				}
			}
			for (int num608 = 0; num608 <= 79; num608++)
			{
				for (int num609 = 0; num609 <= 9; num609++)
				{
					y4F_Taiyoso.c[num608, num609] = 0;
				}
			}
			// A string table of 6 rows by 110 columns, 660 cells. It also has no counter reset
			// here.
			for (int num610 = 0; num610 <= 5; num610++)
			{
				for (int num611 = 0; num611 <= 109; num611++)
				{
					jiju_str.c[num610, num611] = "0";
				}
			}
			// The next six tables are small and have no counter reset in this method. Rt_Tc is 6 ×
			// 3, Qi is 6 × 9, Qw is 10 × 9 and E_Yoyu is 7 × 9.
			for (int num612 = 0; num612 <= 5; num612++)
			{
				for (int num613 = 0; num613 <= 2; num613++)
				{
					Rt_Tc.c[num612, num613] = 0.0;
				}
			}
			for (int num614 = 0; num614 <= 5; num614++)
			{
				for (int num615 = 0; num615 <= 8; num615++)
				{
					Qi.c[num614, num615] = 0.0;
				}
			}
			for (int num616 = 0; num616 <= 9; num616++)
			{
				for (int num617 = 0; num617 <= 8; num617++)
				{
					Qw.c[num616, num617] = 0.0;
				}
			}
			for (int num618 = 0; num618 <= 6; num618++)
			{
				for (int num619 = 0; num619 <= 8; num619++)
				{
					E_Yoyu.c[num618, num619] = 0.0;
				}
			}
			// These two are reached through ichi again. E_Mo is 6 × 6 and W_Mo below is 10 × 6.
			for (int num620 = 0; num620 <= 5; num620++)
			{
				for (int num621 = 0; num621 <= 5; num621++)
				{
					E_Mo.ichi[num620, num621] = 0.0;
				}
			}
			for (int num622 = 0; num622 <= 9; num622++)
			{
				for (int num623 = 0; num623 <= 5; num623++)
				{
					W_Mo.ichi[num622, num623] = 0.0;
				}
			}
			// A one-dimensional array of 12 entries, 0 to 11 inclusive.
			for (int num624 = 0; num624 <= 11; num624++)
			{
				Sokudo_atsu.c[num624] = 0.0;
			}
			// The counts are zeroed only after every table loop has finished. If any loop above
			// throws, every count keeps its previous value while some tables are already zero, and
			// later code can then see a non-zero count over rows that were just cleared. Keep the
			// counters after the tables, or make the reset all-or-nothing by other means.
			F1_Hashira.coun = 0;
			F2_Hashira.coun = 0;
			F3_Hashira.coun = 0;
			F4_Hashira.coun = 0;
			x1F_Kaiko.coun = 0;
			x2F_Kaiko.coun = 0;
			x3F_Kaiko.coun = 0;
			x4F_Kaiko.coun = 0;
			y1F_Kaiko.coun = 0;
			y2F_Kaiko.coun = 0;
			y3F_Kaiko.coun = 0;
			y4F_Kaiko.coun = 0;
			x1F_Kabe.coun = 0;
			x2F_Kabe.coun = 0;
			x3F_Kabe.coun = 0;
			x4F_Kabe.coun = 0;
			y1F_Kabe.coun = 0;
			y2F_Kabe.coun = 0;
			y3F_Kabe.coun = 0;
			y4F_Kabe.coun = 0;
			FB_Yane_1.coun = 0;
			F1_Yane_1.coun = 0;
			F2_Yane_1.coun = 0;
			F3_Yane_1.coun = 0;
			F4_Yane_1.coun = 0;
			FB_Yane_2.coun = 0;
			F1_Yane_2.coun = 0;
			F2_Yane_2.coun = 0;
			F3_Yane_2.coun = 0;
			F4_Yane_2.coun = 0;
			FB_YaneBalco_1.coun = 0;
			F1_YaneBalco_1.coun = 0;
			F2_YaneBalco_1.coun = 0;
			F3_YaneBalco_1.coun = 0;
			F4_YaneBalco_1.coun = 0;
			FB_YaneBalco_2.coun = 0;
			F1_YaneBalco_2.coun = 0;
			F2_YaneBalco_2.coun = 0;
			F3_YaneBalco_2.coun = 0;
			F4_YaneBalco_2.coun = 0;
			F1_Room.coun = 0;
			F2_Room.coun = 0;
			F3_Room.coun = 0;
			F4_Room.coun = 0;
			Magsa_x1F.coun = 0;
			Magsa_x2F.coun = 0;
			Magsa_x3F.coun = 0;
			Magsa_x4F.coun = 0;
			Magsa_y1F.coun = 0;
			Magsa_y2F.coun = 0;
			Magsa_y3F.coun = 0;
			Magsa_y4F.coun = 0;
			Col_x1F.coun = 0;
			Col_x2F.coun = 0;
			Col_x3F.coun = 0;
			Col_x4F.coun = 0;
			Col_y1F.coun = 0;
			Col_y2F.coun = 0;
			Col_y3F.coun = 0;
			Col_y4F.coun = 0;
			W_Clt_x1F.coun = 0;
			W_Clt_x2F.coun = 0;
			W_Clt_x3F.coun = 0;
			W_Clt_x4F.coun = 0;
			W_Clt_y1F.coun = 0;
			W_Clt_y2F.coun = 0;
			W_Clt_y3F.coun = 0;
			W_Clt_y4F.coun = 0;
			F_Clt_x1F.coun = 0;
			F_Clt_x2F.coun = 0;
			F_Clt_x3F.coun = 0;
			F_Clt_x4F.coun = 0;
			F_Clt_y1F.coun = 0;
			F_Clt_y2F.coun = 0;
			F_Clt_y3F.coun = 0;
			F_Clt_y4F.coun = 0;
			Yclt_1F_1.coun = 0;
			Yclt_2F_1.coun = 0;
			Yclt_3F_1.coun = 0;
			Yclt_4F_1.coun = 0;
			Yclt_1F_2.coun = 0;
			Yclt_2F_2.coun = 0;
			Yclt_3F_2.coun = 0;
			Yclt_4F_2.coun = 0;
			FB_Block_1.coun = 0;
			F1_Block_1.coun = 0;
			F2_Block_1.coun = 0;
			F3_Block_1.coun = 0;
			F4_Block_1.coun = 0;
			FB_Block_2.coun = 0;
			F1_Block_2.coun = 0;
			F2_Block_2.coun = 0;
			F3_Block_2.coun = 0;
			F4_Block_2.coun = 0;
			x1F_Wall.coun = 0;
			x2F_Wall.coun = 0;
			x3F_Wall.coun = 0;
			x4F_Wall.coun = 0;
			y1F_Wall.coun = 0;
			y2F_Wall.coun = 0;
			y3F_Wall.coun = 0;
			y4F_Wall.coun = 0;
			x1F_Br.coun = 0;
			x2F_Br.coun = 0;
			x3F_Br.coun = 0;
			x4F_Br.coun = 0;
			y1F_Br.coun = 0;
			y2F_Br.coun = 0;
			y3F_Br.coun = 0;
			y4F_Br.coun = 0;
			x1F_Tsuchi.coun = 0;
			x2F_Tsuchi.coun = 0;
			x3F_Tsuchi.coun = 0;
			x4F_Tsuchi.coun = 0;
			y1F_Tsuchi.coun = 0;
			y2F_Tsuchi.coun = 0;
			y3F_Tsuchi.coun = 0;
			y4F_Tsuchi.coun = 0;
			x1F_Tsuma.coun = 0;
			x2F_Tsuma.coun = 0;
			x3F_Tsuma.coun = 0;
			x4F_Tsuma.coun = 0;
			y1F_Tsuma.coun = 0;
			y2F_Tsuma.coun = 0;
			y3F_Tsuma.coun = 0;
			y4F_Tsuma.coun = 0;
			xGL_YukaBeam.coun = 0;
			yGL_YukaBeam.coun = 0;
			xBFroof_Dodai.coun = 0;
			yBFroof_Dodai.coun = 0;
			xBFroof_OObiki.coun = 0;
			yBFroof_OObiki.coun = 0;
			GL_Pile.coun = 0;
			P_1x.coun = 0;
			P_1y.coun = 0;
			GL_ABolt.coun = 0;
			// For these two only the count is reset in this method. Their stored rows keep their
			// earlier values, so code that walks them must stop at the count and not trust the
			// cell contents past it.
			x1F_Kenteihari.coun = 0;
			y1F_Kenteihari.coun = 0;
			KisoHari.coun = 0;
			xGL_Nuno.coun = 0;
			yGL_Nuno.coun = 0;
			// As above, Secch_NC, Slab_N, Secch_BC and Slab_B get only their counts reset here,
			// and their contents stay as they were.
			Secch_NC.coun = 0;
			Slab_N.coun = 0;
			GL_Beta.coun = 0;
			Secch_BC.coun = 0;
			Slab_B.coun = 0;
			xBase_1.coun = 0;
			yBase_1.coun = 0;
			xBase_2.coun = 0;
			yBase_2.coun = 0;
			Zu_Beta.coun = 0;
			Zu_Nuno_1.coun = 0;
			Zu_Nuno_2.coun = 0;
			Niji_Beta_x.coun = 0;
			Niji_Beta_y.coun = 0;
			Niji_Nuno_x.coun = 0;
			Niji_Nuno_y.coun = 0;
			// Only the counts of Tan_Secchi_x and Tan_Secchi_y are reset here.
			Tan_Secchi_x.coun = 0;
			Tan_Secchi_y.coun = 0;
			F4_Kameko.coun = 0;
			F3_Kameko.coun = 0;
			F2_Kameko.coun = 0;
			F1_Kameko.coun = 0;
			FB_Kameko.coun = 0;
			Chokka_Kameko.coun = 0;
			FBx_Oobari.coun = 0;
			F1x_Oobari.coun = 0;
			F2x_Oobari.coun = 0;
			F3x_Oobari.coun = 0;
			F4x_Oobari.coun = 0;
			FBy_Oobari.coun = 0;
			F1y_Oobari.coun = 0;
			F2y_Oobari.coun = 0;
			F3y_Oobari.coun = 0;
			F4y_Oobari.coun = 0;
			FB_Kaju.coun = 0;
			F1_Kaju.coun = 0;
			F2_Kaju.coun = 0;
			F3_Kaju.coun = 0;
			F4_Kaju.coun = 0;
			FB_Roof.coun = 0;
			F1_Roof.coun = 0;
			F2_Roof.coun = 0;
			F3_Roof.coun = 0;
			F4_Roof.coun = 0;
			FB_RoofN.coun = 0;
			F1_Katamochi.coun = 0;
			F2_Katamochi.coun = 0;
			F3_Katamochi.coun = 0;
			F4_Katamochi.coun = 0;
			FB_Sekisai.coun = 0;
			F1_Sekisai.coun = 0;
			F2_Sekisai.coun = 0;
			F3_Sekisai.coun = 0;
			F4_Sekisai.coun = 0;
			FB_Koya.coun = 0;
			F1_Koya.coun = 0;
			F2_Koya.coun = 0;
			F3_Koya.coun = 0;
			F4_Koya.coun = 0;
			F1_Noki.coun = 0;
			F2_Noki.coun = 0;
			F3_Noki.coun = 0;
			F4_Noki.coun = 0;
			F1_Gable.coun = 0;
			F2_Gable.coun = 0;
			F3_Gable.coun = 0;
			F4_Gable.coun = 0;
			F1_Gai.coun = 0;
			F2_Gai.coun = 0;
			F3_Gai.coun = 0;
			F4_Gai.coun = 0;
			x1F_out_1.coun = 0;
			x2F_out_1.coun = 0;
			x3F_out_1.coun = 0;
			x4F_out_1.coun = 0;
			y1F_out_1.coun = 0;
			y2F_out_1.coun = 0;
			y3F_out_1.coun = 0;
			y4F_out_1.coun = 0;
			x1F_out_2.coun = 0;
			x2F_out_2.coun = 0;
			x3F_out_2.coun = 0;
			x4F_out_2.coun = 0;
			y1F_out_2.coun = 0;
			y2F_out_2.coun = 0;
			y3F_out_2.coun = 0;
			y4F_out_2.coun = 0;
			F1_Nai.coun = 0;
			F2_Nai.coun = 0;
			F3_Nai.coun = 0;
			F4_Nai.coun = 0;
			x1F_in_1.coun = 0;
			x2F_in_1.coun = 0;
			x3F_in_1.coun = 0;
			x4F_in_1.coun = 0;
			y1F_in_1.coun = 0;
			y2F_in_1.coun = 0;
			y3F_in_1.coun = 0;
			y4F_in_1.coun = 0;
			x1F_in_2.coun = 0;
			x2F_in_2.coun = 0;
			x3F_in_2.coun = 0;
			x4F_in_2.coun = 0;
			y1F_in_2.coun = 0;
			y2F_in_2.coun = 0;
			y3F_in_2.coun = 0;
			y4F_in_2.coun = 0;
			F1_Jokai.coun = 0;
			F2_Jokai.coun = 0;
			F3_Jokai.coun = 0;
			F4_Jokai.coun = 0;
			x1F_jokai_1.coun = 0;
			x1F_jokai_2.coun = 0;
			x1F_jokai_3.coun = 0;
			y1F_jokai_1.coun = 0;
			y1F_jokai_2.coun = 0;
			y1F_jokai_3.coun = 0;
			x2F_jokai_1.coun = 0;
			x2F_jokai_2.coun = 0;
			x2F_jokai_3.coun = 0;
			y2F_jokai_1.coun = 0;
			y2F_jokai_2.coun = 0;
			y2F_jokai_3.coun = 0;
			x3F_jokai_1.coun = 0;
			x3F_jokai_2.coun = 0;
			x3F_jokai_3.coun = 0;
			y3F_jokai_1.coun = 0;
			y3F_jokai_2.coun = 0;
			y3F_jokai_3.coun = 0;
			x4F_jokai_1.coun = 0;
			x4F_jokai_2.coun = 0;
			x4F_jokai_3.coun = 0;
			y4F_jokai_1.coun = 0;
			y4F_jokai_2.coun = 0;
			y4F_jokai_3.coun = 0;
			FB_Tachi.coun = 0;
			xBF_Tachi_1.coun = 0;
			xBF_Tachi_2.coun = 0;
			yBF_Tachi_1.coun = 0;
			yBF_Tachi_2.coun = 0;
			Kisohan.coun = 0;
			xBF_Nejiri.coun = 0;
			yBF_Nejiri.coun = 0;
			xBF_Chokko.coun = 0;
			yBF_Chokko.coun = 0;
			Lx_Goukei_1F.coun = 0;
			Lx_Goukei_2F.coun = 0;
			Lx_Goukei_3F.coun = 0;
			Lx_Goukei_4F.coun = 0;
			Ly_Goukei_1F.coun = 0;
			Ly_Goukei_2F.coun = 0;
			Ly_Goukei_3F.coun = 0;
			Ly_Goukei_4F.coun = 0;
			Lx_kei_1F.coun = 0;
			Lx_kei_2F.coun = 0;
			Lx_kei_3F.coun = 0;
			Lx_kei_4F.coun = 0;
			Ly_kei_1F.coun = 0;
			Ly_kei_2F.coun = 0;
			Ly_kei_3F.coun = 0;
			Ly_kei_4F.coun = 0;
			x1F_Taiyoso.coun = 0;
			x2F_Taiyoso.coun = 0;
			x3F_Taiyoso.coun = 0;
			x4F_Taiyoso.coun = 0;
			y1F_Taiyoso.coun = 0;
			y2F_Taiyoso.coun = 0;
			y3F_Taiyoso.coun = 0;
			y4F_Taiyoso.coun = 0;
			// The eight Taiwall objects get only their counts reset here. No table of theirs is
			// cleared in this method.
			x1F_Taiwall.coun = 0;
			x2F_Taiwall.coun = 0;
			x3F_Taiwall.coun = 0;
			x4F_Taiwall.coun = 0;
			y1F_Taiwall.coun = 0;
			y2F_Taiwall.coun = 0;
			y3F_Taiwall.coun = 0;
			y4F_Taiwall.coun = 0;
			x1F_Saiyobai.coun = 0;
			x2F_Saiyobai.coun = 0;
			x3F_Saiyobai.coun = 0;
			x4F_Saiyobai.coun = 0;
			y1F_Saiyobai.coun = 0;
			y2F_Saiyobai.coun = 0;
			y3F_Saiyobai.coun = 0;
			y4F_Saiyobai.coun = 0;
			// The flags are reset only after all tables and counts. Like the counts, they keep
			// their old values if an earlier step throws.
			Flag.Prn_1 = 0;
			Flag.Insatsu = 0;
			Flag.Base = 0;
			Flag.Neire = 0;
			// Kekka is a boolean and is cleared with false, not 0 like the flags above it.
			Flag.Kekka = false;
			// Every HariData field shown here is set to zero.
			HariData.onof = 0;
			HariData.x = 0;
			HariData.y = 0;
			HariData.Tekkin = 0;
			HariData.Strap = 0;
			// The coordinate and index fields take the literal 0, and the heights and other
			// measures from tsumamen onward take 0.0.
			pc.x1 = 0;
			pc.y1 = 0;
			pc.x2 = 0;
			pc.y2 = 0;
			pc.x101 = 0;
			pc.y101 = 0;
			pc.x102 = 0;
			pc.y102 = 0;
			pc.Genten_x = 0;
			pc.Genten_y = 0;
			pc.num = 0;
			pc.k = 0;
			pc.tsumamen = 0.0;
			pc.Nokinode1F = 0.0;
			pc.Nokinode2F = 0.0;
			pc.Nokinode3F = 0.0;
			pc.Nokinode4F = 0.0;
			pc.Saiko_H = 0.0;
			pc.Noki_H = 0.0;
			pc.Kai4F_H = 0.0;
			pc.Kai3F_H = 0.0;
			pc.Kai2F_H = 0.0;
			pc.Kai1F_H = 0.0;
			pc.Yuka1F_H = 0.0;
			pc.Kiso_H = 0.0;
			pc.Neire_H = 0.0;
			pc.Koubai = 0.0;
			// Three string tables of 9 rows by 13 columns, 117 cells each, all set to "0". They
			// are the last step, so a failure anywhere above leaves them unchanged.
			for (int num625 = 0; num625 <= 8; num625++)
			{
				for (int num626 = 0; num626 <= 12; num626++)
				{
					pc.yane_ippan[num625, num626] = "0";
				}
			}
			for (int num627 = 0; num627 <= 8; num627++)
			{
				for (int num628 = 0; num628 <= 12; num628++)
				{
					pc.yane_tasetsu[num627, num628] = "0";
				}
			}
			for (int num629 = 0; num629 <= 8; num629++)
			{
				for (int num630 = 0; num630 <= 12; num630++)
				{
					pc.yuka[num629, num630] = "0";
				}
			}
		}
	}
}
