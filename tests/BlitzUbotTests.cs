/*
 * Runs the BLITZ and U-bot windows against real database tables through the "privodkurz" DSN.
 * Terminal rereads the TRI file the windows append to and turns each new line into rows in the
 * order tables. Pump calls Terminal.Step in a loop until a condition holds or time runs out. Each
 * test saves settings before creating its window, cleans its rows before starting and again in
 * finally, and asserts on the booked lines and on the database state.
 */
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
    /// <summary>
    /// Every row these tests insert uses one of these codes, so Clean can remove them all by code.
    /// </summary>
    const string BLZ = "BLZTST", UBT = "UBTTST";

    static void Exec(OdbcConnection db, string sql, params object[] args)
    {
      using (var cmd = new OdbcCommand(sql, db))
      {
        // ODBC binds "?" markers by position; the names p0, p1… only need to be distinct, but the
        // argument order must match the order of the markers.
        foreach (var a in args) cmd.Parameters.AddWithValue("p" + cmd.Parameters.Count, a);
        cmd.ExecuteNonQuery();
      }
    }

    static OdbcConnection Db()
    {
      var db = new OdbcConnection("DSN=privodkurz");
      db.Open();
      // Removes rows left by an earlier failed run before the test adds its own.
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
      // Points the TRI file at the work directory's file, so the windows write where Terminal
      // reads.
      s.TRIFileNameQ1 = w.Tri;
      EvnoLix.Settings.Save(s);
    }

    /// <summary>
    /// Books new transactions until the condition holds. The window is not pumped meanwhile: its
    /// worker threads write its controls themselves, and under mono a control painted at the same
    /// moment frees its back buffer twice in libgdiplus.
    /// </summary>
    static void Pump(Terminal t, Func<bool> until, int seconds = 20)
    {
      var end = DateTime.Now.AddSeconds(seconds);
      // With a null condition, the loop runs for the full time. Tests use this to let time pass
      // and then assert that nothing new was written.
      while ((until == null || !until()) && DateTime.Now < end)
      {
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
      /// <summary>
      /// done counts the lines already booked, so each Step books only new lines. num starts at
      /// 900000 and goes up by one per line; it serves as both row id and order number.
      /// </summary>
      readonly string tri; readonly OdbcConnection db; int done, num = 900000;
      public bool FillAll;
      public readonly List<string> Lines = new List<string>();
      /// <summary>
      /// Maps each TRANS_ID to the number booked for it, so a test can check that a kill names the
      /// right order. A repeated TRANS_ID keeps the later number.
      /// </summary>
      public readonly Dictionary<string, int> Num = new Dictionary<string, int>();
      public Terminal(string tri, OdbcConnection db) { this.tri = tri; this.db = db; }

      public static string Val(string line, string key)
      {
        // The key must start the line or follow "; ", and its value runs up to the next ';'.
        // Example: Val("ACTION=NEW_ORDER; OPERATION=S;", "OPERATION") gives "S". A key that is
        // missing, or a value with no closing ';', gives null.
        var m = System.Text.RegularExpressions.Regex.Match(line, "(^|; )" + key + "=([^;]*);");
        return m.Success ? m.Groups[2].Value : null;
      }

      public void Step()
      {
        string[] all;
        // FileShare.ReadWrite lets this read succeed while the window still holds the file open
        // for writing.
        using (var fs = new FileStream(tri, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
          all = new StreamReader(fs).ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        for (; done < all.Length; done++)
        {
          // Trim removes any '\r' that the split on '\n' leaves behind.
          string l = all[done].Trim(); Lines.Add(l); num++;
          string act = Val(l, "ACTION"), sec = Val(l, "SECCODE");
          // A line without TRANS_ID makes int.Parse throw, which ends the test.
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
            // Only a limit sell stays active, and only while FillAll is false. Every other order
            // is inserted as filled with a remaining balance of 0.
            bool rest = !FillAll && Val(l, "OPERATION") == "S" && Val(l, "TYPE") == "L";
            // The values are positional, so their order must match the column order of the order
            // table.
            Exec(db, "insert into заявки values (?, ?, ?, ?, '', ?, ?, ?, 0, ?, ?)", num, num, rest ? "Активна" : "Исполнена", sec, trid,
                 q, rest ? q : 0, Val(l, "OPERATION"), double.Parse(Val(l, "PRICE"), CultureInfo.InvariantCulture));
          }
        }
      }
    }

    /// <summary>Mid 100.00 at a step of 0.01; with limits, a position of 3 lots.</summary>
    static void BlitzRows(WorkDir w, OdbcConnection db, bool limits)
    {
      Settings(w);
      // Ask 100.02 and bid 99.98 give a mid of 100.00.
      Exec(db, "insert into эмитенты (id, предложение, спрос, код_бумаги, код_класса, шаг_цены) values (?, ?, ?, ?, 'TQBR', '0.01')", 80801, 100.02, 99.98, BLZ);
      if (limits) Exec(db, "insert into лимиты values (?, ?)", BLZ, 3);
    }

    static FormBlitz NewBlitz(bool trail, bool inner = false)
    {
      var sb = new SettingsBLZ();
      var c = sb.GetFundsList()[0];
      // Stop level 10 points, in trailing or fixed mode; inner selects the internal mode and
      // otherwise the external one.
      c.ID = BLZ; c.STOP_Level = 10; c.STOP_TrailStat = trail; c.MODE_INT = inner; c.MODE_EXT = !inner;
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
          BlitzRows(w, db, true);
          var t = new Terminal(w.Tri, db);
          var f = NewBlitz(true);
          // The click runs the Start handler synchronously; FLAG_START shows whether it started.
          Click(f, "buttonStart");
          Assert.True(f.FLAG_START);

          // mid 100.00, 10 points of 0.01 below; Demo caps the position at one lot
          Pump(t, () => t.Lines.Any(l => l.Contains("NEW_STOP_ORDER")));
          string first = t.Lines.Single(l => l.Contains("NEW_STOP_ORDER"));
          Assert.Equal("S", Terminal.Val(first, "OPERATION"));
          Assert.Equal("1", Terminal.Val(first, "QUANTITY"));
          // 100.00 - 10 × 0.01 = 99.90.
          Assert.Equal(99.9, double.Parse(Terminal.Val(first, "STOPPRICE"), CultureInfo.InvariantCulture), 6);

          // a move of less than level + STOP_EXT_RMV keeps the stop
          Exec(db, "update эмитенты set предложение = 100.22, спрос = 100.18 where id = 80801");
          // The mid is now 100.20, a move of 20 points, and still only the first stop is on file.
          Pump(t, null, 2);
          Assert.Single(t.Lines);

          // past it the stop is killed and placed again under the new price
          Exec(db, "update эмитенты set предложение = 100.52, спрос = 100.48 where id = 80801");
          // The mid is now 100.50; the test waits for a second stop order.
          Pump(t, () => t.Lines.Count(l => l.Contains("NEW_STOP_ORDER")) == 2);
          // Some line kills the first stop by the number Terminal booked for it.
          Assert.Contains(t.Lines, l => Terminal.Val(l, "STOP_ORDER_KEY") == t.Num[Terminal.Val(first, "TRANS_ID")].ToString());
          string second = t.Lines.Last(l => l.Contains("NEW_STOP_ORDER"));
          // 100.50 - 0.10 = 100.40.
          Assert.Equal(100.4, double.Parse(Terminal.Val(second, "STOPPRICE"), CultureInfo.InvariantCulture), 6);

          f.Close();
          // Closing the window clears FLAG_START.
          Assert.False(f.FLAG_START);
        }
        finally { Clean(db); }
    }

    [Fact]
    public void Blitz_InternalStopFollowsThePriceAndSellsWhenHit()
    {
      using (var w = new WorkDir())
      using (var db = Db())
        try
        {
          BlitzRows(w, db, true);
          // FillAll makes the final limit sell fill at once instead of resting.
          var t = new Terminal(w.Tri, db) { FillAll = true };
          var f = NewBlitz(true, true);
          Click(f, "buttonStart");
          // In internal mode the level shows in STstring instead of being sent: 100.00 - 0.10 =
          // 99.9, and after the move to mid 100.30 it becomes 100.2.
          Pump(t, () => f.STstring == "99.9");
          Exec(db, "update эмитенты set предложение = 100.32, спрос = 100.28 where id = 80801");
          Pump(t, () => f.STstring == "100.2");
          // a fall that stays above the moved level keeps the position
          Exec(db, "update эмитенты set предложение = 100.27, спрос = 100.23 where id = 80801");
          Pump(t, null, 1);
          // No line at all: the internal stop writes nothing to the TRI file while the price stays
          // above its level.
          Assert.Empty(t.Lines);
          Exec(db, "update эмитенты set предложение = 100.22, спрос = 100.18 where id = 80801");
          // The mid 100.20 reaches the level, and the first line written is a sell of one lot at
          // the asserted price.
          Pump(t, () => t.Lines.Count > 0);
          Assert.Equal(new[] { "NEW_ORDER", "S", "1", "99.72" }, new[] { "ACTION", "OPERATION", "QUANTITY", "PRICE" }.Select(k => Terminal.Val(t.Lines[0], k)));
          f.Close();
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
          BlitzRows(w, db, false);
          var f = NewBlitz(false);
          int boxes = 0;
          // A message box shown during the click runs its own modal loop, so this timer still
          // ticks. It closes every other open form and counts them.
          var timer = new Timer { Interval = 200 };
          timer.Tick += (s, e) => { foreach (Form o in Application.OpenForms.Cast<Form>().ToList()) if (o != f) { boxes++; o.Close(); } };
          timer.Start();
          Click(f, "buttonStart");
          timer.Stop();
          Assert.Equal(1, boxes);
          Assert.False(f.FLAG_START);
          // The TRI file stays empty: nothing was sent.
          Assert.Equal("", File.ReadAllText(w.Tri));
          f.Close();
        }
        finally { Clean(db); }
    }
    /// <summary>
    /// rows are flat triples, for example Glass(db, 100000, 0, 5, 100010, 5, 0) gives two levels.
    /// The single transaction keeps the window from reading a half-replaced book.
    /// </summary>
    static void Glass(OdbcConnection db, params int[] rows)
    {
      // rows: price, column 1 volume, column 2 volume; replaced in one transaction
      using (var tr = db.BeginTransaction())
      {
        using (var del = new OdbcCommand("delete from стакан where инструмент = ?", db, tr))
        { del.Parameters.AddWithValue("p0", UBT); del.ExecuteNonQuery(); }
        for (int i = 0; i < rows.Length; i += 3)
          using (var ins = new OdbcCommand("insert into стакан values (?, ?, ?, ?)", db, tr))
          {
            ins.Parameters.AddWithValue("p0", (double)rows[i]); ins.Parameters.AddWithValue("p1", rows[i + 1]);
            ins.Parameters.AddWithValue("p2", rows[i + 2]); ins.Parameters.AddWithValue("p3", UBT);
            ins.ExecuteNonQuery();
          }
        tr.Commit();
      }
    }

    [Fact]
    public void Ubot_BuysAtSupportPlacesCloseAndStopsOutOnDrawdown()
    {
      using (var w = new WorkDir())
      using (var db = Db())
        try
        {
          Settings(w);
          var su = new SettingsUBT();
          var c = su.GetFundsList()[0];
          c.ID = UBT; c.EXE_ORDER_STATUS = true; c.AN_SPRD = 20;
          // Order-book thresholds, in lots, for support depth and size. The kill-related
          // thresholds on the next line are set to 1000.
          c.PB_Deep = 100; c.PB_Size_POD = 50; c.PB_Size_MINoESH = 10; c.PB_Size_ESH = 50;
          c.SB_KILLER_ORDER = 1000; c.SB_SUMKILL_ORDERS = 1000; c.S1_CLOSE_KILLER_LOT = 1000;
          SettingsUBT.Save(su);
          // Index value 1500; the window compares the book's mid against it.
          Exec(db, "insert into инд (id, код_бумаги, значение) values (80803, 'MICEXINDEXCF', 1500)");
          // Futures instrument with a price step of 10 and no price limits yet.
          Exec(db, "insert into эмитенты (id, код_бумаги, код_класса, шаг_цены) values (80802, ?, 'SPBFUT', '10')", UBT);
          Glass(db, 100000, 0, 5, 100010, 5, 0);
          var t = new Terminal(w.Tri, db);

          var f = new FormUBTmain();
          f.Show();
          Click(f, "buttonStart");
          // the ratio to the index is taken on the first book; outside the price limits nothing is sent
          Pump(t, null, 2);
          Exec(db, "update эмитенты set мин_цена = 90000, макс_цена = 110000 where id = 80802");
          Pump(t, null, 1);
          Assert.Empty(t.Lines);

          // support 50+50 lots under the ask, mid down 20 against the index: buy on the second cluster
          Glass(db, 99960, 0, 50, 99970, 0, 50, 99980, 0, 5, 99990, 5, 0, 100000, 5, 0);
          // Two lines are expected: the buy and, once it is booked as filled, the closing sell.
          Pump(t, () => t.Lines.Count == 2);
          Assert.Equal(new[] { "B", "99970", "1" }, new[] { "OPERATION", "PRICE", "QUANTITY" }.Select(k => Terminal.Val(t.Lines[0], k)));
          // filled: the closing order rests at ask minus the snapped spread to the index
          Assert.Equal(new[] { "S", "L", "100000" }, new[] { "OPERATION", "TYPE", "PRICE" }.Select(k => Terminal.Val(t.Lines[1], k)));

          // ask 40 under the opening price (S1_CLOSE_PROSADKA 30): the close is killed and the lot sold at market
          Glass(db, 99900, 0, 50, 99910, 0, 50, 99940, 0, 5, 99960, 5, 0, 99970, 5, 0);
          Pump(t, () => t.Lines.Count == 4);
          // The third line kills the closing order by the number booked for it.
          Assert.Equal(t.Num[Terminal.Val(t.Lines[1], "TRANS_ID")].ToString(), Terminal.Val(t.Lines[2], "ORDER_KEY"));
          Assert.Equal(new[] { "S", "M", "99640" }, new[] { "OPERATION", "TYPE", "PRICE" }.Select(k => Terminal.Val(t.Lines[3], k)));
          // The bot writes its log to the working directory; the test waits for the drawdown
          // message.
          Pump(t, () => File.Exists("UbotLoG.txt") && File.ReadAllText("UbotLoG.txt").Contains("Убыточная просадка"));
          // only the 20-point spread reached AN_SPRD
          Assert.Equal(new[] { "20" }, File.ReadAllLines("UbotSPRD.txt").Select(l => l.Split(' ').Last()));

          // The second click stops the bot. After closing, another second passes with no new line.
          Click(f, "buttonStart");
          f.Close();
          Pump(t, null, 1);
          Assert.Equal(4, t.Lines.Count);
        }
        finally { Clean(db); }
    }

    static ArrayList Book(params double[] prices)
    {
      // Each price becomes a level of volume 1, in the ArrayList form M02 takes.
      return new ArrayList(prices.Select(p => new MNT_GL_ITEM { Price = p, Vol = 1 }).ToList());
    }

    [Fact]
    public void Ubot_M2SpreadEntryNeedsSpreadAndTrendAndMirrorsBothSides()
    {
      using (new WorkDir())
      {
        var f = new FormUBTmain();
        f.UBT.M2_SPRD = 20; f.UBT.M2_FILTER = 10; f.UBT.M2_OTS = 5;
        var pr = new MonolitPrice { ask = 100000, bid = 100020 };
        double buy, sell;
        // a mirrored book: levels 10 behind the best on each side
        Func<ArrayList> below = () => Book(99990, 100000), above = () => Book(100020, 100030);

        // The trend sign in RES_MM picks the side: up gives only a buy price, down only a sell
        // price, and zero gives neither.
        f.RES_MM = 1; f.M02(below(), above(), pr, out buy, out sell);
        Assert.Equal(new[] { 100005.0, 0 }, new[] { buy, sell });
        f.RES_MM = -1; f.M02(below(), above(), pr, out buy, out sell);
        Assert.Equal(new[] { 0, 100015.0 }, new[] { buy, sell });
        f.RES_MM = 0; f.M02(below(), above(), pr, out buy, out sell);
        Assert.Equal(new[] { 0.0, 0 }, new[] { buy, sell });
        // the next level further than M2_FILTER: no entry
        f.RES_MM = 1; f.M02(Book(99980, 100000), above(), pr, out buy, out sell);
        Assert.Equal(0, buy);
        // spread under M2_SPRD: no entry
        f.UBT.M2_SPRD = 30; f.RES_MM = -1; f.M02(below(), above(), pr, out buy, out sell);
        Assert.Equal(0, sell);
      }
    }

    [Fact]
    public void Ubot_M2OrderStopsOnOpposingTrendOrStaleNeutral()
    {
      using (new WorkDir())
      {
        var f = new FormUBTmain();
        f.UBT.M2_MMSTOPTIME = 30;
        // now is seconds since midnight. stale started 60 s earlier, more than M2_MMSTOPTIME 30,
        // while fresh starts now.
        int now = DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;
        var fresh = new UBT_ORDER { SOUL = 2, TimeStart = now };
        var stale = new UBT_ORDER { SOUL = 2, TimeStart = now - 60 };
        // With SOUL 2, an up trend keeps even the stale order, a neutral trend keeps only the
        // fresh one, and a down trend stops even the fresh one.
        f.RES_MM = 1; Assert.True(f.M02MID(stale));
        f.RES_MM = 0; Assert.True(f.M02MID(fresh)); Assert.False(f.M02MID(stale));
        f.RES_MM = -1; Assert.False(f.M02MID(fresh));
        // SOUL 20 mirrors this: a down trend keeps the stale order, an up trend stops the fresh
        // one, and a neutral trend stops the stale one.
        fresh.SOUL = 20; stale.SOUL = 20;
        Assert.True(f.M02MID(stale));
        f.RES_MM = 1; Assert.False(f.M02MID(fresh));
        f.RES_MM = 0; Assert.False(f.M02MID(stale));
      }
    }
  }
}
