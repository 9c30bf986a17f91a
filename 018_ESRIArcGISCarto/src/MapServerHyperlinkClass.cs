/*
 * Declares a creatable COM class for a hyperlink value whose extern members forward to the native
 * object. Like the find result, it can be persisted two ways: XML through Serialize and
 * Deserialize, and binary streams through Load, Save and GetSizeMax.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using esriSystem = ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
    [Guid("E35FF9AE-6330-4D0C-BF7B-4CFE239A37C7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MapServerHyperlinkClass : IMapServerHyperlink, esriSystem.IXMLSerialize, esriSystem.IPersistStream, MapServerHyperlink, esriSystem.IPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty follows the COM BOOL rule: nonzero asks the object to clear its dirty state
        /// after the save, and zero keeps it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// GetSizeMax reports, through an out _ULARGE_INTEGER, the largest number of bytes Save may
        /// write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Only an IPersist reference reaches this explicit GetClassID, and the public one above
        /// serves IPersistStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void esriSystem.IPersist.GetClassID(out Guid pClassID);
    }
}
