using System;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// The spread of one instrument (SettingsInd SPRID) from the parameter table, as the Монолит
    /// order panel shows it: bid minus ask, red from INDSPRD_value price steps on.
    /// </summary>
    public partial class FormSpred : Form
    {
        private SettingsInd si = SettingsInd.Load();
        private Settings s = Settings.Load();
        private GETDATA GD = new GETDATA();
        private IDbConnection connection;
        private string SPRID;
        private int id, stepPoint;
        private double PunktVal;
        public double ask, bid;

        public FormSpred()
        {
            InitializeComponent();
            SPRID = si.Funds[0].SPRID;
            Text = SPRID + " | Спред";
            Opacity = 0.5 + si.Funds[0].SPROpacity * 0.01;
            timerSpred.Interval = si.Funds[0].SPRRefresh;
            // The quotes come from the main database, Q1 or Q2 as the program is set.
            connection = new OdbcConnection(s.Funds[0].IQ1 ? s.ConnectionStringQ1 : s.ConnectionStringQ2);
        }

        private void FormSpred_Load(object sender, EventArgs e)
        {
            bool test = false;
            string cc;
            try
            {
                connection.Open();
                // TICKER tells the user itself when the instrument is not in the table.
                GD.TICKER(connection, s.TableCompanies, SPRID, out id, out cc, out stepPoint, out PunktVal, out test);
            }
            catch
            {
                MessageBox.Show("Ошибка соединения!");
            }
            if (test) { timerSpred.Start(); } else { Close(); }
        }

        private void timerSpred_Tick(object sender, EventArgs e)
        {
            using (OdbcCommand qu = new OdbcCommand("select * from " + s.TableCompanies + " where id = ?", (OdbcConnection)connection))
            {
                qu.Parameters.AddWithValue("id", id);
                GD.Get_TableASKBID(qu, stepPoint, out ask, out bid);
            }
            labelSPRD.Text = Convert.ToString(Math.Round(bid - ask, stepPoint));
            // Red once the gap reaches INDSPRD_value points, e.g. Punkt 0.01 and 3 from 0.03 on.
            if (bid - ask >= (si.Funds[0].INDSPRD_value * PunktVal))
            {
                labelSPRD.ForeColor = Color.Red;
            }
            else
            {
                labelSPRD.ForeColor = Color.Black;
            }
        }

        private void FormSpred_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerSpred.Stop();
            si.Funds[0].SPRXpoint = Location.X;
            si.Funds[0].SPRYpoint = Location.Y;
            SettingsInd.Save(si);
            connection.Close();
        }
    }
}
