/*
 * Paints a storey plan onto pictureBox1 on each paint pass. It draws a blue 28-by-28 grid with
 * axis labels, tick stubs and a lattice of small plus marks, then the element lists for whichever
 * of radioButton51–54 is checked, then a legend. Every step branches on Flag.Hyouji_B: at 100
 * stored coordinates are used as they are, at 200 each coordinate is doubled and the box is made
 * larger, and at any other value nothing is drawn. Each list is walked from row 1 to coun, and its
 * endpoints and kind code are loaded into shared coordinate members that every later section
 * overwrites. Later shapes paint over earlier ones, and all pens, brushes and fonts are made at
 * the start and disposed at the end.
 */
namespace Cyvovex
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form3_Tai_1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Handles a paint pass with its PaintEventArgs. Everything goes to e.Graphics, so the
        /// whole plan is rebuilt on every repaint and nothing drawn here is kept between calls. The
        /// only lasting side effects are the size assigned to pictureBox1 and the values left in
        /// the shared coordinate and label members.
        /// </summary>
        private void pictureBox1_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Blue hairline (default width 1) used for the grid, the lattice marks and the tick
            // stubs. Note the case: myPen1b (blue) and mypen1b (light coral, created below) are
            // two different pens, because C# names are case-sensitive.
            System.Drawing.Pen myPen1b = new System.Drawing.Pen(System.Drawing.Color.Blue);
            // Width-2 DimGray pen used only for the column squares and circles.
            System.Drawing.Pen myPen1 = new System.Drawing.Pen(System.Drawing.Color.DimGray, 2);
            // myPen2 and myPen3 are created alike (DimGray, width 3). The left/right member kinds
            // below choose between them, so as created both groups render the same. To tell them
            // apart, change one of these two constructors.
            System.Drawing.Pen myPen2 = new System.Drawing.Pen(System.Drawing.Color.DimGray, 3);
            System.Drawing.Pen myPen3 = new System.Drawing.Pen(System.Drawing.Color.DimGray, 3);
            // myPen4 to myPen7 are all DimGray width 5. The x lists use 4 and 5, the y lists use 6
            // and 7, so kinds 1/2 and 3/4 draw identical thick lines until these colours or widths
            // differ.
            System.Drawing.Pen myPen4 = new System.Drawing.Pen(System.Drawing.Color.DimGray, 5);
            System.Drawing.Pen myPen5 = new System.Drawing.Pen(System.Drawing.Color.DimGray, 5);
            System.Drawing.Pen myPen6 = new System.Drawing.Pen(System.Drawing.Color.DimGray, 5);
            System.Drawing.Pen myPen7 = new System.Drawing.Pen(System.Drawing.Color.DimGray, 5);
            // Light-coral width-2 pen for the crossed diagonals that mark a block rectangle. Not
            // to be confused with the blue myPen1b above.
            System.Drawing.Pen mypen1b = new System.Drawing.Pen(System.Drawing.Color.LightCoral, 2);
            // Aqua pen for the two parallel lines of a surface-material wall and for the matching
            // legend sample.
            System.Drawing.Pen mypen2 = new System.Drawing.Pen(System.Drawing.Color.Aqua, 2);
            // White pen for the small X marks along a brace. It differs from the gray myPen3 only
            // in the case of its name.
            System.Drawing.Pen mypen3 = new System.Drawing.Pen(System.Drawing.Color.White, 2);
            // Thin black pen that outlines the yellow hourglass marker on braces.
            System.Drawing.Pen mypenblk = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            // Red width-3 pen for earth walls, both in the plan and in the legend.
            System.Drawing.Pen mypenred = new System.Drawing.Pen(System.Drawing.Color.Red, 3);
            // Font sizes are in points, because no GraphicsUnit is passed. drawFont4 (size 7) is
            // used only for the small sample numbers in the legend, and the others are all size 8.
            // If the named family is not installed, GDI+ substitutes a default family instead of
            // failing.
            System.Drawing.Font drawFont1 = new System.Drawing.Font("MS Pゴシック", 8);
            System.Drawing.Font drawFont2 = new System.Drawing.Font("MS Pゴシック", 8);
            System.Drawing.Font drawFont3 = new System.Drawing.Font("MS Pゴシック", 8);
            System.Drawing.Font drawFont4 = new System.Drawing.Font("MS Pゴシック", 7);
            System.Drawing.Font drawFont5 = new System.Drawing.Font("MS Pゴシック", 8);
            System.Drawing.Font drawFont6 = new System.Drawing.Font("MS Pゴシック", 8);
            System.Drawing.Font drawFont7 = new System.Drawing.Font("MS Pゴシック", 8);
            System.Drawing.Font drawFont8 = new System.Drawing.Font("MS Pゴシック", 8);
            System.Drawing.Font drawFontL = new System.Drawing.Font("MS Pゴシック", 8);
            // drawBrush3, 4 and 6 take pictureBox1.BackColor at paint time. The small rectangles
            // filled with them under each label therefore blend with the background and blank out
            // the grid and lattice marks there, so the label stays readable. drawBrush9 is the
            // yellow fill of the brace hourglass, and the others are black for text.
            System.Drawing.SolidBrush drawBrush1 = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.SolidBrush drawBrush2 = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.SolidBrush drawBrush3 = new System.Drawing.SolidBrush(pictureBox1.BackColor);
            System.Drawing.SolidBrush drawBrush4 = new System.Drawing.SolidBrush(pictureBox1.BackColor);
            System.Drawing.SolidBrush drawBrush5 = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.SolidBrush drawBrush6 = new System.Drawing.SolidBrush(pictureBox1.BackColor);
            System.Drawing.SolidBrush drawBrush7 = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.SolidBrush drawBrush8 = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.SolidBrush drawBrush9 = new System.Drawing.SolidBrush(System.Drawing.Color.Yellow);
            System.Drawing.SolidBrush drawBrush10 = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            // Loop counter for the horizontal grid lines, shared by both zoom branches. The other
            // loops use their own block-scoped counters.
            int jj;

            // 外枠線

            if (Flag.Hyouji_B == 100)
            {
                // The size is reassigned on every paint, so switching Hyouji_B resizes the box on
                // the next repaint. The height of 1628 leaves room for the legend, which starts at
                // y 1080, below the grid bottom at 1008. The width is 33 cells of 36 px, or 1188.
                pictureBox1.Height = 1628;
                pictureBox1.Width = 36 * 33;

                // 28 horizontal lines at y = 36 + 36·jj, from y 36 to 1008. Each runs from x 72 to
                // 1056, which is 12 px past the last vertical line at 1044.
                for (jj = 0; jj <= 27; jj++)
                {
                    e.Graphics.DrawLine(myPen1b, 36 * 2, 36 * 1 + 36 * jj, 1056, 36 * 1 + 36 * jj);
                }
                // 28 vertical lines at x = 72 + 36·jjj (72…1044), each spanning y 36 to 36·28 =
                // 1008.
                for (int jjj = 0; jjj <= 27; jjj++)
                {
                    e.Graphics.DrawLine(myPen1b, 36 * 2 + 36 * jjj, 36 * 1, 36 * 2 + 36 * jjj, 36 * (27 + 1));
                }

                // Lattice of 113 by 113 plus marks at a 9 px pitch, x 36–1044 and y 36–1044:
                // 12,769 marks, or 25,538 DrawLine calls per paint. Every fourth mark lands on a
                // grid crossing: x = 36 + 9·jjj meets 72 + 36·k when jjj = 4 + 4k, and y = 9·jjj2
                // meets 36 + 36·k when jjj2 = 4 + 4k.
                for (int jjj = 0; jjj <= (27 + 1) * 4; jjj++)
                {
                    for (int jjj2 = 4; jjj2 <= (27 + 1) * 4 + 4; jjj2++)
                    {//通心点
                        // Horizontal arm of the mark, 3 px wide (x−1 to x+1).
                        e.Graphics.DrawLine(myPen1b, 36 + 9 * jjj - 1, 9 * jjj2, 36 + 9 * jjj + 1, 9 * jjj2);
                        // Vertical arm, 3 px tall, which crosses the horizontal arm at the lattice
                        // point.
                        e.Graphics.DrawLine(myPen1b, 36 + 9 * jjj, 9 * jjj2 - 1, 36 + 9 * jjj, 9 * jjj2 + 1);
                    }
                }

                // Draw string to screen

                using (System.Drawing.Font myFont1 = new System.Drawing.Font("MS　ゴシック", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel))
                {
                    // X labels are placed at x = 60 + 36·jjj, 12 px left of each vertical line.
                    // Their y is 10 − pictureBox1.Top: if the box sits at Top = −200 inside a
                    // scrolled parent, the label is drawn at box y 210, which is 10 px below the
                    // parent's top edge, so the labels follow scrolling.
                    for (int jjj = 0; jjj <= 27; jjj++)
                    {
                        System.Drawing.Point point1 = new System.Drawing.Point(24 + 36 * 1 + 36 * jjj, 10 - pictureBox1.Top);
                        // TextRenderer draws with GDI and honours myFont1's pixel unit, so the
                        // labels are 12 px tall at any DPI. Elsewhere element labels use
                        // Graphics.DrawString with point-sized fonts.
                        System.Windows.Forms.TextRenderer.DrawText(e.Graphics, "X" + jjj.ToString(), myFont1, new System.Drawing.Point(point1.X, point1.Y), Color.Blue);
                    }
                    // Y labels count from the bottom up. Y0 sits at y 996, just above the bottom
                    // line at 1008, and Y27 at 996 − 972 = 24, just above the top line at 36.
                    // Their x is 1047 − Draw_x, so a larger Draw_x moves the whole column left.
                    for (int jjj = 0; jjj <= 27; jjj++)
                    {
                        System.Drawing.Point point1 = new System.Drawing.Point(1047 - Draw_x, 996 - 36 * jjj);
                        System.Windows.Forms.TextRenderer.DrawText(e.Graphics, "Y" + jjj.ToString(), myFont1, new System.Drawing.Point(point1.X, point1.Y), Color.Blue);
                    }
                    // 9 px stubs above each vertical line, running from the grid top at y 36 up to
                    // y 27, beside the X labels.
                    for (int jjj = 0; jjj <= 27; jjj++)
                    {
                        e.Graphics.DrawLine(myPen1b, 36 * 2 + 36 * jjj, 36, 36 * 2 + 36 * jjj, 27);
                    }
                    // 12 px ticks from x 756 to 768, crossing every horizontal line at the same
                    // column.
                    for (int jjj = 0; jjj <= 27; jjj++)
                    {
                        e.Graphics.DrawLine(myPen1b, 756, 36 * 1 + 36 * jjj, 768, 36 * 1 + 36 * jjj);
                    }
                }
            }
            // In this branch every grid measure doubles (a cell is 72 px), but label text and the
            // lattice arms stay the same pixel size.
            if (Flag.Hyouji_B == 200)
            {//表示倍率200%

                // The doubled box: 2304 tall, so the legend at y 2160 still fits, and 2376 wide,
                // so the lines ending at 2112 fit.
                pictureBox1.Height = 2304;
                pictureBox1.Width = 2376;

                // Horizontal lines at y = 72 + 72·jj (72…2016), from x 144 to 2112.
                for (jj = 0; jj <= 27; jj++)
                {
                    e.Graphics.DrawLine(myPen1b, 36 * 4, 36 * 2 + 36 * 2 * jj, 2112, 36 * 2 + 36 * 2 * jj);
                }
                // Vertical lines at x = 144 + 72·jjj (144…2088), from y 72 down to 2016.
                for (int jjj = 0; jjj <= 27; jjj++)
                {
                    e.Graphics.DrawLine(myPen1b, 36 * 4 + 36 * 2 * jjj, 36 * 2, 36 * 4 + 36 * 2 * jjj, 2016);
                }

                // Same count of marks as at 100% but on an 18 px pitch, covering x 72–2088 and y
                // 72–2088. The arms stay ±1 px, so the marks keep their size while their spacing
                // doubles.
                for (int jjj = 0; jjj <= (27 + 1) * 4; jjj++)
                {
                    for (int jjj2 = 4; jjj2 <= (27 + 1) * 4 + 4; jjj2++)
                    {//通心点

                        e.Graphics.DrawLine(myPen1b, 72 + 18 * jjj - 1, 18 * jjj2, 72 + 18 * jjj + 1, 18 * jjj2);
                        e.Graphics.DrawLine(myPen1b, 72 + 18 * jjj, 18 * jjj2 - 1, 72 + 18 * jjj, 18 * jjj2 + 1);
                    }
                }

                // Draw string to screen

                using (System.Drawing.Font myFont1 = new System.Drawing.Font("MS　ゴシック", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel))
                {
                    // 36 * 4 / 2 is evaluated left to right as 144 / 2 = 72, so the labels sit at
                    // 132 + 72·jjj, 12 px left of each vertical line at 144 + 72·jjj. The y of 20
                    // − Top follows scrolling as at 100%.
                    for (int jjj = 0; jjj <= 27; jjj++)
                    {
                        System.Drawing.Point point1 = new System.Drawing.Point(132 + 36 * 4 / 2 * jjj, 20 - pictureBox1.Top);
                        System.Windows.Forms.TextRenderer.DrawText(e.Graphics, "X" + jjj.ToString(), myFont1, new System.Drawing.Point(point1.X, point1.Y), Color.Blue);
                    }
                    for (int jjj = 0; jjj <= 27; jjj++)
                    {
                        // Y0 is at 2008, 8 px above the bottom line at 2016, and Y27 at 2008 −
                        // 1944 = 64, above the top line at 72. The x of 1047 − Draw_x is the same
                        // as in the 100% branch.
                        System.Drawing.Point point1 = new System.Drawing.Point(1047 - Draw_x, 2008 - 36 * 2 * jjj);
                        System.Windows.Forms.TextRenderer.DrawText(e.Graphics, "Y" + jjj.ToString(), myFont1, new System.Drawing.Point(point1.X, point1.Y), Color.Blue);
                    }
                    for (int jjj = 0; jjj <= 27; jjj++)
                    {
                        // 9 px stubs from the grid top at 72 up to 63.
                        e.Graphics.DrawLine(myPen1b, 36 * 4 + 36 * 2 * jjj, 36 * 2, 36 * 4 + 36 * 2 * jjj, 63);
                    }
                    for (int jjj = 0; jjj <= 27; jjj++)
                    {
                        // The ticks move to x 1512–1524, twice the 100% position, crossing each
                        // horizontal line.
                        e.Graphics.DrawLine(myPen1b, 1512, 36 * 2 + 36 * 2 * jjj, 1524, 36 * 2 + 36 * 2 * jjj);
                    }
                }
            }
            //筋交

            if (radioButton51.Checked == true)
            {

                // Holds the kind code from column 5 of each row. It is scoped to this block, so
                // later blocks can declare their own z1.
                int z1 = 0;
                // Rows run from 1 to coun inclusive, so row 0 of ichi is never read and ichi needs
                // at least coun + 1 rows. With a coun of 0 the loop body never runs.
                for (int j2 = 1; j2 <= x1F_Kaiko.coun; j2++)
                {
                    // Columns 1–4 are the two endpoints in 100% picture coordinates and column 5
                    // is the kind. They are copied into the shared coordinate members each time,
                    // which resets any doubling done on the previous row.
                    x01 = x1F_Kaiko.ichi[j2, 1];
                    y01 = x1F_Kaiko.ichi[j2, 2];
                    x02 = x1F_Kaiko.ichi[j2, 3];
                    y02 = x1F_Kaiko.ichi[j2, 4];
                    z1 = x1F_Kaiko.ichi[j2, 5];
                    // Kinds 1 to 6 are tested one by one and each draws its own shape. A kind
                    // outside 1–6 draws nothing.
                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // The main line is shortened by 3 px at each end (x01+3 to x02−3), so it
                        // stops just short of the column symbols drawn at grid nodes.
                        if (z1 == 1)  // 右たすき
                        {
                            e.Graphics.DrawLine(myPen3, x01 + 3, y01, x02 - 3, y02);
                            // Midpoint along x. Integer division truncates before Math.Abs: x01 =
                            // 72, x02 = 144 gives 72 + 36 = 108, and x02 = 145 gives −73/2 = −36,
                            // so it is still 108.
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            // Two short strokes 5 px apart (x03−2 and x03+3). For a horizontal run
                            // (y01 == y02) each stroke runs from y+4 up to y−4 and crosses the
                            // main line, 8 px tall.
                            e.Graphics.DrawLine(myPen3, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(myPen3, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        // Kind 2 is kind 1 with a single stroke placed exactly at the midpoint.
                        if (z1 == 2)  // 右下がり
                        {
                            e.Graphics.DrawLine(myPen3, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen3, x03, y01 + 4, x03, y02 - 4);
                        }
                        // Kinds 3 and 4 repeat kinds 1 and 2 with myPen2 in place of myPen3. With
                        // the pens as created, the two look identical.
                        if (z1 == 3)  // 左たすき
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(myPen2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (z1 == 4)  // 左下がり
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen2, x03, y01 + 4, x03, y02 - 4);
                        }
                        // Kinds 5 and 6 are the bare shortened line with no midpoint stroke, drawn
                        // with myPen3 and myPen2 respectively.
                        if (z1 == 5)  // 右上がり
                        {
                            e.Graphics.DrawLine(myPen3, x01 + 3, y01, x02 - 3, y02);
                        }
                        if (z1 == 6)  // 左上がり
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 3, y01, x02 - 3, y02);
                        }

                    }
                    // Doubling happens after the 100% block and only when Hyouji_B is 200, so the
                    // two blocks never both draw for one row.
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Doubling the shared members is safe because the next row reloads them
                        // from ichi, so the factor never compounds. For example, 72 becomes 144.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        if (z1 == 1)  // 右たすき
                        {
                            // The end inset grows to 5 px, but the stroke offsets (±4, −2/+3) are
                            // not doubled, so the midpoint marks keep their 100% size on the
                            // doubled line.
                            e.Graphics.DrawLine(myPen3, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen3, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(myPen3, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (z1 == 2)  // 右下がり
                        {
                            e.Graphics.DrawLine(myPen3, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen3, x03, y01 + 4, x03, y02 - 4);
                        }
                        if (z1 == 3)  // 左たすき
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(myPen2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (z1 == 4)  // 左下がり
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen2, x03, y01 + 4, x03, y02 - 4);
                        }
                        if (z1 == 5)  // 右上がり
                        {
                            e.Graphics.DrawLine(myPen3, x01 + 5, y01, x02 - 5, y02);
                        }
                        if (z1 == 6)  // 左上がり
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 5, y01, x02 - 5, y02);
                        }

                    }
                }
                // The y list draws runs along y, with the same kind codes and pens as the x list
                // but with the marks turned a quarter turn.
                for (int j2 = 1; j2 <= y1F_Kaiko.coun; j2++)
                {
                    x01 = y1F_Kaiko.ichi[j2, 1];
                    y01 = y1F_Kaiko.ichi[j2, 2];
                    x02 = y1F_Kaiko.ichi[j2, 3];
                    y02 = y1F_Kaiko.ichi[j2, 4];
                    z1 = y1F_Kaiko.ichi[j2, 5];
                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        if (z1 == 1)  // 右たすき
                        {
                            // The insets assume y01 is the lower end (larger y): y01 = 144, y02 =
                            // 72 draws from 141 up to 75. With the endpoints swapped the line
                            // would be lengthened instead.
                            e.Graphics.DrawLine(myPen3, x01, y01 - 3, x02, y02 + 3);
                            // The midpoint is measured up from y01: 144 − |(144 − 72)/2| = 108.
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            // Horizontal strokes 8 px wide (x01−4 to x01+4), at y03−2 and y03+3,
                            // crossing the vertical line.
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (z1 == 2)  // 右下がり
                        {
                            e.Graphics.DrawLine(myPen3, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (z1 == 3)  // 左たすき
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (z1 == 4)  // 左下がり
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (z1 == 5)  // 右上がり
                        {
                            e.Graphics.DrawLine(myPen3, x01, y01 - 3, x02, y02 + 3);
                        }
                        if (z1 == 6)  // 左上がり
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 3, x02, y02 + 3);
                        }
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // The doubled coordinates are used only within this row, because the next
                        // iteration reloads them from the list.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;
                        if (z1 == 1)  // 右たすき
                        {
                            // A 5 px inset at this zoom. The 8 px stroke width and the −2/+3
                            // spacing stay as at 100%.
                            e.Graphics.DrawLine(myPen3, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (z1 == 2)  // 右下がり
                        {
                            e.Graphics.DrawLine(myPen3, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (z1 == 3)  // 左たすき
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (z1 == 4)  // 左下がり
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (z1 == 5)  // 右上がり
                        {
                            e.Graphics.DrawLine(myPen3, x01, y01 - 5, x02, y02 + 5);
                        }
                        if (z1 == 6)  // 左上がり
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 5, x02, y02 + 5);
                        }

                    }
                }

            }

            // 1F見え　耐震要素              
            if (radioButton51.Checked == true)
            {//1F

                // A new z1 in this block's scope, carrying each seismic element's kind.
                int z1 = 0;

                // Seismic elements along x draw as one thick line, inset 3 px at 100% and 5 px at
                // 200%, like the nailed members above.
                for (int j2 = 1; j2 <= x1F_Kabe.coun; j2++)
                {
                    x01 = x1F_Kabe.ichi[j2, 1];
                    y01 = x1F_Kabe.ichi[j2, 2];
                    x02 = x1F_Kabe.ichi[j2, 3];
                    y02 = x1F_Kabe.ichi[j2, 4];
                    z1 = x1F_Kabe.ichi[j2, 5];
                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Kinds 1/2 use myPen4 and 3/4 use myPen5, both DimGray width 5 as
                        // created. Kinds outside 1–4 draw nothing.
                        if (z1 == 1 || z1 == 2)  //x方向
                        {
                            e.Graphics.DrawLine(myPen4, x01 + 3, y01, x02 - 3, y02);
                        }
                        if (z1 == 3 || z1 == 4)  //y方向
                        {
                            e.Graphics.DrawLine(myPen5, x01 + 3, y01, x02 - 3, y02);
                        }
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%

                        // Each row's endpoints are doubled from the freshly loaded values, so the
                        // scale never accumulates across rows.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;
                        if (z1 == 1 || z1 == 2)  //x方向
                        {
                            e.Graphics.DrawLine(myPen4, x01 + 5, y01, x02 - 5, y02);
                        }
                        if (z1 == 3 || z1 == 4)  //y方向
                        {
                            e.Graphics.DrawLine(myPen5, x01 + 5, y01, x02 - 5, y02);
                        }

                    }
                }

                // Runs along y, shortened at both ends on the assumption that y01 is the larger y.
                for (int j2 = 1; j2 <= y1F_Kabe.coun; j2++)
                {
                    x01 = y1F_Kabe.ichi[j2, 1];
                    y01 = y1F_Kabe.ichi[j2, 2];
                    x02 = y1F_Kabe.ichi[j2, 3];
                    y02 = y1F_Kabe.ichi[j2, 4];
                    z1 = y1F_Kabe.ichi[j2, 5];
                    if (Flag.Hyouji_B == 100)
                    {
                        if (z1 == 1 || z1 == 2)  //y方向
                        {
                            // myPen6 and myPen7 mirror myPen4 and myPen5 for the y list. Any kind
                            // other than 1–4 draws nothing.
                            e.Graphics.DrawLine(myPen6, x01, y01 - 3, x02, y02 + 3);
                        }
                        if (z1 == 3 || z1 == 4)  //y方向
                        {
                            e.Graphics.DrawLine(myPen7, x01, y01 - 3, x02, y02 + 3);
                        }
                    }
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;
                        if (z1 == 1 || z1 == 2)  //y方向
                        {
                            e.Graphics.DrawLine(myPen6, x01, y01 - 5, x02, y02 + 5);
                        }
                        if (z1 == 3 || z1 == 4)  //y方向
                        {
                            e.Graphics.DrawLine(myPen7, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                }



                // Draw Hashira

                int type;
                // The column list stores only a node and a type: column 1 is x, column 2 is y and
                // column 3 is the type code.
                type = 0;
                // With a coun of 0 or less, no column symbols are drawn.
                if (F1_Hashira.coun > 0)
                {
                    for (int j2 = 1; j2 <= F1_Hashira.coun; j2++)
                    {
                        // Columns are drawn after the wall lines above, so where they share a node
                        // the square is painted over the line ends.
                        x01 = F1_Hashira.ichi[j2, 1];
                        y01 = F1_Hashira.ichi[j2, 2];
                        type = F1_Hashira.ichi[j2, 3];
                        if (Flag.Hyouji_B == 100)
                        {//表示倍率100%
                            if (type == 1) //　四角だけ1
                            {
                                // A 7×7 square whose top-left is 3 px up and left of the node. For
                                // a node at (108, 108) it spans 105–112 on both axes.
                                e.Graphics.DrawRectangle(myPen1, x01 - 3, y01 - 3, 7, 7);
                            }

                            if (type == 2) // 四角2+丸1
                            {
                                e.Graphics.DrawRectangle(myPen1, x01 - 3, y01 - 3, 7, 7);
                                // Type 2 adds an 18 px circle centred on the node (x−9 to x+9)
                                // around the same square.
                                e.Graphics.DrawEllipse(myPen1, x01 - 9, y01 - 9, 18, 18);
                            }
                        }
                        if (Flag.Hyouji_B == 200)
                        {//表示倍率200%
                            // Here the doubling sits inside each type branch, so a row with any
                            // other type is neither scaled nor drawn.
                            if (type == 1) //　四角だけ1
                            {
                                x01 = x01 * 2;
                                y01 = y01 * 2;
                                // An 8×8 square at x−4, centred on the doubled node. For a node at
                                // (108, 108) the centre becomes (216, 216).
                                e.Graphics.DrawRectangle(myPen1, x01 - 4, y01 - 4, 8, 8);
                            }

                            if (type == 2) // 四角2+丸1
                            {
                                x01 = x01 * 2;
                                y01 = y01 * 2;
                                e.Graphics.DrawRectangle(myPen1, x01 - 4, y01 - 4, 8, 8);
                                // A 19 px circle at x−10 around the doubled node.
                                e.Graphics.DrawEllipse(myPen1, x01 - 10, y01 - 10, 19, 19);
                            }
                        }

                    }
                }

                //Draw 1FLOOR Block
                for (int j2 = 1; j2 <= F1_Block_1.coun; j2++)
                {
                    // Each block is stored as two opposite corners of a rectangle. There is no
                    // kind column, so every row draws the same way.
                    x01 = F1_Block_1.ichi[j2, 1];
                    y01 = F1_Block_1.ichi[j2, 2];
                    x02 = F1_Block_1.ichi[j2, 3];
                    y02 = F1_Block_1.ichi[j2, 4];
                    if (Flag.Hyouji_B == 100)//表示倍率100%
                    {
                        // Both diagonals of the rectangle form an X. Corners (72, 72) and (144,
                        // 216) give one line from (72, 72) to (144, 216) and one from (72, 216) to
                        // (144, 72).
                        e.Graphics.DrawLine(mypen1b, x01, y01, x02, y02);
                        e.Graphics.DrawLine(mypen1b, x01, y02, x02, y01);
                    }
                    if (Flag.Hyouji_B == 200)//表示倍率200%
                    {
                        // Doubling both corners doubles the X, so the same corners become (144,
                        // 144) and (288, 432).
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;
                        e.Graphics.DrawLine(mypen1b, x01, y01, x02, y02);
                        e.Graphics.DrawLine(mypen1b, x01, y02, x02, y01);
                    }


                }



            }

            // 1F見え　分母第3表 壁           
            if (radioButton51.Checked == true)
            {//壁 1

                // Surface-material walls along x: a double aqua line with a numeric label at the
                // midpoint.
                for (int j2 = 1; j2 <= x1F_Wall.coun; j2++)
                {
                    x01 = x1F_Wall.ichi[j2, 1];
                    y01 = x1F_Wall.ichi[j2, 2];
                    x02 = x1F_Wall.ichi[j2, 3];
                    y02 = x1F_Wall.ichi[j2, 4];
                    // Column 5 is a material index from 1 to 6 that selects the Flag.Menzai entry
                    // used for the label.
                    Shubetsu = x1F_Wall.ichi[j2, 5];


                    // The label is Menzai × 10, truncated to an int: a stored 2.5 shows "25", and
                    // a product of 24.9 would show "24". This matches the legend, where the
                    // decimal point is dropped. The indices run up to 6, so Menzai must have at
                    // least 7 entries. With an index outside 1–6 no case runs, and Str_Bai keeps
                    // the text of the last wall processed.
                    switch (Shubetsu)
                    {
                        case 1: Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
                            break;
                        case 2: Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
                            break;
                        case 3: Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
                            break;
                        case 4: Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
                            break;
                        case 5: Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
                            break;
                        case 6: Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
                            break;
                    }


                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 - 2, x02 - 3, y02 - 2);
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 + 3, x02 - 3, y02 + 3);
                        // Midpoint along x, truncated the same way as for the nailed members.
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        // Fills an 18×8 patch in the background colour below the lower line (y+4
                        // to y+12) before the text. Reversing these two calls would paint the
                        // patch over the label.
                        e.Graphics.FillRectangle(drawBrush3, x03, y01 + 4, 18, 8);
                        // The text is placed at y+2, 2 px above the patch, so its upper part
                        // overlaps the lower aqua line.
                        e.Graphics.DrawString(Str_Bai, drawFont3, drawBrush2, x03, y01 + 2);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 - 2, x02 - 3, y02 - 2);
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 + 3, x02 - 3, y02 + 3);
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        // drawBrush4 and drawFont2 are used here where the 100% path used
                        // drawBrush3 and drawFont3. They have the same colour and size, so both
                        // zooms give the same output.
                        e.Graphics.FillRectangle(drawBrush4, x03, y01 + 4, 18, 8);
                        e.Graphics.DrawString(Str_Bai, drawFont2, drawBrush1, x03, y01 + 2);
                    }

                }

                // Walls along y: the same double line turned vertical, with the label to the right
                // of the lines.
                for (int j2 = 1; j2 <= y1F_Wall.coun; j2++)
                {
                    x01 = y1F_Wall.ichi[j2, 1];
                    y01 = y1F_Wall.ichi[j2, 2];
                    x02 = y1F_Wall.ichi[j2, 3];
                    y02 = y1F_Wall.ichi[j2, 4];
                    // Material index for this wall. The switch below maps it to a label just as
                    // for the x walls.
                    Shubetsu = y1F_Wall.ichi[j2, 5];


                    switch (Shubetsu)
                    {
                        case 1: Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
                            break;
                        case 2: Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
                            break;
                        case 3: Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
                            break;
                        case 4: Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
                            break;
                        case 5: Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
                            break;
                        case 6: Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Lines at x−2 and x+3, from y01−3 up to y02+3, assuming y01 is the lower
                        // end.
                        e.Graphics.DrawLine(mypen2, x01 - 2, y01 - 3, x02 - 2, y02 + 3);
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 - 3, x02 + 3, y02 + 3);
                        // This section measures the midpoint up from y02. For y01 = 145, y02 = 72
                        // it gives 72 + 36 = 108, while sections that subtract from y01 give 109.
                        // For an even length both give the same point.
                        y03 = y02 + Math.Abs((y01 - y02) / 2);
                        // A 16×14 background patch right of the lines, blanking the lattice before
                        // the text at x+2 is drawn partly over it.
                        e.Graphics.FillRectangle(drawBrush6, x01 + 4, y03 - 11, 16, 14);
                        e.Graphics.DrawString(Str_Bai, drawFont8, drawBrush7, x01 + 2, y03 - 11);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(mypen2, x01 - 2, y01 - 3, x02 - 2, y02 + 3);
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 - 3, x02 + 3, y02 + 3);
                        // The same midpoint rule as at 100%, applied to the doubled endpoints.
                        y03 = y02 + Math.Abs((y01 - y02) / 2);
                        e.Graphics.FillRectangle(drawBrush6, x01 + 4, y03 - 11, 16, 14);
                        e.Graphics.DrawString(Str_Bai, drawFont2, drawBrush7, x01 + 2, y03 - 11);
                    }
                }

            }

            // 1F見え　5275y付表5　筋交い（土壁）        

            if (radioButton51.Checked == true)
            {//土 1
                // Earth walls along x: one red line with a thickness label above it.
                for (int j2 = 1; j2 <= x1F_Tsuchi.coun; j2++)
                {

                    x01 = x1F_Tsuchi.ichi[j2, 1];
                    y01 = x1F_Tsuchi.ichi[j2, 2];
                    x02 = x1F_Tsuchi.ichi[j2, 3];
                    y02 = x1F_Tsuchi.ichi[j2, 4];
                    // Column 5 is a code from 1 to 3 that is mapped to the label text below.
                    Atsu = x1F_Tsuchi.ichi[j2, 5];
                    // Code 1 gives "5)", and codes 2 and 3 give "(5)" and "(7)". Per the legend, a
                    // single parenthesis means one side is plastered and a pair means both sides.
                    // Any other code leaves Str_Atsu with the previous wall's text.
                    switch (Atsu)
                    {
                        case 1: Str_Atsu = "5)";
                            break;
                        case 2: Str_Atsu = "(5)";
                            break;
                        case 3: Str_Atsu = "(7)";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // The red line is inset 3 px at each end, like the other x-direction
                        // elements.
                        e.Graphics.DrawLine(mypenred, x01 + 3, y01, x02 - 3, y02);
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        // A 16×12 background patch from y−18 to y−6, above the line, where the
                        // label is then drawn at y−17.
                        e.Graphics.FillRectangle(drawBrush3, x03, y01 - 18, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, drawFont8, drawBrush10, x03, y01 - 17);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        // At this zoom the inset and label offsets keep their 100% values and only
                        // the endpoints are doubled.
                        e.Graphics.DrawLine(mypenred, x01 + 3, y01, x02 - 3, y02);
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        e.Graphics.FillRectangle(drawBrush3, x03, y01 - 18, 16, 12);
                        // drawFont7 stands in for drawFont8 here. Both are size 8.
                        e.Graphics.DrawString(Str_Atsu, drawFont7, drawBrush10, x03, y01 - 17);
                    }

                }

                // Earth walls along y. The label goes to the left of the line.
                for (int j2 = 1; j2 <= y1F_Tsuchi.coun; j2++)
                {
                    x01 = y1F_Tsuchi.ichi[j2, 1];
                    y01 = y1F_Tsuchi.ichi[j2, 2];
                    x02 = y1F_Tsuchi.ichi[j2, 3];
                    y02 = y1F_Tsuchi.ichi[j2, 4];
                    Atsu = y1F_Tsuchi.ichi[j2, 5];
                    switch (Atsu)
                    {
                        case 1: Str_Atsu = "5)";
                            break;
                        case 2: Str_Atsu = "(5)";
                            break;
                        case 3: Str_Atsu = "(7)";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // A vertical red line from y01−3 up to y02+3.
                        e.Graphics.DrawLine(mypenred, x01, y01 - 3, x02, y02 + 3);
                        // The midpoint is measured down from y01: y01 = 216, y02 = 144 gives 180.
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        // A patch from x−17 to x−1, left of the line, under the label drawn at
                        // x−16.
                        e.Graphics.FillRectangle(drawBrush4, x01 - 17, y03 - 11, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, drawFont8, drawBrush10, x01 - 16, y03 - 10);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(mypenred, x01, y01 - 3, x02, y02 + 3);
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        e.Graphics.FillRectangle(drawBrush4, x01 - 17, y03 - 11, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, drawFont7, drawBrush10, x01 - 16, y03 - 10);
                    }
                }
            }

            // 1F見え　第51表 1F筋交い          
            if (radioButton51.Checked == true)
            {//筋 1

                // Braces along x draw no line of their own, only white X marks, a yellow hourglass
                // and a size label. Anything drawn at the same place earlier, such as a seismic
                // line, shows beneath them.
                for (int j2 = 1; j2 <= x1F_Br.coun; j2++)
                {

                    x01 = x1F_Br.ichi[j2, 1];
                    y01 = x1F_Br.ichi[j2, 2];
                    x02 = x1F_Br.ichi[j2, 3];
                    y02 = x1F_Br.ichi[j2, 4];
                    // Column 5 holds the size value itself, one of 90, 45, 30 or 15.
                    Futosa = x1F_Br.ichi[j2, 5];
                    switch (Futosa)
                    {
                        case 90: Shubetsu = 1;
                            break;
                        case 45: Shubetsu = 2;
                            break;
                        case 30: Shubetsu = 3;
                            break;
                        case 15: Shubetsu = 4;
                            break;
                    }
                    // The label is the size digits. The legend states that this is the short side
                    // of the cross-section in mm. Any other size leaves Str_Futosa with the
                    // previous brace's text.
                    switch (Futosa)
                    {
                        case 90: Str_Futosa = "90";
                            break;
                        case 45: Str_Futosa = "45";
                            break;
                        case 30: Str_Futosa = "30";
                            break;
                        case 15: Str_Futosa = "15";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Midpoint along x, where the hourglass and label are centred.
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        // The number of marks: x01 = 72, x02 = 144 gives (72 − 8)/8 = 8 marks at x
                        // 80, 88 … 136. A run shorter than 16 px gives 0 or less, and no marks are
                        // drawn. The formula assumes x02 > x01.
                        pitch = (x02 - x01 - 8) / 8;
                        for (int i2 = 1; i2 <= pitch; i2++)
                        {
                            // Each mark is a 4×4 X: one stroke from (x, y−2) to (x+4, y+2) and one
                            // from (x, y+2) to (x+4, y−2), assuming y01 == y02.
                            e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y01 - 2, x01 + 8 * i2 + 4, y02 + 2);
                            e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y01 + 2, x01 + 8 * i2 + 4, y02 - 2);
                        }
                        // The vertex order (top-right, top-left, bottom-right, bottom-left)
                        // crosses the two diagonals, so the filled shape is an hourglass of two
                        // triangles meeting at (x03, y01). pt_4 needs at least four slots.
                        pt_4[0] = new System.Drawing.Point(x03 + 4, y01 - 8);
                        pt_4[1] = new System.Drawing.Point(x03 - 4, y01 - 8);
                        pt_4[2] = new System.Drawing.Point(x03 + 4, y01 + 8);
                        pt_4[3] = new System.Drawing.Point(x03 - 4, y01 + 8);
                        // The yellow fill comes before the black outline so that the outline stays
                        // visible on top.
                        e.Graphics.FillPolygon(drawBrush9, pt_4);
                        e.Graphics.DrawPolygon(mypenblk, pt_4);
                        // A 12×12 background square from x03−16 to x03−4, below and left of the
                        // hourglass. The size text is drawn starting 2 px further left.
                        e.Graphics.FillRectangle(drawBrush3, x03 - 16, y01 + 2, 12, 12);
                        e.Graphics.DrawString(Str_Futosa, drawFont1, drawBrush8, x03 - 18, y01 + 2);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // The spacing of the marks stays at 8 px, so a doubled run gets roughly
                        // twice as many: 144 to 288 gives (144 − 8)/8 = 17.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        pitch = (x02 - x01 - 8) / 8;
                        for (int i2 = 1; i2 <= pitch; i2++)
                        {
                            e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y01 - 2, x01 + 8 * i2 + 4, y02 + 2);
                            e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y01 + 2, x01 + 8 * i2 + 4, y02 - 2);
                        }
                        pt_4[0] = new System.Drawing.Point(x03 + 4, y01 - 8);
                        pt_4[1] = new System.Drawing.Point(x03 - 4, y01 - 8);
                        pt_4[2] = new System.Drawing.Point(x03 + 4, y01 + 8);
                        pt_4[3] = new System.Drawing.Point(x03 - 4, y01 + 8);
                        e.Graphics.FillPolygon(drawBrush9, pt_4);
                        e.Graphics.DrawPolygon(mypenblk, pt_4);
                        e.Graphics.FillRectangle(drawBrush3, x03 - 16, y01 + 2, 12, 12);
                        e.Graphics.DrawString(Str_Futosa, drawFont1, drawBrush8, x03 - 18, y01 + 2);
                    }
                }

                // Braces along y: the same marks, hourglass and label turned a quarter turn.
                for (int j2 = 1; j2 <= y1F_Br.coun; j2++)
                {

                    x01 = y1F_Br.ichi[j2, 1];
                    y01 = y1F_Br.ichi[j2, 2];
                    x02 = y1F_Br.ichi[j2, 3];
                    y02 = y1F_Br.ichi[j2, 4];
                    // The size value read here picks the label text the same way as for the x
                    // braces.
                    Futosa = y1F_Br.ichi[j2, 5];
                    switch (Futosa)
                    {
                        case 90: Shubetsu = 1;
                            break;
                        case 45: Shubetsu = 2;
                            break;
                        case 30: Shubetsu = 3;
                            break;
                        case 15: Shubetsu = 4;
                            break;
                    }
                    switch (Futosa)
                    {
                        case 90: Str_Futosa = "90";
                            break;
                        case 45: Str_Futosa = "45";
                            break;
                        case 30: Str_Futosa = "30";
                            break;
                        case 15: Str_Futosa = "15";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Midpoint measured up from y01, where the sideways hourglass is centred.
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        // y01 = 144, y02 = 72 gives (72 − 8)/8 = 8 marks at y 136, 128 … 80. The
                        // formula assumes y01 > y02, and a shorter span gives no marks.
                        pitch = (y01 - y02 - 8) / 8;
                        for (int i2 = 1; i2 <= pitch; i2++)
                        {
                            // Each mark spans 4 px of height from y01 − 8·i2 upward, and its ends
                            // sit 2 px either side of the line.
                            e.Graphics.DrawLine(mypen3, x01 - 2, y01 - 8 * i2, x02 + 2, y01 - 8 * i2 - 4);
                            e.Graphics.DrawLine(mypen3, x01 + 2, y01 - 8 * i2, x02 - 2, y01 - 8 * i2 - 4);
                        }
                        // The bow-tie lies on its side: vertices at x±8 and y03±4, with the
                        // triangles meeting at (x01, y03).
                        pt_4[0] = new System.Drawing.Point(x01 - 8, y03 - 4);
                        pt_4[1] = new System.Drawing.Point(x01 - 8, y03 + 4);
                        pt_4[2] = new System.Drawing.Point(x01 + 8, y03 - 4);
                        pt_4[3] = new System.Drawing.Point(x01 + 8, y03 + 4);
                        e.Graphics.FillPolygon(drawBrush9, pt_4);
                        e.Graphics.DrawPolygon(mypenblk, pt_4);
                        // A 16×10 patch right of the line and below the hourglass, with the size
                        // drawn over it starting at x+4.
                        e.Graphics.FillRectangle(drawBrush4, x01 + 3, y03 + 5, 16, 10);
                        e.Graphics.DrawString(Str_Futosa, drawFont1, drawBrush8, x01 + 4, y03 + 2);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        // The midpoint is recomputed from the doubled endpoints, so it stays
                        // centred at this zoom.
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        pitch = (y01 - y02 - 8) / 8;
                        for (int i2 = 1; i2 <= pitch; i2++)
                        {
                            e.Graphics.DrawLine(mypen3, x01 - 2, y01 - 8 * i2, x02 + 2, y01 - 8 * i2 - 4);
                            e.Graphics.DrawLine(mypen3, x01 + 2, y01 - 8 * i2, x02 - 2, y01 - 8 * i2 - 4);
                        }
                        pt_4[0] = new System.Drawing.Point(x01 - 8, y03 - 4);
                        pt_4[1] = new System.Drawing.Point(x01 - 8, y03 + 4);
                        pt_4[2] = new System.Drawing.Point(x01 + 8, y03 - 4);
                        pt_4[3] = new System.Drawing.Point(x01 + 8, y03 + 4);
                        e.Graphics.FillPolygon(drawBrush9, pt_4);
                        e.Graphics.DrawPolygon(mypenblk, pt_4);
                        e.Graphics.FillRectangle(drawBrush4, x01 + 3, y03 + 5, 16, 10);
                        e.Graphics.DrawString(Str_Futosa, drawFont1, drawBrush8, x01 + 4, y03 + 2);
                    }
                }

                // Descriptions

                if (Flag.Hyouji_B == 100)
                {
                    // The legend anchor is at (108, 1080), below the grid bottom at 1008. Each
                    // sample line is 54 px long (108 to 162).
                    x01 = 36 * 3;
                    y01 = 36 * 30;
                    x02 = 36 * 4 + 18;

                    // Drawn with point-sized fonts through DrawString, unlike the axis labels,
                    // which are pixel-sized.
                    e.Graphics.DrawString("凡例", drawFont5, drawBrush1, x01, y01);

                    // The block sample is a 54×12 X in the same coral pen as the plan's block
                    // markers.
                    e.Graphics.DrawLine(mypen1b, x01, 24 + y01, x02, 36 + y01);
                    e.Graphics.DrawLine(mypen1b, x01, 36 + y01, x02, 24 + y01);
                    e.Graphics.DrawString("1階構造ブロックを示す。", drawFont5, drawBrush1, 20 + x02, 24 + y01);

                    // The wall sample is a gray line at y+50 with aqua lines at y+48 and y+52, a
                    // tighter stack than the plan's 5 px aqua spacing.
                    e.Graphics.DrawLine(myPen3, x01, 50 + y01, x02, 50 + y01);
                    e.Graphics.DrawLine(mypen2, x01, 48 + y01, x02, 48 + y01);
                    e.Graphics.DrawLine(mypen2, x01, 52 + y01, x02, 52 + y01);
                    // x03 = 108 + |(108 − 162)/2| = 108 + 27 = 135, so the sample "12" is drawn at
                    // x 143.
                    x03 = x01 + Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("12", drawFont4, drawBrush7, x03 + 8, 51 + y01);
                    e.Graphics.DrawString("面材耐力壁を示す。添数字は耐力ｋN/m(少数点省略)", drawFont5, drawBrush1, 20 + x02, 48 + y01);

                    e.Graphics.DrawLine(mypenred, x01, 72 + y01, x02, 72 + y01);
                    // Recomputes the same 135. The brace sample below reads x03 from here, so
                    // moving or removing this line would shift the hourglass.
                    x03 = x01 + Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("(5)", drawFont4, drawBrush10, x03 + 8, 73 + y01);
                    e.Graphics.DrawString("土壁耐力壁を示す。添数字は塗厚、片括弧は片面、両括弧は両面塗", drawFont5, drawBrush1, 20 + x02, 72 + y01);

                    // The brace sample sits at y 1200.
                    y02 = 120 + y01;
                    // The thick gray base line goes first so that the white marks show up on it:
                    // (54 − 8)/8 = 5 marks, at x 116 to 148.
                    e.Graphics.DrawLine(myPen5, x01, y02, x02, y02);
                    pitch = (x02 - x01 - 8) / 8;
                    for (int i2 = 1; i2 <= pitch; i2++)
                    {
                        e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y02 - 2, x01 + 8 * i2 + 4, y02 + 2);
                        e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y02 + 2, x01 + 8 * i2 + 4, y02 - 2);
                    }
                    // The hourglass is centred on the x03 = 135 left by the earth-wall sample.
                    pt_4[0] = new System.Drawing.Point(x03 + 4, y02 - 8);
                    pt_4[1] = new System.Drawing.Point(x03 - 4, y02 - 8);
                    pt_4[2] = new System.Drawing.Point(x03 + 4, y02 + 8);
                    pt_4[3] = new System.Drawing.Point(x03 - 4, y02 + 8);
                    e.Graphics.FillPolygon(drawBrush9, pt_4);
                    e.Graphics.DrawPolygon(mypenblk, pt_4);
                    // The sample size "45" is drawn at 135 − 18 = 117, the offset the plan uses.
                    e.Graphics.DrawString("45", drawFont4, drawBrush8, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("たすき筋カイを示す。添数字は断面（短辺）mmを示す。", drawFont5, drawBrush1, 20 + x02, y02);
                }

                // Only the vertical anchor doubles, to 2160. x, the sample lengths and all offsets
                // stay as at 100%, so the legend keeps its size at the lower left of the taller
                // box.
                if (Flag.Hyouji_B == 200)
                {//表示倍率200%
                    x01 = 36 * 3;
                    y01 = 36 * 30 * 2;
                    x02 = 36 * 4 + 18;

                    e.Graphics.DrawString("凡例", drawFont5, drawBrush1, x01, y01);

                    e.Graphics.DrawLine(mypen1b, x01, 24 + y01, x02, 36 + y01);
                    e.Graphics.DrawLine(mypen1b, x01, 36 + y01, x02, 24 + y01);
                    e.Graphics.DrawString("1階構造ブロックを示す。", drawFont5, drawBrush1, 20 + x02, 24 + y01);

                    e.Graphics.DrawLine(myPen3, x01, 50 + y01, x02, 50 + y01);
                    e.Graphics.DrawLine(mypen2, x01, 48 + y01, x02, 48 + y01);
                    e.Graphics.DrawLine(mypen2, x01, 52 + y01, x02, 52 + y01);
                    x03 = x01 + Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("12", drawFont4, drawBrush7, x03 + 8, 51 + y01);
                    e.Graphics.DrawString("面材耐力壁を示す。添数字は耐力ｋN/m(少数点省略)", drawFont5, drawBrush1, 20 + x02, 48 + y01);

                    e.Graphics.DrawLine(mypenred, x01, 72 + y01, x02, 72 + y01);
                    x03 = x01 + Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("(5)", drawFont4, drawBrush10, x03 + 8, 73 + y01);
                    e.Graphics.DrawString("土壁耐力壁を示す。添数字は塗厚、片括弧は片面、両括弧は両面塗", drawFont5, drawBrush1, 20 + x02, 72 + y01);

                    y02 = 120 + y01;
                    e.Graphics.DrawLine(myPen5, x01, y02, x02, y02);
                    pitch = (x02 - x01 - 8) / 8;
                    for (int i2 = 1; i2 <= pitch; i2++)
                    {
                        e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y02 - 2, x01 + 8 * i2 + 4, y02 + 2);
                        e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y02 + 2, x01 + 8 * i2 + 4, y02 - 2);
                    }
                    pt_4[0] = new System.Drawing.Point(x03 + 4, y02 - 8);
                    pt_4[1] = new System.Drawing.Point(x03 - 4, y02 - 8);
                    pt_4[2] = new System.Drawing.Point(x03 + 4, y02 + 8);
                    pt_4[3] = new System.Drawing.Point(x03 - 4, y02 + 8);
                    e.Graphics.FillPolygon(drawBrush9, pt_4);
                    e.Graphics.DrawPolygon(mypenblk, pt_4);
                    e.Graphics.DrawString("45", drawFont4, drawBrush8, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("たすき筋カイを示す。添数字は断面（短辺）mmを示す。", drawFont5, drawBrush1, 20 + x02, y02);
                }
            }



            // 2F見え　分母第2表              
            if (radioButton52.Checked == true)
            {

                // 2F nailed members follow exactly the kind codes, insets and pens of the 1F list
                // above, driven by radioButton52.
                int z2 = 0;
                // Row 0 of x2F_Kaiko.ichi is skipped as in every list here. A coun of 0 draws
                // nothing.
                for (int j2 = 1; j2 <= x2F_Kaiko.coun; j2++)
                {
                    // These loads overwrite whatever the 1F sections or the grid left in the
                    // shared coordinate members.
                    x01 = x2F_Kaiko.ichi[j2, 1];
                    y01 = x2F_Kaiko.ichi[j2, 2];
                    x02 = x2F_Kaiko.ichi[j2, 3];
                    y02 = x2F_Kaiko.ichi[j2, 4];
                    z2 = x2F_Kaiko.ichi[j2, 5];
                    // Only one zoom block runs for a row, because Hyouji_B is either 100 or 200.
                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // The double midpoint stroke sits at x03−2 and x03+3. For x01 = 216, x02 =
                        // 288 the strokes are at 250 and 255 around x03 = 252.
                        if (z2 == 1)  // 右たすき
                        {
                            // A 3 px inset each end keeps the line off the column symbols.
                            e.Graphics.DrawLine(myPen3, x01 + 3, y01, x02 - 3, y02);
                            // Midpoint example: 216 + |(216 − 288)/2| = 252.
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen3, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(myPen3, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        // A single midpoint stroke, 8 px tall for a horizontal run.
                        if (z2 == 2)  // 右下がり
                        {
                            e.Graphics.DrawLine(myPen3, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen3, x03, y01 + 4, x03, y02 - 4);
                        }
                        // The same shape as kind 1 in myPen2, which is created identical to
                        // myPen3.
                        if (z2 == 3)  // 左たすき
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(myPen2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (z2 == 4)  // 左下がり
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen2, x03, y01 + 4, x03, y02 - 4);
                        }
                        // No midpoint mark for kinds 5 and 6.
                        if (z2 == 5)  // 右上がり
                        {
                            e.Graphics.DrawLine(myPen3, x01 + 3, y01, x02 - 3, y02);
                        }
                        if (z2 == 6)  // 左上がり
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 3, y01, x02 - 3, y02);
                        }
                    }
                    // 200% path for 2F nailed members along x.
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Doubled from the fresh row values, for example 216 becomes 432.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        if (z2 == 1)  // 右たすき
                        {
                            // A 5 px inset at this zoom, with the mark sizes unchanged.
                            e.Graphics.DrawLine(myPen3, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen3, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(myPen3, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (z2 == 2)  // 右下がり
                        {
                            e.Graphics.DrawLine(myPen3, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen3, x03, y01 + 4, x03, y02 - 4);
                        }
                        if (z2 == 3)  // 左たすき
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(myPen2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (z2 == 4)  // 左下がり
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen2, x03, y01 + 4, x03, y02 - 4);
                        }
                        if (z2 == 5)  // 右上がり
                        {
                            e.Graphics.DrawLine(myPen3, x01 + 5, y01, x02 - 5, y02);
                        }
                        if (z2 == 6)  // 左上がり
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 5, y01, x02 - 5, y02);
                        }
                    }
                }
                // 2F nailed members along y, with y01 taken as the lower end.
                for (int j2 = 1; j2 <= y2F_Kaiko.coun; j2++)
                {
                    // Reloading from the list also undoes any doubling done on the last x row.
                    x01 = y2F_Kaiko.ichi[j2, 1];
                    y01 = y2F_Kaiko.ichi[j2, 2];
                    x02 = y2F_Kaiko.ichi[j2, 3];
                    y02 = y2F_Kaiko.ichi[j2, 4];
                    z2 = y2F_Kaiko.ichi[j2, 5];
                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        if (z2 == 1)  // 右たすき
                        {
                            // Inset 3 px from each end: y01 = 288, y02 = 216 draws from 285 up to
                            // 219.
                            e.Graphics.DrawLine(myPen3, x01, y01 - 3, x02, y02 + 3);
                            // The midpoint is 288 − 36 = 252 for that example.
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            // Horizontal stroke pair at y03−2 and y03+3, each 8 px wide.
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (z2 == 2)  // 右下がり
                        {
                            e.Graphics.DrawLine(myPen3, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (z2 == 3)  // 左たすき
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (z2 == 4)  // 左下がり
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (z2 == 5)  // 右上がり
                        {
                            e.Graphics.DrawLine(myPen3, x01, y01 - 3, x02, y02 + 3);
                        }
                        if (z2 == 6)  // 左上がり
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 3, x02, y02 + 3);
                        }
                    }
                    // 200% path for 2F y members.
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        if (z2 == 1)  // 右たすき
                        {
                            // Insets grow to 5 px, while the strokes stay 8 px wide.
                            e.Graphics.DrawLine(myPen3, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (z2 == 2)  // 右下がり
                        {
                            e.Graphics.DrawLine(myPen3, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (z2 == 3)  // 左たすき
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (z2 == 4)  // 左下がり
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (z2 == 5)  // 右上がり
                        {
                            e.Graphics.DrawLine(myPen3, x01, y01 - 5, x02, y02 + 5);
                        }
                        if (z2 == 6)  // 左上がり
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                }
            }

            // 2F見え　耐震要素              
            if (radioButton52.Checked == true)
            {

                // A fresh z2 scoped to the 2F seismic block.
                int z2 = 0;

                // 2F seismic elements along x: a thick DimGray line per row, shortened at both
                // ends.
                for (int j2 = 1; j2 <= x2F_Kabe.coun; j2++)
                {
                    x01 = x2F_Kabe.ichi[j2, 1];
                    y01 = x2F_Kabe.ichi[j2, 2];
                    x02 = x2F_Kabe.ichi[j2, 3];
                    y02 = x2F_Kabe.ichi[j2, 4];
                    z2 = x2F_Kabe.ichi[j2, 5];
                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Kinds 1/2 and 3/4 use different pens with the same DimGray width-5
                        // settings. Other kinds are skipped.
                        if (z2 == 1 || z2 == 2)  //y方向
                        {
                            e.Graphics.DrawLine(myPen4, x01 + 3, y01, x02 - 3, y02);
                        }
                        // myPen5 path. Only the pen differs from the branch above.
                        if (z2 == 3 || z2 == 4)  //Y
                        {
                            e.Graphics.DrawLine(myPen5, x01 + 3, y01, x02 - 3, y02);
                        }
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Doubled per row, then inset 5 px instead of 3.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;
                        if (z2 == 1 || z2 == 2)  //y方向
                        {
                            e.Graphics.DrawLine(myPen4, x01 + 5, y01, x02 - 5, y02);
                        }
                        if (z2 == 3 || z2 == 4)  //Y
                        {
                            e.Graphics.DrawLine(myPen5, x01 + 5, y01, x02 - 5, y02);
                        }
                    }
                }
                // 2F seismic elements along y, shortened at both ends on the assumption that y01 >
                // y02.
                for (int j2 = 1; j2 <= y2F_Kabe.coun; j2++)
                {
                    x01 = y2F_Kabe.ichi[j2, 1];
                    y01 = y2F_Kabe.ichi[j2, 2];
                    x02 = y2F_Kabe.ichi[j2, 3];
                    y02 = y2F_Kabe.ichi[j2, 4];
                    z2 = y2F_Kabe.ichi[j2, 5];
                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        if (z2 == 1 || z2 == 2)  //y方向
                        {
                            // Thick vertical line, inset 3 px at each end.
                            e.Graphics.DrawLine(myPen6, x01, y01 - 3, x02, y02 + 3);
                        }
                        if (z2 == 3 || z2 == 4)  //y方向
                        {
                            e.Graphics.DrawLine(myPen7, x01, y01 - 3, x02, y02 + 3);
                        }
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;
                        if (z2 == 1 || z2 == 2)  //y方向
                        {
                            e.Graphics.DrawLine(myPen6, x01, y01 - 5, x02, y02 + 5);
                        }
                        if (z2 == 3 || z2 == 4)  //y方向
                        {
                            e.Graphics.DrawLine(myPen7, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                }

                // Draw 2F Hashira

                int type;
                // 2F columns: column 3 of each row selects square only (1) or square plus circle
                // (2).
                type = 0;
                // With no rows, no column symbols are drawn.
                if (F2_Hashira.coun > 0)
                {
                    for (int j2 = 1; j2 <= F2_Hashira.coun; j2++)
                    {
                        // Node centre in 100% coordinates. The type decides both the symbol and
                        // whether the node gets doubled.
                        x01 = F2_Hashira.ichi[j2, 1];
                        y01 = F2_Hashira.ichi[j2, 2];
                        type = F2_Hashira.ichi[j2, 3];
                        if (Flag.Hyouji_B == 100)
                        {//表示倍率100%
                            if (type == 1) //　四角だけ1
                            {
                                // A 7×7 square starting 3 px up-left of the node.
                                e.Graphics.DrawRectangle(myPen1, x01 - 3, y01 - 3, 7, 7);
                            }

                            if (type == 2) // 四角2+丸1
                            {
                                e.Graphics.DrawRectangle(myPen1, x01 - 3, y01 - 3, 7, 7);
                                // The 18 px circle is centred on the node, so it clears the square
                                // by about 5 px on each side.
                                e.Graphics.DrawEllipse(myPen1, x01 - 9, y01 - 9, 18, 18);
                            }
                        }
                        if (Flag.Hyouji_B == 200)
                        {//表示倍率200%
                            // Only rows of type 1 or 2 are scaled. Other types are ignored at both
                            // zooms.
                            if (type == 1) //　四角だけ1
                            {
                                x01 = x01 * 2;
                                y01 = y01 * 2;
                                e.Graphics.DrawRectangle(myPen1, x01 - 4, y01 - 4, 8, 8);
                            }
                            if (type == 2) // 四角2+丸1
                            {
                                x01 = x01 * 2;
                                y01 = y01 * 2;
                                e.Graphics.DrawRectangle(myPen1, x01 - 4, y01 - 4, 8, 8);
                                // At this zoom the circle grows to 19 px and the square to 8 px,
                                // not to double size.
                                e.Graphics.DrawEllipse(myPen1, x01 - 10, y01 - 10, 19, 19);
                            }
                        }

                    }
                }


                //Draw 2FLOOR Block
                for (int j2 = 1; j2 <= F2_Block_1.coun; j2++)
                {
                    // 2F block rectangle corners. Every row becomes a coral X.
                    x01 = F2_Block_1.ichi[j2, 1];
                    y01 = F2_Block_1.ichi[j2, 2];
                    x02 = F2_Block_1.ichi[j2, 3];
                    y02 = F2_Block_1.ichi[j2, 4];
                    if (Flag.Hyouji_B == 100)//表示倍率100%
                    {
                        // The two diagonals of the rectangle: corners (144, 72) and (216, 180)
                        // cross at (180, 126).
                        e.Graphics.DrawLine(mypen1b, x01, y01, x02, y02);
                        e.Graphics.DrawLine(mypen1b, x01, y02, x02, y01);
                    }
                    if (Flag.Hyouji_B == 200)//表示倍率200%
                    {
                        // Doubling the corners scales the X with the grid.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;
                        e.Graphics.DrawLine(mypen1b, x01, y01, x02, y02);
                        e.Graphics.DrawLine(mypen1b, x01, y02, x02, y01);
                    }

                }
            }


            // 2F見え　分母第3表 壁            
            if (radioButton52.Checked == true)
            {//壁 2

                // 2F surface-material walls along x. The label comes from Flag.Menzai through the
                // material index.
                for (int j2 = 1; j2 <= x2F_Wall.coun; j2++)
                {
                    x01 = x2F_Wall.ichi[j2, 1];
                    y01 = x2F_Wall.ichi[j2, 2];
                    x02 = x2F_Wall.ichi[j2, 3];
                    y02 = x2F_Wall.ichi[j2, 4];
                    // Index 1–6. The switch below maps it to Menzai × 10, truncated.
                    Shubetsu = x2F_Wall.ichi[j2, 5];


                    // For an index outside 1–6 no case matches, and the label repeats the previous
                    // wall's Str_Bai.
                    switch (Shubetsu)
                    {
                        case 1: Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
                            break;
                        case 2: Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
                            break;
                        case 3: Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
                            break;
                        case 4: Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
                            break;
                        case 5: Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
                            break;
                        case 6: Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 - 2, x02 - 3, y02 - 2);
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 + 3, x02 - 3, y02 + 3);
                        // x03 is the midpoint along x, where the label patch starts.
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        // This floor uses drawBrush3, drawFont1 and drawBrush2 at both zooms, with
                        // the same colours and sizes as 1F's choices.
                        e.Graphics.FillRectangle(drawBrush3, x03, y01 + 4, 18, 8);
                        // The label at y+2 overlaps the top of the 18×8 patch drawn just before
                        // it.
                        e.Graphics.DrawString(Str_Bai, drawFont1, drawBrush2, x03, y01 + 2);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Only the endpoints double. Line spacing and label offsets keep their
                        // 100% pixel values.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 - 2, x02 - 3, y02 - 2);
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 + 3, x02 - 3, y02 + 3);
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        e.Graphics.FillRectangle(drawBrush3, x03, y01 + 4, 18, 8);
                        // The label text is unchanged by zoom, because Str_Bai was fixed before
                        // the zoom branches.
                        e.Graphics.DrawString(Str_Bai, drawFont1, drawBrush2, x03, y01 + 2);
                    }

                }

                // 2F surface-material walls along y, labelled to the right.
                for (int j2 = 1; j2 <= y2F_Wall.coun; j2++)
                {
                    x01 = y2F_Wall.ichi[j2, 1];
                    y01 = y2F_Wall.ichi[j2, 2];
                    x02 = y2F_Wall.ichi[j2, 3];
                    y02 = y2F_Wall.ichi[j2, 4];
                    Shubetsu = y2F_Wall.ichi[j2, 5];



                    // The same material-to-label mapping as for the x walls.
                    switch (Shubetsu)
                    {
                        case 1: Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
                            break;
                        case 2: Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
                            break;
                        case 3: Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
                            break;
                        case 4: Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
                            break;
                        case 5: Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
                            break;
                        case 6: Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Lines at x−2 and x+3, inset 3 px from each end.
                        e.Graphics.DrawLine(mypen2, x01 - 2, y01 - 3, x02 - 2, y02 + 3);
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 - 3, x02 + 3, y02 + 3);
                        // Unlike 1F, the midpoint is measured from y01: y01 = 145, y02 = 72 gives
                        // 145 − 36 = 109.
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        // A 16×14 patch right of the wall, starting 11 px above the midpoint.
                        e.Graphics.FillRectangle(drawBrush3, x01 + 4, y03 - 11, 16, 14);
                        e.Graphics.DrawString(Str_Bai, drawFont1, drawBrush2, x01 + 2, y03 - 11);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Endpoints are doubled before the midpoint is taken, so the label follows
                        // the doubled wall.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(mypen2, x01 - 2, y01 - 3, x02 - 2, y02 + 3);
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 - 3, x02 + 3, y02 + 3);
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        e.Graphics.FillRectangle(drawBrush3, x01 + 4, y03 - 11, 16, 14);
                        e.Graphics.DrawString(Str_Bai, drawFont1, drawBrush2, x01 + 2, y03 - 11);
                    }

                }

            }


            // 2F見え　5275y付表5　筋交い（土壁）        

            if (radioButton52.Checked == true)
            {//土 2
                // 2F earth walls along x, drawn in red with the thickness label above.
                for (int j2 = 1; j2 <= x2F_Tsuchi.coun; j2++)
                {

                    x01 = x2F_Tsuchi.ichi[j2, 1];
                    y01 = x2F_Tsuchi.ichi[j2, 2];
                    x02 = x2F_Tsuchi.ichi[j2, 3];
                    y02 = x2F_Tsuchi.ichi[j2, 4];
                    // Thickness code 1 to 3.
                    Atsu = x2F_Tsuchi.ichi[j2, 5];


                    // 1 gives "5)" (one side), 2 and 3 give "(5)" and "(7)" (both sides),
                    // following the legend. Other codes keep the prior text.
                    switch (Atsu)
                    {
                        case 1: Str_Atsu = "5)";
                            break;
                        case 2: Str_Atsu = "(5)";
                            break;
                        case 3: Str_Atsu = "(7)";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Red line inset 3 px at each end.
                        e.Graphics.DrawLine(mypenred, x01 + 3, y01, x02 - 3, y02);
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        // A patch above the line, 18 to 6 px above it, 16 px wide from the
                        // midpoint rightward.
                        e.Graphics.FillRectangle(drawBrush3, x03, y01 - 18, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, drawFont8, drawBrush10, x03, y01 - 17);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // The inset stays 3 px after doubling in this section.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(mypenred, x01 + 3, y01, x02 - 3, y02);
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        e.Graphics.FillRectangle(drawBrush3, x03, y01 - 18, 16, 12);
                        // Here the 200% path keeps drawFont8, where 1F used drawFont7. Both are
                        // size 8.
                        e.Graphics.DrawString(Str_Atsu, drawFont8, drawBrush10, x03, y01 - 17);
                    }

                }

                // 2F earth walls along y, labelled to the left.
                for (int j2 = 1; j2 <= y2F_Tsuchi.coun; j2++)
                {
                    x01 = y2F_Tsuchi.ichi[j2, 1];
                    y01 = y2F_Tsuchi.ichi[j2, 2];
                    x02 = y2F_Tsuchi.ichi[j2, 3];
                    y02 = y2F_Tsuchi.ichi[j2, 4];
                    Atsu = y2F_Tsuchi.ichi[j2, 5];


                    // The same code-to-text mapping as for the x earth walls.
                    switch (Atsu)
                    {
                        case 1: Str_Atsu = "5)";
                            break;
                        case 2: Str_Atsu = "(5)";
                            break;
                        case 3: Str_Atsu = "(7)";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Vertical red line, inset 3 px, assuming y01 is the lower end.
                        e.Graphics.DrawLine(mypenred, x01, y01 - 3, x02, y02 + 3);
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        // A 16×12 patch from x−17 to x−1, then the label at x−16.
                        e.Graphics.FillRectangle(drawBrush4, x01 - 17, y03 - 11, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, drawFont8, drawBrush10, x01 - 16, y03 - 10);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(mypenred, x01, y01 - 3, x02, y02 + 3);
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        e.Graphics.FillRectangle(drawBrush4, x01 - 17, y03 - 11, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, drawFont8, drawBrush10, x01 - 16, y03 - 10);
                    }


                }
            }

            // 2F見え　第51表 2F筋交い             
            if (radioButton52.Checked == true)
            {//筋 2

                // 2F braces along x: white X marks, a yellow hourglass and a size label, with no
                // line of their own.
                for (int j2 = 1; j2 <= x2F_Br.coun; j2++)
                {

                    x01 = x2F_Br.ichi[j2, 1];
                    y01 = x2F_Br.ichi[j2, 2];
                    x02 = x2F_Br.ichi[j2, 3];
                    y02 = x2F_Br.ichi[j2, 4];
                    // Column 5 is the brace size (90, 45, 30 or 15), used directly as the label
                    // text.
                    Futosa = x2F_Br.ichi[j2, 5];
                    switch (Futosa)
                    {
                        case 90: Shubetsu = 1;
                            break;
                        case 45: Shubetsu = 2;
                            break;
                        case 30: Shubetsu = 3;
                            break;
                        case 15: Shubetsu = 4;
                            break;
                    }
                    // Maps the size to its digits. Other sizes reuse the last Str_Futosa.
                    switch (Futosa)
                    {
                        case 90: Str_Futosa = "90";
                            break;
                        case 45: Str_Futosa = "45";
                            break;
                        case 30: Str_Futosa = "30";
                            break;
                        case 15: Str_Futosa = "15";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Midpoint for the hourglass.
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        // x01 = 216, x02 = 324 gives (108 − 8)/8 = 12 marks, the last at 312 to
                        // 316.
                        pitch = (x02 - x01 - 8) / 8;
                        // With a pitch of 0 or less the loop body never runs, and only the
                        // hourglass and label remain.
                        for (int i2 = 1; i2 <= pitch; i2++)
                        {
                            e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y01 - 2, x01 + 8 * i2 + 4, y02 + 2);
                            e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y01 + 2, x01 + 8 * i2 + 4, y02 - 2);
                        }
                        // The hourglass is drawn after the marks, so it covers any mark near the
                        // midpoint.
                        pt_4[0] = new System.Drawing.Point(x03 + 4, y01 - 8);
                        pt_4[1] = new System.Drawing.Point(x03 - 4, y01 - 8);
                        pt_4[2] = new System.Drawing.Point(x03 + 4, y01 + 8);
                        pt_4[3] = new System.Drawing.Point(x03 - 4, y01 + 8);
                        e.Graphics.FillPolygon(drawBrush9, pt_4);
                        e.Graphics.DrawPolygon(mypenblk, pt_4);
                        // A 12×12 background square to the lower left of the hourglass, then the
                        // label 2 px left of it.
                        e.Graphics.FillRectangle(drawBrush3, x03 - 16, y01 + 2, 12, 12);
                        e.Graphics.DrawString(Str_Futosa, drawFont1, drawBrush8, x03 - 18, y01 + 2);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // The doubled run keeps the 8 px mark spacing, so it gets more marks.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        // Mark count recomputed from the doubled endpoints.
                        pitch = (x02 - x01 - 8) / 8;
                        for (int i2 = 1; i2 <= pitch; i2++)
                        {
                            e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y01 - 2, x01 + 8 * i2 + 4, y02 + 2);
                            e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y01 + 2, x01 + 8 * i2 + 4, y02 - 2);
                        }
                        pt_4[0] = new System.Drawing.Point(x03 + 4, y01 - 8);
                        pt_4[1] = new System.Drawing.Point(x03 - 4, y01 - 8);
                        pt_4[2] = new System.Drawing.Point(x03 + 4, y01 + 8);
                        pt_4[3] = new System.Drawing.Point(x03 - 4, y01 + 8);
                        e.Graphics.FillPolygon(drawBrush9, pt_4);
                        e.Graphics.DrawPolygon(mypenblk, pt_4);
                        e.Graphics.FillRectangle(drawBrush3, x03 - 16, y01 + 2, 12, 12);
                        e.Graphics.DrawString(Str_Futosa, drawFont1, drawBrush8, x03 - 18, y01 + 2);
                    }
                }

                // 2F braces along y, with marks stepping upward from y01.
                for (int j2 = 1; j2 <= y2F_Br.coun; j2++)
                {

                    x01 = y2F_Br.ichi[j2, 1];
                    y01 = y2F_Br.ichi[j2, 2];
                    x02 = y2F_Br.ichi[j2, 3];
                    y02 = y2F_Br.ichi[j2, 4];
                    // The size value read here picks the label text the same way as for the x
                    // braces.
                    Futosa = y2F_Br.ichi[j2, 5];
                    switch (Futosa)
                    {
                        case 90: Shubetsu = 1;
                            break;
                        case 45: Shubetsu = 2;
                            break;
                        case 30: Shubetsu = 3;
                            break;
                        case 15: Shubetsu = 4;
                            break;
                    }
                    switch (Futosa)
                    {
                        case 90: Str_Futosa = "90";
                            break;
                        case 45: Str_Futosa = "45";
                            break;
                        case 30: Str_Futosa = "30";
                            break;
                        case 15: Str_Futosa = "15";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Midpoint measured up from y01.
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        // y01 = 324, y02 = 216 gives (108 − 8)/8 = 12 marks stepping up from 316.
                        pitch = (y01 - y02 - 8) / 8;
                        for (int i2 = 1; i2 <= pitch; i2++)
                        {
                            e.Graphics.DrawLine(mypen3, x01 - 2, y01 - 8 * i2, x02 + 2, y01 - 8 * i2 - 4);
                            e.Graphics.DrawLine(mypen3, x01 + 2, y01 - 8 * i2, x02 - 2, y01 - 8 * i2 - 4);
                        }
                        // The sideways bow-tie, 16 px wide and 8 px tall, centred at (x01, y03).
                        pt_4[0] = new System.Drawing.Point(x01 - 8, y03 - 4);
                        pt_4[1] = new System.Drawing.Point(x01 - 8, y03 + 4);
                        pt_4[2] = new System.Drawing.Point(x01 + 8, y03 - 4);
                        pt_4[3] = new System.Drawing.Point(x01 + 8, y03 + 4);
                        e.Graphics.FillPolygon(drawBrush9, pt_4);
                        e.Graphics.DrawPolygon(mypenblk, pt_4);
                        // Label patch to the right of the brace and below the bow-tie.
                        e.Graphics.FillRectangle(drawBrush4, x01 + 3, y03 + 5, 16, 10);
                        e.Graphics.DrawString(Str_Futosa, drawFont1, drawBrush8, x01 + 4, y03 + 2);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Doubled endpoints, while marks and bow-tie keep their pixel size.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        // The mark count scales with the doubled span.
                        pitch = (y01 - y02 - 8) / 8;
                        for (int i2 = 1; i2 <= pitch; i2++)
                        {
                            e.Graphics.DrawLine(mypen3, x01 - 2, y01 - 8 * i2, x02 + 2, y01 - 8 * i2 - 4);
                            e.Graphics.DrawLine(mypen3, x01 + 2, y01 - 8 * i2, x02 - 2, y01 - 8 * i2 - 4);
                        }
                        pt_4[0] = new System.Drawing.Point(x01 - 8, y03 - 4);
                        pt_4[1] = new System.Drawing.Point(x01 - 8, y03 + 4);
                        pt_4[2] = new System.Drawing.Point(x01 + 8, y03 - 4);
                        pt_4[3] = new System.Drawing.Point(x01 + 8, y03 + 4);
                        e.Graphics.FillPolygon(drawBrush9, pt_4);
                        e.Graphics.DrawPolygon(mypenblk, pt_4);
                        e.Graphics.FillRectangle(drawBrush4, x01 + 3, y03 + 5, 16, 10);
                        e.Graphics.DrawString(Str_Futosa, drawFont1, drawBrush8, x01 + 4, y03 + 2);
                    }
                }
                // The 2F legend. It is identical to the 1F one except for the block caption, and
                // is drawn only while radioButton52 is checked.
                if (Flag.Hyouji_B == 100)
                {
                    // Anchor at (108, 1080), below the grid, with 54 px sample lines.
                    x01 = 36 * 3;
                    y01 = 36 * 30;
                    x02 = 36 * 4 + 18;

                    e.Graphics.DrawString("凡例", drawFont5, drawBrush1, x01, y01);

                    // Block sample X from y+24 to y+36.
                    e.Graphics.DrawLine(mypen1b, x01, 24 + y01, x02, 36 + y01);
                    e.Graphics.DrawLine(mypen1b, x01, 36 + y01, x02, 24 + y01);
                    e.Graphics.DrawString("2階構造ブロックを示す。", drawFont5, drawBrush1, 20 + x02, 24 + y01);

                    e.Graphics.DrawLine(myPen3, x01, 50 + y01, x02, 50 + y01);
                    e.Graphics.DrawLine(mypen2, x01, 48 + y01, x02, 48 + y01);
                    e.Graphics.DrawLine(mypen2, x01, 52 + y01, x02, 52 + y01);
                    // x03 = 135, the midpoint of the 54 px samples.
                    x03 = x01 + Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("12", drawFont4, drawBrush7, x03 + 8, 51 + y01);
                    e.Graphics.DrawString("面材耐力壁を示す。添数字は耐力ｋN/m(少数点省略)", drawFont5, drawBrush1, 20 + x02, 48 + y01);

                    e.Graphics.DrawLine(mypenred, x01, 72 + y01, x02, 72 + y01);
                    // Recomputes 135. The brace sample further down relies on this value.
                    x03 = x01 + Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("(5)", drawFont4, drawBrush10, x03 + 8, 73 + y01);
                    e.Graphics.DrawString("土壁耐力壁を示す。添数字は塗厚、片括弧は片面、両括弧は両面塗", drawFont5, drawBrush1, 20 + x02, 72 + y01);

                    // The brace sample row is at y 1200.
                    y02 = 120 + y01;
                    // Base line first, then 5 white marks at x 116 to 148.
                    e.Graphics.DrawLine(myPen5, x01, y02, x02, y02);
                    pitch = (x02 - x01 - 8) / 8;
                    for (int i2 = 1; i2 <= pitch; i2++)
                    {
                        e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y02 - 2, x01 + 8 * i2 + 4, y02 + 2);
                        e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y02 + 2, x01 + 8 * i2 + 4, y02 - 2);
                    }
                    // Hourglass centred at the x03 carried over from the earth-wall sample.
                    pt_4[0] = new System.Drawing.Point(x03 + 4, y02 - 8);
                    pt_4[1] = new System.Drawing.Point(x03 - 4, y02 - 8);
                    pt_4[2] = new System.Drawing.Point(x03 + 4, y02 + 8);
                    pt_4[3] = new System.Drawing.Point(x03 - 4, y02 + 8);
                    e.Graphics.FillPolygon(drawBrush9, pt_4);
                    e.Graphics.DrawPolygon(mypenblk, pt_4);
                    e.Graphics.DrawString("45", drawFont4, drawBrush8, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("たすき筋カイを示す。添数字は断面（短辺）mmを示す。", drawFont5, drawBrush1, 20 + x02, y02);
                }

                // At 200% only y01 doubles, to 2160, keeping the legend near the bottom of the
                // 2304 px box.
                if (Flag.Hyouji_B == 200)
                {//表示倍率２００％
                    x01 = 36 * 3;
                    // x stays at 108, so the legend does not move right with the doubled grid.
                    y01 = 36 * 30 * 2;
                    x02 = 36 * 4 + 18;

                    e.Graphics.DrawString("凡例", drawFont5, drawBrush1, x01, y01);

                    e.Graphics.DrawLine(mypen1b, x01, 24 + y01, x02, 36 + y01);
                    e.Graphics.DrawLine(mypen1b, x01, 36 + y01, x02, 24 + y01);
                    e.Graphics.DrawString("2階構造ブロックを示す。", drawFont5, drawBrush1, 20 + x02, 24 + y01);

                    e.Graphics.DrawLine(myPen3, x01, 50 + y01, x02, 50 + y01);
                    e.Graphics.DrawLine(mypen2, x01, 48 + y01, x02, 48 + y01);
                    e.Graphics.DrawLine(mypen2, x01, 52 + y01, x02, 52 + y01);
                    x03 = x01 + Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("12", drawFont4, drawBrush7, x03 + 8, 51 + y01);
                    e.Graphics.DrawString("面材耐力壁を示す。添数字は耐力ｋN/m(少数点省略)", drawFont5, drawBrush1, 20 + x02, 48 + y01);

                    e.Graphics.DrawLine(mypenred, x01, 72 + y01, x02, 72 + y01);
                    x03 = x01 + Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("(5)", drawFont4, drawBrush10, x03 + 8, 73 + y01);
                    e.Graphics.DrawString("土壁耐力壁を示す。添数字は塗厚、片括弧は片面、両括弧は両面塗", drawFont5, drawBrush1, 20 + x02, 72 + y01);

                    y02 = 120 + y01;
                    e.Graphics.DrawLine(myPen5, x01, y02, x02, y02);
                    pitch = (x02 - x01 - 8) / 8;
                    for (int i2 = 1; i2 <= pitch; i2++)
                    {
                        e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y02 - 2, x01 + 8 * i2 + 4, y02 + 2);
                        e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y02 + 2, x01 + 8 * i2 + 4, y02 - 2);
                    }
                    pt_4[0] = new System.Drawing.Point(x03 + 4, y02 - 8);
                    pt_4[1] = new System.Drawing.Point(x03 - 4, y02 - 8);
                    pt_4[2] = new System.Drawing.Point(x03 + 4, y02 + 8);
                    pt_4[3] = new System.Drawing.Point(x03 - 4, y02 + 8);
                    e.Graphics.FillPolygon(drawBrush9, pt_4);
                    e.Graphics.DrawPolygon(mypenblk, pt_4);
                    e.Graphics.DrawString("45", drawFont4, drawBrush8, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("たすき筋カイを示す。添数字は断面（短辺）mmを示す。", drawFont5, drawBrush1, 20 + x02, y02);
                }
            }



            // 3Fカイコ釘          
            if (radioButton53.Checked == true)
            {

                // 3F nailed members, shown while radioButton53 is checked, using the same codes
                // and shapes as the lower floors.
                int z3 = 0;
                // Rows 1 to coun of x3F_Kaiko. Row 0 is not used.
                for (int j2 = 1; j2 <= x3F_Kaiko.coun; j2++)
                {
                    // Endpoints and kind overwrite the shared members left by earlier sections.
                    x01 = x3F_Kaiko.ichi[j2, 1];
                    y01 = x3F_Kaiko.ichi[j2, 2];
                    x02 = x3F_Kaiko.ichi[j2, 3];
                    y02 = x3F_Kaiko.ichi[j2, 4];
                    z3 = x3F_Kaiko.ichi[j2, 5];
                    // 100% path. Kinds 1–6 each draw their own shape, and other kinds draw
                    // nothing.
                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Kind 1: shortened line plus two strokes 5 px apart at the midpoint.
                        if (z3 == 1)  // 右たすき
                        {
                            // The 3 px inset keeps the line clear of the column squares at the
                            // nodes.
                            e.Graphics.DrawLine(myPen3, x01 + 3, y01, x02 - 3, y02);
                            // x01 = 36, x02 = 108 gives 36 + 36 = 72.
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            // Two strokes from y+4 to y−4, at x03−2 and x03+3.
                            e.Graphics.DrawLine(myPen3, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(myPen3, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        // Kind 2 draws one stroke instead of two.
                        if (z3 == 2)  // 右下がり
                        {
                            e.Graphics.DrawLine(myPen3, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen3, x03, y01 + 4, x03, y02 - 4);
                        }
                        // Kinds 3 and 4 mirror 1 and 2 with myPen2.
                        if (z3 == 3)  // 左たすき
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(myPen2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (z3 == 4)  // 左下がり
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen2, x03, y01 + 4, x03, y02 - 4);
                        }
                        // Kinds 5 and 6: just the shortened line.
                        if (z3 == 5)  // 右上がり
                        {
                            e.Graphics.DrawLine(myPen3, x01 + 3, y01, x02 - 3, y02);
                        }
                        if (z3 == 6)  // 左上がり
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 3, y01, x02 - 3, y02);
                        }
                    }
                    // 200% path for 3F x members.
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Doubled from the values loaded this iteration.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        if (z3 == 1)  // 右たすき
                        {
                            // A 5 px inset after doubling.
                            e.Graphics.DrawLine(myPen3, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen3, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(myPen3, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (z3 == 2)  // 右下がり
                        {
                            e.Graphics.DrawLine(myPen3, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen3, x03, y01 + 4, x03, y02 - 4);
                        }
                        if (z3 == 3)  // 左たすき
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(myPen2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (z3 == 4)  // 左下がり
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen2, x03, y01 + 4, x03, y02 - 4);
                        }
                        if (z3 == 5)  // 右上がり
                        {
                            e.Graphics.DrawLine(myPen3, x01 + 5, y01, x02 - 5, y02);
                        }
                        if (z3 == 6)  // 左上がり
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 5, y01, x02 - 5, y02);
                        }
                    }
                }
                // 3F nailed members along y.
                for (int j2 = 1; j2 <= y3F_Kaiko.coun; j2++)
                {
                    x01 = y3F_Kaiko.ichi[j2, 1];
                    y01 = y3F_Kaiko.ichi[j2, 2];
                    x02 = y3F_Kaiko.ichi[j2, 3];
                    y02 = y3F_Kaiko.ichi[j2, 4];
                    z3 = y3F_Kaiko.ichi[j2, 5];
                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        if (z3 == 1)  // 右たすき
                        {
                            // Shortened by 3 px at each end, with y01 taken as the lower end.
                            e.Graphics.DrawLine(myPen3, x01, y01 - 3, x02, y02 + 3);
                            // y01 = 180, y02 = 108 gives 180 − 36 = 144.
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            // Upper stroke of the pair, 2 px above the midpoint. The lower one is
                            // 3 px below it.
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (z3 == 2)  // 右下がり
                        {
                            e.Graphics.DrawLine(myPen3, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (z3 == 3)  // 左たすき
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (z3 == 4)  // 左下がり
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (z3 == 5)  // 右上がり
                        {
                            e.Graphics.DrawLine(myPen3, x01, y01 - 3, x02, y02 + 3);
                        }
                        if (z3 == 6)  // 左上がり
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 3, x02, y02 + 3);
                        }
                    }
                    // 200% path for 3F y members.
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        if (z3 == 1)  // 右たすき
                        {
                            // A 5 px inset on the doubled line.
                            e.Graphics.DrawLine(myPen3, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (z3 == 2)  // 右下がり
                        {
                            e.Graphics.DrawLine(myPen3, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (z3 == 3)  // 左たすき
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (z3 == 4)  // 左下がり
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (z3 == 5)  // 右上がり
                        {
                            e.Graphics.DrawLine(myPen3, x01, y01 - 5, x02, y02 + 5);
                        }
                        if (z3 == 6)  // 左上がり
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                }
            }


            // 3F見え　耐震要素              
            if (radioButton53.Checked == true)
            {

                // A z3 scoped to this block, separate from the one in the nailed-member block.
                int z3;
                z3 = 0;
                // 3F seismic elements along x.
                for (int j2 = 1; j2 <= x3F_Kabe.coun; j2++)
                {
                    x01 = x3F_Kabe.ichi[j2, 1];
                    y01 = x3F_Kabe.ichi[j2, 2];
                    x02 = x3F_Kabe.ichi[j2, 3];
                    y02 = x3F_Kabe.ichi[j2, 4];
                    z3 = x3F_Kabe.ichi[j2, 5];
                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Kinds 1/2 use myPen4, the same DimGray width 5 as myPen5 below.
                        if (z3 == 1 || z3 == 2)  //y方向
                        {
                            e.Graphics.DrawLine(myPen4, x01 + 3, y01, x02 - 3, y02);
                        }
                        // Kinds 3/4. Any other code draws nothing.
                        if (z3 == 3 || z3 == 4)  //Y
                        {
                            e.Graphics.DrawLine(myPen5, x01 + 3, y01, x02 - 3, y02);
                        }
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Doubled endpoints, inset 5 px.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;
                        if (z3 == 1 || z3 == 2)  //y方向
                        {
                            e.Graphics.DrawLine(myPen4, x01 + 5, y01, x02 - 5, y02);
                        }
                        if (z3 == 3 || z3 == 4)  //Y
                        {
                            e.Graphics.DrawLine(myPen5, x01 + 5, y01, x02 - 5, y02);
                        }
                    }
                }
                // 3F seismic elements along y.
                for (int j2 = 1; j2 <= y3F_Kabe.coun; j2++)
                {
                    x01 = y3F_Kabe.ichi[j2, 1];
                    y01 = y3F_Kabe.ichi[j2, 2];
                    x02 = y3F_Kabe.ichi[j2, 3];
                    y02 = y3F_Kabe.ichi[j2, 4];
                    z3 = y3F_Kabe.ichi[j2, 5];
                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        if (z3 == 1 || z3 == 2)  //y方向
                        {
                            // Vertical thick line, shortened 3 px at each end.
                            e.Graphics.DrawLine(myPen6, x01, y01 - 3, x02, y02 + 3);
                        }
                        if (z3 == 3 || z3 == 4)  //y方向
                        {
                            e.Graphics.DrawLine(myPen7, x01, y01 - 3, x02, y02 + 3);
                        }
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;
                        if (z3 == 1 || z3 == 2)  //y方向
                        {
                            e.Graphics.DrawLine(myPen6, x01, y01 - 5, x02, y02 + 5);
                        }
                        if (z3 == 3 || z3 == 4)  //y方向
                        {
                            e.Graphics.DrawLine(myPen7, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                }



                // Draw 3F Hashira

                int type;
                // 3F columns: type 1 draws a square, type 2 a square and circle.
                type = 0;
                // The coun guard means an empty list draws no symbols.
                if (F3_Hashira.coun > 0)
                {
                    for (int j2 = 1; j2 <= F3_Hashira.coun; j2++)
                    {
                        // Node and type for this column.
                        x01 = F3_Hashira.ichi[j2, 1];
                        y01 = F3_Hashira.ichi[j2, 2];
                        type = F3_Hashira.ichi[j2, 3];
                        if (Flag.Hyouji_B == 100)
                        {//表示倍率100%
                            if (type == 1) //　四角だけ1
                            {
                                // A 7×7 square offset 3 px up-left from the node.
                                e.Graphics.DrawRectangle(myPen1, x01 - 3, y01 - 3, 7, 7);
                            }

                            if (type == 2) // 四角2+丸1
                            {
                                e.Graphics.DrawRectangle(myPen1, x01 - 3, y01 - 3, 7, 7);
                                // An 18 px circle centred on the node around the square.
                                e.Graphics.DrawEllipse(myPen1, x01 - 9, y01 - 9, 18, 18);
                            }
                        }
                        if (Flag.Hyouji_B == 200)
                        {//表示倍率200%
                            if (type == 1) //　四角だけ1
                            {
                                // Doubled only within the type 1 branch, before drawing the 8 px
                                // square.
                                x01 = x01 * 2;
                                y01 = y01 * 2;
                                e.Graphics.DrawRectangle(myPen1, x01 - 4, y01 - 4, 8, 8);
                            }

                            if (type == 2) // 四角2+丸1
                            {
                                x01 = x01 * 2;
                                y01 = y01 * 2;
                                e.Graphics.DrawRectangle(myPen1, x01 - 4, y01 - 4, 8, 8);
                                // Circle of 19 px at this zoom.
                                e.Graphics.DrawEllipse(myPen1, x01 - 10, y01 - 10, 19, 19);
                            }
                        }

                    }
                }


            }

            //Draw 3F Block
            if (radioButton53.Checked == true)
            {
                // 3F blocks are drawn in their own radioButton53 block, after the columns, so
                // their X lines paint over any column symbol they cross.
                for (int j2 = 1; j2 <= F3_Block_1.coun; j2++)
                {
                    x01 = F3_Block_1.ichi[j2, 1];
                    y01 = F3_Block_1.ichi[j2, 2];
                    x02 = F3_Block_1.ichi[j2, 3];
                    y02 = F3_Block_1.ichi[j2, 4];
                    if (Flag.Hyouji_B == 100)//表示倍率100%
                    {
                        // Crossed diagonals of the block rectangle in light coral.
                        e.Graphics.DrawLine(mypen1b, x01, y01, x02, y02);
                        e.Graphics.DrawLine(mypen1b, x01, y02, x02, y01);
                    }
                    if (Flag.Hyouji_B == 200)//表示倍率200%
                    {
                        // Doubling both corners keeps the X aligned with the doubled grid.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;
                        e.Graphics.DrawLine(mypen1b, x01, y01, x02, y02);
                        e.Graphics.DrawLine(mypen1b, x01, y02, x02, y01);
                    }

                }
            }


            // 3Fの下の面材         
            if (radioButton53.Checked == true)
            {//壁 3

                // 3F surface-material walls along x (the section the source comment places under
                // 3F).
                for (int j2 = 1; j2 <= x3F_Wall.coun; j2++)
                {
                    x01 = x3F_Wall.ichi[j2, 1];
                    y01 = x3F_Wall.ichi[j2, 2];
                    x02 = x3F_Wall.ichi[j2, 3];
                    y02 = x3F_Wall.ichi[j2, 4];
                    // Material index 1–6.
                    Shubetsu = x3F_Wall.ichi[j2, 5];


                    // Menzai × 10 truncated to text, for example 2.5 gives "25". Unmatched indices
                    // keep the last label.
                    switch (Shubetsu)
                    {
                        case 1: Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
                            break;
                        case 2: Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
                            break;
                        case 3: Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
                            break;
                        case 4: Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
                            break;
                        case 5: Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
                            break;
                        case 6: Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Double aqua lines at y−2 and y+3.
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 - 2, x02 - 3, y02 - 2);
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 + 3, x02 - 3, y02 + 3);
                        // Midpoint where the label starts.
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        // Background patch below the line, drawn before the text so the text stays
                        // on top.
                        e.Graphics.FillRectangle(drawBrush3, x03, y01 + 4, 18, 8);
                        e.Graphics.DrawString(Str_Bai, drawFont1, drawBrush2, x03, y01 + 2);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Endpoints are doubled, and offsets stay in 100% pixels.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 - 2, x02 - 3, y02 - 2);
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 + 3, x02 - 3, y02 + 3);
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        e.Graphics.FillRectangle(drawBrush3, x03, y01 + 4, 18, 8);
                        e.Graphics.DrawString(Str_Bai, drawFont1, drawBrush2, x03, y01 + 2);
                    }

                }

                // 3F surface-material walls along y.
                for (int j2 = 1; j2 <= y3F_Wall.coun; j2++)
                {
                    x01 = y3F_Wall.ichi[j2, 1];
                    y01 = y3F_Wall.ichi[j2, 2];
                    x02 = y3F_Wall.ichi[j2, 3];
                    y02 = y3F_Wall.ichi[j2, 4];
                    Shubetsu = y3F_Wall.ichi[j2, 5];



                    // The same index-to-label mapping.
                    switch (Shubetsu)
                    {
                        case 1: Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
                            break;
                        case 2: Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
                            break;
                        case 3: Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
                            break;
                        case 4: Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
                            break;
                        case 5: Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
                            break;
                        case 6: Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Vertical double line, 5 px apart.
                        e.Graphics.DrawLine(mypen2, x01 - 2, y01 - 3, x02 - 2, y02 + 3);
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 - 3, x02 + 3, y02 + 3);
                        // Midpoint measured up from y01, as on 2F and 4F.
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        // Label patch to the right of the lines.
                        e.Graphics.FillRectangle(drawBrush3, x01 + 4, y03 - 11, 16, 14);
                        e.Graphics.DrawString(Str_Bai, drawFont1, drawBrush2, x01 + 2, y03 - 11);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Doubled endpoints, with the label offsets unchanged.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(mypen2, x01 - 2, y01 - 3, x02 - 2, y02 + 3);
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 - 3, x02 + 3, y02 + 3);
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        e.Graphics.FillRectangle(drawBrush3, x01 + 4, y03 - 11, 16, 14);
                        e.Graphics.DrawString(Str_Bai, drawFont1, drawBrush2, x01 + 2, y03 - 11);
                    }

                }

            }


            // 3Fの下の土壁         
            if (radioButton53.Checked == true)
            {//土壁 3

                // 3F earth walls along x.
                for (int j2 = 1; j2 <= x3F_Tsuchi.coun; j2++)
                {

                    x01 = x3F_Tsuchi.ichi[j2, 1];
                    y01 = x3F_Tsuchi.ichi[j2, 2];
                    x02 = x3F_Tsuchi.ichi[j2, 3];
                    y02 = x3F_Tsuchi.ichi[j2, 4];
                    Atsu = x3F_Tsuchi.ichi[j2, 5];
                    // Codes 1–3 become "5)", "(5)" and "(7)". Others leave Str_Atsu unchanged.
                    switch (Atsu)
                    {
                        case 1: Str_Atsu = "5)";
                            break;
                        case 2: Str_Atsu = "(5)";
                            break;
                        case 3: Str_Atsu = "(7)";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Red line inset 3 px.
                        e.Graphics.DrawLine(mypenred, x01 + 3, y01, x02 - 3, y02);
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        // Patch above the line for the thickness label.
                        e.Graphics.FillRectangle(drawBrush3, x03, y01 - 18, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, drawFont8, drawBrush10, x03, y01 - 17);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // The doubled endpoints keep the 3 px inset.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(mypenred, x01 + 3, y01, x02 - 3, y02);
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        e.Graphics.FillRectangle(drawBrush3, x03, y01 - 18, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, drawFont8, drawBrush10, x03, y01 - 17);
                    }

                }

                // 3F earth walls along y.
                for (int j2 = 1; j2 <= y3F_Tsuchi.coun; j2++)
                {
                    x01 = y3F_Tsuchi.ichi[j2, 1];
                    y01 = y3F_Tsuchi.ichi[j2, 2];
                    x02 = y3F_Tsuchi.ichi[j2, 3];
                    y02 = y3F_Tsuchi.ichi[j2, 4];
                    Atsu = y3F_Tsuchi.ichi[j2, 5];
                    switch (Atsu)
                    {
                        case 1: Str_Atsu = "5)";
                            break;
                        case 2: Str_Atsu = "(5)";
                            break;
                        case 3: Str_Atsu = "(7)";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Vertical red line from y01−3 to y02+3.
                        e.Graphics.DrawLine(mypenred, x01, y01 - 3, x02, y02 + 3);
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        // Patch left of the line, so the label does not cover the wall.
                        e.Graphics.FillRectangle(drawBrush4, x01 - 17, y03 - 11, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, drawFont8, drawBrush10, x01 - 16, y03 - 10);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(mypenred, x01, y01 - 3, x02, y02 + 3);
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        e.Graphics.FillRectangle(drawBrush4, x01 - 17, y03 - 11, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, drawFont8, drawBrush10, x01 - 16, y03 - 10);
                    }


                }
            }


            // 3Fの下の筋交い         

            if (radioButton53.Checked == true)
            {//筋 3

                // 3F braces along x.
                for (int j2 = 1; j2 <= x3F_Br.coun; j2++)
                {

                    x01 = x3F_Br.ichi[j2, 1];
                    y01 = x3F_Br.ichi[j2, 2];
                    x02 = x3F_Br.ichi[j2, 3];
                    y02 = x3F_Br.ichi[j2, 4];
                    Futosa = x3F_Br.ichi[j2, 5];
                    switch (Futosa)
                    {
                        case 90: Shubetsu = 1;
                            break;
                        case 45: Shubetsu = 2;
                            break;
                        case 30: Shubetsu = 3;
                            break;
                        case 15: Shubetsu = 4;
                            break;
                    }
                    // The size value becomes its digit string. Other values keep the last label.
                    switch (Futosa)
                    {
                        case 90: Str_Futosa = "90";
                            break;
                        case 45: Str_Futosa = "45";
                            break;
                        case 30: Str_Futosa = "30";
                            break;
                        case 15: Str_Futosa = "15";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Midpoint for the hourglass and label.
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        // x01 = 36, x02 = 180 gives (144 − 8)/8 = 17 marks.
                        pitch = (x02 - x01 - 8) / 8;
                        for (int i2 = 1; i2 <= pitch; i2++)
                        {
                            e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y01 - 2, x01 + 8 * i2 + 4, y02 + 2);
                            e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y01 + 2, x01 + 8 * i2 + 4, y02 - 2);
                        }
                        // Crossed vertex order, giving an hourglass centred on (x03, y01).
                        pt_4[0] = new System.Drawing.Point(x03 + 4, y01 - 8);
                        pt_4[1] = new System.Drawing.Point(x03 - 4, y01 - 8);
                        pt_4[2] = new System.Drawing.Point(x03 + 4, y01 + 8);
                        pt_4[3] = new System.Drawing.Point(x03 - 4, y01 + 8);
                        e.Graphics.FillPolygon(drawBrush9, pt_4);
                        e.Graphics.DrawPolygon(mypenblk, pt_4);
                        // Background square to the lower left, then the size digits.
                        e.Graphics.FillRectangle(drawBrush3, x03 - 16, y01 + 2, 12, 12);
                        e.Graphics.DrawString(Str_Futosa, drawFont1, drawBrush8, x03 - 18, y01 + 2);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Doubled endpoints, with marks and hourglass at their 100% size.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        // The mark count is recomputed for the doubled run.
                        pitch = (x02 - x01 - 8) / 8;
                        for (int i2 = 1; i2 <= pitch; i2++)
                        {
                            e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y01 - 2, x01 + 8 * i2 + 4, y02 + 2);
                            e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y01 + 2, x01 + 8 * i2 + 4, y02 - 2);
                        }
                        pt_4[0] = new System.Drawing.Point(x03 + 4, y01 - 8);
                        pt_4[1] = new System.Drawing.Point(x03 - 4, y01 - 8);
                        pt_4[2] = new System.Drawing.Point(x03 + 4, y01 + 8);
                        pt_4[3] = new System.Drawing.Point(x03 - 4, y01 + 8);
                        e.Graphics.FillPolygon(drawBrush9, pt_4);
                        e.Graphics.DrawPolygon(mypenblk, pt_4);
                        e.Graphics.FillRectangle(drawBrush3, x03 - 16, y01 + 2, 12, 12);
                        e.Graphics.DrawString(Str_Futosa, drawFont1, drawBrush8, x03 - 18, y01 + 2);
                    }
                }

                // 3F braces along y.
                for (int j2 = 1; j2 <= y3F_Br.coun; j2++)
                {

                    x01 = y3F_Br.ichi[j2, 1];
                    y01 = y3F_Br.ichi[j2, 2];
                    x02 = y3F_Br.ichi[j2, 3];
                    y02 = y3F_Br.ichi[j2, 4];
                    Futosa = y3F_Br.ichi[j2, 5];
                    switch (Futosa)
                    {
                        case 90: Shubetsu = 1;
                            break;
                        case 45: Shubetsu = 2;
                            break;
                        case 30: Shubetsu = 3;
                            break;
                        case 15: Shubetsu = 4;
                            break;
                    }
                    switch (Futosa)
                    {
                        case 90: Str_Futosa = "90";
                            break;
                        case 45: Str_Futosa = "45";
                            break;
                        case 30: Str_Futosa = "30";
                            break;
                        case 15: Str_Futosa = "15";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Midpoint measured up from y01.
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        // y01 = 180, y02 = 36 gives (144 − 8)/8 = 17 marks.
                        pitch = (y01 - y02 - 8) / 8;
                        for (int i2 = 1; i2 <= pitch; i2++)
                        {
                            e.Graphics.DrawLine(mypen3, x01 - 2, y01 - 8 * i2, x02 + 2, y01 - 8 * i2 - 4);
                            e.Graphics.DrawLine(mypen3, x01 + 2, y01 - 8 * i2, x02 - 2, y01 - 8 * i2 - 4);
                        }
                        // Sideways bow-tie centred at (x01, y03).
                        pt_4[0] = new System.Drawing.Point(x01 - 8, y03 - 4);
                        pt_4[1] = new System.Drawing.Point(x01 - 8, y03 + 4);
                        pt_4[2] = new System.Drawing.Point(x01 + 8, y03 - 4);
                        pt_4[3] = new System.Drawing.Point(x01 + 8, y03 + 4);
                        e.Graphics.FillPolygon(drawBrush9, pt_4);
                        e.Graphics.DrawPolygon(mypenblk, pt_4);
                        // Label patch to the right, below the bow-tie.
                        e.Graphics.FillRectangle(drawBrush4, x01 + 3, y03 + 5, 16, 10);
                        e.Graphics.DrawString(Str_Futosa, drawFont1, drawBrush8, x01 + 4, y03 + 2);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Doubled before the midpoint and mark count are computed.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        pitch = (y01 - y02 - 8) / 8;
                        for (int i2 = 1; i2 <= pitch; i2++)
                        {
                            e.Graphics.DrawLine(mypen3, x01 - 2, y01 - 8 * i2, x02 + 2, y01 - 8 * i2 - 4);
                            e.Graphics.DrawLine(mypen3, x01 + 2, y01 - 8 * i2, x02 - 2, y01 - 8 * i2 - 4);
                        }
                        pt_4[0] = new System.Drawing.Point(x01 - 8, y03 - 4);
                        pt_4[1] = new System.Drawing.Point(x01 - 8, y03 + 4);
                        pt_4[2] = new System.Drawing.Point(x01 + 8, y03 - 4);
                        pt_4[3] = new System.Drawing.Point(x01 + 8, y03 + 4);
                        e.Graphics.FillPolygon(drawBrush9, pt_4);
                        e.Graphics.DrawPolygon(mypenblk, pt_4);
                        e.Graphics.FillRectangle(drawBrush4, x01 + 3, y03 + 5, 16, 10);
                        e.Graphics.DrawString(Str_Futosa, drawFont1, drawBrush8, x01 + 4, y03 + 2);
                    }
                }


                // 3F legend, the same as the others apart from the block caption.
                if (Flag.Hyouji_B == 100)
                {
                    // Anchor at (108, 1080), under the grid.
                    x01 = 36 * 3;
                    y01 = 36 * 30;
                    x02 = 36 * 4 + 18;

                    e.Graphics.DrawString("凡例", drawFont5, drawBrush1, x01, y01);

                    // Block sample X.
                    e.Graphics.DrawLine(mypen1b, x01, 24 + y01, x02, 36 + y01);
                    e.Graphics.DrawLine(mypen1b, x01, 36 + y01, x02, 24 + y01);
                    e.Graphics.DrawString("3階構造ブロックを示す。", drawFont5, drawBrush1, 20 + x02, 24 + y01);

                    e.Graphics.DrawLine(myPen3, x01, 50 + y01, x02, 50 + y01);
                    e.Graphics.DrawLine(mypen2, x01, 48 + y01, x02, 48 + y01);
                    e.Graphics.DrawLine(mypen2, x01, 52 + y01, x02, 52 + y01);
                    // x03 = 135 for the sample labels.
                    x03 = x01 + Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("12", drawFont4, drawBrush7, x03 + 8, 51 + y01);
                    e.Graphics.DrawString("面材耐力壁を示す。添数字は耐力ｋN/m(少数点省略)", drawFont5, drawBrush1, 20 + x02, 48 + y01);

                    e.Graphics.DrawLine(mypenred, x01, 72 + y01, x02, 72 + y01);
                    x03 = x01 + Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("(5)", drawFont4, drawBrush10, x03 + 8, 73 + y01);
                    e.Graphics.DrawString("土壁耐力壁を示す。添数字は塗厚、片括弧は片面、両括弧は両面塗", drawFont5, drawBrush1, 20 + x02, 72 + y01);

                    // Brace sample row at y 1200.
                    y02 = 120 + y01;
                    e.Graphics.DrawLine(myPen5, x01, y02, x02, y02);
                    pitch = (x02 - x01 - 8) / 8;
                    for (int i2 = 1; i2 <= pitch; i2++)
                    {
                        e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y02 - 2, x01 + 8 * i2 + 4, y02 + 2);
                        e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y02 + 2, x01 + 8 * i2 + 4, y02 - 2);
                    }
                    // The hourglass uses the x03 from the earth-wall sample.
                    pt_4[0] = new System.Drawing.Point(x03 + 4, y02 - 8);
                    pt_4[1] = new System.Drawing.Point(x03 - 4, y02 - 8);
                    pt_4[2] = new System.Drawing.Point(x03 + 4, y02 + 8);
                    pt_4[3] = new System.Drawing.Point(x03 - 4, y02 + 8);
                    e.Graphics.FillPolygon(drawBrush9, pt_4);
                    e.Graphics.DrawPolygon(mypenblk, pt_4);
                    e.Graphics.DrawString("45", drawFont4, drawBrush8, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("たすき筋カイを示す。添数字は断面（短辺）mmを示す。", drawFont5, drawBrush1, 20 + x02, y02);
                }
                // At 200% only the vertical anchor doubles.
                if (Flag.Hyouji_B == 200)
                {//表示倍率200%
                    x01 = 36 * 3;
                    // y01 = 2160, below the doubled grid bottom at 2016.
                    y01 = 36 * 30 * 2;
                    x02 = 36 * 4 + 18;

                    e.Graphics.DrawString("凡例", drawFont5, drawBrush1, x01, y01);

                    e.Graphics.DrawLine(mypen1b, x01, 24 + y01, x02, 36 + y01);
                    e.Graphics.DrawLine(mypen1b, x01, 36 + y01, x02, 24 + y01);
                    e.Graphics.DrawString("3階構造ブロックを示す。", drawFont5, drawBrush1, 20 + x02, 24 + y01);

                    e.Graphics.DrawLine(myPen3, x01, 50 + y01, x02, 50 + y01);
                    e.Graphics.DrawLine(mypen2, x01, 48 + y01, x02, 48 + y01);
                    e.Graphics.DrawLine(mypen2, x01, 52 + y01, x02, 52 + y01);
                    x03 = x01 + Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("12", drawFont4, drawBrush7, x03 + 8, 51 + y01);
                    e.Graphics.DrawString("面材耐力壁を示す。添数字は耐力ｋN/m(少数点省略)", drawFont5, drawBrush1, 20 + x02, 48 + y01);

                    e.Graphics.DrawLine(mypenred, x01, 72 + y01, x02, 72 + y01);
                    x03 = x01 + Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("(5)", drawFont4, drawBrush10, x03 + 8, 73 + y01);
                    e.Graphics.DrawString("土壁耐力壁を示す。添数字は塗厚、片括弧は片面、両括弧は両面塗", drawFont5, drawBrush1, 20 + x02, 72 + y01);

                    y02 = 120 + y01;
                    e.Graphics.DrawLine(myPen5, x01, y02, x02, y02);
                    pitch = (x02 - x01 - 8) / 8;
                    for (int i2 = 1; i2 <= pitch; i2++)
                    {
                        e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y02 - 2, x01 + 8 * i2 + 4, y02 + 2);
                        e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y02 + 2, x01 + 8 * i2 + 4, y02 - 2);
                    }
                    pt_4[0] = new System.Drawing.Point(x03 + 4, y02 - 8);
                    pt_4[1] = new System.Drawing.Point(x03 - 4, y02 - 8);
                    pt_4[2] = new System.Drawing.Point(x03 + 4, y02 + 8);
                    pt_4[3] = new System.Drawing.Point(x03 - 4, y02 + 8);
                    e.Graphics.FillPolygon(drawBrush9, pt_4);
                    e.Graphics.DrawPolygon(mypenblk, pt_4);
                    e.Graphics.DrawString("45", drawFont4, drawBrush8, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("たすき筋カイを示す。添数字は断面（短辺）mmを示す。", drawFont5, drawBrush1, 20 + x02, y02);
                }
            }
            // 4Fカイコ釘          
            if (radioButton54.Checked == true)
            {//4F


                // 4F nailed members, shown while radioButton54 is checked.
                int z4 = 0;
                // x4F_Kaiko rows 1 to coun.
                for (int j2 = 1; j2 <= x4F_Kaiko.coun; j2++)
                {
                    // Fresh loads replace the values left by any earlier section.
                    x01 = x4F_Kaiko.ichi[j2, 1];
                    y01 = x4F_Kaiko.ichi[j2, 2];
                    x02 = x4F_Kaiko.ichi[j2, 3];
                    y02 = x4F_Kaiko.ichi[j2, 4];
                    z4 = x4F_Kaiko.ichi[j2, 5];
                    // 100% path. Kinds outside 1–6 draw nothing.
                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Kind 1: shortened line and a pair of midpoint strokes.
                        if (z4 == 1)  // 右たすき
                        {
                            // A 3 px inset at each end.
                            e.Graphics.DrawLine(myPen3, x01 + 3, y01, x02 - 3, y02);
                            // x01 = 144, x02 = 252 gives 144 + 54 = 198.
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen3, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(myPen3, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        // Single midpoint stroke for kind 2.
                        if (z4 == 2)  // 右下がり
                        {
                            e.Graphics.DrawLine(myPen3, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen3, x03, y01 + 4, x03, y02 - 4);
                        }
                        // Kinds 3 and 4 repeat 1 and 2 with myPen2.
                        if (z4 == 3)  // 左たすき
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(myPen2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (z4 == 4)  // 左下がり
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen2, x03, y01 + 4, x03, y02 - 4);
                        }
                        // Kinds 5 and 6 have no midpoint mark.
                        if (z4 == 5)  // 右上がり
                        {
                            e.Graphics.DrawLine(myPen3, x01 + 3, y01, x02 - 3, y02);
                        }
                        if (z4 == 6)  // 左上がり
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 3, y01, x02 - 3, y02);
                        }
                    }
                    // 200% path.
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Doubling from the row's own values, so nothing accumulates.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        if (z4 == 1)  // 右たすき
                        {
                            // A 5 px inset on the doubled line.
                            e.Graphics.DrawLine(myPen3, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen3, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(myPen3, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (z4 == 2)  // 右下がり
                        {
                            e.Graphics.DrawLine(myPen3, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen3, x03, y01 + 4, x03, y02 - 4);
                        }
                        if (z4 == 3)  // 左たすき
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(myPen2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (z4 == 4)  // 左下がり
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.DrawLine(myPen2, x03, y01 + 4, x03, y02 - 4);
                        }
                        if (z4 == 5)  // 右上がり
                        {
                            e.Graphics.DrawLine(myPen3, x01 + 5, y01, x02 - 5, y02);
                        }
                        if (z4 == 6)  // 左上がり
                        {
                            e.Graphics.DrawLine(myPen2, x01 + 5, y01, x02 - 5, y02);
                        }
                    }
                }
                // 4F nailed members along y.
                for (int j2 = 1; j2 <= y4F_Kaiko.coun; j2++)
                {
                    x01 = y4F_Kaiko.ichi[j2, 1];
                    y01 = y4F_Kaiko.ichi[j2, 2];
                    x02 = y4F_Kaiko.ichi[j2, 3];
                    y02 = y4F_Kaiko.ichi[j2, 4];
                    z4 = y4F_Kaiko.ichi[j2, 5];
                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        if (z4 == 1)  // 右たすき
                        {
                            // Shortened line, with y01 taken as the lower end.
                            e.Graphics.DrawLine(myPen3, x01, y01 - 3, x02, y02 + 3);
                            // y01 = 252, y02 = 144 gives 252 − 54 = 198.
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (z4 == 2)  // 右下がり
                        {
                            e.Graphics.DrawLine(myPen3, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (z4 == 3)  // 左たすき
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (z4 == 4)  // 左下がり
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (z4 == 5)  // 右上がり
                        {
                            e.Graphics.DrawLine(myPen3, x01, y01 - 3, x02, y02 + 3);
                        }
                        if (z4 == 6)  // 左上がり
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 3, x02, y02 + 3);
                        }
                    }
                    // 200% path for 4F y members.
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        if (z4 == 1)  // 右たすき
                        {
                            // Insets of 5 px. The stroke widths stay at 8 px.
                            e.Graphics.DrawLine(myPen3, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (z4 == 2)  // 右下がり
                        {
                            e.Graphics.DrawLine(myPen3, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen3, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (z4 == 3)  // 左たすき
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (z4 == 4)  // 左下がり
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.DrawLine(myPen2, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (z4 == 5)  // 右上がり
                        {
                            e.Graphics.DrawLine(myPen3, x01, y01 - 5, x02, y02 + 5);
                        }
                        if (z4 == 6)  // 左上がり
                        {
                            e.Graphics.DrawLine(myPen2, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                }
            }


            // 4F見え　耐震要素              
            if (radioButton54.Checked == true)
            {

                // z4 for the 4F seismic block, separate from the nailed-member z4.
                int z4 = 0;
                // 4F seismic elements along x.
                for (int j2 = 1; j2 <= x4F_Kabe.coun; j2++)
                {
                    x01 = x4F_Kabe.ichi[j2, 1];
                    y01 = x4F_Kabe.ichi[j2, 2];
                    x02 = x4F_Kabe.ichi[j2, 3];
                    y02 = x4F_Kabe.ichi[j2, 4];
                    z4 = x4F_Kabe.ichi[j2, 5];
                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Kinds 1/2 use myPen4. Any kind outside 1–4 draws nothing.
                        if (z4 == 1 || z4 == 2)  //y方向
                        {
                            e.Graphics.DrawLine(myPen4, x01 + 3, y01, x02 - 3, y02);
                        }
                        if (z4 == 3 || z4 == 4)  //Y
                        {
                            e.Graphics.DrawLine(myPen5, x01 + 3, y01, x02 - 3, y02);
                        }
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Doubled endpoints, inset 5 px.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;
                        if (z4 == 1 || z4 == 2)  //y方向
                        {
                            e.Graphics.DrawLine(myPen4, x01 + 5, y01, x02 - 5, y02);
                        }
                        if (z4 == 3 || z4 == 4)  //Y
                        {
                            e.Graphics.DrawLine(myPen5, x01 + 5, y01, x02 - 5, y02);
                        }
                    }
                }
                // 4F seismic elements along y.
                for (int j2 = 1; j2 <= y4F_Kabe.coun; j2++)
                {
                    x01 = y4F_Kabe.ichi[j2, 1];
                    y01 = y4F_Kabe.ichi[j2, 2];
                    x02 = y4F_Kabe.ichi[j2, 3];
                    y02 = y4F_Kabe.ichi[j2, 4];
                    // The kind code goes into Shubetsu rather than z4. The wall sections below
                    // reload Shubetsu from their own rows before reading it, so the overwrite does
                    // not reach their labels.
                    Shubetsu = y4F_Kabe.ichi[j2, 5];
                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Kinds 1/2 use myPen6, and 3/4 use myPen7.
                        if (Shubetsu == 1 || Shubetsu == 2)  //y方向
                        {
                            e.Graphics.DrawLine(myPen6, x01, y01 - 3, x02, y02 + 3);
                        }
                        if (Shubetsu == 3 || Shubetsu == 4)  //y方向
                        {
                            e.Graphics.DrawLine(myPen7, x01, y01 - 3, x02, y02 + 3);
                        }
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Doubled endpoints with a 5 px inset.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;
                        if (Shubetsu == 1 || Shubetsu == 2)  //y方向
                        {
                            e.Graphics.DrawLine(myPen6, x01, y01 - 5, x02, y02 + 5);
                        }
                        if (Shubetsu == 3 || Shubetsu == 4)  //y方向
                        {
                            e.Graphics.DrawLine(myPen7, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                }



                // Draw 4F Hashira

                int type;
                // 4F columns, square only or square plus circle.
                type = 0;
                // An empty list draws nothing.
                if (F4_Hashira.coun > 0)
                {
                    for (int j2 = 1; j2 <= F4_Hashira.coun; j2++)
                    {
                        // Node centre and type for this row.
                        x01 = F4_Hashira.ichi[j2, 1];
                        y01 = F4_Hashira.ichi[j2, 2];
                        type = F4_Hashira.ichi[j2, 3];
                        if (Flag.Hyouji_B == 100)
                        {//表示倍率100%
                            if (type == 1) //　四角だけ1
                            {
                                // A 7×7 square at node − 3.
                                e.Graphics.DrawRectangle(myPen1, x01 - 3, y01 - 3, 7, 7);
                            }

                            if (type == 2) // 四角2+丸1
                            {
                                e.Graphics.DrawRectangle(myPen1, x01 - 3, y01 - 3, 7, 7);
                                // An 18 px circle centred on the node.
                                e.Graphics.DrawEllipse(myPen1, x01 - 9, y01 - 9, 18, 18);
                            }
                        }
                        if (Flag.Hyouji_B == 200)
                        {//表示倍率200%
                            // Doubling is confined to the matching type branch.
                            if (type == 1) //　四角だけ1
                            {
                                x01 = x01 * 2;
                                y01 = y01 * 2;
                                e.Graphics.DrawRectangle(myPen1, x01 - 4, y01 - 4, 8, 8);
                            }

                            if (type == 2) // 四角2+丸1
                            {
                                x01 = x01 * 2;
                                y01 = y01 * 2;
                                e.Graphics.DrawRectangle(myPen1, x01 - 4, y01 - 4, 8, 8);
                                // A 19 px circle at this zoom.
                                e.Graphics.DrawEllipse(myPen1, x01 - 10, y01 - 10, 19, 19);
                            }
                        }

                    }
                }
            }

            //Draw 4FLOOR Block
            if (radioButton54.Checked == true)
            {
                // 4F blocks are drawn after the columns, as on 3F.
                for (int j2 = 1; j2 <= F4_Block_1.coun; j2++)
                {
                    x01 = F4_Block_1.ichi[j2, 1];
                    y01 = F4_Block_1.ichi[j2, 2];
                    x02 = F4_Block_1.ichi[j2, 3];
                    y02 = F4_Block_1.ichi[j2, 4];
                    if (Flag.Hyouji_B == 100)//表示倍率100%
                    {
                        // The two diagonals of the stored rectangle.
                        e.Graphics.DrawLine(mypen1b, x01, y01, x02, y02);
                        e.Graphics.DrawLine(mypen1b, x01, y02, x02, y01);
                    }
                    if (Flag.Hyouji_B == 200)//表示倍率200%
                    {
                        // Both corners are doubled before drawing.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;
                        e.Graphics.DrawLine(mypen1b, x01, y01, x02, y02);
                        e.Graphics.DrawLine(mypen1b, x01, y02, x02, y01);
                    }

                }
            }


            // 4F見え　分母第3表 壁           
            if (radioButton54.Checked == true)
            {//壁 4

                // 4F surface-material walls along x.
                for (int j2 = 1; j2 <= x4F_Wall.coun; j2++)
                {
                    x01 = x4F_Wall.ichi[j2, 1];
                    y01 = x4F_Wall.ichi[j2, 2];
                    x02 = x4F_Wall.ichi[j2, 3];
                    y02 = x4F_Wall.ichi[j2, 4];
                    // Material index 1–6, read fresh from the list (replacing the value written by
                    // the y seismic loop).
                    Shubetsu = x4F_Wall.ichi[j2, 5];


                    // Label = Menzai × 10, truncated. An unmatched index keeps the previous text.
                    switch (Shubetsu)
                    {
                        case 1: Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
                            break;
                        case 2: Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
                            break;
                        case 3: Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
                            break;
                        case 4: Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
                            break;
                        case 5: Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
                            break;
                        case 6: Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Double aqua line inset 3 px.
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 - 2, x02 - 3, y02 - 2);
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 + 3, x02 - 3, y02 + 3);
                        // Midpoint along x for the label.
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        // The background patch is drawn first so the label lands on a clean area.
                        e.Graphics.FillRectangle(drawBrush3, x03, y01 + 4, 18, 8);
                        e.Graphics.DrawString(Str_Bai, drawFont1, drawBrush2, x03, y01 + 2);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Doubled endpoints, with label offsets unchanged.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 - 2, x02 - 3, y02 - 2);
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 + 3, x02 - 3, y02 + 3);
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        e.Graphics.FillRectangle(drawBrush3, x03, y01 + 4, 18, 8);
                        e.Graphics.DrawString(Str_Bai, drawFont1, drawBrush2, x03, y01 + 2);
                    }

                }

                // 4F surface-material walls along y.
                for (int j2 = 1; j2 <= y4F_Wall.coun; j2++)
                {
                    x01 = y4F_Wall.ichi[j2, 1];
                    y01 = y4F_Wall.ichi[j2, 2];
                    x02 = y4F_Wall.ichi[j2, 3];
                    y02 = y4F_Wall.ichi[j2, 4];
                    Shubetsu = y4F_Wall.ichi[j2, 5];


                    // The same label mapping as for the x walls.
                    switch (Shubetsu)
                    {
                        case 1: Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
                            break;
                        case 2: Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
                            break;
                        case 3: Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
                            break;
                        case 4: Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
                            break;
                        case 5: Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
                            break;
                        case 6: Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Vertical double line at x−2 and x+3.
                        e.Graphics.DrawLine(mypen2, x01 - 2, y01 - 3, x02 - 2, y02 + 3);
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 - 3, x02 + 3, y02 + 3);
                        // Midpoint measured up from y01.
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        // Label patch to the right of the wall.
                        e.Graphics.FillRectangle(drawBrush3, x01 + 4, y03 - 11, 16, 14);
                        e.Graphics.DrawString(Str_Bai, drawFont1, drawBrush2, x01 + 2, y03 - 11);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Doubled before the midpoint is taken.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(mypen2, x01 - 2, y01 - 3, x02 - 2, y02 + 3);
                        e.Graphics.DrawLine(mypen2, x01 + 3, y01 - 3, x02 + 3, y02 + 3);
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        e.Graphics.FillRectangle(drawBrush3, x01 + 4, y03 - 11, 16, 14);
                        e.Graphics.DrawString(Str_Bai, drawFont1, drawBrush2, x01 + 2, y03 - 11);
                    }

                }

            }


            // 4F見え　5275y付表5　筋交い（土壁）        

            if (radioButton54.Checked == true)
            {//土壁 4
                // 4F earth walls along x.
                for (int j2 = 1; j2 <= x4F_Tsuchi.coun; j2++)
                {

                    x01 = x4F_Tsuchi.ichi[j2, 1];
                    y01 = x4F_Tsuchi.ichi[j2, 2];
                    x02 = x4F_Tsuchi.ichi[j2, 3];
                    y02 = x4F_Tsuchi.ichi[j2, 4];
                    Atsu = x4F_Tsuchi.ichi[j2, 5];
                    // Code-to-text mapping for the thickness label. Other codes keep the previous
                    // text.
                    switch (Atsu)
                    {
                        case 1: Str_Atsu = "5)";
                            break;
                        case 2: Str_Atsu = "(5)";
                            break;
                        case 3: Str_Atsu = "(7)";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Red line, 3 px inset.
                        e.Graphics.DrawLine(mypenred, x01 + 3, y01, x02 - 3, y02);
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        // Patch above the line for the label.
                        e.Graphics.FillRectangle(drawBrush3, x03, y01 - 18, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, drawFont8, drawBrush10, x03, y01 - 17);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Doubled endpoints with the same 3 px inset.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(mypenred, x01 + 3, y01, x02 - 3, y02);
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        e.Graphics.FillRectangle(drawBrush3, x03, y01 - 18, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, drawFont8, drawBrush10, x03, y01 - 17);
                    }

                }

                // 4F earth walls along y.
                for (int j2 = 1; j2 <= y4F_Tsuchi.coun; j2++)
                {
                    x01 = y4F_Tsuchi.ichi[j2, 1];
                    y01 = y4F_Tsuchi.ichi[j2, 2];
                    x02 = y4F_Tsuchi.ichi[j2, 3];
                    y02 = y4F_Tsuchi.ichi[j2, 4];
                    Atsu = y4F_Tsuchi.ichi[j2, 5];
                    switch (Atsu)
                    {
                        case 1: Str_Atsu = "5)";
                            break;
                        case 2: Str_Atsu = "(5)";
                            break;
                        case 3: Str_Atsu = "(7)";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Vertical red line.
                        e.Graphics.DrawLine(mypenred, x01, y01 - 3, x02, y02 + 3);
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        // Patch to the left, under the label at x−16.
                        e.Graphics.FillRectangle(drawBrush4, x01 - 17, y03 - 11, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, drawFont8, drawBrush10, x01 - 16, y03 - 10);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(mypenred, x01, y01 - 3, x02, y02 + 3);
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        e.Graphics.FillRectangle(drawBrush4, x01 - 17, y03 - 11, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, drawFont8, drawBrush10, x01 - 16, y03 - 10);
                    }


                }
            }

            // 4F見え　第51表 4F筋交い           
            if (radioButton54.Checked == true)
            {//筋 4F

                // 4F braces along x.
                for (int j2 = 1; j2 <= x4F_Br.coun; j2++)
                {

                    x01 = x4F_Br.ichi[j2, 1];
                    y01 = x4F_Br.ichi[j2, 2];
                    x02 = x4F_Br.ichi[j2, 3];
                    y02 = x4F_Br.ichi[j2, 4];
                    Futosa = x4F_Br.ichi[j2, 5];
                    switch (Futosa)
                    {
                        case 90: Shubetsu = 1;
                            break;
                        case 45: Shubetsu = 2;
                            break;
                        case 30: Shubetsu = 3;
                            break;
                        case 15: Shubetsu = 4;
                            break;
                    }
                    // Size digits for the label. Unknown sizes keep the last text.
                    switch (Futosa)
                    {
                        case 90: Str_Futosa = "90";
                            break;
                        case 45: Str_Futosa = "45";
                            break;
                        case 30: Str_Futosa = "30";
                            break;
                        case 15: Str_Futosa = "15";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Midpoint for the hourglass.
                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        // x01 = 144, x02 = 216 gives (72 − 8)/8 = 8 marks.
                        pitch = (x02 - x01 - 8) / 8;
                        for (int i2 = 1; i2 <= pitch; i2++)
                        {
                            e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y01 - 2, x01 + 8 * i2 + 4, y02 + 2);
                            e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y01 + 2, x01 + 8 * i2 + 4, y02 - 2);
                        }
                        // Hourglass vertices, ordered so the shape crosses at the midpoint.
                        pt_4[0] = new System.Drawing.Point(x03 + 4, y01 - 8);
                        pt_4[1] = new System.Drawing.Point(x03 - 4, y01 - 8);
                        pt_4[2] = new System.Drawing.Point(x03 + 4, y01 + 8);
                        pt_4[3] = new System.Drawing.Point(x03 - 4, y01 + 8);
                        e.Graphics.FillPolygon(drawBrush9, pt_4);
                        e.Graphics.DrawPolygon(mypenblk, pt_4);
                        // Background square for the size label.
                        e.Graphics.FillRectangle(drawBrush3, x03 - 16, y01 + 2, 12, 12);
                        e.Graphics.DrawString(Str_Futosa, drawFont1, drawBrush8, x03 - 18, y01 + 2);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Doubled endpoints. The mark spacing stays at 8 px.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        x03 = x01 + Math.Abs((x01 - x02) / 2);
                        // The count is recomputed for the doubled run.
                        pitch = (x02 - x01 - 8) / 8;
                        for (int i2 = 1; i2 <= pitch; i2++)
                        {
                            e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y01 - 2, x01 + 8 * i2 + 4, y02 + 2);
                            e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y01 + 2, x01 + 8 * i2 + 4, y02 - 2);
                        }
                        pt_4[0] = new System.Drawing.Point(x03 + 4, y01 - 8);
                        pt_4[1] = new System.Drawing.Point(x03 - 4, y01 - 8);
                        pt_4[2] = new System.Drawing.Point(x03 + 4, y01 + 8);
                        pt_4[3] = new System.Drawing.Point(x03 - 4, y01 + 8);
                        e.Graphics.FillPolygon(drawBrush9, pt_4);
                        e.Graphics.DrawPolygon(mypenblk, pt_4);
                        e.Graphics.FillRectangle(drawBrush3, x03 - 16, y01 + 2, 12, 12);
                        e.Graphics.DrawString(Str_Futosa, drawFont1, drawBrush8, x03 - 18, y01 + 2);
                    }
                }

                // 4F braces along y.
                for (int j2 = 1; j2 <= y4F_Br.coun; j2++)
                {

                    x01 = y4F_Br.ichi[j2, 1];
                    y01 = y4F_Br.ichi[j2, 2];
                    x02 = y4F_Br.ichi[j2, 3];
                    y02 = y4F_Br.ichi[j2, 4];
                    Futosa = y4F_Br.ichi[j2, 5];
                    switch (Futosa)
                    {
                        case 90: Shubetsu = 1;
                            break;
                        case 45: Shubetsu = 2;
                            break;
                        case 30: Shubetsu = 3;
                            break;
                        case 15: Shubetsu = 4;
                            break;
                    }
                    switch (Futosa)
                    {
                        case 90: Str_Futosa = "90";
                            break;
                        case 45: Str_Futosa = "45";
                            break;
                        case 30: Str_Futosa = "30";
                            break;
                        case 15: Str_Futosa = "15";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)
                    {//表示倍率100%
                        // Midpoint measured up from y01.
                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        // y01 = 216, y02 = 144 gives (72 − 8)/8 = 8 marks.
                        pitch = (y01 - y02 - 8) / 8;
                        for (int i2 = 1; i2 <= pitch; i2++)
                        {
                            e.Graphics.DrawLine(mypen3, x01 - 2, y01 - 8 * i2, x02 + 2, y01 - 8 * i2 - 4);
                            e.Graphics.DrawLine(mypen3, x01 + 2, y01 - 8 * i2, x02 - 2, y01 - 8 * i2 - 4);
                        }
                        // Sideways bow-tie centred at (x01, y03).
                        pt_4[0] = new System.Drawing.Point(x01 - 8, y03 - 4);
                        pt_4[1] = new System.Drawing.Point(x01 - 8, y03 + 4);
                        pt_4[2] = new System.Drawing.Point(x01 + 8, y03 - 4);
                        pt_4[3] = new System.Drawing.Point(x01 + 8, y03 + 4);
                        e.Graphics.FillPolygon(drawBrush9, pt_4);
                        e.Graphics.DrawPolygon(mypenblk, pt_4);
                        // Label patch to the right of the brace.
                        e.Graphics.FillRectangle(drawBrush4, x01 + 3, y03 + 5, 16, 10);
                        e.Graphics.DrawString(Str_Futosa, drawFont1, drawBrush8, x01 + 4, y03 + 2);
                    }
                    if (Flag.Hyouji_B == 200)
                    {//表示倍率200%
                        // Doubled before the midpoint and mark count are computed.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        y03 = y01 - Math.Abs((y01 - y02) / 2);
                        // Mark count for the doubled span.
                        pitch = (y01 - y02 - 8) / 8;
                        for (int i2 = 1; i2 <= pitch; i2++)
                        {
                            e.Graphics.DrawLine(mypen3, x01 - 2, y01 - 8 * i2, x02 + 2, y01 - 8 * i2 - 4);
                            e.Graphics.DrawLine(mypen3, x01 + 2, y01 - 8 * i2, x02 - 2, y01 - 8 * i2 - 4);
                        }
                        pt_4[0] = new System.Drawing.Point(x01 - 8, y03 - 4);
                        pt_4[1] = new System.Drawing.Point(x01 - 8, y03 + 4);
                        pt_4[2] = new System.Drawing.Point(x01 + 8, y03 - 4);
                        pt_4[3] = new System.Drawing.Point(x01 + 8, y03 + 4);
                        e.Graphics.FillPolygon(drawBrush9, pt_4);
                        e.Graphics.DrawPolygon(mypenblk, pt_4);
                        e.Graphics.FillRectangle(drawBrush4, x01 + 3, y03 + 5, 16, 10);
                        e.Graphics.DrawString(Str_Futosa, drawFont1, drawBrush8, x01 + 4, y03 + 2);
                    }
                }



                // 4F legend, the same layout as the other floors.
                if (Flag.Hyouji_B == 100)
                {
                    // Anchor at (108, 1080).
                    x01 = 36 * 3;
                    y01 = 36 * 30;
                    x02 = 36 * 4 + 18;

                    e.Graphics.DrawString("凡例", drawFont5, drawBrush1, x01, y01);

                    // Block sample X for the 4F caption.
                    e.Graphics.DrawLine(mypen1b, x01, 24 + y01, x02, 36 + y01);
                    e.Graphics.DrawLine(mypen1b, x01, 36 + y01, x02, 24 + y01);
                    e.Graphics.DrawString("4階構造ブロックを示す。", drawFont5, drawBrush1, 20 + x02, 24 + y01);

                    e.Graphics.DrawLine(myPen3, x01, 50 + y01, x02, 50 + y01);
                    e.Graphics.DrawLine(mypen2, x01, 48 + y01, x02, 48 + y01);
                    e.Graphics.DrawLine(mypen2, x01, 52 + y01, x02, 52 + y01);
                    // x03 = 135 for the sample labels.
                    x03 = x01 + Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("12", drawFont4, drawBrush7, x03 + 8, 51 + y01);
                    e.Graphics.DrawString("面材耐力壁を示す。添数字は耐力ｋN/m(少数点省略)", drawFont5, drawBrush1, 20 + x02, 48 + y01);

                    e.Graphics.DrawLine(mypenred, x01, 72 + y01, x02, 72 + y01);
                    x03 = x01 + Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("(5)", drawFont4, drawBrush10, x03 + 8, 73 + y01);
                    e.Graphics.DrawString("土壁耐力壁を示す。添数字は塗厚、片括弧は片面、両括弧は両面塗", drawFont5, drawBrush1, 20 + x02, 72 + y01);

                    // Brace sample at y 1200, with 5 white marks on a thick line.
                    y02 = 120 + y01;
                    e.Graphics.DrawLine(myPen5, x01, y02, x02, y02);
                    pitch = (x02 - x01 - 8) / 8;
                    for (int i2 = 1; i2 <= pitch; i2++)
                    {
                        e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y02 - 2, x01 + 8 * i2 + 4, y02 + 2);
                        e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y02 + 2, x01 + 8 * i2 + 4, y02 - 2);
                    }
                    // The hourglass relies on x03 from the earth-wall sample step.
                    pt_4[0] = new System.Drawing.Point(x03 + 4, y02 - 8);
                    pt_4[1] = new System.Drawing.Point(x03 - 4, y02 - 8);
                    pt_4[2] = new System.Drawing.Point(x03 + 4, y02 + 8);
                    pt_4[3] = new System.Drawing.Point(x03 - 4, y02 + 8);
                    e.Graphics.FillPolygon(drawBrush9, pt_4);
                    e.Graphics.DrawPolygon(mypenblk, pt_4);
                    e.Graphics.DrawString("45", drawFont4, drawBrush8, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("たすき筋カイを示す。添数字は断面（短辺）mmを示す。", drawFont5, drawBrush1, 20 + x02, y02);
                }
                // At 200% the legend moves down only.
                if (Flag.Hyouji_B == 200)
                {//表示倍率200%
                    x01 = 36 * 3;
                    // y01 = 2160. x and the offsets are unchanged.
                    y01 = 36 * 30 * 2;
                    x02 = 36 * 4 + 18;

                    e.Graphics.DrawString("凡例", drawFont5, drawBrush1, x01, y01);

                    e.Graphics.DrawLine(mypen1b, x01, 24 + y01, x02, 36 + y01);
                    e.Graphics.DrawLine(mypen1b, x01, 36 + y01, x02, 24 + y01);
                    e.Graphics.DrawString("4階構造ブロックを示す。", drawFont5, drawBrush1, 20 + x02, 24 + y01);

                    e.Graphics.DrawLine(myPen3, x01, 50 + y01, x02, 50 + y01);
                    e.Graphics.DrawLine(mypen2, x01, 48 + y01, x02, 48 + y01);
                    e.Graphics.DrawLine(mypen2, x01, 52 + y01, x02, 52 + y01);
                    x03 = x01 + Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("12", drawFont4, drawBrush7, x03 + 8, 51 + y01);
                    e.Graphics.DrawString("面材耐力壁を示す。添数字は耐力ｋN/m(少数点省略)", drawFont5, drawBrush1, 20 + x02, 48 + y01);

                    e.Graphics.DrawLine(mypenred, x01, 72 + y01, x02, 72 + y01);
                    x03 = x01 + Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("(5)", drawFont4, drawBrush10, x03 + 8, 73 + y01);
                    e.Graphics.DrawString("土壁耐力壁を示す。添数字は塗厚、片括弧は片面、両括弧は両面塗", drawFont5, drawBrush1, 20 + x02, 72 + y01);

                    y02 = 120 + y01;
                    e.Graphics.DrawLine(myPen5, x01, y02, x02, y02);
                    pitch = (x02 - x01 - 8) / 8;
                    for (int i2 = 1; i2 <= pitch; i2++)
                    {
                        e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y02 - 2, x01 + 8 * i2 + 4, y02 + 2);
                        e.Graphics.DrawLine(mypen3, x01 + 8 * i2, y02 + 2, x01 + 8 * i2 + 4, y02 - 2);
                    }
                    pt_4[0] = new System.Drawing.Point(x03 + 4, y02 - 8);
                    pt_4[1] = new System.Drawing.Point(x03 - 4, y02 - 8);
                    pt_4[2] = new System.Drawing.Point(x03 + 4, y02 + 8);
                    pt_4[3] = new System.Drawing.Point(x03 - 4, y02 + 8);
                    e.Graphics.FillPolygon(drawBrush9, pt_4);
                    e.Graphics.DrawPolygon(mypenblk, pt_4);
                    e.Graphics.DrawString("45", drawFont4, drawBrush8, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("たすき筋カイを示す。添数字は断面（短辺）mmを示す。", drawFont5, drawBrush1, 20 + x02, y02);
                }
            }


            // リソース解放    
            myPen1b.Dispose();
            // These pens were created at the top of this handler and nothing keeps them afterward,
            // so each is disposed here once drawing is done. The temporary myFont1 was already
            // released by its using block.
            myPen1.Dispose();
            myPen2.Dispose();
            myPen3.Dispose();
            myPen4.Dispose();
            myPen5.Dispose();
            myPen6.Dispose();
            myPen7.Dispose();
            mypen1b.Dispose();
            mypen2.Dispose();
            mypen3.Dispose();
            mypenblk.Dispose();
            mypenred.Dispose();
            // Brushes are released the same way, including those that captured the box's
            // background colour.
            drawBrush1.Dispose();
            drawBrush2.Dispose();
            drawBrush3.Dispose();
            drawBrush4.Dispose();
            drawBrush5.Dispose();
            drawBrush6.Dispose();
            drawBrush7.Dispose();
            drawBrush8.Dispose();
            drawBrush9.Dispose();
            drawBrush10.Dispose();
            // Every font created at the top is disposed here, whether or not any drawing above
            // used it.
            drawFont1.Dispose();
            drawFont2.Dispose();
            drawFont3.Dispose();
            drawFont4.Dispose();
            drawFont5.Dispose();
            drawFont6.Dispose();
            drawFont7.Dispose();
            drawFont8.Dispose();
            drawFontL.Dispose();

        }//END drawing



    }//END

}
