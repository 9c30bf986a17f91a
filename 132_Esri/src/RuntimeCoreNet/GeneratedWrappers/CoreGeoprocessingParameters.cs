/*
 * Wraps a native geoprocessing-parameters object behind a managed handle. The public constructor
 * asks the native library to create one for a given execution type, and the two factories wrap a
 * handle that native code has already returned. Every accessor runs the same sequence: open a
 * trace entry, call the export with the address of an error slot, close the trace, turn the raw
 * result into a managed value, keep the wrapper reachable, then give the error slot to
 * Interop.CheckError. Wrapper-typed properties cross the boundary as raw handles, and the two
 * flags travel as a signed byte holding 0 or 1. PrivateDestroyHandle supplies the native release
 * call used when the base class disposes the handle.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Tasks;

namespace RuntimeCoreNet.GeneratedWrappers
{
/// <summary>
/// The native object is owned through the handle kept by CoreWrapperBase, and every accessor passes
/// that handle back as the first native argument.
/// </summary>
internal sealed class CoreGeoprocessingParameters : CoreWrapperBase {

#region DllImports
/// <summary>
/// Each import binds to the named export with the C calling convention, and ExactSpelling stops the
/// runtime from probing suffixed variants of the name. The last parameter is a pointer through
/// which native code writes an error handle; the code treats zero as no error.
/// </summary>
[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingParameters_createWithExecutionType", ExactSpelling = true)]
private static extern unsafe System.IntPtr CoreRT_GeoprocessingParameters_createWithExecutionType(
  CoreGeoprocessingExecutionType type,
  System.IntPtr* outErrorHandle);


[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingParameters_destroy", ExactSpelling = true)]
private static extern unsafe void CoreRT_GeoprocessingParameters_destroy(
  System.IntPtr thisHandle,
  System.IntPtr* outErrorHandle);


[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingParameters_getExecutionType", ExactSpelling = true)]
private static extern unsafe CoreGeoprocessingExecutionType CoreRT_GeoprocessingParameters_getExecutionType(
  System.IntPtr thisHandle,
  System.IntPtr* outErrorHandle);


[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingParameters_getInputs", ExactSpelling = true)]
private static extern unsafe System.IntPtr CoreRT_GeoprocessingParameters_getInputs(
  System.IntPtr thisHandle,
  System.IntPtr* outErrorHandle);


[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingParameters_getOutputSpatialReference", ExactSpelling = true)]
private static extern unsafe System.IntPtr CoreRT_GeoprocessingParameters_getOutputSpatialReference(
  System.IntPtr thisHandle,
  System.IntPtr* outErrorHandle);


[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingParameters_getProcessSpatialReference", ExactSpelling = true)]
private static extern unsafe System.IntPtr CoreRT_GeoprocessingParameters_getProcessSpatialReference(
  System.IntPtr thisHandle,
  System.IntPtr* outErrorHandle);


/// <summary>
/// The flags cross the boundary as a signed byte rather than a managed bool, so the runtime's
/// default four-byte bool marshaling does not apply.
/// </summary>
[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingParameters_getReturnM", ExactSpelling = true)]
private static extern unsafe sbyte CoreRT_GeoprocessingParameters_getReturnM(
  System.IntPtr thisHandle,
  System.IntPtr* outErrorHandle);


[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingParameters_getReturnZ", ExactSpelling = true)]
private static extern unsafe sbyte CoreRT_GeoprocessingParameters_getReturnZ(
  System.IntPtr thisHandle,
  System.IntPtr* outErrorHandle);


/// <summary>
/// Setters take the new value as a native handle; native code receives only the handle, not the
/// managed wrapper.
/// </summary>
[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingParameters_setInputs", ExactSpelling = true)]
private static extern unsafe void CoreRT_GeoprocessingParameters_setInputs(
  System.IntPtr thisHandle,
  System.IntPtr value,
  System.IntPtr* outErrorHandle);


[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingParameters_setOutputSpatialReference", ExactSpelling = true)]
private static extern unsafe void CoreRT_GeoprocessingParameters_setOutputSpatialReference(
  System.IntPtr thisHandle,
  System.IntPtr value,
  System.IntPtr* outErrorHandle);


[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingParameters_setProcessSpatialReference", ExactSpelling = true)]
private static extern unsafe void CoreRT_GeoprocessingParameters_setProcessSpatialReference(
  System.IntPtr thisHandle,
  System.IntPtr value,
  System.IntPtr* outErrorHandle);


[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingParameters_setReturnM", ExactSpelling = true)]
private static extern unsafe void CoreRT_GeoprocessingParameters_setReturnM(
  System.IntPtr thisHandle,
  sbyte value,
  System.IntPtr* outErrorHandle);


[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingParameters_setReturnZ", ExactSpelling = true)]
private static extern unsafe void CoreRT_GeoprocessingParameters_setReturnZ(
  System.IntPtr thisHandle,
  sbyte value,
  System.IntPtr* outErrorHandle);

#endregion

#region Constructors
  /// <summary>
  /// Wraps a handle without calling native code. The factories use it directly, and the public
  /// constructor chains to it with a zero handle before any native object exists.
  /// </summary>
  private CoreGeoprocessingParameters (System.IntPtr handle) : base(handle)
{
}

  public unsafe CoreGeoprocessingParameters(CoreGeoprocessingExecutionType type): this(System.IntPtr.Zero)
{
  System.IntPtr errorInfoHandle;
  // Zero is logged as the owning handle because no native object exists yet.
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameters_createWithExecutionType", System.IntPtr.Zero);
  var retVal = CoreRT_GeoprocessingParameters_createWithExecutionType(type, &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, retVal, errorInfoHandle);
  // The handle is stored before the error check so that the Dispose call below can release
  // whatever native object was returned.
  SetHandle(retVal);
  if (errorInfoHandle != System.IntPtr.Zero) {
    // On error the wrapper disposes itself first, and only then does CheckError receive the error,
    // so a failed creation does not leave its native object attached to this wrapper.
    Dispose();
  }
  Interop.CheckError(errorInfoHandle, true, default);
}
#endregion

#region Protected Methods
/// <summary>
/// Receives the caller's error slot and passes it straight to the destroy export without examining
/// it. The trace marks the handle as destroyed only after the native call returns.
/// </summary>
protected override unsafe void PrivateDestroyHandle (System.IntPtr* errorInfoHandle)
{
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameters_destroy", Handle);
  CoreRT_GeoprocessingParameters_destroy(this, errorInfoHandle);
  InteropTrace.Log.HandleDestroyed(callId, Handle);
}

/// <summary>
/// Empty because this wrapper registers no native callbacks that would need releasing.
/// </summary>
protected override void DisposeCallbacks ()
{
}
#endregion

#region Internal Methods
/// <summary>
/// Maps an absent native object to null: handle 0 yields null, and any other handle yields a new
/// wrapper around it.
/// </summary>
internal static CoreGeoprocessingParameters PrivateCreateFromHandle(System.IntPtr handle)
{
  CoreGeoprocessingParameters result = default(CoreGeoprocessingParameters);
  if (handle != System.IntPtr.Zero)
    result = new CoreGeoprocessingParameters(handle);
  return result;
}

/// <summary>
/// Unlike PrivateCreateFromHandle, this always constructs a wrapper, even when the handle is zero.
/// </summary>
internal static CoreGeoprocessingParameters PrivateCreateFromHandleInternal_CoreGeoprocessingParameters(System.IntPtr handle)
{
    return new CoreGeoprocessingParameters(handle);
}
#endregion

#region Properties
public unsafe CoreGeoprocessingExecutionType ExecutionType {
get {
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameters_getExecutionType", Handle);
  var retVal = CoreRT_GeoprocessingParameters_getExecutionType(this, &errorInfoHandle);
  // Calls that return a plain value log zero in place of a result handle.
  InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
  // Keeps this wrapper reachable until the native call has returned, so the garbage collector
  // cannot reclaim it while native code is still using its handle.
  System.GC.KeepAlive(this);
  // The error is examined only after tracing and KeepAlive have run. The arguments true and
  // default are passed the same way in every accessor.
  Interop.CheckError(errorInfoHandle, true, default);
  return retVal;
}
}

public unsafe CoreDictionary Inputs {
get {
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameters_getInputs", Handle);
  var retVal = CoreRT_GeoprocessingParameters_getInputs(this, &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, retVal, errorInfoHandle);
  // The returned handle is wrapped with CoreDictionary's own factory before the error check runs.
  var managedRetVal = CoreDictionary.PrivateCreateFromHandle(retVal);
  System.GC.KeepAlive(this);
  Interop.CheckError(errorInfoHandle, true, default);
  return managedRetVal;
}
set {
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameters_setInputs", Handle);
  CoreRT_GeoprocessingParameters_setInputs(
    this,
    value,
    &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
  System.GC.KeepAlive(this);
  // The argument wrapper is kept alive as well, because only its raw handle was given to native
  // code.
  System.GC.KeepAlive(value);
  Interop.CheckError(errorInfoHandle, true, default);
}
}

public unsafe CoreSpatialReference OutputSpatialReference {
get {
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameters_getOutputSpatialReference", Handle);
  var retVal = CoreRT_GeoprocessingParameters_getOutputSpatialReference(this, &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, retVal, errorInfoHandle);
  var managedRetVal = CoreSpatialReference.PrivateCreateFromHandle(retVal);
  System.GC.KeepAlive(this);
  Interop.CheckError(errorInfoHandle, true, default);
  return managedRetVal;
}
set {
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameters_setOutputSpatialReference", Handle);
  CoreRT_GeoprocessingParameters_setOutputSpatialReference(
    this,
    value,
    &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
  System.GC.KeepAlive(this);
  System.GC.KeepAlive(value);
  Interop.CheckError(errorInfoHandle, true, default);
}
}

public unsafe CoreSpatialReference ProcessSpatialReference {
get {
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameters_getProcessSpatialReference", Handle);
  var retVal = CoreRT_GeoprocessingParameters_getProcessSpatialReference(this, &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, retVal, errorInfoHandle);
  var managedRetVal = CoreSpatialReference.PrivateCreateFromHandle(retVal);
  System.GC.KeepAlive(this);
  Interop.CheckError(errorInfoHandle, true, default);
  return managedRetVal;
}
set {
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameters_setProcessSpatialReference", Handle);
  CoreRT_GeoprocessingParameters_setProcessSpatialReference(
    this,
    value,
    &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
  System.GC.KeepAlive(this);
  System.GC.KeepAlive(value);
  Interop.CheckError(errorInfoHandle, true, default);
}
}

public unsafe bool ReturnM {
get {
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameters_getReturnM", Handle);
  var retVal = CoreRT_GeoprocessingParameters_getReturnM(this, &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
  // Any nonzero byte reads as true, so both 1 and -1 give true and only 0 gives false.
  bool managedRetVal = retVal != 0;
  System.GC.KeepAlive(this);
  Interop.CheckError(errorInfoHandle, true, default);
  return managedRetVal;
}
set {
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameters_setReturnM", Handle);
  CoreRT_GeoprocessingParameters_setReturnM(
    this,
    (sbyte) (value ? 1 : 0),
    &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
  System.GC.KeepAlive(this);
  // Only this wrapper needs KeepAlive here, since a bool argument carries no native handle.
  Interop.CheckError(errorInfoHandle, true, default);
}
}

public unsafe bool ReturnZ {
get {
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameters_getReturnZ", Handle);
  var retVal = CoreRT_GeoprocessingParameters_getReturnZ(this, &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
  bool managedRetVal = retVal != 0;
  System.GC.KeepAlive(this);
  Interop.CheckError(errorInfoHandle, true, default);
  return managedRetVal;
}
set {
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameters_setReturnZ", Handle);
  CoreRT_GeoprocessingParameters_setReturnZ(
    this,
    (sbyte) (value ? 1 : 0),
    &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
  System.GC.KeepAlive(this);
  Interop.CheckError(errorInfoHandle, true, default);
}
}
#endregion

}
}
