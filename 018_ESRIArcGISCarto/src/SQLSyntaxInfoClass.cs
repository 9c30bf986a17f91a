/*
 * Managed wrapper for a creatable COM object whose state can be persisted both as XML, through
 * Serialize and Deserialize, and as a binary stream, through Load and Save. Every call forwards to
 * the COM object.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("DBCEAA1E-C6F3-430E-99C4-6E57F5A88B3B"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SQLSyntaxInfoClass : SQLSyntaxInfo, ISQLSyntaxInfo, IXMLSerialize, IPersistStream, IPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int flag in the IPersistStream convention, where nonzero tells the
        /// object to reset its dirty state once it has been saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// The explicit IPersist.GetClassID and the public GetClassID both forward to the COM
        /// object; which stub runs depends on whether the caller holds IPersist or another
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
    }
}
