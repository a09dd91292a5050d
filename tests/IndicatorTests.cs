using System;
using System.Data.Odbc;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvnoLix;
using Xunit;

namespace Tests
{
  /// <summary>
  /// Indicator windows (Индикаторы menu) created and set as the launcher does, on trades put in
  /// сделки for two instruments (INDA, INDB); INDN has none.
  /// </summary>
  public class IndicatorTests
  {
    static readonly string[] Codes = { "INDA", "INDB", "INDN" };

    static void Sql(string dsn, string sql, params object[] args)
    {
      using (var c = new OdbcConnection("DSN=" + dsn))
      {
        c.Open();
        var cmd = new OdbcCommand(sql, c);
        foreach (var a in args) cmd.Parameters.AddWithValue("p", a);
        cmd.ExecuteNonQuery();
      }
    }

    static void Clean()
    {
      foreach (var code in Codes)
      {
        Sql("kurzinfo", "delete from сделки where код_бумаги = ?", code);
        Sql("privodkurz", "delete from эмитенты where код_бумаги = ?", code);
      }
    }

    static void Trade(string code, string oper, int kol, double vol, double price)
    {
      Sql("kurzinfo", "insert into сделки select coalesce(max(id), 0) + 1, ?, ?, ?, ?, ?, ? from сделки",
          DateTime.Now, kol, vol, price, oper, code);
    }

    /// <summary>Creates and shows the window on its own thread, as the launcher's threads do.</summary>
    static Thread Run(Func<Form> make, Action<Form> set = null)
    {
      var t = new Thread(() => { var f = make(); set?.Invoke(f); f.ShowDialog(); });
      t.SetApartmentState(ApartmentState.STA);
      t.IsBackground = true;
      t.Start();
      return t;
    }

    static T Wait<T>(int ms = 10000) where T : Form
    {
      for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(50))
      {
        try
        {
          var f = Application.OpenForms.Cast<Form>().OfType<T>().FirstOrDefault(x => x.Visible && x.IsHandleCreated);
          if (f != null) return f;
        }
        catch (InvalidOperationException) { }
      }
      throw new TimeoutException(typeof(T).Name + " did not show");
    }

    /// <summary>Sets the dialog's fields on its own thread and closes it with the given result.</summary>
    static void Answer<T>(Action<T> set, DialogResult r = DialogResult.OK) where T : Form
    {
      var f = Wait<T>();
      f.Invoke((Action)(() => { set?.Invoke(f); f.DialogResult = r; }));
    }

    static object Get(Form f, string name)
    {
      return f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(f);
    }

    static string Text(Form f, string control)
    {
      return (string)f.Invoke((Func<string>)(() => ((Control)Get(f, control)).Text));
    }

    static void Until(Func<bool> cond, int ms = 8000)
    {
      for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(50))
        if (cond()) return;
      Assert.True(cond());
    }

    static void Close(Form f, Thread t)
    {
      try { f.Invoke((Action)f.Close); } catch (ObjectDisposedException) { } catch (InvalidOperationException) { }
      Assert.True(t.Join(5000));
    }

    static void Launch(Action body)
    {
      using (new WorkDir())
      {
        var si = SettingsInd.Load();
        si.Funds[0].Test = true;   // the launcher's menu items save Demo (fixed on) first
        SettingsInd.Save(si);
        Clean();
        try { body(); } finally { Clean(); }
      }
    }

    [Fact]
    public void Nastroenie_CountsBuysAndSellsArrivingInItsWindow()
    {
      Launch(() =>
      {
        Trade("INDA", "Купля", 1, 10, 100);  // before the start: not counted
        var t = Run(() => new FormInd());
        Answer<FormNastrSet>(d => { d.ID = "INDA"; d.NastTime = 60; d.RefreshX = 30; d.IOrub = true; d.FilterRUB = true; d.NastOtsekat = 0; });
        var w = Wait<FormInd>();
        Thread.Sleep(500);
        Trade("INDA", "Купля", 2, 100, 100);
        Trade("INDA", "Купля", 1, 100, 100);
        Trade("INDA", "Купля", 3, 100, 100);
        Trade("INDA", "Продажа", 5, 300, 100);
        Trade("INDB", "Продажа", 5, 900, 100);
        Until(() => Text(w, "labelBuy") == "3" && Text(w, "labelSell") == "1");
        Assert.Equal("300", Text(w, "labelBuyVol"));
        Assert.Equal("300", Text(w, "labelSellVol"));
        // 75% of the trades are buys: the buy bar moves by half the lead.
        Assert.Equal(25, ((ProgressBar.XpProgressBar)Get(w, "progressBarLotBuy")).Position);
        Assert.Equal("75%", Text(w, "progressBarLotBuy"));
        Assert.Equal(0, ((ProgressBar.XpProgressBar)Get(w, "progressBarLotBuyVol")).Position);
        Close(w, t);
      });
    }
  }
}
