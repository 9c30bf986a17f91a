using System;
using System.Diagnostics;

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Rest of Logger: the trace output. Logging and wrapper tracing are switched on by the
    /// "ExplorerLog" and "ExplorerWrapperTrace" switches of the application's configuration file.
    /// </summary>
    public partial class Logger
    {
        static void Init()
        {
            _enabled = new BooleanSwitch("ExplorerLog", "Object model log").Enabled;
            _enabledWrapperTrace = new BooleanSwitch("ExplorerWrapperTrace", "Wrapper lifetime trace").Enabled;
        }

        public static void Log(String message, LogSource logSource)
        {
            if (IsEnabled(logSource))
            {
                Trace.WriteLine(message, logSource.ToString());
            }
        }

        public static void Log(String message, LogSource logSource, Int32 hr)
        {
            if (IsEnabled(logSource))
            {
                Trace.WriteLine(message + " (HRESULT 0x" + hr.ToString("X8") + ")", logSource.ToString());
            }
        }
    }
}
