using ESRI.ReviewerServer.Framework.Container;
using System;

namespace ESRI.ReviewerServer.Container.Logging
{
  /// <summary>
  /// This interface used to log
  /// </summary>
  public interface ILoggingImpl : IDisposable
  {
    /// <summary>
    /// Log the content and level
    /// </summary>
    void Log(ReviewerLogLevel level, String message);
    /// <summary>
    /// Log the content, exception, and level
    /// </summary>
    void Log(ReviewerLogLevel level, String message, Exception ex);
    /// <summary>
    /// Log the content, parameters, and level
    /// </summary>
    void Log(ReviewerLogLevel level, String messageFormat, params String[] args);
    /// <summary>
    /// Log the content, exception, parameters, and level
    /// </summary>
    void Log(ReviewerLogLevel level, String messageFormat, Exception ex, params String[] args);
  }

  /// <summary>
  /// Lets callers ask which severity levels are enabled before building a message.
  /// </summary>
  public interface ILoggingLevel : System.IDisposable
  {
    bool LogDebug();

    bool LogInfo();

    bool LogWarn();

    bool LogError();
  }
}
