// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares the creatable COM class behind LongArray: a native list of 32-bit ints with Count,
    /// indexed get and set, Add, Insert, Remove and RemoveAll. Every member is extern, so each call
    /// goes straight to the COM object; ClassInterface None means the class exposes no generated
    /// interface of its own, only ILongArray.
    /// </summary>
    [ComImport, Guid("EE200F7A-3882-4C38-A392-9847342383A7"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LongArrayClass : LongArray, ILongArray
    {
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Element([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Element([In] int Index, [In] int Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] int Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int Index, [In] int Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
    }
}
