/*
 * Dialog for picking one of four lot-synchronisation modes. The four radio buttons sit directly on
 * the form, so they form a single exclusive group. Each public property reads or sets one button.
 * Ok and Cancel close the dialog through their DialogResult values without any checks, and Help
 * opens a topic in a fixed manual file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace EvnoLix
{
    public class FormSync : Form
    {
        private readonly IContainer components = null;

        private Button buttonHLP;
        private Button buttonCancel;
        private Button buttonOk;
        private RadioButton radioButtonNONE;
        public RadioButton radioButtonMON_PRIBOR;
        public RadioButton radioButtonMON_PRIBOR1;
        public RadioButton radioButtonMON_PRIBOR2;

        public FormSync()
        {
            ClientSize = new Size(Width - 10, Height - 36);
            InitializeComponent();
        }

        /// <summary>
        /// Setting one of these properties to true unchecks the other three. Setting it to false
        /// leaves all four unchecked.
        /// </summary>
        public bool SYNC_MONvsPRIB_Lots
        {
            get { return radioButtonMON_PRIBOR.Checked; }
            set { radioButtonMON_PRIBOR.Checked = value; }
        }

        public bool SYNC_MONvsPRIB_Lots1
        {
            get { return radioButtonMON_PRIBOR1.Checked; }
            set { radioButtonMON_PRIBOR1.Checked = value; }
        }

        public bool SYNC_MONvsPRIB_Lots2
        {
            get { return radioButtonMON_PRIBOR2.Checked; }
            set { radioButtonMON_PRIBOR2.Checked = value; }
        }

        public bool SYNC_MONvsPRIB_Lots_NONE
        {
            get { return radioButtonNONE.Checked; }
            set { radioButtonNONE.Checked = value; }
        }

        /// <summary>
        /// Any exception from opening the help file is swallowed.
        /// </summary>
        private void buttonHLP_Click(object sender, EventArgs e)
        {
            try
            {
                Help.ShowHelp(this, "c:\\BeldaZo\\manual.chm", HelpNavigator.TopicId, "911");
            }
            catch
            {
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. Only Help has a click handler; Ok and Cancel rely on their DialogResult
        /// values.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonHLP = new Button();
            this.buttonCancel = new Button();
            this.buttonOk = new Button();
            this.radioButtonMON_PRIBOR = new RadioButton();
            this.radioButtonMON_PRIBOR1 = new RadioButton();
            this.radioButtonMON_PRIBOR2 = new RadioButton();
            this.radioButtonNONE = new RadioButton();
            this.SuspendLayout();
            // 
            // buttonHLP
            // 
            this.buttonHLP.Anchor = AnchorStyles.Bottom;
            this.buttonHLP.Location = new Point(207, 118);
            this.buttonHLP.Name = "buttonHLP";
            this.buttonHLP.Size = new Size(75, 23);
            this.buttonHLP.TabIndex = 100;
            this.buttonHLP.Text = "Справка";
            this.buttonHLP.UseVisualStyleBackColor = true;
            this.buttonHLP.Click += new EventHandler(this.buttonHLP_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(126, 118);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 99;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Bottom;
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(47, 118);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 98;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // radioButtonMON_PRIBOR
            // 
            this.radioButtonMON_PRIBOR.AutoSize = true;
            this.radioButtonMON_PRIBOR.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
            this.radioButtonMON_PRIBOR.Location = new Point(11, 12);
            this.radioButtonMON_PRIBOR.Name = "radioButtonMON_PRIBOR";
            this.radioButtonMON_PRIBOR.Size = new Size(301, 17);
            this.radioButtonMON_PRIBOR.TabIndex = 102;
            this.radioButtonMON_PRIBOR.TabStop = true;
            this.radioButtonMON_PRIBOR.Text = "Синхронизировать лоты Прибора и Монолита ";
            this.radioButtonMON_PRIBOR.UseVisualStyleBackColor = true;
            // 
            // radioButtonMON_PRIBOR1
            // 
            this.radioButtonMON_PRIBOR1.AutoSize = true;
            this.radioButtonMON_PRIBOR1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
            this.radioButtonMON_PRIBOR1.Location = new Point(11, 35);
            this.radioButtonMON_PRIBOR1.Name = "radioButtonMON_PRIBOR1";
            this.radioButtonMON_PRIBOR1.Size = new Size(308, 17);
            this.radioButtonMON_PRIBOR1.TabIndex = 103;
            this.radioButtonMON_PRIBOR1.TabStop = true;
            this.radioButtonMON_PRIBOR1.Text = "Синхронизировать лоты Прибора и Монолита 1";
            this.radioButtonMON_PRIBOR1.UseVisualStyleBackColor = true;
            // 
            // radioButtonMON_PRIBOR2
            // 
            this.radioButtonMON_PRIBOR2.AutoSize = true;
            this.radioButtonMON_PRIBOR2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
            this.radioButtonMON_PRIBOR2.Location = new Point(11, 58);
            this.radioButtonMON_PRIBOR2.Name = "radioButtonMON_PRIBOR2";
            this.radioButtonMON_PRIBOR2.Size = new Size(308, 17);
            this.radioButtonMON_PRIBOR2.TabIndex = 104;
            this.radioButtonMON_PRIBOR2.TabStop = true;
            this.radioButtonMON_PRIBOR2.Text = "Синхронизировать лоты Прибора и Монолита 2";
            this.radioButtonMON_PRIBOR2.UseVisualStyleBackColor = true;
            // 
            // radioButtonNONE
            // 
            this.radioButtonNONE.AutoSize = true;
            this.radioButtonNONE.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(204)));
            this.radioButtonNONE.Location = new Point(11, 81);
            this.radioButtonNONE.Name = "radioButtonNONE";
            this.radioButtonNONE.Size = new Size(155, 17);
            this.radioButtonNONE.TabIndex = 105;
            this.radioButtonNONE.TabStop = true;
            this.radioButtonNONE.Text = "Не синхронизировать";
            this.radioButtonNONE.UseVisualStyleBackColor = true;
            // 
            // FormSync
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(329, 150);
            this.ControlBox = false;
            this.Controls.Add(this.radioButtonNONE);
            this.Controls.Add(this.radioButtonMON_PRIBOR2);
            this.Controls.Add(this.radioButtonMON_PRIBOR1);
            this.Controls.Add(this.radioButtonMON_PRIBOR);
            this.Controls.Add(this.buttonHLP);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormSync";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Sync";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
