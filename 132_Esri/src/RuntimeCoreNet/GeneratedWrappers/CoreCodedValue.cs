/*
 * Wraps a native coded-value object so managed code can read its code and name. Each property
 * getter follows the same sequence: start a trace entry, call the exported native function with
 * the object's handle and an out error slot, end the trace, keep the wrapper alive, then check the
 * error slot. Code hands back a new CoreElement wrapper around the handle the native side returns,
 * and Name converts the native string to a managed one. The constructor is private, so instances
 * come only from the two static factories, and PrivateDestroyHandle releases the handle through
 * the native destroy function.
 */
using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.UtilityNetworks;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Tasks.Geocoding;
using Esri.ArcGISRuntime.RealTime;
using Esri.ArcGISRuntime.Tasks.Offline;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Labeling;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using Esri.ArcGISRuntime.Tasks;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Navigation;

using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{ 
internal sealed class CoreCodedValue : CoreWrapperBase
{
/// <summary>
/// ExactSpelling makes the loader look up this entry point exactly as written, without trying
/// suffixed name variants.
/// </summary>
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CodedValue_destroy", ExactSpelling = true)]
private static extern unsafe void CoreRT_CodedValue_destroy(IntPtr thisHandle, IntPtr* errorHandle);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CodedValue_getCode", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_CodedValue_getCode(IntPtr thisHandle, IntPtr* errorHandle);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CodedValue_getName", ExactSpelling = true)]
private static extern unsafe CoreInteropString CoreRT_CodedValue_getName(IntPtr thisHandle, IntPtr* errorHandle);

private CoreCodedValue(IntPtr handle)
: base(handle)
{ }

protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
{
long callId = 0;
callId = InteropTrace.Log.BeginNativeCall("CoreRT_CodedValue_destroy", this.Handle);
CoreRT_CodedValue_destroy(this, errorInfoHandle);
InteropTrace.Log.HandleDestroyed(callId, this.Handle);
}

protected override void DisposeCallbacks()
{
}



/// <summary>
/// A zero handle means there is no native object, so the factory returns null rather than an empty
/// wrapper.
/// </summary>
internal static CoreCodedValue PrivateCreateFromHandle(IntPtr handle)
{
CoreCodedValue returnResult = null;
if (handle != IntPtr.Zero)
{
returnResult = new CoreCodedValue(handle);
}
return returnResult;
}

/// <summary>
/// Unlike PrivateCreateFromHandle, this wraps the handle without a zero check, so callers must pass
/// a nonzero handle.
/// </summary>
internal static CoreCodedValue PrivateCreateFromHandleInternal_CoreCodedValue(IntPtr handle)
{
CoreCodedValue returnResult = new CoreCodedValue(handle);
return returnResult;
}



public CoreElement Code
{
get
{
unsafe
{
IntPtr errorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CodedValue_getCode", this.Handle);
IntPtr returnResult = CoreRT_CodedValue_getCode(this, &errorHandle);
InteropTrace.Log.EndNativeCall(callId, returnResult, errorHandle);
// The handle is wrapped before the error is checked, so it already belongs to a wrapper if the
// check throws.
CoreElement wrappedReturnResult = CoreElement.PrivateCreateFromHandle(returnResult);
// Only the handle crosses into native code, so the wrapper is kept reachable until the call has
// returned and its finalizer cannot free the handle mid-call.
GC.KeepAlive(this);
Interop.CheckError(errorHandle, true);
return wrappedReturnResult;
}
}
}

public string Name
{
get
{
unsafe
{
IntPtr errorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CodedValue_getName", this.Handle);
string returnResult = Interop.ConvertString(CoreRT_CodedValue_getName(this, &errorHandle));
// The trace is ended with IntPtr.Zero because a string result has no handle to record.
InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
GC.KeepAlive(this);
Interop.CheckError(errorHandle, true);
return returnResult;
}
}
}

}
}
