using System;

namespace ESRI.ArcGIS.Client.Local.Internal
{
  /// <summary>
  /// A named log category. Messages go to the native logger the handle points at, or to .NET
  /// tracing while the handle is IntPtr.Zero (logging disabled); see Loggers.Log.
  /// </summary>
  internal class Logger
  {
    private IntPtr _nativeLogger;

    internal Logger(string name, IntPtr nativeLogger)
    {
      Name = name;
      _nativeLogger = nativeLogger;
    }

    /// <summary>The category name.</summary>
    public string Name { get; private set; }

    /// <summary>Points the logger at another native logger (IntPtr.Zero when logging is off).</summary>
    internal void Refresh(IntPtr nativeLogger)
    {
      _nativeLogger = nativeLogger;
    }

    public void Trace(string message, params object[] args)
    {
      Write(LogLevel.Trace, message, args);
    }

    public void Info(string message, params object[] args)
    {
      Write(LogLevel.Info, message, args);
    }

    public void Error(string message, params object[] args)
    {
      Write(LogLevel.Error, message, args);
    }

    private void Write(LogLevel level, string message, object[] args)
    {
      // Messages without arguments are logged as given, so braces in them need no escaping.
      if (args != null && args.Length > 0)
      {
        message = string.Format(message, args);
      }
      Loggers.Log(_nativeLogger, Name, level, message);
    }
  }
}
