/*
 * Declares managed views of native COM interfaces: collections of map-server results, legend
 * parts, rows, relationships, bookmarks and hyperlinks; a layer bound to a map server or a local
 * document; map surrounds and their events; and table metadata. None of these types contains code
 * of its own. Each call is dispatched by slot position in the native object's IUnknown-based
 * vtable, so the order of members in every interface must match the native layout. The Guid
 * attributes give each interface the identity used to query the native object for it. Strings
 * cross the boundary as BSTRs and object arguments as interface pointers.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;


namespace ESRI.ArcGIS.Carto
{
    #region Interfaces
    /// <summary>
    /// Calls go through the vtable rather than IDispatch, so Remove, RemoveAll, Add and Insert must
    /// stay in this exact order; swapping two lines would make each call run the other native
    /// method.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)] [Guid("531780B5-8B37-440E-A305-D27B960C75B7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapServerIdentifyResults
    {
        void Remove(int Index);
        void RemoveAll();
        void Add([MarshalAs(UnmanagedType.Interface)] IMapServerIdentifyResult identifyResult);
        /// <summary>
        /// Insert places the result at Index, while Add takes no position at all.
        /// </summary>
        void Insert(int Index, [MarshalAs(UnmanagedType.Interface)] IMapServerIdentifyResult identifyResult);
    }

    /// <summary>
    /// The member order here fixes the vtable slots, so a new member may only be appended after
    /// ClearDrawCache.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation) ]
    [Guid("E9B56157-7EB7-4DB3-9958-AFBF3B5E1470")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapServerLayer
    {
        /// <summary>
        /// Two ways to attach the layer: by document location plus map name here, or by server
        /// object name plus map name in ServerConnect.
        /// </summary>
        void LocalConnect([MarshalAs(UnmanagedType.BStr)] string docLocation, [MarshalAs(UnmanagedType.BStr)] string MapName);
        void ServerConnect([MarshalAs(UnmanagedType.Interface)] IAGSServerObjectName soName, [MarshalAs(UnmanagedType.BStr)] string MapName);
        /// <summary>
        /// All three values come back through out parameters; the interop marshaler turns each
        /// returned BSTR into a managed string and releases the native copy.
        /// </summary>
        void GetConnectionInfo([MarshalAs(UnmanagedType.Interface)] out IAGSServerObjectName soName, [MarshalAs(UnmanagedType.BStr)] out string docLocation, [MarshalAs(UnmanagedType.BStr)] out string MapName);
        void ClearDrawCache();
    }
    /// <exclude />
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("1707D0E5-60C5-494C-A283-9B7DE5D9E6EC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapServerLegendClasses
    {
        void Remove(int Index);
        void RemoveAll();
        void Add([MarshalAs(UnmanagedType.Interface)] IMapServerLegendClass LegendClass);
        void Insert(int Index, [MarshalAs(UnmanagedType.Interface)] IMapServerLegendClass LegendClass);
        /// <summary>
        /// Count and get_Element together give indexed read access. The getter is declared as a
        /// plain method, so C# callers call get_Element(i) directly rather than through an indexer.
        /// </summary>
        int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapServerLegendClass get_Element([System.Runtime.InteropServices.In] int Index);
    }
    /// <exclude />
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("6644F471-0AE8-4089-B158-48CF99A23F65")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapServerLegendGroups
    {
        void Remove(int Index);
        void RemoveAll();
        void Add([MarshalAs(UnmanagedType.Interface)] IMapServerLegendGroup group);
        void Insert(int Index, [MarshalAs(UnmanagedType.Interface)] IMapServerLegendGroup group);
        /// <summary>
        /// Same read pattern as the legend class collection: read Count, then fetch each group with
        /// get_Element.
        /// </summary>
        int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapServerLegendGroup get_Element([System.Runtime.InteropServices.In] int Index);
    }
    /// <exclude />
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("DFCFDC82-AF78-49BF-9F48-272730AE82FF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapServerLegendInfos
    {
        void Remove(int Index);
        void RemoveAll();
        void Add([MarshalAs(UnmanagedType.Interface)] IMapServerLegendInfo info);
        void Insert(int Index, [MarshalAs(UnmanagedType.Interface)] IMapServerLegendInfo info);
        /// <summary>
        /// Count and get_Element let callers walk the legend infos one index at a time.
        /// </summary>
        int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapServerLegendInfo get_Element([System.Runtime.InteropServices.In] int Index);
    }
    /// <exclude />
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("DF17E39A-1358-485B-B88C-BF7BB374818E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapServerRelationships
    {
        void Remove(int Index);
        void RemoveAll();
        void Add([MarshalAs(UnmanagedType.Interface)] IMapServerRelationship rel);
        /// <summary>
        /// Insert and Add have different parameter names, but at this boundary only position and
        /// type matter, so the call binds the same way.
        /// </summary>
        void Insert(int Index, [MarshalAs(UnmanagedType.Interface)] IMapServerRelationship Row);
    }
    /// <exclude />
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("9CDB4E10-7F88-4A14-BED3-E4944DFBF7E7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapServerRows
    {
        void Remove(int Index);
        void RemoveAll();
        void Add([MarshalAs(UnmanagedType.Interface)] IMapServerRow Row);
        void Insert(int Index, [MarshalAs(UnmanagedType.Interface)] IMapServerRow Row);
    }
    /// <summary>
    /// Its methods are plain vtable calls, so argument types and order must match the native
    /// signatures exactly.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation) ]
    [Guid("FE3115E9-ED6C-11D0-8683-0000F8751720")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapSurround
    {
        /// <summary>
        /// Both envelopes are passed as interface pointers, so the native side works on the
        /// caller's objects rather than on marshaled copies.
        /// </summary>
        void QueryBounds([MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface)] IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] IEnvelope newBounds);
        /// <summary>
        /// The changed flag comes back as an out value, so the caller can tell whether fitting to
        /// Bounds had any effect.
        /// </summary>
        void FitToBounds([MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds, out bool changed);
        void DelayEvents(bool delay);
        void Refresh();
        /// <summary>
        /// The ITrackCancel argument is passed through so the native drawing code can be
        /// interrupted while it runs.
        /// </summary>
        void Draw([MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
        /// <summary>
        /// The setter's parameter is marked In, so the interface pointer is passed one way into the
        /// native object and nothing is marshaled back.
        /// </summary>
        IMap Map { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
    /// <summary>
    /// This is the source interface for surround notifications; a sink implements these three
    /// methods in this order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("0DCA8F87-AFA7-11D2-87FB-0000F8751720")]
    public interface IMapSurroundEvents
    {
        void ContentsChanged();
        void BeforeDraw([MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        void AfterDraw([MarshalAs(UnmanagedType.Interface)] IDisplay Display);
    }

    /// <summary>
    /// Each of the three delegates below matches one method of IMapSurroundEvents in parameters and
    /// return type, so a managed handler can take that event's arguments unchanged.
    /// ComVisible(false) keeps the delegates out of COM's view.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMapSurroundEvents_AfterDrawEventHandler([MarshalAs(UnmanagedType.Interface)] IDisplay Display);

    [ComVisible(false)]
    public delegate void IMapSurroundEvents_BeforeDrawEventHandler([MarshalAs(UnmanagedType.Interface)] IDisplay Display);

    [ComVisible(false)]
    public delegate void IMapSurroundEvents_ContentsChangedEventHandler();

    /// <exclude />
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("E5D450FD-7430-4FA3-830B-1FE1D99FD217")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapServerBookmarks
    {
        void Remove(int Index);
        void RemoveAll();
        void Add([MarshalAs(UnmanagedType.Interface)] IMapServerBookmark bookmark);
        void Insert(int Index, [MarshalAs(UnmanagedType.Interface)] IMapServerBookmark bookmark);
    }
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("A2BF2FDC-3B52-42C4-B4BD-2AE828D14AB7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapServerHyperlinks
    {
        void Remove(int Index);
        void RemoveAll();
        void Add([MarshalAs(UnmanagedType.Interface)] IMapServerHyperlink Link);
        void Insert(int Index, [MarshalAs(UnmanagedType.Interface)] IMapServerHyperlink Link);
    }
    /// <exclude />
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("D624AD5E-AC10-42BC-8177-324105923C7E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapServerFindResults
    {
        void Remove(int Index);
        void RemoveAll();
        void Add([MarshalAs(UnmanagedType.Interface)] IMapServerFindResult findResult);
        void Insert(int Index, [MarshalAs(UnmanagedType.Interface)] IMapServerFindResult findResult);
    }

    /// <summary>
    /// Every member of this interface is read-only. The DispId values rise by one per member in
    /// declaration order, which keeps them in step with the vtable slots.
    /// </summary>
    [ComImport]
    [Guid("2A3BAAEA-F8FF-4BF2-9515-D64077644AA2")] [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapTableInfo2
    {
        [DispId(1610678272)]
        int ID{get;}

        [DispId(1610678273)]
        string Name{[return: MarshalAs(UnmanagedType.BStr)] get;}

        [DispId(1610678274)]
        IFields Fields{[return: MarshalAs(UnmanagedType.Interface)] get;}

        [DispId(1610678275)]
        ESRI.ArcGIS.Carto.IRelateInfos RelateInfos{[return: MarshalAs(UnmanagedType.Interface)] get;}

        /// <summary>
        /// A bool crossing this IUnknown interface uses the default marshaling for bool rather than
        /// a VARIANT_BOOL conversion, because no MarshalAs is given.
        /// </summary>
        [DispId(1610678276)]
        bool HasAttachments{get;}

        /// <summary>
        /// The popup type comes back as an enum value defined in this namespace.
        /// </summary>
        [DispId(1610678277)]
        ESRI.ArcGIS.Carto.esriServerHTMLPopupType HTMLPopupType{get;}

        [DispId(1610678278)]
        string DisplayField{[return: MarshalAs(UnmanagedType.BStr)] get;}

        [DispId(1610678279)]
        string OIDFieldName{[return: MarshalAs(UnmanagedType.BStr)] get;}

        [DispId(1610678280)]
        bool HasSubtype{get;}

        /// <summary>
        /// Unlike the other members, the definition expression is returned through an out BSTR
        /// parameter of a method rather than as a property, so callers must supply a variable to
        /// receive it.
        /// </summary>
        void DefinitionExpression([MarshalAs(UnmanagedType.BStr)] out string DefinitionExpression);
    }
    #endregion
}
