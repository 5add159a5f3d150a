/*
 * Process-wide switches, counters and small tables kept as static fields, so any code in the
 * program reads and writes the same single copy. Nothing here sets a value, so each int starts at
 * 0, each bool at false and each double at 0.0 until other code assigns one.
 */
namespace Cyvovex
{
    public class Flag
    {
        public static int Drawpage;
        public static int Hyouji_B;
        public static int Scroll;
        public static int Kaisuu;
        public static int W_Tatemono;
        public static int Kisokeishiki;
        public static int Neire;
        public static bool D_check;
        public static bool Shinki;
        public static int Ippan_Shinki;
        public static int Plan_Shinki;
        public static int Tai_Shinki;
        public static int Dan_Shinki;
        public static int Kiso_Shinki;
        public static bool Kizon;
        public static bool Kekka;
        public static int root;
        public static int err_F;
        /// <summary>
        /// Seven doubles, indexes 0 to 6; index 7 throws IndexOutOfRangeException.
        /// </summary>
        public static double[] Menzai = new double[7];
        public static int x1F_Taishu;
        public static int x2F_Taishu;
        public static int x3F_Taishu;
        public static int x4F_Taishu;
        public static int y1F_Taishu;
        public static int y2F_Taishu;
        public static int y3F_Taishu;
        public static int y4F_Taishu;
        /// <summary>
        /// Both string tables have 8 rows; their elements stay null until assigned.
        /// </summary>
        public static string[,] Yuki_Ippan = new string[8, 10];
        public static string[,] Yuki_Tasetsu = new string[8, 13];
        public static int Grid_1;
        public static int Prn_1;
        public static int Base;
        public static int Insatsu;
        public static int Insatsu_2;
        public static double Ma_Mx;
        public static double Ma_My;
    }
}
