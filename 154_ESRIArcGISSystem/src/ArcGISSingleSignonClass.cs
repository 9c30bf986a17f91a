// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Implements both sign-on interfaces, so a reference typed as IArcGISSingleSignon can be cast
    /// to IArcGISSingleSignon2 to reach GetBingToken.
    /// </summary>
    [ComImport, Guid("79261E27-FDDE-4A9C-B72C-0ED9B31FAB27"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ArcGISSingleSignonClass : ArcGISSingleSignon, IArcGISSingleSignon, IArcGISSingleSignon2
    {
        /// <summary>
        /// Every argument is ref, so callers must pass assigned variables. After the call, each one
        /// holds the value marshaled back: three BSTR strings and one int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCurrentToken([MarshalAs(UnmanagedType.BStr)] ref string token, [MarshalAs(UnmanagedType.BStr)] ref string referer, ref int expiresIn, [MarshalAs(UnmanagedType.BStr)] ref string userName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetURI([In] elteLixUri uriType, [MarshalAs(UnmanagedType.BStr)] ref string uri);
        /// <summary>
        /// Uses the same ref pattern as GetCurrentToken but has no userName parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBingToken([MarshalAs(UnmanagedType.BStr)] ref string token, [MarshalAs(UnmanagedType.BStr)] ref string referer, ref int expiresIn);
    }
}
