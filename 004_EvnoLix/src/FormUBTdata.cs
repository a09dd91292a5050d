/*
 * Dialog that exposes the SP and DAX file paths as string properties backed directly by its text
 * boxes; callers set them, show it, and read them on OK.
 */
using System;
using System.Windows.Forms;

namespace EvnoLix
{
    public partial class FormUBTdata : Form
    {
        public FormUBTdata()
        {
            InitializeComponent();
        }

        public string DATA_FilePath_SP
        {
            get { return this.textBoxDATA_FilePath_SP.Text; }
            set { this.textBoxDATA_FilePath_SP.Text = value; }
        }

        public string DATA_FilePath_DAX
        {
            get { return this.textBoxDATA_FilePath_DAX.Text; }
            set { this.textBoxDATA_FilePath_DAX.Text = value; }
        }
    }
}
