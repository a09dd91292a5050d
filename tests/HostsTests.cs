using System;
using System.IO;
using System.Threading;
using QuikModule.Logging;
using QuikModule.Transactions;
using Xunit;

namespace Tests
{
  public class HostsTests
  {
    // API mode: Connect gets the Qpath (logID), each order goes through ClassApi into the
    // TRANS2QUIK stand-in, which writes it to TRANS2QUIK_LOG; market orders are marked for ISmark.
    [Fact]
    public void ApiModeSendsOrdersThroughTrans2Quik()
    {
      using (var w = new WorkDir())
      {
        string sent = Path.Combine(w.Path, "sent.log");
        Environment.SetEnvironmentVariable("TRANS2QUIK_LOG", sent);
        var ctm = new ClientTransactionManager(true, new Log(), w.Path, w.Tri, "ACC1", "HSTZ", "CL1");
        TransactionData limit = ctm.CreateBuyingTransaction(250.5, 3, "TQBR");
        TransactionData market = ctm.CreateSellingMarketTransaction(249, 2, "TQBR");

        ctm.ExecuteTransactions(limit, market);

        Assert.Equal(new[] {
          "ACCOUNT=ACC1; CLIENT_CODE=CL1; TYPE=L; TRANS_ID=" + limit.TrID + "; CLASSCODE=TQBR; SECCODE=HSTZ; ACTION=NEW_ORDER; OPERATION=B; PRICE=250.5; QUANTITY=3; ",
          "ACCOUNT=ACC1; CLIENT_CODE=CL1; TYPE=M; TRANS_ID=" + market.TrID + "; CLASSCODE=TQBR; SECCODE=HSTZ; ACTION=NEW_ORDER; OPERATION=S; PRICE=249; QUANTITY=2; " },
          File.ReadAllLines(sent));
        Assert.Equal("", ctm.ISmark(limit.TrID));
        Assert.Equal("M", ctm.ISmark(market.TrID));
        Environment.SetEnvironmentVariable("TRANS2QUIK_LOG", null);
      }
    }

    // ISmark, asked while another thread sends market orders, reads the list without tripping
    // over the orders added meanwhile.
    [Fact]
    public void IsMarkWhileMarketOrdersAreSent()
    {
      using (var w = new WorkDir())
      {
        Environment.SetEnvironmentVariable("TRANS2QUIK_LOG", Path.Combine(w.Path, "sent.log"));
        var ctm = new ClientTransactionManager(true, new Log(), w.Path, w.Tri, "ACC1", "HSTZ", "CL1");
        var sender = new Thread(() => { for (int i = 0; i < 2000; i++) ctm.ExecuteTransactions(ctm.CreateBuyingMarketTransaction(1, 1, "TQBR")); });
        sender.Start();
        try
        {
          while (sender.IsAlive) ctm.ISmark(-1);
        }
        finally { sender.Join(); Environment.SetEnvironmentVariable("TRANS2QUIK_LOG", null); }
      }
    }
  }
}
