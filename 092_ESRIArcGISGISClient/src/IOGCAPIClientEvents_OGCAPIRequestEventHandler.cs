// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Handler type for an OGC API request. It receives the service description plus the request
    /// type and URL, each string arriving as a BSTR.
    /// </summary>
    [ComVisible(false)]
    public delegate void IOGCAPIClientEvents_OGCAPIRequestEventHandler([In, MarshalAs(UnmanagedType.Interface)] IOGCAPIServiceDescription pServiceDescription, [In, MarshalAs(UnmanagedType.BStr)] string requestType, [In, MarshalAs(UnmanagedType.BStr)] string requestURL);
}
