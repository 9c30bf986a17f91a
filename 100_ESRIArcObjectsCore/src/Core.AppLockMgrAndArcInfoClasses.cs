/*
 * Declares managed wrappers for several COM coclasses: an application lock manager, ArcInfo item
 * and item-collection objects, and an ArcInfo workspace factory. Each class is marked ComImport
 * with a fixed Guid, so constructing it with new has the runtime create the matching COM object.
 * Every member is extern and forwards the call to that object through the listed interfaces.
 * ClassInterfaceType.None means callers reach members only through the listed interfaces or the
 * public members shown here. Strings cross as BSTRs and object arguments as COM interface
 * pointers, as the MarshalAs attributes state.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// FCanCreate marks the coclass as creatable, and the Guid is the class identifier the runtime
  /// uses when this type is instantiated.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("F32DF1E7-2282-11D3-9FA5-00C04F6BC724")]
  [ClassInterface(ClassInterfaceType.None)]
  public class AppLockMgrClass : IAppLockMgr, AppLockMgr
  {
    /// <summary>
    /// Add writes an int cookie through its out parameter, and Remove, SetLock, CheckLock and
    /// ClearLock each take such a cookie as their first argument, so a caller keeps the value Add
    /// produced and passes it back in later calls.
    /// </summary>
    public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] IAfLockMgr pAfLockMgr, [In] int pid, out int cookie);
    public virtual extern void Remove([In] int cookie);
    /// <summary>
    /// The answer comes back through the out bool, not a return value, so callers read
    /// pbGlobalAlive after the call.
    /// </summary>
    public virtual extern void IsGlobalAlive(out bool pbGlobalAlive);
    /// <summary>
    /// SetLock, CheckLock and ClearLock share one argument shape: the cookie, a file name marshaled
    /// as a BSTR, and an esriLockMgrType value.
    /// </summary>
    public virtual extern void SetLock([In] int cookie, [In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] esriLockMgrType lockMgrType);
    public virtual extern void CheckLock([In] int cookie, [In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] esriLockMgrType lockMgrType);
    public virtual extern void ClearLock([In] int cookie, [In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] esriLockMgrType lockMgrType);
  }

  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("5BB90FA1-D013-11D2-B0DC-0000F8780820")]
  [ClassInterface(ClassInterfaceType.None)]
  public class ArcInfoItemClass : ArcInfoItem, IArcInfoItem, IArcInfoItemEdit, ISupportErrorInfo
  {
    /// <summary>
    /// These read-only properties are explicit implementations of IArcInfoItemEdit, so they are
    /// reachable only through a reference of that interface type, not through ArcInfoItemClass
    /// itself; ComAliasName records the type library alias for the enum.
    /// </summary>
    [ComAliasName("ESRI.ArcObjects.Core.esriArcInfoItemType")]
    extern esriArcInfoItemType IArcInfoItemEdit.Type {[return: ComAliasName("ESRI.ArcObjects.Core.esriArcInfoItemType")]get;}
    extern int IArcInfoItemEdit.StartPosition {get;}
    extern string IArcInfoItemEdit.Name {[return: MarshalAs(UnmanagedType.BStr)]get;}
    extern int IArcInfoItemEdit.Width {get;}
    extern int IArcInfoItemEdit.OutputWidth {get;}
    extern int IArcInfoItemEdit.NumberDecimals {get;}
    extern string IArcInfoItemEdit.AlternateName {[return: MarshalAs(UnmanagedType.BStr)]get;}
    extern bool IArcInfoItemEdit.IsRedefined {get;}
    extern bool IArcInfoItemEdit.IsPseudo {get;}
    extern bool IArcInfoItemEdit.IsIndexed {get;}
    /// <summary>
    /// Part of ISupportErrorInfo: riid is passed by reference and identifies the interface being
    /// asked about.
    /// </summary>
    public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
  }

  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("5BB90FA2-D013-11D2-B0DC-0000F8780820")]
  [ClassInterface(ClassInterfaceType.None)]
  public class ArcInfoItemsClass : ArcInfoItems, IArcInfoItems, IArcInfoItemsEdit, ISupportErrorInfo
  {
    /// <summary>
    /// FHidden only hides AddItem, DeleteItem and DeleteAllItems from type-library browsers; they
    /// stay public and callable.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void AddItem([In][MarshalAs(UnmanagedType.Interface)] IArcInfoItem Item);
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void DeleteItem([In][MarshalAs(UnmanagedType.Interface)] IArcInfoItem Item);
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void DeleteAllItems();
    /// <summary>
    /// The public FindItem and the explicit IArcInfoItemsEdit.FindItem have the same parameters; a
    /// call made through an IArcInfoItemsEdit reference binds to the explicit one. The position
    /// found is written to the out Index.
    /// </summary>
    public virtual extern void FindItem([In][MarshalAs(UnmanagedType.BStr)] string Name, out int Index);
    extern int IArcInfoItemsEdit.ItemCount {get;}
    /// <summary>
    /// Indexer by int position, readable only through an IArcInfoItemsEdit reference, alongside
    /// ItemCount on the same interface.
    /// </summary>
    extern IArcInfoItem IArcInfoItemsEdit.this[[In] int Index] {[return: MarshalAs(UnmanagedType.Interface)]get;}
    extern void IArcInfoItemsEdit.FindItem([MarshalAs(UnmanagedType.BStr)][In] string Name, out int Index);
    public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
  }

  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("1D887452-D9F2-11D1-AA81-00C04FA33A15")]
  [ClassInterface(ClassInterfaceType.None)]
  public class ArcInfoWorkspaceFactoryClass : ArcInfoWorkspaceFactory, IWorkspaceFactory, IWorkspaceFactory2, ISupportErrorInfo
  {
    /// <summary>
    /// hWnd is an OLE_HANDLE window handle carried as a plain int, here and in the other factory
    /// methods.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IWorkspace Open([In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IWorkspace OpenFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IWorkspaceName Create([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    public virtual extern bool ContainsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IWorkspaceName GetWorkspaceName([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UID GetClassID();
    public virtual extern bool IsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string FileName);
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IPropertySet ReadConnectionPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);
    /// <summary>
    /// Copy returns a bool and also hands back the new workspace name through the out parameter.
    /// </summary>
    public virtual extern bool Copy([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder, [MarshalAs(UnmanagedType.Interface)] out IWorkspaceName workspaceNameCopy);
    public virtual extern bool Move([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder);
    /// <summary>
    /// The public members above and these explicit IWorkspaceFactory2 members declare the same
    /// signatures; which set a call reaches depends on whether the reference is typed as the class
    /// or as IWorkspaceFactory2.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    extern IWorkspace IWorkspaceFactory2.Open([In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    [return: MarshalAs(UnmanagedType.Interface)]
    extern IWorkspace IWorkspaceFactory2.OpenFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    [return: MarshalAs(UnmanagedType.Interface)]
    extern IWorkspaceName IWorkspaceFactory2.Create([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet ConnectionProperties, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    extern bool IWorkspaceFactory2.ContainsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);
    [return: MarshalAs(UnmanagedType.Interface)]
    extern IWorkspaceName IWorkspaceFactory2.GetWorkspaceName([In][MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In][MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);
    [return: MarshalAs(UnmanagedType.Interface)]
    extern UID IWorkspaceFactory2.GetClassID();
    extern bool IWorkspaceFactory2.IsWorkspace([In][MarshalAs(UnmanagedType.BStr)] string FileName);
    [return: MarshalAs(UnmanagedType.Interface)]
    extern IPropertySet IWorkspaceFactory2.ReadConnectionPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);
    /// <summary>
    /// Indexer on IWorkspaceFactory2 keyed by a bool named plural rather than by a position; it
    /// returns a BSTR string.
    /// </summary>
    extern string IWorkspaceFactory2.this[[In] bool plural] {[return: MarshalAs(UnmanagedType.BStr)]get;}
    extern esriWorkspaceType IWorkspaceFactory2.WorkspaceType {get;}
    extern bool IWorkspaceFactory2.Copy([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder, [MarshalAs(UnmanagedType.Interface)] out IWorkspaceName workspaceNameCopy);
    extern bool IWorkspaceFactory2.Move([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName WorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string destinationFolder);
    /// <summary>
    /// OpenFromString takes a connection string instead of a property set or a file name, and is
    /// public on the class.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IWorkspace OpenFromString([In][MarshalAs(UnmanagedType.BStr)] string connectStr, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern string global::ESRI.ArcGIS.Geodatabase.IWorkspaceFactory.get_WorkspaceDescription(bool plural);
        /// <summary>
        /// Explicit members of the Geodatabase IWorkspaceFactory, written with global:: so they are
        /// kept apart from the identically named types in this namespace; they are reachable only
        /// through that interface type.
        /// </summary>
        extern global::ESRI.ArcGIS.Geodatabase.esriWorkspaceType global::ESRI.ArcGIS.Geodatabase.IWorkspaceFactory.WorkspaceType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
  }
}
