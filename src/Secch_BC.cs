/*
 * Shared static counter and a 21-by-12 int table named c.
 */
namespace Cyvovex
{
    public class Secch_BC
    {
        public static int coun;
        public static int[,] c = new int[21, 12];
    }
}
