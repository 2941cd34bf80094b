namespace Player.view
{
    partial class DlgWord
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
            this.btnUnknown = new System.Windows.Forms.Button();
            this.btnNeutral = new System.Windows.Forms.Button();
            this.btnKnown = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblWord = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnUnknown
            // 
            this.btnUnknown.Location = new System.Drawing.Point(34, 91);
            this.btnUnknown.Name = "btnUnknown";
            this.btnUnknown.Size = new System.Drawing.Size(93, 23);
            this.btnUnknown.TabIndex = 0;
            this.btnUnknown.Text = "В незнакомые";
            this.btnUnknown.UseVisualStyleBackColor = true;
            this.btnUnknown.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnNeutral
            // 
            this.btnNeutral.Location = new System.Drawing.Point(133, 91);
            this.btnNeutral.Name = "btnNeutral";
            this.btnNeutral.Size = new System.Drawing.Size(139, 23);
            this.btnNeutral.TabIndex = 1;
            this.btnNeutral.Text = "В нераспределенные";
            this.btnNeutral.UseVisualStyleBackColor = true;
            this.btnNeutral.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnKnown
            // 
            this.btnKnown.Location = new System.Drawing.Point(278, 91);
            this.btnKnown.Name = "btnKnown";
            this.btnKnown.Size = new System.Drawing.Size(91, 23);
            this.btnKnown.TabIndex = 2;
            this.btnKnown.Text = "В знакомые";
            this.btnKnown.UseVisualStyleBackColor = true;
            this.btnKnown.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(34, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(335, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblWord
            // 
            this.lblWord.Location = new System.Drawing.Point(142, 19);
            this.lblWord.Name = "lblWord";
            this.lblWord.Size = new System.Drawing.Size(100, 23);
            this.lblWord.TabIndex = 4;
            this.lblWord.Text = "word";
            this.lblWord.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(142, 53);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(100, 23);
            this.lblStatus.TabIndex = 5;
            this.lblStatus.Text = "status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DlgWord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 170);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblWord);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnKnown);
            this.Controls.Add(this.btnNeutral);
            this.Controls.Add(this.btnUnknown);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgWord";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Слово";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnUnknown;
        private System.Windows.Forms.Button btnNeutral;
        private System.Windows.Forms.Button btnKnown;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblWord;
        private System.Windows.Forms.Label lblStatus;
    }
}
