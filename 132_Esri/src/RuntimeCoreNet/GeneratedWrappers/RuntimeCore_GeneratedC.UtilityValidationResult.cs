/*
 * Wraps a native validation result that arrives as an existing handle, since the type has no
 * public constructor, and exposes two read-only flags. Each getter logs the native call, reads a
 * signed byte, keeps the wrapper alive through the call and then passes the error slot to
 * Interop.CheckError; disposal releases the native object through the destroy export.
 */
using System;using System.Drawing;using System.Runtime.InteropServices;

// ReSharper disable InconsistentNaming

namespace RuntimeCoreNet.GeneratedWrappers;

///<summary> The results of validating a network.</summary>
internal sealed partial class CoreUtilityValidationResult : CoreWrapperBase
{
	private CoreUtilityValidationResult(IntPtr handle) : base(handle)
	{
	}
	
	[global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_UtilityValidationResult_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
	
	[global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial sbyte CoreRT_UtilityValidationResult_getHasDirtyAreas(IntPtr thisHandle, IntPtr* outErrorHandle);
	
	[global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial sbyte CoreRT_UtilityValidationResult_getHasErrors(IntPtr thisHandle, IntPtr* outErrorHandle);

	/// <summary>
	/// Releases the native result when the base class disposes this wrapper; any error lands in the
	/// caller's slot.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
	{
		long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityValidationResult_destroy", this.Handle);
		CoreRT_UtilityValidationResult_destroy(this, errorInfoHandle);
		RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, this.Handle);
	}
	
	protected override void DisposeCallbacks()
	{
	}

	/// <summary>
	/// Returns null for a zero handle; the Internal factory below skips that check and wraps a zero
	/// handle too.
	/// </summary>
	internal static CoreUtilityValidationResult? PrivateCreateFromHandle(IntPtr handle)
	{
		CoreUtilityValidationResult? result = null;
		if (handle != IntPtr.Zero)
		{
			result = new CoreUtilityValidationResult(handle);
		}
		return result;
	}
	
	internal static CoreUtilityValidationResult PrivateCreateFromHandleInternal_CoreUtilityValidationResult(IntPtr handle)
	{
		return new CoreUtilityValidationResult(handle);
	}

	/// <summary>Indicates whether the network has any dirty areas.</summary>
	public unsafe bool HasDirtyAreas
	{
        get 
		{
			IntPtr errorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityValidationResult_getHasDirtyAreas", this.Handle);
            // The native call reports the flag as a signed byte, so any nonzero value, such as 1
            // or -1, becomes true and only 0 becomes false.
            bool result = CoreRT_UtilityValidationResult_getHasDirtyAreas(this, &errorHandle) != 0;
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
			return result;
		}
    }
    /// <summary>Indicates whether the network has any errors.</summary>
	public unsafe bool HasErrors
	{
        get 
		{
			IntPtr errorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UtilityValidationResult_getHasErrors", this.Handle);
            // Same conversion as HasDirtyAreas: the byte is compared with 0 before the error is
            // checked, so result is computed even if the call set an error.
            bool result = CoreRT_UtilityValidationResult_getHasErrors(this, &errorHandle) != 0;
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
			return result;
		}
    }
}
