/*
 * Declares three COM interfaces for custom objects: the object itself, a collection of them and a
 * manager. A custom object carries identity and audit strings plus four parts: an edit extension,
 * an implementer, an instance populator and a publisher. Only the publisher can be replaced after
 * creation. The manager has the same lifecycle and table-maintenance shape as the class-version
 * query manager. It creates custom objects from the four parts and a catalog class, and looks them
 * up or deletes them by UID or by class.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The vtable follows declaration order, so members must stay in sequence. EditExtension,
    /// Implementer and InstancePopulator are get-only and take one slot each, while Publisher takes
    /// two, getter then setter.
    /// </summary>
    [ComImport, Guid("0DC548C3-0E04-4469-9743-78FE3378923A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IPNCustomObject : ICDBObject
    {
        [DispId(0x60020000)]
        UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020001)]
        string Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020002)]
        string CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020003)]
        string Editor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020004)]
        string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Compares with another ICDBObject in native code. A failing HRESULT is raised as a
        /// COMException rather than returned as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// These four properties lack DispId and MarshalAs attributes, so their interface pointers
        /// use default COM interop marshalling.
        /// </summary>
        IPNEditObject EditExtension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        IPNImplementer Implementer { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        IPNInstancePopulator InstancePopulator { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Only the publisher has a setter, so it is the one part that can be swapped on an
        /// existing object through this interface.
        /// </summary>
        IPNPublisher Publisher { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Count reports the size, and Item fetches one custom object by its int index.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1EC25689-B682-463E-9AAF-0CE3F1B04859")]
    public interface IPNCustomObjectCollection : ICDBObjectCollection
    {
        [DispId(0x60020000)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPNCustomObject Item([In] int i);
    }

    /// <summary>
    /// Lifecycle, table and identity members come first, matching the class-version query manager,
    /// and the custom-object operations follow. The order is the vtable layout and must not change.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0F3A9D3D-768D-4D5A-AC04-58DEAB26F93B")]
    public interface IPNCustomObjectManager : ICDBManager
    {
        [DispId(0x60020000)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020001)]
        tagCDBVersionData Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60020002)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([MarshalAs(UnmanagedType.Interface), In] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateTables([MarshalAs(UnmanagedType.Interface), In] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reinitialize();

        [DispId(0x6002000c)]
        string SolutionName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60030000)]
        string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60030001)]
        bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// Bundles the edit extension, implementer, instance populator and publisher with a catalog
        /// class, and returns the new object as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPNCustomObject CreateCustomObject([In, MarshalAs(UnmanagedType.Interface)] IPNEditObject ipPNEditObject, [MarshalAs(UnmanagedType.Interface), In] IPNImplementer ipPNImplementer, [In, MarshalAs(UnmanagedType.Interface)] IPNInstancePopulator ipPNInstancePopulator, [In, MarshalAs(UnmanagedType.Interface)] IPNPublisher ipPNPublisher, [MarshalAs(UnmanagedType.Interface), In] IPCatClass ipPCatClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPNCustomObject GetCustomObject([MarshalAs(UnmanagedType.Interface), In] UID ipUID);
        /// <summary>
        /// Unlike the UID lookup, this one is keyed by catalog class, and it returns a single
        /// object rather than a collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPNCustomObject GetCustomObjectByClass([In, MarshalAs(UnmanagedType.Interface)] IPCatClass ipPCatClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPNCustomObjectCollection GetAll();
        /// <summary>
        /// Objects can be removed by reference or, with DeleteCustomObjectByClass, by catalog
        /// class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteCustomObject([In, MarshalAs(UnmanagedType.Interface)] IPNCustomObject ipPNCustomObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteCustomObjectByClass([In, MarshalAs(UnmanagedType.Interface)] IPCatClass ipPCatClass);
    }
}
