// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// FNonExtensible and an IUnknown base mean calls bind only by this Guid and slot order:
    /// AddResource, RemoveResource, the Count getter, then Exists.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [Guid("7F59B614-62BD-4305-A9CC-7E726A868BF7")]
    public interface IRevListResource
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddResource([In, MarshalAs(UnmanagedType.Interface)] IRevResource Resource);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RemoveResource([In, MarshalAs(UnmanagedType.Interface)] IRevResource Resource);

        /// <summary>
        /// Count has only a getter, so it takes one slot, between RemoveResource and Exists.
        /// </summary>
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        /// <summary>
        /// The bool result is marshaled as VARIANT_BOOL by default in COM interop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool Exists([In, MarshalAs(UnmanagedType.Interface)] IRevResource Resource);
    }
}
