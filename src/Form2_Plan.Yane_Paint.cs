/*
 * Paints the plan drawing on pictureBox21 in one Paint handler. It first draws a blue reference
 * grid with X and Y labels, then the elements of one floor, chosen by whichever of radioButton21
 * to radioButton25 is checked, read from per-floor record sets. Flag.Hyouji_B sets the scale: at
 * 100 stored coordinates are drawn as they are on a 36-px grid, at 200 every coordinate is doubled
 * onto a 72-px grid and the box is enlarged, and any other value draws neither grid nor elements.
 * Each record set exposes a count coun and a table ichi that is read from row 1 through row coun;
 * columns 1 to 4 hold two end or corner points and later columns hold type codes. Layers go down
 * in a fixed order (grid, openings, walls, columns, boxes, gable symbols), so later fills cover
 * the lines beneath them. The fields x01 to y03, Shubetsu, Muki and NaiGai are scratch values
 * shared by the layers and overwritten row by row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Cyvovex
{
	/// <summary>
	/// 図面描画Form2_Plan の概要の説明です。
	/// </summary>
	public partial class Form2_Plan : System.Windows.Forms.Form
	{
		//描画
		private void pictureBox21_Paint( object sender , System.Windows.Forms.PaintEventArgs e )
		{
			// A single blue pen with the default 1-px width draws the whole grid at either scale.
			// It is disposed once both scale branches have run, before any element layer makes its
			// own pens.
			System.Drawing.Pen P = new System.Drawing.Pen (System.Drawing.Color.Blue);

			// i, k and l are loop counters shared by every section below. Each for statement
			// resets its counter, so no value carries from one loop to the next.
			int i , k , l ;
			// m and n index the X and Y labels and ticks. Their initial zeros are overwritten by
			// each loop that uses them.
			int n = 0 , m = 0 ;

			//グリッド
			if( Flag.Hyouji_B == 100 )
			{
				//36*28=1008 横線
				for( i = 0 ; i <= 27 ; i++ )
				{
					// At scale 100, row i lies at y = 36 + 36*i, so the 28 rows run from y 36 to
					// 1008 on a 36-px pitch. Each row spans x 72 to 1056, which is 12 px past the
					// last vertical line at 72 + 36*27 = 1044.
					e.Graphics.DrawLine (P , 72 , 36 + 36 * i , 1056 , 36 + 36 * i);
				}
				//36*28=1008 縦線
				for( k = 0 ; k <= 27 ; k++ )
				{
					// Column k lies at x = 72 + 36*k, from 72 to 1044. Each runs between the top
					// row at y 36 and the bottom row at y 1008, which closes the cells into 36-px
					// squares.
					e.Graphics.DrawLine (P , 72 + 36 * k , 36 , 72 + 36 * k , 1008);
				}
				//100mmごとに+
				for( k = 0 ; k <= 112 ; k++ ) //1008÷9=112
				{
					// The two loops place 113 by 113 small crosses on a 9-px lattice, with centres
					// at x = 36 + 9*k and y = 9*l, both running from 36 to 1044. Four lattice
					// steps make one 36-px cell, so every grid intersection also carries a cross;
					// for example, k = 4 and l = 4 land on (72, 36).
					for( l = 4 ; l <= 116 ; l++ ) //36÷9=4
					{
						// Each cross is a horizontal stroke from x - 1 to x + 1 plus, on the next
						// line, a vertical stroke from y - 1 to y + 1. One repaint at this scale
						// therefore draws 12,769 crosses with 25,538 DrawLine calls.
						e.Graphics.DrawLine (P , 36 + 9 * k - 1 , 9 * l , 36 + 9 * k + 1 , 9 * l);
						e.Graphics.DrawLine (P , 36 + 9 * k , 9 * l - 1 , 36 + 9 * k , 9 * l + 1);
					}
				}

				//X0～
				using( System.Drawing.Font font = new Font ("MS　ゴシック" , 12 , FontStyle.Bold , System.Drawing.GraphicsUnit.Pixel) )
				{
					// X0 to X27 go one per vertical grid line, and each label starts 12 px left
					// of its line at 72 + 36*m, as on the plan tab.
					for( m = 0 ; m <= 27 ; m++ )
					{
						// The label y is 10 minus the box's Top, so a box placed above its
						// container's origin draws these labels lower by the same amount. For
						// example, Top = -300 puts them at y 310, which keeps them 10 px below the
						// container's top edge.
						System.Drawing.Point t_point = new System.Drawing.Point (60 + 36 * m , 10 - this.pictureBox21.Top);
						// TextRenderer takes its font from the enclosing using block. That block
						// disposes the font only after the label loops and the tick loops inside
						// it have all run.
						System.Windows.Forms.TextRenderer.DrawText (e.Graphics , ("X" + m.ToString ()) , font , t_point , Color.Blue);
					}
					//Y0～
					for( n = 0 ; n <= 27 ; n++ )
					{
						// Y labels count upward from the bottom: n = 0 is drawn at y 996, 12 px
						// above the bottom row at 1008, and n = 27 at y 24, 12 px above the top
						// row at 36. Every Y label shares one x, 1047 minus the field Draw_x, so
						// the whole column moves left as Draw_x grows.
						System.Drawing.Point t_point = new System.Drawing.Point (1047 - Draw_x , 996 - 36 * n);
						System.Windows.Forms.TextRenderer.DrawText (e.Graphics , ("Y" + n.ToString ()) , font , t_point , Color.Blue);
					}
					//X目盛り縦線
					for( m = 0 ; m <= 27 ; m++ )
					{
						// Each X tick is a 9-px stub from the top row at y 36 up to y 27. It sits
						// on the same x as vertical line m, tying that line to the label drawn
						// just above it.
						e.Graphics.DrawLine (P , 72 + 36 * m , 36 , 72 + 36 * m , 27);
					}
					//Y目盛り横線
					for( n = 0 ; n <= 27 ; n++ )
					{
						// Each Y tick is a 12-px stub from x 756 to 768 on row n. 756 equals 72 +
						// 36*19, so the stubs begin on vertical line X19 rather than at the grid's
						// edge.
						e.Graphics.DrawLine (P , 756 , 36 + 36 * n , 768 , 36 + 36 * n);
					}
				}
			}//グリッド終わり
			// Scale 200 redraws the same 28 by 28 grid with every pitch and origin doubled. The
			// cross arms, the 9-px X ticks, the 12-px Y ticks, the 12-px font and the Y label x
			// keep their scale-100 values.
			if( Flag.Hyouji_B == 200 )
			{
				// Only this branch sets the box size; 2088 equals 72 + 18*112, the last cross
				// centre in each direction. The scale-100 branch sets no size, so after a switch
				// back to 100 the box keeps the size set here.
				this.pictureBox21.Height = 2088;
				this.pictureBox21.Width = 2376;

				//36*2=72
				//28*72=2016 横線
				for( i = 0 ; i <= 27 ; i++ )
				{
					// Rows at y = 72 + 72*i run from 72 to 2016 and span x 144 to 2112. That is 24
					// px past the last vertical line at 144 + 72*27 = 2088.
					e.Graphics.DrawLine (P , 144 , 72 + 72 * i , 2112 , 72 + 72 * i);
				}
				//28*72=2016 縦線
				for( k = 0 ; k <= 27 ; k++ )
				{
					// Columns at x = 144 + 72*k run from 144 to 2088, between the top row at 72
					// and the bottom row at 2016, giving 72-px cells.
					e.Graphics.DrawLine (P , 144 + 72 * k , 72 , 144 + 72 * k , 2016);
				}
				//50mmごとに+
				for( k = 0 ; k <= 112 ; k++ ) //2096÷18=112
				{
					// Cross centres move to an 18-px lattice, x = 72 + 18*k and y = 18*l, both
					// running from 72 to 2088. Four steps still make one grid cell, so k = 4 and l
					// = 4 land on the intersection (144, 72).
					for( l = 4 ; l <= 116 ; l++ ) //72÷18=4
					{
						// The cross arms stay 1 px either side of the centre, so at scale 200 the
						// crosses keep their size while their spacing doubles.
						e.Graphics.DrawLine (P , 72 + 18 * k - 1 , 18 * l , 72 + 18 * k + 1 , 18 * l);
						e.Graphics.DrawLine (P , 72 + 18 * k , 18 * l - 1 , 72 + 18 * k , 18 * l + 1);
					}
				}

				//X0～
				using( System.Drawing.Font font = new Font ("MS　ゴシック" , 12 , FontStyle.Bold , System.Drawing.GraphicsUnit.Pixel) )
				{
					for( m = 0 ; m <= 27 ; m++ )
					{
						System.Drawing.Point t_point = new System.Drawing.Point (132 + 72 * m , 20 - this.pictureBox21.Top);
						System.Windows.Forms.TextRenderer.DrawText (e.Graphics , ("X" + m.ToString ()) , font , t_point , Color.Blue);
					}
					//Y0～
					for( n = 0 ; n <= 27 ; n++ )
					{
						// Y label n is drawn at 2008 - 72*n, 8 px above row 2016 - 72*n. Y0
						// therefore sits by the bottom row at 2016 and Y27 at y 64 by the top row
						// at 72. The x is the same 1047 - Draw_x used at scale 100.
						System.Drawing.Point t_point = new System.Drawing.Point (1047 - Draw_x , 2008 - 72 * n);
						System.Windows.Forms.TextRenderer.DrawText (e.Graphics , ("Y" + n.ToString ()) , font , t_point , Color.Blue);
					}
					//X目盛り縦線
					for( m = 0 ; m <= 27 ; m++ )
					{
						// X ticks run 9 px up from the top row at y 72 to y 63, the same length as
						// at scale 100.
						e.Graphics.DrawLine (P , 144 + 72 * m , 72 , 144 + 72 * m , 63);
					}
					//Y目盛り横線
					for( n = 0 ; n <= 27 ; n++ )
					{
						// Y ticks start at x 1512, which is 144 + 72*19, the scale-200 position of
						// vertical line X19. They stay 12 px long.
						e.Graphics.DrawLine (P , 1512 , 72 + 72 * n , 1524 , 72 + 72 * n);
					}
				}
			}//グリッド終わり

			// The grid pen is released here, after both scale branches. Every later layer creates
			// its own pens, so P cannot be drawn with past this line.
			P.Dispose ();

			#region 軸線
			// With radioButton21 checked, this region draws the first floor's structural frame:
			// openings, walls and column squares. The FB_Yane_1 boxes are added by the next
			// region, which tests the same button.
			if( this.radioButton21.Checked ) //軸線
			{
				// x01 to y02 are fields shared by every layer of this handler. Zeroing them only
				// clears what the previous layer or paint left behind, since each row below
				// reloads them before drawing.
				x01 = 0;
				y01 = 0;
				x02 = 0;
				y02 = 0;

				// Openings get a 2-px gray pen. Walls come after them with a 4-px pen, so a wall
				// lying on an opening's line covers the thinner stroke.
				System.Drawing.Pen P02 = new System.Drawing.Pen (System.Drawing.Color.Gray , 2);
				// Rows are read from 1 to coun inclusive, so ichi needs at least coun + 1 rows and
				// row 0 is never drawn. A coun of 0 or less skips the loop entirely.
				for( i = 1 ; i <= x1F_Kaiko.coun ; i++ )
				{
					x01 = x1F_Kaiko.ichi[i , 1];
					y01 = x1F_Kaiko.ichi[i , 2];
					x02 = x1F_Kaiko.ichi[i , 3];
					y02 = x1F_Kaiko.ichi[i , 4];
					// The scale is tested for each row with two separate ifs, so a Flag.Hyouji_B
					// of any other value passes through every row without drawing.
					if( Flag.Hyouji_B == 100 )
					{
						// X-direction members are trimmed 3 px at each end, taking x01 as the left
						// end: (100, 200)-(208, 200) is drawn from x 103 to 205. Given the other
						// way round, (208, 200)-(100, 200), the stroke grows instead and runs from
						// 211 to 97.
						e.Graphics.DrawLine (P02 , x01 + 3 , y01 , x02 - 3 , y02);
					}
					if( Flag.Hyouji_B == 200 )
					{
						// Scale 200 doubles the shared fields in place, so the doubled values stay
						// in x01..y02 until the next row overwrites them. The end trim becomes 5
						// px, not a doubled 6.
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine (P02 , x01 + 5 , y01 , x02 - 5 , y02);
					}
				}
				for( i = 1 ; i <= y1F_Kaiko.coun ; i++ )
				{
					x01 = y1F_Kaiko.ichi[i , 1];
					y01 = y1F_Kaiko.ichi[i , 2];
					x02 = y1F_Kaiko.ichi[i , 3];
					y02 = y1F_Kaiko.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						// Y-direction members are trimmed 3 px upward from y01 and downward from
						// y02, so y01 is read as the lower end on screen. For example, (300,
						// 400)-(300, 256) is drawn from y 397 to 259.
						e.Graphics.DrawLine (P02 , x01 , y01 - 3 , x02 , y02 + 3);
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						// At scale 200 the same member (300, 400)-(300, 256) becomes (600,
						// 800)-(600, 512). With the 5-px trim it is drawn from y 795 to 517.
						e.Graphics.DrawLine (P02 , x01 , y01 - 5 , x02 , y02 + 5);
					}
				}
				P02.Dispose ();

				// Walls share the openings' row layout, with their ends in columns 1 to 4, and use
				// the same trims. Only the 4-px pen width differs.
				System.Drawing.Pen P03 = new System.Drawing.Pen (System.Drawing.Color.Gray , 4);
				for( i = 1 ; i <= x1F_Kabe.coun ; i++ )
				{
					x01 = x1F_Kabe.ichi[i , 1];
					y01 = x1F_Kabe.ichi[i , 2];
					x02 = x1F_Kabe.ichi[i , 3];
					y02 = x1F_Kabe.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						e.Graphics.DrawLine (P03 , x01 + 3 , y01 , x02 - 3 , y02);
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine (P03 , x01 + 5 , y01 , x02 - 5 , y02);
					}
				}
				for( i = 1 ; i <= y1F_Kabe.coun ; i++ )
				{
					x01 = y1F_Kabe.ichi[i , 1];
					y01 = y1F_Kabe.ichi[i , 2];
					x02 = y1F_Kabe.ichi[i , 3];
					y02 = y1F_Kabe.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						e.Graphics.DrawLine (P03 , x01 , y01 - 3 , x02 , y02 + 3);
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine (P03 , x01 , y01 - 5 , x02 , y02 + 5);
					}
				}
				P03.Dispose ();

				System.Drawing.Pen P07 = new System.Drawing.Pen (System.Drawing.Color.Gray , 2);
				// Column records use only columns 1 and 2 of each row, which hold the centre of
				// the column.
				if( F1_Hashira.coun > 0 )
				{
					for( i = 1 ; i <= F1_Hashira.coun ; i++ )
					{
						x01 = F1_Hashira.ichi[i , 1];
						y01 = F1_Hashira.ichi[i , 2];
						if( Flag.Hyouji_B == 100 )
						{
							// At scale 100 the square starts 3 px up and left of the centre and
							// spans 7 px. A centre at (180, 252) gives a square from (177, 249) to
							// (184, 256).
							e.Graphics.DrawRectangle (P07 , x01 - 3 , y01 - 3 , 7 , 7);
						}
						if( Flag.Hyouji_B == 200 )
						{
							x01 = x01 * 2;
							y01 = y01 * 2;
							// At scale 200 the doubled centre gets an 8-px square starting at
							// centre - 4. Stored (180, 252) becomes (360, 504), and the square
							// runs from (356, 500) to (364, 508).
							e.Graphics.DrawRectangle (P07 , x01 - 4 , y01 - 4 , 8 , 8);
						}
					}
				}
				P07.Dispose ();
			}
			#endregion

			#region 1階床面図
			// This second radioButton21 block draws after the frame above. Each filled FB_Yane_1
			// box therefore hides the grid lines, members and column squares it overlaps.
			if( this.radioButton21.Checked ) //1Fベランダ
			{
				// i42 is the number printed in a box and i43 the code for its suffix; they are
				// read from columns 5 and 6 of each row.
				int i42 = 0 , i43 = 0;
				// s43 is declared outside the row loop, so its value carries from one row to the
				// next.
				string s43 = "";
				System.Drawing.Pen P42 = new System.Drawing.Pen (System.Drawing.Color.Navy , 3);
				// P43, olive and 3 px wide, outlines every drawn box at both scales.
				System.Drawing.Pen P43 = new System.Drawing.Pen (System.Drawing.Color.Olive , 3);
				// FB_Yane_1 rows hold two opposite corners of a box in columns 1 to 4, in any
				// order, followed by the number and the code.
				for( i = 1 ; i <= FB_Yane_1.coun ; i++ )
				{
					x01 = FB_Yane_1.ichi[i , 1];
					y01 = FB_Yane_1.ichi[i , 2];
					x02 = FB_Yane_1.ichi[i , 3];
					y02 = FB_Yane_1.ichi[i , 4];
					i42 = FB_Yane_1.ichi[i , 5];
					i43 = FB_Yane_1.ichi[i , 6];
					// Codes 0 to 10 each map to a dash and one character. A code outside that
					// range matches no case, so the row reuses the suffix left by the previous
					// row, or s43's initial value if no earlier row has matched.
					switch( i43 )
					{
						case 0:
							s43 = "-無";
							break;
						case 1:
							s43 = "-軽";
							break;
						case 2:
							s43 = "-納";
							break;
						case 3:
							s43 = "-居";
							break;
						case 4:
							s43 = "-事";
							break;
						case 5:
							s43 = "-教";
							break;
						case 6:
							s43 = "-売";
							break;
						case 7:
							s43 = "-固";
							break;
						case 8:
							s43 = "-他";
							break;
						case 9:
							s43 = "-車";
							break;
						case 10:
							s43 = "-倉";
							break;
					}
					// A font is created and disposed for each row. GraphicsUnit.Pixel makes its
					// size 12 pixels rather than 12 points.
					using( System.Drawing.Font font = new Font ("MS　ゴシック" , 12 , FontStyle.Bold , System.Drawing.GraphicsUnit.Pixel) )
					{
						if( Flag.Hyouji_B == 100 )
						{
							//座標軸左下計算（マイナス値対応の為）
							System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
							// The four tests turn two opposite corners given in either order into
							// the top-left corner, taking the smaller x and the smaller y. For
							// (100, 300)-(160, 220) the first test holds, so r starts at (100,
							// 220) and is sized 60 by 80.
							if( x01 < x02 && y01 > y02 )
							{
								r.X = x01;
								r.Y = y02;
							}
							if( x01 > x02 && y01 < y02 )
							{
								r.X = x02;
								r.Y = y01;
							}
							if( x01 < x02 && y01 < y02 )
							{
								r.X = x01;
								r.Y = y01;
							}
							if( x01 > x02 && y01 > y02 )
							{
								r.X = x02;
								r.Y = y02;
							}
							// When the corners share an x or a y, no test holds and r keeps its
							// default origin (0, 0), while the size still comes from the
							// differences. For example, (50, 80)-(50, 140) yields a rectangle at
							// (0, 0) sized 0 by 60.
							r.Width = Math.Abs (x01 - x02);
							r.Height = Math.Abs (y01 - y02);

							// The label starts 4 px inside the box's top-left corner.
							System.Drawing.Point t_point = new System.Drawing.Point (r.X + 4 , r.Y + 4);

							// Only rows numbered 1 or more are drawn; a number of 0 or below
							// leaves no fill, outline or label.
							if( i42 >= 1 )
							{
								// The ButtonFace fill goes down first to blank out the grid and
								// members inside the box. The outline and the label are then drawn
								// over it.
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P43 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (i42.ToString () + s43) , font , t_point , Color.Black);
							}
						}
						if( Flag.Hyouji_B == 200 )
						{
							// At scale 200 the corners are doubled before the same sorting, while
							// the 4-px text inset stays unchanged. (100, 300)-(160, 220) becomes a
							// box at (200, 440) sized 120 by 160.
							x01 = x01 * 2;
							y01 = y01 * 2;
							x02 = x02 * 2;
							y02 = y02 * 2;

							System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
							if( x01 < x02 && y01 > y02 )
							{
								r.X = x01;
								r.Y = y02;
							}
							if( x01 > x02 && y01 < y02 )
							{
								r.X = x02;
								r.Y = y01;
							}
							if( x01 < x02 && y01 < y02 )
							{
								r.X = x01;
								r.Y = y01;
							}
							if( x01 > x02 && y01 > y02 )
							{
								r.X = x02;
								r.Y = y02;
							}
							r.Width = Math.Abs (x01 - x02);
							r.Height = Math.Abs (y01 - y02);

							System.Drawing.Point t_point = new System.Drawing.Point (r.X + 4 , r.Y + 4);

							if( i42 >= 1 )
							{
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P43 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (i42.ToString () + s43) , font , t_point , Color.Black);
							}
						}
					}
				}
			}
			#endregion

			#region 1階煙突ダクト図
			// With radioButton22 checked, the first floor is drawn again: first its frame, then
			// balcony boxes and chimney boxes. A second radioButton22 block further down adds the
			// gable symbols on top.
			if( this.radioButton22.Checked ) //1F煙突ダクト
			{
				// This block works on its own locals instead of the shared fields, so x01..y02
				// keep whatever the earlier blocks left. The locals are doubled in place at scale
				// 200 in the same way.
				int koueki1_X01 = 0 , koueki1_Y01 = 0 , koueki1_X02 = 0 , koueki1_Y02 = 0;
				//最初に軸線
				System.Drawing.Pen P51 = new System.Drawing.Pen (System.Drawing.Color.Gray , 2);
				// The openings, walls and columns below repeat the radioButton21 frame with the
				// same pens, trims and square sizes, so both views show an identical frame. A
				// change to one copy needs the same change in the other to keep them matching.
				for( i = 1 ; i <= x1F_Kaiko.coun ; i++ )
				{
					koueki1_X01 = x1F_Kaiko.ichi[i , 1];
					koueki1_Y01 = x1F_Kaiko.ichi[i , 2];
					koueki1_X02 = x1F_Kaiko.ichi[i , 3];
					koueki1_Y02 = x1F_Kaiko.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						// The 3-px trim matches the other frame: stored (36, 72)-(144, 72) is
						// drawn from x 39 to 141.
						e.Graphics.DrawLine (P51 , koueki1_X01 + 3 , koueki1_Y01 , koueki1_X02 - 3 , koueki1_Y02);
					}
					if( Flag.Hyouji_B == 200 )
					{
						koueki1_X01 = koueki1_X01 * 2;
						koueki1_Y01 = koueki1_Y01 * 2;
						koueki1_X02 = koueki1_X02 * 2;
						koueki1_Y02 = koueki1_Y02 * 2;
						// Doubled, that member becomes (72, 144)-(288, 144) and is drawn from x 77
						// to 283.
						e.Graphics.DrawLine (P51 , koueki1_X01 + 5 , koueki1_Y01 , koueki1_X02 - 5 , koueki1_Y02);
					}
				}
				for( i = 1 ; i <= y1F_Kaiko.coun ; i++ )
				{
					koueki1_X01 = y1F_Kaiko.ichi[i , 1];
					koueki1_Y01 = y1F_Kaiko.ichi[i , 2];
					koueki1_X02 = y1F_Kaiko.ichi[i , 3];
					koueki1_Y02 = y1F_Kaiko.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						// Y members are trimmed upward from y01 and downward from y02, as in the
						// radioButton21 frame.
						e.Graphics.DrawLine (P51 , koueki1_X01 , koueki1_Y01 - 3 , koueki1_X02 , koueki1_Y02 + 3);
					}
					if( Flag.Hyouji_B == 200 )
					{
						koueki1_X01 = koueki1_X01 * 2;
						koueki1_Y01 = koueki1_Y01 * 2;
						koueki1_X02 = koueki1_X02 * 2;
						koueki1_Y02 = koueki1_Y02 * 2;
						e.Graphics.DrawLine (P51 , koueki1_X01 , koueki1_Y01 - 5 , koueki1_X02 , koueki1_Y02 + 5);
					}
				}
				P51.Dispose ();

				// Walls go over the openings with the 4-px pen, in the same order as the
				// radioButton21 frame.
				System.Drawing.Pen P50 = new System.Drawing.Pen (System.Drawing.Color.Gray , 4);
				for( i = 1 ; i <= x1F_Kabe.coun ; i++ )
				{
					koueki1_X01 = x1F_Kabe.ichi[i , 1];
					koueki1_Y01 = x1F_Kabe.ichi[i , 2];
					koueki1_X02 = x1F_Kabe.ichi[i , 3];
					koueki1_Y02 = x1F_Kabe.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						e.Graphics.DrawLine (P50 , koueki1_X01 + 3 , koueki1_Y01 , koueki1_X02 - 3 , koueki1_Y02);
					}
					if( Flag.Hyouji_B == 200 )
					{
						koueki1_X01 = koueki1_X01 * 2;
						koueki1_Y01 = koueki1_Y01 * 2;
						koueki1_X02 = koueki1_X02 * 2;
						koueki1_Y02 = koueki1_Y02 * 2;
						e.Graphics.DrawLine (P50 , koueki1_X01 + 5 , koueki1_Y01 , koueki1_X02 - 5 , koueki1_Y02);
					}
				}
				for( i = 1 ; i <= y1F_Kabe.coun ; i++ )
				{
					koueki1_X01 = y1F_Kabe.ichi[i , 1];
					koueki1_Y01 = y1F_Kabe.ichi[i , 2];
					koueki1_X02 = y1F_Kabe.ichi[i , 3];
					koueki1_Y02 = y1F_Kabe.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						e.Graphics.DrawLine (P50 , koueki1_X01 , koueki1_Y01 - 3 , koueki1_X02 , koueki1_Y02 + 3);
					}
					if( Flag.Hyouji_B == 200 )
					{
						koueki1_X01 = koueki1_X01 * 2;
						koueki1_Y01 = koueki1_Y01 * 2;
						koueki1_X02 = koueki1_X02 * 2;
						koueki1_Y02 = koueki1_Y02 * 2;
						e.Graphics.DrawLine (P50 , koueki1_X01 , koueki1_Y01 - 5 , koueki1_X02 , koueki1_Y02 + 5);
					}
				}
				P50.Dispose ();

				System.Drawing.Pen P52 = new System.Drawing.Pen (System.Drawing.Color.Gray , 2);
				// Column squares keep the 7-px and 8-px sizes of the radioButton21 frame.
				if( F1_Hashira.coun > 0 )
				{
					for( i = 1 ; i <= F1_Hashira.coun ; i++ )
					{
						koueki1_X01 = F1_Hashira.ichi[i , 1];
						koueki1_Y01 = F1_Hashira.ichi[i , 2];
						if( Flag.Hyouji_B == 100 )
						{
							e.Graphics.DrawRectangle (P52 , koueki1_X01 - 3 , koueki1_Y01 - 3 , 7 , 7);
						}
						if( Flag.Hyouji_B == 200 )
						{
							koueki1_X01 = koueki1_X01 * 2;
							koueki1_Y01 = koueki1_Y01 * 2;
							e.Graphics.DrawRectangle (P52 , koueki1_X01 - 4 , koueki1_Y01 - 4 , 8 , 8);
						}
					}
				}
				P52.Dispose ();

				//煙突ベランダが先
				int i50 = 0;
				// P61 (purple, 4 px) draws the side marker and P60 (magenta, 2 px) the box
				// outline. These boxes are drawn before the chimney boxes, so a filled chimney box
				// covers any balcony line it overlaps.
				System.Drawing.Pen P61 = new System.Drawing.Pen (System.Drawing.Color.Purple , 4);
				System.Drawing.Pen P60 = new System.Drawing.Pen (System.Drawing.Color.Magenta , 2);
				// F1_YaneBalco_1 rows hold two corners in columns 1 to 4 and a side code in column
				// 5. Every row is outlined whatever its code, and codes 13 to 16 add a marker
				// line.
				for( i = 1 ; i <= F1_YaneBalco_1.coun ; i++ )
				{
					koueki1_X01 = F1_YaneBalco_1.ichi[i , 1];
					koueki1_Y01 = F1_YaneBalco_1.ichi[i , 2];
					koueki1_X02 = F1_YaneBalco_1.ichi[i , 3];
					koueki1_Y02 = F1_YaneBalco_1.ichi[i , 4];
					i50 = F1_YaneBalco_1.ichi[i , 5];
					if( Flag.Hyouji_B == 100 )
					{
						//座標軸左下計算（マイナス値対応の為）
						System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
						// The corners are sorted into r the same way as for the numbered boxes,
						// including the (0, 0) origin when two corners share an x or a y.
						if( koueki1_X01 < koueki1_X02 && koueki1_Y01 > koueki1_Y02 )
						{
							r.X = koueki1_X01;
							r.Y = koueki1_Y02;
						}
						if( koueki1_X01 > koueki1_X02 && koueki1_Y01 < koueki1_Y02 )
						{
							r.X = koueki1_X02;
							r.Y = koueki1_Y01;
						}
						if( koueki1_X01 < koueki1_X02 && koueki1_Y01 < koueki1_Y02 )
						{
							r.X = koueki1_X01;
							r.Y = koueki1_Y01;
						}
						if( koueki1_X01 > koueki1_X02 && koueki1_Y01 > koueki1_Y02 )
						{
							r.X = koueki1_X02;
							r.Y = koueki1_Y02;
						}
						r.Width = Math.Abs (koueki1_X01 - koueki1_X02);
						r.Height = Math.Abs (koueki1_Y01 - koueki1_Y02);

						// Balcony boxes are outlined only, not filled, so the grid and members
						// inside them stay visible.
						e.Graphics.DrawRectangle (P60 , r.X , r.Y , r.Width , r.Height);
						// Codes 13 to 16 choose an edge and draw 5 px inside it, measured from the
						// raw corners rather than from r. With corners given bottom-left then
						// top-right, such as (100, 300)-(200, 200), code 13 draws at y 205 near
						// the top, 14 at x 105 near the left, 15 at y 295 near the bottom and 16
						// at x 195 near the right.
						if( i50 == 13 )
						{
							// Corners given in the other order move the marker outside the box.
							// For example, (200, 200)-(100, 300) with code 13 draws at y 305, 5 px
							// below a box that spans y 200 to 300.
							e.Graphics.DrawLine (P61 , koueki1_X01 , koueki1_Y02 + 5 , koueki1_X02 , koueki1_Y02 + 5);
						}
						if( i50 == 14 )
						{
							e.Graphics.DrawLine (P61 , koueki1_X01 + 5 , koueki1_Y01 , koueki1_X01 + 5 , koueki1_Y02);
						}
						if( i50 == 15 )
						{
							e.Graphics.DrawLine (P61 , koueki1_X01 , koueki1_Y01 - 5 , koueki1_X02 , koueki1_Y01 - 5);
						}
						if( i50 == 16 )
						{
							e.Graphics.DrawLine (P61 , koueki1_X02 - 5 , koueki1_Y01 , koueki1_X02 - 5 , koueki1_Y02);
						}
					}
					if( Flag.Hyouji_B == 200 )
					{
						// At scale 200 the corners double but the 5-px marker inset does not.
						// (100, 300)-(200, 200) with code 13 becomes a box from (200, 400) to
						// (400, 600) with the marker at y 405.
						koueki1_X01 = koueki1_X01 * 2;
						koueki1_Y01 = koueki1_Y01 * 2;
						koueki1_X02 = koueki1_X02 * 2;
						koueki1_Y02 = koueki1_Y02 * 2;

						System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
						if( koueki1_X01 < koueki1_X02 && koueki1_Y01 > koueki1_Y02 )
						{
							r.X = koueki1_X01;
							r.Y = koueki1_Y02;
						}
						if( koueki1_X01 > koueki1_X02 && koueki1_Y01 < koueki1_Y02 )
						{
							r.X = koueki1_X02;
							r.Y = koueki1_Y01;
						}
						if( koueki1_X01 < koueki1_X02 && koueki1_Y01 < koueki1_Y02 )
						{
							r.X = koueki1_X01;
							r.Y = koueki1_Y01;
						}
						if( koueki1_X01 > koueki1_X02 && koueki1_Y01 > koueki1_Y02 )
						{
							r.X = koueki1_X02;
							r.Y = koueki1_Y02;
						}
						r.Width = Math.Abs (koueki1_X01 - koueki1_X02);
						r.Height = Math.Abs (koueki1_Y01 - koueki1_Y02);

						e.Graphics.DrawRectangle (P60 , r.X , r.Y , r.Width , r.Height);
						if( i50 == 13 )
						{
							e.Graphics.DrawLine (P61 , koueki1_X01 , koueki1_Y02 + 5 , koueki1_X02 , koueki1_Y02 + 5);
						}
						if( i50 == 14 )
						{
							e.Graphics.DrawLine (P61 , koueki1_X01 + 5 , koueki1_Y01 , koueki1_X01 + 5 , koueki1_Y02);
						}
						if( i50 == 15 )
						{
							e.Graphics.DrawLine (P61 , koueki1_X01 , koueki1_Y01 - 5 , koueki1_X02 , koueki1_Y01 - 5);
						}
						if( i50 == 16 )
						{
							e.Graphics.DrawLine (P61 , koueki1_X02 - 5 , koueki1_Y01 , koueki1_X02 - 5 , koueki1_Y02);
						}
					}
				}

				//煙突
				int koueki1_i52 = 0;
				// koueki1_Shitei lives outside the row loop, so a code outside 0 to 10 leaves the
				// previous row's suffix on the label.
				string koueki1_Shitei = "";
				// Chimney boxes are outlined in navy (P53) for numbers 1 and 2 and in olive (P54)
				// for 3 and above; both pens are 3 px.
				System.Drawing.Pen P53 = new System.Drawing.Pen (System.Drawing.Color.Navy , 3);
				System.Drawing.Pen P54 = new System.Drawing.Pen (System.Drawing.Color.Olive , 3);
				// F1_Yane_1 rows share the FB_Yane_1 layout: corners in columns 1 to 4, the number
				// in column 5 and the suffix code in column 6.
				for( i = 1 ; i <= F1_Yane_1.coun ; i++ )
				{
					koueki1_X01 = F1_Yane_1.ichi[i , 1];
					koueki1_Y01 = F1_Yane_1.ichi[i , 2];
					koueki1_X02 = F1_Yane_1.ichi[i , 3];
					koueki1_Y02 = F1_Yane_1.ichi[i , 4];
					koueki1_i52 = F1_Yane_1.ichi[i , 5];
					// i53 is a fresh local for each row, unlike the suffix it selects, which
					// persists across rows.
					int i53 = F1_Yane_1.ichi[i , 6];
					switch( i53 )
					{
						case 0:
							koueki1_Shitei = "-無";
							break;
						case 1:
							koueki1_Shitei = "-軽";
							break;
						case 2:
							koueki1_Shitei = "-納";
							break;
						case 3:
							koueki1_Shitei = "-居";
							break;
						case 4:
							koueki1_Shitei = "-事";
							break;
						case 5:
							koueki1_Shitei = "-教";
							break;
						case 6:
							koueki1_Shitei = "-売";
							break;
						case 7:
							koueki1_Shitei = "-固";
							break;
						case 8:
							koueki1_Shitei = "-他";
							break;
						case 9:
							koueki1_Shitei = "-車";
							break;
						case 10:
							koueki1_Shitei = "-倉";
							break;
					}
					// As with the earlier numbered boxes, the 12-px font is created and released
					// for each row.
					using( System.Drawing.Font font = new Font ("MS　ゴシック" , 12 , FontStyle.Bold , System.Drawing.GraphicsUnit.Pixel) )
					{
						if( Flag.Hyouji_B == 100 )
						{
							//座標軸左下計算（マイナス値対応の為）
							System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
							// Sorting example: for (400, 180)-(300, 260) the second test holds,
							// giving r at (300, 180) sized 100 by 80.
							if( koueki1_X01 < koueki1_X02 && koueki1_Y01 > koueki1_Y02 )
							{
								r.X = koueki1_X01;
								r.Y = koueki1_Y02;
							}
							if( koueki1_X01 > koueki1_X02 && koueki1_Y01 < koueki1_Y02 )
							{
								r.X = koueki1_X02;
								r.Y = koueki1_Y01;
							}
							if( koueki1_X01 < koueki1_X02 && koueki1_Y01 < koueki1_Y02 )
							{
								r.X = koueki1_X01;
								r.Y = koueki1_Y01;
							}
							if( koueki1_X01 > koueki1_X02 && koueki1_Y01 > koueki1_Y02 )
							{
								r.X = koueki1_X02;
								r.Y = koueki1_Y02;
							}
							r.Width = Math.Abs (koueki1_X01 - koueki1_X02);
							r.Height = Math.Abs (koueki1_Y01 - koueki1_Y02);

							System.Drawing.Point t_point = new System.Drawing.Point (r.X + 4 , r.Y + 4);

							// Numbers 1 and 2 take the navy outline and 3 or more the olive one; 0
							// or below draws nothing. A row numbered 3 is therefore filled,
							// outlined in olive and labelled 3 plus its suffix.
							if( koueki1_i52 >= 1 && koueki1_i52 <= 2 )
							{
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P53 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (koueki1_i52.ToString () + koueki1_Shitei) , font , t_point , Color.Black);
							}
							// This branch differs from the previous one only in its pen; the fill,
							// text and position are the same.
							if( koueki1_i52 >= 3 )
							{
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P54 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (koueki1_i52.ToString () + koueki1_Shitei) , font , t_point , Color.Black);
							}
						}
						if( Flag.Hyouji_B == 200 )
						{
							// Doubling at scale 200 happens before sorting, so (400, 180)-(300,
							// 260) gives r at (600, 360) sized 200 by 160.
							koueki1_X01 = koueki1_X01 * 2;
							koueki1_Y01 = koueki1_Y01 * 2;
							koueki1_X02 = koueki1_X02 * 2;
							koueki1_Y02 = koueki1_Y02 * 2;

							System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
							if( koueki1_X01 < koueki1_X02 && koueki1_Y01 > koueki1_Y02 )
							{
								r.X = koueki1_X01;
								r.Y = koueki1_Y02;
							}
							if( koueki1_X01 > koueki1_X02 && koueki1_Y01 < koueki1_Y02 )
							{
								r.X = koueki1_X02;
								r.Y = koueki1_Y01;
							}
							if( koueki1_X01 < koueki1_X02 && koueki1_Y01 < koueki1_Y02 )
							{
								r.X = koueki1_X01;
								r.Y = koueki1_Y01;
							}
							if( koueki1_X01 > koueki1_X02 && koueki1_Y01 > koueki1_Y02 )
							{
								r.X = koueki1_X02;
								r.Y = koueki1_Y02;
							}
							r.Width = Math.Abs (koueki1_X01 - koueki1_X02);
							r.Height = Math.Abs (koueki1_Y01 - koueki1_Y02);

							System.Drawing.Point t_point = new System.Drawing.Point (r.X + 4 , r.Y + 4);

							if( koueki1_i52 >= 1 && koueki1_i52 <= 2 )
							{
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P53 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (koueki1_i52.ToString () + koueki1_Shitei) , font , t_point , Color.Black);
							}
							if( koueki1_i52 >= 3 )
							{
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P54 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (koueki1_i52.ToString () + koueki1_Shitei) , font , t_point , Color.Black);
							}
						}
					}
				}
				// The chimney and balcony pens are released together after both loops, since P60
				// and P61 were created before the balcony loop.
				P53.Dispose ();
				P54.Dispose ();
				P61.Dispose ();
				P60.Dispose ();
			}
			#region 煙突壁ダクト
			// This second radioButton22 block runs after the boxes above, so the white-filled
			// gable symbols from x1F_Tsuma and y1F_Tsuma cover whatever lies beneath them.
			if( this.radioButton22.Checked ) //1F煙突壁ダクト
			{
				// The shared fields are cleared before the X-direction gables. In this loop x03
				// holds the apex x; in the Y-direction loop y03 holds the apex y.
				x01 = 0;
				y01 = 0;
				x02 = 0;
				y02 = 0;
				x03 = 0;
				y03 = 0;
				Shubetsu = 0;
				// P55 (olive, 3 px) outlines every symbol, and flushib fills it white first, so a
				// symbol blanks out the lines it sits on.
				System.Drawing.Pen P55 = new System.Drawing.Pen (System.Drawing.Color.Olive , 3);
				System.Drawing.Font font = new Font ("MS Pゴシック" , 7);
				System.Drawing.SolidBrush flushib = new System.Drawing.SolidBrush (System.Drawing.Color.White);

				// Each row holds the two ends of an X-direction segment in columns 1 to 4, a shape
				// type in column 5 and a direction in column 6. Column 8 is copied into the field
				// NaiGai.
				for( i = 1 ; i <= x1F_Tsuma.coun ; i++ )
				{
					x01 = x1F_Tsuma.ichi[i , 1];
					y01 = x1F_Tsuma.ichi[i , 2];
					x02 = x1F_Tsuma.ichi[i , 3];
					y02 = x1F_Tsuma.ichi[i , 4];
					// Shubetsu picks the shape. Type 1 is a triangle peaked at the midpoint, type
					// 2 a right triangle whose upright side Muki places at one end, and types 3
					// and 4 the same 18-px strip; any other type draws nothing.
					Shubetsu = x1F_Tsuma.ichi[i , 5];
					Muki = x1F_Tsuma.ichi[i , 6];
					NaiGai = x1F_Tsuma.ichi[i , 8];
					if( Flag.Hyouji_B == 100 )
					{
						if( Shubetsu == 1 )
						{
							// x03 is the midpoint of the two ends, rounded toward the smaller x by
							// integer division. Ends at x 100 and 145 give 100 + 45 / 2 = 122 in
							// either order.
							if( x02 > x01 )
							{
								x03 = x01 + (x02 - x01) / 2;
							}
							else
							{
								x03 = x02 + (x01 - x02) / 2;
							}

							// The apex sits at the midpoint, 18 px above y02, so the triangle
							// rises above the segment on screen. Ends (100, 400) and (145, 400)
							// give the points (100, 400), (122, 382) and (145, 400).
							Point[] point = new Point[3];
							point[0] = new Point (x01 , y01);
							point[1] = new Point (x03 , y02 - 18);
							point[2] = new Point (x02 , y02);
							// The fill goes down first and the three edges are drawn over it, so
							// the white interior never hides the outline.
							e.Graphics.FillPolygon (flushib , point);
							e.Graphics.DrawLine (P55 , x01 , y01 , x03 , y02 - 18);
							e.Graphics.DrawLine (P55 , x03 , y02 - 18 , x02 , y02);
							e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
						}

						if( Shubetsu == 2 )
						{
							// Muki 1 puts the upright side at x02, rising 18 px above the segment.
							// Muki 2 puts it at x01, and any other Muki draws nothing for this
							// type.
							if( Muki == 1 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x02 , y02 - 18);
								point[2] = new Point (x02 , y02);

								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02 - 18);
								// The upright edge is drawn down to y01, while the filled
								// triangle's corner is at y02. The two meet when the segment's
								// ends share a y, as with ends (100, 400) and (190, 400).
								e.Graphics.DrawLine (P55 , x02 , y02 - 18 , x02 , y01);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
							if( Muki == 2 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x01 , y02 - 18);
								point[2] = new Point (x02 , y02);

								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x01 , y02 - 18);
								e.Graphics.DrawLine (P55 , x01 , y02 - 18 , x02 , y02);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
						}
						if( Shubetsu == 3 )
						{
							// Types 3 and 4 draw an 18-px strip above the segment, with y01 as its
							// bottom and a width of x02 - x01, so x01 is taken as the left end.
							// For example, (100, 400)-(208, 400) gives a strip at (100, 382) sized
							// 108 by 18.
							e.Graphics.FillRectangle (flushib , x01 , y01 - 18 , x02 - x01 , 18);
							e.Graphics.DrawRectangle (P55 , x01 , y01 - 18 , x02 - x01 , 18);
						}
						if( Shubetsu == 4 )
						{
							e.Graphics.FillRectangle (flushib , x01 , y01 - 18 , x02 - x01 , 18);
							e.Graphics.DrawRectangle (P55 , x01 , y01 - 18 , x02 - x01 , 18);
						}
					}
					if( Flag.Hyouji_B == 200 )
					{
						// At scale 200 the ends double but the 18-px rise and strip height do not,
						// so symbols keep their pixel size on a plan drawn twice as large.
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;

						if( Shubetsu == 1 )
						{
							if( x02 > x01 )
							{
								// The midpoint uses the doubled ends, so stored 100 and 145 become
								// 200 and 290, putting the apex at x 200 + 90 / 2 = 245.
								x03 = x01 + (x02 - x01) / 2;
							}
							else
							{
								x03 = x02 + (x01 - x02) / 2;
							}
							Point[] point = new Point[3];
							point[0] = new Point (x01 , y01);
							point[1] = new Point (x03 , y02 - 18);
							point[2] = new Point (x02 , y02);

							e.Graphics.FillPolygon (flushib , point);
							e.Graphics.DrawLine (P55 , x01 , y01 , x03 , y02 - 18);
							e.Graphics.DrawLine (P55 , x03 , y02 - 18 , x02 , y02);
							e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
						}
						if( Shubetsu == 2 )
						{
							if( Muki == 1 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x02 , y02 - 18);
								point[2] = new Point (x02 , y02);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02 - 18);
								e.Graphics.DrawLine (P55 , x02 , y02 - 18 , x02 , y01);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
							if( Muki == 2 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x01 , y02 - 18);
								point[2] = new Point (x02 , y02);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x01 , y02 - 18);
								e.Graphics.DrawLine (P55 , x01 , y02 - 18 , x02 , y02);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
						}
						if( Shubetsu == 3 )
						{
							e.Graphics.FillRectangle (flushib , x01 , y01 - 18 , x02 - x01 , 18);
							e.Graphics.DrawRectangle (P55 , x01 , y01 - 18 , x02 - x01 , 18);
						}
						if( Shubetsu == 4 )
						{
							e.Graphics.FillRectangle (flushib , x01 , y01 - 18 , x02 - x01 , 18);
							e.Graphics.DrawRectangle (P55 , x01 , y01 - 18 , x02 - x01 , 18);
						}
					}
				}


				// The fields, Muki included, are cleared again before the Y-direction loop; every
				// row reloads each of them from its own columns.
				x01 = 0;
				y01 = 0;
				x02 = 0;
				y02 = 0;
				x03 = 0;
				y03 = 0;
				Shubetsu = 0;
				Muki = 0;

				// Y-direction symbols mirror the X-direction ones but grow 18 px left of the
				// segment at x01 instead of above it. This loop does not read column 8, so NaiGai
				// keeps the last value set before it.
				for( i = 1 ; i <= y1F_Tsuma.coun ; i++ )
				{
					x01 = y1F_Tsuma.ichi[i , 1];
					y01 = y1F_Tsuma.ichi[i , 2];
					x02 = y1F_Tsuma.ichi[i , 3];
					y02 = y1F_Tsuma.ichi[i , 4];
					Shubetsu = y1F_Tsuma.ichi[i , 5];
					Muki = y1F_Tsuma.ichi[i , 6];

					if( Flag.Hyouji_B == 100 )
					{
						if( Shubetsu == 1 )
						{
							if( y02 > y01 )
							{
								// Both branches compute y01 + (y02 - y01) / 2, truncating toward
								// y01. Ends 200 and 305 give 200 - (-105) / 2 = 252, and ends 300
								// and 200 give 300 + (-100) / 2 = 250.
								y03 = y01 - (y01 - y02) / 2;
							}
							else
							{
								y03 = y01 + (y02 - y01) / 2;
							}
							// The apex is (x01 - 18, y03), 18 px left of the segment at its
							// midpoint. Ends (300, 300) and (300, 200) give the points (300, 300),
							// (282, 250) and (300, 200).
							Point[] point = new Point[3];
							point[0] = new Point (x01 , y01);
							point[1] = new Point (x01 - 18 , y03);
							point[2] = new Point (x02 , y02);

							e.Graphics.FillPolygon (flushib , point);
							e.Graphics.DrawLine (P55 , x01 , y01 , x01 - 18 , y03);
							e.Graphics.DrawLine (P55 , x01 - 18 , y03 , x02 , y02);
							e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
						}


						if( Shubetsu == 2 )
						{
							// Muki 1 puts the 18-px horizontal side at y02, running from x01 - 18
							// across to the segment.
							if( Muki == 1 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x01 - 18 , y02);
								point[2] = new Point (x02 , y02);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x01 - 18 , y02);
								e.Graphics.DrawLine (P55 , x01 - 18 , y02 , x02 , y02);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
							// Muki 2 lists its points from the y02 end and puts the horizontal
							// side at y01, the opposite end from Muki 1.
							if( Muki == 2 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x02 , y02);
								point[1] = new Point (x01 - 18 , y01);
								point[2] = new Point (x01 , y01);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x02 , y02 , x01 - 18 , y01);
								e.Graphics.DrawLine (P55 , x01 - 18 , y01 , x01 , y01);
								e.Graphics.DrawLine (P55 , x02 , y02 , x01 , y01);
							}
						}
						if( Shubetsu == 3 )
						{
							// Types 3 and 4 draw an 18-px strip left of the segment, with its top
							// at y02 and a height of y01 - y02, so y01 is taken as the lower end.
							// For example, (300, 400)-(300, 256) gives a strip at (282, 256) sized
							// 18 by 144.
							e.Graphics.FillRectangle (flushib , x01 - 18 , y02 , 18 , y01 - y02);
							e.Graphics.DrawRectangle (P55 , x01 - 18 , y02 , 18 , y01 - y02);
						}
						if( Shubetsu == 4 )
						{
							e.Graphics.FillRectangle (flushib , x01 - 18 , y02 , 18 , y01 - y02);
							e.Graphics.DrawRectangle (P55 , x01 - 18 , y02 , 18 , y01 - y02);
						}
					}
					if( Flag.Hyouji_B == 200 )
					{
						// Doubling changes only the ends; the 18-px offset stays, so (300,
						// 400)-(300, 256) gives a strip at (582, 512) sized 18 by 288.
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;

						if( Shubetsu == 1 )
						{
							if( y02 > y01 )
							{
								y03 = y01 - (y01 - y02) / 2;
							}
							else
							{
								y03 = y01 + (y02 - y01) / 2;
							}
							Point[] point = new Point[3];
							point[0] = new Point (x01 , y01);
							point[1] = new Point (x01 - 18 , y03);
							point[2] = new Point (x02 , y02);

							e.Graphics.FillPolygon (flushib , point);
							e.Graphics.DrawLine (P55 , x01 , y01 , x01 - 18 , y03);
							e.Graphics.DrawLine (P55 , x01 - 18 , y03 , x02 , y02);
							e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
						}
						if( Shubetsu == 2 )
						{
							if( Muki == 1 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x01 - 18 , y02);
								point[2] = new Point (x02 , y02);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x01 - 18 , y02);
								e.Graphics.DrawLine (P55 , x01 - 18 , y02 , x02 , y02);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
							if( Muki == 2 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x02 , y02);
								point[1] = new Point (x01 - 18 , y01);
								point[2] = new Point (x01 , y01);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x02 , y02 , x01 - 18 , y01);
								e.Graphics.DrawLine (P55 , x01 - 18 , y01 , x01 , y01);
								e.Graphics.DrawLine (P55 , x02 , y02 , x01 , y01);
							}
						}
						if( Shubetsu == 3 )
						{
							e.Graphics.FillRectangle (flushib , x01 - 18 , y02 , 18 , y01 - y02);
							e.Graphics.DrawRectangle (P55 , x01 - 18 , y02 , 18 , y01 - y02);
						}
						if( Shubetsu == 4 )
						{
							e.Graphics.FillRectangle (flushib , x01 - 18 , y02 , 18 , y01 - y02);
							e.Graphics.DrawRectangle (P55 , x01 - 18 , y02 , 18 , y01 - y02);
						}
					}
				}
				// P55 and the white brush are released once both gable loops have run.
				P55.Dispose ();
				flushib.Dispose ();
			}
			#endregion
			#endregion

			#region 2階床面部分
			// With radioButton23 checked, the second floor is drawn in one block: frame, balcony
			// boxes, chimney boxes and gable symbols, each from its 2F record set. The order is
			// the same one the first floor spreads over its two radioButton22 blocks.
			if( this.radioButton23.Checked ) //2F軸線
			{
				// The shared fields are cleared before the 2F frame; each loop reloads them for
				// every row.
				x01 = 0;
				y01 = 0;
				x02 = 0;
				y02 = 0;
				System.Drawing.Pen P02 = new System.Drawing.Pen (System.Drawing.Color.Gray , 2);
				// 2F openings use the same row layout, pens and trims as the first floor's.
				for( i = 1 ; i <= x2F_Kaiko.coun ; i++ )
				{
					x01 = x2F_Kaiko.ichi[i , 1];
					y01 = x2F_Kaiko.ichi[i , 2];
					x02 = x2F_Kaiko.ichi[i , 3];
					y02 = x2F_Kaiko.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						e.Graphics.DrawLine (P02 , x01 + 3 , y01 , x02 - 3 , y02);
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine (P02 , x01 + 5 , y01 , x02 - 5 , y02);
					}
				}
				for( i = 1 ; i <= y2F_Kaiko.coun ; i++ )
				{
					x01 = y2F_Kaiko.ichi[i , 1];
					y01 = y2F_Kaiko.ichi[i , 2];
					x02 = y2F_Kaiko.ichi[i , 3];
					y02 = y2F_Kaiko.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						e.Graphics.DrawLine (P02 , x01 , y01 - 3 , x02 , y02 + 3);
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine (P02 , x01 , y01 - 5 , x02 , y02 + 5);
					}
				}
				P02.Dispose ();

				System.Drawing.Pen P03 = new System.Drawing.Pen (System.Drawing.Color.Gray , 4);
				// 2F walls follow the openings with the 4-px pen, so they cover any opening stroke
				// on the same line.
				for( i = 1 ; i <= x2F_Kabe.coun ; i++ )
				{
					x01 = x2F_Kabe.ichi[i , 1];
					y01 = x2F_Kabe.ichi[i , 2];
					x02 = x2F_Kabe.ichi[i , 3];
					y02 = x2F_Kabe.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						e.Graphics.DrawLine (P03 , x01 + 3 , y01 , x02 - 3 , y02);
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine (P03 , x01 + 5 , y01 , x02 - 5 , y02);
					}
				}
				for( i = 1 ; i <= y2F_Kabe.coun ; i++ )
				{
					x01 = y2F_Kabe.ichi[i , 1];
					y01 = y2F_Kabe.ichi[i , 2];
					x02 = y2F_Kabe.ichi[i , 3];
					y02 = y2F_Kabe.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						e.Graphics.DrawLine (P03 , x01 , y01 - 3 , x02 , y02 + 3);
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine (P03 , x01 , y01 - 5 , x02 , y02 + 5);
					}
				}
				P03.Dispose ();

				System.Drawing.Pen P07 = new System.Drawing.Pen (System.Drawing.Color.Gray , 2);
				// Column squares on this floor keep the 7-px and 8-px sizes used on the first
				// floor.
				if( F2_Hashira.coun > 0 )
				{
					for( i = 1 ; i <= F2_Hashira.coun ; i++ )
					{
						x01 = F2_Hashira.ichi[i , 1];
						y01 = F2_Hashira.ichi[i , 2];
						if( Flag.Hyouji_B == 100 )
						{
							e.Graphics.DrawRectangle (P07 , x01 - 3 , y01 - 3 , 7 , 7);
						}
						if( Flag.Hyouji_B == 200 )
						{
							x01 = x01 * 2;
							y01 = y01 * 2;
							e.Graphics.DrawRectangle (P07 , x01 - 4 , y01 - 4 , 8 , 8);
						}
					}
				}
				P07.Dispose ();

				//koueki2
				int koueki2_X01 = 0 , koueki2_Y01 = 0 , koueki2_X02 = 0 , koueki2_Y02 = 0 , koueki2_i02 = 0;
				// koueki2_P61 and koueki2_P60 play the roles of P61 and P60 on the first floor: a
				// purple 4-px side marker and a magenta 2-px outline.
				System.Drawing.Pen koueki2_P61 = new System.Drawing.Pen (System.Drawing.Color.Purple , 4);
				System.Drawing.Pen koueki2_P60 = new System.Drawing.Pen (System.Drawing.Color.Magenta , 2);
				// F2_YaneBalco_1 rows use the first floor's layout: corners in columns 1 to 4 and
				// the side code in column 5.
				for( i = 1 ; i <= F2_YaneBalco_1.coun ; i++ )
				{
					koueki2_X01 = F2_YaneBalco_1.ichi[i , 1];
					koueki2_Y01 = F2_YaneBalco_1.ichi[i , 2];
					koueki2_X02 = F2_YaneBalco_1.ichi[i , 3];
					koueki2_Y02 = F2_YaneBalco_1.ichi[i , 4];
					koueki2_i02 = F2_YaneBalco_1.ichi[i , 5];
					if( Flag.Hyouji_B == 100 )
					{
						//座標軸左下計算（マイナス値対応の為）
						System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
						if( koueki2_X01 < koueki2_X02 && koueki2_Y01 > koueki2_Y02 )
						{
							r.X = koueki2_X01;
							r.Y = koueki2_Y02;
						}
						if( koueki2_X01 > koueki2_X02 && koueki2_Y01 < koueki2_Y02 )
						{
							r.X = koueki2_X02;
							r.Y = koueki2_Y01;
						}
						if( koueki2_X01 < koueki2_X02 && koueki2_Y01 < koueki2_Y02 )
						{
							r.X = koueki2_X01;
							r.Y = koueki2_Y01;
						}
						if( koueki2_X01 > koueki2_X02 && koueki2_Y01 > koueki2_Y02 )
						{
							r.X = koueki2_X02;
							r.Y = koueki2_Y02;
						}
						r.Width = Math.Abs (koueki2_X01 - koueki2_X02);
						r.Height = Math.Abs (koueki2_Y01 - koueki2_Y02);

						e.Graphics.DrawRectangle (koueki2_P60 , r.X , r.Y , r.Width , r.Height);
						// With corners (360, 720)-(504, 576), code 14 draws the marker at x 365
						// from y 720 up to 576, 5 px inside the left edge; code 16 would draw it
						// at x 499.
						if( koueki2_i02 == 13 )
						{
							e.Graphics.DrawLine (koueki2_P61 , koueki2_X01 , koueki2_Y02 + 5 , koueki2_X02 , koueki2_Y02 + 5);
						}
						if( koueki2_i02 == 14 )
						{
							e.Graphics.DrawLine (koueki2_P61 , koueki2_X01 + 5 , koueki2_Y01 , koueki2_X01 + 5 , koueki2_Y02);
						}
						if( koueki2_i02 == 15 )
						{
							e.Graphics.DrawLine (koueki2_P61 , koueki2_X01 , koueki2_Y01 - 5 , koueki2_X02 , koueki2_Y01 - 5);
						}
						if( koueki2_i02 == 16 )
						{
							e.Graphics.DrawLine (koueki2_P61 , koueki2_X02 - 5 , koueki2_Y01 , koueki2_X02 - 5 , koueki2_Y02);
						}
					}
					if( Flag.Hyouji_B == 200 )
					{
						// At scale 200 the same corners become (720, 1440)-(1008, 1152), and the
						// code-14 marker lands at x 725, still 5 px in.
						koueki2_X01 = koueki2_X01 * 2;
						koueki2_Y01 = koueki2_Y01 * 2;
						koueki2_X02 = koueki2_X02 * 2;
						koueki2_Y02 = koueki2_Y02 * 2;

						System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
						if( koueki2_X01 < koueki2_X02 && koueki2_Y01 > koueki2_Y02 )
						{
							r.X = koueki2_X01;
							r.Y = koueki2_Y02;
						}
						if( koueki2_X01 > koueki2_X02 && koueki2_Y01 < koueki2_Y02 )
						{
							r.X = koueki2_X02;
							r.Y = koueki2_Y01;
						}
						if( koueki2_X01 < koueki2_X02 && koueki2_Y01 < koueki2_Y02 )
						{
							r.X = koueki2_X01;
							r.Y = koueki2_Y01;
						}
						if( koueki2_X01 > koueki2_X02 && koueki2_Y01 > koueki2_Y02 )
						{
							r.X = koueki2_X02;
							r.Y = koueki2_Y02;
						}
						r.Width = Math.Abs (koueki2_X01 - koueki2_X02);
						r.Height = Math.Abs (koueki2_Y01 - koueki2_Y02);

						e.Graphics.DrawRectangle (koueki2_P60 , r.X , r.Y , r.Width , r.Height);
						if( koueki2_i02 == 13 )
						{
							e.Graphics.DrawLine (koueki2_P61 , koueki2_X01 , koueki2_Y02 + 5 , koueki2_X02 , koueki2_Y02 + 5);
						}
						if( koueki2_i02 == 14 )
						{
							e.Graphics.DrawLine (koueki2_P61 , koueki2_X01 + 5 , koueki2_Y01 , koueki2_X01 + 5 , koueki2_Y02);
						}
						if( koueki2_i02 == 15 )
						{
							e.Graphics.DrawLine (koueki2_P61 , koueki2_X01 , koueki2_Y01 - 5 , koueki2_X02 , koueki2_Y01 - 5);
						}
						if( koueki2_i02 == 16 )
						{
							e.Graphics.DrawLine (koueki2_P61 , koueki2_X02 - 5 , koueki2_Y01 , koueki2_X02 - 5 , koueki2_Y02);
						}
					}
				}

				//煙突
				int j03 = 0;
				// s03 carries between rows, so a suffix code outside 0 to 10 repeats the previous
				// row's suffix.
				string s03 = "";
				// As on the first floor, numbers 1 and 2 are outlined in navy and 3 and above in
				// olive.
				System.Drawing.Pen P53 = new System.Drawing.Pen (System.Drawing.Color.Navy , 3);
				System.Drawing.Pen P54 = new System.Drawing.Pen (System.Drawing.Color.Olive , 3);
				for( i = 1 ; i <= F2_Yane_1.coun ; i++ )
				{
					koueki2_X01 = F2_Yane_1.ichi[i , 1];
					koueki2_Y01 = F2_Yane_1.ichi[i , 2];
					koueki2_X02 = F2_Yane_1.ichi[i , 3];
					koueki2_Y02 = F2_Yane_1.ichi[i , 4];
					// j03 is the printed number and i03 the suffix code, read from columns 5 and
					// 6.
					j03 = F2_Yane_1.ichi[i , 5];
					int i03 = F2_Yane_1.ichi[i , 6];
					switch( i03 )
					{
						case 0:
							s03 = "-無";
							break;
						case 1:
							s03 = "-軽";
							break;
						case 2:
							s03 = "-納";
							break;
						case 3:
							s03 = "-居";
							break;
						case 4:
							s03 = "-事";
							break;
						case 5:
							s03 = "-教";
							break;
						case 6:
							s03 = "-売";
							break;
						case 7:
							s03 = "-固";
							break;
						case 8:
							s03 = "-他";
							break;
						case 9:
							s03 = "-車";
							break;
						case 10:
							s03 = "-倉";
							break;
					}
					using( System.Drawing.Font font = new Font ("MS　ゴシック" , 12 , FontStyle.Bold , System.Drawing.GraphicsUnit.Pixel) )
					{
						if( Flag.Hyouji_B == 100 )
						{
							//座標軸左下計算（マイナス値対応の為）
							System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
							// Sorting example: (432, 540)-(288, 396) meets the fourth test, so r
							// starts at (288, 396) and is sized 144 by 144.
							if( koueki2_X01 < koueki2_X02 && koueki2_Y01 > koueki2_Y02 )
							{
								r.X = koueki2_X01;
								r.Y = koueki2_Y02;
							}
							if( koueki2_X01 > koueki2_X02 && koueki2_Y01 < koueki2_Y02 )
							{
								r.X = koueki2_X02;
								r.Y = koueki2_Y01;
							}
							if( koueki2_X01 < koueki2_X02 && koueki2_Y01 < koueki2_Y02 )
							{
								r.X = koueki2_X01;
								r.Y = koueki2_Y01;
							}
							if( koueki2_X01 > koueki2_X02 && koueki2_Y01 > koueki2_Y02 )
							{
								r.X = koueki2_X02;
								r.Y = koueki2_Y02;
							}
							r.Width = Math.Abs (koueki2_X01 - koueki2_X02);
							r.Height = Math.Abs (koueki2_Y01 - koueki2_Y02);

							System.Drawing.Point t_point = new System.Drawing.Point (r.X + 4 , r.Y + 4);

							// A row with j03 = 3 gets the olive outline; j03 = 0 or below draws
							// nothing at all.
							if( j03 >= 1 && j03 <= 2 )
							{
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P53 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (j03.ToString () + s03) , font , t_point , Color.Black);
							}
							if( j03 >= 3 )
							{
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P54 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (j03.ToString () + s03) , font , t_point , Color.Black);
							}
						}
						if( Flag.Hyouji_B == 200 )
						{
							// Doubled, (432, 540)-(288, 396) gives r at (576, 792) sized 288 by
							// 288.
							koueki2_X01 = koueki2_X01 * 2;
							koueki2_Y01 = koueki2_Y01 * 2;
							koueki2_X02 = koueki2_X02 * 2;
							koueki2_Y02 = koueki2_Y02 * 2;

							System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
							if( koueki2_X01 < koueki2_X02 && koueki2_Y01 > koueki2_Y02 )
							{
								r.X = koueki2_X01;
								r.Y = koueki2_Y02;
							}
							if( koueki2_X01 > koueki2_X02 && koueki2_Y01 < koueki2_Y02 )
							{
								r.X = koueki2_X02;
								r.Y = koueki2_Y01;
							}
							if( koueki2_X01 < koueki2_X02 && koueki2_Y01 < koueki2_Y02 )
							{
								r.X = koueki2_X01;
								r.Y = koueki2_Y01;
							}
							if( koueki2_X01 > koueki2_X02 && koueki2_Y01 > koueki2_Y02 )
							{
								r.X = koueki2_X02;
								r.Y = koueki2_Y02;
							}
							r.Width = Math.Abs (koueki2_X01 - koueki2_X02);
							r.Height = Math.Abs (koueki2_Y01 - koueki2_Y02);

							System.Drawing.Point t_point = new System.Drawing.Point (r.X + 4 , r.Y + 4);

							if( j03 >= 1 && j03 <= 2 )
							{
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P53 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (j03.ToString () + s03) , font , t_point , Color.Black);
							}
							if( j03 >= 3 )
							{
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P54 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (j03.ToString () + s03) , font , t_point , Color.Black);
							}
						}
					}
				}
				// The shared fields are cleared before the 2F gables.
				x01 = 0;
				y01 = 0;
				x02 = 0;
				y02 = 0;
				x03 = 0;
				y03 = 0;
				Shubetsu = 0;
				// This floor outlines gables in navy instead of the first floor's olive; the 3-px
				// width and the white fill are the same.
				System.Drawing.Pen P55 = new System.Drawing.Pen (System.Drawing.Color.Navy , 3);
				System.Drawing.Font font2 = new Font ("MS Pゴシック" , 7);
				System.Drawing.SolidBrush flushib = new System.Drawing.SolidBrush (System.Drawing.Color.White);

				// x2F_Tsuma rows follow the first-floor layout: ends in columns 1 to 4, type in
				// column 5 and direction in column 6, with column 8 copied to NaiGai.
				for( i = 1 ; i <= x2F_Tsuma.coun ; i++ )
				{
					x01 = x2F_Tsuma.ichi[i , 1];
					y01 = x2F_Tsuma.ichi[i , 2];
					x02 = x2F_Tsuma.ichi[i , 3];
					y02 = x2F_Tsuma.ichi[i , 4];
					Shubetsu = x2F_Tsuma.ichi[i , 5];
					Muki = x2F_Tsuma.ichi[i , 6];
					NaiGai = x2F_Tsuma.ichi[i , 8];
					if( Flag.Hyouji_B == 100 )
					{
						if( Shubetsu == 1 )
						{
							if( x02 > x01 )
							{
								// Midpoint example: ends at x 288 and 433 give 288 + 145 / 2 =
								// 360, truncated toward 288.
								x03 = x01 + (x02 - x01) / 2;
							}
							else
							{
								x03 = x02 + (x01 - x02) / 2;
							}

							// The apex stands 18 px above y02 at x03.
							Point[] point = new Point[3];
							point[0] = new Point (x01 , y01);
							point[1] = new Point (x03 , y02 - 18);
							point[2] = new Point (x02 , y02);
							e.Graphics.FillPolygon (flushib , point);
							e.Graphics.DrawLine (P55 , x01 , y01 , x03 , y02 - 18);
							e.Graphics.DrawLine (P55 , x03 , y02 - 18 , x02 , y02);
							e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
						}

						if( Shubetsu == 2 )
						{
							if( Muki == 1 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x02 , y02 - 18);
								point[2] = new Point (x02 , y02);

								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02 - 18);
								e.Graphics.DrawLine (P55 , x02 , y02 - 18 , x02 , y01);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
							if( Muki == 2 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x01 , y02 - 18);
								point[2] = new Point (x02 , y02);

								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x01 , y02 - 18);
								e.Graphics.DrawLine (P55 , x01 , y02 - 18 , x02 , y02);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
						}
						if( Shubetsu == 3 )
						{
							// Strip example: (288, 576)-(432, 576) draws a strip from (288, 558)
							// sized 144 by 18.
							e.Graphics.FillRectangle (flushib , x01 , y01 - 18 , x02 - x01 , 18);
							e.Graphics.DrawRectangle (P55 , x01 , y01 - 18 , x02 - x01 , 18);
						}
						if( Shubetsu == 4 )
						{
							e.Graphics.FillRectangle (flushib , x01 , y01 - 18 , x02 - x01 , 18);
							e.Graphics.DrawRectangle (P55 , x01 , y01 - 18 , x02 - x01 , 18);
						}
					}
					if( Flag.Hyouji_B == 200 )
					{
						// Doubling again leaves the 18-px rise unscaled.
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;

						if( Shubetsu == 1 )
						{
							if( x02 > x01 )
							{
								x03 = x01 + (x02 - x01) / 2;
							}
							else
							{
								x03 = x02 + (x01 - x02) / 2;
							}
							Point[] point = new Point[3];
							point[0] = new Point (x01 , y01);
							point[1] = new Point (x03 , y02 - 18);
							point[2] = new Point (x02 , y02);

							e.Graphics.FillPolygon (flushib , point);
							e.Graphics.DrawLine (P55 , x01 , y01 , x03 , y02 - 18);
							e.Graphics.DrawLine (P55 , x03 , y02 - 18 , x02 , y02);
							e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
						}
						if( Shubetsu == 2 )
						{
							if( Muki == 1 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x02 , y02 - 18);
								point[2] = new Point (x02 , y02);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02 - 18);
								e.Graphics.DrawLine (P55 , x02 , y02 - 18 , x02 , y01);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
							if( Muki == 2 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x01 , y02 - 18);
								point[2] = new Point (x02 , y02);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x01 , y02 - 18);
								e.Graphics.DrawLine (P55 , x01 , y02 - 18 , x02 , y02);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
						}
						if( Shubetsu == 3 )
						{
							e.Graphics.FillRectangle (flushib , x01 , y01 - 18 , x02 - x01 , 18);
							e.Graphics.DrawRectangle (P55 , x01 , y01 - 18 , x02 - x01 , 18);
						}
						if( Shubetsu == 4 )
						{
							e.Graphics.FillRectangle (flushib , x01 , y01 - 18 , x02 - x01 , 18);
							e.Graphics.DrawRectangle (P55 , x01 , y01 - 18 , x02 - x01 , 18);
						}
					}
				}


				x01 = 0;
				y01 = 0;
				x02 = 0;
				y02 = 0;
				x03 = 0;
				y03 = 0;
				Shubetsu = 0;
				Muki = 0;

				// Unlike the first floor's Y-direction loop, the 2F one also copies column 8 into
				// NaiGai.
				for( i = 1 ; i <= y2F_Tsuma.coun ; i++ )
				{
					x01 = y2F_Tsuma.ichi[i , 1];
					y01 = y2F_Tsuma.ichi[i , 2];
					x02 = y2F_Tsuma.ichi[i , 3];
					y02 = y2F_Tsuma.ichi[i , 4];
					Shubetsu = y2F_Tsuma.ichi[i , 5];
					Muki = y2F_Tsuma.ichi[i , 6];
					NaiGai = y2F_Tsuma.ichi[i , 8];
					if( Flag.Hyouji_B == 100 )
					{
						if( Shubetsu == 1 )
						{
							if( y02 > y01 )
							{
								// Midpoint example: ends at y 576 and 432 give 576 + (-144) / 2 =
								// 504.
								y03 = y01 - (y01 - y02) / 2;
							}
							else
							{
								y03 = y01 + (y02 - y01) / 2;
							}
							Point[] point = new Point[3];
							point[0] = new Point (x01 , y01);
							point[1] = new Point (x01 - 18 , y03);
							point[2] = new Point (x02 , y02);

							e.Graphics.FillPolygon (flushib , point);
							e.Graphics.DrawLine (P55 , x01 , y01 , x01 - 18 , y03);
							e.Graphics.DrawLine (P55 , x01 - 18 , y03 , x02 , y02);
							e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
						}

						if( Shubetsu == 2 )
						{
							if( Muki == 1 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x01 - 18 , y02);
								point[2] = new Point (x02 , y02);

								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x01 - 18 , y02);
								e.Graphics.DrawLine (P55 , x01 - 18 , y02 , x02 , y02);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
							if( Muki == 2 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x02 , y02);
								point[1] = new Point (x01 - 18 , y01);
								point[2] = new Point (x01 , y01);

								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x02 , y02 , x01 - 18 , y01);
								e.Graphics.DrawLine (P55 , x01 - 18 , y01 , x01 , y01);
								e.Graphics.DrawLine (P55 , x02 , y02 , x01 , y01);
							}
						}
						if( Shubetsu == 3 )
						{
							// Strip example: (288, 576)-(288, 432) gives a strip at (270, 432)
							// sized 18 by 144.
							e.Graphics.FillRectangle (flushib , x01 - 18 , y02 , 18 , y01 - y02);
							e.Graphics.DrawRectangle (P55 , x01 - 18 , y02 , 18 , y01 - y02);
						}
						if( Shubetsu == 4 )
						{
							e.Graphics.FillRectangle (flushib , x01 - 18 , y02 , 18 , y01 - y02);
							e.Graphics.DrawRectangle (P55 , x01 - 18 , y02 , 18 , y01 - y02);
						}
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;

						if( Shubetsu == 1 )
						{
							if( y02 > y01 )
							{
								y03 = y01 - (y01 - y02) / 2;
							}
							else
							{
								y03 = y01 + (y02 - y01) / 2;
							}
							Point[] point = new Point[3];
							point[0] = new Point (x01 , y01);
							point[1] = new Point (x01 - 18 , y03);
							point[2] = new Point (x02 , y02);

							e.Graphics.FillPolygon (flushib , point);
							e.Graphics.DrawLine (P55 , x01 , y01 , x01 - 18 , y03);
							e.Graphics.DrawLine (P55 , x01 - 18 , y03 , x02 , y02);
							e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
						}
						if( Shubetsu == 2 )
						{
							if( Muki == 1 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x01 - 18 , y02);
								point[2] = new Point (x02 , y02);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x01 - 18 , y02);
								e.Graphics.DrawLine (P55 , x01 - 18 , y02 , x02 , y02);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
							if( Muki == 2 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x02 , y02);
								point[1] = new Point (x01 - 18 , y01);
								point[2] = new Point (x01 , y01);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x02 , y02 , x01 - 18 , y01);
								e.Graphics.DrawLine (P55 , x01 - 18 , y01 , x01 , y01);
								e.Graphics.DrawLine (P55 , x02 , y02 , x01 , y01);
							}
						}
						if( Shubetsu == 3 )
						{
							e.Graphics.FillRectangle (flushib , x01 - 18 , y02 , 18 , y01 - y02);
							e.Graphics.DrawRectangle (P55 , x01 - 18 , y02 , 18 , y01 - y02);
						}
						if( Shubetsu == 4 )
						{
							e.Graphics.FillRectangle (flushib , x01 - 18 , y02 , 18 , y01 - y02);
							e.Graphics.DrawRectangle (P55 , x01 - 18 , y02 , 18 , y01 - y02);
						}
					}
				}
				// The pens and brush created in this block are released once the gable loops are
				// done.
				P53.Dispose ();
				P54.Dispose ();
				P55.Dispose ();
				flushib.Dispose ();
			}
			#endregion

			#region 3階床面部分
			// With radioButton24 checked, the third floor is drawn in the same four stages from
			// its 3F record sets.
			if( this.radioButton24.Checked ) //3F軸線
			{
				x01 = 0;
				y01 = 0;
				x02 = 0;
				y02 = 0;
				System.Drawing.Pen P02 = new System.Drawing.Pen (System.Drawing.Color.Gray , 2);
				// Openings again take a 3-px trim at scale 100 and a 5-px trim at 200.
				for( i = 1 ; i <= x3F_Kaiko.coun ; i++ )
				{
					x01 = x3F_Kaiko.ichi[i , 1];
					y01 = x3F_Kaiko.ichi[i , 2];
					x02 = x3F_Kaiko.ichi[i , 3];
					y02 = x3F_Kaiko.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						e.Graphics.DrawLine (P02 , x01 + 3 , y01 , x02 - 3 , y02);
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine (P02 , x01 + 5 , y01 , x02 - 5 , y02);
					}
				}
				for( i = 1 ; i <= y3F_Kaiko.coun ; i++ )
				{
					x01 = y3F_Kaiko.ichi[i , 1];
					y01 = y3F_Kaiko.ichi[i , 2];
					x02 = y3F_Kaiko.ichi[i , 3];
					y02 = y3F_Kaiko.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						e.Graphics.DrawLine (P02 , x01 , y01 - 3 , x02 , y02 + 3);
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine (P02 , x01 , y01 - 5 , x02 , y02 + 5);
					}
				}
				P02.Dispose ();

				System.Drawing.Pen P03 = new System.Drawing.Pen (System.Drawing.Color.Gray , 4);
				// Walls go over the openings with the 4-px pen, as on the other floors.
				for( i = 1 ; i <= x3F_Kabe.coun ; i++ )
				{
					x01 = x3F_Kabe.ichi[i , 1];
					y01 = x3F_Kabe.ichi[i , 2];
					x02 = x3F_Kabe.ichi[i , 3];
					y02 = x3F_Kabe.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						e.Graphics.DrawLine (P03 , x01 + 3 , y01 , x02 - 3 , y02);
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine (P03 , x01 + 5 , y01 , x02 - 5 , y02);
					}
				}
				for( i = 1 ; i <= y3F_Kabe.coun ; i++ )
				{
					x01 = y3F_Kabe.ichi[i , 1];
					y01 = y3F_Kabe.ichi[i , 2];
					x02 = y3F_Kabe.ichi[i , 3];
					y02 = y3F_Kabe.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						e.Graphics.DrawLine (P03 , x01 , y01 - 3 , x02 , y02 + 3);
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine (P03 , x01 , y01 - 5 , x02 , y02 + 5);
					}
				}
				P03.Dispose ();

				System.Drawing.Pen P07 = new System.Drawing.Pen (System.Drawing.Color.Gray , 2);
				// 3F columns use only the centre point in columns 1 and 2.
				if( F3_Hashira.coun > 0 )
				{
					for( i = 1 ; i <= F3_Hashira.coun ; i++ )
					{
						x01 = F3_Hashira.ichi[i , 1];
						y01 = F3_Hashira.ichi[i , 2];
						if( Flag.Hyouji_B == 100 )
						{
							e.Graphics.DrawRectangle (P07 , x01 - 3 , y01 - 3 , 7 , 7);
						}
						if( Flag.Hyouji_B == 200 )
						{
							x01 = x01 * 2;
							y01 = y01 * 2;
							e.Graphics.DrawRectangle (P07 , x01 - 4 , y01 - 4 , 8 , 8);
						}
					}
				}
				P07.Dispose ();

				//koueki3
				int koueki3_X01 = 0 , koueki3_Y01 = 0 , koueki3_X02 = 0 , koueki3_Y02 = 0 , koueki3_i02 = 0;
				// koueki3_P61 draws the purple side marker and koueki3_P60 the magenta outline.
				System.Drawing.Pen koueki3_P61 = new System.Drawing.Pen (System.Drawing.Color.Purple , 4);
				System.Drawing.Pen koueki3_P60 = new System.Drawing.Pen (System.Drawing.Color.Magenta , 2);
				for( i = 1 ; i <= F3_YaneBalco_1.coun ; i++ )
				{
					koueki3_X01 = F3_YaneBalco_1.ichi[i , 1];
					koueki3_Y01 = F3_YaneBalco_1.ichi[i , 2];
					koueki3_X02 = F3_YaneBalco_1.ichi[i , 3];
					koueki3_Y02 = F3_YaneBalco_1.ichi[i , 4];
					koueki3_i02 = F3_YaneBalco_1.ichi[i , 5];
					if( Flag.Hyouji_B == 100 )
					{
						//座標軸左下計算（マイナス値対応の為）
						System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
						if( koueki3_X01 < koueki3_X02 && koueki3_Y01 > koueki3_Y02 )
						{
							r.X = koueki3_X01;
							r.Y = koueki3_Y02;
						}
						if( koueki3_X01 > koueki3_X02 && koueki3_Y01 < koueki3_Y02 )
						{
							r.X = koueki3_X02;
							r.Y = koueki3_Y01;
						}
						if( koueki3_X01 < koueki3_X02 && koueki3_Y01 < koueki3_Y02 )
						{
							r.X = koueki3_X01;
							r.Y = koueki3_Y01;
						}
						if( koueki3_X01 > koueki3_X02 && koueki3_Y01 > koueki3_Y02 )
						{
							r.X = koueki3_X02;
							r.Y = koueki3_Y02;
						}
						r.Width = Math.Abs (koueki3_X01 - koueki3_X02);
						r.Height = Math.Abs (koueki3_Y01 - koueki3_Y02);

						e.Graphics.DrawRectangle (koueki3_P60 , r.X , r.Y , r.Width , r.Height);
						// Code 15 example: (144, 468)-(288, 324) draws the marker at y 463 from x
						// 144 to 288, 5 px above the bottom edge.
						if( koueki3_i02 == 13 )
						{
							e.Graphics.DrawLine (koueki3_P61 , koueki3_X01 , koueki3_Y02 + 5 , koueki3_X02 , koueki3_Y02 + 5);
						}
						if( koueki3_i02 == 14 )
						{
							e.Graphics.DrawLine (koueki3_P61 , koueki3_X01 + 5 , koueki3_Y01 , koueki3_X01 + 5 , koueki3_Y02);
						}
						if( koueki3_i02 == 15 )
						{
							e.Graphics.DrawLine (koueki3_P61 , koueki3_X01 , koueki3_Y01 - 5 , koueki3_X02 , koueki3_Y01 - 5);
						}
						if( koueki3_i02 == 16 )
						{
							e.Graphics.DrawLine (koueki3_P61 , koueki3_X02 - 5 , koueki3_Y01 , koueki3_X02 - 5 , koueki3_Y02);
						}
					}
					if( Flag.Hyouji_B == 200 )
					{
						// The doubled corners (288, 936)-(576, 648) put the code-15 marker at y
						// 931.
						koueki3_X01 = koueki3_X01 * 2;
						koueki3_Y01 = koueki3_Y01 * 2;
						koueki3_X02 = koueki3_X02 * 2;
						koueki3_Y02 = koueki3_Y02 * 2;

						System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
						if( koueki3_X01 < koueki3_X02 && koueki3_Y01 > koueki3_Y02 )
						{
							r.X = koueki3_X01;
							r.Y = koueki3_Y02;
						}
						if( koueki3_X01 > koueki3_X02 && koueki3_Y01 < koueki3_Y02 )
						{
							r.X = koueki3_X02;
							r.Y = koueki3_Y01;
						}
						if( koueki3_X01 < koueki3_X02 && koueki3_Y01 < koueki3_Y02 )
						{
							r.X = koueki3_X01;
							r.Y = koueki3_Y01;
						}
						if( koueki3_X01 > koueki3_X02 && koueki3_Y01 > koueki3_Y02 )
						{
							r.X = koueki3_X02;
							r.Y = koueki3_Y02;
						}
						r.Width = Math.Abs (koueki3_X01 - koueki3_X02);
						r.Height = Math.Abs (koueki3_Y01 - koueki3_Y02);

						e.Graphics.DrawRectangle (koueki3_P60 , r.X , r.Y , r.Width , r.Height);
						if( koueki3_i02 == 13 )
						{
							e.Graphics.DrawLine (koueki3_P61 , koueki3_X01 , koueki3_Y02 + 5 , koueki3_X02 , koueki3_Y02 + 5);
						}
						if( koueki3_i02 == 14 )
						{
							e.Graphics.DrawLine (koueki3_P61 , koueki3_X01 + 5 , koueki3_Y01 , koueki3_X01 + 5 , koueki3_Y02);
						}
						if( koueki3_i02 == 15 )
						{
							e.Graphics.DrawLine (koueki3_P61 , koueki3_X01 , koueki3_Y01 - 5 , koueki3_X02 , koueki3_Y01 - 5);
						}
						if( koueki3_i02 == 16 )
						{
							e.Graphics.DrawLine (koueki3_P61 , koueki3_X02 - 5 , koueki3_Y01 , koueki3_X02 - 5 , koueki3_Y02);
						}
					}
				}

				//煙突
				int k03 = 0;
				// s04 carries between rows, like the suffixes of the lower floors.
				string s04 = "";
				System.Drawing.Pen P53 = new System.Drawing.Pen (System.Drawing.Color.Navy , 3);
				System.Drawing.Pen P54 = new System.Drawing.Pen (System.Drawing.Color.Olive , 3);
				for( i = 1 ; i <= F3_Yane_1.coun ; i++ )
				{
					koueki3_X01 = F3_Yane_1.ichi[i , 1];
					koueki3_Y01 = F3_Yane_1.ichi[i , 2];
					koueki3_X02 = F3_Yane_1.ichi[i , 3];
					koueki3_Y02 = F3_Yane_1.ichi[i , 4];
					// k03 is the printed number, and it chooses the outline colour.
					k03 = F3_Yane_1.ichi[i , 5];
					int i04 = F3_Yane_1.ichi[i , 6];
					switch( i04 )
					{
						case 0:
							s04 = "-無";
							break;
						case 1:
							s04 = "-軽";
							break;
						case 2:
							s04 = "-納";
							break;
						case 3:
							s04 = "-居";
							break;
						case 4:
							s04 = "-事";
							break;
						case 5:
							s04 = "-教";
							break;
						case 6:
							s04 = "-売";
							break;
						case 7:
							s04 = "-固";
							break;
						case 8:
							s04 = "-他";
							break;
						case 9:
							s04 = "-車";
							break;
						case 10:
							s04 = "-倉";
							break;
					}
					using( System.Drawing.Font font = new Font ("MS　ゴシック" , 12 , FontStyle.Bold , System.Drawing.GraphicsUnit.Pixel) )
					{
						if( Flag.Hyouji_B == 100 )
						{
							//座標軸左下計算（マイナス値対応の為）
							System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
							// Sorting example: (216, 360)-(324, 288) meets the first test, giving
							// r at (216, 288) sized 108 by 72.
							if( koueki3_X01 < koueki3_X02 && koueki3_Y01 > koueki3_Y02 )
							{
								r.X = koueki3_X01;
								r.Y = koueki3_Y02;
							}
							if( koueki3_X01 > koueki3_X02 && koueki3_Y01 < koueki3_Y02 )
							{
								r.X = koueki3_X02;
								r.Y = koueki3_Y01;
							}
							if( koueki3_X01 < koueki3_X02 && koueki3_Y01 < koueki3_Y02 )
							{
								r.X = koueki3_X01;
								r.Y = koueki3_Y01;
							}
							if( koueki3_X01 > koueki3_X02 && koueki3_Y01 > koueki3_Y02 )
							{
								r.X = koueki3_X02;
								r.Y = koueki3_Y02;
							}
							r.Width = Math.Abs (koueki3_X01 - koueki3_X02);
							r.Height = Math.Abs (koueki3_Y01 - koueki3_Y02);

							System.Drawing.Point t_point = new System.Drawing.Point (r.X + 4 , r.Y + 4);

							// Numbers 1 and 2 are outlined in navy and 3 and up in olive; 0 or
							// below draws nothing.
							if( k03 >= 1 && k03 <= 2 )
							{
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P53 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (k03.ToString () + s04) , font , t_point , Color.Black);
							}
							if( k03 >= 3 )
							{
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P54 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (k03.ToString () + s04) , font , t_point , Color.Black);
							}
						}
						if( Flag.Hyouji_B == 200 )
						{
							// Doubled, (216, 360)-(324, 288) becomes (432, 720)-(648, 576), giving
							// r at (432, 576) sized 216 by 144.
							koueki3_X01 = koueki3_X01 * 2;
							koueki3_Y01 = koueki3_Y01 * 2;
							koueki3_X02 = koueki3_X02 * 2;
							koueki3_Y02 = koueki3_Y02 * 2;

							System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
							if( koueki3_X01 < koueki3_X02 && koueki3_Y01 > koueki3_Y02 )
							{
								r.X = koueki3_X01;
								r.Y = koueki3_Y02;
							}
							if( koueki3_X01 > koueki3_X02 && koueki3_Y01 < koueki3_Y02 )
							{
								r.X = koueki3_X02;
								r.Y = koueki3_Y01;
							}
							if( koueki3_X01 < koueki3_X02 && koueki3_Y01 < koueki3_Y02 )
							{
								r.X = koueki3_X01;
								r.Y = koueki3_Y01;
							}
							if( koueki3_X01 > koueki3_X02 && koueki3_Y01 > koueki3_Y02 )
							{
								r.X = koueki3_X02;
								r.Y = koueki3_Y02;
							}
							r.Width = Math.Abs (koueki3_X01 - koueki3_X02);
							r.Height = Math.Abs (koueki3_Y01 - koueki3_Y02);

							System.Drawing.Point t_point = new System.Drawing.Point (r.X + 4 , r.Y + 4);

							if( k03 >= 1 && k03 <= 2 )
							{
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P53 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (k03.ToString () + s04) , font , t_point , Color.Black);
							}
							if( k03 >= 3 )
							{
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P54 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (k03.ToString () + s04) , font , t_point , Color.Black);
							}
						}
					}
				}
				x01 = 0;
				y01 = 0;
				x02 = 0;
				y02 = 0;
				x03 = 0;
				y03 = 0;
				Shubetsu = 0;
				// Gables on this floor are outlined in navy, as on the second floor.
				System.Drawing.Pen P55 = new System.Drawing.Pen (System.Drawing.Color.Navy , 3);
				System.Drawing.Font font2 = new Font ("MS Pゴシック" , 7);
				System.Drawing.SolidBrush flushib = new System.Drawing.SolidBrush (System.Drawing.Color.White);

				// x3F_Tsuma rows use the same ends, type, direction and column-8 layout as the
				// lower floors.
				for( i = 1 ; i <= x3F_Tsuma.coun ; i++ )
				{
					x01 = x3F_Tsuma.ichi[i , 1];
					y01 = x3F_Tsuma.ichi[i , 2];
					x02 = x3F_Tsuma.ichi[i , 3];
					y02 = x3F_Tsuma.ichi[i , 4];
					Shubetsu = x3F_Tsuma.ichi[i , 5];
					Muki = x3F_Tsuma.ichi[i , 6];
					NaiGai = x3F_Tsuma.ichi[i , 8];
					if( Flag.Hyouji_B == 100 )
					{
						if( Shubetsu == 1 )
						{
							if( x02 > x01 )
							{
								// Midpoint example: ends at x 504 and 611 give 504 + 107 / 2 =
								// 557.
								x03 = x01 + (x02 - x01) / 2;
							}
							else
							{
								x03 = x02 + (x01 - x02) / 2;
							}

							Point[] point = new Point[3];
							point[0] = new Point (x01 , y01);
							point[1] = new Point (x03 , y02 - 18);
							point[2] = new Point (x02 , y02);
							e.Graphics.FillPolygon (flushib , point);
							e.Graphics.DrawLine (P55 , x01 , y01 , x03 , y02 - 18);
							e.Graphics.DrawLine (P55 , x03 , y02 - 18 , x02 , y02);
							e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
						}

						if( Shubetsu == 2 )
						{
							if( Muki == 1 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x02 , y02 - 18);
								point[2] = new Point (x02 , y02);

								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02 - 18);
								e.Graphics.DrawLine (P55 , x02 , y02 - 18 , x02 , y01);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
							if( Muki == 2 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x01 , y02 - 18);
								point[2] = new Point (x02 , y02);

								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x01 , y02 - 18);
								e.Graphics.DrawLine (P55 , x01 , y02 - 18 , x02 , y02);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
						}
						// Types 3 and 4 draw the same 18-px strip above the segment, with x01
						// taken as the left end.
						if( Shubetsu == 3 )
						{
							e.Graphics.FillRectangle (flushib , x01 , y01 - 18 , x02 - x01 , 18);
							e.Graphics.DrawRectangle (P55 , x01 , y01 - 18 , x02 - x01 , 18);
						}
						if( Shubetsu == 4 )
						{
							e.Graphics.FillRectangle (flushib , x01 , y01 - 18 , x02 - x01 , 18);
							e.Graphics.DrawRectangle (P55 , x01 , y01 - 18 , x02 - x01 , 18);
						}
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;

						if( Shubetsu == 1 )
						{
							if( x02 > x01 )
							{
								x03 = x01 + (x02 - x01) / 2;
							}
							else
							{
								x03 = x02 + (x01 - x02) / 2;
							}
							Point[] point = new Point[3];
							point[0] = new Point (x01 , y01);
							point[1] = new Point (x03 , y02 - 18);
							point[2] = new Point (x02 , y02);

							e.Graphics.FillPolygon (flushib , point);
							e.Graphics.DrawLine (P55 , x01 , y01 , x03 , y02 - 18);
							e.Graphics.DrawLine (P55 , x03 , y02 - 18 , x02 , y02);
							e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
						}
						if( Shubetsu == 2 )
						{
							if( Muki == 1 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x02 , y02 - 18);
								point[2] = new Point (x02 , y02);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02 - 18);
								e.Graphics.DrawLine (P55 , x02 , y02 - 18 , x02 , y01);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
							if( Muki == 2 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x01 , y02 - 18);
								point[2] = new Point (x02 , y02);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x01 , y02 - 18);
								e.Graphics.DrawLine (P55 , x01 , y02 - 18 , x02 , y02);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
						}
						if( Shubetsu == 3 )
						{
							e.Graphics.FillRectangle (flushib , x01 , y01 - 18 , x02 - x01 , 18);
							e.Graphics.DrawRectangle (P55 , x01 , y01 - 18 , x02 - x01 , 18);
						}
						if( Shubetsu == 4 )
						{
							e.Graphics.FillRectangle (flushib , x01 , y01 - 18 , x02 - x01 , 18);
							e.Graphics.DrawRectangle (P55 , x01 , y01 - 18 , x02 - x01 , 18);
						}
					}
				}


				x01 = 0;
				y01 = 0;
				x02 = 0;
				y02 = 0;
				x03 = 0;
				y03 = 0;
				Shubetsu = 0;
				Muki = 0;

				// The 3F Y-direction loop also copies column 8 into NaiGai.
				for( i = 1 ; i <= y3F_Tsuma.coun ; i++ )
				{
					x01 = y3F_Tsuma.ichi[i , 1];
					y01 = y3F_Tsuma.ichi[i , 2];
					x02 = y3F_Tsuma.ichi[i , 3];
					y02 = y3F_Tsuma.ichi[i , 4];
					Shubetsu = y3F_Tsuma.ichi[i , 5];
					Muki = y3F_Tsuma.ichi[i , 6];
					NaiGai = y3F_Tsuma.ichi[i , 8];
					if( Flag.Hyouji_B == 100 )
					{
						if( Shubetsu == 1 )
						{
							if( y02 > y01 )
							{
								// Midpoint example for this branch: ends at y 180 and 251 give 180
								// - (-71) / 2 = 180 + 35 = 215.
								y03 = y01 - (y01 - y02) / 2;
							}
							else
							{
								y03 = y01 + (y02 - y01) / 2;
							}
							Point[] point = new Point[3];
							point[0] = new Point (x01 , y01);
							point[1] = new Point (x01 - 18 , y03);
							point[2] = new Point (x02 , y02);

							e.Graphics.FillPolygon (flushib , point);
							e.Graphics.DrawLine (P55 , x01 , y01 , x01 - 18 , y03);
							e.Graphics.DrawLine (P55 , x01 - 18 , y03 , x02 , y02);
							e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
						}

						if( Shubetsu == 2 )
						{
							if( Muki == 1 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x01 - 18 , y02);
								point[2] = new Point (x02 , y02);

								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x01 - 18 , y02);
								e.Graphics.DrawLine (P55 , x01 - 18 , y02 , x02 , y02);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
							if( Muki == 2 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x02 , y02);
								point[1] = new Point (x01 - 18 , y01);
								point[2] = new Point (x01 , y01);

								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x02 , y02 , x01 - 18 , y01);
								e.Graphics.DrawLine (P55 , x01 - 18 , y01 , x01 , y01);
								e.Graphics.DrawLine (P55 , x02 , y02 , x01 , y01);
							}
						}
						if( Shubetsu == 3 )
						{
							// The strip sits left of the segment, from y02 down to y01.
							e.Graphics.FillRectangle (flushib , x01 - 18 , y02 , 18 , y01 - y02);
							e.Graphics.DrawRectangle (P55 , x01 - 18 , y02 , 18 , y01 - y02);
						}
						if( Shubetsu == 4 )
						{
							e.Graphics.FillRectangle (flushib , x01 - 18 , y02 , 18 , y01 - y02);
							e.Graphics.DrawRectangle (P55 , x01 - 18 , y02 , 18 , y01 - y02);
						}
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;

						if( Shubetsu == 1 )
						{
							if( y02 > y01 )
							{
								y03 = y01 - (y01 - y02) / 2;
							}
							else
							{
								y03 = y01 + (y02 - y01) / 2;
							}
							Point[] point = new Point[3];
							point[0] = new Point (x01 , y01);
							point[1] = new Point (x01 - 18 , y03);
							point[2] = new Point (x02 , y02);

							e.Graphics.FillPolygon (flushib , point);
							e.Graphics.DrawLine (P55 , x01 , y01 , x01 - 18 , y03);
							e.Graphics.DrawLine (P55 , x01 - 18 , y03 , x02 , y02);
							e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
						}
						if( Shubetsu == 2 )
						{
							if( Muki == 1 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x01 - 18 , y02);
								point[2] = new Point (x02 , y02);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x01 - 18 , y02);
								e.Graphics.DrawLine (P55 , x01 - 18 , y02 , x02 , y02);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
							if( Muki == 2 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x02 , y02);
								point[1] = new Point (x01 - 18 , y01);
								point[2] = new Point (x01 , y01);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x02 , y02 , x01 - 18 , y01);
								e.Graphics.DrawLine (P55 , x01 - 18 , y01 , x01 , y01);
								e.Graphics.DrawLine (P55 , x02 , y02 , x01 , y01);
							}
						}
						if( Shubetsu == 3 )
						{
							e.Graphics.FillRectangle (flushib , x01 - 18 , y02 , 18 , y01 - y02);
							e.Graphics.DrawRectangle (P55 , x01 - 18 , y02 , 18 , y01 - y02);
						}
						if( Shubetsu == 4 )
						{
							e.Graphics.FillRectangle (flushib , x01 - 18 , y02 , 18 , y01 - y02);
							e.Graphics.DrawRectangle (P55 , x01 - 18 , y02 , 18 , y01 - y02);
						}
					}
				}
				// The gable pen and brush are released after both gable loops.
				P55.Dispose ();
				flushib.Dispose ();
			}
			#endregion

			#region 4階床面部分
			// With radioButton25 checked, the fourth floor follows the same four stages with its
			// 4F record sets.
			if( this.radioButton25.Checked ) //4F軸線
			{
				x01 = 0;
				y01 = 0;
				x02 = 0;
				y02 = 0;
				System.Drawing.Pen P02 = new System.Drawing.Pen (System.Drawing.Color.Gray , 2);
				// 4F openings keep the first floor's trims and pen.
				for( i = 1 ; i <= x4F_Kaiko.coun ; i++ )
				{
					x01 = x4F_Kaiko.ichi[i , 1];
					y01 = x4F_Kaiko.ichi[i , 2];
					x02 = x4F_Kaiko.ichi[i , 3];
					y02 = x4F_Kaiko.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						e.Graphics.DrawLine (P02 , x01 + 3 , y01 , x02 - 3 , y02);
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine (P02 , x01 + 5 , y01 , x02 - 5 , y02);
					}
				}
				for( i = 1 ; i <= y4F_Kaiko.coun ; i++ )
				{
					x01 = y4F_Kaiko.ichi[i , 1];
					y01 = y4F_Kaiko.ichi[i , 2];
					x02 = y4F_Kaiko.ichi[i , 3];
					y02 = y4F_Kaiko.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						e.Graphics.DrawLine (P02 , x01 , y01 - 3 , x02 , y02 + 3);
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine (P02 , x01 , y01 - 5 , x02 , y02 + 5);
					}
				}
				P02.Dispose ();

				System.Drawing.Pen P03 = new System.Drawing.Pen (System.Drawing.Color.Gray , 4);
				// 4F walls are drawn with the 4-px pen over the openings.
				for( i = 1 ; i <= x4F_Kabe.coun ; i++ )
				{
					x01 = x4F_Kabe.ichi[i , 1];
					y01 = x4F_Kabe.ichi[i , 2];
					x02 = x4F_Kabe.ichi[i , 3];
					y02 = x4F_Kabe.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						e.Graphics.DrawLine (P03 , x01 + 3 , y01 , x02 - 3 , y02);
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine (P03 , x01 + 5 , y01 , x02 - 5 , y02);
					}
				}
				for( i = 1 ; i <= y4F_Kabe.coun ; i++ )
				{
					x01 = y4F_Kabe.ichi[i , 1];
					y01 = y4F_Kabe.ichi[i , 2];
					x02 = y4F_Kabe.ichi[i , 3];
					y02 = y4F_Kabe.ichi[i , 4];
					if( Flag.Hyouji_B == 100 )
					{
						e.Graphics.DrawLine (P03 , x01 , y01 - 3 , x02 , y02 + 3);
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine (P03 , x01 , y01 - 5 , x02 , y02 + 5);
					}
				}
				P03.Dispose ();

				System.Drawing.Pen P07 = new System.Drawing.Pen (System.Drawing.Color.Gray , 2);
				// 4F columns are drawn as 7-px or 8-px squares around the centre point.
				if( F4_Hashira.coun > 0 )
				{
					for( i = 1 ; i <= F4_Hashira.coun ; i++ )
					{
						x01 = F4_Hashira.ichi[i , 1];
						y01 = F4_Hashira.ichi[i , 2];
						if( Flag.Hyouji_B == 100 )
						{
							e.Graphics.DrawRectangle (P07 , x01 - 3 , y01 - 3 , 7 , 7);
						}
						if( Flag.Hyouji_B == 200 )
						{
							x01 = x01 * 2;
							y01 = y01 * 2;
							e.Graphics.DrawRectangle (P07 , x01 - 4 , y01 - 4 , 8 , 8);
						}
					}
				}
				P07.Dispose ();

				//koueki4
				int koueki4_X01 = 0 , koueki4_Y01 = 0 , koueki4_X02 = 0 , koueki4_Y02 = 0 , koueki4_i02 = 0;
				// koueki4_P61 draws the purple side marker and koueki4_P60 the magenta outline.
				System.Drawing.Pen koueki4_P61 = new System.Drawing.Pen (System.Drawing.Color.Purple , 4);
				System.Drawing.Pen koueki4_P60 = new System.Drawing.Pen (System.Drawing.Color.Magenta , 2);
				for( i = 1 ; i <= F4_YaneBalco_1.coun ; i++ )
				{
					koueki4_X01 = F4_YaneBalco_1.ichi[i , 1];
					koueki4_Y01 = F4_YaneBalco_1.ichi[i , 2];
					koueki4_X02 = F4_YaneBalco_1.ichi[i , 3];
					koueki4_Y02 = F4_YaneBalco_1.ichi[i , 4];
					koueki4_i02 = F4_YaneBalco_1.ichi[i , 5];
					if( Flag.Hyouji_B == 100 )
					{
						//座標軸左下計算（マイナス値対応の為）
						System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
						if( koueki4_X01 < koueki4_X02 && koueki4_Y01 > koueki4_Y02 )
						{
							r.X = koueki4_X01;
							r.Y = koueki4_Y02;
						}
						if( koueki4_X01 > koueki4_X02 && koueki4_Y01 < koueki4_Y02 )
						{
							r.X = koueki4_X02;
							r.Y = koueki4_Y01;
						}
						if( koueki4_X01 < koueki4_X02 && koueki4_Y01 < koueki4_Y02 )
						{
							r.X = koueki4_X01;
							r.Y = koueki4_Y01;
						}
						if( koueki4_X01 > koueki4_X02 && koueki4_Y01 > koueki4_Y02 )
						{
							r.X = koueki4_X02;
							r.Y = koueki4_Y02;
						}
						r.Width = Math.Abs (koueki4_X01 - koueki4_X02);
						r.Height = Math.Abs (koueki4_Y01 - koueki4_Y02);

						e.Graphics.DrawRectangle (koueki4_P60 , r.X , r.Y , r.Width , r.Height);
						// Code 16 example: (72, 360)-(216, 216) draws the marker at x 211 from y
						// 360 to 216, 5 px inside the right edge.
						if( koueki4_i02 == 13 )
						{
							e.Graphics.DrawLine (koueki4_P61 , koueki4_X01 , koueki4_Y02 + 5 , koueki4_X02 , koueki4_Y02 + 5);
						}
						if( koueki4_i02 == 14 )
						{
							e.Graphics.DrawLine (koueki4_P61 , koueki4_X01 + 5 , koueki4_Y01 , koueki4_X01 + 5 , koueki4_Y02);
						}
						if( koueki4_i02 == 15 )
						{
							e.Graphics.DrawLine (koueki4_P61 , koueki4_X01 , koueki4_Y01 - 5 , koueki4_X02 , koueki4_Y01 - 5);
						}
						if( koueki4_i02 == 16 )
						{
							e.Graphics.DrawLine (koueki4_P61 , koueki4_X02 - 5 , koueki4_Y01 , koueki4_X02 - 5 , koueki4_Y02);
						}
					}
					if( Flag.Hyouji_B == 200 )
					{
						// Doubled, those corners become (144, 720)-(432, 432), so the code-16
						// marker moves to x 427.
						koueki4_X01 = koueki4_X01 * 2;
						koueki4_Y01 = koueki4_Y01 * 2;
						koueki4_X02 = koueki4_X02 * 2;
						koueki4_Y02 = koueki4_Y02 * 2;

						System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
						if( koueki4_X01 < koueki4_X02 && koueki4_Y01 > koueki4_Y02 )
						{
							r.X = koueki4_X01;
							r.Y = koueki4_Y02;
						}
						if( koueki4_X01 > koueki4_X02 && koueki4_Y01 < koueki4_Y02 )
						{
							r.X = koueki4_X02;
							r.Y = koueki4_Y01;
						}
						if( koueki4_X01 < koueki4_X02 && koueki4_Y01 < koueki4_Y02 )
						{
							r.X = koueki4_X01;
							r.Y = koueki4_Y01;
						}
						if( koueki4_X01 > koueki4_X02 && koueki4_Y01 > koueki4_Y02 )
						{
							r.X = koueki4_X02;
							r.Y = koueki4_Y02;
						}
						r.Width = Math.Abs (koueki4_X01 - koueki4_X02);
						r.Height = Math.Abs (koueki4_Y01 - koueki4_Y02);

						e.Graphics.DrawRectangle (koueki4_P60 , r.X , r.Y , r.Width , r.Height);
						if( koueki4_i02 == 13 )
						{
							e.Graphics.DrawLine (koueki4_P61 , koueki4_X01 , koueki4_Y02 + 5 , koueki4_X02 , koueki4_Y02 + 5);
						}
						if( koueki4_i02 == 14 )
						{
							e.Graphics.DrawLine (koueki4_P61 , koueki4_X01 + 5 , koueki4_Y01 , koueki4_X01 + 5 , koueki4_Y02);
						}
						if( koueki4_i02 == 15 )
						{
							e.Graphics.DrawLine (koueki4_P61 , koueki4_X01 , koueki4_Y01 - 5 , koueki4_X02 , koueki4_Y01 - 5);
						}
						if( koueki4_i02 == 16 )
						{
							e.Graphics.DrawLine (koueki4_P61 , koueki4_X02 - 5 , koueki4_Y01 , koueki4_X02 - 5 , koueki4_Y02);
						}
					}
				}

				//煙突
				int koueki4_i03 = 0;
				// s05 carries between rows like the other floors' suffixes.
				string s05 = "";
				System.Drawing.Pen P53 = new System.Drawing.Pen (System.Drawing.Color.Navy , 3);
				System.Drawing.Pen P54 = new System.Drawing.Pen (System.Drawing.Color.Olive , 3);
				for( i = 1 ; i <= F4_Yane_1.coun ; i++ )
				{
					koueki4_X01 = F4_Yane_1.ichi[i , 1];
					koueki4_Y01 = F4_Yane_1.ichi[i , 2];
					koueki4_X02 = F4_Yane_1.ichi[i , 3];
					koueki4_Y02 = F4_Yane_1.ichi[i , 4];
					// koueki4_i03 is the printed number, and it chooses the outline colour.
					koueki4_i03 = F4_Yane_1.ichi[i , 5];
					int i05 = F4_Yane_1.ichi[i , 6];
					switch( i05 )
					{
						case 0:
							s05 = "-無";
							break;
						case 1:
							s05 = "-軽";
							break;
						case 2:
							s05 = "-納";
							break;
						case 3:
							s05 = "-居";
							break;
						case 4:
							s05 = "-事";
							break;
						case 5:
							s05 = "-教";
							break;
						case 6:
							s05 = "-売";
							break;
						case 7:
							s05 = "-固";
							break;
						case 8:
							s05 = "-他";
							break;
						case 9:
							s05 = "-車";
							break;
						case 10:
							s05 = "-倉";
							break;
					}
					using( System.Drawing.Font font = new Font ("MS　ゴシック" , 12 , FontStyle.Bold , System.Drawing.GraphicsUnit.Pixel) )
					{
						if( Flag.Hyouji_B == 100 )
						{
							//座標軸左下計算（マイナス値対応の為）
							System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
							// Sorting example: (252, 144)-(180, 216) meets the second test, giving
							// r at (180, 144) sized 72 by 72.
							if( koueki4_X01 < koueki4_X02 && koueki4_Y01 > koueki4_Y02 )
							{
								r.X = koueki4_X01;
								r.Y = koueki4_Y02;
							}
							if( koueki4_X01 > koueki4_X02 && koueki4_Y01 < koueki4_Y02 )
							{
								r.X = koueki4_X02;
								r.Y = koueki4_Y01;
							}
							if( koueki4_X01 < koueki4_X02 && koueki4_Y01 < koueki4_Y02 )
							{
								r.X = koueki4_X01;
								r.Y = koueki4_Y01;
							}
							if( koueki4_X01 > koueki4_X02 && koueki4_Y01 > koueki4_Y02 )
							{
								r.X = koueki4_X02;
								r.Y = koueki4_Y02;
							}
							r.Width = Math.Abs (koueki4_X01 - koueki4_X02);
							r.Height = Math.Abs (koueki4_Y01 - koueki4_Y02);

							System.Drawing.Point t_point = new System.Drawing.Point (r.X + 4 , r.Y + 4);

							// Numbers 1 and 2 are outlined in navy and 3 or more in olive; 0 or
							// below draws nothing.
							if( koueki4_i03 >= 1 && koueki4_i03 <= 2 )
							{
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P53 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (koueki4_i03.ToString () + s05) , font , t_point , Color.Black);
							}
							if( koueki4_i03 >= 3 )
							{
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P54 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (koueki4_i03.ToString () + s05) , font , t_point , Color.Black);
							}
						}
						if( Flag.Hyouji_B == 200 )
						{
							koueki4_X01 = koueki4_X01 * 2;
							koueki4_Y01 = koueki4_Y01 * 2;
							koueki4_X02 = koueki4_X02 * 2;
							koueki4_Y02 = koueki4_Y02 * 2;

							System.Drawing.Rectangle r = new System.Drawing.Rectangle ();
							if( koueki4_X01 < koueki4_X02 && koueki4_Y01 > koueki4_Y02 )
							{
								r.X = koueki4_X01;
								r.Y = koueki4_Y02;
							}
							if( koueki4_X01 > koueki4_X02 && koueki4_Y01 < koueki4_Y02 )
							{
								r.X = koueki4_X02;
								r.Y = koueki4_Y01;
							}
							if( koueki4_X01 < koueki4_X02 && koueki4_Y01 < koueki4_Y02 )
							{
								r.X = koueki4_X01;
								r.Y = koueki4_Y01;
							}
							if( koueki4_X01 > koueki4_X02 && koueki4_Y01 > koueki4_Y02 )
							{
								r.X = koueki4_X02;
								r.Y = koueki4_Y02;
							}
							r.Width = Math.Abs (koueki4_X01 - koueki4_X02);
							r.Height = Math.Abs (koueki4_Y01 - koueki4_Y02);

							// Here the text point is built inside each branch; its position, 4 px
							// inside r's corner, is the same as on the other floors.
							if( koueki4_i03 >= 1 && koueki4_i03 <= 2 )
							{
								System.Drawing.Point t_point = new System.Drawing.Point (r.X + 4 , r.Y + 4);
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P53 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (koueki4_i03.ToString () + s05) , font , t_point , Color.Black);
							}
							if( koueki4_i03 >= 3 )
							{
								System.Drawing.Point t_point = new System.Drawing.Point (r.X + 4 , r.Y + 4);
								e.Graphics.FillRectangle (System.Drawing.SystemBrushes.ButtonFace , r.X , r.Y , r.Width , r.Height);
								e.Graphics.DrawRectangle (P54 , r.X , r.Y , r.Width , r.Height);
								System.Windows.Forms.TextRenderer.DrawText (e.Graphics , (koueki4_i03.ToString () + s05) , font , t_point , Color.Black);
							}
						}
					}
				}
				x01 = 0;
				y01 = 0;
				x02 = 0;
				y02 = 0;
				x03 = 0;
				y03 = 0;
				Shubetsu = 0;
				// Gables on this floor are outlined in navy, 3 px wide.
				System.Drawing.Pen P55 = new System.Drawing.Pen (System.Drawing.Color.Navy , 3);
				System.Drawing.Font font2 = new Font ("MS Pゴシック" , 7);
				System.Drawing.SolidBrush flushib = new System.Drawing.SolidBrush (System.Drawing.Color.White);

				for( i = 1 ; i <= x4F_Tsuma.coun ; i++ )
				{
					x01 = x4F_Tsuma.ichi[i , 1];
					y01 = x4F_Tsuma.ichi[i , 2];
					x02 = x4F_Tsuma.ichi[i , 3];
					y02 = x4F_Tsuma.ichi[i , 4];
					Shubetsu = x4F_Tsuma.ichi[i , 5];
					Muki = x4F_Tsuma.ichi[i , 6];
					NaiGai = x4F_Tsuma.ichi[i , 8];
					if( Flag.Hyouji_B == 100 )
					{
						if( Shubetsu == 1 )
						{
							if( x02 > x01 )
							{
								// Midpoint example: ends at x 720 and 649 take the else branch and
								// give 649 + 71 / 2 = 684.
								x03 = x01 + (x02 - x01) / 2;
							}
							else
							{
								x03 = x02 + (x01 - x02) / 2;
							}

							Point[] point = new Point[3];
							point[0] = new Point (x01 , y01);
							point[1] = new Point (x03 , y02 - 18);
							point[2] = new Point (x02 , y02);
							e.Graphics.FillPolygon (flushib , point);
							e.Graphics.DrawLine (P55 , x01 , y01 , x03 , y02 - 18);
							e.Graphics.DrawLine (P55 , x03 , y02 - 18 , x02 , y02);
							e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
						}

						if( Shubetsu == 2 )
						{
							if( Muki == 1 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x02 , y02 - 18);
								point[2] = new Point (x02 , y02);

								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02 - 18);
								e.Graphics.DrawLine (P55 , x02 , y02 - 18 , x02 , y01);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
							if( Muki == 2 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x01 , y02 - 18);
								point[2] = new Point (x02 , y02);

								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x01 , y02 - 18);
								e.Graphics.DrawLine (P55 , x01 , y02 - 18 , x02 , y02);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
						}
						// Types 3 and 4 draw the 18-px strip above the segment, with its width
						// taken as x02 - x01.
						if( Shubetsu == 3 )
						{
							e.Graphics.FillRectangle (flushib , x01 , y01 - 18 , x02 - x01 , 18);
							e.Graphics.DrawRectangle (P55 , x01 , y01 - 18 , x02 - x01 , 18);
						}
						if( Shubetsu == 4 )
						{
							e.Graphics.FillRectangle (flushib , x01 , y01 - 18 , x02 - x01 , 18);
							e.Graphics.DrawRectangle (P55 , x01 , y01 - 18 , x02 - x01 , 18);
						}
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;

						if( Shubetsu == 1 )
						{
							if( x02 > x01 )
							{
								x03 = x01 + (x02 - x01) / 2;
							}
							else
							{
								x03 = x02 + (x01 - x02) / 2;
							}
							Point[] point = new Point[3];
							point[0] = new Point (x01 , y01);
							point[1] = new Point (x03 , y02 - 18);
							point[2] = new Point (x02 , y02);

							e.Graphics.FillPolygon (flushib , point);
							e.Graphics.DrawLine (P55 , x01 , y01 , x03 , y02 - 18);
							e.Graphics.DrawLine (P55 , x03 , y02 - 18 , x02 , y02);
							e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
						}
						if( Shubetsu == 2 )
						{
							if( Muki == 1 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x02 , y02 - 18);
								point[2] = new Point (x02 , y02);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02 - 18);
								e.Graphics.DrawLine (P55 , x02 , y02 - 18 , x02 , y01);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
							if( Muki == 2 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x01 , y02 - 18);
								point[2] = new Point (x02 , y02);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x01 , y02 - 18);
								e.Graphics.DrawLine (P55 , x01 , y02 - 18 , x02 , y02);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
						}
						if( Shubetsu == 3 )
						{
							e.Graphics.FillRectangle (flushib , x01 , y01 - 18 , x02 - x01 , 18);
							e.Graphics.DrawRectangle (P55 , x01 , y01 - 18 , x02 - x01 , 18);
						}
						if( Shubetsu == 4 )
						{
							e.Graphics.FillRectangle (flushib , x01 , y01 - 18 , x02 - x01 , 18);
							e.Graphics.DrawRectangle (P55 , x01 , y01 - 18 , x02 - x01 , 18);
						}
					}
				}


				x01 = 0;
				y01 = 0;
				x02 = 0;
				y02 = 0;
				x03 = 0;
				y03 = 0;
				Shubetsu = 0;
				Muki = 0;

				for( i = 1 ; i <= y4F_Tsuma.coun ; i++ )
				{
					x01 = y4F_Tsuma.ichi[i , 1];
					y01 = y4F_Tsuma.ichi[i , 2];
					x02 = y4F_Tsuma.ichi[i , 3];
					y02 = y4F_Tsuma.ichi[i , 4];
					Shubetsu = y4F_Tsuma.ichi[i , 5];
					Muki = y4F_Tsuma.ichi[i , 6];
					// The 4F Y-direction loop also copies column 8 into NaiGai.
					NaiGai = y4F_Tsuma.ichi[i , 8];
					if( Flag.Hyouji_B == 100 )
					{
						if( Shubetsu == 1 )
						{
							if( y02 > y01 )
							{
								// Midpoint example: ends at y 400 and 437 give 400 - (-37) / 2 =
								// 400 + 18 = 418.
								y03 = y01 - (y01 - y02) / 2;
							}
							else
							{
								y03 = y01 + (y02 - y01) / 2;
							}
							Point[] point = new Point[3];
							point[0] = new Point (x01 , y01);
							point[1] = new Point (x01 - 18 , y03);
							point[2] = new Point (x02 , y02);

							e.Graphics.FillPolygon (flushib , point);
							e.Graphics.DrawLine (P55 , x01 , y01 , x01 - 18 , y03);
							e.Graphics.DrawLine (P55 , x01 - 18 , y03 , x02 , y02);
							e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
						}

						if( Shubetsu == 2 )
						{
							if( Muki == 1 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x01 - 18 , y02);
								point[2] = new Point (x02 , y02);

								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x01 - 18 , y02);
								e.Graphics.DrawLine (P55 , x01 - 18 , y02 , x02 , y02);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
							if( Muki == 2 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x02 , y02);
								point[1] = new Point (x01 - 18 , y01);
								point[2] = new Point (x01 , y01);

								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x02 , y02 , x01 - 18 , y01);
								e.Graphics.DrawLine (P55 , x01 - 18 , y01 , x01 , y01);
								e.Graphics.DrawLine (P55 , x02 , y02 , x01 , y01);
							}
						}
						if( Shubetsu == 3 )
						{
							// The strip runs 18 px left of x01, from y02 down to y01.
							e.Graphics.FillRectangle (flushib , x01 - 18 , y02 , 18 , y01 - y02);
							e.Graphics.DrawRectangle (P55 , x01 - 18 , y02 , 18 , y01 - y02);
						}
						if( Shubetsu == 4 )
						{
							e.Graphics.FillRectangle (flushib , x01 - 18 , y02 , 18 , y01 - y02);
							e.Graphics.DrawRectangle (P55 , x01 - 18 , y02 , 18 , y01 - y02);
						}
					}
					if( Flag.Hyouji_B == 200 )
					{
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;

						if( Shubetsu == 1 )
						{
							if( y02 > y01 )
							{
								y03 = y01 - (y01 - y02) / 2;
							}
							else
							{
								y03 = y01 + (y02 - y01) / 2;
							}
							Point[] point = new Point[3];
							point[0] = new Point (x01 , y01);
							point[1] = new Point (x01 - 18 , y03);
							point[2] = new Point (x02 , y02);

							e.Graphics.FillPolygon (flushib , point);
							e.Graphics.DrawLine (P55 , x01 , y01 , x01 - 18 , y03);
							e.Graphics.DrawLine (P55 , x01 - 18 , y03 , x02 , y02);
							e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
						}
						if( Shubetsu == 2 )
						{
							if( Muki == 1 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x01 , y01);
								point[1] = new Point (x01 - 18 , y02);
								point[2] = new Point (x02 , y02);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x01 , y01 , x01 - 18 , y02);
								e.Graphics.DrawLine (P55 , x01 - 18 , y02 , x02 , y02);
								e.Graphics.DrawLine (P55 , x01 , y01 , x02 , y02);
							}
							if( Muki == 2 )
							{
								Point[] point = new Point[3];
								point[0] = new Point (x02 , y02);
								point[1] = new Point (x01 - 18 , y01);
								point[2] = new Point (x01 , y01);
								e.Graphics.FillPolygon (flushib , point);
								e.Graphics.DrawLine (P55 , x02 , y02 , x01 - 18 , y01);
								e.Graphics.DrawLine (P55 , x01 - 18 , y01 , x01 , y01);
								e.Graphics.DrawLine (P55 , x02 , y02 , x01 , y01);
							}
						}
						if( Shubetsu == 3 )
						{
							e.Graphics.FillRectangle (flushib , x01 - 18 , y02 , 18 , y01 - y02);
							e.Graphics.DrawRectangle (P55 , x01 - 18 , y02 , 18 , y01 - y02);
						}
						if( Shubetsu == 4 )
						{
							e.Graphics.FillRectangle (flushib , x01 - 18 , y02 , 18 , y01 - y02);
							e.Graphics.DrawRectangle (P55 , x01 - 18 , y02 , 18 , y01 - y02);
						}
					}
				}
				// The gable pen and white brush are released once both 4F gable loops are done.
				P55.Dispose ();
				flushib.Dispose ();
			}
			#endregion
		}//描画
	}//class
}
