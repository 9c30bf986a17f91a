using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
  /// <summary>
  /// Events from IProductionDataEvents are exposed through IProductionDataEvents_Event, so managed
  /// handlers subscribe with normal event syntax while the runtime manages the connection point.
  /// </summary>
  [ComSourceInterfaces(typeof(IProductionDataEvents))]
  [Guid("EE73EBD6-A659-4B2B-B03D-F37F547CE6A9")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class ProductionDataManagerClass : IProductionDataManager, ProductionDataManager, IProductionDataEvents_Event, IProductionDataManagerAdmin, IPLTSSuppressEvents
  {
    /// <summary>
    /// Marked SpecialName so C# treats this accessor as the getter of an Extension property, not as
    /// a plain method.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IFrameworkExtension get_Extension();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductionDataWorkspaceCollection GetAll();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductionDatabase GetProductionDatabaseByWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);

    /// <summary>
    /// Workspace lookups come in two forms, with and without an owner string; the owner overloads
    /// let one workspace appear under more than one owner.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductionDatabase GetProductionDatabaseByWorkspaceAndOwner([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string strOwner);
    /// <summary>
    /// This parameter carries no In attribute, unlike the other interface parameters, so it uses
    /// the default interface marshaling direction.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface)] IFrameworkExtension ipFrameworkExtension);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Shutdown();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddDataWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveDataWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ReplaceWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipOldWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipNewWorkspace);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAllDataWorkspaces();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RefreshDataWorkspace([In, MarshalAs(UnmanagedType.Interface)] IProductionDataWorkspace ipDataWorkspace);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductionDataWorkspace GetDataWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductionDataWorkspaceCollection GetAllProductionDatabaseWorkspaces();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductionDatabase GetProductionDatabaseByIndex([In] int iIndex);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddDataWorkspaceWithOwner([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string strOwner);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveDataWorkspaceWithOwner([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string strOwner);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IProductionDataWorkspace GetDataWorkspaceWithOwner([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string strOwner);
    /// <summary>
    /// The workspace is identified by the workspace together with its owner, so the owner must
    /// match the one used when it was added.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetDataWorkspaceAsPersistent([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string strOwner, [In] bool blnPersistent);
    /// <summary>
    /// Identifies the workspace by IWorkspaceName rather than by IWorkspace, and passes a 32-bit
    /// count with it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UpdateDataWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceName ipWorkspaceName, [In, MarshalAs(UnmanagedType.BStr)] string strOwner, [In] int lngCount);

    /// <summary>
    /// Setter only: managed code sees SuppressEvents as a write-only property.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public virtual extern void set_SuppressEvents([In] bool p0);
  }
}
