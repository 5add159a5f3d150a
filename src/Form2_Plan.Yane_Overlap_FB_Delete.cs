/*
 * Checks a new rectangle against the stored FB_Yane_1 rectangles for overlap, and deletes stored
 * rectangles under a clicked point in the FB_Yane_1 and F1_Yane_1 to F4_Yane_1 collections. Each
 * collection keeps its rectangles in rows 1 to coun of ichi, with columns 1 and 3 holding the left
 * and right x and columns 2 and 4 holding the larger and smaller y; column 5 is read into
 * Shubetsu. D_inputcheck_FB_Yane reports a clash by clearing Flag.D_check. Each Teisei method
 * zeroes every row that contains the point, shifts later rows up over the emptied ones, then
 * repaints pictureBox21.
 */
namespace Cyvovex
{
    public partial class Form2_Plan : System.Windows.Forms.Form
    {
        //1階床矩形の重複チェック
        void D_inputcheck_FB_Yane(int x1, int y1, int x2, int y2, int Shubetsu)
        {
            // The check runs only while radioButton5 is checked; otherwise Flag.D_check keeps
            // whatever value it had before this call, so a caller reading it gets a stale result.
            if (radioButton5.Checked)
            {
                // The flag starts true and is only ever cleared inside the loop, so it ends false
                // when at least one stored rectangle matches any pattern and stays true when coun
                // is 0 or nothing matches.
                Flag.D_check = true;

                // Rows start at 1; row 0 is never compared. The bound is read from coun, so rows
                // past coun are ignored even when they still hold values.
                for (int d = 1; d <= FB_Yane_1.coun; d++)
                {
                    // In this pattern and the next thirteen, the last four comparisons form the
                    // usual open overlap test for a y-up layout: the new left is left of the
                    // stored right, the new top is above the stored bottom, and so on. The first
                    // four comparisons pick one relative position (corner, edge, straddle). For
                    // example, stored (100,500,300,200) and new (250,450,400,300) pass the final
                    // four but fail this pattern's first four, because 450 < 500 is false for y1
                    // here.
                    if (x1 >= FB_Yane_1.ichi[d, 1] & y1 < FB_Yane_1.ichi[d, 2]
                          & x2 <= FB_Yane_1.ichi[d, 3] & y2 < FB_Yane_1.ichi[d, 4]
                          & x1 < FB_Yane_1.ichi[d, 3] & y1 > FB_Yane_1.ichi[d, 4]
                          & x2 > FB_Yane_1.ichi[d, 1] & y2 < FB_Yane_1.ichi[d, 2])
                    {
                        // There is no break, so the loop keeps testing every pattern against every
                        // row; a rectangle matching several patterns or several rows shows this
                        // message once per match.
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    // Same overlap core as above; this variant requires the new y1 to lie above
                    // the stored top and y2 above the stored bottom.
                    if (x1 >= FB_Yane_1.ichi[d, 1] & y1 > FB_Yane_1.ichi[d, 2]
                         & x2 <= FB_Yane_1.ichi[d, 3] & y2 > FB_Yane_1.ichi[d, 4]
                         & x1 < FB_Yane_1.ichi[d, 3] & y1 > FB_Yane_1.ichi[d, 4]
                         & x2 > FB_Yane_1.ichi[d, 1] & y2 < FB_Yane_1.ichi[d, 2])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    // Variant with the new rectangle starting left of the stored one and ending
                    // inside it horizontally, and the y range of the new rectangle covering the
                    // stored range.
                    if (x1 < FB_Yane_1.ichi[d, 1] & y1 <= FB_Yane_1.ichi[d, 2]
                          & x2 < FB_Yane_1.ichi[d, 3] & y2 >= FB_Yane_1.ichi[d, 4]
                          & x1 < FB_Yane_1.ichi[d, 3] & y1 > FB_Yane_1.ichi[d, 4]
                          & x2 > FB_Yane_1.ichi[d, 1] & y2 < FB_Yane_1.ichi[d, 2])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 > FB_Yane_1.ichi[d, 1] & y1 <= FB_Yane_1.ichi[d, 2]
                         & x2 > FB_Yane_1.ichi[d, 3] & y2 >= FB_Yane_1.ichi[d, 4]
                         & x1 < FB_Yane_1.ichi[d, 3] & y1 > FB_Yane_1.ichi[d, 4]
                         & x2 > FB_Yane_1.ichi[d, 1] & y2 < FB_Yane_1.ichi[d, 2])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    // Variants from here to the fourteenth pattern cover corner and edge
                    // placements of the new rectangle around the stored one; each still needs the
                    // shared four-way overlap test to hold.
                    if (x1 < FB_Yane_1.ichi[d, 1] & y1 < FB_Yane_1.ichi[d, 2]
                          & x2 < FB_Yane_1.ichi[d, 3] & y2 < FB_Yane_1.ichi[d, 4]
                          & x1 < FB_Yane_1.ichi[d, 3] & y1 > FB_Yane_1.ichi[d, 4]
                          & x2 > FB_Yane_1.ichi[d, 1] & y2 < FB_Yane_1.ichi[d, 2])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 < FB_Yane_1.ichi[d, 1] & y1 > FB_Yane_1.ichi[d, 2]
                          & x2 < FB_Yane_1.ichi[d, 3] & y2 > FB_Yane_1.ichi[d, 4]
                          & x1 < FB_Yane_1.ichi[d, 3] & y1 > FB_Yane_1.ichi[d, 4]
                          & x2 > FB_Yane_1.ichi[d, 1] & y2 < FB_Yane_1.ichi[d, 2])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 > FB_Yane_1.ichi[d, 1] & y1 > FB_Yane_1.ichi[d, 2]
                          & x2 > FB_Yane_1.ichi[d, 3] & y2 > FB_Yane_1.ichi[d, 4]
                          & x1 < FB_Yane_1.ichi[d, 3] & y1 > FB_Yane_1.ichi[d, 4]
                          & x2 > FB_Yane_1.ichi[d, 1] & y2 < FB_Yane_1.ichi[d, 2])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 > FB_Yane_1.ichi[d, 1] & y1 < FB_Yane_1.ichi[d, 2]
                          & x2 > FB_Yane_1.ichi[d, 3] & y2 < FB_Yane_1.ichi[d, 4]
                          & x1 < FB_Yane_1.ichi[d, 3] & y1 > FB_Yane_1.ichi[d, 4]
                          & x2 > FB_Yane_1.ichi[d, 1] & y2 < FB_Yane_1.ichi[d, 2])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 < FB_Yane_1.ichi[d, 1] & y1 < FB_Yane_1.ichi[d, 2]
                          & x2 > FB_Yane_1.ichi[d, 3] & y2 < FB_Yane_1.ichi[d, 4]
                          & x1 < FB_Yane_1.ichi[d, 3] & y1 > FB_Yane_1.ichi[d, 4]
                          & x2 > FB_Yane_1.ichi[d, 1] & y2 < FB_Yane_1.ichi[d, 2])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 < FB_Yane_1.ichi[d, 1] & y1 > FB_Yane_1.ichi[d, 2]
                          & x2 > FB_Yane_1.ichi[d, 3] & y2 > FB_Yane_1.ichi[d, 4]
                          & x1 < FB_Yane_1.ichi[d, 3] & y1 > FB_Yane_1.ichi[d, 4]
                          & x2 > FB_Yane_1.ichi[d, 1] & y2 < FB_Yane_1.ichi[d, 2])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 < FB_Yane_1.ichi[d, 1] & y1 > FB_Yane_1.ichi[d, 2]
                          & x2 < FB_Yane_1.ichi[d, 3] & y2 < FB_Yane_1.ichi[d, 4]
                          & x1 < FB_Yane_1.ichi[d, 3] & y1 > FB_Yane_1.ichi[d, 4]
                          & x2 > FB_Yane_1.ichi[d, 1] & y2 < FB_Yane_1.ichi[d, 2])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 > FB_Yane_1.ichi[d, 1] & y1 > FB_Yane_1.ichi[d, 2]
                          & x2 > FB_Yane_1.ichi[d, 3] & y2 < FB_Yane_1.ichi[d, 4]
                          & x1 < FB_Yane_1.ichi[d, 3] & y1 > FB_Yane_1.ichi[d, 4]
                          & x2 > FB_Yane_1.ichi[d, 1] & y2 < FB_Yane_1.ichi[d, 2])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    // Variant where the new rectangle spans the whole stored width and its bottom
                    // is at or above the stored bottom.
                    if (x1 <= FB_Yane_1.ichi[d, 1] & y1 < FB_Yane_1.ichi[d, 2]
                          & x2 >= FB_Yane_1.ichi[d, 3] & y2 >= FB_Yane_1.ichi[d, 4]
                          & x1 < FB_Yane_1.ichi[d, 3] & y1 > FB_Yane_1.ichi[d, 4]
                          & x2 > FB_Yane_1.ichi[d, 1] & y2 < FB_Yane_1.ichi[d, 2])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 <= FB_Yane_1.ichi[d, 1] & y1 <= FB_Yane_1.ichi[d, 2]
                          & x2 >= FB_Yane_1.ichi[d, 3] & y2 > FB_Yane_1.ichi[d, 4]
                          & x1 < FB_Yane_1.ichi[d, 3] & y1 > FB_Yane_1.ichi[d, 4]
                          & x2 > FB_Yane_1.ichi[d, 1] & y2 < FB_Yane_1.ichi[d, 2])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    // Variant where the new rectangle lies at or below the stored top and its
                    // bottom is at or above the stored bottom, with x1 inside the stored x range.
                    if (x1 >= FB_Yane_1.ichi[d, 1] & y1 >= FB_Yane_1.ichi[d, 2]
                          & x2 < FB_Yane_1.ichi[d, 3] & y2 <= FB_Yane_1.ichi[d, 4]
                          & x1 < FB_Yane_1.ichi[d, 3] & y1 > FB_Yane_1.ichi[d, 4]
                          & x2 > FB_Yane_1.ichi[d, 1] & y2 < FB_Yane_1.ichi[d, 2])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 > FB_Yane_1.ichi[d, 1] & y1 >= FB_Yane_1.ichi[d, 2]
                          & x2 <= FB_Yane_1.ichi[d, 3] & y2 <= FB_Yane_1.ichi[d, 4]
                          & x1 < FB_Yane_1.ichi[d, 3] & y1 > FB_Yane_1.ichi[d, 4]
                          & x2 > FB_Yane_1.ichi[d, 1] & y2 < FB_Yane_1.ichi[d, 2])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    // Containment without the shared overlap core, inclusive on all sides: stored
                    // (100,500,300,200) and new (150,400,250,300) give 150>=100, 400<=500,
                    // 250<=300, 300>=200, so it matches. An identical rectangle also matches here.
                    if (x1 >= FB_Yane_1.ichi[d, 1] & y1 <= FB_Yane_1.ichi[d, 2]
                          & x2 <= FB_Yane_1.ichi[d, 3] & y2 >= FB_Yane_1.ichi[d, 4])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    // Strict enclosure, again without the shared core: new (50,600,400,100) around
                    // stored (100,500,300,200) gives 50<100, 600>500, 400>300, 100<200, so it
                    // matches. Touching edges do not match this pattern.
                    if (x1 < FB_Yane_1.ichi[d, 1] & y1 > FB_Yane_1.ichi[d, 2]
                          & x2 > FB_Yane_1.ichi[d, 3] & y2 < FB_Yane_1.ichi[d, 4])

                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }
                }

            }
        }

        //1階床矩形の削除
        private void Teisei_FB_Yane(int x1,int y1)
        {
            // x01, y01, x02, y02 and Shubetsu are form fields shared with other methods, not
            // locals; after the loop they hold the row 1 values as read before any clearing, or 0
            // when the radio button is off or coun is 0.
            x01 = 0;y01 = 0;x02 = 0;y02 = 0;Shubetsu = 0;//初期化
            // Deletion for this collection is gated by radioButton5, the same button that enables
            // the FB overlap check.
            if (radioButton5.Checked == true)
            {
                // The loop walks from coun down to 1, and its start is fixed when it begins, so
                // decrementing coun inside does not shorten it. Every row containing the point is
                // cleared, so overlapping rectangles under one click are all removed.
                for (int f4 = FB_Yane_1.coun; f4 >= 1; f4--)
                {
                    x01 = FB_Yane_1.ichi[f4, 1];
                    y01 = FB_Yane_1.ichi[f4, 2];
                    x02 = FB_Yane_1.ichi[f4, 3];
                    y02 = FB_Yane_1.ichi[f4, 4];
                    Shubetsu = FB_Yane_1.ichi[f4, 5];
                    // 範囲判定
                    if ((x1 >= x01) && (x1 <= x02) && (y1 <= y01) && (y1 >= y02))
                    {
                        // Zeroing every column from 0 to 7 is what marks the row empty; the
                        // compaction below sees x1 = 0, which is below 36, and pulls later rows
                        // over it.
                        FB_Yane_1.ichi[f4, 0] = 0;
                        FB_Yane_1.ichi[f4, 1] = 0;
                        FB_Yane_1.ichi[f4, 2] = 0;
                        FB_Yane_1.ichi[f4, 3] = 0;
                        FB_Yane_1.ichi[f4, 4] = 0;
                        FB_Yane_1.ichi[f4, 5] = 0;
                        FB_Yane_1.ichi[f4, 6] = 0;
                        FB_Yane_1.ichi[f4, 7] = 0;
                        // coun drops by one for each cleared row, so it stays equal to the number
                        // of remaining rows only if rows 1 to coun were all filled beforehand.
                        FB_Yane_1.coun--;
                    }
                }
                //消去後のデータ　上詰め処理
                for (int f5 = 1; f5 <= 19; f5++)
                {
                    // Nineteen passes over rows 1 to 19 bubble empty rows toward the end: each
                    // pass moves a filled row up by at most one slot per gap it meets.
                    for (int f6 = 1; f6 <= 19; f6++)
                    {
                        // A row counts as empty when its x1 or y1 lies outside 36 to 1044. A
                        // zeroed row always qualifies, but a filled row with coordinates outside
                        // that range is also overwritten by the next row.
                        if((FB_Yane_1.ichi[f6, 1] < 36)||(FB_Yane_1.ichi[f6, 1] > 1044)||(FB_Yane_1.ichi[f6, 2] < 36)||(FB_Yane_1.ichi[f6, 2] > 1044))
                        {
                            // The copy reads row f6 + 1 up to row 20, so ichi must have at least
                            // 21 rows or this throws IndexOutOfRangeException.
                            FB_Yane_1.ichi[f6, 0] = FB_Yane_1.ichi[f6 + 1, 0];
                            FB_Yane_1.ichi[f6, 1] = FB_Yane_1.ichi[f6 + 1, 1];
                            FB_Yane_1.ichi[f6, 2] = FB_Yane_1.ichi[f6 + 1, 2];
                            FB_Yane_1.ichi[f6, 3] = FB_Yane_1.ichi[f6 + 1, 3];
                            FB_Yane_1.ichi[f6, 4] = FB_Yane_1.ichi[f6 + 1, 4];
                            FB_Yane_1.ichi[f6, 5] = FB_Yane_1.ichi[f6 + 1, 5];
                            FB_Yane_1.ichi[f6, 6] = FB_Yane_1.ichi[f6 + 1, 6];
                            FB_Yane_1.ichi[f6, 7] = FB_Yane_1.ichi[f6 + 1, 7];
                            // 元の配列をクリアする。
                            FB_Yane_1.ichi[f6 + 1, 0] = 0;
                            // Clearing the source makes the next step see row f6 + 1 as empty and
                            // pull from row f6 + 2. For rows 1=A, 2=empty, 3=B, 4=C, the pass at
                            // f6 = 2 copies B into row 2 and clears row 3, then at f6 = 3 copies C
                            // into row 3 and clears row 4, giving A, B, C.
                            FB_Yane_1.ichi[f6 + 1, 1] = 0;
                            FB_Yane_1.ichi[f6 + 1, 2] = 0;
                            FB_Yane_1.ichi[f6 + 1, 3] = 0;
                            FB_Yane_1.ichi[f6 + 1, 4] = 0;
                            FB_Yane_1.ichi[f6 + 1, 5] = 0;
                            FB_Yane_1.ichi[f6 + 1, 6] = 0;
                            FB_Yane_1.ichi[f6 + 1, 7] = 0;
                        }
                    }
                }
                // Refresh forces an immediate repaint, so the cleared rectangle disappears from
                // pictureBox21 right away.
                pictureBox21.Refresh();
            }
        }

        //1階屋根・2階床矩形の削除
        private void Teisei_F1_Yane(int x1,int y1)
        {
            // Same deletion and compaction as Teisei_FB_Yane, applied to F1_Yane_1.
            x01 = 0;y01 = 0;x02 = 0;y02 = 0;Shubetsu = 0;//初期化
            // Unlike the FB deletion, this one is gated by radioButton4, the same button that
            // gates the F2 to F4 deletions.
            if (radioButton4.Checked == true)
            {
                // Bottom-up scan; every F1_Yane_1 row whose inclusive range holds the point is
                // cleared, and coun drops once per cleared row.
                for (int f4 = F1_Yane_1.coun; f4 >= 1; f4--)
                {
                    x01 = F1_Yane_1.ichi[f4, 1];
                    y01 = F1_Yane_1.ichi[f4, 2];
                    x02 = F1_Yane_1.ichi[f4, 3];
                    y02 = F1_Yane_1.ichi[f4, 4];
                    Shubetsu = F1_Yane_1.ichi[f4, 5];
                    // 範囲判定
                    if ((x1 >= x01) && (x1 <= x02) && (y1 <= y01) && (y1 >= y02))
                    {
                        F1_Yane_1.ichi[f4, 0] = 0;
                        F1_Yane_1.ichi[f4, 1] = 0;
                        F1_Yane_1.ichi[f4, 2] = 0;
                        F1_Yane_1.ichi[f4, 3] = 0;
                        F1_Yane_1.ichi[f4, 4] = 0;
                        F1_Yane_1.ichi[f4, 5] = 0;
                        F1_Yane_1.ichi[f4, 6] = 0;
                        F1_Yane_1.ichi[f4, 7] = 0;
                        F1_Yane_1.coun--;
                    }
                }
                //消去後のデータ　上詰め処理
                for (int f5 = 1; f5 <= 19; f5++)
                {
                    for (int f6 = 1; f6 <= 19; f6++)
                    {
                        // A zeroed row fails the 36 lower bound and is filled from the row below.
                        // A filled row with x1 or y1 outside 36 to 1044 is treated the same way
                        // and is lost.
                        if((F1_Yane_1.ichi[f6, 1] < 36)||(F1_Yane_1.ichi[f6, 1] > 1044)||(F1_Yane_1.ichi[f6, 2] < 36)||(F1_Yane_1.ichi[f6, 2] > 1044))
                        {
                            // Reads F1_Yane_1.ichi up to row 20, so the array needs at least 21
                            // rows.
                            F1_Yane_1.ichi[f6, 0] = F1_Yane_1.ichi[f6 + 1, 0];
                            F1_Yane_1.ichi[f6, 1] = F1_Yane_1.ichi[f6 + 1, 1];
                            F1_Yane_1.ichi[f6, 2] = F1_Yane_1.ichi[f6 + 1, 2];
                            F1_Yane_1.ichi[f6, 3] = F1_Yane_1.ichi[f6 + 1, 3];
                            F1_Yane_1.ichi[f6, 4] = F1_Yane_1.ichi[f6 + 1, 4];
                            F1_Yane_1.ichi[f6, 5] = F1_Yane_1.ichi[f6 + 1, 5];
                            F1_Yane_1.ichi[f6, 6] = F1_Yane_1.ichi[f6 + 1, 6];
                            F1_Yane_1.ichi[f6, 7] = F1_Yane_1.ichi[f6 + 1, 7];
                            // 元の配列をクリアする。
                            F1_Yane_1.ichi[f6 + 1, 0] = 0;
                            F1_Yane_1.ichi[f6 + 1, 1] = 0;
                            F1_Yane_1.ichi[f6 + 1, 2] = 0;
                            F1_Yane_1.ichi[f6 + 1, 3] = 0;
                            F1_Yane_1.ichi[f6 + 1, 4] = 0;
                            F1_Yane_1.ichi[f6 + 1, 5] = 0;
                            F1_Yane_1.ichi[f6 + 1, 6] = 0;
                            F1_Yane_1.ichi[f6 + 1, 7] = 0;
                        }
                    }
                }
                // Repaints so the removed F1 rectangle stops showing.
                pictureBox21.Refresh();
            }
        }

        //2階屋根・3階床矩形の削除
        private void Teisei_F2_Yane(int x1,int y1)
        {
            // Same steps as Teisei_F1_Yane on F2_Yane_1; the shared fields end up holding the row
            // 1 values, or 0.
            x01 = 0;y01 = 0;x02 = 0;y02 = 0;Shubetsu = 0;//初期化
            // Gated by radioButton4, as in Teisei_F1_Yane.
            if (radioButton4.Checked == true)
            {
                for (int f4 = F2_Yane_1.coun; f4 >= 1; f4--)
                {
                    x01 = F2_Yane_1.ichi[f4, 1];
                    y01 = F2_Yane_1.ichi[f4, 2];
                    x02 = F2_Yane_1.ichi[f4, 3];
                    y02 = F2_Yane_1.ichi[f4, 4];
                    Shubetsu = F2_Yane_1.ichi[f4, 5];
                    // 範囲判定
                    if ((x1 >= x01) && (x1 <= x02) && (y1 <= y01) && (y1 >= y02))
                    {
                        F2_Yane_1.ichi[f4, 0] = 0;
                        F2_Yane_1.ichi[f4, 1] = 0;
                        F2_Yane_1.ichi[f4, 2] = 0;
                        F2_Yane_1.ichi[f4, 3] = 0;
                        F2_Yane_1.ichi[f4, 4] = 0;
                        F2_Yane_1.ichi[f4, 5] = 0;
                        F2_Yane_1.ichi[f4, 6] = 0;
                        F2_Yane_1.ichi[f4, 7] = 0;
                        F2_Yane_1.coun--;
                    }
                }
                //消去後のデータ　上詰め処理
                for (int f5 = 1; f5 <= 19; f5++)
                {
                    for (int f6 = 1; f6 <= 19; f6++)
                    {
                        // The 36 to 1044 range again decides which rows count as empty and get
                        // overwritten from the row below.
                        if((F2_Yane_1.ichi[f6, 1] < 36)||(F2_Yane_1.ichi[f6, 1] > 1044)||(F2_Yane_1.ichi[f6, 2] < 36)||(F2_Yane_1.ichi[f6, 2] > 1044))
                        {
                            F2_Yane_1.ichi[f6, 0] = F2_Yane_1.ichi[f6 + 1, 0];
                            F2_Yane_1.ichi[f6, 1] = F2_Yane_1.ichi[f6 + 1, 1];
                            F2_Yane_1.ichi[f6, 2] = F2_Yane_1.ichi[f6 + 1, 2];
                            F2_Yane_1.ichi[f6, 3] = F2_Yane_1.ichi[f6 + 1, 3];
                            F2_Yane_1.ichi[f6, 4] = F2_Yane_1.ichi[f6 + 1, 4];
                            F2_Yane_1.ichi[f6, 5] = F2_Yane_1.ichi[f6 + 1, 5];
                            F2_Yane_1.ichi[f6, 6] = F2_Yane_1.ichi[f6 + 1, 6];
                            F2_Yane_1.ichi[f6, 7] = F2_Yane_1.ichi[f6 + 1, 7];
                            // 元の配列をクリアする。
                            F2_Yane_1.ichi[f6 + 1, 0] = 0;
                            F2_Yane_1.ichi[f6 + 1, 1] = 0;
                            F2_Yane_1.ichi[f6 + 1, 2] = 0;
                            F2_Yane_1.ichi[f6 + 1, 3] = 0;
                            F2_Yane_1.ichi[f6 + 1, 4] = 0;
                            F2_Yane_1.ichi[f6 + 1, 5] = 0;
                            F2_Yane_1.ichi[f6 + 1, 6] = 0;
                            F2_Yane_1.ichi[f6 + 1, 7] = 0;
                        }
                    }
                }
                // Repaints after the F2 collection changes.
                pictureBox21.Refresh();
            }
        }

        //3階屋根・4階床矩形の削除
        private void Teisei_F3_Yane(int x1,int y1)
        {
            // Same steps as Teisei_F1_Yane on F3_Yane_1.
            x01 = 0;y01 = 0;x02 = 0;y02 = 0;Shubetsu = 0;//初期化
            // Gated by radioButton4, as the F1 and F2 deletions are.
            if (radioButton4.Checked == true)
            {
                for (int f4 = F3_Yane_1.coun; f4 >= 1; f4--)
                {
                    x01 = F3_Yane_1.ichi[f4, 1];
                    y01 = F3_Yane_1.ichi[f4, 2];
                    x02 = F3_Yane_1.ichi[f4, 3];
                    y02 = F3_Yane_1.ichi[f4, 4];
                    Shubetsu = F3_Yane_1.ichi[f4, 5];
                    // 範囲判定
                    if ((x1 >= x01) && (x1 <= x02) && (y1 <= y01) && (y1 >= y02))
                    {
                        F3_Yane_1.ichi[f4, 0] = 0;
                        F3_Yane_1.ichi[f4, 1] = 0;
                        F3_Yane_1.ichi[f4, 2] = 0;
                        F3_Yane_1.ichi[f4, 3] = 0;
                        F3_Yane_1.ichi[f4, 4] = 0;
                        F3_Yane_1.ichi[f4, 5] = 0;
                        F3_Yane_1.ichi[f4, 6] = 0;
                        F3_Yane_1.ichi[f4, 7] = 0;
                        F3_Yane_1.coun--;
                    }
                }
                //消去後のデータ　上詰め処理
                for (int f5 = 1; f5 <= 19; f5++)
                {
                    for (int f6 = 1; f6 <= 19; f6++)
                    {
                        // Nineteen passes over rows 1 to 19 close the gaps, reading up to row 20
                        // of F3_Yane_1.ichi.
                        if((F3_Yane_1.ichi[f6, 1] < 36)||(F3_Yane_1.ichi[f6, 1] > 1044)||(F3_Yane_1.ichi[f6, 2] < 36)||(F3_Yane_1.ichi[f6, 2] > 1044))
                        {
                            F3_Yane_1.ichi[f6, 0] = F3_Yane_1.ichi[f6 + 1, 0];
                            F3_Yane_1.ichi[f6, 1] = F3_Yane_1.ichi[f6 + 1, 1];
                            F3_Yane_1.ichi[f6, 2] = F3_Yane_1.ichi[f6 + 1, 2];
                            F3_Yane_1.ichi[f6, 3] = F3_Yane_1.ichi[f6 + 1, 3];
                            F3_Yane_1.ichi[f6, 4] = F3_Yane_1.ichi[f6 + 1, 4];
                            F3_Yane_1.ichi[f6, 5] = F3_Yane_1.ichi[f6 + 1, 5];
                            F3_Yane_1.ichi[f6, 6] = F3_Yane_1.ichi[f6 + 1, 6];
                            F3_Yane_1.ichi[f6, 7] = F3_Yane_1.ichi[f6 + 1, 7];
                            // 元の配列をクリアする。
                            F3_Yane_1.ichi[f6 + 1, 0] = 0;
                            F3_Yane_1.ichi[f6 + 1, 1] = 0;
                            F3_Yane_1.ichi[f6 + 1, 2] = 0;
                            F3_Yane_1.ichi[f6 + 1, 3] = 0;
                            F3_Yane_1.ichi[f6 + 1, 4] = 0;
                            F3_Yane_1.ichi[f6 + 1, 5] = 0;
                            F3_Yane_1.ichi[f6 + 1, 6] = 0;
                            F3_Yane_1.ichi[f6 + 1, 7] = 0;
                        }
                    }
                }
                // Repaints after the F3 collection changes.
                pictureBox21.Refresh();
            }
        }

        //4階屋根・5階床矩形の削除
        private void Teisei_F4_Yane(int x1,int y1)
        {
            // Same steps as Teisei_F1_Yane on F4_Yane_1.
            x01 = 0;y01 = 0;x02 = 0;y02 = 0;Shubetsu = 0;//初期化
            // Gated by radioButton4, as the F1 to F3 deletions are.
            if (radioButton4.Checked == true)
            {
                for (int f4 = F4_Yane_1.coun; f4 >= 1; f4--)
                {
                    x01 = F4_Yane_1.ichi[f4, 1];
                    y01 = F4_Yane_1.ichi[f4, 2];
                    x02 = F4_Yane_1.ichi[f4, 3];
                    y02 = F4_Yane_1.ichi[f4, 4];
                    Shubetsu = F4_Yane_1.ichi[f4, 5];
                    // 範囲判定
                    if ((x1 >= x01) && (x1 <= x02) && (y1 <= y01) && (y1 >= y02))
                    {
                        F4_Yane_1.ichi[f4, 0] = 0;
                        F4_Yane_1.ichi[f4, 1] = 0;
                        F4_Yane_1.ichi[f4, 2] = 0;
                        F4_Yane_1.ichi[f4, 3] = 0;
                        F4_Yane_1.ichi[f4, 4] = 0;
                        F4_Yane_1.ichi[f4, 5] = 0;
                        F4_Yane_1.ichi[f4, 6] = 0;
                        F4_Yane_1.ichi[f4, 7] = 0;
                        F4_Yane_1.coun--;
                    }
                }
                //消去後のデータ　上詰め処理
                for (int f5 = 1; f5 <= 19; f5++)
                {
                    for (int f6 = 1; f6 <= 19; f6++)
                    {
                        // Rows with x1 or y1 outside 36 to 1044, including zeroed ones, are filled
                        // from the next row.
                        if((F4_Yane_1.ichi[f6, 1] < 36)||(F4_Yane_1.ichi[f6, 1] > 1044)||(F4_Yane_1.ichi[f6, 2] < 36)||(F4_Yane_1.ichi[f6, 2] > 1044))
                        {
                            F4_Yane_1.ichi[f6, 0] = F4_Yane_1.ichi[f6 + 1, 0];
                            F4_Yane_1.ichi[f6, 1] = F4_Yane_1.ichi[f6 + 1, 1];
                            F4_Yane_1.ichi[f6, 2] = F4_Yane_1.ichi[f6 + 1, 2];
                            F4_Yane_1.ichi[f6, 3] = F4_Yane_1.ichi[f6 + 1, 3];
                            F4_Yane_1.ichi[f6, 4] = F4_Yane_1.ichi[f6 + 1, 4];
                            F4_Yane_1.ichi[f6, 5] = F4_Yane_1.ichi[f6 + 1, 5];
                            F4_Yane_1.ichi[f6, 6] = F4_Yane_1.ichi[f6 + 1, 6];
                            F4_Yane_1.ichi[f6, 7] = F4_Yane_1.ichi[f6 + 1, 7];
                            // 元の配列をクリアする。
                            F4_Yane_1.ichi[f6 + 1, 0] = 0;
                            F4_Yane_1.ichi[f6 + 1, 1] = 0;
                            F4_Yane_1.ichi[f6 + 1, 2] = 0;
                            F4_Yane_1.ichi[f6 + 1, 3] = 0;
                            F4_Yane_1.ichi[f6 + 1, 4] = 0;
                            F4_Yane_1.ichi[f6 + 1, 5] = 0;
                            F4_Yane_1.ichi[f6 + 1, 6] = 0;
                            F4_Yane_1.ichi[f6 + 1, 7] = 0;
                        }
                    }
                }
                // Repaints after the F4 collection changes.
                pictureBox21.Refresh();
            }
        }
    }
}
