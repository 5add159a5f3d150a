/*
 * Button handlers for the form: one runs an input check, one runs the full calculation chain and
 * then saves the results and shows them, one returns two tab controls to their first page, and
 * Dispose releases the component container. The calculation handler uses Flag.Kaisuu to pick its
 * chain. A value of n calls the 1F to nF variants of each per-level method, together with the
 * shared grid and summary methods. Tai_Hozon and Qi_Hozon run after every chain, so saving always
 * follows the calculation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvovex
{
    public partial class Form3_Tai_1 : Form
    {
        #region 初期処理

        private void button1_Click(object sender, EventArgs e)
        {
            // The button has no logic of its own and only hands off to Tai_Nyuryoku_Check.
            Tai_Nyuryoku_Check();
        }

        #region 計算・集計処理
        private void button2_Click(object sender, EventArgs e)
        {
            // Every press first puts these seven panels back to FloralWhite, before any
            // calculation method runs.
            panel32.BackColor = Color.FloralWhite;
            panel33.BackColor = Color.FloralWhite;
            panel34.BackColor = Color.FloralWhite;
            panel41.BackColor = Color.FloralWhite;
            panel42.BackColor = Color.FloralWhite;
            panel43.BackColor = Color.FloralWhite;
            panel44.BackColor = Color.FloralWhite;

            //階ごとのメソッド処理_建物をチェック_代入処理
            //&Floor Call
            if (Flag.Kaisuu == 1)
            {
                // A value of 1 runs only the 1F variants. A value outside 1 to 4 matches no
                // branch, so nothing is recalculated, but the saves and the tab switch at the end
                // still run.
                Kabe_1F_Check();
                Lx_Keisan_1F();
                Ly_Keisan_1F();

                Tai_Grid();
                Tan_i_Shukei();
                //外壁面積下地算出_1階
                Bui_menseki_1F();
                jiju_Grid();
                Rt_Tc_Grid();
                Qi_Grid();
                E_Yoyu_Grid();
                Sokudo_Grid();
                Furyoku_Grid();
                Qw_Grid();
                Kaze_yoyu_Grid();
                Sxy_1F();
                Nejiri_1F();
                jushin_1F();
                Henshin_1F();
            }

            if (Flag.Kaisuu == 2)
            {
                // In every branch, all Kabe checks and Lx/Ly steps come before Tai_Grid. With a
                // value of 2 they run 2F before 1F, while Bui_menseki below runs 1F before 2F.
                Kabe_2F_Check();
                Kabe_1F_Check();

                Lx_Keisan_2F();
                Ly_Keisan_2F();
                Lx_Keisan_1F();
                Ly_Keisan_1F();

                Tai_Grid();
                Tan_i_Shukei();
                //外壁面積下地算出_1階
                Bui_menseki_1F();
                Bui_menseki_2F();
                jiju_Grid();
                Rt_Tc_Grid();
                Qi_Grid();
                E_Yoyu_Grid();
                Sokudo_Grid();
                Furyoku_Grid();
                Qw_Grid();
                Kaze_yoyu_Grid();
                Sxy_2F();
                Sxy_1F();
                Nejiri_2F();
                Nejiri_1F();
                jushin_2F();
                jushin_1F();
                Henshin_2F();
                Henshin_1F();
            }

            if (Flag.Kaisuu == 3)
            {
                // A value of 3 runs all three Lx steps and then all three Ly steps, while the
                // value-2 branch pairs Lx and Ly for each level.
                Kabe_3F_Check();
                Kabe_2F_Check();
                Kabe_1F_Check();

                Lx_Keisan_3F();
                Lx_Keisan_2F();
                Lx_Keisan_1F();
                Ly_Keisan_3F();
                Ly_Keisan_2F();
                Ly_Keisan_1F();

                Tai_Grid();
                Tan_i_Shukei();
                //外壁面積下地算出_1階
                Bui_menseki_1F();
                Bui_menseki_2F();
                Bui_menseki_3F();
                jiju_Grid();
                Rt_Tc_Grid();
                Qi_Grid();
                E_Yoyu_Grid();
                Sokudo_Grid();
                Furyoku_Grid();
                Qw_Grid();
                Kaze_yoyu_Grid();
                Sxy_3F();
                Sxy_2F();
                Sxy_1F();
                Nejiri_3F();
                Nejiri_2F();
                Nejiri_1F();
                jushin_3F();
                jushin_2F();
                jushin_1F();
                Henshin_3F();
                Henshin_2F();
                Henshin_1F();
            }

            if (Flag.Kaisuu == 4)
            {
                Kabe_4F_Check();
                Kabe_3F_Check();
                Kabe_2F_Check();
                Kabe_1F_Check();

                Lx_Keisan_4F();
                Lx_Keisan_3F();
                Lx_Keisan_2F();
                Lx_Keisan_1F();
                Ly_Keisan_4F();
                Ly_Keisan_3F();
                Ly_Keisan_2F();
                Ly_Keisan_1F();
                Tai_Grid();

                #region Sxy_Call
                // Only a value of 4 runs the Sxy, Nejiri, jushin and Henshin set twice. This first
                // pass is grouped per level and runs before Tan_i_Shukei and the grid methods. The
                // second pass below is grouped per method and runs after them. Tai_Grid is also
                // called twice.
                Sxy_4F();
                Nejiri_4F();
                jushin_4F();
                Henshin_4F();
                Sxy_3F();
                Nejiri_3F();
                jushin_3F();
                Henshin_3F();
                Sxy_2F();
                Nejiri_2F();
                jushin_2F();
                Henshin_2F();
                Sxy_1F();
                Nejiri_1F();
                jushin_1F();
                Henshin_1F();

                #endregion

                Tai_Grid();
                Tan_i_Shukei();
                //外壁面積下地算出_1-4階
                Bui_menseki_1F();
                Bui_menseki_2F();
                Bui_menseki_3F();
                Bui_menseki_4F();
                jiju_Grid();
                Rt_Tc_Grid();
                Qi_Grid();
                E_Yoyu_Grid();
                Sokudo_Grid();
                Furyoku_Grid();
                Qw_Grid();
                Kaze_yoyu_Grid();

                #region Sxy_Call
                Sxy_4F();
                Sxy_3F();
                Sxy_2F();
                Sxy_1F();
                Nejiri_4F();
                Nejiri_3F();
                Nejiri_2F();
                Nejiri_1F();
                jushin_4F();
                jushin_3F();
                jushin_2F();
                jushin_1F();
                Henshin_4F();
                Henshin_3F();
                Henshin_2F();
                Henshin_1F();
                #endregion
            }

            // Both saves run after whichever branch ran. tabControl3 then moves to its second
            // page, index 1.
            Tai_Hozon();
            Qi_Hozon();

            tabControl3.SelectedIndex = 1;
        }
        #endregion

        #region 初期化
        private void button3_Click(object sender, EventArgs e)
        {
            // This handler only changes which page is shown and clears no values or fields.
            tabControl1.SelectedIndex = 0;
            tabControl2.SelectedIndex = 0;
        }
        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose when it exists. base.Dispose
            // runs whether disposing is true or false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
