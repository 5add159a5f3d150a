/*
 * Shared static counter and a 101-by-33 int table named c.
 */
namespace Cyvovex
{
    public class Slab_N
    {
        public static int coun;
        public static int[,] c = new int[101, 33];
    }
}
