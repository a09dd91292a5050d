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

    static void Quote(string code, double first, double second, string step)
    {
      Sql("privodkurz", "insert into эмитенты (id, предложение, спрос, код_бумаги, код_класса, шаг_цены) select coalesce(max(id), 0) + 1, ?, ?, ?, 'TQBR', ? from эмитенты",
          first, second, code, step);
    }

    /// <summary>
    /// Creates the window on its own thread, as the launcher makes it, and shows it there. A window
    /// whose worker threads write its controls themselves is not pumped while it is open, and its
    /// workers, which read сделки or эмитенты first, wait for those tables until it is shown (under
    /// mono a control that one thread lays out or paints while another writes it corrupts
    /// libgdiplus): Close closes it on its thread. A window run by its timers, or whose workers
    /// pass their writes to its thread (pump), is shown modal.
    /// </summary>
    static Thread Run(Func<Form> make, bool pump = false)
    {
      failed = null;
      quit = false;
      modal = pump;
      var t = new Thread(() =>
      {
        try
        {
          Form f;
          if (pump) { make().ShowDialog(); return; }
          using (var gate = new OdbcConnection("DSN=privodkurz"))
          {
            gate.Open();
            using (var tr = gate.BeginTransaction())
            {
              new OdbcCommand("lock table сделки, эмитенты", gate, tr).ExecuteNonQuery();
              f = make();
              f.Show();
            }
          }
          while (!quit) Thread.Sleep(20);
          f.Close();
        }
        catch (Exception e) { failed = e; }
      });
      t.SetApartmentState(ApartmentState.STA);
      t.IsBackground = true;
      t.Start();
      return t;
    }

    static Exception failed;
    static volatile bool quit, modal;

    static T Wait<T>(int ms = 10000) where T : Form
    {
      for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(50))
      {
        if (failed != null) throw new Exception("window thread failed", failed);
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

    /// <summary>Shows a settings dialog, answers it with OK and returns it for reading back.</summary>
    static T Dialog<T>(Action<T> answer) where T : Form, new()
    {
      T d = null;
      var t = Run(() => d = new T(), true);
      Answer(answer);
      Assert.True(t.Join(5000));
      return d;
    }

    static object Get(Form f, string name)
    {
      return f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(f);
    }

    /// <summary>Reads a control's text; on a pumped window through its thread, between two of its refreshes.</summary>
    static string Text(Form f, string control)
    {
      var c = (Control)Get(f, control);
      return modal ? (string)f.Invoke((Func<string>)(() => c.Text)) : c.Text;
    }

    static void Until(Func<bool> cond, int ms = 8000)
    {
      // Pumps this thread too: the launcher shows its module windows on its own thread.
      for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(50), Application.DoEvents())
        if (cond()) return;
      Assert.True(cond());
    }

    /// <summary>Closes the window on its thread and waits for that thread and the window's workers to end.</summary>
    static void Close(Form f, Thread t)
    {
      quit = true;
      if (modal)
        try { f.Invoke((Action)f.Close); } catch (ObjectDisposedException) { } catch (InvalidOperationException) { }
      Assert.True(t.Join(5000));
      foreach (var w in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(Thread)))
        Assert.True(((Thread)w.GetValue(f))?.Join(5000) ?? true, w.Name);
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
        var t = Run(() => new FormInd(), true);
        Answer<FormNastrSet>(d => { d.ID = "INDA"; d.NastTime = 60; d.RefreshX = 30; d.IOrub = true; d.FilterRUB = true; d.NastOtsekat = 50; });
        var w = Wait<FormInd>();
        Thread.Sleep(500);
        Trade("INDA", "Купля", 2, 100, 100);
        Trade("INDA", "Купля", 1, 100, 100);
        Trade("INDA", "Купля", 3, 100, 100);
        Trade("INDA", "Продажа", 5, 300, 100);
        Trade("INDA", "Продажа", 5, 50, 100);   // not above the cut-off of 50
        Trade("INDB", "Продажа", 5, 900, 100);
        Until(() => Text(w, "labelBuy") == "3" && Text(w, "labelSell") == "1");
        Assert.Equal("300", Text(w, "labelBuyVol"));
        Assert.Equal("300", Text(w, "labelSellVol"));
        // 75% of the trades are buys: the buy bar moves by half the lead.
        Assert.Equal(25, (int)w.Invoke((Func<int>)(() => ((ProgressBar.XpProgressBar)Get(w, "progressBarLotBuy")).Position)));
        Assert.Equal("75%", Text(w, "progressBarLotBuy"));
        Assert.Equal(0, (int)w.Invoke((Func<int>)(() => ((ProgressBar.XpProgressBar)Get(w, "progressBarLotBuyVol")).Position)));
        Close(w, t);
      });
    }
    [Fact]
    public void Trio_ShortWindowEmptiesFirst()
    {
      Launch(() =>
      {
        Trade("INDA", "Купля", 1, 10, 100);
        var t = Run(() => new FormIndTrio(), true);
        // Demo (fixed on) sets the windows to 30, 20 and 10 s whatever the dialog holds.
        Answer<FormNastrSet>(d => { d.ID = "INDA"; d.TrioTime1 = 300; d.TrioTime2 = 200; d.TrioTime3 = 100; d.RefreshX = 30; d.IOrub = true; d.FilterRUB = true; d.TrioOtsekat = 0; });
        var w = Wait<FormIndTrio>();
        Assert.Equal(200, SettingsInd.Load().Funds[0].TrioTime2);
        Thread.Sleep(500);
        Trade("INDA", "Купля", 2, 100, 100);
        Trade("INDA", "Купля", 2, 100, 100);
        Trade("INDA", "Продажа", 2, 100, 100);
        Until(() => Text(w, "labelBuy3") == "2" && Text(w, "labelSell3") == "1" && Text(w, "labelBuy") == "2");
        Until(() => Text(w, "labelBuy3") == "0", 14000);
        Assert.Equal("2", Text(w, "labelBuy"));
        Assert.Equal("2", Text(w, "labelBuy2"));
        Close(w, t);
      });
    }

    [Fact]
    public void Svod_WeighsEachInstrumentsVolumeByItsShare()
    {
      Launch(() =>
      {
        Trade("INDA", "Купля", 1, 10, 100);
        Trade("INDB", "Купля", 1, 10, 100);
        var t = Run(() => new FormIndSvod(), true);
        Answer<FormNastSvodSet>(d =>
        {
          d.textBoxID1.Text = "INDA"; d.textBoxID2.Text = "INDB";
          d.IdEnab1 = d.IdEnab2 = true;
          d.IdEnab3 = d.IdEnab4 = d.IdEnab5 = d.IdEnab6 = d.IdEnab7 = d.IdEnab8 = d.IdEnab9 = d.IdEnab10 = false;
          d.Percent1 = 30; d.Percent2 = 10; d.NastSvodTime = 60; d.RefreshX = 100; d.NastSvodOtsekat = 0;
        });
        var w = Wait<FormIndSvod>();
        Thread.Sleep(1000);
        // 30 and 10 make shares of 75% and 25%.
        Trade("INDA", "Купля", 10, 1000, 100);
        Trade("INDB", "Продажа", 10, 1000, 100);
        Trade("INDN", "Продажа", 10, 1000, 100);
        Until(() => Text(w, "labelBuyVol") == "750" && Text(w, "labelSellVol") == "250");
        Close(w, t);
      });
    }

    [Fact]
    public void V2_ChartsTheNetOfWeightedTradesAndSavesItsSlot()
    {
      Launch(() =>
      {
        Trade("INDA", "Купля", 1, 10, 100);
        Trade("INDB", "Купля", 1, 10, 100);
        var si = SettingsInd.Load();
        while (si.GetFundsListV2().Count <= 10) si.GetFundsListV2().Add(new INDDT_V2());
        var d = Dialog<Form2VOLSVsets>(f =>
        {
          f.ID1 = "INDA"; f.ID2 = "INDB"; f.checkBoxEn3.Checked = f.checkBoxEn4.Checked = f.checkBoxEn5.Checked = false;
          f.numericUpDownPer1.Value = 30; f.numericUpDownPer2.Value = 10; f.SYS_FRM_TOPMOST = false;
        });
        var v2 = si.FundsV2[1];
        v2.ID1 = d.ID1; v2.ID2 = d.ID2; v2.SYS_FRM_TOPMOST = d.SYS_FRM_TOPMOST; v2.TWOSVTimeRefresh = 1;
        v2.IdEnab3 = d.checkBoxEn3.Checked; v2.IdEnab4 = d.checkBoxEn4.Checked; v2.IdEnab5 = d.checkBoxEn5.Checked;
        v2.Percent1 = (int)d.numericUpDownPer1.Value; v2.Percent2 = (int)d.numericUpDownPer2.Value;
        SettingsInd.Save(si);
        Form2VOLSV w = null;
        var t = Run(() => w = new Form2VOLSV { Demo = true, V2_ENUM = 1, V2 = SettingsInd.Load().FundsV2[1], Location = new System.Drawing.Point(7, 9) }, true);
        Wait<Form2VOLSV>();
        Thread.Sleep(1000);
        Trade("INDA", "Купля", 10, 1000, 100);
        Trade("INDA", "Купля", 10, 1000, 100);
        Trade("INDB", "Продажа", 10, 1000, 100);
        // Each trade adds its instrument's share: 2 * 0.75 - 0.25.
        Until(() => Math.Abs((double)Get(w, "MaxVal") - 1.25) < 1e-9);
        // the grey line stays at zero under it
        Assert.All(((PlotterDrawing.LinearChartDrawing)Get(w, "lcZero")).Data.ValuesArray, v => Assert.Equal(0, v));
        Assert.StartsWith("INDA INDB ", w.Text);
        Assert.False(w.TopMost);   // the slot's choice, not the designer's
        Close(w, t);
        Assert.Equal(7, SettingsInd.Load().FundsV2[1].TWOSVXpoint);
      });
    }

    [Fact]
    public void Spred_ShowsBidMinusAskRedFromItsThreshold()
    {
      Launch(() =>
      {
        Quote("INDA", 100.00, 100.05, "0.01");
        var d = Dialog<FormSpredSet>(f => { f.ID = "INDA"; f.INDSPRD_value = 3; f.Refreshing = 150; });
        var si = SettingsInd.Load();
        si.Funds[0].SPRID = d.ID; si.Funds[0].SPROpacity = d.NastOpacity; si.Funds[0].SPRRefresh = d.Refreshing; si.Funds[0].INDSPRD_value = d.INDSPRD_value;
        SettingsInd.Save(si);
        FormSpred w = null;
        var t = Run(() => w = new FormSpred { Location = new System.Drawing.Point(5, 6) }, true);
        Wait<FormSpred>();
        Until(() => Text(w, "labelSPRD") == "0.05");
        Assert.Equal(System.Drawing.Color.Red, (System.Drawing.Color)w.Invoke((Func<System.Drawing.Color>)(() => ((Label)Get(w, "labelSPRD")).ForeColor)));
        Close(w, t);
        Assert.Equal(5, SettingsInd.Load().Funds[0].SPRXpoint);
      });
    }
    [Fact]
    public void Voodoo_ShowsBalanceAndPaceOfItsInstrument()
    {
      Launch(() =>
      {
        Trade("INDA", "Продажа", 1, 500, 100);  // before the start: not counted
        var d = Dialog<FormIndWuSet>(f => { f.ID = "INDA"; f.NastTime = 60; f.NastTimeSpd = 5; f.Refreshi = 100; });
        var si = SettingsInd.Load();
        si.Funds[0].WuID = d.ID; si.Funds[0].WuTime = d.NastTime; si.Funds[0].WuTimeSpd = d.NastTimeSpd;
        si.Funds[0].WuRefresh = d.Refreshi; si.Funds[0].WuOpacity = d.NastOpacity;
        SettingsInd.Save(si);
        FormIndWu w = null;
        var t = Run(() => w = new FormIndWu { Location = new System.Drawing.Point(3, 4) }, true);
        Wait<FormIndWu>();
        Trade("INDA", "Купля", 1, 100, 100);
        Trade("INDA", "Купля", 1, 100, 100);
        Trade("INDA", "Купля", 1, 100, 100);
        Trade("INDA", "Продажа", 1, 100, 100);
        Trade("INDB", "Продажа", 1, 900, 100);
        // 300 against 100 is 75% to 25%; 4 trades in 5 s.
        Until(() => Text(w, "labelBalance") == "+50%" && Text(w, "labelSpeed") == "0.8 сд/с");
        Assert.Equal("3 / 300", Text(w, "labelBuy"));
        Assert.Equal("1 / 100", Text(w, "labelSell"));
        Until(() => Text(w, "labelSpeed") == "0 сд/с", 8000);
        Assert.Equal("+50%", Text(w, "labelBalance"));
        Close(w, t);
        Assert.Equal(3, SettingsInd.Load().Funds[0].WuXpoint);
      });
    }

    [Fact]
    public void NoTrades_AsksWhetherToWait()
    {
      Launch(() =>
      {
        FormIndWu w = null;
        var si = SettingsInd.Load();
        si.Funds[0].WuID = "INDN";
        SettingsInd.Save(si);
        var t = Run(() => w = new FormIndWu(), true);
        Answer<FormNastrTestQues>(q => Assert.Equal("INDN", q.labelNTID.Text));   // OK: look again
        Answer<FormNastrTestQues>(null, DialogResult.Cancel);
        Assert.True(t.Join(5000));

        var s = SettingsLVL.Load();
        s.Funds[0].Base_ID = "INDN";
        SettingsLVL.Save(s);
        bool ok = true;
        var l = new Thread(() => ok = new FormLVLmain { LVL_ENUM = 0 }.TEST(0));
        l.Start();
        Answer<FormNastrTestQues>(q => Assert.Equal("INDN", q.labelNTID.Text), DialogResult.Cancel);
        Assert.True(l.Join(5000));
        Assert.False(ok);
      });
    }

    [Fact]
    public void ChartMix_MixesTheChosenPricesOfTwoInstruments()
    {
      Launch(() =>
      {
        Quote("INDA", 100, 101, "0.01");
        Quote("INDB", 20, 21, "0.01");
        var d = Dialog<FormChartMixSet>(f => { f.ID = "INDA"; f.ID2 = "INDB"; f.Multy1 = 1; f.Multy2 = -2; f.PR_ID1_BID = true; f.PR_ID2_MID = true; f.RefreshI = 1; });
        var si = SettingsInd.Load();
        while (si.GetFundsListCMX().Count <= 10) si.GetFundsListCMX().Add(new INDDT_CMX());
        var c = si.FundsCMX[1];
        c.ID1 = d.ID; c.ID2 = d.ID2; c.CMXMulty1 = (double)d.Multy1; c.CMXMulty2 = (double)d.Multy2; c.CMXRefresh = d.RefreshI;
        c.PR_ID1_ASK = d.PR_ID1_ASK; c.PR_ID1_BID = d.PR_ID1_BID; c.PR_ID1_MID = d.PR_ID1_MID;
        c.PR_ID2_ASK = d.PR_ID2_ASK; c.PR_ID2_BID = d.PR_ID2_BID; c.PR_ID2_MID = d.PR_ID2_MID;
        SettingsInd.Save(si);
        FormCMX w = null;
        bool offThread = false;
        var t = Run(() =>
        {
          w = new FormCMX { Location = new System.Drawing.Point(8, 2), Demo = true, CMX_ENUM = 1, CMX = SettingsInd.Load().FundsCMX[1] };
          // The worker writes the ratio and draws the chart on the window's thread.
          ((Label)Get(w, "labelK")).TextChanged += (o, e) => offThread |= w.InvokeRequired;
          ((AllforChartPr)Get(w, "ChartPr")).ChratPrEvent += (o, lc) => offThread |= w.InvokeRequired;
          return w;
        }, true);
        Wait<FormCMX>();
        // INDA at its bid (second quote) 101, INDB at the middle 20.5: 101 - 2 * 20.5.
        Until(() => Text(w, "labelK") == "4.93");
        Assert.Equal(60.0, (double)Get(w, "Pr"));
        Assert.Equal("1 * INDA + -2 * INDB", w.Text);
        Assert.False(offThread);
        Close(w, t);
        Assert.Equal(8, SettingsInd.Load().FundsCMX[1].CMXXpoint);
      });
    }

    /// <summary>
    /// Chart Mix from the launcher (right click on its slot: the saved instruments) on one that is
    /// not in the table: after its message the window closes, the slot comes back and no worker fails.
    /// </summary>
    [Fact]
    public void ChartMix_OnAMissingInstrumentClosesAndLeavesTheLauncher()
    {
      Launch(() =>
      {
        Quote("INDA", 100, 101, "0.01");
        object fault = null;
        UnhandledExceptionEventHandler died = (o, e) => fault = e.ExceptionObject;
        AppDomain.CurrentDomain.UnhandledException += died;
        var f = new FormNEmain();
        f.Show();
        var si = SettingsInd.Load();
        si.FundsCMX[0].ID1 = "INDN"; si.FundsCMX[0].ID2 = "INDA";
        SettingsInd.Save(si);
        var item = (ToolStripMenuItem)typeof(FormNEmain).GetField("slot1ToolStripMenuItem2", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        // The window's worker reads эмитенты and then shows its message on its own thread: the
        // table is held until the window is up, so this thread no longer pumps when the box opens.
        using (var gate = new OdbcConnection("DSN=privodkurz"))
        {
          gate.Open();
          using (var tr = gate.BeginTransaction())
          {
            new OdbcCommand("lock table эмитенты", gate, tr).ExecuteNonQuery();
            typeof(FormNEmain).GetMethod("slot1ToolStripMenuItem2_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { item, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0) });
            Until(() => !item.Enabled && Application.OpenForms.OfType<FormCMX>().Any(x => x.Visible));
          }
        }
        FormCMX cmx = Application.OpenForms.OfType<FormCMX>().First();
        Boxes.CloseUntilEnd((Thread)Get(cmx, "thread"));
        Until(() => item.Enabled);
        Thread.Sleep(1000);
        AppDomain.CurrentDomain.UnhandledException -= died;
        Assert.Null(fault);   // outside the tests a fault on the window's worker ends the program
        Assert.True(f.Visible);
        f.Dispose();
      });
    }

    [Fact]
    public void LVL_CountsTradesPerRoundedPriceLevelFromEachSource()
    {
      Launch(() =>
      {
        Quote("INDA", 100, 101, "0.01");
        // Demo rounds the levels to 100 price steps: 1.00.
        Trade("INDA", "Купля", 1, 100, 100.20);
        Trade("INDA", "Купля", 1, 200, 100.40);
        Trade("INDA", "Продажа", 1, 300, 100.60);
        Trade("INDA", "Купля", 1, 400, 101.40);
        Trade("INDA", "Купля", 1, 900000, 101.00);  // above the volume range
        Trade("INDB", "Купля", 1, 100, 100.00);
        // Price, count and sells of each level: by side, all trades in one count, summed volume.
        var sources = new (Action<FormLVL> set, double[] levels)[]
        {
          (f => f.SRC_SDE = true, new[] { 100.0, 2, 0, 101, 1, -1 }),
          (f => f.SRC_ALL = true, new[] { 100.0, 2, 0, 101, 2, 0 }),
          (f => f.SRC_VOL = true, new[] { 100.0, 300, 0, 101, 700, 0 }),
        };
        foreach (var src in sources)
        {
          var d = Dialog<FormLVL>(f => { f.Base_ID = "INDA"; f.Pred_RoundPr = 100; f.Pred_VolMin = 0; f.Pred_VolMax = 1000; f.Base_TimeRefresh = 1; f.ORT_VRT = true; f.VIS_LIN = true; src.set(f); });
          var s = SettingsLVL.Load();
          while (s.GetFundsList().Count <= 10) s.GetFundsList().Add(new LVLData());
          var f1 = s.Funds[1];
          f1.Base_ID = d.Base_ID; f1.Pred_RoundPr = d.Pred_RoundPr; f1.Pred_VolMin = d.Pred_VolMin; f1.Pred_VolMax = d.Pred_VolMax; f1.Base_TimeRefresh = d.Base_TimeRefresh;
          f1.ORT_HZT = d.ORT_HZT; f1.ORT_VRT = d.ORT_VRT; f1.VIS_BAR = d.VIS_BAR; f1.VIS_LIN = d.VIS_LIN;
          f1.SRC_ALL = d.SRC_ALL; f1.SRC_SDE = d.SRC_SDE; f1.SRC_VOL = d.SRC_VOL;
          SettingsLVL.Save(s);
          FormLVLmain w = null;
          var t = Run(() => w = new FormLVLmain { LVL_ENUM = 1 }, true);
          Wait<FormLVLmain>();
          // as the launcher's start thread does, here once the window is up
          Assert.True(w.TEST(1));
          w.Start();
          var points = (System.Collections.ArrayList)Get(w, "PointsPr");
          Until(() => ((LVLpoint[])points.ToArray(typeof(LVLpoint))).SelectMany(p => new[] { p.Price, p.Value, p.ValueS }).SequenceEqual(src.levels));
          Assert.Equal("INDA  | LVL 2", w.Text);
          // Prices upwards, drawn as lines: the buy line runs through (count, 100) and (count, 101).
          var pane = ((ZedGraph.ZedGraphControl)Get(w, "zg1")).GraphPane;
          var want = new[] { src.levels[1], 100, src.levels[4], 101 };
          Until(() => pane.CurveList.Count == 2 && pane.CurveList[0].Points.Count == 2 && pane.CurveList[0].Points[1].X == want[2]);
          Assert.IsType<ZedGraph.LineItem>(pane.CurveList[0]);
          Assert.Equal(want, new[] { pane.CurveList[0].Points[0].X, pane.CurveList[0].Points[0].Y, pane.CurveList[0].Points[1].X, pane.CurveList[0].Points[1].Y });
          Close(w, t);
        }
      });
    }
  }
}
