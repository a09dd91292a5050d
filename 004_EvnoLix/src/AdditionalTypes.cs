/*
 * Defines a high-resolution stopwatch built on the Windows performance counter, plus a set of
 * plain data holders with public fields: settings with defaults and key bindings, account strings,
 * price and level points, and order and price state. The holders don't call each other, except
 * that PriceFull creates its two PrJumpElem objects. Several holders expose a Clear method that
 * resets their fields to zero or false so one instance can be reused. PerfCounter needs Start to
 * be called before Finish.
 */
using System;
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// Because this is a struct, Start and Finish must be called on the same variable; a copy taken
    /// between the two calls keeps its own _start.
    /// </summary>
    public struct PerfCounter
    {
        /// <summary>
        /// Raw counter ticks recorded by Start. If Start never ran, this is zero and Finish
        /// measures from counter zero.
        /// </summary>
        long _start;

        /// <summary>
        /// Platform calls into kernel32, so this works only on Windows. The bool results of both
        /// imports are ignored.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceCounter(
            ref long performanceCount);

        [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceFrequency(ref long frequency);

        public void Start()
        {
            // Clears the earlier reading before the counter is queried again.
            _start = 0;
            QueryPerformanceCounter(ref _start);
        }

        /// <summary>
        /// Returns the elapsed seconds as the tick difference divided by ticks per second. For
        /// example, 2,500,000 ticks at 10,000,000 per second gives 0.25. It doesn't reset _start,
        /// so repeated calls all measure from the same Start.
        /// </summary>
        public float Finish()
        {
            long stop = 0;
            QueryPerformanceCounter(ref stop);

            long freq = 0;
            // The frequency is read again on every call. A zero here makes the float division give
            // infinity or NaN rather than throw.
            QueryPerformanceFrequency(ref freq);

            return (float)(stop - _start) / (float)freq;
        }
    }

    /// <summary>
    /// Settings container whose defaults come only from the field initializers below. Unset numbers
    /// start at 0, flags at false and strings at null, except where a value is given.
    /// </summary>
    public class WinSet
    {
        // Общие
        public string CompanyID = "EESR";
        public int zx;
        public Boolean Demo;
        public Boolean IDVREG = true;
        public Boolean iLotsAdd;
        public decimal otstup;
        public decimal otstupD;
        public String Account;
        public String ClientCode;
        public String TableCompanies;
        public String TableOrder;
        public String TriFileName;
        public String TroFileName;
        public String ConnectionString;
        /// <summary>
        /// Lot count starts at 1, matching the other lot and step defaults of 1 further down.
        /// </summary>
        public Int32 CountLots = 1;
        public Boolean iLots = true;
        public Boolean iLotsClose = true;

        public Boolean ModeHand;
        /// <summary>
        /// Semi mode is on by default while hand mode is off.
        /// </summary>
        public Boolean ModeSemi = true;

        public Int32 SMCountLots = 1;
        public Int32 SMTTLOrderEnter = 100;
        public Int32 SMotstup;
        public Boolean SMPerevorot;
        public Boolean SMLoging = true;

        public Boolean SMStopIgnorEnabled;
        public Int32 SMStopIgnorSpred;
        public Boolean SMStopCurPr = true;
        public Boolean SMStopPerenos;
        public Int32 SMStopPerenosValue = 1;
        public Boolean SMStopMoveVisible;
        public Int32 SMStopPrice = 1;
        public Int32 SMStopSkolz = 1;
        public Int32 SMEnterOrderTTL = 1;
        public Int32 SMEnterOrderPrStep = 1;
        public Boolean SMStopToTotalMove;
        public Int32 SMStopToTotalMoveValue = 1;

        public Boolean SMTakeIgnorEnabled;
        public Int32 SMTakeIgnorSpred;
        public Int32 SMTakeStart;

        public Boolean SMTakeToTotalMove;
        public Int32 SMTakeToTotalMoveValue = 1;

        public Boolean SMChangeTake;
        public Int32 SMChangeTakeStartValue;
        public Int32 SMChangeTakeNewValue;
        public Int32 SMChangeTakeMaxValue;

        public Boolean SMChangeStop;
        public Int32 SMChangeStopValue;

        public Boolean SMChangeStopMinus;
        public Int32 SMChangeStopMinusValue = 1;
        public Int32 SMChangeStopMinusMin = 1;
        public Int32 SMChangeStopMinusValueToDec = 1;

        /// <summary>
        /// Of these style flags, only SMStyleGlassTMarket starts true. The same holds for the
        /// D-suffixed set below.
        /// </summary>
        public Boolean SMStyleGlassTMarket = true;
        public Boolean SMStyleDoubleGlassTMarket;
        public Boolean SMStyleNone;
        public Boolean SMStyleMarketFull;
        public Boolean SMStyleStopOnly;

        public Boolean SMStyleGlassTMarketD = true;
        public Boolean SMStyleDoubleGlassTMarketD;
        public Boolean SMStyleNoneD;
        public Boolean SMStyleMarketFullD;

        public Boolean SMStopOrder;

        public Boolean SMPLRTS = true;
        public Boolean SMPLMMVB;

        public Boolean STr_File = true;
        public Boolean STr_API;
        public Boolean InfMMVB = true;
        public Boolean InfRTS;
        public Boolean InfD1;
        public Boolean InfD2;

        public Boolean PrAusfA = true;
        public Boolean PrAusfB;
        public Boolean PrAusfMarket;
        public Boolean PrAusfMarketRTS;

        public Boolean PrDAusfA = true;
        public Boolean PrDAusfB;
        public Boolean PrDAusfMarket;
        public Boolean PrDAusfMarketRTS;

        /// <summary>
        /// Default hotkeys: arrow keys for the four directions, Escape, Space and Tab for cancel,
        /// cancel-all and stop, and F1 to F10 for the ten KPres entries.
        /// </summary>
        public Keys KSell = Keys.Up;
        public Keys KSellDob = Keys.Right;
        public Keys KBuy = Keys.Down;
        public Keys KBuyDob = Keys.Left;
        public Keys KCancel = Keys.Escape;
        public Keys KCanAll = Keys.Space;
        public Keys KStop = Keys.Tab;
        public Keys KPres1 = Keys.F1;
        public Keys KPres2 = Keys.F2;
        public Keys KPres3 = Keys.F3;
        public Keys KPres4 = Keys.F4;
        public Keys KPres5 = Keys.F5;
        public Keys KPres6 = Keys.F6;
        public Keys KPres7 = Keys.F7;
        public Keys KPres8 = Keys.F8;
        public Keys KPres9 = Keys.F9;
        public Keys KPres10 = Keys.F10;
        public string Qpath = "";
    }

    /// <summary>
    /// Every string starts as empty except WordKey, which stays null until it is assigned.
    /// </summary>
    public class Accounts
    {
        public string AccountMMVB = "";
        public string clientCodeMMVB = "";
        public string AccountRTS = "";
        public string clientCodeRTS = "";
        public string AccountD1 = "";
        public string clientCodeD1 = "";
        public string AccountD2 = "";
        public string clientCodeD2 = "";
        public string perso = "";
        public Boolean IdentProc;
        public string WordKey;
    }

    public class LVLpoint
    {
        public double Price;
        public double Value;
        public double ValueS;
    }
    public class PrJumpElem
    {
        public double price;
        public Int32 time;
    }
    /// <summary>
    /// PriceFull builds its two PrJumpElem objects once, at construction, and keeps them for its
    /// whole life.
    /// </summary>
    public class PriceFull
    {
        public string ID;
        public Int32 time;
        public PrJumpElem priceMax = new PrJumpElem();  //Максимальная цена
        public PrJumpElem priceMin = new PrJumpElem();   //Мин цена
        public double PrSpd; //Скорость движения цены
        public Int32 timeSpd;
        public double PrBeg; //Цена начала
        public double PrEnd; //Цена конца
        public double PrMid; //Цена середины
        public double PrDlt; //Амплитуда
        public Int32 timeExrtBet;
        /// <summary>
        /// Zeroes the fields of the existing PrJumpElem objects instead of replacing them, so any
        /// outside references to priceMax or priceMin also see zeros. ID and time are left as they
        /// were.
        /// </summary>
        public void Clear()
        {
            priceMax.price = 0;
            priceMax.time = 0;
            priceMin.price = 0;
            priceMin.time = 0;
            PrSpd = 0;
            timeSpd = 0;
            PrBeg = 0;
            PrEnd = 0;
            PrMid = 0;
            PrDlt = 0;
            timeExrtBet = 0;
        }
    }
    public class UBT_MM_ELEM
    {
        public double Value;
        public Int32 time;
    }

    public class UBT_SDM_SMTF
    {
        public Int32 MOVE_NULL;
        public Int32 MOVE_MID;
        public Int32 MOVE_BIG;
    }

    /// <summary>
    /// Time here is a 64-bit value, unlike the 32-bit time fields of PrJumpElem and UBT_MM_ELEM.
    /// </summary>
    public class UBT_PRIT
    {
        public Byte ID;
        public double Price;
        public Int64 Time;
    }

    public class UBT_PRIHIS
    {
        public double Price_Cur;  //Текущая цена
        public double Price_MID;  //Цена середины исторических цен
        public double Price_Last;  //Последняя историческая цена
        public Int64 Time_Last;  //Время последней исторической цены
        public Int64 Time_BegMove;  //Время начала последнего движения цен
        /// <summary>
        /// Resets all five fields, so the instance starts again from an empty history.
        /// </summary>
        public void Clear()
        {
            Price_Cur = 0;
            Price_Last = 0;
            Price_MID = 0;
            Time_Last = 0;
            Time_BegMove = 0;
        }
    }

    public class UBT_S1MID
    {
        public Boolean LCFL_PODPORKA;
        public Boolean LCFL_SIDEANOTHER;
        public Boolean LCFL_UXOD;
        public Boolean LCFL_MM;
        /// <summary>
        /// Sets all four flags back to false.
        /// </summary>
        public void Clear()
        {
            LCFL_PODPORKA = false;
            LCFL_SIDEANOTHER = false;
            LCFL_UXOD = false;
            LCFL_MM = false;
        }
    }

    public class UBT_ORDER
    {
        public Byte SOUL;
        public Int32 STAT;
        public Boolean IsExecute;
        public Int32 Order_NUM;
        public double prPDRK;
        public double prOpen;
        public double prSPRAV;
        public double prTake;
        public Boolean IsTake;
        public Int32 nORD;
        public double prTrail;
        public Int32 TRL_Step;
        public Boolean TRL_Move2;
        public double MM_BEG_VALUE;
        public Boolean MM_LG;
        public Boolean IsStop;
        public Int32 TimeStart;
        public Boolean CPA_IsPassive;
        public Int32 REAL_LOT;
        public Int32 REAL_OST;
        /// <summary>
        /// Resets every field of the order except nORD, which keeps its value across a Clear.
        /// </summary>
        public void Clear()
        {
            SOUL = 0;
            STAT = 0;
            Order_NUM = 0;
            IsExecute = false;
            IsTake = false;
            REAL_LOT = 0;
            prPDRK = 0;
            prOpen = 0;
            prTake = 0;
            prSPRAV = 0;
            prTrail = 0;
            TRL_Step = 0;
            TRL_Move2 = false;
            MM_BEG_VALUE = 0;
            MM_LG = false;
            IsStop = false;
            TimeStart = 0;
            CPA_IsPassive = false;
            REAL_OST = 0;
        }
        /// <summary>
        /// Sets STAT to 2, drops IsExecute and Order_NUM, and leaves the prices, lots and trailing
        /// data untouched.
        /// </summary>
        public void TO_LVL2()
        {
            IsExecute = false;
            STAT = 2;
            Order_NUM = 0;
        }
    }
    public class UBT_AM2
    {
        public Int32 RESULT;
        public Int32 KIL_TICK;
        public double KIL_SUM;
        public double VALUE_BEG_UP;
        public double VALUE_BEG_DOWN;
        public double VALUE_LAST;
        public Int32 LAST_UPDATE;
        /// <summary>
        /// Resets all seven fields to zero.
        /// </summary>
        public void Clear()
        {
            RESULT = 0;
            KIL_TICK = 0;
            KIL_SUM = 0;
            VALUE_BEG_UP = 0;
            VALUE_BEG_DOWN = 0;
            VALUE_LAST = 0;
            LAST_UPDATE = 0;
        }
    }
}
