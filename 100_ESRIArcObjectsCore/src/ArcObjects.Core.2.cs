namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Every member of an IUnknown-based interface maps to a fixed vtable slot in declaration
    /// order, so reordering, inserting or removing members here makes calls land on the wrong
    /// native method.
    /// </summary>
    [ComImport, Guid("016C393A-7751-40E1-B6E9-F6B454A4493A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapAdmin2 {
        /// <summary>
        /// This DispId matches the one on ClipBounds in IMapAdmin3. Only late-bound callers use it;
        /// early-bound calls go through the vtable slot.
        /// </summary>
        [DispId(0x60020002)]
        IGeometry ClipBounds { [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The device context handle is passed as a 32-bit int, so a handle that does not fit in 32
        /// bits cannot be passed through this signature.
        /// </summary>
        void FireAfterDraw([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        void FireChangeVersion([In, MarshalAs(UnmanagedType.Interface)] IVersion oldVersion, [In, MarshalAs(UnmanagedType.Interface)] IVersion newVersion);
        void FireChangeFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass oldClass, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass newClass);
        void FireChangeTable([In, MarshalAs(UnmanagedType.Interface)] ITable oldTable, [In, MarshalAs(UnmanagedType.Interface)] ITable newTable);
        /// <summary>
        /// No PreserveSig is applied, so the native HRESULT is checked by the runtime. A failure
        /// code throws a COMException, and the bool is the retval out-parameter.
        /// </summary>
        bool CompleteRedrawNeeded();
        void ForceGraphicSelectionDraw();
        void SuppressForegroundDraw();
    }

    /// <summary>
    /// IMapAdmin3 repeats the IMapAdmin2 members in the same order rather than inheriting them, so
    /// its first slots line up with IMapAdmin2. New members may only be appended after the repeated
    /// ones.
    /// </summary>
    [ComImport, Guid("14EDDF51-9D91-4C9C-89C1-F862381E0FDE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapAdmin3 {
        [DispId(0x60020000)]
        IBackground NonFrameBackground {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// This must stay in the same slot position relative to the members that follow it, as in
        /// IMapAdmin2.
        /// </summary>
        [DispId(0x60020002)]
        IGeometry ClipBounds { [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        void FireAfterDraw([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        void FireChangeVersion([In, MarshalAs(UnmanagedType.Interface)] IVersion oldVersion, [In, MarshalAs(UnmanagedType.Interface)] IVersion newVersion);
        void FireChangeFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass oldClass, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass newClass);
        void FireChangeTable([In, MarshalAs(UnmanagedType.Interface)] ITable oldTable, [In, MarshalAs(UnmanagedType.Interface)] ITable newTable);
        bool CompleteRedrawNeeded();
        void ForceGraphicSelectionDraw();
        void SuppressForegroundDraw();
        /// <summary>
        /// These three members come after the repeated IMapAdmin2 block, so they occupy the highest
        /// slots of this interface.
        /// </summary>
        void FireLayerDeleted([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer);
        void FireLayerAdded([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer);
        /// <summary>
        /// The toIndex value is passed through unchanged; this declaration does not range-check it.
        /// </summary>
        void FireLayerReordered([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In] int toIndex);
    }

    [ComImport, Guid("EE53528F-41C9-11D1-880A-080009EC732A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapBookmarks {
        void AddBookmark([In, MarshalAs(UnmanagedType.Interface)] ISpatialBookmark bookmark);
        void RemoveBookmark([In, MarshalAs(UnmanagedType.Interface)] ISpatialBookmark bookmark);
        void RemoveAllBookmarks();
    }

    /// <summary>
    /// This is an outgoing (source) interface that the map calls back on. The delegates below are
    /// its managed handler types and are not exposed to COM.
    /// </summary>
    [ComImport, Guid("D1B15B2C-0723-11D3-9F33-00C04F6BC979"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapEvents {
        void VersionChanged([In, MarshalAs(UnmanagedType.Interface)] IVersion oldVersion, [In, MarshalAs(UnmanagedType.Interface)] IVersion newVersion);
        void FeatureClassChanged([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass oldClass, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass newClass);
    }

    [ComVisible(false)]
    public delegate void IMapEvents2_TableChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ITable oldTable, [In, MarshalAs(UnmanagedType.Interface)] ITable newTable);

    [ComVisible(false)]
    public delegate void IMapEvents_FeatureClassChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass oldClass, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass newClass);

    [ComVisible(false)]
    public delegate void IMapEvents_VersionChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IVersion oldVersion, [In, MarshalAs(UnmanagedType.Interface)] IVersion newVersion);

    /// <summary>
    /// The methods listed here take the vtable slots that follow those of IFrameElement, so their
    /// order is part of the binary contract.
    /// </summary>
    [ComImport, Guid("9B00131B-9ED7-11D0-859E-0800091A2A72"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapFrame : IFrameElement {
        /// <summary>
        /// The optionalStyle parameter is marshaled as a plain interface pointer, so a C# null is
        /// passed as a null pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IMapSurroundFrame CreateSurroundFrame([In, MarshalAs(UnmanagedType.Interface)] UID CLSID, [In, MarshalAs(UnmanagedType.Interface)] IMapSurround optionalStyle);
        void AddLocatorRectangle([In, MarshalAs(UnmanagedType.Interface)] ILocatorRectangle Locator);
        void RemoveLocatorRectangle([In, MarshalAs(UnmanagedType.Interface)] ILocatorRectangle Locator);
        void RemoveAllLocatorRectangles();
        [return: MarshalAs(UnmanagedType.Interface)]
        ILocatorRectangle LocatorRectangle([In] int Index);
    }

    [ComImport, Guid("FE3115EB-ED6C-11D0-8683-0000F8751720"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapFrameEvents {
        void MapFrameResized();
    }

    [ComVisible(false)]
    public delegate void IMapFrameEvents_MapFrameResizedEventHandler();

    [ComImport, Guid("03762C8B-F4D0-11D1-ADE8-080009EC732A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapGrid {
        /// <summary>
        /// Each out bool is filled by the callee for one side of the grid, in left, top, right,
        /// bottom order. The Set methods take the same order.
        /// </summary>
        void QueryLabelVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
        void SetLabelVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
        void QueryTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
        void SetTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
        void QuerySubTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);
        void SetSubTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
        void SetDefaults([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
        void GenerateGraphics([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer GraphicsContainer);
        /// <summary>
        /// PixelBounds is passed by reference for marshaling, but [In] means changes made by the
        /// callee are not copied back to the caller's struct.
        /// </summary>
        void PrepareForOutput([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] int dpi, [In] ref tagRECT PixelBounds, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
        void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
    }

    [ComImport, Guid("AC81ECF9-9EE4-11D2-AADF-000000000000"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapGridBorder {
        void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IGeometry frameGeometry, [In, MarshalAs(UnmanagedType.Interface)] IGeometry mapGeometry);
    }

    [ComImport, Guid("D7A07C90-F9A1-11D1-ADEC-080009EC732A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapGridFactory {
        [return: MarshalAs(UnmanagedType.Interface)]
        IMapGrid Create([In, MarshalAs(UnmanagedType.Interface)] IMapFrame MapFrame);
    }

    [ComImport, Guid("DE76FAD7-EE01-11D3-9FDB-00C04F6BC78E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapGridWizard {
        /// <summary>
        /// The parent window handle is passed as a 32-bit int, like the device context handles
        /// above.
        /// </summary>
        bool DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
    }

    [ComImport, Guid("08E7D005-9AAE-11D2-AE7B-080009EC732A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapGrids {
        void AddMapGrid([In, MarshalAs(UnmanagedType.Interface)] IMapGrid MapGrid);
        void DeleteMapGrid([In, MarshalAs(UnmanagedType.Interface)] IMapGrid MapGrid);
        void ClearMapGrids();
    }

    [ComImport, Guid("6DFAE8F1-ECAA-11D0-8682-0000F8751720"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapInset : IMapSurround {
        /// <summary>
        /// The newBounds parameter has neither In nor out. The caller must supply an existing
        /// envelope object, which the callee fills through the interface pointer.
        /// </summary>
        void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] IEnvelope newBounds);
        /// <summary>
        /// Changed reports whether the element altered itself to fit Bounds.
        /// </summary>
        void FitToBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds, out bool Changed);
        void DelayEvents([In] bool delay);
        void Refresh();
        /// <summary>
        /// trackCancel is the same kind of interface pointer as the other parameters, passed
        /// straight to the native Draw method.
        /// </summary>
        void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
        void CalculateVisibleBounds();
    }

    [ComImport, Guid("279C3488-36AA-11D1-8809-080009EC732A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapInsetWindow : ILensWindow {
        /// <summary>
        /// Position is exchanged as four separate ints in left, top, right, bottom order, and
        /// PutPosition takes them in the same order.
        /// </summary>
        void QueryPosition(out int Left, out int Top, out int Right, out int bottom);
        void PutPosition([In] int Left, [In] int Top, [In] int Right, [In] int bottom);
        void Show([In] bool Show);
        void Refresh();
        void FlashLocation();
    }

    [ComImport, Guid("FE3115E9-ED6C-11D0-8683-0000F8751720"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapSurround {
        /// <summary>
        /// These five members must keep the same order as the first five members of IMapInset,
        /// which repeats them so that its own slots line up with this interface.
        /// </summary>
        void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] IEnvelope newBounds);
        void FitToBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds, out bool Changed);
        void DelayEvents([In] bool delay);
        void Refresh();
        void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
    }
}
