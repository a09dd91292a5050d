/*
 * Routes messages to loggers kept by ID in a sorted list, and attaches a console logger at
 * construction and again on Reset. A write with no target goes to the first ID in sort order, and
 * writes to unknown IDs are dropped.
 */
using System.Collections.Generic;

namespace QuikModule.Logging
{
  public class Log
  {
    private SortedList<string, ILogger> loggers = new SortedList<string, ILogger>();

    public Log()
    {
      AttachLogger(new ConsoleLogger());
    }

    public void AttachLogger(ILogger logger)
    {
      // A duplicate ID makes Add throw.
      loggers.Add(logger.ID, logger);
    }

    public void Write(object str)
    {
      Write(loggers.Values[0].ID, str);
    }

    public void Write(string loggerID, object str)
    {
      if (loggers.ContainsKey(loggerID))
      {
        loggers[loggerID].Write(str);
      }
    }

    public void Clean(string loggerID)
    {
      // Unlike Write, an unknown ID throws here.
      loggers[loggerID].Clean();
    }

    public void Reset()
    {
      loggers.Clear();
      AttachLogger(new ConsoleLogger());
    }
  }
}
