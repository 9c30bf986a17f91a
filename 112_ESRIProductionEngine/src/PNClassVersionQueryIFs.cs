/*
 * Declares two COM interfaces for managing class-version queries: a manager and a collection of
 * queries. The manager has a lifecycle (initialize against a product environment, refresh, store
 * or cancel, shut down) and maintains tables in a production workspace. It builds new queries from
 * SQL statements, catalog entry types and a class-version dataset relationship, finds them by UID,
 * instance, class version or types, and deletes them singly or by class version. Collections
 * expose only a count and indexed access.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declaration order sets each member's native vtable slot, so the general manager members at
    /// the top and the query-specific ones after them must keep this exact sequence.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("44E6F782-9A2A-4D08-9776-0A2B056D78C7")]
    public interface IPNClassVersionQueryManager : IPNQueryManager
    {
        [DispId(0x60020000)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The version comes back as a tagCDBVersionData structure marshalled by value, with no
        /// interface pointer involved.
        /// </summary>
        [DispId(0x60020001)]
        tagCDBVersionData Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60020002)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool bRecycle);
        /// <summary>
        /// CreateTables, UpgradeTables and RemoveTables act on the given production workspace and
        /// report through the supplied geoprocessing message list. The first two also pass
        /// configuration keywords as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [MarshalAs(UnmanagedType.Interface), In] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [MarshalAs(UnmanagedType.Interface), In] IGPMessages ipGPMessages);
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
        /// Takes both a new and an old SQL statement alongside the four catalog entry types and the
        /// dataset relationship, and returns the created query as an interface pointer. A failing
        /// HRESULT surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPNClassVersionQuery CreateClassVersionQuery([MarshalAs(UnmanagedType.Interface), In] IPLTSSQLStatement pPLTSSQLStatement, [In, MarshalAs(UnmanagedType.Interface)] IPLTSSQLStatement pOldPLTSSQLStatement, [MarshalAs(UnmanagedType.Interface), In] IPCatEntryType ipSeriesType, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType ipProductType, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType ipInstanceType, [MarshalAs(UnmanagedType.Interface), In] IPCatEntryType ipAOIType, [In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersionDatasetRelationship ipClassVersionDataset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPNClassVersionQuery GetClassVersionQuery([In, MarshalAs(UnmanagedType.Interface)] UID ipUID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPNClassVersionQueryCollection GetAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteClassVersionQuery([In, MarshalAs(UnmanagedType.Interface)] IPNClassVersionQuery ipClassVersionQuery);
        /// <summary>
        /// Narrows the lookup to queries for a given catalog instance and class version.
        /// GetClassVersionQueriesByClassVersion below matches on class version alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPNClassVersionQueryCollection GetClassVersionQueriesByInstance([MarshalAs(UnmanagedType.Interface), In] IPCatInstance ipInstance, [In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion ipClassVersion);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPNClassVersionQueryCollection GetClassVersionQueriesByClassVersion([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion ipClassVersion);
        /// <summary>
        /// Removes in one call every query the native side associates with the class version,
        /// unlike DeleteClassVersionQuery, which takes a single query object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteClassVersionQueriesByClassVersion([MarshalAs(UnmanagedType.Interface), In] IPCatClassVersion ipClassVersion);
        /// <summary>
        /// Looks queries up by the same four entry types that CreateClassVersionQuery accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPNClassVersionQueryCollection GetClassVersionQueriesByTypes([MarshalAs(UnmanagedType.Interface), In] IPCatEntryType ipSeriesType, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType ipProductType, [MarshalAs(UnmanagedType.Interface), In] IPCatEntryType ipInstanceType, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType ipAOIType);
    }

    /// <summary>
    /// Read-only view onto a set of class-version queries: Count gives the size, and Item returns
    /// one query by its int index, typed as IPNClassVersionQuery.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3721B487-1F64-41FC-B58A-353F35A82880"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IPNClassVersionQueryCollection : ICDBObjectCollection
    {
        [DispId(0x60020000)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPNClassVersionQuery Item([In] int lIndex);
    }
}
