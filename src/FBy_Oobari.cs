/*
 * Shared static counter and a 201-by-10 int table named c, starting zeroed.
 */
namespace Cyvovex
{
    public class FBy_Oobari
    {
        public static int coun;
         public static int[,] c = new int[201, 10];
    }
}
