using System;
using System.Diagnostics;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// The internal log: messages (and the exception, if any) go to the trace listeners.
    /// </summary>
    internal static class Log
    {
        public static void Write(string message)
        {
            Trace.WriteLine(message, "ESRI.ArcGIS.Client");
        }

        public static void Write(string message, Exception exception)
        {
            Trace.WriteLine(exception == null ? message : message + " " + exception, "ESRI.ArcGIS.Client");
        }
    }
}
