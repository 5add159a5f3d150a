/*
 * Shared static counter and a 101-by-8 double table, starting as 0.0.
 */
namespace Cyvovex
{
    public class Zu_Nuno_2
    {
        public static int coun;
        public static double[,] ichi = new double[101, 8];
    }
}
