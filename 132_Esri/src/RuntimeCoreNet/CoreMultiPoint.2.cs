/*
 * Wraps a native multipoint handle held in m_geometry and reaches it through
 * GeometryNativeMethods. Create, info and point reads pass their status to
 * Interop.HandleException. To read points, call GetMultiPointInfo first for the count and which of
 * z and m exist, then size the arrays given to GetPoints.
 */
using System;

namespace RuntimeCoreNet
{
  /// <summary>
  /// Represents a collection of points
  /// </summary>
  internal class CoreMultiPoint : CoreGeometry
  {

    internal CoreMultiPoint(CoreCoordinate2D[] corePoints, Double[] z, Double[] m, int pointCount)
    {
      // A missing z or m array goes to native code as null with length 0, so that dimension is
      // left out.
      long zLen = z != null ? z.Length : 0;
      long mLen = m != null ? m.Length : 0;

      Interop.HandleException(
          GeometryNativeMethods.MultiPointCreate(out m_geometry, corePoints, pointCount, z, zLen, m, mLen)
          );
    }

    /// <summary>
    /// Constructor for internal use only
    /// </summary>
    internal CoreMultiPoint(IntPtr pNativeMultiPoint)
    {
      // Adopts the handle without copying it; Clone wraps the handle the native clone returns this
      // way.
      m_geometry = pNativeMultiPoint;
    }

    /// <summary>
    /// Gets the core multipoint info. Returns point count.
    /// </summary>
    /// <param name="hasZ"></param>
    /// <param name="hasM"></param>
    /// <returns></returns>
    internal int GetMultiPointInfo(out bool hasZ, out bool hasM)
    {
      int ptCount;
      Interop.HandleException(
        GeometryNativeMethods.MultiPointGetInfo(m_geometry, out hasZ, out hasM, out ptCount)
        );

      return ptCount;
    }

    internal bool GetMultiPointIsEmpty()
    {
      bool isEmpty;
      GeometryNativeMethods.MultiPointGetIsEmpty(m_geometry, out isEmpty);

      return isEmpty;
    }

    #region Overrides of CoreGeometry

    public override ICoreGeometry Clone()
    {
      IntPtr pGeometry;
      GeometryNativeMethods.GeometryClone(m_geometry, out pGeometry);
      return new CoreMultiPoint(pGeometry);
    }

    //"Getters" for underlying multipoints
    internal void GetPoints(CoreCoordinate2D[] corePoints, Double[] z, Double[] m)
    {
      // Counts come from the array lengths, so the caller sizes them: three points with z but no m
      // means xy and z arrays of length 3 and m null.
      int pointCount = corePoints != null ? corePoints.Length : 0;
      int zCount = z != null ? z.Length : 0;
      int mCount = m != null ? m.Length : 0;
      Interop.HandleException(
          GeometryNativeMethods.MultiPointGetPoints(m_geometry, corePoints, pointCount, z, zCount, m, mCount)
          );
    }
    #endregion
  }
}
