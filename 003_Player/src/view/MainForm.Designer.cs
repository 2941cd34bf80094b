namespace Player.view
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.smiSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.smiStudies = new System.Windows.Forms.ToolStripMenuItem();
            this.smiMode = new System.Windows.Forms.ToolStripMenuItem();
            this.smiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.smiDocText = new System.Windows.Forms.ToolStripMenuItem();
            this.smiPnlVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.smiPnlPlayer = new System.Windows.Forms.ToolStripMenuItem();
            this.smiPnlPhrase = new System.Windows.Forms.ToolStripMenuItem();
            this.smiPnlSelWords = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.smiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.sbtnPower = new System.Windows.Forms.ToolStripButton();
            this.tmrStart = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.toolStripDropDownButton3,
            this.toolStripSeparator1,
            this.sbtnPower,
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(912, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(131, 22);
            this.toolStripLabel1.Text = "- нажмите для запуска";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiSettings,
            this.smiStudies,
            this.smiMode,
            this.smiExit});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripDropDownButton1.Text = "Файл";
            // 
            // smiSettings
            // 
            this.smiSettings.Image = global::Player.Properties.Resources.gears;
            this.smiSettings.Name = "smiSettings";
            this.smiSettings.Size = new System.Drawing.Size(166, 22);
            this.smiSettings.Text = "Настройки";
            this.smiSettings.Click += new System.EventHandler(this.smiSettings_Click);
            // 
            // smiStudies
            // 
            this.smiStudies.Image = global::Player.Properties.Resources.list;
            this.smiStudies.Name = "smiStudies";
            this.smiStudies.Size = new System.Drawing.Size(166, 22);
            this.smiStudies.Text = "Выбрать занятие";
            this.smiStudies.Click += new System.EventHandler(this.smiStudies_Click);
            // 
            // smiMode
            // 
            this.smiMode.Name = "smiMode";
            this.smiMode.Size = new System.Drawing.Size(166, 22);
            this.smiMode.Text = "Режим";
            this.smiMode.Click += new System.EventHandler(this.smiMode_Click);
            // 
            // smiExit
            // 
            this.smiExit.Image = global::Player.Properties.Resources.exit;
            this.smiExit.Name = "smiExit";
            this.smiExit.Size = new System.Drawing.Size(166, 22);
            this.smiExit.Text = "Выход";
            this.smiExit.Click += new System.EventHandler(this.smiExit_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiDocText,
            this.smiPnlVideo,
            this.smiPnlPlayer,
            this.smiPnlPhrase,
            this.smiPnlSelWords});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(85, 22);
            this.toolStripDropDownButton2.Text = "Вид.Панели";
            // 
            // smiDocText
            // 
            this.smiDocText.Image = global::Player.Properties.Resources.text;
            this.smiDocText.Name = "smiDocText";
            this.smiDocText.Size = new System.Drawing.Size(179, 22);
            this.smiDocText.Tag = "DocText";
            this.smiDocText.Text = "Текст";
            this.smiDocText.Click += new System.EventHandler(this.smiView_Click);
            // 
            // smiPnlVideo
            // 
            this.smiPnlVideo.Image = global::Player.Properties.Resources.video;
            this.smiPnlVideo.Name = "smiPnlVideo";
            this.smiPnlVideo.Size = new System.Drawing.Size(179, 22);
            this.smiPnlVideo.Tag = "PnlVideo";
            this.smiPnlVideo.Text = "Видео";
            this.smiPnlVideo.Click += new System.EventHandler(this.smiView_Click);
            // 
            // smiPnlPlayer
            // 
            this.smiPnlPlayer.Image = global::Player.Properties.Resources.track;
            this.smiPnlPlayer.Name = "smiPnlPlayer";
            this.smiPnlPlayer.Size = new System.Drawing.Size(179, 22);
            this.smiPnlPlayer.Tag = "PnlPlayer";
            this.smiPnlPlayer.Text = "Плеер";
            this.smiPnlPlayer.Click += new System.EventHandler(this.smiView_Click);
            // 
            // smiPnlPhrase
            // 
            this.smiPnlPhrase.Image = global::Player.Properties.Resources.word;
            this.smiPnlPhrase.Name = "smiPnlPhrase";
            this.smiPnlPhrase.Size = new System.Drawing.Size(179, 22);
            this.smiPnlPhrase.Tag = "PnlPhrase";
            this.smiPnlPhrase.Text = "Фраза";
            this.smiPnlPhrase.Click += new System.EventHandler(this.smiView_Click);
            // 
            // smiPnlSelWords
            // 
            this.smiPnlSelWords.Name = "smiPnlSelWords";
            this.smiPnlSelWords.Size = new System.Drawing.Size(179, 22);
            this.smiPnlSelWords.Tag = "PnlSelWords";
            this.smiPnlSelWords.Text = "Выделенные слова";
            this.smiPnlSelWords.Click += new System.EventHandler(this.smiView_Click);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiAbout});
            this.toolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton3.Image")));
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(69, 22);
            this.toolStripDropDownButton3.Text = "Помощь";
            // 
            // smiAbout
            // 
            this.smiAbout.Image = global::Player.Properties.Resources.help;
            this.smiAbout.Name = "smiAbout";
            this.smiAbout.Size = new System.Drawing.Size(152, 22);
            this.smiAbout.Text = "О программе";
            this.smiAbout.Click += new System.EventHandler(this.smiAbout_Click);
            // 
            // sbtnPower
            // 
            this.sbtnPower.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sbtnPower.Image = global::Player.Properties.Resources.power_off;
            this.sbtnPower.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sbtnPower.Name = "sbtnPower";
            this.sbtnPower.Size = new System.Drawing.Size(23, 22);
            this.sbtnPower.Text = "toolStripButton1";
            this.sbtnPower.Click += new System.EventHandler(this.sbtnPower_Click);
            // 
            // tmrStart
            // 
            this.tmrStart.Interval = 5000;
            this.tmrStart.Tick += new System.EventHandler(this.tmrStart_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 344);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "Player";
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem smiExit;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem smiPnlVideo;
        private System.Windows.Forms.ToolStripMenuItem smiDocText;
        private System.Windows.Forms.ToolStripMenuItem smiPnlPlayer;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem smiAbout;
        private System.Windows.Forms.ToolStripButton sbtnPower;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem smiSettings;
        private System.Windows.Forms.ToolStripMenuItem smiStudies;
        private System.Windows.Forms.ToolStripMenuItem smiMode;
        private System.Windows.Forms.ToolStripMenuItem smiPnlPhrase;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripMenuItem smiPnlSelWords;
        private System.Windows.Forms.Timer tmrStart;
    }
}
