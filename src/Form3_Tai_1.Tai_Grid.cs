/*
 * Fills dataGrid1 with one row per tie member on every floor up to Flag.Kaisuu. Each row holds the
 * direction, the floor, grid-line labels, a scaled length, a count taken from c[f,5] and a
 * length-times-count figure. Rows run from the top floor down, and each floor gives its X group
 * (c[f,1] to c[f,3]) followed by its Y group (c[f,2] to c[f,4]). For each group the method fills a
 * per-floor numeric scratch matrix and a string buffer, then sums column 7 into the matching
 * Tai_kei_ field. It writes that sum on the group's last row and copies the buffer into the grid
 * at a running row offset. Finally the group sums go into row 0 of E_Tai.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
	public partial class Form3_Tai_1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Needs Flag.Grid_1, Flag.Kaisuu and the *_Taiyoso coun and c values to be set before the
		/// call. For a Kaisuu outside 1 to 4, only the column setup and the scale choice run, and
		/// the rows are left as they were.
		/// </summary>
		public void Tai_Grid()
		{
			// The string buffers are indexed [grid column, item], with items at 1..coun, so each
			// group may hold at most 100 items. Index 0 is touched only when a group is empty and
			// its total lands there. A buffer is not tied to one floor: b holds 2F X rows when
			// Kaisuu is 2 but 1F X rows when Kaisuu is 4.
			string[,] a1=new string[9,101];	//先　梁GRID編集用
			string[,] a2=new string[9,101];	//先　梁GRID編集用
			string[,] a3=new string[9,101];	//先　梁GRID編集用
			string[,] b=new string[9,101];	//先　梁GRID編集用
			string[,] c=new string[9,101];	//先　梁GRID編集用
			string[,] d=new string[9,101];	//先　梁GRID編集用
			string[,] e=new string[9,101];	//先　梁GRID編集用
			string[,] g=new string[9,101];	//先　梁GRID編集用
			string[,] h=new string[9,101];	//先　梁GRID編集用
			string[,] i=new string[9,101];	//先　梁GRID編集用
			string[,] j=new string[9,101];	//先　梁GRID編集用
			// The numeric scratch matrices are k for floor 1, l for floor 2, n for floor 3 and o
			// for floor 4. Row f holds item f, with length in column 5, count in column 6 and
			// length×count in column 7. Column 8 is only ever zeroed.
			double[,] k=new double[101,101];	//先　梁GRID編集用
			double[,] l=new double[101,101];	//先　梁GRID編集用
			double[,] n=new double[101,101];	//先　梁GRID編集用
			double[,] o=new double[101,101];	//先　梁GRID編集用
			// a walks the nine grid columns and f walks the 1-based item index in every loop
			// below.
			int a,f;

			//GRID列幅
			dataGrid1.ColumnCount=9;			//表の列数
			// Column layout: 0 direction letter, 1 floor, 2 the grid line the member lies on, 3
			// start line, 4 end line, 5 length, 6 count, 7 length×count, 8 group total (filled on
			// the group's last row only).
			dataGrid1.Columns[0].Width=70;	//XY
			dataGrid1.Columns[1].Width=70;	//階
			dataGrid1.Columns[2].Width=70;	//間
			dataGrid1.Columns[3].Width=70;	//始点
			dataGrid1.Columns[4].Width=70;	//終点
			dataGrid1.Columns[5].Width=70;	//m
			dataGrid1.Columns[6].Width=100;	//本数		100
			dataGrid1.Columns[7].Width=70;	//[m
			dataGrid1.Columns[8].Width=100;	//本数kg	100

			//先　拡大率
			if(Flag.Grid_1==910) Grid_Keisu=0.91;
			// Flag.Grid_1 picks the scale as value/1000, e.g. 910 gives 0.91. Any other value
			// leaves Grid_Keisu at whatever it held before, so every length below then uses that
			// earlier scale.
			if(Flag.Grid_1==1000) Grid_Keisu=1;
			if(Flag.Grid_1==1080) Grid_Keisu=1.08;
			if(Flag.Grid_1==1220) Grid_Keisu=1.22;

			//先　一階
			if(Flag.Kaisuu==1)
			{
				//先　梁数+柱数
				int x1=x1F_Taiyoso.coun+y1F_Taiyoso.coun;		//先　合計数
 
				//先　行数
				dataGrid1.RowCount=x1;		//表の行数

				// RowCount has just been set to the sum of both counts, so rows 0..x1-1 exist and
				// are blanked before the groups are copied in. With both counts zero the loop body
				// never runs.
				for(a=0;a<=8;a++){
				for(f=0;f<=x1-1;f++){
						dataGrid1[a,f].Value="";
				}
				}


				//先　柱高さの計算
				double y1F_Tai_kei;
				// X members of floor 1: the coordinate gap between c[f,1] and c[f,3] is turned
				// into a length in grid units times the scale.
				for(f=1;f<=x1F_Taiyoso.coun;f++){
					// Example: c[f,1]=72 and c[f,3]=252 give |180|/36 = 5 units, and with
					// Grid_Keisu 0.91 that is 4.55.
					y1F_Tai_kei=Math.Abs(x1F_Taiyoso.c[f,3]-x1F_Taiyoso.c[f,1])/36*Grid_Keisu;
					// Rounds half up to two decimals: 1.2345 becomes Floor(123.95)/100 = 1.23,
					// while 1.236 becomes Floor(124.1)/100 = 1.24.
					y1F_Tai_kei=Math.Floor(y1F_Tai_kei*100 + 0.5) / 100;	//CItem.3
					k[f,5]=y1F_Tai_kei;


					//先　本数
					double y1F_Tai_suu=x1F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double y1F_Tai_hon=y1F_Tai_suu/10;				//重さ
					// The count column is c[f,5]/10, so 30 gives 3.0. It is stored as a double, so
					// 25 gives 2.5 rather than truncating.
					k[f,6]=y1F_Tai_hon;

					//先　柱の重さ
					double y1F_Tai_zyuu=(y1F_Tai_kei*y1F_Tai_hon);
					// Length×count uses the already rounded length and is rounded again: 4.55 ×
					// 3.0 = 13.65.
					y1F_Tai_zyuu=Math.Floor(y1F_Tai_zyuu*100 + 0.5) / 100;
					k[f,7]=y1F_Tai_zyuu;


					a1[0,f]="X";
					a1[1,f]="1階";
					// Labels convert coordinates into grid indices. The Y line counts down from
					// 1008, so c[f,2]=936 gives (1008-936)/36 = 2 and "Y2". X lines count up from
					// 72, so c[f,1]=144 gives "X2".
					a1[2,f]="Y"+((1008-x1F_Taiyoso.c[f,2])/36).ToString();
					a1[3,f]="X"+Math.Abs((x1F_Taiyoso.c[f,1]-72)/36).ToString();
					a1[4,f]="X"+Math.Abs((x1F_Taiyoso.c[f,3]-72)/36).ToString();
					a1[5,f]=y1F_Tai_kei.ToString();
					// "F1" always shows one decimal, so a count of 3 displays as "3.0". Columns 5
					// and 7 use default formatting, so 4.5 stays "4.5".
					a1[6,f]=y1F_Tai_hon.ToString("F1");

					a1[7,f]=y1F_Tai_zyuu.ToString();
				}
			

				//梁計
				Tai_kei_x1F=0;
				// The sum must run before the Y group reuses k, because the reset below zeroes
				// column 7 for the same row indices.
				for(f=1;f<=x1F_Taiyoso.coun;f++)
				{
					Tai_kei_x1F=Tai_kei_x1F+k[f,7];

				}
				// The total goes only into the last item's column 8. If the X group is empty, it
				// lands at index 0, which the copy loop (starting at f=1) never shows.
				a1[8,x1F_Taiyoso.coun]=Tai_kei_x1F.ToString();


				//GRIDに梁表示
				for(a=0;a<=8;a++){
				for(f=1;f<=x1F_Taiyoso.coun;f++){
					// Item f goes to grid row f-1, so the X group fills rows 0..coun-1.
					dataGrid1[a,f-1].Value=a1[a,f];
				}
				}



				//先　柱数の初期化
				for(f=1;f<=y1F_Taiyoso.coun;f++)
				{
					// Clears the first y1F_Taiyoso.coun rows of k so the Y group can reuse them.
					// The X values have already been summed and copied to the grid by now.
					k[f,5]=0;
					k[f,6]=0;
					k[f,7]=0;
					k[f,8]=0;
				}


				//柱長さの計算
				for(f=1;f<=y1F_Taiyoso.coun;f++){
					// Y members measure the gap between c[f,2] and c[f,4] in the same way, e.g. a
					// gap of 72 with scale 1.08 gives 2 × 1.08 = 2.16.
					double x1F_Tai_kei=Math.Abs(y1F_Taiyoso.c[f,2]-y1F_Taiyoso.c[f,4])/36*Grid_Keisu;
					x1F_Tai_kei=Math.Floor(x1F_Tai_kei*100 + 0.5) / 100;	//CItem.3
					k[f,5]=x1F_Tai_kei;

					//先　本数
					double x1F_Tai_suu=y1F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double x1F_Tai_hon=x1F_Tai_suu/10;				//重さ
					k[f,6]=x1F_Tai_hon;

					//先　重さ
					double x1F_Tai_zyuu=(x1F_Tai_kei*x1F_Tai_hon);
					x1F_Tai_zyuu=Math.Floor(x1F_Tai_zyuu*100 + 0.5) / 100;
					k[f,7]=x1F_Tai_zyuu;


					g[0,f]="Y";
					g[1,f]="1階";
					// Unlike the X labels, no Abs is applied here, so a c[f,1] below 72 yields a
					// negative index such as "X-1".
					g[2,f]="X"+((y1F_Taiyoso.c[f,1]-72)/36).ToString();
					g[3,f]="Y"+((1008-y1F_Taiyoso.c[f,2])/36).ToString();
					g[4,f]="Y"+((1008-y1F_Taiyoso.c[f,4])/36).ToString();
					g[5,f]=x1F_Tai_kei.ToString();
					g[6,f]=x1F_Tai_hon.ToString("F1");

					g[7,f]=x1F_Tai_zyuu.ToString();
					// Column 8 is set empty for every Y item, then overwritten with the total for
					// the last item after the sum.
					g[8,f]="";
				}


				//梁計
				Tai_kei_y1F=0;
				for(f=1;f<=y1F_Taiyoso.coun;f++){
					Tai_kei_y1F=Tai_kei_y1F+k[f,7];
				}
				// Same rule as for X: an empty Y group puts its total at index 0, where it is
				// never shown.
				g[8,y1F_Taiyoso.coun]=Tai_kei_y1F.ToString();


				//GRIDに梁表示
				for(a=0;a<=8;a++){
				for(f=1;f<=y1F_Taiyoso.coun;f++){
					// Y rows follow directly after the X rows, starting at row x1F_Taiyoso.coun.
					dataGrid1[a,x1F_Taiyoso.coun+f-1].Value=g[a,f];
				}
				}

				//続計用[項目,0,鉄骨]
				E_Tai[0,2]=Tai_kei_x1F;	//タイ	x方向
				// In the single-floor layout, the X total is kept in slot 2 and the Y total in
				// slot 1 of E_Tai row 0.
				E_Tai[0,1]=Tai_kei_y1F;	//タイ  Y方向
			}

			//先　二階
			if(Flag.Kaisuu==2)
			{
				//先　梁数+柱数
				int x2=x2F_Taiyoso.coun+y2F_Taiyoso.coun+x1F_Taiyoso.coun+y1F_Taiyoso.coun;		//先　合計数
 
				//先　行数
				dataGrid1.RowCount=x2;		//表の行数

				// Two floors: RowCount covers four groups, ordered 2F X, 2F Y, 1F X, 1F Y, and
				// every cell is blanked first.
				for(a=0;a<=8;a++){
				for(f=0;f<=x2-1;f++){
						dataGrid1[a,f].Value="";
				}
				}



				//先　二階

				//先　梁長さの計算
				double x2F_Tai_kei;
				// Floor 2 items are computed into l so that floor 1 can use k later without the
				// two sets colliding.
				for(f=1;f<=x2F_Taiyoso.coun;f++){
					x2F_Tai_kei=Math.Abs(x2F_Taiyoso.c[f,3]-x2F_Taiyoso.c[f,1])/36*Grid_Keisu;
					x2F_Tai_kei=Math.Floor(x2F_Tai_kei*100 + 0.5) / 100;	//CItem.3
					l[f,5]=x2F_Tai_kei;


					//先　本数
					double x2F_Tai_suu=x2F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double x2F_Tai_hon=x2F_Tai_suu/10;				//重さ
					l[f,6]=x2F_Tai_hon;


					//先　梁の重さ
					double x2F_Tai_zyuu=(x2F_Tai_kei*x2F_Tai_hon);
					x2F_Tai_zyuu=Math.Floor(x2F_Tai_zyuu*100 + 0.5) / 100;
					l[f,7]=x2F_Tai_zyuu;


					b[0,f]="X";
					b[1,f]="2階";
					// Label formulas are the same as for floor 1; only the floor text "2階"
					// differs.
					b[2,f]="Y"+((1008-x2F_Taiyoso.c[f,2])/36).ToString();
					b[3,f]="X"+Math.Abs((x2F_Taiyoso.c[f,1]-72)/36).ToString();
					b[4,f]="X"+Math.Abs((x2F_Taiyoso.c[f,3]-72)/36).ToString();
					b[5,f]=x2F_Tai_kei.ToString();
					b[6,f]=x2F_Tai_hon.ToString("F1");

					b[7,f]=x2F_Tai_zyuu.ToString();
				}
			

				//梁計
				Tai_kei_x2F=0;
				for(f=1;f<=x2F_Taiyoso.coun;f++)
				{
					Tai_kei_x2F=Tai_kei_x2F+l[f,7];
	
				}

				// The 2F X total sits on that group's last row, or at the hidden index 0 if the
				// group is empty.
				b[8,x2F_Taiyoso.coun]=Tai_kei_x2F.ToString();

				for(a=0;a<=8;a++){
				for(f=1;f<=x2F_Taiyoso.coun;f++){
					// 2F X is the first group, so it starts at grid row 0.
					dataGrid1[a,f-1].Value=b[a,f];
				}
				}




				//先　柱数の初期化
				for(f=1;f<=y2F_Taiyoso.coun;f++)
				{
					// l is reset for the 2F Y group only after the 2F X sum above has been taken.
					l[f,5]=0;
					l[f,6]=0;
					l[f,7]=0;
					l[f,8]=0;
				}


				//寝方向どだいの長さ
				double y2F_Tai_kei;
				for(f=1;f<=y2F_Taiyoso.coun;f++){
					// 2F Y length comes from c[f,2] and c[f,4], scaled and then rounded to two
					// decimals.
					y2F_Tai_kei=Math.Abs(y2F_Taiyoso.c[f,2]-y2F_Taiyoso.c[f,4])/36*Grid_Keisu;
					y2F_Tai_kei=Math.Floor(y2F_Tai_kei*100 + 0.5) / 100;
					l[f,5]=y2F_Tai_kei;

					//先　本数
					double y2F_Tai_suu=y2F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double y2F_Tai_hon=y2F_Tai_suu/10;				//重さ
					l[f,6]=y2F_Tai_hon;

					//先　重さ
					double y2F_Tai_zyuu=(y2F_Tai_kei*y2F_Tai_hon);
					y2F_Tai_zyuu=Math.Floor(y2F_Tai_zyuu*100 + 0.5) / 100;
					l[f,7]=y2F_Tai_zyuu;


					h[0,f]="Y";
					h[1,f]="2階";
					h[2,f]="X"+((y2F_Taiyoso.c[f,1]-72)/36).ToString();
					h[3,f]="Y"+((1008-y2F_Taiyoso.c[f,2])/36).ToString();
					h[4,f]="Y"+((1008-y2F_Taiyoso.c[f,4])/36).ToString();
					h[5,f]=y2F_Tai_kei.ToString();
					h[6,f]=y2F_Tai_hon.ToString("F1");

					h[7,f]=y2F_Tai_zyuu.ToString();
					h[8,f]="";
				}


				//柱計
				Tai_kei_y2F=0;
				for(f=1;f<=y2F_Taiyoso.coun;f++){
					Tai_kei_y2F=Tai_kei_y2F+l[f,7];
				}
				// Sum of the 2F Y column 7, stored in Tai_kei_y2F and written on the group's last
				// row.
				h[8,y2F_Taiyoso.coun]=Tai_kei_y2F.ToString();

				//GRIDに表示
				for(a=0;a<=8;a++){
				for(f=1;f<=y2F_Taiyoso.coun;f++){
					// 2F Y rows start right after the 2F X rows, at row x2F_Taiyoso.coun.
					dataGrid1[a,x2F_Taiyoso.coun+f-1].Value=h[a,f];
				}
				}




				//先　一階

				//先　梁長さの計算
				double x1F_Tai_kei;
				for(f=1;f<=x1F_Taiyoso.coun;f++){
					// Floor 1 in the two-floor layout: same calculation as the one-floor branch,
					// but the rows are filled into a2.
					x1F_Tai_kei=Math.Abs(x1F_Taiyoso.c[f,3]-x1F_Taiyoso.c[f,1])/36*Grid_Keisu;
					x1F_Tai_kei=Math.Floor(x1F_Tai_kei*100 + 0.5) / 100;
					k[f,5]=x1F_Tai_kei;

					//先　本数
					double x1F_Tai_suu=x1F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double x1F_Tai_hon=x1F_Tai_suu/10;				//重さ
					k[f,6]=x1F_Tai_hon;

					//先　梁の重さ
					double x1F_Tai_zyuu=(x1F_Tai_kei*x1F_Tai_hon);
					x1F_Tai_zyuu=Math.Floor(x1F_Tai_zyuu*100 + 0.5) / 100;
					k[f,7]=x1F_Tai_zyuu;


					a2[0,f]="X";
					a2[1,f]="1階";
					a2[2,f]="Y"+((1008-x1F_Taiyoso.c[f,2])/36).ToString();
					a2[3,f]="X"+Math.Abs((x1F_Taiyoso.c[f,1]-72)/36).ToString();
					a2[4,f]="X"+Math.Abs((x1F_Taiyoso.c[f,3]-72)/36).ToString();
					a2[5,f]=x1F_Tai_kei.ToString();
					a2[6,f]=x1F_Tai_hon.ToString("F1");

					a2[7,f]=x1F_Tai_zyuu.ToString();
				}
			

				//梁計
				Tai_kei_x1F=0;
				for(f=1;f<=x1F_Taiyoso.coun;f++)
				{
					Tai_kei_x1F=Tai_kei_x1F+k[f,7];

				}
				// Tai_kei_x1F is recomputed here, so its value depends only on this call's data.
				a2[8,x1F_Taiyoso.coun]=Tai_kei_x1F.ToString();


				//GRIDに梁行数
				int p2=x2F_Taiyoso.coun+y2F_Taiyoso.coun;
				for(a=0;a<=8;a++){
				for(f=1;f<=x1F_Taiyoso.coun;f++){
					// p2 skips the two floor-2 groups, so with 3 and 4 items there 1F X starts at
					// row 7.
					dataGrid1[a,p2+f-1].Value=a2[a,f];
				}
				}


				//先　柱数の初期化
				for(f=1;f<=y1F_Taiyoso.coun;f++)
				{
					// k is zeroed for the 1F Y rows after the 1F X total has been taken.
					k[f,5]=0;
					k[f,6]=0;
					k[f,7]=0;
					k[f,8]=0;
				}



				//先　下の柱の計算
				for(f=1;f<=y1F_Taiyoso.coun;f++){
					//柱長さの計算
					double y1F_Tai_kei=Math.Abs(y1F_Taiyoso.c[f,2]-y1F_Taiyoso.c[f,4])/36*Grid_Keisu;
					// Same half-up rounding to two decimals as every other length.
					y1F_Tai_kei=Math.Floor(y1F_Tai_kei*100 + 0.5) / 100;	//CItem.3
					k[f,5]=y1F_Tai_kei;

					//先　本数
					double y1F_Tai_suu=y1F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double y1F_Tai_hon=y1F_Tai_suu/10;				//重さ
					k[f,6]=y1F_Tai_hon;

					//先　柱の重さ
					double y1F_Tai_zyuu=(y1F_Tai_kei*y1F_Tai_hon);
					y1F_Tai_zyuu=Math.Floor(y1F_Tai_zyuu*100 + 0.5) / 100;
					k[f,7]=y1F_Tai_zyuu;


					d[0,f]="Y";
					d[1,f]="1階";
					d[2,f]="X"+((y1F_Taiyoso.c[f,1]-72)/36).ToString();
					d[3,f]="Y"+((1008-y1F_Taiyoso.c[f,2])/36).ToString();
					d[4,f]="Y"+((1008-y1F_Taiyoso.c[f,4])/36).ToString();
					d[5,f]=y1F_Tai_kei.ToString();
					d[6,f]=y1F_Tai_hon.ToString("F1");

					d[7,f]=y1F_Tai_zyuu.ToString();
					d[8,f]="";

				}


				//柱計
				Tai_kei_y1F=0;
				for(f=1;f<=y1F_Taiyoso.coun;f++){
					Tai_kei_y1F=Tai_kei_y1F+k[f,7];
				}
				// Sum of the 1F Y column 7, written on the group's last row.
				d[8,y1F_Taiyoso.coun]=Tai_kei_y1F.ToString();

				//GRIDに表示
				p2=x2F_Taiyoso.coun+y2F_Taiyoso.coun+x1F_Taiyoso.coun;
				for(a=0;a<=8;a++){
				for(f=1;f<=y1F_Taiyoso.coun;f++){
					// p2 now also skips 1F X and points at the final group, whose last row is
					// x2-1.
					dataGrid1[a,p2+f-1].Value=d[a,f];
				}
				}



				//Z続計用[項目,0,鉄骨]
				E_Tai[0,4]=Tai_kei_x2F;	//タイ	x方向
				// The two-floor layout keeps X totals in slots 4 and 3 (floors 2 and 1) and Y
				// totals in slots 2 and 1.
				E_Tai[0,3]=Tai_kei_x1F;	//タイ1階  x方向
				E_Tai[0,2]=Tai_kei_y2F;	//タイ2階  Y方向
				E_Tai[0,1]=Tai_kei_y1F;	//タイ1階  Y方向
			}

			//先　三階
			if(Flag.Kaisuu==3)
			{
				//先　梁数+柱数
				int x3=x3F_Taiyoso.coun+y3F_Taiyoso.coun+x2F_Taiyoso.coun+y2F_Taiyoso.coun+x1F_Taiyoso.coun+y1F_Taiyoso.coun;

				//先　行数
				dataGrid1.RowCount=x3;		//表の行数

				// Three floors: six groups from 3F X down to 1F Y, all blanked first.
				for(a=0;a<=8;a++){
				for(f=0;f<=x3-1;f++){
						dataGrid1[a,f].Value="";
				}
				}

				//先　三階

				//先　梁長さの計算
				double x3F_Tai_kei;
				// Floor 3 uses the matrix n, and d serves here as the 3F X text buffer.
				for(f=1;f<=x3F_Taiyoso.coun;f++){
					x3F_Tai_kei=Math.Abs(x3F_Taiyoso.c[f,3]-x3F_Taiyoso.c[f,1])/36*Grid_Keisu;
					x3F_Tai_kei=Math.Floor(x3F_Tai_kei*100 + 0.5) / 100;
					n[f,5]=x3F_Tai_kei;

					//先　本数
					double x3F_Tai_suu=x3F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double x3F_Tai_hon=x3F_Tai_suu/10;				//重さ
					n[f,6]=x3F_Tai_hon;

					//先　梁の重さ
					double x3F_Tai_zyuu=(x3F_Tai_kei*x3F_Tai_hon);
					x3F_Tai_zyuu=Math.Floor(x3F_Tai_zyuu*100 + 0.5) / 100;
					n[f,7]=x3F_Tai_zyuu;


					// d holds 3F X rows in this branch, whereas the two-floor branch fills it with
					// 1F Y rows.
					d[0,f]="X";
					d[1,f]="3階";
					d[2,f]="Y"+((1008-x3F_Taiyoso.c[f,2])/36).ToString();
					d[3,f]="X"+Math.Abs((x3F_Taiyoso.c[f,1]-72)/36).ToString();
					d[4,f]="X"+Math.Abs((x3F_Taiyoso.c[f,3]-72)/36).ToString();
					d[5,f]=x3F_Tai_kei.ToString();
					d[6,f]=x3F_Tai_hon.ToString("F1");

					d[7,f]=x3F_Tai_zyuu.ToString();
				}
			

				//梁計
				Tai_kei_x3F=0;
				for(f=1;f<=x3F_Taiyoso.coun;f++)
				{
					Tai_kei_x3F=Tai_kei_x3F+n[f,7];
				}

				// The 3F X total goes on its last row, or at index 0 if the group is empty.
				d[8,x3F_Taiyoso.coun]=Tai_kei_x3F.ToString();

				for(a=0;a<=8;a++){
				for(f=1;f<=x3F_Taiyoso.coun;f++){
					// 3F X starts at grid row 0.
					dataGrid1[a,f-1].Value=d[a,f];
				}
				}


				//先　柱数の初期化
				for(f=1;f<=y3F_Taiyoso.coun;f++)
				{
					// n is reset for the 3F Y group after the 3F X sum has been taken.
					n[f,5]=0;
					n[f,6]=0;
					n[f,7]=0;
					n[f,8]=0;
				}



				//寝方向どだいの長さ
				double y3F_Tai_kei;
				for(f=1;f<=y3F_Taiyoso.coun;f++){
					// 3F Y length uses the c[f,2] to c[f,4] gap.
					y3F_Tai_kei=Math.Abs(y3F_Taiyoso.c[f,2]-y3F_Taiyoso.c[f,4])/36*Grid_Keisu;
					y3F_Tai_kei=Math.Floor(y3F_Tai_kei*100 + 0.5) / 100;
					n[f,5]=y3F_Tai_kei;

					//先　本数
					double y3F_Tai_suu=y3F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double y3F_Tai_hon=y3F_Tai_suu/10;				//重さ
					n[f,6]=y3F_Tai_hon;

					//先　柱の重さ
					double y3F_Tai_zyuu=(y3F_Tai_kei*y3F_Tai_hon);
					y3F_Tai_zyuu=Math.Floor(y3F_Tai_zyuu*100 + 0.5) / 100;
					n[f,7]=y3F_Tai_zyuu;


					i[0,f]="Y";
					i[1,f]="3階";
					i[2,f]="X"+((y3F_Taiyoso.c[f,1]-72)/36).ToString();
					i[3,f]="Y"+((1008-y3F_Taiyoso.c[f,2])/36).ToString();
					i[4,f]="Y"+((1008-y3F_Taiyoso.c[f,4])/36).ToString();
					i[5,f]=y3F_Tai_kei.ToString();
					i[6,f]=y3F_Tai_hon.ToString("F1");

					i[7,f]=y3F_Tai_zyuu.ToString();
					i[8,f]="";
				}


				//柱計
				Tai_kei_y3F=0;
				for(f=1;f<=y3F_Taiyoso.coun;f++){
					Tai_kei_y3F=Tai_kei_y3F+n[f,7];
				}
				// Sum of the 3F Y column 7, written on the group's last row.
				i[8,y3F_Taiyoso.coun]=Tai_kei_y3F.ToString();

				//GRIDに表示
				for(a=0;a<=8;a++){
				for(f=1;f<=y3F_Taiyoso.coun;f++){
					// 3F Y rows follow the 3F X rows.
					dataGrid1[a,x3F_Taiyoso.coun+f-1].Value=i[a,f];
				}
				}




				//先　2の梁

				//先　梁長さの計算
				double x2F_Tai_kei;
				// Floor 2 X members, stored in l and the buffer c.
				for(f=1;f<=x2F_Taiyoso.coun;f++){
					x2F_Tai_kei=Math.Abs(x2F_Taiyoso.c[f,3]-x2F_Taiyoso.c[f,1])/36*Grid_Keisu;
					x2F_Tai_kei=Math.Floor(x2F_Tai_kei*100 + 0.5) / 100;
					l[f,5]=x2F_Tai_kei;

					//先　本数
					double x2F_Tai_suu=x2F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double x2F_Tai_hon=x2F_Tai_suu/10;				//重さ
					l[f,6]=x2F_Tai_hon;


					//先　梁の重さ
					double x2F_Tai_zyuu=(x2F_Tai_kei*x2F_Tai_hon);
					x2F_Tai_zyuu=Math.Floor(x2F_Tai_zyuu*100 + 0.5) / 100;
					l[f,7]=x2F_Tai_zyuu;


					c[0,f]="X";
					c[1,f]="2階";
					c[2,f]="Y"+((1008-x2F_Taiyoso.c[f,2])/36).ToString();
					c[3,f]="X"+Math.Abs((x2F_Taiyoso.c[f,1]-72)/36).ToString();
					c[4,f]="X"+Math.Abs((x2F_Taiyoso.c[f,3]-72)/36).ToString();
					c[5,f]=x2F_Tai_kei.ToString();
					c[6,f]=x2F_Tai_hon.ToString("F1");

					c[7,f]=x2F_Tai_zyuu.ToString();
				}
			

				//梁計
				Tai_kei_x2F=0;
				for(f=1;f<=x2F_Taiyoso.coun;f++)
				{
					Tai_kei_x2F=Tai_kei_x2F+l[f,7];	
				}

				c[8,x2F_Taiyoso.coun]=Tai_kei_x2F.ToString();


				//GRIDに梁行数
				int p3=x3F_Taiyoso.coun+y3F_Taiyoso.coun;
				for(a=0;a<=8;a++){
				for(f=1;f<=x2F_Taiyoso.coun;f++){
					// p3 skips both floor-3 groups.
					dataGrid1[a,p3+f-1].Value=c[a,f];
				}
				}

				//先　柱数の初期化
				for(f=1;f<=y2F_Taiyoso.coun;f++)
				{
					// l is reset before the 2F Y rows reuse it.
					l[f,5]=0;
					l[f,6]=0;
					l[f,7]=0;
					l[f,8]=0;
				}



				//寝方向どだいの長さ
				double y2F_Tai_kei;
				for(f=1;f<=y2F_Taiyoso.coun;f++){
					// 2F Y length calculation, identical to the other Y groups.
					y2F_Tai_kei=Math.Abs(y2F_Taiyoso.c[f,2]-y2F_Taiyoso.c[f,4])/36*Grid_Keisu;
					y2F_Tai_kei=Math.Floor(y2F_Tai_kei*100 + 0.5) / 100;
					l[f,5]=y2F_Tai_kei;

					//先　本数
					double y2F_Tai_suu=y2F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double y2F_Tai_hon=y2F_Tai_suu/10;				//重さ
					l[f,6]=y2F_Tai_hon;

					//先　重さ
					double y2F_Tai_zyuu=(y2F_Tai_kei*y2F_Tai_hon);
					y2F_Tai_zyuu=Math.Floor(y2F_Tai_zyuu*100 + 0.5) / 100;
					l[f,7]=y2F_Tai_zyuu;


					h[0,f]="Y";
					h[1,f]="2階";
					h[2,f]="X"+((y2F_Taiyoso.c[f,1]-72)/36).ToString();
					h[3,f]="Y"+((1008-y2F_Taiyoso.c[f,2])/36).ToString();
					h[4,f]="Y"+((1008-y2F_Taiyoso.c[f,4])/36).ToString();
					h[5,f]=y2F_Tai_kei.ToString();
					h[6,f]=y2F_Tai_hon.ToString("F1");

					h[7,f]=y2F_Tai_zyuu.ToString();
					h[8,f]="";
				}


				//柱計
				Tai_kei_y2F=0;
				for(f=1;f<=y2F_Taiyoso.coun;f++){
					Tai_kei_y2F=Tai_kei_y2F+l[f,7];
				}
				// Sum of the 2F Y column 7, written on the group's last row.
				h[8,y2F_Taiyoso.coun]=Tai_kei_y2F.ToString();


				//GRIDに表示
				p3=x3F_Taiyoso.coun+y3F_Taiyoso.coun+x2F_Taiyoso.coun;
				for(a=0;a<=8;a++){
				for(f=1;f<=y2F_Taiyoso.coun;f++){
					// p3 now skips 3F X, 3F Y and 2F X.
					dataGrid1[a,p3+f-1].Value=h[a,f];	//始点
				}
				}


				//先　一階

				//先　梁長さの計算
				double x1F_Tai_kei;
				// Floor 1 X members, stored in k and a3.
				for(f=1;f<=x1F_Taiyoso.coun;f++){
					x1F_Tai_kei=Math.Abs(x1F_Taiyoso.c[f,3]-x1F_Taiyoso.c[f,1])/36*Grid_Keisu;
					x1F_Tai_kei=Math.Floor(x1F_Tai_kei*100 + 0.5) / 100;
					k[f,5]=x1F_Tai_kei;

					//先　本数
					double x1F_Tai_suu=x1F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double x1F_Tai_hon=x1F_Tai_suu/10;				//重さ
					k[f,6]=x1F_Tai_hon;

					//先　梁の重さ
					double x1F_Tai_zyuu=(x1F_Tai_kei*x1F_Tai_hon);
					x1F_Tai_zyuu=Math.Floor(x1F_Tai_zyuu*100 + 0.5) / 100;
					k[f,7]=x1F_Tai_zyuu;


					a3[0,f]="X";
					a3[1,f]="1階";
					a3[2,f]="Y"+((1008-x1F_Taiyoso.c[f,2])/36).ToString();
					a3[3,f]="X"+Math.Abs((x1F_Taiyoso.c[f,1]-72)/36).ToString();
					a3[4,f]="X"+Math.Abs((x1F_Taiyoso.c[f,3]-72)/36).ToString();
					a3[5,f]=x1F_Tai_kei.ToString();
					a3[6,f]=x1F_Tai_hon.ToString("F1");

					a3[7,f]=x1F_Tai_zyuu.ToString();
				}
			

				//梁計
				Tai_kei_x1F=0;
				for(f=1;f<=x1F_Taiyoso.coun;f++)
				{
					Tai_kei_x1F=Tai_kei_x1F+k[f,7];

				}

				// The 1F X total goes on its last row.
				a3[8,x1F_Taiyoso.coun]=Tai_kei_x1F.ToString();

				//GRIDに梁表示
				int p4=x3F_Taiyoso.coun+y3F_Taiyoso.coun+x2F_Taiyoso.coun+y2F_Taiyoso.coun;
				for(a=0;a<=8;a++){
				for(f=1;f<=x1F_Taiyoso.coun;f++){
					// p4 is the sum of all four upper groups, so 1F X follows them.
					dataGrid1[a,p4+f-1].Value=a3[a,f];
				}
				}


				//先　柱数の初期化
				for(f=1;f<=y1F_Taiyoso.coun;f++)
				{
					// k is reset for the 1F Y group after the 1F X sum has been taken.
					k[f,5]=0;
					k[f,6]=0;
					k[f,7]=0;
					k[f,8]=0;
				}

				//先　下の柱の計算
				for(f=1;f<=y1F_Taiyoso.coun;f++){
					//柱長さの計算
					double y1F_Tai_kei=Math.Abs(y1F_Taiyoso.c[f,2]-y1F_Taiyoso.c[f,4])/36*Grid_Keisu;
					// Same half-up rounding to two decimals as elsewhere.
					y1F_Tai_kei=Math.Floor(y1F_Tai_kei*100 + 0.5) / 100;	//CItem.3
					k[f,5]=y1F_Tai_kei;

					//先　本数
					double y1F_Tai_suu=y1F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double y1F_Tai_hon=y1F_Tai_suu/10;				//重さ
					k[f,6]=y1F_Tai_hon;

					//先　重さ
					double y1F_Tai_zyuu=(y1F_Tai_kei*y1F_Tai_hon);
					y1F_Tai_zyuu=Math.Floor(y1F_Tai_zyuu*100 + 0.5) / 100;
					k[f,7]=y1F_Tai_zyuu;


					g[0,f]="Y";
					g[1,f]="1階";
					g[2,f]="X"+((y1F_Taiyoso.c[f,1]-72)/36).ToString();
					g[3,f]="Y"+((1008-y1F_Taiyoso.c[f,2])/36).ToString();
					g[4,f]="Y"+((1008-y1F_Taiyoso.c[f,4])/36).ToString();
					g[5,f]=y1F_Tai_kei.ToString();
					g[6,f]=y1F_Tai_hon.ToString("F1");

					g[7,f]=y1F_Tai_zyuu.ToString();
					g[8,f]="";
				}


				//柱計
				Tai_kei_y1F=0;
				for(f=1;f<=y1F_Taiyoso.coun;f++){
					Tai_kei_y1F=Tai_kei_y1F+k[f,7];
				}
				// Sum of the 1F Y column 7, written on the group's last row.
				g[8,y1F_Taiyoso.coun]=Tai_kei_y1F.ToString();


				//Z続計用[項目,0,鉄骨]
				E_Tai[0,6]=Tai_kei_x3F;	//タイ	x方向
				// Three-floor slots: X totals of floors 3, 2 and 1 in slots 6, 5 and 4, and Y
				// totals in slots 3, 2 and 1. They are filled before the last group reaches the
				// grid, which works because both steps read only the finished sums.
				E_Tai[0,5]=Tai_kei_x2F;	//タイ　Y方向
				E_Tai[0,4]=Tai_kei_x1F;	//タイ　Y方向
				E_Tai[0,3]=Tai_kei_y3F;	//タイ	x方向
				E_Tai[0,2]=Tai_kei_y2F;	//タイ　Y方向
				E_Tai[0,1]=Tai_kei_y1F;	//タイ　Y方向


				//GRIDに表示
				p4=x3F_Taiyoso.coun+y3F_Taiyoso.coun+x2F_Taiyoso.coun+y2F_Taiyoso.coun+x1F_Taiyoso.coun;
				for(a=0;a<=8;a++){
				for(f=1;f<=y1F_Taiyoso.coun;f++){
					// p4 adds 1F X, so 1F Y fills the final rows up to x3-1.
					dataGrid1[a,p4+f-1].Value=g[a,f];
				}
				}
			

			}

			//先　四階
			if(Flag.Kaisuu==4)
			{
				//先　梁数+柱数
				int x4=x4F_Taiyoso.coun+y4F_Taiyoso.coun+x3F_Taiyoso.coun+y3F_Taiyoso.coun+x2F_Taiyoso.coun+y2F_Taiyoso.coun+x1F_Taiyoso.coun+y1F_Taiyoso.coun;		//先　梁数+柱数

				//先　行数
				dataGrid1.RowCount=x4;		//表の行数

				// Four floors: eight groups from 4F X down to 1F Y, all blanked first.
				for(a=0;a<=8;a++){
				for(f=0;f<=x4-1;f++){
						dataGrid1[a,f].Value="";
				}
				}


				//先　四階

				//先　梁長さの計算
				double x4F_Tai_kei;
				// Floor 4 uses the matrix o and the buffer e.
				for(f=1;f<=x4F_Taiyoso.coun;f++){
					x4F_Tai_kei=Math.Abs(x4F_Taiyoso.c[f,3]-x4F_Taiyoso.c[f,1])/36*Grid_Keisu;
					x4F_Tai_kei=Math.Floor(x4F_Tai_kei*100 + 0.5) / 100;
					o[f,5]=x4F_Tai_kei;

					//先　本数
					double x4F_Tai_suu=x4F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double x4F_Tai_hon=x4F_Tai_suu/10;				//重さ
					o[f,6]=x4F_Tai_hon;

					//先　梁の重さ
					double x4F_Tai_zyuu=(x4F_Tai_kei*x4F_Tai_hon);
					x4F_Tai_zyuu=Math.Floor(x4F_Tai_zyuu*100 + 0.5) / 100;
					o[f,7]=x4F_Tai_zyuu;


					// Label formulas are the same as for the other floors, with the floor text
					// "4階".
					e[0,f]="X";
					e[1,f]="4階";
					e[2,f]="Y"+((1008-x4F_Taiyoso.c[f,2])/36).ToString();
					e[3,f]="X"+Math.Abs((x4F_Taiyoso.c[f,1]-72)/36).ToString();
					e[4,f]="X"+Math.Abs((x4F_Taiyoso.c[f,3]-72)/36).ToString();
					e[5,f]=x4F_Tai_kei.ToString();
					e[6,f]=x4F_Tai_hon.ToString("F1");

					e[7,f]=x4F_Tai_zyuu.ToString();
				}
			

				//梁計
				Tai_kei_x4F=0;
				for(f=1;f<=x4F_Taiyoso.coun;f++)
				{
					Tai_kei_x4F=Tai_kei_x4F+o[f,7];
				}

				// The 4F X total goes on its last row, or at index 0 if the group is empty.
				e[8,x4F_Taiyoso.coun]=Tai_kei_x4F.ToString();

				//GRIDに梁表示
				for(a=0;a<=8;a++){
				for(f=1;f<=x4F_Taiyoso.coun;f++){
					// 4F X starts at grid row 0.
					dataGrid1[a,f-1].Value=e[a,f];
				}
				}


				//先　柱数の初期化
				for(f=1;f<=y4F_Taiyoso.coun;f++)
				{
					// o is reset for the 4F Y group after the 4F X sum has been taken.
					o[f,5]=0;
					o[f,6]=0;
					o[f,7]=0;
					o[f,8]=0;
				}

				//先　柱長さの計算

				//寝方向どだいの長さ
				double y4F_Tai_kei;
				for(f=1;f<=y4F_Taiyoso.coun;f++){
					// 4F Y length comes from the c[f,2] to c[f,4] gap.
					y4F_Tai_kei=Math.Abs(y4F_Taiyoso.c[f,2]-y4F_Taiyoso.c[f,4])/36*Grid_Keisu;
					y4F_Tai_kei=Math.Floor(y4F_Tai_kei*100 + 0.5) / 100;
					o[f,5]=y4F_Tai_kei;

					//先　本数
					double y4F_Tai_suu=y4F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double y4F_Tai_hon=y4F_Tai_suu/10;				//重さ
					o[f,6]=y4F_Tai_hon;

					//先　柱の重さ
					double y4F_Tai_zyuu=(y4F_Tai_kei*y4F_Tai_hon);
					y4F_Tai_zyuu=Math.Floor(y4F_Tai_zyuu*100 + 0.5) / 100;
					o[f,7]=y4F_Tai_zyuu;


					j[0,f]="Y";
					j[1,f]="4階";
					j[2,f]="X"+((y4F_Taiyoso.c[f,1]-72)/36).ToString();
					j[3,f]="Y"+((1008-y4F_Taiyoso.c[f,2])/36).ToString();
					j[4,f]="Y"+((1008-y4F_Taiyoso.c[f,4])/36).ToString();
					j[5,f]=y4F_Tai_kei.ToString();
					j[6,f]=y4F_Tai_hon.ToString("F1");

					j[7,f]=y4F_Tai_zyuu.ToString();
					j[8,f]="";
				}


				//柱計
				Tai_kei_y4F=0;
				for(f=1;f<=y4F_Taiyoso.coun;f++){
					Tai_kei_y4F=Tai_kei_y4F+o[f,7];
				}
				// Sum of the 4F Y column 7, written on the group's last row.
				j[8,y4F_Taiyoso.coun]=Tai_kei_y4F.ToString();

				//GRIDに表示
				int p5=x4F_Taiyoso.coun;
				for(a=0;a<=8;a++){
				for(f=1;f<=y4F_Taiyoso.coun;f++){
					// p5 starts as the 4F X count, so 4F Y follows it. p5 is then reassigned as a
					// growing prefix sum for each later group.
					dataGrid1[a,p5+f-1].Value=j[a,f];
				}
				}


				//先　三階の梁

				//先　梁長さの計算
				double x3F_Tai_kei;
				// Floor 3 X members, with d reused as in the three-floor branch.
				for(f=1;f<=x3F_Taiyoso.coun;f++){
					x3F_Tai_kei=Math.Abs(x3F_Taiyoso.c[f,3]-x3F_Taiyoso.c[f,1])/36*Grid_Keisu;
					x3F_Tai_kei=Math.Floor(x3F_Tai_kei*100 + 0.5) / 100;
					n[f,5]=x3F_Tai_kei;

					//先　本数
					double x3F_Tai_suu=x3F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double x3F_Tai_hon=x3F_Tai_suu/10;				//重さ
					n[f,6]=x3F_Tai_hon;

					//先　梁の重さ
					double x3F_Tai_zyuu=(x3F_Tai_kei*x3F_Tai_hon);
					x3F_Tai_zyuu=Math.Floor(x3F_Tai_zyuu*100 + 0.5) / 100;
					n[f,7]=x3F_Tai_zyuu;


					d[0,f]="X";
					d[1,f]="3階";
					d[2,f]="Y"+((1008-x3F_Taiyoso.c[f,2])/36).ToString();
					d[3,f]="X"+Math.Abs((x3F_Taiyoso.c[f,1]-72)/36).ToString();
					d[4,f]="X"+Math.Abs((x3F_Taiyoso.c[f,3]-72)/36).ToString();
					d[5,f]=x3F_Tai_kei.ToString();
					d[6,f]=x3F_Tai_hon.ToString("F1");

					d[7,f]=x3F_Tai_zyuu.ToString();
				}
			

				//梁計
				Tai_kei_x3F=0;
				for(f=1;f<=x3F_Taiyoso.coun;f++)
				{
					Tai_kei_x3F=Tai_kei_x3F+n[f,7];
				}

				d[8,x3F_Taiyoso.coun]=Tai_kei_x3F.ToString();


				//GRIDに梁行数
				p5=x4F_Taiyoso.coun+y4F_Taiyoso.coun;
				for(a=0;a<=8;a++){
				for(f=1;f<=x3F_Taiyoso.coun;f++){
					// p5 skips both floor-4 groups.
					dataGrid1[a,p5+f-1].Value=d[a,f];
				}
				}



				//先　柱数の初期化
				for(f=1;f<=y3F_Taiyoso.coun;f++)
				{
					// n is reset before the 3F Y rows reuse it.
					n[f,5]=0;
					n[f,6]=0;
					n[f,7]=0;
					n[f,8]=0;
				}


				//寝方向どだいの長さ
				double y3F_Tai_kei;
				for(f=1;f<=y3F_Taiyoso.coun;f++){
					y3F_Tai_kei=Math.Abs(y3F_Taiyoso.c[f,2]-y3F_Taiyoso.c[f,4])/36*Grid_Keisu;
					y3F_Tai_kei=Math.Floor(y3F_Tai_kei*100 + 0.5) / 100;
					n[f,5]=y3F_Tai_kei;

					//先　本数
					double y3F_Tai_suu=y3F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double y3F_Tai_hon=y3F_Tai_suu/10;				//重さ
					n[f,6]=y3F_Tai_hon;

					//先　柱の重さ
					double y3F_Tai_zyuu=(y3F_Tai_kei*y3F_Tai_hon);
					y3F_Tai_zyuu=Math.Floor(y3F_Tai_zyuu*100 + 0.5) / 100;
					n[f,7]=y3F_Tai_zyuu;


					i[0,f]="Y";
					i[1,f]="3階";
					i[2,f]="X"+((y3F_Taiyoso.c[f,1]-72)/36).ToString();
					i[3,f]="Y"+((1008-y3F_Taiyoso.c[f,2])/36).ToString();
					i[4,f]="Y"+((1008-y3F_Taiyoso.c[f,4])/36).ToString();
					i[5,f]=y3F_Tai_kei.ToString();
					i[6,f]=y3F_Tai_hon.ToString("F1");

					i[7,f]=y3F_Tai_zyuu.ToString();
					i[8,f]="";
				}


				//柱計
				Tai_kei_y3F=0;
				for(f=1;f<=y3F_Taiyoso.coun;f++){
					Tai_kei_y3F=Tai_kei_y3F+n[f,7];
				}
				i[8,y3F_Taiyoso.coun]=Tai_kei_y3F.ToString();

				//GRIDに表示
				p5=x4F_Taiyoso.coun+y4F_Taiyoso.coun+x3F_Taiyoso.coun;
				for(a=0;a<=8;a++){
				for(f=1;f<=y3F_Taiyoso.coun;f++){
					// p5 skips 4F X, 4F Y and 3F X.
					dataGrid1[a,p5+f-1].Value=i[a,f];
				}
				}





				//先　梁長さの計算
				double x2F_Tai_kei;
				// Floor 2 X members, stored in l and c.
				for(f=1;f<=x2F_Taiyoso.coun;f++){
					x2F_Tai_kei=Math.Abs(x2F_Taiyoso.c[f,3]-x2F_Taiyoso.c[f,1])/36*Grid_Keisu;
					x2F_Tai_kei=Math.Floor(x2F_Tai_kei*100 + 0.5) / 100;
					l[f,5]=x2F_Tai_kei;

					//先　本数
					double x2F_Tai_suu=x2F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double x2F_Tai_hon=x2F_Tai_suu/10;				//重さ
					l[f,6]=x2F_Tai_hon;

					//先　梁の重さ
					double x2F_Tai_zyuu=(x2F_Tai_kei*x2F_Tai_hon);
					x2F_Tai_zyuu=Math.Floor(x2F_Tai_zyuu*100 + 0.5) / 100;
					l[f,7]=x2F_Tai_zyuu;


					c[0,f]="X";
					c[1,f]="2階";
					c[2,f]="Y"+((1008-x2F_Taiyoso.c[f,2])/36).ToString();
					c[3,f]="X"+Math.Abs((x2F_Taiyoso.c[f,1]-72)/36).ToString();
					c[4,f]="X"+Math.Abs((x2F_Taiyoso.c[f,3]-72)/36).ToString();
					c[5,f]=x2F_Tai_kei.ToString();
					c[6,f]=x2F_Tai_hon.ToString("F1");

					c[7,f]=x2F_Tai_zyuu.ToString();
				}
			
				//梁計
				Tai_kei_x2F=0;
				for(f=1;f<=x2F_Taiyoso.coun;f++){
					Tai_kei_x2F=Tai_kei_x2F+l[f,7];
				}

				c[8,x2F_Taiyoso.coun]=Tai_kei_x2F.ToString();

				//GRIDに梁行数
				p5=x4F_Taiyoso.coun+y4F_Taiyoso.coun+x3F_Taiyoso.coun+y3F_Taiyoso.coun;
				for(a=0;a<=8;a++){
				for(f=1;f<=x2F_Taiyoso.coun;f++){
					// p5 skips all four floor-4 and floor-3 groups.
					dataGrid1[a,p5+f-1].Value=c[a,f];
				}
				}

				//先　柱　2階

				//先　柱数の初期化
				for(f=1;f<=y2F_Taiyoso.coun;f++)
				{
					// l is reset after the 2F X sum has been taken.
					l[f,5]=0;
					l[f,6]=0;
					l[f,7]=0;
					l[f,8]=0;
				}


				//寝方向どだいの長さ
				double y2F_Tai_kei;
				for(f=1;f<=y2F_Taiyoso.coun;f++){
					y2F_Tai_kei=Math.Abs(y2F_Taiyoso.c[f,2]-y2F_Taiyoso.c[f,4])/36*Grid_Keisu;
					y2F_Tai_kei=Math.Floor(y2F_Tai_kei*100 + 0.5) / 100;
					l[f,5]=y2F_Tai_kei;

					//先　本数
					double y2F_Tai_suu=y2F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double y2F_Tai_hon=y2F_Tai_suu/10;				//重さ
					l[f,6]=y2F_Tai_hon;

					//先　柱の重さ
					double y2F_Tai_zyuu=(y2F_Tai_kei*y2F_Tai_hon);
					y2F_Tai_zyuu=Math.Floor(y2F_Tai_zyuu*100 + 0.5) / 100;
					l[f,7]=y2F_Tai_zyuu;


					h[0,f]="Y";
					h[1,f]="2階";
					h[2,f]="X"+((y2F_Taiyoso.c[f,1]-72)/36).ToString();
					h[3,f]="Y"+((1008-y2F_Taiyoso.c[f,2])/36).ToString();
					h[4,f]="Y"+((1008-y2F_Taiyoso.c[f,4])/36).ToString();
					h[5,f]=y2F_Tai_kei.ToString();
					h[6,f]=y2F_Tai_hon.ToString("F1");

					h[7,f]=y2F_Tai_zyuu.ToString();
					h[8,f]="";
				}


				//柱計
				Tai_kei_y2F=0;
				for(f=1;f<=y2F_Taiyoso.coun;f++){
					Tai_kei_y2F=Tai_kei_y2F+l[f,7];
				}
				h[8,y2F_Taiyoso.coun]=Tai_kei_y2F.ToString();

				//GRIDに表示
				p5=x4F_Taiyoso.coun+y4F_Taiyoso.coun+x3F_Taiyoso.coun+y3F_Taiyoso.coun+x2F_Taiyoso.coun;
				for(a=0;a<=8;a++){
				for(f=1;f<=y2F_Taiyoso.coun;f++){
					// p5 now also skips 2F X.
					dataGrid1[a,p5+f-1].Value=h[a,f];	//始点
				}
				}


				//先　一階

				//先　梁長さの計算
				double x1F_Tai_kei;
				// Floor 1 X members, stored in k. Here b holds 1F rows, whereas the two-floor
				// branch uses it for 2F rows.
				for(f=1;f<=x1F_Taiyoso.coun;f++){
					x1F_Tai_kei=Math.Abs(x1F_Taiyoso.c[f,3]-x1F_Taiyoso.c[f,1])/36*Grid_Keisu;
					x1F_Tai_kei=Math.Floor(x1F_Tai_kei*100 + 0.5) / 100;
					k[f,5]=x1F_Tai_kei;

					//先　本数
					double x1F_Tai_suu=x1F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double x1F_Tai_hon=x1F_Tai_suu/10;				//重さ
					k[f,6]=x1F_Tai_hon;

					//先　梁の重さ
					double x1F_Tai_zyuu=(x1F_Tai_kei*x1F_Tai_hon);
					x1F_Tai_zyuu=Math.Floor(x1F_Tai_zyuu*100 + 0.5) / 100;
					k[f,7]=x1F_Tai_zyuu;


					b[0,f]="X";
					b[1,f]="1階";
					b[2,f]="Y"+((1008-x1F_Taiyoso.c[f,2])/36).ToString();
					b[3,f]="X"+Math.Abs((x1F_Taiyoso.c[f,1]-72)/36).ToString();
					b[4,f]="X"+Math.Abs((x1F_Taiyoso.c[f,3]-72)/36).ToString();
					b[5,f]=x1F_Tai_kei.ToString();
					b[6,f]=x1F_Tai_hon.ToString("F1");

					b[7,f]=x1F_Tai_zyuu.ToString();
				}

				//梁計
				Tai_kei_x1F=0;
				for(f=1;f<=x1F_Taiyoso.coun;f++)
				{
					Tai_kei_x1F=Tai_kei_x1F+k[f,7];
				}

				b[8,x1F_Taiyoso.coun]=Tai_kei_x1F.ToString();


				//GRIDに梁行数
				p5=x4F_Taiyoso.coun+y4F_Taiyoso.coun+x3F_Taiyoso.coun+y3F_Taiyoso.coun+x2F_Taiyoso.coun+y2F_Taiyoso.coun;
				for(a=0;a<=8;a++){
				for(f=1;f<=x1F_Taiyoso.coun;f++){
					// p5 skips the six groups above floor 1.
					dataGrid1[a,p5+f-1].Value=b[a,f];
				}
				}


				//先　柱数の初期化
				for(f=1;f<=y1F_Taiyoso.coun;f++)
				{
					// k is reset for the 1F Y rows after the 1F X sum has been taken.
					k[f,5]=0;
					k[f,6]=0;
					k[f,7]=0;
					k[f,8]=0;
				}



				//先　下の柱の計算
				for(f=1;f<=y1F_Taiyoso.coun;f++){
					//柱長さの計算
					double y1F_Tai_kei=Math.Abs(y1F_Taiyoso.c[f,2]-y1F_Taiyoso.c[f,4])/36*Grid_Keisu;
					// Same half-up rounding to two decimals as elsewhere.
					y1F_Tai_kei=Math.Floor(y1F_Tai_kei*100 + 0.5) / 100;	//CItem.3
					k[f,5]=y1F_Tai_kei;

					//先　本数
					double y1F_Tai_suu=y1F_Taiyoso.c[f,5];		//本数
					//1本  5mだとすると
					double y1F_Tai_hon=y1F_Tai_suu/10;				//重さ
					k[f,6]=y1F_Tai_hon;

					//先　柱の重さ
					double y1F_Tai_zyuu=(y1F_Tai_kei*y1F_Tai_hon);
					y1F_Tai_zyuu=Math.Floor(y1F_Tai_zyuu*100 + 0.5) / 100;
					k[f,7]=y1F_Tai_zyuu;


					g[0,f]="Y";
					g[1,f]="1階";
					g[2,f]="X"+((y1F_Taiyoso.c[f,1]-72)/36).ToString();
					g[3,f]="Y"+((1008-y1F_Taiyoso.c[f,2])/36).ToString();
					g[4,f]="Y"+((1008-y1F_Taiyoso.c[f,4])/36).ToString();
					g[5,f]=y1F_Tai_kei.ToString();
					g[6,f]=y1F_Tai_hon.ToString("F1");

					g[7,f]=y1F_Tai_zyuu.ToString();
					g[8,f]="";
				}



				//柱計
				Tai_kei_y1F=0;
				for(f=1;f<=y1F_Taiyoso.coun;f++){
					Tai_kei_y1F=Tai_kei_y1F+k[f,7];
				}
				g[8,y1F_Taiyoso.coun]=Tai_kei_y1F.ToString();

				//GRIDに表示
				p5=x4F_Taiyoso.coun+y4F_Taiyoso.coun+x3F_Taiyoso.coun+y3F_Taiyoso.coun+x2F_Taiyoso.coun+y2F_Taiyoso.coun+x1F_Taiyoso.coun;
				for(a=0;a<=8;a++){
				for(f=1;f<=y1F_Taiyoso.coun;f++){
					// The last group fills the rows ending at x4-1.
					dataGrid1[a,p5+f-1].Value=g[a,f];
				}
				}
			

				//Z続計用[項目,0,鉄骨]			//タイ
				E_Tai[0,8]=Tai_kei_x4F;	//タイ	x方向
				// Four-floor slots: with the line above, X totals of floors 4 to 1 occupy slots 8
				// to 5 and Y totals slots 4 to 1, the highest floor taking the highest slot in
				// each half.
				E_Tai[0,7]=Tai_kei_x3F;	//タイ	x方向
				E_Tai[0,6]=Tai_kei_x2F;	//タイ　Y方向
				E_Tai[0,5]=Tai_kei_x1F;	//タイ　Y方向
				E_Tai[0,4]=Tai_kei_y4F;	//タイ	Y
				E_Tai[0,3]=Tai_kei_y3F;	//タイ	Y
				E_Tai[0,2]=Tai_kei_y2F;	//タイ　x方向
				E_Tai[0,1]=Tai_kei_y1F;	//タイ　Y方向
			}
		}
	}
}
