// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Holds COM objects in a native collection with add, remove, lookup and enumeration. Each
    /// element crosses as IUnknown, so the native side decides whether two objects match.
    /// </summary>
    [ComImport, Guid("131D7818-4A6A-4503-8CC1-5ACC31795F63"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISet
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In][MarshalAs(UnmanagedType.IUnknown)] object unk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In][MarshalAs(UnmanagedType.IUnknown)] object unk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
        /// <summary>
        /// The bool result is marshalled as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Find([In][MarshalAs(UnmanagedType.IUnknown)] object unk);
        /// <summary>
        /// The element comes back as IUnknown; cast it to the interface the caller needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        /// <summary>
        /// Getter only, in the last slot.
        /// </summary>
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
