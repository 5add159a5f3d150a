/*
 * Shared static counter and a 101-by-8 int table, starting as zeros.
 */
namespace Cyvovex
{
    public class y3F_Kabe
    {
        public static int coun;
        public static int[,] ichi = new int[101, 8];
    }
}
