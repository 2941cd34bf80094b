namespace Player.view
{
    partial class FrmStudies
    {
        private void InitializeComponent()
        {
            this.lblDir = new System.Windows.Forms.Label();
            this.clb = new System.Windows.Forms.CheckedListBox();
            this.btnDir = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDir
            // 
            this.lblDir.AutoEllipsis = true;
            this.lblDir.Location = new System.Drawing.Point(12, 9);
            this.lblDir.Name = "lblDir";
            this.lblDir.Size = new System.Drawing.Size(360, 20);
            // 
            // clb
            // 
            this.clb.CheckOnClick = true;
            this.clb.IntegralHeight = false;
            this.clb.Location = new System.Drawing.Point(12, 32);
            this.clb.Name = "clb";
            this.clb.Size = new System.Drawing.Size(360, 220);
            // 
            // btnDir
            // 
            this.btnDir.Location = new System.Drawing.Point(12, 260);
            this.btnDir.Name = "btnDir";
            this.btnDir.Size = new System.Drawing.Size(85, 23);
            this.btnDir.Text = "Папка...";
            this.btnDir.Click += new System.EventHandler(this.btnDir_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(103, 260);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(85, 23);
            this.btnDownload.Text = "Скачать";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(206, 260);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 23);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(292, 260);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.Text = "Отмена";
            // 
            // FrmStudies
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 295);
            this.Controls.Add(this.lblDir);
            this.Controls.Add(this.clb);
            this.Controls.Add(this.btnDir);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStudies";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Выбрать занятие";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblDir;
        private System.Windows.Forms.CheckedListBox clb;
        private System.Windows.Forms.Button btnDir;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
