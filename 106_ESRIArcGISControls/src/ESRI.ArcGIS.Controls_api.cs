/*
 * Declares the managed view of a native map control's COM interface, so .NET code can call into
 * the control through interop. The interface is imported by GUID and flagged dual and
 * dispatchable, so a call can be bound either through a vtable slot, whose position follows
 * declaration order, or through IDispatch using the member's DispId. Members cover the control's
 * window and appearance, the map and its layers, extent and scale, interactive tracking and
 * drawing, conversion between screen and map points, map-document loading, and tips and input
 * handling. Attributes on each parameter and return value fix how values cross the boundary: as
 * interface pointers, BSTR strings, or VARIANTs.
 */
namespace ESRI.ArcGIS.Controls {

  /// <summary>Provides access to members of the IMapControl4 interface.</summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.Guid("49F7F61A-4C0B-44DB-B0BE-8DAC2562A935")]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)] public interface IMapControl4 : IMapControl3 {
    
    /// <summary>
    /// The negative dispatch IDs from here through AboutBox are the standard OLE stock-property
    /// IDs, so containers that look up stock members by ID find these. Because the interface is
    /// ComImport, declaration order defines vtable slot order. Inserting, removing or reordering
    /// any member shifts every later slot, and vtable calls would then reach the wrong native
    /// method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-515)]
    int hWnd{ [System.Runtime.InteropServices.DispId(-515)]get; }
    
    /// <summary>
    /// The color travels as a plain int, tagged with the OLE_COLOR alias on the property, the
    /// getter result and the setter argument. FBindable with FRequestEdit marks the property as one
    /// that announces changes and asks the container before changing. Most settable properties down
    /// to AutoKeyboardScrolling carry the same pair; ShowMapTips, TipStyle, TipDelay, KeyIntercept
    /// and the two automatic scrolling switches do not.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-501)][System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_COLOR")]
    int BackColor{ [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(-501)][return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_COLOR")]get; [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(-501)][param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_COLOR")]set; }
    
    /// <summary>
    /// The enum value crosses the boundary as its underlying integer in both the getter and the
    /// setter.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-521)]
    esriControlsMousePointer MousePointer{ [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(-521)]get; [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(-521)][param: System.Runtime.InteropServices.In]set; }
    
    /// <summary>
    /// MarshalAs Interface on both the return value and the setter argument makes the picture
    /// travel as a raw interface pointer, not as a VARIANT.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-522)][System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
    stdole.IPictureDisp MouseIcon{ [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(-522)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)][return: System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]get; [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(-522)][param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)][param: System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]set; }
    
    /// <summary>
    /// Read and written as an enum value, with the same bindable and request-edit flags as the
    /// other stock properties.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-504)]
    esriControlsBorderStyle BorderStyle{ [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(-504)]get; [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(-504)][param: System.Runtime.InteropServices.In]set; }
    
    /// <summary>
    /// The flag crosses as a COM boolean and surfaces here as a C# bool.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-514)]
    bool Enabled{ [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(-514)]get; [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(-514)][param: System.Runtime.InteropServices.In]set; }
    
    /// <summary>
    /// Same pattern as BorderStyle: an enum-valued stock property with a getter and a setter.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-520)]
    esriControlsAppearance Appearance{ [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(-520)]get; [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(-520)][param: System.Runtime.InteropServices.In]set; }
    
    /// <summary>
    /// Takes no arguments and returns nothing, so it is called only for the effect it has inside
    /// the native control.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-552)]
    void AboutBox();
    
    /// <summary>
    /// Both accessors pass the map as an interface pointer. Assigning a different map replaces the
    /// one the other map-related members act on.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    ESRI.ArcGIS.Carto.IMap Map{ [System.Runtime.InteropServices.DispId(1)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]get; [System.Runtime.InteropServices.DispId(1)][param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]set; }
    
    /// <summary>
    /// Only a getter is declared, so the view can be read through this interface but not replaced.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    ESRI.ArcGIS.Carto.IActiveView ActiveView{ [System.Runtime.InteropServices.DispId(2)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]get; }
    
    /// <summary>
    /// Read-only count that pairs with the Layer indexer below, which takes an int position.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    int LayerCount{ [System.Runtime.InteropServices.DispId(3)]get; }
    
    /// <summary>
    /// IndexerName renames the indexer's metadata property to Layer. C# still writes control[i],
    /// while other languages and reflection see a property named Layer. The int index is passed to
    /// the native control as given.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)][System.Runtime.CompilerServices.IndexerName("Layer")]
    ESRI.ArcGIS.Carto.ILayer this[[System.Runtime.InteropServices.In]int index]{ [System.Runtime.InteropServices.DispId(4)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]get; }
    
    /// <summary>
    /// Extent and FullExtent both take and return envelope interface pointers, and each can be
    /// assigned as well as read.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    ESRI.ArcGIS.Geometry.IEnvelope Extent{ [System.Runtime.InteropServices.DispId(5)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]get; [System.Runtime.InteropServices.DispId(5)][param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]set; }
    
    [System.Runtime.InteropServices.DispId(6)]
    ESRI.ArcGIS.Geometry.IEnvelope FullExtent{ [System.Runtime.InteropServices.DispId(6)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]get; [System.Runtime.InteropServices.DispId(6)][param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]set; }
    
    [System.Runtime.InteropServices.DispId(7)]
    bool ShowScrollbars{ [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(7)]get; [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(7)][param: System.Runtime.InteropServices.In]set; }
    
    /// <summary>
    /// Only a setter is declared, so a region can be assigned, but reading VisibleRegion through
    /// this interface does not compile.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    ESRI.ArcGIS.Geometry.IGeometry VisibleRegion{
      [System.Runtime.InteropServices.DispId(8)][param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]set; }
    
    /// <summary>
    /// The spatial reference is read and assigned as an interface pointer, like Map and Extent.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference{ [System.Runtime.InteropServices.DispId(9)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]get; [System.Runtime.InteropServices.DispId(9)][param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]set; }
    
    /// <summary>
    /// Doubles cross unchanged. ReferenceScale and MapScale are separate properties with separate
    /// DispIds (10 and 13).
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    double ReferenceScale{ [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(10)]get; [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(10)][param: System.Runtime.InteropServices.In]set; }
    
    [System.Runtime.InteropServices.DispId(13)]
    double MapScale{ [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(13)]get; [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(13)][param: System.Runtime.InteropServices.In]set; }
    
    /// <summary>
    /// The current tool is exchanged as an ITool interface pointer, so any object implementing that
    /// interface can be assigned.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    ESRI.ArcGIS.SystemUI.ITool CurrentTool{ [System.Runtime.InteropServices.DispId(14)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]get; [System.Runtime.InteropServices.DispId(14)][param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]set; }
    
    /// <summary>
    /// toIndex defaults to 0, so AddLayer(layer) passes position 0 to the native control.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    void AddLayer([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [System.Runtime.InteropServices.In]int toIndex = 0);
    
    /// <summary>
    /// The path is marshaled as a BSTR. As with AddLayer, an omitted toIndex becomes 0.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    void AddLayerFromFile([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lyrPath, [System.Runtime.InteropServices.In]int toIndex = 0);
    
    [System.Runtime.InteropServices.DispId(17)]
    void ClearLayers();
    
    /// <summary>
    /// DeleteLayer and MoveLayerTo take positions in the same int index space used by the Layer
    /// indexer and LayerCount.
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    void DeleteLayer([System.Runtime.InteropServices.In]int index);
    
    [System.Runtime.InteropServices.DispId(19)]
    void MoveLayerTo([System.Runtime.InteropServices.In]int fromIndex, [System.Runtime.InteropServices.In]int toIndex);
    
    /// <summary>
    /// The two trailing VARIANT parameters are Optional with no default value. When a C# caller
    /// omits them, the compiler supplies Type.Missing, which reaches the native side as a
    /// missing-argument VARIANT, so the control can tell an omitted map selector or password from a
    /// supplied one.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    void LoadMxFile([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string mxPath, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object mapNameOrIndex, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object password);
    
    /// <summary>
    /// An omitted phase becomes the declared default 65535, cast to the draw-phase enum. The two
    /// object arguments become missing-argument VARIANTs. For example, Refresh() sends 65535
    /// followed by two missing arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    void Refresh([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue((ESRI.ArcGIS.Carto.esriViewDrawPhase)65535)] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object layerOrElement, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object envelope);
    
    /// <summary>
    /// Pan takes no arguments from the caller.
    /// </summary>
    [System.Runtime.InteropServices.DispId(22)]
    void Pan();
    
    /// <summary>
    /// The center point is passed as an IPoint interface pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(23)]
    void CenterAt([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint centerPoint);
    
    /// <summary>
    /// TrackRectangle returns an envelope, while the three track methods after it return the wider
    /// IGeometry interface. Callers of those three must cast to a more specific geometry interface
    /// to use type-specific members.
    /// </summary>
    [System.Runtime.InteropServices.DispId(24)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    ESRI.ArcGIS.Geometry.IEnvelope TrackRectangle();
    
    [System.Runtime.InteropServices.DispId(25)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    ESRI.ArcGIS.Geometry.IGeometry TrackPolygon();
    
    [System.Runtime.InteropServices.DispId(26)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    ESRI.ArcGIS.Geometry.IGeometry TrackLine();
    
    [System.Runtime.InteropServices.DispId(27)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    ESRI.ArcGIS.Geometry.IGeometry TrackCircle();
    
    /// <summary>
    /// symbol is a VARIANT passed by reference, so the native side can write a value back into the
    /// caller's variable. Because the interface is ComImport, C# lets callers drop the ref keyword
    /// for it, or leave the argument out because it is Optional.
    /// </summary>
    [System.Runtime.InteropServices.DispId(28)]
    void DrawShape([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object symbol);
    
    /// <summary>
    /// Omitted nFlashes and flashInterval become 3 and 300. For example, FlashShape(g) sends 3, 300
    /// and a missing symbol, while FlashShape(g, 5) sends 5, 300 and a missing symbol. Here symbol
    /// is passed by value, unlike the ref symbol in DrawShape and DrawText.
    /// </summary>
    [System.Runtime.InteropServices.DispId(29)]
    void FlashShape([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pShape, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(3)] int nFlashes, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(300)] int flashInterval, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object symbol);
    
    /// <summary>
    /// X and Y are in/out by reference. The caller's current values are marshaled in, and the
    /// results are written back into the same variables, so both ints must be assigned before the
    /// call.
    /// </summary>
    [System.Runtime.InteropServices.DispId(30)]
    void FromMapPoint([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pt, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out]ref int X, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out]ref int Y);
    
    /// <summary>
    /// The reverse direction of FromMapPoint: two int inputs go in and a new IPoint interface comes
    /// back as the return value.
    /// </summary>
    [System.Runtime.InteropServices.DispId(31)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    ESRI.ArcGIS.Geometry.IPoint ToMapPoint([System.Runtime.InteropServices.In]int X, [System.Runtime.InteropServices.In]int Y);
    
    /// <summary>
    /// The location is split into two separate BSTR arguments, Path and fileName, rather than one
    /// combined string.
    /// </summary>
    [System.Runtime.InteropServices.DispId(32)]
    void AddShapeFile([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
    
    /// <summary>
    /// Like DrawShape, the optional symbol is a by-reference VARIANT. The text is a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.DispId(33)]
    void DrawText([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pSymbol);
    
    /// <summary>
    /// Returns a bool for the named file without loading it into the control. The file name crosses
    /// as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.DispId(34)]
    bool CheckMxFile([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
    
    /// <summary>
    /// Results come back in an IArray interface. The password follows the same optional-VARIANT
    /// rule as in LoadMxFile.
    /// </summary>
    [System.Runtime.InteropServices.DispId(35)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    ESRI.ArcGIS.esriSystem.IArray ReadMxMaps([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object password);
    
    /// <summary>
    /// Like the stock properties, this is a bindable, request-edit bool.
    /// </summary>
    [System.Runtime.InteropServices.DispId(37)]
    bool OleDropEnabled{ [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(37)]get; [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(37)][param: System.Runtime.InteropServices.In]set; }
    
    /// <summary>
    /// Rotation is a double read and written unchanged, with the bindable and request-edit flags.
    /// </summary>
    [System.Runtime.InteropServices.DispId(38)]
    double Rotation{ [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(38)]get; [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(38)][param: System.Runtime.InteropServices.In]set; }
    
    /// <summary>
    /// Units use the esriUnits enum from the system library rather than an enum from this
    /// namespace.
    /// </summary>
    [System.Runtime.InteropServices.DispId(39)]
    ESRI.ArcGIS.esriSystem.esriUnits MapUnits{ [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(39)]get; [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit)][System.Runtime.InteropServices.DispId(39)][param: System.Runtime.InteropServices.In]set; }
    
    /// <summary>
    /// The cancel tracker is held as an interface pointer that can be read back and replaced.
    /// </summary>
    [System.Runtime.InteropServices.DispId(40)]
    ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel{ [System.Runtime.InteropServices.DispId(40)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]get; [System.Runtime.InteropServices.DispId(40)][param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]set; }
    
    /// <summary>
    /// Any value that fits in a VARIANT can be stored and read back. It comes back as object, so
    /// callers cast to the type they stored.
    /// </summary>
    [System.Runtime.InteropServices.DispId(41)]
    object CustomProperty{ [System.Runtime.InteropServices.DispId(41)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]get; [System.Runtime.InteropServices.DispId(41)][param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]set; }
    
    /// <summary>
    /// resizeHWnd defaults to 0 when omitted. Window handles in this interface are plain ints, as
    /// with hWnd.
    /// </summary>
    [System.Runtime.InteropServices.DispId(42)]
    void SuppressResizeDrawing([System.Runtime.InteropServices.In]bool suppressResize, [System.Runtime.InteropServices.In]int resizeHWnd = 0);
    
    /// <summary>
    /// DocumentFilename and DocumentMap are BSTR strings that can be both read and assigned.
    /// </summary>
    [System.Runtime.InteropServices.DispId(43)]
    string DocumentFilename{ [System.Runtime.InteropServices.DispId(43)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]get; [System.Runtime.InteropServices.DispId(43)][param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]set; }
    
    [System.Runtime.InteropServices.DispId(44)]
    string DocumentMap{ [System.Runtime.InteropServices.DispId(44)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]get; [System.Runtime.InteropServices.DispId(44)][param: System.Runtime.InteropServices.In][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]set; }
    
    /// <summary>
    /// Returned as IDispatch, so the managed value is a late-bound object. C# reaches its members
    /// through dynamic or reflection, not through a typed interface.
    /// </summary>
    [System.Runtime.InteropServices.DispId(45)]
    object Object{ [System.Runtime.InteropServices.DispId(45)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]get; }
    
    /// <summary>
    /// From here to the end, properties carry only a DispId, with no bindable or request-edit
    /// flags.
    /// </summary>
    [System.Runtime.InteropServices.DispId(46)]
    bool ShowMapTips{ [System.Runtime.InteropServices.DispId(46)]get; [System.Runtime.InteropServices.DispId(46)][param: System.Runtime.InteropServices.In]set; }
    
    /// <summary>
    /// The tip style is an enum from the SystemUI library and is read and written as its integer
    /// value.
    /// </summary>
    [System.Runtime.InteropServices.DispId(47)]
    ESRI.ArcGIS.SystemUI.esriTipStyle TipStyle{
      [System.Runtime.InteropServices.DispId(47)]get; [System.Runtime.InteropServices.DispId(47)][param: System.Runtime.InteropServices.In]set; }
    
    /// <summary>
    /// TipDelay and KeyIntercept are plain ints passed unchanged in both directions.
    /// </summary>
    [System.Runtime.InteropServices.DispId(48)]
    int TipDelay{ [System.Runtime.InteropServices.DispId(48)]get; [System.Runtime.InteropServices.DispId(48)][param: System.Runtime.InteropServices.In]set; }
    
    [System.Runtime.InteropServices.DispId(49)]
    int KeyIntercept{ [System.Runtime.InteropServices.DispId(49)]get; [System.Runtime.InteropServices.DispId(49)][param: System.Runtime.InteropServices.In]set; }
    
    /// <summary>
    /// AutoMouseWheel and AutoKeyboardScrolling are independent bool switches, each with its own
    /// getter and setter.
    /// </summary>
    [System.Runtime.InteropServices.DispId(50)]
    bool AutoMouseWheel{ [System.Runtime.InteropServices.DispId(50)]get; [System.Runtime.InteropServices.DispId(50)][param: System.Runtime.InteropServices.In]set; }
    
    [System.Runtime.InteropServices.DispId(51)]
    bool AutoKeyboardScrolling{ [System.Runtime.InteropServices.DispId(51)]get; [System.Runtime.InteropServices.DispId(51)][param: System.Runtime.InteropServices.In]set; }

  }
}
