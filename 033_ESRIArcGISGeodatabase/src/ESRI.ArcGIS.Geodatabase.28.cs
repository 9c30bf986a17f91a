/*
 * Declares two COM interfaces that managed code uses to call a native utility network object.
 * IUtilityNetwork reads status and element counts, builds forward-star and browser objects from
 * weights or an element type, and gets, sets or establishes flow direction by edge EID.
 * IUtilityNetwork2 declares that whole member list again and adds PartialEstablishFlowDirection at
 * the end. Both interfaces are IUnknown-only, so every call goes through a vtable slot chosen by
 * declaration order. Each GUID must match the native interface identifier, because the runtime
 * uses it in QueryInterface when a COM object is cast to the interface.
 */
namespace ESRI.ArcGIS.Geodatabase
{    
	/// <summary>
	/// ComImport with InterfaceIsIUnknown means the runtime never implements this interface itself.
	/// It asks the COM object for the GUID below and then calls each member by its position, so
	/// members must not be reordered, inserted in the middle or removed.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.Guid("19F99C84-A089-11D0-9CC9-00805F74D243")]
	public interface IUtilityNetwork : ESRI.ArcGIS.Geodatabase.INetwork
	{
		/// <summary>
		/// A DispId matters only to IDispatch-style late binding. On an IUnknown-only interface the
		/// call still goes to the vtable slot, so changing these numbers does not reroute a call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		ESRI.ArcGIS.Geodatabase.esriNetworkStatus Status
		{
			// InternalCall marks the getter as having no managed body, so the call is forwarded to
			// the COM object. A failing HRESULT from the native side surfaces as a managed
			// exception.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(1610678273)]
		int JunctionCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(1610678274)]
		int EdgeCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(1610678275)]
		int TurnCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(1610678276)]
		int MaxDegree
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(1610678277)]
		int MaxTurn
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// The four weights are passed in the order junction, from-to edge, to-from edge, then
		/// turn. They all share the type INetWeight, so swapping two arguments still compiles but
		/// feeds a weight into the wrong slot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IForwardStar CreateForwardStar([System.Runtime.InteropServices.In()] bool honorState, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetWeight JunctionWeight, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetWeight FromToEdgeWeight, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetWeight ToFromEdgeWeight, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetWeight turnWeight);
		
		/// <summary>
		/// Only the element type chooses what the returned IEnumNetEID enumerates, and each weight
		/// or state option is absent here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IEnumNetEID CreateNetBrowser([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriElementType ElementType);
		
		[System.Runtime.InteropServices.DispId(1610743808)]
		bool ValidFlowDirection
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// Edge EIDs on this interface are 32-bit ints, while IUtilityNetworkQuery uses 64-bit
		/// EIDs. A value taken from that interface must fit in int before it is passed here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		ESRI.ArcGIS.Geodatabase.esriFlowDirection GetFlowDirection([System.Runtime.InteropServices.In()] int edgeEID);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFlowDirection([System.Runtime.InteropServices.In()] int edgeEID, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriFlowDirection FlowDirection);
		
		/// <summary>
		/// FHidden hides this method from type-library browsers. Each ref int marshals as a pointer
		/// to a single int, so a list of EIDs is passed as its first array element by ref, with the
		/// list length in the matching count. For example, for sources {5, 9} pass SourceCount 2
		/// and ref sources[0].
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		void EstablishFlowDirection([System.Runtime.InteropServices.In()] int SourceCount, [System.Runtime.InteropServices.In()] ref int sourceEIDs, [System.Runtime.InteropServices.In()] int sinkCount, [System.Runtime.InteropServices.In()] ref int sinkEIDs);
	}
    
	/// <summary>
	/// A managed interface that derives from another COM interface does not inherit that
	/// interface's vtable slots. For that reason every IUtilityNetwork member is declared again
	/// below, in the same order and with the same DispIds, before the new member. Dropping or
	/// reordering any of them would shift PartialEstablishFlowDirection onto the wrong native slot.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.Guid("FA8BC670-D572-11D5-A134-00508BA0C977")]
	public interface IUtilityNetwork2 : ESRI.ArcGIS.Geodatabase.IUtilityNetwork
	{
		[System.Runtime.InteropServices.DispId(1610678272)]
		ESRI.ArcGIS.Geodatabase.esriNetworkStatus Status
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(1610678273)]
		int JunctionCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(1610678274)]
		int EdgeCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(1610678275)]
		int TurnCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(1610678276)]
		int MaxDegree
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.InteropServices.DispId(1610678277)]
		int MaxTurn
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IForwardStar CreateForwardStar([System.Runtime.InteropServices.In()] bool honorState, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetWeight JunctionWeight, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetWeight FromToEdgeWeight, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetWeight ToFromEdgeWeight, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.INetWeight turnWeight);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IEnumNetEID CreateNetBrowser([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriElementType ElementType);
		
		[System.Runtime.InteropServices.DispId(1610743808)]
		bool ValidFlowDirection
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		ESRI.ArcGIS.Geodatabase.esriFlowDirection GetFlowDirection([System.Runtime.InteropServices.In()] int edgeEID);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetFlowDirection([System.Runtime.InteropServices.In()] int edgeEID, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriFlowDirection FlowDirection);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		void EstablishFlowDirection([System.Runtime.InteropServices.In()] int SourceCount, [System.Runtime.InteropServices.In()] ref int sourceEIDs, [System.Runtime.InteropServices.In()] int sinkCount, [System.Runtime.InteropServices.In()] ref int sinkEIDs);
		
		/// <summary>
		/// Appended last, this method takes the slot after EstablishFlowDirection. Its source and
		/// sink lists use the same form: the first array element by ref plus a count.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void PartialEstablishFlowDirection([System.Runtime.InteropServices.In()] int SourceCount, [System.Runtime.InteropServices.In()] ref int sourceEIDs, [System.Runtime.InteropServices.In()] int sinkCount, [System.Runtime.InteropServices.In()] ref int sinkEIDs);
	}
}
