/*
 * Wraps a native envelope object in a managed CoreGeometry subclass. Each public constructor,
 * factory and property getter forwards to one P/Invoke entry point and passes the address of a
 * local error handle, which native code fills on failure. Each call is bracketed by InteropTrace
 * BeginNativeCall and EndNativeCall. Managed arguments and the instance are kept alive until the
 * call returns, and then Interop.CheckError inspects the error handle. Constructors start from a
 * zero handle, attach the native result with SetHandle and dispose themselves when an error comes
 * back. Factories and the Center getter instead wrap returned handles through
 * PrivateCreateFromHandle.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
  /// <summary>
  /// Holds no state of its own; the native handle lives in the CoreGeometry base and is set either
  /// through the base constructor or later through SetHandle.
  /// </summary>
  internal sealed class CoreEnvelope : CoreGeometry
{
/// <summary>
/// Each import returns either a native object handle or a double and reports failure only through
/// the outErrorHandle pointer. ExactSpelling = true makes the marshaller look up the entry point
/// name exactly as written, without trying character-set suffixes.
/// </summary>
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_createWithCenterPoint", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_Envelope_createWithCenterPoint(IntPtr center, Double width, Double height, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_createWithCenterPointAndDepth", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_Envelope_createWithCenterPointAndDepth(IntPtr center, Double width, Double height, Double depth, IntPtr* outErrorHandle);
/// <summary>
/// The M-range imports are used only by the static CreateWithM factories, never by a constructor.
/// </summary>
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_createWithM", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_Envelope_createWithM(Double xMin, Double yMin, Double xMax, Double yMax, Double mMin, Double mMax, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_createWithMSpatialReference", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_Envelope_createWithMSpatialReference(Double xMin, Double yMin, Double xMax, Double yMax, Double mMin, Double mMax, IntPtr spatialReference, IntPtr* outErrorHandle);
/// <summary>
/// The minimum and maximum corners cross the boundary as object handles, not as coordinate values.
/// </summary>
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_createWithPoints", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_Envelope_createWithPoints(IntPtr min, IntPtr max, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_createWithXY", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_Envelope_createWithXY(Double xMin, Double yMin, Double xMax, Double yMax, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_createWithXYSpatialReference", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_Envelope_createWithXYSpatialReference(Double xMin, Double yMin, Double xMax, Double yMax, IntPtr spatialReference, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_createWithXYZ", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_Envelope_createWithXYZ(Double xMin, Double yMin, Double xMax, Double yMax, Double zMin, Double zMax, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_createWithXYZSpatialReference", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_Envelope_createWithXYZSpatialReference(Double xMin, Double yMin, Double xMax, Double yMax, Double zMin, Double zMax, IntPtr spatialReference, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_createWithZM", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_Envelope_createWithZM(Double xMin, Double yMin, Double xMax, Double yMax, Double zMin, Double zMax, Double mMin, Double mMax, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_createWithZMSpatialReference", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_Envelope_createWithZMSpatialReference(Double xMin, Double yMin, Double xMax, Double yMax, Double zMin, Double zMax, Double mMin, Double mMax, IntPtr spatialReference, IntPtr* outErrorHandle);
/// <summary>
/// Only getCenter among the getters returns an object handle; the rest return plain doubles, which
/// is why their EndNativeCall traces log IntPtr.Zero as the result.
/// </summary>
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_getCenter", ExactSpelling = true)]
private static extern unsafe IntPtr CoreRT_Envelope_getCenter(IntPtr thisHandle, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_getDepth", ExactSpelling = true)]
private static extern unsafe Double CoreRT_Envelope_getDepth(IntPtr thisHandle, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_getHeight", ExactSpelling = true)]
private static extern unsafe Double CoreRT_Envelope_getHeight(IntPtr thisHandle, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_getMMax", ExactSpelling = true)]
private static extern unsafe Double CoreRT_Envelope_getMMax(IntPtr thisHandle, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_getMMin", ExactSpelling = true)]
private static extern unsafe Double CoreRT_Envelope_getMMin(IntPtr thisHandle, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_getWidth", ExactSpelling = true)]
private static extern unsafe Double CoreRT_Envelope_getWidth(IntPtr thisHandle, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_getXMax", ExactSpelling = true)]
private static extern unsafe Double CoreRT_Envelope_getXMax(IntPtr thisHandle, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_getXMin", ExactSpelling = true)]
private static extern unsafe Double CoreRT_Envelope_getXMin(IntPtr thisHandle, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_getYMax", ExactSpelling = true)]
private static extern unsafe Double CoreRT_Envelope_getYMax(IntPtr thisHandle, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_getYMin", ExactSpelling = true)]
private static extern unsafe Double CoreRT_Envelope_getYMin(IntPtr thisHandle, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_getZMax", ExactSpelling = true)]
private static extern unsafe Double CoreRT_Envelope_getZMax(IntPtr thisHandle, IntPtr* outErrorHandle);
[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Envelope_getZMin", ExactSpelling = true)]
private static extern unsafe Double CoreRT_Envelope_getZMin(IntPtr thisHandle, IntPtr* outErrorHandle);
/// <summary>
/// Passes the handle straight to the base without checking it; the public constructors call it with
/// IntPtr.Zero and attach the real handle later with SetHandle.
/// </summary>
private CoreEnvelope(IntPtr handle) : base(handle)
{
}

/// <summary>
/// A static constructor runs once, before the first instance is created or any static member is
/// used, so this environment hook precedes every native call made through this type, the static
/// factories included.
/// </summary>
static CoreEnvelope()
{
Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
}

/// <summary>
/// Maps a zero handle to null instead of a wrapper: IntPtr.Zero yields null, while any non-zero
/// value yields a new CoreEnvelope that takes that handle.
/// </summary>
internal static CoreEnvelope PrivateCreateFromHandle(IntPtr handle)
{
CoreEnvelope wrapper = null;
if (handle != IntPtr.Zero)
{
wrapper = new CoreEnvelope(handle);
}
return wrapper;
}

/// <summary>
/// Unlike PrivateCreateFromHandle, this wraps the handle unconditionally, so a zero handle produces
/// a wrapper holding zero rather than null.
/// </summary>
internal static CoreEnvelope PrivateCreateFromHandleInternal_CoreEnvelope(IntPtr handle)
{
return new CoreEnvelope(handle);
}

/// <summary>
/// Chains to the private constructor with a zero handle so the object exists before the native
/// call. Example: new CoreEnvelope(p, 10, 4) makes one createWithCenterPoint call, traced with
/// IntPtr.Zero as the instance since there is none yet, then stores the returned handle.
/// </summary>
public unsafe CoreEnvelope(CorePoint center, Double width, Double height) : this(System.IntPtr.Zero)
{
    // Starts as IntPtr.Zero, and native code writes a non-zero error handle through its address
    // when the call fails. Taking the address of this local is why the member is unsafe; as a
    // stack local it needs no fixed statement.
    var errorHandle_native = new IntPtr();

    
    // The returned call id pairs this trace entry with the EndNativeCall below.
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_createWithCenterPoint), IntPtr.Zero);
    // center is passed where the import expects an IntPtr, so a conversion from the point wrapper
    // to its handle is applied here.
    var result_native = CoreRT_Envelope_createWithCenterPoint(center, width, height, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result_native, errorHandle_native);
    // Keeps the point wrapper reachable until the native call has returned, so it cannot be
    // collected, nor any cleanup it owns run, while native code may still read its handle.
    GC.KeepAlive(center);


    // The handle is stored before the error test so that Dispose, on failure, acts on whatever
    // handle native code returned.
    SetHandle(result_native);
    if (errorHandle_native != IntPtr.Zero)
    {
        Dispose();
    }

    // Runs after the disposal above, so on failure the error reaches Interop.CheckError only once
    // the half-built instance has been disposed; with a zero error handle the constructor
    // completes normally.
    Interop.CheckError(errorHandle_native, true);
}


/// <summary>
/// Follows the same sequence as the center-point constructor, with depth passed as a third extent.
/// </summary>
public unsafe CoreEnvelope(CorePoint center, Double width, Double height, Double depth) : this(System.IntPtr.Zero)
{
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_createWithCenterPointAndDepth), IntPtr.Zero);
    var result_native = CoreRT_Envelope_createWithCenterPointAndDepth(center, width, height, depth, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result_native, errorHandle_native);
    GC.KeepAlive(center);


    SetHandle(result_native);
    if (errorHandle_native != IntPtr.Zero)
    {
        Dispose();
    }

    Interop.CheckError(errorHandle_native, true);
}


/// <summary>
/// Both corner points are passed by handle and both are kept alive past the call. Which point
/// counts as minimum and which as maximum is set by argument order alone, since nothing here
/// compares them.
/// </summary>
public unsafe CoreEnvelope(CorePoint min, CorePoint max) : this(System.IntPtr.Zero)
{
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_createWithPoints), IntPtr.Zero);
    var result_native = CoreRT_Envelope_createWithPoints(min, max, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result_native, errorHandle_native);
    GC.KeepAlive(min);
    GC.KeepAlive(max);


    SetHandle(result_native);
    if (errorHandle_native != IntPtr.Zero)
    {
        Dispose();
    }

    Interop.CheckError(errorHandle_native, true);
}


/// <summary>
/// Only doubles cross the boundary here, so no argument needs GC.KeepAlive, and this object holds
/// no handle yet during the call.
/// </summary>
public unsafe CoreEnvelope(Double xMin, Double yMin, Double xMax, Double yMax) : this(System.IntPtr.Zero)
{
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_createWithXY), IntPtr.Zero);
    var result_native = CoreRT_Envelope_createWithXY(xMin, yMin, xMax, yMax, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result_native, errorHandle_native);


    SetHandle(result_native);
    if (errorHandle_native != IntPtr.Zero)
    {
        Dispose();
    }

    Interop.CheckError(errorHandle_native, true);
}


/// <summary>
/// The spatial reference wrapper is passed by handle and kept alive, just as the point arguments
/// are in the other constructors.
/// </summary>
public unsafe CoreEnvelope(Double xMin, Double yMin, Double xMax, Double yMax, CoreSpatialReference spatialReference) : this(System.IntPtr.Zero)
{
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_createWithXYSpatialReference), IntPtr.Zero);
    var result_native = CoreRT_Envelope_createWithXYSpatialReference(xMin, yMin, xMax, yMax, spatialReference, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result_native, errorHandle_native);
    GC.KeepAlive(spatialReference);


    SetHandle(result_native);
    if (errorHandle_native != IntPtr.Zero)
    {
        Dispose();
    }

    Interop.CheckError(errorHandle_native, true);
}


/// <summary>
/// Six doubles select the XYZ entry point, and the same six plus a spatial reference select the
/// overload below. No constructor accepts M values; those go through CreateWithM.
/// </summary>
public unsafe CoreEnvelope(Double xMin, Double yMin, Double xMax, Double yMax, Double zMin, Double zMax) : this(System.IntPtr.Zero)
{
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_createWithXYZ), IntPtr.Zero);
    var result_native = CoreRT_Envelope_createWithXYZ(xMin, yMin, xMax, yMax, zMin, zMax, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result_native, errorHandle_native);


    SetHandle(result_native);
    if (errorHandle_native != IntPtr.Zero)
    {
        Dispose();
    }

    Interop.CheckError(errorHandle_native, true);
}


/// <summary>
/// Combines the XYZ ranges with a spatial reference, which is kept alive until the native call has
/// finished with it.
/// </summary>
public unsafe CoreEnvelope(Double xMin, Double yMin, Double xMax, Double yMax, Double zMin, Double zMax, CoreSpatialReference spatialReference) : this(System.IntPtr.Zero)
{
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_createWithXYZSpatialReference), IntPtr.Zero);
    var result_native = CoreRT_Envelope_createWithXYZSpatialReference(xMin, yMin, xMax, yMax, zMin, zMax, spatialReference, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result_native, errorHandle_native);
    GC.KeepAlive(spatialReference);


    SetHandle(result_native);
    if (errorHandle_native != IntPtr.Zero)
    {
        Dispose();
    }

    Interop.CheckError(errorHandle_native, true);
}



/// <summary>
/// Returns a new wrapper for the handle native code hands back, or null when that handle is zero.
/// The wrapper is built before the error check, so it already exists when CheckError runs.
/// </summary>
public unsafe CorePoint Center
{
    get
    {
    var errorHandle_native = new IntPtr();

    
    // Getters trace with this.Handle so that each log entry names the instance being read.
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_getCenter), this.Handle);
    // this is passed where a handle is expected, and the KeepAlive below keeps the instance
    // reachable until native code is done with it.
    var result_native = CoreRT_Envelope_getCenter(this, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result_native, errorHandle_native);
    var result = CorePoint.PrivateCreateFromHandle(result_native);
    GC.KeepAlive(this);

    
    Interop.CheckError(errorHandle_native, true);


    return result;

    }
}



/// <summary>
/// Each double getter follows one pattern: call, trace, keep alive, check the error, then return
/// the raw double with no conversion.
/// </summary>
public unsafe Double Depth
{
    get
    {
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_getDepth), this.Handle);
    var result_native = CoreRT_Envelope_getDepth(this, &errorHandle_native);
    
    // The result is a double, not a handle, so IntPtr.Zero is logged in its place.
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle_native);
    GC.KeepAlive(this);

    
    // The value is returned only after CheckError has examined the error handle.
    Interop.CheckError(errorHandle_native, true);


    return result_native;

    }
}


/// <summary>
/// Each access reads the native object again; nothing is cached, so repeated reads repeat the
/// native call and its trace.
/// </summary>
public unsafe Double Height
{
    get
    {
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_getHeight), this.Handle);
    var result_native = CoreRT_Envelope_getHeight(this, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle_native);
    GC.KeepAlive(this);

    
    Interop.CheckError(errorHandle_native, true);


    return result_native;

    }
}


/// <summary>
/// M range getters read native values whichever creation path was used, but only the CreateWithM
/// factories ever pass M values in.
/// </summary>
public unsafe Double MMax
{
    get
    {
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_getMMax), this.Handle);
    var result_native = CoreRT_Envelope_getMMax(this, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle_native);
    GC.KeepAlive(this);

    
    Interop.CheckError(errorHandle_native, true);


    return result_native;

    }
}


/// <summary>
/// Same pattern as MMax, for the lower M bound.
/// </summary>
public unsafe Double MMin
{
    get
    {
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_getMMin), this.Handle);
    var result_native = CoreRT_Envelope_getMMin(this, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle_native);
    GC.KeepAlive(this);

    
    Interop.CheckError(errorHandle_native, true);


    return result_native;

    }
}


/// <summary>
/// Width comes from native code; this wrapper does no arithmetic on XMin and XMax itself.
/// </summary>
public unsafe Double Width
{
    get
    {
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_getWidth), this.Handle);
    var result_native = CoreRT_Envelope_getWidth(this, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle_native);
    GC.KeepAlive(this);

    
    Interop.CheckError(errorHandle_native, true);


    return result_native;

    }
}


/// <summary>
/// X and Y bound getters return whatever native code reports for this handle, with no reordering or
/// validation on the managed side.
/// </summary>
public unsafe Double XMax
{
    get
    {
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_getXMax), this.Handle);
    var result_native = CoreRT_Envelope_getXMax(this, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle_native);
    GC.KeepAlive(this);

    
    Interop.CheckError(errorHandle_native, true);


    return result_native;

    }
}


public unsafe Double XMin
{
    get
    {
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_getXMin), this.Handle);
    var result_native = CoreRT_Envelope_getXMin(this, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle_native);
    GC.KeepAlive(this);

    
    Interop.CheckError(errorHandle_native, true);


    return result_native;

    }
}


public unsafe Double YMax
{
    get
    {
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_getYMax), this.Handle);
    var result_native = CoreRT_Envelope_getYMax(this, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle_native);
    GC.KeepAlive(this);

    
    Interop.CheckError(errorHandle_native, true);


    return result_native;

    }
}


/// <summary>
/// Same pattern as the other bound getters, here for the lower Y bound.
/// </summary>
public unsafe Double YMin
{
    get
    {
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_getYMin), this.Handle);
    var result_native = CoreRT_Envelope_getYMin(this, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle_native);
    GC.KeepAlive(this);

    
    Interop.CheckError(errorHandle_native, true);


    return result_native;

    }
}


/// <summary>
/// Z bounds come from whichever creator supplied them; this getter does not check which creation
/// path was used.
/// </summary>
public unsafe Double ZMax
{
    get
    {
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_getZMax), this.Handle);
    var result_native = CoreRT_Envelope_getZMax(this, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle_native);
    GC.KeepAlive(this);

    
    Interop.CheckError(errorHandle_native, true);


    return result_native;

    }
}


public unsafe Double ZMin
{
    get
    {
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_getZMin), this.Handle);
    var result_native = CoreRT_Envelope_getZMin(this, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle_native);
    GC.KeepAlive(this);

    
    Interop.CheckError(errorHandle_native, true);


    return result_native;

    }
}


/// <summary>
/// A static factory rather than a constructor: the wrapper is built only after the native call,
/// through PrivateCreateFromHandle, so a zero result handle gives null. The wrapper is created
/// before CheckError runs.
/// </summary>
public unsafe static CoreEnvelope CreateWithM(Double xMin, Double yMin, Double xMax, Double yMax, Double mMin, Double mMax)
{
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_createWithM), IntPtr.Zero);
    var result_native = CoreRT_Envelope_createWithM(xMin, yMin, xMax, yMax, mMin, mMax, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result_native, errorHandle_native);
    // Uses the null-on-zero helper, so callers must allow for a null result when native code
    // returns no object.
    var result = CoreEnvelope.PrivateCreateFromHandle(result_native);


    
    Interop.CheckError(errorHandle_native, true);


    return result;

}


/// <summary>
/// In the spatial reference variant, the reference wrapper is kept alive until after the result
/// wrapper has been built.
/// </summary>
public unsafe static CoreEnvelope CreateWithM(Double xMin, Double yMin, Double xMax, Double yMax, Double mMin, Double mMax, CoreSpatialReference spatialReference)
{
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_createWithMSpatialReference), IntPtr.Zero);
    var result_native = CoreRT_Envelope_createWithMSpatialReference(xMin, yMin, xMax, yMax, mMin, mMax, spatialReference, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result_native, errorHandle_native);
    var result = CoreEnvelope.PrivateCreateFromHandle(result_native);
    GC.KeepAlive(spatialReference);

    
    Interop.CheckError(errorHandle_native, true);


    return result;

}


/// <summary>
/// Although it shares the CreateWithM name, this eight-double overload calls the ZM entry point and
/// takes both Z and M ranges; overload resolution picks it by argument count. Example:
/// CreateWithM(0, 0, 10, 10, 1, 5, 0, 100) gives a Z range of 1 to 5 and an M range of 0 to 100.
/// </summary>
public unsafe static CoreEnvelope CreateWithM(Double xMin, Double yMin, Double xMax, Double yMax, Double zMin, Double zMax, Double mMin, Double mMax)
{
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_createWithZM), IntPtr.Zero);
    var result_native = CoreRT_Envelope_createWithZM(xMin, yMin, xMax, yMax, zMin, zMax, mMin, mMax, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result_native, errorHandle_native);
    var result = CoreEnvelope.PrivateCreateFromHandle(result_native);


    
    Interop.CheckError(errorHandle_native, true);


    return result;

}


/// <summary>
/// The nine-argument form adds a spatial reference to the Z and M ranges and keeps it alive past
/// the native call.
/// </summary>
public unsafe static CoreEnvelope CreateWithM(Double xMin, Double yMin, Double xMax, Double yMax, Double zMin, Double zMax, Double mMin, Double mMax, CoreSpatialReference spatialReference)
{
    var errorHandle_native = new IntPtr();

    
    var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Envelope_createWithZMSpatialReference), IntPtr.Zero);
    var result_native = CoreRT_Envelope_createWithZMSpatialReference(xMin, yMin, xMax, yMax, zMin, zMax, mMin, mMax, spatialReference, &errorHandle_native);
    
    RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result_native, errorHandle_native);
    var result = CoreEnvelope.PrivateCreateFromHandle(result_native);
    GC.KeepAlive(spatialReference);

    
    Interop.CheckError(errorHandle_native, true);


    // Returned as is, which is null when the native handle was zero.
    return result;

}


}
}
