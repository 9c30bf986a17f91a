/*
 * Extends the trace-result COM interface with three additions: a result lookup keyed by function,
 * a list of warning strings, and a detailed element report that adds names, geometries, network
 * attributes and field values to the junction and edge groups. The base members are declared again
 * here, interleaved with the new ones, so that this interface's vtable matches the native layout
 * slot by slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// A C# interface that inherits a ComImport interface does not get the base members in its own
	/// vtable, which is why the ITraceResults members reappear below. Their positions between the
	/// new members must stay exactly as written.
	/// </summary>
	[Guid("FF1A32DC-1936-4350-BB2D-CB39E6006346")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITraceResults2 : ITraceResults
	{
		/// <summary>
		/// Indexer keyed by an IUNFunction; IndexerName exposes it under the name
		/// GlobalFunctionResult. Its getter takes the first vtable slot, ahead of
		/// TraceResultFeatures.
		/// </summary>
		[IndexerName("GlobalFunctionResult")]
		[DispId(1610678272)]
		object this[[In] [MarshalAs(UnmanagedType.Interface)] IUNFunction function]
		{
			// The result is marshaled from a VARIANT, so the caller receives a boxed value whose
			// runtime type must be checked before casting.
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		void TraceResultFeatures(out ILongArray junctionNetworkSourceIDs, out IStringArray junctionGlobalIDs, out ILongArray junctionObjectIDs, out ILongArray junctionTerminalIDs, out ILongArray junctionAssetGroupCodes, out ILongArray junctionAssetTypeCodes, out ILongArray edgeNetworkSourceIDs, out IStringArray edgeGlobalIDs, out ILongArray edgeObjectIDs, out ILongArray edgeAssetGroupCodes, out ILongArray edgeAssetTypeCodes);

		/// <summary>
		/// Read-only list of warning strings; its getter occupies the slot between
		/// TraceResultFeatures and AggregatedGeometries.
		/// </summary>
		[DispId(1610678274)]
		IStringArray Warnings
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		void AggregatedGeometries(out IGeometry aggregatedPointGeometry, out IGeometry aggregatedLineGeometry, out IGeometry aggregatedPolygonGeometry);

		void TraceResultFeaturesWithPosition(out ILongArray junctionNetworkSourceIDs, out IStringArray junctionGlobalIDs, out ILongArray junctionObjectIDs, out ILongArray junctionTerminalIDs, out ILongArray junctionAssetGroupCodes, out ILongArray junctionAssetTypeCodes, out ILongArray edgeNetworkSourceIDs, out IStringArray edgeGlobalIDs, out ILongArray edgeObjectIDs, out ILongArray edgeAssetGroupCodes, out ILongArray edgeAssetTypeCodes, out IDoubleArray edgePositionFroms, out IDoubleArray edgePositionTos);

		void TraceResultConnectivity(out ILongArray viaNetworkSourceIDs, out IStringArray viaGlobalIDs, out ILongArray viaObjectIDs, out IDoubleArray viaPositionFroms, out IDoubleArray viaPositionTos, out IArray viaGeometries, out ILongArray fromNetworkSourceIDs, out IStringArray fromGlobalIDs, out ILongArray fromObjectIDs, out ILongArray fromTerminalIDs, out IArray fromGeometries, out ILongArray toNetworkSourceIDs, out IStringArray toGlobalIDs, out ILongArray toObjectIDs, out ILongArray toTerminalIDs, out IArray toGeometries);

		/// <summary>
		/// Widest report: for both junctions and edges it returns codes alongside their names,
		/// per-element geometries, and IArray outputs for network attribute and field names, values
		/// and descriptions. Edges also get from and to positions, while only junctions get
		/// terminal IDs and terminal names.
		/// </summary>
		void TraceResultFeatureElements(out ILongArray junctionNetworkSourceIDs, out IStringArray junctionNetworkSourceNames, out IStringArray junctionGlobalIDs, out ILongArray junctionObjectIDs, out ILongArray junctionTerminalIDs, out IStringArray junctionTerminalNames, out ILongArray junctionAssetGroupCodes, out IStringArray junctionAssetGroupNames, out ILongArray junctionAssetTypeCodes, out IStringArray junctionAssetTypeNames, out IArray junctionGeometries, out IArray junctionNetworkAttributeNames, out IArray junctionNetworkAttributeValues, out IArray junctionNetworkAttributeDescriptions, out IArray junctionFieldNames, out IArray junctionFieldValues, out IArray junctionFieldValueDescriptions, out ILongArray edgeNetworkSourceIDs, out IStringArray edgeNetworkSourceNames, out IStringArray edgeGlobalIDs, out ILongArray edgeObjectIDs, out ILongArray edgeAssetGroupCodes, out IStringArray edgeAssetGroupNames, out ILongArray edgeAssetTypeCodes, out IStringArray edgeAssetTypeNames, out IDoubleArray edgePositionFroms, out IDoubleArray edgePositionTos, out IArray edgeGeometries, out IArray edgeNetworkAttributeNames, out IArray edgeNetworkAttributeValues, out IArray edgeNetworkAttributeDescriptions, out IArray edgeFieldNames, out IArray edgeFieldValues, out IArray edgeFieldValueDescriptions);
	}
}
