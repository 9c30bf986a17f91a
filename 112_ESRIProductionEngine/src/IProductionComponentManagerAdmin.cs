/*
 * COM admin interface of a component manager. It creates components from a core and a custom
 * category UID and initializes them against a product environment. It creates, upgrades or removes
 * their tables in a production workspace, and saves, refreshes, cancels, cleans up or shuts them
 * down. The table and cleanup calls take an ITrackCancel so a running call can be asked to stop.
 * Cleanup returns its results as an IBSTRArray of strings.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.Production.Engine
{
  [ComImport()]
  [Guid("73C21A1D-9478-41EB-8C3F-4F0CA73418DA")]
  [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IProductionComponentManagerAdmin
  {
    void CreateComponents([In][MarshalAs(UnmanagedType.Interface)] UID ipCoreCatID, [In][MarshalAs(UnmanagedType.Interface)] UID ipCustomCatID);
    void InitializeComponents([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment ipProductEnvironment);
    /// <summary>
    /// Unlike InitializeComponents, this call takes a single category UID together with the
    /// environment.
    /// </summary>
    void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment ipProductEnvironment, [In][MarshalAs(UnmanagedType.Interface)] UID ipCatID);
    void CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
    void UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
    void RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
    /// <summary>
    /// Components are addressed by integer position, and Count gives how many the manager holds.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    IProductComponent GetComponentByIndex([In] int iComponentIndex);
    void Save();
    void Refresh();
    void Cancel();
    [return: MarshalAs(UnmanagedType.Interface)]
    IBSTRArray Cleanup([In][MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
    void Shutdown();
        int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
  }
}
