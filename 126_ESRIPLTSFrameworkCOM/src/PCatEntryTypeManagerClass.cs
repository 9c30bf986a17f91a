/*
 * Binds a .NET class to the COM coclass named by the Guid attribute, so managed code can create
 * that object and call its methods for looking up, listing, creating and deleting entry types. No
 * member has a managed body: each extern InternalCall member is forwarded by the runtime to the
 * matching method on the native object, and a failing HRESULT surfaces as a .NET exception. The
 * lifecycle members appear twice, once as public virtual methods and once as explicit
 * IPCatEntryTypeManager implementations.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesGDB;
using stdole;

namespace ESRI.PLTS.Framework.COM {
    /// <summary>
    /// ComImport with this Guid makes constructing the class ask COM for the object with that
    /// CLSID. ClassInterfaceType.None means COM clients see the object only through its listed
    /// interfaces.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("415DA968-3379-4D75-9336-8AD81FD80477")]
    public class PCatEntryTypeManagerClass : PCatEntryTypeManager, ICDBManager, IPCatEntryTypeManager, ICDBUpgrade {
        /// <summary>
        /// Public virtual members serve any listed interface that declares a matching member and
        /// has no explicit implementation here. A call made through an IPCatEntryTypeManager
        /// reference lands instead on the explicit Store further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] bool bRecycle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// Explicit members are reachable only through an IPCatEntryTypeManager reference. ID, Name
        /// and LastMod have getters only and come back as BSTRs converted to managed strings.
        /// </summary>
        extern string IPCatEntryTypeManager.ID { [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)] get; }

        extern string IPCatEntryTypeManager.Name { [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)] get; }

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

        extern string IPCatEntryTypeManager.LastMod { [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)] get; }

        extern bool IPCatEntryTypeManager.IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPCatEntryTypeManager.Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntryType GetEntryType([MarshalAs(UnmanagedType.Interface), In] UID pUID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntryTypeCollection GetAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntryTypeCollection GetRelatedEntryTypes([MarshalAs(UnmanagedType.Interface), In] IPCatClassVersion pPCatClassVersion);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntryTypeCollection GetRelatedEntryTypesByLevel([MarshalAs(UnmanagedType.Interface), In] IPCatClassVersion pPCatClassVersion, [In] pcatEntryLevel ePCatEntryLevel);

        /// <summary>
        /// Name and description are marshalled as BSTRs, and the class version as a COM interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntryType CreateEntryType([MarshalAs(UnmanagedType.BStr), In] string sName, [MarshalAs(UnmanagedType.BStr), In] string sDescription, [In] pcatEntryLevel ePCatEntryLevel, [MarshalAs(UnmanagedType.Interface), In] IPCatClassVersion pPCatClassVersion);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteEntryType([MarshalAs(UnmanagedType.Interface), In] IPCatEntryType pPCatEntryType);

        /// <summary>
        /// The value the native method writes for iUpgradeCount is copied back to the caller when
        /// the call returns, next to the cdbVOCompare result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare Compare([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount);

        /// <summary>
        /// Takes the same workspace, tool-version manager and bIsCKB arguments as Compare, plus an
        /// ArcObjects ITrackCancel for progress and cancellation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([MarshalAs(UnmanagedType.Interface), In] IWorkspace pCKBWorkspace, [MarshalAs(UnmanagedType.Interface), In] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
