using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoLix
{
    partial class FormMRZR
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
            this.buttonHLP = new Button();
            this.buttonCancel = new Button();
            this.buttonOk = new Button();
            this.groupBox4 = new GroupBox();
            this.label1 = new Label();
            this.numericUpDownM3OTS1 = new NumericUpDown();
            this.label7 = new Label();
            this.label8 = new Label();
            this.numericUpDownM3OTS3 = new NumericUpDown();
            this.numericUpDownM3OTS2 = new NumericUpDown();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.numericUpDownM3Mass3 = new NumericUpDown();
            this.numericUpDownM3Mass2 = new NumericUpDown();
            this.numericUpDownM3Mass1 = new NumericUpDown();
            this.checkBoxTPLguard = new CheckBox();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3OTS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3OTS3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3OTS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3Mass3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3Mass2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3Mass1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonHLP
            // 
            this.buttonHLP.Anchor = AnchorStyles.Bottom;
            this.buttonHLP.Location = new System.Drawing.Point(166, 122);
            this.buttonHLP.Name = "buttonHLP";
            this.buttonHLP.Size = new System.Drawing.Size(75, 23);
            this.buttonHLP.TabIndex = 82;
            this.buttonHLP.Text = "Справка";
            this.buttonHLP.UseVisualStyleBackColor = true;
            this.buttonHLP.Click += new System.EventHandler(this.buttonHLP_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(88, 122);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 81;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Bottom;
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(10, 122);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 80;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.numericUpDownM3OTS1);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.numericUpDownM3OTS3);
            this.groupBox4.Controls.Add(this.numericUpDownM3OTS2);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.numericUpDownM3Mass3);
            this.groupBox4.Controls.Add(this.numericUpDownM3Mass2);
            this.groupBox4.Controls.Add(this.numericUpDownM3Mass1);
            this.groupBox4.Location = new System.Drawing.Point(8, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(235, 85);
            this.groupBox4.TabIndex = 97;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Extended Limit Mode";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(129, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 90;
            this.label1.Text = "Отс. 1";
            // 
            // numericUpDownM3OTS1
            // 
            this.numericUpDownM3OTS1.Location = new System.Drawing.Point(170, 14);
            this.numericUpDownM3OTS1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownM3OTS1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownM3OTS1.Name = "numericUpDownM3OTS1";
            this.numericUpDownM3OTS1.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownM3OTS1.TabIndex = 89;
            this.numericUpDownM3OTS1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(130, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 88;
            this.label7.Text = "Отс. 3";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(129, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 87;
            this.label8.Text = "Отс. 2";
            // 
            // numericUpDownM3OTS3
            // 
            this.numericUpDownM3OTS3.Location = new System.Drawing.Point(170, 60);
            this.numericUpDownM3OTS3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownM3OTS3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownM3OTS3.Name = "numericUpDownM3OTS3";
            this.numericUpDownM3OTS3.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownM3OTS3.TabIndex = 86;
            this.numericUpDownM3OTS3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownM3OTS2
            // 
            this.numericUpDownM3OTS2.Location = new System.Drawing.Point(170, 37);
            this.numericUpDownM3OTS2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownM3OTS2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownM3OTS2.Name = "numericUpDownM3OTS2";
            this.numericUpDownM3OTS2.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownM3OTS2.TabIndex = 85;
            this.numericUpDownM3OTS2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 84;
            this.label4.Text = "Вес 3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 83;
            this.label5.Text = "Вес 2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 80;
            this.label6.Text = "Вес 1";
            // 
            // numericUpDownM3Mass3
            // 
            this.numericUpDownM3Mass3.Location = new System.Drawing.Point(59, 60);
            this.numericUpDownM3Mass3.Name = "numericUpDownM3Mass3";
            this.numericUpDownM3Mass3.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownM3Mass3.TabIndex = 82;
            // 
            // numericUpDownM3Mass2
            // 
            this.numericUpDownM3Mass2.Location = new System.Drawing.Point(59, 37);
            this.numericUpDownM3Mass2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownM3Mass2.Name = "numericUpDownM3Mass2";
            this.numericUpDownM3Mass2.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownM3Mass2.TabIndex = 81;
            this.numericUpDownM3Mass2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownM3Mass1
            // 
            this.numericUpDownM3Mass1.Location = new System.Drawing.Point(59, 14);
            this.numericUpDownM3Mass1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownM3Mass1.Name = "numericUpDownM3Mass1";
            this.numericUpDownM3Mass1.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownM3Mass1.TabIndex = 80;
            this.numericUpDownM3Mass1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBoxTPLguard
            // 
            this.checkBoxTPLguard.AutoSize = true;
            this.checkBoxTPLguard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxTPLguard.Location = new System.Drawing.Point(56, 94);
            this.checkBoxTPLguard.Name = "checkBoxTPLguard";
            this.checkBoxTPLguard.Size = new System.Drawing.Size(139, 17);
            this.checkBoxTPLguard.TabIndex = 96;
            this.checkBoxTPLguard.Text = "Активировать RZR";
            this.checkBoxTPLguard.UseVisualStyleBackColor = true;
            // 
            // FormMRZR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(251, 157);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.checkBoxTPLguard);
            this.Controls.Add(this.buttonHLP);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormMRZR";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "RZR";
            this.TopMost = true;
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3OTS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3OTS3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3OTS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3Mass3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3Mass2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3Mass1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button buttonHLP;
        private Button buttonCancel;
        private Button buttonOk;
        private GroupBox groupBox4;
        private Label label1;
        private NumericUpDown numericUpDownM3OTS1;
        private Label label7;
        private Label label8;
        private NumericUpDown numericUpDownM3OTS3;
        private NumericUpDown numericUpDownM3OTS2;
        private Label label4;
        private Label label5;
        private Label label6;
        private NumericUpDown numericUpDownM3Mass3;
        private NumericUpDown numericUpDownM3Mass2;
        private NumericUpDown numericUpDownM3Mass1;
        private CheckBox checkBoxTPLguard;
    }
}
