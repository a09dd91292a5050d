/*
 * A Windows Forms dialog that binds a keyboard key from one fixed table to each of 36 named
 * actions, grouped by labels such as buy/sell, cancel, presets 1–10, positions, Remove, Price and
 * the Shift/Tab/Ctrl modifier notes. The constructor fills the ConKeys table and loads the same
 * entries, in the same order, into every combo box, so a box's SelectedIndex is also an index into
 * ConKeys. On Load, each box's current index is saved into its iK_ field. When OK is clicked,
 * KeyOK turns each selection into a Keys value in the matching K_ field, and an optional duplicate
 * check can follow. Setting DialogResult back to None keeps the dialog open so the user can
 * correct the choice.
 */
namespace EvnoLix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormSAWsControl : Form
    {

        /// <summary>
        /// Length of ConKeys and the number of entries the constructor adds to every combo box;
        /// KeyOK also uses it as the upper bound for an index.
        /// </summary>
        public const int But = 73;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The table of keys offered in every combo box, where position i is item i of each box.
        /// Slots the constructor does not assign keep the enum default, Keys.None.
        /// </summary>
        public Keys[] ConKeys = new Keys[But];
        private Button buttonHLP;
        private Button buttonCancel;
        private Button buttonOk;
        private GroupBox groupBox6;
        private Label label3;
        public ComboBox comboBoxBuyM;
        public ComboBox comboBoxSellM;
        private Label label4;
        private Label label1;
        public ComboBox comboBoxBuyF2;
        public ComboBox comboBoxSellF2;
        private Label label2;
        private Label label17;
        public ComboBox comboBoxBuyF1;
        public ComboBox comboBoxSellF1;
        private Label label18;
        private GroupBox groupBox3;
        private Label label6;
        public ComboBox comboBoxCanAll;
        private Label label5;
        public ComboBox comboBoxCancel;
        private GroupBox groupBox4;
        public ComboBox comboBoxPre10;
        private Label label16;
        public ComboBox comboBoxPre9;
        private Label label15;
        public ComboBox comboBoxPre8;
        private Label label14;
        public ComboBox comboBoxPre7;
        private Label label13;
        public ComboBox comboBoxPre6;
        private Label label12;
        public ComboBox comboBoxPre5;
        private Label label11;
        public ComboBox comboBoxPre4;
        private Label label10;
        public ComboBox comboBoxPre3;
        private Label label9;
        public ComboBox comboBoxPre2;
        private Label label8;
        public ComboBox comboBoxPre1;
        private Label label7;
        private GroupBox groupBox10;
        private Label label27;
        public ComboBox comboBoxSNE_M3;
        private Label label25;
        public ComboBox comboBoxSNE_M2;
        private Label label26;
        public ComboBox comboBoxSNE_M1;
        private GroupBox groupBox9;
        private Label label23;
        public ComboBox comboBoxCLR;
        private Label label24;
        public ComboBox comboBoxCLS;
        private Label label20;
        public ComboBox comboBoxTP3;
        private Label label21;
        public ComboBox comboBoxTP2;
        private GroupBox groupBox1;
        private Label label22;
        public ComboBox comboBoxTP1;
        private GroupBox groupBox8;
        private Label label19;
        public ComboBox comboBoxUhu;
        private GroupBox groupBox5;
        private Label label28;
        public ComboBox comboBoxStop;
        private Label label29;
        private Label label30;
        private Label label31;
        private GroupBox groupBox2;
        private Label label33;
        public ComboBox comboBoxRZR_BUY;
        private Label label32;
        public ComboBox comboBoxRZR_SEL;
        private CheckBox checkBox1;
        private Label label34;
        public ComboBox comboBoxCLP;
        private GroupBox groupBox7;
        private Label label35;
        public ComboBox comboBoxBuyPR;
        private Label label36;
        public ComboBox comboBoxSellPR;
        private GroupBox groupBox11;
        private Label label37;
        public ComboBox comboBoxRemove;
        private Label label38;
        public ComboBox comboBoxREMOVE_BUY;
        private Label label39;
        public ComboBox comboBoxREMOVE_SEL;
        /// <summary>
        /// When true, buttonOk_Click also rejects the dialog if two of the compared K_ fields hold
        /// the same key.
        /// </summary>
        public bool O_KeyTest;

        /// <summary>
        /// Keys picked for each action, written by KeyOK when OK is clicked. Each one is read
        /// through the ConKeys entry that matches its combo box.
        /// </summary>
        public Keys K_Sell_F1;
        public Keys K_Sell_F2;
        public Keys K_Sell_FM;
        public Keys K_Buy_F1;
        public Keys K_Buy_F2;
        public Keys K_Buy_FM;
        public Keys K_Buy_PR;
        public Keys K_Sell_PR;
        public Keys K_Cancel;
        public Keys K_CanALL;
        public Keys K_Pre1;
        public Keys K_Pre2;
        public Keys K_Pre3;
        public Keys K_Pre4;
        public Keys K_Pre5;
        public Keys K_Pre6;
        public Keys K_Pre7;
        public Keys K_Pre8;
        public Keys K_Pre9;
        public Keys K_Pre0;
        public Keys K_SNE1;
        public Keys K_SNE2;
        public Keys K_SNE3;
        public Keys K_CLS;
        public Keys K_CLR;
        public Keys K_CLP;
        public Keys K_TP1;
        public Keys K_TP2;
        public Keys K_TP3;
        public Keys K_UHU;
        public Keys K_STOP;
        public Keys K_REMOVE;
        public Keys K_REMOVE_BUY;
        public Keys K_REMOVE_SEL;
        public Keys K_RZR_BUY;
        public Keys K_RZR_SEL;

        /// <summary>
        /// Combo box indices saved by FormSAWsControl_Load when the form opens. KeyOK reads them to
        /// restore the previous key when a box has no valid selection, but it does not update them.
        /// </summary>
        public int iK_Sell_F1;
        public int iK_Sell_F2;
        public int iK_Sell_FM;
        public int iK_Buy_F1;
        public int iK_Buy_F2;
        public int iK_Buy_FM;
        public int iK_Buy_PR;
        public int iK_Sell_PR;
        public int iK_Cancel;
        public int iK_CanALL;
        public int iK_Pre1;
        public int iK_Pre2;
        public int iK_Pre3;
        public int iK_Pre4;
        public int iK_Pre5;
        public int iK_Pre6;
        public int iK_Pre7;
        public int iK_Pre8;
        public int iK_Pre9;
        public int iK_Pre0;
        public int iK_SNE1;
        public int iK_SNE2;
        public int iK_SNE3;
        public int iK_CLS;
        public int iK_CLR;
        public int iK_CLP;
        public int iK_TP1;
        public int iK_TP2;
        public int iK_TP3;
        public int iK_UHU;
        public int iK_STOP;
        public int iK_REMOVE;
        public int iK_REMOVE_BUY;
        public int iK_REMOVE_SEL;
        public int iK_RZR_BUY;
        public int iK_RZR_SEL;

        /// <summary>
        /// Standard Form disposal: the component container is released only on an explicit Dispose,
        /// not from the finalizer path, then the base class cleans up the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the fixed layout: group boxes of label and combo box pairs, the three modifier
        /// hint labels, the Backspace checkbox and the Ok/Cancel/Help buttons along the bottom. The
        /// Ok and Cancel buttons carry DialogResult values and their Click handlers are wired here,
        /// along with the Load handler. Most combo boxes get a single placeholder item here, and
        /// the constructor clears it before adding the real key list.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonHLP = new Button();
            this.buttonCancel = new Button();
            this.buttonOk = new Button();
            this.groupBox6 = new GroupBox();
            this.label3 = new Label();
            this.comboBoxBuyM = new ComboBox();
            this.comboBoxSellM = new ComboBox();
            this.label4 = new Label();
            this.label1 = new Label();
            this.comboBoxSellF2 = new ComboBox();
            this.comboBoxBuyF2 = new ComboBox();
            this.label2 = new Label();
            this.label17 = new Label();
            this.comboBoxBuyF1 = new ComboBox();
            this.comboBoxSellF1 = new ComboBox();
            this.label18 = new Label();
            this.groupBox3 = new GroupBox();
            this.label6 = new Label();
            this.comboBoxCanAll = new ComboBox();
            this.label5 = new Label();
            this.comboBoxCancel = new ComboBox();
            this.groupBox4 = new GroupBox();
            this.comboBoxPre10 = new ComboBox();
            this.label16 = new Label();
            this.comboBoxPre9 = new ComboBox();
            this.label15 = new Label();
            this.comboBoxPre8 = new ComboBox();
            this.label14 = new Label();
            this.comboBoxPre7 = new ComboBox();
            this.label13 = new Label();
            this.comboBoxPre6 = new ComboBox();
            this.label12 = new Label();
            this.comboBoxPre5 = new ComboBox();
            this.label11 = new Label();
            this.comboBoxPre4 = new ComboBox();
            this.label10 = new Label();
            this.comboBoxPre3 = new ComboBox();
            this.label9 = new Label();
            this.comboBoxPre2 = new ComboBox();
            this.label8 = new Label();
            this.comboBoxPre1 = new ComboBox();
            this.label7 = new Label();
            this.groupBox10 = new GroupBox();
            this.label27 = new Label();
            this.comboBoxSNE_M3 = new ComboBox();
            this.label25 = new Label();
            this.comboBoxSNE_M2 = new ComboBox();
            this.label26 = new Label();
            this.comboBoxSNE_M1 = new ComboBox();
            this.groupBox9 = new GroupBox();
            this.label34 = new Label();
            this.comboBoxCLP = new ComboBox();
            this.label23 = new Label();
            this.comboBoxCLR = new ComboBox();
            this.label24 = new Label();
            this.comboBoxCLS = new ComboBox();
            this.label20 = new Label();
            this.comboBoxTP3 = new ComboBox();
            this.label21 = new Label();
            this.comboBoxTP2 = new ComboBox();
            this.groupBox1 = new GroupBox();
            this.label22 = new Label();
            this.comboBoxTP1 = new ComboBox();
            this.groupBox8 = new GroupBox();
            this.label19 = new Label();
            this.comboBoxUhu = new ComboBox();
            this.groupBox5 = new GroupBox();
            this.label28 = new Label();
            this.comboBoxStop = new ComboBox();
            this.label29 = new Label();
            this.label30 = new Label();
            this.label31 = new Label();
            this.groupBox2 = new GroupBox();
            this.label33 = new Label();
            this.comboBoxRZR_BUY = new ComboBox();
            this.label32 = new Label();
            this.comboBoxRZR_SEL = new ComboBox();
            this.checkBox1 = new CheckBox();
            this.groupBox7 = new GroupBox();
            this.label35 = new Label();
            this.comboBoxBuyPR = new ComboBox();
            this.label36 = new Label();
            this.comboBoxSellPR = new ComboBox();
            this.groupBox11 = new GroupBox();
            this.label38 = new Label();
            this.label37 = new Label();
            this.comboBoxREMOVE_BUY = new ComboBox();
            this.comboBoxRemove = new ComboBox();
            this.label39 = new Label();
            this.comboBoxREMOVE_SEL = new ComboBox();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox11.SuspendLayout();
            base.SuspendLayout();
            this.buttonHLP.Anchor = AnchorStyles.Bottom;
            this.buttonHLP.Location = new System.Drawing.Point(0x138, 0x1d2);
            this.buttonHLP.Name = "buttonHLP";
            this.buttonHLP.Size = new Size(0x4b, 0x17);
            this.buttonHLP.TabIndex = 82;
            this.buttonHLP.Text = "Справка";
            this.buttonHLP.UseVisualStyleBackColor = true;
            this.buttonHLP.Click += new EventHandler(this.buttonHLP_Click);
            this.buttonCancel.Anchor = AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(0xe2, 0x1d2);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(0x4b, 0x17);
            this.buttonCancel.TabIndex = 0x51;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            this.buttonOk.Anchor = AnchorStyles.Bottom;
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(140, 0x1d2);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(0x4b, 0x17);
            this.buttonOk.TabIndex = 80;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.comboBoxBuyM);
            this.groupBox6.Controls.Add(this.comboBoxSellM);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.comboBoxSellF2);
            this.groupBox6.Controls.Add(this.comboBoxBuyF2);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.comboBoxBuyF1);
            this.groupBox6.Controls.Add(this.comboBoxSellF1);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Location = new System.Drawing.Point(6, 1);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(0xa6, 0x9c);
            this.groupBox6.TabIndex = 0x53;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Основное";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 0x85);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x36, 13);
            this.label3.TabIndex = 0x3a;
            this.label3.Text = "Купить M";
            this.comboBoxBuyM.FormattingEnabled = true;
            this.comboBoxBuyM.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxBuyM.Location = new System.Drawing.Point(0x45, 130);
            this.comboBoxBuyM.Name = "comboBoxBuyM";
            this.comboBoxBuyM.Size = new Size(0x5c, 0x15);
            this.comboBoxBuyM.TabIndex = 0x39;
            this.comboBoxSellM.FormattingEnabled = true;
            this.comboBoxSellM.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxSellM.Location = new System.Drawing.Point(0x45, 0x3b);
            this.comboBoxSellM.Name = "comboBoxSellM";
            this.comboBoxSellM.Size = new Size(0x5c, 0x15);
            this.comboBoxSellM.TabIndex = 0x38;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 0x3e);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x3e, 13);
            this.label4.TabIndex = 0x37;
            this.label4.Text = "Продать M";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 110);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x39, 13);
            this.label1.TabIndex = 0x36;
            this.label1.Text = "Купить F2";
            this.comboBoxSellF2.FormattingEnabled = true;
            this.comboBoxSellF2.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxSellF2.Location = new System.Drawing.Point(0x45, 0x24);
            this.comboBoxSellF2.Name = "comboBoxSellF2";
            this.comboBoxSellF2.Size = new Size(0x5c, 0x15);
            this.comboBoxSellF2.TabIndex = 0x34;
            this.comboBoxBuyF2.FormattingEnabled = true;
            this.comboBoxBuyF2.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxBuyF2.Location = new System.Drawing.Point(0x45, 0x6b);
            this.comboBoxBuyF2.Name = "comboBoxBuyF2";
            this.comboBoxBuyF2.Size = new Size(0x5c, 0x15);
            this.comboBoxBuyF2.TabIndex = 0x35;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 0x27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x41, 13);
            this.label2.TabIndex = 0x33;
            this.label2.Text = "Продать F2";
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 0x57);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x39, 13);
            this.label17.TabIndex = 50;
            this.label17.Text = "Купить F1";
            this.comboBoxBuyF1.FormattingEnabled = true;
            this.comboBoxBuyF1.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxBuyF1.Location = new System.Drawing.Point(0x45, 0x54);
            this.comboBoxBuyF1.Name = "comboBoxBuyF1";
            this.comboBoxBuyF1.Size = new Size(0x5c, 0x15);
            this.comboBoxBuyF1.TabIndex = 0x31;
            this.comboBoxSellF1.FormattingEnabled = true;
            this.comboBoxSellF1.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxSellF1.Location = new System.Drawing.Point(0x45, 13);
            this.comboBoxSellF1.Name = "comboBoxSellF1";
            this.comboBoxSellF1.Size = new Size(0x5c, 0x15);
            this.comboBoxSellF1.TabIndex = 0x30;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 0x10);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x41, 13);
            this.label18.TabIndex = 0x2f;
            this.label18.Text = "Продать F1";
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.comboBoxCanAll);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.comboBoxCancel);
            this.groupBox3.Location = new System.Drawing.Point(6, 0xb2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0xa6, 0x40);
            this.groupBox3.TabIndex = 0x54;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Отмена";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0x17, 40);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x1f, 13);
            this.label6.TabIndex = 0x3a;
            this.label6.Text = "Всех";
            this.comboBoxCanAll.FormattingEnabled = true;
            this.comboBoxCanAll.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxCanAll.Location = new System.Drawing.Point(0x45, 0x25);
            this.comboBoxCanAll.Name = "comboBoxCanAll";
            this.comboBoxCanAll.Size = new Size(0x5c, 0x15);
            this.comboBoxCanAll.TabIndex = 0x39;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 0x10);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x33, 13);
            this.label5.TabIndex = 0x38;
            this.label5.Text = " Послед.";
            this.comboBoxCancel.FormattingEnabled = true;
            this.comboBoxCancel.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxCancel.Location = new System.Drawing.Point(0x45, 13);
            this.comboBoxCancel.Name = "comboBoxCancel";
            this.comboBoxCancel.Size = new Size(0x5c, 0x15);
            this.comboBoxCancel.TabIndex = 0x37;
            this.groupBox4.Controls.Add(this.comboBoxPre10);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.comboBoxPre9);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.comboBoxPre8);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.comboBoxPre7);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.comboBoxPre6);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.comboBoxPre5);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.comboBoxPre4);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.comboBoxPre3);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.comboBoxPre2);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.comboBoxPre1);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Location = new System.Drawing.Point(0xb3, 1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0xa6, 0xfe);
            this.groupBox4.TabIndex = 0x55;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Пресеты";
            this.comboBoxPre10.FormattingEnabled = true;
            this.comboBoxPre10.Location = new System.Drawing.Point(0x44, 0xe1);
            this.comboBoxPre10.Name = "comboBoxPre10";
            this.comboBoxPre10.Size = new Size(0x5c, 0x15);
            this.comboBoxPre10.TabIndex = 70;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(0x2b, 0xe4);
            this.label16.Name = "label16";
            this.label16.Size = new Size(19, 13);
            this.label16.TabIndex = 0x45;
            this.label16.Text = "10";
            this.comboBoxPre9.FormattingEnabled = true;
            this.comboBoxPre9.Location = new System.Drawing.Point(0x44, 0xca);
            this.comboBoxPre9.Name = "comboBoxPre9";
            this.comboBoxPre9.Size = new Size(0x5c, 0x15);
            this.comboBoxPre9.TabIndex = 0x44;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(0x2e, 0xcd);
            this.label15.Name = "label15";
            this.label15.Size = new Size(13, 13);
            this.label15.TabIndex = 0x43;
            this.label15.Text = "9";
            this.comboBoxPre8.FormattingEnabled = true;
            this.comboBoxPre8.Location = new System.Drawing.Point(0x44, 0xb3);
            this.comboBoxPre8.Name = "comboBoxPre8";
            this.comboBoxPre8.Size = new Size(0x5c, 0x15);
            this.comboBoxPre8.TabIndex = 0x42;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(0x2e, 0xb6);
            this.label14.Name = "label14";
            this.label14.Size = new Size(13, 13);
            this.label14.TabIndex = 0x41;
            this.label14.Text = "8";
            this.comboBoxPre7.FormattingEnabled = true;
            this.comboBoxPre7.Location = new System.Drawing.Point(0x44, 0x9c);
            this.comboBoxPre7.Name = "comboBoxPre7";
            this.comboBoxPre7.Size = new Size(0x5c, 0x15);
            this.comboBoxPre7.TabIndex = 0x40;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(0x2e, 0x9f);
            this.label13.Name = "label13";
            this.label13.Size = new Size(13, 13);
            this.label13.TabIndex = 0x3f;
            this.label13.Text = "7";
            this.comboBoxPre6.FormattingEnabled = true;
            this.comboBoxPre6.Location = new System.Drawing.Point(0x44, 0x85);
            this.comboBoxPre6.Name = "comboBoxPre6";
            this.comboBoxPre6.Size = new Size(0x5c, 0x15);
            this.comboBoxPre6.TabIndex = 0x3e;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(0x2e, 0x88);
            this.label12.Name = "label12";
            this.label12.Size = new Size(13, 13);
            this.label12.TabIndex = 0x3d;
            this.label12.Text = "6";
            this.comboBoxPre5.FormattingEnabled = true;
            this.comboBoxPre5.Location = new System.Drawing.Point(0x44, 110);
            this.comboBoxPre5.Name = "comboBoxPre5";
            this.comboBoxPre5.Size = new Size(0x5c, 0x15);
            this.comboBoxPre5.TabIndex = 60;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(0x2e, 0x71);
            this.label11.Name = "label11";
            this.label11.Size = new Size(13, 13);
            this.label11.TabIndex = 0x3b;
            this.label11.Text = "5";
            this.comboBoxPre4.FormattingEnabled = true;
            this.comboBoxPre4.Location = new System.Drawing.Point(0x44, 0x57);
            this.comboBoxPre4.Name = "comboBoxPre4";
            this.comboBoxPre4.Size = new Size(0x5c, 0x15);
            this.comboBoxPre4.TabIndex = 0x3a;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(0x2e, 90);
            this.label10.Name = "label10";
            this.label10.Size = new Size(13, 13);
            this.label10.TabIndex = 0x39;
            this.label10.Text = "4";
            this.comboBoxPre3.FormattingEnabled = true;
            this.comboBoxPre3.Location = new System.Drawing.Point(0x44, 0x40);
            this.comboBoxPre3.Name = "comboBoxPre3";
            this.comboBoxPre3.Size = new Size(0x5c, 0x15);
            this.comboBoxPre3.TabIndex = 0x38;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0x2e, 0x43);
            this.label9.Name = "label9";
            this.label9.Size = new Size(13, 13);
            this.label9.TabIndex = 0x37;
            this.label9.Text = "3";
            this.comboBoxPre2.FormattingEnabled = true;
            this.comboBoxPre2.Location = new System.Drawing.Point(0x44, 0x29);
            this.comboBoxPre2.Name = "comboBoxPre2";
            this.comboBoxPre2.Size = new Size(0x5c, 0x15);
            this.comboBoxPre2.TabIndex = 0x36;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(0x2e, 0x2c);
            this.label8.Name = "label8";
            this.label8.Size = new Size(13, 13);
            this.label8.TabIndex = 0x35;
            this.label8.Text = "2";
            this.comboBoxPre1.FormattingEnabled = true;
            this.comboBoxPre1.Location = new System.Drawing.Point(0x44, 0x12);
            this.comboBoxPre1.Name = "comboBoxPre1";
            this.comboBoxPre1.Size = new Size(0x5c, 0x15);
            this.comboBoxPre1.TabIndex = 0x34;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0x2e, 0x15);
            this.label7.Name = "label7";
            this.label7.Size = new Size(13, 13);
            this.label7.TabIndex = 0x33;
            this.label7.Text = "1";
            this.groupBox10.Controls.Add(this.label27);
            this.groupBox10.Controls.Add(this.comboBoxSNE_M3);
            this.groupBox10.Controls.Add(this.label25);
            this.groupBox10.Controls.Add(this.comboBoxSNE_M2);
            this.groupBox10.Controls.Add(this.label26);
            this.groupBox10.Controls.Add(this.comboBoxSNE_M1);
            this.groupBox10.Location = new System.Drawing.Point(0x160, 0xba);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new Size(0xa6, 0x5c);
            this.groupBox10.TabIndex = 0x56;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Seine";
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(0x17, 0x44);
            this.label27.Name = "label27";
            this.label27.Size = new Size(0x16, 13);
            this.label27.TabIndex = 0x42;
            this.label27.Text = "M3";
            this.comboBoxSNE_M3.FormattingEnabled = true;
            this.comboBoxSNE_M3.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxSNE_M3.Location = new System.Drawing.Point(0x45, 0x41);
            this.comboBoxSNE_M3.Name = "comboBoxSNE_M3";
            this.comboBoxSNE_M3.Size = new Size(0x5c, 0x15);
            this.comboBoxSNE_M3.TabIndex = 0x41;
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(0x17, 0x2c);
            this.label25.Name = "label25";
            this.label25.Size = new Size(0x16, 13);
            this.label25.TabIndex = 0x40;
            this.label25.Text = "M2";
            this.comboBoxSNE_M2.FormattingEnabled = true;
            this.comboBoxSNE_M2.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxSNE_M2.Location = new System.Drawing.Point(0x45, 0x27);
            this.comboBoxSNE_M2.Name = "comboBoxSNE_M2";
            this.comboBoxSNE_M2.Size = new Size(0x5c, 0x15);
            this.comboBoxSNE_M2.TabIndex = 0x3f;
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(0x17, 0x11);
            this.label26.Name = "label26";
            this.label26.Size = new Size(0x16, 13);
            this.label26.TabIndex = 0x3e;
            this.label26.Text = "M1";
            this.comboBoxSNE_M1.FormattingEnabled = true;
            this.comboBoxSNE_M1.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxSNE_M1.Location = new System.Drawing.Point(0x45, 14);
            this.comboBoxSNE_M1.Name = "comboBoxSNE_M1";
            this.comboBoxSNE_M1.Size = new Size(0x5c, 0x15);
            this.comboBoxSNE_M1.TabIndex = 0x3d;
            this.groupBox9.Controls.Add(this.label34);
            this.groupBox9.Controls.Add(this.comboBoxCLP);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Controls.Add(this.comboBoxCLR);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.comboBoxCLS);
            this.groupBox9.Location = new System.Drawing.Point(0x160, 0x5e);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(0xa6, 0x56);
            this.groupBox9.TabIndex = 0x57;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Позиции";
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 0x3f);
            this.label34.Name = "label34";
            this.label34.Size = new Size(0x2e, 13);
            this.label34.TabIndex = 0x42;
            this.label34.Text = "Частич.";
            this.comboBoxCLP.FormattingEnabled = true;
            this.comboBoxCLP.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxCLP.Location = new System.Drawing.Point(0x45, 60);
            this.comboBoxCLP.Name = "comboBoxCLP";
            this.comboBoxCLP.Size = new Size(0x5d, 0x15);
            this.comboBoxCLP.TabIndex = 0x41;
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 40);
            this.label23.Name = "label23";
            this.label23.Size = new Size(0x2c, 13);
            this.label23.TabIndex = 0x40;
            this.label23.Text = "Реверс";
            this.comboBoxCLR.FormattingEnabled = true;
            this.comboBoxCLR.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxCLR.Location = new System.Drawing.Point(0x45, 0x25);
            this.comboBoxCLR.Name = "comboBoxCLR";
            this.comboBoxCLR.Size = new Size(0x5d, 0x15);
            this.comboBoxCLR.TabIndex = 0x3f;
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 0x10);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0x33, 13);
            this.label24.TabIndex = 0x3e;
            this.label24.Text = "Закрыть";
            this.comboBoxCLS.FormattingEnabled = true;
            this.comboBoxCLS.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxCLS.Location = new System.Drawing.Point(0x45, 13);
            this.comboBoxCLS.Name = "comboBoxCLS";
            this.comboBoxCLS.Size = new Size(0x5c, 0x15);
            this.comboBoxCLS.TabIndex = 0x3d;
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(11, 0x42);
            this.label20.Name = "label20";
            this.label20.Size = new Size(20, 13);
            this.label20.TabIndex = 0x40;
            this.label20.Text = "A3";
            this.comboBoxTP3.FormattingEnabled = true;
            this.comboBoxTP3.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxTP3.Location = new System.Drawing.Point(0x45, 0x3f);
            this.comboBoxTP3.Name = "comboBoxTP3";
            this.comboBoxTP3.Size = new Size(0x5c, 0x15);
            this.comboBoxTP3.TabIndex = 0x3f;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 0x29);
            this.label21.Name = "label21";
            this.label21.Size = new Size(20, 13);
            this.label21.TabIndex = 0x3e;
            this.label21.Text = "A2";
            this.comboBoxTP2.FormattingEnabled = true;
            this.comboBoxTP2.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxTP2.Location = new System.Drawing.Point(0x45, 0x26);
            this.comboBoxTP2.Name = "comboBoxTP2";
            this.comboBoxTP2.Size = new Size(0x5c, 0x15);
            this.comboBoxTP2.TabIndex = 0x3d;
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.comboBoxTP3);
            this.groupBox1.Controls.Add(this.comboBoxTP1);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.comboBoxTP2);
            this.groupBox1.Location = new System.Drawing.Point(0x160, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0xa6, 90);
            this.groupBox1.TabIndex = 0x58;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "TAKE+ ";
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 0x10);
            this.label22.Name = "label22";
            this.label22.Size = new Size(20, 13);
            this.label22.TabIndex = 0x3e;
            this.label22.Text = "A1";
            this.comboBoxTP1.FormattingEnabled = true;
            this.comboBoxTP1.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxTP1.Location = new System.Drawing.Point(0x45, 13);
            this.comboBoxTP1.Name = "comboBoxTP1";
            this.comboBoxTP1.Size = new Size(0x5c, 0x15);
            this.comboBoxTP1.TabIndex = 0x3d;
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.comboBoxUhu);
            this.groupBox8.Location = new System.Drawing.Point(180, 0xfe);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(0xa6, 0x24);
            this.groupBox8.TabIndex = 0x5b;
            this.groupBox8.TabStop = false;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(0x17, 14);
            this.label19.Name = "label19";
            this.label19.Size = new Size(0x1b, 13);
            this.label19.TabIndex = 60;
            this.label19.Text = "Uhu";
            this.comboBoxUhu.FormattingEnabled = true;
            this.comboBoxUhu.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxUhu.Location = new System.Drawing.Point(0x45, 11);
            this.comboBoxUhu.Name = "comboBoxUhu";
            this.comboBoxUhu.Size = new Size(0x5c, 0x15);
            this.comboBoxUhu.TabIndex = 0x3b;
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.comboBoxStop);
            this.groupBox5.Location = new System.Drawing.Point(6, 0xfe);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(0xa6, 0x24);
            this.groupBox5.TabIndex = 90;
            this.groupBox5.TabStop = false;
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(0x17, 14);
            this.label28.Name = "label28";
            this.label28.Size = new Size(0x1d, 13);
            this.label28.TabIndex = 60;
            this.label28.Text = "Stop";
            this.comboBoxStop.FormattingEnabled = true;
            this.comboBoxStop.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxStop.Location = new System.Drawing.Point(0x45, 11);
            this.comboBoxStop.Name = "comboBoxStop";
            this.comboBoxStop.Size = new Size(0x5c, 0x15);
            this.comboBoxStop.TabIndex = 0x3b;
            this.label29.AutoSize = true;
            this.label29.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.label29.Location = new System.Drawing.Point(0x87, 0x191);
            this.label29.Name = "label29";
            this.label29.Size = new Size(0x101, 0x12);
            this.label29.TabIndex = 0x5c;
            this.label29.Text = "Shift - модификатор отступа А2";
            this.label30.AutoSize = true;
            this.label30.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.label30.Location = new System.Drawing.Point(0x8a, 0x1a4);
            this.label30.Name = "label30";
            this.label30.Size = new Size(0xfb, 0x12);
            this.label30.TabIndex = 0x5d;
            this.label30.Text = "Tab - модификатор отступа А3";
            this.label31.AutoSize = true;
            this.label31.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.label31.Location = new System.Drawing.Point(0x83, 0x1b7);
            this.label31.Name = "label31";
            this.label31.Size = new Size(0x109, 0x12);
            this.label31.TabIndex = 0x5e;
            this.label31.Text = "Ctrl - глобальный модификатор ";
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.comboBoxRZR_BUY);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.comboBoxRZR_SEL);
            this.groupBox2.Location = new System.Drawing.Point(6, 0x121);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x153, 40);
            this.groupBox2.TabIndex = 0x5f;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Samaschine";
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(0xbf, 0x11);
            this.label33.Name = "label33";
            this.label33.Size = new Size(0x2a, 13);
            this.label33.TabIndex = 0x40;
            this.label33.Text = "Купить";
            this.comboBoxRZR_BUY.FormattingEnabled = true;
            this.comboBoxRZR_BUY.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxRZR_BUY.Location = new System.Drawing.Point(0xf1, 14);
            this.comboBoxRZR_BUY.Name = "comboBoxRZR_BUY";
            this.comboBoxRZR_BUY.Size = new Size(0x5c, 0x15);
            this.comboBoxRZR_BUY.TabIndex = 0x3f;
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(14, 0x11);
            this.label32.Name = "label32";
            this.label32.Size = new Size(50, 13);
            this.label32.TabIndex = 0x3e;
            this.label32.Text = "Продать";
            this.comboBoxRZR_SEL.FormattingEnabled = true;
            this.comboBoxRZR_SEL.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxRZR_SEL.Location = new System.Drawing.Point(0x45, 14);
            this.comboBoxRZR_SEL.Name = "comboBoxRZR_SEL";
            this.comboBoxRZR_SEL.Size = new Size(0x5c, 0x15);
            this.comboBoxRZR_SEL.TabIndex = 0x3d;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.checkBox1.Location = new System.Drawing.Point(0x6a, 0x17d);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(0x13a, 0x11);
            this.checkBox1.TabIndex = 0x60;
            this.checkBox1.Text = "Backspace(Назад) как доп-ный модификатор А3";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.groupBox7.Controls.Add(this.label35);
            this.groupBox7.Controls.Add(this.comboBoxBuyPR);
            this.groupBox7.Controls.Add(this.label36);
            this.groupBox7.Controls.Add(this.comboBoxSellPR);
            this.groupBox7.Location = new System.Drawing.Point(6, 0x14a);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(0x153, 40);
            this.groupBox7.TabIndex = 0x60;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Price";
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(0xbf, 0x10);
            this.label35.Name = "label35";
            this.label35.Size = new Size(0x2a, 13);
            this.label35.TabIndex = 0x40;
            this.label35.Text = "Купить";
            this.comboBoxBuyPR.FormattingEnabled = true;
            this.comboBoxBuyPR.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxBuyPR.Location = new System.Drawing.Point(0xf1, 13);
            this.comboBoxBuyPR.Name = "comboBoxBuyPR";
            this.comboBoxBuyPR.Size = new Size(0x5c, 0x15);
            this.comboBoxBuyPR.TabIndex = 0x3f;
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(14, 0x10);
            this.label36.Name = "label36";
            this.label36.Size = new Size(50, 13);
            this.label36.TabIndex = 0x3e;
            this.label36.Text = "Продать";
            this.comboBoxSellPR.FormattingEnabled = true;
            this.comboBoxSellPR.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxSellPR.Location = new System.Drawing.Point(0x45, 13);
            this.comboBoxSellPR.Name = "comboBoxSellPR";
            this.comboBoxSellPR.Size = new Size(0x5c, 0x15);
            this.comboBoxSellPR.TabIndex = 0x3d;
            this.groupBox11.Controls.Add(this.label38);
            this.groupBox11.Controls.Add(this.label37);
            this.groupBox11.Controls.Add(this.comboBoxREMOVE_BUY);
            this.groupBox11.Controls.Add(this.comboBoxRemove);
            this.groupBox11.Controls.Add(this.label39);
            this.groupBox11.Controls.Add(this.comboBoxREMOVE_SEL);
            this.groupBox11.Location = new System.Drawing.Point(0x160, 0x11c);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new Size(0xa6, 0x56);
            this.groupBox11.TabIndex = 0x61;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Remove";
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(20, 0x3e);
            this.label38.Name = "label38";
            this.label38.Size = new Size(0x19, 13);
            this.label38.TabIndex = 70;
            this.label38.Text = "Buy";
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(0x1b, 0x10);
            this.label37.Name = "label37";
            this.label37.Size = new Size(0x12, 13);
            this.label37.TabIndex = 0x3c;
            this.label37.Text = "All";
            this.comboBoxREMOVE_BUY.FormattingEnabled = true;
            this.comboBoxREMOVE_BUY.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxREMOVE_BUY.Location = new System.Drawing.Point(0x44, 0x3b);
            this.comboBoxREMOVE_BUY.Name = "comboBoxREMOVE_BUY";
            this.comboBoxREMOVE_BUY.Size = new Size(0x5d, 0x15);
            this.comboBoxREMOVE_BUY.TabIndex = 0x45;
            this.comboBoxRemove.FormattingEnabled = true;
            this.comboBoxRemove.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxRemove.Location = new System.Drawing.Point(0x44, 13);
            this.comboBoxRemove.Name = "comboBoxRemove";
            this.comboBoxRemove.Size = new Size(0x5c, 0x15);
            this.comboBoxRemove.TabIndex = 0x3b;
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(0x15, 0x27);
            this.label39.Name = "label39";
            this.label39.Size = new Size(0x18, 13);
            this.label39.TabIndex = 0x44;
            this.label39.Text = "Sell";
            this.comboBoxREMOVE_SEL.FormattingEnabled = true;
            this.comboBoxREMOVE_SEL.Items.AddRange(new object[] { "ConKeys" });
            this.comboBoxREMOVE_SEL.Location = new System.Drawing.Point(0x44, 0x24);
            this.comboBoxREMOVE_SEL.Name = "comboBoxREMOVE_SEL";
            this.comboBoxREMOVE_SEL.Size = new Size(0x5d, 0x15);
            this.comboBoxREMOVE_SEL.TabIndex = 0x43;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x20f, 0x1ed);
            base.ControlBox = false;
            base.Controls.Add(this.groupBox11);
            base.Controls.Add(this.groupBox7);
            base.Controls.Add(this.groupBox10);
            base.Controls.Add(this.checkBox1);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.label31);
            base.Controls.Add(this.label30);
            base.Controls.Add(this.label29);
            base.Controls.Add(this.groupBox8);
            base.Controls.Add(this.groupBox5);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.groupBox9);
            base.Controls.Add(this.groupBox4);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox6);
            base.Controls.Add(this.buttonHLP);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonOk);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "FormSAWsControl";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Control";
            base.TopMost = true;
            base.Load += new EventHandler(this.FormSAWsControl_Load);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        /// <summary>
        /// Creates the controls first, then fills ConKeys and replaces every combo box's items with
        /// the ConKeys entries. This order matters because the boxes must exist before their Items
        /// can be cleared and refilled.
        /// </summary>
        public FormSAWsControl()
        {
            this.ClientSize = new System.Drawing.Size(Width - 10, Height - 36);
            this.InitializeComponent();
            // Arrows, F1–F12, editing and navigation keys, letters A–Z, media and volume keys and
            // the number pad, each at a fixed position. A combo box index maps to a key only
            // through these positions, so reordering them changes the meaning of any saved index.
            this.ConKeys[0] = Keys.Up;
            this.ConKeys[1] = Keys.Down;
            this.ConKeys[2] = Keys.Left;
            this.ConKeys[3] = Keys.Right;
            this.ConKeys[4] = Keys.F1;
            this.ConKeys[5] = Keys.F2;
            this.ConKeys[6] = Keys.F3;
            this.ConKeys[7] = Keys.F4;
            this.ConKeys[8] = Keys.F5;
            this.ConKeys[9] = Keys.F6;
            this.ConKeys[10] = Keys.F7;
            this.ConKeys[11] = Keys.F8;
            this.ConKeys[12] = Keys.F9;
            this.ConKeys[13] = Keys.F10;
            this.ConKeys[14] = Keys.F11;
            this.ConKeys[15] = Keys.F12;
            this.ConKeys[0x10] = Keys.Escape;
            this.ConKeys[0x11] = Keys.Space;
            this.ConKeys[0x12] = Keys.Return;
            this.ConKeys[20] = Keys.Prior;
            this.ConKeys[0x15] = Keys.Next;
            this.ConKeys[0x16] = Keys.Home;
            this.ConKeys[0x17] = Keys.End;
            this.ConKeys[0x18] = Keys.Insert;
            this.ConKeys[0x19] = Keys.Delete;
            this.ConKeys[0x1a] = Keys.A;
            this.ConKeys[0x1b] = Keys.B;
            this.ConKeys[0x1c] = Keys.C;
            this.ConKeys[0x1d] = Keys.D;
            this.ConKeys[30] = Keys.E;
            this.ConKeys[0x1f] = Keys.F;
            this.ConKeys[0x20] = Keys.G;
            this.ConKeys[0x21] = Keys.H;
            this.ConKeys[0x22] = Keys.I;
            this.ConKeys[0x23] = Keys.J;
            this.ConKeys[0x24] = Keys.K;
            this.ConKeys[0x25] = Keys.L;
            this.ConKeys[0x26] = Keys.M;
            this.ConKeys[0x27] = Keys.N;
            this.ConKeys[40] = Keys.O;
            this.ConKeys[0x29] = Keys.P;
            this.ConKeys[0x2a] = Keys.Q;
            this.ConKeys[0x2b] = Keys.R;
            this.ConKeys[0x2c] = Keys.S;
            this.ConKeys[0x2d] = Keys.T;
            this.ConKeys[0x2e] = Keys.U;
            this.ConKeys[0x2f] = Keys.V;
            this.ConKeys[0x30] = Keys.W;
            this.ConKeys[0x31] = Keys.X;
            this.ConKeys[50] = Keys.Y;
            this.ConKeys[0x33] = Keys.Z;
            this.ConKeys[0x34] = Keys.MediaNextTrack;
            this.ConKeys[0x35] = Keys.MediaPreviousTrack;
            this.ConKeys[0x36] = Keys.MediaPlayPause;
            this.ConKeys[0x37] = Keys.MediaStop;
            this.ConKeys[0x38] = Keys.VolumeDown;
            this.ConKeys[0x39] = Keys.VolumeDown;
            this.ConKeys[0x3a] = Keys.NumPad0;
            this.ConKeys[0x3b] = Keys.NumPad1;
            this.ConKeys[60] = Keys.NumPad2;
            this.ConKeys[0x3d] = Keys.NumPad3;
            this.ConKeys[0x3e] = Keys.NumPad4;
            this.ConKeys[0x3f] = Keys.NumPad5;
            this.ConKeys[0x40] = Keys.NumPad6;
            this.ConKeys[0x41] = Keys.NumPad7;
            this.ConKeys[0x42] = Keys.NumPad8;
            this.ConKeys[0x43] = Keys.NumPad9;
            // Removes the placeholder item that InitializeComponent put into most boxes, so that
            // item 0 of every box is ConKeys[0] and not the placeholder.
            this.comboBoxSellF1.Items.Clear();
            this.comboBoxSellF2.Items.Clear();
            this.comboBoxSellM.Items.Clear();
            this.comboBoxSellPR.Items.Clear();
            this.comboBoxBuyF1.Items.Clear();
            this.comboBoxBuyF2.Items.Clear();
            this.comboBoxBuyM.Items.Clear();
            this.comboBoxBuyPR.Items.Clear();
            this.comboBoxCanAll.Items.Clear();
            this.comboBoxCancel.Items.Clear();
            this.comboBoxPre1.Items.Clear();
            this.comboBoxPre2.Items.Clear();
            this.comboBoxPre3.Items.Clear();
            this.comboBoxPre4.Items.Clear();
            this.comboBoxPre5.Items.Clear();
            this.comboBoxPre6.Items.Clear();
            this.comboBoxPre7.Items.Clear();
            this.comboBoxPre8.Items.Clear();
            this.comboBoxPre9.Items.Clear();
            this.comboBoxPre10.Items.Clear();
            this.comboBoxCLR.Items.Clear();
            this.comboBoxCLS.Items.Clear();
            this.comboBoxCLP.Items.Clear();
            this.comboBoxSNE_M1.Items.Clear();
            this.comboBoxSNE_M2.Items.Clear();
            this.comboBoxSNE_M3.Items.Clear();
            this.comboBoxTP1.Items.Clear();
            this.comboBoxTP2.Items.Clear();
            this.comboBoxTP3.Items.Clear();
            this.comboBoxStop.Items.Clear();
            this.comboBoxUhu.Items.Clear();
            this.comboBoxRemove.Items.Clear();
            this.comboBoxREMOVE_BUY.Items.Clear();
            this.comboBoxREMOVE_SEL.Items.Clear();
            this.comboBoxRZR_BUY.Items.Clear();
            this.comboBoxRZR_SEL.Items.Clear();
            // Adds every ConKeys slot, Keys.None slots included, to all 36 boxes in the same
            // order. For example, choosing item 4 in any box means ConKeys[4], F1.
            for (int i = 0; i < But; i++)
            {
                this.comboBoxSellF1.Items.Add(this.ConKeys[i]);
                this.comboBoxSellF2.Items.Add(this.ConKeys[i]);
                this.comboBoxSellM.Items.Add(this.ConKeys[i]);
                this.comboBoxSellPR.Items.Add(this.ConKeys[i]);
                this.comboBoxBuyF1.Items.Add(this.ConKeys[i]);
                this.comboBoxBuyF2.Items.Add(this.ConKeys[i]);
                this.comboBoxBuyM.Items.Add(this.ConKeys[i]);
                this.comboBoxBuyPR.Items.Add(this.ConKeys[i]);
                this.comboBoxCanAll.Items.Add(this.ConKeys[i]);
                this.comboBoxCancel.Items.Add(this.ConKeys[i]);
                this.comboBoxPre1.Items.Add(this.ConKeys[i]);
                this.comboBoxPre2.Items.Add(this.ConKeys[i]);
                this.comboBoxPre3.Items.Add(this.ConKeys[i]);
                this.comboBoxPre4.Items.Add(this.ConKeys[i]);
                this.comboBoxPre5.Items.Add(this.ConKeys[i]);
                this.comboBoxPre6.Items.Add(this.ConKeys[i]);
                this.comboBoxPre7.Items.Add(this.ConKeys[i]);
                this.comboBoxPre8.Items.Add(this.ConKeys[i]);
                this.comboBoxPre9.Items.Add(this.ConKeys[i]);
                this.comboBoxPre10.Items.Add(this.ConKeys[i]);
                this.comboBoxCLR.Items.Add(this.ConKeys[i]);
                this.comboBoxCLS.Items.Add(this.ConKeys[i]);
                this.comboBoxCLP.Items.Add(this.ConKeys[i]);
                this.comboBoxTP1.Items.Add(this.ConKeys[i]);
                this.comboBoxTP2.Items.Add(this.ConKeys[i]);
                this.comboBoxTP3.Items.Add(this.ConKeys[i]);
                this.comboBoxSNE_M1.Items.Add(this.ConKeys[i]);
                this.comboBoxSNE_M2.Items.Add(this.ConKeys[i]);
                this.comboBoxSNE_M3.Items.Add(this.ConKeys[i]);
                this.comboBoxStop.Items.Add(this.ConKeys[i]);
                this.comboBoxUhu.Items.Add(this.ConKeys[i]);
                this.comboBoxRemove.Items.Add(this.ConKeys[i]);
                this.comboBoxREMOVE_BUY.Items.Add(this.ConKeys[i]);
                this.comboBoxREMOVE_SEL.Items.Add(this.ConKeys[i]);
                this.comboBoxRZR_BUY.Items.Add(this.ConKeys[i]);
                this.comboBoxRZR_SEL.Items.Add(this.ConKeys[i]);
            }
        }

        /// <summary>
        /// Runs when the form is first shown and saves each box's current SelectedIndex. If a box
        /// has no selection its index is -1, and KeyOK's fallback then leaves that box's K_ field
        /// unchanged.
        /// </summary>
        private void FormSAWsControl_Load(object sender, EventArgs e)
        {
            this.iK_Sell_F1 = this.comboBoxSellF1.SelectedIndex;
            this.iK_Sell_F2 = this.comboBoxSellF2.SelectedIndex;
            this.iK_Sell_FM = this.comboBoxSellM.SelectedIndex;
            this.iK_Sell_PR = this.comboBoxSellPR.SelectedIndex;
            this.iK_Buy_F1 = this.comboBoxBuyF1.SelectedIndex;
            this.iK_Buy_F2 = this.comboBoxBuyF2.SelectedIndex;
            this.iK_Buy_FM = this.comboBoxBuyM.SelectedIndex;
            this.iK_Buy_PR = this.comboBoxBuyPR.SelectedIndex;
            this.iK_Cancel = this.comboBoxCancel.SelectedIndex;
            this.iK_CanALL = this.comboBoxCanAll.SelectedIndex;
            this.iK_Pre1 = this.comboBoxPre1.SelectedIndex;
            this.iK_Pre2 = this.comboBoxPre2.SelectedIndex;
            this.iK_Pre3 = this.comboBoxPre3.SelectedIndex;
            this.iK_Pre4 = this.comboBoxPre4.SelectedIndex;
            this.iK_Pre5 = this.comboBoxPre5.SelectedIndex;
            this.iK_Pre6 = this.comboBoxPre6.SelectedIndex;
            this.iK_Pre7 = this.comboBoxPre7.SelectedIndex;
            this.iK_Pre8 = this.comboBoxPre8.SelectedIndex;
            this.iK_Pre9 = this.comboBoxPre9.SelectedIndex;
            // The tenth preset box is stored in the fields with suffix 0, in line with the K_Pre0
            // mapping in buttonOk_Click.
            this.iK_Pre0 = this.comboBoxPre10.SelectedIndex;
            this.iK_SNE1 = this.comboBoxSNE_M1.SelectedIndex;
            this.iK_SNE2 = this.comboBoxSNE_M2.SelectedIndex;
            this.iK_SNE3 = this.comboBoxSNE_M3.SelectedIndex;
            this.iK_CLS = this.comboBoxCLS.SelectedIndex;
            this.iK_CLR = this.comboBoxCLR.SelectedIndex;
            this.iK_CLP = this.comboBoxCLP.SelectedIndex;
            this.iK_TP1 = this.comboBoxTP1.SelectedIndex;
            this.iK_TP2 = this.comboBoxTP2.SelectedIndex;
            this.iK_TP3 = this.comboBoxTP3.SelectedIndex;
            this.iK_STOP = this.comboBoxStop.SelectedIndex;
            this.iK_UHU = this.comboBoxUhu.SelectedIndex;
            this.iK_REMOVE = this.comboBoxRemove.SelectedIndex;
            this.iK_REMOVE_BUY = this.comboBoxREMOVE_BUY.SelectedIndex;
            this.iK_REMOVE_SEL = this.comboBoxREMOVE_SEL.SelectedIndex;
            this.iK_RZR_BUY = this.comboBoxRZR_BUY.SelectedIndex;
            this.iK_RZR_SEL = this.comboBoxRZR_SEL.SelectedIndex;
        }

        /// <summary>
        /// Opens a topic in a compiled HTML help file at a fixed path. Any exception is swallowed,
        /// so a missing file or viewer leaves the dialog open with nothing shown.
        /// </summary>
        private void buttonHLP_Click(object sender, EventArgs e)
        {
            try
            {
                Help.ShowHelp(this, @"c:\PrivodKurz\manual.chm", HelpNavigator.TopicId, "5102");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ok already carries DialogResult.OK, and this handler sets it again before validating.
        /// KeyOK and the duplicate check set it back to None on a problem, which stops the modal
        /// dialog from closing. Each KeyOK call pairs one combo box with its own K_ and iK_ fields,
        /// so the order of the calls does not affect the resulting keys.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.KeyOK(this.comboBoxBuyF1, ref this.K_Buy_F1, ref this.iK_Buy_F1);
            this.KeyOK(this.comboBoxBuyF2, ref this.K_Buy_F2, ref this.iK_Buy_F2);
            this.KeyOK(this.comboBoxBuyM, ref this.K_Buy_FM, ref this.iK_Buy_FM);
            this.KeyOK(this.comboBoxBuyPR, ref this.K_Buy_PR, ref this.iK_Buy_PR);
            this.KeyOK(this.comboBoxSellF1, ref this.K_Sell_F1, ref this.iK_Sell_F1);
            this.KeyOK(this.comboBoxSellF2, ref this.K_Sell_F2, ref this.iK_Sell_F2);
            this.KeyOK(this.comboBoxSellM, ref this.K_Sell_FM, ref this.iK_Sell_FM);
            this.KeyOK(this.comboBoxSellPR, ref this.K_Sell_PR, ref this.iK_Sell_PR);
            this.KeyOK(this.comboBoxCanAll, ref this.K_CanALL, ref this.iK_CanALL);
            this.KeyOK(this.comboBoxCancel, ref this.K_Cancel, ref this.iK_Cancel);
            this.KeyOK(this.comboBoxCLR, ref this.K_CLR, ref this.iK_CLR);
            this.KeyOK(this.comboBoxCLS, ref this.K_CLS, ref this.iK_CLS);
            this.KeyOK(this.comboBoxCLP, ref this.K_CLP, ref this.iK_CLP);
            this.KeyOK(this.comboBoxPre1, ref this.K_Pre1, ref this.iK_Pre1);
            this.KeyOK(this.comboBoxPre2, ref this.K_Pre2, ref this.iK_Pre2);
            this.KeyOK(this.comboBoxPre3, ref this.K_Pre3, ref this.iK_Pre3);
            this.KeyOK(this.comboBoxPre4, ref this.K_Pre4, ref this.iK_Pre4);
            this.KeyOK(this.comboBoxPre5, ref this.K_Pre5, ref this.iK_Pre5);
            this.KeyOK(this.comboBoxPre6, ref this.K_Pre6, ref this.iK_Pre6);
            this.KeyOK(this.comboBoxPre7, ref this.K_Pre7, ref this.iK_Pre7);
            this.KeyOK(this.comboBoxPre8, ref this.K_Pre8, ref this.iK_Pre8);
            this.KeyOK(this.comboBoxPre9, ref this.K_Pre9, ref this.iK_Pre9);
            this.KeyOK(this.comboBoxPre10, ref this.K_Pre0, ref this.iK_Pre0);
            this.KeyOK(this.comboBoxSNE_M1, ref this.K_SNE1, ref this.iK_SNE1);
            this.KeyOK(this.comboBoxSNE_M2, ref this.K_SNE2, ref this.iK_SNE2);
            this.KeyOK(this.comboBoxSNE_M3, ref this.K_SNE3, ref this.iK_SNE3);
            this.KeyOK(this.comboBoxTP1, ref this.K_TP1, ref this.iK_TP1);
            this.KeyOK(this.comboBoxTP2, ref this.K_TP2, ref this.iK_TP2);
            this.KeyOK(this.comboBoxTP3, ref this.K_TP3, ref this.iK_TP3);
            this.KeyOK(this.comboBoxStop, ref this.K_STOP, ref this.iK_STOP);
            this.KeyOK(this.comboBoxUhu, ref this.K_UHU, ref this.iK_UHU);
            this.KeyOK(this.comboBoxRemove, ref this.K_REMOVE, ref this.iK_REMOVE);
            this.KeyOK(this.comboBoxREMOVE_BUY, ref this.K_REMOVE_BUY, ref this.iK_REMOVE_BUY);
            this.KeyOK(this.comboBoxREMOVE_SEL, ref this.K_REMOVE_SEL, ref this.iK_REMOVE_SEL);
            this.KeyOK(this.comboBoxRZR_BUY, ref this.K_RZR_BUY, ref this.iK_RZR_BUY);
            this.KeyOK(this.comboBoxRZR_SEL, ref this.K_RZR_SEL, ref this.iK_RZR_SEL);
            // The duplicate check runs only when the owner has set O_KeyTest.
            if (this.O_KeyTest)
            {
                // Equals the length of strArray below, which holds 31 K_ fields. The Remove and
                // RZR keys are not in this array and so are never compared.
                int num = 0x1f;
                // Compares the keys through their enum names, and any Keys value can be turned
                // into a name this way.
                string[] strArray = new string[] { 
                    this.K_Buy_F1.ToString(), this.K_Buy_F2.ToString(), this.K_Buy_FM.ToString(), this.K_CanALL.ToString(), this.K_Cancel.ToString(), this.K_CLR.ToString(), this.K_CLS.ToString(), this.K_Pre1.ToString(), this.K_Pre2.ToString(), this.K_Pre3.ToString(), this.K_Pre4.ToString(), this.K_Pre5.ToString(), this.K_Pre6.ToString(), this.K_Pre7.ToString(), this.K_Pre8.ToString(), 
                    this.K_Pre9.ToString(), this.K_Pre0.ToString(), this.K_SNE1.ToString(), this.K_SNE2.ToString(), this.K_SNE3.ToString(), this.K_TP1.ToString(), this.K_TP2.ToString(), this.K_TP3.ToString(), this.K_STOP.ToString(), this.K_UHU.ToString(), this.K_CLP.ToString(), this.K_Buy_PR.ToString(), this.K_Sell_F1.ToString(), this.K_Sell_F2.ToString(), this.K_Sell_FM.ToString(), 
                    this.K_Sell_PR.ToString()
                 };
                // Checks every ordered pair, so a clash is found twice; for example, K_Buy_F1 and
                // K_Pre3 both set to F5 match at (0,9) and again at (9,0). Either match sets
                // DialogResult to None.
                for (int i = 0; i < num; i++)
                {
                    for (int j = 0; j < num; j++)
                    {
                        // "None" is the name of Keys.None, so any number of actions left unbound
                        // never count as a clash with each other.
                        if ((((i != j) && (strArray[i] == strArray[j])) && (strArray[i] != "None")) && (strArray[j] != "None"))
                        {
                            this.DialogResult = DialogResult.None;
                        }
                    }
                }
                if (this.DialogResult == DialogResult.None)
                {
                    // Tells the user the keys repeat; the dialog stays open with the user's
                    // selections kept.
                    MessageBox.Show("Клавиши повторяются!");
                }
            }
        }

        /// <summary>
        /// Turns one combo box's selection into a key. A valid SelectedIndex maps straight to
        /// ConKeys[SelectedIndex]. Otherwise, for example when text was typed that matches no item
        /// and SelectedIndex is -1, the index saved at Load is used to restore the previous key if
        /// it is in range, a warning is shown and the dialog is kept open.
        /// </summary>
        private void KeyOK(ComboBox CB, ref Keys Ke, ref int iKe)
        {
            // The message says new keys cannot be added and that the entered keys will not be
            // used.
            string text = "Нельзя добавлять новые клавиши!\r\nВведенные клавиши не будут использоваиться!";
            if ((CB.SelectedIndex >= 0) && (CB.SelectedIndex <= But))
            {
                Ke = this.ConKeys[CB.SelectedIndex];
            }
            else
            {
                // If the saved index is -1 or out of range, Ke keeps whatever value it had, but
                // the warning is still shown.
                if ((iKe >= 0) && (iKe < But))
                {
                    Ke = this.ConKeys[iKe];
                }
                MessageBox.Show(text);
                // Because this runs once for each invalid box, several bad boxes produce several
                // warnings in one OK click.
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Closes the dialog with Cancel and leaves every K_ field as it was, since KeyOK is not
        /// called.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Reads and writes the Backspace checkbox directly, so the caller can set it before
        /// showing the dialog and read it afterwards. The value is not checked or changed by the OK
        /// or Cancel handlers.
        /// </summary>
        public bool K_IsBackspace_A3
        {
            get
            {
                return this.checkBox1.Checked;
            }
            set
            {
                this.checkBox1.Checked = value;
            }
        }
    }

}
