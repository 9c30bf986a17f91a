/*
 * Wraps the COM manager for class version queries. It creates queries, looks them up by UID, by
 * instance and class version, by class version alone or by the four entry types, and deletes them
 * either singly or by class version. Multi-result lookups return IPNClassVersionQueryCollection
 * objects read through Count and Item, while single results come back as IPNClassVersionQuery. The
 * manager also carries lifecycle and storage members (Initialize, Refresh, Store, Cancel,
 * Shutdown, Reinitialize, Clear), table creation, upgrade and removal against a production
 * workspace, and version comparison and upgrade. Every member is extern and forwarded by the
 * runtime to the COM object created from the GUID.
 */
#pragma warning disable 1591

namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport plus this GUID means creating the class creates the registered COM manager.
    /// ClassInterfaceType.None leaves clients working through the listed interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("52E0749B-E62D-42C6-953A-406B62D5FAA7"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PNClassVersionQueryManagerClass : PNClassVersionQueryManager, ICDBManager, ICDBUpgrade, IPNClassVersionQueryManager
    {
        /// <summary>
        /// ID is a BSTR string here, unlike the UID object the query class returns from its ID.
        /// </summary>
        public virtual extern string ID
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern tagCDBVersionData Version
        {
            get;
        }
        public virtual extern string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        /// <summary>
        /// Store and Cancel take no arguments, so whatever pending changes they commit or discard
        /// are held inside the COM object between calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        /// <summary>
        /// Initialize receives the IProductEnvironment the manager works with. Shutdown, Refresh
        /// and Reinitialize take no environment argument, so they depend on state the COM object
        /// already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh([In] bool bRecycle);
        /// <summary>
        /// CreateTables, UpgradeTables and RemoveTables act on the production workspace passed in
        /// each call and report through the IGPMessages object given with it. The first two also
        /// take a configuration keyword string, which RemoveTables does not take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reinitialize();
        /// <summary>
        /// SolutionName, LastMod and IsEditable declare no setters, so from .NET they can only be
        /// read.
        /// </summary>
        public virtual extern string SolutionName
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern bool IsEditable
        {
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        /// <summary>
        /// Compare takes a workspace, a tool version manager and the bIsCKB flag, and returns a
        /// cdbVOCompare result. It also writes iUpgradeCount through the out parameter, so the
        /// caller must supply a uint variable to receive it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);
        /// <summary>
        /// This Upgrade adds a configuration keyword and an ITrackCancel object, which the COM side
        /// can use for progress and cancellation. It reports its outcome as a cdbUpgradeError
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

        /// <summary>
        /// The explicit IPNClassVersionQueryManager members mirror the public ones above, so a
        /// caller holding that interface reaches the same COM methods. The runtime supplies each
        /// body.
        /// </summary>
        extern string IPNClassVersionQueryManager.ID
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        extern tagCDBVersionData IPNClassVersionQueryManager.Version
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        extern string IPNClassVersionQueryManager.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNClassVersionQueryManager.Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNClassVersionQueryManager.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNClassVersionQueryManager.Initialize([In] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNClassVersionQueryManager.Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNClassVersionQueryManager.Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNClassVersionQueryManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNClassVersionQueryManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNClassVersionQueryManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNClassVersionQueryManager.Reinitialize();

        extern string IPNClassVersionQueryManager.SolutionName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        extern string IPNClassVersionQueryManager.LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        extern bool IPNClassVersionQueryManager.IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNClassVersionQueryManager.Clear();
        /// <summary>
        /// Takes both a new and an old SQL statement, the four entry types and a class version
        /// dataset relationship, and returns the created query as IPNClassVersionQuery. The entry
        /// types and dataset match the settable properties of PNClassVersionQueryClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNClassVersionQuery CreateClassVersionQuery([In, MarshalAs(UnmanagedType.Interface)] IPLTSSQLStatement pPLTSSQLStatement, [In, MarshalAs(UnmanagedType.Interface)] IPLTSSQLStatement pOldPLTSSQLStatement, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType ipSeriesType, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType ipProductType, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType ipInstanceType, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType ipAOIType, [In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipClassVersionDataset);
        /// <summary>
        /// Looks a query up by UID, the same type the query's ID property returns, so an ID read
        /// from one query can be passed back here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNClassVersionQuery GetClassVersionQuery([In, MarshalAs(UnmanagedType.Interface)] UID ipUID);
        /// <summary>
        /// GetAll takes no filter argument and returns a collection that is read through Count and
        /// Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNClassVersionQueryCollection GetAll();
        /// <summary>
        /// Deletion takes the query object itself rather than its UID, so a caller holding only a
        /// UID first resolves it with GetClassVersionQuery.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteClassVersionQuery([In, MarshalAs(UnmanagedType.Interface)] IPNClassVersionQuery ipClassVersionQuery);
        /// <summary>
        /// Filters by an instance together with a class version, whereas
        /// GetClassVersionQueriesByClassVersion below takes the class version alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNClassVersionQueryCollection GetClassVersionQueriesByInstance([In, MarshalAs(UnmanagedType.Interface)] IPCatInstance ipInstance, [In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion ipClassVersion);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNClassVersionQueryCollection GetClassVersionQueriesByClassVersion([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion ipClassVersion);
        /// <summary>
        /// This delete returns nothing, so a caller that needs to know which queries are affected
        /// can first call GetClassVersionQueriesByClassVersion with the same argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteClassVersionQueriesByClassVersion([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion ipClassVersion);
        /// <summary>
        /// Filters by the same four entry types that the query class exposes as SeriesType,
        /// ProductType, InstanceType and AOIType.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPNClassVersionQueryCollection GetClassVersionQueriesByTypes([In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType ipSeriesType, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType ipProductType, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType ipInstanceType, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType ipAOIType);
        /// <summary>
        /// The explicit ICDBUpgrade.Upgrade has no configuration keyword. Callers holding an
        /// ICDBUpgrade reference get this four-argument form, while the public five-argument
        /// Upgrade serves callers using the class type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
