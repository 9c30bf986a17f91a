// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Handler type matching IWMSClientEvents.WMSRequest. Its strings are BSTRs converted to .NET
    /// strings.
    /// </summary>
    [ComVisible(false)]
    public delegate void IWMSClientEvents_WMSRequestEventHandler([In, MarshalAs(UnmanagedType.Interface)] IWMSServiceDescription pServiceDescription, [In, MarshalAs(UnmanagedType.BStr)] string requestType, [In, MarshalAs(UnmanagedType.BStr)] string requestURL);
}
