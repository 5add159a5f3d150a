namespace Cyvovex
{
	public partial class Form84_Kiso_Prn : System.Windows.Forms.Form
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
			this.Name = "Form84_Kiso_Prn";
			this.Text = "印 刷-基礎";
		}
	}
}
