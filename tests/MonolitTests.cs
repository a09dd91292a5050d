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
  /// Монолит: the window created and set up as the launcher's StartMNT does, on instrument MNTT1
  /// (эмитенты id 9601, step 0.01, limits 90..110) with a glass of 100.06/100.05 on the upper
  /// side and 100.00/99.99 on the lower side; orders go to the TRI file (file mode).
  /// </summary>
  public class MonolitTests
  {
    const string Code = "MNTT1";

    static void Sql(OdbcConnection db, string sql, params object[] args)
    {
      using (var cmd = new OdbcCommand(sql, db))
      {
        foreach (var a in args) cmd.Parameters.AddWithValue("p", a);
        cmd.ExecuteNonQuery();
      }
    }

    static OdbcConnection Db(bool glass = true)
    {
      var db = new OdbcConnection("DSN=privodkurz");
      db.Open();
      Sql(db, "delete from эмитенты where код_бумаги = ?", Code);
      Sql(db, "delete from стакан where инструмент = ?", Code);
      Sql(db, "delete from заявки where код_бумаги = ?", Code);
      Sql(db, "insert into эмитенты (id, предложение, спрос, код_бумаги, код_класса, шаг_цены, мин_цена, макс_цена) values (9601, ?, ?, ?, 'TQBR', '0.01', 90, 110)", 100.00, 100.05, Code);
      if (glass)
        foreach (var r in new[] { new object[] { 100.06, 20, 0 }, new object[] { 100.05, 10, 0 }, new object[] { 100.00, 0, 5 }, new object[] { 99.99, 0, 7 } })
          Sql(db, "insert into стакан (цена, предложение, спрос, инструмент) values (?, ?, ?, ?)", r[0], r[1], r[2], Code);
      return db;
    }

    static void Clean(OdbcConnection db)
    {
      Sql(db, "delete from эмитенты where код_бумаги = ?", Code);
      Sql(db, "delete from стакан where инструмент = ?", Code);
      Sql(db, "delete from заявки where код_бумаги = ?", Code);
      db.Dispose();
    }

    /// <summary>config.xml in file mode on the test's TRI file; configMNT.xml slot 0 on Code.</summary>
    static void Configure(WorkDir w, Action<CompanyDataMNT> mnt = null)
    {
      var s = Settings.Load();
      s.STr_API = false;
      s.TRIFileNameQ1 = w.Tri;
      Settings.Save(s);
      var m = SettingsMNT.Load();
      var funds = m.Funds;
      funds[0].ID = Code;
      if (mnt != null) mnt(funds[0]);
      m.Funds = funds;
      SettingsMNT.Save(m);
    }

    /// <summary>As StartMNT (FormNEmain.cs): constructor, events, accounts, FN, ID, ForSale, Demo, Lots; then shown.</summary>
    static FormMonolit Open(bool demo, Action<bool> active = null)
    {
      var f = new FormMonolit();
      if (active != null) f.MNT_IS_Event.ChLtEvent += (s, id, a) => { if (id == Code) active(a); };
      f.AccountMMVB = "ACC1";
      f.clientCodeMMVB = "CL1";
      f.FN = 0;
      var smnt = SettingsMNT.Load();
      f.ID = smnt.Funds[0].ID;
      f.ForSale = false;
      f.Demo = demo;
      f.Lots = demo ? 1 : smnt.Funds[0].Lots;
      f.AU_Take_Slide = smnt.Funds[0].AU_Take_Slide;
      f.Show();
      return f;
    }

    static object Call(FormMonolit f, string name, params object[] args)
    {
      return typeof(FormMonolit).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(f, args);
    }

    static T Get<T>(FormMonolit f, string name)
    {
      return (T)typeof(FormMonolit).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f);
    }

    /// <summary>
    /// Polls without pumping this thread: once started, Монолит's worker threads write to its
    /// labels and grid themselves, and under mono a control painted here at the same moment frees
    /// its back buffer twice in libgdiplus.
    /// </summary>
    static bool Wait(Func<bool> ok, int ms = 8000)
    {
      for (int t = 0; t < ms; t += 50)
      {
        if (ok()) return true;
        Thread.Sleep(50);
      }
      return false;
    }

    static DataGridView Grid(FormMonolit f) { return Get<DataGridView>(f, "dataGridViewMon"); }

    static string[] Ladder(FormMonolit f)
    {
      return Grid(f).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Tag).ToArray();
    }

    static int Row(FormMonolit f, string price) { return Array.IndexOf(Ladder(f), price); }

    static string[] Tri(WorkDir w) { return w.TriLines(); }

    static DataGridViewCellEventArgs Cell(FormMonolit f, int col, string price)
    {
      return new DataGridViewCellEventArgs(col, Row(f, price));
    }

    static bool Sent(WorkDir w, params string[] parts)
    {
      return Tri(w).Any(l => parts.All(p => l.Contains(p)));
    }

    /// <summary>
    /// The job: a click before Start does nothing; Start raises MNT_IS_Event(true) and draws the
    /// ladder from the glass; a click in the buy column at a price sends NEW_ORDER there, a click
    /// in Cancel at the price of an active order sends KILL_ORDER for it, Buy sends a market buy
    /// (10 steps under the upper limit); closing raises MNT_IS_Event(false).
    /// </summary>
    [Fact]
    public void Window_TradesFromItsLadder()
    {
      using (var w = new WorkDir())
      {
        var db = Db();
        try
        {
          Sql(db, "insert into заявки (id, номер_заявки, состояние, код_бумаги, количество, остаток, операция, цена) values (9601, 777001, 'Активна', ?, 3, 3, 'Купля', 99.98)", Code);
          Configure(w);
          bool? active = null;
          var f = Open(true, a => active = a);
          var grid = Grid(f);
          Call(f, "dataGridViewMon_CellClick", grid, new DataGridViewCellEventArgs(3, 15));
          Thread.Sleep(300);
          Assert.Empty(Tri(w));
          Assert.Null(active);

          Call(f, "buttonStart_Click", f, EventArgs.Empty);
          Assert.True(Wait(() => Row(f, "99.98") >= 0 && Equals(grid.Rows[Row(f, "99.98")].Cells[4].Value, 3)), string.Join("|", Ladder(f)));
          Assert.True(active);
          Assert.True(Row(f, "100.06") < Row(f, "100.05") && Row(f, "100.05") < Row(f, "100") && Row(f, "100") < Row(f, "99.99"));

          Call(f, "dataGridViewMon_CellClick", grid, new DataGridViewCellEventArgs(3, -1));   // a header: nothing
          Call(f, "dataGridViewMon_CellClick", grid, Cell(f, 3, "99.99"));
          Assert.True(Wait(() => Sent(w, "ACTION=NEW_ORDER", "OPERATION=B", "PRICE=99.99")), string.Join("\n", Tri(w)));

          Call(f, "dataGridViewMon_CellClick", grid, Cell(f, 5, "99.98"));
          Assert.True(Wait(() => Sent(w, "ACTION=KILL_ORDER", "ORDER_KEY=777001")), string.Join("\n", Tri(w)));

          Call(f, "buttonBuy_Click", f, EventArgs.Empty);
          Assert.True(Wait(() => Sent(w, "ACTION=NEW_ORDER", "OPERATION=B", "PRICE=109.9")), string.Join("\n", Tri(w)));

          f.Close();
          Assert.False(active);
        }
        finally { Clean(db); }
      }
    }

    /// <summary>
    /// The ladder takes the best prices of the glass (upper side from the lowest price with a
    /// volume in column 1, lower side from the highest with a volume in column 2), steps by the
    /// price step and keeps spread rows between them; it is redrawn when the glass changes. In
    /// virtual mode the same ladder comes from the best quotes in эмитенты.
    /// </summary>
    [Fact]
    public void Ladder_FromTheGlassAndItsChanges()
    {
      var expected = "100.13|100.12|100.11|100.1|100.09|100.08|100.07|100.06|100.05|100.04|100.01|100|99.99|99.98|99.97|99.96|99.95|99.94|99.93|99.92";
      using (var w = new WorkDir())
      {
        var db = Db();
        try
        {
          Configure(w);
          var f = Open(true);
          Call(f, "buttonStart_Click", f, EventArgs.Empty);
          Assert.True(Wait(() => string.Join("|", Ladder(f)) == expected), string.Join("|", Ladder(f)));
          Sql(db, "delete from стакан where инструмент = ? and цена > 100.04 and цена < 100.055", Code);
          Assert.True(Wait(() => Ladder(f)[8] == "100.06"), string.Join("|", Ladder(f)));
          Assert.Equal("100.05", Ladder(f)[9]);
          Assert.Equal("100.01", Ladder(f)[10]);
          f.Close();

          Sql(db, "delete from стакан where инструмент = ?", Code);
          Configure(w, m => { m.DM_Real = false; m.DM_Virtual = true; });
          f = Open(true);
          Call(f, "buttonStart_Click", f, EventArgs.Empty);
          Assert.True(Wait(() => string.Join("|", Ladder(f)) == expected), string.Join("|", Ladder(f)));
          f.Close();
        }
        finally { Clean(db); }
      }
    }

    /// <summary>
    /// Presets show on buttons P1..P6; a preset click sets the lot, tells the lot listeners (the
    /// launcher's lot sync) and saves it to configMNT.xml. Presets are off in Demo, so the window
    /// is opened here as a licensed one.
    /// </summary>
    [Fact]
    public void LotPresets_SetTheLotAndSaveIt()
    {
      using (var w = new WorkDir())
      {
        Configure(w, m => { m.PRE3 = 7; m.Lots = 2; });
        var f = Open(false);
        int told = 0;
        f.LotEvent.ChLtEvent += (s, lot, tr, fn) => told = lot;
        Assert.Equal("7", f.buttonP3.Text);
        Assert.Equal(2, f.Lots);
        Call(f, "buttonP3_Click", f.buttonP3, EventArgs.Empty);
        Assert.Equal(7, f.Lots);
        Assert.Equal(7, told);
        Assert.Equal(7, SettingsMNT.Load().Funds[0].Lots);
        f.Close();
      }
    }

    /// <summary>
    /// Demo trades one lot on a 20-row ladder, whatever the settings hold; the lot box is locked
    /// and an order sent from the ladder carries one lot even after the lot was set higher.
    /// </summary>
    [Fact]
    public void Demo_CapsTheLotAndTheLadder()
    {
      using (var w = new WorkDir())
      {
        var db = Db();
        try
        {
          Configure(w, m => { m.Lots = 5; m.GlassSize = 50; });
          var f = Open(true);
          Assert.Equal(1, f.Lots);
          Assert.False(f.numericUpDownLotCountF1.Enabled);
          Assert.Equal(20, Grid(f).Rows.Count);
          Call(f, "buttonStart_Click", f, EventArgs.Empty);
          // The ladder's prices stand before its loop runs; a click counts once it is started.
          Assert.True(Wait(() => Get<bool>(f, "StartStatus") && Row(f, "100") >= 0));
          f.Lots = 5;
          Call(f, "dataGridViewMon_CellClick", Grid(f), Cell(f, 3, "100"));
          Assert.True(Wait(() => Sent(w, "ACTION=NEW_ORDER", "PRICE=100;")), string.Join("\n", Tri(w)));
          Assert.True(Sent(w, "QUANTITY=1;"), string.Join("\n", Tri(w)));
          f.Close();
        }
        finally { Clean(db); }
      }
    }
  }
}
