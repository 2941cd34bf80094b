namespace Player.view
{
    partial class PnlPlayer
    {
        private void InitializeComponent()
        {
            this.lv = new System.Windows.Forms.ListView();
            this.chNum = new System.Windows.Forms.ColumnHeader();
            this.chTime = new System.Windows.Forms.ColumnHeader();
            this.chText = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lv
            // 
            this.lv.CheckBoxes = true;
            this.lv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.chNum, this.chTime, this.chText });
            this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv.FullRowSelect = true;
            this.lv.HideSelection = false;
            this.lv.MultiSelect = false;
            this.lv.Name = "lv";
            this.lv.View = System.Windows.Forms.View.Details;
            this.lv.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lv_ItemChecked);
            this.lv.DoubleClick += new System.EventHandler(this.lv_DoubleClick);
            // 
            // chNum
            // 
            this.chNum.Text = "№";
            this.chNum.Width = 50;
            // 
            // chTime
            // 
            this.chTime.Text = "Время";
            this.chTime.Width = 60;
            // 
            // chText
            // 
            this.chText.Text = "Текст";
            this.chText.Width = 400;
            // 
            // PnlPlayer
            // 
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.lv);
            this.Name = "PnlPlayer";
            this.Text = "Плеер";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lv;
        private System.Windows.Forms.ColumnHeader chNum;
        private System.Windows.Forms.ColumnHeader chTime;
        private System.Windows.Forms.ColumnHeader chText;
    }
}
