/*
 * Shared 6-by-6 double table, indexes 0 to 5, starting as 0.0.
 */
namespace Cyvovex
{
    public class E_Mo
    {
        public static double[,] ichi = new double[6, 6];
    }
}
