/*
 * Exposes the coded values of a native coded-value domain as a CoreArray, building on the
 * CoreDomain wrapper it derives from. Instances are made only by the static factories, which use
 * new to hide the base-class factories of the same names, so that calls through this type return
 * the derived wrapper. The CodedValues getter traces the native call, wraps the returned handle,
 * keeps the domain alive, and then checks the error slot.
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
internal sealed class CoreCodedValueDomain : CoreDomain
{
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_CodedValueDomain_getCodedValues", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_CodedValueDomain_getCodedValues(IntPtr thisHandle, IntPtr* errorHandle);

private CoreCodedValueDomain(IntPtr handle)
: base(handle)
{ }



/// <summary>
/// A zero handle yields null instead of a wrapper.
/// </summary>
internal static new CoreCodedValueDomain PrivateCreateFromHandle(IntPtr handle)
{
CoreCodedValueDomain returnResult = null;
if (handle != IntPtr.Zero)
{
returnResult = new CoreCodedValueDomain(handle);
}
return returnResult;
}

/// <summary>
/// Wraps the handle with no zero check, so callers must pass a nonzero handle.
/// </summary>
internal static new CoreCodedValueDomain PrivateCreateFromHandleInternal_CoreCodedValueDomain(IntPtr handle)
{
CoreCodedValueDomain returnResult = new CoreCodedValueDomain(handle);
return returnResult;
}



public CoreArray CodedValues
{
get
{
unsafe
{
IntPtr errorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CodedValueDomain_getCodedValues", this.Handle);
IntPtr returnResult = CoreRT_CodedValueDomain_getCodedValues(this, &errorHandle);
InteropTrace.Log.EndNativeCall(callId, returnResult, errorHandle);
// A zero handle from the native side becomes null. Wrapping comes before the error check, so the
// array already has a wrapper if the check throws.
CoreArray wrappedReturnResult = CoreArray.PrivateCreateFromHandle(returnResult);
GC.KeepAlive(this);
Interop.CheckError(errorHandle, true);
return wrappedReturnResult;
}
}
}

}
}
