/*
 * Properties of this settings dialog read and write its controls directly: the ID text, five
 * numeric fields and a checkbox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoLix
{
    public partial class FormBRset : Form
    {
        public FormBRset()
        {
            this.ClientSize = new System.Drawing.Size(this.Width - 10, this.Height - 36);
            InitializeComponent();
        }

        public string BRCompanyID
        {
            // The designer settings uppercase typed text and cap it at 12 characters.
            set { textBoxID.Text = value; }
            get { return textBoxID.Text; }
        }
        public int BRLot
        {
            // Setting a value outside a NumericUpDown's Minimum and Maximum throws. This control
            // has no Minimum set, unlike the other numeric fields, so it keeps the default of 0
            // and a negative lot count throws.
            set { numericUpDownLotCountBR.Value = (decimal)value; }
            get { return (int)numericUpDownLotCountBR.Value; }
        }
        public int BRspred
        {
            set { numericUpDownBRspred.Value = (decimal)value; }
            get { return (int)numericUpDownBRspred.Value; }
        }
        public int BRUxod
        {
            set { numericUpDownUxod.Value = (decimal)value; }
            get { return (int)numericUpDownUxod.Value; }
        }
        public int BRtimeToReg
        {
            set { numericUpDownTimeToReg.Value = (decimal)value; }
            get { return (int)numericUpDownTimeToReg.Value; }
        }
        public int BRotstupMid
        {
            set { numericUpDownFromMid.Value = (decimal)value; }
            get { return (int)numericUpDownFromMid.Value; }
        }
        public bool BRuse
        {
            set { checkBoxiLots.Checked = value; }
            get { return checkBoxiLots.Checked; }
        }

        private void buttonHLP_Click(object sender, EventArgs e)
        {
            // Opens topic 710 of the help file at a fixed path.
            System.Windows.Forms.Help.ShowHelp(this, "c:\\PrivodKurz\\manual.chm", HelpNavigator.TopicId, "710");
        }
    }
}
