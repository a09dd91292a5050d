/*
 * Runs a trading panel for one instrument. The constructor loads the first fund's settings into
 * the controls. Start saves them, opens ODBC connections in LoadData and launches two background
 * loops. GetData polls an index row and feeds AM2void, which keeps a direction state (RES_MM).
 * AM_CMX turns the index and the instrument's mid price fRTSmid into a spread value. GLASS reads
 * the order book every 20 ms and moves one order through its states: SOUL_1 or SOUL_11 choose an
 * entry, SOUL_1MID re-checks a held position, and Order_SET, Order_CANCEL and RTSfullM send
 * transactions. Dox accumulates cash flow, and DOXS stops both loops on drawdown; the loops share
 * PCUR_MMVB, RES_MM, fRTSmid and AN_FL without locking.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Data.Odbc;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Drawing;
using QuikModule.Transactions;
using QuikModule.Logging;

namespace EvnoLix
{
    /// <summary>
    /// Form and trading engine in one class: the controls hold the settings, and the fields below
    /// hold run state shared by the UI thread and the two worker loops.
    /// </summary>
    public class FormUBTmain : Form
    {
        /// <summary>
        /// Designer container; InitializeComponent never assigns it, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GETDATA GD = new GETDATA();
        private Logs LG = new Logs();
        private CreateTriads TRIAD = new CreateTriads();
        private SND snd = new SND();
        public SettingsUBT s = SettingsUBT.Load();
        private string cc = "";
        private Log log = new Log();
        /// <summary>
        /// Decimal places GetData passes to GetIndexVal when it reads the index.
        /// </summary>
        private int SDM_stepPoint = 2;
        /// <summary>
        /// Turns integer index-point settings (AN_MM_IGNOR, SND_MM_val, S1_CLOSE_MM_STOP) into
        /// index units; for example, AN_MM_IGNOR 15 becomes a move of 0.15.
        /// </summary>
        private double SDM_PunktVal = 0.01;
        private UBT_PRIHIS PR_SP = new UBT_PRIHIS();
        private UBT_PRIHIS PR_DX = new UBT_PRIHIS();
        public ArrayList RES_MM_AR = new ArrayList();
        /// <summary>
        /// Direction-detector state that AM2void rewrites on every index read; RESULT is 1 for up,
        /// -1 for down and 0 for none, and AN_STOP clears it between runs.
        /// </summary>
        public UBT_AM2 AM2 = new UBT_AM2();
        /// <summary>
        /// Raised by GetData when the direction drops to none or a time lock expires; AM_CMX lowers
        /// it when it re-anchors KOEF_RES, so each raise allows one re-anchor while RES_MM is 0.
        /// </summary>
        private bool AN_FL = true;
        /// <summary>
        /// The single fund this form edits: the constructor takes s.Funds[0], and SaveContent
        /// writes the control values back into it and saves it as the only fund.
        /// </summary>
        public CompanyDataUBT UBT;

        /// <summary>
        /// Copies the fund's settings into the controls through the properties below and fills the
        /// three grid rows. Any exception inside the try is swallowed, so an out-of-range value
        /// leaves the remaining controls at their defaults without stopping the form.
        /// </summary>
        public FormUBTmain()
        {
            this.InitializeComponent();

            UBT = s.Funds[0];

            // The delegates are bound once here; AN_START builds new Thread objects from them on
            // every start.
            threadDelegateAN = new ThreadStart(GetData);
            threadDelegateGL = new ThreadStart(GLASS);
            try
            {
                ID = UBT.ID;
                Lots = UBT.Lots;

                SMTF_TIMEVALUE = UBT.SMTF_TIMEVALUE;
                SMTF_TTL = UBT.SMTF_TTL;

                AN_MM_TIME = UBT.AN_MM_TIME;
                AN_MM_IGNOR = UBT.AN_MM_IGNOR;
                AN_SPRD = UBT.AN_SPRD;
                AN_CMX_KOEF = UBT.AN_CMX_KOEF;

                EXE_ORDER_STATUS = UBT.EXE_ORDER_STATUS;
                EXE_ORDER_STATUS11 = UBT.EXE_ORDER_STATUS11;
                EXE_ORDER_STATUS02 = UBT.EXE_ORDER_STATUS02;

                GLB_Prosadka = UBT.GLB_Prosadka;

                // Rows 0, 1 and 2 hold the MM, SP and DX settings; SaveContent reads the same
                // cells back by index, so the row order must stay in step with it.
                dataGridView1.Rows.Add(3);

                dataGridView1.Rows[0].Cells[0].Value = "MMVB";
                dataGridView1.Rows[1].Cells[0].Value = "SP";
                dataGridView1.Rows[2].Cells[0].Value = "DAX";

                dataGridView1.Rows[0].Cells[1].Value = UBT.SMTF_MM.MOVE_NULL;
                dataGridView1.Rows[1].Cells[1].Value = UBT.SMTF_SP.MOVE_NULL;
                dataGridView1.Rows[2].Cells[1].Value = UBT.SMTF_DX.MOVE_NULL;

                dataGridView1.Rows[0].Cells[2].Value = UBT.SMTF_MM.MOVE_MID;
                dataGridView1.Rows[1].Cells[2].Value = UBT.SMTF_SP.MOVE_MID;
                dataGridView1.Rows[2].Cells[2].Value = UBT.SMTF_DX.MOVE_MID;

                dataGridView1.Rows[0].Cells[3].Value = UBT.SMTF_MM.MOVE_BIG;
                dataGridView1.Rows[1].Cells[3].Value = UBT.SMTF_SP.MOVE_BIG;
                dataGridView1.Rows[2].Cells[3].Value = UBT.SMTF_DX.MOVE_BIG;
            }
            catch { }
            // Runs after the try, so connection strings and account fields come from the global
            // Settings even when loading the controls failed.
            this.Set_ConAC();
        }

        /// <summary>
        /// These properties read and write the controls directly; the constructor fills the
        /// controls through them and SaveContent copies them into UBT, so the worker loops see a
        /// change only after SaveContent.
        /// </summary>
        public string ID
        {
            get
            {
                return this.textBoxID.Text; ;
            }
            set
            {
                this.textBoxID.Text = value;
            }
        }
        /// <summary>
        /// Setting a value outside the control's Minimum–Maximum range throws
        /// ArgumentOutOfRangeException, which the constructor's catch hides; reading casts the
        /// decimal to int, which truncates toward zero.
        /// </summary>
        public int Lots
        {
            get
            {
                return (int)this.numericUpDownLotCountF1.Value;
            }
            set
            {
                this.numericUpDownLotCountF1.Value = (decimal)value;
            }
        }
        public int SMTF_TIMEVALUE
        {
            get
            {
                return (int)this.numericUpDownSMTF_TIMEVALUE.Value;
            }

            set
            {
                this.numericUpDownSMTF_TIMEVALUE.Value = (decimal)value;
            }
        }
        public int SMTF_TTL
        {
            get
            {
                return (int)this.numericUpDownSMTF_TTL.Value;
            }

            set
            {
                this.numericUpDownSMTF_TTL.Value = (decimal)value;
            }
        }
        public int AN_MM_TIME
        {
            get
            {
                return (int)this.numericUpDownAN_MM_TIME.Value;
            }

            set
            {
                this.numericUpDownAN_MM_TIME.Value = (decimal)value;
            }
        }
        public int AN_MM_IGNOR
        {
            get
            {
                return (int)this.numericUpDownAN_MM_IGNOR.Value;
            }

            set
            {
                this.numericUpDownAN_MM_IGNOR.Value = (decimal)value;
            }
        }
        /// <summary>
        /// GLASS reads this checkbox directly on every pass, not through UBT, so unchecking it
        /// while running blocks new SOUL 1 orders at once; AN_START disables the box itself,
        /// though.
        /// </summary>
        public bool EXE_ORDER_STATUS
        {
            get
            {
                return this.checkBoxEXE_ORDER_STATUS.Checked;
            }

            set
            {
                this.checkBoxEXE_ORDER_STATUS.Checked = value;
            }
        }
        public bool EXE_ORDER_STATUS11
        {
            get
            {
                return this.checkBoxEXE_ORDER_STATUS11.Checked;
            }

            set
            {
                this.checkBoxEXE_ORDER_STATUS11.Checked = value;
            }
        }
        public bool EXE_ORDER_STATUS02
        {
            get
            {
                return this.checkBoxEXE_ORDER_STATUS02.Checked;
            }

            set
            {
                this.checkBoxEXE_ORDER_STATUS02.Checked = value;
            }
        }
        public int AN_SPRD
        {
            get
            {
                return (int)this.numericUpDownAN_SPRD.Value;
            }

            set
            {
                this.numericUpDownAN_SPRD.Value = (decimal)value;
            }
        }
        public int GLB_Prosadka
        {
            get
            {
                return (int)this.numericUpDownGLB_Prosadka.Value;
            }

            set
            {
                this.numericUpDownGLB_Prosadka.Value = (decimal)value;
            }
        }
        /// <summary>
        /// Bound to numericUpDownID1, whose caption is "Сброс, сек"; GetData converts the saved UBT
        /// value to int and uses it as the number of seconds a time lock lasts before AN_FL is
        /// raised again.
        /// </summary>
        public double AN_CMX_KOEF
        {
            get
            {
                return (double)this.numericUpDownID1.Value;
            }

            set
            {
                this.numericUpDownID1.Value = (decimal)value;
            }
        }

        /// <summary>
        /// Shows the DAX and SP data-file paths in a dialog and, on OK, copies the edited paths
        /// back onto UBT.
        /// </summary>
        private void buttonSET_DATA_Click(object sender, EventArgs e)
        {
            SettingsUBT settings = SettingsUBT.Load();
            FormUBTdata FormData = new FormUBTdata();
            FormData.DATA_FilePath_DAX = this.UBT.DATA_FilePath_DAX;
            FormData.DATA_FilePath_SP = this.UBT.DATA_FilePath_SP;

            if (FormData.ShowDialog() == DialogResult.OK)
            {
                this.UBT.DATA_FilePath_DAX = FormData.DATA_FilePath_DAX;
                this.UBT.DATA_FilePath_SP = FormData.DATA_FilePath_SP;

                SettingsUBT.Save(settings);
            }
        }
        /// <summary>
        /// Toggles on FL_AN_START. SaveContent runs before AN_START because the loops read their
        /// thresholds from UBT rather than from the controls.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (FL_AN_START == false) { SaveContent(); AN_START(); }
            else { AN_STOP(); }
        }
        /// <summary>
        /// Chooses which Q connection set and which account group apply; Set_ConAC reruns on OK, so
        /// the connection strings and account follow the new flags before the next start.
        /// </summary>
        private void buttonM_Click(object sender, EventArgs e)
        {
            FormMNTsBase FormM = new FormMNTsBase();

            FormM.Q1 = this.UBT.Q1;
            FormM.Q2 = this.UBT.Q2;

            FormM.InfMMVB = this.UBT.InfMMVB;
            FormM.InfRTS = this.UBT.InfRTS;
            FormM.InfD1 = this.UBT.InfD1;
            FormM.InfD2 = this.UBT.InfD2;

            if (FormM.ShowDialog() == DialogResult.OK)
            {
                this.UBT.Q1 = FormM.Q1;
                this.UBT.Q2 = FormM.Q2;

                this.UBT.InfMMVB = FormM.InfMMVB;
                this.UBT.InfRTS = FormM.InfRTS;
                this.UBT.InfD1 = FormM.InfD1;
                this.UBT.InfD2 = FormM.InfD2;

                Set_ConAC();
            }
        }
        /// <summary>
        /// Locks the settings controls, raises FL_AN_START and opens the connections. The threads
        /// start only when LoadData reports success; otherwise AN_STOP restores the controls.
        /// </summary>
        private void AN_START()
        {
            bool ok = true;
            try
            {
                buttonStart.Text = "Stop";
                groupBoxSMTF.Enabled = false;
                buttonSET_DATA.Enabled = false;
                groupBox1.Enabled = false;
                buttonSOUL1.Enabled = false;
                checkBoxEXE_ORDER_STATUS.Enabled = false;
                buttonM11.Enabled = false;
                checkBoxEXE_ORDER_STATUS11.Enabled = false;
            }
            catch { }
            // Raised before the threads exist, so both loops enter their while on the first check;
            // both leave it once it turns false.
            FL_AN_START = true;
            // An exception from LoadData, such as a failed Open, lands in the catch, which closes
            // connectionGL if it was created. Control then falls to AN_STOP, which closes the main
            // connection.
            try { this.LoadData(out ok); }
            catch
            {
                ok = false;
                if (this.connectionGL != null) this.connectionGL.Close();
            }
            // Background threads do not keep the process alive, so closing the form ends both
            // loops with it.
            if (ok)
            {
                // A fresh Thread is created on each start, because a Thread object cannot be
                // started twice.
                threadA = new Thread(threadDelegateAN);
                threadA.IsBackground = true;
                threadA.Start();

                thread = new Thread(threadDelegateGL);
                thread.IsBackground = true;
                thread.Start();
            }
            else AN_STOP();
        }
        /// <summary>
        /// Called from the UI thread, from GetData after its loop ends, and from DOXS on the GLASS
        /// thread. Exceptions from control access are swallowed, so the cleanup after them still
        /// runs. It clears AM2, the two histories and SMTF_MOVING_SP so the next run starts fresh.
        /// </summary>
        private void AN_STOP()
        {
            try
            {
                buttonStart.Text = "Start";
                groupBoxSMTF.Enabled = true;
                buttonSET_DATA.Enabled = true;
                groupBox1.Enabled = true;
                buttonSOUL1.Enabled = true;
                checkBoxEXE_ORDER_STATUS.Enabled = true;
                buttonM11.Enabled = true;
                checkBoxEXE_ORDER_STATUS11.Enabled = true;

                labelDAX.Text = "";
                labelDAXmove.Text = "";
                labelMMVB.Text = "";
                labelSP.Text = "";
                labelSPmove.Text = "";
                labelGSIG.Text = "";

                labelDox.Text = "0";
                labelEx.Text = "None";

                AM2.Clear();
            }
            catch { }

            // A thread is aborted only when its state is exactly Running and it is not the caller;
            // a loop inside Thread.Sleep reports WaitSleepJoin, so it ends through FL_AN_START on
            // its next check instead.
            if (thread != null)
                if (thread.ThreadState == ThreadState.Running && thread != Thread.CurrentThread)
                    thread.Abort();
            if (threadA != null)
                if (threadA.ThreadState == ThreadState.Running && threadA != Thread.CurrentThread)
                    threadA.Abort();

            if (connection != null) connection.Close();

            PR_SP.Clear();
            PR_DX.Clear();
            SMTF_MOVING_SP = 0;

            // Lowered last; each loop tests it at the top of its next pass and returns.
            FL_AN_START = false;
        }
        /// <summary>
        /// Instrument row id from TICKER; GLASS builds its limit query with it.
        /// </summary>
        private int id;
        /// <summary>
        /// Price decimals of the instrument from TICKER; used to round book prices, the mid price
        /// and order prices.
        /// </summary>
        private int stepPoint;
        /// <summary>
        /// Price step from TICKER; fRTSmid and the CMX value in SOUL_1 are snapped to multiples of
        /// it.
        /// </summary>
        private double PunktVal;
        /// <summary>
        /// Created by LoadData only when both connection checks pass; every order, cancel and
        /// market transaction goes through it.
        /// </summary>
        private ClientTransactionManager trMng;
        private int idMMVB;
        /// <summary>
        /// Latest index value; GetData writes it, and GLASS, AM2void, AM_CMX and SOUL_1MID read it
        /// from their own threads.
        /// </summary>
        private double PCUR_MMVB;
        private int SMTF_MOVING_SP;
        private int SMTF_MOVING_DX;
        /// <summary>
        /// Copy of AM2.RESULT taken after each index read; GetData compares the next result with it
        /// to spot a drop to neutral, and M02 and M02MID branch on it.
        /// </summary>
        public int RES_MM;
        /// <summary>
        /// Running cash balance of the current run: an entry buy subtracts price × lots, and an
        /// exit adds exit price × lots, rounded to whole units.
        /// </summary>
        public double Dox;
        /// <summary>
        /// Highest Dox seen; DOXS measures the drawdown from it.
        /// </summary>
        public double DoxMax;
        /// <summary>
        /// Exit price reported by RTSfullM; GLASS reads it right after the call to credit Dox.
        /// </summary>
        public double REPrice;
        /// <summary>
        /// Mid price of the instrument's book, written by GLASS on every pass and read by AM_CMX.
        /// </summary>
        private double fRTSmid;
        private double AN_CMX_LAKOEF;
        private double AN_CMX_KOEF_MAX;
        private double AN_CMX_KOEF_MIN;
        /// <summary>
        /// Ratio of fRTSmid to the index that AM_CMX holds fixed; 0 means it has not yet been
        /// taken.
        /// </summary>
        private double KOEF_RES;
        private ThreadStart threadDelegateAN;
        private ThreadStart threadDelegateGL;
        private Thread thread;
        private Thread threadA;
        /// <summary>
        /// Run flag: both loops continue while it is true, and AN_STOP clears it.
        /// </summary>
        private bool FL_AN_START;
        public IDbConnection connection;
        public IDbConnection connectionGL;
        /// <summary>
        /// Index loop run on threadA. It looks up the index row id once, then does the index work
        /// on one pass in three. Each such pass may play a sound on a large move, runs AM2void,
        /// manages the time lock that raises AN_FL, stores RES_MM and updates the labels. AN_STOP
        /// runs on this thread when the loop ends.
        /// </summary>
        private void GetData()
        {
            string SQLST_MMVB = "";
            int k = 0;

            //  ТЕСТИРОВАНИЕ КОЭФИЦИЕНТА
            AN_CMX_LAKOEF = 0;
            AN_CMX_KOEF_MAX = 0;
            AN_CMX_KOEF_MIN = 0;
            KOEF_RES = 0;
            //  ТЕСТИРОВАНИЕ КОЭФИЦИЕНТА

            //  ТЕСТИРОВАНИЕ ЗВУКА
            double MM_PREVAL = 0;
            //  ТЕСТИРОВАНИЕ ЗВУКА

            //  ЗАДЕРЖКА CMX
            int TIME_LOCK = 0;
            // Seconds since midnight. A nonzero TIME_LOCK is a running lock that ends by raising
            // AN_FL once AN_CMX_KOEF seconds have passed; starting it at launch delays the first
            // re-anchor granted by a lock.
            TIME_LOCK = (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second);
            //  ЗАДЕРЖКА CMX

            using (OdbcCommand cmdMMVB = new OdbcCommand("select id from " + this.s.TableCompaniesI + " where код_бумаги = 'MICEXINDEXCF'", (OdbcConnection)this.connection))
            {
                try
                {
                    // ExecuteScalar's result is cast to int; if the lookup throws, the catch
                    // leaves SQLST_MMVB as initialised, and the loop still passes it to
                    // GetIndexVal.
                    idMMVB = (int)cmdMMVB.ExecuteScalar();
                    SQLST_MMVB = "select * from " + this.s.TableCompaniesI + " where id = " + this.idMMVB.ToString();
                }
                catch { }
            }

            while (this.FL_AN_START)
            {
                // k cycles 0, 1, 2, so with the 20 ms sleep the index is read about every 60 ms
                // plus query time.
                if (k == 3) k = 0;
                if (k == 0)
                {
                    PCUR_MMVB = GD.GetIndexVal(this.connection, SQLST_MMVB, SDM_stepPoint);
                    // On the first read MM_PREVAL takes the current value, so no sound plays at
                    // startup.
                    if (MM_PREVAL == 0) MM_PREVAL = PCUR_MMVB;
                    // Sound when the index moved at least SND_MM_val points since the previous
                    // read in either direction; for example, SND_MM_val 20 gives 0.20, so 1500.00
                    // to 1500.20 plays it. UBT is read live, so a change in the SND dialog applies
                    // at once.
                    if (PCUR_MMVB >= Math.Round(MM_PREVAL + (UBT.SND_MM_val * SDM_PunktVal), 2) || PCUR_MMVB <= Math.Round(MM_PREVAL - (UBT.SND_MM_val * SDM_PunktVal), 2))
                        snd.WAV(UBT.SND_MM_path, UBT.SND_MM_enabled);
                    MM_PREVAL = PCUR_MMVB;
                    // AM2void must run before RES_MM is overwritten below, because the reset test
                    // compares the new AM2.RESULT with the previous RES_MM.
                    AM2void();
                    // A change from a direction to none restarts the lock and raises AN_FL, so
                    // AM_CMX re-anchors its ratio on its next call while the state stays neutral.
                    if (AM2.RESULT == 0 && RES_MM != 0)
                    {
                        TIME_LOCK = (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second);
                        AN_FL = true;
                    }
                    // Lock expiry: with the lock set at 36000 and AN_CMX_KOEF 30, the test 36030 <
                    // now first passes at 36031, which raises AN_FL and clears the lock.
                    if (TIME_LOCK != 0)
                        if (TIME_LOCK + Convert.ToInt32(UBT.AN_CMX_KOEF) < (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second))
                        {
                            AN_FL = true;
                            TIME_LOCK = 0;
                        }
                    RES_MM = AM2.RESULT;
                    try
                    {
                        // AM_CMX runs here on the GetData thread and also inside SOUL_1 on the
                        // GLASS thread, so either call can be the one that consumes AN_FL.
                        labelCMX.Text = Convert.ToString(AM_CMX());
                        labelMMVB.Text = Convert.ToString(PCUR_MMVB);

                        if (RES_MM == 1) labelRes.Text = "UP";
                        else if (RES_MM == -1) labelRes.Text = "DOWN";
                        else if (RES_MM == 0) labelRes.Text = "NULL";
                    }
                    catch { }
                }
                k++;
                Thread.Sleep(20);
            }
            // Reached after FL_AN_START turns false; when the stop came from elsewhere, AN_STOP
            // runs again here, and it will not abort threadA because threadA is the caller.
            AN_STOP();
        }
        /// <summary>
        /// Direction detector over successive index reads. From neutral, a rise or fall beyond
        /// AN_MM_IGNOR points relative to the last value, or to the start of a slow drift
        /// (VALUE_BEG_UP or VALUE_BEG_DOWN), sets RESULT to 1 or -1. Against a set direction,
        /// counter moves add up in KIL_SUM: crossing the threshold flips the direction, and two
        /// counter ticks without crossing reset it to 0. Going more than AN_MM_TIME seconds without
        /// a change also resets it.
        /// </summary>
        private void AM2void()
        {
            // The first call only seeds VALUE_LAST, which is 0 until then, so no direction can
            // come from the first read.
            if (AM2.VALUE_LAST != 0)
            {
                if (PCUR_MMVB > AM2.VALUE_LAST)
                {
                    AM2.LAST_UPDATE = (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second);
                    if (AM2.RESULT == 0)
                    {
                        // Any rise while neutral cancels a downward drift in progress.
                        AM2.VALUE_BEG_DOWN = 0;
                        // With AN_MM_IGNOR 10 (0.10), a jump from 1500.00 to 1500.15 sets RESULT
                        // to 1 at once. Steps of 1500.05 then 1500.12 keep VALUE_BEG_UP at
                        // 1500.00, and the second step passes 1500.10, so it sets RESULT to 1
                        // through the drift test.
                        if (PCUR_MMVB > (AM2.VALUE_LAST + UBT.AN_MM_IGNOR * SDM_PunktVal))
                        {
                            AM2.RESULT = 1;
                            AM2.KIL_TICK = 0;
                            AM2.KIL_SUM = 0;
                            if (AM2.VALUE_BEG_UP == 0) AM2.VALUE_BEG_UP = AM2.VALUE_LAST;
                        }
                        else
                        {
                            if (AM2.VALUE_BEG_UP == 0) AM2.VALUE_BEG_UP = AM2.VALUE_LAST;

                            if (PCUR_MMVB > (AM2.VALUE_BEG_UP + UBT.AN_MM_IGNOR * SDM_PunktVal))
                            {
                                AM2.RESULT = 1;
                                AM2.KIL_TICK = 0;
                                AM2.KIL_SUM = 0;
                            }
                        }
                    }
                    else if (AM2.RESULT == 1)
                    {
                        // A move in the current direction clears the counter-move tally.
                        AM2.KIL_TICK = 0;
                        AM2.KIL_SUM = 0;
                    }
                    else if (AM2.RESULT == -1)
                    {
                        // While down, a single rise beyond the threshold flips straight to up, and
                        // the drift for the new direction starts at the previous value.
                        if (PCUR_MMVB > (AM2.VALUE_LAST + UBT.AN_MM_IGNOR * SDM_PunktVal))
                        {
                            AM2.RESULT = 1;
                            AM2.KIL_TICK = 0;
                            AM2.KIL_SUM = 0;
                            AM2.VALUE_BEG_DOWN = 0;
                            AM2.VALUE_BEG_UP = AM2.VALUE_LAST;
                        }
                        else
                        {
                            // Counter moves add up: with a threshold of 0.10, rises of 0.04 then
                            // 0.05 total 0.09, so the second tick resets to neutral; rises of 0.04
                            // then 0.07 total 0.11 and flip to up.
                            AM2.KIL_TICK++;
                            AM2.KIL_SUM += Math.Round(Math.Abs(PCUR_MMVB - AM2.VALUE_LAST), 2);
                            if (AM2.KIL_SUM > UBT.AN_MM_IGNOR * SDM_PunktVal)
                            {
                                AM2.RESULT = 1;
                                AM2.KIL_TICK = 0;
                                AM2.KIL_SUM = 0;
                                AM2.VALUE_BEG_DOWN = 0;
                                AM2.VALUE_BEG_UP = AM2.VALUE_LAST;
                            }
                            else if (AM2.KIL_TICK == 2) { AM2.RESULT = 0; AM2.KIL_TICK = 0; AM2.KIL_SUM = 0; AM2.VALUE_BEG_DOWN = 0; AM2.VALUE_BEG_UP = 0; }
                        }
                    }
                }
                else if (PCUR_MMVB == AM2.VALUE_LAST)
                {
                    // Flat reads do not move LAST_UPDATE, so with AN_MM_TIME 5 and the last change
                    // at 36000, the state resets to neutral from 36006 onward.
                    if (AM2.LAST_UPDATE + UBT.AN_MM_TIME < (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second))
                    { AM2.RESULT = 0; AM2.KIL_TICK = 0; AM2.KIL_SUM = 0; AM2.VALUE_BEG_DOWN = 0; AM2.VALUE_BEG_UP = 0; }
                }
                else if (PCUR_MMVB < AM2.VALUE_LAST)
                {
                    // Mirror of the rising branch with directions and signs swapped.
                    AM2.LAST_UPDATE = (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second);
                    if (AM2.RESULT == 0)
                    {
                        AM2.VALUE_BEG_UP = 0;
                        if (PCUR_MMVB < (AM2.VALUE_LAST - UBT.AN_MM_IGNOR * SDM_PunktVal))
                        {
                            AM2.RESULT = -1;
                            AM2.KIL_TICK = 0;
                            AM2.KIL_SUM = 0;
                            if (AM2.VALUE_BEG_DOWN == 0) AM2.VALUE_BEG_DOWN = AM2.VALUE_LAST;
                        }
                        else
                        {
                            if (AM2.VALUE_BEG_DOWN == 0) AM2.VALUE_BEG_DOWN = AM2.VALUE_LAST;

                            if (PCUR_MMVB < (AM2.VALUE_BEG_DOWN - UBT.AN_MM_IGNOR * SDM_PunktVal))
                            {
                                AM2.RESULT = -1;
                                AM2.KIL_TICK = 0;
                                AM2.KIL_SUM = 0;
                            }
                        }
                    }
                    else if (AM2.RESULT == -1)
                    {
                        AM2.KIL_TICK = 0;
                        AM2.KIL_SUM = 0;
                    }
                    else if (AM2.RESULT == 1)
                    {
                        if (PCUR_MMVB < (AM2.VALUE_LAST - UBT.AN_MM_IGNOR * SDM_PunktVal))
                        {
                            AM2.RESULT = -1;
                            AM2.KIL_TICK = 0;
                            AM2.KIL_SUM = 0;
                            AM2.VALUE_BEG_UP = 0;
                            AM2.VALUE_BEG_DOWN = AM2.VALUE_LAST;
                        }
                        else
                        {
                            AM2.KIL_TICK++;
                            AM2.KIL_SUM += Math.Round(Math.Abs(PCUR_MMVB - AM2.VALUE_LAST), 2);
                            if (AM2.KIL_SUM > UBT.AN_MM_IGNOR * SDM_PunktVal)
                            {
                                AM2.RESULT = -1;
                                AM2.KIL_TICK = 0;
                                AM2.KIL_SUM = 0;
                                AM2.VALUE_BEG_UP = 0;
                                AM2.VALUE_BEG_DOWN = AM2.VALUE_LAST;
                            }
                            else if (AM2.KIL_TICK == 2) { AM2.RESULT = 0; AM2.KIL_TICK = 0; AM2.KIL_SUM = 0; AM2.VALUE_BEG_DOWN = 0; AM2.VALUE_BEG_UP = 0; }
                        }
                    }
                }
            }
            // Updated on every call, including the first, so each comparison is against the
            // immediately previous read.
            AM2.VALUE_LAST = PCUR_MMVB;
        }
        /// <summary>
        /// Returns fRTSmid minus KOEF_RES × index, rounded to a whole number. KOEF_RES is
        /// fRTSmid/index rounded to two places; it is taken on the first call and re-taken only
        /// while RES_MM is 0 and AN_FL is raised. For example, 150000/1500.00 anchors 100.00;
        /// later, with index 1501.00 and fRTSmid 150200, CMX is 150200 − 150100 = 100.
        /// </summary>
        private double AM_CMX()
        {
            double KOEF = Math.Round((fRTSmid / PCUR_MMVB), 2);

            // The first call anchors the ratio whatever the direction state is.
            if (KOEF_RES == 0) KOEF_RES = KOEF;
            // Re-anchoring lowers AN_FL, so a neutral state re-anchors once per raise rather than
            // on every call.
            if (RES_MM == 0 && AN_FL)
            {
                KOEF_RES = KOEF;
                AN_FL = false;
            }

            double CMX = Math.Round(fRTSmid - (KOEF_RES * PCUR_MMVB), 0);

            try { labelAN_KOEF.Text = KOEF_RES.ToString(); }
            catch { }

            AN_CMX_LAKOEF = KOEF;  //  ТЕСТИРОВАНИЕ КОЭФИЦИЕНТА

            return CMX;
        }
        /// <summary>
        /// Reads the first line of a file as an invariant-culture number and repeats, without any
        /// delay, until it gets a nonzero value. It returns only after the file holds one.
        /// </summary>
        private double MT_PRICE(string filePath)
        {
            string st = "";
            double price = 0;
            while (price == 0)
            {
                try
                {
                    using (StreamReader file = new StreamReader(filePath))
                    {
                        st = file.ReadLine();
                        // An empty first line skips parsing. A missing or empty file makes
                        // ReadLine return null and st.Length throw; the catch absorbs that, so
                        // every such case simply loops again.
                        if (st.Length != 0) Double.TryParse(st, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out price);
                        file.Close();
                    }
                }
                catch { }
            }
            return price;
        }
        /// <summary>
        /// Copies Qpath and the API and file settings from the global Settings. Q1 takes priority
        /// over Q2 for connection strings and transaction file names. For the account and client
        /// code, the first set flag wins, in the order InfMMVB, InfRTS, InfD1, InfD2. When no flag
        /// of a group is set, UBT keeps its earlier values for that group.
        /// </summary>
        private void Set_ConAC()
        {
            Settings set = Settings.Load();

            this.UBT.Qpath = set.Qpath;
            this.UBT.STr_API = set.STr_API;
            this.UBT.STr_File = set.STr_File;

            if (this.UBT.Q1)
            {
                this.UBT.ConnectionString = set.ConnectionStringQ1;
                this.UBT.connectionStringGlass = set.ConnectionStringGlassQ1;
                this.UBT.TRIFileName = set.TRIFileNameQ1;
                this.UBT.TROFileName = set.TROFileNameQ1;
            }
            else if (this.UBT.Q2)
            {
                this.UBT.ConnectionString = set.ConnectionStringQ2;
                this.UBT.connectionStringGlass = set.ConnectionStringGlassQ2;
                this.UBT.TRIFileName = set.TRIFileNameQ2;
                this.UBT.TROFileName = set.TROFileNameQ2;
            }

            if (this.UBT.InfMMVB)
            {
                this.UBT.Account = set.AccountM;
                this.UBT.ClientCode = set.ClientCodeM;
            }
            else if (this.UBT.InfRTS)
            {
                this.UBT.Account = set.AccountF;
                this.UBT.ClientCode = set.ClientCodeF;
            }
            else if (this.UBT.InfD1)
            {
                this.UBT.Account = set.AccountD1;
                this.UBT.ClientCode = set.ClientCodeD1;
            }
            else if (this.UBT.InfD2)
            {
                this.UBT.Account = set.AccountD2;
                this.UBT.ClientCode = set.ClientCodeD2;
            }
        }

        /// <summary>
        /// Copies every control value into UBT, then replaces the settings fund list with UBT alone
        /// and writes it to disk.
        /// </summary>
        public void SaveContent()
        {
            this.UBT.ID = this.ID;
            this.UBT.Lots = this.Lots;
            this.UBT.SMTF_TIMEVALUE = this.SMTF_TIMEVALUE;
            this.UBT.SMTF_TTL = this.SMTF_TTL;
            this.UBT.AN_MM_TIME = this.AN_MM_TIME;
            this.UBT.AN_MM_IGNOR = this.AN_MM_IGNOR;
            this.UBT.AN_SPRD = this.AN_SPRD;
            this.UBT.EXE_ORDER_STATUS = this.EXE_ORDER_STATUS;
            this.UBT.EXE_ORDER_STATUS11 = this.EXE_ORDER_STATUS11;
            this.UBT.EXE_ORDER_STATUS02 = this.EXE_ORDER_STATUS02;
            this.UBT.GLB_Prosadka = this.GLB_Prosadka;
            this.UBT.AN_CMX_KOEF = this.AN_CMX_KOEF;

            // Empty grid cells keep the previous UBT value; a non-numeric cell makes
            // Convert.ToInt32 throw FormatException out of SaveContent.
            if (dataGridView1.Rows[0].Cells[1].Value != null) this.UBT.SMTF_MM.MOVE_NULL = Convert.ToInt32(dataGridView1.Rows[0].Cells[1].Value);
            if (dataGridView1.Rows[1].Cells[1].Value != null) this.UBT.SMTF_SP.MOVE_NULL = Convert.ToInt32(dataGridView1.Rows[1].Cells[1].Value);
            if (dataGridView1.Rows[2].Cells[1].Value != null) this.UBT.SMTF_DX.MOVE_NULL = Convert.ToInt32(dataGridView1.Rows[2].Cells[1].Value);

            if (dataGridView1.Rows[0].Cells[2].Value != null) this.UBT.SMTF_MM.MOVE_MID = Convert.ToInt32(dataGridView1.Rows[0].Cells[2].Value);
            if (dataGridView1.Rows[1].Cells[2].Value != null) this.UBT.SMTF_SP.MOVE_MID = Convert.ToInt32(dataGridView1.Rows[1].Cells[2].Value);
            if (dataGridView1.Rows[2].Cells[2].Value != null) this.UBT.SMTF_DX.MOVE_MID = Convert.ToInt32(dataGridView1.Rows[2].Cells[2].Value);

            if (dataGridView1.Rows[0].Cells[3].Value != null) this.UBT.SMTF_MM.MOVE_BIG = Convert.ToInt32(dataGridView1.Rows[0].Cells[3].Value);
            if (dataGridView1.Rows[1].Cells[3].Value != null) this.UBT.SMTF_SP.MOVE_BIG = Convert.ToInt32(dataGridView1.Rows[1].Cells[3].Value);
            if (dataGridView1.Rows[2].Cells[3].Value != null) this.UBT.SMTF_DX.MOVE_BIG = Convert.ToInt32(dataGridView1.Rows[2].Cells[3].Value);

            // Any other funds in the list are dropped, so only this form's fund is saved.
            this.s.GetFundsList().Clear();
            this.s.GetFundsList().Add(this.UBT);

            SettingsUBT.Save(this.s);
        }
        /// <summary>
        /// Opens the main connection and asks TICKER for the instrument's id, its price decimals
        /// and step, and a few other values; test reports success. Only on success does it open the
        /// book connection and check the book query; a failed check closes that connection, shows a
        /// message and sets test to false. The transaction manager is created only when both checks
        /// pass; otherwise the main connection is closed and set to null.
        /// </summary>
        public void LoadData(out bool test)
        {
            this.connection = (IDbConnection)new OdbcConnection(this.UBT.ConnectionString);
            this.connection.Open();
            GD.TICKER(this.connection, this.UBT.TableCompanies, this.UBT.ID, out this.id, out this.cc, out this.stepPoint, out this.PunktVal, out test);
            if (test)
            {
                this.connectionGL = (IDbConnection)new OdbcConnection(this.UBT.connectionStringGlass);
                this.connectionGL.Open();
                string queryGlass;
                // Single quotes in the ticker are doubled so the value stays one SQL string
                // literal; for example, O'X becomes O''X.
                queryGlass = "select * from " + this.UBT.TableGlass + " where инструмент = '" + this.UBT.ID.Replace("'", "''") + "'";
                if (!GD.TICKER_GLASS(this.connectionGL, queryGlass))
                {
                    test = false;
                    this.connectionGL.Close();
                    this.connectionGL = (IDbConnection)null;
                    string mesBox =
                        "Неверное название инструмента или\r\n    инструмент не выводиться из стакана QUIK!";
                    MessageBox.Show(mesBox);
                }
            }
            if (test)
                this.trMng = new ClientTransactionManager(this.UBT.STr_API, this.log, this.UBT.Qpath, this.UBT.TRIFileName, this.UBT.Account, this.UBT.ID, this.UBT.ClientCode);
            else { this.connection.Close(); this.connection = (IDbConnection)null; }
        }
        /// <summary>
        /// The time prefix comes from GD.GetTimeS called with the main connection.
        /// </summary>
        public void LOGS(string Lstr)
        {
            LG.LogToFile("UbotLoG.txt", GD.GetTimeS(this.connection).ToLongTimeString() + " " + Lstr);
        }
        /// <summary>
        /// Order-book loop run on the second thread. Each 20 ms pass does the following: reads the
        /// book in ascending price into two lists and pr, computes fRTSmid, and refreshes the price
        /// limits every third pass. When the book changed and pr.bid is above pr.ask, it also logs
        /// spread changes and looks for an entry. The single UBT_ORDER then moves through STAT 0
        /// (place), 1 (wait for a fill or cancel) and 2 (hold with a resting exit order and exit
        /// checks).
        /// </summary>
        private void GLASS()
        {
            //  ТЕСТИРОВАНИЕ ПРОТИВОВЕСА
            double pvs = 0;
            //  ТЕСТИРОВАНИЕ ПРОТИВОВЕСА
            MonolitPrice pr = new MonolitPrice();
            ArrayList GL_PRICE_B = new ArrayList();
            ArrayList GL_PRICE_S = new ArrayList();
            bool FL_AZ = true;
            double PRICE = 0;
            double PRICE2 = 0;
            double PRICE20 = 0;
            double PRICE200 = 0;
            double MM_PRICE = 0;
            double PRICE_MYDEEP = 0;
            double PRICE_MYDEEP11 = 0;
            double MM_PRICE_SPRD = 0;
            UBT_ORDER order = new UBT_ORDER();
            UBT_S1MID S1MID = new UBT_S1MID();
            double PriceSum = 0;
            double PriceSumG = 0;
            long lotSum = 0;
            long lotSumG = 0;
            int FL_ROT = 0;
            double AN_lowlimit = 0;
            double AN_highlimit = 0;
            string SQLSTorder = "select * from " + this.UBT.TableCompanies + " where id = " + this.id.ToString();
            // Margin added to the limits in the entry test below.
            int UBT_LOCK_PHI = 500;
            // Second of day until which SOUL 1 entries are blocked; set only after a stop exit,
            // and 0 means no lock.
            int UBT_LOCK = 0;

            // Reset at the start of each run, so DOXS measures drawdown within this run only.
            Dox = 0;
            DoxMax = 0;
            fRTSmid = 0;
            while (this.FL_AN_START)
            {
                PriceSum = 0;
                lotSum = 0;
                try
                {
                    // Rows arrive in ascending price. qwerty lets pr.bid take only the lowest
                    // price that has a nonzero second column, while pr.ask is overwritten by every
                    // row with a nonzero third column and so ends at the highest such price. pr
                    // lives outside the loop, so a failed read leaves the previous pass's prices.
                    bool qwerty = true;
                    string queryGlass;
                    queryGlass = "select * from " + this.UBT.TableGlass + " where инструмент = '" + this.UBT.ID.Replace("'", "''") + "' order by цена";
                    using (OdbcCommand cmdGlass = new OdbcCommand(queryGlass, (OdbcConnection)this.connectionGL))
                    {
                        OdbcDataReader rdrGlass = cmdGlass.ExecuteReader();
                        while (rdrGlass.Read())
                        {
                            MNT_GL_ITEM glassq = new MNT_GL_ITEM();
                            glassq.Price = rdrGlass.GetDouble(0);
                            glassq.Price = Math.Round(glassq.Price, this.stepPoint);
                            // PriceSum and lotSum act as a fingerprint of the book: when both
                            // match the previous pass, FL_AZ is false and the entry logic is
                            // skipped.
                            PriceSum += glassq.Price;
                            if (rdrGlass.GetInt32(1) != 0)
                            {
                                if (qwerty == true) { pr.bid = glassq.Price; qwerty = false; }
                                glassq.Vol = rdrGlass.GetInt32(1); lotSum += glassq.Vol;
                                GL_PRICE_B.Add(glassq);
                            }
                            if (rdrGlass.GetInt32(2) != 0)
                            {
                                pr.ask = glassq.Price;
                                glassq.Vol = rdrGlass.GetInt32(2); lotSum += glassq.Vol;
                                GL_PRICE_S.Add(glassq);
                            }
                        }
                        rdrGlass.Close();
                        rdrGlass.Dispose();
                    }
                }
                catch { }
                // Mid price snapped to the price step. For example, bid 150010, ask 150000 and
                // step 10 give 150005/10 = 15000.5; Math.Round rounds that half to even, giving
                // 15000, so fRTSmid is 150000.
                fRTSmid = Math.Round((Math.Round(((pr.ask + pr.bid) / 2) / PunktVal, 0) * PunktVal), this.stepPoint);
                // FL_ROT cycles 0..2, so the limits are queried on one pass in three.
                if (FL_ROT == 3) FL_ROT = 0;
                if (FL_ROT == 0) GD.Get_LIMIT(this.connection, SQLSTorder, this.stepPoint, out AN_highlimit, out AN_lowlimit);

                ///   ТЕСТ Перемещения
                PriceSum = Math.Round(PriceSum, stepPoint);
                // Rounding first keeps floating-point noise in the sum from marking an unchanged
                // book as changed.
                if (PriceSum != PriceSumG || lotSum != lotSumG)
                {
                    PriceSumG = PriceSum;
                    lotSumG = lotSum;
                    FL_AZ = true;
                }
                else FL_AZ = false;
                //  ТЕСТ СПРЕДА
                if (FL_AZ && pr.bid > pr.ask)
                {
                    // Logs only when the whole-number spread changes and has reached AN_SPRD.
                    if (MM_PRICE_SPRD != Math.Round(pr.bid - pr.ask, 0))
                    {
                        MM_PRICE_SPRD = Math.Round(pr.bid - pr.ask, 0);

                        if (MM_PRICE_SPRD >= UBT.AN_SPRD) LG.LogToFile("UbotSPRD.txt", GD.GetTimeS(this.connection).ToLongTimeString() + " " + Convert.ToString(pr.bid - pr.ask));
                    }

                    // New entries are considered only with no order active and with both prices
                    // beyond the limits by more than UBT_LOCK_PHI.
                    if (order.SOUL == 0)
                        if (pr.ask > (AN_highlimit + UBT_LOCK_PHI) && pr.bid < (AN_lowlimit - UBT_LOCK_PHI))
                        {
                            // SOUL_11 is tried only when SOUL_1 returned no price, so PRICE2 can
                            // be nonzero only when PRICE is 0 on the same pass.
                            SOUL_1(GL_PRICE_S, GL_PRICE_B, pr, out PRICE, out PRICE_MYDEEP, out pvs);
                            if (PRICE == 0) SOUL_11(GL_PRICE_S, GL_PRICE_B, pr, out PRICE2, out PRICE_MYDEEP11);
                            // A SOUL 1 entry also needs the order checkbox ticked and the stop
                            // lock expired. MM_PRICE records the index at entry for the later
                            // index-stop test, and nORD numbers the entry attempts in the log
                            // lines.
                            if (PRICE != 0 && EXE_ORDER_STATUS)
                                if (UBT_LOCK < (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second))
                                {
                                    MM_PRICE = PCUR_MMVB; order.SOUL = 1; order.nORD++;
                                }
                            if (PRICE2 != 0 && EXE_ORDER_STATUS11) { MM_PRICE = PCUR_MMVB; order.SOUL = 11; order.nORD++; }
                            else if (PRICE20 != 0 && EXE_ORDER_STATUS02) { order.SOUL = 2; order.nORD++; }
                            else if (PRICE200 != 0 && EXE_ORDER_STATUS02) { order.SOUL = 20; order.nORD++; }
                        }

                    //  ТЕСТИРОВАНИЕ ММ
                    if (order.SOUL == 1 && order.STAT != 0 && order.prPDRK > pr.ask && order.MM_LG == false)
                    {
                        // Logs once per order the index change since entry, the first time the
                        // book passes the order's reference level prPDRK: pr.ask below it for SOUL
                        // 1, or pr.bid above it for SOUL 11.
                        LG.LogToFile("UBT_ММ.txt", GD.GetTimeS(this.connection).ToLongTimeString() + " " + Convert.ToString(order.nORD) + " " + Convert.ToString(PCUR_MMVB - order.MM_BEG_VALUE));
                        order.MM_LG = true;
                    }
                    else if (order.SOUL == 11 && order.STAT != 0 && order.prPDRK < pr.bid && order.MM_LG == false)
                    {
                        LG.LogToFile("UBT_ММ.txt", GD.GetTimeS(this.connection).ToLongTimeString() + " " + Convert.ToString(order.nORD) + " " + Convert.ToString(PCUR_MMVB - order.MM_BEG_VALUE));
                        order.MM_LG = true;
                    }
                }
                //  ПРИНЯТИЕ РЕШЕНИЙ
                if (order.SOUL == 0)
                {
                    try
                    {
                        labelEx.Text = "None";
                        labelEx.ForeColor = Color.Black;
                    }
                    catch { }
                }
                /// ВЫСТАВЛЕНИЕ SOUL 1
                else if (order.SOUL == 1 && EXE_ORDER_STATUS)
                {
                    // STAT 0 places a limit buy at PRICE for Lots. PRICE is still this pass's
                    // value here, because the per-pass prices are only reset at the end of the
                    // loop.
                    if (order.STAT == 0)
                    {
                        try
                        {
                            labelEx.Text = "SOUL 1";
                            labelEx.ForeColor = Color.Red;
                        }
                        catch { }
                        order.MM_BEG_VALUE = MM_PRICE;

                        // Order_SET blocks this loop for up to about 90 seconds while it waits for
                        // the order number; 0 means no number arrived, and the order is cleared.
                        Order_SET(1, PRICE, this.UBT.Lots, out order.Order_NUM);

                        if (order.Order_NUM != 0)
                        {
                            order.STAT = 1;
                            order.prOpen = PRICE;
                            order.prPDRK = PRICE_MYDEEP;
                            // pvs becomes the exit price prSPRAV. SOUL_1 sets it only on the
                            // branch that returns a nonzero price: Mprice.ask minus the
                            // step-snapped CMX.
                            order.prSPRAV = pvs;
                            this.LOGS(
                                Convert.ToString(order.nORD) +
                                " Попытка Купить P: " +
                                Convert.ToString(PRICE) +
                                " L: " +
                                Convert.ToString(this.UBT.Lots));

                            // An immediate fill check: a full fill goes straight to holding and
                            // debits Dox by price × lots, e.g. 150000 × 2 = 300000.
                            GDFU_TABORDERS OFFDA = new GDFU_TABORDERS();
                            GD.TABORD_GET_ALL(this.connection, "select * from " + this.UBT.TableOrder + " where номер_заявки = " + order.Order_NUM.ToString(), ref OFFDA);

                            //  КОГДА ЗАЯВКА ИСПОЛНИЛАСЬ ПОЛНОСТЬЮ
                            if (OFFDA.ORD_Ost == 0) { order.REAL_LOT = this.UBT.Lots; order.IsExecute = true; order.TO_LVL2(); this.LOGS(Convert.ToString(order.nORD) + " Исполнилась полностью."); Dox -= (order.prOpen * order.REAL_LOT); }
                        }
                        else { order.Clear(); this.LOGS(Convert.ToString(order.nORD) + " Не выставилась. Превышен интервал ожидания."); }
                    }
                    else if (order.STAT == 1)
                    {
                        //  ОТВЕТСТВЕННОСТЬ
                        if (order.IsExecute) { order.REAL_LOT = this.UBT.Lots; order.TO_LVL2(); this.LOGS(Convert.ToString(order.nORD) + " Исполнилась полностью."); Dox -= (order.prOpen * order.REAL_LOT); }
                        else
                        {
                            // STAT 1 waits for the fill. A full fill moves to holding. Otherwise
                            // SOUL_1MID re-checks the entry conditions, and if they fail, the
                            // order is cancelled and the result of the cancel decides what happens
                            // next.
                            GDFU_TABORDERS OFFDA = new GDFU_TABORDERS();
                            GD.TABORD_GET_ALL(this.connection, "select * from " + this.UBT.TableOrder + " where номер_заявки = " + order.Order_NUM.ToString(), ref OFFDA);

                            if (OFFDA.ORD_Ost == 0) { order.IsExecute = true; order.REAL_LOT = this.UBT.Lots; order.TO_LVL2(); this.LOGS(Convert.ToString(order.nORD) + " Исполнилась полностью."); Dox -= (order.prOpen * order.REAL_LOT); }
                            else if (!SOUL_1MID(GL_PRICE_S, GL_PRICE_B, pr, order, out S1MID))
                            {
                                this.LOGS(
                                    Convert.ToString(order.nORD) +
                                    " Отмена... " + "ПОДП: " + Convert.ToString(S1MID.LCFL_PODPORKA) +
                                    " ДРСТ " + Convert.ToString(S1MID.LCFL_SIDEANOTHER) +
                                    " УХОД " + Convert.ToString(S1MID.LCFL_UXOD) +
                                    " MMVB " + Convert.ToString(S1MID.LCFL_MM));
                                // After the cancel, nothing filled clears the order. A partial
                                // fill holds what was filled: Lots 5 with 2 left gives REAL_LOT 3,
                                // and Dox is debited by price × 3.
                                Order_CANCEL(order.Order_NUM, out order.REAL_OST);
                                if (this.UBT.Lots == order.REAL_OST) order.Clear();
                                else
                                {
                                    order.REAL_LOT = this.UBT.Lots - order.REAL_OST;
                                    order.TO_LVL2();
                                    Dox -= (order.prOpen * order.REAL_LOT);
                                }
                            }
                        }
                    }
                    else if (order.STAT == 2)
                    {
                        //  ИСПОЛНЕНИЕ
                        if (order.CPA_IsPassive)
                        {
                            // STAT 2 holds the position. If the resting exit order placed by
                            // CPA_OPEN has fully filled, the trade closes at prSPRAV, Dox is
                            // credited and rounded, and DOXS checks the drawdown.
                            GDFU_TABORDERS OFFDA = new GDFU_TABORDERS();
                            GD.TABORD_GET_ALL(this.connection, "select * from " + this.UBT.TableOrder + " where номер_заявки = " + order.Order_NUM.ToString(), ref OFFDA);

                            if (OFFDA.ORD_Ost == 0)
                            {
                                this.LOGS(Convert.ToString(order.nORD) + " Закрыта. P: " + order.prSPRAV + " Правда");
                                Dox += (order.prSPRAV * order.REAL_LOT);
                                Dox = Math.Round(Dox, 0);
                                try
                                {
                                    labelDox.Text = Dox.ToString();
                                    this.LOGS("Доход: " + labelDox.Text);
                                }
                                catch { }
                                order.Clear(); this.DOXS();
                            }
                        }

                        // Exit checks for a held position; SOUL_1MID runs only to fill S1MID,
                        // since its return value is not used here.
                        if (order.REAL_LOT != 0)
                        {
                            SOUL_1MID(GL_PRICE_S, GL_PRICE_B, pr, order, out S1MID);
                            //  відстежування трейлу
                            if (order.TRL_Step == 0) order.TRL_Step = UBT.S1_CLOSE_TRAIL;
                            else if (!order.TRL_Move2 && order.prOpen <= pr.ask - UBT.S1_CLOSE_TRAIL2_POINT) { order.TRL_Step = UBT.S1_CLOSE_TRAIL2; order.TRL_Move2 = true; }

                            // prTrail starts at the entry price and then follows the highest
                            // pr.ask seen; TRL_Step starts at S1_CLOSE_TRAIL and switches once to
                            // S1_CLOSE_TRAIL2 when pr.ask is at least S1_CLOSE_TRAIL2_POINT above
                            // entry.
                            if (order.prTrail == 0) order.prTrail = order.prOpen;
                            if (pr.ask > order.prTrail) order.prTrail = pr.ask;
                            // ISP marks an exit; without one, the else branch at the end calls
                            // CPA_OPEN so that a resting sell at prSPRAV exists.
                            bool ISP = false;
                            string ISC = " Причина: ";
                            // Exits are checked in order and the first match wins. First, a large
                            // order on the far side. Second, a loss stop: entry 150000 and
                            // S1_CLOSE_PROSADKA 300 exit once pr.ask ≤ 149700. Third, a trail:
                            // prTrail 150400 and step 200 exit at pr.ask ≤ 150200 while pr.ask is
                            // still at or above entry. Fourth, the market below prPDRK with the
                            // index fallen S1_CLOSE_MM_STOP points since entry. The loss stop and
                            // the index stop also mark the order as a stop.
                            if (!S1MID.LCFL_SIDEANOTHER) {ISC += "Другая сторона. ";ISP = true;}//  ДРУГАЯ СТОРОНА
                            else if (order.prOpen >= Math.Round((pr.ask + UBT.S1_CLOSE_PROSADKA), 0)) { ISC += "Убыточная просадка. ";ISP = true;order.IsStop = true; }//  ПРОСАДКА
                            else if ((Math.Round(pr.ask + order.TRL_Step, 0)) <= order.prTrail && pr.ask >= order.prOpen) { ISC += "Трейлинг. ";ISP = true;}//  ТРЕЙЛИНГ
                            else if (order.prPDRK > pr.ask && order.MM_BEG_VALUE >= (PCUR_MMVB + UBT.S1_CLOSE_MM_STOP * SDM_PunktVal)) { ISC += "Мамба - Стоп. ";ISP = true;order.IsStop = true; }//  ММВБ ОПАСНОСТЬ
                            //  ФОРМИРОВАНИЕ СИГНАЛА
                            if (ISP)
                            {
                                // The resting exit order is cancelled first; if the cancel reports
                                // nothing left, that order had filled, and the trade closes at
                                // prSPRAV.
                                if (order.CPA_IsPassive) Order_CANCEL(order.Order_NUM, out order.REAL_OST);
                                else order.REAL_OST = order.REAL_LOT;
                                if (order.REAL_OST == 0)
                                {
                                    this.LOGS(Convert.ToString(order.nORD) + " Закрыта. P: " + order.prSPRAV + " Правда");
                                    Dox += (order.prSPRAV * order.REAL_LOT);
                                    Dox = Math.Round(Dox, 0);
                                    try
                                    {
                                        labelDox.Text = Dox.ToString();
                                        this.LOGS("Доход: " + labelDox.Text);
                                    }
                                    catch { }
                                    order.Clear(); this.DOXS();
                                }
                                else
                                {
                                    // Otherwise the remainder is sold at market; Dox is credited
                                    // REPrice × REAL_LOT.
                                    RTSfullM(0, order.REAL_OST);
                                    this.LOGS(Convert.ToString(order.nORD) + " Закрыта. P: " + REPrice + ISC);
                                    Dox += (REPrice * order.REAL_LOT);
                                    Dox = Math.Round(Dox, 0);
                                    try
                                    {
                                        labelDox.Text = Dox.ToString();
                                        this.LOGS("Доход: " + labelDox.Text);
                                    }
                                    catch { }
                                    // Only stop exits set the entry lock: at 36000 with
                                    // S1_TimeLock 120, SOUL 1 entries wait until after 36120.
                                    if (order.IsStop == true) UBT_LOCK = (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second + UBT.S1_TimeLock);
                                    order.Clear(); this.DOXS();
                                }
                            }
                            else CPA_OPEN(0, ref order);
                        }
                    }
                }
                // Clearing the lists here also discards any in-place reversal made by the checks,
                // so every pass rebuilds them in ascending price order.
                GL_PRICE_S.Clear();
                GL_PRICE_B.Clear();
                S1MID.Clear();

                // Per-pass prices are reset so that a signal from this pass cannot place an order
                // on a later one.
                PRICE = 0;
                PRICE2 = 0;
                PRICE_MYDEEP = 0;
                PRICE_MYDEEP11 = 0;
                pvs = 0;
                FL_ROT++;
                Thread.Sleep(20);
            }
        }
        /// <summary>
        /// Entry scan for SOUL 1. Within PB_Deep of Mprice.ask, it walks the first list looking
        /// first for support (one level of at least PB_Size_POD, or a run of closely spaced levels
        /// reaching it), then for a second cluster reaching PB_Size_ESH. The order price is taken
        /// near a sizeable level. A blocker is then looked for in the second list above that price.
        /// A price is returned only with both clusters found, no blocker, and CMX below
        /// −S1_CLOSE_TAKE.
        /// </summary>
        private void SOUL_1(ArrayList GL_PRICE_B, ArrayList GL_PRICE_S, MonolitPrice Mprice, out double price, out double prPDRK, out double Loc_CMX)
        {
            bool FL_OUT = false;

            bool FL_PB = false; bool FL_PB_ESH = false;
            double PB_SUMMICATOR = 0; int PB_LotSum = 0;
            double PB_SUMMICATOR_ESH = 0; int PB_LotCount = 0;

            bool FL_SB = false;

            //  ТЕСТИРОВАНИЕ КОЭФИЦИЕНТА
            Loc_CMX = 0;
            //  ТЕСТИРОВАНИЕ КОЭФИЦИЕНТА

            price = 0; prPDRK = 0;
            // The local PB_SUMMICATOR holds the previous level's price, while UBT.PB_SUMMICATOR is
            // the allowed gap between levels; after selection the local holds the order price.
            int SizeShag = 0; int SizeShag_ESH = 0;
            string PriceR = "";
            foreach (MNT_GL_ITEM glp in GL_PRICE_B)
            {
                // Levels below Mprice.ask − PB_Deep are skipped without ending the scan; for
                // example, ask 150000 and PB_Deep 200 keep levels from 149800 up.
                if (glp.Price >= (Mprice.ask - UBT.PB_Deep))
                {
                    // prPDRK is the first level inside the window; GLASS stores it as the order's
                    // reference level.
                    if (prPDRK == 0)
                        prPDRK = glp.Price;
                    if (FL_PB == false)
                    {
                        if (glp.Vol >= UBT.PB_Size_POD) FL_PB = true;
                        else
                        {
                            // The first level starts a run without the gap test. With a gap of 10
                            // and PB_Size_POD 100, levels 150000 (40 lots) then 150010 (70 lots)
                            // make a run of 110, which counts as support; a wider gap restarts the
                            // run at the new level's volume.
                            if (PB_SUMMICATOR == 0)
                                SizeShag += glp.Vol;
                            else
                                if (glp.Price <= (PB_SUMMICATOR + UBT.PB_SUMMICATOR))
                                {
                                    SizeShag += glp.Vol;
                                    if (SizeShag >= UBT.PB_Size_POD) FL_PB = true;
                                }
                                else
                                    SizeShag = glp.Vol;
                            PB_SUMMICATOR = glp.Price;
                        }
                    }
                    else
                    {
                        // After support, every further level counts toward the average used for
                        // placement, whether or not it joins the second cluster.
                        PB_LotSum += glp.Vol;
                        PB_LotCount++;
                        // Only levels of at least PB_Size_MINoESH build the second cluster, using
                        // the same gap rule with UBT.PB_SUMMICATOR_ESH; reaching PB_Size_ESH ends
                        // the scan.
                        if (glp.Vol >= UBT.PB_Size_MINoESH)
                        {
                            if (PB_SUMMICATOR_ESH == 0)
                                PB_SUMMICATOR_ESH = glp.Price;
                            if (glp.Price <= (PB_SUMMICATOR_ESH + UBT.PB_SUMMICATOR_ESH))
                            {
                                SizeShag_ESH += glp.Vol;
                                if (SizeShag_ESH >= UBT.PB_Size_ESH)
                                {
                                    FL_PB_ESH = true;
                                    break;
                                }
                            }
                            else
                                SizeShag_ESH = glp.Vol;
                            PB_SUMMICATOR_ESH = glp.Price;
                        }
                    }
                }
            }
            //  ВЫБОР НАИБОЛЬШЕГО ПРИОРИТЕТА
            if (FL_PB_ESH && FL_PB != false)
            {
                // Support counts only when the second cluster was also found; otherwise FL_PB is
                // cleared and no price can result.
                FL_PB = true;

                // Half the mean volume of the levels counted after support, by integer division;
                // for example, 4 levels totalling 200 lots give 200/(2×4) = 25. At least one level
                // was counted whenever the second cluster was found.
                PB_LotCount = (PB_LotSum / (2 * PB_LotCount));
                // Reverses the caller's list in place, so the level chosen is the first qualifying
                // one from the other end.
                GL_PRICE_B.Reverse();
                foreach (MNT_GL_ITEM glp in GL_PRICE_B)
                {
                    if (glp.Vol >= PB_LotCount)
                    {
                        // The order sits PB_OUR_ORDERPLACE away from the first level whose volume
                        // reaches that half-mean; if none qualifies, the local keeps the last
                        // scanned price.
                        PB_SUMMICATOR = glp.Price + UBT.PB_OUR_ORDERPLACE;
                        break;
                    }
                }
            }
            else
            {
                FL_PB = false;
            }
            int SB_SUM = 0;
            int SB_FL = 0;
            if (FL_PB)
            {
                foreach (MNT_GL_ITEM gls in GL_PRICE_S)
                {
                    // Walks the second list from its start while prices stay within SB_PRICE_RANGE
                    // above the order price, and stops at the first level beyond it; a single
                    // level of SB_KILLER_ORDER or more, or a total of SB_SUMKILL_ORDERS or more,
                    // blocks the entry.
                    if (gls.Price <= (PB_SUMMICATOR + UBT.SB_PRICE_RANGE))
                    {
                        SB_SUM += gls.Vol;
                        if (gls.Vol >= UBT.SB_KILLER_ORDER) SB_FL = 1;
                    }
                    else break;
                }
                if (SB_SUM >= UBT.SB_SUMKILL_ORDERS || SB_FL == 1)
                    FL_SB = true;
                else
                    FL_SB = false;
            }
            //  ТЕСТИРОВАНИЕ КОЭФИЦИЕНТА
            Loc_CMX = AM_CMX();
            // AM_CMX runs here on the GLASS thread and may consume AN_FL and re-anchor KOEF_RES.
            // CMX must be below −S1_CLOSE_TAKE: because CMX is rounded to a whole number,
            // S1_CLOSE_TAKE 50 needs −51 or less.
            if (Loc_CMX < -UBT.S1_CLOSE_TAKE) FL_OUT = true;
            //  ТЕСТИРОВАНИЕ КОЭФИЦИЕНТА
            if (FL_PB && FL_SB == false)
            {
                // A provisional price; the branches below decide the value actually returned.
                price = PB_SUMMICATOR;
            }
            try
            {
                // Only this branch returns a nonzero price, and only it sets pvs to an exit price.
                if (FL_PB && !FL_SB && FL_OUT)
                {
                    TRIAD.crtr(Convert.ToInt64(PB_SUMMICATOR), out PriceR);

                    // CMX is snapped to the price step and pvs becomes ask minus it: for ask
                    // 150000, CMX −63 and step 10, −6.3 rounds to −6, giving −60 and pvs 150060.
                    Loc_CMX = Math.Round(Loc_CMX / PunktVal, 0) * PunktVal;
                    labelGSIG.Text =
                        "Купить " + PriceR +
                        " Spr " + Convert.ToString(Math.Round(Mprice.ask - Loc_CMX, 0));
                    this.LOGS("SOUL_1: " +
                        "Спред: " + Convert.ToString(Mprice.bid - Mprice.ask) + " " +
                        labelGSIG.Text);
                    //  ТЕСТИРОВАНИЕ КОЭФИЦИЕНТА
                    price = PB_SUMMICATOR;
                    Loc_CMX = Math.Round(Mprice.ask - Loc_CMX, 0);
                    //  ТЕСТИРОВАНИЕ КОЭФИЦИЕНТА
                }
                else if (FL_PB && FL_SB != false && !FL_OUT)
                {
                    // "!NOT!" shows when support and a blocker are both present and the CMX test
                    // fails. With a blocker and a passing CMX test, the last branch clears the
                    // label instead.
                    TRIAD.crtr(System.Convert.ToInt64(PB_SUMMICATOR), out PriceR);
                    labelGSIG.Text = "Купить " + PriceR + "  !NOT!";
                    this.LOGS("SOUL_1: " +
                        "Спред: " + Convert.ToString(Mprice.bid - Mprice.ask) + " " +
                        labelGSIG.Text);
                    price = 0;
                }
                else
                {
                    labelGSIG.Text = "";
                    price = 0;
                }
            }
            catch { }
        }
        /// <summary>
        /// Holding check for a SOUL 1 order. It returns true only when all four tests pass and
        /// records each in S1MID. Support: at or above prPDRK in the first list, one level of at
        /// least PB_Size_POD or a close run reaching it. Far side: no large order among the first
        /// entries of the second list. Retreat: a price at or below entry among the first entries
        /// of the first list once reversed. Index: no fall of S1_CLOSE_MM_STOP points since entry.
        /// </summary>
        private bool SOUL_1MID(ArrayList GL_PRICE_B, ArrayList GL_PRICE_S, MonolitPrice Mprice, UBT_ORDER ORD, out UBT_S1MID S1MID)
        {
            bool FL_OUT = false;

            bool FL_PB = false;
            double PB_SUMMICATOR = 0;

            bool FL_SB = false;

            bool FL_UxoD = false;

            bool FL_MM = false;

            int SizeShag = 0;

            S1MID = new UBT_S1MID();

            foreach (MNT_GL_ITEM glp in GL_PRICE_B)
            {
                if (glp.Price >= ORD.prPDRK)
                {
                    // One level large enough ends the search with support found.
                    if (glp.Vol >= UBT.PB_Size_POD)
                    {
                        FL_PB = true;
                        break;
                    }
                    else
                    {
                        if (PB_SUMMICATOR == 0)
                            SizeShag += glp.Vol;
                        if (glp.Price <= (PB_SUMMICATOR + UBT.PB_SUMMICATOR))
                        {
                            SizeShag += glp.Vol;
                            if (SizeShag >= UBT.PB_Size_POD) { FL_PB = true; break; }
                        }
                        else
                            SizeShag = glp.Vol;
                        PB_SUMMICATOR = glp.Price;
                    }
                }
            }
            FL_SB = true;
            int KK = 0;
            foreach (MNT_GL_ITEM gls in GL_PRICE_S)
            {
                // KK counts the entries checked, so S1_CLOSE_KILLER_LVL 0 skips the check and
                // leaves FL_SB true.
                if (KK >= UBT.S1_CLOSE_KILLER_LVL) break;
                if (gls.Vol >= UBT.S1_CLOSE_KILLER_LOT)
                {
                    FL_SB = false;
                    break;
                }
                KK++;
            }
            KK = 0;
            // Reverses the caller's list in place before the retreat test.
            GL_PRICE_B.Reverse();
            foreach (MNT_GL_ITEM glp in GL_PRICE_B)
            {
                // With S1_CLOSE_UXOD_LVL 3, the test passes only if one of the first three entries
                // is priced at or below prOpen; reaching the fourth, or running out of entries,
                // leaves it false.
                if (KK < UBT.S1_CLOSE_UXOD_LVL)
                {
                    if (glp.Price <= ORD.prOpen)
                    {
                        FL_UxoD = true;
                        break;
                    }
                    else
                        KK++;
                }
                else
                {
                    FL_UxoD = false;
                    break;
                }
            }
            FL_MM = true;
            // For example, MM_BEG_VALUE 1500.00 and S1_CLOSE_MM_STOP 20 fail once the index is at
            // or below 1499.80.
            if (ORD.MM_BEG_VALUE >= (PCUR_MMVB + UBT.S1_CLOSE_MM_STOP * SDM_PunktVal)) FL_MM = false;

            if (FL_PB)
                if (FL_SB)
                    if (FL_UxoD)
                        if (FL_MM)
                            FL_OUT = true;

            S1MID.LCFL_PODPORKA = FL_PB;
            S1MID.LCFL_SIDEANOTHER = FL_SB;
            S1MID.LCFL_UXOD = FL_UxoD;
            S1MID.LCFL_MM = FL_MM;

            return FL_OUT;
        }
        /// <summary>
        /// Sell-side mirror of SOUL_1. It reverses its second list and scans it within PB_Deep11 of
        /// Mprice.bid, with prices compared downward and the *11 settings. The order price is
        /// PB_OUR_ORDERPLACE11 below the chosen level, and the blocker check walks the reversed
        /// first list downward. It has no CMX condition and returns no exit price.
        /// </summary>
        private void SOUL_11(ArrayList GL_PRICE_B, ArrayList GL_PRICE_S, MonolitPrice Mprice, out double price, out double prPDRK)
        {
            bool FL_PB = false; bool FL_PB_ESH = false;
            double PB_SUMMICATOR = 0; int PB_LotSum = 0;
            double PB_SUMMICATOR_ESH = 0; int PB_LotCount = 0;

            bool FL_SB = false;

            price = 0; prPDRK = 0;
            int SizeShag = 0; int SizeShag_ESH = 0;
            string PriceR = "";
            // The reversal changes the caller's list in place.
            GL_PRICE_S.Reverse();
            foreach (MNT_GL_ITEM glp in GL_PRICE_S)
            {
                if (glp.Price <= (Mprice.bid + UBT.PB_Deep11))
                {
                    if (prPDRK == 0)
                        prPDRK = glp.Price;
                    if (FL_PB == false)
                    {
                        if (glp.Vol >= UBT.PB_Size_POD11) FL_PB = true;
                        else
                        {
                            // Same run rule as SOUL_1 with the gap taken downward: a level joins
                            // the run when it is no more than PB_SUMMICATOR11 below the previous
                            // one.
                            if (PB_SUMMICATOR == 0)
                                SizeShag += glp.Vol;
                            else
                                if (glp.Price >= (PB_SUMMICATOR - UBT.PB_SUMMICATOR11))
                                {
                                    SizeShag += glp.Vol;
                                    if (SizeShag >= UBT.PB_Size_POD11) FL_PB = true;
                                }
                                else
                                    SizeShag = glp.Vol;
                            PB_SUMMICATOR = glp.Price;
                        }
                    }
                    else
                    {
                        PB_LotSum += glp.Vol;
                        PB_LotCount++;
                        if (glp.Vol >= UBT.PB_Size_MINoESH11)
                        {
                            if (PB_SUMMICATOR_ESH == 0)
                                PB_SUMMICATOR_ESH = glp.Price;
                            if (glp.Price >= (PB_SUMMICATOR_ESH - UBT.PB_SUMMICATOR_ESH11))
                            {
                                SizeShag_ESH += glp.Vol;
                                if (SizeShag_ESH >= UBT.PB_Size_ESH11)
                                {
                                    FL_PB_ESH = true;
                                    break;
                                }
                            }
                            else
                                SizeShag_ESH = glp.Vol;
                            PB_SUMMICATOR_ESH = glp.Price;
                        }
                    }
                }
            }
            //  ВЫБОР НАИБОЛЬШЕГО ПРИОРИТЕТА
            if (FL_PB_ESH && FL_PB != false)
            {
                FL_PB = true;

                // Same half-mean rule as SOUL_1: 120 lots over 3 levels gives 120/6 = 20.
                PB_LotCount = (PB_LotSum / (2 * PB_LotCount));
                // The second reversal restores the list's original order before the level is
                // chosen.
                GL_PRICE_S.Reverse();
                foreach (MNT_GL_ITEM glp in GL_PRICE_S)
                {
                    if (glp.Vol >= PB_LotCount)
                    {
                        PB_SUMMICATOR = glp.Price - UBT.PB_OUR_ORDERPLACE11;
                        break;
                    }
                }
            }
            else
            {
                FL_PB = false;
            }

            int SB_SUM = 0;
            int SB_FL = 0;
            if (FL_PB)
            {
                // Reverses the first list in place so the blocker walk runs from high prices down,
                // stopping below PB_SUMMICATOR − SB_PRICE_RANGE11.
                GL_PRICE_B.Reverse();
                foreach (MNT_GL_ITEM gls in GL_PRICE_B)
                {
                    if (gls.Price >= (PB_SUMMICATOR - UBT.SB_PRICE_RANGE11))
                    {
                        SB_SUM += gls.Vol;
                        if (gls.Vol >= UBT.SB_KILLER_ORDER11) SB_FL = 1;
                    }
                    else break;
                }
                if (SB_SUM >= UBT.SB_SUMKILL_ORDERS11 || SB_FL == 1)
                    FL_SB = true;
                else
                    FL_SB = false;
            }
            // The price stands only with support and no blocker; the label branches below mirror
            // SOUL_1.
            if (FL_PB && !FL_SB)
            {
                price = PB_SUMMICATOR;
            }
            try
            {
                if (FL_PB && !FL_SB)
                {
                    TRIAD.crtr(Convert.ToInt64(PB_SUMMICATOR), out PriceR);
                    labelGSIG.Text = "Продать " + PriceR;
                    this.LOGS("SOUL_11: " +
                        "Спред: " + Convert.ToString(Mprice.bid - Mprice.ask) + " " +
                        labelGSIG.Text);
                    price = PB_SUMMICATOR;
                }
                else if (FL_PB && FL_SB != false)
                {
                    TRIAD.crtr(Convert.ToInt64(PB_SUMMICATOR), out PriceR);
                    labelGSIG.Text = "Продать " + PriceR + "  !NOT!";
                    this.LOGS("SOUL_11: " +
                        "Спред: " + Convert.ToString(Mprice.bid - Mprice.ask) + " " +
                        labelGSIG.Text);
                    price = 0;
                }
                else
                {
                    labelGSIG.Text = "";
                    price = 0;
                }
            }
            catch { }
        }
        /// <summary>
        /// Holding check for a sell-side order, mirroring SOUL_1MID with the *11 limits and
        /// reversed comparisons. Unlike SOUL_1MID, it does not record the index result in S1MID.
        /// </summary>
        private bool SOUL_11MID(ArrayList GL_PRICE_B, ArrayList GL_PRICE_S, MonolitPrice Mprice, UBT_ORDER ORD, out UBT_S1MID S1MID)
        {
            bool FL_OUT = false;

            bool FL_PB = false;
            double PB_SUMMICATOR = 0;

            bool FL_SB = false;

            bool FL_UxoD = false;

            bool FL_MM = false;

            int SizeShag = 0;

            S1MID = new UBT_S1MID();
            // Each list is reversed, and the second list is reversed twice, which restores it
            // before the retreat test; the first list stays reversed for the caller.
            GL_PRICE_S.Reverse();
            foreach (MNT_GL_ITEM glp in GL_PRICE_S)
            {
                if (glp.Price <= ORD.prPDRK)
                {
                    if (glp.Vol >= UBT.PB_Size_POD11)
                    {
                        FL_PB = true;
                        break;
                    }
                    else
                    {
                        if (PB_SUMMICATOR == 0)
                            SizeShag += glp.Vol;
                        if (glp.Price >= (PB_SUMMICATOR - UBT.PB_SUMMICATOR11))
                        {
                            SizeShag += glp.Vol;
                            if (SizeShag >= UBT.PB_Size_POD11) { FL_PB = true; break; }
                        }
                        else
                            SizeShag = glp.Vol;
                        PB_SUMMICATOR = glp.Price;
                    }
                }
            }
            FL_SB = true;
            int KK = 0;
            GL_PRICE_B.Reverse();
            foreach (MNT_GL_ITEM gls in GL_PRICE_B)
            {
                if (KK >= UBT.S11_CLOSE_KILLER_LVL) break;
                if (gls.Vol >= UBT.S11_CLOSE_KILLER_LOT)
                {
                    FL_SB = false;
                    break;
                }
                KK++;
            }
            KK = 0;
            GL_PRICE_S.Reverse();
            foreach (MNT_GL_ITEM glp in GL_PRICE_S)
            {
                if (KK < UBT.S11_CLOSE_UXOD_LVL)
                {
                    if (glp.Price >= ORD.prOpen)
                    {
                        FL_UxoD = true;
                        break;
                    }
                    else
                        KK++;
                }
                else
                {
                    FL_UxoD = false;
                    break;
                }
            }
            FL_MM = true;
            // Uses the same S1_CLOSE_MM_STOP setting as SOUL_1MID with the sign reversed: the test
            // fails once the index has risen that many points since entry.
            if (ORD.MM_BEG_VALUE <= (PCUR_MMVB - UBT.S1_CLOSE_MM_STOP * SDM_PunktVal)) FL_MM = false;

            if (FL_PB)
                if (FL_SB)
                    if (FL_UxoD)
                        if (FL_MM)
                            FL_OUT = true;

            S1MID.LCFL_PODPORKA = FL_PB;
            S1MID.LCFL_SIDEANOTHER = FL_SB;
            S1MID.LCFL_UXOD = FL_UxoD;

            return FL_OUT;
        }
        /// <summary>
        /// Quotes for the SOUL 2 and SOUL 20 entries, considered only when Mprice.bid − Mprice.ask
        /// reaches M2_SPRD. When the index is up, it returns price2 = ask + M2_OTS if the first
        /// level priced differently from ask, taken from the reversed first list, lies within
        /// M2_FILTER below ask. When the index is down, a mirror test on the second list gives
        /// price20 = bid − M2_OTS. Otherwise both stay 0.
        /// </summary>
        public void M02(ArrayList GL_PRICE_B, ArrayList GL_PRICE_S, MonolitPrice Mprice, out double price2, out double price20)
        {
            price2 = 0;
            price20 = 0;
            if ((Mprice.bid - Mprice.ask) >= UBT.M2_SPRD)
            {
                //  BUY
                if (RES_MM == 1)
                {
                    // Reverses the caller's list in place.
                    GL_PRICE_B.Reverse();
                    foreach (MNT_GL_ITEM glp in GL_PRICE_B)
                    {
                        // Levels priced exactly at ask are passed over; the first other level
                        // decides, and the loop always ends there.
                        if (glp.Price != Mprice.ask)
                            if ((glp.Price + UBT.M2_FILTER) < Mprice.ask)
                                break;
                            else
                            {
                                price2 = Math.Round(Mprice.ask + UBT.M2_OTS, 0);
                                break;
                            }
                    }
                }
                //  SELL
                else if (RES_MM == -1)
                {
                    foreach (MNT_GL_ITEM gls in GL_PRICE_S)
                        if (gls.Price != Mprice.bid)
                            if ((gls.Price - UBT.M2_FILTER) > Mprice.bid)
                                break;
                            else
                            {
                                price20 = Math.Round(Mprice.bid - UBT.M2_OTS, 0);
                                break;
                            }
                }
            }
        }
        /// <summary>
        /// Returns false to end a SOUL 2 order when the index turns down, or when it has stayed
        /// neutral until more than M2_MMSTOPTIME seconds after TimeStart; SOUL 20 mirrors this with
        /// up. Other SOUL values return true.
        /// </summary>
        public bool M02MID(UBT_ORDER ORD)
        {
            bool OUT = true;
            if (ORD.SOUL == 2)
            {
                if (this.RES_MM == -1)
                    OUT = false;
                else if (this.RES_MM == 0)
                {
                    // For example, TimeStart 36000 and M2_MMSTOPTIME 15 return false from 36016
                    // on.
                    if ((ORD.TimeStart + UBT.M2_MMSTOPTIME) < (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second))
                        OUT = false;
                }
            }
            else if (ORD.SOUL == 20)
            {
                if (this.RES_MM == 1)
                    OUT = false;
                else if (this.RES_MM == 0)
                {
                    if ((ORD.TimeStart + UBT.M2_MMSTOPTIME) < (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second))
                        OUT = false;
                }
            }
            return OUT;
        }

        /// <summary>
        /// Sends one limit order at the price rounded to stepPoint decimals, then polls the order
        /// table every 30 ms for the number that matches the transaction id. OrderNum stays 0 if
        /// nothing arrives in time, and callers read 0 as not placed.
        /// </summary>
        public void Order_SET(int way, double price, int vol, out int OrderNum)
        {
            TransactionData trData = null;
            int Allsec;
            int wait;
            Allsec = (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second); wait = Allsec;
            OrderNum = 0;
            // Only way 0 (sell) and way 1 (buy) create a transaction.
            if (way == 0)
                trData = trMng.CreateSellingTransaction(Math.Round(price, this.stepPoint), vol, cc);
            else if (way == 1)
                trData = trMng.CreateBuyingTransaction(Math.Round(price, this.stepPoint), vol, cc);
            this.trMng.ExecuteTransactions(new TransactionData[1]
            {
                trData
            });
            // The clock is in seconds of day: starting at 36000, polling continues while 36090 >
            // now, so the last poll falls in second 36089.
            while (OrderNum == 0 && Allsec + 90 > wait)
            {
                OrderNum = GD.GetTRG_OrderNum(this.connection, this.UBT.TableOrder, trData.TrID);
                wait = (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second);
                Thread.Sleep(30);
            }
        }
        /// <summary>
        /// Closes lots at market: way 1 buys and any other value sells. Each attempt sends a market
        /// order priced 300 beyond the current book price and checks it with MarketTrEnterTest.
        /// When Key comes back 0, the loop ends and REPrice is set to the average of the price
        /// before and after, rounded; otherwise the book is re-read and the remaining CountLots are
        /// tried again.
        /// </summary>
        private void RTSfullM(int way, int lots)
        {
            TransactionData trData = null;
            double Up;
            double Dw;

            Order M_D = new Order();
            M_D.CountLots = lots;

            M_D.CountLotsCopy = M_D.CountLots;
            M_D.Key = 0;
            string queryGlass = "select * from " + this.UBT.TableGlass + " where инструмент = '" + this.UBT.ID.Replace("'", "''") + "' order by цена";
            // Up and Dw come from the book connection; the sell path prices from Up and the buy
            // path from Dw.
            GD.Get_GlassASKBID(this.connectionGL, queryGlass, this.stepPoint, out Up, out Dw);

            if (way != 1)
            {
                while (M_D.CountLots != 0)
                {
                    Up = Math.Round(Up, stepPoint);
                    REPrice = Up;
                    // For example, Up 150000 sends the sell at 149700.
                    trData = trMng.CreateSellingMarketTransaction(Math.Round(Up - 300, stepPoint), M_D.CountLots, cc);
                    trMng.ExecuteTransactions(new TransactionData[] { trData });
                    M_D.id = trData.TrID;
                    M_D.Way = "SELL";
                    GD.MarketTrEnterTest(this.connection, this.UBT.TableOrder, 0, M_D, out M_D);

                    if (M_D.Key == 0)
                    {
                        M_D.CountLots = 0;
                        GD.Get_GlassASKBID(this.connectionGL, queryGlass, this.stepPoint, out Up, out Dw);
                        // With Up 150000 before and 150020 after, REPrice is round(150010) =
                        // 150010.
                        REPrice = Math.Round((REPrice + Up) / 2, 0);
                    }
                    // When Key is not 0, the CountLots returned by MarketTrEnterTest decides
                    // whether another attempt runs; the book is re-read and Key reset first.
                    if (M_D.CountLots != 0)
                    {
                        GD.Get_GlassASKBID(this.connectionGL, queryGlass, this.stepPoint, out Up, out Dw);
                        M_D.Key = 0;
                        trData = null;
                    }
                    else M_D.Price = Up;
                }
            }
            else if (way == 1)
            {
                while (M_D.CountLots != 0)
                {
                    Dw = Math.Round(Dw, stepPoint);
                    REPrice = Dw;
                    trData = trMng.CreateBuyingMarketTransaction(Math.Round(Dw + 300, stepPoint), M_D.CountLots, cc);
                    trMng.ExecuteTransactions(new TransactionData[] { trData });
                    M_D.id = trData.TrID;
                    M_D.Way = "BUY";
                    GD.MarketTrEnterTest(this.connection, this.UBT.TableOrder, 0, M_D, out M_D);

                    if (M_D.Key == 0)
                    {
                        M_D.CountLots = 0;
                        GD.Get_GlassASKBID(this.connectionGL, queryGlass, this.stepPoint, out Up, out Dw);
                        REPrice = Math.Round((REPrice + Dw) / 2, 0);
                    }
                    if (M_D.CountLots != 0)
                    {
                        GD.Get_GlassASKBID(this.connectionGL, queryGlass, this.stepPoint, out Up, out Dw);
                        M_D.Key = 0;
                        trData = null;
                    }
                    else M_D.Price = Dw;
                }
            }
        }
        /// <summary>
        /// Sends a cancel for Order_NUM and polls the order table every 30 ms until its status is
        /// 'Исполнена' or 'Снята'. ost is the remaining volume for 'Снята', and 0 for 'Исполнена'
        /// or when neither status arrived.
        /// </summary>
        public void Order_CANCEL(int Order_NUM, out int ost)
        {
            TransactionData trData = null;
            int Allsec;
            int wait;
            string st_ord_Status;
            Allsec = (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second); wait = Allsec;
            st_ord_Status = "";
            ost = 0;

            // The cancel is built from a freshly created buying transaction; setting OrderKey is
            // what ties it to the order being cancelled.
            trData = trMng.CreateBuyingTransaction(1.0, 1, "GAZP");
            trData = trMng.CreateKilledTransaction(trData, cc);
            trData.OrderKey = Order_NUM;

            this.trMng.ExecuteTransactions(new TransactionData[1] { trData });
            while (st_ord_Status != "Исполнена" && st_ord_Status != "Снята" && Allsec + 90 > wait)
            {
                GDFU_TABORDERS OFFDA = new GDFU_TABORDERS();
                GD.TABORD_GET_ALL(this.connection, "select * from " + this.UBT.TableOrder + " where номер_заявки = " + Order_NUM.ToString(), ref OFFDA);
                st_ord_Status = OFFDA.ORD_Status;

                wait = (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second);
                // The loop condition allows 90 seconds, but this break ends the wait after 60.
                if (Allsec + 60 < wait) break;
                Thread.Sleep(30);
            }
            // A second read of the table supplies ORD_Ost for the cancelled order.
            if (st_ord_Status == "Снята")
            {
                GDFU_TABORDERS OFFDA = new GDFU_TABORDERS();
                GD.TABORD_GET_ALL(this.connection, "select * from " + this.UBT.TableOrder + " where номер_заявки = " + Order_NUM.ToString(), ref OFFDA);
                ost = OFFDA.ORD_Ost;
            }
            else if (st_ord_Status == "Исполнена") ost = 0;
        }
        /// <summary>
        /// Keeps the peak of Dox and stops trading when Dox falls GLB_Prosadka or more below that
        /// peak.
        /// </summary>
        private void DOXS()
        {
            // GLASS calls this only after a trade closes, so the peak is taken from settled
            // balances rather than from the debit made at entry.
            if (Dox > DoxMax) DoxMax = Dox;

            // For example, a peak of 5000 and GLB_Prosadka 3000 stop trading at Dox 2000 or lower.
            if ((Dox + UBT.GLB_Prosadka) <= DoxMax)
            {
                // Called from the GLASS thread. AN_STOP does not abort the calling thread, so
                // this loop ends through FL_AN_START.
                this.LOGS("Остановлен. Макс. убыток.");
                this.AN_STOP();
            }
        }
        /// <summary>
        /// Edits every SOUL 1 setting through the dialog; UBT changes only on OK, and the values
        /// reach disk at the next SaveContent. AN_START disables this button, so these values stay
        /// fixed while the loops read them.
        /// </summary>
        private void buttonSOUL1_Click(object sender, EventArgs e)
        {
            FormUBTsoul1 s1 = new FormUBTsoul1();
            s1.PB_Deep = UBT.PB_Deep;
            s1.PB_Size_ESH = UBT.PB_Size_ESH;
            s1.PB_Size_POD = UBT.PB_Size_POD;
            s1.PB_OUR_ORDERPLACE = UBT.PB_OUR_ORDERPLACE;
            s1.PB_SUMMICATOR = UBT.PB_SUMMICATOR;
            s1.PB_SUMMICATOR_ESH = UBT.PB_SUMMICATOR_ESH;
            s1.PB_Size_MINoESH = UBT.PB_Size_MINoESH;
            s1.SB_KILLER_ORDER = UBT.SB_KILLER_ORDER;
            s1.SB_PRICE_RANGE = UBT.SB_PRICE_RANGE;
            s1.SB_SUMKILL_ORDERS = UBT.SB_SUMKILL_ORDERS;
            s1.S1_CLOSE_KILLER_LOT = UBT.S1_CLOSE_KILLER_LOT;
            s1.S1_CLOSE_KILLER_LVL = UBT.S1_CLOSE_KILLER_LVL;
            s1.S1_CLOSE_UXOD_LVL = UBT.S1_CLOSE_UXOD_LVL;
            s1.S1_CLOSE_SPRD_FOR_PAS = UBT.S1_CLOSE_SPRD_FOR_PAS;
            s1.S1_CLOSE_TAKE = UBT.S1_CLOSE_TAKE;
            s1.S1_CLOSE_PROSADKA = UBT.S1_CLOSE_PROSADKA;
            s1.S1_CLOSE_TRAIL = UBT.S1_CLOSE_TRAIL;
            s1.S1_CLOSE_TRAIL2 = UBT.S1_CLOSE_TRAIL2;
            s1.S1_CLOSE_TRAIL2_POINT = UBT.S1_CLOSE_TRAIL2_POINT;
            s1.S1_CLOSE_MM_STOP = UBT.S1_CLOSE_MM_STOP;
            s1.S1_TimeLock = UBT.S1_TimeLock;

            if (s1.ShowDialog() == DialogResult.OK)
            {
                UBT.PB_Deep = s1.PB_Deep;
                UBT.PB_Size_ESH = s1.PB_Size_ESH;
                UBT.PB_Size_POD = s1.PB_Size_POD;
                UBT.PB_OUR_ORDERPLACE = s1.PB_OUR_ORDERPLACE;
                UBT.PB_SUMMICATOR = s1.PB_SUMMICATOR;
                UBT.PB_SUMMICATOR_ESH = s1.PB_SUMMICATOR_ESH;
                UBT.PB_Size_MINoESH = s1.PB_Size_MINoESH;
                UBT.SB_KILLER_ORDER = s1.SB_KILLER_ORDER;
                UBT.SB_PRICE_RANGE = s1.SB_PRICE_RANGE;
                UBT.SB_SUMKILL_ORDERS = s1.SB_SUMKILL_ORDERS;
                UBT.S1_CLOSE_KILLER_LOT = s1.S1_CLOSE_KILLER_LOT;
                UBT.S1_CLOSE_KILLER_LVL = s1.S1_CLOSE_KILLER_LVL;
                UBT.S1_CLOSE_UXOD_LVL = s1.S1_CLOSE_UXOD_LVL;
                UBT.S1_CLOSE_SPRD_FOR_PAS = s1.S1_CLOSE_SPRD_FOR_PAS;
                UBT.S1_CLOSE_TAKE = s1.S1_CLOSE_TAKE;
                UBT.S1_CLOSE_PROSADKA = s1.S1_CLOSE_PROSADKA;
                UBT.S1_CLOSE_TRAIL = s1.S1_CLOSE_TRAIL;
                UBT.S1_CLOSE_TRAIL2 = s1.S1_CLOSE_TRAIL2;
                UBT.S1_CLOSE_TRAIL2_POINT = s1.S1_CLOSE_TRAIL2_POINT;
                UBT.S1_CLOSE_MM_STOP = s1.S1_CLOSE_MM_STOP;
                UBT.S1_TimeLock = s1.S1_TimeLock;
            }
        }
        /// <summary>
        /// Same round trip for the sell-side (*11) settings; AN_START also disables this button.
        /// </summary>
        private void buttonM11_Click(object sender, EventArgs e)
        {
            FormUBTm11 s11 = new FormUBTm11();
            s11.PB_Deep11 = UBT.PB_Deep11;
            s11.PB_Size_ESH11 = UBT.PB_Size_ESH11;
            s11.PB_Size_POD11 = UBT.PB_Size_POD11;
            s11.PB_OUR_ORDERPLACE11 = UBT.PB_OUR_ORDERPLACE11;
            s11.PB_SUMMICATOR11 = UBT.PB_SUMMICATOR11;
            s11.PB_SUMMICATOR_ESH11 = UBT.PB_SUMMICATOR_ESH11;
            s11.PB_Size_MINoESH11 = UBT.PB_Size_MINoESH11;
            s11.SB_KILLER_ORDER11 = UBT.SB_KILLER_ORDER11;
            s11.SB_PRICE_RANGE11 = UBT.SB_PRICE_RANGE11;
            s11.SB_SUMKILL_ORDERS11 = UBT.SB_SUMKILL_ORDERS11;
            s11.S11_CLOSE_KILLER_LOT = UBT.S11_CLOSE_KILLER_LOT;
            s11.S11_CLOSE_KILLER_LVL = UBT.S11_CLOSE_KILLER_LVL;
            s11.S11_CLOSE_UXOD_LVL = UBT.S11_CLOSE_UXOD_LVL;
            s11.S11_CLOSE_SPRD_FOR_PAS = UBT.S11_CLOSE_SPRD_FOR_PAS;
            s11.S11_CLOSE_TAKE = UBT.S11_CLOSE_TAKE;
            s11.S11_CLOSE_PROSADKA = UBT.S11_CLOSE_PROSADKA;
            s11.S11_CLOSE_TRAIL = UBT.S11_CLOSE_TRAIL;
            s11.S11_CLOSE_TRAIL2 = UBT.S11_CLOSE_TRAIL2;
            s11.S11_CLOSE_TRAIL2_POINT = UBT.S11_CLOSE_TRAIL2_POINT;
            s11.S11_CLOSE_MM_STOP = UBT.S11_CLOSE_MM_STOP;

            if (s11.ShowDialog() == DialogResult.OK)
            {
                UBT.PB_Deep11 = s11.PB_Deep11;
                UBT.PB_Size_ESH11 = s11.PB_Size_ESH11;
                UBT.PB_Size_POD11 = s11.PB_Size_POD11;
                UBT.PB_OUR_ORDERPLACE11 = s11.PB_OUR_ORDERPLACE11;
                UBT.PB_SUMMICATOR11 = s11.PB_SUMMICATOR11;
                UBT.PB_SUMMICATOR_ESH11 = s11.PB_SUMMICATOR_ESH11;
                UBT.PB_Size_MINoESH11 = s11.PB_Size_MINoESH11;
                UBT.SB_KILLER_ORDER11 = s11.SB_KILLER_ORDER11;
                UBT.SB_PRICE_RANGE11 = s11.SB_PRICE_RANGE11;
                UBT.SB_SUMKILL_ORDERS11 = s11.SB_SUMKILL_ORDERS11;
                UBT.S11_CLOSE_KILLER_LOT = s11.S11_CLOSE_KILLER_LOT;
                UBT.S11_CLOSE_KILLER_LVL = s11.S11_CLOSE_KILLER_LVL;
                UBT.S11_CLOSE_UXOD_LVL = s11.S11_CLOSE_UXOD_LVL;
                UBT.S11_CLOSE_SPRD_FOR_PAS = s11.S11_CLOSE_SPRD_FOR_PAS;
                UBT.S11_CLOSE_TAKE = s11.S11_CLOSE_TAKE;
                UBT.S11_CLOSE_PROSADKA = s11.S11_CLOSE_PROSADKA;
                UBT.S11_CLOSE_TRAIL = s11.S11_CLOSE_TRAIL;
                UBT.S11_CLOSE_TRAIL2 = s11.S11_CLOSE_TRAIL2;
                UBT.S11_CLOSE_TRAIL2_POINT = s11.S11_CLOSE_TRAIL2_POINT;
                UBT.S11_CLOSE_MM_STOP = s11.S11_CLOSE_MM_STOP;
            }
        }
        /// <summary>
        /// Saves the controls on every close, even while running; the worker threads are background
        /// threads and end with the process.
        /// </summary>
        private void FormUBTmain_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.SaveContent();
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// AN_START leaves this button enabled, and GetData reads these UBT values on every index
        /// read, so a change applies while running.
        /// </summary>
        private void buttonSND_Click(object sender, EventArgs e)
        {
            FormUBTsnd FORMsnd = new FormUBTsnd();
            FORMsnd.SND_MM_enabled = UBT.SND_MM_enabled;
            FORMsnd.SND_MM_path = UBT.SND_MM_path;
            FORMsnd.SND_MM_val = UBT.SND_MM_val;

            if (FORMsnd.ShowDialog() == DialogResult.OK)
            {
                UBT.SND_MM_enabled = FORMsnd.SND_MM_enabled;
                UBT.SND_MM_path = FORMsnd.SND_MM_path;
                UBT.SND_MM_val = FORMsnd.SND_MM_val;
            }
        }
        /// <summary>
        /// Also left enabled while running; the M2 values are written to UBT straight away on OK.
        /// </summary>
        private void buttonM2_Click(object sender, EventArgs e)
        {
            FormUBTm2 FormM2 = new FormUBTm2();
            FormM2.M2_FILTER = UBT.M2_FILTER;
            FormM2.M2_FIXDOX = UBT.M2_FIXDOX;
            FormM2.M2_MMSTOPTIME = UBT.M2_MMSTOPTIME;
            FormM2.M2_OTS = UBT.M2_OTS;
            FormM2.M2_SPRD = UBT.M2_SPRD;
            FormM2.M2_STEPPERES = UBT.M2_STEPPERES;
            FormM2.M2_STOP = UBT.M2_STOP;

            if (FormM2.ShowDialog() == DialogResult.OK)
            {
                UBT.M2_FILTER = FormM2.M2_FILTER;
                UBT.M2_FIXDOX = FormM2.M2_FIXDOX;
                UBT.M2_MMSTOPTIME = FormM2.M2_MMSTOPTIME;
                UBT.M2_OTS = FormM2.M2_OTS;
                UBT.M2_SPRD = FormM2.M2_SPRD;
                UBT.M2_STEPPERES = FormM2.M2_STEPPERES;
                UBT.M2_STOP = FormM2.M2_STOP;
            }
        }
        /// <summary>
        /// Places the exit order once per trade: while CPA_IsPassive is false, it sends a limit
        /// order at prSPRAV for REAL_LOT, where way 0 sells and way 1 buys.
        /// </summary>
        private void CPA_OPEN(int way, ref UBT_ORDER ORD)
        {
            if (ORD.CPA_IsPassive == false)
            {
                if (way == 0)
                    Order_SET(0, ORD.prSPRAV, ORD.REAL_LOT, out ORD.Order_NUM);
                else if (way == 1)
                    Order_SET(1, ORD.prSPRAV, ORD.REAL_LOT, out ORD.Order_NUM);
                // A failed placement leaves the flag false, so GLASS tries again on its next hold
                // pass, and each attempt can block the loop for up to 90 seconds inside Order_SET.
                if (ORD.Order_NUM != 0)
                    ORD.CPA_IsPassive = true;
            }
        }

        /// <summary>
        /// Designer disposal of the components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. groupBoxSMTF and its grid are created hidden. The AN_MM_TIME,
        /// AN_MM_IGNOR and AN_SPRD boxes allow −1000 to 1000, and numericUpDownID1 allows ±1000000,
        /// all with no decimal places.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonSET_DATA = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.labelSP = new System.Windows.Forms.Label();
            this.labelDAX = new System.Windows.Forms.Label();
            this.groupBoxSMTF = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownSMTF_TTL = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownSMTF_TIMEVALUE = new System.Windows.Forms.NumericUpDown();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Ticker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Null = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Strong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelMMVB = new System.Windows.Forms.Label();
            this.labelRes = new System.Windows.Forms.Label();
            this.labelDAXmove = new System.Windows.Forms.Label();
            this.labelSPmove = new System.Windows.Forms.Label();
            this.labelTMP = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericUpDownLotCountF1 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.labelGSIG = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.numericUpDownAN_MM_TIME = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownAN_MM_IGNOR = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEXE_ORDER_STATUS = new System.Windows.Forms.CheckBox();
            this.buttonSOUL1 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownAN_SPRD = new System.Windows.Forms.NumericUpDown();
            this.labelEx = new System.Windows.Forms.Label();
            this.buttonSND = new System.Windows.Forms.Button();
            this.labelDox = new System.Windows.Forms.Label();
            this.buttonM = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDownGLB_Prosadka = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEXE_ORDER_STATUS11 = new System.Windows.Forms.CheckBox();
            this.buttonM11 = new System.Windows.Forms.Button();
            this.buttonM2 = new System.Windows.Forms.Button();
            this.checkBoxEXE_ORDER_STATUS02 = new System.Windows.Forms.CheckBox();
            this.numericUpDownID1 = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.labelCMX = new System.Windows.Forms.Label();
            this.labelAN_KOEF = new System.Windows.Forms.Label();
            this.groupBoxSMTF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSMTF_TTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSMTF_TIMEVALUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLotCountF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAN_MM_TIME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAN_MM_IGNOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAN_SPRD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGLB_Prosadka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownID1)).BeginInit();
            this.SuspendLayout();
            // buttonSET_DATA
            this.buttonSET_DATA.Location = new System.Drawing.Point(238, 7);
            this.buttonSET_DATA.Name = "buttonSET_DATA";
            this.buttonSET_DATA.Size = new System.Drawing.Size(75, 23);
            this.buttonSET_DATA.TabIndex = 0;
            this.buttonSET_DATA.Text = "DATA";
            this.buttonSET_DATA.UseVisualStyleBackColor = true;
            this.buttonSET_DATA.Click += new System.EventHandler(this.buttonSET_DATA_Click);
            // buttonStart
            this.buttonStart.Location = new System.Drawing.Point(238, 33);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 1;
            this.buttonStart.TabStop = false;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // labelSP
            this.labelSP.AutoSize = true;
            this.labelSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSP.Location = new System.Drawing.Point(49, 6);
            this.labelSP.Name = "labelSP";
            this.labelSP.Size = new System.Drawing.Size(70, 20);
            this.labelSP.TabIndex = 2;
            this.labelSP.Text = "labelSP";
            // labelDAX
            this.labelDAX.AutoSize = true;
            this.labelDAX.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelDAX.Location = new System.Drawing.Point(49, 27);
            this.labelDAX.Name = "labelDAX";
            this.labelDAX.Size = new System.Drawing.Size(84, 20);
            this.labelDAX.TabIndex = 3;
            this.labelDAX.Text = "labelDAX";
            // groupBoxSMTF
            this.groupBoxSMTF.Controls.Add(this.label6);
            this.groupBoxSMTF.Controls.Add(this.numericUpDownSMTF_TTL);
            this.groupBoxSMTF.Controls.Add(this.label4);
            this.groupBoxSMTF.Controls.Add(this.numericUpDownSMTF_TIMEVALUE);
            this.groupBoxSMTF.Controls.Add(this.dataGridView1);
            this.groupBoxSMTF.Location = new System.Drawing.Point(716, 311);
            this.groupBoxSMTF.Name = "groupBoxSMTF";
            this.groupBoxSMTF.Size = new System.Drawing.Size(223, 163);
            this.groupBoxSMTF.TabIndex = 4;
            this.groupBoxSMTF.TabStop = false;
            this.groupBoxSMTF.Text = "Small TF";
            this.groupBoxSMTF.Visible = false;
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(90, 139);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "TTL, мс";
            // numericUpDownSMTF_TTL
            this.numericUpDownSMTF_TTL.Location = new System.Drawing.Point(144, 137);
            this.numericUpDownSMTF_TTL.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownSMTF_TTL.Name = "numericUpDownSMTF_TTL";
            this.numericUpDownSMTF_TTL.Size = new System.Drawing.Size(69, 20);
            this.numericUpDownSMTF_TTL.TabIndex = 10;
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(47, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Значение TF, мс";
            // numericUpDownSMTF_TIMEVALUE
            this.numericUpDownSMTF_TIMEVALUE.Location = new System.Drawing.Point(144, 115);
            this.numericUpDownSMTF_TIMEVALUE.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownSMTF_TIMEVALUE.Name = "numericUpDownSMTF_TIMEVALUE";
            this.numericUpDownSMTF_TIMEVALUE.Size = new System.Drawing.Size(69, 20);
            this.numericUpDownSMTF_TIMEVALUE.TabIndex = 9;
            // dataGridView1
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ticker,
            this.Null,
            this.Mid,
            this.Strong});
            this.dataGridView1.Location = new System.Drawing.Point(6, 18);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(207, 91);
            this.dataGridView1.TabIndex = 0;
            // Ticker
            this.Ticker.Frozen = true;
            this.Ticker.HeaderText = "Ticker";
            this.Ticker.Name = "Ticker";
            this.Ticker.ReadOnly = true;
            this.Ticker.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Ticker.Width = 50;
            // Null
            this.Null.Frozen = true;
            this.Null.HeaderText = "Null";
            this.Null.Name = "Null";
            this.Null.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Null.Width = 50;
            // Mid
            this.Mid.HeaderText = "Middle";
            this.Mid.Name = "Mid";
            this.Mid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Mid.Width = 50;
            // Strong
            this.Strong.HeaderText = "Strong";
            this.Strong.Name = "Strong";
            this.Strong.ReadOnly = true;
            this.Strong.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Strong.Width = 50;
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(18, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "SP:";
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(5, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "DAX:";
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(13, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 20);
            this.label3.TabIndex = 8;
            this.label3.Text = "MM:";
            // labelMMVB
            this.labelMMVB.AutoSize = true;
            this.labelMMVB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelMMVB.Location = new System.Drawing.Point(49, 48);
            this.labelMMVB.Name = "labelMMVB";
            this.labelMMVB.Size = new System.Drawing.Size(99, 20);
            this.labelMMVB.TabIndex = 7;
            this.labelMMVB.Text = "labelMMVB";
            // labelRes
            this.labelRes.AutoSize = true;
            this.labelRes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelRes.Location = new System.Drawing.Point(150, 48);
            this.labelRes.Name = "labelRes";
            this.labelRes.Size = new System.Drawing.Size(79, 20);
            this.labelRes.TabIndex = 11;
            this.labelRes.Text = "labelRes";
            // labelDAXmove
            this.labelDAXmove.AutoSize = true;
            this.labelDAXmove.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelDAXmove.Location = new System.Drawing.Point(150, 27);
            this.labelDAXmove.Name = "labelDAXmove";
            this.labelDAXmove.Size = new System.Drawing.Size(88, 20);
            this.labelDAXmove.TabIndex = 10;
            this.labelDAXmove.Text = "DAXmove";
            // labelSPmove
            this.labelSPmove.AutoSize = true;
            this.labelSPmove.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSPmove.Location = new System.Drawing.Point(150, 6);
            this.labelSPmove.Name = "labelSPmove";
            this.labelSPmove.Size = new System.Drawing.Size(74, 20);
            this.labelSPmove.TabIndex = 9;
            this.labelSPmove.Text = "SPmove";
            // labelTMP
            this.labelTMP.AutoSize = true;
            this.labelTMP.Location = new System.Drawing.Point(675, 335);
            this.labelTMP.Name = "labelTMP";
            this.labelTMP.Size = new System.Drawing.Size(24, 13);
            this.labelTMP.TabIndex = 12;
            this.labelTMP.Text = "tmp";
            // groupBox1
            this.groupBox1.Controls.Add(this.numericUpDownLotCountF1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.textBoxID);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Location = new System.Drawing.Point(395, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(121, 55);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // numericUpDownLotCountF1
            this.numericUpDownLotCountF1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.numericUpDownLotCountF1.Location = new System.Drawing.Point(52, 32);
            this.numericUpDownLotCountF1.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownLotCountF1.Name = "numericUpDownLotCountF1";
            this.numericUpDownLotCountF1.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownLotCountF1.TabIndex = 9;
            this.numericUpDownLotCountF1.TabStop = false;
            // label7
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(10, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 15);
            this.label7.TabIndex = 8;
            this.label7.Text = "Лоты";
            // textBoxID
            this.textBoxID.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxID.Location = new System.Drawing.Point(18, 10);
            this.textBoxID.MaxLength = 12;
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new System.Drawing.Size(98, 20);
            this.textBoxID.TabIndex = 1;
            this.textBoxID.TabStop = false;
            this.textBoxID.Tag = "";
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(2, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "ID";
            // labelGSIG
            this.labelGSIG.AutoSize = true;
            this.labelGSIG.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelGSIG.ForeColor = System.Drawing.Color.Red;
            this.labelGSIG.Location = new System.Drawing.Point(4, 143);
            this.labelGSIG.Name = "labelGSIG";
            this.labelGSIG.Size = new System.Drawing.Size(102, 25);
            this.labelGSIG.TabIndex = 20;
            this.labelGSIG.Text = "Решение";
            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 74);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(86, 13);
            this.label16.TabIndex = 30;
            this.label16.Text = "ММВБ время, с";
            // numericUpDownAN_MM_TIME
            this.numericUpDownAN_MM_TIME.Location = new System.Drawing.Point(96, 71);
            this.numericUpDownAN_MM_TIME.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownAN_MM_TIME.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDownAN_MM_TIME.Name = "numericUpDownAN_MM_TIME";
            this.numericUpDownAN_MM_TIME.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownAN_MM_TIME.TabIndex = 29;
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 37;
            this.label5.Text = "ММВБ игнор";
            // numericUpDownAN_MM_IGNOR
            this.numericUpDownAN_MM_IGNOR.Location = new System.Drawing.Point(96, 98);
            this.numericUpDownAN_MM_IGNOR.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownAN_MM_IGNOR.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDownAN_MM_IGNOR.Name = "numericUpDownAN_MM_IGNOR";
            this.numericUpDownAN_MM_IGNOR.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownAN_MM_IGNOR.TabIndex = 36;
            // checkBoxEXE_ORDER_STATUS
            this.checkBoxEXE_ORDER_STATUS.AutoSize = true;
            this.checkBoxEXE_ORDER_STATUS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxEXE_ORDER_STATUS.Location = new System.Drawing.Point(389, 57);
            this.checkBoxEXE_ORDER_STATUS.Name = "checkBoxEXE_ORDER_STATUS";
            this.checkBoxEXE_ORDER_STATUS.Size = new System.Drawing.Size(89, 17);
            this.checkBoxEXE_ORDER_STATUS.TabIndex = 38;
            this.checkBoxEXE_ORDER_STATUS.Text = "Заявки м1";
            this.checkBoxEXE_ORDER_STATUS.UseVisualStyleBackColor = true;
            // buttonSOUL1
            this.buttonSOUL1.Location = new System.Drawing.Point(266, 62);
            this.buttonSOUL1.Name = "buttonSOUL1";
            this.buttonSOUL1.Size = new System.Drawing.Size(38, 23);
            this.buttonSOUL1.TabIndex = 40;
            this.buttonSOUL1.Text = "M01";
            this.buttonSOUL1.UseVisualStyleBackColor = true;
            this.buttonSOUL1.Click += new System.EventHandler(this.buttonSOUL1_Click);
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(162, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 42;
            this.label9.Text = "Спред";
            // numericUpDownAN_SPRD
            this.numericUpDownAN_SPRD.Location = new System.Drawing.Point(209, 98);
            this.numericUpDownAN_SPRD.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownAN_SPRD.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numericUpDownAN_SPRD.Name = "numericUpDownAN_SPRD";
            this.numericUpDownAN_SPRD.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownAN_SPRD.TabIndex = 41;
            // labelEx
            this.labelEx.AutoSize = true;
            this.labelEx.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelEx.Location = new System.Drawing.Point(392, 150);
            this.labelEx.Name = "labelEx";
            this.labelEx.Size = new System.Drawing.Size(48, 18);
            this.labelEx.TabIndex = 43;
            this.labelEx.Text = "None";
            // buttonSND
            this.buttonSND.Location = new System.Drawing.Point(313, 32);
            this.buttonSND.Name = "buttonSND";
            this.buttonSND.Size = new System.Drawing.Size(75, 23);
            this.buttonSND.TabIndex = 44;
            this.buttonSND.Text = "SND";
            this.buttonSND.UseVisualStyleBackColor = true;
            this.buttonSND.Click += new System.EventHandler(this.buttonSND_Click);
            // labelDox
            this.labelDox.AutoSize = true;
            this.labelDox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelDox.Location = new System.Drawing.Point(457, 148);
            this.labelDox.Name = "labelDox";
            this.labelDox.Size = new System.Drawing.Size(59, 18);
            this.labelDox.TabIndex = 45;
            this.labelDox.Text = "Доход";
            // buttonM
            this.buttonM.Location = new System.Drawing.Point(313, 7);
            this.buttonM.Name = "buttonM";
            this.buttonM.Size = new System.Drawing.Size(75, 23);
            this.buttonM.TabIndex = 46;
            this.buttonM.Text = "Main";
            this.buttonM.UseVisualStyleBackColor = true;
            this.buttonM.Click += new System.EventHandler(this.buttonM_Click);
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(148, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 48;
            this.label10.Text = "Просадка";
            // numericUpDownGLB_Prosadka
            this.numericUpDownGLB_Prosadka.Location = new System.Drawing.Point(209, 72);
            this.numericUpDownGLB_Prosadka.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownGLB_Prosadka.Name = "numericUpDownGLB_Prosadka";
            this.numericUpDownGLB_Prosadka.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownGLB_Prosadka.TabIndex = 47;
            // checkBoxEXE_ORDER_STATUS11
            this.checkBoxEXE_ORDER_STATUS11.AutoSize = true;
            this.checkBoxEXE_ORDER_STATUS11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxEXE_ORDER_STATUS11.Location = new System.Drawing.Point(389, 75);
            this.checkBoxEXE_ORDER_STATUS11.Name = "checkBoxEXE_ORDER_STATUS11";
            this.checkBoxEXE_ORDER_STATUS11.Size = new System.Drawing.Size(96, 17);
            this.checkBoxEXE_ORDER_STATUS11.TabIndex = 49;
            this.checkBoxEXE_ORDER_STATUS11.Text = "Заявки м11";
            this.checkBoxEXE_ORDER_STATUS11.UseVisualStyleBackColor = true;
            // buttonM11
            this.buttonM11.Location = new System.Drawing.Point(309, 62);
            this.buttonM11.Name = "buttonM11";
            this.buttonM11.Size = new System.Drawing.Size(38, 23);
            this.buttonM11.TabIndex = 50;
            this.buttonM11.Text = "M11";
            this.buttonM11.UseVisualStyleBackColor = true;
            this.buttonM11.Click += new System.EventHandler(this.buttonM11_Click);
            // buttonM2
            this.buttonM2.Location = new System.Drawing.Point(266, 90);
            this.buttonM2.Name = "buttonM2";
            this.buttonM2.Size = new System.Drawing.Size(38, 23);
            this.buttonM2.TabIndex = 51;
            this.buttonM2.Text = "M02";
            this.buttonM2.UseVisualStyleBackColor = true;
            this.buttonM2.Click += new System.EventHandler(this.buttonM2_Click);
            // checkBoxEXE_ORDER_STATUS02
            this.checkBoxEXE_ORDER_STATUS02.AutoSize = true;
            this.checkBoxEXE_ORDER_STATUS02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBoxEXE_ORDER_STATUS02.Location = new System.Drawing.Point(389, 94);
            this.checkBoxEXE_ORDER_STATUS02.Name = "checkBoxEXE_ORDER_STATUS02";
            this.checkBoxEXE_ORDER_STATUS02.Size = new System.Drawing.Size(89, 17);
            this.checkBoxEXE_ORDER_STATUS02.TabIndex = 52;
            this.checkBoxEXE_ORDER_STATUS02.Text = "Заявки м2";
            this.checkBoxEXE_ORDER_STATUS02.UseVisualStyleBackColor = true;
            // numericUpDownID1
            this.numericUpDownID1.Location = new System.Drawing.Point(96, 124);
            this.numericUpDownID1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownID1.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.numericUpDownID1.Name = "numericUpDownID1";
            this.numericUpDownID1.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownID1.TabIndex = 71;
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 126);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 13);
            this.label11.TabIndex = 72;
            this.label11.Text = "Сброс, сек";
            // labelCMX
            this.labelCMX.AutoSize = true;
            this.labelCMX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelCMX.Location = new System.Drawing.Point(175, 126);
            this.labelCMX.Name = "labelCMX";
            this.labelCMX.Size = new System.Drawing.Size(45, 18);
            this.labelCMX.TabIndex = 73;
            this.labelCMX.Text = "CMX";
            // labelAN_KOEF
            this.labelAN_KOEF.AutoSize = true;
            this.labelAN_KOEF.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelAN_KOEF.Location = new System.Drawing.Point(239, 126);
            this.labelAN_KOEF.Name = "labelAN_KOEF";
            this.labelAN_KOEF.Size = new System.Drawing.Size(53, 18);
            this.labelAN_KOEF.TabIndex = 74;
            this.labelAN_KOEF.Text = "KOEF";
            // FormUBTmain
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 171);
            this.Controls.Add(this.labelAN_KOEF);
            this.Controls.Add(this.labelCMX);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.numericUpDownID1);
            this.Controls.Add(this.checkBoxEXE_ORDER_STATUS02);
            this.Controls.Add(this.buttonM2);
            this.Controls.Add(this.buttonM11);
            this.Controls.Add(this.checkBoxEXE_ORDER_STATUS11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.numericUpDownGLB_Prosadka);
            this.Controls.Add(this.buttonM);
            this.Controls.Add(this.labelDox);
            this.Controls.Add(this.buttonSND);
            this.Controls.Add(this.labelEx);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numericUpDownAN_SPRD);
            this.Controls.Add(this.buttonSOUL1);
            this.Controls.Add(this.checkBoxEXE_ORDER_STATUS);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericUpDownAN_MM_IGNOR);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.numericUpDownAN_MM_TIME);
            this.Controls.Add(this.labelGSIG);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelTMP);
            this.Controls.Add(this.labelRes);
            this.Controls.Add(this.labelDAXmove);
            this.Controls.Add(this.labelSPmove);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelMMVB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxSMTF);
            this.Controls.Add(this.labelDAX);
            this.Controls.Add(this.labelSP);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonSET_DATA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormUBTmain";
            this.Text = "FormUBTmain";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUBTmain_FormClosing);
            this.groupBoxSMTF.ResumeLayout(false);
            this.groupBoxSMTF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSMTF_TTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSMTF_TIMEVALUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLotCountF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAN_MM_TIME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAN_MM_IGNOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAN_SPRD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGLB_Prosadka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownID1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonSET_DATA;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Label labelSP;
        private System.Windows.Forms.Label labelDAX;
        /// <summary>
        /// Hidden at design time, yet the constructor and SaveContent still fill and read its grid
        /// cells.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSMTF;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelMMVB;
        private System.Windows.Forms.NumericUpDown numericUpDownSMTF_TIMEVALUE;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelRes;
        private System.Windows.Forms.Label labelDAXmove;
        private System.Windows.Forms.Label labelSPmove;
        private System.Windows.Forms.Label labelTMP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ticker;
        private System.Windows.Forms.DataGridViewTextBoxColumn Null;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Strong;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownSMTF_TTL;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// These two controls are public, unlike the others, so code outside this form can reach
        /// the lot count and ticker boxes directly.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numericUpDownLotCountF1;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelGSIG;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown numericUpDownAN_MM_TIME;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDownAN_MM_IGNOR;
        private System.Windows.Forms.CheckBox checkBoxEXE_ORDER_STATUS;
        private System.Windows.Forms.Button buttonSOUL1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDownAN_SPRD;
        private System.Windows.Forms.Label labelEx;
        private System.Windows.Forms.Button buttonSND;
        private System.Windows.Forms.Label labelDox;
        private System.Windows.Forms.Button buttonM;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDownGLB_Prosadka;
        private System.Windows.Forms.CheckBox checkBoxEXE_ORDER_STATUS11;
        private System.Windows.Forms.Button buttonM11;
        private System.Windows.Forms.Button buttonM2;
        private System.Windows.Forms.CheckBox checkBoxEXE_ORDER_STATUS02;
        private System.Windows.Forms.NumericUpDown numericUpDownID1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelCMX;
        private System.Windows.Forms.Label labelAN_KOEF;
    }
}
