/*
 * A fixed tool-window dialog with one text box. OK and Cancel close it through their DialogResult,
 * and Enter and Escape press them through AcceptButton and CancelButton.
 */
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// "Set import": the terminal's folder, into which the launcher writes INFO.INI. The caller
    /// appends the file name as-is, so the folder keeps its closing separator.
    /// </summary>
    public class FormNEsIMP : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxQpath;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxQpath = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Папка терминала";
            // 
            // textBoxQpath
            // 
            this.textBoxQpath.Location = new System.Drawing.Point(12, 27);
            this.textBoxQpath.Name = "textBoxQpath";
            this.textBoxQpath.Size = new System.Drawing.Size(230, 20);
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOk.Location = new System.Drawing.Point(86, 57);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.Text = "Ok";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Location = new System.Drawing.Point(167, 57);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            // 
            // FormNEsIMP
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(254, 90);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxQpath);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormNEsIMP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set import";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FormNEsIMP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the text box directly, so a value set before ShowDialog is shown for
        /// editing; the text is not checked.
        /// </summary>
        public string Qpath
        {
            get { return textBoxQpath.Text; }
            set { textBoxQpath.Text = value; }
        }
    }
}
