/*
 * Reads quotes, depth-of-market rows, order and stop-order state and positions from tables reached
 * over ODBC, and places or cancels orders through a ClientTransactionManager. The quote readers
 * round prices to a decimal count that TICKER derives from the instrument's price step, so callers
 * normally run TICKER first and pass its stepPoint on. Most readers swallow exceptions and return
 * zero, empty or default values, so zero also means "not read". Market orders are sent as limit
 * orders priced well through the market, then SYS_TABOmarkTST polls the orders table until the
 * order is filled or its remainder is cancelled, and SYS_MARKET_TOTAL resends what is left. Static
 * lists and a counter keep state shared by every GETDATA instance.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Data.Odbc;
using System.Collections;

using System.Data;

using QuikModule.Transactions;
using QuikModule.Logging;

namespace EvnoLix
{
    /// <summary>
    /// Holds no instance fields; the only state is the static lists and counter declared further
    /// down, so every instance reads and changes the same state.
    /// </summary>
    public class GETDATA
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'K
        /// becomes O''K. Null stays null, and concatenating null into a string adds nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        public void TICKER(IDbConnection connection, string TableCompanies, string ID, out int id, out string cc, out int stepPoint, out double PunktVal, out bool test)
        {
            test = false;
            id = 0; cc = ""; stepPoint = 0; PunktVal = 0;
            // The table name goes into the SQL as given; only the instrument code passes through
            // SqlText.
            string a = "select * from " + TableCompanies + " where код_бумаги = '" + SqlText(ID) + "'";
            try
            {
                using (OdbcCommand cmdSelect = new OdbcCommand(a, (OdbcConnection)connection))
                {
                    OdbcDataReader myReader = cmdSelect.ExecuteReader();
                    // The result of Read is not checked: with no matching row the next GetInt32
                    // throws and control goes to the catch.
                    myReader.Read();
                    id = myReader.GetInt32(0);
                    cc = myReader.GetString(4);
                    PunktVal = Convert.ToDouble(myReader.GetString(5));
                    // Steps below 1 need a decimal count. The Math.Round to 6 places inside the
                    // loop absorbs binary error: 0.07 * 100 evaluates to 7.000000000000001, which
                    // would never count as whole without that rounding.
                    if (PunktVal < 1)
                    {
                        // Converts the price step into the count of decimals it has, for
                        // rounding: 0.01 and 0.05 give 2, 0.5 gives 1, 0.25 gives 2. Steps of
                        // 1 or more round to whole numbers.
                        while (Math.Round(PunktVal * Math.Pow(10, stepPoint), 6) % 1 != 0) stepPoint++;
                    }
                    else
                    {
                        stepPoint = 0;
                    }                              
                    myReader.Dispose();
                    myReader.Close();
                    // Set only after every column has been read and converted, so false means at
                    // least one read failed.
                    test = true;
                }
            }
            catch
            {
                test = false;        
                string str = "Ошибка вывода данных. Возможные причины: \r\n1. Не настроен вывод данных из таблицы параметров QUIK.\r\n2. Инструмент не присутствует в выводимой таблице параметров QUIK.\r\n3. Проверьте настройку: QUIK/ пункт меню Настройка/Основные/Получение данных/Данные, отражающие текущее состояние и всю историю изменений. Если НЕ включена, то ее надо включить и попробовать начать экспорт еще раз.";
                MessageBox.Show(str);
            }
        }
        /// <summary>
        /// Runs the caller's query and returns the midpoint of columns 1 and 2 of the first row,
        /// rounded to stepPoint. Math.Round rounds halves to even: 100.10 and 100.15 give 100.125,
        /// which becomes 100.12. Returns 0 on any error, including no row.
        /// </summary>
        public double Get_MidPrice(IDbConnection connection, string str, int stepPoint)
        {
            double val = 0;          
            try
            {
                
                using (OdbcCommand qu = new OdbcCommand(str, (OdbcConnection)connection))
                {
                    OdbcDataReader reader = qu.ExecuteReader();
                    reader.Read();
                    val = Math.Round((reader.GetDouble(1) + reader.GetDouble(2)) / 2, stepPoint);
                    reader.Dispose();
                    reader.Close();
                }
            }
            catch { }
            return val;
        }
        /// <summary>
        /// Builds the command from the caller's SQL and disposes it after the read. The cast to
        /// OdbcConnection sits outside any try, so a connection of another type throws to the
        /// caller.
        /// </summary>
        public void Get_TableASKBID(IDbConnection connection, string str, int stepPoint, out double ask, out double bid)
        {
            using (OdbcCommand qu = new OdbcCommand(str, (OdbcConnection)connection))
            {
                Get_TableASKBID(qu, stepPoint, out ask, out bid);
            }
        }
        /// <summary>
        /// The OdbcCommand forms (this and the ones below) read through a command the caller built
        /// with ? parameters and still owns; the string forms build one and pass it on.
        /// </summary>
        public void Get_TableASKBID(OdbcCommand qu, int stepPoint, out double ask, out double bid)
        {
            // Both values start at 0, so on an error or an empty result the caller gets zeros.
            // Column 1 becomes ask and column 2 bid.
            ask = 0;
            bid = 0;
            try
            {
                {
                    // Only the reader is disposed here; the command stays with the caller.
                    OdbcDataReader reader = qu.ExecuteReader();
                    reader.Read();
                    ask = Math.Round(reader.GetDouble(1), stepPoint);
                    bid = Math.Round(reader.GetDouble(2), stepPoint);                                                            
                    reader.Dispose();
                    reader.Close();
                }
            }
            catch { }            
        }
        /// <summary>
        /// Reads columns 7 and 8 of the first row as min and max, rounded to stepPoint. Both stay 0
        /// on failure, and SYS_MARKET_TOTAL treats either zero as "limits not read".
        /// </summary>
        public void Get_LIMIT(IDbConnection connection, string str, int stepPoint, out double min, out double max)
        {
            min = 0;
            max = 0;
            try
            {
                using (OdbcCommand qu = new OdbcCommand(str, (OdbcConnection)connection))
                {
                    OdbcDataReader reader = qu.ExecuteReader();
                    reader.Read();
                    min = Math.Round(reader.GetDouble(7), stepPoint);
                    max = Math.Round(reader.GetDouble(8), stepPoint);                                        
                    reader.Dispose();
                    reader.Close();
                }
            }
            catch { }            
        }
        /// <summary>
        /// Wraps the caller's depth query in a command, disposes it after the check and returns the
        /// result of the command form.
        /// </summary>
        public bool TICKER_GLASS(IDbConnection connectionGL, string strG)
        {
            using (OdbcCommand cmdS = new OdbcCommand(strG, (OdbcConnection)connectionGL))
            {
                return TICKER_GLASS(cmdS);
            }
        }
        /// <summary>
        /// Checks only that the query yields a first row whose column 0 reads as a double; the
        /// value is discarded. Returns false and shows a message box on any failure, including an
        /// empty result.
        /// </summary>
        public bool TICKER_GLASS(OdbcCommand cmdS)
        {
            bool test = true;            
            try
            {
                {
                    OdbcDataReader myReader = cmdS.ExecuteReader();
                    myReader.Read();
                    myReader.GetDouble(0);
                    myReader.Dispose();
                    myReader.Close();
                }
            }
            catch
            {
                test = false;          
                string str = "Ошибка вывода данных. Возможные причины: \r\n1. Не настроен вывод данных из стакана QUIK.\r\n2. Инструмент не присутствует в выводимом стакане QUIK.";
                MessageBox.Show(str);
            }
            return test;
        }
    //Пример Стакана
    //500	

    //Цена	Спрос	Предложение
    //98.75		1000
    //98.6	2000	
    //Пример стакана при наличии активного предложения
    //500
    //Цена	Спрос	Предложение
    //98.75	1500	500
    //98.6	2000	
    public void Get_GlassVol(IDbConnection connectionGL, string strG, int stepPoint, int Lots, out double ask, out double bid)
        {
            // Scans every row returned: bid starts as the first row with non-zero demand in column
            // 1, ask as the last row with non-zero offer in column 2. Then ask becomes the price
            // of the last-read offer row whose volume is at least Lots, and bid the first demand
            // row with at least Lots. With the sample above and Lots 1500, bid is 98.6 (2000 ≥
            // 1500); the only offer row has 1000, so ask stays 98.75.
            ask = 0;
            bid = 0;
            // BID gathers rows with demand and ASK rows with offer, each in the order the query
            // returns them.
            ArrayList BID = new ArrayList();
            ArrayList ASK = new ArrayList();
            try
            {
                bool isFirst = true;                
                using (OdbcCommand cmdS = new OdbcCommand(strG, (OdbcConnection)connectionGL))
                {
                    OdbcDataReader myReader = cmdS.ExecuteReader();
                    while (myReader.Read())
                    {
                        MNT_GL_ITEM it = new MNT_GL_ITEM();
                        it.Price = myReader.GetDouble(0);
                        it.Price = Math.Round(it.Price, stepPoint);

                        // A row can have both demand and offer, as in the second sample, and then
                        // goes into both lists.
                        if (myReader.GetInt32(1) != 0)
                        {
                            if (isFirst)
                            {
                                bid = it.Price;
                                isFirst = false;
                            }
                            it.Vol = myReader.GetInt32(1);
                            BID.Add(it);
                        }
                        if (myReader.GetInt32(2) != 0)
                        {
                            ask = it.Price;
                            it.Vol = myReader.GetInt32(2);
                            ASK.Add(it);
                        }                        
                    }
                    myReader.Dispose();
                    myReader.Close();
                }

                // Reversing makes the volume search start from the last offer row read, matching
                // the row the fallback ask was taken from.
                ASK.Reverse();
                foreach (MNT_GL_ITEM it in ASK)
                {
                    if (it.Vol >= Lots)
                    {
                        ask = it.Price; break;
                    }
                }

                foreach (MNT_GL_ITEM it in BID)
                {
                    if (it.Vol >= Lots)
                    {
                        bid = it.Price; break;
                    }
                }
            }
            catch { }            
        }
        /// <summary>
        /// Builds a command from the caller's depth query and disposes it after the command form
        /// has read it.
        /// </summary>
        public void Get_GlassASKBID(IDbConnection connectionGL, string strG, int stepPoint, out double ask, out double bid)
        {
            using (OdbcCommand cmdS = new OdbcCommand(strG, (OdbcConnection)connectionGL))
            {
                Get_GlassASKBID(cmdS, stepPoint, out ask, out bid);
            }
        }
        public void Get_GlassASKBID(OdbcCommand cmdS, int stepPoint, out double ask, out double bid)
        {
            // Same scan as Get_GlassVol without the volume filter: bid is the first row with
            // non-zero demand, ask the last row with non-zero offer, both rounded to stepPoint. On
            // the sample book above this gives bid 98.6 and ask 98.75. Both stay 0 on error or
            // when no row matches.
            ask = 0;
            bid = 0;
            try
            {
                bool isFirst = true;                
                {
                    OdbcDataReader myReader = cmdS.ExecuteReader();
                    while (myReader.Read())
                    {
                        MNT_GL_ITEM it = new MNT_GL_ITEM();
                        it.Price = myReader.GetDouble(0);
                        it.Price = Math.Round(it.Price, stepPoint);                        
                        if (myReader.GetInt32(1) != 0)
                        {
                            if (isFirst)
                            {
                                bid = it.Price;
                                isFirst = false;
                            }
                        }
                        if (myReader.GetInt32(2) != 0)
                        {
                            ask = it.Price;
                        }
                    }
                    myReader.Dispose();
                    myReader.Close();
                }
            }
            catch { }            
        }

        /// <summary>
        /// Returns the order number recorded for a transaction id. ExecuteScalar returns null when
        /// no row matches; unboxing null to int throws, and the catch turns that into 0, so 0 means
        /// "not yet in the table".
        /// </summary>
        public int GetTRG_OrderNum(IDbConnection connection, string TableOrder, int TRid)
        {
            int keyR = 0;
            try
            {
                using (OdbcCommand cmdSelect = new OdbcCommand("select номер_заявки from " + TableOrder + " where ID_транзакции = " + TRid, (OdbcConnection)connection))
                {
                    keyR = (int)cmdSelect.ExecuteScalar();
                }
            }
            catch { }            
            return keyR;
        }
        /// <summary>
        /// Takes the highest id among rows where количество differs from остаток, so the order has
        /// at least a partial fill, then reads column 10 of that row as the price. Either step
        /// failing leaves 0.
        /// </summary>
        public double TabOrd_GetLastPrice(IDbConnection connection, string TableOrder)
        {
            //Определяет последнюю цену рынка по последней сделке в таблице заявок
            double last = 0;
            int id = 0;
            try
            {
                using (OdbcCommand cmdSelect = new OdbcCommand("select max(id) from " + TableOrder + " where количество <> остаток", (OdbcConnection)connection))
                {
                    id = (int)cmdSelect.ExecuteScalar();
                }

                using (OdbcCommand cmdSelect = new OdbcCommand("select * from " + TableOrder + " where id =" + id, (OdbcConnection)connection))
                {
                    OdbcDataReader myReader = cmdSelect.ExecuteReader();
                    myReader.Read();
                    last = myReader.GetDouble(10);
                    myReader.Dispose();
                    myReader.Close();
                }
            }
            catch { }
            return last;
        }
        /// <summary>
        /// Waits in two phases. First it polls every 100 ms for the order number of order.id until
        /// one appears or the deadline passes. Then it polls every 40 ms, with no deadline, until
        /// the remainder in column 7 is 0 (CountLots becomes 0) or status column 2 is "Снята"
        /// (CountLots becomes the remainder). The updated order is returned through orderTMP.
        /// </summary>
        public void MarketTrEnterTest(IDbConnection connection, string TableOrder, int DelaySec, Order order, out Order orderTMP)
        {            
            orderTMP = new Order();
            // Cleared first so a key left from an earlier order is not taken as found.
            order.Key = 0;
            bool endF = true;
            DateTime dtC = DateTime.Now;
            // Seconds since midnight, e.g. 10:15:30 gives 36000 + 900 + 30 = 36930. The deadline
            // is 100 s ahead, or DelaySec + 20 s when DelaySec is non-zero.
            int secC = dtC.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;
            int endSec = secC + 100;
            if(DelaySec != 0)
            {
                endSec = secC + DelaySec + 20;
            }
            string sql = "";
            while (endF && secC < endSec)
            {
                try
                {
                    try
                    {                        
                        sql = "select номер_заявки from " + TableOrder + " where ID_транзакции = " +  order.id;
                        using (OdbcCommand cmdSelect = new OdbcCommand(sql, (OdbcConnection)connection))
                        {
                            order.Key = (int)cmdSelect.ExecuteScalar();
                        }
                    }
                    catch { order.Key = 0; }
                    if (order.Key != 0)
                    {
                        endF = false;
                    }
                    else
                    {
                        DateTime dt = DateTime.Now;
                        secC = dt.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;
                        System.Threading.Thread.Sleep(100);
                    }
                }
                catch { }
                
            }
            // The second phase runs only when an order number was found; otherwise order goes back
            // with Key 0 and CountLots unchanged.
            if (order.Key != 0)
            {
                int CountOST = 0;
                bool EndF = true;
                while (EndF)
                {
                    try
                    {                        
                        sql = "select * from " + TableOrder + " where номер_заявки = " + order.Key;
                        string status = "";
                        using (OdbcCommand cmdSelect = new OdbcCommand(sql, (OdbcConnection)connection))
                        {
                            OdbcDataReader myReader = cmdSelect.ExecuteReader();
                            myReader.Read();
                            status = myReader.GetString(2);//Статус
                            CountOST = myReader.GetInt32(7);
                            myReader.Dispose();
                            myReader.Close();
                        }
                        if (CountOST == 0)
                        {
                            EndF = false;
                            order.CountLots = 0;
                        }
                        else if (CountOST != 0 && status == "Снята")
                        {
                            // The expression reduces to the remainder: CountLots 10 and remainder
                            // 4 give 10 - (10 - 4) = 4.
                            order.CountLots = order.CountLots - (order.CountLots - CountOST);
                            EndF = false; 
                        }                         
                    }
                    catch { }
                    // The pause runs after every pass, including passes that failed inside the
                    // try.
                    System.Threading.Thread.Sleep(40);
                }
            }
            orderTMP = order;
        }
        /// <summary>
        /// Returns the order numbers (column 1) of every active order for the instrument in the
        /// given table. Errors are swallowed, so an empty list can mean no orders or a failed
        /// query, and a failure midway returns the numbers read so far.
        /// </summary>
        public ArrayList Canalya_API(IDbConnection connection, string TableOrder, string ID)
        {
            ArrayList keys = new ArrayList();            
            try
            {                
                string sql = "select * from " + TableOrder + " where код_бумаги = '" + SqlText(ID) + "' and состояние = 'Активна'";               
                using (OdbcCommand cmdSelect = new OdbcCommand(sql, (OdbcConnection)connection))
                {
                    OdbcDataReader myReaderOrders = cmdSelect.ExecuteReader();
                    int numOrd;
                    while (myReaderOrders.Read())
                    {
                        numOrd = 0;                    
                        numOrd = myReaderOrders.GetInt32(1);//Номер заявки                    
                        keys.Add(numOrd);
                    }
                    myReaderOrders.Dispose();
                    myReaderOrders.Close();
                }
            }
            catch { }            
            return keys;
        }
        
        /// <summary>
        /// Builds a command from the caller's SQL, fills TODR through the command form and disposes
        /// the command.
        /// </summary>
        public void TABORD_GET_ALL(IDbConnection connection, string STR, ref GDFU_TABORDERS TODR)
        {
            using (OdbcCommand qu = new OdbcCommand(STR, (OdbcConnection)connection))
            {
                TABORD_GET_ALL(qu, ref TODR);
            }
        }
        public void TABORD_GET_ALL(OdbcCommand qu, ref GDFU_TABORDERS TODR)
        {
            // Cleared before reading so fields from an earlier call do not mix with this row. Only
            // the first row is read; column 4 is skipped. On failure IsSucess is set false and any
            // fields read before the error keep their values.
            TODR.Clear();
            try
            {
                {
                    OdbcDataReader reader = qu.ExecuteReader();
                    reader.Read();
                    TODR.ORD_id = reader.GetInt32(0);
                    TODR.ORD_Number = reader.GetInt32(1);
                    TODR.ORD_Status = reader.GetString(2);
                    TODR.ORD_ID = reader.GetString(3);
                    TODR.ODR_IDTransaction = reader.GetInt32(5);
                    TODR.ORD_Lots = reader.GetInt32(6);
                    TODR.ORD_Ost = reader.GetInt32(7);
                    TODR.ORD_Vol = reader.GetDouble(8);
                    TODR.ORD_Oper = reader.GetString(9);
                    TODR.ORD_Price = reader.GetDouble(10);
                    reader.Dispose();
                    reader.Close();
                }
            }
            catch { TODR.IsSucess = false; }
        }
        /// <summary>
        /// Returns the query's scalar as int. max() over no rows yields DBNull, which cannot be
        /// unboxed to int, so that case and any error both give 0.
        /// </summary>
        public int TABORD_GET_MAX_id(IDbConnection connection, string STR)
        {
            int res = 0;
            try
            {
                using (OdbcCommand cmdSelect = new OdbcCommand(STR, (OdbcConnection)connection))
                {
                    res = (int)cmdSelect.ExecuteScalar();
                }
            }
            catch { }                        
            return res;
        }

        /// <summary>
        /// The stop-order table has its own layout: transaction id in column 4, lots in 5,
        /// operation in 6 and price in 7, with no remainder or volume columns. Failure sets
        /// IsSucess false.
        /// </summary>
        public void TAB_STOP_ORD_GET_ALL(IDbConnection connection, string STR, ref GDFU_TAB_STOPORDERS TSTODR)
        {
            TSTODR.Clear();
            try
            {
                using (OdbcCommand qu = new OdbcCommand(STR, (OdbcConnection)connection))
                {
                    OdbcDataReader reader = qu.ExecuteReader();
                    reader.Read();
                    TSTODR.ORD_id = reader.GetInt32(0);
                    TSTODR.ORD_Number = reader.GetInt32(1);
                    TSTODR.ORD_Status = reader.GetString(2);
                    TSTODR.ORD_ID = reader.GetString(3);
                    TSTODR.ODR_IDTransaction = reader.GetInt32(4);//Таблица стоп-заявок ID_транзакции
                    TSTODR.ORD_Lots = reader.GetInt32(5);//Таблица стоп-заявок Кол-во лотов
                    TSTODR.ORD_Oper = reader.GetString(6);
                    TSTODR.ORD_Price = reader.GetDouble(7);
                    reader.Dispose();
                    reader.Close();
                }
            }
            catch { TSTODR.IsSucess = false; }
        }

        /// <summary>
        /// Returns количество for the instrument from the limits table. 0 comes back both for a
        /// real zero and for a missing row or error.
        /// </summary>
        public int POS(IDbConnection connection, string TableLimit, string ID)
        {
            int res = 0;
            try
            {
                using (OdbcCommand qu = new OdbcCommand("select количество from " + TableLimit + " where код_бумаги = '" + SqlText(ID) + "'", (OdbcConnection)(connection)))
                {
                    res = (int)qu.ExecuteScalar();
                }
            }
            catch { }
            return res;
        }
        /// <summary>
        /// True when the query returns a scalar that unboxes to int; the value itself is discarded.
        /// An empty result, a null or another type gives false.
        /// </summary>
        public bool TABPOS_LOAD_DATA(IDbConnection connection, string str)
        {
            bool res = true;
            try
            {
                using (OdbcCommand qu = new OdbcCommand(str, (OdbcConnection)connection))
                {
                    int i = (int)qu.ExecuteScalar();
                }
            }
            catch { res = false; }
            return res;                       
        }
        /// <summary>
        /// Reads column 0 of the first row of TimeQ. On failure the default DateTime comes back.
        /// </summary>
        public DateTime GetTimeS(IDbConnection connection)
        {
            DateTime time = new DateTime();
            try
            {

                using (OdbcCommand cmdS = new OdbcCommand("select * from TimeQ", (OdbcConnection)connection))
                {
                    OdbcDataReader myReader = cmdS.ExecuteReader();
                    myReader.Read();
                    time = myReader.GetDateTime(0);
                    myReader.Dispose();
                    myReader.Close();
                }
            }
            catch{ }
            return time;
        }
        /// <summary>
        /// Returns column 7 of the first row, rounded to stepPoint, or 0 on error.
        /// </summary>
        public double GetIndexVal(IDbConnection connection, string str, int stepPoint)
        {
            double val = 0d;      
            try
            {

                using (OdbcCommand qu = new OdbcCommand(str, (OdbcConnection)connection))
                {
                    OdbcDataReader reader = qu.ExecuteReader();
                    reader.Read();
                    val = Math.Round(reader.GetDouble(7), stepPoint);
                    reader.Dispose();
                    reader.Close();
                }
            }
            catch { }                        
            return val;
        }
        public void Get_TOTAL_ASKBID(IDbConnection connection, IDbConnection connectionGL, 
            string str, string strG, int stepPoint, bool IsTable, out double ask, out double bid)
        {
            // Both commands are built and disposed on every call, even though only one of them is
            // run.
            using (OdbcCommand qu = new OdbcCommand(str, (OdbcConnection)connection))
            using (OdbcCommand cmdS = new OdbcCommand(strG, (OdbcConnection)connectionGL))
            {
                Get_TOTAL_ASKBID(qu, cmdS, stepPoint, IsTable, out ask, out bid);
            }
        }
        public void Get_TOTAL_ASKBID(OdbcCommand qu, OdbcCommand cmdS, int stepPoint, bool IsTable, out double ask, out double bid)
        {            
            // IsTable chooses the parameter table quotes; otherwise cmdS, the depth table on the second
            // connection, is used. On a book read in ascending price Get_GlassASKBID's first out value
            // is the best demand and its second the best offer, so both ways ask is the offer.
            if (IsTable)
            {
                Get_TableASKBID(qu, stepPoint, out ask, out bid);
            }
            else
            {
                Get_GlassASKBID(cmdS, stepPoint, out bid, out ask);
            }           
        }
        
        /// <summary>
        /// Each entry pairs the recorded price (Price) with an order number (Vol). Entries are only
        /// added, in SYS_MARKET_TOTAL, and looked up by SYS_MARKET_IsMark.
        /// </summary>
        private static ArrayList SYS_MARKET_MarketsOrder = new ArrayList();//Список выполненных рыночных ордеров

        public void SYS_MARKET_TOTAL(int way, int lots, IDbConnection connection, string TableOrder, 
            string str, int stepPoint, string cc, double PunktVal,  
            ClientTransactionManager trMng, int MarkDelay, ref Order order)//way: 1 - покупка, 2 - продажа
        {
            // Buys (way 1) or sells (any other way) lots as a series of limit orders. Limits
            // (columns 7 and 8) and quotes (columns 1 and 2) both come from the caller's query
            // str. Each pass sends the outstanding lots, waits through SYS_TABOmarkTST, and when a
            // remainder was cancelled refreshes the quotes and sends again. The result is copied
            // into order at the end.
            TransactionData td = null;
            double bid = 0;
            double ask = 0;
            Order result = new Order();
            result.CountLots = lots;
            result.Key = 0; result.id = 0; result.Way = ""; result.Price = 0;
            double min = 0;
            double max = 0;
            bool IsLIM = true;
            Get_LIMIT(connection, str, stepPoint, out min, out max);
            Get_TableASKBID(connection, str, stepPoint, out ask, out bid);
            // Either bound being zero makes the price come from quotes instead: bid plus 50 steps
            // for a buy, ask minus 50 steps for a sell.
            if (min == 0 || max == 0)
            {
                IsLIM = false;//если пределы не считались
            }
            if (way == 1)
            {           
                while (result.CountLots != 0)
                {
                    if (!IsLIM)
                    {
                        // With bid 100.00, PunktVal 0.01 and stepPoint 2 the buy goes out at
                        // 100.50; with max 250.00 the limit-based price below is 249.90.
                        td = trMng.CreateBuyingTransaction(Math.Round(bid + 50 * PunktVal, stepPoint), result.CountLots, cc);
                    }
                    else
                    {
                        td = trMng.CreateBuyingTransaction(Math.Round(max - 10 * PunktVal, stepPoint), result.CountLots, cc);
                    }
                    trMng.ExecuteTransactions(new TransactionData[] { td });
                    // SYS_TABOmarkTST finds the order in the table by this transaction id.
                    result.id = td.TrID;
                    result.Way = "BUY";
                    SYS_TABOmarkTST(connection, TableOrder, cc, trMng, MarkDelay, ref result);//Предполагается что тут уход в return если заявка стала сделкой
                    // Key 0 means no order number appeared within MarkDelay seconds; the loop then
                    // breaks with CountLots unchanged.
                    if (result.Key != 0)//Если заявка не стала сделкой
                    {
                        if (result.CountLots != 0)//Если снята целиком то выходим. Если нет, то снимаем ее и обнуляем ее ID.
                        {
                            // Only bid and ask are refreshed, so a resend priced from the limits
                            // keeps the same price.
                            Get_TableASKBID(connection, str, stepPoint, out ask, out bid);
                            result.Key = 0;//Переменная была заполнена ранее ордером
                            td = null;
                        }
                        else
                        {
                            // The recorded price is the bid from the last quote read, not a fill
                            // price taken from the orders table.
                            result.Price = bid;
                        }                        
                    }
                    else//Если заявка только что стала сделкой, то лоты определены
                    {
                        break;
                    }
                }
            }
            else
            {
                while (result.CountLots != 0)
                {
                    if (!IsLIM)
                    {
                        td = trMng.CreateSellingTransaction(Math.Round(ask - 50 * PunktVal, stepPoint), result.CountLots, cc);
                    }
                    else
                    {
                        td = trMng.CreateSellingTransaction(Math.Round(min + 10 * PunktVal, stepPoint), result.CountLots, cc);
                    }                    
                    trMng.ExecuteTransactions(new TransactionData[] { td });
                    result.id = td.TrID;
                    result.Way = "SELL";
                    SYS_TABOmarkTST(connection, TableOrder, cc, trMng, MarkDelay, ref result);//Предполагается что тут уход в return если заявка стала сделкой
                    if (result.Key != 0)//Если заявка не стала сделкой
                    {
                        if (result.CountLots != 0)//Если снята целиком то выходим. Если нет, то снимаем ее и обнуляем ее ID.
                        {
                            Get_TableASKBID(connection, str, stepPoint, out ask, out bid);
                            result.Key = 0;//Переменная была заполнена ранее ордером
                            td = null;                            
                        }
                        else
                        {
                            result.Price = ask;
                        }
                    }
                    else//Если заявка только что стала сделкой, то лоты определены
                    {
                        break;
                    }
                }
            }
            if (result.Key != 0)//Заполним достоверную цену ордера                 
            {
                //Отметка рыночного ордера
                MNT_GL_ITEM it = new MNT_GL_ITEM();
                it.Price = result.Price;
                // Storing the order number in Vol lets SYS_MARKET_IsMark find the recorded price
                // by order number later.
                it.Vol = result.Key;//Обезличенный ID, номер заявки
                SYS_MARKET_MarketsOrder.Add(it);
                //Отметка рыночного ордера
            }
            order.CountLots = result.CountLots;
            order.Key = result.Key;
            order.id = result.id;
            order.Way = result.Way;
            order.Price = result.Price;
        }
        public void SYS_TABOmarkTST(IDbConnection connection, string TableOrder, string cc,
            ClientTransactionManager trMng, int DelaySec, ref Order order)
        {
            // First polls GetTRG_OrderNum every 100 ms for up to DelaySec seconds; with DelaySec 0
            // the loop never runs and Key stays 0. When a number is found it reads the order row:
            // a zero remainder sets CountLots to 0 and returns. Otherwise it sets CountLots to the
            // remainder, sends a cancel for the order, and polls every 40 ms with no deadline
            // until the status is "Снята" or the remainder reaches 0.
            order.Key = 0;
            bool endF = true;
            DateTime dt = DateTime.Now;
            int secC = dt.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;
            int endSec = secC + DelaySec;
            while (endF && secC < endSec)
            {
                order.Key = GetTRG_OrderNum(connection, TableOrder, order.id);
                if (order.Key != 0)
                {
                    endF = false;
                }
                else
                {
                    DateTime dt2 = DateTime.Now;
                    secC = dt2.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;
                    System.Threading.Thread.Sleep(100);
                }
            }
            if (order.Key != 0)
            {
                int CountOST = 0;
                bool EndF = true;
                GDFU_TABORDERS GFD_TODR = new GDFU_TABORDERS();
                TABORD_GET_ALL(connection, "select * from " + TableOrder + " where номер_заявки = " + order.Key, ref GFD_TODR);
                string status = GFD_TODR.ORD_Status;
                CountOST = GFD_TODR.ORD_Ost;
                if (CountOST == 0)
                {                    
                    order.CountLots = 0; return;                    
                }               
                if (CountOST != 0)//Заявка не стала сделкой, снимем остаток
                {
                    // Reduces to the remainder, so SYS_MARKET_TOTAL resends exactly what was left
                    // unfilled.
                    order.CountLots = order.CountLots - (order.CountLots - CountOST);
                    TransactionData td2 = null;
                    // The cancel is built by CreateKilledTransaction from a freshly created buying
                    // transaction, then OrderKey points it at this order's number.
                    td2 = trMng.CreateBuyingTransaction(1, 1, "GAZP");
                    td2 = trMng.CreateKilledTransaction(td2, cc);
                    td2.OrderKey = order.Key;
                    trMng.ExecuteTransactions(new TransactionData[] { td2 });                    
                    td2 = null;
                    while (EndF)
                    {
                        try
                        {
                            TABORD_GET_ALL(connection, "select * from " + TableOrder + " where номер_заявки = " + order.Key, ref GFD_TODR);
                            status = GFD_TODR.ORD_Status;
                            CountOST = GFD_TODR.ORD_Ost;

                            // A remainder that reaches 0 before the cancel applies also ends the
                            // wait, and then CountLots becomes 0.
                            if (status == "Снята" || CountOST == 0)
                            {
                                order.CountLots = order.CountLots - (order.CountLots - CountOST);
                                EndF = false;                                
                            }
                        }
                        catch { }
                        System.Threading.Thread.Sleep(40);
                    }
                }
            }            
        }
        /// <summary>
        /// In API mode sends one cancel transaction per active order number found by Canalya_API;
        /// otherwise one CreateKilledAllTransaction for cc. Any exception stops the rest of the
        /// cancels and is swallowed.
        /// </summary>
        public void SYS_CANCEL_ALL_TOTAL(IDbConnection connection, string TableOrder, string ID, string cc, ClientTransactionManager trMng)
        {
            try
            {
                TransactionData td = null;
                if (trMng.API)
                {
                    ArrayList keys = Canalya_API(connection, TableOrder, ID);
                    foreach (int numOrd in keys)
                    {
                        td = trMng.CreateSellingTransaction(0, 1, cc);
                        td.OrderKey = numOrd;
                        td = trMng.CreateKilledTransaction(td, cc);
                        trMng.ExecuteTransactions(new TransactionData[] { td });
                    }
                }
                else
                {
                    td = trMng.CreateKilledAllTransaction(td, cc);
                    trMng.ExecuteTransactions(new TransactionData[] { td });
                }
            }
            catch { }
        }
        
        /// <summary>
        /// Opens both connections, takes the highest ID_транзакции below 40000 from the orders
        /// table and from стоп_заявки on each, and passes the largest plus one to trID_Change. E.g.
        /// 120, 0, 305 and 0 give 306.
        /// </summary>
        public void SYS_ReciveMaxOrderID(string ConnectionStringQ1, string ConnectionStringQ2, string TRIFileName, string TableOrder)
        {
            try
            {
                IDbConnection Q1, Q2;

                Q1 = new OdbcConnection(ConnectionStringQ1);
                Q1.Open();

                Q2 = new OdbcConnection(ConnectionStringQ2);
                Q2.Open();

                Log log = new Log(); //Формирование TRI файла
                int MAX_ID = 0;
                int IDR = 0;
                ClientTransactionManager trMng = new ClientTransactionManager(true, log, "Qpath", TRIFileName, "Account", "CompanyID", "ClientCode");
                
                try
                {                    
                    using(OdbcCommand cmdSelect = new OdbcCommand("select max(ID_транзакции) from " + TableOrder + " where ID_транзакции < 40000", (OdbcConnection)Q1))
                    {
                        IDR = (int)cmdSelect.ExecuteScalar();
                    }
                }
                catch { IDR = 0; }
                // A failed query resets IDR to 0, so it cannot lower or falsely raise MAX_ID.
                if (IDR > MAX_ID) { MAX_ID = IDR; }
                try
                {
                    using (OdbcCommand cmdSelect = new OdbcCommand("select max(ID_транзакции) from " + TableOrder + " where ID_транзакции < 40000", (OdbcConnection)Q2))
                    {
                        IDR = (int)cmdSelect.ExecuteScalar();
                    }
                }
                catch { IDR = 0; }
                if (IDR > MAX_ID) { MAX_ID = IDR; }
                try
                {
                    using (OdbcCommand cmdSelect = new OdbcCommand("select max(ID_транзакции) from стоп_заявки where ID_транзакции < 40000", (OdbcConnection)Q1))
                    {
                        IDR = (int)cmdSelect.ExecuteScalar();
                    }
                }
                catch { IDR = 0; }
                if (IDR > MAX_ID) { MAX_ID = IDR; }
                try
                {
                    using (OdbcCommand cmdSelect = new OdbcCommand("select max(ID_транзакции) from стоп_заявки where ID_транзакции < 40000", (OdbcConnection)Q2))
                    {
                        IDR = (int)cmdSelect.ExecuteScalar();
                    }
                }
                catch { IDR = 0; }
                if (IDR > MAX_ID) { MAX_ID = IDR; }

                trMng.trID_Change(MAX_ID + 1);               
                Q1.Close();
                Q2.Close();
            }
            catch { }
        }



        /// <summary>
        /// Returns column 1 of every row the query yields. IsTrouble is true on any error, and the
        /// list then holds whatever rows were read before it.
        /// </summary>
        public ArrayList SYS_OR(IDbConnection connection, string STR, out bool IsTrouble)
        {
            ArrayList res = new ArrayList();
            IsTrouble = false;
            try
            {                
                using (OdbcCommand qu = new OdbcCommand(STR, (OdbcConnection)connection))
                {
                    OdbcDataReader reader = qu.ExecuteReader();

                    while (reader.Read())
                    {
                        res.Add(reader.GetInt32(1));
                    }
                    reader.Dispose();
                    reader.Close();
                }
            }
            catch { IsTrouble = true; }
            return res;
        }
        /// <summary>
        /// Builds a command from the caller's SQL, splits the rows through the command form and
        /// disposes the command.
        /// </summary>
        public void SYS_OR_SB(IDbConnection connection, string STR, 
            out ArrayList OR_B, out ArrayList OR_S, out bool IsTrouble)
        {
            using (OdbcCommand qu = new OdbcCommand(STR, (OdbcConnection)connection))
            {
                SYS_OR_SB(qu, out OR_B, out OR_S, out IsTrouble);
            }
        }
        public void SYS_OR_SB(OdbcCommand qu, out ArrayList OR_B, out ArrayList OR_S, out bool IsTrouble)
        {
            // Sorts column 1 of each row by column 9: "Купля" goes to OR_B and any other value to
            // OR_S. Both lists are created up front, so they are never null; IsTrouble marks an
            // error, after which they hold only the rows read so far.
            IsTrouble = false;
            OR_B = new ArrayList();
            OR_S = new ArrayList();
            try
            {
                {
                    OdbcDataReader reader = qu.ExecuteReader();

                    while (reader.Read())
                    {
                        if (reader.GetString(9) == "Купля")
                        {
                            OR_B.Add(reader.GetInt32(1));
                        }
                        else
                        {
                            OR_S.Add(reader.GetInt32(1));
                        }
                    }
                    reader.Dispose();
                    reader.Close();
                }
            }
            catch { IsTrouble = true; }
        }
        /// <summary>
        /// Tries стакан, then стакан1, then стакан2 and returns the name of the first table where
        /// the instrument has a row with a numeric column 0, or an empty string when none does.
        /// </summary>
        public string SYS_GET_GLASS_STRING(IDbConnection connectionGL, string ID)
        {
            string resStr = "";
            string stakan = "стакан";
            string stakan1 = "стакан1";
            string stakan2 = "стакан2";

            if (SYS_TICKER_GLASS_SPEC(connectionGL, "select * from " + stakan + " where инструмент = '" + SqlText(ID) + "'"))
            {
                resStr = stakan;
            }
            if (resStr.Length == 0)
            {
                if (SYS_TICKER_GLASS_SPEC(connectionGL, "select * from " + stakan1 + " where инструмент = '" + SqlText(ID) + "'"))
                {
                    resStr = stakan1;
                }
            }
            if (resStr.Length == 0)
            {
                if (SYS_TICKER_GLASS_SPEC(connectionGL, "select * from " + stakan2 + " where инструмент = '" + SqlText(ID) + "'"))
                {
                    resStr = stakan2;
                }
            }            
            return resStr;
        }
        /// <summary>
        /// Same check as TICKER_GLASS without the message box, so trying several tables shows no
        /// dialogs.
        /// </summary>
        private bool SYS_TICKER_GLASS_SPEC(IDbConnection connectionGL, string strG)
        {
            bool test = true;            
            try
            {
                using (OdbcCommand cmdS = new OdbcCommand(strG, (OdbcConnection)connectionGL))
                {
                    OdbcDataReader myReader = cmdS.ExecuteReader();
                    myReader.Read();
                    myReader.GetDouble(0);
                    myReader.Dispose();
                    myReader.Close();
                }
            }
            catch
            {
                test = false;                
            }
            return test;
        }
        /// <summary>
        /// Takes the position from the stock limits table, falling back to the futures table when
        /// that gives 0. A non-zero position becomes the absolute difference from UHU_null and is
        /// doubled when mode is 1: position 7 with UHU_null 3 gives 4, and 8 in mode 1. A zero
        /// position returns 0 whatever UHU_null is.
        /// </summary>
        public int SYS_UHU_GLOBAL(int mode, int UHU_null, 
                       IDbConnection connection,
                       string TableLimit, string TableLimitF,
                       string ID)
        {
            int res = 0;
            res = POS(connection, TableLimit, ID);//Фондовый РЫНОК
            if (res == 0)
            {
                res = POS(connection, TableLimitF, ID);//Фьючерсный РЫНОК
            }
            if (res != 0)
            {
                res -= UHU_null;
                res = Math.Abs(res);
                if (mode == 1)
                {
                    res = 2 * res;
                }
            }
            return res;
        }
        /// <summary>
        /// Returns the price stored with the first entry whose order number matches, or 0 when none
        /// does.
        /// </summary>
        public double SYS_MARKET_IsMark(int orderKey)
        {
            double res = 0;
            foreach (MNT_GL_ITEM it in SYS_MARKET_MarketsOrder)
            {
                if (it.Vol == orderKey)
                {
                    res = it.Price;
                    break;
                }
            }
            return res;
        }
        /// <summary>
        /// Order numbers of recent cancels, capped at five entries, that SYS_GLOBAL_CANCEL leaves
        /// out of its next search.
        /// </summary>
        private static ArrayList SYS_GL_CAN = new ArrayList();
        public void SYS_GLOBAL_CANCEL(IDbConnection connection, string ID, string TableOrder,
                               string cc, ClientTransactionManager trMng)
        {            
            // Each call cancels at most one order: the active order with the highest id for the
            // instrument, leaving out the numbers in SYS_GL_CAN. When no id is found,
            // TABORD_GET_MAX_id gives 0 and the row lookup uses id 0.
            string str = "";            
            TransactionData td = null;
            GDFU_TABORDERS TFD = new GDFU_TABORDERS();
            if (SYS_GL_CAN.Count == 0)
            {
                TABORD_GET_ALL(connection, "select * from " + TableOrder + " where id = " + TABORD_GET_MAX_id(connection, "select max(id) from " + TableOrder + " where код_бумаги = '" + SqlText(ID) + "' and состояние = 'Активна'"), ref TFD);
            }
            else
            {
                int IDCount = 0;                
                // For remembered numbers 11 and 12 this builds "and номер_заявки NOT IN ( 11 ,
                // 12)"; the comma is added after every number but the last.
                str = "and номер_заявки NOT IN (";
                foreach (int ID_ in SYS_GL_CAN)
                {
                    IDCount++;
                    str = str + " " + ID_;
                    if (IDCount != SYS_GL_CAN.Count)
                    {
                        str = str + " ,";
                    }
                }
                str = str + ")";
                                
                TABORD_GET_ALL(connection, "select * from " + TableOrder + " where id = " + TABORD_GET_MAX_id(connection, "select max(id) from " + TableOrder
                                                                + " where код_бумаги = '" + SqlText(ID) + "' and состояние = 'Активна' " + str), ref TFD);
            }
            // A zero order number is taken to mean no matching order was read.
            if (TFD.ORD_Number != 0)//Не последняя заявка пуста.
            {
                td = trMng.CreateBuyingTransaction(1, 1, "GAZP");
                td = trMng.CreateKilledTransaction(td, cc);
                td.OrderKey = TFD.ORD_Number;
                trMng.ExecuteTransactions(new TransactionData[] { td });

                SYS_GL_CAN.Add(TFD.ORD_Number);
                // Drops the oldest entries to keep the five most recent, e.g. six entries lose the
                // first.
                if (SYS_GL_CAN.Count > 5)
                {
                    SYS_GL_CAN.RemoveRange(0, SYS_GL_CAN.Count - 5);
                }
            }
        }
        /// <summary>
        /// Distinct instrument codes, shared by every instance.
        /// </summary>
        private static ArrayList ENID = new ArrayList();//Список использованных инструментов
        public void ENID_SET(ArrayList list)
        {
            // Replaces the contents with the given codes, skipping nulls and duplicates. An
            // element that is not a string makes the cast throw after the list has already been
            // cleared.
            ENID.Clear();
            if (list != null) { foreach (object o in list) { ENID_ADD((string)o); } }
        }
        public ArrayList ENID_GET()
        {
            // Returns a new list, so changes by the caller do not alter ENID itself.
            return new ArrayList(ENID);
        }
        public void ENID_ADD(string ID)
        {
            if (ID != null && !ENID.Contains(ID)) { ENID.Add(ID); }
        }
        /// <summary>
        /// Returns the price of the trade with the highest id for the instrument, rounded to
        /// stepPoint, or 0 when there is none or on error.
        /// </summary>
        public double TabTrades_GetLstRR(IDbConnection connection, string ID, int stepPoint)
        {
            //Цена последней сделки по инструменту
            double last = 0;
            try
            {
                using (OdbcCommand cmdSelect = new OdbcCommand("select цена from сделки where код_бумаги = ? order by id desc", (OdbcConnection)connection))
                {
                    // ODBC binds parameters by position to the ? marks, so only the order of
                    // parameters matters, not the name.
                    cmdSelect.Parameters.AddWithValue("@id", ID);
                    object o = cmdSelect.ExecuteScalar();
                    if (o != null && o != DBNull.Value) { last = Math.Round(Convert.ToDouble(o), stepPoint); }
                }
            }
            catch { }
            return last;
        }
        public bool SYS_IsRTS(string cc)
        {
            bool res = false;
            // Needs at least three characters; a shorter cc throws ArgumentOutOfRangeException and
            // a null cc throws NullReferenceException.
            cc = cc.Substring(0, 3);
            if (cc == "SPB" || cc == "OPT" || cc == "FUT")
            {
                res = true;
            }
            return res;
        }
        private static int SYS_RMV_SAW = 0;
        /// <summary>
        /// Returns true for the first three calls across all instances and false after that; the
        /// counter is only ever incremented.
        /// </summary>
        public bool SYS_RMV_LIM_SAW()
        {
            bool res = false;
            SYS_RMV_SAW++;
            if (SYS_RMV_SAW <= 3)
            {
                res = true;
            }
            return res;
        }
        public void SYS_TABSTOP_GET_EXIST_ALL(IDbConnection connection, string STR, ref GDFU_TAB_STOPORDERS TODR, int delay)
        {
            // Re-reads the stop order every 30 ms until ORD_Number is non-zero or delay seconds
            // pass. A TODR that already holds a number, or a delay of 0, means no read at all.
            int secC, endSec;
            DateTime dt = DateTime.Now;
            secC = dt.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;
            endSec = secC + delay;
            while (TODR.ORD_Number == 0 && secC < endSec)//Не последняя заявка пуста.
            {
                TAB_STOP_ORD_GET_ALL(connection, STR, ref TODR);
                DateTime dt2 = DateTime.Now;
                secC = dt2.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;
                System.Threading.Thread.Sleep(30);
            }
        }
        public void SYS_CANCEL_ALL_STOP(IDbConnection connection, string TableStopOrder, string ID, 
                                        string cc, ClientTransactionManager trMng)
        {
            // Cancels each active stop order with its own CreateKilledTakeTransaction; an
            // exception stops the rest and is swallowed.
            try
            {
                TransactionData td = null;                
                ArrayList keys = Canalya_STOP(connection, TableStopOrder, ID);
                foreach (int numOrd in keys)
                {
                    td = trMng.CreateSellingTransaction(0, 1, cc);
                    td.OrderKey = numOrd;
                    td = trMng.CreateKilledTakeTransaction(td, cc);
                    trMng.ExecuteTransactions(new TransactionData[] { td });
                }                                          
            }
            catch { }
        }
        private ArrayList Canalya_STOP(IDbConnection connection, string TableStopOrder, string ID)
        {
            // Same as Canalya_API but on the stop-order table: numbers from column 1 of active
            // rows, with an empty or partial list on error.
            ArrayList keys = new ArrayList();
            try
            {                
                string sql = "select * from " + TableStopOrder + " where код_бумаги = '" + SqlText(ID) + "' and состояние = 'Активна'";
                using (OdbcCommand cmdSelect = new OdbcCommand(sql, (OdbcConnection)connection))
                {
                    OdbcDataReader myReaderOrders = cmdSelect.ExecuteReader();
                    int numOrd;
                    while (myReaderOrders.Read())
                    {
                        numOrd = 0;
                        numOrd = myReaderOrders.GetInt32(1);//Номер заявки                    
                        keys.Add(numOrd);
                    }
                    myReaderOrders.Dispose();
                    myReaderOrders.Close();
                }
            }
            catch { }
            return keys;
        }
    }
}
