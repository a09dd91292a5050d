namespace EvnoLix
{
    partial class FormMain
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.setsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smsetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.takepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mrzrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.baseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multiplyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.labelID = new System.Windows.Forms.Label();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.radioButtonModeHand = new System.Windows.Forms.RadioButton();
            this.radioButtonModeSemi = new System.Windows.Forms.RadioButton();
            this.groupBoxHand = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownLots = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownOtstup = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownOtstupD = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxPr = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxPrD = new System.Windows.Forms.ComboBox();
            this.groupBoxSemi = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownSMLots = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownSMotstup = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDownSMStop = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownSMSkolz = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxSM = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxSMD = new System.Windows.Forms.ComboBox();
            this.buttonBuy1 = new System.Windows.Forms.Button();
            this.buttonBuy2 = new System.Windows.Forms.Button();
            this.buttonSell1 = new System.Windows.Forms.Button();
            this.buttonSell2 = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonCanAll = new System.Windows.Forms.Button();
            this.labelInfo = new System.Windows.Forms.Label();
            this.listViewSM = new System.Windows.Forms.ListView();
            this.menuStrip1.SuspendLayout();
            this.groupBoxHand.SuspendLayout();
            this.groupBoxSemi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOtstup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOtstupD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSMLots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSMotstup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSMStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSMSkolz)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setsToolStripMenuItem,
            this.showToolStripMenuItem,
            this.multiplyToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(326, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // setsToolStripMenuItem
            // 
            this.setsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.controlToolStripMenuItem,
            this.smsetToolStripMenuItem,
            this.optToolStripMenuItem,
            this.takepToolStripMenuItem,
            this.mrzrToolStripMenuItem,
            this.baseToolStripMenuItem});
            this.setsToolStripMenuItem.Name = "setsToolStripMenuItem";
            this.setsToolStripMenuItem.Text = "Настройки";
            // 
            // controlToolStripMenuItem
            // 
            this.controlToolStripMenuItem.Name = "controlToolStripMenuItem";
            this.controlToolStripMenuItem.Text = "Клавиши";
            this.controlToolStripMenuItem.Click += new System.EventHandler(this.controlToolStripMenuItem_Click);
            // 
            // smsetToolStripMenuItem
            // 
            this.smsetToolStripMenuItem.Name = "smsetToolStripMenuItem";
            this.smsetToolStripMenuItem.Text = "Полуавтомат";
            this.smsetToolStripMenuItem.Click += new System.EventHandler(this.smsetToolStripMenuItem_Click);
            // 
            // optToolStripMenuItem
            // 
            this.optToolStripMenuItem.Name = "optToolStripMenuItem";
            this.optToolStripMenuItem.Text = "Функции";
            this.optToolStripMenuItem.Click += new System.EventHandler(this.optToolStripMenuItem_Click);
            // 
            // takepToolStripMenuItem
            // 
            this.takepToolStripMenuItem.Name = "takepToolStripMenuItem";
            this.takepToolStripMenuItem.Text = "TAKE+";
            this.takepToolStripMenuItem.Click += new System.EventHandler(this.takepToolStripMenuItem_Click);
            // 
            // mrzrToolStripMenuItem
            // 
            this.mrzrToolStripMenuItem.Name = "mrzrToolStripMenuItem";
            this.mrzrToolStripMenuItem.Text = "MRZR";
            this.mrzrToolStripMenuItem.Click += new System.EventHandler(this.mrzrToolStripMenuItem_Click);
            // 
            // baseToolStripMenuItem
            // 
            this.baseToolStripMenuItem.Name = "baseToolStripMenuItem";
            this.baseToolStripMenuItem.Text = "Base";
            this.baseToolStripMenuItem.Click += new System.EventHandler(this.baseToolStripMenuItem_Click);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Text = "Действия";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // multiplyToolStripMenuItem
            // 
            this.multiplyToolStripMenuItem.Name = "multiplyToolStripMenuItem";
            this.multiplyToolStripMenuItem.Text = "Multiply";
            this.multiplyToolStripMenuItem.Visible = false;
            // 
            // labelID
            // 
            this.labelID.AutoSize = true;
            this.labelID.Location = new System.Drawing.Point(8, 32);
            this.labelID.Name = "labelID";
            this.labelID.Size = new System.Drawing.Size(40, 13);
            this.labelID.Text = "ID";
            // 
            // textBoxID
            // 
            this.textBoxID.Location = new System.Drawing.Point(40, 29);
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new System.Drawing.Size(80, 20);
            this.textBoxID.TextChanged += new System.EventHandler(this.Controls_Changed);
            this.textBoxID.TabIndex = 2;
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(130, 27);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            this.buttonStart.TabIndex = 3;
            // 
            // radioButtonModeHand
            // 
            this.radioButtonModeHand.AutoSize = true;
            this.radioButtonModeHand.Location = new System.Drawing.Point(8, 56);
            this.radioButtonModeHand.Name = "radioButtonModeHand";
            this.radioButtonModeHand.Size = new System.Drawing.Size(70, 17);
            this.radioButtonModeHand.Text = "Ручной";
            this.radioButtonModeHand.UseVisualStyleBackColor = true;
            this.radioButtonModeHand.CheckedChanged += new System.EventHandler(this.Controls_Changed);
            this.radioButtonModeHand.TabIndex = 4;
            // 
            // radioButtonModeSemi
            // 
            this.radioButtonModeSemi.AutoSize = true;
            this.radioButtonModeSemi.Location = new System.Drawing.Point(120, 56);
            this.radioButtonModeSemi.Name = "radioButtonModeSemi";
            this.radioButtonModeSemi.Size = new System.Drawing.Size(70, 17);
            this.radioButtonModeSemi.Text = "Полуавтомат";
            this.radioButtonModeSemi.UseVisualStyleBackColor = true;
            this.radioButtonModeSemi.CheckedChanged += new System.EventHandler(this.Controls_Changed);
            this.radioButtonModeSemi.TabIndex = 5;
            // 
            // groupBoxHand
            // 
            this.groupBoxHand.Controls.Add(this.label1);
            this.groupBoxHand.Controls.Add(this.numericUpDownLots);
            this.groupBoxHand.Controls.Add(this.label2);
            this.groupBoxHand.Controls.Add(this.numericUpDownOtstup);
            this.groupBoxHand.Controls.Add(this.label3);
            this.groupBoxHand.Controls.Add(this.numericUpDownOtstupD);
            this.groupBoxHand.Controls.Add(this.label4);
            this.groupBoxHand.Controls.Add(this.comboBoxPr);
            this.groupBoxHand.Controls.Add(this.label5);
            this.groupBoxHand.Controls.Add(this.comboBoxPrD);
            this.groupBoxHand.Location = new System.Drawing.Point(8, 78);
            this.groupBoxHand.Name = "groupBoxHand";
            this.groupBoxHand.Size = new System.Drawing.Size(310, 96);
            this.groupBoxHand.TabStop = false;
            this.groupBoxHand.Text = "Ручной";
            this.groupBoxHand.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.Text = "Лоты";
            // 
            // numericUpDownLots
            // 
            this.numericUpDownLots.Location = new System.Drawing.Point(70, 18);
            this.numericUpDownLots.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownLots.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownLots.Name = "numericUpDownLots";
            this.numericUpDownLots.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownLots.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownLots.ValueChanged += new System.EventHandler(this.Controls_Changed);
            this.numericUpDownLots.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.Text = "Отступ";
            // 
            // numericUpDownOtstup
            // 
            this.numericUpDownOtstup.Location = new System.Drawing.Point(70, 44);
            this.numericUpDownOtstup.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownOtstup.DecimalPlaces = 2;
            this.numericUpDownOtstup.Name = "numericUpDownOtstup";
            this.numericUpDownOtstup.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownOtstup.ValueChanged += new System.EventHandler(this.Controls_Changed);
            this.numericUpDownOtstup.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.Text = "Отступ D";
            // 
            // numericUpDownOtstupD
            // 
            this.numericUpDownOtstupD.Location = new System.Drawing.Point(70, 70);
            this.numericUpDownOtstupD.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownOtstupD.DecimalPlaces = 2;
            this.numericUpDownOtstupD.Name = "numericUpDownOtstupD";
            this.numericUpDownOtstupD.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownOtstupD.ValueChanged += new System.EventHandler(this.Controls_Changed);
            this.numericUpDownOtstupD.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(140, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.Text = "Цена";
            // 
            // comboBoxPr
            // 
            this.comboBoxPr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPr.FormattingEnabled = true;
            this.comboBoxPr.Items.AddRange(new object[] {
            "A",
            "B",
            "Market",
            "Market RTS"});
            this.comboBoxPr.Location = new System.Drawing.Point(200, 17);
            this.comboBoxPr.Name = "comboBoxPr";
            this.comboBoxPr.Size = new System.Drawing.Size(100, 21);
            this.comboBoxPr.SelectedIndexChanged += new System.EventHandler(this.Controls_Changed);
            this.comboBoxPr.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(140, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.Text = "Цена D";
            // 
            // comboBoxPrD
            // 
            this.comboBoxPrD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrD.FormattingEnabled = true;
            this.comboBoxPrD.Items.AddRange(new object[] {
            "A",
            "B",
            "Market",
            "Market RTS"});
            this.comboBoxPrD.Location = new System.Drawing.Point(200, 43);
            this.comboBoxPrD.Name = "comboBoxPrD";
            this.comboBoxPrD.Size = new System.Drawing.Size(100, 21);
            this.comboBoxPrD.SelectedIndexChanged += new System.EventHandler(this.Controls_Changed);
            this.comboBoxPrD.TabIndex = 16;
            // 
            // groupBoxSemi
            // 
            this.groupBoxSemi.Controls.Add(this.label6);
            this.groupBoxSemi.Controls.Add(this.numericUpDownSMLots);
            this.groupBoxSemi.Controls.Add(this.label7);
            this.groupBoxSemi.Controls.Add(this.numericUpDownSMotstup);
            this.groupBoxSemi.Controls.Add(this.label8);
            this.groupBoxSemi.Controls.Add(this.numericUpDownSMStop);
            this.groupBoxSemi.Controls.Add(this.label9);
            this.groupBoxSemi.Controls.Add(this.numericUpDownSMSkolz);
            this.groupBoxSemi.Controls.Add(this.label10);
            this.groupBoxSemi.Controls.Add(this.comboBoxSM);
            this.groupBoxSemi.Controls.Add(this.label11);
            this.groupBoxSemi.Controls.Add(this.comboBoxSMD);
            this.groupBoxSemi.Location = new System.Drawing.Point(8, 178);
            this.groupBoxSemi.Name = "groupBoxSemi";
            this.groupBoxSemi.Size = new System.Drawing.Size(310, 110);
            this.groupBoxSemi.TabStop = false;
            this.groupBoxSemi.Text = "Полуавтомат";
            this.groupBoxSemi.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.Text = "Лоты";
            // 
            // numericUpDownSMLots
            // 
            this.numericUpDownSMLots.Location = new System.Drawing.Point(70, 18);
            this.numericUpDownSMLots.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownSMLots.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSMLots.Name = "numericUpDownSMLots";
            this.numericUpDownSMLots.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownSMLots.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSMLots.ValueChanged += new System.EventHandler(this.Controls_Changed);
            this.numericUpDownSMLots.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.Text = "Отступ";
            // 
            // numericUpDownSMotstup
            // 
            this.numericUpDownSMotstup.Location = new System.Drawing.Point(70, 44);
            this.numericUpDownSMotstup.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownSMotstup.Name = "numericUpDownSMotstup";
            this.numericUpDownSMotstup.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownSMotstup.ValueChanged += new System.EventHandler(this.Controls_Changed);
            this.numericUpDownSMotstup.TabIndex = 21;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.Text = "Стоп";
            // 
            // numericUpDownSMStop
            // 
            this.numericUpDownSMStop.Location = new System.Drawing.Point(70, 70);
            this.numericUpDownSMStop.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownSMStop.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSMStop.Name = "numericUpDownSMStop";
            this.numericUpDownSMStop.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownSMStop.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSMStop.ValueChanged += new System.EventHandler(this.Controls_Changed);
            this.numericUpDownSMStop.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(140, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.Text = "Скольж.";
            // 
            // numericUpDownSMSkolz
            // 
            this.numericUpDownSMSkolz.Location = new System.Drawing.Point(200, 70);
            this.numericUpDownSMSkolz.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownSMSkolz.Name = "numericUpDownSMSkolz";
            this.numericUpDownSMSkolz.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownSMSkolz.ValueChanged += new System.EventHandler(this.Controls_Changed);
            this.numericUpDownSMSkolz.TabIndex = 25;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(140, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.Text = "Стиль";
            // 
            // comboBoxSM
            // 
            this.comboBoxSM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSM.FormattingEnabled = true;
            this.comboBoxSM.Items.AddRange(new object[] {
            "Стакан-Рынок",
            "Двойной",
            "Рынок",
            "Только стоп",
            "Нет"});
            this.comboBoxSM.Location = new System.Drawing.Point(200, 17);
            this.comboBoxSM.Name = "comboBoxSM";
            this.comboBoxSM.Size = new System.Drawing.Size(100, 21);
            this.comboBoxSM.SelectedIndexChanged += new System.EventHandler(this.Controls_Changed);
            this.comboBoxSM.TabIndex = 27;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(140, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.Text = "Стиль D";
            // 
            // comboBoxSMD
            // 
            this.comboBoxSMD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSMD.FormattingEnabled = true;
            this.comboBoxSMD.Items.AddRange(new object[] {
            "Стакан-Рынок",
            "Двойной",
            "Рынок",
            "Нет"});
            this.comboBoxSMD.Location = new System.Drawing.Point(200, 43);
            this.comboBoxSMD.Name = "comboBoxSMD";
            this.comboBoxSMD.Size = new System.Drawing.Size(100, 21);
            this.comboBoxSMD.SelectedIndexChanged += new System.EventHandler(this.Controls_Changed);
            this.comboBoxSMD.TabIndex = 29;
            // 
            // buttonBuy1
            // 
            this.buttonBuy1.Location = new System.Drawing.Point(8, 294);
            this.buttonBuy1.Name = "buttonBuy1";
            this.buttonBuy1.Size = new System.Drawing.Size(50, 23);
            this.buttonBuy1.Text = "BUY";
            this.buttonBuy1.UseVisualStyleBackColor = true;
            this.buttonBuy1.Click += new System.EventHandler(this.buttonBuy1_Click);
            this.buttonBuy1.TabIndex = 30;
            // 
            // buttonBuy2
            // 
            this.buttonBuy2.Location = new System.Drawing.Point(60, 294);
            this.buttonBuy2.Name = "buttonBuy2";
            this.buttonBuy2.Size = new System.Drawing.Size(50, 23);
            this.buttonBuy2.Text = "BUY D";
            this.buttonBuy2.UseVisualStyleBackColor = true;
            this.buttonBuy2.Click += new System.EventHandler(this.buttonBuy2_Click);
            this.buttonBuy2.TabIndex = 31;
            // 
            // buttonSell1
            // 
            this.buttonSell1.Location = new System.Drawing.Point(112, 294);
            this.buttonSell1.Name = "buttonSell1";
            this.buttonSell1.Size = new System.Drawing.Size(50, 23);
            this.buttonSell1.Text = "SELL";
            this.buttonSell1.UseVisualStyleBackColor = true;
            this.buttonSell1.Click += new System.EventHandler(this.buttonSell1_Click);
            this.buttonSell1.TabIndex = 32;
            // 
            // buttonSell2
            // 
            this.buttonSell2.Location = new System.Drawing.Point(164, 294);
            this.buttonSell2.Name = "buttonSell2";
            this.buttonSell2.Size = new System.Drawing.Size(50, 23);
            this.buttonSell2.Text = "SELL D";
            this.buttonSell2.UseVisualStyleBackColor = true;
            this.buttonSell2.Click += new System.EventHandler(this.buttonSell2_Click);
            this.buttonSell2.TabIndex = 33;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(216, 294);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(50, 23);
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.buttonCancel.TabIndex = 34;
            // 
            // buttonCanAll
            // 
            this.buttonCanAll.Location = new System.Drawing.Point(268, 294);
            this.buttonCanAll.Name = "buttonCanAll";
            this.buttonCanAll.Size = new System.Drawing.Size(50, 23);
            this.buttonCanAll.Text = "Все";
            this.buttonCanAll.UseVisualStyleBackColor = true;
            this.buttonCanAll.Click += new System.EventHandler(this.buttonCanAll_Click);
            this.buttonCanAll.TabIndex = 35;
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(8, 322);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(310, 16);
            this.labelInfo.Text = "";
            // 
            // listViewSM
            // 
            this.listViewSM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewSM.FullRowSelect = true;
            this.listViewSM.Location = new System.Drawing.Point(8, 340);
            this.listViewSM.Name = "listViewSM";
            this.listViewSM.Size = new System.Drawing.Size(310, 110);
            this.listViewSM.UseCompatibleStateImageBehavior = false;
            this.listViewSM.View = System.Windows.Forms.View.Details;
            this.listViewSM.TabIndex = 37;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "№";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Сообщение";
            this.columnHeader2.Width = 250;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 458);
            this.Controls.Add(this.labelID);
            this.Controls.Add(this.textBoxID);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.radioButtonModeHand);
            this.Controls.Add(this.radioButtonModeSemi);
            this.Controls.Add(this.groupBoxHand);
            this.Controls.Add(this.groupBoxSemi);
            this.Controls.Add(this.buttonBuy1);
            this.Controls.Add(this.buttonBuy2);
            this.Controls.Add(this.buttonSell1);
            this.Controls.Add(this.buttonSell2);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonCanAll);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.listViewSM);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Text = "Klassik";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBoxHand.ResumeLayout(false);
            this.groupBoxHand.PerformLayout();
            this.groupBoxSemi.ResumeLayout(false);
            this.groupBoxSemi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOtstup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOtstupD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSMLots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSMotstup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSMStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSMSkolz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem setsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smsetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem takepToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mrzrToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem baseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem multiplyToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label labelID;
        public System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.RadioButton radioButtonModeHand;
        private System.Windows.Forms.RadioButton radioButtonModeSemi;
        private System.Windows.Forms.GroupBox groupBoxHand;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownLots;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownOtstup;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownOtstupD;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxPr;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxPrD;
        private System.Windows.Forms.GroupBox groupBoxSemi;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownSMLots;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDownSMotstup;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDownSMStop;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDownSMSkolz;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBoxSM;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBoxSMD;
        private System.Windows.Forms.Button buttonBuy1;
        private System.Windows.Forms.Button buttonBuy2;
        private System.Windows.Forms.Button buttonSell1;
        private System.Windows.Forms.Button buttonSell2;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonCanAll;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.ListView listViewSM;
    }
}
