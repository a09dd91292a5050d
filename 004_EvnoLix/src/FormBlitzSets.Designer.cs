namespace EvnoLix
{
    partial class FormBlitzSets
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBoxStop = new System.Windows.Forms.GroupBox();
            this.groupBoxMode = new System.Windows.Forms.GroupBox();
            this.groupBoxPrice = new System.Windows.Forms.GroupBox();
            this.groupBoxExt = new System.Windows.Forms.GroupBox();
            this.groupBoxOrders = new System.Windows.Forms.GroupBox();
            this.checkBoxSTOP_STATUS = new System.Windows.Forms.CheckBox();
            this.checkBoxSTOP_TrailStat = new System.Windows.Forms.CheckBox();
            this.checkBoxSTOP_CanAll = new System.Windows.Forms.CheckBox();
            this.checkBoxSTOP_EXT_CANSTOP = new System.Windows.Forms.CheckBox();
            this.checkBoxORDERS_STATUS = new System.Windows.Forms.CheckBox();
            this.checkBoxBLZ_TOP = new System.Windows.Forms.CheckBox();
            this.radioButtonMODE_INT = new System.Windows.Forms.RadioButton();
            this.radioButtonMODE_EXT = new System.Windows.Forms.RadioButton();
            this.radioButtonPRICE_BST = new System.Windows.Forms.RadioButton();
            this.radioButtonPRICE_MID = new System.Windows.Forms.RadioButton();
            this.radioButtonORDERS_MODE_ALL = new System.Windows.Forms.RadioButton();
            this.radioButtonORDERS_MODE_BaS = new System.Windows.Forms.RadioButton();
            this.numericUpDownSTOP_EXT_RMV = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownSTOP_EXT_OTS = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownNull_Point = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxStop.SuspendLayout();
            this.groupBoxMode.SuspendLayout();
            this.groupBoxPrice.SuspendLayout();
            this.groupBoxExt.SuspendLayout();
            this.groupBoxOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSTOP_EXT_RMV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSTOP_EXT_OTS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNull_Point)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxStop
            // 
            this.groupBoxStop.Controls.Add(this.checkBoxSTOP_STATUS);
            this.groupBoxStop.Controls.Add(this.checkBoxSTOP_TrailStat);
            this.groupBoxStop.Controls.Add(this.checkBoxSTOP_CanAll);
            this.groupBoxStop.Location = new System.Drawing.Point(4, 2);
            this.groupBoxStop.Name = "groupBoxStop";
            this.groupBoxStop.Size = new System.Drawing.Size(200, 88);
            this.groupBoxStop.TabIndex = 1;
            this.groupBoxStop.TabStop = false;
            this.groupBoxStop.Text = "Стоп";
            // 
            // groupBoxMode
            // 
            this.groupBoxMode.Controls.Add(this.radioButtonMODE_INT);
            this.groupBoxMode.Controls.Add(this.radioButtonMODE_EXT);
            this.groupBoxMode.Location = new System.Drawing.Point(208, 2);
            this.groupBoxMode.Name = "groupBoxMode";
            this.groupBoxMode.Size = new System.Drawing.Size(150, 66);
            this.groupBoxMode.TabIndex = 2;
            this.groupBoxMode.TabStop = false;
            this.groupBoxMode.Text = "Режим стопа";
            // 
            // groupBoxPrice
            // 
            this.groupBoxPrice.Controls.Add(this.radioButtonPRICE_BST);
            this.groupBoxPrice.Controls.Add(this.radioButtonPRICE_MID);
            this.groupBoxPrice.Location = new System.Drawing.Point(208, 70);
            this.groupBoxPrice.Name = "groupBoxPrice";
            this.groupBoxPrice.Size = new System.Drawing.Size(150, 66);
            this.groupBoxPrice.TabIndex = 3;
            this.groupBoxPrice.TabStop = false;
            this.groupBoxPrice.Text = "Котировки";
            // 
            // groupBoxExt
            // 
            this.groupBoxExt.Controls.Add(this.checkBoxSTOP_EXT_CANSTOP);
            this.groupBoxExt.Controls.Add(this.numericUpDownSTOP_EXT_RMV);
            this.groupBoxExt.Controls.Add(this.label1);
            this.groupBoxExt.Controls.Add(this.numericUpDownSTOP_EXT_OTS);
            this.groupBoxExt.Controls.Add(this.label2);
            this.groupBoxExt.Location = new System.Drawing.Point(4, 92);
            this.groupBoxExt.Name = "groupBoxExt";
            this.groupBoxExt.Size = new System.Drawing.Size(200, 90);
            this.groupBoxExt.TabIndex = 4;
            this.groupBoxExt.TabStop = false;
            this.groupBoxExt.Text = "Стоп-заявка";
            // 
            // groupBoxOrders
            // 
            this.groupBoxOrders.Controls.Add(this.checkBoxORDERS_STATUS);
            this.groupBoxOrders.Controls.Add(this.radioButtonORDERS_MODE_ALL);
            this.groupBoxOrders.Controls.Add(this.radioButtonORDERS_MODE_BaS);
            this.groupBoxOrders.Location = new System.Drawing.Point(208, 138);
            this.groupBoxOrders.Name = "groupBoxOrders";
            this.groupBoxOrders.Size = new System.Drawing.Size(150, 88);
            this.groupBoxOrders.TabIndex = 5;
            this.groupBoxOrders.TabStop = false;
            this.groupBoxOrders.Text = "Заявки";
            // 
            // checkBoxSTOP_STATUS
            // 
            this.checkBoxSTOP_STATUS.AutoSize = true;
            this.checkBoxSTOP_STATUS.Location = new System.Drawing.Point(8, 18);
            this.checkBoxSTOP_STATUS.Name = "checkBoxSTOP_STATUS";
            this.checkBoxSTOP_STATUS.TabIndex = 6;
            this.checkBoxSTOP_STATUS.Text = "Стоп включён";
            this.checkBoxSTOP_STATUS.UseVisualStyleBackColor = true;
            // 
            // checkBoxSTOP_TrailStat
            // 
            this.checkBoxSTOP_TrailStat.AutoSize = true;
            this.checkBoxSTOP_TrailStat.Location = new System.Drawing.Point(8, 40);
            this.checkBoxSTOP_TrailStat.Name = "checkBoxSTOP_TrailStat";
            this.checkBoxSTOP_TrailStat.TabIndex = 7;
            this.checkBoxSTOP_TrailStat.Text = "Трейлинг";
            this.checkBoxSTOP_TrailStat.UseVisualStyleBackColor = true;
            // 
            // checkBoxSTOP_CanAll
            // 
            this.checkBoxSTOP_CanAll.AutoSize = true;
            this.checkBoxSTOP_CanAll.Location = new System.Drawing.Point(8, 62);
            this.checkBoxSTOP_CanAll.Name = "checkBoxSTOP_CanAll";
            this.checkBoxSTOP_CanAll.TabIndex = 8;
            this.checkBoxSTOP_CanAll.Text = "Снимать все заявки";
            this.checkBoxSTOP_CanAll.UseVisualStyleBackColor = true;
            // 
            // checkBoxSTOP_EXT_CANSTOP
            // 
            this.checkBoxSTOP_EXT_CANSTOP.AutoSize = true;
            this.checkBoxSTOP_EXT_CANSTOP.Location = new System.Drawing.Point(8, 64);
            this.checkBoxSTOP_EXT_CANSTOP.Name = "checkBoxSTOP_EXT_CANSTOP";
            this.checkBoxSTOP_EXT_CANSTOP.TabIndex = 9;
            this.checkBoxSTOP_EXT_CANSTOP.Text = "Снимать стоп-заявки";
            this.checkBoxSTOP_EXT_CANSTOP.UseVisualStyleBackColor = true;
            // 
            // checkBoxORDERS_STATUS
            // 
            this.checkBoxORDERS_STATUS.AutoSize = true;
            this.checkBoxORDERS_STATUS.Location = new System.Drawing.Point(8, 18);
            this.checkBoxORDERS_STATUS.Name = "checkBoxORDERS_STATUS";
            this.checkBoxORDERS_STATUS.TabIndex = 10;
            this.checkBoxORDERS_STATUS.Text = "Слежение за заявками";
            this.checkBoxORDERS_STATUS.UseVisualStyleBackColor = true;
            // 
            // checkBoxBLZ_TOP
            // 
            this.checkBoxBLZ_TOP.AutoSize = true;
            this.checkBoxBLZ_TOP.Location = new System.Drawing.Point(8, 218);
            this.checkBoxBLZ_TOP.Name = "checkBoxBLZ_TOP";
            this.checkBoxBLZ_TOP.TabIndex = 11;
            this.checkBoxBLZ_TOP.Text = "Поверх всех окон";
            this.checkBoxBLZ_TOP.UseVisualStyleBackColor = true;
            // 
            // radioButtonMODE_INT
            // 
            this.radioButtonMODE_INT.AutoSize = true;
            this.radioButtonMODE_INT.Location = new System.Drawing.Point(8, 18);
            this.radioButtonMODE_INT.Name = "radioButtonMODE_INT";
            this.radioButtonMODE_INT.TabIndex = 12;
            this.radioButtonMODE_INT.Text = "Внутренний";
            this.radioButtonMODE_INT.UseVisualStyleBackColor = true;
            // 
            // radioButtonMODE_EXT
            // 
            this.radioButtonMODE_EXT.AutoSize = true;
            this.radioButtonMODE_EXT.Location = new System.Drawing.Point(8, 40);
            this.radioButtonMODE_EXT.Name = "radioButtonMODE_EXT";
            this.radioButtonMODE_EXT.TabIndex = 13;
            this.radioButtonMODE_EXT.Text = "Стоп-заявка";
            this.radioButtonMODE_EXT.UseVisualStyleBackColor = true;
            // 
            // radioButtonPRICE_BST
            // 
            this.radioButtonPRICE_BST.AutoSize = true;
            this.radioButtonPRICE_BST.Location = new System.Drawing.Point(8, 18);
            this.radioButtonPRICE_BST.Name = "radioButtonPRICE_BST";
            this.radioButtonPRICE_BST.TabIndex = 14;
            this.radioButtonPRICE_BST.Text = "Лучшая цена";
            this.radioButtonPRICE_BST.UseVisualStyleBackColor = true;
            // 
            // radioButtonPRICE_MID
            // 
            this.radioButtonPRICE_MID.AutoSize = true;
            this.radioButtonPRICE_MID.Location = new System.Drawing.Point(8, 40);
            this.radioButtonPRICE_MID.Name = "radioButtonPRICE_MID";
            this.radioButtonPRICE_MID.TabIndex = 15;
            this.radioButtonPRICE_MID.Text = "Середина";
            this.radioButtonPRICE_MID.UseVisualStyleBackColor = true;
            // 
            // radioButtonORDERS_MODE_ALL
            // 
            this.radioButtonORDERS_MODE_ALL.AutoSize = true;
            this.radioButtonORDERS_MODE_ALL.Location = new System.Drawing.Point(8, 40);
            this.radioButtonORDERS_MODE_ALL.Name = "radioButtonORDERS_MODE_ALL";
            this.radioButtonORDERS_MODE_ALL.TabIndex = 16;
            this.radioButtonORDERS_MODE_ALL.Text = "Все заявки";
            this.radioButtonORDERS_MODE_ALL.UseVisualStyleBackColor = true;
            // 
            // radioButtonORDERS_MODE_BaS
            // 
            this.radioButtonORDERS_MODE_BaS.AutoSize = true;
            this.radioButtonORDERS_MODE_BaS.Location = new System.Drawing.Point(8, 62);
            this.radioButtonORDERS_MODE_BaS.Name = "radioButtonORDERS_MODE_BaS";
            this.radioButtonORDERS_MODE_BaS.TabIndex = 17;
            this.radioButtonORDERS_MODE_BaS.Text = "Покупка и продажа";
            this.radioButtonORDERS_MODE_BaS.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Перестановка";
            // 
            // numericUpDownSTOP_EXT_RMV
            // 
            this.numericUpDownSTOP_EXT_RMV.Location = new System.Drawing.Point(110, 16);
            this.numericUpDownSTOP_EXT_RMV.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownSTOP_EXT_RMV.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownSTOP_EXT_RMV.Name = "numericUpDownSTOP_EXT_RMV";
            this.numericUpDownSTOP_EXT_RMV.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownSTOP_EXT_RMV.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Отступ";
            // 
            // numericUpDownSTOP_EXT_OTS
            // 
            this.numericUpDownSTOP_EXT_OTS.Location = new System.Drawing.Point(110, 40);
            this.numericUpDownSTOP_EXT_OTS.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownSTOP_EXT_OTS.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownSTOP_EXT_OTS.Name = "numericUpDownSTOP_EXT_OTS";
            this.numericUpDownSTOP_EXT_OTS.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownSTOP_EXT_OTS.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 194);
            this.label3.Name = "label3";
            this.label3.Text = "Ноль позиции";
            // 
            // numericUpDownNull_Point
            // 
            this.numericUpDownNull_Point.Location = new System.Drawing.Point(110, 192);
            this.numericUpDownNull_Point.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numericUpDownNull_Point.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.numericUpDownNull_Point.Name = "numericUpDownNull_Point";
            this.numericUpDownNull_Point.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownNull_Point.TabIndex = 20;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(202, 234);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 21;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(283, 234);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 22;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormBlitzSets
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(362, 262);
            this.Controls.Add(this.groupBoxStop);
            this.Controls.Add(this.groupBoxMode);
            this.Controls.Add(this.groupBoxPrice);
            this.Controls.Add(this.groupBoxExt);
            this.Controls.Add(this.groupBoxOrders);
            this.Controls.Add(this.checkBoxBLZ_TOP);
            this.Controls.Add(this.numericUpDownNull_Point);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBlitzSets";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Blitz Options";
            this.TopMost = true;
            this.groupBoxStop.ResumeLayout(false);
            this.groupBoxStop.PerformLayout();
            this.groupBoxMode.ResumeLayout(false);
            this.groupBoxMode.PerformLayout();
            this.groupBoxPrice.ResumeLayout(false);
            this.groupBoxPrice.PerformLayout();
            this.groupBoxExt.ResumeLayout(false);
            this.groupBoxExt.PerformLayout();
            this.groupBoxOrders.ResumeLayout(false);
            this.groupBoxOrders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSTOP_EXT_RMV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSTOP_EXT_OTS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNull_Point)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxStop;
        private System.Windows.Forms.GroupBox groupBoxMode;
        private System.Windows.Forms.GroupBox groupBoxPrice;
        private System.Windows.Forms.GroupBox groupBoxExt;
        private System.Windows.Forms.GroupBox groupBoxOrders;
        private System.Windows.Forms.CheckBox checkBoxSTOP_STATUS;
        private System.Windows.Forms.CheckBox checkBoxSTOP_TrailStat;
        private System.Windows.Forms.CheckBox checkBoxSTOP_CanAll;
        private System.Windows.Forms.CheckBox checkBoxSTOP_EXT_CANSTOP;
        private System.Windows.Forms.CheckBox checkBoxORDERS_STATUS;
        private System.Windows.Forms.CheckBox checkBoxBLZ_TOP;
        private System.Windows.Forms.RadioButton radioButtonMODE_INT;
        private System.Windows.Forms.RadioButton radioButtonMODE_EXT;
        private System.Windows.Forms.RadioButton radioButtonPRICE_BST;
        private System.Windows.Forms.RadioButton radioButtonPRICE_MID;
        public System.Windows.Forms.RadioButton radioButtonORDERS_MODE_ALL;
        public System.Windows.Forms.RadioButton radioButtonORDERS_MODE_BaS;
        private System.Windows.Forms.NumericUpDown numericUpDownSTOP_EXT_RMV;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownSTOP_EXT_OTS;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownNull_Point;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
