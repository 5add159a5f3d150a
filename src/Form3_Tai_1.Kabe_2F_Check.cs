/*
 * Builds the 2F wall tables for the x and y directions from the wall, brace and Tsuchi position
 * lists, turning each element's type code into an integer strength in column 5. For each direction
 * it sorts the source lists, copies walls into the Taiyoso table with values from Flag.Menzai,
 * sorts that table, then appends braces and Tsuchi rows with fixed values and drops those shorter
 * than 36 along their run. Next it counts in column 9 how many ends lie on an F2_Hashira position,
 * merges rows with identical endpoints by summing their strengths, and packs the rows toward the
 * front. It then collects the distinct strengths into Saiyobai, recounts both tables, and sets
 * column 10 to 2 on rows touched by Kaiko entries. All results are held in fields of the form; the
 * x pass runs fully before the y pass, and both read Flag.Menzai and F2_Hashira, which must
 * already be filled.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form3_Tai_1 : Form
	{
		public void Kabe_2F_Check()
		{
			int i;
			int j;
			int k;
			// ibuf1 holds one ten-column row while it is swapped, and ibuf2 holds up to six
			// columns of a source row; index 0 of each is unused.
			int[] ibuf1 = new int[37];
			int[] ibuf2 = new int[8];

			int hantei;
			int haba;
			// Every switch below assigns taikae, and its value carries over between them, so a
			// code with no case reuses the last value set, even one set in an earlier pass.
			int taikae = 0;





			// Clears both tables, including columns 9 and 10, which later steps set only where a
			// condition holds; rows 0..111 and 0..79 bound every later index.
			for(i=0;i<=111;i++){
				for(j=0;j<=10;j++){
					x2F_Taiyoso.c[i,j] = 0;
				}
			}
			for(i=0;i<=79;i++){
				for(j=0;j<=10;j++){
					y2F_Taiyoso.c[i,j] = 0;
				}
			}
			// 99 bubble passes over x2F_Wall rows 1..100 order them by column 2. A pair is swapped
			// only when both rows have column 1 between 72 and 756, so a row outside that range
			// stays where it is and splits the sort.
			for(j=1;j<=99;j++){
				for(i=1;i<=99;i++){
					if( x2F_Wall.ichi[i,1] >= 72 && x2F_Wall.ichi[i,1] <= 756 ){
						if( x2F_Wall.ichi[i+1,1] >= 72 && x2F_Wall.ichi[i+1,1] <= 756 ){
							if( x2F_Wall.ichi[i,2] > x2F_Wall.ichi[i+1,2] ){
								for(k=1;k<=5;k++){
									ibuf2[k] = x2F_Wall.ichi[i,k];
									x2F_Wall.ichi[i,k] = x2F_Wall.ichi[i+1,k];
									x2F_Wall.ichi[i+1,k] = ibuf2[k];
								}
							}
						}
				    }
				}
			}
			
			x2F_Taiyoso.coun = x2F_Wall.coun;
			// Each row keeps its index; a row whose column 1 is not positive stays zero and leaves
			// a gap in the table.
			for(i=0;i<=100;i++){
				for(j=1;j<=4;j++){
					if(x2F_Wall.ichi[i,1] > 0) x2F_Taiyoso.c[i,j] = x2F_Wall.ichi[i,j];
				}
				// Panel type 1..6 maps to Flag.Menzai times 10, truncated: a factor of 2.5 becomes
				// 25. An unlisted type keeps the taikae of the previous row.
				if(x2F_Wall.ichi[i,1] > 0){
					hantei = x2F_Wall.ichi[i, 5];
					switch(hantei){
						case 0:
							taikae = 0;
							break;
						case 1:
							taikae = (int)(Flag.Menzai[1] * 10);
							break;
						case 2:
							taikae = (int)(Flag.Menzai[2] * 10);
							break;
						case 3:
							taikae = (int)(Flag.Menzai[3] * 10);
							break;
						case 4:
							taikae = (int)(Flag.Menzai[4] * 10);
							break;
						case 5:
						    taikae = (int)(Flag.Menzai[5] * 10);
							break;
						case 6:
							taikae = (int)(Flag.Menzai[6] * 10);
							break;
					}
					x2F_Taiyoso.c[i,5] = taikae;
				}
			}
			for(k=1;k<=10;k++){ibuf1[k] = 0;}
			// Sorts by column 2 ascending. A row whose column 2 is 0 never takes part in a swap,
			// so empty rows stay in place and only the runs between them are ordered.
			for(j=1;j<=100;j++){
				for(i=1;i<= 99;i++){
					if(x2F_Taiyoso.c[i,2] > x2F_Taiyoso.c[i+1,2] && x2F_Taiyoso.c[i+1,2] >0){
						for(k=1;k<=10;k++){
							ibuf1[k] = x2F_Taiyoso.c[i,k];
							x2F_Taiyoso.c[i,k] = x2F_Taiyoso.c[i+1,k];
							x2F_Taiyoso.c[i+1,k] = ibuf1[k];
						}
					}
				}
			}
			// Within equal column 2, rows are ordered by column 1; for example, (360,144) followed
			// by (216,144) swap so that 216 comes first.
			for(j=1;j<=100;j++){
				for(i=1;i<= 99;i++){
					if(x2F_Taiyoso.c[i,2] == x2F_Taiyoso.c[i+1,2] && x2F_Taiyoso.c[i,1] > x2F_Taiyoso.c[i+1,1]){
						for(k=1;k<=10;k++){
							ibuf1[k] = x2F_Taiyoso.c[i,k];
							x2F_Taiyoso.c[i,k] = x2F_Taiyoso.c[i+1,k];
							x2F_Taiyoso.c[i+1,k] = ibuf1[k];
						}
					}
				}
			}
			for(j=1;j<=99;j++){
				for(i=1;i<=99;i++){
					if( x2F_Br.ichi[i,1] >= 72 && x2F_Br.ichi[i,1] <= 756 ){
						if( x2F_Br.ichi[i+1,1] >= 72 && x2F_Br.ichi[i+1,1] <= 756 ){
							if( x2F_Br.ichi[i,2] > x2F_Br.ichi[i+1,2] ){
								for(k=1;k<=5;k++){
									ibuf2[k] = x2F_Br.ichi[i,k];
									x2F_Br.ichi[i,k] = x2F_Br.ichi[i+1,k];
									x2F_Br.ichi[i+1,k] = ibuf2[k];
								}
							}
						}
				    }
				}
			}
			// Braces are written at indices coun+1 onward, directly after the wall count, and
			// overwrite any row already there.
			for(i=1;i<=x2F_Br.coun;i++){
				j = x2F_Taiyoso.coun + i;
				for(k=1;k<=5;k++){
					x2F_Taiyoso.c[j,k] = x2F_Br.ichi[i,k];
				}
			}
			// Brace angle codes become strengths: 90 gives 98, 45 gives 78, 30 gives 59, 15 gives
			// 39. Other codes reuse the previous taikae.
			for(i=x2F_Taiyoso.coun+1;i<=x2F_Taiyoso.coun+x2F_Br.coun;i++){
				haba  = x2F_Taiyoso.c[i, 5];
				switch(haba){
					case 0:
						taikae = 0;
						break;
					case 90:
						taikae = 98; // 100-20/8
						break;
					case 45:
						taikae = 78; // 80-20/8
						break;
					case 30:
						taikae = 59;
						break;
					case 15:
						taikae = 39;
						break;
				}
				x2F_Taiyoso.c[i,5] = taikae;
			}
			
			// A brace whose columns 1 and 3 differ by less than 36 is zeroed in columns 1..5; for
			// example, 216 and 240 differ by 24, so that row is cleared. It still counts in the
			// sum below, and the gap is closed during packing.
			for(i=x2F_Taiyoso.coun+1;i<=x2F_Taiyoso.coun+x2F_Br.coun;i++){
				if(System.Math.Abs(x2F_Taiyoso.c[i,1]-x2F_Taiyoso.c[i,3]) < 36){
					for(k=1;k<=5;k++){
						x2F_Taiyoso.c[i,k] = 0;
					}
				}	
			}
			x2F_Taiyoso.coun = x2F_Taiyoso.coun + x2F_Br.coun;




			// Orders Tsuchi rows like the walls, but swaps six columns per row.
			for(j=1;j<=99;j++){
				for(i=1;i<=99;i++){
					if( x2F_Tsuchi.ichi[i,1] >= 72 && x2F_Tsuchi.ichi[i,1] <= 756 ){
						if( x2F_Tsuchi.ichi[i+1,1] >= 72 && x2F_Tsuchi.ichi[i+1,1] <= 756 ){
							if( x2F_Tsuchi.ichi[i,2] > x2F_Tsuchi.ichi[i+1,2] ){
								for(k=1;k<=6;k++){
									ibuf2[k] = x2F_Tsuchi.ichi[i,k];
									x2F_Tsuchi.ichi[i,k] = x2F_Tsuchi.ichi[i+1,k];
									x2F_Tsuchi.ichi[i+1,k] = ibuf2[k];
								}
							}
						}
				    }
				}
			}
			// Tsuchi rows follow the braces; the table's count is rebuilt from the data after
			// packing.
			for(i=1;i<=x2F_Tsuchi.coun;i++){
				j = x2F_Taiyoso.coun + i;
				for(k=1;k<=5;k++){
					x2F_Taiyoso.c[j,k] = x2F_Tsuchi.ichi[i,k];
				}
			}
			// Codes 1 and 2 both give 20, and 3 gives 29. Atsu is not a local, so each row writes
			// its code into that member.
			for(i=x2F_Taiyoso.coun+1;i<=x2F_Taiyoso.coun+x2F_Tsuchi.coun;i++){
				Atsu = x2F_Taiyoso.c[i, 5];
				switch(Atsu){
					case 0:
						taikae = 0;
						break;
					case 1:
						taikae = 20; // 20.0
						break;
					case 2:
						taikae = 20; // 20.0
						break;
					case 3:
						taikae = 29;
						break;
				}
				x2F_Taiyoso.c[i,5] = taikae;
			}
			for(i=x2F_Taiyoso.coun+1;i<=x2F_Taiyoso.coun+x2F_Tsuchi.coun;i++){
				if(System.Math.Abs(x2F_Taiyoso.c[i,1]-x2F_Taiyoso.c[i,3]) < 36){
					for(k=1;k<=5;k++){
						x2F_Taiyoso.c[i,k] = 0;
					}
				}	
			}



			// Column 9 counts the ends that lie on an F2_Hashira. A matching start point (columns
			// 1,2) sets it to 1, and each match of the end point (columns 3,4) adds one, so a row
			// with both ends on a Hashira gets 2.
			for(i=1;i<=100;i++){
				for(j=1;j<=F2_Hashira.coun;j++){
					if(x2F_Taiyoso.c[i,1] == F2_Hashira.ichi[j,1] && 
						x2F_Taiyoso.c[i,2] == F2_Hashira.ichi[j,2]){
						x2F_Taiyoso.c[i,9] = 1;
					}
				}
			}
			for(i=1;i<=100;i++){
				for(j=1;j<=F2_Hashira.coun;j++){
					if(x2F_Taiyoso.c[i,3] == F2_Hashira.ichi[j,1] && 
						x2F_Taiyoso.c[i,4] == F2_Hashira.ichi[j,2]){
						x2F_Taiyoso.c[i,9] = x2F_Taiyoso.c[i,9] + 1;
					}
				}
			}
			// Rows with identical endpoints merge. The later row's strength is added to the
			// earlier row, and all ten columns of the later row are cleared; for example, a wall
			// of 25 and a brace of 98 on the same line give 123. The earlier row keeps its own
			// columns 9 and 10.
			for(i=1;i<=99;i++){
				for(j=i+1;j<=100;j++){
					if(  x2F_Taiyoso.c[i,1] == x2F_Taiyoso.c[j,1] && x2F_Taiyoso.c[i,2] == x2F_Taiyoso.c[j,2] &&
						 x2F_Taiyoso.c[i,3] == x2F_Taiyoso.c[j,3] && x2F_Taiyoso.c[i,4] == x2F_Taiyoso.c[j,4] &&
						 x2F_Taiyoso.c[i,1] > 0){
						x2F_Taiyoso.c[i,5] = x2F_Taiyoso.c[i,5] + x2F_Taiyoso.c[j,5];
						for(k=1;k<=10;k++){
							x2F_Taiyoso.c[j,k] = 0;
						}
					}
				}
			}
			// On each pass a row moves up one slot when the slot above is empty in columns 1 and
			// 3. Over 99 passes, rows whose columns 1 and 3 are at least 72 move to the front and
			// close the gaps left by clearing and merging.
			for(j=1;j<=99;j++){
				for(i=1;i<=99;i++){
					if(x2F_Taiyoso.c[i+1,1] >= 72 && x2F_Taiyoso.c[i,1] == 0 && x2F_Taiyoso.c[i+1,3] >= 72 && x2F_Taiyoso.c[i,3] == 0){ 
							//  トンネルデータ、隙間チェック
						for(k=1;k<=10;k++){
							x2F_Taiyoso.c[i,k] = x2F_Taiyoso.c[i+1,k];
							x2F_Taiyoso.c[i+1,k] = 0;
						}
					}
				}
			} //  面材チェック
			for(i=1;i<=100;i++){
				x2F_Saiyobai.c[i] = 0;  
			}
			// j is reused as a write index, so positive strengths are copied in row order into
			// Saiyobai.c starting at 1.
			j = 0; 
			for(i=1;i<=100;i++){
				if( x2F_Taiyoso.c[i,5]>0){
					j = j + 1;
					x2F_Saiyobai.c[j] = x2F_Taiyoso.c[i,5];
				}
			}
			// This runs 100 times. A later duplicate of a positive value is zeroed, and a zero
			// followed by a value pulls that value up, so distinct strengths end up packed at the
			// front; for example, 25,98,25,39 becomes 25,98,39.
			for(k=1;k<=100;k++){
				for(i=1;i<=99;i++){
					for(j=i+1;j<=100;j++){
						if(x2F_Saiyobai.c[i] == x2F_Saiyobai.c[j] && x2F_Saiyobai.c[i]>0){ 
							x2F_Saiyobai.c[j] = 0;
						}
						if(x2F_Saiyobai.c[i] == 0 && x2F_Saiyobai.c[i+1]>0){
							x2F_Saiyobai.c[i] = x2F_Saiyobai.c[i+1];
							x2F_Saiyobai.c[i+1] = 0;
						}
					}				
				}
			}
			// Both counts are rebuilt from the data: Taiyoso counts rows with a positive column 1,
			// and Saiyobai counts positive entries.
			x2F_Taiyoso.coun = 0;  x2F_Saiyobai.coun = 0; 
			for(i=1;i<=100;i++){
				if(x2F_Taiyoso.c[i,1]>0){ x2F_Taiyoso.coun = x2F_Taiyoso.coun + 1; }
			}
			for(i=1;i<=100;i++){
				if(x2F_Saiyobai.c[i]>0){ x2F_Saiyobai.coun = x2F_Saiyobai.coun + 1; }
			}

			// An opening on the same line that overlaps one end of a wall, or spans the whole wall,
			// sets column 10 to 2 on that wall's row j.
			for(i=1;i<=x2F_Kaiko.coun;i++){
				// Only rows 1..coun are checked, so this step depends on the packing above having
				// placed the filled rows first.
				for(j=1;j<=x2F_Taiyoso.coun;j++){


					if(x2F_Kaiko.ichi[i,1] < x2F_Taiyoso.c[j,1] &&  // 解除壁が開する壁（横線）
					   x2F_Kaiko.ichi[i,3] > x2F_Taiyoso.c[j,1] &&
					   x2F_Kaiko.ichi[i,2] == x2F_Taiyoso.c[j,2] &&
					   x2F_Kaiko.ichi[i,3] < x2F_Taiyoso.c[j,3] &&
					   x2F_Kaiko.ichi[i,1] > 0){
						x2F_Taiyoso.c[j,10] = 2;  
					}
					if(x2F_Kaiko.ichi[i,1] > x2F_Taiyoso.c[j,1] &&  // 解除壁が開する壁（横線）
						x2F_Kaiko.ichi[i,1] < x2F_Taiyoso.c[j,3] &&
					   x2F_Kaiko.ichi[i,2] == x2F_Taiyoso.c[j,2] &&
					   x2F_Kaiko.ichi[i,3] > x2F_Taiyoso.c[j,3] &&
					   x2F_Kaiko.ichi[i,1] > 0){
						x2F_Taiyoso.c[j,10] = 2;  
					}
					if(x2F_Kaiko.ichi[i,1] < x2F_Taiyoso.c[j,1] &&  // 解除壁が開する壁（横線）
					   x2F_Kaiko.ichi[i,2] == x2F_Taiyoso.c[j,2] &&
					   x2F_Kaiko.ichi[i,3] > x2F_Taiyoso.c[j,3] &&
					   x2F_Kaiko.ichi[i,3] > x2F_Taiyoso.c[j,1] &&
					   x2F_Kaiko.ichi[i,1] > 0){
						x2F_Taiyoso.c[j,10] = 2;  
					}
				}
			}

			// For y walls the range test is column 2 between 36 and 1008, and the ordering is by
			// column 1.
			for(j=1;j<=99;j++){
				for(i=1;i<=99;i++){
					if( y2F_Wall.ichi[i,2] >= 36 && y2F_Wall.ichi[i,2] <= 1008 ){
						if( y2F_Wall.ichi[i+1,2] >= 36 && y2F_Wall.ichi[i+1,2] <= 1008 ){
							if( y2F_Wall.ichi[i,1] > y2F_Wall.ichi[i+1,1] ){
								for(k=1;k<=6;k++){
									ibuf2[k] = y2F_Wall.ichi[i,k];
									y2F_Wall.ichi[i,k] = y2F_Wall.ichi[i+1,k];
									y2F_Wall.ichi[i+1,k] = ibuf2[k];
								}
							}
						}
				    }
				}
			}

			// Same type-code conversion as the x pass, over rows 0..76.
			y2F_Taiyoso.coun = y2F_Wall.coun;
			for(i=0;i<=76;i++){
				for(j=1;j<=4;j++){
					if(y2F_Wall.ichi[i,1] > 0) y2F_Taiyoso.c[i,j] = y2F_Wall.ichi[i,j];
				}
				if(y2F_Wall.ichi[i,1] > 0){
					hantei = y2F_Wall.ichi[i, 5];
					switch(hantei){
						case 0:
							taikae = 0;
							break;
						case 1:
							taikae = (int)(Flag.Menzai[1] * 10);
							break;
						case 2:
							taikae = (int)(Flag.Menzai[2] * 10);
							break;
						case 3:
							taikae = (int)(Flag.Menzai[3] * 10);
							break;
						case 4:
							taikae = (int)(Flag.Menzai[4] * 10);
							break;
						case 5:
						    taikae = (int)(Flag.Menzai[5] * 10);
							break;
						case 6:
							taikae = (int)(Flag.Menzai[6] * 10);
							break;
					}
					y2F_Taiyoso.c[i,5] = taikae;
				}
			}
			for(k=1;k<=10;k++){ibuf1[k] = 0;}
			// Sorts by column 1 ascending. As in the x pass, a next row whose column 2 is 0 blocks
			// the swap, so empty rows stay fixed.
			for(j=1;j<=76;j++){
				for(i=1;i<= 75;i++){
					if(y2F_Taiyoso.c[i,1] > y2F_Taiyoso.c[i+1,1] && y2F_Taiyoso.c[i+1,2] >0){
						for(k=1;k<=10;k++){
							ibuf1[k] = y2F_Taiyoso.c[i,k];
							y2F_Taiyoso.c[i,k] = y2F_Taiyoso.c[i+1,k];
							y2F_Taiyoso.c[i+1,k] = ibuf1[k];
						}
					}
				}
			}
			// Within equal column 1, rows are ordered by column 2 descending; for example,
			// (288,144) followed by (288,432) swap so that 432 comes first.
			for(j=1;j<=76;j++){
				for(i=1;i<= 75;i++){
					if(y2F_Taiyoso.c[i,1] == y2F_Taiyoso.c[i+1,1] && y2F_Taiyoso.c[i,2] < y2F_Taiyoso.c[i+1,2]){
						for(k=1;k<=10;k++){
							ibuf1[k] = y2F_Taiyoso.c[i,k];
							y2F_Taiyoso.c[i,k] = y2F_Taiyoso.c[i+1,k];
							y2F_Taiyoso.c[i+1,k] = ibuf1[k];
						}
					}
				}
			}
			// Braces are range-checked on column 1 (36..1008) and ordered by column 2.
			for(j=1;j<=99;j++){
				for(i=1;i<=99;i++){
					if( y2F_Br.ichi[i,1] >= 36 && y2F_Br.ichi[i,1] <= 1008 ){
						if( y2F_Br.ichi[i+1,1] >= 36 && y2F_Br.ichi[i+1,1] <= 1008 ){
							if( y2F_Br.ichi[i,2] > y2F_Br.ichi[i+1,2] ){
								for(k=1;k<=5;k++){
									ibuf2[k] = y2F_Br.ichi[i,k];
									y2F_Br.ichi[i,k] = y2F_Br.ichi[i+1,k];
									y2F_Br.ichi[i+1,k] = ibuf2[k];
								}
							}
						}
				    }
				}
			}
			for(i=1;i<=y2F_Br.coun;i++){
				j = y2F_Taiyoso.coun + i;
				for(k=1;k<=5;k++){
					y2F_Taiyoso.c[j,k] = y2F_Br.ichi[i,k];
				}
			}

			for(i=y2F_Taiyoso.coun+1;i<=y2F_Taiyoso.coun+y2F_Br.coun;i++){
				haba  = y2F_Taiyoso.c[i, 5];
				switch(haba){
					case 0:
						taikae = 0;
						break;
					case 90:
						taikae = 98; // 100-20/8
						break;
					case 45:
						taikae = 78; // 80-20/8
						break;
					case 30:
						taikae = 59;
						break;
					case 15:
						taikae = 39;
						break;
				}
				y2F_Taiyoso.c[i,5] = taikae;
			}
			// For y rows the short-run test uses columns 2 and 4, so a brace spanning less than 36
			// in that direction is cleared.
			for(i=y2F_Taiyoso.coun+1;i<=y2F_Taiyoso.coun+y2F_Br.coun;i++){
				if(System.Math.Abs(y2F_Taiyoso.c[i,2]-y2F_Taiyoso.c[i,4]) < 36){
					for(k=1;k<=5;k++){
						y2F_Taiyoso.c[i,k] = 0;
					}
				}	
			}
			y2F_Taiyoso.coun = y2F_Taiyoso.coun + y2F_Br.coun;

			// Tsuchi rows use a range of 36..1088 on column 1 and are ordered by column 2.
			for(j=1;j<=99;j++){
				for(i=1;i<=99;i++){
					if( y2F_Tsuchi.ichi[i,1] >= 36 && y2F_Tsuchi.ichi[i,1] <= 1088 ){
						if( y2F_Tsuchi.ichi[i+1,1] >= 36 && y2F_Tsuchi.ichi[i+1,1] <= 1088 ){
							if( y2F_Tsuchi.ichi[i,2] > y2F_Tsuchi.ichi[i+1,2] ){
								for(k=1;k<=6;k++){
									ibuf2[k] = y2F_Tsuchi.ichi[i,k];
									y2F_Tsuchi.ichi[i,k] = y2F_Tsuchi.ichi[i+1,k];
									y2F_Tsuchi.ichi[i+1,k] = ibuf2[k];
								}
							}
						}
				    }
				}
			}
			for(i=1;i<=y2F_Tsuchi.coun;i++){
				j = y2F_Taiyoso.coun + i;
				for(k=1;k<=5;k++){
					y2F_Taiyoso.c[j,k] = y2F_Tsuchi.ichi[i,k];
				}
			}
			for(i=y2F_Taiyoso.coun+1;i<=y2F_Taiyoso.coun+y2F_Tsuchi.coun;i++){
				Atsu = y2F_Taiyoso.c[i, 5];
				switch(Atsu){
					case 0:
						taikae = 0;
						break;
					case 1:
						taikae = 20; // 20.0
						break;
					case 2:
						taikae = 20; // 20.0
						break;
					case 3:
						taikae = 29;
						break;
				}
				y2F_Taiyoso.c[i,5] = taikae;
			}
			for(i=y2F_Taiyoso.coun+1;i<=y2F_Taiyoso.coun+y2F_Tsuchi.coun;i++){
				if(System.Math.Abs(y2F_Taiyoso.c[i,2]-y2F_Taiyoso.c[i,4]) < 36){
					for(k=1;k<=5;k++){
						y2F_Taiyoso.c[i,k] = 0;
					}
				}	
			}




			// Same end matching, merging and packing as the x pass, limited to rows 1..76.
			for(i=1;i<=76;i++){
				for(j=1;j<=F2_Hashira.coun;j++){
					if(y2F_Taiyoso.c[i,1] == F2_Hashira.ichi[j,1] && 
						y2F_Taiyoso.c[i,2] == F2_Hashira.ichi[j,2]){
						y2F_Taiyoso.c[i,9] = 1;
					}
				}
			}
			for(i=1;i<=76;i++){
				for(j=1;j<=F2_Hashira.coun;j++){
					if(y2F_Taiyoso.c[i,3] == F2_Hashira.ichi[j,1] && 
						y2F_Taiyoso.c[i,4] == F2_Hashira.ichi[j,2]){
						y2F_Taiyoso.c[i,9] = y2F_Taiyoso.c[i,9] + 1;
					}
				}
			}
			for(i=1;i<=75;i++){
				for(j=i+1;j<=76;j++){
					if(  y2F_Taiyoso.c[i,1] == y2F_Taiyoso.c[j,1] && y2F_Taiyoso.c[i,2] == y2F_Taiyoso.c[j,2] &&
						 y2F_Taiyoso.c[i,3] == y2F_Taiyoso.c[j,3] && y2F_Taiyoso.c[i,4] == y2F_Taiyoso.c[j,4] &&
						 y2F_Taiyoso.c[i,1] > 0){
						y2F_Taiyoso.c[i,5] = y2F_Taiyoso.c[i,5] + y2F_Taiyoso.c[j,5];
						for(k=1;k<=10;k++){
							y2F_Taiyoso.c[j,k] = 0;
						}
					}
				}
			}
			for(j=1;j<=75;j++){
				for(i=1;i<=76;i++){
					// With i up to 76, this reads row 77, which is inside the cleared range 0..79.
					if(y2F_Taiyoso.c[i+1,2] >= 36 && y2F_Taiyoso.c[i,2] == 0 && y2F_Taiyoso.c[i+1,4] >= 36 && y2F_Taiyoso.c[i,4] == 0){ 
							//  トンネルデータ、隙間チェック
						for(k=1;k<=10;k++){
							y2F_Taiyoso.c[i,k] = y2F_Taiyoso.c[i+1,k];
							y2F_Taiyoso.c[i+1,k] = 0;
						}
					}
				}
			} //  面材チェック
			for(i=1;i<=76;i++){
				y2F_Saiyobai.c[i] = 0;  
			}
			j = 0; 
			for(i=1;i<=76;i++){
				if( y2F_Taiyoso.c[i,5]>0){
					j = j + 1;
					y2F_Saiyobai.c[j] = y2F_Taiyoso.c[i,5];
				}
			}
			// Same removal of duplicates and packing as the x pass; the inner index runs to 100
			// while the outer runs to 75.
			for(k=1;k<=76;k++){
				for(i=1;i<=75;i++){
					for(j=i+1;j<=100;j++){
						if(y2F_Saiyobai.c[i] == y2F_Saiyobai.c[j] && y2F_Saiyobai.c[i]>0){ 
							y2F_Saiyobai.c[j] = 0;
						}
						if(y2F_Saiyobai.c[i] == 0 && y2F_Saiyobai.c[i+1]>0){
							y2F_Saiyobai.c[i] = y2F_Saiyobai.c[i+1];
							y2F_Saiyobai.c[i+1] = 0;
						}
					}				
				}
			}
			y2F_Taiyoso.coun = 0;  y2F_Saiyobai.coun = 0; 
			for(i=1;i<=76;i++){
				if(y2F_Taiyoso.c[i,1]>0){ y2F_Taiyoso.coun = y2F_Taiyoso.coun + 1; }
			}
			for(i=1;i<=76;i++){
				if(y2F_Saiyobai.c[i]>0){ y2F_Saiyobai.coun = y2F_Saiyobai.coun + 1; }
			}

			// Each Kaiko entry is matched by equal column 3 and by where its columns 2 and 4 fall
			// against the row's columns 2 and 4. Any of the three tests sets column 10 to 2, and
			// here the positive check is on Kaiko column 4.
			for(i=1;i<=y2F_Kaiko.coun;i++){
				for(j=1;j<=y2F_Taiyoso.coun;j++){
					if(y2F_Kaiko.ichi[i,2] < y2F_Taiyoso.c[j,2] &&  // 解除壁が開する壁（横線）
					   y2F_Kaiko.ichi[i,2] > y2F_Taiyoso.c[j,4]  &&
					   y2F_Kaiko.ichi[i,3] == y2F_Taiyoso.c[j,3] &&
					   y2F_Kaiko.ichi[i,4] < y2F_Taiyoso.c[j,4] &&
					   y2F_Kaiko.ichi[i,4] > 0){
						y2F_Taiyoso.c[j,10] = 2;  
					}
					if(y2F_Kaiko.ichi[i,2] > y2F_Taiyoso.c[j,2] &&  // 解除壁が開する壁（横線）
					   y2F_Kaiko.ichi[i,4] < y2F_Taiyoso.c[j,2] &&
					   y2F_Kaiko.ichi[i,3] == y2F_Taiyoso.c[j,3] &&
					   y2F_Kaiko.ichi[i,4] > y2F_Taiyoso.c[j,4] &&
					   y2F_Kaiko.ichi[i,4] > 0){
						y2F_Taiyoso.c[j,10] = 2;  
					}
					if( y2F_Kaiko.ichi[i,2] > y2F_Taiyoso.c[j,2] &&      // 解除壁が開する壁（横線）
					   y2F_Kaiko.ichi[i,3] == y2F_Taiyoso.c[j,3]  &&
					   y2F_Kaiko.ichi[i,4] < y2F_Taiyoso.c[j,4] &&
					   y2F_Kaiko.ichi[i,4] > 0){
						y2F_Taiyoso.c[j,10] = 2;  
					}
				}
			}
		}
	}
}
