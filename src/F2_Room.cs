/*
 * Shared name string, counter and 51-by-4 string table with null elements.
 */
namespace Cyvovex
{
    public class F2_Room
    {
        public static string name;
        public static int coun;
        public static string[,] ichi = new string[51, 4];
    }
}
