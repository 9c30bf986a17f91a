namespace ESRI.ArcGIS.Geodatabase
{


    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;


    /// <summary>
    /// Runtime wrapper for the native collection of indexes on a table. The Guid is its CLSID and
    /// FCanCreate allows `new IndexesClass()`. All members must stay extern, as the class is
    /// ComImport. FindIndex returns its position through the out parameter. IIndexes and
    /// IIndexesEdit declare FindIndex and FindIndexesByFieldName with identical signatures, so the
    /// IIndexesEdit copies are explicit. AddIndex, DeleteIndex and DeleteAllIndexes are marked
    /// hidden in the type library, which hides them from object browsers but not from callers. As
    /// in IndexClass, GetClassID appears twice for IPersist and IPersistStream, and a nonzero
    /// fClearDirty in Save clears the dirty state.
    /// </summary>
    [ComImport]
    [Guid("03859813-4DA5-11D1-8824-0000F877762D")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class IndexesClass : Indexes, IIndexes, IIndexesEdit, IClone, IXMLSerialize, IPersist, IPersistStream
    {
        /// <summary>
        /// Required implemented member of the IIndexes interface with support for additional parameter and return types. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindIndex(
            [In] [MarshalAs(UnmanagedType.BStr)] string Name,
            out int pos);

        /// <summary>
        /// Required implemented member of the IIndexes interface with support for additional parameter and return types. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumIndex FindIndexesByFieldName(
            [In] [MarshalAs(UnmanagedType.BStr)] string FieldName);

        /// <summary>
        /// Required implemented member of the IIndexesEdit interface because the some IIndexes interface members were redefined as read/write. </summary>
        extern int IIndexesEdit.IndexCount
        {
            // Reachable only through an IIndexesEdit reference. Read the count again after
            // AddIndex, DeleteIndex or DeleteAllIndexes rather than keeping an earlier value.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Required implemented member of the IIndexesEdit interface because the some IIndexes interface members were redefined as read/write. </summary>
        extern IIndex IIndexesEdit.this[
            [In] int pos]
        {
            // Explicit indexer, so `x[pos]` compiles only when x is typed as IIndexesEdit. It
            // returns a runtime wrapper around the native index, not a copy.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Required implemented member of the IIndexesEdit interface with support for additional parameter and return types. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IIndexesEdit.FindIndex(
            [In] [MarshalAs(UnmanagedType.BStr)] string Name,
            out int pos);

        /// <summary>
        /// Required implemented member of the IIndexesEdit interface with support for additional parameter and return types. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumIndex IIndexesEdit.FindIndexesByFieldName(
            [In] [MarshalAs(UnmanagedType.BStr)] string FieldName);

        /// <summary>
        /// Required implemented member of the IIndexesEdit interface. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void AddIndex(
            [In] [MarshalAs(UnmanagedType.Interface)] IIndex Index);

        /// <summary>
        /// Required implemented member of the IIndexesEdit interface. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void DeleteIndex(
            [In] [MarshalAs(UnmanagedType.Interface)] IIndex Index);

        /// <summary>
        /// Required implemented member of the IIndexesEdit interface. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void DeleteAllIndexes();

        /// <summary>
        /// Required implemented member of the IClone interface. Create a duplicate clone object. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        /// <summary>
        /// Required implemented member of the IClone interface. Copies properties and behavior from another object. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign(
            [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// Required implemented member of the IClone interface. Used when comparing two objects for their properties. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual(
            [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// Required implemented member of the IClone interface. Used when comparing expected equality to if the variables are referencing the same object instance. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical(
            [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// Required implemented member of the IXMLSerialize interface. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize(
            [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Required implemented member of the IXMLSerialize interface. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize(
            [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Required implemented member of the IPersist interface. This method returns the CLSID of the object that can later use to re-create an instance of it. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(
            out System.Guid pClassID);

        /// <summary>
        /// Required implemented member of the IPersistStream interface. This method returns the CLSID of the object that can later use to re-create an instance of it. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(
            out System.Guid pClassID);

        /// <summary>
        /// Required implemented member of the IPersistStream interface. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Required implemented member of the IPersistStream interface. This method reconstructs the state of an object from a previously saved stream </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load(
            [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Required implemented member of the IPersistStream interface. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save(
            [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm,
            [In] int fClearDirty);

        /// <summary>
        /// Required implemented member of the IPersistStream interface. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(
            out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    }
}
