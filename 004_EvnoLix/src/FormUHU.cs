/*
 * Settings dialog for an activation flag, an option flag and a signed integer level, exposed as
 * properties that read and write the controls directly. iHLP, set by the caller before showing the
 * form, picks which help topic the Help button opens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;

namespace EvnoLix
{     
     	public class FormUHU : Form
	{		
        private Button buttonCancel;
        private System.ComponentModel.IContainer components = null;
        private Button buttonOk;
        private Label label1;
        private NumericUpDown numericUpDownM2Mass1;
        private CheckBox checkBoxUHUactive;
        private Button buttonHLP;
        /// <summary>
        /// A value of 0 opens topic 908 and 1 opens topic 5105. Any other value makes the Help
        /// button do nothing.
        /// </summary>
        public int iHLP = 0;

		protected override void Dispose( bool disposing )
		{
		    if( disposing )
            {
			    if(components != null)
			    {
				    components.Dispose();
			    }
		    }
		    base.Dispose( disposing );
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
           this.buttonCancel = new Button();
           this.buttonOk = new Button();
           this.label1 = new Label();
           this.numericUpDownM2Mass1 = new NumericUpDown();
           this.checkBoxUhuForDop = new CheckBox();
           this.checkBoxUHUactive = new CheckBox();
           this.buttonHLP = new Button();
           ((ISupportInitialize)(this.numericUpDownM2Mass1)).BeginInit();
           this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(102, 73);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 78;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Bottom;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(15, 73);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 77;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 82;
            this.label1.Text = "Нулевой уровень";
            // 
            // numericUpDownM2Mass1
            // 
            this.numericUpDownM2Mass1.Location = new System.Drawing.Point(111, 25);
            this.numericUpDownM2Mass1.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numericUpDownM2Mass1.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.numericUpDownM2Mass1.Name = "numericUpDownM2Mass1";
            this.numericUpDownM2Mass1.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownM2Mass1.TabIndex = 81;
            // 
            // checkBoxUhuForDop
            // 
            this.checkBoxUhuForDop.AutoSize = true;
            this.checkBoxUhuForDop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxUhuForDop.Location = new System.Drawing.Point(8, 50);
            this.checkBoxUhuForDop.Name = "checkBoxUhuForDop";
            this.checkBoxUhuForDop.Size = new System.Drawing.Size(176, 17);
            this.checkBoxUhuForDop.TabIndex = 83;
            this.checkBoxUhuForDop.Text = "Прим. для доп. операции";
            this.checkBoxUhuForDop.UseVisualStyleBackColor = true;
            // 
            // checkBoxUHUactive
            // 
            this.checkBoxUHUactive.AutoSize = true;
            this.checkBoxUHUactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxUHUactive.Location = new System.Drawing.Point(8, 5);
            this.checkBoxUHUactive.Name = "checkBoxUHUactive";
            this.checkBoxUHUactive.Size = new System.Drawing.Size(109, 17);
            this.checkBoxUHUactive.TabIndex = 84;
            this.checkBoxUHUactive.Text = "Активировать";
            this.checkBoxUHUactive.UseVisualStyleBackColor = true;
            // 
            // buttonHLP
            // 
            this.buttonHLP.Location = new System.Drawing.Point(60, 101);
            this.buttonHLP.Name = "buttonHLP";
            this.buttonHLP.Size = new System.Drawing.Size(75, 23);
            this.buttonHLP.TabIndex = 85;
            this.buttonHLP.Text = "Справка";
            this.buttonHLP.UseVisualStyleBackColor = true;
            this.buttonHLP.Click += new System.EventHandler(this.buttonHLP_Click);
            // 
            // FormUHU
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(192, 129);
            this.ControlBox = false;
            this.Controls.Add(this.buttonHLP);
            this.Controls.Add(this.checkBoxUHUactive);
            this.Controls.Add(this.checkBoxUhuForDop);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownM2Mass1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormUHU";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Настройки";
            this.TopMost = true;
            ((ISupportInitialize)(this.numericUpDownM2Mass1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public CheckBox checkBoxUhuForDop;

		public FormUHU()
		{
			
			// InitializeComponent later sets ClientSize to 192 by 129, replacing this size.
			ClientSize = new System.Drawing.Size(Width-10, Height-36);
			InitializeComponent();
			
		}

        public Int32 UHU_null
        {
            // The control accepts -10000000 to 10000000, because the Minimum decimal carries the
            // sign bit in its flags word. The getter truncates to int, and an out-of-range set
            // throws ArgumentOutOfRangeException.
            get { return (int)this.numericUpDownM2Mass1.Value; }
            set { this.numericUpDownM2Mass1.Value = value; }
        }
        public bool UHU_Dop
        {
            get { return this.checkBoxUhuForDop.Checked; }
            set { this.checkBoxUhuForDop.Checked = value; }
        }
        public bool UHU_Active
        {
            get { return this.checkBoxUHUactive.Checked; }
            set { this.checkBoxUHUactive.Checked = value; }
        }

        private void buttonHLP_Click(object sender, EventArgs e)
        {
           // Any exception from ShowHelp is caught and dropped, so the dialog stays open.
           try
           {
               if (iHLP ==0)
                    Help.ShowHelp(this, @"c:\BeldaZo\manual.chm", HelpNavigator.TopicId, "908");
					// This if is not nested in the one above, so both tests run. iHLP cannot be 0
					// and 1 at once, so at most one topic opens.
					if (iHLP ==1)
                    Help.ShowHelp(this, @"c:\BeldaZo\manual.chm", HelpNavigator.TopicId, "5105");
           }
           catch
           {
               
           }
        }
	}
}
