/*
 * Binds creation of a native ramp interpolator from start and end sizes, packed RGBA colors and
 * opacities, plus a call that reads those settings back.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal static class CoreRampInterpolatorNativeMethods
  {
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreRampInterpolator_Create(out IntPtr ppNativeRampInterpolator, float startSize, float endSize, 
      uint startColorRgba, uint endColorRgba, byte startOpacity, byte endOpacity);

    /// <summary>
    /// Opacities go in as bytes (0 to 255) but come back as doubles, so written and read values
    /// differ in type.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreRampInterpolator_GetInfo(IntPtr pNativeRampInterpolator, 
      out float startSize, out float endSize, out uint startColorRgba, out uint endColorRgba, 
      out double startOpacity, out double endOpacity);
  }
}
