namespace EvnoLix
{
    partial class FormUBTm2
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
            this.numericUpDownM2_SPRD = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownM2_OTS = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownM2_STEPPERES = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownM2_FIXDOX = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownM2_STOP = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownM2_FILTER = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownM2_MMSTOPTIME = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2_SPRD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2_OTS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2_STEPPERES)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2_FIXDOX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2_STOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2_FILTER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2_MMSTOPTIME)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Text = "Спред";
            // 
            // numericUpDownM2_SPRD
            // 
            this.numericUpDownM2_SPRD.Location = new System.Drawing.Point(120, 8);
            this.numericUpDownM2_SPRD.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownM2_SPRD.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownM2_SPRD.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownM2_SPRD.Name = "numericUpDownM2_SPRD";
            this.numericUpDownM2_SPRD.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 35);
            this.label2.Name = "label2";
            this.label2.Text = "Отступ";
            // 
            // numericUpDownM2_OTS
            // 
            this.numericUpDownM2_OTS.Location = new System.Drawing.Point(120, 32);
            this.numericUpDownM2_OTS.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownM2_OTS.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownM2_OTS.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownM2_OTS.Name = "numericUpDownM2_OTS";
            this.numericUpDownM2_OTS.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 59);
            this.label3.Name = "label3";
            this.label3.Text = "Шаг перестан.";
            // 
            // numericUpDownM2_STEPPERES
            // 
            this.numericUpDownM2_STEPPERES.Location = new System.Drawing.Point(120, 56);
            this.numericUpDownM2_STEPPERES.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownM2_STEPPERES.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownM2_STEPPERES.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownM2_STEPPERES.Name = "numericUpDownM2_STEPPERES";
            this.numericUpDownM2_STEPPERES.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 83);
            this.label4.Name = "label4";
            this.label4.Text = "Фикс. доход";
            // 
            // numericUpDownM2_FIXDOX
            // 
            this.numericUpDownM2_FIXDOX.Location = new System.Drawing.Point(120, 80);
            this.numericUpDownM2_FIXDOX.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownM2_FIXDOX.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownM2_FIXDOX.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownM2_FIXDOX.Name = "numericUpDownM2_FIXDOX";
            this.numericUpDownM2_FIXDOX.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 107);
            this.label5.Name = "label5";
            this.label5.Text = "Стоп";
            // 
            // numericUpDownM2_STOP
            // 
            this.numericUpDownM2_STOP.Location = new System.Drawing.Point(120, 104);
            this.numericUpDownM2_STOP.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownM2_STOP.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownM2_STOP.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownM2_STOP.Name = "numericUpDownM2_STOP";
            this.numericUpDownM2_STOP.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 131);
            this.label6.Name = "label6";
            this.label6.Text = "Фильтр";
            // 
            // numericUpDownM2_FILTER
            // 
            this.numericUpDownM2_FILTER.Location = new System.Drawing.Point(120, 128);
            this.numericUpDownM2_FILTER.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownM2_FILTER.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownM2_FILTER.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownM2_FILTER.Name = "numericUpDownM2_FILTER";
            this.numericUpDownM2_FILTER.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 155);
            this.label7.Name = "label7";
            this.label7.Text = "ММВБ стоп, сек";
            // 
            // numericUpDownM2_MMSTOPTIME
            // 
            this.numericUpDownM2_MMSTOPTIME.Location = new System.Drawing.Point(120, 152);
            this.numericUpDownM2_MMSTOPTIME.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownM2_MMSTOPTIME.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownM2_MMSTOPTIME.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownM2_MMSTOPTIME.Name = "numericUpDownM2_MMSTOPTIME";
            this.numericUpDownM2_MMSTOPTIME.TabIndex = 6;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(26, 182);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 7;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(111, 182);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormUBTm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(190, 232);
            this.ControlBox = false;
            this.Controls.Add(this.numericUpDownM2_SPRD);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownM2_OTS);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDownM2_STEPPERES);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDownM2_FIXDOX);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericUpDownM2_STOP);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericUpDownM2_FILTER);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericUpDownM2_MMSTOPTIME);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormUBTm2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "M2";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2_SPRD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2_OTS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2_STEPPERES)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2_FIXDOX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2_STOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2_FILTER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2_MMSTOPTIME)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.NumericUpDown numericUpDownM2_SPRD;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownM2_OTS;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownM2_STEPPERES;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownM2_FIXDOX;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownM2_STOP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDownM2_FILTER;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownM2_MMSTOPTIME;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
