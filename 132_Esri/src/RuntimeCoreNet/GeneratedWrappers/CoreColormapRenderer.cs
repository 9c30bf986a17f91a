/*
 * Wraps a native raster renderer that draws from a colormap, derived from CoreRasterRenderer. It
 * can be built either from an existing CoreColormap or directly from a CoreVector of colors, each
 * through its own native create function. The Colormap property reads back the colormap the
 * renderer uses as a new CoreColormap wrapper. The static factories use new to hide the base-class
 * factories of the same names, so calls through this type return the derived wrapper.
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
internal sealed class CoreColormapRenderer : CoreRasterRenderer
{
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ColormapRenderer_createWithColormap", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_ColormapRenderer_createWithColormap(IntPtr colormap, IntPtr* outErrorHandle);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ColormapRenderer_createWithColors", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_ColormapRenderer_createWithColors(IntPtr colors, IntPtr* outErrorHandle);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ColormapRenderer_getColormap", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_ColormapRenderer_getColormap(IntPtr thisHandle, IntPtr* outErrorHandle);

private CoreColormapRenderer(IntPtr handle)
: base(handle)
{ }



/// <summary>
/// A zero handle yields null instead of a wrapper.
/// </summary>
internal static new CoreColormapRenderer PrivateCreateFromHandle(IntPtr handle)
{
CoreColormapRenderer returnResult = null;
if (handle != IntPtr.Zero)
{
returnResult = new CoreColormapRenderer(handle);
}
return returnResult;
}

internal static new CoreColormapRenderer PrivateCreateFromHandleInternal_CoreColormapRenderer(IntPtr handle)
{
CoreColormapRenderer returnResult = new CoreColormapRenderer(handle);
return returnResult;
}


/// <summary>
/// Begins with a zero-handle wrapper and has the native side build the renderer from the colormap's
/// handle, then stores the new handle. If the error slot was set, it disposes the wrapper before
/// checking the error. The colormap is kept alive because only its handle crosses the boundary.
/// </summary>
public unsafe CoreColormapRenderer(CoreColormap colormap) : this(IntPtr.Zero)
{
IntPtr outErrorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ColormapRenderer_createWithColormap", IntPtr.Zero);
IntPtr newHandle = CoreRT_ColormapRenderer_createWithColormap(colormap, &outErrorHandle);
InteropTrace.Log.EndNativeCall(callId, newHandle, outErrorHandle);
GC.KeepAlive(colormap);
SetHandle(newHandle);
if (outErrorHandle != IntPtr.Zero)
{
Dispose();
}
Interop.CheckError(outErrorHandle, true);
}

/// <summary>
/// This follows the same create, store, dispose-on-error and check sequence as the colormap
/// constructor. The colors vector is passed straight to the native side, so the caller needs no
/// CoreColormap.
/// </summary>
public unsafe CoreColormapRenderer(CoreVector colors) : this(IntPtr.Zero)
{
IntPtr outErrorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ColormapRenderer_createWithColors", IntPtr.Zero);
IntPtr newHandle = CoreRT_ColormapRenderer_createWithColors(colors, &outErrorHandle);
InteropTrace.Log.EndNativeCall(callId, newHandle, outErrorHandle);
GC.KeepAlive(colors);
SetHandle(newHandle);
if (outErrorHandle != IntPtr.Zero)
{
Dispose();
}
Interop.CheckError(outErrorHandle, true);
}

public CoreColormap Colormap
{
get
{
unsafe
{
IntPtr outErrorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ColormapRenderer_getColormap", this.Handle);
IntPtr returnResult = CoreRT_ColormapRenderer_getColormap(this, &outErrorHandle);
InteropTrace.Log.EndNativeCall(callId, returnResult, outErrorHandle);
// The returned handle gets a new CoreColormap wrapper, or null if it is zero. Wrapping comes
// before the error check so the handle already has an owner if the check throws.
CoreColormap wrappedReturnResult = CoreColormap.PrivateCreateFromHandle(returnResult);
GC.KeepAlive(this);
Interop.CheckError(outErrorHandle, true);
return wrappedReturnResult;
}
}
}

}
}
