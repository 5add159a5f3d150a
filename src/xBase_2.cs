/*
 * Shared static counter and a 101-by-24 double table, starting as 0.0.
 */
namespace Cyvovex
{
    public class xBase_2
    {
        public static int coun;
        public static double[,] ichi = new double[101, 24];
    }
}
