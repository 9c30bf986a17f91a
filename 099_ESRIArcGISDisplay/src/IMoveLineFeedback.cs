/*
 * Declares a COM feedback interface for moving a polyline. Start takes the polyline and a point,
 * MoveTo and Refresh handle later positions and redraws, and Stop returns an IPolyline.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// C# representataion of IMoveLineFeedback Interface
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("7A8276C7-5483-11D1-B6CF-080009B996CC")]
    [TypeLibType(256)]
    [ComImport]
    public interface IMoveLineFeedback : IDisplayFeedback
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Receives both the line being moved and a separate point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start([In, MarshalAs(UnmanagedType.Interface)] IPolyline Polyline, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Returns the same geometry type that Start received, as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolyline Stop();
    }
}
