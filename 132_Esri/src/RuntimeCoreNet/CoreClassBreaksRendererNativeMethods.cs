using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
  /// <summary>
  /// Native calls for class breaks renderers. Written from its callers (CoreClassBreaksRenderer).
  /// </summary>
  internal static class CoreClassBreaksRendererNativeMethods
  {
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreClassBreaksRenderer_Create(out IntPtr ppNativeRenderer, IntPtr pNativeDefaultSymbol,
      [MarshalAs(UnmanagedType.LPWStr)] string defaultLabel, [MarshalAs(UnmanagedType.LPWStr)] string field, double minValue,
      [MarshalAs(UnmanagedType.LPWStr)] string normalizationField, double normalizationTotal, CoreNormalizationType normalizationType,
      [In, Out, MarshalAs(UnmanagedType.LPArray)] IntPtr[] pNativeClassBreakInfos, int classBreakInfoCount,
      [MarshalAs(UnmanagedType.LPWStr)] string rotationExpression, CoreRotationType rotationType,
      [MarshalAs(UnmanagedType.LPWStr)] string headingExpression, [MarshalAs(UnmanagedType.LPWStr)] string pitchExpression,
      [MarshalAs(UnmanagedType.LPWStr)] string rollExpression, CoreExtrusionMode mode,
      [MarshalAs(UnmanagedType.LPWStr)] string extrusionExpression);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreClassBreaksRenderer_GetDefaultSymbol(IntPtr pNativeRenderer, out IntPtr ppNativeSymbol, out CoreSymbolType symbolType);

    /// <summary>
    /// The strings (and the extrusion mode) come back packed into one native byte buffer, in the
    /// order CoreClassBreaksRenderer.GetInfo reads them.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreClassBreaksRenderer_GetInfo(IntPtr pNativeRenderer, out NativeByteBuffer info, out double minValue,
      out double normalizationTotal, out CoreNormalizationType normalizationType, out CoreRotationType rotationType);

    /// <summary>
    /// The buffer holds the class break info handles, one pointer each.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreClassBreaksRenderer_GetInfos(IntPtr pNativeRenderer, out NativeByteBuffer infos, out int count);
  }
}
