/*
 * Opens an ODBC connection from saved settings, waits until the configured instrument has a trade,
 * then on each timer tick appends newer trades to an in-memory list, stamping them with that
 * tick's time of day. Output trims the list to the window and recomputes buy and sell counts and
 * volumes, a percent balance and trades per second into the labels. The id field is the high-water
 * mark that Load sets and Tick advances. Closing stops the timer, saves the window position and
 * closes the connection.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Voodoo: FormInd's buy/sell balance of one instrument (WuID) over the last WuTime seconds,
    /// with the pace of trading: trades a second over the last WuTimeSpd seconds. Trades are
    /// counted from the start of the window on, stamped when they arrive, as in FormInd.
    /// </summary>
    public partial class FormIndWu : Form
    {
        /// <summary>
        /// Loaded during field initialisation, before the constructor runs; this form reads only
        /// Funds[0].
        /// </summary>
        private SettingsInd si = SettingsInd.Load();
        private IDbConnection connectionInd;
        /// <summary>
        /// Holds Sdelka entries in arrival order, so their timeSys stamps never decrease and Output
        /// can drop old ones as a prefix.
        /// </summary>
        private ArrayList history = new ArrayList();
        private string WuID;
        /// <summary>
        /// id is the last trade id already read; each query asks only for rows above it.
        /// </summary>
        private int id, timePeriod, timeSpd;
        public int LotBuy, LotSel;
        public double LotBuyVol, LotSelVol, Speed;

        public FormIndWu()
        {
            InitializeComponent();
            WuID = si.Funds[0].WuID;
            timePeriod = si.Funds[0].WuTime;
            timeSpd = si.Funds[0].WuTimeSpd;
            timerWu.Interval = si.Funds[0].WuRefresh;
            // For example, a WuOpacity of 30 gives an opacity of 0.8.
            Opacity = 0.5 + si.Funds[0].WuOpacity * 0.01;
            Text = WuID + "  " + timePeriod + " сек | Voodoo";
            // The connection is only created here; Load opens it.
            connectionInd = new OdbcConnection(si.ConnectionString);
        }

        private void FormIndWu_Load(object sender, EventArgs e)
        {
            try
            {
                connectionInd.Open();
            }
            catch
            {
                MessageBox.Show("Ошибка соединения!");
                Close();
                return;
            }
            // As in FormInd: wait until the instrument has a trade, or stop when the user declines.
            while (true)
            {
                // max(id) gives NULL when the instrument has no rows yet, and the DBNull check
                // below catches that case.
                OdbcCommand command = new OdbcCommand("select max(id) from " + si.TableSdelki + " where код_бумаги = ?", (OdbcConnection)connectionInd);
                command.Parameters.AddWithValue("код_бумаги", WuID);
                using (command)
                {
                    object max = command.ExecuteScalar();
                    if (max != null && max != DBNull.Value)
                    {
                        // Only trades after the start are counted.
                        id = Convert.ToInt32(max);
                        break;
                    }
                }
                // Asks the user on every round: Ok retries after a one-second pause, and any other
                // answer closes the form before the timer starts.
                FormNastrTestQues NewId = new FormNastrTestQues();
                NewId.labelNTID.Text = WuID;
                if (NewId.ShowDialog() != DialogResult.OK)
                {
                    Close();
                    return;
                }
                Thread.Sleep(1000);
            }
            timerWu.Start();
        }

        private void timerWu_Tick(object sender, EventArgs e)
        {
            // This is seconds since midnight, and every row read on this tick shares the stamp, so
            // a trade's age counts from the tick that fetched it, not from its trade time.
            int timeSys = (int)DateTime.Now.TimeOfDay.TotalSeconds;
            OdbcCommand CommandSel = new OdbcCommand("select * from " + si.TableSdelki + " where id > ? and код_бумаги = ? order by id", (OdbcConnection)connectionInd);
            CommandSel.Parameters.AddWithValue("id", id);
            CommandSel.Parameters.AddWithValue("код_бумаги", WuID);
            using (CommandSel)
            {
                OdbcDataReader reader = CommandSel.ExecuteReader();
                while (reader.Read())
                {
                    // Columns as FormInd reads them: 0 id, 2 kol, 3 vol, 5 oper.
                    Sdelka sdelka = new Sdelka();
                    // id moves forward row by row, so the next tick starts after the last row read
                    // here.
                    id = reader.GetInt32(0);
                    sdelka.kol = reader.GetInt32(2);
                    sdelka.vol = reader.GetDouble(3);
                    sdelka.oper = reader.GetString(5);
                    sdelka.timeSys = timeSys;
                    history.Add(sdelka);
                }
                reader.Close();
            }
            Output(timeSys);
        }

        /// <summary>
        /// Drops trades older than the window, then counts both sides and the pace. With 3 buys of
        /// 100 and 1 sell of 100 the balance is +50% (75% against 25%).
        /// </summary>
        public void Output(int timeSys)
        {
            int i = 0;
            foreach (Sdelka sdel in history)
            {
                // With timeSys 1000 and timePeriod 60, stamps at or below 940 are counted; because
                // the list is ordered, they form the leading block that RemoveRange drops.
                if (sdel.timeSys <= timeSys - timePeriod) i++;
            }
            history.RemoveRange(0, i);
            LotBuy = 0; LotSel = 0; LotBuyVol = 0; LotSelVol = 0;
            int fast = 0;
            foreach (Sdelka sdel in history)
            {
                // Any oper other than "Купля" counts as a sell.
                if (sdel.oper == "Купля") { LotBuy++; LotBuyVol += sdel.vol; }
                else { LotSel++; LotSelVol += sdel.vol; }
                // With timeSpd 10, 25 trades stamped after 990 give a Speed of 2.5.
                if (sdel.timeSys > timeSys - timeSpd) fast++;
            }
            Speed = Math.Round((double)fast / timeSpd, 1);
            labelBuy.Text = LotBuy + " / " + Math.Round(LotBuyVol, 0);
            labelSell.Text = LotSel + " / " + Math.Round(LotSelVol, 0);
            labelSpeed.Text = Speed + " сд/с";
            // With no volume the ratio has no meaning, so the label shows a black 0%.
            if (LotBuyVol + LotSelVol > 0)
            {
                // With a buy volume of 100 and a sell volume of 300: -200 / 4 = -50, shown as red
                // "-50%"; only a positive value gets a "+".
                int balance = Convert.ToInt32(Math.Round((LotBuyVol - LotSelVol) / ((LotBuyVol + LotSelVol) * 0.01), 0));
                labelBalance.Text = (balance > 0 ? "+" : "") + balance + "%";
                labelBalance.ForeColor = balance < 0 ? Color.Red : Color.Green;
            }
            else
            {
                labelBalance.Text = "0%";
                labelBalance.ForeColor = Color.Black;
            }
        }

        private void FormIndWu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer stops first so that no tick queries the connection while the form is
            // closing.
            timerWu.Stop();
            // The position goes to Funds[0], and SettingsInd.Save persists it together with the
            // rest of si.
            si.Funds[0].WuXpoint = Location.X;
            si.Funds[0].WuYpoint = Location.Y;
            SettingsInd.Save(si);
            connectionInd.Close();
        }
    }
}
