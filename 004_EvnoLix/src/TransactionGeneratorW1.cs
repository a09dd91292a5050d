/*
 * Places and follows exchange orders for one instrument row. Prices and order states come from
 * ODBC tables, and orders go out as transactions through ClientTransactionManager. The public
 * entry points (the key and mouse handlers and the SAM* methods) choose a mode from ws flags. They
 * either build a limit transaction on the spot or start a background thread that opens a position,
 * waits for fills and then watches prices to close it with a trailing stop or take. Worker threads
 * and UI calls share several fields: the connection, the SMBlock and SMExecuteAllOrders flags, the
 * signed STCountLots and STstop that feed the single eSTOP watcher, and the lists of sent
 * transactions that the cancel calls use. Load must succeed first, because it opens the connection
 * and creates the transaction manager that every other path uses; results are reported through the
 * SMWork, SdelkaInfo and LotEvent events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Threading;
using System.Windows.Forms;
using Api;
using QuikModule.Logging;
using QuikModule.Transactions;

namespace EvnoLix
{
    /// <summary>
    /// One instance serves one instrument row chosen in Load. Its methods run both on the caller's
    /// thread and on background threads started here, and those threads read and write the same
    /// fields without locks.
    /// </summary>
    internal class TransactionGeneratorW1
    {
        /// <summary>
        /// Copied from ws in Load. When true, the SAM* dispatchers start a new worker only while
        /// SMBlock is false, and the cancel key skips the order-row lookup that can resize
        /// ws.CountLots.
        /// </summary>
        public bool Demo;
        public AllForEvents LotEvent = new AllForEvents();
        public AllForOnOff OnEvent = new AllForOnOff();
        public AllSdelkaInfo SdelkaInfo = new AllSdelkaInfo();
        public AllSMWork SMWork = new AllSMWork();
        private GETDATA GD = new GETDATA();
        public bool KeyEnabled = true;
        private SND snd = new SND();
        private GlassData currentGlass = new GlassData(0.0, 0.0);
        private Settings s = Settings.Load();
        public IDbConnection connection;
        /// <summary>
        /// Filled by GD.TICKER in Load and passed unchanged into every transaction and every GD
        /// market call made here.
        /// </summary>
        private string cc = "";
        /// <summary>
        /// Written by GD.TICKER; every price query in this class selects the ws.TableCompanies row
        /// with this id.
        /// </summary>
        private int id;
        private Log log = new Log();
        /// <summary>
        /// Digit count given to Math.Round for every computed price, so all prices and the Doxod
        /// figure share this precision.
        /// </summary>
        private int stepPoint;
        /// <summary>
        /// Multiplier that turns point counts from ws into price distances. For example, 5 points
        /// at PunktVal 0.01 gives 0.05, which is then added to or subtracted from a price.
        /// </summary>
        private double PunktVal;
        private double otstup;
        private double otstupD;
        /// <summary>
        /// Limit transactions sent from the hand-mode keys. The cancel key only ever looks at the
        /// last one added.
        /// </summary>
        private LinkedList<TransactionData> transactions = new LinkedList<TransactionData>();
        private TransactionData tr;
        private ClientTransactionManager trMng;
        public bool EscTR;
        public long RegTime;
        /// <summary>
        /// Lot count worked out from the order row when the cancel key runs with iLots on; it may
        /// be copied into ws.CountLots.
        /// </summary>
        private int realLot;
        /// <summary>
        /// Price of the last hand-mode limit transaction. It is reported again when a cancel finds
        /// a partial fill.
        /// </summary>
        private double LastPrice;
        /// <summary>
        /// Incremented before each new position order, so every Order opened here gets a fresh
        /// Number. eSTOP uses 0 instead.
        /// </summary>
        public int number;
        /// <summary>
        /// True while an entry or close sequence is running on a worker thread. In Demo mode the
        /// SAM* calls start nothing while it is set, and eSTOP does not fire its stop exits while
        /// it is set.
        /// </summary>
        public bool SMBlock;
        private ThreadStart threadDelegate;
        private Thread thread;
        /// <summary>
        /// Orders that reached the close or stop phase. SAMExecute scans it for an enabled one, and
        /// UnLoad empties it.
        /// </summary>
        private ArrayList OrderList = new ArrayList();
        /// <summary>
        /// Set from the caller's thread by SAMExecute and polled by the CloseMarketType loops,
        /// which then close the whole remaining volume at once and clear it.
        /// </summary>
        private bool SMExecuteAllOrders;
        /// <summary>
        /// Shared by MarkBuy and MarkSel, so two overlapping market key presses pass the same Order
        /// by ref.
        /// </summary>
        private Order orderG = new Order();
        private ThreadStart threadDelegateST;
        public Thread threadST;
        /// <summary>
        /// Signed net lot count for the stop-only flows. SELL entries subtract their filled lots,
        /// BUY entries add them, and eSTOP exits move it back toward zero; its sign picks the side
        /// that eSTOP watches.
        /// </summary>
        private int STCountLots;
        /// <summary>
        /// Stop price handed from the latest stop-only entry to eSTOP, which picks it up on each
        /// pass.
        /// </summary>
        private double STstop;
        /// <summary>
        /// Set true by eSTOP when it starts and false when STCountLots reaches zero. The entry
        /// flows check it so that they start a second watcher only when none is flagged as running.
        /// </summary>
        public bool STEnabled;
        /// <summary>
        /// Transactions for orders that GlassMarketTrEnterTest has confirmed by order number.
        /// SAMCancel kills the most recent one.
        /// </summary>
        private LinkedList<TransactionData> transactionsSM = new LinkedList<TransactionData>();
        public bool Keyboard = true;
        private ThreadStart threadDelegateMark;
        public AllClWin aws = new AllClWin();
        public WinSet ws = new WinSet();
        /// <summary>
        /// Row query built in Load and passed to every GD.SYS_MARKET_TOTAL call. It stays empty
        /// when Load fails.
        /// </summary>
        private string GBstr = "";

        public TransactionGeneratorW1()
        {
        }

        /// <summary>
        /// Opens the ODBC connection and lets GD.TICKER fill id, cc, stepPoint, PunktVal and test.
        /// The transaction manager is created only when test is true. On false the connection is
        /// closed and set to null, so the price and order paths here have neither a connection nor
        /// trMng to use.
        /// </summary>
        public void Load(WinSet wsIN, out bool test)
        {
            ws = wsIN;
            Demo = ws.Demo;
            connection = new OdbcConnection(ws.ConnectionString);
            connection.Open();
            GD.TICKER(connection, ws.TableCompanies, ws.CompanyID, out id, out cc, out stepPoint, out PunktVal, out test);
            if (test)
            {
                trMng = new ClientTransactionManager(ws.STr_API, log, ws.Qpath, ws.TriFileName, ws.Account, ws.CompanyID,
                    ws.ClientCode);
                GBstr = "select * from " + ws.TableCompanies + " where id = " + id;
            }
            else
            {
                connection.Close();
                connection = null;
            }
        }

        /// <summary>
        /// The null check lets this run after a failed Load or a second UnLoad. Clearing OrderList
        /// means SAMExecute afterwards finds no enabled orders.
        /// </summary>
        public void UnLoad()
        {
            if (connection != null)
            {
                connection.Close();
                connection = null;
            }
            OrderList.Clear();
        }

        /// <summary>
        /// Reads the current row into currentGlass and derives two price pairs from it: a primary
        /// sell/buy pair from the PrAusf* flags and a D pair from the PrDAusf* flags. The offset is
        /// in points and is scaled by PunktVal. SM selects SMotstup instead of otstup for the
        /// primary pair; the D pair always uses otstupD.
        /// </summary>
        private void GetPrices(bool SM, out double Sprice, out double Bprice, out double SpriceD, out double BpriceD)
        {
            var comand = "select * from " + ws.TableCompanies + " where id = " + id;
            GD.Get_TableASKBID(connection, comand, stepPoint, out currentGlass.demandPrice, out currentGlass.supplyPrice);
            // All four outputs start at zero, so a pair whose flags are all off comes back as 0.0
            // prices.
            Sprice = 0.0;
            Bprice = 0.0;
            SpriceD = 0.0;
            BpriceD = 0.0;
            if (!SM)
            {
                otstup = Convert.ToDouble(ws.otstup);
            }
            else
            {
                otstup = Convert.ToDouble(ws.SMotstup);
            }
            otstupD = Convert.ToDouble(ws.otstupD);
            // Mode A sells below demandPrice and buys above supplyPrice. Example with demandPrice
            // 100.50, supplyPrice 100.60, otstup 2, PunktVal 0.01 and stepPoint 2: Sprice = 100.48
            // and Bprice = 100.62.
            if (ws.PrAusfA)
            {
                Sprice = Math.Round(currentGlass.demandPrice - otstup*PunktVal, stepPoint);
                Bprice = Math.Round(currentGlass.supplyPrice + otstup*PunktVal, stepPoint);
            }
            else if (ws.PrAusfB)
            {
                // Mode B swaps the base prices: with the same numbers, Sprice = 100.60 - 0.02 =
                // 100.58 and Bprice = 100.50 + 0.02 = 100.52.
                Sprice = Math.Round(currentGlass.supplyPrice - otstup*PunktVal, stepPoint);
                Bprice = Math.Round(currentGlass.demandPrice + otstup*PunktVal, stepPoint);
            }
            else if (ws.PrAusfMarketRTS)
            {
                // The RTS market mode takes the two base prices with no offset.
                Sprice = Math.Round(currentGlass.demandPrice, stepPoint);
                Bprice = Math.Round(currentGlass.supplyPrice, stepPoint);
            }
            // The D pair is chosen on its own flags, independent of the primary pair; the first
            // flag that matches sets it and returns.
            if (ws.PrDAusfA)
            {
                SpriceD = Math.Round(currentGlass.demandPrice - otstupD*PunktVal, stepPoint);
                BpriceD = Math.Round(currentGlass.supplyPrice + otstupD*PunktVal, stepPoint);
                return;
            }
            if (ws.PrDAusfB)
            {
                SpriceD = Math.Round(currentGlass.supplyPrice - otstupD*PunktVal, stepPoint);
                BpriceD = Math.Round(currentGlass.demandPrice + otstupD*PunktVal, stepPoint);
                return;
            }
            if (ws.PrDAusfMarketRTS)
            {
                SpriceD = Math.Round(currentGlass.demandPrice, stepPoint);
                BpriceD = Math.Round(currentGlass.supplyPrice, stepPoint);
            }
        }

        /// <summary>
        /// Each Start* method runs its sequence on a new background thread, so the caller returns
        /// at once and the thread does not keep the process alive. The shared thread field is
        /// overwritten each time, so it only refers to the latest worker. A sound from the first
        /// Funds entry follows.
        /// </summary>
        private void StartSGTM()
        {
            threadDelegate = SellGlass_Market;
            thread = new Thread(threadDelegate)
            {
                IsBackground = true
            };
            thread.Start();
            snd.WAV(s.Funds[0].SND_ORDERS, s.Funds[0].SND_OR_ENABLED);
        }

        private void StartBGTM()
        {
            threadDelegate = BuyGlass_Market;
            thread = new Thread(threadDelegate)
            {
                IsBackground = true
            };
            thread.Start();
            snd.WAV(s.Funds[0].SND_ORDERS, s.Funds[0].SND_OR_ENABLED);
        }

        private void StartSMTM()
        {
            threadDelegate = SellMarket_Market;
            thread = new Thread(threadDelegate)
            {
                IsBackground = true
            };
            thread.Start();
            snd.WAV(s.Funds[0].SND_ORDERS, s.Funds[0].SND_OR_ENABLED);
        }

        private void StartBMTM()
        {
            threadDelegate = BuyMarket_Market;
            thread = new Thread(threadDelegate)
            {
                IsBackground = true
            };
            thread.Start();
            snd.WAV(s.Funds[0].SND_ORDERS, s.Funds[0].SND_OR_ENABLED);
        }

        private void StartDoubleFSGTM()
        {
            threadDelegate = DoudleFirstSGTM;
            thread = new Thread(threadDelegate)
            {
                IsBackground = true
            };
            thread.Start();
            snd.WAV(s.Funds[0].SND_ORDERS, s.Funds[0].SND_OR_ENABLED);
        }

        private void StartDoubleFBGTM()
        {
            threadDelegate = DoudleFirstBGTM;
            thread = new Thread(threadDelegate)
            {
                IsBackground = true
            };
            thread.Start();
            snd.WAV(s.Funds[0].SND_ORDERS, s.Funds[0].SND_OR_ENABLED);
        }

        /// <summary>
        /// Runs a SELL glass entry with its close, and then on this same thread a full
        /// BuyGlass_Market round. The second round starts only when Succes is true, which this file
        /// sets only in CloseMarketType (and GetSTData).
        /// </summary>
        private void DoudleFirstSGTM()
        {
            SMBlock = true;
            var order = new Order();
            order.Way = "SELL";
            OpenGlass(order, out order);
            // Closing runs only if part of the entry filled (CountLots differs from the remainder
            // Ostatok) and the entry got an order number. Way is flipped first because
            // CloseMarketType trades in the direction stored in Way.
            if ((order.CountLots != order.Ostatok) && (order.Key != 0))
            {
                order.Way = "BUY";
                CloseMarketType(order, out order);
            }
            EndExecution(order, out order);
            // SMBlock is cleared before the second leg, which sets it again as soon as it starts.
            SMBlock = false;
            if (order.Succes)
            {
                BuyGlass_Market();
            }
        }

        private void DoudleFirstBGTM()
        {
            SMBlock = true;
            var order = new Order();
            order.Way = "BUY";
            OpenGlass(order, out order);
            if ((order.CountLots != order.Ostatok) && (order.Key != 0))
            {
                order.Way = "SELL";
                CloseMarketType(order, out order);
            }
            EndExecution(order, out order);
            SMBlock = false;
            if (order.Succes)
            {
                SellGlass_Market();
            }
        }

        /// <summary>
        /// One glass round: a SELL limit entry priced off the row, then a BUY close of whatever
        /// filled, then a final report. SMBlock stays set for the whole run.
        /// </summary>
        private void SellGlass_Market()
        {
            SMBlock = true;
            var order = new Order();
            order.Way = "SELL";
            OpenGlass(order, out order);
            if ((order.CountLots != order.Ostatok) && (order.Key != 0))
            {
                order.Way = "BUY";
                CloseMarketType(order, out order);
            }
            // Marks the order inactive before reporting, so SAMExecute no longer counts it.
            order.Enabled = false;
            EndExecution(order, out order);
            SMBlock = false;
        }

        private void BuyGlass_Market()
        {
            SMBlock = true;
            var order = new Order();
            order.Way = "BUY";
            OpenGlass(order, out order);
            if ((order.CountLots != order.Ostatok) && (order.Key != 0))
            {
                order.Way = "SELL";
                CloseMarketType(order, out order);
            }
            order.Enabled = false;
            EndExecution(order, out order);
            SMBlock = false;
        }

        /// <summary>
        /// Like SellGlass_Market, but the entry goes through OpenMarket. OpenMarket resets Ostatok
        /// to zero, so the close covers the full CountLots whenever the last entry call returned an
        /// order number.
        /// </summary>
        private void SellMarket_Market()
        {
            SMBlock = true;
            var order = new Order();
            order.Way = "SELL";
            OpenMarket(ref order);
            if ((order.CountLots != order.Ostatok) && (order.Key != 0))
            {
                order.Way = "BUY";
                CloseMarketType(order, out order);
            }
            order.Enabled = false;
            EndExecution(order, out order);
            SMBlock = false;
        }

        private void BuyMarket_Market()
        {
            SMBlock = true;
            var order = new Order();
            order.Way = "BUY";
            OpenMarket(ref order);
            if ((order.CountLots != order.Ostatok) && (order.Key != 0))
            {
                order.Way = "SELL";
                CloseMarketType(order, out order);
            }
            order.Enabled = false;
            EndExecution(order, out order);
            SMBlock = false;
        }

        /// <summary>
        /// Waits for the exchange order number of a sent transaction, then watches that order until
        /// it fills, is cancelled, the price runs away or the time limit passes. Any order still
        /// resting at that point is killed and left to settle. On return order.Ostatok holds the
        /// unfilled remainder that the callers use, and Key stays 0 when no order number appeared.
        /// </summary>
        private void GlassMarketTrEnterTest(Order order, TransactionData trSM, out Order orderTMP)
        {
            orderTMP = new Order();
            // Clearing Key first means a value from an earlier order cannot pass the found-number
            // test.
            order.Key = 0;
            var waitKey = true;
            var startTime = DateTime.Now;
            // Seconds since midnight; for example, 10:15:30 gives 10*3600 + 15*60 + 30 = 36930,
            // and with SMTTLOrderEnter 5 the wait ends at 36935.
            var nowSec = (startTime.Hour*0xe10) + (DateTime.Now.Minute*60) + DateTime.Now.Second;
            var endSec = nowSec + ws.SMTTLOrderEnter;
            // Polls every 80 ms until the order row carrying this transaction id appears or the
            // window ends.
            while (waitKey && (nowSec < endSec))
            {
                try
                {
                    try
                    {
                        using (var command = new OdbcCommand("select номер_заявки from " + ws.TableOrder + " where ID_транзакции = " + order.id, (OdbcConnection)connection))
                        {
                            // If no row exists, ExecuteScalar returns null and unboxing it to int
                            // throws; the catch turns that into Key 0, so the loop keeps waiting.
                            order.Key = (int)command.ExecuteScalar();
                        }
                    }
                    catch
                    {
                        order.Key = 0;
                    }
                    if (order.Key != 0)
                    {
                        waitKey = false;
                    }
                    else
                    {
                        var now = DateTime.Now;
                        nowSec = (now.Hour*0xe10) + (DateTime.Now.Minute*60) + DateTime.Now.Second;
                        Thread.Sleep(80);
                    }
                }
                catch
                {
                    var now = DateTime.Now;
                    nowSec = (now.Hour*0xe10) + (DateTime.Now.Minute*60) + DateTime.Now.Second;
                    Thread.Sleep(80);
                }
            }
            // From here the order is known to the table. Its transaction is stored with the order
            // number so that SAMCancel and the kill calls below can address it.
            if (order.Key != 0)
            {
                trSM.OrderKey = order.Key;
                transactionsSM.AddLast(trSM);
                var rest = 0;
                var active = true;
                var noShift = true;
                double curPrice = 0;
                var comand = "select * from " + ws.TableCompanies + " where id = " + id;
                using (var command = new OdbcCommand(comand, (OdbcConnection)connection))
                {
                    var reader = command.ExecuteReader();
                    reader.Read();
                    // BUY reads column 1 and SELL reads column 2 of the instrument row, the same
                    // columns that OpenGlass used to price the entry.
                    if (order.Way == "BUY")
                    {
                        curPrice = reader.GetDouble(1);
                    }
                    else if (order.Way == "SELL")
                    {
                        curPrice = reader.GetDouble(2);
                    }
                    reader.Dispose();
                    reader.Close();
                }
                // EnterOrderPrStep stops being a distance and becomes a trigger price. For a BUY
                // at 100.62 with a 0.05 step it becomes 100.67; for a SELL at 100.48 it becomes
                // 100.43.
                if (order.Way == "BUY")
                {
                    order.EnterOrderPrStep = order.Price + order.EnterOrderPrStep;
                }
                else if (order.Way == "SELL")
                {
                    order.EnterOrderPrStep = order.Price - order.EnterOrderPrStep;
                }
                var enterTime = DateTime.Now;
                nowSec = (enterTime.Hour*0xe10) + (DateTime.Now.Minute*60) + DateTime.Now.Second;
                var ttlEnd = nowSec + ws.SMEnterOrderTTL;
                // Polls every 20 ms. The loop ends on timeout, when active is cleared (cancelled
                // or fully filled) or when noShift is cleared (price ran past the trigger).
                while ((nowSec < ttlEnd) && (active && noShift))
                {
                    try
                    {
                        string state;
                        using (var command = new OdbcCommand("select состояние from " + ws.TableOrder + " where номер_заявки = " + order.Key, (OdbcConnection)connection))
                        {
                            state = (string)command.ExecuteScalar();
                        }
                        // A cancelled state ends the watch. The Repeat call then stores the
                        // table's remainder in Ostatok, and active = false also stops the timeout
                        // kill below.
                        if (state == "Снята")
                        {
                            var msg = "Отменена.";
                            SMWork.OnSMWork(this, msg, order);
                            GlassMarketTrEnterTestRepeat(order, out order);
                            active = false;
                            continue;
                        }
                        else
                        {
                            using (var command = new OdbcCommand("select остаток from " + ws.TableOrder + " where номер_заявки = " + order.Key, (OdbcConnection)connection))
                            {
                                rest = (int)command.ExecuteScalar();
                            }
                            // A zero remainder means the order fully filled, so Ostatok is set to
                            // 0 and no kill is sent.
                            if (rest == 0)
                            {
                                active = false;
                                order.Ostatok = rest;
                                active = false;
                                continue;
                            }
                            else
                            {
                                using (var command = new OdbcCommand(comand, (OdbcConnection)connection))
                                {
                                    var reader = command.ExecuteReader();
                                    reader.Read();
                                    if (order.Way == "BUY")
                                    {
                                        curPrice = reader.GetDouble(1);
                                    }
                                    else if (order.Way == "SELL")
                                    {
                                        curPrice = reader.GetDouble(2);
                                    }
                                    reader.Dispose();
                                    reader.Close();
                                }
                                if (order.Way == "BUY")
                                {
                                    // The BUY order is killed once the column-1 price reaches the
                                    // trigger (100.67 in the example above). Repeat then waits for
                                    // the cancel or fill to settle and reads the final remainder.
                                    if (curPrice >= order.EnterOrderPrStep)
                                    {
                                        trSM.OrderKey = order.Key;
                                        trSM = trMng.CreateKilledTransaction(trSM, cc);
                                        trMng.ExecuteTransactions(trSM);
                                        order.Ostatok = rest;
                                        var msg = "Смещение цены.";
                                        SMWork.OnSMWork(this, msg, order);
                                        noShift = false;
                                        GlassMarketTrEnterTestRepeat(order, out order);
                                        continue;
                                    }
                                }
                                else if ((order.Way == "SELL") && (curPrice <= order.EnterOrderPrStep))
                                {
                                    trSM.OrderKey = order.Key;
                                    trSM = trMng.CreateKilledTransaction(trSM, cc);
                                    trMng.ExecuteTransactions(trSM);
                                    order.Ostatok = rest;
                                    var msg = "Смещение цены.";
                                    SMWork.OnSMWork(this, msg, order);
                                    noShift = false;
                                    GlassMarketTrEnterTestRepeat(order, out order);
                                    continue;
                                }
                            }
                        }
                        var now = DateTime.Now;
                        nowSec = (now.Hour*0xe10) + (DateTime.Now.Minute*60) + DateTime.Now.Second;
                    }
                    catch
                    {
                        var now = DateTime.Now;
                        nowSec = (now.Hour*0xe10) + (DateTime.Now.Minute*60) + DateTime.Now.Second;
                    }
                    Thread.Sleep(20);
                }
                // Runs only when the loop ended by time with the order still active and no price
                // shift: the order is killed and Repeat settles its remainder.
                if ((nowSec >= ttlEnd) && (active && noShift))
                {
                    trSM.OrderKey = order.Key;
                    trSM = trMng.CreateKilledTransaction(trSM, cc);
                    trMng.ExecuteTransactions(trSM);
                    order.Ostatok = rest;
                    var msg = "Лимит времени. Завершено.";
                    SMWork.OnSMWork(this, msg, order);
                    GlassMarketTrEnterTestRepeat(order, out order);
                }
            }
            else
            {
                // No order number within SMTTLOrderEnter seconds. The order is marked inactive and
                // Key stays 0, so the callers skip the closing step.
                order.Enabled = false;
                var msg = "Отклонена QUIK";
                SMWork.OnSMWork(this, msg, order);
            }
            orderTMP = order;
        }

        /// <summary>
        /// Polls the order state every 80 ms with no time limit and returns only when the state is
        /// "Исполнена" (remainder set to 0) or "Снята" (remainder read from остаток).
        /// </summary>
        public void GlassMarketTrEnterTestRepeat(Order order, out Order orderTMP)
        {
            orderTMP = new Order();
            var waiting = true;
            while (waiting)
            {
                string state;
                using (var command = new OdbcCommand("select состояние from " + ws.TableOrder + " where номер_заявки = " + order.Key, (OdbcConnection)connection))
                {
                    state = (string)command.ExecuteScalar();
                }
                if (state == "Исполнена")
                {
                    order.Ostatok = 0;
                    waiting = false;
                }
                else if (state == "Снята")
                {
                    using (var command = new OdbcCommand("select остаток from " + ws.TableOrder + " where номер_заявки = " + order.Key, (OdbcConnection)connection))
                    {
                        order.Ostatok = (int)command.ExecuteScalar();
                    }
                    waiting = false;
                }
                else
                {
                    Thread.Sleep(80);
                }
            }
            orderTMP = order;
        }

        /// <summary>
        /// Sends the final report. Doxod is computed only when the last call left an order number
        /// and no lots remain; a rejected close also leaves CountLots at 0, but with Key 0, so it
        /// takes the plain branch.
        /// </summary>
        private void EndExecution(Order order, out Order orderTMP)
        {
            if ((order.Key != 0) && (order.CountLots == 0))
            {
                if (order.Way == "BUY")
                {
                    // Way here is the closing direction, and PrFirst is the entry price saved by
                    // CloseMarketType. With PrFirst 100.48, Price 100.30 and CountLotsCopy 3, BUY
                    // gives (100.48 - 100.30) * 3 = 0.54, rounded to stepPoint digits.
                    order.Doxod = (order.PrFirst - order.Price)*order.CountLotsCopy;
                }
                else
                {
                    order.Doxod = (order.Price - order.PrFirst)*order.CountLotsCopy;
                }
                order.Doxod = Math.Round(order.Doxod, stepPoint);
                order.Enabled = false;
                var msg = "Завершено. Доход = " + order.Doxod;
                SMWork.OnSMWork(this, msg, order);
            }
            else
            {
                order.Enabled = false;
                var msg = "Завершено.";
                SMWork.OnSMWork(this, msg, order);
            }
            orderTMP = order;
        }

        /// <summary>
        /// Fills an Order from the SM settings of ws, scaling every point-based value by PunktVal.
        /// It then prices a limit entry from the instrument row, sends it and hands over to
        /// GlassMarketTrEnterTest to wait for the fill result.
        /// </summary>
        private void OpenGlass(Order order, out Order orderTMP)
        {
            TransactionData trData = null;
            order.Enabled = true;
            order.SMStopIgnorSpred = ws.SMStopIgnorSpred*PunktVal;
            order.SMStopIgnorEnabled = ws.SMStopIgnorEnabled;
            order.SMTakeIgnorSpred = ws.SMTakeIgnorSpred*PunktVal;
            order.SMTakeIgnorEnabled = ws.SMTakeIgnorEnabled;
            order.StopCurPr = ws.SMStopCurPr;
            order.StopOrder = ws.SMStopOrder;
            order.PLMMVB = ws.SMPLMMVB;
            order.CountLots = ws.SMCountLots;
            order.CountLotsCopy = order.CountLots;
            order.PrStopStep = ws.SMStopPrice*PunktVal;
            order.PrStopSkolz = ws.SMStopSkolz*PunktVal;
            order.StopPerenos = ws.SMStopPerenos;
            order.StopPerenosValue = ws.SMStopPerenosValue*PunktVal;
            order.StopMoveVisible = ws.SMStopMoveVisible;
            order.Otstup = ws.SMotstup;
            order.EnterOrderTTL = ws.SMEnterOrderTTL*800;
            order.EnterOrderPrStep = ws.SMEnterOrderPrStep*PunktVal;
            order.StartTake = ws.SMTakeStart*PunktVal;
            order.SMStopToTotalMove = ws.SMStopToTotalMove;
            order.SMStopToTotalMoveValue = ws.SMStopToTotalMoveValue*PunktVal;
            order.SMTakeToTotalMove = ws.SMTakeToTotalMove;
            order.SMTakeToTotalMoveValue = ws.SMTakeToTotalMoveValue*PunktVal;
            order.SMChangeTake = ws.SMChangeTake;
            order.SMChangeTakeStartValue = ws.SMChangeTakeStartValue*PunktVal;
            order.SMChangeTakeNewValue = ws.SMChangeTakeNewValue*PunktVal;
            order.SMChangeStop = ws.SMChangeStop;
            order.SMChangeStopValue = ws.SMChangeStopValue*PunktVal;
            order.SMChangeTakeMaxValue = ws.SMChangeTakeMaxValue*PunktVal;
            order.SMChangeStopMinus = ws.SMChangeStopMinus;
            order.SMChangeStopMinusValue = ws.SMChangeStopMinusValue*PunktVal;
            order.SMChangeStopMinusMin = ws.SMChangeStopMinusMin*PunktVal;
            order.SMChangeStopMinusValueToDec = ws.SMChangeStopMinusValueToDec*PunktVal;
            order.Number = ++number;
            var comand = "select * from " + ws.TableCompanies + " where id = " + id;
            if (order.Way == "SELL")
            {
                using (var command = new OdbcCommand(comand, (OdbcConnection)connection))
                {
                    var reader = command.ExecuteReader();
                    reader.Read();
                    order.Price = reader.GetDouble(2);
                    reader.Dispose();
                    reader.Close();
                }
                // SELL is placed Otstup points below the column-2 price. For example, 100.50 with
                // Otstup 2 and PunktVal 0.01 gives 100.48.
                order.Price = Math.Round((order.Price - (order.Otstup*PunktVal)), stepPoint);
                trData = trMng.CreateSellingTransaction(order.Price, order.CountLots, cc);
            }
            else if (order.Way == "BUY")
            {
                using (var command = new OdbcCommand(comand, (OdbcConnection)connection))
                {
                    var reader = command.ExecuteReader();
                    reader.Read();
                    order.Price = reader.GetDouble(1);
                    reader.Dispose();
                    reader.Close();
                }
                // BUY is placed Otstup points above the column-1 price. A Way other than SELL or
                // BUY leaves trData null.
                order.Price = Math.Round((order.Price + (order.Otstup*PunktVal)), stepPoint);
                trData = trMng.CreateBuyingTransaction(order.Price, order.CountLots, cc);
            }
            trMng.ExecuteTransactions(trData);
            // The transaction id is what GlassMarketTrEnterTest uses to find the order row.
            order.id = trData.TrID;
            var msg = "Выставление " + order.Way + " " + order.Price + " VOL " + order.CountLots;
            SMWork.OnSMWork(this, msg, order);
            GlassMarketTrEnterTest(order, trData, out order);
            orderTMP = order;
        }

        /// <summary>
        /// Sets up the Order the same way as OpenGlass, but enters through repeated
        /// GD.SYS_MARKET_TOTAL calls (direction argument 0 for SELL and 1 for BUY) until CountLots
        /// reaches zero.
        /// </summary>
        private void OpenMarket(ref Order order)
        {
            order.Enabled = true;
            order.SMStopIgnorSpred = ws.SMStopIgnorSpred*PunktVal;
            order.SMStopIgnorEnabled = ws.SMStopIgnorEnabled;
            order.SMTakeIgnorSpred = ws.SMTakeIgnorSpred*PunktVal;
            order.SMTakeIgnorEnabled = ws.SMTakeIgnorEnabled;
            order.StopCurPr = ws.SMStopCurPr;
            order.StopOrder = ws.SMStopOrder;
            order.PLMMVB = ws.SMPLMMVB;
            order.CountLots = ws.SMCountLots;
            order.CountLotsCopy = order.CountLots;
            order.PrStopStep = ws.SMStopPrice*PunktVal;
            order.PrStopSkolz = ws.SMStopSkolz*PunktVal;
            order.StopPerenos = ws.SMStopPerenos;
            order.StopPerenosValue = ws.SMStopPerenosValue*PunktVal;
            order.StopMoveVisible = ws.SMStopMoveVisible;
            order.Otstup = ws.SMotstup;
            order.EnterOrderTTL = ws.SMEnterOrderTTL*800;
            order.EnterOrderPrStep = ws.SMEnterOrderPrStep*PunktVal;
            order.StartTake = ws.SMTakeStart*PunktVal;
            order.SMStopToTotalMove = ws.SMStopToTotalMove;
            order.SMStopToTotalMoveValue = ws.SMStopToTotalMoveValue*PunktVal;
            order.SMTakeToTotalMove = ws.SMTakeToTotalMove;
            order.SMTakeToTotalMoveValue = ws.SMTakeToTotalMoveValue*PunktVal;
            order.SMChangeTake = ws.SMChangeTake;
            order.SMChangeTakeStartValue = ws.SMChangeTakeStartValue*PunktVal;
            order.SMChangeTakeNewValue = ws.SMChangeTakeNewValue*PunktVal;
            order.SMChangeStop = ws.SMChangeStop;
            order.SMChangeStopValue = ws.SMChangeStopValue*PunktVal;
            order.SMChangeTakeMaxValue = ws.SMChangeTakeMaxValue*PunktVal;
            order.SMChangeStopMinus = ws.SMChangeStopMinus;
            order.SMChangeStopMinusValue = ws.SMChangeStopMinusValue*PunktVal;
            order.SMChangeStopMinusMin = ws.SMChangeStopMinusMin*PunktVal;
            order.SMChangeStopMinusValueToDec = ws.SMChangeStopMinusValueToDec*PunktVal;
            order.Number = ++number;
            var msg = "Рыночная ..." + order.Way + " VOL " + order.CountLots;
            SMWork.OnSMWork(this, msg, order);
            if (order.Way == "SELL")
            {
                while (order.CountLots != 0)
                {
                    GD.SYS_MARKET_TOTAL(0, order.CountLots, connection, ws.TableOrder, GBstr, stepPoint, cc, PunktVal,
                        trMng, ws.SMTTLOrderEnter, ref order);
                    // Key 0 after a call is treated as a rejection: the report is sent and
                    // CountLots is forced to zero so that the loop ends.
                    if (order.Key == 0)
                    {
                        msg = "Заявка отклонена.";
                        SMWork.OnSMWork(this, msg, order);
                        order.CountLots = 0;
                    }
                    // While lots remain, Key is cleared so that the next pass can again tell a
                    // rejection from an accepted order.
                    if (order.CountLots != 0)
                    {
                        order.Key = 0;
                        continue;
                    }
                }
            }
            else if (order.Way == "BUY")
            {
                while (order.CountLots != 0)
                {
                    GD.SYS_MARKET_TOTAL(1, order.CountLots, connection, ws.TableOrder, GBstr, stepPoint, cc, PunktVal,
                        trMng, ws.SMTTLOrderEnter, ref order);
                    if (order.Key == 0)
                    {
                        msg = "Заявка отклонена.";
                        SMWork.OnSMWork(this, msg, order);
                        order.CountLots = 0;
                    }
                    if (order.CountLots != 0)
                    {
                        order.Key = 0;
                        continue;
                    }
                }
            }
            // Restores the full volume and a zero remainder. The caller's CountLots != Ostatok
            // test then treats the whole volume as filled and closes all of it.
            order.CountLots = order.CountLotsCopy;
            order.Ostatok = 0;
        }

        /// <summary>
        /// Holds a filled position and closes it on an opposite-side trigger. It works out the
        /// filled lots, sets an initial stop and take around the entry price, then polls the row
        /// every 80 ms. Along the way it trails the take, can widen the trailing gap, can move or
        /// tighten the stop, and finally closes all lots when the stop, the take or
        /// SMExecuteAllOrders fires.
        /// </summary>
        private void CloseMarketType(Order order, out Order orderTMP)
        {
            // Adding the order here lets SAMExecute see it while it is Enabled.
            OrderList.Add(order);
            orderTMP = new Order();
            // Filled lots = ordered minus remainder; for example, 5 ordered with 2 left gives 3
            // lots to close.
            order.CountLots = order.CountLots - order.Ostatok;
            order.CountLotsCopy = order.CountLots;
            order.PrFirst = order.Price;
            order.Succes = true;
            order.Key = 0;
            var watching = true;
            double supply = 0;
            double minSupply = 0;
            double demand = 0;
            double maxDemand = 0;
            double stopMoveBase = 0;
            double stopMinusBase = 0;
            double takeChangeBase = 0;
            double steps = 0;
            var comand = "select * from " + ws.TableCompanies + " where id = " + id;
            // Initial read of both sides, used to seed the trailing bases below.
            GD.Get_TableASKBID(connection, comand, stepPoint, out demand, out supply);
            if (order.Way == "BUY")
            {
                // BUY here closes a SELL entry, so the stop sits above the entry price and the
                // take below it. For example, entry 100.48 with PrStopStep 0.10 and StartTake 0.10
                // gives a stop at 100.58 and a take at 100.38.
                order.PrStop = order.Price + order.PrStopStep;
                order.PrTake = order.Price - order.StartTake;
                takeChangeBase = order.Price;
                minSupply = supply;
                stopMoveBase = supply;
                stopMinusBase = supply;
                takeChangeBase = supply;
                // StopCurPr measures the stop distance from the current supply instead of from the
                // entry price.
                if (order.StopCurPr)
                {
                    order.PrStop = supply + order.PrStopStep;
                }
                var msg = "Встречная... СТОП = " + order.PrStop + " VOL " + order.CountLots;
                SMWork.OnSMWork(this, msg, order);
                while (watching)
                {
                    GD.Get_TableASKBID(connection, comand, stepPoint, out demand, out supply);
                    // SAMExecute set the flag from another thread: the remaining lots are closed
                    // at once and the watch ends. The flag is cleared only on a pass that leaves
                    // CountLots at zero.
                    if (SMExecuteAllOrders)
                    {
                        msg = "Немедленное исполнение!";
                        SMWork.OnSMWork(this, msg, order);
                        while (order.CountLots != 0)
                        {
                            GD.SYS_MARKET_TOTAL(1, order.CountLots, connection, ws.TableOrder, GBstr, stepPoint, cc,
                                PunktVal, trMng, ws.SMTTLOrderEnter, ref order);
                            if (order.Key == 0)
                            {
                                msg = "Заявка отклонена";
                                SMWork.OnSMWork(this, msg, order);
                                order.CountLots = 0;
                            }
                            if (order.CountLots != 0)
                            {
                                order.Key = 0;
                                continue;
                            }
                            SMExecuteAllOrders = false;
                        }
                        watching = false;
                        continue;
                    }
                    // The take trails each new low of supply by PrStopSkolz but never rises above
                    // Price - StartTake. With the cap at 100.38 and a gap of 0.05, a low of 100.20
                    // puts the take at 100.25.
                    if (supply <= minSupply)
                    {
                        minSupply = supply;
                        order.PrTake = supply + order.PrStopSkolz;
                        if (order.PrTake >= (order.Price - order.StartTake))
                        {
                            order.PrTake = order.Price - order.StartTake;
                        }
                    }
                    // Each further move of SMChangeTakeStartValue below the last base widens the
                    // trailing gap by SMChangeTakeNewValue; widening stops once the gap exceeds
                    // SMChangeTakeMaxValue.
                    if ((supply <= (takeChangeBase - order.SMChangeTakeStartValue)) && order.SMChangeTake)
                    {
                        if (order.PrStopSkolz <= order.SMChangeTakeMaxValue)
                        {
                            order.PrStopSkolz = order.PrStopSkolz + order.SMChangeTakeNewValue;
                        }
                        takeChangeBase = supply;
                    }
                    // Once supply is at or below the entry and has fallen StopPerenosValue or more
                    // from the base, the stop moves down by the same amount. For example, base
                    // 100.50 with supply 100.40 lowers the stop by 0.10 and makes 100.40 the new
                    // base.
                    if (((supply + order.StopPerenosValue) <= stopMoveBase) && order.StopPerenos && (supply <= order.Price))
                    {
                        order.PrStop = order.PrStop + (supply - stopMoveBase);
                        stopMoveBase = supply;
                        if (order.StopMoveVisible)
                        {
                            msg = "СТОП = " + order.PrStop;
                            SMWork.OnSMWork(this, msg, order);
                        }
                    }
                    // A rise of more than SMChangeStopValue above stopMinusBase switches off stop
                    // moving for the rest of this close.
                    if ((supply > (stopMinusBase + order.SMChangeStopValue)) && order.SMChangeStop)
                    {
                        order.StopPerenos = false;
                    }
                    if (order.SMChangeStopMinusValue > 0.0)
                    {
                        if (((supply - order.SMChangeStopMinusValue) >= stopMinusBase) && (order.SMChangeStopMinus && (order.PrStopStep > order.SMChangeStopMinusMin)))
                        {
                            // Steps = the rise above the base divided by SMChangeStopMinusValue,
                            // rounded. A rise of 0.10 over a value of 0.05 gives 2 steps, so both
                            // the stop and its distance shrink by 2 * SMChangeStopMinusValueToDec.
                            // This repeats only while the distance stays above
                            // SMChangeStopMinusMin.
                            steps = Math.Round((supply - stopMinusBase)/order.SMChangeStopMinusValue, 0);
                            stopMinusBase = supply;
                            order.PrStop = order.PrStop - (order.SMChangeStopMinusValueToDec*steps);
                            order.PrStopStep = order.PrStopStep - (order.SMChangeStopMinusValueToDec*steps);
                            msg = "СТОП = " + order.PrStop;
                            SMWork.OnSMWork(this, msg, order);
                        }
                    }
                    else if (((order.SMChangeStopMinusValue < 0.0) && ((supply - order.SMChangeStopMinusValue) <= stopMinusBase)) && (order.SMChangeStopMinus && (order.PrStopStep > order.SMChangeStopMinusMin)))
                    {
                        // With a negative step value the test fires when supply is at least
                        // |value| below the base. The ratio is then positive and the stop is
                        // pulled in the same way.
                        steps = Math.Round((supply - stopMinusBase)/order.SMChangeStopMinusValue, 0);
                        stopMinusBase = supply;
                        order.PrStop = order.PrStop - (order.SMChangeStopMinusValueToDec*steps);
                        order.PrStopStep = order.PrStopStep - (order.SMChangeStopMinusValueToDec*steps);
                        msg = "СТОП = " + order.PrStop;
                        SMWork.OnSMWork(this, msg, order);
                    }
                    // The stop fires once supply reaches PrStop. The spread filter can hold it
                    // back only when SMStopIgnorEnabled is on and the spread is at least
                    // SMStopIgnorSpred, unless price has also moved SMStopToTotalMoveValue past
                    // the entry.
                    if (supply >= order.PrStop)
                    {
                        if (!order.SMStopIgnorEnabled || ((supply - demand) < order.SMStopIgnorSpred) || (order.SMStopToTotalMove && (supply >= (order.Price + order.SMStopToTotalMoveValue))))
                        {
                            msg = "Активация СТОП. PRICE " + supply;
                            SMWork.OnSMWork(this, msg, order);
                            while (order.CountLots != 0)
                            {
                                GD.SYS_MARKET_TOTAL(1, order.CountLots, connection, ws.TableOrder, GBstr, stepPoint, cc,
                                    PunktVal, trMng, ws.SMTTLOrderEnter, ref order);
                                if (order.Key == 0)
                                {
                                    msg = "СТОП отклонен";
                                    SMWork.OnSMWork(this, msg, order);
                                    order.CountLots = 0;
                                }
                                if (order.CountLots != 0)
                                {
                                    order.Key = 0;
                                    continue;
                                }
                            }
                            watching = false;
                            continue;
                        }
                    }
                    else if ((supply > order.PrTake) && (supply <= (order.Price - order.StartTake)))
                    {
                        if (!order.SMTakeIgnorEnabled || ((supply - demand) < order.SMTakeIgnorSpred) || (order.SMTakeToTotalMove && (supply <= (order.Price - order.SMTakeToTotalMoveValue))))
                        {
                            msg = "Активация TAKE. PRICE " + supply;
                            SMWork.OnSMWork(this, msg, order);
                            while (order.CountLots != 0)
                            {
                                GD.SYS_MARKET_TOTAL(1, order.CountLots, connection, ws.TableOrder, GBstr, stepPoint, cc,
                                    PunktVal, trMng, ws.SMTTLOrderEnter, ref order);
                                if (order.Key == 0)
                                {
                                    msg = "TAKE отклонен";
                                    SMWork.OnSMWork(this, msg, order);
                                    order.CountLots = 0;
                                }
                                if (order.CountLots != 0)
                                {
                                    order.Key = 0;
                                    continue;
                                }
                            }
                            watching = false;
                            continue;
                        }
                    }
                    Thread.Sleep(80);
                }
            }
            else if (order.Way == "SELL")
            {
                // The SELL close mirrors BUY: the stop sits below the entry and the take above it.
                // Demand replaces supply in every test, and the trailing base follows new highs.
                order.PrStop = order.Price - order.PrStopStep;
                order.PrTake = order.Price + order.StartTake;
                maxDemand = demand;
                stopMoveBase = demand;
                stopMinusBase = demand;
                takeChangeBase = demand;
                if (order.StopCurPr)
                {
                    order.PrStop = demand - order.PrStopStep;
                }
                var msg = "Встречная... СТОП = " + order.PrStop + " VOL " + order.CountLots;
                SMWork.OnSMWork(this, msg, order);
                while (watching)
                {
                    GD.Get_TableASKBID(connection, comand, stepPoint, out demand, out supply);
                    if (SMExecuteAllOrders)
                    {
                        msg = "Немедленное исполнение!";
                        SMWork.OnSMWork(this, msg, order);
                        while (order.CountLots != 0)
                        {
                            GD.SYS_MARKET_TOTAL(0, order.CountLots, connection, ws.TableOrder, GBstr, stepPoint, cc,
                                PunktVal, trMng, ws.SMTTLOrderEnter, ref order);
                            if (order.Key == 0)
                            {
                                msg = "Заявка отклонена";
                                SMWork.OnSMWork(this, msg, order);
                                order.CountLots = 0;
                            }
                            if (order.CountLots != 0)
                            {
                                order.Key = 0;
                                continue;
                            }
                            SMExecuteAllOrders = false;
                        }
                        watching = false;
                        continue;
                    }
                    // The take trails each new high of demand by PrStopSkolz and never goes below
                    // Price + StartTake.
                    if (demand >= maxDemand)
                    {
                        maxDemand = demand;
                        order.PrTake = demand - order.PrStopSkolz;
                        if (order.PrTake <= (order.Price + order.StartTake))
                        {
                            order.PrTake = order.Price + order.StartTake;
                        }
                    }
                    if ((demand > (takeChangeBase + order.SMChangeTakeStartValue)) && order.SMChangeTake)
                    {
                        if (order.PrStopSkolz <= order.SMChangeTakeMaxValue)
                        {
                            order.PrStopSkolz = order.PrStopSkolz + order.SMChangeTakeNewValue;
                        }
                        takeChangeBase = demand;
                    }
                    // Once demand is at or above the entry and has risen StopPerenosValue or more
                    // over the base, the stop moves up by the same amount.
                    if (((demand - order.StopPerenosValue) >= stopMoveBase) && order.StopPerenos && (demand >= order.Price))
                    {
                        order.PrStop = order.PrStop + (demand - stopMoveBase);
                        stopMoveBase = demand;
                        if (order.StopMoveVisible)
                        {
                            msg = "СТОП = " + order.PrStop;
                            SMWork.OnSMWork(this, msg, order);
                        }
                    }
                    // Unlike the BUY side, this test measures from the entry price rather than
                    // from stopMinusBase.
                    if ((demand >= (order.Price + order.SMChangeStopValue)) && order.SMChangeStop)
                    {
                        order.StopPerenos = false;
                    }
                    if (order.SMChangeStopMinusValue > 0.0)
                    {
                        // Steps are counted from a fall below the base. The stop moves up by the
                        // step amount, toward the price, and the stop distance shrinks.
                        if (((demand + order.SMChangeStopMinusValue) <= stopMinusBase) && (order.SMChangeStopMinus && (order.PrStopStep > order.SMChangeStopMinusMin)))
                        {
                            steps = Math.Round((stopMinusBase - demand)/order.SMChangeStopMinusValue, 0);
                            stopMinusBase = demand;
                            order.PrStop = order.PrStop + (order.SMChangeStopMinusValueToDec*steps);
                            order.PrStopStep = order.PrStopStep - (order.SMChangeStopMinusValueToDec*steps);
                            msg = "СТОП = " + order.PrStop;
                            SMWork.OnSMWork(this, msg, order);
                        }
                    }
                    else if (((order.SMChangeStopMinusValue < 0.0) && ((demand + order.SMChangeStopMinusValue) >= stopMinusBase)) && (order.SMChangeStopMinus && (order.PrStopStep > order.SMChangeStopMinusMin)))
                    {
                        steps = Math.Round((stopMinusBase - demand)/order.SMChangeStopMinusValue, 0);
                        stopMinusBase = demand;
                        order.PrStop = order.PrStop + (order.SMChangeStopMinusValueToDec*steps);
                        order.PrStopStep = order.PrStopStep - (order.SMChangeStopMinusValueToDec*steps);
                        msg = "СТОП = " + order.PrStop;
                        SMWork.OnSMWork(this, msg, order);
                    }
                    // The SELL stop fires once demand falls to PrStop. The spread filter and the
                    // total-move escape mirror the BUY side.
                    if (demand <= order.PrStop)
                    {
                        if (!order.SMStopIgnorEnabled || ((supply - demand) < order.SMStopIgnorSpred) || (order.SMStopToTotalMove && (demand <= (order.Price - order.SMStopToTotalMoveValue))))
                        {
                            msg = "Активация СТОП. PRICE " + demand;
                            SMWork.OnSMWork(this, msg, order);
                            while (order.CountLots != 0)
                            {
                                GD.SYS_MARKET_TOTAL(0, order.CountLots, connection, ws.TableOrder, GBstr, stepPoint, cc,
                                    PunktVal, trMng, ws.SMTTLOrderEnter, ref order);
                                if (order.Key == 0)
                                {
                                    msg = "СТОП отклонен";
                                    SMWork.OnSMWork(this, msg, order);
                                    order.CountLots = 0;
                                }
                                if (order.CountLots != 0)
                                {
                                    order.Key = 0;
                                    continue;
                                }
                            }
                            watching = false;
                            continue;
                        }
                    }
                    else if ((demand < order.PrTake) && (demand >= (order.Price + order.StartTake)))
                    {
                        if (!order.SMTakeIgnorEnabled || ((supply - demand) < order.SMTakeIgnorSpred) || (order.SMTakeToTotalMove && (demand >= (order.Price + order.SMTakeToTotalMoveValue))))
                        {
                            msg = "Активация TAKE. PRICE " + demand;
                            SMWork.OnSMWork(this, msg, order);
                            while (order.CountLots != 0)
                            {
                                GD.SYS_MARKET_TOTAL(0, order.CountLots, connection, ws.TableOrder, GBstr, stepPoint, cc,
                                    PunktVal, trMng, ws.SMTTLOrderEnter, ref order);
                                if (order.Key == 0)
                                {
                                    msg = "TAKE отклонен";
                                    SMWork.OnSMWork(this, msg, order);
                                    order.CountLots = 0;
                                }
                                if (order.CountLots != 0)
                                {
                                    order.Key = 0;
                                    continue;
                                }
                            }
                            watching = false;
                            continue;
                        }
                    }
                    Thread.Sleep(80);
                }
            }
            orderTMP = order;
        }

        /// <summary>
        /// Starts the stop-only SELL entry priced with the primary settings; StartSOGOD and the BUY
        /// starters differ only in the D price pair or the direction.
        /// </summary>
        private void StartSOGO()
        {
            threadDelegate = SellStopOnly;
            thread = new Thread(threadDelegate)
            {
                IsBackground = true
            };
            thread.Start();
            snd.WAV(s.Funds[0].SND_ORDERS, s.Funds[0].SND_OR_ENABLED);
        }

        private void StartBOGO()
        {
            threadDelegate = BuyStopOnly;
            thread = new Thread(threadDelegate)
            {
                IsBackground = true
            };
            thread.Start();
            snd.WAV(s.Funds[0].SND_ORDERS, s.Funds[0].SND_OR_ENABLED);
        }

        private void StartSOGOD()
        {
            threadDelegate = SellStopOnlyD;
            thread = new Thread(threadDelegate)
            {
                IsBackground = true
            };
            thread.Start();
            snd.WAV(s.Funds[0].SND_ORDERS, s.Funds[0].SND_OR_ENABLED);
        }

        private void StartBOGOD()
        {
            threadDelegate = BuyStopOnlyD;
            thread = new Thread(threadDelegate)
            {
                IsBackground = true
            };
            thread.Start();
            snd.WAV(s.Funds[0].SND_ORDERS, s.Funds[0].SND_OR_ENABLED);
        }

        /// <summary>
        /// Opens a SELL entry, derives its stop and feeds the filled lots into the shared net
        /// position that eSTOP guards. No close phase runs on this thread.
        /// </summary>
        private void SellStopOnly()
        {
            SMBlock = true;
            var order = new Order();
            order.Way = "SELL";
            OpenStopOnly(ref order);
            GetSTData(order, out order);
            if (order.Key != 0)
            {
                // SELL lowers the net count; for example, 0 becomes -3 after 3 filled lots.
                STCountLots -= order.CountLots;
            }
            // Only a filled entry that leaves a non-zero net position updates the stop or starts a
            // watcher.
            if ((order.CountLotsCopy != order.Ostatok) && ((order.Key != 0) && (STCountLots != 0)))
            {
                // The new stop is taken only when the net position is short, the side that this
                // SELL entry opened or added to.
                if (STCountLots < 0)
                {
                    STstop = order.PrStop;
                }
                // A running eSTOP picks up the new count and stop on its next pass, so a new
                // watcher is started only when none is flagged.
                if (!STEnabled)
                {
                    StartSTE();
                }
            }
            SMBlock = false;
        }

        private void SellStopOnlyD()
        {
            SMBlock = true;
            var order = new Order();
            order.Way = "SELL";
            OpenStopOnlyD(ref order);
            GetSTData(order, out order);
            if (order.Key != 0)
            {
                STCountLots -= order.CountLots;
            }
            if ((order.CountLotsCopy != order.Ostatok) && ((order.Key != 0) && (STCountLots != 0)))
            {
                if (STCountLots < 0)
                {
                    STstop = order.PrStop;
                }
                if (!STEnabled)
                {
                    StartSTE();
                }
            }
            SMBlock = false;
        }

        private void BuyStopOnly()
        {
            SMBlock = true;
            var order = new Order();
            order.Way = "BUY";
            OpenStopOnly(ref order);
            GetSTData(order, out order);
            if (order.Key != 0)
            {
                // BUY raises the net count, and its stop is taken only when the net position is
                // long.
                STCountLots += order.CountLots;
            }
            if ((order.CountLotsCopy != order.Ostatok) && ((order.Key != 0) && (STCountLots != 0)))
            {
                if (STCountLots > 0)
                {
                    STstop = order.PrStop;
                }
                if (!STEnabled)
                {
                    StartSTE();
                }
            }
            SMBlock = false;
        }

        private void BuyStopOnlyD()
        {
            SMBlock = true;
            var order = new Order();
            order.Way = "BUY";
            OpenStopOnlyD(ref order);
            GetSTData(order, out order);
            if (order.Key != 0)
            {
                STCountLots += order.CountLots;
            }
            if ((order.CountLotsCopy != order.Ostatok) && ((order.Key != 0) && (STCountLots != 0)))
            {
                if (STCountLots > 0)
                {
                    STstop = order.PrStop;
                }
                if (!STEnabled)
                {
                    StartSTE();
                }
            }
            SMBlock = false;
        }

        /// <summary>
        /// Prepares a smaller set of settings than OpenGlass, with Enabled false, and gets prices
        /// from GetPrices with the SM offset. In the market modes it calls GD.SYS_MARKET_TOTAL once
        /// with a fixed 30; otherwise it sends a limit order at the primary price and waits in
        /// GlassMarketTrEnterTest.
        /// </summary>
        private void OpenStopOnly(ref Order order)
        {
            TransactionData trData = null;
            order.Enabled = false;
            order.StopCurPr = ws.SMStopCurPr;
            order.StopOrder = ws.SMStopOrder;
            order.PLMMVB = ws.SMPLMMVB;
            order.CountLots = ws.SMCountLots;
            order.CountLotsCopy = order.CountLots;
            order.PrStopStep = ws.SMStopPrice*PunktVal;
            order.PrStopSkolz = ws.SMStopSkolz*PunktVal;
            order.StopPerenos = ws.SMStopPerenos;
            order.StopPerenosValue = ws.SMStopPerenosValue*PunktVal;
            order.StopMoveVisible = ws.SMStopMoveVisible;
            order.Otstup = ws.SMotstup;
            order.EnterOrderTTL = ws.SMEnterOrderTTL*800;
            order.EnterOrderPrStep = ws.SMEnterOrderPrStep*PunktVal;
            order.Number = ++number;
            double sellPrice = 0;
            double buyPrice = 0;
            double sellPriceD = 0;
            double buyPriceD = 0;
            GetPrices(true, out sellPrice, out buyPrice, out sellPriceD, out buyPriceD);
            if (order.Way == "SELL")
            {
                string msg;
                if (ws.PrAusfMarket || ws.PrAusfMarketRTS)
                {
                    GD.SYS_MARKET_TOTAL(0, order.CountLots, connection, ws.TableOrder, GBstr, stepPoint, cc, PunktVal,
                        trMng, 30, ref order);
                    // The volume is restored after the market call, and Ostatok is not reset here,
                    // so the caller's fill test depends on what that call left in it.
                    order.CountLots = order.CountLotsCopy;
                    msg = "Выставление " + order.Way + " " + order.Price + " VOL " + order.CountLots;
                    SMWork.OnSMWork(this, msg, order);
                }
                else
                {
                    // The limit price comes from the primary sell price of GetPrices. It is also
                    // stored in order.Price, which GetSTData uses as the stop reference.
                    trData = trMng.CreateSellingTransaction(sellPrice, order.CountLots, cc);
                    order.Price = sellPrice;
                    trMng.ExecuteTransactions(trData);
                    order.id = trData.TrID;
                    msg = "Выставление " + order.Way + " " + order.Price + " VOL " + order.CountLots;
                    SMWork.OnSMWork(this, msg, order);
                    GlassMarketTrEnterTest(order, trData, out order);
                }
            }
            else if (order.Way == "BUY")
            {
                string msg;
                if (ws.PrAusfMarket || ws.PrAusfMarketRTS)
                {
                    GD.SYS_MARKET_TOTAL(1, order.CountLots, connection, ws.TableOrder, GBstr, stepPoint, cc, PunktVal,
                        trMng, 30, ref order);
                    order.CountLots = order.CountLotsCopy;
                    msg = "Выставление " + order.Way + " " + order.Price + " VOL " + order.CountLots;
                    SMWork.OnSMWork(this, msg, order);
                }
                else
                {
                    trData = trMng.CreateBuyingTransaction(buyPrice, order.CountLots, cc);
                    order.Price = buyPrice;
                    trMng.ExecuteTransactions(trData);
                    order.id = trData.TrID;
                    msg = "Выставление " + order.Way + " " + order.Price + " VOL " + order.CountLots;
                    SMWork.OnSMWork(this, msg, order);
                    GlassMarketTrEnterTest(order, trData, out order);
                }
            }
        }

        /// <summary>
        /// Same as OpenStopOnly, except that the market test uses the PrDAusf* flags and the limit
        /// prices come from the D pair.
        /// </summary>
        private void OpenStopOnlyD(ref Order order)
        {
            TransactionData trData = null;
            order.Enabled = false;
            order.StopCurPr = ws.SMStopCurPr;
            order.StopOrder = ws.SMStopOrder;
            order.PLMMVB = ws.SMPLMMVB;
            order.CountLots = ws.SMCountLots;
            order.CountLotsCopy = order.CountLots;
            order.PrStopStep = ws.SMStopPrice*PunktVal;
            order.PrStopSkolz = ws.SMStopSkolz*PunktVal;
            order.StopPerenos = ws.SMStopPerenos;
            order.StopPerenosValue = ws.SMStopPerenosValue*PunktVal;
            order.StopMoveVisible = ws.SMStopMoveVisible;
            order.Otstup = ws.SMotstup;
            order.EnterOrderTTL = ws.SMEnterOrderTTL*800;
            order.EnterOrderPrStep = ws.SMEnterOrderPrStep*PunktVal;
            order.Number = ++number;
            double sellPrice = 0;
            double buyPrice = 0;
            double sellPriceD = 0;
            double buyPriceD = 0;
            GetPrices(true, out sellPrice, out buyPrice, out sellPriceD, out buyPriceD);
            if (order.Way == "SELL")
            {
                string msg;
                if (ws.PrDAusfMarket || ws.PrDAusfMarketRTS)
                {
                    GD.SYS_MARKET_TOTAL(0, order.CountLots, connection, ws.TableOrder, GBstr, stepPoint, cc, PunktVal,
                        trMng, 30, ref order);
                    order.CountLots = order.CountLotsCopy;
                    msg = "Выставление " + order.Way + " " + order.Price + " VOL " + order.CountLots;
                    SMWork.OnSMWork(this, msg, order);
                }
                else
                {
                    trData = trMng.CreateSellingTransaction(sellPriceD, order.CountLots, cc);
                    order.Price = sellPriceD;
                    trMng.ExecuteTransactions(trData);
                    order.id = trData.TrID;
                    msg = "Выставление " + order.Way + " " + order.Price + " VOL " + order.CountLots;
                    SMWork.OnSMWork(this, msg, order);
                    GlassMarketTrEnterTest(order, trData, out order);
                }
            }
            else if (order.Way == "BUY")
            {
                string msg;
                if (ws.PrDAusfMarket || ws.PrDAusfMarketRTS)
                {
                    GD.SYS_MARKET_TOTAL(1, order.CountLots, connection, ws.TableOrder, GBstr, stepPoint, cc, PunktVal,
                        trMng, 30, ref order);
                    order.CountLots = order.CountLotsCopy;
                    msg = "Выставление " + order.Way + " " + order.Price + " VOL " + order.CountLots;
                    SMWork.OnSMWork(this, msg, order);
                }
                else
                {
                    trData = trMng.CreateBuyingTransaction(buyPriceD, order.CountLots, cc);
                    order.Price = buyPriceD;
                    trMng.ExecuteTransactions(trData);
                    order.id = trData.TrID;
                    msg = "Выставление " + order.Way + " " + order.Price + " VOL " + order.CountLots;
                    SMWork.OnSMWork(this, msg, order);
                    GlassMarketTrEnterTest(order, trData, out order);
                }
            }
        }

        /// <summary>
        /// Records the order, cuts CountLots to the filled lots and sets PrStop on the losing side
        /// of the entry. It is measured from the entry price, or from the current row price when
        /// StopCurPr is on.
        /// </summary>
        private void GetSTData(Order order, out Order orderTMP)
        {
            OrderList.Add(order);
            orderTMP = new Order();
            order.CountLots = order.CountLots - order.Ostatok;
            order.PrFirst = order.Price;
            order.Succes = true;
            double sellRef = 0;
            double buyRef = 0;
            var comand = "select * from " + ws.TableCompanies + " where id = " + id;
            if (order.Way == "SELL")
            {
                // SELL entry: the stop sits above the price. For example, 100.48 with PrStopStep
                // 0.10 gives 100.58, or column-2 price + 0.10 with StopCurPr.
                order.PrStop = order.Price + order.PrStopStep;
                using (var command = new OdbcCommand(comand, (OdbcConnection)connection))
                {
                    var reader = command.ExecuteReader();
                    reader.Read();
                    sellRef = reader.GetDouble(2);
                    reader.Dispose();
                    reader.Close();
                }
                if (order.StopCurPr)
                {
                    order.PrStop = sellRef + order.PrStopStep;
                }
            }
            else if (order.Way == "BUY")
            {
                // BUY entry: the stop sits below the price, measured from column 1 when StopCurPr
                // is on.
                order.PrStop = order.Price - order.PrStopStep;
                using (var command = new OdbcCommand(comand, (OdbcConnection)connection))
                {
                    var reader = command.ExecuteReader();
                    reader.Read();
                    buyRef = reader.GetDouble(1);
                    reader.Dispose();
                    reader.Close();
                }
                if (order.StopCurPr)
                {
                    order.PrStop = buyRef - order.PrStopStep;
                }
            }
            orderTMP = order;
        }

        private void StartSTE()
        {
            threadDelegateST = eSTOP;
            threadST = new Thread(threadDelegateST)
            {
                IsBackground = true
            };
            threadST.Start();
        }

        /// <summary>
        /// Guards the shared net position built by the stop-only entries. It starts with STstop and
        /// |STCountLots|, then every 80 ms re-reads both row prices, picks up count changes, moves
        /// the stop and closes the whole net position at market when the stop is hit. The loop ends
        /// after STCountLots returns to zero.
        /// </summary>
        private void eSTOP()
        {
            STEnabled = true;
            var order = new Order();
            order.Enabled = false;
            order.SMStopIgnorSpred = ws.SMStopIgnorSpred*PunktVal;
            order.SMStopIgnorEnabled = ws.SMStopIgnorEnabled;
            order.StopPerenos = ws.SMStopPerenos;
            order.StopPerenosValue = ws.SMStopPerenosValue*PunktVal;
            order.StopMoveVisible = ws.SMStopMoveVisible;
            order.SMStopToTotalMove = ws.SMStopToTotalMove;
            order.SMStopToTotalMoveValue = ws.SMStopToTotalMoveValue*PunktVal;
            order.PrStopStep = ws.SMStopPrice*PunktVal;
            double secondPrice = 0;
            double secondBase = 0;
            double firstPrice = 0;
            double firstBase = 0;
            var comand = "select * from " + ws.TableCompanies + " where id = " + id;
            order.Number = 0;
            order.PrStop = STstop;
            if (STCountLots < 0)
            {
                // The order volume is the absolute net count; a zero count leaves the volume unset
                // here.
                order.CountLots = -STCountLots;
                order.CountLotsCopy = order.CountLots;
            }
            else if (STCountLots > 0)
            {
                order.CountLots = STCountLots;
                order.CountLotsCopy = order.CountLots;
            }
            using (var command = new OdbcCommand(comand, (OdbcConnection)connection))
            {
                var reader = command.ExecuteReader();
                reader.Read();
                firstPrice = reader.GetDouble(1);
                secondPrice = reader.GetDouble(2);
                reader.Dispose();
                reader.Close();
            }
            secondBase = secondPrice;
            firstBase = firstPrice;
            var msg = "СТОП = " + order.PrStop;
            SMWork.OnSMWork(this, msg, order);
            // lastCount lets the loop notice entries made on other threads after this watcher
            // started.
            var lastCount = STCountLots;
            while (STEnabled)
            {
                using (var command = new OdbcCommand(comand, (OdbcConnection)connection))
                {
                    var reader = command.ExecuteReader();
                    reader.Read();
                    firstPrice = reader.GetDouble(1);
                    secondPrice = reader.GetDouble(2);
                    reader.Dispose();
                    reader.Close();
                }
                // A changed net count resets the volume and the stop to the latest STstop and
                // reports it, unless the count is now zero.
                if (lastCount != STCountLots)
                {
                    if (STCountLots < 0)
                    {
                        order.CountLots = -STCountLots;
                        order.CountLotsCopy = order.CountLots;
                        order.PrStop = STstop;
                    }
                    else if (STCountLots > 0)
                    {
                        order.CountLots = STCountLots;
                        order.CountLotsCopy = order.CountLots;
                        order.PrStop = STstop;
                    }
                    if (STCountLots != 0)
                    {
                        msg = "СТОП = " + order.PrStop;
                        SMWork.OnSMWork(this, msg, order);
                    }
                    lastCount = STCountLots;
                }
                // Between count changes the stop only tightens: short keeps the lower of the two,
                // long the higher.
                if (STCountLots < 0)
                {
                    if (STstop < order.PrStop)
                    {
                        order.PrStop = STstop;
                    }
                }
                else if ((STCountLots > 0) && (STstop > order.PrStop))
                {
                    order.PrStop = STstop;
                }
                // Short side: once the column-2 price falls StopPerenosValue or more below its
                // base, the stop moves down by the same amount.
                if (((secondPrice + order.StopPerenosValue) <= secondBase) && (order.StopPerenos && (STCountLots < 0)))
                {
                    order.PrStop = order.PrStop + (secondPrice - secondBase);
                    secondBase = secondPrice;
                    if (order.StopMoveVisible)
                    {
                        msg = "СТОП = " + order.PrStop;
                        SMWork.OnSMWork(this, msg, order);
                    }
                }
                // Short exit: the column-2 price reached the stop and no entry thread holds
                // SMBlock. The filters work as in CloseMarketType. While the stop is still
                // PrStopStep above the entry, the total-move threshold equals the entry plus
                // SMStopToTotalMoveValue.
                if ((secondPrice >= order.PrStop) && ((STCountLots < 0) && !SMBlock))
                {
                    if (!order.SMStopIgnorEnabled || ((secondPrice - firstPrice) < order.SMStopIgnorSpred) || (order.SMStopToTotalMove && (secondPrice >= ((order.PrStop + order.SMStopToTotalMoveValue) - order.PrStopStep))))
                    {
                        order.CountLots = -STCountLots;
                        order.CountLotsCopy = order.CountLots;
                        while (order.CountLots != 0)
                        {
                            GD.SYS_MARKET_TOTAL(1, order.CountLots, connection, ws.TableOrder, GBstr, stepPoint, cc, PunktVal,
                                trMng, 30, ref order);
                            if (order.Key == 0)
                            {
                                msg = "СТОП отклонен";
                                SMWork.OnSMWork(this, msg, order);
                                order.CountLots = 0;
                            }
                            if (order.CountLots != 0)
                            {
                                order.Key = 0;
                            }
                            else if (order.Key != 0)
                            {
                                // A successful buy-back adds the closed lots back. For example, -3
                                // + 3 = 0, which ends the watch on a later pass.
                                STCountLots += order.CountLotsCopy;
                                msg = "Выход - СТОП. PRICE " + secondPrice;
                                SMWork.OnSMWork(this, msg, order);
                            }
                        }
                        // Skips the sleep so that the next pass sees the new count at once.
                        continue;
                    }
                }
                // Long side: once the column-1 price rises StopPerenosValue or more above its
                // base, the stop moves up by the same amount.
                if ((((firstPrice - order.StopPerenosValue) >= firstBase) && (order.StopPerenos && (STCountLots > 0))))
                {
                    order.PrStop = order.PrStop + (firstPrice - firstBase);
                    firstBase = firstPrice;
                    if (order.StopMoveVisible)
                    {
                        msg = "СТОП = " + order.PrStop;
                        SMWork.OnSMWork(this, msg, order);
                    }
                }
                // Long exit mirrors the short one, using the column-1 price and direction argument
                // 0, and subtracts the closed lots from the net count.
                if (((firstPrice <= order.PrStop) && (STCountLots > 0)) && !SMBlock)
                {
                    if (!order.SMStopIgnorEnabled || ((secondPrice - firstPrice) < order.SMStopIgnorSpred) || (order.SMStopToTotalMove && (firstPrice <= ((order.PrStop - order.SMStopToTotalMoveValue) + order.PrStopStep))))
                    {
                        order.CountLots = STCountLots;
                        order.CountLotsCopy = order.CountLots;
                        while (order.CountLots != 0)
                        {
                            GD.SYS_MARKET_TOTAL(0, order.CountLots, connection, ws.TableOrder, GBstr, stepPoint, cc,
                                PunktVal, trMng, 30, ref order);
                            if (order.Key == 0)
                            {
                                msg = "СТОП отклонен";
                                SMWork.OnSMWork(this, msg, order);
                                order.CountLots = 0;
                            }
                            if (order.CountLots != 0)
                            {
                                order.Key = 0;
                            }
                            else if (order.Key != 0)
                            {
                                STCountLots -= order.CountLotsCopy;
                                msg = "Выход - СТОП. PRICE " + firstPrice;
                                SMWork.OnSMWork(this, msg, order);
                            }
                        }
                        continue;
                    }
                }
                // A flat net position ends the loop. A later stop-only entry then starts a new
                // watcher, because STEnabled is false.
                if (STCountLots == 0)
                {
                    msg = "СТОП не активен";
                    SMWork.OnSMWork(this, msg, order);
                    STEnabled = false;
                }
                Thread.Sleep(80);
            }
            threadST.Abort();
        }

        /// <summary>
        /// Used by the hand-mode market keys. It reuses the shared thread field but does not play a
        /// sound, since the key handler already does.
        /// </summary>
        private void Start_MarkBuy()
        {
            threadDelegateMark = MarkBuy;
            thread = new Thread(threadDelegateMark)
            {
                IsBackground = true
            };
            thread.Start();
        }

        private void Start_MarkSel()
        {
            threadDelegateMark = MarkSel;
            thread = new Thread(threadDelegateMark)
            {
                IsBackground = true
            };
            thread.Start();
        }

        /// <summary>
        /// Sends ws.CountLots through GD.SYS_MARKET_TOTAL with direction 1 and a fixed 30, using
        /// the shared orderG.
        /// </summary>
        private void MarkBuy()
        {
            GD.SYS_MARKET_TOTAL(1, ws.CountLots, connection, ws.TableOrder, GBstr, stepPoint, cc, PunktVal,
                trMng, 30, ref orderG);
        }

        private void MarkSel()
        {
            GD.SYS_MARKET_TOTAL(0, ws.CountLots, connection, ws.TableOrder, GBstr, stepPoint, cc, PunktVal,
                trMng, 30, ref orderG);
        }

        /// <summary>
        /// Picks the first enabled primary-style flag and starts the matching BUY worker. Outside
        /// Demo it starts one even while SMBlock is set; in Demo it starts nothing then.
        /// </summary>
        public void SAMBuy1()
        {
            if (!Demo)
            {
                if (ws.SMStyleGlassTMarket)
                {
                    StartBGTM();
                }
                else if (ws.SMStyleDoubleGlassTMarket)
                {
                    StartDoubleFBGTM();
                }
                else if (ws.SMStyleMarketFull)
                {
                    StartBMTM();
                }
                else if (ws.SMStyleStopOnly)
                {
                    StartBOGO();
                }
            }
            else if (Demo && !SMBlock)
            {
                if (ws.SMStyleGlassTMarket)
                {
                    StartBGTM();
                }
                else if (ws.SMStyleDoubleGlassTMarket)
                {
                    StartDoubleFBGTM();
                }
                else if (ws.SMStyleMarketFull)
                {
                    StartBMTM();
                }
                else if (ws.SMStyleStopOnly)
                {
                    StartBOGO();
                }
            }
        }

        /// <summary>
        /// Uses the D style flags. Stop-only takes priority over all of them and selects the
        /// D-priced stop-only entry; otherwise the same workers run as for SAMBuy1.
        /// </summary>
        public void SAMBuy2()
        {
            if (!Demo)
            {
                if (ws.SMStyleGlassTMarketD && !ws.SMStyleStopOnly)
                {
                    StartBGTM();
                }
                else if (ws.SMStyleDoubleGlassTMarketD && !ws.SMStyleStopOnly)
                {
                    StartDoubleFBGTM();
                }
                else if (ws.SMStyleMarketFullD && !ws.SMStyleStopOnly)
                {
                    StartBMTM();
                }
                else if (ws.SMStyleStopOnly)
                {
                    StartBOGOD();
                }
            }
            else if (Demo && !SMBlock)
            {
                if (ws.SMStyleGlassTMarketD && !ws.SMStyleStopOnly)
                {
                    StartBGTM();
                }
                else if (ws.SMStyleDoubleGlassTMarketD && !ws.SMStyleStopOnly)
                {
                    StartDoubleFBGTM();
                }
                else if (ws.SMStyleMarketFullD && !ws.SMStyleStopOnly)
                {
                    StartBMTM();
                }
                else if (ws.SMStyleStopOnly)
                {
                    StartBOGOD();
                }
            }
        }

        /// <summary>
        /// SELL counterpart of SAMBuy1, with the same style order and the same Demo gating.
        /// </summary>
        public void SAMSELL1()
        {
            if (!Demo)
            {
                if (ws.SMStyleGlassTMarket)
                {
                    StartSGTM();
                }
                else if (ws.SMStyleDoubleGlassTMarket)
                {
                    StartDoubleFSGTM();
                }
                else if (ws.SMStyleMarketFull)
                {
                    StartSMTM();
                }
                else if (ws.SMStyleStopOnly)
                {
                    StartSOGO();
                }
            }
            else if (Demo && !SMBlock)
            {
                if (ws.SMStyleGlassTMarket)
                {
                    StartSGTM();
                }
                else if (ws.SMStyleDoubleGlassTMarket)
                {
                    StartDoubleFSGTM();
                }
                else if (ws.SMStyleMarketFull)
                {
                    StartSMTM();
                }
                else if (ws.SMStyleStopOnly)
                {
                    StartSOGO();
                }
            }
        }

        /// <summary>
        /// SELL counterpart of SAMBuy2.
        /// </summary>
        public void SAMSELL2()
        {
            if (!Demo)
            {
                if (ws.SMStyleGlassTMarketD && !ws.SMStyleStopOnly)
                {
                    StartSGTM();
                }
                else if (ws.SMStyleDoubleGlassTMarketD && !ws.SMStyleStopOnly)
                {
                    StartDoubleFSGTM();
                }
                else if (ws.SMStyleMarketFullD && !ws.SMStyleStopOnly)
                {
                    StartSMTM();
                }
                else if (ws.SMStyleStopOnly)
                {
                    StartSOGOD();
                }
            }
            else if (Demo && !SMBlock)
            {
                if (ws.SMStyleGlassTMarketD && !ws.SMStyleStopOnly)
                {
                    StartSGTM();
                }
                else if (ws.SMStyleDoubleGlassTMarketD && !ws.SMStyleStopOnly)
                {
                    StartDoubleFSGTM();
                }
                else if (ws.SMStyleMarketFullD && !ws.SMStyleStopOnly)
                {
                    StartSMTM();
                }
                else if (ws.SMStyleStopOnly)
                {
                    StartSOGOD();
                }
            }
        }

        /// <summary>
        /// Kills only the most recently confirmed SM order and drops it from the list; an empty
        /// list does nothing.
        /// </summary>
        public void SAMCancel()
        {
            if (transactionsSM.Count != 0)
            {
                var transaction = transactionsSM.Last.Value;
                transactionsSM.RemoveLast();
                transaction = trMng.CreateKilledTransaction(transaction, cc);
                trMng.ExecuteTransactions(transaction);
                snd.WAV(s.Funds[0].SND_CANCEL, s.Funds[0].SND_CN_ENABLED);
            }
        }

        /// <summary>
        /// Only raises the flag when some order in OrderList is still enabled, so there is no sound
        /// or flag after all closes have finished.
        /// </summary>
        public void SAMExecute()
        {
            var anyEnabled = false;
            foreach (Order order in OrderList)
            {
                if (order.Enabled)
                {
                    anyEnabled = true;
                }
            }
            if (anyEnabled)
            {
                SMExecuteAllOrders = true;
                snd.WAV(s.Funds[0].SND_CANCEL, s.Funds[0].SND_CN_ENABLED);
            }
        }

        /// <summary>
        /// The MM* methods let mouse buttons reuse the key handler by passing the matching
        /// configured key.
        /// </summary>
        public void MMbuy1()
        {
            OnKeyPressedMouse(ws.KBuy);
        }

        public void MMbuy2()
        {
            OnKeyPressedMouse(ws.KBuyDob);
        }

        public void MMSel1()
        {
            OnKeyPressedMouse(ws.KSell);
        }

        public void MMSel2()
        {
            OnKeyPressedMouse(ws.KSellDob);
        }

        public void MMEsc()
        {
            OnKeyPressedMouse(ws.KCancel);
        }

        public void MMEscAll()
        {
            OnKeyPressedMouse(ws.KCanAll);
        }

        /// <summary>
        /// Handles the six configured keys and returns false for any other. Sell and buy keys act
        /// only in ModeHand: the market modes start a worker thread, while the limit modes build a
        /// transaction at a GetPrices price and queue it. The cancel key kills the last queued
        /// transaction once it has an order number, and cancel-all goes through GD. Returns true
        /// only when a transaction was executed here.
        /// </summary>
        public bool OnKeyPressedMouse(Keys key)
        {
            try
            {
                double Sprice;
                double Bprice;
                double SpriceD;
                double BpriceD;
                if ((((key != ws.KCancel) && (key != ws.KSell)) && ((key != ws.KBuy) && (key != ws.KSellDob))) && ((key != ws.KBuyDob) && (key != ws.KCanAll)))
                {
                    return false;
                }
                // tr is reset on each call, so the execute step below runs only for a transaction
                // built in this call.
                tr = null;
                Sprice = 0.0;
                Bprice = 0.0;
                SpriceD = 0.0;
                BpriceD = 0.0;
                if (ws.ModeHand)
                {
                    GetPrices(false, out Sprice, out Bprice, out SpriceD, out BpriceD);
                }
                if (ws.ModeHand)
                {
                    if (key == ws.KSell)
                    {
                        // The market modes hand off to a worker and leave tr null, so nothing is
                        // executed below for this key.
                        if (ws.PrAusfMarket || ws.PrAusfMarketRTS)
                        {
                            Start_MarkSel();
                        }
                        else
                        {
                            // Built and queued but not yet sent; the execute step below sends it
                            // and reports it with code 1.
                            tr = trMng.CreateSellingTransaction(Sprice, ws.CountLots, cc);
                            LastPrice = Sprice;
                            transactions.AddLast(tr);
                        }
                        snd.WAV(s.Funds[0].SND_ORDERS, s.Funds[0].SND_OR_ENABLED);
                    }
                    if (key == ws.KBuy)
                    {
                        if (ws.PrAusfMarket || ws.PrAusfMarketRTS)
                        {
                            Start_MarkBuy();
                        }
                        else
                        {
                            tr = trMng.CreateBuyingTransaction(Bprice, ws.CountLots, cc);
                            LastPrice = Bprice;
                            transactions.AddLast(tr);
                        }
                        snd.WAV(s.Funds[0].SND_ORDERS, s.Funds[0].SND_OR_ENABLED);
                    }
                    if (key == ws.KSellDob)
                    {
                        if (ws.PrDAusfMarket || ws.PrDAusfMarketRTS)
                        {
                            Start_MarkSel();
                        }
                        else
                        {
                            tr = trMng.CreateSellingTransaction(SpriceD, ws.CountLots, cc);
                            LastPrice = SpriceD;
                            transactions.AddLast(tr);
                        }
                        snd.WAV(s.Funds[0].SND_ORDERS, s.Funds[0].SND_OR_ENABLED);
                    }
                    if (key == ws.KBuyDob)
                    {
                        if (ws.PrDAusfMarket || ws.PrDAusfMarketRTS)
                        {
                            Start_MarkBuy();
                        }
                        else
                        {
                            tr = trMng.CreateBuyingTransaction(BpriceD, ws.CountLots, cc);
                            LastPrice = BpriceD;
                            transactions.AddLast(tr);
                        }
                        snd.WAV(s.Funds[0].SND_ORDERS, s.Funds[0].SND_OR_ENABLED);
                    }
                }
                // A cancel needs the order number of the last queued transaction. When the lookup
                // returns 0 the transaction stays queued and nothing is sent.
                if ((key == ws.KCancel) && (transactions.Count != 0))
                {
                    tr = transactions.Last.Value;
                    tr.OrderKey = GD.GetTRG_OrderNum(connection, ws.TableOrder, tr.TrID);
                    if (tr.OrderKey != 0)
                    {
                        tr = trMng.CreateKilledTransaction(tr, cc);
                        transactions.RemoveLast();
                        snd.WAV(s.Funds[0].SND_CANCEL, s.Funds[0].SND_CN_ENABLED);
                    }
                    else
                    {
                        tr = null;
                    }
                }
                // Cancel-all goes through GD and plays the cancel sound whether or not anything is
                // found.
                if (key == ws.KCanAll)
                {
                    GD.SYS_CANCEL_ALL_TOTAL(connection, ws.TableOrder, ws.CompanyID, cc, trMng);
                    snd.WAV(s.Funds[0].SND_CANCEL, s.Funds[0].SND_CN_ENABLED);
                }
                // Sell and buy keys send their new transaction and report code 1. The cancel key
                // sends the kill transaction after the optional lot check.
                if ((ws.ModeHand || (key == ws.KCancel)) && (tr != null))
                {
                    if ((key != ws.KCancel) && (key != ws.KCanAll))
                    {
                        trMng.ExecuteTransactions(tr);
                        SdelkaInfo.OnSdelkaInfo(this, tr.Lot, tr.Price, tr.Operation.ToString(), 1);
                    }
                    else if (key == ws.KCanAll)
                    {
                        trMng.ExecuteTransactions(tr);
                        SdelkaInfo.OnSdelkaInfo(this, 0, 0.0, "", 5);
                    }
                    else if (key == ws.KCancel)
                    {
                        if (!Demo)
                        {
                            // With iLots the order row is read first. No row reports code 4. An
                            // active row with a partial fill resizes ws.CountLots and reports code
                            // 2. Anything else in the active case reports code 3.
                            if (ws.iLots)
                            {
                                using (var command = new OdbcCommand("select * from " + ws.TableOrder + " where номер_заявки = " + tr.OrderKey, (OdbcConnection)connection))
                                {
                                    var reader = command.ExecuteReader();
                                    if (!reader.Read())
                                    {
                                        SdelkaInfo.OnSdelkaInfo(this, 0, 0.0, "", 4);
                                    }
                                    else if (reader.GetString(2) == "Активна")
                                    {
                                        if (ws.iLotsClose)
                                        {
                                            // For example, with column 6 = 5 and column 7 = 2,
                                            // iLotsClose gives realLot 3 and otherwise 2. Both
                                            // need the two columns to differ and realLot to be
                                            // above zero.
                                            realLot = reader.GetInt32(6) - reader.GetInt32(7);
                                        }
                                        else
                                        {
                                            realLot = reader.GetInt32(7);
                                        }
                                        if ((reader.GetInt32(7) != reader.GetInt32(6)) && (realLot > 0))
                                        {
                                            // The new size becomes the lot count used by the next
                                            // hand-mode or market key press, and LotEvent reports
                                            // it.
                                            ws.CountLots = realLot;
                                            LotEvent.OnLot(this, realLot, true);
                                            SdelkaInfo.OnSdelkaInfo(this, realLot, LastPrice, tr.Operation.ToString(), 2);
                                        }
                                        else
                                        {
                                            SdelkaInfo.OnSdelkaInfo(this, 0, 0.0, "", 3);
                                        }
                                    }
                                    reader.Dispose();
                                    reader.Close();
                                }
                            }
                            else
                            {
                                SdelkaInfo.OnSdelkaInfo(this, 0, 0.0, "", 3);
                            }
                        }
                        // The kill transaction is sent even when the row lookup reported no row or
                        // no partial fill.
                        trMng.ExecuteTransactions(tr);
                    }
                    return true;
                }
            }
            catch (Exception exception)
            {
                // Any failure in this handler shows its message and the method returns false.
                MessageBox.Show(exception.Message);
            }
            return false;
        }
    }
}
