// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Offers the same handlers as IRequestHandler plus a binary form that also takes capabilities.
    /// It does not derive from IRequestHandler, so HandleBinaryRequest2 fills the second slot,
    /// between the other two.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("41CBD180-48E8-4847-9D10-25A22EA1B097"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRequestHandler2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        byte[] HandleBinaryRequest([In] ref byte[] request);

        /// <summary>
        /// The capabilities string comes first, then the request by reference as a byte SAFEARRAY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        byte[] HandleBinaryRequest2([In, MarshalAs(UnmanagedType.BStr)] string Capabilities, [In] ref byte[] request);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HandleStringRequest([In, MarshalAs(UnmanagedType.BStr)] string Capabilities, [In, MarshalAs(UnmanagedType.BStr)] string request);
    }
}
