// Written from its callers.
namespace ESRI.ImageServer.ISGlobal
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handler type for DataReceived, taking the received string; ComVisible(false) keeps it out of
    /// COM exports.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPipeListenerEvents_DataReceivedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string data);
}
