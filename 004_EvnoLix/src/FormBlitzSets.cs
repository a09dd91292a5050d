/*
 * Every property passes straight through to a control, and the numeric ones convert between int
 * and the control's decimal Value. Each radio-button pair shares one group box, so setting one
 * member to true clears its partner. Setting both members false leaves neither chosen, and the
 * caller reads back whatever combination the dialog ends with.
 */
using System;
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Blitz options (CompanyDataBLZ): the caller sets the fields before ShowDialog and reads them
    /// back on OK.
    /// </summary>
    public partial class FormBlitzSets : Form
    {
        public FormBlitzSets()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer range is -10000000 to 10000000; the last decimal constructor word sets the
        /// sign bit for the minimum. Assigning a value outside that range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int Null_Point
        {
            get { return (int)numericUpDownNull_Point.Value; }
            set { numericUpDownNull_Point.Value = (decimal)value; }
        }
        /// <summary>
        /// The range is 0 to 100000, so a negative value throws on assignment. STOP_EXT_OTS below
        /// has the same bounds.
        /// </summary>
        public int STOP_EXT_RMV
        {
            get { return (int)numericUpDownSTOP_EXT_RMV.Value; }
            set { numericUpDownSTOP_EXT_RMV.Value = (decimal)value; }
        }
        public int STOP_EXT_OTS
        {
            get { return (int)numericUpDownSTOP_EXT_OTS.Value; }
            set { numericUpDownSTOP_EXT_OTS.Value = (decimal)value; }
        }
        public bool STOP_STATUS
        {
            get { return checkBoxSTOP_STATUS.Checked; }
            set { checkBoxSTOP_STATUS.Checked = value; }
        }
        public bool STOP_TrailStat
        {
            get { return checkBoxSTOP_TrailStat.Checked; }
            set { checkBoxSTOP_TrailStat.Checked = value; }
        }
        public bool STOP_CanAll
        {
            get { return checkBoxSTOP_CanAll.Checked; }
            set { checkBoxSTOP_CanAll.Checked = value; }
        }
        public bool STOP_EXT_CANSTOP
        {
            get { return checkBoxSTOP_EXT_CANSTOP.Checked; }
            set { checkBoxSTOP_EXT_CANSTOP.Checked = value; }
        }
        public bool ORDERS_STATUS
        {
            get { return checkBoxORDERS_STATUS.Checked; }
            set { checkBoxORDERS_STATUS.Checked = value; }
        }
        public bool BLZ_TOP
        {
            get { return checkBoxBLZ_TOP.Checked; }
            set { checkBoxBLZ_TOP.Checked = value; }
        }
        /// <summary>
        /// ORDERS_MODE_ALL and ORDERS_MODE_BaS share a group box with the ORDERS_STATUS check box.
        /// Checking either radio button unchecks the other and leaves the check box alone.
        /// </summary>
        public bool ORDERS_MODE_ALL
        {
            get { return radioButtonORDERS_MODE_ALL.Checked; }
            set { radioButtonORDERS_MODE_ALL.Checked = value; }
        }
        public bool ORDERS_MODE_BaS
        {
            get { return radioButtonORDERS_MODE_BaS.Checked; }
            set { radioButtonORDERS_MODE_BaS.Checked = value; }
        }
        public bool PRICE_BST
        {
            get { return radioButtonPRICE_BST.Checked; }
            set { radioButtonPRICE_BST.Checked = value; }
        }
        public bool PRICE_MID
        {
            get { return radioButtonPRICE_MID.Checked; }
            set { radioButtonPRICE_MID.Checked = value; }
        }
        /// <summary>
        /// Within a pair, the last true value written wins. For example, MODE_EXT = true followed
        /// by MODE_INT = true ends with only MODE_INT checked.
        /// </summary>
        public bool MODE_EXT
        {
            get { return radioButtonMODE_EXT.Checked; }
            set { radioButtonMODE_EXT.Checked = value; }
        }
        public bool MODE_INT
        {
            get { return radioButtonMODE_INT.Checked; }
            set { radioButtonMODE_INT.Checked = value; }
        }
    }
}
