/*
 * Shared static counter and a 101-by-12 int table, one copy per process.
 */
namespace Cyvovex
{
    public class W_Clt_x4F
    {
        public static int coun;
        public static int[,] ichi = new int[101, 12];
    }
}
