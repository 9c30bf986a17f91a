/*
 * Declares managed views of COM interfaces for a globe server, its tile cache and a cache-building
 * cooker, so .NET code can call native objects through runtime callable wrappers. Every interface
 * is IUnknown-based and marked ComImport, so the runtime reaches each member by vtable slot in
 * declaration order and turns a failed HRESULT into an exception. IGlobeServer2, 3 and 4 each
 * inherit the one before and redeclare every base member with new, in the same order, ahead of
 * anything they add, because a derived COM interface's slots must repeat the base layout. Strings
 * cross as BSTRs and object arguments as interface pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// The Guid is the interface ID used in QueryInterface when a wrapped object is cast to this
    /// type, so it must match the native definition exactly; FOleAutomation restricts signatures to
    /// Automation-compatible types.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("EBDA9E24-402C-49FD-9F6A-674EA3292129")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGlobeServerCache
    {
        /// <summary>
        /// A null geometry reference is sent as a null interface pointer; the layer ID is passed by
        /// value.
        /// </summary>
        void Invalidate([In] int LayerID, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry pDirtyArea);
    }

    /// <summary>
    /// Members occupy vtable slots in the order written, so inserting, removing or reordering any
    /// of them sends every later call to the wrong native entry point.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("A5E12264-B2D2-4E6C-AF14-EA09F870B3BB")]
    public interface IGlobeServerCooker
    {
        /// <summary>
        /// A managed null string becomes a null BSTR rather than an allocated one.
        /// </summary>
        void InitCooking([In, MarshalAs(UnmanagedType.BStr)] string serverName,
            [In, MarshalAs(UnmanagedType.BStr)] string serverObjectName);

        /// <summary>
        /// The enum is passed as its underlying integer, so its numeric values must agree with the
        /// native definition.
        /// </summary>
        void Update([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent,
            [In] esriGlobeCacheUpdateMode pUpdatemode);

        void RemoveTiles([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);

        void Cancel();

        /// <summary>
        /// With In and Out on ref parameters, the layer name and ID go to the callee and its values
        /// are copied back, while the progress value is only written by the callee; C# requires the
        /// caller to assign both ref arguments first.
        /// </summary>
        void GetStats([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string pLayerName, [In] [Out] ref int pLayerID,
            out double pProgressPercent);

        /// <summary>
        /// The int is passed by reference both ways, so after the call the caller's variable holds
        /// whatever the callee wrote.
        /// </summary>
        void GetThreadHandle([In] [Out] ref int pHandle);

        /// <summary>
        /// No value comes back through the signature; only a failing HRESULT surfaces, as an
        /// exception.
        /// </summary>
        void GetLastError();
    }

    /// <summary>
    /// Only mutators are declared; indexes are ints passed by value and each entry crosses as an
    /// IGlobeLegendInfo interface pointer.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("E75CCAA0-5016-4A4E-83BF-7EF313B8FB1D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGlobeLegendInfos
    {
        void Remove([In] int index);

        void RemoveAll();

        void Add([In] [MarshalAs(UnmanagedType.Interface)] IGlobeLegendInfo pLegendInfo);

        void Insert([In] int index, [In] [MarshalAs(UnmanagedType.Interface)] IGlobeLegendInfo pLegendInfo);
    }

    /// <summary>
    /// Base server interface; its slot order is the prefix each later IGlobeServer version repeats.
    /// </summary>
    [ComImport]
    [Guid("F44327EC-F03E-4F7A-8094-A5EAA0C15666")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGlobeServer
    {
        /// <summary>
        /// Calls on an IUnknown-based interface go through the vtable, so the DispId does not
        /// change how managed code reaches this getter.
        /// </summary>
        [DispId(1610678272)]
        float Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// IndexerName publishes the parameterized getter as a property named LayerCount, while C#
        /// callers still use indexer syntax, as in server[parentID].
        /// </summary>
        [IndexerName("LayerCount")]
        [DispId(1610678273)]
        int this[[In] int parentID]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// An indexed COM property appears as an explicit get_ method because C# allows only one
        /// indexer per type, and that one is LayerCount.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IGlobeLayerInfos get_LayerInfos([In] int parentID);

        [return: MarshalAs(UnmanagedType.Interface)]
        IGlobeLegendInfos GetLegendInfos([In] [MarshalAs(UnmanagedType.Interface)] ILongArray LayerIDs);

        /// <summary>
        /// Byte-array results here and below use the default array marshalling for COM interface
        /// methods, a SAFEARRAY converted to a managed byte[].
        /// </summary>
        byte[] GetConfig([In] int LayerID);

        byte[] GetMQT([In] int LayerID, [In] int face);

        byte[] GetConfiguration([In] int LayerID);

        /// <summary>
        /// The five ints are positional; swapping row and column still compiles but asks the native
        /// side for a different tile.
        /// </summary>
        byte[] GetTile([In] int LayerID, [In] int face, [In] int level, [In] int row, [In] int column);

        /// <summary>
        /// The requested IDs travel as an ILongArray interface pointer, not as a managed array.
        /// </summary>
        byte[] GetSymbols([In] int LayerID, [In] [MarshalAs(UnmanagedType.Interface)] ILongArray pSymbolIDs);

        byte[] GetTextures([In] int LayerID, [In] [MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs);

        byte[] GetAnimation();

        [return: MarshalAs(UnmanagedType.Interface)]
        IGlobeServerIdentifyResults Identify([In] int LayerID, [In] int oid,
            [In] [MarshalAs(UnmanagedType.Interface)] IGeometry searchShape);

        /// <summary>
        /// contains uses the default COM interop marshalling for bool, a VARIANT_BOOL.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IGlobeServerFindResults Find([In] int LayerID, [In] [MarshalAs(UnmanagedType.BStr)] string searchString,
            [In] bool contains, [In] [MarshalAs(UnmanagedType.BStr)] string searchFields);

        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVirtualCacheDirectory([In] int LayerID);

        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCacheName([In] int LayerID);
    }

    /// <summary>
    /// Repeats all IGlobeServer members with new in identical order so its vtable prefix matches
    /// the native layout, then appends one member.
    /// </summary>
    [ComImport]
    [Guid("2E39BD80-46E9-4291-B658-2ABBDAFC9FFA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeServer2 : IGlobeServer
    {
        [DispId(1610678272)]
        new float Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [IndexerName("LayerCount")]
        [DispId(1610678273)]
        new int this[[In] int parentID]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        new IGlobeLayerInfos get_LayerInfos([In] int parentID);

        [return: MarshalAs(UnmanagedType.Interface)]
        new IGlobeLegendInfos GetLegendInfos([In] [MarshalAs(UnmanagedType.Interface)] ILongArray LayerIDs);

        new byte[] GetConfig([In] int LayerID);

        new byte[] GetMQT([In] int LayerID, [In] int face);

        new byte[] GetConfiguration([In] int LayerID);

        new byte[] GetTile([In] int LayerID, [In] int face, [In] int level, [In] int row, [In] int column);

        new byte[] GetSymbols([In] int LayerID, [In] [MarshalAs(UnmanagedType.Interface)] ILongArray pSymbolIDs);

        new byte[] GetTextures([In] int LayerID, [In] [MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs);

        new byte[] GetAnimation();

        [return: MarshalAs(UnmanagedType.Interface)]
        new IGlobeServerIdentifyResults Identify([In] int LayerID, [In] int oid,
            [In] [MarshalAs(UnmanagedType.Interface)] IGeometry searchShape);

        [return: MarshalAs(UnmanagedType.Interface)]
        new IGlobeServerFindResults Find([In] int LayerID, [In] [MarshalAs(UnmanagedType.BStr)] string searchString,
            [In] bool contains, [In] [MarshalAs(UnmanagedType.BStr)] string searchFields);

        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetVirtualCacheDirectory([In] int LayerID);

        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetCacheName([In] int LayerID);

        /// <summary>
        /// The only member IGlobeServer2 adds; it must stay after the redeclared base members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ICacheControlInfo GetCacheControlInfo();
    }

    /// <summary>
    /// Same pattern one level deeper: every IGlobeServer2 member first, in the same order, then
    /// GetTexturesEx.
    /// </summary>
    [ComImport]
    [Guid("A0534365-9CCE-4E17-B70C-0D576CAFD05F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGlobeServer3 : IGlobeServer2
    {
        [DispId(1610678272)]
        new float Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [IndexerName("LayerCount")]
        [DispId(1610678273)]
        new int this[[In] int parentID]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        new IGlobeLayerInfos get_LayerInfos([In] int parentID);

        [return: MarshalAs(UnmanagedType.Interface)]
        new IGlobeLegendInfos GetLegendInfos([In] [MarshalAs(UnmanagedType.Interface)] ILongArray LayerIDs);

        new byte[] GetConfig([In] int LayerID);

        new byte[] GetMQT([In] int LayerID, [In] int face);

        new byte[] GetConfiguration([In] int LayerID);

        new byte[] GetTile([In] int LayerID, [In] int face, [In] int level, [In] int row, [In] int column);

        new byte[] GetSymbols([In] int LayerID, [In] [MarshalAs(UnmanagedType.Interface)] ILongArray pSymbolIDs);

        new byte[] GetTextures([In] int LayerID, [In] [MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs);

        new byte[] GetAnimation();

        [return: MarshalAs(UnmanagedType.Interface)]
        new IGlobeServerIdentifyResults Identify([In] int LayerID, [In] int oid,
            [In] [MarshalAs(UnmanagedType.Interface)] IGeometry searchShape);

        [return: MarshalAs(UnmanagedType.Interface)]
        new IGlobeServerFindResults Find([In] int LayerID, [In] [MarshalAs(UnmanagedType.BStr)] string searchString,
            [In] bool contains, [In] [MarshalAs(UnmanagedType.BStr)] string searchFields);

        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetVirtualCacheDirectory([In] int LayerID);

        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetCacheName([In] int LayerID);

        [return: MarshalAs(UnmanagedType.Interface)]
        new ICacheControlInfo GetCacheControlInfo();

        /// <summary>
        /// Takes the same layer ID and ILongArray of IDs as GetTextures, plus a bool flag
        /// marshalled as a VARIANT_BOOL.
        /// </summary>
        byte[] GetTexturesEx([In] int LayerID, [In] [MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs,
            [In] bool getDDT);
    }

    /// <summary>
    /// Redeclares exactly the IGlobeServer3 members and adds none, so it differs only by its Guid;
    /// casting a wrapper to it succeeds only when the native object answers QueryInterface for that
    /// ID.
    /// </summary>
    [ComImport]
    [Guid("0E2DE26A-4352-4176-A718-E19816CD86C5")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGlobeServer4 : IGlobeServer3
    {
        [DispId(1610678272)]
        new float Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [IndexerName("LayerCount")]
        [DispId(1610678273)]
        new int this[[In] int parentID]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        new IGlobeLayerInfos get_LayerInfos([In] int parentID);

        [return: MarshalAs(UnmanagedType.Interface)]
        new IGlobeLegendInfos GetLegendInfos([In] [MarshalAs(UnmanagedType.Interface)] ILongArray LayerIDs);

        new byte[] GetConfig([In] int LayerID);

        new byte[] GetMQT([In] int LayerID, [In] int face);

        new byte[] GetConfiguration([In] int LayerID);

        new byte[] GetTile([In] int LayerID, [In] int face, [In] int level, [In] int row, [In] int column);

        new byte[] GetSymbols([In] int LayerID, [In] [MarshalAs(UnmanagedType.Interface)] ILongArray pSymbolIDs);

        new byte[] GetTextures([In] int LayerID, [In] [MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs);

        new byte[] GetAnimation();

        [return: MarshalAs(UnmanagedType.Interface)]
        new IGlobeServerIdentifyResults Identify([In] int LayerID, [In] int oid,
            [In] [MarshalAs(UnmanagedType.Interface)] IGeometry searchShape);

        [return: MarshalAs(UnmanagedType.Interface)]
        new IGlobeServerFindResults Find([In] int LayerID, [In] [MarshalAs(UnmanagedType.BStr)] string searchString,
            [In] bool contains, [In] [MarshalAs(UnmanagedType.BStr)] string searchFields);

        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetVirtualCacheDirectory([In] int LayerID);

        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetCacheName([In] int LayerID);

        [return: MarshalAs(UnmanagedType.Interface)]
        new ICacheControlInfo GetCacheControlInfo();

        /// <summary>
        /// Final slot, matching IGlobeServer3's last member; any member added to this interface
        /// would have to follow it.
        /// </summary>
        new byte[] GetTexturesEx([In] int LayerID, [In] [MarshalAs(UnmanagedType.Interface)] ILongArray pTextureIDs,
            [In] bool getDDT);
    }
}
