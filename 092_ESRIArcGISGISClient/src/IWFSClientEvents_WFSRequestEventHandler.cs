// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Handler type matching IWFSClientEvents.WFSRequest. Both strings cross from COM as BSTRs and
    /// arrive as .NET strings.
    /// </summary>
    [ComVisible(false)]
    public delegate void IWFSClientEvents_WFSRequestEventHandler([In, MarshalAs(UnmanagedType.Interface)] IWFSServiceDescription pServiceDescription, [In, MarshalAs(UnmanagedType.BStr)] string requestType, [In, MarshalAs(UnmanagedType.BStr)] string requestURL);
}
