/*
 * Speaks POP3 over one TCP connection: each command is a single CRLF-terminated line followed by
 * one reply line. Connect sets up the client, reader and writer fields that Command and Disconnect
 * then use, so Connect must come first.
 */
using System;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;

namespace QuikModule.POP3
{
  /// <summary>
  /// POP3 login used before sending mail (POP-before-SMTP): Connect opens the session
  /// (SSL when asked) and logs in with USER/PASS; Disconnect ends it with QUIT.
  /// A refused step throws, so the caller sends nothing.
  /// </summary>
  public class Pop3MailClient
  {
    private string host, user, password;
    private int port;
    private bool useSSL;
    private TcpClient client;
    private StreamReader reader;
    private StreamWriter writer;

    public bool IsAutoReconnect;
    public int ReadTimeout = 60000;

    public Pop3MailClient(string host, int port, bool useSSL, string user, string password)
    {
      this.host = host;
      this.port = port;
      this.useSSL = useSSL;
      this.user = user;
      this.password = password;
    }

    public void Connect()
    {
      client = new TcpClient(host, port);
      // The timeout is in milliseconds: each read waits up to ReadTimeout (60 s by default) and
      // then throws.
      client.ReceiveTimeout = ReadTimeout;
      Stream stream = client.GetStream();
      if (useSSL)
      {
        SslStream ssl = new SslStream(stream, false);
        // Authenticates the server certificate against the host name given to the constructor.
        ssl.AuthenticateAsClient(host);
        stream = ssl;
      }
      reader = new StreamReader(stream, Encoding.ASCII);
      // AutoFlush sends each command before Answer starts waiting for the reply.
      writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
      try
      {
        Answer();
        Command("USER " + user);
        Command("PASS " + password);
      }
      catch
      {
        // Closes the socket on a failed greeting or login, then rethrows so the caller sees the
        // original error.
        client.Close();
        throw;
      }
    }

    public void Disconnect()
    {
      try
      {
        Command("QUIT");
      }
      finally
      {
        client.Close();
      }
    }

    private void Command(string line)
    {
      writer.WriteLine(line);
      Answer();
    }

    private void Answer()
    {
      string line = reader.ReadLine();
      // ReadLine returns null when the server closes the connection. Both that case and any reply
      // not starting with "+OK" become an IOException carrying the line.
      if (line == null || !line.StartsWith("+OK"))
        throw new IOException("POP3: " + line);
    }
  }
}
