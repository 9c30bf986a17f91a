/*
 * Exposes a COM permission manager to .NET code. Constructing the class makes the runtime activate
 * the COM object named by the Guid attribute, and every member is an extern stub that the runtime
 * forwards to that object, so no logic runs in managed code. The members cover setup and teardown
 * (Initialize, Refresh, Reinitialize, Shutdown, Store, Cancel, Clear) and creating, upgrading and
 * removing tables in a production workspace. The rest look up, create and delete permissions by
 * user, entry or UID, and compare or upgrade a workspace. Strings cross the boundary as BSTRs and
 * objects as interface pointers, and sets of results come back as IPCatPermissionCollection.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach these
    /// members only through the four listed interfaces. FCanCreate marks the coclass as creatable
    /// with new.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("7254C4D6-9B51-4757-A1B6-CFDB4F9EEDF0"), ComImport]
    public class PCatPermissionManagerClass : IPCatPermissionManager, PCatPermissionManager, ICDBManager, ICDBUpgrade
    {
        /// <summary>
        /// Read-only; the BSTR the COM object returns is converted to a managed string on the way
        /// out.
        /// </summary>
        public virtual extern string ID
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        public virtual extern tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        public virtual extern string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        /// <summary>
        /// Store and Cancel take no arguments and return nothing. A failure from the COM call
        /// therefore reaches the caller as an exception translated from its error result, not as a
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        /// <summary>
        /// The environment object is passed to COM as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh([In] bool bRecycle);
        /// <summary>
        /// CreateTables and UpgradeTables share one signature: the target workspace, a
        /// configuration keyword string, and an IGPMessages object the COM side receives alongside
        /// them. RemoveTables drops the keyword argument.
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
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        public virtual extern string LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        public virtual extern bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        /// <summary>
        /// iUpgradeCount is an out parameter written by the COM call, so the caller must supply a
        /// variable that is assigned on return. The cdbVOCompare value comes back separately as the
        /// method result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);
        /// <summary>
        /// This public Upgrade takes a configuration keyword. The ICDBUpgrade.Upgrade at the end of
        /// the class does not, so a reference typed as ICDBUpgrade cannot reach this overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// These explicit implementations repeat the public members from ID through Clear. A call
        /// through an IPCatPermissionManager reference binds here, and a call on a class-typed
        /// reference binds to the public virtual members above. If a signature changes on one side,
        /// the other side and the interface must be changed to match, or the class no longer
        /// implements the interface.
        /// </summary>
        extern string IPCatPermissionManager.ID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern tagCDBVersionData IPCatPermissionManager.Version { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern string IPCatPermissionManager.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPCatPermissionManager.Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPCatPermissionManager.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPCatPermissionManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPCatPermissionManager.Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPCatPermissionManager.Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPCatPermissionManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPCatPermissionManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPCatPermissionManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPCatPermissionManager.Reinitialize();
        extern string IPCatPermissionManager.SolutionName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern string IPCatPermissionManager.LastMod { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern bool IPCatPermissionManager.IsEditable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPCatPermissionManager.Clear();

        /// <summary>
        /// IsAdministrator and the members after it have no explicit IPCatPermissionManager
        /// counterpart in this class. They are reached only through these public virtual
        /// declarations.
        /// </summary>
        public virtual extern bool IsAdministrator
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }

        /// <summary>
        /// Takes a permission level, an entry and a user, and returns the new permission as an
        /// interface pointer. Whether it is saved before Store is called is decided by the COM
        /// object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPCatPermission CreatePermission([In] pcatPermissionLevel ePermission, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry, [In, MarshalAs(UnmanagedType.Interface)] ICKBUser ipUser);
        /// <summary>
        /// Looks up one permission by a UID object, not by a string or integer key.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPCatPermission GetPermission([In, MarshalAs(UnmanagedType.Interface)] UID ipUID);
        /// <summary>
        /// Returns the whole set as a collection, which is read through its Count and Item members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPCatPermissionCollection GetAll();
        /// <summary>
        /// The single-result lookup takes the user first and then the entry. CreatePermission takes
        /// them in the opposite order, so arguments must not be swapped when code moves between the
        /// two.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPCatPermission GetPermissionByUserAndEntry([In, MarshalAs(UnmanagedType.Interface)] ICKBUser ipUser, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPCatPermissionCollection GetPermissionsByUser([In, MarshalAs(UnmanagedType.Interface)] ICKBUser ipUser);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPCatPermissionCollection GetPermissionsByEntry([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);
        /// <summary>
        /// The Recursive variants take the same arguments as their non-recursive counterparts but
        /// are separate COM methods. Which entries the recursion covers is decided entirely by the
        /// COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPCatPermission GetPermissionByUserAndEntryRecursive([In, MarshalAs(UnmanagedType.Interface)] ICKBUser ipUser, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPCatPermissionCollection GetPermissionsByEntryRecursive([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);
        /// <summary>
        /// The delete methods return nothing. The caller learns of a failure only through an
        /// exception raised from the COM error result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeletePermission([In, MarshalAs(UnmanagedType.Interface)] IPCatPermission ipPermission);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeletePermissionsByUser([In, MarshalAs(UnmanagedType.Interface)] ICKBUser ipUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeletePermissionsByEntry([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);

        /// <summary>
        /// Returns a productionUserPrivilege enum value from the COM object, with no managed-side
        /// mapping.
        /// </summary>
        public virtual extern productionUserPrivilege UserPrivilege
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        /// <summary>
        /// This explicit ICDBUpgrade.Upgrade has four parameters and no configuration keyword. It
        /// is marked InternalCall alone, without the MethodCodeType.Runtime setting used on the
        /// other members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
