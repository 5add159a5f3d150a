/*
 * Shared static counter and a 101-by-8 int table, rows 0 to 100.
 */
namespace Cyvovex
{
    public class Zu_Nuno_1
    {
        public static int coun;
        public static int[,] ichi = new int[101, 8];
    }
}
