/*
 * Declares COM interop interfaces that let managed code call native replica-description,
 * replica-dataset, extension-manager and replica-edit objects, so no logic runs here and every
 * call crosses into the native object. The description interfaces form a chain from
 * IReplicaDescription through 2, 3 and 4. Each level repeats its base's members with new, so its
 * own vtable lists every slot in order. Tables are addressed by an int index, which the FindTable
 * methods return and the exclusion, private-table and TableName members take.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// InterfaceIsIUnknown means calls go through the vtable in declaration order rather than by
	/// dispatch, so reordering or inserting members shifts every later slot and sends calls to the
	/// wrong native method.
	/// </summary>
	[Guid("3AFC1997-7A42-483b-9A6A-ECC00A3BA86A")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IReplicaDescription
	{
		/// <summary>
		/// Takes the dataset names, the output workspace name, a schema-reuse flag and an
		/// extraction type in one call, with the enum and workspace name passed as COM interface
		/// pointers.
		/// </summary>
		void Init([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName enumNames, [In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName OutputWSName, [In] bool ReuseSchema, [In] esriDataExtractionType deType);

		/// <summary>
		/// Exclusion is a get/set pair of methods rather than a property because C# cannot declare
		/// a named property that takes an index argument.
		/// </summary>
		void set_TableExcluded([In] int Index, [In] bool exclude);

		bool get_TableExcluded([In] int Index);

		/// <summary>
		/// Returns an int table position for a dataset name; the result for a name the description
		/// does not hold is decided by the native implementation.
		/// </summary>
		int FindTable([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName DatasetName);

		void AddDatasetNames([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName DatasetNames);

		/// <summary>
		/// Uses the same paired-method pattern as the exclusion flag, with Index selecting the
		/// table.
		/// </summary>
		void set_IsPrivateTable([In] int Index, [In] bool IsPrivate);

		bool get_IsPrivateTable([In] int Index);
	}

	/// <summary>
	/// .NET COM interop builds this interface's vtable only from members declared here, so each
	/// inherited member is repeated in IReplicaDescription2's order before the new members start at
	/// FetchRelatedObjects.
	/// </summary>
	[Guid("B9CFADEA-B314-419a-841D-517C6BE19E3D")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IReplicaDescription3 : IReplicaDescription2
	{
		new void Init([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName enumNames, [In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName OutputWSName, [In] bool ReuseSchema, [In] esriDataExtractionType deType);

		[DispId(1610678273)]
		new ESRI.ArcGIS.esriSystem.IEnumName DatasetNames
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678274)]
		new int TableNameCount
		{
			get;
		}

		/// <summary>
		/// IndexerName makes this indexer appear in metadata as TableName, so its getter is
		/// get_TableName; Index picks a table and the result is that table's IName.
		/// </summary>
		[IndexerName("TableName")]
		[DispId(1610678275)]
		new ESRI.ArcGIS.esriSystem.IName this[[In] int Index]
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		new void set_TableExcluded([In] int Index, [In] bool exclude);

		new bool get_TableExcluded([In] int Index);

		/// <summary>
		/// Read-write property, where [param: In] marks the setter's value as passed into the
		/// native object only.
		/// </summary>
		[DispId(1610678278)]
		new esriReplicaModelType ReplicaModelType
		{
			get;
			[param: In]
			set;
		}

		new int FindTable([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName DatasetName);

		new void AddDatasetNames([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName DatasetNames);

		new void set_IsPrivateTable([In] int Index, [In] bool IsPrivate);

		new bool get_IsPrivateTable([In] int Index);

		[DispId(1610743808)]
		bool FetchRelatedObjects
		{
			get;
		}

		/// <summary>
		/// Looks up a table by name, database, owner and dataset type instead of by IName, with
		/// each string marshaled as a BSTR, the COM length-prefixed string.
		/// </summary>
		int FindTable2([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string database, [In][MarshalAs(UnmanagedType.BStr)] string Owner, [In] esriDatasetType Type);

		/// <summary>
		/// Uses the same name, database and owner triple as FindTable2 but without a dataset type,
		/// and returns relationship-class info rather than a table index.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IRelationshipClassInfo FindRelationshipClassInfoByName([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string database, [In][MarshalAs(UnmanagedType.BStr)] string Owner);

		[return: MarshalAs(UnmanagedType.Interface)]
		IRelationshipClassInfo FindRelationshipClassInfo([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClassName RCName);

		[DispId(1610743812)]
		IEnumRelationshipClassInfo RelationshipClassesInfo
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	/// <summary>
	/// Adds only AccessType, and everything before it repeats IReplicaDescription3 slot for slot,
	/// so any change to that interface's member list must be mirrored here.
	/// </summary>
	[Guid("CD9668C2-D755-44fd-97F6-B1649E1C3F6E")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IReplicaDescription4 : IReplicaDescription3
	{
		new void Init([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName enumNames, [In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName OutputWSName, [In] bool ReuseSchema, [In] esriDataExtractionType deType);

		[DispId(1610678273)]
		new ESRI.ArcGIS.esriSystem.IEnumName DatasetNames
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678274)]
		new int TableNameCount
		{
			get;
		}

		[IndexerName("TableName")]
		[DispId(1610678275)]
		new ESRI.ArcGIS.esriSystem.IName this[[In] int Index]
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		new void set_TableExcluded([In] int Index, [In] bool exclude);

		new bool get_TableExcluded([In] int Index);

		[DispId(1610678278)]
		new esriReplicaModelType ReplicaModelType
		{
			get;
			[param: In]
			set;
		}

		new int FindTable([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName DatasetName);

		new void AddDatasetNames([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName DatasetNames);

		new void set_IsPrivateTable([In] int Index, [In] bool IsPrivate);

		new bool get_IsPrivateTable([In] int Index);

		[DispId(1610743808)]
		new bool FetchRelatedObjects
		{
			get;
		}

		new int FindTable2([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string database, [In][MarshalAs(UnmanagedType.BStr)] string Owner, [In] esriDatasetType Type);

		[return: MarshalAs(UnmanagedType.Interface)]
		new IRelationshipClassInfo FindRelationshipClassInfoByName([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string database, [In][MarshalAs(UnmanagedType.BStr)] string Owner);

		[return: MarshalAs(UnmanagedType.Interface)]
		new IRelationshipClassInfo FindRelationshipClassInfo([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClassName RCName);

		[DispId(1610743812)]
		new IEnumRelationshipClassInfo RelationshipClassesInfo
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The only member new at this level, it occupies the vtable slot after
		/// RelationshipClassesInfo.
		/// </summary>
		[DispId(1610809344)]
		esriReplicaAccessType AccessType
		{
			get;
			[param: In]
			set;
		}
	}

	/// <summary>
	/// Inserts DatasetNames, TableNameCount, TableName and ReplicaModelType among the repeated base
	/// members; calls through this interface use that interleaved order, which IReplicaDescription3
	/// and 4 copy exactly.
	/// </summary>
	[Guid("AA08B5AC-B67E-4E8B-9154-891C3CFFCBCE")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IReplicaDescription2 : IReplicaDescription
	{
		new void Init([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName enumNames, [In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName OutputWSName, [In] bool ReuseSchema, [In] esriDataExtractionType deType);

		[DispId(1610678273)]
		ESRI.ArcGIS.esriSystem.IEnumName DatasetNames
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678274)]
		int TableNameCount
		{
			get;
		}

		[IndexerName("TableName")]
		[DispId(1610678275)]
		ESRI.ArcGIS.esriSystem.IName this[[In] int Index]
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		new void set_TableExcluded([In] int Index, [In] bool exclude);

		new bool get_TableExcluded([In] int Index);

		[DispId(1610678278)]
		esriReplicaModelType ReplicaModelType
		{
			get;
			[param: In]
			set;
		}

		new int FindTable([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName DatasetName);

		new void AddDatasetNames([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IEnumName DatasetNames);

		new void set_IsPrivateTable([In] int Index, [In] bool IsPrivate);

		new bool get_IsPrivateTable([In] int Index);
	}

	/// <summary>
	/// Repeats the six read-only properties of IReplicaDataset with new so its vtable begins with
	/// them in the same order; this declaration adds no members of its own.
	/// </summary>
	[Guid("829135B2-0BD4-4422-971C-19E27B8741AB")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IReplicaDataset2 : IReplicaDataset
	{
		[DispId(1610678272)]
		new string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678273)]
		new esriDatasetType Type
		{
			get;
		}

		[DispId(1610678274)]
		new int DatasetID
		{
			get;
		}

		/// <summary>
		/// ParentOwner and ParentDatabase come back as BSTRs, which the marshaler converts to
		/// managed strings.
		/// </summary>
		[DispId(1610678275)]
		new string ParentOwner
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678276)]
		new string ParentDatabase
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678277)]
		new int ReplicaID
		{
			get;
		}
	}

	/// <summary>
	/// Keys extensions by UID, where RegisterExtension takes the whole extension object but
	/// FindExtension and UnRegisterExtension take only its UID.
	/// </summary>
	[Guid("3F980B98-EB3D-4a29-82AE-A2475701048D")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IReplicaDescriptionExtensionManager
	{
		/// <summary>
		/// Returns an int for the UID; the value when no extension matches is set by the native
		/// implementation.
		/// </summary>
		int FindExtension([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pGUID);

		void RegisterExtension([In][MarshalAs(UnmanagedType.Interface)] IReplicaDescriptionExtension rdExtension);

		void UnRegisterExtension([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pGUID);
	}

	/// <summary>
	/// Single-method interface whose Init receives another IReplica as a COM interface pointer.
	/// </summary>
	[Guid("891AC2B8-4744-454C-8E16-1C46C38FC0B4")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IReplicaEdit
	{
		void Init([In][MarshalAs(UnmanagedType.Interface)] IReplica otherReplica);
	}
}
