using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.Production.Engine
{
    // Summary:
    //     CDRInstanceManager class
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("93262D26-285A-4623-82D0-535558821B76")]
    [ComImport]
    public class CDRInstanceManagerClass : CDRInstanceManager, ICDBManager, ICDRInstanceManager, ICDBUpgrade
    {
        // Summary:
        //     ID retrieval based on interface ICDRInstanceManager.
        public virtual extern string ID
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
        }

        // Summary:
        //     Version retrieval based on interface ICDRInstanceManager.
        public virtual extern tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
        }

        // Summary:
        //     Name retrieval based on interface ICDRInstanceManager.
        public virtual extern string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
        }

        // Summary:
        //     Stores the changes of the instance managed.
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern void Store();

        // Summary:
        //     Cancels the changes of the instance managed.
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern void Cancel();

        // Summary:
        //     Initializes  the instance manager. If the instance manager cannot be initialized
        //     due to the fact that a system table does not exist, then it should return LEC_TABLE_DOES_NOT_EXIST.
        //
        // Parameters:
        //   pProductEnvironment:
        //     Input ProductEnvironment (IN)
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern void Initialize([In]
[MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

        // Summary:
        //     Deinitializes this instance manager.
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern void Shutdown();

        // Summary:
        //     Reloads user data.
        //
        // Parameters:
        //   bRecycle:
        //     Input Indicates whether the refresh should recycle the underlying connection
        //     to the database to force the evaluation of authentication information.(IN)
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern void Refresh([In]
bool bRecycle);

        // Summary:
        //     Creates the system tables needed by this manager.
        //
        // Parameters:
        //   ipProductionWorkspace:
        //     Input Production workspace (IN)
        //
        //   bstrConfigKeywords:
        //     Input Configuration keyword (IN)
        //
        //   ipGPMessages:
        //     Input Optional IGPMessages (IN)
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern void CreateTables([In]
[MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In]
[MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In]
[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

        // Summary:
        //     Upgrades the system tables to the latest verment needed by this instance manager.
        //
        // Parameters:
        //   ipProductionWorkspace:
        //     Input Production workspace (IN)
        //
        //   bstrConfigKeywords:
        //     Input Configuration keyword (IN)
        //
        //   ipGPMessages:
        //     Input Optional IGPMessages (IN)
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern void UpgradeTables([In]
[MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In]
[MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In]
[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

        // Summary:
        //     Removes the system tables needed by this instance manager.
        //
        // Parameters:
        //   ipProductionWorkspace:
        //     Input Production workspace (IN)
        //
        //   ipGPMessages:
        //     Input Optional IGPMessages (IN)
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern void RemoveTables([In]
[MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In]
[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

        // Summary:
        //     Resets the instance manager to handle new set of instance information.
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern void Reinitialize();

        // Summary:
        //     SolutionName retrieval based on interface ICDRInstanceManager.
        public virtual extern string SolutionName
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
        }

        // Summary:
        //     LastMod retrieval based on interface ICDRInstanceManager.
        public virtual extern string LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
        }

        // Summary:
        //     IsEditable retrieval based on interface ICDRInstanceManager.
        public virtual extern bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
        }

        // Summary:
        //     Clear all information saved in the manager,
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern void Clear();

        // Summary:
        //     ID retrieval based on interface ICDRInstanceManager.
        extern string ICDRInstanceManager.ID
        {
            // The getter returns the same value as the public get_ID; both bind to one native
            // slot, so callers through ICDRInstanceManager and through the class see the same
            // string, marshalled as a BSTR that the runtime frees after copying it into a managed
            // string.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]get;
        }

        // Summary:
        //     Version retrieval based on interface ICDRInstanceManager.
        extern tagCDBVersionData ICDRInstanceManager.Version
        {
            // The version comes back as the tagCDBVersionData struct by value, so the caller gets
            // a copy; changing its fields does not change the version held by the manager.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]get;
        }

        // Summary:
        //     Name retrieval based on interface ICDRInstanceManager.
        extern string ICDRInstanceManager.Name
        {
            // Name is marshalled as a BSTR like ID; a null BSTR from the native side arrives as a
            // null string, so callers that concatenate or compare the name should allow for null.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]get;
        }

        // Summary:
        //     Stores the changes of the instance managed.
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]extern void ICDRInstanceManager.Store();

        // Summary:
        //     Cancels the changes of the instance managed.
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]extern void ICDRInstanceManager.Cancel();

        // Summary:
        //     Initializes  the instance manager. If the instance manager cannot be initialized
        //     due to the fact that a system table does not exist, then it should return LEC_TABLE_DOES_NOT_EXIST.
        //
        // Parameters:
        //   pProductEnvironment:
        //     Input ProductEnvironment (IN)
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]extern void ICDRInstanceManager.Initialize([In]
[MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

        // Summary:
        //     Deinitializes this instance manager.
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]extern void ICDRInstanceManager.Shutdown();

        // Summary:
        //     Reloads user data.
        //
        // Parameters:
        //   bRecycle:
        //     Input Indicates whether the refresh should recycle the underlying connection
        //     to the database to force the evaluation of authentication information.(IN)
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]extern void ICDRInstanceManager.Refresh([In]
bool bRecycle);

        // Summary:
        //     Creates the system tables needed by this manager.
        //
        // Parameters:
        //   ipProductionWorkspace:
        //     Input Production workspace (IN)
        //
        //   bstrConfigKeywords:
        //     Input Configuration keyword (IN)
        //
        //   ipGPMessages:
        //     Input Optional IGPMessages (IN)
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]extern void ICDRInstanceManager.CreateTables([In]
[MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In]
[MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In]
[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

        // Summary:
        //     Upgrades the system tables to the latest verment needed by this instance manager.
        //
        // Parameters:
        //   ipProductionWorkspace:
        //     Input Production workspace (IN)
        //
        //   bstrConfigKeywords:
        //     Input Configuration keyword (IN)
        //
        //   ipGPMessages:
        //     Input Optional IGPMessages (IN)
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]extern void ICDRInstanceManager.UpgradeTables([In]
[MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In]
[MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In]
[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

        // Summary:
        //     Removes the system tables needed by this instance manager.
        //
        // Parameters:
        //   ipProductionWorkspace:
        //     Input Production workspace (IN)
        //
        //   ipGPMessages:
        //     Input Optional IGPMessages (IN)
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]extern void ICDRInstanceManager.RemoveTables([In]
[MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In]
[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);

        // Summary:
        //     Resets the instance manager to handle new set of instance information.
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]extern void ICDRInstanceManager.Reinitialize();

        // Summary:
        //     SolutionName retrieval based on interface ICDRInstanceManager.
        extern string ICDRInstanceManager.SolutionName
        {
            // SolutionName is read through the interface with the same BStr marshalling as the
            // public get_SolutionName, and the two must keep matching attributes or the interface
            // call and the class call would marshal the value differently.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]get;
        }

        // Summary:
        //     LastMod retrieval based on interface ICDRInstanceManager.
        extern string ICDRInstanceManager.LastMod
        {
            // LastMod is returned as a string rather than a date, so any ordering or comparison of
            // modification times has to parse it; string comparison alone does not give time
            // order.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]get;
        }

        // Summary:
        //     IsEditable retrieval based on interface ICDRInstanceManager.
        extern bool ICDRInstanceManager.IsEditable
        {
            // IsEditable uses the default bool marshalling, a four-byte Win32 BOOL where any
            // non-zero value reads as true; adding a different MarshalAs here without changing the
            // native side would misread the result.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]get;
        }

        // Summary:
        //     Clear all information saved in the manager,
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]extern void ICDRInstanceManager.Clear();

        // Summary:
        //     Retrieves a single instance based on input esriSystem.UID.
        //
        // Parameters:
        //   ipUID:
        //     Input The ESRI.ArcGIS.esriSystem.UID that identifies an instance (IN)
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern ESRI.Production.Engine.ICDRInstance GetInstance([In]
[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID ipUID);

        // Summary:
        //     Retrieves all instances.
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern ESRI.Production.Engine.ICDRInstanceCollection GetAll();

        // Summary:
        //     Creates a new ESRI.Production.Engine.CDRInstance.
        //
        // Parameters:
        //   pPCatInstance:
        //     Input New PCatInstance (IN)
        //
        //   bHasData:
        //     Input Whether or not the new instance contains data (not just an empty table
        //     created by the new instance command) (IN)
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern ESRI.Production.Engine.ICDRInstance CreateInstance([In]
[MarshalAs(UnmanagedType.Interface)] IPCatInstance pPCatInstance, [In]
bool bHasData);

        // Summary:
        //     Determines whether a particular instance is maintained.
        //
        // Parameters:
        //   pPCatInstance:
        //     Input PCatInstance (IN)
        //
        // Returns:
        //     Boolean
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern bool IsMaintained([In]
[MarshalAs(UnmanagedType.Interface)] IPCatInstance pPCatInstance);

        // Summary:
        //     Removes an instance together with all its associated records from the database.
        //
        // Parameters:
        //   pCDRInstance:
        //     Input ESRI.Production.Engine.CDRInstance to be removed (IN)
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern void DeleteInstance([In]
[MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.ICDRInstance pCDRInstance);

        // Summary:
        //     Compares the instance schema in the CKB with the schema expected by the current
        //     configuration.
        //
        // Parameters:
        //   pCKBWorkspace:
        //     Input CKB or Umbrella workspace (IN)
        //
        //   pCDBToolVersionManager:
        //     Input Optional tool version mgr (IN)
        //
        //   bIsCKB:
        //     Input Whether or not this is a CKB (IN)
        //
        //   iUpgradeCount:
        //     Output The number of upgradable instances (Out)
        //
        // Returns:
        //     cdbVOCompare
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern cdbVOCompare Compare([In]
[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In]
[MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In]
bool bIsCKB, out uint iUpgradeCount);

        // Summary:
        //     Upgrades all instance names in the CKB to the latest version of names expected.
        //
        // Parameters:
        //   bIsCKB:
        //     Input Whether or not this is a CKB (IN)
        //
        //   pCKBWorkspace:
        //     Input CKB or Umbrella workspace in which to upgrade VOs (IN)
        //
        //   bstrConfigKeyword:
        //     Input Not used (IN)
        //
        //   pCDBToolVersionManager:
        //     Input Optional ICDBToolVersionManager (IN)
        //
        //   pTrackCancel:
        //     Input Optional ESRI.ArcGIS.esriSystem.ITrackCancel (IN)
        //
        // Returns:
        //     cdbUpgradeError
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern cdbUpgradeError Upgrade([In]
[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In]
[MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In]
[MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In]
bool bIsCKB, [In]
[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
