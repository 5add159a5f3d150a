/*
 * Static drawing and height values shared process-wide: three 9-by-13 string tables, integer
 * coordinate pairs and doubles. Nothing here assigns them, so ints and doubles start at zero and
 * table elements at null.
 */
namespace Cyvovex
{
    public class pc
    {
        /// <summary>
        /// Each table holds rows 0 to 8 and columns 0 to 12.
        /// </summary>
        public static string[,] yane_ippan = new string[9, 13];
        public static string[,] yane_tasetsu = new string[9, 13];
        public static string[,] yuka = new string[9, 13];
        /// <summary>
        /// Coordinates are ints, so any fractional value is lost when a double is cast into them.
        /// </summary>
        public static int x1 ;
        public static int y1 ;
        public static int x2 ;
        public static int y2 ;
        public static int x101 ;
        public static int y101 ;
        public static int x102 ;
        public static int y102 ;
        public static int Genten_x;//原点X座標
        public static int Genten_y;//原点Y座標
        public static int num;
        public static int k;
        /// <summary>
        /// The Nokinode, Kai and other height fields are doubles starting at 0.0.
        /// </summary>
        public static double tsumamen ;
        public static double Nokinode1F ;
        public static double Nokinode2F ;
        public static double Nokinode3F ;
        public static double Nokinode4F ;
        public static double Saiko_H ;
        public static double Noki_H ;
        public static double Kai4F_H ;
        public static double Kai3F_H ;
        public static double Kai2F_H ;
        public static double Kai1F_H ;
        public static double Yuka1F_H;
        public static double Kiso_H ;
        public static double Neire_H ;
        public static double Koubai ;
    }
}
