/*
 * Exposes a COM replication history manager to .NET with no managed code of its own. Each extern
 * member is marked InternalCall with MethodCodeType.Runtime, so the runtime forwards the call to
 * the COM object created from the Guid below. Most operations appear twice: once as a public
 * virtual member and once as an explicit IPNReplicationHistoryManager implementation, so they can
 * be called through a class reference or through that interface. Strings cross as BSTRs and object
 * arguments as COM interface pointers. Table creation, upgrade and removal act on an
 * IProductionWorkspace and report into an IGPMessages sink.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ComImport, this class identifier is what COM looks up when the class is constructed
    /// with new; construction fails if nothing is registered under it.
    /// </summary>
    [Guid("1A9D96DD-0263-4894-B6E6-3D145C4B98B2")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class PNReplicationHistoryManagerClass : IPNReplicationHistoryManager, PNReplicationHistoryManager, ICDBManager, ICDBUpgrade
    {
        /// <summary>
        /// bstrConfigKeywords is marshalled as a BSTR, so a null string reaches COM as a null BSTR
        /// rather than an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        /// <summary>
        /// The product environment goes to COM as an interface pointer; the explicit
        /// IPNReplicationHistoryManager.Initialize further down has the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        /// <summary>
        /// Cancel, Clear, Shutdown and Store each come as an explicit interface member plus a
        /// public virtual member with the same empty signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNReplicationHistoryManager.Cancel();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNReplicationHistoryManager.Clear();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();

        /// <summary>
        /// Returns a cdbVOCompare value and assigns iUpgradeCount through the out parameter; the
        /// count is unsigned, so it cannot come back negative.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);
        /// <summary>
        /// sReplicaDate is passed as a string rather than a DateTime, so its text format is
        /// whatever the COM side parses; the new history comes back as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNReplicationHistory CreateReplicationHistory([In, MarshalAs(UnmanagedType.BStr)] string sReplicaName, [In, MarshalAs(UnmanagedType.BStr)] string sReplicaDate, [In, MarshalAs(UnmanagedType.Interface)] IPCatInstance ipPCatInstance, [In, MarshalAs(UnmanagedType.Interface)] ICKBFile ipFile, [In] int iGenerationNo);

        /// <summary>
        /// The three delete calls select by a GUID string, by catalog instance, or by one history
        /// object already in hand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteReplicationHistoriesByID([In, MarshalAs(UnmanagedType.BStr)] string bstrGUID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteReplicationHistoriesByInstance([In, MarshalAs(UnmanagedType.Interface)] IPCatInstance ipInstance);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteReplicationHistory([In, MarshalAs(UnmanagedType.Interface)] IPNReplicationHistory ipReplicationHistory);
        /// <summary>
        /// The collection getters each return an IPNReplicationHistoryCollection interface pointer:
        /// all histories, or those filtered by database file, by instance, or by instance and
        /// un-applied state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNReplicationHistoryCollection GetAll();
        /// <summary>
        /// Looks up a single history by its esriSystem UID rather than by a GUID string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNReplicationHistory GetReplicationHistory([In, MarshalAs(UnmanagedType.Interface)] UID ipUID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNReplicationHistoryCollection GetReplicationHistoriesByDatabaseFile([In, MarshalAs(UnmanagedType.Interface)] ICKBFile ipDatabaseFile);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNReplicationHistoryCollection GetReplicationHistoriesByInstance([In, MarshalAs(UnmanagedType.Interface)] IPCatInstance ipInstance);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNReplicationHistoryCollection GetUnAppliedReplicationHistoriesByInstance([In, MarshalAs(UnmanagedType.Interface)] IPCatInstance ipInstance);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNReplicationHistoryManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        /// <summary>
        /// bRecycle is the only input to Refresh; the public Refresh further down takes the same
        /// flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNReplicationHistoryManager.Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNReplicationHistoryManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        /// <summary>
        /// The interface form of UpgradeTables has the same three arguments as CreateTables;
        /// RemoveTables needs no configuration keyword.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNReplicationHistoryManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNReplicationHistoryManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNReplicationHistoryManager.Reinitialize();

        /// <summary>
        /// The metadata properties ID, Name, SolutionName and LastMod are read-only; each getter
        /// returns a BSTR that the marshaller converts to a managed string.
        /// </summary>
        public virtual extern string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// IsEditable has only a getter, so editability is decided entirely by the COM object.
        /// </summary>
        public virtual extern bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// These explicit interface properties repeat the public getters above for callers that
        /// hold the object as IPNReplicationHistoryManager.
        /// </summary>
        extern string IPNReplicationHistoryManager.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern bool IPNReplicationHistoryManager.IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        extern string IPNReplicationHistoryManager.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IPNReplicationHistoryManager.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IPNReplicationHistoryManager.SolutionName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Version returns the tagCDBVersionData structure by value, so changing the returned copy
        /// does not alter the manager.
        /// </summary>
        public virtual extern tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        extern tagCDBVersionData IPNReplicationHistoryManager.Version
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reinitialize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNReplicationHistoryManager.Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPNReplicationHistoryManager.Store();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Store();

        /// <summary>
        /// This Upgrade takes a configuration keyword and an ITrackCancel, and reports its outcome
        /// as a cdbUpgradeError value rather than through an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        /// <summary>
        /// The ICDBUpgrade form takes four arguments with no configuration keyword, so callers
        /// holding the object as ICDBUpgrade reach only this shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
