/*
 * Shared static counter and a 51-by-14 int table, rows 0 to 50.
 */
namespace Cyvovex
{
    public class F_Clt_x1F
    {
        public static int coun;
        public static int[,] ichi = new int[51, 14];
    }
}
