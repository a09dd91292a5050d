using System;
using System.Data.Odbc;
using System.IO;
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
}
