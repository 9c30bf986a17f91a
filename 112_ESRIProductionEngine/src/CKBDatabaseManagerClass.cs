/*
 * Wraps a COM database manager object. Every member is an extern InternalCall, so the runtime
 * forwards each call to the COM object and keeps no managed state. Strings cross as BSTRs and
 * objects as interface pointers. The members create, list, fetch and delete databases, run setup
 * calls such as Initialize and Shutdown, create, upgrade and remove tables in a production
 * workspace, and compare or upgrade versions. Many ICKBDatabaseManager members exist twice, once
 * public and once explicit, so the reference type the caller holds decides which member is bound.
 */
namespace ESRI.Production.Engine {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.DataSourcesGDB;
    using ESRI.ArcGIS.Carto;
    
    
    /// <summary>
    /// FCanCreate marks the coclass as creatable in the type library. ClassInterfaceType.None
    /// generates no class interface, so COM clients reach the object only through the listed
    /// interfaces.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D5F8EFBC-CB25-4112-9DE9-8455C8A6392E")]
    public class CKBDatabaseManagerClass : CKBDatabaseManager, ICDBManager, ICDBUpgrade, ICKBDatabaseManager, IProductCleanup {
        
        /// <summary>
        /// Passes a name, a description, a connection type, an IPropertySet of connection settings
        /// and an ICKBFile to the COM object, and returns the new database as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBDatabase CreateDatabase([In()] [MarshalAs(UnmanagedType.BStr)] string sName, [In()] [MarshalAs(UnmanagedType.BStr)] string sDescription, [In()] ckbConnectionType eDatabaseType, [In()] [MarshalAs(UnmanagedType.Interface)] IPropertySet ipConnectionInfo, [In()] [MarshalAs(UnmanagedType.Interface)] ICKBFile ipDatabase);
        
        /// <summary>
        /// Returns the databases as an ICKBDatabaseCollection, whose Item and Count are themselves
        /// forwarded to COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBDatabaseCollection GetAll();
        
        public virtual extern string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        /// <summary>
        /// DeleteDatabaseByInstance below takes an IPCatInstance in place of the database object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteDatabase([In()] [MarshalAs(UnmanagedType.Interface)] ICKBDatabase ipCKBDatabase);
        
        /// <summary>
        /// Store and Cancel here serve calls made on a class-typed reference. Calls through
        /// ICKBDatabaseManager go to the explicit versions further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store();
        
        public virtual extern tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        
        /// <summary>
        /// Takes an ITrackCancel so the caller can follow or stop the work, and returns its result
        /// as an IBSTRArray of strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBSTRArray Cleanup([In()] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteDatabaseByInstance([In()] [MarshalAs(UnmanagedType.Interface)] IPCatInstance ipInstance);
        
        /// <summary>
        /// Looks up a database by its UID. GetDatabaseByInstance below looks one up from an
        /// IPCatInstance instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBDatabase GetDatabase([In()] [MarshalAs(UnmanagedType.Interface)] UID ipUID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In()] bool bRecycle);
        
        /// <summary>
        /// Receives the IProductEnvironment from the caller. The managed wrapper keeps nothing from
        /// it, since the whole call goes to COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        
        /// <summary>
        /// CreateTables, UpgradeTables and RemoveTables all act on an IProductionWorkspace and
        /// report through IGPMessages. Only create and upgrade also take a configuration keyword
        /// string, marshaled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateTables([In()] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In()] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpgradeTables([In()] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In()] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveTables([In()] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In()] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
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
        /// Returns a cdbVOCompare and writes iUpgradeCount through an out parameter, which the
        /// marshaler copies back once the COM call returns. bIsCKB is passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare Compare([In()] [MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In()] [MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In()] bool bIsCKB, out uint iUpgradeCount);
        
        /// <summary>
        /// This public Upgrade takes bstrConfigKeyword. The explicit ICDBUpgrade.Upgrade at the end
        /// does not, so a caller holding an ICDBUpgrade reference gets the four-argument form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([In()] [MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In()] [MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In()] bool bIsCKB, [In()] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBDatabase GetDatabaseByInstance([In()] [MarshalAs(UnmanagedType.Interface)] IPCatInstance ipInstance);
        
        /// <summary>
        /// From here on, the ICKBDatabaseManager members are implemented explicitly. A variable
        /// typed ICKBDatabaseManager binds to these, and a variable typed as the class binds to the
        /// public members above.
        /// </summary>
        extern string ICKBDatabaseManager.ID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Returns the tagCDBVersionData structure by value, marshaled from the COM result.
        /// </summary>
        extern tagCDBVersionData ICKBDatabaseManager.Version {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern string ICKBDatabaseManager.Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ICKBDatabaseManager.SolutionName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string ICKBDatabaseManager.LastMod {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only Boolean with no setter, so editability cannot be changed through this
        /// property.
        /// </summary>
        extern bool ICKBDatabaseManager.IsEditable {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Explicit Store and Cancel take no arguments, matching the public pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBDatabaseManager.Store();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBDatabaseManager.Cancel();
        
        /// <summary>
        /// Same parameter marshaling as the public Initialize, with the environment passed as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBDatabaseManager.Initialize([In()] [MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBDatabaseManager.Shutdown();
        
        /// <summary>
        /// The bRecycle flag is marshaled as a Boolean argument and its effect is decided on the
        /// COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBDatabaseManager.Refresh([In()] bool bRecycle);
        
        /// <summary>
        /// These three table operations repeat the public CreateTables, UpgradeTables and
        /// RemoveTables with identical parameters, including the configuration keyword BSTR for
        /// create and upgrade.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBDatabaseManager.CreateTables([In()] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In()] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBDatabaseManager.UpgradeTables([In()] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In()] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBDatabaseManager.RemoveTables([In()] [MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In()] [MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBDatabaseManager.Reinitialize();
        
        /// <summary>
        /// Explicit Clear, with no parameters and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICKBDatabaseManager.Clear();
        /// <summary>
        /// The only explicit ICDBUpgrade member. It leaves out the configuration keyword that the
        /// public Upgrade takes, and its attributes are written in a different order but apply the
        /// same In and interface marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
