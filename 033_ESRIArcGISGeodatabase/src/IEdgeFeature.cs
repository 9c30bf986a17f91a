/*
 * Declares a COM interface of hidden operations that disconnect an edge feature at endpoints or at
 * a junction, both identified by element IDs. Another operation updates the edge feature when a
 * connected junction moves.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	
	[Guid("84FBB0C8-EA84-11D1-AECC-0000F80372B4"), ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEdgeFeature
	{
		/// <summary>
		/// The two flags choose which end, from or to, is disconnected.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void DisconnectAtEndpoint([In] int EID, [In] int fromEID, [In] int toEID, [In] bool disconnectFrom, [In] bool disconnectTo);

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void DisconnectAtJunction([In] int EID, [In] int junctionEID);

		/// <summary>
		/// Update receives the calling network feature, the old and new junction locations, a set
		/// of rigid edges and a transform group.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void Update([In][MarshalAs(UnmanagedType.Interface)] INetworkFeature callingFeature, [In][MarshalAs(UnmanagedType.Interface)] IPoint oldJunctionLocation, [In][MarshalAs(UnmanagedType.Interface)] IPoint newJunctionLocation, [In][MarshalAs(UnmanagedType.Interface)] ISet rigidEdges, [In][MarshalAs(UnmanagedType.Interface)] ITransformGroup group);
	}
}
