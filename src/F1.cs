/*
 * Shared array of 301 strings, indexes 0 to 300, each initially null.
 */
namespace Cyvovex
{
    public class F1
    {
        public static string[] Ippan = new string[301];
    }
}
