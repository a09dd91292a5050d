/*
 * Shows a small fixed tool-window dialog where the user picks one of six row heights, from 24 down
 * to 14 pixels, then closes it with OK or Cancel. The six radio buttons sit in one group box, so
 * checking one unchecks the rest. Each VIS_Fonts_* property reads or writes one button's Checked
 * state, letting a caller preset a choice and read it back afterwards.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace EvnoLix
{
	/// <summary>
	/// Summary description for FormNUKsVisual.
	/// </summary>
	public class FormNUKsVISUAL : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button buttonHLP;
		/// <summary>
		/// Its Cancel DialogResult closes a modal dialog with that result without needing a click
		/// handler; buttonOk does the same with OK.
		/// </summary>
		public System.Windows.Forms.Button buttonCancel;
		public System.Windows.Forms.Button buttonOk;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Sharing this container is what makes the six radio buttons mutually exclusive.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox13;
        /// <summary>
        /// Property mapping by label: Fb is 24, Fm is 22, Fs is 20, Fv is 18, Ft is 16 and this one
        /// is 14 pixels.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonFonts_SM14;
        private System.Windows.Forms.RadioButton radioButtonFt;
        private System.Windows.Forms.RadioButton radioButtonFv;
        private System.Windows.Forms.RadioButton radioButtonFs;
        private System.Windows.Forms.RadioButton radioButtonFb;
        private System.Windows.Forms.RadioButton radioButtonFm;
         
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped.
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonHLP = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.radioButtonFonts_SM14 = new System.Windows.Forms.RadioButton();
            this.radioButtonFt = new System.Windows.Forms.RadioButton();
            this.radioButtonFv = new System.Windows.Forms.RadioButton();
            this.radioButtonFs = new System.Windows.Forms.RadioButton();
            this.radioButtonFb = new System.Windows.Forms.RadioButton();
            this.radioButtonFm = new System.Windows.Forms.RadioButton();
            this.groupBox13.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonHLP
            // 
            this.buttonHLP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHLP.Location = new System.Drawing.Point(182, 229);
            this.buttonHLP.Name = "buttonHLP";
            this.buttonHLP.Size = new System.Drawing.Size(75, 23);
            this.buttonHLP.TabIndex = 94;
            this.buttonHLP.Text = "Справка";
            this.buttonHLP.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Location = new System.Drawing.Point(103, 229);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 93;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOk.Location = new System.Drawing.Point(24, 229);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 92;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.radioButtonFonts_SM14);
            this.groupBox13.Controls.Add(this.radioButtonFt);
            this.groupBox13.Controls.Add(this.radioButtonFv);
            this.groupBox13.Controls.Add(this.radioButtonFs);
            this.groupBox13.Controls.Add(this.radioButtonFb);
            this.groupBox13.Controls.Add(this.radioButtonFm);
            this.groupBox13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox13.Location = new System.Drawing.Point(7, 2);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(122, 116);
            this.groupBox13.TabIndex = 95;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Высота строки";
            // 
            // radioButtonFonts_SM14
            // 
            this.radioButtonFonts_SM14.AutoSize = true;
            this.radioButtonFonts_SM14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonFonts_SM14.Location = new System.Drawing.Point(6, 97);
            this.radioButtonFonts_SM14.Name = "radioButtonFonts_SM14";
            this.radioButtonFonts_SM14.Size = new System.Drawing.Size(65, 17);
            this.radioButtonFonts_SM14.TabIndex = 28;
            this.radioButtonFonts_SM14.TabStop = true;
            this.radioButtonFonts_SM14.Text = "14 pixels";
            this.radioButtonFonts_SM14.UseVisualStyleBackColor = true;
            // 
            // radioButtonFt
            // 
            this.radioButtonFt.AutoSize = true;
            this.radioButtonFt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonFt.Location = new System.Drawing.Point(6, 80);
            this.radioButtonFt.Name = "radioButtonFt";
            this.radioButtonFt.Size = new System.Drawing.Size(65, 17);
            this.radioButtonFt.TabIndex = 27;
            this.radioButtonFt.TabStop = true;
            this.radioButtonFt.Text = "16 pixels";
            this.radioButtonFt.UseVisualStyleBackColor = true;
            // 
            // radioButtonFv
            // 
            this.radioButtonFv.AutoSize = true;
            this.radioButtonFv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonFv.Location = new System.Drawing.Point(6, 63);
            this.radioButtonFv.Name = "radioButtonFv";
            this.radioButtonFv.Size = new System.Drawing.Size(65, 17);
            this.radioButtonFv.TabIndex = 26;
            this.radioButtonFv.TabStop = true;
            this.radioButtonFv.Text = "18 pixels";
            this.radioButtonFv.UseVisualStyleBackColor = true;
            // 
            // radioButtonFs
            // 
            this.radioButtonFs.AutoSize = true;
            this.radioButtonFs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonFs.Location = new System.Drawing.Point(6, 46);
            this.radioButtonFs.Name = "radioButtonFs";
            this.radioButtonFs.Size = new System.Drawing.Size(65, 17);
            this.radioButtonFs.TabIndex = 25;
            this.radioButtonFs.TabStop = true;
            this.radioButtonFs.Text = "20 pixels";
            this.radioButtonFs.UseVisualStyleBackColor = true;
            // 
            // radioButtonFb
            // 
            this.radioButtonFb.AutoSize = true;
            this.radioButtonFb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonFb.Location = new System.Drawing.Point(6, 12);
            this.radioButtonFb.Name = "radioButtonFb";
            this.radioButtonFb.Size = new System.Drawing.Size(65, 17);
            this.radioButtonFb.TabIndex = 23;
            this.radioButtonFb.TabStop = true;
            this.radioButtonFb.Text = "24 pixels";
            this.radioButtonFb.UseVisualStyleBackColor = true;
            // 
            // radioButtonFm
            // 
            this.radioButtonFm.AutoSize = true;
            this.radioButtonFm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonFm.Location = new System.Drawing.Point(6, 29);
            this.radioButtonFm.Name = "radioButtonFm";
            this.radioButtonFm.Size = new System.Drawing.Size(65, 17);
            this.radioButtonFm.TabIndex = 24;
            this.radioButtonFm.TabStop = true;
            this.radioButtonFm.Text = "22 pixels";
            this.radioButtonFm.UseVisualStyleBackColor = true;
            // 
            // FormNUKsVISUAL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 264);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox13);
            this.Controls.Add(this.buttonHLP);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormNUKsVISUAL";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Visual";
            this.TopMost = true;
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.ResumeLayout(false);

        }
		#region Constructor
		public FormNUKsVISUAL()
		{
            this.ClientSize = new System.Drawing.Size(this.Width - 10, this.Height - 36);
			InitializeComponent();		
		}

        #endregion constructor

        /// <summary>
        /// Setting true unchecks the sibling buttons through auto-check, whereas setting false only
        /// clears this one and can leave every property false.
        /// </summary>
        public bool VIS_Fonts_24
        {
            get
            {
                return radioButtonFb.Checked;
            }
            set
            {
                radioButtonFb.Checked = value;
            }
        }

        public bool VIS_Fonts_22
        {
            get { return radioButtonFm.Checked; }
            set
            {
                radioButtonFm.Checked = value;
            }
        }
        public bool VIS_Fonts_20
        {
            get { return radioButtonFs.Checked; }
            set
            {
                radioButtonFs.Checked = value;
            }
        }
        public bool VIS_Fonts_18
        {
            get
            {
                return radioButtonFv.Checked;
            }
            set
            {
                radioButtonFv.Checked = value;
            }
        }
        public bool VIS_Fonts_16
        {
            get
            {
                return radioButtonFt.Checked;
            }
            set
            {
                radioButtonFt.Checked = value;
            }
        }
        /// <summary>
        /// The smallest height; read after closing, it reports the user's final selection like the
        /// other five properties.
        /// </summary>
        public bool VIS_Fonts_14
        {
            get
            {
                return radioButtonFonts_SM14.Checked;
            }
            set
            {
                radioButtonFonts_SM14.Checked = value;
            }
        }

	}
}
