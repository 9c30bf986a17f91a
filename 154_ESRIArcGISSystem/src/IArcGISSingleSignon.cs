// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Results come back through ref parameters rather than return values, so callers pass assigned
    /// variables and read them after the call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("22BD86D8-4832-4FA2-8F29-D3418E10B711"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IArcGISSingleSignon
    {
        /// <summary>
        /// Each ref string is a BSTR sent in and copied back, and expiresIn is an int handled the
        /// same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCurrentToken([MarshalAs(UnmanagedType.BStr)] ref string token, [MarshalAs(UnmanagedType.BStr)] ref string referer, ref int expiresIn, [MarshalAs(UnmanagedType.BStr)] ref string userName);
        /// <summary>
        /// uriType selects the URI, and the result is written back into the ref uri string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetURI([In] elteLixUri uriType, [MarshalAs(UnmanagedType.BStr)] ref string uri);
    }
}
