/*
 * Log levels, numbered 0 for Debug through 4 for Error in declaration order.
 */
namespace ESRI.ArcGIS.Client.Local.Internal
{
    internal enum LogLevel
    {
        Debug,
        Trace,
        Info,
        Warn,
        Error
    }
}
