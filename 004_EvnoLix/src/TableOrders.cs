/*
 * Defines plain data records and small helpers for order handling: market and stop order rows,
 * instrument settings, trade, issuer, order and chart values. Several records have a Clear method
 * that resets fields so one instance can be reused. A family of event classes each pairs one
 * delegate type with a raise method; the raise method checks for subscribers first and passes the
 * wrapper itself as sender. Logs appends text lines to a file and SND plays a WAV file; both
 * swallow any exception. CreateTriads turns an integer into digit groups of three separated by
 * spaces.
 */
using System;

namespace EvnoLix
{
    /// <summary>
    /// Таблица рыночных заявок IRESS
    /// </summary>
    public class GDFU_TABORDERS
    {
        /// <summary>
        /// Внутренний номер заявки
        /// </summary>
        public int ORD_id;
        /// <summary>
        /// Номер заявки
        /// </summary>
        public int ORD_Number;
        /// <summary>
        /// Статус заявки: Active, D, F, Cancelled
        /// </summary>
        public string ORD_Status = "";
        /// <summary>
        /// Код транзакции в OPEN-системе
        /// </summary>
        public int ODR_IDTransaction;
        /// <summary>
        /// ID заявки, начинается на "X"
        /// </summary>
        public string ORD_ID = "";
        /// <summary>
        /// Сколько контрактов всего
        /// </summary>
        public int ORD_Lots;
        /// <summary>
        /// Сколько контрактов осталось
        /// </summary>
        public int ORD_Ost;
        /// <summary>
        /// Общий объем заявки
        /// </summary>
        public double ORD_Vol;
        /// <summary>
        /// Покупка - Buy, Продажа - Sell
        /// </summary>
        public string ORD_Oper = "";
        /// <summary>
        /// Заключённая цена
        /// </summary>
        public double ORD_Price;
        /// <summary>
        /// Обнуляет параметры
        /// </summary>
        public void Clear()
        {
            // Resets every data field to zero or an empty string so the row can be refilled.
            // IsSucess is not touched here, so a false left by an earlier use stays false after
            // Clear until the caller sets it again.
            ORD_id = 0;
            ORD_Number = 0;
            ORD_Status = "";
            ORD_ID = "";
            ODR_IDTransaction = 0;
            ORD_Lots = 0;
            ORD_Ost = 0;
            ORD_Vol = 0;
            ORD_Oper = "";
            ORD_Price = 0;
        }
        /// <summary>
        /// Была ли успешной ln вставка 
        /// </summary>
        public bool IsSucess = true;
    }

    /// <summary>
    /// Таблица СТОП заявок IRESS
    /// </summary>
    public class GDFU_TAB_STOPORDERS
    {
        /// <summary>
        /// Внутренний номер заявки
        /// </summary>
        public int ORD_id;
        /// <summary>
        /// Номер заявки
        /// </summary>
        public int ORD_Number;
        /// <summary>
        /// Код транзакции в OPEN-системе
        /// </summary>
        public int ODR_IDTransaction;
        /// <summary>
        /// ID заявки, начинается на "X"
        /// </summary>
        public string ORD_ID = "";
        /// <summary>
        /// Статус заявки: Active, D, F, Cancelled
        /// </summary>
        public string ORD_Status = "";
        /// <summary>
        /// Сколько контрактов всего
        /// </summary>
        public int ORD_Lots;
        /// <summary>
        /// Покупка - Buy, Продажа - Sell
        /// </summary>
        public string ORD_Oper = "";
        /// <summary>
        /// Цена срабатывания
        /// </summary>
        public double ORD_Price;
        /// <summary>
        /// Обнуляет параметры
        /// </summary>
        public void Clear()
        {
            // Resets the stop-order row in the same way as the market-order row. IsSucess is not
            // reset, so its previous value carries over to the next use of the instance.
            ORD_id = 0;
            ORD_Number = 0;
            ODR_IDTransaction = 0;
            ORD_ID = "";
            ORD_Status = "";
            ORD_Lots = 0;
            ORD_Oper = "";
            ORD_Price = 0;
        }
        /// <summary>
        /// Была ли успешной ln вставка 
        /// </summary>
        public bool IsSucess = true;
    }

    /// <summary>
    /// Per-instrument settings together with a reference to a transaction manager. Unlike the order
    /// rows, its Clear also drops that manager reference.
    /// </summary>
    public class SYS_ID_BASE
    {
        /// <summary>
        /// ID бумаги
        /// </summary>
        public string ID = "";
        /// <summary>
        /// Кол-во лотов на этом примере
        /// </summary>
        public int Lots;
        /// <summary>
        /// Класс
        /// </summary>
        public string cc = "";
        /// <summary>
        /// Временный буфер для работы с позицией
        /// </summary>
        public string GBstrG = "";
        /// <summary>
        /// Временный буфер для работы с позицией
        /// </summary>
        public string GBstr = "";
        /// <summary>
        /// Товарный код
        /// </summary>
        public int id;
        /// <summary>
        /// Кол-во пунктов в одном шаге
        /// </summary>
        public int stepPoint;
        /// <summary>
        /// Стоимость пункта
        /// </summary>
        public double PunktVal = 0;
        /// <summary>
        /// Является ли этот ID - основным
        /// </summary>
        public bool IsMMVB = false;
        /// <summary>
        /// Обнуляет все параметры ID
        /// </summary>
        public void Clear()
        {
            // Every field returns to its initial value, including IsMMVB back to false. trMng is
            // set to null at the end, so any code that uses the manager after Clear must assign a
            // new one first.
            ID = "";
            Lots = 0;
            id = 0;
            cc = "";
            stepPoint = 0;
            PunktVal = 0;
            GBstrG = "";
            GBstr = "";
            IsMMVB = false;
            trMng = null;
        }
        /// <summary>
        /// Ссылка на менеджер транзакции для инструмента
        /// </summary>
        public QuikModule.Transactions.ClientTransactionManager trMng;
    }

    /// <summary>
    /// СТОП заявка
    /// </summary>
    public class STOP_ORDER
    {
        /// <summary>
        /// Цена
        /// </summary>
        public double price;
        /// <summary>
        /// Номер
        /// </summary>
        public int number;
        /// <summary>
        /// Кол-во
        /// </summary>
        public int lots;
        /// <summary>
        /// Установка дефолтных значений
        /// </summary>
        public void Clear()
        { price = 0; number = 0; lots = 0; }
    }
    /// <summary>
    /// Лог
    /// </summary>
    public class Logs
    {
        /// <summary>
        /// Логирует в конкретный файл
        /// </summary>
        /// <param name="logFilePath"></param>
        /// <param name="LogString"></param>
        public void LogToFile(string logFilePath, string LogString)
        {
            // The try covers both opening and writing the file. A bad path, a missing folder or a
            // locked file makes the call return silently, and the log line is lost.
            try
            {
                // The second argument true opens the file in append mode and creates it if it is
                // absent. The using block disposes the writer, which flushes and closes the file
                // on every call, so each line is written out immediately and the file is never
                // held open between calls.
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(logFilePath, true))
                {
                    // WriteLine adds the platform newline, so each LogString becomes its own line,
                    // or several lines if it already contains line breaks.
                    writer.WriteLine(LogString);
                }
            }
            catch { }
        }
    }
    /// <summary>
    /// Wraps WAV playback behind an on/off flag, so callers can pass a sound setting straight
    /// through without checking it themselves.
    /// </summary>
    public class SND
    {
        /// <summary>
        /// Играет WAV звук
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="ON"></param>
        public void WAV(string filePath, bool ON)
        {
            // When ON is false the method does nothing and the file is never opened.
            if (ON)
            {
                System.Media.SoundPlayer p = new System.Media.SoundPlayer();
                p.SoundLocation = filePath;
                // Bounds the wait in Load to 100 milliseconds.
                p.LoadTimeout = 100;
                try
                {
                    // Load reads the file synchronously, then Play starts playback on another
                    // thread and returns at once. A missing file or an unreadable format raises an
                    // exception that the empty catch swallows, so no sound plays and the caller is
                    // not told.
                    p.Load();
                    p.Play();
                }
                catch { }
            }
        }

    }
    public class EVENT_SYNC_Mon_SAW
    {
        /// <summary>
        /// Subscribers receive a lot count, the transaction data and the integer FN.
        /// </summary>
        public event ChangeLotEventHandler ChLtEvent;
        public delegate void ChangeLotEventHandler(object Sender, int lot, QuikModule.Transactions.TransactionData tr, int FN);

        /// <summary>
        /// The tis argument is ignored and this is passed as sender instead. The null check keeps
        /// the call from throwing when no handler is subscribed.
        /// </summary>
        public void OnLot(object tis, int lot, QuikModule.Transactions.TransactionData tr, int FN)
        {
            if (ChLtEvent != null)
                ChLtEvent(this, lot, tr, FN);
        }

    }
    public class EVENT_MNT_IsActive
    {
        public event ChangeLotEventHandler ChLtEvent;
        public delegate void ChangeLotEventHandler(object Sender, string ID, bool IsActive);

        /// <summary>
        /// Same pattern as the other wrappers: the event fires only with subscribers, carrying an
        /// ID string and its active flag, with this as the sender.
        /// </summary>
        public void OnLot(object tis, string ID, bool IsActive)
        {
            if (ChLtEvent != null)
                ChLtEvent(this, ID, IsActive);
        }

    }
    public class EVENT_SEND_DOUBLE
    {
        public event ChangeLotEventHandler ChLtEvent;
        public delegate void ChangeLotEventHandler(object Sender, int tabNum, double value);

        /// <summary>
        /// Passes a table number and a double value to subscribers. The sender is this, never tis.
        /// </summary>
        public void OnLot(object tis, int tabNum, double value)
        {
            if (ChLtEvent != null)
                ChLtEvent(this, tabNum, value);
        }

    }
    public class AllForEvents
    {
        public event ChangeLotEventHandler ChLtEvent;
        public delegate void ChangeLotEventHandler(object Sender, int lot, bool BaseLots);

        /// <summary>
        /// Raises the lot-change event with the lot count and the BaseLots flag. Nothing happens if
        /// there are no subscribers.
        /// </summary>
        public void OnLot(object tis, int lot, bool BaseLots)
        {
            if (ChLtEvent != null)
                ChLtEvent(this, lot, BaseLots);
        }

    }
    class AllForOnOff
    {
        public event OnOffEventHandler OnOffEvent;
        public delegate void OnOffEventHandler(object Sender, int st);

        /// <summary>
        /// Forwards the integer state st to OnOffEvent handlers with this as sender.
        /// </summary>
        public void OnONOFF(object tis, int st)
        {
            if (OnOffEvent != null)
                OnOffEvent(this, st);
        }
    }
    class AllSdelkaInfo
    {

        public event SdelkaInfoEventHandler SdelkaInfoEvent;
        public delegate void SdelkaInfoEventHandler(object Sender, int lot, double price, string oper, int stat);

        /// <summary>
        /// Sends lot count, price, operation string and status code to subscribers in that argument
        /// order, with this as sender.
        /// </summary>
        public void OnSdelkaInfo(object tis, int lot, double price, string oper, int stat)
        {
            if (SdelkaInfoEvent != null)
                SdelkaInfoEvent(this, lot, price, oper, stat);
        }
    }

    class AllSMWork
    {
        public event SMWorkEventHandler SMWorkEvent;
        public delegate void SMWorkEventHandler(object Sender, string OrderEnter, Order order);

        /// <summary>
        /// The Sender argument is replaced by this. The Order object is passed by reference, so
        /// handlers see and can change the caller's instance.
        /// </summary>
        public void OnSMWork(object Sender, string OrderEnter, Order order)
        {
            if (SMWorkEvent != null)
                SMWorkEvent(this, OrderEnter, order);
        }
    }

    class AllForLights
    {
        public event LightEventHandler LightEvent;
        public delegate void LightEventHandler(object Sender, int st);

        /// <summary>
        /// Forwards the integer state st to LightEvent subscribers with this as sender.
        /// </summary>
        public void OnLight(object tis, int st)
        {
            if (LightEvent != null)
                LightEvent(this, st);
        }
    }
    /// <summary>
    /// Параметры сделки
    /// </summary>
    public class Sdelka
    {
        /// <summary>
        /// Both time values are stored as long integers; nothing here sets their unit or the link
        /// between them.
        /// </summary>
        public int id;
        public long time;
        public long timeSys;
        public int kol;
        public double vol;
        public string oper;
    }
    /// <summary>
    /// Эмитент
    /// </summary>
    public class Emit
    {
        public string ID;
        public bool IdEnab;
        public int Percent;
        public int idTab;
        public bool first;
    }

    /// <summary>
    /// A mutable bag of order settings with no methods. Fields without an initializer start at 0,
    /// false or null.
    /// </summary>
    public class Order
    {
        public bool SMChangeTake;
        public double SMChangeTakeStartValue;
        public double SMChangeTakeNewValue;
        public double SMChangeTakeMaxValue;
        public bool SMStopInoutOrder;
        public double SMStopOutOrderPr;
        public bool SMStopIgnorEnabled;
        public double SMStopIgnorSpred;
        public bool SMTakeIgnorEnabled;
        public double SMTakeIgnorSpred;
        public double SMStopToTotalMoveValue;
        public bool SMStopToTotalMove;
        public double SMTakeToTotalMoveValue;
        public bool SMTakeToTotalMove;
        public int Number;
        public int Key;
        public int id;
        public int CountLots;
        public int CountLotsCopy;
        public double Otstup;
        public double PrStop;
        public double PrStopStep;
        public double PrStopSkolz;
        public double PrStopExecuted;
        public double PrTake;
        public double Price;
        public double PrFirst;
        public int EnterOrderTTL;
        public double EnterOrderPrStep;
        public string Way;
        public double Doxod;
        public int Ostatok;
        public bool Enabled;
        public int KeyFirst;
        public double StartTake;
        public bool StopOrder = false;
        public bool StopCurPr = false;
        public bool StopPerenos;
        public double StopPerenosValue;
        public bool PLMMVB;
        public bool Succes;
        public bool StopMoveVisible;
        public bool SMChangeStop;
        public double SMChangeStopValue;
        public bool SMChangeStopMinus;
        /// <summary>
        /// These three values start at 1 rather than 0, so a fresh Order already carries non-zero
        /// values for them.
        /// </summary>
        public double SMChangeStopMinusValue = 1;
        public double SMChangeStopMinusMin = 1;
        public double SMChangeStopMinusValueToDec = 1;
        public bool TPL;
    }
    public class OrderStatus
    {
        public int Number;
        public bool Enabled;
    }

      /// <summary>
      /// A list-view row whose main text is the transaction ID and whose first sub-item is the
      /// status.
      /// </summary>
      public class SMInfoItem : System.Windows.Forms.ListViewItem
    {
        private string _TRID = "";
        private string _Status = "";

        public SMInfoItem(string trid, string status)
        {
            // The constructor arguments are kept in private fields. TRID and Status return these
            // stored copies, so later edits to the row's displayed Text or sub-items do not change
            // what the properties report.
            _TRID = trid;
            _Status = status;

            // Устанавливаем хоть что-то в заглавный 
            // элемент, чтобы впоследствии 
            // модифицировать его через property .
            Text = _TRID;

            // Устанавливаем любую вторичную информацию.
            SubItems.Add(status); // сообщение от ярлыка
        }

        public string TRID
        { get { return _TRID; } }
        public string Status
        { get { return _Status; } }


    }


    public class AlEmit
    {
        public string ID;
        public int id;
        public int stepPoint;
        public double Price;
        public bool Enadled;
        public string mesPart;
    }

    public class Chart
    {
        /// <summary>
        /// Holds both a seconds count and a DateTime; nothing in this class keeps the two in step.
        /// </summary>
        public int timeInSec;
        public DateTime time;
        public double value;
    }

    public class AllforChart
    {
        public event ChartEventHandler ChratEvent;
        public delegate void ChartEventHandler(object Sender, PlotterDrawing.LinearChartDrawing lc, PlotterDrawing.LinearChartDrawing lc2, PlotterDrawing.LinearChartDrawing lc3);

        /// <summary>
        /// Forwards three chart drawing objects to subscribers as they are, with this as sender.
        /// </summary>
        public void OnChart(object tis, PlotterDrawing.LinearChartDrawing lc, PlotterDrawing.LinearChartDrawing lc2, PlotterDrawing.LinearChartDrawing lc3)
        {
            if (ChratEvent != null)
                ChratEvent(this, lc, lc2, lc3);
        }
    }

    public class AllforChartVol3
    {
        public event ChartEventHandlerV3 ChratEvent;
        public delegate void ChartEventHandlerV3(object Sender, PlotterDrawing.LinearChartDrawing lc, PlotterDrawing.LinearChartDrawing lc2, PlotterDrawing.LinearChartDrawing lc3, PlotterDrawing.LinearChartDrawing lcVol, PlotterDrawing.LinearChartDrawing lcVol2, PlotterDrawing.LinearChartDrawing lcVol3);

        /// <summary>
        /// Forwards six chart objects to subscribers: three named as line charts and three with Vol
        /// in their names, with this as sender.
        /// </summary>
        public void OnChart(object tis, PlotterDrawing.LinearChartDrawing lc, PlotterDrawing.LinearChartDrawing lc2, PlotterDrawing.LinearChartDrawing lc3, PlotterDrawing.LinearChartDrawing lcVol, PlotterDrawing.LinearChartDrawing lcVol2, PlotterDrawing.LinearChartDrawing lcVol3)
        {
            if (ChratEvent != null)
                ChratEvent(this, lc, lc2, lc3, lcVol, lcVol2, lcVol3);
        }
    }

    public class AllforChartSV
    {
        public event ChartSVEventHandler ChratEventSV;
        public delegate void ChartSVEventHandler(object Sender, PlotterDrawing.LinearChartDrawing lc, PlotterDrawing.LinearChartDrawing lc2, PlotterDrawing.LinearChartDrawing lc3);

        /// <summary>
        /// Raises ChratEventSV with the three chart objects only when a handler is attached.
        /// </summary>
        public void OnChartSV(object tis, PlotterDrawing.LinearChartDrawing lc, PlotterDrawing.LinearChartDrawing lc2, PlotterDrawing.LinearChartDrawing lc3)
        {
            if (ChratEventSV != null)
                ChratEventSV(this, lc, lc2, lc3);
        }
    }

    public class AllforChartPr
    {
        public event ChartPrEventHandler ChratPrEvent;
        public delegate void ChartPrEventHandler(object Sender, PlotterDrawing.LinearChartDrawing lc);

        /// <summary>
        /// Forwards a single chart object to ChratPrEvent subscribers.
        /// </summary>
        public void OnChartPr(object tis, PlotterDrawing.LinearChartDrawing lc)
        {
            if (ChratPrEvent != null)
                ChratPrEvent(this, lc);
        }
    }

    public class CreateTriads
    {
        /// <summary>
        /// Builds the result by walking the decimal digits from right to left and prepending each
        /// one. Example 1234567 gives "1 234 567"; 0 gives "0"; a number of three digits or fewer
        /// gets no space.
        /// </summary>
        public void crtr(long number, out string result)
        {
            // The out parameter must be assigned before use, and each digit is prepended to it.
            result = "";
            string source = number.ToString();
            char[] symbs = source.ToCharArray();
            int len = source.Length;
            // tri counts how many more digits fit in the current group. While it is above zero a
            // digit is prepended bare.
            int tri = 3;
            for (int i = len - 1; i >= 0; i--)
            {
                if (tri > 0)
                    result = symbs[i].ToString() + result;
                else
                {
                    // When tri reaches 0, three digits are already grouped, so this digit starts a
                    // new group with a space after it. Resetting tri to 3 and then decrementing
                    // below leaves 2 slots for the rest of that group.
                    result = symbs[i].ToString() + " " + result;
                    tri = 3;
                }
                // Runs after both branches. In 1234567, tri falls 3, 2, 1, 0 across the digits 7,
                // 6 and 5, so the digit 4 takes the space.
                tri--;
            }
        }
    }


    class AllClWin
    {
        public event ClWinEventHandler ClWinEvent;
        public delegate void ClWinEventHandler(object Sender, WinSet wss);

        /// <summary>
        /// Forwards the WinSet object to ClWinEvent subscribers with this as sender; nothing is
        /// raised when no one is subscribed.
        /// </summary>
        public void OnClWin(object Sender, WinSet wss)
        {
            if (ClWinEvent != null)
                ClWinEvent(this, wss);
        }
    }
}
