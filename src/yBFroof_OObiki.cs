/*
 * Shared static counter and a 51-by-8 int table, starting as zeros.
 */
namespace Cyvovex
{
    public class yBFroof_OObiki
    {
        public static int coun;
        public static int[,] ichi = new int[51, 8];
    }
}
