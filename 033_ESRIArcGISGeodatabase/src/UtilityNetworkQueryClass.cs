/*
 * Exposes a COM utility network query object to .NET through a ComImport class whose Guid names
 * the COM class. Every member is an extern InternalCall, so the runtime forwards each call to the
 * native object and marshals arguments as the attributes direct. The class holds no fields; all
 * state lives in the COM object. Most calls address a network element by a 64-bit EID plus an
 * esriElementType, and translate between those EIDs and feature identities such as source ID,
 * GlobalID, ObjectID, asset codes and terminal IDs. Results come back as VARIANTs, typed arrays or
 * esriSystem array objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Creating this class with new makes the runtime instantiate the COM object whose CLSID is the
	/// Guid attribute. ClassInterfaceType.None means no class interface is generated, so callers
	/// reach the object through the interfaces listed here, which the public virtual extern members
	/// implement.
	/// </summary>
	[ComImport, Guid("D342E575-1721-4291-A1F3-F3E53AF96D4C"), ClassInterface(ClassInterfaceType.None)]
	public class UtilityNetworkQueryClass : UtilityNetworkQuery, IUtilityNetworkQuery, IUtilityNetworkQueryAssociation, IUtilityNetworkQueryStatistics, IUtilityNetworkQueryDefinition, IUtilityNetworkQueryTracer
	{
		/// <summary>
		/// Both outputs are VARIANTs (UnmanagedType.Struct) received as object, so callers must
		/// cast or unbox them; the GlobalID goes in by value as a GUID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Elements([In] Guid GlobalID, [MarshalAs(UnmanagedType.Struct)] out object EIDs, [MarshalAs(UnmanagedType.Struct)] out object ElementTypes);

		/// <summary>
		/// The EID is a 64-bit long and only identifies an element together with the element type
		/// passed beside it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsValidEID([In] esriElementType ElementType, [In] long EID);

		/// <summary>
		/// Yields a 32-bit source ID plus the feature GlobalID as a GUID for the element addressed
		/// by type and EID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SourceFeatureGlobalID([In] esriElementType ElementType, [In] long EID, out int SourceID, out Guid GlobalID);

		/// <summary>
		/// Same inputs as SourceFeatureGlobalID, but the second output is a 32-bit ObjectID instead
		/// of a GUID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SourceFeatureOID([In] esriElementType ElementType, [In] long EID, out int SourceID, out int ObjectID);

		/// <summary>
		/// Takes only an edge EID, with no element type argument, and writes the two junction EIDs
		/// as 64-bit longs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryFromToJunctions([In] long edgeEID, out long FromJunctionEID, out long ToJunctionEID);

		/// <summary>
		/// SpecialName get_ accessor whose result is a VARIANT marshaled to object, so its runtime
		/// type can vary and callers should check it before casting; the attribute name is sent as
		/// a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_AttributeValueByName([In] esriElementType ElementType, [In] long EID, [In, MarshalAs(UnmanagedType.BStr)] string AttributeName);

		/// <summary>
		/// Returns the same kind of VARIANT as the by-name getter, but selects the attribute by an
		/// esriUtilityNetworkAttributeUsageType value instead of a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_AttributeValueByUsageType([In] esriElementType ElementType, [In] long EID, [In] esriUtilityNetworkAttributeUsageType UsageType);

		/// <summary>
		/// Returns an IUtilityNetworkAttribute interface pointer rather than a value, and takes no
		/// element or EID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IUtilityNetworkAttribute get_AttributeByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Both outputs are VARIANTs. QueryAdjacentEdgesJunctionsWithWeights takes the same
		/// junction EID and adds weights and a connectivity status.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryAdjacentEdgesJunctions([In] long junctionEID, [MarshalAs(UnmanagedType.Struct)] out object adjacentEdges, [MarshalAs(UnmanagedType.Struct)] out object adjacentJunctions);

		/// <summary>
		/// Set form of Elements: the GlobalIDs go in as a string array, which COM interop marshals
		/// as a SAFEARRAY by default, rather than as a Guid. The results still arrive as two
		/// VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ElementsForSet([In] string[] GlobalIDs, [MarshalAs(UnmanagedType.Struct)] out object EIDs, [MarshalAs(UnmanagedType.Struct)] out object ElementTypes);

		/// <summary>
		/// Checks one element addressed by type and EID; get_HasDirtyElement and
		/// DirtyFeaturesOrObjects take many EIDs in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSourceElementDirty([In] esriElementType ElementType, [In] long EID);

		/// <summary>
		/// Unlike the VARIANT outputs elsewhere, this returns typed .NET arrays: 64-bit EIDs and
		/// 32-bit element type codes, as two separate out arrays.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AllEIDs(out long[] EIDs, out int[] ElementTypes);

		/// <summary>
		/// Property getter taking junction and edge EIDs as separate long arrays, so each EID's
		/// element type is given by the array that holds it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_HasDirtyElement([In] long[] junctionEIDs, [In] long[] edgeEIDs);

		/// <summary>
		/// Splits junction and edge EIDs the same way as get_HasDirtyElement, but passes them as
		/// ILongLongArray objects. The outputs are 32-bit source IDs in an ILongArray and GlobalIDs
		/// as strings in an IStringArray.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DirtyFeaturesOrObjects([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray junctionEIDs, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray edgeEIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray dirtyNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray dirtyGlobalIDs);

		/// <summary>
		/// Takes a bool traversabilityBased flag beside the junction EID. Besides the two VARIANT
		/// neighbor outputs it returns weight IDs and values for the current junction, its
		/// connectivity status, and edge weight IDs and values in generic IArray containers whose
		/// item types the signature does not fix.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryAdjacentEdgesJunctionsWithWeights([In] long junctionEID, [In] bool traversabilityBased, [MarshalAs(UnmanagedType.Struct)] out object adjacentEdges, [MarshalAs(UnmanagedType.Struct)] out object adjacentJunctions, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongLongArray currentJunctionWeightIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IVariantArray currentJunctionWeightValues, out esriJunctionConnectivityStatus junctionConnectivityStatus, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray edgeWeightIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray edgeWeightValues);

		/// <summary>
		/// Returns only the connectivity status that the weighted adjacency query also reports, and
		/// fetches no neighbors.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryJunctionConnectivityStatus([In] long junctionEID, out esriJunctionConnectivityStatus junctionConnectivityStatus);

		/// <summary>
		/// Takes an envelope extent and an int cap on the number of flow directions; results come
		/// back in a generic IArray.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FlowDirections([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [In] int maxFlowDirectionCount, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray arrows);

		/// <summary>
		/// Indexed by a 32-bit network source ID, not by an EID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_IsSpatial([In] int NetworkSourceID);

		/// <summary>
		/// EIDs travel in an ILongLongArray together with two IDoubleArray position overrides; the
		/// returned IArray is a generic container.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray QueryGeometries([In] esriElementType ElementType, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray EIDs, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IDoubleArray overridePositionFroms, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IDoubleArray overridePositionTos);

		/// <summary>
		/// Contents, Containers, AttachedFeatures and Structures share one shape: an element type
		/// and EID go in, and two VARIANTs come out holding related EIDs and their element types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Contents([In] esriElementType ElementType, [In] long containerEID, [MarshalAs(UnmanagedType.Struct)] out object contentEIDs, [MarshalAs(UnmanagedType.Struct)] out object contentElementTypes);

		/// <summary>
		/// Same shape as Contents, with the EID passed as contentEID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Containers([In] esriElementType ElementType, [In] long contentEID, [MarshalAs(UnmanagedType.Struct)] out object containerEIDs, [MarshalAs(UnmanagedType.Struct)] out object containerElementTypes);

		/// <summary>
		/// Same shape as Contents, with the EID passed as structureEID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AttachedFeatures([In] esriElementType ElementType, [In] long structureEID, [MarshalAs(UnmanagedType.Struct)] out object attachedFeatureEIDs, [MarshalAs(UnmanagedType.Struct)] out object attachedFeatureElementTypes);

		/// <summary>
		/// Same shape as Contents, with the EID passed as attachedEID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Structures([In] esriElementType ElementType, [In] long attachedEID, [MarshalAs(UnmanagedType.Struct)] out object structureEIDs, [MarshalAs(UnmanagedType.Struct)] out object structureElementTypes);

		/// <summary>
		/// Delivers the count through an out 64-bit long instead of a return value; the out
		/// parameter has the method's name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MaxJunctionCount(out long MaxJunctionCount);

		/// <summary>
		/// Counterpart of MaxJunctionCount for edges, also written to an out 64-bit long.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MaxEdgeCount(out long MaxEdgeCount);

		/// <summary>
		/// Yields the 32-bit network source ID of one element. get_IsSpatial and
		/// get_FeatureClassUsageType take source IDs of this int type as input.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NetworkSourceID([In] esriElementType ElementType, [In] long EID, out int NetworkSourceID);

		/// <summary>
		/// The asset group code from this call, the asset type code from AssetTypeCode, and the
		/// source ID are the three codes that get_SupportCategory and TerminalInfo take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AssetGroupCode([In] esriElementType ElementType, [In] long EID, out int AssetGroupCode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AssetTypeCode([In] esriElementType ElementType, [In] long EID, out int AssetTypeCode);

		/// <summary>
		/// Takes an EID with no element type argument and writes a 32-bit terminal ID, the same int
		/// type that TerminalInfo accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TerminalID([In] long EID, out int TerminalID);

		/// <summary>
		/// Tests a category, passed as a BSTR, against a source ID, asset group code and asset type
		/// code rather than against an element.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_SupportCategory([In] int NetworkSourceID, [In] int AssetGroupCode, [In] int AssetTypeCode, [In, MarshalAs(UnmanagedType.BStr)] string Category);

		/// <summary>
		/// Takes no input and returns four VARIANTs. SubnetworkControllerByName and
		/// SubnetworkControllerByGlobalID each look up a single controller instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SubnetworkControllers([MarshalAs(UnmanagedType.Struct)] out object featureSourceIDs, [MarshalAs(UnmanagedType.Struct)] out object featureGlobalIDs, [MarshalAs(UnmanagedType.Struct)] out object subnetworkControllerNames, [MarshalAs(UnmanagedType.Struct)] out object creationDates);

		/// <summary>
		/// Looks up by name and returns an int tier rank, the feature GlobalID as a GUID, the asset
		/// group and type as BSTR strings, and the source ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SubnetworkControllerByName([In, MarshalAs(UnmanagedType.BStr)] string Name, out int tierRank, out Guid featureGlobalID, [MarshalAs(UnmanagedType.BStr)] out string featureAssetGroup, [MarshalAs(UnmanagedType.BStr)] out string featureAssetType, out int featureSourceID);

		/// <summary>
		/// Takes a GlobalID and returns the controller name as a BSTR, with the same tier rank,
		/// asset strings and source ID outputs as the by-name lookup.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SubnetworkControllerByGlobalID([In] Guid featureGlobalID, [MarshalAs(UnmanagedType.BStr)] out string subnetworkControllerName, out int tierRank, [MarshalAs(UnmanagedType.BStr)] out string featureAssetGroup, [MarshalAs(UnmanagedType.BStr)] out string featureAssetType, out int featureSourceID);

		/// <summary>
		/// Returns GlobalIDs as strings in an IStringArray, with 32-bit terminal IDs in a separate
		/// ILongArray.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SubnetworkControllersBySubnetworkName([In, MarshalAs(UnmanagedType.BStr)] string SubnetworkName, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray featureGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray featureTerminalIDs);

		/// <summary>
		/// Returns an ITier interface for the element addressed by type and EID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITier get_SourceElementTier([In] esriElementType ElementType, [In] long EID);

		/// <summary>
		/// Indexed by element type and a 32-bit source ID, and returns an
		/// esriUtilityNetworkFeatureClassUsageType value rather than a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern esriUtilityNetworkFeatureClassUsageType get_FeatureClassUsageType([In] esriElementType ElementType, [In] int SourceID);

		/// <summary>
		/// The attribute name goes in as a BSTR together with a source ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_IsAttributeAssignedToSource([In, MarshalAs(UnmanagedType.BStr)] string AttributeName, [In] int SourceID);

		/// <summary>
		/// Takes EIDs in an ILongLongArray and writes names to an IStringArray; SubnetworkNames has
		/// the same shape.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TierNames([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray subnetworkSourceEIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray TierNames);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SubnetworkNames([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray subnetworkControllerEIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray SubnetworkNames);

		/// <summary>
		/// Answers per element; TerminalInfo answers the same question for a terminal given by
		/// source, asset group, asset type and terminal ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_IsUpstreamTerminal([In] esriElementType ElementType, [In] long EID);

		/// <summary>
		/// Besides the upstream flag, writes the traversability model and the terminal count for
		/// the described terminal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TerminalInfo([In] int NetworkSourceID, [In] int AssetGroupCode, [In] int AssetTypeCode, [In] int TerminalID, out bool IsUpstreamTerminal, out esriUtilityNetworkTraversabilityModel TraversabilityModel, out int TerminalCount);

		/// <summary>
		/// Checks a single edge EID and takes no element type argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CheckIfInternalEdge([In] long edgeEID);

		/// <summary>
		/// EIDs is passed by ref, so it is marshaled in both directions and the call can replace
		/// the caller's array. GetIntersectingElementsWithPercentAlong uses out esriSystem arrays
		/// instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetIntersectingElements([In] esriElementType ElementType, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, ref long[] EIDs);

		/// <summary>
		/// Returns EIDs in an ILongLongArray with percent-along values in a separate IDoubleArray.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetIntersectingElementsWithPercentAlong([In] esriElementType ElementType, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongLongArray EIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray percentAlongs);

		/// <summary>
		/// Uses plain .NET arrays in both directions: 64-bit EIDs go in, 32-bit source IDs and
		/// string GlobalIDs come out. The FeaturesForSet methods use esriSystem array objects
		/// instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ElementsToFeatures([In] esriElementType ElementType, [In] long[] EIDs, out int[] sourceIDs, out string[] GlobalIDs);

		/// <summary>
		/// The fullest of the FeaturesForSet methods: besides source IDs, GlobalIDs and ObjectIDs
		/// it returns terminal IDs, asset group codes and asset type codes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FeaturesForSet([In] esriElementType ElementType, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray EIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray networkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray objectIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray TerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray AssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray assetTypeCodes);

		/// <summary>
		/// Returns only source IDs, GlobalIDs and ObjectIDs, the first three outputs of
		/// FeaturesForSet.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FeaturesForSetBasic([In] esriElementType ElementType, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray EIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray networkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray objectIDs);

		/// <summary>
		/// Returns all of FeaturesForSet's outputs plus positionFroms and positionTos as
		/// IDoubleArray objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FeaturesForSetWithPosition([In] esriElementType ElementType, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray EIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray networkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray objectIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray TerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray AssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray assetTypeCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray positionFroms, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray positionTos);

		/// <summary>
		/// Returns the basic outputs plus the two position arrays, without terminal or asset codes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FeaturesForSetBasicWithPosition([In] esriElementType ElementType, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray EIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray networkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray objectIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray positionFroms, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray positionTos);

		/// <summary>
		/// Returns attribute names and weight IDs for the element type as two separate arrays.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AttributeNameToWeightIDMapping([In] esriElementType ElementType, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray attributeNames, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray weightIDs);

		/// <summary>
		/// The same kind of mapping, with usage type codes in an ILongArray instead of names.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AttributeUsageTypeToWeightIDMapping([In] esriElementType ElementType, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray attributeUsageTypes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray weightIDs);

		/// <summary>
		/// Returns all of FeaturesForSetWithPosition's outputs. IncludeGeometry,
		/// NetworkAttributeNames and ResultTypeFields are further inputs, and geometries,
		/// networkAttributeValues and fieldValues come back as generic IArray objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AttributesForFeatures([In] esriElementType ElementType, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray EIDs, [In] bool IncludeGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray NetworkAttributeNames, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray ResultTypeFields, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray networkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray objectIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray TerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray AssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray assetTypeCodes, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray positionFroms, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray positionTos, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray geometries, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray networkAttributeValues, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray fieldValues);

		/// <summary>
		/// Takes edge EIDs and returns three groups of outputs prefixed via, from and to. The via
		/// group carries positions, the from and to groups carry terminal IDs, and each group
		/// includes geometries in an IArray.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConnectivityFeatures([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray edgeEIDs, [In] bool IncludeGeometry, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray viaNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray viaGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray viaObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray viaPositionFroms, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IDoubleArray viaPositionTos, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray viaGeometries, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray fromNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray fromGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray fromObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray fromTerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray fromGeometries, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray toNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray toGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray toObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray toTerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray toGeometries);

		/// <summary>
		/// Takes a GlobalID GUID and returns a trace type enum, an ITraceConfiguration interface
		/// and an IArray of result types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryTraceConfiguration([In] Guid GlobalID, out esriUtilityNetworkTraceType traceType, [MarshalAs(UnmanagedType.Interface)] out ITraceConfiguration TraceConfiguration, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray ResultTypes);
	}
}
