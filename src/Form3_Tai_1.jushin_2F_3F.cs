/*
 * Builds, for the second and third floors, tables of block weights and their moments along x and
 * along y, works out each floor's centre of gravity together with the floors it carries, and shows
 * the tables in grids. Each Gx_ and Gy_ table is indexed as c[field, row]: field 0 holds the floor
 * number, 1 a factor from the block type, 2 the area, 3 the weight, 4 the scaled centre
 * coordinate, 5 the moment, and 6, on the total row only, the centroid. Rows of higher floors are
 * copied in from their already packed tables, so Gx_4F and Gy_4F must be filled before jushin_3F
 * runs, and jushin_3F must run before jushin_2F. The scratch fields Shubetsu, Omomi and x01 to y03
 * are shared by both methods. The centroids go to pp, and the *_coun fields size the grids.
 */
namespace Cyvovex
{
	using System;
	using System.Windows.Forms;
	
	public partial class Form3_Tai_1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs the x table and then the same steps for y. Both halves read F2_Block_1.ichi rows
		/// 1..coun, with columns 1 to 4 holding the two corner points in pixels and column 5 the
		/// block type. They differ only in which coordinate becomes the lever arm.
		/// </summary>
		private void jushin_2F()
		{
			dataGrid25.ColumnCount = 7;
			dataGrid25.Columns[0].Width=60;
			dataGrid25.Columns[1].Width=50;
			dataGrid25.Columns[2].Width=60;
			dataGrid25.Columns[3].Width=60;
			dataGrid25.Columns[4].Width=60;
			dataGrid25.Columns[5].Width=60;
			dataGrid25.Columns[6].Width=55;
			// b, c and d number the rows of floors 2, 3 and 4 when the labels are built.
			int b,c,d;
			// Rows 0 to 61 are cleared, and row 61 later holds the total, so the blocks of all
			// three floors together have to fit in rows 1 to 60.
			for (var a=0; a<=7; a++)
			{
				for (var b1=0; b1<=61; b1++)
				{
					Gx_2F.c[a,b1]=0;
				}
			}
			for (var e=1; e<= F2_Block_1.coun; e++)
			{
				// A block with a negative x keeps factor 0. Its area also stays 0, because x01
				// below comes out negative.
				if (F2_Block_1.ichi[e,1]<0){continue;}
				Shubetsu = F2_Block_1.ichi[e,5];
				// Types 0 to 10 select the factor. It is stored in field 1 and multiplied by the
				// area to give the weight.
				if (Shubetsu==0){Omomi=1.7;}
				if (Shubetsu==1){Omomi=2.0;}
				if (Shubetsu==2){Omomi=2.3;}
				if (Shubetsu==3){Omomi=2.3;}
				if (Shubetsu==4){Omomi=2.5;}
				if (Shubetsu==5){Omomi=2.8;}
				if (Shubetsu==6){Omomi=3.0;}
				if (Shubetsu==7){Omomi=3.3;}
				if (Shubetsu==8){Omomi=3.8;}
				if (Shubetsu==9){Omomi=3.7;}
				if (Shubetsu==10){Omomi=6.6;}
				Gx_2F.c[1,e]=Omomi;
			}
			for (var f=1; f<=F2_Block_1.coun; f++)
			{
				// Subtracting 72 shifts x, and 1008 minus y flips y so it grows upward. Only the
				// first corner is tested, and when it falls below 0 the area stays 0, so the block
				// weighs nothing and is later dropped by the packing.
				x01=F2_Block_1.ichi[f,1]-72; y01=1008-F2_Block_1.ichi[f,2];
				x02=F2_Block_1.ichi[f,3]-72; y02=1008-F2_Block_1.ichi[f,4];
				if (x01>=0 && y01 >=0 )
				{
					// 0.8281, 1.1664 and 1.4884 are the squares of the factors used for the lever
					// arm below, and 1296 is 36 squared, so each 36-pixel step counts as
					// Grid_1/1000 of a unit. Example at 910 with corners (36,72) and (108,144):
					// 72*72*0.8281/1296 = 3.3124, which rounds to 3.31.
					if (Flag.Grid_1==910){Gx_2F.c[2,f]=Math.Floor((x02-x01)*Math.Abs(y02-y01) * 0.8281/1296*100+0.5)/100;}
					if (Flag.Grid_1==1000){Gx_2F.c[2,f]=Math.Floor((x02-x01)*Math.Abs(y02-y01) * 1.0/1296*100+0.5)/100;}
					if (Flag.Grid_1==1080){Gx_2F.c[2,f]=Math.Floor((x02-x01)*Math.Abs(y02-y01) * 1.1664/1296*100+0.5)/100;}
					if (Flag.Grid_1==1220){Gx_2F.c[2,f]=Math.Floor((x02-x01)*Math.Abs(y02-y01) * 1.4884/1296*100+0.5)/100;}
				}
				// Math.Floor(v*100+0.5)/100 rounds a positive value half up to two places. With
				// factor 2.0 the example weighs 2.0*3.31 = 6.62.
				Gx_2F.c[3,f]=Gx_2F.c[1,f]*Gx_2F.c[2,f];Gx_2F.c[3,f]=Math.Floor(Gx_2F.c[3,f]*100+0.5)/100;
				// The midpoint of the span is scaled like the area. In the example x03 = 36+72/2 =
				// 72, and 72*0.91/36 = 1.82.
				x03=x01+(x02-x01)/2;
				if (Flag.Grid_1==910){Gx_2F.c[4,f]=Math.Floor(x03 * 0.91 /36*100+0.5)/100;}
				if (Flag.Grid_1==1000){Gx_2F.c[4,f]=Math.Floor(x03 * 1.0/36*100+0.5)/100;}
				if (Flag.Grid_1==1080){Gx_2F.c[4,f]=Math.Floor(x03 * 1.08/36*100+0.5)/100;}
				if (Flag.Grid_1==1220){Gx_2F.c[4,f]=Math.Floor(x03 * 1.22/36*100+0.5)/100;}
				// In the example the moment is 6.62*1.82 = 12.0484, which rounds to 12.05.
				Gx_2F.c[5,f]=Gx_2F.c[3,f]*Gx_2F.c[4,f];Gx_2F.c[5,f]=Math.Floor(Gx_2F.c[5,f]*100+0.5)/100;
			}
			// Marks this floor's own rows with 2.0. The marker sorts the labels, and other tables
			// filter on it. Row 0 is left unmarked.
			for (var g=1; g<=F2_Block_1.coun; g++) {Gx_2F.c[0,g]=2.0;}
			// The rows of the floor above are appended after this floor's blocks, so the total
			// covers every floor this one carries. Gx_3F and Gx_4F must already be filled when
			// this method runs. Those tables are packed, so a block without weight lets the floor
			// above or the total move into a floor's rows: only rows marked with the floor are taken.
			for (var h=0;h<=5;h++) {for (var i=1; i<=F3_Block_1.coun; i++)
			{
				if (Gx_3F.c[0,i]==3.0) Gx_2F.c[h,F2_Block_1.coun+i]=Gx_3F.c[h,i];}}
			for (var j=0;j<=5;j++) {for (var k=1; k<=F4_Block_1.coun; k++)
			{
				if (Gx_4F.c[0,k]==4.0) Gx_2F.c[j,F2_Block_1.coun+F3_Block_1.coun+k]=Gx_4F.c[j,k];}}
			// Row 61 collects the totals; the clearing above set it to 0.
			for (var l = 0;l<=F2_Block_1.coun+F3_Block_1.coun+F4_Block_1.coun;l++) {
				// The loop starts at 0, but row 0 stays 0 and adds nothing.
				Gx_2F.c[3,61]=Gx_2F.c[3,61]+Gx_2F.c[3,l]; Gx_2F.c[5,61]=Gx_2F.c[5,61]+Gx_2F.c[5,l];}
			Gx_2F.c[3,61]=Math.Floor(Gx_2F.c[3,61]*100+0.5)/100;
			// The centre of gravity is the sum of moments over the sum of weights. With no weight
			// the guard stops a division by zero and the result stays 0.
			if (Gx_2F.c[3,61]>0){Gx_2F.c[6,61]=Gx_2F.c[5,61]/Gx_2F.c[3,61];}
			Gx_2F.c[6,61]=Math.Floor(Gx_2F.c[6,61]*100+0.5)/100;pp.gx_2F=Gx_2F.c[6,61];
			// Each pass moves a weighted row one step up into an empty row before it, keeping the
			// order. A row may need up to 60 steps, so 61 passes pack every weighted row from row
			// 1 on, with the total row last.
			for (var m =1; m<=61 ; m++) {
			     for(var n=1; n<=60; n++) {
				   if (Gx_2F.c[3,n] == 0 && Gx_2F.c[3,n+1] > 0)
				   {
				   	for (var o = 0;o<=6 ;o++) 
		             {   
						 Gx_2F.c[o,n]     = Gx_2F.c[o,n+1];
						 Gx_2F.c[o,n+1] = 0;
	                 }
				   }
			   }
		    }

			// The count includes the total row. Row 0 never carries weight, so it is never
			// counted.
			Gx_2F_coun=0;
			for(var p=0; p<=61;p++)
			{if (Gx_2F.c[3,p]>0){Gx_2F_coun=Gx_2F_coun+1;}}
			dataGrid25.RowCount = Gx_2F_coun;
			// Grid row r-1 shows table row r, and grid columns 0 to 6 match fields 0 to 6.
			for (var q=0; q<= 6; q++)
			{
				for(var r=1;r<=Gx_2F_coun;r++)
				{dataGrid25[q,r-1].Value=Gx_2F.c[q,r];}
			}
			// Column 0 holds the floor number as a double. Adding a string to the object gives
			// text such as "2F-1", "2F-2" and "3F-1". The loop stops before the last row, the
			// total, which is labelled instead. It only runs when there are at least two rows.
			b=0;c=0;d=0;
			for(var s=1;s<=Gx_2F_coun-1;s++)
			{
				if (Gx_2F.c[0,s]==2.0) {b=b+1; dataGrid25[0,s-1].Value=dataGrid25[0,s-1].Value+"F-"+b;}
				if (Gx_2F.c[0,s]==3.0) {c=c+1; dataGrid25[0,s-1].Value=dataGrid25[0,s-1].Value+"F-"+c;}
				if (Gx_2F.c[0,s]==4.0) {d=d+1; dataGrid25[0,s-1].Value=dataGrid25[0,s-1].Value+"F-"+d;}
				dataGrid25[0,Gx_2F_coun-1].Value="計";
			}
			// Repeats the x steps for dataGrid26 and Gy_2F. Only the lever arm changes, to the
			// vertical midpoint.
			dataGrid26.ColumnCount = 7;
			dataGrid26.Columns[0].Width=60;
			dataGrid26.Columns[1].Width=50;
			dataGrid26.Columns[2].Width=60;
			dataGrid26.Columns[3].Width=60;
			dataGrid26.Columns[4].Width=60;
			dataGrid26.Columns[5].Width=60;
			dataGrid26.Columns[6].Width=55;
			for (var i1=0; i1<=7; i1++)
			{
				for (var j1=0; j1<=61; j1++)
				{
				Gy_2F.c[i1,j1]=0;
				}
			}
			for (var k1=1; k1<= F2_Block_1.coun; k1++)
			{
				// Same skip and factor table as the x half. Omomi is rewritten here, so the y
				// weights match the x weights.
				if (F2_Block_1.ichi[k1,1]<0){continue;}
				Shubetsu = F2_Block_1.ichi[k1,5];
				if (Shubetsu==0){Omomi=1.7;}
				if (Shubetsu==1){Omomi=2.0;}
				if (Shubetsu==2){Omomi=2.3;}
				if (Shubetsu==3){Omomi=2.3;}
				if (Shubetsu==4){Omomi=2.5;}
				if (Shubetsu==5){Omomi=2.8;}
				if (Shubetsu==6){Omomi=3.0;}
				if (Shubetsu==7){Omomi=3.3;}
				if (Shubetsu==8){Omomi=3.8;}
				if (Shubetsu==9){Omomi=3.7;}
				if (Shubetsu==10){Omomi=6.6;}
				Gy_2F.c[1,k1]=Omomi;
			}
			for (var l1=1; l1<=F2_Block_1.coun; l1++)
			{
				x01=F2_Block_1.ichi[l1,1]-72; y01=1008-F2_Block_1.ichi[l1,2];
				x02=F2_Block_1.ichi[l1,3]-72; y02=1008-F2_Block_1.ichi[l1,4];
				if (x01>=0 && y01 >=0 )
				{
					if (Flag.Grid_1==910){Gy_2F.c[2,l1]=Math.Floor((x02-x01)*Math.Abs(y02-y01) * 0.8281/1296*100+0.5)/100;}
					if (Flag.Grid_1==1000){Gy_2F.c[2,l1]=Math.Floor((x02-x01)*Math.Abs(y02-y01) * 1.0/1296*100+0.5)/100;}
					if (Flag.Grid_1==1080){Gy_2F.c[2,l1]=Math.Floor((x02-x01)*Math.Abs(y02-y01) * 1.1664/1296*100+0.5)/100;}
					if (Flag.Grid_1==1220){Gy_2F.c[2,l1]=Math.Floor((x02-x01)*Math.Abs(y02-y01) * 1.4884/1296*100+0.5)/100;}
				}
				Gy_2F.c[3,l1]=Gy_2F.c[1,l1]*Gy_2F.c[2,l1];Gy_2F.c[3,l1]=Math.Floor(Gy_2F.c[3,l1]*100+0.5)/100;
				// Both branches give the midpoint, the larger y minus half the span. With y01=72
				// and y02=144, or the two swapped, y03 = 144-36 = 108, and at 910 the lever arm is
				// 108*0.91/36 = 2.73.
				if (y01 <= y02)
				{
					y03=Math.Abs(y02-Math.Abs(y02-y01)/2);
				}
				if (y01 > y02)
				{
					y03=Math.Abs(y01-Math.Abs(y02-y01)/2);
				}
				if (Flag.Grid_1==910){Gy_2F.c[4,l1]=Math.Floor(y03 * 0.91/36*100+0.5)/100;}
				if (Flag.Grid_1==1000){Gy_2F.c[4,l1]=Math.Floor(y03 * 1.0/36*100+0.5)/100;}
				if (Flag.Grid_1==1080){Gy_2F.c[4,l1]=Math.Floor(y03 * 1.08/36*100+0.5)/100;}
				if (Flag.Grid_1==1220){Gy_2F.c[4,l1]=Math.Floor(y03 * 1.22/36*100+0.5)/100;}
				Gy_2F.c[5,l1]=Gy_2F.c[3,l1]*Gy_2F.c[4,l1];Gy_2F.c[5,l1]=Math.Floor(Gy_2F.c[5,l1]*100+0.5)/100;
			}
			for (var m1=1; m1<=F2_Block_1.coun; m1++) {Gy_2F.c[0,m1]=2.0;}
			// Takes from Gy_3F and Gy_4F only the rows marked with their floor, for the reason
			// given for the x table.
			for (var n1=0;n1<=5;n1++) {for (var o1=1; o1<=F3_Block_1.coun; o1++)
			{
				if (Gy_3F.c[0,o1]==3.0) Gy_2F.c[n1,F2_Block_1.coun+o1]=Gy_3F.c[n1,o1];}}
			for (var p1=0;p1<=5;p1++) {for (var q1=1; q1<=F4_Block_1.coun; q1++)
			{
				if (Gy_4F.c[0,q1]==4.0) Gy_2F.c[p1,F2_Block_1.coun+F3_Block_1.coun+q1]=Gy_4F.c[p1,q1];}}
            for (var r1 = 0;r1<=F2_Block_1.coun+F3_Block_1.coun+F4_Block_1.coun;r1++) {
				Gy_2F.c[3,61]=Gy_2F.c[3,61]+Gy_2F.c[3,r1]; Gy_2F.c[5,61]=Gy_2F.c[5,61]+Gy_2F.c[5,r1];}
			Gy_2F.c[3,61]=Math.Floor(Gy_2F.c[3,61]*100+0.5)/100;
			// Same guard against a zero total weight as in the x half.
			if (Gy_2F.c[3,61]>0){Gy_2F.c[6,61]=Gy_2F.c[5,61]/Gy_2F.c[3,61];}
			Gy_2F.c[6,61]=Math.Floor(Gy_2F.c[6,61]*100+0.5)/100;pp.gy_2F=Gy_2F.c[6,61];
			// Same packing as in the x half, so the y rows and the total line up the same way.
			for (var s1 =1; s1<=61 ; s1++) {
			   for(var t1=1; t1<=60; t1++) {
				   if (Gy_2F.c[3,t1] == 0 && Gy_2F.c[3,t1+1] > 0)
				   {
					   for (var u1 = 0;u1<=6 ;u1++) 
		             {   
						 Gy_2F.c[u1,t1]      = Gy_2F.c[u1,t1+1];
						 Gy_2F.c[u1,t1+1]  = 0;
	                 }
				   }
			   }
		    }

		    Gy_2F_coun=0;
			for(var v1=0; v1<=61;v1++)
			{if (Gy_2F.c[3,v1]>0){Gy_2F_coun=Gy_2F_coun+1;}}
			dataGrid26.RowCount = Gy_2F_coun;
			for (var w1=0; w1<= 6; w1++)
			{
				for(var x1=1;x1<=Gy_2F_coun;x1++)
				{dataGrid26[w1,x1-1].Value=Gy_2F.c[w1,x1];}
			}
			b=0;c=0;d=0;
			// Labels the y rows the same way as the x grid.
			for(var y1=1;y1<=Gy_2F_coun-1;y1++)
			{
				if (Gy_2F.c[0,y1]==2.0) {b=b+1; dataGrid26[0,y1-1].Value=dataGrid26[0,y1-1].Value+"F-"+b;}
				if (Gy_2F.c[0,y1]==3.0) {c=c+1; dataGrid26[0,y1-1].Value=dataGrid26[0,y1-1].Value+"F-"+c;}
				if (Gy_2F.c[0,y1]==4.0) {d=d+1; dataGrid26[0,y1-1].Value=dataGrid26[0,y1-1].Value+"F-"+d;}
				dataGrid26[0,Gy_2F_coun-1].Value="計";
			}
		}
		
		/// <summary>
		/// Same steps as jushin_2F for floor 3, with rows 1 to 40 for blocks and row 41 for the
		/// total. Gx_4F and Gy_4F must already be filled and packed.
		/// </summary>
		private void jushin_3F()
		{
			dataGrid35.ColumnCount = 7;
			dataGrid35.Columns[0].Width=60;
			dataGrid35.Columns[1].Width=50;
			dataGrid35.Columns[2].Width=60;
			dataGrid35.Columns[3].Width=60;
			dataGrid35.Columns[4].Width=60;
			dataGrid35.Columns[5].Width=60;
			dataGrid35.Columns[6].Width=55;
			// b numbers the 3F rows and c the 4F rows.
			int b,c;
			for (var a=0; a<=7; a++)
			{
				for (var b1=0; b1<=41; b1++)
				{
					Gx_3F.c[a,b1]=0;
				}
			}
			for (var d=1; d<= F3_Block_1.coun; d++)
			{
				if (F3_Block_1.ichi[d,1]<0){continue;}
				Shubetsu = F3_Block_1.ichi[d,5];
				if (Shubetsu==0){Omomi=1.7;}
				if (Shubetsu==1){Omomi=2.0;}
				if (Shubetsu==2){Omomi=2.3;}
				if (Shubetsu==3){Omomi=2.3;}
				if (Shubetsu==4){Omomi=2.5;}
				if (Shubetsu==5){Omomi=2.8;}
				if (Shubetsu==6){Omomi=3.0;}
				if (Shubetsu==7){Omomi=3.3;}
				if (Shubetsu==8){Omomi=3.8;}
				if (Shubetsu==9){Omomi=3.7;}
				if (Shubetsu==10){Omomi=6.6;}
				Gx_3F.c[1,d]=Omomi;
			}
			for (var e=1; e<= F3_Block_1.coun; e++)
			{
				// Same coordinate shift and first-corner test as for 2F.
				x01=F3_Block_1.ichi[e,1]-72; y01=1008-F3_Block_1.ichi[e,2];
				x02=F3_Block_1.ichi[e,3]-72; y02=1008-F3_Block_1.ichi[e,4];
				if (x01>=0 && y01 >=0 )
				{
					if (Flag.Grid_1==910){Gx_3F.c[2,e]=Math.Floor((x02-x01) * Math.Abs(y02-y01) * 0.8281 /1296*100+0.5)/100;}
					if (Flag.Grid_1==1000){Gx_3F.c[2,e]=Math.Floor((x02-x01) * Math.Abs(y02-y01) * 1.0 /1296*100+0.5)/100;}
					if (Flag.Grid_1==1080){Gx_3F.c[2,e]=Math.Floor((x02-x01) * Math.Abs(y02-y01) * 1.1664 /1296*100+0.5)/100;}
					if (Flag.Grid_1==1220){Gx_3F.c[2,e]=Math.Floor((x02-x01) * Math.Abs(y02-y01) * 1.4884 /1296*100+0.5)/100;}
				}
				Gx_3F.c[3,e]=Gx_3F.c[1,e]*Gx_3F.c[2,e];Gx_3F.c[3,e]=Math.Floor(Gx_3F.c[3,e]*100+0.5)/100;
				x03=x01+(x02-x01)/2;
				if (Flag.Grid_1==910){Gx_3F.c[4,e]=Math.Floor(x03 * 0.91 /36*100+0.5)/100;}
				if (Flag.Grid_1==1000){Gx_3F.c[4,e]=Math.Floor(x03 * 1.0 /36*100+0.5)/100;}
				if (Flag.Grid_1==1080){Gx_3F.c[4,e]=Math.Floor(x03 * 1.08 /36*100+0.5)/100;}
				if (Flag.Grid_1==1220){Gx_3F.c[4,e]=Math.Floor(x03 * 1.22 /36*100+0.5)/100;}
				Gx_3F.c[5,e]=Gx_3F.c[3,e]*Gx_3F.c[4,e];Gx_3F.c[5,e]=Math.Floor(Gx_3F.c[5,e]*100+0.5)/100;
			}
			// The loop starts at 0, so row 0 is marked 3.0 too. It carries no weight, so the
			// packing, the count and jushin_2F, which reads from row 1, all pass over it.
			for (var f=0; f<= F3_Block_1.coun; f++) {Gx_3F.c[0,f]=3.0;}
			// The 4F rows are placed after the 3F blocks, so the 3F result includes the floor
			// above. Only rows marked 4 are taken, as the packed 4F table may hold its total there.
			for (var g =0;g<=5;g++) {for (var h =1; h<=F4_Block_1.coun; h++) {if (Gx_4F.c[0,h]==4.0) Gx_3F.c[g,F3_Block_1.coun+h]=Gx_4F.c[g,h];}}
			// Starts at row 1. The running weight is rounded after each addition, whereas
			// jushin_2F rounds once at the end. The moment sum stays unrounded until the centroid.
			for (var i= 1;i<=F3_Block_1.coun+F4_Block_1.coun;i++) {Gx_3F.c[3,41]=Gx_3F.c[3,41]+Gx_3F.c[3,i];
                                                                                                 Gx_3F.c[3,41]=Math.Floor(Gx_3F.c[3,41]*100+0.5)/100;
                                                                                                 Gx_3F.c[5,41]=Gx_3F.c[5,41]+Gx_3F.c[5,i];}
			// With no weight the guard leaves the centroid at 0.
			if (Gx_3F.c[3,41]>0){Gx_3F.c[6,41]=Gx_3F.c[5,41]/Gx_3F.c[3,41];}
			Gx_3F.c[6,41]=Math.Floor(Gx_3F.c[6,41]*100+0.5)/100;pp.gx_3F=Gx_3F.c[6,41];

			// 41 passes over rows 1 to 40 are enough for a row to climb from row 41 to row 1.
			for (var j = 1; j<=41 ; j++) {
			     for(var k=1; k<=40 ; k++) {
				   if ( Gx_3F.c[3,k]== 0 && Gx_3F.c[3,k+1] > 0)
				   {
				   	for (var l = 0;l<=6 ;l++) 
		             {   
						 Gx_3F.c[l,k]     = Gx_3F.c[l,k+1];
						 Gx_3F.c[l,k+1] = 0;
	                 }
				   }
			   }
		    }

			Gx_3F_coun=0;
			for(var m=0; m<=41; m++)
			{if (Gx_3F.c[3,m]>0){Gx_3F_coun=Gx_3F_coun+1;} }
			dataGrid35.RowCount = Gx_3F_coun;
			for (var n=0; n<= 6; n++)
			{
				for(var o=1; o<=Gx_3F_coun; o++)
				{dataGrid35[n,o-1].Value=Gx_3F.c[n,o];}
			}
			b=0;c=0;
			// Runs up to the total row as well. That row's marker is 0, so it matches neither
			// floor and only receives the total label.
			for(var p=1;p<=Gx_3F_coun;p++)
			{
				if (Gx_3F.c[0,p]==3.0) {b=b+1; dataGrid35[0,p-1].Value=dataGrid35[0,p-1].Value+"F-"+b;}
				if (Gx_3F.c[0,p]==4.0) {c=c+1; dataGrid35[0,p-1].Value=dataGrid35[0,p-1].Value+"F-"+c;}
				dataGrid35[0,Gx_3F_coun-1].Value="計";
			}
			dataGrid36.ColumnCount = 7;
			dataGrid36.Columns[0].Width=60;
			dataGrid36.Columns[1].Width=50;
			dataGrid36.Columns[2].Width=60;
			dataGrid36.Columns[3].Width=60;
			dataGrid36.Columns[4].Width=60;
			dataGrid36.Columns[5].Width=60;
			dataGrid36.Columns[6].Width=55;
			for (var i1=0; i1<=7; i1++)
			{
				for (var j1=0; j1<=41; j1++)
				{
					Gy_3F.c[i1,j1]=0;
				}
			}
			// The y table repeats the factor lookup, so Gy_3F weights match Gx_3F.
			for (var k1=1; k1<= F3_Block_1.coun; k1++)
			{
				if (F3_Block_1.ichi[k1,1]<0){continue;}
				Shubetsu = F3_Block_1.ichi[k1,5];
				if (Shubetsu==0){Omomi=1.7;}
				if (Shubetsu==1){Omomi=2.0;}
				if (Shubetsu==2){Omomi=2.3;}
				if (Shubetsu==3){Omomi=2.3;}
				if (Shubetsu==4){Omomi=2.5;}
				if (Shubetsu==5){Omomi=2.8;}
				if (Shubetsu==6){Omomi=3.0;}
				if (Shubetsu==7){Omomi=3.3;}
				if (Shubetsu==8){Omomi=3.8;}
				if (Shubetsu==9){Omomi=3.7;}
				if (Shubetsu==10){Omomi=6.6;}
				Gy_3F.c[1,k1]=Omomi;
			}
			for (var l1=1; l1<=F3_Block_1.coun; l1++)
			{
				x01=F3_Block_1.ichi[l1,1]-72; y01=1008-F3_Block_1.ichi[l1,2];
				x02=F3_Block_1.ichi[l1,3]-72; y02=1008-F3_Block_1.ichi[l1,4];
				if (x01>=0 && y01 >=0 )
				{
					if (Flag.Grid_1==910){Gy_3F.c[2,l1]=Math.Floor((x02-x01)*Math.Abs(y02-y01) * 0.8281/1296*100+0.5)/100;}
					if (Flag.Grid_1==1000){Gy_3F.c[2,l1]=Math.Floor((x02-x01)*Math.Abs(y02-y01) * 1.0/1296*100+0.5)/100;}
					if (Flag.Grid_1==1080){Gy_3F.c[2,l1]=Math.Floor((x02-x01)*Math.Abs(y02-y01) * 1.1664/1296*100+0.5)/100;}
					if (Flag.Grid_1==1220){Gy_3F.c[2,l1]=Math.Floor((x02-x01)*Math.Abs(y02-y01) * 1.4884/1296*100+0.5)/100;}
				}
				Gy_3F.c[3,l1]=Gy_3F.c[1,l1]*Gy_3F.c[2,l1];Gy_3F.c[3,l1]=Math.Floor(Gy_3F.c[3,l1]*100+0.5)/100;
				// Vertical midpoint as in jushin_2F: the larger y minus half the span.
				if (y01 <= y02)
				{
					y03=Math.Abs(y02-Math.Abs(y02-y01)/2);
				}
				if (y01 > y02)
				{
					y03=Math.Abs(y01-Math.Abs(y02-y01)/2);
				}
				if (Flag.Grid_1==910){Gy_3F.c[4,l1]=Math.Floor(y03 * 0.91 /36*100+0.5)/100;}
				if (Flag.Grid_1==1000){Gy_3F.c[4,l1]=Math.Floor(y03 * 1.0 /36*100+0.5)/100;}
				if (Flag.Grid_1==1080){Gy_3F.c[4,l1]=Math.Floor(y03 * 1.08 /36*100+0.5)/100;}
				if (Flag.Grid_1==1220){Gy_3F.c[4,l1]=Math.Floor(y03 * 1.22 /36*100+0.5)/100;}
				Gy_3F.c[5,l1]=Gy_3F.c[3,l1]*Gy_3F.c[4,l1];Gy_3F.c[5,l1]=Math.Floor(Gy_3F.c[5,l1]*100+0.5)/100;
			}
			for (var m1=1; m1<=F3_Block_1.coun; m1++) {Gy_3F.c[0,m1]=3.0;}
			for (var n1 =0;n1<=5;n1++) {for (var o1 =1; o1<=F4_Block_1.coun; o1++) {if (Gy_4F.c[0,o1]==4.0) Gy_3F.c[n1,F3_Block_1.coun+o1]=Gy_4F.c[n1 ,o1];}}
			// Same per-step rounding of the running weight as in the x table.
			for (var p1 = 1;p1<=F3_Block_1.coun+F4_Block_1.coun;p1++) {Gy_3F.c[3,41]=Gy_3F.c[3,41]+Gy_3F.c[3 ,p1];
				                                                                 Gy_3F.c[3,41]=Math.Floor(Gy_3F.c[3,41]*100+0.5)/100;
				                                                                 Gy_3F.c[5,41]=Gy_3F.c[5,41]+Gy_3F.c[5,p1];}
			if (Gy_3F.c[3,41] >0) {Gy_3F.c[6 ,41]= Gy_3F.c[5,41]/ Gy_3F.c[3,41];}
			Gy_3F.c[6,41]=Math.Floor(Gy_3F.c[6 ,41]*100+0.5)/100;pp.gy_3F=Gy_3F.c[ 6,41];

			// Same packing as for Gx_3F.
			for (var q1 =1; q1<=41 ; q1++) {
			   for(var r1=1; r1<=40 ; r1++) {
				   if (  Gy_3F.c[3,r1]== 0 && Gy_3F.c[3,r1 +1] > 0)
				   {
				   	for (var s1 = 0;s1<=6 ;s1++) 
		             {   
						 Gy_3F.c[s1,r1]     = Gy_3F.c[s1 ,r1+1];
						 Gy_3F.c[s1,r1+1] = 0;
	                 }
				   }
			   }
		    }

			Gy_3F_coun=0;
			for(var t1=0; t1<=41;t1++)
			{if (Gy_3F.c[3,t1]>0){Gy_3F_coun=Gy_3F_coun+1;} }
			dataGrid36.RowCount = Gy_3F_coun;
			for (var u1=0; u1<= 6; u1++)
			{
				for(var v1=1;v1<=Gy_3F_coun;v1++)
				{dataGrid36[u1,v1-1].Value=Gy_3F.c[u1,v1];}
			}
			b=0;c=0;
			// Labels 3F and 4F rows. The total row gets only the total label.
			for(var w1=1;w1<=Gy_3F_coun;w1++)
			{
				if (Gy_3F.c[0,w1]==3.0) {b=b+1; dataGrid36[0,w1-1].Value=dataGrid36[0,w1-1].Value+"F-"+b;}
				if (Gy_3F.c[0,w1]==4.0) {c=c+1; dataGrid36[0,w1-1].Value=dataGrid36[0,w1-1].Value+"F-"+c;}
				dataGrid36[0,Gy_3F_coun-1].Value="計";
			}
		}
	}
}
