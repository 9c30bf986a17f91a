/*
 * Declares a COM interface, bound through IUnknown to the native object with the GUID below, that
 * returns the outcome of a trace only through out parameters. These cover feature identifiers
 * split into junction and edge groups, optional edge positions, connectivity records, and merged
 * point, line and polygon geometries.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// The interface derives from IUnknown only, so the runtime calls each member by its vtable
	/// slot in declaration order. Reordering or inserting members here would send calls to the
	/// wrong native method.
	/// </summary>
	[Guid("29C70874-C8C3-4964-B681-C14A167641EE")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITraceResults
	{
		void TraceResultFeatures(out ILongArray junctionNetworkSourceIDs, out IStringArray junctionGlobalIDs, out ILongArray junctionObjectIDs, out ILongArray junctionTerminalIDs, out ILongArray junctionAssetGroupCodes, out ILongArray junctionAssetTypeCodes, out ILongArray edgeNetworkSourceIDs, out IStringArray edgeGlobalIDs, out ILongArray edgeObjectIDs, out ILongArray edgeAssetGroupCodes, out ILongArray edgeAssetTypeCodes);

		void AggregatedGeometries(out IGeometry aggregatedPointGeometry, out IGeometry aggregatedLineGeometry, out IGeometry aggregatedPolygonGeometry);

		/// <summary>
		/// Gives the same outputs as TraceResultFeatures, plus two double arrays that hold from and
		/// to positions for the edge group.
		/// </summary>
		void TraceResultFeaturesWithPosition(out ILongArray junctionNetworkSourceIDs, out IStringArray junctionGlobalIDs, out ILongArray junctionObjectIDs, out ILongArray junctionTerminalIDs, out ILongArray junctionAssetGroupCodes, out ILongArray junctionAssetTypeCodes, out ILongArray edgeNetworkSourceIDs, out IStringArray edgeGlobalIDs, out ILongArray edgeObjectIDs, out ILongArray edgeAssetGroupCodes, out ILongArray edgeAssetTypeCodes, out IDoubleArray edgePositionFroms, out IDoubleArray edgePositionTos);

		/// <summary>
		/// Reports connectivity as three groups, via, from and to, each with source IDs, global
		/// IDs, object IDs and geometries. Only via carries from and to positions, and only the
		/// from and to groups carry terminal IDs.
		/// </summary>
		void TraceResultConnectivity(out ILongArray viaNetworkSourceIDs, out IStringArray viaGlobalIDs, out ILongArray viaObjectIDs, out IDoubleArray viaPositionFroms, out IDoubleArray viaPositionTos, out IArray viaGeometries, out ILongArray fromNetworkSourceIDs, out IStringArray fromGlobalIDs, out ILongArray fromObjectIDs, out ILongArray fromTerminalIDs, out IArray fromGeometries, out ILongArray toNetworkSourceIDs, out IStringArray toGlobalIDs, out ILongArray toObjectIDs, out ILongArray toTerminalIDs, out IArray toGeometries);
	}
}
