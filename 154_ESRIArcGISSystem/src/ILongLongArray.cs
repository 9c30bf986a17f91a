// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Wraps a native list of 64-bit integers. Its member order matches ILongArray and is bound by
    /// slot, so it must not change.
    /// </summary>
    [ComImport, Guid("79B70196-BA26-4308-B6D5-78DA292051AB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILongLongArray
    {
        /// <summary>
        /// The count stays a 32-bit int even though elements are 64-bit.
        /// </summary>
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Index is a 32-bit int while the element is a long; the managed side passes any index
        /// through unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        long get_Element([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Element([In] int Index, [In] long Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] long Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] int Index, [In] long Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
    }
}
