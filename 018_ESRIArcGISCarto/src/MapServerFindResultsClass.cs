/*
 * Declares a creatable COM collection of IMapServerFindResult entries, with every extern member
 * forwarded to the native object. Entries are managed through Add, Insert, Remove and RemoveAll.
 * The collection persists the same two ways as a single result, XML and IPersistStream, and
 * additionally reports through IXMLVersionSupport the oldest XML namespace it supports.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using esriSystem = ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
    [Guid("F6AC7A93-95A9-455A-8FF3-EEE4A46E073A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MapServerFindResultsClass : IMapServerFindResults, esriSystem.IXMLSerialize, esriSystem.IXMLVersionSupport, esriSystem.IPersistStream, MapServerFindResults, esriSystem.IPersist
    {
        /// <summary>
        /// Remove and Insert address entries by an int position, while Add takes only the result
        /// and no position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        /// <summary>
        /// Each entry crosses as a COM interface pointer to an IMapServerFindResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface), In] IMapServerFindResult findResult);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int Index, [MarshalAs(UnmanagedType.Interface), In] IMapServerFindResult findResult);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] esriSystem.IXMLSerializeData data);

        /// <summary>
        /// SpecialName marks this as the getter of the MinNamespaceSupported property. The BStr
        /// return value arrives as a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern string get_MinNamespaceSupported();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] esriSystem.IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// As in the single-result class, IPersist's GetClassID is implemented explicitly, and the
        /// public GetClassID serves IPersistStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void esriSystem.IPersist.GetClassID(out Guid pClassID);
    }
}
