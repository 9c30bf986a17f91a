// Written from its callers; the IID is the one its event provider asks the connection point for.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// The outgoing event interface for WFS. The event provider advises sink helpers on a
    /// connection point, and its Finalize unadvises each one by its m_dwCookie before releasing
    /// that point.
    /// </summary>
    [ComImport]
    [Guid("F2E48E18-73F9-43FC-A31E-7D55874F771F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWFSClientEvents
    {
        /// <summary>
        /// The arguments match IWFSClientEvents_WFSRequestEventHandler one for one, so a sink can
        /// pass them straight to that delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WFSRequest([In, MarshalAs(UnmanagedType.Interface)] IWFSServiceDescription pServiceDescription, [In, MarshalAs(UnmanagedType.BStr)] string requestType, [In, MarshalAs(UnmanagedType.BStr)] string requestURL);

        /// <summary>
        /// Takes the same three arguments as WFSRequest plus an exception handler, which matches
        /// IWFSClientEvents_WFSExceptionEventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WFSException([In, MarshalAs(UnmanagedType.Interface)] IWFSServiceDescription pServiceDescription, [In, MarshalAs(UnmanagedType.BStr)] string requestType, [In, MarshalAs(UnmanagedType.BStr)] string requestURL, [In, MarshalAs(UnmanagedType.Interface)] IWFSServiceExceptionHandler pException);
    }
}
