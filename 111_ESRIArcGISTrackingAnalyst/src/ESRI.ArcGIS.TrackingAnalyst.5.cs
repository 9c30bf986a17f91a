/*
 * Declares two creatable COM classes whose every member is extern, so each call goes from .NET
 * into the native object that implements it. GeneralLibraryObjectClass is a library item that can
 * be cloned, saved to and loaded from a stream, and checked or converted for a document version.
 * GeneralTrackingConnectorClass connects to a server with a user name and password, sends and
 * receives messages and commands, and hands out dataset, tracking-service and server-action
 * objects. Several of its methods come in pairs that share a type: a get method returns an object
 * and a return method takes the same type back. It raises its events through the _IPlugInEvents
 * source interface, which callers reach through its connection-point methods.
 */
using ESRI.ArcGIS.GeoDatabaseExtensions;
namespace ESRI.ArcGIS.TrackingAnalyst
{

	/// <summary>
	/// Because of ComImport, creating this class with new asks COM to create the object registered
	/// under the Guid below. ClassInterfaceType.None means no class interface is generated, so
	/// callers reach the members through the listed interfaces.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("D53BF1E9-24FB-11D4-B34C-00104BA2ABCC")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public class GeneralLibraryObjectClass : ESRI.ArcGIS.TrackingAnalyst.GeneralLibraryObject, ESRI.ArcGIS.TrackingAnalyst.IGeneralLibraryObject, ESRI.ArcGIS.TrackingAnalyst.ILibraryItem, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		/// <summary>
		/// Returns the copy as an ILibraryItem interface pointer, which .NET wraps in a runtime
		/// callable wrapper.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		virtual public extern ESRI.ArcGIS.TrackingAnalyst.ILibraryItem libClone();
	
		/// <summary>
		/// Writes the class id through the out parameter, as IPersistStream requires. Whoever later
		/// reads the stream can use it to create the right class before calling Load.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void GetClassID(out System.Guid pClassID);

		/// <summary>
		/// Declared void, so a failing HRESULT from the native object reaches the caller as a
		/// COMException, not as a return value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void IsDirty();

		/// <summary>
		/// Reads state from the stream in the layout Save writes, so the stream must be positioned
		/// at the start of data that Save produced.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
	
		/// <summary>
		/// fClearDirty is a COM BOOL carried as int. A nonzero value, such as 1 for a normal save,
		/// asks the object to clear its dirty flag after writing, while 0 leaves the flag
		/// unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
	
		/// <summary>
		/// Reports, in a _ULARGE_INTEGER, the upper bound on the bytes Save would write, so a
		/// caller can size the stream before saving.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// riid is passed by reference only to match the COM signature. Under ISupportErrorInfo,
		/// success means errors from that interface carry IErrorInfo details, and a failure HRESULT
		/// surfaces as a COMException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);

		/// <summary>
		/// Answers for one document version whether the object can be written as it is.
		/// ConvertToSupportedObject takes the same version argument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern bool IsSupportedAtVersion([System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		/// <summary>
		/// The return is marshaled as UnmanagedType.Struct, meaning a COM VARIANT, so the caller
		/// receives an object of whatever type the variant held.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		virtual public extern object ConvertToSupportedObject([System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	

	}

	/// <summary>
	/// ComSourceInterfaces names _IPlugInEvents as the outgoing event interface, and
	/// _IPlugInEvents_Event exposes those events to .NET code. FCanCreate lets COM create the
	/// class, and FHidden keeps it out of type browsers.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.Guid("0FE47190-10F5-4A87-ACFC-596C95D614E6")]
	[System.Runtime.InteropServices.ComSourceInterfaces(typeof(ESRI.ArcGIS.TrackingAnalyst._IPlugInEvents))]
	public class GeneralTrackingConnectorClass : ESRI.ArcGIS.TrackingAnalyst.GeneralTrackingConnector, ESRI.ArcGIS.TrackingAnalyst.ITxDiagnostics, ESRI.ArcGIS.TrackingAnalyst._IPlugInEvents_Event, ESRI.ArcGIS.TrackingAnalyst.IServerConnection, ESRI.ArcGIS.TrackingAnalyst.IServerConnection2, ESRI.ArcGIS.TrackingAnalyst.ITxConnectorSetup, ESRI.ArcGIS.TrackingAnalyst.ITxConnectionMessages, ESRI.ArcGIS.TrackingAnalyst.IConnectionStatistics, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.Display.IConnectionPointContainer
	{
		/// <summary>
		/// Both strings are marshaled as BSTRs, and a null string is passed as a null BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void Connect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUserName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword);
	
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void Disconnect();
	
		/// <summary>
		/// The message goes across as a COM interface pointer, so any object implementing IMessage
		/// can be passed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void sendMessage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.TrackingAnalyst.IMessage piMessage);
	
		/// <summary>
		/// Waits up to the given number of milliseconds for an incoming message. NextMessage,
		/// below, takes no timeout.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		virtual public extern ESRI.ArcGIS.TrackingAnalyst.IMessage getMessage([System.Runtime.InteropServices.In()] int nTimeOutInMilliseconds);
	
		/// <summary>
		/// Takes a data definition ID string. disableDataDefinition takes the same kind of ID.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void enableDataDefinition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDataDefinitionID);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void disableDataDefinition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDataDefinitionID);
	
		/// <summary>
		/// Takes an IDatasetDef, the same type that getDataSetDefinition returns by name.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void returnDataSetDefinition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.TrackingAnalyst.IDatasetDef piDataSetDef);
	
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		virtual public extern ESRI.ArcGIS.TrackingAnalyst.IDatasetDef getDataSetDefinition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
	
		/// <summary>
		/// Sends a command message and returns the reply as an IResponseMessage. nTimeOut bounds
		/// the call, but its unit is not given here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		virtual public extern ESRI.ArcGIS.TrackingAnalyst.IResponseMessage sendCommand([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.TrackingAnalyst.ICommandMessage piCmdMsg, [System.Runtime.InteropServices.In()] int nTimeOut);
	
		/// <summary>
		/// Looks a tracking service up by name. returnTrackingService takes the same
		/// ITrackingServiceDef type back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		virtual public extern ESRI.ArcGIS.GeoDatabaseExtensions.ITrackingServiceDef getTrackingService([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
	
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void returnTrackingService([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.ITrackingServiceDef piTrackingServiceDef);
	
		/// <summary>
		/// The result is marshaled as a bare IUnknown, so the caller must cast it to a concrete
		/// interface before use. bForEditing is a plain bool flag.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
		virtual public extern object getServerActions([System.Runtime.InteropServices.In()] bool bForEditing);
	
		/// <summary>
		/// Takes back the same IUnknown-typed collection that getServerActions hands out. bSave is
		/// a separate bool flag.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void returnServerActions([System.Runtime.InteropServices.In()] bool bSave, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object piActionCollection);
	
		/// <summary>
		/// Adds a message definition of type IDatasetDef. RemoveMessageDef later removes one by its
		/// name string, not by object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void AddMessageDefinition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.TrackingAnalyst.IDatasetDef piMessageDef);
	
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void AddTrackingServiceDefinition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.ITrackingServiceDef piServiceDef);
	
		/// <summary>
		/// Returns a bool verdict for a service definition of the type that
		/// AddTrackingServiceDefinition also accepts.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern bool ValidateTrackingService([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.ITrackingServiceDef piServiceDef);
	
		/// <summary>
		/// Removes a tracking service definition by its name string, not by object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void RemoveTrackingServiceDef([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrServiceName);
	
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void RemoveMessageDef([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessageDefinitionName);
	
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void AddDebugMessage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage);
	
		/// <summary>
		/// Takes an IDataMessage from the GeoDatabaseExtensions namespace, unlike AddDebugMessage,
		/// which takes plain text.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void AddDataMessage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.IDataMessage piMessage);
	
		/// <summary>
		/// This is an explicit interface implementation, so it can be read only through an
		/// ITxConnectorSetup reference. Only a getter is declared here.
		/// </summary>
		extern string ESRI.ArcGIS.TrackingAnalyst.ITxConnectorSetup.ServerName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Also readable only through ITxConnectorSetup. The BSTR return arrives as a .NET string.
		/// </summary>
		extern string ESRI.ArcGIS.TrackingAnalyst.ITxConnectorSetup.UserName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Also readable only through ITxConnectorSetup, and only a getter is declared.
		/// </summary>
		extern string ESRI.ArcGIS.TrackingAnalyst.ITxConnectorSetup.ConnectionString
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Unlike getMessage, it takes no timeout argument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		virtual public extern ESRI.ArcGIS.TrackingAnalyst.IMessage NextMessage();

		/// <summary>
		/// Same ISupportErrorInfo contract as in GeneralLibraryObjectClass, here covering the
		/// connector's interfaces.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);

		/// <summary>
		/// Hands back an enumerator over every connection point the object exposes, through the out
		/// parameter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void EnumConnectionPoints([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
		
		/// <summary>
		/// Looks up the connection point for one outgoing interface by its IID, for example the IID
		/// of _IPlugInEvents. A sink registered on that point receives the connector's events.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		virtual public extern void FindConnectionPoint([System.Runtime.InteropServices.In()] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
	}
}
