using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoLix
{
    partial class FormMNTrazor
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
            this.groupBoxwespe = new GroupBox();
            this.radioButton_wespe_Dis = new RadioButton();
            this.radioButton_wespe_Ctrl = new RadioButton();
            this.radioButton_wespe_Shift = new RadioButton();
            this.radioButton_wespe_Alt = new RadioButton();
            this.groupBoxm2 = new GroupBox();
            this.radioButton_m2_Dis = new RadioButton();
            this.radioButton_m2_Ctrl = new RadioButton();
            this.radioButton_m2_Shift = new RadioButton();
            this.radioButton_m2_Alt = new RadioButton();
            this.groupBoxm3 = new GroupBox();
            this.radioButton_m3_Dis = new RadioButton();
            this.radioButton_m3_Ctrl = new RadioButton();
            this.radioButton_m3_Shift = new RadioButton();
            this.radioButton_m3_Alt = new RadioButton();
            this.groupBoxM2 = new GroupBox();
            this.numericUpDownM2Mass1 = new NumericUpDown();
            this.numericUpDownM2Mass2 = new NumericUpDown();
            this.numericUpDownM2Mass3 = new NumericUpDown();
            this.groupBoxM3 = new GroupBox();
            this.numericUpDownM3Mass1 = new NumericUpDown();
            this.numericUpDownM3Mass2 = new NumericUpDown();
            this.numericUpDownM3Mass3 = new NumericUpDown();
            this.numericUpDownM3Ots2 = new NumericUpDown();
            this.numericUpDownM3Ots3 = new NumericUpDown();
            this.groupBoxwespe.SuspendLayout();
            this.groupBoxm2.SuspendLayout();
            this.groupBoxm3.SuspendLayout();
            this.groupBoxM2.SuspendLayout();
            this.groupBoxM3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2Mass1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2Mass2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2Mass3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3Mass1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3Mass2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3Mass3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3Ots2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3Ots3)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Bottom;
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(10, 263);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(95, 263);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // groupBoxwespe
            // 
            this.groupBoxwespe.Controls.Add(this.radioButton_wespe_Dis);
            this.groupBoxwespe.Controls.Add(this.radioButton_wespe_Ctrl);
            this.groupBoxwespe.Controls.Add(this.radioButton_wespe_Shift);
            this.groupBoxwespe.Controls.Add(this.radioButton_wespe_Alt);
            this.groupBoxwespe.Location = new System.Drawing.Point(10, 8);
            this.groupBoxwespe.Name = "groupBoxwespe";
            this.groupBoxwespe.Size = new System.Drawing.Size(90, 112);
            this.groupBoxwespe.TabStop = false;
            this.groupBoxwespe.Text = "WESPE";
            // 
            // radioButton_wespe_Dis
            // 
            this.radioButton_wespe_Dis.AutoSize = true;
            this.radioButton_wespe_Dis.UseVisualStyleBackColor = true;
            this.radioButton_wespe_Dis.Location = new System.Drawing.Point(8, 18);
            this.radioButton_wespe_Dis.Name = "radioButton_wespe_Dis";
            this.radioButton_wespe_Dis.Text = "Откл.";
            // 
            // radioButton_wespe_Ctrl
            // 
            this.radioButton_wespe_Ctrl.AutoSize = true;
            this.radioButton_wespe_Ctrl.UseVisualStyleBackColor = true;
            this.radioButton_wespe_Ctrl.Location = new System.Drawing.Point(8, 40);
            this.radioButton_wespe_Ctrl.Name = "radioButton_wespe_Ctrl";
            this.radioButton_wespe_Ctrl.Text = "Ctrl";
            // 
            // radioButton_wespe_Shift
            // 
            this.radioButton_wespe_Shift.AutoSize = true;
            this.radioButton_wespe_Shift.UseVisualStyleBackColor = true;
            this.radioButton_wespe_Shift.Location = new System.Drawing.Point(8, 62);
            this.radioButton_wespe_Shift.Name = "radioButton_wespe_Shift";
            this.radioButton_wespe_Shift.Text = "Shift";
            // 
            // radioButton_wespe_Alt
            // 
            this.radioButton_wespe_Alt.AutoSize = true;
            this.radioButton_wespe_Alt.UseVisualStyleBackColor = true;
            this.radioButton_wespe_Alt.Location = new System.Drawing.Point(8, 84);
            this.radioButton_wespe_Alt.Name = "radioButton_wespe_Alt";
            this.radioButton_wespe_Alt.Text = "Alt";
            // 
            // groupBoxm2
            // 
            this.groupBoxm2.Controls.Add(this.radioButton_m2_Dis);
            this.groupBoxm2.Controls.Add(this.radioButton_m2_Ctrl);
            this.groupBoxm2.Controls.Add(this.radioButton_m2_Shift);
            this.groupBoxm2.Controls.Add(this.radioButton_m2_Alt);
            this.groupBoxm2.Location = new System.Drawing.Point(105, 8);
            this.groupBoxm2.Name = "groupBoxm2";
            this.groupBoxm2.Size = new System.Drawing.Size(90, 112);
            this.groupBoxm2.TabStop = false;
            this.groupBoxm2.Text = "M2";
            // 
            // radioButton_m2_Dis
            // 
            this.radioButton_m2_Dis.AutoSize = true;
            this.radioButton_m2_Dis.UseVisualStyleBackColor = true;
            this.radioButton_m2_Dis.Location = new System.Drawing.Point(8, 18);
            this.radioButton_m2_Dis.Name = "radioButton_m2_Dis";
            this.radioButton_m2_Dis.Text = "Откл.";
            // 
            // radioButton_m2_Ctrl
            // 
            this.radioButton_m2_Ctrl.AutoSize = true;
            this.radioButton_m2_Ctrl.UseVisualStyleBackColor = true;
            this.radioButton_m2_Ctrl.Location = new System.Drawing.Point(8, 40);
            this.radioButton_m2_Ctrl.Name = "radioButton_m2_Ctrl";
            this.radioButton_m2_Ctrl.Text = "Ctrl";
            // 
            // radioButton_m2_Shift
            // 
            this.radioButton_m2_Shift.AutoSize = true;
            this.radioButton_m2_Shift.UseVisualStyleBackColor = true;
            this.radioButton_m2_Shift.Location = new System.Drawing.Point(8, 62);
            this.radioButton_m2_Shift.Name = "radioButton_m2_Shift";
            this.radioButton_m2_Shift.Text = "Shift";
            // 
            // radioButton_m2_Alt
            // 
            this.radioButton_m2_Alt.AutoSize = true;
            this.radioButton_m2_Alt.UseVisualStyleBackColor = true;
            this.radioButton_m2_Alt.Location = new System.Drawing.Point(8, 84);
            this.radioButton_m2_Alt.Name = "radioButton_m2_Alt";
            this.radioButton_m2_Alt.Text = "Alt";
            // 
            // groupBoxm3
            // 
            this.groupBoxm3.Controls.Add(this.radioButton_m3_Dis);
            this.groupBoxm3.Controls.Add(this.radioButton_m3_Ctrl);
            this.groupBoxm3.Controls.Add(this.radioButton_m3_Shift);
            this.groupBoxm3.Controls.Add(this.radioButton_m3_Alt);
            this.groupBoxm3.Location = new System.Drawing.Point(200, 8);
            this.groupBoxm3.Name = "groupBoxm3";
            this.groupBoxm3.Size = new System.Drawing.Size(90, 112);
            this.groupBoxm3.TabStop = false;
            this.groupBoxm3.Text = "M3";
            // 
            // radioButton_m3_Dis
            // 
            this.radioButton_m3_Dis.AutoSize = true;
            this.radioButton_m3_Dis.UseVisualStyleBackColor = true;
            this.radioButton_m3_Dis.Location = new System.Drawing.Point(8, 18);
            this.radioButton_m3_Dis.Name = "radioButton_m3_Dis";
            this.radioButton_m3_Dis.Text = "Откл.";
            // 
            // radioButton_m3_Ctrl
            // 
            this.radioButton_m3_Ctrl.AutoSize = true;
            this.radioButton_m3_Ctrl.UseVisualStyleBackColor = true;
            this.radioButton_m3_Ctrl.Location = new System.Drawing.Point(8, 40);
            this.radioButton_m3_Ctrl.Name = "radioButton_m3_Ctrl";
            this.radioButton_m3_Ctrl.Text = "Ctrl";
            // 
            // radioButton_m3_Shift
            // 
            this.radioButton_m3_Shift.AutoSize = true;
            this.radioButton_m3_Shift.UseVisualStyleBackColor = true;
            this.radioButton_m3_Shift.Location = new System.Drawing.Point(8, 62);
            this.radioButton_m3_Shift.Name = "radioButton_m3_Shift";
            this.radioButton_m3_Shift.Text = "Shift";
            // 
            // radioButton_m3_Alt
            // 
            this.radioButton_m3_Alt.AutoSize = true;
            this.radioButton_m3_Alt.UseVisualStyleBackColor = true;
            this.radioButton_m3_Alt.Location = new System.Drawing.Point(8, 84);
            this.radioButton_m3_Alt.Name = "radioButton_m3_Alt";
            this.radioButton_m3_Alt.Text = "Alt";
            // 
            // groupBoxM2
            // 
            this.groupBoxM2.Controls.Add(this.numericUpDownM2Mass1);
            this.groupBoxM2.Controls.Add(this.numericUpDownM2Mass2);
            this.groupBoxM2.Controls.Add(this.numericUpDownM2Mass3);
            this.groupBoxM2.Location = new System.Drawing.Point(10, 124);
            this.groupBoxM2.Name = "groupBoxM2";
            this.groupBoxM2.Size = new System.Drawing.Size(135, 100);
            this.groupBoxM2.TabStop = false;
            this.groupBoxM2.Text = "M2: веса";
            // 
            // numericUpDownM2Mass1
            // 
            this.numericUpDownM2Mass1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownM2Mass1.Location = new System.Drawing.Point(8, 18);
            this.numericUpDownM2Mass1.Name = "numericUpDownM2Mass1";
            this.numericUpDownM2Mass1.Size = new System.Drawing.Size(70, 20);
            // 
            // numericUpDownM2Mass2
            // 
            this.numericUpDownM2Mass2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownM2Mass2.Location = new System.Drawing.Point(8, 44);
            this.numericUpDownM2Mass2.Name = "numericUpDownM2Mass2";
            this.numericUpDownM2Mass2.Size = new System.Drawing.Size(70, 20);
            // 
            // numericUpDownM2Mass3
            // 
            this.numericUpDownM2Mass3.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownM2Mass3.Location = new System.Drawing.Point(8, 70);
            this.numericUpDownM2Mass3.Name = "numericUpDownM2Mass3";
            this.numericUpDownM2Mass3.Size = new System.Drawing.Size(70, 20);
            // 
            // groupBoxM3
            // 
            this.groupBoxM3.Controls.Add(this.numericUpDownM3Mass1);
            this.groupBoxM3.Controls.Add(this.numericUpDownM3Mass2);
            this.groupBoxM3.Controls.Add(this.numericUpDownM3Mass3);
            this.groupBoxM3.Controls.Add(this.numericUpDownM3Ots2);
            this.groupBoxM3.Controls.Add(this.numericUpDownM3Ots3);
            this.groupBoxM3.Location = new System.Drawing.Point(150, 124);
            this.groupBoxM3.Name = "groupBoxM3";
            this.groupBoxM3.Size = new System.Drawing.Size(145, 126);
            this.groupBoxM3.TabStop = false;
            this.groupBoxM3.Text = "M3: веса / отступы";
            // 
            // numericUpDownM3Mass1
            // 
            this.numericUpDownM3Mass1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownM3Mass1.Location = new System.Drawing.Point(8, 18);
            this.numericUpDownM3Mass1.Name = "numericUpDownM3Mass1";
            this.numericUpDownM3Mass1.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDownM3Mass2
            // 
            this.numericUpDownM3Mass2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownM3Mass2.Location = new System.Drawing.Point(8, 44);
            this.numericUpDownM3Mass2.Name = "numericUpDownM3Mass2";
            this.numericUpDownM3Mass2.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDownM3Mass3
            // 
            this.numericUpDownM3Mass3.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownM3Mass3.Location = new System.Drawing.Point(8, 70);
            this.numericUpDownM3Mass3.Name = "numericUpDownM3Mass3";
            this.numericUpDownM3Mass3.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDownM3Ots2
            // 
            this.numericUpDownM3Ots2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownM3Ots2.Location = new System.Drawing.Point(76, 44);
            this.numericUpDownM3Ots2.Name = "numericUpDownM3Ots2";
            this.numericUpDownM3Ots2.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDownM3Ots3
            // 
            this.numericUpDownM3Ots3.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownM3Ots3.Location = new System.Drawing.Point(76, 70);
            this.numericUpDownM3Ots3.Name = "numericUpDownM3Ots3";
            this.numericUpDownM3Ots3.Size = new System.Drawing.Size(60, 20);
            // 
            // FormMNTrazor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 296);
            this.Controls.Add(this.groupBoxM3);
            this.Controls.Add(this.groupBoxM2);
            this.Controls.Add(this.groupBoxm3);
            this.Controls.Add(this.groupBoxm2);
            this.Controls.Add(this.groupBoxwespe);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormMNTrazor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "RZR";
            this.TopMost = true;
            this.groupBoxwespe.ResumeLayout(false);
            this.groupBoxwespe.PerformLayout();
            this.groupBoxm2.ResumeLayout(false);
            this.groupBoxm2.PerformLayout();
            this.groupBoxm3.ResumeLayout(false);
            this.groupBoxm3.PerformLayout();
            this.groupBoxM2.ResumeLayout(false);
            this.groupBoxM2.PerformLayout();
            this.groupBoxM3.ResumeLayout(false);
            this.groupBoxM3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2Mass1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2Mass2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2Mass3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3Mass1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3Mass2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3Mass3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3Ots2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM3Ots3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button buttonOk;
        private Button buttonCancel;
        private GroupBox groupBoxwespe;
        private RadioButton radioButton_wespe_Dis;
        private RadioButton radioButton_wespe_Ctrl;
        private RadioButton radioButton_wespe_Shift;
        private RadioButton radioButton_wespe_Alt;
        private GroupBox groupBoxm2;
        private RadioButton radioButton_m2_Dis;
        private RadioButton radioButton_m2_Ctrl;
        private RadioButton radioButton_m2_Shift;
        private RadioButton radioButton_m2_Alt;
        private GroupBox groupBoxm3;
        private RadioButton radioButton_m3_Dis;
        private RadioButton radioButton_m3_Ctrl;
        private RadioButton radioButton_m3_Shift;
        private RadioButton radioButton_m3_Alt;
        private GroupBox groupBoxM2;
        private NumericUpDown numericUpDownM2Mass1;
        private NumericUpDown numericUpDownM2Mass2;
        private NumericUpDown numericUpDownM2Mass3;
        private GroupBox groupBoxM3;
        private NumericUpDown numericUpDownM3Mass1;
        private NumericUpDown numericUpDownM3Mass2;
        private NumericUpDown numericUpDownM3Mass3;
        private NumericUpDown numericUpDownM3Ots2;
        private NumericUpDown numericUpDownM3Ots3;
    }
}
