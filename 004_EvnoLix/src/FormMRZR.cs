/*
 * Modal dialog holding an on/off flag and three pairs of integer weights and offsets; the caller
 * loads values through the properties before showing it and reads them after OK, since each
 * property maps straight onto a control.
 */
using System;
using System.Windows.Forms;

namespace EvnoLix
{
    public partial class FormMRZR : Form
    {
        public FormMRZR()
        {
            ClientSize = new System.Drawing.Size(Width - 10, Height - 36);

            InitializeComponent();
        }

        /// <summary>
        /// Errors opening the help file are ignored.
        /// </summary>
        private void buttonHLP_Click(object sender, EventArgs e)
        {
            try { Help.ShowHelp(this, "manual.chm", HelpNavigator.TopicId, "804"); }
            catch { }
        }

        public bool MRZR_Status
        {
            get { return checkBoxTPLguard.Checked; }
            set { checkBoxTPLguard.Checked = value; }
        }
        /// <summary>
        /// Weights 1 and 2 accept 1 to 100 and weight 3 accepts 0 to 100; a setter outside its
        /// range throws ArgumentOutOfRangeException.
        /// </summary>
        public int MRZR_M3_mass1
        {
            get { return (int)numericUpDownM3Mass1.Value; }
            set { numericUpDownM3Mass1.Value = value; }
        }
        public int MRZR_M3_mass2
        {
            get { return (int)numericUpDownM3Mass2.Value; }
            set { numericUpDownM3Mass2.Value = value; }
        }
        public int MRZR_M3_mass3
        {
            get { return (int)numericUpDownM3Mass3.Value; }
            set { numericUpDownM3Mass3.Value = value; }
        }
        /// <summary>
        /// Offsets accept 1 to 10000, with the same throwing rule.
        /// </summary>
        public int MRZR_M3_ots1
        {
            get { return (int)numericUpDownM3OTS1.Value; }
            set { numericUpDownM3OTS1.Value = value; }
        }
        public int MRZR_M3_ots2
        {
            get { return (int)numericUpDownM3OTS2.Value; }
            set { numericUpDownM3OTS2.Value = value; }
        }
        public int MRZR_M3_ots3
        {
            get { return (int)numericUpDownM3OTS3.Value; }
            set { numericUpDownM3OTS3.Value = value; }
        }
    }
}
