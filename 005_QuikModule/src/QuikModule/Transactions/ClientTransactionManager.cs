/*
 * Creates numbered order, cancel and move requests for one account and security, then delivers
 * them by appending text lines to the transaction file or by sending them through Api.ClassApi.
 * Every request takes its TRANS_ID from a counter shared by all instances in the process. The
 * constructor seeds that counter from the largest TRANS_ID already in the file, so the numbers
 * keep rising across runs that append to it. ExecuteTransactions turns each TransactionData into a
 * KEY=value line through GenerateTransactionString, and a process-wide mutex serialises the writes
 * and sends. In API mode market orders are recorded in MarketsOrder, so ISmark can later flag
 * their IDs.
 */
using System;
using System.Text;
using System.IO;
using System.Threading;
using QuikModule.Logging;
using System.Collections;
using System.Globalization;
using Api;

namespace QuikModule.Transactions
{
  public class ClientTransactionManager
  {
    /// <summary>
    /// Receives the status out-parameter of each API call, and every call overwrites it.
    /// </summary>
    int ErrorCode;

    private Api.ClassApi APILIB = new Api.ClassApi();

    /// <summary>
    /// Unnamed, so it serialises only threads of this process; it is static, so every manager
    /// shares it whenever it touches the file or the API.
    /// </summary>
    private static Mutex mut = new Mutex();
    /// <summary>
    /// Last TRANS_ID handed out; the next request gets this value plus one.
    /// </summary>
    private static int curTrID = 0;

    /// <summary>
    /// Sets the counter for all managers: after trID_Change(100), the next created request has
    /// TRANS_ID 101.
    /// </summary>
    public void trID_Change(int val)
    {
      curTrID = val;
    }

    /// <summary>
    /// True sends through Api.ClassApi; false appends to triFileName.
    /// </summary>
    public bool API;
    /// <summary>
    /// IDs of market (non-limited) orders sent in API mode, guarded by its SyncRoot and shared by
    /// all managers.
    /// </summary>
    public static ArrayList MarketsOrder = new ArrayList();

    private Log log;
    private string logID;
    /// <summary>
    /// The constructor reads the highest TRANS_ID from this file and ExecuteTransactions appends to
    /// it; if the file is missing, the constructor's StreamReader throws.
    /// </summary>
    private string triFileName;
    /// <summary>
    /// Static like the counter it guards, so managers on different threads take each number once.
    /// </summary>
    private static object thisLock = new object();

    public string account, clientCode;
    private string classCode;
    private string secCode;

    public ClientTransactionManager(
      bool extAPI
      , Log log
      , string logID
      , string triFileName
      , string account
      , string secCode
      , string clientCode)
    {
      API = extAPI;
      this.log = log;
      this.logID = logID;
      this.triFileName = triFileName;
      this.account = account;
      this.secCode = secCode;
      this.clientCode = clientCode;

      // A file with lines TRANS_ID=17 and TRANS_ID=42 leaves the counter at 42, so the first new
      // request gets 43. SearchValue returns -1 for lines without the key, which Math.Max ignores,
      // and seeding never lowers a value another manager already reached.
      using (StreamReader sr = new StreamReader(triFileName, Encoding.ASCII))
      {
        string curLine = "";

        while (!sr.EndOfStream)
        {
          curLine = sr.ReadLine();
          curTrID = Math.Max(
            curTrID, SearchValue("TRANS_ID", curLine));
        }
      }
    }



    /// <summary>
    /// Returns "M" when TRid is one of the market orders that ExecuteTransactions recorded in API
    /// mode, otherwise an empty string; it scans the list linearly under its lock.
    /// </summary>
    public string ISmark(int TRid)
    {
      string mark = "";

      lock (MarketsOrder.SyncRoot)
        foreach (int x in MarketsOrder)
          if (x == TRid) { mark = "M"; break; }

      return mark;
    }

    /// <summary>
    /// Builds a MOVE_ORDERS request whose mode, order number, new price and new quantity become the
    /// MODE and FIRST_ORDER_* fields; the account is stored but not written for this action.
    /// </summary>
    public TransactionData FortsMove(
      string classCode, int mode, int f_order_number, double f_order_new_price, int f_order_new_countLot)
    {
      int trID;
      // Every factory below starts with this increment under the lock, so each call uses up one
      // number even if its request is never executed.
      lock (thisLock)
      {
        trID = ++curTrID;
      }

      TransactionData data = new TransactionData(account, trID,
                                     TransactionData.ActionType.MOVE_ORDERS, secCode);

      data.ClassCode = classCode;
      data.Mode = mode;
      data.F_order_number = f_order_number;
      data.F_order_new_price = f_order_new_price;
      data.F_order_new_countLot = f_order_new_countLot;

      return data;
    }

    /// <summary>
    /// Limit buy: IsLimited keeps the constructor default of true, which gives TYPE=L.
    /// </summary>
    public TransactionData CreateBuyingTransaction(double price, int countLot, string classCode)
    {
      int trID;
      lock (thisLock)
      {
        trID = ++curTrID;
      }

      TransactionData data = new TransactionData(account, trID,
                                     TransactionData.ActionType.NEW_ORDER, secCode);

      data.Price = price;
      data.Lot = countLot;
      data.ClassCode = classCode;
      data.Operation = TransactionData.OperationType.BUYING;

      return data;
    }

    /// <summary>
    /// Mirror of CreateBuyingTransaction with OPERATION=S.
    /// </summary>
    public TransactionData CreateSellingTransaction(double price, int countLot, string classCode)
    {
      int trID;
      lock (thisLock)
      {
        trID = ++curTrID;
      }

      TransactionData data = new TransactionData(account, trID,
                                     TransactionData.ActionType.NEW_ORDER, secCode);

      data.Price = price;
      data.Lot = countLot;
      data.ClassCode = classCode;
      data.Operation = TransactionData.OperationType.SELLING;

      return data;
    }

    /// <summary>
    /// Stop-order buy: ost goes to Ostm, which GenerateTransactionString does not output, and spre
    /// goes to Spred, which is written as STOPPRICE beside PRICE.
    /// </summary>
    public TransactionData CreateBuyingTakeTransaction(double price, int countLot, string classCode, double ost, double spre)
    {
      int trID;
      lock (thisLock)
      {
        trID = ++curTrID;
      }

      TransactionData data = new TransactionData(account, trID,
                                     TransactionData.ActionType.NEW_STOP_ORDER, secCode);

      data.Price = price;
      data.Lot = countLot;
      data.ClassCode = classCode;
      data.Ostm = ost;
      data.Spred = spre;
      data.Operation = TransactionData.OperationType.BUYING;

      return data;
    }

    /// <summary>
    /// Selling counterpart of CreateBuyingTakeTransaction.
    /// </summary>
    public TransactionData CreateSellingTakeTransaction(double price, int countLot, string classCode, double ost, double spre)
    {
      int trID;
      lock (thisLock)
      {
        trID = ++curTrID;
      }

      TransactionData data = new TransactionData(account, trID,
                                     TransactionData.ActionType.NEW_STOP_ORDER, secCode);

      data.Price = price;
      data.Lot = countLot;
      data.ClassCode = classCode;
      data.Ostm = ost;
      data.Spred = spre;
      data.Operation = TransactionData.OperationType.SELLING;

      return data;
    }

    /// <summary>
    /// Stop buy that carries StopPrice in Spred, which becomes STOPPRICE; unlike the take variants,
    /// Ostm stays at 0.
    /// </summary>
    public TransactionData CreateBuyingStopTransaction(double price, int countLot, string classCode, double StopPrice)
    {
      int trID;
      lock (thisLock)
      {
        trID = ++curTrID;
      }

      TransactionData data = new TransactionData(account, trID,
                                     TransactionData.ActionType.NEW_STOP_ORDER, secCode);

      data.Price = price;
      data.Lot = countLot;
      data.ClassCode = classCode;
      data.Spred = StopPrice;
      data.Operation = TransactionData.OperationType.BUYING;

      return data;
    }

    public TransactionData CreateSellingStopTransaction(double price, int countLot, string classCode, double StopPrice)
    {
      int trID;
      lock (thisLock)
      {
        trID = ++curTrID;
      }

      TransactionData data = new TransactionData(account, trID,
                                     TransactionData.ActionType.NEW_STOP_ORDER, secCode);

      data.Price = price;
      data.Lot = countLot;
      data.ClassCode = classCode;
      data.Spred = StopPrice;
      data.Operation = TransactionData.OperationType.SELLING;

      return data;
    }

    /// <summary>
    /// Cancels oldTr's order by its OrderKey, which TransactionStateListener fills once the order
    /// shows up as active or executed; until then the key is still 0.
    /// </summary>
    public TransactionData CreateKilledTransaction(TransactionData oldTr, string classCode)
    {
      int trID;
      lock (thisLock)
      {
        trID = ++curTrID;
      }

      TransactionData data = new TransactionData(oldTr.Account, trID,
                                     TransactionData.ActionType.KILL_ORDER, oldTr.SecCode);

      data.OrderKey = oldTr.OrderKey;
      data.ClassCode = classCode;

      return data;
    }

    /// <summary>
    /// The same for stop orders: the key goes out as STOP_ORDER_KEY, and no SECCODE is written.
    /// </summary>
    public TransactionData CreateKilledTakeTransaction(TransactionData oldTr, string classCode)
    {
      int trID;
      lock (thisLock)
      {
        trID = ++curTrID;
      }

      TransactionData data = new TransactionData(oldTr.Account, trID,
                                     TransactionData.ActionType.KILL_STOP_ORDER, oldTr.SecCode);

      data.OrderKey = oldTr.OrderKey;
      data.ClassCode = classCode;

      return data;
    }

    /// <summary>
    /// Market buy: IsLimited false gives TYPE=M and, in API mode, records the ID in MarketsOrder;
    /// the price is still written as PRICE.
    /// </summary>
    public TransactionData CreateBuyingMarketTransaction(double price, int countLot, string classCode)
    {
      int trID;
      lock (thisLock)
      {
        trID = ++curTrID;
      }

      TransactionData data = new TransactionData(account, trID,
                                     TransactionData.ActionType.NEW_ORDER, secCode);

      data.Price = price;
      data.Lot = countLot;
      data.ClassCode = classCode;
      data.Operation = TransactionData.OperationType.BUYING;
      data.IsLimited = false;

      return data;
    }

    public TransactionData CreateSellingMarketTransaction(double price, int countLot, string classCode)
    {
      int trID;
      lock (thisLock)
      {
        trID = ++curTrID;
      }

      TransactionData data = new TransactionData(account, trID,
                                     TransactionData.ActionType.NEW_ORDER, secCode);

      data.Price = price;
      data.Lot = countLot;
      data.ClassCode = classCode;
      data.Operation = TransactionData.OperationType.SELLING;
      data.IsLimited = false;

      return data;
    }

    /// <summary>
    /// Cancels every order for the class; the request carries this manager's account and security.
    /// </summary>
    public TransactionData CreateKilledAllTransaction(TransactionData oldTr, string classCode)
    {
      int trID;
      lock (thisLock)
      {
        trID = ++curTrID;
      }

      TransactionData data = new TransactionData(account, trID,
                                     TransactionData.ActionType.KILL_ALL_ORDERS, secCode);

      data.ClassCode = classCode;

      return data;
    }

    /// <summary>
    /// As above, with KILL_ALL_FUTURES_ORDERS.
    /// </summary>
    public TransactionData CreateKilledAllFortsTransaction(TransactionData oldTr, string classCode)
    {
      int trID;
      lock (thisLock)
      {
        trID = ++curTrID;
      }

      TransactionData data = new TransactionData(account, trID,
                                     TransactionData.ActionType.KILL_ALL_FUTURES_ORDERS, secCode);

      data.ClassCode = classCode;

      return data;
    }

    /// <summary>
    /// With no requests, the file path appends nothing and the API path only connects.
    /// </summary>
    public void ExecuteTransactions(params TransactionData[] trData)
    {
      StringBuilder text = new StringBuilder();

      // File path: every line is formatted and logged first and then appended in a single write
      // under the mutex, so one batch never interleaves with another manager's lines.
      if (!API)
      {
        for (int i = 0; i < trData.Length; i++)
        {
          text.AppendLine(GenerateTransactionString(trData[i]));
          log.Write(logID, "Transaction executed. Price:" + trData[i].Price.ToString()
              + " Lot:" + trData[i].Lot.ToString()
              + " Type:" + trData[i].getOperationString()
              + " TrID:" + trData[i].TrID.ToString() + " L:" + trData[i].IsLimited.ToString()
              );
        }

        mut.WaitOne();
        // Released in finally: a write that throws, or a sending thread that its window aborts
        // (Монолит's Unload), would otherwise leave every later transaction of the process waiting
        // on an abandoned mutex.
        try
        {
          using (StreamWriter sw = new StreamWriter(triFileName, true, Encoding.ASCII))
          {
            sw.Write(text.ToString());
          }
        }
        finally
        {
          mut.ReleaseMutex();
        }
      }
      else
      {
        // ErrorCode is never checked here, so connect or send failures do not stop the loop.
        APILIB.Connect(logID, out ErrorCode);

        for (int i = 0; i < trData.Length; i++)
        {
          // Only market orders are recorded; for limited ones ISmark returns an empty string.
          if (!trData[i].IsLimited)
            lock (MarketsOrder.SyncRoot)
              MarketsOrder.Add(trData[i].TrID);

          // The mutex is taken once per request, so sends from other managers may fall between the
          // requests of one batch.
          mut.WaitOne();
          try
          {
            APILIB.SendOrderASync(GenerateTransactionString(trData[i]).ToString(), out ErrorCode);

            using (StreamWriter sw = new StreamWriter(triFileName, true, Encoding.ASCII))
            {
            }
          }
          finally
          {
            mut.ReleaseMutex();
          }

        }
      }
    }

    /// <summary>
    /// Builds a "KEY=value; " line for the action; prices are written with a point whatever the
    /// culture. SECCODE always comes from this manager, not from trData.
    /// </summary>
    private string GenerateTransactionString(TransactionData trData)
    {
      // Action holds one value and every ActionType has a branch, so exactly one branch below
      // matches. Example: a limited buy of 3 lots at 101.5 with TrID 43 yields "ACCOUNT=…;
      // CLIENT_CODE=…; TYPE=L; TRANS_ID=43; CLASSCODE=…; SECCODE=…; ACTION=NEW_ORDER; OPERATION=B;
      // PRICE=101.5; QUANTITY=3; ", ending in a space.
      string request = "";

      if (trData.Action == TransactionData.ActionType.KILL_ORDER)
      {
        request += "CLASSCODE=" + trData.ClassCode + "; ";
        request += "SECCODE=" + secCode + "; ";
        request += "TRANS_ID=" + trData.TrID.ToString() + "; ";
        request += "ACTION=" + trData.Action.ToString() + "; ";
        request += "ORDER_KEY=" + trData.OrderKey.ToString() + "; ";
      }

      if (trData.Action == TransactionData.ActionType.KILL_ALL_ORDERS
        || trData.Action == TransactionData.ActionType.KILL_ALL_FUTURES_ORDERS)
      {
        request += "CLASSCODE=" + trData.ClassCode + "; ";
        request += "SECCODE=" + secCode + "; ";
        request += "TRANS_ID=" + trData.TrID.ToString() + "; ";
        request += "ACTION=" + trData.Action.ToString() + "; ";
      }


      if (trData.Action == TransactionData.ActionType.KILL_STOP_ORDER)
      {
        request += "CLASSCODE=" + trData.ClassCode + "; ";
        request += "TRANS_ID=" + trData.TrID.ToString() + "; ";
        request += "ACTION=" + trData.Action.ToString() + "; ";
        request += "STOP_ORDER_KEY=" + trData.OrderKey.ToString() + "; ";
      }

      if (trData.Action == TransactionData.ActionType.NEW_ORDER)
      {
        request += "ACCOUNT=" + trData.Account + "; ";
        request += "CLIENT_CODE=" + clientCode + "; ";
        request += "TYPE=" + (trData.IsLimited ? "L" : "M") + "; ";
        request += "TRANS_ID=" + trData.TrID.ToString() + "; ";
        request += "CLASSCODE=" + trData.ClassCode + "; ";
        request += "SECCODE=" + secCode + "; ";
        request += "ACTION=" + trData.Action.ToString() + "; ";
        request += "OPERATION=" + trData.getOperationString() + "; ";
        request += "PRICE=" + trData.Price.ToString(CultureInfo.InvariantCulture) + "; ";
        request += "QUANTITY=" + trData.Lot.ToString() + "; ";
      }

      if (trData.Action == TransactionData.ActionType.NEW_STOP_ORDER)
      {
        request += "ACTION=" + trData.Action.ToString() + "; ";
        request += "ACCOUNT=" + trData.Account + "; ";
        request += "TRANS_ID=" + trData.TrID.ToString() + "; ";
        request += "CLASSCODE=" + trData.ClassCode + "; ";
        request += "SECCODE=" + secCode + "; ";
        request += "OPERATION=" + trData.getOperationString() + "; ";
        request += "QUANTITY=" + trData.Lot.ToString() + "; ";
        request += "CLIENT_CODE=" + clientCode + "; ";
        // Spred becomes the trigger price STOPPRICE and Price the order price, and EXPIRY_DATE is
        // fixed at GTC.
        request += "STOPPRICE=" + trData.Spred.ToString(CultureInfo.InvariantCulture) + "; ";
        request += "PRICE=" + trData.Price.ToString(CultureInfo.InvariantCulture) + "; ";
        request += "EXPIRY_DATE=GTC; ";

      }

      if (trData.Action == TransactionData.ActionType.MOVE_ORDERS)
      {
        request += "ACTION=" + trData.Action.ToString() + "; ";
        request += "TRANS_ID=" + trData.TrID.ToString() + "; ";
        request += "CLASSCODE=" + trData.ClassCode + "; ";
        request += "SECCODE=" + secCode + "; ";
        request += "MODE=" + trData.Mode.ToString() + "; ";
        request += "FIRST_ORDER_NUMBER=" + trData.F_order_number.ToString() + "; ";
        request += "FIRST_ORDER_NEW_PRICE=" + trData.F_order_new_price.ToString(CultureInfo.InvariantCulture) + "; ";
        request += "FIRST_ORDER_NEW_QUANTITY=" + trData.F_order_new_countLot.ToString() + "; ";

      }

      return request;
    }

    /// <summary>
    /// Reads the integer after "key=". For "TRANS_ID" in "CLASSCODE=X; TRANS_ID=42; ACTION=…",
    /// skipping the key's length plus one for '=' lands on "42", and the text up to the next ';'
    /// converts to 42. The first occurrence wins, even inside a longer key; a missing ';' makes
    /// Substring throw, and a non-numeric value throws FormatException.
    /// </summary>
    public static int SearchValue(string valueStr, string str)
    {
      int firstIndex = str.IndexOf(valueStr);

      if (firstIndex == -1)
        return -1;

      firstIndex += valueStr.Length + 1;

      string value = str.Substring(firstIndex, str.IndexOf(";", firstIndex) - firstIndex);

      return Convert.ToInt32(value);
    }

    /// <summary>
    /// Same parsing as SearchValue, but it returns the raw text, or an empty string when the key is
    /// absent; "CLASSCODE" in that example line gives "X".
    /// </summary>
    public static string SearchValueStr(string valueStr, string str)
    {
      int firstIndex = str.IndexOf(valueStr);

      if (firstIndex == -1)
        return "";

      firstIndex += valueStr.Length + 1;

      string value = str.Substring(firstIndex, str.IndexOf(";", firstIndex) - firstIndex);

      return value;
    }
  }
}
