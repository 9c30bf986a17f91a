/*
 * Wraps a native WMS feature as a geo element. It reads the attribute dictionary and single
 * attribute values, gets and sets the geometry, and computes a callout location from a tap point
 * and a map view. Each member traces its native call, passes an out error handle, and keeps the
 * wrapper and any argument wrappers alive until the call returns; it then hands the error handle
 * to Interop.CheckError. Null argument wrappers are sent as zero handles, and returned handles are
 * wrapped through the result type's PrivateCreateFromHandle. The constructor is private, so
 * instances come only from native handles through the internal factory methods.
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
internal sealed class CoreWMSFeature : CoreWrapperBase, ICoreGeoElement
{
	#region private members

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMSFeature_computeCalloutLocation", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe IntPtr CoreRT_WMSFeature_computeCalloutLocation(IntPtr thisHandle, IntPtr tapLocation, IntPtr mapView, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMSFeature_destroy", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_WMSFeature_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMSFeature_getAttributes", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe IntPtr CoreRT_WMSFeature_getAttributes(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMSFeature_getGeometry", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe IntPtr CoreRT_WMSFeature_getGeometry(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMSFeature_setGeometry", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_WMSFeature_setGeometry(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

	/// <summary>
	/// Internal import whose attribute name parameter is marshalled as a UTF-8 string by the
	/// LPUTF8Str attribute.
	/// </summary>
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WMSFeature_getAttributeValue", ExactSpelling = true)]
	internal static extern unsafe IntPtr CoreRT_WMSFeature_getAttributeValue(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __attributeName_native, IntPtr* __outErrorHandle_native);

	/// <summary>
	/// Only wraps the handle; there is no public way to create a native feature from managed code.
	/// </summary>
	private CoreWMSFeature(IntPtr handle) : base(handle)
	{
	}

	/// <summary>
	/// Destroys the native feature using the caller's error slot and records the handle in the
	/// trace as destroyed.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSFeature_destroy", this.Handle);
		CoreRT_WMSFeature_destroy(this, errorInfoHandle);
		InteropTrace.Log.HandleDestroyed(callId, this.Handle);
	}

	/// <summary>
	/// Empty because this type registers no native callbacks.
	/// </summary>
	protected override void DisposeCallbacks()
	{
	}

	#region PrivateCreateFromHandle Methods

	/// <summary>
	/// A zero handle maps to null; any other handle gets a new wrapper on each call.
	/// </summary>
	internal new static CoreWMSFeature PrivateCreateFromHandle(IntPtr handle)
	{
		CoreWMSFeature ret = null;
		if (handle != IntPtr.Zero)
		{
			ret = new CoreWMSFeature(handle);
		}
		return ret;
	}

	/// <summary>
	/// Wraps even a zero handle, so callers must check for zero first.
	/// </summary>
	internal static CoreWMSFeature PrivateCreateFromHandleInternal_CoreWMSFeature(IntPtr handle)
	{
		return new CoreWMSFeature(handle);
	}

	#endregion PrivateCreateFromHandle Methods

	#endregion private members

	#region Public Properties
	// start portable method property Attributes
	public unsafe CoreDictionary Attributes
	{
		get
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSFeature_getAttributes", this.Handle);
			var ret = CoreWMSFeature.CoreRT_WMSFeature_getAttributes(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
			// The dictionary wrapper is created before the error check, from whatever handle
			// native code returned.
			var retWrapper = CoreDictionary.PrivateCreateFromHandle(ret);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, new GCHandle());
			return retWrapper;
		}
	}

	// end portable method property Attributes

	// start portable method property Geometry
	public unsafe CoreGeometry Geometry
	{
		get
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSFeature_getGeometry", this.Handle);
			var ret = CoreWMSFeature.CoreRT_WMSFeature_getGeometry(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
			// As with Attributes, the handle is wrapped before the error check runs.
			var retWrapper = CoreGeometry.PrivateCreateFromHandle(ret);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, new GCHandle());
			return retWrapper;
		}
		set
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSFeature_setGeometry", this.Handle);
			// A null geometry is sent as a zero handle, and KeepAlive on value below keeps the
			// geometry wrapper alive until native code has used its handle.
			CoreWMSFeature.CoreRT_WMSFeature_setGeometry(this, (value != null) ? value.Handle : IntPtr.Zero, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			GC.KeepAlive(value);
			Interop.CheckError(errorHandle, true, new GCHandle());
		}
	}

	// end portable method property Geometry
	#endregion Public Properties

	#region Public Methods

	// start portable method computeCalloutLocation
	public unsafe CorePoint ComputeCalloutLocation(CorePoint tapLocation, CoreMapView mapView)
	{
		IntPtr errorHandle;
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSFeature_computeCalloutLocation", this.Handle);
		// Either argument may be null and is then passed to native code as a zero handle.
		var ret = CoreWMSFeature.CoreRT_WMSFeature_computeCalloutLocation(this, (tapLocation != null) ? tapLocation.Handle : IntPtr.Zero, (mapView != null) ? mapView.Handle : IntPtr.Zero, &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
		var retWrapper = CorePoint.PrivateCreateFromHandle(ret);
		GC.KeepAlive(this);
		// The argument wrappers are kept alive along with this wrapper, because native code reads
		// their handles during the call.
		GC.KeepAlive(tapLocation);
		GC.KeepAlive(mapView);
		Interop.CheckError(errorHandle, true, new GCHandle());
		return retWrapper;
	}

	// end portable method computeCalloutLocation

	// start portable method getAttributeValue
	internal unsafe CoreElement GetAttributeValue(string attributeName)
	{
		IntPtr errorHandle;
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WMSFeature_getAttributeValue", this.Handle);
		// The name is passed through Interop.PassStringToCore and then marshalled to UTF-8 by the
		// import declaration.
		var ret = CoreWMSFeature.CoreRT_WMSFeature_getAttributeValue(this, Interop.PassStringToCore(attributeName), &errorHandle);
		InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
		// The returned handle is wrapped as a CoreElement through that type's own
		// PrivateCreateFromHandle.
		var retWrapper = CoreElement.PrivateCreateFromHandle(ret);
		GC.KeepAlive(this);
		Interop.CheckError(errorHandle, true, new GCHandle());
		return retWrapper;
	}

	// end portable method getAttributeValue

	#endregion Public Methods

}

}// RuntimeCoreNet.GeneratedWrappers
