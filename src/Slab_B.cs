/*
 * Shared static counter and a 21-by-24 int table named c.
 */
namespace Cyvovex
{
    public class Slab_B
    {
        public static int coun;
        public static int[,] c = new int[21, 24];
    }
}
