/*
 * Wraps a native geodatabase table object for managed callers. Every member is an extern
 * InternalCall that the CLR forwards to the COM object created from the CLSID below, so the
 * managed side holds no state or logic. One object gathers field and index changes, row and cursor
 * access, selections, dataset copy, delete and rename, edit status, analysis and schema locking.
 * Several interfaces declare the same member names. The class therefore carries public members
 * alongside explicit implementations, and which native entry runs depends on the interface type
 * the caller holds.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// No class interface is generated. Unlike TableNameClass, this class carries no TypeLibType
	/// FCanCreate flag.
	/// </summary>
	[Guid("af10d71c-a61b-11d4-a64c-0008c711c8c1")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class TableClass : Table, ITable, IClass, ITableCapabilities, IDataset, IDatasetEdit, IDatasetEditInfo, IDatasetAnalyze, ISchemaLock
	{
	    /// <summary>
	    /// Subsets is implemented explicitly, so it is visible only through an IDataset reference
	    /// and not on TableClass itself.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// BrowseName can be both read and set through IDataset. It is a separate member from
        /// Rename, which takes its own string.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Public FindField implicitly implements any listed interface member with this signature
		/// that has no explicit implementation here. IClass gets its own explicit FindField below.
		/// The name is marshaled as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FindField([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// AddField, DeleteField, AddIndex and DeleteIndex follow the same split: calls through an
		/// IClass reference go to the explicit members below, not to these.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddField([In][MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteField([In][MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddIndex([In][MarshalAs(UnmanagedType.Interface)] IIndex Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteIndex([In][MarshalAs(UnmanagedType.Interface)] IIndex Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRow CreateRow();

		/// <summary>
		/// OID is a 64-bit C# long, the same width RowCount returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRow GetRow([In] long OID);

		/// <summary>
		/// oids is marshaled as a VARIANT (UnmanagedType.Struct), so whatever the caller places in
		/// the object is converted to one. Recycling is passed straight to the native call, as it
		/// is for Search and Update.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor GetRows([In][MarshalAs(UnmanagedType.Struct)] object oids, [In] bool Recycling);

		/// <summary>
		/// Returns the IRowBuffer type that UpdateSearchedRows takes as its second argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRowBuffer CreateRowBuffer();

		/// <summary>
		/// Takes a filter and a buffer and returns nothing, so no count of affected rows comes back
		/// through this signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateSearchedRows([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In][MarshalAs(UnmanagedType.Interface)] IRowBuffer buffer);

		/// <summary>
		/// This filter-only counterpart to UpdateSearchedRows also returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSearchedRows([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

		/// <summary>
		/// The count is a 64-bit long, so values beyond int range fit.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern long RowCount([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

		/// <summary>
		/// Search, Update and GetRows each take a Recycling flag, while Insert takes useBuffering
		/// instead. All four return an ICursor.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor Search([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor Update([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor Insert([In] bool useBuffering);

		/// <summary>
		/// Takes a filter, a selection type, a selection option and a workspace
		/// (selectionContainer). It returns an ISelectionSet rather than a cursor.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelectionSet Select([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

		/// <summary>
		/// This explicit IClass implementation is reached only through an IClass reference. It is a
		/// distinct native entry from the public FindField above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IClass.FindField([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClass.AddField([In][MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClass.DeleteField([In][MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClass.AddIndex([In][MarshalAs(UnmanagedType.Interface)] IIndex Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClass.DeleteIndex([In][MarshalAs(UnmanagedType.Interface)] IIndex Index);

		/// <summary>
		/// The Can* checks and the actions they pair with (Copy, Delete, Rename) are separate
		/// native calls, and nothing on the managed side links them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// The new dataset comes back as an IDataset. copyName crosses as a BSTR and copyWorkspace
		/// as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset Copy([In][MarshalAs(UnmanagedType.BStr)] string copyName, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// This is a method, while CanEdit, CanUndo and CanRedo below are read-only properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsBeingEdited();

		/// <summary>
		/// tableComponents is passed as a plain int, and no enum type is declared for it here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Analyze([In] int tableComponents);

		/// <summary>
		/// The requested lock is given as an esriSchemaLock. GetCurrentSchemaLocks is the matching
		/// read and returns an enumerator rather than a single value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ChangeSchemaLock([In] esriSchemaLock schemaLock);

		/// <summary>
		/// The parameter has the out keyword without [Out], which for a C# out parameter marshals
		/// the same way. The enumerator comes back as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCurrentSchemaLocks([MarshalAs(UnmanagedType.Interface)] out IEnumSchemaLockInfo schemaLockInfo);

		// IDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		// IDataset members, as the interface declares them.
		extern string IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		/// <summary>
		/// FullName returns an IName. TableNameClass in this namespace is one class that implements
		/// IName.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// ITable members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.IFields ITable.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// The ITable properties are explicit, so TableClass exposes them only through an ITable
		/// reference. IClass declares the same names again below as separate members.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IIndexes ITable.Indexes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool ITable.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern string ITable.OIDFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ITable.CLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ITable.EXTCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// This returns as IUnknown. IClass.Extension below has no MarshalAs and uses the default
		/// marshaling for object.
		/// </summary>
		extern object ITable.Extension { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.IPropertySet ITable.ExtensionProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// Category and Workspace are public virtual rather than explicit. They are callable on
	    /// TableClass directly and implicitly implement any listed interface property with that
	    /// name and type.
	    /// </summary>
	    public virtual extern string Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    public virtual extern IWorkspace Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// IClass repeats Fields, CLSID, EXTCLSID, Extension, ExtensionProperties, HasOID, Indexes
	    /// and OIDFieldName as explicit members. Each is a distinct native entry from its ITable
	    /// twin, and all of them omit MarshalAs, relying on default marshaling for their types.
	    /// </summary>
	    extern IFields ESRI.ArcGIS.Geodatabase.IClass.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.CLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.EXTCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern object ESRI.ArcGIS.Geodatabase.IClass.Extension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IClass.ExtensionProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern bool ESRI.ArcGIS.Geodatabase.IClass.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.IIndexes ESRI.ArcGIS.Geodatabase.IClass.Indexes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// With no MarshalAs, this string uses the default COM interop string marshaling, a BSTR,
		/// the same as the explicit attribute on ITable.OIDFieldName.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IClass.OIDFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// CanUndo, CanEdit and CanRedo are read-only public properties with no setters.
	    /// </summary>
	    public virtual extern bool CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    public virtual extern bool CanEdit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    public virtual extern bool CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
