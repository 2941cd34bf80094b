namespace Player.view
{
    partial class DocText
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
            this.rtb = new System.Windows.Forms.RichTextBox();
            this.ts = new System.Windows.Forms.ToolStrip();
            this.cbShow = new System.Windows.Forms.ToolStripComboBox();
            this.btnHlLearn = new System.Windows.Forms.ToolStripButton();
            this.btnHlAbsent = new System.Windows.Forms.ToolStripButton();
            this.btnLearnNeutral = new System.Windows.Forms.ToolStripButton();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smiSelWord = new System.Windows.Forms.ToolStripMenuItem();
            this.ts.SuspendLayout();
            this.cms.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtb
            // 
            this.rtb.BackColor = System.Drawing.SystemColors.Window;
            this.rtb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtb.HideSelection = false;
            this.rtb.Name = "rtb";
            this.rtb.ReadOnly = true;
            this.rtb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtb_MouseUp);
            // 
            // ts
            // 
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cbShow,
            this.btnHlLearn,
            this.btnHlAbsent,
            this.btnLearnNeutral});
            this.ts.Name = "ts";
            // 
            // cbShow
            // 
            this.cbShow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShow.Name = "cbShow";
            this.cbShow.Size = new System.Drawing.Size(190, 25);
            this.cbShow.SelectedIndexChanged += new System.EventHandler(this.cbShow_SelectedIndexChanged);
            // 
            // btnHlLearn
            // 
            this.btnHlLearn.CheckOnClick = true;
            this.btnHlLearn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnHlLearn.ForeColor = System.Drawing.Color.Blue;
            this.btnHlLearn.Name = "btnHlLearn";
            this.btnHlLearn.Text = "Новые слова";
            this.btnHlLearn.Click += new System.EventHandler(this.btnHl_Click);
            // 
            // btnHlAbsent
            // 
            this.btnHlAbsent.CheckOnClick = true;
            this.btnHlAbsent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnHlAbsent.ForeColor = System.Drawing.Color.Red;
            this.btnHlAbsent.Name = "btnHlAbsent";
            this.btnHlAbsent.Text = "Нет в словаре";
            this.btnHlAbsent.Click += new System.EventHandler(this.btnHl_Click);
            // 
            // btnLearnNeutral
            // 
            this.btnLearnNeutral.CheckOnClick = true;
            this.btnLearnNeutral.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnLearnNeutral.Name = "btnLearnNeutral";
            this.btnLearnNeutral.Text = "Нераспределенные учить";
            this.btnLearnNeutral.Click += new System.EventHandler(this.btnHl_Click);
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiSelWord});
            this.cms.Name = "cms";
            // 
            // smiSelWord
            // 
            this.smiSelWord.Name = "smiSelWord";
            this.smiSelWord.Text = "Добавить в выделенные";
            this.smiSelWord.Click += new System.EventHandler(this.smiSelWord_Click);
            // 
            // DocText
            // 
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.rtb);
            this.DockAreas = this.DockAreas | WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Controls.Add(this.ts);
            this.Name = "DocText";
            this.Text = "Текст";
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.cms.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RichTextBox rtb;
        private System.Windows.Forms.ToolStrip ts;
        private System.Windows.Forms.ToolStripComboBox cbShow;
        private System.Windows.Forms.ToolStripButton btnHlLearn;
        private System.Windows.Forms.ToolStripButton btnHlAbsent;
        private System.Windows.Forms.ToolStripButton btnLearnNeutral;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem smiSelWord;
    }
}
