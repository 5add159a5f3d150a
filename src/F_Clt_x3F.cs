/*
 * Shared static counter and a 51-by-14 int table, starting as zeros.
 */
namespace Cyvovex
{
    public class F_Clt_x3F
    {
        public static int coun;
        public static int[,] ichi = new int[51, 14];
    }
}
