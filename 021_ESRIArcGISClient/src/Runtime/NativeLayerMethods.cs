/*
 * Declares the native calls shared by any layer handle: scale range, visibility, opacity, name and
 * release. Each call returns the native success flag, marshalled as a one-byte bool, separately
 * from any value it reads or writes.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Client.Runtime
{
  internal static class NativeLayerMethods
  {
    const string Dll = "RuntimeCoreNET.dll";

    // Layer common functions:
    [DllImport(Dll)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool LayerSetMaxScale(IntPtr hLayer, double maxScale);

    [DllImport(Dll)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool LayerSetMinScale(IntPtr hLayer, double minScale);

    /// <summary>
    /// The visible flag is marshalled as a single byte, matching the one-byte return convention.
    /// </summary>
    [DllImport(Dll)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool LayerSetVisible(IntPtr hLayer, [MarshalAs(UnmanagedType.I1)]bool visible);

    /// <summary>
    /// The visibility comes back through the out parameter, and the return value only says whether
    /// the call succeeded.
    /// </summary>
    [DllImport(Dll)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool LayerGetVisible(IntPtr hLayer, [MarshalAs(UnmanagedType.I1)]out bool visible);

    [DllImport(Dll)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool LayerSetOpacity(IntPtr hLayer, double opacity);

    [DllImport(Dll)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool LayerRelease(IntPtr hLayer);

    /// <summary>
    /// The name is passed as a UTF-16 wide string.
    /// </summary>
    [DllImport(Dll)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool LayerSetName(IntPtr hLayer, [MarshalAs(UnmanagedType.LPWStr)][In]string name);
  }
}
