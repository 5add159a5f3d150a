/*
 * Shared static counter and a 101-by-18 int table, starting as zeros.
 */
namespace Cyvovex
{
    public class F2_Kameko
    {
        public static int coun;
        public static int[,] ichi = new int[101, 18];
    }
}
