/*
 * Shared static counter and a 101-by-12 int table, columns 0 to 11.
 */
namespace Cyvovex
{
    public class Magsa_y2F
    {
        public static int coun;
        public static int[,] ichi = new int[101, 12];
    }
}
