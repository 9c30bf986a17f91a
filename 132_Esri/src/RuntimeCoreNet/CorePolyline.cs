/*
 * Polyline wrapper that creates a native polyline with a capacity or adopts an existing pointer,
 * and clones by wrapping a native copy; part and point operations come from CoreMultipartGeometry.
 */
using System;

namespace RuntimeCoreNet
{
    internal class CorePolyline : CoreMultipartGeometry
    {
        /// <summary>
        /// The capacity is passed unchanged to the native create call.
        /// </summary>
        internal CorePolyline(int capacity)
        {
            Interop.HandleException(GeometryNativeMethods.PolylineCreate(out m_geometry, capacity));
        }

        internal CorePolyline(System.IntPtr pGeometry)
        {
            m_geometry = pGeometry;
        }

        public override ICoreGeometry Clone()
        {
            IntPtr polyline;
            GeometryNativeMethods.GeometryClone(m_geometry, out polyline);
            return new CorePolyline(polyline);
        }
    }
}
