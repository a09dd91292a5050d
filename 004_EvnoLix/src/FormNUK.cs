/*
 * Builds the KugelBlitz window from SettingsNUK. Load reads the saved instrument list, and TAB_ADD
 * turns each entry into a tab page with an ID box, a stop level, Start/Close/Reverse buttons, a
 * price label and a shrunken engine control. Five lists hold those parts in tab order, and every
 * button's Tag holds its tab index, so handlers find their engine by that index. Adding and
 * removing tabs must keep the lists, the tab pages, the settings list and the Tags in step.
 * SaveContent writes the window position into the first settings entry and saves the whole list
 * after every change and on closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// KugelBlitz: one tab per instrument of configNUK.xml, each driving its own UserControlNUKE
    /// (trailing stop); the tab shows the stop price the engine reports through EV_D.
    /// </summary>
    public partial class FormNUK : Form
    {
        /// <summary>
        /// Must be set before the form loads, because TAB_ADD and the settings dialog read it: it
        /// clears STOP_REVERSE and disables the Reverse button and checkbox.
        /// </summary>
        public bool Demo;
        public string WordKey = "";

        //Для подачи команд на выставление ордеров
        public string AccountMMVB = "";
        /// <summary>
        /// TAB_ADD copies the MMVB and RTS pairs into each engine when its tab is built, so they
        /// must be set before Load; later changes do not reach existing tabs.
        /// </summary>
        public string clientCodeMMVB = "";

        public string AccountRTS = "";
        public string clientCodeRTS = "";

        public string AccountD1 = "";
        public string clientCodeD1 = "";

        public string AccountD2 = "";
        public string clientCodeD2 = "";

        /// <summary>
        /// Loaded once in FormNUK_Load. Its funds list stays index-aligned with the tabs, and entry
        /// 0 also carries the window's position and top-most flag.
        /// </summary>
        SettingsNUK sets;
        /// <summary>
        /// Index i in each of these lists is tab i's engine or control.
        /// </summary>
        List<UserControlNUKE> NUKE = new List<UserControlNUKE>();
        List<TextBox> IDs = new List<TextBox>();
        List<NumericUpDown> LVLs = new List<NumericUpDown>();
        List<Button> STARTs = new List<Button>();
        List<Label> STPRs = new List<Label>();

        public FormNUK()
        {
            InitializeComponent();
        }

        private void FormNUK_Load(object sender, EventArgs e)
        {
            sets = SettingsNUK.Load();
            List<CompanyDataNUK> funds = sets.GetFundsList();
            // Each entry's list index becomes its tab number and the Tag of its buttons.
            for (int i = 0; i < funds.Count; i++)
            {
                TAB_ADD(funds[i], i);
            }
            // A negative saved coordinate puts the window at the screen's top-left corner, e.g.
            // (-5, 100) becomes (0, 0).
            if (funds[0].BLZ_X < 0 || funds[0].BLZ_Y < 0)
            {
                funds[0].BLZ_X = funds[0].BLZ_Y = 0;
            }
            this.Location = new Point(funds[0].BLZ_X, funds[0].BLZ_Y);
            this.TopMost = funds[0].BLZ_TOP;
        }

        /// <summary>
        /// Q1 takes precedence over Q2, as in FormBlitz.QUIK_CHOICE; the engine picks the MMVB or
        /// RTS account itself by the instrument's class code.
        /// </summary>
        private void QUIK_CHOICE(CompanyDataNUK NUK)
        {
            // Settings is reloaded on each call, so each tab takes the shared terminal settings as
            // they stand when it is built. If neither Q1 nor Q2 is set, the connection string and
            // file names keep whatever the entry already held.
            Settings s = Settings.Load();
            NUK.Qpath = s.Qpath;
            NUK.STr_API = s.STr_API;
            NUK.STr_File = s.STr_File;
            if (NUK.Q1)
            {
                NUK.ConnectionString = s.ConnectionStringQ1;
                NUK.TRIFileName = s.TRIFileNameQ1;
                NUK.TROFileName = s.TROFileNameQ1;
            }
            else if (NUK.Q2)
            {
                NUK.ConnectionString = s.ConnectionStringQ2;
                NUK.TRIFileName = s.TRIFileNameQ2;
                NUK.TROFileName = s.TROFileNameQ2;
            }
        }

        private void TAB_ADD(CompanyDataNUK NUK, int n)
        {
            #region Демо ограничения
            if (Demo)
            {
                NUK.STOP_REVERSE = false;
            }
            #endregion
            // The engine reports this number back through EV_D, which is how NUKE_EV_D knows which
            // label to update.
            NUK.SYS_GLOB_TabNum = n;
            QUIK_CHOICE(NUK);

            UserControlNUKE uc = new UserControlNUKE();
            uc.NUK = NUK;
            uc.Demo = Demo;
            uc.AccountMMVB = AccountMMVB;
            uc.clientCodeMMVB = clientCodeMMVB;
            uc.AccountRTS = AccountRTS;
            uc.clientCodeRTS = clientCodeRTS;
            // Subscribed before the tab exists, so the handler relies on STPRs getting this tab's
            // label at the same index.
            uc.EV_D.ChLtEvent += new EVENT_SEND_DOUBLE.ChangeLotEventHandler(NUKE_EV_D);

            TabPage tabPage = new TabPage();
            TextBox textBoxID = new TextBox();
            NumericUpDown numericUpDownSTOP_Level = new NumericUpDown();
            Button buttonStart = new Button();
            Button buttonClose = new Button();
            Button buttonReverse = new Button();
            Label labelSTPR = new Label();
            // 
            // textBoxID
            // 
            textBoxID.CharacterCasing = NUK.REGUP_ID ? CharacterCasing.Upper : CharacterCasing.Normal;
            textBoxID.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            textBoxID.Location = new Point(6, 6);
            textBoxID.MaxLength = 12;
            textBoxID.Size = new Size(100, 20);
            textBoxID.Text = NUK.ID;
            // 
            // numericUpDownSTOP_Level
            // 
            numericUpDownSTOP_Level.Location = new Point(112, 6);
            numericUpDownSTOP_Level.Maximum = 10000000;
            numericUpDownSTOP_Level.Minimum = 5;
            numericUpDownSTOP_Level.Size = new Size(76, 20);
            // The control's minimum is 5, and assigning a Value below Minimum throws. A saved
            // level of 0, for example, is therefore raised to 5.
            numericUpDownSTOP_Level.Value = Math.Max(5, NUK.STOP_Level);
            // 
            // buttonStart
            // 
            buttonStart.FlatStyle = FlatStyle.Flat;
            buttonStart.Location = new Point(6, 32);
            buttonStart.Size = new Size(58, 23);
            // The tab index, read back by the click handler and rewritten when an earlier tab is
            // removed.
            buttonStart.Tag = n;
            buttonStart.Text = "Start";
            buttonStart.Click += new EventHandler(this.buttonStart_Click);
            // 
            // buttonClose
            // 
            buttonClose.FlatStyle = FlatStyle.Flat;
            buttonClose.Location = new Point(68, 32);
            buttonClose.Size = new Size(58, 23);
            buttonClose.Tag = n;
            buttonClose.Text = "Close";
            buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // buttonReverse
            // 
            buttonReverse.Enabled = !Demo;
            buttonReverse.FlatStyle = FlatStyle.Flat;
            buttonReverse.Location = new Point(130, 32);
            buttonReverse.Size = new Size(58, 23);
            buttonReverse.Tag = n;
            buttonReverse.Text = "Reverse";
            buttonReverse.Click += new EventHandler(this.buttonReverse_Click);
            // 
            // labelSTPR
            // 
            labelSTPR.AutoSize = true;
            labelSTPR.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            labelSTPR.ForeColor = Color.Red;
            labelSTPR.Location = new Point(6, 60);
            labelSTPR.Text = "0";
            // 
            // tabPage
            // 
            tabPage.Controls.Add(uc);
            tabPage.Controls.Add(textBoxID);
            tabPage.Controls.Add(numericUpDownSTOP_Level);
            tabPage.Controls.Add(buttonStart);
            tabPage.Controls.Add(buttonClose);
            tabPage.Controls.Add(buttonReverse);
            tabPage.Controls.Add(labelSTPR);
            tabPage.Text = NUK.ID;
            // The engine control is placed on the page but shrunk to nothing; only the page's own
            // controls are visible.
            uc.Size = new Size(0, 0);
            this.tabControlNUK.TabPages.Add(tabPage);

            // The appends happen after the page is added, so every list's new index equals the new
            // tab page's index.
            NUKE.Add(uc);
            IDs.Add(textBoxID);
            LVLs.Add(numericUpDownSTOP_Level);
            STARTs.Add(buttonStart);
            STPRs.Add(labelSTPR);
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            int n = (int)((Control)sender).Tag;
            // Only a stopped tab takes the edited ID and level, renames its page and saves. While
            // it runs, the boxes are disabled, so nothing in them can have changed.
            if (!NUKE[n].FLG_IsStart)
            {
                NUKE[n].NUK.ID = IDs[n].Text;
                NUKE[n].NUK.STOP_Level = (int)LVLs[n].Value;
                tabControlNUK.TabPages[n].Text = IDs[n].Text;
                SaveContent();
            }
            // START toggles: a running tab is unloaded, a stopped one loads and starts.
            NUKE[n].START();
            // The state is read back after START instead of being assumed. If the engine did not
            // start, the boxes stay enabled and the button still reads Start.
            IDs[n].Enabled = LVLs[n].Enabled = !NUKE[n].FLG_IsStart;
            STARTs[n].Text = NUKE[n].FLG_IsStart ? "Stop" : "Start";
            if (!NUKE[n].FLG_IsStart)
            {
                STPRs[n].Text = "0";
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Close and Reverse both call CloseX and differ only in its flag: false here, true for
            // Reverse.
            NUKE[(int)((Control)sender).Tag].CloseX(false);
        }

        private void buttonReverse_Click(object sender, EventArgs e)
        {
            NUKE[(int)((Control)sender).Tag].CloseX(true);
        }

        /// <summary>
        /// EV_D comes from the engine's thread with the tab number and the stop price; the label is
        /// set on the window's thread.
        /// </summary>
        private void NUKE_EV_D(object Sender, int tabNum, double value)
        {
            // BeginInvoke queues the same handler on the window's thread without making the engine
            // wait. The empty catches drop an update that fails, such as one for an index no
            // longer in STPRs.
            if (InvokeRequired) { try { BeginInvoke(new EVENT_SEND_DOUBLE.ChangeLotEventHandler(NUKE_EV_D), Sender, tabNum, value); } catch { } return; }
            try { STPRs[tabNum].Text = Convert.ToString(value); }
            catch { }
        }

        /// <summary>
        /// A new tab for another instrument, with CompanyDataNUK's defaults; it is saved at once.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CompanyDataNUK NUK = new CompanyDataNUK();
            sets.GetFundsList().Add(NUK);
            // NUKE.Count is read before the tab is built, so it is the new tab's index; e.g. with
            // 3 tabs, the new one is index 3.
            TAB_ADD(NUK, NUKE.Count);
            tabControlNUK.SelectedIndex = NUKE.Count - 1;
            SaveContent();
        }

        /// <summary>
        /// Removes the chosen tab (its engine stopped first) but never the last one; the tabs after
        /// it move down one, and their buttons and engine tab numbers follow.
        /// </summary>
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int n = tabControlNUK.SelectedIndex;
            // Returns when no tab is selected or only one tab remains.
            if (n < 0 || NUKE.Count < 2) { return; }
            if (NUKE[n].FLG_IsStart) { NUKE[n].UnLoad(); }
            // A neighbour is chosen first: mono leaves the next page hidden when the chosen one goes.
            tabControlNUK.SelectedIndex = n > 0 ? n - 1 : 1;
            tabControlNUK.TabPages.RemoveAt(n);
            NUKE.RemoveAt(n); IDs.RemoveAt(n); LVLs.RemoveAt(n); STARTs.RemoveAt(n); STPRs.RemoveAt(n);
            // Removing entry 0 makes the next entry the holder of the window position and top-most
            // flag. SaveContent rewrites the position, but BLZ_TOP now comes from that entry.
            sets.GetFundsList().RemoveAt(n);
            for (int i = n; i < NUKE.Count; i++)
            {
                // Tabs after the removed one shift down by one, so their stored tab numbers and
                // button Tags are rewritten. For example, removing tab 1 of 4 renumbers tabs 2 and
                // 3 as 1 and 2.
                NUKE[i].NUK.SYS_GLOB_TabNum = i;
                // Only the page's direct children are visited; the engine control is not a Button,
                // so just Start, Close and Reverse are retagged.
                foreach (Control c in tabControlNUK.TabPages[i].Controls) { if (c is Button) { c.Tag = i; } }
            }
            SaveContent();
        }

        /// <summary>
        /// The chosen tab's settings: the BLITZ dialog, with KugelBlitz's own two beside it
        /// (reverse stays off in Demo). A running tab takes them at once.
        /// </summary>
        private void setsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int n = tabControlNUK.SelectedIndex;
            if (n < 0) { return; }
            CompanyDataNUK NUK = NUKE[n].NUK;
            FormBlitzSets o = new FormBlitzSets();
            o.Null_Point = NUK.Null_Point;
            o.STOP_STATUS = NUK.STOP_STATUS; o.STOP_TrailStat = NUK.STOP_TrailStat; o.STOP_CanAll = NUK.STOP_CanAll;
            o.ORDERS_MODE_ALL = NUK.ORDERS_MODE_ALL; o.ORDERS_MODE_BaS = NUK.ORDERS_MODE_BaS; o.ORDERS_STATUS = NUK.ORDERS_STATUS;
            o.BLZ_TOP = NUK.BLZ_TOP;
            o.PRICE_BST = NUK.PRICE_BST; o.PRICE_MID = NUK.PRICE_MID;
            o.MODE_EXT = NUK.MODE_EXT; o.MODE_INT = NUK.MODE_INT;
            o.STOP_EXT_RMV = NUK.STOP_EXT_RMV; o.STOP_EXT_OTS = NUK.STOP_EXT_OTS; o.STOP_EXT_CANSTOP = NUK.STOP_EXT_CANSTOP;
            CheckBox checkBoxSTOP_GET_LTR = new CheckBox { AutoSize = true, Text = "Стоп от последней сделки", Checked = NUK.STOP_GET_LTR };
            CheckBox checkBoxSTOP_REVERSE = new CheckBox { AutoSize = true, Text = "Переворот по стопу", Checked = NUK.STOP_REVERSE, Enabled = !Demo };
            FlowLayoutPanel panelNUK = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 48, FlowDirection = FlowDirection.TopDown };
            panelNUK.Controls.Add(checkBoxSTOP_GET_LTR);
            panelNUK.Controls.Add(checkBoxSTOP_REVERSE);
            o.Controls.Add(panelNUK);
            // The panel docks to the bottom, so the client area grows by its height to keep the
            // dialog's own controls uncovered.
            o.ClientSize = new Size(o.ClientSize.Width, o.ClientSize.Height + panelNUK.Height);
            if (o.ShowDialog() == DialogResult.OK)
            {
                NUK.Null_Point = o.Null_Point;
                NUK.STOP_STATUS = o.STOP_STATUS; NUK.STOP_TrailStat = o.STOP_TrailStat; NUK.STOP_CanAll = o.STOP_CanAll;
                NUK.ORDERS_MODE_ALL = o.ORDERS_MODE_ALL; NUK.ORDERS_MODE_BaS = o.ORDERS_MODE_BaS; NUK.ORDERS_STATUS = o.ORDERS_STATUS;
                NUK.BLZ_TOP = o.BLZ_TOP;
                NUK.PRICE_BST = o.PRICE_BST; NUK.PRICE_MID = o.PRICE_MID;
                NUK.MODE_EXT = o.MODE_EXT; NUK.MODE_INT = o.MODE_INT;
                NUK.STOP_EXT_RMV = o.STOP_EXT_RMV; NUK.STOP_EXT_OTS = o.STOP_EXT_OTS; NUK.STOP_EXT_CANSTOP = o.STOP_EXT_CANSTOP;
                NUK.STOP_GET_LTR = checkBoxSTOP_GET_LTR.Checked;
                NUK.STOP_REVERSE = checkBoxSTOP_REVERSE.Checked;
                // TopMost always follows entry 0's BLZ_TOP, whichever tab was edited.
                this.TopMost = sets.GetFundsList()[0].BLZ_TOP;
                SaveContent();
            }
        }

        public void SaveContent()
        {
            // Every save records the window position in entry 0, because Load places the window
            // from there.
            sets.GetFundsList()[0].BLZ_X = this.Location.X;
            sets.GetFundsList()[0].BLZ_Y = this.Location.Y;
            SettingsNUK.Save(sets);
        }

        private void FormNUK_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Running engines are unloaded before saving, so none is left active after the window
            // closes.
            foreach (UserControlNUKE uc in NUKE)
            {
                if (uc.FLG_IsStart)
                {
                    uc.UnLoad();
                }
            }
            this.SaveContent();
            this.DialogResult = DialogResult.OK;
        }
    }
}
