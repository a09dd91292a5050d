/*
 * Stores per-fund display and trading options in CompanyDataMNT and persists a list of them to
 * configMNT.xml through SettingsMNT. SettingsMNT.Load writes a default file when none exists, then
 * deserialises it with XmlSerializer, and Save overwrites the whole file with the given object.
 * The Funds property hands out and takes arrays, copying to and from the private list, while
 * GetFundsList returns that list itself. XmlSerializer writes public fields and read-write
 * properties, so each public member of CompanyDataMNT travels with its fund entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Настройки одного фонда
    /// </summary>
    public class CompanyDataMNT
    {
        //Рисовать цену во время проивода
        public bool PRICE_IsPrice = false;
        //Ставить цену во время перевода
        public bool PRICE_IsMove = true;
        //Координаты вывода цены
        public Point CsP_PRICE = new Point(268, 407);
        //время,прошедше с начала торгов до появления ячеек сигнализаторов, мин
        public int TimeREF = 20;
        //время,прошедше с начала торгов до ПЕРВОГО ВОЗБУДИМОГО сигнализатора, мин
        public int TimeSIG = 50;
        //Число лотов по умолчанию - как в кпаитан
        public int Lots = 1;
        /// <summary>
        /// Starts at 0, and nothing in SettingsMNT assigns it, so fund entries do not get distinct
        /// numbers from this code.
        /// </summary>
        public int MNTnum = 0;
        //Символ бумаги
        public String ID;
        //Сантиметровое тикование
        public bool MODE_SCA = false;
        //Глобальный флаг: Поведение Первой виртуальной кнопки
        public bool DM_Virtual = false;
        //Глобальный флаг: Поведение Первой реальной кнопки
        public bool DM_Real = true;
        /// <summary>
        /// SCA_VALUE_PUNKT starts true and SCA_VALUE_ED false; nothing here keeps exactly one of
        /// them set.
        /// </summary>
        public bool SCA_VALUE_PUNKT = true, SCA_VALUE_ED = false;
        public int OtstupDef = 0, Otstup1 = 0, Otstup2 = 0, Otstup3 = 0;
        /// <summary>
        /// No initialiser, so all three keys start as Keys.None.
        /// </summary>
        public Keys SCA_KEY1, SCA_KEY2, SCA_KEY3;
        public bool REGUP_ID = true;
        /// <summary>
        /// These strings start empty rather than null; they share names with the SND_ fields of
        /// CompanyData but are separate storage, saved per fund.
        /// </summary>
        public String SND_ORDERS = "", SND_CANCEL = "", SND_OTHERS = "";
        public bool SND_OR_ENABLED, SND_CN_ENABLED, SND_OT_ENABLED;
        /// <summary>
        /// In each of the three groups the Dis flag starts true and its Ctrl, Shift and Alt flags
        /// start false.
        /// </summary>
        public bool RZK_wespe_Dis = true;
        public bool RZK_wespe_Ctrl = false, RZK_wespe_Shift = false, RZK_wespe_Alt = false;
        public bool RZK_m2_Dis = true;
        public bool RZK_m2_Ctrl = false, RZK_m2_Shift = false, RZK_m2_Alt = false;
        public bool RZK_m3_Dis = true;
        public bool RZK_m3_Ctrl = false, RZK_m3_Shift = false, RZK_m3_Alt = false;

        /// <summary>
        /// RZR_M2_mass3 and RZR_M3_mass3 have no initialiser and start at 0 while the other masses
        /// start at 1; RZR_M3_ots1 also starts at 0 here, unlike the field of that name in
        /// CompanyData, which starts at 1.
        /// </summary>
        public int RZR_M2_mass1 = 1, RZR_M2_mass2 = 1, RZR_M2_mass3;
        public int RZR_M3_mass1 = 1, RZR_M3_mass2 = 1, RZR_M3_mass3, RZR_M3_ots1, RZR_M3_ots2 = 1, RZR_M3_ots3 = 1;

        /// <summary>
        /// Глобальный флаг совпадения Аск-Бид в Аск и Бид в ступеньке
        /// </summary>
        public bool TickMoveEnabled;
        /// <summary>
        /// Страйк 1
        /// </summary>
        public int PRE1 = 1;
        /// <summary>
        /// Страйк 2
        /// </summary>
        public int PRE2 = 1;
        /// <summary>
        /// Страйк 3
        /// </summary>
        public int PRE3 = 1;
        /// <summary>
        /// Страйк 4 (Авторозыгрыш)
        /// </summary>
        public int PRE4 = 1;
        /// <summary>
        /// Страйк 5 (Авторозыгрыш)
        /// </summary>
        public int PRE5 = 1;
        /// <summary>
        /// Страйк 6 (Авторозыгрыш)
        /// </summary>
        public int PRE6 = 1;
        /// <summary>
        /// Шаг цены в лузаник
        /// </summary>
        public int TickSize = 1;
        /// <summary>
        /// TickSpred starts at 2 and TickMovePos and TickMoveSize at 10, with TickSize above at 1;
        /// they are independent ints, so changing one does not adjust the others.
        /// </summary>
        public int TickSpred = 2;
        public int TickMovePos = 10;
        public int TickMoveSize = 10;
        public int GlassSize = 50;
        public bool LastOrderKick = true;

        /// <summary>
        /// Each column gets a default index from 0 to 9 in declaration order; as plain ints,
        /// nothing here stops two columns sharing an index or an index leaving that range.
        /// </summary>
        public int Place_AUTO = 0;
        public int Place_OpSC = 1;
        public int Place_PRIC = 2;
        public int Place_OpFS = 3;
        public int Place_VOLM = 4;
        public int Place_CANCL = 5;
        public int Place_GVOL = 6;
        public int Place_BS = 7;
        public int Place_GVOL_BUY = 8;
        public int Place_GVOL_SEL = 9;

        /// <summary>
        /// A second, separate set of the same ten indices with an x suffix, starting at the same 0
        /// to 9 defaults; the two sets are not linked.
        /// </summary>
        public int Place_AUTOx = 0;
        public int Place_OpSCx = 1;
        public int Place_PRICx = 2;
        public int Place_OpFSx = 3;
        public int Place_VOLMx = 4;
        public int Place_CANCLx = 5;
        public int Place_GVOLx = 6;
        public int Place_BSx = 7;
        public int Place_GVOL_BUYx = 8;
        public int Place_GVOL_SELx = 9;

        /// <summary>
        /// Of the ten En_ flags the first seven start true, En_BS is explicitly false, and the last
        /// two default to false.
        /// </summary>
        public bool En_AUTO = true;
        public bool En_OpSC = true;
        public bool En_PRIC = true;
        public bool En_OpFS = true;
        public bool En_VOLM = true;
        public bool En_CANCL = true;
        public bool En_GVOL = true;
        public bool En_BS = false;
        public bool En_GVOL_BUY;
        public bool En_GVOL_SEL;

        /// <summary>
        /// With all ten columns at their defaults the widths add up to 434:
        /// 35+43+70+43+40+43+40+50+35+35.
        /// </summary>
        public bool COL_IsSizeble = true;
        public int COL_WIDE_AUTO = 35;
        public int COL_WIDE_OpSC = 43;
        public int COL_WIDE_PRIC = 70;
        public int COL_WIDE_OpFS = 43;
        public int COL_WIDE_VOLM = 40;
        public int COL_WIDE_CANCL = 43;
        public int COL_WIDE_GVOL = 40;
        public int COL_WIDE_BS = 50;
        public int COL_WIDEGVOL_BUY = 35;
        public int COL_WIDEGVOL_SEL = 35;

        /// <summary>
        /// PosAsk and PosBid default to 25 and 24, that is half of GlassSize and one below it; they
        /// are separate ints, so changing GlassSize leaves them unchanged.
        /// </summary>
        public int PosAsk = 25, PosBid = 24;
        public bool GlassDivider = true, GlassDivBest = true;
        
        public double Punkt;
        public bool Triads = false;
        public bool A_B = false, GL_SP = false;
        public bool B_A = true;

        /// <summary>
        /// Each Color field has a matching set of A, R, G and B bytes; System.Drawing.Color exposes
        /// no settable public members, so XmlSerializer keeps none of its value, and the byte
        /// fields are what survive a save and load. For example, Color.FromArgb(CLRDGV_A, CLRDGV_R,
        /// CLRDGV_G, CLRDGV_B) gives 255,128,128,255 with these defaults.
        /// </summary>
        public Color CLR_DGV;
        public byte CLRDGV_A = 255, CLRDGV_R = 128, CLRDGV_G = 128, CLRDGV_B = 255;

        public Color CLR_ASK;
        public byte CLRASK_A = 255, CLRASK_R = 164, CLRASK_G = 255, CLRASK_B = 164;
        public Color CLR_BID;
        public byte CLRBID_A = 255, CLRBID_R = 128, CLRBID_G = 255, CLRBID_B = 255;

        public Color CLR_SPD;
        public byte CLRSPD_A = 255, CLRSPD_R = 255, CLRSPD_G = 255, CLRSPD_B = 255;

        public Color CLR_SPT;
        /// <summary>
        /// Bytes without an initialiser start at 0, so the CLRSPT set gives 255,64,0,128.
        /// </summary>
        public byte CLRSPT_A = 255, CLRSPT_R = 64, CLRSPT_G, CLRSPT_B = 128;

        public Color CLR_EXT;
        public byte CLREXT_A = 255, CLREXT_R = 128, CLREXT_G = 255, CLREXT_B = 255;
        public Color CLR_EXA;
        public byte CLREXA_A = 255, CLREXA_R = 128, CLREXA_G = 255, CLREXA_B = 128;
        public Color CLR_TXT;
        /// <summary>
        /// CLRTXT and CLRTXA leave R, G and B at 0, which with alpha 255 is opaque black.
        /// </summary>
        public byte CLRTXT_A = 255, CLRTXT_R, CLRTXT_G, CLRTXT_B;
        public Color CLR_TXA;
        public byte CLRTXA_A = 255, CLRTXA_R, CLRTXA_G, CLRTXA_B;

        public Color CLR_BCA;
        public byte CLRBCA_A = 255, CLRBCA_R = 255, CLRBCA_G = 255, CLRBCA_B = 128;
        public Color CLR_BBY;
        public byte CLRBBY_A = 255, CLRBBY_R, CLRBBY_G = 128, CLRBBY_B = 255;
        public Color CLR_BSL;
        public byte CLRBSL_A = 255, CLRBSL_R = 192, CLRBSL_G = 192, CLRBSL_B = 192;
        public Color CLR_TCA;
        public byte CLRTCA_A = 255, CLRTCA_R, CLRTCA_G, CLRTCA_B;
        public Color CLR_TBY;
        public byte CLRTBY_A = 255, CLRTBY_R = 255, CLRTBY_G = 255, CLRTBY_B = 255;
        public Color CLR_TSL;
        public byte CLRTSL_A = 255, CLRTSL_R, CLRTSL_G, CLRTSL_B = 255;
        public Color CLR_STO;
        public byte CLRSTO_A = 255, CLRSTO_R = 255, CLRSTO_G = 128, CLRSTO_B = 255;
        public Color CLR_STT;
        public byte CLRSTT_A = 255, CLRSTT_R, CLRSTT_G, CLRSTT_B;
        public Color CLR_TAK;
        public byte CLRTAK_A = 255, CLRTAK_R, CLRTAK_G = 255, CLRTAK_B = 64;
        public Color CLR_TAT;
        public byte CLRTAT_A = 255, CLRTAT_R, CLRTAT_G, CLRTAT_B;
        public Color CLR_LKB;
        public byte CLRLKB_A = 255, CLRLKB_R, CLRLKB_G, CLRLKB_B = 255;
        public Color CLR_LKA;
        public byte CLRLKA_A = 255, CLRLKA_R, CLRLKA_G, CLRLKA_B = 255;
        public Color CLR_GVL;
        public byte CLR_GVL_A = 255, CLR_GVL_R, CLR_GVL_G, CLR_GVL_B = 255;
        public bool CLR_GVL_EN;

        /// <summary>
        /// FF_Size is a float, so fractional sizes are kept.
        /// </summary>
        public String FF_name = "Microsoft Sans Serif";
        public float FF_Size = 19;
        /// <summary>
        /// Of the six Fonts_ flags only Fonts_Smt starts true; nothing here keeps exactly one set.
        /// </summary>
        public bool Fonts_Smt = true;
        public bool Fonts_Big = false;
        public bool Fonts_Mid = false;
        public bool Fonts_Sml = false;
        public bool Fonts_Vsm = false;
        public bool Fonts_SM14 = false;

        public bool UHU_Active = true;
        public int UHU_null = 0;
        public bool UHU_Dop = false;

        /// <summary>
        /// For both M_X1 and M_X2 the NONE flag starts true and BUY and SELL start false.
        /// </summary>
        public bool M_X1_NONE = true;
        public bool M_X1_BUY = false;
        public bool M_X1_SELL = false;
        public bool M_X2_NONE = true;
        public bool M_X2_BUY = false;
        public bool M_X2_SELL = false;
        public Keys K_PR_BUY;
        public Keys K_PR_SEL;
        /// <summary>
        /// K_FRZ is the only key in this class with an initialiser (Keys.Space); K_PR_BUY, K_PR_SEL
        /// and the SCA keys start as Keys.None.
        /// </summary>
        public Keys K_FRZ = Keys.Space;
        public bool Ctrl_FRZ = false;

        public bool Ctrl_ActivePrice;
        /// <summary>
        /// Ctrl_AP_ADD starts true and Ctrl_AP_CLOSE false, while Ctrl_ActivePrice has no
        /// initialiser and starts false.
        /// </summary>
        public bool Ctrl_AP_ADD = true;
        public bool Ctrl_AP_CLOSE = false;

        public bool Ctrl_CancelOrderVol = false;
        public bool Ctrl_CanAllGVoL = false;
        public bool Ctrl_CC_Enabled = true;
        public bool Ctrl_CC_REVERSE_Enabled = false;
        public bool Ctrl_CC_PART_Enabled = false;
        public int Ctrl_CC_PART_VALUE;
        public bool Ctrl_CancelBeforeCloseAll = false;

        //рывок по рынку
        public bool Ctrl_RMV_IsEnabled = false;
        public int Ctrl_RMV_Otstup;

        public bool AU_Vis_Prices = true;
        public bool AU_Vis_Lots = false;
        //отступ от первой цены котирования 
        public int AU_Take_Slide = 1;
        //ограничитель страйка
        public int AU_Stop_StartSmesh;
        //автоматическая подтяга по тренду
        public bool AU_Stop_TrailStat = false;
        //размер подтяга для страйка
        public int AU_Stop_TrailStep;
        //реализовывать только при форматированном стакане
        public bool AU_FMT_ALL = false;
        /// <summary>
        /// AU_FMT_ORDER starts true and AU_FMT_ALL false.
        /// </summary>
        public bool AU_FMT_ORDER = true;

        public bool AU_TAKE_LVL = false;
        /// <summary>
        /// AU_TAKE_STD starts true and AU_TAKE_LVL false; they are independent flags.
        /// </summary>
        public bool AU_TAKE_STD = true;

        public bool InfRTS;
        public bool InfD1 = false;
        public bool InfD2 = false;
        public bool InfMMVB = true;
        public bool Q1 = true;
        public bool Q2 = false;
        public String Account, ClientCode;

        /// <summary>
        /// These table names start with the same defaults as the matching SettingsMNT properties
        /// but are separate per-fund fields, so changing one copy does not touch the other.
        /// </summary>
        public String TableCompanies = "эмитенты", TableOrder = "заявки",
            TableSdelki = "сделки", TableLimit = "лимиты", TableLimitF = "лимитыРТС", TableGlass = "стакан";
        /// <summary>
        /// The transaction paths and connection strings repeat the CompanyData and SettingsMNT
        /// defaults as separate per-fund values.
        /// </summary>
        public string TRIFileName = "C:\\PrivodKurz\\transactions\\trin.tri", TROFileName = "C:\\PrivodKurz\\transactions\\trout.tro";
        public string ConnectionString = "Dsn=privodkurz",
            connectionStringGlass = "Dsn=KurzGlass";
        public int MainY = 527, INDSPRD_value = 100;
        public int ScPL_X = 0, ScPL_Y = 0;
        public bool F_TopMost = false;
        public bool conecti = false;
        //параметры автоторговли. капитан.автоторговля.считать из файла
        public bool AX_Enabled = false;
        //изменение объема заявки
        public bool AX_VAR_Market = false;
        /// <summary>
        /// AX_VAR_Limit starts true and AX_VAR_Market false.
        /// </summary>
        public bool AX_VAR_Limit = true;
        //ограничитель приближения к спреду
        public int AX_Slide;
        //при переносе заявку не нужно отменть
        public bool AX_CAN_Another = false;
        //заявки сохранять в терминал кпаитан
        public bool STr_API = false;
        /// <summary>
        /// STr_File starts true and STr_API false; Qpath starts empty rather than null.
        /// </summary>
        public bool STr_File = true;
        public String Qpath = "";
    }
    /// <summary>
    /// Настройки КПаитан
    /// </summary>
    [Serializable]
    public class SettingsMNT
    {
        /// <summary>
        /// Relative file name, so Load and Save resolve it against the process's current working
        /// directory; because it is const, XmlSerializer does not write it.
        /// </summary>
        private const string settingsFileName = "configMNT.xml";

        /// <summary>
        /// Starts with one default CompanyDataMNT, so a new SettingsMNT, and therefore the file
        /// Load writes on first run, holds exactly one fund.
        /// </summary>
        private List<CompanyDataMNT> funds = new List<CompanyDataMNT> { new CompanyDataMNT() };

        /// <summary>
        /// Все настроенные фонды
        /// </summary>
        public CompanyDataMNT[] Funds
        {
            // Returns a new array on each call: replacing a slot in it does not change the list,
            // but each element is the same CompanyDataMNT object the list holds, so editing its
            // fields does.
            get { return funds.ToArray(); }
            // Copies the given array into a fresh list; XmlSerializer uses this setter to install
            // the deserialised funds, replacing the default entry, and passing null throws
            // ArgumentNullException from the List constructor.
            set { funds = new List<CompanyDataMNT>(value); }
        }

		/// <summary>
		/// Each table name is a plain backed property that XmlSerializer reads and writes through
		/// its getter and setter; when the XML lacks the element, the field initialiser stays in
		/// place.
		/// </summary>
		private String tableCompanies = "эмитенты";
		public String TableCompanies
		{
			get { return tableCompanies; }
			set { tableCompanies = value; }
		}

		private String tableSdelki = "сделки";
		public String TableSdelki
		{
			get { return tableSdelki; }
			set { tableSdelki = value; }
		}

        private String tableOrder = "заявки";
        public String TableOrder
        {
            get { return tableOrder; }
            set { tableOrder = value; }
        }

        private String tableLimit = "лимиты";
        public String TableLimit
        {
            get { return tableLimit; }
            set { tableLimit = value; }
        }

        private String tableLimitF = "лимитыРТС";
        public String TableLimitF
        {
            get { return tableLimitF; }
            set { tableLimitF = value; }
        }

        private String tableGlass = "стакан";
        public String TableGlass
        {
            get { return tableGlass; }
            set { tableGlass = value; }
        }

        /// <summary>
        /// Seven connection strings in ODBC DSN form; the Q1 and Q2 variants are separate fields,
        /// so each pair can name different DSNs, and ConnectionString starts equal to
        /// ConnectionStringQ1 without being tied to it.
        /// </summary>
        private string connectionString = "Dsn=privodkurz",
            connectionStringQ1 = "Dsn=privodkurz",
            connectionStringQ2 = "Dsn=privodkurzX",
            connectionStringSDQ1 = "Dsn=kurzinfo",
            connectionStringSDQ2 = "Dsn=kurzinfoX",
            connectionStringGlassQ1 = "Dsn=KurzGlass",
            connectionStringGlassQ2 = "Dsn=KurzGlassX";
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
        /// <summary>
        /// Загрузка настроек фонда
        /// </summary>
        /// <returns></returns>
        public static SettingsMNT  Load()
		{
            // On first run the file is created empty and then Save writes a default SettingsMNT
            // into it, so the read below finds serialised defaults rather than an empty file.
            if (!File.Exists(settingsFileName))
            {
                var fs = File.Create(settingsFileName);
                // The handle has to be closed before Save opens the same file with
                // FileMode.Create; otherwise that open fails with an IOException because the file
                // is still in use.
                fs.Close();
                Save(new SettingsMNT());
            }

            // Deserialisation starts from the parameterless constructor, so any element absent
            // from the file keeps its field initialiser; malformed XML makes Deserialize throw
            // InvalidOperationException.
            XmlSerializer deserializer = new XmlSerializer(typeof(SettingsMNT));
            var fileStream = File.OpenRead(settingsFileName);
            SettingsMNT test = deserializer.Deserialize(fileStream) as SettingsMNT;

            fileStream.Close();
            return test;
		}

        /// <summary>
        /// FileMode.Create truncates an existing file, so after this call the file holds exactly s
        /// and entries removed from s are gone from disk; closing the stream before returning lets
        /// a following Load open the file.
        /// </summary>
        public static void Save(SettingsMNT s)
		{
            XmlSerializer serializer = new XmlSerializer(typeof(SettingsMNT));
            var fileStream = new FileStream(settingsFileName, FileMode.Create);
            serializer.Serialize(fileStream, s);
            fileStream.Close();
        }

        /// <summary>
        /// Полностью эквивалентно свойству Funds - вернуть массив настроек фондов
        /// </summary>
        /// <returns></returns>
        public List<CompanyDataMNT> GetFundsList()
        {
            // Returns the internal list itself rather than a copy, as Funds does, so adding or
            // removing entries here changes what Funds and Save see.
            return funds;
        }
    }
}
