namespace Cyvovex
{
	partial class Form_Main
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.新規ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.既存ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.上書き保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.名前を付けて保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.一般事項印刷StripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.略平面図印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.耐力評価印刷toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.基礎検定印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.一般事項ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.キープランToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.耐力壁配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.基礎伏図ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			// menuStrip1
			//
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ファイルToolStripMenuItem,
				this.一般事項ToolStripMenuItem,
				this.キープランToolStripMenuItem,
				this.耐力壁配置ToolStripMenuItem,
				this.基礎伏図ToolStripMenuItem,
				this.ヘルプToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1016, 24);
			this.menuStrip1.TabIndex = 0;
			//
			// ファイルToolStripMenuItem
			//
			this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.新規ファイルToolStripMenuItem,
				this.既存ファイルToolStripMenuItem,
				this.上書き保存ToolStripMenuItem,
				this.名前を付けて保存ToolStripMenuItem,
				this.toolStripMenuItem1,
				this.印刷ToolStripMenuItem,
				this.toolStripMenuItem2,
				this.終了ToolStripMenuItem});
			this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
			this.ファイルToolStripMenuItem.Text = "ファイル";
			this.新規ファイルToolStripMenuItem.Name = "新規ファイルToolStripMenuItem";
			this.新規ファイルToolStripMenuItem.Text = "新規ファイル";
			this.新規ファイルToolStripMenuItem.Click += new System.EventHandler(this.新規計画ToolStripMenuItem_Click);
			this.既存ファイルToolStripMenuItem.Name = "既存ファイルToolStripMenuItem";
			this.既存ファイルToolStripMenuItem.Text = "既存ファイル";
			this.既存ファイルToolStripMenuItem.Click += new System.EventHandler(this.既存計画ToolStripMenuItem_Click);
			this.上書き保存ToolStripMenuItem.Name = "上書き保存ToolStripMenuItem";
			this.上書き保存ToolStripMenuItem.Text = "上書き保存";
			this.上書き保存ToolStripMenuItem.Click += new System.EventHandler(this.上書き保存ToolStripMenuItem_Click);
			this.名前を付けて保存ToolStripMenuItem.Name = "名前を付けて保存ToolStripMenuItem";
			this.名前を付けて保存ToolStripMenuItem.Text = "名前を付けて保存";
			this.名前を付けて保存ToolStripMenuItem.Click += new System.EventHandler(this.名前を付けて保存ToolStripMenuItem_Click);
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			//
			// 印刷ToolStripMenuItem
			//
			this.印刷ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.一般事項印刷StripMenuItem,
				this.略平面図印刷ToolStripMenuItem,
				this.耐力評価印刷toolStripMenuItem,
				this.基礎検定印刷ToolStripMenuItem});
			this.印刷ToolStripMenuItem.Name = "印刷ToolStripMenuItem";
			this.印刷ToolStripMenuItem.Text = "印刷";
			this.一般事項印刷StripMenuItem.Name = "一般事項印刷StripMenuItem";
			this.一般事項印刷StripMenuItem.Text = "一般事項印刷";
			this.一般事項印刷StripMenuItem.Click += new System.EventHandler(this.一般事項印刷StripMenuItem_Click);
			this.略平面図印刷ToolStripMenuItem.Name = "略平面図印刷ToolStripMenuItem";
			this.略平面図印刷ToolStripMenuItem.Text = "略平面図印刷";
			this.略平面図印刷ToolStripMenuItem.Click += new System.EventHandler(this.キープラン印刷ToolStripMenuItem_Click);
			this.耐力評価印刷toolStripMenuItem.Name = "耐力評価印刷toolStripMenuItem";
			this.耐力評価印刷toolStripMenuItem.Text = "耐力評価印刷";
			this.耐力評価印刷toolStripMenuItem.Click += new System.EventHandler(this.耐力壁関係toolStripMenuItem_Click);
			this.基礎検定印刷ToolStripMenuItem.Name = "基礎検定印刷ToolStripMenuItem";
			this.基礎検定印刷ToolStripMenuItem.Text = "基礎検定印刷";
			this.基礎検定印刷ToolStripMenuItem.Click += new System.EventHandler(this.基礎検定印刷ToolStripMenuItem_Click);
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
			this.終了ToolStripMenuItem.Text = "終了";
			this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
			//
			// 画面のメニュー
			//
			this.一般事項ToolStripMenuItem.Name = "一般事項ToolStripMenuItem";
			this.一般事項ToolStripMenuItem.Text = "一般事項";
			this.一般事項ToolStripMenuItem.Click += new System.EventHandler(this.一般事項ToolStripMenuItem_Click);
			this.キープランToolStripMenuItem.Name = "キープランToolStripMenuItem";
			this.キープランToolStripMenuItem.Text = "キープラン";
			this.キープランToolStripMenuItem.Click += new System.EventHandler(this.キープランToolStripMenuItem_Click);
			this.耐力壁配置ToolStripMenuItem.Name = "耐力壁配置ToolStripMenuItem";
			this.耐力壁配置ToolStripMenuItem.Text = "耐力壁配置";
			this.耐力壁配置ToolStripMenuItem.Click += new System.EventHandler(this.耐力壁配置ToolStripMenuItem_Click);
			this.基礎伏図ToolStripMenuItem.Name = "基礎伏図ToolStripMenuItem";
			this.基礎伏図ToolStripMenuItem.Text = "基礎伏図";
			this.基礎伏図ToolStripMenuItem.Click += new System.EventHandler(this.基礎伏図ToolStripMenuItem_Click);
			this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
			this.ヘルプToolStripMenuItem.Text = "ヘルプ";
			this.ヘルプToolStripMenuItem.Click += new System.EventHandler(this.ヘルプToolStripMenuItem_Click);
			//
			// openFileDialog1, saveFileDialog1
			//
			this.openFileDialog1.Filter = "計画ファイル (*.wig)|*.wig";
			this.saveFileDialog1.DefaultExt = "wig";
			this.saveFileDialog1.Filter = "計画ファイル (*.wig)|*.wig";
			//
			// Form_Main
			//
			this.ClientSize = new System.Drawing.Size(1016, 710);
			this.Controls.Add(this.menuStrip1);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form_Main";
			this.Text = "Cyvovex";
			this.Load += new System.EventHandler(this.Form_Main_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
