namespace Player.view
{
    partial class PnlPhrase
    {
        private void InitializeComponent()
        {
            this.txt = new System.Windows.Forms.TextBox();
            this.cbAll = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // txt
            // 
            this.txt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt.Multiline = true;
            this.txt.Name = "txt";
            this.txt.ReadOnly = true;
            this.txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // cbAll
            // 
            this.cbAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbAll.Name = "cbAll";
            this.cbAll.Text = "все слова";
            this.cbAll.CheckedChanged += new System.EventHandler(this.cbAll_CheckedChanged);
            // 
            // PnlPhrase
            // 
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.txt);
            this.Controls.Add(this.cbAll);
            this.Name = "PnlPhrase";
            this.Text = "Фраза";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txt;
        private System.Windows.Forms.CheckBox cbAll;
    }
}
