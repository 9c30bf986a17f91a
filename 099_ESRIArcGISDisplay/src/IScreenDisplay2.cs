// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares an IUnknown-based COM interface for drawing to a window, managing numbered caches,
    /// scrolling, panning and rotating. The runtime calls each member through a fixed vtable slot.
    /// Slots follow declaration order after QueryInterface, AddRef and Release, so adding, removing
    /// or reordering a member shifts every later slot and sends calls to the wrong native method.
    /// Each property accessor takes its own slot, getter before setter: DisplayTransformation fills
    /// slots 3 and 4, so ClipEnvelope's getter lands at 5. Window, device-context and palette
    /// handles cross as 32-bit ints, and every cache id, index and count is a 16-bit short.
    /// </summary>
    [ComImport, Guid("CD94F7B0-BB5C-439C-A7D5-DED7B3B3D593"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IScreenDisplay2
    {
        /// <summary>
        /// The getter wraps the returned pointer in a runtime callable wrapper because of
        /// MarshalAs(UnmanagedType.Interface). The setter has no attribute, but it still passes an
        /// interface pointer because that is the default for interface-typed values.
        /// </summary>
        IDisplayTransformation DisplayTransformation
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Only a getter is declared, so this property takes one slot, not two; giving it a setter
        /// here would move every member below it by one slot.
        /// </summary>
        ESRI.ArcGIS.Geometry.IEnvelope ClipEnvelope
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// ISet comes from esriSystem; like ClipEnvelope, this property takes a single getter slot.
        /// </summary>
        ESRI.ArcGIS.esriSystem.ISet ClipEnvelopes
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        ESRI.ArcGIS.Geometry.IGeometry ClipGeometry
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// On a COM interface method a bool marshals by default as a two-byte VARIANT_BOOL, where
        /// true is -1, not as a four-byte Win32 BOOL; this holds for every bool in this interface.
        /// </summary>
        bool SuppressEvents
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        IDisplayFilter Filter
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// The palette handle crosses as a plain 32-bit int in both directions, the same form as
        /// hDC, hWnd and WindowDC.
        /// </summary>
        int hPalette
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Takes a device-context handle as an int and a cache id as a short, the same 16-bit type
        /// that AddCache returns and ActiveCache holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartDrawing([In] int hDC, [In] short cacheID);
        int hDC
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FinishDrawing();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Progress([In] int vertexCount);
        /// <summary>
        /// Each Draw member takes one geometry, marshaled in only as an interface pointer, and
        /// returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawPoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawMultipoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry multipoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawRectangle([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rectangle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawPolyline([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polyline);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawPolygon([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polygon);
        /// <summary>
        /// The text crosses as a BSTR, a length-prefixed COM string that the marshaler allocates
        /// for the call and frees afterwards; a null string passes as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawText([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry shape, [In] [MarshalAs(UnmanagedType.BStr)] string Text);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSymbol([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol sym);
        IIlluminationProps IlluminationProps
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Settable window handle; SetScrollbarHandles takes two more window handles in the same
        /// int form.
        /// </summary>
        int hWnd
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        int WindowDC
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Returns a short, the same 16-bit type taken by RemoveCache, ActiveCache, IsCacheDirty,
        /// DrawCache, Invalidate and StartDrawing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        short AddCache();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveCache([In] short cacheID);
        short CacheCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllCaches();
        /// <summary>
        /// A C# indexer on a COM interface maps to one getter slot that takes the short index and
        /// returns an int, the width used for handles throughout this interface.
        /// </summary>
        int this[[In] short index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        short ActiveCache
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        bool IsFirstCacheTransparent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartRecording();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopRecording();
        bool UseScrollbars
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetScrollbarHandles([In] int hWndHorzScrollbar, [In] int hWndVertScrollbar);
        bool ScaleContents
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        bool SuppressResize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        bool IsFramed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// On the native call, rect goes as an interface pointer, erase as a VARIANT_BOOL and
        /// cacheIndex as a 16-bit short, in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Invalidate([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rect, [In] bool erase, [In] short cacheIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsCacheDirty([In] short cacheIndex);
        /// <summary>
        /// Both tagRECT structs are passed by reference, so the callee receives pointers to the
        /// caller's rectangles; the In attribute marks them as inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawCache([In] int hDC, [In] short index, [In] ref ESRI.ArcGIS.esriSystem.tagRECT deviceRect, [In] ref ESRI.ArcGIS.esriSystem.tagRECT cacheRect);
        /// <summary>
        /// Both deltas are signed ints, so negative values can be passed; updateScreen crosses as a
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoScroll([In] int xDelta, [In] int yDelta, [In] bool updateScreen);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TrackPan();
        /// <summary>
        /// PanStart and PanMoveTo take the mouse position as an IPoint and return nothing. PanStop
        /// is the only pan member with a result, an envelope marshaled back as an interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PanStart([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mouseLocation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PanMoveTo([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mouseLocation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IEnvelope PanStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TrackRotate();
        /// <summary>
        /// RotateStart takes two points. Among the rotation members, only RotateStop returns a
        /// value, a plain double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RotateStart([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mousePt, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint centerPt);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RotateMoveTo([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RotateTimer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        double RotateStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateWindow();

        // Members the ArcMapUI classes implement explicitly.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
        int get_CacheMemDC([System.Runtime.InteropServices.In] short index);
    }
}
