/*
 * Edits Монолит's control options as a dialog, with each bool or int property reading or writing
 * one checkbox, radio button or numeric box directly, so values set before ShowDialog show in the
 * controls and values read afterwards reflect the user's edits. The constructor fills the three
 * key combo boxes from FormMNTsSCA's ConKeys. Load records each box's selection as a fallback
 * index, and the OK click turns each selection back into a Keys value through KeyOK.
 */
using System;
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Control panel of Монолит: active price, cancel and close options, the mouse X buttons, the
    /// price box and its hot keys, the freeze key. The key combo boxes list FormMNTsSCA's ConKeys.
    /// </summary>
    public partial class FormMNTsControl : Form
    {
        /// <summary>
        /// Key table borrowed from a temporary FormMNTsSCA, where combo item i is ConKeys[i], so a
        /// SelectedIndex indexes straight back into this array.
        /// </summary>
        public Keys[] ConKeys;
        /// <summary>
        /// Number of keys offered per combo box; ConKeys must hold at least this many entries or
        /// the constructor loop throws IndexOutOfRangeException.
        /// </summary>
        public const int But = FormMNTsSCA.But;

        /// <summary>
        /// Keys that KeyOK writes when OK is clicked.
        /// </summary>
        public Keys K_PR_BUY;
        public Keys K_PR_SEL;
        public Keys K_FRZ;

        /// <summary>
        /// Index each key box showed when the form loaded, or -1 if none was selected then; KeyOK
        /// falls back to it.
        /// </summary>
        public int iK_PR_BUY;
        public int iK_PR_SEL;
        public int iK_FRZ;

        public FormMNTsControl()
        {
            InitializeComponent();
            // The SCA form is created only to read its key table and is disposed at once; the
            // array it handed over stays reachable through this reference.
            using (FormMNTsSCA sca = new FormMNTsSCA())
            {
                ConKeys = sca.ConKeys;
            }
            // All three boxes get the same keys in the same order, keeping item index equal to
            // ConKeys index in each.
            for (int i = 0; i < But; i++)
            {
                comboBoxO1.Items.Add(ConKeys[i]);
                comboBoxO2.Items.Add(ConKeys[i]);
                comboBox1.Items.Add(ConKeys[i]);
            }
        }

        public bool Ctrl_ActivePrice
        {
            get { return checkBoxActivePrice.Checked; }
            set { checkBoxActivePrice.Checked = value; }
        }

        public bool Ctrl_AP_ADD
        {
            get { return radioButtonAP_ADD.Checked; }
            set { radioButtonAP_ADD.Checked = value; }
        }

        public bool Ctrl_AP_CLOSE
        {
            get { return radioButtonAP_CLOSE.Checked; }
            set { radioButtonAP_CLOSE.Checked = value; }
        }

        public bool Ctrl_CancelOrderVol
        {
            get { return checkBoxCancelOrderVol.Checked; }
            set { checkBoxCancelOrderVol.Checked = value; }
        }

        public bool Ctrl_CanAllGVoL
        {
            get { return checkBoxCanAllGVoL.Checked; }
            set { checkBoxCanAllGVoL.Checked = value; }
        }

        public bool Ctrl_CancelBeforeCloseAll
        {
            get { return checkBoxCancelBeforeCloseAll.Checked; }
            set { checkBoxCancelBeforeCloseAll.Checked = value; }
        }

        public bool Ctrl_CC_Enabled
        {
            get { return checkBoxCC_Enabled.Checked; }
            set { checkBoxCC_Enabled.Checked = value; }
        }

        public bool Ctrl_CC_REVERSE_Enabled
        {
            get { return checkBoxCC_REVERSE.Checked; }
            set { checkBoxCC_REVERSE.Checked = value; }
        }

        public bool Ctrl_CC_PART_Enabled
        {
            get { return checkBoxCC_PART.Checked; }
            set { checkBoxCC_PART.Checked = value; }
        }

        public int Ctrl_CC_PART_VALUE
        {
            // The decimal is cast to int, dropping any fraction; the setter throws
            // ArgumentOutOfRangeException for a value outside the box's Minimum..Maximum.
            get { return (int)numericUpDownCC_PART.Value; }
            set { numericUpDownCC_PART.Value = value; }
        }

        public bool M_X1_BUY
        {
            get { return radioButtonX1_BUY.Checked; }
            set { radioButtonX1_BUY.Checked = value; }
        }

        public bool M_X1_NONE
        {
            get { return radioButtonX1_NONE.Checked; }
            set { radioButtonX1_NONE.Checked = value; }
        }

        public bool M_X1_SELL
        {
            get { return radioButtonX1_SELL.Checked; }
            set { radioButtonX1_SELL.Checked = value; }
        }

        public bool M_X2_BUY
        {
            get { return radioButtonX2_BUY.Checked; }
            set { radioButtonX2_BUY.Checked = value; }
        }

        public bool M_X2_NONE
        {
            get { return radioButtonX2_NONE.Checked; }
            set { radioButtonX2_NONE.Checked = value; }
        }

        public bool M_X2_SELL
        {
            get { return radioButtonX2_SELL.Checked; }
            set { radioButtonX2_SELL.Checked = value; }
        }

        public bool PRICE_IsPrice
        {
            get { return checkBoxPRICE_IsPrice.Checked; }
            set { checkBoxPRICE_IsPrice.Checked = value; }
        }

        public bool Ctrl_FRZ
        {
            get { return checkBoxFRZ.Checked; }
            set { checkBoxFRZ.Checked = value; }
        }

        private void FormMNTsControl_Load(object sender, EventArgs e)
        {
            iK_PR_BUY = comboBoxO1.SelectedIndex;
            iK_PR_SEL = comboBoxO2.SelectedIndex;
            iK_FRZ = comboBox1.SelectedIndex;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Each box is checked on its own, so one bad entry does not stop the others from being
            // applied, and each bad box shows its own message.
            KeyOK(comboBoxO1, ref K_PR_BUY, ref iK_PR_BUY);
            KeyOK(comboBoxO2, ref K_PR_SEL, ref iK_PR_SEL);
            KeyOK(comboBox1, ref K_FRZ, ref iK_FRZ);
        }

        /// <summary>
        /// As in FormMNTsSCA: text matching no listed key keeps the key shown at load and the
        /// dialog open.
        /// </summary>
        private void KeyOK(ComboBox CB, ref Keys Ke, ref int iKe)
        {
            if (CB.SelectedIndex >= 0)
            {
                Ke = ConKeys[CB.SelectedIndex];
            }
            else
            {
                // If nothing was selected at load, iKe is -1 and Ke keeps whatever it held before;
                // the message and the DialogResult reset happen either way.
                if (iKe >= 0) Ke = ConKeys[iKe];
                MessageBox.Show("Нельзя добавлять новые клавиши!\r\nВведенные клавиши не будут использоваиться!");
                // The OK button's DialogResult is applied to the form before Click runs, so
                // resetting it here cancels the close.
                DialogResult = DialogResult.None;
            }
        }
    }
}
