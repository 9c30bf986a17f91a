/*
 * Shared operations for multipart geometry wrappers (polylines and polygons) on the inherited
 * native handle m_geometry: appending a part, reading the per-part point counts, and copying every
 * point into caller arrays.
 */
using System;
using System.IO;

namespace RuntimeCoreNet
{
    internal abstract class CoreMultipartGeometry : CoreGeometry, ICoreMultipartGeometry
    {
        public void AddPart(CoreCoordinate2D[] part, double[] z, double[] m, int pointCount)
        {
            Interop.HandleException(GeometryNativeMethods.MultipartAddPart(m_geometry, part, z, m, pointCount));
        }

        public int[] GetInfo(out bool hasZ, out bool hasM, out bool isEmpty)
        {
            NativeByteBuffer bfr;
            // KeepAlive keeps this wrapper reachable until the native call has returned and its
            // handle is no longer needed.
            Interop.HandleException(GeometryNativeMethods.MultipartGetInfo(m_geometry, out hasZ, out hasM, out isEmpty, out bfr));
            GC.KeepAlive(this);

            BinaryReader reader = bfr.GetReader();

            // The returned buffer holds an int32 part count followed by one int32 point count per
            // part; with zero parts the method returns null, not an empty array.
            int partCount = reader.ReadInt32();
            int[] partPointCounts = null;
            if (partCount > 0)
            {
                partPointCounts = new int[partCount];
                for(int i = 0; i < partCount; i++)
                {
                    partPointCounts[i] = reader.ReadInt32();
                }
            }

            return partPointCounts;
        }

        public void GetAllPoints(CoreCoordinate2D[] points, double[] z, double[] m)
        {
            // The point count passed to native code comes from the length of points, so a null
            // points array sends a count of 0.
            int pointCount = points != null ? points.Length : 0;
            Interop.HandleException(GeometryNativeMethods.MultipartGetAllPoints(m_geometry, points, z, m, pointCount));
            GC.KeepAlive(this);
        }
    }
}
