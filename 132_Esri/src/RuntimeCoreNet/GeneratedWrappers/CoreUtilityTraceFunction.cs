/*
 * Wraps a native utility trace function built from a function type and a network attribute, with
 * an optional condition. Both public constructors chain to the private one with IntPtr.Zero,
 * create the native object, keep the argument wrappers alive until the call returns, set the
 * handle, dispose on error, then pass the error slot to Interop.CheckError. FunctionType and
 * NetworkAttribute can only be read after creation, while Condition can be read and replaced.
 * Handles from native getters become new wrappers through PrivateCreateFromHandle, which turns a
 * zero handle into null.
 */
#pragma warning disable // Disable all warnings
#nullable disable

using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
  internal sealed partial class CoreUtilityTraceFunction : CoreWrapperBase
  {
    /// <summary>
    /// functionType crosses as its enum value and networkAttribute as its native handle; failure is
    /// written through outErrorHandle.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_UtilityTraceFunction_createWithAttribute(CoreUtilityTraceFunctionType functionType, IntPtr networkAttribute, IntPtr* outErrorHandle);

    /// <summary>
    /// Same as the previous import, with the condition's handle as an extra argument.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_UtilityTraceFunction_createWithAttributeAndCondition(CoreUtilityTraceFunctionType functionType, IntPtr networkAttribute, IntPtr condition, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_UtilityTraceFunction_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Returns the condition's handle, which the Condition property turns into null when it is
    /// zero.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_UtilityTraceFunction_getCondition(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreUtilityTraceFunctionType CoreRT_UtilityTraceFunction_getFunctionType(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_UtilityTraceFunction_getNetworkAttribute(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_UtilityTraceFunction_setCondition(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

    /// <summary>
    /// Only stores the handle; both public constructors chain here with IntPtr.Zero before creating
    /// the native object.
    /// </summary>
    private CoreUtilityTraceFunction(IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// A failure in destroy is written through the caller's errorInfoHandle for the caller to
    /// check.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFunction_destroy", Handle);
      CoreRT_UtilityTraceFunction_destroy(((CoreWrapperBase)this), errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// The trace function registers no native callbacks, so there is nothing to release.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// A zero handle yields null rather than a wrapper around zero.
    /// </summary>
    internal static CoreUtilityTraceFunction PrivateCreateFromHandle(IntPtr handle)
    {
      CoreUtilityTraceFunction o = null;
      if (handle != IntPtr.Zero)
      {
        o = new CoreUtilityTraceFunction(handle);
      }
      return o;
    }

    /// <summary>
    /// Wraps the handle even when it is zero, unlike PrivateCreateFromHandle.
    /// </summary>
    internal static CoreUtilityTraceFunction PrivateCreateFromHandleInternal_CoreUtilityTraceFunction(IntPtr handle)
    {
      return new CoreUtilityTraceFunction(handle);
    }

    /// <summary>
    /// <para>Create a new CoreUtilityTraceFunction defining the logic for the trace based on the given parameters. </para>
    /// </summary>
    public unsafe CoreUtilityTraceFunction(CoreUtilityTraceFunctionType functionType, CoreUtilityNetworkAttribute networkAttribute) : this(IntPtr.Zero)
    {
      var ___returnValue = IntPtr.Zero;
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFunction_createWithAttribute", IntPtr.Zero);
      var errorInfoHandle = IntPtr.Zero;
      // The attribute's handle is passed through the conversion from CoreWrapperBase to IntPtr.
      ___returnValue = CoreRT_UtilityTraceFunction_createWithAttribute(functionType, ((CoreWrapperBase)networkAttribute), &errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, ___returnValue, errorInfoHandle);
      // networkAttribute stays reachable until the create call has returned, since native code
      // received only its handle.
      GC.KeepAlive(networkAttribute);
      SetHandle(___returnValue);
      // The handle was set on the line above, so Dispose acts on whatever the create call returned
      // before the error reaches CheckError.
      if(errorInfoHandle != IntPtr.Zero) { Dispose(); }
      Interop.CheckError(errorInfoHandle, true);
    }

    /// <summary>
    /// <para>Create a new CoreUtilityTraceFunction defining the logic for the trace based on the given parameters. The trace function is evaluated for each edge while the condition is evaluated at each step. </para>
    /// </summary>
    public unsafe CoreUtilityTraceFunction(CoreUtilityTraceFunctionType functionType, CoreUtilityNetworkAttribute networkAttribute, CoreUtilityTraceCondition condition) : this(IntPtr.Zero)
    {
      var ___returnValue = IntPtr.Zero;
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFunction_createWithAttributeAndCondition", IntPtr.Zero);
      var errorInfoHandle = IntPtr.Zero;
      // Both argument wrappers cross as handles, so both are kept alive on the following lines.
      ___returnValue = CoreRT_UtilityTraceFunction_createWithAttributeAndCondition(functionType, ((CoreWrapperBase)networkAttribute), ((CoreWrapperBase)condition), &errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, ___returnValue, errorInfoHandle);
      GC.KeepAlive(networkAttribute);
      GC.KeepAlive(condition);
      SetHandle(___returnValue);
      // Disposes the wrapper on failure before Interop.CheckError receives the error slot.
      if(errorInfoHandle != IntPtr.Zero) { Dispose(); }
      Interop.CheckError(errorInfoHandle, true);
    }

    /// <summary>
    /// <para>The trace function&apos;s condition to be evaluated at every step. If the CoreUtilityTraceCondition evaluates to true, the function is evaluated for every edge. In C#, returns null if the trace function type is Ancestors. </para>
    /// </summary>
    public unsafe CoreUtilityTraceCondition Condition
    {
      // Each read wraps the returned handle in a new CoreUtilityTraceCondition, or returns null
      // for a zero handle.
      get
      {
        var ___returnValue = IntPtr.Zero;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFunction_getCondition", Handle);
        var errorInfoHandle = IntPtr.Zero;
        ___returnValue = CoreRT_UtilityTraceFunction_getCondition(((CoreWrapperBase)this), &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, ___returnValue, errorInfoHandle);
        var __result = CoreUtilityTraceCondition.PrivateCreateFromHandle(___returnValue);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true);
        return __result;
      }

      // Replaces the condition with the handle of value; both wrappers stay reachable until the
      // native call returns.
      set
      {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFunction_setCondition", Handle);
        var errorInfoHandle = IntPtr.Zero;
        CoreRT_UtilityTraceFunction_setCondition(((CoreWrapperBase)this), ((CoreWrapperBase)value), &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(errorInfoHandle, true);
      }
    }

    /// <summary>
    /// <para>The trace function&apos;s type. This value is one of the CoreUtilityTraceFunctionType values. </para>
    /// </summary>
    public unsafe CoreUtilityTraceFunctionType FunctionType
    {
      // There is no setter, so the type fixed at construction is the one read here.
      get
      {
        var ___returnValue = default(CoreUtilityTraceFunctionType);
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFunction_getFunctionType", Handle);
        var errorInfoHandle = IntPtr.Zero;
        ___returnValue = CoreRT_UtilityTraceFunction_getFunctionType(((CoreWrapperBase)this), &errorInfoHandle);
        // The result is an enum rather than a handle, so IntPtr.Zero is logged in its place.
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true);
        return ___returnValue;
      }
    }

    /// <summary>
    /// <para>The trace function&apos;s network attribute. </para>
    /// </summary>
    public unsafe CoreUtilityNetworkAttribute NetworkAttribute
    {
      // Read-only; each read returns a new CoreUtilityNetworkAttribute wrapper, or null for a zero
      // handle.
      get
      {
        var ___returnValue = IntPtr.Zero;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFunction_getNetworkAttribute", Handle);
        var errorInfoHandle = IntPtr.Zero;
        ___returnValue = CoreRT_UtilityTraceFunction_getNetworkAttribute(((CoreWrapperBase)this), &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, ___returnValue, errorInfoHandle);
        var __result = CoreUtilityNetworkAttribute.PrivateCreateFromHandle(___returnValue);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true);
        return __result;
      }
    }
  } // CoreUtilityTraceFunction
} // End of namespace RuntimeCoreNet.GeneratedWrappers
#pragma warning restore // Restore warnings
