/*
 * Binds native calls that create a picture marker symbol, read back its image, URL and placement
 * settings, and check whether its image still has to be downloaded.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
  internal static class CorePictureMarkerSymbolNativeMethods
  {
    /// <summary>
    /// The image can be given as bytes, as a native image handle or as a URL. bufferSize is needed
    /// because the byte array reaches native code as a bare pointer with no length.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CorePictureMarkerSymbol_Create(out IntPtr ppNativePictureMarkerSymbol, 
      [In, Out, MarshalAs(UnmanagedType.LPArray)] byte[] imageBuffer, uint bufferSize, 
      IntPtr pNativeImage, [MarshalAs(UnmanagedType.LPWStr)]string url, float width, float height,
      double angle, int opacity, float xoffset, float yoffset, CoreMarkerAngleAlignment alignment);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CorePictureMarkerSymbol_GetImageInfo(IntPtr pNativePictureMarkerSymbol, out IntPtr ppNativeImage, out NativeByteBuffer urlBuffer);

    /// <summary>
    /// alignment comes back as a plain int. Cast to CoreMarkerAngleAlignment, 0 is maa_screen and 1
    /// is maa_north.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CorePictureMarkerSymbol_GetInfo(IntPtr pNativePictureMarkerSymbol,
      out float width, out float height, out double angle, out int opacity, out float xoffset, out float yoffset,
      out int alignment);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CorePictureMarkerSymbol_IsImageDownloadRequired(IntPtr pNativePictureMarkerSymbol);
  }
}
