/*
 * Wraps a native COM collection of topology rule objects. AddRevTopologyRule passes a rule
 * interface to the native collection, GetRevTopologyRule fetches one by integer index, and Count
 * reports how many rules it holds. As with the single rule, the persistence, XML serialization and
 * clone members let the whole collection be saved, restored, compared and copied through the
 * standard interfaces.
 */
namespace ESRI.Reviewer.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("68E831FB-CE39-419A-A7CF-B6073CECE8E9")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevTopologyRulesCollectionClass : RevTopologyRulesCollection, IRevTopologyRulesCollection, IPersist, IPersistStream, IXMLSerialize, IClone
    {
        /// <summary>
        /// The rule crosses the boundary as an interface pointer to the caller's object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRevTopologyRule([MarshalAs(UnmanagedType.Interface), In] IRevTopologyRule ipRevTopologyRule);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRevTopologyRule GetRevTopologyRule([In] int index);

        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int, where a nonzero value clears the dirty
        /// state after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
