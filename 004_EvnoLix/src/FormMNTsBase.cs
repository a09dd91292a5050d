/*
 * A fixed, topmost settings dialog offering one choice among four radio buttons in one group and
 * one among two in another. The caller sets the boolean properties to preselect buttons, shows the
 * form, then reads the same properties back. When it is shown modally, Ok and Cancel close it and
 * return their DialogResult.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvnoLix
{
	public class FormMNTsBase : System.Windows.Forms.Form 
	{
		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox8;
        private RadioButton radioButtonQ1;
        private RadioButton radioButtonQ2;
        private GroupBox groupBox1;
        private RadioButton radioButtonD2;
        private RadioButton radioButtonD1;
        private RadioButton radioButtonRTS;
        private RadioButton radioButtonMMVB;
        public Button buttonCancel;
        public Button buttonOk;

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

		private void InitializeComponent()
		{
            groupBox8 = new System.Windows.Forms.GroupBox();
            radioButtonQ1 = new System.Windows.Forms.RadioButton();
            radioButtonQ2 = new System.Windows.Forms.RadioButton();
            buttonCancel = new System.Windows.Forms.Button();
            buttonOk = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            radioButtonD2 = new System.Windows.Forms.RadioButton();
            radioButtonD1 = new System.Windows.Forms.RadioButton();
            radioButtonRTS = new System.Windows.Forms.RadioButton();
            radioButtonMMVB = new System.Windows.Forms.RadioButton();
            groupBox8.SuspendLayout();
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(radioButtonQ1);
            groupBox8.Controls.Add(radioButtonQ2);
            groupBox8.Location = new System.Drawing.Point(138, 2);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new System.Drawing.Size(98, 56);
            groupBox8.TabIndex = 75;
            groupBox8.TabStop = false;
            groupBox8.Text = "Выбор QUIK";
            // 
            // radioButtonQ1
            // 
            radioButtonQ1.AutoSize = true;
            radioButtonQ1.Location = new System.Drawing.Point(6, 16);
            radioButtonQ1.Name = "radioButtonQ1";
            radioButtonQ1.Size = new System.Drawing.Size(75, 17);
            radioButtonQ1.TabIndex = 23;
            radioButtonQ1.TabStop = true;
            radioButtonQ1.Text = "Основной";
            radioButtonQ1.UseVisualStyleBackColor = true;
            // 
            // radioButtonQ2
            // 
            radioButtonQ2.AutoSize = true;
            radioButtonQ2.Location = new System.Drawing.Point(6, 35);
            radioButtonQ2.Name = "radioButtonQ2";
            radioButtonQ2.Size = new System.Drawing.Size(90, 17);
            radioButtonQ2.TabIndex = 24;
            radioButtonQ2.TabStop = true;
            radioButtonQ2.Text = "Дополнител.";
            radioButtonQ2.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.Location = new System.Drawing.Point(127, 70);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(75, 23);
            buttonCancel.TabIndex = 74;
            buttonCancel.Text = "Отмена";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            buttonOk.Location = new System.Drawing.Point(40, 70);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new System.Drawing.Size(75, 23);
            buttonOk.TabIndex = 73;
            buttonOk.Text = "Ok";
            buttonOk.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(radioButtonD2);
            groupBox1.Controls.Add(radioButtonD1);
            groupBox1.Controls.Add(radioButtonRTS);
            groupBox1.Controls.Add(radioButtonMMVB);
            groupBox1.Location = new System.Drawing.Point(7, 2);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(126, 56);
            groupBox1.TabIndex = 72;
            groupBox1.TabStop = false;
            groupBox1.Text = "Счета";
            // 
            // radioButtonD2
            // 
            radioButtonD2.AutoSize = true;
            radioButtonD2.Location = new System.Drawing.Point(63, 35);
            radioButtonD2.Name = "radioButtonD2";
            radioButtonD2.Size = new System.Drawing.Size(61, 17);
            radioButtonD2.TabIndex = 28;
            radioButtonD2.TabStop = true;
            radioButtonD2.Text = "Доп. 2 ";
            radioButtonD2.UseVisualStyleBackColor = true;
            // 
            // radioButtonD1
            // 
            radioButtonD1.AutoSize = true;
            radioButtonD1.Location = new System.Drawing.Point(63, 16);
            radioButtonD1.Name = "radioButtonD1";
            radioButtonD1.Size = new System.Drawing.Size(61, 17);
            radioButtonD1.TabIndex = 27;
            radioButtonD1.TabStop = true;
            radioButtonD1.Text = "Доп. 1 ";
            radioButtonD1.UseVisualStyleBackColor = true;
            // 
            // radioButtonRTS
            // 
            radioButtonRTS.AutoSize = true;
            radioButtonRTS.Location = new System.Drawing.Point(5, 35);
            radioButtonRTS.Name = "radioButtonRTS";
            radioButtonRTS.Size = new System.Drawing.Size(46, 17);
            radioButtonRTS.TabIndex = 26;
            radioButtonRTS.TabStop = true;
            radioButtonRTS.Text = "РТС";
            radioButtonRTS.UseVisualStyleBackColor = true;
            // 
            // radioButtonMMVB
            // 
            radioButtonMMVB.AutoSize = true;
            radioButtonMMVB.Location = new System.Drawing.Point(5, 15);
            radioButtonMMVB.Name = "radioButtonMMVB";
            radioButtonMMVB.Size = new System.Drawing.Size(57, 17);
            radioButtonMMVB.TabIndex = 25;
            radioButtonMMVB.TabStop = true;
            radioButtonMMVB.Text = "ММВБ";
            radioButtonMMVB.UseVisualStyleBackColor = true;
            // 
            // FormMNTsBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(242, 103);
            ControlBox = false;
            Controls.Add(groupBox8);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOk);
            Controls.Add(groupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(248, 129);
            MinimizeBox = false;
            Name = "FormMNTsBase";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Основные настройки";
            TopMost = true;
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
		}
        public FormMNTsBase()
		{
			ClientSize = new System.Drawing.Size(this.Width-10, this.Height-36);
			InitializeComponent();
		}

        /// <summary>
        /// Each property reads or writes one radio button. Setting true unchecks the others in its
        /// group, but setting false can leave that group with nothing checked.
        /// </summary>
        public bool InfMMVB
        {
            get { return radioButtonMMVB.Checked; }
            set { radioButtonMMVB.Checked = value; }
        }

        public bool InfRTS
        {
            get { return radioButtonRTS.Checked; }
            set { radioButtonRTS.Checked = value; }
        }

        public bool InfD1
        {
            get { return radioButtonD1.Checked; }
            set { radioButtonD1.Checked = value; }
        }

        public bool InfD2
        {
            get { return radioButtonD2.Checked; }
            set { radioButtonD2.Checked = value; }
        }

        /// <summary>
        /// Q1 and Q2 sit in their own group box, so their choice is independent of the four-button
        /// group.
        /// </summary>
        public bool Q1
        {
            get { return radioButtonQ1.Checked; }
            set { radioButtonQ1.Checked = value; }
        }

        public bool Q2
        {
            get { return radioButtonQ2.Checked; }
            set { radioButtonQ2.Checked = value; }
        }
	}

}
