/*
 * Wraps a native license-info object that can be built from portal-info JSON, parsed from JSON,
 * and written back out as JSON. It also offers two getters for JSON dictionaries. Objects are made
 * either by the portalInfoJson constructor, which creates the native object, stores its handle and
 * disposes itself on error, or by the static FromJSON, which hands the native handle to
 * PrivateCreateFromHandle. Every native call is bracketed by InteropTrace begin and end records
 * and followed by Interop.CheckError. As an ICoreJSONSerializable, the class serializes through
 * ToJSON.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;


namespace RuntimeCoreNet.GeneratedWrappers {

/// <summary>
/// Each instance owns one native license-info handle, which PrivateDestroyHandle releases.
/// </summary>
internal sealed class CoreLicenseInfo : CoreWrapperBase, ICoreJSONSerializable {


	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LicenseInfo_destroy", ExactSpelling = true)]
	private unsafe static extern void CoreRT_LicenseInfo_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

	
	/// <summary>
	/// This export and the next are marked obsolete, so any use raises a compiler warning whose
	/// message points callers to the toJSON path.
	/// </summary>
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LicenseInfo_getUnknownJSON", ExactSpelling = true)]
	[Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
	private unsafe static extern System.IntPtr CoreRT_LicenseInfo_getUnknownJSON(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

	
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LicenseInfo_getUnsupportedJSON", ExactSpelling = true)]
	[Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
	private unsafe static extern System.IntPtr CoreRT_LicenseInfo_getUnsupportedJSON(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

	
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LicenseInfo_toJSON", ExactSpelling = true)]
	private unsafe static extern CoreInteropString CoreRT_LicenseInfo_toJSON(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

	
	/// <summary>
	/// The JSON parameter is marshalled as a null-terminated UTF-8 string. There is no instance
	/// handle because this call creates a new native object.
	/// </summary>
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LicenseInfo_createWithPortalInfo", ExactSpelling = true)]
	internal unsafe static extern System.IntPtr CoreRT_LicenseInfo_createWithPortalInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __portalInfoJson_native, System.IntPtr* __outErrorHandle_native);

	
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LicenseInfo_fromJSON", ExactSpelling = true)]
	internal unsafe static extern System.IntPtr CoreRT_LicenseInfo_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __json_native, System.IntPtr* __outErrorHandle_native);

	// Private constructor (for internal use only)
	private CoreLicenseInfo(System.IntPtr handle) : base(handle) {
	}

	/// <summary>
	/// Releases the native object. Errors go to the caller's errorInfoHandle and are not checked
	/// here.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(System.IntPtr *errorInfoHandle) {
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LicenseInfo_destroy", Handle);
		CoreRT_LicenseInfo_destroy((System.IntPtr)this, errorInfoHandle);
		InteropTrace.Log.HandleDestroyed(callId, Handle);
	}

	protected override void DisposeCallbacks() {
	}

	// Factory method (for internal use only)
	internal static CoreLicenseInfo PrivateCreateFromHandle(System.IntPtr handle) {
		CoreLicenseInfo result = null;
		// A zero handle gives null, which is how FromJSON returns null when native code produces
		// no object.
		if (handle != System.IntPtr.Zero) {
			result = new CoreLicenseInfo(handle);
		}
		return result;
	}

	/// <summary>
	/// No zero check, so IntPtr.Zero still yields a wrapper.
	/// </summary>
	internal static CoreLicenseInfo PrivateCreateFromHandleInternal_CoreLicenseInfo(System.IntPtr handle) {

		// create a CoreLicenseInfo from the handle
		return new CoreLicenseInfo(handle);
	}

	// constructor: CoreRT_LicenseInfo_createWithPortalInfo
	
	// Constructor (for internal use only)
	internal unsafe CoreLicenseInfo(System.String portalInfoJson) : this(System.IntPtr.Zero) {
		// Invoke native constructor  
		System.IntPtr __errorInfoHandle;
		// Traced with IntPtr.Zero as the handle because the object does not exist yet. The
		// constructor first chains to this(IntPtr.Zero) so the base is set up before any handle is
		// known.
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LicenseInfo_createWithPortalInfo", System.IntPtr.Zero);
		// Interop.PassStringToCore prepares portalInfoJson, which the extern then marshals as
		// UTF-8.
		System.IntPtr __result = CoreRT_LicenseInfo_createWithPortalInfo(Interop.PassStringToCore(portalInfoJson), &__errorInfoHandle);
		InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
		// Wrap the result if needed and store the handle	
		SetHandle(__result);
		// The handle is stored before this test, so a failed creation is torn down through the
		// normal Dispose path before CheckError reports the error.
		if (__errorInfoHandle != System.IntPtr.Zero) {
			Dispose();
		}
		Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
	}

	// Define the getters
	// Property: UnknownJSON: CoreDictionary (get)
	[Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
	public unsafe CoreDictionary UnknownJSON {
		get {
			System.IntPtr __errorInfoHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LicenseInfo_getUnknownJSON", this.Handle);
			System.IntPtr __result = CoreRT_LicenseInfo_getUnknownJSON((System.IntPtr)(CoreWrapperBase)this, &__errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
			// The dictionary handle is wrapped by CoreDictionary's factory before the error check.
			// As with the other getters, the wrapper exists even if CheckError then reports a
			// failure.
			CoreDictionary __managed__result = CoreDictionary.PrivateCreateFromHandle(__result);
			GC.KeepAlive(this);
			Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
			return __managed__result;
		}
	}
	// Property: UnsupportedJSON: CoreDictionary (get)
	[Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
	public unsafe CoreDictionary UnsupportedJSON {
		get {
			System.IntPtr __errorInfoHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LicenseInfo_getUnsupportedJSON", this.Handle);
			System.IntPtr __result = CoreRT_LicenseInfo_getUnsupportedJSON((System.IntPtr)(CoreWrapperBase)this, &__errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
			CoreDictionary __managed__result = CoreDictionary.PrivateCreateFromHandle(__result);
			GC.KeepAlive(this);
			Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
			return __managed__result;
		}
	}

	// Define the invoked functions
	// Method: FromJSON
	public static unsafe CoreLicenseInfo FromJSON(System.String json) {
		System.IntPtr __errorInfoHandle;
		// Traced with IntPtr.Zero because this static method has no instance. For the same reason
		// no GC.KeepAlive follows the native call.
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LicenseInfo_fromJSON", System.IntPtr.Zero);
		System.IntPtr __result = CoreRT_LicenseInfo_fromJSON(Interop.PassStringToCore(json), &__errorInfoHandle);
		InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
		// A zero native result becomes null through PrivateCreateFromHandle, and that conversion
		// happens before CheckError runs.
		CoreLicenseInfo __managed__result = CoreLicenseInfo.PrivateCreateFromHandle(__result);
		Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
		return (CoreLicenseInfo)__managed__result;
	}
	// Method: ToJSON
	public unsafe string ToJSON() {
		System.IntPtr __errorInfoHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LicenseInfo_toJSON", this.Handle);
		// Serialization happens in native code. The CoreInteropString result is converted to a
		// managed string before the error check.
		string __result = Interop.ConvertString(CoreRT_LicenseInfo_toJSON((System.IntPtr)(CoreWrapperBase)this, &__errorInfoHandle));
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorInfoHandle);
		GC.KeepAlive(this);
		Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
		return (string)__result;
	}
			
} // End CoreLicenseInfo class

} // End namespace
