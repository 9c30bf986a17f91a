/*
 * Binds creation of a native text symbol from text, colors, outline, alignments, angle, offsets,
 * font style flags, font name and size, plus a call that reads these settings back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
  internal static class CoreTextSymbolNativeMethods
  {
    /// <summary>
    /// Each bool is marshalled as one byte (U1) rather than as the default four-byte Win32 BOOL, so
    /// native code gets a single byte per flag.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTextSymbol_Create(out IntPtr ppNativeTextSymbol, [MarshalAs(UnmanagedType.LPWStr)] string text,
      uint backgroundColorRGBA, uint colorRGBA, float textOutlineWidth, uint textOutlineColorRGBA,
      CoreVerticalTextAlignment verticalTextAlignment, CoreHorizontalTextAlignment horizontalTextAlignment, double angle,
      [In, MarshalAs(UnmanagedType.U1)]bool rightToLeft, float xoffset, float yoffset, 
      [In, MarshalAs(UnmanagedType.U1)]bool bold, [In, MarshalAs(UnmanagedType.U1)]bool italic, 
      [In, MarshalAs(UnmanagedType.U1)]bool underline, [In, MarshalAs(UnmanagedType.U1)]bool strikethrough,
      [MarshalAs(UnmanagedType.LPWStr)] string fontName, float fontSize, CoreMarkerAngleAlignment alignment);

    /// <summary>
    /// The text and font name come back together in one NativeByteBuffer. The marker alignment
    /// passed to Create has no matching output here.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTextSymbol_GetInfo(IntPtr pNativeTextSymbol, out NativeByteBuffer textAndFontName,
      out uint backgroundColorRGBA, out uint colorRGBA, out float textOutlineWidth, out uint textOutlineColorRGBA,
      out CoreVerticalTextAlignment verticalTextAlignment, out CoreHorizontalTextAlignment horizontalTextAlignment, out double angle,
      [MarshalAs(UnmanagedType.U1)] out bool rightToLeft, out float xoffset, out float yoffset,
      [MarshalAs(UnmanagedType.U1)]out bool bold, [MarshalAs(UnmanagedType.U1)] out bool italic,
      [MarshalAs(UnmanagedType.U1)]out bool underline, [MarshalAs(UnmanagedType.U1)] out bool strikethrough, out float fontSize);
  }
}
