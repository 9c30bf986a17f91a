// Written from its callers; the IID is the one its event provider asks the connection point for.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// The outgoing event interface for WMS. The event provider advises sinks on a connection point
    /// under this IID, and its Finalize unadvises every cookie and then releases that point.
    /// </summary>
    [ComImport]
    [Guid("4EE28878-3A87-40E5-B25D-6FCC4D683E8C")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWMSClientEvents
    {
        /// <summary>
        /// The arguments match IWMSClientEvents_WMSRequestEventHandler one for one, so forwarding
        /// needs no conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WMSRequest([In, MarshalAs(UnmanagedType.Interface)] IWMSServiceDescription pServiceDescription, [In, MarshalAs(UnmanagedType.BStr)] string requestType, [In, MarshalAs(UnmanagedType.BStr)] string requestURL);

        /// <summary>
        /// Takes WMSRequest's arguments plus an IWMSServiceExceptionHandler, which matches
        /// IWMSClientEvents_WMSExceptionEventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WMSException([In, MarshalAs(UnmanagedType.Interface)] IWMSServiceDescription pServiceDescription, [In, MarshalAs(UnmanagedType.BStr)] string requestType, [In, MarshalAs(UnmanagedType.BStr)] string requestURL, [In, MarshalAs(UnmanagedType.Interface)] IWMSServiceExceptionHandler pException);
    }
}
