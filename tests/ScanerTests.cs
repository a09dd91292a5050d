using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvnoLix;
using Xunit;

namespace Tests
{
  /// <summary>
  /// Scaner (FormORD) on instrument ORDZ; ORDY is another instrument in the same orders table.
  /// </summary>
  public class ScanerTests
  {
    static void Clean()
    {
      foreach (string id in new[] { "ORDZ", "ORDY" })
      {
        Db.Sql("delete from эмитенты where код_бумаги = ?", id);
        Db.Sql("delete from заявки where код_бумаги = ?", id);
      }
    }

    static void Order(int id, string sec, string state, string oper, double price)
    {
      Db.Sql("insert into заявки (id, номер_заявки, состояние, код_бумаги, количество, остаток, операция, цена) values (?, ?, ?, ?, ?, ?, ?, ?)",
          id, 770000 + id, state, sec, 2, 2, oper, price);
    }

    static T Field<T>(FormORD f, string name)
    {
      return (T)typeof(FormORD).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
    }

    static void Click(FormORD f, string name)
    {
      Field<Button>(f, name).PerformClick();
    }

    /// <summary>
    /// Rows shown as "number:red" for a red (outside the corridor) row, else "number".
    /// </summary>
    static string[] Rows(FormORD f)
    {
      return Field<ListView>(f, "listViewOrders").Items.Cast<ListViewItem>()
        .Select(i => i.Text + (i.ForeColor == System.Drawing.Color.Red ? ":red" : "")).ToArray();
    }

    /// <summary>
    /// config.xml points the TRI file into the work dir; configORD.xml holds the instrument and
    /// the corridor. The window is created as ORD_START creates it, then shown and started.
    /// </summary>
    static FormORD Open(WorkDir w, double buyMax, double selMin)
    {
      Settings s = Settings.Load();
      s.TRIFileNameQ1 = w.Tri;
      Settings.Save(s);
      SettingsORD sets = SettingsORD.Load();
      sets.Funds = new[] { new CompanyDataORD { ID = "ORDZ", CORID_BUY_MAX = buyMax, CORID_SEL_MIN = selMin } };
      sets.PL_X = 30;
      SettingsORD.Save(sets);

      var f = new FormORD();
      f.Demo = true;
      f.AccountMMVB = "L01"; f.clientCodeMMVB = "C7";
      f.AccountRTS = "R01"; f.clientCodeRTS = "C8";
      f.AccountD1 = ""; f.clientCodeD1 = ""; f.AccountD2 = ""; f.clientCodeD2 = "";
      f.Show();
      Click(f, "buttonStart");
      return f;
    }

    static void Seed()
    {
      Clean();
      Db.Sql("insert into эмитенты (id, код_бумаги, код_класса, шаг_цены) values (?, ?, ?, ?)", 63401, "ORDZ", "TQBR", "0.01");
      Order(63401, "ORDZ", "Активна", "Купля", 100.5);
      Order(63402, "ORDZ", "Активна", "Купля", 101.5);
      Order(63403, "ORDZ", "Активна", "Продажа", 98.5);
      Order(63404, "ORDZ", "Активна", "Продажа", 99.5);
      Order(63405, "ORDZ", "Снята", "Купля", 105);
      Order(63406, "ORDY", "Активна", "Купля", 150);
    }

    // The job: the active orders of its own instrument are listed, buys first, those outside
    // the corridor in red; Снять kills the chosen one, or with none chosen the newest active
    // order of the instrument; a new order shows at the next refresh; closing returns OK and
    // saves the scanned orders and the place.
    [Fact]
    public void ListsItsOrdersMarksCorridorAndCancelsTheChosen()
    {
      using (var w = new WorkDir())
      {
        Seed();
        try
        {
          FormORD f = Open(w, 101, 99);
          Assert.Equal(new[] { "833401", "833402:red", "833403:red", "833404" }, Rows(f));

          Field<ListView>(f, "listViewOrders").Items[2].Selected = true;
          Click(f, "buttonCancel");
          string kill = File.ReadAllLines(w.Tri).Single();
          Assert.Contains("CLASSCODE=TQBR; SECCODE=ORDZ; ", kill);
          Assert.EndsWith("ACTION=KILL_ORDER; ORDER_KEY=833403; ", kill);

          Field<ListView>(f, "listViewOrders").SelectedItems.Clear();
          Click(f, "buttonCancel");
          Assert.EndsWith("ACTION=KILL_ORDER; ORDER_KEY=833404; ", File.ReadAllLines(w.Tri)[1]);

          Order(63407, "ORDZ", "Активна", "Продажа", 98);
          typeof(FormORD).GetMethod("timerScan_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
          Assert.Equal("833407:red", Rows(f).Last());

          f.Close();
          Assert.Equal(DialogResult.OK, f.DialogResult);
          SettingsORD saved = SettingsORD.Load();
          Assert.Equal(30, saved.PL_X);
          Assert.Equal(101, saved.Funds[0].CORID_BUY_MAX);
          Assert.Equal(new[] { 833401, 833402, 833403, 833404, 833407 }, saved.ORDERS.Select(o => o.ORD_Number));
        }
        finally { Clean(); }
      }
    }

    // The corridor: a price on a bound is inside, a bound of 0 leaves its side open, and a bound
    // edited on the window marks the listed orders again at once.
    [Fact]
    public void CorridorBoundsAreInsideAndZeroIsOpen()
    {
      using (var w = new WorkDir())
      {
        Seed();
        try
        {
          FormORD f = Open(w, 101.5, 0);
          Assert.Equal(new[] { "833401", "833402", "833403", "833404" }, Rows(f));
          Field<NumericUpDown>(f, "numericUpDownSelMin").Value = 99.5m;
          Assert.Equal(new[] { "833401", "833402", "833403:red", "833404" }, Rows(f));
          Field<NumericUpDown>(f, "numericUpDownBuyMax").Value = 101.4m;
          Assert.Equal(new[] { "833401", "833402:red", "833403:red", "833404" }, Rows(f));
          f.Close();
        }
        finally { Clean(); }
      }
    }
  }
}
