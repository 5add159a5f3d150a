/*
 * Fixed-size int tables kept as static fields, most paired with their own coun field. The pairs
 * cover directions x and y on floors 1F to 4F: Ckabe and D_Wall exist for all four floors, while
 * Fuch_Ckabe exists only for 2F to 4F. The Chokka_L tables have no count field. Because everything
 * is static, there is one copy per process and a value written once stays until overwritten.
 */
namespace Cyvovex
{
    public class Prn
    {
        /// <summary>
        /// Every paired table is 109 by 5, rows 0 to 108, columns 0 to 4; its count starts
        /// explicitly at 0, the same as the default.
        /// </summary>
        public static int[,] Fuch_Ckabe_x2F = new int[109, 5];
        public static int Fuch_Ckabe_x2F_coun = 0;
        public static int[,] Fuch_Ckabe_y2F = new int[109, 5];
        public static int Fuch_Ckabe_y2F_coun = 0;
        public static int[,] Fuch_Ckabe_x3F = new int[109, 5];
        public static int Fuch_Ckabe_x3F_coun = 0;
        public static int[,] Fuch_Ckabe_y3F = new int[109, 5];
        public static int Fuch_Ckabe_y3F_coun = 0;
        public static int[,] Fuch_Ckabe_x4F = new int[109, 5];
        public static int Fuch_Ckabe_x4F_coun = 0;
        public static int[,] Fuch_Ckabe_y4F = new int[109, 5];
        public static int Fuch_Ckabe_y4F_coun = 0;
        /// <summary>
        /// Ckabe pairs span 1F to 4F, whereas Fuch_Ckabe above starts at 2F.
        /// </summary>
        public static int[,] Ckabe_x1F = new int[109, 5];
        public static int Ckabe_x1F_coun = 0;
        public static int[,] Ckabe_y1F = new int[109, 5];
        public static int Ckabe_y1F_coun = 0;
        public static int[,] Ckabe_x2F = new int[109, 5];
        public static int Ckabe_x2F_coun = 0;
        public static int[,] Ckabe_y2F = new int[109, 5];
        public static int Ckabe_y2F_coun = 0;
        public static int[,]  Ckabe_x3F = new int[109, 5];
        public static int Ckabe_x3F_coun = 0;
        public static int[,] Ckabe_y3F = new int[109, 5];
        public static int Ckabe_y3F_coun = 0;
        public static int[,] Ckabe_x4F = new int[109, 5];
        public static int Ckabe_x4F_coun = 0;
        public static int[,] Ckabe_y4F = new int[109, 5];
        public static int Ckabe_y4F_coun = 0;
        /// <summary>
        /// The D_Wall pairs list all x floors first, then y, unlike the alternating x and y order
        /// of the Ckabe blocks.
        /// </summary>
        public static int[,] D_Wall_x1F = new int[109, 5];
        public static int D_Wall_x1F_coun = 0;
        public static int[,] D_Wall_x2F = new int[109, 5];
        public static int D_Wall_x2F_coun = 0;
        public static int[,] D_Wall_x3F = new int[109, 5];
        public static int D_Wall_x3F_coun = 0;
        public static int[,] D_Wall_x4F = new int[109, 5];
        public static int D_Wall_x4F_coun = 0;
        public static int[,] D_Wall_y1F = new int[109, 5];
        public static int D_Wall_y1F_coun = 0;
        public static int[,] D_Wall_y2F = new int[109, 5];
        public static int D_Wall_y2F_coun = 0;
        public static int[,] D_Wall_y3F = new int[109, 5];
        public static int D_Wall_y3F_coun = 0;
        public static int[,] D_Wall_y4F = new int[109, 5];
        public static int D_Wall_y4F_coun = 0;
        /// <summary>
        /// The Chokka_L tables are 111 by 14, rows 0 to 110, columns 0 to 13, and carry no
        /// companion count.
        /// </summary>
        public static int[,] Chokka_Lx1F = new int[111, 14];
        public static int[,] Chokka_Lx2F = new int[111, 14];
        public static int[,] Chokka_Lx3F = new int[111, 14];
        public static int[,] Chokka_Lx4F = new int[111, 14];
        public static int[,] Chokka_Ly1F = new int[111, 14];
        public static int[,] Chokka_Ly2F = new int[111, 14];
        public static int[,] Chokka_Ly3F = new int[111, 14];
        public static int[,] Chokka_Ly4F = new int[111, 14];
    }
}
