/*
 * Wraps the COM coclass that manages catalog entry types. It receives an IProductEnvironment
 * through Initialize, then creates, finds, lists and deletes IPCatEntryType objects and stores or
 * cancels changes. It also creates, upgrades or removes the backing tables in a production
 * workspace. Lookups that yield several entry types return an IPCatEntryTypeCollection, read
 * through Count and Item. Every member is an extern InternalCall forwarded to the COM object, so
 * the wrapper keeps no state and any required call order rests with that object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    [Guid("415DA968-3379-4D75-9336-8AD81FD80477")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class PCatEntryTypeManagerClass : PCatEntryTypeManager, ICDBManager, IPCatEntryTypeManager, ICDBUpgrade
    {
        public virtual extern string ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        /// <summary>
        /// Version is a tagCDBVersionData struct, so the caller gets a copy. ID here is a BSTR
        /// string, unlike the UID an entry type's ID returns.
        /// </summary>
        public virtual extern tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }

        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
        }

        /// <summary>
        /// Store and Cancel take no arguments, so what they commit or discard is decided by state
        /// inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        /// <summary>
        /// Initialize is the only member that receives an IProductEnvironment; Shutdown and
        /// Reinitialize take no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] bool bRecycle);

        /// <summary>
        /// CreateTables and UpgradeTables share one signature: target workspace, a configuration
        /// keyword passed as a BSTR, and an IGPMessages interface pointer. RemoveTables below drops
        /// the keyword.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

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

        /// <summary>
        /// The wrapper never checks IsEditable before create or delete calls, so any refusal to
        /// edit happens inside the COM object.
        /// </summary>
        public virtual extern bool IsEditable
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// The explicit IPCatEntryTypeManager members repeat the sixteen public members above one
        /// for one, so calls through that interface end in the same COM object.
        /// </summary>
        extern string IPCatEntryTypeManager.ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern tagCDBVersionData IPCatEntryTypeManager.Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IPCatEntryTypeManager.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatEntryTypeManager.Store();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatEntryTypeManager.Cancel();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatEntryTypeManager.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatEntryTypeManager.Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatEntryTypeManager.Refresh([In] bool bRecycle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatEntryTypeManager.CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatEntryTypeManager.UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatEntryTypeManager.RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatEntryTypeManager.Reinitialize();

        extern string IPCatEntryTypeManager.SolutionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatEntryTypeManager.LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern bool IPCatEntryTypeManager.IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatEntryTypeManager.Clear();

        /// <summary>
        /// Takes a UID, the type an entry type's ID property returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntryType GetEntryType([In, MarshalAs(UnmanagedType.Interface)] UID pUID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntryTypeCollection GetAll();

        /// <summary>
        /// Both related lookups key on an IPCatClassVersion, the type held by an entry type's
        /// ClassVersion; the ByLevel form also takes a pcatEntryLevel, the type of EntryLevel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntryTypeCollection GetRelatedEntryTypes([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntryTypeCollection GetRelatedEntryTypesByLevel([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion, [In] pcatEntryLevel ePCatEntryLevel);

        /// <summary>
        /// The arguments line up by type with an entry type's Name, Description, EntryLevel and
        /// ClassVersion. There is no Alias parameter, so an alias is set afterwards through the
        /// returned object's Alias setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntryType CreateEntryType([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In] pcatEntryLevel ePCatEntryLevel, [In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion);

        /// <summary>
        /// Takes the entry type object itself, not its UID or name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteEntryType([In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType pPCatEntryType);

        /// <summary>
        /// Returns a cdbVOCompare value and writes iUpgradeCount through an out parameter, so the
        /// caller must supply a uint variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

        /// <summary>
        /// This public form takes bstrConfigKeyword between the workspace and the tool version
        /// manager, and an ITrackCancel last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeyword, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// The ICDBUpgrade form omits the configuration keyword, so callers holding that interface
        /// pass four arguments while callers holding the class pass five.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbUpgradeError ICDBUpgrade.Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
