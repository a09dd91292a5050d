/*
 * Holds the bot's persisted settings and reads and writes them as XML with XmlSerializer in a
 * settings file in the current working directory. Load makes sure the file exists, writing
 * defaults through Save when it is missing, and then deserializes it. Scalar settings are public
 * fields or string properties over private fields that carry defaults. The two collections sit in
 * private lists; the serializer sees them as array properties, while callers can get the live
 * lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace EvnoLix
{
	[System.Serializable()]
	public class SettingsBOT
	{
		/// <summary>
		/// The name is relative, so Load and Save both resolve it against the process's current
		/// directory, not the executable's folder.
		/// </summary>
		const string settingsFileName = "U11BOT.xml";

		public int PL_X;
		public int PL_Y;
		public bool IsTopMost;
		public string AccountM;
		public string ClientCodeM;
		public string AccountR;
		public string ClientCodeR;
		/// <summary>
		/// The getter hands the serializer a fresh array copy. The setter replaces the list with a
		/// copy of the array it is given, so later changes to that array do not reach the settings.
		/// </summary>
		public CompanyDataBOT[] Funds {
			get { return funds.ToArray(); }
			set { funds = new List<CompanyDataBOT>(value); }
		}
		public GDFU_TABORDERS[] ORDERS {
			get { return orders.ToArray(); }
			set { orders = new List<GDFU_TABORDERS>(value); }
		}
		public string TableCompanies {
			get { return tableCompanies; }
			set { tableCompanies = value; }
		}
		public string TableCompaniesI {
			get { return tableCompaniesI; }
			set { tableCompaniesI = value; }
		}
		public string TableSdelki {
			get { return tableSdelki; }
			set { tableSdelki = value; }
		}
		public string TableOrder {
			get { return tableOrder; }
			set { tableOrder = value; }
		}
		public string TableLimit {
			get { return tableLimit; }
			set { tableLimit = value; }
		}
		public string TableLimitF {
			get { return tableLimitF; }
			set { tableLimitF = value; }
		}
		public string TableGlass {
			get { return tableGlass; }
			set { tableGlass = value; }
		}
		public string TRIFileName {
			get { return triFileName; }
			set { triFileName = value; }
		}
		public string TROFileName {
			get { return troFileName; }
			set { troFileName = value; }
		}
		public string TRIFileNameQ1 {
			get { return triFileNameQ1; }
			set { triFileNameQ1 = value; }
		}
		public string TROFileNameQ1 {
			get { return troFileNameQ1; }
			set { troFileNameQ1 = value; }
		}
		public string TRIFileNameQ2 {
			get { return triFileNameQ2; }
			set { triFileNameQ2 = value; }
		}
		public string TROFileNameQ2 {
			get { return troFileNameQ2; }
			set { troFileNameQ2 = value; }
		}
		public string ConnectionString {
			get { return connectionString; }
			set { connectionString = value; }
		}
		public string ConnectionStringQ1 {
			get { return connectionStringQ1; }
			set { connectionStringQ1 = value; }
		}
		public string ConnectionStringQ2 {
			get { return connectionStringQ2; }
			set { connectionStringQ2 = value; }
		}
		public string ConnectionStringSDQ1 {
			get { return connectionStringSDQ1; }
			set { connectionStringSDQ1 = value; }
		}
		public string ConnectionStringSDQ2 {
			get { return connectionStringSDQ2; }
			set { connectionStringSDQ2 = value; }
		}
		public string ConnectionStringGlassQ1 {
			get { return connectionStringGlassQ1; }
			set { connectionStringGlassQ1 = value; }
		}
		public string ConnectionStringGlassQ2 {
			get { return connectionStringGlassQ2; }
			set { connectionStringGlassQ2 = value; }
		}
		public string ConnectionT7 {
			get { return connectionT7; }
			set { connectionT7 = value; }
		}
		/// <summary>
		/// Each list starts with one default element. If the file has no matching element, the
		/// setter is not called and that single default entry stays.
		/// </summary>
		List<CompanyDataBOT> funds = new List<CompanyDataBOT> { new CompanyDataBOT() };
		List<GDFU_TABORDERS> orders = new List<GDFU_TABORDERS> { new GDFU_TABORDERS() };
		public int SZ_X = 642;
		public int SZ_Y = 339;
		public bool STr_File = true;
		public string Qpath = "";
		public bool STr_API = false;
		public bool FMtop = false;
		public bool MainSL = true;
		public int MainX = 200;
		public int MainY = 200;
		public bool KeyEnabled = true;
		public bool BLZ_SAV = true;
		public bool BLZ_TOP = false;
		public int BLZ_X = 100;
		public int BLZ_Y = 100;

		/// <summary>
		/// XmlSerializer builds the object with the default constructor and then assigns only the
		/// elements found in the file. Any setting missing from an older file therefore keeps the
		/// initializer value given here.
		/// </summary>
		string tableCompanies = "эмитенты";
		string tableCompaniesI = "инд";
		string tableSdelki = "сделки";
		string tableOrder = "заявки";
		string tableLimit = "лимиты";
		string tableLimitF = "лимитыРТС";
		string tableGlass = "стакан";
		string triFileName = @"C:\PrivodKurz\transactions\trin.tri";
		string troFileName = @"C:\PrivodKurz\transactions\trout.tro";
		string triFileNameQ1 = @"C:\PrivodKurz\transactions\trin.tri";
		string troFileNameQ1 = @"C:\PrivodKurz\transactions\trout.tro";
		string triFileNameQ2 = @"C:\PrivodKurz\transactionsX\trin.tri";
		string troFileNameQ2 = @"C:\PrivodKurz\transactionsX\trout.tro";

		string connectionString = "Dsn=privodkurz";
		string connectionStringQ1 = "Dsn=privodkurz";
		string connectionStringQ2 = "Dsn=privodkurzX";
		string connectionStringSDQ1 = "Dsn=kurzinfo";
		string connectionStringSDQ2 = "Dsn=kurzinfoX";
		string connectionStringGlassQ1 = "Dsn=KurzGlass";
		string connectionStringGlassQ2 = "Dsn=KurzGlassX";
		string connectionT7 = "Dsn=T7";

		/// <summary>
		/// Returns the settings read from the file, or defaults if the file cannot be parsed. If the file is missing, it first writes a file
		/// with default values, so a first run still deserializes a full object.
		/// </summary>
		public static SettingsBOT Load()
		{
			FileStream stream;
			SettingsBOT result;
			try {
				// For a missing file, an empty file is created and Save then overwrites it with a
				// full default object. The result assigned here is discarded, because the file is
				// always read back below.
				if(!File.Exists(settingsFileName)) {
					stream = File.Create(settingsFileName);
					stream.Close();
					result = new SettingsBOT();
					Save(result);
				}
			} catch {
				stream = File.Create(settingsFileName);
				stream.Close();
				result = new SettingsBOT();
				Save(result);
			}

			// The read happens on every path, so the returned object always reflects what is on
			// disk when parsing succeeds.
			var ser = new XmlSerializer(typeof(SettingsBOT));
			stream = File.OpenRead(settingsFileName);
			try {
				result = ser.Deserialize(stream) as SettingsBOT;
			} catch (InvalidOperationException) {
				result = new SettingsBOT();
			} finally {
				stream.Close();
			}
			return result;
		}

		public static void Save(SettingsBOT s)
		{
			var ser = new XmlSerializer(typeof(SettingsBOT));
			// FileMode.Create truncates an existing file, so each Save replaces the whole file.
			var stream = new FileStream(settingsFileName, FileMode.Create);
			ser.Serialize(stream, s);
			stream.Close();
		}

		/// <summary>
		/// Returns the live list rather than a copy, so edits made through it appear in the next
		/// Save through the Funds getter.
		/// </summary>
		public List<CompanyDataBOT> GetFundsList()
		{
			return funds;
		}

		public List<GDFU_TABORDERS> GetOrderList()
		{
			return orders;
		}
	}
}
