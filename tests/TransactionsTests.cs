/*
 * Builds transactions with ClientTransactionManager and writes them to a TRI file through
 * ExecuteTransactions. The tests check the exact text of each line, unique TRANS_ID numbers across
 * managers and threads, numbering that resumes from the file, and that a failed write leaves other
 * managers working. The constructor throws FileNotFoundException for a missing file, so every
 * other test depends on WorkDir's Tri path already existing.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using QuikModule.Logging;
using QuikModule.Transactions;
using Xunit;

namespace Tests
{
  public class TransactionsTests
  {
    static string[] Lines(WorkDir w) { return File.ReadAllLines(w.Tri); }

    // Prices keep their point under a culture that writes a comma.
    [Fact]
    public void FileModeWritesNewOrderKillAndStopOrder()
    {
      // The thread's culture is saved here and put back in finally so ru-RU does not leak into
      // other tests.
      CultureInfo culture = Thread.CurrentThread.CurrentCulture;
      using (var w = new WorkDir())
      try
      {
        // ru-RU formats 150.25 as "150,25", so the expected lines prove prices are written with a
        // point.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
        var m = new ClientTransactionManager(false, new Log(), "", w.Tri, "L01", "GAZP", "C7");
        var buy = m.CreateBuyingTransaction(150.25, 3, "TQBR");
        m.ExecuteTransactions(buy);
        // The kill line takes its ORDER_KEY from the transaction it kills, here 4711.
        buy.OrderKey = 4711;
        m.ExecuteTransactions(m.CreateKilledTransaction(buy, "TQBR"));
        m.ExecuteTransactions(m.CreateSellingStopTransaction(149, 2, "TQBR", 149.5));
        m.ExecuteTransactions(m.CreateKilledAllFortsTransaction(buy, "SPBFUT"));

        // Each Execute writes one line, and the TRANS_ID values run on consecutively from
        // buy.TrID.
        string[] l = Lines(w);
        Assert.Equal(4, l.Length);
        Assert.Equal("ACCOUNT=L01; CLIENT_CODE=C7; TYPE=L; TRANS_ID=" + buy.TrID + "; CLASSCODE=TQBR; SECCODE=GAZP; "
          + "ACTION=NEW_ORDER; OPERATION=B; PRICE=150.25; QUANTITY=3; ", l[0]);
        Assert.Equal("CLASSCODE=TQBR; SECCODE=GAZP; TRANS_ID=" + (buy.TrID + 1) + "; ACTION=KILL_ORDER; ORDER_KEY=4711; ", l[1]);
        Assert.Equal("ACTION=NEW_STOP_ORDER; ACCOUNT=L01; TRANS_ID=" + (buy.TrID + 2) + "; CLASSCODE=TQBR; SECCODE=GAZP; "
          + "OPERATION=S; QUANTITY=2; CLIENT_CODE=C7; STOPPRICE=149.5; PRICE=149; EXPIRY_DATE=GTC; ", l[2]);
        Assert.Equal("CLASSCODE=SPBFUT; SECCODE=GAZP; TRANS_ID=" + (buy.TrID + 3) + "; ACTION=KILL_ALL_FUTURES_ORDERS; ", l[3]);
      }
      finally { Thread.CurrentThread.CurrentCulture = culture; }
    }

    // Two managers that create transactions on two threads at once never hand out one TRANS_ID twice.
    [Fact]
    public void ManagersOnTwoThreadsTakeEachTransIdOnce()
    {
      using (var w = new WorkDir())
      {
        var ids = new int[2][];
        var threads = new Thread[2];
        for (int t = 0; t < 2; t++)
        {
          // Each thread gets its own manager over the same file, so uniqueness must hold across
          // manager instances.
          var m = new ClientTransactionManager(false, new Log(), "", w.Tri, "L01", "GAZP", "C7");
          int[] mine = ids[t] = new int[100000];
          threads[t] = new Thread(() => { for (int i = 0; i < mine.Length; i++) mine[i] = m.CreateBuyingTransaction(1, 1, "TQBR").TrID; });
        }
        foreach (Thread t in threads) t.Start();
        foreach (Thread t in threads) t.Join();
        // 2 × 100000 IDs all distinct means no TRANS_ID was handed out twice.
        Assert.Equal(200000, ids[0].Concat(ids[1]).Distinct().Count());
      }
    }

    [Fact]
    public void TransIdsContinueAfterTheHighestInTheTriFile()
    {
      using (var w = new WorkDir())
      {
        // The highest TRANS_ID is 990007, and the line without one is skipped, so numbering
        // continues at 990008.
        File.WriteAllText(w.Tri, "ACTION=KILL_ALL_ORDERS; TRANS_ID=990001; \nno id here\nTRANS_ID=990007; SECCODE=X; \n");
        var m = new ClientTransactionManager(false, new Log(), "", w.Tri, "L01", "GAZP", "C7");
        Assert.Equal(990008, m.CreateSellingTransaction(1, 1, "TQBR").TrID);
      }
    }

    // A write that fails on a thread that then ends (a TRI path that became a folder) leaves the
    // transactions of every other manager free to go on.
    [Fact]
    public void FailedWriteOnAnEndedThreadLeavesTheNextTransactionFree()
    {
      using (var w = new WorkDir())
      {
        string gone = Path.Combine(w.Path, "gone.tri");
        // The file exists when the manager is built so the constructor succeeds; it is then
        // replaced by a folder so the later write fails.
        File.WriteAllText(gone, "");
        var broken = new ClientTransactionManager(false, new Log(), "", gone, "L01", "GAZP", "C7");
        File.Delete(gone);
        Directory.CreateDirectory(gone);
        Exception failed = null;
        var t = new Thread(() => { try { broken.ExecuteTransactions(broken.CreateBuyingTransaction(1, 1, "TQBR")); } catch (Exception e) { failed = e; } });
        t.Start();
        // The five-second bound turns a hang in the failing write into a test failure rather than
        // a stuck run.
        Assert.True(t.Join(5000));
        Assert.NotNull(failed);

        var m = new ClientTransactionManager(false, new Log(), "", w.Tri, "L01", "GAZP", "C7");
        m.ExecuteTransactions(m.CreateBuyingTransaction(150.25, 3, "TQBR"));
        // One line from a fresh manager shows the earlier failure left no hold on later
        // transactions.
        Assert.Single(Lines(w));
      }
    }

    [Fact]
    public void MissingTriFileStopsTheManager()
    {
      using (var w = new WorkDir())
      {
        Assert.Throws<FileNotFoundException>(() =>
          new ClientTransactionManager(false, new Log(), "", Path.Combine(w.Path, "none.tri"), "L01", "GAZP", "C7"));
      }
    }
  }
}
