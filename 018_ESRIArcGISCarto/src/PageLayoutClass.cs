/*
 * Exposes a native page-layout COM object to .NET. Every member is an extern InternalCall stub
 * with no managed body, so each call is forwarded through COM interop to the object created from
 * the class GUID, and all state lives on the native side rather than in managed fields. Several
 * interfaces repeat the same member names (IPageLayout, IPageLayout2 and IPageLayout3, and the two
 * snap-environment interfaces). The repeated copies are explicit implementations, reachable only
 * through a reference of that interface type. The class also implements page, selection and
 * display-transform event interfaces, so it can be handed out as a sink for those callbacks. It
 * raises the IActiveViewEvents source interface as ordinary .NET events.
 */
using System;
using ESRI.ArcGIS;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto {
    [Guid("DD94D76E-836D-11D0-87EC-080009EC732A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [ComSourceInterfaces("ESRI.ArcGIS.Carto.IActiveViewEvents\0\0")]
    public partial class PageLayoutClass : PageLayout, IPageLayout, IActiveViewEvents_Event, IPageLayout2, IPageLayout3, IActiveView, IViewManager, IViewRefresh, IGraphicsContainer, IGraphicsContainerSelect, IGraphicSnapEnvironment, IGraphicSnapEnvironment2, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, IPageEvents, ISelectionEvents, ESRI.ArcGIS.Display.ITransformEvents, ESRI.ArcGIS.Display.IDisplayAdmin, IMxdContents, IPageLayoutExtensions, IServiceLayerCredits {
        /// <summary>
        /// Explicit implementation, so this getter is reached only through an IPageLayout
        /// reference. The IPageLayout2 and IPageLayout3 Page getters further down are separate
        /// slots for the same name.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IPage ESRI.ArcGIS.Carto.IPageLayout.Page { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Enumerator over the current element selection. Because it is public virtual, it can be
        /// read straight from the class without casting to an interface.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Carto.IEnumElement SelectedElements { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Selection count read from the native object on each access. Nothing is cached on the
        /// managed side, so the value reflects the selection at the moment of the call.
        /// </summary>
        public virtual extern int ElementSelectionCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay ScreenDisplay { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern ESRI.ArcGIS.Carto.IGraphicsContainer GraphicsContainer { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Both accessors are forwarded to the native object. Assigning an envelope takes effect
        /// there, and reading returns whatever the native view currently reports rather than a
        /// stored managed copy.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ZoomToWidth();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ZoomToWhole();

        /// <summary>
        /// The integer percent is passed in one direction only. The IPageLayout2 and IPageLayout3
        /// ZoomPercent properties read the current zoom back as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ZoomToPercent([In] int percent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void FocusNextMapFrame();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void FocusPreviousMapFrame();

        /// <summary>
        /// The maps collection is marshalled as an interface pointer and marked In, so the caller's
        /// reference is not replaced by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ReplaceMaps([In][MarshalAs(UnmanagedType.Interface)] IMaps maps);

        /// <summary>
        /// From here the IPageLayout2 members repeat IPageLayout names as explicit implementations.
        /// Calling them needs a cast to IPageLayout2, while the public virtual versions above serve
        /// direct calls on the class.
        /// </summary>
        extern IPage IPageLayout2.Page {[return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IRulerSettings IPageLayout2.RulerSettings {[return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ISnapGrid IPageLayout2.SnapGrid {[return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ISnapGuides IPageLayout2.HorizontalSnapGuides {[return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ISnapGuides IPageLayout2.VerticalSnapGuides {[return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern double IPageLayout2.ZoomPercent {[MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The setter's parameter is marked In, so the flag travels to the native object and
        /// nothing is written back into the caller's variable.
        /// </summary>
        extern bool IPageLayout2.AlignToMargins {[MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPageLayout2.ZoomToWidth();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPageLayout2.ZoomToWhole();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPageLayout2.ZoomToPercent([In] int percent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPageLayout2.FocusNextMapFrame();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPageLayout2.FocusPreviousMapFrame();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPageLayout2.ReplaceMaps([In][MarshalAs(UnmanagedType.Interface)] IMaps maps);

        /// <summary>
        /// Public entry point for clearing the layout content. The IPageLayout3 copy further down
        /// is an explicit slot reached only through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ClearContent();

        /// <summary>
        /// IPageLayout3 members repeat the IPageLayout2 set as explicit implementations, and add
        /// ContentProvider and Printer, which exist only on this interface.
        /// </summary>
        extern IPage IPageLayout3.Page {[return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern IRulerSettings IPageLayout3.RulerSettings {[return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ISnapGrid IPageLayout3.SnapGrid {[return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ISnapGuides IPageLayout3.HorizontalSnapGuides {[return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern ISnapGuides IPageLayout3.VerticalSnapGuides {[return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern double IPageLayout3.ZoomPercent {[MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IPageLayout3.AlignToMargins {[MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPageLayout3.ZoomToWidth();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPageLayout3.ZoomToWhole();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPageLayout3.ZoomToPercent([In] int percent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPageLayout3.FocusNextMapFrame();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPageLayout3.FocusPreviousMapFrame();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPageLayout3.ReplaceMaps([In][MarshalAs(UnmanagedType.Interface)] IMaps maps);

        /// <summary>
        /// Marshalled as IUnknown, so any COM object can be assigned. The getter returns a plain
        /// object that the caller must cast to a specific interface before use.
        /// </summary>
        extern object IPageLayout3.ContentProvider {[return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPageLayout3.ClearContent();

        /// <summary>
        /// Read-only and available only through an IPageLayout3 reference; no public member on the
        /// class exposes it.
        /// </summary>
        extern ESRI.ArcGIS.Output.IPrinter IPageLayout3.Printer {[return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A getter that takes arguments, marked SpecialName, because C# cannot declare a named
        /// property with parameters. The phase and the IUnknown data select which short identifier
        /// is returned.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual short get_ScreenCacheID([In] esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.IUnknown)] object Data);

        /// <summary>
        /// The point is passed in only, and the result comes back marshalled as an IMap interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IMap HitTestMap([In][MarshalAs(UnmanagedType.Interface)] IPoint Location);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsActive();

        /// <summary>
        /// The window handle travels as a 32-bit int, as the OLE_HANDLE alias declares.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Activate([ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hWnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Deactivate();

        /// <summary>
        /// The device-context handle is passed as a 32-bit int per the OLE_HANDLE alias. The
        /// TrackCancel object is handed to the native draw unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Draw([In][ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

        /// <summary>
        /// The rectangle is passed by ref so native code receives a pointer to the struct. Because
        /// it is also marked In, any change the native side makes to that struct is not copied back
        /// into the caller's tagRECT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Output([In][ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In] int Dpi, [In] ref tagRECT pixelBounds, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope VisibleBounds, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Refresh();

        /// <summary>
        /// Public version used for IActiveView calls. The IViewRefresh copy further down is an
        /// explicit slot with the same parameters, reached only through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void PartialRefresh([In] esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.IUnknown)] object Data, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void PrinterChanged([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Output.IPrinter Printer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ContentsChanged();

        /// <summary>
        /// The message number and wParam travel as uint and lParam as int. The ComAliasName
        /// attributes record the pointer-sized alias types of the native signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnMessage([In] uint msg, [In][ComAliasName("ESRI.ArcGIS.Carto.UINT_PTR")] uint wParam, [In][ComAliasName("ESRI.ArcGIS.Geometry.LONG_PTR")] int lParam);

        /// <summary>
        /// The menu identifier is returned through the out parameter, not as a return value, so
        /// callers must supply a variable to receive it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetContextMenu([In] double x, [In] double y, [MarshalAs(UnmanagedType.Interface)] out UID clsidMenu);

        /// <summary>
        /// Explicit IViewRefresh implementations, so code holding only an IViewRefresh reference
        /// reaches these slots instead of the public methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IViewRefresh.Refresh();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IViewRefresh.PartialRefresh([In] esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.IUnknown)] object Data, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);

        /// <summary>
        /// Takes a geometry rather than an envelope, plus a symbol size in points. The animation
        /// variants below use the same parameter shapes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void PartialRefreshShape([In] esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.IUnknown)] object Data, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] double symbolSizePoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AnimationRefresh([In] esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.IUnknown)] object Data, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AnimationRefreshShape([In] esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.IUnknown)] object Data, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] double symbolSizePoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RefreshItem([In][MarshalAs(UnmanagedType.IUnknown)] object Data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RefreshCaches();

        /// <summary>
        /// Next and Reset give the class its own element-walking interface. Because these are not
        /// explicit implementations, they are callable directly on the class as well as through the
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IElement Next();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Reset();

        /// <summary>
        /// The element goes in together with an integer z-order; AddElements below takes a whole
        /// collection with a single z-order value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AddElement([In][MarshalAs(UnmanagedType.Interface)] IElement Element, [In] int zorder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AddElements([In][MarshalAs(UnmanagedType.Interface)] IElementCollection Elements, [In] int zorder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void DeleteElement([In][MarshalAs(UnmanagedType.Interface)] IElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void DeleteAllElements();

        /// <summary>
        /// Argument order differs between the two group moves: MoveElementToGroup takes the element
        /// first, then the group. MoveElementFromGroup takes the group first, then the element,
        /// then a z-order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void MoveElementToGroup([In][MarshalAs(UnmanagedType.Interface)] IElement Element, [In][MarshalAs(UnmanagedType.Interface)] IGroupElement group);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void MoveElementFromGroup([In][MarshalAs(UnmanagedType.Interface)] IGroupElement group, [In][MarshalAs(UnmanagedType.Interface)] IElement Element, [In] int zorder);

        /// <summary>
        /// Point-plus-tolerance search. LocateElementsByEnvelope below is the area-based
        /// counterpart, and both return an element enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IEnumElement LocateElements([In][MarshalAs(UnmanagedType.Interface)] IPoint point, [In] double Tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IEnumElement LocateElementsByEnvelope([In][MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);

        /// <summary>
        /// The frame object is marshalled as a VARIANT (UnmanagedType.Struct), so any COM object or
        /// boxed value can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IFrameElement FindFrame([In][MarshalAs(UnmanagedType.Struct)] object frameObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void UpdateElement([In][MarshalAs(UnmanagedType.Interface)] IElement Element);

        /// <summary>
        /// Returns a VARIANT-marshalled object, and PutElementOrder below accepts the same
        /// marshalled form. The value is opaque on the managed side and is passed back as it was
        /// received.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetElementOrder([In][MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void PutElementOrder([In][MarshalAs(UnmanagedType.Struct)] object order);

        /// <summary>
        /// The four stacking methods all take an element enumerator, so several elements can be
        /// restacked in a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void BringToFront([In][MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SendToBack([In][MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SendBackward([In][MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void BringForward([In][MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);

        /// <summary>
        /// Selection is changed through single-element, enumerator and all-elements forms, with
        /// matching unselect methods below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SelectElement([In][MarshalAs(UnmanagedType.Interface)] IElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SelectElements([In][MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SelectAllElements();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void UnselectElement([In][MarshalAs(UnmanagedType.Interface)] IElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void UnselectElements([In][MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void UnselectAllElements();

        /// <summary>
        /// Index-based access to the selection; SelectionTracker below takes the same kind of
        /// integer index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IElement SelectedElement([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ISelectionTracker SelectionTracker([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool ElementSelected([In][MarshalAs(UnmanagedType.Interface)] IElement Element);

        /// <summary>
        /// The geometry pointer is marked In, which only keeps the caller's reference from being
        /// replaced. The COM object it points to can still be changed in place by native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SnapShape([In][MarshalAs(UnmanagedType.Interface)] IGeometry Shape);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ClearSnapAgents();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AddSnapAgent([In][MarshalAs(UnmanagedType.Interface)] IGraphicSnap SnapAgent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void DeleteSnapAgent([In][MarshalAs(UnmanagedType.Interface)] IGraphicSnap SnapAgent);

        /// <summary>
        /// IGraphicSnapEnvironment2 repeats the base snap members as explicit implementations. It
        /// adds a tolerance, an agent order, a count and an indexer, reachable only through that
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicSnapEnvironment2.SnapShape([In][MarshalAs(UnmanagedType.Interface)] IGeometry Shape);

        extern double IGraphicSnapEnvironment2.SnapTolerance {[MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Agent order is read and written as an IArray. The setter marshals the array as an
        /// interface pointer passed in only.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IArray IGraphicSnapEnvironment2.SnapAgentOrder {[return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        extern int IGraphicSnapEnvironment2.SnapAgentCount {[MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Indexer over the snap agents. SnapAgentCount above gives the number of entries it
        /// covers.
        /// </summary>
        extern IGraphicSnap IGraphicSnapEnvironment2.this[[In] int Index] {[return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicSnapEnvironment2.ClearSnapAgents();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicSnapEnvironment2.AddSnapAgent([In][MarshalAs(UnmanagedType.Interface)] IGraphicSnap SnapAgent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicSnapEnvironment2.DeleteSnapAgent([In][MarshalAs(UnmanagedType.Interface)] IGraphicSnap SnapAgent);

        /// <summary>
        /// Extended snap that takes the element as well as the shape; otherwise marshalled like
        /// SnapShape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SnapShapeEx([In][MarshalAs(UnmanagedType.Interface)] IElement pElement, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Shape);

        /// <summary>
        /// The enumerator comes back through the out parameter, following the connection-point
        /// container pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

        /// <summary>
        /// The interface id is passed by ref so native code receives a pointer. The In marking
        /// means the Guid is not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

        /// <summary>
        /// Public version serving IPersistStream and direct calls. The explicit IPersist copy below
        /// answers calls made through an IPersist reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// In COM stream persistence, a nonzero fClearDirty asks the object to clear its dirty
        /// state once the save completes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// The size estimate is returned through the out parameter as a ULARGE_INTEGER struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);

        /// <summary>
        /// Page-change notifications from the page events interface. Each takes no arguments, so
        /// the native side reads the page itself if it needs details.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void PageUnitsChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void PageSizeChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void PageMarginsChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void PageColorChanged();

        /// <summary>
        /// Selection-change notification from the selection events interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SelectionChanged();

        /// <summary>
        /// Display-transformation callbacks. Each receives the sending transformation, and the
        /// visible-bounds and device-frame callbacks also receive a flag saying whether the size
        /// changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void BoundsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void VisibleBoundsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void DeviceFrameUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ResolutionUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RotationUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void UnitsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

        /// <summary>
        /// Read-only property surfaced as a get_ method marked SpecialName, returning a bool.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool get_UsesFilter();

        /// <summary>
        /// Extensions are added as any IUnknown object and removed by integer index rather than by
        /// object reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AddExtension([In][MarshalAs(UnmanagedType.IUnknown)] object ext);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveExtension([In] int Index);

        // IActiveView members, as the interface declares them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IActiveView.OnMessage([System.Runtime.InteropServices.In] uint msg, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("ESRI.ArcGIS.Carto.UINT_PTR")] ulong wParam, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriGeometry.LONG_PTR")] long lParam);
        // IMxdContents members, as the interface declares them.
        extern ESRI.ArcGIS.Carto.IMap IMxdContents.Map { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Explicit IMxdContents getter, so it is reached only through an IMxdContents reference.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IActiveView IMxdContents.ActiveView { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Public read-write property. Both accessors are forwarded to the native object, so
        /// reading after a set returns what the native side reports.
        /// </summary>
        public virtual extern IMap FocusMap { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// These events come from the IActiveViewEvents source interface named on the class. Adding
        /// a handler with += has the interop layer connect a sink to the native connection point,
        /// and removing it with -= disconnects it.
        /// </summary>
        public virtual extern event ESRI.ArcGIS.Carto.IActiveViewEvents_FocusMapChangedEventHandler FocusMapChanged;
        public virtual extern event ESRI.ArcGIS.Carto.IActiveViewEvents_ItemAddedEventHandler ItemAdded;
        public virtual extern event ESRI.ArcGIS.Carto.IActiveViewEvents_ItemDeletedEventHandler ItemDeleted;
        /// <summary>
        /// Write-only property that takes a draw phase as well as the value, so it appears as a
        /// set_ method called with both arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] public virtual extern void set_ExternalDrawing(esriViewDrawPhase drawPhase, bool isExternal);
        /// <summary>
        /// Read-write envelope forwarded to the native object in both directions, like Extent
        /// above.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope FullExtent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
