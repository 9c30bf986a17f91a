// Written from its callers.
namespace ESRI.ImageServer.ISGlobal
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handler type for Log, receiving status XML; ComVisible(false) hides it from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IReporterEvents_LogEventHandler([In, MarshalAs(UnmanagedType.BStr)] string statusXml);
}
