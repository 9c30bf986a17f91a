/*
 * Exposes a native COM class to .NET as a class whose members are all extern InternalCall stubs,
 * so each property read or method call is forwarded by the runtime to the native object with no
 * managed logic and no managed fields in between. One native object is presented through many
 * interfaces: dataset, row table, object class, feature class, event source through connection
 * points, and the relationship query interfaces. Several of those interfaces declare the same
 * member names, so the class pairs explicit implementations for ITable, IObjectClass and
 * IFeatureClass with public virtual ones. Which stub runs depends on the static type the caller
 * holds the object as, and all state lives on the native side.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with this Guid makes `new RelQueryTableClass()` activate the COM class with that
	/// CLSID instead of running managed construction. ClassInterfaceType.None stops the runtime
	/// from generating a class interface, so COM clients see only the interfaces listed below.
	/// ComSourceInterfaces names IObjectClassEvents as the outgoing interface in the
	/// double-null-terminated list format; that lets handlers added through
	/// IObjectClassEvents_Event be hooked up over the connection points this class exposes.
	/// </summary>
	[ComImport]
	[Guid("365f6148-1d24-11d3-9f5c-00c04f6bc886")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IObjectClassEvents\0\0")]
	public class RelQueryTableClass : RelQueryTable, IDataset, IObjectClassEvents_Event, IClass, ITable, IObjectClass, IFeatureClass, ITableCapabilities, ESRI.ArcGIS.Display.IConnectionPointContainer, IRelQueryTable, IRelQueryTableSettings, IRelQueryTableInfo, IVirtualTable, IRelQueryTableManage
	{
	    /// <summary>
	    /// Explicit IDataset member, reachable only through an IDataset reference; the returned
	    /// enumerator is a COM interface pointer owned by the native side.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// BrowseName is the only property in this class with a setter; every other property here
        /// is read-only from .NET.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Public rather than explicit, so it can be read straight from a RelQueryTableClass
        /// reference without casting to an interface.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.ITable SourceTable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Like SourceTable, this is a public getter returning an ITable interface pointer from the
        /// native object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.ITable DestinationTable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// CanCopy, CanDelete and CanRename sit beside Copy, Delete and Rename, so a caller can ask
		/// the native object before trying the matching operation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// copyName travels as a BSTR and copyWorkspace as an interface pointer; the result comes
		/// back as an IDataset interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset Copy([In] [MarshalAs(UnmanagedType.BStr)] string copyName, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		/// <summary>
		/// Takes no arguments and returns nothing, so any failure can only surface as an exception
		/// raised from the COM call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		/// <summary>
		/// The new name is marshaled as a BSTR before the native object receives it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// The public FindField, AddField, DeleteField, AddIndex and DeleteIndex serve calls made
		/// on the class reference and through any listed interface that has no explicit version of
		/// the member in this class. ITable, IObjectClass and IFeatureClass callers reach the
		/// explicit stubs instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FindField([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddIndex([In] [MarshalAs(UnmanagedType.Interface)] IIndex Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteIndex([In] [MarshalAs(UnmanagedType.Interface)] IIndex Index);

		/// <summary>
		/// Explicit ITable version of FindField: an ITable reference reaches this stub and not the
		/// public one above, though both forward the same name string to the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ITable.FindField([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// The ITable schema-editing members take IField and IIndex arguments as interface
		/// pointers, just as the public versions do.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITable.AddField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITable.DeleteField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITable.AddIndex([In] [MarshalAs(UnmanagedType.Interface)] IIndex Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITable.DeleteIndex([In] [MarshalAs(UnmanagedType.Interface)] IIndex Index);

		/// <summary>
		/// CreateRow and CreateRowBuffer give back interface pointers to new row objects; only the
		/// native side decides their fields.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRow CreateRow();

		/// <summary>
		/// The OID is passed by value as a 64-bit C# long.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRow GetRow([In] long OID);

		/// <summary>
		/// UnmanagedType.Struct marshals the managed object as a VARIANT. For example, an int array
		/// passed as oids reaches the native side as a SAFEARRAY wrapped in that VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor GetRows([In] [MarshalAs(UnmanagedType.Struct)] object oids, [In] bool Recycling);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRowBuffer CreateRowBuffer();

		/// <summary>
		/// UpdateSearchedRows pairs a query filter with a row buffer, and DeleteSearchedRows takes
		/// only the filter; both return nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateSearchedRows([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] [MarshalAs(UnmanagedType.Interface)] IRowBuffer buffer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSearchedRows([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

		/// <summary>
		/// Returns a 64-bit count; the IFeatureClass counterpart is FeatureCount further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern long RowCount([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

		/// <summary>
		/// Public Search, Update and Insert return ICursor, the row-level shape. Calls through
		/// IFeatureClass reach the explicit stubs further down, which return IFeatureCursor, so the
		/// static type the caller holds decides which cursor type comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor Search([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor Update([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

		/// <summary>
		/// useBuffering is the only argument, a plain bool passed through to the native insert
		/// cursor.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor Insert([In] bool useBuffering);

		/// <summary>
		/// Select passes the filter, the selection type and option enums, and the workspace that
		/// holds the selection; the result is an ISelectionSet interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelectionSet Select([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

		/// <summary>
		/// The IObjectClass block repeats the field, index, OID and class-id members so that calls
		/// through an IObjectClass reference have their own explicit stubs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IObjectClass.FindField([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// The field collection comes back as an IFields interface pointer.
		/// </summary>
		extern IFields IObjectClass.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern IIndexes IObjectClass.Indexes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObjectClass.AddField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObjectClass.DeleteField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObjectClass.AddIndex([In] [MarshalAs(UnmanagedType.Interface)] IIndex Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObjectClass.DeleteIndex([In] [MarshalAs(UnmanagedType.Interface)] IIndex Index);

		/// <summary>
		/// HasOID returns a plain bool; OIDFieldName below comes back as a BSTR.
		/// </summary>
		extern bool IObjectClass.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IObjectClass.OIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// CLSID and EXTCLSID come back as UID interface pointers from the esriSystem namespace.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.UID IObjectClass.CLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.esriSystem.UID IObjectClass.EXTCLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Extension is marshaled as a bare IUnknown, so the managed caller receives an untyped COM
		/// object and must cast it to whatever interface it needs.
		/// </summary>
		extern object IObjectClass.Extension
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		/// <summary>
		/// The extension settings come back as an IPropertySet interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IPropertySet IObjectClass.ExtensionProperties
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The IFeatureClass block declares its own explicit stubs for the same field, index, OID
		/// and class-id members, so an IFeatureClass reference never routes to the IObjectClass or
		/// public ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IFeatureClass.FindField([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		extern IFields IFeatureClass.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern IIndexes IFeatureClass.Indexes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureClass.AddField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureClass.DeleteField([In] [MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureClass.AddIndex([In] [MarshalAs(UnmanagedType.Interface)] IIndex Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureClass.DeleteIndex([In] [MarshalAs(UnmanagedType.Interface)] IIndex Index);

		extern bool IFeatureClass.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IFeatureClass.OIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern ESRI.ArcGIS.esriSystem.UID IFeatureClass.CLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.esriSystem.UID IFeatureClass.EXTCLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern object IFeatureClass.Extension
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		extern ESRI.ArcGIS.esriSystem.IPropertySet IFeatureClass.ExtensionProperties
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// ObjectClassID is also declared for IObjectClass further down; each interface gets its
		/// own stub.
		/// </summary>
		extern int IFeatureClass.ObjectClassID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// A parameterized COM property can't have a name in C#, so the IFeatureClass relationship
		/// lookup keyed by esriRelRole appears as an indexer. The IObjectClass form of the same
		/// lookup further down is declared as an explicit get_RelationshipClasses method instead.
		/// </summary>
		extern IEnumRelationshipClass IFeatureClass.this[[In] esriRelRole Role]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// AliasName comes back as a BSTR; IObjectClass.AliasName further down is a separate stub.
		/// </summary>
		extern string IFeatureClass.AliasName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// CreateFeature, GetFeature, GetFeatures and CreateFeatureBuffer are public, so they work
		/// on a class reference as well as through IFeatureClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFeature CreateFeature();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFeature GetFeature([In] long OID);

		/// <summary>
		/// As with GetRows, fids is marshaled as a VARIANT, so an array of ids reaches the native
		/// side as a SAFEARRAY.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFeatureCursor GetFeatures([In] [MarshalAs(UnmanagedType.Struct)] object fids, [In] bool Recycling);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFeatureBuffer CreateFeatureBuffer();

		/// <summary>
		/// FeatureCount takes a query filter and returns a 64-bit count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern long FeatureCount([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

		/// <summary>
		/// The explicit IFeatureClass Search, Update, Insert and Select mirror the public
		/// ITable-shaped ones, with Search, Update and Insert returning IFeatureCursor instead of
		/// ICursor.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IFeatureCursor IFeatureClass.Search([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter filter, [In] bool Recycling);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IFeatureCursor IFeatureClass.Update([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter filter, [In] bool Recycling);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IFeatureCursor IFeatureClass.Insert([In] bool useBuffering);

		/// <summary>
		/// Same arguments as the public Select; only the calling interface differs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISelectionSet IFeatureClass.Select([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In] [MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

		/// <summary>
		/// The connection-point container lets COM clients enumerate the outgoing interfaces, and
		/// the enumerator comes back through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

		/// <summary>
		/// riid is passed by ref because the COM signature takes a pointer to the interface GUID.
		/// The matching connection point, if any, is returned through ppCP; IObjectClassEvents
		/// subscriptions attach there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

		/// <summary>
		/// Takes a column name as a BSTR and returns an ITable interface pointer chosen by the
		/// native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITable GetBaseTableOfField([In] [MarshalAs(UnmanagedType.BStr)] string column);

		/// <summary>
		/// The two IVersion arguments and the table-change enumerator are passed as interface
		/// pointers; nothing is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void VersionChanged([In] [MarshalAs(UnmanagedType.Interface)] IVersion selectedWorkspace, [In] [MarshalAs(UnmanagedType.Interface)] IVersion targetVersion, [In] [MarshalAs(UnmanagedType.Interface)] IEnumTableVersionChanges tablesRequiringMapEventFiring);

		// IDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		// IDataset members, as the interface declares them.
		extern string IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		/// <summary>
		/// FullName comes back as an esriSystem IName interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// ITable members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.IFields ITable.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// The rest of the ITable block declares explicit stubs for indexes, OID, class ids and
		/// extension. The extension is again marshaled as IUnknown, matching the IObjectClass and
		/// IFeatureClass forms.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IIndexes ITable.Indexes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool ITable.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern string ITable.OIDFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ITable.CLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ITable.EXTCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern object ITable.Extension { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.IPropertySet ITable.ExtensionProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// Category, Workspace and FeatureDataset are public getters, readable without casting to
	    /// the interface that declares them.
	    /// </summary>
	    public virtual extern string Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    public virtual extern IWorkspace Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    public virtual extern IFeatureDataset FeatureDataset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// ShapeFieldName and ShapeType are public, so they can be read directly from the class
	    /// reference.
	    /// </summary>
	    public virtual extern string ShapeFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    public virtual extern ESRI.ArcGIS.Geometry.esriGeometryType ShapeType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// Explicit IObjectClass alias getter, separate from the IFeatureClass one above.
	    /// </summary>
	    extern string ESRI.ArcGIS.Geodatabase.IObjectClass.AliasName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// The IClass block carries explicit getters for the class-level properties. These
	    /// declarations put no MarshalAs attribute on their returns and rely on the interop
	    /// marshaler's handling of the declared return types.
	    /// </summary>
	    extern IFields ESRI.ArcGIS.Geodatabase.IClass.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// FeatureType is public and returns the esriFeatureType enum as-is.
	    /// </summary>
	    public virtual extern esriFeatureType FeatureType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.CLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.EXTCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern object ESRI.ArcGIS.Geodatabase.IClass.Extension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IClass.ExtensionProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern bool ESRI.ArcGIS.Geodatabase.IClass.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.IIndexes ESRI.ArcGIS.Geodatabase.IClass.Indexes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern string ESRI.ArcGIS.Geodatabase.IClass.OIDFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Explicit IObjectClass ObjectClassID, separate from the IFeatureClass version above.
		/// </summary>
		extern int ESRI.ArcGIS.Geodatabase.IObjectClass.ObjectClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The IObjectClass relationship-class lookup, declared as an accessor method taking
		/// esriRelRole rather than as an indexer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.Geodatabase.IEnumRelationshipClass ESRI.ArcGIS.Geodatabase.IObjectClass.get_RelationshipClasses(ESRI.ArcGIS.Geodatabase.esriRelRole Role);
        /// <summary>
        /// AreaField and LengthField are public getters returning IField interface pointers.
        /// </summary>
        public virtual extern IField AreaField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern IField LengthField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Public getter that returns the IRelationshipClass interface pointer from the native
		/// object.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// FeatureClassID is public and returns a plain int from the native object.
	    /// </summary>
	    public virtual extern int FeatureClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
