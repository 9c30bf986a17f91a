using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.Production.Engine
{
  /// <summary>
  /// Read-only view of one registered data workspace; all members are property getters exposed
  /// through SpecialName.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None), Guid("9EFD7798-7870-482E-9290-FC170939A46B")]  
  [ComImport]
  public class ProductionDataWorkspaceClass : IProductionDataWorkspace, ProductionDataWorkspace
  {
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    [return: MarshalAsAttribute(UnmanagedType.BStr)]
    public virtual extern string get_Name();

    /// <summary>
    /// Returned as a 32-bit int; SortByRefCount on the collection orders workspaces by this value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public virtual extern int get_RefCount();

    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public virtual extern productionDataWorkspaceType get_WorkspaceType();

    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IWorkspaceName get_WorkspaceName();

    /// <summary>
    /// Returns the live IWorkspace, while get_WorkspaceName returns its name object, which is the
    /// form UpdateDataWorkspace on the data manager takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IWorkspace get_Workspace();

    /// <summary>
    /// Owner pairs with the owner string used by the data manager's owner-based add, remove and
    /// lookup calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    [return: MarshalAsAttribute(UnmanagedType.BStr)]
    public virtual extern string get_Owner();

    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public virtual extern bool get_IsPersistent();

    /// <summary>
    /// Returned as a COM string array, read through IBSTRArray.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    [return: MarshalAsAttribute(UnmanagedType.Interface)]
    public virtual extern IBSTRArray get_SupportedSolutions();
  }
}
