/*
 * Contract for loggers: an ID to register under, Write and Clean.
 */
namespace QuikModule.Logging
{
  public interface ILogger
  {
    string ID
    {
      get;
    }

    void Write(object str);
    void Clean();
  }
}
