/*
 * Lets managed code create and drive a native COM manager of CKB model versions. Every member is
 * an extern InternalCall stub, so no logic runs in C# and each call goes to the COM object that
 * the runtime creates from the Guid attribute. The public virtual members and the explicit
 * ICKBModelVersionManager members forward to that same object, so a change made through one view
 * is seen through the other. Lifecycle, table maintenance, version lookup and two upgrade entry
 * points all sit on this one object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
  /// <summary>
  /// ComImport with ClassInterfaceType.None means `new` asks COM for the coclass under this Guid,
  /// and no class interface is generated. COM clients therefore reach the members only through the
  /// listed interfaces. If the Guid is not registered, construction throws a COMException.
  /// </summary>
  [ComImport]
  [Guid("1B08819A-A575-48E1-A9E1-B8C916A88744")]
  [ClassInterface(ClassInterfaceType.None)]
  public class CKBModelVersionManagerClass : CKBModelVersionManager, ICDBManager, ICKBModelVersionManager, ICDBUpgrade
  {
    /// <summary>
    /// The BStr return marshalling turns the native BSTR into a managed string and frees the native
    /// copy. The other string getters here work the same way.
    /// </summary>
    public virtual extern string ID
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    /// <summary>
    /// tagCDBVersionData comes back as a value-type struct copied out of the native call. Changing
    /// the returned copy does not change the manager.
    /// </summary>
    public virtual extern tagCDBVersionData Version
    {
        [MethodImpl(MethodImplOptions.InternalCall)] get;
    }

    public virtual extern string Name
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Store();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Cancel();

    /// <summary>
    /// The environment is passed as a COM interface pointer. The native side receives a reference
    /// to the caller's object, not a copy of it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Shutdown();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Refresh([In] bool bRecycle);

    /// <summary>
    /// CreateTables, UpgradeTables and RemoveTables share the workspace and IGPMessages arguments.
    /// Only the first two also take a configuration-keyword string marshalled as BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CreateTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UpgradeTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Reinitialize();

    public virtual extern string SolutionName
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    public virtual extern string LastMod
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    public virtual extern bool IsEditable
    {
        [MethodImpl(MethodImplOptions.InternalCall)] get;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Clear();

    /// <summary>
    /// These explicit implementations repeat the public members. A call made through an
    /// ICKBModelVersionManager reference binds to these slots rather than to the public virtual
    /// ones.
    /// </summary>
    extern string ICKBModelVersionManager.ID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    extern tagCDBVersionData ICKBModelVersionManager.Version
    {
      [MethodImpl(MethodImplOptions.InternalCall)] get;
    }

    extern string ICKBModelVersionManager.Name
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ICKBModelVersionManager.Store();

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ICKBModelVersionManager.Cancel();

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ICKBModelVersionManager.Initialize([In] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ICKBModelVersionManager.Shutdown();

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ICKBModelVersionManager.Refresh([In] bool bRecycle);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ICKBModelVersionManager.CreateTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ICKBModelVersionManager.UpgradeTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ICKBModelVersionManager.RemoveTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ICKBModelVersionManager.Reinitialize();

    extern string ICKBModelVersionManager.SolutionName
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    extern string ICKBModelVersionManager.LastMod
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    extern bool ICKBModelVersionManager.IsEditable
    {
      [MethodImpl(MethodImplOptions.InternalCall)] get;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ICKBModelVersionManager.Clear();

    /// <summary>
    /// The UID argument is handed over as an interface pointer. The returned ICKBModelVersion is
    /// wrapped by the runtime in a callable wrapper.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ICKBModelVersion GetModelVersion([In] [MarshalAs(UnmanagedType.Interface)] UID ipUID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ICKBModelVersionCollection GetAll();

    /// <summary>
    /// Takes six arguments: the version struct by value, two BSTR strings, the ckbSchemaType enum
    /// and two interface pointers for the file and the model.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ICKBModelVersion CreateModelVersion([In] tagCDBVersionData oCDBVersionData, [In] [MarshalAs(UnmanagedType.BStr)] string sVersionDate, [In] [MarshalAs(UnmanagedType.BStr)] string sComment, [In] ckbSchemaType eCKBSchemaType, [In] [MarshalAs(UnmanagedType.Interface)] ICKBFile pCKBFile, [In] [MarshalAs(UnmanagedType.Interface)] ICKBModel pCKBModel);

    /// <summary>
    /// Returns a collection object, not an array. The caller reads its members through the
    /// ICKBModelVersionCollection interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ICKBModelVersionCollection GetRelatedModelVersions([In] [MarshalAs(UnmanagedType.Interface)] ICKBModel ipCKBModel);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeleteModelVersion([In] [MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion);

    /// <summary>
    /// iUpgradeCount is an out parameter that the native call fills in. The caller must supply a
    /// variable, and its value is meaningful together with the returned cdbVOCompare.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern cdbVOCompare Compare([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In] [MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

    /// <summary>
    /// This public overload takes a configuration keyword, which the explicit ICDBUpgrade overload
    /// below does not.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern cdbUpgradeError Upgrade([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In] [MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
      /// <summary>
      /// A caller holding an ICDBUpgrade reference reaches this four-argument form. That caller
      /// cannot pass a configuration keyword even though the public overload accepts one.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
  }
}
