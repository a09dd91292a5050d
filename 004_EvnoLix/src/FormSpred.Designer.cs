namespace EvnoLix
{
    partial class FormSpred
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.labelSPRD = new System.Windows.Forms.Label();
            this.timerSpred = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labelSPRD
            // 
            this.labelSPRD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSPRD.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSPRD.Name = "labelSPRD";
            this.labelSPRD.Text = "0";
            this.labelSPRD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerSpred
            // 
            this.timerSpred.Tick += new System.EventHandler(this.timerSpred_Tick);
            // 
            // FormSpred
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(180, 50);
            this.Controls.Add(this.labelSPRD);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormSpred";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Спред";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSpred_FormClosing);
            this.Load += new System.EventHandler(this.FormSpred_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label labelSPRD;
        private System.Windows.Forms.Timer timerSpred;
    }
}
