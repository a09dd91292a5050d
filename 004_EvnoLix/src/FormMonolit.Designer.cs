using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoLix
{
    public partial class FormMonolit
    {
        /// <summary>
        /// Ladder grid on the left (columns in the order of the Place_* indexes), the side panel of
        /// controls in a strip to its right; Gstyle sizes both from the settings at load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStripSet = new ContextMenuStrip(this.components);
            this.BasecontextMenuStrip = new ContextMenuStrip(this.components);
            this.contextMenuStripBlade = new ContextMenuStrip(this.components);
            this.InfoAUTOcontextMenuStrip = new ContextMenuStrip(this.components);
            this.InfoTakecontextMenuStrip = new ContextMenuStrip(this.components);
            this.contextMenuStripNull = new ContextMenuStrip(this.components);
            this.VisualtoolStripMenuItem = new ToolStripMenuItem();
            this.PresetstoolStripMenuItem = new ToolStripMenuItem();
            this.autoToolStripMenuItem = new ToolStripMenuItem();
            this.baseToolStripMenuItem = new ToolStripMenuItem();
            this.cCToolStripMenuItem = new ToolStripMenuItem();
            this.rZRToolStripMenuItem = new ToolStripMenuItem();
            this.uhuToolStripMenuItem = new ToolStripMenuItem();
            this.soundToolStripMenuItem = new ToolStripMenuItem();
            this.axeToolStripMenuItem = new ToolStripMenuItem();
            this.scaToolStripMenuItem = new ToolStripMenuItem();
            this.controlPanelToolStripMenuItem = new ToolStripMenuItem();
            this.accountToolStripMenuItem = new ToolStripMenuItem();
            this.placeToolStripMenuItem = new ToolStripMenuItem();
            this.покупкаToolStripMenuItem = new ToolStripMenuItem();
            this.продажаToolStripMenuItem = new ToolStripMenuItem();
            this.отменитьВсеToolStripMenuItem = new ToolStripMenuItem();
            this.iNFOStopToolStripMenuItem = new ToolStripMenuItem();
            this.iNFOTakeToolStripMenuItem = new ToolStripMenuItem();
            this.mMVBToolStripMenuItem = new ToolStripMenuItem();
            this.rTSToolStripMenuItem = new ToolStripMenuItem();
            this.d1ToolStripMenuItem = new ToolStripMenuItem();
            this.d2ToolStripMenuItem = new ToolStripMenuItem();
            this.mMVBToolStripMenuItem1 = new ToolStripMenuItem();
            this.rTSToolStripMenuItem1 = new ToolStripMenuItem();
            this.buttonStart = new Button();
            this.button1 = new Button();
            this.buttonP1 = new Button();
            this.buttonP2 = new Button();
            this.buttonP3 = new Button();
            this.buttonP4 = new Button();
            this.buttonP5 = new Button();
            this.buttonP6 = new Button();
            this.buttonBuy = new Button();
            this.buttonSell = new Button();
            this.buttonCanAll = new Button();
            this.buttonCLS = new Button();
            this.buttonIlots = new Button();
            this.buttoniLotsDobir = new Button();
            this.buttonUhu = new Button();
            this.buttonAUTOstop = new Button();
            this.buttonAXE_KIll = new Button();
            this.groupBox1 = new GroupBox();
            this.groupBoxAuto = new GroupBox();
            this.groupBoxLastKick = new GroupBox();
            this.groupBoxAxe = new GroupBox();
            this.label8 = new Label();
            this.label5 = new Label();
            this.labelAC = new Label();
            this.label1 = new Label();
            this.labelAUTOst = new Label();
            this.label2 = new Label();
            this.labelAUTOtk = new Label();
            this.label3 = new Label();
            this.labelLLbidz = new Label();
            this.labelLLbid = new Label();
            this.labelLLaskz = new Label();
            this.labelLLask = new Label();
            this.label12 = new Label();
            this.labelAXE_BUY = new Label();
            this.label13 = new Label();
            this.labelAXE_SELL = new Label();
            this.labelExec = new Label();
            this.labelSPRD = new Label();
            this.labelPOSI = new Label();
            this.labelProfit = new Label();
            this.panelUP = new Panel();
            this.panelDown = new Panel();
            this.panelPlateU = new Panel();
            this.panelPlateD = new Panel();
            this.textBoxID = new TextBox();
            this.numericUpDownLotCountF1 = new NumericUpDown();
            this.numericUpDownAUTOtakeSlide = new NumericUpDown();
            this.numericUpDownPRICE = new NumericUpDown();
            this.dataGridViewMon = new DataGridView();
            this.Sell1 = new DataGridViewButtonColumn();
            this.Sell2 = new DataGridViewButtonColumn();
            this.Price = new DataGridViewTextBoxColumn();
            this.buy1 = new DataGridViewButtonColumn();
            this.Volu = new DataGridViewTextBoxColumn();
            this.Cancel = new DataGridViewButtonColumn();
            this.GVol = new DataGridViewTextBoxColumn();
            this.BS = new DataGridViewTextBoxColumn();
            this.GVOLbuy = new DataGridViewTextBoxColumn();
            this.GVOLsel = new DataGridViewTextBoxColumn();
            this.contextMenuStripSet.SuspendLayout();
            this.BasecontextMenuStrip.SuspendLayout();
            this.contextMenuStripBlade.SuspendLayout();
            this.InfoAUTOcontextMenuStrip.SuspendLayout();
            this.InfoTakecontextMenuStrip.SuspendLayout();
            this.contextMenuStripNull.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxAuto.SuspendLayout();
            this.groupBoxLastKick.SuspendLayout();
            this.groupBoxAxe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLotCountF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAUTOtakeSlide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPRICE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMon)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStripSet
            // 
            this.contextMenuStripSet.Items.AddRange(new ToolStripItem[] {
            this.VisualtoolStripMenuItem,
            this.PresetstoolStripMenuItem,
            this.autoToolStripMenuItem,
            this.baseToolStripMenuItem,
            this.cCToolStripMenuItem,
            this.rZRToolStripMenuItem,
            this.uhuToolStripMenuItem,
            this.soundToolStripMenuItem,
            this.axeToolStripMenuItem,
            this.scaToolStripMenuItem});
            this.contextMenuStripSet.Name = "contextMenuStripSet";
            // 
            // VisualtoolStripMenuItem
            // 
            this.VisualtoolStripMenuItem.Name = "VisualtoolStripMenuItem";
            this.VisualtoolStripMenuItem.Text = "Visual";
            this.VisualtoolStripMenuItem.Click += new EventHandler(this.VisualtoolStripMenuItem_Click);
            // 
            // PresetstoolStripMenuItem
            // 
            this.PresetstoolStripMenuItem.Name = "PresetstoolStripMenuItem";
            this.PresetstoolStripMenuItem.Text = "Presets";
            this.PresetstoolStripMenuItem.Click += new EventHandler(this.PresetstoolStripMenuItem_Click);
            // 
            // autoToolStripMenuItem
            // 
            this.autoToolStripMenuItem.Name = "autoToolStripMenuItem";
            this.autoToolStripMenuItem.Text = "Auto";
            this.autoToolStripMenuItem.Click += new EventHandler(this.autoToolStripMenuItem_Click);
            // 
            // baseToolStripMenuItem
            // 
            this.baseToolStripMenuItem.Name = "baseToolStripMenuItem";
            this.baseToolStripMenuItem.Text = "Base";
            this.baseToolStripMenuItem.Click += new EventHandler(this.baseToolStripMenuItem_Click_1);
            // 
            // cCToolStripMenuItem
            // 
            this.cCToolStripMenuItem.Name = "cCToolStripMenuItem";
            this.cCToolStripMenuItem.Text = "Control";
            this.cCToolStripMenuItem.Click += new EventHandler(this.cCToolStripMenuItem_Click);
            // 
            // rZRToolStripMenuItem
            // 
            this.rZRToolStripMenuItem.Name = "rZRToolStripMenuItem";
            this.rZRToolStripMenuItem.Text = "Razor";
            this.rZRToolStripMenuItem.Click += new EventHandler(this.rZRToolStripMenuItem_Click);
            // 
            // uhuToolStripMenuItem
            // 
            this.uhuToolStripMenuItem.Name = "uhuToolStripMenuItem";
            this.uhuToolStripMenuItem.Text = "UHU";
            this.uhuToolStripMenuItem.Click += new EventHandler(this.uhuToolStripMenuItem_Click);
            // 
            // soundToolStripMenuItem
            // 
            this.soundToolStripMenuItem.Name = "soundToolStripMenuItem";
            this.soundToolStripMenuItem.Text = "Sound";
            this.soundToolStripMenuItem.Click += new EventHandler(this.soundToolStripMenuItem_Click);
            // 
            // axeToolStripMenuItem
            // 
            this.axeToolStripMenuItem.Name = "axeToolStripMenuItem";
            this.axeToolStripMenuItem.Text = "AXE";
            this.axeToolStripMenuItem.Click += new EventHandler(this.axeToolStripMenuItem_Click);
            // 
            // scaToolStripMenuItem
            // 
            this.scaToolStripMenuItem.Name = "scaToolStripMenuItem";
            this.scaToolStripMenuItem.Text = "SCA";
            this.scaToolStripMenuItem.Click += new EventHandler(this.scaToolStripMenuItem_Click);
            // 
            // BasecontextMenuStrip
            // 
            this.BasecontextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.controlPanelToolStripMenuItem,
            this.accountToolStripMenuItem,
            this.placeToolStripMenuItem});
            this.BasecontextMenuStrip.Name = "BasecontextMenuStrip";
            this.BasecontextMenuStrip.Opening += new CancelEventHandler(this.BasecontextMenuStrip_Opening);
            // 
            // controlPanelToolStripMenuItem
            // 
            this.controlPanelToolStripMenuItem.Name = "controlPanelToolStripMenuItem";
            this.controlPanelToolStripMenuItem.Text = "Панель";
            this.controlPanelToolStripMenuItem.Click += new EventHandler(this.controlPanelToolStripMenuItem_Click);
            // 
            // accountToolStripMenuItem
            // 
            this.accountToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.mMVBToolStripMenuItem,
            this.rTSToolStripMenuItem,
            this.d1ToolStripMenuItem,
            this.d2ToolStripMenuItem});
            this.accountToolStripMenuItem.Name = "accountToolStripMenuItem";
            this.accountToolStripMenuItem.Text = "Счёт";
            // 
            // mMVBToolStripMenuItem
            // 
            this.mMVBToolStripMenuItem.Name = "mMVBToolStripMenuItem";
            this.mMVBToolStripMenuItem.Text = "MMVB";
            this.mMVBToolStripMenuItem.Click += new EventHandler(this.mMVBToolStripMenuItem_Click);
            // 
            // rTSToolStripMenuItem
            // 
            this.rTSToolStripMenuItem.Name = "rTSToolStripMenuItem";
            this.rTSToolStripMenuItem.Text = "RTS";
            this.rTSToolStripMenuItem.Click += new EventHandler(this.rTSToolStripMenuItem_Click);
            // 
            // d1ToolStripMenuItem
            // 
            this.d1ToolStripMenuItem.Name = "d1ToolStripMenuItem";
            this.d1ToolStripMenuItem.Text = "D1";
            this.d1ToolStripMenuItem.Click += new EventHandler(this.d1ToolStripMenuItem_Click);
            // 
            // d2ToolStripMenuItem
            // 
            this.d2ToolStripMenuItem.Name = "d2ToolStripMenuItem";
            this.d2ToolStripMenuItem.Text = "D2";
            this.d2ToolStripMenuItem.Click += new EventHandler(this.d2ToolStripMenuItem_Click);
            // 
            // placeToolStripMenuItem
            // 
            this.placeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.mMVBToolStripMenuItem1,
            this.rTSToolStripMenuItem1});
            this.placeToolStripMenuItem.Name = "placeToolStripMenuItem";
            this.placeToolStripMenuItem.Text = "Площадка";
            // 
            // mMVBToolStripMenuItem1
            // 
            this.mMVBToolStripMenuItem1.Name = "mMVBToolStripMenuItem1";
            this.mMVBToolStripMenuItem1.Text = "MMVB";
            this.mMVBToolStripMenuItem1.Click += new EventHandler(this.mMVBToolStripMenuItem1_Click);
            // 
            // rTSToolStripMenuItem1
            // 
            this.rTSToolStripMenuItem1.Name = "rTSToolStripMenuItem1";
            this.rTSToolStripMenuItem1.Text = "RTS";
            this.rTSToolStripMenuItem1.Click += new EventHandler(this.rTSToolStripMenuItem1_Click);
            // 
            // contextMenuStripBlade
            // 
            this.contextMenuStripBlade.Items.AddRange(new ToolStripItem[] {
            this.покупкаToolStripMenuItem,
            this.продажаToolStripMenuItem,
            this.отменитьВсеToolStripMenuItem});
            this.contextMenuStripBlade.Name = "contextMenuStripBlade";
            // 
            // покупкаToolStripMenuItem
            // 
            this.покупкаToolStripMenuItem.Name = "покупкаToolStripMenuItem";
            this.покупкаToolStripMenuItem.Text = "Покупка";
            this.покупкаToolStripMenuItem.Click += new EventHandler(this.покупкаToolStripMenuItem_Click);
            // 
            // продажаToolStripMenuItem
            // 
            this.продажаToolStripMenuItem.Name = "продажаToolStripMenuItem";
            this.продажаToolStripMenuItem.Text = "Продажа";
            this.продажаToolStripMenuItem.Click += new EventHandler(this.продажаToolStripMenuItem_Click);
            // 
            // отменитьВсеToolStripMenuItem
            // 
            this.отменитьВсеToolStripMenuItem.Name = "отменитьВсеToolStripMenuItem";
            this.отменитьВсеToolStripMenuItem.Text = "Отменить все";
            this.отменитьВсеToolStripMenuItem.Click += new EventHandler(this.отменитьВсеToolStripMenuItem_Click);
            // 
            // InfoAUTOcontextMenuStrip
            // 
            this.InfoAUTOcontextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.iNFOStopToolStripMenuItem});
            this.InfoAUTOcontextMenuStrip.Name = "InfoAUTOcontextMenuStrip";
            // 
            // iNFOStopToolStripMenuItem
            // 
            this.iNFOStopToolStripMenuItem.Name = "iNFOStopToolStripMenuItem";
            this.iNFOStopToolStripMenuItem.Text = "";
            // 
            // InfoTakecontextMenuStrip
            // 
            this.InfoTakecontextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.iNFOTakeToolStripMenuItem});
            this.InfoTakecontextMenuStrip.Name = "InfoTakecontextMenuStrip";
            // 
            // iNFOTakeToolStripMenuItem
            // 
            this.iNFOTakeToolStripMenuItem.Name = "iNFOTakeToolStripMenuItem";
            this.iNFOTakeToolStripMenuItem.Text = "";
            // 
            // contextMenuStripNull
            // 
            this.contextMenuStripNull.Name = "contextMenuStripNull";
            // 
            // buttonStart
            // 
            this.buttonStart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new EventHandler(this.buttonStart_Click);
            this.buttonStart.Location = new Point(340, 3);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new Size(62, 23);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "Start";
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button1.Location = new Point(406, 3);
            this.button1.Name = "button1";
            this.button1.Size = new Size(62, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Меню";
            // 
            // buttonP1
            // 
            this.buttonP1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonP1.UseVisualStyleBackColor = true;
            this.buttonP1.Click += new EventHandler(this.buttonP1_Click);
            this.buttonP1.Location = new Point(340, 97);
            this.buttonP1.Name = "buttonP1";
            this.buttonP1.Size = new Size(42, 22);
            this.buttonP1.TabIndex = 0;
            this.buttonP1.Text = "1";
            // 
            // buttonP2
            // 
            this.buttonP2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonP2.UseVisualStyleBackColor = true;
            this.buttonP2.Click += new EventHandler(this.buttonP2_Click);
            this.buttonP2.Location = new Point(383, 97);
            this.buttonP2.Name = "buttonP2";
            this.buttonP2.Size = new Size(42, 22);
            this.buttonP2.TabIndex = 0;
            this.buttonP2.Text = "1";
            // 
            // buttonP3
            // 
            this.buttonP3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonP3.UseVisualStyleBackColor = true;
            this.buttonP3.Click += new EventHandler(this.buttonP3_Click);
            this.buttonP3.Location = new Point(426, 97);
            this.buttonP3.Name = "buttonP3";
            this.buttonP3.Size = new Size(42, 22);
            this.buttonP3.TabIndex = 0;
            this.buttonP3.Text = "1";
            // 
            // buttonP4
            // 
            this.buttonP4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonP4.UseVisualStyleBackColor = true;
            this.buttonP4.Click += new EventHandler(this.buttonP4_Click);
            this.buttonP4.Location = new Point(340, 120);
            this.buttonP4.Name = "buttonP4";
            this.buttonP4.Size = new Size(42, 22);
            this.buttonP4.TabIndex = 0;
            this.buttonP4.Text = "1";
            // 
            // buttonP5
            // 
            this.buttonP5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonP5.UseVisualStyleBackColor = true;
            this.buttonP5.Click += new EventHandler(this.buttonP5_Click);
            this.buttonP5.Location = new Point(383, 120);
            this.buttonP5.Name = "buttonP5";
            this.buttonP5.Size = new Size(42, 22);
            this.buttonP5.TabIndex = 0;
            this.buttonP5.Text = "1";
            // 
            // buttonP6
            // 
            this.buttonP6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonP6.UseVisualStyleBackColor = true;
            this.buttonP6.Click += new EventHandler(this.buttonP6_Click);
            this.buttonP6.Location = new Point(426, 120);
            this.buttonP6.Name = "buttonP6";
            this.buttonP6.Size = new Size(42, 22);
            this.buttonP6.TabIndex = 0;
            this.buttonP6.Text = "1";
            // 
            // buttonBuy
            // 
            this.buttonBuy.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonBuy.UseVisualStyleBackColor = true;
            this.buttonBuy.Click += new EventHandler(this.buttonBuy_Click);
            this.buttonBuy.Location = new Point(340, 145);
            this.buttonBuy.Name = "buttonBuy";
            this.buttonBuy.Size = new Size(62, 23);
            this.buttonBuy.TabIndex = 0;
            this.buttonBuy.Text = "Купить";
            // 
            // buttonSell
            // 
            this.buttonSell.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonSell.UseVisualStyleBackColor = true;
            this.buttonSell.Click += new EventHandler(this.buttonSell_Click);
            this.buttonSell.Location = new Point(406, 145);
            this.buttonSell.Name = "buttonSell";
            this.buttonSell.Size = new Size(62, 23);
            this.buttonSell.TabIndex = 0;
            this.buttonSell.Text = "Продать";
            // 
            // buttonCanAll
            // 
            this.buttonCanAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCanAll.UseVisualStyleBackColor = true;
            this.buttonCanAll.Click += new EventHandler(this.buttonCanAll_Click);
            this.buttonCanAll.Location = new Point(340, 170);
            this.buttonCanAll.Name = "buttonCanAll";
            this.buttonCanAll.Size = new Size(62, 23);
            this.buttonCanAll.TabIndex = 0;
            this.buttonCanAll.Text = "Снять";
            // 
            // buttonCLS
            // 
            this.buttonCLS.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCLS.UseVisualStyleBackColor = true;
            this.buttonCLS.Click += new EventHandler(this.buttonCLS_Click);
            this.buttonCLS.MouseDown += new MouseEventHandler(this.buttonCLS_MouseDown);
            this.buttonCLS.Location = new Point(406, 170);
            this.buttonCLS.Name = "buttonCLS";
            this.buttonCLS.Size = new Size(62, 23);
            this.buttonCLS.TabIndex = 0;
            this.buttonCLS.Text = "CLS";
            // 
            // buttonIlots
            // 
            this.buttonIlots.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonIlots.UseVisualStyleBackColor = true;
            this.buttonIlots.Click += new EventHandler(this.buttonIlots_Click);
            this.buttonIlots.Location = new Point(340, 195);
            this.buttonIlots.Name = "buttonIlots";
            this.buttonIlots.Size = new Size(62, 23);
            this.buttonIlots.TabIndex = 0;
            this.buttonIlots.Text = "iLots";
            // 
            // buttoniLotsDobir
            // 
            this.buttoniLotsDobir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttoniLotsDobir.UseVisualStyleBackColor = true;
            this.buttoniLotsDobir.Click += new EventHandler(this.buttoniLotsDobir_Click);
            this.buttoniLotsDobir.Location = new Point(406, 195);
            this.buttoniLotsDobir.Name = "buttoniLotsDobir";
            this.buttoniLotsDobir.Size = new Size(62, 23);
            this.buttoniLotsDobir.TabIndex = 0;
            this.buttoniLotsDobir.Text = "iLots";
            // 
            // buttonUhu
            // 
            this.buttonUhu.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonUhu.UseVisualStyleBackColor = true;
            this.buttonUhu.Click += new EventHandler(this.buttonUhu_Click);
            this.buttonUhu.MouseDown += new MouseEventHandler(this.buttonUhu_MouseDown);
            this.buttonUhu.Location = new Point(340, 220);
            this.buttonUhu.Name = "buttonUhu";
            this.buttonUhu.Size = new Size(128, 23);
            this.buttonUhu.TabIndex = 0;
            this.buttonUhu.Text = "UHU";
            // 
            // buttonAUTOstop
            // 
            this.buttonAUTOstop.UseVisualStyleBackColor = true;
            this.buttonAUTOstop.Click += new EventHandler(this.buttonAUTOstop_Click);
            this.buttonAUTOstop.Location = new Point(4, 74);
            this.buttonAUTOstop.Name = "buttonAUTOstop";
            this.buttonAUTOstop.Size = new Size(118, 22);
            this.buttonAUTOstop.TabIndex = 0;
            this.buttonAUTOstop.Text = "Stop AUTO";
            // 
            // buttonAXE_KIll
            // 
            this.buttonAXE_KIll.UseVisualStyleBackColor = true;
            this.buttonAXE_KIll.Click += new EventHandler(this.buttonAXE_KIll_Click);
            this.buttonAXE_KIll.Location = new Point(70, 14);
            this.buttonAXE_KIll.Name = "buttonAXE_KIll";
            this.buttonAXE_KIll.Size = new Size(52, 38);
            this.buttonAXE_KIll.TabIndex = 0;
            this.buttonAXE_KIll.Text = "X";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.textBoxID);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.numericUpDownLotCountF1);
            this.groupBox1.Controls.Add(this.labelAC);
            this.groupBox1.Location = new Point(340, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(128, 66);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(4, 14);
            this.label8.Name = "label8";
            this.label8.Text = "ID";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(4, 41);
            this.label5.Name = "label5";
            this.label5.Text = "Лоты";
            // 
            // labelAC
            // 
            this.labelAC.AutoSize = true;
            this.labelAC.Location = new Point(108, 41);
            this.labelAC.Name = "labelAC";
            this.labelAC.Text = "";
            // 
            // groupBoxAuto
            // 
            this.groupBoxAuto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBoxAuto.Controls.Add(this.label1);
            this.groupBoxAuto.Controls.Add(this.labelAUTOst);
            this.groupBoxAuto.Controls.Add(this.label2);
            this.groupBoxAuto.Controls.Add(this.labelAUTOtk);
            this.groupBoxAuto.Controls.Add(this.label3);
            this.groupBoxAuto.Controls.Add(this.numericUpDownAUTOtakeSlide);
            this.groupBoxAuto.Controls.Add(this.buttonAUTOstop);
            this.groupBoxAuto.Location = new Point(340, 294);
            this.groupBoxAuto.Name = "groupBoxAuto";
            this.groupBoxAuto.Size = new Size(128, 100);
            this.groupBoxAuto.TabStop = false;
            this.groupBoxAuto.Text = "AUTO";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(4, 16);
            this.label1.Name = "label1";
            this.label1.Text = "Stop";
            // 
            // labelAUTOst
            // 
            this.labelAUTOst.AutoSize = true;
            this.labelAUTOst.ContextMenuStrip = this.InfoAUTOcontextMenuStrip;
            this.labelAUTOst.Location = new Point(50, 16);
            this.labelAUTOst.Name = "labelAUTOst";
            this.labelAUTOst.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(4, 32);
            this.label2.Name = "label2";
            this.label2.Text = "Take";
            // 
            // labelAUTOtk
            // 
            this.labelAUTOtk.AutoSize = true;
            this.labelAUTOtk.ContextMenuStrip = this.InfoTakecontextMenuStrip;
            this.labelAUTOtk.Location = new Point(50, 32);
            this.labelAUTOtk.Name = "labelAUTOtk";
            this.labelAUTOtk.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(4, 52);
            this.label3.Name = "label3";
            this.label3.Text = "Slide";
            // 
            // groupBoxLastKick
            // 
            this.groupBoxLastKick.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBoxLastKick.Controls.Add(this.labelLLbidz);
            this.groupBoxLastKick.Controls.Add(this.labelLLbid);
            this.groupBoxLastKick.Controls.Add(this.labelLLaskz);
            this.groupBoxLastKick.Controls.Add(this.labelLLask);
            this.groupBoxLastKick.Location = new Point(340, 396);
            this.groupBoxLastKick.Name = "groupBoxLastKick";
            this.groupBoxLastKick.Size = new Size(128, 40);
            this.groupBoxLastKick.TabStop = false;
            this.groupBoxLastKick.Text = "Last";
            // 
            // labelLLbidz
            // 
            this.labelLLbidz.AutoSize = true;
            this.labelLLbidz.Location = new Point(4, 18);
            this.labelLLbidz.Name = "labelLLbidz";
            this.labelLLbidz.Text = "B";
            // 
            // labelLLbid
            // 
            this.labelLLbid.AutoSize = true;
            this.labelLLbid.Location = new Point(18, 18);
            this.labelLLbid.Name = "labelLLbid";
            this.labelLLbid.Text = "0";
            // 
            // labelLLaskz
            // 
            this.labelLLaskz.AutoSize = true;
            this.labelLLaskz.Location = new Point(64, 18);
            this.labelLLaskz.Name = "labelLLaskz";
            this.labelLLaskz.Text = "A";
            // 
            // labelLLask
            // 
            this.labelLLask.AutoSize = true;
            this.labelLLask.Location = new Point(78, 18);
            this.labelLLask.Name = "labelLLask";
            this.labelLLask.Text = "0";
            // 
            // groupBoxAxe
            // 
            this.groupBoxAxe.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBoxAxe.Controls.Add(this.label12);
            this.groupBoxAxe.Controls.Add(this.labelAXE_BUY);
            this.groupBoxAxe.Controls.Add(this.label13);
            this.groupBoxAxe.Controls.Add(this.labelAXE_SELL);
            this.groupBoxAxe.Controls.Add(this.buttonAXE_KIll);
            this.groupBoxAxe.ContextMenuStrip = this.contextMenuStripBlade;
            this.groupBoxAxe.Location = new Point(340, 438);
            this.groupBoxAxe.Name = "groupBoxAxe";
            this.groupBoxAxe.Size = new Size(128, 60);
            this.groupBoxAxe.TabStop = false;
            this.groupBoxAxe.Text = "AXE";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(4, 16);
            this.label12.Name = "label12";
            this.label12.Text = "Buy";
            // 
            // labelAXE_BUY
            // 
            this.labelAXE_BUY.AutoSize = true;
            this.labelAXE_BUY.Location = new Point(36, 16);
            this.labelAXE_BUY.Name = "labelAXE_BUY";
            this.labelAXE_BUY.Text = "2";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(4, 34);
            this.label13.Name = "label13";
            this.label13.Text = "Sell";
            // 
            // labelAXE_SELL
            // 
            this.labelAXE_SELL.AutoSize = true;
            this.labelAXE_SELL.Location = new Point(36, 34);
            this.labelAXE_SELL.Name = "labelAXE_SELL";
            this.labelAXE_SELL.Text = "5";
            // 
            // labelExec
            // 
            this.labelExec.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelExec.AutoSize = true;
            this.labelExec.Location = new Point(340, 254);
            this.labelExec.Name = "labelExec";
            this.labelExec.Text = "";
            // 
            // labelSPRD
            // 
            this.labelSPRD.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelSPRD.AutoSize = true;
            this.labelSPRD.Location = new Point(406, 254);
            this.labelSPRD.Name = "labelSPRD";
            this.labelSPRD.Text = "";
            // 
            // labelPOSI
            // 
            this.labelPOSI.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelPOSI.AutoSize = true;
            this.labelPOSI.Location = new Point(340, 270);
            this.labelPOSI.Name = "labelPOSI";
            this.labelPOSI.Text = "Поз.";
            // 
            // labelProfit
            // 
            this.labelProfit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelProfit.AutoSize = true;
            this.labelProfit.Location = new Point(406, 270);
            this.labelProfit.Name = "labelProfit";
            this.labelProfit.Text = "0";
            // 
            // panelUP
            // 
            this.panelUP.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panelUP.BackColor = Color.Orange;
            this.panelUP.Location = new Point(340, 246);
            this.panelUP.Name = "panelUP";
            this.panelUP.Size = new Size(128, 6);
            this.panelUP.Visible = false;
            // 
            // panelDown
            // 
            this.panelDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panelDown.BackColor = Color.Orange;
            this.panelDown.Location = new Point(340, 286);
            this.panelDown.Name = "panelDown";
            this.panelDown.Size = new Size(128, 6);
            this.panelDown.Visible = false;
            // 
            // panelPlateU
            // 
            this.panelPlateU.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panelPlateU.BackColor = Color.Gold;
            this.panelPlateU.Location = new Point(340, 246);
            this.panelPlateU.Name = "panelPlateU";
            this.panelPlateU.Size = new Size(128, 6);
            this.panelPlateU.Visible = false;
            // 
            // panelPlateD
            // 
            this.panelPlateD.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panelPlateD.BackColor = Color.Gold;
            this.panelPlateD.Location = new Point(340, 286);
            this.panelPlateD.Name = "panelPlateD";
            this.panelPlateD.Size = new Size(128, 6);
            this.panelPlateD.Visible = false;
            // 
            // textBoxID
            // 
            this.textBoxID.Location = new Point(30, 11);
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new Size(92, 20);
            this.textBoxID.TabIndex = 0;
            // 
            // numericUpDownLotCountF1
            // 
            this.numericUpDownLotCountF1.Location = new Point(42, 38);
            this.numericUpDownLotCountF1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownLotCountF1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLotCountF1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLotCountF1.Name = "numericUpDownLotCountF1";
            this.numericUpDownLotCountF1.Size = new Size(62, 20);
            this.numericUpDownLotCountF1.ValueChanged += new EventHandler(this.numericUpDownLotCountF1_ValueChanged);
            // 
            // numericUpDownAUTOtakeSlide
            // 
            this.numericUpDownAUTOtakeSlide.Location = new Point(50, 50);
            this.numericUpDownAUTOtakeSlide.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownAUTOtakeSlide.Name = "numericUpDownAUTOtakeSlide";
            this.numericUpDownAUTOtakeSlide.Size = new Size(72, 20);
            this.numericUpDownAUTOtakeSlide.ValueChanged += new EventHandler(this.numericUpDownAUTOtakeSlide_ValueChanged);
            // 
            // numericUpDownPRICE
            // 
            this.numericUpDownPRICE.Location = new Point(4, 4);
            this.numericUpDownPRICE.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownPRICE.Name = "numericUpDownPRICE";
            this.numericUpDownPRICE.Size = new Size(90, 20);
            this.numericUpDownPRICE.Visible = false;
            this.numericUpDownPRICE.MouseDown += new MouseEventHandler(this.numericUpDownPRICE_MouseDown);
            this.numericUpDownPRICE.MouseUp += new MouseEventHandler(this.numericUpDownPRICE_MouseUp);
            // 
            // dataGridViewMon
            // 
            this.dataGridViewMon.AllowUserToAddRows = false;
            this.dataGridViewMon.AllowUserToDeleteRows = false;
            this.dataGridViewMon.AllowUserToResizeRows = false;
            this.dataGridViewMon.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.dataGridViewMon.BackgroundColor = SystemColors.Window;
            this.dataGridViewMon.ColumnHeadersVisible = false;
            this.dataGridViewMon.Columns.AddRange(new DataGridViewColumn[] {
            this.Sell1,
            this.Sell2,
            this.Price,
            this.buy1,
            this.Volu,
            this.Cancel,
            this.GVol,
            this.BS,
            this.GVOLbuy,
            this.GVOLsel});
            this.dataGridViewMon.ContextMenuStrip = this.BasecontextMenuStrip;
            this.dataGridViewMon.Location = new Point(0, 0);
            this.dataGridViewMon.Name = "dataGridViewMon";
            this.dataGridViewMon.ReadOnly = true;
            this.dataGridViewMon.RowHeadersVisible = false;
            this.dataGridViewMon.ScrollBars = ScrollBars.Vertical;
            this.dataGridViewMon.Size = new Size(334, 490);
            this.dataGridViewMon.TabStop = false;
            this.dataGridViewMon.CellClick += new DataGridViewCellEventHandler(this.dataGridViewMon_CellClick);
            this.dataGridViewMon.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dataGridViewMon_ColumnWidthChanged);
            this.dataGridViewMon.KeyDown += new KeyEventHandler(this.dataGridViewMon_KeyDown);
            this.dataGridViewMon.MouseDown += new MouseEventHandler(this.dataGridViewMon_MouseDown);
            // 
            // Sell1
            // 
            this.Sell1.FlatStyle = FlatStyle.Flat;
            this.Sell1.HeaderText = "Sell1";
            this.Sell1.Name = "Sell1";
            this.Sell1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Sell1.Width = 35;
            // 
            // Sell2
            // 
            this.Sell2.FlatStyle = FlatStyle.Flat;
            this.Sell2.HeaderText = "Sell2";
            this.Sell2.Name = "Sell2";
            this.Sell2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Sell2.Width = 43;
            // 
            // Price
            // 
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            this.Price.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Price.Width = 70;
            // 
            // buy1
            // 
            this.buy1.FlatStyle = FlatStyle.Flat;
            this.buy1.HeaderText = "buy1";
            this.buy1.Name = "buy1";
            this.buy1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.buy1.Width = 43;
            // 
            // Volu
            // 
            this.Volu.HeaderText = "Volu";
            this.Volu.Name = "Volu";
            this.Volu.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Volu.Width = 40;
            // 
            // Cancel
            // 
            this.Cancel.FlatStyle = FlatStyle.Flat;
            this.Cancel.HeaderText = "Cancel";
            this.Cancel.Name = "Cancel";
            this.Cancel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Cancel.Width = 43;
            // 
            // GVol
            // 
            this.GVol.HeaderText = "GVol";
            this.GVol.Name = "GVol";
            this.GVol.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.GVol.Width = 40;
            // 
            // BS
            // 
            this.BS.HeaderText = "BS";
            this.BS.Name = "BS";
            this.BS.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.BS.Width = 50;
            // 
            // GVOLbuy
            // 
            this.GVOLbuy.HeaderText = "GVOLbuy";
            this.GVOLbuy.Name = "GVOLbuy";
            this.GVOLbuy.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.GVOLbuy.Width = 35;
            // 
            // GVOLsel
            // 
            this.GVOLsel.HeaderText = "GVOLsel";
            this.GVOLsel.Name = "GVOLsel";
            this.GVOLsel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.GVOLsel.Width = 35;
            // 
            // FormMonolit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(471, 490);
            this.ContextMenuStrip = this.BasecontextMenuStrip;
            this.Controls.Add(this.numericUpDownPRICE);
            this.Controls.Add(this.panelUP);
            this.Controls.Add(this.panelDown);
            this.Controls.Add(this.panelPlateU);
            this.Controls.Add(this.panelPlateD);
            this.Controls.Add(this.labelExec);
            this.Controls.Add(this.labelSPRD);
            this.Controls.Add(this.labelPOSI);
            this.Controls.Add(this.labelProfit);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxAuto);
            this.Controls.Add(this.groupBoxLastKick);
            this.Controls.Add(this.groupBoxAxe);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.buttonP1);
            this.Controls.Add(this.buttonP2);
            this.Controls.Add(this.buttonP3);
            this.Controls.Add(this.buttonP4);
            this.Controls.Add(this.buttonP5);
            this.Controls.Add(this.buttonP6);
            this.Controls.Add(this.buttonBuy);
            this.Controls.Add(this.buttonSell);
            this.Controls.Add(this.buttonCanAll);
            this.Controls.Add(this.buttonCLS);
            this.Controls.Add(this.buttonIlots);
            this.Controls.Add(this.buttoniLotsDobir);
            this.Controls.Add(this.buttonUhu);
            this.Controls.Add(this.dataGridViewMon);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMonolit";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Монолит";
            this.Deactivate += new EventHandler(this.FormMonolit_Deactivate);
            this.FormClosing += new FormClosingEventHandler(this.FormMonolit_FormClosing);
            this.Load += new EventHandler(this.FormMonolit_Load);
            this.ResizeEnd += new EventHandler(this.FormMonolit_ResizeEnd);
            this.KeyDown += new KeyEventHandler(this.FormMonolit_KeyDown);
            this.KeyUp += new KeyEventHandler(this.FormMonolit_KeyUp);
            this.contextMenuStripSet.ResumeLayout(false);
            this.BasecontextMenuStrip.ResumeLayout(false);
            this.contextMenuStripBlade.ResumeLayout(false);
            this.InfoAUTOcontextMenuStrip.ResumeLayout(false);
            this.InfoTakecontextMenuStrip.ResumeLayout(false);
            this.contextMenuStripNull.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxAuto.ResumeLayout(false);
            this.groupBoxAuto.PerformLayout();
            this.groupBoxLastKick.ResumeLayout(false);
            this.groupBoxLastKick.PerformLayout();
            this.groupBoxAxe.ResumeLayout(false);
            this.groupBoxAxe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLotCountF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAUTOtakeSlide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPRICE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
