/*
 * Paints a floor-plan view onto pictureBox11: a blue reference grid with axis labels, then the
 * openings, walls, columns and room names of the floor whose radio button (11 to 14) is checked.
 * For the second floor and up, when Flag.Kaisuu is large enough, the floor below is drawn first in
 * grey, and the current floor's coloured shapes are painted over it. Every layer walks rows
 * 1..coun of an ichi table and passes each row through the form fields x01, y01, x02, y02, x03,
 * y03 and Hakidashi, which the loops overwrite row by row. Flag.Hyouji_B sets the scale: 100 draws
 * stored coordinates as they are, 200 doubles them and the grid, and any other value draws
 * nothing.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Cyvovex
{
    public partial class Form2_Plan : Form
    {
        /// <summary>
        /// WinForms calls this handler each time pictureBox11 is repainted, so it rebuilds the
        /// whole picture from the current tables and flags. Layers are painted in call order, and
        /// later ones cover earlier ones: grid first, then for the chosen floor the grey underlay,
        /// openings, walls, columns and room names. Pens, brushes and fonts are created inside the
        /// call rather than kept on the form. The shared coordinate fields are the only values
        /// carried from one row, or one repaint, to the next.
        /// </summary>
        private void pictureBox11_Paint(object sender, PaintEventArgs e)
        {
            //グラフ線.
            Pen p = new Pen(Color.Blue);

            //1m
            if (Flag.Hyouji_B == 100)
            {
                // At scale 100 one grid cell is 36 px. There are 28 horizontal lines at y = 36,
                // 72, ... 1008 (36 + 36·27), each running from x = 72 to x = 1056.
                for (int i = 0; i <= 27; i++)
                {
                    //水平線
                    e.Graphics.DrawLine(p, 72, 36 + 36 * i, 1056, 36 + 36 * i);
                }
                // These are the 28 matching vertical lines at x = 72, 108, ... 1044, each from y =
                // 36 down to y = 1008. Together with the horizontal lines they form a 27 by 27
                // cell grid whose top-left crossing is (72, 36).
                for (int i = 0; i <= 27; i++)
                {
                    //垂直線
                    e.Graphics.DrawLine(p, 72 + 36 * i, 36, 72 + 36 * i, 1008);
                }

                //cm10点
                for (int j = 0; j <= 112; j++)
                {
                    // This fills the area with small plus marks every 9 px, four per 36 px cell. j
                    // = 0..112 gives x = 36..1044 and k = 4..116 gives y = 36..1044, so there are
                    // 113 × 113 marks. Starting k at 4 rather than 0 puts the first row of marks
                    // at y = 36, level with the top grid line instead of above it.
                    for (int k = 4; k <= 116; k++)
                    {
                        // Each mark is two 2 px strokes that cross at the point, one from x−1 to
                        // x+1 and one from y−1 to y+1. For example, j = 4 and k = 8 draw a plus
                        // centred on (72, 72), which lies on a grid crossing. j = 5 and k = 8 give
                        // (81, 72), a quarter cell to its right.
                        e.Graphics.DrawLine(p, 36 + 9 * j - 1, 9 * k, 36 + 9 * j + 1, 9 * k);
                        e.Graphics.DrawLine(p, 36 + 9 * j, 9 * k - 1, 36 + 9 * j, 9 * k + 1);
                    }
                }

                //軸数字
                using (Font f = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    // Labels X0..X27 sit 12 px left of their vertical lines: X0 at x = 60 for the
                    // line at 72, and X1 at 96 for the line at 108. The font size is given in
                    // pixels, so the label text stays 12 px high whatever the screen DPI is.
                    for (int i = 0; i <= 27; i++)
                    {
                        // Subtracting pictureBox11.Top fixes the label row to the box's parent
                        // rather than to the box. At Top = 0 the labels sit at y = 10. If the box
                        // has moved up to Top = −300, they are drawn at y = 310 inside it, which
                        // is still 10 px below the parent's top edge.
                        Point position = new Point(60 + 36 * i, 10 - pictureBox11.Top);
                        TextRenderer.DrawText(e.Graphics, "X" + i.ToString(), f, position, Color.Blue);

                    }
                    // Y labels count upward from the bottom. Y0 is at y = 996, 12 px above the
                    // bottom line at 1008, and Y27 is at y = 24, just above the top line at 36.
                    // Their order is therefore the reverse of the horizontal-line loop, where i =
                    // 0 is the top line.
                    for (int i = 0; i <= 27; i++)
                    {
                        // The column's x is 1047 minus Draw_x, so each extra pixel of Draw_x moves
                        // the whole Y label column one pixel left. With Draw_x at 0 the labels
                        // start at x = 1047, just left of where the horizontal lines end at 1056.
                        Point position = new Point(1047 - Draw_x, 996 - 36 * i);
                        TextRenderer.DrawText(e.Graphics, "Y" + i.ToString(), f, position, Color.Blue);
                    }
                    // These are short 9 px ticks from the top grid line at y = 36 up to y = 27,
                    // one above each vertical line. They reach toward the X labels, which occupy
                    // roughly y = 10 to 22 when Top is 0.
                    for (int i = 0; i <= 27; i++)
                    {
                        //垂直線
                        e.Graphics.DrawLine(p, 72 + 36 * i, 36, 72 + 36 * i, 27);
                    }
                    for (int i = 0; i <= 27; i++)
                    {
                        // A 12 px horizontal tick at x = 756..768 is drawn at the height of each
                        // horizontal line, so all 28 rows are also marked at that column.
                        e.Graphics.DrawLine(p, 756, 36 + 36 * i, 768, 36 + 36 * i);
                    }
                }
            }

            //0.5m
            if (Flag.Hyouji_B == 200)
            {
                // At scale 200 the same 28 by 28 line layout is drawn with every distance doubled.
                // Cells are 72 px wide, and horizontal lines run at y = 72..2016 from x = 144 to x
                // = 2112. The drawn grid is therefore about twice as wide and twice as tall as at
                // scale 100.
                for (int i = 0; i <= 27; i++)
                {
                    //水平線
                    e.Graphics.DrawLine(p, 144, 72 + 72 * i, 2112, 72 + 72 * i);
                }
                // Vertical lines sit at x = 144, 216, ... 2088 (144 + 72·27), each spanning y = 72
                // to y = 2016.
                for (int i = 0; i <= 27; i++)
                {
                    //垂直線
                    e.Graphics.DrawLine(p, 144 + 72 * i, 72, 144 + 72 * i, 2016);
                }

                //cm10点
                for (int j = 0; j <= 112; j++)
                {
                    // Marks are placed every 18 px, which is still four per 72 px cell. Over the
                    // same 113 × 113 index range they cover x = 72..2088 and y = 72..2088. The
                    // arms stay 1 px long on each side, so the marks do not grow with the scale;
                    // only their spacing doubles.
                    for (int k = 4; k <= 116; k++)
                    {
                        e.Graphics.DrawLine(p, 72 + 18 * j - 1, 18 * k, 72 + 18 * j + 1, 18 * k);
                        e.Graphics.DrawLine(p, 72 + 18 * j, 18 * k - 1, 72 + 18 * j, 18 * k + 1);
                    }
                }

                //軸数字
                using (Font f = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    for (int i = 0; i <= 27; i++)
                    {
                        // X labels sit 12 px left of each doubled vertical line (132 + 72·i
                        // against 144 + 72·i). The row keeps the 10 − Top placement used at scale
                        // 100, and the 12 px font is not doubled.
                        Point position = new Point(132 + 72 * i, 10 - pictureBox11.Top);
                        TextRenderer.DrawText(e.Graphics, "X" + i.ToString(), f, position, Color.Blue);

                    }
                    for (int i = 0; i <= 27; i++)
                    {
                        // Y0 starts at y = 2008, 8 px above the bottom line at 2016, and each
                        // label moves up 72 px, ending with Y27 at y = 64, just above the top line
                        // at 72. This column's x is taken from pictureBox11.Left: a box at Left =
                        // −500 puts the labels at x = 1547 inside it.
                        Point position = new Point(1047 - pictureBox11.Left, 2008 - 72 * i);
                        TextRenderer.DrawText(e.Graphics, "Y" + i.ToString(), f, position, Color.Blue);
                    }
                    // Ticks run from the top line at y = 72 up to y = 63, one above each doubled
                    // vertical line.
                    for (int i = 0; i <= 27; i++)
                    {
                        //垂直線
                        e.Graphics.DrawLine(p, 144 + 72 * i, 72, 144 + 72 * i, 63);
                    }
                    for (int i = 0; i <= 27; i++)
                    {
                        // Row ticks at x = 1512..1524 mark the height of each of the 28 horizontal
                        // lines at this scale.
                        e.Graphics.DrawLine(p, 1512, 72 + 72 * i, 1524, 72 + 72 * i);
                    }
                }
            }

            // The blue grid pen is released here. If Hyouji_B is neither 100 nor 200, the pen was
            // never used, and the sections below draw nothing either, because each of their draw
            // calls is gated by one of those two values.
            p.Dispose();

            // This block draws the first-floor openings when radioButton11 is checked. Two passes
            // cover x1F_Kaiko, whose segments are shortened along x and marked with vertical
            // strokes, and y1F_Kaiko, whose segments are shortened along y and marked with
            // horizontal strokes. Column 5 of each row picks the colour and the kind of centre
            // mark.
            if (radioButton11.Checked == true)
            {

                // Navy serves opening types 1, 2 and 5, and purple serves types 3, 4 and 6. Both
                // pens are 3 px wide, thinner than the 5 px solid wall pens of the next block.
                Pen p1 = new Pen(Color.Navy, 3.0F);
                Pen p2 = new Pen(Color.Purple, 3.0F);
                // Rows are 1-based and run through coun inclusive, so row 0 is never read and ichi
                // must have at least coun + 1 rows. When coun is 0 the loop does not run and no
                // x-running opening is drawn.
                for (int a = 1; a <= x1F_Kaiko.coun; a++)
                {
                    // Each row's values are copied into the form's shared x01, y01, x02 and y02
                    // fields before use. Because they are reloaded on every pass, the in-place
                    // doubling of the scale-200 path never builds up from one row to the next.
                    x01 = x1F_Kaiko.ichi[a, 1];
                    y01 = x1F_Kaiko.ichi[a, 2];
                    x02 = x1F_Kaiko.ichi[a, 3];
                    y02 = x1F_Kaiko.ichi[a, 4];
                    // Column 5 holds the opening type, 1 to 6. A value outside that range matches
                    // none of the branches below, so the row is skipped without drawing anything.
                    Hakidashi = x1F_Kaiko.ichi[a, 5];

                    // Scale-100 path: stored coordinates are used as pixel positions without
                    // change.
                    if (Flag.Hyouji_B == 100)
                    {
                        // Type 1 draws a shortened navy segment with two short strokes across its
                        // middle.
                        if (Hakidashi == 1)
                        {
                            // The segment is drawn 3 px shorter at each end. For example, a row
                            // from (108, 144) to (216, 144) is drawn from (111, 144) to (213,
                            // 144). The ends move inward only when x01 < x02; with the ends
                            // reversed the line grows by 3 px at each end instead.
                            e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);

                            // Half the gap is added to whichever end is smaller, so the division
                            // always works on a non-negative distance and the mark lands on the
                            // same pixel for either end order. With whole-number coordinates, 100
                            // and 111 give 105 both ways, and 108 and 216 give 162.
                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }
                            
                            // Two cross strokes are drawn at x03 − 2 and x03 + 3, 5 px apart, each
                            // from y01 + 4 to y02 − 4. On a level segment with y01 = y02 = 144,
                            // each stroke is 8 px long and runs from y 148 up to y 140, straddling
                            // the line.
                            e.Graphics.DrawLine(p1, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p1, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }

                        // Type 2 draws a navy segment with a single cross stroke centred on x03.
                        // Its midpoint is worked out the same way as for type 1.
                        if (Hakidashi == 2)
                        {
                            e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x03, y01 + 4, x03, y02 - 4);
                        }

                        // Type 3 draws the same double cross mark as type 1, but in purple.
                        if (Hakidashi == 3)
                        {
                            e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }

                        // Type 4 draws the single centred stroke of type 2 in purple.
                        if (Hakidashi == 4)
                        {
                            e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x03, y01 + 4, x03, y02 - 4);
                        }

                        // Types 5 (navy) and 6 (purple) draw the shortened segment alone, with no
                        // centre mark, so x03 is not updated for them.
                        if (Hakidashi == 5)
                        {
                            e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);
                        }

                        if (Hakidashi == 6)
                        {
                            e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);
                        }
                    }


                    // Scale-200 path: the same six opening types, drawn on doubled coordinates.
                    if (Flag.Hyouji_B == 200)
                    {
                        // The fields are doubled in place. The next iteration reloads them from
                        // ichi, so a row is never doubled twice. For example, (108, 144)–(216,
                        // 144) becomes (216, 288)–(432, 288).
                        x01 *= 2;
                        y01 *= 2;
                        x02 *= 2;
                        y02 *= 2;

                        if (Hakidashi == 1)
                        {
                            // At this scale the end inset grows to 5 px, so the example row is
                            // drawn from (221, 288) to (427, 288).
                            e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }
                            
                            // The cross strokes keep the same pixel offsets (−2, +3 and ±4) as at
                            // scale 100. Only their position follows the doubled midpoint, which
                            // is x03 = 216 + 216 / 2 = 324 for the example row.
                            e.Graphics.DrawLine(p1, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p1, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }

                        if (Hakidashi == 2)
                        {
                            e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x03, y01 + 4, x03, y02 - 4);
                        }

                        if (Hakidashi == 3)
                        {
                            e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }

                        if (Hakidashi == 4)
                        {
                            e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x03, y01 + 4, x03, y02 - 4);
                        }

                        if (Hakidashi == 5)
                        {
                            e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);
                        }

                        if (Hakidashi == 6)
                        {
                            e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);
                        }
                    }
                }


                // Second pass: openings from y1F_Kaiko. Each segment is shortened along y, and its
                // centre marks are horizontal strokes at the row's x01.
                for (int a = 1; a <= y1F_Kaiko.coun; a++)
                {
                    x01 = y1F_Kaiko.ichi[a, 1];
                    y01 = y1F_Kaiko.ichi[a, 2];
                    x02 = y1F_Kaiko.ichi[a, 3];
                    y02 = y1F_Kaiko.ichi[a, 4];
                    Hakidashi = y1F_Kaiko.ichi[a, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if (Hakidashi == 1)
                        {
                            // The y ends are pulled in by 3 px, which shortens the line when y01 >
                            // y02, that is when the row is stored from its lower end upward. For
                            // example, (144, 216)–(144, 108) is drawn from (144, 213) to (144,
                            // 111).
                            e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);

                            if (x02 > x01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }
                            
                            // Type 1's double mark is two 8 px horizontal strokes from x01 − 4 to
                            // x01 + 4, at y03 − 2 and y03 + 3. The start point's x is used as the
                            // segment's x, which matches a segment with x01 = x02.
                            e.Graphics.DrawLine(p1, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p1, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }

                        if (Hakidashi == 2)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);

                            if (x02 > x01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            // Type 2 draws one 8 px horizontal stroke centred on the segment at
                            // y03.
                            e.Graphics.DrawLine(p1, x01 - 4, y03, x01 + 4, y03);
                        }

                        if (Hakidashi == 3)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);

                            if (x02 > x01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }
                            
                            // Type 3 draws the same pair of horizontal strokes as type 1, in
                            // purple.
                            e.Graphics.DrawLine(p2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }

                        if (Hakidashi == 4)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);

                            if (x02 > x01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x01 - 4, y03, x01 + 4, y03);
                        }

                        
                        // Types 5 and 6 draw only the shortened segment along y, without a centre
                        // mark.
                        if (Hakidashi == 5)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);
                        }

                        if (Hakidashi == 6)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);
                        }
                    }
                    

                    // Scale-200 path for y-running openings. The fields are doubled in place
                    // before drawing, just as in the x pass.
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;
                        x02 *= 2;
                        y02 *= 2;

                        if (Hakidashi == 1)
                        {
                            // At this scale the ends are pulled in by 5 px along y.
                            e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);

                            // The branch compares the y ends, the axis the midpoint lies on. For
                            // the doubled row (288, 432)–(288, 216), y02 < y01, so y03 = 216 +
                            // (432 − 216) / 2 = 324.
                            if (y02 > y01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }
                            
                            // The strokes stay 8 px wide and 5 px apart, as at scale 100. Only
                            // their anchor point doubles.
                            e.Graphics.DrawLine(p1, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p1, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }

                        if (Hakidashi == 2)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);

                            if (y02 > y01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x01 - 4, y03, x01 + 4, y03);
                        }

                        if (Hakidashi == 3)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);

                            if (y02 > y01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }
                            
                            e.Graphics.DrawLine(p2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }

                        if (Hakidashi == 4)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);

                            if (y02 > y01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x01 - 4, y03, x01 + 4, y03);
                        }

                        
                        if (Hakidashi == 5)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);
                        }

                        if (Hakidashi == 6)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                }
                // The opening pens are released before the wall block creates its own.
                p1.Dispose();
                p2.Dispose();
            }

            // This block draws the first-floor walls. It runs after the openings, so where a wall
            // and an opening overlap, the wall is painted over the opening. Column 5 of each wall
            // row is a code from 1 to 8 that chooses the pen and is also printed beside the wall
            // as a label.
            if (radioButton11.Checked == true)
            {
                // Muki holds column 5 of the current wall row. A code outside 1..8 draws neither a
                // line nor a label.
                int Muki = 0;

                // Codes 1–2 use the navy pen and codes 3–4 the purple pen, both solid and 5 px
                // wide. p3 and p4 below are the dashed 4 px versions, used for codes 5–6 and 7–8.
                Pen p1 = new Pen(Color.Navy, 5.0F);
                Pen p2 = new Pen(Color.Purple, 5.0F);
                Pen p3 = new Pen(Color.Navy, 4.0F);
                p3.DashStyle = DashStyle.Dash;
                Pen p4 = new Pen(Color.Purple, 4.0F);
                p4.DashStyle = DashStyle.Dash;
                // The label font size is given in points, so unlike the pixel-sized grid font, its
                // pixel size depends on the display's DPI.
                Font f_Wall1 = new Font("MS Pゴシック", 7.0F);
                SolidBrush b_Wall1 = new SolidBrush(Color.Black);
                // A light grey square is filled under each wall label so the number stays readable
                // where it crosses lines.
                SolidBrush b_Teko = new SolidBrush(Color.Gainsboro);

                // x1F_Kabe rows use the same column layout as the opening tables: start point in
                // columns 1 and 2, end point in 3 and 4, and the code in 5.
                for (int a = 1; a <= x1F_Kabe.coun; a++)
                {
                    x01 = x1F_Kabe.ichi[a, 1];
                    y01 = x1F_Kabe.ichi[a, 2];
                    x02 = x1F_Kabe.ichi[a, 3];
                    y02 = x1F_Kabe.ichi[a, 4];
                    Muki = x1F_Kabe.ichi[a, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        // The two codes of each pair share one pen and one way of drawing. They
                        // differ only in the number printed on the label.
                        if (Muki == 1 || Muki == 2)
                        {
                            e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);

                            // The 12 × 12 backing square is filled before the text is drawn, so
                            // the text is painted on top of it. The square sits 8 px right of and
                            // 4 px below the wall's start point, on the lower side of the line.
                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            // The label reads as the code in parentheses, for example (3). It is
                            // placed 6 px right of and 2 px below the start point, so it overlaps
                            // the backing square.
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        // Codes 3 and 4 draw a solid purple wall, labelled the same way as codes 1
                        // and 2.
                        if (Muki == 3 || Muki == 4)
                        {
                            e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        // Codes 5 and 6 draw a dashed navy wall, 4 px wide.
                        if (Muki == 5 || Muki == 6)
                        {
                            e.Graphics.DrawLine(p3, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        // Codes 7 and 8 draw a dashed purple wall, 4 px wide.
                        if (Muki == 7 || Muki == 8)
                        {
                            e.Graphics.DrawLine(p4, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }
                    }

                    // Scale-200 path for x-running walls. The coordinates are doubled in place
                    // first.
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;
                        x02 *= 2;
                        y02 *= 2;

                        if (Muki == 1 || Muki == 2)
                        {
                            // Solid walls get the 5 px end inset at this scale. The label and its
                            // square keep their scale-100 pixel offsets from the doubled start
                            // point, so a label has the same size and the same distance from its
                            // wall at both scales.
                            e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);

                            // For a wall stored from (108, 144), the doubled start is (216, 288),
                            // and the backing square covers x 224..236 and y 292..304.
                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 3 || Muki == 4)
                        {
                            e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 5 || Muki == 6)
                        {
                            e.Graphics.DrawLine(p3, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 7 || Muki == 8)
                        {
                            e.Graphics.DrawLine(p4, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }
                    }
                }

                // y1F_Kabe rows are walls running along y. Their ends are pulled in by 3 px along
                // y, as for the y-running openings.
                for (int a = 1; a <= y1F_Kabe.coun; a++)
                {
                    x01 = y1F_Kabe.ichi[a, 1];
                    y01 = y1F_Kabe.ichi[a, 2];
                    x02 = y1F_Kabe.ichi[a, 3];
                    y02 = y1F_Kabe.ichi[a, 4];
                    Muki = y1F_Kabe.ichi[a, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if (Muki == 1 || Muki == 2)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);

                            // For walls along y, the backing square and the label share one spot,
                            // 4 px right of the start point and 18 px above it. The 12 px square
                            // therefore ends 6 px above the start point.
                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 3 || Muki == 4)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 5 || Muki == 6)
                        {
                            e.Graphics.DrawLine(p3, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 7 || Muki == 8)
                        {
                            e.Graphics.DrawLine(p4, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }
                    }

                    // At scale 200 the coordinates of y-running walls are doubled, while the end
                    // inset stays at 3 px. For example, (144, 216)–(144, 108) becomes (288,
                    // 432)–(288, 216) and is drawn from y 429 to y 219.
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;
                        x02 *= 2;
                        y02 *= 2;

                        if (Muki == 1 || Muki == 2)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 3 || Muki == 4)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 5 || Muki == 6)
                        {
                            e.Graphics.DrawLine(p3, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 7 || Muki == 8)
                        {
                            e.Graphics.DrawLine(p4, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }
                    }
                }

                // The four wall pens, the label font and both label brushes are released at the
                // end of the first-floor wall block.
                p1.Dispose();
                p2.Dispose();
                p3.Dispose();
                p4.Dispose();
                b_Wall1.Dispose();
                f_Wall1.Dispose();
                b_Teko.Dispose();
            }

            // This block draws the first-floor columns and room names. It is the last first-floor
            // layer, so these marks and names are painted over walls and openings.
            if (radioButton11.Checked == true)
            {
                // BushuType takes column 3 of a column row: 1 draws a square, 2 draws a square
                // inside a circle, and any other value draws nothing.
                int BushuType = 0;
                Pen p1 = new Pen(Color.Magenta, 2.0F);
                string Room_Name;
                Font f_Room;
                SolidBrush b_Room;

                // Column rows use only three columns: x, y and type.
                if (F1_Hashira.coun > 0)
                {
                    for (int a = 1; a <= F1_Hashira.coun; a++)
                    {
                        x01 = F1_Hashira.ichi[a, 1];
                        y01 = F1_Hashira.ichi[a, 2];
                        BushuType = F1_Hashira.ichi[a, 3];

                        if (Flag.Hyouji_B == 100)
                        {
                            if (BushuType == 1)
                            {
                                // A 7 px DrawRectangle outlines the area from x01 − 3 to x01 + 4.
                                // The square therefore sits on the point, with its extra pixel to
                                // the right and below.
                                e.Graphics.DrawRectangle(p1, x01 - 3, y01 - 3, 7, 7);
                            }

                            if (BushuType == 2)
                            {
                                e.Graphics.DrawRectangle(p1, x01 - 3, y01 - 3, 7, 7);
                                // The 18 px circle spans x01 − 9 to x01 + 9 and is centred on the
                                // point, around the square.
                                e.Graphics.DrawEllipse(p1, x01 - 9, y01 - 9, 18, 18);
                            }
                        }

                        // At scale 200 the doubling of x01 and y01 happens inside each type
                        // branch. A row with any other type is therefore neither doubled nor
                        // drawn.
                        if (Flag.Hyouji_B == 200)
                        {
                            if (BushuType == 1)
                            {
                                x01 *= 2;
                                y01 *= 2;

                                // The square grows only from 7 to 8 px, while its position
                                // doubles. A column stored at (108, 144) is drawn from (212, 284)
                                // to (220, 292).
                                e.Graphics.DrawRectangle(p1, x01 - 4, y01 - 4, 8, 8);
                            }

                            if (BushuType == 2)
                            {
                                x01 *= 2;
                                y01 *= 2;

                                e.Graphics.DrawRectangle(p1, x01 - 4, y01 - 4, 8, 8);
                                // The 19 px circle spans x01 − 10 to x01 + 9 around the doubled
                                // point.
                                e.Graphics.DrawEllipse(p1, x01 - 10, y01 - 10, 19, 19);
                            }
                        }


                    }

                }
                // The magenta pen is released before the room labels, which need only a font and a
                // brush.
                p1.Dispose();

                Room_Name = "";
                // Room names use a 9 pt font that does not change with Hyouji_B, so names are the
                // same size at both scales.
                f_Room = new Font("MS Pゴシック", 9f);
                b_Room = new SolidBrush(Color.Black);

                // Room rows hold text: x and y as strings in columns 1 and 2, and the name in
                // column 3.
                for (int a = 1; a <= F1_Room.coun; a++)
                {
                    // int.Parse turns the stored strings into coordinates. A null, non-numeric or
                    // out-of-range entry throws, and the exception leaves this paint call, so
                    // nothing after this point is drawn on that repaint.
                    x01 = int.Parse(F1_Room.ichi[a, 1]);
                    y01 = int.Parse(F1_Room.ichi[a, 2]);
                    Room_Name = F1_Room.ichi[a, 3];

                    if (Flag.Hyouji_B == 100)
                    {
                        // The stored point becomes the top-left corner of the name's text.
                        e.Graphics.DrawString(Room_Name, f_Room, b_Room, x01, y01);
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        // Only the anchor point doubles at scale 200, so a room stored at (300,
                        // 400) is labelled at (600, 800) in the same 9 pt text.
                        x01 *= 2;
                        y01 *= 2;

                        e.Graphics.DrawString(Room_Name, f_Room, b_Room, x01, y01);
                    }

                        


                }
                // The room font and brush are released once all first-floor names are drawn.
                b_Room.Dispose();
                f_Room.Dispose();

            }

            // This is the first part of the second-floor view. When Flag.Kaisuu is at least 2, the
            // first floor is drawn in grey as a guide beneath the second floor. The block runs
            // before the coloured second-floor blocks, which is what keeps the grey underneath.
            // With Kaisuu below 2, this block draws nothing.
            if (radioButton12.Checked == true)
            {
                //１Fの壁を読み込む.
                if (Flag.Kaisuu >= 2)
                {
                    //開口 灰 Gray
                    x01 = 0;
                    y01 = 0;
                    x02 = 0;
                    y02 = 0;
                    
                    // One 2 px grey pen serves both opening passes. The type in column 5 is not
                    // read, so every opening row is drawn as a plain shortened segment, with no
                    // centre mark.
                    Pen p1 = new Pen(Color.Gray, 2.0F);

                    // The loop reads the same x1F_Kaiko rows as the first-floor view, with the
                    // same 3 px and 5 px end insets, so the grey lines fall where the coloured
                    // ones did.
                    for (int a = 1; a <= x1F_Kaiko.coun; a++)
                    {
                        x01 = x1F_Kaiko.ichi[a, 1];
                        y01 = x1F_Kaiko.ichi[a, 2];
                        x02 = x1F_Kaiko.ichi[a, 3];
                        y02 = x1F_Kaiko.ichi[a, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);
                        }

                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;


                            // At scale 200 an opening stored as (100, 200)–(180, 200) is drawn in
                            // grey from (205, 400) to (355, 400).
                            e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);

                        }
                    }



                    // The y-running first-floor openings are drawn in grey, shortened along y.
                    for (int a = 1; a <= y1F_Kaiko.coun; a++)
                    {
                        x01 = y1F_Kaiko.ichi[a, 1];
                        y01 = y1F_Kaiko.ichi[a, 2];
                        x02 = y1F_Kaiko.ichi[a, 3];
                        y02 = y1F_Kaiko.ichi[a, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);
                        }

                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;

                            e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);

                        }
                    }
                    // The thin grey opening pen is released before the thicker wall pen is made.
                    p1.Dispose();


                    //壁 灰 Gray
                    Pen p2 = new Pen(Color.Gray, 4.0F);

                    // First-floor walls are drawn in 4 px grey. The code in column 5 is not read,
                    // so dashed and solid walls look alike here and no labels are drawn.
                    for (int a = 1; a <= x1F_Kabe.coun; a++)
                    {
                        x01 = x1F_Kabe.ichi[a, 1];
                        y01 = x1F_Kabe.ichi[a, 2];
                        x02 = x1F_Kabe.ichi[a, 3];
                        y02 = x1F_Kabe.ichi[a, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);
                        }

                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;

                            e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);

                        }
                    }

                    // The y-running first-floor walls are drawn in grey, with a 3 px end inset at
                    // scale 100 and a 5 px inset at scale 200.
                    for (int a = 1; a <= y1F_Kabe.coun; a++)
                    {
                        x01 = y1F_Kabe.ichi[a, 1];
                        y01 = y1F_Kabe.ichi[a, 2];
                        x02 = y1F_Kabe.ichi[a, 3];
                        y02 = y1F_Kabe.ichi[a, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);
                        }

                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;

                            e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);

                        }
                    }
                    // The grey wall pen is released before the column squares are drawn.
                    p2.Dispose();

                    //柱 灰色
                    Pen p3 = new Pen(Color.Gray, 2.0F);
                    // First-floor columns are drawn as plain grey squares. The type in column 3 is
                    // not read, so type-2 columns lose their circle in the underlay.
                    if (F1_Hashira.coun > 0)
                    {
                        for (int a = 1; a <= F1_Hashira.coun; a++)
                        {
                            x01 = F1_Hashira.ichi[a, 1];
                            y01 = F1_Hashira.ichi[a, 2];

                            if (Flag.Hyouji_B == 100)
                            {
                                e.Graphics.DrawRectangle(p3, x01 - 3, y01 - 3, 7, 7);

                            }

                            // At scale 200 every row is doubled here, since there is no type
                            // branch to skip it.
                            if (Flag.Hyouji_B == 200)
                            {
                                x01 *= 2;
                                y01 *= 2;
                                 
                                e.Graphics.DrawRectangle(p3, x01 - 4, y01 - 4, 8, 8);

                            }
                        }

                    }
                    // The grey column pen is released at the end of the underlay.
                    p3.Dispose();

                }
            }

            // This block draws the second-floor openings and walls in colour, using the x2F_ and
            // y2F_ tables. It runs whether or not the grey underlay was drawn, because it checks
            // only radioButton12.
            if (radioButton12.Checked == true)
            {
                //２Fの壁を読み込む.
                x01 = 0;
                // The shared fields, including x03, y03 and Hakidashi, are cleared before the
                // loops reload them row by row.
                y01 = 0;
                x02 = 0;
                y02 = 0;
                x03 = 0;
                y03 = 0;
                Hakidashi = 0;

                // Opening pens p1 and p2 match the first floor's (navy and purple, 3 px). Walls
                // here use p3/p4 (solid, 5 px) and p5/p6 (dashed, 4 px), so wall codes 1–8 have
                // the same pens as on the first floor.
                Pen p1 = new Pen(Color.Navy, 3.0F);
                Pen p2 = new Pen(Color.Purple, 3.0F);
                int Muki = 0;
                Pen p3 = new Pen(Color.Navy, 5.0F);
                Pen p4 = new Pen(Color.Purple, 5.0F);
                Pen p5 = new Pen(Color.Navy, 4.0F);
                p5.DashStyle = DashStyle.Dash;
                Pen p6 = new Pen(Color.Purple, 4.0F);
                p6.DashStyle = DashStyle.Dash;

                // The label font, the black label brush and the grey backing brush are the same as
                // for the first floor.
                Font f_Wall1 = new Font("MS Pゴシック", 7.0F);
                SolidBrush b_Wall1 = new SolidBrush(Color.Black);
                SolidBrush b_Teko= new SolidBrush(Color.Gainsboro);

                // x2F_Kaiko rows: the six opening types are drawn as on the first floor, from this
                // floor's own table.
                for (int a = 1; a <= x2F_Kaiko.coun; a++)
                {
                    x01 = x2F_Kaiko.ichi[a, 1];
                    y01 = x2F_Kaiko.ichi[a, 2];
                    x02 = x2F_Kaiko.ichi[a, 3];
                    y02 = x2F_Kaiko.ichi[a, 4];
                    Hakidashi = x2F_Kaiko.ichi[a, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        // Type 1 on the second floor draws a shortened navy segment and a double
                        // cross stroke.
                        if (Hakidashi == 1)
                        {
                            e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);

                            // For a reversed row with x01 = 250 and x02 = 130, the else branch
                            // gives x03 = 130 + 120 / 2 = 190, the same result as the row stored
                            // the other way round.
                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p1, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }

                        if (Hakidashi == 2)
                        {
                            e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x03, y01 + 4, x03, y02 - 4);
                        }

                        if (Hakidashi == 3)
                        {
                            e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }

                        if (Hakidashi == 4)
                        {
                            e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x03, y01 + 4, x03, y02 - 4);
                        }

                        if (Hakidashi == 5)
                        {
                            e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);
                        }

                        if (Hakidashi == 6)
                        {
                            e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);
                        }
                    }


                    // Scale-200 branch for second-floor openings along x.
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;
                        x02 *= 2;
                        y02 *= 2;

                        if (Hakidashi == 1)
                        {
                            // The ends are pulled in 5 px at the doubled coordinates. A row stored
                            // as (130, 180)–(250, 180) is drawn from (265, 360) to (495, 360).
                            e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p1, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }

                        if (Hakidashi == 2)
                        {
                            e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x03, y01 + 4, x03, y02 - 4);
                        }

                        if (Hakidashi == 3)
                        {
                            e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }

                        if (Hakidashi == 4)
                        {
                            e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x03, y01 + 4, x03, y02 - 4);
                        }

                        if (Hakidashi == 5)
                        {
                            e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);
                        }

                        if (Hakidashi == 6)
                        {
                            e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);
                        }
                    }
                }


                // y2F_Kaiko rows are shortened along y and get horizontal centre strokes.
                for (int a = 1; a <= y2F_Kaiko.coun; a++)
                {
                    x01 = y2F_Kaiko.ichi[a, 1];
                    y01 = y2F_Kaiko.ichi[a, 2];
                    x02 = y2F_Kaiko.ichi[a, 3];
                    y02 = y2F_Kaiko.ichi[a, 4];
                    Hakidashi = y2F_Kaiko.ichi[a, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if (Hakidashi == 1)
                        {
                            // At scale 100 the y ends are pulled in by 3 px. A row stored as (200,
                            // 300)–(200, 180) is drawn from y 297 to y 183.
                            e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);

                            if (x02 > x01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p1, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }

                        if (Hakidashi == 2)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);

                            if (x02 > x01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x01 - 4, y03, x01 + 4, y03);
                        }

                        if (Hakidashi == 3)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);

                            if (x02 > x01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }

                        if (Hakidashi == 4)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);

                            if (x02 > x01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x01 - 4, y03, x01 + 4, y03);
                        }

                        if (Hakidashi == 5)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);
                        }

                        if (Hakidashi == 6)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);
                        }
                    }


                    // Scale-200 branch for y-running second-floor openings.
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;
                        x02 *= 2;
                        y02 *= 2;

                        if (Hakidashi == 1)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);

                            // For the doubled row (300, 500)–(300, 260), y02 < y01, so y03 = 260 +
                            // 240 / 2 = 380, and the double strokes are drawn at y 378 and y 383.
                            if (y02 > y01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p1, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }

                        if (Hakidashi == 2)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);
                            if (y02 > y01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x01 - 4, y03, x01 + 4, y03);
                        }

                        if (Hakidashi == 3)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);

                            if (y02 > y01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }

                        if (Hakidashi == 4)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);

                            if (y02 > y01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x01 - 4, y03, x01 + 4, y03);
                        }

                        if (Hakidashi == 5)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);
                        }

                        if (Hakidashi == 6)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                }

                // x2F_Kabe walls with labels are drawn after the second-floor openings, so they
                // cover them where they overlap.
                for (int a = 1; a <= x2F_Kabe.coun; a++)
                {
                    x01 = x2F_Kabe.ichi[a, 1];
                    y01 = x2F_Kabe.ichi[a, 2];
                    x02 = x2F_Kabe.ichi[a, 3];
                    y02 = x2F_Kabe.ichi[a, 4];
                    Muki = x2F_Kabe.ichi[a, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if (Muki == 1 || Muki == 2)
                        {
                            // Codes 1 and 2 use p3, which is this block's solid 5 px navy pen.
                            e.Graphics.DrawLine(p3, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 3 || Muki == 4)
                        {
                            e.Graphics.DrawLine(p4, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 5 || Muki == 6)
                        {
                            // Codes 5 and 6 use p5, which is dashed, navy and 4 px wide.
                            e.Graphics.DrawLine(p5, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 7 || Muki == 8)
                        {
                            e.Graphics.DrawLine(p6, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }
                    }

                    // At scale 200 the second-floor x-walls double their points, while the inset
                    // and label offsets keep their pixel sizes.
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;
                        x02 *= 2;
                        y02 *= 2;

                        if (Muki == 1 || Muki == 2)
                        {
                            e.Graphics.DrawLine(p3, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 3 || Muki == 4)
                        {
                            e.Graphics.DrawLine(p4, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 5 || Muki == 6)
                        {
                            e.Graphics.DrawLine(p5, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 7 || Muki == 8)
                        {
                            e.Graphics.DrawLine(p6, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }
                    }
                }

                // y2F_Kabe walls: each label is drawn 18 px above the wall's start point and 4 px
                // to its right.
                for (int a = 1; a <= y2F_Kabe.coun; a++)
                {
                    x01 = y2F_Kabe.ichi[a, 1];
                    y01 = y2F_Kabe.ichi[a, 2];
                    x02 = y2F_Kabe.ichi[a, 3];
                    y02 = y2F_Kabe.ichi[a, 4];
                    Muki = y2F_Kabe.ichi[a, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if (Muki == 1 || Muki == 2)
                        {
                            e.Graphics.DrawLine(p3, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 3 || Muki == 4)
                        {
                            e.Graphics.DrawLine(p4, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 5 || Muki == 6)
                        {
                            e.Graphics.DrawLine(p5, x01, y01 - 3, x02, y02 + 3);
                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 7 || Muki == 8)
                        {
                            e.Graphics.DrawLine(p6, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }
                    }

                    // Scale-200 branch for y-running second-floor walls. The fields are doubled in
                    // place before drawing.
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;
                        x02 *= 2;
                        y02 *= 2;

                        if (Muki == 1 || Muki == 2)
                        {
                            e.Graphics.DrawLine(p3, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 3 || Muki == 4)
                        {
                            e.Graphics.DrawLine(p4, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 5 || Muki == 6)
                        {
                            e.Graphics.DrawLine(p5, x01, y01 - 3, x02, y02 + 3);
                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 7 || Muki == 8)
                        {
                            e.Graphics.DrawLine(p6, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }
                    }
                }

                // The four wall pens and the label font are released here.
                p3.Dispose();
                p4.Dispose();
                p5.Dispose();
                p6.Dispose();
                f_Wall1.Dispose();
            }

            // This block draws the second-floor columns and room names, the last layer painted for
            // this floor.
            if (radioButton12.Checked == true)
            {
                int BushuType = 0;
                Pen p1 = new Pen(Color.Magenta, 2.0F);
                string Room_Name;
                Font f_Room;
                SolidBrush b_Room;

                if (F2_Hashira.coun > 0)
                {
                    // F2_Hashira rows get the same square and circle marks as the first floor, in
                    // magenta, for types 1 and 2.
                    for (int a = 1; a <= F2_Hashira.coun; a++)
                    {
                        x01 = F2_Hashira.ichi[a, 1];
                        y01 = F2_Hashira.ichi[a, 2];
                        BushuType = F2_Hashira.ichi[a, 3];

                        if (Flag.Hyouji_B == 100)
                        {
                            if (BushuType == 1)
                            {
                                e.Graphics.DrawRectangle(p1, x01 - 3, y01 - 3, 7, 7);
                            }

                            if (BushuType == 2)
                            {
                                e.Graphics.DrawRectangle(p1, x01 - 3, y01 - 3, 7, 7);
                                e.Graphics.DrawEllipse(p1, x01 - 9, y01 - 9, 18, 18);
                            }
                        }

                        // At scale 200, as on the first floor, doubling happens only inside the
                        // type-1 and type-2 branches.
                        if (Flag.Hyouji_B == 200)
                        {
                            if (BushuType == 1)
                            {
                                x01 *= 2;
                                y01 *= 2;

                                e.Graphics.DrawRectangle(p1, x01 - 4, y01 - 4, 8, 8);
                            }

                            if (BushuType == 2)
                            {
                                x01 *= 2;
                                y01 *= 2;

                                e.Graphics.DrawRectangle(p1, x01 - 4, y01 - 4, 8, 8);
                                e.Graphics.DrawEllipse(p1, x01 - 10, y01 - 10, 19, 19);
                            }
                        }
                    }
                }
                p1.Dispose();

                Room_Name = "";
                f_Room = new Font("MS Pゴシック", 9f);
                b_Room = new SolidBrush(Color.Black);
                SolidBrush b_Room_Fill = new SolidBrush(Color.Gainsboro);
                // Second-floor room names are drawn with b_Name, a black brush.
                SolidBrush b_Name = new SolidBrush(Color.Black);

                // F2_Room rows are parsed and placed in the same way as first-floor rooms.
                for (int a = 1; a <= F2_Room.coun; a++)
                {
                    // The text in columns 1 and 2 must be integers within the range of int, or
                    // int.Parse throws and the paint call ends there.
                    x01 = int.Parse(F2_Room.ichi[a, 1]);
                    y01 = int.Parse(F2_Room.ichi[a, 2]);
                    Room_Name = F2_Room.ichi[a, 3];

                    if (Flag.Hyouji_B == 100)
                    {
                        e.Graphics.DrawString(Room_Name, f_Room, b_Name, x01, y01);
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;

                        // At scale 200 only the anchor point doubles. A name stored at (150, 90)
                        // is drawn from (300, 180).
                        e.Graphics.DrawString(Room_Name, f_Room, b_Name, x01, y01);
                    }
                }
                // The room font and the brushes created for the second-floor names are released
                // here.
                b_Room.Dispose();
                f_Room.Dispose();
                b_Room_Fill.Dispose();
                b_Name.Dispose();

            }

            // This is the first part of the third-floor view. When Flag.Kaisuu is at least 3, the
            // second floor (x2F_, y2F_ and F2_ tables) is drawn in grey as the underlay.
            if (radioButton13.Checked == true)
            {
                //２Fの壁を読み込む.
                if (Flag.Kaisuu >= 3)
                {
                    //開口 灰 Gray
                    x01 = 0;
                    y01 = 0;
                    x02 = 0;
                    y02 = 0;

                    // One 2 px grey pen draws every second-floor opening, whatever its type.
                    Pen p1 = new Pen(Color.Gray, 2.0F);

                    // The loop walks the x2F_Kaiko rows with the 3 px inset at scale 100 and 5 px
                    // at scale 200. An opening (140, 60)–(200, 60) is drawn at scale 100 from
                    // (143, 60) to (197, 60).
                    for (int a = 1; a <= x2F_Kaiko.coun; a++)
                    {
                        x01 = x2F_Kaiko.ichi[a, 1];
                        y01 = x2F_Kaiko.ichi[a, 2];
                        x02 = x2F_Kaiko.ichi[a, 3];
                        y02 = x2F_Kaiko.ichi[a, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);
                        }

                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);
                        }
                    }

                    // The y-running second-floor openings are drawn in grey, shortened along y.
                    for (int a = 1; a <= y2F_Kaiko.coun; a++)
                    {
                        x01 = y2F_Kaiko.ichi[a, 1];
                        y01 = y2F_Kaiko.ichi[a, 2];
                        x02 = y2F_Kaiko.ichi[a, 3];
                        y02 = y2F_Kaiko.ichi[a, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);
                        }

                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;

                            e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                    p1.Dispose();


                    //壁 灰 Gray
                    Pen p2 = new Pen(Color.Gray, 4.0F);

                    // Second-floor walls are drawn in 4 px grey. Codes are not read and no labels
                    // are drawn.
                    for (int a = 1; a <= x2F_Kabe.coun; a++)
                    {
                        x01 = x2F_Kabe.ichi[a, 1];
                        y01 = x2F_Kabe.ichi[a, 2];
                        x02 = x2F_Kabe.ichi[a, 3];
                        y02 = x2F_Kabe.ichi[a, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);
                        }

                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;

                            e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);
                        }
                    }

                    // The y-running second-floor walls are drawn in grey.
                    for (int a = 1; a <= y2F_Kabe.coun; a++)
                    {
                        x01 = y2F_Kabe.ichi[a, 1];
                        y01 = y2F_Kabe.ichi[a, 2];
                        x02 = y2F_Kabe.ichi[a, 3];
                        y02 = y2F_Kabe.ichi[a, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);
                        }

                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;

                            e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                    p2.Dispose();

                    //柱 灰色
                    Pen p3 = new Pen(Color.Gray, 2.0F);
                    // Second-floor columns are drawn as grey squares, 7 px at scale 100 and 8 px
                    // at scale 200, whatever their type.
                    if (F2_Hashira.coun > 0)
                    {
                        for (int a = 1; a <= F2_Hashira.coun; a++)
                        {
                            x01 = F2_Hashira.ichi[a, 1];
                            y01 = F2_Hashira.ichi[a, 2];

                            if (Flag.Hyouji_B == 100)
                            {
                                e.Graphics.DrawRectangle(p3, x01 - 3, y01 - 3, 7, 7);
                            }

                            if (Flag.Hyouji_B == 200)
                            {
                                x01 *= 2;
                                y01 *= 2;

                                e.Graphics.DrawRectangle(p3, x01 - 4, y01 - 4, 8, 8);
                            }
                        }
                    }
                    // The grey column pen is released at the end of the second-floor underlay.
                    p3.Dispose();
                }
            }

            //3F壁
            if (radioButton13.Checked == true)
            {
                //3Fの壁を読み込む.
                x01 = 0;
                // This is the third-floor colour block. It clears the shared fields, then draws
                // the x3F/y3F openings, followed by the x3F/y3F walls.
                y01 = 0;
                x02 = 0;
                y02 = 0;
                x03 = 0;
                y03 = 0;
                Hakidashi = 0;

                // The pen set is the same as in the second floor's colour block: 3 px opening
                // pens, 5 px solid wall pens and 4 px dashed wall pens.
                Pen p1 = new Pen(Color.Navy, 3.0F);
                Pen p2 = new Pen(Color.Purple, 3.0F);
                int Muki = 0;
                Pen p3 = new Pen(Color.Navy, 5.0F);
                Pen p4 = new Pen(Color.Purple, 5.0F);
                Pen p5 = new Pen(Color.Navy, 4.0F);
                p5.DashStyle = DashStyle.Dash;
                Pen p6 = new Pen(Color.Purple, 4.0F);
                p6.DashStyle = DashStyle.Dash;

                // The label font and brushes for third-floor wall codes.
                Font f_Wall1 = new Font("MS Pゴシック", 7.0F);
                SolidBrush b_Wall1 = new SolidBrush(Color.Black);
                SolidBrush b_Teko = new SolidBrush(Color.Gainsboro);

                // x3F_Kaiko rows are read from row 1 through coun. A table with coun = 0 adds
                // nothing to the picture.
                for (int a = 1; a <= x3F_Kaiko.coun; a++)
                {
                    x01 = x3F_Kaiko.ichi[a, 1];
                    y01 = x3F_Kaiko.ichi[a, 2];
                    x02 = x3F_Kaiko.ichi[a, 3];
                    y02 = x3F_Kaiko.ichi[a, 4];
                    Hakidashi = x3F_Kaiko.ichi[a, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if (Hakidashi == 1)
                        {
                            e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);

                            // For x01 = 60 and x02 = 97, the midpoint is 60 + 37 / 2 = 78, and the
                            // double strokes fall at x 76 and x 81.
                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p1, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }

                        if (Hakidashi == 2)
                        {
                            e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x03, y01 + 4, x03, y02 - 4);
                        }

                        if (Hakidashi == 3)
                        {
                            e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }

                        if (Hakidashi == 4)
                        {
                            e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x03, y01 + 4, x03, y02 - 4);
                        }

                        if (Hakidashi == 5)
                        {
                            e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);
                        }

                        if (Hakidashi == 6)
                        {
                            e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);
                        }
                    }


                    // Scale-200 branch for third-floor openings along x.
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;
                        x02 *= 2;
                        y02 *= 2;

                        if (Hakidashi == 1)
                        {
                            e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p1, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }

                        if (Hakidashi == 2)
                        {
                            e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x03, y01 + 4, x03, y02 - 4);
                        }

                        if (Hakidashi == 3)
                        {
                            e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }

                        if (Hakidashi == 4)
                        {
                            e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x03, y01 + 4, x03, y02 - 4);
                        }

                        if (Hakidashi == 5)
                        {
                            e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);
                        }

                        if (Hakidashi == 6)
                        {
                            e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);
                        }
                    }
                }


                // y3F_Kaiko rows are drawn along y with horizontal centre marks.
                for (int a = 1; a <= y3F_Kaiko.coun; a++)
                {
                    x01 = y3F_Kaiko.ichi[a, 1];
                    y01 = y3F_Kaiko.ichi[a, 2];
                    x02 = y3F_Kaiko.ichi[a, 3];
                    y02 = y3F_Kaiko.ichi[a, 4];
                    Hakidashi = y3F_Kaiko.ichi[a, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if (Hakidashi == 1)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);

                            if (x02 > x01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p1, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }

                        if (Hakidashi == 2)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);

                            if (x02 > x01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x01 - 4, y03, x01 + 4, y03);
                        }

                        if (Hakidashi == 3)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);

                            if (x02 > x01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }

                        if (Hakidashi == 4)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);

                            if (x02 > x01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x01 - 4, y03, x01 + 4, y03);
                        }

                        if (Hakidashi == 5)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);
                        }

                        if (Hakidashi == 6)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);
                        }
                    }


                    // Scale-200 branch for y-running third-floor openings. Here the midpoint
                    // branch compares y02 with y01.
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;
                        x02 *= 2;
                        y02 *= 2;

                        if (Hakidashi == 1)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);

                            if (y02 > y01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p1, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }

                        if (Hakidashi == 2)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);
                            if (y02 > y01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x01 - 4, y03, x01 + 4, y03);
                        }

                        if (Hakidashi == 3)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);

                            if (y02 > y01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }

                        if (Hakidashi == 4)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);

                            if (y02 > y01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x01 - 4, y03, x01 + 4, y03);
                        }

                        if (Hakidashi == 5)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);
                        }

                        if (Hakidashi == 6)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                }

                // x3F_Kabe walls are drawn with their (code) labels below and to the right of the
                // start point.
                for (int a = 1; a <= x3F_Kabe.coun; a++)
                {
                    x01 = x3F_Kabe.ichi[a, 1];
                    y01 = x3F_Kabe.ichi[a, 2];
                    x02 = x3F_Kabe.ichi[a, 3];
                    y02 = x3F_Kabe.ichi[a, 4];
                    Muki = x3F_Kabe.ichi[a, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if (Muki == 1 || Muki == 2)
                        {
                            e.Graphics.DrawLine(p3, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 3 || Muki == 4)
                        {
                            e.Graphics.DrawLine(p4, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 5 || Muki == 6)
                        {
                            e.Graphics.DrawLine(p5, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 7 || Muki == 8)
                        {
                            e.Graphics.DrawLine(p6, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }
                    }

                    // At scale 200 a wall stored at (50, 70)–(110, 70) is drawn from (103, 140) to
                    // (217, 140), and its label square starts at (108, 144).
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;
                        x02 *= 2;
                        y02 *= 2;

                        if (Muki == 1 || Muki == 2)
                        {
                            e.Graphics.DrawLine(p3, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 3 || Muki == 4)
                        {
                            e.Graphics.DrawLine(p4, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 5 || Muki == 6)
                        {
                            e.Graphics.DrawLine(p5, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 7 || Muki == 8)
                        {
                            e.Graphics.DrawLine(p6, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }
                    }
                }

                // y3F_Kabe walls are drawn with their labels above the start point.
                for (int a = 1; a <= y3F_Kabe.coun; a++)
                {
                    x01 = y3F_Kabe.ichi[a, 1];
                    y01 = y3F_Kabe.ichi[a, 2];
                    x02 = y3F_Kabe.ichi[a, 3];
                    y02 = y3F_Kabe.ichi[a, 4];
                    Muki = y3F_Kabe.ichi[a, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if (Muki == 1 || Muki == 2)
                        {
                            e.Graphics.DrawLine(p3, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 3 || Muki == 4)
                        {
                            e.Graphics.DrawLine(p4, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 5 || Muki == 6)
                        {
                            e.Graphics.DrawLine(p5, x01, y01 - 3, x02, y02 + 3);
                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 7 || Muki == 8)
                        {
                            e.Graphics.DrawLine(p6, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;
                        x02 *= 2;
                        y02 *= 2;

                        if (Muki == 1 || Muki == 2)
                        {
                            e.Graphics.DrawLine(p3, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 3 || Muki == 4)
                        {
                            e.Graphics.DrawLine(p4, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 5 || Muki == 6)
                        {
                            e.Graphics.DrawLine(p5, x01, y01 - 3, x02, y02 + 3);
                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 7 || Muki == 8)
                        {
                            e.Graphics.DrawLine(p6, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }
                    }
                }

                // The wall pens, the font and both brushes of the third-floor colour block are
                // released here.
                p3.Dispose();
                p4.Dispose();
                p5.Dispose();
                p6.Dispose();
                f_Wall1.Dispose();
                b_Wall1.Dispose();
                b_Teko.Dispose();
            }
            // This block draws the third-floor columns (F3_Hashira) and room names (F3_Room),
            // painted last for this floor.
            if (radioButton13.Checked == true)
            {
                int BushuType = 0;
                Pen p1 = new Pen(Color.Magenta, 2.0F);
                string Room_Name;
                Font f_Room;
                SolidBrush b_Room;

                // With no column rows the loop is skipped, but the magenta pen is still created
                // and released.
                if (F3_Hashira.coun > 0)
                {
                    for (int a = 1; a <= F3_Hashira.coun; a++)
                    {
                        x01 = F3_Hashira.ichi[a, 1];
                        y01 = F3_Hashira.ichi[a, 2];
                        BushuType = F3_Hashira.ichi[a, 3];

                        if (Flag.Hyouji_B == 100)
                        {
                            if (BushuType == 1)
                            {
                                e.Graphics.DrawRectangle(p1, x01 - 3, y01 - 3, 7, 7);
                            }

                            if (BushuType == 2)
                            {
                                e.Graphics.DrawRectangle(p1, x01 - 3, y01 - 3, 7, 7);
                                e.Graphics.DrawEllipse(p1, x01 - 9, y01 - 9, 18, 18);
                            }
                        }

                        if (Flag.Hyouji_B == 200)
                        {
                            if (BushuType == 1)
                            {
                                x01 *= 2;
                                y01 *= 2;

                                e.Graphics.DrawRectangle(p1, x01 - 4, y01 - 4, 8, 8);
                            }

                            if (BushuType == 2)
                            {
                                x01 *= 2;
                                y01 *= 2;

                                e.Graphics.DrawRectangle(p1, x01 - 4, y01 - 4, 8, 8);
                                e.Graphics.DrawEllipse(p1, x01 - 10, y01 - 10, 19, 19);
                            }
                        }


                    }

                }
                p1.Dispose();

                Room_Name = "";
                f_Room = new Font("MS Pゴシック", 9f);
                b_Room = new SolidBrush(Color.Black);

                // F3_Room rows: string coordinates in columns 1 and 2, and the name in column 3.
                for (int a = 1; a <= F3_Room.coun; a++)
                {
                    // Each coordinate string is parsed on every repaint. A bad entry throws here
                    // and stops the rest of this paint call.
                    x01 = int.Parse(F3_Room.ichi[a, 1]);
                    y01 = int.Parse(F3_Room.ichi[a, 2]);
                    Room_Name = F3_Room.ichi[a, 3];

                    if (Flag.Hyouji_B == 100)
                    {
                        e.Graphics.DrawString(Room_Name, f_Room, b_Room, x01, y01);
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;

                        e.Graphics.DrawString(Room_Name, f_Room, b_Room, x01, y01);
                    }
                }
                // The third-floor room font and brush are released once every name is drawn.
                b_Room.Dispose();
                f_Room.Dispose();
            }
               
            // This is the first part of the fourth-floor view. When Flag.Kaisuu is at least 4, the
            // third floor is drawn in grey underneath.
            if (radioButton14.Checked == true)
            {
                //３Fの壁を読み込む.
                if (Flag.Kaisuu >= 4)
                {
                    //開口 灰 Gray
                    x01 = 0;
                    y01 = 0;
                    x02 = 0;
                    y02 = 0;

                    // One 2 px grey pen covers both passes over the third-floor openings.
                    Pen p1 = new Pen(Color.Gray, 2.0F);

                    // x3F_Kaiko rows are drawn in grey with the type ignored.
                    for (int a = 1; a <= x3F_Kaiko.coun; a++)
                    {
                        x01 = x3F_Kaiko.ichi[a, 1];
                        y01 = x3F_Kaiko.ichi[a, 2];
                        x02 = x3F_Kaiko.ichi[a, 3];
                        y02 = x3F_Kaiko.ichi[a, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);
                        }

                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);
                        }
                    }

                    // y3F_Kaiko rows are drawn in grey, shortened along y.
                    for (int a = 1; a <= y3F_Kaiko.coun; a++)
                    {
                        x01 = y3F_Kaiko.ichi[a, 1];
                        y01 = y3F_Kaiko.ichi[a, 2];
                        x02 = y3F_Kaiko.ichi[a, 3];
                        y02 = y3F_Kaiko.ichi[a, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);
                        }

                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;

                            e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                    p1.Dispose();


                    //壁 灰 Gray
                    Pen p2 = new Pen(Color.Gray, 4.0F);

                    // Third-floor walls are drawn in 4 px grey, with no labels.
                    for (int a = 1; a <= x3F_Kabe.coun; a++)
                    {
                        x01 = x3F_Kabe.ichi[a, 1];
                        y01 = x3F_Kabe.ichi[a, 2];
                        x02 = x3F_Kabe.ichi[a, 3];
                        y02 = x3F_Kabe.ichi[a, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);
                        }

                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;

                            e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);
                        }
                    }

                    // The y-running third-floor walls are drawn in grey.
                    for (int a = 1; a <= y3F_Kabe.coun; a++)
                    {
                        x01 = y3F_Kabe.ichi[a, 1];
                        y01 = y3F_Kabe.ichi[a, 2];
                        x02 = y3F_Kabe.ichi[a, 3];
                        y02 = y3F_Kabe.ichi[a, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);
                        }

                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;

                            e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                    p2.Dispose();

                    //柱 灰色
                    Pen p3 = new Pen(Color.Gray, 2.0F);
                    // Third-floor columns are drawn as grey squares only.
                    if (F3_Hashira.coun > 0)
                    {
                        for (int a = 1; a <= F3_Hashira.coun; a++)
                        {
                            x01 = F3_Hashira.ichi[a, 1];
                            y01 = F3_Hashira.ichi[a, 2];

                            if (Flag.Hyouji_B == 100)
                            {
                                e.Graphics.DrawRectangle(p3, x01 - 3, y01 - 3, 7, 7);
                            }

                            if (Flag.Hyouji_B == 200)
                            {
                                x01 *= 2;
                                y01 *= 2;

                                e.Graphics.DrawRectangle(p3, x01 - 4, y01 - 4, 8, 8);
                            }
                        }
                    }
                    p3.Dispose();
                }
            }

            // This is the fourth-floor colour block, using the x4F_ and y4F_ tables. The shared
            // fields are reset first.
            if (radioButton14.Checked == true)
            {
                //4Fの壁を読み込む.
                x01 = 0;
                y01 = 0;
                x02 = 0;
                y02 = 0;
                x03 = 0;
                y03 = 0;
                Hakidashi = 0;

                // The same pen roles as the other colour blocks, so opening types and wall codes
                // look identical on every floor.
                Pen p1 = new Pen(Color.Navy, 3.0F);
                Pen p2 = new Pen(Color.Purple, 3.0F);
                int Muki = 0;
                Pen p3 = new Pen(Color.Navy, 5.0F);
                Pen p4 = new Pen(Color.Purple, 5.0F);
                Pen p5 = new Pen(Color.Navy, 4.0F);
                p5.DashStyle = DashStyle.Dash;
                Pen p6 = new Pen(Color.Purple, 4.0F);
                p6.DashStyle = DashStyle.Dash;

                Font f_Wall1 = new Font("MS Pゴシック", 7.0F);
                SolidBrush b_Wall1 = new SolidBrush(Color.Black);
                SolidBrush b_Teko = new SolidBrush(Color.Gainsboro);

                // x4F_Kaiko rows with the six opening types.
                for (int a = 1; a <= x4F_Kaiko.coun; a++)
                {
                    x01 = x4F_Kaiko.ichi[a, 1];
                    y01 = x4F_Kaiko.ichi[a, 2];
                    x02 = x4F_Kaiko.ichi[a, 3];
                    y02 = x4F_Kaiko.ichi[a, 4];
                    Hakidashi = x4F_Kaiko.ichi[a, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if (Hakidashi == 1)
                        {
                            e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p1, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }

                        if (Hakidashi == 2)
                        {
                            e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x03, y01 + 4, x03, y02 - 4);
                        }

                        if (Hakidashi == 3)
                        {
                            e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }

                        if (Hakidashi == 4)
                        {
                            e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x03, y01 + 4, x03, y02 - 4);
                        }

                        if (Hakidashi == 5)
                        {
                            e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);
                        }

                        if (Hakidashi == 6)
                        {
                            e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);
                        }
                    }


                    // Scale-200 branch for fourth-floor openings along x.
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;
                        x02 *= 2;
                        y02 *= 2;

                        if (Hakidashi == 1)
                        {
                            e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p1, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }

                        if (Hakidashi == 2)
                        {
                            e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x03, y01 + 4, x03, y02 - 4);
                        }

                        if (Hakidashi == 3)
                        {
                            e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }

                        if (Hakidashi == 4)
                        {
                            e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);

                            if (x02 > x01)
                            {
                                x03 = x01 + (x02 - x01) / 2;
                            }
                            else
                            {
                                x03 = x02 + (x01 - x02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x03, y01 + 4, x03, y02 - 4);
                        }

                        if (Hakidashi == 5)
                        {
                            e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);
                        }

                        if (Hakidashi == 6)
                        {
                            e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);
                        }
                    }
                }


                // y4F_Kaiko rows with horizontal centre strokes.
                for (int a = 1; a <= y4F_Kaiko.coun; a++)
                {
                    x01 = y4F_Kaiko.ichi[a, 1];
                    y01 = y4F_Kaiko.ichi[a, 2];
                    x02 = y4F_Kaiko.ichi[a, 3];
                    y02 = y4F_Kaiko.ichi[a, 4];
                    Hakidashi = y4F_Kaiko.ichi[a, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if (Hakidashi == 1)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);

                            if (x02 > x01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p1, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }

                        if (Hakidashi == 2)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);

                            if (x02 > x01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x01 - 4, y03, x01 + 4, y03);
                        }

                        if (Hakidashi == 3)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);

                            if (x02 > x01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }

                        if (Hakidashi == 4)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);

                            if (x02 > x01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x01 - 4, y03, x01 + 4, y03);
                        }

                        if (Hakidashi == 5)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);
                        }

                        if (Hakidashi == 6)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);
                        }
                    }


                    // Scale-200 branch for y-running fourth-floor openings.
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;
                        x02 *= 2;
                        y02 *= 2;

                        if (Hakidashi == 1)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);

                            if (y02 > y01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p1, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }

                        if (Hakidashi == 2)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);

                            if (y02 > y01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p1, x01 - 4, y03, x01 + 4, y03);
                        }

                        if (Hakidashi == 3)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);

                            if (y02 > y01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }

                        if (Hakidashi == 4)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);

                            if (y02 > y01)
                            {
                                y03 = y01 + (y02 - y01) / 2;
                            }
                            else
                            {
                                y03 = y02 + (y01 - y02) / 2;
                            }

                            e.Graphics.DrawLine(p2, x01 - 4, y03, x01 + 4, y03);
                        }

                        if (Hakidashi == 5)
                        {
                            e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);
                        }

                        if (Hakidashi == 6)
                        {
                            e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                }

                // x4F_Kabe walls, each labelled with its code.
                for (int a = 1; a <= x4F_Kabe.coun; a++)
                {
                    x01 = x4F_Kabe.ichi[a, 1];
                    y01 = x4F_Kabe.ichi[a, 2];
                    x02 = x4F_Kabe.ichi[a, 3];
                    y02 = x4F_Kabe.ichi[a, 4];
                    Muki = x4F_Kabe.ichi[a, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if (Muki == 1 || Muki == 2)
                        {
                            e.Graphics.DrawLine(p3, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 3 || Muki == 4)
                        {
                            e.Graphics.DrawLine(p4, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 5 || Muki == 6)
                        {
                            e.Graphics.DrawLine(p5, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 7 || Muki == 8)
                        {
                            e.Graphics.DrawLine(p6, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;
                        x02 *= 2;
                        y02 *= 2;

                        if (Muki == 1 || Muki == 2)
                        {
                            e.Graphics.DrawLine(p3, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 3 || Muki == 4)
                        {
                            e.Graphics.DrawLine(p4, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 5 || Muki == 6)
                        {
                            e.Graphics.DrawLine(p5, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }

                        if (Muki == 7 || Muki == 8)
                        {
                            e.Graphics.DrawLine(p6, x01 + 3, y01, x02 - 3, y02);

                            e.Graphics.FillRectangle(b_Teko, x01 + 8, y01 + 4, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 6, y01 + 2);
                        }
                    }
                }

                // y4F_Kabe walls, each labelled above its start point.
                for (int a = 1; a <= y4F_Kabe.coun; a++)
                {
                    x01 = y4F_Kabe.ichi[a, 1];
                    y01 = y4F_Kabe.ichi[a, 2];
                    x02 = y4F_Kabe.ichi[a, 3];
                    y02 = y4F_Kabe.ichi[a, 4];
                    Muki = y4F_Kabe.ichi[a, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if (Muki == 1 || Muki == 2)
                        {
                            e.Graphics.DrawLine(p3, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 3 || Muki == 4)
                        {
                            e.Graphics.DrawLine(p4, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 5 || Muki == 6)
                        {
                            e.Graphics.DrawLine(p5, x01, y01 - 3, x02, y02 + 3);
                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 7 || Muki == 8)
                        {
                            e.Graphics.DrawLine(p6, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;
                        x02 *= 2;
                        y02 *= 2;

                        if (Muki == 1 || Muki == 2)
                        {
                            e.Graphics.DrawLine(p3, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 3 || Muki == 4)
                        {
                            e.Graphics.DrawLine(p4, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 5 || Muki == 6)
                        {
                            e.Graphics.DrawLine(p5, x01, y01 - 3, x02, y02 + 3);
                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }

                        if (Muki == 7 || Muki == 8)
                        {
                            e.Graphics.DrawLine(p6, x01, y01 - 3, x02, y02 + 3);

                            e.Graphics.FillRectangle(b_Teko, x01 + 4, y01 - 18, 12, 12);
                            e.Graphics.DrawString("(" + Muki.ToString() + ")", f_Wall1, b_Wall1, x01 + 4, y01 - 18);
                        }
                    }
                }


                // The fourth-floor wall pens and the label font are released here.
                p3.Dispose();
                p4.Dispose();
                p5.Dispose();
                p6.Dispose();
                f_Wall1.Dispose();
            }

            // This block draws the fourth-floor columns and room names, the last drawing done in
            // this handler.
            if (radioButton14.Checked == true)
            {
                int BushuType = 0;
                Pen p1 = new Pen(Color.Magenta, 2.0F);
                string Room_Name;
                Font f_Room;
                SolidBrush b_Room;

                // F4_Hashira rows are drawn as magenta squares, with circles added for type 2.
                if (F4_Hashira.coun > 0)
                {
                    for (int a = 1; a <= F4_Hashira.coun; a++)
                    {
                        x01 = F4_Hashira.ichi[a, 1];
                        y01 = F4_Hashira.ichi[a, 2];
                        BushuType = F4_Hashira.ichi[a, 3];

                        if (Flag.Hyouji_B == 100)
                        {
                            if (BushuType == 1)
                            {
                                e.Graphics.DrawRectangle(p1, x01 - 3, y01 - 3, 7, 7);
                            }

                            if (BushuType == 2)
                            {
                                e.Graphics.DrawRectangle(p1, x01 - 3, y01 - 3, 7, 7);
                                e.Graphics.DrawEllipse(p1, x01 - 9, y01 - 9, 18, 18);
                            }
                        }

                        // At scale 200 a type-2 column stored at (90, 120) gets its square at
                        // (176, 236)–(184, 244) and its circle from (170, 230) to (189, 249).
                        if (Flag.Hyouji_B == 200)
                        {
                            if (BushuType == 1)
                            {
                                x01 *= 2;
                                y01 *= 2;

                                e.Graphics.DrawRectangle(p1, x01 - 4, y01 - 4, 8, 8);
                            }

                            if (BushuType == 2)
                            {
                                x01 *= 2;
                                y01 *= 2;

                                e.Graphics.DrawRectangle(p1, x01 - 4, y01 - 4, 8, 8);
                                e.Graphics.DrawEllipse(p1, x01 - 10, y01 - 10, 19, 19);
                            }
                        }
                    }
                }
                p1.Dispose();

                Room_Name = "";
                f_Room = new Font("MS Pゴシック", 9f);
                b_Room = new SolidBrush(Color.Black);
                SolidBrush b_Room_Fill = new SolidBrush(Color.Gainsboro);
                // Fourth-floor room names are drawn with b_Name.
                SolidBrush b_Name = new SolidBrush(Color.Black);

                // F4_Room rows are parsed and drawn in the same way as the other floors' rooms.
                for (int a = 1; a <= F4_Room.coun; a++)
                {
                    // Columns 1 and 2 must hold integer text, or int.Parse throws out of the
                    // handler.
                    x01 = int.Parse(F4_Room.ichi[a, 1]);
                    y01 = int.Parse(F4_Room.ichi[a, 2]);
                    Room_Name = F4_Room.ichi[a, 3];

                    if (Flag.Hyouji_B == 100)
                    {
                        e.Graphics.DrawString(Room_Name, f_Room, b_Name, x01, y01);
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;

                        e.Graphics.DrawString(Room_Name, f_Room, b_Name, x01, y01);
                    }
                }
                // The fourth-floor room font and brushes are released at the very end of the
                // handler.
                b_Room.Dispose();
                f_Room.Dispose();
                b_Room_Fill.Dispose();
                b_Name.Dispose();
            }


        }
    }
}
