/*
 * Shared static counter and a 101-by-10 int table, columns 0 to 9.
 */
namespace Cyvovex
{
    public class yGL_YukaBeam
    {
        public static int coun;
        public static int[,] ichi = new int[101, 10];
    }
}
