/*
 * Plain settings container: one object carries a full set of options as public fields with
 * initialisers, grouped under divider comments, and it has no methods or logic of its own. Any
 * code holding the instance reads and writes the fields directly, so nothing here enforces ranges,
 * pairings or combinations. A field without an initialiser starts at its type's default: false, 0,
 * null, or Keys.None for the key bindings.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace EvnoLix
{
    public class CompanyData
    {
        /// <summary>
        /// Fixed default identifier; as a plain string it accepts any value, including empty or
        /// null.
        /// </summary>
        public string CompanyID = "EESR"; //ид компании

        //------------LOTS
        public bool LotsMoney; //количество пунктов лотов в деньгах
        public bool IDVREG = true;
        /// <summary>
        /// No initialiser, so this is null rather than an empty string until assigned; code
        /// comparing typed text against it has to allow for null.
        /// </summary>
        public string WordKey; //фраза аварийной остановки
        /// <summary>
        /// Both lot counts start at 1, but as plain ints nothing here stops 0 or a negative value
        /// being stored.
        /// </summary>
        public int CountLots = 1; //количество лотов
        public int CountLotsD = 1; //количество лотов DOP
        public bool LotsNumber = true;

        //------------Cursor
        public bool PosMin; //при минимизации
        public bool PosSM; //при закрытии окна
        public bool PosSMmouse; //при выводе окна (игнорировать указанную позицию, выводить на месте курсора мыши)
        public bool PosMainMouse; //при выводе основного окна (игнорировать указанную позицию, выводить на месте курсора мыши)   

        /// <summary>
        /// Unlike the four cursor flags above, which start false, these two start true, so a fresh
        /// object has position memory and main-window restore switched on.
        /// </summary>
        public bool PosMemory = true; //перемещение при смещении или закрытии окна
        public bool PosMain = true; //восстановление позиции главного окна
        /// <summary>
        /// ModeHand starts false while ModeSemi below starts true; they are separate fields, so
        /// nothing here keeps them mutually exclusive.
        /// </summary>
        public bool ModeHand = false;

        //------------SemiManual
        public bool ModeSemi = true; //запуск в полуручном режиме
        public bool SMPerevorot;
        /// <summary>
        /// Separate from CountLots above; both start at 1 and are not linked.
        /// </summary>
        public int SMCountLots = 1; // количество лотов

        public int SMotstup; //отступ
        /// <summary>
        /// Each ignore spread is followed by its Enabled flag; the spreads start at 0 and the flags
        /// at false, so both ignore rules are off in a fresh object.
        /// </summary>
        public int SMStopIgnorSpred; //спред
        public bool SMStopIgnorEnabled; //использовать игнор
        public int SMTakeIgnorSpred; //спред
        public bool SMTakeIgnorEnabled; //использовать игнор

        /// <summary>
        /// SMTTLOrderEnter starts at 100 while the similarly named SMEnterOrderTTL below starts at
        /// 1; they are two independent fields.
        /// </summary>
        public int SMTTLOrderEnter = 100;
        public bool SMStopPerenos; //ПЕРЕНОС
        /// <summary>
        /// Starts at 1 while its SMStopPerenos flag above starts false.
        /// </summary>
        public int SMStopPerenosValue = 1; //ПЕРЕНОС
        public bool SMStopMoveVisible;
        public int SMStopPrice = 1;
        public int SMStopSkolz = 1;
        public int SMTakeStart = 0;

        public int SMEnterOrderTTL = 1;
        public int SMEnterOrderPrStep = 1;
        public bool SMStopToTotalMove;
        /// <summary>
        /// Each ToTotalMove value sits after its on/off flag; the flags start false and the values
        /// at 1.
        /// </summary>
        public int SMStopToTotalMoveValue = 1;
        public bool SMTakeToTotalMove;
        public int SMTakeToTotalMoveValue = 1;

        public bool SMChangeTake;
        /// <summary>
        /// The take-change flag starts false and its start, new and max values all start at 0, so
        /// any code using the max as a cap sees 0 until it is set.
        /// </summary>
        public int SMChangeTakeStartValue = 0;
        public int SMChangeTakeNewValue = 0;
        public int SMChangeTakeMaxValue = 0;

        public bool SMChangeStop;
        public int SMChangeStopValue = 0;
        public bool SMChangeStopMinus;
        /// <summary>
        /// The stop-minus flag starts false and its value, minimum and decrement all start at 1,
        /// unlike SMChangeStopValue above, which starts at 0.
        /// </summary>
        public int SMChangeStopMinusValue = 1;
        public int SMChangeStopMinusMin = 1;
        public int SMChangeStopMinusValueToDec = 1;

        public bool SMStyleDoubleGlassTMarket;
        public bool SMStyleNone;
        public bool SMStyleMarketFull;

        /// <summary>
        /// Of the nine SMStyle flags only SMStyleGlassTMarket and SMStyleGlassTMarketD start true;
        /// nothing here keeps a group to a single set flag, so callers must treat them as
        /// independent booleans.
        /// </summary>
        public bool SMStyleGlassTMarket = true;
        public bool SMStyleGlassTMarketD = true;
        public bool SMStyleStopOnly;
        public bool SMStyleDoubleGlassTMarketD;
        public bool SMStyleNoneD;
        public bool SMStyleMarketFullD;

        public bool SMStopCurPr = true;
        public bool SMLoging;
        public bool SMStopOrder;

        //------------ILots
        public bool iLots;
        public bool iLotsDop;
        public bool iLotsAdd;
        /// <summary>
        /// Of the four iLots flags only iLotsClose starts true.
        /// </summary>
        public bool iLotsClose = true;

        //------------Transaction
        public bool clrfileTri = true; //очищать файл транзакций
        /// <summary>
        /// Both clear flags start true; the two paths are absolute Windows paths with escaped
        /// backslashes, so they do not depend on the working directory, and they differ only in
        /// file name and extension.
        /// </summary>
        public bool clrfileTro = true; //очищать файл транзакций
        public string XTRIFileName = "C:\\PrivodKurz\\transactions\\trin.tri"; //файл транзакций
        public string XTROFileName = "C:\\PrivodKurz\\transactions\\trout.tro"; //файл транзакций
        /// <summary>
        /// ODBC connection string naming a data source by DSN; that DSN must be registered on the
        /// machine for a connection to open.
        /// </summary>
        public string XConnectionString = "Dsn=privodkurz";

        //------------Controls
        public bool Status; //запущен/остановлен
        public bool SyncOp = false;
        /// <summary>
        /// OtsPercent starts false while OtsPunkt below starts true; they are independent, so
        /// nothing here stops both being set.
        /// </summary>
        public bool OtsPercent;
        public bool escPosl = true;
        public bool escAll = true;
        /// <summary>
        /// Decimal offsets starting at 0, unlike the int offsets in other sections, so fractional
        /// values are kept exactly.
        /// </summary>
        public decimal otstup;
        public decimal otstupD;
        public bool perex = true;
        public bool OtsPunkt = true;

        //------------Info
        public bool InfRTS; //показывать информ окно RTS
        public bool InfD1; //показывать информ окно DOP1
        public bool InfD2; //показывать информ окно DOP2
        public bool InfMMVB = true; //показывать информ окно MMVB

        //------------Key
        public System.Windows.Forms.Keys KSell;
        /// <summary>
        /// Every key binding in this class has no initialiser, so each starts as Keys.None; several
        /// can hold the same key, since nothing here checks for duplicates.
        /// </summary>
        public System.Windows.Forms.Keys KSellDob;
        public System.Windows.Forms.Keys KBuy;
        public System.Windows.Forms.Keys KBuyDob;
        public System.Windows.Forms.Keys KCancel;
        public System.Windows.Forms.Keys KCanAll;
        public System.Windows.Forms.Keys KStop;
        //------------Key Presets
        public System.Windows.Forms.Keys KPres1;
        public System.Windows.Forms.Keys KPres2;
        public System.Windows.Forms.Keys KPres3;
        public System.Windows.Forms.Keys KPres4;
        public System.Windows.Forms.Keys KPres5;
        public System.Windows.Forms.Keys KPres6;
        public System.Windows.Forms.Keys KPres7;
        public System.Windows.Forms.Keys KPres8;
        public System.Windows.Forms.Keys KPres9;
        public System.Windows.Forms.Keys KPres10;
        public bool KEYS_TST = true;

        //------------Key Tplus
        public System.Windows.Forms.Keys KTplus;
        public System.Windows.Forms.Keys KTcan;
        public System.Windows.Forms.Keys KTplusA1, KTplusA2;
        //------------Key Uhu
        public System.Windows.Forms.Keys KUhu;
        //------------Key RZR
        public System.Windows.Forms.Keys KRZR_Buy;
        public System.Windows.Forms.Keys KRZR_Sel;
        //------------Key SNE
        public System.Windows.Forms.Keys KSNE_M1;
        public System.Windows.Forms.Keys KSNE_M2;
        public System.Windows.Forms.Keys KSNE_M3;

        //------------Autorize
        public bool PrAusfA = true;
        /// <summary>
        /// In each four-flag group only the A flag starts true (PrAusfA and PrDAusfA); the B,
        /// Market and MarketRTS flags start false.
        /// </summary>
        public bool PrAusfB;
        public bool PrAusfMarket;
        public bool PrAusfMarketRTS;

        public bool PrDAusfA = true;
        public bool PrDAusfB;
        public bool PrDAusfMarket;
        public bool PrDAusfMarketRTS;

        //------------Presets
        public bool PresEnable = true; //пресеты
        /// <summary>
        /// PresEnable and SMPresEnable start true and PresGlob false; the ten preset ints start at
        /// 0, the last one being Pres0.
        /// </summary>
        public bool SMPresEnable = true;
        public bool PresGlob = false;
        public int Pres1;
        public int Pres2;
        public int Pres3;
        public int Pres4;
        public int Pres5;
        public int Pres6;
        public int Pres7;
        public int Pres8;
        public int Pres9;
        public int Pres0;

        //-----------Email
        public bool ALuseSSL;
        /// <summary>
        /// Address, login and recipient strings start empty rather than null, so they can be
        /// compared or concatenated without a null check.
        /// </summary>
        public string ALadressFrom = "";
        public string ALpointFrom = "";
        public string ALlogin = "";
        public string ALPOPhost = "pop.mail.ru";
        /// <summary>
        /// 110 and 25 are the standard POP3 and SMTP ports, matching ALuseSSL starting false.
        /// </summary>
        public int ALPOPport = 110;
        public string ALsmtp = "smtp.mail.ru";
        public int ALport = 25;
        public string ALadressTo1 = "";
        public string ALadressTo2 = "";
        public string ALadressTo3 = "";

        /// <summary>
        /// Only the first two of the ten identifier slots have non-empty defaults, and ALIDon1 is
        /// the only one of the ALIDon flags below that starts true.
        /// </summary>
        public string ALID1 = "GAZP";
        public string ALID2 = "GZU7";
        public string ALID3 = "";
        public string ALID4 = "";
        public string ALID5 = "";
        public string ALID6 = "";
        public string ALID7 = "";
        public string ALID8 = "";
        public string ALID9 = "";
        public string ALID10 = "";
        public bool ALIDon1 = true;
        public bool ALOn2;
        public bool ALOn3;
        public bool ALIDon2;
        public bool ALIDon3;
        public bool ALIDon4;
        public bool ALIDon5;
        public bool ALIDon6;
        public bool ALIDon7;
        public bool ALIDon8;
        public bool ALIDon9;
        public bool ALIDon10;

        public int ALtimeReadData = 1;
        public int ALtimeSendData = 1;
        /// <summary>
        /// Each DateTime.Now initialiser runs at construction, so a fresh object holds begin and
        /// end values only ticks apart rather than a real range; the same holds for BRtimeBegin and
        /// BRtimeEnd.
        /// </summary>
        public DateTime ALtimeBegin = System.DateTime.Now;
        public DateTime ALtimeEnd = System.DateTime.Now;

        //------------Brage
        public bool BRuse;
        public string BRCompanyID = "";
        /// <summary>
        /// All six ints in this section start at 0 and BRuse starts false; only the two times get a
        /// non-default value at construction.
        /// </summary>
        public int BRSpred;
        public int BRcountLots;
        public int BRUxod;
        public int BRtimeToReg;
        public int BRtimeToExec;
        public int BROtstupMid;
        public DateTime BRtimeBegin = System.DateTime.Now;
        public DateTime BRtimeEnd = System.DateTime.Now;

        //------------SettingsForm
        public bool Q1 = true;
        public bool Q2;
        public bool IQ1 = true;
        public bool IQ2;
        public int mwXpoint = 100;
        public int mwYpoint = 100;

        //------------Signal
        public string SND_ORDERS = "";
        /// <summary>
        /// The three strings of this section start empty rather than null, and the three ENABLED
        /// flags start false.
        /// </summary>
        public string SND_CANCEL = "";
        public string SND_OTHERS = "";
        public bool SND_OR_ENABLED;
        public bool SND_CN_ENABLED;
        public bool SND_OT_ENABLED;

        //------------TPLus
        public bool TPLli = true;
        public bool TPLguard = true;
        /// <summary>
        /// TPLli and TPLguard start true; the three limits start at 0 and TPLsm starts false.
        /// </summary>
        public int TPLlim;
        public int TPLlimA1;
        public int TPLlimA2;
        public bool TPLsm;

        //------------Logs
        public bool Logs_iLotsLog;
        public bool Logs_BR;

        //------------UHU
        public int UHU_null = 0;
        public bool UHU_Dop;
        /// <summary>
        /// UHU_Active starts false here, while the field of the same name in CompanyDataMNT starts
        /// true; the two classes do not share values.
        /// </summary>
        public bool UHU_Active;

        //------------SPRD
        public int SPRD_value = 1;
        public bool SPRD_status;

        //------------SHOP
        public bool SHOP_status;
        public bool SHOP_TOP;
        public bool SHOP_A_Mark;
        public bool SHOP_A_Lim = true;

        //------------PLUS
        public bool TAKE_Plus_PUNKT;
        public bool TAKE_Plus_ED = true;

        //------------ADVANCED
        public bool ADVMODE_EXT;
        /// <summary>
        /// ADVMODE_BASE starts true and ADVMODE_EXT false; nothing here keeps exactly one of them
        /// set.
        /// </summary>
        public bool ADVMODE_BASE = true;

        //------------RZR
        public int RZR_M3_mass3 = 0;
        /// <summary>
        /// Of the six RZR values only mass3 starts at 0; mass1, mass2 and the three ots values
        /// start at 1.
        /// </summary>
        public int RZR_M3_mass1 = 1;
        public int RZR_M3_mass2 = 1;
        public int RZR_M3_ots1 = 1;
        public int RZR_M3_ots2 = 1;
        public int RZR_M3_ots3 = 1;
        //------------MRZR
        public bool MRZR_Status;
        /// <summary>
        /// The MRZR block repeats the RZR defaults in separate fields, so changing one block leaves
        /// the other unchanged.
        /// </summary>
        public int MRZR_M3_mass3 = 0;
        public int MRZR_M3_mass1 = 1;
        public int MRZR_M3_mass2 = 1;
        public int MRZR_M3_ots1 = 1;
        public int MRZR_M3_ots2 = 1;
        public int MRZR_M3_ots3 = 1;
        //------------SNE
        public bool SNE_OS_ED = false;
        /// <summary>
        /// Only SNE_OS_PT and SNE_RAS_MID start true in their pairs; the three SNE_OTS offsets
        /// start at 0.
        /// </summary>
        public bool SNE_OS_PT = true;
        public bool SNE_RAS_MID = true;
        public bool SNE_RAS_BST = false;
        public bool SNE_STAT = false;
        public int SNE_OTS_M1;
        public int SNE_OTS_M2;
        public int SNE_OTS_M3;

        //------------PRMW
        public bool PRMW_Table = true;
        public bool PRMW_Glass = false;
    }

}
