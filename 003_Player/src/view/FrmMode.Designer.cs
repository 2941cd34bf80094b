namespace Player.view
{
    partial class FrmMode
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
            this.cbDing = new System.Windows.Forms.CheckBox();
            this.cbAgree = new System.Windows.Forms.CheckBox();
            this.lbOrder = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.nudPause = new System.Windows.Forms.NumericUpDown();
            this.nudRepeat = new System.Windows.Forms.NumericUpDown();
            this.cbPopup = new System.Windows.Forms.CheckBox();
            this.gbPopup = new System.Windows.Forms.GroupBox();
            this.cbAbc = new System.Windows.Forms.CheckBox();
            this.cbVideo = new System.Windows.Forms.CheckBox();
            this.cbButtons = new System.Windows.Forms.CheckBox();
            this.cbOverStop = new System.Windows.Forms.CheckBox();
            this.cbRunning = new System.Windows.Forms.CheckBox();
            this.btnPopup = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRepeat)).BeginInit();
            this.gbPopup.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbDing
            // 
            this.cbDing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDing.Location = new System.Drawing.Point(12, 72);
            this.cbDing.Name = "cbDing";
            this.cbDing.Size = new System.Drawing.Size(188, 22);
            this.cbDing.TabIndex = 74;
            this.cbDing.Text = "Звуковой сигнал перед фразой";
            this.cbDing.UseVisualStyleBackColor = true;
            // 
            // cbAgree
            // 
            this.cbAgree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAgree.Location = new System.Drawing.Point(129, 80);
            this.cbAgree.Name = "cbAgree";
            this.cbAgree.Size = new System.Drawing.Size(179, 22);
            this.cbAgree.TabIndex = 75;
            this.cbAgree.Text = "Ждать согласия продолжить";
            this.cbAgree.UseVisualStyleBackColor = true;
            // 
            // lbOrder
            // 
            this.lbOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbOrder.FormattingEnabled = true;
            this.lbOrder.Location = new System.Drawing.Point(12, 12);
            this.lbOrder.Name = "lbOrder";
            this.lbOrder.Size = new System.Drawing.Size(224, 54);
            this.lbOrder.TabIndex = 69;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(271, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 18);
            this.label2.TabIndex = 65;
            this.label2.Text = "Пауза";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(271, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 18);
            this.label4.TabIndex = 63;
            this.label4.Text = "Повтор";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(378, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 18);
            this.label3.TabIndex = 62;
            this.label3.Text = "сек";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(379, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 18);
            this.label5.TabIndex = 66;
            this.label5.Text = "раз";
            // 
            // nudPause
            // 
            this.nudPause.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudPause.Location = new System.Drawing.Point(328, 10);
            this.nudPause.Maximum = new decimal(new int[] {
                1000,
                0,
                0,
                0});
            this.nudPause.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.nudPause.Name = "nudPause";
            this.nudPause.Size = new System.Drawing.Size(44, 20);
            this.nudPause.TabIndex = 68;
            this.nudPause.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            // 
            // nudRepeat
            // 
            this.nudRepeat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudRepeat.Location = new System.Drawing.Point(328, 44);
            this.nudRepeat.Maximum = new decimal(new int[] {
                5,
                0,
                0,
                0});
            this.nudRepeat.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.nudRepeat.Name = "nudRepeat";
            this.nudRepeat.Size = new System.Drawing.Size(44, 20);
            this.nudRepeat.TabIndex = 67;
            this.nudRepeat.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
            // 
            // cbPopup
            // 
            this.cbPopup.AutoSize = true;
            this.cbPopup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPopup.Location = new System.Drawing.Point(11, 1);
            this.cbPopup.Name = "cbPopup";
            this.cbPopup.Size = new System.Drawing.Size(148, 17);
            this.cbPopup.TabIndex = 76;
            this.cbPopup.Text = "Плавающее окно (текст)";
            this.cbPopup.UseVisualStyleBackColor = true;
            // 
            // gbPopup
            // 
            this.gbPopup.Controls.Add(this.cbAbc);
            this.gbPopup.Controls.Add(this.cbVideo);
            this.gbPopup.Controls.Add(this.cbButtons);
            this.gbPopup.Controls.Add(this.cbOverStop);
            this.gbPopup.Controls.Add(this.cbRunning);
            this.gbPopup.Controls.Add(this.cbAgree);
            this.gbPopup.Controls.Add(this.btnPopup);
            this.gbPopup.Controls.Add(this.cbPopup);
            this.gbPopup.Location = new System.Drawing.Point(12, 100);
            this.gbPopup.Name = "gbPopup";
            this.gbPopup.Size = new System.Drawing.Size(394, 144);
            this.gbPopup.TabIndex = 73;
            this.gbPopup.TabStop = false;
            // 
            // cbAbc
            // 
            this.cbAbc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAbc.Location = new System.Drawing.Point(12, 79);
            this.cbAbc.Name = "cbAbc";
            this.cbAbc.Size = new System.Drawing.Size(95, 22);
            this.cbAbc.TabIndex = 59;
            this.cbAbc.Text = "Перевод слов";
            this.cbAbc.UseVisualStyleBackColor = true;
            // 
            // cbVideo
            // 
            this.cbVideo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVideo.Location = new System.Drawing.Point(12, 24);
            this.cbVideo.Name = "cbVideo";
            this.cbVideo.Size = new System.Drawing.Size(86, 22);
            this.cbVideo.TabIndex = 60;
            this.cbVideo.Text = "Видео";
            this.cbVideo.UseVisualStyleBackColor = true;
            // 
            // cbButtons
            // 
            this.cbButtons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbButtons.Location = new System.Drawing.Point(12, 52);
            this.cbButtons.Name = "cbButtons";
            this.cbButtons.Size = new System.Drawing.Size(98, 21);
            this.cbButtons.TabIndex = 59;
            this.cbButtons.Text = "Кнопки в окне";
            this.cbButtons.UseVisualStyleBackColor = true;
            // 
            // cbOverStop
            // 
            this.cbOverStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbOverStop.Location = new System.Drawing.Point(129, 24);
            this.cbOverStop.Name = "cbOverStop";
            this.cbOverStop.Size = new System.Drawing.Size(253, 22);
            this.cbOverStop.TabIndex = 35;
            this.cbOverStop.Text = "Останавливать цикл если курсор над окном";
            this.cbOverStop.UseVisualStyleBackColor = true;
            // 
            // cbRunning
            // 
            this.cbRunning.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRunning.Location = new System.Drawing.Point(129, 52);
            this.cbRunning.Name = "cbRunning";
            this.cbRunning.Size = new System.Drawing.Size(126, 22);
            this.cbRunning.TabIndex = 35;
            this.cbRunning.Text = "Убегающее окно";
            this.cbRunning.UseVisualStyleBackColor = true;
            // 
            // btnPopup
            // 
            this.btnPopup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPopup.Location = new System.Drawing.Point(12, 108);
            this.btnPopup.Name = "btnPopup";
            this.btnPopup.Size = new System.Drawing.Size(371, 23);
            this.btnPopup.TabIndex = 52;
            this.btnPopup.Text = "Настроить вид";
            this.btnPopup.UseVisualStyleBackColor = true;
            this.btnPopup.Click += new System.EventHandler(this.btnPopup_Click);
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(13, 250);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(394, 25);
            this.btnSave.TabIndex = 79;
            this.btnSave.Text = "Сохранить выбор и Закрыть";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 299);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbDing);
            this.Controls.Add(this.lbOrder);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nudPause);
            this.Controls.Add(this.nudRepeat);
            this.Controls.Add(this.gbPopup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmMode";
            this.ShowInTaskbar = false;
            this.Text = "FrmMode";
            ((System.ComponentModel.ISupportInitialize)(this.nudPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRepeat)).EndInit();
            this.gbPopup.ResumeLayout(false);
            this.gbPopup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox cbDing;
        private System.Windows.Forms.CheckBox cbAgree;
        private System.Windows.Forms.ListBox lbOrder;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudPause;
        private System.Windows.Forms.NumericUpDown nudRepeat;
        private System.Windows.Forms.CheckBox cbPopup;
        private System.Windows.Forms.GroupBox gbPopup;
        private System.Windows.Forms.CheckBox cbVideo;
        private System.Windows.Forms.CheckBox cbAbc;
        private System.Windows.Forms.CheckBox cbButtons;
        private System.Windows.Forms.CheckBox cbOverStop;
        private System.Windows.Forms.CheckBox cbRunning;
        private System.Windows.Forms.Button btnPopup;
        private System.Windows.Forms.Button btnSave;
    }
}
