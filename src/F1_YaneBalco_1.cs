/*
 * Shared static counter and a 21-by-8 int table, rows 0 to 20.
 */
namespace Cyvovex
{
    public class F1_YaneBalco_1
    {
        public static int coun;
        public static int[,] ichi = new int[21, 8];
    }
}
