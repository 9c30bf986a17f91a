using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
  /// <summary>
  /// Native calls for class break infos. Written from its callers (CoreClassBreakInfo).
  /// </summary>
  internal static class CoreClassBreakInfoNativeMethods
  {
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreClassBreakInfo_Create(out IntPtr ppNativeClassBreakInfo, IntPtr pNativeSymbol, double minValue, double maxValue,
      [MarshalAs(UnmanagedType.LPWStr)] string label, [MarshalAs(UnmanagedType.LPWStr)] string description);

    /// <summary>
    /// The label and the description come back packed into one native byte buffer, in that order.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreClassBreakInfo_GetInfo(IntPtr pNativeClassBreakInfo, out IntPtr ppNativeSymbol, out CoreSymbolType symbolType,
      out double minValue, out double maxValue, out NativeByteBuffer info);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreClassBreakInfo_Dispose(IntPtr pNativeClassBreakInfo);
  }
}
