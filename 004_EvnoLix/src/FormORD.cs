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
    /// Scaner: the active orders of one instrument from the orders table, refreshed by the timer;
    /// an order priced outside the corridor (a buy above CORID_BUY_MAX, a sell below
    /// CORID_SEL_MIN; 0 leaves that side open) is shown red. Cancel kills the chosen order, or with
    /// none chosen the newest active one (GETDATA.SYS_GLOBAL_CANCEL).
    /// </summary>
    public partial class FormORD : Form
    {
        private GETDATA GD = new GETDATA();
        private Log log = new Log();

        public bool Demo;

        //Для подачи команд на выставление ордеров
        public string AccountMMVB = "";
        public string clientCodeMMVB = "";

        public string AccountRTS = "";
        public string clientCodeRTS = "";

        public string AccountD1 = "";
        public string clientCodeD1 = "";

        public string AccountD2 = "";
        public string clientCodeD2 = "";

        private SettingsORD sets;
        private CompanyDataORD ORD;
        private IDbConnection connection;
        private ClientTransactionManager trMng;
        private string Account = "";
        private string ClientCode = "";
        private string cc = "";

        public FormORD()
        {
            InitializeComponent();
        }

        private void FormORD_Load(object sender, EventArgs e)
        {
            sets = SettingsORD.Load();
            ORD = sets.GetFundsList()[0];
            textBoxID.Text = ORD.ID;
            // Copied first: each ValueChanged writes both bounds back into ORD.
            double[] corid = { ORD.CORID_BUY_MAX, ORD.CORID_SEL_MIN };
            numericUpDownBuyMax.Value = (decimal)corid[0];
            numericUpDownSelMin.Value = (decimal)corid[1];
            // Negative saved coordinates are reset to 0 so the window opens on screen.
            if (sets.PL_X < 0 || sets.PL_Y < 0)
            {
                sets.PL_X = sets.PL_Y = 0;
            }
            this.Location = new Point(sets.PL_X, sets.PL_Y);
            this.Size = new Size(sets.SZ_X, sets.SZ_Y);
            this.TopMost = sets.IsTopMost;
            // The orders of the last scan, until Старт reads them anew.
            ORDERS_SHOW();
        }

        private void FormORD_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Unload();
            this.SaveContent();
            this.DialogResult = DialogResult.OK;
        }

        public void SaveContent()
        {
            ORD.ID = textBoxID.Text;
            sets.PL_X = this.Location.X;
            sets.PL_Y = this.Location.Y;
            sets.SZ_X = this.Size.Width;
            sets.SZ_Y = this.Size.Height;
            SettingsORD.Save(sets);
        }

        private void numericUpDownCorid_ValueChanged(object sender, EventArgs e)
        {
            ORD.CORID_BUY_MAX = (double)numericUpDownBuyMax.Value;
            ORD.CORID_SEL_MIN = (double)numericUpDownSelMin.Value;
            ORDERS_SHOW();
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (connection != null)
            {
                Unload();
                return;
            }
            bool test;
            ORD.ID = textBoxID.Text;
            LoadData(out test);
            if (test)
            {
                textBoxID.Enabled = false;
                buttonStart.Text = "Стоп";
                ORDERS_SCAN();
                timerScan.Start();
            }
        }

        /// <summary>
        /// Q1 takes precedence over Q2, and the account flags are checked in the order MMVB, RTS,
        /// D1, D2, as in the other trading windows.
        /// </summary>
        private void QUIK_CHOICE()
        {
            Settings s = Settings.Load();
            sets.Qpath = s.Qpath;
            sets.STr_API = s.STr_API;
            sets.STr_File = s.STr_File;

            if (sets.Q1)
            {
                ORD.ConnectionString = s.ConnectionStringQ1;
                sets.TRIFileName = s.TRIFileNameQ1;
                sets.TROFileName = s.TROFileNameQ1;
            }
            else if (sets.Q2)
            {
                ORD.ConnectionString = s.ConnectionStringQ2;
                sets.TRIFileName = s.TRIFileNameQ2;
                sets.TROFileName = s.TROFileNameQ2;
            }

            if (sets.InfMMVB)
            {
                Account = AccountMMVB;
                ClientCode = clientCodeMMVB;
            }
            else if (sets.InfRTS)
            {
                Account = AccountRTS;
                ClientCode = clientCodeRTS;
            }
            else if (sets.InfD1)
            {
                Account = AccountD1;
                ClientCode = clientCodeD1;
            }
            else if (sets.InfD2)
            {
                Account = AccountD2;
                ClientCode = clientCodeD2;
            }
        }

        public void LoadData(out bool test)
        {
            int id, stepPoint;
            double PunktVal;
            QUIK_CHOICE();
            connection = new OdbcConnection(ORD.ConnectionString);
            connection.Open();
            GD.TICKER(connection, ORD.TableCompanies, ORD.ID, out id, out cc, out stepPoint, out PunktVal, out test);
            if (test)
            {
                trMng = new ClientTransactionManager(sets.STr_API, log, sets.Qpath, sets.TRIFileName, Account, ORD.ID, ClientCode);
            }
            else
            {
                Unload();
            }
        }

        public void Unload()
        {
            timerScan.Stop();
            if (connection != null)
            {
                connection.Close();
                connection = null;
            }
            textBoxID.Enabled = true;
            buttonStart.Text = "Старт";
        }

        private void timerScan_Tick(object sender, EventArgs e)
        {
            ORDERS_SCAN();
        }

        /// <summary>
        /// Reads the active orders of the instrument, buys first, each side by order number, into the
        /// persisted ORDERS list.
        /// </summary>
        private void ORDERS_SCAN()
        {
            ArrayList OR_B, OR_S;
            bool trouble;
            using (OdbcCommand qu = new OdbcCommand("select * from " + ORD.TableOrder + " where код_бумаги = ? and состояние = 'Активна' order by номер_заявки", (OdbcConnection)connection))
            {
                qu.Parameters.AddWithValue("код_бумаги", ORD.ID);
                GD.SYS_OR_SB(qu, out OR_B, out OR_S, out trouble);
            }
            if (trouble) { return; }
            List<GDFU_TABORDERS> orders = sets.GetOrderList();
            orders.Clear();
            OR_B.AddRange(OR_S);
            foreach (int numOR in OR_B)
            {
                GDFU_TABORDERS TODR = new GDFU_TABORDERS();
                using (OdbcCommand qu = new OdbcCommand("select * from " + ORD.TableOrder + " where номер_заявки = ?", (OdbcConnection)connection))
                {
                    qu.Parameters.AddWithValue("номер_заявки", numOR);
                    GD.TABORD_GET_ALL(qu, ref TODR);
                }
                orders.Add(TODR);
            }
            ORDERS_SHOW();
        }

        /// <summary>
        /// A buy above CORID_BUY_MAX or a sell below CORID_SEL_MIN is outside the corridor; a
        /// bound of 0 is not set.
        /// </summary>
        private bool CORID_OUT(GDFU_TABORDERS o)
        {
            if (o.ORD_Oper == "Купля")
            {
                return ORD.CORID_BUY_MAX > 0 && o.ORD_Price > ORD.CORID_BUY_MAX;
            }
            return ORD.CORID_SEL_MIN > 0 && o.ORD_Price < ORD.CORID_SEL_MIN;
        }

        private void ORDERS_SHOW()
        {
            int chosen = listViewOrders.SelectedItems.Count > 0 ? (int)listViewOrders.SelectedItems[0].Tag : 0;
            listViewOrders.BeginUpdate();
            listViewOrders.Items.Clear();
            foreach (GDFU_TABORDERS o in sets.GetOrderList())
            {
                // An unread row (the empty default of a new configORD.xml) has no number.
                if (o.ORD_Number == 0) { continue; }
                ListViewItem item = new ListViewItem(new string[] {
                    o.ORD_Number.ToString(), o.ORD_Oper, o.ORD_Price.ToString(), o.ORD_Lots.ToString(), o.ORD_Ost.ToString() });
                item.Tag = o.ORD_Number;
                if (CORID_OUT(o)) { item.ForeColor = Color.Red; }
                item.Selected = o.ORD_Number == chosen;
                listViewOrders.Items.Add(item);
            }
            listViewOrders.EndUpdate();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (connection == null) { return; }
            if (listViewOrders.SelectedItems.Count == 0)
            {
                GD.SYS_GLOBAL_CANCEL(connection, ORD.ID, ORD.TableOrder, cc, trMng);
                return;
            }
            // The buy transaction only carries the account and code into the kill, as in GETDATA.
            TransactionData td = trMng.CreateBuyingTransaction(1, 1, cc);
            td.OrderKey = (int)listViewOrders.SelectedItems[0].Tag;
            trMng.ExecuteTransactions(trMng.CreateKilledTransaction(td, cc));
        }
    }
}
