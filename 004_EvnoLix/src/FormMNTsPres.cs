/*
 * Exposes six lot presets as int properties, each reading and writing one numeric box whose
 * designer range is 1 to 100000.
 */
using System;
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Lot presets of Монолит's buttons P1..P6 (CompanyDataMNT.PRE1..6).
    /// </summary>
    public partial class FormMNTsPres : Form
    {
        public FormMNTsPres()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The box shows no decimal places, so the cast loses nothing. Setting 0 or anything above
        /// 100000 throws ArgumentOutOfRangeException, as for every preset below.
        /// </summary>
        public int Pres1
        {
            get { return (int)numericUpDownP1.Value; }
            set { numericUpDownP1.Value = value; }
        }

        public int Pres2
        {
            get { return (int)numericUpDownP2.Value; }
            set { numericUpDownP2.Value = value; }
        }

        public int Pres3
        {
            get { return (int)numericUpDownP3.Value; }
            set { numericUpDownP3.Value = value; }
        }

        public int Pres4
        {
            get { return (int)numericUpDownP4.Value; }
            set { numericUpDownP4.Value = value; }
        }

        public int Pres5
        {
            get { return (int)numericUpDownP5.Value; }
            set { numericUpDownP5.Value = value; }
        }

        public int Pres6
        {
            get { return (int)numericUpDownP6.Value; }
            set { numericUpDownP6.Value = value; }
        }
    }
}
