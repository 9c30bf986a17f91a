/*
 * Declares managed COM views of geodatabase workspace interfaces. They cover callbacks around edit
 * sessions and edit operations, callbacks when datasets are created, renamed, deleted or modified,
 * and read-only edit-state flags. They also cover workspace extension contracts with an init and
 * shutdown pair, a registry of extensions keyed by UID, and a factory that opens, creates, copies
 * and moves workspaces. Each interface is ComImport with a fixed GUID and an IUnknown-based
 * layout, so calls bind to native vtable slots in declaration order. The delegates copy the
 * callback signatures and are hidden from COM, so they exist only on the managed side.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
 /// <summary>
 /// An IUnknown-based interface takes its vtable only from its own declaration, so the seven
 /// inherited callbacks are redeclared with new ahead of OnBeginStopEditing. Dropping or reordering
 /// them would shift every slot, including the slot of the added callback.
 /// </summary>
 [ComImport, Guid("05f7628f-7875-4819-8948-6377ce8062ba"), 
 InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 public interface IWorkspaceEditEvents2 : IWorkspaceEditEvents
 {
  new void OnStartEditing([In] bool withUndoRedo);

  new void OnStopEditing([In] bool saveEdits);

  new void OnStartEditOperation();

  new void OnAbortEditOperation();

  new void OnStopEditOperation();

  new void OnUndoEditOperation();

  new void OnRedoEditOperation();

  /// <summary>
  /// The only member added over the base interface; it occupies the eighth slot, after the seven
  /// redeclared callbacks.
  /// </summary>
  void OnBeginStopEditing([In] bool saveEdits);
 }

 /// <summary>
 /// Each delegate copies the parameter list, [In] attributes included, of the callback it is named
 /// after. ComVisible(false) keeps it out of any exported type library.
 /// </summary>
 [ComVisible(false)]
 public delegate void IWorkspaceEditEvents_OnStartEditingEventHandler([In] bool withUndoRedo);


 [ComVisible(false)]
 public delegate void IWorkspaceEditEvents2_OnBeginStopEditingEventHandler([In] bool saveEdits);


 [ComVisible(false)]
 public delegate void IWorkspaceEditEvents_OnAbortEditOperationEventHandler();


 /// <summary>
 /// The _2 delegates have the same signatures as their unsuffixed counterparts, so one handler
 /// method fits either. They are still distinct delegate types and do not convert to one another.
 /// </summary>
 [ComVisible(false)]
 public delegate void IWorkspaceEditEvents_OnAbortEditOperationEventHandler_2();


 [ComVisible(false)]
 public delegate void IWorkspaceEditEvents_OnRedoEditOperationEventHandler();


 [ComVisible(false)]
 public delegate void IWorkspaceEditEvents_OnRedoEditOperationEventHandler_2();


 [ComVisible(false)]
 public delegate void IWorkspaceEditEvents_OnStartEditOperationEventHandler();


 [ComVisible(false)]
 public delegate void IWorkspaceEditEvents_OnStartEditOperationEventHandler_2();


 [ComVisible(false)]
 public delegate void IWorkspaceEditEvents_OnStartEditingEventHandler_2([In] bool withUndoRedo);


 [ComVisible(false)]
 public delegate void IWorkspaceEditEvents_OnStopEditOperationEventHandler();


 [ComVisible(false)]
 public delegate void IWorkspaceEditEvents_OnStopEditOperationEventHandler_2();


 [ComVisible(false)]
 public delegate void IWorkspaceEditEvents_OnStopEditingEventHandler([In] bool saveEdits);


 [ComVisible(false)]
 public delegate void IWorkspaceEditEvents_OnStopEditingEventHandler_2([In] bool saveEdits);


 [ComVisible(false)]
 public delegate void IWorkspaceEditEvents_OnUndoEditOperationEventHandler();


 [ComVisible(false)]
 public delegate void IWorkspaceEditEvents_OnUndoEditOperationEventHandler_2();


 /// <summary>
 /// Declaration order fixes the vtable slots of the three getters; the consecutive DispIds follow
 /// that same order.
 /// </summary>
 [ComImport, Guid("995d5c91-15c6-11d2-89ed-006097aff44e"), 
 InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 public interface IWorkspaceEditInfo
 {
  bool CanEdit
  {
   [DispId(1610678272)]
   get;
  }
  bool CanUndo
  {
   [DispId(1610678273)]
   get;
  }
  bool CanRedo
  {
   [DispId(1610678274)]
   get;
  }
 }

 [ComImport, Guid("da10c1c4-09a3-11d4-9faa-00c04f6bdf0c"), 
 InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 public interface IWorkspaceEvents
 {
  void OnCreateDataset([MarshalAs(UnmanagedType.Interface), In] IDataset Dataset);

  /// <summary>
  /// The old and new names come in as separate BSTR arguments next to the dataset, so a handler
  /// gets the previous name without keeping its own record of it.
  /// </summary>
  void OnRenameDataset([MarshalAs(UnmanagedType.Interface), In] IDataset Dataset, [MarshalAs(UnmanagedType.BStr), In] string oldName, [MarshalAs(UnmanagedType.BStr), In] string newName);

  void OnDeleteDataset([MarshalAs(UnmanagedType.Interface), In] IDataset Dataset);

 }

 [ComVisible(false)]
 public delegate void IWorkspaceEvents_OnCreateDatasetEventHandler([MarshalAs(UnmanagedType.Interface), In] IDataset Dataset);


 [ComVisible(false)]
 public delegate void IWorkspaceEvents_OnRenameDatasetEventHandler([MarshalAs(UnmanagedType.Interface), In] IDataset Dataset, [MarshalAs(UnmanagedType.BStr), In] string oldName, [MarshalAs(UnmanagedType.BStr), In] string newName);


 [ComVisible(false)]
 public delegate void IWorkspaceEvents_OnDeleteDatasetEventHandler([MarshalAs(UnmanagedType.Interface), In] IDataset Dataset);


 [ComVisible(false)]
 public delegate void IWorkspaceEvents_OnCreateDatasetEventHandler_2([MarshalAs(UnmanagedType.Interface), In] IDataset Dataset);


 [ComVisible(false)]
 public delegate void IWorkspaceEvents_OnRenameDatasetEventHandler_2([MarshalAs(UnmanagedType.Interface), In] IDataset Dataset, [MarshalAs(UnmanagedType.BStr), In] string oldName, [MarshalAs(UnmanagedType.BStr), In] string newName);


 [ComVisible(false)]
 public delegate void IWorkspaceEvents_OnDeleteDatasetEventHandler_2([MarshalAs(UnmanagedType.Interface), In] IDataset Dataset);


 /// <summary>
 /// Repeats the three inherited dataset callbacks with new so they keep the first three slots,
 /// which leaves OnModifyDataset in the fourth.
 /// </summary>
 [ComImport, Guid("aa21c2d4-12a3-d1d4-901a-80305f60dfca"), 
 InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 public interface IWorkspaceEvents2 : IWorkspaceEvents
 {
  new void OnCreateDataset([MarshalAs(UnmanagedType.Interface), In] IDataset Dataset);

  new void OnRenameDataset([MarshalAs(UnmanagedType.Interface), In] IDataset Dataset, [MarshalAs(UnmanagedType.BStr), In] string oldName, [MarshalAs(UnmanagedType.BStr), In] string newName);

  new void OnDeleteDataset([MarshalAs(UnmanagedType.Interface), In] IDataset Dataset);


  void OnModifyDataset([MarshalAs(UnmanagedType.Interface), In] IDataset Dataset);

 }


 [ComVisible(false)]
 public delegate void IWorkspaceEvents2_OnModifyDatasetEventHandler([MarshalAs(UnmanagedType.Interface), In] IDataset Dataset);


 [ComImport, Guid("727f1038-6df0-4972-b504-4a44cfea2b57"), 
 InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 public interface IWorkspaceExtension2 : IWorkspaceExtension
 {
  bool OwnsDatasetType([In] esriDatasetType DatasetType);
  string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
  esriSystem.UID GUID { [return: MarshalAs(UnmanagedType.Interface)] get; }
  /// <summary>
  /// A plain accessor method keyed by dataset type. IWorkspaceExtension3 exposes the same lookup as
  /// a named indexer.
  /// </summary>
  [return: MarshalAs(UnmanagedType.Interface)]
  esriSystem.IEnumBSTR get_PrivateDatasetNames([In] esriDatasetType dtype);
  esriSystem.IEnumBSTR DataDictionaryTableNames { [return: MarshalAs(UnmanagedType.Interface)] get; }
 }

 /// <summary>
 /// The redeclared members appear here in a different order than in IWorkspaceExtension2, and this
 /// declaration order is what sets the slots that calls through this view use. Workspace and
 /// PrivateTableAndOwnerNames follow them as additions.
 /// </summary>
 [ComImport, Guid("5353322d-0cf1-4963-84d4-dad544ac5a0c"), 
 InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 public interface IWorkspaceExtension3 : IWorkspaceExtension2
 {
  new string Name
  {
   [DispId(1610678272)]
   [return: MarshalAs(UnmanagedType.BStr)]
   get;
  }
  new esriSystem.UID GUID
  {
   [DispId(1610678273)]
   [return: MarshalAs(UnmanagedType.Interface)]
   get;
  }
  /// <summary>
  /// IndexerName makes the compiler emit the getter as get_PrivateDatasetNames, the same accessor
  /// name the base interface declares as a method.
  /// </summary>
  [IndexerName("PrivateDatasetNames")]
  IEnumBSTR this[[In] esriDatasetType dtype]
  {
   [DispId(1610678274)]
   [return: MarshalAs(UnmanagedType.Interface)]
   get;
  }
  new IEnumBSTR DataDictionaryTableNames
  {
   [DispId(1610678275)]
   [return: MarshalAs(UnmanagedType.Interface)]
   get;
  }

  new bool OwnsDatasetType([In] esriDatasetType DatasetType);

  IWorkspace Workspace
  {
   [DispId(1610743809)]
   [return: MarshalAs(UnmanagedType.Interface)]
   get;
  }

  /// <summary>
  /// Returns nothing directly; both enumerators come back through out parameters, marshaled as
  /// interface pointers, and are set only when the call returns.
  /// </summary>
  void PrivateTableAndOwnerNames([MarshalAs(UnmanagedType.Interface), Out] out IEnumDatasetName privateTables, [MarshalAs(UnmanagedType.Interface), Out] out IEnumDatasetName owningDatasets);

 }

 [ComImport, Guid("da10c1c0-09a3-11d4-9faa-00c04f6bdf0c"), 
 InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 public interface IWorkspaceExtensionControl
 {
  /// <summary>
  /// Init receives the IWorkspaceHelper, and Shutdown takes no arguments, so anything Shutdown
  /// needs must be kept from the Init call.
  /// </summary>
  void Init([MarshalAs(UnmanagedType.Interface), In] IWorkspaceHelper WorkspaceHelper);

  void Shutdown();

 }

 [ComImport, Guid("b2119283-0cd1-11d4-9fac-00c04f6bdf0c"), 
 InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 public interface IWorkspaceExtensionManager
 {
  [return: MarshalAs(UnmanagedType.Interface)]
  IWorkspaceExtension FindExtension([MarshalAs(UnmanagedType.Interface), In] esriSystem.UID GUID);

  /// <summary>
  /// Registration takes a name plus a UID, while lookup and unregistration take only the UID, so
  /// the UID is what identifies an extension in this registry.
  /// </summary>
  void RegisterExtension([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Interface), In] esriSystem.UID GUID);

  void UnRegisterExtension([MarshalAs(UnmanagedType.Interface), In] esriSystem.UID GUID);

 }

 [ComImport, Guid("f173fc16-d63a-11d1-aa81-00c04fa33a15"), 
 InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
 TypeLibType(TypeLibTypeFlags.FOleAutomation)]
 public interface IWorkspaceFactory
 {
  /// <summary>
  /// hWnd is a 32-bit int tagged with the type library's OLE_HANDLE alias, and the same parameter
  /// appears on Open, OpenFromFile and Create.
  /// </summary>
  [return: MarshalAs(UnmanagedType.Interface)]
  IWorkspace Open([MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet ConnectionProperties, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hWnd);

  [return: MarshalAs(UnmanagedType.Interface)]
  IWorkspace OpenFromFile([MarshalAs(UnmanagedType.BStr), In] string fileName, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hWnd);

  /// <summary>
  /// Create returns an IWorkspaceName rather than an opened IWorkspace. The caller receives a name
  /// object, not a live workspace.
  /// </summary>
  [return: MarshalAs(UnmanagedType.Interface)]
  IWorkspaceName Create([MarshalAs(UnmanagedType.BStr), In] string parentDirectory, [MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IPropertySet ConnectionProperties, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hWnd);

  /// <summary>
  /// ContainsWorkspace and GetWorkspaceName take the same parentDirectory and IFileNames pair, so
  /// one file list can be tested first and then turned into a name.
  /// </summary>
  bool ContainsWorkspace([MarshalAs(UnmanagedType.BStr), In] string parentDirectory, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IFileNames fileNames);

  [return: MarshalAs(UnmanagedType.Interface)]
  IWorkspaceName GetWorkspaceName([MarshalAs(UnmanagedType.BStr), In] string parentDirectory, [MarshalAs(UnmanagedType.Interface), In] esriSystem.IFileNames fileNames);

  [return: MarshalAs(UnmanagedType.Interface)]
  esriSystem.UID GetClassID();

  bool IsWorkspace([MarshalAs(UnmanagedType.BStr), In] string fileName);

  [return: MarshalAs(UnmanagedType.Interface)]
  esriSystem.IPropertySet ReadConnectionPropertiesFromFile([MarshalAs(UnmanagedType.BStr), In] string fileName);

  /// <summary>
  /// Reports its outcome as a bool and hands back the copied workspace's name through
  /// workspaceNameCopy; out alone is enough for output marshaling without an [Out] attribute.
  /// </summary>
  bool Copy([MarshalAs(UnmanagedType.Interface), In] IWorkspaceName WorkspaceName, [MarshalAs(UnmanagedType.BStr), In] string destinationFolder, [MarshalAs(UnmanagedType.Interface)] out IWorkspaceName workspaceNameCopy);

  /// <summary>
  /// Unlike Copy, Move returns only a bool and gives back no name for the moved workspace.
  /// </summary>
  bool Move([MarshalAs(UnmanagedType.Interface), In] IWorkspaceName WorkspaceName, [MarshalAs(UnmanagedType.BStr), In] string destinationFolder);
     /// <summary>
     /// These last two members have no MarshalAs attributes, so they use default COM interop
     /// marshaling, under which the description string comes back as a BSTR.
     /// </summary>
     esriWorkspaceType WorkspaceType { get; }
     string get_WorkspaceDescription(bool plural);
 }
}
