/*
 * Wraps a native description of a coded-value domain, built from a name, a CoreFieldType and a
 * collection of values, and derived from CoreDomainDescription. The public constructor creates the
 * native object and binds its handle, while the static factories wrap a handle that already
 * exists. The Values property reads the values back as a CoreVector and replaces them through a
 * native setter. Each call is traced, keeps the wrappers involved alive until the native call
 * returns, and then checks the native error slot.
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
internal sealed partial class CoreCodedValueDomainDescription : CoreDomainDescription
{
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CodedValueDomainDescription_getValues", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_CodedValueDomainDescription_getValues(IntPtr thisHandle, IntPtr* outErrorHandle);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CodedValueDomainDescription_setValues", ExactSpelling = true)]
private static extern unsafe void CoreRT_CodedValueDomainDescription_setValues(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

/// <summary>
/// The name is marshalled as null-terminated UTF-8 and the field type is passed by value as the
/// enum; values is passed as a handle, which the constructor takes from a CoreArray.
/// </summary>
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CodedValueDomainDescription_createWithNameTypeAndValues", ExactSpelling = true)]
internal static extern unsafe IntPtr NativeCreateWithNameTypeAndValues([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __name_native, CoreFieldType __fieldType_native, IntPtr __values_native, IntPtr* __outErrorHandle_native);

private CoreCodedValueDomainDescription(IntPtr handle)
: base(handle)
{ }



/// <summary>
/// A zero handle yields null instead of a wrapper.
/// </summary>
internal static new CoreCodedValueDomainDescription PrivateCreateFromHandle(IntPtr handle)
{
CoreCodedValueDomainDescription returnResult = null;
if (handle != IntPtr.Zero)
{
returnResult = new CoreCodedValueDomainDescription(handle);
}
return returnResult;
}

internal static new CoreCodedValueDomainDescription PrivateCreateFromHandleInternal_CoreCodedValueDomainDescription(IntPtr handle)
{
CoreCodedValueDomainDescription returnResult = new CoreCodedValueDomainDescription(handle);
return returnResult;
}


/// <summary>
/// Begins with a zero-handle wrapper, creates the native object and stores its handle. It disposes
/// the wrapper if the error slot was set, and only then checks the error. The values array is kept
/// alive across the call because only its handle is passed.
/// </summary>
public unsafe CoreCodedValueDomainDescription(string name, CoreFieldType fieldType, CoreArray values) : this(IntPtr.Zero)
{
IntPtr outErrorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CodedValueDomainDescription_createWithNameTypeAndValues", IntPtr.Zero);
IntPtr newHandle = NativeCreateWithNameTypeAndValues(Interop.PassStringToCore(name), fieldType, values, &outErrorHandle);
InteropTrace.Log.EndNativeCall(callId, newHandle, outErrorHandle);
GC.KeepAlive(values);
SetHandle(newHandle);
if (outErrorHandle != IntPtr.Zero)
{
Dispose();
}
Interop.CheckError(outErrorHandle, true);
}

public CoreVector Values
{
get
{
unsafe
{
IntPtr outErrorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CodedValueDomainDescription_getValues", this.Handle);
IntPtr returnResult = CoreRT_CodedValueDomainDescription_getValues(this, &outErrorHandle);
InteropTrace.Log.EndNativeCall(callId, returnResult, outErrorHandle);
// The getter returns a CoreVector even though the constructor took a CoreArray; a zero handle from
// the native side becomes null.
CoreVector wrappedReturnResult = CoreVector.PrivateCreateFromHandle(returnResult);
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
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CodedValueDomainDescription_setValues", this.Handle);
CoreRT_CodedValueDomainDescription_setValues(this, value, &outErrorHandle);
InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
GC.KeepAlive(this);
// The domain description and the new vector both stay reachable until the native setter has
// returned.
GC.KeepAlive(value);
Interop.CheckError(outErrorHandle, true);
}
}
}

}
}
