/*
 * Shared static counter and a 101-by-8 int table named c.
 */
namespace Cyvovex
{
    public class y1F_Kenteihari
    {
        public static int coun;
         public static int[,] c = new int[101, 8];
    }
}
