/*
 * Exposes a native COM connection object to managed code; the class holds no logic, and every
 * method is an extern InternalCall that the runtime forwards to the coclass registered under the
 * Guid on the class. The same native object is reachable through the public virtual methods or,
 * for IServerConnection, IServerConnection2 and IPersistStream, through explicit interface members
 * that repeat the public signatures. Strings cross as BSTRs and objects as COM interface pointers.
 * Events from the two source interfaces named in ComSourceInterfaces reach managed subscribers
 * through the _Event interfaces the class implements.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// ComImport means instances come from COM through this Guid rather than from managed code,
    /// ClassInterfaceType.None exposes only the listed interfaces, and the ComSourceInterfaces
    /// string is a null-separated list, ended by a double null, naming the two outgoing event
    /// interfaces.
    /// </summary>
    [ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("F6FC70F5-5778-11D6-B841-00010265ADC5")]
	[ComSourceInterfaces("ESRI.ArcGIS.TrackingAnalyst._IPlugInEvents\0ESRI.ArcGIS.TrackingAnalyst._IGatewayStatisticsEvent\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class InternetConnectionClass : InternetConnection, ITxConnectionMessages, _IPlugInEvents_Event, IInternetServerConnection, IServerConnection2, IServerConnection, ITrackingServiceComplexData, ITxDiagnostics, IConnectionStatistics, IServerConnectionAOI, IGatewayStatistics, IPersist, IPersistStream, IServerConnectionAdmin, IConnectionPointContainer, IDocumentVersionSupportGEN, _IGatewayStatisticsEvent_Event
	{
		/// <summary>
		/// Returns the next message as an interface pointer; as with every member here, no
		/// PreserveSig is applied, so a failing HRESULT from the native side is raised as an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		 public virtual extern IMessage NextMessage();
		/// <summary>
		/// Credentials travel as BSTRs marked In, so they are passed only into the native side; a
		/// call made through an IServerConnection reference lands on the explicit Connect below
		/// instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Connect([MarshalAs(UnmanagedType.BStr), In] string bstrUserName, [MarshalAs(UnmanagedType.BStr), In] string bstrPassword);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void sendMessage([MarshalAs(UnmanagedType.Interface)] IMessage piMessage);
		/// <summary>
		/// The timeout is passed as a plain 32-bit int; how zero or negative values behave is
		/// decided natively, not here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		 public virtual extern IMessage getMessage([In] int nTimeOutInMilliseconds);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void enableDataDefinition([MarshalAs(UnmanagedType.BStr), In] string bstrDataDefinitionID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void disableDataDefinition([MarshalAs(UnmanagedType.BStr), In] string bstrDataDefinitionID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void returnDataSetDefinition([In, MarshalAs(UnmanagedType.Interface)] IDatasetDef piDataSetDef);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		 public virtual extern IDatasetDef getDataSetDefinition([MarshalAs(UnmanagedType.BStr), In] string bstrName);
		/// <summary>
		/// Takes a command message and an int timeout and returns the reply as an IResponseMessage
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		 public virtual extern IResponseMessage sendCommand([MarshalAs(UnmanagedType.Interface), In] ICommandMessage piCmdMsg, [In] int nTimeOut);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		 public virtual extern ITrackingServiceDef getTrackingService([MarshalAs(UnmanagedType.BStr), In] string bstrName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void returnTrackingService([MarshalAs(UnmanagedType.Interface), In] ITrackingServiceDef piTrackingServiceDef);
		/// <summary>
		/// These explicit IServerConnection2 members duplicate the public getTrackingService and
		/// returnTrackingService signatures, so interface-typed calls bind to an extern of their
		/// own; both forms dispatch into the same native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ITrackingServiceDef IServerConnection2.getTrackingService([MarshalAs(UnmanagedType.BStr), In] string bstrName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IServerConnection2.returnTrackingService([MarshalAs(UnmanagedType.Interface), In] ITrackingServiceDef piTrackingServiceDef);
		/// <summary>
		/// The result is marshaled as a raw IUnknown and surfaced as object, so callers must cast
		/// it to the interface they expect; returnServerActions takes the same kind of object back
		/// along with a bool save flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		 public virtual extern object getServerActions([In] bool bForEditing);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void returnServerActions([In] bool bSave, [MarshalAs(UnmanagedType.IUnknown), In] object piActionCollection);
		/// <summary>
		/// These explicit IServerConnection members mirror the public ones above; a call through an
		/// IServerConnection reference lands here rather than on the public method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IServerConnection.Connect([MarshalAs(UnmanagedType.BStr), In] string bstrUserName, [MarshalAs(UnmanagedType.BStr), In] string bstrPassword);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IServerConnection.Disconnect();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IServerConnection.sendMessage([MarshalAs(UnmanagedType.Interface)] IMessage piMessage);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IMessage IServerConnection.getMessage([In] int nTimeOutInMilliseconds);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IServerConnection.enableDataDefinition([MarshalAs(UnmanagedType.BStr), In] string bstrDataDefinitionID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IServerConnection.disableDataDefinition([MarshalAs(UnmanagedType.BStr), In] string bstrDataDefinitionID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IServerConnection.returnDataSetDefinition([In, MarshalAs(UnmanagedType.Interface)] IDatasetDef piDataSetDef);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IDatasetDef IServerConnection.getDataSetDefinition([MarshalAs(UnmanagedType.BStr), In] string bstrName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IResponseMessage IServerConnection.sendCommand([MarshalAs(UnmanagedType.Interface), In] ICommandMessage piCmdMsg, [In] int nTimeOut);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RequestObjectData([MarshalAs(UnmanagedType.BStr), In] string bstrTrackingService);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetServiceAreaOfInterest([MarshalAs(UnmanagedType.BStr), In] string bstrServiceName, [In] esriTxServiceAOI aoiType, [MarshalAs(UnmanagedType.Interface), In] IEnvelope aoi);
		/// <summary>
		/// Both results come back through out parameters: the AOI kind as an enum value and the
		/// envelope as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetServiceAreaOfInterest([MarshalAs(UnmanagedType.BStr), In] string bstrServiceName, out esriTxServiceAOI aoiType, [MarshalAs(UnmanagedType.Interface)] out IEnvelope aoi);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartGatewayStatistics();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopGatewayStatistics();
		/// <summary>
		/// GetClassID appears twice, publicly for IPersist and explicitly for IPersistStream,
		/// because both interfaces declare it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
		/// <summary>
		/// fClearDirty is an int rather than a bool, matching the COM BOOL argument of
		/// IPersistStream::Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The size comes back in a _ULARGE_INTEGER struct, the 64-bit unsigned size type used by
		/// the COM stream interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// OnDisconnect, OnConnect, OnMessage and OnError take no arguments, so these calls carry
		/// no payload of their own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDisconnect();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnConnect();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMessage();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnError();
		/// <summary>
		/// The connection-point members let COM clients find and attach to the outgoing event
		/// interfaces declared in ComSourceInterfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);
		/// <summary>
		/// The result is a VARIANT (UnmanagedType.Struct) mapped to object, so it may be any boxed
		/// value or COM reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		 public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
 	}
}
