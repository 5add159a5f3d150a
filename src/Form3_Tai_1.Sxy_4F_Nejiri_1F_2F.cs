/*
 * Fills the form's result grids for the _4F data and the column tables for the _1F and _2F data,
 * using the shared Lx_kei_* and Ly_kei_* arrays. Each method first clears its working arrays. It
 * then walks the source rows and writes one working column per hit, holding a coordinate, a span,
 * a distance scaled by the Flag.Grid_1 module and a product. It accumulates totals into a fixed
 * totals column and slides that column down next to the last entry. Sxy_4F publishes
 * length-weighted mean distances in pp.sx_4F and pp.sy_4F, while Nejiri_1F and Nejiri_2F read
 * pp.sx/sy for their floor and publish sums of span times squared distance in pp.jx/jy. The
 * counted columns, totals included, are then copied into the grids, with the last row labelled 計.
 */
using System;
using System.Drawing;            // ピクチャーボックス用

using System.Windows.Forms;

namespace Cyvovex
{
    public partial class Form3_Tai_1 : System.Windows.Forms.Form
    {
        //--------------------
        // ４通り寸法及び長さを求める。	"SXY_3F"
        // 	1 XY方向長さ(尺)　2 X方向（or　Y方向）　3 
        //	1　	Y方向寸法線			＞	Sx.c(0,i)
        //	2　	Y方向梁長さ		＞	Sx.c(1,i)
        //	3	寸法(尺)		＞	Sx.c(2,i) = (X - 72) / 36
        //	4	梁長さ＊寸法	＞	Sx.c(3,i)
        //	5	梁長さ＊寸法	＞	Sx.c(4,i)
        //--------------------
        private void Sxy_4F()
        {
            //--------------------
            //	記号説明
            //--------------------
            //dataGrid41はY方向寸法線
            dataGrid41.ColumnCount = 5;
            // Widths are in pixels; the five columns hold the label, length, scaled distance and
            // length times distance, and only the totals row fills the fifth with the weighted
            // mean.
            dataGrid41.Columns[0].Width =  60;
            dataGrid41.Columns[1].Width =  60;
            dataGrid41.Columns[2].Width = 100;
            dataGrid41.Columns[3].Width = 100;
            dataGrid41.Columns[4].Width =  85;

            //dataGrid42はX方向寸法線
            dataGrid42.ColumnCount = 5;
            dataGrid42.Columns[0].Width =  60;
            dataGrid42.Columns[1].Width =  60;
            dataGrid42.Columns[2].Width = 100;
            dataGrid42.Columns[3].Width = 100;
            dataGrid42.Columns[4].Width =  85;

            // h is the 1-based working column for the next entry; column 0 of each working array
            // is never filled by the loops, so grid row j − 1 shows working column j.
            int h;

            //Y方向寸法初期化
            for( int i = 0;i <= 6;i++ ){
                // Clearing matters because the totals columns (77 here, 109 for Sy_4F) are
                // accumulated with +=, so leftovers from an earlier call would carry into the new
                // sums.
                for( int j = 0;j <= 79;j++ ){
                    Sx_4F.c[i,j] = 0;
                }//for( int j=0; j<= 79; j++ )
            }//for( int i=0; i<= 6; i++ )
            //X方向寸法初期化
            for( int i = 0;i <= 6;i++ ){
                for( int j = 0;j <= 111;j++ ){
                    Sy_4F.c[i,j] = 0;
                }//for( int j=0; j<= 111; j++ )
            }//for( int i=0; i<= 6; i++ )

            //通り芯用座標設定
            pc.Genten_x = 72;
            // Origin of the grid coordinates: X distances are measured from 72 and Y distances
            // from 1008, with 36 coordinate units per grid module; the Y label uses 1008 minus the
            // coordinate, so smaller coordinates give larger Y numbers.
            pc.Genten_y = 1008;


            //--------------------
            //	Y方向寸法の作成
            //--------------------
            //寸法カウント用配列番号

            h = 0;
            // Each source row whose column 77 holds a positive coordinate adds one working column;
            // rows with 0 or negative values are skipped, and entries keep the order of i.
            for( int i = 0;i <= 108;i++ )
            {
                if( Ly_kei_4F.c[i,77] > 0 )
                {
                    h++;
                    //寸法線
                    Sx_4F.c[0,h] = Ly_kei_4F.c[i,77];
                    //梁長さ
                    Sx_4F.c[1,h] = Ly_kei_4F.c[i,78] * Ly_kei_4F.c[i,79];
                    // Rounds half up to two decimals for non-negative values, e.g. 1.234 becomes
                    // floor(123.9)/100 = 1.23; the same idiom is applied to every stored value
                    // below.
                    Sx_4F.c[1,h] = Math.Floor( Sx_4F.c[1,h] * 100 + 0.5 )/ 100 ;
                    //寸法
                    switch( Flag.Grid_1 )
                    {
                        // Grid_1 selects the module factor (910 → 0.91, 1000 → 1, 1080 → 1.08,
                        // 1220 → 1.22); any other value leaves row 2 at the 0 set by the clearing,
                        // so that entry's product and its share of the mean are 0.
                        case 910:
                            // Example with Grid_1 = 910: coordinate 180 gives (180 − 72) × 0.91 /
                            // 36 = 2.73.
                            Sx_4F.c[2,h] = ( Ly_kei_4F.c[i,77] - pc.Genten_x ) * 0.91 / 36;
                            break;
                        case 1000:
                            Sx_4F.c[2,h] = ( Ly_kei_4F.c[i,77] - pc.Genten_x ) * 1 / 36;
                            break;
                        case 1080:
                            Sx_4F.c[2,h] = ( Ly_kei_4F.c[i,77] - pc.Genten_x ) * 1.08 / 36;
                            break;
                        case 1220:
                            Sx_4F.c[2,h] = ( Ly_kei_4F.c[i,77] - pc.Genten_x ) * 1.22 / 36;
                            break;
                    }
                    Sx_4F.c[2,h] = Math.Floor( Sx_4F.c[2,h] * 100 + 0.5 )/ 100 ;
                    //梁長さ＊寸法
                    Sx_4F.c[3,h] = Math.Floor( ( Sx_4F.c[1,h] * Sx_4F.c[2,h] ) * 100 + 0.5 )/ 100 ;

                    //梁長さ合計
                    Sx_4F.c[1,77] = Sx_4F.c[1,77] + Sx_4F.c[1,h];
                    // Totals are rewritten after every entry rather than once after the loop, so
                    // LLy_4F and pp.sx_4F end up holding the full sums from the last entry; if no
                    // row qualifies, neither is assigned and both keep their earlier values.
                    LLy_4F= Sx_4F.c[1,77] ;
                    //梁長さ＊寸法合計
                    Sx_4F.c[3,77] = Sx_4F.c[3,77] + Sx_4F.c[3,h];
                    //梁長さ合計
                    Sx_4F.c[4,77] = Sx_4F.c[3,77] / Sx_4F.c[1,77];
                    // Length-weighted mean distance: lengths 2 and 3 at distances 2.73 and 0 give
                    // sums 5 and 5.46, so 5.46 / 5 = 1.092, rounded to 1.09. While every length so
                    // far is 0 this is 0 / 0, which yields NaN for doubles.
                    Sx_4F.c[4,77] = Math.Floor( Sx_4F.c[4,77] * 100 + 0.5 )/ 100 ;

                    pp.sx_4F = Sx_4F.c[4,77];
                }//if( Ly_kei_4F.c[i,77] > 0 )
            }//for( int i=0; i<=108; i ++ )
            //以下、Y方向計算結果配列を寸法順に並べ替え
            for( int i = 1;i <= 77;i++ ){
                // Each pass moves any column with positive length one step left into an empty
                // neighbour, and with j rising a column travels one step per pass. When every
                // entry has a positive length, entries fill 1..h contiguously, so this slides the
                // totals column from 77 down to h + 1; 77 passes cover the longest move.
                for( int j = 1;j <= 76;j++ ){
                    if( Sx_4F.c[1,j] == 0 && Sx_4F.c[1,j + 1] > 0 ){
                        for( int k = 1;k <= 4;k++ ){
                            // Only rows 1 to 4 move; row 0 keeps the coordinates where they were
                            // written, so the totals row gets the label 計 rather than an X value.
                            Sx_4F.c[k,j] = Sx_4F.c[k,j + 1];
                            Sx_4F.c[k,j + 1] = 0;
                        }//for( int k=1; k<=4; k++ )
                    }//if( Sx_4F.c [1,j] == 0 && Sx_4F.c[1,j+1] > 0 )
                }//for( int j=1;j<=76;j++ )
            }//for( int i=1;i<=77;i++ )
            //外周らせん配列カウント
            Sx_4F_coun = 0;
            // Counts columns with positive length, the moved totals column included, so h entries
            // of positive length give the grid h + 1 rows, the last one being the totals.
            for( int i = 0;i <= 77;i++ ){
                if( Sx_4F.c[1,i] > 0 ){
                    Sx_4F_coun++;
                }//if( Sx_4F.c[1,i] > 0 )
            }//for( int i=0; i<=77; i++ )

            // The grid is sized to the counted columns before any cell is written; a count of 0
            // empties it and skips the fill.
            dataGrid41.RowCount = Sx_4F_coun;
            if( Sx_4F_coun > 0 )
            {
                //寸法線
                for( int i = 1;i <= Sx_4F_coun - 1;i++ ){
                    // The label ignores Grid_1 and gives the grid line number, e.g. coordinate 180
                    // → (180 − 72) / 36 = 3 → "X3"; a coordinate off the 36 step gives a fraction
                    // such as "X2.5".
                    double SX=( Sx_4F.c[0,i] - 72 )/ 36;
                    dataGrid41[0,i - 1].Value = "X" + SX.ToString();
                }//for( int i=1; i<=Sx_4F_coun-1; i++ )
                dataGrid41[0,Sx_4F_coun - 1].Value = "計";
                for( int i = 1;i <= 4;i++ ){
                    for( int j = 1;j <= Sx_4F_coun;j++ ){
                        // Grid column i shows working row i and grid row j − 1 shows working
                        // column j, so the last grid row carries the totals with the weighted mean
                        // in column 4.
                        dataGrid41[i,j - 1].Value = Sx_4F.c[i,j];
                    }
                }
            }//if( Sx_4F_coun > 0 )

            //--------------------
            //X方向寸法の作成
            //--------------------
            //寸法カウント用配列番号
            h = 0;
            // Same steps as the Y-direction part, using Lx_kei_4F with the coordinate in column
            // 109, the two length factors in columns 110 and 111, and totals in Sy_4F column 109;
            // this loop starts at source row 1, while the Y-direction loop starts at row 0.
            for( int i = 1;i <= 108;i++ ){
                if( Lx_kei_4F.c[i,109] > 0 ){
                    h++;
                    //寸法線
                    Sy_4F.c[0,h] = Lx_kei_4F.c[i,109];
                    //梁長さ
                    Sy_4F.c[1,h] = Lx_kei_4F.c[i,110] * Lx_kei_4F.c[i,111];
                    Sy_4F.c[1,h] = Math.Floor( Sy_4F.c[1,h] * 100 + 0.5 )/ 100 ;
                    //寸法
                    switch( Flag.Grid_1 ){
                        case 910:
                            // Distance is the absolute gap from the Y origin, e.g. coordinate 900
                            // with Grid_1 = 1080 gives |1008 − 900| × 1.08 / 36 = 3.24.
                            Sy_4F.c[2,h] = Math.Abs( pc.Genten_y - Lx_kei_4F.c[i,109] ) * 0.91 / 36;
                            break;
                        case 1000:
                            Sy_4F.c[2,h] = Math.Abs( pc.Genten_y - Lx_kei_4F.c[i,109] ) * 1 / 36;
                            break;
                        case 1080:
                            Sy_4F.c[2,h] = Math.Abs( pc.Genten_y - Lx_kei_4F.c[i,109] ) * 1.08 / 36;
                            break;
                        case 1220:
                            Sy_4F.c[2,h] = Math.Abs( pc.Genten_y - Lx_kei_4F.c[i,109] ) * 1.22 / 36;
                            break;
                    }
                    Sy_4F.c[2,h] = Math.Floor( Sy_4F.c[2,h] * 100 + 0.5 )/ 100 ;
                    //梁長さ＊寸法
                    Sy_4F.c[3,h] =Math.Floor( ( Sy_4F.c[1,h] * Sy_4F.c[2,h] ) * 100 + 0.5 )/ 100 ;
                    //梁長さ合計
                    Sy_4F.c[1,109] = Sy_4F.c[1,109] + Sy_4F.c[1,h];
                    LLx_4F = Sy_4F.c[1,109];
                    //梁長さ＊寸法合計
                    Sy_4F.c[3,109] = Sy_4F.c[3,109] + Sy_4F.c [3,h];
                    //梁長さ合計
                    Sy_4F.c[4,109] = Sy_4F.c[3,109] / Sy_4F.c[1,109];
                    Sy_4F.c[4,109] = Math.Floor( Sy_4F.c[4,109] * 100 + 0.5 )/ 100 ;

                    // Published mean for this direction; like pp.sx_4F it is assigned only when at
                    // least one row qualifies.
                    pp.sy_4F = Sy_4F.c[4,109];
                }//if( Lx_kei_4F.c[i,109] > 0)
            }//for( int i=1; i<=108; i++ )
            //以下、Y方向計算結果配列を寸法順に並べ替え
            for( int i = 1;i <= 109;i++ ){
                // Same one-step-per-pass compaction as above, here over columns 1 to 109, pulling
                // the totals column 109 down next to the last entry.
                for( int j = 1;j <= 108;j++ ){
                    if( Sy_4F.c[1,j] == 0 && Sy_4F.c[1,j + 1] > 0 ){
                        for( int k = 1;k <= 4;k++ ){
                            Sy_4F.c[k,j] = Sy_4F.c [k,j + 1];
                            Sy_4F.c [k,j + 1] = 0;
                        }//for( int k=1; k<=4; k++ )
                    }//if( Sy_4F.c[1,j] == 0 && Sy_4F.c[1,j+1] > 0 )
                }//for( int j=1; j<=108; j++ )
            }//for( int i=1; i<=109; i++ )
            //外周らせん配列カウント
            Sy_4F_coun = 0;
            for( int i = 0;i <= 109;i++ ){
                if( Sy_4F.c [1,i] > 0 ){
                    Sy_4F_coun++;
                }//if( Sy_4F.c[1,i] > 0)
            }//for( int i=0; i<=109; i++ )

            dataGrid42.RowCount = Sy_4F_coun;
            if( Sy_4F_coun > 0 )
            {
                //寸法線
                for( int i = 1;i <= Sy_4F_coun - 1;i++ )
                {
                    // Y label from the unscaled grid number, e.g. coordinate 900 → (1008 − 900) /
                    // 36 = 3 → "Y3".
                    double SY=( 1008 - Sy_4F.c[0,i] )/ 36;
                    dataGrid42[0,i - 1].Value = "Y" + SY.ToString();
                }//for( int i=1; i<=Sy_4F_coun-1; i++ )
                // The last row holds the moved totals column, so it is labelled 計 instead of a
                // line number.
                dataGrid42 [0,Sy_4F_coun - 1].Value = "計";
                for( int i = 1;i <= 4;i++ ){
                    for( int j = 1;j <= Sy_4F_coun;j++ ){
                        dataGrid42[i,j - 1].Value = Sy_4F.c[i,j];
                    }//for( int j=1; j<=Sy_4F_coun; j++ )
                }//for( int i=1; i<=4; i++ )
            }//if( Sy_4F_coun>0 )
        }//void private void Sxy_4F()


        //--------------------
        // １Ｆ柱寸法表
        // 	"nejiri_1F"
        //--------------------
        //    1	　Ｖ１２１（ＪＸ）Ｙ方向
        //      2   Ｖ１２１（ＪＹ）Ｙ方向
        //    3	　番号　　　			＞JX.c(0,i)/JY.c(0,i)
        //    4	　柱数		（本）		＞JX.c(1,i)
        //    5	　寸法		（尺）		＞JX.c(2,i)
        //    6	　Ｖ＊寸		＞JX.c(3,i)
        //--------------------
        //計算作業用配列番号
        private void  Nejiri_1F()
        {
            //--------------------
            //	記号説明
            //--------------------
            //dataGrid13はＺ６５ＪＸ柱１Ｆ
            dataGrid13.ColumnCount = 4;
            // Four columns here: label, span, distance from the mean and span times squared
            // distance; there is no mean column.
            dataGrid13.Columns[0].Width =  60;
            dataGrid13.Columns[1].Width =  60;
            dataGrid13.Columns[2].Width = 100;
            dataGrid13.Columns[3].Width = 100;

            //dataGrid14はＺ６５ＪＹ柱１Ｆ
            dataGrid14.ColumnCount = 4;
            dataGrid14.Columns[0].Width =  60;
            dataGrid14.Columns[1].Width =  60;
            dataGrid14.Columns[2].Width = 100;
            dataGrid14.Columns[3].Width = 100;

            ///初期化
            for( int i = 0;i <= 3;i++ ){
                // The += totals in column 109 of Jx_1F and column 77 of Jy_1F depend on this
                // clearing.
                for( int j = 0;j <= 109;j++ ){
                    Jx_1F.c[i,j] = 0;
                }//for( int j=0; j<=109; j++ )
            }//for( int i=0; i<=3; i++ )
            for( int i = 0;i <= 3;i++ ){
                for( int j = 0;j <= 79;j++ ){
                    Jy_1F.c[i,j] = 0;
                }//for( int j=0; j<=79; j++ )
            }//
            //--------------------
            //	ＪＸ柱外周の作成
            //--------------------
            //計算作業用配列番号
            int h = 0;
            // Unlike Sxy_4F, every positive cell in columns 1 to 109 of a source row adds its own
            // entry, column 109 itself included. All entries from the same row carry the same
            // coordinate and span, so a row with three positive cells contributes its span three
            // times to the sums.
            for( int i = 1;i <= 108;i++ ){
                for( int j = 1;j <= 109;j++ ){
                    if( Lx_kei_1F.c[i,j] > 0 ){
                        h++;
                        //横方向外周番号
                        Jx_1F.c[0,h] = Lx_kei_1F.c[i,109];
                        //スパン
                        Jx_1F.c[1,h] = Lx_kei_1F.c[i,110] * Lx_kei_1F.c[i,111];
                        // Span is the product of columns 110 and 111 of the source row, rounded
                        // half up to two decimals.
                        Jx_1F.c[1,h] = Math.Floor( Jx_1F.c[1,h] * 100 + 0.5 )/ 100 ;
                        //芯からの距離
                        switch( Flag.Grid_1 ){
                            case 910:
                                // Distance is measured from pp.sy_1F, which this method only
                                // reads, so it has to hold the current value before the call. With
                                // Grid_1 = 1000, coordinate 900 gives (1008 − 900) / 36 = 3, and
                                // with pp.sy_1F = 1.25 the distance is |3 − 1.25| = 1.75. An
                                // unlisted Grid_1 leaves the distance at 0.
                                Jx_1F.c[2,h] = Math.Abs( ( 1008 - Jx_1F.c[0,h] ) * 0.91 / 36 - pp.sy_1F );
                                Jx_1F.c[2,h] = Math.Floor( Jx_1F.c[2,h] * 100 + 0.5 )/ 100 ;
                                break;
                            case 1000:
                                Jx_1F.c[2,h] = Math.Abs( ( 1008 - Jx_1F.c[0,h] ) * 1 / 36 - pp.sy_1F );
                                Jx_1F.c[2,h] = Math.Floor( Jx_1F.c[2,h] * 100 + 0.5 )/ 100 ;
                                break;
                            case 1080:
                                Jx_1F.c[2,h] = Math.Abs( ( 1008 - Jx_1F.c[0,h] ) * 1.08 / 36 - pp.sy_1F );
                                Jx_1F.c[2,h] = Math.Floor( Jx_1F.c[2,h] * 100 + 0.5 )/ 100 ;
                                break;
                            case 1220:
                                Jx_1F.c[2,h] = Math.Abs( ( 1008 - Jx_1F.c[0,h] ) * 1.22 / 36 - pp.sy_1F );
                                Jx_1F.c[2,h] = Math.Floor( Jx_1F.c[2,h] * 100 + 0.5 )/ 100 ;
                                break;
                        }
                        //スパン＊外壁
                        Jx_1F.c[3,h] = Jx_1F.c[1,h] * Jx_1F.c[2,h] * Jx_1F.c[2,h];
                        // Span times squared distance: span 2 at distance 1.75 gives 6.125,
                        // rounded to floor(613.0)/100 = 6.13.
                        Jx_1F.c[3,h] = Math.Floor( Jx_1F.c[3,h] * 100 + 0.5 )/ 100 ;
                        //３乗方スパン合計
                        Jx_1F.c[1,109] = Jx_1F.c[1,109] + Jx_1F.c[1,h];
                        //スパン＊外壁合計
                        Jx_1F.c[3,109] = Jx_1F.c[3,109] + Jx_1F.c[3,h];

                        // pp.jx_1F takes the running sum after each entry, so it ends as the full
                        // sum; when no cell qualifies it is not assigned and keeps its earlier
                        // value.
                        pp.jx_1F = Jx_1F.c[3,109];
                    }//if( Lx_kei_1F.c[i,j] > 0 )
                }//for( int j=1; j<=109; j++
            }//for( int i=1; i<= 108; i++)
            //以下、Y方向計算結果配列を外周寸法順に並べ替え
            for( int i = 1;i <= 109;i++ ){
                for( int j = 1;j <= 108;j++ ){
                    // Slides the totals column 109 down to follow the last entry, one step per
                    // pass as in Sxy_4F; row 0 again stays in place.
                    if( Jx_1F.c[1,j] == 0 && Jx_1F.c[1,j + 1] > 0 ){
                        for( int k = 1;k <= 4;k++ ){
                            Jx_1F.c[k,j] = Jx_1F.c[k,j + 1];
                            Jx_1F.c[k,j + 1] = 0;
                        }//for( int k=1; k<=4; k++ )
                    }//if( Jx_1F.c[1,j] == 0 && Jx_1F.c[1,j+1] > 0 )
                }//for( int j=1;j<=108;j++ )
            }//for( int i=1;i<=109;i++ )
            //外周らせん配列カウント
            Jx_1F_coun = 0;
            // Counts entries of positive span plus the totals column; this count sets the grid's
            // row count.
            for( int i = 0;i <= 109;i ++ ){
                if( Jx_1F.c[1,i] > 0 ){
                    Jx_1F_coun++;
                }//if( Jx_1F.c[1,i] > 0 )
            }//for( int i=0; i <= 109; i ++ )
            //
            dataGrid13.RowCount = Jx_1F_coun;
            if( Jx_1F_coun > 0 )
            {
                //横方向外周番号
                for( int i = 1;i <= Jx_1F_coun - 1;i++ ){
                    // Label uses the same 36-unit grid numbering as Sxy_4F, without Grid_1 or the
                    // mean, e.g. 900 → "Y3".
                    double JX=( 1008 - Jx_1F.c[0,i] )/ 36;
                    dataGrid13[0,i - 1].Value = "Y" + JX.ToString();
                }//
                if( Jx_1F_coun >= 1 ){
                    dataGrid13[0,Jx_1F_coun - 1].Value = "計";
                }
                // Only working rows 1 to 3 are shown, so the last grid row shows the span total
                // and the sum of span times squared distance, with its distance cell left at 0.
                for( int i = 1;i <= 3;i++ ){
                    for( int j = 1;j <= Jx_1F_coun;j++ ){
                        dataGrid13[i,j - 1].Value = Jx_1F.c[i,j];
                    }//for( int j=1; j<=Jx_1F_coun; j++ )
                }//for( int i=1; i<=3; i++ )
            }//if( Jx_1F_coun>0 )
            //--------------------
            //	ＪＹ柱外周の作成
            //--------------------
            //計算作業用配列番号
            h = 0;
            // Same steps for the other direction from Ly_kei_1F: coordinate in column 77, span
            // factors in columns 78 and 79, distance measured from pp.sx_1F along X from origin
            // 72, and totals in column 77.
            for( int i = 1;i <= 108;i++ ){
                for( int j = 1;j <= 77;j++ ){
                    if( Ly_kei_1F.c[i,j] > 0 ){
                        h++;
                        //横方向外周番号
                        Jy_1F.c[0,h] = Ly_kei_1F.c[i,77];
                        //スパン
                        Jy_1F.c[1,h] = Ly_kei_1F.c[i,78] * Ly_kei_1F.c[i,79];
                        Jy_1F.c[1,h] = Math.Floor( Jy_1F.c[1,h] * 100 + 0.5 )/ 100 ;
                        //芯からの距離
                        switch( Flag.Grid_1 ){
                            case 910:
                                // Example with Grid_1 = 910: coordinate 252 gives (252 − 72) ×
                                // 0.91 / 36 = 4.55, and with pp.sx_1F = 2 the distance is 2.55.
                                Jy_1F.c[2,h] = Math.Abs( ( Jy_1F.c[0,h] - 72 ) * 0.91 / 36 - pp.sx_1F );
                                Jy_1F.c[2,h] = Math.Floor( Jy_1F.c[2,h] * 100 + 0.5 )/ 100 ;
                                break;
                            case 1000:
                                Jy_1F.c[2,h] = Math.Abs( ( Jy_1F.c[0,h] - 72 ) * 1 / 36 - pp.sx_1F );
                                Jy_1F.c[2,h] = Math.Floor( Jy_1F.c[2,h] * 100 + 0.5 )/ 100 ;
                                break;
                            case 1080:
                                Jy_1F.c[2,h] = Math.Abs( ( Jy_1F.c[0,h] - 72 ) * 1.08 / 36 - pp.sx_1F );
                                Jy_1F.c[2,h] = Math.Floor( Jy_1F.c[2,h] * 100 + 0.5 )/ 100 ;
                                break;
                            case 1220:
                                Jy_1F.c[2,h] = Math.Abs( ( Jy_1F.c[0,h] - 72 ) * 1.22 / 36 - pp.sx_1F );
                                Jy_1F.c[2,h] = Math.Floor( Jy_1F.c[2,h] * 100 + 0.5 )/ 100 ;
                                break;
                        }
                        //通り長さ＊外壁
                        Jy_1F.c[3,h] = Jy_1F.c[1,h] * Jy_1F.c[2,h] * Jy_1F.c[2,h];
                        Jy_1F.c[3,h] = Math.Floor( Jy_1F.c[3,h] * 100 + 0.5 )/ 100 ;
                        //通り長さ合計
                        Jy_1F.c[1,77] = Jy_1F.c[1,77] + Jy_1F.c[1,h];
                        //通り長さ＊外壁合計
                        Jy_1F.c[3,77] = Jy_1F.c[3,77] + Jy_1F.c[3,h];

                        // The last write leaves the full sum in pp.jy_1F, as with pp.jx_1F.
                        pp.jy_1F = Jy_1F.c[3,77];
                    }//if( Ly_kei_1F.c[i,j] > 0 )
                }//　for( int j=1; j<=77; j++ )
            }//for( int i=1; i<=108; i++ )
            //以下、Y方向計算結果配列を外周寸法順に並べ替え
            for( int i = 1;i <= 77;i++ ){
                for( int j = 1;j <= 76;j++ ){
                    // Compaction over columns 1 to 77 moves the totals column from 77 to just
                    // after the last entry.
                    if( Jy_1F.c[1,j] == 0 && Jy_1F.c[1,j + 1] > 0 ){
                        for( int k = 1;k <= 4;k++ ){
                            Jy_1F.c[k,j] = Jy_1F.c[k,j + 1];
                            Jy_1F.c[k,j + 1] = 0;
                        }//for( int k=1; k<=4;k++ )
                    }//if( Jy_1F.c[1,j] == 0 && Jy_1F.c[1,j+1] > 0 )
                }//for( int j=1; j<=76; j++ )
            }//for( int i=1; i<=77; i++ )
            //外周らせん配列カウント
            Jy_1F_coun = 0;
            for( int i = 0;i <= 77;i++ ){
                if( Jy_1F.c[1,i] > 0 ){
                    Jy_1F_coun++;
                }//if( Jy_1F.c[1,i] > 0 )
            }//for( int i=0; i<=77; i++ )
            //
            dataGrid14.RowCount = Jy_1F_coun;
            if( Jy_1F_coun > 0 ){
                //横方向外周番号
                for( int i = 1;i <= Jy_1F_coun - 1;i++ )
                {
                    // "X" label from the unscaled grid number, e.g. 252 → (252 − 72) / 36 = 5 →
                    // "X5".
                    double JX=( Jy_1F.c[0,i] - 72 )/ 36;
                    dataGrid14[0,i - 1].Value = "X" + JX.ToString();
                }//for( int i=1; i <=Jy_1F_coun-1; i++ )
                if( Jy_1F_coun >= 1 ){
                    dataGrid14[0,Jy_1F_coun - 1].Value = "計";
                }
                for( int i = 1;i <= 3;i++ ){
                    for( int j = 1;j <= Jy_1F_coun;j++ ){
                        dataGrid14[i,j - 1].Value = Jy_1F.c[i,j];
                    }//for( int j=1; j <=Jy_1F_coun; j++ )
                }//for( int i=1; i<=3; i++ )
            }//if( Jy_1F_coun>0 )
        }//private void Nejiri_1F()

        //--------------------
        // ２Ｆ柱寸法表
        // 	"nejiri_2F"
        //--------------------
        //    1	　Ｖ１２１（ＪＸ）Ｙ方向
        //      2   Ｖ１２１（ＪＹ）Ｙ方向
        //    3	　番号　　　			＞JX.c(0,i)/JY.c(0,i)
        //    4	　柱数		（本）		＞JX.c(1,i)
        //    5	　寸法		（尺）		＞JX.c(2,i)
        //    6	　Ｖ＊寸		＞JX.c(3,i)
        //--------------------
        //計算作業用配列番号
        private void  Nejiri_2F()
        {
            //--------------------
            //	記号説明
            //--------------------
            //dataGrid23はＺ６５ＪＸ柱２Ｆ
            dataGrid23.ColumnCount = 4;
            dataGrid23.Columns[0].Width =  60;
            dataGrid23.Columns[1].Width =  60;
            dataGrid23.Columns[2].Width = 100;
            dataGrid23.Columns[3].Width = 100;

            //dataGrid24はＺ６５ＪＹ柱２Ｆ
            dataGrid24.ColumnCount = 4;
            dataGrid24.Columns[0].Width =  60;
            dataGrid24.Columns[1].Width =  60;
            dataGrid24.Columns[2].Width = 100;
            dataGrid24.Columns[3].Width = 100;

            ///初期化
            for( int i = 0;i <= 3;i++ ){
                for( int j = 0;j <= 109;j++ ){
                    Jx_2F.c[i,j] = 0;
                }//for( int j=0; j<=109; j++ )
            }//for( int i=0; i<=3; i++ )
            for( int i = 0;i <= 3;i++ ){
                for( int j = 0;j <= 79;j++ ){
                    Jy_2F.c[i,j] = 0;
                }//for( int j=0; j<=79; j++ )
            }//
            //--------------------
            //	ＪＸ柱外周の作成
            //--------------------
            //計算作業用配列番号
            int h = 0;
            // Same procedure as Nejiri_1F on the 2F arrays: Lx_kei_2F feeds Jx_2F and grid 23,
            // Ly_kei_2F feeds Jy_2F and grid 24, and the means read are pp.sy_2F and pp.sx_2F.
            for( int i = 1;i <= 108;i++ ){
                for( int j = 1;j <= 109;j++ ){
                    if( Lx_kei_2F.c[i,j] > 0 ){
                        h++;
                        //横方向外周番号
                        Jx_2F.c[0,h] = Lx_kei_2F.c[i,109];
                        //スパン
                        Jx_2F.c[1,h] = Lx_kei_2F.c[i,110] * Lx_kei_2F.c[i,111];
                        Jx_2F.c[1,h] = Math.Floor( Jx_2F.c[1,h] * 100 + 0.5 )/ 100 ;
                        //芯からの距離
                        switch( Flag.Grid_1 ){
                            case 910:
                                // pp.sy_2F must hold the current value before this runs; the
                                // result is its absolute gap to the scaled Y distance of the
                                // coordinate.
                                Jx_2F.c[2,h] = Math.Abs( ( 1008 - Jx_2F.c[0,h] ) * 0.91 / 36 - pp.sy_2F );
                                Jx_2F.c[2,h] = Math.Floor( Jx_2F.c[2,h] * 100 + 0.5 )/ 100 ;
                                break;
                            case 1000:
                                Jx_2F.c[2,h] = Math.Abs( ( 1008 - Jx_2F.c[0,h] ) * 1 / 36 - pp.sy_2F );
                                Jx_2F.c[2,h] = Math.Floor( Jx_2F.c[2,h] * 100 + 0.5 )/ 100 ;
                                break;
                            case 1080:
                                Jx_2F.c[2,h] = Math.Abs( ( 1008 - Jx_2F.c[0,h] ) * 1.08 / 36 - pp.sy_2F );
                                Jx_2F.c[2,h] = Math.Floor( Jx_2F.c[2,h] * 100 + 0.5 )/ 100 ;
                                break;
                            case 1220:
                                Jx_2F.c[2,h] = Math.Abs( ( 1008 - Jx_2F.c[0,h] ) * 1.22 / 36 - pp.sy_2F );
                                Jx_2F.c[2,h] = Math.Floor( Jx_2F.c[2,h] * 100 + 0.5 )/ 100 ;
                                break;
                        }
                        //スパン＊外壁
                        Jx_2F.c[3,h] = Jx_2F.c[1,h] * Jx_2F.c[2,h] * Jx_2F.c[2,h];
                        Jx_2F.c[3,h] = Math.Floor( Jx_2F.c[3,h] * 100 + 0.5 )/ 100 ;
                        //３乗方スパン合計
                        Jx_2F.c[1,109] = Jx_2F.c[1,109] + Jx_2F.c[1,h];
                        //スパン＊外壁合計
                        Jx_2F.c[3,109] = Jx_2F.c[3,109] + Jx_2F.c[3,h];

                        // Ends as the whole sum of span times squared distance for this direction;
                        // unchanged when no cell qualifies.
                        pp.jx_2F = Jx_2F.c[3,109];
                    }//if( Lx_kei_2F.c[i,j] > 0 )
                }//for( int j=1; j<=109; j++
            }//for( int i=1; i<= 108; i++)
            //以下、Y方向計算結果配列を外周寸法順に並べ替え
            for( int i = 1;i <= 109;i++ ){
                for( int j = 1;j <= 108;j++ ){
                    // Pulls the totals column 109 next to the last entry, one step per pass.
                    if( Jx_2F.c[1,j] == 0 && Jx_2F.c[1,j + 1] > 0 ){
                        for( int k = 1;k <= 4;k++ ){
                            Jx_2F.c[k,j] = Jx_2F.c[k,j + 1];
                            Jx_2F.c[k,j + 1] = 0;
                        }//for( int k=1; k<=4; k++ )
                    }//if( Jx_2F.c[1,j] == 0 && Jx_2F.c[1,j+1] > 0 )
                }//for( int j=1;j<=108;j++ )
            }//for( int i=1;i<=109;i++ )
            //外周らせん配列カウント
            Jx_2F_coun = 0;
            for( int i = 0;i <= 109;i ++ ){
                if( Jx_2F.c[1,i] > 0 ){
                    Jx_2F_coun++;
                }//if( Jx_2F.c[1,i] > 0 )
            }//for( int i=0; i <= 109; i ++ )
            //
            dataGrid23.RowCount = Jx_2F_coun;
            if( Jx_2F_coun > 0 ){
                //横方向外周番号
                for( int i = 1;i <= Jx_2F_coun - 1;i++ ){
                    double JX=( 1008 - Jx_2F.c[0,i] )/ 36;
                    dataGrid23[0,i - 1].Value = "Y" + JX.ToString();
                }//for( int i=1; i<=Jx_2F_coun-1; i++ )
                // The last grid row is the moved totals column, so it gets 計 rather than a grid
                // number.
                dataGrid23[0,Jx_2F_coun - 1].Value = "計";
                for( int i = 1;i <= 3;i++ ){
                    for( int j = 1;j <= Jx_2F_coun;j++ ){
                        dataGrid23[i,j - 1].Value = Jx_2F.c[i,j];
                    }//for( int j=1; j<=Jx_2F_coun; j++ )
                }//for( int i=1; i<=3; i++ )
            }//if( Jx_2F_coun>0 )
            //--------------------
            //	ＪＹ柱外周の作成
            //--------------------
            //計算作業用配列番号
            h = 0;
            for( int i = 1;i <= 108;i++ ){
                for( int j = 1;j <= 77;j++ ){
                    if( Ly_kei_2F.c[i,j] > 0 ){
                        h++;
                        //横方向外周番号
                        Jy_2F.c[0,h] = Ly_kei_2F.c[i,77];
                        //スパン
                        Jy_2F.c[1,h] = Ly_kei_2F.c[i,78] * Ly_kei_2F.c[i,79];
                        Jy_2F.c[1,h] = Math.Floor( Jy_2F.c[1,h] * 100 + 0.5 )/ 100 ;
                        //芯からの距離
                        switch( Flag.Grid_1 ){
                            case 910:
                                // Each X-direction distance is measured from pp.sx_2F after
                                // scaling by the Grid_1 factor.
                                Jy_2F.c[2,h] = Math.Abs( ( Jy_2F.c[0,h] - 72 ) * 0.91 / 36 - pp.sx_2F );
                                Jy_2F.c[2,h] = Math.Floor( Jy_2F.c[2,h] * 100 + 0.5 )/ 100 ;
                                break;
                            case 1000:
                                Jy_2F.c[2,h] = Math.Abs( ( Jy_2F.c[0,h] - 72 ) * 1 / 36 - pp.sx_2F );
                                Jy_2F.c[2,h] = Math.Floor( Jy_2F.c[2,h] * 100 + 0.5 )/ 100 ;
                                break;
                            case 1080:
                                Jy_2F.c[2,h] = Math.Abs( ( Jy_2F.c[0,h] - 72 ) * 1.08 / 36 - pp.sx_2F );
                                Jy_2F.c[2,h] = Math.Floor( Jy_2F.c[2,h] * 100 + 0.5 )/ 100 ;
                                break;
                            case 1220:
                                Jy_2F.c[2,h] = Math.Abs( ( Jy_2F.c[0,h] - 72 ) * 1.22 / 36 - pp.sx_2F );
                                Jy_2F.c[2,h] = Math.Floor( Jy_2F.c[2,h] * 100 + 0.5 )/ 100 ;
                                break;
                        }
                        //スパン＊外壁
                        Jy_2F.c[3,h] = Jy_2F.c[1,h] * Jy_2F.c[2,h] * Jy_2F.c[2,h];
                        Jy_2F.c[3,h] = Math.Floor( Jy_2F.c[3,h] * 100 + 0.5 )/ 100 ;
                        //スパン合計
                        Jy_2F.c[1,77] = Jy_2F.c[1,77] + Jy_2F.c[1,h];
                        //スパン＊外壁合計
                        Jy_2F.c[3,77] = Jy_2F.c[3,77] + Jy_2F.c[3,h];

                        // The running sum ends as the total in pp.jy_2F.
                        pp.jy_2F = Jy_2F.c[3,77];
                    }//if( Ly_kei_2F.c[i,j] > 0 )
                }//for( int j=1; j<=77; j++ )
            }//for( int i=1; i<=108; i++ )
            //以下、Y方向計算結果配列を外周寸法順に並べ替え
            for( int i = 1;i <= 77;i++ ){
                for( int j = 1;j <= 76;j++ ){
                    if( Jy_2F.c[1,j] == 0 && Jy_2F.c[1,j + 1] > 0 ){
                        for( int k = 1;k <= 4;k++ ){
                            Jy_2F.c[k,j] = Jy_2F.c[k,j + 1];
                            Jy_2F.c[k,j + 1] = 0;
                        }//for( int k=1; k<=4; k++ );
                    }//if( Jy_2F.c[1,j] == 0 && Jy_2F.c[1,j+1] > 0 )
                }//for( int j=1; j<=76; j++ )
            }//for( int i=1; i<=77; i++ )
            //外周らせん配列カウント
            Jy_2F_coun = 0;
            for( int i = 0;i <= 77;i++ ){
                if( Jy_2F.c[1,i] > 0 ){
                    Jy_2F_coun++;
                }//if( Jy_2F.c[1,i] > 0 )
            }//for( int i=0; i<=77; i++ )
            //
            dataGrid24.RowCount = Jy_2F_coun;
            if( Jy_2F_coun > 0 ){
                //横方向外周番号
                for( int i = 1;i <= Jy_2F_coun - 1;i++ )
                {
                    // Label uses only the grid number, not Grid_1 or pp.sx_2F.
                    double JX=( Jy_2F.c[0,i] - 72 )/ 36;
                    dataGrid24[0,i - 1].Value = "X" + JX.ToString();
                }//for( int i=1; i<=Jy_2F_coun-1; i++ )
                dataGrid24[0,Jy_2F_coun - 1].Value = "計";
                for( int i = 1;i <= 3;i++ ){
                    for( int j = 1;j <= Jy_2F_coun;j++ ){
                        dataGrid24[i,j - 1].Value = Jy_2F.c[i,j];
                    }//for( int j=1; j<=Jy_2F_coun; j++ )
                }//for( int i=1; i<=3; i++ )
            }//if( Jy_2F_coun>0 )
        }//private void Nejiri_2F()
    }//public class Form3_Tai_1 : System.Windows.Forms.Form
}//namespace Cyvovex
