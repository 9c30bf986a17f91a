/*
 * Wraps a native object that pairs a trace function with its result and exposes both as read-only
 * properties. There is no public constructor, so instances come from native handles through
 * PrivateCreateFromHandle, which returns null for a zero handle. Each read logs the call, fetches
 * a handle, wraps it, keeps this wrapper alive and then passes the error slot to
 * Interop.CheckError.
 */
#pragma warning disable // Disable all warnings
#nullable disable

using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
  internal sealed partial class CoreUtilityTraceFunctionOutput : CoreWrapperBase
  {
    /// <summary>
    /// Releases the native output object; PrivateDestroyHandle is its only caller here.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_UtilityTraceFunctionOutput_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Both getter imports return handles, which the properties wrap or turn into null when zero.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_UtilityTraceFunctionOutput_getFunction(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_UtilityTraceFunctionOutput_getResult(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// The only constructor is private, so wrappers are made only from existing native handles.
    /// </summary>
    private CoreUtilityTraceFunctionOutput(IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// A failure in destroy is written through the caller's errorInfoHandle rather than checked
    /// here.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFunctionOutput_destroy", Handle);
      CoreRT_UtilityTraceFunctionOutput_destroy(((CoreWrapperBase)this), errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// The output registers no native callbacks, so there is nothing to release.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// A zero handle yields null, which is what a caller receives when native code returns no
    /// output.
    /// </summary>
    internal static CoreUtilityTraceFunctionOutput PrivateCreateFromHandle(IntPtr handle)
    {
      CoreUtilityTraceFunctionOutput o = null;
      if (handle != IntPtr.Zero)
      {
        o = new CoreUtilityTraceFunctionOutput(handle);
      }
      return o;
    }

    /// <summary>
    /// Wraps the handle even when it is zero, unlike PrivateCreateFromHandle.
    /// </summary>
    internal static CoreUtilityTraceFunctionOutput PrivateCreateFromHandleInternal_CoreUtilityTraceFunctionOutput(IntPtr handle)
    {
      return new CoreUtilityTraceFunctionOutput(handle);
    }

    /// <summary>
    /// <para>The trace function for which results are returned. </para>
    /// </summary>
    public unsafe CoreUtilityTraceFunction Function
    {
      // Each read returns a new CoreUtilityTraceFunction wrapper, so reference equality between
      // two reads does not hold.
      get
      {
        var ___returnValue = IntPtr.Zero;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFunctionOutput_getFunction", Handle);
        var errorInfoHandle = IntPtr.Zero;
        ___returnValue = CoreRT_UtilityTraceFunctionOutput_getFunction(((CoreWrapperBase)this), &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, ___returnValue, errorInfoHandle);
        var __result = CoreUtilityTraceFunction.PrivateCreateFromHandle(___returnValue);
        // Keeps this wrapper reachable until the native call has returned.
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true);
        return __result;
      }
    }

    /// <summary>
    /// <para>The result of the trace function. </para>
    /// </summary>
    public unsafe CoreElement Result
    {
      // The result crosses as a CoreElement handle and is wrapped anew on each read, or becomes
      // null when zero.
      get
      {
        var ___returnValue = IntPtr.Zero;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFunctionOutput_getResult", Handle);
        var errorInfoHandle = IntPtr.Zero;
        ___returnValue = CoreRT_UtilityTraceFunctionOutput_getResult(((CoreWrapperBase)this), &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, ___returnValue, errorInfoHandle);
        var __result = CoreElement.PrivateCreateFromHandle(___returnValue);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true);
        return __result;
      }
    }
  } // CoreUtilityTraceFunctionOutput
} // End of namespace RuntimeCoreNet.GeneratedWrappers
#pragma warning restore // Restore warnings
