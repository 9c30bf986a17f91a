// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Derives from IArcGISSingleSignon, so a reference of this type also exposes the base token
    /// and URI methods through C# inheritance.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6B53B7B0-2D9E-4F08-991B-C4779679968E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IArcGISSingleSignon2 : IArcGISSingleSignon
    {
        /// <summary>
        /// Follows the same ref pattern as GetCurrentToken but has no userName: the token, referer
        /// and expiry come back through the three ref arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBingToken([MarshalAs(UnmanagedType.BStr)] ref string token, [MarshalAs(UnmanagedType.BStr)] ref string referer, ref int expiresIn);
    }
}
