/*
 * Keeps the per-tab settings list in an XML file resolved against the current directory. Load
 * first writes a file with one default entry if none exists, then deserializes the file. Save
 * overwrites the file. Funds hands out an array copy, whereas GetFundsList returns the live list,
 * so edits made through the list are kept by the next Save of the same object.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace EvnoLix
{
    /// <summary>
    /// KugelBlitz settings: one CompanyDataNUK per instrument tab, in configNUK.xml, loaded and
    /// saved as SettingsBLZ keeps configBLZ.xml.
    /// </summary>
    [System.Serializable]
    public class SettingsNUK
    {
        private const string settingsFileName = "configNUK.xml";

        public CompanyDataNUK[] Funds
        {
            get { return funds.ToArray(); }
            // A new list is built from the array passed in, so later changes to that array do not
            // reach the stored list.
            set { funds = new List<CompanyDataNUK>(value); }
        }//список настроек инструментов (вкладок)

        /// <summary>
        /// XmlSerializer assigns array properties through their setter, so a loaded file's entries
        /// replace this default entry rather than being added to it.
        /// </summary>
        private List<CompanyDataNUK> funds = new List<CompanyDataNUK>() { new CompanyDataNUK() };

        public static SettingsNUK Load()
        {
            if (!File.Exists(settingsFileName))
            {
                Save(new SettingsNUK());
            }
            XmlSerializer xs = new XmlSerializer(typeof(SettingsNUK));
            FileStream f = File.OpenRead(settingsFileName);
            SettingsNUK s = xs.Deserialize(f) as SettingsNUK;
            f.Close();
            return s;
        }

        public static void Save(SettingsNUK s)
        {
            XmlSerializer xs = new XmlSerializer(typeof(SettingsNUK));
            FileStream f = new FileStream(settingsFileName, FileMode.Create);
            xs.Serialize(f, s);
            f.Close();
        }

        public List<CompanyDataNUK> GetFundsList()
        {
            return funds;
        }
    }
}
