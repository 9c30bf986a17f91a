/*
 * Wraps a native point, created from x, y and an optional z or adopted from an existing pointer,
 * and lets callers set its M value, read all four values and clone it.
 */
using System;

namespace RuntimeCoreNet
{
    internal class CorePoint : CoreGeometry
    {
        internal CorePoint(double x, double y)
        {
            // The two-argument form passes NaN for z, the same NaN marker the geometry helper uses
            // for empty coordinates.
            Interop.HandleException(GeometryNativeMethods.PointCreate(out m_geometry, x, y, double.NaN));
        }

        internal CorePoint(double x, double y, double z)
        {
            Interop.HandleException(GeometryNativeMethods.PointCreate(out m_geometry, x, y, z));
        }

        internal CorePoint(System.IntPtr pNativePoint)
        {
            m_geometry = pNativePoint;
        }

        internal void SetM(double m)
        {
            Interop.HandleException(GeometryNativeMethods.PointSetM(m_geometry, m));
        }

        public override ICoreGeometry Clone()
        {
            IntPtr cloned;
            GeometryNativeMethods.GeometryClone(m_geometry, out cloned);
            return new CorePoint(cloned);
        }

        /// <summary>
        /// All four values come back from one native call, and any failure becomes an exception
        /// through HandleException.
        /// </summary>
        internal void GetPoint(out double x, out double y, out double z, out double m)
        {
            Interop.HandleException(GeometryNativeMethods.PointGet(m_geometry, out x, out y, out z, out m));
        }
    }
}
