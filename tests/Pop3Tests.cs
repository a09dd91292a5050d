/*
 * Runs Pop3MailClient against an in-process fake POP3 server on a loopback listener and checks the
 * exact command lines the client sends. Client must be called before Server. Client starts the
 * listener, which turns the port-0 request into a free port, and passes that port to the client.
 * AcceptTcpClient inside Server only works on a started listener.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using QuikModule.POP3;
using Xunit;

namespace Tests
{
  public class Pop3Tests
  {
    /// <summary>Plays a POP3 server for one session that accepts only the given password.</summary>
    static Task<List<string>> Server(TcpListener l, string password)
    {
      return Task.Run(() =>
      {
        var got = new List<string>();
        using (var c = l.AcceptTcpClient())
        using (var r = new StreamReader(c.GetStream()))
        using (var wr = new StreamWriter(c.GetStream()) { NewLine = "\r\n", AutoFlush = true })
        {
          wr.WriteLine("+OK ready");
          string line;
          while ((line = r.ReadLine()) != null)
          {
            got.Add(line);
            // Only a PASS line can fail; any other command, USER and QUIT included, is answered
            // +OK.
            bool ok = !line.StartsWith("PASS") || line == "PASS " + password;
            wr.WriteLine(ok ? "+OK" : "-ERR auth");
            if (line == "QUIT" || !ok) break;
          }
        }
        l.Stop();
        return got;
      });
    }

    static Pop3MailClient Client(TcpListener l, string password)
    {
      l.Start();
      return new Pop3MailClient("127.0.0.1", ((IPEndPoint)l.LocalEndpoint).Port, false, "me@x.ru", password);
    }

    [Fact]
    public void LoginAcceptedThenQuit()
    {
      var l = new TcpListener(IPAddress.Loopback, 0);
      var pop = Client(l, "secret");
      var server = Server(l, "secret");
      pop.Connect();
      pop.Disconnect();
      Assert.Equal(new[] { "USER me@x.ru", "PASS secret", "QUIT" }, server.Result);
    }

    [Fact]
    public void LoginRefusedThrows()
    {
      var l = new TcpListener(IPAddress.Loopback, 0);
      var pop = Client(l, "wrong");
      var server = Server(l, "secret");
      // After -ERR the server stops reading, so the recorded lines end at PASS and no QUIT
      // appears.
      Assert.Throws<IOException>(() => pop.Connect());
      Assert.Equal(new[] { "USER me@x.ru", "PASS wrong" }, server.Result);
    }
  }
}
