/*
 * Edits one set of window settings as a dialog: an ID typed in upper case, two times in seconds, a
 * refresh period in milliseconds and an opacity level. Each property reads or writes its control
 * directly, so nothing is kept apart from the controls.
 */
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Settings of the Voodoo window (SettingsInd WuID, WuTime, WuTimeSpd, WuRefresh, WuOpacity).
    /// </summary>
    public partial class FormIndWuSet : Form
    {
        public FormIndWuSet()
        {
            InitializeComponent();
        }

        public string ID
        {
            get { return this.textBoxID.Text; }
            set { this.textBoxID.Text = value; }
        }

        // Balance window, s.
        public int NastTime
        {
            get { return (int)this.numericUpDownTime.Value; }
            set { this.numericUpDownTime.Value = value; }
        }

        // Speed window, s.
        public int NastTimeSpd
        {
            get { return (int)this.numericUpDownTimeSpd.Value; }
            set { this.numericUpDownTimeSpd.Value = value; }
        }

        // Refresh period, ms.
        public int Refreshi
        {
            get { return (int)this.numericUpDownRefresh.Value; }
            // Range is 30 to 100000, while the two time setters take 1 to 100000; a value outside
            // its range throws ArgumentOutOfRangeException from the NumericUpDown.
            set { this.numericUpDownRefresh.Value = value; }
        }

        public int NastOpacity
        {
            get { return this.trackBarOpac.Value; }
            set { this.trackBarOpac.Value = value; }
        }
    }
}
