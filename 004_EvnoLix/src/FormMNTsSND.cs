/*
 * Holds three sound settings, for orders, cancels and others, each an enabled checkbox paired with
 * a text box of free text, exposed as properties the caller fills before showing and reads back
 * after.
 */
using System;
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Sounds (wav paths) played on orders, cancels and other actions, each with its on/off flag.
    /// </summary>
    public partial class FormMNTsSND : Form
    {
        public FormMNTsSND()
        {
            InitializeComponent();
        }

        public int TYPE;

        public bool SND_OR_ENABLED
        {
            get { return checkBoxOR.Checked; }
            set { checkBoxOR.Checked = value; }
        }

        public bool SND_CN_ENABLED
        {
            get { return checkBoxCN.Checked; }
            set { checkBoxCN.Checked = value; }
        }

        public bool SND_OT_ENABLED
        {
            get { return checkBoxOT.Checked; }
            set { checkBoxOT.Checked = value; }
        }

        /// <summary>
        /// The text comes back exactly as typed, including an empty string, with no check that it
        /// names an existing file.
        /// </summary>
        public string SND_ORDERS
        {
            get { return textBoxOR.Text; }
            set { textBoxOR.Text = value; }
        }

        public string SND_CANCEL
        {
            get { return textBoxCN.Text; }
            set { textBoxCN.Text = value; }
        }

        public string SND_OTHERS
        {
            get { return textBoxOT.Text; }
            set { textBoxOT.Text = value; }
        }
    }
}
