/*
 * Wraps one COM coclass so managed code can create a schematic diagram class object and drive it
 * through the geodatabase and schematic interfaces on its declaration. Every member is extern, so
 * the runtime supplies the bodies and forwards each call to the COM object. Along the way the
 * MarshalAs attributes convert strings to BSTRs, interface arguments to COM interface pointers and
 * object arguments to VARIANTs. A public virtual member serves each listed interface whose
 * matching member has no explicit form here, and explicit forms are reached only through a
 * reference typed as their interface. The wrapper holds no managed fields, so it adds no state or
 * call order of its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// ComImport with this Guid makes "new SchematicDiagramClassClass()" create the COM object
	/// whose CLSID is that Guid. ClassInterfaceType.None means no extra class interface is
	/// generated, so the object is reached only through the interfaces named on the declaration.
	/// Changing the Guid binds creation to a different COM class.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("081efd63-ff95-46e7-a8fa-b476483d7e29")]
	[ComImport]
	public class SchematicDiagramClassClass : SchematicDiagramClass, ISchematicDiagramClass, ISchematicObjectClass, ESRI.ArcGIS.Geodatabase.IDataset, ESRI.ArcGIS.Geodatabase.IDatasetEdit, ESRI.ArcGIS.Geodatabase.IDatasetEditInfo, ESRI.ArcGIS.Geodatabase.IClass, ESRI.ArcGIS.Geodatabase.IClassSchemaEdit, ESRI.ArcGIS.Geodatabase.IClassSchemaEdit2, ESRI.ArcGIS.Geodatabase.ITable, ESRI.ArcGIS.Geodatabase.ITableCapabilities, ESRI.ArcGIS.Geodatabase.IModelInfo, ESRI.ArcGIS.Geodatabase.ISchemaLock, ESRI.ArcGIS.Geodatabase.IObjectClass, ESRI.ArcGIS.Geodatabase.IObjectClassInfo, ESRI.ArcGIS.Geodatabase.IObjectClassInfo2, ESRI.ArcGIS.Geodatabase.ISubtypes, ESRI.ArcGIS.Geodatabase.IValidation, ESRI.ArcGIS.Geodatabase.IValidation2, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IMetadataEdit, ESRI.ArcGIS.Geodatabase.IGeoDataset, ESRI.ArcGIS.Geodatabase.IGeoDatasetSchemaEdit, ISchematicBuilder, IGPSchematicBuilder, ISchematicInMemoryDiagramContainer, ISchematicDiagramClassContainer, ISchematicBuilderRuleContainer, ISchematicBuilderRuleContainerEdit, ISchematicObjectClassContainer, ISchematicAttributeDesign, ISchematicAttributeContainer
	{
		/// <summary>
		/// ITable gets an explicit GetRow that takes a 64-bit object ID, so a call through an
		/// ITable reference passes an Int64. A call on the class type itself reaches the public
		/// GetRow further down, which takes an int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern global::ESRI.ArcGIS.Geodatabase.IRow ESRI.ArcGIS.Geodatabase.ITable.GetRow([In] System.Int64 OID);
		/// <summary>
		/// Same split as GetRow: through ITable the count comes back as Int64, while the public
		/// RowCount below returns int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern System.Int64 ESRI.ArcGIS.Geodatabase.ITable.RowCount([In] [MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);

		/// <summary>
		/// A caller that omits the argument passes true here. There is also a parameterless Delete
		/// with DispId 12, and C# overload resolution prefers that one for a bare "Delete()" call,
		/// so this overload is reached only when a bool is written out. For example, Delete(true)
		/// lands here, while Delete() goes to the DispId 12 method.
		/// </summary>
		[DispId(1)]
		public extern virtual void Delete([In] bool deleteDescendants = true);

		/// <summary>
		/// ISchematicObjectClass has its own explicit CreateSchematicAttribute under DispId 7,
		/// while this public one uses DispId 2. A late-bound caller therefore reaches them by
		/// different IDs depending on the interface it dispatches through.
		/// </summary>
		[DispId(2)]
		public extern virtual ISchematicAttribute CreateSchematicAttribute([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID UID);

		/// <summary>
		/// Associate uses DispId 4 and Dissociate uses 3. Dispatch IDs need not follow declaration
		/// order, because a late-bound caller finds a member by its ID and not by its position.
		/// Renumbering one would retarget such calls.
		/// </summary>
		[DispId(4)]
		public extern virtual void AssociateSchematicElementClass([In, MarshalAs(UnmanagedType.Interface)] ISchematicElementClass SchematicElementClass);

		[DispId(3)]
		public extern virtual void DissociateSchematicElementClass([In, MarshalAs(UnmanagedType.Interface)] ISchematicElementClass SchematicElementClass);

		[DispId(6)]
		public extern virtual ISchematicInMemoryDiagram LoadSchematicInMemoryDiagram([In, MarshalAs(UnmanagedType.BStr)] string DiagramName);

		/// <summary>
		/// DiagramContainer is marked Optional, so C# callers may leave it out and pass only the
		/// name.
		/// </summary>
		[DispId(5)]
		public extern virtual ISchematicDiagram CreateSchematicDiagram([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicDiagramContainer DiagramContainer);

		/// <summary>
		/// COM parameterized properties appear as get_ methods because C# cannot declare named
		/// properties with arguments. This one looks a diagram up by integer ID, and the next one
		/// looks it up by name sent as a BSTR.
		/// </summary>
		[DispId(8)]
		public extern virtual ISchematicDiagram get_SchematicDiagramByID([In] int ID);

		[DispId(7)]
		public extern virtual ISchematicDiagram get_SchematicDiagramByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Get and set share DispId 1 as a COM property get/put pair. The IDataset view of Name
		/// further down has only a getter, and that interface offers Rename instead.
		/// </summary>
		extern string ISchematicObjectClass.Name
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern ISchematicDataset ISchematicObjectClass.SchematicDataset
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The enumerator crosses as a COM interface pointer in both directions, with get and put
		/// both under DispId 3.
		/// </summary>
		extern IEnumSchematicQueryParameter ISchematicObjectClass.SchematicQueryParameters
		{
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(3)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern string ISchematicObjectClass.QueryString
		{
			[DispId(4)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(4)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// UnmanagedType.Struct sends the value as a VARIANT both ways. The declared type object
		/// fixes no element type, so callers must check what the getter returns before casting it.
		/// </summary>
		extern object ISchematicObjectClass.IdentifierFieldNames
		{
			[DispId(5)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(5)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern ISchematicDataSource ISchematicObjectClass.SchematicDataSource
		{
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(6)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// This is the explicit ISchematicObjectClass form of Delete, with the same default of
		/// true. It is reachable only through an ISchematicObjectClass reference. The InternalCall
		/// flag, as on the other explicit forms here, hands the call to the runtime's COM dispatch.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISchematicObjectClass.Delete([In] bool deleteDescendants = true);

		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern ISchematicAttribute ISchematicObjectClass.CreateSchematicAttribute([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID UID);

		/// <summary>
		/// A string[] with no MarshalAs uses default COM array marshaling, so the names arrive as a
		/// SAFEARRAY of BSTRs and are converted into a managed array.
		/// </summary>
		extern string[] ISchematicObjectClass.PredefinedAttributeNames
		{
			[DispId(8)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The enum travels as its underlying integer value, and get and set share DispId 9.
		/// </summary>
		extern esriSchematicExternalQueryEvaluationMode ISchematicObjectClass.ExternalQueryEvaluationMode
		{
			[DispId(9)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(9)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// This IDataset view of the name is read-only, in contrast to the settable
		/// ISchematicObjectClass.Name above.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IDataset.Name
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(2)]
		public extern virtual ESRI.ArcGIS.esriSystem.IName FullName
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The setter carries no MarshalAs, so the string uses default COM string marshaling, which
		/// is a BSTR, the same as the getter's explicit attribute.
		/// </summary>
		[DispId(3)]
		public extern virtual string BrowseName
		{
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(3)]
			set;
		}

		[DispId(4)]
		public extern virtual ESRI.ArcGIS.Geodatabase.esriDatasetType Type
		{
			[DispId(4)]
			get;
		}

		[DispId(5)]
		public extern virtual string Category
		{
			[DispId(5)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(6)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IEnumDataset Subsets
		{
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(7)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IWorkspace Workspace
		{
			[DispId(7)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(8)]
		public extern virtual ESRI.ArcGIS.esriSystem.IPropertySet PropertySet
		{
			[DispId(8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// A managed bool on a COM member is marshaled by default as VARIANT_BOOL, and that holds
		/// for every bool-returning member and bool parameter in this class.
		/// </summary>
		[DispId(9)]
		public extern virtual bool CanCopy();

		[DispId(10)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);

		[DispId(11)]
		public extern virtual bool CanDelete();

		/// <summary>
		/// This is IDataset's parameterless Delete under DispId 12, separate from Delete(bool)
		/// under DispId 1. A bare "Delete()" on the class type resolves here.
		/// </summary>
		[DispId(12)]
		public extern virtual void Delete();

		[DispId(13)]
		public extern virtual bool CanRename();

		[DispId(14)]
		public extern virtual void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// IsBeingEdited and the three Can* properties below belong to one interface and are
		/// numbered 1–4 within it.
		/// </summary>
		[DispId(1)]
		public extern virtual bool IsBeingEdited();

		/// <summary>
		/// FHidden marks the property as hidden in the type library, which affects browsing tools
		/// only. The call itself still dispatches normally.
		/// </summary>
		[DispId(2)]
		public extern virtual bool CanEdit
		{
			[DispId(2)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
		}

		[DispId(3)]
		public extern virtual bool CanUndo
		{
			[DispId(3)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
		}

		[DispId(4)]
		public extern virtual bool CanRedo
		{
			[DispId(4)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
		}

		/// <summary>
		/// This public FindField serves the listed interfaces that have no explicit FindField.
		/// ITable and IObjectClass each get their own explicit form further down, and those forms
		/// reach the same name lookup through their own interface.
		/// </summary>
		[DispId(1)]
		public extern virtual int FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Fields uses DispId 8 here and on ITable, but 13 on the explicit IObjectClass form.
		/// Dispatch IDs are scoped per interface, so the same property can carry different numbers.
		/// </summary>
		[DispId(8)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IFields Fields
		{
			[DispId(8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(9)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IIndexes Indexes
		{
			[DispId(9)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2)]
		public extern virtual void AddField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);

		[DispId(3)]
		public extern virtual void DeleteField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);

		[DispId(4)]
		public extern virtual void AddIndex([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);

		[DispId(5)]
		public extern virtual void DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);

		/// <summary>
		/// HasOID and OIDFieldName share DispIds 5 and 6 with AddIndex/DeleteIndex numbering
		/// elsewhere. This works because each interface numbers its members independently.
		/// </summary>
		[DispId(5)]
		public extern virtual bool HasOID
		{
			[DispId(5)]
			get;
		}

		[DispId(6)]
		public extern virtual string OIDFieldName
		{
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(7)]
		public extern virtual ESRI.ArcGIS.esriSystem.UID CLSID
		{
			[DispId(7)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(8)]
		public extern virtual ESRI.ArcGIS.esriSystem.UID EXTCLSID
		{
			[DispId(8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(9)]
		public extern virtual object Extension
		{
			[DispId(9)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		[DispId(10)]
		public extern virtual ESRI.ArcGIS.esriSystem.IPropertySet ExtensionProperties
		{
			[DispId(10)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The public schema-edit members under DispIds 11–19 are repeated further down as explicit
		/// IClassSchemaEdit2 forms with the same IDs and signatures. A call through the class type
		/// lands here, and a call through an IClassSchemaEdit2 reference lands on the explicit
		/// copy.
		/// </summary>
		[DispId(11)]
		public extern virtual int RegisterAsObjectClass([In, MarshalAs(UnmanagedType.BStr)] string suggestedOIDFieldName, [In, MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);

		[DispId(12)]
		public extern virtual void AlterInstanceCLSID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID InstanceCLSID);

		[DispId(13)]
		public extern virtual void AlterClassExtensionCLSID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ClassExtensionCLSID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet classExtensionProperties);

		[DispId(14)]
		public extern virtual void AlterAliasName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(15)]
		public extern virtual void AlterFieldAliasName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string AliasName);

		[DispId(16)]
		public extern virtual void AlterModelName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(17)]
		public extern virtual void AlterFieldModelName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string ModelName);

		[DispId(18)]
		public extern virtual void AlterDomain([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDomain Domain);

		/// <summary>
		/// Value crosses as a VARIANT built from the boxed managed value. For example, a boxed int
		/// becomes VT_I4, a string becomes VT_BSTR and null becomes VT_EMPTY.
		/// </summary>
		[DispId(19)]
		public extern virtual void AlterDefaultValue([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// The IClassSchemaEdit2 block mirrors the public schema-edit members one for one. DispId
		/// 20, AlterClassExtensionProperties, exists only in public form.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ESRI.ArcGIS.Geodatabase.IClassSchemaEdit2.RegisterAsObjectClass([In, MarshalAs(UnmanagedType.BStr)] string suggestedOIDFieldName, [In, MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IClassSchemaEdit2.AlterInstanceCLSID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID InstanceCLSID);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IClassSchemaEdit2.AlterClassExtensionCLSID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ClassExtensionCLSID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet classExtensionProperties);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IClassSchemaEdit2.AlterAliasName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IClassSchemaEdit2.AlterFieldAliasName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string AliasName);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IClassSchemaEdit2.AlterModelName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IClassSchemaEdit2.AlterFieldModelName([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string ModelName);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IClassSchemaEdit2.AlterDomain([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDomain Domain);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IClassSchemaEdit2.AlterDefaultValue([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

		[DispId(20)]
		public extern virtual void AlterClassExtensionProperties([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet classExtensionProperties);

		/// <summary>
		/// ITable's explicit schema members reuse the public DispIds 1–10, so late-bound calls
		/// through ITable and through the class agree on these IDs.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ESRI.ArcGIS.Geodatabase.ITable.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);

		extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.ITable.Fields
		{
			[DispId(8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IIndexes ESRI.ArcGIS.Geodatabase.ITable.Indexes
		{
			[DispId(9)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.ITable.AddField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.ITable.DeleteField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.ITable.AddIndex([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.ITable.DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);

		extern bool ESRI.ArcGIS.Geodatabase.ITable.HasOID
		{
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string ESRI.ArcGIS.Geodatabase.ITable.OIDFieldName
		{
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.ITable.CLSID
		{
			[DispId(7)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.ITable.EXTCLSID
		{
			[DispId(8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern object ESRI.ArcGIS.Geodatabase.ITable.Extension
		{
			[DispId(9)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.ITable.ExtensionProperties
		{
			[DispId(10)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Row access begins a new DispId series at 1. These public members serve the table
		/// interfaces that have no explicit form of the same signature.
		/// </summary>
		[DispId(1)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IRow CreateRow();

		[DispId(2)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IRow GetRow([In] int OID);

		/// <summary>
		/// oids crosses as a VARIANT. Under default marshaling a boxed int[] becomes a SAFEARRAY of
		/// VT_I4 inside it, so callers pass the object IDs as an array rather than one at a time.
		/// </summary>
		[DispId(3)]
		public extern virtual ESRI.ArcGIS.Geodatabase.ICursor GetRows([In, MarshalAs(UnmanagedType.Struct)] object oids, [In] bool Recycling);

		[DispId(4)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IRowBuffer CreateRowBuffer();

		/// <summary>
		/// The filter and the row buffer both cross as interface pointers. The buffer is the one
		/// CreateRowBuffer returns.
		/// </summary>
		[DispId(5)]
		public extern virtual void UpdateSearchedRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer buffer);

		[DispId(6)]
		public extern virtual void DeleteSearchedRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);

		[DispId(7)]
		public extern virtual int RowCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);

		[DispId(8)]
		public extern virtual ESRI.ArcGIS.Geodatabase.ICursor Search([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] bool Recycling);

		[DispId(9)]
		public extern virtual ESRI.ArcGIS.Geodatabase.ICursor Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] bool Recycling);

		[DispId(10)]
		public extern virtual ESRI.ArcGIS.Geodatabase.ICursor Insert([In] bool useBuffering);

		/// <summary>
		/// The two selection enums pass by value as integers. The selection container crosses as an
		/// IWorkspace interface pointer.
		/// </summary>
		[DispId(11)]
		public extern virtual ESRI.ArcGIS.Geodatabase.ISelectionSet Select([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [In] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);

		[DispId(12)]
		public extern virtual bool CanSelect
		{
			[DispId(12)]
			get;
		}

		/// <summary>
		/// ModelName get and set share DispId 1. Like BrowseName, the setter relies on default BSTR
		/// string marshaling.
		/// </summary>
		[DispId(1)]
		public extern virtual string ModelName
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1)]
			set;
		}

		[DispId(2)]
		public extern virtual void ChangeSchemaLock([In] ESRI.ArcGIS.Geodatabase.esriSchemaLock schemaLock);

		/// <summary>
		/// The lock list comes back through an out parameter rather than a return value, so C#
		/// callers must supply an out variable.
		/// </summary>
		[DispId(3)]
		public extern virtual void GetCurrentSchemaLocks([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IEnumSchemaLockInfo schemaLockInfo);

		/// <summary>
		/// IObjectClass gets explicit forms of the shared schema members with DispIds 1–14. Its
		/// Fields and Indexes use 13 and 14 where ITable uses 8 and 9.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ESRI.ArcGIS.Geodatabase.IObjectClass.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);

		extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IObjectClass.Fields
		{
			[DispId(13)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ESRI.ArcGIS.Geodatabase.IIndexes ESRI.ArcGIS.Geodatabase.IObjectClass.Indexes
		{
			[DispId(14)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IObjectClass.AddField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IObjectClass.DeleteField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IObjectClass.AddIndex([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IObjectClass.DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);

		extern bool ESRI.ArcGIS.Geodatabase.IObjectClass.HasOID
		{
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string ESRI.ArcGIS.Geodatabase.IObjectClass.OIDFieldName
		{
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IObjectClass.CLSID
		{
			[DispId(7)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IObjectClass.EXTCLSID
		{
			[DispId(8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern object ESRI.ArcGIS.Geodatabase.IObjectClass.Extension
		{
			[DispId(9)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IObjectClass.ExtensionProperties
		{
			[DispId(10)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1)]
		public extern virtual int ObjectClassID
		{
			[DispId(1)]
			get;
		}

		/// <summary>
		/// This is a parameterized COM property exposed as a get_ method. The role enum passes by
		/// value.
		/// </summary>
		[DispId(2)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IEnumRelationshipClass get_RelationshipClasses([In] ESRI.ArcGIS.Geodatabase.esriRelRole Role);

		[DispId(3)]
		public extern virtual string AliasName
		{
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(4)]
		public extern virtual bool CanBypassStoreMethod();

		/// <summary>
		/// IObjectClassInfo2's explicit CanBypassStoreMethod uses DispId 1, while the public one
		/// serving IObjectClassInfo uses DispId 4. Late binding must use the ID of the interface
		/// being dispatched through.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.Geodatabase.IObjectClassInfo2.CanBypassStoreMethod();

		[DispId(5)]
		public extern virtual bool CanBypassEditSession();

		[DispId(1)]
		public extern virtual bool HasSubtype
		{
			[DispId(1)]
			get;
		}

		[DispId(2)]
		public extern virtual int DefaultSubtypeCode
		{
			[DispId(2)]
			get;
			[DispId(2)]
			set;
		}

		/// <summary>
		/// get_DefaultValue and set_DefaultValue form one parameterized COM property under DispId
		/// 3, split into two methods because C# has no named parameterized properties. The value
		/// returns as a VARIANT converted to object.
		/// </summary>
		[DispId(3)]
		public extern virtual object get_DefaultValue([In] int SubtypeCode, [In, MarshalAs(UnmanagedType.BStr)] string FieldName);

		[DispId(3)]
		public extern virtual void set_DefaultValue([In] int SubtypeCode, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// Like DefaultValue, this is a get/put pair sharing one DispId and keyed by subtype code
		/// and field name. The domain crosses as an interface pointer.
		/// </summary>
		[DispId(5)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IDomain get_Domain([In] int SubtypeCode, [In, MarshalAs(UnmanagedType.BStr)] string FieldName);

		[DispId(5)]
		public extern virtual void set_Domain([In] int SubtypeCode, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDomain Domain);

		/// <summary>
		/// SubtypeFieldName is read/write under DispId 6. The index form below under DispId 7 is
		/// read-only.
		/// </summary>
		[DispId(6)]
		public extern virtual string SubtypeFieldName
		{
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(6)]
			set;
		}

		[DispId(7)]
		public extern virtual int SubtypeFieldIndex
		{
			[DispId(7)]
			get;
		}

		[DispId(8)]
		public extern virtual string get_SubtypeName([In] int SubtypeCode);

		[DispId(9)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IEnumSubtype Subtypes
		{
			[DispId(9)]
			get;
		}

		/// <summary>
		/// Subtypes are added and removed by integer code. AddSubtype also takes a name sent as a
		/// BSTR.
		/// </summary>
		[DispId(10)]
		public extern virtual void AddSubtype([In] int SubtypeCode, [In, MarshalAs(UnmanagedType.BStr)] string SubtypeName);

		[DispId(11)]
		public extern virtual void DeleteSubtype([In] int SubtypeCode);

		/// <summary>
		/// The public rule and validation members use DispIds 12–19. The IValidation2 explicit
		/// block below uses 2–9 for the same operations, and AlterRule under 20 exists only in
		/// public form.
		/// </summary>
		[DispId(12)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IEnumRule Rules
		{
			[DispId(12)]
			get;
		}

		[DispId(13)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IEnumRule get_RulesByField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

		[DispId(14)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IEnumRule get_RulesBySubtypeCode([In] int SubtypeCode);

		[DispId(15)]
		public extern virtual void AddRule([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRule Rule);

		[DispId(16)]
		public extern virtual void DeleteRule([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRule Rule);

		[DispId(17)]
		public extern virtual ESRI.ArcGIS.Geodatabase.ISelectionSet Validate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter Selection, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace);

		[DispId(18)]
		public extern virtual ESRI.ArcGIS.Geodatabase.ISelectionSet ValidateSelection([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ISelectionSet Selection, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace);

		[DispId(19)]
		public extern virtual ESRI.ArcGIS.esriSystem.ISet ValidateSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Selection);

		/// <summary>
		/// This explicit IValidation2 block is reached only through an IValidation2 reference. Its
		/// members match the public ones in signature but not in DispId.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IEnumRule ESRI.ArcGIS.Geodatabase.IValidation2.Rules
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.Geodatabase.IEnumRule ESRI.ArcGIS.Geodatabase.IValidation2.get_RulesByField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.Geodatabase.IEnumRule ESRI.ArcGIS.Geodatabase.IValidation2.get_RulesBySubtypeCode([In] int SubtypeCode);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IValidation2.AddRule([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRule Rule);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IValidation2.DeleteRule([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRule Rule);

		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.Geodatabase.ISelectionSet ESRI.ArcGIS.Geodatabase.IValidation2.Validate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter Selection, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace);

		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.Geodatabase.ISelectionSet ESRI.ArcGIS.Geodatabase.IValidation2.ValidateSelection([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ISelectionSet Selection, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace);

		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.esriSystem.ISet ESRI.ArcGIS.Geodatabase.IValidation2.ValidateSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Selection);

		[DispId(20)]
		public extern virtual void AlterRule([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRule Rule);

		/// <summary>
		/// Metadata get and put share DispId 1, and the property set crosses as an interface
		/// pointer both ways.
		/// </summary>
		[DispId(1)]
		public extern virtual ESRI.ArcGIS.esriSystem.IPropertySet Metadata
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(1)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// The sync action enum and the interval both pass by value as integers.
		/// </summary>
		[DispId(2)]
		public extern virtual void Synchronize([In] ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In] int interval);

		[DispId(3)]
		public extern virtual bool CanEditMetadata
		{
			[DispId(3)]
			get;
		}

		/// <summary>
		/// SpatialReference and Extent are read-only. Changing the reference goes through
		/// AlterSpatialReference under DispId 4.
		/// </summary>
		[DispId(1)]
		public extern virtual ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2)]
		public extern virtual ESRI.ArcGIS.Geometry.IEnvelope Extent
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(3)]
		public extern virtual bool CanAlterSpatialReference
		{
			[DispId(3)]
			get;
		}

		[DispId(4)]
		public extern virtual void AlterSpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference);

		/// <summary>
		/// DiagramName is required, and the container, property set, context and cancel tracker are
		/// Optional. A C# caller can therefore write GenerateDiagram("name") alone, and the builder
		/// members use DispIds 101–104.
		/// </summary>
		[DispId(101)]
		public extern virtual ISchematicDiagram GenerateDiagram([In, MarshalAs(UnmanagedType.BStr)] string DiagramName, [In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicDiagramContainer DiagramContainer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet, [In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicBuilderContext Context, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

		/// <summary>
		/// UpdateDiagram takes an existing diagram in place of a name and container. Its property
		/// set, context and cancel tracker are all optional.
		/// </summary>
		[DispId(102)]
		public extern virtual void UpdateDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram Diagram, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet, [In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicBuilderContext Context, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

		/// <summary>
		/// Unlike GenerateDiagram, the container here is required. BuilderOptions has
		/// DefaultParameterValue "0", so a C# caller that leaves it out sends the BSTR "0" rather
		/// than null.
		/// </summary>
		[DispId(103)]
		public extern virtual ISchematicDiagram GPGenerateDiagram([In, MarshalAs(UnmanagedType.BStr)] string DiagramName, [In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagramContainer DiagramContainer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IEnumGPValue EnumGPValue, [In, Optional, DefaultParameterValue("0"), MarshalAs(UnmanagedType.BStr)] string BuilderOptions, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages Messages);

		/// <summary>
		/// This mirrors GPGenerateDiagram for an existing diagram, with the same "0" default for
		/// BuilderOptions when it is omitted.
		/// </summary>
		[DispId(104)]
		public extern virtual void GPUpdateDiagram([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram Diagram, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IEnumGPValue EnumGPValue, [In, Optional, DefaultParameterValue("0"), MarshalAs(UnmanagedType.BStr)] string BuilderOptions, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages Messages);

		/// <summary>
		/// The container lookups take a name as a BSTR and use DispIds in separate thousands
		/// ranges, 1001, 1002 and 4001, one range per container interface.
		/// </summary>
		[DispId(1001)]
		public extern virtual ISchematicInMemoryDiagram GetSchematicInMemoryDiagram([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(1002)]
		public extern virtual ISchematicDiagramClass GetSchematicDiagramClass([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// The rule-ordering members use DispIds 3001–3003 in reverse declaration order. As
		/// elsewhere, dispatch goes by ID, not position. Insert and Move take the order position as
		/// a plain int.
		/// </summary>
		[DispId(3003)]
		public extern virtual ISchematicBuilderRule AddSchematicBuilderRule();

		[DispId(3002)]
		public extern virtual ISchematicBuilderRule InsertSchematicBuilderRule([In] int OrderNumber);

		[DispId(3001)]
		public extern virtual void MoveSchematicBuilderRule([In, MarshalAs(UnmanagedType.Interface)] ISchematicBuilderRule SchematicBuilderRule, [In] int OrderNumber);

		[DispId(4001)]
		public extern virtual ISchematicObjectClass GetSchematicObjectClass([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// This replaces the CLSID of an attribute looked up by name. The UID crosses as an
		/// interface pointer.
		/// </summary>
		[DispId(5002)]
		public extern virtual void AlterSchematicAttributeCLSID([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID UID);

		/// <summary>
		/// RecursiveSearch defaults to false, so GetSchematicAttribute("x") sends false unless a
		/// caller passes true explicitly.
		/// </summary>
		[DispId(5001)]
		public extern virtual ISchematicAttribute GetSchematicAttribute([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] bool RecursiveSearch = false);
	}
}
