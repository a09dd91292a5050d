namespace EvnoLix
{
    partial class FormChartMixSet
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
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxID2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownMulty1 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownMulty2 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownRefresh = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownTTS = new System.Windows.Forms.NumericUpDown();
            this.groupBoxPR1 = new System.Windows.Forms.GroupBox();
            this.radioButtonAsk1 = new System.Windows.Forms.RadioButton();
            this.radioButtonBid1 = new System.Windows.Forms.RadioButton();
            this.radioButtonMid1 = new System.Windows.Forms.RadioButton();
            this.groupBoxPR2 = new System.Windows.Forms.GroupBox();
            this.radioButtonAsk2 = new System.Windows.Forms.RadioButton();
            this.radioButtonBid2 = new System.Windows.Forms.RadioButton();
            this.radioButtonMid2 = new System.Windows.Forms.RadioButton();
            this.checkBoxTopMost = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.trackBarOpac = new System.Windows.Forms.TrackBar();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMulty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMulty2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTTS)).BeginInit();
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
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.Text = "ID2";
            // 
            // textBoxID2
            // 
            this.textBoxID2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxID2.Location = new System.Drawing.Point(154, 34);
            this.textBoxID2.MaxLength = 12;
            this.textBoxID2.Name = "textBoxID2";
            this.textBoxID2.Size = new System.Drawing.Size(106, 20);
            this.textBoxID2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.Text = "Множитель ID";
            // 
            // numericUpDownMulty1
            // 
            this.numericUpDownMulty1.Location = new System.Drawing.Point(189, 60);
            this.numericUpDownMulty1.DecimalPlaces = 2;
            this.numericUpDownMulty1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownMulty1.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownMulty1.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.numericUpDownMulty1.Name = "numericUpDownMulty1";
            this.numericUpDownMulty1.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownMulty1.TabIndex = 2;
            this.numericUpDownMulty1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.Text = "Множитель ID2";
            // 
            // numericUpDownMulty2
            // 
            this.numericUpDownMulty2.Location = new System.Drawing.Point(189, 86);
            this.numericUpDownMulty2.DecimalPlaces = 2;
            this.numericUpDownMulty2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownMulty2.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownMulty2.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.numericUpDownMulty2.Name = "numericUpDownMulty2";
            this.numericUpDownMulty2.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownMulty2.TabIndex = 3;
            this.numericUpDownMulty2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.Text = "Обн., с";
            // 
            // numericUpDownRefresh
            // 
            this.numericUpDownRefresh.Location = new System.Drawing.Point(189, 112);
            this.numericUpDownRefresh.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownRefresh.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownRefresh.Name = "numericUpDownRefresh";
            this.numericUpDownRefresh.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownRefresh.TabIndex = 4;
            this.numericUpDownRefresh.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 141);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 13);
            this.label7.Text = "Шкала времени, мин";
            // 
            // numericUpDownTTS
            // 
            this.numericUpDownTTS.Location = new System.Drawing.Point(189, 138);
            this.numericUpDownTTS.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownTTS.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownTTS.Name = "numericUpDownTTS";
            this.numericUpDownTTS.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownTTS.TabIndex = 5;
            this.numericUpDownTTS.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // groupBoxPR1
            // 
            this.groupBoxPR1.Location = new System.Drawing.Point(5, 164);
            this.groupBoxPR1.Name = "groupBoxPR1";
            this.groupBoxPR1.Size = new System.Drawing.Size(125, 84);
            this.groupBoxPR1.TabStop = false;
            this.groupBoxPR1.Text = "Цена ID";
            this.groupBoxPR1.Controls.Add(this.radioButtonAsk1);
            this.radioButtonAsk1.AutoSize = true;
            this.radioButtonAsk1.Location = new System.Drawing.Point(10, 17);
            this.radioButtonAsk1.Name = "radioButtonAsk1";
            this.radioButtonAsk1.Size = new System.Drawing.Size(90, 17);
            this.radioButtonAsk1.Text = "ask";
            this.radioButtonAsk1.UseVisualStyleBackColor = true;
            this.groupBoxPR1.Controls.Add(this.radioButtonBid1);
            this.radioButtonBid1.AutoSize = true;
            this.radioButtonBid1.Location = new System.Drawing.Point(10, 38);
            this.radioButtonBid1.Name = "radioButtonBid1";
            this.radioButtonBid1.Size = new System.Drawing.Size(90, 17);
            this.radioButtonBid1.Text = "bid";
            this.radioButtonBid1.UseVisualStyleBackColor = true;
            this.groupBoxPR1.Controls.Add(this.radioButtonMid1);
            this.radioButtonMid1.AutoSize = true;
            this.radioButtonMid1.Location = new System.Drawing.Point(10, 59);
            this.radioButtonMid1.Name = "radioButtonMid1";
            this.radioButtonMid1.Size = new System.Drawing.Size(90, 17);
            this.radioButtonMid1.Text = "mid";
            this.radioButtonMid1.UseVisualStyleBackColor = true;
            // 
            // groupBoxPR2
            // 
            this.groupBoxPR2.Location = new System.Drawing.Point(137, 164);
            this.groupBoxPR2.Name = "groupBoxPR2";
            this.groupBoxPR2.Size = new System.Drawing.Size(125, 84);
            this.groupBoxPR2.TabStop = false;
            this.groupBoxPR2.Text = "Цена ID2";
            this.groupBoxPR2.Controls.Add(this.radioButtonAsk2);
            this.radioButtonAsk2.AutoSize = true;
            this.radioButtonAsk2.Location = new System.Drawing.Point(10, 17);
            this.radioButtonAsk2.Name = "radioButtonAsk2";
            this.radioButtonAsk2.Size = new System.Drawing.Size(90, 17);
            this.radioButtonAsk2.Text = "ask";
            this.radioButtonAsk2.UseVisualStyleBackColor = true;
            this.groupBoxPR2.Controls.Add(this.radioButtonBid2);
            this.radioButtonBid2.AutoSize = true;
            this.radioButtonBid2.Location = new System.Drawing.Point(10, 38);
            this.radioButtonBid2.Name = "radioButtonBid2";
            this.radioButtonBid2.Size = new System.Drawing.Size(90, 17);
            this.radioButtonBid2.Text = "bid";
            this.radioButtonBid2.UseVisualStyleBackColor = true;
            this.groupBoxPR2.Controls.Add(this.radioButtonMid2);
            this.radioButtonMid2.AutoSize = true;
            this.radioButtonMid2.Location = new System.Drawing.Point(10, 59);
            this.radioButtonMid2.Name = "radioButtonMid2";
            this.radioButtonMid2.Size = new System.Drawing.Size(90, 17);
            this.radioButtonMid2.Text = "mid";
            this.radioButtonMid2.UseVisualStyleBackColor = true;
            // 
            // checkBoxTopMost
            // 
            this.checkBoxTopMost.AutoSize = true;
            this.checkBoxTopMost.Location = new System.Drawing.Point(8, 254);
            this.checkBoxTopMost.Name = "checkBoxTopMost";
            this.checkBoxTopMost.Size = new System.Drawing.Size(100, 17);
            this.checkBoxTopMost.Text = "Поверх окон";
            this.checkBoxTopMost.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.trackBarOpac);
            this.groupBox1.Location = new System.Drawing.Point(5, 279);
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
            this.buttonOk.Location = new System.Drawing.Point(55, 349);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 21;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(140, 349);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 22;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormChartMixSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(268, 381);
            this.ControlBox = false;
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxID);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxID2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDownMulty1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDownMulty2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericUpDownRefresh);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.numericUpDownTTS);
            this.Controls.Add(this.groupBoxPR1);
            this.Controls.Add(this.groupBoxPR2);
            this.Controls.Add(this.checkBoxTopMost);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormChartMixSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chart Mix";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMulty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMulty2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTTS)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpac)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox textBoxID2;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown numericUpDownMulty1;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown numericUpDownMulty2;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.NumericUpDown numericUpDownRefresh;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.NumericUpDown numericUpDownTTS;
        private System.Windows.Forms.GroupBox groupBoxPR1;
        private System.Windows.Forms.RadioButton radioButtonAsk1;
        private System.Windows.Forms.RadioButton radioButtonBid1;
        private System.Windows.Forms.RadioButton radioButtonMid1;
        private System.Windows.Forms.GroupBox groupBoxPR2;
        private System.Windows.Forms.RadioButton radioButtonAsk2;
        private System.Windows.Forms.RadioButton radioButtonBid2;
        private System.Windows.Forms.RadioButton radioButtonMid2;
        private System.Windows.Forms.CheckBox checkBoxTopMost;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TrackBar trackBarOpac;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
