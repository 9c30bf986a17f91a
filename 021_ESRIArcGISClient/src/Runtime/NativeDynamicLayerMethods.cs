/*
 * Declares the native entry points for a dynamic layer. A layer is created from a spatial
 * reference (wkid or WKT), an extent and an image-request callback, and the native handle comes
 * back through hLayer. That handle is then used to push images for an extent and to request a
 * refresh. Each method returns the native success flag, marshalled as a one-byte bool. The
 * callback delegate must stay referenced for as long as the layer can call it, because the
 * marshalled function pointer does not keep it alive.
 */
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
    // Forms with the rotation argument, called by NativeDynamicLayer.
    [DllImport(dll, EntryPoint = "DynamicLayerCreate")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool Create(
        int wkid,
        [MarshalAs(UnmanagedType.LPWStr)][In]string wkt,
        NativeEnvelope extent,
        [MarshalAs(UnmanagedType.I1)] bool supportsRotation,
        ImageRequestFunction imageRequestCallback,
        out IntPtr hLayer);

    /// <summary>
    /// Bound to the same export as DynamicLayerSetImage below. This form passes the extent as four
    /// separate doubles plus a rotation, and passes the byte count explicitly.
    /// </summary>
    [DllImport(dll, EntryPoint = "DynamicLayerSetImage")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool SetImage(IntPtr hLayer, double xmin, double ymin, double xmax, double ymax, double rotation, byte[] imageBytes, int lenImageBytes);

    [DllImport(dll, EntryPoint = "DynamicLayerRefresh")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool Refresh(IntPtr hLayer);

    /// <summary>
    /// Same export name as Create above, but without the rotation flag and taking an
    /// ImageRequestDelegate instead.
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
    /// Same export as SetImage above, but the extent travels as one NativeEnvelope struct and no
    /// rotation is passed.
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
