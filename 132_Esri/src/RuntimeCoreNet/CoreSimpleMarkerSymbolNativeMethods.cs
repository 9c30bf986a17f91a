/*
 * Binds creation of a native simple marker symbol from size, packed RGBA color, shape, outline
 * handle, angle, offsets and alignment, plus a call that returns them all.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal static class CoreSimpleMarkerSymbolNativeMethods
  {
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreSimpleMarkerSymbol_Create(out IntPtr ppNativeSimpleMarkerSymbol, float size, uint colorRGBA, 
      CoreSimpleMarkerStyle style, IntPtr pOutline, double angle, float xoffset, float yoffset, CoreMarkerAngleAlignment alignment);  

    /// <summary>
    /// Outputs come in the same order as Create's inputs, and the outline is returned as a native
    /// handle in ppOutline.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreSimpleMarkerSymbol_GetInfo(IntPtr pNativeSimpleMarkerSymbol, out float size, out uint colorRGBA,
      out CoreSimpleMarkerStyle style, out IntPtr ppOutline, out double angle, out float xoffset, out float yoffset, out CoreMarkerAngleAlignment alignment);   
  }
}
