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
    Error
  }
}
