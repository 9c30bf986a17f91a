/*
 * Builds a native query filter from a where clause, output fields, a row limit and optional
 * geometry, and frees it on finalization.
 */
using System;

namespace RuntimeCoreNet
{
  internal class CoreQueryFilter
  {
    private IntPtr _pNativeQueryFilter;

    internal CoreQueryFilter(string whereClause, string outFields, long max_rows, ICoreGeometry geometry)
    {
      // Null strings become empty strings before marshaling, and a null geometry is sent as
      // IntPtr.Zero.
      whereClause = whereClause ?? string.Empty;
      outFields = outFields ?? string.Empty;
      var pGeometryPtr = geometry != null ? geometry.get_geometry_ptr() : IntPtr.Zero;

      var retval = CoreQueryFilterNativeMethods.CoreQueryFilter_Create(out _pNativeQueryFilter, whereClause, outFields, max_rows, pGeometryPtr);
      Interop.HandleException(retval);
    }

    internal CoreSpatialReference OutSpatialReference
    {
      set
      {
        // Write-only and silent: nothing is sent if the filter handle, the value or its
        // spatial-reference pointer is zero or null.
        if (_pNativeQueryFilter == IntPtr.Zero || value == null)
          return;

        var pNativeOutSR = value.get_sr_ptr();
        if (pNativeOutSR == IntPtr.Zero)
          return;

        var retval = CoreQueryFilterNativeMethods.CoreQueryFilter_SetOutSpatialReference(_pNativeQueryFilter, pNativeOutSR);
        Interop.HandleException(retval);
      }
    }

    internal IntPtr GetPtr()
    {
      return _pNativeQueryFilter;
    }

    ~CoreQueryFilter()
    {
      if (_pNativeQueryFilter != IntPtr.Zero)
        CoreQueryFilterNativeMethods.CoreQueryFilter_Dispose(_pNativeQueryFilter);

      _pNativeQueryFilter = IntPtr.Zero;
    }
  }
}
