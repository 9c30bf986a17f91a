// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Hands binary or string requests to a native handler over COM, in two slots after IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("805F2220-1078-4A9A-9B9D-C8BDA747D6B3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRequestHandler
    {
        /// <summary>
        /// The request passes by reference as a byte SAFEARRAY, and the reply returns as a new
        /// managed byte array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        byte[] HandleBinaryRequest([In] ref byte[] request);

        /// <summary>
        /// Capabilities and request travel as BSTRs, and the reply comes back as one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HandleStringRequest([In, MarshalAs(UnmanagedType.BStr)] string Capabilities, [In, MarshalAs(UnmanagedType.BStr)] string request);
    }
}
