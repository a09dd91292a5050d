using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoLix
{
    partial class FormMNTsPres
    {
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.label1 = new Label();
            this.numericUpDownP1 = new NumericUpDown();
            this.label2 = new Label();
            this.numericUpDownP2 = new NumericUpDown();
            this.label3 = new Label();
            this.numericUpDownP3 = new NumericUpDown();
            this.label4 = new Label();
            this.numericUpDownP4 = new NumericUpDown();
            this.label5 = new Label();
            this.numericUpDownP5 = new NumericUpDown();
            this.label6 = new Label();
            this.numericUpDownP6 = new NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownP3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownP4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownP5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownP6)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Bottom;
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(10, 175);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(95, 175);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Text = "Пресет 1";
            // 
            // numericUpDownP1
            // 
            this.numericUpDownP1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownP1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownP1.Location = new System.Drawing.Point(90, 12);
            this.numericUpDownP1.Name = "numericUpDownP1";
            this.numericUpDownP1.Size = new System.Drawing.Size(70, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Text = "Пресет 2";
            // 
            // numericUpDownP2
            // 
            this.numericUpDownP2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownP2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownP2.Location = new System.Drawing.Point(90, 38);
            this.numericUpDownP2.Name = "numericUpDownP2";
            this.numericUpDownP2.Size = new System.Drawing.Size(70, 20);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 66);
            this.label3.Name = "label3";
            this.label3.Text = "Пресет 3";
            // 
            // numericUpDownP3
            // 
            this.numericUpDownP3.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownP3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownP3.Location = new System.Drawing.Point(90, 64);
            this.numericUpDownP3.Name = "numericUpDownP3";
            this.numericUpDownP3.Size = new System.Drawing.Size(70, 20);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 92);
            this.label4.Name = "label4";
            this.label4.Text = "Пресет 4";
            // 
            // numericUpDownP4
            // 
            this.numericUpDownP4.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownP4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownP4.Location = new System.Drawing.Point(90, 90);
            this.numericUpDownP4.Name = "numericUpDownP4";
            this.numericUpDownP4.Size = new System.Drawing.Size(70, 20);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 118);
            this.label5.Name = "label5";
            this.label5.Text = "Пресет 5";
            // 
            // numericUpDownP5
            // 
            this.numericUpDownP5.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownP5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownP5.Location = new System.Drawing.Point(90, 116);
            this.numericUpDownP5.Name = "numericUpDownP5";
            this.numericUpDownP5.Size = new System.Drawing.Size(70, 20);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 144);
            this.label6.Name = "label6";
            this.label6.Text = "Пресет 6";
            // 
            // numericUpDownP6
            // 
            this.numericUpDownP6.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownP6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownP6.Location = new System.Drawing.Point(90, 142);
            this.numericUpDownP6.Name = "numericUpDownP6";
            this.numericUpDownP6.Size = new System.Drawing.Size(70, 20);
            // 
            // FormMNTsPres
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(180, 208);
            this.Controls.Add(this.numericUpDownP6);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericUpDownP5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericUpDownP4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericUpDownP3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDownP2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDownP1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormMNTsPres";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Presets";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownP3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownP4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownP5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownP6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button buttonOk;
        private Button buttonCancel;
        private Label label1;
        private NumericUpDown numericUpDownP1;
        private Label label2;
        private NumericUpDown numericUpDownP2;
        private Label label3;
        private NumericUpDown numericUpDownP3;
        private Label label4;
        private NumericUpDown numericUpDownP4;
        private Label label5;
        private NumericUpDown numericUpDownP5;
        private Label label6;
        private NumericUpDown numericUpDownP6;
    }
}
