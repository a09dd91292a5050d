/*
 * Keeps application settings and per-instrument trading configuration, and runs a background
 * stop-management loop for one instrument. SettingsORD is written to and read back from an XML
 * file. UserControlNUKE must have LoadData succeed first, because it opens the ODBC connection,
 * resolves the instrument and builds the select strings and the transaction manager that every
 * later step uses. START then runs MAIN on a background thread. MAIN polls the position about
 * every 90 ms, derives and trails a stop price, and either sends market orders itself or keeps one
 * exchange stop order via EXT_CREATE and EXT_CANCEL. UnLoad stops the loop and closes the
 * connection, and CloseX flattens or reverses the position at market on a separate thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using EvnoLix;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Data;
using System.Data.Odbc;
using QuikModule.Transactions;
using QuikModule.Logging;
using System.ComponentModel;
using System.Drawing;

namespace EvnoLix
{
    /// <summary>
    /// Plain per-instrument record with ODBC DSNs and table names as defaults; as elements of
    /// SettingsORD.Funds its public fields go into the same XML file.
    /// </summary>
    public class CompanyDataORD
    { public string ID="";
    public int Lots=1;
    public string ConnectionString = "Dsn=beldazo";
    public string ConnectionT7 = "Dsn=T7";
    public string TableCompanies = "эмитенты";
    public string TableOrder = "заявки";
    public string TableSdelki = "сделки";
    public string TableLimit = "лимиты";
    public string TableLimitF = "лимитыРТС";
    public string TableGlass = "стакан";
    public double CORID_BUY_MAX=0;
    public double CORID_SEL_MIN=0;
    }

    /// <summary>
    /// XmlSerializer writes only public fields and public read/write properties, so the private
    /// backing strings and lists reach the file only through the properties that wrap them; the
    /// const file name is never written.
    /// </summary>
    [Serializable]
    public class SettingsORD
    {
        //дефолтные переменные
        const string settingsFileName = "configORD.xml";
        public int SZ_X=642;
        public int SZ_Y = 339;
        public int PL_X;
        public int PL_Y;
        public bool STr_File = true;
        public bool STr_API;
        public bool IsTopMost;
        public bool FMtop;
        public bool BLZ_TOP;
        public string Qpath = "";
        //конструктор списка эмитентов
        List<CompanyDataORD> funds =
            new List<CompanyDataORD>(new CompanyDataORD[] { new CompanyDataORD { } });
        //конструктор списка заявок
        List<GDFU_TABORDERS> orders =
            new List<GDFU_TABORDERS>(new GDFU_TABORDERS[] { new GDFU_TABORDERS { } });
        //счета и коды клиентов
        public string AccountM;
        public string ClientCodeM;
        public string AccountR;
        public string ClientCodeR;


        /// <summary>
        /// The getter returns a new array each time, so adding or removing entries in it leaves the
        /// settings unchanged, though the elements are the same objects; on deserialization the
        /// setter replaces the list, so the single default entry does not survive next to loaded
        /// ones.
        /// </summary>
        public CompanyDataORD[] Funds
        {
            get
            {
                return funds.ToArray();
            }
            set
            {
                funds = new List<CompanyDataORD>(value);
            }
        }

        /// <summary>
        /// Same copy-on-get and replace-on-set rule as Funds, applied to the order list.
        /// </summary>
        public GDFU_TABORDERS[] ORDERS
        {
            get
            {
                return orders.ToArray();
            }
            set
            {
                orders = new List<GDFU_TABORDERS>(value);
            }
        }

        /// <summary>
        /// Private backing fields for the table properties below; defaults match the public fields
        /// of CompanyDataORD.
        /// </summary>
        string tableCompanies = "эмитенты";
        string tableCompaniesI = "инд";
        string tableSdelki = "сделки";
        string tableOrder = "заявки";
        string tableLimit = "лимиты";
        string tableLimitF = "лимитыРТС";
        string tableGlass = "стакан";
        //пути к файлам тра-ций
        string triFileName = @"C:\BeldaZo\transactions\trin.tri";
        string troFileName = @"C:\BeldaZo\transactions\trout.tro";
        string triFileNameQ1 = @"C:\BeldaZo\transactions\trin.tri";
        string troFileNameQ1 = @"C:\BeldaZo\transactions\trout.tro";
        string triFileNameQ2 = @"C:\BeldaZo\transactionsX\trin.tri";
        string troFileNameQ2 = @"C:\BeldaZo\transactionsX\trout.tro";
        //BD источники
        string connectionString = "Dsn=beldazo";
        string connectionStringQ1 = "Dsn=beldazo";
        string connectionStringQ2 = "Dsn=beldazoX";
        string connectionStringSDQ1 = "Dsn=kurzinfo";
        string connectionStringSDQ2 = "Dsn=kurzinfoX";
        string connectionStringGlassQ1 = "Dsn=KurzGlass";
        string connectionStringGlassQ2 = "Dsn=KurzGlassX";
        string connectionT7 = "Dsn=T7";
        //FORM HIDE
        public bool MainSL = true;
        public int MainX = 200;
        public int MainY = 200;
        public bool KeyEnabled = true;
        public bool BLZ_SAV = true;
        public int BLZ_X = 100;
        public int BLZ_Y = 100;
        //MMVB
        public bool Q1 = true;
        public bool InfMMVB = true;
        public bool InfRTS;
        public bool InfD1;
        public bool InfD2;
        public bool X2InfRTS = true;
        public bool X2InfMMVB;
        public bool X2InfD1;
        public bool X2InfD2;

        public string TableCompanies
        {
            get
            {
                return tableCompanies;
            }

            set
            {
                tableCompanies = value;
            }
        }

        public string TableCompaniesI
        {
            get
            {
                return tableCompaniesI;
            }

            set
            {
                tableCompaniesI = value;
            }
        }

        public string TableSdelki
        {
            get
            {
                return tableSdelki;
            }

            set
            {
                tableSdelki = value;
            }
        }

        public string TableOrder
        {
            get
            {
                return tableOrder;
            }

            set
            {
                tableOrder = value;
            }
        }

        public string TableLimit
        {
            get
            {
                return tableLimit;
            }

            set
            {
                tableLimit = value;
            }
        }

        public string TableLimitF
        {
            get
            {
                return tableLimitF;
            }

            set
            {
                tableLimitF = value;
            }
        }

        public string TableGlass
        {
            get
            {
                return tableGlass;
            }

            set
            {
                tableGlass = value;
            }
        }

        public string TRIFileName
        {
            get
            {
                return triFileName;
            }

            set
            {
                triFileName = value;
            }
        }

        public string TROFileName
        {
            get
            {
                return troFileName;
            }

            set
            {
                troFileName = value;
            }
        }

        public string TRIFileNameQ1
        {
            get
            {
                return triFileNameQ1;
            }

            set
            {
                triFileNameQ1 = value;
            }
        }

        public string TROFileNameQ1
        {
            get
            {
                return troFileNameQ1;
            }

            set
            {
                troFileNameQ1 = value;
            }
        }

        public string TRIFileNameQ2
        {
            get
            {
                return triFileNameQ2;
            }

            set
            {
                triFileNameQ2 = value;
            }
        }

        public string TROFileNameQ2
        {
            get
            {
                return troFileNameQ2;
            }

            set
            {
                troFileNameQ2 = value;
            }
        }

        public string ConnectionString
        {
            get
            {
                return connectionString;
            }

            set
            {
                connectionString = value;
            }
        }

        public string ConnectionStringQ1
        {
            get
            {
                return connectionStringQ1;
            }

            set
            {
                connectionStringQ1 = value;
            }
        }

        public string ConnectionStringQ2
        {
            get
            {
                return connectionStringQ2;
            }

            set
            {
                connectionStringQ2 = value;
            }
        }

        public string ConnectionStringSDQ1
        {
            get
            {
                return connectionStringSDQ1;
            }

            set
            {
                connectionStringSDQ1 = value;
            }
        }

        public string ConnectionStringSDQ2
        {
            get
            {
                return connectionStringSDQ2;
            }

            set
            {
                connectionStringSDQ2 = value;
            }
        }

        public string ConnectionStringGlassQ1
        {
            get
            {
                return connectionStringGlassQ1;
            }

            set
            {
                connectionStringGlassQ1 = value;
            }
        }

        public string ConnectionStringGlassQ2
        {
            get
            {
                return connectionStringGlassQ2;
            }

            set
            {
                connectionStringGlassQ2 = value;
            }
        }

        public string ConnectionT7
        {
            get
            {
                return connectionT7;
            }

            set
            {
                connectionT7 = value;
            }
        }

        /// <summary>
        /// When the file is missing, an empty file is created and then overwritten by Save with a
        /// default object, so the deserialization that follows always has a file to read; if
        /// creating or saving throws, the catch repeats the same steps once and a second failure
        /// propagates to the caller, as does invalid XML in an existing file.
        /// </summary>
        static public SettingsORD Load()//ѕерезагрузка настроек
        {
            try
            {
                if (!File.Exists(settingsFileName))
                {
                    // The empty file is closed before Save reopens it with FileMode.Create, which
                    // replaces it.
                    FileStream fileT = File.Create(settingsFileName);
                    fileT.Close();
                    SettingsORD settingsT = new SettingsORD();
                    SettingsORD.Save(settingsT);
                }
            }
            catch
            {
                FileStream fileT = File.Create(settingsFileName);
                fileT.Close();
                SettingsORD settingsT = new SettingsORD();
                SettingsORD.Save(settingsT);
            }
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(SettingsORD));
            FileStream file = File.OpenRead(settingsFileName);
            SettingsORD settings = xmlSerializer.Deserialize(file) as SettingsORD;
            file.Close();
            return settings;
        }

        /// <summary>
        /// FileMode.Create truncates any existing file, so each call rewrites the whole settings
        /// object.
        /// </summary>
        static public void Save(SettingsORD s)//—охран€ем настройки
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(SettingsORD));
            FileStream file = new FileStream(settingsFileName, FileMode.Create);
            xmlSerializer.Serialize(file, s);
            file.Close();
        }

        /// <summary>
        /// Returns the live list rather than a copy, so changes made through it are kept and
        /// written by the next Save.
        /// </summary>
        public List<CompanyDataORD> GetFundsList()
        {
            return funds;
        }

        public List<GDFU_TABORDERS> GetOrderList()
        {
            return orders;
        }

        /// <summary>
        /// Counterpart to Q1; as a public field it is serialized like the fields declared above it.
        /// </summary>
        public bool Q2;
    }

    /// <summary>
    /// KugelBlitz settings of one instrument: the BLITZ set plus its own four.
    /// </summary>
    public class CompanyDataNUK : CompanyDataBLZ
    {
        public bool STOP_GET_LTR;//стартовый стоп от цены последней сделки
        public bool STOP_REVERSE;//переворот по стопу
        /// <summary>
        /// Passed with every stop price sent through EV_D.OnLot, so the receiver can tell which tab
        /// the value belongs to.
        /// </summary>
        public int SYS_GLOB_TabNum;//номер вкладки
    }

    /// <summary>
    /// Per-instrument control that owns the ODBC connection, the transaction manager and the worker
    /// threads, and sends the current stop price out through EV_D.
    /// </summary>
    public class UserControlNUKE : UserControl
    {
        /// <summary>
        /// Every database read and order helper in this control goes through GD.
        /// </summary>
        GETDATA GD = new GETDATA();
        Logs LG = new Logs();
        public CompanyDataNUK NUK;
        //РџРµСЂРµРјРµРЅРЅС‹Рµ
        public string AccountMMVB = "";
        public string clientCodeMMVB = "";
        public string AccountRTS = "";
        public string clientCodeRTS = "";
        /// <summary>
        /// Filled by GD.TICKER in LoadData; SYS_IsRTS(cc) decides which limit table and which
        /// account and client code are used, and cc goes into every transaction.
        /// </summary>
        string cc = "";
        /// <summary>
        /// Both the START toggle and the MAIN loop condition; UnLoad clears it.
        /// </summary>
        public bool FLG_IsStart = false;
        Thread thread;
        ThreadStart threadDelegate;
        Thread threadCLS;
        ThreadStart threadDelegateCLS;
        public IDbConnection connection;
        int id;
        /// <summary>
        /// stepPoint is the number of decimals passed to Math.Round, and PunktVal is the price of
        /// one point; all offsets are given in points and multiplied by it.
        /// </summary>
        public int stepPoint;
        public double PunktVal;
        ClientTransactionManager trMng;
        /// <summary>
        /// Select string for the instrument's row in the companies table, used as the query for
        /// prices and market orders.
        /// </summary>
        string GBstr = "";
        string GBstrPOS = "";
        /// <summary>
        /// Zero means no stop price has been set yet; MAIN resets it to zero whenever a new stop
        /// should be computed.
        /// </summary>
        public double RES_STOP_PRICE = 0;
        public string STstring;
        Log log = new Log();
        /// <summary>
        /// Passes the close or reverse choice from CloseX to the CLS thread, which reads it once at
        /// its start.
        /// </summary>
        int CC_MODE = 0;
        /// <summary>
        /// Passed by ref to every SYS_MARKET_TOTAL call, from the MAIN thread and from the CLS
        /// thread alike.
        /// </summary>
        Order orderG = new Order();
        //ѕродажа
        public bool ForSale = false;
        /// <summary>
        /// When set, MAIN reduces the position to its sign (one lot) and CloseX does nothing.
        /// </summary>
        public bool Demo = false;
        private IContainer components;

        /// <summary>
        /// The thread made here is never started; START sees it as not Running and replaces it with
        /// a fresh Thread, since a Thread object cannot run twice.
        /// </summary>
        public UserControlNUKE()
        {
            InitializeComponent();
            threadDelegate = new ThreadStart(MAIN);
            thread = new Thread(threadDelegate);
            thread.IsBackground = true;

        }

        public EVENT_SEND_DOUBLE EV_D = new EVENT_SEND_DOUBLE();

        /// <summary>
        /// запуск обработчика
        /// </summary>
        public void START()
        {
            // A call while running acts as stop, so START works as an on/off toggle.
            if (FLG_IsStart)
            {
                UnLoad();
                return;
            }
            // The loop starts only after LoadData has set up connection, cc, GBstr and trMng,
            // which MAIN uses from its first pass.
            if (LoadData())
                if (thread.ThreadState != System.Threading.ThreadState.Running)
                {
                    FLG_IsStart = true;
                    threadDelegate = new ThreadStart(MAIN);
                    thread = new Thread(threadDelegate);
                    thread.IsBackground = true;
                    thread.Start();
                }
        }

        /// <summary>
        /// Предварительная конфигурация
        /// </summary>
        public bool LoadData()
        {
            // Stays false unless GD.TICKER reports that the instrument was found.
            bool x = false;
            // Open throws straight out of LoadData (and START) if the DSN cannot be reached,
            // leaving FLG_IsStart false.
            connection = new OdbcConnection(NUK.ConnectionString);
            connection.Open();
            //запрос
            GD.TICKER(connection, NUK.TableCompanies, NUK.ID, out id, out cc, out stepPoint, out PunktVal, out x);
            //если ок
            if (x)
            {
                //Select
                GBstr = "select * from " + NUK.TableCompanies + " where id = " + id.ToString();
                // Futures codes (SYS_IsRTS true) read position from TableLimitF; others use
                // TableLimit.
                if (!GD.SYS_IsRTS(cc))
                {
                    // Apostrophes are doubled for the SQL literal and a null ID becomes an empty
                    // string.
                    GBstrPOS = "select количество from " + NUK.TableLimit + " where код_бумаги = '" + (NUK.ID ?? "").Replace("'", "''") + "'";
                }
                else
                {
                    GBstrPOS = "select количество from " + NUK.TableLimitF + " where код_бумаги = '" + (NUK.ID ?? "").Replace("'", "''") + "'";
                }
                //стр-гу транзакций
                if (!GD.SYS_IsRTS(cc))
                {
                    // The manager is bound to the account and client code that match the
                    // instrument's market, chosen by the same cc test.
                    trMng = new ClientTransactionManager(NUK.STr_API, log, NUK.Qpath, NUK.TRIFileName, AccountMMVB, NUK.ID, clientCodeMMVB);
                }
                else
                {
                    trMng = new ClientTransactionManager(NUK.STr_API, log, NUK.Qpath, NUK.TRIFileName, AccountRTS, NUK.ID, clientCodeRTS);
                }
                GD.ENID_ADD(NUK.ID);
            }
            else
            {
                // On failure the connection is closed and dropped, so no half-configured state is
                // left for MAIN.
                connection.Close();
                connection = null;
            }
            return x;
        }

        /// <summary>
        /// выключениие обработчика
        /// </summary>
        public void UnLoad()
        {
            // The loop is stopped first, so it places no stop after the cancel below.
            try
            {
                // The loop is ended before the stops are cancelled; any exception, for example
                // from a thread that never started, is swallowed so the cleanup below still runs.
                thread.Abort();
                thread.Join();
            }
            catch
            {
            }
            //если включены СТОПЫ
            if (NUK.MODE_EXT)
            {
                // Runs before the connection is closed below, since the cancel needs it.
                GD.SYS_CANCEL_ALL_STOP(connection, NUK.TableStopOrder, NUK.ID,cc, trMng);//удал€ем все стоп ордера;
            }
            FLG_IsStart = false;

            if (connection != null)
            {
                connection.Close();
                connection = null;
            }
        }

        /// <summary>
        /// основной обработчик
        /// </summary>
        void MAIN()
        {
            // The old value starts at zero, so the first non-zero position read counts as a
            // change.
            int RES_WORK_LOTS = 0;//текущий коэффициент
            int RES_WORK_LOTS_OLD = 0;//предыдущий коэффициент
            double GB_PRICE = 0;
            // Tracks the single exchange stop order this loop placed; number zero means none is
            // known.
            STOP_ORDER STO = new STOP_ORDER();
            RES_STOP_PRICE = 0;//сброс
            // Clears stop orders left on the exchange before the first pass, so the loop starts
            // from a known state.
            if (NUK.MODE_EXT)
            {
                GD.SYS_CANCEL_ALL_STOP(connection, NUK.TableStopOrder, NUK.ID, cc, trMng);//удал€ем все стоп ордера;
            }

            while (FLG_IsStart)//главный цикл, который будет выполн€тьс€ пока
            {
                //1. ѕолучение позиции продавца на момент ко-ла
                if (!GD.SYS_IsRTS(cc))
                {
                    // Signed position in lots: positive is long, negative short.
                    RES_WORK_LOTS = GD.POS(connection, NUK.TableLimit, NUK.ID);
                }
                else
                {
                    RES_WORK_LOTS = GD.POS(connection, NUK.TableLimitF, NUK.ID);
                }
                //если нужно выр-ть нул поз
                RES_WORK_LOTS -= NUK.Null_Point;
                // Null_Point is subtracted first, so with a holding of 5 and Null_Point 3 the loop
                // manages 2 lots long; Demo then reduces that to 1.
                if (Demo)
                {
                    if (RES_WORK_LOTS > 0)
                    {
                        RES_WORK_LOTS = 1;
                    }
                    else if (RES_WORK_LOTS < 0)
                    {
                        RES_WORK_LOTS = -1;
                    }
                    else
                    {
                        RES_WORK_LOTS = 0;
                    }
                }
                //-------------------ћќƒ»‘»ј÷»я---------------------//
                //2. если измениласЃ поза
                if (RES_WORK_LOTS_OLD != RES_WORK_LOTS)
                {
                    // In internal mode only the price is reset, so GET_PR derives a new one; in
                    // external mode the exchange stops are cancelled as well.
                    if (NUK.MODE_INT)//если внутр тики
                    {
                        RES_STOP_PRICE = 0;
                    }
                    else
                    {
                        GD.SYS_CANCEL_ALL_STOP(connection, NUK.TableStopOrder, NUK.ID, cc, trMng);//удал€ем все стоп ордера; 
                        // A position that turns from long to short or back gets a new stop on its
                        // own side of the market.
                        if (RES_WORK_LOTS_OLD * RES_WORK_LOTS < 0) RES_STOP_PRICE = 0;
                    }
                }
                // Updated on every pass, so a change triggers the branch above only once.
                RES_WORK_LOTS_OLD = RES_WORK_LOTS;//задаем пред значение
                //3. если измениласЃ поза
                if (RES_WORK_LOTS != 0)
                {
                    // Reference price compared with the stop: mid price, or ask for a long and bid
                    // for a short.
                    GB_PRICE = GET_CPR(RES_WORK_LOTS);
                    //трейлинг
                    if (RES_STOP_PRICE == 0)
                    {
                        // First stop after a reset comes from GET_PR, already offset by
                        // STOP_Level.
                        RES_STOP_PRICE = GET_PR(RES_WORK_LOTS);
                    }
                    else
                    {
                        if (NUK.STOP_TrailStat)
                        {
                            if (RES_WORK_LOTS > 0)//если позиция положительная
                            {
                                // For example, with a stop of 100.00, STOP_Level 50 and PunktVal
                                // 0.01, the stop moves only above 100.50; a price of 100.70 moves
                                // it to 100.20, and only then is the new value sent out.
                                if (GB_PRICE > RES_STOP_PRICE + NUK.STOP_Level * PunktVal)//если цена улучшилась
                                {
                                    RES_STOP_PRICE = Math.Round(GB_PRICE - NUK.STOP_Level * PunktVal, stepPoint);//задаем текущий
                                    EV_D.OnLot(this, NUK.SYS_GLOB_TabNum, RES_STOP_PRICE);
                                }
                            }
                            else if (RES_WORK_LOTS < 0)//если позиция отрицательная
                            {
                                // Mirror of the long case: the stop moves down when the price
                                // falls more than STOP_Level points below it.
                                if (GB_PRICE < RES_STOP_PRICE - NUK.STOP_Level * PunktVal)//если цена улучшилась
                                {
                                    RES_STOP_PRICE = Math.Round(GB_PRICE + NUK.STOP_Level * PunktVal, stepPoint);//задаем текущий
                                    EV_D.OnLot(this, NUK.SYS_GLOB_TabNum, RES_STOP_PRICE);
                                }
                            }
                        }
                    }

                    //принимаем решение стоп или не стоп
                    if (NUK.MODE_INT)//все на стоп не работает
                    {
                        // Internal mode sends no stop order; the loop itself sells at market when
                        // the price reaches or passes the stop, and the non-zero check keeps an
                        // unset stop from firing.
                        if (RES_WORK_LOTS > 0)//позиция в лонг
                        {
                            if (GB_PRICE <= RES_STOP_PRICE && RES_STOP_PRICE != 0)//если условие сработки
                            {
                                if (NUK.STOP_CanAll)
                                {
                                    GD.SYS_CANCEL_ALL_TOTAL(connection, NUK.TableOrder, NUK.ID, cc, trMng);
                                }
                                if (NUK.STOP_REVERSE)
                                {
                                    // Doubling turns the close into a reversal: a long of 3 sells
                                    // 6 and ends short 3.
                                    RES_WORK_LOTS = RES_WORK_LOTS * 2;
                                }
                                // Direction argument 0 is used when closing a long and 1 when
                                // closing a short.
                                GD.SYS_MARKET_TOTAL(0, (Math.Abs(RES_WORK_LOTS)), connection, NUK.TableOrder, GBstr, stepPoint, cc, PunktVal, trMng, 30, ref orderG);
                                // Reset so the next pass, after reading the new position, derives
                                // a fresh stop.
                                RES_STOP_PRICE = 0;//сбрасываем цену
                                Thread.Sleep(50);
                            }
                        }
                        else if(RES_WORK_LOTS < 0)//если позиция в шорт
                        {
                            if (GB_PRICE >= RES_STOP_PRICE && RES_STOP_PRICE != 0)//если условие сработки
                            {
                                if (NUK.STOP_CanAll)
                                {
                                    GD.SYS_CANCEL_ALL_TOTAL(connection, NUK.TableOrder, NUK.ID, cc, trMng);
                                }
                                if (NUK.STOP_REVERSE)
                                {
                                    RES_WORK_LOTS = RES_WORK_LOTS * 2;
                                }
                                GD.SYS_MARKET_TOTAL(1, (Math.Abs(RES_WORK_LOTS)), connection, NUK.TableOrder, GBstr, stepPoint, cc, PunktVal, trMng, 30, ref orderG);
                                RES_STOP_PRICE = 0;//сбрасываем цену
                                Thread.Sleep(50);
                            }
                        }
                    }
                    else//все тики на екстернал стоп ордерах
                    {
                        // External mode keeps at most one tracked stop: it is placed when none is
                        // known and cancelled through EXT_CANCEL when it no longer matches, which
                        // clears STO.
                        if (RES_WORK_LOTS > 0)//позиция в лонг
                        {
                            if (STO.number == 0)
                            {
                                STO.lots = RES_WORK_LOTS;
                                STO.price = RES_STOP_PRICE;
                                EXT_CREATE(ref STO);
                            }
                            else if ((STO.lots != RES_WORK_LOTS && NUK.STOP_REVERSE == false) || (STO.lots != 2 * RES_WORK_LOTS && NUK.STOP_REVERSE) || (NUK.STOP_TrailStat && STO.price + NUK.STOP_EXT_RMV * PunktVal < RES_STOP_PRICE) || (!NUK.STOP_TrailStat && RES_STOP_PRICE != STO.price))
                            {
                                // Replaces the stop when its lot count differs from the position
                                // (doubled under STOP_REVERSE, as EXT_CREATE stores it), or
                                // without trailing when the price differs at all, or with trailing
                                // when the new stop is more than STOP_EXT_RMV points better; for
                                // example, 99.80 with RMV 10 and PunktVal 0.01 is replaced only
                                // once the stop exceeds 99.90.
                                EXT_CANCEL(ref STO);
                            }
                        }
                        else if (RES_WORK_LOTS < 0)//позиция в шорт
                        {
                            if (STO.number == 0)
                            {
                                STO.lots = RES_WORK_LOTS;
                                STO.price = RES_STOP_PRICE;
                                EXT_CREATE(ref STO);
                            }
                            else if ((STO.lots != RES_WORK_LOTS && NUK.STOP_REVERSE == false) || (STO.lots != 2 * RES_WORK_LOTS && NUK.STOP_REVERSE) || (NUK.STOP_TrailStat && STO.price - NUK.STOP_EXT_RMV * PunktVal > RES_STOP_PRICE) || (!NUK.STOP_TrailStat && RES_STOP_PRICE != STO.price))
                            {
                                // Short mirror: with trailing, replacement needs the stop to fall
                                // more than STOP_EXT_RMV points below the placed price.
                                EXT_CANCEL(ref STO);
                            }
                        }
                    }
                }
                else//на нуле
                {
                    // While flat, zero is sent out as the stop price and, in external mode, all
                    // stop orders are cancelled on every pass.
                    EV_D.OnLot(this, NUK.SYS_GLOB_TabNum, 0);
                    RES_STOP_PRICE = 0;//сбрасываем цену
                    if (!NUK.MODE_INT)
                    {
                        GD.SYS_CANCEL_ALL_STOP(connection, NUK.TableStopOrder, NUK.ID, cc, trMng);//удал€ем все стоп ордера; 
                    }
                }
                //засыпаем главный таймер
                Thread.Sleep(90);
                //конец цикла
            }
        }


        /// <summary>
        /// STO.lots is doubled under STOP_REVERSE, so the stored count is what the stop trades; the
        /// loop repeats the transaction until a non-zero order number is read back, with no limit
        /// on attempts.
        /// </summary>
        void EXT_CREATE(ref STOP_ORDER STO)
        {
            GDFU_TAB_STOPORDERS TAB_STOP = new GDFU_TAB_STOPORDERS();
            TransactionData td = null;
            string Q = "";
            //переключение
            if (NUK.STOP_REVERSE)
            {
                STO.lots = STO.lots * 2;
            }
            while (STO.number == 0)
            {
                td = null;
                if (STO.lots > 0)
                {
                    // A long gets a selling stop triggered at STO.price with a limit STOP_EXT_OTS
                    // points lower; for example, stop 99.80, OTS 20 and PunktVal 0.01 give a limit
                    // of 99.60.
                    td = trMng.CreateSellingStopTransaction(Math.Round(STO.price - NUK.STOP_EXT_OTS * PunktVal, stepPoint), Math.Abs(STO.lots), (cc), STO.price);
                }
                else
                {
                    td = trMng.CreateBuyingStopTransaction(Math.Round(STO.price + NUK.STOP_EXT_OTS * PunktVal, stepPoint), Math.Abs(STO.lots), (cc), STO.price);
                }
                // The pause gives the order time to appear in the stop table before it is looked
                // up by transaction ID.
                trMng.ExecuteTransactions(new TransactionData[] { td });
                Thread.Sleep(100);
                Q = "select * from " + NUK.TableStopOrder + " where ID_транзакции = " + td.TrID.ToString();
                GD.SYS_TABSTOP_GET_EXIST_ALL(connection, Q, ref TAB_STOP, 60);
                STO.number = TAB_STOP.ORD_Number;
            }
        }

        /// <summary>
        /// Sends a kill transaction for STO.number and rereads the stop table until the order shows
        /// as withdrawn or executed, then clears STO.
        /// </summary>
        void EXT_CANCEL(ref STOP_ORDER STO)
        {
            GDFU_TAB_STOPORDERS TAB_STOP = new GDFU_TAB_STOPORDERS();
            string Q = "";
            TransactionData td = null;
            while (TAB_STOP.ORD_Status != "Снята" && TAB_STOP.ORD_Status != "Исполнена")
            {
                //cycle
                td = null;
                //готовим
                td = trMng.CreateBuyingTransaction(1, 1, "GAZP");//тн ф-номинал по котор кот сек-т
                // The buy transaction only supplies a base object, which is turned into a kill of
                // a stop order for cc.
                td = trMng.CreateKilledTakeTransaction(td, (cc));//это стоп
                // The exchange order number read back in EXT_CREATE identifies which stop to
                // remove.
                td.OrderKey = STO.number;//это нам ордер присваивает
                trMng.ExecuteTransactions(new TransactionData[] { td });
                Thread.Sleep(100);
                //применяем
                Q = "select * from " + NUK.TableStopOrder + " where номер_заявки = " + STO.number.ToString();
                GD.TAB_STOP_ORD_GET_ALL(connection, Q, ref TAB_STOP);
            }
            //сстируем
            STO.Clear();
        }

        /// <summary>
        /// цена РR РN
        /// </summary>
        /// <param name="RES_WORK_LOTS"></param>
        /// <returns></returns>
        double GET_PR(int RES_WORK_LOTS)
        {
            // Initial stop price: the last trade when STOP_GET_LTR is set, falling back to mid or
            // ask/bid when that returns zero, then moved STOP_Level points against the position.
            double result = 0;
            double ask = 0;
            double bid = 0;
            if (NUK.STOP_GET_LTR)
            {
                result = GD.TabTrades_GetLstRR(connection, NUK.ID, stepPoint);
            }
            if (result == 0 || !NUK.STOP_GET_LTR)
            {
                if (NUK.PRICE_MID)
                {
                    result = GD.Get_MidPrice(connection, GBstr, stepPoint);
                    // The mid is snapped to the point grid: 100.237 with PunktVal 0.05 gives
                    // 2004.74, rounded to 2005, times 0.05 is 100.25.
                    result = Math.Round(result / PunktVal, 0) * PunktVal;
                    result = Math.Round(result, stepPoint);
                }
                else
                {
                    GD.Get_TableASKBID(connection, GBstr, stepPoint, out ask, out bid);
                    if (RES_WORK_LOTS > 0)//если лонг
                    {
                        result = ask;//рабочий аск
                    }
                    else if (RES_WORK_LOTS < 0)//если шорт
                    {
                        result = bid;//рабочий бид
                    }
                }
            }
            //учитываем отступ
            if (RES_WORK_LOTS > 0)//если лонг
            {
                // For example, an ask of 100.25 with STOP_Level 30 and PunktVal 0.01 gives a long
                // stop at 99.95.
                result = Math.Round(result - NUK.STOP_Level * PunktVal, stepPoint);
            }
            else if (RES_WORK_LOTS < 0)//если шорт
            {
                result = Math.Round(result + NUK.STOP_Level * PunktVal, stepPoint);
            }
            // Every newly derived stop is sent out, including one computed just after a reset.
            EV_D.OnLot(this, NUK.SYS_GLOB_TabNum, result);
            return result;
        }

        double GET_CPR(int RES_WORK_LOTS)
        {
            // Same price choice as GET_PR but without the last trade and without the offset; with
            // a flat position in ask/bid mode it stays zero.
            double result = 0d;
            double ask;
            double bid;
            if (NUK.PRICE_MID)
            {
                result = GD.Get_MidPrice(connection, GBstr, stepPoint);
                result = Math.Round(result / PunktVal, 0) * PunktVal;
                result = Math.Round(result, stepPoint);
            }
            else
            {
                GD.Get_TableASKBID(connection, GBstr, stepPoint, out ask, out bid);
                if (RES_WORK_LOTS > 0)//если лонг
                {
                    result = ask;
                }
                else if (RES_WORK_LOTS < 0)//если шорт
                {
                    result = bid;
                }
            }
            return result;
        }

        /// <summary>
        /// Closing runs on its own background thread, so the caller returns at once; CC_MODE is set
        /// before Start, so the new thread sees the mode for this call.
        /// </summary>
        public void CloseX(bool IsReverse)
        {
            if (!Demo)
            {
                if (!IsReverse)//если не нужно переключить
                {
                    threadDelegateCLS = new ThreadStart(CLS);
                    threadCLS = new Thread(threadDelegateCLS);
                    threadCLS.IsBackground = true;
                    CC_MODE = 0;
                    threadCLS.Start();
                }
                else
                {
                    threadDelegateCLS = new ThreadStart(CLS);
                    threadCLS = new Thread(threadDelegateCLS);
                    threadCLS.IsBackground = true;
                    CC_MODE = 1;
                    threadCLS.Start();
                }
            }
        }

        /// <summary>
        /// Reads the position the same way MAIN does, doubles it in reverse mode and sends one
        /// market order for the result; for example, a short of 4 reversed becomes -8, so 8 are
        /// bought and the position ends long 4.
        /// </summary>
        void CLS()
        {
            int RES_WORK_LOTS = 0;//текущий коэффициент
            // Copied once, so later changes to CC_MODE do not affect this run.
            int CC_MODEL = CC_MODE;
            //1. ѕолучение позиции продавца на момент ко-ла
            if (!GD.SYS_IsRTS(cc))
            {
                RES_WORK_LOTS = GD.POS(connection, NUK.TableLimit, NUK.ID);
            }
            else
            {
                RES_WORK_LOTS = GD.POS(connection, NUK.TableLimitF, NUK.ID);
            }
            RES_WORK_LOTS -= NUK.Null_Point;
            //если keys
            if (CC_MODEL == 1)
            {
                RES_WORK_LOTS = 2 * RES_WORK_LOTS;
            }
            if (RES_WORK_LOTS > 0)
            {
                GD.SYS_MARKET_TOTAL(0, (Math.Abs(RES_WORK_LOTS)), connection, NUK.TableOrder, GBstr, stepPoint, cc, PunktVal, trMng, 30, ref orderG);
            }
            if (RES_WORK_LOTS < 0)
            {
                GD.SYS_MARKET_TOTAL(1, (Math.Abs(RES_WORK_LOTS)), connection, NUK.TableOrder, GBstr, stepPoint, cc, PunktVal, trMng, 30, ref orderG);
            }
        }

        /// <summary>
        /// Standard designer cleanup: owned components are released before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimal designer setup; it only creates the components container and sets font-based
        /// scaling.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }

    /// <summary>
    /// Plain per-instrument record for a strike-and-offset bot: the current position, start and
    /// block flags, and the same resolved instrument values that LoadData fills for the control
    /// (id, stepPoint, PunktVal, cc, GBstr).
    /// </summary>
    public class CompanyDataBOT
    {
        public double MAIN_STRIKE = 0;//цена страйка
        public double MAIN_OTSTUP = 0;//Отступ
        public int MAIN_CurPos = 0;//тек поз
        //жизнь
        public bool IsStarted = false;
        public bool IsBlock = false;
        //Перенменные

        public int id;//внутр переменнная инструмент
        public int stepPoint;//дробность
        public double PunktVal;//за пункт

        public string MAIN_ID = "";
        public int MAIN_Lots = 1;
        public string cc = "";
        public string GBstr = "";

        public string ConnectionString = "Dsn=beldazo";
        public string TableCompanies = "эмитенты";
        public string TableOrder = "заявки";
        public string TableSdelki = "сделки";
        public string TableLimit = "лимиты";
        public string TableLimitF = "лимитыРТС";
        public string TableGlass = "стакан";
    }
}
