/*
 * Wraps a COM coclass, chosen by its Guid, that reaches a network analysis server object through a
 * GIS server connection. The signatures set the call order: GetNALayerNames lists layer names of a
 * given type, and GetSolverParameters or GetSolverParameters2 turns one name into a parameter
 * object. Solve then takes that object and returns results. Every member is extern and forwards to
 * the COM object, and failing HRESULTs surface as exceptions.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	///<summary>
	///<para>Provides access to a network analysis server object through a GIS server connection.</para>
	///</summary>
	[ComImport()]
	[Guid("e4d1413b-7c59-4645-99e8-513fd763160f")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NAServerIPClass : NAServerIP, GISClient.IAGSServerObject2, GISClient.IAGSServerObject, INAServer, INAServer2, esriSystem.ISupportErrorInfo
	{
		//
		// IAGSServerObject
		//

		public virtual extern esriSystem.IName FullName
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Both accessors forward to the COM object, and the value crosses as a plain int.
		/// </summary>
		public virtual extern int HttpTimeout
		{
			set;
			get;
		}


		//
		// INAServer
		//

		public virtual extern string[] GetNALayerNames([In] esriNAServerLayerType layerType);

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INAServerNetworkDescription GetNetworkDescription([In][MarshalAs(UnmanagedType.BStr)] string NALayerName);

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INAServerSolverParams GetSolverParameters([In][MarshalAs(UnmanagedType.BStr)] string NALayerName);

		/// <summary>
		/// The parameter object is marshalled as a COM interface pointer, so it must be one the COM
		/// side accepts, such as one returned by GetSolverParameters.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INAServerSolverResults Solve([In][MarshalAs(UnmanagedType.Interface)] INAServerSolverParams NAServerSolverParams);



		//
		// INAServer2
		//
		extern string[] INAServer2.GetNALayerNames([In] esriNAServerLayerType layerType);

		/// <summary>
		/// INAServer2 repeats the INAServer members. These explicit implementations give calls
		/// through INAServer2 their own binding, while the public members above serve INAServer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		extern INAServerNetworkDescription INAServer2.GetNetworkDescription([In][MarshalAs(UnmanagedType.BStr)] string NALayerName);

		[return: MarshalAs(UnmanagedType.Interface)]
		extern INAServerSolverParams INAServer2.GetSolverParameters([In][MarshalAs(UnmanagedType.BStr)] string NALayerName);

		[return: MarshalAs(UnmanagedType.Interface)]
		extern INAServerSolverResults INAServer2.Solve([In][MarshalAs(UnmanagedType.Interface)] INAServerSolverParams NAServerSolverParams);



		/// <summary>
		/// This adds a layer token and a PopulateNAClasses flag to GetSolverParameters. Both
		/// strings go as BSTRs, and the bool uses default interop marshalling.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INAServerSolverParams GetSolverParameters2([In][MarshalAs(UnmanagedType.BStr)] string NALayerName, [In][MarshalAs(UnmanagedType.BStr)] string LayerToken, [In] bool PopulateNAClasses);

		//
		// ISupportErrorInfo
		//

		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
	}
}
