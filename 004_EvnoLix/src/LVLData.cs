/*
 * Holds settings entries in LVLData, while SettingsLVL keeps a list of them together with shared
 * defaults and ODBC connection strings, persisting everything to configLVL.xml with XmlSerializer.
 * Load writes a default file when none exists and then deserialises it, and Save overwrites the
 * file completely. Funds copies between arrays and the private list, while GetFundsList hands out
 * the list itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Drawing;

namespace EvnoLix
{
    public class LVLData
    {
        public int Pred_Time = 60;
        public double Ras_PrMin;
        public double Ras_PrMax;
        public double Ras_VolMin;
        public double Ras_VolMax;
        public bool Ras_TypeVol = true;
        public byte Ras_Rank;
        /// <summary>
        /// As in CompanyDataMNT, XmlSerializer keeps nothing of the Color field, so the four byte
        /// components are what a saved entry carries; their defaults of 255,0,0,255 give opaque
        /// blue.
        /// </summary>
        public Color View_CLR;
        public byte View_CLR_A = 255;
        public byte View_CLR_R;
        public byte View_CLR_G;
        public byte View_CLR_B = 255;
        public byte View_Width;
        public bool Test;
        // окно уровня: значения по умолчанию как у SettingsLVL
        public string Base_ID = "GAZP";
        public int Base_FormOpacity = 30;
        public int Base_TimeRefresh = 1;
        public int Pred_RoundPr = 10;
        /// <summary>
        /// Pred_VolMin and Pred_VolMax span 0 to 10000000, while the Ras_ volume bounds above both
        /// start at 0.
        /// </summary>
        public double Pred_VolMin = 0;
        public double Pred_VolMax = 10000000;
        /// <summary>
        /// ORT_HZT, SRC_ALL and VIS_BAR start true and their siblings false; nothing here keeps
        /// each group to one set flag.
        /// </summary>
        public bool ORT_HZT = true;
        public bool ORT_VRT;
        public bool SRC_ALL = true;
        public bool SRC_SDE;
        public bool SRC_VOL;
        public bool VIS_BAR = true;
        public bool VIS_LIN;
        public bool SYS_FRM_TOPMOST;
        public bool SYS_MULTY;
    }
    /// <summary>
    /// Настройки Уровней лимитов
    /// </summary>
    [Serializable]
    public class SettingsLVL
    {
        private const string settingsFileName = "configLVL.xml";

        /// <summary>
        /// Starts with one default LVLData, so the file written on first Load holds one entry.
        /// </summary>
        private List<LVLData> funds = new List<LVLData> { new LVLData() };
        public String Base_ID = "GAZP";
        public int Base_FormOpacity = 30;
        /// <summary>
        /// Base_TTS exists only here; LVLData has no field of that name.
        /// </summary>
        public int Base_TTS = 1;
        public int Base_TimeRefresh = 1;

        public int Pred_RoundPr = 10;
        public int Pred_Time = 60;
        public double Pred_VolMin = 0;
        public double Pred_VolMax = 10000000;

        /// <summary>
        /// Все настроенные фонды
        /// </summary>
        public LVLData[] Funds
        {
            get { return funds.ToArray(); }
            set { funds = new List<LVLData>(value); }
        }

        private String tableSdelki = "сделки";
        public String TableSdelki
        {
            get { return tableSdelki; }
            set { tableSdelki = value; }
        }

        /// <summary>
        /// ConnectionString starts equal to ConnectionStringQ1 but is a separate field.
        /// </summary>
        private string connectionString = "Dsn=kurzinfo", connectionStringQ1 = "Dsn=kurzinfo", connectionStringQ2 = "Dsn=kurzinfoX";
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
        /// <summary>
        /// Загрузка настроек
        /// </summary>
        /// <returns></returns>
        public static SettingsLVL Load()
        {
            // Same first-run sequence as SettingsMNT.Load: create the file, close it, write
            // defaults, then read them back.
            if (!File.Exists(settingsFileName))
            {
                var fs = File.Create(settingsFileName);
                fs.Close();
                Save(new SettingsLVL());
            }

            XmlSerializer deserializer = new XmlSerializer(typeof(SettingsLVL));
            var fileStream = File.OpenRead(settingsFileName);
            SettingsLVL test = deserializer.Deserialize(fileStream) as SettingsLVL;
            fileStream.Close();
            return test;
        }

        public static void Save(SettingsLVL si)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(SettingsLVL));
            // FileMode.Create truncates, so afterwards the file holds exactly the serialised si.
            var fileStream = new FileStream(settingsFileName, FileMode.Create);
            serializer.Serialize(fileStream, si);
            fileStream.Close();
        }

        /// <summary>
        /// Полностью эквивалентно свойству Funds - вернуть массив настроек фондов
        /// </summary>
        /// <returns></returns>
        public List<LVLData> GetFundsList()
        {
            // The live list, not the copy that the Funds getter returns.
            return funds;
        }
    }
}
