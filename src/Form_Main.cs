/*
 * Main MDI window that owns the menu bar and keeps a single plan in f.item, a table of 85850
 * strings (indexes 0 to 85849) that the child forms share. New-plan, open and startup all clear
 * the table to "0"; open then fills indexes 1 to 85849 from a text file, one line each, and both
 * save handlers write the same lines back in the same order. Flag.Shinki and Flag.Kizon record
 * whether the plan is new or has a file, and they decide whether the plan, wall and foundation
 * screens may open. Flag.Insatsu must match each print item's number before its print dialog
 * opens, and every screen change here resets it to 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Cyvovex
{
	/// <summary>
	/// メインメニューのクラスです。画面表面は実質なし！
	/// </summary>
	public partial class Form_Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer-created menu items and dialogs; the handlers below set their back colors,
		/// highlighting the current section in Bisque and the others in Silver.
		/// </summary>
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 新規ファイルToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 既存ファイルToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 上書き保存ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 名前を付けて保存ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem 印刷ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 一般事項ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem キープランToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 耐力壁配置ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 基礎伏図ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem 一般事項印刷StripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 耐力評価印刷toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 基礎検定印刷ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 略平面図印刷ToolStripMenuItem;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public Form_Main()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

		}	
		
		//--------------------------------------------
		private void Form_Main_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			DialogResult buttonID;   
			buttonID = MessageBox.Show(this,"杢基礎 3.0 を終了します！",
				"杢基礎 3.0 の終了",
				MessageBoxButtons.OK,
				MessageBoxIcon.Question);
			// Only the OK result runs Hozon before the window closes, so whatever Hozon does
			// happens once per exit.
			if(buttonID == DialogResult.OK)
			{
				Hozon();
				e.Cancel = false;
			}
		}

		//--------------------------------------
		//新規計画
		private void 新規計画ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Children are closed before the table is reset so that no open screen keeps showing
			// the previous plan.
			foreach(Form f in this.MdiChildren)
			{
				f.Close();
			}

			Class_Shokika();
			// The upper bound is inclusive, so 85850 entries are set, index 0 included, although
			// only 1 to 85849 are ever written to or read from a file.
			for(int i = 0; i <= 85849; i++)
			{
				f.item[i] = "0";
			}
			Form1_Ippan frmIppan = new Form1_Ippan();
			//MDIの子フォームであることを指定する
			frmIppan.MdiParent = this;
			// A new plan has no file yet: Shinki true and Kizon false block the plan, wall and
			// foundation screens until the plan is saved.
			Flag.Shinki = true;
			Flag.Kizon = false;
			Flag.Insatsu = 0;
			Flag.Base = 0;

			frmIppan.WindowState = FormWindowState.Maximized;
			frmIppan.Show();


			一般事項ToolStripMenuItem.BackColor = Color.Bisque;
			キープランToolStripMenuItem.BackColor = Color.Silver;
			耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
			基礎伏図ToolStripMenuItem.BackColor = Color.Silver;
		}

		//--------------------------------------
		//既存計画
		private void 既存計画ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//開くファイルが既存ファイルでないか！
			if(f.OpenFileName != "" && f.OpenFileName != null || f.OpenFileName != "0")
			{
				// Cancelling this dialog leaves the current plan, its open screens and its flags
				// untouched.
				DialogResult buttonID;
				buttonID = openFileDialog1.ShowDialog();
				if (buttonID == DialogResult.OK) 
				{
					foreach(Form f in this.MdiChildren)
					{
						f.Close();
					}

					// The reset to "0" comes before reading, so index 0, which the file does not
					// hold, stays "0".
					Class_Shokika();

					for(int i = 0; i <= 85849; i++)
					{
						f.item[i] = "0";
					}
					f.OpenFileName = openFileDialog1.FileName;
					StreamReader sr = File.OpenText(openFileDialog1.FileName);
					// Project file layout: one line per entry, f.item[1] through
					// f.item[85849], in index order. ReadLine returns null past the end of
					// the file, so a shorter file leaves the remaining entries null, not "0".
					for(int i = 1; i <= 85849; i++)
					{
						f.item[i] = sr.ReadLine();
					}
					sr.Close();

					// Yomikomu runs only after the whole file is in f.item, so it sees the loaded
					// values, not the "0" defaults.
					Yomikomu();
					Form1_Ippan frmIppan = new Form1_Ippan();
					//MDIの子フォームであることを指定する
					frmIppan.MdiParent = this;
					Flag.Shinki = false;
					Flag.Kizon = true;
					Flag.Kekka = false;
					Flag.Insatsu = 0;
					Flag.Base = 0;

					frmIppan.WindowState = FormWindowState.Maximized;

					// The file path is added to the window title, for example "
					// -C:\plans\ABC.wig", so the user can see which file is open.
					frmIppan.Text = frmIppan.Text + "  -" + f.OpenFileName;
					frmIppan.Show();

					一般事項ToolStripMenuItem.BackColor = Color.Bisque;
					キープランToolStripMenuItem.BackColor = Color.Silver;
					耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
					基礎伏図ToolStripMenuItem.BackColor = Color.Silver;
				}
			}
			else MessageBox.Show("既存ファイルを開けません！\n操作を中止します。");                     
		}

		//--------------------------------------
		//上書き保存
		private void 上書き保存ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// f.item[3] holds the plan name. Empty, null or "0" means no name has been
			// entered yet.
			if (f.item[3] == "" || f.item[3] == null || f.item[3] == "0")
			{
				MessageBox.Show("最初に名前をつけて保存してください！\n（名前をつけて保存）");
                
			}
			else
			{
				// The suggested file name comes from the plan name: "ABC" gives "ABC.wig".
				f.OpenFileName = f.item[3] + ".wig";
				saveFileDialog1.FileName = f.OpenFileName;
				DialogResult wButtonID;
				wButtonID = saveFileDialog1.ShowDialog();
				//キャンセルが押されたかどうか
				if (wButtonID != DialogResult.Cancel) 
				{
					// Hozon runs before the loop, so whatever it puts into f.item goes into
					// the file.
					Hozon();
					StreamWriter fw = System.IO.File.CreateText(saveFileDialog1.FileName);
					for(int i = 1; i <= 85849; i++)
					{
						fw.WriteLine(f.item[i]);
					}
					fw.Close();
					// Once the file is written the plan counts as existing, which unlocks the
					// other screens.
					Flag.Shinki = false;
					Flag.Kizon = true;

				}
			}

		}

		//--------------------------------------
		//名前を付けて保存
		private void 名前を付けて保存ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Same name check and save sequence as overwrite-save; the two handlers differ only in
			// the message shown when no name is set.
			if (f.item[3] == "" || f.item[3] == null || f.item[3] == "0")
			{
				MessageBox.Show("計画名を入力してください！\n（名前をつけて保存）");
                
			}
			else
			{
				f.OpenFileName = f.item[3] + ".wig";
				saveFileDialog1.FileName = f.OpenFileName;
				DialogResult wButtonID;
				wButtonID = saveFileDialog1.ShowDialog();
				//キャンセルが押されたかどうか
				if (wButtonID != DialogResult.Cancel) 
				{
					Hozon();
					StreamWriter fw = System.IO.File.CreateText(saveFileDialog1.FileName);
					for(int i = 1; i <= 85849; i++)
					{
						fw.WriteLine(f.item[i]);
					}
					fw.Close();
					Flag.Shinki = false;
					Flag.Kizon = true;
				}
			}


		}

		//--------------------------------------
		//一般事項
		private void 一般事項ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			一般事項ToolStripMenuItem.BackColor = Color.Bisque;
			キープランToolStripMenuItem.BackColor = Color.Silver;
			耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
			基礎伏図ToolStripMenuItem.BackColor = Color.Silver;

			foreach(Form f in this.MdiChildren)
			{
				f.Close();
			}
			Form1_Ippan frmIppan = new Form1_Ippan();
			//MDIの子フォームであることを指定する
			frmIppan.MdiParent = this;
			frmIppan.WindowState = FormWindowState.Maximized;
			// The general screen opens whether or not the plan has a file; without one the user is
			// first asked to save it.
			if (Flag.Kizon == true)
			{
				frmIppan.Text = frmIppan.Text + "  -" + f.OpenFileName;
				frmIppan.Show();
			}
			else
			{
				MessageBox.Show("名前をつけて保存してください！");
				frmIppan.Show();
			}
			Flag.Insatsu = 0;
			Flag.Base = 0;
		}

		//--------------------------------------
		//キープラン
		private void キープランToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			一般事項ToolStripMenuItem.BackColor = Color.Silver;
			キープランToolStripMenuItem.BackColor = Color.Bisque;
			耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
			基礎伏図ToolStripMenuItem.BackColor = Color.Silver;
			// The two flag checks are separate ifs; when both flags are false neither runs, no
			// message appears and the current screens stay open.
			if (Flag.Shinki == true)
			{
				MessageBox.Show("既存ファイルを開いてください！");
			}
			// Every section switch closes all child forms first, so only one section window is
			// open at a time.
			if (Flag.Kizon == true)
			{
				foreach(Form f in this.MdiChildren)
				{
					f.Close();
				}
				Form2_Plan frmPlan   = new Form2_Plan();
				//MDIの子フォームであることを指定する
				frmPlan.MdiParent = this;
				frmPlan.WindowState = FormWindowState.Maximized;
				frmPlan.Text = frmPlan.Text + "  -" + f.OpenFileName;
				frmPlan.Show();
			}
			// Leaving or entering a section drops print permission, so the print items stay
			// blocked until Flag.Insatsu is set again.
			Flag.Insatsu = 0;
			Flag.Base = 0;
		}

		//--------------------------------------
		//耐力壁配置
		private void 耐力壁配置ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			一般事項ToolStripMenuItem.BackColor = Color.Silver;
			キープランToolStripMenuItem.BackColor = Color.Silver;
			耐力壁配置ToolStripMenuItem.BackColor = Color.Bisque;
			基礎伏図ToolStripMenuItem.BackColor = Color.Silver;
			if (Flag.Shinki == true)
			{
				MessageBox.Show("既存ファイルを開いてください！");
			}
			if (Flag.Kizon == true)
			{
				foreach(Form f in this.MdiChildren)
				{
					f.Close();
				}
				Form3_Tai_1 frmTai_1 = new Form3_Tai_1();
				//MDIの子フォームであることを指定する
				frmTai_1.MdiParent = this;
				frmTai_1.WindowState = FormWindowState.Maximized;
				frmTai_1.Text = frmTai_1.Text + "  -" + f.OpenFileName;
				frmTai_1.Show();
			}
			Flag.Insatsu = 0;
			Flag.Base = 0;
		}
		
		
		private void 断面寸法toolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		//--------------------------------------
		//基礎伏図
		private void 基礎伏図ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			一般事項ToolStripMenuItem.BackColor = Color.Silver;
			キープランToolStripMenuItem.BackColor = Color.Silver;
			耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
			基礎伏図ToolStripMenuItem.BackColor = Color.Bisque;
			if (Flag.Shinki == true)
			{
				MessageBox.Show("既存ファイルを開いてください！");
			}
			if (Flag.Kizon == true)
			{
				foreach(Form f in this.MdiChildren)
				{
					f.Close();
				}
				Form5_Kiso_1 frmKiso = new Form5_Kiso_1();
				//MDIの子フォームであることを指定する
				frmKiso.MdiParent = this;
				frmKiso.WindowState = FormWindowState.Maximized;
				frmKiso.Text = frmKiso.Text + "  -" + f.OpenFileName;
				frmKiso.Show();
			}
			Flag.Insatsu = 0;
			Flag.Base = 0;
			
		}		

		//--------------------------------------
		//杢基礎の説明
		private void ヘルプToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Help opens as a modal dialog and does not close or touch the MDI children.
			Form99_Help frm99_Help = new Form99_Help();
			frm99_Help.ShowDialog();

		}

		//--------------------------------------
		//終了
		private void 終了ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		//--------------------------------------
		//読み込み
		private void Form_Main_Load(object sender, System.EventArgs e)
		{
			this.WindowState = FormWindowState.Maximized;
			// The startup dialog decides whether the program goes on: OK opens a fresh plan and
			// Cancel closes the main window.
			Form97_Sp frmHaikei = new Form97_Sp();
			DialogResult buttonID;
			buttonID = frmHaikei.ShowDialog();

			if (buttonID == DialogResult.OK)
			{
				Class_Shokika();
				Flag.Shinki = true;
				Flag.Kizon = false;
				Flag.Insatsu = 0;
				Flag.Base = 0;

				for(int i = 0; i <= 85849; i++)
				{
					f.item[i] = "0";
				}
				Form1_Ippan frmIppan = new Form1_Ippan();
				frmIppan.MdiParent = this;
				frmIppan.WindowState = FormWindowState.Maximized;
				frmIppan.Show();
			}
			一般事項ToolStripMenuItem.BackColor = Color.Bisque;
			キープランToolStripMenuItem.BackColor = Color.Silver;
			耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
			基礎伏図ToolStripMenuItem.BackColor = Color.Silver;
			// BeginInvoke queues Close until after Load returns instead of closing from inside the
			// Load handler.
			if (buttonID == DialogResult.Cancel)this.BeginInvoke(new MethodInvoker(this.Close));
			// This reset runs on every path, Cancel included, so the flags and table are in their
			// new-plan state however the dialog ended.
			Class_Shokika();
			Flag.Shinki = true;
			Flag.Kizon = false;
			Flag.Insatsu = 0;
			Flag.Base = 0;
			for(int i = 0; i <= 85849; i++)
			{
				f.item[i] = "0";
			}
		}

		//一般事項印刷
		private void 一般事項印刷StripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Each print item opens its dialog only when Flag.Insatsu equals that item's number,
			// here 1; any other value shows the hint instead.
			if (Flag.Insatsu == 1)
			{
				// Flag.Prn_1 is set to the same number before the print form is created, so that
				// form can tell which section is being printed.
				Flag.Prn_1 = 1;
				Form80_Prn frmPrint = new Form80_Prn();
				frmPrint.ShowDialog();

			}
			else
			{
				MessageBox.Show("仕様の検証後に印刷できます。");
			}
		}
		//キープラン印刷
		private void キープラン印刷ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Key-plan printing requires Flag.Insatsu to equal 2.
			if (Flag.Insatsu  == 2)
			{
				Flag.Prn_1 = 2;
				Form81_Plan_Prn frmPrint = new Form81_Plan_Prn();
				frmPrint.ShowDialog();

			}
			else
			{
				MessageBox.Show("プラン入力チェック後に印刷できます。");
			}
		}

		//耐力関係印刷
		private void 耐力壁関係toolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Wall printing requires Flag.Insatsu to equal 3.
			if (Flag.Insatsu == 3)
			{
				Flag.Prn_1 = 3;
				Form82_Tai_Prn frmPrint = new Form82_Tai_Prn();
				frmPrint.ShowDialog();
			}
			else
			{
				MessageBox.Show("耐力チェック後に印刷できます。");
			}
		}

		//断面検定印刷
		private void 断面検定印刷toolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		//基礎検定印刷
		private void 基礎検定印刷ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Foundation printing requires Flag.Insatsu to equal 5; no print item in this form
			// checks for 4.
			if (Flag.Insatsu == 5)
			{
				Flag.Prn_1 = 5;
				Form84_Kiso_Prn frmPrint = new Form84_Kiso_Prn();
				frmPrint.ShowDialog();
			}
			else
			{
				MessageBox.Show("基礎検定後に印刷できます。");
			}
		}
	}
}
