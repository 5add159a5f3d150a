/*
 * Shared static counter and 101-by-18 int table, rows 0 to 100.
 */
namespace Cyvovex
{
    public class Chokka_Kameko
    {
        public static int coun;
        public static int[,] ichi = new int[101, 18];
    }
}
