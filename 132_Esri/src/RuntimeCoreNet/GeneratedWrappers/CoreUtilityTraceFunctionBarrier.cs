#pragma warning disable // Disable all warnings
#nullable disable

using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.InteropServices;
using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
  internal sealed partial class CoreUtilityTraceFunctionBarrier : CoreWrapperBase
  {
    /// <summary>
    /// Wraps a native barrier that compares a trace function's result with a value using one
    /// operator. All three parts are set at creation and only exposed read-only.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_UtilityTraceFunctionBarrier_createWithTraceFunction(IntPtr traceFunction, CoreUtilityAttributeComparisonOperator comparisonOperator, IntPtr value, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_UtilityTraceFunctionBarrier_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreUtilityAttributeComparisonOperator CoreRT_UtilityTraceFunctionBarrier_getComparisonOperator(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_UtilityTraceFunctionBarrier_getTraceFunction(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_UtilityTraceFunctionBarrier_getValue(IntPtr thisHandle, IntPtr* outErrorHandle);

    private CoreUtilityTraceFunctionBarrier(IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// Called by the base class on release. Errors go into the caller's slot.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFunctionBarrier_destroy", Handle);
      CoreRT_UtilityTraceFunctionBarrier_destroy(((CoreWrapperBase)this), errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// A zero handle gives null.
    /// </summary>
    internal static CoreUtilityTraceFunctionBarrier PrivateCreateFromHandle(IntPtr handle)
    {
      CoreUtilityTraceFunctionBarrier o = null;
      if (handle != IntPtr.Zero)
      {
        o = new CoreUtilityTraceFunctionBarrier(handle);
      }
      return o;
    }

    /// <summary>
    /// Wraps even a zero handle, with no check.
    /// </summary>
    internal static CoreUtilityTraceFunctionBarrier PrivateCreateFromHandleInternal_CoreUtilityTraceFunctionBarrier(IntPtr handle)
    {
      return new CoreUtilityTraceFunctionBarrier(handle);
    }

    /// <summary>
    /// <para>Constructs a new CoreUtilityTraceFunctionBarrier from the CoreUtilityTraceFunction trace_function. When the function evaluates to the value using the comperator. The barrier will always be in a valid state. </para>
    /// <para>IE If the function evaluates to 1 comparisonOperator is Equal value is 2 the barrier will be checked every step and evaluate to false (1 != 2). </para>
    /// <para>All values should be valid for the utility network domain this is used in. </para>
    /// </summary>
    public unsafe CoreUtilityTraceFunctionBarrier(CoreUtilityTraceFunction traceFunction, CoreUtilityAttributeComparisonOperator comparisonOperator, CoreElement value) : this(IntPtr.Zero)
    {
      // The barrier starts with a zero handle; the native handle is attached only once creation
      // has returned.
      var ___returnValue = IntPtr.Zero;
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFunctionBarrier_createWithTraceFunction", IntPtr.Zero);
      var errorInfoHandle = IntPtr.Zero;
      // traceFunction and value cross as handles; the operator crosses as a plain enum.
      ___returnValue = CoreRT_UtilityTraceFunctionBarrier_createWithTraceFunction(((CoreWrapperBase)traceFunction), comparisonOperator, ((CoreWrapperBase)value), &errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, ___returnValue, errorInfoHandle);
      // Only handles reach native code, so both wrappers must stay reachable until the call
      // returns or their handles could be released mid-call.
      GC.KeepAlive(traceFunction);
      GC.KeepAlive(value);
      SetHandle(___returnValue);
      // Disposing before CheckError means a failed construction leaves no live wrapper behind.
      if(errorInfoHandle != IntPtr.Zero) { Dispose(); }
      Interop.CheckError(errorInfoHandle, true);
    }

    /// <summary>
    /// <para>The comparison operator used to evaluate the trace_function and value. </para>
    /// <para>This value is one of the CoreUtilityAttributeComparisonOperator values. </para>
    /// </summary>
    public unsafe CoreUtilityAttributeComparisonOperator ComparisonOperator
    {
      get
      {
        var ___returnValue = default(CoreUtilityAttributeComparisonOperator);
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFunctionBarrier_getComparisonOperator", Handle);
        var errorInfoHandle = IntPtr.Zero;
        ___returnValue = CoreRT_UtilityTraceFunctionBarrier_getComparisonOperator(((CoreWrapperBase)this), &errorInfoHandle);
        // The operator is an enum, so zero is logged in place of a result handle.
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true);
        return ___returnValue;
      }
    }

    /// <summary>
    /// <para>The trace function used to determine whether the condition is met. </para>
    /// </summary>
    public unsafe CoreUtilityTraceFunction TraceFunction
    {
      get
      {
        var ___returnValue = IntPtr.Zero;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFunctionBarrier_getTraceFunction", Handle);
        var errorInfoHandle = IntPtr.Zero;
        ___returnValue = CoreRT_UtilityTraceFunctionBarrier_getTraceFunction(((CoreWrapperBase)this), &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, ___returnValue, errorInfoHandle);
        // A new wrapper is built around the returned handle on each read, and a zero handle gives
        // null.
        var __result = CoreUtilityTraceFunction.PrivateCreateFromHandle(___returnValue);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true);
        return __result;
      }
    }

    /// <summary>
    /// <para>The value used to determine whether the condition is met. </para>
    /// </summary>
    public unsafe CoreElement Value
    {
      get
      {
        var ___returnValue = IntPtr.Zero;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFunctionBarrier_getValue", Handle);
        var errorInfoHandle = IntPtr.Zero;
        ___returnValue = CoreRT_UtilityTraceFunctionBarrier_getValue(((CoreWrapperBase)this), &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, ___returnValue, errorInfoHandle);
        // The value is wrapped from the returned handle; zero gives null.
        var __result = CoreElement.PrivateCreateFromHandle(___returnValue);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true);
        return __result;
      }
    }
  } // CoreUtilityTraceFunctionBarrier
} // End of namespace RuntimeCoreNet.GeneratedWrappers
#pragma warning restore // Restore warnings
