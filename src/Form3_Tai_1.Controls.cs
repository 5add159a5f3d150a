namespace Cyvovex
{
	public partial class Form3_Tai_1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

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
			this.components = new System.ComponentModel.Container();
			this.ClientSize = new System.Drawing.Size(1000, 680);
			this.Name = "Form3_Tai_1";
			this.Text = "耐力壁配置";
		}
	}
}
