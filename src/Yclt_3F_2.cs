/*
 * Shared static counter and a 101-by-18 string table with null elements.
 */
namespace Cyvovex
{
    public class Yclt_3F_2
    {
        public static int coun;
        public static string[,] ichi = new string[101, 18];
    }
}
