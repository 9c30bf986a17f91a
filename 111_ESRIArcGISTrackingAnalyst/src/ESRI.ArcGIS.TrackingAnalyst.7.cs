/*
 * Declares managed views of COM interfaces so .NET code can call COM objects through their
 * vtables. The interfaces cover a server connection that passes messages and hands out dataset and
 * tracking-service definitions, library objects with check-out and check-in, renderers, a query
 * builder, plug-in configuration, and the standard COM IMarshal interface. None of the types here
 * holds state or logic: each [ComImport] interface is matched to a COM object by its Guid, and
 * every call is forwarded by the runtime's interop layer. All the interfaces are IUnknown-based,
 * so the order in which members are declared fixes their vtable slots, and members must not be
 * reordered, inserted or removed. Strings cross as BSTRs, and object values marked
 * UnmanagedType.Struct cross as VARIANTs.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Analyst3D;
using stdole;
namespace ESRI.ArcGIS.TrackingAnalyst
{
 /// <summary>
 /// Connect is declared first, so it takes the first slot after IUnknown's three methods, and the
 /// methods below follow in declaration order.
 /// </summary>
 [Guid("987A7D76-54DF-11D6-B841-00010265ADC5")]
 [ComImport]
 [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
 public interface IInternetServerConnection
 {
  /// <summary>
  /// Both credentials are passed in-only as BSTRs and nothing is returned, so a failure reaches the
  /// caller only as a failed HRESULT, which the interop layer raises as an exception.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  void Connect([In, MarshalAs(UnmanagedType.BStr)] string bstrUserName, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword);

  [MethodImpl(MethodImplOptions.InternalCall)]
  void Disconnect();

  [MethodImpl(MethodImplOptions.InternalCall)]
  void sendMessage([MarshalAs(UnmanagedType.Interface)] IMessage piMessage);

  /// <summary>
  /// The timeout is a plain int in milliseconds. The returned message arrives as an interface
  /// pointer wrapped for managed use; what comes back when nothing arrives in time is up to the COM
  /// object.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  IMessage getMessage([In] int nTimeOutInMilliseconds);

  /// <summary>
  /// This method and disableDataDefinition below both identify the data definition only by a BSTR
  /// id.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  void enableDataDefinition([In, MarshalAs(UnmanagedType.BStr)] string bstrDataDefinitionID);

  [MethodImpl(MethodImplOptions.InternalCall)]
  void disableDataDefinition([In, MarshalAs(UnmanagedType.BStr)] string bstrDataDefinitionID);

  [MethodImpl(MethodImplOptions.InternalCall)]
  void returnDataSetDefinition([MarshalAs(UnmanagedType.Interface), In] IDatasetDef piDataSetDef);

  /// <summary>
  /// getDataSetDefinition looks a definition up by BSTR name, and returnDataSetDefinition above
  /// takes an IDatasetDef back, mirroring the getTrackingService/returnTrackingService pair further
  /// down.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  IDatasetDef getDataSetDefinition([In, MarshalAs(UnmanagedType.BStr)] string bstrName);

  /// <summary>
  /// The timeout is passed through as a raw int with no unit in its name, and the reply comes back
  /// as a separate IResponseMessage interface.
  /// </summary>
  [return: MarshalAs(UnmanagedType.Interface)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  IResponseMessage sendCommand([MarshalAs(UnmanagedType.Interface), In] ICommandMessage piCmdMsg, [In] int nTimeOut);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  ITrackingServiceDef getTrackingService([In, MarshalAs(UnmanagedType.BStr)] string bstrName);

  [MethodImpl(MethodImplOptions.InternalCall)]
  void returnTrackingService([MarshalAs(UnmanagedType.Interface), In] ITrackingServiceDef piTrackingServiceDef);
 }

  /// <summary>
  /// Attach takes the document as a bare IUnknown, so any COM object can be passed and no interface
  /// check is made on the managed side.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
 [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 [Guid("9E671260-7DD6-11D7-B877-00010265ADC5")]
 [ComImport]
 public interface ILabelEngineManager2
 {
  [MethodImpl(MethodImplOptions.InternalCall)]
  void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object piDocument);
 }

  /// <summary>
  /// DisplayOnlyLastKnownFeatures is read-write and takes a getter slot and a setter slot;
  /// LastKnownFIDs below is write-only and takes a single slot.
  /// </summary>
  [Guid("DE8BC960-FC1F-11D5-B820-00010265ADC5")]
 [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
 [ComImport]
  public interface ILastKnownRenderer
  {
    [DispId(1610678272)]
    bool DisplayOnlyLastKnownFeatures { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

    [DispId(1610678274)]
    IFeatureIDSet LastKnownFIDs { [param: In] [param: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
  }

  /// <summary>
  /// ComVisible(false) keeps this delegate type from being exported to COM; it only gives managed
  /// handlers a signature that receives the new visibility state as a bool.
  /// </summary>
  [ComVisible(false)]
 public delegate void ILayerEvents_VisibilityChangedEventHandler([In] bool currentState);

 [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
 [ComImport]
 [Guid("30C6EF94-9063-11D7-B87F-00010265ADC5")]
 public interface ILayerQueryBuilder
 {
  [DispId(1610678272)]
  string WhereClause
  {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
  }

  /// <summary>
  /// The parent window handle is declared as a 32-bit int under the stdole.OLE_HANDLE alias, so a
  /// managed IntPtr handle has to be converted to int before the call.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  void DoModal([In, MarshalAs(UnmanagedType.Interface)] ILayer piLayer, [In, ComAliasName("stdole.OLE_HANDLE")] int hParent);
 }

  /// <summary>
  /// libClone returns the same interface type, so a clone can itself be cloned without a cast.
  /// </summary>
  [Guid("CC018A07-24FB-11D4-B34C-00104BA2ABCC")]
 [ComImport]
 [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
 public interface ILibraryItem
 {
  [return: MarshalAs(UnmanagedType.Interface)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  ILibraryItem libClone();
 }

  /// <summary>
  /// FHidden hides this interface from type-library browsers. Its libClone returns ILibraryItem
  /// rather than ILibraryItem2, so a caller must cast the clone, which queries the COM object, to
  /// reach Category, Name and Parent.
  /// </summary>
  [Guid("49196562-8609-4802-B8E7-12A7D83A7C65")]
 [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
 [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
 [ComImport]
 public interface ILibraryItem2
 {
  [DispId(1610678272)]
  string Category
  {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
  }

  [DispId(1610678275)]
  string Name
  {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
  }

  /// <summary>
  /// Parent is typed ILibraryObject, which links an item back to an object that exposes checkIn and
  /// checkOut.
  /// </summary>
  [DispId(1610678277)]
  ILibraryObject Parent
  {
      [return: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In]
      [param: MarshalAs(UnmanagedType.Interface)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
  }

  [return: MarshalAs(UnmanagedType.Interface)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  ILibraryItem libClone();
 }

  /// <summary>
  /// CheckOutCount and IsEditable are read-only and take one slot each; IsUpdating, Category and
  /// Name are read-write and take two each; all of them come before the methods.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
 [Guid("CC018A06-24FB-11D4-B34C-00104BA2ABCC")]
 [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 [ComImport]
 public interface ILibraryObject
 {
  [DispId(1610678272)]
  int CheckOutCount
  {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
  }

  [DispId(1610678273)]
  bool IsEditable
  {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
  }

  [DispId(1610678274)]
  bool IsUpdating
  {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
  }

  [DispId(1610678276)]
  string Category
  {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
  }

  [DispId(1610678278)]
  string Name
  {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
  }

  /// <summary>
  /// checkIn takes an ILibraryItem back together with an in-only flag named bvUndoCheckOut.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  void checkIn([In, MarshalAs(UnmanagedType.Interface)] ILibraryItem piItem, [In] bool bvUndoCheckOut);

  /// <summary>
  /// The item is passed by ref as an interface pointer, so the callee can replace the caller's
  /// variable with the checked-out item; bForUpdate is an in-only flag.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  void checkOut([MarshalAs(UnmanagedType.Interface)] ref ILibraryItem ppiLibraryItem, [In] bool bForUpdate);

  /// <summary>
  /// store and load both work through an IStream interface and are declared in that order, which
  /// fixes their slots.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  void store([In, MarshalAs(UnmanagedType.Interface)] IStream piStream);

  [MethodImpl(MethodImplOptions.InternalCall)]
  void load([MarshalAs(UnmanagedType.Interface), In] IStream piStream);

  [MethodImpl(MethodImplOptions.InternalCall)]
  void isEqual([In, MarshalAs(UnmanagedType.BStr)] string bstrCategory, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);
 }

  [Guid("23970EB0-C4E0-468B-93E7-28522128F4B1")]
 [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 [ComImport]
 [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
 public interface ILocationQueryHelper
 {
  /// <summary>
  /// Both location tests take an esriSpatialRelEnum and return a bool. This one receives the
  /// geometry as an IGeometry interface, while the next receives it as a VARIANT.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  bool LocationTestFeature([In, MarshalAs(UnmanagedType.Interface)] IGeometry piGeometry, [In] esriSpatialRelEnum eSpatialRel);

  /// <summary>
  /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so any value a VARIANT
  /// can hold may be passed here.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  bool LocationTestDataMsg([In, MarshalAs(UnmanagedType.Struct)] object varGeometry, [In] esriSpatialRelEnum eSpatialRel);
 }

  [Guid("69E67F97-50C1-4BBD-93BB-C48159D4DC5B")]
 [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 [ComImport]
 [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
 public interface ILocationTriggerAdmin
 {
  /// <summary>
  /// The window handle again uses the 32-bit OLE_HANDLE alias, and the objects to configure arrive
  /// as an ISet interface.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  void configure([In, ComAliasName("stdole.OLE_HANDLE")] int hParentWindowHandle, [In, MarshalAs(UnmanagedType.Interface)] ISet piObjects);

  [MethodImpl(MethodImplOptions.InternalCall)]
  void InitializeState();
 }

  /// <summary>
  /// Managed declaration of the standard COM IMarshal interface, identified by its well-known IID;
  /// its six methods must stay in this order to line up with the system vtable.
  /// </summary>
  [ComImport]
 [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
 [Guid("00000003-0000-0000-C000-000000000046")]
 public interface IMarshal
 {
  /// <summary>
  /// riid is passed by reference but marked [In], so the GUID is read, not written; pv and
  /// pvDestContext are raw IntPtr values that the runtime does not marshal.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  void GetUnmarshalClass([In] ref Guid riid, [In] IntPtr pv, [In] uint dwDestContext, [In] IntPtr pvDestContext, [In] uint mshlflags, out Guid pCid);

  [MethodImpl(MethodImplOptions.InternalCall)]
  void GetMarshalSizeMax([In] ref Guid riid, [In] IntPtr pv, [In] uint dwDestContext, [In] IntPtr pvDestContext, [In] uint mshlflags, out uint pSize);

  [MethodImpl(MethodImplOptions.InternalCall)]
  void MarshalInterface([In, MarshalAs(UnmanagedType.Interface)] IStream pStm, [In] ref Guid riid, [In] IntPtr pv, [In] uint dwDestContext, [In] IntPtr pvDestContext, [In] uint mshlflags);

  /// <summary>
  /// ppv comes back as a raw IntPtr rather than an object, so under COM rules the caller owns the
  /// returned reference and must release it, for example with Marshal.Release.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  void UnmarshalInterface([In, MarshalAs(UnmanagedType.Interface)] IStream pStm, [In] ref Guid riid, out IntPtr ppv);

  [MethodImpl(MethodImplOptions.InternalCall)]
  void ReleaseMarshalData([In, MarshalAs(UnmanagedType.Interface)] IStream pStm);

  [MethodImpl(MethodImplOptions.InternalCall)]
  void DisconnectObject([In] uint dwReserved);
 }

  /// <summary>
  /// The read-only CreationDate, ID and MessageType come first, then the read-write Priority and
  /// Destination. CreationDate is typed object because it crosses as a VARIANT.
  /// </summary>
  [Guid("CC018A01-24FB-11D4-B34C-00104BA2ABCC")]
 [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
 [ComImport]
 public interface IMessage
 {
  [DispId(1610678272)]
  object CreationDate
  {
      [return: MarshalAs(UnmanagedType.Struct)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
  }

  [DispId(1610678273)]
  string ID
  {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
  }

  [DispId(1610678274)]
  enumMessageType MessageType
  {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
  }

  [DispId(1610678275)]
  int Priority
  {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
  }

  [DispId(1610678277)]
  string Destination
  {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
  }
 }

  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
 [ComImport]
 [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 [Guid("D100DBD8-9CC2-4DE1-8C26-D030E4B0F938")]
 public interface IMessageTemplate
 {
  /// <summary>
  /// The data object is taken as a bare IUnknown. The formatted text returns as a BSTR, which the
  /// marshaller copies into a managed string and then frees.
  /// </summary>
  [return: MarshalAs(UnmanagedType.BStr)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  string FormatMessage([In, MarshalAs(UnmanagedType.IUnknown)] object dataObject);
 }

  /// <summary>
  /// Both flags are get-only, so callers can read them, but the interface offers no way to change
  /// them.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 [Guid("476AA1C0-F197-11D6-B861-00010265ADC5")]
 [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
 [ComImport]
 public interface IMetaDataEditor
 {
  [DispId(1610678272)]
  bool ModifiesDataDefProps
  {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
  }

  [DispId(1610678273)]
  bool DisableColumnEditing
  {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
  }
 }

  /// <summary>
  /// All three properties are read-write, so they take six slots in declaration order: descriptor
  /// column, indexed property column, then symbol scale.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
 [Guid("2FC3A0F0-4646-11D6-B83E-00010265ADC5")]
 [ComImport]
 public interface IMoleEventRenderer
 {
  [DispId(1610678272)]
  string DescriptorColumnName
  {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
  }

  /// <summary>
  /// The indexer maps a property-name string to a column-name string. IndexerName exposes it as
  /// MOLEPropertyColumn to languages that see indexers as named properties.
  /// </summary>
  [IndexerName("MOLEPropertyColumn")]
  [DispId(1610678274)]
  string this[[In, MarshalAs(UnmanagedType.BStr)] string bstrPropertyName]
  {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
  }

  [DispId(1610678276)]
  double SymbolScale
  {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
  }
 }

  /// <summary>
  /// All three schema-event delegates are ComVisible(false). The add-field and delete-field
  /// handlers receive the field name as a BSTR, and the behavior handler receives nothing.
  /// </summary>
  [ComVisible(false)]
 public delegate void IObjectClassSchemaEvents_OnAddFieldEventHandler([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

  [ComVisible(false)]
 public delegate void IObjectClassSchemaEvents_OnBehaviorChangedEventHandler();

  [ComVisible(false)]
 public delegate void IObjectClassSchemaEvents_OnDeleteFieldEventHandler([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

    /// <summary>
    /// Each of the three methods receives the plug-in as an IPlugin interface, under the same
    /// parameter name piServerConnection.
    /// </summary>
    [Guid("CC018A12-24FB-11D4-B34C-00104BA2ABCC")]
 [ComImport]
 [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
 public interface IPlugInConfigure
 {
  [MethodImpl(MethodImplOptions.InternalCall)]
  void configure([In, MarshalAs(UnmanagedType.Interface)] IPlugin piServerConnection);

  [MethodImpl(MethodImplOptions.InternalCall)]
  void startPlugIn([In, MarshalAs(UnmanagedType.Interface)] IPlugin piServerConnection);

  /// <summary>
  /// The shutdown timeout is an int in seconds, unlike getMessage above, which takes milliseconds.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  void stopPlugIn([In, MarshalAs(UnmanagedType.Interface)] IPlugin piServerConnection, int nShutdownTimeOutInSeconds);
 }

}
