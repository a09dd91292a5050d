/*
 * Wraps three dialog controls as typed properties: a check box, a path text box and a numeric
 * up-down. Callers can fill the dialog before showing it and read the values back afterwards.
 */
using System;
using System.Windows.Forms;

namespace EvnoLix
{
    public partial class FormUBTsnd : Form
    {
        public FormUBTsnd()
        {
            InitializeComponent();
        }

        public bool SND_MM_enabled
        {
            get { return this.checkBoxSND_MM_enabled.Checked; }
            set { this.checkBoxSND_MM_enabled.Checked = value; }
        }

        public string SND_MM_path
        {
            get { return this.textBoxSND_MM_path.Text; }
            set { this.textBoxSND_MM_path.Text = value; }
        }

        public int SND_MM_val
        {
            // The decimal Value is cast to int, which drops any fraction. The setter assigns
            // NumericUpDown.Value, and that throws ArgumentOutOfRangeException for a value outside
            // the control's Minimum..Maximum.
            get { return (int)this.numericUpDownSND_MM_val.Value; }
            set { this.numericUpDownSND_MM_val.Value = (decimal)value; }
        }
    }
}
