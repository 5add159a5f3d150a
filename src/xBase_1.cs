/*
 * Shared static counter and a 101-by-24 int table, columns 0 to 23.
 */
namespace Cyvovex
{
    public class xBase_1
    {
        public static int coun;
        public static int[,] ichi = new int[101, 24];
    }
}
