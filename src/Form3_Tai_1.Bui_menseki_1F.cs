/*
 * Turns the first-floor drawing tables into wall, gable, roof, roof-floor, balcony, storage and
 * per-use areas, working in drawing units where 36 units make one grid step and Grid_Keisu gives
 * the metres per step. Grid_Keisu is set from Flag.Grid_1 first; then, only when Flag.Kaisuu is at
 * least 1, each total is zeroed and rebuilt in turn: walls from segment lengths times pc.Kai1F_H,
 * gables from spans and the steeper of two pitch texts, roofs from rectangle areas plus an eaves
 * strip, and use areas from column-6 codes. Each rectangle group is gathered into a local 21 by 8
 * table, compacted, counted and summed, then rounded to two decimals. All results land in class
 * fields and finally in column 2 of L_H_Menseki. The coordinate variables, m, Grid_Keisu, koubai_y
 * and Kobai1Froof are not declared in the method, so the values left in them outlast the call.
 */
using System;
using System.Windows.Forms;



namespace Cyvovex
{
	public partial class Form3_Tai_1 : Form
	{
		/// <summary>
		/// Works out first-floor wall, gable, roof, balcony, storage and per-use floor areas and
		/// copies them into row slots 0 to 23, column 2, of L_H_Menseki. Everything is recalculated
		/// only when Flag.Kaisuu is at least 1; otherwise the fields keep their earlier values.
		/// </summary>
		public void Bui_menseki_1F()
		{
			// 作業用
			double   kei_0;
			// take_1 is reused three ways: as a running length in metres for the wall totals, as
			// the first pitch value, and as a single gable span inside the gable loops.
			double   take_1;

			// q holds one rectangle's perimeter in units, and t holds the sum of the free edge
			// lengths that remain after shared edges are removed.
			int i, q, t;

			// index1 is the kind code read from column 5 of whichever table row is being read.
			int index1;
			// mennseki_taru is scratch space: first the gable rise in metres, then the eaves strip
			// area before it is added to a roof total.
			double mennseki_taru = 0;

			// Roof_Base and Roof_Tuma start as row counts for the kind-1 and kind-2 roof tables,
			// and both are reused later as counts for the roof-floor tables.
			int     Roof_Base;
			int     Roof_Tuma;

			// z counts the compacted rows of the factory table, as hb and hh do for the other use
			// tables.
			int     z;

			// ho walks the columns 1 to 7 when a local table is cleared, and ff walks columns 1 to
			// 4 when a row is moved up.
			int     ho;
			int     ff;

			// x801, y802, x802 and y901 hold the shared edge length found on the east, west, north
			// and south sides of a rectangle pair.
			int     x801;
			int     x802;
			int     y802;

			int     y901;

			// kk1 is the use code from column 6 of a roof row; only the per-use area tables select
			// on it.
			int     kk1;

			// hb and hh are row counts for the balcony, storage and use tables.
			int     hb;
			int     hh;

			// クリア
			int[,] roof_pos1 = new int[21,8];

			// Every local table is 21 by 8 so that rows 1 to 20 and columns 1 to 7 can be
			// addressed directly; row 0 and column 0 stay unused.
			int[,] roof_pos2 = new int[21,8];

			// ro_yuka_ue gathers roof rectangles of kinds 4 and 5, summed together into
			// Men_R_yuka_1F_2.
			int[,] ro_yuka_ue = new int[21,8];

			// R_beranda gathers balcony rectangles with a positive kind code, and R_sashi gathers
			// roof rectangles of kind 6 for the storage area.
			int[,] R_beranda = new int[21,8];


			int[,] R_sashi = new int[21,8];


			// F1R_1dan to F1R_9dan each hold the rectangles of one use code, from 2 for F1R_1dan
			// up to 10 for F1R_9dan, in the same order as the codes.
			int[,] F1R_1dan = new int[21,8];


			int[,] F1R_2dan = new int[21,8];


			int[,] F1R_3san = new int[21,8];


			int[,] F1R_4dan = new int[21,8];


			int[,] F1R_5dan = new int[21,8];


			int[,] F1R_6dan = new int[21,8];


			int[,] F1R_7dan = new int[21,8];


			int[,] F1R_8dan = new int[21,8];


			int[,] F1R_9dan = new int[21,8];



			// Grid_Keisu converts one grid step into metres. 36 drawing units make one grid step,
			// so 72 units on a 910 grid give 2 * 0.91 = 1.82 m. Any other Flag.Grid_1 value leaves
			// Grid_Keisu as it was.
			if ( Flag.Grid_1  == 910 )
			{
				Grid_Keisu   = 0.91;
			}

			if ( Flag.Grid_1  == 1000 )
			{
				Grid_Keisu   = 1.0;
			}

			if ( Flag.Grid_1  == 1080 )
			{
				Grid_Keisu   = 1.08;
			}

			if ( Flag.Grid_1  == 1220 )
			{
				Grid_Keisu   = 1.22;
			}

			// Every result is zeroed before its sum is built, so a rerun never adds to the
			// previous total.
			if( Flag.Kaisuu >= 1)
			{
				//1階の外壁面積を求める
				Gai_1Fue_Men_1   = 0;
				Gai_1Fue_Men_2   = 0;
				Nai_1Fue_Men_1   = 0;
				Nai_1Fue_Men_2   = 0;
				Tsuma_1Fsoto_Men = 0;
				Tsuma_1Fuchi_Men = 0;
				Men_Roof_1F_1    = 0;
				Men_Roof_1F_2    = 0;
				Men_R_yuka_1F_1  = 0;
				Men_R_yuka_1F_2  = 0;
				Men_Shuno_1F     = 0;
				Men_Balco_1F     = 0;
				Men_YaneYuki_1F  = 0;
				Men_BalcoYuki_1F = 0;

				kei_0            = 0;
				take_1           = 0;

				// kei_0 is read from pc.Kai1F_H again before each later wall total, so every wall
				// figure uses the same storey height.
				kei_0   = pc.Kai1F_H;

				// Only rows 1 to coun are read, so x1F_Kabe.coun must match the number of filled
				// rows; rows above it are ignored even when they hold data.
				for(i = 1;i <= x1F_Kabe.coun;i ++)
				{
					x01    = x1F_Kabe.ichi[ i,1];
					y01    = x1F_Kabe.ichi[ i,2];
					x02    = x1F_Kabe.ichi[ i,3];
					y02    = x1F_Kabe.ichi[ i,4];
					index1 = x1F_Kabe.ichi[ i,5];

					if(index1 == 1)
					{
						// Only wall segments with kind 1 count here. Their total length is
						// multiplied by the storey height, then divided by 2 and by 1000. For
						// example, 10 m of wall at a height of 2700 gives 10 * 2700 / 2 / 1000 =
						// 13.5.
						take_1   =take_1+System.Math.Abs( (x02 - x01)/36.0)*Grid_Keisu;
					}
				}

				// Vertical segments measure their length from columns 2 and 4, y01 - y02, and Abs
				// makes the drawing direction irrelevant.
				for(i = 1;i <= y1F_Kabe.coun;i ++)
				{
					x01    = y1F_Kabe.ichi[ i,1];
					y01    = y1F_Kabe.ichi[ i,2];
					x02    = y1F_Kabe.ichi[ i,3];
					y02    = y1F_Kabe.ichi[ i,4];
					index1 = y1F_Kabe.ichi[ i,5];

					if(index1 == 1)
					{
						take_1   =take_1+System.Math.Abs( (y01 - y02)/36.0)*Grid_Keisu;
					}
				}

				// Unlike the roof and floor figures further down, this wall area is left
				// unrounded.
				Gai_1Fue_Men_1   = (take_1 * kei_0 /2)/1000;

				//柱芯

				kei_0   = pc.Kai1F_H;

				kei_0   = pc.Kai1F_H;

				// take_1 is cleared so the kind-2 length does not include the kind-1 length summed
				// above.
				take_1  = 0;

				for(i = 1;i <= x1F_Kabe.coun;i ++)
				{
					x01    = x1F_Kabe.ichi[i,1];
					y01    = x1F_Kabe.ichi[i,2];
					x02    = x1F_Kabe.ichi[i,3];
					y02    = x1F_Kabe.ichi[i,4];
					index1 = x1F_Kabe.ichi[i,5];

					if(index1 == 2)
					{
						// For example, a kind-2 wall from x 72 to 216 is 144 units, which is 4
						// grid steps, and 4 * 0.91 = 3.64 m on a 910 grid.
						take_1   =take_1+System.Math.Abs( (x02 - x01)/36.0)*Grid_Keisu;
					}
				}

				for( i = 1;i <= y1F_Kabe.coun;i ++)
				{
					x01    = y1F_Kabe.ichi[ i,1];
					y01    = y1F_Kabe.ichi[ i,2];
					x02    = y1F_Kabe.ichi[ i,3];
					y02    = y1F_Kabe.ichi[ i,4];
					index1 = y1F_Kabe.ichi[ i,5];

					if(index1 == 2)
					{
						take_1   =take_1+System.Math.Abs((y01 - y02)/36.0)*Grid_Keisu;
					}
				}

				// Openings of kinds 1 and 2 are added back into the same length as the kind-2
				// walls, so the wall area is measured through the openings.
				for(i = 1;i <= x1F_Kaiko.coun;i ++)
				{
					x01    = x1F_Kaiko.ichi[ i,1] ;
					y01    = x1F_Kaiko.ichi[ i,2] ;
					x02    = x1F_Kaiko.ichi[ i,3] ;
					y02    = x1F_Kaiko.ichi[ i,4];
					index1 = x1F_Kaiko.ichi[ i,5];

					if(index1 == 1 || index1 == 2)
					{
						take_1   =take_1+System.Math.Abs((x02- x01)/36.0)*Grid_Keisu;
					}
				}

				for(i = 1;i <= y1F_Kaiko.coun;i ++)
				{
					x01    = y1F_Kaiko.ichi[ i,1];
					y01    = y1F_Kaiko.ichi[ i,2];
					x02    = y1F_Kaiko.ichi[ i,3];
					y02    = y1F_Kaiko.ichi[ i,4];
					index1 = y1F_Kaiko.ichi[ i,5];

					if(index1 == 1 || index1 == 2)
					{
						take_1   =take_1+System.Math.Abs((y01 - y02)/36.0)*Grid_Keisu;
					}
				}

				// Gai_1Fue_Men_2 is built from the kind-2 wall length plus the lengths of openings
				// of kinds 1 and 2, times the storey height, halved and divided by 1000.
				Gai_1Fue_Men_2   = take_1 * kei_0 /2/1000;

				//内壁芯

				take_1   = 0;

				// The inner-wall totals use the same storey height and the same division by 2 and
				// by 1000 as the outer ones.
				kei_0   = pc.Kai1F_H;

				for(i = 1;i <= x1F_Kabe.coun;i ++)
				{
					x01    = x1F_Kabe.ichi[ i,1];
					y01    = x1F_Kabe.ichi[ i,2];
					x02    = x1F_Kabe.ichi[ i,3];
					y02    = x1F_Kabe.ichi[ i,4];
					index1 = x1F_Kabe.ichi[ i,5];

					if(index1 == 3)
					{
						// Here the x span is not wrapped in Abs, so a segment drawn right to left
						// subtracts its length.
						take_1   =take_1+(x02 - x01)/36.0*Grid_Keisu;
					}
				}

				for(i = 1;i <= y1F_Kabe.coun;i ++)
				{
					x01    = y1F_Kabe.ichi[ i,1];
					y01    = y1F_Kabe.ichi[ i,2];
					x02    = y1F_Kabe.ichi[ i,3];
					y02    = y1F_Kabe.ichi[ i,4];
					index1 = y1F_Kabe.ichi[ i,5];

					if(index1 == 3)
					{
						take_1   =take_1+ System.Math.Abs((y01 - y02)/36.0)*Grid_Keisu;
					}
				}


				// Nai_1Fue_Men_1 uses only kind-3 segments, and no openings are added to it.
				Nai_1Fue_Men_1   = take_1 * kei_0 /2/1000;

				// take_1 is cleared again so the kind-4 total starts from zero.
				take_1   = 0;

				kei_0   = pc.Kai1F_H;

				for(i = 1;i <= x1F_Kabe.coun;i ++)
				{
					x01    = x1F_Kabe.ichi[ i,1];
					y01    = x1F_Kabe.ichi[ i,2];
					x02    = x1F_Kabe.ichi[ i,3];
					y02    = x1F_Kabe.ichi[ i,4];
					index1 = x1F_Kabe.ichi[ i,5];

					if(index1 == 4)
					{
						take_1   =take_1+(x02 - x01)/36.0*Grid_Keisu;
					}
				}

				for(i = 1;i <= y1F_Kabe.coun;i ++)
				{
					x01    = y1F_Kabe.ichi[ i,1];
					y01    = y1F_Kabe.ichi[ i,2];
					x02    = y1F_Kabe.ichi[ i,3];
					y02    = y1F_Kabe.ichi[ i,4];
					index1 = y1F_Kabe.ichi[ i,5];

					if(index1 == 4)
					{
						take_1   =take_1+System.Math.Abs((y01 - y02)/36.0)*Grid_Keisu;
					}
				}


				// Openings of kinds 3 and 4 are added back into the inner-wall length in the same
				// way as for the outer walls.
				for(i = 1;i <= x1F_Kaiko.coun;i ++)
				{
					x01    = x1F_Kaiko.ichi[ i,1] ;
					y01    = x1F_Kaiko.ichi[ i,2] ;
					x02    = x1F_Kaiko.ichi[ i,3] ;
					y02    = x1F_Kaiko.ichi[ i,4] ;
					index1 = x1F_Kaiko.ichi[ i,5] ;

					if(index1 == 3 || index1 == 4)
					{
						// As with the inner-wall x spans, the x span here has no Abs, so the sign
						// of x02 - x01 carries into the sum.
						take_1   =take_1   +(x02 - x01)/36.0*Grid_Keisu;
					}
				}

				for(i = 1;i <= y1F_Kaiko.coun;i ++)
				{
					x01    = y1F_Kaiko.ichi[ i,1];
					y01    = y1F_Kaiko.ichi[ i,2];
					x02    = y1F_Kaiko.ichi[ i,3];
					y02    = y1F_Kaiko.ichi[ i,4];
					index1 = y1F_Kaiko.ichi[ i,5];

					if(index1 == 3 || index1 == 4)
					{
						take_1   =take_1   +System.Math.Abs((y01 - y02)/36.0)*Grid_Keisu;
					}
				}


				// Nai_1Fue_Men_2 covers kind-4 inner walls plus openings of kinds 3 and 4.
				Nai_1Fue_Men_2   = take_1 * kei_0 /2/1000;


				//妻壁

				take_1   = 0.0;

						// Maps the roof pitch text to its rise per 10 of run. "妻壁" becomes 10000,
						// a marker meaning a gable wall with no pitch. Unmatched text keeps the
						// value the field already held.
						switch ( F1.Ippan[12] )
						{
						case "勾配なし":
							take_1    = 0.0;
							break;

						// The switch compares whole strings, so each list text must match a case
						// label exactly, including the half-step texts such as "3.5" that have no
						// 寸 suffix.
						case "3寸":
							take_1    = 3.0;
							break;

						case "3.5":
							take_1   = 3.5;
							break;


						case "4寸":
							take_1   = 4.0;
							break;


						case "4.5":
							take_1   = 4.5;
							break;


						case "5寸":
							take_1   = 5.0;
							break;


						case "5.5":
							take_1   = 5.5;
							break;


						case "6寸":
							take_1   = 6.0;
							break;


						case "6.5":
							take_1   = 6.5;
							break;

						case "7寸":
							take_1   = 7.0;
							break;


						case "8寸":
							take_1   = 8.0;
							break;


						case "10寸":
							take_1   = 10.0;
							break;


						case "12寸":
							take_1   = 12.0;
							break;

						case "妻壁":
							take_1   = 10000;
							break;

						}


						// The second pitch text, F1.Ippan[257], goes through the same table into
						// koubai_y. Text that matches no case leaves koubai_y as it was.
						switch (F1.Ippan[257])
						{
						case "勾配なし":
							koubai_y    = 0.0;
							break;

						case "3寸":
							koubai_y    = 3.0;
							break;

						case "3.5":
							koubai_y   = 3.5;
							break;


						case "4寸":
							koubai_y   = 4.0;
							break;


						case "4.5":
							koubai_y   = 4.5;
							break;


						case "5寸":
							koubai_y   = 5.0;
							break;


						case "5.5":
							koubai_y   = 5.5;
							break;


						case "6寸":
							koubai_y   = 6.0;
							break;


						case "6.5":
							koubai_y   = 6.5;
							break;

						case "7寸":
							koubai_y   = 7.0;
							break;


						case "8寸":
							koubai_y   = 8.0;
							break;


						case "10寸":
							koubai_y   = 10.0;
							break;


						case "12寸":
							koubai_y   = 12.0;
							break;

						case "妻壁":
							koubai_y   = 10000.0;
							break;
						}

						// The steeper of the two pitches wins, ignoring the 10000 marker. If both
						// are the marker, Kobai1Froof keeps its previous value.
						if(take_1<10000 && (take_1 >= koubai_y || koubai_y >= 10000))
						{
							// For example, pitches 4 and 5 give Kobai1Froof = 5 from the second
							// test. A gable marker of 10000 with 4 gives 4. Two equal pitches of 4
							// pass only the first test, so the result is 4.
							Kobai1Froof   = take_1;
						}

						if(koubai_y<10000 && (take_1 < koubai_y || take_1 >= 10000))
						{
							Kobai1Froof   = koubai_y;
						}

				Tsuma_1Fsoto_Men   = 0;

				// Outer gables are kinds 1 and 2, and both directions add to the same
				// Tsuma_1Fsoto_Men.
				for(i = 1;i <= x1F_Tsuma.coun;i ++)
				{
					x01    = x1F_Tsuma.ichi[ i,1];
					y01    = x1F_Tsuma.ichi[ i,2];
					x02    = x1F_Tsuma.ichi[ i,3];
					y02    = x1F_Tsuma.ichi[ i,4];
					index1 = x1F_Tsuma.ichi[ i,5];
					kk1    = x1F_Tsuma.ichi[ i,6];

					if(index1 == 1 )
					{
						// Gable triangle: its rise is span * pitch / 10, halved for kind 1 (e.g.
						// 3.64 m at pitch 4 gives a rise of 0.728), and the area added is rise *
						// span / 2.
						take_1           = ((x02 - x01)/36.0)*Grid_Keisu;
						mennseki_taru = take_1 * Kobai1Froof / 2 / 10;
						Tsuma_1Fsoto_Men   =Tsuma_1Fsoto_Men   +mennseki_taru * take_1 /2;
					}

					if(index1 == 2 )
					{
						take_1           = ((x02 - x01)/36.0)*Grid_Keisu;
						// Kind 2 uses the full rise, not half. For example, 3.64 m at pitch 4
						// gives a rise of 1.456 and an area of 1.456 * 3.64 / 2 = 2.65 after
						// rounding.
						mennseki_taru = take_1 * Kobai1Froof / 10;
						Tsuma_1Fsoto_Men   =Tsuma_1Fsoto_Men   +mennseki_taru * take_1 /2;
					}
				}

				for(i = 1;i <= y1F_Tsuma.coun;i ++)
				{
					x01    = y1F_Tsuma.ichi[ i,1];
					y01    = y1F_Tsuma.ichi[ i,2];
					x02    = y1F_Tsuma.ichi[ i,3];
					y02    = y1F_Tsuma.ichi[ i,4];
					index1 = y1F_Tsuma.ichi[ i,5];
					kk1    = y1F_Tsuma.ichi[ i,6];

					if(index1 == 1  )
					{
						// The vertical span is taken as y01 - y02 as stored, with no Abs, so the
						// sign follows the order of the two y values.
						take_1           = ((y01 - y02)/36.0)*Grid_Keisu;
						mennseki_taru = take_1 * Kobai1Froof / 2 / 10;
						// As with the x-direction outer gables, this area is already in square
						// metres.
						Tsuma_1Fsoto_Men   =Tsuma_1Fsoto_Men   +mennseki_taru * take_1 /2;
					}

					if(index1 == 2  )
					{
						take_1           = ((y01 - y02)/36.0)*Grid_Keisu;
						mennseki_taru = take_1 * Kobai1Froof / 10;
						Tsuma_1Fsoto_Men   =Tsuma_1Fsoto_Men   +mennseki_taru * take_1 /2;
					}
				}

				// Inner gables use kinds 3 and 4, with the same halved and full-rise formulas as
				// outer kinds 1 and 2.
				Tsuma_1Fuchi_Men   = 0;

				for(i = 1;i <= x1F_Tsuma.coun;i ++)
				{
					x01    = x1F_Tsuma.ichi[ i,1];
					y01    = x1F_Tsuma.ichi[ i,2];
					x02    = x1F_Tsuma.ichi[ i,3];
					y02    = x1F_Tsuma.ichi[ i,4];
					index1 = x1F_Tsuma.ichi[ i,5];
					kk1    = x1F_Tsuma.ichi[ i,6];

					if(index1 == 3 )
					{
						take_1           = ((x02 - x01)/36.0)*Grid_Keisu;
						mennseki_taru = take_1 * Kobai1Froof / 2 / 10;
						Tsuma_1Fuchi_Men   =Tsuma_1Fuchi_Men   +mennseki_taru * take_1 /2;
					}

					if(index1 == 4)
					{
						take_1           = ((x02 - x01)/36.0)*Grid_Keisu;
						mennseki_taru = take_1 * Kobai1Froof / 10;
						Tsuma_1Fuchi_Men   =Tsuma_1Fuchi_Men   +mennseki_taru * take_1 /2;
					}
				}

				for(i = 1;i <= y1F_Tsuma.coun;i ++)
				{
					x01    = y1F_Tsuma.ichi[ i,1];
					y01    = y1F_Tsuma.ichi[ i,2];
					x02    = y1F_Tsuma.ichi[ i,3];
					y02    = y1F_Tsuma.ichi[ i,4];
					index1 = y1F_Tsuma.ichi[ i,5];
					kk1    = y1F_Tsuma.ichi[ i,6];

					if(index1 == 3)
					{
						take_1           = ((y01 - y02)/36.0)*Grid_Keisu;
						mennseki_taru = take_1 * Kobai1Froof / 2 / 10;
						Tsuma_1Fuchi_Men   =Tsuma_1Fuchi_Men   +mennseki_taru * take_1 /2;
					}

					if(index1 == 4)
					{
						take_1           = ((y01 - y02)/36.0)*Grid_Keisu;
						mennseki_taru = take_1 * Kobai1Froof / 10;
						Tsuma_1Fuchi_Men  = Tsuma_1Fuchi_Men + mennseki_taru * take_1 / 2;
					}
				}

				//屋根1
				if (Flag.Grid_1 == 910)
				{
					// This repeats the mapping from the top of the method; nothing in between
					// changes Flag.Grid_1, so Grid_Keisu gets the same value.
					Grid_Keisu = 0.91;
				}

				if (Flag.Grid_1 == 1000)
				{
					Grid_Keisu = 1.0;
				}

				if (Flag.Grid_1 == 1080)
				{
					Grid_Keisu = 1.08;
				}

				if (Flag.Grid_1 == 1220)
				{
					Grid_Keisu = 1.22;
				}

				// Roof rectangles of kind 1 are gathered into roof_pos1 in the order they are
				// listed.
				m = 0;
				// Kind-1 rectangles are written to rows 1 to m in list order. A 21st kind-1
				// rectangle would index past the 21-row table and throw IndexOutOfRangeException.
				for(i=1;i <= F1_Yane_1.coun;i ++)
				{
					x01                =F1_Yane_1.ichi[i,1];
					y01                =F1_Yane_1.ichi[i,2];
					x02                =F1_Yane_1.ichi[i,3];
					y02                =F1_Yane_1.ichi[i,4];
					index1                =F1_Yane_1.ichi[i,5];
					kk1                =F1_Yane_1.ichi[i,6];

					if( index1 == 1 )
					{
						m++;
						roof_pos1[m,1]=x01;
						roof_pos1[m,2]=y01;
						roof_pos1[m,3]=x02;
						roof_pos1[m,4]=y02;
						roof_pos1[m,5]=index1;
					}
				}

				// 表バブルソート

				for(i=1;i <= 19;i ++)
				{
					// This roof table gets one pass, not the 20 passes used for the later tables,
					// so a filled row moves up by at most one place past a zero row.
					if(roof_pos1[i,1] == 0)
					{
						if(roof_pos1[i+1,1] > 0)
						{
							for(int j = 1; j <= 5; j++)
							{
								roof_pos1[i,j]      = roof_pos1[i+1,j];
								roof_pos1[i+1,j]    = 0;
							}
						}
					}
				}

				Roof_Base   = 0;

				// The count relies on x01 being greater than 0 for every real rectangle. A
				// rectangle starting at x = 0 is neither moved up nor counted.
				for(i=1;i <= 20;i ++)
				{
					if(roof_pos1[i,1]>0)
					{
						Roof_Base   = Roof_Base +1;
					}
				}

				Men_Roof_1F_1   = 0;

				// The x span is taken as x02 - x01 with no Abs, so a rectangle adds positive area
				// only when x02 is greater than x01; the y span is wrapped in Abs.
				for(i = 1;i <= Roof_Base;i ++)
				{
					x01           = roof_pos1[i,1];
					y01           = roof_pos1[i,2];
					x02           = roof_pos1[i,3];
					y02           = roof_pos1[i,4];

					// Plan area in square grids times Grid_Keisu squared. For example, 72 by 108
					// units is 2 by 3 grids, which gives 6 * 0.91 * 0.91 = 4.97 after rounding.
					Men_Roof_1F_1 = Men_Roof_1F_1 +(x02-x01) * System.Math.Abs((y01 - y02))/ (36.0* 36)*Grid_Keisu*Grid_Keisu;
				}


				// Rounds half up to 2 decimals; 12.345 becomes 12.35.
				Men_Roof_1F_1   = System.Math.Floor(Men_Roof_1F_1*100 + 0.5)/100;

				//軒の出芯試験
				for(i=1;i <= Roof_Base;i ++)
				{
					x01             = roof_pos1[i,1];
					y01             = roof_pos1[i,2];
					x02             = roof_pos1[i,3];
					y02             = roof_pos1[i,4];
					// Column 5 is reused to hold each rectangle's perimeter in units, replacing
					// the kind code.
					q               =(x02-x01)*2+ System.Math.Abs((y01 - y02))*2;
					// For example, a rectangle 72 by 108 units gets (72 + 108) * 2 = 360 units
					// here, before shared edges are taken off.
					roof_pos1[i,5]   = q;
				}

				// The edge adjustments carry over between pairs: a pair that touches on an edge
				// but matches none of the inner cases subtracts the last value found.
				x801   = 0;
				y802   = 0;
				x802   = 0;
				y901   = 0;


				// 軒の出

				if(Roof_Base > 1)
				{
					// Each pair i < j is compared once. On each side where the two rectangles
					// touch, the shared length is taken off both perimeters, so column 5 ends as
					// the free edge length that receives eaves.
					for(i=1;i <= Roof_Base -1;i ++)
					{
						x01   = roof_pos1[i,1];
						y01   = roof_pos1[i,2];
						x02   = roof_pos1[i,3];
						y02   = roof_pos1[i,4];

						for(int j = i+1;j <= Roof_Base;j ++)
						{
							x001 = roof_pos1[j,1];
							y001 = roof_pos1[j,2];
							x002 = roof_pos1[j,3];
							y002 = roof_pos1[j,4];

							//東
							if(x02==x001)
							{
								// These tests treat column 2 as the larger y and column 4 as the
								// smaller, and find the overlap of the ranges y02..y01 and
								// y002..y001. When several tests hold, the last one to match sets
								// x801.
								if(y01<= y001 && y02< y002)
								{
									// The shared length of the two edges. Rectangles on the same
									// x line whose y ranges lie apart give a negative value, which
									// counts as 0: they share no edge.
									x801 = System.Math.Max(y01 -  y002, 0);
								}

								if(y01< y001 && y02 == y002)
								{
									x801 = (y01 -  y002);
								}



								if(y01>= y001 && y02<= y002)
								{
									x801 =(y001 - y002);
								}

								if(y01<y001 && y02>y002)
								{
									x801 = (y01 - y02);
								}


								if(y01>y001 && y02 >= y002)
								{
									// For example, i from y 180 down to 72 and j from y 144 down
									// to 36 first match here, giving Max(144 - 72, 0) = 72, the
									// overlap from 72 to 144; both perimeters then lose 72.
									x801 = System.Math.Max(y001 - y02, 0);
								}


								if(y01==y001 && y02> y002)
								{
									x801 = (y001 - y02);
								}

								// Always true inside these loops, so both rectangles are always
								// adjusted.
								if(i<=Roof_Base -1)
								{
									roof_pos1[i,5]=roof_pos1[i,5] - x801;
								}

								if(j<=Roof_Base)
								{
									roof_pos1[j,5]=roof_pos1[j,5]-x801;
								}
							}


							//西
							if(x01==x002)
							{
								// The west side checks whether rectangle j ends where rectangle i
								// starts in x, using the same y overlap cases as the east side.
								if(y01<= y001 && y02< y002)
								{
									y802 = System.Math.Max(y01 - y002, 0);
								}

								if(y01< y001 && y02==y002)
								{
									y802 = y01 - y002;
								}
								if(y01>= y001 && y02<= y002)
								{
									y802 =y001 - y002;
								}

								if(y01<y001 && y02>y002)
								{
									y802 = (y01 - y02);
								}

								if(y01>y001 && y02 >= y002)
								{
									y802 = System.Math.Max(y001 - y02, 0);
								}


								if(y01==y001 && y02> y002)
								{
									y802 =y001 - y02;
								}

								if(i<=Roof_Base -1)
								{
									roof_pos1[i,5] =roof_pos1[i,5] - y802;
								}

								if(j<=Roof_Base)
								{
									roof_pos1[j,5] =roof_pos1[j,5] - y802;
								}
							}


							//北
							if(y02==y001)
							{
								// The north case checks whether the two rectangles stack, with i's
								// smaller y equal to j's larger y; the overlap is then measured
								// along x.
								if(x01>= x001 && x02> x002)
								{
									x802 = System.Math.Max(x002 - x01, 0);
								}

								if(x01> x001 && x02 == x002)
								{
									x802 = x002-x01;
								}


								if(x01<= x001 && x02 >= x002)
								{
									x802 =x002-x001;
								}


								if(x01 > x001 && x02 < x002)
								{
									x802 = x02 - x01;
								}

								if(x01<x001 && x02 <= x002)
								{
									// For example, i from x 72 to 216 and j from 144 to 288 match
									// here, giving Max(216 - 144, 0) = 72.
									x802 = System.Math.Max(x02 - x001, 0);
								}


								if(x01 == x001 && x02< x002)
								{
									x802 = x02 - x001;
								}

								if(i<=Roof_Base- 1)
								{
									roof_pos1[i,5] = roof_pos1[i,5] - x802;
								}

								if(j<=Roof_Base)
								{
									roof_pos1[j,5] = roof_pos1[j,5]- x802;
								}

							}


							//南
							if(y01== y002)
							{
								// The south case is the mirror of the north case, with j's smaller
								// y equal to i's larger y.
								if(x01>= x001 && x02> x002)
								{
									y901 = System.Math.Max(x002 - x01, 0);
								}

								if(x01> x001 && x02 == x002)
								{
									y901 = (x002 - x01);
								}


								if(x01<= x001 && x02 >= x002)
								{
									y901 =x002 - x001;
								}

								if(x01 > x001 && x02 < x002)
								{
									y901 = x02 - x01;
								}

								if(x01<x001 && x02 <= x002)
								{
									y901 = System.Math.Max(x02 - x001, 0);
								}

								if(x01 == x001 && x02< x002)
								{
									y901 = x02 - x001;
								}

								if(i<=Roof_Base -1)
								{
									roof_pos1[i,5]= roof_pos1[i,5] - y901;
								}

								if(j<=Roof_Base)
								{
									roof_pos1[j,5]=roof_pos1[j,5] - y901;
								}
							}
						}
					}
				}

				t   = 0;

				// t is the total free edge of all kind-1 rectangles. For example, two 72 by 72
				// squares sharing one side give 288 + 288 - 72 - 72 = 432 units, the outline of
				// the 144 by 72 shape they form.
				for(i=1;i <= Roof_Base;i ++)
				{
					t   = t +roof_pos1[i,5];
				}

				mennseki_taru   = 0;


				// With no rectangles or no free edge, no eaves area is added.
				if(t>0)
				{
					// t / 36 turns the perimeter into grids, so 90 units count as 2.5 grids.
					// The eaves strip is (free edge length + 4 * overhang) * overhang, where the 4
					// squares fill the corners. For example, 144 units with an overhang of 0.6
					// gives (4 * 0.91 + 2.4) * 0.6 = 3.624, which rounds to 3.62.
					mennseki_taru        = t/36.0*Grid_Keisu + pc.Nokinode1F*4;
					mennseki_taru *= pc.Nokinode1F;

				}

				// The eaves area is rounded on its own before it is added. With t = 432 and an
				// overhang of 0.6 on a 910 grid, (12 * 0.91 + 2.4) * 0.6 = 7.992 becomes 7.99.
				mennseki_taru   = System.Math.Floor(mennseki_taru*100 + 0.5)/100;
				// From here on, Men_Roof_1F_1 is the kind-1 plan area plus its eaves strip, each
				// rounded separately.
				Men_Roof_1F_1   = Men_Roof_1F_1 +mennseki_taru;



				//屋根2

				if (Flag.Grid_1 == 910)
				{
					Grid_Keisu = 0.91;
				}

				if (Flag.Grid_1 == 1000)
				{
					Grid_Keisu = 1.0;
				}

				if (Flag.Grid_1 == 1080)
				{
					Grid_Keisu = 1.08;
				}

				if (Flag.Grid_1 == 1220)
				{
					Grid_Keisu = 1.22;
				}


				// The kind-2 roof rectangles go through the same gather, compact, area and eaves
				// steps as kind 1, in their own table roof_pos2.
				m = 0;

				for(i=1;i <= F1_Yane_1.coun;i ++)
				{
					x01        = F1_Yane_1.ichi[i,1];
					y01        = F1_Yane_1.ichi[i,2];
					x02        = F1_Yane_1.ichi[i,3];
					y02        = F1_Yane_1.ichi[i,4];
					index1        = F1_Yane_1.ichi[i,5] ;
					kk1        = F1_Yane_1.ichi[i,6] ;

					if(index1 == 2)
					{
						m++;
						roof_pos2[m,1]=x01;
						roof_pos2[m,2]=y01;
						roof_pos2[m,3]=x02;
						roof_pos2[m,4]=y02;
						roof_pos2[m,5]=index1;
					}
				}
				// 表バブルソート

				for(i=1;i <= 19;i ++)
				{
					if(roof_pos2[i,1] == 0)
					{
						if(roof_pos2[i+1,1] > 0)
						{
							// Only columns 1 to 4 move here. Column 5 is rebuilt as the perimeter
							// afterwards, so the kind code left behind does not matter.
							for(int j = 1; j <= 4; j++)
							{
								roof_pos2[i,j]   = roof_pos2[i+1,j];
								roof_pos2[i+1,j] = 0;
							}
						}
					}
				}

				// Only rows whose start x is above 0 are counted, so a kind-2 rectangle starting
				// at x = 0 is left out of Roof_Tuma and its area.
				Roof_Tuma   = 0;

				for(i=1;i <= 20;i ++)
				{
					if(roof_pos2[i,1]>0)
					{
						Roof_Tuma   = Roof_Tuma +1;
					}
				}

				Men_Roof_1F_2   = 0;

				for(i = 1;i <= Roof_Tuma;i ++)
				{
					x01=roof_pos2[i,1];
					y01=roof_pos2[i,2];
					x02=roof_pos2[i,3];
					y02=roof_pos2[i,4];

					Men_Roof_1F_2 = Men_Roof_1F_2 +(x02-x01) * System.Math.Abs((y01 - y02))/ (36.0* 36)*Grid_Keisu*Grid_Keisu;
				}

				Men_Roof_1F_2   = System.Math.Floor(Men_Roof_1F_2*100 + 0.5)/100;
 //軒の出芯試験

				for(i=1;i <= Roof_Tuma;i ++)
				{
					x01=roof_pos2[i,1];
					y01=roof_pos2[i,2];
					x02=roof_pos2[i,3];
					y02=roof_pos2[i,4];
					q=(x02-x01)*2+ System.Math.Abs((y01 - y02))*2;
					roof_pos2[i,5] = q;
				}

				// These are reset again so that kind-2 pairs do not start from the edge values
				// left by the kind-1 pairs.
				x801   = 0;
				y802   = 0;
				x802   = 0;
				y901   = 0;

				// 軒の出

				if(Roof_Tuma > 1)
				{
					for(i=1;i <= Roof_Tuma -1;i ++)
					{
						x01        = roof_pos2[i,1];
						y01        = roof_pos2[i,2];
						x02        = roof_pos2[i,3];
						y02        = roof_pos2[i,4];

						for(int j = i+1;j <= Roof_Tuma;j ++)
						{
							x001        = roof_pos2[j,1];
							y001        = roof_pos2[j,2];
							x002        = roof_pos2[j,3];
							y002        = roof_pos2[j,4];

							//東
							if(x02== x001)
							{
								if(y01<= y001 && y02< y002)
								{
									x801 = System.Math.Max(y01 - y002, 0);
								}

								if(y01< y001 && y02==y002)
								{
									x801 = (y01 -  y002);
								}



								if(y01>= y001 && y02<= y002)
								{
									x801 =(y001 - y002);
								}

								if(y01<y001 && y02>y002)
								{
									x801 = (y01 - y02);
								}


								if(y01>y001 && y02 >= y002)
								{
									x801 = System.Math.Max(y001 - y02, 0);
								}


								if(y01==y001 && y02> y002)
								{
									x801 = (y001 - y02);
								}


								if(i<=Roof_Tuma -1)
								{
									roof_pos2[i,5]=roof_pos2[i,5] - x801;
								}

								if(j<=Roof_Tuma)
								{
									roof_pos2[j,5]=roof_pos2[j,5] - x801;
								}
							}




							//西
							if(x01== x002)
							{
								if(y01<= y001 && y02< y002)
								{
									y802 = System.Math.Max(y01 - y002, 0);
								}

								if(y01< y001 && y02==y002)
								{
									y802 = (y01 - y002);
								}
								if(y01>= y001 && y02<= y002)
								{
									y802 =(y001 - y002);
								}

								if(y01<y001 && y02>y002)
								{
									y802 = (y01 - y02);
								}

								if(y01>y001 && y02 >= y002)
								{
									y802 = System.Math.Max(y001 - y02, 0);
								}


								if(y01==y001 && y02> y002)
								{
									y802 =  (y001 - y02);
								}


								if(i<=Roof_Tuma-1)
								{
									roof_pos2[i,5] =roof_pos2[i,5] - y802;
								}

								if(j<=Roof_Tuma)
								{
									roof_pos2[j,5] =roof_pos2[j,5] - y802;
								}
							}




							//北
							if(y02==y001)
							{
								if(x01>= x001 && x02> x002)
								{
									x802 = System.Math.Max(x002 - x01, 0);
								}

								if(x01> x001 && x02==x002)
								{
									x802 = (x002 - x01);
								}


								if(x01<= x001 && x02 >= x002)
								{
									x802 = (x002 - x001);
								}


								if(x01 > x001 && x02 < x002)
								{
									x802 = (x02 - x01);
								}

								if(x01<x001 && x02 <= x002)
								{
									x802 = System.Math.Max(x02 - x001, 0);
								}


								if(x01 == x001 && x02< x002)
								{
									x802 = x02 - x001;
								}

								if(i <=Roof_Tuma- 1)
								{
									roof_pos2[i,5] = roof_pos2[i,5] - x802;
								}


								if(j<=Roof_Tuma)
								{
									roof_pos2[j,5] = roof_pos2[j,5]- x802;
								}

							}



							//南
							if(y01==y002)
							{
								if(x01>= x001 && x02> x002)
								{
									y901 = System.Math.Max(x002 - x01, 0);
								}

								if(x01> x001 && x02==x002)
								{
									y901 = x002 - x01;
								}


								if(x01<= x001 && x02 >= x002)
								{
									y901 =(x002 - x001);
								}

								if(x01 > x001 && x02 < x002)
								{
									y901 = (x02 - x01);
								}

								if(x01<x001  && x02 <= x002)
								{
									y901 = System.Math.Max(x02 - x001, 0);
								}

								if(x01 == x001 && x02< x002)
								{
									y901 = (x02 - x001);
								}


								if(i <=Roof_Tuma -1)
								{
									roof_pos2[i,5]= roof_pos2[i,5] - y901;
								}

								if(j<=Roof_Tuma)
								{
									roof_pos2[j,5]=roof_pos2[j,5] - y901;
								}

							}

						}
					}
				}

				t   = 0;

				for(i=1;i <= Roof_Tuma;i ++)
				{
					t   = t +roof_pos2[i,5];

				}

				mennseki_taru   = 0;

				if(t>0)
				{
					// Both roof kinds use the same overhang, pc.Nokinode1F.
					mennseki_taru        = t/36.0*Grid_Keisu + pc.Nokinode1F*4;
					mennseki_taru        *= pc.Nokinode1F;
				}

				mennseki_taru   = System.Math.Floor(mennseki_taru*100 + 0.5)/100;
				Men_Roof_1F_2   = Men_Roof_1F_2 +mennseki_taru;

				// roof_pos1 is cleared and reused for the kind-3 roof floor rectangles.
				for(i = 1;i <= 20;i ++)
				{
					// roof_pos1 still holds the kind-1 rectangles and perimeters, so it must be
					// cleared before the kind-3 rows are gathered into it.
					for(ho = 1;ho <= 7;ho ++)
					{
						roof_pos1[i,ho]=0;
					}
				}

				Men_R_yuka_1F_1 = 0;

				m = 0;

				for(i=1;i <= F1_Yane_1.coun;i ++)
				{
					x01                =F1_Yane_1.ichi[i,1];
					y01                =F1_Yane_1.ichi[i,2];
					x02                =F1_Yane_1.ichi[i,3];
					y02                =F1_Yane_1.ichi[i,4];
					index1                =F1_Yane_1.ichi[i,5];

					if(index1 == 3 )
					{
						m++;
						roof_pos1[m,1]=x01;
						roof_pos1[m,2]=y01;
						roof_pos1[m,3]=x02;
						roof_pos1[m,4]=y02;
						roof_pos1[m,5]=index1;
					}
				}
				// 表バブルソート

				for(int kai = 1;kai <= 20;kai ++)
				{
					// Twenty passes over rows 1 to 19, each moving a filled row up by at most one
					// place, are enough to close any run of zero rows in a 20-row table.
					for(i=1;i <= 19;i ++)
					{
						if(roof_pos1[i,1] == 0)
						{
							if(roof_pos1[i+1,1] > 0)
							{
								for(ff = 1; ff <= 4; ff++)
								{
									roof_pos1[i,ff]=roof_pos1[i+1,ff];
									roof_pos1[i+1,ff]=0;
								}
							}
						}
					}
				}

				// The count again relies on a start x above 0 for each real rectangle.
				Roof_Tuma   = 0;

				for(i=1;i <= 20;i ++)
				{
					if(roof_pos1[i,1]>0)
					{
						Roof_Tuma   = Roof_Tuma +1;
					}
				}

				// Roof_Tuma and Roof_Base are reused here only as the row count of this table.
				Roof_Base  = Roof_Tuma;

				for(i = 1;i <= Roof_Base;i ++)
				{
					x01           = roof_pos1[i,1];
					y01           = roof_pos1[i,2];
					x02           = roof_pos1[i,3];
					y02           = roof_pos1[i,4];
					// Column 6 gets the area in square units. Abs of the whole product makes the
					// drawing direction irrelevant on both axes.
					roof_pos1[i,6] = System.Math.Abs((x02 - x01) * (y01 - y02));
				}

				Men_R_yuka_1F_1   = 0;

				for(i = 1;i <= Roof_Base;i ++)
				{
					// Dividing by 36 * 36 gives square grids, halves and quarters included. For
					// example, 3000 square units gives 2.31.
					Men_R_yuka_1F_1   = Men_R_yuka_1F_1 +( roof_pos1[i,6]/ (36.0* 36) )*Grid_Keisu*Grid_Keisu;
				}

				Men_R_yuka_1F_1   = System.Math.Floor(Men_R_yuka_1F_1*100 + 0.5)/100;

				for(i = 1;i <= 20;i ++)
				{
					for(ho = 1;ho <= 7;ho ++)
					{
						ro_yuka_ue[i,ho]=0;
					}
				}

				// Men_R_yuka_1F_2 was already zeroed at the top. This clear is repeated just
				// before its own sum.
				Men_R_yuka_1F_2 = 0;
				m = 0;

				for(i=1;i <= F1_Yane_1.coun;i ++)
				{
					x01                =F1_Yane_1.ichi[i,1];
					y01                =F1_Yane_1.ichi[i,2];
					x02                =F1_Yane_1.ichi[i,3];
					y02                =F1_Yane_1.ichi[i,4];
					index1                =F1_Yane_1.ichi[i,5];

					// Kinds 4 and 5 are summed together as one roof-floor figure.
					if(index1 == 4 || index1 == 5)
					{
						m++;
						ro_yuka_ue[m,1]=x01;
						ro_yuka_ue[m,2]=y01;
						ro_yuka_ue[m,3]=x02;
						ro_yuka_ue[m,4]=y02;
						ro_yuka_ue[m,5]=index1;
					}
				}
				// 表バブルソート

				for(int kai = 1;kai <= 20;kai ++)
				{
					for(i=1;i <= 19;i ++)
					{
						if(ro_yuka_ue[i,1] == 0)
						{
							if(ro_yuka_ue[i+1,1] > 0)
							{
								for(ff = 1; ff <= 4; ff++)
								{
									ro_yuka_ue[i,ff]=ro_yuka_ue[i+1,ff];
									ro_yuka_ue[i+1,ff]=0;
								}
							}
						}
					}
				}

				Roof_Tuma   = 0;

				for(i=1;i <= 20;i ++)
				{
					if(ro_yuka_ue[i,1]>0)
					{
						Roof_Tuma   = Roof_Tuma +1;
					}
				}

				for(i = 1;i <= Roof_Tuma;i ++)
				{
					x01  =ro_yuka_ue[i,1];
					y01  =ro_yuka_ue[i,2];
					x02  =ro_yuka_ue[i,3];
					y02  =ro_yuka_ue[i,4];
					// The same square-unit area as for kind 3, stored in column 6 and then divided
					// by 36 * 36 and scaled by Grid_Keisu squared.
					ro_yuka_ue[i,6] = System.Math.Abs((x02 - x01) * (y01 - y02));
				}

				for(i = 1;i <= Roof_Tuma;i ++)
				{
					Men_R_yuka_1F_2   = Men_R_yuka_1F_2 +( ro_yuka_ue[i,6]/ (36.0* 36) )*Grid_Keisu*Grid_Keisu;
				}

				Men_R_yuka_1F_2   = System.Math.Floor(Men_R_yuka_1F_2*100 + 0.5)/100;

				for(i = 1;i <= 20;i ++)
				{
					for(ho = 1;ho <= 7;ho ++)
					{
						R_beranda[i,ho]=0;
					}
				}

				hb      = 0;
				Men_Balco_1F = 0;

				m = 0;

				// Balcony rectangles come from F1_YaneBalco_1, not from the roof table F1_Yane_1.
				for(i=1;i <= F1_YaneBalco_1.coun;i ++)
				{
					x01                =F1_YaneBalco_1.ichi[i,1];
					y01                =F1_YaneBalco_1.ichi[i,2];
					x02                =F1_YaneBalco_1.ichi[i,3];
					y02                =F1_YaneBalco_1.ichi[i,4];
					index1                =F1_YaneBalco_1.ichi[i,5] ;

					if(index1>0)
					{
						m++;
						R_beranda[m,1]=x01;
						R_beranda[m,2]=y01;
						R_beranda[m,3]=x02;
						R_beranda[m,4]=y02;
						R_beranda[m,5]=index1;
					}

					// The balcony area is summed from every listed rectangle, including those that
					// the index1 > 0 filter leaves out of R_beranda. R_beranda and hb are not used
					// for the area.
					Men_Balco_1F = Men_Balco_1F +System.Math.Abs((x02-x01) *System.Math.Abs( y01 - y02)/ (36.0* 36))*Grid_Keisu*Grid_Keisu;
				}

				// For example, one balcony 72 by 36 units is 2 by 1 grids, so on a 910 grid 2 *
				// 0.8281 = 1.6562 rounds to 1.66.
				Men_Balco_1F   = System.Math.Floor(Men_Balco_1F*100 + 0.5)/100;

				// 表バブルソート

				for(int kai = 1;kai <= 20;kai ++)
				{
					for(i=1;i <= 19;i ++)
					{
						if(R_beranda[i,1] == 0)
						{
							if(R_beranda[i+1,1] > 0)
							{
								for(ff = 1; ff <= 4; ff++)
								{
									R_beranda[i,ff]=R_beranda[i+1,ff];
									R_beranda[i+1,ff]=0;
								}
							}
						}
					}
				}

				for(i=1;i <= 20;i ++)
				{
					if(R_beranda[i,1]>0)
					{
						hb   = hb + 1;
					}
				}

				for(i=1;i <= 20;i ++)
				{
					for(ho = 1;ho <= 7;ho ++)
					{
						R_sashi[i,ho]=0;
					}
				}

				Men_Shuno_1F = 0;

				m = 0;

				// Storage rows are chosen by kind 6 in column 5 of F1_Yane_1 and written to
				// R_sashi in list order.
				for(i=1;i <= F1_Yane_1.coun;i ++)
				{
					x01                =F1_Yane_1.ichi[i,1];
					y01                =F1_Yane_1.ichi[i,2];
					x02                =F1_Yane_1.ichi[i,3];
					y02                =F1_Yane_1.ichi[i,4];
					index1                =F1_Yane_1.ichi[i,5] ;
					kk1                =F1_Yane_1.ichi[i,6] ;

					// Storage uses roof kind 6 from column 5, while the per-use floor areas below
					// select on column 6 instead.
					if(index1 == 6)
					{
						m++;
						R_sashi[m,1]=x01;
						R_sashi[m,2]=y01;
						R_sashi[m,3]=x02;
						R_sashi[m,4]=y02;
						R_sashi[m,5]=index1;
					}
				}

				// No compaction is needed here, because the gather loop fills rows 1 to m with no
				// gaps, so m is the row count.
				hb = m;

				for(i = 1;i <= hb;i ++)
				{
					x01                =R_sashi[i,1];
					y01                =R_sashi[i,2];
					x02                =R_sashi[i,3];
					y02                =R_sashi[i,4];
					index1                =R_sashi[i,5] ;

					// Every gathered row has kind 6, so each of rows 1 to hb passes this test.
					if(index1 == 6)
					{
						Men_Shuno_1F = Men_Shuno_1F +System.Math.Abs((x02-x01) *System.Math.Abs( y01 - y02)/ (36.0* 36))*Grid_Keisu*Grid_Keisu;
					}
				}

				Men_Shuno_1F   = System.Math.Floor(Men_Shuno_1F*100 + 0.5)/100;

				// Men_YaneYuki_1F is the sum of the two roof areas that already include eaves,
				// rounded again. Men_BalcoYuki_1F stays 0.
				Men_YaneYuki_1F   = Men_Roof_1F_1 +Men_Roof_1F_2;
				// Adding two values already rounded to two decimals can leave a small binary
				// remainder, so the sum is rounded once more.
				Men_YaneYuki_1F    = System.Math.Floor(Men_YaneYuki_1F*100 + 0.5)/100;

				F1R_Men_balco   = 0;

				// The balcony area is copied unchanged into the balcony slot of the use figures.
				F1R_Men_balco   = Men_Balco_1F;

				F1R_Men_shuno   = 0;


				for(i = 1;i <= 20;i ++)
				{
					for(ho = 1;ho <= 7;ho ++)
					{
						F1R_1dan[i,ho]=0;
					}
				}

				hb   = 0;
				F1R_Men_shuno   = 0;

				m = 0;

				// Use code 2 in column 6 selects the storage-use rectangles; a row can count here
				// and also in the roof or storage totals, because those select on column 5.
				for(i=1;i <= F1_Yane_1.coun;i ++)
				{
					x01                =F1_Yane_1.ichi[i,1];
					y01                =F1_Yane_1.ichi[i,2];
					x02                =F1_Yane_1.ichi[i,3];
					y02                =F1_Yane_1.ichi[i,4];
					kk1                =F1_Yane_1.ichi[i,6];

					// Use codes in column 6: 2 storage, 3 housing, 4 office, 5 classroom, 6 shop,
					// 7 fixed-seat assembly, 8 other assembly, 9 garage, 10 factory. Each one is
					// gathered, compacted, measured in whole square grids and rounded in the same
					// way.
					if(kk1 == 2)
					{
						m++;
						F1R_1dan[m,1]=x01;
						F1R_1dan[m,2]=y01;
						F1R_1dan[m,3]=x02;
						F1R_1dan[m,4]=y02;
						F1R_1dan[m,5]=kk1;
					}
				}

				// 表バブルソート

				for(int kai = 1;kai <= 20;kai ++)
				{
					for(i=1;i <= 19;i ++)
					{
						if(F1R_1dan[i,1] == 0)
						{
							if(F1R_1dan[i+1,1] > 0)
							{
								for(ff = 1; ff <= 4; ff++)
								{
									F1R_1dan[i,ff]=F1R_1dan[i+1,ff];
									F1R_1dan[i+1,ff]=0;
								}
							}
						}
					}
				}

				for(i=1;i <= 20;i ++)
				{
					if(F1R_1dan[i,1]>0)
					{
						hb   =hb +1;
					}
				}

				// This table keeps its square-unit area in column 6, while tables F1R_2dan to
				// F1R_9dan keep it in column 5.
				for(i = 1;i <= hb;i ++)
				{
					x01   = F1R_1dan[i,1];
					y01   = F1R_1dan[i,2];
					x02   = F1R_1dan[i,3];
					y02   = F1R_1dan[i,4];
					F1R_1dan[i,6] = System.Math.Abs((x02 - x01) * (y01 - y02));
				}

				for(i = 1;i <= hb;i ++)
				{
					F1R_Men_shuno = F1R_Men_shuno +  F1R_1dan[i,6]/ (36.0* 36)*Grid_Keisu*Grid_Keisu;
				}

				// For example, two grids by three grids at 910 is 6 * 0.8281 = 4.9686, which
				// rounds to 4.97.
				F1R_Men_shuno   = System.Math.Floor(F1R_Men_shuno*100 + 0.5)/100;

				for(i = 1;i <= 20;i ++)
				{
					for(ho = 1;ho <= 7;ho ++)
					{
						F1R_2dan[i,ho]=0;
					}
				}

				// Use code 3 selects the housing rectangles for F1R_Men_kyoju.
				hb   = 0;
				F1R_Men_kyoju   = 0;

				m = 0;

				for(i=1;i <= F1_Yane_1.coun;i ++)
				{
					x01                =F1_Yane_1.ichi[i,1];
					y01                =F1_Yane_1.ichi[i,2];
					x02                =F1_Yane_1.ichi[i,3];
					y02                =F1_Yane_1.ichi[i,4];
					kk1                =F1_Yane_1.ichi[i,6];

					if(kk1 == 3)
					{
						m++;
						F1R_2dan[m,1]=x01;
						F1R_2dan[m,2]=y01;
						F1R_2dan[m,3]=x02;
						F1R_2dan[m,4]=y02;
						F1R_2dan[m,5]=kk1;
					}
				}

				// 表バブルソート
				for(int kai = 1;kai <= 20;kai ++)
				{
					for(i=1;i <= 19;i ++)
					{
						if(F1R_2dan[i,1] == 0)
						{
							if(F1R_2dan[i+1,1] > 0)
							{
								for(ff = 1; ff <= 4; ff++)
								{
									F1R_2dan[i,ff]=F1R_2dan[i+1,ff];
									F1R_2dan[i+1,ff]=0;
								}
							}
						}
					}
				}

				for(i=1;i <= 20;i ++)
				{
					if(F1R_2dan[i,1]>0)
					{
						hb   = hb +1;
					}
				}

				for(i = 1;i <= hb;i ++)
				{
					x01    =F1R_2dan[i,1];
					y01    =F1R_2dan[i,2];
					x02    =F1R_2dan[i,3];
					y02    =F1R_2dan[i,4];
					// From here on, the rectangle area goes into column 5, replacing the use code;
					// the storage table above used column 6.
					F1R_2dan[i,5] = System.Math.Abs((x02 - x01) * (y01 - y02));
				}

				for(i = 1;i <= hb;i ++)
				{
					F1R_Men_kyoju = F1R_Men_kyoju +F1R_2dan[ i,5]/ (36.0* 36)*Grid_Keisu*Grid_Keisu;
				}

				F1R_Men_kyoju   = System.Math.Floor(F1R_Men_kyoju*100 + 0.5)/100;

				//事務
				for(i = 1;i <= 20;i ++)
				{
					for(ho = 1;ho <= 7;ho ++)
					{
						F1R_3san[i,ho]=0;
					}
				}

				// Use code 4 selects the office rectangles for F1R_Men_jimu.
				hb   = 0;
				F1R_Men_jimu   = 0;

				m = 0;

				for(i=1;i <= F1_Yane_1.coun;i ++)
				{
					x01                =F1_Yane_1.ichi[i,1];
					y01                =F1_Yane_1.ichi[i,2];
					x02                =F1_Yane_1.ichi[i,3];
					y02                =F1_Yane_1.ichi[i,4];
					kk1                =F1_Yane_1.ichi[i,6];

					if(kk1 == 4)
					{
						m++;
						F1R_3san[m,1]=x01;
						F1R_3san[m,2]=y01;
						F1R_3san[m,3]=x02;
						F1R_3san[m,4]=y02;
						F1R_3san[m,5]=kk1;
					}
				}

				// 表バブルソート

				for(int kai = 1;kai <= 20;kai ++)
				{
					for(i=1;i <= 19;i ++)
					{
						if(F1R_3san[i,1] == 0)
						{
							if(F1R_3san[i+1,1] > 0)
							{
								for(ff = 1; ff <= 4; ff++)
								{
									F1R_3san[i,ff]=F1R_3san[i+1,ff];
									F1R_3san[i+1,ff]=0;
								}
							}
						}
					}
				}

				for(i=1;i <= 20;i ++)
				{
					if(F1R_3san[i,1]>0)
					{
						hb   = hb +1;
					}
				}

				for(i = 1;i <= hb;i ++)
				{
					x01   =F1R_3san[i,1];
					y01   =F1R_3san[i,2];
					x02   =F1R_3san[i,3];
					y02   =F1R_3san[i,4];
					F1R_3san[i,5] = System.Math.Abs((x02 - x01) * (y01 - y02));
				}

				for(i = 1;i <= hb;i ++)
				{
					F1R_Men_jimu = F1R_Men_jimu +F1R_3san[ i,5]/ (36.0* 36)*Grid_Keisu*Grid_Keisu;
				}

				F1R_Men_jimu   = System.Math.Floor(F1R_Men_jimu*100 + 0.5)/100;

				//教室


				for(i = 1;i <= 20;i ++)
				{
					for(ho = 1;ho <= 7;ho ++)
					{
						F1R_4dan[i,ho]=0;
					}
				}

				// Use code 5 selects the classroom rectangles for F1R_Men_kyoshitsu.
				hb   = 0;
				F1R_Men_kyoshitsu = 0;

				m = 0;

				for(i=1;i <= F1_Yane_1.coun;i ++)
				{
					x01=F1_Yane_1.ichi[i,1];
					y01=F1_Yane_1.ichi[i,2];
					x02=F1_Yane_1.ichi[i,3];
					y02=F1_Yane_1.ichi[i,4];
					kk1=F1_Yane_1.ichi[i,6] ;

					if(kk1 == 5)
					{
						m++;
						F1R_4dan[m,1]=x01;
						F1R_4dan[m,2]=y01;
						F1R_4dan[m,3]=x02;
						F1R_4dan[m,4]=y02;
						F1R_4dan[m,5]=kk1;
					}
				}

				// 表バブルソート

				for(int kai = 1;kai <= 20;kai ++)
				{
					for(i=1;i <= 19;i ++)
					{
						if(F1R_4dan[i,1] == 0)
						{
							if(F1R_4dan[i+1,1] > 0)
							{
								for(ff = 1; ff <= 4; ff++)
								{
									F1R_4dan[i,ff]=F1R_4dan[i+1,ff];
									F1R_4dan[i+1,ff]=0;
								}
							}
						}
					}
				}

				for(i=1;i <= 20;i ++)
				{
					if(F1R_4dan[i,1]>0)
					{
						hb   = hb +1;
					}
				}

				for(i = 1;i <= hb;i ++)
				{
					x01   =F1R_4dan[i,1];
					y01   =F1R_4dan[i,2];
					x02   =F1R_4dan[i,3];
					y02   =F1R_4dan[i,4];
					F1R_4dan[i,5]        = System.Math.Abs((x02 - x01) * (y01 - y02));
				}

				for(i = 1;i <= hb;i ++)
				{
					F1R_Men_kyoshitsu   = F1R_Men_kyoshitsu +F1R_4dan[i,5]/ (36.0* 36)*Grid_Keisu*Grid_Keisu;
				}

				F1R_Men_kyoshitsu   = System.Math.Floor(F1R_Men_kyoshitsu*100 + 0.5)/100;

				//売場

				for(i = 1;i <= 20;i ++)
				{
					for(ho = 1;ho <= 7;ho ++)
					{
						F1R_5dan[i,ho]=0;
					}
				}

				// Use code 6 selects the shop rectangles for F1R_Men_uriba.
				hb   = 0;
				F1R_Men_uriba   = 0;

				m = 0;

				for(i=1;i <= F1_Yane_1.coun;i ++)
				{
					x01=F1_Yane_1.ichi[i,1];
					y01=F1_Yane_1.ichi[i,2];
					x02=F1_Yane_1.ichi[i,3];
					y02=F1_Yane_1.ichi[i,4];
					kk1=F1_Yane_1.ichi[i,6] ;

					if(kk1 == 6)
					{
						m++;
						F1R_5dan[m,1]=x01;
						F1R_5dan[m,2]=y01;
						F1R_5dan[m,3]=x02;
						F1R_5dan[m,4]=y02;
						F1R_5dan[m,5]=kk1;
					}
				}

				// 表バブルソート

				for(int kai = 1;kai <= 20;kai ++)
				{
					for(i=1;i <= 19;i ++)
					{
						if(F1R_5dan[i,1] == 0)
						{
							if(F1R_5dan[i+1,1] > 0)
							{
								for(ff = 1; ff <= 4; ff++)
								{
									F1R_5dan[i,ff]=F1R_5dan[i+1,ff];
									F1R_5dan[i+1,ff]=0;
								}
							}
						}
					}
				}

				for(i=1;i <= 20;i ++)
				{
					if(F1R_5dan[i,1]>0)
					{
						hb   = hb +1;
					}
				}

				for(i = 1;i <= hb;i ++)
				{
					x01   =F1R_5dan[i,1];
					y01   =F1R_5dan[i,2];
					x02   =F1R_5dan[i,3];
					y02   =F1R_5dan[i,4];
					F1R_5dan[i,5]        = System.Math.Abs((x02 - x01) * (y01 - y02));
				}

				for(i = 1;i <= hb;i ++)
				{
					F1R_Men_uriba       = F1R_Men_uriba +F1R_5dan[i,5]/ (36.0* 36)*Grid_Keisu*Grid_Keisu;
				}

				F1R_Men_uriba   = System.Math.Floor(F1R_Men_uriba*100 + 0.5)/100;

				//集会　固定

				for(i = 1;i <= 20;i ++)
				{
					for(ho = 1;ho <= 7;ho ++)
					{
						F1R_6dan[i,ho]=0;
					}
				}

				// Use code 7 selects the fixed-seat assembly rectangles for F1R_Men_shukai_kotei.
				hb   = 0;
				F1R_Men_shukai_kotei   = 0;


				m = 0;

				for(i=1;i <= F1_Yane_1.coun;i ++)
				{
					x01    = F1_Yane_1.ichi[i,1];
					y01    = F1_Yane_1.ichi[i,2];
					x02    = F1_Yane_1.ichi[i,3];
					y02    = F1_Yane_1.ichi[i,4];
					kk1    = F1_Yane_1.ichi[i,6];

					if(kk1 == 7)
					{
						m++;
						F1R_6dan[m,1] = x01;
						F1R_6dan[m,2] =  y01;
						F1R_6dan[m,3] = x02;
						F1R_6dan[m,4] =  y02;
						F1R_6dan[m,5] = kk1;
					}
				}

				// 表バブルソート

				for(int kai = 1;kai <= 20;kai ++)
				{
					for(i=1;i <= 19;i ++)
					{
						if(F1R_6dan[i,1] == 0)
						{
							if(F1R_6dan[i+1,1] > 0)
							{
								for(ff = 1; ff <= 4; ff++)
								{
									F1R_6dan[i,ff]=F1R_6dan[i+1,ff];
									F1R_6dan[i+1,ff]=0;
								}
							}
						}
					}
				}

				// hb is reset again just before counting, so the count covers only this table.
				hb   = 0;

				for(i=1;i <= 20;i ++)
				{
					if(F1R_6dan[i,1]>0)
					{
						hb   = hb +1;
					}
				}

				for(i = 1;i <= hb;i ++)
				{
					x01   = F1R_6dan[i,1];
					y01   = F1R_6dan[i,2];
					x02   = F1R_6dan[i,3];
					y02   = F1R_6dan[i,4];
					F1R_6dan[i,5]         = System.Math.Abs((x02 - x01) * (y01 - y02));
				}

				for(i = 1;i <= hb;i ++)
				{
					F1R_Men_shukai_kotei       = F1R_Men_shukai_kotei + F1R_6dan[i,5]/ (36.0* 36)*Grid_Keisu*Grid_Keisu;
				}

				F1R_Men_shukai_kotei   = System.Math.Floor(F1R_Men_shukai_kotei*100 + 0.5)/100;

				//集会　その他


				for(i = 1;i <= 20;i ++)
				{
					for(ho = 1;ho <= 7;ho ++)
					{
						F1R_7dan[i,ho]=0;
					}
				}

				// Use code 8 selects the other assembly rectangles for F1R_Men_shukai_sonota.
				hb   = 0;
				F1R_Men_shukai_sonota   = 0;


				m = 0;

				for(i=1;i <= F1_Yane_1.coun;i ++)
				{
					x01=F1_Yane_1.ichi[i,1];
					y01=F1_Yane_1.ichi[i,2];
					x02=F1_Yane_1.ichi[i,3];
					y02=F1_Yane_1.ichi[i,4];
					kk1=F1_Yane_1.ichi[i,6] ;

					if(kk1 == 8)
					{
						m++;
						F1R_7dan[m,1]=x01;
						F1R_7dan[m,2]=y01;
						F1R_7dan[m,3]=x02;
						F1R_7dan[m,4]=y02;
						F1R_7dan[m,5]=kk1;
					}
				}

				// 表バブルソート

				for(int kai = 1;kai <= 20;kai ++)
				{
					for(i=1;i <= 19;i ++)
					{
						if(F1R_7dan[i,1] == 0)
						{
							if(F1R_7dan[i+1,1] > 0)
							{
								for(ff = 1; ff <= 4; ff++)
								{
									F1R_7dan[i,ff]=F1R_7dan[i+1,ff];
									F1R_7dan[i+1,ff]=0;
								}
							}
						}
					}
				}

				hb   = 0;

				for(i=1;i <= 20;i ++)
				{
					if(F1R_7dan[i,1]>0)
					{
						hb   = hb +1;
					}
				}

				for(i = 1;i <= hb;i ++)
				{
					x01   = F1R_7dan[i,1];
					y01   = F1R_7dan[i,2];
					x02   = F1R_7dan[i,3];
					y02   = F1R_7dan[i,4];
					F1R_7dan[i,5]         = System.Math.Abs((x02 - x01) * (y01 - y02));
				}

				for(i = 1;i <= hb;i ++)
				{
					F1R_Men_shukai_sonota       = F1R_Men_shukai_sonota + F1R_7dan[i,5]/ (36.0* 36)*Grid_Keisu*Grid_Keisu;
				}

				F1R_Men_shukai_sonota   = System.Math.Floor(F1R_Men_shukai_sonota*100 + 0.5)/100;

				for(i = 1;i <= 20;i ++)
				{
					for(ho = 1;ho <= 7;ho ++)
					{
						F1R_8dan[i,ho]=0;
					}
				}

				// Use code 9 selects the garage rectangles; this table is counted in hh instead of
				// hb.
				m = 0;

				for(i=1;i <= F1_Yane_1.coun;i ++)
				{
					x01=F1_Yane_1.ichi[i,1];
					y01=F1_Yane_1.ichi[i,2];
					x02=F1_Yane_1.ichi[i,3];
					y02=F1_Yane_1.ichi[i,4];
					kk1=F1_Yane_1.ichi[i,6] ;

					if(kk1 == 9)
					{
						m++;
						F1R_8dan[m,1]=x01;
						F1R_8dan[m,2]=y01;
						F1R_8dan[m,3]=x02;
						F1R_8dan[m,4]=y02;
						F1R_8dan[m,5]=kk1;
					}
				}

				// 表バブルソート

				for(int kai = 1;kai <= 20;kai ++)
				{
					for(i=1;i <= 19;i ++)
					{
						if(F1R_8dan[i,1] == 0)
						{
							if(F1R_8dan[i+1,1] > 0)
							{
								for(ff = 1; ff <= 4; ff++)
								{
									F1R_8dan[i,ff]=F1R_8dan[i+1,ff];
									F1R_8dan[i+1,ff]=0;
								}
							}
						}
					}
				}

				hh   = 0;

				for(i=1;i <= 20;i ++)
				{
					if(F1R_8dan[i,1]>0)
					{
						hh   = hh +1;
					}
				}

				for(i = 1;i <= hh;i ++)
				{
					x01   = F1R_8dan[i,1];
					y01   = F1R_8dan[i,2];
					x02   = F1R_8dan[i,3];
					y02   = F1R_8dan[i,4];
					F1R_8dan[i,5]         = System.Math.Abs((x02 - x01) * (y01 - y02));
				}

				// F1R_Men_gare is zeroed only here, right before its sum, rather than at the start
				// of its block.
				F1R_Men_gare   = 0;

				for(i = 1;i <= hh;i ++)
				{
					F1R_Men_gare        = F1R_Men_gare + F1R_8dan[i,5]/ (36.0* 36)*Grid_Keisu*Grid_Keisu;
				}


				F1R_Men_gare   = System.Math.Floor(F1R_Men_gare*100 + 0.5)/100;

				for(i = 1;i <= 20;i ++)
				{
					for(ho = 1;ho <= 7;ho ++)
					{
						F1R_9dan[i,ho]=0;
					}
				}

				// Use code 10 selects the factory rectangles; this table is counted in z.
				m = 0;

				for(i=1;i <= F1_Yane_1.coun;i ++)
				{
					x01=F1_Yane_1.ichi[i,1];
					y01=F1_Yane_1.ichi[i,2];
					x02=F1_Yane_1.ichi[i,3];
					y02=F1_Yane_1.ichi[i,4];
					kk1=F1_Yane_1.ichi[i,6] ;

					if(kk1 == 10)
					{
						m++;
						F1R_9dan[m,1]=x01;
						F1R_9dan[m,2]=y01;
						F1R_9dan[m,3]=x02;
						F1R_9dan[m,4]=y02;
						F1R_9dan[m,5]=kk1;
					}
				}

				// 表バブルソート

				for(int kai = 1;kai <= 20;kai ++)
				{
					for(i=1;i <= 19;i ++)
					{
						if(F1R_9dan[i,1] == 0)
						{
							if(F1R_9dan[i+1,1] > 0)
							{
								for(ff = 1; ff <= 4; ff++)
								{
									F1R_9dan[i,ff]=F1R_9dan[i+1,ff];
									F1R_9dan[i+1,ff]=0;
								}
							}
						}
					}
				}

				z=0;

				for(i=1;i <=20;i ++)
				{
					if(F1R_9dan[i,1]>0)
					{
						z   = z+1;
					}
				}

				for(i = 1;i <= z;i ++)
				{
					x01   = F1R_9dan[i,1];
					y01   = F1R_9dan[i,2];
					x02   = F1R_9dan[i,3];
					y02   = F1R_9dan[i,4];
					F1R_9dan[i,5]         =  System.Math.Abs((x02 - x01) * (y01 - y02));
				}

				F1R_Men_shoko   = 0;

				for(i = 1;i <= z;i ++)
				{
					F1R_Men_shoko       = F1R_Men_shoko+ F1R_9dan[i,5]/ (36.0* 36)*Grid_Keisu*Grid_Keisu;
				}

				F1R_Men_shoko   = System.Math.Floor(F1R_Men_shoko*100 + 0.5)/100;

				//転記
				for(i = 0;i <= 29;i ++)
				{
					// The whole 30 by 3 block is cleared, so after this method columns 0 and 1 and
					// rows 24 to 29 hold 0. L_H_Menseki must be at least 30 by 3.
					for(int j = 0;j <= 2;j ++)
					{
						L_H_Menseki[i,j]   = 0;
					}
				}

				// Rows 0 to 5 hold the wall and gable areas, 6 to 13 the roof, roof-floor, balcony
				// and storage figures, and 14 to 23 the balcony copy and the nine use areas, in
				// code order 2 to 10.
				L_H_Menseki[0,2]   =   Gai_1Fue_Men_1;
				L_H_Menseki[1,2]   =   Gai_1Fue_Men_2;
				L_H_Menseki[2,2]   =   Nai_1Fue_Men_1;
				L_H_Menseki[3,2]   =   Nai_1Fue_Men_2;
				L_H_Menseki[4,2]   =   Tsuma_1Fsoto_Men;
				L_H_Menseki[5,2]   =   Tsuma_1Fuchi_Men;
				L_H_Menseki[6,2]   =   Men_Roof_1F_1;
				L_H_Menseki[7,2]   =   Men_Roof_1F_2;
				L_H_Menseki[8,2]   =   Men_R_yuka_1F_1;
				L_H_Menseki[9,2]   =   Men_R_yuka_1F_2;
				L_H_Menseki[10,2]  =   Men_Balco_1F;
				L_H_Menseki[11,2]  =   Men_Shuno_1F;
				L_H_Menseki[12,2]  =   Men_YaneYuki_1F;
				L_H_Menseki[13,2]  =   Men_BalcoYuki_1F;
				L_H_Menseki[14,2]  =   F1R_Men_balco;
				L_H_Menseki[15,2]  =   F1R_Men_shuno;
				L_H_Menseki[16,2]  =   F1R_Men_kyoju;
				L_H_Menseki[17,2]  =   F1R_Men_jimu;
				L_H_Menseki[18,2]  =   F1R_Men_kyoshitsu;
				L_H_Menseki[19,2]  =   F1R_Men_uriba;
				L_H_Menseki[20,2]  =   F1R_Men_shukai_kotei;
				L_H_Menseki[21,2]  =   F1R_Men_shukai_sonota;
				L_H_Menseki[22,2]  =   F1R_Men_gare;
				L_H_Menseki[23,2]  =   F1R_Men_shoko;
			}
		}
	}
}
