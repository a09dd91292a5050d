/*
 * Runs a hot-key trading window for one instrument: quotes, orders and positions are read over
 * ODBC, and orders go out through a ClientTransactionManager. Старт (buttonStart_Click, then
 * LoadData) takes the database and account from the shared Settings and the Q and Inf flags, then
 * looks the instrument up. Only if that succeeds does it build trMng and the prepared quote
 * commands; Unload closes the connections and returns to the stopped state. Before Старт, and
 * while IsMNT holds the window, SYS_KEY ignores every key. Every action reads its offsets, lots
 * and keys from SAW, which the menus edit in dialogs and SaveContent writes back as the only fund
 * of SettingsSAW.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Windows.Forms;
using QuikModule.Logging;
using QuikModule.Transactions;

namespace EvnoLix
{
    /// <summary>
    /// Прибор: hot-key trading of one instrument. Buy and sell keys place limit orders at the
    /// Otstup offsets from the best prices; cancel-last, cancel-all, remove buys or sells, UHU,
    /// presets, close and reverse.
    /// </summary>
    public partial class FormSAWmain : Form
    {
        /// <summary>
        /// Helper behind the database calls of this window: instrument lookup, quotes, positions,
        /// order numbers, active-order lists and the instrument's cancel-all.
        /// </summary>
        private GETDATA GD = new GETDATA();
        /// <summary>
        /// Sound player; each call passes a sound setting from SAW together with its enabled flag.
        /// </summary>
        private SND snd = new SND();
        private Log log = new Log();

        /// <summary>
        /// Settings of this window, the first fund of SettingsSAW; handlers read and write it
        /// directly and SaveContent persists it.
        /// </summary>
        public CompanyDataSAW SAW;

        /// <summary>
        /// Read in Load, so it must be set before the window is shown; in Demo the lots are pinned
        /// at 1, close, UHU and presets do nothing, and removes are limited.
        /// </summary>
        public bool Demo;
        public string WordKey;

        //Для подачи команд на выставление ордеров
        public string AccountMMVB = "";
        public string clientCodeMMVB = "";

        /// <summary>
        /// QUIK_CHOICE copies one of these four pairs into SAW.Account and SAW.ClientCode at each
        /// Старт, so they must be set before it.
        /// </summary>
        public string AccountRTS = "";
        public string clientCodeRTS = "";

        public string AccountD1 = "";
        public string clientCodeD1 = "";

        public string AccountD2 = "";
        public string clientCodeD2 = "";

        /// <summary>
        /// Raised with the new lot count whenever it changes; the launcher passes it on to Монолит.
        /// </summary>
        public AllForEvents LotEvent = new AllForEvents();

        /// <summary>
        /// Orders that cancel-last kills, newest last. Монолит adds its orders here too.
        /// </summary>
        public LinkedList<TransactionData> transactions = new LinkedList<TransactionData>();

        /// <summary>
        /// Main ODBC connection, open between a successful Старт and Unload and null before Старт
        /// and after Unload.
        /// </summary>
        public IDbConnection connection;
        /// <summary>
        /// Order-book connection, opened only when prices come from the book.
        /// </summary>
        private IDbConnection connectionGL;
        /// <summary>
        /// Built in LoadData once the instrument is found; every order and every kill goes through
        /// it.
        /// </summary>
        private ClientTransactionManager trMng;
        /// <summary>
        /// True between a successful start and Unload; it gates SYS_KEY and turns the Старт button
        /// into Стоп.
        /// </summary>
        private bool StartStatus;
        private bool MNT_Hold;          // Монолит торгует тем же инструментом: клавиши удержаны
        /// <summary>
        /// Class code returned by TICKER and passed with every transaction.
        /// </summary>
        private string cc = "";
        /// <summary>
        /// Row id of the instrument in TableCompanies, from TICKER; GBcmd selects by it.
        /// </summary>
        private int id;
        /// <summary>
        /// Price digits from TICKER, used as the digits argument of every Math.Round here.
        /// </summary>
        private int stepPoint;
        /// <summary>
        /// Price of one step from TICKER; an offset of n steps moves a price by n * PunktVal.
        /// </summary>
        private double PunktVal;
        /// <summary>
        /// Quote query on the parameter table, built once in LoadData and reused by each order.
        /// </summary>
        private OdbcCommand GBcmd;
        /// <summary>
        /// Order-book query, built only when prices come from the book.
        /// </summary>
        private OdbcCommand GBcmdG;

        public FormSAWmain()
        {
            // The launcher sets Lots before ShowDialog, so the settings are read here, not in Load.
            SAW = SettingsSAW.Load().Funds[0];
            // Must run before Lots is set, because Lots writes numericUpDownLots; if the value
            // differs, its ValueChanged fires and raises LotEvent.
            InitializeComponent();
            Lots = SAW.Lots;
        }

        #region Custom Fields

        /// <summary>
        /// Instrument code held in the text box; Старт copies it into SAW.ID and SaveContent saves
        /// it.
        /// </summary>
        public string ID
        {
            get { return this.textBoxID.Text; }
            set { this.textBoxID.Text = value; }
        }

        public int Lots
        {
            get { return (int)this.numericUpDownLots.Value; }
            set { this.numericUpDownLots.Value = value; }
        }
        #endregion

        /// <summary>
        /// Called by the launcher when a Монолит on the same instrument starts (true) or stops
        /// (false). While held, every hot key of this window does nothing.
        /// </summary>
        public void IsMNT(bool active)
        {
            // Set before the thread check, so the hold applies at once whichever thread calls; the
            // label follows later on the UI thread.
            MNT_Hold = active;
            // Монолит raises it from its own threads: the label is set on this window's thread.
            if (InvokeRequired) { try { BeginInvoke(new Action<bool>(IsMNT), active); } catch { } return; }
            labelMNT.Visible = active;
        }

        public void SaveContent()
        {
            // Only these two come from controls here; the other SAW fields are kept current by
            // their own handlers.
            SAW.ID = this.ID;
            SAW.Lots = this.Lots;

            // Reloads the file so that the rest of SettingsSAW is kept, then replaces the fund
            // list with SAW alone.
            SettingsSAW sets = SettingsSAW.Load();
            sets.Locat_X = this.Location.X;
            sets.Locat_Y = this.Location.Y;
            sets.GetFundsList().Clear();
            sets.GetFundsList().Add(SAW);
            SettingsSAW.Save(sets);
        }

        private void FormSAWmain_Load(object sender, EventArgs e)
        {
            this.ID = SAW.ID;
            // Copied first: each ValueChanged writes all four offsets back into SAW.
            int[] ots = { SAW.Otstup1, SAW.Otstup2, SAW.Otstup3, SAW.Otstup4 };
            numericUpDownOts1.Value = ots[0];
            numericUpDownOts2.Value = ots[1];
            numericUpDownOts3.Value = ots[2];
            numericUpDownOts4.Value = ots[3];
            mntToolStripMenuItem.Checked = SAW.O_MNT_ACT;
            tableToolStripMenuItem.Checked = SAW.O_PRMW_Table;
            glassToolStripMenuItem.Checked = SAW.O_PRMW_Glass;
            prToolStripMenuItem.Checked = SAW.O_PR_IsEnabled;
            canorToolStripMenuItem.Checked = SAW.O_CLS_CANOR;
            topMostToolStripMenuItem.Checked = SAW.O_TopMost;
            clsrToolStripTextBox.Text = SAW.O_CLSR_otstup.ToString();
            clpToolStripTextBox.Text = SAW.O_CLP_part.ToString();

            #region Демо ограничения
            // Setting Lots to 1 also raises LotEvent; the disabled box stops the user from
            // changing it.
            if (Demo)
            {
                Lots = 1;
                numericUpDownLots.Enabled = false;
            }
            #endregion
        }

        private void FormSAWmain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Connections are closed before settings are written; the OK result goes to the
            // ShowDialog caller however the window was closed.
            this.Unload();
            this.SaveContent();
            this.DialogResult = DialogResult.OK;
        }

        private void numericUpDownLots_ValueChanged(object sender, EventArgs e)
        {
            // Also fires when Lots is set in code (constructor, Demo, UHU, presets), so every
            // change reaches LotEvent.
            SAW.Lots = Lots;
            LotEvent.OnLot(this, Lots, true);
        }

        private void numericUpDownOts_ValueChanged(object sender, EventArgs e)
        {
            // Shared by the four offset boxes: any single change rewrites all four fields from the
            // boxes.
            SAW.Otstup1 = (int)numericUpDownOts1.Value;
            SAW.Otstup2 = (int)numericUpDownOts2.Value;
            SAW.Otstup3 = (int)numericUpDownOts3.Value;
            SAW.Otstup4 = (int)numericUpDownOts4.Value;
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // While started, the button acts as stop: Unload resets the state and the button text.
            if (StartStatus)
            {
                Unload();
                return;
            }
            bool test;
            // TICKER in LoadData looks up SAW.ID, so the typed code must be taken first.
            SAW.ID = this.ID;
            LoadData(out test);
            // On failure LoadData has already called Unload, so the button stays Старт and the ID
            // box stays editable.
            if (test)
            {
                StartStatus = true;
                textBoxID.Enabled = false;
                buttonStart.Text = "Стоп";
            }
        }

        /// <summary>
        /// Q1 takes precedence over Q2, and the account flags are checked in the order MMVB, RTS,
        /// D1, D2, as in the other trading windows.
        /// </summary>
        private void QUIK_CHOICE()
        {
            // The shared settings are reloaded on each Старт, so changes to them take effect at
            // the next start.
            Settings sets = Settings.Load();
            SAW.Qpath = sets.Qpath;
            SAW.STr_API = sets.STr_API;
            SAW.STr_File = sets.STr_File;

            // With neither Q flag set, the connection strings and file names already in SAW are
            // kept.
            if (SAW.Q1)
            {
                SAW.ConnectionString = sets.ConnectionStringQ1;
                SAW.connectionStringGlass = sets.ConnectionStringGlassQ1;
                SAW.TRIFileName = sets.TRIFileNameQ1;
                SAW.TROFileName = sets.TROFileNameQ1;
            }
            else if (SAW.Q2)
            {
                SAW.ConnectionString = sets.ConnectionStringQ2;
                SAW.connectionStringGlass = sets.ConnectionStringGlassQ2;
                SAW.TRIFileName = sets.TRIFileNameQ2;
                SAW.TROFileName = sets.TROFileNameQ2;
            }

            // With no Inf flag set, Account and ClientCode keep their previous values.
            if (SAW.InfMMVB)
            {
                SAW.Account = AccountMMVB;
                SAW.ClientCode = clientCodeMMVB;
            }
            else if (SAW.InfRTS)
            {
                SAW.Account = AccountRTS;
                SAW.ClientCode = clientCodeRTS;
            }
            else if (SAW.InfD1)
            {
                SAW.Account = AccountD1;
                SAW.ClientCode = clientCodeD1;
            }
            else if (SAW.InfD2)
            {
                SAW.Account = AccountD2;
                SAW.ClientCode = clientCodeD2;
            }
        }

        public void LoadData(out bool test)
        {
            QUIK_CHOICE();
            connection = new OdbcConnection(SAW.ConnectionString);
            connection.Open();
            // TICKER fills id, class code, digits and step for SAW.ID; if test comes back false,
            // the book step is skipped and the method ends in Unload.
            GD.TICKER(connection, SAW.TableCompanies, SAW.ID, out id, out cc, out stepPoint, out PunktVal, out test);
            // Best prices come from the order book when O_PRMW_Glass is chosen, else from the table.
            if (test && !SAW.O_PRMW_Table)
            {
                // A second connection for the order book; the book's table name is looked up for
                // this instrument.
                connectionGL = new OdbcConnection(SAW.connectionStringGlass);
                connectionGL.Open();
                SAW.TableGlass = GD.SYS_GET_GLASS_STRING(connectionGL, SAW.ID);
                // In ascending price, as Монолит and the U-bot read the book: [1] offers, [2] demand.
                GBcmdG = new OdbcCommand("select * from " + SAW.TableGlass + " where инструмент = ? order by цена", (OdbcConnection)connectionGL);
                GBcmdG.Parameters.AddWithValue("инструмент", SAW.ID);
                // Start now also depends on the book query; if it fails, the method still ends in
                // Unload.
                test = GD.TICKER_GLASS(GBcmdG);
            }
            if (test)
            {
                // trMng and GBcmd are built only when every check passed, and StartStatus is set
                // only then, so SYS_KEY never runs without them.
                trMng = new ClientTransactionManager(SAW.STr_API, log, SAW.Qpath, SAW.TRIFileName, SAW.Account, SAW.ID, SAW.ClientCode);
                GBcmd = new OdbcCommand("select * from " + SAW.TableCompanies + " where id = ?", (OdbcConnection)connection);
                GBcmd.Parameters.AddWithValue("id", id);
            }
            else
            {
                Unload();
            }
        }

        public void Unload()
        {
            // Can be called more than once: the null checks skip connections already closed, and
            // with StartStatus false SYS_KEY uses nothing left over.
            StartStatus = false;
            if (connection != null)
            {
                connection.Close();
                connection = null;
            }
            if (connectionGL != null)
            {
                connectionGL.Close();
                connectionGL = null;
            }
            textBoxID.Enabled = true;
            buttonStart.Text = "Старт";
        }

        private void FormSAWmain_KeyDown(object sender, KeyEventArgs e)
        {
            // A handled key is suppressed so it does not also reach the focused control, such as
            // the lot box.
            if (SYS_KEY(e.KeyCode)) { e.SuppressKeyPress = true; }
        }

        /// <summary>
        /// Runs the action bound to the key. Returns false for a key bound to nothing, before
        /// Старт, and while Монолит holds the keys.
        /// </summary>
        private bool SYS_KEY(Keys key)
        {
            // Keys.None is rejected first, so an action whose key is unset (None) can never match.
            if (!StartStatus || MNT_Hold || key == Keys.None) { return false; }
            try
            {
                // The first matching binding wins, so if two actions share a key only the earlier
                // branch runs. With O_PR_IsEnabled off, the PR keys fall through to later
                // bindings.
                if (key == SAW.K_Buy_F1) { SYS_ORDER(1, SAW.Otstup1, Lots); }
                else if (key == SAW.K_Sell_F1) { SYS_ORDER(0, SAW.Otstup1, Lots); }
                else if (key == SAW.K_Buy_F2) { SYS_ORDER(1, SAW.Otstup2, Lots); }
                else if (key == SAW.K_Sell_F2) { SYS_ORDER(0, SAW.Otstup2, Lots); }
                else if (key == SAW.K_Buy_FM) { SYS_ORDER(1, SAW.Otstup3, Lots); }
                else if (key == SAW.K_Sell_FM) { SYS_ORDER(0, SAW.Otstup3, Lots); }
                else if (key == SAW.K_Buy_PR && SAW.O_PR_IsEnabled) { SYS_ORDER(1, SAW.Otstup4, Lots); }
                else if (key == SAW.K_Sell_PR && SAW.O_PR_IsEnabled) { SYS_ORDER(0, SAW.Otstup4, Lots); }
                else if (key == SAW.K_Cancel) { SYS_CANCEL(); }
                else if (key == SAW.K_CanALL)
                {
                    GD.SYS_CANCEL_ALL_TOTAL(connection, SAW.TableOrder, SAW.ID, cc, trMng);
                    snd.WAV(SAW.SND_CANCEL, SAW.SND_CN_ENABLED);
                }
                else if (key == SAW.K_REMOVE_BUY) { SYS_REMOVE(1); }
                else if (key == SAW.K_REMOVE_SEL) { SYS_REMOVE(0); }
                else if (key == SAW.K_REMOVE) { SYS_REMOVE(2); }
                else if (key == SAW.K_UHU) { SYS_UHU(); }
                else if (key == SAW.K_CLS) { SYS_CLOSE(0); }
                else if (key == SAW.K_CLR) { SYS_CLOSE(1); }
                else if (key == SAW.K_CLP) { SYS_CLOSE(2); }
                else if (key == SAW.K_Pre1) { SYS_PRE(SAW.PRE1); }
                else if (key == SAW.K_Pre2) { SYS_PRE(SAW.PRE2); }
                else if (key == SAW.K_Pre3) { SYS_PRE(SAW.PRE3); }
                else if (key == SAW.K_Pre4) { SYS_PRE(SAW.PRE4); }
                else if (key == SAW.K_Pre5) { SYS_PRE(SAW.PRE5); }
                else if (key == SAW.K_Pre6) { SYS_PRE(SAW.PRE6); }
                else if (key == SAW.K_Pre7) { SYS_PRE(SAW.PRE7); }
                else if (key == SAW.K_Pre8) { SYS_PRE(SAW.PRE8); }
                else if (key == SAW.K_Pre9) { SYS_PRE(SAW.PRE9); }
                else if (key == SAW.K_Pre0) { SYS_PRE(SAW.PRE0); }
                else { return false; }
            }
            catch (Exception exception)
            {
                // A failing action shows its message, and the method still returns true, so the
                // key is still suppressed.
                MessageBox.Show(exception.Message);
            }
            return true;
        }

        /// <summary>
        /// way 1 buys at the best ask plus otstup price steps, way 0 sells at the best bid minus
        /// otstup steps. The order goes to the cancel-last list.
        /// </summary>
        private void SYS_ORDER(int way, int otstup, int lots)
        {
            double ask, bid;
            // Fills ask and bid from the parameter table or the order book, as O_PRMW_Table
            // chooses.
            GD.Get_TOTAL_ASKBID(GBcmd, GBcmdG, stepPoint, SAW.O_PRMW_Table, out ask, out bid);
            TransactionData tr;
            // Example: ask 100.25, otstup 2, PunktVal 0.01 and stepPoint 2 buy at
            // Math.Round(100.27, 2) = 100.27; a sell with bid 100.20 goes at 100.18.
            if (way == 1) { tr = trMng.CreateBuyingTransaction(Math.Round(ask + otstup * PunktVal, stepPoint), lots, cc); }
            else { tr = trMng.CreateSellingTransaction(Math.Round(bid - otstup * PunktVal, stepPoint), lots, cc); }
            trMng.ExecuteTransactions(tr);
            // Appended after sending; SYS_CANCEL takes orders from the tail.
            transactions.AddLast(tr);
            snd.WAV(SAW.SND_ORDERS, SAW.SND_OR_ENABLED);
        }

        /// <summary>
        /// Kills the newest order once it has an exchange number; until then it stays in the list
        /// and a later press tries again.
        /// </summary>
        private void SYS_CANCEL()
        {
            // An empty list means there is nothing to cancel.
            if (transactions.Count == 0) { return; }
            TransactionData tr = transactions.Last.Value;
            // Looks up the order number by transaction id in TableOrder; 0 means the order is not
            // there yet.
            tr.OrderKey = GD.GetTRG_OrderNum(connection, SAW.TableOrder, tr.TrID);
            if (tr.OrderKey != 0)
            {
                // Removed before the kill is sent, so the next press moves on to the previous
                // order.
                transactions.RemoveLast();
                trMng.ExecuteTransactions(trMng.CreateKilledTransaction(tr, cc));
                snd.WAV(SAW.SND_CANCEL, SAW.SND_CN_ENABLED);
            }
        }

        /// <summary>
        /// mode 0 closes the position, 1 reverses it, 2 closes O_CLP_part percent of it, by a limit
        /// order O_CLSR_otstup steps past the best price. Off in Demo, as in Монолит.
        /// </summary>
        private void SYS_CLOSE(int mode)
        {
            if (Demo) { return; }
            // With O_CLS_CANOR, all of the instrument's orders are cancelled before the position
            // is read.
            if (SAW.O_CLS_CANOR)
            {
                GD.SYS_CANCEL_ALL_TOTAL(connection, SAW.TableOrder, SAW.ID, cc, trMng);
            }
            // Position from TableLimit, or from TableLimitF when that gives 0; its sign is the
            // side, positive meaning long.
            int pos = GD.POS(connection, SAW.TableLimit, SAW.ID);
            if (pos == 0)
            {
                pos = GD.POS(connection, SAW.TableLimitF, SAW.ID);
            }
            // Reverse doubles the amount, so a long of 5 sells 10. Part truncates toward zero: 7
            // at 50% gives 350 / 100 = 3, and -7 gives -3.
            if (mode == 1) { pos = 2 * pos; }
            else if (mode == 2) { pos = pos * SAW.O_CLP_part / 100; }

            // A long is sold and a short bought back, each O_CLSR_otstup steps past the best
            // price; a position of 0 sends nothing.
            if (pos > 0) { SYS_ORDER(0, SAW.O_CLSR_otstup, pos); }
            if (pos < 0) { SYS_ORDER(1, SAW.O_CLSR_otstup, -pos); }
        }

        /// <summary>
        /// way 1 kills the instrument's active buy orders, 0 its sell orders, one KILL_ORDER each;
        /// 2 kills all of them. In Demo only the first three removes act (SYS_RMV_LIM_SAW).
        /// </summary>
        private void SYS_REMOVE(int way)
        {
            // SYS_RMV_LIM_SAW is consulted only in Demo.
            if (Demo && !GD.SYS_RMV_LIM_SAW()) { return; }
            if (way == 2)
            {
                GD.SYS_CANCEL_ALL_TOTAL(connection, SAW.TableOrder, SAW.ID, cc, trMng);
            }
            else
            {
                ArrayList OR_B, OR_S;
                bool trouble;
                // Only this instrument's active orders are read; SYS_OR_SB splits their numbers
                // into buys and sells.
                using (OdbcCommand qu = new OdbcCommand("select * from " + SAW.TableOrder + " where код_бумаги = ? and состояние = 'Активна'", (OdbcConnection)connection))
                {
                    qu.Parameters.AddWithValue("код_бумаги", SAW.ID);
                    GD.SYS_OR_SB(qu, out OR_B, out OR_S, out trouble);
                }
                foreach (int numOrd in way == 1 ? OR_B : OR_S)
                {
                    // This transaction only carries the order number; it is never executed itself,
                    // only the kill built from it.
                    TransactionData tr = trMng.CreateSellingTransaction(0, 1, cc);
                    tr.OrderKey = numOrd;
                    trMng.ExecuteTransactions(trMng.CreateKilledTransaction(tr, cc));
                }
            }
            // The sound plays even when no order was found.
            snd.WAV(SAW.SND_CANCEL, SAW.SND_CN_ENABLED);
        }

        /// <summary>
        /// As Монолит's UHU button: the lots become the position's distance from UHU_null. Off in
        /// Demo and while UHU is not active.
        /// </summary>
        private void SYS_UHU()
        {
            if (Demo || !SAW.UHU_Active) { return; }
            // Only a positive result changes the lots; zero or less leaves them as they are.
            int result = GD.SYS_UHU_GLOBAL(0, SAW.UHU_null, connection, SAW.TableLimit, SAW.TableLimitF, SAW.ID);
            if (result > 0)
            {
                Lots = result;
                snd.WAV(SAW.SND_OTHERS, SAW.SND_OT_ENABLED);
            }
        }

        private void SYS_PRE(int lots)
        {
            if (Demo) { return; }
            // Setting Lots raises ValueChanged and so LotEvent; a preset outside the box's Minimum
            // to Maximum range makes NumericUpDown throw, which SYS_KEY shows as a message.
            Lots = lots;
            snd.WAV(SAW.SND_OTHERS, SAW.SND_OT_ENABLED);
        }

        private void buttonSets_Click(object sender, EventArgs e)
        {
            // Opens the settings menu just below the button.
            contextMenuStripSets.Show(buttonSets, new Point(0, buttonSets.Height));
        }

        private void baseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormMNTsBase FB = new FormMNTsBase();
            FB.Q1 = SAW.Q1;
            FB.Q2 = SAW.Q2;
            FB.InfMMVB = SAW.InfMMVB;
            FB.InfRTS = SAW.InfRTS;
            FB.InfD1 = SAW.InfD1;
            FB.InfD2 = SAW.InfD2;
            // The new flags take effect at the next Старт, when QUIK_CHOICE reads them.
            if (FB.ShowDialog() == DialogResult.OK)
            {
                SAW.Q1 = FB.Q1;
                SAW.Q2 = FB.Q2;
                SAW.InfMMVB = FB.InfMMVB;
                SAW.InfRTS = FB.InfRTS;
                SAW.InfD1 = FB.InfD1;
                SAW.InfD2 = FB.InfD2;
                SaveContent();
            }
        }

        private void controlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormSAWsControl FC = new FormSAWsControl();
            FC.O_KeyTest = SAW.O_KeyTest;
            FC.K_IsBackspace_A3 = SAW.K_IsBackspace_A3;
            // Preselects each combo with the current key before the dialog opens.
            KeyShow(FC, FC.comboBoxSellF1, SAW.K_Sell_F1); KeyShow(FC, FC.comboBoxSellF2, SAW.K_Sell_F2);
            KeyShow(FC, FC.comboBoxSellM, SAW.K_Sell_FM); KeyShow(FC, FC.comboBoxSellPR, SAW.K_Sell_PR);
            KeyShow(FC, FC.comboBoxBuyF1, SAW.K_Buy_F1); KeyShow(FC, FC.comboBoxBuyF2, SAW.K_Buy_F2);
            KeyShow(FC, FC.comboBoxBuyM, SAW.K_Buy_FM); KeyShow(FC, FC.comboBoxBuyPR, SAW.K_Buy_PR);
            KeyShow(FC, FC.comboBoxCancel, SAW.K_Cancel); KeyShow(FC, FC.comboBoxCanAll, SAW.K_CanALL);
            KeyShow(FC, FC.comboBoxPre1, SAW.K_Pre1); KeyShow(FC, FC.comboBoxPre2, SAW.K_Pre2);
            KeyShow(FC, FC.comboBoxPre3, SAW.K_Pre3); KeyShow(FC, FC.comboBoxPre4, SAW.K_Pre4);
            KeyShow(FC, FC.comboBoxPre5, SAW.K_Pre5); KeyShow(FC, FC.comboBoxPre6, SAW.K_Pre6);
            KeyShow(FC, FC.comboBoxPre7, SAW.K_Pre7); KeyShow(FC, FC.comboBoxPre8, SAW.K_Pre8);
            KeyShow(FC, FC.comboBoxPre9, SAW.K_Pre9); KeyShow(FC, FC.comboBoxPre10, SAW.K_Pre0);
            KeyShow(FC, FC.comboBoxSNE_M1, SAW.K_SNE1); KeyShow(FC, FC.comboBoxSNE_M2, SAW.K_SNE2);
            KeyShow(FC, FC.comboBoxSNE_M3, SAW.K_SNE3); KeyShow(FC, FC.comboBoxCLS, SAW.K_CLS);
            KeyShow(FC, FC.comboBoxCLR, SAW.K_CLR); KeyShow(FC, FC.comboBoxCLP, SAW.K_CLP);
            KeyShow(FC, FC.comboBoxTP1, SAW.K_TP1); KeyShow(FC, FC.comboBoxTP2, SAW.K_TP2);
            KeyShow(FC, FC.comboBoxTP3, SAW.K_TP3); KeyShow(FC, FC.comboBoxUhu, SAW.K_UHU);
            KeyShow(FC, FC.comboBoxStop, SAW.K_STOP); KeyShow(FC, FC.comboBoxRemove, SAW.K_REMOVE);
            KeyShow(FC, FC.comboBoxREMOVE_BUY, SAW.K_REMOVE_BUY); KeyShow(FC, FC.comboBoxREMOVE_SEL, SAW.K_REMOVE_SEL);
            KeyShow(FC, FC.comboBoxRZR_BUY, SAW.K_RZR_BUY); KeyShow(FC, FC.comboBoxRZR_SEL, SAW.K_RZR_SEL);
            if (FC.ShowDialog() == DialogResult.OK)
            {
                SAW.O_KeyTest = FC.O_KeyTest;
                SAW.K_IsBackspace_A3 = FC.K_IsBackspace_A3;
                SAW.K_Sell_F1 = FC.K_Sell_F1; SAW.K_Sell_F2 = FC.K_Sell_F2; SAW.K_Sell_FM = FC.K_Sell_FM; SAW.K_Sell_PR = FC.K_Sell_PR;
                SAW.K_Buy_F1 = FC.K_Buy_F1; SAW.K_Buy_F2 = FC.K_Buy_F2; SAW.K_Buy_FM = FC.K_Buy_FM; SAW.K_Buy_PR = FC.K_Buy_PR;
                SAW.K_Cancel = FC.K_Cancel; SAW.K_CanALL = FC.K_CanALL;
                SAW.K_Pre1 = FC.K_Pre1; SAW.K_Pre2 = FC.K_Pre2; SAW.K_Pre3 = FC.K_Pre3; SAW.K_Pre4 = FC.K_Pre4; SAW.K_Pre5 = FC.K_Pre5;
                SAW.K_Pre6 = FC.K_Pre6; SAW.K_Pre7 = FC.K_Pre7; SAW.K_Pre8 = FC.K_Pre8; SAW.K_Pre9 = FC.K_Pre9; SAW.K_Pre0 = FC.K_Pre0;
                SAW.K_SNE1 = FC.K_SNE1; SAW.K_SNE2 = FC.K_SNE2; SAW.K_SNE3 = FC.K_SNE3;
                SAW.K_CLS = FC.K_CLS; SAW.K_CLR = FC.K_CLR; SAW.K_CLP = FC.K_CLP;
                SAW.K_TP1 = FC.K_TP1; SAW.K_TP2 = FC.K_TP2; SAW.K_TP3 = FC.K_TP3;
                SAW.K_UHU = FC.K_UHU; SAW.K_STOP = FC.K_STOP;
                SAW.K_REMOVE = FC.K_REMOVE; SAW.K_REMOVE_BUY = FC.K_REMOVE_BUY; SAW.K_REMOVE_SEL = FC.K_REMOVE_SEL;
                SAW.K_RZR_BUY = FC.K_RZR_BUY; SAW.K_RZR_SEL = FC.K_RZR_SEL;
                SaveContent();
            }
        }

        /// <summary>
        /// The dialog's combos list ConKeys in order, so a key shows as its index there.
        /// </summary>
        private static void KeyShow(FormSAWsControl FC, ComboBox CB, Keys key)
        {
            // IndexOf gives -1 for a key not in ConKeys, which leaves the combo with no selection.
            CB.SelectedIndex = Array.IndexOf(FC.ConKeys, key);
        }

        private void soundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SND_SET();
        }

        /// <summary>
        /// Opens FormMNTsSND (FormSAWmain.SND.cs) once that dialog is in the build.
        /// </summary>
        partial void SND_SET();

        private void mntToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unchecking releases any current hold at once; checking sets no hold itself. The flag
            // is written to disk by the next SaveContent.
            SAW.O_MNT_ACT = mntToolStripMenuItem.Checked;
            if (!SAW.O_MNT_ACT) { IsMNT(false); }
        }

        /// <summary>
        /// UHU MENU CLICK: the same dialog and fields as Монолит's UHU menu.
        /// </summary>
        private void uhuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormUHU o = new FormUHU();
            o.checkBoxUhuForDop.Visible = false;
            o.UHU_null = SAW.UHU_null;
            o.UHU_Active = SAW.UHU_Active;
            o.UHU_Dop = SAW.UHU_Dop;
            // Only on OK are the three fields copied back and saved.
            if (o.ShowDialog() == DialogResult.OK)
            {
                SAW.UHU_null = o.UHU_null;
                SAW.UHU_Active = o.UHU_Active;
                SAW.UHU_Dop = o.UHU_Dop;
                SaveContent();
            }
        }

        /// <summary>
        /// Best prices from the parameter table or from the order book; a started window starts
        /// again on the chosen source.
        /// </summary>
        private void pricesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shared by both items: the sender picks the source, and the two checks and flags are
            // always set opposite.
            SAW.O_PRMW_Table = tableToolStripMenuItem.Checked = sender == tableToolStripMenuItem;
            SAW.O_PRMW_Glass = glassToolStripMenuItem.Checked = !SAW.O_PRMW_Table;
            SaveContent();
            if (StartStatus)
            {
                // Unload clears StartStatus, so buttonStart_Click takes its start path and
                // reconnects to the new source.
                Unload();
                buttonStart_Click(sender, e);
            }
        }

        private void optionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SAW.O_PR_IsEnabled = prToolStripMenuItem.Checked;
            SAW.O_CLS_CANOR = canorToolStripMenuItem.Checked;
            // TopMost applies to the window at once as well as being stored.
            SAW.O_TopMost = TopMost = topMostToolStripMenuItem.Checked;
            SaveContent();
        }

        private void clsrToolStripTextBox_TextChanged(object sender, EventArgs e)
        {
            // TryParse writes 0 into the field when the text is not a whole number, for example
            // while the box is empty; the next SaveContent stores the value.
            int.TryParse(clsrToolStripTextBox.Text, out SAW.O_CLSR_otstup);
        }

        private void clpToolStripTextBox_TextChanged(object sender, EventArgs e)
        {
            // Same rule for the close-part percent: text such as "abc" makes it 0, and a
            // part-close then sends nothing.
            int.TryParse(clpToolStripTextBox.Text, out SAW.O_CLP_part);
        }
    }
}
