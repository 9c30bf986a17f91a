/*
 * Wraps a native license object in a managed class. Each getter, and the token method, calls one
 * exported native function with this wrapper's handle and an out error slot, records the call with
 * InteropTrace, and turns the raw result into a managed value. Getters that get back a native
 * object handle pass it to another wrapper's factory. Enum, flag and string results are returned
 * directly. Each call keeps the wrapper reachable with GC.KeepAlive until native code returns, and
 * only then checks the error slot with Interop.CheckError. Instances come only from the internal
 * factories, and PrivateDestroyHandle releases the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;


namespace RuntimeCoreNet.GeneratedWrappers {

/// <summary>
/// Sealed and with only a private constructor, so instances exist only as results of the factories
/// below, each holding one native license handle.
/// </summary>
internal sealed class CoreLicense : CoreWrapperBase {


	/// <summary>
	/// Each extern in this class takes the native object handle first, then a pointer to a local
	/// IntPtr that the caller later inspects as an error handle.
	/// </summary>
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_License_destroy", ExactSpelling = true)]
	private unsafe static extern void CoreRT_License_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

	
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_License_generateLocalServerToken", ExactSpelling = true)]
	private unsafe static extern CoreInteropString CoreRT_License_generateLocalServerToken(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

	
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_License_getExpiry", ExactSpelling = true)]
	private unsafe static extern System.IntPtr CoreRT_License_getExpiry(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

	
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_License_getExtensions", ExactSpelling = true)]
	private unsafe static extern System.IntPtr CoreRT_License_getExtensions(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

	
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_License_getIsPermanent", ExactSpelling = true)]
	private unsafe static extern System.SByte CoreRT_License_getIsPermanent(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

	
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_License_getLicenseLevel", ExactSpelling = true)]
	private unsafe static extern CoreLicenseLevel CoreRT_License_getLicenseLevel(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

	
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_License_getLicenseStatus", ExactSpelling = true)]
	private unsafe static extern CoreLicenseStatus CoreRT_License_getLicenseStatus(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

	
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_License_getLicenseType", ExactSpelling = true)]
	private unsafe static extern CoreLicenseType CoreRT_License_getLicenseType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

	// Private constructor (for internal use only)
	private CoreLicense(System.IntPtr handle) : base(handle) {
	}

	/// <summary>
	/// Releases the native license. The same callId pairs the begin trace with HandleDestroyed.
	/// Errors land in the caller-supplied errorInfoHandle and are not checked here.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(System.IntPtr *errorInfoHandle) {
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_License_destroy", Handle);
		CoreRT_License_destroy((System.IntPtr)this, errorInfoHandle);
		InteropTrace.Log.HandleDestroyed(callId, Handle);
	}

	/// <summary>
	/// This wrapper registers no callbacks, so there is nothing to release here.
	/// </summary>
	protected override void DisposeCallbacks() {
	}

	// Factory method (for internal use only)
	internal static CoreLicense PrivateCreateFromHandle(System.IntPtr handle) {
		CoreLicense result = null;
		// A zero handle yields null rather than a wrapper. For example,
		// PrivateCreateFromHandle(IntPtr.Zero) returns null, while any non-zero handle gets a new
		// CoreLicense.
		if (handle != System.IntPtr.Zero) {
			result = new CoreLicense(handle);
		}
		return result;
	}

	/// <summary>
	/// Unlike PrivateCreateFromHandle, this wraps the handle without a zero check, so IntPtr.Zero
	/// still produces a wrapper instead of null.
	/// </summary>
	internal static CoreLicense PrivateCreateFromHandleInternal_CoreLicense(System.IntPtr handle) {

		// create a CoreLicense from the handle
		return new CoreLicense(handle);
	}

	// Define the getters
	// Property: Expiry: CoreDateTime (get)
	public unsafe CoreDateTime Expiry {
		get {
			System.IntPtr __errorInfoHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_License_getExpiry", this.Handle);
			// The wrapper is converted through CoreWrapperBase to the IntPtr handle that the
			// native export expects.
			System.IntPtr __result = CoreRT_License_getExpiry((System.IntPtr)(CoreWrapperBase)this, &__errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
			// The returned handle is wrapped through CoreDateTime's own factory before the error
			// slot is checked.
			CoreDateTime __managed__result = CoreDateTime.PrivateCreateFromHandle(__result);
			// Keeps this wrapper reachable until the native call has returned. Without it, the
			// garbage collector could collect the object while native code is still using its
			// handle.
			GC.KeepAlive(this);
			// The error slot is checked only after tracing and KeepAlive have run. Because
			// throwOnFailure is set, a failure surfaces here instead of the result being returned.
			Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
			return __managed__result;
		}
	}
	// Property: Extensions: CoreArray (get)
	public unsafe CoreArray Extensions {
		get {
			System.IntPtr __errorInfoHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_License_getExtensions", this.Handle);
			System.IntPtr __result = CoreRT_License_getExtensions((System.IntPtr)(CoreWrapperBase)this, &__errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
			// The extensions come back as a native array handle, which is wrapped with CoreArray's
			// factory.
			CoreArray __managed__result = CoreArray.PrivateCreateFromHandle(__result);
			GC.KeepAlive(this);
			Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
			return __managed__result;
		}
	}
	// Property: IsPermanent: Boolean (get)
	public unsafe bool IsPermanent {
		get {
			System.IntPtr __errorInfoHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_License_getIsPermanent", this.Handle);
			// Native code returns a signed byte. Convert.ToBoolean maps 0 to false and any other
			// value to true, so 1 and -1 both give true.
			System.Boolean __result = System.Convert.ToBoolean(CoreRT_License_getIsPermanent((System.IntPtr)(CoreWrapperBase)this, &__errorInfoHandle));
			// Results that are not native object handles are traced with IntPtr.Zero in the result
			// slot.
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorInfoHandle);
			GC.KeepAlive(this);
			Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
			return __result;
		}
	}
	// Property: LicenseLevel: CoreLicenseLevel (get)
	public unsafe CoreLicenseLevel LicenseLevel {
		get {
			System.IntPtr __errorInfoHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_License_getLicenseLevel", this.Handle);
			// The enum is taken straight from the native return value with no range check, so an
			// unlisted numeric value passes through unchanged.
			CoreLicenseLevel __result = CoreRT_License_getLicenseLevel((System.IntPtr)(CoreWrapperBase)this, &__errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorInfoHandle);
			GC.KeepAlive(this);
			Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
			return __result;
		}
	}
	// Property: LicenseStatus: CoreLicenseStatus (get)
	public unsafe CoreLicenseStatus LicenseStatus {
		get {
			System.IntPtr __errorInfoHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_License_getLicenseStatus", this.Handle);
			// Same pattern as LicenseLevel: the enum is returned as native code produced it, after
			// the error check.
			CoreLicenseStatus __result = CoreRT_License_getLicenseStatus((System.IntPtr)(CoreWrapperBase)this, &__errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorInfoHandle);
			GC.KeepAlive(this);
			Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
			return __result;
		}
	}
	// Property: LicenseType: CoreLicenseType (get)
	public unsafe CoreLicenseType LicenseType {
		get {
			System.IntPtr __errorInfoHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_License_getLicenseType", this.Handle);
			CoreLicenseType __result = CoreRT_License_getLicenseType((System.IntPtr)(CoreWrapperBase)this, &__errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorInfoHandle);
			GC.KeepAlive(this);
			Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
			return __result;
		}
	}

	// Define the invoked functions
	// Method: GenerateLocalServerToken
	internal unsafe string GenerateLocalServerToken() {
		System.IntPtr __errorInfoHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_License_generateLocalServerToken", this.Handle);
		// Interop.ConvertString turns the returned CoreInteropString into a managed string before
		// tracing and the error check.
		string __result = Interop.ConvertString(CoreRT_License_generateLocalServerToken((System.IntPtr)(CoreWrapperBase)this, &__errorInfoHandle));
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorInfoHandle);
		GC.KeepAlive(this);
		Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
		return (string)__result;
	}
			
} // End CoreLicense class

} // End namespace
