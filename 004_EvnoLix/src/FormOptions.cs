/*
 * A modal options dialog whose public properties read and write its controls directly, so a value
 * set on a property is what the control shows, and what the user typed is what the property
 * returns. The designer part gives the Ok and Cancel buttons their DialogResult values, so either
 * one closes the dialog with that result. The browse buttons fill the path boxes from file
 * dialogs. The test button builds a ClassApi, connects with the folder held in Qpath and shows a
 * message for the state code it gets back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Api;

namespace EvnoLix
{
    public partial class FormOptions : Form
    {
        /// <summary>
        /// InitializeComponent creates every control the properties below dereference, so none of
        /// them can be used until this constructor has finished. InitializeComponent also sets
        /// ClientSize to 508 by 428 after the line that runs before it.
        /// </summary>
        public FormOptions()
        {
            this.ClientSize = new System.Drawing.Size(this.Width - 10, this.Height - 36); InitializeComponent();
        }

        public string Qpath
        {
            get { return textBoxQpath.Text; }
            set { textBoxQpath.Text = value; }
        }

        /// <summary>
        /// Both import-method radio buttons sit in the same group box, so checking one clears the
        /// other. Setting this to false does not check STr_API, so both can end up false.
        /// </summary>
        public bool STr_File
        {
            get { return radioButtonSTr_File.Checked; }
            set { radioButtonSTr_File.Checked = value; }
        }

        public bool STr_API
        {
            get { return radioButtonSTr_API.Checked; }
            set { radioButtonSTr_API.Checked = value; }
        }

        /// <summary>
        /// The dialog filter allows only info.exe, so eight characters, the length of "info.exe",
        /// are cut from the end to keep the folder with its trailing backslash. For example,
        /// C:\QUIK\info.exe has 16 characters, and Substring(0, 8) gives C:\QUIK\. Cancelling
        /// leaves Qpath unchanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (openFileDialogQpath.ShowDialog() == DialogResult.OK)
            {
                this.Qpath = openFileDialogQpath.FileName.Substring(0, openFileDialogQpath.FileName.Length - (8));
            }
        }
        public string UserName
        {
            get { return textBoxUserName.Text; }
            set { textBoxUserName.Text = value; }
        }

        public string ClientCode
        {
            get { return textBoxClientCode.Text; }
            set { textBoxClientCode.Text = value; }
        }

        public string UserNameForts
        {
            get { return textBoxUserNameForts.Text; }
            set { textBoxUserNameForts.Text = value; }
        }

        public string ClientCodeForts
        {
            get { return textBoxClientCodeForts.Text; }
            set { textBoxClientCodeForts.Text = value; }
        }

        public string UserNameD1
        {
            get { return textBoxUserNameD1.Text; }
            set { textBoxUserNameD1.Text = value; }
        }

        public string ClientCodeD1
        {
            get { return textBoxClientCodeD1.Text; }
            set { textBoxClientCodeD1.Text = value; }
        }

        public string UserNameD2
        {
            get { return textBoxUserNameD2.Text; }
            set { textBoxUserNameD2.Text = value; }
        }

        public string ClientCodeD2
        {
            get { return textBoxClientCodeD2.Text; }
            set { textBoxClientCodeD2.Text = value; }
        }

        public string TriFilePath
        {
            get { return textBoxTriFile.Text; }
            set { textBoxTriFile.Text = value; }
        }

        public string TroFilePath
        {
            get { return textBoxTroFile.Text; }
            set { textBoxTroFile.Text = value; }
        }

        public string TriFilePathQ2
        {
            get { return textBoxTriFileQ2.Text; }
            set { textBoxTriFileQ2.Text = value; }
        }

        public string TroFilePathQ2
        {
            get { return textBoxTroFileQ2.Text; }
            set { textBoxTroFileQ2.Text = value; }
        }

        /// <summary>
        /// This property and the two below are backed by text boxes that are hidden and read-only.
        /// Setting the property still stores the value, and the getter returns it unchanged.
        /// </summary>
        public string ConnectionString
        {
            get { return textBoxConnectionString.Text; }
            set { textBoxConnectionString.Text = value; }
        }

        public string TableCompanies
        {
            get { return textBoxTableEmitent.Text; }
            set { textBoxTableEmitent.Text = value; }
        }

        public string TableSdelki
        {
            get { return textBoxSdelki.Text; }
            set { textBoxSdelki.Text = value; }
        }

        private void tributton_Click(object sender, EventArgs e)
        {
            triopenFileDialog_Load();
        }

        private void trobutton_Click(object sender, EventArgs e)
        {
            troopenFileDialog_Load();
        }

        /// <summary>
        /// triopenFileDialog has CheckFileExists, CheckPathExists and ValidateNames turned off, so
        /// it can return the name of a file that does not exist yet. troopenFileDialog keeps the
        /// defaults and accepts only an existing file.
        /// </summary>
        private void triopenFileDialog_Load()
        {
            if (triopenFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.TriFilePath = triopenFileDialog.FileName;
            }
        }

        private void troopenFileDialog_Load()
        {
            if (troopenFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.TroFilePath = troopenFileDialog.FileName;
            }
        }

        /// <summary>
        /// These four radio buttons share groupBox7, so at most one of InfMMVB, InfRTS, InfD1 and
        /// InfD2 is true. Setting one to true clears the other three.
        /// </summary>
        public bool InfMMVB
        {
            get { return radioButtonMMVB.Checked; }
            set { radioButtonMMVB.Checked = value; }
        }
        public bool InfRTS
        {
            get { return radioButtonRTS.Checked; }
            set { radioButtonRTS.Checked = value; }
        }
        public bool InfD1
        {
            get { return radioButtonD1.Checked; }
            set { radioButtonD1.Checked = value; }
        }
        public bool InfD2
        {
            get { return radioButtonD2.Checked; }
            set { radioButtonD2.Checked = value; }
        }

        /// <summary>
        /// The second-terminal buttons reuse the main terminal's dialog objects, so they have the
        /// same filters and validation settings. With RestoreDirectory set, a second pick opens in
        /// the folder of the first.
        /// </summary>
        private void tributtonQ2_Click(object sender, EventArgs e)
        {
            if (triopenFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.TriFilePathQ2 = triopenFileDialog.FileName;
            }
        }

        private void trobuttonQ2_Click(object sender, EventArgs e)
        {
            if (troopenFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.TroFilePathQ2 = troopenFileDialog.FileName;
            }
        }

        /// <summary>
        /// Q1 and Q2 live in groupBox8, and IQ1 and IQ2 in groupBox9. Each pair excludes its
        /// partner, but the two pairs are independent of each other.
        /// </summary>
        public bool Q1
        {
            get { return radioButtonQ1.Checked; }
            set { radioButtonQ1.Checked = value; }
        }

        public bool Q2
        {
            get { return radioButtonQ2.Checked; }
            set { radioButtonQ2.Checked = value; }
        }

        public bool IQ1
        {
            get { return radioButtonIQ1.Checked; }
            set { radioButtonIQ1.Checked = value; }
        }

        public bool IQ2
        {
            get { return radioButtonIQ2.Checked; }
            set { radioButtonIQ2.Checked = value; }
        }

        /// <summary>
        /// Any exception from ShowHelp is swallowed, so a missing or unreadable help file leaves
        /// the dialog open without a message.
        /// </summary>
        private void buttonHLP_Click(object sender, EventArgs e)
        {
            try
            {
                Help.ShowHelp(this, "manual.chm", HelpNavigator.TopicId, @"804");
            }
            catch { }
        }

        /// <summary>
        /// A new ClassApi is created on each click and connects using the folder in Qpath. Codes 1,
        /// 6 and 7 all report FAILED. A code outside 0 to 7 and 231 shows no message at all.
        /// </summary>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            int ComState=0;
            ClassApi api = new ClassApi();
            api.Connect(Qpath, out ComState);
            if (ComState == 0)
                {
                MessageBox.Show("SUCCESS");
                }
            else
            {
                if (ComState == 1)
                {
                    MessageBox.Show("FAILED");
                }
                else
                {
                    if (ComState == 2)
                    {
                        MessageBox.Show("QUIK_TERMINAL_NOT_FOUND");
                    }
                    else
                    {
                        if (ComState == 3)
                        {
                            MessageBox.Show("DLL_VERSION_NOT_SUPPORTED");
                        }
                        else
                        {
                            if (ComState == 4)
                            {
                                MessageBox.Show("ALREADY_CONNECTED_TO_QUIK");
                            }
                            else
                            {
                                if (ComState == 5)
                                {
                                    MessageBox.Show("WRONG_SYNTAX");
                                }
                                else
                                {
                                    if (ComState == 6)
                                    {
                                        MessageBox.Show("FAILED");
                                    }
                                    else
                                    {
                                        if (ComState == 7)
                                        {
                                            MessageBox.Show("FAILED");
                                        }
                                        else
                                        {
                                            if (ComState == 231)
                                            {
                                                MessageBox.Show("QUIK_API_NOT_ACTIVE_OR_ERROR");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void buttonFind_Click(object sender, EventArgs e)
        {
        }

    }
}
