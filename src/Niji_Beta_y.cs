/*
 * Shared static counter and a 21-by-12 double table, rows 0 to 20.
 */
namespace Cyvovex
{
    public class Niji_Beta_y
    {
        public static int coun;
        public static double[,] ichi = new double[21, 12];
    }
}
