/*
 * Wraps a native Wi-Fi reading made of a 64-bit BSSID and a 32-bit RSSI. The public constructor
 * creates the native object from those two values; if creation reports an error, it disposes the
 * wrapper before the error is checked. The two getters read the values back through their own
 * native calls, each with the usual trace, KeepAlive and error-check sequence. The type registers
 * no callbacks, so disposing it only destroys the native object.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;
using System.Net.Http;
using System.Net.Http.Json;
using System.Collections.Concurrent;
using System.Text.Json;

using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers {
internal sealed class CoreWifiReading : CoreWrapperBase
{
	#region private members

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WifiReading_createWithParameters", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe IntPtr CoreRT_WifiReading_createWithParameters(long bssid, int rssi, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WifiReading_destroy", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_WifiReading_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WifiReading_getBSSID", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe long CoreRT_WifiReading_getBSSID(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WifiReading_getRSSI", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe int CoreRT_WifiReading_getRSSI(IntPtr thisHandle, IntPtr* outErrorHandle);

	private CoreWifiReading(IntPtr handle) : base(handle)
	{
	}

	/// <summary>
	/// Destroys the native reading using the caller's error slot and marks the handle as destroyed
	/// in the trace.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WifiReading_destroy", this.Handle);
		CoreRT_WifiReading_destroy(this, errorInfoHandle);
		InteropTrace.Log.HandleDestroyed(callId, this.Handle);
	}

	protected override void DisposeCallbacks()
	{
	}

	#region PrivateCreateFromHandle Methods

	/// <summary>
	/// A zero handle maps to null; any other handle gets a new wrapper.
	/// </summary>
	internal new static CoreWifiReading PrivateCreateFromHandle(IntPtr handle)
	{
		CoreWifiReading ret = null;
		if (handle != IntPtr.Zero)
		{
			ret = new CoreWifiReading(handle);
		}
		return ret;
	}

	/// <summary>
	/// Wraps the handle without checking for zero.
	/// </summary>
	internal static CoreWifiReading PrivateCreateFromHandleInternal_CoreWifiReading(IntPtr handle)
	{
		return new CoreWifiReading(handle);
	}

	#endregion PrivateCreateFromHandle Methods

	#endregion private members

	#region Constructors

	/// <summary>
	/// Chains to the private constructor with a zero handle, then asks native code to create the
	/// reading; bssid and rssi are passed as plain long and int values with no conversion.
	/// </summary>
	public unsafe CoreWifiReading(long bssid, int rssi): this(IntPtr.Zero)
	{
		IntPtr outErrorHandleMarshaled;
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WifiReading_createWithParameters", IntPtr.Zero);
		var __nativeHandle = CoreWifiReading.CoreRT_WifiReading_createWithParameters(bssid, rssi, &outErrorHandleMarshaled);
		InteropTrace.Log.EndNativeCall(callId, __nativeHandle, outErrorHandleMarshaled);
		// Setting the handle before the error check lets Dispose release any returned object when
		// creation failed.
		SetHandle(__nativeHandle);
		if (outErrorHandleMarshaled != IntPtr.Zero)
		{
			Dispose();
		}
		// The error is checked after Dispose, so a failed creation still reaches
		// Interop.CheckError.
		Interop.CheckError(outErrorHandleMarshaled, true, new GCHandle());
	}
	#endregion Constructors

	#region Public Properties
	// start portable method property BSSID
	public unsafe long BSSID
	{
		get
		{
			IntPtr outErrorHandleMarshaled;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WifiReading_getBSSID", this.Handle);
			// This is a value call, so the trace gets IntPtr.Zero instead of a returned handle.
			var ret = CoreRT_WifiReading_getBSSID(this, &outErrorHandleMarshaled);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandleMarshaled);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandleMarshaled, true, new GCHandle());
			return ret;
		}
	}

	// end portable method property BSSID

	// start portable method property RSSI
	public unsafe int RSSI
	{
		get
		{
			IntPtr outErrorHandleMarshaled;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WifiReading_getRSSI", this.Handle);
			// Follows the same sequence as BSSID and returns the RSSI as an int.
			var ret = CoreRT_WifiReading_getRSSI(this, &outErrorHandleMarshaled);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandleMarshaled);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandleMarshaled, true, new GCHandle());
			return ret;
		}
	}

	// end portable method property RSSI
	#endregion Public Properties

}

}// RuntimeCoreNet.GeneratedWrappers
