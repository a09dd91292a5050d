using System;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvnoLix;
using Xunit;

namespace Tests
{
  /// <summary>
  /// Klassik (FormMain) as the launcher's START_KLS creates it, on the instrument KLS1 of the test
  /// database (quotes 100.05 / 100.00, step 0.01), in file mode: every transaction lands in w.Tri.
  /// </summary>
  public class KlassikTests
  {
    static void Clean()
    {
      Db.Sql("delete from эмитенты where код_бумаги = ?", "KLS1");
      Db.Sql("delete from заявки where код_бумаги = ?", "KLS1");
    }

    static void Instrument()
    {
      Clean();
      Db.Sql("insert into эмитенты (id, предложение, спрос, код_бумаги, код_класса, шаг_цены) values (?, ?, ?, ?, ?, ?)", 9101, 100.05, 100.00, "KLS1", "TQBR", "0.01");
    }

    /// <summary>
    /// config.xml in the working directory: Q1 on this machine's database and w.Tri; no key is bound,
    /// so the window takes the engine's defaults (arrows, Escape, Space).
    /// </summary>
    static void Config(WorkDir w, Action<CompanyData> set)
    {
      var s = Settings.Load();
      s.ConnectionStringQ1 = "DSN=privodkurz";
      s.TRIFileNameQ1 = w.Tri;
      s.STr_API = false;
      var k = s.Funds[0];
      k.CompanyID = "KLS1";
      k.ModeHand = true;
      k.CountLots = 2;
      k.otstup = 3;
      set(k);
      Settings.Save(s);
    }

    /// <summary>
    /// Runs the window as START_KLS does (new, Demo, accounts, ShowDialog) and drives it from its
    /// Shown event; returns what ShowDialog returned.
    /// </summary>
    static DialogResult Run(bool demo, Action<FormMain> drive)
    {
      var f = new FormMain();
      f.Demo = demo;
      f.AccountMMVB = "ACC1"; f.clientCodeMMVB = "CC1";
      f.AccountRTS = "ACC2"; f.clientCodeRTS = "CC2";
      f.AccountD1 = "ACC3"; f.clientCodeD1 = "CC3";
      f.AccountD2 = "ACC4"; f.clientCodeD2 = "CC4";
      f.textBoxID.CharacterCasing = CharacterCasing.Upper;
      Exception error = null;
      f.Shown += (o, e) =>
      {
        try { drive(f); }
        catch (Exception ex) { error = ex; }
        f.Close();
      };
      var r = f.ShowDialog();
      if (error != null) throw error;
      return r;
    }

    static void Key(FormMain f, Keys k)
    {
      typeof(FormMain).GetMethod("FormMain_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
        .Invoke(f, new object[] { f, new KeyEventArgs(k) });
    }

    static string[] Lines(WorkDir w) => w.TriLines();

    static int TrId(string line) => int.Parse(line.Split(';').Select(p => p.Trim()).First(p => p.StartsWith("TRANS_ID=")).Substring(9));

    /// <summary>Closes the message box a refused start shows, so the test goes on.</summary>
    static void CloseMessageBoxes()
    {
      var t = new System.Windows.Forms.Timer { Interval = 300 };
      t.Tick += (o, e) =>
      {
        foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name.Contains("MessageBox")).ToList())
        { t.Stop(); m.Close(); }
      };
      t.Start();
    }

    [Fact]
    public void HotKeysSendOrdersAtEnginePricesAndCancelAllKillsThem()
    {
      using (var w = new WorkDir())
      {
        Instrument();
        Config(w, k => { });
        try
        {
          var r = Run(true, f =>
          {
            f.Start();
            Assert.True(f.FLAG_START);
            Key(f, Keys.Down);
            Key(f, Keys.Up);
            Key(f, Keys.Space);
          });
          Assert.Equal(DialogResult.OK, r);
          var l = Lines(w);
          Assert.Equal(3, l.Length);
          // Mode A: buy at the second quote plus 3 steps, sell at the first minus 3 steps.
          Assert.Contains("ACCOUNT=ACC1; CLIENT_CODE=CC1; TYPE=L;", l[0]);
          Assert.Contains("CLASSCODE=TQBR; SECCODE=KLS1; ACTION=NEW_ORDER; OPERATION=B; PRICE=100.03; QUANTITY=2;", l[0]);
          Assert.Contains("OPERATION=S; PRICE=100.02; QUANTITY=2;", l[1]);
          Assert.Contains("SECCODE=KLS1;", l[2]);
          Assert.Contains("ACTION=KILL_ALL_ORDERS;", l[2]);
          Assert.Equal("KLS1", Settings.Load().Funds[0].CompanyID);
        }
        finally { Clean(); }
      }
    }

    /// <summary>On fresh settings the BUY button orders as its key would.</summary>
    [Fact]
    public void BuyButtonOrdersOnFreshSettings()
    {
      using (var w = new WorkDir())
      {
        Instrument();
        Config(w, k => { });
        try
        {
          Run(true, f =>
          {
            f.Start();
            ((Button)typeof(FormMain).GetField("buttonBuy1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick();
          });
          Assert.Contains("ACTION=NEW_ORDER; OPERATION=B; PRICE=100.03; QUANTITY=2;", Lines(w).Single());
        }
        finally { Clean(); }
      }
    }

    [Fact]
    public void EmptyIdIsRefusedAndNothingStarts()
    {
      using (var w = new WorkDir())
      {
        Config(w, k => k.CompanyID = "");
        Run(true, f =>
        {
          CloseMessageBoxes();
          f.Start();
          Assert.False(f.FLAG_START);
          Key(f, Keys.Down);
        });
        Assert.Empty(Lines(w));
      }
    }

    /// <summary>
    /// Mode B takes the quote sides the other way round; the D keys follow their own mode and the
    /// second offset.
    /// </summary>
    [Fact]
    public void PriceModesAndTheSecondOffset()
    {
      using (var w = new WorkDir())
      {
        Instrument();
        Config(w, k => { k.PrAusfA = false; k.PrAusfB = true; k.otstupD = 5; });
        try
        {
          Run(true, f => { f.Start(); Key(f, Keys.Down); Key(f, Keys.Up); Key(f, Keys.Left); Key(f, Keys.Right); });
          var l = Lines(w);
          Assert.Contains("OPERATION=B; PRICE=100.08;", l[0]);
          Assert.Contains("OPERATION=S; PRICE=99.97;", l[1]);
          Assert.Contains("OPERATION=B; PRICE=100.05;", l[2]);
          Assert.Contains("OPERATION=S; PRICE=100;", l[3]);
        }
        finally { Clean(); }
      }
    }

    /// <summary>
    /// The last order is cancelled only once QUIK gave it a number; with iLots a partly filled
    /// order hands its filled part to the lot count, which the window shows and saves.
    /// </summary>
    [Fact]
    public void CancelLastWaitsForTheOrderNumberAndILotsTakesTheFilledPart()
    {
      using (var w = new WorkDir())
      {
        Instrument();
        Config(w, k => { k.iLots = true; k.iLotsClose = true; k.CountLots = 10; });
        try
        {
          Run(false, f =>
          {
            f.Start();
            Key(f, Keys.Down);
            Key(f, Keys.Escape);
            Assert.Single(Lines(w));
            Db.Sql("insert into заявки (id, номер_заявки, состояние, код_бумаги, ID_транзакции, количество, остаток, операция, цена) values (?, ?, ?, ?, ?, ?, ?, ?, ?)",
              9101, 555001, "Активна", "KLS1", TrId(Lines(w)[0]), 10, 4, "Купля", 100.03);
            Key(f, Keys.Escape);
          });
          var l = Lines(w);
          Assert.Equal(2, l.Length);
          Assert.Contains("ACTION=KILL_ORDER; ORDER_KEY=555001;", l[1]);
          Assert.Equal(6, Settings.Load().Funds[0].CountLots);
        }
        finally { Clean(); }
      }
    }

    /// <summary>
    /// Semi-auto entry: a buy goes at the quote plus SMotstup steps; without an order number from
    /// QUIK inside SMTTLOrderEnter seconds the cycle reports the rejection in the window.
    /// </summary>
    [Fact]
    public void SemiAutoEntryIsReportedRejectedWithoutAnOrderNumber()
    {
      using (var w = new WorkDir())
      {
        Instrument();
        Config(w, k => { k.ModeHand = false; k.SMotstup = 2; k.SMCountLots = 3; k.SMTTLOrderEnter = 1; });
        try
        {
          string[] seen = null;
          Run(true, f =>
          {
            f.Start();
            Key(f, Keys.Down);
            var list = (ListView)typeof(FormMain).GetField("listViewSM", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            for (int i = 0; i < 50 && !list.Items.Cast<ListViewItem>().Any(x => x.SubItems[1].Text.Contains("Завершено")); i++)
            { Application.DoEvents(); Thread.Sleep(100); }
            seen = list.Items.Cast<ListViewItem>().Select(x => x.SubItems[1].Text).Reverse().ToArray();
          });
          Assert.Contains("OPERATION=B; PRICE=100.07; QUANTITY=3;", Lines(w)[0]);
          Assert.Equal(new[] { "Выставление BUY 100.07 VOL 3", "Отклонена QUIK", "Завершено." }, seen);
        }
        finally { Clean(); }
      }
    }
  }
}
