/*
 * Shared static counter and a 101-by-10 double table, rows 0 to 100.
 */
namespace Cyvovex
{
    public class Tan_Secchi_y
    {
        public static int coun;
        public static double[,] ichi = new double[101, 10];
    }
}
