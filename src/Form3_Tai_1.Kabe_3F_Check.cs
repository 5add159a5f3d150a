/*
 * Builds the x3F_Taiyoso and y3F_Taiyoso tables from the wall, Br and Tsuchi lists, handling the x
 * side first and then the y side. For each side, the source lists are bubble-sorted and then
 * copied or appended into one table. Their column 5 codes are turned into values, short entries
 * are cleared, column 9 counts ends that sit on F3_Hashira points, identical segments are merged
 * and the table is packed. The distinct positive column 5 values go into the matching Saiyobai
 * list and the counts are rebuilt. Finally, column 10 is set to 2 for each entry that an opening
 * in the Kaiko list overlaps. The method reads and rewrites shared form fields, so the source
 * lists must be filled before the call, and they are left sorted afterwards.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form3_Tai_1 : Form
	{
		public void Kabe_3F_Check()
		{
			int i;
			int j;
			int k;
			int[] ibuf1 = new int[37];
			int[] ibuf2 = new int[8];
			int taikae = 0;
			int haba;
			int hantei;
			// Both result tables are cleared first, including row 0 and columns 0 to 10, so
			// nothing from an earlier call survives: x3F_Taiyoso rows 0 to 111 and y3F_Taiyoso
			// rows 0 to 79.
			for (i = 0; i <= 111; i = i + 1)
			{
				for (j = 0; j <= 10; j = j + 1)
				{
					x3F_Taiyoso.c[i, j] = 0;
				}
			}
			for (i = 0; i <= 79; i = i + 1)
			{
				for (j = 0; j <= 10; j = j + 1)
				{
					y3F_Taiyoso.c[i, j] = 0;
				}
			}
			// Bubble sort of x3F_Wall by column 2, run 99 times over adjacent pairs up to row 100.
			// A pair is swapped only when both rows have column 1 between 72 and 756, so a row
			// outside that range stays put and nothing moves past it. Columns 1 to 5 move together
			// through ibuf2.
			for (j = 1; j <= 99; j = j + 1)
			{
				for (i = 1; i <= 99; i = i + 1)
				{
					if ((x3F_Wall.ichi[i, 1] >= 72) && (x3F_Wall.ichi[i, 1] <= 756))
					{
						if ((x3F_Wall.ichi[i + 1, 1] >= 72) && (x3F_Wall.ichi[i + 1, 1] <= 756))
						{
							if (x3F_Wall.ichi[i, 2] > x3F_Wall.ichi[i + 1, 2])
							{
								for (k = 1; k <= 5; k = k + 1)
								{
									ibuf2[k] = x3F_Wall.ichi[i, k];
									x3F_Wall.ichi[i, k] = x3F_Wall.ichi[i + 1, k];
									x3F_Wall.ichi[i + 1, k] = ibuf2[k];
								}
							}
						}
					}
				}
			}
			// Copies columns 1 to 4 of each wall row whose column 1 is positive into the same row
			// of x3F_Taiyoso; any other row stays zero.
			for (i = 0; i <= 100; i = i + 1)
			{
				for (j = 1; j <= 4; j = j + 1)
				{
					if (x3F_Wall.ichi[i, 1] > 0)
					{
						x3F_Taiyoso.c[i, j] = x3F_Wall.ichi[i, j];
					}
				}
				if (x3F_Wall.ichi[i, 1] > 0)
				{
					// Column 5 holds a code from 0 to 6 that selects an entry of Flag.Menzai,
					// which is multiplied by 10 and truncated, so a Menzai of 10.56 becomes 105. A
					// code outside 0 to 6 matches no case, and the row gets the taikae left over
					// from the previous row.
					hantei = x3F_Wall.ichi[i, 5];
					switch (hantei)
					{
						case 0:
						{
							taikae = 0;
							break;
						}
						case 1:
						{
							taikae = (int)(Flag.Menzai[1] * 10.0d);
							break;
						}
						case 2:
						{
							taikae = (int)(Flag.Menzai[2] * 10.0d);
							break;
						}
						case 3:
						{
							taikae = (int)(Flag.Menzai[3] * 10.0d);
							break;
						}
						case 4:
						{
							taikae = (int)(Flag.Menzai[4] * 10.0d);
							break;
						}
						case 5:
						{
							taikae = (int)(Flag.Menzai[5] * 10.0d);
							break;
						}
						case 6:
						{
							taikae = (int)(Flag.Menzai[6] * 10.0d);
							break;
						}
					}
					x3F_Taiyoso.c[i, 5] = taikae;
				}
			}
			// Only entries 1 to 10 of ibuf1 serve as the buffer for swapping whole rows.
			for (k = 1; k <= 10; k = k + 1)
			{
				ibuf1[k] = 0;
			}
			// Sorts rows 1 to 100 by column 2 ascending with 100 passes. A swap needs the lower
			// row's column 2 to be positive, so empty rows are never carried upward over filled
			// ones.
			for (j = 1; j <= 100; j = j + 1)
			{
				for (i = 1; i <= 99; i = i + 1)
				{
					if (x3F_Taiyoso.c[i, 2] > x3F_Taiyoso.c[i + 1, 2] && x3F_Taiyoso.c[i + 1, 2] > 0)
					{
						for (k = 1; k <= 10; k = k + 1)
						{
							ibuf1[k] = x3F_Taiyoso.c[i, k];
							x3F_Taiyoso.c[i, k] = x3F_Taiyoso.c[i + 1, k];
							x3F_Taiyoso.c[i + 1, k] = ibuf1[k];
						}
					}
				}
			}
			// Runs after the first sort and orders rows with equal column 2 by column 1 ascending,
			// keeping the column 2 order intact.
			for (j = 1; j <= 100; j = j + 1)
			{
				for (i = 1; i <= 99; i = i + 1)
				{
					if (x3F_Taiyoso.c[i, 2] == x3F_Taiyoso.c[i + 1, 2] && x3F_Taiyoso.c[i, 1] > x3F_Taiyoso.c[i + 1, 1])
					{
						for (k = 1; k <= 10; k = k + 1)
						{
							ibuf1[k] = x3F_Taiyoso.c[i, k];
							x3F_Taiyoso.c[i, k] = x3F_Taiyoso.c[i + 1, k];
							x3F_Taiyoso.c[i + 1, k] = ibuf1[k];
						}
					}
				}
			}
			// The append position starts at the wall count, and the Br rows are placed after it.
			x3F_Taiyoso.coun = x3F_Wall.coun;
			// Applies the same guarded bubble sort as for the walls to x3F_Br.
			for (j = 1; j <= 99; j = j + 1)
			{
				for (i = 1; i <= 99; i = i + 1)
				{
					if ((x3F_Br.ichi[i, 1] >= 72) && (x3F_Br.ichi[i, 1] <= 756))
					{
						if ((x3F_Br.ichi[i + 1, 1] >= 72) && (x3F_Br.ichi[i + 1, 1] <= 756))
						{
							if (x3F_Br.ichi[i, 2] > x3F_Br.ichi[i + 1, 2])
							{
								for (k = 1; k <= 5; k = k + 1)
								{
									ibuf2[k] = x3F_Br.ichi[i, k];
									x3F_Br.ichi[i, k] = x3F_Br.ichi[i + 1, k];
									x3F_Br.ichi[i + 1, k] = ibuf2[k];
								}
							}
						}
					}
				}
			}
			// Appends x3F_Br rows 1 to coun, columns 1 to 5, after the current count; with 12
			// walls, Br row 1 lands in row 13.
			for (i = 1; i <= x3F_Br.coun; i = i + 1)
			{
				j = x3F_Taiyoso.coun + i;
				for (k = 1; k <= 5; k = k + 1)
				{
					x3F_Taiyoso.c[j, k] = x3F_Br.ichi[i, k];
				}
			}
			for (i = (x3F_Taiyoso.coun + 1); i <= (x3F_Taiyoso.coun + x3F_Br.coun); i = i + 1)
			{
				// Br column 5 is converted to a value: 90 gives 98, 45 gives 78, 30 gives 59, 15
				// gives 39 and 0 gives 0. Any other value keeps the previous taikae.
				haba = x3F_Taiyoso.c[i, 5];
				switch (haba)
				{
					case 0:
					{
						taikae = 0;
						break;
					}
					case 90:
					{
						taikae = 98;
						break;
					}
					case 45:
					{
						taikae = 78;
						break;
					}
					case 30:
					{
						taikae = 59;
						break;
					}
					case 15:
					{
						taikae = 39;
						break;
					}
				}
				x3F_Taiyoso.c[i, 5] = taikae;
			}
			// Clears appended rows whose columns 1 and 3 differ by less than 36, so a Br from 144
			// to 162 (difference 18) is dropped and its row stays as an empty gap.
			for (i = (x3F_Taiyoso.coun + 1); i <= (x3F_Taiyoso.coun + x3F_Br.coun); i = i + 1)
			{
				if (Math.Abs(x3F_Taiyoso.c[i, 1] - x3F_Taiyoso.c[i, 3]) < 36)
				{
					for (k = 1; k <= 5; k = k + 1)
					{
						x3F_Taiyoso.c[i, k] = 0;
					}
				}
			}
			// The count grows by the full Br count, cleared rows included, so the Tsuchi rows are
			// appended after all of them.
			x3F_Taiyoso.coun = x3F_Taiyoso.coun + x3F_Br.coun;
			// Applies the same guarded sort to x3F_Tsuchi, moving columns 1 to 5.
			for (j = 1; j <= 99; j = j + 1)
			{
				for (i = 1; i <= 99; i = i + 1)
				{
					if ((x3F_Tsuchi.ichi[i, 1] >= 72) && (x3F_Tsuchi.ichi[i, 1] <= 756))
					{
						if ((x3F_Tsuchi.ichi[i + 1, 1] >= 72) && (x3F_Tsuchi.ichi[i + 1, 1] <= 756))
						{
							if (x3F_Tsuchi.ichi[i, 2] > x3F_Tsuchi.ichi[i + 1, 2])
							{
								for (k = 1; k <= 5; k = k + 1)
								{
									ibuf2[k] = x3F_Tsuchi.ichi[i, k];
									x3F_Tsuchi.ichi[i, k] = x3F_Tsuchi.ichi[i + 1, k];
									x3F_Tsuchi.ichi[i + 1, k] = ibuf2[k];
								}
							}
						}
					}
				}
			}
			// Appends the Tsuchi rows with six columns, so column 6 is carried into the table as
			// well.
			for (i = 1; i <= x3F_Tsuchi.coun; i = i + 1)
			{
				j = x3F_Taiyoso.coun + i;
				for (k = 1; k <= 6; k = k + 1)
				{
					x3F_Taiyoso.c[j, k] = x3F_Tsuchi.ichi[i, k];
				}
			}
			for (i = (x3F_Taiyoso.coun + 1); i <= (x3F_Taiyoso.coun + x3F_Tsuchi.coun); i = i + 1)
			{
				// Atsu is a class member, not a local, so this loop overwrites it. Code 1 or 2
				// gives 20, 3 gives 29 and 0 gives 0; any other code keeps the previous taikae.
				Atsu = x3F_Taiyoso.c[i, 5];
				switch (Atsu)
				{
					case 0:
					{
						taikae = 0;
						break;
					}
					case 1:
					{
						taikae = 20;
						break;
					}
					case 2:
					{
						taikae = 20;
						break;
					}
					case 3:
					{
						taikae = 29;
						break;
					}
				}
				x3F_Taiyoso.c[i, 5] = taikae;
			}
			// Drops Tsuchi rows shorter than 36 along columns 1 and 3, clearing all six columns.
			for (i = (x3F_Taiyoso.coun + 1); i <= (x3F_Taiyoso.coun + x3F_Tsuchi.coun); i = i + 1)
			{
				if (Math.Abs(x3F_Taiyoso.c[i, 1] - x3F_Taiyoso.c[i, 3]) < 36)
				{
					for (k = 1; k <= 6; k = k + 1)
					{
						x3F_Taiyoso.c[i, k] = 0;
					}
				}
			}
			x3F_Taiyoso.coun = x3F_Taiyoso.coun + x3F_Tsuchi.coun;
			// Column 9 counts the ends of a row that lie on a listed F3_Hashira point. A start
			// match (columns 1, 2) sets it to 1 and each end match (columns 3, 4) adds 1, so a row
			// with both ends matched gets 2.
			for (i = 1; i <= 100; i = i + 1)
			{
				for (j = 1; j <= F3_Hashira.coun; j = j + 1)
				{
					if (x3F_Taiyoso.c[i, 1] == F3_Hashira.ichi[j, 1] && x3F_Taiyoso.c[i, 2] == F3_Hashira.ichi[j, 2])
					{
						x3F_Taiyoso.c[i, 9] = 1;
					}
				}
			}
			for (i = 1; i <= 100; i = i + 1)
			{
				for (j = 1; j <= F3_Hashira.coun; j = j + 1)
				{
					if (x3F_Taiyoso.c[i, 3] == F3_Hashira.ichi[j, 1] && x3F_Taiyoso.c[i, 4] == F3_Hashira.ichi[j, 2])
					{
						x3F_Taiyoso.c[i, 9] = x3F_Taiyoso.c[i, 9] + 1;
					}
				}
			}
			// Merges rows with the same start and end points: the later row's column 5 is added
			// into the earlier one, and the later row is cleared. Two rows holding 105 and 98
			// leave one row with 203.
			for (i = 1; i <= 99; i = i + 1)
			{
				for (j = i + 1; j <= 100; j = j + 1)
				{
					if (x3F_Taiyoso.c[i, 1] == x3F_Taiyoso.c[j, 1] && x3F_Taiyoso.c[i, 2] == x3F_Taiyoso.c[j, 2] && x3F_Taiyoso.c[i, 3] == x3F_Taiyoso.c[j, 3] && x3F_Taiyoso.c[i, 4] == x3F_Taiyoso.c[j, 4] && x3F_Taiyoso.c[i, 1] > 0)
					{
						x3F_Taiyoso.c[i, 5] = x3F_Taiyoso.c[i, 5] + x3F_Taiyoso.c[j, 5];
						for (k = 1; k <= 10; k = k + 1)
						{
							x3F_Taiyoso.c[j, k] = 0;
						}
					}
				}
			}
			// Over 99 passes, moves a row up one place when the row above is empty in columns 1
			// and 3 and the row below has both at 72 or more. This closes the gaps left by
			// clearing and merging for rows that meet that limit.
			for (j = 1; j <= 99; j = j + 1)
			{
				for (i = 1; i <= 99; i = i + 1)
				{
					if (x3F_Taiyoso.c[i + 1, 1] >= 72 && x3F_Taiyoso.c[i, 1] == 0)
					{
						if (x3F_Taiyoso.c[i + 1, 3] >= 72 && x3F_Taiyoso.c[i, 3] == 0)
						{
							for (k = 1; k <= 10; k = k + 1)
							{
								x3F_Taiyoso.c[i, k] = x3F_Taiyoso.c[i + 1, k];
								x3F_Taiyoso.c[i + 1, k] = 0;
							}
						}
					}
				}
			}
			// x3F_Saiyobai.c receives the positive column 5 values of rows 1 to 100, packed from
			// index 1.
			for (i = 1; i <= 100; i = i + 1)
			{
				x3F_Saiyobai.c[i] = 0.0d;
			}
			j = 0;
			for (i = 1; i <= 100; i = i + 1)
			{
				if (x3F_Taiyoso.c[i, 5] > 0)
				{
					j = j + 1;
					x3F_Saiyobai.c[j] = x3F_Taiyoso.c[i, 5];
				}
			}
			// Removes repeated values and packs the rest to the front: each later copy of a
			// positive value is set to 0, and a zero slot is filled from the next one. For
			// example, 105, 98, 105 becomes 105, 98 with a count of 2.
			for (k = 1; k <= 100; k = k + 1)
			{
				for (i = 1; i <= 99; i = i + 1)
				{
					for (j = i + 1; j <= 100; j = j + 1)
					{
						if (x3F_Saiyobai.c[i] == x3F_Saiyobai.c[j] && x3F_Saiyobai.c[i] > 0.0d)
						{
							x3F_Saiyobai.c[j] = 0.0d;
						}
						if (x3F_Saiyobai.c[i] == 0.0d && x3F_Saiyobai.c[i + 1] > 0.0d)
						{
							x3F_Saiyobai.c[i] = x3F_Saiyobai.c[i + 1];
							x3F_Saiyobai.c[i + 1] = 0.0d;
						}
					}
				}
			}
			// Both counts are recomputed from the final arrays: rows with a positive column 1, and
			// positive Saiyobai values.
			x3F_Taiyoso.coun = 0;
			x3F_Saiyobai.coun = 0;
			for (i = 1; i <= 100; i = i + 1)
			{
				if (x3F_Taiyoso.c[i, 1] > 0)
				{
					x3F_Taiyoso.coun = x3F_Taiyoso.coun + 1;
				}
			}
			for (i = 1; i <= 100; i = i + 1)
			{
				if (x3F_Saiyobai.c[i] > 0.0d)
				{
					x3F_Saiyobai.coun = x3F_Saiyobai.coun + 1;
				}
			}
			// Only rows 1 to coun are checked, which relies on the packing having placed filled
			// rows first. The three tests catch an opening that starts before a row and ends
			// inside it, one that starts inside and ends past it, and one that covers it entirely.
			// An opening lying wholly inside a row sets nothing.
			for (i = 1; i <= x3F_Kaiko.coun; i = i + 1)
			{
				for (j = 1; j <= x3F_Taiyoso.coun; j = j + 1)
				{
					// The opening tests compare the opening's extent against the wall on the same
					// line, which is column 2. The flag is written to row j, the wall that the
					// opening overlaps.
					if (x3F_Kaiko.ichi[i, 1] < x3F_Taiyoso.c[j, 1] && x3F_Kaiko.ichi[i, 3] > x3F_Taiyoso.c[j, 1] && x3F_Kaiko.ichi[i, 2] == x3F_Taiyoso.c[j, 2] && x3F_Kaiko.ichi[i, 3] < x3F_Taiyoso.c[j, 3] && x3F_Kaiko.ichi[i, 1] > 0)
					{
						x3F_Taiyoso.c[j, 10] = 2;
					}
					if (x3F_Kaiko.ichi[i, 1] > x3F_Taiyoso.c[j, 1] && x3F_Kaiko.ichi[i, 1] < x3F_Taiyoso.c[j, 3] && x3F_Kaiko.ichi[i, 2] == x3F_Taiyoso.c[j, 2] && x3F_Kaiko.ichi[i, 3] > x3F_Taiyoso.c[j, 3] && x3F_Kaiko.ichi[i, 1] > 0)
					{
						x3F_Taiyoso.c[j, 10] = 2;
					}
					if (x3F_Kaiko.ichi[i, 1] < x3F_Taiyoso.c[j, 1] && x3F_Kaiko.ichi[i, 2] == x3F_Taiyoso.c[j, 2] && x3F_Kaiko.ichi[i, 3] > x3F_Taiyoso.c[j, 3] && x3F_Kaiko.ichi[i, 1] > 0)
					{
						x3F_Taiyoso.c[j, 10] = 2;
					}
				}
			}
			// The y side repeats the steps with the coordinates swapped. This wall sort keys on
			// column 1, guards on column 2 between 36 and 1008, and moves six columns.
			for (j = 1; j <= 99; j = j + 1)
			{
				for (i = 1; i <= 99; i = i + 1)
				{
					if ((y3F_Wall.ichi[i, 2] >= 36) && (y3F_Wall.ichi[i, 2] <= 1008))
					{
						if ((y3F_Wall.ichi[i + 1, 2] >= 36) && (y3F_Wall.ichi[i + 1, 2] <= 1008))
						{
							if (y3F_Wall.ichi[i, 1] > y3F_Wall.ichi[i + 1, 1])
							{
								for (k = 1; k <= 6; k = k + 1)
								{
									ibuf2[k] = y3F_Wall.ichi[i, k];
									y3F_Wall.ichi[i, k] = y3F_Wall.ichi[i + 1, k];
									y3F_Wall.ichi[i + 1, k] = ibuf2[k];
								}
							}
						}
					}
				}
			}
			// The Br append position for y starts at y3F_Wall.coun.
			y3F_Taiyoso.coun = y3F_Wall.coun;
			// Applies the same copy and Flag.Menzai conversion as for x3F_Wall.
			for (i = 0; i <= 100; i = i + 1)
			{
				for (j = 1; j <= 4; j = j + 1)
				{
					if (y3F_Wall.ichi[i, 1] > 0)
					{
						y3F_Taiyoso.c[i, j] = y3F_Wall.ichi[i, j];
					}
				}
				if (y3F_Wall.ichi[i, 1] > 0)
				{
					hantei = y3F_Wall.ichi[i, 5];
					switch (hantei)
					{
						case 0:
						{
							taikae = 0;
							break;
						}
						case 1:
						{
							taikae = (int)(Flag.Menzai[1] * 10.0d);
							break;
						}
						case 2:
						{
							taikae = (int)(Flag.Menzai[2] * 10.0d);
							break;
						}
						case 3:
						{
							taikae = (int)(Flag.Menzai[3] * 10.0d);
							break;
						}
						case 4:
						{
							taikae = (int)(Flag.Menzai[4] * 10.0d);
							break;
						}
						case 5:
						{
							taikae = (int)(Flag.Menzai[5] * 10.0d);
							break;
						}
						case 6:
						{
							taikae = (int)(Flag.Menzai[6] * 10.0d);
							break;
						}
					}
					y3F_Taiyoso.c[i, 5] = taikae;
				}
			}
			// Sorts rows 1 to 76 by column 1 ascending; the swap guard checks the lower row's
			// column 2.
			for (j = 1; j <= 76; j = j + 1)
			{
				for (i = 1; i <= 75; i = i + 1)
				{
					if (y3F_Taiyoso.c[i, 1] > y3F_Taiyoso.c[i + 1, 1] && y3F_Taiyoso.c[i + 1, 2] > 0)
					{
						for (k = 1; k <= 10; k = k + 1)
						{
							ibuf1[k] = y3F_Taiyoso.c[i, k];
							y3F_Taiyoso.c[i, k] = y3F_Taiyoso.c[i + 1, k];
							y3F_Taiyoso.c[i + 1, k] = ibuf1[k];
						}
					}
				}
			}
			// Orders rows with equal column 1 by column 2 descending, the opposite direction from
			// the x side.
			for (j = 1; j <= 76; j = j + 1)
			{
				for (i = 1; i <= 75; i = i + 1)
				{
					if (y3F_Taiyoso.c[i, 1] == y3F_Taiyoso.c[i + 1, 1] && y3F_Taiyoso.c[i, 2] < y3F_Taiyoso.c[i + 1, 2])
					{
						for (k = 1; k <= 10; k = k + 1)
						{
							ibuf1[k] = y3F_Taiyoso.c[i, k];
							y3F_Taiyoso.c[i, k] = y3F_Taiyoso.c[i + 1, k];
							y3F_Taiyoso.c[i + 1, k] = ibuf1[k];
						}
					}
				}
			}
			// The Br guard on the y side checks column 1 between 36 and 1008, and the sort key is
			// column 2.
			for (j = 1; j <= 99; j = j + 1)
			{
				for (i = 1; i <= 99; i = i + 1)
				{
					if ((y3F_Br.ichi[i, 1] >= 36) && (y3F_Br.ichi[i, 1] <= 1008))
					{
						if ((y3F_Br.ichi[i + 1, 1] >= 36) && (y3F_Br.ichi[i + 1, 1] <= 1008))
						{
							if (y3F_Br.ichi[i, 2] > y3F_Br.ichi[i + 1, 2])
							{
								for (k = 1; k <= 5; k = k + 1)
								{
									ibuf2[k] = y3F_Br.ichi[i, k];
									y3F_Br.ichi[i, k] = y3F_Br.ichi[i + 1, k];
									y3F_Br.ichi[i + 1, k] = ibuf2[k];
								}
							}
						}
					}
				}
			}
			// Appends y3F_Br rows after the walls and converts their widths with the same table as
			// the x side.
			for (i = 1; i <= y3F_Br.coun; i = i + 1)
			{
				j = y3F_Taiyoso.coun + i;
				for (k = 1; k <= 5; k = k + 1)
				{
					y3F_Taiyoso.c[j, k] = y3F_Br.ichi[i, k];
				}
			}
			for (i = (y3F_Taiyoso.coun + 1); i <= (y3F_Taiyoso.coun + y3F_Br.coun); i = i + 1)
			{
				haba = y3F_Taiyoso.c[i, 5];
				switch (haba)
				{
					case 0:
					{
						taikae = 0;
						break;
					}
					case 90:
					{
						taikae = 98;
						break;
					}
					case 45:
					{
						taikae = 78;
						break;
					}
					case 30:
					{
						taikae = 59;
						break;
					}
					case 15:
					{
						taikae = 39;
						break;
					}
				}
				y3F_Taiyoso.c[i, 5] = taikae;
			}
			// Here the length test uses columns 2 and 4, so a Br shorter than 36 along that axis
			// is cleared.
			for (i = (y3F_Taiyoso.coun + 1); i <= (y3F_Taiyoso.coun + y3F_Br.coun); i = i + 1)
			{
				if (Math.Abs(y3F_Taiyoso.c[i, 2] - y3F_Taiyoso.c[i, 4]) < 36)
				{
					for (k = 1; k <= 5; k = k + 1)
					{
						y3F_Taiyoso.c[i, k] = 0;
					}
				}
			}
			y3F_Taiyoso.coun = y3F_Taiyoso.coun + y3F_Br.coun;
			// The Tsuchi guard on the y side accepts column 1 up to 1088.
			for (j = 1; j <= 99; j = j + 1)
			{
				for (i = 1; i <= 99; i = i + 1)
				{
					if ((y3F_Tsuchi.ichi[i, 1] >= 36) && (y3F_Tsuchi.ichi[i, 1] <= 1088))
					{
						if ((y3F_Tsuchi.ichi[i + 1, 1] >= 36) && (y3F_Tsuchi.ichi[i + 1, 1] <= 1088))
						{
							if (y3F_Tsuchi.ichi[i, 2] > y3F_Tsuchi.ichi[i + 1, 2])
							{
								for (k = 1; k <= 5; k = k + 1)
								{
									ibuf2[k] = y3F_Tsuchi.ichi[i, k];
									y3F_Tsuchi.ichi[i, k] = y3F_Tsuchi.ichi[i + 1, k];
									y3F_Tsuchi.ichi[i + 1, k] = ibuf2[k];
								}
							}
						}
					}
				}
			}
			// Only five columns are appended here. The count is not advanced after this block, so
			// it stays at walls plus Br until it is recomputed further down.
			for (i = 1; i <= y3F_Tsuchi.coun; i = i + 1)
			{
				j = y3F_Taiyoso.coun + i;
				for (k = 1; k <= 5; k = k + 1)
				{
					y3F_Taiyoso.c[j, k] = y3F_Tsuchi.ichi[i, k];
				}
			}
			for (i = (y3F_Taiyoso.coun + 1); i <= (y3F_Taiyoso.coun + y3F_Tsuchi.coun); i = i + 1)
			{
				Atsu = y3F_Taiyoso.c[i, 5];
				switch (Atsu)
				{
					case 0:
					{
						taikae = 0;
						break;
					}
					case 1:
					{
						taikae = 20;
						break;
					}
					case 2:
					{
						taikae = 20;
						break;
					}
					case 3:
					{
						taikae = 29;
						break;
					}
				}
				y3F_Taiyoso.c[i, 5] = taikae;
			}
			for (i = (y3F_Taiyoso.coun + 1); i <= (y3F_Taiyoso.coun + y3F_Tsuchi.coun); i = i + 1)
			{
				if (Math.Abs(y3F_Taiyoso.c[i, 2] - y3F_Taiyoso.c[i, 4]) < 36)
				{
					for (k = 1; k <= 5; k = k + 1)
					{
						y3F_Taiyoso.c[i, k] = 0;
					}
				}
			}
			// The Hashira end count in column 9 and the merge work as on the x side, limited to
			// rows 1 to 76. The merge clears only columns 1 to 5 of the removed row.
			for (i = 1; i <= 76; i = i + 1)
			{
				for (j = 1; j <= F3_Hashira.coun; j = j + 1)
				{
					if (y3F_Taiyoso.c[i, 1] == F3_Hashira.ichi[j, 1] && y3F_Taiyoso.c[i, 2] == F3_Hashira.ichi[j, 2])
					{
						y3F_Taiyoso.c[i, 9] = 1;
					}
				}
			}
			for (i = 1; i <= 76; i = i + 1)
			{
				for (j = 1; j <= F3_Hashira.coun; j = j + 1)
				{
					if (y3F_Taiyoso.c[i, 3] == F3_Hashira.ichi[j, 1] && y3F_Taiyoso.c[i, 4] == F3_Hashira.ichi[j, 2])
					{
						y3F_Taiyoso.c[i, 9] = y3F_Taiyoso.c[i, 9] + 1;
					}
				}
			}
			for (i = 1; i <= 75; i = i + 1)
			{
				for (j = i + 1; j <= 76; j = j + 1)
				{
					if (y3F_Taiyoso.c[i, 1] == y3F_Taiyoso.c[j, 1] && y3F_Taiyoso.c[i, 2] == y3F_Taiyoso.c[j, 2] && y3F_Taiyoso.c[i, 3] == y3F_Taiyoso.c[j, 3] && y3F_Taiyoso.c[i, 4] == y3F_Taiyoso.c[j, 4] && y3F_Taiyoso.c[i, 1] > 0)
					{
						y3F_Taiyoso.c[i, 5] = y3F_Taiyoso.c[i, 5] + y3F_Taiyoso.c[j, 5];
						for (k = 1; k <= 5; k = k + 1)
						{
							y3F_Taiyoso.c[j, k] = 0;
						}
					}
				}
			}
			// Gap closing uses columns 2 and 4 with a limit of 36.
			for (j = 1; j <= 75; j = j + 1)
			{
				for (i = 1; i <= 75; i = i + 1)
				{
					if (y3F_Taiyoso.c[i + 1, 2] >= 36 && y3F_Taiyoso.c[i, 2] == 0)
					{
						if (y3F_Taiyoso.c[i + 1, 4] >= 36 && y3F_Taiyoso.c[i, 4] == 0)
						{
							for (k = 1; k <= 10; k = k + 1)
							{
								y3F_Taiyoso.c[i, k] = y3F_Taiyoso.c[i + 1, k];
								y3F_Taiyoso.c[i + 1, k] = 0;
							}
						}
					}
				}
			}
			// Collects and deduplicates values over 76 slots, although the inner comparison loop
			// still reaches index 100.
			for (i = 1; i <= 76; i = i + 1)
			{
				y3F_Saiyobai.c[i] = 0.0d;
			}
			j = 0;
			for (i = 1; i <= 76; i = i + 1)
			{
				if (y3F_Taiyoso.c[i, 5] > 0)
				{
					j = j + 1;
					y3F_Saiyobai.c[j] = y3F_Taiyoso.c[i, 5];
				}
			}
			for (k = 1; k <= 76; k = k + 1)
			{
				for (i = 1; i <= 75; i = i + 1)
				{
					for (j = i + 1; j <= 100; j = j + 1)
					{
						if (y3F_Saiyobai.c[i] == y3F_Saiyobai.c[j] && y3F_Saiyobai.c[i] > 0.0d)
						{
							y3F_Saiyobai.c[j] = 0.0d;
						}
						if (y3F_Saiyobai.c[i] == 0.0d && y3F_Saiyobai.c[i + 1] > 0.0d)
						{
							y3F_Saiyobai.c[i] = y3F_Saiyobai.c[i + 1];
							y3F_Saiyobai.c[i + 1] = 0.0d;
						}
					}
				}
			}
			y3F_Taiyoso.coun = 0;
			y3F_Saiyobai.coun = 0;
			for (i = 1; i <= 76; i = i + 1)
			{
				if (y3F_Taiyoso.c[i, 1] > 0)
				{
					y3F_Taiyoso.coun = y3F_Taiyoso.coun + 1;
				}
			}
			for (i = 1; i <= 76; i = i + 1)
			{
				if (y3F_Saiyobai.c[i] > 0.0d)
				{
					y3F_Saiyobai.coun = y3F_Saiyobai.coun + 1;
				}
			}
			// Openings and rows must share column 3. The tests treat column 2 as the higher end
			// and column 4 as the lower end, flagging an opening that starts inside a row and runs
			// past its lower end, one that starts above and ends inside, and one that covers the
			// row. The opening's column 4 must be positive.
			for (i = 1; i <= y3F_Kaiko.coun; i = i + 1)
			{
				for (j = 1; j <= y3F_Taiyoso.coun; j = j + 1)
				{
					if (y3F_Kaiko.ichi[i, 2] < y3F_Taiyoso.c[j, 2] && y3F_Kaiko.ichi[i, 2] > y3F_Taiyoso.c[j, 4] && y3F_Kaiko.ichi[i, 3] == y3F_Taiyoso.c[j, 3] && y3F_Kaiko.ichi[i, 4] < y3F_Taiyoso.c[j, 4] && y3F_Kaiko.ichi[i, 4] > 0)
					{
						y3F_Taiyoso.c[j, 10] = 2;
					}
					if (y3F_Kaiko.ichi[i, 2] > y3F_Taiyoso.c[j, 2] && y3F_Kaiko.ichi[i, 4] < y3F_Taiyoso.c[j, 2] && y3F_Kaiko.ichi[i, 3] == y3F_Taiyoso.c[j, 3] && y3F_Kaiko.ichi[i, 4] > y3F_Taiyoso.c[j, 4] && y3F_Kaiko.ichi[i, 4] > 0)
					{
						y3F_Taiyoso.c[j, 10] = 2;
					}
					if (y3F_Kaiko.ichi[i, 2] > y3F_Taiyoso.c[j, 2] && y3F_Kaiko.ichi[i, 3] == y3F_Taiyoso.c[j, 3] && y3F_Kaiko.ichi[i, 4] < y3F_Taiyoso.c[j, 4] && y3F_Kaiko.ichi[i, 4] > 0)
					{
						y3F_Taiyoso.c[j, 10] = 2;
					}
				}
			}
		}
	}
}
