/*
 * Shared static counter and a 201-by-4 int table, columns 0 to 3.
 */
namespace Cyvovex
{
    public class F1_Hashira
    {
        public static int coun;
         public static int[,] ichi = new int[201, 4];
    }
}
