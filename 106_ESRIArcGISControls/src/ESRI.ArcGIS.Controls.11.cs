/*
 * Declares managed views of COM interfaces for a map control, so .NET code can call the control
 * and receive its notifications. IMapControlEvents2 and IMapControlDefault are dispatch-only: each
 * call is routed through IDispatch by the DispId on the member, not by where it is declared.
 * IOrbitalFlyTool and IMissingCommand are IUnknown interfaces, so they are bound by vtable
 * position. The fifteen delegates copy the fifteen event signatures one for one. No member has a
 * body, so changing any Guid, DispId, parameter order, type or marshaling attribute changes what
 * is exchanged with the native side.
 */
namespace ESRI.ArcGIS.Controls {
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    

    /// <summary>
    /// Callback interface whose members all return void and, except for OnOleDrop's effect, take
    /// only inputs. A sink matches events by DispId (1 to 15), so those ids must stay fixed even if
    /// the members are reordered. Every member carries PreserveSig with InternalCall: the signature
    /// is used exactly as written and the runtime supplies the call.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("423DBCA1-B7E6-11D5-A9DE-00104BB6FC1C")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMapControlEvents2 {
        
        /// <summary>
        /// The mouse events share one six-argument shape: button and shift as ints, X and Y as
        /// ints, and mapX and mapY as doubles. OnMouseUp, OnMouseMove and OnDoubleClick repeat it
        /// under DispIds 2 to 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseDown([System.Runtime.InteropServices.In()] int button, [System.Runtime.InteropServices.In()] int shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] double mapX, [System.Runtime.InteropServices.In()] double mapY);
        
        /// <summary>
        /// Must keep the same argument order as OnMouseDown, so that its delegate below still lines
        /// up parameter for parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseUp([System.Runtime.InteropServices.In()] int button, [System.Runtime.InteropServices.In()] int shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] double mapX, [System.Runtime.InteropServices.In()] double mapY);
        
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseMove([System.Runtime.InteropServices.In()] int button, [System.Runtime.InteropServices.In()] int shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] double mapX, [System.Runtime.InteropServices.In()] double mapY);
        
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDoubleClick([System.Runtime.InteropServices.In()] int button, [System.Runtime.InteropServices.In()] int shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] double mapX, [System.Runtime.InteropServices.In()] double mapY);
        
        /// <summary>
        /// Takes no arguments, so a handler learns only that the event fired; any details have to
        /// be read from elsewhere.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSelectionChanged();
        
        /// <summary>
        /// The three object arguments arrive as VARIANTs (UnmanagedType.Struct) and reach managed
        /// code typed only as object, so handlers must cast them. viewDrawPhase arrives as a plain
        /// int, not as the esriViewDrawPhase enum that Refresh takes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnViewRefreshed([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ActiveView, [System.Runtime.InteropServices.In()] int viewDrawPhase, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object layerOrElement, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object envelope);
        
        /// <summary>
        /// OnBeforeScreenDraw and OnAfterScreenDraw (DispIds 7 and 8) pass only hdc as an int, with
        /// no view or phase arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBeforeScreenDraw([System.Runtime.InteropServices.In()] int hdc);
        
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAfterScreenDraw([System.Runtime.InteropServices.In()] int hdc);
        
        /// <summary>
        /// Display is another VARIANT-wrapped object, and the draw phase again travels as an int
        /// rather than the enum.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAfterDraw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Display, [System.Runtime.InteropServices.In()] int viewDrawPhase);
        
        /// <summary>
        /// sizeChanged is the only bool among the event arguments. displayTransformation and
        /// newEnvelope come through as untyped objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnExtentUpdated([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object displayTransformation, [System.Runtime.InteropServices.In()] bool sizeChanged, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newEnvelope);
        
        /// <summary>
        /// Takes the same two objects as OnExtentUpdated but has no sizeChanged flag, so the two
        /// events' delegates are not interchangeable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFullExtentUpdated([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object displayTransformation, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newEnvelope);

        /// <summary>
        /// effect is the only In/Out argument among the events: a handler can overwrite it, and the
        /// new value is marshaled back to the caller after the handler returns. dropAction is typed
        /// as the esriControlsDropAction enum rather than an int. X and Y are given, but no map
        /// coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnOleDrop([System.Runtime.InteropServices.In()] esriControlsDropAction dropAction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object dataObjectHelper, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int effect, [System.Runtime.InteropServices.In()] int button, [System.Runtime.InteropServices.In()] int shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// Keyboard events pass keyCode and shift as ints. OnKeyDown and OnKeyUp differ only in
        /// DispId, 13 versus 14.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyDown([System.Runtime.InteropServices.In()] int keyCode, [System.Runtime.InteropServices.In()] int shift);
        
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyUp([System.Runtime.InteropServices.In()] int keyCode, [System.Runtime.InteropServices.In()] int shift);

        /// <summary>
        /// This DispId 15 is separate from the DispId 15 used by AddLayer, because each dispatch
        /// interface has its own id space. Unlike the other members, newMap has no In attribute,
        /// though it is still marshaled as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMapReplaced([System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object newMap);
    }
    
    /// <summary>
    /// Each delegate below mirrors one event method of IMapControlEvents2, marshaling attributes
    /// included. ComVisible(false) keeps the delegates out of COM type export. If an event
    /// signature changes, its delegate has to change with it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMapControlEvents2_OnAfterScreenDrawEventHandler([System.Runtime.InteropServices.In()] int hdc);
    
    /// <summary>
    /// Copies OnMapReplaced exactly, including the missing In attribute on newMap.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMapControlEvents2_OnMapReplacedEventHandler([System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object newMap);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMapControlEvents2_OnAfterDrawEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Display, [System.Runtime.InteropServices.In()] int viewDrawPhase);
    
    /// <summary>
    /// Has the same parameter list as the OnAfterScreenDraw delegate, but it is a distinct type, so
    /// the two events keep separate handler types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMapControlEvents2_OnBeforeScreenDrawEventHandler([System.Runtime.InteropServices.In()] int hdc);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMapControlEvents2_OnDoubleClickEventHandler([System.Runtime.InteropServices.In()] int button, [System.Runtime.InteropServices.In()] int shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] double mapX, [System.Runtime.InteropServices.In()] double mapY);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMapControlEvents2_OnExtentUpdatedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object displayTransformation, [System.Runtime.InteropServices.In()] bool sizeChanged, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newEnvelope);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMapControlEvents2_OnFullExtentUpdatedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object displayTransformation, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newEnvelope);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMapControlEvents2_OnKeyDownEventHandler([System.Runtime.InteropServices.In()] int keyCode, [System.Runtime.InteropServices.In()] int shift);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMapControlEvents2_OnKeyUpEventHandler([System.Runtime.InteropServices.In()] int keyCode, [System.Runtime.InteropServices.In()] int shift);
    
    /// <summary>
    /// The four mouse delegates share one shape. As distinct delegate types, though, one cannot be
    /// assigned to another without wrapping.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMapControlEvents2_OnMouseDownEventHandler([System.Runtime.InteropServices.In()] int button, [System.Runtime.InteropServices.In()] int shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] double mapX, [System.Runtime.InteropServices.In()] double mapY);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMapControlEvents2_OnMouseMoveEventHandler([System.Runtime.InteropServices.In()] int button, [System.Runtime.InteropServices.In()] int shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] double mapX, [System.Runtime.InteropServices.In()] double mapY);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMapControlEvents2_OnMouseUpEventHandler([System.Runtime.InteropServices.In()] int button, [System.Runtime.InteropServices.In()] int shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] double mapX, [System.Runtime.InteropServices.In()] double mapY);
    
    /// <summary>
    /// The ref effect lets a handler's assignment reach whatever invoked the delegate, matching the
    /// In/Out argument on OnOleDrop.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMapControlEvents2_OnOleDropEventHandler([System.Runtime.InteropServices.In()] esriControlsDropAction dropAction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object dataObjectHelper, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int effect, [System.Runtime.InteropServices.In()] int button, [System.Runtime.InteropServices.In()] int shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
    
    /// <summary>
    /// Parameterless, like OnSelectionChanged itself.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMapControlEvents2_OnSelectionChangedEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IMapControlEvents2_OnViewRefreshedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ActiveView, [System.Runtime.InteropServices.In()] int viewDrawPhase, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object layerOrElement, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object envelope);
    
    /// <summary>
    /// Dispatch-only interface to the control's methods and properties, extending IMapControl4.
    /// Members bind by DispId, so the gaps in numbering (4, 15 to 35, then 42) do no harm. Each id
    /// must still match the native side exactly.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("C864E7B1-C5BA-42BB-9C2F-D311F218C55B")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMapControlDefault : IMapControl4 {

        /// <summary>
        /// new redeclares BackColor on this interface. DispId -501 is the standard OLE stock id for
        /// a back-color property. Unlike the methods below, its accessors carry InternalCall
        /// without PreserveSig.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-501)]
        new uint BackColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Written as a get_ method because C# cannot declare a named property that takes an
        /// argument. index is passed straight through with no range check in managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Carto.ILayer get_Layer([System.Runtime.InteropServices.In()] int index);
        
        /// <summary>
        /// DispId -552 is the standard OLE id for an about-box method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-552)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// toIndex is optional with a default of 0, so AddLayer(layer) sends toIndex = 0. Layer is
        /// passed as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddLayer([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(((int) (0)))] int toIndex);
        
        /// <summary>
        /// lyrPath is marshaled as a BSTR. As with AddLayer, omitting toIndex sends 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddLayerFromFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lyrPath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(((int) (0)))] int toIndex);
        
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearLayers();
        
        /// <summary>
        /// DeleteLayer and MoveLayerTo take positions as plain ints, the same kind of index
        /// get_Layer reads. No managed code validates them, so out-of-range values go straight to
        /// the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteLayer([System.Runtime.InteropServices.In()] int index);
        
        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MoveLayerTo([System.Runtime.InteropServices.In()] int fromIndex, [System.Runtime.InteropServices.In()] int toIndex);
        
        /// <summary>
        /// mapNameOrIndex and password are optional VARIANT objects with no DefaultParameterValue,
        /// unlike the int and enum options elsewhere. Only mxPath is required, and it is sent as a
        /// BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadMxFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string mxPath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object mapNameOrIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object password);
        
        /// <summary>
        /// Every parameter is optional. Refresh() sends phase = esriViewDrawPhase.esriViewAll and
        /// leaves layerOrElement and envelope unspecified. Here the phase is the enum, whereas
        /// OnViewRefreshed delivers a phase as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(ESRI.ArcGIS.Carto.esriViewDrawPhase.esriViewAll)] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object layerOrElement, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object envelope);

        /// <summary>
        /// Takes no arguments, unlike CenterAt below, which needs an IPoint passed as an interface
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Pan();
        
        [System.Runtime.InteropServices.DispId(23)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CenterAt([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint centerPoint);
        
        /// <summary>
        /// TrackRectangle, TrackPolygon, TrackLine and TrackCircle all take no arguments and return
        /// interface pointers. Only TrackRectangle is typed as IEnvelope; the others return the
        /// general IGeometry, which callers must cast if they need a narrower type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Geometry.IEnvelope TrackRectangle();
        
        [System.Runtime.InteropServices.DispId(25)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Geometry.IGeometry TrackPolygon();
        
        [System.Runtime.InteropServices.DispId(26)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Geometry.IGeometry TrackLine();
        
        [System.Runtime.InteropServices.DispId(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Geometry.IGeometry TrackCircle();
        
        /// <summary>
        /// symbol is an optional VARIANT passed by reference and marked In, so a C# caller
        /// supplying it must pass an assignable variable. Shape itself is a required interface
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawShape([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object symbol);
        
        /// <summary>
        /// Defaults fill any omitted count or interval: FlashShape(shape) sends nFlashes = 3 and
        /// flashInterval = 300. symbol has no default attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FlashShape([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pShape, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(((int) (3)))] int nFlashes, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(300)] int flashInterval, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object symbol);
        
        /// <summary>
        /// X and Y are In/Out refs: the caller supplies initialized variables and gets the
        /// marshaled values back after the call. The signature mirrors ToMapPoint, with a point in
        /// and two ints back, against two ints in and a point back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FromMapPoint([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pt, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int X, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int Y);
        
        /// <summary>
        /// Two ints in, one IPoint interface out; see FromMapPoint for the opposite shape.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Geometry.IPoint ToMapPoint([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// Path and fileName travel as two separate BSTRs, unlike AddLayerFromFile's single path,
        /// and neither is optional.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddShapeFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Uses the same optional by-reference VARIANT pattern as DrawShape, here for pSymbol. text
        /// is sent as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawText([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pSymbol);
        
        /// <summary>
        /// fileName goes as a BSTR, and the answer comes back as a plain bool rather than through
        /// an out parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckMxFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// The result comes back as an esriSystem IArray interface. password is the same optional
        /// VARIANT as in LoadMxFile, and only fileName is required.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.esriSystem.IArray ReadMxMaps([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object password);
        
        /// <summary>
        /// resizeHWnd defaults to 0, so SuppressResizeDrawing(true) sends resizeHWnd = 0.
        /// suppressResize is the only required argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SuppressResizeDrawing([System.Runtime.InteropServices.In()] bool suppressResize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(((int) (0)))] int resizeHWnd);
    }
    
    /// <summary>
    /// IUnknown-based interface with no DispIds, so the runtime calls its members through vtable
    /// slots in declaration order. Reordering, inserting or removing a method here would send calls
    /// to the wrong native slot. Without PreserveSig, a failing HRESULT from any member surfaces in
    /// managed code as an exception.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.Guid("CDC74BA5-D5F9-4DD9-8433-3558744A9514")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOrbitalFlyTool {
        
        /// <summary>
        /// Left and Top are marked In and are passed as ints in that order. Swapping them here
        /// would swap them on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDefaultPos([System.Runtime.InteropServices.In()] int Left, [System.Runtime.InteropServices.In()] int Top);
        
        /// <summary>
        /// out parameters are only marshaled back, so callers need not initialize them, and any
        /// prior values are ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDefaultPos(out int Left, out int Top);
        
        /// <summary>
        /// With no MarshalAs, a bool in a COM interface method marshals as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FlyToolOnly([System.Runtime.InteropServices.In()] bool bFlyOnly);
    }
    
    /// <summary>
    /// Uses the same order-bound IUnknown layout as IOrbitalFlyTool, with a single member in the
    /// first slot after the IUnknown methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.Guid("CB254751-2FFB-4A2E-9DD5-FFBB58505224")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMissingCommand {
        
        /// <summary>
        /// Both strings are passed as BSTRs, clickMessage then tooltipMessage. Nothing but position
        /// tells them apart, so swapping them here would swap them on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetErrorMessage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string clickMessage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tooltipMessage);
    }
}
