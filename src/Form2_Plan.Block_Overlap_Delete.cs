/*
 * Edits the structural blocks of the floor on the selected tabControl30 page, each block a row of
 * that floor's ichi table with corners in columns 1–4 and a type in column 5. The properties
 * choose the floor's picture box, table and count from the selected page, so the methods here need
 * page 1–4 selected. Teisei_Block deletes blocks under a click and packs the table upward.
 * D_inputcheck_Block tests a new rectangle against each stored block and reports overlap through
 * Flag.D_check. Both act only while radioButton9 is checked.
 */
namespace Cyvovex
{
    using System.Windows.Forms;
    public partial class Form2_Plan : System.Windows.Forms.Form
    {
        //構造ブロックの階：tabControl30 の頁 1～4 が 1階～4階（頁 0 は基礎）
        private PictureBox Block_pictureBox
        {
            // Page 0 maps to pictureBox31; the properties below subtract 1 and so cover pages 1–4
            // only.
            get { return new PictureBox[] { pictureBox31, pictureBox32, pictureBox33, pictureBox34, pictureBox35 }[tabControl30.SelectedIndex]; }
        }
        private int[,] Block_ichi
        {
            // Returns the floor's own array, so writes through Block_ichi change the stored table;
            // rows are used from 1, columns 1–4 are x01, y01, x02, y02, and the hit test assumes
            // y01 ≥ y02.
            get { return new int[][,] { F1_Block_1.ichi, F2_Block_1.ichi, F3_Block_1.ichi, F4_Block_1.ichi }[tabControl30.SelectedIndex - 1]; }
        }
        private int Block_coun
        {
            get { return new int[] { F1_Block_1.coun, F2_Block_1.coun, F3_Block_1.coun, F4_Block_1.coun }[tabControl30.SelectedIndex - 1]; }
            // Writes the selected floor's coun field; there is no case for page 0, so a set there
            // changes nothing.
            set
            {
                switch (tabControl30.SelectedIndex)
                {
                    case 1: F1_Block_1.coun = value; break;
                    case 2: F2_Block_1.coun = value; break;
                    case 3: F3_Block_1.coun = value; break;
                    case 4: F4_Block_1.coun = value; break;
                }
            }
        }
        //その階の屋根・上階床矩形
        private int[,] Yane_ichi
        {
            // Same page-to-floor mapping for the roof and upper-floor rectangles.
            get { return new int[][,] { F1_Yane_1.ichi, F2_Yane_1.ichi, F3_Yane_1.ichi, F4_Yane_1.ichi }[tabControl30.SelectedIndex - 1]; }
        }
        private int Yane_coun
        {
            get { return new int[] { F1_Yane_1.coun, F2_Yane_1.coun, F3_Yane_1.coun, F4_Yane_1.coun }[tabControl30.SelectedIndex - 1]; }
        }

        //1階～4階構造ブロックの削除
        private void Teisei_Block(int x1,int y1)
        {
            // The shared fields stay zero if no row is examined; otherwise they end holding row 1,
            // the last row read.
            x01 = 0;y01 = 0;x02 = 0;y02 = 0;Shubetsu = 0;//初期化
            if (radioButton9.Checked == true)
            {
                // Walks from the highest row down and clears every block containing the point, not
                // only the first; rows are cleared in place, so the falling count skips none.
                // Example: block (100, 500, 300, 200) and click (150, 300): 150 lies in 100–300
                // and 300 in 200–500, so the row is zeroed and the count drops by 1.
                for (int f4 = Block_coun; f4 >= 1; f4--)
                {
                    x01 = Block_ichi[f4, 1];
                    y01 = Block_ichi[f4, 2];
                    x02 = Block_ichi[f4, 3];
                    y02 = Block_ichi[f4, 4];
                    Shubetsu = Block_ichi[f4, 5];
                    // 範囲判定
                    if ((x1 >= x01) && (x1 <= x02) && (y1 <= y01) && (y1 >= y02))
                    {
                        Block_ichi[f4, 0] = 0;
                        Block_ichi[f4, 1] = 0;
                        Block_ichi[f4, 2] = 0;
                        Block_ichi[f4, 3] = 0;
                        Block_ichi[f4, 4] = 0;
                        Block_ichi[f4, 5] = 0;
                        Block_ichi[f4, 6] = 0;
                        Block_ichi[f4, 7] = 0;
                        Block_coun--;
                    }
                }
                //消去後のデータ　上詰め処理
                for (int f5 = 1; f5 <= 19; f5++)
                {
                    // A row whose x01 or y01 lies outside 36–1044 counts as empty, as a zeroed row
                    // does; it takes the next row's values and that row is zeroed, so each pass
                    // shifts every row below the first empty one up by one. Row f6 + 1 reaches 20,
                    // so the table needs at least 21 rows. Example: rows 1–3 with row 2 cleared:
                    // row 3 moves to row 2 and row 3 becomes zero.
                    for (int f6 = 1; f6 <= 19; f6++)
                    {
                        if((Block_ichi[f6, 1] < 36)||(Block_ichi[f6, 1] > 1044)||(Block_ichi[f6, 2] < 36)||(Block_ichi[f6, 2] > 1044))
                        {
                            Block_ichi[f6, 0] = Block_ichi[f6 + 1, 0];
                            Block_ichi[f6, 1] = Block_ichi[f6 + 1, 1];
                            Block_ichi[f6, 2] = Block_ichi[f6 + 1, 2];
                            Block_ichi[f6, 3] = Block_ichi[f6 + 1, 3];
                            Block_ichi[f6, 4] = Block_ichi[f6 + 1, 4];
                            Block_ichi[f6, 5] = Block_ichi[f6 + 1, 5];
                            Block_ichi[f6, 6] = Block_ichi[f6 + 1, 6];
                            Block_ichi[f6, 7] = Block_ichi[f6 + 1, 7];
                            // 元の配列をクリアする。
                            Block_ichi[f6 + 1, 0] = 0;
                            Block_ichi[f6 + 1, 1] = 0;
                            Block_ichi[f6 + 1, 2] = 0;
                            Block_ichi[f6 + 1, 3] = 0;
                            Block_ichi[f6 + 1, 4] = 0;
                            Block_ichi[f6 + 1, 5] = 0;
                            Block_ichi[f6 + 1, 6] = 0;
                            Block_ichi[f6 + 1, 7] = 0;
                        }
                    }
                }
                // Repaints the floor's canvas so the deleted block disappears.
                Block_pictureBox.Refresh();
            }
        }

        //1階～4階構造ブロックの重複チェック
        private void D_inputcheck_Block( int x1, int y1, int x2, int y2 )
		{
			if ( radioButton9.Checked ) {
				// Starts true and any matching case sets it false; the loop has no break, so every
				// stored block is tested and each hit shows its own message.
				Flag.D_check = true;

				for ( int i = 1 ; i <= Block_coun ; i++ ) {
					// With the stored row's columns 1–4 as bx1, by1, bx2, by2, the last four terms
					// here and in most cases below are the strict overlap test x1 < bx2, y1 > by2,
					// x2 > bx1, y2 < by1; the first four pick which edges stick out. A rectangle
					// that only shares an edge fails the strict test. Example: stored (100, 500,
					// 300, 200) and new (250, 400, 400, 100) pass the overlap terms.
					if ( x1 >= Block_ichi[i,1] 
						&& y1 < Block_ichi[i,2] 
						&& x2 <= Block_ichi[i,3] 
						&& y2 < Block_ichi[i,4] 
						&& x1 < Block_ichi[i,3] 
						&& y1 > Block_ichi[i,4] 
						&& x2 > Block_ichi[i,1] 
						&& y2 < Block_ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 >= Block_ichi[i,1] 
						&& y1 > Block_ichi[i,2] 
						&& x2 <= Block_ichi[i,3] 
						&& y2 > Block_ichi[i,4] 
						&& x1 < Block_ichi[i,3] 
						&& y1 > Block_ichi[i,4] 
						&& x2 > Block_ichi[i,1] 
						&& y2 < Block_ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < Block_ichi[i,1] 
						&& y1 <= Block_ichi[i,2] 
						&& x2 < Block_ichi[i,3] 
						&& y2 >= Block_ichi[i,4] 
						&& x1 < Block_ichi[i,3] 
						&& y1 > Block_ichi[i,4] 
						&& x2 > Block_ichi[i,1] 
						&& y2 < Block_ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 > Block_ichi[i,1] 
						&& y1 <= Block_ichi[i,2] 
						&& x2 > Block_ichi[i,3] 
						&& y2 >= Block_ichi[i,4] 
						&& x1 < Block_ichi[i,3] 
						&& y1 > Block_ichi[i,4] 
						&& x2 > Block_ichi[i,1] 
						&& y2 < Block_ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < Block_ichi[i,1] 
						&& y1 < Block_ichi[i,2] 
						&& x2 < Block_ichi[i,3] 
						&& y2 < Block_ichi[i,4] 
						&& x1 < Block_ichi[i,3] 
						&& y1 > Block_ichi[i,4] 
						&& x2 > Block_ichi[i,1] 
						&& y2 < Block_ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < Block_ichi[i,1] 
						&& y1 > Block_ichi[i,2] 
						&& x2 < Block_ichi[i,3] 
						&& y2 > Block_ichi[i,4] 
						&& x1 < Block_ichi[i,3] 
						&& y1 > Block_ichi[i,4] 
						&& x2 > Block_ichi[i,1] 
						&& y2 < Block_ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}
					if ( x1 >= Block_ichi[i,1] 
						&& y1 > Block_ichi[i,2] 
						&& x2 > Block_ichi[i,3] 
						&& y2 > Block_ichi[i,4] 
						&& x1 < Block_ichi[i,3] 
						&& y1 > Block_ichi[i,4] 
						&& x2 > Block_ichi[i,1] 
						&& y2 < Block_ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					// New right and bottom edges stick out past the stored block; the example
					// above matches here.
					if ( x1 > Block_ichi[i,1] 
						&& y1 < Block_ichi[i,2] 
						&& x2 > Block_ichi[i,3] 
						&& y2 < Block_ichi[i,4] 
						&& x1 < Block_ichi[i,3] 
						&& y1 > Block_ichi[i,4] 
						&& x2 > Block_ichi[i,1] 
						&& y2 < Block_ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < Block_ichi[i,1] 
						&& y1 < Block_ichi[i,2] 
						&& x2 > Block_ichi[i,3] 
						&& y2 < Block_ichi[i,4] 
						&& x1 < Block_ichi[i,3] 
						&& y1 > Block_ichi[i,4] 
						&& x2 > Block_ichi[i,1] 
						&& y2 < Block_ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < Block_ichi[i,1] 
						&& y1 > Block_ichi[i,2] 
						&& x2 > Block_ichi[i,3] 
						&& y2 > Block_ichi[i,4] 
						&& x1 < Block_ichi[i,3] 
						&& y1 > Block_ichi[i,4] 
						&& x2 > Block_ichi[i,1] 
						&& y2 < Block_ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 < Block_ichi[i,1] 
						&& y1 > Block_ichi[i,2] 
						&& x2 < Block_ichi[i,3] 
						&& y2 < Block_ichi[i,4] 
						&& x1 < Block_ichi[i,3] 
						&& y1 > Block_ichi[i,4] 
						&& x2 > Block_ichi[i,1] 
						&& y2 < Block_ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 >= Block_ichi[i,1] 
						&& y1 > Block_ichi[i,2] 
						&& x2 > Block_ichi[i,3] 
						&& y2 <= Block_ichi[i,4] 
						&& x1 < Block_ichi[i,3] 
						&& y1 > Block_ichi[i,4] 
						&& x2 > Block_ichi[i,1] 
						&& y2 < Block_ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 <= Block_ichi[i,1] 
						&& y1 < Block_ichi[i,2] 
						&& x2 >= Block_ichi[i,3] 
						&& y2 >= Block_ichi[i,4] 
						&& x1 < Block_ichi[i,3] 
						&& y1 > Block_ichi[i,4] 
						&& x2 > Block_ichi[i,1] 
						&& y2 < Block_ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 <= Block_ichi[i,1] 
						&& y1 <= Block_ichi[i,2] 
						&& x2 >= Block_ichi[i,3] 
						&& y2 > Block_ichi[i,4] 
						&& x1 < Block_ichi[i,3] 
						&& y1 > Block_ichi[i,4] 
						&& x2 > Block_ichi[i,1] 
						&& y2 < Block_ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 >= Block_ichi[i,1] 
						&& y1 >= Block_ichi[i,2] 
						&& x2 < Block_ichi[i,3] 
						&& y2 <= Block_ichi[i,4] 
						&& x1 < Block_ichi[i,3] 
						&& y1 > Block_ichi[i,4] 
						&& x2 > Block_ichi[i,1] 
						&& y2 < Block_ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					if ( x1 > Block_ichi[i,1] 
						&& y1 >= Block_ichi[i,2] 
						&& x2 <= Block_ichi[i,3] 
						&& y2 <= Block_ichi[i,4] 
						&& x1 < Block_ichi[i,3] 
						&& y1 > Block_ichi[i,4] 
						&& x2 > Block_ichi[i,1] 
						&& y2 < Block_ichi[i,2] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					// No overlap terms: the new rectangle lies inside the stored block, edges
					// included.
					if ( x1 >= Block_ichi[i,1] 
						&& y1 <= Block_ichi[i,2] 
						&& x2 <= Block_ichi[i,3] 
						&& y2 >= Block_ichi[i,4] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}

					// The stored block lies strictly inside the new rectangle.
					if ( x1 < Block_ichi[i,1] 
						&& y1 > Block_ichi[i,2] 
						&& x2 > Block_ichi[i,3] 
						&& y2 < Block_ichi[i,4] ) {
						MessageBox.Show( "入力が重複しています。\n取りやめます！" );
						Flag.D_check = false ;
					}
				}
			}
		}
    }
}
