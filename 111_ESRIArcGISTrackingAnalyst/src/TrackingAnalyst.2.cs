/*
 * Exposes Tracking Analyst COM coclasses to managed code as classes with no managed logic. Each
 * class is marked ComImport with a fixed Guid, so constructing one makes the runtime create the
 * registered native object, and each extern InternalCall member is forwarded to the matching
 * interface slot on that object. The MarshalAs attributes set how values cross the boundary:
 * strings as BSTR, and object parameters as IUnknown, typed interface pointers or VARIANTs.
 * Failure HRESULTs surface as exceptions, while a void member returns normally for any success
 * code. Classes listing ComSourceInterfaces let handlers attached through the paired _Event
 * interfaces be wired by the runtime to COM connection points.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
	/// <summary>
	/// The coclass LabelEngineManager
	/// Guid: 63449250-ED92-11D5-B81A-00010265ADC5
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.ArcGIS.TrackingAnalyst.ITxDocumentEvents\0\0")]
	[Guid("63449250-ED92-11D5-B81A-00010265ADC5")]
	[ComImport()]
	public class LabelEngineManagerClass : ESRI.ArcGIS.TrackingAnalyst.LabelEngineManager, ESRI.ArcGIS.TrackingAnalyst.ILabelEngineManager2, ESRI.ArcGIS.TrackingAnalyst.ITxDocumentEvents_Event, ESRI.ArcGIS.TrackingAnalyst.ILabelEngineManager3, ESRI.ArcGIS.TrackingAnalyst.ITrackingLabelDraw, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		/// <summary>
		/// The document arrives as a bare IUnknown, so the compiler accepts any object here and any
		/// check of which interfaces it supports happens on the native side.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object piDocument);

		/// <summary>
		/// Layer and display are passed as interface pointers. The class holds no fields, so the
		/// wrapper keeps nothing from this call.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void DrawLayerLabels([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer piLayerToDraw, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay piDisplay);

		/// <summary>
		/// riid goes by reference because the COM signature takes a pointer to the interface ID.
		/// With a void return, only a failure HRESULT is visible to the caller, as an exception.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

	}

	/// <summary>
	/// The coclass Listener
	/// Guid: d890e525-dab5-11d5-b811-00010265adc5
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FRestricted)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("D890E525-DAB5-11D5-B811-00010265ADC5")]
	[ComImport()]
	public class ListenerClass : ESRI.ArcGIS.TrackingAnalyst.Listener, ESRI.ArcGIS.GeoDatabaseExtensions.IListener
	{
		/// <summary>
		/// The feature class travels as an interface pointer and the four doubles travel by value,
		/// in the order X minimum, Y minimum, X maximum, Y maximum.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void AddData([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass piFeatureClass, [In] double dXMin, [In] double dYMin, [In] double dXMax, [In] double dYMax);

		/// <summary>
		/// Takes exactly the same argument shape as AddData, so a removal is described with a
		/// feature class and the same four bounds.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveData([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass piFeatureClass, [In] double dXMin, [In] double dYMin, [In] double dXMax, [In] double dYMax);

	}

	/// <summary>
	/// The coclass MessageTemplate
	/// Guid: a7b7ef92-36ae-4318-a122-431b8892e0f3
	/// </summary>
	[Guid("A7B7EF92-36AE-4318-A122-431B8892E0F3")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class MessageTemplateClass : MessageTemplate, IMessageTemplate, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		/// <summary>
		/// dataObject is marshaled as IUnknown with no managed type check. The BSTR result is
		/// converted to a managed string by the marshaler.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FormatMessage([In, MarshalAs(UnmanagedType.IUnknown)] object dataObject);

		/// <summary>
		/// This public GetClassID serves IPersistStream. The IPersist version further down is
		/// explicit and is reached only through an IPersist-typed reference, though both forward to
		/// the same native object.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Under the IPersistStream contract, the stream must be positioned where a matching Save
		/// started writing.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL carried as an int. A nonzero value asks the object to clear
		/// its dirty state after writing, and zero leaves it unchanged.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The bound comes back in a _ULARGE_INTEGER struct, a 64-bit unsigned byte count that a
		/// caller can use to size a stream before Save.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// This is the explicit IPersist slot, kept separate from the public method so that both
		/// interfaces resolve to a declared member.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);

		/// <summary>
		/// The copy is returned typed only as IClone, so callers cast it to whichever interface
		/// they need.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		/// <summary>
		/// src is received as IClone, so any object exposing that interface compiles here. Whether
		/// its type matches is decided natively.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		/// <summary>
		/// The version value is passed by value as elteLixVersion, and the bool result is converted
		/// from the native return.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		/// <summary>
		/// The result is a VARIANT unwrapped to object, so it may hold any COM type and callers
		/// must test what they received.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}

	/// <summary>
	/// The coclass ObjectList
	/// Guid: 572f7996-3d50-11d6-b83d-00010265adc5
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("572F7996-3D50-11D6-B83D-00010265ADC5")]
	[ComImport()]
	public class ObjectListClass : ESRI.ArcGIS.TrackingAnalyst.ObjectList, ESRI.ArcGIS.esriSystem.ISet
	{
		/// <summary>
		/// Members are passed as bare IUnknown, so identity for Find and Remove is determined by
		/// the native object, not by managed Equals.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.IUnknown)] object unk);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.IUnknown)] object unk);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool Find([In, MarshalAs(UnmanagedType.IUnknown)] object unk);

		/// <summary>
		/// Next and Reset both forward to the same native instance, so every holder of this wrapper
		/// shares whatever enumeration position that instance keeps.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern object Next();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();

		/// <summary>
		/// Only the getter exists and it is forwarded on each read, so Count reflects the native
		/// object at the moment of access.
		/// </summary>
		public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

	}

	/// <summary>
	/// The coclass PlugIn
	/// Guid: d53bf1e6-24fb-11d4-b34c-00104ba2abcc
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.ArcGIS.TrackingAnalyst._IPlugInEvents\0\0")]
	[Guid("D53BF1E6-24FB-11D4-B34C-00104BA2ABCC")]
	[ComImport()]
	public class PlugInClass : ESRI.ArcGIS.TrackingAnalyst.PlugIn, ESRI.ArcGIS.TrackingAnalyst.IPlugin, ESRI.ArcGIS.TrackingAnalyst._IPlugInEvents_Event, ESRI.ArcGIS.TrackingAnalyst.IConnection, ESRI.ArcGIS.TrackingAnalyst.ICOMClient, ESRI.ArcGIS.TrackingAnalyst.ICOMClient2, ESRI.ArcGIS.TrackingAnalyst.IClientConnection, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.Display.IConnectionPointContainer
	{
		/// <summary>
		/// This public Disconnect coexists with explicit IConnection and IClientConnection versions
		/// below. The reference type a caller holds decides which declared member is bound.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();

		/// <summary>
		/// The message goes in as an interface pointer and is handed to the native object.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void postClientMessage([In, MarshalAs(UnmanagedType.Interface)] IMessage piMessage);

		/// <summary>
		/// nTimeOut is passed by value. The popped message returns as an interface pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern IMessage popClientMessage([In] int nTimeOut);

		/// <summary>
		/// The definition is named by a BSTR ID, and disableDataDefinition takes the same kind of
		/// ID.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void enableDataDefinition([In, MarshalAs(UnmanagedType.BStr)] string bstrDataDefinitionID);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void disableDataDefinition([In, MarshalAs(UnmanagedType.BStr)] string bstrDataDefinitionID);

		/// <summary>
		/// The definition goes back as an interface pointer. getDataSetDefinition below looks one
		/// up by a BSTR name instead.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void returnDataSetDefinition([In, MarshalAs(UnmanagedType.Interface)] IDatasetDef piDataSetDef);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern IDatasetDef getDataSetDefinition([In, MarshalAs(UnmanagedType.BStr)] string bstrName);

		/// <summary>
		/// Takes a command message and a timeout and returns the response as an interface pointer,
		/// in one call.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern IResponseMessage sendCommand([In, MarshalAs(UnmanagedType.Interface)] ICommandMessage piCmdMsg, [In] int nTimeOut);

		/// <summary>
		/// Returned as a VARIANT unwrapped to object, so callers must inspect its runtime type.
		/// </summary>
		extern object ESRI.ArcGIS.TrackingAnalyst.IConnection.DataFilters
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		extern string ESRI.ArcGIS.TrackingAnalyst.IConnection.ID
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Unlike ID, Name has a setter, so it can be written through an IConnection-typed
		/// reference.
		/// </summary>
		extern string ESRI.ArcGIS.TrackingAnalyst.IConnection.Name
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The queue and message counts below are read-only ints, each fetched from the native
		/// object on every read.
		/// </summary>
		extern int ESRI.ArcGIS.TrackingAnalyst.IConnection.ServerQueueCount
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		extern int ESRI.ArcGIS.TrackingAnalyst.IConnection.ClientQueueCount
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Comes back as a VARIANT, so the managed type depends on what the native side stores.
		/// </summary>
		extern object ESRI.ArcGIS.TrackingAnalyst.IConnection.TimeEstablished
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		extern int ESRI.ArcGIS.TrackingAnalyst.IConnection.TotalServerMessageCount
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		extern int ESRI.ArcGIS.TrackingAnalyst.IConnection.TotalClientMessageCount
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		extern ESRI.ArcGIS.TrackingAnalyst.enumConnectionStatus ESRI.ArcGIS.TrackingAnalyst.IConnection.Status
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.TrackingAnalyst.IConnection.Disconnect();

		/// <summary>
		/// ICOMClient.Name and ICOMClient2.Name are separate explicit slots. Which one runs depends
		/// on the interface type the caller uses.
		/// </summary>
		extern string ESRI.ArcGIS.TrackingAnalyst.ICOMClient.Name
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// PostMessage, getMessage and Connect are public here, and ICOMClient2 gets its own
		/// explicit copies of the same three.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void PostMessage([MarshalAs(UnmanagedType.Interface)] IMessage piMessage);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern IMessage getMessage([In] int nTimeOut);

		/// <summary>
		/// The connection string is passed as a BSTR.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Connect([MarshalAs(UnmanagedType.BStr)] string szConnectionString);

		extern string ESRI.ArcGIS.TrackingAnalyst.ICOMClient2.ID
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Read-only, returned as a plain int.
		/// </summary>
		extern int ESRI.ArcGIS.TrackingAnalyst.ICOMClient2.EventHandle
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Readable and writable, so a caller can both inspect and overwrite the stored code.
		/// </summary>
		extern int ESRI.ArcGIS.TrackingAnalyst.ICOMClient2.ErrorCode
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern string ESRI.ArcGIS.TrackingAnalyst.ICOMClient2.Name
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.TrackingAnalyst.ICOMClient2.PostMessage([MarshalAs(UnmanagedType.Interface)] IMessage piMessage);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern IMessage ESRI.ArcGIS.TrackingAnalyst.ICOMClient2.getMessage([In] int nTimeOut);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.TrackingAnalyst.ICOMClient2.Connect([MarshalAs(UnmanagedType.BStr)] string szConnectionString);

		/// <summary>
		/// Status is an out int marked UnmanagedType.Error, so it is typed as an HRESULT in
		/// exported type information. The message itself is the return value.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern IMessage getMessageWithStatus([In] int TimeOut, [Out, MarshalAs(UnmanagedType.Error)] out int Status);

		/// <summary>
		/// IClientConnection repeats the IConnection members as explicit slots, so casting to
		/// either interface reaches the same native object.
		/// </summary>
		extern object ESRI.ArcGIS.TrackingAnalyst.IClientConnection.DataFilters
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		extern string ESRI.ArcGIS.TrackingAnalyst.IClientConnection.ID
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string ESRI.ArcGIS.TrackingAnalyst.IClientConnection.Name
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern int ESRI.ArcGIS.TrackingAnalyst.IClientConnection.ServerQueueCount
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		extern int ESRI.ArcGIS.TrackingAnalyst.IClientConnection.ClientQueueCount
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		extern object ESRI.ArcGIS.TrackingAnalyst.IClientConnection.TimeEstablished
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		extern int ESRI.ArcGIS.TrackingAnalyst.IClientConnection.TotalServerMessageCount
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		extern int ESRI.ArcGIS.TrackingAnalyst.IClientConnection.TotalClientMessageCount
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		extern ESRI.ArcGIS.TrackingAnalyst.enumConnectionStatus ESRI.ArcGIS.TrackingAnalyst.IClientConnection.Status
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.TrackingAnalyst.IClientConnection.Disconnect();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.TrackingAnalyst.IClientConnection.postClientMessage([In, MarshalAs(UnmanagedType.Interface)] IMessage piMessage);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern IMessage ESRI.ArcGIS.TrackingAnalyst.IClientConnection.popClientMessage([In] int nTimeOut);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		/// <summary>
		/// Together with FindConnectionPoint, this exposes the native connection points directly,
		/// next to the event wiring set up by ComSourceInterfaces.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

		/// <summary>
		/// riid goes by reference and the point returns through an out interface parameter. A
		/// failed lookup surfaces as an exception, not a null.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

	}

	/// <summary>
	/// The coclass PlugInConfigure
	/// Guid: d53bf1e8-24fb-11d4-b34c-00104ba2abcc
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FRestricted)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("D53BF1E8-24FB-11D4-B34C-00104BA2ABCC")]
	[ComImport()]
	public class PlugInConfigureClass : ESRI.ArcGIS.TrackingAnalyst.PlugInConfigure, ESRI.ArcGIS.TrackingAnalyst.IPlugInConfigure
	{
		/// <summary>
		/// configure, startPlugIn and stopPlugIn each take the plug-in as an IPlugin pointer.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void configure([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.TrackingAnalyst.IPlugin piServerConnection);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void startPlugIn([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.TrackingAnalyst.IPlugin piServerConnection);

		/// <summary>
		/// The shutdown timeout has no In attribute, but as a by-value int it is still only passed
		/// inward.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void stopPlugIn([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.TrackingAnalyst.IPlugin piServerConnection, int nShutdownTimeOutInSeconds);

	}

	/// <summary>
	/// The coclass PropSet
	/// Guid: a3e15b66-629b-11d6-b848-00010265adc5
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A3E15B66-629B-11D6-B848-00010265ADC5")]
	[ComImport()]
	public class PropSetClass : ESRI.ArcGIS.TrackingAnalyst.PropSet, ESRI.ArcGIS.TrackingAnalyst.IPropSet
	{
		/// <summary>
		/// Both the name and the returned value are BSTRs converted to and from managed strings.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern string GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// names and values are in/out VARIANTs, so whatever the native side writes into them is
		/// copied back into the caller's variables.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void GetAllProperties([In, Out, MarshalAs(UnmanagedType.Struct)] ref object names, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object values);

		/// <summary>
		/// Although these are ref parameters, they are marked In only, so changes the native side
		/// makes are not copied back to the caller.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperties([In, MarshalAs(UnmanagedType.Struct)] ref object names, [In, MarshalAs(UnmanagedType.Struct)] ref object values);

		/// <summary>
		/// Name and value are each passed as a BSTR.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Value);

		/// <summary>
		/// The property to remove is chosen by a BSTR name.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);

	}

}
