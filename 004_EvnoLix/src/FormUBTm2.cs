/*
 * Dialog whose seven integer properties each read and write one NumericUpDown with no separate
 * storage; callers set them before showing it and read them back after the OK button returns
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace EvnoLix
{
    public partial class FormUBTm2 : Form
    {
        public FormUBTm2()
        {
            InitializeComponent();
        }

        public int M2_SPRD
        {
            get { return (int)this.numericUpDownM2_SPRD.Value; }
            // The NumericUpDown setter throws ArgumentOutOfRangeException outside its range, 0 to
            // 100000 here, so stored values must lie within it.
            set { this.numericUpDownM2_SPRD.Value = (decimal)value; }
        }

        /// <summary>
        /// Only this field accepts negatives, from -100000 to 100000, per its designer Minimum.
        /// </summary>
        public int M2_OTS
        {
            get { return (int)this.numericUpDownM2_OTS.Value; }
            set { this.numericUpDownM2_OTS.Value = (decimal)value; }
        }

        public int M2_STEPPERES
        {
            get { return (int)this.numericUpDownM2_STEPPERES.Value; }
            set { this.numericUpDownM2_STEPPERES.Value = (decimal)value; }
        }

        public int M2_FIXDOX
        {
            get { return (int)this.numericUpDownM2_FIXDOX.Value; }
            set { this.numericUpDownM2_FIXDOX.Value = (decimal)value; }
        }

        public int M2_STOP
        {
            get { return (int)this.numericUpDownM2_STOP.Value; }
            set { this.numericUpDownM2_STOP.Value = (decimal)value; }
        }

        public int M2_FILTER
        {
            get { return (int)this.numericUpDownM2_FILTER.Value; }
            set { this.numericUpDownM2_FILTER.Value = (decimal)value; }
        }

        public int M2_MMSTOPTIME
        {
            get { return (int)this.numericUpDownM2_MMSTOPTIME.Value; }
            set { this.numericUpDownM2_MMSTOPTIME.Value = (decimal)value; }
        }
    }
}
