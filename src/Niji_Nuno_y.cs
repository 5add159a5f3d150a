/*
 * Shared static counter and a 101-by-12 double table, rows 0 to 100.
 */
namespace Cyvovex
{
    public class Niji_Nuno_y
    {
        public static int coun;
        public static double[,] ichi = new double[101, 12];
    }
}
