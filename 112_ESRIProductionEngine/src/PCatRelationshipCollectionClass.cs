/*
 * Wraps a native collection of relationships, with Count and Item forwarded through COM interop so
 * callers can walk it by index.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("3C5C88F2-9430-40B0-94DD-D2E8E2980457")]
    public class PCatRelationshipCollectionClass : PCatRelationshipCollection, ICDBObjectCollection, IPCatRelationshipCollection
    {
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        extern int IPCatRelationshipCollection.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Item returns the entry at lIndex as an IPCatRelationship interface pointer, and the
        /// native collection decides which indexes are valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatRelationship Item([In] int lIndex);
    }
}
