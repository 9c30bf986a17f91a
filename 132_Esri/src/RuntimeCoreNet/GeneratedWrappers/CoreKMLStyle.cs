/*
 * Wraps a native KML style object that holds four sub-styles: icon, label, line and polygon. Each
 * managed member calls one entry point in RuntimeCoreNet200_8_2.dll between an InteropTrace begin
 * record and an end record. Failure comes back as an error handle written through an out pointer,
 * which Interop.CheckError examines after the call. Getters turn the returned native handle into
 * the matching sub-style wrapper, and setters pass a sub-style wrapper in as a handle.
 * CoreWrapperBase manages the wrapper's lifetime and reaches the native destroy call through
 * PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
  using NativeHandle = IntPtr;

  internal sealed partial class CoreKMLStyle : CoreWrapperBase {
    #region private statics

    /// <summary>
    /// Every import takes a trailing NativeHandle* into which the native side writes an error
    /// handle; the constructor treats a non-zero value there as failure.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLStyle_create")]

    private static unsafe partial NativeHandle CoreRT_KMLStyle_create(NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLStyle_destroy")]

    private static unsafe partial void CoreRT_KMLStyle_destroy(NativeHandle thisHandle,
        NativeHandle* outErrorHandle);

    /// <summary>
    /// Getters return a handle to the child style, and a zero handle becomes a null wrapper in the
    /// properties below.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLStyle_getIconStyle")]

    private static unsafe partial NativeHandle CoreRT_KMLStyle_getIconStyle(NativeHandle thisHandle,
        NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLStyle_getLabelStyle")]

    private static unsafe partial NativeHandle CoreRT_KMLStyle_getLabelStyle(NativeHandle thisHandle,
        NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLStyle_getLineStyle")]

    private static unsafe partial NativeHandle CoreRT_KMLStyle_getLineStyle(NativeHandle thisHandle,
        NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLStyle_getPolygonStyle")]

    private static unsafe partial NativeHandle CoreRT_KMLStyle_getPolygonStyle(NativeHandle thisHandle,
        NativeHandle* outErrorHandle);

    /// <summary>
    /// Setters take the new child style's handle as value; the properties supply it from a
    /// sub-style wrapper.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLStyle_setIconStyle")]

    private static unsafe partial void CoreRT_KMLStyle_setIconStyle(NativeHandle thisHandle,
        NativeHandle value,
        NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLStyle_setLabelStyle")]

    private static unsafe partial void CoreRT_KMLStyle_setLabelStyle(NativeHandle thisHandle,
        NativeHandle value,
        NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLStyle_setLineStyle")]

    private static unsafe partial void CoreRT_KMLStyle_setLineStyle(NativeHandle thisHandle,
        NativeHandle value,
        NativeHandle* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLStyle_setPolygonStyle")]

    private static unsafe partial void CoreRT_KMLStyle_setPolygonStyle(NativeHandle thisHandle,
        NativeHandle value,
        NativeHandle* outErrorHandle);

    #endregion private statics

    /// <summary>
    /// Used by the public constructor, with a zero handle that is filled in afterwards, and by the
    /// two factory methods.
    /// </summary>
    private CoreKMLStyle(NativeHandle handle)
        : base(handle)
    {
    }

    /// <summary>
    /// Writes into the caller's error slot and leaves checking it to the caller; the trace records
    /// the handle as destroyed instead of ending the call normally.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(NativeHandle* errorInfoHandle)
    {
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLStyle_destroy", Handle);
      CoreRT_KMLStyle_destroy(this, errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// Nothing to clear, because this class holds no weak callback references, unlike the tour
    /// wrappers.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Maps a zero handle to null, so a native "no object" result surfaces as a null value. Any
    /// other handle gets a new wrapper on every call, with no lookup for an existing one.
    /// </summary>
    internal static CoreKMLStyle PrivateCreateFromHandle(NativeHandle handle)
    {
      CoreKMLStyle result = null;
      if (handle != NativeHandle.Zero)
        result = new CoreKMLStyle(handle);
      return result;
    }
    /// <summary>
    /// Skips the zero check, so a zero handle yields a wrapper with no native object behind it.
    /// </summary>
    internal static CoreKMLStyle PrivateCreateFromHandleInternal_CoreKMLStyle(NativeHandle handle)
    {
      return new CoreKMLStyle(handle);
    }

    /// <summary>
    /// The base constructor runs with a zero handle first; the native object is created in the body
    /// and then attached with SetHandle.
    /// </summary>
    public unsafe CoreKMLStyle()
        : this(NativeHandle.Zero)
    {
      NativeHandle outError;
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLStyle_create", NativeHandle.Zero);
      var returnNativeHandle = CoreRT_KMLStyle_create(&outError);
      InteropTrace.Log.EndNativeCall(callId, returnNativeHandle, outError);
      SetHandle(returnNativeHandle);
      // On a reported error, the wrapper is disposed before CheckError runs, so Dispose still
      // happens if CheckError ends the constructor with an exception.
      if (outError != NativeHandle.Zero)
        Dispose();
      Interop.CheckError(outError);
    }

    public unsafe CoreKMLIconStyle IconStyle
    {
      get
      {
        NativeHandle outError;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLStyle_getIconStyle", Handle);
        var returnNativeHandle = CoreRT_KMLStyle_getIconStyle(this, &outError);
        InteropTrace.Log.EndNativeCall(callId, returnNativeHandle, outError);
        // The child wrapper is built before the error check and is null when the native call
        // returned zero.
        var result = CoreKMLIconStyle.PrivateCreateFromHandle(returnNativeHandle);
        // Keeps this wrapper reachable until the native call has returned, so garbage collection
        // cannot release its handle mid-call.
        GC.KeepAlive(this);
        Interop.CheckError(outError);
        return result;
      }
      set
      {
        NativeHandle outError;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLStyle_setIconStyle", Handle);
        CoreRT_KMLStyle_setIconStyle(this, value, &outError);
        InteropTrace.Log.EndNativeCall(callId, NativeHandle.Zero, outError);
        GC.KeepAlive(this);
        // The incoming sub-style wrapper is kept alive the same way, because only its handle
        // crossed into native code.
        GC.KeepAlive(value);
        Interop.CheckError(outError);
      }
    }

    /// <summary>
    /// The label, line and polygon properties repeat the icon property's sequence, each with its
    /// own entry points.
    /// </summary>
    public unsafe CoreKMLLabelStyle LabelStyle
    {
      get
      {
        NativeHandle outError;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLStyle_getLabelStyle", Handle);
        var returnNativeHandle = CoreRT_KMLStyle_getLabelStyle(this, &outError);
        InteropTrace.Log.EndNativeCall(callId, returnNativeHandle, outError);
        var result = CoreKMLLabelStyle.PrivateCreateFromHandle(returnNativeHandle);
        GC.KeepAlive(this);
        Interop.CheckError(outError);
        return result;
      }
      set
      {
        NativeHandle outError;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLStyle_setLabelStyle", Handle);
        CoreRT_KMLStyle_setLabelStyle(this, value, &outError);
        InteropTrace.Log.EndNativeCall(callId, NativeHandle.Zero, outError);
        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(outError);
      }
    }

    public unsafe CoreKMLLineStyle LineStyle
    {
      get
      {
        NativeHandle outError;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLStyle_getLineStyle", Handle);
        var returnNativeHandle = CoreRT_KMLStyle_getLineStyle(this, &outError);
        InteropTrace.Log.EndNativeCall(callId, returnNativeHandle, outError);
        var result = CoreKMLLineStyle.PrivateCreateFromHandle(returnNativeHandle);
        GC.KeepAlive(this);
        Interop.CheckError(outError);
        return result;
      }
      set
      {
        NativeHandle outError;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLStyle_setLineStyle", Handle);
        CoreRT_KMLStyle_setLineStyle(this, value, &outError);
        InteropTrace.Log.EndNativeCall(callId, NativeHandle.Zero, outError);
        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(outError);
      }
    }

    public unsafe CoreKMLPolygonStyle PolygonStyle
    {
      get
      {
        NativeHandle outError;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLStyle_getPolygonStyle", Handle);
        var returnNativeHandle = CoreRT_KMLStyle_getPolygonStyle(this, &outError);
        InteropTrace.Log.EndNativeCall(callId, returnNativeHandle, outError);
        var result = CoreKMLPolygonStyle.PrivateCreateFromHandle(returnNativeHandle);
        GC.KeepAlive(this);
        Interop.CheckError(outError);
        return result;
      }
      set
      {
        NativeHandle outError;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLStyle_setPolygonStyle", Handle);
        CoreRT_KMLStyle_setPolygonStyle(this, value, &outError);
        InteropTrace.Log.EndNativeCall(callId, NativeHandle.Zero, outError);
        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(outError);
      }
    }
  }
}
