/*
 * Defines a disposable logging contract where every Log overload takes a ReviewerLogLevel and a
 * message, optionally with an exception and format arguments. IsAGSLog reports a boolean.
 */
using System;
using System.ComponentModel;

namespace ESRI.ReviewerServer.Framework.Container {
  public interface ILoggerModule : IDisposable {
    void Log(ReviewerLogLevel level, [Localizable(false)] string message);
    void Log(ReviewerLogLevel level, [Localizable(false)] string message, Exception ex);
    void Log(ReviewerLogLevel level, [Localizable(false)] string messageFormat, [Localizable(false)] params string[] args);
    void Log(ReviewerLogLevel level, [Localizable(false)] string messageFormat, Exception ex, [Localizable(false)] params string[] args);
    bool IsAGSLog();
  }
}
