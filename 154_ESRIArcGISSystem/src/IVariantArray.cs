// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares a COM interface over a native list of VARIANTs that grows by Add and is read back
    /// by int index up to Count.
    /// </summary>
    [ComImport, Guid("F0552A63-3BA0-4319-B275-7827BB0B9DB8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVariantArray
    {
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Each element crosses as a VARIANT, so a returned value arrives boxed in object and the
        /// caller must cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Element([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Struct)] object Element);
    }
}
