using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvnoLix;
using Xunit;

namespace Tests
{
  public class LauncherTests
  {
    static T Field<T>(FormNEmain f, string name)
    {
      return (T)typeof(FormNEmain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
    }

    internal static System.Threading.Thread AlarmThread(FormNEmain f)
    {
      ClassAlarma a = Field<ClassAlarma>(f, "clAlam");
      return (System.Threading.Thread)typeof(ClassAlarma).GetField("threadAlarma", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(a);
    }

    static void Until(Func<bool> done)
    {
      var t = Stopwatch.StartNew();
      while (!done() && t.ElapsedMilliseconds < 15000) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
      Assert.True(done());
    }

    /// <summary>
    /// The launcher as Program.Main creates it; Utility → Scaner opens FormORD on its own thread,
    /// and the menu item comes back when the window closes.
    /// </summary>
    [Fact]
    public void LauncherOpensAModuleAndGetsItBack()
    {
      using (var w = new WorkDir())
      {
        var f = new FormNEmain();
        f.Show();
        Assert.Equal("Demo Edition", Field<Label>(f, "labelPerso").Text);
        var item = Field<ToolStripMenuItem>(f, "scanerToolStripMenuItem");
        item.PerformClick();
        Until(() => Field<FormORD>(f, "f_ORD") != null && Field<FormORD>(f, "f_ORD").Visible);
        Assert.False(item.Enabled);
        FormORD o = Field<FormORD>(f, "f_ORD");
        o.Invoke(new Action(o.Close));
        Until(() => item.Enabled);
        f.Dispose();
      }
    }
    /// <summary>
    /// Монолит from its launcher button is made and shown on the launcher's thread, so the launcher
    /// stays usable beside it, and its Меню (a context menu, which mono gives a handle as it is
    /// made) is served there too.
    /// </summary>
    [Fact]
    public void ModuleAndItsMenuRunOnTheLaunchersThread()
    {
      using (var w = new WorkDir())
      {
        var f = new FormNEmain();
        f.Show();
        var b = Field<Button>(f, "button6");
        b.PerformClick();
        // The start thread disables and enables the button itself: this thread pumps only while
        // that thread waits on it, and not after the window closes until it has ended.
        var start = Field<System.Threading.Thread>(f, "thread");
        for (int i = 0; i < 500 && (start.ThreadState & System.Threading.ThreadState.WaitSleepJoin) == 0; i++) System.Threading.Thread.Sleep(10);
        Until(() => Field<FormMonolit>(f, "f_MON") != null && Field<FormMonolit>(f, "f_MON").Visible);
        FormMonolit m = Field<FormMonolit>(f, "f_MON");
        Assert.False(m.InvokeRequired);
        Assert.False(m.contextMenuStripSet.InvokeRequired);
        m.Close();
        Assert.True(start.Join(5000));
        Assert.True(b.Enabled);
        f.Dispose();
      }
    }
    /// <summary>
    /// Глобальные → Accounts/Connection: the mode and the accounts chosen there reach config.xml,
    /// which the trading windows read, and U-bot as Bots → U-bot starts it (FORTS, its default).
    /// </summary>
    [Fact]
    public void ConnectionSettingsReachTheTradingWindowsAndUbot()
    {
      using (var w = new WorkDir())
      {
        var f = new FormNEmain();
        f.Show();
        var t = new Timer { Interval = 200 };
        t.Tick += (s, e) =>
        {
          FormOptions o = Application.OpenForms.OfType<FormOptions>().FirstOrDefault();
          if (o == null) return;
          t.Stop();
          o.STr_API = true;
          o.TriFilePath = w.Tri;
          o.UserNameForts = "SPBFUT00H18";
          o.ClientCodeForts = "H18CODE";
          o.DialogResult = DialogResult.OK;
        };
        t.Start();
        Field<ToolStripMenuItem>(f, "accountsConnectionToolStripMenuItem").PerformClick();
        Settings st = Settings.Load();
        Assert.True(st.STr_API);
        Assert.Equal(w.Tri, st.TRIFileNameQ1);
        var item = Field<ToolStripMenuItem>(f, "ubotToolStripMenuItem");
        item.PerformClick();
        Until(() => Application.OpenForms.OfType<FormUBTmain>().Any(x => x.Visible));
        FormUBTmain u = Application.OpenForms.OfType<FormUBTmain>().First();
        Assert.Equal("SPBFUT00H18", u.UBT.Account);
        Assert.Equal("H18CODE", u.UBT.ClientCode);
        u.Invoke(new Action(u.Close));
        Until(() => item.Enabled);
        f.Dispose();
      }
    }
    /// <summary>
    /// The Alarm button on an instrument that is not in the database: the alarm stops itself
    /// (after its message) and the button shows it off again.
    /// </summary>
    [Fact]
    public void AlarmThatCannotReadItsInstrumentShowsOff()
    {
      using (var w = new WorkDir())
      {
        var f = new FormNEmain();
        f.Show();
        SettingsNE s = SettingsNE.Load();
        s.Funds[0].ALID1 = "NOSUCHID";
        SettingsNE.Save(s);
        var b = Field<Button>(f, "button4");
        b.PerformClick();
        Assert.Equal("Alarm ON", b.Text);
        Boxes.CloseUntilEnd(AlarmThread(f));
        Until(() => b.Text == "Alarm OFF");
        f.Dispose();
      }
    }
  }
}
