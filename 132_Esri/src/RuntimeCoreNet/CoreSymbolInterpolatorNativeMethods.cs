/*
 * Declares the native call that disposes a symbol interpolator by handle, returning success as a
 * one-byte bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
  internal static class CoreSymbolInterpolatorNativeMethods
  {
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreSymbolInterpolator_Dispose(IntPtr pNativeSymbolInterpolator);
  }
}
