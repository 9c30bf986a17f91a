/*
 * Wraps a native image service raster. A constructor creates the native object from a URL, and
 * properties read the URL, mosaic rule, rendering rule and service info, or write the two rules,
 * through P/Invoke entry points. Each accessor follows the same sequence: begin a trace entry,
 * call the native function with an out error handle, end the trace, keep the managed wrappers
 * alive past the call, then pass the error handle to Interop.CheckError. Native handles that come
 * back are turned into wrappers through each type's PrivateCreateFromHandle, and this class can
 * itself be rebuilt from a handle through its two factory methods.
 */
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers {
internal sealed class CoreImageServiceRaster : CoreRaster {
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageServiceRaster_getMosaicRule", ExactSpelling = true)]
  unsafe private static extern nint CoreRT_ImageServiceRaster_getMosaicRule(nint thisHandle, nint* outErrorHandle);
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageServiceRaster_getRenderingRule", ExactSpelling = true)]
  unsafe private static extern nint CoreRT_ImageServiceRaster_getRenderingRule(nint thisHandle, nint* outErrorHandle);
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageServiceRaster_getServiceInfo", ExactSpelling = true)]
  unsafe private static extern nint CoreRT_ImageServiceRaster_getServiceInfo(nint thisHandle, nint* outErrorHandle);
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageServiceRaster_getURL", ExactSpelling = true)]
  unsafe private static extern CoreInteropString CoreRT_ImageServiceRaster_getURL(nint thisHandle, nint* outErrorHandle);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageServiceRaster_setMosaicRule", ExactSpelling = true)]
  unsafe private static extern void CoreRT_ImageServiceRaster_setMosaicRule(nint thisHandle, nint value, nint* outErrorHandle);

[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageServiceRaster_setRenderingRule", ExactSpelling = true)]
  unsafe private static extern void CoreRT_ImageServiceRaster_setRenderingRule(nint thisHandle, nint value, nint* outErrorHandle);
/// <summary>
/// The URL is marshalled as a UTF-8 string after going through Interop.PassStringToCore, and this
/// entry point is internal rather than private.
/// </summary>
[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageServiceRaster_createWithURL", ExactSpelling = true)]
  internal static extern unsafe nint CoreRT_ImageServiceRaster_createWithURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __url_native, nint* __outErrorHandle_native);
  /// <summary>
  /// Handle-only constructor, used by the factories and chained by the public constructor with a
  /// zero handle that is replaced once the native object exists.
  /// </summary>
  private CoreImageServiceRaster(nint handle) : base (handle)
  {
  }

  /// <summary>
/// PrivateCreateFromHandle is used internally to create a new instance of this wrapper type from a handle.
/// </summary>
/// <param name="handle">Handle to the native object.</param>
  internal static new CoreImageServiceRaster PrivateCreateFromHandle(nint handle)
  {
    CoreImageServiceRaster result = null;
    // A zero handle yields null instead of a wrapper around nothing.
    if (handle != System.IntPtr.Zero)
    {
        result = new CoreImageServiceRaster(handle);
    }
    return result;
  }

  /// <summary>
/// PrivateCreateFromHandleInternal_[TypeName] is used internally to create a new instance of this wrapper type from a handle.
/// </summary>
/// <param name="handle">Handle to the native object.</param>
  internal static CoreImageServiceRaster PrivateCreateFromHandleInternal_CoreImageServiceRaster(nint handle)
  {
    // Unlike PrivateCreateFromHandle, there is no zero check, so a zero handle still produces a
    // wrapper.
    return new CoreImageServiceRaster(handle);
  }

  /// <summary>
  /// Constructor. Creates a new native image service raster for the given URL.
  /// </summary>
  public unsafe CoreImageServiceRaster(string url) : this(System.IntPtr.Zero)
  {
    nint _ret; nint __outErrorHandle;
    // Traced with a zero handle because the native object does not exist yet.
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageServiceRaster_createWithURL", System.IntPtr.Zero);
     _ret = CoreImageServiceRaster.CoreRT_ImageServiceRaster_createWithURL(Interop.PassStringToCore(url), &__outErrorHandle);
    InteropTrace.Log.EndNativeCall(callId, _ret, __outErrorHandle);
    // The handle is stored before the error check so that the Dispose below has something to
    // release if the native side returned a handle and also reported an error.
    SetHandle(_ret);
    if (__outErrorHandle != System.IntPtr.Zero)
    {
        this.Dispose();
    }
    // Called after Dispose, so a failed construction has already released its native object when
    // the error is reported.
    Interop.CheckError(__outErrorHandle, true);
  }

public unsafe string URL
{
    get
{
    nint __outErrorHandle;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageServiceRaster_getURL", Handle);
    CoreInteropString _nativeRetVal = CoreRT_ImageServiceRaster_getURL(this, &__outErrorHandle);
    // The native string is converted to a managed string before the trace ends and before the
    // error check runs.
    string _retVal = Interop.ConvertString(_nativeRetVal);
    InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
    // Keeps this wrapper reachable until the native call has finished, so it cannot be collected
    // while its handle is still in use.
    System.GC.KeepAlive(this);
    Interop.CheckError(__outErrorHandle, true);
    return _retVal;
}
}

public unsafe CoreMosaicRule MosaicRule
{
    get
{
    nint __outErrorHandle;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageServiceRaster_getMosaicRule", Handle);
    nint _retVal = CoreRT_ImageServiceRaster_getMosaicRule(this, &__outErrorHandle);
    InteropTrace.Log.EndNativeCall(callId, _retVal, __outErrorHandle);
    // The returned handle is wrapped before CheckError runs, so the wrapper is created even when
    // an error is about to be reported.
    CoreMosaicRule _marshalledRetVal = CoreMosaicRule.PrivateCreateFromHandle(_retVal);
    System.GC.KeepAlive(this);
    Interop.CheckError(__outErrorHandle, true);
    return _marshalledRetVal;
}
    set
{
    nint __outErrorHandle;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageServiceRaster_setMosaicRule", Handle);
    CoreRT_ImageServiceRaster_setMosaicRule(this, value, &__outErrorHandle);
    InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
    System.GC.KeepAlive(this);
    // The assigned rule is kept alive as well, because its handle was passed to native code.
    System.GC.KeepAlive(value);
    Interop.CheckError(__outErrorHandle, true);
}
}

public unsafe CoreRenderingRule RenderingRule
{
    get
{
    nint __outErrorHandle;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageServiceRaster_getRenderingRule", Handle);
    nint _retVal = CoreRT_ImageServiceRaster_getRenderingRule(this, &__outErrorHandle);
    InteropTrace.Log.EndNativeCall(callId, _retVal, __outErrorHandle);
    // Same order as the mosaic rule getter: wrap first, then keep alive, then check the error.
    CoreRenderingRule _marshalledRetVal = CoreRenderingRule.PrivateCreateFromHandle(_retVal);
    System.GC.KeepAlive(this);
    Interop.CheckError(__outErrorHandle, true);
    return _marshalledRetVal;
}
    set
{
    nint __outErrorHandle;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageServiceRaster_setRenderingRule", Handle);
    CoreRT_ImageServiceRaster_setRenderingRule(this, value, &__outErrorHandle);
    InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle);
    System.GC.KeepAlive(this);
    // The assigned rendering rule's handle went to native code, so it is kept alive through the
    // call.
    System.GC.KeepAlive(value);
    Interop.CheckError(__outErrorHandle, true);
}
}

public unsafe CoreArcGISImageServiceInfo ServiceInfo
{
    get
{
    nint __outErrorHandle;
    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageServiceRaster_getServiceInfo", Handle);
    nint _retVal = CoreRT_ImageServiceRaster_getServiceInfo(this, &__outErrorHandle);
    InteropTrace.Log.EndNativeCall(callId, _retVal, __outErrorHandle);
    // The service info handle is wrapped through CoreArcGISImageServiceInfo's own factory before
    // the error check.
    CoreArcGISImageServiceInfo _marshalledRetVal = CoreArcGISImageServiceInfo.PrivateCreateFromHandle(_retVal);
    System.GC.KeepAlive(this);
    Interop.CheckError(__outErrorHandle, true);
    return _marshalledRetVal;
}
}
}
}
