/*
 * Shared static counter and a 101-by-10 double table, starting as 0.0.
 */
namespace Cyvovex
{
    public class Tan_Secchi_x
    {
        public static int coun;
        public static double[,] ichi = new double[101, 10];
    }
}
