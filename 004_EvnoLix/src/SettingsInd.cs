/*
 * Stores display settings in configInd.xml, using the same create-if-missing Load and overwrite
 * Save pattern as SettingsBLZ. SettingsInd holds three lists, each starting with one default
 * entry: IndData records, which keep every group of settings in one flat object, INDDT_V2 records
 * and INDDT_CMX records. XmlSerializer reads and writes the array properties Funds, FundsV2 and
 * FundsCMX. The GetFundsList methods hand out the live lists for in-place edits, which persist
 * only when Save is called with the same instance.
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
    /// Flat settings record whose fields are grouped by name stem (Nastr, NastSvod, Trio, TWOSV,
    /// SPR, 25SD, Wu, CMX). As public fields they become XML elements named after them, so a rename
    /// drops the stored value on the next load and the initializer default appears instead.
    /// </summary>
    public class IndData
    {
        public string NastroenID = "GAZP";

        public int NastrTime = 60;
        public int NastrOpacity = 1;
        public bool NastrOtsRub = true;
        public bool NastrRub = true;
        public int NastrRefresh = 50;
        public int NastrOtsekat = 0;
        public bool NastrOtsLot = false;
        public bool NastrLots = false;
        public int NastrXpoint = 100;
        public int NastrYpoint = 100;
        public bool NastrOtsBig;
        /// <summary>
        /// NastrOtsekatBig is a long, unlike the int NastrOtsekat, and both default to zero. The
        /// same int/long pairing recurs in the Svod, Trio and SD groups.
        /// </summary>
        public long NastrOtsekatBig;
        public bool NastrTriad = false;
        public bool IdEnab6 = false;
        public bool IdEnab7 = false;
        public bool IdEnab8 = false;
        public bool IdEnab9 = false;
        public bool IdEnab10 = false;

        /// <summary>
        /// Ten codes with matching IdEnab flags and Percent values. Slots 1 to 5 start enabled and
        /// slots 6 to 10 disabled, every code starts as GAZP and every percent as 1.
        /// </summary>
        public string NastSvodID1 = "GAZP";
        public string NastSvodID2 = "GAZP";
        public string NastSvodID3 = "GAZP";
        public string NastSvodID4 = "GAZP";
        public string NastSvodID5 = "GAZP";
        public string NastSvodID6 = "GAZP";
        public string NastSvodID7 = "GAZP";
        public string NastSvodID8 = "GAZP";
        public string NastSvodID9 = "GAZP";
        public string NastSvodID10 = "GAZP";
        public bool IdEnab1 = true;
        public bool IdEnab2 = true;
        public bool IdEnab3 = true;
        public bool IdEnab4 = true;
        public bool IdEnab5 = true;
        public int Percent1 = 1;
        public int Percent2 = 1;
        public int Percent3 = 1;
        public int Percent4 = 1;
        public int Percent5 = 1;
        public int Percent6 = 1;
        public int Percent7 = 1;
        public int Percent8 = 1;
        public int Percent9 = 1;
        public int Percent10 = 1;

        public int NastSvodTime = 60;
        public int NastSvodOpacity = 1;
        public int NastrSvodRefresh = 50;
        public int NastSvodOtsekat = 0;
        public int NastrSvodXpoint = 100;
        public int NastrSvodYpoint = 100;
        public bool NastrSvodOtsBig;
        public long NastrSvodOtsekatBig;
        public bool NastrSvodTriad = false;


        public string TrioID = "GAZP";
        /// <summary>
        /// Trio keeps three separate time values, all 60 by default, next to a single shared
        /// refresh and position.
        /// </summary>
        public int TrioTime1 = 60;
        public int TrioTime2 = 60;
        public int TrioTime3 = 60;
        public int TrioOpacity = 1;
        public bool TrioOtsRub = true;
        public bool TrioRub = true;
        public int TrioRefresh = 50;
        public bool TrioOtsLot = false;
        public bool TrioLots = false;
        public int TrioXpoint = 100;
        public int TrioYpoint = 100;
        public bool TrioOtsBig;
        public long TrioOtsekatBig;
        public bool TrioTriad = false;
        public int TrioOtsekat = 0;

        /// <summary>
        /// Same ten-slot layout as the NastSvod block, with slots 1 to 5 enabled by default.
        /// INDDT_V2 repeats this TWOSV block field for field: TWOSVIDn becomes IDn, IdEnab and
        /// Percent drop the TWOSV prefix, and SYS_FRM_TOPMOST is added.
        /// </summary>
        public string TWOSVID1 = "GAZP";
        public string TWOSVID2 = "GAZP";
        public string TWOSVID3 = "GAZP";
        public string TWOSVID4 = "GAZP";
        public string TWOSVID5 = "GAZP";
        public string TWOSVID6 = "GAZP";
        public string TWOSVID7 = "GAZP";
        public string TWOSVID8 = "GAZP";
        public string TWOSVID9 = "GAZP";
        public string TWOSVID10 = "GAZP";
        public bool TWOSVIdEnab1 = true;
        public bool TWOSVIdEnab2 = true;
        public bool TWOSVIdEnab3 = true;
        public bool TWOSVIdEnab4 = true;
        public bool TWOSVIdEnab5 = true;
        public int TWOSVPercent1 = 1;
        public int TWOSVPercent2 = 1;
        public int TWOSVPercent3 = 1;
        public int TWOSVPercent4 = 1;
        public int TWOSVPercent5 = 1;
        public int TWOSVPercent6 = 1;
        public int TWOSVPercent7 = 1;
        public int TWOSVPercent8 = 1;
        public int TWOSVPercent9 = 1;
        public int TWOSVPercent10 = 1;
        public bool TWOSVIdEnab6 = false;
        public bool TWOSVIdEnab7 = false;
        public bool TWOSVIdEnab8 = false;
        public bool TWOSVIdEnab9 = false;
        public bool TWOSVIdEnab10 = false;

        /// <summary>
        /// TWOSVTime, TWOSVTime2 and TWOSVTime3 default to 60, 120 and 300. The 25SD block and
        /// INDDT_V2 use the same 60/120/300 set.
        /// </summary>
        public int TWOSVTime = 60;
        public int TWOSVTimeRefresh = 60;
        public int TWOSVOpacity = 1;
        public int TWOSVnastrTimeToScroll = 5;
        public bool TWOSVZeroLine = true;
        public bool TWOSVLC2 = true;
        public bool TWOSVLC3 = true;
        public int TWOSVTime2 = 120;
        public int TWOSVTime3 = 300;
        /// <summary>
        /// Col1, Col2 and Col3 each have six colour flags, and each starts with exactly one flag
        /// true: Black for Col1, Red for Col2 and Blue for Col3. The 25SD and INDDT_V2 colour
        /// groups use the same defaults.
        /// </summary>
        public bool TWOSVCol1_Black = true;
        public bool TWOSVCol1_Red = false;
        public bool TWOSVCol1_Blue = false;
        public bool TWOSVCol1_Green = false;
        public bool TWOSVCol1_Orange = false;
        public bool TWOSVCol1_Brown = false;
        public bool TWOSVCol2_Red = true;
        public bool TWOSVCol2_Black = false;
        public bool TWOSVCol2_Blue = false;
        public bool TWOSVCol2_Green = false;
        public bool TWOSVCol2_Orange = false;
        public bool TWOSVCol2_Brown = false;
        public bool TWOSVCol3_Blue = true;
        public bool TWOSVCol3_Black = false;
        public bool TWOSVCol3_Red = false;
        public bool TWOSVCol3_Green = false;
        public bool TWOSVCol3_Orange = false;
        public bool TWOSVCol3_Brown = false;
        public int TWOSVXpoint = 100;
        public int TWOSVYpoint = 100;
        /// <summary>
        /// The default size is 521 by 340, which the CMX group also uses, while the 25SD block
        /// defaults to 640 by 480.
        /// </summary>
        public int TWOSVXsize = 521;
        public int TWOSVYsize = 340;

        /// <summary>
        /// The SPR and Wu groups each hold one code, an opacity, a refresh value and a window
        /// position. SPR adds INDSPRD_value, and Wu adds a second time value, WuTimeSpd.
        /// </summary>
        public string SPRID = "GAZP";
        public int SPROpacity = 10;
        public int SPRRefresh = 200;
        public int SPRXpoint = 100;
        public int SPRYpoint = 100;
        public int INDSPRD_value = 100;

        /// <summary>
        /// The 25SD group mirrors the TWOSV layout for a single code, adding its own Otsekat
        /// settings and a ShowAll flag that defaults to false.
        /// </summary>
        public string NastroenID25SD = "GAZP";

        public int NastrTime25SD = 60;
        public int NastrTimeRefresh25SD = 60;
        public int NastrOpacity25SD = 1;
        public int TWOnastrTimeToScroll25SD = 5;
        public bool TWOZeroLine25SD = true;
        public bool TWOLC2_25SD = true;
        public bool TWOLC3_25SD = true;
        public int TWOTime2_25SD = 120;
        public int TWOTime3_25SD = 300;
        public bool NastrOtsRubSD = true;
        public int NastrOtsekatSD = 0;
        public bool NastrOtsLotSD = false;
        public long NastrOtsekatBigSD;
        public bool NastrOtsBigSD;
        public bool TWOCol1_Red25SD = false;
        public bool TWOCol1_Blue25SD = false;
        public bool TWOCol1_Green25SD = false;
        public bool TWOCol1_Orange25SD = false;
        public bool TWOCol1_Brown25SD = false;
        public bool TWOCol1_Black25SD = true;
        public bool TWOCol2_Black25SD = false;
        public bool TWOCol2_Blue25SD = false;
        public bool TWOCol2_Green25SD = false;
        public bool TWOCol2_Orange25SD = false;
        public bool TWOCol2_Brown25SD = false;
        public bool TWOCol2_Red25SD = true;
        public bool TWOCol3_Black25SD = false;
        public bool TWOCol3_Red25SD = false;
        public bool TWOCol3_Green25SD = false;
        public bool TWOCol3_Orange25SD = false;
        public bool TWOCol3_Brown25SD = false;
        public bool TWOCol3_Blue25SD = true;
        public int TWOXpoint25SD = 100;
        public int TWOYpoint25SD = 100;
        public int TWOXsize25SD = 640;
        public int TWOYsize25SD = 480;
        public bool TWOTime25SDShowAll1;

        public string WuID = "GAZP";
        public int WuTime = 60;
        public int WuTimeSpd = 5;
        public int WuOpacity = 1;
        public int WuRefresh = 200;
        public int WuXpoint = 100;
        public int WuYpoint = 100;

        public string CMXID = "GAZP";
        public string CMXID2 = "GAZP";
        
        /// <summary>
        /// The CMX multipliers are doubles, unlike every other numeric setting here, and default to
        /// 1 for the first code and 2 for the second.
        /// </summary>
        public double CMXMulty1 = 1;
        public double CMXMulty2 = 2;

        public int CMXTimeToScroll = 5;
        public int CMXOpacity = 1;
        public int CMXRefresh = 1;
        
        public int CMXXpoint = 100;
        public int CMXYpoint = 100;
        public int CMXXsize = 521;
        public int CMXYsize = 340;

        public bool Test = false; 
    }

    /// <summary>
    /// One Настроение единое V2 slot: the TWOSV block of IndData (configInd.xml, FundsV2).
    /// </summary>
    public class INDDT_V2
    {
        public string ID1 = "GAZP";
        public string ID2 = "GAZP";
        public string ID3 = "GAZP";
        public string ID4 = "GAZP";
        public string ID5 = "GAZP";
        public string ID6 = "GAZP";
        public string ID7 = "GAZP";
        public string ID8 = "GAZP";
        public string ID9 = "GAZP";
        public string ID10 = "GAZP";
        public bool IdEnab1 = true;
        public bool IdEnab2 = true;
        public bool IdEnab3 = true;
        public bool IdEnab4 = true;
        public bool IdEnab5 = true;
        public bool IdEnab6 = false;
        public bool IdEnab7 = false;
        public bool IdEnab8 = false;
        public bool IdEnab9 = false;
        public bool IdEnab10 = false;
        public int Percent1 = 1;
        public int Percent2 = 1;
        public int Percent3 = 1;
        public int Percent4 = 1;
        public int Percent5 = 1;
        public int Percent6 = 1;
        public int Percent7 = 1;
        public int Percent8 = 1;
        public int Percent9 = 1;
        public int Percent10 = 1;
        public int TWOSVTime = 60;
        public int TWOSVTime2 = 120;
        public int TWOSVTime3 = 300;
        public int TWOSVTimeRefresh = 60;
        public int TWOSVOpacity = 1;
        public int TWOSVnastrTimeToScroll = 5;
        public bool TWOSVZeroLine = true;
        public bool TWOSVLC2 = true;
        public bool TWOSVLC3 = true;
        public bool TWOSVCol1_Black = true;
        public bool TWOSVCol1_Red = false;
        public bool TWOSVCol1_Blue = false;
        public bool TWOSVCol1_Green = false;
        public bool TWOSVCol1_Orange = false;
        public bool TWOSVCol1_Brown = false;
        public bool TWOSVCol2_Black = false;
        public bool TWOSVCol2_Red = true;
        public bool TWOSVCol2_Blue = false;
        public bool TWOSVCol2_Green = false;
        public bool TWOSVCol2_Orange = false;
        public bool TWOSVCol2_Brown = false;
        public bool TWOSVCol3_Black = false;
        public bool TWOSVCol3_Red = false;
        public bool TWOSVCol3_Blue = true;
        public bool TWOSVCol3_Green = false;
        public bool TWOSVCol3_Orange = false;
        public bool TWOSVCol3_Brown = false;
        public int TWOSVXpoint = 100;
        public int TWOSVYpoint = 100;
        public int TWOSVXsize = 521;
        public int TWOSVYsize = 340;
        /// <summary>
        /// The only field beyond the TWOSV block. As a bool with no initializer it defaults to
        /// false, and files lacking this element keep that default.
        /// </summary>
        public bool SYS_FRM_TOPMOST;
    }

    /// <summary>
    /// One Chart Mix slot: the CMX block of IndData (configInd.xml, FundsCMX).
    /// </summary>
    public class INDDT_CMX
    {
        public string ID1 = "GAZP";
        public string ID2 = "GAZP";
        public double CMXMulty1 = 1;
        public double CMXMulty2 = 2;
        public int CMXTimeToScroll = 5;
        public int CMXOpacity = 1;
        public int CMXRefresh = 1;
        public int CMXXpoint = 100;
        public int CMXYpoint = 100;
        public int CMXXsize = 521;
        public int CMXYsize = 340;
        /// <summary>
        /// For each of the two codes, MID is the only price flag that starts true.
        /// </summary>
        public bool PR_ID1_ASK;
        public bool PR_ID1_BID;
        public bool PR_ID1_MID = true;
        public bool PR_ID2_ASK;
        public bool PR_ID2_BID;
        public bool PR_ID2_MID = true;
        public bool SYS_FRM_TOPMOST;
    }

    [Serializable]
    public class SettingsInd
    {
        private const string settingsFileName = "configInd.xml";

        /// <summary>
        /// Funds, FundsV2 and FundsCMX follow the same rule. The getter copies the list to a new
        /// array, so resizing that array changes nothing stored. The setter, which XmlSerializer
        /// calls on load, replaces the list with a copy and throws ArgumentNullException on null.
        /// </summary>
        public IndData[] Funds
        {
            get
            {
                return funds.ToArray();
            }
            set
            {
                funds = new List<IndData>(value);
            }
        }
        public INDDT_V2[] FundsV2
        {
            get { return fundsV2.ToArray(); }
            set { fundsV2 = new List<INDDT_V2>(value); }
        }
        public INDDT_CMX[] FundsCMX
        {
            get { return fundsCMX.ToArray(); }
            set { fundsCMX = new List<INDDT_CMX>(value); }
        }
        //----------------------------
        public string TableSdelki
        {
            get { return tableSdelki; }
            set { tableSdelki = value; }
        }
        //----------------------------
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
        /// Each list starts with one default entry, and deserialization replaces it only when the
        /// file holds the matching element. So a fresh instance, or a file missing one of the three
        /// elements, still has one entry in that list.
        /// </summary>
        private List<IndData> funds = new List<IndData>() { new IndData() };
        private List<INDDT_V2> fundsV2 = new List<INDDT_V2>() { new INDDT_V2() };
        private List<INDDT_CMX> fundsCMX = new List<INDDT_CMX>() { new INDDT_CMX() };

        private string tableSdelki = "сделки";
        /// <summary>
        /// Default DSNs are kurzinfo for the plain and Q1 strings and kurzinfoX for Q2, matching
        /// the SD connection strings of SettingsBLZ.
        /// </summary>
        private string connectionString = "Dsn=kurzinfo";
        private string connectionStringQ1 = "Dsn=kurzinfo";
        private string connectionStringQ2 = "Dsn=kurzinfoX";

        public static SettingsInd Load()
        {
            FileStream f;
            // A missing file is first created and then filled with defaults by Save, so the read
            // below always finds a document.
            if (!File.Exists(settingsFileName))
            {
                f = File.Create(settingsFileName);
                f.Close();
                SettingsInd s = new SettingsInd();
                Save(s);
            }    
            XmlSerializer xs = new XmlSerializer(typeof(SettingsInd));
            f = File.OpenRead(settingsFileName);

            // XmlSerializer builds a new SettingsInd, running all field initializers, and then
            // overwrites each member found in the file. Unknown elements are skipped, while
            // malformed XML throws InvalidOperationException.
            SettingsInd si = xs.Deserialize(f) as SettingsInd;
            f.Close();

            return si;
        }

        /// <summary>
        /// Rewrites configInd.xml in full, because FileMode.Create truncates any previous content
        /// first.
        /// </summary>
        public static void Save(SettingsInd si)
        {
            XmlSerializer xs = new XmlSerializer(typeof(SettingsInd));
            FileStream f = new FileStream(settingsFileName, FileMode.Create);
            xs.Serialize(f, si);
            f.Close();
        }

        /// <summary>
        /// These three getters return the stored lists themselves. Changes made through them are
        /// seen by the array properties and written by the next Save. A later assignment to Funds,
        /// FundsV2 or FundsCMX swaps in a new list, leaving any previously returned reference
        /// detached.
        /// </summary>
        public List<IndData> GetFundsList()
        {
            return funds;
        }
        public List<INDDT_V2> GetFundsListV2()
        {
            return fundsV2;
        }
        public List<INDDT_CMX> GetFundsListCMX()
        {
            return fundsCMX;
        }
    }

}
