using ESRI.ArcGIS.Client.Local.Internal;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

// MethodMode and LogLevel repeat 025's copies (Internal/MethodMode.cs, Internal/LogLevel.cs), which are the ones built.
#if REPEAT_OF_025
namespace ESRI.ArcGIS.Client.Local.Internal
{
    /// <summary>
    /// Async posts server events to the captured context; Blocking handles them on the output
    /// thread and signals the waiting caller.
    /// </summary>
    internal enum MethodMode
    {
        Async,
        Blocking
    }

    internal enum LogLevel
    {
        Debug,
        Trace,
        Info,
        Warn,
        Error,
    }
}
#endif

namespace ESRI.ArcGIS.Client.Local.Private
{
    /// <summary>
    /// COM interface; the GUID and method order must match the native definition.
    /// </summary>
    [ComImport,
    Guid("30D53022-C566-4854-87D8-2B9022829211"),
    EditorBrowsable(EditorBrowsableState.Never),
    InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IServerInit2
    {
        void InitPrivateServer([In] string dir);
        void InitPrivateServerEx([In] string serverDir, [In] string logDir);
    }
    /// <summary>
    /// Specify the running status of a LocalGPJobService instance
    /// </summary>
    public enum LocalGPJobServiceStatus
    {
        None,
        Executing,
        ExecuteError,
        Finished
    }

    /// <summary>
    /// COM interface; the GUID and method order must match the native definition.
    /// </summary>
    [ComImport,
    EditorBrowsable(EditorBrowsableState.Never),
    Guid("96E7B3CC-3D42-40ad-9044-8F69F23DBDCA"),
    InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IGPServerExecute
    {
        void Execute();
        void Shutdown();
    }
}
