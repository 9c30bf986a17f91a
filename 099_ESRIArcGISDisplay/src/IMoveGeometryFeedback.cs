/*
 * Declares a COM feedback interface for moving a set of geometries. Geometries are added one at a
 * time or cleared as a group. Start takes an anchor point, and MoveTo and Refresh handle later
 * positions and redraws. Unlike the other move feedbacks shown, it has no Stop that returns a
 * result.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// C# representataion of IMoveGeometryFeedback Interface
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("521B9DF3-0166-11D2-A254-080009B6F22B")]
    [TypeLibType(256)]
    [ComImport]
    public interface IMoveGeometryFeedback : IDisplayFeedback
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start([In, MarshalAs(UnmanagedType.Interface)] IPoint Anchor);
        /// <summary>
        /// Each call supplies one geometry, so a set is built up through repeated calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddGeometry([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        /// <summary>
        /// Removes every geometry added through AddGeometry in a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearGeometry();
    }
}
