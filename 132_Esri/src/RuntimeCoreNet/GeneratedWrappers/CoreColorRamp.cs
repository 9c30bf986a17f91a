/*
 * Creates native color ramps from a preset type and a size, and wraps their handles. The static
 * constructor calls ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper, so that hook runs
 * before any native call is made through this class. Create is the public way to build a ramp; the
 * two factories wrap existing handles, and PrivateDestroyHandle releases them.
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
internal sealed class CoreColorRamp : CoreWrapperBase
{
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ColorRamp_createWithPresetColorRampTypeAndSize", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_ColorRamp_createWithPresetColorRampTypeAndSize(CorePresetColorRampType type, uint size, IntPtr* errorHandle);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ColorRamp_destroy", ExactSpelling = true)]
private static extern unsafe void CoreRT_ColorRamp_destroy(IntPtr thisHandle, IntPtr* errorHandle);

private CoreColorRamp(IntPtr handle)
: base(handle)
{ }

/// <summary>
/// The runtime runs a static constructor at most once per type, before the first static member is
/// accessed or the first instance is created.
/// </summary>
static CoreColorRamp()
{
Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
}

protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
{
long callId = 0;
callId = InteropTrace.Log.BeginNativeCall("CoreRT_ColorRamp_destroy", this.Handle);
CoreRT_ColorRamp_destroy(this, errorInfoHandle);
InteropTrace.Log.HandleDestroyed(callId, this.Handle);
}

protected override void DisposeCallbacks()
{
}



/// <summary>
/// A zero handle yields null, which also makes Create return null when the native side returns no
/// ramp.
/// </summary>
internal static CoreColorRamp PrivateCreateFromHandle(IntPtr handle)
{
CoreColorRamp returnResult = null;
if (handle != IntPtr.Zero)
{
returnResult = new CoreColorRamp(handle);
}
return returnResult;
}

internal static CoreColorRamp PrivateCreateFromHandleInternal_CoreColorRamp(IntPtr handle)
{
CoreColorRamp returnResult = new CoreColorRamp(handle);
return returnResult;
}


/// <summary>
/// The size is unsigned, so a negative count cannot be passed. No GC.KeepAlive is needed because
/// both arguments are plain values rather than wrappers. The returned handle is wrapped before the
/// error check, so it already has an owner if the check throws.
/// </summary>
public static unsafe CoreColorRamp Create(CorePresetColorRampType type, uint size)
{
IntPtr errorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ColorRamp_createWithPresetColorRampTypeAndSize", IntPtr.Zero);
IntPtr returnResult = CoreRT_ColorRamp_createWithPresetColorRampTypeAndSize(type, size, &errorHandle);
InteropTrace.Log.EndNativeCall(callId, returnResult, errorHandle);
CoreColorRamp wrappedReturnResult = PrivateCreateFromHandle(returnResult);
Interop.CheckError(errorHandle, true);
return wrappedReturnResult;
}

}
}
