// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// IUnknown-based list of doubles. Member order sets the vtable slots that DoubleArrayClass's
    /// calls reach.
    /// </summary>
    [ComImport, Guid("7D2C798D-F288-4E57-A025-B745F90150A2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDoubleArray
    {
        /// <summary>
        /// Read-only count; the interface declares no setter.
        /// </summary>
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Indexed access is split into get_Element and set_Element, so C# sees two methods instead
        /// of an indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double get_Element([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Element([In] int Index, [In] double Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] double Element);
        /// <summary>
        /// Insert takes the position first and the value second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] int Index, [In] double Element);
        /// <summary>
        /// Remove takes an index, and RemoveAll takes no argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
    }
}
