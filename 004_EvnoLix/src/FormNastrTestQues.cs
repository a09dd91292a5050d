using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Asks whether to keep waiting when there are no trades for the instrument yet. The caller
    /// sets labelNTID to the instrument code; OK means wait and check again, Cancel stops.
    /// </summary>
    public partial class FormNastrTestQues : Form
    {
        public FormNastrTestQues()
        {
            InitializeComponent();
        }
    }
}
