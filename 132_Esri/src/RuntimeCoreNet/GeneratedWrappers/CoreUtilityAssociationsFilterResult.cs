/*
 * Wraps a native result object for one associations filter. It exposes the filter the result
 * belongs to, an array of group results and a count, all read live from native code. Each getter
 * traces the call, wraps any returned handle, keeps this alive and then throws through
 * Interop.CheckError if native code set an error. Instances are built only by the two static
 * factories, and PrivateDestroyHandle releases the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace RuntimeCoreNet.GeneratedWrappers
{
internal sealed class CoreUtilityAssociationsFilterResult : CoreWrapperBase
{
	#region P/Invokes
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFilterResult_destroy", ExactSpelling = true)]
	private static extern unsafe void CoreRT_UtilityAssociationsFilterResult_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFilterResult_getFilter", ExactSpelling = true)]
	private static extern unsafe IntPtr CoreRT_UtilityAssociationsFilterResult_getFilter(IntPtr thisHandle, IntPtr* outErrorHandle);
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFilterResult_getGroupResults", ExactSpelling = true)]
	private static extern unsafe IntPtr CoreRT_UtilityAssociationsFilterResult_getGroupResults(IntPtr thisHandle, IntPtr* outErrorHandle);
	/// <summary>
	/// The count comes back as a plain int, so there is no handle to wrap.
	/// </summary>
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFilterResult_getResultCount", ExactSpelling = true)]
	private static extern unsafe int CoreRT_UtilityAssociationsFilterResult_getResultCount(IntPtr thisHandle, IntPtr* outErrorHandle);
	#endregion // P/Invokes

	private CoreUtilityAssociationsFilterResult(IntPtr handle)
		: base(handle)
	{
	}


	/// <summary>
	/// Traces the destroy call and the destroyed handle. The native error goes into the caller's
	/// errorInfoHandle rather than being checked here.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFilterResult_destroy", Handle);
		CoreRT_UtilityAssociationsFilterResult_destroy(this, errorInfoHandle);
		InteropTrace.Log.HandleDestroyed(callId, Handle);
	}

	protected override void DisposeCallbacks()
	{
	}

	/// <summary>
	/// A zero handle becomes null, and any other handle gets a new wrapper.
	/// </summary>
	internal static CoreUtilityAssociationsFilterResult PrivateCreateFromHandle(IntPtr handle)
	{
		CoreUtilityAssociationsFilterResult wrapper = null;
		if (handle != IntPtr.Zero)
		{
			wrapper = new CoreUtilityAssociationsFilterResult(handle);
		}
		return wrapper;
	}

	/// <summary>
	/// Builds a wrapper without the zero check done in PrivateCreateFromHandle.
	/// </summary>
	internal static CoreUtilityAssociationsFilterResult PrivateCreateFromHandleInternal_CoreUtilityAssociationsFilterResult(IntPtr handle)
	{
		 return new CoreUtilityAssociationsFilterResult(handle);
	}

	/// <summary>
	/// Wraps the returned handle through CoreUtilityAssociationsFilter.PrivateCreateFromHandle, so
	/// a zero handle gives null and any other handle gives a fresh filter wrapper.
	/// </summary>
	public unsafe CoreUtilityAssociationsFilter Filter
	{
		get
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFilterResult_getFilter", Handle);
			var __result__ = CoreRT_UtilityAssociationsFilterResult_getFilter(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, __result__, errorHandle);
			CoreUtilityAssociationsFilter result = CoreUtilityAssociationsFilter.PrivateCreateFromHandle(__result__);
			GC.KeepAlive(this);
    		Interop.CheckError(errorHandle);

			return result;
		}
	}

	/// <summary>
	/// Group results come back as an untyped CoreArray, so a caller must know the element type in
	/// order to read them.
	/// </summary>
	public unsafe CoreArray GroupResults
	{
		get
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFilterResult_getGroupResults", Handle);
			var __result__ = CoreRT_UtilityAssociationsFilterResult_getGroupResults(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, __result__, errorHandle);
			CoreArray result = CoreArray.PrivateCreateFromHandle(__result__);
			GC.KeepAlive(this);
    		Interop.CheckError(errorHandle);

			return result;
		}
	}

	public unsafe int ResultCount
	{
		get
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFilterResult_getResultCount", Handle);
			var __result__ = CoreRT_UtilityAssociationsFilterResult_getResultCount(this, &errorHandle);
			// IntPtr.Zero is traced as the result because the value is a count, not a handle.
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
    		Interop.CheckError(errorHandle);

			return __result__;
		}
	}
}
}
