#pragma warning disable 1591

namespace ESRI.ArcGIS.Controls {
	using ESRI.ArcGIS.esriSystem;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System;
	using ESRI.ArcGIS.Carto;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Display;
	using ESRI.ArcGIS.Geodatabase;
	using ESRI.ArcGIS.Output;
	using ESRI.ArcGIS.Analyst3D;
	using ESRI.ArcGIS.NetworkAnalyst;
	using ESRI.ArcGIS.SystemUI;
	

/// <summary>
/// None of these getters carries PreserveSig, so a failing HRESULT from the native object surfaces
/// as a COMException and the value seen in C# is the native out-parameter.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("F04EB71A-F15D-42C9-80CF-6D152D56E220")]
public interface ICommandHook
{
	/// <summary>
	/// The DispIds number the members in declaration order, one per accessor or method, so
	/// ActiveView, PageLayout and OperationStack take three consecutive values; calls made through
	/// this IUnknown interface use vtable slots and ignore them.
	/// </summary>
	[DispId(1610678272)]
	IActiveView ActiveView { [DispId(1610678272), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

	[DispId(1610678273)]
	IPageLayout PageLayout { [DispId(1610678273), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

	[DispId(1610678274)]
	IOperationStack OperationStack { [DispId(1610678274), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
}

/// <summary>
/// Slot order here is fixed by the native interface: Count, UsageCount, Exists, FindByUID, UID,
/// Command, Created.
/// </summary>
[ComImport]
[Guid("85490941-3A6A-47C4-8E42-7F6997534DDF")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface ICommandPool
{
	[DispId(1610678272)]
	int Count { [DispId(1610678272), MethodImpl(MethodImplOptions.InternalCall)] get; }

	/// <summary>
	/// IndexerName makes this indexer compile to get_UsageCount, so pool[cmd] reads the usage count
	/// of cmd. C# allows only one indexer per parameter list, so the UID lookup, which also takes
	/// an ICommand, is declared as the plain get_UID method.
	/// </summary>
	[DispId(1610678273)]
	[IndexerName("UsageCount")]
	int this[[In][MarshalAs(UnmanagedType.Interface)] ICommand Command] { [DispId(1610678273), MethodImpl(MethodImplOptions.InternalCall)] get; }

	/// <summary>
	/// The bool results in these interfaces use the COM-interop default marshaling, VARIANT_BOOL,
	/// matching the automation-style signatures.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	bool Exists([In][MarshalAs(UnmanagedType.Interface)] ICommand Command);

	/// <summary>
	/// FindByUID maps a UID object to a pooled command, and get_UID maps a command back to its UID
	/// object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ICommand FindByUID([In][MarshalAs(UnmanagedType.Interface)] UID UID);

	/// <summary>
	/// SpecialName marks get_UID as an accessor-style method in metadata, so it keeps the native
	/// getter name while C# calls it as an ordinary method with an argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.Interface)]
	UID get_UID([In][MarshalAs(UnmanagedType.Interface)] ICommand Command);

	/// <summary>
	/// Index-based access to the pool's commands; Count gives the number of entries.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.Interface)]
	ICommand get_Command([In] int index);

	/// <summary>
	/// Created and Exists have the same parameter and return types but occupy separate native
	/// slots, so swapping their order would silently call the wrong one.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	bool Created([In][MarshalAs(UnmanagedType.Interface)] ICommand Command);
}

/// <summary>
/// A ComImport interface does not inherit its base's vtable slots. The base members are therefore
/// declared again before the new one, in the base order, so that TranslateAcceleratorKey reaches
/// the correct slot.
/// </summary>
[ComImport]
[Guid("F8A444D1-6287-4DAD-9303-618629C7B1F7")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ICommandPool2 : ICommandPool
{
	/// <summary>
	/// Each redeclared member has to keep the same DispId, marshaling and signature as its
	/// ICommandPool counterpart, or calls made through an ICommandPool2 reference would be
	/// marshaled differently from the same calls through ICommandPool.
	/// </summary>
	[DispId(1610678272)]
	new int Count { [DispId(1610678272), MethodImpl(MethodImplOptions.InternalCall)] get; }

	[DispId(1610678273)]
	[IndexerName("UsageCount")]
	new int this[[In][MarshalAs(UnmanagedType.Interface)] ICommand Command] { [DispId(1610678273), MethodImpl(MethodImplOptions.InternalCall)] get; }

	[MethodImpl(MethodImplOptions.InternalCall)]
	new bool Exists([In][MarshalAs(UnmanagedType.Interface)] ICommand Command);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new ICommand FindByUID([In][MarshalAs(UnmanagedType.Interface)] UID UID);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.Interface)]
	new UID get_UID([In][MarshalAs(UnmanagedType.Interface)] ICommand Command);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.Interface)]
	new ICommand get_Command([In] int index);

	[MethodImpl(MethodImplOptions.InternalCall)]
	new bool Created([In][MarshalAs(UnmanagedType.Interface)] ICommand Command);

	/// <summary>
	/// TranslateAcceleratorKey takes the key as a plain int and returns bool; it can be reached
	/// only through an ICommandPool2 reference, because ICommandPool has no slot for it.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	bool TranslateAcceleratorKey([In] int keyCode);
}

/// <summary>
/// This interface does not derive from ICommandPool, so using both the query members and these edit
/// members on one object takes two separate casts, each a QueryInterface.
/// </summary>
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[Guid("CBB44409-C9B4-400B-BE35-446516674392")]
public interface ICommandPoolEdit
{
	/// <summary>
	/// AddCommand registers an existing command instance under the given UID, while AddUID takes
	/// only a UID and hands back an IArray.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void AddCommand([In][MarshalAs(UnmanagedType.Interface)] ICommand Command, [In][MarshalAs(UnmanagedType.Interface)] UID pUID);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IArray AddUID([In][MarshalAs(UnmanagedType.Interface)] UID UID);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void Remove([In][MarshalAs(UnmanagedType.Interface)] ICommand Command);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void RemoveAll();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void CallOnCreate([In][MarshalAs(UnmanagedType.Interface)] ICommand pCommand);

	/// <summary>
	/// The hook is marshaled as IDispatch rather than IUnknown, so the object passed has to be
	/// reachable through IDispatch from the COM side.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetHook([In][MarshalAs(UnmanagedType.IDispatch)] object pHook);
}

[ComImport]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("16F2D139-2810-4241-B495-B7D1539CEC64")]
public interface ICustomizeDialog
{
	/// <summary>
	/// The parent window handle is passed as a 32-bit int, so a caller holding an IntPtr handle
	/// converts it, for example with ToInt32, before the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void StartDialog([In] int hWndParent);

	/// <summary>
	/// The string properties are marshaled as BSTR in both directions, and a null C# string is
	/// passed as a null BSTR.
	/// </summary>
	[DispId(1610678273)]
	string CommandsCategory { [DispId(1610678273), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610678273), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

	[DispId(1610678275)]
	string ToolbarsCategory { [DispId(1610678275), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610678275), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

	[MethodImpl(MethodImplOptions.InternalCall)]
	void CloseDialog();

	[DispId(1610678278)]
	bool IsDialogActive { [DispId(1610678278), MethodImpl(MethodImplOptions.InternalCall)] get; }

	[DispId(1610678279)]
	string DialogTitle { [DispId(1610678279), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610678279), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

	/// <summary>
	/// DoubleClickDestination has only a getter; it is set through SetDoubleClickDestination, which
	/// takes the target as a raw IUnknown, so any COM object can be passed rather than one of a
	/// fixed interface type.
	/// </summary>
	[DispId(1610678281)]
	object DoubleClickDestination { [DispId(1610678281), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IUnknown)] get; }

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetDoubleClickDestination([In][MarshalAs(UnmanagedType.IUnknown)] object pToolbarControl);

	/// <summary>
	/// Worked numbering: ShowAddFromFile has a getter and a setter and holds 1610678283, so the
	/// next member, MenusCategory, starts at 1610678285.
	/// </summary>
	[DispId(1610678283)]
	bool ShowAddFromFile { [DispId(1610678283), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610678283), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

	[DispId(1610678285)]
	string MenusCategory { [DispId(1610678285), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610678285), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
}

/// <summary>
/// All members of ICustomizeDialog are declared again with 'new', in the base's slot order, ahead
/// of SetWindowPosition, the only member of its own. Moving one shifts every following slot.
/// </summary>
[ComImport]
[Guid("8FAC651F-F709-45B4-954F-0EE2F5ACE78D")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ICustomizeDialog2 : ICustomizeDialog
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	new void StartDialog([In] int hWndParent);

	[DispId(1610678273)]
	new string CommandsCategory { [DispId(1610678273), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610678273), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

	[DispId(1610678275)]
	new string ToolbarsCategory { [DispId(1610678275), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610678275), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

	[MethodImpl(MethodImplOptions.InternalCall)]
	new void CloseDialog();

	[DispId(1610678278)]
	new bool IsDialogActive { [DispId(1610678278), MethodImpl(MethodImplOptions.InternalCall)] get; }

	[DispId(1610678279)]
	new string DialogTitle { [DispId(1610678279), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610678279), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

	[DispId(1610678281)]
	new object DoubleClickDestination { [DispId(1610678281), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IUnknown)] get; }

	[MethodImpl(MethodImplOptions.InternalCall)]
	new void SetDoubleClickDestination([In][MarshalAs(UnmanagedType.IUnknown)] object pToolbarControl);

	[DispId(1610678283)]
	new bool ShowAddFromFile { [DispId(1610678283), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610678283), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

	[DispId(1610678285)]
	new string MenusCategory { [DispId(1610678285), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610678285), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

	/// <summary>
	/// SetWindowPosition follows fifteen inherited vtable entries: ten members, five of which have
	/// both a getter and a setter, after IUnknown's own three.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetWindowPosition([In] int Left, [In] int Top);
}

/// <summary>
/// The two parameterless delegates mirror OnStartDialog and OnCloseDialog, and ComVisible(false)
/// keeps them out of what COM sees of this assembly.
/// </summary>
[ComVisible(false)]
public delegate void ICustomizeDialogEvents_OnStartDialogEventHandler();

[ComVisible(false)]
public delegate void ICustomizeDialogEvents_OnCloseDialogEventHandler();

/// <summary>
/// Both notifications take and return nothing, so a sink implementing this interface learns only
/// that the call happened.
/// </summary>
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[Guid("6F4BA70A-55C1-4061-A29A-F2BD9C6A0B61")]
public interface ICustomizeDialogEvents
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnStartDialog();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnCloseDialog();
}

[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[Guid("D9977484-728A-4391-BDB4-FFDCBA175FBD")]
public interface IEngineAttributeWindow
{
	/// <summary>
	/// Visible uses two DispIds, one for its getter and one for its setter, which is why
	/// ObjectInspector follows at 1610678274.
	/// </summary>
	[DispId(1610678272)]
	bool Visible { [DispId(1610678272), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610678272), MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

	[DispId(1610678274)]
	IEngineObjectInspector ObjectInspector { [DispId(1610678274), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
}

/// <summary>
/// A managed sink implementing this interface must keep these methods in exactly this order,
/// because the native side calls them by vtable slot; inserting one shifts every later
/// notification.
/// </summary>
[ComImport]
[Guid("E771DE79-605E-4E6C-BA52-5689B1909441")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IEngineEditEvents
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnSelectionChanged();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnTargetLayerChanged();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnCurrentTaskChanged();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnSketchModified();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnSketchFinished();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnAfterDrawSketch([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnStartEditing();

	/// <summary>
	/// OnBeforeStopEditing and OnStopEditing both carry saveChanges as a VARIANT_BOOL, so a sink
	/// can tell whether edits are being kept or discarded.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnStopEditing([In] bool saveChanges);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnConflictsDetected();

	/// <summary>
	/// The three feature notifications pass the affected row as IObject, and the three vertex
	/// notifications pass an IPoint.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnCreateFeature([In][MarshalAs(UnmanagedType.Interface)] IObject Object);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnChangeFeature([In][MarshalAs(UnmanagedType.Interface)] IObject Object);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnDeleteFeature([In][MarshalAs(UnmanagedType.Interface)] IObject Object);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnVertexMoved([In][MarshalAs(UnmanagedType.Interface)] IPoint point);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnVertexAdded([In][MarshalAs(UnmanagedType.Interface)] IPoint point);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnVertexDeleted([In][MarshalAs(UnmanagedType.Interface)] IPoint point);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnBeforeStopEditing([In] bool saveChanges);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnAbort();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnStartOperation();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnBeforeStopOperation();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnStopOperation();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnSaveEdits();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnCurrentZChanged();
}

/// <summary>
/// Each of these twenty-two delegates has the same parameters and marshaling attributes as the
/// like-named IEngineEditEvents method, one delegate per method.
/// </summary>
[ComVisible(false)]
public delegate void IEngineEditEvents_OnSelectionChangedEventHandler();

[ComVisible(false)]
public delegate void IEngineEditEvents_OnTargetLayerChangedEventHandler();

[ComVisible(false)]
public delegate void IEngineEditEvents_OnCurrentTaskChangedEventHandler();

[ComVisible(false)]
public delegate void IEngineEditEvents_OnSketchModifiedEventHandler();

[ComVisible(false)]
public delegate void IEngineEditEvents_OnSketchFinishedEventHandler();

[ComVisible(false)]
public delegate void IEngineEditEvents_OnAfterDrawSketchEventHandler([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display);

[ComVisible(false)]
public delegate void IEngineEditEvents_OnStartEditingEventHandler();

/// <summary>
/// saveChanges keeps the meaning it has in OnStopEditing, and OnBeforeStopEditing's delegate below
/// carries the same flag.
/// </summary>
[ComVisible(false)]
public delegate void IEngineEditEvents_OnStopEditingEventHandler([In] bool saveChanges);

[ComVisible(false)]
public delegate void IEngineEditEvents_OnConflictsDetectedEventHandler();

[ComVisible(false)]
public delegate void IEngineEditEvents_OnCreateFeatureEventHandler([In][MarshalAs(UnmanagedType.Interface)] IObject Object);

[ComVisible(false)]
public delegate void IEngineEditEvents_OnChangeFeatureEventHandler([In][MarshalAs(UnmanagedType.Interface)] IObject Object);

[ComVisible(false)]
public delegate void IEngineEditEvents_OnDeleteFeatureEventHandler([In][MarshalAs(UnmanagedType.Interface)] IObject Object);

[ComVisible(false)]
public delegate void IEngineEditEvents_OnVertexMovedEventHandler([In][MarshalAs(UnmanagedType.Interface)] IPoint point);

[ComVisible(false)]
public delegate void IEngineEditEvents_OnVertexAddedEventHandler([In][MarshalAs(UnmanagedType.Interface)] IPoint point);

[ComVisible(false)]
public delegate void IEngineEditEvents_OnVertexDeletedEventHandler([In][MarshalAs(UnmanagedType.Interface)] IPoint point);

[ComVisible(false)]
public delegate void IEngineEditEvents_OnBeforeStopEditingEventHandler([In] bool saveChanges);

[ComVisible(false)]
public delegate void IEngineEditEvents_OnAbortEventHandler();

[ComVisible(false)]
public delegate void IEngineEditEvents_OnStartOperationEventHandler();

[ComVisible(false)]
public delegate void IEngineEditEvents_OnBeforeStopOperationEventHandler();

[ComVisible(false)]
public delegate void IEngineEditEvents_OnStopOperationEventHandler();
/// <summary>
/// Like most edit notifications, this one carries no arguments, so a handler has to query the
/// editor for any state it needs.
/// </summary>
[ComVisible(false)]
public delegate void IEngineEditEvents_OnSaveEditsEventHandler();
/// <summary>
/// The last delegate mirrors the last slot of IEngineEditEvents, OnCurrentZChanged.
/// </summary>
[ComVisible(false)]
public delegate void IEngineEditEvents_OnCurrentZChangedEventHandler();

[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("8118C22E-1065-466C-A91C-4931A6CC81A5")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IEngineEditLayers
{
	/// <summary>
	/// SetTargetLayer sets the layer and an integer subtype in one call, but TargetLayer reads back
	/// only the layer, not the subtype.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetTargetLayer([In][MarshalAs(UnmanagedType.Interface)] IFeatureLayer Layer, [In] int SubType);

	[DispId(1610678273)]
	IFeatureLayer TargetLayer { [DispId(1610678273), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

	/// <summary>
	/// IsEditable takes any feature layer as its argument, not only the current target layer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	bool IsEditable([In][MarshalAs(UnmanagedType.Interface)] IFeatureLayer Layer);
}

}

#pragma warning restore 1591
