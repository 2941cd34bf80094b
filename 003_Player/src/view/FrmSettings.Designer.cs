namespace Player.view
{
    partial class FrmSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSettings));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.llHelpFastKeys = new System.Windows.Forms.LinkLabel();
            this.llCycleStart = new System.Windows.Forms.LinkLabel();
            this.llNext = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.cbStart = new System.Windows.Forms.CheckBox();
            this.llExit = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.llPlay = new System.Windows.Forms.LinkLabel();
            this.llShow = new System.Windows.Forms.LinkLabel();
            this.cbDelSel = new System.Windows.Forms.CheckBox();
            this.llAgree = new System.Windows.Forms.LinkLabel();
            this.cbAgree = new System.Windows.Forms.CheckBox();
            this.llDelSel = new System.Windows.Forms.LinkLabel();
            this.cbShow = new System.Windows.Forms.CheckBox();
            this.llPlayLast = new System.Windows.Forms.LinkLabel();
            this.cbPlay = new System.Windows.Forms.CheckBox();
            this.llStart = new System.Windows.Forms.LinkLabel();
            this.cbExit = new System.Windows.Forms.CheckBox();
            this.cbCycleStart = new System.Windows.Forms.CheckBox();
            this.cbNext = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.nudStart = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.nudEnd = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnPopupFastKey = new System.Windows.Forms.Button();
            this.cbPopupWait = new System.Windows.Forms.CheckBox();
            this.btnPopupWait = new System.Windows.Forms.Button();
            this.cbPopupFastKey = new System.Windows.Forms.CheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.cbDing = new System.Windows.Forms.CheckBox();
            this.lbOrder = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.nudPause = new System.Windows.Forms.NumericUpDown();
            this.nudRepeat = new System.Windows.Forms.NumericUpDown();
            this.gbPopup = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbTextRus = new System.Windows.Forms.CheckBox();
            this.cbTextEng = new System.Windows.Forms.CheckBox();
            this.cbTextAbc = new System.Windows.Forms.CheckBox();
            this.cbTransparent = new System.Windows.Forms.CheckBox();
            this.cbVideo = new System.Windows.Forms.CheckBox();
            this.cbButtons = new System.Windows.Forms.CheckBox();
            this.cbOverStop = new System.Windows.Forms.CheckBox();
            this.cbRunning = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnPopup = new System.Windows.Forms.Button();
            this.cbPopup = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSyncMyAbc = new System.Windows.Forms.Button();
            this.tbPass = new System.Windows.Forms.TextBox();
            this.tbLogin = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblMyAbcUpdate = new System.Windows.Forms.Label();
            this.lblMyAbcCnt = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.abcSettings1 = new Lib.model.AbcSettings();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.netSettings1 = new Lib.view.NetSettings();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEnd)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRepeat)).BeginInit();
            this.gbPopup.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(489, 382);
            this.tabControl1.TabIndex = 55;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.llHelpFastKeys);
            this.tabPage1.Controls.Add(this.llCycleStart);
            this.tabPage1.Controls.Add(this.llNext);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.cbStart);
            this.tabPage1.Controls.Add(this.llExit);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.llPlay);
            this.tabPage1.Controls.Add(this.llShow);
            this.tabPage1.Controls.Add(this.cbDelSel);
            this.tabPage1.Controls.Add(this.llAgree);
            this.tabPage1.Controls.Add(this.cbAgree);
            this.tabPage1.Controls.Add(this.llDelSel);
            this.tabPage1.Controls.Add(this.cbShow);
            this.tabPage1.Controls.Add(this.llPlayLast);
            this.tabPage1.Controls.Add(this.cbPlay);
            this.tabPage1.Controls.Add(this.llStart);
            this.tabPage1.Controls.Add(this.cbExit);
            this.tabPage1.Controls.Add(this.cbCycleStart);
            this.tabPage1.Controls.Add(this.cbNext);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(481, 356);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Быстрые клавиши";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(23, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(431, 16);
            this.label3.TabIndex = 49;
            this.label3.Text = "Общие";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // llHelpFastKeys
            // 
            this.llHelpFastKeys.AutoSize = true;
            this.llHelpFastKeys.Location = new System.Drawing.Point(318, 14);
            this.llHelpFastKeys.Name = "llHelpFastKeys";
            this.llHelpFastKeys.Size = new System.Drawing.Size(13, 13);
            this.llHelpFastKeys.TabIndex = 51;
            this.llHelpFastKeys.TabStop = true;
            this.llHelpFastKeys.Text = "?";
            // 
            // llCycleStart
            // 
            this.llCycleStart.AutoSize = true;
            this.llCycleStart.Location = new System.Drawing.Point(273, 263);
            this.llCycleStart.Name = "llCycleStart";
            this.llCycleStart.Size = new System.Drawing.Size(68, 13);
            this.llCycleStart.TabIndex = 52;
            this.llCycleStart.TabStop = true;
            this.llCycleStart.Text = "Определить";
            this.llCycleStart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llStart_LinkClicked);
            // 
            // llNext
            // 
            this.llNext.AutoSize = true;
            this.llNext.Location = new System.Drawing.Point(273, 240);
            this.llNext.Name = "llNext";
            this.llNext.Size = new System.Drawing.Size(68, 13);
            this.llNext.TabIndex = 52;
            this.llNext.TabStop = true;
            this.llNext.Text = "Определить";
            this.llNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llStart_LinkClicked);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(23, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(431, 16);
            this.label5.TabIndex = 49;
            this.label5.Text = "Для рабочего режима";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbStart
            // 
            this.cbStart.AutoCheck = false;
            this.cbStart.AutoSize = true;
            this.cbStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbStart.Location = new System.Drawing.Point(23, 53);
            this.cbStart.Name = "cbStart";
            this.cbStart.Size = new System.Drawing.Size(81, 17);
            this.cbStart.TabIndex = 50;
            this.cbStart.Text = "Старт/Стоп";
            this.cbStart.UseVisualStyleBackColor = true;
            this.cbStart.CheckedChanged += new System.EventHandler(this.cbStart_CheckedChanged);
            this.cbStart.Click += new System.EventHandler(this.cbStart_Click);
            // 
            // llExit
            // 
            this.llExit.AutoSize = true;
            this.llExit.Location = new System.Drawing.Point(273, 101);
            this.llExit.Name = "llExit";
            this.llExit.Size = new System.Drawing.Size(68, 13);
            this.llExit.TabIndex = 52;
            this.llExit.TabStop = true;
            this.llExit.Text = "Определить";
            this.llExit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llStart_LinkClicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(865, 171);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 13);
            this.label2.TabIndex = 49;
            this.label2.Text = "(+SHIFT для полного просмотра)";
            this.label2.Visible = false;
            // 
            // llPlay
            // 
            this.llPlay.AutoSize = true;
            this.llPlay.Location = new System.Drawing.Point(273, 171);
            this.llPlay.Name = "llPlay";
            this.llPlay.Size = new System.Drawing.Size(68, 13);
            this.llPlay.TabIndex = 52;
            this.llPlay.TabStop = true;
            this.llPlay.Text = "Определить";
            this.llPlay.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llStart_LinkClicked);
            // 
            // llShow
            // 
            this.llShow.AutoSize = true;
            this.llShow.Location = new System.Drawing.Point(273, 78);
            this.llShow.Name = "llShow";
            this.llShow.Size = new System.Drawing.Size(68, 13);
            this.llShow.TabIndex = 52;
            this.llShow.TabStop = true;
            this.llShow.Text = "Определить";
            this.llShow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llStart_LinkClicked);
            // 
            // cbDelSel
            // 
            this.cbDelSel.AutoCheck = false;
            this.cbDelSel.AutoSize = true;
            this.cbDelSel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDelSel.Location = new System.Drawing.Point(23, 192);
            this.cbDelSel.Name = "cbDelSel";
            this.cbDelSel.Size = new System.Drawing.Size(151, 17);
            this.cbDelSel.TabIndex = 50;
            this.cbDelSel.Text = "Удалить из выделенного";
            this.cbDelSel.UseVisualStyleBackColor = true;
            this.cbDelSel.Click += new System.EventHandler(this.cbStart_Click);
            // 
            // llAgree
            // 
            this.llAgree.AutoSize = true;
            this.llAgree.Location = new System.Drawing.Point(273, 217);
            this.llAgree.Name = "llAgree";
            this.llAgree.Size = new System.Drawing.Size(68, 13);
            this.llAgree.TabIndex = 52;
            this.llAgree.TabStop = true;
            this.llAgree.Text = "Определить";
            this.llAgree.Visible = false;
            this.llAgree.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llStart_LinkClicked);
            // 
            // cbAgree
            // 
            this.cbAgree.AutoCheck = false;
            this.cbAgree.AutoSize = true;
            this.cbAgree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAgree.Location = new System.Drawing.Point(23, 215);
            this.cbAgree.Name = "cbAgree";
            this.cbAgree.Size = new System.Drawing.Size(217, 17);
            this.cbAgree.TabIndex = 50;
            this.cbAgree.Text = "Прослушать предложенный фрагмент";
            this.cbAgree.UseVisualStyleBackColor = true;
            this.cbAgree.Visible = false;
            this.cbAgree.Click += new System.EventHandler(this.cbStart_Click);
            // 
            // llDelSel
            // 
            this.llDelSel.AutoSize = true;
            this.llDelSel.Location = new System.Drawing.Point(273, 194);
            this.llDelSel.Name = "llDelSel";
            this.llDelSel.Size = new System.Drawing.Size(68, 13);
            this.llDelSel.TabIndex = 52;
            this.llDelSel.TabStop = true;
            this.llDelSel.Text = "Определить";
            this.llDelSel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llStart_LinkClicked);
            // 
            // cbShow
            // 
            this.cbShow.AutoCheck = false;
            this.cbShow.AutoSize = true;
            this.cbShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbShow.Location = new System.Drawing.Point(23, 76);
            this.cbShow.Name = "cbShow";
            this.cbShow.Size = new System.Drawing.Size(182, 17);
            this.cbShow.TabIndex = 50;
            this.cbShow.Text = "Показать/свернуть программу";
            this.cbShow.UseVisualStyleBackColor = true;
            this.cbShow.Click += new System.EventHandler(this.cbStart_Click);
            // 
            // llPlayLast
            // 
            this.llPlayLast.AutoSize = true;
            this.llPlayLast.Location = new System.Drawing.Point(760, 171);
            this.llPlayLast.Name = "llPlayLast";
            this.llPlayLast.Size = new System.Drawing.Size(68, 13);
            this.llPlayLast.TabIndex = 52;
            this.llPlayLast.TabStop = true;
            this.llPlayLast.Text = "Определить";
            this.llPlayLast.Visible = false;
            // 
            // cbPlay
            // 
            this.cbPlay.AutoCheck = false;
            this.cbPlay.AutoSize = true;
            this.cbPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPlay.Location = new System.Drawing.Point(23, 169);
            this.cbPlay.Name = "cbPlay";
            this.cbPlay.Size = new System.Drawing.Size(103, 17);
            this.cbPlay.TabIndex = 50;
            this.cbPlay.Text = "Повторить речь";
            this.cbPlay.UseVisualStyleBackColor = true;
            this.cbPlay.Click += new System.EventHandler(this.cbStart_Click);
            // 
            // llStart
            // 
            this.llStart.AutoSize = true;
            this.llStart.Location = new System.Drawing.Point(273, 55);
            this.llStart.Name = "llStart";
            this.llStart.Size = new System.Drawing.Size(68, 13);
            this.llStart.TabIndex = 52;
            this.llStart.TabStop = true;
            this.llStart.Text = "Определить";
            this.llStart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llStart_LinkClicked);
            // 
            // cbExit
            // 
            this.cbExit.AutoCheck = false;
            this.cbExit.AutoSize = true;
            this.cbExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbExit.Location = new System.Drawing.Point(23, 99);
            this.cbExit.Name = "cbExit";
            this.cbExit.Size = new System.Drawing.Size(132, 17);
            this.cbExit.TabIndex = 50;
            this.cbExit.Text = "Выйти из программы";
            this.cbExit.UseVisualStyleBackColor = true;
            this.cbExit.Click += new System.EventHandler(this.cbStart_Click);
            // 
            // cbCycleStart
            // 
            this.cbCycleStart.AutoCheck = false;
            this.cbCycleStart.AutoSize = true;
            this.cbCycleStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCycleStart.Location = new System.Drawing.Point(23, 261);
            this.cbCycleStart.Name = "cbCycleStart";
            this.cbCycleStart.Size = new System.Drawing.Size(81, 17);
            this.cbCycleStart.TabIndex = 50;
            this.cbCycleStart.Text = "Старт/Стоп";
            this.cbCycleStart.UseVisualStyleBackColor = true;
            this.cbCycleStart.Click += new System.EventHandler(this.cbStart_Click);
            // 
            // cbNext
            // 
            this.cbNext.AutoCheck = false;
            this.cbNext.AutoSize = true;
            this.cbNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbNext.Location = new System.Drawing.Point(23, 238);
            this.cbNext.Name = "cbNext";
            this.cbNext.Size = new System.Drawing.Size(100, 17);
            this.cbNext.TabIndex = 50;
            this.cbNext.Text = "Пауза/Дальше";
            this.cbNext.UseVisualStyleBackColor = true;
            this.cbNext.Click += new System.EventHandler(this.cbStart_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(481, 356);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Дополнительно";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.nudStart);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.nudEnd);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Location = new System.Drawing.Point(18, 145);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(443, 100);
            this.groupBox2.TabIndex = 65;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Сдвиг всех фраз";
            this.groupBox2.Visible = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(40, 31);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 23);
            this.label12.TabIndex = 64;
            this.label12.Text = "начало";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(272, 57);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(82, 23);
            this.label15.TabIndex = 61;
            this.label15.Text = "сек";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudStart
            // 
            this.nudStart.DecimalPlaces = 1;
            this.nudStart.Location = new System.Drawing.Point(186, 34);
            this.nudStart.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudStart.Name = "nudStart";
            this.nudStart.Size = new System.Drawing.Size(80, 20);
            this.nudStart.TabIndex = 60;
            this.nudStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudStart.ThousandsSeparator = true;
            this.nudStart.UseWaitCursor = true;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(272, 34);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(82, 23);
            this.label13.TabIndex = 62;
            this.label13.Text = "сек";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudEnd
            // 
            this.nudEnd.DecimalPlaces = 1;
            this.nudEnd.Location = new System.Drawing.Point(186, 57);
            this.nudEnd.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudEnd.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.nudEnd.Name = "nudEnd";
            this.nudEnd.Size = new System.Drawing.Size(80, 20);
            this.nudEnd.TabIndex = 59;
            this.nudEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudEnd.ThousandsSeparator = true;
            this.nudEnd.UseWaitCursor = true;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(40, 54);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(113, 23);
            this.label14.TabIndex = 63;
            this.label14.Text = "конец";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.btnPopupFastKey);
            this.groupBox1.Controls.Add(this.cbPopupWait);
            this.groupBox1.Controls.Add(this.btnPopupWait);
            this.groupBox1.Controls.Add(this.cbPopupFastKey);
            this.groupBox1.Location = new System.Drawing.Point(17, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 106);
            this.groupBox1.TabIndex = 58;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Окна";
            this.groupBox1.Visible = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(17, 63);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(182, 17);
            this.label10.TabIndex = 55;
            this.label10.Text = "Окно ожидания";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(17, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(182, 18);
            this.label9.TabIndex = 55;
            this.label9.Text = "Сообщения о быстрых клавишах";
            // 
            // btnPopupFastKey
            // 
            this.btnPopupFastKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPopupFastKey.Location = new System.Drawing.Point(223, 26);
            this.btnPopupFastKey.Name = "btnPopupFastKey";
            this.btnPopupFastKey.Size = new System.Drawing.Size(107, 23);
            this.btnPopupFastKey.TabIndex = 53;
            this.btnPopupFastKey.Text = "Определить";
            this.btnPopupFastKey.UseVisualStyleBackColor = true;
            this.btnPopupFastKey.Click += new System.EventHandler(this.btnPopupFastKey_Click);
            // 
            // cbPopupWait
            // 
            this.cbPopupWait.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPopupWait.Location = new System.Drawing.Point(354, 57);
            this.cbPopupWait.Name = "cbPopupWait";
            this.cbPopupWait.Size = new System.Drawing.Size(54, 22);
            this.cbPopupWait.TabIndex = 54;
            this.cbPopupWait.Text = "вкл";
            this.cbPopupWait.UseVisualStyleBackColor = true;
            // 
            // btnPopupWait
            // 
            this.btnPopupWait.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPopupWait.Location = new System.Drawing.Point(223, 57);
            this.btnPopupWait.Name = "btnPopupWait";
            this.btnPopupWait.Size = new System.Drawing.Size(107, 23);
            this.btnPopupWait.TabIndex = 53;
            this.btnPopupWait.Text = "Определить";
            this.btnPopupWait.UseVisualStyleBackColor = true;
            this.btnPopupWait.Click += new System.EventHandler(this.btnPopupWait_Click);
            // 
            // cbPopupFastKey
            // 
            this.cbPopupFastKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPopupFastKey.Location = new System.Drawing.Point(354, 26);
            this.cbPopupFastKey.Name = "cbPopupFastKey";
            this.cbPopupFastKey.Size = new System.Drawing.Size(54, 22);
            this.cbPopupFastKey.TabIndex = 54;
            this.cbPopupFastKey.Text = "вкл";
            this.cbPopupFastKey.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage5.Controls.Add(this.cbDing);
            this.tabPage5.Controls.Add(this.lbOrder);
            this.tabPage5.Controls.Add(this.label1);
            this.tabPage5.Controls.Add(this.label4);
            this.tabPage5.Controls.Add(this.label6);
            this.tabPage5.Controls.Add(this.label7);
            this.tabPage5.Controls.Add(this.nudPause);
            this.tabPage5.Controls.Add(this.nudRepeat);
            this.tabPage5.Controls.Add(this.gbPopup);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(481, 356);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Рабочий режим";
            // 
            // cbDing
            // 
            this.cbDing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDing.Location = new System.Drawing.Point(12, 74);
            this.cbDing.Name = "cbDing";
            this.cbDing.Size = new System.Drawing.Size(188, 22);
            this.cbDing.TabIndex = 83;
            this.cbDing.Text = "Звуковой сигнал перед фразой";
            this.cbDing.UseVisualStyleBackColor = true;
            // 
            // lbOrder
            // 
            this.lbOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbOrder.FormattingEnabled = true;
            this.lbOrder.Location = new System.Drawing.Point(12, 14);
            this.lbOrder.Name = "lbOrder";
            this.lbOrder.Size = new System.Drawing.Size(224, 54);
            this.lbOrder.TabIndex = 81;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(271, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 18);
            this.label1.TabIndex = 77;
            this.label1.Text = "Пауза";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(271, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 18);
            this.label4.TabIndex = 76;
            this.label4.Text = "Повтор";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(378, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 18);
            this.label6.TabIndex = 75;
            this.label6.Text = "сек";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(379, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 18);
            this.label7.TabIndex = 78;
            this.label7.Text = "раз";
            // 
            // nudPause
            // 
            this.nudPause.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudPause.Location = new System.Drawing.Point(328, 12);
            this.nudPause.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudPause.Name = "nudPause";
            this.nudPause.Size = new System.Drawing.Size(44, 20);
            this.nudPause.TabIndex = 80;
            this.nudPause.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudRepeat
            // 
            this.nudRepeat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudRepeat.Location = new System.Drawing.Point(328, 46);
            this.nudRepeat.Maximum = new decimal(new int[] {
            10,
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
            this.nudRepeat.TabIndex = 79;
            this.nudRepeat.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbPopup
            // 
            this.gbPopup.Controls.Add(this.groupBox3);
            this.gbPopup.Controls.Add(this.cbTransparent);
            this.gbPopup.Controls.Add(this.cbVideo);
            this.gbPopup.Controls.Add(this.cbButtons);
            this.gbPopup.Controls.Add(this.cbOverStop);
            this.gbPopup.Controls.Add(this.cbRunning);
            this.gbPopup.Controls.Add(this.checkBox1);
            this.gbPopup.Controls.Add(this.btnPopup);
            this.gbPopup.Controls.Add(this.cbPopup);
            this.gbPopup.Location = new System.Drawing.Point(12, 102);
            this.gbPopup.Name = "gbPopup";
            this.gbPopup.Size = new System.Drawing.Size(394, 242);
            this.gbPopup.TabIndex = 82;
            this.gbPopup.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbTextRus);
            this.groupBox3.Controls.Add(this.cbTextEng);
            this.groupBox3.Controls.Add(this.cbTextAbc);
            this.groupBox3.Location = new System.Drawing.Point(12, 80);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(370, 55);
            this.groupBox3.TabIndex = 77;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Текст";
            // 
            // cbTextRus
            // 
            this.cbTextRus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTextRus.Location = new System.Drawing.Point(182, 16);
            this.cbTextRus.Name = "cbTextRus";
            this.cbTextRus.Size = new System.Drawing.Size(95, 22);
            this.cbTextRus.TabIndex = 59;
            this.cbTextRus.Text = "Русский";
            this.cbTextRus.UseVisualStyleBackColor = true;
            // 
            // cbTextEng
            // 
            this.cbTextEng.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTextEng.Location = new System.Drawing.Point(81, 16);
            this.cbTextEng.Name = "cbTextEng";
            this.cbTextEng.Size = new System.Drawing.Size(95, 22);
            this.cbTextEng.TabIndex = 59;
            this.cbTextEng.Text = "Английский";
            this.cbTextEng.UseVisualStyleBackColor = true;
            // 
            // cbTextAbc
            // 
            this.cbTextAbc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTextAbc.Location = new System.Drawing.Point(6, 16);
            this.cbTextAbc.Name = "cbTextAbc";
            this.cbTextAbc.Size = new System.Drawing.Size(67, 22);
            this.cbTextAbc.TabIndex = 59;
            this.cbTextAbc.Text = "Словарь";
            this.cbTextAbc.UseVisualStyleBackColor = true;
            // 
            // cbTransparent
            // 
            this.cbTransparent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTransparent.Location = new System.Drawing.Point(109, 170);
            this.cbTransparent.Name = "cbTransparent";
            this.cbTransparent.Size = new System.Drawing.Size(160, 22);
            this.cbTransparent.TabIndex = 59;
            this.cbTransparent.Text = "Прозрачный фон";
            this.cbTransparent.UseVisualStyleBackColor = true;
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
            this.cbButtons.Visible = false;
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
            // checkBox1
            // 
            this.checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox1.Location = new System.Drawing.Point(119, 214);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(179, 22);
            this.checkBox1.TabIndex = 75;
            this.checkBox1.Text = "Ждать согласия продолжить";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // btnPopup
            // 
            this.btnPopup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPopup.Location = new System.Drawing.Point(12, 141);
            this.btnPopup.Name = "btnPopup";
            this.btnPopup.Size = new System.Drawing.Size(371, 23);
            this.btnPopup.TabIndex = 52;
            this.btnPopup.Text = "Настроить вид";
            this.btnPopup.UseVisualStyleBackColor = true;
            this.btnPopup.Click += new System.EventHandler(this.btnPopup_Click);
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
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.btnSyncMyAbc);
            this.tabPage2.Controls.Add(this.tbPass);
            this.tabPage2.Controls.Add(this.tbLogin);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.lblMyAbcUpdate);
            this.tabPage2.Controls.Add(this.lblMyAbcCnt);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.abcSettings1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(481, 356);
            this.tabPage2.TabIndex = 5;
            this.tabPage2.Text = "Словарь";
            // 
            // btnSyncMyAbc
            // 
            this.btnSyncMyAbc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSyncMyAbc.Location = new System.Drawing.Point(63, 308);
            this.btnSyncMyAbc.Name = "btnSyncMyAbc";
            this.btnSyncMyAbc.Size = new System.Drawing.Size(189, 23);
            this.btnSyncMyAbc.TabIndex = 5;
            this.btnSyncMyAbc.Text = "Синхронизировать с сайтом";
            this.btnSyncMyAbc.UseVisualStyleBackColor = true;
            this.btnSyncMyAbc.Click += new System.EventHandler(this.btnSyncMyAbc_Click);
            // 
            // tbPass
            // 
            this.tbPass.Location = new System.Drawing.Point(130, 273);
            this.tbPass.Name = "tbPass";
            this.tbPass.Size = new System.Drawing.Size(100, 20);
            this.tbPass.TabIndex = 4;
            // 
            // tbLogin
            // 
            this.tbLogin.Location = new System.Drawing.Point(130, 250);
            this.tbLogin.Name = "tbLogin";
            this.tbLogin.Size = new System.Drawing.Size(100, 20);
            this.tbLogin.TabIndex = 3;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(32, 281);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(45, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "Пароль";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(32, 258);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(38, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Логин";
            // 
            // lblMyAbcUpdate
            // 
            this.lblMyAbcUpdate.Location = new System.Drawing.Point(248, 221);
            this.lblMyAbcUpdate.Name = "lblMyAbcUpdate";
            this.lblMyAbcUpdate.Size = new System.Drawing.Size(153, 13);
            this.lblMyAbcUpdate.TabIndex = 2;
            this.lblMyAbcUpdate.Text = "-";
            // 
            // lblMyAbcCnt
            // 
            this.lblMyAbcCnt.Location = new System.Drawing.Point(248, 199);
            this.lblMyAbcCnt.Name = "lblMyAbcCnt";
            this.lblMyAbcCnt.Size = new System.Drawing.Size(153, 13);
            this.lblMyAbcCnt.TabIndex = 2;
            this.lblMyAbcCnt.Text = "0 ( 0 / 0 )";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(32, 221);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(126, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "Последнее обновление";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(32, 199);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(177, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "Всего ( знакомых / незнакомых )";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(224, 176);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Мой";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(210, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Общий";
            // 
            // abcSettings1
            // 
            this.abcSettings1.Location = new System.Drawing.Point(6, 42);
            this.abcSettings1.Name = "abcSettings1";
            this.abcSettings1.Size = new System.Drawing.Size(457, 108);
            this.abcSettings1.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.netSettings1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(481, 356);
            this.tabPage4.TabIndex = 6;
            this.tabPage4.Text = "Proxy";
            // 
            // netSettings1
            // 
            this.netSettings1.Location = new System.Drawing.Point(6, 19);
            this.netSettings1.Name = "netSettings1";
            this.netSettings1.Size = new System.Drawing.Size(452, 138);
            this.netSettings1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(281, 400);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(222, 23);
            this.btnClose.TabIndex = 54;
            this.btnClose.Text = "Закрыть";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(12, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(222, 23);
            this.btnSave.TabIndex = 54;
            this.btnSave.Text = "Сохранить";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 448);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройки";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSettings_FormClosing);
            this.Shown += new System.EventHandler(this.FrmSettings_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEnd)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRepeat)).EndInit();
            this.gbPopup.ResumeLayout(false);
            this.gbPopup.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel llHelpFastKeys;
        private System.Windows.Forms.LinkLabel llNext;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbStart;
        private System.Windows.Forms.LinkLabel llExit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel llPlay;
        private System.Windows.Forms.LinkLabel llShow;
        private System.Windows.Forms.CheckBox cbDelSel;
        private System.Windows.Forms.LinkLabel llAgree;
        private System.Windows.Forms.CheckBox cbAgree;
        private System.Windows.Forms.LinkLabel llDelSel;
        private System.Windows.Forms.CheckBox cbShow;
        private System.Windows.Forms.LinkLabel llPlayLast;
        private System.Windows.Forms.CheckBox cbPlay;
        private System.Windows.Forms.LinkLabel llStart;
        private System.Windows.Forms.CheckBox cbExit;
        private System.Windows.Forms.CheckBox cbNext;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnPopupFastKey;
        private System.Windows.Forms.CheckBox cbPopupWait;
        private System.Windows.Forms.Button btnPopupWait;
        private System.Windows.Forms.CheckBox cbPopupFastKey;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nudEnd;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nudStart;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbDing;
        private System.Windows.Forms.ListBox lbOrder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudPause;
        private System.Windows.Forms.NumericUpDown nudRepeat;
        private System.Windows.Forms.GroupBox gbPopup;
        private System.Windows.Forms.CheckBox cbTransparent;
        private System.Windows.Forms.CheckBox cbVideo;
        private System.Windows.Forms.CheckBox cbButtons;
        private System.Windows.Forms.CheckBox cbOverStop;
        private System.Windows.Forms.CheckBox cbRunning;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button btnPopup;
        private System.Windows.Forms.CheckBox cbPopup;
        private System.Windows.Forms.LinkLabel llCycleStart;
        private System.Windows.Forms.CheckBox cbCycleStart;
        private System.Windows.Forms.TabPage tabPage2;
        private Lib.model.AbcSettings abcSettings1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbTextRus;
        private System.Windows.Forms.CheckBox cbTextEng;
        private System.Windows.Forms.CheckBox cbTextAbc;
        private System.Windows.Forms.Button btnSyncMyAbc;
        private System.Windows.Forms.TextBox tbPass;
        private System.Windows.Forms.TextBox tbLogin;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblMyAbcCnt;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblMyAbcUpdate;
        private System.Windows.Forms.TabPage tabPage4;
        private Lib.view.NetSettings netSettings1;
    }
}
