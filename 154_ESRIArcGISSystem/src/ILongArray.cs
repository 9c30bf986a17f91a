// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Wraps a native list of 32-bit integers. Each read or write is a separate COM call, and
    /// members are bound by position, so their order must stay as declared.
    /// </summary>
    [ComImport, Guid("5E88F66D-DBB5-45D8-8E4C-0ABDE2F9A4C2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILongArray
    {
        /// <summary>
        /// Read-only here; the size changes through Add, Insert, Remove and RemoveAll.
        /// </summary>
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Uses an explicit accessor pair instead of an indexer. The managed side does no range
        /// check, so an out-of-range Index reaches the native object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_Element([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Element([In] int Index, [In] int Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] int Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] int Index, [In] int Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
    }
}
