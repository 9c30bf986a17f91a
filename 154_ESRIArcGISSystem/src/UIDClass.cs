// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// TypeLibType(2) and ClassInterface((short)0) are the numeric forms of FCanCreate and
    /// ClassInterfaceType.None used by the other classes. DefaultMember names Value.
    /// </summary>
    [ComImport()]
    [Guid("78FF7FA1-FB2F-11D1-94A2-080009EEBECB")]
    [DefaultMember("Value")]
    [TypeLibType(2)]
    [ClassInterface((short)0)]
    public class UIDClass : IUID, UID, IPersist, IPersistStream {
        [DispId(1)]
        public virtual extern void Generate();
        [DispId(3)]
        public virtual extern bool Compare([In, MarshalAs(UnmanagedType.Interface)] UID otherID);
        /// <summary>
        /// Value crosses as a VARIANT, and DispId 0 makes it the default dispatch member.
        /// </summary>
        [DispId(0)]
        public virtual extern object Value { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// GetClassID appears twice, so a call made through IPersistStream binds to this explicit
        /// copy rather than the public one.
        /// </summary>
        extern void IPersistStream.GetClassID(out Guid pClassID);
        public virtual extern void IsDirty();
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
