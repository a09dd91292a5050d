using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EvnoLix;
using Xunit;

namespace Tests
{
  // KugelBlitz (FormNUK, UserControlNUKE) in file mode against the database; instruments NUKA..NUKE.
  public class KugelBlitzTests
  {
    // One instrument of class TQBR, step 0.01, with its book, its position and (if last > 0) a trade.
    static void Instrument(int id, string code, double ask, double bid, int lots, double last)
    {
      Clean(code);
      Db.Sql("insert into эмитенты (id, предложение, спрос, код_бумаги, код_класса, шаг_цены) values (?, ?, ?, ?, 'TQBR', '0.01')", id, ask, bid, code);
      Db.Sql("insert into лимиты (код_бумаги, количество) values (?, ?)", code, lots);
      if (last > 0) Db.Sql("insert into сделки values (?, now(), 1, ?, ?, 'Купля', ?)", id, last, last, code);
    }

    static void Clean(string code)
    {
      foreach (string t in new[] { "эмитенты", "лимиты", "сделки", "стоп_заявки", "заявки" })
        Db.Sql("delete from " + t + " where код_бумаги = ?", code);
    }

    static void Config(WorkDir w, params CompanyDataNUK[] nuk)
    {
      var s = Settings.Load();
      s.TRIFileNameQ1 = w.Tri;
      s.ConnectionStringQ1 = "DSN=privodkurz";
      s.STr_API = false;
      Settings.Save(s);
      SettingsNUK.Save(new SettingsNUK { Funds = nuk });
    }

    // Waits (bounded) for a TRI line holding all parts; returns it or fails.
    static string Line(WorkDir w, params string[] parts)
    {
      for (int i = 0; i < 100; i++)
      {
        Application.DoEvents();
        string l = w.TriLines().FirstOrDefault(x => parts.All(x.Contains));
        if (l != null) return l;
        Thread.Sleep(50);
      }
      throw new Xunit.Sdk.XunitException("no TRI line with " + string.Join(", ", parts) + " in:\n" + string.Join("\n", w.TriLines()));
    }

    static int TransId(string line)
    {
      return int.Parse(line.Split(new[] { "TRANS_ID=" }, StringSplitOptions.None)[1].Split(';')[0]);
    }

    static Control On(TabPage tab, string text)
    {
      return tab.Controls.Cast<Control>().First(c => c.Text == text);
    }

    // As NUKE_START creates it: a started tab places its exchange stop at last trade − STOP_Level
    // points for the whole long, shows that price, Close sells the position, closing the window
    // withdraws the stop and answers OK.
    [Fact]
    public void TabPlacesStopShowsItAndClosesThePosition()
    {
      using (var w = new WorkDir())
      {
        Instrument(9201, "NUKA", 100.50, 100.40, 3, 100.37);
        Config(w, new CompanyDataNUK { ID = "NUKA", STOP_GET_LTR = true });
        var f = new FormNUK { Demo = false, AccountMMVB = "L01", clientCodeMMVB = "C7", AccountRTS = "R01", clientCodeRTS = "C8" };
        f.Show();
        TabPage tab = f.Controls.OfType<TabControl>().Single().TabPages[0];
        try
        {
          ((Button)On(tab, "Start")).PerformClick();
          string stop = Line(w, "NEW_STOP_ORDER", "SECCODE=NUKA");
          Assert.Contains("ACCOUNT=L01;", stop);
          Assert.Contains("OPERATION=S; QUANTITY=3; CLIENT_CODE=C7; STOPPRICE=100.27; PRICE=99.77;", stop);
          Db.Sql("insert into стоп_заявки values (9201, 77001, 'Активна', 'NUKA', ?, 3, 'Продажа', 100.27)", TransId(stop));
          Line(w, "STOPPRICE=100.27");
          for (int i = 0; i < 40 && tab.Controls.OfType<Label>().Single().Text != "100.27"; i++) { Application.DoEvents(); Thread.Sleep(50); }
          Assert.Equal("100.27", tab.Controls.OfType<Label>().Single().Text);
          Assert.Equal("Stop", On(tab, "Stop").Text);

          ((Button)On(tab, "Close")).PerformClick();
          string close = Line(w, "ACTION=NEW_ORDER", "SECCODE=NUKA");
          Assert.Contains("OPERATION=S; PRICE=100; QUANTITY=3;", close);
          Db.Sql("insert into заявки values (9201, 77002, 'Исполнена', 'NUKA', 'TQBR', ?, 3, 0, 300, 'Продажа', 100)", TransId(close));
        }
        finally { f.Close(); }
        Assert.Equal(DialogResult.OK, f.DialogResult);
        Line(w, "KILL_STOP_ORDER", "STOP_ORDER_KEY=77001");
        Assert.Equal("NUKA", SettingsNUK.Load().Funds[0].ID);
        Clean("NUKA");
      }
    }

    // Internal stop, long 3 less Null_Point 1: no trade to start from, so the ask less STOP_Level
    // points; it trails only past STOP_Level points; on a touch it sells at market, twice the
    // position when STOP_REVERSE; EV_D carries the tab number.
    [Fact]
    public void InternalStopTrailsAndReversesOnTouch()
    {
      using (var w = new WorkDir())
      {
        Instrument(9202, "NUKB", 100.00, 99.90, 3, 0);
        var uc = new UserControlNUKE { AccountMMVB = "L01", clientCodeMMVB = "C7", NUK = new CompanyDataNUK {
          ID = "NUKB", MODE_INT = true, MODE_EXT = false, PRICE_MID = false, STOP_TrailStat = true, STOP_REVERSE = true,
          STOP_GET_LTR = true, Null_Point = 1, SYS_GLOB_TabNum = 2, ConnectionString = "DSN=privodkurz", TRIFileName = w.Tri } };
        var seen = new List<string>();
        uc.EV_D.ChLtEvent += (s, tab, v) => { lock (seen) seen.Add(tab + ":" + v); };
        Func<string, bool> saw = x => { for (int i = 0; i < 60; i++) { lock (seen) if (seen.Contains(x)) return true; Thread.Sleep(50); } return false; };
        try
        {
          uc.START();
          Assert.True(saw("2:99.9"));
          Db.Sql("update эмитенты set предложение = 99.98 where id = 9202");
          Thread.Sleep(300);
          lock (seen) Assert.All(seen, x => Assert.Equal("2:99.9", x));
          Db.Sql("update эмитенты set предложение = 100.25 where id = 9202");
          Assert.True(saw("2:100.15"));
          Assert.Equal("", string.Join("\n", w.TriLines()));
          Db.Sql("update эмитенты set предложение = 100.10 where id = 9202");
          Assert.Contains("OPERATION=S; PRICE=99.6; QUANTITY=4;", Line(w, "ACTION=NEW_ORDER", "SECCODE=NUKB"));
        }
        finally { uc.START(); }
        Assert.False(uc.FLG_IsStart);
        Clean("NUKB");
      }
    }

    // Exchange stop with STOP_REVERSE: it covers twice the position and stays while the position
    // holds; a flip from long 3 to short 3 withdraws it and places the short's stop above the market.
    [Fact]
    public void ExternalReverseStopStaysAndFollowsAFlip()
    {
      using (var w = new WorkDir())
      {
        Instrument(9206, "NUKF", 100.50, 100.40, 3, 0);
        var uc = new UserControlNUKE { AccountMMVB = "L01", clientCodeMMVB = "C7", NUK = new CompanyDataNUK {
          ID = "NUKF", STOP_REVERSE = true, ConnectionString = "DSN=privodkurz", TRIFileName = w.Tri } };
        Func<int> kills = () => w.TriLines().Count(x => x.Contains("KILL_STOP_ORDER"));
        try
        {
          uc.START();
          string stop = Line(w, "NEW_STOP_ORDER", "OPERATION=S; QUANTITY=6;", "STOPPRICE=100.35;");
          Db.Sql("insert into стоп_заявки values (9206, 77011, 'Активна', 'NUKF', ?, 6, 'Продажа', 100.35)", TransId(stop));
          Thread.Sleep(1000);
          Assert.Equal(0, kills());
          Db.Sql("update лимиты set количество = -3 where код_бумаги = 'NUKF'");
          Line(w, "KILL_STOP_ORDER", "STOP_ORDER_KEY=77011");
          Db.Sql("update стоп_заявки set состояние = 'Снята' where номер_заявки = 77011");
          stop = Line(w, "NEW_STOP_ORDER", "OPERATION=B; QUANTITY=6;");
          Assert.Contains("STOPPRICE=100.55; PRICE=101.05;", stop);
          Db.Sql("insert into стоп_заявки values (9216, 77012, 'Активна', 'NUKF', ?, 6, 'Покупка', 100.55)", TransId(stop));
          Thread.Sleep(500);
          int n = kills();
          Thread.Sleep(1000);
          Assert.Equal(n, kills());
        }
        finally { uc.START(); }
        Clean("NUKF");
      }
    }

    // Through the window's menu: a second tab for another instrument, set in its settings dialog to
    // an internal trailing stop. Both tabs show their own stops, the second trails the price, and
    // configNUK.xml keeps both tabs.
    [Fact]
    public void SecondTabThroughItsSettings()
    {
      using (var w = new WorkDir())
      {
        Instrument(9204, "NUKD", 100.50, 100.40, 2, 0);
        Instrument(9205, "NUKE", 60.00, 59.90, 1, 0);
        Config(w, new CompanyDataNUK { ID = "NUKD" });
        var f = new FormNUK { Demo = true, AccountMMVB = "L01", clientCodeMMVB = "C7" };
        f.Show();
        TabControl tabs = f.Controls.OfType<TabControl>().Single();
        Func<string, ToolStripItem> menu = t => f.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
          .SelectMany(i => i.DropDownItems.Cast<ToolStripItem>().Concat(new[] { i })).First(i => i.Text == t);
        Func<TabPage, string, string> shows = (p, v) =>
        {
          for (int i = 0; i < 60 && p.Controls.OfType<Label>().Single().Text != v; i++) { Application.DoEvents(); Thread.Sleep(50); }
          return p.Controls.OfType<Label>().Single().Text;
        };
        try
        {
          ((Button)On(tabs.TabPages[0], "Start")).PerformClick();
          Assert.Contains("STOPPRICE=100.35;", Line(w, "NEW_STOP_ORDER", "SECCODE=NUKD"));
          menu("Добавить").PerformClick();
          TabPage tab = tabs.TabPages[1];
          tab.Controls.OfType<TextBox>().Single().Text = "NUKE";
          var timer = new System.Windows.Forms.Timer { Interval = 200 };
          timer.Tick += (o, e) =>
          {
            var d = Application.OpenForms.OfType<FormBlitzSets>().FirstOrDefault();
            if (d == null) return;
            timer.Stop();
            d.MODE_INT = true; d.STOP_TrailStat = true;
            d.AcceptButton.PerformClick();
          };
          timer.Start();
          menu("Настройки").PerformClick();
          ((Button)On(tab, "Start")).PerformClick();
          Assert.Equal("100.35", shows(tabs.TabPages[0], "100.35"));
          Assert.Equal("59.85", shows(tab, "59.85"));
          Db.Sql("update эмитенты set предложение = 60.20, спрос = 60.10 where id = 9205");
          Assert.Equal("60.05", shows(tab, "60.05"));
          Assert.DoesNotContain("SECCODE=NUKE", string.Join("\n", w.TriLines()));
        }
        finally { f.Close(); }
        CompanyDataNUK[] saved = SettingsNUK.Load().Funds;
        Assert.Equal(new[] { "NUKD", "NUKE" }, saved.Select(x => x.ID));
        Assert.True(saved[1].MODE_INT && saved[1].STOP_TrailStat);
        Clean("NUKD");
        Clean("NUKE");
      }
    }

    // Demo, as the launcher sets it: one lot whatever the position, reverse off even when the
    // settings ask for it, and Close sends nothing.
    [Fact]
    public void DemoStopsOneLotAndKeepsReverseOff()
    {
      using (var w = new WorkDir())
      {
        Instrument(9203, "NUKC", 50.10, 50.00, -4, 0);
        Config(w, new CompanyDataNUK { ID = "NUKC", STOP_REVERSE = true });
        var f = new FormNUK { Demo = true, AccountMMVB = "L01", clientCodeMMVB = "C7" };
        f.Show();
        TabPage tab = f.Controls.OfType<TabControl>().Single().TabPages[0];
        try
        {
          Assert.False(On(tab, "Reverse").Enabled);
          ((Button)On(tab, "Start")).PerformClick();
          Assert.Contains("OPERATION=B; QUANTITY=1; CLIENT_CODE=C7; STOPPRICE=50.15; PRICE=50.65;", Line(w, "NEW_STOP_ORDER", "SECCODE=NUKC"));
          ((Button)On(tab, "Close")).PerformClick();
          Thread.Sleep(300);
          Assert.DoesNotContain("ACTION=NEW_ORDER", string.Join("\n", w.TriLines()));
        }
        finally { f.Close(); }
        Assert.False(SettingsNUK.Load().Funds[0].STOP_REVERSE);
        Clean("NUKC");
      }
    }
  }
}
