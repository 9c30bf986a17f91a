/*
 * Declares managed wrappers that let .NET code create and call two COM classes: a dataset
 * collection that exposes only a count and indexed access, and a manager whose methods create,
 * look up, delete and upgrade datasets. Neither class holds managed state or code. Every member is
 * extern, and the runtime forwards each call through COM interop to the object registered under
 * the class's GUID. The manager's lookup methods return the collection interface, and its Count
 * and Item let callers walk the results. This code enforces no call order of its own.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    

    /// <summary>
    /// Because of ComImport with this GUID, "new CKBDatasetCollectionClass()" activates the
    /// registered COM class rather than building a managed object. ClassInterfaceType.None means no
    /// class interface is generated, so callers reach the object through the listed interfaces.
    /// </summary>
    [Guid("AF3AED54-C9AC-4AE3-957D-23B270104451"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class CKBDatasetCollectionClass : CKBDatasetCollection, ICDBObjectCollection, ICKBDatasetCollection
    {
        /// <summary>
        /// Number of datasets in the collection. Together with Item it supports an index loop;
        /// check the COM object's indexing convention before assuming zero-based positions.
        /// </summary>
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        /// <summary>
        /// Returns the dataset at position i as an interface pointer wrapped for managed use, with
        /// i passed by value. No member here uses PreserveSig, so any failing HRESULT the COM
        /// object returns is raised as a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBDataset Item([In] int i);
        /// <summary>
        /// This explicit implementation binds ICKBDatasetCollection's Count separately from the
        /// public virtual one. Code holding the object typed as that interface calls this member,
        /// so removing it leaves that interface's Count unimplemented.
        /// </summary>
        extern int ICKBDatasetCollection.Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Activation works as for the collection: constructing this class creates the COM object under
    /// this GUID. The public virtual members serve callers holding the class type, while the
    /// explicit ICKBDatasetManager and ICDBUpgrade members further down bind those interfaces. Both
    /// routes reach the same COM instance.
    /// </summary>
    [Guid("85D3CE23-2382-44C4-BE62-F616457529AE"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class CKBDatasetManagerClass : CKBDatasetManager, ICDBManager, ICDBUpgrade, ICKBDatasetManager
    {
        /// <summary>
        /// BStr marshaling turns the returned COM string into a managed string, so the caller gets
        /// an ordinary .NET string and never handles the native buffer.
        /// </summary>
        public virtual extern string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        /// <summary>
        /// Returned by value as the tagCDBVersionData structure, so the caller receives a copy
        /// whose fields do not follow later changes on the COM side.
        /// </summary>
        public virtual extern tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        /// <summary>
        /// The product environment is passed as an interface pointer, so the COM object receives a
        /// reference to the caller's environment object, not a copy of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh([In] bool bRecycle);
        /// <summary>
        /// CreateTables, UpgradeTables and RemoveTables share one shape: the production workspace
        /// to act on, then a configuration keyword string passed as a BSTR (RemoveTables takes
        /// none), then an IGPMessages object passed as an interface pointer. The caller's own
        /// messages object therefore reaches the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reinitialize();
        public virtual extern string SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        /// <summary>
        /// Compare returns a cdbVOCompare value and also fills iUpgradeCount through the out
        /// parameter, so callers must supply a uint variable to receive it. bIsCKB travels
        /// alongside the workspace and the tool-version manager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);
        /// <summary>
        /// This public Upgrade takes a configuration keyword and an ITrackCancel. The ICDBUpgrade
        /// form at the end of the class has no keyword, so which one runs depends on whether the
        /// caller holds the class type or the ICDBUpgrade interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// The explicit ICKBDatasetManager members from here through Clear match the public ones
        /// one for one and bind that interface to the same COM object. A signature changed in one
        /// place must be changed identically in its twin.
        /// </summary>
        extern string ICKBDatasetManager.ID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern tagCDBVersionData ICKBDatasetManager.Version { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern string ICKBDatasetManager.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBDatasetManager.Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBDatasetManager.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBDatasetManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBDatasetManager.Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBDatasetManager.Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBDatasetManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBDatasetManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBDatasetManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBDatasetManager.Reinitialize();
        extern string ICKBDatasetManager.SolutionName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern string ICKBDatasetManager.LastMod { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern bool ICKBDatasetManager.IsEditable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICKBDatasetManager.Clear();
        /// <summary>
        /// Passes the name and description as BSTRs, the two flags and the ckbDatasetType by value,
        /// and the model version as an interface pointer. The new dataset comes back wrapped as
        /// ICKBDataset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBDataset CreateDataset([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In] bool bVersion, [In] bool bArchive, [In] ckbDatasetType eCKBDatasetType, [In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion ipCKBModelVersion);
        /// <summary>
        /// Looks a dataset up by a UID object rather than by name. Nothing is checked on the
        /// managed side, so a null UID is handed straight to the COM object as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBDataset GetDataset([In, MarshalAs(UnmanagedType.Interface)] UID ipUID);
        /// <summary>
        /// Despite the plural name, this returns a single ICKBDataset for a model version and name,
        /// unlike GetDatasetsByModelVersion below, which returns a collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBDataset GetDatasetsByModelVersionAndName([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion ipCKBModelVersion, [In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// This method, GetDatasetsByFeatureDataset and GetAll all return ICKBDatasetCollection,
        /// the interface that CKBDatasetCollectionClass above implements, so their results are
        /// walked with Count and Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBDatasetCollection GetDatasetsByModelVersion([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion ipCKBModelVersion);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBDatasetCollection GetDatasetsByFeatureDataset([In, MarshalAs(UnmanagedType.Interface)] ICKBDataset ipCKBFeatureDataset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBDatasetCollection GetAll();
        /// <summary>
        /// By argument, the three delete methods mirror the lookups: a single dataset, a model
        /// version, or a feature dataset, each passed as an interface pointer, with nothing
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteDataset([In, MarshalAs(UnmanagedType.Interface)] ICKBDataset ipCKBDataset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteDatasetsByModelVersion([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion ipCKBModelVersion);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteDatasetsByFeatureDataset([In, MarshalAs(UnmanagedType.Interface)] ICKBDataset ipCKBFeatureDataset);
        /// <summary>
        /// This ICDBUpgrade binding takes no configuration keyword. It is the member reached when
        /// the object is typed as ICDBUpgrade, separate from the public five-argument Upgrade
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
