/*
 * Root of the configSAW.xml settings file, holding a list of CompanyDataSAW records plus shared
 * table names and several connection strings. XmlSerializer reads and writes the whole object. On
 * first run Load creates the file with defaults, and in both cases it then deserializes from disk,
 * so a fresh start goes through the same XML round trip as a saved file. Save overwrites the file
 * from any instance. GetFundsList hands out the live list, so changes made through it are what the
 * next Save writes.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;


namespace EvnoLix
{   
	[Serializable]
	public class SettingsSAW 
	{	 
        /// <summary>
        /// This relative name resolves against the process working directory.
        /// </summary>
        const string settingsFileName = "configSAW.xml";
		/// <summary>
		/// Starts with one default CompanyDataSAW, so a new settings object has a record to work
		/// with. A loaded file replaces this list through the Funds setter.
		/// </summary>
		private System.Collections.Generic.List<CompanyDataSAW> funds = new System.Collections.Generic.List<CompanyDataSAW>(new CompanyDataSAW[] { new CompanyDataSAW() });
        private String tableCompanies = "эмитенты";
        private String tableSdelki = "сделки";
        private String tableOrder = "заявки";
        private String tableLimit = "лимиты";
        private String tableLimitF = "лимитыРТС";
        private String tableGlass = "стакан";
        private String connectionString = "Dsn=beldazo";
        private String connectionStringQ1 = "Dsn=beldazo";
        private String connectionStringQ2 = "Dsn=beldazoX";
        private String connectionStringSDQ1 = "Dsn=kurzinfo";
        private String connectionStringSDQ2 = "Dsn=kurzinfoX";
        private String connectionStringGlassQ1 = "Dsn=KurzGlass";
        private String connectionStringGlassQ2 = "Dsn=KurzGlassX";
        public Int32 Locat_X;
        public Int32 Locat_Y;

        public CompanyDataSAW[] Funds
        {
            // Returns a new array on each call. Replacing entries in it leaves funds unchanged,
            // but the elements are the same CompanyDataSAW objects, so editing their fields does
            // affect the stored records.
            get { return funds.ToArray(); }
            // XmlSerializer builds the array from the XML and passes it here, so loaded records
            // replace the default one rather than being appended. A null value makes the List
            // constructor throw ArgumentNullException.
            set { funds = new List<CompanyDataSAW>(value); }
        }
	       
        public String TableCompanies
        {
            get { return tableCompanies; }
            set { tableCompanies = value; }
        }
        public String TableSdelki
        {
            get { return tableSdelki; }
            set { tableSdelki = value; }
        }
        public String TableOrder
        {
            get { return tableOrder; }
            set { tableOrder = value; }
        }
        public String TableLimit
        {
            get { return tableLimit; }
            set { tableLimit = value; }
        }
        public String TableLimitF
        {
            get { return tableLimitF; }
            set { tableLimitF = value; }
        }
        public String TableGlass
        {
            get { return tableGlass; }
            set { tableGlass = value; }
        }
        public String ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }
        public String ConnectionStringQ1
        {
            get { return connectionStringQ1; }
            set { connectionStringQ1 = value; }
        }
        public String ConnectionStringQ2
        {
            get { return connectionStringQ2; }
            set { connectionStringQ2 = value; }
        }
        public String ConnectionStringSDQ1
        {
            get { return connectionStringSDQ1; }
            set { connectionStringSDQ1 = value; }
        }
        public String ConnectionStringSDQ2
        {
            get { return connectionStringSDQ2; }
            set { connectionStringSDQ2 = value; }
        }
        public String ConnectionStringGlassQ1
        {
            get { return connectionStringGlassQ1; }
            set { connectionStringGlassQ1 = value; }
        }
        public String ConnectionStringGlassQ2
        {
            get { return connectionStringGlassQ2; }
            set { connectionStringGlassQ2 = value; }
        }
        
        
        #region Операции с настройками

        public static SettingsSAW Load()
        {
            // On first run an empty file is created and closed, then Save rewrites it with
            // defaults. Save opens with FileMode.Create, which truncates, so the empty file never
            // reaches the deserializer.
            if (!(File.Exists(settingsFileName)))
            {
                var ps = File.Create(settingsFileName);
                ps.Close();
                var newSetting = new SettingsSAW();
                Save(newSetting);
            }
            var xsImp = new XmlSerializer(typeof(SettingsSAW));
            var fsImp = File.OpenRead(settingsFileName);
            // A file that exists but is empty or not valid XML for this type makes Deserialize
            // throw InvalidOperationException, which propagates to the caller.
            var objectFromXml = xsImp.Deserialize(fsImp) as SettingsSAW;
            fsImp.Close();
            return objectFromXml;
        }

        public static void Save(SettingsSAW s)
        {
            var xs = new XmlSerializer(typeof(SettingsSAW));
            // FileMode.Create replaces any existing content, so the file holds only the object
            // just saved.
            var fs = new FileStream(settingsFileName, FileMode.Create);
            xs.Serialize(fs, s);
            fs.Close();
        }

        #endregion

        public List<CompanyDataSAW> GetFundsList()
        {
            // Returns the internal list itself, not a copy, so adding or removing records here
            // changes what Funds and Save see.
            return funds;
        }

	}
}
