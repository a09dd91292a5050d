/*
 * Small modal dialog for choosing between two import methods, transaction files or API. Both radio
 * buttons sit in one group box, so checking one unchecks the other. After ShowDialog the caller
 * reads STr_File and STr_API; the dialog offers only an Ok button.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EvnoLix
{
    public class FormNEsIMPch : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton radioButtonSTr_File;
        private System.Windows.Forms.RadioButton radioButtonSTr_API;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.radioButtonSTr_File = new System.Windows.Forms.RadioButton();
            this.radioButtonSTr_API = new System.Windows.Forms.RadioButton();
            this.buttonOk = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.radioButtonSTr_File);
            this.groupBox10.Controls.Add(this.radioButtonSTr_API);
            this.groupBox10.ForeColor = System.Drawing.Color.Black;
            this.groupBox10.Location = new System.Drawing.Point(6, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(166, 56);
            this.groupBox10.TabIndex = 81;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Метод импорта";
            // 
            // radioButtonSTr_File
            // 
            this.radioButtonSTr_File.AutoSize = true;
            this.radioButtonSTr_File.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonSTr_File.Location = new System.Drawing.Point(6, 16);
            this.radioButtonSTr_File.Name = "radioButtonSTr_File";
            this.radioButtonSTr_File.Size = new System.Drawing.Size(155, 17);
            this.radioButtonSTr_File.TabIndex = 18;
            this.radioButtonSTr_File.TabStop = true;
            this.radioButtonSTr_File.Text = "Через файлы транзакций";
            this.radioButtonSTr_File.UseVisualStyleBackColor = true;
            // 
            // radioButtonSTr_API
            // 
            this.radioButtonSTr_API.AutoSize = true;
            this.radioButtonSTr_API.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonSTr_API.Location = new System.Drawing.Point(6, 35);
            this.radioButtonSTr_API.Name = "radioButtonSTr_API";
            this.radioButtonSTr_API.Size = new System.Drawing.Size(76, 17);
            this.radioButtonSTr_API.TabIndex = 19;
            this.radioButtonSTr_API.TabStop = true;
            this.radioButtonSTr_API.Text = "Через API";
            this.radioButtonSTr_API.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOk.Location = new System.Drawing.Point(51, 119);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 82;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(2, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 40);
            this.label1.TabIndex = 84;
            this.label1.Text = "Импорт через API\r\nболее совершенен.";
            // 
            // FormNEsIMPch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(177, 152);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBox10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormNEsIMPch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Метод импорта";
            this.TopMost = true;
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public FormNEsIMPch()
        {
            this.ClientSize = new System.Drawing.Size(this.Width - 10, this.Height - 36);
            InitializeComponent();
        }
        /// <summary>
        /// Setting one property true clears the other through the shared group box, but setting
        /// both false leaves neither checked.
        /// </summary>
        public bool STr_File
        {
            get { return radioButtonSTr_File.Checked; }
            set { radioButtonSTr_File.Checked = value; }
        }
        public bool STr_API
        {
            get { return radioButtonSTr_API.Checked; }
            set { radioButtonSTr_API.Checked = value; }
        }
    }
}
