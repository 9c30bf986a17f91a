using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
  /// <summary>
  /// Native calls for composite symbols. Written from its callers (CoreCompositeSymbol).
  /// </summary>
  internal static class CoreCompositeSymbolNativeMethods
  {
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreCompositeSymbol_Create(out IntPtr ppNativeSymbol, [In, Out, MarshalAs(UnmanagedType.LPArray)] IntPtr[] pNativeSymbols, int symbolCount);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreCompositeSymbol_GetSymbolCount(IntPtr pNativeSymbol, out int count);

    /// <summary>
    /// Fills the caller's arrays, sized from CoreCompositeSymbol_GetSymbolCount.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreCompositeSymbol_GetSymbols(IntPtr pNativeSymbol, [In, Out, MarshalAs(UnmanagedType.LPArray)] IntPtr[] pNativeSymbols,
      [In, Out, MarshalAs(UnmanagedType.LPArray)] CoreSymbolType[] symbolTypes);
  }
}
