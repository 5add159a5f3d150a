/*
 * Shared static counter and a 21-by-10 int table, rows 0 to 20.
 */
namespace Cyvovex
{
    public class y3F_Tsuma
    {
        public static int coun;
        public static int[,] ichi = new int[21, 10];
    }
}
