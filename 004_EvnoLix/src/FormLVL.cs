/*
 * Edits one LVL slot as a dialog: the ID, the refresh in seconds, the rounding in price steps, a
 * volume range, three radio groups for axis, trade source and view, a top-most switch and opacity.
 * The properties are thin wrappers over the controls, so values set before the dialog is shown are
 * what the user edits, and after Ok the getters return the edited state.
 */
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Settings of one LVL slot (SettingsLVL Funds): the instrument, the price rounding of the
    /// levels in price steps, the trade volume range, and how the histogram is drawn.
    /// </summary>
    public partial class FormLVL : Form
    {
        // Kept for the slot; this dialog does not show it.
        public bool SYS_MULTY;

        public FormLVL()
        {
            InitializeComponent();
        }

        public string Base_ID
        {
            get { return this.textBoxID.Text; }
            set { this.textBoxID.Text = value; }
        }

        public int Base_FormOpacity
        {
            get { return this.trackBarOpac.Value; }
            set { this.trackBarOpac.Value = value; }
        }

        // Histogram refresh, s.
        public int Base_TimeRefresh
        {
            get { return (int)this.numericUpDownRefresh.Value; }
            set { this.numericUpDownRefresh.Value = value; }
        }

        public int Pred_RoundPr
        {
            get { return (int)this.numericUpDownRound.Value; }
            set { this.numericUpDownRound.Value = value; }
        }

        public double Pred_VolMin
        {
            // The control stores a decimal, so the value goes double to decimal and back; both
            // volume controls take 0 to 1000000000, each independently of the other.
            get { return (double)this.numericUpDownVolMin.Value; }
            // A double above 1000000000 makes the setter throw ArgumentOutOfRangeException, and
            // NaN makes the decimal cast throw.
            set { this.numericUpDownVolMin.Value = (decimal)value; }
        }

        public double Pred_VolMax
        {
            get { return (double)this.numericUpDownVolMax.Value; }
            set { this.numericUpDownVolMax.Value = (decimal)value; }
        }

        /// <summary>
        /// Radio buttons in one group box uncheck each other, so setting one member of a group true
        /// clears the others, while setting one false checks no partner; none starts checked, so a
        /// group can come back with every flag false.
        /// </summary>
        public bool ORT_HZT { get { return radioButtonHZT.Checked; } set { radioButtonHZT.Checked = value; } }
        public bool ORT_VRT { get { return radioButtonVRT.Checked; } set { radioButtonVRT.Checked = value; } }
        public bool SRC_ALL { get { return radioButtonALL.Checked; } set { radioButtonALL.Checked = value; } }
        public bool SRC_SDE { get { return radioButtonSDE.Checked; } set { radioButtonSDE.Checked = value; } }
        public bool SRC_VOL { get { return radioButtonVOL.Checked; } set { radioButtonVOL.Checked = value; } }
        public bool VIS_BAR { get { return radioButtonBAR.Checked; } set { radioButtonBAR.Checked = value; } }
        public bool VIS_LIN { get { return radioButtonLIN.Checked; } set { radioButtonLIN.Checked = value; } }

        public bool SYS_FRM_TOPMOST
        {
            get { return this.checkBoxTopMost.Checked; }
            set { this.checkBoxTopMost.Checked = value; }
        }
    }
}
