/*
 * Exposes the Chart Mix dialog's controls as typed properties, so a caller can fill them from one
 * saved slot and read the edited values back. No property stores its value in a field: each getter
 * and setter goes straight to its control.
 */
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Settings of one Chart Mix slot (SettingsInd FundsCMX): the chart shows
    /// Multy1 * price(ID) + Multy2 * price(ID2), each price taken at ask, bid or their middle.
    /// </summary>
    public partial class FormChartMixSet : Form
    {
        /// <summary>
        /// InitializeComponent has to run first, because every property below reads or writes a
        /// control that it creates.
        /// </summary>
        public FormChartMixSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text is returned exactly as typed, without trimming or checking.
        /// </summary>
        public string ID
        {
            get { return this.textBoxID.Text; }
            set { this.textBoxID.Text = value; }
        }

        public string ID2
        {
            get { return this.textBoxID2.Text; }
            set { this.textBoxID2.Text = value; }
        }

        /// <summary>
        /// Setting a value outside the control's Minimum..Maximum throws
        /// ArgumentOutOfRangeException, so saved multipliers must fit the designer ranges.
        /// </summary>
        public decimal Multy1
        {
            get { return this.numericUpDownMulty1.Value; }
            set { this.numericUpDownMulty1.Value = value; }
        }

        public decimal Multy2
        {
            get { return this.numericUpDownMulty2.Value; }
            set { this.numericUpDownMulty2.Value = value; }
        }

        // Chart refresh, s.
        public int RefreshI
        {
            // The cast truncates any fractional part, so a control value of 2.7 reads back as 2.
            get { return (int)this.numericUpDownRefresh.Value; }
            set { this.numericUpDownRefresh.Value = value; }
        }

        // Time the chart shows, min.
        public int NastTimeToScroll
        {
            get { return (int)this.numericUpDownTTS.Value; }
            set { this.numericUpDownTTS.Value = value; }
        }

        /// <summary>
        /// This is the raw TrackBar position, and a value outside its range throws on set.
        /// </summary>
        public int NastOpacity
        {
            get { return this.trackBarOpac.Value; }
            set { this.trackBarOpac.Value = value; }
        }

        /// <summary>
        /// Each price choice is split into three flags that mirror radio buttons, and the caller
        /// reads all three to learn which one is checked.
        /// </summary>
        public bool PR_ID1_ASK { get { return radioButtonAsk1.Checked; } set { radioButtonAsk1.Checked = value; } }
        public bool PR_ID1_BID { get { return radioButtonBid1.Checked; } set { radioButtonBid1.Checked = value; } }
        public bool PR_ID1_MID { get { return radioButtonMid1.Checked; } set { radioButtonMid1.Checked = value; } }
        public bool PR_ID2_ASK { get { return radioButtonAsk2.Checked; } set { radioButtonAsk2.Checked = value; } }
        public bool PR_ID2_BID { get { return radioButtonBid2.Checked; } set { radioButtonBid2.Checked = value; } }
        public bool PR_ID2_MID { get { return radioButtonMid2.Checked; } set { radioButtonMid2.Checked = value; } }

        /// <summary>
        /// The flag is only passed through; this form does not set its own TopMost from it.
        /// </summary>
        public bool SYS_FRM_TOPMOST
        {
            get { return this.checkBoxTopMost.Checked; }
            set { this.checkBoxTopMost.Checked = value; }
        }
    }
}
