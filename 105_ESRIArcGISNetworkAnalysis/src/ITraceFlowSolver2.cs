/*
 * Declares a COM interface for running flow traces over a network. You set origins first through
 * PutJunctionOrigins or PutEdgeOrigins, then call a Find method, which returns the junction and
 * edge element IDs it reaches as two enumerators. The interface extends ITraceFlowSolver and
 * redeclares each inherited method with new, so the managed vtable keeps the base slots in their
 * COM order ahead of the one added member. Calls reach the native object through IUnknown, so
 * reordering these declarations would misroute them.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.NetworkAnalysis;

namespace ESRI.ArcGIS.NetworkAnalysis
{
	[Guid("5343121e-1232-11d4-9f8b-00c04f68e627")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITraceFlowSolver2 : ITraceFlowSolver
	{
		/// <summary>
		/// Origins are passed C-style, as a count plus a reference to the first flag, so the count
		/// must match the flags laid out from that reference.
		/// </summary>
		new void PutJunctionOrigins([In] int junctionOriginCount, [In][MarshalAs(UnmanagedType.Interface)] ref IJunctionFlag junctionOrigins);

		new void PutEdgeOrigins([In] int edgeOriginCount, [In][MarshalAs(UnmanagedType.Interface)] ref IEdgeFlag edgeOrigins);

		new void FindFlowElements([In] esriFlowMethod flowMethod, [In] esriFlowElements flowElements, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);

		new void FindFlowEndElements([In] esriFlowMethod flowMethod, [In] esriFlowElements flowElements, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);

		/// <summary>
		/// segmentCosts crosses as a VARIANT in both directions, so the native side can read it and
		/// replace it; Count travels alongside it.
		/// </summary>
		new void FindPath([In] esriFlowMethod flowMethod, [In] esriShortestPathObjFn objFn, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs, [In] int Count, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object segmentCosts);

		new void FindCircuits([In] esriFlowElements flowElements, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);

		new void FindCommonAncestors([In] esriFlowElements flowElements, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);

		new void FindFlowUnreachedElements([In] esriFlowMethod flowMethod, [In] esriFlowElements flowElements, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);

		new void FindSource([In] esriFlowMethod flowMethod, [In] esriShortestPathObjFn objFn, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs, [In] int Count, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object segmentCosts);

		new void FindAccumulation([In] esriFlowMethod flowMethod, [In] esriFlowElements flowElements, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs, [MarshalAs(UnmanagedType.Struct)] out object pTotalCost);

		/// <summary>
		/// A write-only property placed after all inherited slots; the DispId serves callers that
		/// bind by dispatch.
		/// </summary>
		[DispId(1610678272)]
		bool TraceIndeterminateFlow
		{
			[param: In]
			set;
		}
	}
}
