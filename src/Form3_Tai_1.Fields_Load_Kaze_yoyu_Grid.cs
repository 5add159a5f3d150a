/*
 * Declares the state of the Form3_Tai_1 form part: per-floor area, unit and count fields, fixed
 * Se_ factors, drawing scratch values and shared helper objects, then the methods that fill and
 * read them. The constructor wires the mouse wheel handler and resets values on Flag and pc.
 * Qi_Hozon compares numbers parsed from F1.Ippan, copies one of two E_Mo/W_Mo blocks into fixed
 * slots of F1.Ippan, then copies slots 1 to 300 into f.item. Kaze_yoyu_Grid rebuilds Kazeyoyu.c
 * from Qw and E_Yoyu for the floor count in Flag.Kaisuu and shows it in dataGrid10 with an OK or
 * NG mark. The load and tab handlers set control states and call Tai_Control_ni_Henkan and
 * Tai_Hozon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvovex
{
    /// <summary>
    /// Form3_Tai_1 の概要の説明です。
    /// </summary>
    public partial class Form3_Tai_1 : System.Windows.Forms.Form
    {
        string X_za = "";
        string Y_za = "";

        /// <summary>
        /// Eight values, one for each floor 1F to 4F on the x and y axes, as the trailing tags say;
        /// all start at zero.
        /// </summary>
        double Tai_kei_x1F = 0;// x1F
        double Tai_kei_x2F = 0;// x2F
        double Tai_kei_x3F = 0;// x3F
        double Tai_kei_x4F = 0;// x4F
        double Tai_kei_y1F = 0;// y1F
        double Tai_kei_y2F = 0;// y2F
        double Tai_kei_y3F = 0;// y3F
        double Tai_kei_y4F = 0;// y4F

        /// <summary>
        /// A second set of eight per-floor x and y values, in the same x1F to y4F order as the
        /// Tai_kei_ fields above.
        /// </summary>
        double LLx_1F = 0;// x1F
        double LLx_2F = 0;// x2F
        double LLx_3F = 0;// x3F
        double LLx_4F = 0;// x4F
        double LLy_1F = 0;// y1F
        double LLy_2F = 0;// y2F
        double LLy_3F = 0;// y3F
        double LLy_4F = 0;// y4F

        /// <summary>
        /// Index range is 0 to 20 for both arrays.
        /// </summary>
        int[] arm_x = new int[21];
        int[] arm_y = new int[21];

        /// <summary>
        /// Each Y_A array holds indices 0 to 22; the suffix digit matches the floor digit in the
        /// Zushin arrays below.
        /// </summary>
        double[] Y_A1 = new double[23];
        double[] Y_A2 = new double[23];
        double[] Y_A3 = new double[23];
        double[] Y_A4 = new double[23];

        /// <summary>
        /// Per-floor x arrays, 23 entries each, paired by digit with Y_A1 to Y_A4.
        /// </summary>
        double[] Y_A1_Zushin_x1F = new double[23];
        double[] Y_A2_Zushin_x2F = new double[23];
        double[] Y_A3_Zushin_x3F = new double[23];
        double[] Y_A4_Zushin_x4F = new double[23];

        /// <summary>
        /// Per-floor y arrays with the same size and pairing as the x set above.
        /// </summary>
        double[] Y_A1_Zushin_y1F = new double[23];
        double[] Y_A2_Zushin_y2F = new double[23];
        double[] Y_A3_Zushin_y3F = new double[23];
        double[] Y_A4_Zushin_y4F = new double[23];

        /// <summary>
        /// All counters below start at zero; J, G and S groups each carry one counter per floor and
        /// axis, or 4F only for S.
        /// </summary>
        int Sy_4F_coun = 0;
        int Sx_4F_coun = 0;

        int Jx_4F_coun = 0;
        int Jx_3F_coun = 0;
        int Jx_2F_coun = 0;
        int Jx_1F_coun = 0;

        int Jy_4F_coun = 0;
        int Jy_3F_coun = 0;
        int Jy_2F_coun = 0;
        int Jy_1F_coun = 0;

        int Gx_4F_coun = 0;
        int Gx_3F_coun = 0;
        int Gx_2F_coun = 0;
        int Gx_1F_coun = 0;

        int Gy_4F_coun = 0;
        int Gy_3F_coun = 0;
        int Gy_2F_coun = 0;
        int Gy_1F_coun = 0;

        /// <summary>
        /// The 4F group of area fields; the 3F, 2F and 1F groups below repeat the same names with
        /// the floor digit changed, and _1/_2 pairs come in twos for each kind.
        /// </summary>
        double Gai_4Fue_Men_1 = 0;// 外壁天井面
        double Gai_4Fue_Men_2 = 0;
        double Nai_4Fue_Men_1 = 0;// 内壁天井面
        double Nai_4Fue_Men_2 = 0;
        double Tsuma_4Fsoto_Men = 0;// 妻壁外面
        double Tsuma_4Fuchi_Men = 0;// 妻壁内面
        double Men_Roof_4F_1 = 0;// 屋根を支える階の壁面
        double Men_Roof_4F_2 = 0;
        double Men_R_yuka_4F_1 = 0;// 屋根床を支える階の壁面
        double Men_R_yuka_4F_2 = 0;
        double Men_Shuno_4F = 0;// 収納を支える階の壁面
        double Men_Balco_4F = 0;// バルコニーを支える階の壁面
        double Men_YaneYuki_4F = 0;// 屋根と雪
        double Men_BalcoYuki_4F = 0;// バルコニーと雪

        /// <summary>
        /// Lower-side area fields for 4F, kept apart from the upper-side group above.
        /// </summary>
        double Gai_4Fshita_Men_1 = 0;// 外壁床面
        double Gai_4Fshita_Men_2 = 0;
        double Nai_4Fshita_Men_1 = 0;// 内壁床面
        double Nai_4Fshita_Men_2 = 0;

        // 3F
        double Gai_3Fue_Men_1 = 0;// 外壁天井面
        double Gai_3Fue_Men_2 = 0;
        double Nai_3Fue_Men_1 = 0;// 内壁天井面
        double Nai_3Fue_Men_2 = 0;
        double Tsuma_3Fsoto_Men = 0;// 妻壁外面
        double Tsuma_3Fuchi_Men = 0;// 妻壁内面
        double Men_Roof_3F_1 = 0;// 屋根を支える階の壁面
        double Men_Roof_3F_2 = 0;
        double Men_R_yuka_3F_1 = 0;// 屋根床を支える階の壁面
        double Men_R_yuka_3F_2 = 0;
        double Men_Shuno_3F = 0;// 収納を支える階の壁面
        double Men_Balco_3F = 0;// バルコニーを支える階の壁面
        double Men_YaneYuki_3F = 0;// 屋根と雪
        double Men_BalcoYuki_3F = 0;// バルコニーと雪

        double Gai_3Fshita_Men_1 = 0;// 外壁床面
        double Gai_3Fshita_Men_2 = 0;
        double Nai_3Fshita_Men_1 = 0;// 内壁床面
        double Nai_3Fshita_Men_2 = 0;

        // 2F
        double Gai_2Fue_Men_1 = 0;// 外壁天井面
        double Gai_2Fue_Men_2 = 0;
        double Nai_2Fue_Men_1 = 0;// 内壁天井面
        double Nai_2Fue_Men_2 = 0;
        double Tsuma_2Fsoto_Men = 0;// 妻壁外面
        double Tsuma_2Fuchi_Men = 0;// 妻壁内面
        double Men_Roof_2F_1 = 0;// 屋根を支える階の壁面
        double Men_Roof_2F_2 = 0;
        double Men_R_yuka_2F_1 = 0;// 屋根床を支える階の壁面
        double Men_R_yuka_2F_2 = 0;
        double Men_Shuno_2F = 0;// 収納を支える階の壁面
        double Men_Balco_2F = 0;// バルコニーを支える階の壁面
        double Men_YaneYuki_2F = 0;// 屋根と雪
        double Men_BalcoYuki_2F = 0;// バルコニーと雪

        double Gai_2Fshita_Men_1 = 0;// 外壁床面
        double Gai_2Fshita_Men_2 = 0;
        double Nai_2Fshita_Men_1 = 0;// 内壁床面
        double Nai_2Fshita_Men_2 = 0;

        // 1F
        double Gai_1Fue_Men_1 = 0;// 外壁天井面
        double Gai_1Fue_Men_2 = 0;
        double Nai_1Fue_Men_1 = 0;// 内壁天井面
        double Nai_1Fue_Men_2 = 0;
        double Tsuma_1Fsoto_Men = 0;// 妻壁外面
        double Tsuma_1Fuchi_Men = 0;// 妻壁内面
        double Men_Roof_1F_1 = 0;// 屋根を支える階の壁面
        double Men_Roof_1F_2 = 0;
        double Men_R_yuka_1F_1 = 0;// 屋根床を支える階の壁面
        double Men_R_yuka_1F_2 = 0;
        double Men_Shuno_1F = 0;// 収納を支える階の壁面
        double Men_Balco_1F = 0;// バルコニーを支える階の壁面
        double Men_YaneYuki_1F = 0;// 屋根と雪
        double Men_BalcoYuki_1F = 0;// バルコニーと雪

        /// <summary>
        /// Floor area by use for 4F; the suffixes balco, shuno, kyoju, jimu, uriba, shukai_kotei,
        /// shukai_sonota, gare and shoko match the Se_ factors further down.
        /// </summary>
        double F4R_Men_balco = 0;// バルコニーの床面積
        double F4R_Men_shuno = 0;// 収納の床面積
        double F4R_Men_kyoju = 0;// 居室の床面積
        double F4R_Men_jimu = 0;// 事務所の床面積
        double F4R_Men_kyoshitsu = 0;// 教室の床面積
        double F4R_Men_uriba = 0;// 売り場の床面積
        double F4R_Men_shukai_kotei = 0;// 集会所の床面積(座席が固定)
        double F4R_Men_shukai_sonota = 0;// 集会所の床面積(その他)
        double F4R_Men_gare = 0;
        double F4R_Men_shoko = 0;// 倉庫の床面積

        double F3R_Men_balco = 0;// バルコニーの床面積
        double F3R_Men_shuno = 0;// 収納の床面積
        double F3R_Men_kyoju = 0;// 居室の床面積
        double F3R_Men_jimu = 0;// 事務所の床面積
        double F3R_Men_kyoshitsu = 0;// 教室の床面積
        double F3R_Men_uriba = 0;// 売り場の床面積
        double F3R_Men_shukai_kotei = 0;// 集会所の床面積(座席が固定)
        double F3R_Men_shukai_sonota = 0;// 集会所の床面積(その他)
        double F3R_Men_gare = 0;
        double F3R_Men_shoko = 0;// 倉庫の床面積

        // 床面積の計算用他変数 2F
        double F2R_Men_balco = 0;// バルコニーの床面積
        double F2R_Men_shuno = 0;// 収納の床面積
        double F2R_Men_kyoju = 0;// 居室の床面積
        double F2R_Men_jimu = 0;// 事務所の床面積
        double F2R_Men_kyoshitsu = 0;// 教室の床面積
        double F2R_Men_uriba = 0;// 売り場の床面積
        double F2R_Men_shukai_kotei = 0;// 集会所の床面積(座席が固定)
        double F2R_Men_shukai_sonota = 0;// 集会所の床面積(その他)
        double F2R_Men_gare = 0;
        double F2R_Men_shoko = 0;// 倉庫の床面積

        // 床面積の計算用他変数 1F
        double F1R_Men_balco = 0;// バルコニーの床面積
        double F1R_Men_shuno = 0;// 収納の床面積
        double F1R_Men_kyoju = 0;// 居室の床面積
        double F1R_Men_jimu = 0;// 事務所の床面積
        double F1R_Men_kyoshitsu = 0;// 教室の床面積
        double F1R_Men_uriba = 0;// 売り場の床面積
        double F1R_Men_shukai_kotei = 0;// 集会所の床面積(座席が固定)
        double F1R_Men_shukai_sonota = 0;// 集会所の床面積(その他)
        double F1R_Men_gare = 0;
        double F1R_Men_shoko = 0;// 倉庫の床面積

        /// <summary>
        /// Only the lower-side unit fields exist for 5F; there is no other 5F group.
        /// </summary>
        double Gai_5Fshita_Tani_1 = 0;
        double Gai_5Fshita_Tani_2 = 0;
        double Nai_5Fshita_Tani_1 = 0;
        double Nai_5Fshita_Tani_2 = 0;

        // 4F

        double Roof_4F_Tani_1 = 0;
        double Roof_4F_Tani_2 = 0;
        double Tsuma_4Fsoto_Tani = 0;
        double Tsuma_4Fuchi_Tani = 0;
        double Gai_4Fue_Tani_1 = 0;
        double Gai_4Fue_Tani_2 = 0;
        double Nai_4Fue_Tani_1 = 0;
        double Nai_4Fue_Tani_2 = 0;
        double R_yuka_4F_Tani_1 = 0;
        double R_yuka_4F_Tani_2 = 0;
        double Kata_Balco_4F = 0;
        double Shuno_4F = 0;
        double YaneYuki_4F = 0;
        double BalcoYuki_4F = 0;
        double Gai_4Fshita_Tani_1 = 0;
        double Gai_4Fshita_Tani_2 = 0;
        double Nai_4Fshita_Tani_1 = 0;
        double Nai_4Fshita_Tani_2 = 0;

        // 3F

        double Roof_3F_Tani_1 = 0;
        double Roof_3F_Tani_2 = 0;
        double Tsuma_3Fsoto_Tani = 0;
        double Tsuma_3Fuchi_Tani = 0;
        double Gai_3Fue_Tani_1 = 0;
        double Gai_3Fue_Tani_2 = 0;
        double Nai_3Fue_Tani_1 = 0;
        double Nai_3Fue_Tani_2 = 0;
        double R_yuka_3F_Tani_1 = 0;
        double R_yuka_3F_Tani_2 = 0;
        double Kata_Balco_3F = 0;
        double Shuno_3F = 0;
        double YaneYuki_3F = 0;
        double BalcoYuki_3F = 0;
        double Gai_3Fshita_Tani_1 = 0;
        double Gai_3Fshita_Tani_2 = 0;
        double Nai_3Fshita_Tani_1 = 0;
        double Nai_3Fshita_Tani_2 = 0;

        // 2F

        double Gai_2Fue_Tani_1 = 0;
        double Gai_2Fue_Tani_2 = 0;
        double Nai_2Fue_Tani_1 = 0;
        double Nai_2Fue_Tani_2 = 0;
        double Tsuma_2Fsoto_Tani = 0;
        double Tsuma_2Fuchi_Tani = 0;
        double Roof_2F_Tani_1 = 0;
        double Roof_2F_Tani_2 = 0;
        double R_yuka_2F_Tani_1 = 0;
        double R_yuka_2F_Tani_2 = 0;
        double Kata_Balco_2F = 0;
        double Shuno_2F = 0;
        double YaneYuki_2F = 0;
        double BalcoYuki_2F = 0;
        double Gai_2Fshita_Tani_1 = 0;
        double Gai_2Fshita_Tani_2 = 0;
        double Nai_2Fshita_Tani_1 = 0;
        double Nai_2Fshita_Tani_2 = 0;

        // 1F

        double Gai_1Fue_Tani_1 = 0;
        double Gai_1Fue_Tani_2 = 0;
        double Nai_1Fue_Tani_1 = 0;
        double Nai_1Fue_Tani_2 = 0;
        double Tsuma_1Fsoto_Tani = 0;
        double Tsuma_1Fuchi_Tani = 0;
        double Roof_1F_Tani_1 = 0;
        double Roof_1F_Tani_2 = 0;
        double R_yuka_1F_Tani_1 = 0;
        double R_yuka_1F_Tani_2 = 0;
        double Kata_Balco_1F = 0;
        double Shuno_1F = 0;
        double YaneYuki_1F = 0;
        double BalcoYuki_1F = 0;
        /// <summary>
        /// The only fields set to nonzero values at start; each factor shares a suffix with a
        /// floor-area field (F1R_Men_ to F4R_Men_), and the classroom factor is spelled kyoushitsu
        /// where the area fields use kyoshitsu.
        /// </summary>
        double Se_balco = 0.3;
        double Se_shuno = 0.6;
        double Se_kyoju = 0.6;
        double Se_jimu = 0.8;
        double Se_kyoushitsu = 1.1;
        double Se_uriba = 1.3;
        double Se_shukai_kotei = 1.6;
        double Se_shukai_sonota = 2.1;
        double Se_gare = 2;
        double Se_shoko = 4.9;

        /// <summary>
        /// Sizes: 110 rows by 4 columns, 5 by 2, and 2 by 9; all cells start at zero.
        /// </summary>
        double[,] L_H_Menseki = new double[110, 4];
        double[,] Jiju_shukei = new double[5, 2];
        double[,] E_Tai = new double[2, 9];
        /// <summary>
        /// Scalars below start at 0 or 0.0 and are filled elsewhere.
        /// </summary>
        double Tokusei_Rt = 0;
        double sekisetsu = 0.0;
        double koubai_y = 0;
        double Kobai1Froof = 0;
        double Kobai2Froof = 0;
        double Kobai3Froof = 0;
        double Kobai4Froof = 0;
        double Grid_Keisu = 0.0;
        double Cfr = 0.0;
        double Cfw = 0.0;

        double Z = 0.0;

        /// <summary>
        /// The only public field in this group; it starts at 1, not 0.
        /// </summary>
        public int err_T = 1;
        /// <summary>
        /// Integer drawing coordinates and settings, all zero until set.
        /// </summary>
        int Draw_x = 0;
        int Draw_y = 0;
        int x01 = 0;
        int y01 = 0;
        int x02 = 0;
        int y02 = 0;
        int x03 = 0;
        int y03 = 0;

        int pitch = 0;
        int Shubetsu = 0;
        int x4 = 0;
        int y4 = 0;
        /// <summary>
        /// Starts false.
        /// </summary>
        bool drawFlag = false;

        /// <summary>
        /// Point is a value type, so each array slot starts as (0,0) and no element is null.
        /// </summary>
        Point[] pt_3 = new Point[3];
        Point[] pt_4 = new Point[4];
        Point pt_1, pt_2;

        /// <summary>
        /// Scratch values for sizes and labels; the strings start empty.
        /// </summary>
        int m = 0;
        int x001 = 0;
        int y001 = 0;
        int x002 = 0;
        int y002 = 0;
        int Atsu = 0;
        int Futosa = 0;
        int Bai = 0;
        double Omomi = 0;
        string Str_1 = "";
        string Str_Atsu = "";
        string Str_Bai = "";
        string Str_Futosa = "";

        /// <summary>
        /// Each form instance creates its own snap_100 and snap_200 object.
        /// </summary>
        snap_100 s100 = new snap_100();
        snap_200 s200 = new snap_200();

        /// <summary>
        /// Left null here; the designer code fills it when it needs a container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The constructor builds the controls first, then resets shared values, so every new form
        /// starts with the same Flag and pc settings.
        /// </summary>
        public Form3_Tai_1()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            // The handler is attached once per form instance, in the constructor, after the
            // controls exist.
            this.MouseWheel += new MouseEventHandler(Form3_MouseWheel);

            // These are written through the Flag type name, so the values set here are seen by any
            // other code that reads Flag.
            Flag.Hyouji_B = 100;

            Flag.Scroll = 0;
            Flag.D_check = true;

            // Clears the five pc values, so code reading pc after the form is built sees zeros.
            pc.x1 = 0;
            pc.y1 = 0;
            pc.x2 = 0;
            pc.y2 = 0;
            pc.num = 0;

        }
        /// <summary>
        /// Copies one of two result tables into two blocks of F1.Ippan: slots 192 to 204 chosen by
        /// comparing slots 252 and 253, and slots 287 to 299 chosen by comparing slots 252 and 254,
        /// then mirrors slots 1 to 300 into f.item.
        /// </summary>
        public void Qi_Hozon()
        {
            // Both start at zero, so a slot whose number is zero or negative counts as zero in the
            // comparison.
            double qi = 0;
            double du = 0;

            // double.Parse throws a FormatException on empty or non-numeric text, so slots 252 to
            // 254 must hold numbers before this runs.
            if (double.Parse(F1.Ippan[252]) > 0) { qi = double.Parse(F1.Ippan[252]); }
            if (double.Parse(F1.Ippan[253]) > 0) { du = double.Parse(F1.Ippan[253]); }
            // The two tests are exclusive and cover every ordered pair, so exactly one block is
            // written; a tie, including both slots non-positive (0 and 0), takes E_Mo. Example:
            // 252 = "1.5", 253 = "2.0" gives qi 1.5 and du 2.0, so W_Mo is used.
            if (qi >= du)
            {
                // Thirteen slots are filled row by row from row 4 down to row 1: row 4 gives
                // columns 2 to 5 (four values), rows 3, 2 and 1 give columns 2 to 4 (three each).
                F1.Ippan[192] = E_Mo.ichi[4, 2].ToString();
                F1.Ippan[193] = E_Mo.ichi[4, 3].ToString();
                F1.Ippan[194] = E_Mo.ichi[4, 4].ToString();
                F1.Ippan[195] = E_Mo.ichi[4, 5].ToString();
                F1.Ippan[196] = E_Mo.ichi[3, 2].ToString();
                F1.Ippan[197] = E_Mo.ichi[3, 3].ToString();
                F1.Ippan[198] = E_Mo.ichi[3, 4].ToString();
                F1.Ippan[199] = E_Mo.ichi[2, 2].ToString();
                F1.Ippan[200] = E_Mo.ichi[2, 3].ToString();
                F1.Ippan[201] = E_Mo.ichi[2, 4].ToString();
                F1.Ippan[202] = E_Mo.ichi[1, 2].ToString();
                F1.Ippan[203] = E_Mo.ichi[1, 3].ToString();
                F1.Ippan[204] = E_Mo.ichi[1, 4].ToString();
            }
            if (du > qi)
            {
                F1.Ippan[192] = W_Mo.ichi[4, 2].ToString();
                F1.Ippan[193] = W_Mo.ichi[4, 3].ToString();
                F1.Ippan[194] = W_Mo.ichi[4, 4].ToString();
                F1.Ippan[195] = W_Mo.ichi[4, 5].ToString();
                F1.Ippan[196] = W_Mo.ichi[3, 2].ToString();
                F1.Ippan[197] = W_Mo.ichi[3, 3].ToString();
                F1.Ippan[198] = W_Mo.ichi[3, 4].ToString();
                F1.Ippan[199] = W_Mo.ichi[2, 2].ToString();
                F1.Ippan[200] = W_Mo.ichi[2, 3].ToString();
                F1.Ippan[201] = W_Mo.ichi[2, 4].ToString();
                F1.Ippan[202] = W_Mo.ichi[1, 2].ToString();
                F1.Ippan[203] = W_Mo.ichi[1, 3].ToString();
                F1.Ippan[204] = W_Mo.ichi[1, 4].ToString();
            }
            // du is reset here. If slot 254 is not positive, du stays 0,
            // so the second choice depends only on slots 252 and 254.
            du = 0;
            // Reads slot 252 again; qi gets the same value as in the first choice.
            if (double.Parse(F1.Ippan[252]) > 0) { qi = double.Parse(F1.Ippan[252]); }
            if (double.Parse(F1.Ippan[254]) > 0) { du = double.Parse(F1.Ippan[254]); }
            if (qi >= du)
            {
                // Same row and column layout as the 192 to 204 block, written to 287 to 299.
                F1.Ippan[287] = E_Mo.ichi[4, 2].ToString();
                F1.Ippan[288] = E_Mo.ichi[4, 3].ToString();
                F1.Ippan[289] = E_Mo.ichi[4, 4].ToString();
                F1.Ippan[290] = E_Mo.ichi[4, 5].ToString();
                F1.Ippan[291] = E_Mo.ichi[3, 2].ToString();
                F1.Ippan[292] = E_Mo.ichi[3, 3].ToString();
                F1.Ippan[293] = E_Mo.ichi[3, 4].ToString();
                F1.Ippan[294] = E_Mo.ichi[2, 2].ToString();
                F1.Ippan[295] = E_Mo.ichi[2, 3].ToString();
                F1.Ippan[296] = E_Mo.ichi[2, 4].ToString();
                F1.Ippan[297] = E_Mo.ichi[1, 2].ToString();
                F1.Ippan[298] = E_Mo.ichi[1, 3].ToString();
                F1.Ippan[299] = E_Mo.ichi[1, 4].ToString();
            }
            if (du > qi)
            {
                F1.Ippan[287] = W_Mo.ichi[4, 2].ToString();
                F1.Ippan[288] = W_Mo.ichi[4, 3].ToString();
                F1.Ippan[289] = W_Mo.ichi[4, 4].ToString();
                F1.Ippan[290] = W_Mo.ichi[4, 5].ToString();
                F1.Ippan[291] = W_Mo.ichi[3, 2].ToString();
                F1.Ippan[292] = W_Mo.ichi[3, 3].ToString();
                F1.Ippan[293] = W_Mo.ichi[3, 4].ToString();
                F1.Ippan[294] = W_Mo.ichi[2, 2].ToString();
                F1.Ippan[295] = W_Mo.ichi[2, 3].ToString();
                F1.Ippan[296] = W_Mo.ichi[2, 4].ToString();
                F1.Ippan[297] = W_Mo.ichi[1, 2].ToString();
                F1.Ippan[298] = W_Mo.ichi[1, 3].ToString();
                F1.Ippan[299] = W_Mo.ichi[1, 4].ToString();
            }


            // Runs after both blocks are written so f.item gets the new values; index 0 is not
            // copied, and both arrays need at least 301 entries.
            for (int i = 1; i <= 300; i += 1)
            {
                f.item[i] = F1.Ippan[i];
            }
        }
        /// <summary>
        /// Fills Kazeyoyu.c for the floor count in Flag.Kaisuu, with one entry per floor per
        /// direction, X first then Y, and lists it in dataGrid10. Row 1 holds the floor label, row
        /// 2 a Qw value, row 3 an E_Yoyu value and row 4 their ratio rounded to two decimals.
        /// </summary>
        public void Kaze_yoyu_Grid()
        {
            // The six grid columns are: direction, floor, Kazeyoyu row 2, row 3, row 4, and the OK
            // or NG mark.
            dataGrid10.ColumnCount = 6;

            dataGrid10.Columns[0].Width = 60;
            dataGrid10.Columns[1].Width = 60;
            dataGrid10.Columns[2].Width = 100;
            dataGrid10.Columns[3].Width = 100;
            dataGrid10.Columns[4].Width = 100;
            dataGrid10.Columns[5].Width = 100;


            // Clears rows 0 to 5, columns 0 to 7, so no ratio from an earlier call or floor count
            // remains. When Flag.Kaisuu is not 1 to 4, no branch runs and the array stays all zero
            // while the grid rows keep their old values.
            for (int i = 0; i <= 5; i += 1)
            {
                for (int k = 0; k <= 7; k += 1)
                {
                    Kazeyoyu.c[i, k] = 0;
                }
            }

            if (Flag.Kaisuu == 4)
            {
                // Index 0 to 3 is the X direction and 4 to 7 the Y direction, each listed from the
                // top floor down.
                Kazeyoyu.c[1, 0] = 4;
                Kazeyoyu.c[1, 1] = 3;
                Kazeyoyu.c[1, 2] = 2;
                Kazeyoyu.c[1, 3] = 1;

                Kazeyoyu.c[1, 4] = 4;
                Kazeyoyu.c[1, 5] = 3;
                Kazeyoyu.c[1, 6] = 2;
                Kazeyoyu.c[1, 7] = 1;

                // Qw rows 1 to 4 feed X and rows 6 to 9 feed Y, always from column 7; here row 1
                // sits beside label 4.
                Kazeyoyu.c[2, 0] = Qw.c[1, 7];
                Kazeyoyu.c[2, 1] = Qw.c[2, 7];
                Kazeyoyu.c[2, 2] = Qw.c[3, 7];
                Kazeyoyu.c[2, 3] = Qw.c[4, 7];

                Kazeyoyu.c[2, 4] = Qw.c[6, 7];
                Kazeyoyu.c[2, 5] = Qw.c[7, 7];
                Kazeyoyu.c[2, 6] = Qw.c[8, 7];
                Kazeyoyu.c[2, 7] = Qw.c[9, 7];

                // E_Yoyu row 3 is copied by position 0 to 7, with no reordering by floor.
                Kazeyoyu.c[3, 0] = E_Yoyu.c[3, 0];
                Kazeyoyu.c[3, 1] = E_Yoyu.c[3, 1];
                Kazeyoyu.c[3, 2] = E_Yoyu.c[3, 2];
                Kazeyoyu.c[3, 3] = E_Yoyu.c[3, 3];
                Kazeyoyu.c[3, 4] = E_Yoyu.c[3, 4];
                Kazeyoyu.c[3, 5] = E_Yoyu.c[3, 5];
                Kazeyoyu.c[3, 6] = E_Yoyu.c[3, 6];
                Kazeyoyu.c[3, 7] = E_Yoyu.c[3, 7];


                // The guard skips a Qw value of zero or less, so that entry's ratio stays 0 and
                // shows as NG below.
                for (int i = 0; i <= 7; i += 1)
                {
                    if (Kazeyoyu.c[2, i] > 0)
                    {
                        // Adding 0.005 and then flooring the value times 100 rounds half up to two
                        // decimals. Example: 3.0 / 2.4 = 1.25 gives 1.255, 125.5 floors to 125, so
                        // 1.25; 1.996 gives 2.001, so 2.00.
                        Kazeyoyu.c[4, i] = (Kazeyoyu.c[3, i] / Kazeyoyu.c[2, i]) + 0.005;
                        Kazeyoyu.c[4, i] = Math.Floor(Kazeyoyu.c[4, i] * 100) / 100;
                    }
                }

                // Two directions times four floors gives eight grid rows, in the same order as the
                // array columns.
                dataGrid10.RowCount = 8;

                // The direction letter appears only on the first row of its block; the other rows
                // are blank.
                dataGrid10[0, 0].Value = "X";
                dataGrid10[0, 1].Value = "";
                dataGrid10[0, 2].Value = "";
                dataGrid10[0, 3].Value = "";

                dataGrid10[0, 4].Value = "Y";
                dataGrid10[0, 5].Value = "";
                dataGrid10[0, 6].Value = "";
                dataGrid10[0, 7].Value = "";

                dataGrid10[1, 0].Value = 4;
                dataGrid10[1, 1].Value = 3;
                dataGrid10[1, 2].Value = 2;
                dataGrid10[1, 3].Value = 1;

                dataGrid10[1, 4].Value = 4;
                dataGrid10[1, 5].Value = 3;
                dataGrid10[1, 6].Value = 2;
                dataGrid10[1, 7].Value = 1;

                // The same index h is both the grid column and the Kazeyoyu row, so grid columns 2
                // to 4 show rows 2 to 4.
                for (int h = 2; h <= 4; h += 1)
                {
                    for (int i = 0; i <= 7; i += 1)
                    {
                        dataGrid10[h, i].Value = Kazeyoyu.c[h, i];
                    }
                }
                // The test uses the rounded ratio, so 0.995 rounds to 1.00 and is marked OK. The
                // two tests cover every non-NaN value, so each row gets one mark.
                for (int i = 0; i <= 7; i += 1)
                {
                    if (Kazeyoyu.c[4, i] >= 1.0)
                    {
                        dataGrid10[5, i].Value = "OK";
                    }
                    if (Kazeyoyu.c[4, i] < 1.0)
                    {
                        dataGrid10[5, i].Value = "NG";
                    }
                }
            }
            if (Flag.Kaisuu == 3)
            {
                // Six entries: index 0 to 2 for X and 3 to 5 for Y, floors 3, 2, 1.
                Kazeyoyu.c[1, 0] = 3;
                Kazeyoyu.c[1, 1] = 2;
                Kazeyoyu.c[1, 2] = 1;

                Kazeyoyu.c[1, 3] = 3;
                Kazeyoyu.c[1, 4] = 2;
                Kazeyoyu.c[1, 5] = 1;

                // Qw rows 4 and 9 are not read for three floors, but the Y direction still starts
                // at row 6. For three floors Qw row 1 is the 1st floor, so the rows are read
                // from the top floor down.
                Kazeyoyu.c[2, 0] = Qw.c[3, 7];
                Kazeyoyu.c[2, 1] = Qw.c[2, 7];
                Kazeyoyu.c[2, 2] = Qw.c[1, 7];

                Kazeyoyu.c[2, 3] = Qw.c[8, 7];
                Kazeyoyu.c[2, 4] = Qw.c[7, 7];
                Kazeyoyu.c[2, 5] = Qw.c[6, 7];

                // Columns 0 to 5 of E_Yoyu row 3 are taken by position, while the Qw rows above
                // are reversed.
                Kazeyoyu.c[3, 0] = E_Yoyu.c[3, 0];
                Kazeyoyu.c[3, 1] = E_Yoyu.c[3, 1];
                Kazeyoyu.c[3, 2] = E_Yoyu.c[3, 2];

                Kazeyoyu.c[3, 3] = E_Yoyu.c[3, 3];
                Kazeyoyu.c[3, 4] = E_Yoyu.c[3, 4];
                Kazeyoyu.c[3, 5] = E_Yoyu.c[3, 5];

                // Same guard and two-decimal rounding as the four-floor case, over six entries.
                for (int i = 0; i <= 5; i += 1)
                {
                    if (Kazeyoyu.c[2, i] > 0)
                    {
                        Kazeyoyu.c[4, i] = (Kazeyoyu.c[3, i] / Kazeyoyu.c[2, i]) + 0.005;
                        Kazeyoyu.c[4, i] = Math.Floor(Kazeyoyu.c[4, i] * 100) / 100;
                    }
                }

                // Six rows, so the Y block starts at grid row 3.
                dataGrid10.RowCount = 6;

                dataGrid10[0, 0].Value = "X";
                dataGrid10[0, 1].Value = "";
                dataGrid10[0, 2].Value = "";

                dataGrid10[0, 3].Value = "Y";
                dataGrid10[0, 4].Value = "";
                dataGrid10[0, 5].Value = "";

                dataGrid10[1, 0].Value = 3;
                dataGrid10[1, 1].Value = 2;
                dataGrid10[1, 2].Value = 1;

                dataGrid10[1, 3].Value = 3;
                dataGrid10[1, 4].Value = 2;
                dataGrid10[1, 5].Value = 1;


                // Writes grid columns 2 to 4 for the six rows; column 5 follows.
                for (int h = 2; h <= 4; h += 1)
                {
                    for (int i = 0; i <= 5; i += 1)
                    {
                        dataGrid10[h, i].Value = Kazeyoyu.c[h, i];
                    }
                }

                // OK at a rounded ratio of 1.00 or more, NG below it or where the ratio stayed 0.
                for (int i = 0; i <= 5; i += 1)
                {
                    if (Kazeyoyu.c[4, i] >= 1.0)
                    {
                        dataGrid10[5, i].Value = "OK";
                    }
                    if (Kazeyoyu.c[4, i] < 1.0)
                    {
                        dataGrid10[5, i].Value = "NG";
                    }
                }
            }
            if (Flag.Kaisuu == 2)
            {
                // Four entries: index 0 and 1 for X, 2 and 3 for Y, labels 2 then 1.
                Kazeyoyu.c[1, 0] = 2;
                Kazeyoyu.c[1, 1] = 1;

                Kazeyoyu.c[1, 2] = 2;
                Kazeyoyu.c[1, 3] = 1;

                // Qw rows 2 and 1 give X and rows 7 and 6 give Y, so the top floor comes first in
                // each block.
                Kazeyoyu.c[2, 0] = Qw.c[2, 7];
                Kazeyoyu.c[2, 1] = Qw.c[1, 7];

                Kazeyoyu.c[2, 2] = Qw.c[7, 7];
                Kazeyoyu.c[2, 3] = Qw.c[6, 7];

                // E_Yoyu row 3 columns 0 to 3, by position.
                Kazeyoyu.c[3, 0] = E_Yoyu.c[3, 0];
                Kazeyoyu.c[3, 1] = E_Yoyu.c[3, 1];

                Kazeyoyu.c[3, 2] = E_Yoyu.c[3, 2];
                Kazeyoyu.c[3, 3] = E_Yoyu.c[3, 3];

                // Same guarded ratio and rounding over four entries.
                for (int i = 0; i <= 3; i += 1)
                {
                    if (Kazeyoyu.c[2, i] > 0)
                    {
                        Kazeyoyu.c[4, i] = (Kazeyoyu.c[3, i] / Kazeyoyu.c[2, i]) + 0.005;
                        Kazeyoyu.c[4, i] = Math.Floor(Kazeyoyu.c[4, i] * 100) / 100;
                    }
                }

                // Four rows: X in grid rows 0 and 1, Y in rows 2 and 3.
                dataGrid10.RowCount = 4;

                dataGrid10[0, 0].Value = "X";
                dataGrid10[0, 1].Value = "";

                dataGrid10[0, 2].Value = "Y";
                dataGrid10[0, 3].Value = "";

                // Floor labels written straight to the grid; they match Kazeyoyu row 1.
                dataGrid10[1, 0].Value = 2;
                dataGrid10[1, 1].Value = 1;

                dataGrid10[1, 2].Value = 2;
                dataGrid10[1, 3].Value = 1;

                // Copies rows 2 to 4 of the first four columns to grid columns 2 to 4.
                for (int h = 2; h <= 4; h += 1)
                {
                    for (int i = 0; i <= 3; i += 1)
                    {
                        dataGrid10[h, i].Value = Kazeyoyu.c[h, i];
                    }
                }

                // Same OK and NG rule as the other floor counts.
                for (int i = 0; i <= 3; i += 1)
                {
                    if (Kazeyoyu.c[4, i] >= 1.0)
                    {
                        dataGrid10[5, i].Value = "OK";
                    }
                    if (Kazeyoyu.c[4, i] < 1.0)
                    {
                        dataGrid10[5, i].Value = "NG";
                    }
                }
            }
            if (Flag.Kaisuu == 1)
            {
                // Both entries carry floor label 1; index 0 is X and index 1 is Y.
                Kazeyoyu.c[1, 0] = 1;
                Kazeyoyu.c[1, 1] = 1;

                // Qw row 1 gives X and row 6 gives Y, the same start rows as the other floor
                // counts.
                Kazeyoyu.c[2, 0] = Qw.c[1, 7];
                Kazeyoyu.c[2, 1] = Qw.c[6, 7];

                // E_Yoyu row 3, columns 0 and 1, by position.
                Kazeyoyu.c[3, 0] = E_Yoyu.c[3, 0];
                Kazeyoyu.c[3, 1] = E_Yoyu.c[3, 1];

                // Only two ratios; each is skipped and left 0 when its Qw value is zero or less.
                for (int i = 0; i <= 1; i += 1)
                {
                    if (Kazeyoyu.c[2, i] > 0)
                    {
                        Kazeyoyu.c[4, i] = (Kazeyoyu.c[3, i] / Kazeyoyu.c[2, i]) + 0.005;
                        Kazeyoyu.c[4, i] = Math.Floor(Kazeyoyu.c[4, i] * 100) / 100;
                    }
                }

                // Two rows, one per direction, each with its own letter and no blank rows.
                dataGrid10.RowCount = 2;

                dataGrid10[0, 0].Value = "X";
                dataGrid10[0, 1].Value = "Y";

                dataGrid10[1, 0].Value = 1;
                dataGrid10[1, 1].Value = 1;

                // Grid columns 2 to 4 show Kazeyoyu rows 2 to 4 for both rows.
                for (int h = 2; h <= 4; h += 1)
                {
                    for (int i = 0; i <= 1; i += 1)
                    {
                        dataGrid10[h, i].Value = Kazeyoyu.c[h, i];
                    }
                }
                // Last step: marks each of the two rows OK or NG from its rounded ratio.
                for (int i = 0; i <= 1; i += 1)
                {
                    if (Kazeyoyu.c[4, i] >= 1.0)
                    {
                        dataGrid10[5, i].Value = "OK";
                    }
                    if (Kazeyoyu.c[4, i] < 1.0)
                    {
                        dataGrid10[5, i].Value = "NG";
                    }
                }
            }
        }

        /// <summary>
        /// Sets the first control states before Tai_Control_ni_Henkan runs, so that call sees
        /// radioButton11 checked and button2 disabled.
        /// </summary>
        private void Form3_Tai_1_Load(object sender, System.EventArgs e)
        {
            radioButton11.Checked = true;
            button1.Enabled = true; button2.Enabled = false; button3.Enabled = true;

            Tai_Control_ni_Henkan();

        }

        /// <summary>
        /// 階を押したとき
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Tai_Hozon runs on every selection change, before the tab index check, whichever tab
            // is chosen.
            Tai_Hozon();

            // The reset below runs only when tabControl2 is on index 1; other indexes change
            // nothing after the save.
            if (tabControl2.SelectedIndex == 1)
            {
                // radioButton100 is checked and shown white, and radioButton2 is checked while 3
                // and 4 are cleared; all go back to the default control color.
                radioButton100.Checked = true; radioButton100.BackColor = Color.White;

                radioButton2.Enabled = true; radioButton3.Enabled = true; radioButton4.Enabled = true;
                radioButton2.Checked = true; radioButton3.Checked = false; radioButton4.Checked = false;
                radioButton2.BackColor = SystemColors.Control; radioButton3.BackColor = SystemColors.Control; radioButton4.BackColor = SystemColors.Control;

                radioButton5.Enabled = true; radioButton6.Enabled = true; radioButton7.Enabled = true;
                radioButton8.Enabled = true; radioButton9.Enabled = true; radioButton10.Enabled = true;
                radioButton5.BackColor = SystemColors.Control; radioButton6.BackColor = SystemColors.Control; radioButton7.BackColor = SystemColors.Control;
                radioButton8.BackColor = SystemColors.Control; radioButton9.BackColor = SystemColors.Control; radioButton10.BackColor = SystemColors.Control;

                listBox3.Enabled = true; listBox4.Enabled = true;
                // SelectedIndex -1 clears any selection in both lists.
                listBox3.SelectedIndex = -1; listBox4.SelectedIndex = -1;
                listBox3.BackColor = SystemColors.Control; listBox4.BackColor = SystemColors.Control;

                // Resets the shared drawing page value to 0 whenever this reset runs.
                Flag.Drawpage = 0;

                // All six text boxes are enabled again as the last step of the reset.
                textBox1.Enabled = true; textBox2.Enabled = true; textBox3.Enabled = true;
                textBox4.Enabled = true; textBox5.Enabled = true; textBox6.Enabled = true;
            }
        }
    }
}
