/*
 * Wraps a COM rotate tracker that callers can create with new. Every member is extern, and the
 * runtime forwards each call to the COM object named by the Guid attribute. Geometries go in
 * through AddGeometry, and AddPoint also takes a marker symbol. ClearGeometry takes no arguments.
 * OnMouseDown carries no position, so among the mouse handlers only OnMouseMove receives a map
 * point.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("30F137AF-5D42-49E4-9EDD-DA8C3BE7DEDA")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EngineRotateTrackerClass : IRotateTracker, EngineRotateTracker
    {
        /// <summary>
        /// Refreshes the rotate tracker
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseDown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMouseMove([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mapPoint);

        /// <summary>
        /// OnMouseUp, OnKeyDown and Deactivate each return a bool from the COM object. keyCode is a
        /// plain int passed in as input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnMouseUp();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnKeyDown([In] int keyCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Deactivate();

        /// <summary>
        /// AddGeometry
        /// </summary>
        /// <param name="Geometry">IGeometry</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometry([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);

        /// <summary>
        /// AddPoint
        /// </summary>
        /// <param name="Geometry">IGeometry</param>
        /// <param name="sym">IMarkerSymbol</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In] [MarshalAs(UnmanagedType.Interface)] IMarkerSymbol sym);

        /// <summary>
        /// ClearGeometry
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearGeometry();
    }
}
