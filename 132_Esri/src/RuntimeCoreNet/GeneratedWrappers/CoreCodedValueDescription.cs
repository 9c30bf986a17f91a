/*
 * Wraps a native coded-value description, a name and value pair that can be changed, for managed
 * code. It is built in one of two ways: through the public constructor from a name and a
 * CoreElement, or through the static factories around an existing native handle. The Name and
 * Value getters and setters each forward to one exported native function. Each of them traces the
 * call, keeps the wrappers involved reachable until the call returns, and then checks the native
 * error slot. Names travel to the native side as UTF-8 and come back through
 * Interop.ConvertString.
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
internal sealed partial class CoreCodedValueDescription : CoreWrapperBase
{
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CodedValueDescription_destroy", ExactSpelling = true)]
private static extern unsafe void CoreRT_CodedValueDescription_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CodedValueDescription_getName", ExactSpelling = true)]
private static extern unsafe CoreInteropString CoreRT_CodedValueDescription_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CodedValueDescription_getValue", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_CodedValueDescription_getValue(IntPtr thisHandle, IntPtr* outErrorHandle);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CodedValueDescription_setValue", ExactSpelling = true)]
private static extern unsafe void CoreRT_CodedValueDescription_setValue(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

/// <summary>
/// The name is marshalled as a null-terminated UTF-8 string, so non-ASCII text reaches the native
/// side as multi-byte sequences; for example, "é" becomes two bytes.
/// </summary>
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CodedValueDescription_createWithNameAndValue", ExactSpelling = true)]
internal static extern unsafe IntPtr NativeCreateWithNameAndValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __name_native, IntPtr __value_native, IntPtr* __outErrorHandle_native);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CodedValueDescription_setName", ExactSpelling = true)]
internal static extern unsafe void NativeSetName(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

private CoreCodedValueDescription(IntPtr handle)
: base(handle)
{ }

protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
{
long callId = 0;
callId = InteropTrace.Log.BeginNativeCall("CoreRT_CodedValueDescription_destroy", this.Handle);
CoreRT_CodedValueDescription_destroy(this, errorInfoHandle);
InteropTrace.Log.HandleDestroyed(callId, this.Handle);
}

protected override void DisposeCallbacks()
{
}



/// <summary>
/// A zero handle yields null instead of a wrapper.
/// </summary>
internal static CoreCodedValueDescription PrivateCreateFromHandle(IntPtr handle)
{
CoreCodedValueDescription returnResult = null;
if (handle != IntPtr.Zero)
{
returnResult = new CoreCodedValueDescription(handle);
}
return returnResult;
}

/// <summary>
/// Wraps the handle with no zero check.
/// </summary>
internal static CoreCodedValueDescription PrivateCreateFromHandleInternal_CoreCodedValueDescription(IntPtr handle)
{
CoreCodedValueDescription returnResult = new CoreCodedValueDescription(handle);
return returnResult;
}


/// <summary>
/// Starts from a wrapper holding a zero handle and asks the native side to build the object. It
/// then stores the returned handle. If the error slot was set, the wrapper is disposed before the
/// error is checked, so a partly built native object is not left attached to it.
/// </summary>
public unsafe CoreCodedValueDescription(string name, CoreElement value) : this(IntPtr.Zero)
{
IntPtr outErrorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CodedValueDescription_createWithNameAndValue", IntPtr.Zero);
IntPtr newHandle = NativeCreateWithNameAndValue(Interop.PassStringToCore(name), value, &outErrorHandle);
InteropTrace.Log.EndNativeCall(callId, newHandle, outErrorHandle);
// Only the handle of value crosses into native code, so value is kept reachable until the native
// call has returned.
GC.KeepAlive(value);
SetHandle(newHandle);
if (outErrorHandle != IntPtr.Zero)
{
Dispose();
}
Interop.CheckError(outErrorHandle, true);
}

public string Name
{
get
{
unsafe
{
IntPtr outErrorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CodedValueDescription_getName", this.Handle);
// The native string is converted in the same expression as the call. The trace is ended with
// IntPtr.Zero because there is no handle result to record.
string returnResult = Interop.ConvertString(CoreRT_CodedValueDescription_getName(this, &outErrorHandle));
InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
GC.KeepAlive(this);
Interop.CheckError(outErrorHandle, true);
return returnResult;
}
}

set
{
unsafe
{
IntPtr outErrorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CodedValueDescription_setName", this.Handle);
// The new name goes through Interop.PassStringToCore and is then marshalled as UTF-8 by the
// NativeSetName declaration.
NativeSetName(this, Interop.PassStringToCore(value), &outErrorHandle);
InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
GC.KeepAlive(this);
Interop.CheckError(outErrorHandle, true);
}
}
}

public CoreElement Value
{
get
{
unsafe
{
IntPtr outErrorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CodedValueDescription_getValue", this.Handle);
IntPtr returnResult = CoreRT_CodedValueDescription_getValue(this, &outErrorHandle);
InteropTrace.Log.EndNativeCall(callId, returnResult, outErrorHandle);
// Wrapping comes before the error check, so the returned handle already belongs to a wrapper if
// the check throws; a zero handle gives null.
CoreElement wrappedReturnResult = CoreElement.PrivateCreateFromHandle(returnResult);
GC.KeepAlive(this);
Interop.CheckError(outErrorHandle, true);
return wrappedReturnResult;
}
}

set
{
unsafe
{
IntPtr outErrorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CodedValueDescription_setValue", this.Handle);
CoreRT_CodedValueDescription_setValue(this, value, &outErrorHandle);
InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
GC.KeepAlive(this);
// Both the description and the new value stay reachable until the native call returns, because the
// native side receives only their handles.
GC.KeepAlive(value);
Interop.CheckError(outErrorHandle, true);
}
}
}

}
}
