/*
 * Declares COM interop contracts for a controls library; none of them holds logic, so every call
 * is forwarded to the COM object behind the interface. They are a scene hook that exposes an
 * IScene, a point snapper with a shape cache keyed by int tokens, a place collection, a hidden
 * interface that takes handle and color values, the page layout control's dispatch interface, and
 * its event interface with one delegate per event. For the snapper, CacheShapes must be called
 * first, because it returns the token that UpdateCachedShapes and RemoveCachedShapes need. The
 * event delegates have the same parameter lists as the IPageLayoutControlEvents methods of the
 * same names.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using stdole;

namespace ESRI.ArcGIS.Controls
{
// Summary:
//     Interface ISceneCommandHook
[ComImport]
[Guid("AA4F27CF-0C2B-44D3-9531-5D1D48CBF3E4")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface ISceneCommandHook
{
    // Summary:
    //     Member Scene of interface ISceneCommandHook
	  [DispId(1610678272)]
    IScene Scene { [MethodImpl(MethodImplOptions.InternalCall,MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
}


// Summary:
//     Interface IPointSnapper
[Guid("2314D18E-2BD1-4298-AA30-D6759CD6C127")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IPointSnapper
{
    /// <summary>
    /// Takes the point as an input-only interface pointer and returns the result as an interface.
    /// The interface is IUnknown-based, so the order of its members fixes their vtable slots;
    /// reordering, inserting or removing a member here would call the wrong native method.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ISnappingResult Snap([MarshalAs(UnmanagedType.Interface), In] IPoint point);
    /// <summary>
    /// Takes no arguments and returns nothing, so any effect shows only in later calls on the same
    /// snapper object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void ClearCache();
    /// <summary>
    /// Name is marshalled as a BSTR. The returned int is the only handle that UpdateCachedShapes
    /// and RemoveCachedShapes accept, so callers must keep it for as long as they want to change or
    /// drop this set of shapes.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    int CacheShapes([MarshalAs(UnmanagedType.Interface), In] IGeometryBag pShapes, [MarshalAs(UnmanagedType.BStr), In] string Name);
    /// <summary>
    /// Takes the token from CacheShapes together with a replacement geometry bag; the name given at
    /// caching time is not passed again.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void UpdateCachedShapes([In] int token, [MarshalAs(UnmanagedType.Interface), In] IGeometryBag pShapes);
    /// <summary>
    /// Takes only the token, so a caller that discarded the value returned by CacheShapes has no
    /// argument to pass here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void RemoveCachedShapes([In] int token);
    
    /// <summary>
    /// Is declared once but has both a getter and a setter, each marshalled as an interface
    /// pointer; in vtable order these take two consecutive slots, getter first.
    /// </summary>
    [DispId(1610678277)]
	  IPoint TangentInputPoint { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return:MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    
    /// <summary>
    /// The set is passed by ref without an In-only marker, so it is marshalled both ways: the
    /// callee may replace the reference, and the caller must read ppSet after the call rather than
    /// rely on the object it passed in.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void ExcludedLayers([MarshalAs(UnmanagedType.Interface)] ref ISet ppSet);
    /// <summary>
    /// Has the same shape as Snap, an input-only point and an interface result, but occupies its
    /// own last vtable slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ISnappingResult FullSnap([MarshalAs(UnmanagedType.Interface), In] IPoint point);
}

// Summary:
//     Interface IPlaceCollection
[ComImport]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("C1F4283D-618F-4F9C-BDA9-2C9E5F6A0E69")]
public interface IPlaceCollection
{
    /// <summary>
    /// Returns a bool outcome. The allowChangeName flag is passed by value alongside the place, and
    /// the place pointer is input-only.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    bool Add([In, MarshalAs(UnmanagedType.Interface)] IPlace pPlace, [In] bool allowChangeName);

    /// <summary>
    /// Takes the name as a BSTR plus a flag, and returns an int count or code from the callee.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    int RemoveByName([MarshalAs(UnmanagedType.BStr), In] string Name, [In] bool RemoveMatching);

    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void RemoveAll();
}

// Summary:
//     Interface IProtectNameControls
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("BD79C1B4-DFE2-4D7F-A0E6-9EE21877035F")]
public interface IProtectNameControls
{
    /// <summary>
    /// ComAliasName only records the type-library type name; the value travels as a plain 32-bit
    /// int.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void ProtectOLE_HANDLE([ComAliasName("esriSystem.OLE_HANDLE")] int aHandle);

    /// <summary>
    /// As with the handle member, the alias is metadata only and the color crosses as an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void ProtectOLE_COLOR([ComAliasName("esriSystem.OLE_COLOR")] int aColor);

    /// <summary>
    /// Takes no arguments; the interface is marked hidden in its type library.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Display();
}
    
/// <summary>
/// Declared as a dispatch interface, so calls are routed through IDispatch by DispId rather than by
/// vtable position. Each DispId must therefore match the control, while member order here does not
/// matter. PreserveSig keeps each signature exactly as declared.
/// </summary>
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[ComImport]
[Guid("A93D0198-9B13-44D0-A565-F42A2110A8BC")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
public interface IPageLayoutControlDefault
{
    // Summary:
    //     Member AboutBox of interface ESRI.ArcGIS.Controls.IPageLayoutControlDefault
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void AboutBox();
    /// <summary>
    /// C# callers may omit trailing arguments. For example, PrintPageLayout() sends StartPage 1,
    /// EndPage 0 and Overlap 0, and PrintPageLayout(2) sends 2, 0 and 0.
    /// </summary>
    [DispId(10)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void PrintPageLayout([In] short StartPage = 1, [In] short EndPage = 0, [In] double Overlap = 0);
    /// <summary>
    /// Takes no arguments and is dispatched as DispId 13.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(13)]
    void Pan();
    /// <summary>
    /// The centre point is sent as an input-only interface pointer.
    /// </summary>
    [DispId(14)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void CenterAt([MarshalAs(UnmanagedType.Interface), In] IPoint centerPoint);
    /// <summary>
    /// Takes no input and returns an envelope interface produced by the control.
    /// </summary>
    [DispId(15)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
	IEnvelope TrackRectangle();
    /// <summary>
    /// Geometry, Symbology and Name are object parameters marshalled as VARIANTs and marked
    /// optional, so C# callers may leave them out. ZOrder defaults to 0, so AddElement(e) passes
    /// only the element and a ZOrder of 0.
    /// </summary>
    [DispId(16)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void AddElement([MarshalAs(UnmanagedType.Interface), In] IElement pElement, [MarshalAs(UnmanagedType.Struct), In, Optional] object Geometry, [MarshalAs(UnmanagedType.Struct), Optional, In] object Symbology, [Optional, MarshalAs(UnmanagedType.Struct), In] object Name, [In] int ZOrder = 0);
    /// <summary>
    /// Takes page coordinates as doubles. Tolerance defaults to 0, so LocateFrontElement(x, y) is
    /// sent with a tolerance of 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(17)]
    [return: MarshalAs(UnmanagedType.Interface)]
	IElement LocateFrontElement([In] double pageX, [In] double pageY, [In] double Tolerance = 0);
    /// <summary>
    /// Occurence defaults to 1 and keeps its spelling. FindElementByName(n) therefore sends (n, 1),
    /// and a different match is asked for only by passing another number.
    /// </summary>
    [DispId(18)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
	IElement FindElementByName([MarshalAs(UnmanagedType.BStr), In] string Name, [In] int Occurence = 1);
    /// <summary>
    /// The file name crosses as a BSTR. The password is an optional VARIANT, so it may be left out.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(19)]
    void LoadMxFile([MarshalAs(UnmanagedType.BStr), In] string fileName, [MarshalAs(UnmanagedType.Struct), Optional, In] object password);
    /// <summary>
    /// Takes only the file name and returns a bool from the control.
    /// </summary>
    [DispId(21)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    bool CheckMxFile([MarshalAs(UnmanagedType.BStr), In] string fileName);
    /// <summary>
    /// Takes no arguments and is dispatched as DispId 22.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(22)]
    void ZoomToWholePage();
    /// <summary>
    /// Every parameter is optional. phase defaults to esriViewAll, and layerOrElement and envelope
    /// are VARIANTs that may be omitted, so Refresh() sends esriViewAll with no layer, element or
    /// envelope given.
    /// </summary>
    [DispId(24)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Refresh([Optional, In, DefaultParameterValue(esriViewDrawPhase.esriViewAll)] esriViewDrawPhase phase, [MarshalAs(UnmanagedType.Struct), In, Optional] object layerOrElement, [In, MarshalAs(UnmanagedType.Struct), Optional] object envelope);
    /// <summary>
    /// X and Y are in/out refs: the control reads them and writes back into them. The caller must
    /// use the variables after the call, not the values it passed in.
    /// </summary>
    [DispId(25)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void FromPagePoint([MarshalAs(UnmanagedType.Interface), In] IPoint pt, [In, Out] ref int X, [In, Out] ref int Y);
    /// <summary>
    /// Works in the reverse direction from FromPagePoint. It takes two int coordinates by value and
    /// returns a new point interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  [DispId(26)]
	  [return: MarshalAs(UnmanagedType.Interface)]
	  IPoint ToPagePoint([In] int X, [In] int Y);
    /// <summary>
    /// resizeHWnd is an int defaulting to 0, so SuppressResizeDrawing(true) sends a handle value of
    /// 0.
    /// </summary>
    [DispId(28)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void SuppressResizeDrawing([In] bool suppressResize, [In] int resizeHWnd = 0);
}

/// <summary>
/// ComVisible(false) keeps these delegate types out of what is exported to COM. Its parameters
/// match OnMouseDown (DispId 1) exactly, with window coordinates as ints and page coordinates as
/// doubles.
/// </summary>
[ComVisible(false)]
public delegate void IPageLayoutControlEvents_OnMouseDownEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y, [In] double pageX, [In] double pageY);
/// <summary>
/// Has the same six parameters as the mouse-down delegate and matches OnMouseUp (DispId 2).
/// </summary>
[ComVisible(false)]
public delegate void IPageLayoutControlEvents_OnMouseUpEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y, [In] double pageX, [In] double pageY);
/// <summary>
/// Matches OnMouseMove (DispId 3); the parameter list is the same as that of the other mouse
/// delegates.
/// </summary>
[ComVisible(false)]
public delegate void IPageLayoutControlEvents_OnMouseMoveEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y, [In] double pageX, [In] double pageY);
/// <summary>
/// Matches OnDoubleClick (DispId 4) and carries both pixel and page coordinates.
/// </summary>
[ComVisible(false)]
public delegate void IPageLayoutControlEvents_OnDoubleClickEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y, [In] double pageX, [In] double pageY);
/// <summary>
/// Carries only a key code and shift state, matching OnKeyDown (DispId 5).
/// </summary>
[ComVisible(false)]
public delegate void IPageLayoutControlEvents_OnKeyDownEventHandler([In] int keyCode, [In] int shift);
/// <summary>
/// Matches OnKeyUp (DispId 6), with the same two ints as key-down.
/// </summary>
[ComVisible(false)]
public delegate void IPageLayoutControlEvents_OnKeyUpEventHandler([In] int keyCode, [In] int shift);
/// <summary>
/// effect is an in/out ref, so a handler can write back a value that the caller then sees. The
/// other parameters are input only.
/// </summary>
[ComVisible(false)]
public delegate void IPageLayoutControlEvents_OnOleDropEventHandler([In] esriControlsDropAction dropAction, [MarshalAs(UnmanagedType.Struct), In] object dataObjectHelper, [In, Out] ref int effect, [In] int button, [In] int shift, [In] int X, [In] int Y);
/// <summary>
/// ActiveView, layerOrElement and envelope arrive as VARIANT-marshalled objects, so handlers must
/// cast them. viewDrawPhase arrives as an int, not the enum.
/// </summary>
[ComVisible(false)]
public delegate void IPageLayoutControlEvents_OnViewRefreshedEventHandler([MarshalAs(UnmanagedType.Struct), In] object ActiveView, [In] int viewDrawPhase,  [MarshalAs(UnmanagedType.Struct), In] object layerOrElement, [In, MarshalAs(UnmanagedType.Struct)] object envelope);
/// <summary>
/// Display arrives as an object and the draw phase as an int, matching OnAfterDraw (DispId 9).
/// </summary>
[ComVisible(false)]
public delegate void IPageLayoutControlEvents_OnAfterDrawEventHandler([In, MarshalAs(UnmanagedType.Struct)] object Display, [In] int viewDrawPhase);
/// <summary>
/// Matches OnExtentUpdated (DispId 10), with a bool sizeChanged between two VARIANT objects.
/// </summary>
[ComVisible(false)]
public delegate void IPageLayoutControlEvents_OnExtentUpdatedEventHandler([MarshalAs(UnmanagedType.Struct), In] object displayTransformation, [In] bool sizeChanged,  [MarshalAs(UnmanagedType.Struct), In] object newEnvelope);
/// <summary>
/// Like the extent-updated delegate but with no sizeChanged flag; it matches OnFullExtentUpdated
/// (DispId 11).
/// </summary>
[ComVisible(false)]
public delegate void IPageLayoutControlEvents_OnFullExtentUpdatedEventHandler([MarshalAs(UnmanagedType.Struct), In] object displayTransformation,  [MarshalAs(UnmanagedType.Struct), In] object newEnvelope);
/// <summary>
/// Has no parameters, so a handler must query the control itself for the new state.
/// </summary>
[ComVisible(false)]
public delegate void IPageLayoutControlEvents_OnFocusMapChangedEventHandler();
/// <summary>
/// Also has no parameters; it matches OnPageSizeChanged (DispId 13).
/// </summary>
[ComVisible(false)]
public delegate void IPageLayoutControlEvents_OnPageSizeChangedEventHandler();
/// <summary>
/// The replacement layout arrives as a VARIANT-marshalled object and must be cast by the handler.
/// </summary>
[ComVisible(false)]
public delegate void IPageLayoutControlEvents_OnPageLayoutReplacedEventHandler([MarshalAs(UnmanagedType.Struct), In] object newPageLayout);
/// <summary>
/// The device context handle arrives as a plain int.
/// </summary>
[ComVisible(false)]
public delegate void IPageLayoutControlEvents_OnBeforeScreenDrawEventHandler([In] int hdc);
/// <summary>
/// Mirrors the before-draw delegate with the same int handle; it matches OnAfterScreenDraw (DispId
/// 16).
/// </summary>
[ComVisible(false)]
public delegate void IPageLayoutControlEvents_OnAfterScreenDrawEventHandler([In] int hdc);

/// <summary>
/// The event dispatch interface numbers its sixteen events with DispIds 1 to 16 in declaration
/// order, and calls reach it through IDispatch by those ids. Each method's parameters are the same
/// as those of the delegate of the same name above, including effect as an in/out ref in OnOleDrop.
/// </summary>
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[ComImport]
[Guid("8B476BC5-4E54-4105-A777-33CDA2CA6672")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
public interface IPageLayoutControlEvents
{
    // Summary:
    //     Member OnMouseDown of interface ESRI.ArcGIS.Controls.IPageLayoutControlEvents
    [DispId(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void OnMouseDown([In] int button, [In] int shift, [In] int X, [In] int Y, [In] double pageX, [In] double pageY);
    // Summary:
    //     Member OnMouseUp of interface ESRI.ArcGIS.Controls.IPageLayoutControlEvents
    [DispId(2)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void OnMouseUp([In] int button, [In] int shift, [In] int X, [In] int Y, [In] double pageX, [In] double pageY);
    // Summary:
    //     Member OnMouseMove of interface ESRI.ArcGIS.Controls.IPageLayoutControlEvents
    [DispId(3)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void OnMouseMove([In] int button, [In] int shift, [In] int X, [In] int Y, [In] double pageX, [In] double pageY);
    // Summary:
    //     Member OnDoubleClick of interface ESRI.ArcGIS.Controls.IPageLayoutControlEvents
    [DispId(4)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void OnDoubleClick([In] int button, [In] int shift, [In] int X, [In] int Y, [In] double pageX, [In] double pageY);
    // Summary:
    //     Member OnKeyDown of interface ESRI.ArcGIS.Controls.IPageLayoutControlEvents
    [DispId(5)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void OnKeyDown([In] int keyCode, [In] int shift);
    // Summary:
    //     Member OnKeyUp of interface ESRI.ArcGIS.Controls.IPageLayoutControlEvents
    [DispId(6)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void OnKeyUp([In] int keyCode, [In] int shift);
    // Summary:
    //     Member OnOleDrop of interface ESRI.ArcGIS.Controls.IPageLayoutControlEvents
    [DispId(7)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void OnOleDrop([In] esriControlsDropAction dropAction, [MarshalAs(UnmanagedType.Struct), In] object dataObjectHelper, [In, Out] ref int effect, [In] int button, [In] int shift, [In] int X, [In] int Y);
    // Summary:
    //     Member OnViewRefreshed of interface ESRI.ArcGIS.Controls.IPageLayoutControlEvents
    [DispId(8)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void OnViewRefreshed([MarshalAs(UnmanagedType.Struct), In] object ActiveView, [In] int viewDrawPhase,  [MarshalAs(UnmanagedType.Struct), In] object layerOrElement, [MarshalAs(UnmanagedType.Struct), In] object envelope);
    // Summary:
    //     Member OnAfterDraw of interface ESRI.ArcGIS.Controls.IPageLayoutControlEvents
    [DispId(9)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void OnAfterDraw([MarshalAs(UnmanagedType.Struct), In] object Display, [In] int viewDrawPhase);
    // Summary:
    //     Member OnExtentUpdated of interface ESRI.ArcGIS.Controls.IPageLayoutControlEvents
    [DispId(10)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void OnExtentUpdated([MarshalAs(UnmanagedType.Struct), In] object displayTransformation, [In] bool sizeChanged, [MarshalAs(UnmanagedType.Struct), In] object newEnvelope);
    // Summary:
    //     Member OnFullExtentUpdated of interface ESRI.ArcGIS.Controls.IPageLayoutControlEvents
    [DispId(11)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void OnFullExtentUpdated([MarshalAs(UnmanagedType.Struct), In] object displayTransformation, [MarshalAs(UnmanagedType.Struct), In] object newEnvelope);
    // Summary:
    //     Member OnFocusMapChanged of interface ESRI.ArcGIS.Controls.IPageLayoutControlEvents
    [DispId(12)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void OnFocusMapChanged();
    // Summary:
    //     Member OnPageSizeChanged of interface ESRI.ArcGIS.Controls.IPageLayoutControlEvents
    [DispId(13)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void OnPageSizeChanged();
    // Summary:
    //     Member OnPageLayoutReplaced of interface ESRI.ArcGIS.Controls.IPageLayoutControlEvents
    [DispId(14)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void OnPageLayoutReplaced([MarshalAs(UnmanagedType.Struct), In] object newPageLayout);
    // Summary:
    //     Member OnBeforeScreenDraw of interface ESRI.ArcGIS.Controls.IPageLayoutControlEvents
    [DispId(15)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void OnBeforeScreenDraw([In] int hdc);
    // Summary:
    //     Member OnAfterScreenDraw of interface ESRI.ArcGIS.Controls.IPageLayoutControlEvents
    [DispId(16)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void OnAfterScreenDraw([In] int hdc);
}
}
