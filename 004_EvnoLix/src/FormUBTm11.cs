/*
 * Shows a fixed, always-on-top settings dialog whose integer properties each read or write one
 * numeric control, so values set before the dialog is shown appear in the controls and values read
 * afterwards reflect the user's edits. Every property casts the control's decimal Value to int on
 * read and converts the int back to decimal on write. The OK button closes the dialog with
 * DialogResult.OK unless its click handler rejects the second trailing pair and clears the result.
 */
using System;
using System.Windows.Forms;


namespace EvnoLix {
    public partial class FormUBTm11 : Form {
        public FormUBTm11() {
            // Must run before any property is used, because every accessor dereferences a control
            // created here.
            this.InitializeComponent();
        }



        /// <summary>
        /// Same pattern for all properties below: the setter throws ArgumentOutOfRangeException
        /// when the value falls outside the control's Minimum..Maximum, which is 0..1000 unless
        /// noted otherwise.
        /// </summary>
        public int PB_Size_POD11 {
            get { return (int)this.numericUpDownSize_POD.Value; }
            set { this.numericUpDownSize_POD.Value = (Decimal)value; }
        }

        public int PB_Deep11 {
            get { return (int)this.numericUpDownDeep.Value; }
            set { this.numericUpDownDeep.Value = (Decimal)value; }
        }

        public int PB_Size_ESH11 {
            get { return (int)this.numericUpDownSize_ESH.Value; }
            set { this.numericUpDownSize_ESH.Value = (Decimal)value; }
        }

        public int PB_SUMMICATOR11 {
            get { return (int)this.numericUpDownPB_SUMMICATOR.Value; }
            set { this.numericUpDownPB_SUMMICATOR.Value = (Decimal)value; }
        }

        /// <summary>
        /// This control's Minimum is 5, so setting 0 to 4 throws instead of clamping.
        /// </summary>
        public int PB_SUMMICATOR_ESH11 {
            get { return (int)this.numericUpDownPB_SUMMICATOR_ESH.Value; }
            set { this.numericUpDownPB_SUMMICATOR_ESH.Value = (Decimal)value; }
        }

        /// <summary>
        /// The only control that accepts negatives: its range is -1000..1000.
        /// </summary>
        public int PB_OUR_ORDERPLACE11 {
            get { return (int)this.numericUpDownPB_OUR_ORDERPLACE.Value; }
            set { this.numericUpDownPB_OUR_ORDERPLACE.Value = (Decimal)value; }
        }

        public int PB_Size_MINoESH11 {
            get { return (int)this.numericUpDownPB_Size_MINoESH.Value; }
            set { this.numericUpDownPB_Size_MINoESH.Value = (Decimal)value; }
        }

        public int SB_PRICE_RANGE11 {
            get { return (int)this.numericUpDownSB_PRICE_RANGE.Value; }
            set { this.numericUpDownSB_PRICE_RANGE.Value = (Decimal)value; }
        }

        public int SB_KILLER_ORDER11 {
            get { return (int)this.numericUpDownSB_KILLER_ORDER.Value; }
            set { this.numericUpDownSB_KILLER_ORDER.Value = (Decimal)value; }
        }

        public int SB_SUMKILL_ORDERS11 {
            get { return (int)this.numericUpDownSB_SUMKILL_ORDERS.Value; }
            set { this.numericUpDownSB_SUMKILL_ORDERS.Value = (Decimal)value; }
        }


        public int S11_CLOSE_KILLER_LOT {
            get { return (int)this.numericUpDownS1_CLOSE_KILLER_LOT.Value; }
            set { this.numericUpDownS1_CLOSE_KILLER_LOT.Value = (Decimal)value; }
        }

        public int S11_CLOSE_KILLER_LVL {
            get { return  (int)this.numericUpDownS1_CLOSE_KILLER_LVL.Value; }
            set { this.numericUpDownS1_CLOSE_KILLER_LVL.Value = (Decimal)value; }
        }

        public int S11_CLOSE_UXOD_LVL {
            get { return (int)this.numericUpDownS1_CLOSE_UXOD_LVL.Value; }
            set { this.numericUpDownS1_CLOSE_UXOD_LVL.Value = (Decimal)value; }
        }

        /// <summary>
        /// The backing control is hidden and disabled, so users cannot edit it, but this property
        /// still reads and writes it.
        /// </summary>
        public int S11_CLOSE_SPRD_FOR_PAS {
            get { return (int)this.numericUpDownS1_CLOSE_SPRD_FOR_PAS.Value; }
            set { this.numericUpDownS1_CLOSE_SPRD_FOR_PAS.Value = (Decimal)value; }
        }

        public int S11_CLOSE_TAKE {
            get { return  (int)this.numericUpDownS1_CLOSE_TAKE.Value; }
            set { this.numericUpDownS1_CLOSE_TAKE.Value = (Decimal)value; }
        }

        public int S11_CLOSE_PROSADKA {
            get { return (int)this.numericUpDownS1_CLOSE_PROSADKA.Value; }
            set { this.numericUpDownS1_CLOSE_PROSADKA.Value = (Decimal)value; }
        }

        public int S11_CLOSE_TRAIL {
            get { return (int)this.numericUpDownS1_CLOSE_TRAIL.Value; }
            set { this.numericUpDownS1_CLOSE_TRAIL.Value = (Decimal)value; }
        }

        public int S11_CLOSE_TRAIL2 {
            get { return (int)this.numericUpDownS1_CLOSE_TRAIL2.Value; }
            set { this.numericUpDownS1_CLOSE_TRAIL2.Value = (Decimal)value; }
        }

        /// <summary>
        /// Checked against S11_CLOSE_TRAIL2 when OK is clicked.
        /// </summary>
        public int S11_CLOSE_TRAIL2_POINT {
            get { return (int)this.numericUpDownS1_CLOSE_TRAIL2_POINT.Value; }
            set { this.numericUpDownS1_CLOSE_TRAIL2_POINT.Value = (Decimal)value; }
        }

        public int S11_CLOSE_MM_STOP {
            get { return (int)this.numericUpDownS1_MM_STOP.Value; }
            set { this.numericUpDownS1_MM_STOP.Value = (Decimal)value; }
        }

        public int S1_TimeLock {
            get { return (int)this.numericUpDownS1_TimeLock.Value; }
            set { this.numericUpDownS1_TimeLock.Value = (Decimal)value; }
        }

        /// <summary>
        /// Runs before the form closes with the OK result the button carries, so it can still veto
        /// closing.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e) {
            // Only a strictly greater value is rejected: with 30 against 20 the warning shows,
            // while 20 against 20 passes.
            if (this.S11_CLOSE_TRAIL2 > this.S11_CLOSE_TRAIL2_POINT) {
                MessageBox.Show("Не коректное значение трейлинга 2.\r\n                                Возможно его не срабатывание!");
                // Resetting the result to None keeps the dialog open so the user can correct the
                // values.
                this.DialogResult = DialogResult.None;
            }
        }
    }
}
