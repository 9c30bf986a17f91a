/*
 * Declares .NET views of native COM interfaces: a model-version manager, the model-version objects
 * it returns, a database object that hands out workspaces, and two indexed collections over those
 * objects. Each interface is bound to its native counterpart by its GUID and called through its
 * IUnknown vtable, so the runtime maps each member to a slot by its declared position. The manager
 * returns the version and collection types declared here, each collection yields items through
 * Count and Item, and database objects return IWorkspace instances.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// For a ComImport interface, member order is vtable order, and slots of the base interface
    /// must also be declared here because interop does not lay them out for a derived interface.
    /// Inserting, removing or reordering a member shifts every later slot, so calls would land on
    /// the wrong native method.
    /// </summary>
    [ComImport, Guid("A0210D05-C8D3-4CA0-B3FC-38DC758C46F5"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICDRModelVersionManager : ICDBManager
    {
        /// <summary>
        /// The getter receives a native BSTR, which the runtime converts to a managed string and
        /// then frees. DispId only records the dispatch identifier, because calls through this
        /// IUnknown interface are made by slot position.
        /// </summary>
        [DispId(0x60010000)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010001)]
        tagCDBVersionData Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010002)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from any of these calls is thrown as an
        /// exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
        /// <summary>
        /// A bool on a COM interface marshals by default as VARIANT_BOOL, so true crosses as -1 and
        /// false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool bRecycle);
        /// <summary>
        /// CreateTables, UpgradeTables and RemoveTables all take a production workspace and an
        /// IGPMessages object, and only the first two also take configuration keywords. The three
        /// must keep this order in the vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reinitialize();
        [DispId(0x6001000C)]
        string SolutionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020000)]
        string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020001)]
        bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, and a null
        /// native pointer comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        ICDRModelVersion GetModelVersion([In, MarshalAs(UnmanagedType.Interface)] UID ipUID);
        /// <summary>
        /// The returned collection is read through its Count and Item members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        ICDRModelVersionCollection GetAll();
        /// <summary>
        /// IsSupported, in the next slot, takes the same ICKBModelVersion argument that
        /// CreateModelVersion does.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)]
        ICDRModelVersion CreateModelVersion([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsSupported([In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion pCKBModelVersion);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteModelVersion([In, MarshalAs(UnmanagedType.Interface)] ICDRModelVersion pCDRModelVersion);
        /// <summary>
        /// Both this method and GetModelVersion take a UID, so the compiler cannot catch a swap
        /// between them; each must stay in its own slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        ICDRModelVersion GetModelVersionById([In, MarshalAs(UnmanagedType.Interface)] UID ipModelVersionID);
    }

    /// <summary>
    /// Count and Item are the only members declared, and they are bound by position like the other
    /// interfaces.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), Guid("4BF47E51-6BCC-401F-84F2-7C4F7FBD7546")]
    public interface ICDRModelVersionCollection : ICDBObjectCollection
    {
        [DispId(0x60010000)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The index crosses as a 32-bit integer, and each returned item is wrapped as
        /// ICDRModelVersion.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)]
        ICDRModelVersion Item([In] int lIndex);
    }

    /// <summary>
    /// ID and ModelVersionID are separate slots that both return a UID, so they must not be merged
    /// or swapped.
    /// </summary>
    [ComImport, Guid("F3C9B195-8E99-485D-9E38-82D6DC6633BA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICDRModelVersion : ICDBObject
    {
        [DispId(0x60010000)]
        UID ID { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010001)]
        string Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010002)]
        string CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010003)]
        string Editor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010004)]
        string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// A property with both accessors takes two consecutive slots, getter first and then
        /// setter. DisplayName follows the same layout.
        /// </summary>
        [DispId(0x60020000)]
        bool IsCurrentModelVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60020002)]
        UID ModelVersionID { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020003)]
        string DisplayName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The result is the cdbVOCompare enum, which crosses the boundary as its underlying
        /// integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        cdbVOCompare CompareTo([In, MarshalAs(UnmanagedType.Interface)] ICDRModelVersion pCDRModelVersion);
    }

    /// <summary>
    /// The identity, naming and connection members are declared here in vtable order, followed by
    /// the workspace methods.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), Guid("F144CFEC-4A2A-4C45-A4F5-E7DF5D559F2A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICKBDatabase : ICDBNamedObject
    {
        [DispId(0x60010000)]
        UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010001)]
        string Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010002)]
        string CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010003)]
        string Editor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010004)]
        string LastMod { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020001)]
        string Alias { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020003)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The database type crosses as the ckbConnectionType enum's integer value, in both
        /// directions.
        /// </summary>
        [DispId(0x60030000)]
        ckbConnectionType DatabaseType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The setter passes an IPropertySet pointer, so the native object receives an interface
        /// reference rather than a managed copy of the set.
        /// </summary>
        [DispId(0x60030002)]
        IPropertySet ConnectionInfo { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60030004)]
        ICKBFile Database { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The location goes in as a BSTR, and the mounted location comes back through an out BSTR,
        /// which the runtime converts to a string and frees. The bool result marshals as
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsWorkspacePresent([In, MarshalAs(UnmanagedType.BStr)] string sLocation, [MarshalAs(UnmanagedType.BStr)] out string sMountedLocation);
        /// <summary>
        /// bCheckout, the IPCatEntry and the ITrackCancel are passed straight to the native side,
        /// and the workspace comes back as an IWorkspace wrapper. CheckinWorkspace takes the same
        /// IPCatEntry and ITrackCancel types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IWorkspace GetWorkspace([In, MarshalAs(UnmanagedType.BStr)] string sLocation, [In] bool bCheckout, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipRelatedEntry, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CheckinWorkspace([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipRelatedEntry, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
    }

    /// <summary>
    /// Like ICDRModelVersionCollection, this collection declares only Count and Item, and each item
    /// is typed as ICKBDatabase.
    /// </summary>
    [ComImport, Guid("A0283CAC-0DC7-41FE-80C0-555434002832"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBDatabaseCollection : ICDBObjectCollection
    {
        [DispId(0x60010000)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)]
        ICKBDatabase Item([In] int lIndex);
    }
}
