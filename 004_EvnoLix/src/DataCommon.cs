/*
 * Holds the program's persisted configuration: SettingsUBT keeps global table names, transaction
 * file paths, connection strings and account codes, plus a list of CompanyDataUBT records whose
 * public fields carry per-issuer trading parameters. Load reads the whole object graph from an XML
 * file through XmlSerializer, and first writes a default instance if the file is absent; Save
 * writes it back, so every public field and read/write property of both classes round-trips. The
 * issuer list lives in a private List that is exposed two ways: Funds hands out and accepts array
 * copies, which is what the serializer uses, while GetFundsList returns the live list, so edits
 * made through it are what the next Save persists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace EvnoLix
{
    /// <summary>
    /// Параметры эмитента.
    /// </summary>
    public class CompanyDataUBT
    {


        // MM ORDER VARIABLES
            public double AN_CMX_KOEF = 120.0;

            /// <summary>
            /// Fields with no initializer start at zero, false or null. When the XML has no element
            /// for a field, Load leaves its starting value in place, because the serializer
            /// constructs the object before filling it.
            /// </summary>
            public int M2_SPRD;
                    public int M2_STEPPERES = 5;
                    public int M2_OTS;
                    public int M2_FIXDOX;
                    public int M2_FILTER;
                    public int M2_MMSTOPTIME;
                    public int M2_STOP;

            // CLOSE ORDER VARIABLES
            
                    public bool EXE_ORDER_STATUS = false;

                    public string ID = "";
                    public int Lots = 1;

                    public int GLB_Prosadka = 1000;
                    public int PB_Size_POD;
                    public int PB_Deep;
                    public int PB_Size_ESH;
                    public int PB_Size_MINoESH;
                    public int PB_OUR_ORDERPLACE;
                    public int PB_SUMMICATOR = 5;
                    public int PB_SUMMICATOR_ESH = 5;
                    public int SB_PRICE_RANGE;
                    public int SB_KILLER_ORDER;
                    public int SB_SUMKILL_ORDERS;
                     
                    /// <summary>
                    /// The S1_ close-order values and the S11_ values below form two parallel
                    /// groups with matching names and defaults (1, 30, 50, 70, 100, 100), so
                    /// changing a default in one group does not carry over to the other.
                    /// S1_TimeLock is the one member with no S11_ counterpart.
                    /// </summary>
                    public int S1_CLOSE_KILLER_LOT =  1;
                    public int S1_CLOSE_KILLER_LVL = 1;
                    public int S1_CLOSE_UXOD_LVL = 1;
                    public int S1_CLOSE_SPRD_FOR_PAS = 1;                   
                    public int S1_TimeLock;
                    public int S1_CLOSE_TAKE = 1;
                    public int S1_CLOSE_PROSADKA = 30;
                    public int S1_CLOSE_TRAIL = 50;
                    public int S1_CLOSE_TRAIL2 = 70;                  
                    public int S1_CLOSE_TRAIL2_POINT = 100;
                    public int S1_CLOSE_MM_STOP = 100;

            // SECOND SYMBOL CLOSE ORDER VARIABLES
         
                    public bool EXE_ORDER_STATUS11 = false;
                    public bool EXE_ORDER_STATUS02 = false;

                    
                    /// <summary>
                    /// The fields suffixed 11 repeat the PB_ and SB_ group above with the same
                    /// defaults, including 5 for both summicator fields. They are stored
                    /// independently in each record.
                    /// </summary>
                    public int PB_Size_POD11;
                    public int PB_Deep11;
                    public int PB_Size_ESH11;
                    public int PB_Size_MINoESH11;
                    public int PB_OUR_ORDERPLACE11;
                    public int PB_SUMMICATOR11 = 5;
                    public int PB_SUMMICATOR_ESH11 = 5;
                    public int SB_PRICE_RANGE11;
                    public int SB_KILLER_ORDER11;
                    public int SB_SUMKILL_ORDERS11;

                    public int S11_CLOSE_KILLER_LOT = 1;
                    public int S11_CLOSE_KILLER_LVL = 1;
                    public int S11_CLOSE_UXOD_LVL = 1;
                    public int S11_CLOSE_SPRD_FOR_PAS = 1;                   
                    public int S11_CLOSE_TAKE = 1;
                    public int S11_CLOSE_PROSADKA = 30;
                    public int S11_CLOSE_TRAIL = 50;
                    public int S11_CLOSE_TRAIL2 = 70;                   
                    public int S11_CLOSE_TRAIL2_POINT = 100;
                    public int S11_CLOSE_MM_STOP = 100;

            // AUTO-NEWS AND AUTO-MM DIALOG VARIABLES

                    public int AN_MM_TIME = 1;
                    public int AN_MM_IGNOR;
                    public int AN_SPRD = 1;
                    
            // AUTO-SOUND-EVENT VARIABLES

                    public bool SND_MM_enabled = false;
                    public string SND_MM_path = "";
                    public int SND_MM_val = 1;
            
            // AUTO-MESSAGE VARIABLES

                    public bool InfMMVB = false;
                    public bool InfD1 = false;
                    public bool InfD2 = false;
                    public bool PLMMVB = false;
                    public bool Q2 = false;

                    /// <summary>
                    /// Each record builds its own three UBT_SDM_SMTF instances, so records never
                    /// share these objects. Because they are public fields of a serialized type,
                    /// they are written and read as nested XML elements, which means XmlSerializer
                    /// must be able to handle that type as well.
                    /// </summary>
                    public UBT_SDM_SMTF SMTF_SP = new UBT_SDM_SMTF();
                    public UBT_SDM_SMTF SMTF_DX = new UBT_SDM_SMTF();
                    public UBT_SDM_SMTF SMTF_MM = new UBT_SDM_SMTF();
                    public int SMTF_TIMEVALUE = 100;
                    public int SMTF_TTL = 100;
            
            // SMMINFO SYMBOL PARAMETERS

                    public string DATA_FilePath_SP = "";
                    public string DATA_FilePath_DAX = "";
                    public bool InfRTS = true;
                    
                    public bool PLRTS = true;
                    public bool Q1 = true;

            // TABLE AND CONNECTION PARAMETERS

                    public string TableCompanies = "эмитенты";
                    /// <summary>
                    /// These table names, file paths and connection string repeat the defaults of
                    /// the same-named SettingsUBT properties. They are separate fields stored in
                    /// each record, so editing one copy leaves the other unchanged.
                    /// </summary>
                    public string TableOrder = "заявки";
                    public string TableSdelki = "сделки";
                    public string TableLimit = "лимиты";
                    public string TableLimitF = "лимитыРТС";
                    public string TableGlass = "стакан";
                    public string TRIFileName = @"C:\PrivodZaldato\transactions\trin.tri";
                    public string TROFileName = @"C:\PrivodZaldato\transactions\trout.tro";
                    public string ConnectionString = "Dsn=privodkurz";
                    public string connectionStringGlass = "Dsn=ZaldatoGlass";
            
            // ROBOT PARAMETERS
                   public string Account;
                   /// <summary>
                   /// Account and ClientCode have no initializer and stay null until assigned,
                   /// unlike the same-named SettingsUBT properties, which start with non-null
                   /// defaults.
                   /// </summary>
                   public string ClientCode;
                   /// <summary>
                   /// STr_API and STr_File are independent flags with opposite defaults, and
                   /// nothing here stops both being true or both false.
                   /// </summary>
                   public bool   STr_API = false;
                   public bool STr_File = true;
                   public string Qpath = "";

    }


    /// <summary>
    /// Настройки приложения.
    /// </summary>
    [Serializable]
    public class SettingsUBT
    {
        /// <summary>
        /// Список эмитентов.
        /// </summary>

        // Список эмитентов
        private List<CompanyDataUBT> funds = new List<CompanyDataUBT>(new CompanyDataUBT[] { new CompanyDataUBT() });
        /// <summary>
        /// Each get returns a new array, so replacing an element slot in the result does not change
        /// the stored list. The records themselves are shared references, though, so edits to their
        /// fields do stick.
        /// </summary>
        public CompanyDataUBT[] Funds
        {
            get
            {
                return this.funds.ToArray();
            }
            set
            {
                // The setter copies the incoming array into a new list, which drops the default
                // single record. XmlSerializer fills an array-typed property by building the array
                // and then calling this setter, so a loaded file replaces the default entry rather
                // than appending to it. A null value makes the List constructor throw
                // ArgumentNullException.
                this.funds = new List<CompanyDataUBT>(value);
            }
        }


        // таблица настроек эмитентов
        private string tableCompanies = "эмитенты";
        /// <summary>
        /// These table-name properties are plain get/set wrappers. XmlSerializer writes them under
        /// their property names and never writes the private fields behind them directly.
        /// </summary>
        public string TableCompanies
        {
            get { return tableCompanies; }
            set { tableCompanies = value; }
        }

        private string tableCompaniesI = "инд";
        public string TableCompaniesI
        {
            get { return tableCompaniesI; }
            set { tableCompaniesI = value; }
        }


        // таблица исполнений заявок
        private string tableSdelki = "сделки";
        public string TableSdelki
        {
            get { return tableSdelki; }
            set { tableSdelki = value; }
        }

        // таблица состояния выставленных заявок
        private string tableOrder = "заявки";
        public string TableOrder
        {
            get { return tableOrder; }
            set { tableOrder = value; }
        }

        // таблица лимитов на ММВБ
        private string tableLimit = "лимиты";
        public string TableLimit
        {
            get { return tableLimit; }
            set { tableLimit = value; }
        }

        // таблица лимитов на РТС
        private string tableLimitF = "лимитыРТС";
        public string TableLimitF
        {
            get { return tableLimitF; }
            set { tableLimitF = value; }
        }

        // Main Form Position
        public bool MainSL = true;
        /// <summary>
        /// MainX and MainY default to 200 each. Being public fields, they are saved and restored by
        /// Save and Load along with MainSL and KeyEnabled.
        /// </summary>
        public int MainX = 200; 
        public int MainY = 200;
        public bool KeyEnabled = true;

        //Локальная папка для передачи файлов с приказами при работе в Квике, файл-вход
        private string triFileName = @"C:\PrivodZaldato\transactions\trin.tri";
        public string TRIFileName
        {
            get { return triFileName; }
            set { triFileName = value; }
        }

        //Локальная папка для передачи файлов с приказами при работе в Квике, файл-выход
        private string troFileName = @"C:\PrivodZaldato\transactions\trout.tro";
        public string TROFileName
        {
            get { return troFileName; }
            set { troFileName = value; }
        }

        //Локальная папка для передачи файлов с приказами при работе в Квике, файл-вход
        private string triFileNameQ1 = @"C:\PrivodZaldato\transactions\trin.tri";
        /// <summary>
        /// The Q1 file names start equal to the unsuffixed TRIFileName and TROFileName defaults,
        /// while the Q2 pair below defaults to a different folder. Each is a separate value that
        /// can be edited on its own.
        /// </summary>
        public string TRIFileNameQ1
        {
            get { return triFileNameQ1; }
            set { triFileNameQ1 = value; }
        }

        //Локальная папка для передачи файлов с приказами при работе в Квике, файл-выход
        private string troFileNameQ1 = @"C:\PrivodZaldato\transactions\trout.tro";
        public string TROFileNameQ1
        {
            get { return troFileNameQ1; }
            set { troFileNameQ1 = value; }
        }

        private string triFileNameQ2 = @"C:\PrivodZaldato\transactionsX\trin.tri";
        public string TRIFileNameQ2
        {
            get { return triFileNameQ2; }
            set { triFileNameQ2 = value; }
        }

        //Локальная папка для передачи файлов с приказами при работе в Квике, файл-выход
        private string troFileNameQ2 = @"C:\PrivodZaldato\transactionsX\trout.tro";
        public string TROFileNameQ2
        {
            get { return troFileNameQ2; }
            set { troFileNameQ2 = value; }
        }

        //Строка соединения с БД
        private string connectionString = "Dsn=privodkurz";
        public string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        
        //Строка соединения с БД
        private string connectionStringQ1 = "Dsn=privodkurz";
        /// <summary>
        /// ConnectionStringQ1 starts with the same default as ConnectionString. The Q2 string, like
        /// the SDQ2 one below, differs from its Q1 counterpart.
        /// </summary>
        public string ConnectionStringQ1
        {
            get { return connectionStringQ1; }
            set { connectionStringQ1 = value; }
        }

        private string connectionStringQ2 = "Dsn=privodkurzX";
        public string ConnectionStringQ2
        {
            get { return connectionStringQ2; }
            set { connectionStringQ2 = value; }
        }

        //Строка соединения с БД
        private string connectionStringSDQ1 = "Dsn=kurzinfo";
        public string ConnectionStringSDQ1
        {
            get { return connectionStringSDQ1; }
            set { connectionStringSDQ1 = value; }
        }

        private string connectionStringSDQ2 = "Dsn=kurzinfoX";
        public string ConnectionStringSDQ2
        {
            get { return connectionStringSDQ2; }
            set { connectionStringSDQ2 = value; }
        }

        // FOND OPTIONS

        public bool Connection = false;
        /// <summary>
        /// Connection and ConnectionX both default to false and are persisted, so whatever value
        /// they hold at Save time comes back on the next Load.
        /// </summary>
        public bool ConnectionX = false;

        private string account = "NL0011100043";
        /// <summary>
        /// The Account and ClientCode pairs with M, F, D1 and D2 suffixes are independent settings.
        /// The unsuffixed, M and F pairs share the same defaults, while D1 and D2 have their own.
        /// </summary>
        public string Account
        {
            get { return account; }
            set { account = value; }
        }
        private string clientCode = "qtest361";
        public string ClientCode
        {
            get { return clientCode; }
            set { clientCode = value; }
        }

        private string accountM = "NL0011100043";
        public string AccountM
        {
            get { return accountM; }
            set { accountM = value; }
        }
        private string clientCodeM = "qtest361";
        public string ClientCodeM
        {
            get { return clientCodeM; }
            set { clientCodeM = value; }
        }

        private string accountF = "NL0011100043";
        public string AccountF
        {
            get { return accountF; }
            set { accountF = value; }
        }
        private string clientCodeF = "qtest361";
        public string ClientCodeF
        {
            get { return clientCodeF; }
            set { clientCodeF = value; }
        }

        private string accountD1 = "ACD1";
        public string AccountD1
        {
            get { return accountD1; }
            set { accountD1 = value; }
        }

        private string clientCodeD1 = "CLCODED1";
        public string ClientCodeD1
        {
            get { return clientCodeD1; }
            set { clientCodeD1 = value; }
        }

        private string accountD2 = "ACD2";
        public string AccountD2
        {
            get { return accountD2; }
            set { accountD2 = value; }
        }
        private string clientCodeD2 = "CLCODED2";
        public string ClientCodeD2
        {
            get { return clientCodeD2; }
            set { clientCodeD2 = value; }
        }

        /// <summary>
        /// The name has no directory part, so Load and Save resolve it against the process's
        /// current working directory; changing that directory at run time points both methods at a
        /// different file.
        /// </summary>
        private const string settingsFileName = "configUBT.xml";

        /// <summary>
        /// Loads settings from XML-file.
        /// </summary>
        public static SettingsUBT Load()
        {
            // When no settings file exists, an empty file is created and closed before Save runs.
            // Save then opens it with FileMode.Create, which truncates it, and writes a default
            // SettingsUBT, so on a first run the read below finds a complete default document.
            if (!File.Exists(settingsFileName))
            {
                FileStream fileStream = File.Create(settingsFileName);
                fileStream.Close();
                SettingsUBT initial = new SettingsUBT();
                Save(initial);
            }

            // Deserialization goes through the public Funds setter and every other public member.
            // Elements missing from the file leave the constructor defaults in place, so a file
            // lacking some members still loads with defaults for them.
            XmlSerializer deserializer = new XmlSerializer(typeof(SettingsUBT));
            FileStream stream = File.OpenRead(settingsFileName);
            // Deserialize throws InvalidOperationException when the file content is not valid XML
            // for this type.
            SettingsUBT settings = deserializer.Deserialize(stream) as SettingsUBT;
            stream.Close();

            return settings;
        }

        /// <summary>
        /// Сохраняет все настройки в XML-файл.
        /// </summary>
        /// <param name="s">Экземпляр настроек.</param>
        public static void Save(SettingsUBT s)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(SettingsUBT));
            // FileMode.Create overwrites any existing file, so each Save replaces the whole file.
            // If Serialize throws partway, the file can be left holding only part of the document.
            FileStream stream = new FileStream(settingsFileName, FileMode.Create);
            serializer.Serialize(stream, s);
            stream.Close();
        }

        /// <summary>
        /// Returns the live backing list, not a copy, so records added or removed through it change
        /// what Funds returns and what the next Save writes. A later assignment to Funds swaps in a
        /// new list and leaves any previously returned reference detached.
        /// </summary>
        public List<CompanyDataUBT> GetFundsList()
        {
            return funds;
        }
    }
}
