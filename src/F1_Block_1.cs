/*
 * Shared static counter and a 41-by-8 int table, rows 0 to 40.
 */
namespace Cyvovex
{
    public class F1_Block_1
    {
        public static int coun;
        public static int[,] ichi = new int[41, 8];
    }
}
