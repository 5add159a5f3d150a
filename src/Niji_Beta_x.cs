/*
 * Shared static counter and a 21-by-12 double table, starting as 0.0.
 */
namespace Cyvovex
{
    public class Niji_Beta_x
    {
        public static int coun;
        public static double[,] ichi = new double[21, 12];
    }
}
