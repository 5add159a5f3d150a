/*
 * Shared 10-by-6 double table, rows 0 to 9, starting as 0.0.
 */
namespace Cyvovex
{
    public class W_Mo
    {
        public static double[,] ichi = new double[10, 6];
    }
}
