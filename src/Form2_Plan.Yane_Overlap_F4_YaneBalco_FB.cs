namespace Cyvovex
{
    public partial class Form2_Plan : System.Windows.Forms.Form
    {
        //飛散防止の重複チェック
        private void D_inputcheck_F4_Yane(int x1, int y1, int x2, int y2, int Shubetsu, int Sekisai)
        {
            if (radioButton4.Checked == true)
            {

                if (Shubetsu <= 6)
                {
                    for (int d = 1; d <= F4_Yane_1.coun; d++)
                    {//座標１と座標２の間 
                        if (x1 >= F4_Yane_1.ichi[d, 1] && y1 < F4_Yane_1.ichi[d, 2] && x2 <= F4_Yane_1.ichi[d, 3] && y2 < F4_Yane_1.ichi[d, 4] && x1 < (F4_Yane_1.ichi[d, 3]) && y1 > F4_Yane_1.ichi[d, 4] && x2 > F4_Yane_1.ichi[d, 1] && y2 < F4_Yane_1.ichi[d, 2])
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 >= F4_Yane_1.ichi[d, 1] && y1 > F4_Yane_1.ichi[d, 2] && x2 <= F4_Yane_1.ichi[d, 3] && y2 > F4_Yane_1.ichi[d, 4] && x1 < (F4_Yane_1.ichi[d, 3]) && y1 > F4_Yane_1.ichi[d, 4] && x2 > F4_Yane_1.ichi[d, 1] && y2 < F4_Yane_1.ichi[d, 2])//座標２と座標３の間
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F4_Yane_1.ichi[d, 1] && y1 <= F4_Yane_1.ichi[d, 2] && x2 < (F4_Yane_1.ichi[d, 3]) && y2 >= F4_Yane_1.ichi[d, 4] && x1 < (F4_Yane_1.ichi[d, 3]) && y1 > F4_Yane_1.ichi[d, 4] && x2 > F4_Yane_1.ichi[d, 1] && y2 < F4_Yane_1.ichi[d, 2])//座標１と座標４の間
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 > F4_Yane_1.ichi[d, 1] && y1 <= F4_Yane_1.ichi[d, 2] && x2 > (F4_Yane_1.ichi[d, 3]) && y2 >= F4_Yane_1.ichi[d, 4] && x1 < (F4_Yane_1.ichi[d, 3]) && y1 > F4_Yane_1.ichi[d, 4] && x2 > F4_Yane_1.ichi[d, 1] && y2 < F4_Yane_1.ichi[d, 2])//座標１と座標４の間
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }


                        if (x1 < F4_Yane_1.ichi[d, 1] && y1 < F4_Yane_1.ichi[d, 2] && x2 < (F4_Yane_1.ichi[d, 3]) && y2 < F4_Yane_1.ichi[d, 4] && x1 < (F4_Yane_1.ichi[d, 3]) && y1 > F4_Yane_1.ichi[d, 4] && x2 > F4_Yane_1.ichi[d, 1] && y2 < F4_Yane_1.ichi[d, 2])//座標１と座標３の間
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F4_Yane_1.ichi[d, 1] && y1 > F4_Yane_1.ichi[d, 2] && x2 < (F4_Yane_1.ichi[d, 3]) && y2 > F4_Yane_1.ichi[d, 4] && x1 < (F4_Yane_1.ichi[d, 3]) && y1 > F4_Yane_1.ichi[d, 4] && x2 > F4_Yane_1.ichi[d, 1] && y2 < F4_Yane_1.ichi[d, 2])//座標２と座標４の間
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 > F4_Yane_1.ichi[d, 1] && y1 > F4_Yane_1.ichi[d, 2] && x2 > (F4_Yane_1.ichi[d, 3]) && y2 > F4_Yane_1.ichi[d, 4] && x1 < (F4_Yane_1.ichi[d, 3]) && y1 > F4_Yane_1.ichi[d, 4] && x2 > F4_Yane_1.ichi[d, 1] && y2 < F4_Yane_1.ichi[d, 2])//座標２と座標４の間
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 > F4_Yane_1.ichi[d, 1] && y1 < F4_Yane_1.ichi[d, 2] && x2 > (F4_Yane_1.ichi[d, 3]) && y2 < F4_Yane_1.ichi[d, 4] && x1 < (F4_Yane_1.ichi[d, 3]) && y1 > F4_Yane_1.ichi[d, 4] && x2 > F4_Yane_1.ichi[d, 1] && y2 < F4_Yane_1.ichi[d, 2])//座標２と座標３の間
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F4_Yane_1.ichi[d, 1] && y1 < F4_Yane_1.ichi[d, 2] && x2 > (F4_Yane_1.ichi[d, 3]) && y2 < F4_Yane_1.ichi[d, 4] && x1 < (F4_Yane_1.ichi[d, 3]) && y1 > F4_Yane_1.ichi[d, 4] && x2 > F4_Yane_1.ichi[d, 1] && y2 < F4_Yane_1.ichi[d, 2])//座標１と座標３の間
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F4_Yane_1.ichi[d, 1] && y1 > F4_Yane_1.ichi[d, 2] && x2 > (F4_Yane_1.ichi[d, 3]) && y2 > F4_Yane_1.ichi[d, 4] && x1 < (F4_Yane_1.ichi[d, 3]) && y1 > F4_Yane_1.ichi[d, 4] && x2 > F4_Yane_1.ichi[d, 1] && y2 < F4_Yane_1.ichi[d, 2])//座標２と座標４の間
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F4_Yane_1.ichi[d, 1] && y1 > F4_Yane_1.ichi[d, 2] && x2 < (F4_Yane_1.ichi[d, 3]) && y2 < F4_Yane_1.ichi[d, 4] && x1 < (F4_Yane_1.ichi[d, 3]) && y1 > F4_Yane_1.ichi[d, 4] && x2 > F4_Yane_1.ichi[d, 1] && y2 < F4_Yane_1.ichi[d, 2])//座標２と座標４の間
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 > F4_Yane_1.ichi[d, 1] && y1 > F4_Yane_1.ichi[d, 2] && x2 > (F4_Yane_1.ichi[d, 3]) && y2 < F4_Yane_1.ichi[d, 4] && x1 < (F4_Yane_1.ichi[d, 3]) && y1 > F4_Yane_1.ichi[d, 4] && x2 > F4_Yane_1.ichi[d, 1] && y2 < F4_Yane_1.ichi[d, 2])//座標２と座標４の間
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 <= F4_Yane_1.ichi[d, 1] && y1 < F4_Yane_1.ichi[d, 2] && x2 >= (F4_Yane_1.ichi[d, 3]) && y2 >= F4_Yane_1.ichi[d, 4] && x1 < (F4_Yane_1.ichi[d, 3]) && y1 > F4_Yane_1.ichi[d, 4] && x2 > F4_Yane_1.ichi[d, 1] && y2 < F4_Yane_1.ichi[d, 2])//座標２と座標３の間
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 <= F4_Yane_1.ichi[d, 1] && y1 <= F4_Yane_1.ichi[d, 2] && x2 >= (F4_Yane_1.ichi[d, 3]) && y2 > F4_Yane_1.ichi[d, 4] && x1 < (F4_Yane_1.ichi[d, 3]) && y1 > F4_Yane_1.ichi[d, 4] && x2 > F4_Yane_1.ichi[d, 1] && y2 < F4_Yane_1.ichi[d, 2])//座標２と座標４の間
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 >= F4_Yane_1.ichi[d, 1] && y1 >= F4_Yane_1.ichi[d, 2] && x2 < (F4_Yane_1.ichi[d, 3]) && y2 <= F4_Yane_1.ichi[d, 4] && x1 < (F4_Yane_1.ichi[d, 3]) && y1 > F4_Yane_1.ichi[d, 4] && x2 > F4_Yane_1.ichi[d, 1] && y2 < F4_Yane_1.ichi[d, 2])//座標２と座標４の間
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 > F4_Yane_1.ichi[d, 1] && y1 >= F4_Yane_1.ichi[d, 2] && x2 <= (F4_Yane_1.ichi[d, 3]) && y2 <= F4_Yane_1.ichi[d, 4] && x1 < (F4_Yane_1.ichi[d, 3]) && y1 > F4_Yane_1.ichi[d, 4] && x2 > F4_Yane_1.ichi[d, 1] && y2 < F4_Yane_1.ichi[d, 2])//座標２と座標４の間
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 >= F4_Yane_1.ichi[d, 1] && y1 <= F4_Yane_1.ichi[d, 2] && x2 <= (F4_Yane_1.ichi[d, 3]) && y2 >= F4_Yane_1.ichi[d, 4])//座標１と座標３の間
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 < F4_Yane_1.ichi[d, 1] && y1 > F4_Yane_1.ichi[d, 2] && x2 > (F4_Yane_1.ichi[d, 3]) && y2 < F4_Yane_1.ichi[d, 4])//座標１と座標４の間
                        {
                            System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }


                    }
                }
            }


        }

        //屋根防水の重複チェック
        private void D_inputcheck_FB_YaneBalco(int x1, int y1, int x2, int y2)
        {
            if (radioButton6.Checked == true)
            {
                Flag.D_check = true;

                for (int c = 1; c <= FB_YaneBalco_1.coun; c++)
                {//座標１と座標２の間 
                    if (x1 >= FB_YaneBalco_1.ichi[c, 1] && y1 < FB_YaneBalco_1.ichi[c, 2] && x2 <= FB_YaneBalco_1.ichi[c, 3] && y2 < FB_YaneBalco_1.ichi[c, 4] && x1 < (FB_YaneBalco_1.ichi[c, 3]) && y1 > FB_YaneBalco_1.ichi[c, 4] && x2 > FB_YaneBalco_1.ichi[c, 1] && y2 < FB_YaneBalco_1.ichi[c, 2])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 >= FB_YaneBalco_1.ichi[c, 1] && y1 > FB_YaneBalco_1.ichi[c, 2] && x2 <= FB_YaneBalco_1.ichi[c, 3] && y2 > FB_YaneBalco_1.ichi[c, 4] && x1 < (FB_YaneBalco_1.ichi[c, 3]) && y1 > FB_YaneBalco_1.ichi[c, 4] && x2 > FB_YaneBalco_1.ichi[c, 1] && y2 < FB_YaneBalco_1.ichi[c, 2])//座標２と座標３の間
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 < FB_YaneBalco_1.ichi[c, 1] && y1 <= FB_YaneBalco_1.ichi[c, 2] && x2 < (FB_YaneBalco_1.ichi[c, 3]) && y2 >= FB_YaneBalco_1.ichi[c, 4] && x1 < (FB_YaneBalco_1.ichi[c, 3]) && y1 > FB_YaneBalco_1.ichi[c, 4] && x2 > FB_YaneBalco_1.ichi[c, 1] && y2 < FB_YaneBalco_1.ichi[c, 2])//座標１と座標４の間
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 > FB_YaneBalco_1.ichi[c, 1] && y1 <= FB_YaneBalco_1.ichi[c, 2] && x2 > (FB_YaneBalco_1.ichi[c, 3]) && y2 >= FB_YaneBalco_1.ichi[c, 4] && x1 < (FB_YaneBalco_1.ichi[c, 3]) && y1 > FB_YaneBalco_1.ichi[c, 4] && x2 > FB_YaneBalco_1.ichi[c, 1] && y2 < FB_YaneBalco_1.ichi[c, 2])//座標１と座標４の間
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }


                    if (x1 < FB_YaneBalco_1.ichi[c, 1] && y1 < FB_YaneBalco_1.ichi[c, 2] && x2 < (FB_YaneBalco_1.ichi[c, 3]) && y2 < FB_YaneBalco_1.ichi[c, 4] && x1 < (FB_YaneBalco_1.ichi[c, 3]) && y1 > FB_YaneBalco_1.ichi[c, 4] && x2 > FB_YaneBalco_1.ichi[c, 1] && y2 < FB_YaneBalco_1.ichi[c, 2])//座標１と座標３の間
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 < FB_YaneBalco_1.ichi[c, 1] && y1 > FB_YaneBalco_1.ichi[c, 2] && x2 < (FB_YaneBalco_1.ichi[c, 3]) && y2 > FB_YaneBalco_1.ichi[c, 4] && x1 < (FB_YaneBalco_1.ichi[c, 3]) && y1 > FB_YaneBalco_1.ichi[c, 4] && x2 > FB_YaneBalco_1.ichi[c, 1] && y2 < FB_YaneBalco_1.ichi[c, 2])//座標２と座標４の間
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 > FB_YaneBalco_1.ichi[c, 1] && y1 > FB_YaneBalco_1.ichi[c, 2] && x2 > (FB_YaneBalco_1.ichi[c, 3]) && y2 > FB_YaneBalco_1.ichi[c, 4] && x1 < (FB_YaneBalco_1.ichi[c, 3]) && y1 > FB_YaneBalco_1.ichi[c, 4] && x2 > FB_YaneBalco_1.ichi[c, 1] && y2 < FB_YaneBalco_1.ichi[c, 2])//座標２と座標４の間
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 > FB_YaneBalco_1.ichi[c, 1] && y1 < FB_YaneBalco_1.ichi[c, 2] && x2 > (FB_YaneBalco_1.ichi[c, 3]) && y2 < FB_YaneBalco_1.ichi[c, 4] && x1 < (FB_YaneBalco_1.ichi[c, 3]) && y1 > FB_YaneBalco_1.ichi[c, 4] && x2 > FB_YaneBalco_1.ichi[c, 1] && y2 < FB_YaneBalco_1.ichi[c, 2])//座標２と座標３の間
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 < FB_YaneBalco_1.ichi[c, 1] && y1 < FB_YaneBalco_1.ichi[c, 2] && x2 > (FB_YaneBalco_1.ichi[c, 3]) && y2 < FB_YaneBalco_1.ichi[c, 4] && x1 < (FB_YaneBalco_1.ichi[c, 3]) && y1 > FB_YaneBalco_1.ichi[c, 4] && x2 > FB_YaneBalco_1.ichi[c, 1] && y2 < FB_YaneBalco_1.ichi[c, 2])//座標１と座標３の間
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 < FB_YaneBalco_1.ichi[c, 1] && y1 > FB_YaneBalco_1.ichi[c, 2] && x2 > (FB_YaneBalco_1.ichi[c, 3]) && y2 > FB_YaneBalco_1.ichi[c, 4] && x1 < (FB_YaneBalco_1.ichi[c, 3]) && y1 > FB_YaneBalco_1.ichi[c, 4] && x2 > FB_YaneBalco_1.ichi[c, 1] && y2 < FB_YaneBalco_1.ichi[c, 2])//座標２と座標４の間
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 < FB_YaneBalco_1.ichi[c, 1] && y1 > FB_YaneBalco_1.ichi[c, 2] && x2 < (FB_YaneBalco_1.ichi[c, 3]) && y2 < FB_YaneBalco_1.ichi[c, 4] && x1 < (FB_YaneBalco_1.ichi[c, 3]) && y1 > FB_YaneBalco_1.ichi[c, 4] && x2 > FB_YaneBalco_1.ichi[c, 1] && y2 < FB_YaneBalco_1.ichi[c, 2])//座標２と座標４の間
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 > FB_YaneBalco_1.ichi[c, 1] && y1 > FB_YaneBalco_1.ichi[c, 2] && x2 > (FB_YaneBalco_1.ichi[c, 3]) && y2 < FB_YaneBalco_1.ichi[c, 4] && x1 < (FB_YaneBalco_1.ichi[c, 3]) && y1 > FB_YaneBalco_1.ichi[c, 4] && x2 > FB_YaneBalco_1.ichi[c, 1] && y2 < FB_YaneBalco_1.ichi[c, 2])//座標２と座標４の間
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 <= FB_YaneBalco_1.ichi[c, 1] && y1 < FB_YaneBalco_1.ichi[c, 2] && x2 >= (FB_YaneBalco_1.ichi[c, 3]) && y2 >= FB_YaneBalco_1.ichi[c, 4] && x1 < (FB_YaneBalco_1.ichi[c, 3]) && y1 > FB_YaneBalco_1.ichi[c, 4] && x2 > FB_YaneBalco_1.ichi[c, 1] && y2 < FB_YaneBalco_1.ichi[c, 2])//座標２と座標３の間
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 <= FB_YaneBalco_1.ichi[c, 1] && y1 <= FB_YaneBalco_1.ichi[c, 2] && x2 >= (FB_YaneBalco_1.ichi[c, 3]) && y2 > FB_YaneBalco_1.ichi[c, 4] && x1 < (FB_YaneBalco_1.ichi[c, 3]) && y1 > FB_YaneBalco_1.ichi[c, 4] && x2 > FB_YaneBalco_1.ichi[c, 1] && y2 < FB_YaneBalco_1.ichi[c, 2])//座標２と座標４の間
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 >= FB_YaneBalco_1.ichi[c, 1] && y1 >= FB_YaneBalco_1.ichi[c, 2] && x2 < (FB_YaneBalco_1.ichi[c, 3]) && y2 <= FB_YaneBalco_1.ichi[c, 4] && x1 < (FB_YaneBalco_1.ichi[c, 3]) && y1 > FB_YaneBalco_1.ichi[c, 4] && x2 > FB_YaneBalco_1.ichi[c, 1] && y2 < FB_YaneBalco_1.ichi[c, 2])//座標２と座標４の間
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 > FB_YaneBalco_1.ichi[c, 1] && y1 >= FB_YaneBalco_1.ichi[c, 2] && x2 <= (FB_YaneBalco_1.ichi[c, 3]) && y2 <= FB_YaneBalco_1.ichi[c, 4] && x1 < (FB_YaneBalco_1.ichi[c, 3]) && y1 > FB_YaneBalco_1.ichi[c, 4] && x2 > FB_YaneBalco_1.ichi[c, 1] && y2 < FB_YaneBalco_1.ichi[c, 2])//座標２と座標４の間
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 >= FB_YaneBalco_1.ichi[c, 1] && y1 <= FB_YaneBalco_1.ichi[c, 2] && x2 <= (FB_YaneBalco_1.ichi[c, 3]) && y2 >= FB_YaneBalco_1.ichi[c, 4])//座標１と座標３の間
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }

                    if (x1 < FB_YaneBalco_1.ichi[c, 1] && y1 > FB_YaneBalco_1.ichi[c, 2] && x2 > (FB_YaneBalco_1.ichi[c, 3]) && y2 < FB_YaneBalco_1.ichi[c, 4])//座標１と座標４の間
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n取りやめます！");
                        Flag.D_check = false;
                    }


                }


            }



        }

    }
}
