/*
 * Wraps a creatable COM object that holds a list of dataset tables together with per-table
 * settings, exposing each setting as a pair of get_ and set_ methods indexed by table. Init and
 * AddDatasetNames fill the list. FindTable takes a dataset name and returns an int, which is the
 * kind of index that the per-table accessors take. Extensions are registered as objects, then
 * found and unregistered by UID. Through IPersist and IPersistStream the whole description can be
 * saved to a stream and loaded back.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The class implements six interfaces. IPersist and IPersistStream cover persistence, and the
    /// others cover the description, its per-table filters, and its extensions.
    /// </summary>
    [Guid("1858B629-9870-49F1-AD2E-947C7CF5D47A"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class ReplicaDescriptionClass : ReplicaDescription, IPersist, IPersistStream, IReplicaDescription, IReplicaFilterDescription, IReplicaFilterDescriptionEdit, IReplicaDescriptionExtensionManager
    {
        /// <summary>
        /// GetClassID reports the CLSID of the class that can read back the data written by Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// GetSizeMax returns a 64-bit unsigned upper bound on the number of bytes that Save would
        /// write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Init takes the dataset names to describe, the output workspace name, a flag for reusing
        /// the schema, and an extraction type given as an enum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IEnumName enumNames, [In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName OutputWSName, [In] bool ReuseSchema, [In, ComAliasName("ESRI.ArcObjects.Core.esriDataExtractionType")] esriDataExtractionType deType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        /// <summary>
        /// The get_ and set_ methods are COM indexed properties shown in method form. In each one,
        /// Index selects the table the value belongs to.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string get_TableDefQuery([In] int Index);
        /// <summary>
        /// The selection set is returned as an interface, not as a copy of its rows.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ISelectionSet get_TableSelection([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsPrivateTable([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_TableExcluded([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_TableUsesDefQuery([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_TableUsesSelection([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddDatasetNames([In, MarshalAs(UnmanagedType.Interface)] IEnumName DatasetNames);
        /// <summary>
        /// The extension is looked up by the UID it is registered under, and its position comes
        /// back as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FindExtension([In, MarshalAs(UnmanagedType.Interface)] UID pGUID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FindTable([In, MarshalAs(UnmanagedType.Interface)] IName DatasetName);
        /// <summary>
        /// The rows type is returned as an esriRowsType enum value for the table at Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern esriRowsType get_RowsType([In] int Index);
        /// <summary>
        /// Load reads state from the stream in the format that Save writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegisterExtension([In, MarshalAs(UnmanagedType.Interface)] IReplicaDescriptionExtension rdExtension);
        /// <summary>
        /// Under IPersistStream, a nonzero fClearDirty tells the object to clear its dirty state
        /// after it writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// In each setter, Index selects the table and the second argument is the new value.
        /// Parameters named A_2 carry that value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsPrivateTable([In] int Index, [In] bool IsPrivate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_RowsType([In] int Index, [In] esriRowsType A_2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_TableDefQuery([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string A_2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_TableExcluded([In] int Index, [In] bool exclude);
        /// <summary>
        /// The selection set is passed as an interface pointer, not as a list of rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_TableSelection([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ISelectionSet A_2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_TableUsesDefQuery([In] int Index, [In] bool A_2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_TableUsesSelection([In] int Index, [In] bool A_2);
        /// <summary>
        /// An extension is removed by its UID, whereas RegisterExtension takes the extension object
        /// itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnRegisterExtension([In, MarshalAs(UnmanagedType.Interface)] UID pGUID);

		#region explicit interface implementation

		/// <summary>
		/// IPersistStream derives from IPersist, so it has its own GetClassID slot. Binding it
		/// explicitly lets a call made through IPersistStream reach the COM object through that
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		#endregion explicit interface implementation
	}
}
