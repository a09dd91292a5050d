namespace EvnoLix
{
    partial class FormLVL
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownRefresh = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownRound = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownVolMin = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownVolMax = new System.Windows.Forms.NumericUpDown();
            this.groupBoxORT = new System.Windows.Forms.GroupBox();
            this.radioButtonHZT = new System.Windows.Forms.RadioButton();
            this.radioButtonVRT = new System.Windows.Forms.RadioButton();
            this.groupBoxSRC = new System.Windows.Forms.GroupBox();
            this.radioButtonALL = new System.Windows.Forms.RadioButton();
            this.radioButtonSDE = new System.Windows.Forms.RadioButton();
            this.radioButtonVOL = new System.Windows.Forms.RadioButton();
            this.groupBoxVIS = new System.Windows.Forms.GroupBox();
            this.radioButtonBAR = new System.Windows.Forms.RadioButton();
            this.radioButtonLIN = new System.Windows.Forms.RadioButton();
            this.checkBoxTopMost = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.trackBarOpac = new System.Windows.Forms.TrackBar();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVolMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVolMax)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpac)).BeginInit();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.Text = "ID";
            // 
            // textBoxID
            // 
            this.textBoxID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxID.Location = new System.Drawing.Point(154, 8);
            this.textBoxID.MaxLength = 12;
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new System.Drawing.Size(106, 20);
            this.textBoxID.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.Text = "Обн., с";
            // 
            // numericUpDownRefresh
            // 
            this.numericUpDownRefresh.Location = new System.Drawing.Point(189, 34);
            this.numericUpDownRefresh.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownRefresh.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownRefresh.Name = "numericUpDownRefresh";
            this.numericUpDownRefresh.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownRefresh.TabIndex = 1;
            this.numericUpDownRefresh.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.Text = "Округление, шагов цены";
            // 
            // numericUpDownRound
            // 
            this.numericUpDownRound.Location = new System.Drawing.Point(189, 60);
            this.numericUpDownRound.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownRound.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownRound.Name = "numericUpDownRound";
            this.numericUpDownRound.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownRound.TabIndex = 2;
            this.numericUpDownRound.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.Text = "Объем от";
            // 
            // numericUpDownVolMin
            // 
            this.numericUpDownVolMin.Location = new System.Drawing.Point(189, 86);
            this.numericUpDownVolMin.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numericUpDownVolMin.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownVolMin.Name = "numericUpDownVolMin";
            this.numericUpDownVolMin.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownVolMin.TabIndex = 3;
            this.numericUpDownVolMin.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.Text = "Объем до";
            // 
            // numericUpDownVolMax
            // 
            this.numericUpDownVolMax.Location = new System.Drawing.Point(189, 112);
            this.numericUpDownVolMax.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.numericUpDownVolMax.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownVolMax.Name = "numericUpDownVolMax";
            this.numericUpDownVolMax.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownVolMax.TabIndex = 4;
            this.numericUpDownVolMax.Value = new decimal(new int[] { 10000000, 0, 0, 0 });
            // 
            // groupBoxORT
            // 
            this.groupBoxORT.Location = new System.Drawing.Point(5, 138);
            this.groupBoxORT.Name = "groupBoxORT";
            this.groupBoxORT.Size = new System.Drawing.Size(84, 84);
            this.groupBoxORT.TabStop = false;
            this.groupBoxORT.Text = "Ось";
            this.groupBoxORT.Controls.Add(this.radioButtonHZT);
            this.radioButtonHZT.AutoSize = true;
            this.radioButtonHZT.Location = new System.Drawing.Point(6, 17);
            this.radioButtonHZT.Name = "radioButtonHZT";
            this.radioButtonHZT.Size = new System.Drawing.Size(70, 17);
            this.radioButtonHZT.Text = "гориз.";
            this.radioButtonHZT.UseVisualStyleBackColor = true;
            this.groupBoxORT.Controls.Add(this.radioButtonVRT);
            this.radioButtonVRT.AutoSize = true;
            this.radioButtonVRT.Location = new System.Drawing.Point(6, 38);
            this.radioButtonVRT.Name = "radioButtonVRT";
            this.radioButtonVRT.Size = new System.Drawing.Size(70, 17);
            this.radioButtonVRT.Text = "верт.";
            this.radioButtonVRT.UseVisualStyleBackColor = true;
            // 
            // groupBoxSRC
            // 
            this.groupBoxSRC.Location = new System.Drawing.Point(92, 138);
            this.groupBoxSRC.Name = "groupBoxSRC";
            this.groupBoxSRC.Size = new System.Drawing.Size(84, 84);
            this.groupBoxSRC.TabStop = false;
            this.groupBoxSRC.Text = "Сделки";
            this.groupBoxSRC.Controls.Add(this.radioButtonALL);
            this.radioButtonALL.AutoSize = true;
            this.radioButtonALL.Location = new System.Drawing.Point(6, 17);
            this.radioButtonALL.Name = "radioButtonALL";
            this.radioButtonALL.Size = new System.Drawing.Size(70, 17);
            this.radioButtonALL.Text = "все";
            this.radioButtonALL.UseVisualStyleBackColor = true;
            this.groupBoxSRC.Controls.Add(this.radioButtonSDE);
            this.radioButtonSDE.AutoSize = true;
            this.radioButtonSDE.Location = new System.Drawing.Point(6, 38);
            this.radioButtonSDE.Name = "radioButtonSDE";
            this.radioButtonSDE.Size = new System.Drawing.Size(70, 17);
            this.radioButtonSDE.Text = "стороны";
            this.radioButtonSDE.UseVisualStyleBackColor = true;
            this.groupBoxSRC.Controls.Add(this.radioButtonVOL);
            this.radioButtonVOL.AutoSize = true;
            this.radioButtonVOL.Location = new System.Drawing.Point(6, 59);
            this.radioButtonVOL.Name = "radioButtonVOL";
            this.radioButtonVOL.Size = new System.Drawing.Size(70, 17);
            this.radioButtonVOL.Text = "объем";
            this.radioButtonVOL.UseVisualStyleBackColor = true;
            // 
            // groupBoxVIS
            // 
            this.groupBoxVIS.Location = new System.Drawing.Point(179, 138);
            this.groupBoxVIS.Name = "groupBoxVIS";
            this.groupBoxVIS.Size = new System.Drawing.Size(84, 84);
            this.groupBoxVIS.TabStop = false;
            this.groupBoxVIS.Text = "Вид";
            this.groupBoxVIS.Controls.Add(this.radioButtonBAR);
            this.radioButtonBAR.AutoSize = true;
            this.radioButtonBAR.Location = new System.Drawing.Point(6, 17);
            this.radioButtonBAR.Name = "radioButtonBAR";
            this.radioButtonBAR.Size = new System.Drawing.Size(70, 17);
            this.radioButtonBAR.Text = "столбцы";
            this.radioButtonBAR.UseVisualStyleBackColor = true;
            this.groupBoxVIS.Controls.Add(this.radioButtonLIN);
            this.radioButtonLIN.AutoSize = true;
            this.radioButtonLIN.Location = new System.Drawing.Point(6, 38);
            this.radioButtonLIN.Name = "radioButtonLIN";
            this.radioButtonLIN.Size = new System.Drawing.Size(70, 17);
            this.radioButtonLIN.Text = "линии";
            this.radioButtonLIN.UseVisualStyleBackColor = true;
            // 
            // checkBoxTopMost
            // 
            this.checkBoxTopMost.AutoSize = true;
            this.checkBoxTopMost.Location = new System.Drawing.Point(8, 228);
            this.checkBoxTopMost.Name = "checkBoxTopMost";
            this.checkBoxTopMost.Size = new System.Drawing.Size(100, 17);
            this.checkBoxTopMost.Text = "Поверх окон";
            this.checkBoxTopMost.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.trackBarOpac);
            this.groupBox1.Location = new System.Drawing.Point(5, 253);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(257, 62);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Прозрачность";
            // 
            // trackBarOpac
            // 
            this.trackBarOpac.Location = new System.Drawing.Point(3, 14);
            this.trackBarOpac.Maximum = 50;
            this.trackBarOpac.Name = "trackBarOpac";
            this.trackBarOpac.Size = new System.Drawing.Size(250, 45);
            this.trackBarOpac.TabIndex = 20;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(55, 323);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 21;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(140, 323);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 22;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormLVL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(268, 355);
            this.ControlBox = false;
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDownRefresh);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDownRound);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericUpDownVolMin);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericUpDownVolMax);
            this.Controls.Add(this.groupBoxORT);
            this.Controls.Add(this.groupBoxSRC);
            this.Controls.Add(this.groupBoxVIS);
            this.Controls.Add(this.checkBoxTopMost);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormLVL";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройки";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVolMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVolMax)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpac)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown numericUpDownRefresh;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown numericUpDownRound;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.NumericUpDown numericUpDownVolMin;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.NumericUpDown numericUpDownVolMax;
        private System.Windows.Forms.GroupBox groupBoxORT;
        private System.Windows.Forms.RadioButton radioButtonHZT;
        private System.Windows.Forms.RadioButton radioButtonVRT;
        private System.Windows.Forms.GroupBox groupBoxSRC;
        private System.Windows.Forms.RadioButton radioButtonALL;
        private System.Windows.Forms.RadioButton radioButtonSDE;
        private System.Windows.Forms.RadioButton radioButtonVOL;
        private System.Windows.Forms.GroupBox groupBoxVIS;
        private System.Windows.Forms.RadioButton radioButtonBAR;
        private System.Windows.Forms.RadioButton radioButtonLIN;
        private System.Windows.Forms.CheckBox checkBoxTopMost;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TrackBar trackBarOpac;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
