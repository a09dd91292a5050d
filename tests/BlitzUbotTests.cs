using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvnoLix;
using Xunit;

namespace Tests
{
  /// <summary>
  /// BLITZ (stop keeper) and U-bot windows against the database and the TRI file; the test plays
  /// the terminal: it books each transaction the windows write into the order tables.
  /// </summary>
  public class BlitzUbotTests
  {
    const string BLZ = "BLZTST", UBT = "UBTTST";

    static void Exec(OdbcConnection db, string sql, params object[] args)
    {
      using (var cmd = new OdbcCommand(sql, db))
      {
        foreach (var a in args) cmd.Parameters.AddWithValue("p" + cmd.Parameters.Count, a);
        cmd.ExecuteNonQuery();
      }
    }

    static OdbcConnection Db()
    {
      var db = new OdbcConnection("DSN=privodkurz");
      db.Open();
      Clean(db);
      return db;
    }

    static void Clean(OdbcConnection db)
    {
      foreach (var t in new[] { "эмитенты", "лимиты", "заявки", "стоп_заявки" })
        Exec(db, "delete from " + t + " where код_бумаги in (?, ?)", BLZ, UBT);
      Exec(db, "delete from стакан where инструмент = ?", UBT);
      Exec(db, "delete from инд where код_бумаги = 'MICEXINDEXCF'");
    }

    static void Settings(WorkDir w)
    {
      var s = EvnoLix.Settings.Load();
      s.TRIFileNameQ1 = w.Tri;
      EvnoLix.Settings.Save(s);
    }

    /// <summary>Pumps the window's messages and books new transactions until the condition holds.</summary>
    static void Pump(Terminal t, Func<bool> until, int seconds = 20)
    {
      var end = DateTime.Now.AddSeconds(seconds);
      while ((until == null || !until()) && DateTime.Now < end)
      {
        Application.DoEvents();
        t.Step();
        System.Threading.Thread.Sleep(20);
      }
      if (until != null) Assert.True(until(), "timed out; transactions:\n" + string.Join("\n", t.Lines));
    }

    static void Click(Form f, string button)
    {
      ((Button)f.GetType().GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick();
    }

    /// <summary>Books each TRI line: stop orders become active; buys and market orders fill; limit sells rest; kills cancel.</summary>
    class Terminal
    {
      readonly string tri; readonly OdbcConnection db; int done, num = 900000;
      public readonly List<string> Lines = new List<string>();
      public readonly Dictionary<string, int> Num = new Dictionary<string, int>();
      public Terminal(string tri, OdbcConnection db) { this.tri = tri; this.db = db; }

      public static string Val(string line, string key)
      {
        var m = System.Text.RegularExpressions.Regex.Match(line, "(^|; )" + key + "=([^;]*);");
        return m.Success ? m.Groups[2].Value : null;
      }

      public void Step()
      {
        string[] all;
        using (var fs = new FileStream(tri, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
          all = new StreamReader(fs).ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        for (; done < all.Length; done++)
        {
          string l = all[done].Trim(); Lines.Add(l); num++;
          string act = Val(l, "ACTION"), sec = Val(l, "SECCODE");
          int trid = int.Parse(Val(l, "TRANS_ID")); Num[trid.ToString()] = num;
          if (act == "NEW_STOP_ORDER")
            Exec(db, "insert into стоп_заявки values (?, ?, 'Активна', ?, ?, ?, ?, ?)", num, num, sec, trid,
                 int.Parse(Val(l, "QUANTITY")), Val(l, "OPERATION"), double.Parse(Val(l, "STOPPRICE"), CultureInfo.InvariantCulture));
          else if (act == "KILL_STOP_ORDER")
            Exec(db, "update стоп_заявки set состояние = 'Снята' where номер_заявки = ?", int.Parse(Val(l, "STOP_ORDER_KEY")));
          else if (act == "KILL_ORDER")
            Exec(db, "update заявки set состояние = 'Снята' where номер_заявки = ?", int.Parse(Val(l, "ORDER_KEY")));
          else if (act == "NEW_ORDER")
          {
            int q = int.Parse(Val(l, "QUANTITY"));
            bool rest = Val(l, "OPERATION") == "S" && Val(l, "TYPE") == "L";
            Exec(db, "insert into заявки values (?, ?, ?, ?, '', ?, ?, ?, 0, ?, ?)", num, num, rest ? "Активна" : "Исполнена", sec, trid,
                 q, rest ? q : 0, Val(l, "OPERATION"), double.Parse(Val(l, "PRICE"), CultureInfo.InvariantCulture));
          }
        }
      }
    }

    static FormBlitz NewBlitz(bool trail)
    {
      var sb = new SettingsBLZ();
      var c = sb.GetFundsList()[0];
      c.ID = BLZ; c.STOP_Level = 10; c.STOP_TrailStat = trail;
      SettingsBLZ.Save(sb);
      // as the launcher's BLZ_START creates it
      var f = new FormBlitz();
      f.Demo = true;
      f.AccountMMVB = "ACM"; f.clientCodeMMVB = "CCM"; f.AccountRTS = "ACR"; f.clientCodeRTS = "CCR";
      f.AccountD1 = "AD1"; f.clientCodeD1 = "CD1"; f.AccountD2 = "AD2"; f.clientCodeD2 = "CD2";
      f.textBoxID.CharacterCasing = CharacterCasing.Upper;
      f.Show();
      return f;
    }

    [Fact]
    public void Blitz_PlacesStopBelowLongPositionAndTrailsIt()
    {
      using (var w = new WorkDir())
      using (var db = Db())
        try
        {
          Settings(w);
          Exec(db, "insert into эмитенты (id, предложение, спрос, код_бумаги, код_класса, шаг_цены) values (?, ?, ?, ?, 'TQBR', '0.01')", 80801, 100.02, 99.98, BLZ);
          Exec(db, "insert into лимиты values (?, ?)", BLZ, 3);
          var t = new Terminal(w.Tri, db);
          var f = NewBlitz(true);
          Click(f, "buttonStart");
          Assert.True(f.FLAG_START);

          // mid 100.00, 10 points of 0.01 below; Demo caps the position at one lot
          Pump(t, () => t.Lines.Any(l => l.Contains("NEW_STOP_ORDER")));
          string first = t.Lines.Single(l => l.Contains("NEW_STOP_ORDER"));
          Assert.Equal("S", Terminal.Val(first, "OPERATION"));
          Assert.Equal("1", Terminal.Val(first, "QUANTITY"));
          Assert.Equal(99.9, double.Parse(Terminal.Val(first, "STOPPRICE"), CultureInfo.InvariantCulture), 6);

          // a move of less than level + STOP_EXT_RMV keeps the stop
          Exec(db, "update эмитенты set предложение = 100.22, спрос = 100.18 where id = 80801");
          Pump(t, null, 2);
          Assert.Single(t.Lines);

          // past it the stop is killed and placed again under the new price
          Exec(db, "update эмитенты set предложение = 100.52, спрос = 100.48 where id = 80801");
          Pump(t, () => t.Lines.Count(l => l.Contains("NEW_STOP_ORDER")) == 2);
          Assert.Contains(t.Lines, l => Terminal.Val(l, "STOP_ORDER_KEY") == t.Num[Terminal.Val(first, "TRANS_ID")].ToString());
          string second = t.Lines.Last(l => l.Contains("NEW_STOP_ORDER"));
          Assert.Equal(100.4, double.Parse(Terminal.Val(second, "STOPPRICE"), CultureInfo.InvariantCulture), 6);

          f.Close();
          Assert.False(f.FLAG_START);
        }
        finally { Clean(db); }
    }

    [Fact]
    public void Blitz_RefusesToStartWithoutLimitsRow()
    {
      using (var w = new WorkDir())
      using (var db = Db())
        try
        {
          Settings(w);
          Exec(db, "insert into эмитенты (id, предложение, спрос, код_бумаги, код_класса, шаг_цены) values (?, ?, ?, ?, 'TQBR', '0.01')", 80801, 100.02, 99.98, BLZ);
          var f = NewBlitz(false);
          int boxes = 0;
          var timer = new Timer { Interval = 200 };
          timer.Tick += (s, e) => { foreach (Form o in Application.OpenForms.Cast<Form>().ToList()) if (o != f) { boxes++; o.Close(); } };
          timer.Start();
          Click(f, "buttonStart");
          timer.Stop();
          Assert.Equal(1, boxes);
          Assert.False(f.FLAG_START);
          Assert.Equal("", File.ReadAllText(w.Tri));
          f.Close();
        }
        finally { Clean(db); }
    }
  }
}
