// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Calls go by vtable slot in declaration order, so FireWMSRequest must stay before
    /// FireWMSException.
    /// </summary>
    [ComImport]
    [Guid("E2F3933A-25C1-41D8-A689-4B15CD487744")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWMSConnection
    {
        /// <summary>
        /// Takes the request type and URL of IWMSClientEvents.WMSRequest, without the service
        /// description.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireWMSRequest([In, MarshalAs(UnmanagedType.BStr)] string requestType, [In, MarshalAs(UnmanagedType.BStr)] string requestURL);

        /// <summary>
        /// Like FireWMSRequest with an exception handler added. This matches the last three
        /// arguments of WMSException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FireWMSException([In, MarshalAs(UnmanagedType.BStr)] string requestType, [In, MarshalAs(UnmanagedType.BStr)] string requestURL, [In, MarshalAs(UnmanagedType.Interface)] IWMSServiceExceptionHandler pException);
    }
}
