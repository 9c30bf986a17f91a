/*
 * Wraps a native linear unit as a CoreUnit subclass and forwards conversions to native code, both
 * between two linear units and to and from meters. A public constructor derives a linear unit from
 * a CoreAreaUnit by creating a new native object, storing its handle, and disposing itself on
 * error before the error is checked. Each conversion passes the handles and the value to one
 * export, traces the call, keeps every wrapper involved alive until it returns, and checks the
 * error slot before returning the double.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;


namespace RuntimeCoreNet.GeneratedWrappers {

/// <summary>
/// Derives from CoreUnit, so a CoreLinearUnit can be passed wherever that base type is expected.
/// </summary>
internal sealed class CoreLinearUnit : CoreUnit {


	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LinearUnit_convertFrom", ExactSpelling = true)]
	private unsafe static extern System.Double CoreRT_LinearUnit_convertFrom(System.IntPtr thisHandle, System.IntPtr fromUnit, System.Double value, System.IntPtr* outErrorHandle);

	
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LinearUnit_convertTo", ExactSpelling = true)]
	private unsafe static extern System.Double CoreRT_LinearUnit_convertTo(System.IntPtr thisHandle, System.IntPtr toUnit, System.Double value, System.IntPtr* outErrorHandle);

	
	/// <summary>
	/// Takes no instance handle, only the area unit, and returns the handle of a newly created
	/// native linear unit.
	/// </summary>
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LinearUnit_createFromAreaUnit", ExactSpelling = true)]
	private unsafe static extern System.IntPtr CoreRT_LinearUnit_createFromAreaUnit(System.IntPtr areaUnit, System.IntPtr* outErrorHandle);

	
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LinearUnit_fromMeters", ExactSpelling = true)]
	private unsafe static extern System.Double CoreRT_LinearUnit_fromMeters(System.IntPtr thisHandle, System.Double value, System.IntPtr* outErrorHandle);

	
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LinearUnit_toMeters", ExactSpelling = true)]
	private unsafe static extern System.Double CoreRT_LinearUnit_toMeters(System.IntPtr thisHandle, System.Double value, System.IntPtr* outErrorHandle);

	// Private constructor (for internal use only)
	private CoreLinearUnit(System.IntPtr handle) : base(handle) {
	}

	// Factory method (for internal use only)
	internal static CoreLinearUnit PrivateCreateFromHandle(System.IntPtr handle) {
		CoreLinearUnit result = null;
		// A zero handle yields null, and any non-zero handle yields a new wrapper.
		if (handle != System.IntPtr.Zero) {
			result = new CoreLinearUnit(handle);
		}
		return result;
	}

	/// <summary>
	/// No zero check here, so IntPtr.Zero still produces a wrapper.
	/// </summary>
	internal static CoreLinearUnit PrivateCreateFromHandleInternal_CoreLinearUnit(System.IntPtr handle) {

		// create a CoreLinearUnit from the handle
		return new CoreLinearUnit(handle);
	}

	// constructor: CoreRT_LinearUnit_createFromAreaUnit
	/// <summary>
	/// Create a new CoreLinearUnit from the specified CoreAreaUnit.
	/// </summary>
	/// <param name="areaUnit">[CoreAreaUnit]  The area unit which will be converted to a CoreLinearUnit.</param>
	// Constructor (public)
	public unsafe CoreLinearUnit(CoreAreaUnit areaUnit) : this(System.IntPtr.Zero) {
		// Invoke native constructor  
		System.IntPtr __errorInfoHandle;
		// Traced with IntPtr.Zero because the new object has no handle yet.
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LinearUnit_createFromAreaUnit", System.IntPtr.Zero);
		System.IntPtr __result = CoreRT_LinearUnit_createFromAreaUnit((System.IntPtr)(CoreWrapperBase)areaUnit, &__errorInfoHandle);
		InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
		// Keeps areaUnit reachable until the native call has finished reading its handle.
		GC.KeepAlive(areaUnit);
		// Wrap the result if needed and store the handle	
		SetHandle(__result);
		// The handle was stored just before this test, so on failure the new wrapper is disposed
		// before CheckError reports the error.
		if (__errorInfoHandle != System.IntPtr.Zero) {
			Dispose();
		}
		Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
	}

	// Define the invoked functions
	// Method: ConvertFrom
	public unsafe System.Double ConvertFrom(CoreLinearUnit fromUnit, System.Double value) {
		System.IntPtr __errorInfoHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LinearUnit_convertFrom", this.Handle);
		// Both units' handles and the value go to native code, which computes the result. This
		// wrapper only marshals the double back.
		System.Double __result = CoreRT_LinearUnit_convertFrom((System.IntPtr)(CoreWrapperBase)this, (System.IntPtr)(CoreWrapperBase)fromUnit, (System.Double)value, &__errorInfoHandle);
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorInfoHandle);
		GC.KeepAlive(this);
		// fromUnit is kept alive as well, because its handle was passed to native code in the same
		// call.
		GC.KeepAlive(fromUnit);
		Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
		return __result;
	}
	// Method: ConvertTo
	public unsafe System.Double ConvertTo(CoreLinearUnit toUnit, System.Double value) {
		System.IntPtr __errorInfoHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LinearUnit_convertTo", this.Handle);
		System.Double __result = CoreRT_LinearUnit_convertTo((System.IntPtr)(CoreWrapperBase)this, (System.IntPtr)(CoreWrapperBase)toUnit, (System.Double)value, &__errorInfoHandle);
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorInfoHandle);
		GC.KeepAlive(this);
		// toUnit needs the same KeepAlive as this, since its handle was passed to native code.
		GC.KeepAlive(toUnit);
		Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
		return __result;
	}
	// Method: FromMeters
	public unsafe System.Double FromMeters(System.Double value) {
		System.IntPtr __errorInfoHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LinearUnit_fromMeters", this.Handle);
		// Only this unit's handle and the value cross to native code, and the conversion happens
		// there.
		System.Double __result = CoreRT_LinearUnit_fromMeters((System.IntPtr)(CoreWrapperBase)this, (System.Double)value, &__errorInfoHandle);
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorInfoHandle);
		GC.KeepAlive(this);
		Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
		return __result;
	}
	// Method: ToMeters
	public unsafe System.Double ToMeters(System.Double value) {
		System.IntPtr __errorInfoHandle;
		long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LinearUnit_toMeters", this.Handle);
		// Mirrors FromMeters: one handle and one double in, one double out, with the error slot
		// checked before returning.
		System.Double __result = CoreRT_LinearUnit_toMeters((System.IntPtr)(CoreWrapperBase)this, (System.Double)value, &__errorInfoHandle);
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorInfoHandle);
		GC.KeepAlive(this);
		Interop.CheckError(__errorInfoHandle, throwOnFailure:true);
		return __result;
	}
			
} // End CoreLinearUnit class

} // End namespace
