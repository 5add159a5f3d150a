/*
 * Shared static counter and a 21-by-8 int table, one copy per process.
 */
namespace Cyvovex
{
    public class F2_Yane_2
    {
        public static int coun;
        public static int[,] ichi = new int[21, 8];
    }
}
