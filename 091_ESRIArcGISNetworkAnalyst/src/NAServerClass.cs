using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.NetworkAnalyst;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	/// <summary>
	/// The NAServerObject is a Server Object implementation for performing various network analysis solver operations and providing
	/// information about the network used to perform those operations.	
    /// </summary>
	[
	ComImport,
	Guid("7B634805-F1EA-4E63-AEF6-646F0B2C73F8"),
	ClassInterface(ClassInterfaceType.None),
	TypeLibType(TypeLibTypeFlags.FCanCreate)
	]
	//** class NAServer
	public class NAServerClass : NAServer, INAServer, INAServer2, IServerObjectExtension, ILogSupport, IObjectActivate, IObjectConstruct, IRequestHandler, IRequestHandler2, IRESTRequestHandler, ISupportErrorInfo
	{

		#region INAServer Members

		//** virtual GetNALayerNames
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string[] GetNALayerNames([In] esriNAServerLayerType layerType);

		//** virtual GetNetworkDescription
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INAServerNetworkDescription GetNetworkDescription([In] [MarshalAs(UnmanagedType.BStr)] string NALayerName);

		//** virtual GetSolverParameters
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INAServerSolverParams GetSolverParameters([In] [MarshalAs(UnmanagedType.BStr)] string NALayerName);

		//** virtual Solve
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INAServerSolverResults Solve([In] [MarshalAs(UnmanagedType.Interface)] INAServerSolverParams NAServerSolverParams);

		#endregion

		#region INAServer2 Members

		//** class INAServer2::GetNALayerNames
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern string[] INAServer2.GetNALayerNames([In] esriNAServerLayerType layerType);

		//** class INAServer2::GetNetworkDescription
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern INAServerNetworkDescription INAServer2.GetNetworkDescription([In] [MarshalAs(UnmanagedType.BStr)] string NALayerName);

		//** class INAServer2::GetSolverParameters
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern INAServerSolverParams INAServer2.GetSolverParameters([In] [MarshalAs(UnmanagedType.BStr)] string NALayerName);

		//** class INAServer2::Solve
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern INAServerSolverResults INAServer2.Solve([In] [MarshalAs(UnmanagedType.Interface)] INAServerSolverParams NAServerSolverParams);

		//** virtual GetSolverParameters2
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INAServerSolverParams GetSolverParameters2([In] [MarshalAs(UnmanagedType.BStr)] string NALayerName, [In] [MarshalAs(UnmanagedType.BStr)] string LayerToken, [In] bool PopulateNAClasses);

		#endregion

		#region IServerObjectExtension Members

		//** virtual Init
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IServerObjectHelper pSOH);

		//** virtual Shutdown
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		#endregion

		#region ILogSupport Members

		//** virtual InitLogging
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitLogging([In] [MarshalAs(UnmanagedType.Interface)] ILog Log);

		#endregion

		#region IObjectActivate Members

		//** virtual Activate
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate();

		//** virtual Deactivate
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();

		#endregion

		#region IObjectConstruct Members

		//** virtual Construct
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Construct([In] [MarshalAs(UnmanagedType.Interface)] IPropertySet props);

		#endregion

		#region IRequestHandler Members

		//** virtual HandleBinaryRequest
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte[] HandleBinaryRequest([In] ref byte[] request);

		//** virtual HandleStringRequest
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string HandleStringRequest([In] [MarshalAs(UnmanagedType.BStr)] string Capabilities, [In] [MarshalAs(UnmanagedType.BStr)] string request);

		#endregion

		#region IRequestHandler2 Members

		//** class IRequestHandler2::HandleBinaryRequest
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern byte[] IRequestHandler2.HandleBinaryRequest([In] ref byte[] request);

		//** class IRequestHandler2::HandleStringRequest
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IRequestHandler2.HandleStringRequest([In] [MarshalAs(UnmanagedType.BStr)] string Capabilities, [In] [MarshalAs(UnmanagedType.BStr)] string request);

		//** virtual HandleBinaryRequest2
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte[] HandleBinaryRequest2([In] [MarshalAs(UnmanagedType.BStr)] string Capabilities, [In] ref byte[] request);

		#endregion

		#region IRESTRequestHandler Members

		//** virtual HandleRESTRequest
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte[] HandleRESTRequest(
			[In] [MarshalAs(UnmanagedType.BStr)] string Capabilities,
			[In] [MarshalAs(UnmanagedType.BStr)] string resourceName,
			[In] [MarshalAs(UnmanagedType.BStr)] string operationName,
			[In] [MarshalAs(UnmanagedType.BStr)] string operationInput,
			[In] [MarshalAs(UnmanagedType.BStr)] string outputFormat,
			[In] [MarshalAs(UnmanagedType.BStr)] string requestProperties,
			[MarshalAs(UnmanagedType.BStr)] out string responseProperties);

		//** virtual GetSchema
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSchema();

		#endregion

		#region ISupportErrorInfo Members

		//** virtual InterfaceSupportsErrorInfo
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		#endregion

	}
	//** class NAServer
}
