using System.Windows.Forms;

namespace EvnoLix
{
    public partial class FormMonolit
    {
        public TextBox textBoxID;
        public NumericUpDown numericUpDownLotCountF1;

        private Button buttonP1;
        private Button buttonP3;
        private Button buttonP2;
        private Button buttonP5;
        private Button buttonP6;
        private Button buttonP4;
        private Button buttonSell;
        private Button buttonBuy;
        private Button buttonCanAll;

        private GroupBox groupBoxAuto;
        private Button buttonCLS;

        private DataGridView dataGridViewMon;
        private Label labelAC;
        private Label labelProfit;
    }
}
