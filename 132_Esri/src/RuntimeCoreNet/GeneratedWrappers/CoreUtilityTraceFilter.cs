/*
 * Wraps a native utility trace filter in a managed class and forwards every member to a function
 * exported by the native library through LibraryImport. The wrapper holds a native handle kept by
 * CoreWrapperBase. An instance comes either from the public constructor, which asks the native
 * side to create a filter, or from PrivateCreateFromHandle, when another native call returns a
 * filter handle. Every call runs the same sequence: log the start through InteropTrace, call
 * native code with the address of an error slot, log the end, keep the involved wrappers alive,
 * then pass the slot to Interop.CheckError. Object-valued getters wrap the returned handle in a
 * new managed wrapper on each read, while Scope crosses as a plain enum value.
 */
#pragma warning disable // Disable all warnings
#nullable disable

using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Runtime.InteropServices;
using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
  internal sealed partial class CoreUtilityTraceFilter : CoreWrapperBase
  {
    /// <summary>
    /// Returns the handle of a new native filter and reports failure by writing an error handle
    /// through outErrorHandle, which the constructor checks after the call.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_UtilityTraceFilter_create(IntPtr* outErrorHandle);

    /// <summary>
    /// Releases the native filter behind thisHandle; in this class only PrivateDestroyHandle calls
    /// it.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_UtilityTraceFilter_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Getter imports return a handle that the matching property wraps, and a zero handle becomes
    /// null there.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_UtilityTraceFilter_getBarriers(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_UtilityTraceFilter_getBitsetNetworkAttribute(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_UtilityTraceFilter_getFunctionBarriers(IntPtr thisHandle, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial IntPtr CoreRT_UtilityTraceFilter_getNearestNeighbor(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Unlike the other getters, the scope comes back as an enum value, so no handle or wrapper is
    /// involved.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreUtilityTraversabilityScope CoreRT_UtilityTraceFilter_getScope(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Setter imports receive the handle of the value wrapper, passed through the conversion from
    /// CoreWrapperBase to IntPtr that these casts rely on.
    /// </summary>
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_UtilityTraceFilter_setBarriers(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_UtilityTraceFilter_setBitsetNetworkAttribute(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_UtilityTraceFilter_setFunctionBarriers(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_UtilityTraceFilter_setNearestNeighbor(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_UtilityTraceFilter_setScope(IntPtr thisHandle, CoreUtilityTraversabilityScope value, IntPtr* outErrorHandle);

    /// <summary>
    /// Only stores the handle; the public constructor chains here with IntPtr.Zero and sets the
    /// real handle afterwards.
    /// </summary>
    private CoreUtilityTraceFilter(IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// Receives the address of the caller's error slot, so a failure in destroy is written there
    /// for the caller to check rather than checked here.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
      // The callId returned here links the destroy call to the HandleDestroyed log entry.
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFilter_destroy", Handle);
      CoreRT_UtilityTraceFilter_destroy(((CoreWrapperBase)this), errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// The filter registers no native callbacks, so there is nothing to release.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Turns a native handle returned by another call into a wrapper; a zero handle yields null, so
    /// a property reading a missing object returns null instead of a wrapper around zero.
    /// </summary>
    internal static CoreUtilityTraceFilter PrivateCreateFromHandle(IntPtr handle)
    {
      CoreUtilityTraceFilter o = null;
      if (handle != IntPtr.Zero)
      {
        o = new CoreUtilityTraceFilter(handle);
      }
      return o;
    }

    /// <summary>
    /// Unlike PrivateCreateFromHandle, this wraps the handle even when it is zero.
    /// </summary>
    internal static CoreUtilityTraceFilter PrivateCreateFromHandleInternal_CoreUtilityTraceFilter(IntPtr handle)
    {
      return new CoreUtilityTraceFilter(handle);
    }

    /// <summary>
    /// Chaining with IntPtr.Zero starts the base without a native object, and the body then creates
    /// one.
    /// </summary>
    public unsafe CoreUtilityTraceFilter() : this(IntPtr.Zero)
    {
      var ___returnValue = IntPtr.Zero;
      // IntPtr.Zero is logged as the target because no filter handle exists yet.
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFilter_create", IntPtr.Zero);
      var errorInfoHandle = IntPtr.Zero;
      ___returnValue = CoreRT_UtilityTraceFilter_create(&errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, ___returnValue, errorInfoHandle);
      // The handle is set before the error test, so Dispose on the next line acts on whatever
      // handle the create call returned.
      SetHandle(___returnValue);
      // On failure the wrapper is disposed before the error slot reaches Interop.CheckError.
      if(errorInfoHandle != IntPtr.Zero) { Dispose(); }
      Interop.CheckError(errorInfoHandle, true);
    }

    /// <summary>
    /// <para>The barrier settings that form the trace filter&apos;s blocking logic. Trace filters use barriers to determine which features are considered traversable during a trace analysis. </para>
    /// </summary>
    public unsafe CoreUtilityTraceCondition Barriers
    {
      // Each read calls native code and returns a new CoreUtilityTraceCondition wrapper, or null
      // for a zero handle, so two reads give two distinct managed objects.
      get
      {
        var ___returnValue = IntPtr.Zero;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFilter_getBarriers", Handle);
        var errorInfoHandle = IntPtr.Zero;
        ___returnValue = CoreRT_UtilityTraceFilter_getBarriers(((CoreWrapperBase)this), &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, ___returnValue, errorInfoHandle);
        var __result = CoreUtilityTraceCondition.PrivateCreateFromHandle(___returnValue);
        // Keeps this wrapper reachable until the native call has returned, so it cannot be
        // collected while native code still uses its handle.
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true);
        return __result;
      }

      // Only the handle of value crosses to native code, which is why both wrappers are kept alive
      // until the call has returned.
      set
      {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFilter_setBarriers", Handle);
        var errorInfoHandle = IntPtr.Zero;
        CoreRT_UtilityTraceFilter_setBarriers(((CoreWrapperBase)this), ((CoreWrapperBase)value), &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        // value must stay reachable as well, because the native call received only its handle.
        GC.KeepAlive(value);
        Interop.CheckError(errorInfoHandle, true);
      }
    }

    /// <summary>
    /// <para>Bitset network attribute that the trace filter requires for trace analysis. </para>
    /// <para>During a bitset network trace analysis, the bitset network attribute assigned to this member will be verified during the traversal. The trace function determines whether the value of a feature&apos;s bitset network attribute has a bit setting that is valid for the trace filter.</para>
    /// </summary>
    public unsafe CoreUtilityNetworkAttribute BitsetNetworkAttribute
    {
      // Follows the same sequence as Barriers: a zero handle from native code yields null.
      get
      {
        var ___returnValue = IntPtr.Zero;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFilter_getBitsetNetworkAttribute", Handle);
        var errorInfoHandle = IntPtr.Zero;
        ___returnValue = CoreRT_UtilityTraceFilter_getBitsetNetworkAttribute(((CoreWrapperBase)this), &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, ___returnValue, errorInfoHandle);
        var __result = CoreUtilityNetworkAttribute.PrivateCreateFromHandle(___returnValue);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true);
        return __result;
      }

      // Passes the attribute's handle and keeps both wrappers alive through the call.
      set
      {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFilter_setBitsetNetworkAttribute", Handle);
        var errorInfoHandle = IntPtr.Zero;
        CoreRT_UtilityTraceFilter_setBitsetNetworkAttribute(((CoreWrapperBase)this), ((CoreWrapperBase)value), &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(errorInfoHandle, true);
      }
    }

    /// <summary>
    /// <para>The possible functional barriers to the trace analysis. </para>
    /// </summary>
    public unsafe CoreVector FunctionBarriers
    {
      // Returns the function barriers as a generic CoreVector wrapper, and null when native code
      // returns a zero handle.
      get
      {
        var ___returnValue = IntPtr.Zero;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFilter_getFunctionBarriers", Handle);
        var errorInfoHandle = IntPtr.Zero;
        ___returnValue = CoreRT_UtilityTraceFilter_getFunctionBarriers(((CoreWrapperBase)this), &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, ___returnValue, errorInfoHandle);
        var __result = CoreVector.PrivateCreateFromHandle(___returnValue);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true);
        return __result;
      }

      // Replaces the function barriers with the handle of the given CoreVector.
      set
      {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFilter_setFunctionBarriers", Handle);
        var errorInfoHandle = IntPtr.Zero;
        CoreRT_UtilityTraceFilter_setFunctionBarriers(((CoreWrapperBase)this), ((CoreWrapperBase)value), &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(errorInfoHandle, true);
      }
    }

    /// <summary>
    /// <para>The nearest neighbor settings used by the trace filter. </para>
    /// <para>See CoreUtilityNearestNeighbor for more information.</para>
    /// </summary>
    public unsafe CoreUtilityNearestNeighbor NearestNeighbor
    {
      // Each read wraps the returned handle in a new CoreUtilityNearestNeighbor, or returns null
      // for a zero handle.
      get
      {
        var ___returnValue = IntPtr.Zero;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFilter_getNearestNeighbor", Handle);
        var errorInfoHandle = IntPtr.Zero;
        ___returnValue = CoreRT_UtilityTraceFilter_getNearestNeighbor(((CoreWrapperBase)this), &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, ___returnValue, errorInfoHandle);
        var __result = CoreUtilityNearestNeighbor.PrivateCreateFromHandle(___returnValue);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true);
        return __result;
      }

      // Passes the handle of the nearest neighbor settings and keeps both wrappers alive through
      // the call.
      set
      {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFilter_setNearestNeighbor", Handle);
        var errorInfoHandle = IntPtr.Zero;
        CoreRT_UtilityTraceFilter_setNearestNeighbor(((CoreWrapperBase)this), ((CoreWrapperBase)value), &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(errorInfoHandle, true);
      }
    }

    /// <summary>
    /// <para>Scope of the trace filter. </para>
    /// </summary>
    public unsafe CoreUtilityTraversabilityScope Scope
    {
      // The enum is returned by value, so EndNativeCall logs IntPtr.Zero in place of a handle and
      // no wrapper is built.
      get
      {
        var ___returnValue = default(CoreUtilityTraversabilityScope);
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFilter_getScope", Handle);
        var errorInfoHandle = IntPtr.Zero;
        ___returnValue = CoreRT_UtilityTraceFilter_getScope(((CoreWrapperBase)this), &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true);
        return ___returnValue;
      }

      set
      {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceFilter_setScope", Handle);
        var errorInfoHandle = IntPtr.Zero;
        // The enum crosses by value, so only the filter itself needs GC.KeepAlive.
        CoreRT_UtilityTraceFilter_setScope(((CoreWrapperBase)this), value, &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle, true);
      }
    }
  } // CoreUtilityTraceFilter
} // End of namespace RuntimeCoreNet.GeneratedWrappers
#pragma warning restore // Restore warnings
