/*
 * Builds X and Y tables for floors 1F, 2F and 3F by summing each entry's area times its distance
 * from a fixed origin and dividing by the total area. Each method reads that floor's Ly_kei and
 * Lx_kei arrays and fills Sx_ and Sy_, whose first index 0 to 4 holds coordinate, area, distance,
 * area times distance and centroid. It then compacts those arrays and copies them into two
 * five-column grids. The final totals also go to that floor's LLy_ and LLx_ fields and to pp.sx_
 * and pp.sy_. Distances are scaled by Flag.Grid_1, and each per-entry value and each centroid is
 * rounded to two decimals.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form3_Tai_1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Fills dataGrid11 (X) and dataGrid12 (Y) for 1F; Sxy_2F and Sxy_3F repeat the same steps
        /// with only the floor suffix changed.
        /// </summary>
        private void Sxy_1F()
		{
			//X方向
			dataGrid11.ColumnCount=5;
			dataGrid11.Columns[0].Width=60;
			dataGrid11.Columns[1].Width=60;
			dataGrid11.Columns[2].Width=100;
			dataGrid11.Columns[3].Width=100;
			dataGrid11.Columns[4].Width=85;
			//Y方向
			dataGrid12.ColumnCount=5;
			dataGrid12.Columns[0].Width=60;
			dataGrid12.Columns[1].Width=60;
			dataGrid12.Columns[2].Width=100;
			dataGrid12.Columns[3].Width=100;
			dataGrid12.Columns[4].Width=85;
			// Clearing both result arrays first matters because the totals below are accumulated
			// into slots 77 and 109, so values left from an earlier call would be added again.
			for (int k=0;k<=6;k++)
			{
				for (int l=0;l<=79;l++)
				{
					Sx_1F.c[k,l]=0.0;
				}
			}
			for (int k=0;k<=6;k++)
			{
				for (int l=0;l<=111;l++)
				{
					Sy_1F.c[k,l]=0.0;
				}
			}

            
			// X distances are measured from 72 and Y distances from 1008; the row labels further
			// down use the same two constants directly.
			pc.Genten_x= 72;
			pc.Genten_y= 1008;
            
			//X方向
			int o = 0;
			// Each qualifying row becomes the next entry o, starting at 1, so entries fill slots 1
			// to o in scan order and skipped rows leave no gaps.
			for (int n=0;n<=108;n++) //行数分繰り返し
			{
				if (Ly_kei_1F.c[n,77]>0.0)//各行の列1で判定
				{
					o=o+1;
					Sx_1F.c[0,o]=Ly_kei_1F.c[n,77];//[Xの座標]
					Sx_1F.c[1,o]=Ly_kei_1F.c[n,78]*Ly_kei_1F.c[n,79];  //[円換算の断面積]
                    // Math.Floor(v*100+0.5)/100 rounds to two decimals, e.g. 1.236 gives
                    // floor(124.1)/100 = 1.24 and 1.234 gives 1.23.
                    Sx_1F.c[1, o] = Math.Floor(Sx_1F.c[1, o] * 100 + 0.5) / 100;
					// The offset is divided by 36 units per grid cell and multiplied by
					// Flag.Grid_1/1000; with 910, coordinate 144 gives (144-72)*0.91/36 = 1.82. X
					// distances are signed, so coordinates below 72 give negative values. For any
					// other Flag.Grid_1, slot 2 keeps the 0 from clearing, so the product is 0
					// too.
					if (Flag.Grid_1==910)
					{
						Sx_1F.c[2,o]=(Ly_kei_1F.c[n,77]-pc.Genten_x)*0.91/36;//[距離]
					}
					if (Flag.Grid_1==1000)
					{
						Sx_1F.c[2,o]=(Ly_kei_1F.c[n,77]-pc.Genten_x)*1.00/36;//[距離]
					}
					if (Flag.Grid_1==1080)
					{
						Sx_1F.c[2,o]=(Ly_kei_1F.c[n,77]-pc.Genten_x)*1.08/36;//[距離]
					}
					if (Flag.Grid_1==1220)
					{
						Sx_1F.c[2,o]=(Ly_kei_1F.c[n,77]-pc.Genten_x)*1.22/36;//[距離]
					}
                    Sx_1F.c[2, o] = Math.Floor(Sx_1F.c[2, o] * 100 + 0.5) / 100;
					// Uses the already rounded area and distance, e.g. area 1.5 and distance 1.82
					// give 2.73.
					Sx_1F.c[3,o]=Math.Floor(Sx_1F.c[1,o]*Sx_1F.c[2,o] *100+0.5)/100;//[断面二次モーメント]
					// Slot 77 is the total entry, and its centroid in slot 4 is recomputed on
					// every qualifying row, so only after the loop do LLy_1F and pp.sx_1F hold
					// final values. Example: areas 1 and 2 at distances 1 and 4 give (1+8)/3 = 3.
					Sx_1F.c[1,77]=Sx_1F.c[1,77]+Sx_1F.c[1,o];//[計]
					LLy_1F =Sx_1F.c[1,77];
					Sx_1F.c[3,77]=Sx_1F.c[3,77]+Sx_1F.c[3,o];//[計]
					Sx_1F.c[4,77]=Sx_1F.c[3,77]/Sx_1F.c[1,77];//[図心(距離)]
                    Sx_1F.c[4, 77] = Math.Floor(Sx_1F.c[4, 77] * 100 + 0.5) / 100;
					pp.sx_1F = Sx_1F.c[4,77];
				}
			}
			// Moves indexes 1 to 4 of a slot one place down into an empty slot (area 0) before it.
			// Each pass moves an entry only one slot, so 77 passes bring the total from slot 77 to
			// just after the last entry; with 3 entries it ends in slot 4. Index 0 is left in
			// place.
			for (int l=1;l<=77;l++)
			{
				for (int p=1;p<=76;p++)
				{
					if (Sx_1F.c[1,p]==0.0)
					{
						if (Sx_1F.c[1,p+1]>0.0)
						{
							for (int v=1;v<=4;v++)
							{
								Sx_1F.c[v,p]=Sx_1F.c[v,p+1];
								Sx_1F.c[v,p+1]=0.0;
							}
						}
					}
				}
			}
			// Counts slots with positive area, the total included, so 3 entries plus a positive
			// total give K = 4: three entry rows and one total row.
			int K=0;
			for (int l=0;l<=77;l++)
			{
				if (Sx_1F.c[1,l]>0.0)
				{
					K=K+1;
				}
			}
			dataGrid11.RowCount=K;//データはK行
			if (K>0)
			{
				for (int l=1;l<=K-1;l++)
				{
					// Turns the coordinate back into a cell index, e.g. (144-72)/36 = 2 gives
					// "X2".
					double x = (Sx_1F.c[0,l]-72.0)/36.0;
					dataGrid11[0,l-1].Value="X"+x.ToString();
				}
				if (K>=1)
				{
					dataGrid11[0,K-1].Value="計";
				}
				//X方向
				for (int v=1;v<=4;v++)
				{
					for (int p=1;p<=K;p++)
					{
						// Grid columns 1 to 4 show area, distance, product and centroid; the
						// centroid is nonzero only on the total row, since entry slots keep 0 at
						// index 4.
						dataGrid11[v,p-1].Value=Sx_1F.c[v,p];
					}
				}
			}
			//Y方向
			o=0;
			// The Y scan starts at row 1, not 0, and reads the coordinate and the two area factors
			// from slots 109, 110 and 111; totals collect in slot 109.
			for (int l=1;l<=108;l++) //行数分繰り返し
			{
				if (Lx_kei_1F.c[l,109]>0.0)//各行の列1で判定
				{
					o=o+1;
					Sy_1F.c[0,o]=Lx_kei_1F.c[l,109];//[Yの座標]
					Sy_1F.c[1,o]=Lx_kei_1F.c[l,110]*Lx_kei_1F.c[l,111];  //[円換算の断面積]
                    Sy_1F.c[1, o] = Math.Floor(Sy_1F.c[1, o] * 100 + 0.5) / 100;
					if (Flag.Grid_1==910)
					{
						// Uses the absolute offset from 1008, so Y distances are never negative;
						// with 1000, coordinate 936 gives 72*1.00/36 = 2.
						Sy_1F.c[2,o]=Math.Abs(pc.Genten_y-Lx_kei_1F.c[l,109])*0.91/36;//[距離]
					}
					if (Flag.Grid_1==1000)
					{
						Sy_1F.c[2,o]=Math.Abs(pc.Genten_y-Lx_kei_1F.c[l,109])*1.00/36;//[距離]
					}
					if (Flag.Grid_1==1080)
					{
						Sy_1F.c[2,o]=Math.Abs(pc.Genten_y-Lx_kei_1F.c[l,109])*1.08/36;//[距離]
					}
					if (Flag.Grid_1==1220)
					{
						Sy_1F.c[2,o]=Math.Abs(pc.Genten_y-Lx_kei_1F.c[l,109])*1.22/36;//[距離]
					}
                    Sy_1F.c[2, o] = Math.Floor(Sy_1F.c[2, o] * 100 + 0.5) / 100;
					Sy_1F.c[3,o]=Math.Floor(Sy_1F.c[1,o]*Sy_1F.c[2,o] *100+0.5)/100;//[断面二次モーメント]
					Sy_1F.c[1,109]=Sy_1F.c[1,109]+Sy_1F.c[1,o];//[計]
					LLx_1F=Sy_1F.c[1,109];
					Sy_1F.c[3,109]=Sy_1F.c[3,109]+Sy_1F.c[3,o];//[計]
					Sy_1F.c[4,109]=Sy_1F.c[3,109]/Sy_1F.c[1,109];//[図心(距離)]
                    Sy_1F.c[4, 109] = Math.Floor(Sy_1F.c[4, 109] * 100 + 0.5) / 100;
					pp.sy_1F = Sy_1F.c[4,109];
				}
			}
			// Same compaction as for X, with 109 passes so the total in slot 109 ends right after
			// the last Y entry.
			for (int l=1;l<=109;l++)
			{
				for (int p=1;p<=108;p++)
				{
					if (Sy_1F.c[1,p]==0.0)
					{
						if (Sy_1F.c[1,p+1]>0.0)
						{
							for (int v=1;v<=4;v++)
							{
								Sy_1F.c[v,p]=Sy_1F.c[v,p+1];
								Sy_1F.c[v,p+1]=0.0;
							}
						}
					}
				}
			}
			 K=0;
			for (int l=0;l<=109;l++)
			{
				if (Sy_1F.c[1,l]>0.0)
				{
					K=K+1;
				}
			}
			dataGrid12.RowCount=K;//データはK行
			if (K>0)
			{
				for (int l=1;l<=K-1;l++)
				{
					// Y labels count cells up from 1008, so 936 gives "Y2".
					double x = (1008-Sy_1F.c[0,l])/36.0;
					dataGrid12[0,l-1].Value="Y"+x.ToString();
				}
				if (K>=1)
				{
					dataGrid12[0,K-1].Value="計";
				}
				//Y方向
				for (int v=1;v<=4;v++)
				{
					for (int p=1;p<=K;p++)
					{
						dataGrid12[v,p-1].Value=Sy_1F.c[v,p];
					}
				}
			}
		}
        
		/// <summary>
		/// Same steps as Sxy_1F for 2F, writing dataGrid21, dataGrid22, Sx_2F, Sy_2F, LLy_2F,
		/// LLx_2F, pp.sx_2F and pp.sy_2F. The total row is labelled under the K&gt;0 check alone.
		/// </summary>
		private void Sxy_2F()
		{
			//X方向
			dataGrid21.ColumnCount=5;
			dataGrid21.Columns[0].Width=60;
			dataGrid21.Columns[1].Width=60;
			dataGrid21.Columns[2].Width=100;
			dataGrid21.Columns[3].Width=100;
			dataGrid21.Columns[4].Width=85;
			//Y方向
			dataGrid22.ColumnCount=5;
			dataGrid22.Columns[0].Width=60;
			dataGrid22.Columns[1].Width=60;
			dataGrid22.Columns[2].Width=100;
			dataGrid22.Columns[3].Width=100;
			dataGrid22.Columns[4].Width=85;
			// Cleared for the same reason as on 1F: the totals at slots 77 and 109 are
			// accumulated, not assigned.
			for (int k=0;k<=6;k++)
			{
				for (int l=0;l<=79;l++)
				{
					Sx_2F.c[k,l]=0.0;
				}
			}
			for (int k=0;k<=6;k++)
			{
				for (int l=0;l<=111;l++)
				{
					Sy_2F.c[k,l]=0.0;
				}
			}

            
			pc.Genten_x= 72;
			pc.Genten_y= 1008;
            
			//X方向
			int o = 0;
			for (int n=0;n<=108;n++) //行数分繰り返し
			{
				if (Ly_kei_2F.c[n,77]>0.0)//各行の列1で判定
				{
					o=o+1;
					Sx_2F.c[0,o]=Ly_kei_2F.c[n,77];//[Xの座標]
					Sx_2F.c[1,o]=Ly_kei_2F.c[n,78]*Ly_kei_2F.c[n,79];  //[円換算の断面積]
                    Sx_2F.c[1, o] = Math.Floor(Sx_2F.c[1, o] * 100 + 0.5) / 100;
					if (Flag.Grid_1==910)
					{
						Sx_2F.c[2,o]=(Ly_kei_2F.c[n,77]-pc.Genten_x)*0.91/36;//[距離]
					}
					if (Flag.Grid_1==1000)
					{
						Sx_2F.c[2,o]=(Ly_kei_2F.c[n,77]-pc.Genten_x)*1.00/36;//[距離]
					}
					if (Flag.Grid_1==1080)
					{
						Sx_2F.c[2,o]=(Ly_kei_2F.c[n,77]-pc.Genten_x)*1.08/36;//[距離]
					}
					if (Flag.Grid_1==1220)
					{
						Sx_2F.c[2,o]=(Ly_kei_2F.c[n,77]-pc.Genten_x)*1.22/36;//[距離]
					}
                    Sx_2F.c[2, o] = Math.Floor(Sx_2F.c[2, o] * 100 + 0.5) / 100;
					Sx_2F.c[3,o]=Math.Floor(Sx_2F.c[1,o]*Sx_2F.c[2,o] *100+0.5)/100;//[断面二次モーメント]
					// pp.sx_2F and LLy_2F are overwritten on each qualifying row and reflect all
					// entries only once the loop ends.
					Sx_2F.c[1,77]=Sx_2F.c[1,77]+Sx_2F.c[1,o];//[計]
					LLy_2F =Sx_2F.c[1,77];
					Sx_2F.c[3,77]=Sx_2F.c[3,77]+Sx_2F.c[3,o];//[計]
					Sx_2F.c[4,77]=Sx_2F.c[3,77]/Sx_2F.c[1,77];//[図心(距離)]
                    Sx_2F.c[4, 77] = Math.Floor(Sx_2F.c[4, 77] * 100 + 0.5) / 100;
					pp.sx_2F = Sx_2F.c[4,77];
				}
			}
			// Pulls the total from slot 77 down to just after the last X entry, one slot per pass.
			for (int l=1;l<=77;l++)
			{
				for (int p=1;p<=76;p++)
				{
					if (Sx_2F.c[1,p]==0.0)
					{
						if (Sx_2F.c[1,p+1]>0.0)
						{
							for (int v=1;v<=4;v++)
							{
								Sx_2F.c[v,p]=Sx_2F.c[v,p+1];
								Sx_2F.c[v,p+1]=0.0;
							}
						}
					}
				}
			}
			int K=0;
			for (int l=0;l<=77;l++)
			{
				if (Sx_2F.c[1,l]>0.0)
				{
					K=K+1;
				}
			}
			// K includes the total row, so an empty floor gives K = 0 and the grid is left with no
			// rows.
			dataGrid21.RowCount=K;//データはK行
			if (K>0)
			{
				for (int l=1;l<=K-1;l++)
				{
					double x = (Sx_2F.c[0,l]-72.0)/36.0;
					dataGrid21[0,l-1].Value="X"+x.ToString();
				}
				dataGrid21[0,K-1].Value="計";
				//X方向
				for (int v=1;v<=4;v++)
				{
					for (int p=1;p<=K;p++)
					{
						dataGrid21[v,p-1].Value=Sx_2F.c[v,p];
					}
				}
			}
			//Y方向
			o=0;
			// As on 1F, row 0 of Lx_kei_2F is never read.
			for (int l=1;l<=108;l++) //行数分繰り返し
			{
				if (Lx_kei_2F.c[l,109]>0.0)//各行の列1で判定
				{
					o=o+1;
					Sy_2F.c[0,o]=Lx_kei_2F.c[l,109];//[Yの座標]
					Sy_2F.c[1,o]=Lx_kei_2F.c[l,110]*Lx_kei_2F.c[l,111];  //[円換算の断面積]
                    Sy_2F.c[1, o] = Math.Floor(Sy_2F.c[1, o] * 100 + 0.5) / 100;
					if (Flag.Grid_1==910)
					{
						Sy_2F.c[2,o]=Math.Abs(pc.Genten_y-Lx_kei_2F.c[l,109])*0.91/36;//[距離]
					}
					if (Flag.Grid_1==1000)
					{
						Sy_2F.c[2,o]=Math.Abs(pc.Genten_y-Lx_kei_2F.c[l,109])*1.00/36;//[距離]
					}
					if (Flag.Grid_1==1080)
					{
						Sy_2F.c[2,o]=Math.Abs(pc.Genten_y-Lx_kei_2F.c[l,109])*1.08/36;//[距離]
					}
					if (Flag.Grid_1==1220)
					{
						Sy_2F.c[2,o]=Math.Abs(pc.Genten_y-Lx_kei_2F.c[l,109])*1.22/36;//[距離]
					}
                    Sy_2F.c[2, o] = Math.Floor(Sy_2F.c[2, o] * 100 + 0.5) / 100;
					Sy_2F.c[3,o]=Math.Floor(Sy_2F.c[1,o]*Sy_2F.c[2,o] *100+0.5)/100;//[断面二次モーメント]
					Sy_2F.c[1,109]=Sy_2F.c[1,109]+Sy_2F.c[1,o];//[計]
					LLx_2F=Sy_2F.c[1,109];
					Sy_2F.c[3,109]=Sy_2F.c[3,109]+Sy_2F.c[3,o];//[計]
					Sy_2F.c[4,109]=Sy_2F.c[3,109]/Sy_2F.c[1,109];//[図心(距離)]
                    Sy_2F.c[4, 109] = Math.Floor(Sy_2F.c[4, 109] * 100 + 0.5) / 100;
					pp.sy_2F = Sy_2F.c[4,109];
				}
			}
			// Compacts the Y entries so the total from slot 109 follows the last entry.
			for (int l=1;l<=109;l++)
			{
				for (int p=1;p<=108;p++)
				{
					if (Sy_2F.c[1,p]==0.0)
					{
						if (Sy_2F.c[1,p+1]>0.0)
						{
							for (int v=1;v<=4;v++)
							{
								Sy_2F.c[v,p]=Sy_2F.c[v,p+1];
								Sy_2F.c[v,p+1]=0.0;
							}
						}
					}
				}
			}
			K=0;
			for (int l=0;l<=109;l++)
			{
				if (Sy_2F.c[1,l]>0.0)
				{
					K=K+1;
				}
			}
			dataGrid22.RowCount=K;//データはK行
			if (K>0)
			{
				for (int l=1;l<=K-1;l++)
				{
					double x = (1008-Sy_2F.c[0,l])/36.0;
					dataGrid22[0,l-1].Value="Y"+x.ToString();
				}
				dataGrid22[0,K-1].Value="計";
				//Y方向
				for (int v=1;v<=4;v++)
				{
					for (int p=1;p<=K;p++)
					{
						dataGrid22[v,p-1].Value=Sy_2F.c[v,p];
					}
				}
			}
		}
        
		/// <summary>
		/// Same steps again for 3F, writing dataGrid31, dataGrid32, Sx_3F, Sy_3F, LLy_3F, LLx_3F,
		/// pp.sx_3F and pp.sy_3F.
		/// </summary>
		private void Sxy_3F()
		{
			//X方向
			dataGrid31.ColumnCount=5;
			dataGrid31.Columns[0].Width=60;
			dataGrid31.Columns[1].Width=60;
			dataGrid31.Columns[2].Width=100;
			dataGrid31.Columns[3].Width=100;
			dataGrid31.Columns[4].Width=85;
			//Y方向
			dataGrid32.ColumnCount=5;
			dataGrid32.Columns[0].Width=60;
			dataGrid32.Columns[1].Width=60;
			dataGrid32.Columns[2].Width=100;
			dataGrid32.Columns[3].Width=100;
			dataGrid32.Columns[4].Width=85;
			for (int k=0;k<=6;k++)
			{
				for (int l=0;l<=79;l++)
				{
					Sx_3F.c[k,l]=0.0;
				}
			}
			for (int k=0;k<=6;k++)
			{
				for (int l=0;l<=111;l++)
				{
					Sy_3F.c[k,l]=0.0;
				}
			}

            
			pc.Genten_x= 72;
			pc.Genten_y= 1008;
            
			//X方向
			int o = 0;
			for (int n=0;n<=108;n++) //行数分繰り返し
			{
				if (Ly_kei_3F.c[n,77]>0.0)//各行の列1で判定
				{
					o=o+1;
					Sx_3F.c[0,o]=Ly_kei_3F.c[n,77];//[Xの座標]
					Sx_3F.c[1,o]=Ly_kei_3F.c[n,78]*Ly_kei_3F.c[n,79];  //[円換算の断面積]
                    Sx_3F.c[1, o] = Math.Floor(Sx_3F.c[1, o] * 100 + 0.5) / 100;
					if (Flag.Grid_1==910)
					{
						Sx_3F.c[2,o]=(Ly_kei_3F.c[n,77]-pc.Genten_x)*0.91/36;//[距離]
					}
					if (Flag.Grid_1==1000)
					{
						Sx_3F.c[2,o]=(Ly_kei_3F.c[n,77]-pc.Genten_x)*1.00/36;//[距離]
					}
					if (Flag.Grid_1==1080)
					{
						Sx_3F.c[2,o]=(Ly_kei_3F.c[n,77]-pc.Genten_x)*1.08/36;//[距離]
					}
					if (Flag.Grid_1==1220)
					{
						Sx_3F.c[2,o]=(Ly_kei_3F.c[n,77]-pc.Genten_x)*1.22/36;//[距離]
					}
                    // Same rounding and Flag.Grid_1 scaling as on 1F; an unlisted grid value
                    // leaves distance and product at 0.
                    Sx_3F.c[2, o] = Math.Floor(Sx_3F.c[2, o] * 100 + 0.5) / 100;
					Sx_3F.c[3,o]=Math.Floor(Sx_3F.c[1,o]*Sx_3F.c[2,o] *100+0.5)/100;//[断面二次モーメント]
					Sx_3F.c[1,77]=Sx_3F.c[1,77]+Sx_3F.c[1,o];//[計]
					LLy_3F =Sx_3F.c[1,77];
					Sx_3F.c[3,77]=Sx_3F.c[3,77]+Sx_3F.c[3,o];//[計]
					Sx_3F.c[4,77]=Sx_3F.c[3,77]/Sx_3F.c[1,77];//[図心(距離)]
                    Sx_3F.c[4, 77] = Math.Floor(Sx_3F.c[4, 77] * 100 + 0.5) / 100;
					pp.sx_3F = Sx_3F.c[4,77];
				}
			}
			// Pulls the total from slot 77 down to just after the last X entry, one slot per pass.
			for (int l=1;l<=77;l++)
			{
				for (int p=1;p<=76;p++)
				{
					if (Sx_3F.c[1,p]==0.0)
					{
						if (Sx_3F.c[1,p+1]>0.0)
						{
							for (int v=1;v<=4;v++)
							{
								Sx_3F.c[v,p]=Sx_3F.c[v,p+1];
								Sx_3F.c[v,p+1]=0.0;
							}
						}
					}
				}
			}
			int K=0;
			for (int l=0;l<=77;l++)
			{
				if (Sx_3F.c[1,l]>0.0)
				{
					K=K+1;
				}
			}
			dataGrid31.RowCount=K;//データはK行
			if (K>0)
			{
				for (int l=1;l<=K-1;l++)
				{
					double x = (Sx_3F.c[0,l]-72.0)/36.0;
					dataGrid31[0,l-1].Value="X"+x.ToString();
				}
				dataGrid31[0,K-1].Value="計";
				//X方向
				for (int v=1;v<=4;v++)
				{
					for (int p=1;p<=K;p++)
					{
						dataGrid31[v,p-1].Value=Sx_3F.c[v,p];
					}
				}
			}
			//Y方向
			o=0;
			for (int l=1;l<=108;l++) //行数分繰り返し
			{
				// As on the other floors, the Y scan starts at row 1 and keeps distances
				// non-negative through Math.Abs.
				if (Lx_kei_3F.c[l,109]>0.0)//各行の列1で判定
				{
					o=o+1;
					Sy_3F.c[0,o]=Lx_kei_3F.c[l,109];//[Yの座標]
					Sy_3F.c[1,o]=Lx_kei_3F.c[l,110]*Lx_kei_3F.c[l,111];  //[円換算の断面積]
                    Sy_3F.c[1, o] = Math.Floor(Sy_3F.c[1, o] * 100 + 0.5) / 100;
					if (Flag.Grid_1==910)
					{
						Sy_3F.c[2,o]=Math.Abs(pc.Genten_y-Lx_kei_3F.c[l,109])*0.91/36;//[距離]
					}
					if (Flag.Grid_1==1000)
					{
						Sy_3F.c[2,o]=Math.Abs(pc.Genten_y-Lx_kei_3F.c[l,109])*1.00/36;//[距離]
					}
					if (Flag.Grid_1==1080)
					{
						Sy_3F.c[2,o]=Math.Abs(pc.Genten_y-Lx_kei_3F.c[l,109])*1.08/36;//[距離]
					}
					if (Flag.Grid_1==1220)
					{
						Sy_3F.c[2,o]=Math.Abs(pc.Genten_y-Lx_kei_3F.c[l,109])*1.22/36;//[距離]
					}
                    Sy_3F.c[2, o] = Math.Floor(Sy_3F.c[2, o] * 100 + 0.5) / 100;
					Sy_3F.c[3,o]=Math.Floor(Sy_3F.c[1,o]*Sy_3F.c[2,o] *100+0.5)/100;//[断面二次モーメント]
					Sy_3F.c[1,109]=Sy_3F.c[1,109]+Sy_3F.c[1,o];//[計]
					LLx_3F=Sy_3F.c[1,109];
					Sy_3F.c[3,109]=Sy_3F.c[3,109]+Sy_3F.c[3,o];//[計]
					Sy_3F.c[4,109]=Sy_3F.c[3,109]/Sy_3F.c[1,109];//[図心(距離)]
                    Sy_3F.c[4, 109] = Math.Floor(Sy_3F.c[4, 109] * 100 + 0.5) / 100;
					pp.sy_3F = Sy_3F.c[4,109];
				}
			}
			// Brings the Y total from slot 109 down next to the last entry.
			for (int l=1;l<=109;l++)
			{
				for (int p=1;p<=108;p++)
				{
					if (Sy_3F.c[1,p]==0.0)
					{
						if (Sy_3F.c[1,p+1]>0.0)
						{
							for (int v=1;v<=4;v++)
							{
								Sy_3F.c[v,p]=Sy_3F.c[v,p+1];
								Sy_3F.c[v,p+1]=0.0;
							}
						}
					}
				}
			}
			 K=0;
			for (int l=0;l<=109;l++)
			{
				if (Sy_3F.c[1,l]>0.0)
				{
					K=K+1;
				}
			}
			// K counts entries plus the total, and the last grid row is labelled 計.
			dataGrid32.RowCount=K;//データはK行
			if (K>0)
			{
				for (int l=1;l<=K-1;l++)
				{
					double x = (1008-Sy_3F.c[0,l])/36.0;
					dataGrid32[0,l-1].Value="Y"+x.ToString();
				}
				dataGrid32[0,K-1].Value="計";
				//Y方向
				for (int v=1;v<=4;v++)
				{
					for (int p=1;p<=K;p++)
					{
						dataGrid32[v,p-1].Value=Sy_3F.c[v,p];
					}
				}
			}
		}
        
	}
}
