/*
 * Shared static counter and a 101-by-31 string table with null elements.
 */
namespace Cyvovex
{
    public class Yclt_2F_1
    {
        public static int coun;
        public static string[,] ichi = new string[101, 31];
    }
}
