/*
 * Exposes the read-only settings of a native combo-box form input, derived from CoreFormInput.
 * CodedValues returns the selectable entries as a CoreArray, NoValueLabel returns the text set for
 * the empty choice, and NoValueOption returns a CoreFormInputNoValueOption enum value. Each getter
 * traces the native call, keeps this wrapper reachable until the call returns, and then checks the
 * native error slot. Instances come only from the static factories, which hide the base-class
 * factories of the same names.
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
internal sealed class CoreComboBoxFormInput : CoreFormInput
{
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ComboBoxFormInput_getCodedValues", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_ComboBoxFormInput_getCodedValues(IntPtr thisHandle, IntPtr* errorHandle);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ComboBoxFormInput_getNoValueLabel", ExactSpelling = true)]
private static extern unsafe CoreInteropString CoreRT_ComboBoxFormInput_getNoValueLabel(IntPtr thisHandle, IntPtr* errorHandle);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ComboBoxFormInput_getNoValueOption", ExactSpelling = true)]
private static extern unsafe CoreFormInputNoValueOption CoreRT_ComboBoxFormInput_getNoValueOption(IntPtr thisHandle, IntPtr* errorHandle);

private CoreComboBoxFormInput(IntPtr handle)
: base(handle)
{ }



/// <summary>
/// A zero handle yields null instead of a wrapper.
/// </summary>
internal static new CoreComboBoxFormInput PrivateCreateFromHandle(IntPtr handle)
{
CoreComboBoxFormInput returnResult = null;
if (handle != IntPtr.Zero)
{
returnResult = new CoreComboBoxFormInput(handle);
}
return returnResult;
}

/// <summary>
/// Wraps the handle with no zero check, so the handle must be nonzero.
/// </summary>
internal static new CoreComboBoxFormInput PrivateCreateFromHandleInternal_CoreComboBoxFormInput(IntPtr handle)
{
CoreComboBoxFormInput returnResult = new CoreComboBoxFormInput(handle);
return returnResult;
}



public CoreArray CodedValues
{
get
{
unsafe
{
IntPtr errorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ComboBoxFormInput_getCodedValues", this.Handle);
IntPtr returnResult = CoreRT_ComboBoxFormInput_getCodedValues(this, &errorHandle);
InteropTrace.Log.EndNativeCall(callId, returnResult, errorHandle);
// A zero handle from the native side gives null rather than an empty array. Wrapping comes before
// the error check so the handle is owned if the check throws.
CoreArray wrappedReturnResult = CoreArray.PrivateCreateFromHandle(returnResult);
GC.KeepAlive(this);
Interop.CheckError(errorHandle, true);
return wrappedReturnResult;
}
}
}

public string NoValueLabel
{
get
{
unsafe
{
IntPtr errorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ComboBoxFormInput_getNoValueLabel", this.Handle);
string returnResult = Interop.ConvertString(CoreRT_ComboBoxFormInput_getNoValueLabel(this, &errorHandle));
InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
GC.KeepAlive(this);
Interop.CheckError(errorHandle, true);
return returnResult;
}
}
}

public CoreFormInputNoValueOption NoValueOption
{
get
{
unsafe
{
IntPtr errorHandle;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ComboBoxFormInput_getNoValueOption", this.Handle);
// The enum comes back by value, so there is no handle to wrap. The trace is likewise ended with
// IntPtr.Zero.
CoreFormInputNoValueOption returnResult = CoreRT_ComboBoxFormInput_getNoValueOption(this, &errorHandle);
InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
GC.KeepAlive(this);
Interop.CheckError(errorHandle, true);
return returnResult;
}
}
}

}
}
