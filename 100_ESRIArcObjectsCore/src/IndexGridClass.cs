/*
 * Wraps a native COM grid object for managed code, and every member is an extern InternalCall
 * declaration, so no logic runs in .NET. Each call is marshaled to the object created from the
 * class GUID, and any state lives there rather than in fields here. The members cover per-side
 * visibility flags for labels, ticks and subticks, and setup and rendering steps that each take a
 * map frame. They also cover row- and column-indexed labels and cell extents, plus stream
 * persistence and cloning. A failing HRESULT from the native side reaches the caller as an
 * exception, not as a return code.
 */
namespace ESRI.ArcObjects.Core {
  /// <summary>
  /// ComImport with this Guid makes `new IndexGridClass()` create the COM object registered under
  /// that CLSID. ClassInterfaceType.None means no extra class interface is generated. TypeLibType
  /// value 2 is the FCanCreate flag, marking the type as creatable.
  /// </summary>
  [System.Runtime.InteropServices.TypeLibType(2)]
  [System.Runtime.InteropServices.Guid("03762C91-F4D0-11D1-ADE8-080009EC732A")]
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class IndexGridClass : ESRI.ArcObjects.Core.IndexGrid, IIndexGrid, IMapGrid, IPersistStream, IPersist, IClone, IGraphicsComposite {
    
    /// <summary>
    /// The four flags come back through out parameters, so callers need not initialize them. The
    /// order is left, top, right, bottom, the same order SetLabelVisibility takes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void QueryLabelVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis) ;
    
    /// <summary>
    /// Takes one flag per edge in left, top, right, bottom order. All four are plain bools, so
    /// swapped arguments compile and change the wrong edge.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetLabelVisibility([System.Runtime.InteropServices.In()] bool leftVis, [System.Runtime.InteropServices.In()] bool topVis, [System.Runtime.InteropServices.In()] bool rightVis, [System.Runtime.InteropServices.In()] bool bottomVis) ;
    
    /// <summary>
    /// Reads tick flags in the same left, top, right, bottom order through out parameters, so the
    /// variables need no prior value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void QueryTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis) ;
    
    /// <summary>
    /// Sets tick flags per edge, using the same argument order as the label and subtick setters.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetTickVisibility([System.Runtime.InteropServices.In()] bool leftVis, [System.Runtime.InteropServices.In()] bool topVis, [System.Runtime.InteropServices.In()] bool rightVis, [System.Runtime.InteropServices.In()] bool bottomVis) ;
    
    /// <summary>
    /// Reads subtick flags per edge through out parameters, in left, top, right, bottom order.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void QuerySubTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis) ;
    
    /// <summary>
    /// Sets subtick flags per edge; a false value for one side leaves the other three as passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetSubTickVisibility([System.Runtime.InteropServices.In()] bool leftVis, [System.Runtime.InteropServices.In()] bool topVis, [System.Runtime.InteropServices.In()] bool rightVis, [System.Runtime.InteropServices.In()] bool bottomVis) ;
    
    /// <summary>
    /// The map frame is marshaled as a COM interface pointer, so the native side works on the
    /// caller's frame object itself, not a copy.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetDefaults([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame pMapFrame) ;
    
    /// <summary>
    /// Both the map frame and the graphics container are passed as interface pointers and the
    /// method returns nothing. Any generated output can therefore only arrive through objects the
    /// caller already holds.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GenerateGraphics([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame pMapFrame, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicsContainer GraphicsContainer) ;
    
    /// <summary>
    /// The OLE_HANDLE alias carries the device context as a 32-bit int. PixelBounds is a tagRECT
    /// passed by reference with [In], so it goes by address and is marshaled inward only.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void PrepareForOutput([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In()] int dpi, [System.Runtime.InteropServices.In()] ref ESRI.ArcGIS.esriSystem.tagRECT PixelBounds, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame pMapFrame) ;
    
    /// <summary>
    /// Takes the display to draw on and the map frame as interface pointers. No result comes back
    /// apart from an exception on a failing HRESULT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame pMapFrame) ;
    
    /// <summary>
    /// SpecialName marks this as the getter half of a column-indexed label. The returned BSTR is
    /// converted to a managed string, and the marshaler frees the native copy.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.CompilerServices.SpecialName()]
    public virtual extern string get_XLabel([System.Runtime.InteropServices.In()] int column) ;
    
    /// <summary>
    /// Setter paired with get_XLabel. The string is converted to a BSTR for the call, and the
    /// column index is passed through unchanged, so any range check happens natively.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialName()]
    public virtual extern void set_XLabel([System.Runtime.InteropServices.In()] int column, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Label) ;
    
    /// <summary>
    /// Getter for a row-indexed label, marshaled like get_XLabel but keyed by Row instead of
    /// column.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.CompilerServices.SpecialName()]
    public virtual extern string get_YLabel([System.Runtime.InteropServices.In()] int Row) ;
    
    /// <summary>
    /// Setter paired with get_YLabel. Row goes through as given, and Label becomes a BSTR for the
    /// duration of the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialName()]
    public virtual extern void set_YLabel([System.Runtime.InteropServices.In()] int Row, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Label) ;
    
    /// <summary>
    /// Extent is an interface reference, not an out parameter, so any cell extent can only come
    /// back by being written into the envelope the caller passes in. The caller therefore creates
    /// that envelope before the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void QueryCellExtent([System.Runtime.InteropServices.In()] int Row, [System.Runtime.InteropServices.In()] int column, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame pMapFrame, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent) ;
    
    /// <summary>
    /// This explicit IMapGrid version uses ref with [In, Out], unlike the public out version.
    /// Callers going through an IMapGrid reference must assign all four variables first, and the
    /// values are copied in and then back.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IMapGrid.QueryLabelVisibility([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool leftVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool topVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool rightVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool bottomVis) ;
    
    /// <summary>
    /// Separate explicit declaration with the same signature as the public setter. Calls made
    /// through an IMapGrid reference reach the native object through that interface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IMapGrid.SetLabelVisibility([System.Runtime.InteropServices.In()] bool leftVis, [System.Runtime.InteropServices.In()] bool topVis, [System.Runtime.InteropServices.In()] bool rightVis, [System.Runtime.InteropServices.In()] bool bottomVis) ;
    
    /// <summary>
    /// IMapGrid form of the tick query, with ref [In, Out] parameters that must be definitely
    /// assigned before the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IMapGrid.QueryTickVisibility([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool leftVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool topVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool rightVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool bottomVis) ;
    
    /// <summary>
    /// IMapGrid form of the tick setter, in the same left, top, right, bottom argument order.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IMapGrid.SetTickVisibility([System.Runtime.InteropServices.In()] bool leftVis, [System.Runtime.InteropServices.In()] bool topVis, [System.Runtime.InteropServices.In()] bool rightVis, [System.Runtime.InteropServices.In()] bool bottomVis) ;
    
    /// <summary>
    /// IMapGrid form of the subtick query; like the other IMapGrid queries it needs initialized ref
    /// variables.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IMapGrid.QuerySubTickVisibility([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool leftVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool topVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool rightVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool bottomVis) ;
    
    /// <summary>
    /// IMapGrid form of the subtick setter, dispatched through the IMapGrid interface rather than
    /// the public method.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IMapGrid.SetSubTickVisibility([System.Runtime.InteropServices.In()] bool leftVis, [System.Runtime.InteropServices.In()] bool topVis, [System.Runtime.InteropServices.In()] bool rightVis, [System.Runtime.InteropServices.In()] bool bottomVis) ;
    
    /// <summary>
    /// Reached only through an IMapGrid-typed reference; it marshals the frame exactly like the
    /// public SetDefaults.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IMapGrid.SetDefaults([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame pMapFrame) ;
    
    /// <summary>
    /// IMapGrid form of graphics generation, taking the same frame and container interface
    /// pointers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IMapGrid.GenerateGraphics([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame pMapFrame, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicsContainer GraphicsContainer) ;
    
    /// <summary>
    /// IMapGrid form of output preparation, with the same 32-bit handle and by-reference rectangle
    /// marshaling as the public version.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IMapGrid.PrepareForOutput([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In()] int dpi, [System.Runtime.InteropServices.In()] ref ESRI.ArcGIS.esriSystem.tagRECT PixelBounds, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame pMapFrame) ;
    
    /// <summary>
    /// IMapGrid form of Draw, used when the object is held through that interface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IMapGrid.Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame pMapFrame) ;
    
    /// <summary>
    /// Public form serving the stream-persistence interface. The class GUID comes back through an
    /// out parameter, so no initial value is needed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out System.Guid pClassID) ;
    
    /// <summary>
    /// Declared void, so the caller never sees which success code the native side returns; only a
    /// failing HRESULT shows, as an exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty() ;
    
    /// <summary>
    /// Reads the object's state from the given COM stream, which is passed as an interface pointer
    /// and advanced by whatever the native side reads.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm) ;
    
    /// <summary>
    /// fClearDirty is an int in the COM BOOL style, where zero means false and any nonzero value
    /// means true.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty) ;
    
    /// <summary>
    /// The size estimate comes back in a _ULARGE_INTEGER struct through an out parameter.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize) ;
    
    /// <summary>
    /// Explicit IPersist form, reached when the object is held as a plain IPersist reference.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IPersist.GetClassID(out System.Guid pClassID) ;
    
    /// <summary>
    /// The clone comes back as an IClone interface pointer wrapped for managed use. Callers cast it
    /// to reach the grid interfaces.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone() ;
    
    /// <summary>
    /// Copies state from src into this object; src is passed as an interface pointer and is not
    /// replaced.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Assign([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src) ;
    
    /// <summary>
    /// Compares against other through its IClone interface and returns the native answer converted
    /// to a bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqual([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other) ;
    
    /// <summary>
    /// Also takes other as an IClone pointer; its result is a separate native call from IsEqual.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool IsIdentical([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other) ;
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Carto.IIndexGrid.QueryLabelVisibility([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool leftVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool topVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool rightVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool bottomVis);
        /// <summary>
        /// Tick query for the Carto IIndexGrid interface named with global::. Its ref [In, Out]
        /// parameters need assigned variables and are copied back after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Carto.IIndexGrid.QueryTickVisibility([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool leftVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool topVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool rightVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool bottomVis);
        /// <summary>
        /// Subtick query for the same Carto interface, marshaled like the two queries above it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Carto.IIndexGrid.QuerySubTickVisibility([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool leftVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool topVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool rightVis, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool bottomVis);
  }
}
