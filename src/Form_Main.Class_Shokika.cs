/*
 * Puts the main form's shared calculation state back to its starting values. One method writes the
 * text "0" into every string table, 0 or 0.0 into every numeric table, sets each listed coun field
 * to 0, and clears fields on Flag, HariData and pc. No step reads a value that another step wrote,
 * so the order of the writes does not change the result, and calling it twice leaves the same
 * state as calling it once. Each loop counts from 0 up to and including its bound, so a bound of N
 * touches N+1 positions.
 */
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form_Main : Form
	{
		/// <summary>
		/// Takes no input and returns nothing; all of its effect is on the tables and fields named
		/// below. Every loop uses &lt;=, so the upper bound is included: a bound of 300 writes
		/// indices 0 through 300, which is 301 positions. Positions past a loop's bound are not
		/// written and keep their old values. If a table is shorter than its loop's range, the
		/// indexer throws IndexOutOfRangeException at that point. Tables handled before the throw
		/// are then already cleared, and tables after it are left unchanged.
		/// </summary>
		public void Class_Shokika()
		{
			// Ippan receives the string "0", not a number, so its elements must accept a string.
			// After this loop, indices 0 to 300 (301 entries) hold "0" rather than null. There is
			// no coun reset for this table anywhere in the method.
			for (int i = 0; i <= 300; i++)
			{
				F1.Ippan[i] = "0";
			}
			// Data is two-dimensional and also receives the string "0". The range is 11 rows
			// (0–10) by 21 columns (0–20), which is 231 cells. No counter is reset alongside it.
			for (int i = 0; i <= 10; i++)
			{
				for (int j = 0; j <= 20; j++)
				{
					U_Kyoyo.Data[i, j] = "0";
				}
			}
			// First of four loops for the _Hashira tables. Each covers 201 rows by 4 columns,
			// which is 804 cells. The integer literal 0 converts implicitly to any built-in
			// numeric element type, so this line compiles whether ichi holds int or double values.
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 3; j++)
				{
					F1_Hashira.ichi[i, j] = 0;
				}
			}
			// Same 201-by-4 range as the table before it. The four _Hashira loops differ only in
			// which table they write.
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 3; j++)
				{
					F2_Hashira.ichi[i, j] = 0;
				}
			}
			// Third _Hashira table, still 804 cells. Its coun is reset further down together with
			// the other three.
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 3; j++)
				{
					F3_Hashira.ichi[i, j] = 0;
				}
			}
			// Last _Hashira table. If the row count of these tables changes, all four bounds and
			// any matching declarations have to change together.
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 3; j++)
				{
					F4_Hashira.ichi[i, j] = 0;
				}
			}
			// First of eight _Kaiko tables, with x and y variants for 1F through 4F. Each is 101
			// rows by 8 columns, which is 808 cells. The loops alternate x and y per floor, while
			// the coun resets later list x1F to x4F and then y1F to y4F. Since nothing is read,
			// the two orders do not conflict.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x1F_Kaiko.ichi[i, j] = 0;
				}
			}
			// y variant for 1F, same 101-by-8 range.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y1F_Kaiko.ichi[i, j] = 0;
				}
			}
			// x variant for 2F; the pattern repeats per floor up to 4F.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x2F_Kaiko.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y2F_Kaiko.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x3F_Kaiko.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y3F_Kaiko.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x4F_Kaiko.ichi[i, j] = 0;
				}
			}
			// Last _Kaiko table, y for 4F, closing the group of eight loops.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y4F_Kaiko.ichi[i, j] = 0;
				}
			}
			// The eight _Kabe tables use the same shape as the _Kaiko ones: 101 rows by 8 columns,
			// 808 cells each, alternating x and y for floors 1F to 4F.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x1F_Kabe.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y1F_Kabe.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x2F_Kabe.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y2F_Kabe.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x3F_Kabe.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y3F_Kabe.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x4F_Kabe.ichi[i, j] = 0;
				}
			}
			// Last _Kabe table; eight _Kabe coun fields are reset later.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y4F_Kabe.ichi[i, j] = 0;
				}
			}
			// _Yane_1 is the first family here with an FB variant next to F1 to F4. That makes
			// five tables, each 21 rows by 8 columns, which is 168 cells.
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					FB_Yane_1.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F1_Yane_1.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F2_Yane_1.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F3_Yane_1.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F4_Yane_1.ichi[i, j] = 0;
				}
			}
			// _Yane_2 repeats the same five prefixes and the same 21-by-8 range as _Yane_1.
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					FB_Yane_2.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F1_Yane_2.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F2_Yane_2.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F3_Yane_2.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F4_Yane_2.ichi[i, j] = 0;
				}
			}
			// _YaneBalco_1 uses the same five prefixes and the same 168-cell range as the _Yane
			// families.
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					FB_YaneBalco_1.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F1_YaneBalco_1.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F2_YaneBalco_1.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F3_YaneBalco_1.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F4_YaneBalco_1.ichi[i, j] = 0;
				}
			}
			// _YaneBalco_2 completes the four 21-by-8 families, which total 20 tables with 168
			// cells each.
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					FB_YaneBalco_2.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F1_YaneBalco_2.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F2_YaneBalco_2.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F3_YaneBalco_2.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F4_YaneBalco_2.ichi[i, j] = 0;
				}
			}
			// The _Room tables receive the string "0" instead of a number, so their elements hold
			// strings. There are four tables (F1 to F4, no FB), each 51 rows by 4 columns, which
			// is 204 cells.
			for (int i = 0; i <= 50; i++)
			{
				for (int j = 0; j <= 3; j++)
				{
					F1_Room.ichi[i, j] = "0";
				}
			}
			for (int i = 0; i <= 50; i++)
			{
				for (int j = 0; j <= 3; j++)
				{
					F2_Room.ichi[i, j] = "0";
				}
			}
			for (int i = 0; i <= 50; i++)
			{
				for (int j = 0; j <= 3; j++)
				{
					F3_Room.ichi[i, j] = "0";
				}
			}
			for (int i = 0; i <= 50; i++)
			{
				for (int j = 0; j <= 3; j++)
				{
					F4_Room.ichi[i, j] = "0";
				}
			}
			// Eight Magsa_ tables follow, alternating x and y per floor. Each is 101 rows by 12
			// columns, which is 1212 cells. This is wider than the 8-column tables above.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Magsa_x1F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Magsa_y1F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Magsa_x2F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Magsa_y2F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Magsa_x3F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Magsa_y3F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Magsa_x4F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Magsa_y4F.ichi[i, j] = 0;
				}
			}
			// The Col_ tables have twice the row range of Magsa_: 201 rows by 12 columns, 2412
			// cells each, across eight tables.
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Col_x1F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Col_y1F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Col_x2F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Col_y2F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Col_x3F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Col_y3F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Col_x4F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Col_y4F.ichi[i, j] = 0;
				}
			}
			// The W_Clt_ tables go back to 101 rows by 12 columns, the same 1212 cells as Magsa_.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					W_Clt_x1F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					W_Clt_y1F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					W_Clt_x2F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					W_Clt_y2F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					W_Clt_x3F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					W_Clt_y3F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					W_Clt_x4F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					W_Clt_y4F.ichi[i, j] = 0;
				}
			}
			// The F_Clt_ tables are shorter but wider: 51 rows by 14 columns, which is 714 cells
			// each, across eight tables.
			for (int i = 0; i <= 50; i++)
			{
				for (int j = 0; j <= 13; j++)
				{
					F_Clt_x1F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 50; i++)
			{
				for (int j = 0; j <= 13; j++)
				{
					F_Clt_y1F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 50; i++)
			{
				for (int j = 0; j <= 13; j++)
				{
					F_Clt_x2F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 50; i++)
			{
				for (int j = 0; j <= 13; j++)
				{
					F_Clt_y2F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 50; i++)
			{
				for (int j = 0; j <= 13; j++)
				{
					F_Clt_x3F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 50; i++)
			{
				for (int j = 0; j <= 13; j++)
				{
					F_Clt_y3F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 50; i++)
			{
				for (int j = 0; j <= 13; j++)
				{
					F_Clt_x4F.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 50; i++)
			{
				for (int j = 0; j <= 13; j++)
				{
					F_Clt_y4F.ichi[i, j] = 0;
				}
			}
			// Yclt_*_1 tables receive the string "0". They are 101 rows by 31 columns, which is
			// 3131 cells, one table per floor.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 30; j++)
				{
					Yclt_1F_1.ichi[i, j] = "0";
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 30; j++)
				{
					Yclt_2F_1.ichi[i, j] = "0";
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 30; j++)
				{
					Yclt_3F_1.ichi[i, j] = "0";
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 30; j++)
				{
					Yclt_4F_1.ichi[i, j] = "0";
				}
			}
			// Yclt_*_2 has the same rows as Yclt_*_1 but only 18 columns (0–17), which is 1818
			// cells. A loop copied from the _1 family would run to column 30. Column bounds must
			// therefore be kept separate for the two families.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 17; j++)
				{
					Yclt_1F_2.ichi[i, j] = "0";
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 17; j++)
				{
					Yclt_2F_2.ichi[i, j] = "0";
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 17; j++)
				{
					Yclt_3F_2.ichi[i, j] = "0";
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 17; j++)
				{
					Yclt_4F_2.ichi[i, j] = "0";
				}
			}
			// The _Block_1 tables have only 41 rows (0–40) by 8 columns, which is 328 cells. There
			// are five of them: FB and F1 to F4.
			for (int i = 0; i <= 40; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					FB_Block_1.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 40; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F1_Block_1.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 40; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F2_Block_1.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 40; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F3_Block_1.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 40; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F4_Block_1.ichi[i, j] = 0;
				}
			}
			// _Block_2 uses the same five prefixes but 101 rows (0–100), which is 808 cells. The
			// row bound differs from _Block_1, so the two families cannot share a loop without
			// changing what gets cleared.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					FB_Block_2.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F1_Block_2.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F2_Block_2.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F3_Block_2.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					F4_Block_2.ichi[i, j] = 0;
				}
			}
			// Eight _Wall tables, 101 rows by 8 columns, which is 808 cells each, alternating x
			// and y per floor.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x1F_Wall.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y1F_Wall.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x2F_Wall.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y2F_Wall.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x3F_Wall.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y3F_Wall.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x4F_Wall.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y4F_Wall.ichi[i, j] = 0;
				}
			}
			// The eight _Br tables use the same 101-by-8 shape as _Wall.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x1F_Br.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y1F_Br.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x2F_Br.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y2F_Br.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x3F_Br.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y3F_Br.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x4F_Br.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y4F_Br.ichi[i, j] = 0;
				}
			}
			// The eight _Tsuchi tables also use 101 rows by 8 columns.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x1F_Tsuchi.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y1F_Tsuchi.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x2F_Tsuchi.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y2F_Tsuchi.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x3F_Tsuchi.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y3F_Tsuchi.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					x4F_Tsuchi.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					y4F_Tsuchi.ichi[i, j] = 0;
				}
			}
			// The _Tsuma tables are small and wider: 21 rows by 10 columns, which is 210 cells,
			// across eight tables.
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					x1F_Tsuma.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					y1F_Tsuma.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					x2F_Tsuma.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					y2F_Tsuma.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					x3F_Tsuma.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					y3F_Tsuma.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					x4F_Tsuma.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					y4F_Tsuma.ichi[i, j] = 0;
				}
			}
			// BFroof_Dodai has only x and y variants and no floor number. Each is 51 rows by 8
			// columns, which is 408 cells.
			for (int i = 0; i <= 50; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					xBFroof_Dodai.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 50; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					yBFroof_Dodai.ichi[i, j] = 0;
				}
			}
			// BFroof_OObiki has the same two variants and the same 408-cell range as BFroof_Dodai.
			for (int i = 0; i <= 50; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					xBFroof_OObiki.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 50; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					yBFroof_OObiki.ichi[i, j] = 0;
				}
			}
			// GL_YukaBeam has x and y variants, each 101 rows by 10 columns, which is 1010 cells.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					xGL_YukaBeam.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					yGL_YukaBeam.ichi[i, j] = 0;
				}
			}
			// GL_Pile is a single table of 101 rows by 8 columns.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					GL_Pile.ichi[i, j] = 0;
				}
			}
			// P_1x and P_1y are each 101 rows by 10 columns, the same shape as GL_YukaBeam.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					P_1x.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					P_1y.ichi[i, j] = 0;
				}
			}
			// GL_ABolt is a single table of 101 rows by 8 columns, like GL_Pile.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					GL_ABolt.ichi[i, j] = 0;
				}
			}
			// GL_Nuno has x and y variants of 101 rows by 10 columns.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					xGL_Nuno.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					yGL_Nuno.ichi[i, j] = 0;
				}
			}
			// GL_Beta is 21 rows by 8 columns, which is 168 cells.
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					GL_Beta.ichi[i, j] = 0;
				}
			}
			// Zu_Beta has the same 21-by-8 range as GL_Beta.
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					Zu_Beta.ichi[i, j] = 0;
				}
			}
			// Zu_Nuno_1 receives the integer literal 0 over 101 rows by 8 columns.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					Zu_Nuno_1.ichi[i, j] = 0;
				}
			}
			// Zu_Nuno_2 has the same range but receives the literal 0.0. Its element type must
			// therefore accept a double, whereas Zu_Nuno_1 only needs to accept an integer
			// constant.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 7; j++)
				{
					Zu_Nuno_2.ichi[i, j] = 0.0;
				}
			}
			// The Niji_ tables are all written with 0.0. Niji_Beta has x and y variants of 21 rows
			// by 12 columns, which is 252 cells.
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Niji_Beta_x.ichi[i, j] = 0.0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Niji_Beta_y.ichi[i, j] = 0.0;
				}
			}
			// Niji_Nuno has x and y variants of 101 rows by 12 columns, which is 1212 cells, also
			// written with 0.0.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Niji_Nuno_x.ichi[i, j] = 0.0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					Niji_Nuno_y.ichi[i, j] = 0.0;
				}
			}
			// KisoHari is reached through c rather than ichi. It is 101 rows by 36 columns, which
			// is 3636 cells, the widest table in the method.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 35; j++)
				{
					KisoHari.c[i, j] = 0;
				}
			}
			// Base_1 has x and y variants of 101 rows by 24 columns, which is 2424 cells, written
			// with the integer literal 0.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 23; j++)
				{
					xBase_1.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 23; j++)
				{
					yBase_1.ichi[i, j] = 0;
				}
			}
			// Base_2 has the same 101-by-24 range but is written with 0.0. This mirrors the
			// Zu_Nuno_1 and Zu_Nuno_2 pair.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 23; j++)
				{
					xBase_2.ichi[i, j] = 0.0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 23; j++)
				{
					yBase_2.ichi[i, j] = 0.0;
				}
			}
			// Six _Kameko tables (Chokka, FB, F1 to F4) are each 101 rows by 18 columns, which is
			// 1818 cells.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 17; j++)
				{
					Chokka_Kameko.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 17; j++)
				{
					FB_Kameko.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 17; j++)
				{
					F1_Kameko.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 17; j++)
				{
					F2_Kameko.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 17; j++)
				{
					F3_Kameko.ichi[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 17; j++)
				{
					F4_Kameko.ichi[i, j] = 0;
				}
			}
			// The ten _Oobari tables pair x and y with FB and F1 to F4. Each is 201 rows by 10
			// columns, which is 2010 cells.
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					FBx_Oobari.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					FBy_Oobari.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					F1x_Oobari.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					F1y_Oobari.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					F2x_Oobari.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					F2y_Oobari.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					F3x_Oobari.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					F3y_Oobari.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					F4x_Oobari.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					F4y_Oobari.c[i, j] = 0;
				}
			}
			// The _Kaju tables receive the string "0". They are 401 rows by 13 columns, which is
			// 5213 cells, across five tables.
			for (int i = 0; i <= 400; i++)
			{
				for (int j = 0; j <= 12; j++)
				{
					FB_Kaju.c[i, j] = "0";
				}
			}
			for (int i = 0; i <= 400; i++)
			{
				for (int j = 0; j <= 12; j++)
				{
					F1_Kaju.c[i, j] = "0";
				}
			}
			for (int i = 0; i <= 400; i++)
			{
				for (int j = 0; j <= 12; j++)
				{
					F2_Kaju.c[i, j] = "0";
				}
			}
			for (int i = 0; i <= 400; i++)
			{
				for (int j = 0; j <= 12; j++)
				{
					F3_Kaju.c[i, j] = "0";
				}
			}
			for (int i = 0; i <= 400; i++)
			{
				for (int j = 0; j <= 12; j++)
				{
					F4_Kaju.c[i, j] = "0";
				}
			}
			// FB_RoofN has 161 rows (0–160) by 12 columns, which is 1932 cells. That is more rows
			// than the _Roof tables that follow.
			for (int i = 0; i <= 160; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					FB_RoofN.c[i, j] = 0;
				}
			}
			// The five _Roof tables (FB and F1 to F4) are 101 rows by 12 columns.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					FB_Roof.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F1_Roof.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F2_Roof.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F3_Roof.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F4_Roof.c[i, j] = 0;
				}
			}
			// The _Katamochi tables have no FB variant. They are 21 rows by 12 columns, which is
			// 252 cells each.
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F1_Katamochi.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F2_Katamochi.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F3_Katamochi.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 20; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F4_Katamochi.c[i, j] = 0;
				}
			}
			// The five _Sekisai tables are 101 rows by 12 columns, which is 1212 cells.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					FB_Sekisai.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F1_Sekisai.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F2_Sekisai.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F3_Sekisai.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F4_Sekisai.c[i, j] = 0;
				}
			}
			// The five _Koya tables are 81 rows (0–80) by 12 columns, which is 972 cells.
			for (int i = 0; i <= 80; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					FB_Koya.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 80; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F1_Koya.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 80; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F2_Koya.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 80; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F3_Koya.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 80; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F4_Koya.c[i, j] = 0;
				}
			}
			// The _Noki tables have the same 81-by-12 range as _Koya but cover only F1 to F4.
			for (int i = 0; i <= 80; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F1_Noki.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 80; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F2_Noki.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 80; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F3_Noki.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 80; i++)
			{
				for (int j = 0; j <= 11; j++)
				{
					F4_Noki.c[i, j] = 0;
				}
			}
			// The _Gable tables are 81 rows by 15 columns, which is 1215 cells. Fifteen columns is
			// the width used by most of the tables from here on.
			for (int i = 0; i <= 80; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					F1_Gable.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 80; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					F2_Gable.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 80; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					F3_Gable.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 80; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					F4_Gable.c[i, j] = 0;
				}
			}
			// The _Gai tables have the same 81-by-15 range as _Gable.
			for (int i = 0; i <= 80; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					F1_Gai.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 80; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					F2_Gai.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 80; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					F3_Gai.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 80; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					F4_Gai.c[i, j] = 0;
				}
			}
			// The _Nai tables have 101 rows, 20 more than the _Gai tables, and 15 columns, which
			// is 1515 cells.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					F1_Nai.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					F2_Nai.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					F3_Nai.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					F4_Nai.c[i, j] = 0;
				}
			}
			// The eight _out_1 tables are 101 rows by 15 columns. Here all x floors come first and
			// then all y floors, unlike the alternating order used earlier.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x1F_out_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x2F_out_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x3F_out_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x4F_out_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y1F_out_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y2F_out_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y3F_out_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y4F_out_1.c[i, j] = 0;
				}
			}
			// The _out_2 tables have the same order and the same 1515-cell range as _out_1.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x1F_out_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x2F_out_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x3F_out_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x4F_out_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y1F_out_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y2F_out_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y3F_out_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y4F_out_2.c[i, j] = 0;
				}
			}
			// The _in_1 tables have twice the row range of _out_1: 201 rows by 15 columns, which
			// is 3015 cells each.
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x1F_in_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x2F_in_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x3F_in_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x4F_in_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y1F_in_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y2F_in_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y3F_in_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y4F_in_1.c[i, j] = 0;
				}
			}
			// The _in_2 tables repeat the 201-by-15 range of _in_1.
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x1F_in_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x2F_in_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x3F_in_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x4F_in_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y1F_in_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y2F_in_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y3F_in_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y4F_in_2.c[i, j] = 0;
				}
			}
			// For each floor, six _jokai tables (x and y, each with suffixes 1 to 3) are 201 rows
			// by 15 columns. They are followed by one F_Jokai table of that floor with 401 rows.
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x1F_jokai_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y1F_jokai_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x1F_jokai_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y1F_jokai_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x1F_jokai_3.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y1F_jokai_3.c[i, j] = 0;
				}
			}
			// F1_Jokai has 401 rows by 15 columns, which is 6015 cells, 200 rows more than each of
			// the six tables above it.
			for (int i = 0; i <= 400; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					F1_Jokai.c[i, j] = 0;
				}
			}
			// The 2F group repeats the same six 201-row tables followed by a 401-row F2_Jokai.
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x2F_jokai_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y2F_jokai_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x2F_jokai_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y2F_jokai_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x2F_jokai_3.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y2F_jokai_3.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 400; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					F2_Jokai.c[i, j] = 0;
				}
			}
			// The 3F group has the same layout as the 1F and 2F groups.
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x3F_jokai_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y3F_jokai_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x3F_jokai_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y3F_jokai_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x3F_jokai_3.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y3F_jokai_3.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 400; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					F3_Jokai.c[i, j] = 0;
				}
			}
			// The 4F group is the last of the four identical per-floor _jokai groups.
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x4F_jokai_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y4F_jokai_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x4F_jokai_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y4F_jokai_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					x4F_jokai_3.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					y4F_jokai_3.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 400; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					F4_Jokai.c[i, j] = 0;
				}
			}
			// BF_Tachi_1 and BF_Tachi_2 each have x and y variants of 201 rows by 15 columns.
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					xBF_Tachi_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					yBF_Tachi_1.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					xBF_Tachi_2.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 200; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					yBF_Tachi_2.c[i, j] = 0;
				}
			}
			// FB_Tachi has 401 rows by 15 columns, the same size relation to its 201-row
			// companions as the F_Jokai tables have to theirs.
			for (int i = 0; i <= 400; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					FB_Tachi.c[i, j] = 0;
				}
			}
			// BF_Nejiri and BF_Chokko each have x and y variants of 101 rows by 15 columns, which
			// is 1515 cells.
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					xBF_Nejiri.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					yBF_Nejiri.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					xBF_Chokko.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 100; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					yBF_Chokko.c[i, j] = 0;
				}
			}
			// Kisohan has 271 rows (0–270) by 15 columns, which is 4065 cells.
			for (int i = 0; i <= 270; i++)
			{
				for (int j = 0; j <= 14; j++)
				{
					Kisohan.c[i, j] = 0;
				}
			}
			// The Lx_Goukei tables swap the usual proportions: the first index runs 0 to 2 and the
			// second runs 0 to 208. That gives 3 by 209, which is 627 cells per floor, written
			// with 0.0.
			for (int i = 0; i <= 2; i++)
			{
				for (int j = 0; j <= 208; j++)
				{
					Lx_Goukei_1F.c[i, j] = 0.0;
				}
			}
			for (int i = 0; i <= 2; i++)
			{
				for (int j = 0; j <= 208; j++)
				{
					Lx_Goukei_2F.c[i, j] = 0.0;
				}
			}
			for (int i = 0; i <= 2; i++)
			{
				for (int j = 0; j <= 208; j++)
				{
					Lx_Goukei_3F.c[i, j] = 0.0;
				}
			}
			for (int i = 0; i <= 2; i++)
			{
				for (int j = 0; j <= 208; j++)
				{
					Lx_Goukei_4F.c[i, j] = 0.0;
				}
			}
			// Ly_Goukei keeps 3 rows but has a narrower second index, 0 to 127. That gives 384
			// cells, fewer than the x variant.
			for (int i = 0; i <= 2; i++)
			{
				for (int j = 0; j <= 127; j++)
				{
					Ly_Goukei_1F.c[i, j] = 0.0;
				}
			}
			for (int i = 0; i <= 2; i++)
			{
				for (int j = 0; j <= 127; j++)
				{
					Ly_Goukei_2F.c[i, j] = 0.0;
				}
			}
			for (int i = 0; i <= 2; i++)
			{
				for (int j = 0; j <= 127; j++)
				{
					Ly_Goukei_3F.c[i, j] = 0.0;
				}
			}
			for (int i = 0; i <= 2; i++)
			{
				for (int j = 0; j <= 127; j++)
				{
					Ly_Goukei_4F.c[i, j] = 0.0;
				}
			}
			// The _Saiyobai tables are one-dimensional, using c[i], with 101 entries each set to
			// 0.0. There are eight single loops here instead of nested ones.
			for (int i = 0; i <= 100; i++)
			{
				x1F_Saiyobai.c[i] = 0.0;
			}
			for (int i = 0; i <= 100; i++)
			{
				x2F_Saiyobai.c[i] = 0.0;
			}
			for (int i = 0; i <= 100; i++)
			{
				x3F_Saiyobai.c[i] = 0.0;
			}
			for (int i = 0; i <= 100; i++)
			{
				x4F_Saiyobai.c[i] = 0.0;
			}
			for (int i = 0; i <= 100; i++)
			{
				y1F_Saiyobai.c[i] = 0.0;
			}
			for (int i = 0; i <= 100; i++)
			{
				y2F_Saiyobai.c[i] = 0.0;
			}
			for (int i = 0; i <= 100; i++)
			{
				y3F_Saiyobai.c[i] = 0.0;
			}
			for (int i = 0; i <= 100; i++)
			{
				y4F_Saiyobai.c[i] = 0.0;
			}
			// The Lx_kei and Ly_kei tables are 11 by 113, which is 1243 cells. Unlike _Goukei, the
			// x and y variants here share the same width.
			for (int i = 0; i <= 10; i++)
			{
				for (int j = 0; j <= 112; j++)
				{
					Lx_kei_1F.c[i, j] = 0.0;
				}
			}
			for (int i = 0; i <= 10; i++)
			{
				for (int j = 0; j <= 112; j++)
				{
					Lx_kei_2F.c[i, j] = 0.0;
				}
			}
			for (int i = 0; i <= 10; i++)
			{
				for (int j = 0; j <= 112; j++)
				{
					Lx_kei_3F.c[i, j] = 0.0;
				}
			}
			for (int i = 0; i <= 10; i++)
			{
				for (int j = 0; j <= 112; j++)
				{
					Lx_kei_4F.c[i, j] = 0.0;
				}
			}
			for (int i = 0; i <= 10; i++)
			{
				for (int j = 0; j <= 112; j++)
				{
					Ly_kei_1F.c[i, j] = 0.0;
				}
			}
			for (int i = 0; i <= 10; i++)
			{
				for (int j = 0; j <= 112; j++)
				{
					Ly_kei_2F.c[i, j] = 0.0;
				}
			}
			for (int i = 0; i <= 10; i++)
			{
				for (int j = 0; j <= 112; j++)
				{
					Ly_kei_3F.c[i, j] = 0.0;
				}
			}
			for (int i = 0; i <= 10; i++)
			{
				for (int j = 0; j <= 112; j++)
				{
					Ly_kei_4F.c[i, j] = 0.0;
				}
			}
			// The x _Taiyoso tables have 112 rows (0–111) by 10 columns, which is 1120 cells.
			for (int i = 0; i <= 111; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					x1F_Taiyoso.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 111; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					x2F_Taiyoso.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 111; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					x3F_Taiyoso.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 111; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					x4F_Taiyoso.c[i, j] = 0;
				}
			}
			// The y _Taiyoso tables have fewer rows, 0 to 79, which is 80 by 10 or 800 cells.
			// Their row bound must stay separate from the x variants.
			for (int i = 0; i <= 79; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					y1F_Taiyoso.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 79; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					y2F_Taiyoso.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 79; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					y3F_Taiyoso.c[i, j] = 0;
				}
			}
			for (int i = 0; i <= 79; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					y4F_Taiyoso.c[i, j] = 0;
				}
			}
			// jiju_str is filled with the string "0" over 6 rows by 110 columns, which is 660
			// cells. There is no coun reset for it.
			for (int i = 0; i <= 5; i++)
			{
				for (int j = 0; j <= 109; j++)
				{
					jiju_str.c[i, j] = "0";
				}
			}
			// Rt_Tc covers 6 rows by 3 columns, which is 18 cells, set to 0.0.
			for (int i = 0; i <= 5; i++)
			{
				for (int j = 0; j <= 2; j++)
				{
					Rt_Tc.c[i, j] = 0.0;
				}
			}
			// The table reached through Qi covers 6 rows by 9 columns, which is 54 cells, set to
			// 0.0.
			for (int i = 0; i <= 5; i++)
			{
				for (int j = 0; j <= 8; j++)
				{
					Qi.c[i, j] = 0.0;
				}
			}
			// The table reached through Qw covers 10 rows by 9 columns, which is 90 cells.
			for (int i = 0; i <= 9; i++)
			{
				for (int j = 0; j <= 8; j++)
				{
					Qw.c[i, j] = 0.0;
				}
			}
			// E_Yoyu covers 7 rows by 9 columns, which is 63 cells.
			for (int i = 0; i <= 6; i++)
			{
				for (int j = 0; j <= 8; j++)
				{
					E_Yoyu.c[i, j] = 0.0;
				}
			}
			// E_Mo is reached through ichi and covers 6 rows by 6 columns, which is 36 cells.
			for (int i = 0; i <= 5; i++)
			{
				for (int j = 0; j <= 5; j++)
				{
					E_Mo.ichi[i, j] = 0.0;
				}
			}
			// W_Mo covers 10 rows by 6 columns, which is 60 cells.
			for (int i = 0; i <= 9; i++)
			{
				for (int j = 0; j <= 5; j++)
				{
					W_Mo.ichi[i, j] = 0.0;
				}
			}
			// Sokudo_atsu is one-dimensional with 12 entries (0–11). Like the handful of tables
			// just before it, it has no coun reset below.
			for (int i = 0; i <= 11; i++)
			{
				Sokudo_atsu.c[i] = 0.0;
			}
			// From here each coun field is set back to 0. The counters are separate from the
			// tables, so clearing a table's contents above does not reset its coun, and resetting
			// coun does not clear contents. Both happen in this method for most families.
			F1_Hashira.coun = 0;
			F2_Hashira.coun = 0;
			F3_Hashira.coun = 0;
			F4_Hashira.coun = 0;
			// The _Kaiko counters are listed x1F to x4F and then y1F to y4F. That order differs
			// from the loop order above, which has no effect because no value is read.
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
			// The _Room counters are reset here to match the string tables cleared earlier.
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
			// GL_YukaBeam through GL_ABolt get their counters reset to match the loops above.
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
			// Kenteihari has only its coun reset in this method. No loop above clears its
			// contents, so those keep their earlier values.
			x1F_Kenteihari.coun = 0;
			y1F_Kenteihari.coun = 0;
			KisoHari.coun = 0;
			xGL_Nuno.coun = 0;
			yGL_Nuno.coun = 0;
			// Secch_NC and Slab_N are counter-only resets here, with no table loop for them in
			// this method.
			Secch_NC.coun = 0;
			Slab_N.coun = 0;
			GL_Beta.coun = 0;
			// Secch_BC and Slab_B, like Secch_NC and Slab_N, only have coun reset.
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
			// Tan_Secchi_x and Tan_Secchi_y only have their coun reset.
			Tan_Secchi_x.coun = 0;
			Tan_Secchi_y.coun = 0;
			// The _Kameko counters are listed from F4 down to Chokka, the reverse of the loop
			// order. Order makes no difference here.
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
			// FB_RoofN's counter is reset after the five _Roof counters, even though its table was
			// cleared before them.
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
			// The four F_Jokai counters come before the per-floor _jokai counters, the reverse of
			// the table order above.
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
			// The Lx_Goukei and Ly_Goukei counters are reset even though their tables have the
			// small first index.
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
			// The _Taiwall counters are reset for all eight x and y floors, but none of their
			// tables is cleared in this method.
			x1F_Taiwall.coun = 0;
			x2F_Taiwall.coun = 0;
			x3F_Taiwall.coun = 0;
			x4F_Taiwall.coun = 0;
			y1F_Taiwall.coun = 0;
			y2F_Taiwall.coun = 0;
			y3F_Taiwall.coun = 0;
			y4F_Taiwall.coun = 0;
			// The one-dimensional _Saiyobai tables also have coun fields, reset here.
			x1F_Saiyobai.coun = 0;
			x2F_Saiyobai.coun = 0;
			x3F_Saiyobai.coun = 0;
			x4F_Saiyobai.coun = 0;
			y1F_Saiyobai.coun = 0;
			y2F_Saiyobai.coun = 0;
			y3F_Saiyobai.coun = 0;
			y4F_Saiyobai.coun = 0;
			// Four Flag fields go to the integer 0, and Kekka, a bool, goes to false.
			Flag.Prn_1 = 0;
			Flag.Insatsu = 0;
			Flag.Base = 0;
			Flag.Neire = 0;
			Flag.Kekka = false;
			// Five HariData fields are set to 0.
			HariData.onof = 0;
			HariData.x = 0;
			HariData.y = 0;
			HariData.Tekkin = 0;
			HariData.Strap = 0;
			// Fields on pc from x1 through k receive the integer literal 0.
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
			// From tsumamen onward the literal is 0.0, so these pc fields accept a double.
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
			// pc.yane_ippan receives the string "0" over 9 rows by 13 columns, which is 117 cells.
			for (int i = 0; i <= 8; i++)
			{
				for (int j = 0; j <= 12; j++)
				{
					pc.yane_ippan[i, j] = "0";
				}
			}
			// pc.yane_tasetsu has the same 9-by-13 range and the same "0" value as yane_ippan.
			for (int i = 0; i <= 8; i++)
			{
				for (int j = 0; j <= 12; j++)
				{
					pc.yane_tasetsu[i, j] = "0";
				}
			}
			// pc.yuka is the last table reset. It has the same 117-cell range as the two before
			// it.
			for (int i = 0; i <= 8; i++)
			{
				for (int j = 0; j <= 12; j++)
				{
					pc.yuka[i, j] = "0";
				}
			}
		}
	}
}
