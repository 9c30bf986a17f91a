/*
 * Binds native calls that create a query filter, set its output spatial reference and dispose it.
 * The last two address the filter through the IntPtr handle that Create returns.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal static class CoreQueryFilterNativeMethods
  {
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreQueryFilter_Dispose(IntPtr pNativeQueryFilter);

    /// <summary>
    /// outFields is one string rather than a list, and maxRows is 64-bit. The filter geometry is
    /// passed as a native handle.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreQueryFilter_Create(out IntPtr pNativeQueryFilter, [MarshalAs(UnmanagedType.LPWStr)] string whereClause,
      [MarshalAs(UnmanagedType.LPWStr)] string outFields, long maxRows, IntPtr pNativeGeometry);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreQueryFilter_SetOutSpatialReference(IntPtr pNativeQueryFilter, IntPtr pNativeOutSpatialReference);
  }
}
