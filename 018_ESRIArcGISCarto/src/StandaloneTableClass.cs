/*
 * Declares a managed wrapper around a creatable COM object for a table shown in a map without
 * geometry. The object serves row access through cursors, fields, selection, joined relationship
 * classes, definition queries, time filtering, persistence and event connection points. Every
 * member is extern with no managed body, so each call goes straight to the underlying COM object,
 * and all state lives there: the selection, the join, the definition expression and the
 * data-source link. Where two interfaces share a member name, explicit implementations keep their
 * slots apart, so the interface a caller holds decides which one runs.
 */
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// ComImport with Guid makes `new StandaloneTableClass()` create the COM object registered
	/// under that CLSID. ClassInterfaceType.None exposes no class interface, so callers work
	/// through the listed interfaces. The ComSourceInterfaces string lists the two outgoing event
	/// interfaces, split by a null character and ended by a double null; the class implements their
	/// `_Event` adapters so .NET handlers can subscribe.
	/// </summary>
	[ComImport]
	[Guid("EE7C5047-E3DB-11D3-A096-00C04F6BC626")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("ESRI.ArcGIS.Carto.ISelectionEvents\0ESRI.ArcGIS.Carto.IDefinitionExpressionEvents\0\0")]
	public class StandaloneTableClass : StandaloneTable, IStandaloneTable, ISelectionEvents_Event, IDisplayTable, IDisplayRelationshipClass, ITableFields, IRelationshipClassCollection, IRelationshipClassCollectionEdit, ITableSelection, ITable, IDataset, IObjectClassSchemaEvents, IDataLayer, IDataLayer2, IAttributeTable, IPersist, IPersistStream, IConnectionPointContainer, ITableDefinition, ITimeData, ITimeData2, ITimeTableDefinition, ITimeDimensionDefinition, ITimeDataDisplay, IDisplayString, IOrderedLayerFields, ITimeDisplayTable, ITimeDisplayTable2, IDefinitionExpressionEvents_Event
	{
	    /// <summary>
	    /// Explicit IDataset member; it is reached only through an IDataset reference, while the
	    /// public get_Subsets accessor further down is a separate member.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Enumerates the relationship classes in the collection that AddRelationshipClass,
        /// RemoveRelationshipClass and RemoveAllRelationshipClasses change.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IEnumRelationshipClass ESRI.ArcGIS.Carto.IRelationshipClassCollection.RelationshipClasses { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns the field info set for the IOrderedLayerFields view; SetFieldOrder takes the
        /// same IFieldInfoSet type to write an order back.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IFieldInfoSet ESRI.ArcGIS.Carto.IOrderedLayerFields.FieldInfos { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-write through IDataset; the public get_BrowseName and set_BrowseName accessors are
        /// declared as separate members.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Selection as exposed through IDisplayTable, declared apart from the
        /// ITableSelection.SelectionSet property, which can also be set.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ISelectionSet ESRI.ArcGIS.Carto.IDisplayTable.DisplaySelectionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Typed as plain object, so callers must cast the result to the interface they expect.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IAttributeTable.AttributeTable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-write string on IStandaloneTable, marshaled with the default string rules because
        /// no MarshalAs is given here.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IStandaloneTable.DisplayField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Explicit because IDataset also declares a Name (read-only there); this one has a setter
        /// and answers only through an IStandaloneTable reference.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IStandaloneTable.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only flag on IStandaloneTable; nothing shown here updates it directly, so any
        /// change comes from the COM side.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IStandaloneTable.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-write link to the underlying ITable; setting it replaces the data source that the
        /// table-access members work on.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Carto.IStandaloneTable.Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Table as displayed, which can differ from IStandaloneTable.Table once
        /// DisplayRelationshipClass has attached a relationship class.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.ITable DisplayTable { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Relationship class currently attached for display; read-only here, and set through
        /// DisplayRelationshipClass.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Cursor over the display table that matches the filter. With recycling true, the cursor
		/// may reuse one row object across fetches, so rows should not be kept past the next fetch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor SearchDisplayTable([MarshalAs(UnmanagedType.Interface), In] IQueryFilter pQueryFilter, [In] bool recycling);

		/// <summary>
		/// Builds a selection set on the display table; selType and selOption choose how it is
		/// stored and built, and pSelWorkspace names the workspace that holds it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelectionSet SelectDisplayTable([MarshalAs(UnmanagedType.Interface), In] IQueryFilter pQueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [MarshalAs(UnmanagedType.Interface), In] IWorkspace pSelWorkspace);
		/// <summary>
		/// Attaches a relationship class to the display table with the given join type; JoinType
		/// and RelationshipClass read the current values back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DisplayRelationshipClass([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass relClass, [In] esriJoinType JoinType);

		/// <summary>
		/// Accessor pair over the table's fields by index; valid indexes run from 0 to
		/// get_FieldCount() minus one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_FieldCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IField get_Field([In] int Index);

		/// <summary>
		/// The return type is fully qualified so the Geodatabase IFieldInfo is bound, whatever
		/// same-named types the imported namespaces bring in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IFieldInfo get_FieldInfo([In] int Index);

		/// <summary>
		/// Public FindField on ITableFields; ITable's own FindField is implemented explicitly
		/// below, so the interface a caller holds decides which one runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FindField([MarshalAs(UnmanagedType.BStr), In] string FieldName);

		/// <summary>
		/// Looks up relationship classes that involve the given object class in the given role.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRelationshipClass FindRelationshipClasses([MarshalAs(UnmanagedType.Interface), In] IObjectClass objectClass, [In] esriRelRole Role);

		/// <summary>
		/// Adds a relationship class to the collection enumerated by
		/// IRelationshipClassCollection.RelationshipClasses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddRelationshipClass([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass);

		/// <summary>
		/// Removes one relationship class from that collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveRelationshipClass([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass);

		/// <summary>
		/// Empties the relationship class collection in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllRelationshipClasses();

		/// <summary>
		/// Explicit ITableSelection property; the setter takes an interface pointer marked In, so
		/// the assigned set is passed to the COM object.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.ISelectionSet ITableSelection.SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		/// <summary>
		/// Adds a single row to the current selection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddRow([MarshalAs(UnmanagedType.Interface), In] IRow Row);

		/// <summary>
		/// Selects rows that match the filter; Method chooses how the result combines with the
		/// existing selection, and justOne limits it to one row.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectRows([MarshalAs(UnmanagedType.Interface), In] IQueryFilter Filter, [In] esriSelectionResultEnum Method, [In] bool justOne);

		/// <summary>
		/// Empties the current selection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Part of ITableSelection, next to the members that change the selection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectionChanged();

		/// <summary>
		/// Explicit ITable.FindField; the parameter name differs from the public ITableFields
		/// overload, but both take a BSTR field name and return an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ITable.FindField([MarshalAs(UnmanagedType.BStr), In] string Name);

		/// <summary>
		/// SpecialName accessor methods from here on back the ITable and IClass properties that are
		/// declared explicitly further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFields get_Fields();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IIndexes get_Indexes();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddField([MarshalAs(UnmanagedType.Interface), In] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteField([MarshalAs(UnmanagedType.Interface), In] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddIndex([MarshalAs(UnmanagedType.Interface), In] IIndex Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteIndex([MarshalAs(UnmanagedType.Interface), In] IIndex Index);

		/// <summary>
		/// Reports whether the table has an object-ID field; get_OIDFieldName gives that field's
		/// name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_HasOID();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_OIDFieldName();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern UID get_CLSID();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern UID get_EXTCLSID();

		/// <summary>
		/// Marshaled as IUnknown, so the returned extension object is untyped and must be cast to a
		/// specific interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Extension();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPropertySet get_ExtensionProperties();

		/// <summary>
		/// Creates a new row object on the table.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRow CreateRow();

		/// <summary>
		/// Public 32-bit OID overload; calls made through an ITable reference reach the explicit
		/// Int64 overload declared further down instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRow GetRow([In] int OID);

		/// <summary>
		/// oids is marshaled as a VARIANT (UnmanagedType.Struct on object), so callers pass an
		/// array or other variant-compatible value; Recycling works as in Search.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor GetRows([MarshalAs(UnmanagedType.Struct), In] object oids, [In] bool Recycling);

		/// <summary>
		/// Creates a detached row buffer, the kind UpdateSearchedRows takes as its buffer argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRowBuffer CreateRowBuffer();

		/// <summary>
		/// Updates every row matching QueryFilter using the values in buffer, without a cursor.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateSearchedRows(
	[MarshalAs(UnmanagedType.Interface), In] IQueryFilter QueryFilter,
	[MarshalAs(UnmanagedType.Interface), In] IRowBuffer buffer);

		/// <summary>
		/// Deletes every row matching QueryFilter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSearchedRows(
	[MarshalAs(UnmanagedType.Interface), In] IQueryFilter QueryFilter);

		/// <summary>
		/// Public int-returning count; the explicit ITable.RowCount below returns long and is
		/// reached through an ITable reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int RowCount([MarshalAs(UnmanagedType.Interface), In] IQueryFilter QueryFilter);

		/// <summary>
		/// Read cursor over matching rows; Recycling has the same row-reuse meaning as in
		/// SearchDisplayTable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor Search([MarshalAs(UnmanagedType.Interface), In] IQueryFilter QueryFilter, [In] bool Recycling);

		/// <summary>
		/// Update cursor over matching rows, with the same Recycling flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor Update([MarshalAs(UnmanagedType.Interface), In] IQueryFilter QueryFilter, [In] bool Recycling);
		/// <summary>
		/// Insert cursor; useBuffering selects buffered inserts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor Insert([In] bool useBuffering);
		/// <summary>
		/// Selection on the base table, not the display table; selectionContainer is the workspace
		/// that holds the selection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelectionSet Select(
			[MarshalAs(UnmanagedType.Interface), In] IQueryFilter QueryFilter,
			[In] esriSelectionType selType,
			[In] esriSelectionOption selOption,
			[MarshalAs(UnmanagedType.Interface), In] IWorkspace selectionContainer);
		/// <summary>
		/// Read-only Name reached through an IDataset reference, kept apart from the read-write
		/// IStandaloneTable.Name.
		/// </summary>
		extern string IDataset.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// IDataset accessors from here run through get_PropertySet; the explicit IDataset
		/// properties further down are separate members with the same names.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IName get_FullName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_BrowseName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_BrowseName([MarshalAs(UnmanagedType.BStr), In] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern esriDatasetType get_Type();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumDataset get_Subsets();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IWorkspace get_Workspace();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPropertySet get_PropertySet();
		/// <summary>
		/// CanCopy pairs with Copy, CanDelete with Delete and CanRename with Rename; each query
		/// returns a bool to check before the operation it is paired with.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
		/// <summary>
		/// Copies the dataset under copyName into copyWorkspace and returns the new IDataset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset Copy(
			[MarshalAs(UnmanagedType.BStr), In] string copyName,
			[MarshalAs(UnmanagedType.Interface), In] IWorkspace copyWorkspace);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([MarshalAs(UnmanagedType.BStr), In] string Name);
		/// <summary>
		/// IObjectClassSchemaEvents members; each takes a notice about a schema change, for an
		/// added or deleted field by name or a behavior change.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnAddField([MarshalAs(UnmanagedType.BStr), In] string FieldName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDeleteField([MarshalAs(UnmanagedType.BStr), In] string FieldName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnBehaviorChanged();
		/// <summary>
		/// Connect returns a bool; pOptRepairName passes an IName to use when connecting, and
		/// IDataLayer2.Connect below is a separate explicit member with the same signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Connect([MarshalAs(UnmanagedType.Interface), In] IName pOptRepairName);
		/// <summary>
		/// Explicit IDataLayer2 data-source name; IDataLayer.DataSourceName further down is a
		/// separate explicit member.
		/// </summary>
		extern IName IDataLayer2.DataSourceName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface), In]
			set;
		}
		/// <summary>
		/// Bool indexer keyed by an IName, reached only through IDataLayer2;
		/// get_DataSourceSupported further down is a public method with the same parameter type.
		/// </summary>
		extern bool IDataLayer2.this[[MarshalAs(UnmanagedType.Interface), In] IName Name]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IDataLayer2.Connect([MarshalAs(UnmanagedType.Interface), In] IName pOptRepairName);
		/// <summary>
		/// Read-write string, marshaled as a BSTR both ways.
		/// </summary>
		extern string IDataLayer2.RelativeBase
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr), In]
			set;
		}
		/// <summary>
		/// Disconnect and InWorkspace are public IDataLayer members, next to Connect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool InWorkspace([MarshalAs(UnmanagedType.Interface), In] IWorkspace Workspace);
		/// <summary>
		/// IPersist and IPersistStream both declare GetClassID, so the persistence one is
		/// implemented explicitly; both return the CLSID through an out Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		/// <summary>
		/// Declared void here, so no dirty status comes back as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		/// <summary>
		/// Load reads state from the stream that Save writes, so the two must read and write the
		/// same layout in the same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
		/// <summary>
		/// A nonzero fClearDirty tells the object to reset its dirty state after writing; zero
		/// keeps it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save(
			[MarshalAs(UnmanagedType.Interface), In] IStream pstm,
			[In] int fClearDirty);
		/// <summary>
		/// Returns through pcbSize, as a 64-bit unsigned structure, the largest number of bytes
		/// Save may write.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// Connection-point container members; event subscriptions on the two declared event
		/// interfaces find their sink targets through these.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints(
			[MarshalAs(UnmanagedType.Interface)]
			out IEnumConnectionPoints ppEnum);
		/// <summary>
		/// riid is the IID of the outgoing interface wanted; ppCP receives the matching connection
		/// point.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid,
			[MarshalAs(UnmanagedType.Interface)]
			out IConnectionPoint ppCP);
		/// <summary>
		/// Public ITimeData member; ITimeData2 gets its own explicit GetFullTimeExtent below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITimeExtent GetFullTimeExtent();
		/// <summary>
		/// Read-only bool on ITimeData2, reached only through that interface.
		/// </summary>
		extern bool ITimeData2.SupportsTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Read-write bool on ITimeData2; the setter takes its value marked In.
		/// </summary>
		extern bool ITimeData2.UseTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// Read-only ITimeReference, returned as an interface pointer.
		/// </summary>
		extern ITimeReference ITimeData2.TimeReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITimeExtent ITimeData2.GetFullTimeExtent();
		/// <summary>
		/// Builds a display string for the given object and returns it as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FindDisplayString([MarshalAs(UnmanagedType.Interface), In] IObject pObject);
		/// <summary>
		/// Applies a field order from an IFieldInfoSet; IOrderedLayerFields.FieldInfos reads the
		/// set back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFieldOrder([MarshalAs(UnmanagedType.Interface), In] IFieldInfoSet FieldInfoSet);
		/// <summary>
		/// pFilter is In, Out: the caller's filter is changed in place to add the time condition
		/// for pTimeValue, so pass a filter that can be modified.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareTimeQuery(
			[MarshalAs(UnmanagedType.Interface), In] ITimeValue pTimeValue,
			[MarshalAs(UnmanagedType.Interface), In, Out] IQueryFilter pFilter);
		/// <summary>
		/// Explicit ITimeDisplayTable2 copy with the same signature, kept apart from the public
		/// ITimeDisplayTable member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITimeDisplayTable2.PrepareTimeQuery(
			[MarshalAs(UnmanagedType.Interface), In] ITimeValue pTimeValue,
			[MarshalAs(UnmanagedType.Interface), In, Out] IQueryFilter pFilter);
		/// <summary>
		/// Like PrepareTimeQuery, plus eTimeRelation to choose how row times must relate to
		/// pTimeValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareTimeQueryEx(
			[MarshalAs(UnmanagedType.Interface), In] ITimeValue pTimeValue,
			[In] esriTimeRelation eTimeRelation,
			[MarshalAs(UnmanagedType.Interface), In, Out] IQueryFilter pFilter);
		/// <summary>
		/// Takes the time value from pDisplay instead of an explicit ITimeValue; pFilter is again
		/// changed in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareTimeQueryFromDisplay(
			[MarshalAs(UnmanagedType.Interface), In] IDisplay pDisplay,
			[MarshalAs(UnmanagedType.Interface), In, Out] IQueryFilter pFilter);

		// IDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		// ITable members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IRow ITable.GetRow([System.Runtime.InteropServices.In] System.Int64 OID);
		// ITableDefinition members, as the interface declares them.
		extern string ITableDefinition.DefinitionExpression { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		/// <summary>
		/// Read-only selection set on ITableDefinition, declared next to its read-write
		/// DefinitionExpression.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.ISelectionSet ITableDefinition.DefinitionSelectionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// ITableFields members, as the interface declares them.
		extern int ITableFields.FieldCount { get; }
		// ITimeDisplayTable2 members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ITimeDisplayTable2.PrepareTimeQueryEx([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITimeValue pTimeValue, [System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.esriTimeRelation eTimeRelation, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pFilter);

		/// <summary>
		/// Long-returning count for callers holding an ITable reference; the public RowCount above
		/// returns int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern long ESRI.ArcGIS.Geodatabase.ITable.RowCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);

		// ITable members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.IFields ITable.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Explicit ITable property getters over the same names as the public get_ accessors above,
		/// reached only through an ITable reference.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IIndexes ITable.Indexes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool ITable.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern string ITable.OIDFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ITable.CLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ITable.EXTCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern object ITable.Extension { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.IPropertySet ITable.ExtensionProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		// IDataset members, as the interface declares them.
		extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// IDataset and IClass property getters declared explicitly, each reached only through a
	    /// reference of its own interface.
	    /// </summary>
	    extern string ESRI.ArcGIS.Geodatabase.IDataset.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.Geodatabase.IDataset.Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern IFields ESRI.ArcGIS.Geodatabase.IClass.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.CLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.EXTCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern object ESRI.ArcGIS.Geodatabase.IClass.Extension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IClass.ExtensionProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern bool ESRI.ArcGIS.Geodatabase.IClass.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.IIndexes ESRI.ArcGIS.Geodatabase.IClass.Indexes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern string ESRI.ArcGIS.Geodatabase.IClass.OIDFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IDataLayer's read-write DataSourceName, kept apart from the explicit IDataLayer2
        /// property with the same name.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IDataLayer.DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Public bool accessor over an IName, next to the IDataLayer2 indexer with the same
        /// parameter type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_DataSourceSupported(ESRI.ArcGIS.esriSystem.IName Name);
		/// <summary>
		/// Read-only join type, alongside RelationshipClass; DisplayRelationshipClass takes a value
		/// of this type.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.esriJoinType JoinType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
