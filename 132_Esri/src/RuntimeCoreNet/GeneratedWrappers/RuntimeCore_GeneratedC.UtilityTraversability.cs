/*
 * Wraps a native traversability object used when tracing a network, and exposes its barrier
 * condition, function barriers and scope as properties. Each accessor runs the same sequence: it
 * begins a trace log entry, calls the native export with the wrapper and an error slot, ends the
 * log entry, keeps the wrapper and any object argument alive, and then hands the error slot to
 * Interop.CheckError. Objects come back from native code as handles and are wrapped through the
 * target type's PrivateCreateFromHandle, while the scope travels by value as an enum.
 */
using System;using System.Drawing;using System.Runtime.InteropServices;

// ReSharper disable InconsistentNaming

namespace RuntimeCoreNet.GeneratedWrappers;

///<summary> Defines the traversability settings used when tracing through the network.</summary>
internal sealed partial class CoreUtilityTraversability : CoreWrapperBase
{
	private CoreUtilityTraversability(IntPtr handle) : base(handle)
	{
	}
	
	[global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial IntPtr CoreRT_UtilityTraversability_create(IntPtr* outErrorHandle);
	
	[global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_UtilityTraversability_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
	
	[global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial IntPtr CoreRT_UtilityTraversability_getBarriers(IntPtr thisHandle, IntPtr* outErrorHandle);
	
	[global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial IntPtr CoreRT_UtilityTraversability_getFunctionBarriers(IntPtr thisHandle, IntPtr* outErrorHandle);
	
	[global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial CoreUtilityTraversabilityScope CoreRT_UtilityTraversability_getScope(IntPtr thisHandle, IntPtr* outErrorHandle);
	
	[global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_UtilityTraversability_setBarriers(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
	
	[global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_UtilityTraversability_setFunctionBarriers(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
	
	[global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_UtilityTraversability_setScope(IntPtr thisHandle, CoreUtilityTraversabilityScope value, IntPtr* outErrorHandle);

	/// <summary>
	/// Called from the base class's disposal path to release the native object; any native error
	/// goes into the slot the caller supplies rather than being checked here, and the trace log
	/// records the handle as destroyed instead of ending the call with a result.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
	{
		long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraversability_destroy", this.Handle);
		CoreRT_UtilityTraversability_destroy(this, errorInfoHandle);
		RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, this.Handle);
	}
	
	/// <summary>
	/// Left empty because this type holds no native callbacks that would need releasing on
	/// disposal.
	/// </summary>
	protected override void DisposeCallbacks()
	{
	}

	/// <summary>
	/// A zero handle yields null, so callers can map an absent native object to null; the Internal
	/// factory below wraps whatever it is given, so use it only when the handle is known to be
	/// nonzero.
	/// </summary>
	internal static CoreUtilityTraversability? PrivateCreateFromHandle(IntPtr handle)
	{
		CoreUtilityTraversability? result = null;
		if (handle != IntPtr.Zero)
		{
			result = new CoreUtilityTraversability(handle);
		}
		return result;
	}
	
	internal static CoreUtilityTraversability PrivateCreateFromHandleInternal_CoreUtilityTraversability(IntPtr handle)
	{
		return new CoreUtilityTraversability(handle);
	}

	/// <summary>
	/// Chains to the private constructor with a zero handle, then fills in the real handle once
	/// native creation returns.
	/// </summary>
	public unsafe CoreUtilityTraversability() : this(System.IntPtr.Zero)
	{
		IntPtr result, errorInfoPtr;
		var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraversability_create", System.IntPtr.Zero);
		result = CoreRT_UtilityTraversability_create(&errorInfoPtr);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result, errorInfoPtr);
		// The handle is stored before the error check so that, if native creation reported an
		// error, Dispose runs against whatever handle came back instead of leaving it unowned.
		this.SetHandle(result);
		if (errorInfoPtr != System.IntPtr.Zero)
		{
			this.Dispose();
		}
		RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoPtr, true);
	}
	
	/// <summary>The condition that defines the barriers when traversing the network.</summary>
	public unsafe CoreUtilityTraceCondition Barriers
	{
        get 
		{
			IntPtr errorInfoPtr;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraversability_getBarriers", this.Handle);
            // The wrapper itself is passed where the native signature expects an IntPtr;
            // GC.KeepAlive below keeps it reachable until the call has returned, so it cannot be
            // finalized mid-call.
            IntPtr result = CoreRT_UtilityTraversability_getBarriers(this, &errorInfoPtr);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result, errorInfoPtr);
			// A zero handle from native code becomes null here rather than an empty wrapper.
			var returnValue = CoreUtilityTraceCondition.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoPtr, true);
			return returnValue;
		}
        set
		{
			IntPtr errorInfoPtr;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraversability_setBarriers", this.Handle);
            CoreRT_UtilityTraversability_setBarriers(this, value, &errorInfoPtr);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoPtr);
			GC.KeepAlive(this);
			// The value is kept alive as well, so the wrapper passed in cannot be finalized, and
			// its handle released, before the native setter has returned.
			GC.KeepAlive(value);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoPtr, true);
		}
    }
    /// <summary>The function barriers used when traversing the network.</summary>
	public unsafe CoreVector FunctionBarriers
	{
        get 
		{
			IntPtr errorInfoPtr;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraversability_getFunctionBarriers", this.Handle);
            IntPtr result = CoreRT_UtilityTraversability_getFunctionBarriers(this, &errorInfoPtr);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result, errorInfoPtr);
			var returnValue = CoreVector.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoPtr, true);
			return returnValue;
		}
        set
		{
			IntPtr errorInfoPtr;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraversability_setFunctionBarriers", this.Handle);
            CoreRT_UtilityTraversability_setFunctionBarriers(this, value, &errorInfoPtr);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoPtr);
			GC.KeepAlive(this);
			GC.KeepAlive(value);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoPtr, true);
		}
    }
    /// <summary>The scope of the traversability.</summary>
	public unsafe CoreUtilityTraversabilityScope Scope
	{
        get 
		{
			IntPtr errorInfoPtr;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraversability_getScope", this.Handle);
            // The scope comes back as an enum by value, so there is no handle to wrap, and the log
            // entry records a zero result.
            CoreUtilityTraversabilityScope result = CoreRT_UtilityTraversability_getScope(this, &errorInfoPtr);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoPtr);
			GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoPtr, true);
			return result;
		}
        set
		{
			IntPtr errorInfoPtr;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraversability_setScope", this.Handle);
            CoreRT_UtilityTraversability_setScope(this, value, &errorInfoPtr);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoPtr);
			// Only this needs keeping alive here, because the enum value carries no native handle,
			// unlike the Barriers and FunctionBarriers setters, which also keep their argument
			// alive.
			GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoPtr, true);
		}
    }
}
