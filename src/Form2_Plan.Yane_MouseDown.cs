/*
 * Turns mouse clicks on pictureBox21 into plan data for the level chosen by radioButton21 to
 * radioButton25 and the element kind chosen by radioButton4, 5, 6 or 8. A right click converts the
 * pointer position into plan units, halved in the 200 display mode, and passes it to the matching
 * Teisei_ delete routine. Left clicks are counted in pc.num: the first saves corner pc.x1/pc.y1,
 * and the second completes a rectangle or, for kind 8, a horizontal or vertical wall segment. A
 * completed entry is put into corner order, checked by the matching D_inputcheck_ routine through
 * Flag.D_check, clamped to the plan area and written as one row of a table's ichi array, with coun
 * counting rows up to 20. The same clicks also set pt_1, pt_2 and drawFlag for the matrix lines.
 * The handler shares the form fields x01 to y02, Muki, NaiGai, nemoto and Str_1 with the rest of
 * the form.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
	//-----　Form2_Planのクラス　-----

	public partial class Form2_Plan : Form
	{
		//--------------------------------

		//----------------------------------------
		//　MouseDown（マウスを押したとき）
		//----------------------------------------

		private void pictureBox21_MouseDown(object sender, MouseEventArgs e)
		{
			// i and j are scratch codes filled from the list boxes before a store; the level-1
			// block puts the shape in j and the material in i, the other levels do the reverse,
			// but every roof table ends with shape in column 5 and material in column 6.
			int i, j;

			//1No床

			if (radioButton21.Checked == true)
			{
				// On level 1 only radioButton5 advances the click count; pc.num going from 0 to 1
				// marks the first corner and from 1 to 2 the second, and both values are acted on
				// further down in this same call.
				if (e.Button == MouseButtons.Left)
				{
					if (radioButton5.Checked == true)
						pc.num = pc.num + 1;
					// No click is counted in this case, so a balcony rectangle can never be
					// started on level 1; the message appears on every left click instead.
					if (radioButton6.Checked == true)
						MessageBox.Show("1階床の片持バルコニーには対応しておりません！");
				}

				//-----　データ削除　-----

				if (e.Button == MouseButtons.Right)
				{
					// Right click deletes: the point is converted and handed to the delete routine
					// of the chosen kind. Zeroing first means a display mode other than 100 or 200
					// passes (0, 0).
					pc.x1 = 0;
					pc.y1 = 0;
					x01 = 0;
					y01 = 0;

					// In the 100 display mode the s100 result is used unchanged.
					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					// In the 200 display mode the s200 result is halved by integer division, so
					// for example 401 becomes 200; stored rows and delete points go through the
					// same halving.
					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
					// x01/y01 carry the converted point into the delete routine.
					x01 = pc.x1;
					y01 = pc.y1;

					// Only the routine of the checked kind runs: FB_Yane rows for radioButton5,
					// the level-1 balcony routine for radioButton6.
					if (radioButton5.Checked == true)
						Teisei_FB_Yane(x01, y01);
					if (radioButton6.Checked == true)
						Teisei_FB_YaneBalco(x01, y01);
				}
			}

			//-----　マトリックス線表示　-----

			if (radioButton21.Checked == true)
				if (radioButton5.Checked == true)
				{
					//100

					if (Flag.Hyouji_B == 100)
					{
						// A left click while drawFlag is clear starts a new pair: pt_1 gets the
						// point, pt_2 is set to (-1, -1) to show there is no end yet, and drawFlag
						// records that pt_1 waits for its partner. These points use the s100
						// result without halving.
						if (e.Button == MouseButtons.Left && !drawFlag)
						{
							pt_1.X = s100.x(e.X);
							pt_1.Y = s100.y(e.Y);
							drawFlag = true;
							pt_2.X = -1; pt_2.Y = -1;
						}
						else
						{
							// Any other click reaching here, a second left click or a right or
							// middle click, closes the pair with pt_2 and clears drawFlag, so the
							// next left click starts a fresh pair.
							pt_2.X = s100.x(e.X);
							pt_2.Y = s100.y(e.Y);
							drawFlag = false;
						}
					}

					//200

					if (Flag.Hyouji_B == 200)
					{
						// Same toggle as the 100 branch, converting through s200; pt_1 and pt_2
						// are not halved here either, unlike the pc coordinates.
						if (e.Button == MouseButtons.Left && !drawFlag)
						{
							pt_1.X = s200.x(e.X);
							pt_1.Y = s200.y(e.Y);
							drawFlag = true;
							pt_2.X = -1; pt_2.Y = -1;
						}
						else
						{
							pt_2.X = s200.x(e.X);
							pt_2.Y = s200.y(e.Y);
							drawFlag = false;
						}
					}
				}

			//-----　データ入力　-----

			if (radioButton21.Checked == true)
				if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton5.Checked == true)
				{
					// Runs on the second counted left click. Every value this block may write is
					// cleared first, so a branch that does not assign one of them leaves 0 rather
					// than a leftover from an earlier click.
					pc.x2 = 0;
					pc.y2 = 0;
					x01 = 0;
					y01 = 0;
					x02 = 0;
					y02 = 0;
					i = 0;
					j = 0;
					Str_1 = "";

					// pc.x2/pc.y2 take the second click in the same units as pc.x1/pc.y1 saved on
					// the first click.
					if (Flag.Hyouji_B == 100)
					{
						pc.x2 = s100.x(e.X);
						pc.y2 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x2 = s200.x(e.X);
						pc.y2 = s200.y(e.Y);
						pc.x2 /= 2;
						pc.y2 /= 2;
					}

					// The second click must lie at least 12 units right of the first (x2 > x1 +
					// 11); with x1 = 100, x2 = 111 is refused and 112 accepted. A refused click
					// stores nothing, but the refresh and the pc.num reset below still happen.
					if (pc.x2 > pc.x1 + 11)	// 並びのチェック
					{
						// The four direction cases all give one corner order: (x01, y01) is the
						// smaller x with the larger y, (x02, y02) the larger x with the smaller y.
						// Example: (100, 300) then (200, 150) is right-up and gives 100, 300, 200,
						// 150; (100, 150) then (200, 300) is right-down and gives the same four
						// values.
						if (pc.x1 < pc.x2 && pc.y1 > pc.y2)	// 右上向き
						{
							x01 = pc.x1;
							y01 = pc.y1;
							x02 = pc.x2;
							y02 = pc.y2;
						}

						if (pc.x1 > pc.x2 && pc.y1 < pc.y2)	// 左下向き
						{
							x01 = pc.x2;
							y01 = pc.y2;
							x02 = pc.x1;
							y02 = pc.y1;
						}

						if (pc.x1 < pc.x2 && pc.y1 < pc.y2)	// 右下向き
						{
							x01 = pc.x1;
							y01 = pc.y2;
							x02 = pc.x2;
							y02 = pc.y1;
						}

						if (pc.x1 > pc.x2 && pc.y1 > pc.y2)	// 左上向き
						{
							x01 = pc.x2;
							y01 = pc.y1;
							x02 = pc.x1;
							y02 = pc.y2;
						}

						// Level-1 shape code: list index 0, 1, 2, 3 becomes 3, 4, 7, 8. With no
						// selection (index -1) no case matches and j stays 0.
						switch (listBox5.SelectedIndex)	// 桁側面形状
						{
							case 0:
								j = 3;
							break;
							case 1:
								j = 4;
							break;
							case 2:
								j = 7;
							break;
							case 3:
								j = 8;
							break;
						}

						// The material code equals the list index for 0 to 10; any other index,
						// including -1, leaves i at 0.
						switch (listBox6.SelectedIndex)	// 屋根材
						{
							case 0:
								i = 0;
							break;
							case 1:
								i = 1;
							break;
							case 2:
								i = 2;
							break;
							case 3:
								i = 3;
							break;
							case 4:
								i = 4;
							break;
							case 5:
								i = 5;
							break;
							case 6:
								i = 6;
							break;
							case 7:
								i = 7;
							break;
							case 8:
								i = 8;
							break;
							case 9:
								i = 9;
							break;
							case 10:
								i = 10;
							break;
						}

						// The check receives the raw click corners, before ordering and clamping,
						// plus the shape code, and reports through Flag.D_check.
						D_inputcheck_FB_Yane(pc.x1, pc.y1, pc.x2, pc.y2, j);

						// False means the check refused the input: nothing is stored, and the flag
						// goes back to true so the next entry starts from an accepted state.
						if (Flag.D_check == false)
							Flag.D_check = true;

						else
						{

							// The ordered corners are clamped to x 72..1044 and y 36..1008; for
							// example x01 = 50 becomes 72 and y02 = 1020 becomes 1008. Only the
							// copies in x01..y02 are clamped; pc keeps the clicked values.
							if (x01 < 72)
								x01 = 72;

							if (x01 > 1044)
								x01 = 1044;

							if (y01 < 36)
								y01 = 36;

							if (y01 > 1008)
								y01 = 1008;

							if (x02 < 72)
								x02 = 72;

							if (x02 > 1044)
								x02 = 1044;

							if (y02 < 36)
								y02 = 36;

							if (y02 > 1008)
								y02 = 1008;

							// coun is the number of the last filled row; rows 1 to 20 are used and
							// row 0 is never written here. Incrementing first yields the row for
							// the new entry.
							FB_Yane_1.coun = FB_Yane_1.coun + 1;

							// A 21st entry is refused: the count returns to 20, nothing is written
							// and pc.num is cleared.
							if (FB_Yane_1.coun == 21)
							{
								Str_1 = "1階床矩形の入力制限20個を越えています。\n";

								Str_1 = Str_1 + "不要な1階床矩形を削除してください！";

								MessageBox.Show(Str_1);

								FB_Yane_1.coun = FB_Yane_1.coun - 1;

								pc.num = 0;
							}

							else
							{
								// The 20th entry is still stored after this warning; only the next
								// one is refused. Columns 1 to 4 get the clamped corners, column 5
								// the shape code j and column 6 the material code i.
								if (FB_Yane_1.coun == 20)
								{
									Str_1 = "1階床矩形の入力制限20個に達しました。\n";

									Str_1 = Str_1 + "これ以上入力するのであれば、\n";

									Str_1 = Str_1 + "不要な1階床矩形を削除してください！";

									MessageBox.Show(Str_1);
								}

								//　データ入力

								FB_Yane_1.ichi[FB_Yane_1.coun, 1] = x01;
								FB_Yane_1.ichi[FB_Yane_1.coun, 2] = y01;
								FB_Yane_1.ichi[FB_Yane_1.coun, 3] = x02;
								FB_Yane_1.ichi[FB_Yane_1.coun, 4] = y02;
								FB_Yane_1.ichi[FB_Yane_1.coun, 5] = j;
								FB_Yane_1.ichi[FB_Yane_1.coun, 6] = i;
							}
						}
					}

					// Repaints after every second click, whether or not a row was stored.
					pictureBox21.Refresh();
				}

			//-----　２回目のクリック後の処理　-----

			if (radioButton21.Checked == true)
			{
				// Where this first-click capture sits matters: on the first click pc.num is 1, the
				// input block above is skipped and the corner is saved here; on the second click
				// pc.num is 2, the input block uses this saved corner and this block is skipped.
				if (pc.num == 1 && radioButton5.Checked == true && e.Button == MouseButtons.Left)
				{
					pc.x1 = 0;
					pc.y1 = 0;

					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
				}

				// Clearing the count after the second click makes the next left click a new first
				// corner, including after clicks refused by the checks above.
				if (pc.num == 2)
					pc.num = 0;
			}

			//2No屋根

			if (radioButton22.Checked == true)
			{
				// On level 2 a left click counts for roof (radioButton4), balcony (radioButton6)
				// or wall (radioButton8); with any other kind pc.num stays as it was.
				if (e.Button == MouseButtons.Left)
				{
					if (radioButton4.Checked == true || radioButton6.Checked == true || radioButton8.Checked == true)
						pc.num = pc.num + 1;
				}

				//-----　データ削除　-----

				if (e.Button == MouseButtons.Right)
				{
					// Right click converts the point the same way as the level-1 delete, so the
					// routine compares it with rows kept in the same units.
					pc.x1 = 0;
					pc.y1 = 0;
					x01 = 0;
					y01 = 0;

					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
					x01 = pc.x1;
					y01 = pc.y1;

					// Each kind has its own delete routine: F1_Yane for roofs, F1_YaneBalco for
					// balconies and Teisei_1F_Tsuma for walls.
					if (radioButton4.Checked == true)
						Teisei_F1_Yane(x01, y01);
					if (radioButton6.Checked == true)
						Teisei_F1_YaneBalco(x01, y01);
					if (radioButton8.Checked == true)
						Teisei_1F_Tsuma(x01, y01);
				}

				//-----　マトリックス線表示　-----

				if (radioButton4.Checked == true || radioButton6.Checked == true || radioButton8.Checked == true)
				{
					//100

					if (Flag.Hyouji_B == 100)
					{
						// Same pt_1/pt_2 toggle as on level 1, here active for any of the three
						// kinds.
						if (e.Button == MouseButtons.Left && !drawFlag)
						{
							pt_1.X = s100.x(e.X);
							pt_1.Y = s100.y(e.Y);
							drawFlag = true;
							pt_2.X = -1; pt_2.Y = -1;
						}
						else
						{
							pt_2.X = s100.x(e.X);
							pt_2.Y = s100.y(e.Y);
							drawFlag = false;
						}
					}

					//200

					if (Flag.Hyouji_B == 200)
					{
						if (e.Button == MouseButtons.Left && !drawFlag)
						{
							pt_1.X = s200.x(e.X);
							pt_1.Y = s200.y(e.Y);
							drawFlag = true;
							pt_2.X = -1; pt_2.Y = -1;
						}
						else
						{
							pt_2.X = s200.x(e.X);
							pt_2.Y = s200.y(e.Y);
							drawFlag = false;
						}
					}
				}

				//-----　データ入力（その１）　-----

				if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton4.Checked == true)
				{
					// Roof rectangle (radioButton4) stored in F1_Yane_1; the steps follow the
					// level-1 block with its own codes, check and clamp range.
					pc.x2 = 0;
					pc.y2 = 0;
					x01 = 0;
					y01 = 0;
					x02 = 0;
					y02 = 0;
					i = 0;
					j = 0;
					Str_1 = "";

					if (Flag.Hyouji_B == 100)
					{
						pc.x2 = s100.x(e.X);
						pc.y2 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x2 = s200.x(e.X);
						pc.y2 = s200.y(e.Y);
						pc.x2 /= 2;
						pc.y2 /= 2;
					}

					// The same minimum of 12 units to the right; a shorter or leftward drag stores
					// nothing.
					if (pc.x2 > pc.x1 + 11)	// 並びのチェック
					{
						// Corner order as on level 1: smaller x with larger y first, larger x with
						// smaller y second.
						if (pc.x1 < pc.x2 && pc.y1 > pc.y2)	// 右上向き
						{
							x01 = pc.x1;
							y01 = pc.y1;
							x02 = pc.x2;
							y02 = pc.y2;
						}

						if (pc.x1 > pc.x2 && pc.y1 < pc.y2)	// 左下向き
						{
							x01 = pc.x2;
							y01 = pc.y2;
							x02 = pc.x1;
							y02 = pc.y1;
						}

						if (pc.x1 < pc.x2 && pc.y1 < pc.y2)	// 右下向き
						{
							x01 = pc.x1;
							y01 = pc.y2;
							x02 = pc.x2;
							y02 = pc.y1;
						}

						if (pc.x1 > pc.x2 && pc.y1 > pc.y2)	// 左上向き
						{
							x01 = pc.x2;
							y01 = pc.y1;
							x02 = pc.x1;
							y02 = pc.y2;
						}

						// Shape code from listBox4: index 0..4 becomes 1..5, so 0 here means no
						// selection.
						switch (listBox4.SelectedIndex)	// 桁側面形状
						{
							case 0:
								i = 1;
							break;
							case 1:
								i = 2;
							break;
							case 2:
								i = 3;
							break;
							case 3:
								i = 4;
							break;
							case 4:
								i = 5;
							break;
						}

						// Material code from listBox6, index 0..10 kept as it is.
						switch (listBox6.SelectedIndex)	// 屋根材
						{
							case 0:
								j = 0;
							break;
							case 1:
								j = 1;
							break;
							case 2:
								j = 2;
							break;
							case 3:
								j = 3;
							break;
							case 4:
								j = 4;
							break;
							case 5:
								j = 5;
							break;
							case 6:
								j = 6;
							break;
							case 7:
								j = 7;
							break;
							case 8:
								j = 8;
							break;
							case 9:
								j = 9;
							break;
							case 10:
								j = 10;
							break;
						}

						// Unlike the level-1 check, this one receives both the shape and the
						// material code.
						D_inputcheck_F1_Yane(pc.x1, pc.y1, pc.x2, pc.y2, i, j);

						if (Flag.D_check == false)
							Flag.D_check = true;

						else
						{
							// The clamp range here is 36..1044 on both axes, wider than the
							// 72..1044 / 36..1008 used for level-1 floors; for example x01 = 50
							// stays 50 here.
							if (x01 < 36)
								x01 = 36;

							if (x01 > 1044)
								x01 = 1044;

							if (y01 < 36)
								y01 = 36;

							if (y01 > 1044)
								y01 = 1044;

							if (x02 < 36)
								x02 = 36;

							if (x02 > 1044)
								x02 = 1044;

							if (y02 < 36)
								y02 = 36;

							if (y02 > 1044)
								y02 = 1044;

							// Same 20-row limit as the level-1 table, counted separately in
							// F1_Yane_1.coun.
							F1_Yane_1.coun = F1_Yane_1.coun + 1;

							if (F1_Yane_1.coun == 21)
							{
								Str_1 = "1階屋根・２階床矩形の入力制限20個を越えています。\n";

								Str_1 = Str_1 + "不要な1階屋根・２階床矩形を削除してください！";

								MessageBox.Show(Str_1);

								F1_Yane_1.coun = F1_Yane_1.coun - 1;

								pc.num = 0;
							}

							else
							{
								// The 20th row is still written. Column 5 gets the shape code i
								// and column 6 the material code j, the same column order as the
								// level-1 table.
								if (F1_Yane_1.coun == 20)
								{
									Str_1 = "1階屋根・２階床矩形の入力制限20個に達しました。\n";

									Str_1 = Str_1 + "これ以上入力するのであれば、\n";

									Str_1 = Str_1 + "不要な1階屋根・２階床矩形を削除してください！";

									MessageBox.Show(Str_1);
								}

								//　データ入力

								F1_Yane_1.ichi[F1_Yane_1.coun, 1] = x01;
								F1_Yane_1.ichi[F1_Yane_1.coun, 2] = y01;
								F1_Yane_1.ichi[F1_Yane_1.coun, 3] = x02;
								F1_Yane_1.ichi[F1_Yane_1.coun, 4] = y02;
								F1_Yane_1.ichi[F1_Yane_1.coun, 5] = i;
								F1_Yane_1.ichi[F1_Yane_1.coun, 6] = j;
							}
						}
					}

					// Repaint after every second roof click.
					pictureBox21.Refresh();
				}

				//-----　データ入力（その２）　-----

				if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton6.Checked == true)
				{
					// Balcony rectangle (radioButton6) stored in F1_YaneBalco_1 with one code in
					// place of shape and material.
					pc.x2 = 0;
					pc.y2 = 0;
					x01 = 0;
					y01 = 0;
					x02 = 0;
					y02 = 0;
					i = 0;
					j = 0;
					Str_1 = "";

					if (Flag.Hyouji_B == 100)
					{
						pc.x2 = s100.x(e.X);
						pc.y2 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x2 = s200.x(e.X);
						pc.y2 = s200.y(e.Y);
						pc.x2 /= 2;
						pc.y2 /= 2;
					}

					// Same 12-unit rule and corner ordering as the roof case.
					if (pc.x2 > pc.x1 + 11)	// 並びのチェック
					{
						if (pc.x1 < pc.x2 && pc.y1 > pc.y2)	// 右上向き
						{
							x01 = pc.x1;
							y01 = pc.y1;
							x02 = pc.x2;
							y02 = pc.y2;
						}

						if (pc.x1 > pc.x2 && pc.y1 < pc.y2)	// 左下向き
						{
							x01 = pc.x2;
							y01 = pc.y2;
							x02 = pc.x1;
							y02 = pc.y1;
						}

						if (pc.x1 < pc.x2 && pc.y1 < pc.y2)	// 右下向き
						{
							x01 = pc.x1;
							y01 = pc.y2;
							x02 = pc.x2;
							y02 = pc.y1;
						}

						if (pc.x1 > pc.x2 && pc.y1 > pc.y2)	// 左上向き
						{
							x01 = pc.x2;
							y01 = pc.y1;
							x02 = pc.x1;
							y02 = pc.y2;
						}

						// listBox9 index 0..3 maps to nemoto 13..16.
						switch (listBox9.SelectedIndex)	// 屋根材
						{
							case 0:
								nemoto = 13;
							break;
							case 1:
								nemoto = 14;
							break;
							case 2:
								nemoto = 15;
							break;
							case 3:
								nemoto = 16;
							break;
						}

						// The balcony check takes only the raw corners.
						D_inputcheck_F1_YaneBalco(pc.x1, pc.y1, pc.x2, pc.y2);

						if (Flag.D_check == false)
							Flag.D_check = true;

						else
						{
							// Balcony corners are clamped to 36..1044 on both axes, as for the
							// roof rows of this level.
							if (x01 < 36)
								x01 = 36;

							if (x01 > 1044)
								x01 = 1044;

							if (y01 < 36)
								y01 = 36;

							if (y01 > 1044)
								y01 = 1044;

							if (x02 < 36)
								x02 = 36;

							if (x02 > 1044)
								x02 = 1044;

							if (y02 < 36)
								y02 = 36;

							if (y02 > 1044)
								y02 = 1044;

							// Balcony rows have their own 20-row limit in F1_YaneBalco_1.coun.
							F1_YaneBalco_1.coun = F1_YaneBalco_1.coun + 1;

							if (F1_YaneBalco_1.coun == 21)
							{
								Str_1 = "1階屋根・２階床Balco矩形の入力制限20個を越えています。\n";

								Str_1 = Str_1 + "不要な1階屋根・２階床Balco矩形を削除してください！";

								MessageBox.Show(Str_1);

								F1_YaneBalco_1.coun = F1_YaneBalco_1.coun - 1;

								pc.num = 0;
							}

							else
							{
								if (F1_YaneBalco_1.coun == 20)
								{
									Str_1 = "1階屋根・２階床Balco矩形の入力制限20個に達しました。\n";

									Str_1 = Str_1 + "これ以上入力するのであれば、\n";

									Str_1 = Str_1 + "不要な1階屋根・２階床Balco矩形を削除してください！";

									MessageBox.Show(Str_1);
								}

								//　データ入力

								F1_YaneBalco_1.ichi[F1_YaneBalco_1.coun, 1] = x01;
								// Balcony rows fill columns 1 to 5 with nemoto in column 5; column
								// 6 is not written.
								F1_YaneBalco_1.ichi[F1_YaneBalco_1.coun, 2] = y01;
								F1_YaneBalco_1.ichi[F1_YaneBalco_1.coun, 3] = x02;
								F1_YaneBalco_1.ichi[F1_YaneBalco_1.coun, 4] = y02;
								F1_YaneBalco_1.ichi[F1_YaneBalco_1.coun, 5] = nemoto;
							}
						}
					}

					// Repaint after every second balcony click.
					pictureBox21.Refresh();
				}
			}

			//-----　２回目のクリック後の処理　-----

			if (radioButton22.Checked == true)
			{
				// First-click capture for roofs on level 2. It follows the input blocks, so the
				// corner is never replaced before the second click has used it.
				if (pc.num == 1 && radioButton4.Checked == true && e.Button == MouseButtons.Left)
				{
					pc.x1 = 0;
					pc.y1 = 0;

					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
				}

				// Same first-click capture for balconies.
				if (pc.num == 1 && radioButton6.Checked == true && e.Button == MouseButtons.Left)
				{
					pc.x1 = 0;
					pc.y1 = 0;

					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
				}

				// Wall segment input (radioButton8). Its own first-click capture comes after this
				// block, so the same order of use holds as for rectangles.
				if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton8.Checked == true)
				{
					pc.x2 = 0;
					pc.y2 = 0;
					x01 = 0;
					y01 = 0;
					x02 = 0;
					y02 = 0;
					i = 0;
					j = 0;
					Str_1 = "";

					if (Flag.Hyouji_B == 100)
					{
						pc.x2 = s100.x(e.X);
						pc.y2 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x2 = s200.x(e.X);
						pc.y2 = s200.y(e.Y);
						pc.x2 /= 2;
						pc.y2 /= 2;
					}

					// A drag at least as wide as it is tall becomes a horizontal (X-direction)
					// segment, and a tie counts as horizontal; (100, 200) to (160, 230) has 60 ≥
					// 30 and is horizontal.
					if (Math.Abs(pc.x2 - pc.x1) >= Math.Abs(pc.y2 - pc.y1))	// 横向きチェック
					{
						// Muki records the drag direction before the ends are swapped: 1 for left
						// to right, 2 for right to left or no x movement.
						if (pc.x1 < pc.x2)
							Muki = 1;
						if (pc.x1 >= pc.x2)
							Muki = 2;

						// The end takes the start's y, so the stored segment is exactly
						// horizontal. This also makes the vertical test below false, so only one
						// of the two branches can run.
						pc.y2 = pc.y1;

						// The ends are swapped so pc.x1 ≤ pc.x2, with x01 used only as a
						// temporary; x01 gets its real value after the check. Example: 300 to 200
						// becomes 200 to 300 with Muki = 2.
						if (pc.x1 >= pc.x2)
						{
							x01 = pc.x1;
							pc.x1 = pc.x2;
							pc.x2 = x01;
						}

						// After the swap the segment must be at least 12 units long.
						if (pc.x2 > pc.x1 + 11)	// 並びのチェック
						{
							// The level-1 wall check receives the snapped and ordered ends.
							D_inputcheck_1F_Tsuma(pc.x1, pc.y1, pc.x2, pc.y2);

							if (Flag.D_check == false)
								Flag.D_check = true;

							else
							{
								//　データ入力

								x01 = pc.x1;
								y01 = pc.y1;
								x02 = pc.x2;
								y02 = pc.y2;

								// Wall ends are clamped to x 72..1044 and y 36..1008, the same
								// range as level-1 floors.
								if (x01 < 72)
									x01 = 72;

								if (x01 > 1044)
									x01 = 1044;

								if (y01 < 36)
									y01 = 36;

								if (y01 > 1008)
									y01 = 1008;

								if (x02 < 72)
									x02 = 72;

								if (x02 > 1044)
									x02 = 1044;

								if (y02 < 36)
									y02 = 36;

								if (y02 > 1008)
									y02 = 1008;

								// Inside/outside code from listBox7, index 0..3 becomes 1..4.
								switch (listBox7.SelectedIndex)	// 内外選択
								{
									case 0:
										NaiGai = 1;
									break;
									case 1:
										NaiGai = 2;
									break;
									case 2:
										NaiGai = 3;
									break;
									case 3:
										NaiGai = 4;
									break;
								}

								// Kind code from listBox8, index 0..3 becomes 1..4; kinds 1 and 2
								// are stored at once, and kinds 3 and 4 go through the spacing
								// dialog below.
								switch (listBox8.SelectedIndex)	// 種類選択
								{
									case 0:
										i = 1;
									break;
									case 1:
										i = 2;
									break;
									case 2:
										i = 3;
									break;
									case 3:
										i = 4;
									break;
								}
								// Horizontal segments go to x1F_Tsuma with its own 20-row limit.
								x1F_Tsuma.coun = x1F_Tsuma.coun + 1;

								if (x1F_Tsuma.coun == 21)
								{
									Str_1 = "1階X方向妻壁の入力制限20個を越えています。\n";

									Str_1 = Str_1 + "不要な1階X方向妻壁を削除してください！";

									MessageBox.Show(Str_1);

									x1F_Tsuma.coun = x1F_Tsuma.coun - 1;

									pc.num = 0;
								}

								else
								{
									if (x1F_Tsuma.coun == 20)
									{
										Str_1 = "1階X方向妻壁の入力制限20個に達しました。\n";

										Str_1 = Str_1 + "これ以上入力するのであれば、\n";

										Str_1 = Str_1 + "不要な1階X方向妻壁を削除してください！";

										MessageBox.Show(Str_1);
									}

									//　垂木の間隔なし

									if (i == 1 || i == 2)
									{
										// Direct store: columns 1 to 4 the ends, 5 the kind, 6
										// Muki, 8 NaiGai; column 7 of the row is not written.
										x1F_Tsuma.ichi[x1F_Tsuma.coun, 1] = x01;
										x1F_Tsuma.ichi[x1F_Tsuma.coun, 2] = y01;
										x1F_Tsuma.ichi[x1F_Tsuma.coun, 3] = x02;
										x1F_Tsuma.ichi[x1F_Tsuma.coun, 4] = y02;
										x1F_Tsuma.ichi[x1F_Tsuma.coun, 5] = i;//　1_間柱、2_ボード
										x1F_Tsuma.ichi[x1F_Tsuma.coun, 6] = Muki;//　垂木・ボード向き
										x1F_Tsuma.ichi[x1F_Tsuma.coun, 8] = NaiGai;//　内外選択
									}

									//　垂木の間隔あり（フォーム操作）

									if (i == 3 || i == 4)
									{
										// For kinds 3 and 4 the row is written only when the
										// Form2_Tsuma dialog returns OK; any other result takes
										// the count back by one, so the next entry reuses the row
										// number.
										Form2_Tsuma form = new Form2_Tsuma();
										// The canvas may repaint while the dialog is open and its Paint handler reuses these
										// fields, so they are kept here and put back on OK.
										int[] hikae = { x01, y01, x02, y02, Muki, NaiGai };

										if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
										{
											x01 = hikae[0]; y01 = hikae[1]; x02 = hikae[2]; y02 = hikae[3]; Muki = hikae[4]; NaiGai = hikae[5];
											x1F_Tsuma.ichi[x1F_Tsuma.coun, 1] = x01;
											x1F_Tsuma.ichi[x1F_Tsuma.coun, 2] = y01;
											x1F_Tsuma.ichi[x1F_Tsuma.coun, 3] = x02;
											x1F_Tsuma.ichi[x1F_Tsuma.coun, 4] = y02;
											x1F_Tsuma.ichi[x1F_Tsuma.coun, 5] = i;//　3_間柱、4_ボード
											x1F_Tsuma.ichi[x1F_Tsuma.coun, 6] = Muki;//　垂木・ボード向き
											x1F_Tsuma.ichi[x1F_Tsuma.coun, 7] = (int)pc.tsumamen;//　垂木の間隔
											x1F_Tsuma.ichi[x1F_Tsuma.coun, 8] = NaiGai;//　内外選択
											// pc.tsumamen goes back to 0 once its int value is in
											// column 7, so the next spaced wall starts from 0.
											pc.tsumamen = 0;
										}
										else
											x1F_Tsuma.coun = x1F_Tsuma.coun - 1;
									}
								}
							}
						}
					}

					// Vertical (Y-direction) branch: (100, 200) to (130, 320) has 30 < 120 and
					// lands here.
					if (Math.Abs(pc.x2 - pc.x1) < Math.Abs(pc.y2 - pc.y1))	// 縦向きチェック
					{
						// Muki = 1 when y decreases from the first to the second click, 2 when it
						// increases or stays the same.
						if (pc.y1 > pc.y2)
							Muki = 1;
						if (pc.y1 <= pc.y2)
							Muki = 2;

						// x takes the first click's value, so the segment is exactly vertical.
						pc.x2 = pc.x1;

						// The swap makes pc.y1 the larger y, the reverse of the horizontal order;
						// y01 is only a temporary. Example: 200 to 320 becomes pc.y1 = 320, pc.y2
						// = 200.
						if (pc.y1 <= pc.y2)
						{
							y01 = pc.y1;
							pc.y1 = pc.y2;
							pc.y2 = y01;
						}

						// After the swap the segment must be at least 12 units long: y2 < y1 - 11.
						if (pc.y2 < pc.y1 - 11)	// 並びのチェック
						{
							D_inputcheck_1F_Tsuma(pc.x1, pc.y1, pc.x2, pc.y2);

							if (Flag.D_check == false)
								Flag.D_check = true;

							else
							{
								//　データ入力

								x01 = pc.x1;
								y01 = pc.y1;
								x02 = pc.x2;
								y02 = pc.y2;

								// The same wall clamp as the horizontal branch.
								if (x01 < 72)
									x01 = 72;

								if (x01 > 1044)
									x01 = 1044;

								if (y01 < 36)
									y01 = 36;

								if (y01 > 1008)
									y01 = 1008;

								if (x02 < 72)
									x02 = 72;

								if (x02 > 1044)
									x02 = 1044;

								if (y02 < 36)
									y02 = 36;

								if (y02 > 1008)
									y02 = 1008;

								switch (listBox7.SelectedIndex)	// 内外選択
								{
									case 0:
										NaiGai = 1;
									break;
									case 1:
										NaiGai = 2;
									break;
									case 2:
										NaiGai = 3;
									break;
									case 3:
										NaiGai = 4;
									break;
								}

								switch (listBox8.SelectedIndex)	// 種類選択
								{
									case 0:
										i = 1;
									break;
									case 1:
										i = 2;
									break;
									case 2:
										i = 3;
									break;
									case 3:
										i = 4;
									break;
								}
								// Vertical segments go to y1F_Tsuma, counted apart from x1F_Tsuma.
								y1F_Tsuma.coun = y1F_Tsuma.coun + 1;

								if (y1F_Tsuma.coun == 21)
								{
									Str_1 = "1階Y方向妻壁の入力制限20個を越えています。\n";

									Str_1 = Str_1 + "不要な1階Y方向妻壁を削除してください！";

									MessageBox.Show(Str_1);

									y1F_Tsuma.coun = y1F_Tsuma.coun - 1;

									pc.num = 0;
								}

								else
								{
									if (y1F_Tsuma.coun == 20)
									{
										Str_1 = "1階Y方向妻壁の入力制限20個に達しました。\n";

										Str_1 = Str_1 + "これ以上入力するのであれば、\n";

										Str_1 = Str_1 + "不要な1階Y方向妻壁を削除してください！";

										MessageBox.Show(Str_1);
									}

									//　垂木の間隔なし

									if (i == 1 || i == 2)
									{
										// Direct store with the same column layout as the
										// X-direction table.
										y1F_Tsuma.ichi[y1F_Tsuma.coun, 1] = x01;
										y1F_Tsuma.ichi[y1F_Tsuma.coun, 2] = y01;
										y1F_Tsuma.ichi[y1F_Tsuma.coun, 3] = x02;
										y1F_Tsuma.ichi[y1F_Tsuma.coun, 4] = y02;
										y1F_Tsuma.ichi[y1F_Tsuma.coun, 5] = i;//　1_間柱、2_ボード
										y1F_Tsuma.ichi[y1F_Tsuma.coun, 6] = Muki;//　垂木・ボード向き
										y1F_Tsuma.ichi[y1F_Tsuma.coun, 8] = NaiGai;//　内外選択
									}

									//　垂木の間隔あり（フォーム操作）

									if (i == 3 || i == 4)
									{
										// Same OK-only dialog store as the horizontal case; on
										// cancel y1F_Tsuma.coun drops back by one.
										Form2_Tsuma form = new Form2_Tsuma();
										// The canvas may repaint while the dialog is open and its Paint handler reuses these
										// fields, so they are kept here and put back on OK.
										int[] hikae = { x01, y01, x02, y02, Muki, NaiGai };

										if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
										{
											x01 = hikae[0]; y01 = hikae[1]; x02 = hikae[2]; y02 = hikae[3]; Muki = hikae[4]; NaiGai = hikae[5];
											y1F_Tsuma.ichi[y1F_Tsuma.coun, 1] = x01;
											y1F_Tsuma.ichi[y1F_Tsuma.coun, 2] = y01;
											y1F_Tsuma.ichi[y1F_Tsuma.coun, 3] = x02;
											y1F_Tsuma.ichi[y1F_Tsuma.coun, 4] = y02;
											y1F_Tsuma.ichi[y1F_Tsuma.coun, 5] = i;//　3_間柱、4_ボード
											y1F_Tsuma.ichi[y1F_Tsuma.coun, 6] = Muki;//　垂木・ボード向き
											y1F_Tsuma.ichi[y1F_Tsuma.coun, 7] = (int)pc.tsumamen;//　垂木の間隔
											y1F_Tsuma.ichi[y1F_Tsuma.coun, 8] = NaiGai;//　内外選択
											pc.tsumamen = 0;
										}
										else
											y1F_Tsuma.coun = y1F_Tsuma.coun - 1;
									}
								}
							}
						}
					}
					// One refresh covers both branches, including when neither stored a row.
					pictureBox21.Refresh();
				}

				if (pc.num == 1 && radioButton8.Checked == true && e.Button == MouseButtons.Left)
				{
					pc.x1 = 0;
					pc.y1 = 0;

					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
				}

				// The count reset comes after every level-2 block that reads pc.num == 2.
				if (pc.num == 2)
					pc.num = 0;
			}

			//3No２床

			if (radioButton23.Checked == true)
			{
				// Level 3 follows the level-2 pattern with the F2_ tables and the 2F wall tables.
				if (e.Button == MouseButtons.Left)
				{
					if (radioButton4.Checked == true || radioButton6.Checked == true || radioButton8.Checked == true)
						pc.num = pc.num + 1;
				}

				//-----　データ削除　-----

				if (e.Button == MouseButtons.Right)
				{
					// Right-click delete with the same conversion and halving.
					pc.x1 = 0;
					pc.y1 = 0;
					x01 = 0;
					y01 = 0;

					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
					x01 = pc.x1;
					y01 = pc.y1;

					// Delete routines for the F2 roof, F2 balcony and 2F wall data.
					if (radioButton4.Checked == true)
						Teisei_F2_Yane(x01, y01);
					if (radioButton6.Checked == true)
						Teisei_F2_YaneBalco(x01, y01);
					if (radioButton8.Checked == true)
						Teisei_2F_Tsuma(x01, y01);
				}

				//-----　マトリックス線表示　-----

				if (radioButton4.Checked == true || radioButton6.Checked == true || radioButton8.Checked == true)
				{
					//100

					if (Flag.Hyouji_B == 100)
					{
						// Same matrix-line toggle; drawFlag is shared by every level, so a pair
						// started on one level can be finished on another.
						if (e.Button == MouseButtons.Left && !drawFlag)
						{
							pt_1.X = s100.x(e.X);
							pt_1.Y = s100.y(e.Y);
							drawFlag = true;
							pt_2.X = -1; pt_2.Y = -1;
						}
						else
						{
							pt_2.X = s100.x(e.X);
							pt_2.Y = s100.y(e.Y);
							drawFlag = false;
						}
					}

					//200

					if (Flag.Hyouji_B == 200)
					{
						if (e.Button == MouseButtons.Left && !drawFlag)
						{
							pt_1.X = s200.x(e.X);
							pt_1.Y = s200.y(e.Y);
							drawFlag = true;
							pt_2.X = -1; pt_2.Y = -1;
						}
						else
						{
							pt_2.X = s200.x(e.X);
							pt_2.Y = s200.y(e.Y);
							drawFlag = false;
						}
					}
				}

				//-----　データ入力（その１）　-----

				if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton4.Checked == true)
				{
					// Roof rectangle stored in F2_Yane_1.
					pc.x2 = 0;
					pc.y2 = 0;
					x01 = 0;
					y01 = 0;
					x02 = 0;
					y02 = 0;
					i = 0;
					j = 0;
					Str_1 = "";

					if (Flag.Hyouji_B == 100)
					{
						pc.x2 = s100.x(e.X);
						pc.y2 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x2 = s200.x(e.X);
						pc.y2 = s200.y(e.Y);
						pc.x2 /= 2;
						pc.y2 /= 2;
					}

					// Same 12-unit rule and corner order as the other roof blocks.
					if (pc.x2 > pc.x1 + 11)	// 並びのチェック
					{
						if (pc.x1 < pc.x2 && pc.y1 > pc.y2)	// 右上向き
						{
							x01 = pc.x1;
							y01 = pc.y1;
							x02 = pc.x2;
							y02 = pc.y2;
						}

						if (pc.x1 > pc.x2 && pc.y1 < pc.y2)	// 左下向き
						{
							x01 = pc.x2;
							y01 = pc.y2;
							x02 = pc.x1;
							y02 = pc.y1;
						}

						if (pc.x1 < pc.x2 && pc.y1 < pc.y2)	// 右下向き
						{
							x01 = pc.x1;
							y01 = pc.y2;
							x02 = pc.x2;
							y02 = pc.y1;
						}

						if (pc.x1 > pc.x2 && pc.y1 > pc.y2)	// 左上向き
						{
							x01 = pc.x2;
							y01 = pc.y1;
							x02 = pc.x1;
							y02 = pc.y2;
						}

						// Shape code index 0..4 becomes 1..5, as on level 2.
						switch (listBox4.SelectedIndex)	// 桁側面形状
						{
							case 0:
								i = 1;
							break;
							case 1:
								i = 2;
							break;
							case 2:
								i = 3;
							break;
							case 3:
								i = 4;
							break;
							case 4:
								i = 5;
							break;
						}

						// Material code equals the list index.
						switch (listBox6.SelectedIndex)	// 屋根材
						{
							case 0:
								j = 0;
							break;
							case 1:
								j = 1;
							break;
							case 2:
								j = 2;
							break;
							case 3:
								j = 3;
							break;
							case 4:
								j = 4;
							break;
							case 5:
								j = 5;
							break;
							case 6:
								j = 6;
							break;
							case 7:
								j = 7;
							break;
							case 8:
								j = 8;
							break;
							case 9:
								j = 9;
							break;
							case 10:
								j = 10;
							break;
						}

						// This level's roof check gets the raw corners and both codes.
						D_inputcheck_F2_Yane(pc.x1, pc.y1, pc.x2, pc.y2, i, j);

						if (Flag.D_check == false)
							Flag.D_check = true;

						else
						{
							// Roofs on this level are clamped to x 72..1044 and y 36..1008,
							// narrower than the 36..1044 used for level-2 roofs; x01 = 50 becomes
							// 72 here.
							if (x01 < 72)
								x01 = 72;

							if (x01 > 1044)
								x01 = 1044;

							if (y01 < 36)
								y01 = 36;

							if (y01 > 1008)
								y01 = 1008;

							if (x02 < 72)
								x02 = 72;

							if (x02 > 1044)
								x02 = 1044;

							if (y02 < 36)
								y02 = 36;

							if (y02 > 1008)
								y02 = 1008;

							// F2_Yane_1 keeps its own 20-row limit.
							F2_Yane_1.coun = F2_Yane_1.coun + 1;

							if (F2_Yane_1.coun == 21)
							{
								Str_1 = "2階屋根矩形の入力制限20個を越えています。\n";

								Str_1 = Str_1 + "不要な2階屋根矩形を削除してください！";

								MessageBox.Show(Str_1);

								F2_Yane_1.coun = F2_Yane_1.coun - 1;

								pc.num = 0;
							}

							else
							{
								// The 20th row is stored after the warning, shape in column 5 and
								// material in column 6.
								if (F2_Yane_1.coun == 20)
								{
									Str_1 = "2階屋根矩形の入力制限20個に達しました。\n";

									Str_1 = Str_1 + "これ以上入力するのであれば、\n";

									Str_1 = Str_1 + "不要な2階屋根矩形を削除してください！";

									MessageBox.Show(Str_1);
								}

								//　データ入力

								F2_Yane_1.ichi[F2_Yane_1.coun, 1] = x01;
								F2_Yane_1.ichi[F2_Yane_1.coun, 2] = y01;
								F2_Yane_1.ichi[F2_Yane_1.coun, 3] = x02;
								F2_Yane_1.ichi[F2_Yane_1.coun, 4] = y02;
								F2_Yane_1.ichi[F2_Yane_1.coun, 5] = i;
								F2_Yane_1.ichi[F2_Yane_1.coun, 6] = j;
							}
						}
					}

					pictureBox21.Refresh();
				}

				//-----　データ入力（その２）　-----

				if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton6.Checked == true)
				{
					// Balcony rectangle stored in F2_YaneBalco_1.
					pc.x2 = 0;
					pc.y2 = 0;
					x01 = 0;
					y01 = 0;
					x02 = 0;
					y02 = 0;
					i = 0;
					j = 0;
					Str_1 = "";

					if (Flag.Hyouji_B == 100)
					{
						pc.x2 = s100.x(e.X);
						pc.y2 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x2 = s200.x(e.X);
						pc.y2 = s200.y(e.Y);
						pc.x2 /= 2;
						pc.y2 /= 2;
					}

					if (pc.x2 > pc.x1 + 11)	// 並びのチェック
					{
						if (pc.x1 < pc.x2 && pc.y1 > pc.y2)	// 右上向き
						{
							x01 = pc.x1;
							y01 = pc.y1;
							x02 = pc.x2;
							y02 = pc.y2;
						}

						if (pc.x1 > pc.x2 && pc.y1 < pc.y2)	// 左下向き
						{
							x01 = pc.x2;
							y01 = pc.y2;
							x02 = pc.x1;
							y02 = pc.y1;
						}

						if (pc.x1 < pc.x2 && pc.y1 < pc.y2)	// 右下向き
						{
							x01 = pc.x1;
							y01 = pc.y2;
							x02 = pc.x2;
							y02 = pc.y1;
						}

						if (pc.x1 > pc.x2 && pc.y1 > pc.y2)	// 左上向き
						{
							x01 = pc.x2;
							y01 = pc.y1;
							x02 = pc.x1;
							y02 = pc.y2;
						}

						// nemoto 13..16 from listBox9 index 0..3.
						switch (listBox9.SelectedIndex)	// 屋根材
						{
							case 0:
								nemoto = 13;
							break;
							case 1:
								nemoto = 14;
							break;
							case 2:
								nemoto = 15;
							break;
							case 3:
								nemoto = 16;
							break;
						}

						// The balcony check uses only the raw corners.
						D_inputcheck_F2_YaneBalco(pc.x1, pc.y1, pc.x2, pc.y2);

						if (Flag.D_check == false)
							Flag.D_check = true;

						else
						{
							// Balcony corners are clamped to 36..1044 on both axes.
							if (x01 < 36)
								x01 = 36;

							if (x01 > 1044)
								x01 = 1044;

							if (y01 < 36)
								y01 = 36;

							if (y01 > 1044)
								y01 = 1044;

							if (x02 < 36)
								x02 = 36;

							if (x02 > 1044)
								x02 = 1044;

							if (y02 < 36)
								y02 = 36;

							if (y02 > 1044)
								y02 = 1044;

							// F2_YaneBalco_1 has its own 20-row limit.
							F2_YaneBalco_1.coun = F2_YaneBalco_1.coun + 1;

							if (F2_YaneBalco_1.coun == 21)
							{
								Str_1 = "2階屋根・3階床Balco矩形の入力制限20個を越えています。\n";

								Str_1 = Str_1 + "不要な2階屋根・3階床Balco矩形を削除してください！";

								MessageBox.Show(Str_1);

								F2_YaneBalco_1.coun = F2_YaneBalco_1.coun - 1;

								pc.num = 0;
							}

							else
							{
								if (F2_YaneBalco_1.coun == 20)
								{
									Str_1 = "2階屋根・3階床Balco矩形の入力制限20個に達しました。\n";

									Str_1 = Str_1 + "これ以上入力するのであれば、\n";

									Str_1 = Str_1 + "不要な2階屋根・3階床Balco矩形を削除してください！";

									MessageBox.Show(Str_1);
								}

								//　データ入力

								F2_YaneBalco_1.ichi[F2_YaneBalco_1.coun, 1] = x01;
								// Columns 1 to 5 are filled, with nemoto in column 5.
								F2_YaneBalco_1.ichi[F2_YaneBalco_1.coun, 2] = y01;
								F2_YaneBalco_1.ichi[F2_YaneBalco_1.coun, 3] = x02;
								F2_YaneBalco_1.ichi[F2_YaneBalco_1.coun, 4] = y02;
								F2_YaneBalco_1.ichi[F2_YaneBalco_1.coun, 5] = nemoto;
							}
						}
					}

					pictureBox21.Refresh();
				}
			}

			//-----　２回目のクリック後の処理　-----

			if (radioButton23.Checked == true)
			{
				// First-click capture for roofs, after the input blocks for the same reason as on
				// level 2.
				if (pc.num == 1 && radioButton4.Checked == true && e.Button == MouseButtons.Left)
				{
					pc.x1 = 0;
					pc.y1 = 0;

					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
				}

				// First-click capture for balconies.
				if (pc.num == 1 && radioButton6.Checked == true && e.Button == MouseButtons.Left)
				{
					pc.x1 = 0;
					pc.y1 = 0;

					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
				}

				// Wall segment input for the 2F wall tables.
				if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton8.Checked == true)
				{
					pc.x2 = 0;
					pc.y2 = 0;
					x01 = 0;
					y01 = 0;
					x02 = 0;
					y02 = 0;
					i = 0;
					j = 0;
					Str_1 = "";

					if (Flag.Hyouji_B == 100)
					{
						pc.x2 = s100.x(e.X);
						pc.y2 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x2 = s200.x(e.X);
						pc.y2 = s200.y(e.Y);
						pc.x2 /= 2;
						pc.y2 /= 2;
					}

					// Width at least height gives a horizontal segment.
					if (Math.Abs(pc.x2 - pc.x1) >= Math.Abs(pc.y2 - pc.y1))	// 横向きチェック
					{
						if (pc.x1 < pc.x2)
							Muki = 1;
						if (pc.x1 >= pc.x2)
							Muki = 2;

						// Snapping y also rules out the vertical branch for this click.
						pc.y2 = pc.y1;

						// Swap so pc.x1 is the smaller x; x01 is a temporary until it is set after
						// the check.
						if (pc.x1 >= pc.x2)
						{
							x01 = pc.x1;
							pc.x1 = pc.x2;
							pc.x2 = x01;
						}

						// At least 12 units long after the swap.
						if (pc.x2 > pc.x1 + 11)	// 並びのチェック
						{
							D_inputcheck_2F_Tsuma(pc.x1, pc.y1, pc.x2, pc.y2);

							if (Flag.D_check == false)
								Flag.D_check = true;

							else
							{
								//　データ入力

								x01 = pc.x1;
								y01 = pc.y1;
								x02 = pc.x2;
								y02 = pc.y2;

								// Clamp to x 72..1044 and y 36..1008.
								if (x01 < 72)
									x01 = 72;

								if (x01 > 1044)
									x01 = 1044;

								if (y01 < 36)
									y01 = 36;

								if (y01 > 1008)
									y01 = 1008;

								if (x02 < 72)
									x02 = 72;

								if (x02 > 1044)
									x02 = 1044;

								if (y02 < 36)
									y02 = 36;

								if (y02 > 1008)
									y02 = 1008;

								switch (listBox7.SelectedIndex)	// 内外選択
								{
									case 0:
										NaiGai = 1;
									break;
									case 1:
										NaiGai = 2;
									break;
									case 2:
										NaiGai = 3;
									break;
									case 3:
										NaiGai = 4;
									break;
								}

								switch (listBox8.SelectedIndex)	// 種類選択
								{
									case 0:
										i = 1;
									break;
									case 1:
										i = 2;
									break;
									case 2:
										i = 3;
									break;
									case 3:
										i = 4;
									break;
								}
								// Horizontal segments go to x2F_Tsuma.
								x2F_Tsuma.coun = x2F_Tsuma.coun + 1;

								if (x2F_Tsuma.coun == 21)
								{
									Str_1 = "2階X方向妻壁の入力制限20個を越えています。\n";

									Str_1 = Str_1 + "不要な2階X方向妻壁を削除してください！";

									MessageBox.Show(Str_1);

									x2F_Tsuma.coun = x2F_Tsuma.coun - 1;

									pc.num = 0;
								}

								else
								{
									if (x2F_Tsuma.coun == 20)
									{
										Str_1 = "2階X方向妻壁の入力制限20個に達しました。\n";

										Str_1 = Str_1 + "これ以上入力するのであれば、\n";

										Str_1 = Str_1 + "不要な2階X方向妻壁を削除してください！";

										MessageBox.Show(Str_1);
									}

									//　垂木の間隔なし

									if (i == 1 || i == 2)
									{
										// Kinds 1 and 2 fill columns 1 to 6 and 8.
										x2F_Tsuma.ichi[x2F_Tsuma.coun, 1] = x01;
										x2F_Tsuma.ichi[x2F_Tsuma.coun, 2] = y01;
										x2F_Tsuma.ichi[x2F_Tsuma.coun, 3] = x02;
										x2F_Tsuma.ichi[x2F_Tsuma.coun, 4] = y02;
										x2F_Tsuma.ichi[x2F_Tsuma.coun, 5] = i;//　1_間柱、2_ボード
										x2F_Tsuma.ichi[x2F_Tsuma.coun, 6] = Muki;//　垂木・ボード向き
										x2F_Tsuma.ichi[x2F_Tsuma.coun, 8] = NaiGai;//　内外選択
									}

									//　垂木の間隔あり（フォーム操作）

									if (i == 3 || i == 4)
									{
										// Kinds 3 and 4 need OK from Form2_Tsuma; otherwise
										// x2F_Tsuma.coun drops by one.
										Form2_Tsuma form = new Form2_Tsuma();
										// The canvas may repaint while the dialog is open and its Paint handler reuses these
										// fields, so they are kept here and put back on OK.
										int[] hikae = { x01, y01, x02, y02, Muki, NaiGai };

										if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
										{
											x01 = hikae[0]; y01 = hikae[1]; x02 = hikae[2]; y02 = hikae[3]; Muki = hikae[4]; NaiGai = hikae[5];
											x2F_Tsuma.ichi[x2F_Tsuma.coun, 1] = x01;
											x2F_Tsuma.ichi[x2F_Tsuma.coun, 2] = y01;
											x2F_Tsuma.ichi[x2F_Tsuma.coun, 3] = x02;
											x2F_Tsuma.ichi[x2F_Tsuma.coun, 4] = y02;
											x2F_Tsuma.ichi[x2F_Tsuma.coun, 5] = i;//　3_間柱、4_ボード
											x2F_Tsuma.ichi[x2F_Tsuma.coun, 6] = Muki;//　垂木・ボード向き
											x2F_Tsuma.ichi[x2F_Tsuma.coun, 7] = (int)pc.tsumamen;//　垂木の間隔
											x2F_Tsuma.ichi[x2F_Tsuma.coun, 8] = NaiGai;//　内外選択
											pc.tsumamen = 0;
										}
										else
											x2F_Tsuma.coun = x2F_Tsuma.coun - 1;
									}
								}
							}
						}
					}

					// Vertical branch for the 2F walls.
					if (Math.Abs(pc.x2 - pc.x1) < Math.Abs(pc.y2 - pc.y1))	// 縦向きチェック
					{
						if (pc.y1 > pc.y2)
							Muki = 1;
						if (pc.y1 <= pc.y2)
							Muki = 2;

						pc.x2 = pc.x1;

						// Swap so pc.y1 is the larger y.
						if (pc.y1 <= pc.y2)
						{
							y01 = pc.y1;
							pc.y1 = pc.y2;
							pc.y2 = y01;
						}

						// At least 12 units long: y2 < y1 - 11.
						if (pc.y2 < pc.y1 - 11)	// 並びのチェック
						{
							D_inputcheck_2F_Tsuma(pc.x1, pc.y1, pc.x2, pc.y2);

							if (Flag.D_check == false)
								Flag.D_check = true;

							else
							{
								//　データ入力

								x01 = pc.x1;
								y01 = pc.y1;
								x02 = pc.x2;
								y02 = pc.y2;

								if (x01 < 72)
									x01 = 72;

								if (x01 > 1044)
									x01 = 1044;

								if (y01 < 36)
									y01 = 36;

								if (y01 > 1008)
									y01 = 1008;

								if (x02 < 72)
									x02 = 72;

								if (x02 > 1044)
									x02 = 1044;

								if (y02 < 36)
									y02 = 36;

								if (y02 > 1008)
									y02 = 1008;

								switch (listBox7.SelectedIndex)	// 内外選択
								{
									case 0:
										NaiGai = 1;
									break;
									case 1:
										NaiGai = 2;
									break;
									case 2:
										NaiGai = 3;
									break;
									case 3:
										NaiGai = 4;
									break;
								}

								switch (listBox8.SelectedIndex)	// 種類選択
								{
									case 0:
										i = 1;
									break;
									case 1:
										i = 2;
									break;
									case 2:
										i = 3;
									break;
									case 3:
										i = 4;
									break;
								}
								// Vertical segments go to y2F_Tsuma.
								y2F_Tsuma.coun = y2F_Tsuma.coun + 1;

								if (y2F_Tsuma.coun == 21)
								{
									Str_1 = "2階Y方向妻壁の入力制限20個を越えています。\n";

									Str_1 = Str_1 + "不要な2階Y方向妻壁を削除してください！";

									MessageBox.Show(Str_1);

									y2F_Tsuma.coun = y2F_Tsuma.coun - 1;

									pc.num = 0;
								}

								else
								{
									if (y2F_Tsuma.coun == 20)
									{
										Str_1 = "2階Y方向妻壁の入力制限20個に達しました。\n";

										Str_1 = Str_1 + "これ以上入力するのであれば、\n";

										Str_1 = Str_1 + "不要な2階Y方向妻壁を削除してください！";

										MessageBox.Show(Str_1);
									}

									//　垂木の間隔なし

									if (i == 1 || i == 2)
									{
										y2F_Tsuma.ichi[y2F_Tsuma.coun, 1] = x01;
										y2F_Tsuma.ichi[y2F_Tsuma.coun, 2] = y01;
										y2F_Tsuma.ichi[y2F_Tsuma.coun, 3] = x02;
										y2F_Tsuma.ichi[y2F_Tsuma.coun, 4] = y02;
										y2F_Tsuma.ichi[y2F_Tsuma.coun, 5] = i;//　1_間柱、2_ボード
										y2F_Tsuma.ichi[y2F_Tsuma.coun, 6] = Muki;//　垂木・ボード向き
										y2F_Tsuma.ichi[y2F_Tsuma.coun, 8] = NaiGai;//　内外選択
									}

									//　垂木の間隔あり（フォーム操作）

									if (i == 3 || i == 4)
									{
										// Spacing dialog for vertical kinds 3 and 4; cancel rolls
										// y2F_Tsuma.coun back.
										Form2_Tsuma form = new Form2_Tsuma();
										// The canvas may repaint while the dialog is open and its Paint handler reuses these
										// fields, so they are kept here and put back on OK.
										int[] hikae = { x01, y01, x02, y02, Muki, NaiGai };

										if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
										{
											x01 = hikae[0]; y01 = hikae[1]; x02 = hikae[2]; y02 = hikae[3]; Muki = hikae[4]; NaiGai = hikae[5];
											y2F_Tsuma.ichi[y2F_Tsuma.coun, 1] = x01;
											y2F_Tsuma.ichi[y2F_Tsuma.coun, 2] = y01;
											y2F_Tsuma.ichi[y2F_Tsuma.coun, 3] = x02;
											y2F_Tsuma.ichi[y2F_Tsuma.coun, 4] = y02;
											y2F_Tsuma.ichi[y2F_Tsuma.coun, 5] = i;//　3_間柱、4_ボード
											y2F_Tsuma.ichi[y2F_Tsuma.coun, 6] = Muki;//　垂木・ボード向き
											y2F_Tsuma.ichi[y2F_Tsuma.coun, 7] = (int)pc.tsumamen;//　垂木の間隔
											y2F_Tsuma.ichi[y2F_Tsuma.coun, 8] = NaiGai;//　内外選択
											pc.tsumamen = 0;
										}
										else
											y2F_Tsuma.coun = y2F_Tsuma.coun - 1;
									}
								}
							}
						}
					}
					// Refresh after every second wall click.
					pictureBox21.Refresh();
				}

				// First-click capture for walls, placed after the wall input block.
				if (pc.num == 1 && radioButton8.Checked == true && e.Button == MouseButtons.Left)
				{
					pc.x1 = 0;
					pc.y1 = 0;

					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
				}

				// Count reset for level 3.
				if (pc.num == 2)
					pc.num = 0;
			}

			//4No３床

			if (radioButton24.Checked == true)
			{
				// Level 4 follows the same pattern with the F3_ tables and 3F wall tables.
				if (e.Button == MouseButtons.Left)
				{
					if (radioButton4.Checked == true || radioButton6.Checked == true || radioButton8.Checked == true)
						pc.num = pc.num + 1;
				}

				//-----　データ削除　-----

				if (e.Button == MouseButtons.Right)
				{
					// Right-click delete with the same conversion.
					pc.x1 = 0;
					pc.y1 = 0;
					x01 = 0;
					y01 = 0;

					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
					x01 = pc.x1;
					y01 = pc.y1;

					// Delete routines for the F3 roof, F3 balcony and 3F wall data.
					if (radioButton4.Checked == true)
						Teisei_F3_Yane(x01, y01);
					if (radioButton6.Checked == true)
						Teisei_F3_YaneBalco(x01, y01);
					if (radioButton8.Checked == true)
						Teisei_3F_Tsuma(x01, y01);
				}

				//-----　マトリックス線表示　-----

				if (radioButton4.Checked == true || radioButton6.Checked == true || radioButton8.Checked == true)
				{
					//100

					if (Flag.Hyouji_B == 100)
					{
						// Same matrix-line toggle.
						if (e.Button == MouseButtons.Left && !drawFlag)
						{
							pt_1.X = s100.x(e.X);
							pt_1.Y = s100.y(e.Y);
							drawFlag = true;
							pt_2.X = -1; pt_2.Y = -1;
						}
						else
						{
							pt_2.X = s100.x(e.X);
							pt_2.Y = s100.y(e.Y);
							drawFlag = false;
						}
					}

					//200

					if (Flag.Hyouji_B == 200)
					{
						if (e.Button == MouseButtons.Left && !drawFlag)
						{
							pt_1.X = s200.x(e.X);
							pt_1.Y = s200.y(e.Y);
							drawFlag = true;
							pt_2.X = -1; pt_2.Y = -1;
						}
						else
						{
							pt_2.X = s200.x(e.X);
							pt_2.Y = s200.y(e.Y);
							drawFlag = false;
						}
					}
				}

				//-----　データ入力（その１）　-----

				if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton4.Checked == true)
				{
					// Roof rectangle stored in F3_Yane_1.
					pc.x2 = 0;
					pc.y2 = 0;
					x01 = 0;
					y01 = 0;
					x02 = 0;
					y02 = 0;
					i = 0;
					j = 0;
					Str_1 = "";

					if (Flag.Hyouji_B == 100)
					{
						pc.x2 = s100.x(e.X);
						pc.y2 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x2 = s200.x(e.X);
						pc.y2 = s200.y(e.Y);
						pc.x2 /= 2;
						pc.y2 /= 2;
					}

					// Same 12-unit rule and corner order.
					if (pc.x2 > pc.x1 + 11)	// 並びのチェック
					{
						if (pc.x1 < pc.x2 && pc.y1 > pc.y2)	// 右上向き
						{
							x01 = pc.x1;
							y01 = pc.y1;
							x02 = pc.x2;
							y02 = pc.y2;
						}

						if (pc.x1 > pc.x2 && pc.y1 < pc.y2)	// 左下向き
						{
							x01 = pc.x2;
							y01 = pc.y2;
							x02 = pc.x1;
							y02 = pc.y1;
						}

						if (pc.x1 < pc.x2 && pc.y1 < pc.y2)	// 右下向き
						{
							x01 = pc.x1;
							y01 = pc.y2;
							x02 = pc.x2;
							y02 = pc.y1;
						}

						if (pc.x1 > pc.x2 && pc.y1 > pc.y2)	// 左上向き
						{
							x01 = pc.x2;
							y01 = pc.y1;
							x02 = pc.x1;
							y02 = pc.y2;
						}

						// Shape code index 0..4 becomes 1..5.
						switch (listBox4.SelectedIndex)	// 桁側面形状
						{
							case 0:
								i = 1;
							break;
							case 1:
								i = 2;
							break;
							case 2:
								i = 3;
							break;
							case 3:
								i = 4;
							break;
							case 4:
								i = 5;
							break;
						}

						switch (listBox6.SelectedIndex)	// 屋根材
						{
							case 0:
								j = 0;
							break;
							case 1:
								j = 1;
							break;
							case 2:
								j = 2;
							break;
							case 3:
								j = 3;
							break;
							case 4:
								j = 4;
							break;
							case 5:
								j = 5;
							break;
							case 6:
								j = 6;
							break;
							case 7:
								j = 7;
							break;
							case 8:
								j = 8;
							break;
							case 9:
								j = 9;
							break;
							case 10:
								j = 10;
							break;
						}

						// Roof check with raw corners and both codes.
						D_inputcheck_F3_Yane(pc.x1, pc.y1, pc.x2, pc.y2, i, j);

						if (Flag.D_check == false)
							Flag.D_check = true;

						else
						{
							// Clamp to x 72..1044 and y 36..1008.
							if (x01 < 72)
								x01 = 72;

							if (x01 > 1044)
								x01 = 1044;

							if (y01 < 36)
								y01 = 36;

							if (y01 > 1008)
								y01 = 1008;

							if (x02 < 72)
								x02 = 72;

							if (x02 > 1044)
								x02 = 1044;

							if (y02 < 36)
								y02 = 36;

							if (y02 > 1008)
								y02 = 1008;

							// F3_Yane_1 has its own 20-row limit.
							F3_Yane_1.coun = F3_Yane_1.coun + 1;

							if (F3_Yane_1.coun == 21)
							{
								Str_1 = "3階屋根矩形の入力制限20個を越えています。\n";

								Str_1 = Str_1 + "不要な3階屋根矩形を削除してください！";

								MessageBox.Show(Str_1);

								F3_Yane_1.coun = F3_Yane_1.coun - 1;

								pc.num = 0;
							}

							else
							{
								// The 20th row is stored after the warning.
								if (F3_Yane_1.coun == 20)
								{
									Str_1 = "3階屋根矩形の入力制限20個に達しました。\n";

									Str_1 = Str_1 + "これ以上入力するのであれば、\n";

									Str_1 = Str_1 + "不要な3階屋根矩形を削除してください！";

									MessageBox.Show(Str_1);
								}

								//　データ入力

								F3_Yane_1.ichi[F3_Yane_1.coun, 1] = x01;
								F3_Yane_1.ichi[F3_Yane_1.coun, 2] = y01;
								F3_Yane_1.ichi[F3_Yane_1.coun, 3] = x02;
								F3_Yane_1.ichi[F3_Yane_1.coun, 4] = y02;
								F3_Yane_1.ichi[F3_Yane_1.coun, 5] = i;
								F3_Yane_1.ichi[F3_Yane_1.coun, 6] = j;
							}
						}
					}

					// Repaint after every second roof click.
					pictureBox21.Refresh();
				}
			}

			//-----　データ入力（その２）　-----

			if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton6.Checked == true)
			{
				// Balcony rectangle stored in F3_YaneBalco_1 when the count is 2, the left button
				// is used and radioButton6 is checked; the steps match the other balcony blocks.
				pc.x2 = 0;
				pc.y2 = 0;
				x01 = 0;
				y01 = 0;
				x02 = 0;
				y02 = 0;
				i = 0;
				j = 0;
				Str_1 = "";

				if (Flag.Hyouji_B == 100)
				{
					pc.x2 = s100.x(e.X);
					pc.y2 = s100.y(e.Y);
				}

				if (Flag.Hyouji_B == 200)
				{
					pc.x2 = s200.x(e.X);
					pc.y2 = s200.y(e.Y);
					pc.x2 /= 2;
					pc.y2 /= 2;
				}

				// Same 12-unit rule and corner order.
				if (pc.x2 > pc.x1 + 11)	// 並びのチェック
				{
					if (pc.x1 < pc.x2 && pc.y1 > pc.y2)	// 右上向き
					{
						x01 = pc.x1;
						y01 = pc.y1;
						x02 = pc.x2;
						y02 = pc.y2;
					}

					if (pc.x1 > pc.x2 && pc.y1 < pc.y2)	// 左下向き
					{
						x01 = pc.x2;
						y01 = pc.y2;
						x02 = pc.x1;
						y02 = pc.y1;
					}

					if (pc.x1 < pc.x2 && pc.y1 < pc.y2)	// 右下向き
					{
						x01 = pc.x1;
						y01 = pc.y2;
						x02 = pc.x2;
						y02 = pc.y1;
					}

					if (pc.x1 > pc.x2 && pc.y1 > pc.y2)	// 左上向き
					{
						x01 = pc.x2;
						y01 = pc.y1;
						x02 = pc.x1;
						y02 = pc.y2;
					}

					// nemoto 13..16 from listBox9 index 0..3.
					switch (listBox9.SelectedIndex)	// 屋根材
					{
						case 0:
							nemoto = 13;
						break;
						case 1:
							nemoto = 14;
						break;
						case 2:
							nemoto = 15;
						break;
						case 3:
							nemoto = 16;
						break;
					}

					// The balcony check uses only the raw corners.
					D_inputcheck_F3_YaneBalco(pc.x1, pc.y1, pc.x2, pc.y2);

					if (Flag.D_check == false)
						Flag.D_check = true;

					else
					{
						// Clamp to 36..1044 on both axes.
						if (x01 < 36)
							x01 = 36;

						if (x01 > 1044)
							x01 = 1044;

						if (y01 < 36)
							y01 = 36;

						if (y01 > 1044)
							y01 = 1044;

						if (x02 < 36)
							x02 = 36;

						if (x02 > 1044)
							x02 = 1044;

						if (y02 < 36)
							y02 = 36;

						if (y02 > 1044)
							y02 = 1044;

						// F3_YaneBalco_1 has its own 20-row limit.
						F3_YaneBalco_1.coun = F3_YaneBalco_1.coun + 1;

						if (F3_YaneBalco_1.coun == 21)
						{
							Str_1 = "3階屋根・4階床Balco矩形の入力制限20個を越えています。\n";

							Str_1 = Str_1 + "不要な3階屋根・4階床Balco矩形を削除してください！";

							MessageBox.Show(Str_1);

							F3_YaneBalco_1.coun = F3_YaneBalco_1.coun - 1;

							pc.num = 0;
						}

						else
						{
							// The 20th row is stored after the warning, nemoto in column 5.
							if (F3_YaneBalco_1.coun == 20)
							{
								Str_1 = "3階屋根・4階床Balco矩形の入力制限20個に達しました。\n";

								Str_1 = Str_1 + "これ以上入力するのであれば、\n";

								Str_1 = Str_1 + "不要な3階屋根・4階床Balco矩形を削除してください！";

								MessageBox.Show(Str_1);
							}

							//　データ入力

							F3_YaneBalco_1.ichi[F3_YaneBalco_1.coun, 1] = x01;
							F3_YaneBalco_1.ichi[F3_YaneBalco_1.coun, 2] = y01;
							F3_YaneBalco_1.ichi[F3_YaneBalco_1.coun, 3] = x02;
							F3_YaneBalco_1.ichi[F3_YaneBalco_1.coun, 4] = y02;
							F3_YaneBalco_1.ichi[F3_YaneBalco_1.coun, 5] = nemoto;
						}
					}
				}

				// Repaint after this balcony block.
				pictureBox21.Refresh();
			}

			//-----　２回目のクリック後の処理　-----

			if (radioButton24.Checked == true)
			{
				// First-click capture for level-4 roofs.
				if (pc.num == 1 && radioButton4.Checked == true && e.Button == MouseButtons.Left)
				{
					pc.x1 = 0;
					pc.y1 = 0;

					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
				}

				// First-click capture for level-4 balconies.
				if (pc.num == 1 && radioButton6.Checked == true && e.Button == MouseButtons.Left)
				{
					pc.x1 = 0;
					pc.y1 = 0;

					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
				}

				// Wall segment input for the 3F wall tables.
				if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton8.Checked == true)
				{
					pc.x2 = 0;
					pc.y2 = 0;
					x01 = 0;
					y01 = 0;
					x02 = 0;
					y02 = 0;
					i = 0;
					j = 0;
					Str_1 = "";

					if (Flag.Hyouji_B == 100)
					{
						pc.x2 = s100.x(e.X);
						pc.y2 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x2 = s200.x(e.X);
						pc.y2 = s200.y(e.Y);
						pc.x2 /= 2;
						pc.y2 /= 2;
					}

					// Width at least height gives a horizontal segment.
					if (Math.Abs(pc.x2 - pc.x1) >= Math.Abs(pc.y2 - pc.y1))	// 横向きチェック
					{
						if (pc.x1 < pc.x2)
							Muki = 1;
						if (pc.x1 >= pc.x2)
							Muki = 2;

						// Snapping y makes the segment horizontal and rules out the vertical
						// branch.
						pc.y2 = pc.y1;

						if (pc.x1 >= pc.x2)
						{
							x01 = pc.x1;
							pc.x1 = pc.x2;
							pc.x2 = x01;
						}

						// At least 12 units long after the swap.
						if (pc.x2 > pc.x1 + 11)	// 並びのチェック
						{
							D_inputcheck_3F_Tsuma(pc.x1, pc.y1, pc.x2, pc.y2);

							if (Flag.D_check == false)
								Flag.D_check = true;

							else
							{
								//　データ入力

								x01 = pc.x1;
								y01 = pc.y1;
								x02 = pc.x2;
								y02 = pc.y2;

								// Clamp to x 72..1044 and y 36..1008.
								if (x01 < 72)
									x01 = 72;

								if (x01 > 1044)
									x01 = 1044;

								if (y01 < 36)
									y01 = 36;

								if (y01 > 1008)
									y01 = 1008;

								if (x02 < 72)
									x02 = 72;

								if (x02 > 1044)
									x02 = 1044;

								if (y02 < 36)
									y02 = 36;

								if (y02 > 1008)
									y02 = 1008;

								switch (listBox7.SelectedIndex)	// 内外選択
								{
									case 0:
										NaiGai = 1;
									break;
									case 1:
										NaiGai = 2;
									break;
									case 2:
										NaiGai = 3;
									break;
									case 3:
										NaiGai = 4;
									break;
								}

								switch (listBox8.SelectedIndex)	// 種類選択
								{
									case 0:
										i = 1;
									break;
									case 1:
										i = 2;
									break;
									case 2:
										i = 3;
									break;
									case 3:
										i = 4;
									break;
								}
								// Horizontal segments go to x3F_Tsuma.
								x3F_Tsuma.coun = x3F_Tsuma.coun + 1;

								if (x3F_Tsuma.coun == 21)
								{
									Str_1 = "3階X方向妻壁の入力制限20個を越えています。\n";

									Str_1 = Str_1 + "不要な3階X方向妻壁を削除してください！";

									MessageBox.Show(Str_1);

									x3F_Tsuma.coun = x3F_Tsuma.coun - 1;

									pc.num = 0;
								}

								else
								{
									if (x3F_Tsuma.coun == 20)
									{
										Str_1 = "3階X方向妻壁の入力制限20個に達しました。\n";

										Str_1 = Str_1 + "これ以上入力するのであれば、\n";

										Str_1 = Str_1 + "不要な3階X方向妻壁を削除してください！";

										MessageBox.Show(Str_1);
									}

									//　垂木の間隔なし

									if (i == 1 || i == 2)
									{
										// Kinds 1 and 2 fill columns 1 to 6 and 8.
										x3F_Tsuma.ichi[x3F_Tsuma.coun, 1] = x01;
										x3F_Tsuma.ichi[x3F_Tsuma.coun, 2] = y01;
										x3F_Tsuma.ichi[x3F_Tsuma.coun, 3] = x02;
										x3F_Tsuma.ichi[x3F_Tsuma.coun, 4] = y02;
										x3F_Tsuma.ichi[x3F_Tsuma.coun, 5] = i;//　1_間柱、2_ボード
										x3F_Tsuma.ichi[x3F_Tsuma.coun, 6] = Muki;//　垂木・ボード向き
										x3F_Tsuma.ichi[x3F_Tsuma.coun, 8] = NaiGai;//　内外選択
									}

									//　垂木の間隔あり（フォーム操作）

									if (i == 3 || i == 4)
									{
										// Kinds 3 and 4 are stored only on OK; otherwise
										// x3F_Tsuma.coun drops by one.
										Form2_Tsuma form = new Form2_Tsuma();
										// The canvas may repaint while the dialog is open and its Paint handler reuses these
										// fields, so they are kept here and put back on OK.
										int[] hikae = { x01, y01, x02, y02, Muki, NaiGai };

										if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
										{
											x01 = hikae[0]; y01 = hikae[1]; x02 = hikae[2]; y02 = hikae[3]; Muki = hikae[4]; NaiGai = hikae[5];
											x3F_Tsuma.ichi[x3F_Tsuma.coun, 1] = x01;
											x3F_Tsuma.ichi[x3F_Tsuma.coun, 2] = y01;
											x3F_Tsuma.ichi[x3F_Tsuma.coun, 3] = x02;
											x3F_Tsuma.ichi[x3F_Tsuma.coun, 4] = y02;
											x3F_Tsuma.ichi[x3F_Tsuma.coun, 5] = i;//　3_間柱、4_ボード
											x3F_Tsuma.ichi[x3F_Tsuma.coun, 6] = Muki;//　垂木・ボード向き
											x3F_Tsuma.ichi[x3F_Tsuma.coun, 7] = (int)pc.tsumamen;//　垂木の間隔
											x3F_Tsuma.ichi[x3F_Tsuma.coun, 8] = NaiGai;//　内外選択
											pc.tsumamen = 0;
										}
										else
											x3F_Tsuma.coun = x3F_Tsuma.coun - 1;
									}
								}
							}
						}
					}

					// Vertical branch for the 3F walls.
					if (Math.Abs(pc.x2 - pc.x1) < Math.Abs(pc.y2 - pc.y1))	// 縦向きチェック
					{
						if (pc.y1 > pc.y2)
							Muki = 1;
						if (pc.y1 <= pc.y2)
							Muki = 2;

						pc.x2 = pc.x1;

						// Swap so pc.y1 is the larger y.
						if (pc.y1 <= pc.y2)
						{
							y01 = pc.y1;
							pc.y1 = pc.y2;
							pc.y2 = y01;
						}

						// At least 12 units long: y2 < y1 - 11.
						if (pc.y2 < pc.y1 - 11)	// 並びのチェック
						{
							D_inputcheck_3F_Tsuma(pc.x1, pc.y1, pc.x2, pc.y2);

							if (Flag.D_check == false)
								Flag.D_check = true;

							else
							{
								//　データ入力

								x01 = pc.x1;
								y01 = pc.y1;
								x02 = pc.x2;
								y02 = pc.y2;

								if (x01 < 72)
									x01 = 72;

								if (x01 > 1044)
									x01 = 1044;

								if (y01 < 36)
									y01 = 36;

								if (y01 > 1008)
									y01 = 1008;

								if (x02 < 72)
									x02 = 72;

								if (x02 > 1044)
									x02 = 1044;

								if (y02 < 36)
									y02 = 36;

								if (y02 > 1008)
									y02 = 1008;

								switch (listBox7.SelectedIndex)	// 内外選択
								{
									case 0:
										NaiGai = 1;
									break;
									case 1:
										NaiGai = 2;
									break;
									case 2:
										NaiGai = 3;
									break;
									case 3:
										NaiGai = 4;
									break;
								}

								switch (listBox8.SelectedIndex)	// 種類選択
								{
									case 0:
										i = 1;
									break;
									case 1:
										i = 2;
									break;
									case 2:
										i = 3;
									break;
									case 3:
										i = 4;
									break;
								}
								// Vertical segments go to y3F_Tsuma.
								y3F_Tsuma.coun = y3F_Tsuma.coun + 1;

								if (y3F_Tsuma.coun == 21)
								{
									Str_1 = "3階Y方向妻壁の入力制限20個を越えています。\n";

									Str_1 = Str_1 + "不要な3階Y方向妻壁を削除してください！";

									MessageBox.Show(Str_1);

									y3F_Tsuma.coun = y3F_Tsuma.coun - 1;

									pc.num = 0;
								}

								else
								{
									if (y3F_Tsuma.coun == 20)
									{
										Str_1 = "3階Y方向妻壁の入力制限20個に達しました。\n";

										Str_1 = Str_1 + "これ以上入力するのであれば、\n";

										Str_1 = Str_1 + "不要な3階Y方向妻壁を削除してください！";

										MessageBox.Show(Str_1);
									}

									//　垂木の間隔なし

									if (i == 1 || i == 2)
									{
										y3F_Tsuma.ichi[y3F_Tsuma.coun, 1] = x01;
										y3F_Tsuma.ichi[y3F_Tsuma.coun, 2] = y01;
										y3F_Tsuma.ichi[y3F_Tsuma.coun, 3] = x02;
										y3F_Tsuma.ichi[y3F_Tsuma.coun, 4] = y02;
										y3F_Tsuma.ichi[y3F_Tsuma.coun, 5] = i;//　1_間柱、2_ボード
										y3F_Tsuma.ichi[y3F_Tsuma.coun, 6] = Muki;//　垂木・ボード向き
										y3F_Tsuma.ichi[y3F_Tsuma.coun, 8] = NaiGai;//　内外選択
									}

									//　垂木の間隔あり（フォーム操作）

									if (i == 3 || i == 4)
									{
										// Spacing dialog for vertical kinds 3 and 4; cancel rolls
										// y3F_Tsuma.coun back.
										Form2_Tsuma form = new Form2_Tsuma();
										// The canvas may repaint while the dialog is open and its Paint handler reuses these
										// fields, so they are kept here and put back on OK.
										int[] hikae = { x01, y01, x02, y02, Muki, NaiGai };

										if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
										{
											x01 = hikae[0]; y01 = hikae[1]; x02 = hikae[2]; y02 = hikae[3]; Muki = hikae[4]; NaiGai = hikae[5];
											y3F_Tsuma.ichi[y3F_Tsuma.coun, 1] = x01;
											y3F_Tsuma.ichi[y3F_Tsuma.coun, 2] = y01;
											y3F_Tsuma.ichi[y3F_Tsuma.coun, 3] = x02;
											y3F_Tsuma.ichi[y3F_Tsuma.coun, 4] = y02;
											y3F_Tsuma.ichi[y3F_Tsuma.coun, 5] = i;//　3_間柱、4_ボード
											y3F_Tsuma.ichi[y3F_Tsuma.coun, 6] = Muki;//　垂木・ボード向き
											y3F_Tsuma.ichi[y3F_Tsuma.coun, 7] = (int)pc.tsumamen;//　垂木の間隔
											y3F_Tsuma.ichi[y3F_Tsuma.coun, 8] = NaiGai;//　内外選択
											pc.tsumamen = 0;
										}
										else
											y3F_Tsuma.coun = y3F_Tsuma.coun - 1;
									}
								}
							}
						}
					}
					// Refresh after every second wall click.
					pictureBox21.Refresh();
				}

				// First-click capture for walls, after the wall input block.
				if (pc.num == 1 && radioButton8.Checked == true && e.Button == MouseButtons.Left)
				{
					pc.x1 = 0;
					pc.y1 = 0;

					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
				}

				// Count reset for level 4.
				if (pc.num == 2)
					pc.num = 0;
			}

			//5No４床

			if (radioButton25.Checked == true)
			{
				// Level 5 uses the F4_ tables and 4F wall tables.
				if (e.Button == MouseButtons.Left)
				{
					if (radioButton4.Checked == true || radioButton6.Checked == true || radioButton8.Checked == true)
						pc.num = pc.num + 1;
				}

				//-----　データ削除　-----

				if (e.Button == MouseButtons.Right)
				{
					// Right-click delete with the same conversion.
					pc.x1 = 0;
					pc.y1 = 0;
					x01 = 0;
					y01 = 0;

					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
					x01 = pc.x1;
					y01 = pc.y1;

					// Delete routines for the F4 roof, F4 balcony and 4F wall data.
					if (radioButton4.Checked == true)
						Teisei_F4_Yane(x01, y01);
					if (radioButton6.Checked == true)
						Teisei_F4_YaneBalco(x01, y01);
					if (radioButton8.Checked == true)
						Teisei_4F_Tsuma(x01, y01);
				}

				//-----　マトリックス線表示　-----

				if (radioButton25.Checked == true)
					if (radioButton4.Checked == true || radioButton6.Checked == true || radioButton8.Checked == true)
				{
					//100

					if (Flag.Hyouji_B == 100)
					{
						// Same matrix-line toggle.
						if (e.Button == MouseButtons.Left && !drawFlag)
						{
							pt_1.X = s100.x(e.X);
							pt_1.Y = s100.y(e.Y);
							drawFlag = true;
							pt_2.X = -1; pt_2.Y = -1;
						}
						else
						{
							pt_2.X = s100.x(e.X);
							pt_2.Y = s100.y(e.Y);
							drawFlag = false;
						}
					}

					//200

					if (Flag.Hyouji_B == 200)
					{
						if (e.Button == MouseButtons.Left && !drawFlag)
						{
							pt_1.X = s200.x(e.X);
							pt_1.Y = s200.y(e.Y);
							drawFlag = true;
							pt_2.X = -1; pt_2.Y = -1;
						}
						else
						{
							pt_2.X = s200.x(e.X);
							pt_2.Y = s200.y(e.Y);
							drawFlag = false;
						}
					}
				}

				//-----　データ入力（その１）　-----

				if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton4.Checked == true)
				{
					// Roof rectangle stored in F4_Yane_1.
					pc.x2 = 0;
					pc.y2 = 0;
					x01 = 0;
					y01 = 0;
					x02 = 0;
					y02 = 0;
					i = 0;
					j = 0;
					Str_1 = "";

					if (Flag.Hyouji_B == 100)
					{
						pc.x2 = s100.x(e.X);
						pc.y2 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x2 = s200.x(e.X);
						pc.y2 = s200.y(e.Y);
						pc.x2 /= 2;
						pc.y2 /= 2;
					}

					// Same 12-unit rule and corner order.
					if (pc.x2 > pc.x1 + 11)	// 並びのチェック
					{
						if (pc.x1 < pc.x2 && pc.y1 > pc.y2) // 右上向き
						{
							x01 = pc.x1;
							y01 = pc.y1;
							x02 = pc.x2;
							y02 = pc.y2;
						}

						if (pc.x1 > pc.x2 && pc.y1 < pc.y2)	// 左下向き
						{
							x01 = pc.x2;
							y01 = pc.y2;
							x02 = pc.x1;
							y02 = pc.y1;
						}

						if (pc.x1 < pc.x2 && pc.y1 < pc.y2)	// 右下向き
						{
							x01 = pc.x1;
							y01 = pc.y2;
							x02 = pc.x2;
							y02 = pc.y1;
						}

						if (pc.x1 > pc.x2 && pc.y1 > pc.y2)	// 左上向き
						{
							x01 = pc.x2;
							y01 = pc.y1;
							x02 = pc.x1;
							y02 = pc.y2;
						}

						// Shape code index 0..4 becomes 1..5.
						switch (listBox4.SelectedIndex)	// 桁側面形状
						{
							case 0:
								i = 1;
							break;
							case 1:
								i = 2;
							break;
							case 2:
								i = 3;
							break;
							case 3:
								i = 4;
							break;
							case 4:
								i = 5;
							break;
						}

						switch (listBox6.SelectedIndex) // 屋根材
						{
							case 0:
								j = 0;
							break;
							case 1:
								j = 1;
							break;
							case 2:
								j = 2;
							break;
							case 3:
								j = 3;
							break;
							case 4:
								j = 4;
							break;
							case 5:
								j = 5;
							break;
							case 6:
								j = 6;
							break;
							case 7:
								j = 7;
							break;
							case 8:
								j = 8;
							break;
							case 9:
								j = 9;
							break;
							case 10:
								j = 10;
							break;
						}

						// Roof check with raw corners and both codes.
						D_inputcheck_F4_Yane(pc.x1, pc.y1, pc.x2, pc.y2, i, j);

						if (Flag.D_check == false)
							Flag.D_check = true;

						else
						{
							// Clamp to x 72..1044 and y 36..1008.
							if (x01 < 72)
								x01 = 72;

							if (x01 > 1044)
								x01 = 1044;

							if (y01 < 36)
								y01 = 36;

							if (y01 > 1008)
								y01 = 1008;

							if (x02 < 72)
								x02 = 72;

							if (x02 > 1044)
								x02 = 1044;

							if (y02 < 36)
								y02 = 36;

							if (y02 > 1008)
								y02 = 1008;

							// F4_Yane_1 has its own 20-row limit.
							F4_Yane_1.coun = F4_Yane_1.coun + 1;

							if (F4_Yane_1.coun == 21)
							{
								Str_1 = "4階屋根矩形の入力制限20個を越えています。\n";

								Str_1 = Str_1 + "不要な4階屋根矩形を削除してください！";

								MessageBox.Show(Str_1);

								F4_Yane_1.coun = F4_Yane_1.coun - 1;

								pc.num = 0;
							}

							else
							{
								// The 20th row is stored after the warning.
								if (F4_Yane_1.coun == 20)
								{
									Str_1 = "4階屋根矩形の入力制限20個に達しました。\n";

									Str_1 = Str_1 + "これ以上入力するのであれば、\n";

									Str_1 = Str_1 + "不要な4階屋根矩形を削除してください！";

									MessageBox.Show(Str_1);
								}

								//　データ入力

								F4_Yane_1.ichi[F4_Yane_1.coun, 1] = x01;
								F4_Yane_1.ichi[F4_Yane_1.coun, 2] = y01;
								F4_Yane_1.ichi[F4_Yane_1.coun, 3] = x02;
								F4_Yane_1.ichi[F4_Yane_1.coun, 4] = y02;
								F4_Yane_1.ichi[F4_Yane_1.coun, 5] = i;
								F4_Yane_1.ichi[F4_Yane_1.coun, 6] = j;
							}
						}
					}

					// Repaint after every second roof click.
					pictureBox21.Refresh();
				}

				//-----　データ入力（その２）　-----

				if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton6.Checked == true)
				{
					// Balcony rectangle stored in F4_YaneBalco_1.
					pc.x2 = 0;
					pc.y2 = 0;
					x01 = 0;
					y01 = 0;
					x02 = 0;
					y02 = 0;
					i = 0;
					j = 0;
					Str_1 = "";

					if (Flag.Hyouji_B == 100)
					{
						pc.x2 = s100.x(e.X);
						pc.y2 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x2 = s200.x(e.X);
						pc.y2 = s200.y(e.Y);
						pc.x2 /= 2;
						pc.y2 /= 2;
					}

					// Same 12-unit rule and corner order.
					if (pc.x2 > pc.x1 + 11)	// 並びのチェック
					{
						if (pc.x1 < pc.x2 && pc.y1 > pc.y2) // 右上向き
						{
							x01 = pc.x1;
							y01 = pc.y1;
							x02 = pc.x2;
							y02 = pc.y2;
						}

						if (pc.x1 > pc.x2 && pc.y1 < pc.y2)	// 左下向き
						{
							x01 = pc.x2;
							y01 = pc.y2;
							x02 = pc.x1;
							y02 = pc.y1;
						}

						if (pc.x1 < pc.x2 && pc.y1 < pc.y2)	// 右下向き
						{
							x01 = pc.x1;
							y01 = pc.y2;
							x02 = pc.x2;
							y02 = pc.y1;
						}

						if (pc.x1 > pc.x2 && pc.y1 > pc.y2)	// 左上向き
						{
							x01 = pc.x2;
							y01 = pc.y1;
							x02 = pc.x1;
							y02 = pc.y2;
						}

						// nemoto 13..16 from listBox9 index 0..3.
						switch (listBox9.SelectedIndex) // 屋根材
						{
							case 0:
								nemoto = 13;
							break;
							case 1:
								nemoto = 14;
							break;
							case 2:
								nemoto = 15;
							break;
							case 3:
								nemoto = 16;
							break;
						}

						// The balcony check uses only the raw corners.
						D_inputcheck_F4_YaneBalco(pc.x1, pc.y1, pc.x2, pc.y2);

						if (Flag.D_check == false)
							Flag.D_check = true;

						else
						{
							// Clamp to 36..1044 on both axes.
							if (x01 < 36)
								x01 = 36;

							if (x01 > 1044)
								x01 = 1044;

							if (y01 < 36)
								y01 = 36;

							if (y01 > 1044)
								y01 = 1044;

							if (x02 < 36)
								x02 = 36;

							if (x02 > 1044)
								x02 = 1044;

							if (y02 < 36)
								y02 = 36;

							if (y02 > 1044)
								y02 = 1044;

							// F4_YaneBalco_1 has its own 20-row limit.
							F4_YaneBalco_1.coun = F4_YaneBalco_1.coun + 1;

							if (F4_YaneBalco_1.coun == 21)
							{
								Str_1 = "4階屋根・R階床Balco矩形の入力制限20個を越えています。\n";

								Str_1 = Str_1 + "不要な4階屋根・R階床Balco矩形を削除してください！";

								MessageBox.Show(Str_1);

								F4_YaneBalco_1.coun = F4_YaneBalco_1.coun - 1;

								pc.num = 0;
							}

							else
							{
								// The 20th row is stored after the warning, nemoto in column 5.
								if (F4_YaneBalco_1.coun == 20)
								{
									Str_1 = "4階屋根・R階床Balco矩形の入力制限20個に達しました。\n";

									Str_1 = Str_1 + "これ以上入力するのであれば、\n";

									Str_1 = Str_1 + "不要な4階屋根・R階床Balco矩形を削除してください！";

									MessageBox.Show(Str_1);
								}

								//　データ入力

								F4_YaneBalco_1.ichi[F4_YaneBalco_1.coun, 1] = x01;
								F4_YaneBalco_1.ichi[F4_YaneBalco_1.coun, 2] = y01;
								F4_YaneBalco_1.ichi[F4_YaneBalco_1.coun, 3] = x02;
								F4_YaneBalco_1.ichi[F4_YaneBalco_1.coun, 4] = y02;
								F4_YaneBalco_1.ichi[F4_YaneBalco_1.coun, 5] = nemoto;
							}
						}
					}

					// Repaint after every second balcony click.
					pictureBox21.Refresh();
				}
			}

			//-----　２回目のクリック後の処理　-----

			if (radioButton25.Checked == true)
			{
				// First-click capture for level-5 roofs.
				if (pc.num == 1 && radioButton4.Checked == true && e.Button == MouseButtons.Left)
				{
					pc.x1 = 0;
					pc.y1 = 0;

					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
				}

				// First-click capture for level-5 balconies.
				if (pc.num == 1 && radioButton6.Checked == true && e.Button == MouseButtons.Left)
				{
					pc.x1 = 0;
					pc.y1 = 0;

					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
				}

				// Wall segment input for the 4F wall tables.
				if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton8.Checked == true)
				{
					pc.x2 = 0;
					pc.y2 = 0;
					x01 = 0;
					y01 = 0;
					x02 = 0;
					y02 = 0;
					i = 0;
					j = 0;
					Str_1 = "";

					if (Flag.Hyouji_B == 100)
					{
						pc.x2 = s100.x(e.X);
						pc.y2 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x2 = s200.x(e.X);
						pc.y2 = s200.y(e.Y);
						pc.x2 /= 2;
						pc.y2 /= 2;
					}

					// Width at least height gives a horizontal segment.
					if (Math.Abs(pc.x2 - pc.x1) >= Math.Abs(pc.y2 - pc.y1))	// 横向きチェック
					{
						if (pc.x1 < pc.x2)
							Muki = 1;
						if (pc.x1 >= pc.x2)
							Muki = 2;

						// Snapping y makes the segment horizontal and rules out the vertical
						// branch.
						pc.y2 = pc.y1;

						if (pc.x1 >= pc.x2)
						{
							x01 = pc.x1;
							pc.x1 = pc.x2;
							pc.x2 = x01;
						}

						// At least 12 units long after the swap.
						if (pc.x2 > pc.x1 + 11)	// 並びのチェック
						{
							D_inputcheck_4F_Tsuma(pc.x1, pc.y1, pc.x2, pc.y2);

							if (Flag.D_check == false)
								Flag.D_check = true;

							else
							{
								//　データ入力

								x01 = pc.x1;
								y01 = pc.y1;
								x02 = pc.x2;
								y02 = pc.y2;

								// Clamp to x 72..1044 and y 36..1008.
								if (x01 < 72)
									x01 = 72;

								if (x01 > 1044)
									x01 = 1044;

								if (y01 < 36)
									y01 = 36;

								if (y01 > 1008)
									y01 = 1008;

								if (x02 < 72)
									x02 = 72;

								if (x02 > 1044)
									x02 = 1044;

								if (y02 < 36)
									y02 = 36;

								if (y02 > 1008)
									y02 = 1008;

								switch (listBox7.SelectedIndex)	// 内外選択
								{
									case 0:
										NaiGai = 1;
									break;
									case 1:
										NaiGai = 2;
									break;
									case 2:
										NaiGai = 3;
									break;
									case 3:
										NaiGai = 4;
									break;
								}

								switch (listBox8.SelectedIndex)	// 種類選択
								{
									case 0:
										i = 1;
									break;
									case 1:
										i = 2;
									break;
									case 2:
										i = 3;
									break;
									case 3:
										i = 4;
									break;
								}
								// Horizontal segments go to x4F_Tsuma.
								x4F_Tsuma.coun = x4F_Tsuma.coun + 1;

								if (x4F_Tsuma.coun == 21)
								{
									Str_1 = "4階X方向妻壁の入力制限20個を越えています。\n";

									Str_1 = Str_1 + "不要な4階X方向妻壁を削除してください！";

									MessageBox.Show(Str_1);

									x4F_Tsuma.coun = x4F_Tsuma.coun - 1;

									pc.num = 0;
								}

								else
								{
									if (x4F_Tsuma.coun == 20)
									{
										Str_1 = "4階X方向妻壁の入力制限20個に達しました。\n";

										Str_1 = Str_1 + "これ以上入力するのであれば、\n";

										Str_1 = Str_1 + "不要な4階X方向妻壁を削除してください！";

										MessageBox.Show(Str_1);
									}

									//　垂木の間隔なし

									if (i == 1 || i == 2)
									{
										// Kinds 1 and 2 fill columns 1 to 6 and 8.
										x4F_Tsuma.ichi[x4F_Tsuma.coun, 1] = x01;
										x4F_Tsuma.ichi[x4F_Tsuma.coun, 2] = y01;
										x4F_Tsuma.ichi[x4F_Tsuma.coun, 3] = x02;
										x4F_Tsuma.ichi[x4F_Tsuma.coun, 4] = y02;
										x4F_Tsuma.ichi[x4F_Tsuma.coun, 5] = i;//　1_間柱、2_ボード
										x4F_Tsuma.ichi[x4F_Tsuma.coun, 6] = Muki;//　垂木・ボード向き
										x4F_Tsuma.ichi[x4F_Tsuma.coun, 8] = NaiGai;//　内外選択
									}

									//　垂木の間隔あり（フォーム操作）

									if (i == 3 || i == 4)
									{
										// Kinds 3 and 4 are stored only on OK; otherwise
										// x4F_Tsuma.coun drops by one.
										Form2_Tsuma form = new Form2_Tsuma();
										// The canvas may repaint while the dialog is open and its Paint handler reuses these
										// fields, so they are kept here and put back on OK.
										int[] hikae = { x01, y01, x02, y02, Muki, NaiGai };

										if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
										{
											x01 = hikae[0]; y01 = hikae[1]; x02 = hikae[2]; y02 = hikae[3]; Muki = hikae[4]; NaiGai = hikae[5];
											x4F_Tsuma.ichi[x4F_Tsuma.coun, 1] = x01;
											x4F_Tsuma.ichi[x4F_Tsuma.coun, 2] = y01;
											x4F_Tsuma.ichi[x4F_Tsuma.coun, 3] = x02;
											x4F_Tsuma.ichi[x4F_Tsuma.coun, 4] = y02;
											x4F_Tsuma.ichi[x4F_Tsuma.coun, 5] = i;//　3_間柱、4_ボード
											x4F_Tsuma.ichi[x4F_Tsuma.coun, 6] = Muki;//　垂木・ボード向き
											x4F_Tsuma.ichi[x4F_Tsuma.coun, 7] = (int)pc.tsumamen;//　垂木の間隔
											x4F_Tsuma.ichi[x4F_Tsuma.coun, 8] = NaiGai;//　内外選択
											pc.tsumamen = 0;
										}
										else
											x4F_Tsuma.coun = x4F_Tsuma.coun - 1;
									}
								}
							}
						}
					}

					// Vertical branch for the 4F walls.
					if (Math.Abs(pc.x2 - pc.x1) < Math.Abs(pc.y2 - pc.y1))	// 縦向きチェック
					{
						if (pc.y1 > pc.y2)
							Muki = 1;
						if (pc.y1 <= pc.y2)
							Muki = 2;

						pc.x2 = pc.x1;

						// Swap so pc.y1 is the larger y.
						if (pc.y1 <= pc.y2)
						{
							y01 = pc.y1;
							pc.y1 = pc.y2;
							pc.y2 = y01;
						}

						// At least 12 units long: y2 < y1 - 11.
						if (pc.y2 < pc.y1 - 11)	// 並びのチェック
						{
							D_inputcheck_4F_Tsuma(pc.x1, pc.y1, pc.x2, pc.y2);

							if (Flag.D_check == false)
								Flag.D_check = true;

							else
							{
								//　データ入力

								x01 = pc.x1;
								y01 = pc.y1;
								x02 = pc.x2;
								y02 = pc.y2;

								if (x01 < 72)
									x01 = 72;

								if (x01 > 1044)
									x01 = 1044;

								if (y01 < 36)
									y01 = 36;

								if (y01 > 1008)
									y01 = 1008;

								if (x02 < 72)
									x02 = 72;

								if (x02 > 1044)
									x02 = 1044;

								if (y02 < 36)
									y02 = 36;

								if (y02 > 1008)
									y02 = 1008;

								switch (listBox7.SelectedIndex)	// 内外選択
								{
									case 0:
										NaiGai = 1;
									break;
									case 1:
										NaiGai = 2;
									break;
									case 2:
										NaiGai = 3;
									break;
									case 3:
										NaiGai = 4;
									break;
								}

								switch (listBox8.SelectedIndex)	// 種類選択
								{
									case 0:
										i = 1;
									break;
									case 1:
										i = 2;
									break;
									case 2:
										i = 3;
									break;
									case 3:
										i = 4;
									break;
								}
								// Vertical segments go to y4F_Tsuma.
								y4F_Tsuma.coun = y4F_Tsuma.coun + 1;

								if (y4F_Tsuma.coun == 21)
								{
									Str_1 = "4階Y方向妻壁の入力制限20個を越えています。\n";

									Str_1 = Str_1 + "不要な4階Y方向妻壁を削除してください！";

									MessageBox.Show(Str_1);

									y4F_Tsuma.coun = y4F_Tsuma.coun - 1;

									pc.num = 0;
								}

								else
								{
									if (y4F_Tsuma.coun == 20)
									{
										Str_1 = "4階Y方向妻壁の入力制限20個に達しました。\n";

										Str_1 = Str_1 + "これ以上入力するのであれば、\n";

										Str_1 = Str_1 + "不要な4階Y方向妻壁を削除してください！";

										MessageBox.Show(Str_1);
									}

									//　垂木の間隔なし

									if (i == 1 || i == 2)
									{
										y4F_Tsuma.ichi[y4F_Tsuma.coun, 1] = x01;
										y4F_Tsuma.ichi[y4F_Tsuma.coun, 2] = y01;
										y4F_Tsuma.ichi[y4F_Tsuma.coun, 3] = x02;
										y4F_Tsuma.ichi[y4F_Tsuma.coun, 4] = y02;
										y4F_Tsuma.ichi[y4F_Tsuma.coun, 5] = i;//　1_間柱、2_ボード
										y4F_Tsuma.ichi[y4F_Tsuma.coun, 6] = Muki;//　垂木・ボード向き
										y4F_Tsuma.ichi[y4F_Tsuma.coun, 8] = NaiGai;//　内外選択
									}

									//　垂木の間隔あり（フォーム操作）

									if (i == 3 || i == 4)
									{
										// Spacing dialog for vertical kinds 3 and 4; cancel rolls
										// y4F_Tsuma.coun back.
										Form2_Tsuma form = new Form2_Tsuma();
										// The canvas may repaint while the dialog is open and its Paint handler reuses these
										// fields, so they are kept here and put back on OK.
										int[] hikae = { x01, y01, x02, y02, Muki, NaiGai };

										if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
										{
											x01 = hikae[0]; y01 = hikae[1]; x02 = hikae[2]; y02 = hikae[3]; Muki = hikae[4]; NaiGai = hikae[5];
											y4F_Tsuma.ichi[y4F_Tsuma.coun, 1] = x01;
											y4F_Tsuma.ichi[y4F_Tsuma.coun, 2] = y01;
											y4F_Tsuma.ichi[y4F_Tsuma.coun, 3] = x02;
											y4F_Tsuma.ichi[y4F_Tsuma.coun, 4] = y02;
											y4F_Tsuma.ichi[y4F_Tsuma.coun, 5] = i;//　3_間柱、4_ボード
											y4F_Tsuma.ichi[y4F_Tsuma.coun, 6] = Muki;//　垂木・ボード向き
											y4F_Tsuma.ichi[y4F_Tsuma.coun, 7] = (int)pc.tsumamen; // 垂木の間隔
											y4F_Tsuma.ichi[y4F_Tsuma.coun, 8] = NaiGai;//　内外選択
											pc.tsumamen = 0;
										}
										else
											y4F_Tsuma.coun = y4F_Tsuma.coun - 1;
									}
								}
							}
						}
					}
					// Refresh after every second wall click.
					pictureBox21.Refresh();
				}

				// First-click capture for walls, after the wall input block.
				if (pc.num == 1 && radioButton8.Checked == true && e.Button == MouseButtons.Left)
				{
					pc.x1 = 0;
					pc.y1 = 0;

					if (Flag.Hyouji_B == 100)
					{
						pc.x1 = s100.x(e.X);
						pc.y1 = s100.y(e.Y);
					}

					if (Flag.Hyouji_B == 200)
					{
						pc.x1 = s200.x(e.X);
						pc.y1 = s200.y(e.Y);
						pc.x1 /= 2;
						pc.y1 /= 2;
					}
				}

				// Count reset for level 5, after every block that reads pc.num == 2.
				if (pc.num == 2)
					pc.num = 0;
			}
		}
	}
}
