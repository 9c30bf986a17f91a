/*
 * Offers the same trace operations as ITraceFlowSolver2 in a form .NET callers can use directly.
 * Origins go in as managed arrays and segment costs as an object array, with no separate count
 * argument. The interface does not derive from another, so its methods fill the vtable in exactly
 * the listed order, and it carries the OLE Automation flag. As with the other solver, origins are
 * set before a Find call, whose two out enumerators hold the reached junction and edge element
 * IDs.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.NetworkAnalysis;

namespace ESRI.ArcGIS.NetworkAnalysis
{
	[Guid("625024ca-7e97-41df-abf5-f1c434b7dbc2")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITraceFlowSolverGEN
	{
		/// <summary>
		/// The whole array is passed by reference, and its length takes the place of the explicit
		/// count in ITraceFlowSolver2.
		/// </summary>
		void PutJunctionOrigins([In] ref IJunctionFlag[] junctionOrigins);

		void PutEdgeOrigins([In] ref IEdgeFlag[] edgeOrigins);

		void FindFlowElements([In] esriFlowMethod flowMethod, [In] esriFlowElements flowElements, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);

		void FindFlowEndElements([In] esriFlowMethod flowMethod, [In] esriFlowElements flowElements, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);

		/// <summary>
		/// segmentCosts is an in/out object array, so the native solver can read it and hand back a
		/// different array.
		/// </summary>
		void FindPath([In] esriFlowMethod flowMethod, [In] esriShortestPathObjFn objFn, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs, [In] int Count, [Out][In] ref object[] segmentCosts);

		void FindCircuits([In] esriFlowElements flowElements, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);

		void FindCommonAncestors([In] esriFlowElements flowElements, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);

		void FindFlowUnreachedElements([In] esriFlowMethod flowMethod, [In] esriFlowElements flowElements, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs);

		void FindSource([In] esriFlowMethod flowMethod, [In] esriShortestPathObjFn objFn, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs, [In] int Count, [Out][In] ref object[] segmentCosts);

		/// <summary>
		/// The total cost comes back as a VARIANT, so callers must check its runtime type before
		/// casting.
		/// </summary>
		void FindAccumulation([In] esriFlowMethod flowMethod, [In] esriFlowElements flowElements, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNetEID junctionEIDs, [Out][MarshalAs(UnmanagedType.Interface)] out IEnumNetEID edgeEIDs, [Out][MarshalAs(UnmanagedType.Struct)] out object pTotalCost);
	}
}
