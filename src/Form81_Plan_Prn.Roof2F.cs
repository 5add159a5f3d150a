/*
 * Prints page 7 of the plan print job: a 27×27 dotted grid with second-floor roof rectangles,
 * third-floor floor rectangles, cantilever balcony outlines and a legend. The page is drawn only
 * when the shared page counter P_1 is 7, checkBox2 is checked and Flag.Kaisuu is at least 2.
 * Rectangles come from rows 1 through coun of F2_Yane_1.ichi and F2_YaneBalco_1.ichi. Each row's
 * source coordinates are scaled by 0.667 onto the grid. After the page, P_1 advances, and reaching
 * 8 ends the job.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Cyvovex
{
	/// <summary>
	/// Form81_Plan_Prn の概要の説明です。
	/// </summary>
	public partial class Form81_Plan_Prn :System.Windows.Forms.Form
	{
		private void printDocument7_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			#region pagedefine
			// With the checkbox cleared, P_1 becomes 8 here, so the drawing block below is skipped
			// and the increment at the end of the method raises P_1 again.
			if ((P_1==7)&( checkBox2.Checked==false))
			{
				P_1 ++;				
			}
			// The non-short-circuit & evaluates all three tests, but the result is the same as
			// with &&.
			if ((P_1==7)&( Flag.Kaisuu>=2)&( checkBox2.Checked==true))
			{
				
				// The 1-pixel dotted pen draws the grid lines; the 3-pixel pens outline the plan
				// rectangles.
				Pen 線0 = new Pen(Color.Black, 1);
				線0.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
				Pen 線屋根0 = new Pen(Color.Navy,3);
				Pen 線3階床0 = new Pen(Color.Olive,3);
				Pen 線サンルーフ = new Pen(Color.Navy,3);
				Pen 線片持ち = new Pen(Color.Purple,3);
				Pen 線片持ち2 = new Pen(Color.DimGray,3);


				Font   文字9 = new Font("MS Pゴシック" , 9);   
				Font   文字7 = new Font("MS Pゴシック" , 7);   
				Font   文字11 = new Font("MS Pゴシック" , 11);
				Font   文字6 = new Font("MS Pゴシック" , 6);

				SolidBrush B黒 = new SolidBrush(Color.Black);   
				SolidBrush B赤 = new SolidBrush(Color.Black);   
				SolidBrush B灰 = new SolidBrush(Color.Silver);   
				SolidBrush B白 = new SolidBrush(Color.White);   
                        
				// Layout is in print units. The origin is 40*2+16 = 96, each cell is 24, and 27
				// cells span 648, so the grid runs from 96 to 744 on both axes.
				int 縦１文字幅 = 18;
				int 横１文字幅 = 40;		
				int 原点 = 横１文字幅*2+16;
				int 升目幅 = 24;
				
				int FF=0;
				int FF2 = 0;
				e.Graphics.DrawString("杢基礎3.0" ,文字7, B黒,横１文字幅*1 ,0);
				e.Graphics.DrawString("計画名:"+ F1.Ippan[3],文字7, B黒,横１文字幅*2+20 ,0);

				System.DateTime 日 = System.DateTime.Now;
				e.Graphics.DrawString(日.ToString() ,文字7, B黒,横１文字幅*6 ,0);

				e.Graphics.DrawString("2階屋根" + "・3階床" ,文字9, B黒,横１文字幅*2+20 ,縦１文字幅*2);            
				e.Graphics.DrawString("（計画名　　" + F1.Ippan[3] + "　　　）" ,文字9, B黒,横１文字幅*5+30 ,縦１文字幅*2);            
				e.Graphics.DrawString("（ 　5-3　 )" ,文字9, B黒,横１文字幅*17 ,縦１文字幅*2);            
				
				// Horizontal lines start at 原点-4 = 92 so that each one sticks out slightly to the
				// left of the grid.
				for (int xicho = 0;xicho <= 27;xicho ++)
				{
					e.Graphics.DrawLine(線0, 原点-4, 原点+升目幅*(xicho),原点+升目幅*27, 原点+升目幅*(xicho));
				}
				
				for (int yoko = 0;yoko <= 27;yoko ++)
				{
					e.Graphics.DrawLine(線0,原点 + 升目幅*(yoko),原点-4,原点+升目幅*(yoko), 原点+升目幅*27);//vertical
				}
                
				for (int yoko = 0;yoko <= 27;yoko ++)
				{
					// X labels sit at y = 80, just above the grid, and are shifted 6 left so that
					// each one centres on its line.
					e.Graphics.DrawString("X" + Convert.ToString(yoko) ,文字7, B黒,原点-6+ 升目幅*(yoko),横１文字幅*2);
				}

				for (int xicho = 0;xicho <= 27;xicho ++)
				{
					// Y labels count upward from the bottom edge. Y0 is drawn at 96+27*24-6 = 738,
					// and Y27 is drawn at 90.
					e.Graphics.DrawString("Y" + Convert.ToString(xicho) ,文字7, B黒,横１文字幅*2-12,原点-6+(27-xicho) * 升目幅 );//vertical
				}

				FF=0;
				int ans=  0;
				int ans2 = 0;
				// This first pass draws only spec 1–2 (roof) rectangles. The floor pass below runs
				// afterwards so that its white-filled rectangles are painted over any overlapping
				// roof fill.
				for (int i=1; i <= F2_Yane_1.coun; i++)
				{
					x001 = F2_Yane_1.ichi[i,1];
					y001 = F2_Yane_1.ichi[i,2];
					x002 = F2_Yane_1.ichi[i,3];
					y002 = F2_Yane_1.ichi[i,4];
					ans = F2_Yane_1.ichi[i,5];
					ans2 = F2_Yane_1.ichi[i,6];


					//描画
					x01 = System.Convert.ToInt32(Math.Floor((x001-72)*0.667+0.5)) + 原点;
					// Source units map to 0.667 print units, or 36 per cell. For example, x001 =
					// 108 gives floor(36*0.667+0.5) = 24, so x01 = 120. y001 = 1008 lands on the
					// bottom edge at 744, and y001 = 972 lands one row higher at 720.
					y01 = 原点 + 升目幅*27 - System.Convert.ToInt32(Math.Floor((1008-y001)*0.667+0.5));
					x02 = System.Convert.ToInt32(Math.Floor((x002-72)*0.667+0.5)) + 原点;
					y02 = 原点 + 升目幅*27 - System.Convert.ToInt32(Math.Floor((1008-y002)*0.667+0.5));
					
					// The four branches pick the top-left corner whichever way the two points are
					// ordered. If the points share an x or a y, no branch matches, so X and Y stay
					// 0 and the width or height is 0.
					Rectangle 矩型0 = new Rectangle(); 
					if ((x01 < x02)&(y01 > y02)){矩型0.X = x01;矩型0.Y = y02;}
					if ((x01 > x02)&(y01 < y02)){矩型0.X = x02;矩型0.Y = y01;}
					if ((x01 < x02)&(y01 < y02)){矩型0.X = x01;矩型0.Y = y01;}
					if ((x01 > x02)&(y01 > y02)){矩型0.X = x02;矩型0.Y = y02;}
					矩型0.Width = Math.Abs(x01-x02);
					矩型0.Height= Math.Abs(y01-y02);

					// The spec number is drawn 2 units in from the corner. The use code sits 6
					// units to its right.
					Point 矩0点 = new Point ((矩型0.X+2), (矩型0.Y+2));
					Point 矩0点2 = new Point ((矩型0.X+8), (矩型0.Y+2));


					if ((ans >= 1)&(2 >= ans))
					{
						e.Graphics.FillRectangle(B灰 , 矩型0.X, 矩型0.Y, 矩型0.Width, 矩型0.Height);
						e.Graphics.DrawRectangle(線屋根0, 矩型0.X, 矩型0.Y, 矩型0.Width, 矩型0.Height);
						e.Graphics.DrawString(ans.ToString(),文字7, B黒 , 矩0点 );
						string ans4 = "";
						// Codes 0–10 map to single-character use labels. Any other value prints an
						// empty string.
						if (ans2 == 0 ){ans4 = "無";}
						if (ans2 == 1 ){ans4 = "軽";}
						if (ans2 == 2 ){ans4 = "納";}
						if (ans2 == 3 ){ans4 = "居";}
						if (ans2 == 4 ){ans4 = "事";}
						if (ans2 == 5 ){ans4 = "教";}
						if (ans2 == 6 ){ans4 = "売";}
						if (ans2 == 7 ){ans4 = "固";}
						if (ans2 == 8 ){ans4 = "他";}
						if (ans2 == 9 ){ans4 = "車";}
						if (ans2 == 10 ){ans4 = "倉";}
						e.Graphics.DrawString(ans4,文字7, B黒 , 矩0点2 );
						
					}
					
				}			

				// The second pass repeats the same coordinate mapping and draws only spec 3–8
				// rectangles.
				for (int i=1; i <= F2_Yane_1.coun; i++)
				{
					x001 = F2_Yane_1.ichi[i,1];
					y001 = F2_Yane_1.ichi[i,2];
					x002 = F2_Yane_1.ichi[i,3];
					y002 = F2_Yane_1.ichi[i,4];
					ans = F2_Yane_1.ichi[i,5];
					ans2 = F2_Yane_1.ichi[i,6];


					//描画
					x01 = System.Convert.ToInt32(Math.Floor((x001-72)*0.667+0.5)) + 原点;
					y01 = 原点 + 升目幅*27 - System.Convert.ToInt32(Math.Floor((1008-y001)*0.667+0.5));
					x02 = System.Convert.ToInt32(Math.Floor((x002-72)*0.667+0.5)) + 原点;
					y02 = 原点 + 升目幅*27 - System.Convert.ToInt32(Math.Floor((1008-y002)*0.667+0.5));
					
					
					Rectangle 矩型0 = new Rectangle(); 
					if ((x01 < x02)&(y01 > y02)){矩型0.X = x01;矩型0.Y = y02;}
					if ((x01 > x02)&(y01 < y02)){矩型0.X = x02;矩型0.Y = y01;}
					if ((x01 < x02)&(y01 < y02)){矩型0.X = x01;矩型0.Y = y01;}
					if ((x01 > x02)&(y01 > y02)){矩型0.X = x02;矩型0.Y = y02;}
					矩型0.Width = Math.Abs(x01-x02);
					矩型0.Height= Math.Abs(y01-y02);

					Point 矩0点 = new Point ((矩型0.X+2), (矩型0.Y+2));
					Point 矩0点2 = new Point ((矩型0.X+8), (矩型0.Y+2));


					// Floor specs are filled white with a dim-grey border, which tells them apart
					// from the grey roof boxes.
					if ((ans >= 3)&(8 >= ans))
					{
						e.Graphics.FillRectangle(B白 , 矩型0.X, 矩型0.Y, 矩型0.Width, 矩型0.Height);
						e.Graphics.DrawRectangle(線片持ち2, 矩型0.X, 矩型0.Y, 矩型0.Width, 矩型0.Height);
						e.Graphics.DrawString(ans.ToString(),文字7, B黒 , 矩0点 );
						string ans4 = "";
						if (ans2 == 0 ){ans4 = "無";}
						if (ans2 == 1 ){ans4 = "軽";}
						if (ans2 == 2 ){ans4 = "納";}
						if (ans2 == 3 ){ans4 = "居";}
						if (ans2 == 4 ){ans4 = "事";}
						if (ans2 == 5 ){ans4 = "教";}
						if (ans2 == 6 ){ans4 = "売";}
						if (ans2 == 7 ){ans4 = "固";}
						if (ans2 == 8 ){ans4 = "他";}
						if (ans2 == 9 ){ans4 = "車";}
						if (ans2 == 10 ){ans4 = "倉";}
						e.Graphics.DrawString(ans4,文字7, B黒 , 矩0点2 );
						
					}
					
				}	
				//片持ち
				int ans3=0;
				Pen 線LPOST在  = new Pen(Color.Purple,3);
				Pen 線LPOSTBI  = new Pen(Color.Magenta,1);

				// Balcony rows store a side code in column 5. Codes 13–16 choose which edge gets
				// the thick purple line, drawn 6 units inside. Any other code draws nothing for
				// that row.
				for (int i=1; i <= F2_YaneBalco_1.coun; i++)
				{
					x001 = F2_YaneBalco_1.ichi[i,1];
					y001 = F2_YaneBalco_1.ichi[i,2];
					x002 = F2_YaneBalco_1.ichi[i,3];
					y002 = F2_YaneBalco_1.ichi[i,4];
					ans3 = F2_YaneBalco_1.ichi[i,5];


					//描画
					x01 = System.Convert.ToInt32(Math.Floor((x001-72)*0.667+0.5)) + 原点;
					y01 = 原点 + 升目幅*27 - System.Convert.ToInt32(Math.Floor((1008-y001)*0.667+0.5));
					x02 = System.Convert.ToInt32(Math.Floor((x002-72)*0.667+0.5)) + 原点;
					y02 = 原点 + 升目幅*27 - System.Convert.ToInt32(Math.Floor((1008-y002)*0.667+0.5));
					
					Rectangle 矩型0 = new Rectangle(); 
					if ((x01 < x02)&(y01 > y02)){矩型0.X = x01;矩型0.Y = y02;}
					if ((x01 > x02)&(y01 < y02)){矩型0.X = x02;矩型0.Y = y01;}
					if ((x01 < x02)&(y01 < y02)){矩型0.X = x01;矩型0.Y = y01;}
					if ((x01 > x02)&(y01 > y02)){矩型0.X = x02;矩型0.Y = y02;}
					矩型0.Width = Math.Abs(x01-x02);
					矩型0.Height= Math.Abs(y01-y02);

					if ((ans3 == 13))
					{
						e.Graphics.DrawLine(線LPOST在, x01, y02+6, x02, y02+6);
						e.Graphics.DrawRectangle(線LPOSTBI, 矩型0.X, 矩型0.Y+3, 矩型0.Width, 矩型0.Height-3);
					}
					if ((ans3 == 14))
					{
						e.Graphics.DrawLine(線LPOST在, x01+6, y01, x01+6, y02);
						e.Graphics.DrawRectangle(線LPOSTBI, 矩型0.X+2 , 矩型0.Y , 矩型0.Width-2, 矩型0.Height);
					}

					if ((ans3 == 15))
					{
						e.Graphics.DrawLine(線LPOST在, x01, y01-6, x02, y01-6);
						e.Graphics.DrawRectangle(線LPOSTBI, 矩型0.X , 矩型0.Y, 矩型0.Width, 矩型0.Height-2);
					}

					if ((ans3 == 16))
					{
						e.Graphics.DrawLine(線LPOST在, x02-6, y01, x02-6, y02);
						e.Graphics.DrawRectangle(線LPOSTBI, 矩型0.X , 矩型0.Y, 矩型0.Width-2, 矩型0.Height);
					}

					
				}		
				//凡例
				e.Graphics.DrawString("凡例",文字7, B黒 ,原点,原点+升目幅*29);

				// Legend swatches are 36 wide (40-4) and 18 high, placed in grid rows 30, 31 and
				// 32 below the plan.
				x01 = 原点 ;
				y01 = 原点+升目幅*30 ;
				x02 = x01+横１文字幅-4  ;
				y02 = y01+縦１文字幅 ;
					
				Rectangle 矩型4 = new Rectangle(); 
				if ((x01 < x02)&(y01 > y02)){矩型4.X = x01;矩型4.Y = y02;}
				if ((x01 > x02)&(y01 < y02)){矩型4.X = x02;矩型4.Y = y01;}
				if ((x01 < x02)&(y01 < y02)){矩型4.X = x01;矩型4.Y = y01;}
				if ((x01 > x02)&(y01 > y02)){矩型4.X = x02;矩型4.Y = y02;}
				矩型4.Width = Math.Abs(x01-x02);
				矩型4.Height= Math.Abs(y01-y02);

				
				Point 矩4点 = new Point ((矩型4.X+2), (矩型4.Y+2));

				// ans is forced to 1 so the swatch passes the same spec test as the roof pass and
				// is drawn in the roof style.
				ans = 1;
				if ((ans >= 1)&(2 >= ans))
				{
					e.Graphics.FillRectangle(B灰 , 矩型4.X, 矩型4.Y, 矩型4.Width, 矩型4.Height);
					e.Graphics.DrawRectangle(線屋根0, 矩型4.X, 矩型4.Y, 矩型4.Width, 矩型4.Height);
					e.Graphics.DrawString(ans.ToString() , 文字7, B黒 , 矩4点 );
					e.Graphics.DrawString("2階屋根矩形を示す。矩形内数字は仕様番号" ,文字7, B黒,x02+升目幅 ,y01);
				}


				x01 = 原点 ;
				y01 = 原点+升目幅*31  ;
				x02 = x01+横１文字幅-4  ;
				y02 = y01+縦１文字幅 ;
					
				Rectangle 矩型5 = new Rectangle(); 
				if ((x01 < x02)&(y01 > y02)){矩型5.X = x01;矩型5.Y = y02;}
				if ((x01 > x02)&(y01 < y02)){矩型5.X = x02;矩型5.Y = y01;}
				if ((x01 < x02)&(y01 < y02)){矩型5.X = x01;矩型5.Y = y01;}
				if ((x01 > x02)&(y01 > y02)){矩型5.X = x02;矩型5.Y = y02;}
				矩型5.Width = Math.Abs(x01-x02);
				矩型5.Height= Math.Abs(y01-y02);

				
				Point 矩5点 = new Point ((矩型5.X+2), (矩型5.Y+2));

				// ans = 3 selects the floor style for this swatch, matching the 3–8 branch used by
				// the second data pass.
				ans = 3;
				if ((ans >= 3)&(8 >= ans))
				{
					e.Graphics.FillRectangle(B白 , 矩型5.X, 矩型5.Y, 矩型5.Width, 矩型5.Height);
					e.Graphics.DrawRectangle(線片持ち2, 矩型5.X, 矩型5.Y, 矩型5.Width, 矩型5.Height);
					e.Graphics.DrawString(ans.ToString() ,文字7, B黒 ,矩5点);
					e.Graphics.DrawString("3階床矩形を示す。矩形内数字は仕様番号" ,文字7, B黒,x02+升目幅 ,y01);
				}

				x01 = 原点 ;
				y01 = 原点+升目幅*32  ;
				x02 = x01+横１文字幅-4  ;
				y02 = y01+縦１文字幅 ;
					
				Rectangle 矩型8 = new Rectangle(); 
				if ((x01 < x02)&(y01 > y02)){矩型8.X = x01;矩型8.Y = y02;}
				if ((x01 > x02)&(y01 < y02)){矩型8.X = x02;矩型8.Y = y01;}
				if ((x01 < x02)&(y01 < y02)){矩型8.X = x01;矩型8.Y = y01;}
				if ((x01 > x02)&(y01 > y02)){矩型8.X = x02;矩型8.Y = y02;}
				矩型8.Width = Math.Abs(x01-x02);
				矩型8.Height= Math.Abs(y01-y02);

				
				Point 矩8点 = new Point ((矩型8.X+2), (矩型8.Y+2));

				e.Graphics.DrawLine(線LPOST在, x01, y02-2, x02, y02-2);
				e.Graphics.DrawRectangle(線LPOSTBI, 矩型8.X, 矩型8.Y, 矩型8.Width, 矩型8.Height);
				e.Graphics.DrawString("片持バルコニー床矩形を示す。" ,文字7, B黒,x02+升目幅 ,y01);

				// The spec list steps down 18 units per entry, the same height as one text row.
				e.Graphics.DrawString("仕様番号" ,文字7, B黒,x02+升目幅 ,原点+升目幅*33);
				e.Graphics.DrawString("１：屋根（１）" ,文字7, B黒,x02+升目幅 ,原点+升目幅*33+18);
				e.Graphics.DrawString("２：屋根（２）" ,文字7, B黒,x02+升目幅 ,原点+升目幅*33+36);
				e.Graphics.DrawString("３：床（１）" ,文字7, B黒,x02+升目幅 ,原点+升目幅*33+54);
				e.Graphics.DrawString("４：床（２）" ,文字7, B黒,x02+升目幅 ,原点+升目幅*33+72);
				e.Graphics.DrawString("５：片持バルコニー床" ,文字7, B黒,x02+升目幅 ,原点+升目幅*33+90);
				e.Graphics.DrawString("６：床下収納" ,文字7, B黒,x02+升目幅 ,原点+升目幅*33+108);
				e.Graphics.DrawString("７：ガレージ床" ,文字7, B黒,x02+升目幅 ,原点+升目幅*33+126);
				e.Graphics.DrawString("８：土間床" ,文字7, B黒,x02+升目幅 ,原点+升目幅*33+144);
			}
                      
			// P_1 advances on every call, whether or not anything was drawn. HasMorePages is set
			// to false only when P_1 reaches exactly 8.
			P_1 ++;
			if (P_1 == 8 ) e.HasMorePages=false;
			#endregion


		}
	}
}
