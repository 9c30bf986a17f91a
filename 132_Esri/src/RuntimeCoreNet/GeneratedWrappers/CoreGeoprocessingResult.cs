/*
 * Read-only wrapper over a native geoprocessing result that exposes its map image layer and its
 * outputs dictionary. It has no public constructor, so instances come only from the handle
 * factories. Each getter calls its export, wraps the returned handle with the target type's own
 * factory, keeps this wrapper reachable, and then passes the error slot to Interop.CheckError.
 * PrivateDestroyHandle supplies the native release call.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Tasks;

namespace RuntimeCoreNet.GeneratedWrappers
{
internal sealed class CoreGeoprocessingResult : CoreWrapperBase {

#region DllImports
[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingResult_destroy", ExactSpelling = true)]
private static extern unsafe void CoreRT_GeoprocessingResult_destroy(
  System.IntPtr thisHandle,
  System.IntPtr* outErrorHandle);


[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingResult_getMapImageLayer", ExactSpelling = true)]
private static extern unsafe System.IntPtr CoreRT_GeoprocessingResult_getMapImageLayer(
  System.IntPtr thisHandle,
  System.IntPtr* outErrorHandle);


[DllImport("RuntimeCoreNet200_8_2.dll", SetLastError = false, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_GeoprocessingResult_getOutputs", ExactSpelling = true)]
private static extern unsafe System.IntPtr CoreRT_GeoprocessingResult_getOutputs(
  System.IntPtr thisHandle,
  System.IntPtr* outErrorHandle);

#endregion

#region Constructors
  /// <summary>
  /// The only constructor is private, so instances are reachable only through the factories below.
  /// </summary>
  private CoreGeoprocessingResult (System.IntPtr handle) : base(handle)
{
}
#endregion

#region Protected Methods
/// <summary>
/// Forwards the caller's error slot to the destroy export and logs the handle as destroyed
/// afterwards.
/// </summary>
protected override unsafe void PrivateDestroyHandle (System.IntPtr* errorInfoHandle)
{
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingResult_destroy", Handle);
  CoreRT_GeoprocessingResult_destroy(this, errorInfoHandle);
  InteropTrace.Log.HandleDestroyed(callId, Handle);
}

protected override void DisposeCallbacks ()
{
}
#endregion

#region Internal Methods
/// <summary>
/// Handle 0 gives null, while the Internal variant wraps zero as well.
/// </summary>
internal static CoreGeoprocessingResult PrivateCreateFromHandle(System.IntPtr handle)
{
  CoreGeoprocessingResult result = default(CoreGeoprocessingResult);
  if (handle != System.IntPtr.Zero)
    result = new CoreGeoprocessingResult(handle);
  return result;
}

internal static CoreGeoprocessingResult PrivateCreateFromHandleInternal_CoreGeoprocessingResult(System.IntPtr handle)
{
    return new CoreGeoprocessingResult(handle);
}
#endregion

#region Properties
public unsafe CoreArcGISMapImageLayer MapImageLayer {
get {
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingResult_getMapImageLayer", Handle);
  var retVal = CoreRT_GeoprocessingResult_getMapImageLayer(this, &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, retVal, errorInfoHandle);
  // The layer handle is wrapped before CheckError runs, so the wrapper exists even when an error
  // is then reported.
  var managedRetVal = CoreArcGISMapImageLayer.PrivateCreateFromHandle(retVal);
  System.GC.KeepAlive(this);
  Interop.CheckError(errorInfoHandle, true, default);
  return managedRetVal;
}
}

public unsafe CoreDictionary Outputs {
get {
  System.IntPtr errorInfoHandle;
  var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingResult_getOutputs", Handle);
  var retVal = CoreRT_GeoprocessingResult_getOutputs(this, &errorInfoHandle);
  InteropTrace.Log.EndNativeCall(callId, retVal, errorInfoHandle);
  // The outputs handle is wrapped by CoreDictionary's factory. This wrapper is kept reachable
  // until the native call is complete.
  var managedRetVal = CoreDictionary.PrivateCreateFromHandle(retVal);
  System.GC.KeepAlive(this);
  Interop.CheckError(errorInfoHandle, true, default);
  return managedRetVal;
}
}
#endregion

}
}
