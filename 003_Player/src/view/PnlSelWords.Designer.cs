namespace Player.view
{
    partial class PnlSelWords
    {
        private void InitializeComponent()
        {
            this.lb = new System.Windows.Forms.ListBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb
            // 
            this.lb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb.IntegralHeight = false;
            this.lb.Name = "lb";
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Удалить";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // PnlSelWords
            // 
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.lb);
            this.Controls.Add(this.btnDelete);
            this.Name = "PnlSelWords";
            this.Text = "Выделенные слова";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lb;
        private System.Windows.Forms.Button btnDelete;
    }
}
