/*
 * Exposes the control's twenty spinners as typed properties: ten integer weights and ten double
 * values. Each property reads or writes one spinner's Value directly and stores nothing itself.
 * The ranges set in InitializeComponent govern the setters, which throw for values outside them.
 */
using System.Windows.Forms;

namespace EvnoLix
{
    public partial class UserRZR : UserControl
    {
        public UserRZR()
        {
            // InitializeComponent must run before any property is used, because every property
            // dereferences a spinner that it creates.
            InitializeComponent();
        }

        /// <summary>
        /// The V1 and V2 spinners have minimum 1, while V3 to V10 keep the default range of 0 to
        /// 100. So RZR_VES1 = 0 throws ArgumentOutOfRangeException, but RZR_VES3 = 0 is accepted.
        /// The getters cast decimal to int, which truncates toward zero.
        /// </summary>
        public int RZR_VES1 { get { return (int)numericUpDownV1.Value; } set { numericUpDownV1.Value = (decimal)value; } }
        public int RZR_VES2 { get { return (int)numericUpDownV2.Value; } set { numericUpDownV2.Value = (decimal)value; } }
        public int RZR_VES3 { get { return (int)numericUpDownV3.Value; } set { numericUpDownV3.Value = (decimal)value; } }
        public int RZR_VES4 { get { return (int)numericUpDownV4.Value; } set { numericUpDownV4.Value = (decimal)value; } }
        public int RZR_VES5 { get { return (int)numericUpDownV5.Value; } set { numericUpDownV5.Value = (decimal)value; } }
        public int RZR_VES6 { get { return (int)numericUpDownV6.Value; } set { numericUpDownV6.Value = (decimal)value; } }
        public int RZR_VES7 { get { return (int)numericUpDownV7.Value; } set { numericUpDownV7.Value = (decimal)value; } }
        public int RZR_VES8 { get { return (int)numericUpDownV8.Value; } set { numericUpDownV8.Value = (decimal)value; } }
        public int RZR_VES9 { get { return (int)numericUpDownV9.Value; } set { numericUpDownV9.Value = (decimal)value; } }
        public int RZR_VES10 { get { return (int)numericUpDownV10.Value; } set { numericUpDownV10.Value = (decimal)value; } }

        /// <summary>
        /// The O spinners accept -100000 to 100000 and start at 1. Setting 150000 throws
        /// ArgumentOutOfRangeException, and NaN fails earlier, in the decimal cast, with
        /// OverflowException.
        /// </summary>
        public double RZR_OTS1 { get { return (double)numericUpDownO1.Value; } set { numericUpDownO1.Value = (decimal)value; } }
        public double RZR_OTS2 { get { return (double)numericUpDownO2.Value; } set { numericUpDownO2.Value = (decimal)value; } }
        public double RZR_OTS3 { get { return (double)numericUpDownO3.Value; } set { numericUpDownO3.Value = (decimal)value; } }
        public double RZR_OTS4 { get { return (double)numericUpDownO4.Value; } set { numericUpDownO4.Value = (decimal)value; } }
        public double RZR_OTS5 { get { return (double)numericUpDownO5.Value; } set { numericUpDownO5.Value = (decimal)value; } }
        public double RZR_OTS6 { get { return (double)numericUpDownO6.Value; } set { numericUpDownO6.Value = (decimal)value; } }
        public double RZR_OTS7 { get { return (double)numericUpDownO7.Value; } set { numericUpDownO7.Value = (decimal)value; } }
        public double RZR_OTS8 { get { return (double)numericUpDownO8.Value; } set { numericUpDownO8.Value = (decimal)value; } }
        public double RZR_OTS9 { get { return (double)numericUpDownO9.Value; } set { numericUpDownO9.Value = (decimal)value; } }
        public double RZR_OTS10 { get { return (double)numericUpDownO10.Value; } set { numericUpDownO10.Value = (decimal)value; } }
    }
}
