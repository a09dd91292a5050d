/*
 * Prints each message on the console under the fixed ID "Console", and clears the console on
 * Clean.
 */
using System;

namespace QuikModule.Logging
{
  class ConsoleLogger : ILogger
  {
    public string ID
    {
      get { return "Console"; }
    }

    public void Write(object str)
    {
      Console.WriteLine(str.ToString());
    }

    public void Clean()
    {
      Console.Clear();
    }
  }
}
