// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Checks whether a native property-support object applies to a given COM object, and applies a
    /// replacement. Every argument and result crosses as a raw IUnknown, and the slots are Applies,
    /// CanApply, get_Current, Apply.
    /// </summary>
    [ComImport, Guid("15E0C5DE-58C3-4C0B-AC8F-74019BA62914"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertySupport
    {
        /// <summary>
        /// The bool result is marshalled as a VARIANT_BOOL, as is CanApply's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Applies([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanApply([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// It takes an argument, so it stays an explicit method rather than a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object get_Current([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// The result is returned as IUnknown; cast it to the needed interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Apply([In] [MarshalAs(UnmanagedType.IUnknown)] object newObject);
    }
}
