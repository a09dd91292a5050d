using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoLix
{
    partial class FormMNTsControl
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
            this.checkBoxActivePrice = new CheckBox();
            this.radioButtonAP_ADD = new RadioButton();
            this.radioButtonAP_CLOSE = new RadioButton();
            this.checkBoxCancelOrderVol = new CheckBox();
            this.checkBoxCanAllGVoL = new CheckBox();
            this.checkBoxCancelBeforeCloseAll = new CheckBox();
            this.checkBoxCC_Enabled = new CheckBox();
            this.checkBoxCC_REVERSE = new CheckBox();
            this.checkBoxCC_PART = new CheckBox();
            this.numericUpDownCC_PART = new NumericUpDown();
            this.groupBoxX1 = new GroupBox();
            this.radioButtonX1_BUY = new RadioButton();
            this.radioButtonX1_NONE = new RadioButton();
            this.radioButtonX1_SELL = new RadioButton();
            this.groupBoxX2 = new GroupBox();
            this.radioButtonX2_BUY = new RadioButton();
            this.radioButtonX2_NONE = new RadioButton();
            this.radioButtonX2_SELL = new RadioButton();
            this.checkBoxPRICE_IsPrice = new CheckBox();
            this.label1 = new Label();
            this.comboBoxO1 = new ComboBox();
            this.label2 = new Label();
            this.comboBoxO2 = new ComboBox();
            this.checkBoxFRZ = new CheckBox();
            this.comboBox1 = new ComboBox();
            this.groupBoxX1.SuspendLayout();
            this.groupBoxX2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCC_PART)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Bottom;
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(10, 399);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(95, 399);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivePrice
            // 
            this.checkBoxActivePrice.AutoSize = true;
            this.checkBoxActivePrice.UseVisualStyleBackColor = true;
            this.checkBoxActivePrice.Location = new System.Drawing.Point(12, 10);
            this.checkBoxActivePrice.Name = "checkBoxActivePrice";
            this.checkBoxActivePrice.Text = "Активная цена";
            // 
            // radioButtonAP_ADD
            // 
            this.radioButtonAP_ADD.AutoSize = true;
            this.radioButtonAP_ADD.UseVisualStyleBackColor = true;
            this.radioButtonAP_ADD.Location = new System.Drawing.Point(30, 32);
            this.radioButtonAP_ADD.Name = "radioButtonAP_ADD";
            this.radioButtonAP_ADD.Text = "Добавить";
            // 
            // radioButtonAP_CLOSE
            // 
            this.radioButtonAP_CLOSE.AutoSize = true;
            this.radioButtonAP_CLOSE.UseVisualStyleBackColor = true;
            this.radioButtonAP_CLOSE.Location = new System.Drawing.Point(110, 32);
            this.radioButtonAP_CLOSE.Name = "radioButtonAP_CLOSE";
            this.radioButtonAP_CLOSE.Text = "Закрыть";
            // 
            // checkBoxCancelOrderVol
            // 
            this.checkBoxCancelOrderVol.AutoSize = true;
            this.checkBoxCancelOrderVol.UseVisualStyleBackColor = true;
            this.checkBoxCancelOrderVol.Location = new System.Drawing.Point(12, 56);
            this.checkBoxCancelOrderVol.Name = "checkBoxCancelOrderVol";
            this.checkBoxCancelOrderVol.Text = "Снятие по объёму";
            // 
            // checkBoxCanAllGVoL
            // 
            this.checkBoxCanAllGVoL.AutoSize = true;
            this.checkBoxCanAllGVoL.UseVisualStyleBackColor = true;
            this.checkBoxCanAllGVoL.Location = new System.Drawing.Point(12, 78);
            this.checkBoxCanAllGVoL.Name = "checkBoxCanAllGVoL";
            this.checkBoxCanAllGVoL.Text = "Снять всё по объёму стакана";
            // 
            // checkBoxCancelBeforeCloseAll
            // 
            this.checkBoxCancelBeforeCloseAll.AutoSize = true;
            this.checkBoxCancelBeforeCloseAll.UseVisualStyleBackColor = true;
            this.checkBoxCancelBeforeCloseAll.Location = new System.Drawing.Point(12, 100);
            this.checkBoxCancelBeforeCloseAll.Name = "checkBoxCancelBeforeCloseAll";
            this.checkBoxCancelBeforeCloseAll.Text = "Снять всё перед закрытием";
            // 
            // checkBoxCC_Enabled
            // 
            this.checkBoxCC_Enabled.AutoSize = true;
            this.checkBoxCC_Enabled.UseVisualStyleBackColor = true;
            this.checkBoxCC_Enabled.Location = new System.Drawing.Point(12, 122);
            this.checkBoxCC_Enabled.Name = "checkBoxCC_Enabled";
            this.checkBoxCC_Enabled.Text = "Закрытие позиции";
            // 
            // checkBoxCC_REVERSE
            // 
            this.checkBoxCC_REVERSE.AutoSize = true;
            this.checkBoxCC_REVERSE.UseVisualStyleBackColor = true;
            this.checkBoxCC_REVERSE.Location = new System.Drawing.Point(12, 144);
            this.checkBoxCC_REVERSE.Name = "checkBoxCC_REVERSE";
            this.checkBoxCC_REVERSE.Text = "Переворот (правая кнопка)";
            // 
            // checkBoxCC_PART
            // 
            this.checkBoxCC_PART.AutoSize = true;
            this.checkBoxCC_PART.UseVisualStyleBackColor = true;
            this.checkBoxCC_PART.Location = new System.Drawing.Point(12, 166);
            this.checkBoxCC_PART.Name = "checkBoxCC_PART";
            this.checkBoxCC_PART.Text = "Частичное (средняя кнопка), %";
            // 
            // numericUpDownCC_PART
            // 
            this.numericUpDownCC_PART.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownCC_PART.Location = new System.Drawing.Point(210, 164);
            this.numericUpDownCC_PART.Name = "numericUpDownCC_PART";
            this.numericUpDownCC_PART.Size = new System.Drawing.Size(50, 20);
            // 
            // groupBoxX1
            // 
            this.groupBoxX1.Controls.Add(this.radioButtonX1_BUY);
            this.groupBoxX1.Controls.Add(this.radioButtonX1_NONE);
            this.groupBoxX1.Controls.Add(this.radioButtonX1_SELL);
            this.groupBoxX1.Location = new System.Drawing.Point(12, 190);
            this.groupBoxX1.Name = "groupBoxX1";
            this.groupBoxX1.Size = new System.Drawing.Size(120, 90);
            this.groupBoxX1.TabStop = false;
            this.groupBoxX1.Text = "Мышь X1";
            // 
            // radioButtonX1_BUY
            // 
            this.radioButtonX1_BUY.AutoSize = true;
            this.radioButtonX1_BUY.UseVisualStyleBackColor = true;
            this.radioButtonX1_BUY.Location = new System.Drawing.Point(8, 18);
            this.radioButtonX1_BUY.Name = "radioButtonX1_BUY";
            this.radioButtonX1_BUY.Text = "Покупка";
            // 
            // radioButtonX1_NONE
            // 
            this.radioButtonX1_NONE.AutoSize = true;
            this.radioButtonX1_NONE.UseVisualStyleBackColor = true;
            this.radioButtonX1_NONE.Location = new System.Drawing.Point(8, 40);
            this.radioButtonX1_NONE.Name = "radioButtonX1_NONE";
            this.radioButtonX1_NONE.Text = "Нет";
            // 
            // radioButtonX1_SELL
            // 
            this.radioButtonX1_SELL.AutoSize = true;
            this.radioButtonX1_SELL.UseVisualStyleBackColor = true;
            this.radioButtonX1_SELL.Location = new System.Drawing.Point(8, 62);
            this.radioButtonX1_SELL.Name = "radioButtonX1_SELL";
            this.radioButtonX1_SELL.Text = "Продажа";
            // 
            // groupBoxX2
            // 
            this.groupBoxX2.Controls.Add(this.radioButtonX2_BUY);
            this.groupBoxX2.Controls.Add(this.radioButtonX2_NONE);
            this.groupBoxX2.Controls.Add(this.radioButtonX2_SELL);
            this.groupBoxX2.Location = new System.Drawing.Point(140, 190);
            this.groupBoxX2.Name = "groupBoxX2";
            this.groupBoxX2.Size = new System.Drawing.Size(120, 90);
            this.groupBoxX2.TabStop = false;
            this.groupBoxX2.Text = "Мышь X2";
            // 
            // radioButtonX2_BUY
            // 
            this.radioButtonX2_BUY.AutoSize = true;
            this.radioButtonX2_BUY.UseVisualStyleBackColor = true;
            this.radioButtonX2_BUY.Location = new System.Drawing.Point(8, 18);
            this.radioButtonX2_BUY.Name = "radioButtonX2_BUY";
            this.radioButtonX2_BUY.Text = "Покупка";
            // 
            // radioButtonX2_NONE
            // 
            this.radioButtonX2_NONE.AutoSize = true;
            this.radioButtonX2_NONE.UseVisualStyleBackColor = true;
            this.radioButtonX2_NONE.Location = new System.Drawing.Point(8, 40);
            this.radioButtonX2_NONE.Name = "radioButtonX2_NONE";
            this.radioButtonX2_NONE.Text = "Нет";
            // 
            // radioButtonX2_SELL
            // 
            this.radioButtonX2_SELL.AutoSize = true;
            this.radioButtonX2_SELL.UseVisualStyleBackColor = true;
            this.radioButtonX2_SELL.Location = new System.Drawing.Point(8, 62);
            this.radioButtonX2_SELL.Name = "radioButtonX2_SELL";
            this.radioButtonX2_SELL.Text = "Продажа";
            // 
            // checkBoxPRICE_IsPrice
            // 
            this.checkBoxPRICE_IsPrice.AutoSize = true;
            this.checkBoxPRICE_IsPrice.UseVisualStyleBackColor = true;
            this.checkBoxPRICE_IsPrice.Location = new System.Drawing.Point(12, 290);
            this.checkBoxPRICE_IsPrice.Name = "checkBoxPRICE_IsPrice";
            this.checkBoxPRICE_IsPrice.Text = "Поле цены";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 314);
            this.label1.Name = "label1";
            this.label1.Text = "Покупка по цене";
            // 
            // comboBoxO1
            // 
            this.comboBoxO1.FormattingEnabled = true;
            this.comboBoxO1.Location = new System.Drawing.Point(168, 311);
            this.comboBoxO1.Name = "comboBoxO1";
            this.comboBoxO1.Size = new System.Drawing.Size(92, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 340);
            this.label2.Name = "label2";
            this.label2.Text = "Продажа по цене";
            // 
            // comboBoxO2
            // 
            this.comboBoxO2.FormattingEnabled = true;
            this.comboBoxO2.Location = new System.Drawing.Point(168, 337);
            this.comboBoxO2.Name = "comboBoxO2";
            this.comboBoxO2.Size = new System.Drawing.Size(92, 21);
            // 
            // checkBoxFRZ
            // 
            this.checkBoxFRZ.AutoSize = true;
            this.checkBoxFRZ.UseVisualStyleBackColor = true;
            this.checkBoxFRZ.Location = new System.Drawing.Point(12, 366);
            this.checkBoxFRZ.Name = "checkBoxFRZ";
            this.checkBoxFRZ.Text = "Заморозка, клавиша";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(168, 363);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(92, 21);
            // 
            // FormMNTsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(272, 432);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.checkBoxFRZ);
            this.Controls.Add(this.comboBoxO2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxO1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxPRICE_IsPrice);
            this.Controls.Add(this.groupBoxX2);
            this.Controls.Add(this.groupBoxX1);
            this.Controls.Add(this.numericUpDownCC_PART);
            this.Controls.Add(this.checkBoxCC_PART);
            this.Controls.Add(this.checkBoxCC_REVERSE);
            this.Controls.Add(this.checkBoxCC_Enabled);
            this.Controls.Add(this.checkBoxCancelBeforeCloseAll);
            this.Controls.Add(this.checkBoxCanAllGVoL);
            this.Controls.Add(this.checkBoxCancelOrderVol);
            this.Controls.Add(this.radioButtonAP_CLOSE);
            this.Controls.Add(this.radioButtonAP_ADD);
            this.Controls.Add(this.checkBoxActivePrice);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormMNTsControl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Control";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormMNTsControl_Load);
            this.groupBoxX1.ResumeLayout(false);
            this.groupBoxX1.PerformLayout();
            this.groupBoxX2.ResumeLayout(false);
            this.groupBoxX2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCC_PART)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button buttonOk;
        private Button buttonCancel;
        private CheckBox checkBoxActivePrice;
        private RadioButton radioButtonAP_ADD;
        private RadioButton radioButtonAP_CLOSE;
        private CheckBox checkBoxCancelOrderVol;
        private CheckBox checkBoxCanAllGVoL;
        private CheckBox checkBoxCancelBeforeCloseAll;
        private CheckBox checkBoxCC_Enabled;
        private CheckBox checkBoxCC_REVERSE;
        private CheckBox checkBoxCC_PART;
        private NumericUpDown numericUpDownCC_PART;
        private GroupBox groupBoxX1;
        private RadioButton radioButtonX1_BUY;
        private RadioButton radioButtonX1_NONE;
        private RadioButton radioButtonX1_SELL;
        private GroupBox groupBoxX2;
        private RadioButton radioButtonX2_BUY;
        private RadioButton radioButtonX2_NONE;
        private RadioButton radioButtonX2_SELL;
        private CheckBox checkBoxPRICE_IsPrice;
        private Label label1;
        public ComboBox comboBoxO1;
        private Label label2;
        public ComboBox comboBoxO2;
        private CheckBox checkBoxFRZ;
        public ComboBox comboBox1;
    }
}
