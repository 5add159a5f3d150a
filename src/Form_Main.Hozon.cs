/*
 * Flattens the model into the string slots of f.item, one value per slot, in a fixed order: 300
 * leading entries, then a header slot and a full table for each element group, then a header and a
 * single count for each group. Each table is walked row by row from index 1, with the second index
 * varying fastest, and every row up to a fixed bound is written whether or not it is in use. One
 * running counter, 保存行数, marks the last slot filled and is advanced before every write, so a
 * value's slot depends only on the sizes of all the sections before it. The method only assigns
 * into f.item and does no file I/O itself.
 */
using System.Windows.Forms;

namespace Cyvovex
{
	partial class Form_Main : Form
	{
		/// <summary>
		/// Takes no input and returns nothing; its only effect is the assignments into f.item,
		/// which end at slot 81358 (300 + 181 for the allowance table + 80639 for the element
		/// tables + 238 for the counts). Whatever f.item is, it must accept every index from 1 up
		/// to 81358; if it is shorter, an index past its end is reached partway through, after
		/// earlier slots have already been overwritten.
		/// </summary>
		public void Hozon()
		{
			// Holds the index of the last slot filled, not the next free one, which is why every
			// later write is preceded by 保存行数++. The starting 0 is never used as an index, because
			// the first loop indexes with i and the counter is then set directly.
			int 保存行数 = 0;
			// //ファイル保存:------------------------------------------------
			for (var i = 1; i <= 300; i++)
			{
				// Copies F1.Ippan slots 1 to 300 straight across at the same index, with no
				// ToString call. Slot 0 of f.item is never written here, and no table below has
				// its row 0 or column 0 copied, because every loop starts at 1.
				f.item[i] = F1.Ippan[i];
			}
			// Set by hand to the first slot after the 300 copied above instead of being
			// incremented, so the header that follows goes into 301 without a preceding ++.
			// Changing the bound of the loop above requires changing this value too.
			保存行数 = 301;

			//---------------------------------------
			f.item[保存行数] = "//----ユーザー定義許容応力度";
			for (var i = 1; i <= 9; i++)
			{
				for (var j = 1; j <= 20; j++)
				{
					// Incrementing before writing keeps the first value one past the header, at
					// 302, so it never lands on the header itself.
					保存行数++;
					// Element [i, j] of a table with n columns lands at header + (i − 1) × n + j.
					// Here n is 20 and the header is at 301, so Data[1, 1] goes to 302, Data[2, 1]
					// to 322 and Data[9, 20] to 481, the last slot of this section.
					f.item[保存行数] = U_Kyoyo.Data[i, j];
				}
			}

			//---------------------------------------

			保存行数++;
			// Four Hashira tables follow, one per floor, each 200 rows of 3 values; with its
			// header each takes 601 slots, so the headers fall at 482, 1083, 1684 and 2285 and the
			// block ends at 2885. All 200 rows are written every time, whatever the matching coun
			// holds; the loop bounds, not the counts, fix the layout.
			f.item[保存行数] = "//----1階柱";
			for (var i = 1; i <= 200; i++)
			{
				for (var j = 1; j <= 3; j++)
				{
					保存行数++;
					// ToString() turns each element into text by the element type's own
					// formatting; U_Kyoyo.Data, F1.Ippan and the Room tables are assigned without
					// it.
					f.item[保存行数] = F1_Hashira.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階柱";
			for (var i = 1; i <= 200; i++)
			{
				for (var j = 1; j <= 3; j++)
				{
					保存行数++;
					f.item[保存行数] = F2_Hashira.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階柱";
			for (var i = 1; i <= 200; i++)
			{
				for (var j = 1; j <= 3; j++)
				{
					保存行数++;
					f.item[保存行数] = F3_Hashira.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階柱";
			for (var i = 1; i <= 200; i++)
			{
				for (var j = 1; j <= 3; j++)
				{
					保存行数++;
					f.item[保存行数] = F4_Hashira.ichi[i, j].ToString();
				}
			}


			保存行数++;
			// Kaiko tables have 7 columns, so each floor's block is 1 + 100 × 7 = 701 slots; the
			// X-direction block starts at 2886 and its four floors run to 5689.
			f.item[保存行数] = "//----1階X方向開口";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x1F_Kaiko.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階X方向開口";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x2F_Kaiko.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階X方向開口";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x3F_Kaiko.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階X方向開口";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x4F_Kaiko.ichi[i, j].ToString();
				}
			}


			保存行数++;
			// Y-direction Kaiko tables follow the X ones with the same 701-slot shape, headers at
			// 5690, 6391, 7092 and 7793, ending at 8493.
			f.item[保存行数] = "//----1階Y方向開口";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y1F_Kaiko.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階Y方向開口";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y2F_Kaiko.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階Y方向開口";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y3F_Kaiko.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階Y方向開口";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y4F_Kaiko.ichi[i, j].ToString();
				}
			}


			保存行数++;
			// Kabe tables reuse the 100 × 7 shape; the X block begins at 8494 and takes 2804 slots
			// for its four floors.
			f.item[保存行数] = "//----1階X方向壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x1F_Kabe.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階X方向壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x2F_Kabe.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階X方向壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x3F_Kabe.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階X方向壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x4F_Kabe.ichi[i, j].ToString();
				}
			}

			保存行数++;
			// Y-direction Kabe block: headers at 11298, 11999, 12700 and 13401, ending at 14101.
			f.item[保存行数] = "//----1階Y方向壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y1F_Kabe.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階Y方向壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y2F_Kabe.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階Y方向壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y3F_Kabe.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階Y方向壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y4F_Kabe.ichi[i, j].ToString();
				}
			}

			保存行数++;
			// Roof tables cover five levels, a B level plus floors 1 to 4, each 20 rows of 7
			// values, or 141 slots with the header; this block runs from 14102 to 14806.
			f.item[保存行数] = "//----B階屋根";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = FB_Yane_1.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----1階屋根";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = F1_Yane_1.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階屋根";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = F2_Yane_1.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階屋根";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = F3_Yane_1.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階屋根";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = F4_Yane_1.ichi[i, j].ToString();
				}
			}

			保存行数++;
			// Same five levels and order as the Yane tables above, so each YaneBalco header sits
			// exactly 705 slots after the matching Yane header, starting at 14807.
			f.item[保存行数] = "//----B階屋根Balco";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = FB_YaneBalco_1.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----1階屋根Balco";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = F1_YaneBalco_1.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階屋根Balco";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = F2_YaneBalco_1.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階屋根Balco";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = F3_YaneBalco_1.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階屋根Balco";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = F4_YaneBalco_1.ichi[i, j].ToString();
				}
			}

			保存行数++;
			// Tsuma tables are the only ones here with 8 columns: 20 × 8 = 160 values plus a
			// header gives 161 slots per floor. X-direction headers sit at 15512, 15673, 15834 and
			// 15995; the Y block starts at 16156 and ends at 16799.
			f.item[保存行数] = "//----1階X方向妻壁";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 8; j++)
				{
					保存行数++;
					f.item[保存行数] = x1F_Tsuma.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階X方向妻壁";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 8; j++)
				{
					保存行数++;
					f.item[保存行数] = x2F_Tsuma.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階X方向妻壁";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 8; j++)
				{
					保存行数++;
					f.item[保存行数] = x3F_Tsuma.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階X方向妻壁";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 8; j++)
				{
					保存行数++;
					f.item[保存行数] = x4F_Tsuma.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----1階Y方向妻壁";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 8; j++)
				{
					保存行数++;
					f.item[保存行数] = y1F_Tsuma.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階Y方向妻壁";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 8; j++)
				{
					保存行数++;
					f.item[保存行数] = y2F_Tsuma.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階Y方向妻壁";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 8; j++)
				{
					保存行数++;
					f.item[保存行数] = y3F_Tsuma.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階Y方向妻壁";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 8; j++)
				{
					保存行数++;
					f.item[保存行数] = y4F_Tsuma.ichi[i, j].ToString();
				}
			}

			保存行数++;
			// Room tables are 50 × 3 and are assigned without ToString, so their elements are
			// stored as they are; each floor takes 151 slots, starting at 16800.
			f.item[保存行数] = "//----1階室名";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 3; j++)
				{
					保存行数++;
					f.item[保存行数] = F1_Room.ichi[i, j];
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階室名";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 3; j++)
				{
					保存行数++;
					f.item[保存行数] = F2_Room.ichi[i, j];
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階室名";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 3; j++)
				{
					保存行数++;
					f.item[保存行数] = F3_Room.ichi[i, j];
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階室名";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 3; j++)
				{
					保存行数++;
					f.item[保存行数] = F4_Room.ichi[i, j];
				}
			}

			保存行数++;
			// The FB level comes first, then floors 1 to 4, each 20 × 7, with headers at 17404,
			// 17545, 17686, 17827 and 17968.
			f.item[保存行数] = "//----基礎構造ブロック";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = FB_Block_1.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----1階構造ブロック";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = F1_Block_1.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階構造ブロック";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = F2_Block_1.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階構造ブロック";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = F3_Block_1.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階構造ブロック";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = F4_Block_1.ichi[i, j].ToString();
				}
			}

			保存行数++;
			// Sekisai values are read from the member c instead of ichi but laid out the same 20 ×
			// 7 way, five levels from 18109 to 18813.
			f.item[保存行数] = "//----基礎積載";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = FB_Sekisai.c[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----1階積載";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = F1_Sekisai.c[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階積載";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = F2_Sekisai.c[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階積載";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = F3_Sekisai.c[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階積載";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = F4_Sekisai.c[i, j].ToString();
				}
			}


			保存行数++;
			// The Wall, Br and Tsuchi groups each write an X block and then a Y block of four
			// 701-slot floor tables; their X blocks start at 18814, 24422 and 30030 and their Y
			// blocks at 21618, 27226 and 32834.
			f.item[保存行数] = "//----1階X方向面材耐力壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x1F_Wall.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階X方向面材耐力壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x2F_Wall.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階X方向面材耐力壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x3F_Wall.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階X方向面材耐力壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x4F_Wall.ichi[i, j].ToString();
				}
			}


			保存行数++;
			f.item[保存行数] = "//----1階Y方向面材耐力壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y1F_Wall.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階Y方向面材耐力壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y2F_Wall.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階Y方向面材耐力壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y3F_Wall.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階Y方向面材耐力壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y4F_Wall.ichi[i, j].ToString();
				}
			}

			保存行数++;
			// Only columns 1 to 7 of each row are copied, as in every 7-column table here; any
			// element with a larger second index is not saved.
			f.item[保存行数] = "//----1階X方向筋かい耐力壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x1F_Br.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階X方向筋かい耐力壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x2F_Br.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階X方向筋かい耐力壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x3F_Br.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階X方向筋かい耐力壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x4F_Br.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----1階Y方向筋かい耐力壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y1F_Br.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階Y方向筋かい耐力壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y2F_Br.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階Y方向筋かい耐力壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y3F_Br.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階Y方向筋かい耐力壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y4F_Br.ichi[i, j].ToString();
				}
			}


			保存行数++;
			// Tsuchi tables keep the same 701-slot floor blocks; the Y block that follows ends at
			// 35637.
			f.item[保存行数] = "//----1階X方向土壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x1F_Tsuchi.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階X方向土壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x2F_Tsuchi.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階X方向土壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x3F_Tsuchi.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階X方向土壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = x4F_Tsuchi.ichi[i, j].ToString();
				}
			}


			保存行数++;
			f.item[保存行数] = "//----1階Y方向土壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y1F_Tsuchi.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----2階Y方向土壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y2F_Tsuchi.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----3階Y方向土壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y3F_Tsuchi.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----4階Y方向土壁";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = y4F_Tsuchi.ichi[i, j].ToString();
				}
			}

			保存行数++;
			// xBFroof_Dodai, yBFroof_Dodai, xBFroof_OObiki and yBFroof_OObiki are single tables
			// per direction, not per floor, 50 × 7 each, so 351 slots apiece, at 35638, 35989,
			// 36340 and 36691.
			f.item[保存行数] = "//----B階屋根X方向土台";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = xBFroof_Dodai.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----B階屋根Y方向土台";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = yBFroof_Dodai.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----B階屋根X方向大引";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = xBFroof_OObiki.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----B階屋根Y方向大引";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = yBFroof_OObiki.ichi[i, j].ToString();
				}
			}

			保存行数++;
			// xGL_YukaBeam and yGL_YukaBeam are one 100 × 7 table per direction, with headers at
			// 37042 and 37743.
			f.item[保存行数] = "//----1階X方向基礎立上り";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = xGL_YukaBeam.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----1階Y方向基礎立上り";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = yGL_YukaBeam.ichi[i, j].ToString();
				}
			}

			保存行数++;
			// GL_Pile and GL_ABolt are single 100 × 7 tables with headers at 38444 and 39145,
			// together ending at 39845.
			f.item[保存行数] = "//----GL_基礎杭";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = GL_Pile.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----ABolt";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = GL_ABolt.ichi[i, j].ToString();
				}
			}

			保存行数++;
			// xGL_Nuno and yGL_Nuno drop back to 50 rows, 351 slots each, at 39846 and 40197;
			// GL_Beta, 20 × 7, follows at 40548 and ends at 40688.
			f.item[保存行数] = "//----1階X方向布基礎底盤";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = xGL_Nuno.ichi[i, j].ToString();
				}
			}
			保存行数++;
			f.item[保存行数] = "//----1階Y方向基礎底盤";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = yGL_Nuno.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----べた基礎底盤";
			for (var i = 1; i <= 20; i++)
			{
				for (var j = 1; j <= 7; j++)
				{
					保存行数++;
					f.item[保存行数] = GL_Beta.ichi[i, j].ToString();
				}
			}

			保存行数++;
			// Magsa tables have 11 columns, so each floor takes 1 + 100 × 11 = 1101 slots, and the
			// eight tables, X floors 1 to 4 then Y floors 1 to 4, run from 40689 to 49496. Element
			// [i, j] of Magsa_x1F lands at 40689 + (i − 1) × 11 + j.
			f.item[保存行数] = "//----1階X方向マグサ";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = Magsa_x1F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----2階X方向マグサ";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = Magsa_x2F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----3階X方向マグサ";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = Magsa_x3F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----4階X方向マグサ";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = Magsa_x4F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----1階Y方向マグサ";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = Magsa_y1F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----2階Y方向マグサ";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = Magsa_y2F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----3階Y方向マグサ";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = Magsa_y3F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----4階Y方向マグサ";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = Magsa_y4F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			// Col tables are 200 × 11, so each of the eight takes 2201 slots and together they
			// fill 49497 to 67104; Col_x1F.ichi[1, 1] lands at 49498.
			f.item[保存行数] = "//----1階X方向柱";
			for (var i = 1; i <= 200; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = Col_x1F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----2階X方向柱";
			for (var i = 1; i <= 200; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = Col_x2F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----3階X方向柱";
			for (var i = 1; i <= 200; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = Col_x3F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----4階X方向柱";
			for (var i = 1; i <= 200; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = Col_x4F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----1階Y方向柱";
			for (var i = 1; i <= 200; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = Col_y1F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----2階Y方向柱";
			for (var i = 1; i <= 200; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = Col_y2F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----3階Y方向柱";
			for (var i = 1; i <= 200; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = Col_y3F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----4階Y方向柱";
			for (var i = 1; i <= 200; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = Col_y4F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			// W_Clt tables are 100 × 11, 1101 slots each, eight of them from 67105 to 75912 in X
			// then Y order.
			f.item[保存行数] = "//----1階X方向壁CLT";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = W_Clt_x1F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----2階X方向壁CLT";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = W_Clt_x2F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----3階X方向壁CLT";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = W_Clt_x3F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----4階X方向壁CLT";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = W_Clt_x4F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----1階Y方向壁CLT";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = W_Clt_y1F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----2階Y方向壁CLT";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = W_Clt_y2F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----3階Y方向壁CLT";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = W_Clt_y3F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----4階Y方向壁CLT";
			for (var i = 1; i <= 100; i++)
			{
				for (var j = 1; j <= 11; j++)
				{
					保存行数++;
					f.item[保存行数] = W_Clt_y4F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			// F_Clt tables have 13 columns over 50 rows, 651 slots each, eight of them from 75913
			// to 81120, where the table section ends.
			f.item[保存行数] = "//----1階X方向屋根CLT";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 13; j++)
				{
					保存行数++;
					f.item[保存行数] = F_Clt_x1F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----2階X方向屋根CLT";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 13; j++)
				{
					保存行数++;
					f.item[保存行数] = F_Clt_x2F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----3階X方向屋根CLT";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 13; j++)
				{
					保存行数++;
					f.item[保存行数] = F_Clt_x3F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----4階X方向屋根CLT";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 13; j++)
				{
					保存行数++;
					f.item[保存行数] = F_Clt_x4F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----1階Y方向屋根CLT";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 13; j++)
				{
					保存行数++;
					f.item[保存行数] = F_Clt_y1F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----2階Y方向屋根CLT";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 13; j++)
				{
					保存行数++;
					f.item[保存行数] = F_Clt_y2F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----3階Y方向屋根CLT";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 13; j++)
				{
					保存行数++;
					f.item[保存行数] = F_Clt_y3F.ichi[i, j].ToString();
				}
			}

			保存行数++;
			f.item[保存行数] = "//----4階Y方向屋根CLT";
			for (var i = 1; i <= 50; i++)
			{
				for (var j = 1; j <= 13; j++)
				{
					保存行数++;
					f.item[保存行数] = F_Clt_y4F.ichi[i, j].ToString();
				}
			}
			//-------------------------


			//--------------------------
			保存行数++;
			// The counts section holds each group's coun as a header slot followed by one value
			// slot, in the same group order as the tables above; the first header lands at 81121
			// and F1_Hashira.coun at 81122.
			f.item[保存行数] = "//----1階柱数";
			保存行数++;
			// The tables above were written in full without reading coun, so coun is kept here as
			// a separate value rather than being implied by any table length.
			f.item[保存行数] = F1_Hashira.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階柱数";
			保存行数++;
			f.item[保存行数] = F2_Hashira.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階柱数";
			保存行数++;
			f.item[保存行数] = F3_Hashira.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階柱数";
			保存行数++;
			f.item[保存行数] = F4_Hashira.coun.ToString();


			保存行数++;
			// Each pair adds 2 to the counter, so the k-th count, counting from 1, is at 81120 +
			// 2k; x1F_Kaiko.coun is the fifth, at 81130.
			f.item[保存行数] = "//----1階X方向開口数";
			保存行数++;
			f.item[保存行数] = x1F_Kaiko.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階X方向開口数";
			保存行数++;
			f.item[保存行数] = x2F_Kaiko.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階X方向開口数";
			保存行数++;
			f.item[保存行数] = x3F_Kaiko.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階X方向開口数";
			保存行数++;
			f.item[保存行数] = x4F_Kaiko.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階Y方向開口数";
			保存行数++;
			f.item[保存行数] = y1F_Kaiko.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階Y方向開口数";
			保存行数++;
			f.item[保存行数] = y2F_Kaiko.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階Y方向開口数";
			保存行数++;
			f.item[保存行数] = y3F_Kaiko.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階Y方向開口数";
			保存行数++;
			f.item[保存行数] = y4F_Kaiko.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階X方向壁数";
			保存行数++;
			f.item[保存行数] = x1F_Kabe.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階X方向壁数";
			保存行数++;
			f.item[保存行数] = x2F_Kabe.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階X方向壁数";
			保存行数++;
			f.item[保存行数] = x3F_Kabe.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階X方向壁数";
			保存行数++;
			f.item[保存行数] = x4F_Kabe.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階Y方向壁数";
			保存行数++;
			f.item[保存行数] = y1F_Kabe.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階Y方向壁数";
			保存行数++;
			f.item[保存行数] = y2F_Kabe.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階Y方向壁数";
			保存行数++;
			f.item[保存行数] = y3F_Kabe.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階Y方向壁数";
			保存行数++;
			f.item[保存行数] = y4F_Kabe.coun.ToString();

			保存行数++;
			// Five Yane counts, for the B level and floors 1 to 4, match the five Yane tables; the
			// YaneBalco counts follow with the same five levels.
			f.item[保存行数] = "//----B階屋根数";
			保存行数++;
			f.item[保存行数] = FB_Yane_1.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----1階屋根数";
			保存行数++;
			f.item[保存行数] = F1_Yane_1.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階屋根数";
			保存行数++;
			f.item[保存行数] = F2_Yane_1.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階屋根数";
			保存行数++;
			f.item[保存行数] = F3_Yane_1.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階屋根数";
			保存行数++;
			f.item[保存行数] = F4_Yane_1.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----B階屋根Balco数";
			保存行数++;
			f.item[保存行数] = FB_YaneBalco_1.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----1階屋根Balco数";
			保存行数++;
			f.item[保存行数] = F1_YaneBalco_1.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階屋根Balco数";
			保存行数++;
			f.item[保存行数] = F2_YaneBalco_1.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階屋根Balco数";
			保存行数++;
			f.item[保存行数] = F3_YaneBalco_1.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階屋根Balco数";
			保存行数++;
			f.item[保存行数] = F4_YaneBalco_1.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階X方向妻壁数";
			保存行数++;
			f.item[保存行数] = x1F_Tsuma.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階X方向妻壁数";
			保存行数++;
			f.item[保存行数] = x2F_Tsuma.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階X方向妻壁数";
			保存行数++;
			f.item[保存行数] = x3F_Tsuma.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階X方向妻壁数";
			保存行数++;
			f.item[保存行数] = x4F_Tsuma.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階Y方向妻壁数";
			保存行数++;
			f.item[保存行数] = y1F_Tsuma.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階Y方向妻壁数";
			保存行数++;
			f.item[保存行数] = y2F_Tsuma.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階Y方向妻壁数";
			保存行数++;
			f.item[保存行数] = y3F_Tsuma.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階Y方向妻壁数";
			保存行数++;
			f.item[保存行数] = y4F_Tsuma.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階室名数";
			保存行数++;
			f.item[保存行数] = F1_Room.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階室名数";
			保存行数++;
			f.item[保存行数] = F2_Room.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階室名数";
			保存行数++;
			f.item[保存行数] = F3_Room.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階室名数";
			保存行数++;
			f.item[保存行数] = F4_Room.coun.ToString();

			保存行数++;
			// This method never reads these labels back; what ties a count to its table is its
			// position in the sequence.
			f.item[保存行数] = "//----基礎ブロック数";
			保存行数++;
			f.item[保存行数] = FB_Block_1.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----1階構造ブロック数";
			保存行数++;
			f.item[保存行数] = F1_Block_1.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階構造ブロック数";
			保存行数++;
			f.item[保存行数] = F2_Block_1.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階構造ブロック数";
			保存行数++;
			f.item[保存行数] = F3_Block_1.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階構造ブロック数";
			保存行数++;
			f.item[保存行数] = F4_Block_1.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----基礎積載矩形数";
			保存行数++;
			// These counts come from coun on the same Sekisai objects whose c tables were written
			// above.
			f.item[保存行数] = FB_Sekisai.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----1階積載矩形数";
			保存行数++;
			f.item[保存行数] = F1_Sekisai.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階積載矩形数";
			保存行数++;
			f.item[保存行数] = F2_Sekisai.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階積載矩形数";
			保存行数++;
			f.item[保存行数] = F3_Sekisai.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階積載矩形数";
			保存行数++;
			f.item[保存行数] = F4_Sekisai.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階X方向面材壁数";
			保存行数++;
			f.item[保存行数] = x1F_Wall.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階X方向面材壁数";
			保存行数++;
			f.item[保存行数] = x2F_Wall.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階X方向面材壁数";
			保存行数++;
			f.item[保存行数] = x3F_Wall.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階X方向面材壁数";
			保存行数++;
			f.item[保存行数] = x4F_Wall.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階Y方向面材壁数";
			保存行数++;
			f.item[保存行数] = y1F_Wall.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階Y方向面材壁数";
			保存行数++;
			f.item[保存行数] = y2F_Wall.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階Y方向面材壁数";
			保存行数++;
			f.item[保存行数] = y3F_Wall.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階Y方向面材壁数";
			保存行数++;
			f.item[保存行数] = y4F_Wall.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階X方向筋かい壁数";
			保存行数++;
			f.item[保存行数] = x1F_Br.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階X方向筋かい壁数";
			保存行数++;
			f.item[保存行数] = x2F_Br.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階X方向筋かい壁数";
			保存行数++;
			f.item[保存行数] = x3F_Br.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階X方向筋かい壁数";
			保存行数++;
			f.item[保存行数] = x4F_Br.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階Y方向筋かい壁数";
			保存行数++;
			f.item[保存行数] = y1F_Br.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階Y方向筋かい壁数";
			保存行数++;
			f.item[保存行数] = y2F_Br.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階Y方向筋かい壁数";
			保存行数++;
			f.item[保存行数] = y3F_Br.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階Y方向筋かい壁数";
			保存行数++;
			f.item[保存行数] = y4F_Br.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階X方向土壁数";
			保存行数++;
			f.item[保存行数] = x1F_Tsuchi.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階X方向土壁数";
			保存行数++;
			f.item[保存行数] = x2F_Tsuchi.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階X方向土壁数";
			保存行数++;
			f.item[保存行数] = x3F_Tsuchi.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階X方向土壁数";
			保存行数++;
			f.item[保存行数] = x4F_Tsuchi.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階Y方向土壁数";
			保存行数++;
			f.item[保存行数] = y1F_Tsuchi.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階Y方向土壁数";
			保存行数++;
			f.item[保存行数] = y2F_Tsuchi.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階Y方向土壁数";
			保存行数++;
			f.item[保存行数] = y3F_Tsuchi.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階Y方向土壁数";
			保存行数++;
			f.item[保存行数] = y4F_Tsuchi.coun.ToString();

			保存行数++;
			// The per-direction groups from xBFroof_Dodai through yGL_Nuno write one count per
			// table, matching their one-table-per-direction layout above.
			f.item[保存行数] = "//----X方向土台数";
			保存行数++;
			f.item[保存行数] = xBFroof_Dodai.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----Y方向土台数";
			保存行数++;
			f.item[保存行数] = yBFroof_Dodai.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----X方向大引数";
			保存行数++;
			f.item[保存行数] = xBFroof_OObiki.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----Y方向大引数";
			保存行数++;
			f.item[保存行数] = yBFroof_OObiki.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----X方向基礎立上り数";
			保存行数++;
			f.item[保存行数] = xGL_YukaBeam.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----Y方向基礎立上り数";
			保存行数++;
			f.item[保存行数] = yGL_YukaBeam.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----基礎杭数";
			保存行数++;
			f.item[保存行数] = GL_Pile.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----アンカーボルト数";
			保存行数++;
			f.item[保存行数] = GL_ABolt.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----X方向布基礎底盤数";
			保存行数++;
			f.item[保存行数] = xGL_Nuno.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----Y方向布基礎底盤数";
			保存行数++;
			f.item[保存行数] = yGL_Nuno.coun.ToString();

			保存行数++;
			// GL_Beta has a single count, matching its single table.
			f.item[保存行数] = "//----べた基礎底盤数";
			保存行数++;
			f.item[保存行数] = GL_Beta.coun.ToString();

			保存行数++;
			// Magsa, Col, W_Clt and F_Clt each write eight counts, X floors 1 to 4 then Y floors 1
			// to 4, the same order their tables used.
			f.item[保存行数] = "//----1階X方向マグサ数";
			保存行数++;
			f.item[保存行数] = Magsa_x1F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階X方向マグサ数";
			保存行数++;
			f.item[保存行数] = Magsa_x2F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階X方向マグサ数";
			保存行数++;
			f.item[保存行数] = Magsa_x3F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階X方向マグサ数";
			保存行数++;
			f.item[保存行数] = Magsa_x4F.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階Y方向マグサ数";
			保存行数++;
			f.item[保存行数] = Magsa_y1F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階Y方向マグサ数";
			保存行数++;
			f.item[保存行数] = Magsa_y2F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階Y方向マグサ数";
			保存行数++;
			f.item[保存行数] = Magsa_y3F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階Y方向マグサ数";
			保存行数++;
			f.item[保存行数] = Magsa_y4F.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階X方向柱数";
			保存行数++;
			f.item[保存行数] = Col_x1F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階X方向柱数";
			保存行数++;
			f.item[保存行数] = Col_x2F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階X方向柱数";
			保存行数++;
			f.item[保存行数] = Col_x3F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階X方向柱数";
			保存行数++;
			f.item[保存行数] = Col_x4F.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階Y方向柱数";
			保存行数++;
			f.item[保存行数] = Col_y1F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階Y方向柱数";
			保存行数++;
			f.item[保存行数] = Col_y2F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階Y方向柱数";
			保存行数++;
			f.item[保存行数] = Col_y3F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階Y方向柱数";
			保存行数++;
			f.item[保存行数] = Col_y4F.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階X方向壁CLT数";
			保存行数++;
			f.item[保存行数] = W_Clt_x1F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階X方向壁CLT数";
			保存行数++;
			f.item[保存行数] = W_Clt_x2F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階X方向壁CLT数";
			保存行数++;
			f.item[保存行数] = W_Clt_x3F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階X方向壁CLT数";
			保存行数++;
			f.item[保存行数] = W_Clt_x4F.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階Y方向壁CLT数";
			保存行数++;
			f.item[保存行数] = W_Clt_y1F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階Y方向壁CLT数";
			保存行数++;
			f.item[保存行数] = W_Clt_y2F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階Y方向壁CLT数";
			保存行数++;
			f.item[保存行数] = W_Clt_y3F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階Y方向壁CLT数";
			保存行数++;
			f.item[保存行数] = W_Clt_y4F.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階X方向屋根CLT数";
			保存行数++;
			f.item[保存行数] = F_Clt_x1F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階X方向屋根CLT数";
			保存行数++;
			f.item[保存行数] = F_Clt_x2F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階X方向屋根CLT数";
			保存行数++;
			f.item[保存行数] = F_Clt_x3F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階X方向屋根CLT数";
			保存行数++;
			f.item[保存行数] = F_Clt_x4F.coun.ToString();

			保存行数++;
			f.item[保存行数] = "//----1階Y方向屋根CLT数";
			保存行数++;
			f.item[保存行数] = F_Clt_y1F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----2階Y方向屋根CLT数";
			保存行数++;
			f.item[保存行数] = F_Clt_y2F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----3階Y方向屋根CLT数";
			保存行数++;
			f.item[保存行数] = F_Clt_y3F.coun.ToString();
			保存行数++;
			f.item[保存行数] = "//----4階Y方向屋根CLT数";
			保存行数++;
			// The final assignment lands at slot 81358; 保存行数 is a local and is discarded when the
			// method returns, so this method records the filled length nowhere.
			f.item[保存行数] = F_Clt_y4F.coun.ToString();

		}
	}
}
