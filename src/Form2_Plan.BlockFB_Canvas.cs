/*
 * Draws a plan grid on pictureBox31 at one of two scales set by Flag.Hyouji_B, 100 or 200, and
 * lets the user add rectangular blocks to it. Scale 200 doubles every drawn distance. The Paint
 * handler draws the grid, the axis labels and the rectangles stored in FB_Yane_1 and FB_Block_1.
 * The MouseDown handler counts left clicks in pc.num to take two corners, orders them, checks them
 * with D_inputcheck_FB_Block, clamps them to the grid and appends them to FB_Block_1. While
 * drawFlag is set, MouseMove and DrawRubberRect_31 show an inverting rubber-band frame between
 * pt_1 and pt_2. Stored coordinates are at scale 100, so the 200 path halves mouse input and
 * doubles stored values before drawing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvovex
{
	/// <summary>
	/// Summary description for Form2_Plan.
	/// </summary>
	public partial class Form2_Plan : System.Windows.Forms.Form
	{
		/// <summary>
		/// Repaints the whole canvas on each call and also resizes pictureBox31 to the chosen
		/// scale; the grid, dots and labels below assume that size.
		/// </summary>
		private void pictureBox31_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Pen p = new Pen(Color.Blue);

			// At scale 100 the grid step is 36 pixels with 28 lines each way, so lines run from 72
			// to 1044 across (72 + 36*27) and from 36 to 1008 down.
			if( Flag.Hyouji_B == 100 ) {
				pictureBox31.Height = 1152 ;
				pictureBox31.Width  = 1188 ;
				for ( int m = 0 ; m <= 27 ; m++ ) {
					e.Graphics.DrawLine( p, 72, 36 + ( 36 * m ), 1056, 36 + ( 36 * m ) );
				}

				for ( int m = 0 ; m <= 27 ; m++ ) {
					e.Graphics.DrawLine( p, 72 + ( 36 * m ), 36, 72 + ( 36 * m ), 1008 );
				}
				// Dots every 9 pixels, each a 3-pixel plus made of two short lines; n from 0 to
				// 112 gives x 36..1044 and q from 4 to 116 gives y 36..1044.
				for ( int n = 0 ; n <= 112 ; n++ ) {
					for ( int q = 4 ; q <= 116 ; q++ ) {
						e.Graphics.DrawLine( p,
							36 + ( 9 * n ) - 1,
							9 * q, 
							36 + ( 9 * n ) + 1,
							9 * q );
						e.Graphics.DrawLine( p,
							36 + ( 9 * n ),
							( 9 * q ) - 1, 
							36 + ( 9 * n ),
							( 9 * q ) + 1 );
					}
				}

				using ( Font ft = new Font( "MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel ) ) {
					for ( int A = 0 ; A <= 27 ; A++ ) {
						Point point1 = new Point( 60 + ( 36 * A ), 10 - pictureBox31.Top  );
						TextRenderer.DrawText( e.Graphics, "X" + A.ToString() , ft, point1, Color.Blue );
					}
					for ( int B = 0 ; B <= 27 ; B++ ) {
						// Y labels count upward: B = 0 is drawn at y 996, just above the bottom
						// line at 1008, and each step moves 36 up; the x position depends on
						// Draw_x.
						Point point2 = new Point( 1047 - Draw_x, 996 - ( 36 * B ) );
						TextRenderer.DrawText( e.Graphics, "Y" + B.ToString() , ft, point2, Color.Blue );
					}
					for ( int m = 0 ; m <= 27 ; m++ ) {
						// Short ticks 9 pixels above the top line at each column, then 12-pixel
						// ticks at x 756..768 on each row.
						e.Graphics.DrawLine( p, 72 + ( 36 * m ), 36, 72 + ( 36 * m ), 27 );
					}
					for ( int C = 0 ; C <= 27 ; C++ ) {
						e.Graphics.DrawLine( p, 756, 36 + ( 36 * C ), 768, 36 + ( 36 * C ) );
					}
				}
			}

			// Scale 200 repeats the same layout with every distance doubled: grid step 72, dot
			// step 18, vertical lines at 144..2088 and horizontal lines at 72..2016.
			if( Flag.Hyouji_B == 200 ) {
				pictureBox31.Height = 2088 ;
				pictureBox31.Width  = 2376 ;

				for ( int m = 0 ; m <= 27 ; m++ ) {
					e.Graphics.DrawLine( p, 144, 72 + ( 72 * m ), 2112, 72 + ( 72 * m ) );
				}
				for ( int m = 0 ; m <= 27 ; m++ ) {
					e.Graphics.DrawLine( p, 144 + ( 72 * m ), 72, 144 + ( 72 * m ), 2016 );
				}
				for ( int n = 0 ; n <= 112 ; n++ ) {
					for ( int m = 4 ; m <= 116 ; m++ ) {
						e.Graphics.DrawLine( p,
							72 + ( 18 * n ) - 1,
							18 * m, 
							72 + ( 18 * n ) + 1,
							18 * m );
						e.Graphics.DrawLine( p,
							72 + ( 18 * n ),
							( 18 * m ) - 1, 
							72 + ( 18 * n ),
							( 18 * m ) + 1 );
					}
				}

				using ( Font ft = new Font( "MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel ) ) {
					for ( int A = 0 ; A <= 27 ; A++ ) {
						Point point1 = new Point( 132 + ( 72 * A ), 20 - pictureBox31.Top );
						TextRenderer.DrawText( e.Graphics, "X" + A.ToString() , ft, point1, Color.Blue );
					}
					for ( int B = 0 ; B <= 27 ; B++ ) {
						// The Y label x position uses the same 1047 - Draw_x as at scale 100; only
						// the y values are doubled.
						Point point2 = new Point( 1047 - Draw_x, 2008 - ( 72 * B ) );
						TextRenderer.DrawText( e.Graphics, "Y" + B.ToString() , ft, point2, Color.Blue );
					}
					for ( int m = 0 ; m <= 27 ; m++ ) {
						e.Graphics.DrawLine( p, 144 + ( 72 * m ), 72, 144 + ( 72 * m ), 63 );
					}
					for ( int C = 0 ; C <= 27 ; C++ ) {
						e.Graphics.DrawLine( p, 1512, 72 + ( 72 * C ), 1524, 72 + ( 72 * C ) );
					}
				}
			}

			p.Dispose();
			// Stored rectangles are drawn only while the first tab is selected.
			if( tabControl30.SelectedIndex == 0 ) {
				int num = 0;
				Pen p1 = new Pen(Color.Gray, 10);
				// Rows 1..coun of FB_Yane_1.ichi each hold two corners in columns 1 to 4 and a
				// number in column 5; row 0 is never read.
				for ( int i = 1 ; i <= FB_Yane_1.coun ; i++ ) {

					// x01..y02 are form fields, not locals, so each row overwrites them, and the
					// scale-200 branch doubles them in place.
					x01 = FB_Yane_1.ichi[ i, 1 ];
					y01 = FB_Yane_1.ichi[ i, 2 ];
					x02 = FB_Yane_1.ichi[ i, 3 ];
					y02 = FB_Yane_1.ichi[ i, 4 ];
					num = FB_Yane_1.ichi[ i, 5 ];
					
					using ( Font ft = new Font( "MS　ゴシック", 11, FontStyle.Bold, GraphicsUnit.Pixel ) ) {

						if( Flag.Hyouji_B == 100 ) {
						Rectangle rect = new Rectangle(); 

					// Takes the upper-left corner from the two stored corners, whatever their
					// order. For example, (72,108) and (144,36) give rect (72,36,72,72). If either
					// coordinate pair is equal, no branch matches and X and Y stay 0.
					if ( x01 < x02
						&& y01 > y02 ) {
						rect.X = x01;
						rect.Y = y02;
					}
					if ( x01 > x02
						&& y01 < y02 ) {
						rect.X = x02;
						rect.Y = y01;
					}
					if ( x01 < x02
						&& y01 < y02 ) {
						rect.X = x01;
						rect.Y = y01;
					}
					if ( x01 > x02
						&& y01 > y02 ) {
						rect.X = x02;
						rect.Y = y02;
					}
					rect.Width  = System.Math.Abs( x01 - x02 );
					rect.Height = System.Math.Abs( y01 - y02 );

					Point pnt1 =  new Point( rect.X + 4, rect.Y + 4 );
					Point pnt2 =  new Point( 72, 1080 );
					// At scale 100 only numbers 3 to 9 are drawn, each with its outline, its
					// number and the fixed note placed below the grid at (72,1080).
					if( num >= 3 && num <= 9 ) {
						e.Graphics.DrawRectangle( p1, rect.X, rect.Y, rect.Width, rect.Height );
						TextRenderer.DrawText( e.Graphics, num.ToString(), ft, pnt1, Color.Black );
						TextRenderer.DrawText( e.Graphics, "注：明示的に1階床矩形を基礎ブロックと定義します。", ft, pnt2, Color.Black );
					}

						}
						if( Flag.Hyouji_B == 200 ) {
							// Stored values are at scale 100, so they are doubled before drawing;
							// for example, corner (72,36) becomes (144,72).
							x01 *= 2;
							y01 *= 2;
							x02 *= 2;
							y02 *= 2;
							Rectangle rect = new Rectangle(); 

					if ( x01 < x02
						&& y01 > y02 ) {
						rect.X = x01;
						rect.Y = y02;
					}
					if ( x01 > x02
						&& y01 < y02 ) {
						rect.X = x02;
						rect.Y = y01;
					}
					if ( x01 < x02
						&& y01 < y02 ) {
						rect.X = x01;
						rect.Y = y01;
					}
					if ( x01 > x02
						&& y01 > y02 ) {
						rect.X = x02;
						rect.Y = y02;
					}
					rect.Width  = System.Math.Abs( x01 - x02 );
					rect.Height = System.Math.Abs( y01 - y02 );

					Point pnt1 =  new Point( rect.X + 4, rect.Y + 4 );
					// At scale 200 the drawn range is 1 to 5, filled with the button-shadow colour
					// before the outline is drawn.
					if( num >= 1 && num <= 5 ) {
						e.Graphics.FillRectangle( SystemBrushes.ButtonShadow , rect.X, rect.Y, rect.Width, rect.Height );
						e.Graphics.DrawRectangle( p1, rect.X, rect.Y, rect.Width, rect.Height );
						TextRenderer.DrawText( e.Graphics, num.ToString(), ft, pnt1, Color.Black );
					}
						}
					}
				}
				Pen p2 = new Pen(Color.Red,3);
				// Each stored block is drawn as a red outline with both diagonals crossing it.
				for ( int i = 1 ; i <= FB_Block_1.coun ; i++ ) {
					x01 = FB_Block_1.ichi[ i, 1 ];
					y01 = FB_Block_1.ichi[ i, 2 ];
					x02 = FB_Block_1.ichi[ i, 3 ];
					y02 = FB_Block_1.ichi[ i, 4 ];
					
					using ( Font ft = new Font( "MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel ) ) {

						if( Flag.Hyouji_B == 100 ) {
						Rectangle rect = new Rectangle();

					if ( x01 < x02
						&& y01 > y02 ) {
						rect.X = x01;
						rect.Y = y02;
					}
					if ( x01 > x02
						&& y01 < y02 ) {
						rect.X = x02;
						rect.Y = y01;
					}
					if ( x01 < x02
						&& y01 < y02 ) {
						rect.X = x01;
						rect.Y = y01;
					}
					if ( x01 > x02
						&& y01 > y02 ) {
						rect.X = x02;
						rect.Y = y02;
					}
					rect.Width  = System.Math.Abs( x01 - x02 );
					rect.Height = System.Math.Abs( y01 - y02 );

					Point pint = new Point(  rect.X + 4, rect.Y + 4 );

					e.Graphics.DrawRectangle( p2, rect.X, rect.Y, rect.Width, rect.Height );
					// The diagonals use the raw corners, so they join opposite corners whatever
					// order the corners were stored in.
					e.Graphics.DrawLine( p2, x01, y01, x02, y02 );
					e.Graphics.DrawLine( p2, x01, y02, x02, y01 );

						}
						if( Flag.Hyouji_B == 200 ) {
							x01 *= 2;
							y01 *= 2;
							x02 *= 2;
							y02 *= 2;
							Rectangle rect = new Rectangle(); 
					if ( x01 < x02
						&& y01 > y02 ) {
						rect.X = x01;
						rect.Y = y02;
					}
					if ( x01 > x02
						&& y01 < y02 ) {
						rect.X = x02;
						rect.Y = y01;
					}
					if ( x01 < x02
						&& y01 < y02 ) {
						rect.X = x01;
						rect.Y = y01;
					}
					if ( x01 > x02
						&& y01 > y02 ) {
						rect.X = x02;
						rect.Y = y02;
					}
					rect.Width  = System.Math.Abs( x01 - x02 );
					rect.Height = System.Math.Abs( y01 - y02 );

					Point pint = new Point( rect.X + 4, rect.Y + 4 );

					e.Graphics.DrawRectangle( p2, rect.X, rect.Y, rect.Width, rect.Height );
					e.Graphics.DrawLine( p2, x01, y01, x02, y02 );
					e.Graphics.DrawLine( p2, x01, y02, x02, y01 );
						}
					}
				}
			}
		}

		/// <summary>
		/// A block needs two left clicks on tab 0 while radioButton9 is checked. pc.num counts the
		/// clicks: the first stores pc.x1/pc.y1, the second finishes the block, and then pc.num
		/// returns to 0. A right click passes its point to Teisei_FB_Block instead.
		/// </summary>
		private void pictureBox31_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && this.tabControl30.SelectedIndex == 0 ){
				if( radioButton9.Checked ) {
					// The click is counted before the blocks below test pc.num, so the first click
					// of a pair sees 1 and the second sees 2.
					pc.num++;
				}
			}

			if(e.Button == MouseButtons.Right && this.tabControl30.SelectedIndex == 0 ) {
				x01   = 0 ;
				y01   = 0 ;

				if( Flag.Hyouji_B == 100 ) {
				x01 = s100.x( e.X );
				y01 = s100.y( e.Y );
				}
				// At scale 200 the mapped point is halved to scale 100, the space the stored
				// blocks use; for example, a mapped 288 becomes 144.
				if( Flag.Hyouji_B == 200 ) {
				x01 = s200.x( e.X );
				y01 = s200.y( e.Y );
				x01 /= 2;
				y01 /= 2;
				}

				if( radioButton9.Checked ) {
					Teisei_FB_Block( x01, y01 );
				}
			}

			if (this.tabControl30.SelectedIndex == 0){
				if(radioButton9.Checked) {

					if( Flag.Hyouji_B == 100 ) {
						// The first left click anchors pt_1 and sets pt_2 to -1, so MouseMove has
						// no earlier frame to erase. The next click of any button sets pt_2 and
						// ends the band. These points stay in display pixels and are not halved.
						if ( e.Button == MouseButtons.Left && !drawFlag) {
							pt_1.X = s100.x( e.X );
							pt_1.Y = s100.y( e.Y );
							drawFlag = true;
							pt_2.X = -1;
							pt_2.Y = -1;
						}
						else {
							pt_2.X = s100.x( e.X );
							pt_2.Y = s100.y( e.Y );
							drawFlag = false;
						}
					}

					if( Flag.Hyouji_B == 200 ) {
						if ( e.Button == MouseButtons.Left && !drawFlag) {
							pt_1.X = s200.x( e.X );
							pt_1.Y = s200.y( e.Y );
							drawFlag = true;
							pt_2.X = -1;
							pt_2.Y = -1;
						}
						else {
							pt_2.X = s200.x( e.X );
							pt_2.Y = s200.y( e.Y );
							drawFlag = false;
						}
					}
				}
			}

			// Second click of the pair: it builds the block from pc.x1/pc.y1 and this point.
			if(this.tabControl30.SelectedIndex == 0 
				&& pc.num == 2 && e.Button == MouseButtons.Left && radioButton9.Checked ) {
				pc.x2 = 0 ;
				pc.y2 = 0 ; 

				x01   = 0 ;
				y01   = 0 ;
				x02   = 0 ;
				y02   = 0 ;

				Shubetsu = 0   ;
				Str_1    = ""  ;

				if( Flag.Hyouji_B == 100 ) {
				pc.x2 = s100.x( e.X );
				pc.y2 = s100.y( e.Y );
				}
				if( Flag.Hyouji_B == 200 ) {
				pc.x2 = s200.x( e.X );
				pc.y2 = s200.y( e.Y );
				pc.x2 /= 2;
				pc.y2 /= 2;
				}

				// The block is accepted only if the second x lies more than 11 units right of the
				// first. Otherwise nothing is stored, but the canvas still refreshes and pc.num
				// still resets.
				if ( pc.x2 > pc.x1 + 11) {

				// Orders the corners so that x01 < x02 and y01 > y02, making (x01,y01) lower-left
				// and (x02,y02) upper-right. For example, clicks at (72,36) then (144,108) give
				// 72,108,144,36. With equal y values no branch matches and all four stay 0.
				if ( pc.x1 < pc.x2 
					&& pc.y1 > pc.y2 )
				{
					x01 = pc.x1 ;
					y01 = pc.y1 ;
					x02 = pc.x2 ;
					y02 = pc.y2 ;
				}
				if ( pc.x1 > pc.x2 
					&& pc.y1 < pc.y2 )
				{
					x01 = pc.x2 ;
					y01 = pc.y2 ;
					x02 = pc.x1 ;
					y02 = pc.y1 ;
				}
				if ( pc.x1 < pc.x2 
					&& pc.y1 < pc.y2 )
				{
					x01 = pc.x1 ;
					y01 = pc.y2 ;
					x02 = pc.x2 ;
					y02 = pc.y1 ;
				}
				if ( pc.x1 > pc.x2 
					&& pc.y1 > pc.y2 )
				{
					x01 = pc.x2 ;
					y01 = pc.y1 ;
					x02 = pc.x1 ;
					y02 = pc.y2 ;
				}

				// The check sets Flag.D_check to false on a clash; the flag is then set back to
				// true for the next input, and nothing is stored.
				D_inputcheck_FB_Block( x01, y01, x02, y02 );

				if( Flag.D_check == false ) {
					Flag.D_check = true ;
				}
				else {

				// Clamps each corner to the scale-100 grid, x 72..1044 and y 36..1008; for
				// example, x01 = 60 becomes 72.
				if( x01 < 72 ) {
					x01 =   72;
				}
				if( x01 > 1044 ) {
					x01 = 1044;
				}
				if( y01 < 36 ) {
					y01 =   36;
				}
				if( y01 > 1008 ) {
					y01 = 1008;
				}

				if( x02 < 72 ) {
					x02 =   72;
				}
				if( x02 > 1044 ) {
					x02 = 1044;
				}
				if( y02 < 36 ) {
					y02 =   36;
				}
				if( y02 > 1008 ) {
					y02 = 1008;
				}

				// The count is raised first and the new row is written at that index, so rows 1 to
				// 20 are used. Reaching 21 shows a message, undoes the increment and resets
				// pc.num, which drops the block.
				FB_Block_1.coun++;
				if( FB_Block_1.coun == 21 ) {
					Str_1 = "基礎ブロックの入力制限20個を越えています。\n" ;
					Str_1 = Str_1 + "不要な基礎ブロックを削除してください！" ;
					MessageBox.Show( Str_1 );
					FB_Block_1.coun--;
					pc.num = 0       ;
				}
				else {

				// The twentieth block is still stored; this message only warns that the limit has
				// been reached.
				if( FB_Block_1.coun == 20 ) {

					Str_1 = "基礎ブロックの入力制限20個に達しました。\n" ;
					Str_1 = Str_1 + "これ以上入力するのであれば、\n" ;
					Str_1 = Str_1 + "不要な基礎ブロックを削除してください！" ;
					MessageBox.Show( Str_1 );

				}
					FB_Block_1.ichi[ FB_Block_1.coun, 1 ] = x01;
					FB_Block_1.ichi[ FB_Block_1.coun, 2 ] = y01;
					FB_Block_1.ichi[ FB_Block_1.coun, 3 ] = x02;
					FB_Block_1.ichi[ FB_Block_1.coun, 4 ] = y02;
				}
				}
				}
				
				// Repaints so that the stored blocks are drawn again.
				pictureBox31.Refresh();
			}
			// First corner of the pair. Because this block comes after the pc.num == 2 block, it
			// runs only on the click that made pc.num equal to 1.
			if(this.tabControl30.SelectedIndex == 0 
				&& pc.num == 1 && radioButton9.Checked && e.Button == MouseButtons.Left ) {
				pc.x1 = 0 ;
				pc.y1 = 0 ;

				if( Flag.Hyouji_B == 100 ) {
				pc.x1 = s100.x( e.X );
				pc.y1 = s100.y( e.Y );
				}
				if( Flag.Hyouji_B == 200 ) {
				pc.x1 = s200.x( e.X );
				pc.y1 = s200.y( e.Y );
				pc.x1 /= 2;
				pc.y1 /= 2;
				}
			}
			// Resetting after the second corner makes the next left click start a new pair at 1.
			if(this.tabControl30.SelectedIndex == 0 && pc.num == 2 ) {
				pc.num = 0;
			}
		}

		private void pictureBox31_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Nothing is drawn until a first left click has set drawFlag.
			if (drawFlag == false) {
				return;
			}

			if( radioButton9.Checked ) {
				// DrawReversibleFrame inverts screen pixels, so drawing the previous frame again
				// erases it before the new one is drawn; -1 means there is no previous frame yet.
				if (pt_2.X != -1) {
					DrawRubberRect_31(pt_1, pt_2);
				}
			}

				if( Flag.Hyouji_B == 100 ) {
				// As in the click handler's band code, these points are not halved at scale 200,
				// so they match pt_1.
				pt_2.X = s100.x( e.X );
				pt_2.Y = s100.y( e.Y );
				}

				if( Flag.Hyouji_B == 200 ) {
				pt_2.X = s200.x( e.X );
				pt_2.Y = s200.y( e.Y );
				}

				DrawRubberRect_31(pt_1, pt_2);
		}

		/// <summary>
		/// Draws a cyan inverting frame between two picture-box points; a second call with the same
		/// points restores the screen.
		/// </summary>
		private void DrawRubberRect_31(Point pt1, Point pt2)
		{
			// ControlPaint.DrawReversibleFrame works in screen coordinates, so both points are
			// converted first.
			pt1 = pictureBox31.PointToScreen(pt1);
			pt2 = pictureBox31.PointToScreen(pt2);
			Rectangle rect = new Rectangle(); 

			// Uses the same corner ordering as the Paint handler; if either coordinate pair is
			// equal, X and Y stay 0.
			if ( pt1.X < pt2.X
				&& pt1.Y > pt2.Y ) {
				rect.X = pt1.X;
				rect.Y = pt2.Y;
			}
			if ( pt1.X > pt2.X
				&& pt1.Y < pt2.Y ) {
				rect.X = pt2.X;
				rect.Y = pt1.Y;
			}
			if ( pt1.X < pt2.X
				&& pt1.Y < pt2.Y ) {
				rect.X = pt1.X;
				rect.Y = pt1.Y;
			}
			if ( pt1.X > pt2.X
				&& pt1.Y > pt2.Y ) {
				rect.X = pt2.X;
				rect.Y = pt2.Y;
			}
			rect.Width  = System.Math.Abs( pt1.X - pt2.X );
			rect.Height = System.Math.Abs( pt1.Y - pt2.Y );
			ControlPaint.DrawReversibleFrame( rect , Color.Cyan, FrameStyle.Thick ) ;
		}

		/// <summary>
		/// Compares the new corners, (x1,y1) lower-left and (x2,y2) upper-right, with every stored
		/// block. It clears Flag.D_check and shows a message for each condition that matches. It
		/// acts only while radioButton9 is checked; otherwise the flag keeps its value.
		/// </summary>
		private void D_inputcheck_FB_Block( int x1, int y1, int x2, int y2 )
		{
			if ( radioButton9.Checked ) {
				// Starts true, so the result is false only if at least one condition below
				// matched; no later row sets it back.
				Flag.D_check = true;

				// There is no early exit: every stored block is tested and each matching condition
				// shows its own message, so one input can raise several.
				for ( int i = 1 ; i <= FB_Block_1.coun ; i++ ) {
					// Stored rows use columns 1 and 3 for the left and right x and columns 2 and 4
					// for the lower and upper y. Most conditions pair a pattern of corner
					// positions with the shared test x1 < right, y1 > top, x2 > left, y2 < bottom.
					// That test holds when the rectangles overlap by more than an edge.
					if ( x1 >= FB_Block_1.ichi[i,1] 
						&& y1 < FB_Block_1.ichi[i,2] 
						&& x2 <= FB_Block_1.ichi[i,3] 
						&& y2 < FB_Block_1.ichi[i,4] 
						&& x1 < FB_Block_1.ichi[i,3] 
						&& y1 > FB_Block_1.ichi[i,4] 
						&& x2 > FB_Block_1.ichi[i,1] 
						&& y2 < FB_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 >= FB_Block_1.ichi[i,1] 
						&& y1 > FB_Block_1.ichi[i,2] 
						&& x2 <= FB_Block_1.ichi[i,3] 
						&& y2 > FB_Block_1.ichi[i,4] 
						&& x1 < FB_Block_1.ichi[i,3] 
						&& y1 > FB_Block_1.ichi[i,4] 
						&& x2 > FB_Block_1.ichi[i,1] 
						&& y2 < FB_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < FB_Block_1.ichi[i,1] 
						&& y1 <= FB_Block_1.ichi[i,2] 
						&& x2 < FB_Block_1.ichi[i,3] 
						&& y2 >= FB_Block_1.ichi[i,4] 
						&& x1 < FB_Block_1.ichi[i,3] 
						&& y1 > FB_Block_1.ichi[i,4] 
						&& x2 > FB_Block_1.ichi[i,1] 
						&& y2 < FB_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 > FB_Block_1.ichi[i,1] 
						&& y1 <= FB_Block_1.ichi[i,2] 
						&& x2 > FB_Block_1.ichi[i,3] 
						&& y2 >= FB_Block_1.ichi[i,4] 
						&& x1 < FB_Block_1.ichi[i,3] 
						&& y1 > FB_Block_1.ichi[i,4] 
						&& x2 > FB_Block_1.ichi[i,1] 
						&& y2 < FB_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < FB_Block_1.ichi[i,1] 
						&& y1 < FB_Block_1.ichi[i,2] 
						&& x2 < FB_Block_1.ichi[i,3] 
						&& y2 < FB_Block_1.ichi[i,4] 
						&& x1 < FB_Block_1.ichi[i,3] 
						&& y1 > FB_Block_1.ichi[i,4] 
						&& x2 > FB_Block_1.ichi[i,1] 
						&& y2 < FB_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < FB_Block_1.ichi[i,1] 
						&& y1 > FB_Block_1.ichi[i,2] 
						&& x2 < FB_Block_1.ichi[i,3] 
						&& y2 > FB_Block_1.ichi[i,4] 
						&& x1 < FB_Block_1.ichi[i,3] 
						&& y1 > FB_Block_1.ichi[i,4] 
						&& x2 > FB_Block_1.ichi[i,1] 
						&& y2 < FB_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}
					// For example, stored block (72,108,144,36) and new block (108,144,180,72)
					// match here: 108 >= 72, 144 > 108, 180 > 144 and 72 > 36, and they overlap,
					// so the input is refused.
					if ( x1 >= FB_Block_1.ichi[i,1] 
						&& y1 > FB_Block_1.ichi[i,2] 
						&& x2 > FB_Block_1.ichi[i,3] 
						&& y2 > FB_Block_1.ichi[i,4] 
						&& x1 < FB_Block_1.ichi[i,3] 
						&& y1 > FB_Block_1.ichi[i,4] 
						&& x2 > FB_Block_1.ichi[i,1] 
						&& y2 < FB_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 > FB_Block_1.ichi[i,1] 
						&& y1 < FB_Block_1.ichi[i,2] 
						&& x2 > FB_Block_1.ichi[i,3] 
						&& y2 < FB_Block_1.ichi[i,4] 
						&& x1 < FB_Block_1.ichi[i,3] 
						&& y1 > FB_Block_1.ichi[i,4] 
						&& x2 > FB_Block_1.ichi[i,1] 
						&& y2 < FB_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < FB_Block_1.ichi[i,1] 
						&& y1 < FB_Block_1.ichi[i,2] 
						&& x2 > FB_Block_1.ichi[i,3] 
						&& y2 < FB_Block_1.ichi[i,4] 
						&& x1 < FB_Block_1.ichi[i,3] 
						&& y1 > FB_Block_1.ichi[i,4] 
						&& x2 > FB_Block_1.ichi[i,1] 
						&& y2 < FB_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < FB_Block_1.ichi[i,1] 
						&& y1 > FB_Block_1.ichi[i,2] 
						&& x2 > FB_Block_1.ichi[i,3] 
						&& y2 > FB_Block_1.ichi[i,4] 
						&& x1 < FB_Block_1.ichi[i,3] 
						&& y1 > FB_Block_1.ichi[i,4] 
						&& x2 > FB_Block_1.ichi[i,1] 
						&& y2 < FB_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < FB_Block_1.ichi[i,1] 
						&& y1 > FB_Block_1.ichi[i,2] 
						&& x2 < FB_Block_1.ichi[i,3] 
						&& y2 < FB_Block_1.ichi[i,4] 
						&& x1 < FB_Block_1.ichi[i,3] 
						&& y1 > FB_Block_1.ichi[i,4] 
						&& x2 > FB_Block_1.ichi[i,1] 
						&& y2 < FB_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 >= FB_Block_1.ichi[i,1] 
						&& y1 > FB_Block_1.ichi[i,2] 
						&& x2 > FB_Block_1.ichi[i,3] 
						&& y2 <= FB_Block_1.ichi[i,4] 
						&& x1 < FB_Block_1.ichi[i,3] 
						&& y1 > FB_Block_1.ichi[i,4] 
						&& x2 > FB_Block_1.ichi[i,1] 
						&& y2 < FB_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 <= FB_Block_1.ichi[i,1] 
						&& y1 < FB_Block_1.ichi[i,2] 
						&& x2 >= FB_Block_1.ichi[i,3] 
						&& y2 >= FB_Block_1.ichi[i,4] 
						&& x1 < FB_Block_1.ichi[i,3] 
						&& y1 > FB_Block_1.ichi[i,4] 
						&& x2 > FB_Block_1.ichi[i,1] 
						&& y2 < FB_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 <= FB_Block_1.ichi[i,1] 
						&& y1 <= FB_Block_1.ichi[i,2] 
						&& x2 >= FB_Block_1.ichi[i,3] 
						&& y2 > FB_Block_1.ichi[i,4] 
						&& x1 < FB_Block_1.ichi[i,3] 
						&& y1 > FB_Block_1.ichi[i,4] 
						&& x2 > FB_Block_1.ichi[i,1] 
						&& y2 < FB_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 >= FB_Block_1.ichi[i,1] 
						&& y1 >= FB_Block_1.ichi[i,2] 
						&& x2 < FB_Block_1.ichi[i,3] 
						&& y2 <= FB_Block_1.ichi[i,4] 
						&& x1 < FB_Block_1.ichi[i,3] 
						&& y1 > FB_Block_1.ichi[i,4] 
						&& x2 > FB_Block_1.ichi[i,1] 
						&& y2 < FB_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 > FB_Block_1.ichi[i,1] 
						&& y1 >= FB_Block_1.ichi[i,2] 
						&& x2 <= FB_Block_1.ichi[i,3] 
						&& y2 <= FB_Block_1.ichi[i,4] 
						&& x1 < FB_Block_1.ichi[i,3] 
						&& y1 > FB_Block_1.ichi[i,4] 
						&& x2 > FB_Block_1.ichi[i,1] 
						&& y2 < FB_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					// The new rectangle lies inside or on a stored block; this test and the next
					// one omit the overlap terms.
					if ( x1 >= FB_Block_1.ichi[i,1] 
						&& y1 <= FB_Block_1.ichi[i,2] 
						&& x2 <= FB_Block_1.ichi[i,3] 
						&& y2 >= FB_Block_1.ichi[i,4] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					// The new rectangle strictly encloses a stored block on all four sides.
					if ( x1 < FB_Block_1.ichi[i,1] 
						&& y1 > FB_Block_1.ichi[i,2] 
						&& x2 > FB_Block_1.ichi[i,3] 
						&& y2 < FB_Block_1.ichi[i,4] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}
				}
			}
		}
	}
}
