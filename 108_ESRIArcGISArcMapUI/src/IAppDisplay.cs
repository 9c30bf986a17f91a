/*
 * Describes a screen display that draws geometry with a symbol, manages numbered drawing caches,
 * records drawing and turns mouse input into scroll, pan and rotate operations. Device and window
 * handles cross the COM boundary as int values under the OLE_HANDLE alias. AddCache returns the
 * short cache ids that StartDrawing, RemoveCache, Invalidate, IsCacheDirty and DrawCache take.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
namespace ESRI.ArcGIS.ArcMapUI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Members marked new redeclare IScreenDisplay calls because the runtime lays out a ComImport
    /// interface's vtable from its own declarations alone, so each member's position fixes which
    /// native slot it calls, and inserting or reordering members breaks every later call.
    /// </summary>
    [ComImport, Guid("534E08D6-E65A-11D0-8681-0000F8751720"), TypeLibType((short) 0x100), InterfaceType((short) 1)]
    public interface IAppDisplay : IScreenDisplay
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StartDrawing([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] short cacheID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void FinishDrawing();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Progress([In] int VertexCount);

        /// <summary>
        /// None of the Draw methods take a symbol or a device context; in this interface those come
        /// only through SetSymbol and StartDrawing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawPoint([In, MarshalAs(UnmanagedType.Interface)] IGeometry Point);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawMultipoint([In, MarshalAs(UnmanagedType.Interface)] IGeometry Multipoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawRectangle([In, MarshalAs(UnmanagedType.Interface)] IEnvelope rectangle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawPolyline([In, MarshalAs(UnmanagedType.Interface)] IGeometry Polyline);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawPolygon([In, MarshalAs(UnmanagedType.Interface)] IGeometry Polygon);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawText([In, MarshalAs(UnmanagedType.Interface)] IGeometry Shape, [In, MarshalAs(UnmanagedType.BStr)] string Text);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSymbol([In, MarshalAs(UnmanagedType.Interface)] ISymbol sym);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new short AddCache();

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoveCache([In] short cacheID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoveAllCaches();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartRecording();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopRecording();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetScrollbarHandles([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWndHorzScrollbar, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWndVertScrollbar);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Invalidate([In, MarshalAs(UnmanagedType.Interface)] IEnvelope rect, [In] bool erase, [In] short cacheIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool IsCacheDirty([In] short cacheIndex);

        /// <summary>
        /// deviceRect and cacheRect are passed by reference as tagRECT structs, so C# callers must
        /// supply variables rather than temporary values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void DrawCache([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] short Index, [In] ref tagRECT deviceRect, [In] ref tagRECT cacheRect);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoScroll([In] int xDelta, [In] int yDelta, [In] bool updateScreen);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void TrackPan();

        /// <summary>
        /// Panning is split into PanStart and PanMoveTo, which each take the mouse position as an
        /// IPoint, and PanStop, which returns an IEnvelope, while TrackPan takes no input at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PanStart([In, MarshalAs(UnmanagedType.Interface)] IPoint mouseLocation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PanMoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint mouseLocation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnvelope PanStop();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void TrackRotate();

        /// <summary>
        /// RotateStart takes both the mouse point and the rotation centre, RotateMoveTo takes only
        /// the new point, and RotateStop returns a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RotateStart([In, MarshalAs(UnmanagedType.Interface)] IPoint mousePt, [In, MarshalAs(UnmanagedType.Interface)] IPoint centerPt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RotateMoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RotateTimer();

        [MethodImpl(MethodImplOptions.InternalCall)]
        double RotateStop();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateWindow();

        /// <summary>
        /// SpecialName marks this as the getter of an indexed property that C# cannot declare
        /// directly, so callers call get_ScreenDisplay with the int index themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IScreenDisplay get_ScreenDisplay([In] int idx);
        ESRI.ArcGIS.Display.IScreenDisplay MainScreen { get; }
        ESRI.ArcGIS.Display.IScreenDisplay FocusScreen { get; }
    }
}
