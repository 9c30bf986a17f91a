/*
 * Binds creation of a native simple renderer around one symbol handle, plus calls that read its
 * settings and its symbol back.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal static class CoreSimpleRendererNativeMethods
  {
    /// <summary>
    /// Each label, description and expression is a separate UTF-16 string, while the rotation and
    /// extrusion kinds are passed as enums.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreSimpleRenderer_Create(out IntPtr ppNativeSimpleRenderer, IntPtr pNativeSymbol,
      [MarshalAs(UnmanagedType.LPWStr)] string label, [MarshalAs(UnmanagedType.LPWStr)] string description,
      [MarshalAs(UnmanagedType.LPWStr)] string rotationExpression, CoreRotationType rotationType,
      [MarshalAs(UnmanagedType.LPWStr)] string headingExpression, [MarshalAs(UnmanagedType.LPWStr)] string pitchExpression, 
      [MarshalAs(UnmanagedType.LPWStr)] string rollExpression, CoreExtrusionMode mode,
      [MarshalAs(UnmanagedType.LPWStr)] string extrusionExpression);

    /// <summary>
    /// Only the rotation type comes back as its own value. The text settings all share one
    /// NativeByteBuffer.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreSimpleRenderer_GetInfo(IntPtr pNativeSimpleRenderer, out CoreRotationType rotationType, out NativeByteBuffer info);

    /// <summary>
    /// The symbol type comes back with the handle, so the caller can tell which kind of symbol the
    /// handle points to.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreSimpleRenderer_GetSymbol(IntPtr pNativeSimpleRenderer, out IntPtr pNativeSymbol, out CoreSymbolType symbolType);
  }
}
