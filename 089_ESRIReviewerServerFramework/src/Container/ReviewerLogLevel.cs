using System.Diagnostics.CodeAnalysis;

namespace ESRI.ReviewerServer.Framework.Container
{
  /// <summary>
  /// Levels are declared from least to most severe, so numeric comparison orders severity.
  /// </summary>
  public enum ReviewerLogLevel
  {
    Trace,
    Debug,
    Info,
    Warn,
    Error,

    // Names other callers use for the same levels.
    Verbose = Trace,
    esriLogLevelDebug = Debug,
    Infomation = Info,
    esriLogLevelInformation = Info,
    Warning = Warn,
    Errors = Error,
    esriLogLevelFatal = Error,
    // Messages that must get through every level filter go out at the highest level.
    Always = Error
  }
}
