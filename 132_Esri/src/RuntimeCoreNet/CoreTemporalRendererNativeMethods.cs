/*
 * Binds creation of a native temporal renderer from separate observation, latest-observation and
 * track renderers and a symbol ager, plus a call that reads all of them back.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal static class CoreTemporalRendererNativeMethods
  {
    /// <summary>
    /// Each sub-renderer and the ager are native handles. The remaining settings are UTF-16 strings
    /// and enums.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTemporalRenderer_Create(out IntPtr ppNativeTemporalRenderer, IntPtr pNativeObservationRenderer, IntPtr pNativeLatestObservationRenderer, IntPtr pNativeTrackRenderer, IntPtr pNativeSymbolAger, [MarshalAs(UnmanagedType.LPWStr)] string trackIDField, [MarshalAs(UnmanagedType.LPWStr)] string rotationExpression, CoreRotationType rotationType, [MarshalAs(UnmanagedType.LPWStr)] string headingExpression, [MarshalAs(UnmanagedType.LPWStr)] string pitchExpression, [MarshalAs(UnmanagedType.LPWStr)] string rollExpression, CoreExtrusionMode mode, [MarshalAs(UnmanagedType.LPWStr)] string extrusionExpression);

    /// <summary>
    /// Each returned handle is paired with a type code: CoreRendererType for the renderers and
    /// CoreSymbolInterpolatorType for the ager. This lets the caller know what each handle points
    /// to. The track id field comes back in a buffer.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTemporalRenderer_GetInfo(IntPtr pNativeTemporalRenderer, out IntPtr ppNativeObservationRenderer, out CoreRendererType ppObservationRendererType, out IntPtr ppNativeLatestObservationRenderer, out CoreRendererType ppLatestObservationRendererType, out IntPtr ppNativeTrackRenderer, out CoreRendererType ppTrackRendererType, out IntPtr ppNativeSymbolAger, out CoreSymbolInterpolatorType ppSymbolInterpolatorType, out NativeByteBuffer trackIDField, out CoreRotationType rotationType);
  }
}
