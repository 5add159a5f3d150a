/*
 * Lets the user draw, show and delete rectangular structural blocks on a storey plan canvas at two
 * zoom levels, Flag.Hyouji_B 100 or 200. On mouse-down, left clicks are counted in pc.num. The
 * first click records a start corner in pc.x1/pc.y1. The second click reads the end corner, orders
 * the pair, checks it with D_inputcheck_Block, clamps it to the grid and appends it to Block_ichi.
 * In parallel, pt_1, pt_2 and drawFlag drive a cyan rubber-band frame that MouseMove redraws
 * through DrawRubberRect_32. Stored coordinates stay at the 100 scale, so the 200 path halves
 * mouse input before storing and the paint handler doubles stored values before drawing. The form
 * fields x01, y01, x02 and y02 are shared scratch space, written by painting, mouse handling and
 * Teisei_FB_Block alike, so each of them resets the fields before use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Cyvovex
{
	public partial class Form2_Plan:Form
    {
        /// <summary>
        /// Removes every FB_Block_1 row whose rectangle contains (x1, y1), then packs the remaining
        /// rows toward row 1. It does nothing unless radioButton9 is checked. The containment test
        /// expects x01 &lt;= x02 and y01 &gt;= y02, which is the corner order the mouse-down
        /// handler stores. Points on an edge count as inside.
        /// </summary>
        private void Teisei_FB_Block(int x1,int y1)
        {
            // The shared fields may still hold values from painting or mouse handling, so they are
            // zeroed first. After the loop they hold the last row examined, which is row 1.
            x01 = 0;y01 = 0;x02 = 0;y02 = 0;Shubetsu = 0;//初期化
            if (radioButton9.Checked == true)
            {
                // Scans from the newest row down to row 1. Every row containing the point is
                // zeroed, so overlapping blocks under one point are all removed, and coun drops by
                // one for each removal.
                for (int f4 = FB_Block_1.coun; f4 >= 1; f4--)
                {
                    x01 = FB_Block_1.ichi[f4, 1];
                    y01 = FB_Block_1.ichi[f4, 2];
                    x02 = FB_Block_1.ichi[f4, 3];
                    y02 = FB_Block_1.ichi[f4, 4];
                    Shubetsu = FB_Block_1.ichi[f4, 5];
                    // 範囲判定
                    if ((x1 >= x01) && (x1 <= x02) && (y1 <= y01) && (y1 >= y02))
                    {
                        FB_Block_1.ichi[f4, 0] = 0;
                        FB_Block_1.ichi[f4, 1] = 0;
                        FB_Block_1.ichi[f4, 2] = 0;
                        FB_Block_1.ichi[f4, 3] = 0;
                        FB_Block_1.ichi[f4, 4] = 0;
                        FB_Block_1.ichi[f4, 5] = 0;
                        FB_Block_1.ichi[f4, 6] = 0;
                        FB_Block_1.ichi[f4, 7] = 0;
                        FB_Block_1.coun--;
                    }
                }
                //梁　消去後のデータ　上詰め処理
                for (int f5 = 1; f5 <= 19; f5++)
                {
                    for (int f6 = 1; f6 <= 19; f6++)
	                {
	                    // The test checks columns 1 and 2 against 36..1044, so a row also moves
	                    // when only its y01 is outside that band. Because f6 + 1 reaches 20, rows
	                    // 0 to 20 must exist.
	                    if((FB_Block_1.ichi[f6, 1] < 36)||(FB_Block_1.ichi[f6, 1] > 1044)||(FB_Block_1.ichi[f6, 2] < 36)||(FB_Block_1.ichi[f6, 2] > 1044))
	                    {
		                    FB_Block_1.ichi[f6, 0] = FB_Block_1.ichi[f6 + 1, 0];
		                    FB_Block_1.ichi[f6, 1] = FB_Block_1.ichi[f6 + 1, 1];
		                    FB_Block_1.ichi[f6, 2] = FB_Block_1.ichi[f6 + 1, 2];
		                    FB_Block_1.ichi[f6, 3] = FB_Block_1.ichi[f6 + 1, 3];
		                    FB_Block_1.ichi[f6, 4] = FB_Block_1.ichi[f6 + 1, 4];
		                    FB_Block_1.ichi[f6, 5] = FB_Block_1.ichi[f6 + 1, 5];
				            FB_Block_1.ichi[f6, 6] = FB_Block_1.ichi[f6 + 1, 6];
			                FB_Block_1.ichi[f6, 7] = FB_Block_1.ichi[f6 + 1, 7];
                               // 元の配列をクリアする。
		                    FB_Block_1.ichi[f6 + 1, 0] = 0;
		                    FB_Block_1.ichi[f6 + 1, 1] = 0;
		                    FB_Block_1.ichi[f6 + 1, 2] = 0;
		                    FB_Block_1.ichi[f6 + 1, 3] = 0;
		                    FB_Block_1.ichi[f6 + 1, 4] = 0;
		                    FB_Block_1.ichi[f6 + 1, 5] = 0;
		                    FB_Block_1.ichi[f6 + 1, 6] = 0;
		                    FB_Block_1.ichi[f6 + 1, 7] = 0;
	                    }
	                }
                }
                // Repaints pictureBox31 so the removed blocks disappear.
                pictureBox31.Refresh();
            }
        }

        /// <summary>
        /// Draws the plan grid for the current zoom level (Flag.Hyouji_B is 100 or 200), then, on
        /// tabs 1 to 4 (1F to 4F), draws that storey's stored blocks scaled to match.
        /// </summary>
        private void pictureBox32_Paint(object sender, PaintEventArgs e)
        {
            // Pen for the grid, dots, labels and ticks. It is disposed after both zoom branches;
            // the stored shapes are drawn with their own pens.
            System.Drawing.Pen bluePen = new System.Drawing.Pen(Color.Blue);
            if (Flag.Hyouji_B == 100)
            {
                // The canvas is resized on every paint so its size follows the current zoom. The
                // 200 branch roughly doubles both sides.
                Block_pictureBox.Height = 1152;
                Block_pictureBox.Width = 1188;
                // There are 28 lines each way, 36 px apart. Horizontal lines run at y = 36 to 1008
                // (36 + 36*27) from x = 72 to 1056. Vertical lines run at x = 72 to 1044 from y =
                // 36 to 1008.
                for (int i = 0; i <= 27; i++)                       //横線を引く
                {
                    e.Graphics.DrawLine(bluePen, 72, 36 + 36 * i, 1056, 36 + 36 * i);
                }
                for (int i = 0; i <= 27; i++)                       //縦線を引く
                {
                    e.Graphics.DrawLine(bluePen, 72 + 36 * i, 36, 72 + 36 * i, 1008);
                }
                // Snap marks are 3 px plus signs every 9 px, a quarter of the grid pitch. They
                // cover x = 36 to 1044 (36 + 9*112) and y = 36 to 1044 (9*4 to 9*116).
                for (int i = 0; i <= 112; i++)
                {
                    for (int j = 2 * 2;j <= 58 * 2; j++)
                    {
                        e.Graphics.DrawLine(bluePen, 36 + 9 * i - 1, 9 * j, 36 + 9 * i + 1, 9 * j);
                        e.Graphics.DrawLine(bluePen, 36 + 9 * i, 9 * j - 1, 36 + 9 * i, 9 * j + 1);
                   }
                }
                using (System.Drawing.Font fnt = new System.Drawing.Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    for (int i = 0; i <= 27; i++)
                    {
                        // Column labels X0 to X27 start 12 px left of their vertical line (60 +
                        // 36*i against 72 + 36*i). Their y is offset by the canvas Top, so they
                        // follow the control's vertical position.
                        System.Drawing.Point pt_1 = new System.Drawing.Point(60 + 6 * 6 * i, 10 - Block_pictureBox.Top);
                        // プレゼン・手記対応できるように色表現・実寸表現を肉太して描く。
                        System.Windows.Forms.TextRenderer.DrawText(e.Graphics, "X" + i, fnt, pt_1, Color.Blue);
                    }
                    for (int i = 0; i <= 27; i++)
                    {
                        // Row labels run bottom-up: Y0 sits at y = 996, just above the bottom line
                        // at 1008, and each step moves 36 px up. Their x shifts left by Draw_x.
                        System.Drawing.Point pt_1 = new System.Drawing.Point(1047 - Draw_x, 996 - 36 * i);
                        System.Windows.Forms.TextRenderer.DrawText(e.Graphics, "Y" + i, fnt, pt_1, Color.Blue);
                    }
                    for (int i = 0; i <= 27; i++)
                    {
                        // Draws a short tick above the top of each vertical line, from y = 36 up
                        // to 27.
                        e.Graphics.DrawLine(bluePen, 72 + 36 * i, 36, 72 + 36 * i, 27);
                    }
                    for (int i = 0; i <= 27; i++)
                    {
                        // Draws a short horizontal tick from x = 756 to 768 at the height of each
                        // grid row.
                        e.Graphics.DrawLine(bluePen, 756, 36 + 36 * i, 768, 36 + 36 * i);
                    }
                }
            }
            // At 200, every grid measure doubles. The pitch is 72 px, lines span 72 to 2016
            // vertically, dots fall every 18 px, and the canvas is 2376 wide by 2088 high.
            if (Flag.Hyouji_B == 200)
            {
                Block_pictureBox.Height = 2088;
                Block_pictureBox.Width = 2376;
                for (int i = 0; i <= 27; i++)                       //横線を引く
                {
                    e.Graphics.DrawLine(bluePen, 144, 72 + 72 * i, 2112, 72 + 72 * i);
                }
                for (int i = 0; i <= 27; i++)                       //縦線を引く
                {
                    e.Graphics.DrawLine(bluePen, 144 + 72 * i, 72, 144 + 72 * i, 2016);
                }
                for (int i = 0; i <= 112; i++)
                {
                    for (int j = 2 * 2; j <= 58 * 2; j++)
                    {
                        e.Graphics.DrawLine(bluePen, 72 + 18 * i - 1, 18 * j, 72 + 18 * i + 1, 18 * j);
                        e.Graphics.DrawLine(bluePen, 72 + 18 * i, 18 * j - 1, 72 + 18 * i, 18 * j + 1);
                    }
                }
                using (System.Drawing.Font fnt = new System.Drawing.Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                        for (int i = 0; i <= 27; i++)
                        {
                                System.Drawing.Point pt_1 = new System.Drawing.Point(132 + 72 * i, 20 - Block_pictureBox.Top);
                                // プレゼン・手記対応できるように色表現・実寸表現を肉太して描く。
                                System.Windows.Forms.TextRenderer.DrawText(e.Graphics, "X" + i, fnt, pt_1, Color.Blue);
                        }
                        for (int i = 0; i <= 27; i++)
                        {
                                // Row labels keep the unscaled x of 1047 - Draw_x; only their y
                                // doubles. Y0 sits at 2008, just above the bottom line at 2016.
                                System.Drawing.Point pt_1 = new System.Drawing.Point(1047 - Draw_x, 2008 - 72 * i);
                                System.Windows.Forms.TextRenderer.DrawText(e.Graphics, "Y" + i, fnt, pt_1, Color.Blue);
                        }
                        for (int i = 0; i <= 27; i++)
                        {
                            e.Graphics.DrawLine(bluePen, 144 + 72 * i, 72, 144 + 72 * i, 63);
                        }
                        for (int i = 0; i <= 27; i++)
                        {
                            // Row ticks run from 1512 to 1524, twice the 756 to 768 used at 100.
                            e.Graphics.DrawLine(bluePen, 1512, 72 + 72 * i, 1524, 72 + 72 * i);
                        }
                }
            }
            bluePen.Dispose();
            // Stored shapes are drawn only on tabs 1 and above; tab 0 shows the bare grid.
            if (tabControl30.SelectedIndex >= 1)
            {
                int f1;
                // A thick gray pen outlines roof rectangles, and a thinner red pen draws
                // structural blocks.
                System.Drawing.Pen f1_Pen = new System.Drawing.Pen(Color.Gray, 10);
                System.Drawing.Pen f3_Pen = new System.Drawing.Pen(Color.Red, 3);

                            // 仕様１
                for (int i = 1; i <= Yane_coun; i++)
                {
                    // These lines overwrite the shared fields x01 to y02, which is why the mouse
                    // handler resets them before using them.
                    x01 = Yane_ichi[i, 1];
                    y01 = Yane_ichi[i, 2];
                    x02 = Yane_ichi[i, 3];
                    y02 = Yane_ichi[i, 4];
                    // Column 5 holds the type number. Only values 1 to 5 are drawn, and the number
                    // is printed inside the rectangle.
                    f1 = Yane_ichi[i, 5];
                    using (Font fnt = new Font("MS　ゴシック", 11, FontStyle.Bold, GraphicsUnit.Pixel))
                    {
                        if (Flag.Hyouji_B == 100)
                        {
                            Rectangle railing;
                            railing = new Rectangle();
                            // The four branches choose the top-left corner from two opposite
                            // corners given in any order. Example: (300, 500) and (100, 200) match
                            // the last branch, giving X = 100, Y = 200, Width = 200 and Height =
                            // 300.
                            if ((x01 < x02) && (y01 > y02))
                            {
                                railing.X = x01;
                                railing.Y = y02;
                            }
                                        if ((x01 > x02) && (y01 < y02))
                                        {
                                            railing.X = x02;
                                            railing.Y = y01;
                                        }
                            if ((x01 < x02) && (y01 < y02))
                            {
                                            railing.X = x01;
                                            railing.Y = y01;
                                        }
                                        if ((x01 > x02) && (y01 > y02))
                                        {
                                            railing.X = x02;
                                            railing.Y = y02;
                                        }
                            railing.Width = Math.Abs(x01 - x02);
                            railing.Height = Math.Abs(y01 - y02);
                                System.Drawing.Point pt_1 = new System.Drawing.Point(railing.X + 4, railing.Y + 4);
                            // The caption sits at (72, 1080), below the grid's bottom line at
                            // 1008. It is drawn at that same spot once for each visible roof
                            // rectangle.
                            System.Drawing.Point pt_2 = new System.Drawing.Point(72, 1080);
                            if ((f1 >=1)&&(f1 <= 5))
                            {
                                e.Graphics.DrawRectangle(f1_Pen, railing.X, railing.Y, railing.Width, railing.Height);
                                System.Windows.Forms.TextRenderer.DrawText(e.Graphics, f1.ToString(), fnt, pt_1, Color.Black);
                                // The caption says that the floor n+1 / roof n rectangle is
                                // defined as the roof block of storey n, where n is the selected
                                // tab index.
                                System.Windows.Forms.TextRenderer.DrawText(e.Graphics, "注：明示的に" + (tabControl30.SelectedIndex + 1) + "階床・" + tabControl30.SelectedIndex + "階屋根矩形を" + tabControl30.SelectedIndex + "階屋根ブロックと定義します。", fnt, pt_2, Color.Black);
                            }
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            // Stored values are at the 100 scale, so they are doubled to match the
                            // 200 grid. Example: the stored corner (72, 36) is drawn at (144, 72),
                            // the grid's top-left.
                            x01 = x01 * 2; y01 = y01 * 2; x02 = x02 * 2; y02 = y02 * 2;
                            //描画判定
                            Rectangle drawRectangle;
                            drawRectangle = new Rectangle();
                            if ((x01 < x02) && (y01 > y02))
                            {
                                drawRectangle.X = x01;
                                drawRectangle.Y = y02;
                            }
                            if ((x01 > x02) && (y01 < y02))
                            {
                                drawRectangle.X = x02;
                                drawRectangle.Y = y01;
                            }
                            if ((x01 < x02) && (y01 < y02))
                            {
                                drawRectangle.X = x01;
                                drawRectangle.Y = y01;
                            }
                            if ((x01 > x02) && (y01 > y02))
                            {
                                drawRectangle.X = x02;
                                drawRectangle.Y = y02;
                            }
                            drawRectangle.Width = Math.Abs(x01 - x02);
                            drawRectangle.Height = Math.Abs(y01 - y02);
                            System.Drawing.Point pt_1 = new System.Drawing.Point(drawRectangle.X + 4, drawRectangle.Y + 4);

                            if ((f1 >= 1) && (f1 <= 5))
                            {
                                // At 200, the roof area is filled with the button-shadow colour
                                // before its outline is drawn. No caption is drawn at this zoom.
                                e.Graphics.FillRectangle(SystemBrushes.ButtonShadow, drawRectangle.X, drawRectangle.Y, drawRectangle.Width, drawRectangle.Height);
                                e.Graphics.DrawRectangle(f1_Pen, drawRectangle.X, drawRectangle.Y, drawRectangle.Width, drawRectangle.Height);
                                System.Windows.Forms.TextRenderer.DrawText(e.Graphics, f1.ToString(), fnt, pt_1, Color.Black);
                            }
                        }
                    }
                }
                            // 仕様２
                for (int i = 1; i <= Block_coun; i++)
                {
                    x01 = Block_ichi[i, 1];
                    y01 = Block_ichi[i, 2];
                    x02 = Block_ichi[i, 3];
                    y02 = Block_ichi[i, 4];
                    using (Font fnt = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                    {
                        if (Flag.Hyouji_B == 100)
                        {
                            Rectangle railing;
                            railing = new Rectangle();
                            if ((x01 < x02) && (y01 > y02))
                            {
                                railing.X = x01;
                                railing.Y = y02;
                            }
                                        if ((x01 > x02) && (y01 < y02))
                                        {
                                            railing.X = x02;
                                            railing.Y = y01;
                                        }
                            if ((x01 < x02) && (y01 < y02))
                            {
                                            railing.X = x01;
                                            railing.Y = y01;
                                        }
                                        if ((x01 > x02) && (y01 > y02))
                                        {
                                            railing.X = x02;
                                            railing.Y = y02;
                                        }
                            railing.Width = Math.Abs(x01 - x02);
                            railing.Height = Math.Abs(y01 - y02);
                                System.Drawing.Point pt_1 = new System.Drawing.Point(railing.X + 4, railing.Y + 4);
                                e.Graphics.DrawRectangle(f3_Pen, railing.X, railing.Y, railing.Width, railing.Height);
                                // The diagonals use the raw stored corners, so they join opposite
                                // corners of the box whichever order the corners were stored in.
                                e.Graphics.DrawLine(f3_Pen, x01, y01, x02, y02);        //線形
                                e.Graphics.DrawLine(f3_Pen, x01, y02, x02, y01);        //線形
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            // Doubles the stored coordinates, as for the roof rectangles, before
                            // computing the box.
                            x01 = x01 * 2; y01 = y01 * 2; x02 = x02 * 2; y02 = y02 * 2;
                            Rectangle drawRectangle;
                            drawRectangle = new Rectangle();
                            if ((x01 < x02) && (y01 > y02))
                            {
                                drawRectangle.X = x01;
                                drawRectangle.Y = y02;
                            }
                            if ((x01 > x02) && (y01 < y02))
                            {
                                drawRectangle.X = x02;
                                drawRectangle.Y = y01;
                            }
                            if ((x01 < x02) && (y01 < y02))
                            {
                                drawRectangle.X = x01;
                                drawRectangle.Y = y01;
                            }
                            if ((x01 > x02) && (y01 > y02))
                            {
                                drawRectangle.X = x02;
                                drawRectangle.Y = y02;
                            }
                            drawRectangle.Width = Math.Abs(x01 - x02);
                            drawRectangle.Height = Math.Abs(y01 - y02);
                                System.Drawing.Point pt_1 = new System.Drawing.Point(drawRectangle.X + 4, drawRectangle.Y + 4);
                                e.Graphics.DrawRectangle(f3_Pen, drawRectangle.X, drawRectangle.Y, drawRectangle.Width, drawRectangle.Height);
                                e.Graphics.DrawLine(f3_Pen, x01, y01, x02, y02);
                                e.Graphics.DrawLine(f3_Pen, x01, y02, x02, y01);
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Handles every mouse press on the canvas in a fixed order within one press. It counts
        /// left clicks, deletes on right click, starts or stops the rubber band, stores a block on
        /// the second click, records the start corner on the first click, and finally resets the
        /// counter after a second click.
        /// </summary>
        private void pictureBox32_MouseDown(object sender, MouseEventArgs e)
        {
            // Each left click in block mode on tabs 1 and above advances the two-click entry.
            // pc.num becomes 1 on the first click and 2 on the second.
            if ((e.Button == MouseButtons.Left) && (tabControl30.SelectedIndex >= 1))
            {
                if (radioButton9.Checked == true)
                {
                    pc.num++;
                }
            }
            // 右クリック
            if ((e.Button == MouseButtons.Right) && (tabControl30.SelectedIndex >= 1))
            {
                // Right click deletes. The point is converted to stored 100-scale coordinates (the
                // 200 value is halved) and passed to Teisei_Block.
                x01 = 0; y01 = 0;
                if (Flag.Hyouji_B == 100)
                {
                    x01 = s100.x(e.X);
                    y01 = s100.y(e.Y);
                }
                if (Flag.Hyouji_B == 200)
                {
                    x01 = s200.x(e.X);
                    y01 = s200.y(e.Y);
                    x01 = x01 / 2;
                    y01 = y01 / 2;
                }
                if(radioButton9.Checked == true)
                {
                    Teisei_Block(x01, y01);
			    }
		    }
            //ブロック描画(Rubber Band)
            if (tabControl30.SelectedIndex >= 1)
            {
                // 仕様１
                if (radioButton9.Checked == true)
                {
                    // pt_1 and pt_2 drive only the on-screen rubber band. Unlike pc.x1 to pc.y2,
                    // they are not halved at 200.
                    if (Flag.Hyouji_B == 100)
                    {                               
                            // A left press while idle starts the band. Setting pt_2 to -1 marks
                            // that no frame has been drawn yet, so MouseMove skips erasing. Any
                            // other press, including the second left click or a right click,
                            // records the end point and stops the band.
                            if ((e.Button == MouseButtons.Left) && (drawFlag == false))//ブロック描画：100モード
                            {
                                pt_1.X = s100.x(e.X); pt_1.Y = s100.y(e.Y);
                                drawFlag = true;
                                pt_2.X = -1; pt_2.Y = -1;
                            }
                            else
                            {
                                //終点記録
                                pt_2.X = s100.x(e.X); pt_2.Y = s100.y(e.Y);
                                drawFlag = false;
                            }
                    }
                    //ブロック描画：200
                    if (Flag.Hyouji_B == 200)
                    {
                        if ((e.Button == MouseButtons.Left) && (drawFlag == false))
                        {
                            pt_1.X = s200.x(e.X);
                            pt_1.Y = s200.y(e.Y);
                            drawFlag = true;
                            pt_2.X = -1;pt_2.Y = -1;
                        }
                        else
                        {
                            //終点記録
                            pt_2.X = s200.x(e.X);
                            pt_2.Y = s200.y(e.Y);
                            drawFlag = false;
                        }
                    }
                }
            }
            if (tabControl30.SelectedIndex >= 1)
            {
                //終点判定・終点転記操作
                //仕様２
                if ((pc.num == 2) &&(e.Button == MouseButtons.Left) && (radioButton9.Checked == true))
                {
                    // On the second click, pc.num reached 2 during this press, so the end corner
                    // is read. The scratch fields and the message string are cleared first.
                    pc.x2 = 0; pc.y2 = 0; x01 = 0; y01 = 0; x02 = 0; y02 = 0;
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
                        // The end corner is halved so stored values stay at the 100 scale. The
                        // next test requires the two x values to differ by more than 11; otherwise
                        // nothing is stored and the click pair is dropped when pc.num resets.
                        pc.x2 = pc.x2 / 2;
                        pc.y2 = pc.y2 / 2;
                    }
                    //巾の定義判定
                    if (Math.Abs(pc.x2 - pc.x1) > 11)
                    {
                        //決め打ち転記判定
                        if ((pc.x1 < pc.x2) && (pc.y1 > pc.y2))
                            {
                                // The corners are ordered so (x01, y01) is the left corner with
                                // the larger y and (x02, y02) is the right corner with the smaller
                                // y. Example: start (100, 300) and end (60, 500) match the second
                                // branch, giving x01 = 60, y01 = 500, x02 = 100, y02 = 300.
                                x01 = pc.x1; y01 = pc.y1; x02 = pc.x2; y02 = pc.y2;
                            }
                            if ((pc.x1 > pc.x2) && (pc.y1 < pc.y2))
                            {
                                x01 = pc.x2; y01 = pc.y2; x02 = pc.x1; y02 = pc.y1;
                            }
                            if ((pc.x1 < pc.x2) && (pc.y1 < pc.y2))
                            {
                                x01 = pc.x1; y01 = pc.y2; x02 = pc.x2; y02 = pc.y1;
                            }
                            if ((pc.x1 > pc.x2) && (pc.y1 > pc.y2))
                            {
                                x01 = pc.x2; y01 = pc.y1; x02 = pc.x1; y02 = pc.y2;
                            }
                        //決め打ち認識チェックメソッドの起動
                        D_inputcheck_Block(x01, y01, x02, y02);
                        // D_inputcheck_Block reports its result through Flag.D_check. A false
                        // value rejects the block, and the flag is set back to true for the next
                        // entry. A true value lets the block be clamped and stored.
                        if (Flag.D_check == false)
                        {
                            Flag.D_check = true;
                        }
                        else
                        {
                            //始終点の範囲判定
                            if (x01 < 72)
                            {
                                // Clamps both corners to the 100-scale grid: x into 72..1044 and y
                                // into 36..1008.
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
                            //配置する。
                            Block_coun++;
                            // Capacity is 20 blocks, and the messages name the storey by tab
                            // index. The 21st attempt shows a limit-exceeded message, undoes the
                            // increment and stores nothing. The 20th block is stored after a
                            // warning that the limit has been reached.
                            if (Block_coun == 21)
                            {
                                Str_1 = tabControl30.SelectedIndex + "階屋根構造ブロックの入力制限20個を越えています。\n";
                                Str_1 += "不要な" + tabControl30.SelectedIndex + "階構造ブロックを削除してください！";
                                System.Windows.Forms.MessageBox.Show(Str_1);
                                Block_coun--;
                                pc.num = 0;
                            }
                            else
                            {
                                if (Block_coun == 20)
                                {
                                    Str_1 = tabControl30.SelectedIndex + "階屋根構造ブロックの入力制限20個に達しました。\n";
                                    Str_1 += "これ以上入力するのであれば、\n";
                                    Str_1 += "不要な" + tabControl30.SelectedIndex + "階屋根構造ブロックを削除してください！";
                                    System.Windows.Forms.MessageBox.Show(Str_1);
                                }
                                // Columns 1 to 4 hold the ordered corners; the paint handler reads
                                // the same columns.
                                Block_ichi[Block_coun, 1] = x01;
                                Block_ichi[Block_coun, 2] = y01;
                                Block_ichi[Block_coun, 3] = x02;
                                Block_ichi[Block_coun, 4] = y02;
                }
                        }
                    }
                    // Repaints after every second click, whether or not a block was stored.
                    Block_pictureBox.Refresh();
                }
            }
            // 始点を記録する。
            if (tabControl30.SelectedIndex >= 1)
            {
                //　最初の点
                if ((pc.num == 1) && (radioButton9.Checked == true) && (e.Button == MouseButtons.Left))
                {
                    // On the first click, pc.num is 1, so the start corner is recorded, halved at
                    // 200 like the end corner. This step comes after the end-corner step, so a
                    // second click, with pc.num at 2, skips it.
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
            if (tabControl30.SelectedIndex >= 1)
            {
                if(pc.num == 2)
                {
                    // Completes the cycle so the next left click counts as a first click again.
                    pc.num = 0;
                }
            }
        }
        /// <summary>
        /// While a band is active, the handler erases the last frame by drawing it again, moves
        /// pt_2 to the pointer and draws the new frame. The erase step runs only in block mode and
        /// only after a first frame exists.
        /// </summary>
        private void pictureBox32_MouseMove(object sender, MouseEventArgs e)
        {
            //Rubber_Band
            if (drawFlag == false) {
            }else {
                if (radioButton9.Checked == true)
                {
                    //前回の枠を消す
                    if (pt_2.X != -1)
                    {
                        DrawRubberRect_32(pt_1, pt_2);
                    }
                }
                if(Flag.Hyouji_B == 100)
                {
                    // pt_2 keeps the s100/s200 output unhalved, matching pt_1.
                    pt_2.X = s100.x(e.X);pt_2.Y = s100.y(e.Y);
                }
                if(Flag.Hyouji_B == 200)
                {
                    pt_2.X = s200.x(e.X);pt_2.Y = s200.y(e.Y);
                }
                DrawRubberRect_32(pt_1, pt_2);
            }
        }
        /// スナップ描画処理
        ///    pt1:始点座標
        ///    pt2:終点座標
        private void DrawRubberRect_32(Point pt1, Point pt2)
        {
            // DrawReversibleFrame works in screen coordinates, so both corners are converted from
            // the storey's canvas client coordinates first.
            pt1 = this.Block_pictureBox.PointToScreen(pt1);pt2 = this.Block_pictureBox.PointToScreen(pt2);
            // The corners are ordered to top-left the same way as in the paint handler, so the
            // frame is identical whichever direction the pointer moves from the start point.
            System.Drawing.Rectangle w1;
            w1 = new System.Drawing.Rectangle();
                //最初に補足した座標位置から右へ移動する時
                if ((pt1.X < pt2.X) && (pt1.Y > pt2.Y))
                {
                    w1.X = pt1.X;
                    w1.Y = pt2.Y;
                }
                //最初に補足した座標位置から左へ移動する時
                if ((pt1.X > pt2.X) && (pt1.Y < pt2.Y))
                {
                    w1.X = pt2.X;
                    w1.Y = pt1.Y;
                }
                if ((pt1.X < pt2.X) && (pt1.Y < pt2.Y))
                {
                    w1.X = pt1.X;
                    w1.Y = pt1.Y;
                }
				//最初に補足した座標位置から左へ移動する時の判定
                if ((pt1.X > pt2.X) && (pt1.Y > pt2.Y))
                {
                    w1.X = pt2.X;
                    w1.Y = pt2.Y;
                }
            //Resize
            w1.Width = Math.Abs(pt1.X - pt2.X);
            w1.Height = Math.Abs(pt1.Y - pt2.Y);
            // DrawReversibleFrame inverts screen pixels, so drawing the same rectangle twice
            // restores the screen; MouseMove relies on this to erase the previous frame.
            ControlPaint.DrawReversibleFrame(w1, Color.Cyan, FrameStyle.Thick);
        }
    }
}
