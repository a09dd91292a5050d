/*
 * Exercises the shared settings classes, GETDATA's table reads and TransactionGeneratorW1 against
 * the privodkurz ODBC database. xUnit builds a new instance for each test, so each test gets its
 * own opened connection. Clean runs before and after each test, so no SHTST1/SHTST2 rows are left
 * in эмитенты, заявки or сделки. The helpers insert rows with fixed ids, so a test reads back
 * exactly what it wrote.
 */
using System;
using System.Collections;
using System.Data.Odbc;
using EvnoLix;
using Xunit;

namespace Tests
{
  /// <summary>
  /// The shared settings, data and engine classes and GETDATA's reads.
  /// Instruments SHTST1/SHTST2, row ids 905001.. belong to this file. A missing instrument makes
  /// TICKER show a message box, so only rows that exist are read through it.
  /// </summary>
  public class SharedClassesTests : IDisposable
  {
    private readonly OdbcConnection db = new OdbcConnection("DSN=privodkurz");

    public SharedClassesTests() { db.Open(); Clean(); }

    public void Dispose() { Clean(); db.Close(); }

    private void Clean()
    {
      foreach (string t in new[] { "эмитенты", "заявки", "сделки" })
        Exec("delete from " + t + " where код_бумаги in ('SHTST1', 'SHTST2')");
    }

    private void Exec(string sql, params object[] values)
    {
      using (var c = new OdbcCommand(sql, db))
      {
        // ODBC binds parameters by position, not by name, so every value gets the same name and
        // the values must come in the order of the ? marks.
        foreach (object v in values) c.Parameters.AddWithValue("@p", v);
        c.ExecuteNonQuery();
      }
    }

    private void Instrument(int id, string code, string step)
    {
      Exec("insert into эмитенты (id, предложение, спрос, код_бумаги, код_класса, шаг_цены) values (?, 101.5, 101.4, ?, 'TQBR', ?)", id, code, step);
    }

    private void Trade(int id, string code, double price)
    {
      // Quantity is 1, so the volume is set equal to the price.
      Exec("insert into сделки (id, время, количество, объем, цена, операция, код_бумаги) values (?, ?, 1, ?, ?, 'Купля', ?)", id, DateTime.Now, price, price, code);
    }

    [Fact]
    public void SettingsInd_SavedAndLoaded_KeepsSlots()
    {
      using (new WorkDir())
      {
        SettingsInd s = SettingsInd.Load();
        // Pads FundsV2 up to index 10, giving the 11 slots checked after reloading; if Load
        // already returns that many, nothing is added.
        for (int i = s.GetFundsListV2().Count; i <= 10; i++) s.GetFundsListV2().Add(new INDDT_V2());
        s.FundsV2[3].ID2 = "SBER";
        s.FundsV2[3].Percent10 = 7;
        s.GetFundsListCMX().Add(new INDDT_CMX { ID2 = "LKOH", CMXMulty2 = 1.5, PR_ID2_MID = false, PR_ID2_BID = true });
        s.Funds[0].NastroenID = "VTBR";
        SettingsInd.Save(s);

        SettingsInd r = SettingsInd.Load();
        Assert.Equal(11, r.FundsV2.Length);
        Assert.Equal("SBER", r.FundsV2[3].ID2);
        Assert.Equal(7, r.FundsV2[3].Percent10);
        // Slot 4 is not written here, so its ID2 is whatever Load supplied and the round trip
        // kept.
        Assert.Equal("GAZP", r.FundsV2[4].ID2);
        // One CMX entry was added here, so Load supplied one before it.
        Assert.Equal(2, r.FundsCMX.Length);
        Assert.Equal("LKOH", r.FundsCMX[1].ID2);
        Assert.Equal(1.5, r.FundsCMX[1].CMXMulty2);
        Assert.True(r.FundsCMX[1].PR_ID2_BID && !r.FundsCMX[1].PR_ID2_MID);
        Assert.Equal("VTBR", r.Funds[0].NastroenID);
      }
    }

    [Fact]
    public void ENID_KeepsOneEntryPerInstrument_AcrossGetdataObjects()
    {
      // Every call uses a new GETDATA, so the list outlives each instance; the expected result
      // keeps each duplicate, from SET or ADD, once in first-seen order.
      new GETDATA().ENID_SET(new ArrayList { "GAZP", "SBER", "GAZP" });
      new GETDATA().ENID_ADD("SBER");
      new GETDATA().ENID_ADD("LKOH");
      Assert.Equal(new object[] { "GAZP", "SBER", "LKOH" }, new GETDATA().ENID_GET().ToArray());
    }

    [Fact]
    public void TabTrades_GetLstRR_LastTradeRoundedToStep_ZeroWithout()
    {
      var gd = new GETDATA();
      Assert.Equal(0, gd.TabTrades_GetLstRR(db, "SHTST1", 2));
      Trade(905001, "SHTST1", 101.111);
      Trade(905002, "SHTST1", 102.456);
      Trade(905003, "SHTST2", 99.0);
      // The later SHTST1 trade, 102.456, rounded to 2 decimals gives 102.46; the SHTST2 trade at
      // 99.0 is not counted.
      Assert.Equal(102.46, gd.TabTrades_GetLstRR(db, "SHTST1", 2));
    }

    [Fact]
    public void Ticker_ReadsInstrumentRow()
    {
      Instrument(905011, "SHTST1", "0.01");
      new GETDATA().TICKER(db, "эмитенты", "SHTST1", out int id, out string cc, out int stepPoint, out double punkt, out bool test);
      Assert.True(test);
      Assert.Equal(905011, id);
      Assert.Equal("TQBR", cc);
      Assert.Equal(2, stepPoint);
      Assert.Equal(0.01, punkt);
    }

    [Fact]
    public void Ticker_StepPointIsTheStepsDecimals()
    {
      // The expected stepPoint is the number of decimal places in the step string: 0.25 gives 2, 1
      // and 10 give 0.
      var steps = new[] { "0.01", "0.05", "0.5", "0.25", "1", "10" };
      var points = new[] { 2, 2, 1, 2, 0, 0 };
      for (int i = 0; i < steps.Length; i++)
      {
        // Removes the previous pass's row so only one SHTST1 row exists for TICKER to read.
        Clean();
        Instrument(905012, "SHTST1", steps[i]);
        new GETDATA().TICKER(db, "эмитенты", "SHTST1", out int id, out string cc, out int stepPoint, out double punkt, out bool test);
        Assert.True(test);
        Assert.Equal(points[i], stepPoint);
      }
    }

    [Fact]
    public void Orders_ReadByTransactionId()
    {
      Exec("insert into заявки (id, номер_заявки, состояние, код_бумаги, ID_транзакции, количество, остаток, объем, операция, цена) values (905021, 77001, 'Активна', 'SHTST1', 905555, 5, 3, 507.5, 'Купля', 101.5)");
      var gd = new GETDATA();
      var o = new GDFU_TABORDERS();
      gd.TABORD_GET_ALL(db, "select * from заявки where ID_транзакции = 905555", ref o);
      Assert.True(o.IsSucess);
      Assert.Equal(77001, o.ORD_Number);
      Assert.Equal("Активна", o.ORD_Status);
      Assert.Equal("SHTST1", o.ORD_ID);
      Assert.Equal(905555, o.ODR_IDTransaction);
      Assert.Equal(5, o.ORD_Lots);
      Assert.Equal(3, o.ORD_Ost);
      Assert.Equal("Купля", o.ORD_Oper);
      Assert.Equal(101.5, o.ORD_Price);
      Assert.Equal(77001, gd.GetTRG_OrderNum(db, "заявки", 905555));

      // The same object is reused; a transaction id with no row turns IsSucess false.
      gd.TABORD_GET_ALL(db, "select * from заявки where ID_транзакции = 905556", ref o);
      Assert.False(o.IsSucess);
    }

    [Fact]
    public void TransactionGeneratorW1_Load_OnInstrumentRow()
    {
      using (var w = new WorkDir())
      {
        Instrument(905031, "SHTST1", "0.5");
        var ws = new WinSet { ConnectionString = "DSN=privodkurz", TableCompanies = "эмитенты", CompanyID = "SHTST1", TriFileName = w.Tri, Account = "A1", ClientCode = "C1" };
        var tg = new TransactionGeneratorW1();
        // Given the instrument row, Load reports success and leaves a connection set; UnLoad
        // clears it.
        tg.Load(ws, out bool test);
        Assert.True(test);
        Assert.NotNull(tg.connection);
        tg.UnLoad();
        Assert.Null(tg.connection);
      }
    }
  }
}
