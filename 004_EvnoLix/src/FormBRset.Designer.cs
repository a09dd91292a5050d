namespace EvnoLix
{
    partial class FormBRset
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.numericUpDownBRspred = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownLotCountBR = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownUxod = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownTimeToReg = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownFromMid = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxiLots = new System.Windows.Forms.CheckBox();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonHLP = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBRspred)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLotCountBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUxod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeToReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFromMid)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(89, 243);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 63;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(8, 243);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 62;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // numericUpDownBRspred
            // 
            this.numericUpDownBRspred.Location = new System.Drawing.Point(91, 98);
            this.numericUpDownBRspred.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownBRspred.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.numericUpDownBRspred.Name = "numericUpDownBRspred";
            this.numericUpDownBRspred.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownBRspred.TabIndex = 65;
            this.numericUpDownBRspred.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 64;
            this.label2.Text = "Спред, пункты";
            // 
            // numericUpDownLotCountBR
            // 
            this.numericUpDownLotCountBR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.numericUpDownLotCountBR.Location = new System.Drawing.Point(91, 74);
            this.numericUpDownLotCountBR.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownLotCountBR.Name = "numericUpDownLotCountBR";
            this.numericUpDownLotCountBR.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownLotCountBR.TabIndex = 67;
            this.numericUpDownLotCountBR.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(6, 74);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 15);
            this.label9.TabIndex = 66;
            this.label9.Text = "Лоты";
            // 
            // numericUpDownUxod
            // 
            this.numericUpDownUxod.Location = new System.Drawing.Point(91, 127);
            this.numericUpDownUxod.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownUxod.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.numericUpDownUxod.Name = "numericUpDownUxod";
            this.numericUpDownUxod.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownUxod.TabIndex = 69;
            this.numericUpDownUxod.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 125);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 26);
            this.label1.TabIndex = 68;
            this.label1.Text = "Уход цены, \r\nпункты";
            // 
            // numericUpDownTimeToReg
            // 
            this.numericUpDownTimeToReg.Location = new System.Drawing.Point(91, 159);
            this.numericUpDownTimeToReg.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownTimeToReg.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.numericUpDownTimeToReg.Name = "numericUpDownTimeToReg";
            this.numericUpDownTimeToReg.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownTimeToReg.TabIndex = 71;
            this.numericUpDownTimeToReg.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 156);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 26);
            this.label3.TabIndex = 70;
            this.label3.Text = "Ожидание \r\nрегистр., c";
            // 
            // numericUpDownFromMid
            // 
            this.numericUpDownFromMid.Location = new System.Drawing.Point(91, 193);
            this.numericUpDownFromMid.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownFromMid.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.numericUpDownFromMid.Name = "numericUpDownFromMid";
            this.numericUpDownFromMid.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownFromMid.TabIndex = 73;
            this.numericUpDownFromMid.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 190);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 39);
            this.label4.TabIndex = 72;
            this.label4.Text = "Отступ от\r\nсередины, \r\nпункты";
            // 
            // checkBoxiLots
            // 
            this.checkBoxiLots.AutoSize = true;
            this.checkBoxiLots.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxiLots.Location = new System.Drawing.Point(6, 3);
            this.checkBoxiLots.Name = "checkBoxiLots";
            this.checkBoxiLots.Size = new System.Drawing.Size(167, 43);
            this.checkBoxiLots.TabIndex = 75;
            this.checkBoxiLots.Text = "Включить возможность\r\nиспользования робота \r\nBrummbar";
            this.checkBoxiLots.UseVisualStyleBackColor = true;
            // 
            // textBoxID
            // 
            this.textBoxID.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxID.Location = new System.Drawing.Point(30, 48);
            this.textBoxID.MaxLength = 12;
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new System.Drawing.Size(125, 20);
            this.textBoxID.TabIndex = 76;
            this.textBoxID.TabStop = false;
            this.textBoxID.Tag = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 13);
            this.label8.TabIndex = 77;
            this.label8.Text = "ID";
            // 
            // buttonHLP
            // 
            this.buttonHLP.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonHLP.Location = new System.Drawing.Point(49, 272);
            this.buttonHLP.Name = "buttonHLP";
            this.buttonHLP.Size = new System.Drawing.Size(75, 23);
            this.buttonHLP.TabIndex = 79;
            this.buttonHLP.Text = "Справка";
            this.buttonHLP.UseVisualStyleBackColor = true;
            this.buttonHLP.Click += new System.EventHandler(this.buttonHLP_Click);
            // 
            // FormBRset
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(173, 300);
            this.ControlBox = false;
            this.Controls.Add(this.buttonHLP);
            this.Controls.Add(this.textBoxID);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.checkBoxiLots);
            this.Controls.Add(this.numericUpDownFromMid);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericUpDownTimeToReg);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDownUxod);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownLotCountBR);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numericUpDownBRspred);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormBRset";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройки";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBRspred)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLotCountBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUxod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeToReg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFromMid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        public System.Windows.Forms.NumericUpDown numericUpDownBRspred;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown numericUpDownLotCountBR;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.NumericUpDown numericUpDownUxod;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown numericUpDownTimeToReg;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown numericUpDownFromMid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBoxiLots;
        public System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonHLP;
    }
}
