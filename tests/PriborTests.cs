using System;
using System.Data.Odbc;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvnoLix;
using Xunit;

namespace Tests
{
  /// <summary>
  /// Прибор (FormSAWmain) on instrument PRBZ: эмитенты offer 101.5 / demand 101.0, step 0.1;
  /// the order book holds offers 101.6, 101.4 and demands 101.1, 100.9.
  /// </summary>
  public class PriborTests
  {
    static void Clean()
    {
      Db.Sql("delete from эмитенты where код_бумаги = ?", "PRBZ");
      Db.Sql("delete from стакан where инструмент = ?", "PRBZ");
      Db.Sql("delete from заявки where код_бумаги = ?", "PRBZ");
      Db.Sql("delete from лимиты where код_бумаги = ?", "PRBZ");
    }

    static object Call(FormSAWmain f, string name, params object[] args)
    {
      return typeof(FormSAWmain).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);
    }

    static void Key(FormSAWmain f, Keys k)
    {
      Call(f, "FormSAWmain_KeyDown", f, new KeyEventArgs(k));
    }

    /// <summary>
    /// Writes config.xml (TRI file, main DSNs) and configSAW.xml with the keys, then opens
    /// Прибор as SAW_START does, shows it and presses Старт.
    /// </summary>
    static FormSAWmain Open(WorkDir w, Action<CompanyDataSAW> sets)
    {
      Settings s = Settings.Load();
      s.TRIFileNameQ1 = w.Tri;
      Settings.Save(s);
      SettingsSAW MSAW = SettingsSAW.Load();
      CompanyDataSAW d = MSAW.Funds[0];
      d.ID = "PRBZ";
      d.K_Buy_F1 = Keys.F5; d.K_Sell_F1 = Keys.F6; d.Otstup1 = 2;
      d.K_Cancel = Keys.Escape; d.K_CanALL = Keys.Delete; d.K_CLS = Keys.C; d.K_CLR = Keys.R; d.K_Pre3 = Keys.D3;
      sets(d);
      MSAW.Locat_X = 40;
      SettingsSAW.Save(MSAW);

      var f = new FormSAWmain();
      f.AccountMMVB = "ACC1";
      f.clientCodeMMVB = "CL1";
      f.StartPosition = FormStartPosition.Manual;
      f.Location = new Point(MSAW.Locat_X, MSAW.Locat_Y);
      f.TopMost = MSAW.Funds[0].O_TopMost;
      f.Demo = false;
      f.Show();
      Call(f, "buttonStart_Click", f, EventArgs.Empty);
      return f;
    }

    static string[] Tri(WorkDir w)
    {
      return w.TriLines();
    }

    static int TrId(string line)
    {
      return QuikModule.Transactions.ClientTransactionManager.SearchValue("TRANS_ID", line);
    }

    static void Seed()
    {
      Clean();
      Db.Sql("insert into эмитенты (id, предложение, спрос, код_бумаги, код_класса, шаг_цены) values (?, ?, ?, ?, ?, ?)", 48217, 101.5, 101.0, "PRBZ", "TQBR", "0.1");
      foreach (var r in new[] { new object[] { 101.6, 4, 0 }, new object[] { 101.4, 2, 0 }, new object[] { 101.1, 0, 3 }, new object[] { 100.9, 0, 5 } })
        Db.Sql("insert into стакан (цена, предложение, спрос, инструмент) values (?, ?, ?, ?)", r[0], r[1], r[2], "PRBZ");
    }

    // The job: a buy key sends NEW_ORDER at the best offer plus Otstup1 steps, cancel-last
    // kills it once QUIK has given it a number, cancel-all kills the rest, a preset reaches
    // LotEvent's subscriber, keys do nothing while Монолит holds them, and closing saves the
    // settings and returns OK.
    [Fact]
    public void HotKeysTradeCancelShareLotsAndHoldForMonolit()
    {
      using (var w = new WorkDir())
      {
        Seed();
        try
        {
          FormSAWmain f = Open(w, d => d.O_MNT_ACT = true);
          int lot = 0;
          f.LotEvent.ChLtEvent += (s, l, b) => lot = l;

          Key(f, Keys.F5);
          Assert.Contains("ACTION=NEW_ORDER; OPERATION=B; PRICE=101.7; QUANTITY=1; ", Tri(w).Single());

          Db.Sql("insert into заявки (id, номер_заявки, состояние, код_бумаги, ID_транзакции, количество, остаток, операция, цена) values (?, ?, ?, ?, ?, ?, ?, ?, ?)",
              48217, 555001, "Активна", "PRBZ", TrId(Tri(w)[0]), 1, 1, "Купля", 101.7);
          Key(f, Keys.Escape);
          Assert.EndsWith("ACTION=KILL_ORDER; ORDER_KEY=555001; ", Tri(w)[1]);
          Key(f, Keys.Delete);
          Assert.EndsWith("ACTION=KILL_ALL_ORDERS; ", Tri(w)[2]);

          Key(f, Keys.D3);
          Assert.Equal(3, lot);

          f.IsMNT(true);
          Key(f, Keys.F5);
          Assert.Equal(3, Tri(w).Length);

          f.Close();
          Assert.Equal(DialogResult.OK, f.DialogResult);
          SettingsSAW saved = SettingsSAW.Load();
          Assert.Equal(40, saved.Locat_X);
          Assert.Equal(3, saved.Funds[0].Lots);
          Assert.True(saved.Funds[0].O_MNT_ACT);
        }
        finally { Clean(); }
      }
    }
    // Book prices chosen in the started window's menu: it buys from the best offer 101.4 and
    // sells from the best demand 101.1, not the outer levels, and the choice is saved. Each key
    // set has its own offset, and an offset edited on the window is the one used.
    [Fact]
    public void GlassModeOffsetsFromBestBookPrices()
    {
      using (var w = new WorkDir())
      {
        Seed();
        try
        {
          FormSAWmain f = Open(w, d => { d.K_Sell_F2 = Keys.F7; d.Otstup2 = 3; });
          Func<string, object> field = n => typeof(FormSAWmain).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
          ((ToolStripMenuItem)field("glassToolStripMenuItem")).PerformClick();
          ((NumericUpDown)field("numericUpDownOts1")).Value = 1;
          Key(f, Keys.F5);
          Key(f, Keys.F7);
          Assert.Contains("OPERATION=B; PRICE=101.5; ", Tri(w)[0]);
          Assert.Contains("OPERATION=S; PRICE=100.8; ", Tri(w)[1]);
          f.Close();
          Assert.True(SettingsSAW.Load().Funds[0].O_PRMW_Glass);
        }
        finally { Clean(); }
      }
    }

    // Cancel-last waits for QUIK's order number: with none yet nothing is sent and the order
    // stays; an order Монолит pushed into transactions is killed the same way.
    [Fact]
    public void CancelLastWaitsForOrderNumberAndKillsMonolitOrders()
    {
      using (var w = new WorkDir())
      {
        Seed();
        try
        {
          FormSAWmain f = Open(w, d => { });
          var mon = new QuikModule.Transactions.ClientTransactionManager(false, new QuikModule.Logging.Log(), "", w.Tri, "ACC1", "PRBZ", "CL1");
          var tr = mon.CreateSellingTransaction(101.9, 2, "TQBR");
          f.transactions.AddLast(tr);

          Key(f, Keys.Escape);
          Assert.Empty(Tri(w));
          Assert.Single(f.transactions);

          Db.Sql("insert into заявки (id, номер_заявки, состояние, код_бумаги, ID_транзакции, количество, остаток, операция, цена) values (?, ?, ?, ?, ?, ?, ?, ?, ?)",
              48218, 555002, "Активна", "PRBZ", tr.TrID, 2, 2, "Продажа", 101.9);
          Key(f, Keys.Escape);
          Assert.EndsWith("ACTION=KILL_ORDER; ORDER_KEY=555002; ", Tri(w).Single());
          Assert.Empty(f.transactions);
          f.Close();
        }
        finally { Clean(); }
      }
    }

    // Close sends the position against itself O_CLSR_otstup steps past the best price, reverse
    // twice the position; in Demo neither sends anything.
    [Fact]
    public void CloseAndReverseFollowThePosition()
    {
      using (var w = new WorkDir())
      {
        Seed();
        try
        {
          Db.Sql("insert into лимиты (код_бумаги, количество) values (?, ?)", "PRBZ", 4);
          FormSAWmain f = Open(w, d => d.O_CLSR_otstup = 1);
          Key(f, Keys.R);
          Db.Sql("update лимиты set количество = ? where код_бумаги = ?", -3, "PRBZ");
          Key(f, Keys.C);
          Assert.Contains("OPERATION=S; PRICE=100.9; QUANTITY=8; ", Tri(w)[0]);
          Assert.Contains("OPERATION=B; PRICE=101.6; QUANTITY=3; ", Tri(w)[1]);
          f.Demo = true;
          Key(f, Keys.C);
          Assert.Equal(2, Tri(w).Length);
          f.Close();
        }
        finally { Clean(); }
      }
    }

    // The launcher sets Lots before ShowDialog; Load keeps them, except in Demo, which trades
    // one lot and ignores presets.
    [Fact]
    public void LauncherLotsSurviveLoadButDemoTradesOneLot()
    {
      using (var w = new WorkDir())
      {
        var f = new FormSAWmain();
        f.Lots = 7;
        f.Show();
        Assert.Equal(7, f.Lots);
        f.Close();

        f = new FormSAWmain();
        f.Lots = 7;
        f.Demo = true;
        f.Show();
        Assert.Equal(1, f.Lots);
        Call(f, "SYS_PRE", 5);
        Assert.Equal(1, f.Lots);
        f.Close();
      }
    }
  }
}
