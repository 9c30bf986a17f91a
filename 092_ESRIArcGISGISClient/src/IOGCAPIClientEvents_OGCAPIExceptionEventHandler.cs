// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Handler type for an OGC API exception. It receives the service description, the request type
    /// and URL, and an exception handler object. ComVisible(false) keeps it out of COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IOGCAPIClientEvents_OGCAPIExceptionEventHandler([In, MarshalAs(UnmanagedType.Interface)] IOGCAPIServiceDescription pServiceDescription, [In, MarshalAs(UnmanagedType.BStr)] string requestType, [In, MarshalAs(UnmanagedType.BStr)] string requestURL, [In, MarshalAs(UnmanagedType.Interface)] IOGCAPIServiceExceptionHandler pException);
}
