/*
 * Declares a managed wrapper for a COM class. The runtime activates that class from the Guid
 * below, and no member has a managed body, so every property read and method call goes through COM
 * interop to the native object. The public virtual members and the explicit ICDBToolVersionManager
 * and ICDBUpgrade members are two ways of reaching that one native object. Strings cross as BSTRs
 * and object arguments as COM interface pointers. Parameters marked In are marshaled only from
 * caller to callee. Nothing in the wrapper checks arguments or enforces an order of calls; any
 * such rules belong to the native object.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
  /// <summary>
  /// The Guid is the class identifier that ComImport uses: constructing this type creates the COM
  /// object instead of running managed code. ClassInterfaceType.None means no class interface is
  /// generated, so COM clients see only the listed interfaces.
  /// </summary>
  [Guid("7DDF4C6B-782C-415C-A291-8D9A9B808584")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class CDBToolVersionManagerClass : CDBToolVersionManager, ICDBManager, ICDBToolVersionManager, ICDBUpgrade
  {
    /// <summary>
    /// Read-only; the BSTR the native getter returns is turned into a .NET string, and a null BSTR
    /// arrives as null.
    /// </summary>
    public virtual extern string ID
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    /// <summary>
    /// Returned with no MarshalAs attribute, so the default marshaling of tagCDBVersionData
    /// applies.
    /// </summary>
    public virtual extern tagCDBVersionData Version
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
    }

    public virtual extern string Name
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    /// <summary>
    /// Takes no arguments and returns nothing. No PreserveSig is set, so a failing HRESULT from the
    /// native side surfaces as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Store();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Cancel();

    /// <summary>
    /// The environment is passed as a COM interface pointer; the wrapper keeps no reference of its
    /// own to it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Shutdown();

    /// <summary>
    /// The bool has no MarshalAs, so COM's default Boolean marshaling applies.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Refresh([In] bool bRecycle);

    /// <summary>
    /// IGPMessages is written with its full namespace, so it is the Geodatabase type even though
    /// esriSystem is also imported. CreateTables and UpgradeTables take the same three arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void CreateTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void UpgradeTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

    /// <summary>
    /// Unlike CreateTables and UpgradeTables, this takes no configuration keyword string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void RemoveTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Reinitialize();

    /// <summary>
    /// Read-only string getters; SolutionName and LastMod come back as BSTRs converted to .NET
    /// strings.
    /// </summary>
    public virtual extern string SolutionName
    {
        [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
    }

    public virtual extern string LastMod
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
    }

    /// <summary>
    /// Read-only; no setter is declared, so editability can only be queried here.
    /// </summary>
    public virtual extern bool IsEditable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
    }

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Clear();

    /// <summary>
    /// Explicit ICDBToolVersionManager members, used when a caller holds the object through that
    /// interface. Each repeats the signature and marshaling of the public member with the same
    /// name, down to Clear.
    /// </summary>
    extern string ICDBToolVersionManager.ID
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    extern tagCDBVersionData ICDBToolVersionManager.Version
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      get;
    }

    extern string ICDBToolVersionManager.Name
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void ICDBToolVersionManager.Store();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void ICDBToolVersionManager.Cancel();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void ICDBToolVersionManager.Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void ICDBToolVersionManager.Shutdown();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void ICDBToolVersionManager.Refresh([In] bool bRecycle);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void ICDBToolVersionManager.CreateTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void ICDBToolVersionManager.UpgradeTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.BStr), In] string bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void ICDBToolVersionManager.RemoveTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void ICDBToolVersionManager.Reinitialize();

    extern string ICDBToolVersionManager.SolutionName
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    extern string ICDBToolVersionManager.LastMod
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    extern bool ICDBToolVersionManager.IsEditable
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
      get;
    }

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void ICDBToolVersionManager.Clear();
    /// <summary>
    /// Write-only: there is a setter but no getter, so a value set here cannot be read back through
    /// this class.
    /// </summary>
    public virtual extern bool IsCKB
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set;
    }

    /// <summary>
    /// Looks up a single tool version by its esriSystem UID and returns it as an ICDBToolVersion
    /// interface pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern ICDBToolVersion GetToolVersion([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID ipUID);

    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern ICDBToolVersionCollection GetAll();

    /// <summary>
    /// The version date is passed as a BSTR string, not a DateTime, so its text format is whatever
    /// the native side accepts. The tool is identified by a UID, as in GetToolVersion.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ICDBToolVersion CreateToolVersion([In] tagCDBVersionData oCDBVersionData, [MarshalAs(UnmanagedType.BStr), In] string sVersionDate, [MarshalAs(UnmanagedType.BStr), In] string sComment, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID ipToolID);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ICDBToolVersionCollection GetRelatedToolVersions([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID ipToolID);

    /// <summary>
    /// Takes the ICDBToolVersion object itself rather than a UID, so the caller must first obtain
    /// it, for example from GetToolVersion or GetAll.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DeleteToolVersion([MarshalAs(UnmanagedType.Interface), In] ICDBToolVersion pCDBToolVersion);

    /// <summary>
    /// The tool is identified by UID and its new version data is passed in; nothing is returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void UpdateToolVersion([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID pToolID, [In] tagCDBVersionData tNewVersionData);

    /// <summary>
    /// Paired with SetToolLastMod: both key the value by tool UID together with the bRecycle flag,
    /// and the value travels as a string.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern string GetToolLastMod([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID ipUID, [In] bool bRecycle);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetToolLastMod([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID ipUID, [In] bool bRecycle, [MarshalAs(UnmanagedType.BStr), In] string sLastMod);

    /// <summary>
    /// An alternative entry point to Initialize that takes an IProductionWorkspace instead of an
    /// IProductEnvironment.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void InitializeWithWorkspace([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace pProductionWorkspace);

    /// <summary>
    /// Like UpdateToolVersion, but it also passes a name string and a solution string with the
    /// version data.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void UpdateComponentVersion([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.UID ipToolID, [MarshalAs(UnmanagedType.BStr), In] string strName, [MarshalAs(UnmanagedType.BStr), In] string strSolution, [In] tagCDBVersionData tNewVersionData);

    /// <summary>
    /// Returns a cdbVOCompare value and also writes iUpgradeCount through an out parameter, so the
    /// caller need not set it first. Being a uint, the count cannot be negative.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern cdbVOCompare Compare([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

    /// <summary>
    /// Reports its outcome as a cdbUpgradeError value. The ITrackCancel pointer is forwarded so the
    /// native side can report progress or notice cancellation.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern cdbUpgradeError Upgrade([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.BStr), In] string bstrConfigKeyword, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
      /// <summary>
      /// The ICDBUpgrade form has no configuration keyword parameter, so callers that hold the
      /// object only as ICDBUpgrade cannot pass one; every other argument matches the public
      /// Upgrade.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
  }
}
