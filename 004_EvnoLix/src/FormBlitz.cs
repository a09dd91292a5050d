/*
 * Runs one trading window that watches a single instrument through an ODBC connection to QUIK
 * tables and acts on it from two background loops. Start saves the settings, then opens the
 * connection and transaction manager through LoadData. Depending on BLZ.STOP_STATUS and
 * BLZ.ORDERS_STATUS it then starts MAIN, which follows the net position and keeps a stop either
 * inside the program or as an exchange stop order, and MAINO, which kills the surplus of active
 * orders above ORDERS_COUNT. Both loops run while FLAG_START is true and share the connection,
 * trMng and the stepPoint and PunktVal values that LoadData fills. Stop and form closing both go
 * through Unload, which ends the threads, closes the connection and persists BLZ through
 * SettingsBLZ.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Drawing;

using QuikModule.Transactions;

//Методы SYS - взаемодействия с системой
//Методы TAB - таблицы
//Методы GDFU - специальные конвертные структуры

namespace EvnoLix
{
    /// <summary>
    /// Keeps its settings in BLZ, which FormBlitz_Load replaces from SettingsBLZ and SaveContent
    /// writes back; the dialogs and QUIK_CHOICE edit BLZ in between.
    /// </summary>
    public class FormBlitz : System.Windows.Forms.Form 
    {
        private GETDATA GD = new GETDATA();
        private Logs LG = new Logs();

        /// <summary>
        /// Replaced in FormBlitz_Load by the first entry of SettingsBLZ.Funds, so this default
        /// instance only lives until the form loads.
        /// </summary>
        public CompanyDataBLZ BLZ = new CompanyDataBLZ();

        public bool ForSale;
        /// <summary>
        /// Must be set before the form loads for FormBlitz_Load to apply its limits: ALL mode with
        /// one order, and MAIN clamping any position to a single lot of the same sign.
        /// </summary>
        public bool Demo;

        //Для подачи команд на выставление ордеров
        public string AccountMMVB = "";
        /// <summary>
        /// QUIK_CHOICE copies exactly one Account/clientCode pair into BLZ, chosen by whichever of
        /// InfMMVB, InfRTS, InfD1, InfD2 is checked first, so these must be filled before Load or
        /// the Base dialog runs.
        /// </summary>
        public string clientCodeMMVB = "";

        public string AccountRTS = "";
        public string clientCodeRTS = "";

        public string AccountD1 = "";
        public string clientCodeD1 = "";

        public string AccountD2 = "";
        public string clientCodeD2 = "";

        //Run-time local general
        public bool FLAG_START;

        private string cc = "";
        private int id;

        /// <summary>
        /// Filled by the TICKER call in LoadData. PunktVal is the unit that STOP_Level and the
        /// external offsets are multiplied by, and the step prices are snapped to. stepPoint is the
        /// decimal count passed to Math.Round.
        /// </summary>
        private double PunktVal;
        private int stepPoint;

        /// <summary>
        /// threadDelegateOSig is built once here so that every OSIG_TH call can start a new thread
        /// on the same delegate.
        /// </summary>
        public FormBlitz()
		{			
			ClientSize = new System.Drawing.Size(this.Width - 10, this.Height - 36);
			InitializeComponent();

            threadDelegateOSig = new ThreadStart(OSIG);		
		}

        #region Custom Fields

        /// <summary>
        /// Text of the large stop-price label. MAIN writes it from its worker thread inside try
        /// blocks, and Stop resets it to "0".
        /// </summary>
        public string STstring
        {
            get
            {
                return this.labelSTPR.Text;
            }

            set
            {
                this.labelSTPR.Text = value;
            }
        }

        public string ID
        {
            get
            {
                return this.textBoxID.Text;
            }

            set
            {
                this.textBoxID.Text = value;
            }
        }

        /// <summary>
        /// Stop distance in PunktVal units, read on every pass of MAIN. The designer range is 5 to
        /// 10000000, so assigning a stored value outside it makes the setter throw.
        /// </summary>
        public int STOP_Level
        {
            get
            {
                return (int)this.numericUpDownSTOP_Level.Value;
            }
            set
            {
                numericUpDownSTOP_Level.Value = value;
            }
        }

        /// <summary>
        /// Number of active orders MAINO lets stand; the designer range is 1 to 10000000.
        /// </summary>
        public int ORDERS_COUNT
        {
            get
            {
                return (int)this.numericUpDownORDERS_COUNT.Value;
            }
            set
            {
                numericUpDownORDERS_COUNT.Value = value;
            }
        }
        #endregion

        /// <summary>
        /// Copies the three UI values and the window position into BLZ, then reloads the settings
        /// file and replaces the whole fund list with this single BLZ before saving. After this
        /// call the list therefore holds exactly one entry, the one FormBlitz_Load reads as
        /// Funds[0].
        /// </summary>
        public void SaveContent()
        {
            BLZ.ID = this.ID;
            BLZ.STOP_Level = this.STOP_Level;
            BLZ.ORDERS_COUNT = this.ORDERS_COUNT;
            BLZ.BLZ_X = this.Location.X;
            BLZ.BLZ_Y = this.Location.Y;

            SettingsBLZ settingBLZ = SettingsBLZ.Load();
            settingBLZ.GetFundsList().Clear();
            settingBLZ.GetFundsList().Add(BLZ);
            SettingsBLZ.Save(settingBLZ);
        }
                     
        /// <summary>
        /// ContextMenuStrip.Show(Point) takes screen coordinates, so the point is built from the
        /// form's screen location plus the button's offset inside it.
        /// </summary>
        private void buttonSetsBase_Click(object sender, System.EventArgs e)
		{			
            Point buttonB = new Point(this.Location.X + this.buttonSetsBase.Location.X, this.Location.Y + this.buttonSetsBase.Location.Y);
			contextMenuStripSETS.Show(buttonB);
		}

		/// <summary>
		/// FLAG_START decides the action, so the same button both starts and stops the run.
		/// </summary>
		private void buttonStart_Click(object sender, System.EventArgs e)
		{			
			if (!FLAG_START){ Start(); }
			else {Stop(); }
		}

        /// <summary>
        /// Edits the Q1/Q2 flags and the InfMMVB/InfRTS/InfD1/InfD2 flags. On OK, QUIK_CHOICE
        /// rebuilds the connection string, transaction file names and account from them; Cancel
        /// leaves BLZ untouched.
        /// </summary>
        private void baseToolStripMenuItem_Click(object sender, EventArgs e)
		{
            FormMNTsBase base_mnts = new FormMNTsBase();
            base_mnts.Q1 = BLZ.Q1;
            base_mnts.Q2 = BLZ.Q2;
            base_mnts.InfMMVB = BLZ.InfMMVB;
            base_mnts.InfRTS = BLZ.InfRTS;
            base_mnts.InfD1 = BLZ.InfD1;
            base_mnts.InfD2 = BLZ.InfD2;

			if (base_mnts.ShowDialog() == DialogResult.OK)
			{
                BLZ.Q1 = base_mnts.Q1;
                BLZ.Q2 = base_mnts.Q2;
                BLZ.InfMMVB = base_mnts.InfMMVB;
                BLZ.InfRTS = base_mnts.InfRTS;
                BLZ.InfD1 = base_mnts.InfD1;
                BLZ.InfD2 = base_mnts.InfD2;

                QUIK_CHOICE();
			}
		}

        /// <summary>
        /// Round-trips the option flags through FormBlitzSets. On OK they are written back, TopMost
        /// follows BLZ_TOP, and SYS_VIS_BLOCK re-enables the stop and order group boxes to match
        /// the new STOP_STATUS and ORDERS_STATUS.
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
            FormBlitzSets blitz_sets = new FormBlitzSets();             

            blitz_sets.Null_Point = BLZ.Null_Point;

            blitz_sets.STOP_STATUS = BLZ.STOP_STATUS;
            blitz_sets.STOP_TrailStat = BLZ.STOP_TrailStat;
            blitz_sets.STOP_CanAll = BLZ.STOP_CanAll;

            blitz_sets.ORDERS_MODE_ALL = BLZ.ORDERS_MODE_ALL;
            blitz_sets.ORDERS_MODE_BaS = BLZ.ORDERS_MODE_BaS;
            blitz_sets.ORDERS_STATUS = BLZ.ORDERS_STATUS;

            blitz_sets.BLZ_TOP = BLZ.BLZ_TOP;

            blitz_sets.PRICE_BST = BLZ.PRICE_BST;
            blitz_sets.PRICE_MID = BLZ.PRICE_MID;

            blitz_sets.MODE_EXT = BLZ.MODE_EXT;
            blitz_sets.MODE_INT = BLZ.MODE_INT;

            blitz_sets.STOP_EXT_RMV = BLZ.STOP_EXT_RMV;
            blitz_sets.STOP_EXT_OTS = BLZ.STOP_EXT_OTS;
            blitz_sets.STOP_EXT_CANSTOP = BLZ.STOP_EXT_CANSTOP;

            // In demo the mode radio buttons are disabled and preset to ALL before the dialog
            // opens, so OK can only bring back ALL mode.
            if (Demo)
            {
                numericUpDownORDERS_COUNT.Enabled = false;
                blitz_sets.radioButtonORDERS_MODE_ALL.Enabled = false;
                blitz_sets.radioButtonORDERS_MODE_BaS.Enabled = false;
                blitz_sets.ORDERS_MODE_ALL = true;blitz_sets.ORDERS_MODE_BaS = false;
            }

			if (blitz_sets.ShowDialog() == DialogResult.OK)
			{
                BLZ.Null_Point = blitz_sets.Null_Point;

                BLZ.STOP_STATUS = blitz_sets.STOP_STATUS;
                BLZ.STOP_TrailStat = blitz_sets.STOP_TrailStat;
                BLZ.STOP_CanAll = blitz_sets.STOP_CanAll;

                BLZ.ORDERS_MODE_ALL = blitz_sets.ORDERS_MODE_ALL;
                BLZ.ORDERS_MODE_BaS = blitz_sets.ORDERS_MODE_BaS;
                BLZ.ORDERS_STATUS = blitz_sets.ORDERS_STATUS;

                BLZ.BLZ_TOP = blitz_sets.BLZ_TOP;

                BLZ.PRICE_BST = blitz_sets.PRICE_BST;
                BLZ.PRICE_MID = blitz_sets.PRICE_MID;

                BLZ.MODE_EXT = blitz_sets.MODE_EXT;
                BLZ.MODE_INT = blitz_sets.MODE_INT;

                BLZ.STOP_EXT_RMV = blitz_sets.STOP_EXT_RMV;
                BLZ.STOP_EXT_OTS = blitz_sets.STOP_EXT_OTS;
                BLZ.STOP_EXT_CANSTOP = blitz_sets.STOP_EXT_CANSTOP;

                this.TopMost = blitz_sets.BLZ_TOP;

                SYS_VIS_BLOCK();
			}

            #region Демо ограничения
            // Runs after the dialog whatever its result, so in demo BLZ and the control both end
            // with ALL mode and a count of one even after Cancel.
            if (Demo)
            {
                BLZ.ORDERS_MODE_ALL = true;
                BLZ.ORDERS_MODE_BaS = false;
                BLZ.ORDERS_COUNT = 1;
                ORDERS_COUNT = 1;
            }
            #endregion
		}

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; a null input
        /// returns null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Opens a new ODBC connection from BLZ.ConnectionString and looks up BLZ.ID with TICKER,
        /// which sets test and fills the shared fields. On success the instrument must also appear
        /// in TableLimit or TableLimitF; otherwise the connection is closed and test turns false.
        /// trMng is created only after both checks pass, so MAIN, MAINO and the stop cancelling in
        /// Unload depend on a run where LoadData returned true.
        /// </summary>
        public void LoadData(out bool test)
        {
            connection = new System.Data.Odbc.OdbcConnection(BLZ.ConnectionString); connection.Open();

            GD.TICKER(connection, BLZ.TableCompanies, BLZ.ID, out id, out cc, out stepPoint, out PunktVal, out test);

            if (test)
            {
                // GBstr is kept for the SYS_MARKET_TOTAL calls that MAIN makes when an internal
                // stop fires.
                GBstr = "select * from " + BLZ.TableCompanies + " where id = " + id;

                //Проверка кода бумаги в таблицах лимитов QUIK:
                if (!GD.TABPOS_LOAD_DATA(connection, "select количество from " + BLZ.TableLimit  + " where код_бумаги = '" + SqlText(BLZ.ID) + "'") &&
                    !GD.TABPOS_LOAD_DATA(connection, "select количество from " + BLZ.TableLimitF + " where код_бумаги = '" + SqlText(BLZ.ID) + "'"))
                {
                    // Leaving connection null lets Unload skip closing it a second time.
                    connection.Close(); connection = null; test = false;
                    MessageBox.Show("Инструмент не выводится из таблиц лимитов QUIK!");
                    return; 
                }

                //код старта тригерной транзакции
                trMng = new ClientTransactionManager(BLZ.STr_API, log, BLZ.Qpath, BLZ.TRIFileName, BLZ.Account, BLZ.ID, BLZ.ClientCode); 
            }
            else
            {
                // A failed lookup still closes and drops the connection, so Start's call to Stop
                // finds nothing open.
                connection.Close(); connection = null;
            }
        }

        /// <summary>
        /// Handed to ClientTransactionManager when LoadData creates trMng.
        /// </summary>
        QuikModule.Logging.Log log = new QuikModule.Logging.Log();
        ClientTransactionManager trMng;

        /// <summary>
        /// Result of the last LoadData call; Start reads it to decide whether to launch the loops.
        /// </summary>
        bool test;      

        /// <summary>
        /// One connection shared by MAIN, MAINO and Unload. It is opened in LoadData and closed in
        /// Unload after both threads have been stopped.
        /// </summary>
        public System.Data.IDbConnection connection;

        //ORDERS - VARS
        private System.Collections.ArrayList OR = new System.Collections.ArrayList();
        /// <summary>
        /// Filled on each BaS-mode pass of MAINO with the active buy and sell order numbers, and
        /// cleared at the end of that pass.
        /// </summary>
        private System.Collections.ArrayList OR_S = new System.Collections.ArrayList();
        private System.Collections.ArrayList OR_B = new System.Collections.ArrayList();

        public string[] GU_AC_F = new string[8];
        public string[] GU_CC_M = new string[4];
        private string GBstr = "";

        /// <summary>
        /// One instance passed by ref to every SYS_MARKET_TOTAL exit in MAIN.
        /// </summary>
        Order orderG = new Order();

        /// <summary>
        /// Tears a run down in order. It aborts and joins both workers, with any exception
        /// swallowed, including the one from a thread that was never started. In external mode it
        /// then cancels exchange stops, clears FLAG_START and the order lists, closes the
        /// connection and saves settings. Stopping the threads first keeps them from querying the
        /// connection after it closes.
        /// </summary>
        public void Unload()
        {
            try { thread.Abort(); thread.Join(); }
            catch { }
            try { threadO.Abort(); threadO.Join(); }
            catch { }
            if (BLZ.MODE_EXT)
            {
                // Exchange-side stops are cancelled after the threads stop, so no orphaned stop
                // remains after Stop or close. The connection is still open at this point.
                GD.SYS_CANCEL_ALL_STOP(connection, BLZ.TableStopOrder, BLZ.ID, cc, trMng);
            }

            FLAG_START = false;
            OR.Clear();
            OR_B.Clear();
            OR_S.Clear();

            if (connection != null) { connection.Close(); connection = null; }

            SaveContent();
        }

        /// <summary>
        /// thread runs MAIN and threadO runs MAINO; either stays null when its function is off,
        /// which the catch blocks in Unload absorb.
        /// </summary>
        Thread thread, threadO;
        ThreadStart threadDelegate, threadDelegateOSig;

        /// <summary>
        /// Does nothing unless the stop or order function is enabled. The UI is locked and the
        /// button relabelled before loading, so a failed LoadData falls through to Stop, which
        /// unlocks them again.
        /// </summary>
        public void Start()
        {
            if (BLZ.ORDERS_STATUS || BLZ.STOP_STATUS)
            {
                try 
                {
                    this.groupBox1.Enabled = false;
                    this.groupBox2.Enabled = false;
                    this.groupBox3.Enabled = false;

                    this.buttonStart.Text = "Stop";
                }
                catch {}

                //Load data
                SaveContent();
                // The SaveContent call just before copies the typed ID into BLZ.ID, which LoadData
                // looks up.
                LoadData(out test);

                if (test)
                {
                    FLAG_START = true;
                    this.progressBar1.MarqueeAnimationSpeed = 400;

                    //Transactions quik
   
                    if (BLZ.STOP_STATUS)
                    {
                        // threadDelegate is reused for the second thread; each Thread keeps the
                        // delegate it was built with, so reassigning the field afterwards does not
                        // affect it.
                        threadDelegate = new ThreadStart(MAIN);
                        thread = new Thread(threadDelegate);
                        thread.IsBackground = true;
                        thread.Start();
                    }

                    if (BLZ.ORDERS_STATUS)
                    {
                        threadDelegate = new ThreadStart(MAINO);
                        threadO = new Thread(threadDelegate);
                        threadO.IsBackground = true;
                        threadO.Start();
                    }
                }
                else { Stop(); }
            }
        }

        /// <summary>
        /// Unload already clears FLAG_START and saves the settings; the rest resets the marquee,
        /// the stop label and the controls, with UI errors swallowed.
        /// </summary>
        public void Stop()
        {
            //Unload
            this.Unload();

            FLAG_START = false;
            this.progressBar1.MarqueeAnimationSpeed = 0;

            try
            {
                this.STstring = "0";

                this.groupBox1.Enabled = true;
                this.groupBox2.Enabled = true;
                this.groupBox3.Enabled = true;

                this.buttonStart.Text = "Start";
            }
            catch {}
        }

        //Мониторинг СТОП позиции
        private void MAIN()
        {
            // Stop monitor loop, one pass every 90 ms while FLAG_START holds. Each pass reads the
            // net lot count for BLZ.ID, from TableLimitF when SYS_IsRTS(cc) is true and from
            // TableLimit otherwise, subtracts Null_Point, and then either runs the internal
            // trailing stop on PriceG or keeps a single exchange stop order in STO.
            int posG = 0; //Предыдущая сумма лотов
            int pos  = 0; //Текущая сумма лотов
            double PriceG = 0; //Предыдущее Bid или Ask
            double Price = 0;
            double Price1 = 0;
            double Price2 = 0; 

            // Same row query as GBstr, used for the price reads on every pass.
            string strQuery = "select * from " + BLZ.TableCompanies + " where id = " + id;
            STOP_ORDER STO = new STOP_ORDER();

            // Cancelling exchange stops before the loop means the first pass starts with
            // STO.number 0 and places its own stop.
            if (BLZ.MODE_EXT)
            {
                GD.SYS_CANCEL_ALL_STOP(connection, BLZ.TableStopOrder, BLZ.ID, cc, trMng);
            }

            while (FLAG_START)
            {
                #region Слежение за позицией LIMIT
                if (!GD.SYS_IsRTS(cc)) { pos = GD.POS(connection, BLZ.TableLimit, BLZ.ID); }
                else  { pos = GD.POS(connection, BLZ.TableLimitF, BLZ.ID); }

                // Null_Point acts as a baseline: holding 7 lots with Null_Point 5 gives pos 2, so
                // only the 2 lots above the baseline are protected.
                pos -= BLZ.Null_Point;

                //Демо:
                if (Demo)
                {
                    // Demo keeps only the sign, so every stop and market exit works on one lot.
                    if (pos > 0){ pos = 1; }
                    else if (pos < 0) { pos = -1; }
                }

                // A sign flip, for example posG 3 to pos -2, leaves the old stop on the wrong
                // side. Internal mode drops the reference price, and external mode cancels the
                // exchange stops.
                if ((posG > 0 && pos < 0) || (posG < 0 && pos > 0))
                {
                    if (BLZ.MODE_INT) { PriceG = 0; }
                    else { GD.SYS_CANCEL_ALL_STOP(connection, BLZ.TableStopOrder, BLZ.ID, cc, trMng); }
                }
                posG = pos;
                #endregion

                #region Проверка необходимости стоп действий
                if (pos != 0)
                {
                    #region Получение данных ASK - BID
                    //Получение данных ASK - BID
                    if (BLZ.PRICE_MID)
                    {
                        // Mid price is snapped to the PunktVal grid. Example: 101.37 with PunktVal
                        // 0.05 gives 2027.4, rounded to 2027, times 0.05 gives 101.35, then
                        // rounded to stepPoint decimals to remove floating-point residue.
                        Price = GD.Get_MidPrice(connection, strQuery, stepPoint);
                        Price = Math.Round(Price / PunktVal, 0) * PunktVal;
                        Price = Math.Round(Price, stepPoint);
                    }
                    else
                    {
                        // A long position takes Price1 and a short one Price2 from the same row;
                        // this branch applies no grid snapping.
                        GD.Get_TableASKBID(connection, strQuery, stepPoint, out Price1, out Price2);
                        if (pos > 0) { Price = Price1; }
                        else if (pos < 0) { Price = Price2; }
                    }
                    #endregion

                    #region Если стоп внутренний
                    // Internal stop: PriceG is the reference price and 0 means there is none yet.
                    // The first price seen becomes the reference, and the label shows it minus
                    // STOP_Level*PunktVal for a long or plus it for a short.
                    if (BLZ.MODE_INT)
                    {
                        //STOP_ORDER___INTERNAL
                        if (PriceG == 0) { PriceG = Price;
                        try
                        {
                            if (pos > 0) { this.STstring = Convert.ToString(PriceG - (this.STOP_Level * PunktVal)); }
                            else if (pos < 0) { this.STstring = Convert.ToString(PriceG + (this.STOP_Level * PunktVal)); }
                        }
                        catch { } }

                        if (pos > 0) //_S
                        {
                            // Example long: PriceG 100, STOP_Level 5 and PunktVal 0.1 put the
                            // trigger at 99.5. At 99.4, all orders are cancelled first if
                            // STOP_CanAll is set, a market exit of |pos| lots goes out with
                            // direction code 0, and PriceG is reset so the next pass takes a new
                            // reference.
                            if (Price <= PriceG - (this.STOP_Level * PunktVal) && PriceG != 0)
                            {
                                if (BLZ.STOP_CanAll) { GD.SYS_CANCEL_ALL_TOTAL(connection, BLZ.TableOrder, BLZ.ID, cc, trMng); }
                                GD.SYS_MARKET_TOTAL(0, Math.Abs(pos), connection, BLZ.TableOrder, GBstr, stepPoint, cc, PunktVal, trMng, 30, ref orderG);
                                PriceG = 0;
                            }
                            else if (BLZ.STOP_TrailStat && Price > PriceG) { PriceG = Price;
                            // With trailing on, a higher price lifts PriceG and the label follows
                            // it. Lower prices are only compared against the trigger, so the level
                            // never moves down.
                            try { this.STstring = Convert.ToString(PriceG - (this.STOP_Level * PunktVal)); }
                            catch { } }
                        }
                        else if (pos < 0) // _B
                        {
                            // Mirror of the long case with direction code 1. Example: PriceG 100
                            // with a 0.5 distance fires at 100.5 or above, and a lower price
                            // trails PriceG down.
                            if (Price >= PriceG + (this.STOP_Level * PunktVal) && PriceG != 0)
                            {
                                if (BLZ.STOP_CanAll) { GD.SYS_CANCEL_ALL_TOTAL(connection, BLZ.TableOrder, BLZ.ID, cc, trMng); }
                                GD.SYS_MARKET_TOTAL(1, Math.Abs(pos), connection, BLZ.TableOrder, GBstr, stepPoint, cc, PunktVal, trMng, 30, ref orderG);
                                PriceG = 0;
                            }
                            else if (BLZ.STOP_TrailStat && Price < PriceG) { PriceG = Price;
                            try { this.STstring = Convert.ToString(PriceG + (this.STOP_Level * PunktVal)); }
                            catch { } }
                        }
                    }
                    #endregion
                    #region Если стоп внешний
                    else
                    {
                        //STOP_ORDER___EXTERNAL
                        if (pos > 0) //_S
                        {
                            #region NEW_EXT
                            // External stop for a long: with no live stop (number 0), one is
                            // placed for pos lots at Price minus STOP_Level*PunktVal, and
                            // EXT_CREATE blocks until the table reports its number. A live stop is
                            // cancelled when the lot count changes or, with trailing, when price
                            // rises more than (STOP_Level+STOP_EXT_RMV)*PunktVal above its
                            // trigger. The next pass then places a fresh one.
                            if (STO.number == 0)
                            {
                                STO.lots = pos;
                                STO.price = Math.Round(Price - (this.STOP_Level * PunktVal), stepPoint);

                                EXT_CREATE(ref STO);

                                //stopLabel
                                try { this.STstring = Convert.ToString(Price - (this.STOP_Level * PunktVal)); }
                                catch { }
                            }//if (STO.number == 0)
                            else if (STO.lots != pos || (BLZ.STOP_TrailStat && STO.price + ((this.STOP_Level + BLZ.STOP_EXT_RMV) * PunktVal) < Price))
                            { EXT_CANCEL(ref STO); }
                            #endregion
                        }
                        else if (pos < 0) // _B
                        {
                            #region NEW_EXT
                            // Short side mirror. Example: trigger 100.5, STOP_Level 5,
                            // STOP_EXT_RMV 3, PunktVal 0.1; with trailing on, a price below 99.7
                            // cancels the stop so it can be re-placed closer.
                            if (STO.number == 0)
                            {
                                STO.lots = pos;
                                STO.price = Math.Round(Price + (this.STOP_Level * PunktVal), stepPoint);

                                EXT_CREATE(ref STO);
                                //stopLabel
                                try { this.STstring = Convert.ToString(Price + (this.STOP_Level * PunktVal)); }
                                catch { }
                            }//if (STO.number == 0)
                            else if (STO.lots != pos || (BLZ.STOP_TrailStat && STO.price - ((this.STOP_Level + BLZ.STOP_EXT_RMV) * PunktVal) > Price))
                            { EXT_CANCEL(ref STO); }
                            #endregion
                        }
                    }
                    #endregion
                }
                else
                {
                    // Flat position: the label and the reference are cleared, and in external mode
                    // all stops for the instrument are cancelled on every such pass.
                    try { this.STstring = "0"; }
                    catch { }

                    PriceG = 0;
                    if (BLZ.MODE_INT) { PriceG = 0; }
                    else { GD.SYS_CANCEL_ALL_STOP(connection, BLZ.TableStopOrder, BLZ.ID, cc, trMng); }
                }
                #endregion

                // Pacing for the table reads; each pass issues at least one query on the shared
                // connection.
                Thread.Sleep(90);
            }    
        }//void MAIN

        #region Тактика EXT
        /// <summary>
        /// Sends a stop transaction and repeats until the stop order table shows an order number
        /// for its transaction ID; if the lookup returns 0, another transaction is sent. The limit
        /// price sits STOP_EXT_OTS points past the trigger STO.price: below it for a sell and above
        /// it for a buy. Example: trigger 99.5, OTS 2, PunktVal 0.1 gives a limit of 99.3.
        /// </summary>
        private void EXT_CREATE(ref STOP_ORDER STO)
        {
            GDFU_TAB_STOPORDERS STOexist = new GDFU_TAB_STOPORDERS();
            string condit = ""; TransactionData trData = null;
            while (STO.number == 0)
            {
                trData = null;
                // The sign of STO.lots picks the side: positive lots sell to close a long,
                // otherwise a buy closes a short.
                if (STO.lots > 0) { trData = trMng.CreateSellingStopTransaction(Math.Round(STO.price - BLZ.STOP_EXT_OTS * PunktVal, stepPoint), Math.Abs(STO.lots), cc, STO.price); }
                else { trData = trMng.CreateBuyingStopTransaction(Math.Round(STO.price + BLZ.STOP_EXT_OTS * PunktVal, stepPoint), Math.Abs(STO.lots), cc, STO.price); }
                trMng.ExecuteTransactions(trData);
                Thread.Sleep(100);

                condit = "select * from " + BLZ.TableStopOrder + " where ID_транзакции = " + trData.TrID;
                GD.SYS_TABSTOP_GET_EXIST_ALL(connection, condit, ref STOexist, 60);
                STO.number = STOexist.ORD_Number;
            }
        }

        /// <summary>
        /// Sends kill transactions for STO.number every 100 ms until the stop order table shows
        /// status "Снята" or "Исполнена", then clears STO. That makes number 0 again, so MAIN
        /// places a new stop on its next pass.
        /// </summary>
        private void EXT_CANCEL(ref STOP_ORDER STO)
        {
            GDFU_TAB_STOPORDERS STOexist = new GDFU_TAB_STOPORDERS();
            string condit = ""; TransactionData trData = null;
            while (STOexist.ORD_Status != "Снята" && STOexist.ORD_Status != "Исполнена")
            {
                trData = null;
                // The kill request starts from a buying transaction object that is passed with cc
                // to CreateKilledTakeTransaction; OrderKey then names the stop order to remove.
                trData = trMng.CreateBuyingTransaction(1, 1, "GAZP");
                trData = trMng.CreateKilledTakeTransaction(trData, cc);
                trData.OrderKey = STO.number;
                trMng.ExecuteTransactions(trData);
                Thread.Sleep(100);

                condit = "select * from " + BLZ.TableStopOrder + " where номер_заявки = " + STO.number;
                GD.TAB_STOP_ORD_GET_ALL(connection, condit, ref STOexist);
            }
            STO.Clear();
        }
        #endregion

        #region Мониторинг ордеров
        private void MAINO()
        {
            // Order limiter loop, one pass every 100 ms while FLAG_START holds. Each pass reads
            // the active orders for BLZ.ID; when more than ORDERS_COUNT are active, it kills the
            // surplus and waits until the last killed order leaves the active state. ALL mode
            // counts every active order together, and BaS counts buys and sells separately.
            while (FLAG_START)
            {
                // ORDresult holds the number of the last order a kill was sent for; it stays 0
                // when none was sent.
                int ORDresult = 0;
                bool FLAG_first_check = true;

                bool test = false;

                //MODE ALL
                if (BLZ.ORDERS_MODE_ALL)
                {
                    // test true here means the read failed. The error is logged and shown and the
                    // thread ends for good, unless FLAG_START is already false, in which case the
                    // loop simply breaks.
                    OR = GD.SYS_OR(connection, "select * from " + BLZ.TableOrder + " where код_бумаги = '" + SqlText(BLZ.ID) + "' and состояние = 'Активна'", out test);
                    if (test)
                    {
                        if (!FLAG_START) { break; }
                        LG.LogToFile("C:\\PrivodKurz\\Errors.txt", 
                            DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " Blitz.Orders.GetCurOrderData! MODE: ALL");

                        MessageBox.Show("Blitz: Ошибка слежения за активными заявками. Функция остановлена.");
                        return;
                    }

                    // Example: 5 active with ORDERS_COUNT 2 kills the entries at count 0, 1 and 2
                    // and keeps the last two. Which orders those are depends on the order SYS_OR
                    // returns them in.
                    if (OR.Count > BLZ.ORDERS_COUNT)
                    {
                        // The count box flashes on a separate thread, so this loop does not wait
                        // for the 800 ms flash.
                        OSIG_TH();

                        int count = 0;
                        TransactionData trData = null;
                        foreach (int numOR in OR)
                        {
                            if (count  < OR.Count - BLZ.ORDERS_COUNT) 
                            {
                                #region TRANSACTION___KILL
                                try 
                                {
                                    // Same kill pattern as EXT_CANCEL, but through
                                    // CreateKilledTransaction for a regular order.
                                    trData = trMng.CreateBuyingTransaction(1, 1, "GAZP");
                                    trData = trMng.CreateKilledTransaction(trData, cc);
                                    trData.OrderKey = numOR;
                                    trMng.ExecuteTransactions(trData);
                                    trData = null;
                                    ORDresult = numOR;
                                } 
                                catch 
                                { 
                                    if (FLAG_START)
                                    {
                                        LG.LogToFile("C:\\PrivodKurz\\Errors.txt", 
                                            DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " Blitz.Orders.SendCancelOrderTr! MODE: ALL");

                                        MessageBox.Show("Blitz: Ошибка слежения за активными заявками. Функция остановлена.");
                                    }
                                    // A failed send ends this batch; the wait loop below still
                                    // polls the last number that was sent.
                                    break;
                                }
                                #endregion
                            }
                            count++;
                        }

                        GDFU_TABORDERS ORD = new GDFU_TABORDERS();
                        // Polls every 200 ms until the last killed order is no longer "Активна".
                        // Without this wait, the next pass would still count it as active and kill
                        // one more order.
                        while (FLAG_first_check)
                        {
                            GD.TABORD_GET_ALL(connection, "select * from " + BLZ.TableOrder + " where номер_заявки = " + ORDresult, ref ORD);
                            if (ORD.ORD_Status != "Активна") { FLAG_first_check = false; }
                            else                      { Thread.Sleep(200);               }
                        }
                    }
                    // Cleared so the next pass works only on freshly read numbers.
                    OR.Clear();
                }
                //Bay and Sale
                else if (BLZ.ORDERS_MODE_BaS)
                {
                    // SYS_OR_SB splits the same active-order query into buy numbers (OR_B) and
                    // sell numbers (OR_S).
                    GD.SYS_OR_SB(connection, "select * from " + BLZ.TableOrder + " where код_бумаги = '" + SqlText(BLZ.ID) + "' and состояние = 'Активна'",
                        out OR_B, out OR_S, out test);
                    if (test)
                    {
                        if (!FLAG_START) { break; }
                        LG.LogToFile("C:\\PrivodKurz\\Errors.txt", 
                            DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " Blitz.Orders.GetCurOrderData! MODE: BaS");

                        MessageBox.Show("Blitz: Ошибка слежения за активными заявками. Функция остановлена.");
                        return;
                    }

                    // Each side is checked against its own limit, so 3 buys and 1 sell with
                    // ORDERS_COUNT 2 kill one buy and no sell.
                    if (OR_B.Count > BLZ.ORDERS_COUNT || OR_S.Count > BLZ.ORDERS_COUNT)
                    {
                        OSIG_TH();

                        int count = 0;
                        TransactionData trData = null;

                        #region OR_BUY_CANCEL
                        if (OR_B.Count > BLZ.ORDERS_COUNT)
                        {
                            foreach (int numOR in OR_B)
                            {
                                if (count < OR_B.Count - BLZ.ORDERS_COUNT) 
                                {                                    
                                    #region TRANSACTION___KILL
                                    try 
                                    {
                                        trData = trMng.CreateBuyingTransaction(1, 1, "GAZP");
                                        trData = trMng.CreateKilledTransaction(trData, cc);
                                        trData.OrderKey = numOR;
                                        trMng.ExecuteTransactions(trData);
                                        trData = null;
                                        ORDresult = numOR;
                                    }
                                    catch 
                                    {
                                        if (FLAG_START)
                                        {
                                            LG.LogToFile("C:\\PrivodKurz\\Errors.txt",
                                                DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " Blitz.Orders.SendCancelOrderTr.Buy! MODE: Bas");

                                            MessageBox.Show("Blitz: Ошибка слежения за активными заявками. Функция остановлена.");
                                        }
                                        break; 
                                    }
                                    #endregion
                                }
                                count++;
                            }
                        }
                        #endregion
                        #region OR_SELL_CANCEL
                        // count restarts at 0 so the sell side keeps its own last ORDERS_COUNT
                        // entries.
                        count = 0;
                        if (OR_S.Count > BLZ.ORDERS_COUNT)
                        {
                            foreach (int numOR in OR_S)
                            {
                                if (count < OR_S.Count - BLZ.ORDERS_COUNT) 
                                {                                    
                                    #region TRANSACTION___KILL
                                    try 
                                    {
                                        trData = trMng.CreateBuyingTransaction(1, 1, "GAZP");
                                        trData = trMng.CreateKilledTransaction(trData, cc);
                                        trData.OrderKey = numOR;
                                        trMng.ExecuteTransactions(trData);
                                        trData = null;
                                        ORDresult = numOR;
                                    }
                                    catch 
                                    {
                                        if (FLAG_START)
                                        {
                                            LG.LogToFile("C:\\PrivodKurz\\Errors.txt",
                                                DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " Blitz.Orders.SendCancelOrderTr.Sell! MODE: Bas");

                                            MessageBox.Show("Blitz: Ошибка слежения за активными заявками. Функция остановлена.");
                                        }
                                        break;
                                    }
                                    #endregion
                                }
                                count++;
                            }
                        }
                        #endregion

                        GDFU_TABORDERS ORD = new GDFU_TABORDERS();
                        // Waits only on the last kill sent, which is a sell when the sell side had
                        // a surplus and a buy otherwise.
                        while (FLAG_first_check)
                        {
                            GD.TABORD_GET_ALL(connection, "select * from " + BLZ.TableOrder + " where номер_заявки = " + ORDresult, ref ORD);
                            if (ORD.ORD_Status != "Активна") { FLAG_first_check = false; }
                            else                             { Thread.Sleep(200);         }
                        }
                    }

                    OR_B.Clear();
                    OR_S.Clear();
                }
                // Pause between passes of the order limiter.
                Thread.Sleep(100);
            }
        }//void MAINO 
        #endregion
        
        /// <summary>
        /// Reloads Settings and copies the terminal path and transaction settings into BLZ. Q1 wins
        /// over Q2, and the market flags are tested in the order MMVB, RTS, D1, D2 with only the
        /// first match used. If no flag in a group is set, BLZ keeps its previous values for that
        /// group.
        /// </summary>
        private void QUIK_CHOICE()
        {
            Settings sets = Settings.Load();
            BLZ.Qpath = sets.Qpath;
            BLZ.STr_API = sets.STr_API;
            BLZ.STr_File = sets.STr_File;

            if (BLZ.Q1)
            {
                BLZ.ConnectionString = sets.ConnectionStringQ1;
                BLZ.TRIFileName = sets.TRIFileNameQ1;
                BLZ.TROFileName = sets.TROFileNameQ1;
            }
            else if (BLZ.Q2)
            {
                BLZ.ConnectionString = sets.ConnectionStringQ2;
                BLZ.TRIFileName = sets.TRIFileNameQ2;
                BLZ.TROFileName = sets.TROFileNameQ2;
            }

            if (BLZ.InfMMVB)
            {
                BLZ.Account = AccountMMVB;
                BLZ.ClientCode = clientCodeMMVB;
            }
            else if (BLZ.InfRTS)
            {
                BLZ.Account = AccountRTS;
                BLZ.ClientCode = clientCodeRTS;
            }
            else if (BLZ.InfD1)
            {
                BLZ.Account = AccountD1;
                BLZ.ClientCode = clientCodeD1;
            }
            else if (BLZ.InfD2)
            {
                BLZ.Account = AccountD2;
                BLZ.ClientCode = clientCodeD2;
            }
        }

        /// <summary>
        /// Unload has already saved once; the second SaveContent captures the same values again
        /// before the form returns OK to a ShowDialog caller.
        /// </summary>
        private void FormBlitz_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            this.Unload();

            this.SaveContent();
            this.DialogResult = DialogResult.OK;
        }

        private void FormBlitz_KeyDown(object sender, KeyEventArgs e)
        {
            // Space key presses that reach the form are marked as handled.
            if (e.KeyData == Keys.Space) { e.SuppressKeyPress = true; }
        }

        /// <summary>
        /// Replaces BLZ with the first stored fund, so the settings list must hold at least one
        /// entry. Its values are pushed into the controls, and negative saved coordinates reset the
        /// position to 0,0. Demo limits, group box enabling and QUIK_CHOICE run last, so the
        /// connection and account reflect the loaded flags.
        /// </summary>
        private void FormBlitz_Load(object sender, EventArgs e)
        {
            SettingsBLZ sets = SettingsBLZ.Load();
            BLZ = sets.Funds[0];

            this.ID = BLZ.ID;
            // The NumericUpDown range applies here: a stored STOP_Level below 5 or an ORDERS_COUNT
            // below 1 throws.
            this.STOP_Level = BLZ.STOP_Level;
            this.ORDERS_COUNT = BLZ.ORDERS_COUNT;

            TopMost = BLZ.BLZ_TOP;

            if (BLZ.BLZ_X < 0 || BLZ.BLZ_Y < 0) 
            {
                BLZ.BLZ_X = BLZ.BLZ_Y = 0;
            }

            this.Location = new Point(BLZ.BLZ_X, BLZ.BLZ_Y);

            // REGUP_ID decides whether typed instrument codes are forced to upper case.
            if (BLZ.REGUP_ID) 
            {
                this.textBoxID.CharacterCasing = CharacterCasing.Upper;
            } 
            else 
            {
                this.textBoxID.CharacterCasing = CharacterCasing.Normal;
            }

            #region Демо ограничения
            if (Demo)
            {
                numericUpDownORDERS_COUNT.Enabled = false;
                ORDERS_COUNT = 1;
                BLZ.ORDERS_MODE_ALL = true;
            }
            #endregion

            SYS_VIS_BLOCK();
            QUIK_CHOICE();
        }

        #region OrderSystems
        /// <summary>
        /// Сигнализация для ордеров
        /// </summary>
        #region Cигналы
        private void OSIG_TH()
        {
            // This uses its own thread, separate from the stop monitor. OSIG changes the control's colour
            // from this background thread.
            Thread threadSig = new Thread(threadDelegateOSig);
            // Background, so the flash thread never keeps the process alive on exit.
            threadSig.IsBackground = true;
            threadSig.Start();
        }
        /// <summary>
        /// Flashes the count box light green for 800 ms; MAINO starts one flash for each batch in
        /// which it found a surplus.
        /// </summary>
        private void OSIG()
        {
            this.numericUpDownORDERS_COUNT.BackColor = Color.LightGreen;
            System.Threading.Thread.Sleep(800);
            this.numericUpDownORDERS_COUNT.BackColor = Color.White;
        }
        #endregion

        #endregion

        #region Системные "верняки"
        /// <summary>
        /// Enables the stop box and the orders box to match their flags; groupBox1 is left alone.
        /// Start disables and Stop enables all three boxes regardless of these flags.
        /// </summary>
        private void SYS_VIS_BLOCK()	
        {
            if (BLZ.STOP_STATUS){ this.groupBox2.Enabled = true; } else { this.groupBox2.Enabled = false; }
            if (BLZ.ORDERS_STATUS){ this.groupBox3.Enabled = true; } else { this.groupBox3.Enabled = false; }
        }
        #endregion

        #region Windows Form Designer generated code
		private System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.TextBox textBoxID;
		private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonSetsBase;
		private System.Windows.Forms.Button buttonStart;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numericUpDownSTOP_Level;
		private System.Windows.Forms.GroupBox groupBox2;        
		private System.Windows.Forms.Label labelSTPR;
        /// <summary>
        /// Backs ORDERS_COUNT, which MAINO reads on every pass; OSIG recolours it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownORDERS_COUNT;
        private System.Windows.Forms.Label label4;
        
        private System.Windows.Forms.GroupBox groupBox3;

        private System.Windows.Forms.ContextMenuStrip contextMenuStripSETS;
        private System.Windows.Forms.ToolStripMenuItem baseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem multiplyToolStripMenuItem;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing ){ if (components != null) { components.Dispose(); } }
            base.Dispose( disposing );
        }

		/// <summary>
		/// Designer layout. STOP_Level is limited to 5..10000000, ORDERS_COUNT to 1..10000000 and
		/// textBoxID to 12 characters. The Multiply menu item is hidden, and StartPosition is
		/// Manual so FormBlitz_Load can place the window from BLZ.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonSetsBase = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownSTOP_Level = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelSTPR = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numericUpDownORDERS_COUNT = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.contextMenuStripSETS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.baseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();      
            this.multiplyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSTOP_Level)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownORDERS_COUNT)).BeginInit();
            this.contextMenuStripSETS.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxID);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Location = new System.Drawing.Point(4, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(128, 40);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Инструмент";
            // 
            // textBoxID
            // 
            this.textBoxID.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxID.Location = new System.Drawing.Point(23, 15);
            this.textBoxID.MaxLength = 12;
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new System.Drawing.Size(100, 20);
            this.textBoxID.TabIndex = 1;
            this.textBoxID.TabStop = false;
            this.textBoxID.Tag = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "ID";
            // 
            // buttonSetsBase
            // 
            this.buttonSetsBase.FlatStyle = FlatStyle.Flat;
            this.buttonSetsBase.Location = new System.Drawing.Point(136, 50);
            this.buttonSetsBase.Name = "buttonSetsBase";
            this.buttonSetsBase.Size = new System.Drawing.Size(65, 23);
            this.buttonSetsBase.TabIndex = 7;
            this.buttonSetsBase.Text = "Sets";
            this.buttonSetsBase.UseVisualStyleBackColor = true;
            this.buttonSetsBase.Click += new System.EventHandler(this.buttonSetsBase_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.FlatStyle = FlatStyle.Flat;
            this.buttonStart.Location = new System.Drawing.Point(203, 50);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(65, 23);
            this.buttonStart.TabIndex = 88;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(4, 114);
            this.progressBar1.MarqueeAnimationSpeed = 0;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(263, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 90;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 92;
            this.label2.Text = "СТОП";
            // 
            // numericUpDownSTOP_Level
            // 
            this.numericUpDownSTOP_Level.Location = new System.Drawing.Point(48, 15);
            this.numericUpDownSTOP_Level.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numericUpDownSTOP_Level.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownSTOP_Level.Name = "numericUpDownSTOP_Level";
            this.numericUpDownSTOP_Level.Size = new System.Drawing.Size(76, 20);
            this.numericUpDownSTOP_Level.TabIndex = 91;
            this.numericUpDownSTOP_Level.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numericUpDownSTOP_Level);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(138, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(128, 40);
            this.groupBox2.TabIndex = 95;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Стоп";
            // 
            // labelSTPR
            // 
            this.labelSTPR.AutoSize = true;
            this.labelSTPR.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSTPR.ForeColor = System.Drawing.Color.Red;
            this.labelSTPR.Location = new System.Drawing.Point(4, 79);
            this.labelSTPR.Name = "labelSTPR";
            this.labelSTPR.Size = new System.Drawing.Size(153, 31);
            this.labelSTPR.TabIndex = 85;
            this.labelSTPR.Text = "Стоп цена";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numericUpDownORDERS_COUNT);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(4, 40);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(128, 40);
            this.groupBox3.TabIndex = 97;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Заявки";
            // 
            // numericUpDownORDERS_COUNT
            // 
            this.numericUpDownORDERS_COUNT.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownORDERS_COUNT.Location = new System.Drawing.Point(46, 15);
            this.numericUpDownORDERS_COUNT.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numericUpDownORDERS_COUNT.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownORDERS_COUNT.Name = "numericUpDownORDERS_COUNT";
            this.numericUpDownORDERS_COUNT.Size = new System.Drawing.Size(76, 20);
            this.numericUpDownORDERS_COUNT.TabIndex = 96;
            this.numericUpDownORDERS_COUNT.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 97;
            this.label4.Text = "Кол-во";
            // 
            // contextMenuStripSETS
            // 
            this.contextMenuStripSETS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.baseToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.multiplyToolStripMenuItem});
            this.contextMenuStripSETS.Name = "contextMenuStripSETS";
            this.contextMenuStripSETS.Size = new System.Drawing.Size(117, 48);
            // 
            // baseToolStripMenuItem
            // 
            this.baseToolStripMenuItem.Name = "baseToolStripMenuItem";
            this.baseToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.baseToolStripMenuItem.Text = "Base";
            this.baseToolStripMenuItem.Click += new System.EventHandler(this.baseToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // multiplyToolStripMenuItem
            // 
            this.multiplyToolStripMenuItem.Name = "multiplyToolStripMenuItem";
            this.multiplyToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.multiplyToolStripMenuItem.Text = "Multiply";
            this.multiplyToolStripMenuItem.Visible = false;
            // 
            // FormBlitz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(272, 140);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.labelSTPR);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonSetsBase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormBlitz";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Blitz";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBlitz_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormBlitz_KeyDown);
            this.Load += new System.EventHandler(this.FormBlitz_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSTOP_Level)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownORDERS_COUNT)).EndInit();
            this.contextMenuStripSETS.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
    }
}
