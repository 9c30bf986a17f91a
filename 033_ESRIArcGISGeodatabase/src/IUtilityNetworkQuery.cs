/*
 * Queries a native utility network by 64-bit element ID. It maps global IDs to EIDs and element
 * types and maps EIDs back to source features. It also reads attributes, walks adjacency and
 * connectivity, checks dirty elements, and fetches flow arrows and geometries. Many results come
 * back as VARIANT out parameters typed object, which the caller must cast to the type the native
 * side stored. Methods named get_ carry SpecialName because they are accessors for properties with
 * parameters, which C# can call only as methods.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Interface IUtilityNetworkQuery 
	/// </summary>
	[Guid("7342C13E-0F9B-44D6-A210-1EEC7295B4CD")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUtilityNetworkQuery
	{
		/// <summary>
		/// The two outputs are separate VARIANTs filled for the same GlobalID, and each is cast on
		/// its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Elements([In] System.Guid GlobalID, [MarshalAs(UnmanagedType.Struct)] out object EIDs, [MarshalAs(UnmanagedType.Struct)] out object ElementTypes);
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsValidEID([In] ESRI.ArcGIS.Geodatabase.esriElementType ElementType, [In] long EID);
		/// <summary>
		/// This method and SourceFeatureOID take the same element type and EID. They differ only in
		/// how the feature comes back: as a Guid here, or as an int object ID there, each with its
		/// source ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SourceFeatureGlobalID([In] ESRI.ArcGIS.Geodatabase.esriElementType ElementType, [In] long EID, out int SourceID, out System.Guid GlobalID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SourceFeatureOID([In] ESRI.ArcGIS.Geodatabase.esriElementType ElementType, [In] long EID, out int SourceID, out int ObjectID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryFromToJunctions([In] long edgeEID, out long FromJunctionEID, out long ToJunctionEID);
		/// <summary>
		/// The attribute is chosen by a name passed as a BSTR. The VARIANT result is boxed, so its
		/// managed type follows the VARIANT type set by the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_AttributeValueByName([In] ESRI.ArcGIS.Geodatabase.esriElementType ElementType, [In] long EID, [In, MarshalAs(UnmanagedType.BStr)] string AttributeName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
		object get_AttributeValueByUsageType([In] ESRI.ArcGIS.Geodatabase.esriElementType ElementType, [In] long EID, [In] ESRI.ArcGIS.Geodatabase.esriUtilityNetworkAttributeUsageType UsageType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IUtilityNetworkAttribute get_AttributeByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryAdjacentEdgesJunctions([In] long junctionEID, [MarshalAs(UnmanagedType.Struct)] out object adjacentEdges, [MarshalAs(UnmanagedType.Struct)] out object adjacentJunctions);
		/// <summary>
		/// GlobalIDs is a string array, marshalled as a SAFEARRAY of BSTR, so the IDs go in as text
		/// rather than as the Guid that Elements takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ElementsForSet([In] System.String[] GlobalIDs, [MarshalAs(UnmanagedType.Struct)] out object EIDs, [MarshalAs(UnmanagedType.Struct)] out object ElementTypes);
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsSourceElementDirty([In] ESRI.ArcGIS.Geodatabase.esriElementType ElementType, [In] long EID);
		/// <summary>
		/// Both outputs are managed arrays converted from SAFEARRAYs. EIDs are 64-bit, and element
		/// types come back as plain ints rather than as esriElementType.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AllEIDs(out long[] EIDs, out int[] ElementTypes);
		/// <summary>
		/// Junction and edge EIDs go in separate arrays, and one bool is returned for both arrays
		/// together.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_HasDirtyElement([In] System.Int64[] junctionEIDs, [In] System.Int64[] edgeEIDs);
		/// <summary>
		/// Unlike get_HasDirtyElement, the EIDs here travel in ILongLongArray objects. The results
		/// come back as an ILongArray of source IDs and an IStringArray of global IDs as text.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DirtyFeaturesOrObjects([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray junctionEIDs, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray edgeEIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray dirtyNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray dirtyGlobalIDs);
		/// <summary>
		/// Returns the same two adjacency VARIANTs as QueryAdjacentEdgesJunctions. It also returns
		/// the junction weight IDs and values, the junction connectivity status, and edge weight
		/// IDs and values as IArray objects, all selected by the traversabilityBased flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryAdjacentEdgesJunctionsWithWeights([In] long junctionEID, [In] bool traversabilityBased, [MarshalAs(UnmanagedType.Struct)] out object adjacentEdges, [MarshalAs(UnmanagedType.Struct)] out object adjacentJunctions, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongLongArray currentJunctionWeightIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IVariantArray currentJunctionWeightValues, out ESRI.ArcGIS.Geodatabase.esriJunctionConnectivityStatus junctionConnectivityStatus, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray edgeWeightIDs, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray edgeWeightValues);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryJunctionConnectivityStatus([In] long junctionEID, out ESRI.ArcGIS.Geodatabase.esriJunctionConnectivityStatus junctionConnectivityStatus);
		/// <summary>
		/// The envelope and the int count are passed through unchanged, and arrows is an out IArray
		/// created on the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FlowDirections([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [In] int maxFlowDirectionCount, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray arrows);
		/// <summary>
		/// Takes a network source ID, an int like the SourceID outputs above, not an EID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_IsSpatial([In] int NetworkSourceID);
		/// <summary>
		/// The EIDs and both override position lists go in as esriSystem arrays. Unlike the other
		/// array results here, the geometries come back as the return value rather than through an
		/// out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.IArray QueryGeometries([In] ESRI.ArcGIS.Geodatabase.esriElementType ElementType, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongLongArray EIDs, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IDoubleArray overridePositionFroms, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IDoubleArray overridePositionTos);
	}

}
