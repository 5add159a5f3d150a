/*
 * Turns presses on pictureBox1 into wall input for the checked floor (radio 51 to 54) and wall
 * mode (radio 2 face material, 3 brace, 4 earth wall). A right click with no segment pending hands
 * the point to that floor and mode's Teisei method, while left clicks build one segment from two
 * points. Each left click in a wall mode adds one to pc.num: at 1 the floor's first-point block
 * stores pc.x1,pc.y1, and at 2 its second-point block takes pc.x2,pc.y2, snaps the pair to
 * horizontal or vertical, orders the ends, applies a minimum length and the floor's D_inputcheck
 * method, clamps the ends and appends a row to the X or Y table. A closing step per floor then
 * returns pc.num from 2 to 0, and it must stay after that floor's second-point blocks or they
 * would never see 2. The blocks pass data only through form fields (pc, x01 to y02, Shubetsu, Bai,
 * x4, y4) and the shared Flag.
 */
using System;
using System.Windows.Forms;

using System.Security.Cryptography;
using System.Windows.Forms.VisualStyles;

namespace Cyvovex
{
	public partial class Form3_Tai_1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs straight through with no return. It takes focus, raises the click count, does the
		/// right-click dispatch and updates pt_1/pt_2. Then, for each of floors 1 to 4, it runs six
		/// input blocks (second point then first point, for wall, brace and earth wall) followed by
		/// the pc.num reset. Several blocks look at the same press, but each one tests its own
		/// pc.num value and mode radio together with the floor radio.
		/// </summary>
		private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Focus is taken on every press, whatever the button, before any mode or floor radio
			// is looked at.
			pictureBox1.Focus();
			// The increment is gated only by the button and the three mode radios. The floor
			// radios are not consulted, so the count rises on a left click even when no floor
			// block will act on it.
			if(e.Button==MouseButtons.Left)
			{
				//++++++++　面材入力モードでtrueになる　+++++++++++++
				if(radioButton2.Checked || radioButton3.Checked || radioButton4.Checked)
				{
					//+++++++++++++++++++++++++++++++++++++++++++++++
					pc.num=pc.num+1;
				}
			}
			//----------------------------------------
			//  右クリックで削除する（残り３材）
			//----------------------------------------
			if(e.Button==MouseButtons.Right)
			{
				// The point is zeroed first, so if Flag.Hyouji_B is neither 100 nor 200 the Teisei
				// method receives (0,0).
				pc.x1=0;pc.y1=0;
                if (Flag.Hyouji_B == 100)
                {
                    // With Flag.Hyouji_B at 100 the results of s100.x and s100.y are used
                    // unscaled.
                    pc.x1 = s100.x(e.X);
                    pc.y1 = s100.y(e.Y);
                }
                if (Flag.Hyouji_B == 200)
                {
                    // With Flag.Hyouji_B at 200 the s200 results are halved. Every pc point taken
                    // in this method gets the same halving, but pt_1 and pt_2 further down do not.
                    pc.x1 = s200.x(e.X);
                    pc.y1 = s200.y(e.Y);
                    pc.x1 = pc.x1 / 2;
                    pc.y1 = pc.y1 / 2;
                }
                // x01 and y01 carry the right-click point to the Teisei calls; the input blocks
                // later reuse the same fields for clamped segment ends.
                x01 = pc.x1; y01 = pc.y1;
                //--1-F全て--------------------------------------
                if (pc.num == 0 && radioButton51.Checked == true)
                {
                    // The Teisei dispatch runs only when pc.num is 0, so after a first left click
                    // (pc.num 1) a right click reaches no Teisei method. Within floor 1 the mode
                    // radio picks the face-material, brace or earth-wall variant, and each is
                    // given the same point.
                    if (radioButton2.Checked == true)         //　面材
                    {
                        Teisei_1F_Wall(x01, y01);
                    }
                    if (radioButton3.Checked == true)         //　筋交
                    {
                        Teisei_1F_Br(x01, y01);
                    }
                    if (radioButton4.Checked == true)
                    {
                        Teisei_1F_Tsuchi(x01, y01);           //　土壁
                    }
                }
                //--2-F全て--------------------------------------
                if (pc.num == 0 && radioButton52.Checked == true)
                {
                     // Floor 2 follows the same pattern with the Teisei_2F methods. The floor
                     // radios are tested in separate ifs, so every floor check is evaluated on
                     // each right click.
                     if (radioButton2.Checked == true)         //　面材
                     {
                         Teisei_2F_Wall(x01, y01);
                     }
                     if (radioButton3.Checked == true)         //　筋交
                     {
                         Teisei_2F_Br(x01, y01);
                     }
                     if (radioButton4.Checked == true)
                     {
                         Teisei_2F_Tsuchi(x01, y01);           //　土壁
                     }
                }
                //--3-F全て--------------------------------------
                if (pc.num == 0 && radioButton53.Checked == true)
                {
                    // Floor 3 dispatch: radio 53 with pc.num 0 sends the point to Teisei_3F_Wall,
                    // _Br or _Tsuchi according to the mode radio.
                    if (radioButton2.Checked == true)         //　面材
                    {
                        Teisei_3F_Wall(x01, y01);
                    }
                    if (radioButton3.Checked == true)         //　筋交
                    {
                        Teisei_3F_Br(x01, y01);
                    }
                    if (radioButton4.Checked == true)
                    {
                        Teisei_3F_Tsuchi(x01, y01);           //　土壁
                    }
                }
                //--4-F全て--------------------------------------
                if (pc.num == 0 && radioButton54.Checked == true)
                {
                    // Floor 4 dispatch, same rule: nothing happens here unless pc.num is 0 and
                    // radio 54 is checked.
                    if (radioButton2.Checked == true)         //　面材
                    {
                        Teisei_4F_Wall(x01, y01);
                    }
                    if (radioButton3.Checked == true)         //　筋交
                    {
                        Teisei_4F_Br(x01, y01);
                    }
                    if (radioButton4.Checked == true)
                    {
                        Teisei_4F_Tsuchi(x01, y01);           //　土壁
                    }
                }
            }
            //-------------ここから新規入力開始　------------------------▲
            if(radioButton2.Checked || radioButton3.Checked || radioButton4.Checked)
            {
                // pt_1 and pt_2 follow the two clicks with drawFlag as their own toggle, separate
                // from pc.num; this method writes them but never reads them.
                if (Flag.Hyouji_B == 100)
                {
                    // A left press while drawFlag is false opens a pair: pt_1 gets the point,
                    // drawFlag turns true and pt_2 is set to (-1,-1). Every other press in a wall
                    // mode, a right click or any other button included, goes to the else branch,
                    // which fills pt_2 and clears drawFlag.
                    if(e.Button==MouseButtons.Left && drawFlag == false)     //左クリックされたかどうか
                    {
                        //マウスが左シングルクリックされたとき
                        pt_1.X = s100.x(e.X);
                        pt_1.Y = s100.y(e.Y);
                        drawFlag = true;
                        pt_2.X = -1;
                        pt_2.Y = -1;
                        //+++++　前の値を消去する意味で入力したもの　
                        //-------------------------------------------------
                    }
                    else
                    {
                        // Example: two left presses at (10,20) and (50,20) with drawFlag starting
                        // false. The first sets pt_1 from s100 and drawFlag to true. The second
                        // lands here, sets pt_2 and turns drawFlag false again, ready for the next
                        // pair.
                        pt_2.X = s100.x(e.X);
                        pt_2.Y = s100.y(e.Y);
                        //--------------------------------------------------
                        drawFlag = false;
                    }
                }
                // If Flag.Hyouji_B is neither 100 nor 200, neither this nor the previous branch
                // runs, and drawFlag, pt_1 and pt_2 stay as they were.
                if(Flag.Hyouji_B == 200)
                {
                    // Same toggle for Flag.Hyouji_B 200; here the s200 results go into pt_1 and
                    // pt_2 without the halving applied to pc.
                    if(e.Button==MouseButtons.Left && drawFlag == false)     //左クリックされたかどうか
                    {
                        //マウスが左シングルクリックされたとき
                        pt_1.X = s200.x(e.X);
                        pt_1.Y = s200.y(e.Y);
                        drawFlag = true;
                        pt_2.X = -1;
                        pt_2.Y = -1;
                        //+++++　前の値を消去する意味で入力したもの　
                        //-------------------------------------------------
                    }
                    else
                    {
                        pt_2.X = s200.x(e.X);
                        pt_2.Y = s200.y(e.Y);
                        //--------------------------------------------------
                        drawFlag = false;
                    }
                }
            }

			
            //-------------ここから1F　Xの面材壁入力　------------------------▲
            
            if (radioButton51.Checked == true) 		
            {
			// Second left click of a floor-1 face-material wall. pc.num became 2 at the top of
			// this method, and pc.x1,pc.y1 still hold the start stored by the first-point block on
			// the previous click. Whatever happens here, pc.num is 2 or already 0 when the floor's
			// closing step runs, so the next left click always begins a new segment.
			if(pc.num==2 && e.Button==MouseButtons.Left && radioButton2.Checked==true)
			{
                   //---------------------------
                   //--２点目をとる-－＞ x2,y2
                   //---------------------------
                            if (Flag.Hyouji_B == 100)
                {
                    // If Flag.Hyouji_B is neither 100 nor 200, pc.x2 and pc.y2 are not refreshed
                    // and keep their earlier values.
                    pc.x2 = s100.x(e.X);
                    pc.y2 = s100.y(e.Y);
                }
                   if(Flag.Hyouji_B == 200)
                {
                    pc.x2 = s200.x(e.X);
                    pc.y2 = s200.y(e.Y);
                    pc.x2 = pc.x2 / 2;
                    pc.y2 = pc.y2 / 2;
                }
                   //======================================
                   if(Math.Abs(pc.x2-pc.x1)>=Math.Abs(pc.y2-pc.y1)){
                       // The axis with the larger extent decides the direction, and a tie counts
                       // as horizontal. The end is moved onto the start's row: (100,200) then
                       // (180,215) gives dx 80 >= dy 15, so the segment becomes
                       // (100,200)-(180,200).
                       pc.y2=pc.y1;
                       //---始点終点入れ替え
                       if(pc.x1>=pc.x2){
                           // Ends are ordered left to right through x4, so later checks and the
                           // stored row have x1 <= x2. A right-to-left pair such as 180 then 100
                           // becomes 100 to 180.
                           x4=pc.x1;pc.x1=pc.x2;pc.x2=x4;
                       }
                       // Length must exceed 26 units: with x1=100, x2=126 is rejected and x2=127
                       // accepted. A rejection leaves pc.num at 2, so the closing step resets it
                       // and the user starts over from a first point. No table is touched.
                       if(pc.x2<=pc.x1+26){
                           MessageBox.Show("面材は600mm以上必要です。");
                           goto EXPOINT;              // goto 文　棒有ラベル
                       }
                       //==================================================
                       //-----外部に範囲外の場所を見つけて座っていないかチェック
                       D_inputcheck_1F_Wall(pc.x1,pc.y1,pc.x2,pc.y2);
                       // D_inputcheck_1F_Wall signals a refusal by leaving Flag.D_check false. The
                       // flag is set back to true before leaving, so the next segment's check
                       // starts from true, and pc.num is left at 2 as for a short segment.
                       if(Flag.D_check==false)
                       {
                           Flag.D_check=true; goto EXPOINT;
                       }
                       //==================================================
                       x01=pc.x1; y01=pc.y1;
                       // The clamp works on the copies x01 to y02, so pc keeps the ordered but
                       // unclamped ends.
                       x02=pc.x2; y02=pc.y2;
                       // Each end is pulled into x 72..1044 and y 36..1008; an end at (60,1020) is
                       // stored as (72,1008). This happens after the length and D_inputcheck
                       // tests, which saw the unclamped values.
                       if (x01 < 72) { x01 = 72; }
                       if (x01 > 1044) { x01 = 1044; } 
                       if (y01 < 36) { y01 = 36; } 
                       if (y01 > 1008) { y01 = 1008; } 
                       if (x02 < 72) { x02 = 72; } 
                       if (x02 > 1044) { x02 = 1044; } 
                       if (y02 < 36) { y02 = 36; } 
                       if (y02 > 1008) { y02 = 1008; } 
                       //==================================================
                       //-----------------------
                       //-----１F Xの面材壁入力制限の足つけ
                       x1F_Wall.coun=x1F_Wall.coun+1;
                       // The count is raised before testing, so 101 means all 100 rows are used.
                       // The count is lowered back to 100, pc.num is forced to 0 and nothing is
                       // written, so stored rows run from 1 to 100.
                       if(x1F_Wall.coun==101){
                           Str_1 = "1階X方向面材壁の入力制限100個を越えています。\n";
                           Str_1 = Str_1 + "不要な1階X方向面材壁を削除してください！";
                           MessageBox.Show(Str_1);
                           x1F_Wall.coun=x1F_Wall.coun-1;
                           pc.num=0;goto EXPOINT;
                       }
                       //
                       if(x1F_Wall.coun==100){
                           // At exactly 100 the user is only warned; this hundredth segment is
                           // still stored below.
                           Str_1 = "1階X方向面材壁の入力制限100個に達しました。\n";
                           Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                           Str_1 = Str_1 + "不要な1階X方向面材壁を削除してください！";
                           MessageBox.Show(Str_1);
                       }
                       //---入力壁種別読込------
                       try
                       {
                       // Radios 5 to 10 give Shubetsu 1 to 6 and copy the matching text box, read
                       // with double.Parse under the current culture, into Flag.Menzai at the same
                       // index. With none of them checked, Shubetsu keeps whatever value it last
                       // held.
                       if(radioButton5.Checked==true){Shubetsu=1;Flag.Menzai[1]=double.Parse(textBox1.Text);}
                       if(radioButton6.Checked==true){Shubetsu=2;Flag.Menzai[2]=double.Parse(textBox2.Text);}
                       if(radioButton7.Checked==true){Shubetsu=3;Flag.Menzai[3]=double.Parse(textBox3.Text);}
                       if(radioButton8.Checked==true){Shubetsu=4;Flag.Menzai[4]=double.Parse(textBox4.Text);}
                       if(radioButton9.Checked==true){Shubetsu=5;Flag.Menzai[5]=double.Parse(textBox5.Text);}
                       if(radioButton10.Checked==true){Shubetsu=6;Flag.Menzai[6]=double.Parse(textBox6.Text);}
                       }
                       catch(FormatException ex)
                       {
                           // double.Parse throws FormatException on text it cannot read, an empty
                           // box included. The count raised above is lowered again, pc.num goes to
                           // 0 and no row is written. No other exception type is caught here.
                           MessageBox.Show(ex.Message);
                           x1F_Wall.coun=x1F_Wall.coun-1;
                           pc.num=0;goto EXPOINT;
                       }
                       //
                       x1F_Wall.ichi[x1F_Wall.coun,1]=x01;
                       // The row index is the new count. Columns 1 to 4 hold the clamped start and
                       // end, and column 5 holds the Shubetsu code. Column 0 is never written by
                       // this method.
                       x1F_Wall.ichi[x1F_Wall.coun,2]=y01;
                       x1F_Wall.ichi[x1F_Wall.coun,3]=x02;
                       x1F_Wall.ichi[x1F_Wall.coun,4]=y02;
                       x1F_Wall.ichi[x1F_Wall.coun,5]=Shubetsu;
                   }
                   //======================================
                   if(Math.Abs(pc.x2-pc.x1) < Math.Abs(pc.y2-pc.y1)){
                        // Vertical case, reached only when the horizontal branch did not run: if
                        // it had, it would have made dy 0 and this test would be false. The end is
                        // moved onto the start's column.
                        pc.x2=pc.x1;
                        //---始点終点入れ換え
                        if(pc.y1<=pc.y2){
                            // Vertical ends are ordered the other way round, so pc.y1 becomes the
                            // larger y: clicks at y 120 then y 300 give y1=300 and y2=120.
                            y4=pc.y1;pc.y1=pc.y2;pc.y2=y4;
                        }
                        // The vertical length must also exceed 26 units: with y1=300, y2=274 is
                        // rejected and 273 accepted. pc.num stays 2 for the closing reset.
                        if(pc.y2>=pc.y1-26)
                        {MessageBox.Show("面材は600mm以上必要です。");goto EXPOINT;}

                          //--外部に範囲外の場所を見つけて座っていないかチェック
                          D_inputcheck_1F_Wall(pc.x1,pc.y1,pc.x2,pc.y2);
                          // Same D_inputcheck_1F_Wall test for the vertical segment, with
                          // Flag.D_check restored to true on refusal.
                          if(Flag.D_check==false)
                          {
                        	  Flag.D_check=true; goto EXPOINT;
                          }

                          x01=pc.x1; y01=pc.y1;
                          x02=pc.x2; y02=pc.y2;
                          // Same clamp as the horizontal case; since x01 equals x02 before
                          // clamping, they remain equal after it.
                          if (x01 < 72) { x01 = 72; }
                          if (x01 > 1044) { x01 = 1044; } 
                          if (y01 < 36) { y01 = 36; } 
                          if (y01 > 1008) { y01 = 1008; } 
                          if (x02 < 72) { x02 = 72; } 
                          if (x02 > 1044) { x02 = 1044; } 
                          if (y02 < 36) { y02 = 36; } 
                          if (y02 > 1008) { y02 = 1008; } 
                          //==================================================
                        //----------------------１Ｆ　Ｙ構造壁入力制限
                        y1F_Wall.coun=y1F_Wall.coun+1;
                        // A full Y table is handled with an else instead of a jump, with the same
                        // result as on the X side: the count drops back to 100, pc.num becomes 0,
                        // and control reaches the label with nothing stored.
                        if(y1F_Wall.coun==101){
                            Str_1 = "1階Ｙ方向面材壁の入力制限100個を越えています。\n";
                            Str_1 = Str_1 + "不要な1階Ｙ方向面材壁を削除してください!";
                            MessageBox.Show(Str_1);
                            y1F_Wall.coun=y1F_Wall.coun-1;
                            pc.num=0;
                        }
                        else
                        {
                            // The hundredth Y entry only triggers a warning and is still written.
                            if(y1F_Wall.coun==100){
                                Str_1 = "1階Ｙ方向面材壁の入力制限100個に達しました。\n";
                                Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                Str_1 = Str_1 + "不要な1階Ｙ方向面材壁を削除してください！";
                                MessageBox.Show(Str_1);
                            }
                        // Type reading here works as on the X side, and a parse failure releases
                        // the y1F_Wall slot.
                        try
                        {
                        if(radioButton5.Checked==true){Shubetsu=1;Flag.Menzai[1]=double.Parse(textBox1.Text);}
                        if(radioButton6.Checked==true){Shubetsu=2;Flag.Menzai[2]=double.Parse(textBox2.Text);}
                        if(radioButton7.Checked==true){Shubetsu=3;Flag.Menzai[3]=double.Parse(textBox3.Text);}
                        if(radioButton8.Checked==true){Shubetsu=4;Flag.Menzai[4]=double.Parse(textBox4.Text);}
                        if(radioButton9.Checked==true){Shubetsu=5;Flag.Menzai[5]=double.Parse(textBox5.Text);}
                        if(radioButton10.Checked==true){Shubetsu=6;Flag.Menzai[6]=double.Parse(textBox6.Text);}
                        }
                        catch(FormatException ex)
                        {
                            // The raised count is undone so the failed segment leaves no gap in
                            // the row numbering.
                            MessageBox.Show(ex.Message);
                            y1F_Wall.coun=y1F_Wall.coun-1;
                            pc.num=0;goto EXPOINT;
                        }
                        // In a Y row x01 equals x02, and column 2 holds a y not smaller than
                        // column 4; clamping keeps that order.
                        y1F_Wall.ichi[y1F_Wall.coun,1]=x01;
                        y1F_Wall.ichi[y1F_Wall.coun,2]=y01;
                        y1F_Wall.ichi[y1F_Wall.coun,3]=x02;
                        y1F_Wall.ichi[y1F_Wall.coun,4]=y02;
                        y1F_Wall.ichi[y1F_Wall.coun,5]=Shubetsu;
                        }//------ELSE
				   }
				   // Every exit of the block, whether stored, capped or refused, ends here and
				   // repaints the picture box. Each input block declares its own EXPOINT within
				   // its own braces.
				   EXPOINT:;            // goto 文 の棒有ラベル
				pictureBox1.Refresh();
            }
            }
            //-------------ここから1F　Xの面材壁入力処理　------------------------▲
            //１点目条件判別被り防止
            if (radioButton51.Checked == true)
            {
                // First left click of a floor-1 face-material wall: pc.num is 1, so only the start
                // point is recorded and nothing is checked or stored yet.
                if (pc.num == 1 && radioButton2.Checked == true && e.Button == MouseButtons.Left)  //左クリックされたかどうか
                {
                    //----------　１回押した時点で値が入力されるので
                    pc.x1 = 0; pc.y1 = 0;
                    // The start is zeroed first; if Flag.Hyouji_B is neither 100 nor 200 it stays
                    // (0,0).
                    if(Flag.Hyouji_B == 100)
                    {
                        pc.x1 = s100.x(e.X);
                        pc.y1 = s100.y(e.Y);
                    }
                    // Halved at setting 200 in the same way as the second point, so both ends of a
                    // segment are on the same footing.
                    if(Flag.Hyouji_B == 200)
                    {
                        pc.x1 = s200.x(e.X);
                        pc.y1 = s200.y(e.Y);
                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
                }
            }
            //-------------ここから1F　Xの筋交い入力処理　-----------------------▲
            if (radioButton51.Checked == true) 			
            {
            // Second left click of a floor-1 brace (radio 3). The flow matches the face-material
            // block, but the minimum is 35 units, the area test is D_inputcheck_1F_Br, and column
            // 5 takes Bai from listBox3 instead of a text box, so no parse can fail here.
            if(pc.num==2 && e.Button==MouseButtons.Left && radioButton3.Checked==true)
			{
                   //---------------------------
                   //--２点目をとる-－＞ x2,y2
                   //---------------------------
                if(Flag.Hyouji_B == 100)
                {
                    pc.x2 = s100.x(e.X);
                    pc.y2 = s100.y(e.Y);
                }
                if(Flag.Hyouji_B == 200)
                {
                    pc.x2 = s200.x(e.X);
                    pc.y2 = s200.y(e.Y);
                    pc.x2 = pc.x2 / 2;
                    pc.y2 = pc.y2 / 2;
                }
                   //======================================
                if(Math.Abs(pc.x2-pc.x1)>=Math.Abs(pc.y2-pc.y1))
                {
                   // Horizontal when dx >= dy; the end is moved onto the start's row.
                   pc.y2=pc.y1;
                                   //---始点終点入れ替え
                       if(pc.x1>=pc.x2){
                           x4=pc.x1;pc.x1=pc.x2;pc.x2=x4;
                       }
                       // Brace length must exceed 35 units: with x1=100, x2=135 is rejected and
                       // 136 accepted.
                       if(pc.x2<=pc.x1+35){
                           MessageBox.Show("筋交いは3尺以上必要とします。");
                           goto EXPOINT;              // goto 文　棒有ラベル
                       }
                       //==================================================
                       //-----外部に範囲外の場所を見つけて座っていないかチェック
                       D_inputcheck_1F_Br(pc.x1,pc.y1,pc.x2,pc.y2);
                       // A refusal from D_inputcheck_1F_Br resets the flag to true and leaves
                       // pc.num at 2 for the closing reset.
                       if(Flag.D_check==false){Flag.D_check=true;goto EXPOINT;}

                      x01=pc.x1; y01=pc.y1;
                      x02=pc.x2; y02=pc.y2;
                          // Same 72..1044 by 36..1008 clamp as for walls, applied to the copies
                          // only.
                          if (x01 < 72) { x01 = 72; }
                          if (x01 > 1044) { x01 = 1044;} 
                          if (y01 < 36) { y01 = 36;} 
                          if (y01 > 1008) { y01 = 1008;}
                          if (x02 < 72) { x02 = 72;}
                          if (x02 > 1044) { x02 = 1044;}
                          if (y02 < 36) { y02 = 36;} 
                          if (y02 > 1008) { y02 = 1008;}
                    //==================================================
                    //--------------------　Ｘ　入力値制限
                    x1F_Br.coun=x1F_Br.coun+1;
                      // 101 means x1F_Br is full: the count returns to 100, pc.num becomes 0 and
                      // nothing is written.
                      if(x1F_Br.coun==101){
                          Str_1 = "1階Ｘ方向筋交いの入力制限100個を越えています。\n";
                          Str_1 = Str_1 + "不要な1階Ｘ方向筋交いを削除してください！";
                          MessageBox.Show(Str_1);
                          x1F_Br.coun=x1F_Br.coun-1;
                          pc.num=0;
                          goto EXPOINT;
                      }
                      //
                      if(x1F_Br.coun==100){
                          // The hundredth brace is still stored after this warning.
                          Str_1 = "1階Ｘ方向筋交いの入力制限100個に達しました。\n";
                          Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                          Str_1 = Str_1 + "不要な1階Ｘ方向筋交いを削除してください！";
                          MessageBox.Show(Str_1);
                      }
                      // listBox3 index 0, 1, 2 or 3 gives Bai 90, 45, 30 or 15. With no selection
                      // (index -1) or a later index, no case matches and Bai keeps its previous
                      // value.
                      switch(listBox3.SelectedIndex)
                      {
                          case 0:
                          Bai=90;
                          break;
                          case 1:
                          Bai=45;
                          break;
                          case 2:
                          Bai=30;
                          break;
                          case 3:
                          Bai=15;
                          break;
                      }
                     //
                     x1F_Br.ichi[x1F_Br.coun,1]=x01;
                     // Column 5 of a brace row holds Bai rather than a type code.
                     x1F_Br.ichi[x1F_Br.coun,2]=y01;
                     x1F_Br.ichi[x1F_Br.coun,3]=x02;
                     x1F_Br.ichi[x1F_Br.coun,4]=y02;
                     x1F_Br.ichi[x1F_Br.coun,5]=Bai;
                   }
                   //===================================
                   if(Math.Abs(pc.x2-pc.x1) < Math.Abs(pc.y2-pc.y1))
                   {
                        // Vertical brace: the end is moved onto the start's column; if the
                        // horizontal branch ran, it already made this test false.
                        pc.x2=pc.x1;
                        //---始点終点入れ換え
                        if(pc.y1<=pc.y2){
                            // pc.y1 becomes the larger y, as for walls.
                            y4=pc.y1;pc.y1=pc.y2;pc.y2=y4;
                        }
                        // With y1=300, y2=265 is rejected and y2=264 accepted.
                        if(pc.y2>=pc.y1-35)
                        {MessageBox.Show("筋交いは3尺以上必要とします。");goto EXPOINT;}

                          //--外部に範囲外の場所を見つけて座っていないかチェック
                          D_inputcheck_1F_Br(pc.x1,pc.y1,pc.x2,pc.y2);
                          if(Flag.D_check==false){Flag.D_check=true;goto EXPOINT;}

                          x01=pc.x1; y01=pc.y1;
                          x02=pc.x2; y02=pc.y2;
                          if (x01 < 72) { x01 = 72; }
                          if (x01 > 1044) { x01 = 1044;} 
                          if (y01 < 36) { y01 = 36;} 
                          if (y01 > 1008) { y01 = 1008;}
                          if (x02 < 72) { x02 = 72;}
                          if (x02 > 1044) { x02 = 1044;}
                          if (y02 < 36) { y02 = 36;} 
                          if (y02 > 1008) { y02 = 1008;}
                        //==================================================
                        //--------------
                      y1F_Br.coun=y1F_Br.coun+1;
                      // A full y1F_Br gives the same outcome as the X side through an else branch:
                      // count back to 100, pc.num 0, no row.
                      if(y1F_Br.coun==101){
                          Str_1 = "1階Ｙ方向筋交いの入力制限100個を越えています。\n";
                          Str_1 = Str_1 + "不要な1階Ｙ方向筋交いを削除してください!";
                          MessageBox.Show(Str_1);
                          y1F_Br.coun=y1F_Br.coun-1;
                          pc.num=0;
                      }
                      else
                      {
                          if(y1F_Br.coun==100){
                              Str_1 = "1階Ｙ方向筋交いの入力制限100個に達しました。\n";
                              Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                              Str_1 = Str_1 + "不要な1階Ｙ方向筋交いを削除してください！";
                              MessageBox.Show(Str_1);
                          }
                          // Same listBox3 mapping for the vertical brace, with Bai unchanged when
                          // no case matches.
                          switch(listBox3.SelectedIndex)
                          {
                              case 0:
                              Bai=90;
                              break;
                              case 1:
                              Bai=45;
                              break;
                              case 2:
                              Bai=30;
                              break;
                              case 3:
                              Bai=15;
                              break;
                          }
                        //
                        y1F_Br.ichi[y1F_Br.coun,1]=x01;
                        y1F_Br.ichi[y1F_Br.coun,2]=y01;
                        y1F_Br.ichi[y1F_Br.coun,3]=x02;
                        y1F_Br.ichi[y1F_Br.coun,4]=y02;
                        y1F_Br.ichi[y1F_Br.coun,5]=Bai;
                      }//------ELSE
				   }
				   // Repaint point for every exit of the floor-1 brace block.
				   EXPOINT:;            // goto 文 の棒有ラベル
				pictureBox1.Refresh();
			}
            }
            //------ ここから１Ｆ筋交い入力　クリック判別
            if (radioButton51.Checked == true) {
            // First left click of a floor-1 brace stores the start only; listBox3 and every check
            // wait for the second click.
            if(pc.num==1 && radioButton3.Checked==true && e.Button==MouseButtons.Left)  //左クリックされたかどうか
			{
				//----------　１回押した時点で値が入力されるので
                   pc.x1=0;pc.y1=0;
                   if(Flag.Hyouji_B == 100)
                   {
                       pc.x1= s100.x(e.X);
                       pc.y1= s100.y(e.Y);
                   }
                   if(Flag.Hyouji_B == 200)
                   {
                       pc.x1 = s200.x(e.X);
                       pc.y1 = s200.y(e.Y);
                       pc.x1 = pc.x1 / 2;
                       pc.y1 = pc.y1 / 2;
                   }
            }
            }
            if (radioButton51.Checked == true) 			
            {
            // Second left click of a floor-1 earth wall (radio 4): same snapping and ordering, a
            // 35-unit minimum, D_inputcheck_1F_Tsuchi, and column 5 from listBox4.
            if(pc.num==2 && e.Button==MouseButtons.Left && radioButton4.Checked==true)
			{
				//---------------------------
				//--２点目をとる-－＞ x2,y2
				//---------------------------
                   if(Flag.Hyouji_B == 100)
                   {
                       pc.x2= s100.x(e.X);
                       pc.y2= s100.y(e.Y);
                   }
                   if(Flag.Hyouji_B == 200)
                   {
                       pc.x2 = s200.x(e.X);
                       pc.y2 = s200.y(e.Y);
                       pc.x2 = pc.x2 / 2;
                       pc.y2 = pc.y2 / 2;
                   }
                   //
                   if(Math.Abs(pc.x2-pc.x1)>=Math.Abs(pc.y2-pc.y1))
                   {
                        // Horizontal earth wall, moved onto the start's row.
                        pc.y2=pc.y1;

                        //---始点終点入れ替え
                        if(pc.x1>=pc.x2){
                            x4=pc.x1;pc.x1=pc.x2;pc.x2=x4;
                        }
                        // Same 35-unit rule as braces: with x1=100, x2=135 is rejected and 136
                        // accepted.
                        if(pc.x2<=pc.x1+35){
                           MessageBox.Show("土壁は3尺以上必要とします。");
                           goto EXPOINT;              // goto 文　棒有ラベル
                        }
                          //-----外部に範囲外の場所を見つけて座っていないかチェック
                          D_inputcheck_1F_Tsuchi(pc.x1,pc.y1,pc.x2,pc.y2);
                          // Refusal by D_inputcheck_1F_Tsuchi: flag restored to true, pc.num left
                          // at 2.
                          if(Flag.D_check==false){Flag.D_check=true;goto EXPOINT;}

                        x01=pc.x1; y01=pc.y1;
                        x02=pc.x2; y02=pc.y2;
                          if (x01 < 72) { x01 = 72; }
                          if (x01 > 1044) { x01 = 1044; } 
                          if (y01 < 36) { y01 = 36; } 
                          if (y01 > 1008) { y01 = 1008; } 
                          if (x02 < 72) { x02 = 72; } 
                          if (x02 > 1044) { x02 = 1044; } 
                          if (y02 < 36) { y02 = 36; } 
                          if (y02 > 1008) { y02 = 1008; } 
                          //==================================================
                      //----------------------
                      x1F_Tsuchi.coun=x1F_Tsuchi.coun+1;
                      // x1F_Tsuchi at 101 is rolled back to 100, pc.num goes to 0 and nothing is
                      // stored.
                      if(x1F_Tsuchi.coun==101){
                          Str_1 = "1階Ｘ方向土壁の入力制限100個を越えています。\n";
                          Str_1 = Str_1 + "不要な1階Ｘ方向土壁を削除してください！";
                          MessageBox.Show(Str_1);
                          x1F_Tsuchi.coun=x1F_Tsuchi.coun-1;
                          pc.num=0;
                          goto EXPOINT;
                      }
                      //
                      if(x1F_Tsuchi.coun==100){
                          Str_1 = "1階Ｘ方向土壁の入力制限100個に達しました。\n";
                          Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                          Str_1 = Str_1 + "不要な1階Ｘ方向土壁を削除してください！";
                          MessageBox.Show(Str_1);
                      }
                      // listBox4 index 0 to 3 maps straight to Shubetsu 0 to 3, so an earth-wall
                      // code can be 0, unlike the face-material codes 1 to 6. Shubetsu is shared
                      // with the face-material blocks, and without a matching index it keeps
                      // whatever either kind of block last set.
                      switch(listBox4.SelectedIndex)
                      {
                          case 0:
                          Shubetsu=0;                                          //漆喰
                          break;
                          case 1:
                          Shubetsu=1;                                          //聚楽
                          break;
                          case 2:
                          Shubetsu=2;
                          break;
                          case 3:
                          Shubetsu=3;
                          break;
                      }

                     // Row layout as for walls, with the listBox4 code in column 5.
                     x1F_Tsuchi.ichi[x1F_Tsuchi.coun,1]=x01;
                     x1F_Tsuchi.ichi[x1F_Tsuchi.coun,2]=y01;
                     x1F_Tsuchi.ichi[x1F_Tsuchi.coun,3]=x02;
                     x1F_Tsuchi.ichi[x1F_Tsuchi.coun,4]=y02;
                     x1F_Tsuchi.ichi[x1F_Tsuchi.coun,5]=Shubetsu;
                   }
                   //
                   if(Math.Abs(pc.x2-pc.x1) < Math.Abs(pc.y2-pc.y1))
                   {
                        // Vertical earth wall, moved onto the start's column.
                        pc.x2=pc.x1;
                        //---始点終点入れ換え
                        if(pc.y1<=pc.y2){
                            y4=pc.y1;pc.y1=pc.y2;pc.y2=y4;
                        }
                        // y1 is the larger y here: with y1=300, y2=265 is rejected and 264
                        // accepted.
                        if(pc.y2>=pc.y1-35)
                        {MessageBox.Show("土壁は3尺以上必要とします。");goto EXPOINT;}

                          //--外部に範囲外の場所を見つけて座っていないかチェック
                          D_inputcheck_1F_Tsuchi(pc.x1,pc.y1,pc.x2,pc.y2);
                          if(Flag.D_check==false){Flag.D_check=true;goto EXPOINT;}

                          x01=pc.x1; y01=pc.y1;
                          x02=pc.x2; y02=pc.y2;
                          if (x01 < 72) { x01 = 72; }
                          if (x01 > 1044) { x01 = 1044; } 
                          if (y01 < 36) { y01 = 36; } 
                          if (y01 > 1008) { y01 = 1008; } 
                          if (x02 < 72) { x02 = 72; } 
                          if (x02 > 1044) { x02 = 1044; } 
                          if (y02 < 36) { y02 = 36; } 
                          if (y02 > 1008) { y02 = 1008; } 
                        //==================================================
                        //--------------
                       y1F_Tsuchi.coun=y1F_Tsuchi.coun+1;
                       // A full y1F_Tsuchi is handled by the else: count restored to 100, pc.num
                       // 0, nothing stored.
                       if(y1F_Tsuchi.coun==101){
                          Str_1 = "1階Ｙ方向土壁の入力制限100個を越えています。\n";
                          Str_1 = Str_1 + "不要な1階Ｙ方向土壁を削除してください!";
                          MessageBox.Show(Str_1);
                          y1F_Tsuchi.coun=y1F_Tsuchi.coun-1;
                          pc.num=0;
                       }
                       else
                       {
                      if(y1F_Tsuchi.coun==100){
                          Str_1 = "1階Ｙ方向土壁の入力制限100個に達しました。\n";
                          Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                          Str_1 = Str_1 + "不要な1階Ｙ方向土壁を削除してください！";
                          MessageBox.Show(Str_1);
                      }
                      switch(listBox4.SelectedIndex)
                      {
                          case 0:
                          Shubetsu=0;
                          break;
                          case 1:
                          Shubetsu=1;
                          break;
                          case 2:
                          Shubetsu=2;
                          break;
                          case 3:
                          Shubetsu=3;
                          break;
                      }
                     y1F_Tsuchi.ichi[y1F_Tsuchi.coun,1]=x01;
                     y1F_Tsuchi.ichi[y1F_Tsuchi.coun,2]=y01;
                     y1F_Tsuchi.ichi[y1F_Tsuchi.coun,3]=x02;
                     y1F_Tsuchi.ichi[y1F_Tsuchi.coun,4]=y02;
                     y1F_Tsuchi.ichi[y1F_Tsuchi.coun,5]=Shubetsu;
                       }//------ELSE
				   }
				   // Single repaint point for the floor-1 earth-wall block.
				   EXPOINT:;            // goto 文 の棒有ラベル
				pictureBox1.Refresh();
			}
            }
            if (radioButton51.Checked == true) {
            // First left click of a floor-1 earth wall records the start, zeroed first so an
            // unmatched Flag.Hyouji_B leaves (0,0).
            if(pc.num==1 && radioButton4.Checked==true && e.Button==MouseButtons.Left)  //左クリックされたかどうか
			{
				//----------　１回押した時点で値が入力されるので
                    pc.x1=0;pc.y1=0;
                    if(Flag.Hyouji_B == 100)
                    {
                        pc.x1 = s100.x(e.X);
                        pc.y1 = s100.y(e.Y);
                    }
                    if(Flag.Hyouji_B == 200)
                    {
                        pc.x1 = s200.x(e.X);
                        pc.y1 = s200.y(e.Y);
                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
            }
            }
			//カウント予防入力が被らないように
			if(radioButton51.Checked==true)
			{
				// Placed after every floor-1 second-point block so that each of them still sees
				// pc.num 2 on the second click. After this, pc.num is 0 and the next left click
				// counts as a first point again. A value of 1 is left alone, keeping a pending
				// start.
				if(pc.num==2){pc.num=0;}
			}

            //-------------ここから2F　Xの面材壁入力　------------------------▲
            
            if (radioButton52.Checked == true) 			
            {
			// Floor-2 face-material wall (radio 52 with radio 2), second click. The steps match
			// floor 1 except for the D_inputcheck_2F_Wall test and the x2F_Wall and y2F_Wall
			// tables.
			if(pc.num==2 && e.Button==MouseButtons.Left && radioButton2.Checked==true)
			{

                   //---------------------------
                   //--２点目をとる-－＞ x2,y2
                   //---------------------------
                if(Flag.Hyouji_B == 100)
                {
                    pc.x2 = s100.x(e.X);
                    pc.y2 = s100.y(e.Y);
                }
                if(Flag.Hyouji_B == 200)
                {
                    // Halved at Flag.Hyouji_B 200, matching the start stored by the floor-2
                    // first-point block.
                    pc.x2 = s200.x(e.X);
                    pc.y2 = s200.y(e.Y);
                    pc.x2 = pc.x2 / 2;
                    pc.y2 = pc.y2 / 2;
                }
                   //======================================
                   if(Math.Abs(pc.x2-pc.x1)>=Math.Abs(pc.y2-pc.y1))
                   {
                       // dx >= dy means horizontal: the end is moved to the start's row, then the
                       // ends are ordered left to right.
                       pc.y2=pc.y1;
                       //---始点終点入れ替え
                       if(pc.x1>=pc.x2){
                           x4=pc.x1;pc.x1=pc.x2;pc.x2=x4;
                       }
                       // The segment needs more than 26 units; otherwise the message is shown and
                       // pc.num stays 2 until the floor-2 reset.
                       if(pc.x2<=pc.x1+26){
                           MessageBox.Show("面材は600mm以上必要です。");
                           goto EXPOINT;              // goto 文　棒有ラベル
                       }
                       //==================================================
                       //-----外部に範囲外の場所を見つけて座っていないかチェック
                       D_inputcheck_2F_Wall(pc.x1,pc.y1,pc.x2,pc.y2);
                       // A refusal by D_inputcheck_2F_Wall sets Flag.D_check back to true before
                       // the jump.
                       if(Flag.D_check==false){Flag.D_check=true;goto EXPOINT;}

                       x01=pc.x1; y01=pc.y1;
                       x02=pc.x2; y02=pc.y2;
                       // Clamp into 72..1044 by 36..1008 on the copies; pc is left unclamped.
                       if (x01 < 72) { x01 = 72; }
                       if (x01 > 1044) { x01 = 1044; } 
                       if (y01 < 36) { y01 = 36; } 
                       if (y01 > 1008) { y01 = 1008; } 
                       if (x02 < 72) { x02 = 72; } 
                       if (x02 > 1044) { x02 = 1044; } 
                       if (y02 < 36) { y02 = 36; } 
                       if (y02 > 1008) { y02 = 1008; } 
                       //==================================================
                       //-----------------------
                       //-----２F Xの面材壁入力制限の足つけ
                       x2F_Wall.coun=x2F_Wall.coun+1;
                       // x2F_Wall full at 101: roll back to 100, set pc.num to 0, write nothing.
                       if(x2F_Wall.coun==101){
                           Str_1 = "2階Ｘ方向面材壁の入力制限100個を越えています。\n";
                           Str_1 = Str_1 + "不要な2階Ｘ方向面材壁を削除してください！";
                           MessageBox.Show(Str_1);
                           x2F_Wall.coun=x2F_Wall.coun-1;
                           pc.num=0;goto EXPOINT;
                       }
                       //
                       if(x2F_Wall.coun==100){
                           // Warning only; the hundredth floor-2 X wall is stored.
                           Str_1 = "2階Ｘ方向面材壁の入力制限100個に達しました。\n";
                           Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                           Str_1 = Str_1 + "不要な2階Ｘ方向面材壁を削除してください！";
                           MessageBox.Show(Str_1);
                       }
                       //---入力壁種別読込------
                       try
                       {
                       // Shubetsu and Flag.Menzai come from the same radios and text boxes as on
                       // floor 1, so a floor-2 entry overwrites the Menzai value a floor-1 entry
                       // set at that index.
                       if(radioButton5.Checked==true){Shubetsu=1; Flag.Menzai[1] = double.Parse(textBox1.Text);}
                       if(radioButton6.Checked==true){Shubetsu=2; Flag.Menzai[2] = double.Parse(textBox2.Text);}
                       if(radioButton7.Checked==true){Shubetsu=3; Flag.Menzai[3] = double.Parse(textBox3.Text);}
                       if(radioButton8.Checked==true){Shubetsu=4; Flag.Menzai[4] = double.Parse(textBox4.Text);}
                       if(radioButton9.Checked==true){Shubetsu=5; Flag.Menzai[5] = double.Parse(textBox5.Text);}
                       if(radioButton10.Checked==true){Shubetsu=6;Flag.Menzai[6] = double.Parse(textBox6.Text);}
                       }
                       catch(FormatException ex)
                       {
                           // A parse failure releases the x2F_Wall slot and resets pc.num.
                           MessageBox.Show(ex.Message);
                           x2F_Wall.coun=x2F_Wall.coun-1;
                           pc.num=0;goto EXPOINT;
                       }
                       //
                       x2F_Wall.ichi[x2F_Wall.coun,1]=x01;
                       // Row written at the new count: clamped ends in columns 1 to 4, Shubetsu in
                       // column 5.
                       x2F_Wall.ichi[x2F_Wall.coun,2]=y01;
                       x2F_Wall.ichi[x2F_Wall.coun,3]=x02;
                       x2F_Wall.ichi[x2F_Wall.coun,4]=y02;
                       x2F_Wall.ichi[x2F_Wall.coun,5]=Shubetsu;
                   }
                   //======================================
                   if(Math.Abs(pc.x2-pc.x1) < Math.Abs(pc.y2-pc.y1))
                   {
                        // Vertical floor-2 wall; if the horizontal branch was taken, it already
                        // made this test false.
                        pc.x2=pc.x1;
                        //---始点終点入れ換え
                        if(pc.y1<=pc.y2){
                            y4=pc.y1;pc.y1=pc.y2;pc.y2=y4;
                        }
                        // y1 is the larger y after the swap, and more than 26 units are needed
                        // between the ends.
                        if(pc.y2>=pc.y1-26)
                        {MessageBox.Show("面材は600mm以上必要です。");goto EXPOINT;}

                          //--外部に範囲外の場所を見つけて座っていないかチェック
                          D_inputcheck_2F_Wall(pc.x1,pc.y1,pc.x2,pc.y2);
                          if(Flag.D_check==false){Flag.D_check=true;goto EXPOINT;}

                          x01=pc.x1; y01=pc.y1;
                          x02=pc.x2; y02=pc.y2;
                          if (x01 < 72) { x01 = 72; }
                          if (x01 > 1044) { x01 = 1044; } 
                          if (y01 < 36) { y01 = 36; } 
                          if (y01 > 1008) { y01 = 1008; } 
                          if (x02 < 72) { x02 = 72; } 
                          if (x02 > 1044) { x02 = 1044; } 
                          if (y02 < 36) { y02 = 36; } 
                          if (y02 > 1008) { y02 = 1008; } 
                          //==================================================
                        //----------------------２Ｆ　Ｙ構造壁入力制限
                        y2F_Wall.coun=y2F_Wall.coun+1;
                        // y2F_Wall full: the else branch rolls back and stores nothing.
                        if(y2F_Wall.coun==101){
                            Str_1 = "2階Ｙ方向面材壁の入力制限100個を越えています。\n";
                            Str_1 = Str_1 + "不要な2階Ｙ方向面材壁を削除してください!";
                            MessageBox.Show(Str_1);
                            y2F_Wall.coun=y2F_Wall.coun-1;
                            pc.num=0;
                        }
                        else
                        {
                            if(y2F_Wall.coun==100){
                                Str_1 = "2階Ｙ方向面材壁の入力制限100個に達しました。\n";
                                Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                Str_1 = Str_1 + "不要な2階Ｙ方向面材壁を削除してください！";
                                MessageBox.Show(Str_1);
                            }
                        // Parsing as on the X side; a FormatException releases the y2F_Wall slot.
                        try
                        {
                        if(radioButton5.Checked==true){Shubetsu=1; Flag.Menzai[1] = double.Parse(textBox1.Text);}
                        if(radioButton6.Checked==true){Shubetsu=2; Flag.Menzai[2] = double.Parse(textBox2.Text);}
                        if(radioButton7.Checked==true){Shubetsu=3; Flag.Menzai[3] = double.Parse(textBox3.Text);}
                        if(radioButton8.Checked==true){Shubetsu=4; Flag.Menzai[4] = double.Parse(textBox4.Text);}
                        if(radioButton9.Checked==true){Shubetsu=5; Flag.Menzai[5] = double.Parse(textBox5.Text);}
                        if(radioButton10.Checked==true){Shubetsu=6;Flag.Menzai[6] = double.Parse(textBox6.Text);}
                        }
                        catch(FormatException ex)
                        {
                            MessageBox.Show(ex.Message);
                            y2F_Wall.coun=y2F_Wall.coun-1;
                            pc.num=0;goto EXPOINT;
                        }
                        y2F_Wall.ichi[y2F_Wall.coun,1]=x01;
                        y2F_Wall.ichi[y2F_Wall.coun,2]=y01;
                        y2F_Wall.ichi[y2F_Wall.coun,3]=x02;
                        y2F_Wall.ichi[y2F_Wall.coun,4]=y02;
                        y2F_Wall.ichi[y2F_Wall.coun,5]=Shubetsu;
                        }//------ELSE
				   }
				   // Every floor-2 wall exit repaints here.
				   EXPOINT:;            // goto 文 の棒有ラベル
				pictureBox1.Refresh();
            }
            }
            //-------------ここから2F　Xの面材壁入力処理　------------------------▲
            //１点目条件判別被り防止
            if (radioButton52.Checked == true)
            {
                // First click of a floor-2 face-material wall stores pc.x1,pc.y1 only.
                if (pc.num == 1 && radioButton2.Checked == true && e.Button == MouseButtons.Left)  //左クリックされたかどうか
                {
                    //----------　１回押した時点で値が入力されるので
                    pc.x1 = 0; pc.y1 = 0;
                    if(Flag.Hyouji_B == 100)
                    {
                        pc.x1 = s100.x(e.X);
                        pc.y1 = s100.y(e.Y);
                    }
                    if(Flag.Hyouji_B == 200)
                    {
                        pc.x1 = s200.x(e.X);
                        pc.y1 = s200.y(e.Y);
                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
                }
            }
            //-------------ここから2F　Xの筋交い入力処理　-----------------------▲
            if (radioButton52.Checked == true) 			
            {
			// Floor-2 brace, second click: 35-unit minimum, D_inputcheck_2F_Br, Bai from listBox3.
			if(pc.num==2 && e.Button==MouseButtons.Left && radioButton3.Checked==true)
			{
                   //---------------------------
                   //--２点目をとる-－＞ x2,y2
                   //---------------------------

                if(Flag.Hyouji_B == 100)
                {
                    pc.x2 = s100.x(e.X);
                    pc.y2 = s100.y(e.Y);
                }
                if(Flag.Hyouji_B == 200)
                {
                    pc.x2 = s200.x(e.X);
                    pc.y2 = s200.y(e.Y);
                    pc.x2 = pc.x2 / 2;
                    pc.y2 = pc.y2 / 2;
                }
                   //======================================
                if(Math.Abs(pc.x2-pc.x1)>=Math.Abs(pc.y2-pc.y1))
                {
                   // Horizontal brace moved onto the start's row; the ends are then ordered left
                   // to right.
                   pc.y2=pc.y1;
                       //---始点終点入れ替え
                       if(pc.x1>=pc.x2){
                           x4=pc.x1;pc.x1=pc.x2;pc.x2=x4;
                       }
                       // With x1=100, x2 must be 136 or more.
                       if(pc.x2<=pc.x1+35){
                           MessageBox.Show("筋交いは3尺以上必要とします。");
                           goto EXPOINT;              // goto 文　棒有ラベル
                       }
                       //==================================================
                       //-----外部に範囲外の場所を見つけて座っていないかチェック
                       D_inputcheck_2F_Br(pc.x1,pc.y1,pc.x2,pc.y2);
                       if(Flag.D_check==false){Flag.D_check=true;goto EXPOINT;}

                       x01=pc.x1; y01=pc.y1;
                       x02=pc.x2; y02=pc.y2;
                          if (x01 < 72) { x01 = 72; }
                          if (x01 > 1044) { x01 = 1044; } 
                          if (y01 < 36) { y01 = 36; } 
                          if (y01 > 1008) { y01 = 1008; } 
                          if (x02 < 72) { x02 = 72; } 
                          if (x02 > 1044) { x02 = 1044; } 
                          if (y02 < 36) { y02 = 36; } 
                          if (y02 > 1008) { y02 = 1008; } 
                          //==================================================

                    //--------------------　Ｘ　入力値制限
                    x2F_Br.coun=x2F_Br.coun+1;
                      // x2F_Br full: count back to 100, pc.num 0, no row.
                      if(x2F_Br.coun==101){
                          Str_1 = "2階Ｘ方向筋交いの入力制限100個を越えています。\n";
                          Str_1 = Str_1 + "不要な2階Ｘ方向筋交いを削除してください！";
                          MessageBox.Show(Str_1);
                          x2F_Br.coun=x2F_Br.coun-1;
                          pc.num=0;
                          goto EXPOINT;
                      }
                      //
                      if(x2F_Br.coun==100){
                          Str_1 = "2階Ｘ方向筋交いの入力制限100個に達しました。\n";
                          Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                          Str_1 = Str_1 + "不要な2階Ｘ方向筋交いを削除してください！";
                          MessageBox.Show(Str_1);
                      }
                      // Bai from listBox3 is 90, 45, 30 or 15 for indices 0 to 3, and unchanged
                      // otherwise.
                      switch(listBox3.SelectedIndex)
                      {
                          case 0:
                          Bai=90;
                          break;
                          case 1:
                          Bai=45;
                          break;
                          case 2:
                          Bai=30;
                          break;
                          case 3:
                          Bai=15;
                          break;
                      }
                     //
                     x2F_Br.ichi[x2F_Br.coun,1]=x01;
                     x2F_Br.ichi[x2F_Br.coun,2]=y01;
                     x2F_Br.ichi[x2F_Br.coun,3]=x02;
                     x2F_Br.ichi[x2F_Br.coun,4]=y02;
                     x2F_Br.ichi[x2F_Br.coun,5]=Bai;
                   }
                   //===================================
                   if(Math.Abs(pc.x2-pc.x1) < Math.Abs(pc.y2-pc.y1))
                   {
                        // Vertical brace on floor 2; pc.y1 ends up as the larger y.
                        pc.x2=pc.x1;
                        //---始点終点入れ換え
                        if(pc.y1<=pc.y2){
                            y4=pc.y1;pc.y1=pc.y2;pc.y2=y4;
                        }
                        // y1 - y2 must be greater than 35.
                        if(pc.y2>=pc.y1-35)
                        {MessageBox.Show("筋交いは3尺以上必要とします。");goto EXPOINT;}

                          //--外部に範囲外の場所を見つけて座っていないかチェック
                          D_inputcheck_2F_Br(pc.x1,pc.y1,pc.x2,pc.y2);
                          if(Flag.D_check==false){Flag.D_check=true;goto EXPOINT;}

                          x01=pc.x1; y01=pc.y1;
                          x02=pc.x2; y02=pc.y2;
                          if (x01 < 72) { x01 = 72; }
                          if (x01 > 1044) { x01 = 1044; } 
                          if (y01 < 36) { y01 = 36; } 
                          if (y01 > 1008) { y01 = 1008; } 
                          if (x02 < 72) { x02 = 72; } 
                          if (x02 > 1044) { x02 = 1044; } 
                          if (y02 < 36) { y02 = 36; } 
                          if (y02 > 1008) { y02 = 1008; } 
                          //==================================================
                        //------２Ｆ　ｙ筋交い入力制限
                      y2F_Br.coun=y2F_Br.coun+1;
                      // A full y2F_Br is handled by the else, with the same outcome as the X side.
                      if(y2F_Br.coun==101){
                          Str_1 = "2階Ｙ方向筋交いの入力制限100個を越えています。\n";
                          Str_1 = Str_1 + "不要な2階Ｙ方向筋交いを削除してください!";
                          MessageBox.Show(Str_1);
                          y2F_Br.coun=y2F_Br.coun-1;
                          pc.num=0;
                      }
                      else
                      {
                          if(y2F_Br.coun==100){
                              Str_1 = "2階Ｙ方向筋交いの入力制限100個に達しました。\n";
                              Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                              Str_1 = Str_1 + "不要な2階Ｙ方向筋交いを削除してください！";
                              MessageBox.Show(Str_1);
                          }
                          switch(listBox3.SelectedIndex)
                          {
                              case 0:
                              Bai=90;
                              break;
                              case 1:
                              Bai=45;
                              break;
                              case 2:
                              Bai=30;
                              break;
                              case 3:
                              Bai=15;
                              break;
                          }
                        //
                        y2F_Br.ichi[y2F_Br.coun,1]=x01;
                        y2F_Br.ichi[y2F_Br.coun,2]=y01;
                        y2F_Br.ichi[y2F_Br.coun,3]=x02;
                        y2F_Br.ichi[y2F_Br.coun,4]=y02;
                        y2F_Br.ichi[y2F_Br.coun,5]=Bai;
                      }//------ELSE
				   }
				   // Repaint for every floor-2 brace exit.
				   EXPOINT:;            // goto 文 の棒有ラベル
				pictureBox1.Refresh();
			}
            }
            //------ ここから２Ｆ筋交い入力　クリック判別
            if (radioButton52.Checked == true) {
            // First click of a floor-2 brace stores the start only.
            if(pc.num==1 && radioButton3.Checked==true && e.Button==MouseButtons.Left)  //左クリックされたかどうか
			{
				//----------　１回押した時点で値が入力されるので
                    pc.x1=0;pc.y1=0;
                    if(Flag.Hyouji_B == 100)
                    {
                        pc.x1 = s100.x(e.X);
                        pc.y1 = s100.y(e.Y);
                    }
                    if(Flag.Hyouji_B == 200)
                    {
                        pc.x1 = s200.x(e.X);
                        pc.y1 = s200.y(e.Y);
                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
            }
            }
            if (radioButton52.Checked == true) 			
            {
            // Floor-2 earth wall, second click: 35-unit minimum, D_inputcheck_2F_Tsuchi, and
            // Shubetsu 0 to 3 from listBox4.
            if(pc.num==2 && e.Button==MouseButtons.Left && radioButton4.Checked==true)
			{
                   //---------------------------
                   //--２点目をとる-－＞ x2,y2
                   //---------------------------
                if(Flag.Hyouji_B == 100)
                {
                    pc.x2 = s100.x(e.X);
                    pc.y2 = s100.y(e.Y);
                }
                if(Flag.Hyouji_B == 200)
                {
                    pc.x2 = s200.x(e.X);
                    pc.y2 = s200.y(e.Y);
                    pc.x2 = pc.x2 / 2;
                    pc.y2 = pc.y2 / 2;
                }
                   //
                   if(Math.Abs(pc.x2-pc.x1)>=Math.Abs(pc.y2-pc.y1))
                   {
                        pc.y2=pc.y1;
                        //---始点終点入れ替え
                        if(pc.x1>=pc.x2){
                            x4=pc.x1;pc.x1=pc.x2;pc.x2=x4;
                        }
                        // After ordering, x2 must exceed x1 + 35.
                        if(pc.x2<=pc.x1+35){
                           MessageBox.Show("土壁は3尺以上必要とします。");
                           goto EXPOINT;              // goto 文　棒有ラベル
                        }
                          //-----外部に範囲外の場所を見つけて座っていないかチェック
                          D_inputcheck_2F_Tsuchi(pc.x1,pc.y1,pc.x2,pc.y2);
                          if(Flag.D_check==false){Flag.D_check=true;goto EXPOINT;}

                        x01=pc.x1; y01=pc.y1;
                        x02=pc.x2; y02=pc.y2;
                        if (x01 < 72) { x01 = 72; }
                        if (x01 > 1044) { x01 = 1044; } 
                        if (y01 < 36) { y01 = 36; } 
                        if (y01 > 1008) { y01 = 1008; } 
                        if (x02 < 72) { x02 = 72; } 
                        if (x02 > 1044) { x02 = 1044; } 
                        if (y02 < 36) { y02 = 36; } 
                        if (y02 > 1008) { y02 = 1008; } 
                        //==================================================
                       x2F_Tsuchi.coun=x2F_Tsuchi.coun+1;
                       // x2F_Tsuchi full: roll back and skip storing.
                       if(x2F_Tsuchi.coun==101){
                          Str_1 = "2階Ｘ方向土壁の入力制限100個を越えています。\n";
                          Str_1 = Str_1 + "不要な2階Ｘ方向土壁を削除してください！";
                          MessageBox.Show(Str_1);
                          x2F_Tsuchi.coun=x2F_Tsuchi.coun-1;
                          pc.num=0;
                          goto EXPOINT;
                       }
                       //
                       if(x2F_Tsuchi.coun==100){
                          Str_1 = "2階Ｘ方向土壁の入力制限100個に達しました。\n";
                          Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                          Str_1 = Str_1 + "不要な2階Ｘ方向土壁を削除してください！";
                          MessageBox.Show(Str_1);
                       }
                       // The listBox4 index maps one to one to Shubetsu 0 to 3; other indices
                       // leave Shubetsu unchanged.
                       switch(listBox4.SelectedIndex)
                       {
                          case 0:
                          Shubetsu=0;
                          break;
                          case 1:
                          Shubetsu=1;
                          break;
                          case 2:
                          Shubetsu=2;
                          break;
                          case 3:
                          Shubetsu=3;
                          break;
                       }
                     x2F_Tsuchi.ichi[x2F_Tsuchi.coun,1]=x01;
                     x2F_Tsuchi.ichi[x2F_Tsuchi.coun,2]=y01;
                     x2F_Tsuchi.ichi[x2F_Tsuchi.coun,3]=x02;
                     x2F_Tsuchi.ichi[x2F_Tsuchi.coun,4]=y02;
                     x2F_Tsuchi.ichi[x2F_Tsuchi.coun,5]=Shubetsu;
                   }
                   //
                   if(Math.Abs(pc.x2-pc.x1) < Math.Abs(pc.y2-pc.y1))
                   {
                        // Vertical floor-2 earth wall, with y1 the larger y after the swap.
                        pc.x2=pc.x1;
                        //---始点終点入れ換え
                        if(pc.y1<=pc.y2){
                            y4=pc.y1;pc.y1=pc.y2;pc.y2=y4;
                        }
                        if(pc.y2>=pc.y1-35)
                        {MessageBox.Show("土壁は3尺以上必要とします。");goto EXPOINT;}

                          //--外部に範囲外の場所を見つけて座っていないかチェック
                          D_inputcheck_2F_Tsuchi(pc.x1,pc.y1,pc.x2,pc.y2);
                          if(Flag.D_check==false){Flag.D_check=true;goto EXPOINT;}

                          x01=pc.x1; y01=pc.y1;
                          x02=pc.x2; y02=pc.y2;
                          if (x01 < 72) { x01 = 72; }
                          if (x01 > 1044) { x01 = 1044; } 
                          if (y01 < 36) { y01 = 36; } 
                          if (y01 > 1008) { y01 = 1008; } 
                          if (x02 < 72) { x02 = 72; } 
                          if (x02 > 1044) { x02 = 1044; } 
                          if (y02 < 36) { y02 = 36; } 
                          if (y02 > 1008) { y02 = 1008; } 
                          //==================================================
                        //--------------
                       y2F_Tsuchi.coun=y2F_Tsuchi.coun+1;
                       // y2F_Tsuchi full: else branch, nothing stored.
                       if(y2F_Tsuchi.coun==101){
                          Str_1 = "2階Ｙ方向土壁の入力制限100個を越えています。\n";
                          Str_1 = Str_1 + "不要な2階Ｙ方向土壁を削除してください!";
                          MessageBox.Show(Str_1);
                          y2F_Tsuchi.coun=y2F_Tsuchi.coun-1;
                          pc.num=0;
                       }
                       else
                       {
                        if(y2F_Tsuchi.coun==100){
                          Str_1 = "2階Ｙ方向土壁の入力制限100個に達しました。\n";
                          Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                          Str_1 = Str_1 + "不要な2階Ｙ方向土壁を削除してください！";
                          MessageBox.Show(Str_1);
                        }
                        switch(listBox4.SelectedIndex)
                        {
                          case 0:
                          Shubetsu=0;
                          break;
                          case 1:
                          Shubetsu=1;
                          break;
                          case 2:
                          Shubetsu=2;
                          break;
                          case 3:
                          Shubetsu=3;
                          break;
                        }
                        y2F_Tsuchi.ichi[y2F_Tsuchi.coun,1]=x01;
                        y2F_Tsuchi.ichi[y2F_Tsuchi.coun,2]=y01;
                        y2F_Tsuchi.ichi[y2F_Tsuchi.coun,3]=x02;
                        y2F_Tsuchi.ichi[y2F_Tsuchi.coun,4]=y02;
                        y2F_Tsuchi.ichi[y2F_Tsuchi.coun,5]=Shubetsu;
                       }//------ELSE
				   }
				   // Repaint for every floor-2 earth-wall exit.
				   EXPOINT:;            // goto 文 の棒有ラベル
				pictureBox1.Refresh();
			}
            }
            if (radioButton52.Checked == true) {
            // First click of a floor-2 earth wall: the start is zeroed, then set from s100 or from
            // the halved s200 results.
            if(pc.num==1 && radioButton4.Checked==true && e.Button==MouseButtons.Left)  //左クリックされたかどうか
			{
				//----------　１回押した時点で値が入力されるので
                    pc.x1=0;pc.y1=0;
                    if(Flag.Hyouji_B == 100)
                    {
                        pc.x1 = s100.x(e.X);
                        pc.y1 = s100.y(e.Y);
                    }
                    if(Flag.Hyouji_B == 200)
                    {
                        pc.x1 = s200.x(e.X);
                        pc.y1 = s200.y(e.Y);
                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
            }
            }
            // Floor-2 reset, placed after all floor-2 second-point blocks so they act before
            // pc.num returns to 0.
            if (radioButton52.Checked == true) 			
            {
            //カウントが重ならないように
			if(pc.num==2){pc.num=0;}
            }
            //------------ここから　３Ｆ　全ての壁入力---------------------
            //-------------ここから3F　Xの面材壁入力　------------------------▲
            
            if (radioButton53.Checked == true) 			
            {
                // Floor-3 face-material wall, second click: same steps as floors 1 and 2, with
                // D_inputcheck_3F_Wall and the x3F_Wall and y3F_Wall tables.
                if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton2.Checked == true)
                {
                    //---------------------------
                    //--２点目をとる-－＞ x2,y2
                    //---------------------------
                    if (Flag.Hyouji_B == 100)
                    {
                        pc.x2 = s100.x(e.X);
                        pc.y2 = s100.y(e.Y);
                    }
                    if (Flag.Hyouji_B == 200)
                    {
                        // At setting 200 both values are halved, matching the floor-3 start.
                        pc.x2 = s200.x(e.X);
                        pc.y2 = s200.y(e.Y);
                        pc.x2 = pc.x2 / 2;
                        pc.y2 = pc.y2 / 2;
                    }
                    //======================================
                    if (Math.Abs(pc.x2 - pc.x1) >= Math.Abs(pc.y2 - pc.y1))
                    {
                        // A tie goes horizontal: (100,100) then (150,150) gives dx 50 >= dy 50, so
                        // the segment becomes (100,100)-(150,100).
                        pc.y2 = pc.y1;
                        //---始点終点入れ替え
                        if (pc.x1 >= pc.x2)
                        {
                            x4 = pc.x1; pc.x1 = pc.x2; pc.x2 = x4;
                        }
                        // Rejects x2 <= x1 + 26; pc.num stays 2 for the floor-3 reset.
                        if (pc.x2 <= pc.x1 + 26)
                        {
                            MessageBox.Show("面材は600mm以上必要です。");
                            goto EXPOINT;              // goto 文　棒有ラベル
                        }
                        //==================================================
                        //-----外部に範囲外の場所を見つけて座っていないかチェック
                        D_inputcheck_3F_Wall(pc.x1, pc.y1, pc.x2, pc.y2);
                        if (Flag.D_check == false)
                        {
                            Flag.D_check = true; goto EXPOINT;
                        }
                        //==================================================
                        x01 = pc.x1; y01 = pc.y1;
                        x02 = pc.x2; y02 = pc.y2;
                        // Clamp the copies into 72..1044 by 36..1008.
                        if (x01 < 72) { x01 = 72; }
                        if (x01 > 1044) { x01 = 1044; }
                        if (y01 < 36) { y01 = 36; }
                        if (y01 > 1008) { y01 = 1008; }
                        if (x02 < 72) { x02 = 72; }
                        if (x02 > 1044) { x02 = 1044; }
                        if (y02 < 36) { y02 = 36; }
                        if (y02 > 1008) { y02 = 1008; }
                        //==================================================
                        //-----------------------
                        //-----３F Xの面材壁入力制限の足つけ
                        x3F_Wall.coun = x3F_Wall.coun + 1;
                        // x3F_Wall full: roll back to 100, set pc.num to 0, jump to the repaint.
                        if (x3F_Wall.coun == 101)
                        {
                            Str_1 = "3階Ｘ方向面材壁の入力制限100個を越えています。\n";
                            Str_1 = Str_1 + "不要な3階Ｘ方向面材壁を削除してください！";
                            MessageBox.Show(Str_1);
                            x3F_Wall.coun = x3F_Wall.coun - 1;
                            pc.num = 0; goto EXPOINT;
                        }
                        //
                        if (x3F_Wall.coun == 100)
                        {
                            // Warning only; the hundredth floor-3 X wall is still written.
                            Str_1 = "3階Ｘ方向面材壁の入力制限100個に達しました。\n";
                            Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                            Str_1 = Str_1 + "不要な3階Ｘ方向面材壁を削除してください！";
                            MessageBox.Show(Str_1);
                        }
                        //---入力壁種別読込------
                        try
                        {
                        // Flag.Menzai slots are shared with the other floors; the value parsed
                        // last wins.
                        if (radioButton5.Checked == true) { Shubetsu = 1; Flag.Menzai[1] = double.Parse(textBox1.Text); }
                        if (radioButton6.Checked == true) { Shubetsu = 2; Flag.Menzai[2] = double.Parse(textBox2.Text); }
                        if (radioButton7.Checked == true) { Shubetsu = 3; Flag.Menzai[3] = double.Parse(textBox3.Text); }
                        if (radioButton8.Checked == true) { Shubetsu = 4; Flag.Menzai[4] = double.Parse(textBox4.Text); }
                        if (radioButton9.Checked == true) { Shubetsu = 5; Flag.Menzai[5] = double.Parse(textBox5.Text); }
                        if (radioButton10.Checked == true) { Shubetsu = 6; Flag.Menzai[6] = double.Parse(textBox6.Text); }
                        }
                        catch (FormatException ex)
                        {
                            // A FormatException releases the x3F_Wall slot and clears pc.num.
                            MessageBox.Show(ex.Message);
                            x3F_Wall.coun = x3F_Wall.coun - 1;
                            pc.num = 0; goto EXPOINT;
                        }
                        //
                        x3F_Wall.ichi[x3F_Wall.coun, 1] = x01;
                        // Row layout: start and end in columns 1 to 4, Shubetsu in column 5.
                        x3F_Wall.ichi[x3F_Wall.coun, 2] = y01;
                        x3F_Wall.ichi[x3F_Wall.coun, 3] = x02;
                        x3F_Wall.ichi[x3F_Wall.coun, 4] = y02;
                        x3F_Wall.ichi[x3F_Wall.coun, 5] = Shubetsu;
                    }
                    //======================================
                    if (Math.Abs(pc.x2 - pc.x1) < Math.Abs(pc.y2 - pc.y1))
                    {
                        // Vertical floor-3 wall, moved onto the start's column.
                        pc.x2 = pc.x1;
                        //---始点終点入れ換え
                        if (pc.y1 <= pc.y2)
                        {
                            y4 = pc.y1; pc.y1 = pc.y2; pc.y2 = y4;
                        }
                        // y1 - y2 must exceed 26 after the swap that makes y1 the larger y.
                        if (pc.y2 >= pc.y1 - 26)
                        {

                            MessageBox.Show("面材は600mm以上必要です。"); goto EXPOINT;
                        }

                        //--外部に範囲外の場所を見つけて座っていないかチェック
                        D_inputcheck_3F_Wall(pc.x1, pc.y1, pc.x2, pc.y2);
                        // A D_inputcheck_3F_Wall refusal restores Flag.D_check and leaves pc.num
                        // at 2.
                        if (Flag.D_check == false)
                        {
                            Flag.D_check = true; goto EXPOINT;
                        }

                        x01 = pc.x1; y01 = pc.y1;
                        x02 = pc.x2; y02 = pc.y2;
                        if (x01 < 72) { x01 = 72; }
                        if (x01 > 1044) { x01 = 1044; }
                        if (y01 < 36) { y01 = 36; }
                        if (y01 > 1008) { y01 = 1008; }
                        if (x02 < 72) { x02 = 72; }
                        if (x02 > 1044) { x02 = 1044; }
                        if (y02 < 36) { y02 = 36; }
                        if (y02 > 1008) { y02 = 1008; }
                        //==================================================
                        //----------------------３Ｆ　Ｙ構造壁入力制限
                        y3F_Wall.coun = y3F_Wall.coun + 1;
                        // Full y3F_Wall handled by the else: roll back, nothing stored.
                        if (y3F_Wall.coun == 101)
                        {
                            Str_1 = "3階Ｙ方向面材壁の入力制限100個を越えています。\n";
                            Str_1 = Str_1 + "不要な3階Ｙ方向面材壁を削除してください!";
                            MessageBox.Show(Str_1);
                            y3F_Wall.coun = y3F_Wall.coun - 1;
                            pc.num = 0;
                        }
                        else
                        {
                            if (y3F_Wall.coun == 100)
                            {
                                Str_1 = "3階Ｙ方向面材壁の入力制限100個に達しました。\n";
                                Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                Str_1 = Str_1 + "不要な3階Ｙ方向面材壁を削除してください！";
                                MessageBox.Show(Str_1);
                            }
                            try
                            {
                            // Same radio and text-box reading; a failure releases the y3F_Wall
                            // slot.
                            if (radioButton5.Checked == true) { Shubetsu = 1; Flag.Menzai[1] = double.Parse(textBox1.Text); }
                            if (radioButton6.Checked == true) { Shubetsu = 2; Flag.Menzai[2] = double.Parse(textBox2.Text); }
                            if (radioButton7.Checked == true) { Shubetsu = 3; Flag.Menzai[3] = double.Parse(textBox3.Text); }
                            if (radioButton8.Checked == true) { Shubetsu = 4; Flag.Menzai[4] = double.Parse(textBox4.Text); }
                            if (radioButton9.Checked == true) { Shubetsu = 5; Flag.Menzai[5] = double.Parse(textBox5.Text); }
                            if (radioButton10.Checked == true) { Shubetsu = 6; Flag.Menzai[6] = double.Parse(textBox6.Text); }
                            }
                            catch (FormatException ex)
                            {
                                MessageBox.Show(ex.Message);
                                y3F_Wall.coun = y3F_Wall.coun - 1;
                                pc.num = 0; goto EXPOINT;
                            }
                            y3F_Wall.ichi[y3F_Wall.coun, 1] = x01;
                            y3F_Wall.ichi[y3F_Wall.coun, 2] = y01;
                            y3F_Wall.ichi[y3F_Wall.coun, 3] = x02;
                            y3F_Wall.ichi[y3F_Wall.coun, 4] = y02;
                            y3F_Wall.ichi[y3F_Wall.coun, 5] = Shubetsu;
                        }//------ELSE
                    }
                // The label is followed directly by the repaint; every floor-3 wall exit lands
                // here.
                EXPOINT: 			// goto 文 の棒有ラベル
                    pictureBox1.Refresh();
                }
            }
            //-------------ここから3F　Xの面材壁入力処理　------------------------▲
            //１点目条件判別被り防止
            if (radioButton53.Checked == true)
            {
                // Floor-3 face-material first click: start only.
                if (pc.num == 1 && radioButton2.Checked == true && e.Button == MouseButtons.Left)  //左クリックされたかどうか
                {
                    //----------　１回押した時点で値が入力されるので
                    pc.x1 = 0; pc.y1 = 0;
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
            //-------------ここから3F　Xの筋交い入力処理　-----------------------▲
            if (radioButton53.Checked == true) 			
            {
                // Floor-3 brace, second click: 35-unit minimum, D_inputcheck_3F_Br, Bai from
                // listBox3.
                if (pc.num == 2 && e.Button == MouseButtons.Left && radioButton3.Checked == true)
                {
                    //---------------------------
                    //--２点目をとる-－＞ x2,y2
                    //---------------------------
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
                    //======================================
                    if (Math.Abs(pc.x2 - pc.x1) >= Math.Abs(pc.y2 - pc.y1))
                    {
                        // Horizontal brace: the end is moved onto the start's row.
                        pc.y2 = pc.y1;
                        //---始点終点入れ替え
                        if (pc.x1 >= pc.x2)
                        {
                            x4 = pc.x1; pc.x1 = pc.x2; pc.x2 = x4;
                        }
                        // With x1=200, x2 must be at least 236.
                        if (pc.x2 <= pc.x1 + 35)
                        {
                            MessageBox.Show("筋交いは3尺以上必要とします。");
                            goto EXPOINT;              // goto 文　棒有ラベル
                        }
                        //==================================================
                        //-----外部に範囲外の場所を見つけて座っていないかチェック
                        D_inputcheck_3F_Br(pc.x1, pc.y1, pc.x2, pc.y2);
                        // Refusal by D_inputcheck_3F_Br: flag restored, pc.num left at 2.
                        if (Flag.D_check == false)
                        {
                            Flag.D_check = true; goto EXPOINT;
                        }

                        x01 = pc.x1; y01 = pc.y1;
                        x02 = pc.x2; y02 = pc.y2;
                        if (x01 < 72) { x01 = 72; }
                        if (x01 > 1044) { x01 = 1044; }
                        if (y01 < 36) { y01 = 36; }
                        if (y01 > 1008) { y01 = 1008; }
                        if (x02 < 72) { x02 = 72; }
                        if (x02 > 1044) { x02 = 1044; }
                        if (y02 < 36) { y02 = 36; }
                        if (y02 > 1008) { y02 = 1008; }
                        //==================================================

                        //--------------------　Ｘ　入力値制限
                        x3F_Br.coun = x3F_Br.coun + 1;
                        // x3F_Br full: count back to 100, pc.num 0, no row written.
                        if (x3F_Br.coun == 101)
                        {
                            Str_1 = "3階Ｘ方向筋交いの入力制限100個を越えています。\n";
                            Str_1 = Str_1 + "不要な3階Ｘ方向筋交いを削除してください！";
                            MessageBox.Show(Str_1);
                            x3F_Br.coun = x3F_Br.coun - 1;
                            pc.num = 0;
                            goto EXPOINT;
                        }
                        //
                        if (x3F_Br.coun == 100)
                        {
                            Str_1 = "3階Ｘ方向筋交いの入力制限100個に達しました。\n";
                            Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                            Str_1 = Str_1 + "不要な3階Ｘ方向筋交いを削除してください！";
                            MessageBox.Show(Str_1);
                        }
                        // listBox3 index 0 to 3 gives Bai 90, 45, 30, 15; other indices keep the
                        // old Bai.
                        switch (listBox3.SelectedIndex)
                        {
                            case 0:
                                Bai = 90;
                                break;
                            case 1:
                                Bai = 45;
                                break;
                            case 2:
                                Bai = 30;
                                break;
                            case 3:
                                Bai = 15;
                                break;
                        }
                        //
                        x3F_Br.ichi[x3F_Br.coun, 1] = x01;
                        x3F_Br.ichi[x3F_Br.coun, 2] = y01;
                        x3F_Br.ichi[x3F_Br.coun, 3] = x02;
                        x3F_Br.ichi[x3F_Br.coun, 4] = y02;
                        x3F_Br.ichi[x3F_Br.coun, 5] = Bai;
                    }
                    //===================================
                    if (Math.Abs(pc.x2 - pc.x1) < Math.Abs(pc.y2 - pc.y1))
                    {
                        // Vertical brace; the swap below makes pc.y1 the larger y.
                        pc.x2 = pc.x1;
                        //---始点終点入れ換え
                        if (pc.y1 <= pc.y2)
                        {
                            y4 = pc.y1; pc.y1 = pc.y2; pc.y2 = y4;
                        }
                        // With y1=500, y2 of 465 is rejected and 464 accepted.
                        if (pc.y2 >= pc.y1 - 35)
                        {
                            MessageBox.Show("筋交いは3尺以上必要とします。"); goto EXPOINT;
                        }

                        //--外部に範囲外の場所を見つけて座っていないかチェック
                        D_inputcheck_3F_Br(pc.x1, pc.y1, pc.x2, pc.y2);
                        if (Flag.D_check == false)
                        {
                            Flag.D_check = true; goto EXPOINT;
                        }

                        x01 = pc.x1; y01 = pc.y1;
                        x02 = pc.x2; y02 = pc.y2;
                        if (x01 < 72) { x01 = 72; }
                        if (x01 > 1044) { x01 = 1044; }
                        if (y01 < 36) { y01 = 36; }
                        if (y01 > 1008) { y01 = 1008; }
                        if (x02 < 72) { x02 = 72; }
                        if (x02 > 1044) { x02 = 1044; }
                        if (y02 < 36) { y02 = 36; }
                        if (y02 > 1008) { y02 = 1008; }
                        //==================================================
                        y3F_Br.coun = y3F_Br.coun + 1;
                        // Full y3F_Br handled through the else; nothing stored.
                        if (y3F_Br.coun == 101)
                        {
                            Str_1 = "3階Ｙ方向筋交いの入力制限100個を越えています。\n";
                            Str_1 = Str_1 + "不要な3階Ｙ方向筋交いを削除してください!";
                            MessageBox.Show(Str_1);
                            y3F_Br.coun = y3F_Br.coun - 1;
                            pc.num = 0;
                        }
                        else
                        {
                            if (y3F_Br.coun == 100)
                            {
                                Str_1 = "3階Ｙ方向筋交いの入力制限100個に達しました。\n";
                                Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                Str_1 = Str_1 + "不要な3階Ｙ方向筋交いを削除してください！";
                                MessageBox.Show(Str_1);
                            }
                            // Same Bai mapping for the vertical brace.
                            switch (listBox3.SelectedIndex)
							{
								case 0:
								Bai=90;
								break;
								case 1:
								Bai=45;
								break;
								case 2:
								Bai=30;
								break;
								case 3:
								Bai=15;
								break;
							}
						//
						y3F_Br.ichi[y3F_Br.coun,1]=x01;
						y3F_Br.ichi[y3F_Br.coun,2]=y01;
						y3F_Br.ichi[y3F_Br.coun,3]=x02;
						y3F_Br.ichi[y3F_Br.coun,4]=y02;
						y3F_Br.ichi[y3F_Br.coun,5]=Bai;
					}//------ELSE
				}
				// Every floor-3 brace exit lands here before the repaint.
				EXPOINT:;			// goto 文 の棒有ラベル
				pictureBox1.Refresh();
				pictureBox1.Refresh();
			}
		    }
            //------ ここから３Ｆ筋交い入力　クリック判別
            if (radioButton53.Checked == true) 			
            {
				// First click of a floor-3 brace stores the start only.
				if(pc.num==1 && radioButton3.Checked==true && e.Button==MouseButtons.Left)  //左クリックされたかどうか
				{
				//----------　１回押した時点で値が入力されるので
				pc.x1=0;pc.y1=0;
                if(Flag.Hyouji_B == 100)
                {
                    pc.x1 = s100.x(e.X);
                    pc.y1 = s100.y(e.Y);
                }
                if(Flag.Hyouji_B == 200)
                {
                    pc.x1 = s200.x(e.X);
                    pc.y1 = s200.y(e.Y);
                    pc.x1 = pc.x1 / 2;
                    pc.y1 = pc.y1 / 2;
                }
                  }
            }
            if (radioButton53.Checked == true) 			
            {
			// Floor-3 earth wall, second click: 35-unit minimum, D_inputcheck_3F_Tsuchi, Shubetsu
			// 0 to 3 from listBox4.
			if(pc.num==2 && e.Button==MouseButtons.Left && radioButton4.Checked==true)
			{
				//---------------------------
				//--２点目をとる-－＞ x2,y2
				//---------------------------
                if(Flag.Hyouji_B == 100)
                {
                    pc.x2 = s100.x(e.X);
                    pc.y2 = s100.y(e.Y);
                }
                if(Flag.Hyouji_B == 200)
                {
                    pc.x2 = s200.x(e.X);
                    pc.y2 = s200.y(e.Y);
                    pc.x2 = pc.x2 / 2;
                    pc.y2 = pc.y2 / 2;
                }
                   //
                   if(Math.Abs(pc.x2-pc.x1)>=Math.Abs(pc.y2-pc.y1))
                   {
                    // Horizontal earth wall, moved onto the start's row.
                    pc.y2=pc.y1;
                        //---始点終点入れ替え
                        if(pc.x1>=pc.x2){
                            x4=pc.x1;pc.x1=pc.x2;pc.x2=x4;
                        }
                        // Needs x2 greater than x1 + 35 after ordering.
                        if(pc.x2<=pc.x1+35){
                           MessageBox.Show("土壁は3尺以上必要とします。");
                           goto EXPOINT;              // goto 文　棒有ラベル
                        }
                          //-----外部に範囲外の場所を見つけて座っていないかチェック
                          D_inputcheck_3F_Tsuchi(pc.x1,pc.y1,pc.x2,pc.y2);
                          // A refusal restores Flag.D_check; pc.num stays 2 for the floor-3 reset.
                          if(Flag.D_check==false){Flag.D_check=true;goto EXPOINT;}

                        x01=pc.x1; y01=pc.y1;
                        x02=pc.x2; y02=pc.y2;
                        if (x01 < 72) { x01 = 72; }
                        if (x01 > 1044) { x01 = 1044; } 
                        if (y01 < 36) { y01 = 36; } 
                        if (y01 > 1008) { y01 = 1008; } 
                        if (x02 < 72) { x02 = 72; } 
                        if (x02 > 1044) { x02 = 1044; } 
                        if (y02 < 36) { y02 = 36; } 
                        if (y02 > 1008) { y02 = 1008; } 
                        //==================================================
                      //----------------------
                      x3F_Tsuchi.coun=x3F_Tsuchi.coun+1;
                      // x3F_Tsuchi full: roll back to 100, pc.num 0.
                      if(x3F_Tsuchi.coun==101){
                          Str_1 = "3階Ｘ方向土壁の入力制限100個を越えています。\n";
                          Str_1 = Str_1 + "不要な3階Ｘ方向土壁を削除してください！";
                          MessageBox.Show(Str_1);
                          x3F_Tsuchi.coun=x3F_Tsuchi.coun-1;
                          pc.num=0;
                          goto EXPOINT;
                      }
                      //
                      if(x3F_Tsuchi.coun==100){
                          Str_1 = "3階Ｘ方向土壁の入力制限100個に達しました。\n";
                          Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                          Str_1 = Str_1 + "不要な3階Ｘ方向土壁を削除してください！";
                          MessageBox.Show(Str_1);
                      }
                      // The listBox4 index becomes Shubetsu directly; unmatched indices leave it
                      // unchanged.
                      switch(listBox4.SelectedIndex)
                      {
                          case 0:
                          Shubetsu=0;
                          break;
                          case 1:
                          Shubetsu=1;
                          break;
                          case 2:
                          Shubetsu=2;
                          break;
                          case 3:
                          Shubetsu=3;
                          break;
                      }
                     x3F_Tsuchi.ichi[x3F_Tsuchi.coun,1]=x01;
                     x3F_Tsuchi.ichi[x3F_Tsuchi.coun,2]=y01;
                     x3F_Tsuchi.ichi[x3F_Tsuchi.coun,3]=x02;
                     x3F_Tsuchi.ichi[x3F_Tsuchi.coun,4]=y02;
                     x3F_Tsuchi.ichi[x3F_Tsuchi.coun,5]=Shubetsu;
                   }
                   //
                   if(Math.Abs(pc.x2-pc.x1) < Math.Abs(pc.y2-pc.y1))
                   {
                        // Vertical floor-3 earth wall, with y1 the larger y after the swap.
                        pc.x2=pc.x1;
                        //---始点終点入れ換え
                        if(pc.y1<=pc.y2){
                            y4=pc.y1;pc.y1=pc.y2;pc.y2=y4;
                        }
                        // y1 - y2 must exceed 35.
                        if(pc.y2>=pc.y1-35)
                        {MessageBox.Show("土壁は3尺以上必要とします。");goto EXPOINT;}

                          //--外部に範囲外の場所を見つけて座っていないかチェック
                          D_inputcheck_3F_Tsuchi(pc.x1,pc.y1,pc.x2,pc.y2);
                          if(Flag.D_check==false){Flag.D_check=true;goto EXPOINT;}

                          x01=pc.x1; y01=pc.y1;
                          x02=pc.x2; y02=pc.y2;
                          if (x01 < 72) { x01 = 72; }
                          if (x01 > 1044) { x01 = 1044; } 
                          if (y01 < 36) { y01 = 36; } 
                          if (y01 > 1008) { y01 = 1008; } 
                          if (x02 < 72) { x02 = 72; } 
                          if (x02 > 1044) { x02 = 1044; } 
                          if (y02 < 36) { y02 = 36; } 
                          if (y02 > 1008) { y02 = 1008; } 
                          //==================================================
                       y3F_Tsuchi.coun=y3F_Tsuchi.coun+1;
                       // Full y3F_Tsuchi handled by the else; no row.
                       if(y3F_Tsuchi.coun==101){
                          Str_1 = "3階Ｙ方向土壁の入力制限100個を越えています。\n";
                          Str_1 = Str_1 + "不要な3階Ｙ方向土壁を削除してください!";
                          MessageBox.Show(Str_1);
                          y3F_Tsuchi.coun=y3F_Tsuchi.coun-1;
                          pc.num=0;
                       }
                       else
                       {
                      if(y3F_Tsuchi.coun==100){
                          Str_1 = "3階Ｙ方向土壁の入力制限100個に達しました。\n";
                          Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                          Str_1 = Str_1 + "不要な3階Ｙ方向土壁を削除してください！";
                          MessageBox.Show(Str_1);
                      }
                      // Same listBox4 mapping for Y earth walls.
                      switch(listBox4.SelectedIndex)
                      {
                          case 0:
                          Shubetsu=0;
                          break;
                          case 1:
                          Shubetsu=1;
                          break;
                          case 2:
                          Shubetsu=2;
                          break;
                          case 3:
                          Shubetsu=3;
                          break;
                      }
                     y3F_Tsuchi.ichi[y3F_Tsuchi.coun,1]=x01;
                     y3F_Tsuchi.ichi[y3F_Tsuchi.coun,2]=y01;
                     y3F_Tsuchi.ichi[y3F_Tsuchi.coun,3]=x02;
                     y3F_Tsuchi.ichi[y3F_Tsuchi.coun,4]=y02;
                     y3F_Tsuchi.ichi[y3F_Tsuchi.coun,5]=Shubetsu;
                       }//------ELSE
				   }
				   // Repaint for every floor-3 earth-wall exit.
				   EXPOINT:;            // goto 文 の棒有ラベル
				pictureBox1.Refresh();
			}
            }
            if (radioButton53.Checked == true) 			
            {
            // First click of a floor-3 earth wall stores the start only.
            if(pc.num==1 && radioButton4.Checked==true && e.Button==MouseButtons.Left)  //左クリックされたかどうか
			{
				//----------　１回押した時点で値が入力されるので
				pc.x1=0;pc.y1=0;
                if(Flag.Hyouji_B == 100)
                {
                    pc.x1 = s100.x(e.X);
                    pc.y1 = s100.y(e.Y);
                }
                if(Flag.Hyouji_B == 200)
                {
                    pc.x1 = s200.x(e.X);
                    pc.y1 = s200.y(e.Y);
                    pc.x1 = pc.x1 / 2;
                    pc.y1 = pc.y1 / 2;
                }
            }
            }
			//カウント予防入力が被らないように
			if(radioButton53.Checked==true)
			{
				// Floor-3 reset from 2 to 0, after every floor-3 second-point block; a pending
				// start (pc.num 1) is kept.
				if(pc.num==2){pc.num=0;}
			}
        

            //------------ここから　４Ｆ　全ての壁入力---------------------
            //-------------ここから4F　Xの面材壁入力　------------------------▲
            
            if (radioButton54.Checked == true) 			
            {
			// Floor-4 face-material wall, second click: same steps as the lower floors, with
			// D_inputcheck_4F_Wall and the x4F_Wall and y4F_Wall tables.
			if(pc.num==2 && e.Button==MouseButtons.Left && radioButton2.Checked==true)
			{


                   //---------------------------
                   //--２点目をとる-－＞ x2,y2
                   //---------------------------
                if(Flag.Hyouji_B == 100)
                {
                    pc.x2 = s100.x(e.X);
                    pc.y2 = s100.y(e.Y);
                }
                if(Flag.Hyouji_B == 200)
                {
                    // Halved at setting 200, like the floor-4 start.
                    pc.x2 = s200.x(e.X);
                    pc.y2 = s200.y(e.Y);
                    pc.x2 = pc.x2 / 2;
                    pc.y2 = pc.y2 / 2;
                }
                   //======================================
                   if(Math.Abs(pc.x2-pc.x1)>=Math.Abs(pc.y2-pc.y1))
                   {
                       // Horizontal when dx >= dy; the end is moved onto the start's row.
                       pc.y2=pc.y1;
                       //---始点終点入れ替え
                       if(pc.x1>=pc.x2){
                           x4=pc.x1;pc.x1=pc.x2;pc.x2=x4;
                       }
                       // Rejects x2 <= x1 + 26; pc.num stays 2 for the floor-4 reset.
                       if(pc.x2<=pc.x1+26){
                           MessageBox.Show("面材は600mm以上必要です。");
                           goto EXPOINT;              // goto 文　棒有ラベル
                       }
                       //==================================================
                       //-----外部に範囲外の場所を見つけて座っていないかチェック
                       D_inputcheck_4F_Wall(pc.x1,pc.y1,pc.x2,pc.y2);
                       // A refusal by D_inputcheck_4F_Wall restores Flag.D_check to true.
                       if(Flag.D_check==false)
                       {
                           Flag.D_check=true; goto EXPOINT;
                       }
                       //==================================================
                       x01=pc.x1; y01=pc.y1;
                       x02=pc.x2; y02=pc.y2;
                       // Clamp the copies into 72..1044 by 36..1008.
                       if (x01 < 72) { x01 = 72; }
                       if (x01 > 1044) { x01 = 1044; } 
                       if (y01 < 36) { y01 = 36; } 
                       if (y01 > 1008) { y01 = 1008; } 
                       if (x02 < 72) { x02 = 72; } 
                       if (x02 > 1044) { x02 = 1044; } 
                       if (y02 < 36) { y02 = 36; } 
                       if (y02 > 1008) { y02 = 1008; } 
                       //==================================================
                       //-----------------------
                       //-----４F Xの面材壁入力制限の足つけ
                       x4F_Wall.coun=x4F_Wall.coun+1;
                       // x4F_Wall full at 101: roll back, pc.num 0, nothing written.
                       if(x4F_Wall.coun==101){
                           Str_1 = "4階Ｘ方向面材壁の入力制限100個を越えています。\n";
                           Str_1 = Str_1 + "不要な4階Ｘ方向面材壁を削除してください！";
                           MessageBox.Show(Str_1);
                           x4F_Wall.coun=x4F_Wall.coun-1;
                           pc.num=0;goto EXPOINT;
                       }
                       //
                       if(x4F_Wall.coun==100){
                           // Warning only; the hundredth floor-4 X wall is stored.
                           Str_1 = "4階Ｘ方向面材壁の入力制限100個に達しました。\n";
                           Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                           Str_1 = Str_1 + "不要な4階Ｘ方向面材壁を削除してください！";
                           MessageBox.Show(Str_1);
                       }
                       //---入力壁種別読込------
                       try
                       {
                       // Shubetsu 1 to 6 and the shared Flag.Menzai value come from the checked
                       // radio and its text box.
                       if(radioButton5.Checked==true){Shubetsu=1; Flag.Menzai[1] = double.Parse(textBox1.Text);}
                       if(radioButton6.Checked==true){Shubetsu=2; Flag.Menzai[2] = double.Parse(textBox2.Text);}
                       if(radioButton7.Checked==true){Shubetsu=3; Flag.Menzai[3] = double.Parse(textBox3.Text);}
                       if(radioButton8.Checked==true){Shubetsu=4; Flag.Menzai[4] = double.Parse(textBox4.Text);}
                       if(radioButton9.Checked==true){Shubetsu=5; Flag.Menzai[5] = double.Parse(textBox5.Text);}
                       if(radioButton10.Checked==true){Shubetsu=6;Flag.Menzai[6] = double.Parse(textBox6.Text);}
                       }
                       catch(FormatException ex)
                       {
                           // A parse failure releases the x4F_Wall slot and clears pc.num.
                           MessageBox.Show(ex.Message);
                           x4F_Wall.coun=x4F_Wall.coun-1;
                           pc.num=0;goto EXPOINT;
                       }
                       //
                       x4F_Wall.ichi[x4F_Wall.coun,1]=x01;
                       // Row at the new count: ends in columns 1 to 4, Shubetsu in column 5.
                       x4F_Wall.ichi[x4F_Wall.coun,2]=y01;
                       x4F_Wall.ichi[x4F_Wall.coun,3]=x02;
                       x4F_Wall.ichi[x4F_Wall.coun,4]=y02;
                       x4F_Wall.ichi[x4F_Wall.coun,5]=Shubetsu;
                   }
                   //======================================
                   if(Math.Abs(pc.x2-pc.x1) < Math.Abs(pc.y2-pc.y1))
                   {
                        // Vertical floor-4 wall, moved onto the start's column.
                        pc.x2=pc.x1;
                        //---始点終点入れ換え
                        if(pc.y1<=pc.y2){
                            y4=pc.y1;pc.y1=pc.y2;pc.y2=y4;
                        }
                        // y1 - y2 must exceed 26 after the swap.
                        if(pc.y2>=pc.y1-26)
                        {MessageBox.Show("面材は600mm以上必要です。");goto EXPOINT;}

                          //--外部に範囲外の場所を見つけて座っていないかチェック
                          D_inputcheck_4F_Wall(pc.x1,pc.y1,pc.x2,pc.y2);
                          // Refusal restores the flag; pc.num left at 2.
                          if(Flag.D_check==false)
                          {
                        	  Flag.D_check=true; goto EXPOINT;
                          }

                          x01=pc.x1; y01=pc.y1;
                          x02=pc.x2; y02=pc.y2;
                          if (x01 < 72) { x01 = 72; }
                          if (x01 > 1044) { x01 = 1044; } 
                          if (y01 < 36) { y01 = 36; } 
                          if (y01 > 1008) { y01 = 1008; } 
                          if (x02 < 72) { x02 = 72; } 
                          if (x02 > 1044) { x02 = 1044; } 
                          if (y02 < 36) { y02 = 36; } 
                          if (y02 > 1008) { y02 = 1008; } 
                          //==================================================
                        //----------------------４Ｆ　Ｙ構造壁入力制限
                        y4F_Wall.coun=y4F_Wall.coun+1;
                        // Full y4F_Wall handled by the else; nothing stored.
                        if(y4F_Wall.coun==101){
                            Str_1 = "4階Ｙ方向面材壁の入力制限100個を越えています。\n";
                            Str_1 = Str_1 + "不要な4階Ｙ方向面材壁を削除してください!";
                            MessageBox.Show(Str_1);
                            y4F_Wall.coun=y4F_Wall.coun-1;
                            pc.num=0;
                        }
                        else
                        {
                            if(y4F_Wall.coun==100){
                                Str_1 = "4階Ｙ方向面材壁の入力制限100個に達しました。\n";
                                Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                                Str_1 = Str_1 + "不要な4階Ｙ方向面材壁を削除してください！";
                                MessageBox.Show(Str_1);
                            }
                        try
                        {
                        // Same reading of type and text box; a FormatException releases the
                        // y4F_Wall slot.
                        if(radioButton5.Checked==true){Shubetsu=1; Flag.Menzai[1] = double.Parse(textBox1.Text);}
                        if(radioButton6.Checked==true){Shubetsu=2; Flag.Menzai[2] = double.Parse(textBox2.Text);}
                        if(radioButton7.Checked==true){Shubetsu=3; Flag.Menzai[3] = double.Parse(textBox3.Text);}
                        if(radioButton8.Checked==true){Shubetsu=4; Flag.Menzai[4] = double.Parse(textBox4.Text);}
                        if(radioButton9.Checked==true){Shubetsu=5; Flag.Menzai[5] = double.Parse(textBox5.Text);}
                        if(radioButton10.Checked==true){Shubetsu=6;Flag.Menzai[6] = double.Parse(textBox6.Text);}
                        }
                        catch(FormatException ex)
                        {
                            MessageBox.Show(ex.Message);
                            y4F_Wall.coun=y4F_Wall.coun-1;
                            pc.num=0;goto EXPOINT;
                        }
                        // Y row: x equal in columns 1 and 3, larger y in column 2.
                        y4F_Wall.ichi[y4F_Wall.coun,1]=x01;
                        y4F_Wall.ichi[y4F_Wall.coun,2]=y01;
                        y4F_Wall.ichi[y4F_Wall.coun,3]=x02;
                        y4F_Wall.ichi[y4F_Wall.coun,4]=y02;
                        y4F_Wall.ichi[y4F_Wall.coun,5]=Shubetsu;
                        }//------ELSE
				   }
				   // Every floor-4 wall exit repaints here.
				   EXPOINT:;            // goto 文 の棒有ラベル
				pictureBox1.Refresh();
            }
            }
            //-------------ここから4F　Xの面材壁入力処理　------------------------▲
            //１点目条件判別被り防止
            if (radioButton54.Checked == true)
            {
                // Floor-4 face-material first click: start only.
                if (pc.num == 1 && radioButton2.Checked == true && e.Button == MouseButtons.Left)  //左クリックされたかどうか
                {
                    //----------　１回押した時点で値が入力されるので
                    pc.x1 = 0; pc.y1 = 0;
                    if(Flag.Hyouji_B == 100)
                    {
                        pc.x1 = s100.x(e.X);
                        pc.y1 = s100.y(e.Y);
                    }
                    if(Flag.Hyouji_B == 200)
                    {
                        pc.x1 = s200.x(e.X);
                        pc.y1 = s200.y(e.Y);
                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
                }
            }
            //-------------ここから4F　Xの筋交い入力処理　-----------------------▲
            if (radioButton54.Checked == true) 			
            {
			// Floor-4 brace, second click: 35-unit minimum, D_inputcheck_4F_Br, Bai from listBox3.
			if(pc.num==2 && e.Button==MouseButtons.Left && radioButton3.Checked==true)
			{
                   //---------------------------
                   //--２点目をとる-－＞ x2,y2
                   //---------------------------
                if(Flag.Hyouji_B == 100)
                {
                    pc.x2 = s100.x(e.X);
                    pc.y2 = s100.y(e.Y);
                }
                if(Flag.Hyouji_B == 200)
                {
                    pc.x2 = s200.x(e.X);
                    pc.y2 = s200.y(e.Y);
                    pc.x2 = pc.x2 / 2;
                    pc.y2 = pc.y2 / 2;
                }
                   //======================================
                if(Math.Abs(pc.x2-pc.x1)>=Math.Abs(pc.y2-pc.y1))
                {
                   // Horizontal brace, moved onto the start's row.
                   pc.y2=pc.y1;
                       //---始点終点入れ替え
                       if(pc.x1>=pc.x2){
                           x4=pc.x1;pc.x1=pc.x2;pc.x2=x4;
                       }
                       // With x1=100, x2 must be 136 or more.
                       if(pc.x2<=pc.x1+35){
                           MessageBox.Show("筋交いは3尺以上必要とします。");
                           goto EXPOINT;              // goto 文　棒有ラベル
                       }
                       //==================================================
                       //-----外部に範囲外の場所を見つけて座っていないかチェック
                       D_inputcheck_4F_Br(pc.x1,pc.y1,pc.x2,pc.y2);
                       // A refusal by D_inputcheck_4F_Br restores Flag.D_check.
                       if(Flag.D_check==false)
                       {
                    	   Flag.D_check=true; goto EXPOINT;
                       }

                      x01=pc.x1; y01=pc.y1;
                      x02=pc.x2; y02=pc.y2;
                          if (x01 < 72) { x01 = 72; }
                          if (x01 > 1044) { x01 = 1044;} 
                          if (y01 < 36) { y01 = 36;} 
                          if (y01 > 1008) { y01 = 1008;}
                          if (x02 < 72) { x02 = 72;}
                          if (x02 > 1044) { x02 = 1044;}
                          if (y02 < 36) { y02 = 36;} 
                          if (y02 > 1008) { y02 = 1008; }
                          //==================================================

                    //--------------------　Ｘ　入力値制限
                    x4F_Br.coun=x4F_Br.coun+1;
                         // x4F_Br full: count back to 100, pc.num 0, no row.
                         if(x4F_Br.coun==101){
                          Str_1 = "4階Ｘ方向筋交いの入力制限100個を越えています。\n";
                          Str_1 = Str_1 + "不要な4階Ｘ方向筋交いを削除してください！";
                          MessageBox.Show(Str_1);
                          x4F_Br.coun=x4F_Br.coun-1;
                          pc.num=0;
                          goto EXPOINT;
                       }
                      //
                      if(x4F_Br.coun==100){
                          Str_1 = "4階Ｘ方向筋交いの入力制限100個に達しました。\n";
                          Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                          Str_1 = Str_1 + "不要な4階Ｘ方向筋交いを削除してください！";
                          MessageBox.Show(Str_1);
                      }
                      // Bai 90, 45, 30, 15 for listBox3 indices 0 to 3; otherwise unchanged.
                      switch(listBox3.SelectedIndex)
                      {
                          case 0:
                          Bai=90;
                          break;
                          case 1:
                          Bai=45;
                          break;
                          case 2:
                          Bai=30;
                          break;
                          case 3:
                          Bai=15;
                          break;
                      }
                     //
                     x4F_Br.ichi[x4F_Br.coun,1]=x01;
                     x4F_Br.ichi[x4F_Br.coun,2]=y01;
                     x4F_Br.ichi[x4F_Br.coun,3]=x02;
                     x4F_Br.ichi[x4F_Br.coun,4]=y02;
                     x4F_Br.ichi[x4F_Br.coun,5]=Bai;
                   }
                   //===================================
                   if(Math.Abs(pc.x2-pc.x1) < Math.Abs(pc.y2-pc.y1))
                   {
                        // Vertical brace; pc.y1 becomes the larger y.
                        pc.x2=pc.x1;
                        //---始点終点入れ換え
                        if(pc.y1<=pc.y2){
                            y4=pc.y1;pc.y1=pc.y2;pc.y2=y4;
                        }
                        // y1 - y2 must exceed 35.
                        if(pc.y2>=pc.y1-35)
                        {MessageBox.Show("筋交いは3尺以上必要とします。");goto EXPOINT;}

                          //--外部に範囲外の場所を見つけて座っていないかチェック
                          D_inputcheck_4F_Br(pc.x1,pc.y1,pc.x2,pc.y2);
                          if(Flag.D_check==false)
                          {
                        	  Flag.D_check=true; goto EXPOINT;
                          }

                          x01=pc.x1; y01=pc.y1;
                          x02=pc.x2; y02=pc.y2;
                          if (x01 < 72) { x01 = 72; }
                          if (x01 > 1044) { x01 = 1044;} 
                          if (y01 < 36) { y01 = 36;} 
                          if (y01 > 1008) { y01 = 1008;}
                          if (x02 < 72) { x02 = 72;}
                          if (x02 > 1044) { x02 = 1044;}
                          if (y02 < 36) { y02 = 36;} 
                          if (y02 > 1008) { y02 = 1008;}
                        //==================================================
                        //--------------
                      y4F_Br.coun=y4F_Br.coun+1;
                      // Full y4F_Br handled by the else; nothing stored.
                      if(y4F_Br.coun==101){
                          Str_1 = "4階Ｙ方向筋交いの入力制限100個を越えています。\n";
                          Str_1 = Str_1 + "不要な4階Ｙ方向筋交いを削除してください!";
                          MessageBox.Show(Str_1);
                          y4F_Br.coun=y4F_Br.coun-1;
                          pc.num=0;
                      }
                      else
                      {
                          if(y4F_Br.coun==100){
                              Str_1 = "4階Ｙ方向筋交いの入力制限100個に達しました。\n";
                              Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                              Str_1 = Str_1 + "不要な4階Ｙ方向筋交いを削除してください！";
                              MessageBox.Show(Str_1);
                          }
                          // Same Bai mapping for Y braces.
                          switch(listBox3.SelectedIndex)
                          {
                              case 0:
                              Bai=90;
                              break;
                              case 1:
                              Bai=45;
                              break;
                              case 2:
                              Bai=30;
                              break;
                              case 3:
                              Bai=15;
                              break;
                          }
                        //
                        y4F_Br.ichi[y4F_Br.coun,1]=x01;
                        y4F_Br.ichi[y4F_Br.coun,2]=y01;
                        y4F_Br.ichi[y4F_Br.coun,3]=x02;
                        y4F_Br.ichi[y4F_Br.coun,4]=y02;
                        y4F_Br.ichi[y4F_Br.coun,5]=Bai;
                      }//------ELSE
				   }
				   EXPOINT:;            // goto 文 の棒有ラベル
				pictureBox1.Refresh();
			}
            }
            //------ ここから４Ｆ筋交い入力　クリック判別
            if (radioButton54.Checked == true) {
            // First click of a floor-4 brace stores the start only.
            if(pc.num==1 && radioButton3.Checked==true && e.Button==MouseButtons.Left)  //左クリックされたかどうか
			{
				//----------　１回押した時点で値が入力されるので
                    pc.x1=0;pc.y1=0;
                    if(Flag.Hyouji_B == 100)
                    {
                        pc.x1 = s100.x(e.X);
                        pc.y1 = s100.y(e.Y);
                    }
                    if(Flag.Hyouji_B == 200)
                    {
                        pc.x1 = s200.x(e.X);
                        pc.y1 = s200.y(e.Y);
                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
            }
            }
            if (radioButton54.Checked == true) 			
            {
            // Floor-4 earth wall, second click: 35-unit minimum, D_inputcheck_4F_Tsuchi, Shubetsu
            // 0 to 3 from listBox4.
            if(pc.num==2 && e.Button==MouseButtons.Left && radioButton4.Checked==true)
			{
				//---------------------------
				//--２点目をとる-－＞ x2,y2
				//---------------------------
                if(Flag.Hyouji_B == 100)
                {
                    pc.x2 = s100.x(e.X);
                    pc.y2 = s100.y(e.Y);
                }
                if(Flag.Hyouji_B == 200)
                {
                    pc.x2 = s200.x(e.X);
                    pc.y2 = s200.y(e.Y);
                    pc.x2 = pc.x2 / 2;
                    pc.y2 = pc.y2 / 2;
                }
                   //
                   if(Math.Abs(pc.x2-pc.x1)>=Math.Abs(pc.y2-pc.y1))
                   {
                        // Horizontal earth wall, moved onto the start's row.
                        pc.y2=pc.y1;
                        //---始点終点入れ替え
                        if(pc.x1>=pc.x2){
                            x4=pc.x1;pc.x1=pc.x2;pc.x2=x4;
                        }
                        // Needs x2 greater than x1 + 35 after ordering.
                        if(pc.x2<=pc.x1+35){
                           MessageBox.Show("土壁は3尺以上必要とします。");
                           goto EXPOINT;              // goto 文　棒有ラベル
                        }
                          //-----外部に範囲外の場所を見つけて座っていないかチェック
                          D_inputcheck_4F_Tsuchi(pc.x1,pc.y1,pc.x2,pc.y2);
                          // A refusal restores Flag.D_check; pc.num stays 2.
                          if(Flag.D_check==false)
                          {
                            Flag.D_check=true;goto EXPOINT;
                          }

                        x01=pc.x1; y01=pc.y1;
                        x02=pc.x2; y02=pc.y2;
                          if (x01 < 72) { x01 = 72; }
                          if (x01 > 1044) { x01 = 1044; } 
                          if (y01 < 36) { y01 = 36; } 
                          if (y01 > 1008) { y01 = 1008; } 
                          if (x02 < 72) { x02 = 72; } 
                          if (x02 > 1044) { x02 = 1044; } 
                          if (y02 < 36) { y02 = 36; } 
                          if (y02 > 1008) { y02 = 1008; } 
                          //==================================================
                      //----------------------
                      x4F_Tsuchi.coun=x4F_Tsuchi.coun+1;
                      // x4F_Tsuchi full: roll back to 100, pc.num 0.
                      if(x4F_Tsuchi.coun==101){
                          Str_1 = "4階Ｘ方向土壁の入力制限100個を越えています。\n";
                          Str_1 = Str_1 + "不要な4階Ｘ方向土壁を削除してください！";
                          MessageBox.Show(Str_1);
                          x4F_Tsuchi.coun=x4F_Tsuchi.coun-1;
                          pc.num=0;
                          goto EXPOINT;
                      }
                      //
                      if(x4F_Tsuchi.coun==100){
                          Str_1 = "4階Ｘ方向土壁の入力制限100個に達しました。\n";
                          Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                          Str_1 = Str_1 + "不要な4階Ｘ方向土壁を削除してください！";
                          MessageBox.Show(Str_1);
                      }
                      // The listBox4 index becomes Shubetsu directly; unmatched indices leave the
                      // shared value as it was.
                      switch(listBox4.SelectedIndex)
                      {
                          case 0:
                          Shubetsu=0;
                          break;
                          case 1:
                          Shubetsu=1;
                          break;
                          case 2:
                          Shubetsu=2;
                          break;
                          case 3:
                          Shubetsu=3;
                          break;
                      }
                     x4F_Tsuchi.ichi[x4F_Tsuchi.coun,1]=x01;
                     x4F_Tsuchi.ichi[x4F_Tsuchi.coun,2]=y01;
                     x4F_Tsuchi.ichi[x4F_Tsuchi.coun,3]=x02;
                     x4F_Tsuchi.ichi[x4F_Tsuchi.coun,4]=y02;
                     x4F_Tsuchi.ichi[x4F_Tsuchi.coun,5]=Shubetsu;
                   }
                   //
                   if(Math.Abs(pc.x2-pc.x1) < Math.Abs(pc.y2-pc.y1))
                   {
                        // Vertical floor-4 earth wall, with y1 the larger y after the swap.
                        pc.x2=pc.x1;
                        //---始点終点入れ換え
                        if(pc.y1<=pc.y2){
                            y4=pc.y1;pc.y1=pc.y2;pc.y2=y4;
                        }
                        // y1 - y2 must exceed 35.
                        if(pc.y2>=pc.y1-35)
                        {MessageBox.Show("土壁は3尺以上必要とします。");goto EXPOINT;}

                          //--外部に範囲外の場所を見つけて座っていないかチェック
                          D_inputcheck_4F_Tsuchi(pc.x1,pc.y1,pc.x2,pc.y2);
                          if(Flag.D_check==false)
                          {
                        	  Flag.D_check=true;goto EXPOINT;
                          }

                          x01=pc.x1; y01=pc.y1;
                          x02=pc.x2; y02=pc.y2;
                          if (x01 < 72) { x01 = 72; }
                          if (x01 > 1044) { x01 = 1044; } 
                          if (y01 < 36) { y01 = 36; } 
                          if (y01 > 1008) { y01 = 1008; } 
                          if (x02 < 72) { x02 = 72; } 
                          if (x02 > 1044) { x02 = 1044; } 
                          if (y02 < 36) { y02 = 36; } 
                          if (y02 > 1008) { y02 = 1008; } 
                          //==================================================
                        //--------------
                       y4F_Tsuchi.coun=y4F_Tsuchi.coun+1;
                       // Full y4F_Tsuchi handled by the else; no row written.
                       if(y4F_Tsuchi.coun==101){
                          Str_1 = "4階Ｙ方向土壁の入力制限100個を越えています。\n";
                          Str_1 = Str_1 + "不要な4階Ｙ方向土壁を削除してください!";
                          MessageBox.Show(Str_1);
                          y4F_Tsuchi.coun=y4F_Tsuchi.coun-1;
                          pc.num=0;
                       }
                       else
                       {
                      if(y4F_Tsuchi.coun==100){
                          Str_1 = "4階Ｙ方向土壁の入力制限100個に達しました。\n";
                          Str_1 = Str_1 + "これ以上入力するのであれば、\n";
                          Str_1 = Str_1 + "不要な4階Ｙ方向土壁を削除してください！";
                          MessageBox.Show(Str_1);
                      }
                      // Same listBox4 mapping for Y earth walls.
                      switch(listBox4.SelectedIndex)
                      {
                          case 0:
                          Shubetsu=0;
                          break;
                          case 1:
                          Shubetsu=1;
                          break;
                          case 2:
                          Shubetsu=2;
                          break;
                          case 3:
                          Shubetsu=3;
                          break;
                      }
                     y4F_Tsuchi.ichi[y4F_Tsuchi.coun,1]=x01;
                     y4F_Tsuchi.ichi[y4F_Tsuchi.coun,2]=y01;
                     y4F_Tsuchi.ichi[y4F_Tsuchi.coun,3]=x02;
                     y4F_Tsuchi.ichi[y4F_Tsuchi.coun,4]=y02;
                     y4F_Tsuchi.ichi[y4F_Tsuchi.coun,5]=Shubetsu;
                       }//------ELSE
				   }
				   // Repaint for every floor-4 earth-wall exit.
				   EXPOINT:;            // goto 文 の棒有ラベル
				pictureBox1.Refresh();
			}
            }
            if (radioButton54.Checked == true) 			
            {
            // First click of a floor-4 earth wall stores the start only.
            if(pc.num==1 && radioButton4.Checked==true && e.Button==MouseButtons.Left)  //左クリックされたかどうか
			{
				//----------　１回押した時点で値が入力されるので
                    pc.x1=0;pc.y1=0;
                    if(Flag.Hyouji_B == 100)
                    {
                        pc.x1 = s100.x(e.X);
                        pc.y1 = s100.y(e.Y);
                    }
                    if(Flag.Hyouji_B == 200)
                    {
                        pc.x1 = s200.x(e.X);
                        pc.y1 = s200.y(e.Y);
                        pc.x1 = pc.x1 / 2;
                        pc.y1 = pc.y1 / 2;
                    }
            }
            }
			//カウント予防入力が被らないように
			if(radioButton54.Checked==true)
			{
				// Final floor-4 reset: it only turns 2 into 0 and leaves a pending start (pc.num
				// 1) for the next click.
				if(pc.num==2){pc.num=0;}
			}
		}
	}
}
