/*
 * Four blocks of fourteen static doubles with matching names, suffixed 1F, 2F, 3F and 4F, shared
 * process-wide. Each block has the same layout: g, s, e, j, re and RR pairs for x and y, followed
 * by Yoyu_x and Yoyu_y. Every field starts at 0.0 until assigned. Code that handles one floor can
 * use the same field order in the other blocks by changing only the suffix.
 */
namespace Cyvovex
{
    public class pp
    {
        public static double gx_1F;
        public static double gy_1F;
        public static double sx_1F;
        public static double sy_1F;
        public static double ex_1F;
        public static double ey_1F;
        public static double jx_1F;
        public static double jy_1F;
        public static double rex_1F;
        public static double rey_1F;
        public static double RRex_1F;
        public static double RRey_1F;
        public static double Yoyu_x1F;
        public static double Yoyu_y1F;

        /// <summary>
        /// 2F block, same fourteen fields in the same order as 1F.
        /// </summary>
        public static double gx_2F;
        public static double gy_2F;
        public static double sx_2F;
        public static double sy_2F;
        public static double ex_2F;
        public static double ey_2F;
        public static double jx_2F;
        public static double jy_2F;
        public static double rex_2F;
        public static double rey_2F;
        public static double RRex_2F;
        public static double RRey_2F;
        public static double Yoyu_x2F;
        public static double Yoyu_y2F;

        /// <summary>
        /// 3F block, same fourteen fields in the same order as 1F.
        /// </summary>
        public static double gx_3F;
        public static double gy_3F;
        public static double sx_3F;
        public static double sy_3F;
        public static double ex_3F;
        public static double ey_3F;
        public static double jx_3F;
        public static double jy_3F;
        public static double rex_3F;
        public static double rey_3F;
        public static double RRex_3F;
        public static double RRey_3F;
        public static double Yoyu_x3F;
        public static double Yoyu_y3F;

        /// <summary>
        /// 4F block, the last one; no block exists beyond 4F.
        /// </summary>
        public static double gx_4F;
        public static double gy_4F;
        public static double sx_4F;
        public static double sy_4F;
        public static double ex_4F;
        public static double ey_4F;
        public static double jx_4F;
        public static double jy_4F;
        public static double rex_4F;
        public static double rey_4F;
        public static double RRex_4F;
        public static double RRey_4F;
        public static double Yoyu_x4F;
        public static double Yoyu_y4F;
    }
}
