/*
 * Shared static counter and a 101-by-12 int table, rows 0 to 100.
 */
namespace Cyvovex
{
    public class W_Clt_x1F
    {
        public static int coun;
        public static int[,] ichi = new int[101, 12];
    }
}
