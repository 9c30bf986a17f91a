/*
 * Declares the native calls that turn notation strings into coordinates and coordinates back into
 * strings. Each passes its input as a byte array with a length and count, names the spatial
 * reference by WKT or wkid, and returns its output as a NativeByteBuffer, which the caller reads
 * and then disposes to release the native bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Client
{
  /// <summary>
  /// The native coordinate notation entry points (MGRS, USNG, UTM, GARS, GEOREF, DD, DDM, DMS).
  /// Errors are read afterwards through Interop.GetLastError.
  /// </summary>
  internal static class NativeCoordinateConversionMethods
  {
    /// <summary>
    /// This is the same native library the buffer, S-57 and tile wrappers load.
    /// </summary>
    private const string Dll = "RuntimeCoreNET.dll";

    /// <summary>
    /// The bool result is marshaled as one byte (I1) rather than the four-byte Win32 BOOL default.
    /// </summary>
    [DllImport(Dll, EntryPoint = "CoordinateConversionStringsToCoordinates")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool StringsToCoordinates(ConversionScheme scheme, byte[] strings, int length, int count, int conversionMode,
        [MarshalAs(UnmanagedType.LPWStr), In] string wkt, int wkid, out NativeByteBuffer coordinates);

    /// <summary>
    /// The rounding and spacing flags are likewise passed as single bytes (U1).
    /// </summary>
    [DllImport(Dll, EntryPoint = "CoordinateConversionCoordinatesToStrings")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool CoordinatesToStrings(ConversionScheme scheme, byte[] coordinates, int length, int count, int conversionMode,
        [MarshalAs(UnmanagedType.LPWStr), In] string wkt, int wkid, int numberOfDigits,
        [MarshalAs(UnmanagedType.U1)] bool roundToNearestWholeNumber, [MarshalAs(UnmanagedType.U1)] bool addSpaces, out NativeByteBuffer strings);
  }
}
