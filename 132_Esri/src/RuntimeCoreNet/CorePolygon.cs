/*
 * Polygon wrapper that creates a native polygon with a capacity or adopts an existing pointer, and
 * clones by wrapping a native copy; part and point operations come from CoreMultipartGeometry.
 */
using System;

namespace RuntimeCoreNet
{
    internal class CorePolygon : CoreMultipartGeometry
    {
        /// <summary>
        /// The capacity is passed unchanged to the native create call.
        /// </summary>
        internal CorePolygon(int capacity)
        {
            Interop.HandleException(GeometryNativeMethods.PolygonCreate(out m_geometry, capacity));
        }

        internal CorePolygon(System.IntPtr pGeometry)
        {
            m_geometry = pGeometry;
        }

        public override ICoreGeometry Clone()
        {
            IntPtr polygon;
            GeometryNativeMethods.GeometryClone(m_geometry, out polygon);
            return new CorePolygon(polygon);
        }
    }
}
