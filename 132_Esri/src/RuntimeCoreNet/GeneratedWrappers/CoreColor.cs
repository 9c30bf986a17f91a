/*
 * Abstract base for native color wrappers; its factory picks the managed subclass that matches a
 * native color handle. PrivateCreateFromHandle asks the native side for the object's color type
 * and builds the matching wrapper. RGB colors are the only type it handles, and any other type
 * raises NotSupportedException. ObjectType reads the same type for an existing wrapper, and
 * PrivateDestroyHandle frees the native handle for each subclass.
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
internal abstract class CoreColor : CoreWrapperBase
{
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Color_destroy", ExactSpelling = true)]
private static extern unsafe void CoreRT_Color_destroy(IntPtr thisHandle, IntPtr* errorHandle);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Color_getObjectType", ExactSpelling = true)]
private static extern unsafe CoreColorType CoreRT_Color_getObjectType(IntPtr thisHandle, IntPtr* errorHandle);

protected CoreColor(IntPtr handle)
: base(handle)
{ }

protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
{
long callId = 0;
callId = InteropTrace.Log.BeginNativeCall("CoreRT_Color_destroy", this.Handle);
CoreRT_Color_destroy(this, errorInfoHandle);
InteropTrace.Log.HandleDestroyed(callId, this.Handle);
}

protected override void DisposeCallbacks()
{
}


/// <summary>
/// Works on the raw pointer because no wrapper exists yet. A zero pointer returns null before any
/// native call is made, and the error slot is checked before switching on the type.
/// </summary>
internal static unsafe new CoreColor PrivateCreateFromHandle(IntPtr ptr)
{
if (ptr == IntPtr.Zero)
return null;

CoreColor r;
IntPtr errorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Color_getObjectType", ptr);
    var type = CoreRT_Color_getObjectType(ptr, &errorHandle);
InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
Interop.CheckError(errorHandle, true);
switch (type)
{
            // For example, a handle whose native type is RGBColor becomes a CoreRGBColor through
            // that class's unchecked factory. No zero check is needed there because the pointer
            // was tested above.
            case CoreColorType.RGBColor:
                r = CoreRGBColor.PrivateCreateFromHandleInternal_CoreRGBColor(ptr);
                break;
default:
// The message includes the unexpected type value, so the failing case can be identified.
throw new NotSupportedException("Unable to create instance of CoreColor for ObjectType " + type);
}
return r;
}

internal CoreColorType ObjectType
{
get
{
unsafe
{
IntPtr errorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Color_getObjectType", this.Handle);
CoreColorType returnResult = CoreRT_Color_getObjectType(this, &errorHandle);
InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
GC.KeepAlive(this);
Interop.CheckError(errorHandle, true);
return returnResult;
}
}
}

}
}
