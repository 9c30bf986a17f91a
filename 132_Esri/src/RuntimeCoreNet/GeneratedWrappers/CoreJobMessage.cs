/*
 * Wraps a native job message handle and exposes its text, severity, source and timestamp as
 * read-only properties, each forwarding to one native getter. Every getter follows the same order:
 * open a trace entry, call native code with the handle and an out error slot, close the trace
 * entry, keep the wrapper reachable past the call, then pass the error slot to Interop.CheckError
 * before returning. Instances come only from the two create-from-handle factories, and the native
 * handle is released by the PrivateDestroyHandle override.
 */
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

// This is a generated file. Do not modify directly.

//=============================================================================
internal sealed class CoreJobMessage : CoreWrapperBase
{
	// Prevents construction
	private CoreJobMessage(System.IntPtr handle) : base(handle)
	{
	}

	/// <summary>
	/// Destroys the native message and records the handle as destroyed once the native call
	/// returns; any native error is written to errorInfoHandle for the caller rather than checked
	/// here.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
	{
		var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_JobMessage_destroy), Handle);
		CoreRT_JobMessage_destroy(this, errorInfoHandle);
		InteropTrace.Log.HandleDestroyed(callId, Handle);
	}

	/// <summary>
	/// Left empty because this type registers no native callbacks, so there is nothing to
	/// unregister on dispose.
	/// </summary>
	protected override void DisposeCallbacks()
	{
	}

	// Internal create-from-handle method
	internal static CoreJobMessage PrivateCreateFromHandle(System.IntPtr handle)
	{
		CoreJobMessage result = null;
		// A zero handle yields null, so a native function that returns no message produces null
		// rather than a wrapper around zero.
		if (handle != System.IntPtr.Zero)
		{
			result = new CoreJobMessage(handle);
		}
		return (result);
	}

	// NOTE: This is a non-nullable variant of the create-from-handle method.
	// It is required to call functions that return non-nullable handles
	// for native types that may be treated as nullable elsewhere.
	internal static CoreJobMessage PrivateCreateFromHandleInternal_CoreJobMessage(System.IntPtr handle)
	{
		// Wraps the handle even when it is zero, so use it only where the native side guarantees a
		// valid handle.
		return (new CoreJobMessage(handle));
	}

	// The following functions are direct mappings to the corresponding functions in the native C API.
	// See the native C API headers for documentation of these functions.
	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_JobMessage_destroy", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_JobMessage_destroy(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_JobMessage_getMessage", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_JobMessage_getMessage(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_JobMessage_getSeverity", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe RuntimeCoreNet.GeneratedWrappers.CoreJobMessageSeverity CoreRT_JobMessage_getSeverity(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_JobMessage_getSource", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe RuntimeCoreNet.GeneratedWrappers.CoreJobMessageSource CoreRT_JobMessage_getSource(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_JobMessage_getTimestamp", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe System.IntPtr CoreRT_JobMessage_getTimestamp(nint thisHandle, nint* outErrorHandle);

	// Wrapper methods for properties

	public unsafe string Message
	{
		get
		{
			System.IntPtr externalException;
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_JobMessage_getMessage), Handle);
			// ConvertString turns the returned native string into a managed string before the
			// error slot is looked at.
			var __returnValue = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(CoreRT_JobMessage_getMessage(Handle, &externalException));
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, externalException);
			// Keeps the wrapper reachable until the native call has finished, so it cannot be
			// finalized and its handle destroyed while native code is still using it.
			System.GC.KeepAlive(this);
			// The error is checked only after tracing and KeepAlive, so the trace entry is closed
			// even when a native error is reported.
			Interop.CheckError(externalException);
			return (__returnValue);
		}
	}

	public unsafe CoreJobMessageSeverity Severity
	{
		get
		{
			System.IntPtr externalException;
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_JobMessage_getSeverity), Handle);
			var __returnValue = CoreRT_JobMessage_getSeverity(Handle, &externalException);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, externalException);
			System.GC.KeepAlive(this);
			Interop.CheckError(externalException);
			return (__returnValue);
		}
	}

	public unsafe CoreJobMessageSource Source
	{
		get
		{
			System.IntPtr externalException;
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_JobMessage_getSource), Handle);
			var __returnValue = CoreRT_JobMessage_getSource(Handle, &externalException);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, externalException);
			System.GC.KeepAlive(this);
			Interop.CheckError(externalException);
			return (__returnValue);
		}
	}

	public unsafe CoreDateTime Timestamp
	{
		get
		{
			System.IntPtr externalException;
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_JobMessage_getTimestamp), Handle);
			// CoreDateTime's factory wraps the returned handle, and the trace records that
			// object's handle, or zero when the factory returned null.
			var __returnValue = RuntimeCoreNet.GeneratedWrappers.CoreDateTime.PrivateCreateFromHandle(CoreRT_JobMessage_getTimestamp(Handle, &externalException));
			InteropTrace.Log.EndNativeCall(callId, __returnValue?.Handle ?? System.IntPtr.Zero, externalException);
			System.GC.KeepAlive(this);
			Interop.CheckError(externalException);
			return (__returnValue);
		}
	}
}
