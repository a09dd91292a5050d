using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Settings of the spread window (SettingsInd SPRID, SPROpacity, INDSPRD_value, SPRRefresh).
    /// </summary>
    public partial class FormSpredSet : Form
    {
        public FormSpredSet()
        {
            InitializeComponent();
        }

        public string ID
        {
            get { return this.textBoxID.Text; }
            set { this.textBoxID.Text = value; }
        }

        // 0..50, added to 0.5 as a percent by the window.
        public int NastOpacity
        {
            get { return this.trackBarOpac.Value; }
            set { this.trackBarOpac.Value = value; }
        }

        // The spread turns red at this many price steps.
        public int INDSPRD_value
        {
            get { return (int)this.numericUpDownSpred.Value; }
            set { this.numericUpDownSpred.Value = value; }
        }

        // Refresh period, ms.
        public int Refreshing
        {
            get { return (int)this.numericUpDownRefresh.Value; }
            set { this.numericUpDownRefresh.Value = value; }
        }
    }
}
