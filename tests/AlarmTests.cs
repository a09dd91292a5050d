using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EvnoLix;
using Xunit;

namespace Tests
{
  // The alarm as the launcher's Alarm button runs it (ClassAlarma.StartAlarma/StopAlarma) with the
  // settings FormAlarma saves to configNE.xml; instrument ALRMQ (offer 101.5, demand 101.0, step 0.01).
  // TcpListeners play the POP3 server (password "pw") and the SMTP server.
  public class AlarmTests
  {
    const string Code = "ALRMQ";

    // A mail server on 127.0.0.1: greets each connection, records its lines and answers each with
    // reply(line) (null: no answer) until QUIT or a refusal ("-ERR").
    sealed class Peer
    {
      readonly TcpListener l = new TcpListener(IPAddress.Loopback, 0);
      public readonly List<string> Got = new List<string>();
      public int Port { get { return ((IPEndPoint)l.LocalEndpoint).Port; } }

      public Peer(string greet, Func<string, string> reply)
      {
        l.Start();
        new Thread(() =>
        {
          try
          {
            while (true)
              using (var c = l.AcceptTcpClient())
              using (var r = new StreamReader(c.GetStream()))
              using (var w = new StreamWriter(c.GetStream()) { NewLine = "\r\n", AutoFlush = true })
              {
                w.WriteLine(greet);
                string line, a = null;
                while (a != "221 bye" && (a == null || !a.StartsWith("-ERR")) && (line = r.ReadLine()) != null)
                {
                  lock (Got) Got.Add(line);
                  if ((a = reply(line)) != null) w.WriteLine(a);
                }
              }
          }
          catch (SocketException) { }
        }) { IsBackground = true }.Start();
      }

      public List<string> Lines() { lock (Got) return Got.ToList(); }
      public void Stop() { l.Stop(); }
    }

    // gate: when given, each answer waits until it is set.
    static Peer Pop(WaitHandle gate = null) { return new Peer("+OK ready", x => (gate == null || gate.WaitOne()) && x.StartsWith("PASS") && x != "PASS pw" ? "-ERR auth" : "+OK"); }

    // SMTP: offers AUTH PLAIN; lines between DATA and "." get no answer.
    static Peer Smtp()
    {
      bool data = false;
      return new Peer("220 localhost", x =>
      {
        if (data) { data = x != "."; return data ? null : "250 queued"; }
        if (x == "DATA") { data = true; return "354 go"; }
        return x.StartsWith("EHLO") ? "250-localhost\r\n250 AUTH PLAIN" : x.StartsWith("AUTH") ? "235 ok" : x == "QUIT" ? "221 bye" : "250 ok";
      });
    }

    // Saves what the dialog saves for ID1 and the first address.
    static void Save(Peer pop, Peer smtp, string password, DateTime begin, DateTime end, string id = Code)
    {
      var s = SettingsNE.Load();
      var f = s.Funds[0];
      f.ALPOPhost = f.ALsmtp = "127.0.0.1";
      f.ALPOPport = pop.Port;
      f.ALport = smtp.Port;
      f.ALadressFrom = "desk@alarm.test";
      f.ALlogin = password;
      f.ALadressTo1 = "trader@alarm.test";
      f.ALID1 = id;
      f.ALIDon1 = true;
      f.ALtimeBegin = begin;
      f.ALtimeEnd = end;
      SettingsNE.Save(s);
    }

    // Saves the settings, then presses Alarm ON.
    static object Start(Peer pop, Peer smtp, string password, DateTime begin, DateTime end)
    {
      Save(pop, smtp, password, begin, end);
      object alarm = Activator.CreateInstance(typeof(SettingsNE).Assembly.GetType("EvnoLix.ClassAlarma"), true);
      alarm.GetType().GetMethod("StartAlarma").Invoke(alarm, null);
      return alarm;
    }

    // Alarm OFF, then waits (bounded) for the alarm thread to end.
    static void Stop(object alarm)
    {
      alarm.GetType().GetMethod("StopAlarma").Invoke(alarm, null);
      var t = (Thread)alarm.GetType().GetField("threadAlarma", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(alarm);
      Assert.True(t.Join(10000));
    }

    static bool Mailed(Peer smtp)
    {
      for (int i = 0; i < 100 && !smtp.Lines().Contains("."); i++) Thread.Sleep(100);
      return smtp.Lines().Contains(".");
    }

    static void Seed()
    {
      Db.Sql("delete from эмитенты where код_бумаги = ?", Code);
      Db.Sql("insert into эмитенты (id, предложение, спрос, код_бумаги, код_класса, шаг_цены) values (?, ?, ?, ?, 'TQBR', '0.01')", 61873, 101.5, 101.0, Code);
    }

    // The job: the POP3 login, then the mail with the mid price to the address, sent again after
    // the button is turned off and at once on while a pass is held in its POP3 login; the loop of
    // the earlier start ends after that pass.
    [Fact]
    public void LogsInByPopThenMailsTheMidPrice()
    {
      using (new WorkDir())
      {
        Seed();
        var gate = new ManualResetEvent(true);
        Peer pop = Pop(gate), smtp = Smtp();
        object alarm = Start(pop, smtp, "pw", DateTime.Today, DateTime.Today);
        try
        {
          Assert.True(Mailed(smtp));
          Assert.Equal(new[] { "USER desk@alarm.test", "PASS pw" }, pop.Lines().Take(2));
          var got = smtp.Lines();
          Assert.Contains("MAIL FROM:<desk@alarm.test>", got);
          Assert.Contains("RCPT TO:<trader@alarm.test>", got);
          Assert.Contains(got, x => x.StartsWith("Subject: " + Code + " 101.25"));
          string auth = Encoding.UTF8.GetString(Convert.FromBase64String(got.First(x => x.StartsWith("AUTH PLAIN ")).Substring(11)));
          Assert.Equal("\0desk@alarm.test\0pw", auth);

          gate.Reset();
          int n = pop.Lines().Count;
          for (int i = 0; i < 100 && pop.Lines().Skip(n).All(x => !x.StartsWith("USER")); i++) Thread.Sleep(100);
          var held = (Thread)alarm.GetType().GetField("threadAlarma", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(alarm);
          alarm.GetType().GetMethod("StopAlarma").Invoke(alarm, null);
          alarm.GetType().GetMethod("StartAlarma").Invoke(alarm, null);
          gate.Set();
          Assert.True(held.Join(10000));
          lock (smtp.Got) smtp.Got.Clear();
          Assert.True(Mailed(smtp));
        }
        finally
        {
          Stop(alarm);
          pop.Stop(); smtp.Stop();
          Db.Sql("delete from эмитенты where код_бумаги = ?", Code);
        }
      }
    }

    // The launcher's Alarm button: on an instrument it cannot read the alarm stops itself and the
    // button shows it off; Alarm ON with a good instrument then mails.
    [Fact]
    public void LauncherAlarmMailsAgainAfterItStoppedItself()
    {
      using (new WorkDir())
      {
        Seed();
        Peer pop = Pop(), smtp = Smtp();
        Save(pop, smtp, "pw", DateTime.Today, DateTime.Today, "NOSUCHID");
        var f = new FormNEmain();
        f.Show();
        var b = (Button)typeof(FormNEmain).GetField("button4", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        object alarm = typeof(FormNEmain).GetField("clAlam", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        try
        {
          b.PerformClick();
          Boxes.CloseUntilEnd(LauncherTests.AlarmThread(f));
          for (int i = 0; i < 500 && b.Text != "Alarm OFF"; i++)
          {
            Application.DoEvents();
            Thread.Sleep(20);
          }
          Assert.Equal("Alarm OFF", b.Text);
          Save(pop, smtp, "pw", DateTime.Today, DateTime.Today);
          b.PerformClick();
          Assert.True(Mailed(smtp));
        }
        finally
        {
          Stop(alarm);
          pop.Stop(); smtp.Stop();
          f.Dispose();
          Db.Sql("delete from эмитенты where код_бумаги = ?", Code);
        }
      }
    }

    // A database it cannot reach when it starts: the alarm shows its message and stops itself, and
    // no mail goes out.
    [Fact]
    public void UnreachableDatabaseStopsTheAlarm()
    {
      using (new WorkDir())
      {
        var s = SettingsNE.Load();
        s.ConnectionString = "Dsn=nosuchdsn";
        SettingsNE.Save(s);
        Peer pop = Pop(), smtp = Smtp();
        object alarm = Start(pop, smtp, "pw", DateTime.Today, DateTime.Today);
        try
        {
          Boxes.CloseUntilEnd((Thread)alarm.GetType().GetField("threadAlarma", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(alarm));
          Assert.False((bool)alarm.GetType().GetField("ExEnadled").GetValue(alarm));
          Assert.Empty(smtp.Lines());
        }
        finally { pop.Stop(); smtp.Stop(); }
      }
    }

    // No mail when the POP3 server refuses the login, nor outside ALtimeBegin–ALtimeEnd (then not
    // even the POP3 login).
    [Fact]
    public void NoMailWithRefusedLoginOrOutsideTheWindow()
    {
      using (new WorkDir())
      {
        Seed();
        DateTime notNow = DateTime.Today.AddSeconds(DateTime.Now.TimeOfDay.TotalSeconds > 3600 ? 1 : 7200);
        try
        {
          foreach (var c in new[] { new { pw = "bad", begin = DateTime.Today, end = DateTime.Today }, new { pw = "pw", begin = notNow, end = notNow } })
          {
            Peer pop = Pop(), smtp = Smtp();
            object alarm = Start(pop, smtp, c.pw, c.begin, c.end);
            Thread.Sleep(2500);
            Stop(alarm);
            pop.Stop(); smtp.Stop();
            Assert.Empty(smtp.Lines());
            Assert.Equal(c.pw == "bad" ? "PASS bad" : null, pop.Lines().LastOrDefault());
          }
        }
        finally
        {
          Db.Sql("delete from эмитенты where код_бумаги = ?", Code);
        }
      }
    }
  }
}
