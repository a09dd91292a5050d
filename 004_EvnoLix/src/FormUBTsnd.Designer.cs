namespace EvnoLix
{
    partial class FormUBTsnd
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
            this.checkBoxSND_MM_enabled = new System.Windows.Forms.CheckBox();
            this.textBoxSND_MM_path = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownSND_MM_val = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSND_MM_val)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxSND_MM_enabled
            // 
            this.checkBoxSND_MM_enabled.AutoSize = true;
            this.checkBoxSND_MM_enabled.Location = new System.Drawing.Point(8, 8);
            this.checkBoxSND_MM_enabled.Text = "Звук движения ММВБ";
            this.checkBoxSND_MM_enabled.UseVisualStyleBackColor = true;
            this.checkBoxSND_MM_enabled.Name = "checkBoxSND_MM_enabled";
            this.checkBoxSND_MM_enabled.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 35);
            this.label2.Name = "label2";
            this.label2.Text = "Файл звука (wav)";
            // 
            // textBoxSND_MM_path
            // 
            this.textBoxSND_MM_path.Location = new System.Drawing.Point(8, 48);
            this.textBoxSND_MM_path.Size = new System.Drawing.Size(230, 20);
            this.textBoxSND_MM_path.Name = "textBoxSND_MM_path";
            this.textBoxSND_MM_path.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 77);
            this.label3.Name = "label3";
            this.label3.Text = "Движение, пункты";
            // 
            // numericUpDownSND_MM_val
            // 
            this.numericUpDownSND_MM_val.Location = new System.Drawing.Point(8, 90);
            this.numericUpDownSND_MM_val.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownSND_MM_val.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownSND_MM_val.Size = new System.Drawing.Size(230, 20);
            this.numericUpDownSND_MM_val.Name = "numericUpDownSND_MM_val";
            this.numericUpDownSND_MM_val.TabIndex = 2;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(43, 122);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(128, 122);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormUBTsnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(246, 172);
            this.ControlBox = false;
            this.Controls.Add(this.checkBoxSND_MM_enabled);
            this.Controls.Add(this.textBoxSND_MM_path);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDownSND_MM_val);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormUBTsnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Звук";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSND_MM_val)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxSND_MM_enabled;
        private System.Windows.Forms.TextBox textBoxSND_MM_path;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownSND_MM_val;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
