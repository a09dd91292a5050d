/*
 * Shows a fixed-size, always-on-top options dialog and exposes the state of each of its check
 * boxes, radio buttons and numeric fields as a public property. A caller sets these properties to
 * fill the dialog and reads them back after it closes. The OK and Cancel buttons carry
 * DialogResult values, so either one closes a modal showing with that result. Event handlers keep
 * the two file-cleaning boxes in step and enable each numeric field only when its governing option
 * allows it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;
using Api;
namespace EvnoLix
{
    /// <summary>
    /// Summary description for FormOptTrade.
    /// </summary>
    public class FormOptTrade : System.Windows.Forms.Form
    {
     /// <summary>
     /// Disposed only when non-null in Dispose, since InitializeComponent here does not assign it.
     /// </summary>
     private System.ComponentModel.IContainer components;
		private Button buttonCancel;
		private Button buttonOk;
		private CheckBox checkBoxClrTri;
		private CheckBox checkBoxClrTro;
		private CheckBox checkBoxCanLast;
		private CheckBox checkBoxCanAll;
		private CheckBox checkBoxPreset;
		private RadioButton radioButtonDopOper;
		private RadioButton radioButtonSyncOp;
		private GroupBox groupBox1;
		private CheckBox checkBoxiLots;
		private CheckBox checkBoxIDVREG;
		private GroupBox groupBox2;
		private RadioButton radioButtonPercent;
		private RadioButton radioButtonPunkt;
		private CheckBox checkBoxPoseSave;
     private CheckBox checkBoxPresSM;
		private CheckBox checkBoxPresGlob;
		private CheckBox checkBoxSaveMainLoc;
		private CheckBox checkBoxILOTdop;
		private GroupBox groupBox4;
		private RadioButton radioButtoniLotsClose;
		private RadioButton radioButtoniLotsAdd;
		private CheckBox checkBoxMainSL;
		private GroupBox groupBox5;
		public NumericUpDown numericUpDownSPRDvalue;
		private Label label7;
		private CheckBox checkBoxSPRDstat;
		private CheckBox checkBoxKEYS_TST;
		private CheckBox checkBoxFMtop;
        private HelpProvider helpProvider1;
        private Button buttonHLP;
        private GroupBox groupBox3;
        private RadioButton radioButtonPRMW_Glass;
        private RadioButton radioButtonPRMW_Table;
        public NumericUpDown numericUpDownCR_Ots;
        private Label label1;
        private GroupBox groupBox6;
        private RadioButton radioButtonCR_Mark;
        private RadioButton radioButtonCR_Lim;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Radio buttons placed in the same GroupBox form one exclusive set, so each group box
        /// below holds one either-or choice. Examples are percent versus points, or market versus
        /// limit.
        /// </summary>
        private void InitializeComponent()
        {
					this.buttonCancel = new System.Windows.Forms.Button();
					this.buttonOk = new System.Windows.Forms.Button();
					this.checkBoxClrTri = new System.Windows.Forms.CheckBox();
					this.checkBoxClrTro = new System.Windows.Forms.CheckBox();
					this.checkBoxCanLast = new System.Windows.Forms.CheckBox();
					this.checkBoxCanAll = new System.Windows.Forms.CheckBox();
					this.checkBoxPreset = new System.Windows.Forms.CheckBox();
					this.radioButtonDopOper = new System.Windows.Forms.RadioButton();
					this.radioButtonSyncOp = new System.Windows.Forms.RadioButton();
					this.groupBox1 = new System.Windows.Forms.GroupBox();
					this.checkBoxiLots = new System.Windows.Forms.CheckBox();
					this.checkBoxIDVREG = new System.Windows.Forms.CheckBox();
					this.groupBox2 = new System.Windows.Forms.GroupBox();
					this.radioButtonPercent = new System.Windows.Forms.RadioButton();
					this.radioButtonPunkt = new System.Windows.Forms.RadioButton();
					this.checkBoxPoseSave = new System.Windows.Forms.CheckBox();
					this.checkBoxPresSM = new System.Windows.Forms.CheckBox();
					this.checkBoxPresGlob = new System.Windows.Forms.CheckBox();
					this.checkBoxSaveMainLoc = new System.Windows.Forms.CheckBox();
					this.checkBoxILOTdop = new System.Windows.Forms.CheckBox();
					this.groupBox4 = new System.Windows.Forms.GroupBox();
					this.radioButtoniLotsClose = new System.Windows.Forms.RadioButton();
					this.radioButtoniLotsAdd = new System.Windows.Forms.RadioButton();
					this.checkBoxMainSL = new System.Windows.Forms.CheckBox();
					this.groupBox5 = new System.Windows.Forms.GroupBox();
					this.numericUpDownSPRDvalue = new System.Windows.Forms.NumericUpDown();
					this.label7 = new System.Windows.Forms.Label();
					this.checkBoxSPRDstat = new System.Windows.Forms.CheckBox();
					this.checkBoxKEYS_TST = new System.Windows.Forms.CheckBox();
					this.checkBoxFMtop = new System.Windows.Forms.CheckBox();
					this.helpProvider1 = new System.Windows.Forms.HelpProvider();
					this.buttonHLP = new System.Windows.Forms.Button();
					this.groupBox3 = new System.Windows.Forms.GroupBox();
					this.radioButtonPRMW_Glass = new System.Windows.Forms.RadioButton();
					this.radioButtonPRMW_Table = new System.Windows.Forms.RadioButton();
					this.groupBox6 = new System.Windows.Forms.GroupBox();
					this.numericUpDownCR_Ots = new System.Windows.Forms.NumericUpDown();
					this.label1 = new System.Windows.Forms.Label();
					this.radioButtonCR_Mark = new System.Windows.Forms.RadioButton();
					this.radioButtonCR_Lim = new System.Windows.Forms.RadioButton();
					this.groupBox1.SuspendLayout();
					this.groupBox2.SuspendLayout();
					this.groupBox4.SuspendLayout();
					this.groupBox5.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.numericUpDownSPRDvalue)).BeginInit();
					this.groupBox3.SuspendLayout();
					this.groupBox6.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.numericUpDownCR_Ots)).BeginInit();
					this.SuspendLayout();
					// 
					// buttonCancel
					// 
					this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
					this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
					this.buttonCancel.Location = new System.Drawing.Point(214, 333);
					this.buttonCancel.Name = "buttonCancel";
					this.buttonCancel.Size = new System.Drawing.Size(75, 23);
					this.buttonCancel.TabIndex = 43;
					this.buttonCancel.Text = "Отмена";
					this.buttonCancel.UseVisualStyleBackColor = true;
					// 
					// buttonOk
					// 
					this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
					this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
					this.buttonOk.Location = new System.Drawing.Point(127, 333);
					this.buttonOk.Name = "buttonOk";
					this.buttonOk.Size = new System.Drawing.Size(75, 23);
					this.buttonOk.TabIndex = 42;
					this.buttonOk.Text = "Ok";
					this.buttonOk.UseVisualStyleBackColor = true;
					// 
					// checkBoxClrTri
					// 
					this.checkBoxClrTri.AutoSize = true;
					this.checkBoxClrTri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.checkBoxClrTri.ForeColor = System.Drawing.Color.Red;
					this.checkBoxClrTri.Location = new System.Drawing.Point(11, 4);
					this.checkBoxClrTri.Name = "checkBoxClrTri";
					this.checkBoxClrTri.Size = new System.Drawing.Size(94, 17);
					this.checkBoxClrTri.TabIndex = 46;
					this.checkBoxClrTri.Text = "Чистить .tri";
					this.checkBoxClrTri.UseVisualStyleBackColor = true;
					this.checkBoxClrTri.CheckedChanged += new System.EventHandler(this.checkBoxClrTri_CheckedChanged);
					// 
					// checkBoxClrTro
					// 
					this.checkBoxClrTro.AutoSize = true;
					this.checkBoxClrTro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.checkBoxClrTro.ForeColor = System.Drawing.Color.Red;
					this.checkBoxClrTro.Location = new System.Drawing.Point(107, 4);
					this.checkBoxClrTro.Name = "checkBoxClrTro";
					this.checkBoxClrTro.Size = new System.Drawing.Size(98, 17);
					this.checkBoxClrTro.TabIndex = 47;
					this.checkBoxClrTro.Text = "Чистить .tro";
					this.checkBoxClrTro.UseVisualStyleBackColor = true;
					this.checkBoxClrTro.CheckedChanged += new System.EventHandler(this.checkBoxClrTro_CheckedChanged);
					// 
					// checkBoxCanLast
					// 
					this.checkBoxCanLast.AutoSize = true;
					this.checkBoxCanLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.checkBoxCanLast.Location = new System.Drawing.Point(11, 55);
					this.checkBoxCanLast.Name = "checkBoxCanLast";
					this.checkBoxCanLast.Size = new System.Drawing.Size(184, 17);
					this.checkBoxCanLast.TabIndex = 57;
					this.checkBoxCanLast.Text = "Отмена последней заявки";
					this.checkBoxCanLast.UseVisualStyleBackColor = true;
					// 
					// checkBoxCanAll
					// 
					this.checkBoxCanAll.AutoSize = true;
					this.checkBoxCanAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.checkBoxCanAll.Location = new System.Drawing.Point(11, 72);
					this.checkBoxCanAll.Name = "checkBoxCanAll";
					this.checkBoxCanAll.Size = new System.Drawing.Size(148, 17);
					this.checkBoxCanAll.TabIndex = 58;
					this.checkBoxCanAll.Text = "Отмена всех заявок";
					this.checkBoxCanAll.UseVisualStyleBackColor = true;
					// 
					// checkBoxPreset
					// 
					this.checkBoxPreset.AutoSize = true;
					this.checkBoxPreset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.checkBoxPreset.Location = new System.Drawing.Point(11, 89);
					this.checkBoxPreset.Name = "checkBoxPreset";
					this.checkBoxPreset.Size = new System.Drawing.Size(137, 17);
					this.checkBoxPreset.TabIndex = 59;
					this.checkBoxPreset.Text = "Включить пресеты";
					this.checkBoxPreset.UseVisualStyleBackColor = true;
					// 
					// radioButtonDopOper
					// 
					this.radioButtonDopOper.AutoSize = true;
					this.radioButtonDopOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.radioButtonDopOper.Location = new System.Drawing.Point(7, 12);
					this.radioButtonDopOper.Name = "radioButtonDopOper";
					this.radioButtonDopOper.Size = new System.Drawing.Size(185, 17);
					this.radioButtonDopOper.TabIndex = 62;
					this.radioButtonDopOper.TabStop = true;
					this.radioButtonDopOper.Text = "Дополнительная операция";
					this.radioButtonDopOper.UseVisualStyleBackColor = true;
					// 
					// radioButtonSyncOp
					// 
					this.radioButtonSyncOp.AutoSize = true;
					this.radioButtonSyncOp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.radioButtonSyncOp.Location = new System.Drawing.Point(7, 29);
					this.radioButtonSyncOp.Name = "radioButtonSyncOp";
					this.radioButtonSyncOp.Size = new System.Drawing.Size(138, 17);
					this.radioButtonSyncOp.TabIndex = 63;
					this.radioButtonSyncOp.TabStop = true;
					this.radioButtonSyncOp.Text = "Синхрон. операции";
					this.radioButtonSyncOp.UseVisualStyleBackColor = true;
					// 
					// groupBox1
					// 
					this.groupBox1.Controls.Add(this.radioButtonDopOper);
					this.groupBox1.Controls.Add(this.radioButtonSyncOp);
					this.groupBox1.Location = new System.Drawing.Point(211, 49);
					this.groupBox1.Name = "groupBox1";
					this.groupBox1.Size = new System.Drawing.Size(196, 48);
					this.groupBox1.TabIndex = 64;
					this.groupBox1.TabStop = false;
					this.groupBox1.Text = "Расширенное";
					// 
					// checkBoxiLots
					// 
					this.checkBoxiLots.AutoSize = true;
					this.checkBoxiLots.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.checkBoxiLots.Location = new System.Drawing.Point(11, 140);
					this.checkBoxiLots.Name = "checkBoxiLots";
					this.checkBoxiLots.Size = new System.Drawing.Size(114, 17);
					this.checkBoxiLots.TabIndex = 65;
					this.checkBoxiLots.Text = "Включить iLots";
					this.checkBoxiLots.UseVisualStyleBackColor = true;
					// 
					// checkBoxIDVREG
					// 
					this.checkBoxIDVREG.AutoSize = true;
					this.checkBoxIDVREG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.checkBoxIDVREG.ForeColor = System.Drawing.Color.Red;
					this.checkBoxIDVREG.Location = new System.Drawing.Point(11, 21);
					this.checkBoxIDVREG.Name = "checkBoxIDVREG";
					this.checkBoxIDVREG.Size = new System.Drawing.Size(169, 17);
					this.checkBoxIDVREG.TabIndex = 66;
					this.checkBoxIDVREG.Text = "Верний регистр поля ID\r\n";
					this.checkBoxIDVREG.UseVisualStyleBackColor = true;
					// 
					// groupBox2
					// 
					this.groupBox2.Controls.Add(this.radioButtonPercent);
					this.groupBox2.Controls.Add(this.radioButtonPunkt);
					this.groupBox2.Location = new System.Drawing.Point(211, 1);
					this.groupBox2.Name = "groupBox2";
					this.groupBox2.Size = new System.Drawing.Size(196, 48);
					this.groupBox2.TabIndex = 67;
					this.groupBox2.TabStop = false;
					this.groupBox2.Text = "Отступ";
					// 
					// radioButtonPercent
					// 
					this.radioButtonPercent.AutoSize = true;
					this.radioButtonPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.radioButtonPercent.Location = new System.Drawing.Point(7, 13);
					this.radioButtonPercent.Name = "radioButtonPercent";
					this.radioButtonPercent.Size = new System.Drawing.Size(148, 17);
					this.radioButtonPercent.TabIndex = 54;
					this.radioButtonPercent.TabStop = true;
					this.radioButtonPercent.Text = "в процентах от цены";
					this.radioButtonPercent.UseVisualStyleBackColor = true;
					// 
					// radioButtonPunkt
					// 
					this.radioButtonPunkt.AutoSize = true;
					this.radioButtonPunkt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.radioButtonPunkt.Location = new System.Drawing.Point(7, 29);
					this.radioButtonPunkt.Name = "radioButtonPunkt";
					this.radioButtonPunkt.Size = new System.Drawing.Size(82, 17);
					this.radioButtonPunkt.TabIndex = 52;
					this.radioButtonPunkt.TabStop = true;
					this.radioButtonPunkt.Text = "в пунктах";
					this.radioButtonPunkt.UseVisualStyleBackColor = true;
					// 
					// checkBoxPoseSave
					// 
					this.checkBoxPoseSave.AutoSize = true;
					this.checkBoxPoseSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.checkBoxPoseSave.Location = new System.Drawing.Point(11, 38);
					this.checkBoxPoseSave.Name = "checkBoxPoseSave";
					this.checkBoxPoseSave.Size = new System.Drawing.Size(130, 17);
					this.checkBoxPoseSave.TabIndex = 68;
					this.checkBoxPoseSave.Text = "Сохранять форму\r\n";
					this.checkBoxPoseSave.UseVisualStyleBackColor = true;
					// 
					// checkBoxPresSM
					// 
					this.checkBoxPresSM.AutoSize = true;
					this.checkBoxPresSM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.checkBoxPresSM.Location = new System.Drawing.Point(11, 106);
					this.checkBoxPresSM.Name = "checkBoxPresSM";
					this.checkBoxPresSM.Size = new System.Drawing.Size(168, 17);
					this.checkBoxPresSM.TabIndex = 69;
					this.checkBoxPresSM.Text = "Пресеты на SEMI AUTO";
					this.checkBoxPresSM.UseVisualStyleBackColor = true;
					// 
					// checkBoxPresGlob
					// 
					this.checkBoxPresGlob.AutoSize = true;
					this.checkBoxPresGlob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.checkBoxPresGlob.Location = new System.Drawing.Point(11, 123);
					this.checkBoxPresGlob.Name = "checkBoxPresGlob";
					this.checkBoxPresGlob.Size = new System.Drawing.Size(112, 17);
					this.checkBoxPresGlob.TabIndex = 70;
					this.checkBoxPresGlob.Text = "Синх. пресеты";
					this.checkBoxPresGlob.UseVisualStyleBackColor = true;
					// 
					// checkBoxSaveMainLoc
					// 
					this.checkBoxSaveMainLoc.AutoSize = true;
					this.checkBoxSaveMainLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.checkBoxSaveMainLoc.Location = new System.Drawing.Point(11, 192);
					this.checkBoxSaveMainLoc.Name = "checkBoxSaveMainLoc";
					this.checkBoxSaveMainLoc.Size = new System.Drawing.Size(159, 17);
					this.checkBoxSaveMainLoc.TabIndex = 71;
					this.checkBoxSaveMainLoc.Text = "Сохр. положение окон";
					this.checkBoxSaveMainLoc.UseVisualStyleBackColor = true;

					// 
					// checkBoxILOTdop
					// 
					this.checkBoxILOTdop.AutoSize = true;
					this.checkBoxILOTdop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.checkBoxILOTdop.Location = new System.Drawing.Point(11, 158);
					this.checkBoxILOTdop.Name = "checkBoxILOTdop";
					this.checkBoxILOTdop.Size = new System.Drawing.Size(136, 17);
					this.checkBoxILOTdop.TabIndex = 73;
					this.checkBoxILOTdop.Text = "iLots на доп. опер.";
					this.checkBoxILOTdop.UseVisualStyleBackColor = true;
					// 
					// groupBox4
					// 
					this.groupBox4.Controls.Add(this.radioButtoniLotsClose);
					this.groupBox4.Controls.Add(this.radioButtoniLotsAdd);
					this.groupBox4.Location = new System.Drawing.Point(211, 96);
					this.groupBox4.Name = "groupBox4";
					this.groupBox4.Size = new System.Drawing.Size(196, 48);
					this.groupBox4.TabIndex = 73;
					this.groupBox4.TabStop = false;
					this.groupBox4.Text = "iLots";
					// 
					// radioButtoniLotsClose
					// 
					this.radioButtoniLotsClose.AutoSize = true;
					this.radioButtoniLotsClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.radioButtoniLotsClose.Location = new System.Drawing.Point(7, 12);
					this.radioButtoniLotsClose.Name = "radioButtoniLotsClose";
					this.radioButtoniLotsClose.Size = new System.Drawing.Size(56, 17);
					this.radioButtoniLotsClose.TabIndex = 62;
					this.radioButtoniLotsClose.TabStop = true;
					this.radioButtoniLotsClose.Text = "Close";
					this.radioButtoniLotsClose.UseVisualStyleBackColor = true;
					// 
					// radioButtoniLotsAdd
					// 
					this.radioButtoniLotsAdd.AutoSize = true;
					this.radioButtoniLotsAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.radioButtoniLotsAdd.Location = new System.Drawing.Point(7, 29);
					this.radioButtoniLotsAdd.Name = "radioButtoniLotsAdd";
					this.radioButtoniLotsAdd.Size = new System.Drawing.Size(47, 17);
					this.radioButtoniLotsAdd.TabIndex = 63;
					this.radioButtoniLotsAdd.TabStop = true;
					this.radioButtoniLotsAdd.Text = "Add";
					this.radioButtoniLotsAdd.UseVisualStyleBackColor = true;
					// 
					// checkBoxMainSL
					// 
					this.checkBoxMainSL.AutoSize = true;
					this.checkBoxMainSL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.checkBoxMainSL.Location = new System.Drawing.Point(11, 175);
					this.checkBoxMainSL.Name = "checkBoxMainSL";
					this.checkBoxMainSL.Size = new System.Drawing.Size(156, 17);
					this.checkBoxMainSL.TabIndex = 75;
					this.checkBoxMainSL.Text = "Сохр. полож. гл. окна";
					this.checkBoxMainSL.UseVisualStyleBackColor = true;
					// 
					// groupBox5
					// 
					this.groupBox5.Controls.Add(this.numericUpDownSPRDvalue);
					this.groupBox5.Controls.Add(this.label7);
					this.groupBox5.Controls.Add(this.checkBoxSPRDstat);
					this.groupBox5.Location = new System.Drawing.Point(211, 152);
					this.groupBox5.Name = "groupBox5";
					this.groupBox5.Size = new System.Drawing.Size(196, 52);
					this.groupBox5.TabIndex = 74;
					this.groupBox5.TabStop = false;
					this.groupBox5.Text = "SPRED filter";
					// 
					// numericUpDownSPRDvalue
					// 
					this.numericUpDownSPRDvalue.Location = new System.Drawing.Point(103, 29);
					this.numericUpDownSPRDvalue.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
					this.numericUpDownSPRDvalue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
					this.numericUpDownSPRDvalue.Name = "numericUpDownSPRDvalue";
					this.numericUpDownSPRDvalue.Size = new System.Drawing.Size(52, 20);
					this.numericUpDownSPRDvalue.TabIndex = 85;
					this.numericUpDownSPRDvalue.TabStop = false;
					this.numericUpDownSPRDvalue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
					// 
					// label7
					// 
					this.label7.AutoSize = true;
					this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
					this.label7.Location = new System.Drawing.Point(6, 31);
					this.label7.Name = "label7";
					this.label7.Size = new System.Drawing.Size(91, 13);
					this.label7.TabIndex = 84;
					this.label7.Text = "Размер,  пункты";
					// 
					// checkBoxSPRDstat
					// 
					this.checkBoxSPRDstat.AutoSize = true;
					this.checkBoxSPRDstat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.checkBoxSPRDstat.Location = new System.Drawing.Point(9, 13);
					this.checkBoxSPRDstat.Name = "checkBoxSPRDstat";
					this.checkBoxSPRDstat.Size = new System.Drawing.Size(83, 17);
					this.checkBoxSPRDstat.TabIndex = 76;
					this.checkBoxSPRDstat.Text = "Включить";
					this.checkBoxSPRDstat.UseVisualStyleBackColor = true;
					this.checkBoxSPRDstat.CheckedChanged += new System.EventHandler(this.checkBoxSPRDstat_CheckedChanged);
					// 
					// checkBoxKEYS_TST
					// 
					this.checkBoxKEYS_TST.AutoSize = true;
					this.checkBoxKEYS_TST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.checkBoxKEYS_TST.Location = new System.Drawing.Point(11, 209);
					this.checkBoxKEYS_TST.Name = "checkBoxKEYS_TST";
					this.checkBoxKEYS_TST.Size = new System.Drawing.Size(176, 17);
					this.checkBoxKEYS_TST.TabIndex = 76;
					this.checkBoxKEYS_TST.Text = "Тест совпадений клавиш";
					this.checkBoxKEYS_TST.UseVisualStyleBackColor = true;
					// 
					// checkBoxFMtop
					// 
					this.checkBoxFMtop.AutoSize = true;
					this.checkBoxFMtop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.checkBoxFMtop.Location = new System.Drawing.Point(11, 227);
					this.checkBoxFMtop.Name = "checkBoxFMtop";
					this.checkBoxFMtop.Size = new System.Drawing.Size(152, 17);
					this.checkBoxFMtop.TabIndex = 77;
					this.checkBoxFMtop.Text = "Гл. окно поверх всех";
					this.checkBoxFMtop.UseVisualStyleBackColor = true;
					// 
					// helpProvider1
					// 
					this.helpProvider1.HelpNamespace = "C:\\PrivodKurz\\manual.chm";
					// 
					// buttonHLP
					// 
					this.buttonHLP.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
					this.buttonHLP.Location = new System.Drawing.Point(332, 333);
					this.buttonHLP.Name = "buttonHLP";
					this.buttonHLP.Size = new System.Drawing.Size(75, 23);
					this.buttonHLP.TabIndex = 78;
					this.buttonHLP.Text = "Справка";
					this.buttonHLP.UseVisualStyleBackColor = true;
					this.buttonHLP.Click += new System.EventHandler(this.buttonHLP_Click);
					// 
					// groupBox3
					// 
					this.groupBox3.Controls.Add(this.radioButtonPRMW_Glass);
					this.groupBox3.Controls.Add(this.radioButtonPRMW_Table);
					this.groupBox3.Location = new System.Drawing.Point(211, 207);
					this.groupBox3.Name = "groupBox3";
					this.groupBox3.Size = new System.Drawing.Size(196, 48);
					this.groupBox3.TabIndex = 68;
					this.groupBox3.TabStop = false;
					this.groupBox3.Text = "Главное окно данные";
					// 
					// radioButtonPRMW_Glass
					// 
					this.radioButtonPRMW_Glass.AutoSize = true;
					this.radioButtonPRMW_Glass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.radioButtonPRMW_Glass.Location = new System.Drawing.Point(7, 13);
					this.radioButtonPRMW_Glass.Name = "radioButtonPRMW_Glass";
					this.radioButtonPRMW_Glass.Size = new System.Drawing.Size(91, 17);
					this.radioButtonPRMW_Glass.TabIndex = 54;
					this.radioButtonPRMW_Glass.TabStop = true;
					this.radioButtonPRMW_Glass.Text = "из стакана";
					this.radioButtonPRMW_Glass.UseVisualStyleBackColor = true;
					// 
					// radioButtonPRMW_Table
					// 
					this.radioButtonPRMW_Table.AutoSize = true;
					this.radioButtonPRMW_Table.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.radioButtonPRMW_Table.Location = new System.Drawing.Point(7, 29);
					this.radioButtonPRMW_Table.Name = "radioButtonPRMW_Table";
					this.radioButtonPRMW_Table.Size = new System.Drawing.Size(168, 17);
					this.radioButtonPRMW_Table.TabIndex = 52;
					this.radioButtonPRMW_Table.TabStop = true;
					this.radioButtonPRMW_Table.Text = "из таблицы параметров";
					this.radioButtonPRMW_Table.UseVisualStyleBackColor = true;
					// 
					// groupBox6
					// 
					this.groupBox6.Controls.Add(this.numericUpDownCR_Ots);
					this.groupBox6.Controls.Add(this.label1);
					this.groupBox6.Controls.Add(this.radioButtonCR_Mark);
					this.groupBox6.Controls.Add(this.radioButtonCR_Lim);
					this.groupBox6.Location = new System.Drawing.Point(211, 257);
					this.groupBox6.Name = "groupBox6";
					this.groupBox6.Size = new System.Drawing.Size(196, 72);
					this.groupBox6.TabIndex = 82;
					this.groupBox6.TabStop = false;
					this.groupBox6.Text = "Закрытие и Переворот";
					// 
					// numericUpDownCR_Ots
					// 
					this.numericUpDownCR_Ots.Location = new System.Drawing.Point(103, 45);
					this.numericUpDownCR_Ots.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
					this.numericUpDownCR_Ots.Name = "numericUpDownCR_Ots";
					this.numericUpDownCR_Ots.Size = new System.Drawing.Size(52, 20);
					this.numericUpDownCR_Ots.TabIndex = 87;
					this.numericUpDownCR_Ots.TabStop = false;
					this.numericUpDownCR_Ots.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
					// 
					// label1
					// 
					this.label1.AutoSize = true;
					this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
					this.label1.Location = new System.Drawing.Point(6, 47);
					this.label1.Name = "label1";
					this.label1.Size = new System.Drawing.Size(87, 13);
					this.label1.TabIndex = 86;
					this.label1.Text = "Отступ,  пункты";
					// 
					// radioButtonCR_Mark
					// 
					this.radioButtonCR_Mark.AutoSize = true;
					this.radioButtonCR_Mark.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.radioButtonCR_Mark.Location = new System.Drawing.Point(7, 12);
					this.radioButtonCR_Mark.Name = "radioButtonCR_Mark";
					this.radioButtonCR_Mark.Size = new System.Drawing.Size(83, 17);
					this.radioButtonCR_Mark.TabIndex = 62;
					this.radioButtonCR_Mark.TabStop = true;
					this.radioButtonCR_Mark.Text = "Рыночное";
					this.radioButtonCR_Mark.UseVisualStyleBackColor = true;
					this.radioButtonCR_Mark.CheckedChanged += new System.EventHandler(this.radioButtonCR_Mark_CheckedChanged);
					// 
					// radioButtonCR_Lim
					// 
					this.radioButtonCR_Lim.AutoSize = true;
					this.radioButtonCR_Lim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
					this.radioButtonCR_Lim.Location = new System.Drawing.Point(7, 29);
					this.radioButtonCR_Lim.Name = "radioButtonCR_Lim";
					this.radioButtonCR_Lim.Size = new System.Drawing.Size(139, 17);
					this.radioButtonCR_Lim.TabIndex = 63;
					this.radioButtonCR_Lim.TabStop = true;
					this.radioButtonCR_Lim.Text = "Лимититированное";
					this.radioButtonCR_Lim.UseVisualStyleBackColor = true;
					this.radioButtonCR_Lim.CheckedChanged += new System.EventHandler(this.radioButtonCR_Lim_CheckedChanged);
					// 
					// FormOptTrade
					// 
					this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
					this.ClientSize = new System.Drawing.Size(415, 363);
					this.ControlBox = false;
					this.Controls.Add(this.groupBox6);
					this.Controls.Add(this.groupBox3);
					this.Controls.Add(this.buttonHLP);
					this.Controls.Add(this.checkBoxFMtop);
					this.Controls.Add(this.checkBoxKEYS_TST);
					this.Controls.Add(this.groupBox5);
					this.Controls.Add(this.checkBoxMainSL);
					this.Controls.Add(this.groupBox4);
					this.Controls.Add(this.checkBoxILOTdop);
					this.Controls.Add(this.checkBoxSaveMainLoc);
					this.Controls.Add(this.checkBoxPresGlob);
					this.Controls.Add(this.checkBoxPresSM);
					this.Controls.Add(this.checkBoxPoseSave);
					this.Controls.Add(this.groupBox2);
					this.Controls.Add(this.checkBoxIDVREG);
					this.Controls.Add(this.checkBoxiLots);
					this.Controls.Add(this.groupBox1);
					this.Controls.Add(this.checkBoxPreset);
					this.Controls.Add(this.checkBoxCanAll);
					this.Controls.Add(this.checkBoxCanLast);
					this.Controls.Add(this.checkBoxClrTro);
					this.Controls.Add(this.checkBoxClrTri);
					this.Controls.Add(this.buttonCancel);
					this.Controls.Add(this.buttonOk);
					this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
					this.MaximizeBox = false;
					this.MinimizeBox = false;
					this.Name = "FormOptTrade";
					this.ShowIcon = false;
					this.ShowInTaskbar = false;
					this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
					this.Text = "Функции";
					this.TopMost = true;
					this.groupBox1.ResumeLayout(false);
					this.groupBox1.PerformLayout();
					this.groupBox2.ResumeLayout(false);
					this.groupBox2.PerformLayout();
					this.groupBox4.ResumeLayout(false);
					this.groupBox4.PerformLayout();
					this.groupBox5.ResumeLayout(false);
					this.groupBox5.PerformLayout();
					((System.ComponentModel.ISupportInitialize)(this.numericUpDownSPRDvalue)).EndInit();
					this.groupBox3.ResumeLayout(false);
					this.groupBox3.PerformLayout();
					this.groupBox6.ResumeLayout(false);
					this.groupBox6.PerformLayout();
					((System.ComponentModel.ISupportInitialize)(this.numericUpDownCR_Ots)).EndInit();
					this.ResumeLayout(false);
					this.PerformLayout();

        }
        #endregion
        public FormOptTrade()
        {
            // Width and Height here are still the default form size, and InitializeComponent then
            // assigns its own ClientSize of 415 by 363.
            ClientSize = new System.Drawing.Size(this.Width - 10, this.Height - 36);
            InitializeComponent();
        }

        /// <summary>
        /// Setting this raises CheckedChanged, whose handler copies the value into clrtro, so the
        /// two properties always end up equal.
        /// </summary>
        public bool clrtri
        {
            get { return checkBoxClrTri.Checked; }
            set {checkBoxClrTri.Checked = value;}
        }

        public bool clrtro
        {
            get { return checkBoxClrTro.Checked; }
            set { checkBoxClrTro.Checked = value; }
        }
        public bool escPosl
        {
            get { return checkBoxCanLast.Checked; }
            set { checkBoxCanLast.Checked = value; }
        }
        public bool escAll
        {
            get { return checkBoxCanAll.Checked; }
            set { checkBoxCanAll.Checked = value; }
        }
        public bool PresEnable
        {
            get { return checkBoxPreset.Checked; }
            set { checkBoxPreset.Checked = value; }
        }
        public bool SMPresEnable
        {
            get { return checkBoxPresSM.Checked; }
            set { checkBoxPresSM.Checked = value; }
        }
        public bool PresGlobal
        {
            get { return checkBoxPresGlob.Checked; }
            set { checkBoxPresGlob.Checked = value; }
        }
        public bool ilots
        {
            get { return checkBoxiLots.Checked; }
            set { checkBoxiLots.Checked = value; }
        }
        public bool ilotsdop
        {
            get { return checkBoxILOTdop.Checked; }
            set { checkBoxILOTdop.Checked = value; }
        }
        public bool IDVREG
        {
            get { return checkBoxIDVREG.Checked; }
            set { checkBoxIDVREG.Checked = value; }
        }
        public bool PoseSave
        {
            get { return checkBoxPoseSave.Checked; }
            set { checkBoxPoseSave.Checked = value; }
        }
        public bool MainLoc
        {
            get { return checkBoxSaveMainLoc.Checked; }
            set { checkBoxSaveMainLoc.Checked = value; }
        }
        /// <summary>
        /// perex and SyncOp share groupBox1, so setting one to true clears the other. Setting one
        /// to false leaves both unchecked.
        /// </summary>
        public bool perex
        {
            get { return radioButtonDopOper.Checked; }
            set { radioButtonDopOper.Checked = value; }
        }
        public bool SyncOp
        {
            get { return radioButtonSyncOp.Checked; }
            set { radioButtonSyncOp.Checked = value; }
        }
        /// <summary>
        /// Shares groupBox2 with OtsPunkt, so at most one of the two reads true.
        /// </summary>
        public bool OtsPercent
        {
            get { return radioButtonPercent.Checked; }
            set { radioButtonPercent.Checked = value; }
        }
        public bool OtsPunkt
        {
            get { return radioButtonPunkt.Checked; }
            set { radioButtonPunkt.Checked = value; }
        }

        /// <summary>
        /// Shares groupBox4 with iLotsAdd, so setting either one true clears the other.
        /// </summary>
        public bool iLotsClose
        {
            get { return radioButtoniLotsClose.Checked; }
            set { radioButtoniLotsClose.Checked = value; }
        }
        public bool iLotsAdd
        {
            get { return radioButtoniLotsAdd.Checked; }
            set { radioButtoniLotsAdd.Checked = value; }
        }
				public bool MainSL
        {
					get { return checkBoxMainSL.Checked; }
					set { checkBoxMainSL.Checked = value; }
        }
				public bool KEYS_TST
				{
					get { return checkBoxKEYS_TST.Checked; }
					set { checkBoxKEYS_TST.Checked = value; }
				}
				public bool FMtop
				{
					get { return checkBoxFMtop.Checked; }
					set { checkBoxFMtop.Checked = value; }
				}

        /// <summary>
        /// Shares groupBox3 with PRMW_Table, so they are mutually exclusive.
        /// </summary>
        public bool PRMW_Glass
        {
            get { return radioButtonPRMW_Glass.Checked; }
            set { radioButtonPRMW_Glass.Checked = value; }
        }
        public bool PRMW_Table
        {
            get { return radioButtonPRMW_Table.Checked; }
            set { radioButtonPRMW_Table.Checked = value; }
        }

        /// <summary>
        /// Changing this raises the handlers that enable or disable the CR_Ots field.
        /// </summary>
        public bool CR_Mark
        {
            get { return radioButtonCR_Mark.Checked; }
            set { radioButtonCR_Mark.Checked = value; }
        }
        public bool CR_Lim
        {
            get { return radioButtonCR_Lim.Checked; }
            set { radioButtonCR_Lim.Checked = value; }
        }

        /// <summary>
        /// The getter truncates the decimal to int. The setter goes through NumericUpDown.Value,
        /// which throws ArgumentOutOfRangeException outside 0 to 100000000.
        /// </summary>
        public int CR_Ots
        {
            get { return (int)numericUpDownCR_Ots.Value; }
            set { numericUpDownCR_Ots.Value = value; }
        }

				public bool SPRD_status
				{
					get { return checkBoxSPRDstat.Checked; }
					set { checkBoxSPRDstat.Checked = value; }
				}
				/// <summary>
				/// The control's Minimum is 1, so assigning 0 or a negative value throws
				/// ArgumentOutOfRangeException. The getter truncates the decimal to int.
				/// </summary>
				public int SPRD_value
				{
					get { return (int)numericUpDownSPRDvalue.Value; }
					set { numericUpDownSPRDvalue.Value = value; }
				}
        /// <summary>
        /// Mirrors this box into checkBoxClrTro. That box's own handler writes the same value back,
        /// which raises no further event because the state is unchanged, so the pair settles after
        /// one round.
        /// </summary>
        private void checkBoxClrTri_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxClrTri.Checked)
            {
                checkBoxClrTro.Checked = true;
                return;
            }
            else
                checkBoxClrTro.Checked = false;

        }

        /// <summary>
        /// Counterpart of the handler above, copying checkBoxClrTro into checkBoxClrTri.
        /// </summary>
        private void checkBoxClrTro_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxClrTro.Checked)
            {
                checkBoxClrTri.Checked = true;
                return;
            }
            else
                checkBoxClrTri.Checked = false;
        }

        /// <summary>
        /// Opens topic ID 901 of the compiled help file. Any exception, such as a missing file, is
        /// caught and ignored so the dialog stays open.
        /// </summary>
        private void buttonHLP_Click(object sender, System.EventArgs e)
        {
            try
            {
                Help.ShowHelp(this, @"c:\PrivodKurz\manual.chm", HelpNavigator.TopicId, @"901");
            }
            catch { };
        }

        /// <summary>
        /// Switching between the two CR radio buttons raises CheckedChanged on both of them. This
        /// handler only disables the offset field, when market is chosen.
        /// </summary>
        private void radioButtonCR_Mark_CheckedChanged(object sender, System.EventArgs e)
        {
            if (CR_Mark)
            {
                numericUpDownCR_Ots.Enabled = false;
                return;
            }

        }

        /// <summary>
        /// Re-enables the offset field whenever market is not checked, so choosing limit makes the
        /// offset editable again.
        /// </summary>
        private void radioButtonCR_Lim_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!CR_Mark)
            {
                numericUpDownCR_Ots.Enabled = true;
                return;
            }
        }

				

				/// <summary>
				/// Enables the spread size field only while the spread filter is switched on.
				/// </summary>
				private void checkBoxSPRDstat_CheckedChanged(object sender, System.EventArgs e)
				{
					if (SPRD_status)
					{
						numericUpDownSPRDvalue.Enabled = true;
						return;
					}
					else
					{
						numericUpDownSPRDvalue.Enabled = false;
					}
				}


    }
}
