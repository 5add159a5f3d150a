/*
 * Shared static counter and a 201-by-10 int table named c.
 */
namespace Cyvovex
{
    public class FBx_Oobari
    {
        public static int coun;
         public static int[,] c = new int[201, 10];
    }
}
