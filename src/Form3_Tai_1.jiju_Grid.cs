/*
 * Fills dataGrid3 with a five-column table whose size is chosen by Flag.Kaisuu (1 to 4): label,
 * the Tan_ikaju.c value, the L_H_Menseki value, their product, and a block total. Rows come in
 * blocks, 24 for the top block and 28 for each lower one, and each row index reads the same index
 * of Tan_ikaju.c and L_H_Menseki, multiplies the two in the local array g and rounds to three
 * decimals. Each block's products are summed, rounded to two decimals, stored in
 * Jiju_shukei[1..4,1] and written beside two of that block's rows. The string table jiju_str.c
 * then has its zero-product rows pushed down, and only the leading rows with a positive product
 * reach the grid. Any Flag.Kaisuu outside 1 to 4 leaves the grid, jiju_str.c and Jiju_shukei
 * unchanged.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form3_Tai_1: System.Windows.Forms.Form
	{
		/// <summary>
		/// jiju_str.c is indexed [column, row], with columns 0 to 4 matching the grid columns,
		/// while Tan_ikaju.c and L_H_Menseki are indexed [row, column]. For Flag.Kaisuu 4, all
		/// three must accept row index 107.
		/// </summary>
		public void jiju_Grid()
		{
			// These hold one block total each. Across all branches, the last block filled always
			// ends in e and goes to Jiju_shukei[1,1], and each block above it uses the next letter
			// (d, c, b) and the next slot (2, 3, 4).
			double b, c, d, e;

			// Row 1 holds the Tan_ikaju.c value, row 2 the L_H_Menseki value and row 3 their
			// product, each indexed by table row. Row 4 is used only by the single-block branch. A
			// width of 110 covers the 108 rows of the four-block case, and being freshly
			// allocated, every cell starts at zero.
			double[,] g = new double[6, 110];

			// h ends as the count of rows with a positive product, which becomes the grid's row
			// count.
			int i, h;

			// Single block: rows 0 to 23 only.
			if (Flag.Kaisuu == 1)
			{

				for (i = 0; i <= 23; i++)
				{
					g[1, i] = Tan_ikaju.c[i, 1];
					g[2, i] = L_H_Menseki[i, 2];
				}

				// Here the product is taken before the inputs are rounded, unlike the other
				// branches. For example, 1.2345 × 2 gives 2.469, while the inputs show as 1.235
				// and 2.
				for (i = 0; i <= 23; i++)
				{
					g[3, i] = (g[1, i] * g[2, i]);
				}

				// Rounds half up to three decimals: 1.2345 becomes floor(1234.5 + 0.5) / 1000 =
				// 1.235.
				for (i = 1; i <= 3; i++)
				{
					for (int j = 0; j <= 23; j++)
					{
						g[i, j] = System.Math.Floor(g[i, j] * 1000 + 0.5) / 1000;
					}
				}


				// Columns 1 to 3 start as "0" because the later zero tests compare these strings
				// with "0".
				for (i = 1; i <= 3; i++)
				{
					for (int j = 0; j <= 23; j++)
					{
						jiju_str.c[i, j] = "0";
					}
				}

				// Column 4 starts empty so that only the rows given a total show one.
				for (i = 0; i <= 23; i++)
				{
					jiju_str.c[4, i] = "";
				}

				jiju_str.c[0, 0] = "外周壁_1(1F上)";
				jiju_str.c[0, 1] = "外周壁_2(1F上)";
				jiju_str.c[0, 2] = "内壁_1(1F上)";
				jiju_str.c[0, 3] = "内壁_2(1F上)";
				jiju_str.c[0, 4] = "妻壁(外壁1F)";
				jiju_str.c[0, 5] = "妻壁(内壁1F)";
				jiju_str.c[0, 6] = "1F屋根_1";
				jiju_str.c[0, 7] = "1F屋根_2";
				jiju_str.c[0, 8] = "2F床_1";
				jiju_str.c[0, 9] = "2F床_2";
				jiju_str.c[0, 10] = "2F床_バルコ";
				jiju_str.c[0, 11] = "2F床収納";
				jiju_str.c[0, 12] = "屋根積雪(1F)";
				jiju_str.c[0, 13] = "バルコ積雪(1F)";
				jiju_str.c[0, 14] = "積載(バルコニー)";
				jiju_str.c[0, 15] = "積載(収納)";
				jiju_str.c[0, 16] = "積載(居住・宿泊室)";
				jiju_str.c[0, 17] = "積載(事務室)";
				jiju_str.c[0, 18] = "積載(教室)";
				jiju_str.c[0, 19] = "積載(売り場)";
				jiju_str.c[0, 20] = "積載(集会室固定席)";
				jiju_str.c[0, 21] = "積載(集会室その他)";
				jiju_str.c[0, 22] = "積載(ガレージ)";
				jiju_str.c[0, 23] = "積載(書庫・倉庫)";

				// The 24 products, each already at three decimals, are summed and rounded to two
				// decimals. For example, 10.125 + 2.004 = 12.129, and floor(1212.9 + 0.5) / 100
				// gives 12.13.
				e = 0;
				for (i = 0; i <= 23; i++)
				{
					e += g[3, i];
				}
				e = System.Math.Floor(e * 100 + 0.5) / 100;

				// The total is attached only to rows 6 and 7, and only to the ones whose own
				// product is positive, so it cannot land on a row that the zero test will blank.
				if (g[3, 6] > 0)
				{
					g[4, 6] = e;
				}
				if (g[3, 7] > 0)
				{
					g[4, 7] = e;
				}

				// With one block, only slot 1 carries a total and slots 2 to 4 are zeroed, so no
				// totals left by an earlier, taller call remain.
				Jiju_shukei[4, 1] = 0;
				Jiju_shukei[3, 1] = 0;
				Jiju_shukei[2, 1] = 0;
				Jiju_shukei[1, 1] = e;

				// Converting a double with + "" turns zero into "0", which is what the string
				// comparisons below rely on. A value such as 2.5 becomes "2.5".
				for (i = 1; i <= 3; i++)
				{
					for (int j = 0; j <= 23; j++)
					{
						jiju_str.c[i, j] = g[i, j] + "";
					}
				}

				// Only nonzero totals are copied, so column 4 stays "" elsewhere.
				for (i = 0; i <= 23; i++)
				{
					if (g[4, i] != 0)
					{
						jiju_str.c[4, i] = g[4, i] + "";
					}
				}


				// i runs over the columns here. For every row whose product string is "0", columns
				// 0 to 3 (the label included) become "0".
				for (i = 0; i <= 3; i++)
				{
					for (int j = 0; j <= 23; j++)
					{
						if (jiju_str.c[3, j] == "0")
						{
							jiju_str.c[i, j] = "0";
						}
					}
				}

				// Each inner pass moves a positive-product row up one slot whenever the row above
				// it is zero. Repeating the pass once per row makes sure every positive row
				// reaches the top, in its original order. For products [0, 5, 0, 3], the first
				// pass gives [5, 0, 3, 0] and the second gives [5, 3, 0, 0]. Column 4 moves with
				// its row, and the vacated slot gets "0" and "".
				for (i = 0; i <= 23; i++)
				{
					for (int j = 0; j <= 22; j++)
					{
						if (jiju_str.c[3, j] == "0")
							if (double.Parse(jiju_str.c[3, j + 1]) > 0)
							{
								jiju_str.c[0, j] = jiju_str.c[0, j + 1];
								jiju_str.c[1, j] = jiju_str.c[1, j + 1];
								jiju_str.c[2, j] = jiju_str.c[2, j + 1];
								jiju_str.c[3, j] = jiju_str.c[3, j + 1];
								jiju_str.c[4, j] = jiju_str.c[4, j + 1];

								jiju_str.c[0, j + 1] = "0";
								jiju_str.c[1, j + 1] = "0";
								jiju_str.c[2, j + 1] = "0";
								jiju_str.c[3, j + 1] = "0";
								jiju_str.c[4, j + 1] = "";

							}
					}
				}

				// After compaction, the rows with a positive product are exactly the first h rows.
				// If none is positive, h is 0 and the grid is left with no rows.
				h = 0;

				for (i = 0; i <= 23; i++)
				{
					if (double.Parse(jiju_str.c[3, i]) > 0)
					{
						h = h + 1;
					}
				}

				// Row and column counts are set before any cell is written, because the [column,
				// row] indexer needs those cells to exist.
				this.dataGrid3.ColumnCount = 5;
				this.dataGrid3.RowCount = h;
				this.dataGrid3.Columns[0].Width = 140;

				// Only the first h rows are copied, so the zero rows pushed to the bottom never
				// appear.
				for (i = 0; i <= 4; i++)
				{
					for (int j = 0; j <= h - 1; j++)
					{
						this.dataGrid3[i, j].Value = jiju_str.c[i, j];
					}
				}
			} //1F上終りの符号 end


			// Two blocks: rows 0 to 23 first, then rows 24 to 51, each filled, totalled and
			// compacted in turn before a final compaction over all 52 rows.
			if (Flag.Kaisuu == 2)
			{
				for (i = 0; i <= 23; i++)
				{
					g[1, i] = Tan_ikaju.c[i, 1];
					g[2, i] = L_H_Menseki[i, 2];
				}

				// From this branch on, both inputs are rounded to three decimals before
				// multiplying, and the product is rounded again below.
				for (i = 1; i <= 2; i += 1)
				{
					for (int j = 0; j <= 23; j++)
					{
						g[i, j] = System.Math.Floor(g[i, j] * 1000 + 0.5) / 1000;
					}
				}



				for (i = 0; i <= 23; i++)
				{
					g[3, i] = (g[1, i] * g[2, i]);
				}

				for (i = 0; i <= 23; i++)
				{
					g[3, i] = System.Math.Floor(g[3, i] * 1000 + 0.5) / 1000;
				}

				// The whole 52-row range is reset at once, so the lower block's cells already read
				// "0" or "" while the top block is being processed.
				for (i = 1; i <= 3; i++)
				{
					for (int j = 0; j <= 51; j++)
					{
						jiju_str.c[i, j] = "0";
					}
				}

				for (i = 0; i <= 51; i++)
				{
					jiju_str.c[4, i] = "";
				}

				jiju_str.c[0, 0] = "外周壁_1(2F上)";
				jiju_str.c[0, 1] = "外周壁_2(2F上)";
				jiju_str.c[0, 2] = "内壁_1(2F上)";
				jiju_str.c[0, 3] = "内壁_2(2F上)";
				jiju_str.c[0, 4] = "妻壁(外壁2F)";
				jiju_str.c[0, 5] = "妻壁(内壁2F)";
				jiju_str.c[0, 6] = "2F屋根_1";
				jiju_str.c[0, 7] = "2F屋根_2";
				jiju_str.c[0, 8] = "3F床_1";
				jiju_str.c[0, 9] = "3F床_2";
				jiju_str.c[0, 10] = "3F床_バルコ";
				jiju_str.c[0, 11] = "3F床収納";
				jiju_str.c[0, 12] = "屋根積雪(2F)";
				jiju_str.c[0, 13] = "バルコ積雪(2F)";
				jiju_str.c[0, 14] = "積載(バルコニー)";
				jiju_str.c[0, 15] = "積載(収納)";
				jiju_str.c[0, 16] = "積載(居住・宿泊室)";
				jiju_str.c[0, 17] = "積載(事務室)";
				jiju_str.c[0, 18] = "積載(教室)";
				jiju_str.c[0, 19] = "積載(売り場)";
				jiju_str.c[0, 20] = "積載(集会室固定席)";
				jiju_str.c[0, 21] = "積載(集会室その他)";
				jiju_str.c[0, 22] = "積載(ガレージ)";
				jiju_str.c[0, 23] = "積載(書庫・倉庫)";

				for (i = 1; i <= 3; i++)
				{
					for (int j = 0; j <= 23; j++)
					{
						jiju_str.c[i, j] = g[i, j] + "";
					}
				}

				// g is still zero in rows 24 to 51 at this point, so summing over 0 to 51 gives
				// the top block's total only.
				d = 0;
				for (i = 0; i <= 51; i++)
				{
					d += g[3, i];
				}

				d = System.Math.Floor(d * 100 + 0.5) / 100;
				// The top block's total goes on rows 6 and 7 when their products are positive.
				if (g[3, 6] > 0)
				{
					jiju_str.c[4, 6] = d + "";
				}
				if (g[3, 7] > 0)
				{
					jiju_str.c[4, 7] = d + "";
				}


				// From this branch on, a row is blanked only if its product is "0" and it carries
				// no total. Otherwise a row holding a total keeps its content.
				for (i = 0; i <= 3; i++)
				{
					for (int j = 0; j <= 23; j++)
					{
						if (jiju_str.c[3, j] == "0" && jiju_str.c[4, j] == "")
						{
							jiju_str.c[i, j] = "0";
						}
					}
				}

				// This compacts the top block within its own 24 rows before the lower block is
				// written below it.
				for (i = 0; i <= 23; i++)
				{
					for (int j = 0; j <= 22; j++)
					{
						if (jiju_str.c[3, j] == "0")
							if (double.Parse(jiju_str.c[3, j + 1]) > 0)
							{
								jiju_str.c[0, j] = jiju_str.c[0, j + 1];
								jiju_str.c[1, j] = jiju_str.c[1, j + 1];
								jiju_str.c[2, j] = jiju_str.c[2, j + 1];
								jiju_str.c[3, j] = jiju_str.c[3, j + 1];
								jiju_str.c[4, j] = jiju_str.c[4, j + 1];
								jiju_str.c[0, j + 1] = "0";
								jiju_str.c[1, j + 1] = "0";
								jiju_str.c[2, j + 1] = "0";
								jiju_str.c[3, j + 1] = "0";
								jiju_str.c[4, j + 1] = "";
							}
					}
				}



				// The lower block reads rows 24 to 51 of the same inputs and goes through the same
				// round, multiply and round steps.
				for (i = 24; i <= 51; i++)
				{
					g[1, i] = Tan_ikaju.c[i, 1];
					g[2, i] = L_H_Menseki[i, 2];
				}

				for (i = 1; i <= 2; i += 1)
				{
					for (int j = 24; j <= 51; j++)
					{
						g[i, j] = System.Math.Floor(g[i, j] * 1000 + 0.5) / 1000;
					}
				}

				for (i = 24; i <= 51; i++)
				{
					g[3, i] = (g[1, i] * g[2, i]);
				}

				for (i = 24; i <= 51; i++)
				{
					g[3, i] = System.Math.Floor(g[3, i] * 1000 + 0.5) / 1000;
				}

				// These labels fill rows 24 to 51, after the top block's 24 rows.
				jiju_str.c[0, 24] = "外周壁_1(2F下)";
				jiju_str.c[0, 25] = "外周壁_2(2F下)";
				jiju_str.c[0, 26] = "内壁_1(2F下)";
				jiju_str.c[0, 27] = "内壁_2(2F下)";
				jiju_str.c[0, 28] = "外周壁_1(1F上)";
				jiju_str.c[0, 29] = "外周壁_2(1F上)";
				jiju_str.c[0, 30] = "内壁_1(1F上)";
				jiju_str.c[0, 31] = "内壁_2(1F上)";
				jiju_str.c[0, 32] = "妻壁(外壁1F)";
				jiju_str.c[0, 33] = "妻壁(内壁1F)";
				jiju_str.c[0, 34] = "1F屋根_1";
				jiju_str.c[0, 35] = "1F屋根_2";
				jiju_str.c[0, 36] = "2F床_1";
				jiju_str.c[0, 37] = "2F床_2";
				jiju_str.c[0, 38] = "2F床_バルコ";
				jiju_str.c[0, 39] = "2F床収納";
				jiju_str.c[0, 40] = "屋根積雪(1F)";
				jiju_str.c[0, 41] = "バルコ積雪(1F)";
				jiju_str.c[0, 42] = "積載(バルコニー)";
				jiju_str.c[0, 43] = "積載(収納)";
				jiju_str.c[0, 44] = "積載(居住・宿泊室)";
				jiju_str.c[0, 45] = "積載(事務室)";
				jiju_str.c[0, 46] = "積載(教室)";
				jiju_str.c[0, 47] = "積載(売り場)";
				jiju_str.c[0, 48] = "積載(集会室固定席)";
				jiju_str.c[0, 49] = "積載(集会室その他)";
				jiju_str.c[0, 50] = "積載(ガレージ)";
				jiju_str.c[0, 51] = "積載(書庫・倉庫)";

				// This overwrites the "0" placeholders of rows 24 to 51 with the lower block's
				// values.
				for (i = 1; i <= 3; i++)
				{
					for (int j = 24; j <= 51; j++)
					{
						jiju_str.c[i, j] = g[i, j] + "";
					}
				}
				// e is the lower block's total, rounded to two decimals in the same way as d.
				e = 0;
				for (i = 24; i <= 51; i++)
				{
					e += g[3, i];
				}

				e = System.Math.Floor(e * 100 + 0.5) / 100;
				// The lower block's total is attached to rows 36 and 37, which are the 13th and
				// 14th rows of that block.
				if (g[3, 36] > 0)
				{
					jiju_str.c[4, 36] = e + "";
				}
				if (g[3, 37] > 0)
				{
					jiju_str.c[4, 37] = e + "";
				}

				// d (top block) goes to slot 2 and e (lower block) to slot 1, while slots 3 and 4
				// are zeroed.
				Jiju_shukei[4, 1] = 0;
				Jiju_shukei[3, 1] = 0;
				Jiju_shukei[2, 1] = d;
				Jiju_shukei[1, 1] = e;

				// Blanking now covers all 52 rows, and the top block's rows are tested a second
				// time with the same outcome.
				for (i = 0; i <= 3; i++)
				{
					for (int j = 0; j <= 51; j++)
					{
						if (jiju_str.c[3, j] == "0" && jiju_str.c[4, j] == "")
						{
							jiju_str.c[i, j] = "0";
						}
					}
				}

				// Compaction over all 52 rows pulls the lower block's positive rows up, directly
				// below the top block's positive rows, so the gap left by the top block's zero
				// rows disappears.
				for (i = 0; i <= 51; i++)
				{
					for (int j = 0; j <= 50; j++)
					{
						if (jiju_str.c[3, j] == "0")
							if (double.Parse(jiju_str.c[3, j + 1]) > 0)
							{
								jiju_str.c[0, j] = jiju_str.c[0, j + 1];
								jiju_str.c[1, j] = jiju_str.c[1, j + 1];
								jiju_str.c[2, j] = jiju_str.c[2, j + 1];
								jiju_str.c[3, j] = jiju_str.c[3, j + 1];
								jiju_str.c[4, j] = jiju_str.c[4, j + 1];
								jiju_str.c[0, j + 1] = "0";
								jiju_str.c[1, j + 1] = "0";
								jiju_str.c[2, j + 1] = "0";
								jiju_str.c[3, j + 1] = "0";
								jiju_str.c[4, j + 1] = "";
							}
					}
				}

				// h counts positive products across both blocks.
				h = 0;

				for (i = 0; i <= 51; i++)
				{
					if (double.Parse(jiju_str.c[3, i]) > 0)
					{
						h = h + 1;
					}
				}

				// The same grid shape is used as in the single-block case. Only the row count
				// depends on the data.
				this.dataGrid3.ColumnCount = 5;
				this.dataGrid3.RowCount = h;
				this.dataGrid3.Columns[0].Width = 140;

				for (i = 0; i <= 4; i++)
				{
					for (int j = 0; j <= h - 1; j++)
					{
						this.dataGrid3[i, j].Value = jiju_str.c[i, j];
					}
				}

			} //2F上 End

			// Three blocks: rows 0 to 23, 24 to 51 and 52 to 79. Each is filled and totalled, and
			// the table is compacted after the second and the third block.
			if (Flag.Kaisuu == 3)
			{
				for (i = 0; i <= 23; i++)
				{
					g[1, i] = Tan_ikaju.c[i, 1];
					g[2, i] = L_H_Menseki[i, 2];
				}

				for (i = 1; i <= 2; i += 1)
				{
					for (int j = 0; j <= 23; j++)
					{
						g[i, j] = System.Math.Floor(g[i, j] * 1000 + 0.5) / 1000;
					}
				}

				for (i = 0; i <= 23; i++)
				{
					g[3, i] = (g[1, i] * g[2, i]);
				}

				for (i = 0; i <= 23; i++)
				{
					g[3, i] = System.Math.Floor(g[3, i] * 1000 + 0.5) / 1000;
				}

				for (i = 1; i <= 3; i++)
				{
					for (int j = 0; j <= 79; j++)
					{
						jiju_str.c[i, j] = "0";
					}
				}

				for (i = 0; i <= 79; i++)
				{
					jiju_str.c[4, i] = "";
				}

				jiju_str.c[0, 0] = "外周壁_1(3F上)";
				jiju_str.c[0, 1] = "外周壁_2(3F上)";
				jiju_str.c[0, 2] = "内壁_1(3F上)";
				jiju_str.c[0, 3] = "内壁_2(3F上)";
				jiju_str.c[0, 4] = "妻壁(外壁3F)";
				jiju_str.c[0, 5] = "妻壁(内壁3F)";
				jiju_str.c[0, 6] = "3F屋根_1";
				jiju_str.c[0, 7] = "3F屋根_2";
				jiju_str.c[0, 8] = "4F床_1";
				jiju_str.c[0, 9] = "4F床_2";
				jiju_str.c[0, 10] = "4F床_バルコ";
				jiju_str.c[0, 11] = "4F床収納";
				jiju_str.c[0, 12] = "屋根積雪(3F)";
				jiju_str.c[0, 13] = "バルコ積雪(3F)";
				jiju_str.c[0, 14] = "積載(バルコニー)";
				jiju_str.c[0, 15] = "積載(収納)";
				jiju_str.c[0, 16] = "積載(居住・宿泊室)";
				jiju_str.c[0, 17] = "積載(事務室)";
				jiju_str.c[0, 18] = "積載(教室)";
				jiju_str.c[0, 19] = "積載(売り場)";
				jiju_str.c[0, 20] = "積載(集会室固定席)";
				jiju_str.c[0, 21] = "積載(集会室その他)";
				jiju_str.c[0, 22] = "積載(ガレージ)";
				jiju_str.c[0, 23] = "積載(書庫・倉庫)";

				for (i = 1; i <= 3; i++)
				{
					for (int j = 0; j <= 23; j++)
					{
						jiju_str.c[i, j] = g[i, j] + "";
					}
				}

				// c is the top block's total and goes on rows 6 and 7.
				c = 0;
				for (i = 0; i <= 23; i++)
				{
					c += g[3, i];
				}
				c = System.Math.Floor(c * 100 + 0.5) / 100;
				if (g[3, 6] > 0)
				{
					jiju_str.c[4, 6] = c + "";
				}
				if (g[3, 7] > 0)
				{
					jiju_str.c[4, 7] = c + "";
				}

				for (i = 0; i <= 3; i++)
				{
					for (int j = 0; j <= 23; j++)
					{
						if (jiju_str.c[3, j] == "0" && jiju_str.c[4, j] == "")
						{
							jiju_str.c[i, j] = "0";
						}
					}
				}

				for (i = 0; i <= 23; i++)
				{
					for (int j = 0; j <= 22; j++)
					{
						if (jiju_str.c[3, j] == "0")
							if (double.Parse(jiju_str.c[3, j + 1]) > 0)
							{
								jiju_str.c[0, j] = jiju_str.c[0, j + 1];
								jiju_str.c[1, j] = jiju_str.c[1, j + 1];
								jiju_str.c[2, j] = jiju_str.c[2, j + 1];
								jiju_str.c[3, j] = jiju_str.c[3, j + 1];
								jiju_str.c[4, j] = jiju_str.c[4, j + 1];
								jiju_str.c[0, j + 1] = "0";
								jiju_str.c[1, j + 1] = "0";
								jiju_str.c[2, j + 1] = "0";
								jiju_str.c[3, j + 1] = "0";
								jiju_str.c[4, j + 1] = "";
							}
					}
				}

				// The middle block reads rows 24 to 51 from the inputs.
				for (i = 24; i <= 51; i++)
				{
					g[1, i] = Tan_ikaju.c[i, 1];
					g[2, i] = L_H_Menseki[i, 2];
				}


				for (i = 1; i <= 2; i += 1)
				{
					for (int j = 24; j <= 51; j++)
					{
						g[i, j] = System.Math.Floor(g[i, j] * 1000 + 0.5) / 1000;
					}
				}



				for (i = 24; i <= 51; i++)
				{
					g[3, i] = (g[1, i] * g[2, i]);
				}

				for (i = 24; i <= 51; i++)
				{
					g[3, i] = System.Math.Floor(g[3, i] * 1000 + 0.5) / 1000;
				}


				jiju_str.c[0, 24] = "外周壁_1(3F下)";
				jiju_str.c[0, 25] = "外周壁_2(3F下)";
				jiju_str.c[0, 26] = "内壁_1(3F下)";
				jiju_str.c[0, 27] = "内壁_2(3F下)";
				jiju_str.c[0, 28] = "外周壁_1(2F上)";
				jiju_str.c[0, 29] = "外周壁_2(2F上)";
				jiju_str.c[0, 30] = "内壁_1(2F上)";
				jiju_str.c[0, 31] = "内壁_2(2F上)";
				jiju_str.c[0, 32] = "妻壁(外壁2F)";
				jiju_str.c[0, 33] = "妻壁(内壁2F)";
				jiju_str.c[0, 34] = "2F屋根_1";
				jiju_str.c[0, 35] = "2F屋根_2";
				jiju_str.c[0, 36] = "3F床_1";
				jiju_str.c[0, 37] = "3F床_2";
				jiju_str.c[0, 38] = "3F床_バルコ";
				jiju_str.c[0, 39] = "3F床収納";
				jiju_str.c[0, 40] = "屋根積雪(2F)";
				jiju_str.c[0, 41] = "バルコ積雪(2F)";
				jiju_str.c[0, 42] = "積載(バルコニー)";
				jiju_str.c[0, 43] = "積載(収納)";
				jiju_str.c[0, 44] = "積載(居住・宿泊室)";
				jiju_str.c[0, 45] = "積載(事務室)";
				jiju_str.c[0, 46] = "積載(教室)";
				jiju_str.c[0, 47] = "積載(売り場)";
				jiju_str.c[0, 48] = "積載(集会室固定席)";
				jiju_str.c[0, 49] = "積載(集会室その他)";
				jiju_str.c[0, 50] = "積載(ガレージ)";
				jiju_str.c[0, 51] = "積載(書庫・倉庫)";

				for (i = 1; i <= 3; i++)
				{
					for (int j = 24; j <= 51; j++)
					{
						jiju_str.c[i, j] = g[i, j] + "";
					}
				}

				// The range runs to 52, but g[3, 52] is still zero here because the bottom block
				// is filled later, so d equals the sum of rows 24 to 51.
				d = 0;
				for (i = 24; i <= 52; i++)
				{
					d += g[3, i];
				}

				d = System.Math.Floor(d * 100 + 0.5) / 100;
				// The middle block's total is attached to rows 36 and 37 when their products are
				// positive.
				if (g[3, 36] > 0)
				{
					jiju_str.c[4, 36] = d + "";
				}
				if (g[3, 37] > 0)
				{
					jiju_str.c[4, 37] = d + "";
				}

				// Only the middle block's rows are tested here, since the top block was blanked
				// after its own total was placed.
				for (i = 0; i <= 3; i++)
				{
					for (int j = 24; j <= 51; j++)
					{
						if (jiju_str.c[3, j] == "0" && jiju_str.c[4, j] == "")
						{
							jiju_str.c[i, j] = "0";
						}
					}
				}

				// This compacts the first 52 rows before the bottom block is written into rows 52
				// to 79.
				for (i = 0; i <= 51; i++)
				{
					for (int j = 0; j <= 50; j++)
					{
						if (jiju_str.c[3, j] == "0" && double.Parse(jiju_str.c[3, j + 1]) > 0)
						{
							jiju_str.c[0, j] = jiju_str.c[0, j + 1];
							jiju_str.c[1, j] = jiju_str.c[1, j + 1];
							jiju_str.c[2, j] = jiju_str.c[2, j + 1];
							jiju_str.c[3, j] = jiju_str.c[3, j + 1];
							jiju_str.c[4, j] = jiju_str.c[4, j + 1];
							jiju_str.c[0, j + 1] = "0";
							jiju_str.c[1, j + 1] = "0";
							jiju_str.c[2, j + 1] = "0";
							jiju_str.c[3, j + 1] = "0";
							jiju_str.c[4, j + 1] = "";

						}
					}
				}


				// The bottom block uses rows 52 to 79 with the same steps.
				for (i = 52; i <= 79; i++)
				{
					g[1, i] = Tan_ikaju.c[i, 1];
					g[2, i] = L_H_Menseki[i, 2];
				}


				for (i = 1; i <= 2; i++)
				{
					for (int j = 52; j <= 79; j++)
					{
						g[i, j] = System.Math.Floor(g[i, j] * 1000 + 0.5) / 1000;
					}
				}
				for (i = 52; i <= 79; i++)
				{
					g[3, i] = (g[1, i] * g[2, i]);
				}
				for (i = 52; i <= 79; i++)
				{
					g[3, i] = System.Math.Floor(g[3, i] * 1000 + 0.5) / 1000;
				}


				jiju_str.c[0, 52] = "外周壁_1(2F下)";
				jiju_str.c[0, 53] = "外周壁_2(2F下)";
				jiju_str.c[0, 54] = "内壁_1(2F下)";
				jiju_str.c[0, 55] = "内壁_2(2F下)";
				jiju_str.c[0, 56] = "外周壁_1(1F上)";
				jiju_str.c[0, 57] = "外周壁_2(1F上)";
				jiju_str.c[0, 58] = "内壁_1(1F上)";
				jiju_str.c[0, 59] = "内壁_2(1F上)";
				jiju_str.c[0, 60] = "妻壁(外壁1F)";
				jiju_str.c[0, 61] = "妻壁(内壁1F)";
				jiju_str.c[0, 62] = "1F屋根_1";
				jiju_str.c[0, 63] = "1F屋根_2";
				jiju_str.c[0, 64] = "2F床_1";
				jiju_str.c[0, 65] = "2F床_2";
				jiju_str.c[0, 66] = "2F床_バルコ";
				jiju_str.c[0, 67] = "2F床収納";
				jiju_str.c[0, 68] = "屋根積雪(1F)";
				jiju_str.c[0, 69] = "バルコ積雪(1F)";
				jiju_str.c[0, 70] = "積載(バルコニー)";
				jiju_str.c[0, 71] = "積載(収納)";
				jiju_str.c[0, 72] = "積載(居住・宿泊室)";
				jiju_str.c[0, 73] = "積載(事務室)";
				jiju_str.c[0, 74] = "積載(教室)";
				jiju_str.c[0, 75] = "積載(売り場)";
				jiju_str.c[0, 76] = "積載(集会室固定席)";
				jiju_str.c[0, 77] = "積載(集会室その他)";
				jiju_str.c[0, 78] = "積載(ガレージ)";
				jiju_str.c[0, 79] = "積載(書庫・倉庫)";

				for (i = 1; i <= 3; i++)
				{
					for (int j = 52; j <= 79; j++)
					{
						jiju_str.c[i, j] = g[i, j] + "";
					}
				}

				// e is the bottom block's total, and it goes on rows 64 and 65, the 13th and 14th
				// rows of that block.
				e = 0;
				for (i = 52; i <= 79; i++)
				{
					e += g[3, i];
				}
				e = System.Math.Floor(e * 100 + 0.5) / 100;
				if (g[3, 64] > 0)
				{
					jiju_str.c[4, 64] = e + "";
				}
				if (g[3, 65] > 0)
				{
					jiju_str.c[4, 65] = e + "";
				}

				// Slot 3 gets the top block (c), slot 2 the middle block (d) and slot 1 the bottom
				// block (e), while slot 4 is zeroed.
				Jiju_shukei[4, 1] = 0;
				Jiju_shukei[3, 1] = c;
				Jiju_shukei[2, 1] = d;
				Jiju_shukei[1, 1] = e;

				for (i = 0; i <= 79; i++)
				{
					for (int j = 0; j <= 79; j++)
					{
						if (jiju_str.c[3, j] == "0" && jiju_str.c[4, j] == "")
						{
							jiju_str.c[i, j] = "0";
						}
					}
				}

				// The final compaction over all 80 rows lifts the bottom block's positive rows up
				// under those already compacted.
				for (i = 0; i <= 79; i++)
				{
					for (int j = 0; j <= 78; j++)
					{
						if (jiju_str.c[3, j] == "0" && double.Parse(jiju_str.c[3, j + 1]) > 0)
						{
							jiju_str.c[0, j] = jiju_str.c[0, j + 1];
							jiju_str.c[1, j] = jiju_str.c[1, j + 1];
							jiju_str.c[2, j] = jiju_str.c[2, j + 1];
							jiju_str.c[3, j] = jiju_str.c[3, j + 1];
							jiju_str.c[4, j] = jiju_str.c[4, j + 1];
							jiju_str.c[0, j + 1] = "0";
							jiju_str.c[1, j + 1] = "0";
							jiju_str.c[2, j + 1] = "0";
							jiju_str.c[3, j + 1] = "0";
							jiju_str.c[4, j + 1] = "";
						}
					}
				}

				// h counts positive products over all three blocks and sets the grid's length.
				h = 0;

				for (i = 0; i <= 79; i++)
				{
					if (double.Parse(jiju_str.c[3, i]) > 0)
					{
						h = h + 1;
					}
				}

				this.dataGrid3.ColumnCount = 5;
				this.dataGrid3.RowCount = h;
				this.dataGrid3.Columns[0].Width = 140;

				for (i = 0; i <= 4; i++)
				{
					for (int j = 0; j <= h - 1; j++)
					{
						this.dataGrid3[i, j].Value = jiju_str.c[i, j];
					}
				}
			} //3F上 End


			// Four blocks: rows 0 to 23, 24 to 51, 52 to 79 and 80 to 107. This fills all 108
			// columns of g and needs input rows up to 107.
			if (Flag.Kaisuu == 4)
			{

				for (i = 0; i <= 23; i++)
				{
					g[1, i] = Tan_ikaju.c[i, 1];
					g[2, i] = L_H_Menseki[i, 2];
				}


				for (i = 1; i <= 2; i += 1)
				{
					for (int j = 0; j <= 23; j++)
					{
						g[i, j] = System.Math.Floor(g[i, j] * 1000 + 0.5) / 1000;
					}
				}


				for (i = 0; i <= 23; i++)
				{
					g[3, i] = (g[1, i] * g[2, i]);
				}
				for (i = 0; i <= 23; i++)
				{
					g[3, i] = System.Math.Floor(g[3, i] * 1000 + 0.5) / 1000;
				}


				// All 108 rows are reset before the first block, so every later block starts from
				// "0" and "".
				for (i = 1; i <= 3; i++)
				{
					for (int j = 0; j <= 107; j++)
					{
						jiju_str.c[i, j] = "0";
					}
				}
				for (i = 0; i <= 107; i++)
				{
					jiju_str.c[4, i] = "";
				}

				jiju_str.c[0, 0] = "外周壁_1(4F上)";
				jiju_str.c[0, 1] = "外周壁_2(4F上)";
				jiju_str.c[0, 2] = "内壁_1(4F上)";
				jiju_str.c[0, 3] = "内壁_2(4F上)";
				jiju_str.c[0, 4] = "妻壁(外壁4F)";
				jiju_str.c[0, 5] = "妻壁(内壁4F)";
				jiju_str.c[0, 6] = "4F屋根_1";
				jiju_str.c[0, 7] = "4F屋根_2";
				jiju_str.c[0, 8] = "5F床_1";
				jiju_str.c[0, 9] = "5F床_2";
				jiju_str.c[0, 10] = "5F床_バルコ";
				jiju_str.c[0, 11] = "5F床収納";
				jiju_str.c[0, 12] = "屋根積雪(4F)";
				jiju_str.c[0, 13] = "バルコ積雪(4F)";
				jiju_str.c[0, 14] = "積載(バルコニー)";
				jiju_str.c[0, 15] = "積載(収納)";
				jiju_str.c[0, 16] = "積載(居住・宿泊室)";
				jiju_str.c[0, 17] = "積載(事務室)";
				jiju_str.c[0, 18] = "積載(教室)";
				jiju_str.c[0, 19] = "積載(売り場)";
				jiju_str.c[0, 20] = "積載(集会室固定席)";
				jiju_str.c[0, 21] = "積載(集会室その他)";
				jiju_str.c[0, 22] = "積載(ガレージ)";
				jiju_str.c[0, 23] = "積載(書庫・倉庫)";

				for (i = 1; i <= 3; i++)
				{
					for (int j = 0; j <= 23; j++)
					{
						jiju_str.c[i, j] = g[i, j] + "";
					}

				}

				// b is the top block's total, later stored in Jiju_shukei slot 4.
				b = 0;
				for (i = 0; i <= 23; i++)
				{
					b += g[3, i];
				}

				b = System.Math.Floor(b * 100 + 0.5) / 100;
				// The top block's total goes on rows 6 and 7, as in every branch.
				if (g[3, 6] > 0)
				{
					jiju_str.c[4, 6] = b + "";
				}
				if (g[3, 7] > 0)
				{
					jiju_str.c[4, 7] = b + "";
				}


				for (i = 0; i <= 3; i++)
				{
					for (int j = 0; j <= 23; j++)
					{
						if (jiju_str.c[3, j] == "0" && jiju_str.c[4, j] == "")
						{
							jiju_str.c[i, j] = "0";
						}
					}
				}

				for (i = 0; i <= 23; i++)
				{
					for (int j = 0; j <= 22; j++)
					{
						if (jiju_str.c[3, j] == "0")
							if (double.Parse(jiju_str.c[3, j + 1]) > 0)
							{
								jiju_str.c[0, j] = jiju_str.c[0, j + 1];
								jiju_str.c[1, j] = jiju_str.c[1, j + 1];
								jiju_str.c[2, j] = jiju_str.c[2, j + 1];
								jiju_str.c[3, j] = jiju_str.c[3, j + 1];
								jiju_str.c[4, j] = jiju_str.c[4, j + 1];
								jiju_str.c[0, j + 1] = "0";
								jiju_str.c[1, j + 1] = "0";
								jiju_str.c[2, j + 1] = "0";
								jiju_str.c[3, j + 1] = "0";
								jiju_str.c[4, j + 1] = "";
							}
					}
				}


				// The second block reads input rows 24 to 51.
				for (i = 24; i <= 51; i++)
				{
					g[1, i] = Tan_ikaju.c[i, 1];
					g[2, i] = L_H_Menseki[i, 2];
				}


				for (i = 1; i <= 2; i += 1)
				{
					for (int j = 24; j <= 51; j++)
					{
						g[i, j] = System.Math.Floor(g[i, j] * 1000 + 0.5) / 1000;
					}
				}

				for (i = 24; i <= 51; i++)
				{
					g[3, i] = (g[1, i] * g[2, i]);
				}

				for (i = 24; i <= 51; i++)
				{
					g[3, i] = System.Math.Floor(g[3, i] * 1000 + 0.5) / 1000;
				}


				jiju_str.c[0, 24] = "外周壁_1(4F下)";
				jiju_str.c[0, 25] = "外周壁_2(4F下)";
				jiju_str.c[0, 26] = "内壁_1(4F下)";
				jiju_str.c[0, 27] = "内壁_2(4F下)";
				jiju_str.c[0, 28] = "外周壁_1(3F上)";
				jiju_str.c[0, 29] = "外周壁_2(3F上)";
				jiju_str.c[0, 30] = "内壁_1(3F上)";
				jiju_str.c[0, 31] = "内壁_2(3F上)";
				jiju_str.c[0, 32] = "妻壁(外壁3F)";
				jiju_str.c[0, 33] = "妻壁(内壁3F)";
				jiju_str.c[0, 34] = "3F屋根_1";
				jiju_str.c[0, 35] = "3F屋根_2";
				jiju_str.c[0, 36] = "4F床_1";
				jiju_str.c[0, 37] = "4F床_2";
				jiju_str.c[0, 38] = "4F床_バルコ";
				jiju_str.c[0, 39] = "4F床収納";
				jiju_str.c[0, 40] = "屋根積雪(3F)";
				jiju_str.c[0, 41] = "バルコ積雪(3F)";
				jiju_str.c[0, 42] = "積載(バルコニー)";
				jiju_str.c[0, 43] = "積載(収納)";
				jiju_str.c[0, 44] = "積載(居住・宿泊室)";
				jiju_str.c[0, 45] = "積載(事務室)";
				jiju_str.c[0, 46] = "積載(教室)";
				jiju_str.c[0, 47] = "積載(売り場)";
				jiju_str.c[0, 48] = "積載(集会室固定席)";
				jiju_str.c[0, 49] = "積載(集会室その他)";
				jiju_str.c[0, 50] = "積載(ガレージ)";
				jiju_str.c[0, 51] = "積載(書庫・倉庫)";


				for (i = 1; i <= 3; i++)
				{
					for (int j = 24; j <= 51; j++)
					{
						jiju_str.c[i, j] = g[i, j] + "";
					}
				}


				// g[3, 52] is still zero at this point, so summing to 52 gives the total of rows
				// 24 to 51.
				c = 0;
				for (i = 24; i <= 52; i++)
				{
					c += g[3, i];
				}

				c = System.Math.Floor(c * 100 + 0.5) / 100;
				// The second block's total goes on rows 36 and 37.
				if (g[3, 36] > 0)
				{
					jiju_str.c[4, 36] = c + "";
				}
				if (g[3, 37] > 0)
				{
					jiju_str.c[4, 37] = c + "";
				}

				for (i = 0; i <= 3; i++)
				{
					for (int j = 0; j <= 51; j++)
					{
						if (jiju_str.c[3, j] == "0" && jiju_str.c[4, j] == "")
						{
							jiju_str.c[i, j] = "0";
						}
					}
				}

				// This compacts the first 52 rows before the third block is added.
				for (i = 0; i <= 51; i++)
				{
					for (int j = 0; j <= 50; j++)
					{
						if (jiju_str.c[3, j] == "0")
							if (double.Parse(jiju_str.c[3, j + 1]) > 0)
							{
								jiju_str.c[0, j] = jiju_str.c[0, j + 1];
								jiju_str.c[1, j] = jiju_str.c[1, j + 1];
								jiju_str.c[2, j] = jiju_str.c[2, j + 1];
								jiju_str.c[3, j] = jiju_str.c[3, j + 1];
								jiju_str.c[4, j] = jiju_str.c[4, j + 1];
								jiju_str.c[0, j + 1] = "0";
								jiju_str.c[1, j + 1] = "0";
								jiju_str.c[2, j + 1] = "0";
								jiju_str.c[3, j + 1] = "0";
								jiju_str.c[4, j + 1] = "";

							}
					}
				}

				// The third block reads input rows 52 to 79.
				for (i = 52; i <= 79; i++)
				{
					g[1, i] = Tan_ikaju.c[i, 1];
					g[2, i] = L_H_Menseki[i, 2];
				}

				for (i = 1; i <= 2; i += 1)
				{
					for (int j = 52; j <= 79; j++)
					{
						g[i, j] = System.Math.Floor(g[i, j] * 1000 + 0.5) / 1000;
					}
				}

				for (i = 52; i <= 79; i++)
				{
					g[3, i] = (g[1, i] * g[2, i]);
				}
				for (i = 52; i <= 79; i++)
				{
					g[3, i] = System.Math.Floor(g[3, i] * 1000 + 0.5) / 1000;
				}


				jiju_str.c[0, 52] = "外周壁_1(3F下)";
				jiju_str.c[0, 53] = "外周壁_2(3F下)";
				jiju_str.c[0, 54] = "内壁_1(3F下)";
				jiju_str.c[0, 55] = "内壁_2(3F下)";
				jiju_str.c[0, 56] = "外周壁_1(2F上)";
				jiju_str.c[0, 57] = "外周壁_2(2F上)";
				jiju_str.c[0, 58] = "内壁_1(2F上)";
				jiju_str.c[0, 59] = "内壁_2(2F上)";
				jiju_str.c[0, 60] = "妻壁(外壁2F)";
				jiju_str.c[0, 61] = "妻壁(内壁2F)";
				jiju_str.c[0, 62] = "2F屋根_1";
				jiju_str.c[0, 63] = "2F屋根_2";
				jiju_str.c[0, 64] = "3F床_1";
				jiju_str.c[0, 65] = "3F床_2";
				jiju_str.c[0, 66] = "3F床_バルコ";
				jiju_str.c[0, 67] = "3F床収納";
				jiju_str.c[0, 68] = "屋根積雪(1F)";
				jiju_str.c[0, 69] = "バルコ積雪(1F)";
				jiju_str.c[0, 70] = "積載(バルコニー)";
				jiju_str.c[0, 71] = "積載(収納)";
				jiju_str.c[0, 72] = "積載(居住・宿泊室)";
				jiju_str.c[0, 73] = "積載(事務室)";
				jiju_str.c[0, 74] = "積載(教室)";
				jiju_str.c[0, 75] = "積載(売り場)";
				jiju_str.c[0, 76] = "積載(集会室固定席)";
				jiju_str.c[0, 77] = "積載(集会室その他)";
				jiju_str.c[0, 78] = "積載(ガレージ)";
				jiju_str.c[0, 79] = "積載(書庫・倉庫)";

				for (i = 1; i <= 3; i++)
				{
					for (int j = 52; j <= 79; j++)
					{
						jiju_str.c[i, j] = g[i, j] + "";
					}
				}

				// d is the third block's total.
				d = 0;
				for (i = 52; i <= 79; i++)
				{
					d += g[3, i];
				}

				d = System.Math.Floor(d * 100 + 0.5) / 100;
				// The third block's total goes on rows 64 and 65.
				if (g[3, 64] > 0)
				{
					jiju_str.c[4, 64] = d + "";
				}
				if (g[3, 65] > 0)
				{
					jiju_str.c[4, 65] = d + "";
				}




				// Blanking runs over the first 80 rows before the fourth block is written.
				for (i = 0; i <= 79; i++)
				{
					for (int j = 0; j <= 79; j++)
					{
						if (jiju_str.c[3, j] == "0" && jiju_str.c[4, j] == "")
						{
							jiju_str.c[i, j] = "0";
						}
					}
				}

				for (i = 0; i <= 79; i++)
				{
					for (int j = 0; j <= 78; j++)
					{
						if (jiju_str.c[3, j] == "0" && double.Parse(jiju_str.c[3, j + 1]) > 0)
						{
							jiju_str.c[0, j] = jiju_str.c[0, j + 1];
							jiju_str.c[1, j] = jiju_str.c[1, j + 1];
							jiju_str.c[2, j] = jiju_str.c[2, j + 1];
							jiju_str.c[3, j] = jiju_str.c[3, j + 1];
							jiju_str.c[4, j] = jiju_str.c[4, j + 1];
							jiju_str.c[0, j + 1] = "0";
							jiju_str.c[1, j + 1] = "0";
							jiju_str.c[2, j + 1] = "0";
							jiju_str.c[3, j + 1] = "0";
							jiju_str.c[4, j + 1] = "";
						}
					}
				}


				// The fourth block reads input rows 80 to 107, the last rows that g and the inputs
				// must hold.
				for (i = 80; i <= 107; i++)
				{
					g[1, i] = Tan_ikaju.c[i, 1];
					g[2, i] = L_H_Menseki[i, 2];
				}


				for (i = 1; i <= 2; i += 1)
				{
					for (int j = 80; j <= 107; j++)
					{
						g[i, j] = System.Math.Floor(g[i, j] * 1000 + 0.5) / 1000;
					}
				}

				for (i = 80; i <= 107; i++)
				{
					g[3, i] = (g[1, i] * g[2, i]);
				}
				for (i = 80; i <= 107; i++)
				{
					g[3, i] = System.Math.Floor(g[3, i] * 1000 + 0.5) / 1000;
				}

				jiju_str.c[0, 80] = "外周壁_1(2F下)";
				jiju_str.c[0, 81] = "外周壁_2(2F下)";
				jiju_str.c[0, 82] = "内壁_1(2F下)";
				jiju_str.c[0, 83] = "内壁_2(2F下)";
				jiju_str.c[0, 84] = "外周壁_1(1F上)";
				jiju_str.c[0, 85] = "外周壁_2(1F上)";
				jiju_str.c[0, 86] = "内壁_1(1F上)";
				jiju_str.c[0, 87] = "内壁_2(1F上)";
				jiju_str.c[0, 88] = "妻壁(外壁1F)";
				jiju_str.c[0, 89] = "妻壁(内壁1F)";
				jiju_str.c[0, 90] = "1F屋根_1";
				jiju_str.c[0, 91] = "1F屋根_2";
				jiju_str.c[0, 92] = "2F床_1";
				jiju_str.c[0, 93] = "2F床_2";
				jiju_str.c[0, 94] = "2F床_バルコ";
				jiju_str.c[0, 95] = "2F床収納";
				jiju_str.c[0, 96] = "屋根積雪(1F)";
				jiju_str.c[0, 97] = "バルコ積雪(1F)";
				jiju_str.c[0, 98] = "積載(バルコニー)";
				jiju_str.c[0, 99] = "積載(収納)";
				jiju_str.c[0, 100] = "積載(居住・宿泊室)";
				jiju_str.c[0, 101] = "積載(事務室)";
				jiju_str.c[0, 102] = "積載(教室)";
				jiju_str.c[0, 103] = "積載(売り場)";
				jiju_str.c[0, 104] = "積載(集会室固定席)";
				jiju_str.c[0, 105] = "積載(集会室その他)";
				jiju_str.c[0, 106] = "積載(ガレージ)";
				jiju_str.c[0, 107] = "積載(書庫・倉庫)";


				for (i = 1; i <= 3; i++)
				{
					for (int j = 80; j <= 107; j++)
					{
						jiju_str.c[i, j] = g[i, j] + "";
					}
				}

				// e is the bottom block's total, attached to rows 92 and 93 when their products
				// are positive.
				e = 0;
				for (i = 80; i <= 107; i++)
				{
					e += g[3, i];
				}
				e = System.Math.Floor(e * 100 + 0.5) / 100;
				if (g[3, 92] > 0)
				{
					jiju_str.c[4, 92] = e + "";
				}
				if (g[3, 93] > 0)
				{
					jiju_str.c[4, 93] = e + "";
				}

				// All four slots are filled: b, c, d and e from the top block down to the bottom
				// one.
				Jiju_shukei[4, 1] = b;
				Jiju_shukei[3, 1] = c;
				Jiju_shukei[2, 1] = d;
				Jiju_shukei[1, 1] = e;


				for (i = 0; i <= 107; i++)
				{
					for (int j = 0; j <= 107; j++)
					{
						if (jiju_str.c[3, j] == "0" && jiju_str.c[4, j] == "")
						{
							jiju_str.c[i, j] = "0";
						}
					}
				}

				// The final compaction over 108 rows runs 108 passes, enough to lift a positive
				// row from the very bottom past up to 107 zero rows.
				for (i = 0; i <= 107; i++)
				{
					for (int j = 0; j <= 106; j++)
					{
						if (jiju_str.c[3, j] == "0")
							if (double.Parse(jiju_str.c[3, j + 1]) > 0)
							{
								jiju_str.c[0, j] = jiju_str.c[0, j + 1];
								jiju_str.c[1, j] = jiju_str.c[1, j + 1];
								jiju_str.c[2, j] = jiju_str.c[2, j + 1];
								jiju_str.c[3, j] = jiju_str.c[3, j + 1];
								jiju_str.c[4, j] = jiju_str.c[4, j + 1];
								jiju_str.c[0, j + 1] = "0";
								jiju_str.c[1, j + 1] = "0";
								jiju_str.c[2, j + 1] = "0";
								jiju_str.c[3, j + 1] = "0";
								jiju_str.c[4, j + 1] = "";
							}
					}
				}

				// h counts every row with a positive product, and after compaction these are rows
				// 0 to h − 1.
				h = 0;

				for (i = 0; i <= 107; i++)
				{
					if (double.Parse(jiju_str.c[3, i]) > 0)
					{
						h = h + 1;
					}
				}

				// The grid gets five columns and h rows, column 0 is widened to 140 for the
				// labels, and the table's first h rows are copied in.
				this.dataGrid3.ColumnCount = 5;
				this.dataGrid3.RowCount = h;
				this.dataGrid3.Columns[0].Width = 140;

				for (i = 0; i <= 4; i++)
				{
					for (int j = 0; j <= h - 1; j++)
					{
						this.dataGrid3[i, j].Value = jiju_str.c[i, j];
					}
				}
			} //4F上 End
		}
	}
}
