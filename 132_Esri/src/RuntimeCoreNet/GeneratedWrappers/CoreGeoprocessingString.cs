/*
 * Wraps a native geoprocessing string parameter, a subclass of the parameter wrapper that holds
 * one text value. An instance is created empty or with an initial value, or wrapped from an
 * existing handle. Text is sent as UTF-8 through the string-marshaled imports and read back as a
 * native interop string, which Interop.ConvertString converts. Every native call is traced, keeps
 * the wrapper reachable for its duration, and hands the error slot to Interop.CheckError
 * afterwards.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Tasks;

namespace RuntimeCoreNet.GeneratedWrappers
{
internal sealed partial class CoreGeoprocessingString : CoreGeoprocessingParameter {

#region DllImports
[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingString_create", ExactSpelling = true)]
private static extern unsafe System.IntPtr CoreRT_GeoprocessingString_create(
  System.IntPtr* outErrorHandle);


[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingString_getValue", ExactSpelling = true)]
private static extern unsafe CoreInteropString CoreRT_GeoprocessingString_getValue(
  System.IntPtr thisHandle,
  System.IntPtr* outErrorHandle);


/// <summary>
/// The _PInvoke forms take raw UTF-8 byte pointers and nint handles, and they name the export
/// through EntryPoint.
/// </summary>
[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingString_createWithValue", ExactSpelling = true)]
internal static extern unsafe nint CoreRT_GeoprocessingString_createWithValue_PInvoke(
  byte* __value_native,
  nint* __outErrorHandle_native);


[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingString_setValue", ExactSpelling = true)]
internal static extern unsafe void CoreRT_GeoprocessingString_setValue_PInvoke(
  nint __thisHandle_native,
  byte* __value_native,
  nint* __outErrorHandle_native);
/// <summary>
/// Binds by method name to the same export as the _PInvoke form above, but lets the runtime marshal
/// the managed string as null-terminated UTF-8.
/// </summary>
[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
internal static unsafe extern nint CoreRT_GeoprocessingString_createWithValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, ExactSpelling = true)]
internal static unsafe extern void CoreRT_GeoprocessingString_setValue(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);



#endregion

#region Constructors
  private CoreGeoprocessingString (System.IntPtr handle) : base(handle)
{
}

/// <summary>
/// A zero handle maps to null, so an absent native parameter reads as null.
/// </summary>
internal static CoreGeoprocessingString PrivateCreateFromHandle(System.IntPtr handle)
{
  CoreGeoprocessingString result = default(CoreGeoprocessingString);
  if (handle != System.IntPtr.Zero)
    result = new CoreGeoprocessingString(handle);
  return result;
}

/// <summary>
/// Wraps any handle, zero included.
/// </summary>
internal static CoreGeoprocessingString PrivateCreateFromHandleInternal_CoreGeoprocessingString(System.IntPtr handle)
{
    return new CoreGeoprocessingString(handle);
}
  /// <summary>
  /// Creates an empty string parameter. The handle is stored first so that, on error, Dispose can
  /// release it before CheckError receives the error.
  /// </summary>
  public unsafe CoreGeoprocessingString(): this(System.IntPtr.Zero)
{
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingString_create", System.IntPtr.Zero);
  var retVal = CoreRT_GeoprocessingString_create(&errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, retVal, errorInfoHandle);
  SetHandle(retVal);
  if (errorInfoHandle != System.IntPtr.Zero) {
    Dispose();
  }
  Interop.CheckError(errorInfoHandle, true, default);
}

  /// <summary>
  /// Same creation sequence, with the initial value passed through Interop.PassStringToCore and
  /// marshaled as UTF-8.
  /// </summary>
  public unsafe CoreGeoprocessingString(string value): this(System.IntPtr.Zero)
{
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingString_createWithValue", System.IntPtr.Zero);
  var retVal = CoreRT_GeoprocessingString_createWithValue(
    Interop.PassStringToCore(value),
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
public unsafe string Value {
get {
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingString_getValue", Handle);
  var retVal = CoreRT_GeoprocessingString_getValue(this, &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
  // The native interop string is converted to a managed string before the error check.
  var managedRetVal = Interop.ConvertString(retVal);
  System.GC.KeepAlive(this);
  Interop.CheckError(errorInfoHandle, true, default);
  return managedRetVal;
}
set {
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingString_setValue", Handle);
  // The new text is sent as UTF-8. Only this wrapper is kept alive afterwards, because the string
  // argument carries no native handle.
  CoreRT_GeoprocessingString_setValue(
    this,
    Interop.PassStringToCore(value),
    &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
  System.GC.KeepAlive(this);
  Interop.CheckError(errorInfoHandle, true, default);
}
}
#endregion

}
}
