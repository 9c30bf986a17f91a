/*
 * Declares the native call that disposes a renderer by its handle, returning success as a one-byte
 * bool.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal static class CoreRendererNativeMethods
  {
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreRenderer_Dispose(IntPtr pNativeRenderer);
  }
}
