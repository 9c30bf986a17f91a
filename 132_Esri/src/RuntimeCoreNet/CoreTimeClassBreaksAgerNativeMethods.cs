/*
 * Binds creation of a native time class breaks ager from an array of break handles, plus a call
 * that reads the breaks back.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal static class CoreTimeClassBreaksAgerNativeMethods
  {
    /// <summary>
    /// The handle array reaches native code as a bare pointer, so timeClassBreaksLength has to
    /// carry its element count.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTimeClassBreaksAger_Create(out IntPtr ppNativeTimeClassBreaksAger, 
      [In, Out, MarshalAs(UnmanagedType.LPArray)] IntPtr[] pNativeTimeClassBreaks, int timeClassBreaksLength);

    /// <summary>
    /// The breaks come back packed into one buffer, with their count returned separately.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreTimeClassBreaksAger_GetInfos(IntPtr pNativeTimeClassBreaksAger, out NativeByteBuffer ppNativeTimeClassBreaks, out int timeClassBreaksCount);
  }
}
