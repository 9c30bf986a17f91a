// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Coclass for a native list of doubles. Every member forwards through IDoubleArray, and values
    /// cross as plain doubles with no boxing.
    /// </summary>
    [ComImport, Guid("DD9939B4-E4DC-4A74-A328-F3A6C0B5A3BA"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DoubleArrayClass : DoubleArray, IDoubleArray
    {
        /// <summary>
        /// Read-only count taken from the native object; it has no setter.
        /// </summary>
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The indexed element is split into get_Element and set_Element methods, so C# callers use
        /// these methods instead of an indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_Element([In] int Index);
        /// <summary>
        /// The index is passed straight to the native side. If the native call fails, for example
        /// on a bad index, it surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Element([In] int Index, [In] double Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] double Element);
        /// <summary>
        /// Insert takes the position first and the value second, while Add takes only the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int Index, [In] double Element);
        /// <summary>
        /// Remove takes an index, not a value to search for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
    }
}
