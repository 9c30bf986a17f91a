// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares the COM screen-display interface: drawing members from StartDrawing through
    /// SetSymbol, cache members keyed by short ids, scrolling, pan and rotate tracking, and
    /// properties for the display transformation, clipping, filter, handles, cache state and flags.
    /// As an IUnknown-based ComImport interface, each member maps to a vtable slot in declaration
    /// order, and each property accessor takes its own slot in the order written. Inserting,
    /// removing or reordering members therefore shifts every later slot and misroutes calls. Window
    /// and device handles cross as int OLE_HANDLE values, geometries, symbols and other objects as
    /// COM interface pointers, and text as a BSTR.
    /// </summary>
    [ComImport, Guid("EA5B5243-4329-444F-8DD6-B0BB5032FCCE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IScreenDisplay
    {
        /// <summary>
        /// hDC is an int device-context handle, and cacheID uses the short id type that AddCache
        /// returns and that RemoveCache, Invalidate, IsCacheDirty and DrawCache take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartDrawing([ComAliasName("esriSystem.OLE_HANDLE"), In] int hDC, [In] short cacheID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FinishDrawing();
        /// <summary>
        /// It takes an int vertex count and returns nothing, so any effect is on the display
        /// object's own state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Progress([In] int vertexCount);
        /// <summary>
        /// Point, multipoint, polyline, polygon and text shapes are all typed as the general
        /// IGeometry, so the declaration does not check the geometry kind; only DrawRectangle takes
        /// the narrower IEnvelope.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawPoint([MarshalAs(UnmanagedType.Interface), In] IGeometry Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawMultipoint([MarshalAs(UnmanagedType.Interface), In] IGeometry multipoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawRectangle([MarshalAs(UnmanagedType.Interface), In] IEnvelope rectangle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawPolyline([MarshalAs(UnmanagedType.Interface), In] IGeometry polyline);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawPolygon([MarshalAs(UnmanagedType.Interface), In] IGeometry polygon);
        /// <summary>
        /// The text is marshaled as a BSTR, a length-prefixed COM string built from the .NET string
        /// for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawText([MarshalAs(UnmanagedType.Interface), In] IGeometry shape, [MarshalAs(UnmanagedType.BStr), In] string Text);
        /// <summary>
        /// No Draw member takes a symbol argument, so SetSymbol is the declared way to choose the
        /// symbol they draw with.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSymbol([MarshalAs(UnmanagedType.Interface), In] ISymbol sym);
        /// <summary>
        /// It returns a short id, the same type that the cache members on IScreenCacheManager use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        short AddCache();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveCache([In] short cacheID);
        /// <summary>
        /// This is the parameterless counterpart of RemoveCache, which takes one short id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllCaches();
        /// <summary>
        /// StartRecording and StopRecording take no arguments, so what lies between them is tracked
        /// by the COM object itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartRecording();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopRecording();
        /// <summary>
        /// The horizontal scrollbar handle comes first and the vertical one second, both as int
        /// OLE_HANDLE values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetScrollbarHandles([ComAliasName("esriSystem.OLE_HANDLE"), In] int hWndHorzScrollbar, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hWndVertScrollbar);
        /// <summary>
        /// rect is an IEnvelope pointer, erase is a bool and cacheIndex is a short id; on COM
        /// interfaces a bool marshals by default as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Invalidate([MarshalAs(UnmanagedType.Interface), In] IEnvelope rect, [In] bool erase, [In] short cacheIndex);
        /// <summary>
        /// It takes one short cache index and returns a bool for that cache.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsCacheDirty([In] short cacheIndex);
        /// <summary>
        /// Both tagRECT structs are passed by ref, so the callee receives pointers to them; [In]
        /// marks them input-only for the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawCache([ComAliasName("esriSystem.OLE_HANDLE"), In] int hDC, [In] short index, [In] ref tagRECT deviceRect, [In] ref tagRECT cacheRect);
        /// <summary>
        /// The deltas are signed ints, and updateScreen is a separate bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoScroll([In] int xDelta, [In] int yDelta, [In] bool updateScreen);
        /// <summary>
        /// It takes no arguments, unlike PanStart and PanMoveTo, which take the mouse location as
        /// an IPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TrackPan();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PanStart([MarshalAs(UnmanagedType.Interface), In] IPoint mouseLocation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PanMoveTo([MarshalAs(UnmanagedType.Interface), In] IPoint mouseLocation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TrackRotate();
        /// <summary>
        /// The mouse point comes first, then the center point; both are IPoint interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RotateStart([MarshalAs(UnmanagedType.Interface), In] IPoint mousePt, [MarshalAs(UnmanagedType.Interface), In] IPoint centerPt);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RotateMoveTo([MarshalAs(UnmanagedType.Interface), In] IPoint pPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RotateTimer();
        /// <summary>
        /// It returns a double and is the only Rotate member with a result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double RotateStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateWindow();

        // Members the ArcMapUI classes implement explicitly.
        ESRI.ArcGIS.Display.IDisplayTransformation DisplayTransformation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// It is get-only, unlike ClipGeometry below, which can also be set.
        /// </summary>
        ESRI.ArcGIS.Geometry.IEnvelope ClipEnvelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// It is get-only and returns an esriSystem ISet pointer.
        /// </summary>
        ESRI.ArcGIS.esriSystem.ISet ClipEnvelopes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        ESRI.ArcGIS.Geometry.IGeometry ClipGeometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// The getter precedes the setter here, as in each read-write property of this interface,
        /// and that order fixes their two slots.
        /// </summary>
        bool SuppressEvents { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        ESRI.ArcGIS.Display.IDisplayFilter Filter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// The OLE_HANDLE alias is repeated on the property, the getter's return and the setter's
        /// parameter; the value itself is a plain int.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
        int hPalette { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE"), System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// It is get-only; StartDrawing, by contrast, receives its hDC as a parameter.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
        int hDC { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
        ESRI.ArcGIS.Display.IIlluminationProps IlluminationProps { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// It is settable, unlike the get-only hDC and WindowDC handles.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
        int hWnd { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE"), System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
        int WindowDC { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
        /// <summary>
        /// The count is a short, the same type as the cache ids.
        /// </summary>
        short CacheCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// It is declared as a method because C# has no named indexed properties; the short index
        /// stays a parameter and the name keeps the getter form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
        int get_CacheMemDC([System.Runtime.InteropServices.In] short index);
        /// <summary>
        /// This read-write short is the same type as the cache ids passed elsewhere.
        /// </summary>
        short ActiveCache { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// It matches the same-named property on IScreenCacheManager in type and accessor order.
        /// </summary>
        bool IsFirstCacheTransparent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        bool UseScrollbars { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        bool ScaleContents { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        bool SuppressResize { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        bool IsFramed { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// This is a read-write ITrackCancel pointer from esriSystem.
        /// </summary>
        ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// It is declared after every property, so its slot is the last of the interface; it
        /// returns an IEnvelope, unlike the other pan members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IEnvelope PanStop();
    }
}
