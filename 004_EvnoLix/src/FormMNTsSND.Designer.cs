using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoLix
{
    partial class FormMNTsSND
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
            this.checkBoxOR = new CheckBox();
            this.textBoxOR = new TextBox();
            this.checkBoxCN = new CheckBox();
            this.textBoxCN = new TextBox();
            this.checkBoxOT = new CheckBox();
            this.textBoxOT = new TextBox();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Bottom;
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(10, 103);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(95, 103);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // checkBoxOR
            // 
            this.checkBoxOR.AutoSize = true;
            this.checkBoxOR.UseVisualStyleBackColor = true;
            this.checkBoxOR.Location = new System.Drawing.Point(12, 14);
            this.checkBoxOR.Name = "checkBoxOR";
            this.checkBoxOR.Text = "Заявки";
            // 
            // textBoxOR
            // 
            this.textBoxOR.Location = new System.Drawing.Point(90, 12);
            this.textBoxOR.Name = "textBoxOR";
            this.textBoxOR.Size = new System.Drawing.Size(180, 20);
            // 
            // checkBoxCN
            // 
            this.checkBoxCN.AutoSize = true;
            this.checkBoxCN.UseVisualStyleBackColor = true;
            this.checkBoxCN.Location = new System.Drawing.Point(12, 42);
            this.checkBoxCN.Name = "checkBoxCN";
            this.checkBoxCN.Text = "Снятие";
            // 
            // textBoxCN
            // 
            this.textBoxCN.Location = new System.Drawing.Point(90, 40);
            this.textBoxCN.Name = "textBoxCN";
            this.textBoxCN.Size = new System.Drawing.Size(180, 20);
            // 
            // checkBoxOT
            // 
            this.checkBoxOT.AutoSize = true;
            this.checkBoxOT.UseVisualStyleBackColor = true;
            this.checkBoxOT.Location = new System.Drawing.Point(12, 70);
            this.checkBoxOT.Name = "checkBoxOT";
            this.checkBoxOT.Text = "Прочее";
            // 
            // textBoxOT
            // 
            this.textBoxOT.Location = new System.Drawing.Point(90, 68);
            this.textBoxOT.Name = "textBoxOT";
            this.textBoxOT.Size = new System.Drawing.Size(180, 20);
            // 
            // FormMNTsSND
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 136);
            this.Controls.Add(this.textBoxOT);
            this.Controls.Add(this.checkBoxOT);
            this.Controls.Add(this.textBoxCN);
            this.Controls.Add(this.checkBoxCN);
            this.Controls.Add(this.textBoxOR);
            this.Controls.Add(this.checkBoxOR);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormMNTsSND";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Sound";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button buttonOk;
        private Button buttonCancel;
        private CheckBox checkBoxOR;
        private TextBox textBoxOR;
        private CheckBox checkBoxCN;
        private TextBox textBoxCN;
        private CheckBox checkBoxOT;
        private TextBox textBoxOT;
    }
}
