/*
 * Wraps a native license-result object that exposes two read-only values: a dictionary of
 * extension statuses and an overall license status. Each getter calls one native export with this
 * wrapper's handle, traces the call, converts the result, keeps the wrapper alive through the
 * call, and then checks the returned error handle. Instances come only from the internal
 * factories, and PrivateDestroyHandle frees the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;


namespace RuntimeCoreNet.GeneratedWrappers {

/// <summary>
/// Sealed with a private constructor, so the factories are the only way to obtain an instance.
/// </summary>
internal sealed class CoreLicenseResult : CoreWrapperBase {


	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LicenseResult_destroy", ExactSpelling = true)]
	private unsafe static extern void CoreRT_LicenseResult_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

	
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LicenseResult_getExtensionsStatus", ExactSpelling = true)]
	private unsafe static extern System.IntPtr CoreRT_LicenseResult_getExtensionsStatus(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

	
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LicenseResult_getLicenseStatus", ExactSpelling = true)]
	private unsafe static extern CoreLicenseStatus CoreRT_LicenseResult_getLicenseStatus(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

	// Private constructor (for internal use only)
	private CoreLicenseResult(System.IntPtr handle) : base(handle) {
	}

	/// <summary>
	/// Frees the native result object and records the destruction under the same callId as the
	/// begin trace.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(System.IntPtr *errorInfoHandle) {
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LicenseResult_destroy", Handle);
		CoreRT_LicenseResult_destroy((System.IntPtr)this, errorInfoHandle);
		InteropTrace.Log.HandleDestroyed(callId, Handle);
	}

	protected override void DisposeCallbacks() {
	}

	// Factory method (for internal use only)
	internal static CoreLicenseResult PrivateCreateFromHandle(System.IntPtr handle) {
		CoreLicenseResult result = null;
		// A zero handle returns null, and any other handle returns a new wrapper.
		if (handle != System.IntPtr.Zero) {
			result = new CoreLicenseResult(handle);
		}
		return result;
	}

	/// <summary>
	/// Wraps the handle with no zero check, so IntPtr.Zero still produces an instance.
	/// </summary>
	internal static CoreLicenseResult PrivateCreateFromHandleInternal_CoreLicenseResult(System.IntPtr handle) {

		// create a CoreLicenseResult from the handle
		return new CoreLicenseResult(handle);
	}

	// Define the getters
	// Property: ExtensionsStatus: CoreDictionary (get)
	public unsafe CoreDictionary ExtensionsStatus {
		get {
			System.IntPtr __errorInfoHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LicenseResult_getExtensionsStatus", this.Handle);
			System.IntPtr __result = CoreRT_LicenseResult_getExtensionsStatus((System.IntPtr)(CoreWrapperBase)this, &__errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
			// The native dictionary handle is wrapped via CoreDictionary's factory before the
			// error is checked.
			CoreDictionary __managed__result = CoreDictionary.PrivateCreateFromHandle(__result);
			GC.KeepAlive(this);
			Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
			return __managed__result;
		}
	}
	// Property: LicenseStatus: CoreLicenseStatus (get)
	public unsafe CoreLicenseStatus LicenseStatus {
		get {
			System.IntPtr __errorInfoHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LicenseResult_getLicenseStatus", this.Handle);
			CoreLicenseStatus __result = CoreRT_LicenseResult_getLicenseStatus((System.IntPtr)(CoreWrapperBase)this, &__errorInfoHandle);
			// The status is an enum value, not a handle, so IntPtr.Zero fills the trace's result
			// slot.
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorInfoHandle);
			GC.KeepAlive(this);
			Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
			return __result;
		}
	}
			
} // End CoreLicenseResult class

} // End namespace
