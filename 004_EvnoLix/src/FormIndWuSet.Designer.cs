namespace EvnoLix
{
    partial class FormIndWuSet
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
            this.numericUpDownTime = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownTimeSpd = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownRefresh = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.trackBarOpac = new System.Windows.Forms.TrackBar();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeSpd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRefresh)).BeginInit();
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
            this.label2.Text = "Время, с";
            // 
            // numericUpDownTime
            // 
            this.numericUpDownTime.Location = new System.Drawing.Point(189, 34);
            this.numericUpDownTime.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownTime.Name = "numericUpDownTime";
            this.numericUpDownTime.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownTime.TabIndex = 1;
            this.numericUpDownTime.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.Text = "Скорость за, с";
            // 
            // numericUpDownTimeSpd
            // 
            this.numericUpDownTimeSpd.Location = new System.Drawing.Point(189, 60);
            this.numericUpDownTimeSpd.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownTimeSpd.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownTimeSpd.Name = "numericUpDownTimeSpd";
            this.numericUpDownTimeSpd.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownTimeSpd.TabIndex = 2;
            this.numericUpDownTimeSpd.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 89);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.Text = "Обн., мс";
            // 
            // numericUpDownRefresh
            // 
            this.numericUpDownRefresh.Location = new System.Drawing.Point(189, 86);
            this.numericUpDownRefresh.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownRefresh.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownRefresh.Name = "numericUpDownRefresh";
            this.numericUpDownRefresh.Size = new System.Drawing.Size(71, 20);
            this.numericUpDownRefresh.TabIndex = 3;
            this.numericUpDownRefresh.Value = new decimal(new int[] { 200, 0, 0, 0 });
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.trackBarOpac);
            this.groupBox1.Location = new System.Drawing.Point(5, 112);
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
            this.buttonOk.Location = new System.Drawing.Point(55, 182);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 21;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(140, 182);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 22;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormIndWuSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(268, 214);
            this.ControlBox = false;
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDownTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDownTimeSpd);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericUpDownRefresh);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormIndWuSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Voodoo";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeSpd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRefresh)).EndInit();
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
        public System.Windows.Forms.NumericUpDown numericUpDownTime;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown numericUpDownTimeSpd;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.NumericUpDown numericUpDownRefresh;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TrackBar trackBarOpac;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
