using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Runtime
{
  internal static class NativeDynamicLayerMethods
  {
    const string dll = "RuntimeCoreNET.dll";

    /// <summary>
    /// The engine calls imageRequestCallback with a width, height and extent; the new layer handle
    /// comes back through hLayer.
    /// </summary>
    [DllImport(dll)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool DynamicLayerCreate(
        int wkid,
        [MarshalAs(UnmanagedType.LPWStr)][In]string wkt,
        NativeEnvelope extent,
        ImageRequestDelegate imageRequestCallback,
        out IntPtr hLayer);

    /// <summary>
    /// lenImageBytes is the count of bytes in imageBytes.
    /// </summary>
    [DllImport(dll)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool DynamicLayerSetImage(
        IntPtr hLayer,
        NativeEnvelope extent,
        byte[] imageBytes,
        int lenImageBytes);

    [DllImport(dll)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool DynamicLayerRefresh(IntPtr hLayer);

    // Delegate types:
    public delegate void ImageRequestDelegate(int width, int height, NativeEnvelope extent);
  }
}
