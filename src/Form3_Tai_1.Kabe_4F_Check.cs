/*
 * Builds the fourth-floor member tables for the X and Y directions from the wall, brace and tie
 * lists. It also derives each direction's list of distinct column 5 values and flags members that
 * an opening crosses. For each direction it clears the Taiyoso table and sorts the input lists in
 * place, so callers see Wall, Br and Tsuchi reordered. It copies walls, appends braces and ties
 * after the running count, and turns each column 5 code into a scaled value. It then clears short
 * members, marks ends on F4_Hashira posts, merges rows with equal endpoints, packs blank rows
 * upward, and fills Saiyobai and both counts. The X steps all run before the Y steps, and each
 * opening pass relies on the packing before it.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form3_Tai_1 : System.Windows.Forms.Form
  {
    public void Kabe_4F_Check()
    {
      int i = 0;
      int j = 0;
      int k = 0;
      // ibuf1 holds one 10-column row during swaps, so it needs at least 11 elements. ibuf2 holds
      // 5 columns for the input-list swaps.
      int[] ibuf1 = new int[37];
      int[] ibuf2 = new int[8];
			// taikae is shared by all three conversion switches and never reset, so a code with no
			// case takes whatever value the last converted row set, possibly one from an earlier
			// section.
			int hantei = 0;
			int taikae = 0;
			int haba = 0;

      //4F//

      //          <     4F    >     //

      //探査を初期化する

			for(i = 0; 111 >= i; i++)
			{
				// Every row from 0 to 111 and column from 0 to 10 is zeroed, including columns 9
				// and 10, which later passes only set and never clear.
				for(j = 0; 10 >= j; j++)
				{
					x4F_Taiyoso.c[i, j] = 0;
				}
			}

			// The Y table is cleared through row 79, and the Y sort, merge and packing passes stay
			// within rows 1 to 77.
			for(i = 0; 79 >= i; i++)
			{
				for(j = 0; 10 >= j; j++)
				{
					y4F_Taiyoso.c[i, j] = 0;
				}
			}

      //4F（Ｘ）
			for(j = 1; 99 >= j; j++)
			{
				// One bubble pass by column 2 ascending; the outer j loop repeats it 99 times. A
				// pair swaps only when both rows have column 1 between 72 and 756, so a row
				// outside that range, an empty one included, never moves and splits the list into
				// separately sorted stretches. Example: column 2 values 300 then 100, both with
				// column 1 at 108, swap to 100 then 300.
				for(i = 1; 99 >= i; i++)
				{
					if((x4F_Wall.ichi[i, 1] >= 72) && (x4F_Wall.ichi[i, 1] <= 756))
					{
						if((x4F_Wall.ichi[i + 1, 1] >= 72) && (x4F_Wall.ichi[i + 1, 1] <= 756))
						{
							if(x4F_Wall.ichi[i, 2] > x4F_Wall.ichi[i + 1, 2])
							{
								for(k = 1; 5 >= k; k++)
								{
									ibuf2[k] = x4F_Wall.ichi[i, k];
									x4F_Wall.ichi[i, k] = x4F_Wall.ichi[i + 1, k];
									x4F_Wall.ichi[i + 1, k] = ibuf2[k];
								}	
							}
						}
					}
				}
			}

      //（Tai_sub２）
      x4F_Taiyoso.coun = x4F_Wall.coun;

      // Rows 0 to 100 keep their row numbers; rows whose column 1 is not positive are skipped and
      // stay zero. coun, copied just above from the wall count, is the row after which braces are
      // appended.
      for(i = 0; 100 >= i; i++)
      {
        for(j = 1; 4 >= j; j++)
        {
					if(x4F_Wall.ichi[i, 1] > 0)
					{
						x4F_Taiyoso.c[i, j] = x4F_Wall.ichi[i, j];
					}
        }
				if(x4F_Wall.ichi[i,1] > 0)
				{
					hantei = x4F_Wall.ichi[i,5];
					// A wall type outside 0 to 6 has no case, so the row takes the previous row's
					// taikae. Menzai values are scaled by 10 and truncated to int; for example 1.96
					// becomes 19.
					switch(hantei)
					{
						case 0:
							taikae = 0;
							break;
						case 1:
							taikae = (int)(Flag.Menzai[1]*10);
							break;
						case 2:
							taikae = (int)(Flag.Menzai[2]*10);
							break;
						case 3:
							taikae = (int)(Flag.Menzai[3]*10);
							break;
						case 4:
							taikae = (int)(Flag.Menzai[4]*10);
							break;
						case 5:
							taikae = (int)(Flag.Menzai[5]*10);
							break;
						case 6:
							taikae = (int)(Flag.Menzai[6]*10);
							break;
					}
					x4F_Taiyoso.c[i,5] = taikae;
				}
      }

      //配列内整頓

			for(k = 1; 10 >= k; k++)
			{
				ibuf1[k] = 0;
			}

			//記入

			for(j = 1; 108 >= j; j++)
			{
				// Sorts rows 1 to 108 by column 2 ascending over 108 passes, moving all 10
				// columns. A row with column 2 at zero never swaps, because the test fails both
				// when it is the lower row and when it is the upper one, so blank rows stay put
				// and divide the sort.
				for(i = 1; 107 >= i; i++)
				{
					if((x4F_Taiyoso.c[i, 2] > x4F_Taiyoso.c[i + 1, 2]) && (x4F_Taiyoso.c[i + 1, 2] > 0))
					{
						for(k = 1; 10 >= k; k++)
						{
							ibuf1[k] = x4F_Taiyoso.c[i, k];
							x4F_Taiyoso.c[i, k] = x4F_Taiyoso.c[i + 1, k];
							x4F_Taiyoso.c[i + 1, k] = ibuf1[k];
						}
					}
				}
			}
			//４階高い順

			for(j = 1; 108 >= j; j++)
			{
				// Orders rows that share a column 2 value by column 1 ascending. It only swaps
				// equal column 2 neighbours, so the order from the pass above holds. Example: rows
				// with columns 1 and 2 of (324, 144) then (108, 144) swap so 108 comes first.
				for(i = 1; 107 >= i; i++)
				{
					if(((x4F_Taiyoso.c[i, 2] == x4F_Taiyoso.c[i + 1, 2]) && (x4F_Taiyoso.c[i, 1] > x4F_Taiyoso.c[i + 1, 1])))
					{
						for(k = 1; 10 >= k; k++)
						{
							ibuf1[k] = x4F_Taiyoso.c[i, k];
							x4F_Taiyoso.c[i, k] = x4F_Taiyoso.c[i + 1, k];
							x4F_Taiyoso.c[i + 1, k] = ibuf1[k];
						}
					}
				}
			}
			//４X坐標

			//K（Tai_sub３）
			for(j = 1; 99 >= j; j++)
			{
				// The brace list gets the same range-limited sort as the walls.
				for(i = 1; 99 >= i; i++)
				{
					if((x4F_Br.ichi[i, 1] >= 72) && (x4F_Br.ichi[i, 1] <= 756))
					{
						if((x4F_Br.ichi[i + 1, 1] >= 72) && (x4F_Br.ichi[i + 1, 1] <= 756))
						{
							if(x4F_Br.ichi[i, 2] > x4F_Br.ichi[i + 1, 2])
							{
								for(k = 1; 5 >= k; k++)
								{
									ibuf2[k] = x4F_Br.ichi[i, k];
									x4F_Br.ichi[i, k] = x4F_Br.ichi[i + 1, k];
									x4F_Br.ichi[i + 1, k] = ibuf2[k];
								}	
							}
						}
					}
				}
			}

			//（Tai_sub４）
			for(i = 1; i <= x4F_Br.coun; i++)
			{
				// Brace i lands in row coun + i, so with 12 walls brace 1 goes to row 13. Only
				// columns 1 to 5 are written.
				j = x4F_Taiyoso.coun + i;
				for(k = 1; 5 >= k; k++)
				{
					x4F_Taiyoso.c[j, k] = x4F_Br.ichi[i, k];
				}
			}

			//四階単位に変換する

			for(i = x4F_Taiyoso.coun + 1; 
				  i <= x4F_Taiyoso.coun + x4F_Br.coun; 
				  i++)
			{
				// A brace angle other than 0, 15, 30, 45 or 90 has no case, so taikae keeps
				// whatever the last row set.
				haba = x4F_Taiyoso.c[i, 5];
				switch(haba)
				{
					case 0:
						taikae = 0;
						break;
					case 90:
						taikae = 98;
						break;
					case 45:
						taikae = 78;
						break;
					case 30:
						taikae = 59;
						break;
					case 15:
						taikae = 39;
						break;
				}
				// The converted value replaces the code in column 5; for example a 45 code becomes
				// 78.
				x4F_Taiyoso.c[i, 5] = taikae;
			}
			

			//電材を取り除く

			for(i = x4F_Taiyoso.coun + 1; 
				  i <= x4F_Taiyoso.coun + x4F_Br.coun; 
				  i++)
			{
				// A member whose columns 1 and 3 differ by less than 36 has columns 1 to 5
				// cleared. For example 108 and 126 differ by 18. The row stays in place inside the
				// count, so later steps treat it as blank.
				if(Math.Abs(x4F_Taiyoso.c[i, 1] - x4F_Taiyoso.c[i, 3]) < 36)
				{
					for(k = 1; 5 >= k; k++)
					{
						x4F_Taiyoso.c[i, k] = 0;
					}
				}
			}
			//ビームを加算する

			x4F_Taiyoso.coun = x4F_Taiyoso.coun + x4F_Br.coun;
					
			//Ｔを加算する（Tai_sub３）
			for(j = 1; 99 >= j; j++)
			{
				for(i = 1; 99 >= i; i++)
				{
					// The tie list gets the same range-limited sort, and ties are appended after
					// the braces because coun already includes them.
					if((x4F_Tsuchi.ichi[i, 1] >= 72) && (x4F_Tsuchi.ichi[i, 1] <= 756))
					{
						if((x4F_Tsuchi.ichi[i + 1, 1] >= 72) && (x4F_Tsuchi.ichi[i + 1, 1] <= 756))
						{

							if(x4F_Tsuchi.ichi[i, 2] > x4F_Tsuchi.ichi[i + 1, 2])
							{
								for(k = 1; 5 >= k; k++)
								{
									ibuf2[k] = x4F_Tsuchi.ichi[i, k];
									x4F_Tsuchi.ichi[i, k] = x4F_Tsuchi.ichi[i + 1, k];
									x4F_Tsuchi.ichi[i + 1, k] = ibuf2[k];
								}		
							}
						}		
					}
				}
			}

			//（Tai_sub４）
			for(i = 1; i <= x4F_Tsuchi.coun; i++)
			{
				j = x4F_Taiyoso.coun + i;
				for(k = 1; 5 >= k; k++)
				{
					x4F_Taiyoso.c[j, k] = x4F_Tsuchi.ichi[i, k];
				}
			}

			//四階単位に変換する

			for(i = x4F_Taiyoso.coun + 1; 
				  i <= x4F_Taiyoso.coun + x4F_Tsuchi.coun; 
				  i++)
			{
				// The tie strength is read through the field Atsu, not a local. A code other than
				// 0 to 3 falls through the switch and taikae keeps the previous row's value.
				Atsu = x4F_Taiyoso.c[i, 5];
				switch(Atsu)
				{
					case 0:
						taikae = 0;
						break;
					case 1:
						taikae = 20;
						break;
					case 2:
						taikae = 20;
						break;
					case 3:
						taikae = 29;
						break;
				}
				x4F_Taiyoso.c[i, 5] = taikae;
			}

			//小さなＴ取り除く

			for(i = x4F_Taiyoso.coun + 1; 
				  i <= x4F_Taiyoso.coun + x4F_Tsuchi.coun; 
				  i++)
			{
				// Ties shorter than 36 along X are cleared the same way as braces.
				if(Math.Abs(x4F_Taiyoso.c[i, 1] - x4F_Taiyoso.c[i, 3]) < 36)
				{
					for(k = 1; 5 >= k; k++)
					{
						x4F_Taiyoso.c[i, k] = 0;
					}
				}
			}

			//四階高いセット料を計算（A列の算定）

			for(j = 1; 108 >= j; j++)
			{
				// Column 9 becomes 1 when the start point (columns 1 and 2) equals any post in
				// F4_Hashira rows 1 to coun. The next loop adds 1 for each post equal to the end
				// point (columns 3 and 4), so a member with both ends on posts gets 2.
				for(k = 1; F4_Hashira.coun >= k; k++)
				{
					if((x4F_Taiyoso.c[j, 1] == F4_Hashira.ichi[k, 1]) && (x4F_Taiyoso.c[j, 2] == F4_Hashira.ichi[k, 2]))
					{
            x4F_Taiyoso.c[j, 9] = 1;
					}
				}
			}

			for(j = 1; 108 >= j; j++)
			{
				for(k = 1; F4_Hashira.coun >= k; k++)
				{
					if((x4F_Taiyoso.c[j, 3] == F4_Hashira.ichi[k, 1]) && (x4F_Taiyoso.c[j, 4] == F4_Hashira.ichi[k, 2]))
					{
						x4F_Taiyoso.c[j, 9] = x4F_Taiyoso.c[j, 9] + 1;
					}
				}
			}

			for(j = 1; 108 >= j; j++)
			{
				for(i = j + 1; 107 >= i; i++)
				{
					// Merges rows whose columns 1 to 4 are equal: the later row's column 5 is
					// added to the earlier one, and its columns 1 to 5 are zeroed while columns 9
					// and 10 stay. Example: a wall of 20 and a brace of 78 on the same endpoints
					// become one row of 98. Row 108 is never the later row, since i stops at 107.
					if((x4F_Taiyoso.c[j, 1] == x4F_Taiyoso.c[i, 1]) && 
						(x4F_Taiyoso.c[j, 2] == x4F_Taiyoso.c[i, 2]) && 
						(x4F_Taiyoso.c[j, 3] == x4F_Taiyoso.c[i, 3]) && 
						(x4F_Taiyoso.c[j, 4] == x4F_Taiyoso.c[i, 4]) &&
						(x4F_Taiyoso.c[j, 1] > 0))
					{
						x4F_Taiyoso.c[j, 5] += x4F_Taiyoso.c[i, 5];
						for(k = 1; 5 >= k; k++)
						{
							x4F_Taiyoso.c[i, k] = 0;
						}		
					}
				}
			}

			//空白の行を取り除く

			for(i = 1; 108 >= i; i++)
			{
				// Moves a row up one place when the current row has columns 1 and 3 at zero and
				// the next has both at 72 or more. Each of the 108 passes lifts a row one step
				// over a run of blanks, and all 10 columns move with it.
				for(j = 1; 108 >= j; j++)
				{
					if(x4F_Taiyoso.c[j + 1, 1] >= 72 &&
					   x4F_Taiyoso.c[j, 1] == 0 &&
						 x4F_Taiyoso.c[j + 1, 3] >= 72 &&
						 x4F_Taiyoso.c[j, 3] == 0)
					{
						for(k = 1; 10 >= k; k++)
						{
							x4F_Taiyoso.c[j, k] = x4F_Taiyoso.c[j + 1, k];
							x4F_Taiyoso.c[j + 1, k] = 0;
						}
					}
				}
			}

			//最終（４・配列・セット料）(Tai)

			//部材数をセット

			for(i = 1; 108 >= i; i++)
			{
				x4F_Saiyobai.c[i] = 0;
			}



			j = 0;
			// Collects each row's positive column 5 value, in row order, into Saiyobai from index
			// 1.
			for(i = 1; 108 >= i; i++)
			{
				if(x4F_Taiyoso.c[i, 5] > 0)
				{
					j = j + 1;
					x4F_Saiyobai.c[j] = x4F_Taiyoso.c[i, 5];
				}
			}

			//重複分を整理（配列試算につき注意）

			for(k = 1; 108 >= k; k++)
			{
				// Zeroes every later copy of the value at i and fills a zero slot from the slot
				// right after it. A value moves forward at most one slot per outer pass, so the
				// repeated passes pack the distinct values at the front. Example: 20, 78, 20, 0,
				// 29 becomes 20, 78, 0, 29, 0 after one pass and 20, 78, 29, 0, 0 after two.
				for(i = 1; 108 >= i; i++)
				{
					for(j = i + 1; 107 >= j; j++)
					{
						if((x4F_Saiyobai.c[i] == x4F_Saiyobai.c[j]) && (x4F_Saiyobai.c[i] > 0))
						{
							x4F_Saiyobai.c[j] = 0;
						}
						if((x4F_Saiyobai.c[i] == 0) && (x4F_Saiyobai.c[i + 1] > 0))
						{
							x4F_Saiyobai.c[i] = x4F_Saiyobai.c[i + 1];
							x4F_Saiyobai.c[i + 1] = 0;
						}
					}
				}
			}

			//カウント算出（Tai・配列）

			x4F_Taiyoso.coun = 0;
			x4F_Saiyobai.coun = 0;

			// Counts rows 1 to 100 with a positive column 1. The opening pass uses this count as
			// its row bound, so it reaches only rows packed into the first coun positions.
			for(i = 1; 100 >= i; i++)
			{
				if(x4F_Taiyoso.c[i, 1] > 0)
				{
					x4F_Taiyoso.coun = x4F_Taiyoso.coun + 1;
				}
			}

			for(i = 1; 108 >= i; i++)
			{
				if(x4F_Saiyobai.c[i] > 0)
				{
					x4F_Saiyobai.coun = x4F_Saiyobai.coun + 1;
				}
			}

      //開口縁補正（４柱）

			for(i = 1; i <= x4F_Kaiko.coun; i++)
			{
				for(j = 1; j <= x4F_Taiyoso.coun; j++)
				{
					// Flags members that share the opening's line (column 2) and overlap it along
					// X. The flag is written into row j, the matched member.
					if(x4F_Kaiko.ichi[i, 1] < x4F_Taiyoso.c[j, 1] &&
						 x4F_Kaiko.ichi[i, 3] > x4F_Taiyoso.c[j, 1] &&
						 x4F_Kaiko.ichi[i, 2] == x4F_Taiyoso.c[j, 2] &&
						 x4F_Kaiko.ichi[i, 3] < x4F_Taiyoso.c[j, 3] &&
						 x4F_Kaiko.ichi[i, 1] > 0)
					{
						x4F_Taiyoso.c[j, 10] = 2;
					}
					// This test catches an opening that starts inside the member and runs past its
					// end. The next catches one that starts before the member and ends past it,
					// covering it whole. An opening lying wholly inside a member meets none of the
					// three. Example: a member from 144 to 288 and an opening from 180 to 324 on
					// the same line meet this test.
					if(x4F_Kaiko.ichi[i, 1] > x4F_Taiyoso.c[j, 1] &&
						 x4F_Kaiko.ichi[i, 1] < x4F_Taiyoso.c[j, 3] &&
						 x4F_Kaiko.ichi[i, 2] == x4F_Taiyoso.c[j, 2] &&
						 x4F_Kaiko.ichi[i, 3] > x4F_Taiyoso.c[j, 3] &&
						 x4F_Kaiko.ichi[i, 1] > 0)
					{
						x4F_Taiyoso.c[j, 10] = 2;
					}
					if(x4F_Kaiko.ichi[i, 1] < x4F_Taiyoso.c[j, 1] &&
						 x4F_Kaiko.ichi[i, 2] == x4F_Taiyoso.c[j, 2] &&
						 x4F_Kaiko.ichi[i, 3] > x4F_Taiyoso.c[j, 3] &&
						 x4F_Kaiko.ichi[i, 3] > x4F_Taiyoso.c[j, 1] &&
						 x4F_Kaiko.ichi[i, 1] > 0)
					{
						x4F_Taiyoso.c[j, 10] = 2;
					}
				}
			}

			//（Y軸）
			for(j = 1; 99 >= j; j++)
			{
				// Y walls are limited by column 2 between 36 and 1008 and sorted by column 1, the
				// axes swapped from X.
				for(i = 1; 99 >= i; i++)
				{
					if((y4F_Wall.ichi[i, 2] >= 36) && 
						(y4F_Wall.ichi[i, 2] <= 1008))
					{
						if((y4F_Wall.ichi[i + 1, 2] >= 36) && 
							(y4F_Wall.ichi[i + 1, 2] <= 1008))
						{
							if(y4F_Wall.ichi[i, 1] > y4F_Wall.ichi[i + 1, 1])
							{
								for(k = 1; 5 >= k; k++)
								{
									ibuf2[k] = y4F_Wall.ichi[i, k];
									y4F_Wall.ichi[i, k] = y4F_Wall.ichi[i + 1, k];
									y4F_Wall.ichi[i + 1, k] = ibuf2[k];
								}	
							}
						}					
					}
				}
			}

			//（Tai_sub２）

			y4F_Taiyoso.coun = y4F_Wall.coun;

			for(i = 0; 100 >= i; i++)
			{
				for(j = 1; 4 >= j; j++)
				{
					if(y4F_Wall.ichi[i, 1] > 0)
					{
						y4F_Taiyoso.c[i, j] = y4F_Wall.ichi[i, j];
					}
				}
				if(y4F_Wall.ichi[i,1] > 0)
				{
					hantei = y4F_Wall.ichi[i,5];
					switch(hantei)
					{
						case 0:
							taikae = 0;
							break;
						case 1:
							taikae = (int)(Flag.Menzai[1]*10);
							break;
						case 2:
							taikae = (int)(Flag.Menzai[2]*10);
							break;
						case 3:
							taikae = (int)(Flag.Menzai[3]*10);
							break;
						case 4:
							taikae = (int)(Flag.Menzai[4]*10);
							break;
						case 5:
							taikae = (int)(Flag.Menzai[5]*10);
							break;
						case 6:
							taikae = (int)(Flag.Menzai[6]*10);
							break;
					}
					y4F_Taiyoso.c[i,5] = taikae;
				}
      }

			//配列内整頓

			for(k = 1; 10 >= k; k++)
			{
				ibuf1[k] = 0;
			}

			//（高い順）記入

			for(j = 1; j <= 100; j++)
			{
				// Sorts rows 1 to 76 by column 1 ascending over 100 passes. The guard tests the
				// next row's column 2, so a row with column 2 at zero is never pulled upward.
				for(i = 1; 75 >= i; i++)
				{
					if((y4F_Taiyoso.c[i, 1] > y4F_Taiyoso.c[i + 1, 1]) && 
						(y4F_Taiyoso.c[i + 1, 2] > 0))
					{
						for(k = 1; 10 >= k; k++)
						{
							ibuf1[k] = y4F_Taiyoso.c[i, k];
							y4F_Taiyoso.c[i, k] = y4F_Taiyoso.c[i + 1, k];
							y4F_Taiyoso.c[i + 1, k] = ibuf1[k];
						}
					}
				}
			}			

			for(j = 1; j <= 100; j++)
			{
				// Rows with equal column 1 are ordered by column 2 descending. Example: (144, 360)
				// then (144, 720) swap so 720 comes first.
				for(i = 1; 75 >= i; i++)
				{
					if((y4F_Taiyoso.c[i, 1] == y4F_Taiyoso.c[i + 1, 1]) &&
						(y4F_Taiyoso.c[i, 2] < y4F_Taiyoso.c[i + 1, 2]))
					{
						for(k = 1; 10 >= k; k++)
						{
							ibuf1[k] = y4F_Taiyoso.c[i, k];
							y4F_Taiyoso.c[i, k] = y4F_Taiyoso.c[i + 1, k];
							y4F_Taiyoso.c[i + 1, k] = ibuf1[k];
						}
					}
				}
			}

			//（Y軸）
			for(j = 1; 99 >= j; j++)
			{
				// Y braces are filtered on column 1 between 36 and 1008 and sorted by column 2.
				for(i = 1; 99 >= i; i++)
				{
					if((y4F_Br.ichi[i, 1] >= 36) && 
						(y4F_Br.ichi[i, 1] <= 1008))
					{
						if((y4F_Br.ichi[i + 1, 1] >= 36) && 
							(y4F_Br.ichi[i + 1, 1] <= 1008))
						{
							if(y4F_Br.ichi[i, 2] > y4F_Br.ichi[i + 1, 2])
							{
								for(k = 1; 5 >= k; k++)
								{
									ibuf2[k] = y4F_Br.ichi[i, k];
									y4F_Br.ichi[i, k] = y4F_Br.ichi[i + 1, k];
									y4F_Br.ichi[i + 1, k] = ibuf2[k];
								}	
							}
						}					
					}
				}
			}

			//（Tai_sub４）

			for(i = 1; i <= y4F_Br.coun; i++)
			{
				j = y4F_Taiyoso.coun + i;
				for(k = 1; 5 >= k; k++)
				{
					y4F_Taiyoso.c[j, k] = y4F_Br.ichi[i, k];
				}
			}

			//四階単位に変換する

			for(i = y4F_Taiyoso.coun + 1; 
				  i <= y4F_Taiyoso.coun + y4F_Br.coun; 
				  i++)
			{
				haba = y4F_Taiyoso.c[i, 5];
				switch(haba)
				{
					case 0:
						taikae = 0;
						break;
					case 90:
						taikae = 98;
						break;
					case 45:
						taikae = 78;
						break;
					case 30:
						taikae = 59;
						break;
					case 15:
						taikae = 39;
						break;
				}
				y4F_Taiyoso.c[i, 5] = taikae;
			}

			//電材を取り除く

			for(i = y4F_Taiyoso.coun + 1; 
				  i <= y4F_Taiyoso.coun + y4F_Br.coun; 
				  i++)
			{
				// In Y, the length test uses columns 2 and 4 and keeps the same 36 limit.
				if(Math.Abs(y4F_Taiyoso.c[i, 2] - y4F_Taiyoso.c[i, 4]) < 36)
				{
					for(k = 1; k <= 5; k++)
					{
						y4F_Taiyoso.c[i, k] = 0;
					}
				}
			}

			//ビームを加算する

			y4F_Taiyoso.coun = y4F_Taiyoso.coun + y4F_Br.coun;
			
		  //（Ｙ軸・Ｔ）						

			for(j = 1; 99 >= j; j++)
			{
				for(i = 1; 99 >= i; i++)
				{
					// Y ties are filtered on column 1 between 36 and 1088 and sorted by column 2.
					if((y4F_Tsuchi.ichi[i, 1] >= 36) && (y4F_Tsuchi.ichi[i, 1] <= 1088))
					{
						if((y4F_Tsuchi.ichi[i + 1, 1] >= 36) && (y4F_Tsuchi.ichi[i + 1, 1] <= 1088))
						{
							if(y4F_Tsuchi.ichi[i, 2] > y4F_Tsuchi.ichi[i + 1, 2])
							{
								for(k = 1; 5 >= k; k++)
								{
									ibuf2[k] = y4F_Tsuchi.ichi[i, k];
									y4F_Tsuchi.ichi[i, k] = y4F_Tsuchi.ichi[i + 1, k];
									y4F_Tsuchi.ichi[i + 1, k] = ibuf2[k];
								}	
							}
						}					
					}
				}
			}

			//（Tai_sub４）

			for(i = 1; i <= y4F_Tsuchi.coun; i++)
			{
				j = y4F_Taiyoso.coun + i;
				for(k = 1; 5 >= k; k++)
				{
					y4F_Taiyoso.c[j, k] = y4F_Tsuchi.ichi[i, k];
				}
			}

	  	//四階単位に変換する

			for(i = y4F_Taiyoso.coun + 1; 
				  i <= y4F_Taiyoso.coun + y4F_Tsuchi.coun; 
				  i++)
			{
				Atsu = y4F_Taiyoso.c[i, 5];
				switch(Atsu)
				{
					case 0:
						taikae = 0;
						break;
					case 1:
						taikae = 20;
						break;
					case 2:
						taikae = 20;
						break;
					case 3:
						taikae = 29;
						break;
				}
				y4F_Taiyoso.c[i, 5] = taikae;
			}

			//小さなＴ取り除く

			for(i = y4F_Taiyoso.coun + 1; i <= (y4F_Taiyoso.coun + y4F_Tsuchi.coun); i++)
			{
				if(Math.Abs(y4F_Taiyoso.c[i, 2] - y4F_Taiyoso.c[i, 4]) < 36)
				{
					for(k = 1; 5 >= k; k++)
					{
						y4F_Taiyoso.c[i, k] = 0;
					}
				}		
			}

			//４高いセット（Y軸）

			y4F_Taiyoso.coun = y4F_Taiyoso.coun + y4F_Tsuchi.coun;

			//４高いセット（B列の算定）

			for(j = 1; j <= 76; j++)
			{
				// Post marking as in X, limited to rows 1 to 76.
				for(k = 1; F4_Hashira.coun >= k; k++)
				{
					if(y4F_Taiyoso.c[j, 1] == F4_Hashira.ichi[k, 1] && y4F_Taiyoso.c[j, 2] == F4_Hashira.ichi[k, 2])
					{
            y4F_Taiyoso.c[j, 9] = 1;
					}
				}
			}

			for(j = 1; j <= 76; j++)
			{
				for(k = 1; F4_Hashira.coun >= k; k++)
				{
					if(y4F_Taiyoso.c[j, 3] == F4_Hashira.ichi[k, 1] && y4F_Taiyoso.c[j, 4] == F4_Hashira.ichi[k, 2])
					{
            y4F_Taiyoso.c[j, 9] = y4F_Taiyoso.c[j, 9] + 1;
					}
				}
			}

			for(j = 1; j <= 76; j++)
			{
				for(i = j + 1; i <= 76; i++)
				{
					if((y4F_Taiyoso.c[j, 1] == y4F_Taiyoso.c[i, 1]) &&
						(y4F_Taiyoso.c[j, 2] == y4F_Taiyoso.c[i, 2]) &&
						(y4F_Taiyoso.c[j, 3] == y4F_Taiyoso.c[i, 3]) &&
						(y4F_Taiyoso.c[j, 4] == y4F_Taiyoso.c[i, 4]) &&
						(y4F_Taiyoso.c[j, 1] > 0))
					{
						y4F_Taiyoso.c[j, 5] += y4F_Taiyoso.c[i, 5];
						for(k = 1; 5 >= k; k++)
						{
							y4F_Taiyoso.c[i, k] = 0;
						}
					}
				}
			}

      //空白の行を取り除く

			for(i = 1; i <= 76; i++)
			{
				// Packing as in X, with the threshold of 36 applied to columns 2 and 4.
				for(j = 1; j <= 76; j++)
				{
					if(y4F_Taiyoso.c[j + 1, 2] >= 36 &&
						y4F_Taiyoso.c[j, 2] == 0 && 
						y4F_Taiyoso.c[j + 1, 4] >= 36 &&
						y4F_Taiyoso.c[j, 4] == 0)
					{
						for(k = 1; 10 >= k; k++)
						{
							y4F_Taiyoso.c[j, k] = y4F_Taiyoso.c[j + 1, k];
							y4F_Taiyoso.c[j + 1, k] = 0;
						}
					}
				}
			}

      //最終（４・配列）

			for(j = 1; j <= 76; j++)
			{
				y4F_Saiyobai.c[j] = 0;
			}

			j = 0;
			// Values are collected from rows 1 to 76 only, then deduplicated and packed the same
			// way as in X.
			for(i = 1; i <= 76; i++)
			{
				if(y4F_Taiyoso.c[i, 5] > 0)
				{
					j = j + 1;
					y4F_Saiyobai.c[j] = y4F_Taiyoso.c[i, 5];
				}
			}

			//重複分を整理（配列試算につき注意）
			for(k = 1; k <= 76; k++)
			{
				for(i = 1; i <= 75; i++)
				{
					for(j = i + 1; j <= 100; j++)
					{
						if(y4F_Saiyobai.c[i] == y4F_Saiyobai.c[j] && y4F_Saiyobai.c[i] > 0)
						{
							y4F_Saiyobai.c[j] = 0;
						}
						if(y4F_Saiyobai.c[i] == 0 && y4F_Saiyobai.c[i + 1] > 0)
						{
							y4F_Saiyobai.c[i] = y4F_Saiyobai.c[i + 1];
							y4F_Saiyobai.c[i + 1] = 0;
						}
					}
				}
			}

			y4F_Taiyoso.coun = 0;
			y4F_Saiyobai.coun = 0;
			
			for(i = 1; i <= 76; i++)
			{
				if(y4F_Taiyoso.c[i, 1] > 0)
				{
					y4F_Taiyoso.coun = y4F_Taiyoso.coun + 1;
				}
			}

			for(i = 1; i <= 76; i++)
			{
				if(y4F_Saiyobai.c[i] > 0)
				{
					y4F_Saiyobai.coun = y4F_Saiyobai.coun + 1;
				}
			}

			//開口縁補正（４柱）
			for(i = 1; i <= y4F_Kaiko.coun; i++)
			{
				for(j = 1; j <= y4F_Taiyoso.coun; j++)
				{
					// Y opening test compares column 2 and column 4 and matches column 3. As in X,
					// the flag goes into row j.
					if(y4F_Kaiko.ichi[i, 2] < y4F_Taiyoso.c[j, 2] &&
						y4F_Kaiko.ichi[i, 2] > y4F_Taiyoso.c[j, 4] &&
						y4F_Kaiko.ichi[i, 3] == y4F_Taiyoso.c[j, 3] &&
						y4F_Kaiko.ichi[i, 4] < y4F_Taiyoso.c[j, 4] &&
						y4F_Kaiko.ichi[i, 4] > 0)
					{
						y4F_Taiyoso.c[j, 10] = 2;
					}
					// This test flags a member whose column 2 lies between the opening's column 4
					// and column 2 when the opening's column 4 is above the member's column 4. The
					// third test needs only the opening's column 2 above the member's and its
					// column 4 below the member's.
					if(y4F_Kaiko.ichi[i, 2] > y4F_Taiyoso.c[j, 2] &&
						y4F_Kaiko.ichi[i, 4] < y4F_Taiyoso.c[j, 2] &&
						y4F_Kaiko.ichi[i, 3] == y4F_Taiyoso.c[j, 3] &&
						y4F_Kaiko.ichi[i, 4] > y4F_Taiyoso.c[j, 4] &&
						y4F_Kaiko.ichi[i, 4] > 0)
					{
						y4F_Taiyoso.c[j, 10] = 2;
					}
					if(y4F_Kaiko.ichi[i, 2] > y4F_Taiyoso.c[j, 2] &&
						y4F_Kaiko.ichi[i, 3] == y4F_Taiyoso.c[j, 3] &&
						y4F_Kaiko.ichi[i, 4] < y4F_Taiyoso.c[j, 4] &&
						y4F_Kaiko.ichi[i, 4] > 0)
					{
						y4F_Taiyoso.c[j, 10] = 2;
					}
				}
			}
	  }
  }
}
