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
          Sql(db, "insert into стакан (цена, покупка, продажа, инструмент) values (?, ?, ?, ?)", r[0], r[1], r[2], Code);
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

    static bool Wait(Func<bool> ok, int ms = 8000)
    {
      for (int t = 0; t < ms; t += 50)
      {
        Application.DoEvents();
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

    static string[] Tri(WorkDir w) { return File.ReadAllLines(w.Tri); }

    [Fact]
    public void Explore()
    {
      using (var w = new WorkDir())
      {
        var db = Db();
        try
        {
          Configure(w);
          bool? active = null;
          var f = Open(true, a => active = a);
          Call(f, "buttonStart_Click", f, EventArgs.Empty);
          Assert.True(Wait(() => Row(f, "100.05") >= 0), string.Join("|", Ladder(f)));
          Console.WriteLine(string.Join("|", Ladder(f)));
          Console.WriteLine("active " + active);
          f.Close();
          Console.WriteLine("active " + active);
        }
        finally { Clean(db); }
      }
    }
  }
}
