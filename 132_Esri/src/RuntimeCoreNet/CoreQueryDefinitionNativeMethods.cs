/*
 * Declares the single native call that disposes a query definition by its handle, returning
 * success as a one-byte bool.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal static class CoreQueryDefinitionNativeMethods
  {
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreQueryDefinition_Dispose(IntPtr pNativeQueryDefinition);
  }
}
