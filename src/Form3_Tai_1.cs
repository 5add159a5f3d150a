/*
 * Validates the entered load-bearing elements of up to four floors and appends each problem found
 * to textBox7 as CRLF-terminated Japanese text. Tai_Nyuryoku_Check first runs the per-floor Kabe
 * checks. Then, for each floor up to Flag.Kaisuu, it tests element ends against columns, empty
 * directions and the number of multiplier kinds, and from floor 2 up it tests overlaps with
 * openings. Last, it tests whether each Wall, Br and Tsuchi row lies on an edge of that floor's
 * block rectangles. Findings lower the shared field err_T: to 0 for an error that stops
 * verification, or from 1 to 2 for a warning. After Tai_Ippan_Check, err_T selects the closing
 * text, the button states and the value stored in Flag.Insatsu, while X_za, Y_za and x01 to y02
 * serve as scratch fields overwritten on every finding.
 */
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Cyvovex
{
    public partial class Form3_Tai_1 : Form
    {
        /// <summary>
        /// Runs all input checks in a fixed order and leaves its verdict in err_T, textBox7, the
        /// two buttons and Flag.Insatsu; it takes no arguments and returns nothing, so callers read
        /// those members afterwards. Every table is walked from index 1 up to its coun value, so
        /// row 0 is never read and a coun of 0 skips a loop body entirely.
        /// </summary>
        private void Tai_Nyuryoku_Check()
        {
            // The Kabe checks run from the fourth floor down before anything else; textBox7 is
            // cleared only after they return, so the report built below starts from an empty box
            // whatever text stood there before.
            Kabe_4F_Check();
            Kabe_3F_Check();
            Kabe_2F_Check();
            Kabe_1F_Check();
            // From here on every finding is appended with +, never assigned, so the messages from
            // all floors accumulate in one report in the order the checks run.
            textBox7.Text = "";

            //柱との取り合いチェック                     
            //1階
            if (Flag.Kaisuu >= 1)
            {
                // Walks the first-floor X-direction elements; each row of c holds one element,
                // with columns 1 and 2 giving the start point printed in messages and columns 5 to
                // 8 deciding which of the three passes below the row belongs to.
                for (int i = 1; i <= x1F_Taiyoso.coun; i++)
                {
                    // Panel-wall pass: column 5 positive and columns 6, 7 and 8 all zero. The
                    // brace pass needs 6 and 7 positive with 8 zero, and the mud-wall pass needs 8
                    // positive with 6 and 7 zero, so a row matches at most one pass; a row with 6
                    // positive and 7 zero matches none of them and gets no column message.
                    if (x1F_Taiyoso.c[i, 5] > 0 && x1F_Taiyoso.c[i, 6] == 0
                        && x1F_Taiyoso.c[i, 7] == 0 && x1F_Taiyoso.c[i, 8] == 0)
                    {
                        // Only a column-9 value below 2 leads to a report; a row with 2 or more in
                        // column 9 passes silently, and a negative value is reported just like 0
                        // or 1.
                        if (x1F_Taiyoso.c[i, 9] < 2)
                        {
                            // Turns the stored X start into the label printed in the message: 144
                            // gives (144 - 72) / 36.0 = 2, printed as "2". The 36.0 forces
                            // floating division, so 90 gives 0.5 rather than the integer 0, and
                            // ToString formats with the current culture's decimal separator.
                            X_za = ((x1F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            // The Y label runs the other way by subtracting the stored value from
                            // 1008: 936 gives (1008 - 936) / 36.0 = 2 and 1044 gives -1, so larger
                            // stored Y values produce smaller labels.
                            Y_za = ((1008 - x1F_Taiyoso.c[i, 2]) / 36.0).ToString();
                            // X-direction messages name the Y label first and then the X start,
                            // for example "1階Y2通 X2", followed by the text saying the panel wall
                            // starting there is not connected to a column; the trailing CRLF
                            // starts the next finding on its own line.
                            textBox7.Text = textBox7.Text + "1階Y" + Y_za + "通" + " X" + X_za
                                + "を始点とするX方向面材壁が柱に接続していません。" + "\r\n";
                            // Setting err_T to 0 marks an error that halts verification at the end
                            // of the method; no statement in this method raises err_T from 0
                            // again, so one error anywhere on any floor decides the outcome.
                            err_T = 0;
                        }
                    }
                }

                // Same panel-wall pattern and column-9 test, applied to the first-floor
                // Y-direction rows in y1F_Taiyoso.
                for (int i = 1; i <= y1F_Taiyoso.coun; i++)
                {
                    if (y1F_Taiyoso.c[i, 5] > 0 && y1F_Taiyoso.c[i, 6] == 0
                        && y1F_Taiyoso.c[i, 7] == 0 && y1F_Taiyoso.c[i, 8] == 0)
                    {
                        if (y1F_Taiyoso.c[i, 9] < 2)
                        {
                            // For Y-direction rows the same two conversions are made, but the
                            // message prints the X label first, as in "1階X2通 Y2", and the Y start
                            // after it.
                            X_za = ((y1F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - y1F_Taiyoso.c[i, 2]) / 36.0).ToString();

                            textBox7.Text = textBox7.Text + "1階X" + X_za + "通 Y" + Y_za
                                            + "を始点とするY方向面材壁が柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                // Brace pass: columns 6 and 7 must both be positive and column 8 zero; the
                // column-9 test, labels and error handling match the panel-wall pass.
                for (int i = 1; i <= x1F_Taiyoso.coun; i++)
                {
                    if (x1F_Taiyoso.c[i, 5] > 0 && x1F_Taiyoso.c[i, 6] > 0
                        && x1F_Taiyoso.c[i, 7] > 0 && x1F_Taiyoso.c[i, 8] == 0)
                    {
                        if (x1F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((x1F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - x1F_Taiyoso.c[i, 2]) / 36.0).ToString();
                            textBox7.Text = textBox7.Text + "1階Y" + Y_za + "通" + " X" + X_za
                                + "を始点とするX方向筋カイが柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                // Brace pass for the first-floor Y-direction rows.
                for (int i = 1; i <= y1F_Taiyoso.coun; i++)
                {
                    if (y1F_Taiyoso.c[i, 5] > 0 && y1F_Taiyoso.c[i, 6] > 0 && y1F_Taiyoso.c[i, 7] > 0 && y1F_Taiyoso.c[i, 8] == 0)
                    {
                        if (y1F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((y1F_Taiyoso.c[i, 1] - 64) / 36.0).ToString();
                            Y_za = ((1008 - y1F_Taiyoso.c[i, 2]) / 36.0).ToString();

                            textBox7.Text = textBox7.Text + "1階X" + X_za + "通 Y" + Y_za
                                + "を始点とするY方向筋カイが柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                // Mud-wall pass: column 8 positive with columns 6 and 7 zero. Because the passes
                // loop separately, a floor's column messages come grouped by kind: panel walls
                // first, then braces, then mud walls, with X before Y within each kind.
                for (int i = 1; i <= x1F_Taiyoso.coun; i++)
                {
                    if (x1F_Taiyoso.c[i, 5] > 0 && x1F_Taiyoso.c[i, 6] == 0
                        && x1F_Taiyoso.c[i, 7] == 0 && x1F_Taiyoso.c[i, 8] > 0)
                    {
                        if (x1F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((x1F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - x1F_Taiyoso.c[i, 2]) / 36.0).ToString();
                            textBox7.Text = textBox7.Text + "1階Y" + Y_za + "通" + " X" + X_za
                                + "を始点とするX方向土壁が柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                // Mud-wall pass for the first-floor Y-direction rows.
                for (int i = 1; i <= y1F_Taiyoso.coun; i++)
                {
                    if (y1F_Taiyoso.c[i, 5] > 0 && y1F_Taiyoso.c[i, 6] == 0
                        && y1F_Taiyoso.c[i, 7] == 0 && y1F_Taiyoso.c[i, 8] > 0)
                    {
                        if (y1F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((y1F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - y1F_Taiyoso.c[i, 2]) / 36.0).ToString();
                            textBox7.Text = textBox7.Text + "1階X" + X_za + "通 Y" + Y_za +
                                "を始点とするY方向土壁が柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                //カウント数チェック              
                if (x1F_Taiyoso.coun == 0)
                {
                    // An empty direction is an error on its own. A coun of 0 means the loops above
                    // reported nothing, yet verification still stops because err_T becomes 0. Each
                    // direction is tested separately, so a floor with no elements at all gets two
                    // messages.
                    textBox7.Text = textBox7.Text + "1階X方向に耐力壁がありません。" + "\r\n";
                    err_T = 0;
                }
                if (y1F_Taiyoso.coun == 0)
                {
                    textBox7.Text = textBox7.Text + "1階Y方向に耐力壁がありません。" + "\r\n";
                    err_T = 0;
                }

                //壁倍率種類数チェック
                if (x1F_Saiyobai.coun > 10)
                {
                    // More than 10 entries in the multiplier table stops verification; exactly 10
                    // is accepted. For example, a coun of 11 in x1F_Saiyobai produces this message
                    // while 10 does not.
                    textBox7.Text = textBox7.Text + "1階X方向の壁倍率が10種を超えています。10種以内とします。" + "\r\n";
                    err_T = 0;
                }
                // Same ten-kind limit for the Y direction, judged independently of X.
                if (y1F_Saiyobai.coun > 10)
                {
                    textBox7.Text = textBox7.Text + "'1階Y方向の壁倍率が10種を超えています。10種以内とします。" + "\r\n";
                    err_T = 0;
                }
            }

            //開口部・壁重なりチェック
            //2階
            if (Flag.Kaisuu >= 2)
            {
                //柱との取り合いチェック
                for (int i = 1; i <= x2F_Taiyoso.coun; i++)
                {
                    // From the second floor up, the column, empty-direction and multiplier checks
                    // repeat on the 2F tables. Only the floor digit in the messages changes, and
                    // here a full-width space follows it.
                    if (x2F_Taiyoso.c[i, 5] > 0 && x2F_Taiyoso.c[i, 6] == 0
                        && x2F_Taiyoso.c[i, 7] == 0 && x2F_Taiyoso.c[i, 8] == 0)
                    {
                        if (x2F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((x2F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - x2F_Taiyoso.c[i, 2]) / 36.0).ToString();
                            textBox7.Text = textBox7.Text + "2階　Y" + Y_za + "通" + " X" + X_za
                                + "を始点とするX方向面材壁が柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                for (int i = 1; i <= y2F_Taiyoso.coun; i++)
                {
                    if (y2F_Taiyoso.c[i, 5] > 0 && y2F_Taiyoso.c[i, 6] == 0
                        && y2F_Taiyoso.c[i, 7] == 0 && y2F_Taiyoso.c[i, 8] == 0)
                    {
                        if (y2F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((y2F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - y2F_Taiyoso.c[i, 2]) / 36.0).ToString();

                            textBox7.Text = textBox7.Text + "2階　X" + X_za + "通 Y" + Y_za
                                            + "を始点とするY方向面材壁が柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                for (int i = 1; i <= x2F_Taiyoso.coun; i++)
                {
                    // Second-floor brace pass for X rows, same column pattern as on the first
                    // floor.
                    if (x2F_Taiyoso.c[i, 5] > 0 && x2F_Taiyoso.c[i, 6] > 0
                        && x2F_Taiyoso.c[i, 7] > 0 && x2F_Taiyoso.c[i, 8] == 0)
                    {
                        if (x2F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((x2F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - x2F_Taiyoso.c[i, 2]) / 36.0).ToString();
                            textBox7.Text = textBox7.Text + "2階　Y" + Y_za + "通" + " X" + X_za
                                + "を始点とするX方向筋カイが柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                for (int i = 1; i <= y2F_Taiyoso.coun; i++)
                {
                    if (y2F_Taiyoso.c[i, 5] > 0 && y2F_Taiyoso.c[i, 6] > 0 && y2F_Taiyoso.c[i, 7] > 0 && y2F_Taiyoso.c[i, 8] == 0)
                    {
                        if (y2F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((y2F_Taiyoso.c[i, 1] - 64) / 36.0).ToString();
                            Y_za = ((1008 - y2F_Taiyoso.c[i, 2]) / 36.0).ToString();

                            textBox7.Text = textBox7.Text + "2階　X" + X_za + "通 Y" + Y_za
                                + "を始点とするY方向筋カイが柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                // Second-floor mud-wall pass for X rows.
                for (int i = 1; i <= x2F_Taiyoso.coun; i++)
                {
                    if (x2F_Taiyoso.c[i, 5] > 0 && x2F_Taiyoso.c[i, 6] == 0
                        && x2F_Taiyoso.c[i, 7] == 0 && x2F_Taiyoso.c[i, 8] > 0)
                    {
                        if (x2F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((x2F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - x2F_Taiyoso.c[i, 2]) / 36.0).ToString();
                            textBox7.Text = textBox7.Text + "2階　Y" + Y_za + "通" + " X" + X_za
                                + "を始点とするX方向土壁が柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                for (int i = 1; i <= y2F_Taiyoso.coun; i++)
                {
                    if (y2F_Taiyoso.c[i, 5] > 0 && y2F_Taiyoso.c[i, 6] == 0
                        && y2F_Taiyoso.c[i, 7] == 0 && y2F_Taiyoso.c[i, 8] > 0)
                    {
                        if (y2F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((y2F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - y2F_Taiyoso.c[i, 2]) / 36.0).ToString();
                            textBox7.Text = textBox7.Text + "2階　X" + X_za + "通 Y" + Y_za +
                                "を始点とするY方向土壁が柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                //カウント数チェック              
                if (x2F_Taiyoso.coun == 0)
                {
                    // Empty-direction check for the second floor; it runs only when Flag.Kaisuu is
                    // at least 2, so a one-storey plan never requires 2F elements.
                    textBox7.Text = textBox7.Text + "2階X方向に耐力壁がありません。" + "\r\n";
                    err_T = 0;
                }
                if (y2F_Taiyoso.coun == 0)
                {
                    textBox7.Text = textBox7.Text + "2階Y方向に耐力壁がありません。" + "\r\n";
                    err_T = 0;
                }

                //壁倍率種類数チェック
                if (x2F_Saiyobai.coun > 10)
                {
                    // Ten-kind multiplier limit for the second-floor X direction.
                    textBox7.Text = textBox7.Text + "2階X方向の壁倍率が10種を超えています。10種以内とします。" + "\r\n";
                    err_T = 0;
                }
                if (y2F_Saiyobai.coun > 10)
                {
                    textBox7.Text = textBox7.Text + "'2階Y方向の壁倍率が10種を超えています。10種以内とします。" + "\r\n";
                    err_T = 0;
                }

                //開口部との重なりチェック
                //X
                for (int i = 1; i <= x2F_Kaiko.coun; i++)
                {
                    // Compares every second-floor X opening with every X element, so the work
                    // grows with the product of the two counts and one opening can be reported
                    // against several elements. Both must share column 2, and columns 1 and 3
                    // bound the span. For one pair the three cases exclude one another: case 2
                    // needs the opening to start after the element, while cases 1 and 3 need it to
                    // start at or before; case 1 needs it to end before the element's end, while
                    // case 3 needs it to end at or after.
                    for (int j = 1; j <= x2F_Taiyoso.coun; j++)
                    {
                        // Case 1: the opening starts before or at the element's start and ends
                        // inside it, on the same Y line.
                        if (x2F_Kaiko.ichi[i, 1] <= x2F_Taiyoso.c[j, 1]
                            && x2F_Kaiko.ichi[i, 3] > x2F_Taiyoso.c[j, 1]
                            && x2F_Kaiko.ichi[i, 2] == x2F_Taiyoso.c[j, 2]
                            && x2F_Kaiko.ichi[i, 3] < x2F_Taiyoso.c[j, 3])
                        {
                            // Openings whose column-1 start is 0 or negative are ignored in every
                            // case. Worked example with an element from 144 to 252 on Y 360: an
                            // opening from 108 to 180 on Y 360 lands in case 1 and produces one
                            // message.
                            if (x2F_Kaiko.ichi[i, 1] > 0)
                            {
                                // The message identifies the element by its own start point, not
                                // the opening's; the example element is printed as X2 and, from Y
                                // 360, as Y18.
                                X_za = ((x2F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - x2F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "2階Y" + Y_za + "通" + " X" + X_za
                                    + "を始点とするX方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }

                        // Case 2: the opening starts inside the element and runs to or past its
                        // end.
                        if (x2F_Kaiko.ichi[i, 1] > x2F_Taiyoso.c[j, 1]
                            && x2F_Kaiko.ichi[i, 1] < x2F_Taiyoso.c[j, 3]
                            && x2F_Kaiko.ichi[i, 2] == x2F_Taiyoso.c[j, 2]
                            && x2F_Kaiko.ichi[i, 3] >= x2F_Taiyoso.c[j, 3])
                        {
                            // With the same element, an opening from 180 to 288 starts inside it
                            // and ends past 252, so case 2 fires. An opening that starts exactly
                            // at 252 matches nothing, because it must start below the element's
                            // end, so ends that only touch are not treated as overlap.
                            if (x2F_Kaiko.ichi[i, 1] > 0)
                            {
                                X_za = ((x2F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - x2F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "2階Y" + Y_za + "通 X" + X_za + "を始点とするX方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }

                        // Case 3: the opening covers the element, from its start or before to its
                        // end or after; an opening that exactly matches the element is one.
                        if (x2F_Kaiko.ichi[i, 1] <= x2F_Taiyoso.c[j, 1]
                            && x2F_Kaiko.ichi[i, 2] == x2F_Taiyoso.c[j, 2]
                            && x2F_Kaiko.ichi[i, 3] >= x2F_Taiyoso.c[j, 3]
                            && x2F_Kaiko.ichi[i, 3] > x2F_Taiyoso.c[j, 1])
                        {
                            // Case 3 examples: an opening from 144 to 252 matches the element
                            // exactly, and one from 108 to 288 covers it; both report. An opening
                            // from 72 to 144 ends exactly at the element's start and fails the
                            // last test, which needs its end strictly past that start.
                            if (x2F_Kaiko.ichi[i, 1] > 0)
                            {
                                X_za = ((x2F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - x2F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "2階Y" + Y_za + "通" + " X" + X_za + "を始点とするX方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }
                    }
                }

                //Y
                for (int i = 1; i <= y2F_Kaiko.coun; i++)
                {
                    // Second-floor Y openings against Y elements. Here the shared line is column 3
                    // of both tables, and the element's column 2 acts as the upper bound of its
                    // span and column 4 as the lower. The three tests exclude one another: the
                    // first needs the opening's column 2 below the element's and the other two
                    // need it at or above; those two then split on whether the opening's column 4
                    // is above, or at or below, the element's.
                    for (int j = 1; j <= y2F_Taiyoso.coun; j++)
                    {
                        // First case worked: an element with column 2 at 720 and column 4 at 612,
                        // and an opening with column 2 at 684 and column 4 at 576 on the same
                        // column 3. They match because 684 lies strictly between 612 and 720 and
                        // 576 is at or below 612.
                        if (y2F_Kaiko.ichi[i, 2] < y2F_Taiyoso.c[j, 2]
                            && y2F_Kaiko.ichi[i, 2] > y2F_Taiyoso.c[j, 4]
                            && y2F_Kaiko.ichi[i, 3] == y2F_Taiyoso.c[j, 3]
                            && y2F_Kaiko.ichi[i, 4] <= y2F_Taiyoso.c[j, 4])
                        {
                            // Unlike the X cases, the guard tests the opening's column 4, so Y
                            // openings with a column-4 value of 0 or less are skipped.
                            if (y2F_Kaiko.ichi[i, 4] > 0)
                            {
                                // The reported position again comes from the element's row: X from
                                // column 1 and Y from column 2, so the example element with column
                                // 2 at 720 is shown as Y8.
                                X_za = ((y2F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - y2F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "2階X" + X_za + "通" + " Y" + Y_za + "を始点とするY方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }

                        // Second case worked with the same element: an opening from 756 down to
                        // 648 starts at or above 720 and ends strictly between 612 and 720, so it
                        // matches.
                        if (y2F_Kaiko.ichi[i, 2] >= y2F_Taiyoso.c[j, 2]
                            && y2F_Kaiko.ichi[i, 4] < y2F_Taiyoso.c[j, 2]
                            && y2F_Kaiko.ichi[i, 3] == y2F_Taiyoso.c[j, 3]
                            && y2F_Kaiko.ichi[i, 4] > y2F_Taiyoso.c[j, 4])
                        {
                            if (y2F_Kaiko.ichi[i, 4] > 0)
                            {
                                X_za = ((y2F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - y2F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "2階X" + X_za + "通" + " Y" + Y_za + "を始点とするY方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }

                        // Third case worked: an opening from 720 down to 612, or from 756 down to
                        // 576, starts at or above the element's column 2 and ends at or below its
                        // column 4, covering the element.
                        if (y2F_Kaiko.ichi[i, 2] >= y2F_Taiyoso.c[j, 2]
                            && y2F_Kaiko.ichi[i, 3] == y2F_Taiyoso.c[j, 3]
                            && y2F_Kaiko.ichi[i, 4] <= y2F_Taiyoso.c[j, 4])
                        {
                            if (y2F_Kaiko.ichi[i, 4] > 0)
                            {
                                X_za = ((y2F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - y2F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "2階X" + X_za + "通" + " Y" + Y_za + "を始点とするY方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }
                    }
                }
            }

            //3階
            if (Flag.Kaisuu >= 3)
            {
                //柱との取り合いチェック
                for (int i = 1; i <= x3F_Taiyoso.coun; i++)
                {
                    // Third-floor checks repeat the same column passes, using the 3F tables and
                    // the floor digit 3 in every message.
                    if (x3F_Taiyoso.c[i, 5] > 0 && x3F_Taiyoso.c[i, 6] == 0
                        && x3F_Taiyoso.c[i, 7] == 0 && x3F_Taiyoso.c[i, 8] == 0)
                    {
                        if (x3F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((x3F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - x3F_Taiyoso.c[i, 2]) / 36.0).ToString();
                            textBox7.Text = textBox7.Text + "3階　Y" + Y_za + "通" + " X" + X_za
                                + "を始点とするX方向面材壁が柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                for (int i = 1; i <= y3F_Taiyoso.coun; i++)
                {
                    if (y3F_Taiyoso.c[i, 5] > 0 && y3F_Taiyoso.c[i, 6] == 0
                        && y3F_Taiyoso.c[i, 7] == 0 && y3F_Taiyoso.c[i, 8] == 0)
                    {
                        if (y3F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((y3F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - y3F_Taiyoso.c[i, 2]) / 36.0).ToString();

                            textBox7.Text = textBox7.Text + "3階　X" + X_za + "通 Y" + Y_za
                                            + "を始点とするY方向面材壁が柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                for (int i = 1; i <= x3F_Taiyoso.coun; i++)
                {
                    if (x3F_Taiyoso.c[i, 5] > 0 && x3F_Taiyoso.c[i, 6] > 0
                        && x3F_Taiyoso.c[i, 7] > 0 && x3F_Taiyoso.c[i, 8] == 0)
                    {
                        if (x3F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((x3F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - x3F_Taiyoso.c[i, 2]) / 36.0).ToString();
                            textBox7.Text = textBox7.Text + "3階　Y" + Y_za + "通" + " X" + X_za
                                + "を始点とするX方向筋カイが柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                for (int i = 1; i <= y3F_Taiyoso.coun; i++)
                {
                    if (y3F_Taiyoso.c[i, 5] > 0 && y3F_Taiyoso.c[i, 6] > 0
                        && y3F_Taiyoso.c[i, 7] > 0 && y3F_Taiyoso.c[i, 8] == 0)
                    {
                        if (y3F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((y3F_Taiyoso.c[i, 1] - 64) / 36.0).ToString();
                            Y_za = ((1008 - y3F_Taiyoso.c[i, 2]) / 36.0).ToString();

                            textBox7.Text = textBox7.Text + "3階　X" + X_za + "通 Y" + Y_za
                                + "を始点とするY方向筋カイが柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                for (int i = 1; i <= x3F_Taiyoso.coun; i++)
                {
                    if (x3F_Taiyoso.c[i, 5] > 0 && x3F_Taiyoso.c[i, 6] == 0
                        && x3F_Taiyoso.c[i, 7] == 0 && x3F_Taiyoso.c[i, 8] > 0)
                    {
                        if (x3F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((x3F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - x3F_Taiyoso.c[i, 2]) / 36.0).ToString();
                            textBox7.Text = textBox7.Text + "3階　Y" + Y_za + "通" + " X" + X_za
                                + "を始点とするX方向土壁が柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                for (int i = 1; i <= y3F_Taiyoso.coun; i++)
                {
                    if (y3F_Taiyoso.c[i, 5] > 0 && y3F_Taiyoso.c[i, 6] == 0
                        && y3F_Taiyoso.c[i, 7] == 0 && y3F_Taiyoso.c[i, 8] > 0)
                    {
                        if (y3F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((y3F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - y3F_Taiyoso.c[i, 2]) / 36.0).ToString();
                            textBox7.Text = textBox7.Text + "3階　X" + X_za + "通 Y" + Y_za +
                                "を始点とするY方向土壁が柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                //カウント数チェック              
                if (x3F_Taiyoso.coun == 0)
                {
                    // Empty-direction errors for the third floor, applied only when Flag.Kaisuu is
                    // at least 3.
                    textBox7.Text = textBox7.Text + "3階X方向に耐力壁がありません。" + "\r\n";
                    err_T = 0;
                }
                if (y3F_Taiyoso.coun == 0)
                {
                    textBox7.Text = textBox7.Text + "3階Y方向に耐力壁がありません。" + "\r\n";
                    err_T = 0;
                }

                //壁倍率種類数チェック
                if (x3F_Saiyobai.coun > 10)
                {
                    textBox7.Text = textBox7.Text + "3階X方向の壁倍率が10種を超えています。10種以内とします。" + "\r\n";
                    err_T = 0;
                }
                if (y3F_Saiyobai.coun > 10)
                {
                    textBox7.Text = textBox7.Text + "'3階Y方向の壁倍率が10種を超えています。10種以内とします。" + "\r\n";
                    err_T = 0;
                }

                //開口部との重なりチェック
                //X
                for (int i = 1; i <= x3F_Kaiko.coun; i++)
                {
                    // Third-floor X overlap follows the same three exclusive cases and boundary
                    // rules as the second floor, using x3F_Kaiko and x3F_Taiyoso.
                    for (int j = 1; j <= x3F_Taiyoso.coun; j++)
                    {
                        if (x3F_Kaiko.ichi[i, 1] <= x3F_Taiyoso.c[j, 1]
                            && x3F_Kaiko.ichi[i, 3] > x3F_Taiyoso.c[j, 1]
                            && x3F_Kaiko.ichi[i, 2] == x3F_Taiyoso.c[j, 2]
                            && x3F_Kaiko.ichi[i, 3] < x3F_Taiyoso.c[j, 3])
                        {
                            // Same guard as on the second floor: an opening with a non-positive
                            // column-1 start is never reported.
                            if (x3F_Kaiko.ichi[i, 1] > 0)
                            {
                                X_za = ((x3F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - x3F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "3階Y" + Y_za + "通" + " X" + X_za
                                    + "を始点とするX方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }

                        if (x3F_Kaiko.ichi[i, 1] > x3F_Taiyoso.c[j, 1]
                            && x3F_Kaiko.ichi[i, 1] < x3F_Taiyoso.c[j, 3]
                            && x3F_Kaiko.ichi[i, 2] == x3F_Taiyoso.c[j, 2]
                            && x3F_Kaiko.ichi[i, 3] >= x3F_Taiyoso.c[j, 3])
                        {
                            if (x3F_Kaiko.ichi[i, 1] > 0)
                            {
                                X_za = ((x3F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - x3F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "3階Y" + Y_za + "通 X" + X_za + "を始点とするX方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }

                        if (x3F_Kaiko.ichi[i, 1] <= x3F_Taiyoso.c[j, 1]
                            && x3F_Kaiko.ichi[i, 2] == x3F_Taiyoso.c[j, 2]
                            && x3F_Kaiko.ichi[i, 3] >= x3F_Taiyoso.c[j, 3]
                            && x3F_Kaiko.ichi[i, 3] > x3F_Taiyoso.c[j, 1])
                        {
                            if (x3F_Kaiko.ichi[i, 1] > 0)
                            {
                                X_za = ((x3F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - x3F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "3階Y" + Y_za + "通" + " X" + X_za + "を始点とするX方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }
                    }
                }

                //Y
                for (int i = 1; i <= y3F_Kaiko.coun; i++)
                {
                    for (int j = 1; j <= y3F_Taiyoso.coun; j++)
                    {
                        // Third-floor Y overlap: same three cases, the shared line on column 3,
                        // and the guard on the opening's column 4.
                        if (y3F_Kaiko.ichi[i, 2] < y3F_Taiyoso.c[j, 2]
                            && y3F_Kaiko.ichi[i, 2] > y3F_Taiyoso.c[j, 4]
                            && y3F_Kaiko.ichi[i, 3] == y3F_Taiyoso.c[j, 3]
                            && y3F_Kaiko.ichi[i, 4] <= y3F_Taiyoso.c[j, 4])
                        {
                            if (y3F_Kaiko.ichi[i, 4] > 0)
                            {
                                X_za = ((y3F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - y3F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "3階X" + X_za + "通" + " Y" + Y_za + "を始点とするY方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }

                        if (y3F_Kaiko.ichi[i, 2] >= y3F_Taiyoso.c[j, 2]
                            && y3F_Kaiko.ichi[i, 4] < y3F_Taiyoso.c[j, 2]
                            && y3F_Kaiko.ichi[i, 3] == y3F_Taiyoso.c[j, 3]
                            && y3F_Kaiko.ichi[i, 4] > y3F_Taiyoso.c[j, 4])
                        {
                            if (y3F_Kaiko.ichi[i, 4] > 0)
                            {
                                X_za = ((y3F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - y3F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "3階X" + X_za + "通" + " Y" + Y_za + "を始点とするY方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }

                        if (y3F_Kaiko.ichi[i, 2] >= y3F_Taiyoso.c[j, 2]
                            && y3F_Kaiko.ichi[i, 3] == y3F_Taiyoso.c[j, 3]
                            && y3F_Kaiko.ichi[i, 4] <= y3F_Taiyoso.c[j, 4])
                        {
                            if (y3F_Kaiko.ichi[i, 4] > 0)
                            {
                                X_za = ((y3F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - y3F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "3階X" + X_za + "通" + " Y" + Y_za + "を始点とするY方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }
                    }
                }
            }

            //4階
            if (Flag.Kaisuu >= 4)
            {
                //柱との取り合いチェック
                for (int i = 1; i <= x4F_Taiyoso.coun; i++)
                {
                    // Fourth-floor checks repeat the same sequence on the 4F tables. The floor
                    // blocks are cumulative, so with Flag.Kaisuu at 4 all four floors are checked,
                    // and their messages appear floor by floor from 1 to 4.
                    if (x4F_Taiyoso.c[i, 5] > 0 && x4F_Taiyoso.c[i, 6] == 0
                        && x4F_Taiyoso.c[i, 7] == 0 && x4F_Taiyoso.c[i, 8] == 0)
                    {
                        if (x4F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((x4F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - x4F_Taiyoso.c[i, 2]) / 36.0).ToString();
                            textBox7.Text = textBox7.Text + "4階　Y" + Y_za + "通" + " X" + X_za
                                + "を始点とするX方向面材壁が柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                for (int i = 1; i <= y4F_Taiyoso.coun; i++)
                {
                    if (y4F_Taiyoso.c[i, 5] > 0 && y4F_Taiyoso.c[i, 6] == 0
                        && y4F_Taiyoso.c[i, 7] == 0 && y4F_Taiyoso.c[i, 8] == 0)
                    {
                        if (y4F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((y4F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - y4F_Taiyoso.c[i, 2]) / 36.0).ToString();

                            textBox7.Text = textBox7.Text + "4階　X" + X_za + "通 Y" + Y_za
                                            + "を始点とするY方向面材壁が柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                for (int i = 1; i <= x4F_Taiyoso.coun; i++)
                {
                    if (x4F_Taiyoso.c[i, 5] > 0 && x4F_Taiyoso.c[i, 6] > 0
                        && x4F_Taiyoso.c[i, 7] > 0 && x4F_Taiyoso.c[i, 8] == 0)
                    {
                        if (x4F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((x4F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - x4F_Taiyoso.c[i, 2]) / 36.0).ToString();
                            textBox7.Text = textBox7.Text + "4階　Y" + Y_za + "通" + " X" + X_za
                                + "を始点とするX方向筋カイが柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                for (int i = 1; i <= y4F_Taiyoso.coun; i++)
                {
                    if (y4F_Taiyoso.c[i, 5] > 0 && y4F_Taiyoso.c[i, 6] > 0
                        && y4F_Taiyoso.c[i, 7] > 0 && y4F_Taiyoso.c[i, 8] == 0)
                    {
                        if (y4F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((y4F_Taiyoso.c[i, 1] - 64) / 36.0).ToString();
                            Y_za = ((1008 - y4F_Taiyoso.c[i, 2]) / 36.0).ToString();

                            textBox7.Text = textBox7.Text + "4階　X" + X_za + "通 Y" + Y_za
                                + "を始点とするY方向筋カイが柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                for (int i = 1; i <= x4F_Taiyoso.coun; i++)
                {
                    if (x4F_Taiyoso.c[i, 5] > 0 && x4F_Taiyoso.c[i, 6] == 0
                        && x4F_Taiyoso.c[i, 7] == 0 && x4F_Taiyoso.c[i, 8] > 0)
                    {
                        if (x4F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((x4F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - x4F_Taiyoso.c[i, 2]) / 36.0).ToString();
                            textBox7.Text = textBox7.Text + "4階　Y" + Y_za + "通" + " X" + X_za
                                + "を始点とするX方向土壁が柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                for (int i = 1; i <= y4F_Taiyoso.coun; i++)
                {
                    if (y4F_Taiyoso.c[i, 5] > 0 && y4F_Taiyoso.c[i, 6] == 0
                        && y4F_Taiyoso.c[i, 7] == 0 && y4F_Taiyoso.c[i, 8] > 0)
                    {
                        if (y4F_Taiyoso.c[i, 9] < 2)
                        {
                            X_za = ((y4F_Taiyoso.c[i, 1] - 72) / 36.0).ToString();
                            Y_za = ((1008 - y4F_Taiyoso.c[i, 2]) / 36.0).ToString();
                            textBox7.Text = textBox7.Text + "4階　X" + X_za + "通 Y" + Y_za +
                                "を始点とするY方向土壁が柱に接続していません。" + "\r\n";
                            err_T = 0;
                        }
                    }
                }

                //カウント数チェック              
                if (x4F_Taiyoso.coun == 0)
                {
                    // No X-direction elements on the fourth floor stops verification.
                    textBox7.Text = textBox7.Text + "4階X方向に耐力壁がありません。" + "\r\n";
                    err_T = 0;
                }
                if (y4F_Taiyoso.coun == 0)
                {
                    textBox7.Text = textBox7.Text + "4階Y方向に耐力壁がありません。" + "\r\n";
                    err_T = 0;
                }

                //壁倍率種類数チェック
                if (x4F_Saiyobai.coun > 10)
                {
                    textBox7.Text = textBox7.Text + "4階X方向の壁倍率が10種を超えています。10種以内とします。" + "\r\n";
                    err_T = 0;
                }
                if (y4F_Saiyobai.coun > 10)
                {
                    textBox7.Text = textBox7.Text + "'4階Y方向の壁倍率が10種を超えています。10種以内とします。" + "\r\n";
                    err_T = 0;
                }

                //開口部との重なりチェック
                //X
                for (int i = 1; i <= x4F_Kaiko.coun; i++)
                {
                    // Fourth-floor X overlap, with the same cases and worked examples as the
                    // second floor.
                    for (int j = 1; j <= x4F_Taiyoso.coun; j++)
                    {
                        if (x4F_Kaiko.ichi[i, 1] <= x4F_Taiyoso.c[j, 1]
                            && x4F_Kaiko.ichi[i, 3] > x4F_Taiyoso.c[j, 1]
                            && x4F_Kaiko.ichi[i, 2] == x4F_Taiyoso.c[j, 2]
                            && x4F_Kaiko.ichi[i, 3] < x4F_Taiyoso.c[j, 3])
                        {
                            if (x4F_Kaiko.ichi[i, 1] > 0)
                            {
                                X_za = ((x4F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - x4F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "4階Y" + Y_za + "通" + " X" + X_za
                                    + "を始点とするX方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }

                        if (x4F_Kaiko.ichi[i, 1] > x4F_Taiyoso.c[j, 1]
                            && x4F_Kaiko.ichi[i, 1] < x4F_Taiyoso.c[j, 3]
                            && x4F_Kaiko.ichi[i, 2] == x4F_Taiyoso.c[j, 2]
                            && x4F_Kaiko.ichi[i, 3] >= x4F_Taiyoso.c[j, 3])
                        {
                            if (x4F_Kaiko.ichi[i, 1] > 0)
                            {
                                X_za = ((x4F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - x4F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "4階Y" + Y_za + "通 X" + X_za + "を始点とするX方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }

                        if (x4F_Kaiko.ichi[i, 1] <= x4F_Taiyoso.c[j, 1]
                            && x4F_Kaiko.ichi[i, 2] == x4F_Taiyoso.c[j, 2]
                            && x4F_Kaiko.ichi[i, 3] >= x4F_Taiyoso.c[j, 3]
                            && x4F_Kaiko.ichi[i, 3] > x4F_Taiyoso.c[j, 1])
                        {
                            if (x4F_Kaiko.ichi[i, 1] > 0)
                            {
                                X_za = ((x4F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - x4F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "4階Y" + Y_za + "通" + " X" + X_za + "を始点とするX方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }
                    }
                }

                //Y
                for (int i = 1; i <= y4F_Kaiko.coun; i++)
                {
                    for (int j = 1; j <= y4F_Taiyoso.coun; j++)
                    {
                        // Fourth-floor Y overlap; at most one of the three tests can match a given
                        // pair, so each overlapping pair yields one message.
                        if (y4F_Kaiko.ichi[i, 2] < y4F_Taiyoso.c[j, 2]
                            && y4F_Kaiko.ichi[i, 2] > y4F_Taiyoso.c[j, 4]
                            && y4F_Kaiko.ichi[i, 3] == y4F_Taiyoso.c[j, 3]
                            && y4F_Kaiko.ichi[i, 4] <= y4F_Taiyoso.c[j, 4])
                        {
                            if (y4F_Kaiko.ichi[i, 4] > 0)
                            {
                                X_za = ((y4F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - y4F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "4階X" + X_za + "通" + " Y" + Y_za + "を始点とするY方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }

                        if (y4F_Kaiko.ichi[i, 2] >= y4F_Taiyoso.c[j, 2]
                            && y4F_Kaiko.ichi[i, 4] < y4F_Taiyoso.c[j, 2]
                            && y4F_Kaiko.ichi[i, 3] == y4F_Taiyoso.c[j, 3]
                            && y4F_Kaiko.ichi[i, 4] > y4F_Taiyoso.c[j, 4])
                        {
                            if (y4F_Kaiko.ichi[i, 4] > 0)
                            {
                                X_za = ((y4F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - y4F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "4階X" + X_za + "通" + " Y" + Y_za + "を始点とするY方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }

                        if (y4F_Kaiko.ichi[i, 2] >= y4F_Taiyoso.c[j, 2]
                            && y4F_Kaiko.ichi[i, 3] == y4F_Taiyoso.c[j, 3]
                            && y4F_Kaiko.ichi[i, 4] <= y4F_Taiyoso.c[j, 4])
                        {
                            if (y4F_Kaiko.ichi[i, 4] > 0)
                            {
                                X_za = ((y4F_Taiyoso.c[j, 1] - 72) / 36.0).ToString();
                                Y_za = ((1008 - y4F_Taiyoso.c[j, 2]) / 36.0).ToString();
                                textBox7.Text = textBox7.Text + "4階X" + X_za + "通" + " Y" + Y_za + "を始点とするY方向の耐力要素が開口部と重なっています。" + "\r\n";
                                err_T = 0;
                            }
                        }
                    }
                }
            }

            //耐力壁有無チェック
            int[,] besu = new int[101, 10];
            // besu holds one floor's X-direction rows and besu2 its Y-direction rows. Columns 1 to
            // 4 copy a row's coordinates, and column 5 becomes 1 once the row is found on a block
            // edge. Row 0 and column 0 are never used, so up to 100 rows fit; a floor whose Wall,
            // Br and Tsuchi counts add up to more than 100 indexes past the array and throws
            // IndexOutOfRangeException.
            int[,] besu2 = new int[101, 10];

            //1階
            if (Flag.Kaisuu >= 1)
            {
                // Clears rows 1 to 100 of both tables. Every later floor block repeats this,
                // because a column-5 flag left from a lower floor would otherwise survive and hide
                // an off-edge row on the next floor.
                for (int i = 1; i <= 100; i++)
                {
                    for (int j = 1; j <= 9; j++)
                    {
                        besu[i, j] = 0;
                        besu2[i, j] = 0;
                    }
                }

                // coun tracks how many rows of besu are filled; it starts at the Wall count and
                // grows as Br and Tsuchi rows are appended.
                int coun = x1F_Wall.coun;


                // Wall rows go to rows 1 through Wall.coun, copying their four coordinate columns.
                for (int i = 1; i <= x1F_Wall.coun; i++)
                {
                    besu[i, 1] = x1F_Wall.ichi[i, 1];
                    besu[i, 2] = x1F_Wall.ichi[i, 2];
                    besu[i, 3] = x1F_Wall.ichi[i, 3];
                    besu[i, 4] = x1F_Wall.ichi[i, 4];
                }

                // Br rows follow directly after the Wall rows. For example, 3 Wall rows and 2 Br
                // rows put the braces in rows 4 and 5 and raise coun to 5.
                coun = coun + x1F_Br.coun;

                // Placement depends only on j: Br row j is written to row Wall.coun + j.
                for (int i = x1F_Wall.coun + 1; i <= coun; i++)
                {
                    for (int j = 1; j <= x1F_Br.coun; j++)
                    {
                        besu[x1F_Wall.coun + j, 1] = x1F_Br.ichi[j, 1];
                        besu[x1F_Wall.coun + j, 2] = x1F_Br.ichi[j, 2];
                        besu[x1F_Wall.coun + j, 3] = x1F_Br.ichi[j, 3];
                        besu[x1F_Wall.coun + j, 4] = x1F_Br.ichi[j, 4];
                    }
                }

                // Tsuchi rows come last. Continuing the example, 1 Tsuchi row goes to row 6 and
                // coun becomes 6, which bounds both the edge test and the report loop below.
                coun = coun + x1F_Tsuchi.coun;

                // Tsuchi row j is written to row Wall.coun + Br.coun + j, again depending only on
                // j.
                for (int i = x1F_Wall.coun + x1F_Br.coun + 1; i <= coun; i++)
                {
                    for (int j = 1; j <= x1F_Tsuchi.coun; j++)
                    {
                        besu[x1F_Wall.coun + x1F_Br.coun + j, 1] = x1F_Tsuchi.ichi[j, 1];
                        besu[x1F_Wall.coun + x1F_Br.coun + j, 2] = x1F_Tsuchi.ichi[j, 2];
                        besu[x1F_Wall.coun + x1F_Br.coun + j, 3] = x1F_Tsuchi.ichi[j, 3];
                        besu[x1F_Wall.coun + x1F_Br.coun + j, 4] = x1F_Tsuchi.ichi[j, 4];
                    }
                }


                //構造躯体隅角部床開口チェック

                for (int i = 1; i <= coun; i++)
                {
                    // Tests every filled row against every rectangle row in F1_Block_1. Each
                    // rectangle supplies x01 to x02 as the X range and y01 and y02 as the two
                    // horizontal edges tested. These go into fields that the report loop reuses.
                    for (int j = 1; j <= F1_Block_1.coun; j++)
                    {
                        x01 = F1_Block_1.ichi[j, 1];
                        y01 = F1_Block_1.ichi[j, 2];
                        x02 = F1_Block_1.ichi[j, 3];
                        y02 = F1_Block_1.ichi[j, 4];

                        // Each edge is tested only when its Y value is positive, so a rectangle
                        // row with y01 of 0 contributes only its y02 edge.
                        if (y01 > 0)
                        {
                            // An X row is on the edge when it starts at or after x01, ends at or
                            // before x02 and lies exactly on that edge's Y. Example: rectangle x01
                            // 144, x02 432, y01 360. A wall from 180 to 288 on Y 360 is flagged;
                            // one from 108 to 288, or one on Y 396, is not.
                            if (besu[i, 1] >= x01 && besu[i, 3] <= x02 && besu[i, 2] == y01)
                            {
                                // The flag only ever goes from 0 to 1, so one matching edge of any
                                // rectangle is enough, and matching several changes nothing.
                                besu[i, 5] = 1;
                            }
                        }

                        // The second edge, y02, gets the same test; a row on either edge counts.
                        if (y02 > 0)
                        {
                            if (besu[i, 1] >= x01 && besu[i, 3] <= x02 && besu[i, 2] == y02)
                            {
                                besu[i, 5] = 1;
                            }
                        }
                    }
                }

                string X_1, Y_1, X_2, Y_2;
                X_1 = "";
                Y_1 = "";
                X_2 = "";
                Y_2 = "";

                for (int i = 1; i <= coun; i++)
                {
                    // Rows still carrying 0 in column 5 after all rectangles are reported. A row
                    // whose column-1 start is 0 or negative is skipped whatever its flag.
                    if (besu[i, 1] > 0 && besu[i, 5] == 0)
                    {
                        x01 = besu[i, 1];
                        y01 = besu[i, 2];
                        x02 = besu[i, 3];
                        y02 = besu[i, 4];

                        // The start point is labelled with the same conversions as the column
                        // messages: a wall starting at 180 on Y 360 is printed as X3, Y18.
                        X_1 = ((x01 - 72) / 36.0).ToString();
                        Y_1 = ((1008 - y01) / 36.0).ToString();
                        X_2 = ((x02 - 72) / 36.0).ToString();
                        Y_2 = ((1008 - y02) / 36.0).ToString();
                        // The second message line states that the strength totals are still
                        // computed, so this finding is reported as a warning rather than one that
                        // stops the run.
                        textBox7.Text = textBox7.Text + "Ｘ方向1階耐力壁がX" + X_1 + ",Y" + Y_1 + "で構造ブロックの外周辺にありません。"
                            + "\r\nしかし耐力集計を行います。" + "\r\n";
                        // A warning turns 1 into 2, so verification may still continue; 0 stays.
                        if (err_T == 1) err_T = 2;
                    }
                }



                // The Y direction reuses coun, restarting from the Y Wall count. besu2 is filled
                // from its own row 1, so X and Y rows never share a table.
                coun = y1F_Wall.coun;


                for (int i = 1; i <= y1F_Wall.coun; i++)
                {
                    besu2[i, 1] = y1F_Wall.ichi[i, 1];
                    besu2[i, 2] = y1F_Wall.ichi[i, 2];
                    besu2[i, 3] = y1F_Wall.ichi[i, 3];
                    besu2[i, 4] = y1F_Wall.ichi[i, 4];
                }

                coun = coun + y1F_Br.coun;

                // Y Br rows are appended after the Y Wall rows, placed by j exactly as on X.
                for (int i = y1F_Wall.coun + 1; i <= coun; i++)
                {
                    for (int j = 1; j <= y1F_Br.coun; j++)
                    {
                        besu2[y1F_Wall.coun + j, 1] = y1F_Br.ichi[j, 1];
                        besu2[y1F_Wall.coun + j, 2] = y1F_Br.ichi[j, 2];
                        besu2[y1F_Wall.coun + j, 3] = y1F_Br.ichi[j, 3];
                        besu2[y1F_Wall.coun + j, 4] = y1F_Br.ichi[j, 4];
                    }
                }

                coun = coun + y1F_Tsuchi.coun;

                // Y Tsuchi rows follow the Y Br rows.
                for (int i = y1F_Wall.coun + y1F_Br.coun + 1; i <= coun; i++)
                {
                    for (int j = 1; j <= y1F_Tsuchi.coun; j++)
                    {
                        besu2[y1F_Wall.coun + y1F_Br.coun + j, 1] = y1F_Tsuchi.ichi[j, 1];
                        besu2[y1F_Wall.coun + y1F_Br.coun + j, 2] = y1F_Tsuchi.ichi[j, 2];
                        besu2[y1F_Wall.coun + y1F_Br.coun + j, 3] = y1F_Tsuchi.ichi[j, 3];
                        besu2[y1F_Wall.coun + y1F_Br.coun + j, 4] = y1F_Tsuchi.ichi[j, 4];
                    }
                }



                //構造躯体隅角部床開口チェック

                for (int i = 1; i <= coun; i++)
                {
                    // Y rows are matched against the rectangles' vertical edges at x01 and x02,
                    // each tested only when its value is positive.
                    for (int j = 1; j <= F1_Block_1.coun; j++)
                    {
                        x01 = F1_Block_1.ichi[j, 1];
                        y01 = F1_Block_1.ichi[j, 2];
                        x02 = F1_Block_1.ichi[j, 3];
                        y02 = F1_Block_1.ichi[j, 4];

                        if (x01 > 0)
                        {
                            // A Y row is on the edge when its column 2 is at most y01, its column
                            // 4 is at least y02 and its X equals the edge. Example: rectangle y01
                            // 720, y02 360, x01 144. A wall with column 2 at 684 and column 4 at
                            // 396 on X 144 is flagged, because 684 ≤ 720 and 396 ≥ 360.
                            if (besu2[i, 2] <= y01 && besu2[i, 4] >= y02 && besu2[i, 1] == x01)
                            {
                                besu2[i, 5] = 1;
                            }
                        }

                        // The opposite vertical edge at x02 uses the same span test.
                        if (x02 > 0)
                        {
                            if (besu2[i, 2] <= y01 && besu2[i, 4] >= y02 && besu2[i, 1] == x02)
                            {
                                besu2[i, 5] = 1;
                            }
                        }
                    }
                }

                X_1 = "";
                Y_1 = "";
                X_2 = "";
                Y_2 = "";

                for (int i = 1; i <= coun; i++)
                {
                    // Unflagged Y rows with a positive column-1 value are reported with their
                    // start point, using the same label conversions.
                    if (besu2[i, 1] > 0 && besu2[i, 5] == 0)
                    {
                        x01 = besu2[i, 1];
                        y01 = besu2[i, 2];
                        x02 = besu2[i, 3];
                        y02 = besu2[i, 4];

                        X_1 = ((x01 - 72) / 36.0).ToString();
                        Y_1 = ((1008 - y01) / 36.0).ToString();
                        X_2 = ((x02 - 72) / 36.0).ToString();
                        Y_2 = ((1008 - y02) / 36.0).ToString();
                        textBox7.Text = textBox7.Text + "Ｙ方向1階耐力壁がX" + X_1 + ",Y" + Y_1 + "で構造ブロックの外周辺にありません。"
                            + "\r\nしかし耐力集計を行います。" + "\r\n";
                        // Same promotion as for X rows; several warnings still leave err_T at 2,
                        // and an earlier 0 stays 0.
                        if (err_T == 1) err_T = 2;
                    }
                }

            }

            //2階

            if (Flag.Kaisuu >= 2)
            {
                // Second-floor block check: both tables are cleared again and refilled from the 2F
                // Wall, Br and Tsuchi data, then tested against F2_Block_1.
                for (int i = 1; i <= 100; i++)
                {
                    for (int j = 1; j <= 9; j++)
                    {
                        besu[i, j] = 0;
                        besu2[i, j] = 0;
                    }
                }

                // Same layout as on the first floor: Wall rows, then Br, then Tsuchi, with coun
                // ending at their total.
                int coun = x2F_Wall.coun;

                for (int i = 1; i <= x2F_Wall.coun; i++)
                {
                    besu[i, 1] = x2F_Wall.ichi[i, 1];
                    besu[i, 2] = x2F_Wall.ichi[i, 2];
                    besu[i, 3] = x2F_Wall.ichi[i, 3];
                    besu[i, 4] = x2F_Wall.ichi[i, 4];
                }

                coun += x2F_Br.coun;

                for (int i = x2F_Wall.coun + 1; i <= coun; i++)
                {
                    for (int j = 1; j <= x2F_Br.coun; j++)
                    {
                        besu[x2F_Wall.coun + j, 1] = x2F_Br.ichi[j, 1];
                        besu[x2F_Wall.coun + j, 2] = x2F_Br.ichi[j, 2];
                        besu[x2F_Wall.coun + j, 3] = x2F_Br.ichi[j, 3];
                        besu[x2F_Wall.coun + j, 4] = x2F_Br.ichi[j, 4];
                    }
                }

                coun = coun + x2F_Tsuchi.coun;

                for (int i = x2F_Wall.coun + x2F_Br.coun + 1; i <= coun; i++)
                {
                    for (int j = 1; j <= x2F_Tsuchi.coun; j++)
                    {
                        besu[x2F_Wall.coun + x2F_Br.coun + j, 1] = x2F_Tsuchi.ichi[j, 1];
                        besu[x2F_Wall.coun + x2F_Br.coun + j, 2] = x2F_Tsuchi.ichi[j, 2];
                        besu[x2F_Wall.coun + x2F_Br.coun + j, 3] = x2F_Tsuchi.ichi[j, 3];
                        besu[x2F_Wall.coun + x2F_Br.coun + j, 4] = x2F_Tsuchi.ichi[j, 4];
                    }
                }


                //構造躯体隅角部床開口チェック

                for (int i = 1; i <= coun; i++)
                {
                    // Second-floor rows are judged only against the second floor's rectangles,
                    // never against another floor's.
                    for (int j = 1; j <= F2_Block_1.coun; j++)
                    {
                        x01 = F2_Block_1.ichi[j, 1];
                        y01 = F2_Block_1.ichi[j, 2];
                        x02 = F2_Block_1.ichi[j, 3];
                        y02 = F2_Block_1.ichi[j, 4];

                        if (y01 > 0)
                        {
                            if (besu[i, 1] >= x01 && besu[i, 3] <= x02 && besu[i, 2] == y01)
                            {
                                besu[i, 5] = 1;
                            }
                        }

                        if (y02 > 0)
                        {
                            if (besu[i, 1] >= x01 && besu[i, 3] <= x02 && besu[i, 2] == y02)
                            {
                                besu[i, 5] = 1;
                            }
                        }
                    }
                }

                string X_1, Y_1, X_2, Y_2;
                X_1 = "";
                Y_1 = "";
                X_2 = "";
                Y_2 = "";

                for (int i = 1; i <= coun; i++)
                {
                    if (besu[i, 1] > 0 && besu[i, 5] == 0)
                    {
                        x01 = besu[i, 1];
                        y01 = besu[i, 2];
                        x02 = besu[i, 3];
                        y02 = besu[i, 4];

                        X_1 = ((x01 - 72) / 36.0).ToString();
                        Y_1 = ((1008 - y01) / 36.0).ToString();
                        X_2 = ((x02 - 72) / 36.0).ToString();
                        Y_2 = ((1008 - y02) / 36.0).ToString();
                        textBox7.Text = textBox7.Text + "Ｘ方向2階耐力壁がX" + X_1 + ",Y" + Y_1 +
                            "で構造ブロックの外周辺にありません。" + "\r\nしかし耐力集計を行います。" + "\r\n";
                        // A second-floor warning can move err_T from 1 to 2 even when the first
                        // floor produced none.
                        if (err_T == 1) err_T = 2;
                    }
                }


                // Second-floor Y rows restart at row 1 of besu2, which was cleared at the top of
                // this block.
                coun = y2F_Wall.coun;


                for (int i = 1; i <= y2F_Wall.coun; i++)
                {
                    besu2[i, 1] = y2F_Wall.ichi[i, 1];
                    besu2[i, 2] = y2F_Wall.ichi[i, 2];
                    besu2[i, 3] = y2F_Wall.ichi[i, 3];
                    besu2[i, 4] = y2F_Wall.ichi[i, 4];
                }

                coun = coun + y2F_Br.coun;

                for (int i = y2F_Wall.coun + 1; i <= coun; i++)
                {
                    for (int j = 1; j <= y2F_Br.coun; j++)
                    {
                        besu2[y2F_Wall.coun + j, 1] = y2F_Br.ichi[j, 1];
                        besu2[y2F_Wall.coun + j, 2] = y2F_Br.ichi[j, 2];
                        besu2[y2F_Wall.coun + j, 3] = y2F_Br.ichi[j, 3];
                        besu2[y2F_Wall.coun + j, 4] = y2F_Br.ichi[j, 4];
                    }
                }

                coun = coun + y2F_Tsuchi.coun;

                for (int i = y2F_Wall.coun + y2F_Br.coun + 1; i <= coun; i++)
                {
                    for (int j = 1; j <= y2F_Tsuchi.coun; j++)
                    {
                        besu2[y2F_Wall.coun + y2F_Br.coun + j, 1] = y2F_Tsuchi.ichi[j, 1];
                        besu2[y2F_Wall.coun + y2F_Br.coun + j, 2] = y2F_Tsuchi.ichi[j, 2];
                        besu2[y2F_Wall.coun + y2F_Br.coun + j, 3] = y2F_Tsuchi.ichi[j, 3];
                        besu2[y2F_Wall.coun + y2F_Br.coun + j, 4] = y2F_Tsuchi.ichi[j, 4];
                    }
                }


                //構造躯体隅角部床開口チェック

                for (int i = 1; i <= coun; i++)
                {
                    // Vertical-edge test for second-floor Y rows against F2_Block_1.
                    for (int j = 1; j <= F2_Block_1.coun; j++)
                    {
                        x01 = F2_Block_1.ichi[j, 1];
                        y01 = F2_Block_1.ichi[j, 2];
                        x02 = F2_Block_1.ichi[j, 3];
                        y02 = F2_Block_1.ichi[j, 4];

                        if (x01 > 0)
                        {
                            if (besu2[i, 2] <= y01 && besu2[i, 4] >= y02 && besu2[i, 1] == x01)
                            {
                                besu2[i, 5] = 1;
                            }
                        }

                        if (x02 > 0)
                        {
                            if (besu2[i, 2] <= y01 && besu2[i, 4] >= y02 && besu2[i, 1] == x02)
                            {
                                besu2[i, 5] = 1;
                            }
                        }
                    }
                }

                X_1 = "";
                Y_1 = "";
                X_2 = "";
                Y_2 = "";

                for (int i = 1; i <= coun; i++)
                {
                    if (besu2[i, 1] > 0 && besu2[i, 5] == 0)
                    {
                        x01 = besu2[i, 1];
                        y01 = besu2[i, 2];
                        x02 = besu2[i, 3];
                        y02 = besu2[i, 4];

                        X_1 = ((x01 - 72) / 36.0).ToString();
                        Y_1 = ((1008 - y01) / 36.0).ToString();
                        X_2 = ((x02 - 72) / 36.0).ToString();
                        Y_2 = ((1008 - y02) / 36.0).ToString();
                        textBox7.Text = textBox7.Text + "Ｙ方向2階耐力壁がX" + X_1 + ",Y" + Y_1
                            + "で構造ブロックの外周辺にありません。" + "\r\nしかし耐力集計を行います。" + "\r\n";
                        if (err_T == 1) err_T = 2;
                    }
                }
            }

            //3階

            if (Flag.Kaisuu >= 3)
            {
                // Third-floor block check against F3_Block_1, repeating the clear, fill, flag and
                // report steps.
                for (int i = 1; i <= 100; i++)
                {
                    for (int j = 1; j <= 9; j++)
                    {
                        besu[i, j] = 0;
                        besu2[i, j] = 0;
                    }
                }

                int coun = x3F_Wall.coun;

                for (int i = 1; i <= x3F_Wall.coun; i++)
                {
                    besu[i, 1] = x3F_Wall.ichi[i, 1];
                    besu[i, 2] = x3F_Wall.ichi[i, 2];
                    besu[i, 3] = x3F_Wall.ichi[i, 3];
                    besu[i, 4] = x3F_Wall.ichi[i, 4];
                }

                coun = coun + x3F_Br.coun;

                for (int i = x3F_Wall.coun + 1; i <= coun; i++)
                {
                    for (int j = 1; j <= x3F_Br.coun; j++)
                    {
                        besu[x3F_Wall.coun + j, 1] = x3F_Br.ichi[j, 1];
                        besu[x3F_Wall.coun + j, 2] = x3F_Br.ichi[j, 2];
                        besu[x3F_Wall.coun + j, 3] = x3F_Br.ichi[j, 3];
                        besu[x3F_Wall.coun + j, 4] = x3F_Br.ichi[j, 4];
                    }
                }

                coun = coun + x3F_Tsuchi.coun;

                for (int i = x3F_Wall.coun + x3F_Br.coun + 1; i <= coun; i++)
                {
                    for (int j = 1; j <= x3F_Tsuchi.coun; j++)
                    {
                        besu[x3F_Wall.coun + x3F_Br.coun + j, 1] = x3F_Tsuchi.ichi[j, 1];
                        besu[x3F_Wall.coun + x3F_Br.coun + j, 2] = x3F_Tsuchi.ichi[j, 2];
                        besu[x3F_Wall.coun + x3F_Br.coun + j, 3] = x3F_Tsuchi.ichi[j, 3];
                        besu[x3F_Wall.coun + x3F_Br.coun + j, 4] = x3F_Tsuchi.ichi[j, 4];
                    }
                }


                //構造躯体隅角部床開口チェック

                for (int i = 1; i <= coun; i++)
                {
                    // X rows against the third floor's horizontal rectangle edges.
                    for (int j = 1; j <= F3_Block_1.coun; j++)
                    {
                        x01 = F3_Block_1.ichi[j, 1];
                        y01 = F3_Block_1.ichi[j, 2];
                        x02 = F3_Block_1.ichi[j, 3];
                        y02 = F3_Block_1.ichi[j, 4];

                        if (y01 > 0)
                        {
                            if (besu[i, 1] >= x01 && besu[i, 3] <= x02 && besu[i, 2] == y01)
                            {
                                besu[i, 5] = 1;
                            }
                        }

                        if (y02 > 0)
                        {
                            if (besu[i, 1] >= x01 && besu[i, 3] <= x02 && besu[i, 2] == y02)
                            {
                                besu[i, 5] = 1;
                            }
                        }
                    }
                }

                string X_1, Y_1, X_2, Y_2;
                X_1 = "";
                Y_1 = "";
                X_2 = "";
                Y_2 = "";

                for (int i = 1; i <= coun; i++)
                {
                    if (besu[i, 1] > 0 && besu[i, 5] == 0)
                    {
                        x01 = besu[i, 1];
                        y01 = besu[i, 2];
                        x02 = besu[i, 3];
                        y02 = besu[i, 4];

                        X_1 = ((x01 - 72) / 36.0).ToString();
                        Y_1 = ((1008 - y01) / 36.0).ToString();
                        X_2 = ((x02 - 72) / 36.0).ToString();
                        Y_2 = ((1008 - y02) / 36.0).ToString();
                        textBox7.Text = textBox7.Text + "Ｘ方向3階耐力壁がX" + X_1 + ",Y" + Y_1
                            + "で構造ブロックの外周辺にありません。" + "\r\nしかし耐力集計を行います。" + "\r\n";
                        if (err_T == 1) err_T = 2;
                    }
                }

                // Y rows for the third floor; coun is reset to the Y Wall count before the Br and
                // Tsuchi counts are added.
                coun = y3F_Wall.coun;


                for (int i = 1; i <= y3F_Wall.coun; i++)
                {
                    besu2[i, 1] = y3F_Wall.ichi[i, 1];
                    besu2[i, 2] = y3F_Wall.ichi[i, 2];
                    besu2[i, 3] = y3F_Wall.ichi[i, 3];
                    besu2[i, 4] = y3F_Wall.ichi[i, 4];
                }

                coun = coun + y3F_Br.coun;

                for (int i = y3F_Wall.coun + 1; i <= coun; i++)
                {
                    for (int j = 1; j <= y3F_Br.coun; j++)
                    {
                        besu2[y3F_Wall.coun + j, 1] = y3F_Br.ichi[j, 1];
                        besu2[y3F_Wall.coun + j, 2] = y3F_Br.ichi[j, 2];
                        besu2[y3F_Wall.coun + j, 3] = y3F_Br.ichi[j, 3];
                        besu2[y3F_Wall.coun + j, 4] = y3F_Br.ichi[j, 4];
                    }
                }

                coun = coun + y3F_Tsuchi.coun;

                for (int i = y3F_Wall.coun + y3F_Br.coun + 1; i <= coun; i++)
                {
                    for (int j = 1; j <= y3F_Tsuchi.coun; j++)
                    {
                        besu2[y3F_Wall.coun + y3F_Br.coun + j, 1] = y3F_Tsuchi.ichi[j, 1];
                        besu2[y3F_Wall.coun + y3F_Br.coun + j, 2] = y3F_Tsuchi.ichi[j, 2];
                        besu2[y3F_Wall.coun + y3F_Br.coun + j, 3] = y3F_Tsuchi.ichi[j, 3];
                        besu2[y3F_Wall.coun + y3F_Br.coun + j, 4] = y3F_Tsuchi.ichi[j, 4];
                    }
                }

                //構造躯体隅角部床開口チェック

                for (int i = 1; i <= coun; i++)
                {
                    // Vertical-edge test for third-floor Y rows.
                    for (int j = 1; j <= F3_Block_1.coun; j++)
                    {
                        x01 = F3_Block_1.ichi[j, 1];
                        y01 = F3_Block_1.ichi[j, 2];
                        x02 = F3_Block_1.ichi[j, 3];
                        y02 = F3_Block_1.ichi[j, 4];

                        if (x01 > 0)
                        {
                            if (besu2[i, 2] <= y01 && besu2[i, 4] >= y02 && besu2[i, 1] == x01)
                            {
                                besu2[i, 5] = 1;
                            }
                        }

                        if (x02 > 0)
                        {
                            if (besu2[i, 2] <= y01 && besu2[i, 4] >= y02 && besu2[i, 1] == x02)
                            {
                                besu2[i, 5] = 1;
                            }
                        }
                    }
                }

                X_1 = "";
                Y_1 = "";
                X_2 = "";
                Y_2 = "";

                for (int i = 1; i <= coun; i++)
                {
                    if (besu2[i, 1] > 0 && besu2[i, 5] == 0)
                    {
                        x01 = besu2[i, 1];
                        y01 = besu2[i, 2];
                        x02 = besu2[i, 3];
                        y02 = besu2[i, 4];

                        X_1 = ((x01 - 72) / 36.0).ToString();
                        Y_1 = ((1008 - y01) / 36.0).ToString();
                        X_2 = ((x02 - 72) / 36.0).ToString();
                        Y_2 = ((1008 - y02) / 36.0).ToString();
                        textBox7.Text = textBox7.Text + "Ｙ方向3階耐力壁がX" + X_1 + ",Y" + Y_1
                            + "で構造ブロックの外周辺にありません。" + "\r\nしかし耐力集計を行います。" + "\r\n";
                        if (err_T == 1) err_T = 2;
                    }
                }
            }

            //4階
            if (Flag.Kaisuu == 4)
            {
                // This block runs only when Flag.Kaisuu equals 4. It repeats the clear, fill, flag
                // and report steps on the 4F data and F4_Block_1.
                for (int i = 1; i <= 100; i++)
                {
                    for (int j = 1; j <= 9; j++)
                    {
                        besu[i, j] = 0;
                        besu2[i, j] = 0;
                    }
                }

                int coun = x4F_Wall.coun;

                for (int i = 1; i <= x4F_Wall.coun; i++)
                {
                    besu[i, 1] = x4F_Wall.ichi[i, 1];
                    besu[i, 2] = x4F_Wall.ichi[i, 2];
                    besu[i, 3] = x4F_Wall.ichi[i, 3];
                    besu[i, 4] = x4F_Wall.ichi[i, 4];
                }

                coun = coun + x4F_Br.coun;

                for (int i = x4F_Wall.coun + 1; i <= coun; i++)
                {
                    for (int j = 1; j <= x4F_Br.coun; j++)
                    {
                        besu[x4F_Wall.coun + j, 1] = x4F_Br.ichi[j, 1];
                        besu[x4F_Wall.coun + j, 2] = x4F_Br.ichi[j, 2];
                        besu[x4F_Wall.coun + j, 3] = x4F_Br.ichi[j, 3];
                        besu[x4F_Wall.coun + j, 4] = x4F_Br.ichi[j, 4];
                    }
                }

                coun = coun + x4F_Tsuchi.coun;

                for (int i = x4F_Wall.coun + x4F_Br.coun + 1; i <= coun; i++)
                {
                    for (int j = 1; j <= x4F_Tsuchi.coun; j++)
                    {
                        besu[x4F_Wall.coun + x4F_Br.coun + j, 1] = x4F_Tsuchi.ichi[j, 1];
                        besu[x4F_Wall.coun + x4F_Br.coun + j, 2] = x4F_Tsuchi.ichi[j, 2];
                        besu[x4F_Wall.coun + x4F_Br.coun + j, 3] = x4F_Tsuchi.ichi[j, 3];
                        besu[x4F_Wall.coun + x4F_Br.coun + j, 4] = x4F_Tsuchi.ichi[j, 4];
                    }
                }


                //構造躯体隅角部床開口チェック

                for (int i = 1; i <= coun; i++)
                {
                    // X rows against F4_Block_1's horizontal edges.
                    for (int j = 1; j <= F4_Block_1.coun; j++)
                    {
                        x01 = F4_Block_1.ichi[j, 1];
                        y01 = F4_Block_1.ichi[j, 2];
                        x02 = F4_Block_1.ichi[j, 3];
                        y02 = F4_Block_1.ichi[j, 4];

                        if (y01 > 0)
                        {
                            if (besu[i, 1] >= x01 && besu[i, 3] <= x02 && besu[i, 2] == y01)
                            {
                                besu[i, 5] = 1;
                            }
                        }

                        if (y02 > 0)
                        {
                            if (besu[i, 1] >= x01 && besu[i, 3] <= x02 && besu[i, 2] == y02)
                            {
                                besu[i, 5] = 1;
                            }
                        }
                    }
                }

                string X_1, Y_1, X_2, Y_2;
                X_1 = "";
                Y_1 = "";
                X_2 = "";
                Y_2 = "";

                for (int i = 1; i <= coun; i++)
                {
                    if (besu[i, 1] > 0 && besu[i, 5] == 0)
                    {
                        x01 = besu[i, 1];
                        y01 = besu[i, 2];
                        x02 = besu[i, 3];
                        y02 = besu[i, 4];

                        X_1 = ((x01 - 72) / 36.0).ToString();
                        Y_1 = ((1008 - y01) / 36.0).ToString();
                        X_2 = ((x02 - 72) / 36.0).ToString();
                        Y_2 = ((1008 - y02) / 36.0).ToString();
                        textBox7.Text = textBox7.Text + "Ｘ方向4階耐力壁がX" + X_1 + ",Y" + Y_1
                            + "で構造ブロックの外周辺にありません。" + "\r\nしかし耐力集計を行います。" + "\r\n";
                        if (err_T == 1) err_T = 2;
                    }
                }



                // Y rows of the fourth floor, restarting at row 1 of besu2.
                coun = y4F_Wall.coun;


                for (int i = 1; i <= y4F_Wall.coun; i++)
                {
                    besu2[i, 1] = y4F_Wall.ichi[i, 1];
                    besu2[i, 2] = y4F_Wall.ichi[i, 2];
                    besu2[i, 3] = y4F_Wall.ichi[i, 3];
                    besu2[i, 4] = y4F_Wall.ichi[i, 4];
                }

                coun = coun + y4F_Br.coun;

                for (int i = y4F_Wall.coun + 1; i <= coun; i++)
                {
                    for (int j = 1; j <= y4F_Br.coun; j++)
                    {
                        besu2[y4F_Wall.coun + j, 1] = y4F_Br.ichi[j, 1];
                        besu2[y4F_Wall.coun + j, 2] = y4F_Br.ichi[j, 2];
                        besu2[y4F_Wall.coun + j, 3] = y4F_Br.ichi[j, 3];
                        besu2[y4F_Wall.coun + j, 4] = y4F_Br.ichi[j, 4];
                    }
                }

                coun = coun + y4F_Tsuchi.coun;

                for (int i = y4F_Wall.coun + y4F_Br.coun + 1; i <= coun; i++)
                {
                    for (int j = 1; j <= y4F_Tsuchi.coun; j++)
                    {
                        besu2[y4F_Wall.coun + y4F_Br.coun + j, 1] = y4F_Tsuchi.ichi[j, 1];
                        besu2[y4F_Wall.coun + y4F_Br.coun + j, 2] = y4F_Tsuchi.ichi[j, 2];
                        besu2[y4F_Wall.coun + y4F_Br.coun + j, 3] = y4F_Tsuchi.ichi[j, 3];
                        besu2[y4F_Wall.coun + y4F_Br.coun + j, 4] = y4F_Tsuchi.ichi[j, 4];
                    }
                }


                //構造躯体隅角部床開口チェック

                for (int i = 1; i <= coun; i++)
                {
                    // Vertical-edge test for fourth-floor Y rows.
                    for (int j = 1; j <= F4_Block_1.coun; j++)
                    {
                        x01 = F4_Block_1.ichi[j, 1];
                        y01 = F4_Block_1.ichi[j, 2];
                        x02 = F4_Block_1.ichi[j, 3];
                        y02 = F4_Block_1.ichi[j, 4];

                        if (x01 > 0)
                        {
                            if (besu2[i, 2] <= y01 && besu2[i, 4] >= y02 && besu2[i, 1] == x01)
                            {
                                besu2[i, 5] = 1;
                            }
                        }

                        if (x02 > 0)
                        {
                            if (besu2[i, 2] <= y01 && besu2[i, 4] >= y02 && besu2[i, 1] == x02)
                            {
                                besu2[i, 5] = 1;
                            }
                        }
                    }
                }

                X_1 = "";
                Y_1 = "";
                X_2 = "";
                Y_2 = "";

                for (int i = 1; i <= coun; i++)
                {
                    if (besu2[i, 1] > 0 && besu2[i, 5] == 0)
                    {
                        x01 = besu2[i, 1];
                        y01 = besu2[i, 2];
                        x02 = besu2[i, 3];
                        y02 = besu2[i, 4];

                        X_1 = ((x01 - 72) / 36.0).ToString();
                        Y_1 = ((1008 - y01) / 36.0).ToString();
                        X_2 = ((x02 - 72) / 36.0).ToString();
                        Y_2 = ((1008 - y02) / 36.0).ToString();
                        textBox7.Text = textBox7.Text + "Ｙ方向4階耐力壁がX" + X_1 + ",Y" + Y_1
                            + "で構造ブロックの外周辺にありません。" + "\r\nしかし耐力集計を行います。" + "\r\n";
                        // After this point the code below acts on err_T values 0, 1 and 2; any
                        // other value matches none of the three branches.
                        if (err_T == 1) err_T = 2;
                    }
                }

            }

            // Tai_Ippan_Check runs after every floor check and before err_T is read, so anything
            // it does to err_T or textBox7 is part of the outcome decided below.
            Tai_Ippan_Check();

            // Error outcome: at least one finding set err_T to 0.
            if (err_T == 0)
            {
                // The stop notice is appended after all findings, so the user sees every error
                // from every floor at once rather than only the first.
                textBox7.Text = textBox7.Text + "検証を中止します！";
                // SelectionStart of 0 puts the caret at the start of the text, at the first
                // finding.
                textBox7.SelectionStart = 0;
                // button1 is disabled and Flag.Insatsu is set to 0 only on this path; the other
                // two outcomes leave button1 as it was.
                button1.Enabled = false;
                Flag.Insatsu = 0;
            }

            // Clean outcome: no finding moved err_T away from 1.
            if (err_T == 1)
            {
                // Two lines are appended: one saying the wall input has no inconsistencies, and
                // one saying strength verification starts.
                textBox7.Text = textBox7.Text + "耐力壁の入力に矛盾はありません。" + "\r\n";
                textBox7.Text = textBox7.Text + "耐力検証を始めます！";
                textBox7.SelectionStart = 0;
                // button2 is enabled and Flag.Insatsu is set to 3 in both the clean and the
                // warning outcome; the error path does not touch button2.
                button2.Enabled = true;

                Flag.Insatsu = 3;
            }

            // Warning outcome: err_T was moved to 2 and never set to 0. No closing text is added,
            // so the warnings stay the last lines, but verification is enabled exactly as in the
            // clean case.
            if (err_T == 2)
            {
                textBox7.SelectionStart = 0;
                button2.Enabled = true;

                Flag.Insatsu = 3;
            }

        }

    }

}
