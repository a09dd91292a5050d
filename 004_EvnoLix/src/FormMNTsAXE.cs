/*
 * Modal settings dialog whose properties read and write its controls directly, so a caller sets
 * them before ShowDialog and reads them back after OK; the OK and Cancel buttons close it through
 * their DialogResult. Choosing the Market option disables the offset field.
 */
using System;
using System.Windows.Forms;

namespace EvnoLix
{
    public partial class FormMNTsAXE : Form
    {
        public FormMNTsAXE()
        {
            ClientSize = new System.Drawing.Size(Width - 10, Height - 36);

            InitializeComponent();
        }

        public bool AX_Enabled
        {
            get { return checkBoxPriceActive.Checked; }
            set { checkBoxPriceActive.Checked = value; }
        }
        public bool AX_VAR_Limit
        {
            get { return radioButtonWctrl.Checked; }
            set { radioButtonWctrl.Checked = value; }
        }
        public bool AX_VAR_Market
        {
            get { return radioButtonWshift.Checked; }
            set { radioButtonWshift.Checked = value; }
        }
        /// <summary>
        /// Setting a value outside 0 to 1000 makes the NumericUpDown throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int AX_Slide
        {
            get { return (int)numericUpDownM2Mass1.Value; }
            set { numericUpDownM2Mass1.Value = value; }
        }
        public bool AX_CAN_Another
        {
            get { return checkBoxAX_CAN_Another.Checked; }
            set { checkBoxAX_CAN_Another.Checked = value; }
        }

        /// <summary>
        /// Any failure to open the help file is swallowed, so the dialog stays open.
        /// </summary>
        private void buttonHLP_Click(object sender, EventArgs e)
        {
            try { Help.ShowHelp(this, "manual.chm", HelpNavigator.TopicId, "3122"); }
            catch { }
        }

        /// <summary>
        /// Also runs when Limit is chosen, because the two options share a group and checking one
        /// unchecks the other.
        /// </summary>
        private void radioButtonWshift_CheckedChanged(object sender, EventArgs e)
        {
            if (AX_VAR_Market) { numericUpDownM2Mass1.Enabled = false; }
            else { numericUpDownM2Mass1.Enabled = true; }
        }
    }
}
