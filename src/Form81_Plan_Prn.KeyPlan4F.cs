/*
 * Prints one page of a floor plan onto a 28-by-28 dotted grid, then adds a symbol legend below it.
 * The plan shows openings, walls, columns and room names, read in turn from the static tables
 * x4F_Kaiko, y4F_Kaiko, x4F_Kabe, y4F_Kabe, F4_Hashira and F4_Room. Drawing happens only when the
 * page counter P_1 is 4, Flag.Kaisuu is at least 4 and checkBox1 is checked; otherwise nothing is
 * drawn. Every table row's source coordinates pass through the same scale-and-offset transform
 * into page positions. The form fields x001 to y03 serve as shared scratch storage, so their last
 * values remain after the handler returns.
 */
namespace Cyvovex
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class Form81_Plan_Prn : Form
    {

        private void printDocument4_PrintPage(object sender, PrintPageEventArgs e)
        {
            SolidBrush whiteBrush;
            // When page 4 is reached with checkBox1 unchecked, P_1 moves on to 5. That makes the
            // next test fail, so this page comes out with nothing drawn on it, and P_1 stays at 5
            // afterwards.
            if ((this.P_1 == 4) && !this.checkBox1.Checked)
            {
                this.P_1++;
            }
            // P_1 is tested again after the possible increment above, so a skipped page falls
            // straight through to the HasMorePages assignment at the end.
            if (((this.P_1 == 4) && (Flag.Kaisuu >= 4)) && this.checkBox1.Checked)
            {
                // Pens by role are: thin dotted black for the grid, magenta 2 for columns, navy 3
                // and purple 2 for the two opening families, and navy 5 and purple 5 for the two
                // wall families. The legend below reuses the same pens, so its samples match the
                // plan.
                Pen gridPen = new Pen(Color.Black, 1f) {
                    DashStyle = System.Drawing.Drawing2D.DashStyle.Dot
                };
                Pen columnPen = new Pen(Color.Magenta, 2f);
                Pen outerOpeningPen = new Pen(Color.Navy, 3f);
                Pen innerOpeningPen = new Pen(Color.Purple, 2f);
                Pen outerWallPen = new Pen(Color.Navy, 5f);
                Pen innerWallPen = new Pen(Color.Purple, 5f);
                Font headerFont = new Font("MS Pゴシック", 9f);
                Font smallFont = new Font("MS Pゴシック", 7f);
                Font titleFont = new Font("MS Pゴシック", 11f);
                Font tinyFont = new Font("MS Pゴシック", 6f);
                SolidBrush blackBrush = new SolidBrush(Color.Black);
                whiteBrush = new SolidBrush(Color.White);
                // rowHeight and columnWidth only position header text: the title row sits at 2 ×
                // 18 = 36 and the page label at 17 × 40 = 680.
                int rowHeight = 18;
                int columnWidth = 40;
                // openingType and wallType receive column 5 of each row. Opening codes outside 1–6
                // and wall codes outside 1–4 draw nothing.
                int openingType = 0;
                int wallType = 0;
                // The header row at y 0 holds a program label, the plan name from F1.Ippan[3], and
                // the current local date and time in the current culture's default format.
                e.Graphics.DrawString("杢基礎3.0", smallFont, blackBrush, columnWidth, 0);
                e.Graphics.DrawString("計画名:" + F1.Ippan[3], smallFont, blackBrush, (float) 100f, 0f);
                DateTime now = DateTime.Now;
                e.Graphics.DrawString(now.ToString(), smallFont, blackBrush, (float) 240f, 0f);
                // The title, the bracketed plan name and the page label share the row at y 36.
                e.Graphics.DrawString("4階キープラン", titleFont, blackBrush, (float) 100f, ((float) 2) * rowHeight);
                e.Graphics.DrawString("（計画名\u3000\u3000" + F1.Ippan[3] + "\u3000\u3000\u3000）", headerFont, blackBrush, (float) 230f, ((float) 2) * rowHeight);
                e.Graphics.DrawString("（ \u30004-4\u3000 )", headerFont, blackBrush, 17 * columnWidth, ((float) 2) * rowHeight);
                // Horizontal grid: 28 lines (i = 0..27), 24 units apart, from y 96 to 744. Each
                // runs from x 92 to 744, so it overhangs the first vertical line by 4.
                for (int i = 0; i <= 27; i++)
                {
                    e.Graphics.DrawLine(gridPen, 92, 96 + (24 * i), 744, 96 + (24 * i));
                }
                // The vertical grid mirrors it: x from 96 to 744, each line from y 92 down to 744.
                for (int j = 0; j <= 27; j++)
                {
                    e.Graphics.DrawLine(gridPen, 96 + (24 * j), 92, 96 + (24 * j), 744);
                }
                // Column labels X0..X27 sit above the grid at y 80, each placed 6 left of its
                // line.
                for (int k = 0; k <= 27; k++)
                {
                    e.Graphics.DrawString("X" + k.ToString(), smallFont, blackBrush, 90 + (24 * k), 80f);
                }
                // Row labels count upward: Y0 sits at y 738 beside the bottom line (744), and Y27
                // at 738 − 648 = 90 beside the top line (96).
                for (int m = 0; m <= 27; m++)
                {
                    e.Graphics.DrawString("Y" + m.ToString(), smallFont, blackBrush, 68f, 738 - (m * 24));
                }
                // Rows are 1-based and run from 1 through coun inclusive, so row 0 of ichi is
                // never read; a coun of 0 skips the loop.
                for (int n = 1; n <= x4F_Kaiko.coun; n++)
                {
                    // Columns 1–4 hold the start and end points in source units; column 5 holds
                    // the opening type.
                    this.x001 = x4F_Kaiko.ichi[n, 1];
                    this.y001 = x4F_Kaiko.ichi[n, 2];
                    this.x002 = x4F_Kaiko.ichi[n, 3];
                    this.y002 = x4F_Kaiko.ichi[n, 4];
                    openingType = x4F_Kaiko.ichi[n, 5];
                    // The transform subtracts the source origin 72, scales by 0.667, rounds half
                    // up with Floor(v + 0.5) and adds the page origin 96. For example, x 72 gives
                    // 96, and x 1008 gives floor(624.312 + 0.5) + 96 = 720. A source step of 36
                    // becomes 24.012, about one grid cell.
                    this.x01 = ((int) Math.Floor((double) (((this.x001 - 72) * 0.667) + 0.5))) + 96;
                    // The y transform is 744 minus the scaled distance from 1008, so y 1008 lands
                    // on 744 and y 72 on 744 − 624 = 120. A larger source y still prints lower on
                    // the page; the axis is not flipped.
                    this.y01 = 744 - ((int) Math.Floor((double) (((1008 - this.y001) * 0.667) + 0.5)));
                    this.x02 = ((int) Math.Floor((double) (((this.x002 - 72) * 0.667) + 0.5))) + 96;
                    this.y02 = 744 - ((int) Math.Floor((double) (((1008 - this.y002) * 0.667) + 0.5)));
                    // Each type is tested with its own if, but a row carries one type value, so at
                    // most one branch draws.
                    if (openingType == 1)
                    {
                        // The main stroke runs along x, starting 3 right of x01 and ending 3 left
                        // of x02; this shortens it at both ends when x02 is the larger x.
                        e.Graphics.DrawLine(outerOpeningPen, this.x01 + 3, this.y01, this.x02 - 3, this.y02);
                        // x03 is the integer midpoint whichever end is larger; for example, x01
                        // 100 and x02 125 give 100 + 25/2 = 112.
                        if (this.x02 > this.x01)
                        {
                            this.x03 = this.x01 + ((this.x02 - this.x01) / 2);
                        }
                        else
                        {
                            this.x03 = this.x02 + ((this.x01 - this.x02) / 2);
                        }
                        // Two short cross ticks are drawn at x03 − 2 and x03 + 3, each from y01 +
                        // 4 to y02 − 4. On a horizontal run they span 8 units across the stroke.
                        e.Graphics.DrawLine(outerOpeningPen, this.x03 - 2, this.y01 + 4, this.x03 - 2, this.y02 - 4);
                        e.Graphics.DrawLine(outerOpeningPen, this.x03 + 3, this.y01 + 4, this.x03 + 3, this.y02 - 4);
                    }
                    // Type 2 draws the same stroke as type 1, but with a single tick at the
                    // midpoint.
                    if (openingType == 2)
                    {
                        e.Graphics.DrawLine(outerOpeningPen, this.x01 + 3, this.y01, this.x02 - 3, this.y02);
                        if (this.x02 > this.x01)
                        {
                            this.x03 = this.x01 + ((this.x02 - this.x01) / 2);
                        }
                        else
                        {
                            this.x03 = this.x02 + ((this.x01 - this.x02) / 2);
                        }
                        e.Graphics.DrawLine(outerOpeningPen, this.x03, this.y01 + 4, this.x03, this.y02 - 4);
                    }
                    // Types 3 and 4 repeat types 1 and 2 with the purple 2-unit pen.
                    if (openingType == 3)
                    {
                        e.Graphics.DrawLine(innerOpeningPen, this.x01 + 3, this.y01, this.x02 - 3, this.y02);
                        if (this.x02 > this.x01)
                        {
                            this.x03 = this.x01 + ((this.x02 - this.x01) / 2);
                        }
                        else
                        {
                            this.x03 = this.x02 + ((this.x01 - this.x02) / 2);
                        }
                        e.Graphics.DrawLine(innerOpeningPen, this.x03 - 2, this.y01 + 4, this.x03 - 2, this.y02 - 4);
                        e.Graphics.DrawLine(innerOpeningPen, this.x03 + 3, this.y01 + 4, this.x03 + 3, this.y02 - 4);
                    }
                    if (openingType == 4)
                    {
                        e.Graphics.DrawLine(innerOpeningPen, this.x01 + 3, this.y01, this.x02 - 3, this.y02);
                        if (this.x02 > this.x01)
                        {
                            this.x03 = this.x01 + ((this.x02 - this.x01) / 2);
                        }
                        else
                        {
                            this.x03 = this.x02 + ((this.x01 - this.x02) / 2);
                        }
                        e.Graphics.DrawLine(innerOpeningPen, this.x03, this.y01 + 4, this.x03, this.y02 - 4);
                    }
                    // Types 5 and 6 draw the stroke alone, in navy and purple respectively.
                    if (openingType == 5)
                    {
                        e.Graphics.DrawLine(outerOpeningPen, this.x01 + 3, this.y01, this.x02 - 3, this.y02);
                    }
                    if (openingType == 6)
                    {
                        e.Graphics.DrawLine(innerOpeningPen, this.x01 + 3, this.y01, this.x02 - 3, this.y02);
                    }
                }
                // The y tables use the same transform but treat each segment as running along y.
                // The stroke starts 3 above y01 and ends 3 below y02, and the ticks lie
                // horizontally across it.
                for (int yOpening = 1; yOpening <= y4F_Kaiko.coun; yOpening++)
                {
                    this.x001 = y4F_Kaiko.ichi[yOpening, 1];
                    this.y001 = y4F_Kaiko.ichi[yOpening, 2];
                    this.x002 = y4F_Kaiko.ichi[yOpening, 3];
                    this.y002 = y4F_Kaiko.ichi[yOpening, 4];
                    openingType = y4F_Kaiko.ichi[yOpening, 5];
                    this.x01 = ((int) Math.Floor((double) (((this.x001 - 72) * 0.667) + 0.5))) + 96;
                    this.y01 = 744 - ((int) Math.Floor((double) (((1008 - this.y001) * 0.667) + 0.5)));
                    this.x02 = ((int) Math.Floor((double) (((this.x002 - 72) * 0.667) + 0.5))) + 96;
                    this.y02 = 744 - ((int) Math.Floor((double) (((1008 - this.y002) * 0.667) + 0.5)));
                    if (openingType == 1)
                    {
                        e.Graphics.DrawLine(outerOpeningPen, this.x01, this.y01 - 3, this.x02, this.y02 + 3);
                        // The midpoint choice tests x, so for a segment with equal x the else
                        // branch runs. For example, y01 100 and y02 125 give y03 = 125 + (−25/2) =
                        // 125 − 12 = 113.
                        if (this.x02 > this.x01)
                        {
                            this.y03 = this.y01 + ((this.y02 - this.y01) / 2);
                        }
                        else
                        {
                            this.y03 = this.y02 + ((this.y01 - this.y02) / 2);
                        }
                        // The ticks are 8 units wide, centred on x01, at y03 − 2 and y03 + 3. Only
                        // the start's x is used for their position.
                        e.Graphics.DrawLine(outerOpeningPen, this.x01 - 4, this.y03 - 2, this.x01 + 4, this.y03 - 2);
                        e.Graphics.DrawLine(outerOpeningPen, this.x01 - 4, this.y03 + 3, this.x01 + 4, this.y03 + 3);
                    }
                    if (openingType == 2)
                    {
                        e.Graphics.DrawLine(outerOpeningPen, this.x01, this.y01 - 3, this.x02, this.y02 + 3);
                        if (this.x02 > this.x01)
                        {
                            this.y03 = this.y01 + ((this.y02 - this.y01) / 2);
                        }
                        else
                        {
                            this.y03 = this.y02 + ((this.y01 - this.y02) / 2);
                        }
                        e.Graphics.DrawLine(outerOpeningPen, this.x01 - 4, this.y03, this.x01 + 4, this.y03);
                    }
                    if (openingType == 3)
                    {
                        e.Graphics.DrawLine(innerOpeningPen, this.x01, this.y01 - 3, this.x02, this.y02 + 3);
                        if (this.x02 > this.x01)
                        {
                            this.y03 = this.y01 + ((this.y02 - this.y01) / 2);
                        }
                        else
                        {
                            this.y03 = this.y02 + ((this.y01 - this.y02) / 2);
                        }
                        e.Graphics.DrawLine(innerOpeningPen, this.x01 - 4, this.y03 - 2, this.x01 + 4, this.y03 - 2);
                        e.Graphics.DrawLine(innerOpeningPen, this.x01 - 4, this.y03 + 3, this.x01 + 4, this.y03 + 3);
                    }
                    if (openingType == 4)
                    {
                        e.Graphics.DrawLine(innerOpeningPen, this.x01, this.y01 - 3, this.x02, this.y02 + 3);
                        if (this.x02 > this.x01)
                        {
                            this.y03 = this.y01 + ((this.y02 - this.y01) / 2);
                        }
                        else
                        {
                            this.y03 = this.y02 + ((this.y01 - this.y02) / 2);
                        }
                        e.Graphics.DrawLine(innerOpeningPen, this.x01 - 4, this.y03, this.x01 + 4, this.y03);
                    }
                    if (openingType == 5)
                    {
                        e.Graphics.DrawLine(outerOpeningPen, this.x01, this.y01 - 3, this.x02, this.y02 + 3);
                    }
                    if (openingType == 6)
                    {
                        e.Graphics.DrawLine(innerOpeningPen, this.x01, this.y01 - 3, this.x02, this.y02 + 3);
                    }
                }
                // Walls are drawn after all openings, so where the two overlap the 5-unit wall
                // stroke paints over the opening symbols.
                for (int xWall = 1; xWall <= x4F_Kabe.coun; xWall++)
                {
                    this.x001 = x4F_Kabe.ichi[xWall, 1];
                    this.y001 = x4F_Kabe.ichi[xWall, 2];
                    this.x002 = x4F_Kabe.ichi[xWall, 3];
                    this.y002 = x4F_Kabe.ichi[xWall, 4];
                    wallType = x4F_Kabe.ichi[xWall, 5];
                    this.x01 = ((int) Math.Floor((double) (((this.x001 - 72) * 0.667) + 0.5))) + 96;
                    this.y01 = 744 - ((int) Math.Floor((double) (((1008 - this.y001) * 0.667) + 0.5)));
                    this.x02 = ((int) Math.Floor((double) (((this.x002 - 72) * 0.667) + 0.5))) + 96;
                    this.y02 = 744 - ((int) Math.Floor((double) (((1008 - this.y002) * 0.667) + 0.5)));
                    // Types 1 and 2 share the navy pen and types 3 and 4 the purple one. The type
                    // number itself is printed in parentheses beside the start point.
                    if ((wallType == 1) || (wallType == 2))
                    {
                        e.Graphics.DrawLine(outerWallPen, this.x01 + 3, this.y01, this.x02 - 3, this.y02);
                        // A 12×12 white box is filled before the label so the text stands clear of
                        // the grid and stroke. For x walls it sits right of and below the start at
                        // (x01 + 8, y01 + 4), with the text at (x01 + 6, y01 + 2).
                        e.Graphics.FillRectangle(whiteBrush, this.x01 + 8, this.y01 + 4, 12, 12);
                        e.Graphics.DrawString("(" + wallType.ToString() + ")", tinyFont, blackBrush, this.x01 + 6, this.y01 + 2);
                    }
                    if ((wallType == 3) || (wallType == 4))
                    {
                        e.Graphics.DrawLine(innerWallPen, this.x01 + 3, this.y01, this.x02 - 3, this.y02);
                        e.Graphics.FillRectangle(whiteBrush, this.x01 + 8, this.y01 + 4, 12, 12);
                        e.Graphics.DrawString("(" + wallType.ToString() + ")", tinyFont, blackBrush, this.x01 + 6, this.y01 + 2);
                    }
                }
                for (int yWall = 1; yWall <= y4F_Kabe.coun; yWall++)
                {
                    this.x001 = y4F_Kabe.ichi[yWall, 1];
                    this.y001 = y4F_Kabe.ichi[yWall, 2];
                    this.x002 = y4F_Kabe.ichi[yWall, 3];
                    this.y002 = y4F_Kabe.ichi[yWall, 4];
                    wallType = y4F_Kabe.ichi[yWall, 5];
                    this.x01 = ((int) Math.Floor((double) (((this.x001 - 72) * 0.667) + 0.5))) + 96;
                    this.y01 = 744 - ((int) Math.Floor((double) (((1008 - this.y001) * 0.667) + 0.5)));
                    this.x02 = ((int) Math.Floor((double) (((this.x002 - 72) * 0.667) + 0.5))) + 96;
                    this.y02 = 744 - ((int) Math.Floor((double) (((1008 - this.y002) * 0.667) + 0.5)));
                    if ((wallType == 1) || (wallType == 2))
                    {
                        e.Graphics.DrawLine(outerWallPen, this.x01, this.y01 - 3, this.x02, this.y02 + 3);
                        // For y walls the white box goes 18 above the start and 2 to its right,
                        // with the navy label at the same corner.
                        e.Graphics.FillRectangle(whiteBrush, this.x01 + 2, this.y01 - 18, 12, 12);
                        e.Graphics.DrawString("(" + wallType.ToString() + ")", tinyFont, blackBrush, this.x01 + 2, this.y01 - 18);
                    }
                    if ((wallType == 3) || (wallType == 4))
                    {
                        e.Graphics.DrawLine(innerWallPen, this.x01, this.y01 - 3, this.x02, this.y02 + 3);
                        e.Graphics.FillRectangle(whiteBrush, this.x01 + 2, this.y01 - 18, 12, 12);
                        // Purple labels on y walls sit 2 lower than navy ones (y01 − 16 against
                        // y01 − 18) within the same box.
                        e.Graphics.DrawString("(" + wallType.ToString() + ")", tinyFont, blackBrush, this.x01 + 2, this.y01 - 16);
                    }
                }
                // F4_Hashira rows carry a single point in columns 1–2, with the column type in
                // column 3.
                int columnType = 0;
                if (F4_Hashira.coun > 0)
                {
                    for (int column = 1; column <= F4_Hashira.coun; column++)
                    {
                        this.x001 = F4_Hashira.ichi[column, 1];
                        this.y001 = F4_Hashira.ichi[column, 2];
                        columnType = F4_Hashira.ichi[column, 3];
                        // Only x01 and y01 feed the column drawing below.
                        this.x01 = ((int) Math.Floor((double) (((this.x001 - 72) * 0.667) + 0.5))) + 96;
                        this.y01 = 744 - ((int) Math.Floor((double) (((1008 - this.y001) * 0.667) + 0.5)));
                        this.x02 = ((int) Math.Floor((double) (((this.x002 - 72) * 0.667) + 0.5))) + 96;
                        this.y02 = 744 - ((int) Math.Floor((double) (((1008 - this.y002) * 0.667) + 0.5)));
                        if (columnType == 1)
                        {
                            // DrawRectangle with a width of 7 outlines x01 − 3 to x01 + 4, a small
                            // square around the point.
                            e.Graphics.DrawRectangle(columnPen, this.x01 - 3, this.y01 - 3, 7, 7);
                        }
                        if (columnType == 2)
                        {
                            e.Graphics.DrawRectangle(columnPen, this.x01 - 3, this.y01 - 3, 7, 7);
                            // Type 2 adds an 18-unit circle centred on the point, spanning x01 − 9
                            // to x01 + 9.
                            e.Graphics.DrawEllipse(columnPen, this.x01 - 9, this.y01 - 9, 18, 18);
                        }
                    }
                }
                string roomName = "";
                // Room rows store strings, so their coordinates go through int.Parse. A
                // non-numeric or null entry throws and stops this page's drawing at that row.
                for (int room = 1; room <= F4_Room.coun; room++)
                {
                    this.x001 = int.Parse(F4_Room.ichi[room, 1]);
                    this.y001 = int.Parse(F4_Room.ichi[room, 2]);
                    roomName = F4_Room.ichi[room, 3];
                    this.x01 = ((int) Math.Floor((double) (((this.x001 - 72) * 0.667) + 0.5))) + 96;
                    this.y01 = 744 - ((int) Math.Floor((double) (((1008 - this.y001) * 0.667) + 0.5)));
                    this.x02 = ((int) Math.Floor((double) (((this.x002 - 72) * 0.667) + 0.5))) + 96;
                    this.y02 = 744 - ((int) Math.Floor((double) (((1008 - this.y002) * 0.667) + 0.5)));
                    // The room name's top-left corner is placed at the transformed point.
                    e.Graphics.DrawString(roomName, tinyFont, blackBrush, x01, y01);
                }
                // The legend starts at y 792, below the grid. Its rows are 24 apart, each with a
                // 36-unit sample from x 96 to 132 and its text at x 156, 8 above the sample line.
                e.Graphics.DrawString("凡例", smallFont, blackBrush, 96f, 792f);
                // The wall samples carry "(1)" and "(3)" under the line, matching the navy and
                // purple wall families in the plan.
                e.Graphics.DrawLine(outerWallPen, 96, 816, 132, 816);
                e.Graphics.DrawString("(1)", tinyFont, blackBrush, 108, 818);
                e.Graphics.DrawString("外周壁を示す。（）内数字は仕様番号", smallFont, blackBrush, 156f, 808f);
                e.Graphics.DrawLine(innerWallPen, 96, 840, 132, 840);
                e.Graphics.DrawString("(3)", tinyFont, blackBrush, 108, 842);
                e.Graphics.DrawString("間仕切壁を示す。（）内数字は仕様番号", smallFont, blackBrush, 156f, 832f);
                // The opening samples reuse the plan's tick logic with x01 96 and x02 132. That
                // gives x03 = 96 + 36/2 = 114, so the ticks fall at 112 and 117.
                this.x01 = 96;
                this.x02 = 132;
                this.y01 = 864;
                this.y02 = 864;
                // Legend sample strokes run the full 36 units with no 3-unit inset.
                e.Graphics.DrawLine(outerOpeningPen, this.x01, this.y01, this.x02, this.y02);
                if (this.x02 > this.x01)
                {
                    this.x03 = this.x01 + ((this.x02 - this.x01) / 2);
                }
                else
                {
                    this.x03 = this.x02 + ((this.x01 - this.x02) / 2);
                }
                e.Graphics.DrawLine(outerOpeningPen, this.x03 - 2, this.y01 + 4, this.x03 - 2, this.y02 - 4);
                e.Graphics.DrawLine(outerOpeningPen, this.x03 + 3, this.y01 + 4, this.x03 + 3, this.y02 - 4);
                e.Graphics.DrawString("掃出し開口を示す。（外壁）", smallFont, blackBrush, 156f, 856f);
                this.x01 = 96;
                this.x02 = 132;
                this.y01 = 888;
                this.y02 = 888;
                // The single-tick sample matches plan type 2.
                e.Graphics.DrawLine(outerOpeningPen, this.x01, this.y01, this.x02, this.y02);
                if (this.x02 > this.x01)
                {
                    this.x03 = this.x01 + ((this.x02 - this.x01) / 2);
                }
                else
                {
                    this.x03 = this.x02 + ((this.x01 - this.x02) / 2);
                }
                e.Graphics.DrawLine(outerOpeningPen, this.x03, this.y01 + 4, this.x03, this.y02 - 4);
                e.Graphics.DrawString("マド型開口を示す。（外壁）", smallFont, blackBrush, 156f, 880f);
                this.x01 = 96;
                this.x02 = 132;
                this.y01 = 912;
                this.y02 = 912;
                e.Graphics.DrawLine(outerOpeningPen, this.x01, this.y01, this.x02, this.y02);
                if (this.x02 > this.x01)
                {
                    this.x03 = this.x01 + ((this.x02 - this.x01) / 2);
                }
                else
                {
                    this.x03 = this.x02 + ((this.x01 - this.x02) / 2);
                }
                // This sample matches plan type 5, a stroke with no ticks.
                e.Graphics.DrawString("全開口を示す。（外壁）", smallFont, blackBrush, 156f, 904f);
                this.x01 = 96;
                this.x02 = 132;
                this.y01 = 936;
                this.y02 = 936;
                // The rows at 936, 960 and 984 repeat the three opening samples with the purple
                // pen, matching plan types 3, 4 and 6.
                e.Graphics.DrawLine(innerOpeningPen, this.x01, this.y01, this.x02, this.y02);
                if (this.x02 > this.x01)
                {
                    this.x03 = this.x01 + ((this.x02 - this.x01) / 2);
                }
                else
                {
                    this.x03 = this.x02 + ((this.x01 - this.x02) / 2);
                }
                e.Graphics.DrawLine(innerOpeningPen, this.x03 - 2, this.y01 + 4, this.x03 - 2, this.y02 - 4);
                e.Graphics.DrawLine(innerOpeningPen, this.x03 + 3, this.y01 + 4, this.x03 + 3, this.y02 - 4);
                e.Graphics.DrawString("掃出し開口を示す。（内壁）", smallFont, blackBrush, 156f, 928f);
                this.x01 = 96;
                this.x02 = 132;
                this.y01 = 960;
                this.y02 = 960;
                e.Graphics.DrawLine(innerOpeningPen, this.x01, this.y01, this.x02, this.y02);
                if (this.x02 > this.x01)
                {
                    this.x03 = this.x01 + ((this.x02 - this.x01) / 2);
                }
                else
                {
                    this.x03 = this.x02 + ((this.x01 - this.x02) / 2);
                }
                e.Graphics.DrawLine(innerOpeningPen, this.x03, this.y01 + 4, this.x03, this.y02 - 4);
                e.Graphics.DrawString("マド型開口を示す。（内壁）", smallFont, blackBrush, 156f, 952f);
                this.x01 = 96;
                this.x02 = 132;
                this.y01 = 984;
                this.y02 = 984;
                e.Graphics.DrawLine(innerOpeningPen, this.x01, this.y01, this.x02, this.y02);
                if (this.x02 > this.x01)
                {
                    this.x03 = this.x01 + ((this.x02 - this.x01) / 2);
                }
                else
                {
                    this.x03 = this.x02 + ((this.x01 - this.x02) / 2);
                }
                e.Graphics.DrawString("全開口を示す。（内壁）", smallFont, blackBrush, 156f, 976f);
                this.x01 = 108;
                this.x02 = 132;
                this.y01 = 1008;
                this.y02 = 1008;
                // The column sample uses the type 1 square, centred near (108, 1008).
                e.Graphics.DrawRectangle(columnPen, this.x01 - 3, this.y01 - 3, 7, 7);
                e.Graphics.DrawString("柱を示す。", smallFont, blackBrush, 156f, 1000f);
            }
            // This is set on every call, including skipped pages, so printing stops after this
            // page.
            e.HasMorePages = false;
        }
    }
}
