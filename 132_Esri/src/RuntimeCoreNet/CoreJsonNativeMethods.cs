/*
 * Declares the P/Invoke entry points in RuntimeCoreNETDesktop.dll that convert native geometries,
 * spatial references, graphics, feature sets, renderers and symbols to and from JSON. The To*
 * calls take native handles and write the JSON into an out NativeByteBuffer. The From* calls take
 * a UTF-16 string and return new native handles, often paired with a type enum that tells which
 * kind of object each handle points to. Every call returns success as a one-byte bool
 * (UnmanagedType.I1).
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet
{
  internal static class CoreJsonNativeMethods
  {
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreJson_ToGeometryJson(IntPtr pNativeGeometry, IntPtr pNativeSpatialReference, out NativeByteBuffer jsonBuffer);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreJson_ToSpatialReferenceJson(IntPtr pNativeSpatialReference, out NativeByteBuffer jsonBuffer);

    /// <summary>
    /// Parses one JSON text into a geometry handle with its CoreGeometryType, plus a separate
    /// spatial reference handle.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreJson_FromGeometryJson([MarshalAs(UnmanagedType.LPWStr)] string json, out IntPtr ppNativeGeometry, out CoreGeometryType geometryType, out IntPtr ppNativeSpatialReference);

    /// <summary>
    /// Here the out handle comes before the JSON string, unlike FromGeometryJson. P/Invoke binds
    /// arguments by position, so this order must match the native export exactly.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreJson_FromSpatialReferenceJson(out IntPtr pNativeSpatialReference, [MarshalAs(UnmanagedType.LPWStr)] string json);

    /// <summary>
    /// The geometry, spatial reference, attributes and symbol go in as four separate native
    /// handles, and flags is passed straight through.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreJson_ToGraphicJson(IntPtr pNativeGeoemtry, IntPtr pNativeSpatialReference, IntPtr pNativeAttributes, IntPtr pNativeSymbol, CoreJsonFlags flags, out NativeByteBuffer json);

    /// <summary>
    /// The field definition handles reach native code as a bare pointer, so fieldCount has to carry
    /// the array length. The call returns four out handles plus geometry and symbol type codes.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreJson_FromGraphicJson([MarshalAs(UnmanagedType.LPWStr)] string json, [In, Out, MarshalAs(UnmanagedType.LPArray)] IntPtr[] pNativeFieldDefinitionArray, int fieldCount, out IntPtr ppNativeGeometry, out CoreGeometryType geometryType, out IntPtr ppNativeSpatialReference, out IntPtr ppNativeAttributes, out IntPtr ppNativeSymbol, out CoreSymbolType symbolType);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreJson_ToFeatureSetJson(IntPtr pNativeFeatureSet, CoreJsonFlags flags, out NativeByteBuffer json);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreJson_FromFeatureSetJson(out IntPtr ppNativeFeatureSet, [MarshalAs(UnmanagedType.LPWStr)] string json);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreJson_FromRendererJson(out IntPtr ppNativeRenderer, out CoreRendererType coreRendererType, [MarshalAs(UnmanagedType.LPWStr)] string json);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreJson_FromSymbolJson(out IntPtr ppNativeSymbol, out CoreSymbolType symbolType, [MarshalAs(UnmanagedType.LPWStr)] string json);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreJson_ToRendererJson(IntPtr pNativeRenderer, out NativeByteBuffer json);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreJson_ToSymbolJson(IntPtr pNativeSymbol, out NativeByteBuffer json);

    /// <summary>
    /// The JSON comes in as a byte array rather than an LPWStr string, and no length is passed with
    /// it.
    /// </summary>
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool CoreJson_FromRendererMapServiceJson(out IntPtr ppNativeRenderer, out CoreRendererType rendererType, [In, Out, MarshalAs(UnmanagedType.LPArray)] byte[] json);
  }
}
