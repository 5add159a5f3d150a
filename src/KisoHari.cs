/*
 * Shared static counter and a 101-by-36 int table named c.
 */
namespace Cyvovex
{
    public class KisoHari
    {
        public static int coun;
        public static int[,] c = new int[101, 36];
    }
}
