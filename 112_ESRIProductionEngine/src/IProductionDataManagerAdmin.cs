/*
 * COM admin interface of a data manager. It keeps data workspaces, each returned as an
 * IProductionDataWorkspace and looked up by the IWorkspace it wraps, optionally together with an
 * owner string. Delegates for the data events follow it. They are marked ComVisible(false), so COM
 * never sees them and they serve only managed event wiring.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.Production.Engine
{
  [ComImport()]
  [Guid("EDFF0436-1B72-4926-8A60-41BEF2A87CFA")]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IProductionDataManagerAdmin
  {
    /// <summary>
    /// Only this parameter lacks an In attribute, but the marshaler's default direction for an
    /// interface parameter is in, so it passes the same way.
    /// </summary>
    void Initialize([MarshalAs(UnmanagedType.Interface)] IFrameworkExtension ipFrameworkExtension);
    void Shutdown();
    void AddDataWorkspace([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
    void RemoveDataWorkspace([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
    void ReplaceWorkspace([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipOldWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipNewWorkspace);
    void RemoveAllDataWorkspaces();
    void RefreshDataWorkspace([In][MarshalAs(UnmanagedType.Interface)] IProductionDataWorkspace ipDataWorkspace);
    [return: MarshalAs(UnmanagedType.Interface)]
    IProductionDataWorkspace GetDataWorkspace([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
    [return: MarshalAs(UnmanagedType.Interface)]
    IProductionDataWorkspaceCollection GetAllProductionDatabaseWorkspaces();
    [return: MarshalAs(UnmanagedType.Interface)]
    IProductionDatabase GetProductionDatabaseByIndex([In] int iIndex);
    /// <summary>
    /// The WithOwner calls add, remove and fetch a workspace together with an owner string passed
    /// as a BSTR.
    /// </summary>
    void AddDataWorkspaceWithOwner([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string strOwner);
    void RemoveDataWorkspaceWithOwner([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string strOwner);
    [return: MarshalAs(UnmanagedType.Interface)]
    IProductionDataWorkspace GetDataWorkspaceWithOwner([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string strOwner);
    void SetDataWorkspaceAsPersistent([In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string strOwner, [In] bool blnPersistent);
    /// <summary>
    /// Here the workspace is named by an IWorkspaceName rather than an open IWorkspace, together
    /// with an owner string and an integer count.
    /// </summary>
    void UpdateDataWorkspace([In][MarshalAs(UnmanagedType.Interface)] IWorkspaceName ipWorkspaceName, [In][MarshalAs(UnmanagedType.BStr)] string strOwner, [In] int lngCount);
  }
  [ComVisible(false)]
  public delegate void IProductionDataEvents_OnDataWorkspaceAddedEventHandler([In][MarshalAs(UnmanagedType.Interface)] IProductionDataWorkspace ipProductionDataWorkspace);
  [ComVisible(false)]
  public delegate void IProductionDataEvents_OnDataWorkspaceRemovedEventHandler([In][MarshalAs(UnmanagedType.Interface)] IProductionDataWorkspace ipProductionDataWorkspace);
  /// <summary>
  /// Unlike the other handlers, this one receives an IDataModelVersionEventArgs rather than a
  /// workspace.
  /// </summary>
  [ComVisible(false)]
  public delegate void IProductionDataEvents_OnActiveModelVersionChangedEventHandler([In][MarshalAs(UnmanagedType.Interface)] IDataModelVersionEventArgs ipEventArgs);
  [ComVisible(false)]
  public delegate void IProductionDataEvents_OnDataModelVersionsChangedEventHandler([In][MarshalAs(UnmanagedType.Interface)] IProductionDataWorkspace ipProductionDataWorkspace);
  [ComVisible(false)]
  public delegate void IProductionDataEvents_OnAfterProductionDatabaseAddedEventHandler([In][MarshalAs(UnmanagedType.Interface)] IProductionDataWorkspace ipProductionDataWorkspace);
  /// <summary>
  /// This handler takes no arguments, so a subscriber learns only that the event fired.
  /// </summary>
  [ComVisible(false)]
  public delegate void IProductionDataEvents_OnProductionDataChangedEventHandler();
}
