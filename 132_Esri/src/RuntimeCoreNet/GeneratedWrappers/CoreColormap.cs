/*
 * Builds native colormaps from a vector of colors and wraps their handles for managed use. As with
 * the color ramp wrapper, the static constructor calls
 * ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper before the class is first used.
 * Create makes a new colormap, the factories wrap handles that already exist, and
 * PrivateDestroyHandle releases them through the native destroy function.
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
internal sealed class CoreColormap : CoreWrapperBase
{
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Colormap_createWithColors", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_Colormap_createWithColors(IntPtr colors, IntPtr* errorHandle);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Colormap_destroy", ExactSpelling = true)]
private static extern unsafe void CoreRT_Colormap_destroy(IntPtr thisHandle, IntPtr* errorHandle);

private CoreColormap(IntPtr handle)
: base(handle)
{ }

/// <summary>
/// This runs once, before the first static member access or instance creation for this type.
/// </summary>
static CoreColormap()
{
Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
}

protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
{
long callId = 0;
callId = InteropTrace.Log.BeginNativeCall("CoreRT_Colormap_destroy", this.Handle);
CoreRT_Colormap_destroy(this, errorInfoHandle);
InteropTrace.Log.HandleDestroyed(callId, this.Handle);
}

protected override void DisposeCallbacks()
{
}



/// <summary>
/// A zero handle yields null, so Create returns null when the native side returns no colormap.
/// </summary>
internal static CoreColormap PrivateCreateFromHandle(IntPtr handle)
{
CoreColormap returnResult = null;
if (handle != IntPtr.Zero)
{
returnResult = new CoreColormap(handle);
}
return returnResult;
}

internal static CoreColormap PrivateCreateFromHandleInternal_CoreColormap(IntPtr handle)
{
CoreColormap returnResult = new CoreColormap(handle);
return returnResult;
}


/// <summary>
/// The colors vector is passed only as its handle, so it is kept alive until the native call has
/// returned. The result is wrapped before the error is checked, so an error after creation still
/// leaves the handle with a wrapper.
/// </summary>
public static unsafe CoreColormap Create(CoreVector colors)
{
IntPtr errorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Colormap_createWithColors", IntPtr.Zero);
IntPtr returnResult = CoreRT_Colormap_createWithColors(colors, &errorHandle);
InteropTrace.Log.EndNativeCall(callId, returnResult, errorHandle);
CoreColormap wrappedReturnResult = PrivateCreateFromHandle(returnResult);
GC.KeepAlive(colors);
Interop.CheckError(errorHandle, true);
return wrappedReturnResult;
}

}
}
