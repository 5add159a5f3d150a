/*
 * Prints the general items as rows of item name and value, with one single-page job for each
 * ticked check box, and prints nothing unless Flag.Prn_1 is 1. button1_Click sets P_1 to the set's
 * number and calls Print on that set's PrintDocument. The matching PrintPage handler checks P_1
 * and the box again, builds the rows with Ippan_Gyou and draws them under the common header with
 * Ippan_Insatsu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace Cyvovex
{
	/// <summary>
	/// 一般事項の印刷：Form1_Ippan で入力した値を項目名とともに印刷する。
	/// </summary>
	public partial class Form80_Prn : System.Windows.Forms.Form
	{
		/// <summary>
		/// 印刷ページのカウンタ。button1_Click で各組の番号に置き、PrintPage ごとに一つ進む。
		/// </summary>
		private int P_1 = 0;

		public Form80_Prn()
		{
			InitializeComponent();
		}

		/// <summary>
		/// レ印のある組を、Flag.Prn_1 が 1（一般事項）のときだけ印刷する。
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			// With both boxes ticked, two separate print jobs are started one after the other, set
			// 1 first.
			if (Flag.Prn_1 == 1 && checkBox1.Checked == true)
			{
				// P_1 must be set before Print, because the PrintPage handler reads it to decide
				// whether to draw.
				P_1 = 1;
				printDocument1.Print();
			}
			if (Flag.Prn_1 == 1 && checkBox2.Checked == true)
			{
				P_1 = 2;
				printDocument2.Print();
			}
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		//建物概要
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// If the box is unticked, P_1 moves past 1 so that the drawing test below fails and
			// the page comes out blank.
			if (P_1 == 1 && checkBox1.Checked == false)
			{
				P_1++;
			}
			if (P_1 == 1 && checkBox1.Checked == true)
			{
				Ippan_Insatsu(e.Graphics, "一般事項（建物概要）", "1-1", Ippan_Gyou(1));
			}
			// Each set is exactly one page, so the job ends after this call.
			e.HasMorePages = false;
			// After the page, P_1 is one past this set's number (1 becomes 2), so a repeated
			// PrintPage call would not draw again.
			P_1++;
		}

		//風圧力・地震力・単位重量
		private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 2 && checkBox2.Checked == false)
			{
				P_1++;
			}
			if (P_1 == 2 && checkBox2.Checked == true)
			{
				Ippan_Insatsu(e.Graphics, "一般事項（風圧力・地震力・単位重量）", "1-2", Ippan_Gyou(2));
			}
			e.HasMorePages = false;
			P_1++;
		}

		/// <summary>
		/// 1枚目：計画名、階数、グリッド、屋根勾配、高さと軒の出。
		/// 2枚目：基準風速、地表面粗度区分、地盤種、Co、地震地域係数、見付面積、単位重量。
		/// 各行は項目名と入力値（選択欄は選んだ表示、未選択は「未選択」）。
		/// </summary>
		private List<string[]> Ippan_Gyou(int mai)
		{
			List<string[]> gyou = new List<string[]>();
			// Page 1 starts with the plan name row, followed by choice items 0 to 9 and numeric
			// items 0 to 11. Page 2 takes choice items from 10 and numeric items from 12 up to the
			// ends of the slot arrays.
			if (mai == 1)
			{
				gyou.Add(new[] { "計画名", F1.Ippan[3] });
			}
			for (int i = (mai == 1 ? 0 : 10); i < (mai == 1 ? 10 : Form1_Ippan.Sentaku_Slot.Length); i++)
			{
				// The stored value is looked up in item i's code list. IndexOf gives -1 when there
				// is no match, which prints "未選択". A match at the third code gives n = 2, and the
				// third display string is printed.
				int n = Array.IndexOf(Form1_Ippan.Sentaku_Code[i], F1.Ippan[Form1_Ippan.Sentaku_Slot[i]]);
				gyou.Add(new[] { Form1_Ippan.Sentaku_Mei[i], n < 0 ? "未選択" : Form1_Ippan.Sentaku_Hyouji[i][n] });
			}
			for (int i = (mai == 1 ? 0 : 12); i < (mai == 1 ? 12 : Form1_Ippan.Suuchi_Slot.Length); i++)
			{
				// Numeric items are printed as the stored strings, with no formatting.
				gyou.Add(new[] { Form1_Ippan.Suuchi_Mei[i], F1.Ippan[Form1_Ippan.Suuchi_Slot[i]] });
			}
			return gyou;
		}

		/// <summary>
		/// 他の印刷と同じ見出し（計画名、日時、ページ番号）の下に、項目名と値を一行ずつ書く。
		/// </summary>
		private void Ippan_Insatsu(Graphics g, string midashi, string bangou, List<string[]> gyou)
		{
			Font font1 = new Font("MS Pゴシック", 9f);
			Font font2 = new Font("MS Pゴシック", 7f);
			Font font3 = new Font("MS Pゴシック", 11f);
			SolidBrush solidBrush1 = new SolidBrush(Color.Black);
			// yoko is the row pitch and tate the column unit. The page number sits at x = 17 * 40
			// = 680.
			int yoko = 18;
			int tate = 40;
			g.DrawString("Cyvovex", font2, solidBrush1, 40f, 0f);
			g.DrawString("計画名:" + F1.Ippan[3], font2, solidBrush1, 100f, 0f);
			g.DrawString(DateTime.Now.ToString(), font2, solidBrush1, 240f, 0f);
			g.DrawString(midashi, font3, solidBrush1, 100f, 2 * (float)yoko);
			g.DrawString("（計画名" + "　　" + F1.Ippan[3] + "　　　" + "）", font1, solidBrush1, 430f, 2 * (float)yoko);
			g.DrawString("（ " + "　" + bangou + "　 )", font1, solidBrush1, 17 * tate, 2 * (float)yoko);
			for (int i = 0; i < gyou.Count; i++)
			{
				// Row i is drawn at y = 5 * 18 + 18 * i, so row 0 is at 90 and row 1 at 108. Names
				// are at x 100 and values at x 340.
				g.DrawString(gyou[i][0], font1, solidBrush1, 100f, 5 * yoko + yoko * i);
				g.DrawString(gyou[i][1], font1, solidBrush1, 340f, 5 * yoko + yoko * i);
			}
		}
	}
}
