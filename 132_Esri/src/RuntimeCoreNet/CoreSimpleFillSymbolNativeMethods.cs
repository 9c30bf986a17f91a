/*
 * Binds creation of a native simple fill symbol from a style, a packed RGBA color and an outline,
 * plus a call that reads the same three back.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal static class CoreSimpleFillSymbolNativeMethods
  {
    /// <summary>
    /// The outline is passed as a separate native handle, not by value.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreSimpleFillSymbol_Create(out IntPtr ppNativeSimpleFillSymbol, CoreSimpleFillSymbolStyle style, uint colorRGBA, IntPtr pOutline);  

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreSimpleFillSymbol_GetInfo(IntPtr pNativeSimpleFillSymbol, out CoreSimpleFillSymbolStyle style, out uint colorRGBA, out IntPtr pOutline);   
  }
}
