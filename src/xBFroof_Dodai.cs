/*
 * Shared static counter and a 51-by-8 int table, rows 0 to 50.
 */
namespace Cyvovex
{
    public class xBFroof_Dodai
    {
        public static int coun;
        public static int[,] ichi = new int[51, 8];
    }
}
