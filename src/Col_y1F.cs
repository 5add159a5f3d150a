/*
 * Shared static counter and a 201-by-12 int table, rows 0 to 200.
 */
namespace Cyvovex
{
    public class Col_y1F
    {
        public static int coun;
        public static int[,] ichi = new int[201, 12];
    }
}
