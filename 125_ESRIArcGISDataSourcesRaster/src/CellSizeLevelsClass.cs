/*
 * Wraps a native COM collection of cell-size levels that managed code creates with new and drives
 * through ICellSizeLevels and the persistence interfaces. Every member is an extern InternalCall
 * forwarded to the native object, so the list and its ordering are held there. Add, Insert, Remove
 * and RemoveAll change the list, and Find searches it by a double cell size. A failing HRESULT
 * from any call reaches the caller as an exception.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("44C50016-34C2-41C7-88DB-498DF3BFF9E6")]
    public class CellSizeLevelsClass : CellSizeLevels, ICellSizeLevels, IXMLSerialize, IPersistStream, IPersist, IXMLVersionSupport
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ICellSizeLevel pCellSizeLevel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Find([In] double searchCellSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] ICellSizeLevel pCellSizeLevels);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// Save, Load, IsDirty and GetSizeMax follow IPersistStream: Load reads back what Save
        /// wrote to a stream, and a nonzero fClearDirty clears the dirty flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        /// <summary>
        /// Here IPersist.GetClassID is the explicit implementation and the public GetClassID serves
        /// IPersistStream, the reverse of the cached raster function's layout. Both forward to the
        /// native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }
}
