/*
 * Shared static counter and a 101-by-8 int table, columns 0 to 7.
 */
namespace Cyvovex
{
    public class y2F_Kaiko
    {
        public static int coun;
        public static int[,] ichi = new int[101, 8];
    }
}
