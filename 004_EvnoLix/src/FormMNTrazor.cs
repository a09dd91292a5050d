/*
 * Exposes the dialog's controls as plain properties, so a caller can set them before showing the
 * form and read them back once it closes with OK or Cancel. Each bool property wraps one radio
 * button and each int property wraps one numeric box. No value is stored outside the controls, so
 * the settings exist only while the form and its controls do.
 */
using System;
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Modifier key of each batch mode (WESPE, M2, M3; Dis turns it off), the M2 and M3 weights and the M3 offsets in price steps.
    /// </summary>
    public partial class FormMNTrazor : Form
    {
        /// <summary>
        /// InitializeComponent must run first, because every property below reads or writes a
        /// control that is created there.
        /// </summary>
        public FormMNTrazor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The four WESPE buttons sit in one GroupBox, so checking one clears the other three.
        /// Setting false on the checked button leaves the group with no selection, and all four
        /// getters then return false.
        /// </summary>
        public bool RZK_wespe_Dis
        {
            get { return radioButton_wespe_Dis.Checked; }
            set { radioButton_wespe_Dis.Checked = value; }
        }

        public bool RZK_wespe_Ctrl
        {
            get { return radioButton_wespe_Ctrl.Checked; }
            set { radioButton_wespe_Ctrl.Checked = value; }
        }

        public bool RZK_wespe_Shift
        {
            get { return radioButton_wespe_Shift.Checked; }
            set { radioButton_wespe_Shift.Checked = value; }
        }

        public bool RZK_wespe_Alt
        {
            get { return radioButton_wespe_Alt.Checked; }
            set { radioButton_wespe_Alt.Checked = value; }
        }

        /// <summary>
        /// The M2 buttons share groupBoxm2 and follow the same one-of-four rule, independently of
        /// the WESPE and M3 groups.
        /// </summary>
        public bool RZK_m2_Dis
        {
            get { return radioButton_m2_Dis.Checked; }
            set { radioButton_m2_Dis.Checked = value; }
        }

        public bool RZK_m2_Ctrl
        {
            get { return radioButton_m2_Ctrl.Checked; }
            set { radioButton_m2_Ctrl.Checked = value; }
        }

        public bool RZK_m2_Shift
        {
            get { return radioButton_m2_Shift.Checked; }
            set { radioButton_m2_Shift.Checked = value; }
        }

        public bool RZK_m2_Alt
        {
            get { return radioButton_m2_Alt.Checked; }
            set { radioButton_m2_Alt.Checked = value; }
        }

        public bool RZK_m3_Dis
        {
            get { return radioButton_m3_Dis.Checked; }
            set { radioButton_m3_Dis.Checked = value; }
        }

        public bool RZK_m3_Ctrl
        {
            get { return radioButton_m3_Ctrl.Checked; }
            set { radioButton_m3_Ctrl.Checked = value; }
        }

        public bool RZK_m3_Shift
        {
            get { return radioButton_m3_Shift.Checked; }
            set { radioButton_m3_Shift.Checked = value; }
        }

        public bool RZK_m3_Alt
        {
            get { return radioButton_m3_Alt.Checked; }
            set { radioButton_m3_Alt.Checked = value; }
        }

        /// <summary>
        /// Every numeric box accepts 0 to 100000, with Minimum left at its default and Maximum set
        /// in the designer. Assigning an int outside that range throws ArgumentOutOfRangeException.
        /// The getter casts the decimal Value to int.
        /// </summary>
        public int RZR_M2_mass1
        {
            get { return (int)numericUpDownM2Mass1.Value; }
            set { numericUpDownM2Mass1.Value = value; }
        }

        public int RZR_M2_mass2
        {
            get { return (int)numericUpDownM2Mass2.Value; }
            set { numericUpDownM2Mass2.Value = value; }
        }

        public int RZR_M2_mass3
        {
            get { return (int)numericUpDownM2Mass3.Value; }
            set { numericUpDownM2Mass3.Value = value; }
        }

        public int RZR_M3_mass1
        {
            get { return (int)numericUpDownM3Mass1.Value; }
            set { numericUpDownM3Mass1.Value = value; }
        }

        public int RZR_M3_mass2
        {
            get { return (int)numericUpDownM3Mass2.Value; }
            set { numericUpDownM3Mass2.Value = value; }
        }

        public int RZR_M3_mass3
        {
            get { return (int)numericUpDownM3Mass3.Value; }
            set { numericUpDownM3Mass3.Value = value; }
        }

        /// <summary>
        /// Offset boxes exist only for entries 2 and 3, each placed beside the matching M3 weight
        /// box.
        /// </summary>
        public int RZR_M3_ots2
        {
            get { return (int)numericUpDownM3Ots2.Value; }
            set { numericUpDownM3Ots2.Value = value; }
        }

        public int RZR_M3_ots3
        {
            get { return (int)numericUpDownM3Ots3.Value; }
            set { numericUpDownM3Ots3.Value = value; }
        }
    }
}
