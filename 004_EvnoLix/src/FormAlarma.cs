/*
 * Stores nothing of its own: every property reads or writes one control on this dialog, so a
 * getter returns whatever the control holds when it is called. A caller assigns the properties
 * before showing the dialog and reads them after it closes. Reading a property the caller never
 * set yields the designer default. Text properties pass strings through as typed, so trimming or
 * checking hosts and addresses falls to whoever reads them.
 */
using System;
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Alarm settings: the sender's mailbox (ALlogin is its password), the POP3 and SMTP servers,
    /// up to three addresses, the instruments ID1..ID10 whose mid price is mailed, and the time
    /// window. The launcher copies SettingsNE.Funds[0].AL* in and back after OK.
    /// </summary>
    public partial class FormAlarma : Form
    {
        /// <summary>
        /// InitializeComponent must run before any property is touched, because it creates every
        /// control the properties read and write.
        /// </summary>
        public FormAlarma()
        {
            InitializeComponent();
        }

        public string ALadressFrom { get { return textBoxFrom.Text; } set { textBoxFrom.Text = value; } }
        public string ALlogin { get { return textBoxLogin.Text; } set { textBoxLogin.Text = value; } }
        public string ALsmtp { get { return textBoxSMTP.Text; } set { textBoxSMTP.Text = value; } }
        /// <summary>
        /// The decimal-to-int cast truncates toward zero, for example 25.9 becomes 25. The setter
        /// throws ArgumentOutOfRangeException when the value lies outside the control's
        /// Minimum..Maximum, so a stored port outside that range makes the caller's assignment
        /// fail.
        /// </summary>
        public int ALport { get { return (int)numericUpDownPort.Value; } set { numericUpDownPort.Value = (decimal)value; } }
        public string ALPOPhost { get { return textBoxPOP.Text; } set { textBoxPOP.Text = value; } }
        /// <summary>
        /// The same truncation and range rule as ALport applies here and to ALtimeReadData and
        /// ALtimeSendData.
        /// </summary>
        public int ALPOPport { get { return (int)numericUpDownPOPport.Value; } set { numericUpDownPOPport.Value = (decimal)value; } }
        public bool UseSSL { get { return checkBoxSSL.Checked; } set { checkBoxSSL.Checked = value; } }
        public string ALadressTo1 { get { return textBoxTo1.Text; } set { textBoxTo1.Text = value; } }
        public string ALadressTo2 { get { return textBoxTo2.Text; } set { textBoxTo2.Text = value; } }
        public string ALadressTo3 { get { return textBoxTo3.Text; } set { textBoxTo3.Text = value; } }
        /// <summary>
        /// Only the second and third addresses have an on/off flag; ALadressTo1 has none here.
        /// </summary>
        public bool ALOn2 { get { return checkBoxALOn2.Checked; } set { checkBoxALOn2.Checked = value; } }
        public bool ALOn3 { get { return checkBoxALOn3.Checked; } set { checkBoxALOn3.Checked = value; } }
        public int ALtimeReadData { get { return (int)numericUpDownRead.Value; } set { numericUpDownRead.Value = (decimal)value; } }
        public int ALtimeSendData { get { return (int)numericUpDownSend.Value; } set { numericUpDownSend.Value = (decimal)value; } }
        /// <summary>
        /// DateTimePicker.Value throws ArgumentOutOfRangeException for a value outside the picker's
        /// MinDate..MaxDate, so an unset DateTime.MinValue cannot be assigned as is. The value
        /// carries a date as well as a time of day.
        /// </summary>
        public DateTime ALtimeBegin { get { return dateTimePickerBegin.Value; } set { dateTimePickerBegin.Value = value; } }
        public DateTime ALtimeEnd { get { return dateTimePickerEnd.Value; } set { dateTimePickerEnd.Value = value; } }

        /// <summary>
        /// IDn and ALOnIDn pair by number, text and flag. Nothing here links them, so the caller
        /// must keep the numbering aligned, for example ID7 with ALOnID7.
        /// </summary>
        public string ID1 { get { return textBoxID1.Text; } set { textBoxID1.Text = value; } }
        public string ID2 { get { return textBoxID2.Text; } set { textBoxID2.Text = value; } }
        public string ID3 { get { return textBoxID3.Text; } set { textBoxID3.Text = value; } }
        public string ID4 { get { return textBoxID4.Text; } set { textBoxID4.Text = value; } }
        public string ID5 { get { return textBoxID5.Text; } set { textBoxID5.Text = value; } }
        public string ID6 { get { return textBoxID6.Text; } set { textBoxID6.Text = value; } }
        public string ID7 { get { return textBoxID7.Text; } set { textBoxID7.Text = value; } }
        public string ID8 { get { return textBoxID8.Text; } set { textBoxID8.Text = value; } }
        public string ID9 { get { return textBoxID9.Text; } set { textBoxID9.Text = value; } }
        public string ID10 { get { return textBoxID10.Text; } set { textBoxID10.Text = value; } }
        public bool ALOnID1 { get { return checkBoxOnID1.Checked; } set { checkBoxOnID1.Checked = value; } }
        public bool ALOnID2 { get { return checkBoxOnID2.Checked; } set { checkBoxOnID2.Checked = value; } }
        public bool ALOnID3 { get { return checkBoxOnID3.Checked; } set { checkBoxOnID3.Checked = value; } }
        public bool ALOnID4 { get { return checkBoxOnID4.Checked; } set { checkBoxOnID4.Checked = value; } }
        public bool ALOnID5 { get { return checkBoxOnID5.Checked; } set { checkBoxOnID5.Checked = value; } }
        public bool ALOnID6 { get { return checkBoxOnID6.Checked; } set { checkBoxOnID6.Checked = value; } }
        public bool ALOnID7 { get { return checkBoxOnID7.Checked; } set { checkBoxOnID7.Checked = value; } }
        public bool ALOnID8 { get { return checkBoxOnID8.Checked; } set { checkBoxOnID8.Checked = value; } }
        public bool ALOnID9 { get { return checkBoxOnID9.Checked; } set { checkBoxOnID9.Checked = value; } }
        public bool ALOnID10 { get { return checkBoxOnID10.Checked; } set { checkBoxOnID10.Checked = value; } }
    }
}
