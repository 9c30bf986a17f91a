/*
 * COM interface of a product manager that extends IProductComponent with identity, version and
 * solution-name properties, and with calls that create, upgrade and remove tables in a production
 * workspace. It also adds lifecycle calls. The interface is IUnknown-based, so calls bind by
 * vtable slot and the members must stay in their declared order.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
  [ComImport()]
  [Guid("3C65EBC1-D250-458E-9C93-30AF1ACF022A")]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IProductManager : IProductComponent
  {
    [DispId(1610678272)]
    string ID { [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(1610678273)]
    tagCDBVersionData Version { get; }
    /// <summary>
    /// Name, Store, Cancel, Initialize, Shutdown and Refresh carry new because they redeclare
    /// members inherited through IProductComponent. A COM import interface does not lay inherited
    /// members into its own vtable, so the redeclarations give them slots here.
    /// </summary>
    [DispId(1610678274)]
    new string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
    new void Store();
    new void Cancel();
    new void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
    new void Shutdown();
    new void Refresh([In] bool bRecycle);
    void CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
    void UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
    void RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
    void Reinitialize();
    [DispId(1610678284)]
    string SolutionName { [return: MarshalAs(UnmanagedType.BStr)] get; }
    void Clear();
    [DispId(1610743809)]
    string LastMod { [return: MarshalAs(UnmanagedType.BStr)] get; }
  }
}
