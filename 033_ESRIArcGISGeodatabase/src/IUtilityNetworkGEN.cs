/*
 * Declares another IUnknown-only utility network interface, derived from INetwork. It builds
 * forward stars and element browsers and reads, sets and establishes flow direction by edge EID.
 * Its member order fixes the vtable slots.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Interface IUtilityNetworkGEN 
	/// </summary>
	[Guid("32012812-0631-4D1E-B92F-13CAD1502EDF")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUtilityNetworkGEN : ESRI.ArcGIS.Geodatabase.INetwork
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IForwardStar CreateForwardStar([In] bool honorState, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetWeight JunctionWeight, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetWeight FromToEdgeWeight, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetWeight ToFromEdgeWeight, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetWeight turnWeight);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IEnumNetEID CreateNetBrowser([In] ESRI.ArcGIS.Geodatabase.esriElementType ElementType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		ESRI.ArcGIS.Geodatabase.esriFlowDirection GetFlowDirection([In] int edgeEID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFlowDirection([In] int edgeEID, [In] ESRI.ArcGIS.Geodatabase.esriFlowDirection FlowDirection);
		/// <summary>
		/// Here the source and sink EIDs are int arrays, which COM interop marshals as SAFEARRAYs
		/// that carry their own length. That is why no separate counts appear, unlike the ref int
		/// form in IUtilityNetwork.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EstablishFlowDirection([In] ref System.Int32[] sourceEIDs, [In] ref System.Int32[] sinkEIDs);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PartialEstablishFlowDirection([In] ref System.Int32[] sourceEIDs, [In] ref System.Int32[] sinkEIDs);
	}

}
