/*
 * Holds the program's persisted settings and reads and writes them as XML. The settings are a few
 * public flag and number fields, a list of CompanyData entries, table names, pairs of transaction
 * file paths, strings of the form Dsn=name, and account and client code pairs. Load reads
 * config.xml through XmlSerializer, and first writes a file of defaults if none exists. Save
 * overwrites that file with the whole object. XmlSerializer stores public fields and public
 * read/write properties, so each private backing field below is saved through its property. Funds
 * hands out a copy of the list, while GetFundsList returns the live one.
 */
namespace EvnoLix
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlSerializer needs this class to be public with a parameterless constructor, which it has
    /// implicitly. The serializer builds an instance first and then assigns only the elements it
    /// finds in the file. So every initializer in this class becomes the default for a setting that
    /// is missing from an older config.xml.
    /// </summary>
    [Serializable]
    public class Settings
    {
        // Параметры программы
        public bool MainSL = true;
        /// <summary>
        /// Both coordinates default to 200 and are saved as plain integers, so any range checking
        /// is left to the code that reads them.
        /// </summary>
        public int MainX = 200;
        public int MainY = 200;
        public bool KeyEnabled = true;
        public bool FMtop = false;

        /// <summary>
        /// Two independent booleans and a path string. Qpath starts empty, so callers should expect
        /// an empty value until it is configured.
        /// </summary>
        public bool STr_File = true;
        public string Qpath = "";
        public bool STr_API = false;

        public bool CR_Mark = true;
        public int CR_Ots = 1;
        public bool CR_Lim = false;

        /// <summary>
        /// Only the NONE flag is true by default. Nothing in this class keeps the four flags
        /// mutually exclusive, so the file or the calling code decides which combinations occur.
        /// </summary>
        public bool SYNC_MONvsPRIB_Lots_NONE = true;
        public bool SYNC_MONvsPRIB_Lots = false;
        public bool SYNC_MONvsPRIB_Lots1 = false;
        public bool SYNC_MONvsPRIB_Lots2 = false;

        /// <summary>
        /// This property is the form in which the fund list is serialized. The getter builds a new
        /// array on every call, so replacing a slot in the returned array does not change the
        /// stored list. The setter replaces the whole list with a new one built from the given
        /// array. Passing null makes the List constructor throw ArgumentNullException.
        /// </summary>
        public CompanyData[] Funds
        {
            get
            {
                return funds.ToArray();
            }
            set
            {
                funds = new List<CompanyData>(value);
            }
        }

        /// <summary>
        /// The list starts with one default CompanyData, so a freshly created settings object, and
        /// the config.xml first written from it, holds exactly one fund entry.
        /// </summary>
        private List<CompanyData> funds = new List<CompanyData>(new CompanyData[] { new CompanyData() });

        // Параметры таблиц и файлов для обмена данными

        private string tableCompanies = "эмитенты";
        /// <summary>
        /// Each of these table name properties just passes its field through. They are saved under
        /// the property names, so renaming a property makes older files fall back to the default
        /// here.
        /// </summary>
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
        private string tableCompaniesI = "инд";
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
        private string tableSdelki = "сделки";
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
        private string tableOrder = "заявки";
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
        private string tableLimit = "лимиты";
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
        private string tableLimitF = "лимитыРТС";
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
        private string tableGlass = "стакан";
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
        /// <summary>
        /// The file paths come in a base pair and in Q1 and Q2 pairs. The base and Q1 defaults are
        /// identical, while the Q2 defaults point to a different directory.
        /// </summary>
        private string triFileName = @"C:\PrivodKurz\transactions\trin.tri";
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
        private string troFileName = @"C:\PrivodKurz\transactions\trout.tro";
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
        private string triFileNameQ1 = @"C:\PrivodKurz\transactions\trin.tri";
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
        private string troFileNameQ1 = @"C:\PrivodKurz\transactions\trout.tro";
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
        private string triFileNameQ2 = @"C:\PrivodKurz\transactionsX\trin.tri";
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
        private string troFileNameQ2 = @"C:\PrivodKurz\transactionsX\trout.tro";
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

        /// <summary>
        /// The base and Q1 connection strings share one default DSN, and Q2 has its own. The SD and
        /// Glass strings below exist only as Q1 and Q2 variants.
        /// </summary>
        private string connectionString = "Dsn=privodkurz";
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
        private string connectionStringQ1 = "Dsn=privodkurz";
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
        private string connectionStringQ2 = "Dsn=privodkurzX";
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

        private string connectionStringSDQ1 = "Dsn=kurzinfo";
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
        private string connectionStringSDQ2 = "Dsn=kurzinfoX";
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

        private string connectionStringGlassQ1 = "Dsn=KurzGlass";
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
        private string connectionStringGlassQ2 = "Dsn=KurzGlassX";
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

        /// <summary>
        /// The account and client code pairs come in base, M, F, D1 and D2 variants. The base, M
        /// and F pairs share the same defaults, while D1 and D2 each start with their own distinct
        /// values.
        /// </summary>
        private string account = "NL0011100043";
        public string Account
        {
            get
            {
                return (account);
            }
            set
            {
                account = value;
            }
        }
        private string clientCode = "qtest361";
        public string ClientCode
        {
            get
            {
                return (clientCode);
            }
            set
            {
                clientCode = value;
            }
        }
        private string accountM = "NL0011100043";
        public string AccountM
        {
            get
            {
                return (accountM);
            }
            set
            {
                accountM = value;
            }
        }
        private string clientCodeM = "qtest361";
        public string ClientCodeM
        {
            get
            {
                return (clientCodeM);
            }
            set
            {
                clientCodeM = value;
            }
        }
        private string accountF = "NL0011100043";
        public string AccountF
        {
            get
            {
                return (accountF);
            }
            set
            {
                accountF = value;
            }
        }
        private string clientCodeF = "qtest361";
        public string ClientCodeF
        {
            get
            {
                return (clientCodeF);
            }
            set
            {
                clientCodeF = value;
            }
        }
        private string accountD1 = "ACD1";
        public string AccountD1
        {
            get
            {
                return (accountD1);
            }
            set
            {
                accountD1 = value;
            }
        }
        private string clientCodeD1 = "CLCODED1";
        public string ClientCodeD1
        {
            get
            {
                return (clientCodeD1);
            }
            set
            {
                clientCodeD1 = value;
            }
        }
        private string accountD2 = "ACD2";
        public string AccountD2
        {
            get
            {
                return (accountD2);
            }
            set
            {
                accountD2 = value;
            }
        }
        private string clientCodeD2 = "CLCODED2";
        public string ClientCodeD2
        {
            get
            {
                return (clientCodeD2);
            }
            set
            {
                clientCodeD2 = value;
            }
        }

        #region Load & Save

        /// <summary>
        /// This is a relative name, so the file is looked up in the process's current directory,
        /// which need not be the executable's folder.
        /// </summary>
        private const string settingsFileName = "config.xml";

        /// <summary>
        /// Load always returns an object read from disk, never a freshly constructed one. On first
        /// run it writes the defaults to disk first and then reads them back.
        /// </summary>
        public static Settings Load()
        {
            if (!File.Exists(settingsFileName))
            {
                // The handle must be closed before Save opens the same file again; otherwise
                // Save's FileStream could fail with a sharing violation.
                var f = File.Create(settingsFileName);
                f.Close();
                var temp = new Settings();
                // The defaults are written here because an empty file cannot be deserialized:
                // XmlSerializer throws InvalidOperationException on a document with no root
                // element.
                Save(temp);
            }
            XmlSerializer xs = new XmlSerializer(typeof(Settings));

            FileStream fs = File.OpenRead(settingsFileName);
            // A malformed file throws out of Deserialize instead of returning null. Elements that
            // are absent keep the constructor defaults.
            Settings s = xs.Deserialize(fs) as Settings;
            fs.Close();
            return s;
        }
        /// <summary>
        /// FileMode.Create truncates an existing file or creates a new one, so each call replaces
        /// config.xml with the full current state of s.
        /// </summary>
        public static void Save(Settings s)
        {
            XmlSerializer xs = new XmlSerializer(typeof(Settings));

            FileStream fs = new FileStream(settingsFileName, FileMode.Create);
            xs.Serialize(fs, s);
            fs.Close();
        }

        #endregion

        /// <summary>
        /// This returns the live list rather than a copy, unlike Funds. Changes made through it
        /// show up in the next Save. As a method, it is not serialized by XmlSerializer.
        /// </summary>
        public List<CompanyData> GetFundsList()
        {
            return funds;
        }

    }
}
