/*
 * Wraps a native multipoint: creates one from coordinate arrays, or adopts an existing pointer,
 * then reads its flags and total point count, copies its points out, and clones it into a new
 * wrapper.
 */
using System;

namespace RuntimeCoreNet
{
    internal class CoreMultipoint : CoreGeometry
    {
        internal CoreMultipoint(CoreCoordinate2D[] corePoints, double[] z, double[] m, int pointCount)
        {
            Interop.HandleException(GeometryNativeMethods.MultipointCreate(out m_geometry, corePoints, z, m, pointCount));
        }

        /// <summary>
        /// The pointer is taken as is, with no native call, so the new wrapper refers to that same
        /// native multipoint.
        /// </summary>
        internal CoreMultipoint(System.IntPtr pNativeMultiPoint)
        {
            m_geometry = pNativeMultiPoint;
        }

        internal void GetMultipointInfo(out bool hasZ, out bool hasM, out bool isEmpty, out int totalPoints)
        {
            Interop.HandleException(GeometryNativeMethods.MultipointGetInfo(m_geometry, out hasZ, out hasM, out isEmpty, out totalPoints));
        }

        public override ICoreGeometry Clone()
        {
            IntPtr cloned;
            GeometryNativeMethods.GeometryClone(m_geometry, out cloned);
            return new CoreMultipoint(cloned);
        }

        internal void GetPoints(CoreCoordinate2D[] corePoints, double[] z, double[] m)
        {
            // The count comes from corePoints' length, so a null array sends 0 and the caller
            // sizes the arrays, for example from GetMultipointInfo's totalPoints.
            int pointCount = corePoints != null ? corePoints.Length : 0;
            Interop.HandleException(GeometryNativeMethods.MultipointGetPoints(m_geometry, corePoints, z, m, pointCount));
        }

    }
}
