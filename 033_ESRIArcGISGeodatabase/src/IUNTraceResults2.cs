/*
 * Exposes the results of a trace as a COM interface that extends IUNTraceResults and is reached
 * through the IUnknown vtable. None of the members has a managed body: each is marked
 * InternalCall, so the runtime forwards calls to the COM object behind this interface. The runtime
 * assigns vtable slots in declaration order, so reordering, inserting or removing members would
 * make calls land on the wrong native methods. Most bulk queries return their data through many
 * out parameters, each an ILongArray, IStringArray, IDoubleArray or IArray. Some of them also take
 * an IncludeGeometry flag. Single values are marshalled as VARIANTs and come back to the caller as
 * object. The C# long parameters, such as EID, are passed as 64-bit integers.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
	
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
	/// <summary>
	/// Interface IUNTraceResults2
	/// </summary>
	[ComImport]
	[Guid("ACEA9744-8F39-4315-8824-8D3E1227D043")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUNTraceResults2 : IUNTraceResults
	{
		/// <summary>
		/// Summary of GlobalFunctionResult.
		/// </summary>
		[IndexerName("GlobalFunctionResult")]
		[DispId(1610678272)]
		object this[[In, MarshalAs(UnmanagedType.Interface)] IUNFunction function]
		{
			// The getter is compiled as get_GlobalFunctionResult because IndexerName renames the
			// indexer, and the IUNFunction argument is passed as an interface pointer. Since the
			// return is marshalled with UnmanagedType.Struct, the native side returns a VARIANT
			// and the caller receives a boxed value, or null for an empty VARIANT. Its runtime
			// type depends on what the COM object places in the VARIANT, so callers should check
			// the type before casting rather than assume one numeric type.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		/// <summary>
		/// Summary of PropagatedValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_PropagatedValue([In] esriElementType ElementType, [In] long EID, [In, MarshalAs(UnmanagedType.BStr)] string AttributeName, [In] esriTracePropagatorFunctionType PropagatorFunctionType);
		/// <summary>
		/// Summary of AllPropagatedValues.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AllPropagatedValues([In, MarshalAs(UnmanagedType.BStr)] string AttributeName, [In] esriTracePropagatorFunctionType PropagatorFunctionType, out long[] junctionEIDs, out double[] junctionValues, out long[] edgeEIDs, out double[] edgeValues);
		/// <summary>
		/// Summary of IsAnySourceDirty.
		/// </summary>
		[DispId(1610678275)]
		bool IsAnySourceDirty
		{
			// The getter has no managed body, so the value is read from the COM object each time
			// it is called and is not cached on the managed side. In a COM interface the bool is
			// marshalled as a VARIANT_BOOL by default, and any non-zero native value arrives as
			// true.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Summary of TraceResultFeatures.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TraceResultFeatures([MarshalAs(UnmanagedType.Interface)] out ILongArray junctionNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray junctionGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray junctionObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray junctionTerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray junctionAssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ILongArray junctionAssetTypeCodes, [MarshalAs(UnmanagedType.Interface)] out ILongArray edgeNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray edgeGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray edgeObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray edgeAssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ILongArray edgeAssetTypeCodes);
		/// <summary>
		/// Summary of KFeaturesForKNNFound.
		/// </summary>
		[DispId(1610678277)]
		bool KFeaturesForKNNFound
		{
			// The result comes straight from the native trace results each time the property is
			// read. The flag is kept separate from the feature arrays, so a caller must query it
			// on its own; it cannot be inferred from empty out arrays.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Summary of StartingPointsIgnored.
		/// </summary>
		[DispId(1610678278)]
		bool StartingPointsIgnored
		{
			// Reading this flag costs one COM call and does not change the stored results. Like
			// the other flags, it is only a boolean, so it says nothing about which starting
			// points were affected or how many; any detail would have to come from other members
			// such as Warnings.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Summary of Warnings.
		/// </summary>
		[DispId(1610678279)]
		IStringArray Warnings
		{
			// Because of the MarshalAs(Interface) return, the native interface pointer is wrapped
			// in a runtime callable wrapper that implements IStringArray. Each access can return a
			// wrapper over whatever collection the COM object hands back, so callers should read
			// the count and the elements through that wrapper rather than copy them once and
			// assume they stay in sync.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Summary of SubnetworkControllerFeatures.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SubnetworkControllerFeatures([In] bool IncludeGeometry, [MarshalAs(UnmanagedType.Interface)] out ILongArray networkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray objectIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray TerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray AssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ILongArray assetTypeCodes, [MarshalAs(UnmanagedType.Interface)] out IArray geometries);
		/// <summary>
		/// Summary of TraceResultAttributesForJunctionFeatures.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TraceResultAttributesForJunctionFeatures([In] bool IncludeGeometry, [MarshalAs(UnmanagedType.Interface), In] IStringArray NetworkAttributeNames, [MarshalAs(UnmanagedType.Interface), In] IArray ResultTypeFields, [MarshalAs(UnmanagedType.Interface)] out ILongArray networkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray objectIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray TerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray AssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ILongArray assetTypeCodes, [MarshalAs(UnmanagedType.Interface)] out IArray geometries, [MarshalAs(UnmanagedType.Interface)] out IArray networkAttributeValues, [MarshalAs(UnmanagedType.Interface)] out IArray fieldValues);
		/// <summary>
		/// Summary of TraceResultAttributesForEdgeFeatures.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TraceResultAttributesForEdgeFeatures([In] bool IncludeGeometry, [MarshalAs(UnmanagedType.Interface), In] IStringArray NetworkAttributeNames, [MarshalAs(UnmanagedType.Interface), In] IArray ResultTypeFields, [MarshalAs(UnmanagedType.Interface)] out ILongArray networkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray GlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray objectIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray AssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ILongArray assetTypeCodes, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray positionFroms, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray positionTos, [MarshalAs(UnmanagedType.Interface)] out IArray geometries, [MarshalAs(UnmanagedType.Interface)] out IArray networkAttributeValues, [MarshalAs(UnmanagedType.Interface)] out IArray fieldValues);
		/// <summary>
		/// Summary of TraceResultConnectivityFeatures.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TraceResultConnectivityFeatures([In] bool IncludeGeometry, [MarshalAs(UnmanagedType.Interface)] out ILongArray viaNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray viaGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray viaObjectIDs, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray viaPositionFroms, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray viaPositionTos, [MarshalAs(UnmanagedType.Interface)] out IArray viaGeometries, [MarshalAs(UnmanagedType.Interface)] out ILongArray fromNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray fromGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray fromObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray fromTerminalIDs, [MarshalAs(UnmanagedType.Interface)] out IArray fromGeometries, [MarshalAs(UnmanagedType.Interface)] out ILongArray toNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray toGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray toObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray toTerminalIDs, [MarshalAs(UnmanagedType.Interface)] out IArray toGeometries);
		/// <summary>
		/// Summary of QueryFlowDirections.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ILongArray QueryFlowDirections([MarshalAs(UnmanagedType.Interface), In] ILongLongArray edgeEIDs);
		/// <summary>
		/// Summary of Associations.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Associations([MarshalAs(UnmanagedType.Interface)] out ILongArray associationTypes, [MarshalAs(UnmanagedType.Interface)] out ILongArray fromNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray fromGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray fromTerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray toNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray toGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray toTerminalIDs);
		/// <summary>
		/// Summary of AggregatedGeometries.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AggregatedGeometries([MarshalAs(UnmanagedType.Interface)] out IGeometry aggregatedPointGeometry, [MarshalAs(UnmanagedType.Interface)] out IGeometry aggregatedLineGeometry, [MarshalAs(UnmanagedType.Interface)] out IGeometry aggregatedPolygonGeometry);
		/// <summary>
		/// Summary of TraceResultFeaturesWithPosition.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TraceResultFeaturesWithPosition([MarshalAs(UnmanagedType.Interface)] out ILongArray junctionNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray junctionGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray junctionObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray junctionTerminalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray junctionAssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ILongArray junctionAssetTypeCodes, [MarshalAs(UnmanagedType.Interface)] out ILongArray edgeNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray edgeGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray edgeObjectIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray edgeAssetGroupCodes, [MarshalAs(UnmanagedType.Interface)] out ILongArray edgeAssetTypeCodes, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray edgePositionFroms, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray edgePositionTos);
		/// <summary>
		/// Summary of PropagatedValueEx.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_PropagatedValueEx([In] esriElementType ElementType, [In] long EID, [MarshalAs(UnmanagedType.Interface), In] IUNPropagator propagator);
		/// <summary>
		/// Summary of AssociationsWithDescriptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AssociationsWithDescriptions([MarshalAs(UnmanagedType.Interface)] out ILongArray associationTypes, [MarshalAs(UnmanagedType.Interface)] out ILongArray fromNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray fromNetworkSourceNames, [MarshalAs(UnmanagedType.Interface)] out IStringArray fromGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray fromTerminalIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray fromTerminalNames, [MarshalAs(UnmanagedType.Interface)] out ILongArray toNetworkSourceIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray toNetworkSourceNames, [MarshalAs(UnmanagedType.Interface)] out IStringArray toGlobalIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray toTerminalIDs, [MarshalAs(UnmanagedType.Interface)] out IStringArray toTerminalNames);
	}
}
