namespace Player.view {
    partial class PopupBase {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        public System.Windows.Forms.Panel pnlVideo;
        private System.Windows.Forms.Panel pnlFilm;
        private AxWMPLib.AxWindowsMediaPlayer wmp;
        private System.Windows.Forms.Label lblSizeVideo;
        protected System.Windows.Forms.Label lblText2;
        protected System.Windows.Forms.Label lblText;
        protected System.Windows.Forms.Label lblAbc;
        public System.Windows.Forms.LinkLabel llSlow;
        public System.Windows.Forms.LinkLabel llDel;
        public System.Windows.Forms.LinkLabel llAbc;
        protected System.Windows.Forms.LinkLabel llNext;
        protected System.Windows.Forms.LinkLabel llPlay;
        public System.Windows.Forms.FlowLayoutPanel pnlTextFlow;
        private System.Windows.Forms.Label lblSizeText;
        protected System.Windows.Forms.FlowLayoutPanel pnlButtons;
        public System.Windows.Forms.Panel pnlText;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupBase));
            this.pnlVideo = new System.Windows.Forms.Panel();
            this.pnlFilm = new System.Windows.Forms.Panel();
            this.wmp = new AxWMPLib.AxWindowsMediaPlayer();
            this.lblSizeVideo = new System.Windows.Forms.Label();
            this.lblText2 = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.lblAbc = new System.Windows.Forms.Label();
            this.llSlow = new System.Windows.Forms.LinkLabel();
            this.llDel = new System.Windows.Forms.LinkLabel();
            this.llAbc = new System.Windows.Forms.LinkLabel();
            this.llNext = new System.Windows.Forms.LinkLabel();
            this.llPlay = new System.Windows.Forms.LinkLabel();
            this.pnlTextFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSizeText = new System.Windows.Forms.Label();
            this.pnlText = new System.Windows.Forms.Panel();
            this.pnlVideo.SuspendLayout();
            this.pnlFilm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wmp)).BeginInit();
            this.pnlTextFlow.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlText.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlVideo
            // 
            this.pnlVideo.Controls.Add(this.pnlFilm);
            this.pnlVideo.Controls.Add(this.lblSizeVideo);
            this.pnlVideo.Location = new System.Drawing.Point(258, 0);
            this.pnlVideo.MinimumSize = new System.Drawing.Size(50, 50);
            this.pnlVideo.Name = "pnlVideo";
            this.pnlVideo.Size = new System.Drawing.Size(250, 285);
            this.pnlVideo.TabIndex = 1;
            this.pnlVideo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseDown);
            this.pnlVideo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseMove);
            this.pnlVideo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseUp);
            // 
            // pnlFilm
            // 
            this.pnlFilm.BackColor = System.Drawing.Color.PaleTurquoise;
            this.pnlFilm.Controls.Add(this.wmp);
            this.pnlFilm.Location = new System.Drawing.Point(0, 0);
            this.pnlFilm.Name = "pnlFilm";
            this.pnlFilm.Size = new System.Drawing.Size(200, 139);
            this.pnlFilm.TabIndex = 1;
            this.pnlFilm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseDown);
            this.pnlFilm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseMove);
            this.pnlFilm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseUp);
            // 
            // wmp
            // 
            this.wmp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wmp.Enabled = true;
            this.wmp.Location = new System.Drawing.Point(0, 0);
            this.wmp.Name = "wmp";
            this.wmp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("wmp.OcxState")));
            this.wmp.Size = new System.Drawing.Size(200, 139);
            this.wmp.TabIndex = 0;
            // 
            // lblSizeVideo
            // 
            this.lblSizeVideo.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblSizeVideo.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.lblSizeVideo.Location = new System.Drawing.Point(245, 0);
            this.lblSizeVideo.Name = "lblSizeVideo";
            this.lblSizeVideo.Size = new System.Drawing.Size(5, 261);
            this.lblSizeVideo.TabIndex = 0;
            this.lblSizeVideo.Visible = false;
            this.lblSizeVideo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UIlblSize_MouseDown);
            this.lblSizeVideo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UIlblSize_MouseMove);
            this.lblSizeVideo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UIlblSize_MouseUp);
            // 
            // lblText2
            // 
            this.lblText2.AutoSize = true;
            this.lblText2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlTextFlow.SetFlowBreak(this.lblText2, true);
            this.lblText2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblText2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblText2.Location = new System.Drawing.Point(3, 54);
            this.lblText2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.lblText2.Name = "lblText2";
            this.lblText2.Size = new System.Drawing.Size(38, 17);
            this.lblText2.TabIndex = 27;
            this.lblText2.Text = "label";
            this.lblText2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseDown);
            this.lblText2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseMove);
            this.lblText2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseUp);
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlTextFlow.SetFlowBreak(this.lblText, true);
            this.lblText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblText.Location = new System.Drawing.Point(3, 27);
            this.lblText.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(38, 17);
            this.lblText.TabIndex = 28;
            this.lblText.Text = "label";
            this.lblText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseDown);
            this.lblText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseMove);
            this.lblText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseUp);
            // 
            // lblAbc
            // 
            this.lblAbc.AutoSize = true;
            this.lblAbc.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlTextFlow.SetFlowBreak(this.lblAbc, true);
            this.lblAbc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblAbc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAbc.Location = new System.Drawing.Point(3, 0);
            this.lblAbc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.lblAbc.Name = "lblAbc";
            this.lblAbc.Size = new System.Drawing.Size(46, 17);
            this.lblAbc.TabIndex = 29;
            this.lblAbc.Text = "label2";
            this.lblAbc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseDown);
            this.lblAbc.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseMove);
            this.lblAbc.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseUp);
            // 
            // llSlow
            // 
            this.llSlow.AutoSize = true;
            this.llSlow.Location = new System.Drawing.Point(30, 0);
            this.llSlow.Name = "llSlow";
            this.llSlow.Size = new System.Drawing.Size(16, 13);
            this.llSlow.TabIndex = 32;
            this.llSlow.TabStop = true;
            this.llSlow.Text = "Sl";
            this.llSlow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UISlow_LinkClicked);
            // 
            // llDel
            // 
            this.llDel.AutoSize = true;
            this.llDel.Location = new System.Drawing.Point(130, 0);
            this.llDel.Name = "llDel";
            this.llDel.Size = new System.Drawing.Size(12, 13);
            this.llDel.TabIndex = 33;
            this.llDel.TabStop = true;
            this.llDel.Text = "x";
            this.llDel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UIDel_LinkClicked);
            // 
            // llAbc
            // 
            this.llAbc.AutoSize = true;
            this.llAbc.Location = new System.Drawing.Point(96, 0);
            this.llAbc.Name = "llAbc";
            this.llAbc.Size = new System.Drawing.Size(28, 13);
            this.llAbc.TabIndex = 34;
            this.llAbc.TabStop = true;
            this.llAbc.Text = "Text";
            this.llAbc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAbc_LinkClicked);
            // 
            // llNext
            // 
            this.llNext.AutoSize = true;
            this.llNext.Location = new System.Drawing.Point(52, 0);
            this.llNext.Name = "llNext";
            this.llNext.Size = new System.Drawing.Size(38, 13);
            this.llNext.TabIndex = 35;
            this.llNext.TabStop = true;
            this.llNext.Text = "Пауза";
            this.llNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UINext_LinkClicked);
            // 
            // llPlay
            // 
            this.llPlay.AutoSize = true;
            this.llPlay.Location = new System.Drawing.Point(3, 0);
            this.llPlay.Name = "llPlay";
            this.llPlay.Size = new System.Drawing.Size(21, 13);
            this.llPlay.TabIndex = 36;
            this.llPlay.TabStop = true;
            this.llPlay.Text = "Re";
            this.llPlay.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UIPlay_LinkClicked);
            // 
            // pnlTextFlow
            // 
            this.pnlTextFlow.AutoSize = true;
            this.pnlTextFlow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlTextFlow.Controls.Add(this.lblAbc);
            this.pnlTextFlow.Controls.Add(this.lblText);
            this.pnlTextFlow.Controls.Add(this.lblText2);
            this.pnlTextFlow.Controls.Add(this.pnlButtons);
            this.pnlTextFlow.Location = new System.Drawing.Point(0, 0);
            this.pnlTextFlow.Name = "pnlTextFlow";
            this.pnlTextFlow.Size = new System.Drawing.Size(195, 100);
            this.pnlTextFlow.TabIndex = 37;
            this.pnlTextFlow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseDown);
            this.pnlTextFlow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseMove);
            this.pnlTextFlow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseUp);
            // 
            // pnlButtons
            // 
            this.pnlButtons.AutoSize = true;
            this.pnlButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlButtons.Controls.Add(this.llPlay);
            this.pnlButtons.Controls.Add(this.llSlow);
            this.pnlButtons.Controls.Add(this.llNext);
            this.pnlButtons.Controls.Add(this.llAbc);
            this.pnlButtons.Controls.Add(this.llDel);
            this.pnlTextFlow.SetFlowBreak(this.pnlButtons, true);
            this.pnlButtons.Location = new System.Drawing.Point(3, 84);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(145, 13);
            this.pnlButtons.TabIndex = 29;
            this.pnlButtons.Visible = false;
            this.pnlButtons.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseDown);
            this.pnlButtons.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseMove);
            this.pnlButtons.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseUp);
            // 
            // lblSizeText
            // 
            this.lblSizeText.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblSizeText.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.lblSizeText.Location = new System.Drawing.Point(252, 0);
            this.lblSizeText.Name = "lblSizeText";
            this.lblSizeText.Size = new System.Drawing.Size(5, 261);
            this.lblSizeText.TabIndex = 0;
            this.lblSizeText.Visible = false;
            this.lblSizeText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UIlblSize_MouseDown);
            this.lblSizeText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UIlblSize_MouseMove);
            this.lblSizeText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UIlblSize_MouseUp);
            // 
            // pnlText
            // 
            this.pnlText.Controls.Add(this.pnlTextFlow);
            this.pnlText.Controls.Add(this.lblSizeText);
            this.pnlText.Location = new System.Drawing.Point(0, 0);
            this.pnlText.Name = "pnlText";
            this.pnlText.Size = new System.Drawing.Size(260, 284);
            this.pnlText.TabIndex = 38;
            this.pnlText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseDown);
            this.pnlText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseMove);
            this.pnlText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseUp);
            // 
            // PopupBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 296);
            this.Controls.Add(this.pnlText);
            this.Controls.Add(this.pnlVideo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PopupBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Popup";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.UIPopupBase_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UIPopup_MouseUp);
            this.pnlVideo.ResumeLayout(false);
            this.pnlFilm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wmp)).EndInit();
            this.pnlTextFlow.ResumeLayout(false);
            this.pnlTextFlow.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.pnlText.ResumeLayout(false);
            this.pnlText.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
