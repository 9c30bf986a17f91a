#pragma warning disable 1591

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{

    /// <summary>
    /// Vtable-bound rather than IDispatch-bound, so member order is the contract: BeginBuildCache
    /// takes the first slot after IUnknown's three and EndBuildCache the next, and reordering them
    /// would route each call to the wrong native method.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("C1BA2686-83AC-4D40-8BBB-548D3F220808")]
    public interface IMapEvents3
    {
        /// <summary>
        /// InternalCall marks the body as supplied by the runtime, which forwards the call with the
        /// map marshaled as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginBuildCache([In] [MarshalAs(UnmanagedType.Interface)] IMap Map);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndBuildCache([In] [MarshalAs(UnmanagedType.Interface)] IMap Map);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of any exported type library; its single IMap
    /// parameter mirrors BeginBuildCache.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMapEvents3_BeginBuildCacheEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IMap Map);

    [ComVisible(false)]
    public delegate void IMapEvents3_EndBuildCacheEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IMap Map);

    /// <summary>
    /// Carries an old and a new feature class in that order, so a handler can compare the two.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMapEvents_FeatureClassChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass oldClass, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass newClass);

    /// <summary>
    /// Same old-then-new ordering as the feature-class handler, here for geodatabase versions.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMapEvents_VersionChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IVersion oldVersion, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IVersion newVersion);

    /// <summary>
    /// Frame-level operations for a map: surround creation, locator rectangles, and the bound map
    /// and extent type.
    /// </summary>
    [ComImport]
    [Guid("9B00131B-9ED7-11D0-859E-0800091A2A72")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapFrame : IFrameElement
    {
        /// <summary>
        /// The class to instantiate is named by a UID, and the result comes back as a marshaled
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMapSurroundFrame CreateSurroundFrame([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID CLSID, [In] [MarshalAs(UnmanagedType.Interface)] IMapSurround optionalStyle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddLocatorRectangle([In] [MarshalAs(UnmanagedType.Interface)] ILocatorRectangle locator);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveLocatorRectangle([In] [MarshalAs(UnmanagedType.Interface)] ILocatorRectangle locator);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllLocatorRectangles();

        /// <summary>
        /// No range check happens in managed code; the index goes straight to the native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILocatorRectangle LocatorRectangle([In] int Index);
        /// <summary>
        /// The getter is declared before the setter, so the two accessors fill consecutive vtable
        /// slots in that order.
        /// </summary>
        IMap Map { get; set; }
        /// <summary>
        /// The enum crosses the boundary as its underlying integer value.
        /// </summary>
        esriExtentTypeEnum ExtentType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Editable list of frame descriptions: append with Add, place at a position with Insert, and
    /// drop one or all entries.
    /// </summary>
    [ComImport]
    [Guid("7ECDDCDE-6027-4547-B720-52794C52578C")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapFrameDescriptions
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] [MarshalAs(UnmanagedType.Interface)] IMapFrameDescription mapFrameDesc);

        /// <summary>
        /// Index comes before the item, matching the native parameter order; swapping them here
        /// would not compile-check against the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] IMapFrameDescription mapFrameDesc);
    }

    [ComImport]
    [Guid("FE3115EB-ED6C-11D0-8683-0000F8751720")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapFrameEvents
    {
        /// <summary>
        /// Takes no arguments, so a sink only learns that a resize happened, not the new size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MapFrameResized();
    }

    /// <summary>
    /// Parameterless to match MapFrameResized exactly.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMapFrameEvents_MapFrameResizedEventHandler();

    /// <summary>
    /// Grid members take the target frame explicitly rather than holding one, so the same grid
    /// object can be given different frames.
    /// </summary>
    [ComImport]
    [Guid("03762C8B-F4D0-11D1-ADE8-080009EC732A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapGrid
    {
        /// <summary>
        /// The four flags run left, top, right, bottom. Each is passed by reference both ways: C#
        /// requires the caller to initialize the variables, and the native results are copied back
        /// into them. In COM interop, bool marshals by default as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryLabelVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);

        /// <summary>
        /// Uses the same left, top, right, bottom order as the query, so values read by
        /// QueryLabelVisibility can be passed straight back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLabelVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTickVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);

        /// <summary>
        /// Sub-ticks have their own per-side flags, separate from the tick flags above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QuerySubTickVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSubTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaults([In] [MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GenerateGraphics([In] [MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In] [MarshalAs(UnmanagedType.Interface)] IGraphicsContainer GraphicsContainer);

        /// <summary>
        /// The device context travels as a 32-bit int, with ComAliasName recording its OLE_HANDLE
        /// type. pixelBounds is passed by reference but marked In only, so native changes to the
        /// rectangle are not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrepareForOutput([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] int Dpi, [In] ref ESRI.ArcGIS.esriSystem.tagRECT pixelBounds, [In] [MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
    }

    /// <summary>
    /// Border drawing receives both the frame geometry and the map geometry, so a border can relate
    /// page space to map space.
    /// </summary>
    [ComImport]
    [Guid("AC81ECF9-9EE4-11D2-AADF-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapGridBorder
    {
        /// <summary>
        /// The two IGeometry arguments share a type, so swapping frameGeometry and mapGeometry
        /// would compile and still be wrong.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry frameGeometry, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry mapGeometry);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("08E7D005-9AAE-11D2-AE7B-080009EC732A")]
    public interface IMapGrids
    {
        /// <summary>
        /// Grids are added and deleted by object reference, not by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddMapGrid([In] [MarshalAs(UnmanagedType.Interface)] IMapGrid MapGrid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteMapGrid([In] [MarshalAs(UnmanagedType.Interface)] IMapGrid MapGrid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearMapGrids();
    }

    /// <summary>
    /// Read-only view of a rendered image result. IMapImageEdit below declares setters under the
    /// same DispIds, one per property name.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("8A77BEA2-5541-4ADE-93BC-D5CBA56034C8")]
    public interface IMapImage : IImageResult
    {
        /// <summary>
        /// DispIds matter only to IDispatch callers; through this IUnknown interface, calls bind by
        /// vtable position.
        /// </summary>
        [DispId(1610678272)]
        byte[] MimeData
        {
            // With no MarshalAs, the byte array uses the default COM array marshaling, a
            // SAFEARRAY.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678273)]
        string URL
        {
            // BStr marshaling converts the native BSTR into a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678274)]
        int Height
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678275)]
        int Width
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Held as a double, so fractional DPI values survive the round trip.
        /// </summary>
        [DispId(1610678276)]
        double ReferenceDPI
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678277)]
        string MimeType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// The write side of IMapImage, with setters only. Unlike its neighbours it carries no
    /// TypeLibType attribute.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("074CA273-D7B9-4243-B537-E15B22CBDBD5")]
    public interface IMapImageEdit : IImageResultEdit
    {
        /// <summary>
        /// Its DispId equals the one on IMapImage.MimeData, tying the setter to the same property.
        /// </summary>
        [DispId(1610678272)]
        byte[] MimeData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610678273)]
        string URL
        {
            // The string is marshaled out as a BSTR for the native setter.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610678274)]
        int Height
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610678275)]
        int Width
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610678276)]
        double ReferenceDPI
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610678277)]
        string MimeType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Same Remove, RemoveAll, Add and Insert shape as IMapFrameDescriptions, but it holds
    /// IMapImage items.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("9685FAE8-74AA-4CD0-871C-2269DA8562B4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapImages
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] [MarshalAs(UnmanagedType.Interface)] IMapImage mapImg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] IMapImage mapImg);
    }

    /// <summary>
    /// Extends IMapSurround with bounds fitting, drawing and event control for an inset map.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("6DFAE8F1-ECAA-11D0-8682-0000F8751720")]
    public interface IMapInset : IMapSurround
    {
        /// <summary>
        /// newBounds has no direction attribute, so it goes in as an interface pointer; the caller
        /// supplies the envelope object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryBounds([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope newBounds);

        /// <summary>
        /// The changed flag is an out parameter, so the caller needs no initial value, and it
        /// reports whether fitting altered anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FitToBounds([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds, out bool changed);

        /// <summary>
        /// A single bool switches event delay on or off; pairing true with a later false is left to
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelayEvents([In] bool delay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();

        /// <summary>
        /// A TrackCancel argument lets the drawing call be cancelled while it runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CalculateVisibleBounds();
    }

    /// <summary>
    /// Not derived from IMapInset, so a separate cast, and thus a separate QueryInterface, is
    /// needed to reach these members.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("6DFAE8F2-ECAA-11D0-8682-0000F8751720")]
    public interface IMapInset2
    {
        /// <summary>
        /// The getter and setter share one DispId; each still takes its own vtable slot.
        /// </summary>
        [DispId(1610678272)]
        ESRI.ArcGIS.Geometry.IEnvelope MapBounds
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1610678274)]
        ESRI.ArcGIS.Geometry.IEnvelope VisibleBounds
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1610678276)]
        bool IsLive
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Get-only; it has no setter and only reports state.
        /// </summary>
        [DispId(1610678278)]
        bool UsingZoomScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678279)]
        double ZoomPercent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610678281)]
        double ZoomScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610678283)]
        string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CalculateVisibleBounds();

        /// <summary>
        /// The four frame edges come back as out ints in left, top, right, bottom order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDeviceFrame(out int Left, out int top, out int Right, out int bottom);

        /// <summary>
        /// Takes the edges in the same order that GetDeviceFrame returns them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDeviceFrame([In] int Left, [In] int top, [In] int Right, [In] int bottom);
    }

    /// <summary>
    /// Indexed list of layer infos: Count with get_Element gives read access, and the other methods
    /// edit the list.
    /// </summary>
    [ComImport]
    [Guid("28F77A6E-3413-4CCF-9E76-B5EEBE75A02F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapLayerInfos
    {
        /// <summary>
        /// Count is a property getter and fills the first vtable slot of this interface.
        /// </summary>
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] [MarshalAs(UnmanagedType.Interface)] IMapLayerInfo MapLayerInfo);

        /// <summary>
        /// The position comes before the item to insert.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] IMapLayerInfo MapLayerInfo);
        /// <summary>
        /// Declared as a plain method rather than an indexer, so callers write get_Element(i). It
        /// sits last and so takes the final vtable slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapLayerInfo get_Element([System.Runtime.InteropServices.In] int Index);
    }

}
#pragma warning restore 1591
