/*
 * Exposes a COM class to .NET that creates, finds and deletes extraction exclusions and manages
 * their tables and upgrades. Every member is extern, so each call runs in the COM object named by
 * the class Guid and not in managed code. Exclusions are reached by the exclusion itself, by a
 * UID, by a class-version-dataset relationship or by a class version. Several members appear
 * twice, once public and once as an explicit interface implementation, so a call reaches its own
 * COM entry whether the caller holds the class or the interface.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes construction create the COM object. ClassInterface None adds
    /// no generated class interface, so members are reached through the listed interfaces.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("76C79DD8-9892-4534-9396-9C35F302EEA5")]
    public class PNExtractionExclusionManagerClass : PNExtractionExclusionManager, ICDBManager, ICDBUpgrade, IPNExtractionExclusionManager
    {
        /// <summary>
        /// Builds a new exclusion from two flags and a class-version-dataset relationship. The
        /// result comes back as a COM interface pointer, and the relationship goes in as one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNExtractionExclusion CreateExtractionExclusion([In] bool bReplicate, [In] bool bCarto, [In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipPCatClassVersionDatasetRelationship);
        /// <summary>
        /// Removes the exclusion passed in as an interface pointer. Compare the next method, which
        /// targets an exclusion by its relationship instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteExtractionExclusion([In, MarshalAs(UnmanagedType.Interface)] IPNExtractionExclusion ipPNExtractionExclusion);
        /// <summary>
        /// Deletes the exclusion keyed by a class-version-dataset relationship, so the caller need
        /// not fetch the exclusion first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteExtractionExclusionByClassVersionDataset([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipPCatClassVersionDatasetRelationship);
        /// <summary>
        /// Returns every exclusion the COM object holds as one collection interface, not as a .NET
        /// list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNExtractionExclusionCollection GetAll();
        /// <summary>
        /// Looks up a single exclusion by an esriSystem UID passed as a COM interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNExtractionExclusion GetExtractionExclusion([In, MarshalAs(UnmanagedType.Interface)] UID ipUID);
        /// <summary>
        /// Single-result lookup keyed by the same relationship type that CreateExtractionExclusion
        /// takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNExtractionExclusion GetExtractionExclusionByClassVersionDataset([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipPCatClassVersionDatasetRelationship);
        /// <summary>
        /// Returns a collection rather than one exclusion, because a class version can relate to
        /// more than one exclusion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNExtractionExclusionCollection GetRelatedExclusionsByClassVersion([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion ipPCatClassVersion);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// Read-only flag computed on the COM side; nothing here sets it.
        /// </summary>
        public virtual extern bool IsEditable
        {
            get;
        }
        /// <summary>
        /// Both string getters return COM BSTRs that interop turns into .NET strings.
        /// </summary>
        public virtual extern string LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string SolutionName
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reinitialize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        /// <summary>
        /// Takes the product environment interface the COM object works against.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        /// <summary>
        /// The bRecycle flag is passed straight through; its effect is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] bool bRecycle);
        /// <summary>
        /// The configuration keywords cross as a BSTR, and ipGPMessages is handed over as an
        /// interface pointer for the COM side to use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        /// <summary>
        /// Takes the same arguments as CreateTables, applied to tables that already exist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        /// <summary>
        /// This public overload takes a configuration keyword and an ITrackCancel, and it returns a
        /// cdbUpgradeError value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// iUpgradeCount is an out parameter that the COM side writes alongside the returned
        /// cdbVOCompare.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

        /// <summary>
        /// The public ID, Version and Name getters each have an explicit
        /// IPNExtractionExclusionManager twin below, so the result depends on which reference the
        /// caller uses.
        /// </summary>
        public virtual extern string ID
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        extern string IPNExtractionExclusionManager.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern tagCDBVersionData Version
        {
            get;
        }
        extern tagCDBVersionData IPNExtractionExclusionManager.Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        extern string IPNExtractionExclusionManager.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Explicit implementations from here on serve callers holding
        /// IPNExtractionExclusionManager, while the public members of the same name serve callers
        /// holding the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPNExtractionExclusionManager.Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPNExtractionExclusionManager.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPNExtractionExclusionManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPNExtractionExclusionManager.Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPNExtractionExclusionManager.Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPNExtractionExclusionManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPNExtractionExclusionManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPNExtractionExclusionManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPNExtractionExclusionManager.Reinitialize();
        extern string IPNExtractionExclusionManager.SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPNExtractionExclusionManager.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern bool IPNExtractionExclusionManager.IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPNExtractionExclusionManager.Clear();
        /// <summary>
        /// The ICDBUpgrade form has no configuration keyword argument, so calls through ICDBUpgrade
        /// land here and not on the public overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
