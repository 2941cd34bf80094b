namespace Player.view
{
	partial class DockContentBase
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
			this.SuspendLayout();
			// 
			// DockContentBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Float
				| WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft
				| WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight
				| WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop
				| WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom;
			this.Name = "DockContentBase";
			this.Text = "DockContentBase";
			this.ResumeLayout(false);
		}
	}
}
