namespace Cyvovex
{
    using System.Windows.Forms;
    public partial class Form2_Plan : System.Windows.Forms.Form
    {
        //1階構造ブロックの削除
        private void Teisei_F1_Block(int x1,int y1)
        {
            x01 = 0;y01 = 0;x02 = 0;y02 = 0;Shubetsu = 0;//初期化
            if (radioButton9.Checked == true)
            {
                for (int f4 = 1; f4 <= F1_Block_1.coun; f4++)
                {
                    x01 = F1_Block_1.ichi[f4, 1];
                    y01 = F1_Block_1.ichi[f4, 2];
                    x02 = F1_Block_1.ichi[f4, 3];
                    y02 = F1_Block_1.ichi[f4, 4];
                    Shubetsu = F1_Block_1.ichi[f4, 5];
                    // 範囲判定
                    if ((x1 >= x01) && (x1 <= x02) && (y1 <= y01) && (y1 >= y02))
                    {
                        F1_Block_1.ichi[f4, 0] = 0;
                        F1_Block_1.ichi[f4, 1] = 0;
                        F1_Block_1.ichi[f4, 2] = 0;
                        F1_Block_1.ichi[f4, 3] = 0;
                        F1_Block_1.ichi[f4, 4] = 0;
                        F1_Block_1.ichi[f4, 5] = 0;
                        F1_Block_1.ichi[f4, 6] = 0;
                        F1_Block_1.ichi[f4, 7] = 0;
                        F1_Block_1.coun--;
                    }
                }
                //消去後のデータ　上詰め処理
                for (int f5 = 1; f5 <= 19; f5++)
                {
                    for (int f6 = 1; f6 <= 19; f6++)
                    {
                        if((F1_Block_1.ichi[f6, 1] < 36)||(F1_Block_1.ichi[f6, 1] > 1044)||(F1_Block_1.ichi[f6, 2] < 36)||(F1_Block_1.ichi[f6, 2] > 1044))
                        {
                            F1_Block_1.ichi[f6, 0] = F1_Block_1.ichi[f6 + 1, 0];
                            F1_Block_1.ichi[f6, 1] = F1_Block_1.ichi[f6 + 1, 1];
                            F1_Block_1.ichi[f6, 2] = F1_Block_1.ichi[f6 + 1, 2];
                            F1_Block_1.ichi[f6, 3] = F1_Block_1.ichi[f6 + 1, 3];
                            F1_Block_1.ichi[f6, 4] = F1_Block_1.ichi[f6 + 1, 4];
                            F1_Block_1.ichi[f6, 5] = F1_Block_1.ichi[f6 + 1, 5];
                            F1_Block_1.ichi[f6, 6] = F1_Block_1.ichi[f6 + 1, 6];
                            F1_Block_1.ichi[f6, 7] = F1_Block_1.ichi[f6 + 1, 7];
                            // 元の配列をクリアする。
                            F1_Block_1.ichi[f6 + 1, 0] = 0;
                            F1_Block_1.ichi[f6 + 1, 1] = 0;
                            F1_Block_1.ichi[f6 + 1, 2] = 0;
                            F1_Block_1.ichi[f6 + 1, 3] = 0;
                            F1_Block_1.ichi[f6 + 1, 4] = 0;
                            F1_Block_1.ichi[f6 + 1, 5] = 0;
                            F1_Block_1.ichi[f6 + 1, 6] = 0;
                            F1_Block_1.ichi[f6 + 1, 7] = 0;
                        }
                    }
                }
                pictureBox32.Refresh();
            }
        }

        //1階構造ブロックの重複チェック
        private void D_inputcheck_F1_Block( int x1, int y1, int x2, int y2 )
		{
			if ( radioButton9.Checked ) {
				Flag.D_check = true;

				for ( int i = 1 ; i <= F1_Block_1.coun ; i++ ) {
					if ( x1 >= F1_Block_1.ichi[i,1] 
						&& y1 < F1_Block_1.ichi[i,2] 
						&& x2 <= F1_Block_1.ichi[i,3] 
						&& y2 < F1_Block_1.ichi[i,4] 
						&& x1 < F1_Block_1.ichi[i,3] 
						&& y1 > F1_Block_1.ichi[i,4] 
						&& x2 > F1_Block_1.ichi[i,1] 
						&& y2 < F1_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 >= F1_Block_1.ichi[i,1] 
						&& y1 > F1_Block_1.ichi[i,2] 
						&& x2 <= F1_Block_1.ichi[i,3] 
						&& y2 > F1_Block_1.ichi[i,4] 
						&& x1 < F1_Block_1.ichi[i,3] 
						&& y1 > F1_Block_1.ichi[i,4] 
						&& x2 > F1_Block_1.ichi[i,1] 
						&& y2 < F1_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < F1_Block_1.ichi[i,1] 
						&& y1 <= F1_Block_1.ichi[i,2] 
						&& x2 < F1_Block_1.ichi[i,3] 
						&& y2 >= F1_Block_1.ichi[i,4] 
						&& x1 < F1_Block_1.ichi[i,3] 
						&& y1 > F1_Block_1.ichi[i,4] 
						&& x2 > F1_Block_1.ichi[i,1] 
						&& y2 < F1_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 > F1_Block_1.ichi[i,1] 
						&& y1 <= F1_Block_1.ichi[i,2] 
						&& x2 > F1_Block_1.ichi[i,3] 
						&& y2 >= F1_Block_1.ichi[i,4] 
						&& x1 < F1_Block_1.ichi[i,3] 
						&& y1 > F1_Block_1.ichi[i,4] 
						&& x2 > F1_Block_1.ichi[i,1] 
						&& y2 < F1_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < F1_Block_1.ichi[i,1] 
						&& y1 < F1_Block_1.ichi[i,2] 
						&& x2 < F1_Block_1.ichi[i,3] 
						&& y2 < F1_Block_1.ichi[i,4] 
						&& x1 < F1_Block_1.ichi[i,3] 
						&& y1 > F1_Block_1.ichi[i,4] 
						&& x2 > F1_Block_1.ichi[i,1] 
						&& y2 < F1_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < F1_Block_1.ichi[i,1] 
						&& y1 > F1_Block_1.ichi[i,2] 
						&& x2 < F1_Block_1.ichi[i,3] 
						&& y2 > F1_Block_1.ichi[i,4] 
						&& x1 < F1_Block_1.ichi[i,3] 
						&& y1 > F1_Block_1.ichi[i,4] 
						&& x2 > F1_Block_1.ichi[i,1] 
						&& y2 < F1_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}
					if ( x1 > F1_Block_1.ichi[i,1] 
						&& y1 > F1_Block_1.ichi[i,2] 
						&& x2 > F1_Block_1.ichi[i,3] 
						&& y2 > F1_Block_1.ichi[i,4] 
						&& x1 < F1_Block_1.ichi[i,3] 
						&& y1 > F1_Block_1.ichi[i,4] 
						&& x2 > F1_Block_1.ichi[i,1] 
						&& y2 < F1_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 > F1_Block_1.ichi[i,1] 
						&& y1 < F1_Block_1.ichi[i,2] 
						&& x2 > F1_Block_1.ichi[i,3] 
						&& y2 < F1_Block_1.ichi[i,4] 
						&& x1 < F1_Block_1.ichi[i,3] 
						&& y1 > F1_Block_1.ichi[i,4] 
						&& x2 > F1_Block_1.ichi[i,1] 
						&& y2 < F1_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < F1_Block_1.ichi[i,1] 
						&& y1 < F1_Block_1.ichi[i,2] 
						&& x2 > F1_Block_1.ichi[i,3] 
						&& y2 < F1_Block_1.ichi[i,4] 
						&& x1 < F1_Block_1.ichi[i,3] 
						&& y1 > F1_Block_1.ichi[i,4] 
						&& x2 > F1_Block_1.ichi[i,1] 
						&& y2 < F1_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < F1_Block_1.ichi[i,1] 
						&& y1 > F1_Block_1.ichi[i,2] 
						&& x2 > F1_Block_1.ichi[i,3] 
						&& y2 > F1_Block_1.ichi[i,4] 
						&& x1 < F1_Block_1.ichi[i,3] 
						&& y1 > F1_Block_1.ichi[i,4] 
						&& x2 > F1_Block_1.ichi[i,1] 
						&& y2 < F1_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < F1_Block_1.ichi[i,1] 
						&& y1 > F1_Block_1.ichi[i,2] 
						&& x2 < F1_Block_1.ichi[i,3] 
						&& y2 < F1_Block_1.ichi[i,4] 
						&& x1 < F1_Block_1.ichi[i,3] 
						&& y1 > F1_Block_1.ichi[i,4] 
						&& x2 > F1_Block_1.ichi[i,1] 
						&& y2 < F1_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 > F1_Block_1.ichi[i,1] 
						&& y1 > F1_Block_1.ichi[i,2] 
						&& x2 > F1_Block_1.ichi[i,3] 
						&& y2 < F1_Block_1.ichi[i,4] 
						&& x1 < F1_Block_1.ichi[i,3] 
						&& y1 > F1_Block_1.ichi[i,4] 
						&& x2 > F1_Block_1.ichi[i,1] 
						&& y2 < F1_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 <= F1_Block_1.ichi[i,1] 
						&& y1 < F1_Block_1.ichi[i,2] 
						&& x2 >= F1_Block_1.ichi[i,3] 
						&& y2 >= F1_Block_1.ichi[i,4] 
						&& x1 < F1_Block_1.ichi[i,3] 
						&& y1 > F1_Block_1.ichi[i,4] 
						&& x2 > F1_Block_1.ichi[i,1] 
						&& y2 < F1_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 <= F1_Block_1.ichi[i,1] 
						&& y1 <= F1_Block_1.ichi[i,2] 
						&& x2 >= F1_Block_1.ichi[i,3] 
						&& y2 > F1_Block_1.ichi[i,4] 
						&& x1 < F1_Block_1.ichi[i,3] 
						&& y1 > F1_Block_1.ichi[i,4] 
						&& x2 > F1_Block_1.ichi[i,1] 
						&& y2 < F1_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 >= F1_Block_1.ichi[i,1] 
						&& y1 >= F1_Block_1.ichi[i,2] 
						&& x2 < F1_Block_1.ichi[i,3] 
						&& y2 <= F1_Block_1.ichi[i,4] 
						&& x1 < F1_Block_1.ichi[i,3] 
						&& y1 > F1_Block_1.ichi[i,4] 
						&& x2 > F1_Block_1.ichi[i,1] 
						&& y2 < F1_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 > F1_Block_1.ichi[i,1] 
						&& y1 >= F1_Block_1.ichi[i,2] 
						&& x2 <= F1_Block_1.ichi[i,3] 
						&& y2 <= F1_Block_1.ichi[i,4] 
						&& x1 < F1_Block_1.ichi[i,3] 
						&& y1 > F1_Block_1.ichi[i,4] 
						&& x2 > F1_Block_1.ichi[i,1] 
						&& y2 < F1_Block_1.ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 >= F1_Block_1.ichi[i,1] 
						&& y1 <= F1_Block_1.ichi[i,2] 
						&& x2 <= F1_Block_1.ichi[i,3] 
						&& y2 >= F1_Block_1.ichi[i,4] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < F1_Block_1.ichi[i,1] 
						&& y1 > F1_Block_1.ichi[i,2] 
						&& x2 > F1_Block_1.ichi[i,3] 
						&& y2 < F1_Block_1.ichi[i,4] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}
				}
			}
		}
    }
}
