/*
 * Modal options dialog that shows four check boxes as bool properties, so a caller can set them
 * before ShowDialog and read them back afterwards. Ok and Cancel close the dialog through their
 * DialogResult settings. Escape closes it through the KeyDown handler, which gets the key first
 * because KeyPreview is on. The help button opens one topic of a CHM help file.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EvnoLix
{
	public class FormNEfunc : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox checkBoxIDVREG;
        private System.Windows.Forms.CheckBox checkBoxClrTri;
        private System.Windows.Forms.Button buttonHLP;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private CheckBox checkBox1;
        private CheckBox checkBox2;

		public FormNEfunc()
		{
            this.ClientSize = new System.Drawing.Size(this.Width-10,this.Height-36);
            InitializeComponent();
		}

        private void buttonHLP_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Any exception from ShowHelp is caught and dropped, so the dialog stays open and
                // nothing is reported.
                Help.ShowHelp(this, @"c:\PrivodKurz\manual.chm", HelpNavigator.TopicId, "203");
            }
            catch { }
        }
        private void FormNEfunc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                // Assigning DialogResult on a modal form closes it, the same way the Cancel button
                // does.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }
        /// <summary>
        /// Each property wraps one check box under the same name as a SettingsNE field; getters and
        /// setters go straight to the control's Checked state.
        /// </summary>
        public bool F_CLR_FILES_TR
        {
            get { return checkBoxClrTri.Checked; }
            set { checkBoxClrTri.Checked = value; }
        }
        public bool F_IDVREG
        {
            get { return checkBoxIDVREG.Checked; }
            set { checkBoxIDVREG.Checked = value; }
        }
        /// <summary>
        /// checkBox1 is the "load window configuration" box and checkBox2 the "stay on top of all
        /// windows" box, as InitializeComponent labels them.
        /// </summary>
        public bool F_SPUI_IsActive
        {
            get { return checkBox1.Checked; }
            set { checkBox1.Checked = value; }
        }
        public bool F_TOPMOST
        {
            get { return checkBox2.Checked; }
            set { checkBox2.Checked = value; }
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
            this.checkBoxIDVREG = new System.Windows.Forms.CheckBox();
            this.checkBoxClrTri = new System.Windows.Forms.CheckBox();
            this.buttonHLP = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBoxIDVREG
            // 
            this.checkBoxIDVREG.AutoSize = true;
            this.checkBoxIDVREG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxIDVREG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxIDVREG.ForeColor = System.Drawing.Color.Red;
            this.checkBoxIDVREG.Location = new System.Drawing.Point(12, 29);
            this.checkBoxIDVREG.Name = "checkBoxIDVREG";
            this.checkBoxIDVREG.Size = new System.Drawing.Size(166, 17);
            this.checkBoxIDVREG.TabIndex = 69;
            this.checkBoxIDVREG.Text = "Верний регистр поля ID\r\n";
            this.checkBoxIDVREG.UseVisualStyleBackColor = true;
            // 
            // checkBoxClrTri
            // 
            this.checkBoxClrTri.AutoSize = true;
            this.checkBoxClrTri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxClrTri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxClrTri.ForeColor = System.Drawing.Color.Red;
            this.checkBoxClrTri.Location = new System.Drawing.Point(12, 12);
            this.checkBoxClrTri.Name = "checkBoxClrTri";
            this.checkBoxClrTri.Size = new System.Drawing.Size(188, 17);
            this.checkBoxClrTri.TabIndex = 67;
            this.checkBoxClrTri.Text = "Чистить файлы транзакций";
            this.checkBoxClrTri.UseVisualStyleBackColor = true;
            // 
            // buttonHLP
            // 
            this.buttonHLP.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonHLP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHLP.Location = new System.Drawing.Point(181, 89);
            this.buttonHLP.Name = "buttonHLP";
            this.buttonHLP.Size = new System.Drawing.Size(75, 23);
            this.buttonHLP.TabIndex = 81;
            this.buttonHLP.Text = "Справка";
            this.buttonHLP.UseVisualStyleBackColor = true;
            this.buttonHLP.Click += new System.EventHandler(this.buttonHLP_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Location = new System.Drawing.Point(101, 89);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 80;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOk.Location = new System.Drawing.Point(21, 89);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 79;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBox1.ForeColor = System.Drawing.Color.Red;
            this.checkBox1.Location = new System.Drawing.Point(12, 46);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(182, 17);
            this.checkBox1.TabIndex = 84;
            this.checkBox1.Text = "Загружать конфигур. окон";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBox2.ForeColor = System.Drawing.Color.Red;
            this.checkBox2.Location = new System.Drawing.Point(12, 63);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(129, 17);
            this.checkBox2.TabIndex = 85;
            this.checkBox2.Text = "Поверх всех окон";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // FormNEfunc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(276, 122);
            this.ControlBox = false;
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.buttonHLP);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.checkBoxIDVREG);
            this.Controls.Add(this.checkBoxClrTri);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FormNEfunc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Параметры";
            this.TopMost = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormNEfunc_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
