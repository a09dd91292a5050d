using System;
using System.Diagnostics;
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
  }
}
