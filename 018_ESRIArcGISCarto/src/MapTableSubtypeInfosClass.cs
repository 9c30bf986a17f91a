/*
 * Wraps a native COM list of map table subtype infos that can be edited by position and stored in
 * two forms: XML through Serialize and Deserialize, and binary through the IStream members.
 * MinNamespaceSupported exposes a namespace string for XML version support. Every member forwards
 * to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("33051880-6AC7-44B3-9930-CB4A3480D7A9")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class MapTableSubtypeInfosClass : MapTableSubtypeInfos, IMapTableSubtypeInfos, IXMLSerialize, IPersistStream, IXMLVersionSupport
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] IMapTableSubtypeInfo pMapTableSubtypeInfo);

        /// <summary>
        /// Index is the position to insert at and goes to the native list unchanged; Add appends
        /// instead, and Remove takes a position with no managed bounds check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IMapTableSubtypeInfo pMapTableSubtypeInfo);

        /// <summary>
        /// Writes through the IXMLSerializeData object passed in; Deserialize reads back through
        /// the same kind of object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        public virtual extern string MinNamespaceSupported
        {
            // The getter's string crosses as a BSTR, which the marshaler converts to a managed
            // string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
