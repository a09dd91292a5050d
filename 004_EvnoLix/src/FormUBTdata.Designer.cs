namespace EvnoLix
{
    partial class FormUBTdata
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
            this.textBoxDATA_FilePath_SP = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxDATA_FilePath_DAX = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Text = "Файл SP";
            // 
            // textBoxDATA_FilePath_SP
            // 
            this.textBoxDATA_FilePath_SP.Location = new System.Drawing.Point(8, 24);
            this.textBoxDATA_FilePath_SP.Size = new System.Drawing.Size(230, 20);
            this.textBoxDATA_FilePath_SP.Name = "textBoxDATA_FilePath_SP";
            this.textBoxDATA_FilePath_SP.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 53);
            this.label2.Name = "label2";
            this.label2.Text = "Файл DAX";
            // 
            // textBoxDATA_FilePath_DAX
            // 
            this.textBoxDATA_FilePath_DAX.Location = new System.Drawing.Point(8, 66);
            this.textBoxDATA_FilePath_DAX.Size = new System.Drawing.Size(230, 20);
            this.textBoxDATA_FilePath_DAX.Name = "textBoxDATA_FilePath_DAX";
            this.textBoxDATA_FilePath_DAX.TabIndex = 1;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(43, 98);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(128, 98);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormUBTdata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(246, 148);
            this.ControlBox = false;
            this.Controls.Add(this.textBoxDATA_FilePath_SP);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxDATA_FilePath_DAX);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormUBTdata";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Data";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBoxDATA_FilePath_SP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxDATA_FilePath_DAX;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
