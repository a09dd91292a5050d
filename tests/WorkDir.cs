using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
  /// <summary>
  /// A fresh temporary working directory for one test, with the TRI file the transaction
  /// manager reads; settings XML files land here too. Dispose returns to the old directory.
  /// </summary>
  public sealed class WorkDir : IDisposable
  {
    public readonly string Path;
    public readonly string Tri;
    private readonly string old;

    public WorkDir()
    {
      old = Directory.GetCurrentDirectory();
      Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "evnolix-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(Path);
      Directory.SetCurrentDirectory(Path);
      Tri = System.IO.Path.Combine(Path, "trin.tri");
      File.WriteAllText(Tri, "");
    }

    /// <summary>
    /// The TRI file's lines, read without denying writers: an order thread of a window that opens
    /// the file while a test reads it would otherwise fail on a sharing violation and lose its order.
    /// </summary>
    public string[] TriLines()
    {
      var lines = new List<string>();
      using (var r = new StreamReader(new FileStream(Tri, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
        for (string l; (l = r.ReadLine()) != null; ) lines.Add(l);
      return lines.ToArray();
    }

    public void Dispose()
    {
      Directory.SetCurrentDirectory(old);
      try { Directory.Delete(Path, true); } catch (IOException) { }
    }
  }

  /// <summary>Runs one statement with ? parameters on the main DSN, for the rows a test puts in.</summary>
  internal static class Db
  {
    internal static void Sql(string sql, params object[] args)
    {
      using (var c = new OdbcConnection("DSN=privodkurz"))
      {
        c.Open();
        using (var cmd = new OdbcCommand(sql, c))
        {
          foreach (object a in args) cmd.Parameters.AddWithValue("?", a);
          cmd.ExecuteNonQuery();
        }
      }
    }
  }

  internal static class Boxes
  {
    /// <summary>
    /// Closes the message boxes that a thread of the program shows, until that thread ends, and
    /// does not pump this thread meanwhile: under mono a dialog's thread disables and enables every
    /// open window as the dialog opens and closes, and a window of this thread painted at the same
    /// moment frees its back buffer twice in libgdiplus.
    /// </summary>
    internal static void CloseUntilEnd(Thread t)
    {
      var closed = new HashSet<Form>();
      for (var end = DateTime.Now.AddSeconds(15); t.IsAlive && DateTime.Now < end; Thread.Sleep(20))
        try
        {
          foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm" && x.IsHandleCreated && !closed.Contains(x)).ToList())
          {
            m.BeginInvoke(new Action(m.Close));
            closed.Add(m);
          }
        }
        catch (InvalidOperationException) { }
      Assert.False(t.IsAlive);
    }
  }
}
