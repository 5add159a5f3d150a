/*
 * Shared file name, Form1_Ippan reference and 85850-element string array, indexes 0 to 85849.
 */
namespace Cyvovex
{
    public class f
    {
        public static string OpenFileName;
        public static Form1_Ippan f1;//フォーム１のオブジェクトを代入
        public static string[] item = new string[85850];
    }
}
