/*
 * Exposes a COM spatial-reference manager to .NET. Every member is an extern marked InternalCall,
 * so no managed code runs here: each call is forwarded to the COM object whose class is named by
 * the Guid attribute. The manager side covers the lifecycle (Initialize, Refresh, Reinitialize,
 * Shutdown, Store, Cancel, Clear) and the workspace tables (CreateTables, UpgradeTables,
 * RemoveTables). It also covers spatial-reference records, which can be fetched by UID, listed,
 * created from a name, description and ISpatialReference, or deleted. Compare, Upgrade and Cleanup
 * come from ICDBUpgrade and IProductCleanup. The ICKBSpatialRefManager members appear twice, once
 * public and once explicit, so calls through a class reference and through an interface reference
 * are both forwarded.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.Production.Engine
{
    /// <summary>
    /// ComImport means creating this class with new asks COM for the coclass named by the Guid.
    /// Because ClassInterfaceType.None generates no class interface, callers work through the
    /// listed interfaces.
    /// </summary>
    [ComImport]
    [Guid("CED30522-74F9-4FEA-8F7E-A2E6F2C777B5")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CKBSpatialRefManagerClass : CKBSpatialRefManager, ICDBManager, ICKBSpatialRefManager, ICDBUpgrade, IProductCleanup
    {
        /// <summary>
        /// This ID is a plain string marshaled from a COM BSTR, unlike the UID-typed IDs on the
        /// record objects.
        /// </summary>
        public virtual extern string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The tagCDBVersionData struct is returned by value, so the caller gets a copy of the
        /// native layout rather than a live view.
        /// </summary>
        public virtual extern tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        /// <summary>
        /// The environment goes in as a COM interface pointer marked [In], so the callee receives
        /// it but nothing is marshaled back through this parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// A managed bool in a COM interop signature crosses as a VARIANT_BOOL by default, which is
        /// why no MarshalAs is needed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] bool bRecycle);

        /// <summary>
        /// All three arguments are input-only and the method returns nothing. Any messages reach
        /// the caller only through the IGPMessages object it passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        /// <summary>
        /// Takes the same parameter list as CreateTables: workspace, configuration keyword and
        /// message sink.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpgradeTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        /// <summary>
        /// Unlike CreateTables and UpgradeTables, this takes no configuration keyword, only the
        /// workspace and the message sink.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reinitialize();

        public virtual extern string SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// These explicit implementations repeat the public members for calls made through an
        /// ICKBSpatialRefManager reference. Their signatures must match that interface's
        /// declaration exactly, because the runtime maps them onto its COM slots.
        /// </summary>
        extern string ICKBSpatialRefManager.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern tagCDBVersionData ICKBSpatialRefManager.Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string ICKBSpatialRefManager.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBSpatialRefManager.Store();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBSpatialRefManager.Cancel();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBSpatialRefManager.Initialize([In] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBSpatialRefManager.Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBSpatialRefManager.Refresh([In] bool bRecycle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBSpatialRefManager.CreateTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBSpatialRefManager.UpgradeTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBSpatialRefManager.RemoveTables([In] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBSpatialRefManager.Reinitialize();

        extern string ICKBSpatialRefManager.SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ICKBSpatialRefManager.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern bool ICKBSpatialRefManager.IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBSpatialRefManager.Clear();

        /// <summary>
        /// The lookup key is a UID interface pointer, not a string, and the result comes back as a
        /// runtime-wrapped ICKBSpatialRef.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBSpatialRef GetSpatialRef([In] [MarshalAs(UnmanagedType.Interface)] UID pUID);

        /// <summary>
        /// Returns the records as an ICKBSpatialRefCollection interface rather than a managed list
        /// or array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBSpatialRefCollection GetAll();

        /// <summary>
        /// The name and description are marshaled to BSTRs and pSF goes in as an ISpatialReference
        /// pointer. The new record is handed back as an ICKBSpatialRef.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBSpatialRef CreateSpatialRef([In] [MarshalAs(UnmanagedType.BStr)] string sName, [In] [MarshalAs(UnmanagedType.BStr)] string sDescription, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference pSF);

        /// <summary>
        /// Deletion takes the record object itself, such as one returned by GetSpatialRef or
        /// CreateSpatialRef, not its UID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSpatialRef([In] [MarshalAs(UnmanagedType.Interface)] ICKBSpatialRef pCKBSpatialRef);

        /// <summary>
        /// Besides the cdbVOCompare result, the COM side writes a count into the out parameter, so
        /// the caller does not need to initialise iUpgradeCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare Compare([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In] [MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

        /// <summary>
        /// In this public overload the configuration keyword sits between the workspace and the
        /// tool version manager. The ITrackCancel object is passed in for the COM side to use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([In] [MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In] [MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

        /// <summary>
        /// The result is an IBSTRArray of strings produced on the COM side, with the ITrackCancel
        /// object passed in as input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBSTRArray Cleanup([In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// The explicit ICDBUpgrade.Upgrade takes four arguments and has no configuration keyword.
        /// Code holding an ICDBUpgrade reference reaches this signature, while code holding a class
        /// reference reaches the five-argument public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
