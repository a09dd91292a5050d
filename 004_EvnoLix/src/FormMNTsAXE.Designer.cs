using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoLix
{
    partial class FormMNTsAXE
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
            this.groupBox8 = new GroupBox();
            this.radioButtonWctrl = new RadioButton();
            this.radioButtonWshift = new RadioButton();
            this.label1 = new Label();
            this.numericUpDownM2Mass1 = new NumericUpDown();
            this.checkBoxPriceActive = new CheckBox();
            this.checkBoxAX_CAN_Another = new CheckBox();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2Mass1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonHLP
            // 
            this.buttonHLP.Anchor = AnchorStyles.Bottom;
            this.buttonHLP.Location = new System.Drawing.Point(169, 90);
            this.buttonHLP.Name = "buttonHLP";
            this.buttonHLP.Size = new System.Drawing.Size(75, 23);
            this.buttonHLP.TabIndex = 96;
            this.buttonHLP.Text = "Справка";
            this.buttonHLP.UseVisualStyleBackColor = true;
            this.buttonHLP.Click += new System.EventHandler(this.buttonHLP_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(88, 90);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 95;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Bottom;
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(7, 90);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 94;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioButtonWctrl);
            this.groupBox8.Controls.Add(this.radioButtonWshift);
            this.groupBox8.Location = new System.Drawing.Point(130, 5);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(98, 50);
            this.groupBox8.TabIndex = 97;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "MODE";
            // 
            // radioButtonWctrl
            // 
            this.radioButtonWctrl.AutoSize = true;
            this.radioButtonWctrl.Location = new System.Drawing.Point(6, 12);
            this.radioButtonWctrl.Name = "radioButtonWctrl";
            this.radioButtonWctrl.Size = new System.Drawing.Size(46, 17);
            this.radioButtonWctrl.TabIndex = 23;
            this.radioButtonWctrl.TabStop = true;
            this.radioButtonWctrl.Text = "Limit";
            this.radioButtonWctrl.UseVisualStyleBackColor = true;
            // 
            // radioButtonWshift
            // 
            this.radioButtonWshift.AutoSize = true;
            this.radioButtonWshift.Location = new System.Drawing.Point(6, 30);
            this.radioButtonWshift.Name = "radioButtonWshift";
            this.radioButtonWshift.Size = new System.Drawing.Size(58, 17);
            this.radioButtonWshift.TabIndex = 24;
            this.radioButtonWshift.TabStop = true;
            this.radioButtonWshift.Text = "Market";
            this.radioButtonWshift.UseVisualStyleBackColor = true;
            this.radioButtonWshift.CheckedChanged += new System.EventHandler(this.radioButtonWshift_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 99;
            this.label1.Text = "Отступ";
            // 
            // numericUpDownM2Mass1
            // 
            this.numericUpDownM2Mass1.Location = new System.Drawing.Point(58, 34);
            this.numericUpDownM2Mass1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownM2Mass1.Name = "numericUpDownM2Mass1";
            this.numericUpDownM2Mass1.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownM2Mass1.TabIndex = 98;
            // 
            // checkBoxPriceActive
            // 
            this.checkBoxPriceActive.AutoSize = true;
            this.checkBoxPriceActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxPriceActive.Location = new System.Drawing.Point(12, 11);
            this.checkBoxPriceActive.Name = "checkBoxPriceActive";
            this.checkBoxPriceActive.Size = new System.Drawing.Size(109, 17);
            this.checkBoxPriceActive.TabIndex = 100;
            this.checkBoxPriceActive.Text = "Активировать";
            this.checkBoxPriceActive.UseVisualStyleBackColor = true;
            // 
            // checkBoxAX_CAN_Another
            // 
            this.checkBoxAX_CAN_Another.AutoSize = true;
            this.checkBoxAX_CAN_Another.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxAX_CAN_Another.Location = new System.Drawing.Point(12, 64);
            this.checkBoxAX_CAN_Another.Name = "checkBoxAX_CAN_Another";
            this.checkBoxAX_CAN_Another.Size = new System.Drawing.Size(188, 17);
            this.checkBoxAX_CAN_Another.TabIndex = 101;
            this.checkBoxAX_CAN_Another.Text = "Снимать противоположную";
            this.checkBoxAX_CAN_Another.UseVisualStyleBackColor = true;
            // 
            // FormMNTsAXE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 122);
            this.ControlBox = false;
            this.Controls.Add(this.checkBoxAX_CAN_Another);
            this.Controls.Add(this.checkBoxPriceActive);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownM2Mass1);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.buttonHLP);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormMNTsAXE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "AXT";
            this.TopMost = true;
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownM2Mass1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button buttonHLP;
        private Button buttonCancel;
        private Button buttonOk;
        private GroupBox groupBox8;
        private RadioButton radioButtonWctrl;
        private RadioButton radioButtonWshift;
        private Label label1;
        private CheckBox checkBoxPriceActive;
        public NumericUpDown numericUpDownM2Mass1;
        private CheckBox checkBoxAX_CAN_Another;
    }
}
