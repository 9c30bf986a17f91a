/*
 * Wraps a native geoprocessing raster: a data-file wrapper with an added format string. An
 * instance can be created empty, created from a URL and a format, or wrapped from a handle native
 * code already returned. Strings go to native code as UTF-8 through the string-marshaled imports,
 * and the format comes back as a native interop string that Interop.ConvertString turns into a
 * managed string. Creation and the Format accessors follow the same trace, call, KeepAlive and
 * error-check sequence as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Tasks;

namespace RuntimeCoreNet.GeneratedWrappers
{
internal sealed partial class CoreGeoprocessingRaster : CoreGeoprocessingDataFile {

#region DllImports
[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingRaster_create", ExactSpelling = true)]
private static extern unsafe System.IntPtr CoreRT_GeoprocessingRaster_create(
  System.IntPtr* outErrorHandle);


[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingRaster_getFormat", ExactSpelling = true)]
private static extern unsafe CoreInteropString CoreRT_GeoprocessingRaster_getFormat(
  System.IntPtr thisHandle,
  System.IntPtr* outErrorHandle);


/// <summary>
/// These forms take strings that are already UTF-8 byte pointers and raw nint handles, and they
/// name their export explicitly through EntryPoint.
/// </summary>
[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingRaster_createWithURLAndFormat", ExactSpelling = true)]
internal static extern unsafe nint CoreRT_GeoprocessingRaster_createWithURLAndFormat_PInvoke(
  byte* __url_native,
  byte* __format_native,
  nint* __outErrorHandle_native);


[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingRaster_setFormat", ExactSpelling = true)]
internal static extern unsafe void CoreRT_GeoprocessingRaster_setFormat_PInvoke(
  nint __thisHandle_native,
  byte* __value_native,
  nint* __outErrorHandle_native);
/// <summary>
/// With no EntryPoint, this import binds to the export that has its own method name. The LPUTF8Str
/// attribute makes the runtime convert each managed string into a null-terminated UTF-8 buffer for
/// the duration of the call. The constructor and the Format setter call these string forms.
/// </summary>
[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
internal static unsafe extern nint CoreRT_GeoprocessingRaster_createWithURLAndFormat([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string format, nint* outErrorHandle);
[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
internal static unsafe extern void CoreRT_GeoprocessingRaster_setFormat(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);



#endregion

#region Constructors
  private CoreGeoprocessingRaster (System.IntPtr handle) : base(handle)
{
}

/// <summary>
/// Handle 0 gives null. The Internal variant below wraps any handle, including zero.
/// </summary>
internal static CoreGeoprocessingRaster PrivateCreateFromHandle(System.IntPtr handle)
{
  CoreGeoprocessingRaster result = default(CoreGeoprocessingRaster);
  if (handle != System.IntPtr.Zero)
    result = new CoreGeoprocessingRaster(handle);
  return result;
}

internal static CoreGeoprocessingRaster PrivateCreateFromHandleInternal_CoreGeoprocessingRaster(System.IntPtr handle)
{
    return new CoreGeoprocessingRaster(handle);
}
  /// <summary>
  /// Creates an empty native raster. If the error slot is set, the new wrapper is disposed before
  /// CheckError receives the error.
  /// </summary>
  public unsafe CoreGeoprocessingRaster(): this(System.IntPtr.Zero)
{
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingRaster_create", System.IntPtr.Zero);
  var retVal = CoreRT_GeoprocessingRaster_create(&errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, retVal, errorInfoHandle);
  SetHandle(retVal);
  if (errorInfoHandle != System.IntPtr.Zero) {
    Dispose();
  }
  Interop.CheckError(errorInfoHandle, true, default);
}

  public unsafe CoreGeoprocessingRaster(string url, string format): this(System.IntPtr.Zero)
{
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingRaster_createWithURLAndFormat", System.IntPtr.Zero);
  // Both strings go through Interop.PassStringToCore and are then marshaled to UTF-8 by the string
  // import.
  var retVal = CoreRT_GeoprocessingRaster_createWithURLAndFormat(
    Interop.PassStringToCore(url),
    Interop.PassStringToCore(format),
    &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, retVal, errorInfoHandle);
  SetHandle(retVal);
  if (errorInfoHandle != System.IntPtr.Zero) {
    Dispose();
  }
  Interop.CheckError(errorInfoHandle, true, default);
}
#endregion

#region Properties
public unsafe string Format {
get {
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingRaster_getFormat", Handle);
  var retVal = CoreRT_GeoprocessingRaster_getFormat(this, &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
  // The native string result is converted to a managed string before the error is checked.
  var managedRetVal = Interop.ConvertString(retVal);
  System.GC.KeepAlive(this);
  Interop.CheckError(errorInfoHandle, true, default);
  return managedRetVal;
}
set {
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingRaster_setFormat", Handle);
  CoreRT_GeoprocessingRaster_setFormat(
    this,
    Interop.PassStringToCore(value),
    &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
  // Only this wrapper is kept alive, because the string argument holds no native handle.
  System.GC.KeepAlive(this);
  Interop.CheckError(errorInfoHandle, true, default);
}
}
#endregion

}
}
