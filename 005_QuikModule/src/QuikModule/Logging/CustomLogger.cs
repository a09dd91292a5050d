/*
 * Passes each message to caller-supplied callbacks that run asynchronously, and also appends
 * string messages, time-stamped, to log.txt in the working directory. Clean empties that file and
 * then fires the clean callback. The constructor cleans once, so every new instance starts with an
 * empty log.txt.
 */
using System;
using System.IO;

namespace QuikModule.Logging
{
  public class CustomLogger : ILogger
  {
    public delegate void CustomWriter(object str);
    public delegate void CustomCleaner();

    private string id;
    public string ID
    {
      get { return id; }
    }

    private CustomWriter writeInvoker;
    private CustomCleaner cleanInvoker;

    private object thisLock = new object();

    public CustomLogger(string id, CustomWriter writeCallback, CustomCleaner cleanCallback)
    {
      this.writeInvoker = writeCallback;
      this.cleanInvoker = cleanCallback;
      Clean();
      this.id = id;
    }

    public void Write(object str)
    {
      writeInvoker.BeginInvoke(str, null, null);

      if (!(str is string))
        return;

      // Serialises the appends of concurrent Write calls on this instance.
      lock (thisLock)
      {
        using (StreamWriter sw = new StreamWriter("log.txt", true))
        {
          sw.WriteLine(DateTime.Now.ToLongTimeString() + " " + str.ToString());
        }
      }
    }

    public void Clean()
    {
			FileStream fs = File.Create("log.txt");
			fs.Close();
			cleanInvoker.BeginInvoke(null, null);
    }
  }
}
