/*
 * Shared static counter and a 101-by-16 int table named c.
 */
namespace Cyvovex
{
    public class Secch_NC
    {
        public static int coun;
        public static int[,] c = new int[101, 16];
    }
}
