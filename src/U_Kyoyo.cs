/*
 * Shared 11-by-21 string table, elements null until assigned.
 */
namespace Cyvovex
{
    public class U_Kyoyo
    {
        public static string[,] Data = new string[11, 21];
    }
}
