using System.ComponentModel;

namespace ESRI.ArcGIS.Client.Runtime
{
  /// <summary>
  ///   This is not supported in v3.x.
  ///   This type should not be referenced by user code. It will be made internal in a future version.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static class RuntimeErrors
  {
    /// <summary>
    /// Occurs when an exception is thrown within the runtime and it can not be reported by normal .NET means.
    /// </summary>
    /// <remarks>
    /// You should handle this internal event only if you suspect that .NET wasn't able to report the problem correctly. 
    /// Errors may cause problems later in the program when a subsequent operation outputs the error that was caught earlier.
    /// </remarks>
	[EditorBrowsable(EditorBrowsableState.Never)]
    public static event ExceptionThrownHandler ExceptionThrown;

    /// <summary>
    /// Only raises the event and never throws; with no subscribers the error is dropped.
    /// </summary>
    internal static void ThrowException(string name, Layer sourceLayer)
    {
      if (ExceptionThrown != null)
        ExceptionThrown(name, sourceLayer);
    }

    /// <summary>
    /// Occurs when an error is thrown within native code.
    /// </summary>
    /// <param name="message">The report of the exception received from native code.</param>
    /// <param name="sourceLayer">The layer that issued the exception.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void ExceptionThrownHandler(string message, Layer sourceLayer);
  }
}
