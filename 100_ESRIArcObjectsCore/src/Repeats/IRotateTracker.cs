/*
 * Declares a COM interface that takes geometries, and points with marker symbols, to draw, and
 * receives mouse and key input from the caller; calls go through the native vtable in the order
 * the members are written.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("66770313-FBC0-11D1-A24E-080009B6F22B")]
    [TypeLibType(256)]
    [InterfaceType(1)]
    [ComImport]
    public interface IRotateTracker
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseDown();

        /// <summary>
        /// Only the move handler carries a map location; OnMouseDown and OnMouseUp take no point at
        /// all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseMove([MarshalAs(UnmanagedType.Interface)] IPoint mapPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool OnMouseUp();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool OnKeyDown([In] int keyCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Deactivate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddGeometry([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

        /// <summary>
        /// Pairs a geometry with a marker symbol in one call, unlike AddGeometry, which takes no
        /// symbol.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPoint([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] [MarshalAs(UnmanagedType.Interface)] IMarkerSymbol sym);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearGeometry();
    }
}
