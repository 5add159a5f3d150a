/*
 * Prints one page of a plan printout. When the page counter P_1 is 5 and checkBox2 is ticked, it
 * draws a dotted 27-by-27 cell grid, then the roof and floor rectangles from FB_Yane_1, then the
 * cantilevered balcony rectangles from FB_YaneBalco_1, then a legend. Stored plan coordinates are
 * scaled by 0.667 and shifted, so the plan point (72, 1008) lands on the grid's bottom-left corner
 * (96, 744). Rectangles are drawn in two passes so that floor shapes (spec 3 to 8) are painted
 * over roof shapes (spec 1 or 2). Whether it draws or skips, the handler then advances the shared
 * counter P_1.
 */
using System;
using System.Drawing;
using System.Windows.Forms; //Formを継承する為
using System.Drawing.Printing; //印刷する為
using System.Drawing.Imaging;
using Microsoft.Win32;

namespace Cyvovex {
		public partial class Form81_Plan_Prn : Form {

            /// <summary>
            /// Reads P_1 and increments it, and ends the job when P_1 finishes at 6.
            /// </summary>
            private void printDocument5_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
			{
 				// With checkBox2 unticked, P_1 moves to 6 here, so the drawing block below is
 				// skipped and the final increment leaves P_1 at 7.
 				if(P_1==5 && checkBox2.Checked==false ){P_1=P_1+1;}
				if(P_1==5 && checkBox2.Checked==true ){
					System.Drawing.Pen P1=new Pen(Color.Black,1);
					P1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
					System.Drawing.Pen P2=new Pen(Color.Navy,3);
					System.Drawing.Pen P3=new Pen(Color.Olive,3);
					System.Drawing.Pen PB1=new Pen(Color.Navy,3);
					System.Drawing.Pen PB2=new Pen(Color.Purple,3);
					System.Drawing.Pen PG1=new Pen(Color.DimGray,3);
					Font f11=new Font("MS Pゴシック",9);
					Font f11_7=new Font("MS Pゴシック",7);
					Font f12=new Font("MS Pゴシック",11);
					Font f12s=new Font("MS Pゴシック",6);

					SolidBrush s5=new SolidBrush(Color.Black);
					SolidBrush s8=new SolidBrush(Color.Black);
					SolidBrush s6=new SolidBrush(Color.Silver);
					SolidBrush s7=new SolidBrush(Color.White); 

					// yoko is the vertical step for the title row (2*yoko = 36) and tate the
					// horizontal one (17*tate = 680 for the page label).
					int yoko=18;
					int tate=40;
					int nnn=0;

					e.Graphics.DrawString("杢基礎3.0",f11_7,s5,tate,0);
					e.Graphics.DrawString("計画名:"+F1.Ippan[3],f11_7,s5,100,0);
					DateTime d = DateTime.Now;
					e.Graphics.DrawString(d.ToString(),f11_7,s5,240,0);
					e.Graphics.DrawString("地階屋根・1階床",f11,s5,100,2*yoko);
					e.Graphics.DrawString("（計画名　　"+F1.Ippan[3]+"　　　）",f11,s5,230,2*yoko);
					e.Graphics.DrawString("（ 　5-1　 )",f11,s5,17*tate,2*yoko);
//枠1
					for(int i = 0; i <= 27; i ++)
					{
						// Lines run at 96 + 24*i for i = 0..27, from 96 to 744, and the 24-unit
						// spacing matches one scaled plan cell; each line starts 4 units outside
						// the grid, at 92.
						e.Graphics.DrawLine(P1,96-4,96+24 * i,744,96+24 * i);
						e.Graphics.DrawLine(P1,96+24 * i,96-4,96+24 * i,744);
					}
					for(int i = 0; i <= 27; i ++)
					{
						// Y labels count upward from the bottom: Y0 sits at 738, just above the
						// bottom line at 744, and Y27 sits at 90.
						e.Graphics.DrawString("X" + i,f11_7,s5,90+24 * i,80);
						e.Graphics.DrawString("Y" + i,f11_7,s5,68,738-i * 24);
					}

					nnn=0;
					int m_2=0;
					// Entries are 1-based: ichi[i,1..4] hold two corner points, [i,5] the spec
					// number and [i,6] the usage code.
					for(int i = 1; i <= FB_Yane_1.coun; i ++)
					{
						x001=FB_Yane_1.ichi[i,1]; y001=FB_Yane_1.ichi[i,2]; x002=FB_Yane_1.ichi[i,3]; y002=FB_Yane_1.ichi[i,4]; m_2=FB_Yane_1.ichi[i,5]; nnn=FB_Yane_1.ichi[i,6];
						// Plan x 72 maps to 96, and x 108 maps to floor(24.012+0.5)+96 = 120, so
						// 36 plan units make one 24-unit cell; y is measured upward from 1008, so
						// y 972 prints at 720.
						x01=(int)Math.Floor((x001-72)*0.667+0.5)+96; y01=744-(int)Math.Floor((1008-y001)*0.667+0.5);
						x02=(int)Math.Floor((x002-72)*0.667+0.5)+96; y02=744-(int)Math.Floor((1008-y002)*0.667+0.5);

						Rectangle r=new Rectangle();
						// Normalises the two corners into a top-left origin whatever their order;
						// when x01 equals x02 or y01 equals y02, no branch applies and X and Y
						// keep their default of 0.
						if(x01<x02 && y01>y02){r.X=x01;r.Y=y02;}
						if(x01>x02 && y01<y02){r.X=x02;r.Y=y01;}
						if(x01<x02 && y01<y02){r.X=x01;r.Y=y01;}
						if(x01>x02 && y01>y02){r.X=x02;r.Y=y02;}
						r.Width=Math.Abs(x01-x02);
						r.Height=Math.Abs(y01-y02);
						Point p1=new Point(r.X+2,r.Y+2);
						Point p2=new Point(r.X+8,r.Y+2);
						// The first pass draws only roof specs 1 and 2, with a silver fill and a
						// navy border, so the second pass can paint floor rectangles on top.
						if(m_2==1 || m_2==2){
							e.Graphics.FillRectangle(s6,r.X,r.Y,r.Width,r.Height);
							e.Graphics.DrawRectangle(P2,r.X,r.Y,r.Width,r.Height);
							e.Graphics.DrawString(Convert.ToString(m_2),f11_7,s5,p1);
							string StrVal ="";
							// Usage codes 0..10 each become a single character, drawn 6 units to
							// the right of the spec number; any other code leaves the string
							// empty.
							switch(nnn){
								case 0: StrVal ="無"; break;
								case 1: StrVal = "軽"; break;
								case 2: StrVal = "納"; break;
								case 3: StrVal = "居"; break;
								case 4: StrVal = "事"; break;
								case 5: StrVal = "教"; break;
								case 6: StrVal = "売"; break;
								case 7: StrVal = "固"; break;
								case 8: StrVal = "他"; break;
								case 9: StrVal = "車"; break;
								case 10: StrVal = "倉"; break;
							}
							e.Graphics.DrawString(StrVal,f11_7,s5,p2);
						}
					}
					// A second pass over the same entries repeats the mapping so that floor specs
					// 3..8 are filled white over anything drawn earlier.
					for(int i = 1; i <= FB_Yane_1.coun; i ++)
					{
						x001=FB_Yane_1.ichi[i,1]; y001=FB_Yane_1.ichi[i,2]; x002=FB_Yane_1.ichi[i,3]; y002=FB_Yane_1.ichi[i,4]; m_2=FB_Yane_1.ichi[i,5]; nnn=FB_Yane_1.ichi[i,6];
						x01=(int)Math.Floor((x001-72)*0.667+0.5)+96; y01=744-(int)Math.Floor((1008-y001)*0.667+0.5);
						x02=(int)Math.Floor((x002-72)*0.667+0.5)+96; y02=744-(int)Math.Floor((1008-y002)*0.667+0.5);
						Rectangle r=new Rectangle();
						if(x01<x02 && y01>y02){r.X=x01;r.Y=y02;}
						if(x01>x02 && y01<y02){r.X=x02;r.Y=y01;}
						if(x01<x02 && y01<y02){r.X=x01;r.Y=y01;}
						if(x01>x02 && y01>y02){r.X=x02;r.Y=y02;}
						r.Width=Math.Abs(x01-x02);
						r.Height=Math.Abs(y01-y02);
						Point p1=new Point(r.X+2,r.Y+2);
						Point p2=new Point(r.X+8,r.Y+2);
						if(m_2>=3 && m_2<=8){
							e.Graphics.FillRectangle(s7,r.X,r.Y,r.Width,r.Height);
							e.Graphics.DrawRectangle(PG1,r.X,r.Y,r.Width,r.Height);
							e.Graphics.DrawString(Convert.ToString(m_2),f11_7,s5,p1);
							string StrVal ="";
							switch(nnn){
								case 0: StrVal ="無"; break;
								case 1: StrVal = "軽"; break;
								case 2: StrVal = "納"; break;
								case 3: StrVal = "居"; break;
								case 4: StrVal = "事"; break;
								case 5: StrVal = "教"; break;
								case 6: StrVal = "売"; break;
								case 7: StrVal = "固"; break;
								case 8: StrVal = "他"; break;
								case 9: StrVal = "車"; break;
								case 10: StrVal = "倉"; break;
							}
							e.Graphics.DrawString(StrVal,f11_7,s5,p2);
						}
					}

					nnn=0;
					Pen p5=new Pen(Color.Purple,3);
					Pen p6=new Pen(Color.Magenta,1);
					// Balcony entries carry an edge code in ichi[i,5] in place of a usage code.
					for(int i = 1; i <= FB_YaneBalco_1.coun; i ++)
					{
						x001=FB_YaneBalco_1.ichi[i,1]; y001=FB_YaneBalco_1.ichi[i,2]; x002=FB_YaneBalco_1.ichi[i,3]; y002=FB_YaneBalco_1.ichi[i,4]; nnn=FB_YaneBalco_1.ichi[i,5];
						x01=(int)Math.Floor((x001-72)*0.667+0.5)+96; y01=744-(int)Math.Floor((1008-y001)*0.667+0.5);
						x02=(int)Math.Floor((x002-72)*0.667+0.5)+96; y02=744-(int)Math.Floor((1008-y002)*0.667+0.5);
						Rectangle r=new Rectangle();
						if(x01<x02 && y01>y02){r.X=x01;r.Y=y02;}
						if(x01>x02 && y01<y02){r.X=x02;r.Y=y01;}
						if(x01<x02 && y01<y02){r.X=x01;r.Y=y01;}
						if(x01>x02 && y01>y02){r.X=x02;r.Y=y02;}
						r.Width=Math.Abs(x01-x02);
						r.Height=Math.Abs(y01-y02);
						e.Graphics.DrawRectangle(p6,r.X,r.Y,r.Width,r.Height);
					if(nnn==13){e.Graphics.DrawLine(p5,x01,y02+6,x02,y02+6);e.Graphics.DrawRectangle(p6,r.X,r.Y+3,r.Width,r.Height-3);}
					if(nnn==14){e.Graphics.DrawLine(p5,x01+6,y01,x01+6,y02);e.Graphics.DrawRectangle(p6,r.X+2,r.Y,r.Width-2,r.Height);}
					if(nnn==15){e.Graphics.DrawLine(p5,x01,y01-6,x02,y01-6);e.Graphics.DrawRectangle(p6,r.X,r.Y,r.Width,r.Height-2);}
					if(nnn==16){e.Graphics.DrawLine(p5,x02-6,y01,x02-6,y02);e.Graphics.DrawRectangle(p6,r.X,r.Y,r.Width-2,r.Height);}
					}

					// The legend sits below the grid, which ends at 744.
					e.Graphics.DrawString("凡例",f11_7,s5,96,792);

					// Sample boxes are 36 by 18 and reuse the same corner normalisation; m_2 is
					// fixed at 1 here, so the roof-style branch always runs.
					x01=96;y01=816;x02=132;y02=834;
					Rectangle r1=new Rectangle();
					if(x01<x02 && y01>y02){r1.X=x01;r1.Y=y02;}
					if(x01>x02 && y01<y02){r1.X=x02;r1.Y=y01;}
					if(x01<x02 && y01<y02){r1.X=x01;r1.Y=y01;}
					if(x01>x02 && y01>y02){r1.X=x02;r1.Y=y02;}
					r1.Width=Math.Abs(x01-x02);
					r1.Height=Math.Abs(y01-y02);
					Point p11=new Point(r1.X+2,r1.Y+2);
					m_2=1;
					if(m_2==1 || m_2==2){
						e.Graphics.FillRectangle(s6,r1.X,r1.Y,r1.Width,r1.Height);
						e.Graphics.DrawRectangle(P2,r1.X,r1.Y,r1.Width,r1.Height);
						e.Graphics.DrawString(Convert.ToString(m_2),f11_7,s5,p11);
						e.Graphics.DrawString("B階屋根矩形を示す。矩形内数字は仕様番号",f11_7,s5,156,816);
					}
					x01=96;y01=840;x02=132;y02=858;
					Rectangle r2=new Rectangle();
					if(x01<x02 && y01>y02){r2.X=x01;r2.Y=y02;}
					if(x01>x02 && y01<y02){r2.X=x02;r2.Y=y01;}
					if(x01<x02 && y01<y02){r2.X=x01;r2.Y=y01;}
					if(x01>x02 && y01>y02){r2.X=x02;r2.Y=y02;}
					r2.Width=Math.Abs(x01-x02);
					r2.Height=Math.Abs(y01-y02);
					Point p12=new Point(r2.X+2,r2.Y+2);
					// m_2 = 3 selects the floor style for the second sample.
					m_2=3;
					if(m_2>=3 && m_2<=8){
						e.Graphics.FillRectangle(s7,r2.X,r2.Y,r2.Width,r2.Height);
						e.Graphics.DrawRectangle(PG1,r2.X,r2.Y,r2.Width,r2.Height);
						e.Graphics.DrawString(Convert.ToString(m_2),f11_7,s5,p12);
						e.Graphics.DrawString("1階床矩形を示す。矩形内数字は仕様番号",f11_7,s5,156,840);
					}
					x01=96;y01=864;x02=132;y02=882;
					Rectangle r3=new Rectangle();
					if(x01<x02 && y01>y02){r3.X=x01;r3.Y=y02;}
					if(x01>x02 && y01<y02){r3.X=x02;r3.Y=y01;}
					if(x01<x02 && y01<y02){r3.X=x01;r3.Y=y01;}
					if(x01>x02 && y01>y02){r3.X=x02;r3.Y=y02;}
					r3.Width=Math.Abs(x01-x02);
					r3.Height=Math.Abs(y01-y02);
					Point p13=new Point(r3.X+2,r3.Y+2);
					e.Graphics.DrawLine(p5,x01,y02-2,x02,y02-2);
					e.Graphics.DrawRectangle(p6,r3.X,r3.Y,r3.Width,r3.Height);
					e.Graphics.DrawString("片持バルコニー床矩形を示す。",f11_7,s5,156,864);

					e.Graphics.DrawString("仕様番号",f11_7,s5,156,888);
					// Spec list rows step by 18 units, from 906 down to 1032.
					e.Graphics.DrawString("１：屋根（１）",f11_7,s5,156,906);
					e.Graphics.DrawString("２：屋根（２）",f11_7,s5,156,924);
					e.Graphics.DrawString("３：床（１）",f11_7,s5,156,942);
					e.Graphics.DrawString("４：床（２）",f11_7,s5,156,960);
					e.Graphics.DrawString("５：片持バルコニー床",f11_7,s5,156,978);
					e.Graphics.DrawString("６：床下収納",f11_7,s5,156,996);
					e.Graphics.DrawString("７：ガレージ床",f11_7,s5,156,1014);
					e.Graphics.DrawString("８：土間床",f11_7,s5,156,1032);
				}
				// This runs on both paths, so the counter advances even when the page content was
				// skipped.
				P_1=P_1+1;
				// HasMorePages is set false here only when P_1 is exactly 6.
				if(P_1==6 ){e.HasMorePages = false;}
			}
		}
}
