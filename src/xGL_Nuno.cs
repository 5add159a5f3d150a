/*
 * Shared static counter and a 101-by-10 int table, rows 0 to 100.
 */
namespace Cyvovex
{
    public class xGL_Nuno
    {
        public static int coun;
        public static int[,] ichi = new int[101, 10];

    }
}
