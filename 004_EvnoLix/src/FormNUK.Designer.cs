namespace EvnoLix
{
    partial class FormNUK
    {
        private System.Windows.Forms.TabControl tabControlNUK;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.tabControlNUK = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // tabControlNUK
            // 
            this.tabControlNUK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlNUK.Location = new System.Drawing.Point(0, 0);
            this.tabControlNUK.Name = "tabControlNUK";
            this.tabControlNUK.SelectedIndex = 0;
            this.tabControlNUK.Size = new System.Drawing.Size(204, 126);
            this.tabControlNUK.TabIndex = 0;
            // 
            // FormNUK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(204, 126);
            this.Controls.Add(this.tabControlNUK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormNUK";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "KugelBlitz";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormNUK_FormClosing);
            this.Load += new System.EventHandler(this.FormNUK_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
