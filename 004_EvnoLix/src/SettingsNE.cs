/*
 * Holds the program's settings and stores them as XML in configNE.xml. Load creates the file with
 * default settings when it is missing and then deserializes it; Save overwrites the file with the
 * serialized object. XmlSerializer handles only public read/write fields and properties, so each
 * private field is saved through its matching property, and field initializers are the defaults
 * for elements missing from the file. Per-entry settings sit in a CompanyDataNE list that is
 * reached through Funds (an array copy) or GetFundsList (the live list).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace EvnoLix
{
	/// <summary>
	/// Давольно простой класс для сохранения настроек программы
	/// </summary>
	[Serializable]
	public class SettingsNE
	{
		/// <summary>
		/// A bare file name resolves against the process's current directory at each Load and Save,
		/// so a changed working directory points both methods at a different file.
		/// </summary>
		private const string settingsFileName = "configNE.xml";

        /// <summary>
        /// The getter returns a new array on each call, so changes to elements reach the settings
        /// but changes to the array itself do not. The setter copies the given array into a fresh
        /// list, so null throws from the List constructor.
        /// </summary>
        public CompanyDataNE[] Funds
        {
            get { return funds.ToArray(); }
            set { funds = new List<CompanyDataNE>(value); }
        }
        /// <summary>
        /// A new SettingsNE starts with exactly one default entry. If the file has no Funds
        /// element, loading leaves that single entry in place.
        /// </summary>
        private List<CompanyDataNE> funds = new List<CompanyDataNE>(new CompanyDataNE[] { new CompanyDataNE() });

		/// <summary>
		/// These flags share their names with FormNEfunc's properties; only F_CLR_FILES_TR starts
		/// true.
		/// </summary>
		public bool F_CLR_FILES_TR = true;
        public bool F_IDVREG;
        public bool F_BR_IsActive;
        public bool F_TOPMOST;

        public bool FMtop;

		/// <summary>
		/// The default table names are saved through the matching public properties below.
		/// </summary>
		private string tableCompanies = "эмитенты";
        private string tableCompaniesI = "инд";
        private string tableSdelki = "сделки";
        private string tableOrder = "заявки";
        private string tableLimit = "лимиты";
        private string tableLimitF = "лимитыРТС";
        private string tableGlass = "стакан";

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
        public string TableGlass
        {
            get { return tableGlass; }
            set { tableGlass = value; }
        }

        /// <summary>
        /// There are three path pairs: a current pair, a Q1 pair with the same defaults, and a Q2
        /// pair whose defaults point to a separate folder.
        /// </summary>
        private string triFileName = @"C:\PrivodKurz\transactions\trin.tri";
        private string troFileName = @"C:\PrivodKurz\transactions\trout.tro";

        private string triFileNameQ1 = @"C:\PrivodKurz\transactions\trin.tri";
        private string troFileNameQ1 = @"C:\PrivodKurz\transactions\trout.tro";
        private string triFileNameQ2 = @"C:\PrivodKurz\transactionsX\trin.tri";
        private string troFileNameQ2 = @"C:\PrivodKurz\transactionsX\trout.tro";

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

        /// <summary>
        /// These are DSN connection strings. The Q1 defaults match the current one, and each Q2
        /// default names its own DSN.
        /// </summary>
        private string connectionString = "Dsn=privodkurz";
        private string connectionStringQ1 = "Dsn=privodkurz";
        private string connectionStringQ2 = "Dsn=privodkurzX";

        private string connectionStringSDQ1 = "Dsn=kurzinfo";
        private string connectionStringSDQ2 = "Dsn=kurzinfoX";

        private string connectionStringGlassQ1 = "Dsn=KurzGlass";
        private string connectionStringGlassQ2 = "Dsn=KurzGlassX";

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
        public string ConnectionStringGlassQ1
        {
            get { return connectionStringGlassQ1; }
            set { connectionStringGlassQ1 = value; }
        }
        public string ConnectionStringGlassQ2
        {
            get { return connectionStringGlassQ2; }
            set { connectionStringGlassQ2 = value; }
        }

        public bool MainSL = true;
        public int MainX = 200;
        public int MainY = 200;
        public bool KeyEnabled = true;
        /// <summary>
        /// These flags share their names with FormNEsIMPch's properties, and the file method starts
        /// selected.
        /// </summary>
        public bool STr_API;
        public bool STr_File = true;
        public bool SYNC_MONvsPRIB_Lots;
        public bool SYNC_MONvsPRIB_Lots1;
        public bool SYNC_MONvsPRIB_Lots2;

        public string Qpath = "";

        /// <summary>
        /// Account and client code pairs, saved through the properties below. The M and F pairs
        /// start with the same values as the base pair, while D1 and D2 have their own.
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

        public bool UTL_CleanRem;
        /// <summary>
        /// This holds DateTime.MinValue until something assigns it.
        /// </summary>
        public DateTime UTL_LastClean;
        public bool SYNC_MONvsPRIB_Lots_NONE = true;
        /// <summary>
        /// It starts true only on a newly constructed object; after that Load returns whatever
        /// value was last saved.
        /// </summary>
        public bool SYS_FIRST = true;

        /// <summary>
        /// One master switch starts on, and every individual SPUI flag below starts off.
        /// </summary>
        public bool F_SPUI_IsActive = true;
        public bool SPUI_MNT0;
        public bool SPUI_MNT1;
        public bool SPUI_MNT2;
        public bool SPUI_SAW;
        public bool SPUI_BLZ;
        public bool SPUI_KBL;
        public bool SPUI_KLS;
        public bool SPUI_W1;
        public bool SPUI_W2;
        public bool SPUI_W3;
        public bool SPUI_W4;
        public bool SPUI_W5;
        public bool SPUI_W6;
        public bool SPUI_W7;
        public bool SPUI_W8;
        public bool SPUI_W9;
        public bool SPUI_W0;
        public bool SPUI_LVL1;
        public bool SPUI_LVL2;
        public bool SPUI_LVL3;
        public bool SPUI_LVL4;
        public bool SPUI_LVL5;
        public bool SPUI_LVL6;
        public bool SPUI_LVL7;
        public bool SPUI_LVL8;
        public bool SPUI_LVL9;
        public bool SPUI_LVL0;
        public bool SPUI_V2X1;
        public bool SPUI_V2X2;
        public bool SPUI_V2X3;
        public bool SPUI_V2X4;
        public bool SPUI_V2X5;
        public bool SPUI_V2X6;
        public bool SPUI_V2X7;
        public bool SPUI_V2X8;
        public bool SPUI_V2X9;
        public bool SPUI_V2X0;
        public bool SPUI_CMX1;
        public bool SPUI_CMX2;
        public bool SPUI_CMX3;
        public bool SPUI_CMX4;
        public bool SPUI_CMX5;
        public bool SPUI_CMX6;
        public bool SPUI_CMX7;
        public bool SPUI_CMX8;
        public bool SPUI_CMX9;
        public bool SPUI_CMX0;
        public bool SPUI_UT_SC;
       
        /// <summary>
        /// Загружает насройки из файла или создает их по умолчанию
        /// </summary>
        public static SettingsNE Load()
        {
            // When the file is missing, an empty file is created and closed first. Save then
            // reopens it with FileMode.Create and writes a default SettingsNE, so the read below
            // always finds serialized XML.
            if (!File.Exists(settingsFileName)) // Если файла нет - создаем его с настройками по умолчанию
            {
                FileStream fc = File.Create(settingsFileName);
                fc.Close();
                // This default object is not returned. Both paths return an object read back from
                // disk.
                SettingsNE s = new SettingsNE();
                Save(s);
            }

            XmlSerializer xml = new XmlSerializer(typeof(SettingsNE));
            // Deserialize throws InvalidOperationException when the file is empty or holds
            // malformed XML. Load does not catch it, so the exception reaches the caller.
            FileStream ss = File.OpenRead(settingsFileName);
            SettingsNE i = xml.Deserialize(ss) as SettingsNE; // Десериализуем данные из файла
            ss.Close();
            return i;
        }

        /// <summary>
        /// Сохранение настроек в файл настроек
        /// </summary>
        public static void Save(SettingsNE s)
        {
            XmlSerializer c = new XmlSerializer(typeof(SettingsNE));
            // FileMode.Create truncates an existing file or creates a new one, so each Save
            // replaces the whole file rather than merging with it.
            FileStream rs = new FileStream(settingsFileName, FileMode.Create);
            // The funds list is written through Funds, as an array of CompanyDataNE elements.
            // GetFundsList is a method, so it adds nothing to the XML.
            c.Serialize(rs, s);
            rs.Close();
        }

        public List<CompanyDataNE> GetFundsList()
        {
            // Returns the live list, not a copy, so an Add or Remove here changes what the next
            // Save writes, unlike changes to the array from Funds.
            return funds;
        }
	}
}
