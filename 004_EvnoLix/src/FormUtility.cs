/*
 * Fixed tool window with one Ok button that returns DialogResult.OK and that Enter presses through
 * AcceptButton.
 */
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// "Служебные": the launcher only shows it; it sets and returns nothing.
    /// </summary>
    public class FormUtility : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button buttonOk;

        private void InitializeComponent()
        {
            this.buttonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOk.Location = new System.Drawing.Point(61, 12);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.Text = "Ok";
            // 
            // FormUtility
            // 
            this.AcceptButton = this.buttonOk;
            this.ClientSize = new System.Drawing.Size(197, 47);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormUtility";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Служебные";
            this.ResumeLayout(false);
        }

        public FormUtility()
        {
            InitializeComponent();
        }
    }
}
