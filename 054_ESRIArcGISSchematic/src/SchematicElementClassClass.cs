/*
 * Wraps a schematic element class COM coclass as a managed type whose members are extern
 * InternalCall stubs, so the runtime forwards each call to the COM object and marshals arguments
 * by the MarshalAs attributes. One object answers for schematic, dataset, table, object-class,
 * subtype, validation, metadata and schema-lock interfaces. Where several interfaces declare a
 * member with the same name, a public virtual member serves the interfaces that have no explicit
 * implementation here, and explicit implementations serve the rest. Which stub runs therefore
 * depends on the static type at the call site. The class declares no fields, so managed code keeps
 * no state here.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// The Guid on a ComImport class is its CLSID, so constructing this type activates that COM
	/// class. ClassInterfaceType.None generates no class interface, so COM clients see only the
	/// interfaces listed.
	/// </summary>
	[Guid("58348032-89F6-4FC7-83B1-16A7BA48BA96")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class SchematicElementClassClass : SchematicElementClass, ISchematicElementClass, ISchematicObjectClass, IDataset, IGeoDataset, IDatasetEdit, IDatasetEditInfo, IClass, IClassSchemaEdit, IClassSchemaEdit2, ITable, ITableCapabilities, IModelInfo, ISchemaLock, IObjectClass, IObjectClassInfo, IObjectClassInfo2, ISubtypes, IValidation, IValidation2, IMetadata, IMetadataEdit, ISchematicElementAssociationContainer, ISchematicElementClassContainer, IClassHelper, ISchematicObjectClassContainer, ISchematicAttributeDesign, ISchematicAttributeContainer
	{
		/// <summary>
		/// The ITable form takes a 64-bit OID and is reachable only through an ITable reference. A
		/// caller holding the class type binds instead to the public 32-bit GetRow below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IRow ESRI.ArcGIS.Geodatabase.ITable.GetRow([In] System.Int64 OID);
		/// <summary>
		/// Only this ITable form has a 64-bit return. The public RowCount further down returns int
		/// and is what a class-typed reference calls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern System.Int64 ESRI.ArcGIS.Geodatabase.ITable.RowCount([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

		/// <summary>
		/// Serves every listed interface with this signature except ISchematicObjectClass, which
		/// has its own explicit stub. It is also distinct from the parameterless Delete further
		/// down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete([In] bool deleteDescendants = true);

		/// <summary>
		/// The name crosses as a BSTR and the UID as an interface pointer. A call through
		/// ISchematicObjectClass reaches the explicit stub instead, with the same signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISchematicAttribute CreateSchematicAttribute([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] UID UID);

		/// <summary>
		/// The geometry and target diagram cross as COM interface pointers, and the new element
		/// comes back the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISchematicElement CreateSchematicElement([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] ISchematicDiagram SchematicDiagram);

		/// <summary>
		/// SpecialName get_ methods stand in for COM indexed properties, which C# cannot declare as
		/// named parameterized properties. The [Optional] diagram may be omitted, and C# then
		/// passes null for an interface-typed parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISchematicElement get_SchematicElementByID([In] int ID, [In][MarshalAs(UnmanagedType.Interface)][Optional] ISchematicDiagram SchematicDiagram);

		/// <summary>
		/// The name counterpart of the ID lookup above, with the same optional diagram argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISchematicElement get_SchematicElementByName([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)][Optional] ISchematicDiagram SchematicDiagram);

		/// <summary>
		/// Takes the data source together with an int object class ID, so both values travel in one
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterAssociatedObjectClass([In][MarshalAs(UnmanagedType.Interface)] ISchematicDataSource SchematicDataSource, [In] int ObjectClassID);

		/// <summary>
		/// Explicit because IDataset also declares Name. Through ISchematicObjectClass the name can
		/// be read and set, while through IDataset it is get-only.
		/// </summary>
		extern string ISchematicObjectClass.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get;
			[MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set;
		}

		/// <summary>
		/// Get-only, so the owning dataset cannot be replaced through this interface.
		/// </summary>
		extern ISchematicDataset ISchematicObjectClass.SchematicDataset
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		/// <summary>
		/// Both accessors move the whole enumerator as one interface pointer. Callers replace the
		/// set rather than edit it in place.
		/// </summary>
		extern IEnumSchematicQueryParameter ISchematicObjectClass.SchematicQueryParameters
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
			[MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Interface)] set;
		}

		extern string ISchematicObjectClass.QueryString
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get;
			[MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set;
		}

		/// <summary>
		/// Both directions marshal as a VARIANT, so any value the COM object accepts or returns
		/// passes through as a boxed object.
		/// </summary>
		extern object ISchematicObjectClass.IdentifierFieldNames
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)] get;
			[MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Struct)] set;
		}

		extern ISchematicDataSource ISchematicObjectClass.SchematicDataSource
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
			[MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Interface)] set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISchematicObjectClass.Delete([In] bool deleteDescendants = true);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISchematicAttribute ISchematicObjectClass.CreateSchematicAttribute([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] UID UID);

		/// <summary>
		/// The getter carries no MarshalAs, so the array uses default interop marshaling. The class
		/// offers no setter, matching the interface.
		/// </summary>
		extern string[] ISchematicObjectClass.PredefinedAttributeNames
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		/// <summary>
		/// An enum passed by value, so no marshaling attribute is needed.
		/// </summary>
		extern esriSchematicExternalQueryEvaluationMode ISchematicObjectClass.ExternalQueryEvaluationMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.InternalCall)][param: In] set;
		}

		/// <summary>
		/// Reached only through an IDataset reference, and read-only there.
		/// </summary>
		extern string IDataset.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get;
		}

		/// <summary>
		/// Returns a name object for the dataset as an interface pointer, separate from the plain
		/// string names above.
		/// </summary>
		public virtual extern IName FullName
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		/// <summary>
		/// Unlike IDataset.Name, the browse name has a setter.
		/// </summary>
		public virtual extern string BrowseName
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get;
			[MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set;
		}

		public virtual extern esriDatasetType Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		public virtual extern string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get;
		}

		public virtual extern IEnumDataset Subsets
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		public virtual extern IWorkspace Workspace
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		public virtual extern IPropertySet PropertySet
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		/// <summary>
		/// Capability queries answered by the COM object. Copy, Delete and Rename below are the
		/// operations they correspond to.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// Takes the new name and the destination workspace, and returns the copy as an IDataset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset Copy([In][MarshalAs(UnmanagedType.BStr)] string copyName, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		/// <summary>
		/// Overloads the Delete(bool) above. In C#, a plain Delete() call on a class reference
		/// picks this overload, because the rules prefer a candidate that needs no default
		/// arguments. Delete(true) would reach the other one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// IGeoDataset members; both values come back as COM interface pointers.
		/// </summary>
		public virtual extern ISpatialReference SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		public virtual extern IEnvelope Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsBeingEdited();

		/// <summary>
		/// FHidden marks these getters as hidden in type library browsers; it has no effect on
		/// calls from C#.
		/// </summary>
		public virtual extern bool CanEdit
		{
			[MethodImpl(MethodImplOptions.InternalCall)][TypeLibFunc(TypeLibFuncFlags.FHidden)] get;
		}

		public virtual extern bool CanUndo
		{
			[MethodImpl(MethodImplOptions.InternalCall)][TypeLibFunc(TypeLibFuncFlags.FHidden)] get;
		}

		public virtual extern bool CanRedo
		{
			[MethodImpl(MethodImplOptions.InternalCall)][TypeLibFunc(TypeLibFuncFlags.FHidden)] get;
		}

		/// <summary>
		/// Serves the interfaces that have no explicit FindField here. ITable and IObjectClass each
		/// get their own stub further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FindField([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Fields, Indexes and the add and delete members below follow the same split. Public
		/// members answer the class reference, and ITable and IObjectClass use their explicit
		/// copies.
		/// </summary>
		public virtual extern IFields Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		public virtual extern IIndexes Indexes
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddField([In][MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteField([In][MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddIndex([In][MarshalAs(UnmanagedType.Interface)] IIndex Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteIndex([In][MarshalAs(UnmanagedType.Interface)] IIndex Index);

		public virtual extern bool HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		public virtual extern string OIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get;
		}

		/// <summary>
		/// CLSID and EXTCLSID return UID interface pointers, while Extension returns a raw IUnknown
		/// marshaled as object.
		/// </summary>
		public virtual extern UID CLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		public virtual extern UID EXTCLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		public virtual extern object Extension
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IUnknown)] get;
		}

		public virtual extern IPropertySet ExtensionProperties
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		/// <summary>
		/// Takes a suggested OID field name and a configuration keyword, and returns an int from
		/// the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int RegisterAsObjectClass([In][MarshalAs(UnmanagedType.BStr)] string suggestedOIDFieldName, [In][MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterInstanceCLSID([In][MarshalAs(UnmanagedType.Interface)] UID InstanceCLSID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterClassExtensionCLSID([In][MarshalAs(UnmanagedType.Interface)] UID ClassExtensionCLSID, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet classExtensionProperties);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterAliasName([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterFieldAliasName([In][MarshalAs(UnmanagedType.BStr)] string FieldName, [In][MarshalAs(UnmanagedType.BStr)] string AliasName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterModelName([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterFieldModelName([In][MarshalAs(UnmanagedType.BStr)] string FieldName, [In][MarshalAs(UnmanagedType.BStr)] string ModelName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterDomain([In][MarshalAs(UnmanagedType.BStr)] string FieldName, [In][MarshalAs(UnmanagedType.Interface)] IDomain Domain);

		/// <summary>
		/// The value is marshaled as a VARIANT, so any boxed type the field accepts can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterDefaultValue([In][MarshalAs(UnmanagedType.BStr)] string FieldName, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// Explicit IClassSchemaEdit2 copies of the public schema-edit stubs above. A call through
		/// an IClassSchemaEdit2 reference lands here, and other references use the public versions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IClassSchemaEdit2.RegisterAsObjectClass([In][MarshalAs(UnmanagedType.BStr)] string suggestedOIDFieldName, [In][MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClassSchemaEdit2.AlterInstanceCLSID([In][MarshalAs(UnmanagedType.Interface)] UID InstanceCLSID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClassSchemaEdit2.AlterClassExtensionCLSID([In][MarshalAs(UnmanagedType.Interface)] UID ClassExtensionCLSID, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet classExtensionProperties);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClassSchemaEdit2.AlterAliasName([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClassSchemaEdit2.AlterFieldAliasName([In][MarshalAs(UnmanagedType.BStr)] string FieldName, [In][MarshalAs(UnmanagedType.BStr)] string AliasName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClassSchemaEdit2.AlterModelName([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClassSchemaEdit2.AlterFieldModelName([In][MarshalAs(UnmanagedType.BStr)] string FieldName, [In][MarshalAs(UnmanagedType.BStr)] string ModelName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClassSchemaEdit2.AlterDomain([In][MarshalAs(UnmanagedType.BStr)] string FieldName, [In][MarshalAs(UnmanagedType.Interface)] IDomain Domain);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IClassSchemaEdit2.AlterDefaultValue([In][MarshalAs(UnmanagedType.BStr)] string FieldName, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// Has only this public implementation, so every interface with this signature shares it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterClassExtensionProperties([In][MarshalAs(UnmanagedType.Interface)] IPropertySet classExtensionProperties);

		/// <summary>
		/// Reached only through an ITable reference. From the class type, the public FindField
		/// runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ITable.FindField([In][MarshalAs(UnmanagedType.BStr)] string Name);

		extern IFields ITable.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		extern IIndexes ITable.Indexes
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITable.AddField([In][MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITable.DeleteField([In][MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITable.AddIndex([In][MarshalAs(UnmanagedType.Interface)] IIndex Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITable.DeleteIndex([In][MarshalAs(UnmanagedType.Interface)] IIndex Index);

		extern bool ITable.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		extern string ITable.OIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get;
		}

		extern UID ITable.CLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		extern UID ITable.EXTCLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		extern object ITable.Extension
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IUnknown)] get;
		}

		extern IPropertySet ITable.ExtensionProperties
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		/// <summary>
		/// Public table members from here to CanSelect serve any listed interface that declares
		/// them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRow CreateRow();

		/// <summary>
		/// 32-bit OID form; the 64-bit variant is bound to ITable at the top of the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRow GetRow([In] int OID);

		/// <summary>
		/// The OID list arrives as a VARIANT. Recycling is passed straight through to the COM
		/// cursor.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor GetRows([In][MarshalAs(UnmanagedType.Struct)] object oids, [In] bool Recycling);

		/// <summary>
		/// Produces the IRowBuffer type that UpdateSearchedRows takes as the values to apply to
		/// matching rows.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRowBuffer CreateRowBuffer();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateSearchedRows([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In][MarshalAs(UnmanagedType.Interface)] IRowBuffer buffer);

		/// <summary>
		/// Removes whatever the query filter matches. The filter is passed as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSearchedRows([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

		/// <summary>
		/// Returns int, so a count past Int32.MaxValue cannot be represented here. The ITable form
		/// returns Int64.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int RowCount([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);

		/// <summary>
		/// Search and Update both return cursors, and the Recycling flag is forwarded as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor Search([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor Update([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] bool Recycling);

		/// <summary>
		/// The buffering flag is forwarded as given to the cursor the COM object returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICursor Insert([In] bool useBuffering);

		/// <summary>
		/// The selection type, the option and the workspace that holds the selection are all
		/// forwarded as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelectionSet Select([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter, [In] esriSelectionType selType, [In] esriSelectionOption selOption, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer);

		public virtual extern bool CanSelect
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		/// <summary>
		/// Both accessors pass the model name as a BSTR.
		/// </summary>
		public virtual extern string ModelName
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get;
			[MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set;
		}

		/// <summary>
		/// Takes the requested lock as an esriSchemaLock enum value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ChangeSchemaLock([In] esriSchemaLock schemaLock);

		/// <summary>
		/// Returns its result through an out parameter marshaled as an interface pointer, not
		/// through a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCurrentSchemaLocks([MarshalAs(UnmanagedType.Interface)] out IEnumSchemaLockInfo schemaLockInfo);

		/// <summary>
		/// IObjectClass explicit copies, reached only through an IObjectClass reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IObjectClass.FindField([In][MarshalAs(UnmanagedType.BStr)] string Name);

		extern IFields IObjectClass.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		extern IIndexes IObjectClass.Indexes
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObjectClass.AddField([In][MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObjectClass.DeleteField([In][MarshalAs(UnmanagedType.Interface)] IField Field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObjectClass.AddIndex([In][MarshalAs(UnmanagedType.Interface)] IIndex Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObjectClass.DeleteIndex([In][MarshalAs(UnmanagedType.Interface)] IIndex Index);

		extern bool IObjectClass.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		extern string IObjectClass.OIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get;
		}

		extern UID IObjectClass.CLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		extern UID IObjectClass.EXTCLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		extern object IObjectClass.Extension
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IUnknown)] get;
		}

		extern IPropertySet IObjectClass.ExtensionProperties
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		/// <summary>
		/// Read-only int; AlterAssociatedObjectClass above also takes an int object class ID.
		/// </summary>
		public virtual extern int ObjectClassID
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		/// <summary>
		/// A parameterized COM property surfaced as a get_ method. The role argument selects which
		/// relationship classes are enumerated.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRelationshipClass get_RelationshipClasses([In] esriRelRole Role);

		public virtual extern string AliasName
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get;
		}

		/// <summary>
		/// The public form and the IObjectClassInfo2 explicit form below are separate stubs with
		/// the same signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanBypassStoreMethod();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IObjectClassInfo2.CanBypassStoreMethod();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanBypassEditSession();

		public virtual extern bool HasSubtype
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		/// <summary>
		/// Gets and sets the default subtype as an int code.
		/// </summary>
		public virtual extern int DefaultSubtypeCode
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.InternalCall)][param: In] set;
		}

		/// <summary>
		/// Keyed by both a subtype code and a field name. The matching set_DefaultValue takes the
		/// same pair plus a VARIANT value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int SubtypeCode, [In][MarshalAs(UnmanagedType.BStr)] string FieldName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_DefaultValue([In] int SubtypeCode, [In][MarshalAs(UnmanagedType.BStr)] string FieldName, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// Keyed the same way as the default value, with a paired setter that passes the domain as
		/// an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDomain get_Domain([In] int SubtypeCode, [In][MarshalAs(UnmanagedType.BStr)] string FieldName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Domain([In] int SubtypeCode, [In][MarshalAs(UnmanagedType.BStr)] string FieldName, [In][MarshalAs(UnmanagedType.Interface)] IDomain Domain);

		/// <summary>
		/// The field is addressed by name here and by index in SubtypeFieldIndex.
		/// </summary>
		public virtual extern string SubtypeFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get;
			[MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set;
		}

		public virtual extern int SubtypeFieldIndex
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		/// <summary>
		/// Looks up a subtype's name by its int code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_SubtypeName([In] int SubtypeCode);

		public virtual extern IEnumSubtype Subtypes
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		/// <summary>
		/// Subtypes are added by code and name, and deleted by code alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddSubtype([In] int SubtypeCode, [In][MarshalAs(UnmanagedType.BStr)] string SubtypeName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSubtype([In] int SubtypeCode);

		/// <summary>
		/// Rules can be listed all together, by field name or by subtype code.
		/// </summary>
		public virtual extern IEnumRule Rules
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule get_RulesByField([In][MarshalAs(UnmanagedType.BStr)] string FieldName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule get_RulesBySubtypeCode([In] int SubtypeCode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddRule([In][MarshalAs(UnmanagedType.Interface)] IRule Rule);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteRule([In][MarshalAs(UnmanagedType.Interface)] IRule Rule);

		/// <summary>
		/// Three entry points take a query filter, an existing selection set or an ISet, and each
		/// returns its result in the matching collection type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelectionSet Validate([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter Selection, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelectionSet ValidateSelection([In][MarshalAs(UnmanagedType.Interface)] ISelectionSet Selection, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISet ValidateSet([In][MarshalAs(UnmanagedType.Interface)] ISet Selection);

		/// <summary>
		/// IValidation2 explicit copies, reached only through an IValidation2 reference. Other
		/// references use the public stubs above.
		/// </summary>
		extern IEnumRule IValidation2.Rules
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumRule IValidation2.get_RulesByField([In][MarshalAs(UnmanagedType.BStr)] string FieldName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumRule IValidation2.get_RulesBySubtypeCode([In] int SubtypeCode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IValidation2.AddRule([In][MarshalAs(UnmanagedType.Interface)] IRule Rule);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IValidation2.DeleteRule([In][MarshalAs(UnmanagedType.Interface)] IRule Rule);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISelectionSet IValidation2.Validate([In][MarshalAs(UnmanagedType.Interface)] IQueryFilter Selection, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISelectionSet IValidation2.ValidateSelection([In][MarshalAs(UnmanagedType.Interface)] ISelectionSet Selection, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISet IValidation2.ValidateSet([In][MarshalAs(UnmanagedType.Interface)] ISet Selection);

		/// <summary>
		/// Has no explicit counterpart, so every interface that declares AlterRule with this
		/// signature uses it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterRule([In][MarshalAs(UnmanagedType.Interface)] IRule Rule);

		/// <summary>
		/// The metadata property set can be read and replaced.
		/// </summary>
		public virtual extern IPropertySet Metadata
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
			[MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Interface)] set;
		}

		/// <summary>
		/// Takes a sync action enum and an int interval, both forwarded as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

		public virtual extern bool CanEditMetadata
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}

		/// <summary>
		/// Lookups by BSTR name that return the matching schematic class or object class as an
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISchematicElementClass GetSchematicElementClass([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Returns the associated class as an IClass interface pointer.
		/// </summary>
		public virtual extern IClass Class
		{
			[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISchematicObjectClass GetSchematicObjectClass([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Changes the UID of an attribute that is named by string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlterSchematicAttributeCLSID([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] UID UID);

		/// <summary>
		/// The only implementation here, so it serves ISchematicAttributeContainer. When
		/// RecursiveSearch is omitted, C# passes false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISchematicAttribute GetSchematicAttribute([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] bool RecursiveSearch = false);
	}
}
