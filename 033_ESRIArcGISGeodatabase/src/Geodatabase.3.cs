/*
 * Declares managed views of ArcGIS geodatabase COM interfaces for network schemas, network
 * topology, weights, weight associations and network building. None of them has a body: ComImport,
 * a fixed Guid and InternalCall methods make the runtime route each call to the matching slot of
 * an existing COM object's interface. Because the interfaces are IUnknown-based, slots follow
 * declaration order, so the order of members is part of the contract and must not be rearranged.
 * The two Edit interfaces that extend a read interface restate its members before adding their
 * own, while INetTopologyEditGEN stands alone and repeats the topology members with array
 * parameters instead of count-plus-pointer pairs.
 */
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.Geodatabase
{
	#region INetSchema
	/// <summary>
	/// Read side of the network schema: looks up element classes and weights by integer or name
	/// keys, and reads per-class field settings that INetSchemaEdit can write.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("5DB91DBB-AFB4-11D0-9CCD-00805F74D243")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetSchema
	{
		/// <summary>
		/// SpecialName marks this as the accessor of a parameterised COM property; C# cannot
		/// express indexed properties with a name, so callers invoke get_ElementClassByUserID
		/// directly.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName()]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		INetElementClass get_ElementClassByUserID(int elementclassUserID);

		[System.Runtime.CompilerServices.SpecialName()]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		INetWeight get_Weight(int weightInternalID);

		/// <summary>
		/// The name travels as a BSTR; without PreserveSig, a failing HRESULT from the COM side,
		/// such as an unknown name, surfaces as a COMException instead of a null result.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName()]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		INetWeight get_WeightByName([MarshalAs(UnmanagedType.BStr)] string WeightName);

		/// <summary>
		/// Returns an enumerator object rather than an array, so callers walk the associations
		/// through IEnumNetWeightAssociation.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName()]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IEnumNetWeightAssociation get_WeightAssociations(int weightInternalID);

		/// <summary>
		/// Same enumerator as get_WeightAssociations, but keyed by a table name passed as a BSTR
		/// instead of an internal weight id.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName()]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IEnumNetWeightAssociation get_WeightAssociationsByTableName([MarshalAs(UnmanagedType.BStr)] string TableName);

		/// <summary>
		/// Returns two results through out parameters; the marshaller converts the returned BSTR
		/// into a managed string and frees the native copy. PutAncillaryRole in INetSchemaEdit
		/// takes the same pair in the same order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetAncillaryRole(int UserClassID, out esriNetworkClassAncillaryRole ancillaryRole, [MarshalAs(UnmanagedType.BStr)] out string AncillaryRoleFieldName);

		/// <summary>
		/// Counterpart of PutEnabledDisabledFieldName; the result is unmarshalled from a BSTR.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string GetEnabledDisabledFieldName(int UserClassID);
	}
	#endregion

	#region INetSchemaEdit
	/// <summary>
	/// Editable schema. Deriving from INetSchema alone does not give the COM layout in .NET, so
	/// every inherited member is restated here; note that the count and indexer properties sit
	/// between the restated lookups, and that order is what the runtime uses for slot numbers.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("5DB91DB1-AFB4-11D0-9CCD-00805F74D243")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetSchemaEdit : INetSchema
	{
		/// <summary>
		/// Number of element classes; together with the indexer below it allows enumeration by
		/// position, e.g. indices 0 to ElementClassCount - 1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		int ElementClassCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]get; }
		/// <summary>
		/// IndexerName gives the indexer the COM-visible name ElementClass; from C# it is used as
		/// schemaEdit[i], and the In attribute marks the index as input only.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("ElementClass")]
		[System.Runtime.InteropServices.DispId(1610678273)]
		INetElementClass this[[System.Runtime.InteropServices.In] int Index] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get; }
		/// <summary>
		/// Restatement of INetSchema.get_ElementClassByUserID; it must stay at this position so the
		/// following members keep their slots.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName()]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		INetElementClass get_ElementClassByUserID(int elementclassUserID);
		/// <summary>
		/// Weight count, declared between the element-class lookup and the weight lookups to match
		/// the interface's slot order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678275)]
		int WeightCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]get; }
		[System.Runtime.CompilerServices.SpecialName()]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		INetWeight get_Weight(int weightInternalID);
		[System.Runtime.CompilerServices.SpecialName()]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		INetWeight get_WeightByName([MarshalAs(UnmanagedType.BStr)] string WeightName);
		[System.Runtime.CompilerServices.SpecialName()]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IEnumNetWeightAssociation get_WeightAssociations(int weightInternalID);
		[System.Runtime.CompilerServices.SpecialName()]
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IEnumNetWeightAssociation get_WeightAssociationsByTableName([MarshalAs(UnmanagedType.BStr)] string TableName);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetAncillaryRole(int UserClassID, out esriNetworkClassAncillaryRole ancillaryRole, [MarshalAs(UnmanagedType.BStr)] out string AncillaryRoleFieldName);
		[return: MarshalAs(UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		string GetEnabledDisabledFieldName(int UserClassID);
		/// <summary>
		/// Creates and returns a new element class for the given user class id; the returned object
		/// can then be found again through get_ElementClassByUserID or the indexer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		INetElementClass AddElementClass(int UserClassID);
		/// <summary>
		/// The weight object is passed in as a COM interface pointer; the In attribute means
		/// nothing is copied back to the caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddWeight([MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] INetWeight networkWeight);
		/// <summary>
		/// Registers a weight association object; afterwards it is reachable through
		/// get_WeightAssociations or get_WeightAssociationsByTableName on the read side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddWeightAssociation([MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] INetWeightAssociation weightSource);
		/// <summary>
		/// Writes the same role and field-name pair that GetAncillaryRole reads back; the field
		/// name is sent as a BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PutAncillaryRole(int UserClassID, esriNetworkClassAncillaryRole ancillaryRole, [MarshalAs(UnmanagedType.BStr)] string AncillaryRoleFieldName);
		/// <summary>
		/// Write side of GetEnabledDisabledFieldName for the same user class id.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PutEnabledDisabledFieldName(int UserClassID, [MarshalAs(UnmanagedType.BStr)] string enabledDisabledRoleFieldName);
	}
	#endregion

	#region INetTopology
	/// <summary>
	/// Read-only navigation over network elements identified by integer EIDs; it is not marked
	/// FOleAutomation, unlike most interfaces here.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("803B5FF1-0AB3-11D1-9CD6-00805F74D243")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetTopology
	{

		/// <summary>
		/// Both end junctions of an edge come back through out parameters in one call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetFromToJunctionEIDs(int edgeEID, out int FromJunctionEID, out int ToJunctionEID);

		/// <summary>
		/// Use together with GetAdjacentEdge: first ask for the count at a junction, then loop
		/// Index from 0 to count - 1.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int GetAdjacentEdgeCount(int AtJunctionEID);

		/// <summary>
		/// Each call yields one adjacent edge EID plus a flag telling whether it is oriented
		/// opposite to the edge's stored direction relative to the junction.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetAdjacentEdge(int AtJunctionEID, int Index, out int adjacentEdge, out bool reverseOrientation);

		/// <summary>
		/// Hidden from type library browsers by FHidden. As declared, each out parameter is a
		/// single value with the count passed separately; INetTopologyEditGEN offers the same call
		/// with managed arrays.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		void GetAdjacentEdges(int AtJunctionEID, int adjacentEdgesCount, out int adjacentEdges, out bool reverseOrientation);
	}
	#endregion

	#region INetTopologyEdit
	/// <summary>
	/// Editable topology; like INetSchemaEdit it restates the inherited INetTopology members first,
	/// in the same order, before the edit members.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("2395087D-02D5-11D1-9CD5-00805F74D243")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetTopologyEdit : INetTopology
	{
		/// <summary>
		/// Restated read members, kept in INetTopology's order so the edit methods below land in
		/// the correct slots.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetFromToJunctionEIDs(int edgeEID, out int FromJunctionEID, out int ToJunctionEID);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int GetAdjacentEdgeCount(int AtJunctionEID);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetAdjacentEdge(int AtJunctionEID, int Index, out int adjacentEdge, out bool reverseOrientation);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		void GetAdjacentEdges(int AtJunctionEID, int adjacentEdgesCount, out int adjacentEdges, out bool reverseOrientation);
		/// <summary>
		/// Adds a junction described by an element description object and returns its integer id,
		/// the same kind of value AddEdgeByEndEIDs accepts for its end junctions.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int AddJunction([MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] INetElementDescription junctionDescription);
		/// <summary>
		/// Connects a new edge between two junctions given by EID; the returned int is the new
		/// edge's id.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int AddEdgeByEndEIDs([MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] INetElementDescription edgeDescription, int FromJunctionEID, int ToJunctionEID);
		/// <summary>
		/// Deletion addressed by the user-facing triple of class id, id and sub id plus element
		/// type, as an alternative to DeleteByEID.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeleteByID(int UserClassID, int UserID, int UserSubID, esriElementType ElementType);
		/// <summary>
		/// Deletion by internal EID; the element type must be supplied because the id alone does
		/// not carry it in this signature.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeleteByEID(int EID, esriElementType ElementType);
		/// <summary>
		/// Hidden batch delete: ElementCount gives how many ids follow the referenced int; In means
		/// the ids are only read by the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		void DeleteByEIDs(esriElementType ElementType, int ElementCount, [System.Runtime.InteropServices.In] ref int elementEIDs);
	}
	#endregion

	#region INetTopologyEditGEN
	/// <summary>
	/// Standalone topology-edit interface, not derived from INetTopology, with the same member
	/// names; the two hidden array methods take managed arrays, so the array length carries the
	/// count.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("B39696F9-2D4A-4C54-AF81-F37F237D3CAC")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetTopologyEditGEN
	{
		/// <summary>
		/// Read members come first here too, and their order fixes the slots of every later member.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetFromToJunctionEIDs(int edgeEID, out int FromJunctionEID, out int ToJunctionEID);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int GetAdjacentEdgeCount(int AtJunctionEID);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetAdjacentEdge(int AtJunctionEID, int Index, out int adjacentEdge, out bool reverseOrientation);
		/// <summary>
		/// Both arrays are passed by ref with In and Out, so the marshaller sends them to the call
		/// and copies the results back into the caller's arrays.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		void GetAdjacentEdges(int AtJunctionEID, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.In] ref int[] adjacentEdges, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.In] ref bool[] reverseOrientation);
		/// <summary>
		/// Same signature and result as INetTopologyEdit.AddJunction.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int AddJunction([MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] INetElementDescription junctionDescription);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int AddEdgeByEndEIDs([MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] INetElementDescription edgeDescription, int FromJunctionEID, int ToJunctionEID);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeleteByID(int UserClassID, int UserID, int UserSubID, esriElementType ElementType);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeleteByEID(int EID, esriElementType ElementType);
		/// <summary>
		/// Batch delete taking an int array; unlike DeleteByEIDs in INetTopologyEdit there is no
		/// separate count parameter, as the array's own length is used.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		void DeleteByEIDs(esriElementType ElementType, [System.Runtime.InteropServices.In] ref int[] elementEIDs);
	}
	#endregion

	#region INetWeightAssociationEdit
	/// <summary>
	/// Read-only properties of a weight association; the DispIds give automation clients fixed
	/// dispatch ids for each property.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("13D15D40-1119-11D2-B284-0000F878229E")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetWeightAssociationEdit : INetWeightAssociation
	{
		/// <summary>
		/// Table name returned as a BSTR and turned into a managed string by the marshaller.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		string TableName { [return: MarshalAs(UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get; }
		[System.Runtime.InteropServices.DispId(1610678273)]
		string FieldName { [return: MarshalAs(UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get; }
		/// <summary>
		/// Integer id of the weight this association refers to, comparable with the id accepted by
		/// INetSchema.get_Weight.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678274)]
		int WeightID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get; }
	}
	#endregion

	#region INetWeightEdit
	/// <summary>
	/// Properties of a network weight: name, type, bit-gate size and id, each exposed as a getter
	/// only.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("3EBBE030-557D-11D1-B254-0000F878229E")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetWeightEdit : INetWeight
	{
		/// <summary>
		/// Same value that INetSchema.get_WeightByName looks weights up by.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		string WeightName { [return: MarshalAs(UnmanagedType.BStr)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get; }
		[System.Runtime.InteropServices.DispId(1610678273)]
		esriWeightType WeightType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get; }
		/// <summary>
		/// Bit-gate size read as an int; its meaning depends on WeightType and is not checked here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678274)]
		int BitGateSize { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get; }
		/// <summary>
		/// Integer id matching the weightInternalID parameter of INetSchema.get_Weight and
		/// get_WeightAssociations.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678275)]
		int WeightID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		get; }
	}
	#endregion

	#region INetwork
	/// <summary>
	/// Entry points that produce traversal objects from a network: a forward-star object for
	/// adjacency queries and an enumerator of element ids.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("19F99C80-A089-11D0-9CC9-00805F74D243")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetwork
	{
		/// <summary>
		/// Four weight objects are passed in as COM interface pointers, one each for junctions,
		/// both edge directions and turns, and honorState is passed as a bool; the result is a new
		/// IForwardStar.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IForwardStar CreateForwardStar(bool honorState, [MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] INetWeight JunctionWeight, [MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] INetWeight FromToEdgeWeight, [MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] INetWeight ToFromEdgeWeight, [MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] INetWeight turnWeight);
		/// <summary>
		/// Returns an IEnumNetEID over elements of the requested type only.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IEnumNetEID CreateNetBrowser(esriElementType ElementType);
	}
	#endregion

	#region INetworkAttribute
	/// <summary>
	/// Attribute of a network dataset that can be refreshed.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("AE92A9B6-9C80-41B1-B84D-765F18B43625")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkAttribute
	{
		/// <summary>
		/// Takes no input and returns nothing; failures arrive as COM exceptions.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Refresh();
	}
	#endregion

	#region INetworkBuild
	/// <summary>
	/// Edits the structure of a network dataset and builds it.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("99CA1A8E-0301-4089-B939-1634E45F14A3")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkBuild
	{
		/// <summary>
		/// Add and delete calls come in pairs for attributes and for sources, each taking the COM
		/// object to add or remove.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddAttribute([MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] INetworkAttribute Attribute);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddSource([MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] INetworkSource Source);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeleteAttribute([MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] INetworkAttribute Attribute);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeleteSource([MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] INetworkSource Source);
		/// <summary>
		/// Applies a dataset description object to the schema; the In marshalling means the object
		/// reference is passed in only.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void UpdateSchema([MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] IDENetworkDataset DataElement);
		/// <summary>
		/// Builds the network inside the given envelope and returns another IEnvelope, so callers
		/// get an area result back from the build.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IEnvelope BuildNetwork([MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] IEnvelope areaToBuild);
	}
	#endregion
}
