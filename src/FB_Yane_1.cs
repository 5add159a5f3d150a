/*
 * Shared static counter and a 21-by-8 int table, columns 0 to 7.
 */
namespace Cyvovex
{
    public class FB_Yane_1
    {
        public static int coun;
        public static int[,] ichi = new int[21, 8];
    }
}
