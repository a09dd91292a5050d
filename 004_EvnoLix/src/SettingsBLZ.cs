/*
 * Holds the trading settings and persists them as XML in configBLZ.xml, a relative name resolved
 * against the working directory. When the file is missing, Load writes a default instance first
 * and then deserializes from disk, so a new file takes the same read path as an existing one.
 * SettingsBLZ keeps a list of per-company CompanyDataBLZ records along with global table names,
 * transaction file paths, DSN connection strings, main window position and account codes.
 * XmlSerializer reads and writes only public fields and public read-write properties, which is why
 * each private field is exposed through a property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Per-company settings record. Every member is a public field, so XmlSerializer stores each
    /// one as an element named after it. Renaming a field makes existing files fall back to that
    /// field's initializer value.
    /// </summary>
    public class CompanyDataBLZ
    {       
        //----------ид
        public string ID;
        public bool REGUP_ID = true;
        //----------позиция
        public int Null_Point;
        //----------котировки
        public bool PRICE_BST;
        /// <summary>
        /// In each of the pairs PRICE_BST/PRICE_MID, MODE_INT/MODE_EXT and
        /// ORDERS_MODE_BaS/ORDERS_MODE_ALL, only the second member starts true.
        /// </summary>
        public bool PRICE_MID = true;
        //----------режим работы - ВБ
        public bool MODE_INT;
        public bool MODE_EXT = true;
        //----------настройки окна
        public int BLZ_X = 100;
        public int BLZ_Y = 100;
        public bool BLZ_TOP;
        //----------стоп заявки и таблица
        public bool STOP_STATUS = true;
        public bool STOP_TrailStat;
        public int STOP_Level = 10;
        public bool STOP_CanAll;
        public int STOP_EXT_RMV = 20;
        public int STOP_EXT_OTS = 50;
        public bool STOP_EXT_CANSTOP = true;
        //----------лимитные заявки и таблица
        public bool ORDERS_STATUS;
        public int ORDERS_COUNT = 1;
        public bool ORDERS_MODE_BaS;
        public bool ORDERS_MODE_ALL = true;
        //----------информационное окно
        public bool InfRTS = true;
        public bool InfMMVB;
        public bool InfD1;
        public bool InfD2;
        //----------таблица оракула
        public bool Q1 = true;
        public bool Q2;

        //----------перем
        public string TableCompanies = "эмитенты";
        public string TableOrder = "заявки";
        public string TableSdelki = "сделки";
        public string TableLimit = "лимиты";
        public string TableLimitF = "лимитыРТС";
        public string TableStopOrder = "стоп_заявки";

        /// <summary>
        /// These default transaction file paths and DSN match the unsuffixed defaults of
        /// SettingsBLZ. ID, Account and ClientCode stay null until set, and XmlSerializer omits
        /// null strings when writing.
        /// </summary>
        public string TRIFileName = "C:\\PrivodKurz\\transactions\\trin.tri";
        public string TROFileName = "C:\\PrivodKurz\\transactions\\trout.tro";
        public string ConnectionString = "Dsn=privodkurz";

        public bool STr_File = true;
        public bool STr_API;
        public string Qpath = "";

        public string Account; 
        public string ClientCode;
        //----------[perem]
    }

    [Serializable]
    public class SettingsBLZ
    {
        private const string settingsFileName = "configBLZ.xml";
        
        /// <summary>
        /// Serialization view of funds. The getter returns a fresh array, so adding or removing
        /// elements in it leaves the stored list unchanged, while edits to the CompanyDataBLZ
        /// objects inside do show, since those objects are shared. The setter replaces the list
        /// with a copy of the given array, and a null array makes the List constructor throw
        /// ArgumentNullException.
        /// </summary>
        public CompanyDataBLZ[] Funds
        {
            get
            {
                return funds.ToArray();
            }
            set
            {
                funds = new List<CompanyDataBLZ>(value);
            }
        }//список настроек компаний Фондов

        //----------[perem]
        public string TableCompanies
        {
            get { return tableCompanies; }
            set { tableCompanies = value; }
        }

        public string TableCompaniesI
        {
            get { return tableCompaniesI; }
            set { tableCompaniesI = value; }
        }

        public string TableSdelki
        {
            get { return tableSdelki; }
            set { tableSdelki = value; }
        }

        public string TableOrder
        {
            get { return tableOrder; }
            set { tableOrder = value; }
        }

        public string TableLimit
        {
            get { return tableLimit; }
            set { tableLimit = value; }
        }

        public string TableLimitF
        {
            get { return tableLimitF; }
            set { tableLimitF = value; }
        }

        //----------[perem_Q1]
        public string TRIFileName
        {
            get { return triFileName; }
            set { triFileName = value; }
        }

        public string TROFileName
        {
            get { return troFileName; }
            set { troFileName = value; }
        }

        public string TRIFileNameQ1
        {
            get { return triFileNameQ1; }
            set { triFileNameQ1 = value; }
        }

        public string TROFileNameQ1
        {
            get { return troFileNameQ1; }
            set { troFileNameQ1 = value; }
        }

        //----------[perem_Q2]
        public string TRIFileNameQ2
        {
            get { return triFileNameQ2; }
            set { triFileNameQ2 = value; }
        }

        public string TROFileNameQ2
        {
            get { return troFileNameQ2; }
            set { troFileNameQ2 = value; }
        }

        //----------Dsn
        public string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        public string ConnectionStringQ1
        {
            get { return connectionStringQ1; }
            set { connectionStringQ1 = value; }
        }

        public string ConnectionStringQ2
        {
            get { return connectionStringQ2; }
            set { connectionStringQ2 = value; }
        }
        //----------[perem_Q2]
        public string ConnectionStringSDQ1
        {
            get { return connectionStringSDQ1; }
            set { connectionStringSDQ1 = value; }
        }

        public string ConnectionStringSDQ2
        {
            get { return connectionStringSDQ2; }
            set { connectionStringSDQ2 = value; }
        }
        //----------------------------------------------API
        public bool Connection;
        public bool ConnectionX; 

        /// <summary>
        /// Starts with one default record. On load, XmlSerializer constructs the object first and
        /// replaces this list only if the file contains a Funds element, so a file without one
        /// still yields a single default record.
        /// </summary>
        private List<CompanyDataBLZ> funds = new List<CompanyDataBLZ>() { new CompanyDataBLZ() };

        private string tableCompanies = "эмитенты";
        private string tableCompaniesI = "инд";
        private string tableSdelki = "сделки";
        private string tableOrder = "заявки";
        private string tableLimit = "лимиты";
        private string tableLimitF = "лимитыРТС";

        private string triFileName = "C:\\PrivodKurz\\transactions\\trin.tri";
        private string troFileName = "C:\\PrivodKurz\\transactions\\trout.tro";
        
        /// <summary>
        /// The Q1 defaults repeat the unsuffixed paths, while the Q2 defaults point to the
        /// transactionsX folder. The Q2 DSNs below likewise carry an X suffix.
        /// </summary>
        private string triFileNameQ1 = "C:\\PrivodKurz\\transactions\\trin.tri";
        private string troFileNameQ1 = "C:\\PrivodKurz\\transactions\\trout.tro";

        private string triFileNameQ2 = "C:\\PrivodKurz\\transactionsX\\trin.tri";
        private string troFileNameQ2 = "C:\\PrivodKurz\\transactionsX\\trout.tro";

        private string connectionString = "Dsn=privodkurz";
        private string connectionStringQ1 = "Dsn=privodkurz";
        private string connectionStringQ2 = "Dsn=privodkurzX";

        private string connectionStringSDQ1 = "Dsn=kurzinfo";
        private string connectionStringSDQ2 = "Dsn=kurzinfoX";

        /// <summary>
        /// Main window defaults: MainSL and KeyEnabled start true, and the position starts at 200,
        /// 200.
        /// </summary>
        public bool MainSL = true;
        public int MainX = 200;
        public int MainY = 200;
        public bool KeyEnabled = true;

        /// <summary>
        /// The plain, M and F account/client pairs share the same defaults, while D1 and D2 start
        /// with their own distinct codes.
        /// </summary>
        private string account = "NL0011100043";
        private string clientCode = "qtest361";

        private string accountM = "NL0011100043";
        private string clientCodeM = "qtest361";

        private string accountF = "NL0011100043";
        private string clientCodeF = "qtest361";

        private string accountD1 = "ACD1";
        private string clientCodeD1 = "CLCODED1";

        private string accountD2 = "ACD2";
        private string clientCodeD2 = "CLCODED2";

        public static SettingsBLZ Load()
        {
            FileStream f;
            // A missing file is created empty and closed before Save runs. Save then opens it with
            // FileMode.Create, which truncates it and writes the default settings, so the
            // deserialization below always has XML to read.
            if (!File.Exists(settingsFileName))
            {
                f = File.Create(settingsFileName);
                f.Close();
                SettingsBLZ s = new SettingsBLZ();
                Save(s);
            }    
            XmlSerializer xs = new XmlSerializer(typeof(SettingsBLZ));
            f = File.OpenRead(settingsFileName);

            // Deserialize throws InvalidOperationException when the file content cannot be read as
            // a SettingsBLZ document, for example after a hand edit breaks the XML.
            SettingsBLZ s2 = xs.Deserialize(f) as SettingsBLZ;
            f.Close();

            return s2;
        }

        /// <summary>
        /// Overwrites configBLZ.xml completely, because FileMode.Create truncates an existing file
        /// before the new XML is written.
        /// </summary>
        public static void Save(SettingsBLZ s)
        {
            XmlSerializer xs = new XmlSerializer(typeof(SettingsBLZ));
            FileStream f = new FileStream(settingsFileName, FileMode.Create);
            xs.Serialize(f, s);
            f.Close();
        }

        /// <summary>
        /// Returns the live list, not a copy, so additions here change what Funds and Save see.
        /// Nothing reaches disk until Save is called with this instance.
        /// </summary>
        public List<CompanyDataBLZ> GetFundsList()
        {
            return funds;
        }
        //----------[perem_metod]

        public string Account
        {
            get { return account; }
            set { account = value; }
        }

        public string ClientCode
        {
            get { return clientCode; }
            set { clientCode = value; }
        }

        public string AccountM
        {
            get { return accountM; }
            set { accountM = value; }
        }

        public string ClientCodeM
        {
            get { return clientCodeM; }
            set { clientCodeM = value; }
        }

        public string AccountF
        {
            get { return accountF; }
            set { accountF = value; }
        }

        public string ClientCodeF
        {
            get { return clientCodeF; }
            set { clientCodeF = value; }
        }

        public string AccountD1
        {
            get { return accountD1; }
            set { accountD1 = value; }
        }

        public string ClientCodeD1
        {
            get { return clientCodeD1; }
            set { clientCodeD1 = value; }
        }

        public string AccountD2
        {
            get { return accountD2; }
            set { accountD2 = value; }
        }

        public string ClientCodeD2
        {
            get { return clientCodeD2; }
            set { clientCodeD2 = value; }
        }
    }
}
