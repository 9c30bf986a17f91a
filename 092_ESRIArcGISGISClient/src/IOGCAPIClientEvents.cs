// Written from its callers; the IID is the one its event provider asks the connection point for.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Sink interface whose two methods the event source calls by vtable position, so their
    /// declaration order is fixed.
    /// </summary>
    [ComImport]
    [Guid("07A45890-1F06-4E3D-8223-3C6B67F443B5")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOGCAPIClientEvents
    {
        /// <summary>
        /// Receives the service description, a request type and the request URL, the last two as
        /// BSTR strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OGCAPIRequest([In, MarshalAs(UnmanagedType.Interface)] IOGCAPIServiceDescription pServiceDescription, [In, MarshalAs(UnmanagedType.BStr)] string requestType, [In, MarshalAs(UnmanagedType.BStr)] string requestURL);

        /// <summary>
        /// Gets the same three arguments as OGCAPIRequest, plus an exception handler object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OGCAPIException([In, MarshalAs(UnmanagedType.Interface)] IOGCAPIServiceDescription pServiceDescription, [In, MarshalAs(UnmanagedType.BStr)] string requestType, [In, MarshalAs(UnmanagedType.BStr)] string requestURL, [In, MarshalAs(UnmanagedType.Interface)] IOGCAPIServiceExceptionHandler pException);
    }
}
