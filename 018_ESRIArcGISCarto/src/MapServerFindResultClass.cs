/*
 * Declares a creatable COM class for a find result whose extern members run on the native object.
 * It offers two persistence routes: XML through Serialize and Deserialize, and binary streams
 * through Load, Save and GetSizeMax from IPersistStream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using esriSystem = ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
    [Guid("DF9ADEE0-54B2-43D7-90BF-B2CB9BCC3735")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MapServerFindResultClass : IMapServerFindResult, esriSystem.IXMLSerialize, esriSystem.IPersistStream, MapServerFindResult, esriSystem.IPersist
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
        /// fClearDirty is a COM BOOL carried as an int: a nonzero value asks the object to clear
        /// its dirty state after saving, and zero leaves that state unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// The explicit IPersist version of GetClassID runs only through an IPersist reference. The
        /// public GetClassID above serves IPersistStream, and both share the same out Guid form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void esriSystem.IPersist.GetClassID(out Guid pClassID);
    }
}
