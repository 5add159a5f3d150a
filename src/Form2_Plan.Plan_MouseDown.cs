/*
 * Handles a mouse press on the plan picture box for the checked floor radio button (radioButton11
 * to radioButton14) and the entry mode picked by radioButton1, 2, 3 or 7. Each branch converts the
 * pointer through s100 or s200, chosen by Flag.Hyouji_B, and halves the result in 200 mode.
 * Columns and room-name points need a single left press. Openings and walls need two left presses
 * counted in pc.num: the first saves a start point, and the second snaps, validates, clamps and
 * appends the segment. A right press passes the converted point to the floor's Teisei_ method for
 * the current mode.
 */
using System;
using System.Windows.Forms;

namespace Cyvovex
{
    public partial class Form2_Plan : Form
    {
        /// <summary>
        /// Each floor branch tests only its own radio button, and inside a floor the blocks run in
        /// a fixed order. The press is counted, a right press goes to deletion, and the rubber-band
        /// points are updated. Then come column entry, second-point entry, first-point entry and
        /// room-name entry, and pc.num is reset after a second point. The second-point blocks test
        /// pc.num == 2 and the first-point blocks test pc.num == 1, both after the count at the
        /// top, so one press never runs both.
        /// </summary>
        private void pictureBox11_MouseDown(object sender, MouseEventArgs e)
        {
            //***************************************
            //***************************************
            //　　　　 柱／通り芯の入力／削除
            //***************************************
            //***************************************

            if (radioButton11.Checked)
            {
                //始点をｸﾘｯｸ
                if (e.Button == MouseButtons.Left)
                {
                    // Only opening (radioButton2) and wall (radioButton3) modes count presses. A
                    // left press moves pc.num from 0 to 1 for a start point, or from 1 to 2 for an
                    // end point. The reset at the end of the floor block returns it to 0, so the
                    // cycle repeats every two left presses. Right presses are never counted, but
                    // the deletion block below overwrites pc.x1 and pc.y1, which are the same
                    // fields that hold a pending start point.
                    if (radioButton2.Checked || radioButton3.Checked)
                    {
                        pc.num++;
                    }
                }

                //柱の右クリックデータ削除
                if (e.Button == MouseButtons.Right)
                {
                    // Both coordinates are zeroed first. If Flag.Hyouji_B is neither 100 nor 200,
                    // neither conversion runs and the point (0, 0) is what reaches the Teisei_
                    // call.
                    pc.x1 = 0;
                    pc.y1 = 0;
                    int co = 0;
                    int jo = 0;

                    if (Flag.Hyouji_B == 100)
                    {
                        // At display scale 100 the s100 result is used unchanged, with no halving.
                        pc.x1 = s100.x(e.X);
                        pc.y1 = s100.y(e.Y);
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        // At display scale 200 the s200 result is halved with integer division,
                        // which truncates: an s200 result of 301 becomes 150. Every path in this
                        // handler that writes pc coordinates halves in the same way, so stored
                        // values do not depend on which display scale is active.
                        pc.x1 = s200.x(e.X);
                        pc.y1 = s200.y(e.Y);

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
                    // co and jo are taken after scaling. The deletion target is not clamped to the
                    // 72..1044 and 36..1008 range that the entry paths apply.
                    co = pc.x1;
                    jo = pc.y1;

                    // These mode tests are independent ifs. The point goes to the deletion method
                    // of every checked mode, and mode 7 routes it to the room-name deletion for
                    // the first floor.
                    if (radioButton1.Checked)
                    {
                        Teisei_F1_Hashira(co, jo);
                    }
                    if (radioButton2.Checked)
                    {
                        Teisei_1F_Kaiko(co, jo);
                    }
                    if (radioButton3.Checked)
                    {
                        Teisei_1F_Kabe(co, jo);
                    }
                    if (radioButton7.Checked)
                    {
                        Teisei_F1_Room_name(co, jo);
                    }
                }
                //　 ここまで
                //ﾏｳｽｶｰｿﾙの移動を点線又は実線で表示
                if (radioButton2.Checked || radioButton3.Checked)
                {
                    // Rubber-band state for the two-point modes. pt_1 is the anchor, pt_2 the
                    // second point, and drawFlag tells whether an anchor is pending. These points
                    // keep the raw s100 or s200 value; at scale 200 they are not halved the way pc
                    // values are.
                    if (Flag.Hyouji_B == 100)
                    {
                        // A left press with no anchor pending starts a new band. Any other press
                        // in these modes falls to the else branch, including a right press or the
                        // second left press. That branch records the point in pt_2 and closes the
                        // band, so for uninterrupted left presses drawFlag flips in step with
                        // pc.num.
                        if (e.Button == MouseButtons.Left && !this.drawFlag)
                        {
                            pt_1.X = s100.x(e.X);
                            pt_1.Y = s100.y(e.Y);
                            this.drawFlag = true;
                            // pt_2 is reset to (-1, -1) each time a new anchor is set; only the
                            // else branch gives it a converted point.
                            pt_2.X = -1;
                            pt_2.Y = -1;
                        }
                        else
                        {
                            pt_2.X = s100.x(e.X);
                            pt_2.Y = s100.y(e.Y);
                            this.drawFlag = false;
                        }
                    }

                    // The same band logic at scale 200, using the s200 values directly without
                    // halving.
                    if (Flag.Hyouji_B == 200)
                    {
                        if (e.Button == MouseButtons.Left && !this.drawFlag)
                        {
                            pt_1.X = s200.x(e.X);
                            pt_1.Y = s200.y(e.Y);
                            this.drawFlag = true;
                            pt_2.X = -1;
                            pt_2.Y = -1;
                        }
                        else
                        {
                            pt_2.X = s200.x(e.X);
                            pt_2.Y = s200.y(e.Y);
                            this.drawFlag = false;
                        }
                    }
                }
                //　 ここまで
                //柱の左クリックデータ入力
                if (radioButton1.Checked && e.Button == MouseButtons.Left)
                {
                    // First-floor column entry takes one left press. The point is converted and
                    // passed to D_inputcheck_F1_Hashira before any clamping, so the check sees the
                    // raw position while the stored row gets the clamped one.
                    pc.x1 = 0;
                    pc.y1 = 0;
                    int co = 0;
                    int jo = 0;

                    if (Flag.Hyouji_B == 100)
                    {
                        pc.x1 = s100.x(e.X);
                        pc.y1 = s100.y(e.Y);
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        pc.x1 = s200.x(e.X);
                        pc.y1 = s200.y(e.Y);

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
                    co = pc.x1;
                    jo = pc.y1;

                    // The check reports rejection by leaving Flag.D_check false; nothing else is
                    // read back from it here.
                    D_inputcheck_F1_Hashira(co, jo);

                    // A false flag means the column is not stored. The flag is set back to true so
                    // it reads true when the next check begins, and the press ends with only the
                    // repaint.
                    if (!Flag.D_check)
                    {
                        Flag.D_check = true;
                    }
                    else
                    {
                        int no = 0;
                        // The column type stored in slot 3 of the row comes from listBox1: index 0
                        // gives 1, index 1 gives 2. Any other index, including -1 when nothing is
                        // selected, leaves 0.
                        switch (listBox1.SelectedIndex)
                        {
                            case 0:
                                no = 1;
                                break;
                            case 1:
                                no = 2;
                                break;
                            default:
                                break;
                        }

                        // Clamps the point into 72..1044 horizontally and 36..1008 vertically.
                        // Example: a press that converts to (40, 1100) is stored as (72, 1008).
                        if (co < 72)
                        {
                            co = 72;
                        }
                        if (co > 1044)
                        {
                            co = 1044;
                        }
                        if (jo < 36)
                        {
                            jo = 36;
                        }
                        if (jo > 1008)
                        {
                            jo = 1008;
                        }

                        // The count is raised before the limit test, so coun names the row to
                        // write. When a store would raise it to 201, the over-limit message is
                        // shown, the increment is undone and nothing is written, so rows above 200
                        // are never written here.
                        F1_Hashira.coun++;

                        string STR = "";
                        if (F1_Hashira.coun == 201)
                        {
                            STR = "柱の入力制限200個を越えました。\n";
                            STR = STR + "不要な柱を削除してください！";
                            MessageBox.Show(STR);

                            F1_Hashira.coun--;
                        }
                        else
                        {
                            // Reaching exactly 200 only warns: the 200th column is still stored
                            // below. The warning appears each time the count rises to 200, which
                            // can happen again after deletions lower it.
                            if (F1_Hashira.coun == 200)
                            {
                                STR = "柱の入力制限200個に達しました。\n";
                                STR = STR + "これ以上入力するのであれば、\n";
                                STR = STR + "不要な柱を削除してください！";
                                MessageBox.Show(STR);
                            }
                            // Column row layout: slot 1 is the horizontal value, slot 2 the
                            // vertical value, slot 3 the type. Slot 0 of the row is not written
                            // here.
                            F1_Hashira.ichi[F1_Hashira.coun, 1] = co;
                            F1_Hashira.ichi[F1_Hashira.coun, 2] = jo;
                            F1_Hashira.ichi[F1_Hashira.coun, 3] = no;
                        }
                    }

                    // Refresh forces an immediate repaint. It sits outside the check, so it runs
                    // for every left press in column mode, whether the column was stored or
                    // rejected.
                    pictureBox11.Refresh();
                }
                //　 ここまで
                //1階Ｘ方向の開口入力
                if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton2.Checked)
                {
                    // Second press of a first-floor opening. pc.x1/pc.y1 still hold the start
                    // point from the previous left press. The scratch fields are zeroed so values
                    // from an earlier element cannot carry into this one.
                    pc.x2 = 0;
                    pc.y2 = 0;
                    x01 = 0;
                    y01 = 0;
                    x02 = 0;
                    y02 = 0;
                    // Shubetsu starts at 0. If the listBox2 index is outside the mapped range, 0
                    // is what gets stored as the type.
                    Shubetsu = 0;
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

                        pc.x2 = pc.x2 / 2;
                        pc.y2 = pc.y2 / 2;
                    }

                    // The larger of the horizontal and vertical spans decides the axis, and a tie
                    // goes to horizontal. Example: start (100, 200) and press at (300, 230) give
                    // spans 200 and 30, so the opening becomes horizontal from (100, 200) to (300,
                    // 200).
                    if (System.Math.Abs(pc.x2 - pc.x1) >= System.Math.Abs(pc.y2 - pc.y1))
                    {
                        // Snapping to the start's vertical value makes the segment exactly
                        // horizontal. It also makes the vertical span zero, so the vertical-branch
                        // test further down is false after this branch, and the two branches never
                        // both run in one press.
                        pc.y2 = pc.y1;

                        // Orders the ends so that pc.x1 holds the smaller value. x01 serves only
                        // as a swap temporary here and is overwritten before anything is stored.
                        // Equal values swap onto themselves and are then dropped by the length
                        // test.
                        if (pc.x1 >= pc.x2)
                        {
                            x01 = pc.x1;
                            pc.x1 = pc.x2;
                            pc.x2 = x01;
                        }

                        // Segments with a span of 11 or less are ignored. With pc.x1 = 100, an end
                        // at 111 is dropped and an end at 112 is kept. The empty branch still
                        // reaches the repaint, and pc.num is reset at the end of the floor block,
                        // so the next left press starts a new segment.
                        if (pc.x2 <= pc.x1 + 11)
                        {
                            //１０ｍｍ以上の入力かチェックする
                        }
                        else
                        {
                            // D_inputcheck_1F_Kaiko receives the ordered, snapped but unclamped
                            // ends, and it reports through Flag.D_check in the same way as the
                            // column check.
                            D_inputcheck_1F_Kaiko(pc.x1, pc.y1, pc.x2, pc.y2);

                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                            }
                            else
                            {
                                // Clamping is applied to these working copies only. pc keeps the
                                // unclamped ends, while the stored row gets the clamped ones.
                                x01 = pc.x1;
                                y01 = pc.y1;
                                x02 = pc.x2;
                                y02 = pc.y2;

                                // Each end is clamped on its own. A segment lying wholly beyond
                                // one edge collapses onto that edge: ends at 20 and 60 both become
                                // 72, which gives a zero-length row even though the length test
                                // passed.
                                if (x01 < 72)
                                {
                                    x01 = 72;
                                }
                                if (x01 > 1044)
                                {
                                    x01 = 1044;
                                }
                                if (y01 < 36)
                                {
                                    y01 = 36;
                                }
                                if (y01 > 1008)
                                {
                                    y01 = 1008;
                                }

                                if (x02 < 72)
                                {
                                    x02 = 72;
                                }
                                if (x02 > 1044)
                                {
                                    x02 = 1044;
                                }
                                if (y02 < 36)
                                {
                                    y02 = 36;
                                }
                                if (y02 > 1008)
                                {
                                    y02 = 1008;
                                }

                                // Uses the same count-then-test scheme as columns, but with a
                                // limit of 100 per store. On 101 the increment is undone and
                                // pc.num is cleared at once, ahead of the reset at the end of the
                                // block.
                                x1F_Kaiko.coun++;

                                if (x1F_Kaiko.coun == 101)
                                {
                                    Str_1 = "1階Ｘ方向開口の入力制限100個を越えています。\n";
                                    Str_1 = Str_1 + "不要な1階Ｘ方向開口を削除してください！";
                                    MessageBox.Show(Str_1);

                                    x1F_Kaiko.coun--;
                                    pc.num = 0;
                                }
                                else
                                {
                                    if (x1F_Kaiko.coun == 100)
                                    {
                                        Str_1 = "1階Ｘ方向開口の入力制限100個に達しました。\n";
                                        Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                        Str_1 = Str_1 + "不要な1階Ｘ方向開口を削除してください！";
                                        MessageBox.Show(Str_1);
                                    }

                                    // Opening type: listBox2 index 0..5 maps to 1..6. This switch
                                    // has no default, so any other index leaves Shubetsu at 0.
                                    switch (listBox2.SelectedIndex)
                                    {
                                        case 0:
                                            Shubetsu = 1;
                                            break;
                                        case 1:
                                            Shubetsu = 2;
                                            break;
                                        case 2:
                                            Shubetsu = 3;
                                            break;
                                        case 3:
                                            Shubetsu = 4;
                                            break;
                                        case 4:
                                            Shubetsu = 5;
                                            break;
                                        case 5:
                                            Shubetsu = 6;
                                            break;
                                    }

                                    // Opening rows hold five values: slots 1 and 2 are the first
                                    // end, slots 3 and 4 the second end, and slot 5 the type. For
                                    // a horizontal opening slot 1 is the smaller horizontal value,
                                    // and slots 2 and 4 are equal.
                                    x1F_Kaiko.ichi[x1F_Kaiko.coun, 1] = x01;
                                    x1F_Kaiko.ichi[x1F_Kaiko.coun, 2] = y01;
                                    x1F_Kaiko.ichi[x1F_Kaiko.coun, 3] = x02;
                                    x1F_Kaiko.ichi[x1F_Kaiko.coun, 4] = y02;
                                    x1F_Kaiko.ichi[x1F_Kaiko.coun, 5] = Shubetsu;
                                }
                            }
                        }

                        // The repaint runs after every horizontal second press, including presses
                        // dropped by the length test or by the check.
                        pictureBox11.Refresh();
                    }

                    // Vertical case, where the vertical span is strictly larger. Example: start
                    // (100, 200) and press at (90, 500) give spans 10 and 300, so the opening runs
                    // vertically at horizontal value 100 between 500 and 200.
                    if (System.Math.Abs(pc.x2 - pc.x1) < System.Math.Abs(pc.y2 - pc.y1))
                    {
                        // Snapping to the start's horizontal value makes the segment exactly
                        // vertical.
                        pc.x2 = pc.x1;

                        // Unlike the horizontal case, the ends are ordered so that pc.y1 is the
                        // larger. Stored slot 2 therefore holds the larger vertical value and slot
                        // 4 the smaller one. y01 is the swap temporary.
                        if (pc.y1 <= pc.y2)
                        {
                            y01 = pc.y1;
                            pc.y1 = pc.y2;
                            pc.y2 = y01;
                        }

                        // Rejects vertical spans of 11 or less. With pc.y1 = 500, an end at 489 is
                        // dropped and one at 488 is kept.
                        if (pc.y2 >= pc.y1 - 11)
                        {
                            //１０ｍｍ以上の入力かチェックする
                        }
                        else
                        {
                            // As in the horizontal case, the check gets the ordered but unclamped
                            // ends.
                            D_inputcheck_1F_Kaiko(pc.x1, pc.y1, pc.x2, pc.y2);

                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                            }
                            else
                            {
                                // These are clamped copies. After the snap, x01 and x02 are equal
                                // and clamp to the same value, so the stored opening stays
                                // vertical.
                                x01 = pc.x1;
                                y01 = pc.y1;
                                x02 = pc.x2;
                                y02 = pc.y2;

                                if (x01 < 72)
                                {
                                    x01 = 72;
                                }
                                if (x01 > 1044)
                                {
                                    x01 = 1044;
                                }
                                if (y01 < 36)
                                {
                                    y01 = 36;
                                }
                                if (y01 > 1008)
                                {
                                    y01 = 1008;
                                }

                                if (x02 < 72)
                                {
                                    x02 = 72;
                                }
                                if (x02 > 1044)
                                {
                                    x02 = 1044;
                                }
                                if (y02 < 36)
                                {
                                    y02 = 36;
                                }
                                if (y02 > 1008)
                                {
                                    y02 = 1008;
                                }

                                // Vertical openings go to y1F_Kaiko, a separate store with its own
                                // 100-row limit, so the horizontal count does not restrict them.
                                y1F_Kaiko.coun++;

                                if (y1F_Kaiko.coun == 101)
                                {
                                    Str_1 = "1階Ｙ方向開口の入力制限100個を越えています。\n";
                                    Str_1 = Str_1 + "不要な1階Ｙ方向開口を削除してください！";
                                    MessageBox.Show(Str_1);

                                    y1F_Kaiko.coun--;
                                    pc.num = 0;
                                }
                                else
                                {
                                    if (y1F_Kaiko.coun == 100)
                                    {
                                        Str_1 = "1階Ｙ方向開口の入力制限100個に達しました。\n";
                                        Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                        Str_1 = Str_1 + "不要な1階Ｙ方向開口を削除してください！";
                                        MessageBox.Show(Str_1);
                                    }

                                    // The same listBox2 mapping as for horizontal openings, again
                                    // with no default.
                                    switch (listBox2.SelectedIndex)
                                    {
                                        case 0:
                                            Shubetsu = 1;
                                            break;
                                        case 1:
                                            Shubetsu = 2;
                                            break;
                                        case 2:
                                            Shubetsu = 3;
                                            break;
                                        case 3:
                                            Shubetsu = 4;
                                            break;
                                        case 4:
                                            Shubetsu = 5;
                                            break;
                                        case 5:
                                            Shubetsu = 6;
                                            break;
                                    }

                                    // For a vertical opening slots 1 and 3 are equal, and slot 2
                                    // is the larger vertical end.
                                    y1F_Kaiko.ichi[y1F_Kaiko.coun, 1] = x01;
                                    y1F_Kaiko.ichi[y1F_Kaiko.coun, 2] = y01;
                                    y1F_Kaiko.ichi[y1F_Kaiko.coun, 3] = x02;
                                    y1F_Kaiko.ichi[y1F_Kaiko.coun, 4] = y02;
                                    y1F_Kaiko.ichi[y1F_Kaiko.coun, 5] = Shubetsu;
                                }
                            }
                        }

                        pictureBox11.Refresh();
                    }
                }
                //　 ここまで
                //1階Ｘ方向の開口始点入力
                if (pc.num == 1 && radioButton2.Checked && e.Button == MouseButtons.Left)
                {
                    // First press of a first-floor opening. Only pc.x1/pc.y1 are set, unclamped;
                    // nothing is checked or stored until the second press.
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

                        // Halved like every other pc coordinate, so the start point and the end
                        // point are compared at the same scale.
                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
                }
                //　 ここまで
                //1階Ｘ方向の壁入力
                if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton3.Checked)
                {
                    // Second press of a first-floor wall. It follows the opening path, but writes
                    // to x1F_Kabe/y1F_Kabe, takes its type from listBox3, and calls
                    // D_inputcheck_1F_Kabe.
                    pc.x2 = 0;
                    pc.y2 = 0;
                    x01 = 0;
                    y01 = 0;
                    x02 = 0;
                    y02 = 0;
                    Shubetsu = 0;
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

                        pc.x2 = pc.x2 / 2;
                        pc.y2 = pc.y2 / 2;
                    }

                    // Axis choice works as for openings. Example: start (400, 300) and press at
                    // (380, 600) give spans 20 and 300, so this branch is skipped and the vertical
                    // branch below handles the wall.
                    if (System.Math.Abs(pc.x2 - pc.x1) >= System.Math.Abs(pc.y2 - pc.y1))
                    {
                        pc.y2 = pc.y1;

                        if (pc.x1 >= pc.x2)
                        {
                            x01 = pc.x1;
                            pc.x1 = pc.x2;
                            pc.x2 = x01;
                        }

                        if (pc.x2 <= pc.x1 + 11)
                        {
                            //１０ｍｍ以上の入力かチェックする
                        }
                        else
                        {
                            // In this horizontal wall path the working copies are clamped before
                            // D_inputcheck_1F_Kabe runs, not after. The check is still handed the
                            // unclamped pc values, so the order does not change what it sees.
                            x01 = pc.x1;
                            y01 = pc.y1;
                            x02 = pc.x2;
                            y02 = pc.y2;

                            if (x01 < 72)
                            {
                                x01 = 72;
                            }
                            if (x01 > 1044)
                            {
                                x01 = 1044;
                            }
                            if (y01 < 36)
                            {
                                y01 = 36;
                            }
                            if (y01 > 1008)
                            {
                                y01 = 1008;
                            }

                            if (x02 < 72)
                            {
                                x02 = 72;
                            }
                            if (x02 > 1044)
                            {
                                x02 = 1044;
                            }
                            if (y02 < 36)
                            {
                                y02 = 36;
                            }
                            if (y02 > 1008)
                            {
                                y02 = 1008;
                            }

                            // Reached only after the length test passes. A false flag here drops
                            // the wall, and the clamped copies are simply left unused.
                            D_inputcheck_1F_Kabe(pc.x1, pc.y1, pc.x2, pc.y2);

                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                            }
                            else
                            {
                                // The wall limit is 100 per axis per floor, handled like openings:
                                // reaching 101 undoes the increment and clears pc.num, and
                                // reaching 100 warns but still stores.
                                x1F_Kabe.coun++;

                                if (x1F_Kabe.coun == 101)
                                {
                                    Str_1 = "1階Ｘ方向壁の入力制限100個を越えています。\n";
                                    Str_1 = Str_1 + "不要な1階Ｘ方向壁を削除してください！";
                                    MessageBox.Show(Str_1);

                                    x1F_Kabe.coun--;
                                    pc.num = 0;
                                }
                                else
                                {
                                    if (x1F_Kabe.coun == 100)
                                    {
                                        Str_1 = "1階Ｘ方向壁の入力制限100個に達しました。\n";
                                        Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                        Str_1 = Str_1 + "不要な1階Ｘ方向壁を削除してください！";
                                        MessageBox.Show(Str_1);
                                    }

                                    // Wall type: listBox3 index 0..3 maps to 1..4. Other indices
                                    // fall to the default and leave the 0 set at the start of the
                                    // block.
                                    switch (listBox3.SelectedIndex)
                                    {
                                        case 0:
                                            Shubetsu = 1;
                                            break;
                                        case 1:
                                            Shubetsu = 2;
                                            break;
                                        case 2:
                                            Shubetsu = 3;
                                            break;
                                        case 3:
                                            Shubetsu = 4;
                                            break;
                                        default:
                                            break;
                                    }

                                    // Wall rows use the same five-slot layout as openings, with
                                    // slots 2 and 4 equal for a horizontal wall.
                                    x1F_Kabe.ichi[x1F_Kabe.coun, 1] = x01;
                                    x1F_Kabe.ichi[x1F_Kabe.coun, 2] = y01;
                                    x1F_Kabe.ichi[x1F_Kabe.coun, 3] = x02;
                                    x1F_Kabe.ichi[x1F_Kabe.coun, 4] = y02;
                                    x1F_Kabe.ichi[x1F_Kabe.coun, 5] = Shubetsu;
                                }
                            }
                        }

                        pictureBox11.Refresh();
                    }

                    // Vertical first-floor wall. Here the check comes before the clamping, the
                    // same order as in the opening paths.
                    if (System.Math.Abs(pc.x2 - pc.x1) < System.Math.Abs(pc.y2 - pc.y1))
                    {
                        pc.x2 = pc.x1;

                        // pc.y1 ends as the larger value. Example: start (400, 300) and end (380,
                        // 600) snap to (400, 600). The swap gives pc.y1 = 600 and pc.y2 = 300, a
                        // span of 300 that passes the length test.
                        if (pc.y1 <= pc.y2)
                        {
                            y01 = pc.y1;
                            pc.y1 = pc.y2;
                            pc.y2 = y01;
                        }

                        if (pc.y2 >= pc.y1 - 11)
                        {
                            //１０ｍｍ以上の入力かチェックする
                        }
                        else
                        {
                            D_inputcheck_1F_Kabe(pc.x1, pc.y1, pc.x2, pc.y2);

                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                            }
                            else
                            {
                                x01 = pc.x1;
                                y01 = pc.y1;
                                x02 = pc.x2;
                                y02 = pc.y2;

                                if (x01 < 72)
                                {
                                    x01 = 72;
                                }
                                if (x01 > 1044)
                                {
                                    x01 = 1044;
                                }
                                if (y01 < 36)
                                {
                                    y01 = 36;
                                }
                                if (y01 > 1008)
                                {
                                    y01 = 1008;
                                }

                                if (x02 < 72)
                                {
                                    x02 = 72;
                                }
                                if (x02 > 1044)
                                {
                                    x02 = 1044;
                                }
                                if (y02 < 36)
                                {
                                    y02 = 36;
                                }
                                if (y02 > 1008)
                                {
                                    y02 = 1008;
                                }

                                // Vertical walls are counted in y1F_Kabe, separately from
                                // horizontal walls in x1F_Kabe, each with its own limit of 100.
                                y1F_Kabe.coun++;

                                if (y1F_Kabe.coun == 101)
                                {
                                    Str_1 = "1階Ｙ方向壁の入力制限100個を越えています。\n";
                                    Str_1 = Str_1 + "不要な1階Ｙ方向壁を削除してください！";
                                    MessageBox.Show(Str_1);

                                    y1F_Kabe.coun--;
                                    pc.num = 0;
                                }
                                else
                                {
                                    if (y1F_Kabe.coun == 100)
                                    {
                                        Str_1 = "1階Ｙ方向壁の入力制限100個に達しました。\n";
                                        Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                        Str_1 = Str_1 + "不要な1階Ｙ方向壁を削除してください！";
                                        MessageBox.Show(Str_1);
                                    }

                                    switch (listBox3.SelectedIndex)
                                    {
                                        case 0:
                                            Shubetsu = 1;
                                            break;
                                        case 1:
                                            Shubetsu = 2;
                                            break;
                                        case 2:
                                            Shubetsu = 3;
                                            break;
                                        case 3:
                                            Shubetsu = 4;
                                            break;
                                        default:
                                            break;
                                    }

                                    // The row is written at the new count. Slots 1 and 3 hold the
                                    // shared horizontal value, and slot 2 the larger vertical end.
                                    y1F_Kabe.ichi[y1F_Kabe.coun, 1] = x01;
                                    y1F_Kabe.ichi[y1F_Kabe.coun, 2] = y01;
                                    y1F_Kabe.ichi[y1F_Kabe.coun, 3] = x02;
                                    y1F_Kabe.ichi[y1F_Kabe.coun, 4] = y02;
                                    y1F_Kabe.ichi[y1F_Kabe.coun, 5] = Shubetsu;
                                }
                            }
                        }

                        pictureBox11.Refresh();
                    }
                }
                //　 ここまで
                //1階Ｘ方向の壁始点入力
                if (pc.num == 1 && radioButton3.Checked && e.Button == MouseButtons.Left)
                {
                    // First press of a first-floor wall. It uses the same pc.x1/pc.y1 as the
                    // opening start, so the mode checked at the second press decides which store
                    // the segment goes into.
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

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
                }
                //　 ここまで
                //1階の部屋名構造入力
                if (radioButton7.Checked && e.Button == MouseButtons.Left)
                {
                    // Room-name point for the first floor. Flag.Drawpage is set to 11, and the
                    // clamped point is left in pc.x1/pc.y1 before Form2_Room opens.
                    Flag.Drawpage = 11;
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

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }

                    // Clamps pc in place, unlike the other paths, which clamp copies. Example at
                    // scale 200: an s200 result of (2200, 50) halves to (1100, 25) and is clamped
                    // to (1044, 36).
                    if (pc.x1 < 72)
                    {
                        pc.x1 = 72;
                    }
                    if (pc.x1 > 1044)
                    {
                        pc.x1 = 1044;
                    }
                    if (pc.y1 < 36)
                    {
                        pc.y1 = 36;
                    }
                    if (pc.y1 > 1008)
                    {
                        pc.y1 = 1008;
                    }

                    // A new dialog is created on every press. ShowDialog blocks until it closes,
                    // so the repaint below runs only after the dialog has finished.
                    Form2_Room f2_Room = new Form2_Room();
                    f2_Room.ShowDialog();

                    pictureBox11.Refresh();
                }
                //　 ここまで
                if (pc.num == 2)
                {
                    // After a second press pc.num returns to 0, whatever happened to the segment
                    // (stored, too short, rejected or over the limit). The next left press is
                    // therefore always treated as a start point.
                    pc.num = 0;
                }
            }

            //***************************************
            //***************************************
            //　　　　 柱／通り芯の入力／削除
            //***************************************
            //***************************************

            if (radioButton12.Checked)
            {
                //始点をｸﾘｯｸ
                if (e.Button == MouseButtons.Left)
                {
                    // The second-floor branch counts presses the same way. pc.num and pc.x1/pc.y1
                    // are not per floor, so a start point saved on one floor is completed by the
                    // next left press even after switching floors.
                    if (radioButton2.Checked || radioButton3.Checked)
                    {
                        pc.num++;
                    }
                }

                //柱の右クリックデータ削除
                if (e.Button == MouseButtons.Right)
                {
                    // Right press on the second floor. Unlike the first floor, which uses the
                    // locals co and jo, this branch copies the point into the fields x01/y01,
                    // where it stays after the press.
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

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }

                    x01 = pc.x1;
                    y01 = pc.y1;

                    // Dispatch to the second-floor deletion methods by mode. Each receives the
                    // scaled but unclamped point.
                    if (radioButton1.Checked)
                    {
                        Teisei_F2_Hashira(x01, y01);
                    }
                    if (radioButton2.Checked)
                    {
                        Teisei_2F_Kaiko(x01, y01);
                    }
                    if (radioButton3.Checked)
                    {
                        Teisei_2F_Kabe(x01, y01);
                    }
                    if (radioButton7.Checked)
                    {
                        Teisei_F2_Room_name(x01, y01);
                    }
                }
                //　 ここまで
                //ﾏｳｽｶｰｿﾙの移動を点線又は実線で表示
                if (radioButton2.Checked || radioButton3.Checked)
                {
                    // pt_1, pt_2 and drawFlag are shared by all floors, so switching floors while
                    // a band is open leaves it open for the next press.
                    if (Flag.Hyouji_B == 100)
                    {
                        if (e.Button == MouseButtons.Left && !this.drawFlag)
                        {
                            pt_1.X = s100.x(e.X);
                            pt_1.Y = s100.y(e.Y);
                            this.drawFlag = true;
                            pt_2.X = -1;
                            pt_2.Y = -1;
                        }
                        else
                        {
                            pt_2.X = s100.x(e.X);
                            pt_2.Y = s100.y(e.Y);
                            this.drawFlag = false;
                        }
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        if (e.Button == MouseButtons.Left && !this.drawFlag)
                        {
                            pt_1.X = s200.x(e.X);
                            pt_1.Y = s200.y(e.Y);
                            this.drawFlag = true;
                            pt_2.X = -1;
                            pt_2.Y = -1;
                        }
                        else
                        {
                            pt_2.X = s200.x(e.X);
                            pt_2.Y = s200.y(e.Y);
                            this.drawFlag = false;
                        }
                    }
                }
                //　 ここまで
                //柱の左クリックデータ入力
                if (radioButton1.Checked && e.Button == MouseButtons.Left)
                {
                    // Second-floor column entry keeps the point in the fields x01/y01 rather than
                    // locals. The order is unchanged: check, type, clamp, count, store.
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

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }

                    x01 = pc.x1;
                    y01 = pc.y1;

                    // D_inputcheck_F2_Hashira runs on the unclamped point; clamping happens only
                    // after it accepts.
                    D_inputcheck_F2_Hashira(x01, y01);

                    if (!Flag.D_check)
                    {
                        Flag.D_check = true;
                    }
                    else
                    {
                        // The type comes from the same listBox1 used by every floor, with the same
                        // mapping of 0 to 1 and 1 to 2, and 0 for anything else.
                        int no = 0;
                        switch (listBox1.SelectedIndex)
                        {
                            case 0:
                                no = 1;
                                break;
                            case 1:
                                no = 2;
                                break;
                            default:
                                break;
                        }

                        // Example: at scale 100, an s100 result of (1050, 20) is stored as (1044,
                        // 36).
                        if (x01 < 72)
                        {
                            x01 = 72;
                        }
                        if (x01 > 1044)
                        {
                            x01 = 1044;
                        }
                        if (y01 < 36)
                        {
                            y01 = 36;
                        }
                        if (y01 > 1008)
                        {
                            y01 = 1008;
                        }

                        // F2_Hashira keeps its own count, so each floor has its own limit of 200
                        // columns.
                        F2_Hashira.coun++;

                        string STR = "";
                        if (F2_Hashira.coun == 201)
                        {
                            STR = "柱の入力制限200個を越えました。\n";
                            STR = STR + "不要な柱を削除してください！";
                            MessageBox.Show(STR);

                            F2_Hashira.coun--;
                        }
                        else
                        {
                            if (F2_Hashira.coun == 200)
                            {
                                STR = "柱の入力制限200個に達しました。\n";
                                STR = STR + "これ以上入力するのであれば、\n";
                                STR = STR + "不要な柱を削除してください！";
                                MessageBox.Show(STR);
                            }
                            // The new row takes the clamped position in slots 1 and 2 and the type
                            // in slot 3, at the row named by the raised count.
                            F2_Hashira.ichi[F2_Hashira.coun, 1] = x01;
                            F2_Hashira.ichi[F2_Hashira.coun, 2] = y01;
                            F2_Hashira.ichi[F2_Hashira.coun, 3] = no;
                        }
                    }

                    pictureBox11.Refresh();
                }
                //　 ここまで
                //2階Ｘ方向の開口入力
                if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton2.Checked)
                {
                    // Second press of a second-floor opening; the scratch fields are zeroed as on
                    // the first floor.
                    pc.x2 = 0;
                    pc.y2 = 0;
                    x01 = 0;
                    y01 = 0;
                    x02 = 0;
                    y02 = 0;
                    Shubetsu = 0;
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

                        pc.x2 = pc.x2 / 2;
                        pc.y2 = pc.y2 / 2;
                    }

                    // Example at scale 200: the start pc is (300, 250), and an s200 end of (1000,
                    // 520) halves to (500, 260). Spans 200 and 10 give a horizontal opening from
                    // 300 to 500 at vertical value 250.
                    if (System.Math.Abs(pc.x2 - pc.x1) >= System.Math.Abs(pc.y2 - pc.y1))
                    {
                        pc.y2 = pc.y1;

                        // A right-to-left drag is normalized here: a start at 500 and an end at
                        // 300 swap to 300 and 500.
                        if (pc.x1 >= pc.x2)
                        {
                            x01 = pc.x1;
                            pc.x1 = pc.x2;
                            pc.x2 = x01;
                        }

                        // After ordering, the shortest span kept is 12, for example 300 to 312; a
                        // span of 11 or less skips straight to the repaint.
                        if (pc.x2 <= pc.x1 + 11)
                        {
                            //１０ｍｍ以上の入力かチェックする
                        }
                        else
                        {
                            // D_inputcheck_2F_Kaiko follows the same Flag.D_check protocol: false
                            // means drop the segment and set the flag back to true.
                            D_inputcheck_2F_Kaiko(pc.x1, pc.y1, pc.x2, pc.y2);

                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                            }
                            else
                            {
                            // The working copies are taken only after the check accepts; the
                            // clamping below changes them, not pc.
                            x01 = pc.x1;
                            y01 = pc.y1;
                            x02 = pc.x2;
                            y02 = pc.y2;

                            if (x01 < 72)
                            {
                                x01 = 72;
                            }
                            if (x01 > 1044)
                            {
                                x01 = 1044;
                            }
                            if (y01 < 36)
                            {
                                y01 = 36;
                            }
                            if (y01 > 1008)
                            {
                                y01 = 1008;
                            }

                            if (x02 < 72)
                            {
                                x02 = 72;
                            }
                            if (x02 > 1044)
                            {
                                x02 = 1044;
                            }
                            if (y02 < 36)
                            {
                                y02 = 36;
                            }
                            if (y02 > 1008)
                            {
                                y02 = 1008;
                            }

                            // Counted and stored in x2F_Kaiko, with the limit of 100 handled as on
                            // the first floor.
                            x2F_Kaiko.coun++;

                            if (x2F_Kaiko.coun == 101)
                            {
                                Str_1 = "2階Ｘ方向開口の入力制限100個を越えています。\n";
                                Str_1 = Str_1 + "不要な2階Ｘ方向開口を削除してください！";
                                MessageBox.Show(Str_1);

                                x2F_Kaiko.coun--;
                                pc.num = 0;
                            }
                            else
                            {
                                if (x2F_Kaiko.coun == 100)
                                {
                                    Str_1 = "2階Ｘ方向開口の入力制限100個に達しました。\n";
                                    Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                    Str_1 = Str_1 + "不要な2階Ｘ方向開口を削除してください！";
                                    MessageBox.Show(Str_1);
                                }

                                // This switch has a default, but the result matches the first
                                // floor: indices outside 0..5 keep the Shubetsu of 0 set at the
                                // start of the block.
                                switch (listBox2.SelectedIndex)
                                {
                                    case 0:
                                        Shubetsu = 1;
                                        break;
                                    case 1:
                                        Shubetsu = 2;
                                        break;
                                    case 2:
                                        Shubetsu = 3;
                                        break;
                                    case 3:
                                        Shubetsu = 4;
                                        break;
                                    case 4:
                                        Shubetsu = 5;
                                        break;
                                    case 5:
                                        Shubetsu = 6;
                                        break;
                                    default:
                                        break;
                                }

                                // Stored with the smaller horizontal end in slot 1 and equal
                                // vertical values in slots 2 and 4.
                                x2F_Kaiko.ichi[x2F_Kaiko.coun, 1] = x01;
                                x2F_Kaiko.ichi[x2F_Kaiko.coun, 2] = y01;
                                x2F_Kaiko.ichi[x2F_Kaiko.coun, 3] = x02;
                                x2F_Kaiko.ichi[x2F_Kaiko.coun, 4] = y02;
                                x2F_Kaiko.ichi[x2F_Kaiko.coun, 5] = Shubetsu;
                            }
                            }
                        }

                        pictureBox11.Refresh();
                    }

                    // Vertical second-floor opening. It can run only when the horizontal branch
                    // did not, because that branch zeroes the vertical span.
                    if (System.Math.Abs(pc.x2 - pc.x1) < System.Math.Abs(pc.y2 - pc.y1))
                    {
                        pc.x2 = pc.x1;

                        // Makes pc.y1 the larger end: 260 and 700 become pc.y1 = 700 and pc.y2 =
                        // 260.
                        if (pc.y1 <= pc.y2)
                        {
                            y01 = pc.y1;
                            pc.y1 = pc.y2;
                            pc.y2 = y01;
                        }

                        // Spans of 11 or less are dropped; with pc.y1 = 700, ends from 689 upward
                        // are ignored.
                        if (pc.y2 >= pc.y1 - 11)
                        {
                            //１０ｍｍ以上の入力かチェックする
                        }
                        else
                        {
                            D_inputcheck_2F_Kaiko(pc.x1, pc.y1, pc.x2, pc.y2);

                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                            }
                            else
                            {
                            x01 = pc.x1;
                            y01 = pc.y1;
                            x02 = pc.x2;
                            y02 = pc.y2;

                            if (x01 < 72)
                            {
                                x01 = 72;
                            }
                            if (x01 > 1044)
                            {
                                x01 = 1044;
                            }
                            if (y01 < 36)
                            {
                                y01 = 36;
                            }
                            if (y01 > 1008)
                            {
                                y01 = 1008;
                            }

                            if (x02 < 72)
                            {
                                x02 = 72;
                            }
                            if (x02 > 1044)
                            {
                                x02 = 1044;
                            }
                            if (y02 < 36)
                            {
                                y02 = 36;
                            }
                            if (y02 > 1008)
                            {
                                y02 = 1008;
                            }

                            // y2F_Kaiko holds vertical second-floor openings, up to 100 rows.
                            y2F_Kaiko.coun++;

                            if (y2F_Kaiko.coun == 101)
                            {
                                Str_1 = "2階Ｙ方向開口の入力制限100個を越えています。\n";
                                Str_1 = Str_1 + "不要な2階Ｙ方向開口を削除してください！";
                                MessageBox.Show(Str_1);

                                y2F_Kaiko.coun--;
                                pc.num = 0;
                            }
                            else
                            {
                                if (y2F_Kaiko.coun == 100)
                                {
                                    Str_1 = "2階Ｙ方向開口の入力制限100個に達しました。\n";
                                    Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                    Str_1 = Str_1 + "不要な2階Ｙ方向開口を削除してください！";
                                    MessageBox.Show(Str_1);
                                }

                                switch (listBox2.SelectedIndex)
                                {
                                    case 0:
                                        Shubetsu = 1;
                                        break;
                                    case 1:
                                        Shubetsu = 2;
                                        break;
                                    case 2:
                                        Shubetsu = 3;
                                        break;
                                    case 3:
                                        Shubetsu = 4;
                                        break;
                                    case 4:
                                        Shubetsu = 5;
                                        break;
                                    case 5:
                                        Shubetsu = 6;
                                        break;
                                    default:
                                        break;
                                }

                                // Slots 1 and 3 are equal for this vertical row, and slot 2 holds
                                // the larger vertical value.
                                y2F_Kaiko.ichi[y2F_Kaiko.coun, 1] = x01;
                                y2F_Kaiko.ichi[y2F_Kaiko.coun, 2] = y01;
                                y2F_Kaiko.ichi[y2F_Kaiko.coun, 3] = x02;
                                y2F_Kaiko.ichi[y2F_Kaiko.coun, 4] = y02;
                                y2F_Kaiko.ichi[y2F_Kaiko.coun, 5] = Shubetsu;
                            }
                            }
                        }

                        pictureBox11.Refresh();
                    }
                }
                //　 ここまで
                //2階Ｘ方向の開口始点入力
                if (pc.num == 1 && radioButton2.Checked && e.Button == MouseButtons.Left)
                {
                    // Second-floor opening start point, taken when pc.num is 1. It is not clamped,
                    // so a start outside the range is clamped only when the segment is stored.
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

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
                }
                //　 ここまで
                //2階Ｘ方向の壁入力
                if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton3.Checked)
                {
                    // Second press of a second-floor wall. In both axis branches
                    // D_inputcheck_2F_Kabe runs before clamping.
                    pc.x2 = 0;
                    pc.y2 = 0;
                    x01 = 0;
                    y01 = 0;
                    x02 = 0;
                    y02 = 0;
                    Shubetsu = 0;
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

                        pc.x2 = pc.x2 / 2;
                        pc.y2 = pc.y2 / 2;
                    }

                    // A tie goes horizontal: start (200, 200) and end (300, 300) give spans of 100
                    // and 100, so the wall lies at vertical value 200 from 200 to 300.
                    if (System.Math.Abs(pc.x2 - pc.x1) >= System.Math.Abs(pc.y2 - pc.y1))
                    {
                        pc.y2 = pc.y1;

                        if (pc.x1 >= pc.x2)
                        {
                            x01 = pc.x1;
                            pc.x1 = pc.x2;
                            pc.x2 = x01;
                        }

                        if (pc.x2 <= pc.x1 + 11)
                        {
                            //１０ｍｍ以上の入力かチェックする
                        }
                        else
                        {
                            // The check gets the snapped, ordered, unclamped ends.
                            D_inputcheck_2F_Kabe(pc.x1, pc.y1, pc.x2, pc.y2);

                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                            }
                            else
                            {
                            x01 = pc.x1;
                            y01 = pc.y1;
                            x02 = pc.x2;
                            y02 = pc.y2;

                            if (x01 < 72)
                            {
                                x01 = 72;
                            }
                            if (x01 > 1044)
                            {
                                x01 = 1044;
                            }
                            if (y01 < 36)
                            {
                                y01 = 36;
                            }
                            if (y01 > 1008)
                            {
                                y01 = 1008;
                            }

                            if (x02 < 72)
                            {
                                x02 = 72;
                            }
                            if (x02 > 1044)
                            {
                                x02 = 1044;
                            }
                            if (y02 < 36)
                            {
                                y02 = 36;
                            }
                            if (y02 > 1008)
                            {
                                y02 = 1008;
                            }

                            // x2F_Kabe count: going over the limit clears pc.num, and reaching the
                            // limit exactly warns but still stores.
                            x2F_Kabe.coun++;

                            if (x2F_Kabe.coun == 101)
                            {
                                Str_1 = "2階Ｘ方向壁の入力制限100個を越えています。\n";
                                Str_1 = Str_1 + "不要な2階Ｘ方向壁を削除してください！";
                                MessageBox.Show(Str_1);

                                x2F_Kabe.coun--;
                                pc.num = 0;
                            }
                            else
                            {
                                if (x2F_Kabe.coun == 100)
                                {
                                    Str_1 = "2階Ｘ方向壁の入力制限100個に達しました。\n";
                                    Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                    Str_1 = Str_1 + "不要な2階Ｘ方向壁を削除してください！";
                                    MessageBox.Show(Str_1);
                                }

                                // listBox3 index 0..3 gives type 1..4, and the default leaves 0.
                                switch (listBox3.SelectedIndex)
                                {
                                    case 0:
                                        Shubetsu = 1;
                                        break;
                                    case 1:
                                        Shubetsu = 2;
                                        break;
                                    case 2:
                                        Shubetsu = 3;
                                        break;
                                    case 3:
                                        Shubetsu = 4;
                                        break;
                                    default:
                                        break;
                                }

                                x2F_Kabe.ichi[x2F_Kabe.coun, 1] = x01;
                                x2F_Kabe.ichi[x2F_Kabe.coun, 2] = y01;
                                x2F_Kabe.ichi[x2F_Kabe.coun, 3] = x02;
                                x2F_Kabe.ichi[x2F_Kabe.coun, 4] = y02;
                                x2F_Kabe.ichi[x2F_Kabe.coun, 5] = Shubetsu;
                            }
                            }
                        }

                        pictureBox11.Refresh();
                    }

                    // Vertical second-floor wall; reached only when the horizontal branch did not
                    // run in this press.
                    if (System.Math.Abs(pc.x2 - pc.x1) < System.Math.Abs(pc.y2 - pc.y1))
                    {
                        pc.x2 = pc.x1;

                        if (pc.y1 <= pc.y2)
                        {
                            y01 = pc.y1;
                            pc.y1 = pc.y2;
                            pc.y2 = y01;
                        }

                        // The same minimum span of 12 applies vertically, measured after the swap
                        // that makes pc.y1 the larger end.
                        if (pc.y2 >= pc.y1 - 11)
                        {
                            //１０ｍｍ以上の入力かチェックする
                        }
                        else
                        {
                            D_inputcheck_2F_Kabe(pc.x1, pc.y1, pc.x2, pc.y2);

                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                            }
                            else
                            {
                            x01 = pc.x1;
                            y01 = pc.y1;
                            x02 = pc.x2;
                            y02 = pc.y2;

                            if (x01 < 72)
                            {
                                x01 = 72;
                            }
                            if (x01 > 1044)
                            {
                                x01 = 1044;
                            }
                            if (y01 < 36)
                            {
                                y01 = 36;
                            }
                            if (y01 > 1008)
                            {
                                y01 = 1008;
                            }

                            if (x02 < 72)
                            {
                                x02 = 72;
                            }
                            if (x02 > 1044)
                            {
                                x02 = 1044;
                            }
                            if (y02 < 36)
                            {
                                y02 = 36;
                            }
                            if (y02 > 1008)
                            {
                                y02 = 1008;
                            }

                            // y2F_Kabe has its own count and limit, separate from the horizontal
                            // walls.
                            y2F_Kabe.coun++;

                            if (y2F_Kabe.coun == 101)
                            {
                                Str_1 = "2階Ｙ方向壁の入力制限100個を越えています。\n";
                                Str_1 = Str_1 + "不要な2階Ｙ方向壁を削除してください！";
                                MessageBox.Show(Str_1);

                                y2F_Kabe.coun--;
                                pc.num = 0;
                            }
                            else
                            {
                                if (y2F_Kabe.coun == 100)
                                {
                                    Str_1 = "2階Ｙ方向壁の入力制限100個に達しました。\n";
                                    Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                    Str_1 = Str_1 + "不要な2階Ｙ方向壁を削除してください！";
                                    MessageBox.Show(Str_1);
                                }

                                switch (listBox3.SelectedIndex)
                                {
                                    case 0:
                                        Shubetsu = 1;
                                        break;
                                    case 1:
                                        Shubetsu = 2;
                                        break;
                                    case 2:
                                        Shubetsu = 3;
                                        break;
                                    case 3:
                                        Shubetsu = 4;
                                        break;
                                    default:
                                        break;
                                }

                                y2F_Kabe.ichi[y2F_Kabe.coun, 1] = x01;
                                y2F_Kabe.ichi[y2F_Kabe.coun, 2] = y01;
                                y2F_Kabe.ichi[y2F_Kabe.coun, 3] = x02;
                                y2F_Kabe.ichi[y2F_Kabe.coun, 4] = y02;
                                y2F_Kabe.ichi[y2F_Kabe.coun, 5] = Shubetsu;
                            }
                            }
                        }

                        pictureBox11.Refresh();
                    }
                }
                //　 ここまで
                //2階Ｘ方向の壁始点入力
                if (pc.num == 1 && radioButton3.Checked && e.Button == MouseButtons.Left)
                {
                    // Second-floor wall start point. It shares pc.x1/pc.y1 with openings and with
                    // the other floors.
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

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
                }
                //　 ここまで
                //部屋名構造入力
                if (radioButton7.Checked && e.Button == MouseButtons.Left)
                {
                    // Flag.Drawpage is set to 12 here, where the first floor sets 11, before the
                    // dialog opens.
                    Flag.Drawpage = 12;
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

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }

                    // The clamp changes pc directly, so the dialog finds the clamped point there.
                    if (pc.x1 < 72)
                    {
                        pc.x1 = 72;
                    }
                    if (pc.x1 > 1044)
                    {
                        pc.x1 = 1044;
                    }
                    if (pc.y1 < 36)
                    {
                        pc.y1 = 36;
                    }
                    if (pc.y1 > 1008)
                    {
                        pc.y1 = 1008;
                    }

                    // A fresh Form2_Room is shown modally for each press; the repaint follows once
                    // it closes.
                    var f2_Room = new Form2_Room();
                    f2_Room.ShowDialog();

                    pictureBox11.Refresh();
                }
                //　 ここまで
                if (pc.num == 2)
                {
                    // Resets the counter after the second press on the second floor.
                    pc.num = 0;
                }
            }

            //***************************************
            //***************************************
            //　　　　 柱／通り芯の入力／削除
            //***************************************
            //***************************************

            if (radioButton13.Checked)
            {
                //始点をｸﾘｯｸ
                if (e.Button == MouseButtons.Left)
                {
                    // The third-floor branch counts presses the same way; only opening and wall
                    // modes advance pc.num.
                    if (radioButton2.Checked || radioButton3.Checked)
                    {
                        pc.num++;
                    }
                }

                //柱の右クリックデータ削除
                if (e.Button == MouseButtons.Right)
                {
                    // The right press zeroes pc.x1, pc.y1, x01 and y01 before converting, so an
                    // unhandled Flag.Hyouji_B value deletes at (0, 0).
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

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }

                    x01 = pc.x1;
                    y01 = pc.y1;


                    // Mode dispatch to the third-floor deletion methods, each given the unclamped
                    // point.
                    if (radioButton1.Checked)
                    {
                        Teisei_F3_Hashira(x01, y01);
                    }
                    if (radioButton2.Checked)
                    {
                        Teisei_3F_Kaiko(x01, y01);
                    }
                    if (radioButton3.Checked)
                    {
                        Teisei_3F_Kabe(x01, y01);
                    }
                    if (radioButton7.Checked)
                    {
                        Teisei_F3_Room_name(x01, y01);
                    }
                }
                //　 ここまで
                //ﾏｳｽｶｰｿﾙの移動を点線又は実線で表示
                if (radioButton2.Checked || radioButton3.Checked)
                {
                    // At scale 200 the band anchor keeps the unhalved s200 value while pc holds
                    // the halved one. An s200 result of 801 gives pt_1.X = 801 but pc.x1 = 400.
                    if (Flag.Hyouji_B == 100)
                    {
                        if (e.Button == MouseButtons.Left && !this.drawFlag)
                        {
                            pt_1.X = s100.x(e.X);
                            pt_1.Y = s100.y(e.Y);
                            this.drawFlag = true;
                            pt_2.X = -1;
                            pt_2.Y = -1;
                        }
                        else
                        {
                            pt_2.X = s100.x(e.X);
                            pt_2.Y = s100.y(e.Y);
                            this.drawFlag = false;
                        }
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        if (e.Button == MouseButtons.Left && !this.drawFlag)
                        {
                            pt_1.X = s200.x(e.X);
                            pt_1.Y = s200.y(e.Y);
                            this.drawFlag = true;
                            pt_2.X = -1;
                            pt_2.Y = -1;
                        }
                        else
                        {
                            pt_2.X = s200.x(e.X);
                            pt_2.Y = s200.y(e.Y);
                            this.drawFlag = false;
                        }
                    }
                }
                //　 ここまで
                //柱の左クリックデータ入力
                if (radioButton1.Checked && e.Button == MouseButtons.Left)
                {
                    // Third-floor column entry, using x01/y01 as working fields.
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

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }

                    x01 = pc.x1;
                    y01 = pc.y1;
                    // D_inputcheck_F3_Hashira sees the unclamped point; a false flag skips the
                    // type, clamp and store.
                    D_inputcheck_F3_Hashira(x01, y01);

                    if (!Flag.D_check)
                    {
                        Flag.D_check = true;
                    }
                    else
                    {
                        int no = 0;
                        switch (listBox1.SelectedIndex)
                        {
                            case 0:
                                no = 1;
                                break;
                            case 1:
                                no = 2;
                                break;
                            default:
                                break;
                        }

                        // Example: a converted point of (500, 1015) is stored as (500, 1008).
                        if (x01 < 72)
                        {
                            x01 = 72;
                        }
                        if (x01 > 1044)
                        {
                            x01 = 1044;
                        }
                        if (y01 < 36)
                        {
                            y01 = 36;
                        }
                        if (y01 > 1008)
                        {
                            y01 = 1008;
                        }

                        // F3_Hashira's own count: reaching 200 warns, and a store that would reach
                        // 201 is undone.
                        F3_Hashira.coun++;

                        string STR = "";
                        if (F3_Hashira.coun == 201)
                        {
                            STR = "柱の入力制限200個を越えました。\n";
                            STR = STR + "不要な柱を削除してください！";
                            MessageBox.Show(STR);

                            F3_Hashira.coun--;
                        }
                        else
                        {
                            if (F3_Hashira.coun == 200)
                            {
                                STR = "柱の入力制限200個に達しました。\n";
                                STR = STR + "これ以上入力するのであれば、\n";
                                STR = STR + "不要な柱を削除してください！";
                                MessageBox.Show(STR);
                            }
                            // The row receives the clamped position and the listBox1 type.
                            F3_Hashira.ichi[F3_Hashira.coun, 1] = x01;
                            F3_Hashira.ichi[F3_Hashira.coun, 2] = y01;
                            F3_Hashira.ichi[F3_Hashira.coun, 3] = no;
                        }
                    }

                    pictureBox11.Refresh();
                }
                //　 ここまで
                //3階Ｘ方向の開口入力
                if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton2.Checked)
                {
                    // Second press of a third-floor opening.
                    pc.x2 = 0;
                    pc.y2 = 0;
                    x01 = 0;
                    y01 = 0;
                    x02 = 0;
                    y02 = 0;
                    Shubetsu = 0;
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

                        pc.x2 = pc.x2 / 2;
                        pc.y2 = pc.y2 / 2;
                    }

                    // Example: start (600, 400) and end (610, 150) give spans 10 and 250. This
                    // branch is skipped and the vertical branch below takes the opening.
                    if (System.Math.Abs(pc.x2 - pc.x1) >= System.Math.Abs(pc.y2 - pc.y1))
                    {
                        pc.y2 = pc.y1;

                        if (pc.x1 >= pc.x2)
                        {
                            x01 = pc.x1;
                            pc.x1 = pc.x2;
                            pc.x2 = x01;
                        }

                        // A rejected press: pc.x1 = 520 and pc.x2 = 530 satisfy 530 <= 531, so
                        // nothing is checked or stored and only the repaint follows.
                        if (pc.x2 <= pc.x1 + 11)
                        {
                            //１０ｍｍ以上の入力かチェックする
                        }
                        else
                        {
                            D_inputcheck_3F_Kaiko(pc.x1, pc.y1, pc.x2, pc.y2);

                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                            }
                            else
                            {
                            x01 = pc.x1;
                            y01 = pc.y1;
                            x02 = pc.x2;
                            y02 = pc.y2;

                            if (x01 < 72)
                            {
                                x01 = 72;
                            }
                            if (x01 > 1044)
                            {
                                x01 = 1044;
                            }
                            if (y01 < 36)
                            {
                                y01 = 36;
                            }
                            if (y01 > 1008)
                            {
                                y01 = 1008;
                            }

                            if (x02 < 72)
                            {
                                x02 = 72;
                            }
                            if (x02 > 1044)
                            {
                                x02 = 1044;
                            }
                            if (y02 < 36)
                            {
                                y02 = 36;
                            }
                            if (y02 > 1008)
                            {
                                y02 = 1008;
                            }

                            // x3F_Kaiko count and limit, handled as on the other floors.
                            x3F_Kaiko.coun++;

                            if (x3F_Kaiko.coun == 101)
                            {
                                Str_1 = "3階Ｘ方向開口の入力制限100個を越えています。\n";
                                Str_1 = Str_1 + "不要な3階Ｘ方向開口を削除してください！";
                                MessageBox.Show(Str_1);

                                x3F_Kaiko.coun--;
                                pc.num = 0;
                            }
                            else
                            {
                                if (x3F_Kaiko.coun == 100)
                                {
                                    Str_1 = "3階Ｘ方向開口の入力制限100個に達しました。\n";
                                    Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                    Str_1 = Str_1 + "不要な3階Ｘ方向開口を削除してください！";
                                    MessageBox.Show(Str_1);
                                }

                                // Type 1..6 from listBox2 index 0..5; any other index keeps 0.
                                switch (listBox2.SelectedIndex)
                                {
                                    case 0:
                                        Shubetsu = 1;
                                        break;
                                    case 1:
                                        Shubetsu = 2;
                                        break;
                                    case 2:
                                        Shubetsu = 3;
                                        break;
                                    case 3:
                                        Shubetsu = 4;
                                        break;
                                    case 4:
                                        Shubetsu = 5;
                                        break;
                                    case 5:
                                        Shubetsu = 6;
                                        break;
                                    default:
                                        break;
                                }

                                x3F_Kaiko.ichi[x3F_Kaiko.coun, 1] = x01;
                                x3F_Kaiko.ichi[x3F_Kaiko.coun, 2] = y01;
                                x3F_Kaiko.ichi[x3F_Kaiko.coun, 3] = x02;
                                x3F_Kaiko.ichi[x3F_Kaiko.coun, 4] = y02;
                                x3F_Kaiko.ichi[x3F_Kaiko.coun, 5] = Shubetsu;
                            }
                            }
                        }

                        pictureBox11.Refresh();
                    }

                    // Vertical third-floor opening.
                    if (System.Math.Abs(pc.x2 - pc.x1) < System.Math.Abs(pc.y2 - pc.y1))
                    {
                        pc.x2 = pc.x1;

                        // Continuing the example: the end snaps to (600, 150). pc.y1 = 400 is
                        // already larger than 150, so there is no swap, and the span of 250
                        // passes.
                        if (pc.y1 <= pc.y2)
                        {
                            y01 = pc.y1;
                            pc.y1 = pc.y2;
                            pc.y2 = y01;
                        }

                        if (pc.y2 >= pc.y1 - 11)
                        {
                            //１０ｍｍ以上の入力かチェックする
                        }
                        else
                        {
                            D_inputcheck_3F_Kaiko(pc.x1, pc.y1, pc.x2, pc.y2);

                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                            }
                            else
                            {
                            x01 = pc.x1;
                            y01 = pc.y1;
                            x02 = pc.x2;
                            y02 = pc.y2;

                            if (x01 < 72)
                            {
                                x01 = 72;
                            }
                            if (x01 > 1044)
                            {
                                x01 = 1044;
                            }
                            if (y01 < 36)
                            {
                                y01 = 36;
                            }
                            if (y01 > 1008)
                            {
                                y01 = 1008;
                            }

                            if (x02 < 72)
                            {
                                x02 = 72;
                            }
                            if (x02 > 1044)
                            {
                                x02 = 1044;
                            }
                            if (y02 < 36)
                            {
                                y02 = 36;
                            }
                            if (y02 > 1008)
                            {
                                y02 = 1008;
                            }

                            // Vertical third-floor openings are counted in y3F_Kaiko.
                            y3F_Kaiko.coun++;

                            if (y3F_Kaiko.coun == 101)
                            {
                                Str_1 = "3階Ｙ方向開口の入力制限100個を越えています。\n";
                                Str_1 = Str_1 + "不要な3階Ｙ方向開口を削除してください！";
                                MessageBox.Show(Str_1);

                                y3F_Kaiko.coun--;
                                pc.num = 0;
                            }
                            else
                            {
                                if (y3F_Kaiko.coun == 100)
                                {
                                    Str_1 = "3階Ｙ方向開口の入力制限100個に達しました。\n";
                                    Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                    Str_1 = Str_1 + "不要な3階Ｙ方向開口を削除してください！";
                                    MessageBox.Show(Str_1);
                                }

                                switch (listBox2.SelectedIndex)
                                {
                                    case 0:
                                        Shubetsu = 1;
                                        break;
                                    case 1:
                                        Shubetsu = 2;
                                        break;
                                    case 2:
                                        Shubetsu = 3;
                                        break;
                                    case 3:
                                        Shubetsu = 4;
                                        break;
                                    case 4:
                                        Shubetsu = 5;
                                        break;
                                    case 5:
                                        Shubetsu = 6;
                                        break;
                                    default:
                                        break;
                                }

                                y3F_Kaiko.ichi[y3F_Kaiko.coun, 1] = x01;
                                y3F_Kaiko.ichi[y3F_Kaiko.coun, 2] = y01;
                                y3F_Kaiko.ichi[y3F_Kaiko.coun, 3] = x02;
                                y3F_Kaiko.ichi[y3F_Kaiko.coun, 4] = y02;
                                y3F_Kaiko.ichi[y3F_Kaiko.coun, 5] = Shubetsu;
                            }
                            }
                        }

                        pictureBox11.Refresh();
                    }
                }
                //　 ここまで
                //3階Ｘ方向の開口始点入力
                if (pc.num == 1 && radioButton2.Checked && e.Button == MouseButtons.Left)
                {
                    // Third-floor opening start point; stored halved and unclamped.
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

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
                }
                //　 ここまで
                //3階Ｘ方向の壁入力
                if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton3.Checked)
                {
                    // Second press of a third-floor wall.
                    pc.x2 = 0;
                    pc.y2 = 0;
                    x01 = 0;
                    y01 = 0;
                    x02 = 0;
                    y02 = 0;
                    Shubetsu = 0;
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

                        pc.x2 = pc.x2 / 2;
                        pc.y2 = pc.y2 / 2;
                    }

                    // The length test works on halved values at scale 200. s200 results 1201 and
                    // 1223 halve to 600 and 611, a span of 11 that is dropped, while 1225 halves
                    // to 612 and is kept.
                    if (System.Math.Abs(pc.x2 - pc.x1) >= System.Math.Abs(pc.y2 - pc.y1))
                    {
                        pc.y2 = pc.y1;

                        if (pc.x1 >= pc.x2)
                        {
                            x01 = pc.x1;
                            pc.x1 = pc.x2;
                            pc.x2 = x01;
                        }

                        // Skips walls with a span of 11 or less after ordering.
                        if (pc.x2 <= pc.x1 + 11)
                        {
                            //１０ｍｍ以上の入力かチェックする
                        }
                        else
                        {
                            // D_inputcheck_3F_Kabe runs before the clamping of x01..y02.
                            D_inputcheck_3F_Kabe(pc.x1, pc.y1, pc.x2, pc.y2);

                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                            }
                            else
                            {
                            x01 = pc.x1;
                            y01 = pc.y1;
                            x02 = pc.x2;
                            y02 = pc.y2;

                            if (x01 < 72)
                            {
                                x01 = 72;
                            }
                            if (x01 > 1044)
                            {
                                x01 = 1044;
                            }
                            if (y01 < 36)
                            {
                                y01 = 36;
                            }
                            if (y01 > 1008)
                            {
                                y01 = 1008;
                            }

                            if (x02 < 72)
                            {
                                x02 = 72;
                            }
                            if (x02 > 1044)
                            {
                                x02 = 1044;
                            }
                            if (y02 < 36)
                            {
                                y02 = 36;
                            }
                            if (y02 > 1008)
                            {
                                y02 = 1008;
                            }

                            // x3F_Kabe count and the 100-row limit.
                            x3F_Kabe.coun++;

                            if (x3F_Kabe.coun == 101)
                            {
                                Str_1 = "3階Ｘ方向壁の入力制限100個を越えています。\n";
                                Str_1 = Str_1 + "不要な3階Ｘ方向壁を削除してください！";
                                MessageBox.Show(Str_1);

                                x3F_Kabe.coun--;
                                pc.num = 0;
                            }
                            else
                            {
                                if (x3F_Kabe.coun == 100)
                                {
                                    Str_1 = "3階Ｘ方向壁の入力制限100個に達しました。\n";
                                    Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                    Str_1 = Str_1 + "不要な3階Ｘ方向壁を削除してください！";
                                    MessageBox.Show(Str_1);
                                }

                                switch (listBox3.SelectedIndex)
                                {
                                    case 0:
                                        Shubetsu = 1;
                                        break;
                                    case 1:
                                        Shubetsu = 2;
                                        break;
                                    case 2:
                                        Shubetsu = 3;
                                        break;
                                    case 3:
                                        Shubetsu = 4;
                                        break;
                                    default:
                                        break;
                                }

                                x3F_Kabe.ichi[x3F_Kabe.coun, 1] = x01;
                                x3F_Kabe.ichi[x3F_Kabe.coun, 2] = y01;
                                x3F_Kabe.ichi[x3F_Kabe.coun, 3] = x02;
                                x3F_Kabe.ichi[x3F_Kabe.coun, 4] = y02;
                                x3F_Kabe.ichi[x3F_Kabe.coun, 5] = Shubetsu;
                            }
                            }
                        }

                        pictureBox11.Refresh();
                    }

                    // Vertical third-floor wall, with pc.x2 snapped to the start's horizontal
                    // value.
                    if (System.Math.Abs(pc.x2 - pc.x1) < System.Math.Abs(pc.y2 - pc.y1))
                    {
                        pc.x2 = pc.x1;

                        if (pc.y1 <= pc.y2)
                        {
                            y01 = pc.y1;
                            pc.y1 = pc.y2;
                            pc.y2 = y01;
                        }

                        // A minimum vertical span of 12, measured after the swap.
                        if (pc.y2 >= pc.y1 - 11)
                        {
                            //１０ｍｍ以上の入力かチェックする
                        }
                        else
                        {
                            D_inputcheck_3F_Kabe(pc.x1, pc.y1, pc.x2, pc.y2);

                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                            }
                            else
                            {
                            x01 = pc.x1;
                            y01 = pc.y1;
                            x02 = pc.x2;
                            y02 = pc.y2;

                            if (x01 < 72)
                            {
                                x01 = 72;
                            }
                            if (x01 > 1044)
                            {
                                x01 = 1044;
                            }
                            if (y01 < 36)
                            {
                                y01 = 36;
                            }
                            if (y01 > 1008)
                            {
                                y01 = 1008;
                            }

                            if (x02 < 72)
                            {
                                x02 = 72;
                            }
                            if (x02 > 1044)
                            {
                                x02 = 1044;
                            }
                            if (y02 < 36)
                            {
                                y02 = 36;
                            }
                            if (y02 > 1008)
                            {
                                y02 = 1008;
                            }

                            // Counted and stored in y3F_Kabe.
                            y3F_Kabe.coun++;

                            if (y3F_Kabe.coun == 101)
                            {
                                Str_1 = "3階Ｙ方向壁の入力制限100個を越えています。\n";
                                Str_1 = Str_1 + "不要な3階Ｙ方向壁を削除してください！";
                                MessageBox.Show(Str_1);

                                y3F_Kabe.coun--;
                                pc.num = 0;
                            }
                            else
                            {
                                if (y3F_Kabe.coun == 100)
                                {
                                    Str_1 = "3階Ｙ方向壁の入力制限100個に達しました。\n";
                                    Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                    Str_1 = Str_1 + "不要な3階Ｙ方向壁を削除してください！";
                                    MessageBox.Show(Str_1);
                                }

                                switch (listBox3.SelectedIndex)
                                {
                                    case 0:
                                        Shubetsu = 1;
                                        break;
                                    case 1:
                                        Shubetsu = 2;
                                        break;
                                    case 2:
                                        Shubetsu = 3;
                                        break;
                                    case 3:
                                        Shubetsu = 4;
                                        break;
                                    default:
                                        break;
                                }

                                y3F_Kabe.ichi[y3F_Kabe.coun, 1] = x01;
                                y3F_Kabe.ichi[y3F_Kabe.coun, 2] = y01;
                                y3F_Kabe.ichi[y3F_Kabe.coun, 3] = x02;
                                y3F_Kabe.ichi[y3F_Kabe.coun, 4] = y02;
                                y3F_Kabe.ichi[y3F_Kabe.coun, 5] = Shubetsu;
                            }
                            }
                        }

                        pictureBox11.Refresh();
                    }
                }
                //　 ここまで
                //3階Ｘ方向の壁始点入力
                if (pc.num == 1 && radioButton3.Checked && e.Button == MouseButtons.Left)
                {
                    // Third-floor wall start point; it shares pc with every mode and floor.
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

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
                }
                //　 ここまで
                //部屋名構造入力
                if (radioButton7.Checked && e.Button == MouseButtons.Left)
                {
                    // Flag.Drawpage is set to 13 for the third floor before the room dialog opens.
                    Flag.Drawpage = 13;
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

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }

                    // Clamps the room-name point in pc before the dialog opens.
                    if (pc.x1 < 72)
                    {
                        pc.x1 = 72;
                    }
                    if (pc.x1 > 1044)
                    {
                        pc.x1 = 1044;
                    }
                    if (pc.y1 < 36)
                    {
                        pc.y1 = 36;
                    }
                    if (pc.y1 > 1008)
                    {
                        pc.y1 = 1008;
                    }

                    // Each press creates and shows a new modal dialog instance.
                    Form2_Room f2_Room = new Form2_Room();
                    f2_Room.ShowDialog();

                    pictureBox11.Refresh();
                }
                //　 ここまで
                if (pc.num == 2)
                {
                    // Clears pc.num after the third floor's second press.
                    pc.num = 0;
                }
            }

            //***************************************
            //***************************************
            //　　　　 柱／通り芯の入力／削除
            //***************************************
            //***************************************

            if (radioButton14.Checked)
            {
                //始点をｸﾘｯｸ
                if (e.Button == MouseButtons.Left)
                {
                    // The fourth-floor branch counts presses in the same way. Its room-name entry
                    // and the pc.num reset sit in a second block further down, guarded by the same
                    // radio button.
                    if (radioButton2.Checked || radioButton3.Checked)
                    {
                        pc.num++;
                    }
                }

                //柱の右クリックデータ削除
                if (e.Button == MouseButtons.Right)
                {
                    // Right press on the fourth floor: the scaled, unclamped point goes into
                    // x01/y01.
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

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }

                    x01 = pc.x1;
                    y01 = pc.y1;

                    // Dispatch to the fourth-floor deletion methods by mode.
                    if (radioButton1.Checked)
                    {
                        Teisei_F4_Hashira(x01, y01);
                    }
                    if (radioButton2.Checked)
                    {
                        Teisei_4F_Kaiko(x01, y01);
                    }
                    if (radioButton3.Checked)
                    {
                        Teisei_4F_Kabe(x01, y01);
                    }
                    if (radioButton7.Checked)
                    {
                        Teisei_F4_Room_name(x01, y01);
                    }
                }
                //　 ここまで
                //ﾏｳｽｶｰｿﾙの移動を点線又は実線で表示
                if (radioButton2.Checked || radioButton3.Checked)
                {
                    // Band update on the fourth floor; the anchor is reset and pt_2 is set to (-1,
                    // -1) only on a left press with no anchor pending.
                    if (Flag.Hyouji_B == 100)
                    {
                        if (e.Button == MouseButtons.Left && !this.drawFlag)
                        {
                            pt_1.X = s100.x(e.X);
                            pt_1.Y = s100.y(e.Y);
                            this.drawFlag = true;
                            pt_2.X = -1;
                            pt_2.Y = -1;
                        }
                        else
                        {
                            pt_2.X = s100.x(e.X);
                            pt_2.Y = s100.y(e.Y);
                            this.drawFlag = false;
                        }
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        if (e.Button == MouseButtons.Left && !this.drawFlag)
                        {
                            pt_1.X = s200.x(e.X);
                            pt_1.Y = s200.y(e.Y);
                            this.drawFlag = true;
                            pt_2.X = -1;
                            pt_2.Y = -1;
                        }
                        else
                        {
                            pt_2.X = s200.x(e.X);
                            pt_2.Y = s200.y(e.Y);
                            this.drawFlag = false;
                        }
                    }
                }
                //　 ここまで
                //柱の左クリックデータ入力
                if (radioButton1.Checked && e.Button == MouseButtons.Left)
                {
                    // Fourth-floor column entry, with the same check, type, clamp, count and store
                    // order.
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

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }

                    x01 = pc.x1;
                    y01 = pc.y1;

                    // D_inputcheck_F4_Hashira gets the unclamped position.
                    D_inputcheck_F4_Hashira(x01, y01);

                    if (!Flag.D_check)
                    {
                        Flag.D_check = true;
                    }
                    else
                    {
                        // A local no holds the type; it stays 0 unless listBox1 index is 0 or 1.
                        int no = 0;
                        switch (listBox1.SelectedIndex)
                        {
                            case 0:
                                no = 1;
                                break;
                            case 1:
                                no = 2;
                                break;
                            default:
                                break;
                        }

                        if (x01 < 72)
                        {
                            x01 = 72;
                        }
                        if (x01 > 1044)
                        {
                            x01 = 1044;
                        }
                        if (y01 < 36)
                        {
                            y01 = 36;
                        }
                        if (y01 > 1008)
                        {
                            y01 = 1008;
                        }

                        // F4_Hashira counts columns up to 200 for the fourth floor.
                        F4_Hashira.coun++;

                        string STR = "";
                        if (F4_Hashira.coun == 201)
                        {
                            STR = "柱の入力制限200個を越えました。\n";
                            STR = STR + "不要な柱を削除してください！";
                            MessageBox.Show(STR);

                            F4_Hashira.coun--;
                        }
                        else
                        {
                            if (F4_Hashira.coun == 200)
                            {
                                STR = "柱の入力制限200個に達しました。\n";
                                STR = STR + "これ以上入力するのであれば、\n";
                                STR = STR + "不要な柱を削除してください！";
                                MessageBox.Show(STR);
                            }
                            // The row is written at the raised count.
                            F4_Hashira.ichi[F4_Hashira.coun, 1] = x01;
                            F4_Hashira.ichi[F4_Hashira.coun, 2] = y01;
                            F4_Hashira.ichi[F4_Hashira.coun, 3] = no;
                        }
                    }

                    pictureBox11.Refresh();
                }
                //　 ここまで
                //4階Ｘ方向の開口入力
                if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton2.Checked)
                {
                    // Second press of a fourth-floor opening.
                    pc.x2 = 0;
                    pc.y2 = 0;
                    x01 = 0;
                    y01 = 0;
                    x02 = 0;
                    y02 = 0;
                    Shubetsu = 0;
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

                        pc.x2 = pc.x2 / 2;
                        pc.y2 = pc.y2 / 2;
                    }

                    // The length test runs before clamping. Start (1030, 500) to end (1100, 505)
                    // passes with a span of 70 but is stored from 1030 to 1044. A start at 1050
                    // would clamp both ends to 1044.
                    if (System.Math.Abs(pc.x2 - pc.x1) >= System.Math.Abs(pc.y2 - pc.y1))
                    {
                        pc.y2 = pc.y1;

                        if (pc.x1 >= pc.x2)
                        {
                            x01 = pc.x1;
                            pc.x1 = pc.x2;
                            pc.x2 = x01;
                        }

                        // Span of 11 or less after ordering: nothing is checked or stored.
                        if (pc.x2 <= pc.x1 + 11)
                        {
                            //１０ｍｍ以上の入力かチェックする
                        }
                        else
                        {
                            D_inputcheck_4F_Kaiko(pc.x1, pc.y1, pc.x2, pc.y2);

                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                            }
                            else
                            {
                            x01 = pc.x1;
                            y01 = pc.y1;
                            x02 = pc.x2;
                            y02 = pc.y2;

                            if (x01 < 72)
                            {
                                x01 = 72;
                            }
                            if (x01 > 1044)
                            {
                                x01 = 1044;
                            }
                            if (y01 < 36)
                            {
                                y01 = 36;
                            }
                            if (y01 > 1008)
                            {
                                y01 = 1008;
                            }

                            if (x02 < 72)
                            {
                                x02 = 72;
                            }
                            if (x02 > 1044)
                            {
                                x02 = 1044;
                            }
                            if (y02 < 36)
                            {
                                y02 = 36;
                            }
                            if (y02 > 1008)
                            {
                                y02 = 1008;
                            }

                            // x4F_Kaiko count and the 100-row limit.
                            x4F_Kaiko.coun++;

                            if (x4F_Kaiko.coun == 101)
                            {
                                Str_1 = "4階Ｘ方向開口の入力制限100個を越えています。\n";
                                Str_1 = Str_1 + "不要な4階Ｘ方向開口を削除してください！";
                                MessageBox.Show(Str_1);

                                x4F_Kaiko.coun--;
                                pc.num = 0;
                            }
                            else
                            {
                                if (x4F_Kaiko.coun == 100)
                                {
                                    Str_1 = "4階Ｘ方向開口の入力制限100個に達しました。\n";
                                    Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                    Str_1 = Str_1 + "不要な4階Ｘ方向開口を削除してください！";
                                    MessageBox.Show(Str_1);
                                }

                                // listBox2 type mapping, with 0 for any unmapped index.
                                switch (listBox2.SelectedIndex)
                                {
                                    case 0:
                                        Shubetsu = 1;
                                        break;
                                    case 1:
                                        Shubetsu = 2;
                                        break;
                                    case 2:
                                        Shubetsu = 3;
                                        break;
                                    case 3:
                                        Shubetsu = 4;
                                        break;
                                    case 4:
                                        Shubetsu = 5;
                                        break;
                                    case 5:
                                        Shubetsu = 6;
                                        break;
                                    default:
                                        break;
                                }

                                x4F_Kaiko.ichi[x4F_Kaiko.coun, 1] = x01;
                                x4F_Kaiko.ichi[x4F_Kaiko.coun, 2] = y01;
                                x4F_Kaiko.ichi[x4F_Kaiko.coun, 3] = x02;
                                x4F_Kaiko.ichi[x4F_Kaiko.coun, 4] = y02;
                                x4F_Kaiko.ichi[x4F_Kaiko.coun, 5] = Shubetsu;
                            }
                            }
                        }

                        pictureBox11.Refresh();
                    }

                    // Vertical fourth-floor opening.
                    if (System.Math.Abs(pc.x2 - pc.x1) < System.Math.Abs(pc.y2 - pc.y1))
                    {
                        pc.x2 = pc.x1;

                        if (pc.y1 <= pc.y2)
                        {
                            y01 = pc.y1;
                            pc.y1 = pc.y2;
                            pc.y2 = y01;
                        }

                        // Example: start vertical 60 and end 10 give pc.y1 = 60 and pc.y2 = 10, a
                        // span of 50 that passes. The stored y02 is then clamped from 10 to 36.
                        if (pc.y2 >= pc.y1 - 11)
                        {
                            //１０ｍｍ以上の入力かチェックする
                        }
                        else
                        {
                            D_inputcheck_4F_Kaiko(pc.x1, pc.y1, pc.x2, pc.y2);

                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                            }
                            else
                            {
                            x01 = pc.x1;
                            y01 = pc.y1;
                            x02 = pc.x2;
                            y02 = pc.y2;

                            if (x01 < 72)
                            {
                                x01 = 72;
                            }
                            if (x01 > 1044)
                            {
                                x01 = 1044;
                            }
                            if (y01 < 36)
                            {
                                y01 = 36;
                            }
                            if (y01 > 1008)
                            {
                                y01 = 1008;
                            }

                            if (x02 < 72)
                            {
                                x02 = 72;
                            }
                            if (x02 > 1044)
                            {
                                x02 = 1044;
                            }
                            if (y02 < 36)
                            {
                                y02 = 36;
                            }
                            if (y02 > 1008)
                            {
                                y02 = 1008;
                            }

                            // Vertical fourth-floor openings are counted in y4F_Kaiko.
                            y4F_Kaiko.coun++;

                            if (y4F_Kaiko.coun == 101)
                            {
                                Str_1 = "4階Ｙ方向開口の入力制限100個を越えています。\n";
                                Str_1 = Str_1 + "不要な4階Ｙ方向開口を削除してください！";
                                MessageBox.Show(Str_1);

                                y4F_Kaiko.coun--;
                                pc.num = 0;
                            }
                            else
                            {
                                if (y4F_Kaiko.coun == 100)
                                {
                                    Str_1 = "4階Ｙ方向開口の入力制限100個に達しました。\n";
                                    Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                    Str_1 = Str_1 + "不要な4階Ｙ方向開口を削除してください！";
                                    MessageBox.Show(Str_1);
                                }

                                switch (listBox2.SelectedIndex)
                                {
                                    case 0:
                                        Shubetsu = 1;
                                        break;
                                    case 1:
                                        Shubetsu = 2;
                                        break;
                                    case 2:
                                        Shubetsu = 3;
                                        break;
                                    case 3:
                                        Shubetsu = 4;
                                        break;
                                    case 4:
                                        Shubetsu = 5;
                                        break;
                                    case 5:
                                        Shubetsu = 6;
                                        break;
                                    default:
                                        break;
                                }

                                // Slot 2 holds the larger vertical end, and slots 1 and 3 the
                                // shared horizontal value.
                                y4F_Kaiko.ichi[y4F_Kaiko.coun, 1] = x01;
                                y4F_Kaiko.ichi[y4F_Kaiko.coun, 2] = y01;
                                y4F_Kaiko.ichi[y4F_Kaiko.coun, 3] = x02;
                                y4F_Kaiko.ichi[y4F_Kaiko.coun, 4] = y02;
                                y4F_Kaiko.ichi[y4F_Kaiko.coun, 5] = Shubetsu;
                            }
                            }
                        }

                        pictureBox11.Refresh();
                    }
                }
                //　 ここまで
                //4階Ｘ方向の開口始点入力
                if (pc.num == 1 && radioButton2.Checked && e.Button == MouseButtons.Left)
                {
                    // Fourth-floor opening start point, taken when pc.num is 1.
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

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
                }
                //　 ここまで
                //4階Ｘ方向の壁入力
                if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton3.Checked)
                {
                    // Second press of a fourth-floor wall; D_inputcheck_4F_Kabe runs before
                    // clamping.
                    pc.x2 = 0;
                    pc.y2 = 0;
                    x01 = 0;
                    y01 = 0;
                    x02 = 0;
                    y02 = 0;
                    Shubetsu = 0;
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

                        pc.x2 = pc.x2 / 2;
                        pc.y2 = pc.y2 / 2;
                    }

                    // The same axis choice: a tie or a wider horizontal span gives a horizontal
                    // wall.
                    if (System.Math.Abs(pc.x2 - pc.x1) >= System.Math.Abs(pc.y2 - pc.y1))
                    {
                        pc.y2 = pc.y1;

                        if (pc.x1 >= pc.x2)
                        {
                            x01 = pc.x1;
                            pc.x1 = pc.x2;
                            pc.x2 = x01;
                        }

                        if (pc.x2 <= pc.x1 + 11)
                        {
                            //１０ｍｍ以上の入力かチェックする
                        }
                        else
                        {
                            D_inputcheck_4F_Kabe(pc.x1, pc.y1, pc.x2, pc.y2);

                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                            }
                            else
                            {
                            x01 = pc.x1;
                            y01 = pc.y1;
                            x02 = pc.x2;
                            y02 = pc.y2;

                            if (x01 < 72)
                            {
                                x01 = 72;
                            }
                            if (x01 > 1044)
                            {
                                x01 = 1044;
                            }
                            if (y01 < 36)
                            {
                                y01 = 36;
                            }
                            if (y01 > 1008)
                            {
                                y01 = 1008;
                            }

                            if (x02 < 72)
                            {
                                x02 = 72;
                            }
                            if (x02 > 1044)
                            {
                                x02 = 1044;
                            }
                            if (y02 < 36)
                            {
                                y02 = 36;
                            }
                            if (y02 > 1008)
                            {
                                y02 = 1008;
                            }

                            // x4F_Kabe count: going over the limit clears pc.num, and reaching it
                            // warns and stores.
                            x4F_Kabe.coun++;

                            if (x4F_Kabe.coun == 101)
                            {
                                Str_1 = "4階Ｘ方向壁の入力制限100個を越えています。\n";
                                Str_1 = Str_1 + "不要な4階Ｘ方向壁を削除してください！";
                                MessageBox.Show(Str_1);

                                x4F_Kabe.coun--;
                                pc.num = 0;
                            }
                            else
                            {
                                if (x4F_Kabe.coun == 100)
                                {
                                    Str_1 = "4階Ｘ方向壁の入力制限100個に達しました。\n";
                                    Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                    Str_1 = Str_1 + "不要な4階Ｘ方向壁を削除してください！";
                                    MessageBox.Show(Str_1);
                                }

                                switch (listBox3.SelectedIndex)
                                {
                                    case 0:
                                        Shubetsu = 1;
                                        break;
                                    case 1:
                                        Shubetsu = 2;
                                        break;
                                    case 2:
                                        Shubetsu = 3;
                                        break;
                                    case 3:
                                        Shubetsu = 4;
                                        break;
                                    default:
                                        break;
                                }

                                x4F_Kabe.ichi[x4F_Kabe.coun, 1] = x01;
                                x4F_Kabe.ichi[x4F_Kabe.coun, 2] = y01;
                                x4F_Kabe.ichi[x4F_Kabe.coun, 3] = x02;
                                x4F_Kabe.ichi[x4F_Kabe.coun, 4] = y02;
                                x4F_Kabe.ichi[x4F_Kabe.coun, 5] = Shubetsu;
                            }
                            }
                        }

                        pictureBox11.Refresh();
                    }

                    // Vertical fourth-floor wall.
                    if (System.Math.Abs(pc.x2 - pc.x1) < System.Math.Abs(pc.y2 - pc.y1))
                    {
                        pc.x2 = pc.x1;

                        if (pc.y1 <= pc.y2)
                        {
                            y01 = pc.y1;
                            pc.y1 = pc.y2;
                            pc.y2 = y01;
                        }

                        if (pc.y2 >= pc.y1 - 11)
                        {
                            //１０ｍｍ以上の入力かチェックする
                        }
                        else
                        {
                            D_inputcheck_4F_Kabe(pc.x1, pc.y1, pc.x2, pc.y2);

                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                            }
                            else
                            {
                            x01 = pc.x1;
                            y01 = pc.y1;
                            x02 = pc.x2;
                            y02 = pc.y2;

                            if (x01 < 72)
                            {
                                x01 = 72;
                            }
                            if (x01 > 1044)
                            {
                                x01 = 1044;
                            }
                            if (y01 < 36)
                            {
                                y01 = 36;
                            }
                            if (y01 > 1008)
                            {
                                y01 = 1008;
                            }

                            if (x02 < 72)
                            {
                                x02 = 72;
                            }
                            if (x02 > 1044)
                            {
                                x02 = 1044;
                            }
                            if (y02 < 36)
                            {
                                y02 = 36;
                            }
                            if (y02 > 1008)
                            {
                                y02 = 1008;
                            }

                            // y4F_Kabe count and the 100-row limit.
                            y4F_Kabe.coun++;

                            if (y4F_Kabe.coun == 101)
                            {
                                Str_1 = "4階Ｙ方向壁の入力制限100個を越えています。\n";
                                Str_1 = Str_1 + "不要な4階Ｙ方向壁を削除してください！";
                                MessageBox.Show(Str_1);

                                y4F_Kabe.coun--;
                                pc.num = 0;
                            }
                            else
                            {
                                if (y4F_Kabe.coun == 100)
                                {
                                    Str_1 = "4階Ｙ方向壁の入力制限100個に達しました。\n";
                                    Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                    Str_1 = Str_1 + "不要な4階Ｙ方向壁を削除してください！";
                                    MessageBox.Show(Str_1);
                                }

                                switch (listBox3.SelectedIndex)
                                {
                                    case 0:
                                        Shubetsu = 1;
                                        break;
                                    case 1:
                                        Shubetsu = 2;
                                        break;
                                    case 2:
                                        Shubetsu = 3;
                                        break;
                                    case 3:
                                        Shubetsu = 4;
                                        break;
                                    default:
                                        break;
                                }

                                y4F_Kabe.ichi[y4F_Kabe.coun, 1] = x01;
                                y4F_Kabe.ichi[y4F_Kabe.coun, 2] = y01;
                                y4F_Kabe.ichi[y4F_Kabe.coun, 3] = x02;
                                y4F_Kabe.ichi[y4F_Kabe.coun, 4] = y02;
                                y4F_Kabe.ichi[y4F_Kabe.coun, 5] = Shubetsu;
                            }
                            }
                        }

                        pictureBox11.Refresh();
                    }
                }
                //　 ここまで
                //4階Ｘ方向の壁始点入力
                if (pc.num == 1 && radioButton3.Checked && e.Button == MouseButtons.Left)
                {
                    // Fourth-floor wall start point. This first block has no pc.num reset; that
                    // step runs in the next block.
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

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
                }
            }

            //***************************************
            //***************************************
            //　　　　 柱／通り芯の入力／削除
            //***************************************
            //***************************************

            if (radioButton14.Checked)
            {

                //部屋名構造入力
                if (radioButton7.Checked && e.Button == MouseButtons.Left)
                {
                    // Fourth-floor room-name point: Flag.Drawpage is set to 14 and the point is
                    // converted into pc.x1/pc.y1.
                    Flag.Drawpage = 14;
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

                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }

                    // The same range as the other floors: 72..1044 horizontally and 36..1008
                    // vertically.
                    if (pc.x1 < 72)
                    {
                        pc.x1 = 72;
                    }
                    if (pc.x1 > 1044)
                    {
                        pc.x1 = 1044;
                    }
                    if (pc.y1 < 36)
                    {
                        pc.y1 = 36;
                    }
                    if (pc.y1 > 1008)
                    {
                        pc.y1 = 1008;
                    }

                    // Modal room dialog; the repaint runs after it closes.
                    var f2_Room = new Form2_Room();
                    f2_Room.ShowDialog();

                    pictureBox11.Refresh();
                }
                //　 ここまで
                if (pc.num == 2)
                {
                    // Resets pc.num after the fourth floor's second press. Nothing between the two
                    // blocks changes pc.num, so the reset happens in the same press.
                    pc.num = 0;
                }
            }
        }
    }
}
