/*
 * Declares managed views of native geodatabase COM interfaces: workspace maintenance (delete,
 * rename, analyze, name lookup by ID), field description and editing, field validation, and
 * editable field groups. Each interface is IUnknown-based, so the runtime calls members by vtable
 * slot in declaration order, not by name or DispId. A derived interface therefore repeats every
 * inherited member, marked new, before its own members. Strings cross as BSTR, object parameters
 * as VARIANT, and interface parameters and results as COM pointers wrapped in runtime-callable
 * wrappers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// IFeatureWorkspaceManage2  Interface
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("7B041AFB-1AD6-45AB-9C34-4E98B41DF506")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFeatureWorkspaceManage2 : IFeatureWorkspaceManage
	{
		#region IFeatureWorkspaceManage members
		//
		// IFeatureWorkspaceManage members
		//
		new void DeleteByName([In, MarshalAs(UnmanagedType.Interface)] IDatasetName aName);
		/// <summary>
		/// Repeated because a derived IUnknown interface does not inherit its base's slots in
		/// interop; with DeleteByName above, these fill the leading slots in the base's order.
		/// </summary>
		new bool IsRegisteredAsVersioned([In, MarshalAs(UnmanagedType.Interface)] IName aName);
		new bool IsRegisteredAsObjectClass([In, MarshalAs(UnmanagedType.BStr)] string Name);
		#endregion
		#region Custom Interface Members
		
		/// <summary>
		/// The members this interface adds start right after the inherited ones, so inserting or
		/// moving a line here shifts which native function every later call reaches.
		/// </summary>
		bool CanDelete([In, MarshalAs(UnmanagedType.Interface)] IName aName);
		bool CanRename([In, MarshalAs(UnmanagedType.Interface)] IName aName);
        void AnalyzeTable([In, MarshalAs(UnmanagedType.BStr)] string TableName, [In] int tableComponents);
        void AnalyzeIndex([In, MarshalAs(UnmanagedType.BStr)] string TableName, [In, MarshalAs(UnmanagedType.BStr)] string Index);
        /// <summary>
        /// The validated field comes back as a new interface pointer, separate from the IField
        /// passed in.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IField ValidateField([In, MarshalAs(UnmanagedType.Interface)] IField inField);
        /// <summary>
        /// The native BSTR result is converted to a managed string for the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetObjectClassNameByID([In] int ObjectClassID);
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRelationshipClassNameByID([In] int relClassId);

		#endregion
	}

	/// <summary>
	/// IFeatureWorkspaceManage3  Interface
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("E219DF6C-A539-47DE-9E04-67BBDCF5CBAE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFeatureWorkspaceManage3 : IFeatureWorkspaceManage2
	{
		#region IFeatureWorkspaceManage members
		//
		// IFeatureWorkspaceManage members
		//
		new void DeleteByName([In, MarshalAs(UnmanagedType.Interface)] IDatasetName aName);
		/// <summary>
		/// The whole chain is repeated, first the IFeatureWorkspaceManage members and then those of
		/// IFeatureWorkspaceManage2, because slot positions must match the full native layout.
		/// </summary>
		new bool IsRegisteredAsVersioned([In, MarshalAs(UnmanagedType.Interface)] IName aName);
		new bool IsRegisteredAsObjectClass([In, MarshalAs(UnmanagedType.BStr)] string Name);
		#endregion
		#region Custom Interface Members
		
		/// <summary>
		/// Marked new because IFeatureWorkspaceManage2 already declares these; the order here must
		/// stay identical to that declaration.
		/// </summary>
		new bool CanDelete([In, MarshalAs(UnmanagedType.Interface)] IName aName);
		new bool CanRename([In, MarshalAs(UnmanagedType.Interface)] IName aName);
		new void AnalyzeTable([In, MarshalAs(UnmanagedType.BStr)] string TableName, [In] int tableComponents);
		new void AnalyzeIndex([In, MarshalAs(UnmanagedType.BStr)] string TableName, [In, MarshalAs(UnmanagedType.BStr)] string Index);
		[return: MarshalAs(UnmanagedType.Interface)]
		new IField ValidateField([In, MarshalAs(UnmanagedType.Interface)] IField inField);
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetObjectClassNameByID([In] int ObjectClassID);
		[return: MarshalAs(UnmanagedType.BStr)]
		new string GetRelationshipClassNameByID([In] int relClassId);
		/// <summary>
		/// These members are declared only here and take the slots after every inherited member.
		/// </summary>
		void AnalyzeSystemTables();
		void RebuildSystemTableIndexes();
		bool IsArchivingEnabled([In, MarshalAs(UnmanagedType.Interface)] IName Name);

		#endregion
	}

	/// <summary>
	/// IField  Interface
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("FCB01CB3-9F0B-11D0-BEC7-00805F7C4268")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IField
	{
		#region Property accessors
		
		/// <summary>
		/// DispIds only serve dispatch-based late binding; calls through this interface go by slot
		/// position.
		/// </summary>
		[DispId(1610678274)]
		esriFieldType Type{ get;}
		[DispId(1610678278)]
		int Precision{ get;}
		[DispId(1610678279)]
		int Scale{ get;}
		[DispId(1610678281)]
		IGeometryDef GeometryDef{ [return: MarshalAs(UnmanagedType.Interface)] get;}
		#endregion
		#region Custom Interface Members
		
		/// <summary>
		/// The value is marshaled as a VARIANT, so any boxed value that fits one can be passed.
		/// </summary>
		bool CheckValue([In, MarshalAs(UnmanagedType.Struct)] object Value);

		#endregion
	    /// <summary>
	    /// Declared after CheckValue, so their slots follow it in this managed layout.
	    /// </summary>
	    string AliasName { get; }
	    object DefaultValue { get; }
	    bool Editable { get; }
	    bool IsNullable { get; }
	    string Name { get; }
	    IDomain Domain { [return: MarshalAs(UnmanagedType.Interface)] get; }
	    int Length { get; }
	    bool Required { get; }
	    bool DomainFixed { get; }
	}

	/// <summary>
	/// IFieldChecker  Interface
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("7370629B-3E8F-11D2-AAE0-00C04FA33C20")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFieldChecker
	{
		#region Custom Interface Members
		
		/// <summary>
		/// Results come back only through the out parameters: the errors found and a corrected copy
		/// of the field collection.
		/// </summary>
		void Validate([In, MarshalAs(UnmanagedType.Interface)] IFields inputField, [Out, MarshalAs(UnmanagedType.Interface)] out IEnumFieldError error, [Out, MarshalAs(UnmanagedType.Interface)] out IFields fixedFields);
		/// <summary>
		/// Returns an int result and hands the adjusted name back through fixedName.
		/// </summary>
		int ValidateTableName([In, MarshalAs(UnmanagedType.BStr)] string TableName, [Out, MarshalAs(UnmanagedType.BStr)] out string fixedName);
		void ValidateField([In] int FieldIndex, [In, MarshalAs(UnmanagedType.Interface)] IFields inputFields, [Out, MarshalAs(UnmanagedType.Interface)] out IEnumFieldError error, [Out, MarshalAs(UnmanagedType.Interface)] out IFields fixedFields);
		#endregion
		/// <summary>
		/// Read-write: the workspace can be assigned as well as read.
		/// </summary>
		IWorkspace ValidateWorkspace { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	}

	/// <summary>
	/// IFieldEdit  Interface
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("300AA631-B207-11D0-BECA-00805F7C4268")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFieldEdit : IField 
	{
		#region Property accessors
		
		/// <summary>
		/// These redeclare IField's properties with setters; shared ones keep IField's DispIds,
		/// e.g. Type 1610678274 and Scale 1610678279.
		/// </summary>
		[DispId(1610678272)]
		string Name{ [return: MarshalAs(UnmanagedType.BStr)] get; set;}
		[DispId(1610678273)]
		string AliasName{ [return: MarshalAs(UnmanagedType.BStr)] get; set;}
		[DispId(1610678274)]
		esriFieldType Type{ get; set;}
		[DispId(1610678275)]
		IDomain Domain{ [return: MarshalAs(UnmanagedType.Interface)] get; set;}
		[DispId(1610678276)]
		object DefaultValue{ [return: MarshalAs(UnmanagedType.Struct)] get; set;}
		[DispId(1610678277)]
		int Length{ get; set;}
		[DispId(1610678278)]
		int Precision{ get; set;}
		[DispId(1610678279)]
		int Scale{ get; set;}
		[DispId(1610678280)]
		bool IsNullable{ get; set;}
		[DispId(1610678281)]
		IGeometryDef GeometryDef{ [return: MarshalAs(UnmanagedType.Interface)] get; set;}
		/// <summary>
		/// The only property in this group with no setter.
		/// </summary>
		[DispId(1610678282)]
		int VarType{ get;}
		[DispId(1610678283)]
		bool DomainFixed{ get; set;}
		[DispId(1610678284)]
		bool Required{ get; set;}
		[DispId(1610678285)]
		bool Editable{ get; set;}
		// Write-only forms of Name, Type and GeometryDef, as the desktop add-in (081) calls them.
		string Name_2{ set;}
		/// <summary>
		/// Write-only like Name_2, so no getter slot is declared for these.
		/// </summary>
		esriFieldType Type_2{ set;}
		IGeometryDef GeometryDef_2{ set;}
		#endregion
		#region Custom Interface Members
		
		/// <summary>
		/// Hides IField.CheckValue so the call goes through this interface's own slot.
		/// </summary>
		new bool CheckValue([In, MarshalAs(UnmanagedType.Struct)] object Value);
		[DispId(1610678287)]
		IRasterDef RasterDef{ [return: MarshalAs(UnmanagedType.Interface)] get;}
		#endregion

        /// <summary>
        /// Write-only setters, unlike the read-write IsNullable, Length, Precision and Scale above.
        /// </summary>
        bool IsNullable_2 { [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int Length_2 { [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int Precision_2 { [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int Scale_2 { [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}

	/// <summary>
	/// IFieldGroupEdit  Interface
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("977D604F-E12F-4F35-B4BD-223D8B94279A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFieldGroupEdit : IFieldGroup 
	{
		#region Property accessors
		
		/// <summary>
		/// Name and FieldCount are read-only here; group contents change only through the methods
		/// below.
		/// </summary>
		[DispId(1610678272)]
		string Name{ [return: MarshalAs(UnmanagedType.BStr)] get;}
		[DispId(1610678273)]
		int FieldCount{ get;}
		/// <summary>
		/// The indexer is published to other languages as FieldName, while C# callers index the
		/// group directly by position.
		/// </summary>
		[IndexerName("FieldName")]
		[DispId(1610678274)]
		string this[[In] int IndexInGroup] { [return: MarshalAs(UnmanagedType.BStr)] get;}
		/// <summary>
		/// SpecialName marks this as the accessor of a parameterized property that C# cannot
		/// declare, mapping a field name to its position.
		/// </summary>
		[SpecialName]
		int get_IndexInGroup([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
		[DispId(1610678276)]
		IEnumBSTR FieldNames{ [return: MarshalAs(UnmanagedType.Interface)] get;}
		[DispId(1610678277)]
		bool IsEditingRestrictive{ get;}
		#endregion
		#region Custom Interface Members
		
		void AddField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
		void InsertFieldAt([In] int IndexInGroup, [In, MarshalAs(UnmanagedType.BStr)] string FieldName);
		/// <summary>
		/// The argument crosses as a VARIANT, so it can carry an index or a name.
		/// </summary>
		void RemoveField([In, MarshalAs(UnmanagedType.Struct)] object indexInGroupOrName);
		void RemoveAllFields();

		#endregion
	}

}
