#pragma warning disable 1591 // missing xmldoc
#pragma warning disable 114 // hides inherited member
#pragma warning disable 108 // hides inherited member
#pragma warning disable 162 // Unreachable code

#if WPF || DESKTOP || NETFX_CORE || NETCOREAPP

using System;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
#if WPF || DESKTOP
 using Esri.ArcGISRuntime.Desktop;
#endif
using System.Runtime.InteropServices;
using System.Windows;
namespace RuntimeCoreNet.GeneratedWrappers {
internal sealed partial class CoreSpatialReference : CoreWrapperBase, ICoreJSONSerializable {
	/// <summary>
	/// Creates a WKT based Geographic or Projected Spatial Reference.
	/// </summary>
	/// <returns>
	/// A wrapped SpatialReference pointer.
	/// </returns>
	/// <remarks>
	/// freeCall@CoreRT_SpatialReference_destroy
	/// </remarks>
	/// <param name="wkText">
	/// This should be a valid WKText.
	/// </param>
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_createFromWKText", ExactSpelling = true)]
    internal static extern unsafe IntPtr NativeCreateFromWKText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __wkText_native,[In] IntPtr *__outErrorHandle_native);
	/// <summary>
	/// Invokes a native function to create an object type from a JSON string.
	/// </summary>
	/// <returns>
	/// A wrapped SpatialReference pointer.
	/// </returns>
	/// <remarks>
	/// freeCall@CoreRT_SpatialReference_destroy
	/// </remarks>
	/// <param name="json">
	/// A JSON string.
	/// </param>
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_fromJSON", ExactSpelling = true)]
    internal static extern unsafe IntPtr NativeFromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __json_native,[In] IntPtr *__outErrorHandle_native);
	/// <summary>
	/// Determines if a WKText string is a valid WKText
	/// </summary>
	/// <returns>
	/// True if the WKText is valid, false otherwise.
	/// </returns>
	/// <param name="wkText">
	/// This should be a valid WKText.
	/// </param>
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_isValidWKT", ExactSpelling = true)]
    internal static extern unsafe SByte NativeIsValidWKT([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __wkText_native,[In] IntPtr *__outErrorHandle_native);
	protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle) {
		var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_destroy", Handle);
		CoreRT_SpatialReference_destroy(this, errorInfoHandle);
		RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, Handle);
	}

	/// <summary>
	/// Generated Ctor from Managed Handle.
	/// </summary>
	private CoreSpatialReference(IntPtr handle) : base(handle) {
	}
	protected override void DisposeCallbacks() {
	}

	/// <summary>
	/// Generated Static Managed Ctor from Managed Handle.
	/// </summary>
	/// <returns>
	/// returns null only if handle is null.
	/// </returns>
	internal static CoreSpatialReference PrivateCreateFromHandle(IntPtr handle) {
		CoreSpatialReference res =  null;
		if (handle != IntPtr.Zero) {
			res = new CoreSpatialReference(handle);
		}
		return res;
	}

	/// <summary>
	/// Generated Handle Ctor
	/// </summary>
	internal static CoreSpatialReference PrivateCreateFromHandleInternal_CoreSpatialReference(IntPtr handle) {
		var res = new CoreSpatialReference(handle);

		return res;
	}

	/// <summary>
	/// Creates a Geographic or Projected Spatial Reference.
	/// </summary>
	/// <returns>
	/// A wrapped SpatialReference pointer.
	/// </returns>
	/// <remarks>
	/// freeCall@CoreRT_SpatialReference_destroy
	/// </remarks>
	/// <param name="wkid">
	/// This should be a valid WKID. Use IsValidWKID to test for validity.
	/// </param>
	public unsafe CoreSpatialReference(System.Int32 wkid) : this(IntPtr.Zero) {
		IntPtr outErrorHandle;
		var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_create", IntPtr.Zero);
		var res = CoreRT_SpatialReference_create(wkid,  &outErrorHandle);
		RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res, outErrorHandle);
		SetHandle(res);
		// we might have gotten an error info - if so, we expect the call to have failed and thus no object to have been created - so we dispose the object we created before handling the error so we don't leak.
		if (outErrorHandle != IntPtr.Zero) {
			Dispose();
		}
		RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
	}

	/// <summary>
	/// Creates a WKT based Geographic or Projected Spatial Reference.
	/// </summary>
	/// <returns>
	/// A wrapped SpatialReference pointer.
	/// </returns>
	/// <remarks>
	/// freeCall@CoreRT_SpatialReference_destroy
	/// </remarks>
	/// <param name="wkText">
	/// This should be a valid WKText.
	/// </param>
	public unsafe CoreSpatialReference(System.String wkText) : this(IntPtr.Zero) {
		IntPtr outErrorHandle;
		var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_createFromWKText", IntPtr.Zero);
		var res = NativeCreateFromWKText(Interop.PassStringToCore(wkText), &outErrorHandle);
		RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res, outErrorHandle);
		SetHandle(res);
		// we might have gotten an error info - if so, we expect the call to have failed and thus no object to have been created - so we dispose the object we created before handling the error so we don't leak.
		if (outErrorHandle != IntPtr.Zero) {
			Dispose();
		}
		RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
	}

	/// <summary>
	/// Creates a Geographic or Projected Spatial Reference with a vertical WKID.
	/// This constructor should only be used in cases where the Vertical reference is unknown.
	/// </summary>
	/// <returns>
	/// A wrapped SpatialReference pointer.
	/// </returns>
	/// <remarks>
	/// This is unintuitive, but intentional. Unknown vertical SRs will not be used for On-the-fly reprojection and coordinate space transformation.
	/// freeCall@CoreRT_SpatialReference_destroy
	/// </remarks>
	/// <param name="wkid">
	/// This should be a valid WKID. Use IsValidWKID to test for validity.
	/// </param>
	/// <param name="verticalWkid">
	/// This should be a valid Vertical WKID. Use IsValidVerticalWKID to test for validity.
	/// </param>
	public unsafe CoreSpatialReference(System.Int32 wkid, System.Int32 verticalWkid) : this(IntPtr.Zero) {
		IntPtr outErrorHandle;
		var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_createVerticalWKID", IntPtr.Zero);
		var res = CoreRT_SpatialReference_createVerticalWKID(wkid, verticalWkid, &outErrorHandle);
		RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res, outErrorHandle);
		SetHandle(res);
		// we might have gotten an error info - if so, we expect the call to have failed and thus no object to have been created - so we dispose the object we created before handling the error so we don't leak.
		if (outErrorHandle != IntPtr.Zero) {
			Dispose();
		}
		RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
	}

	public unsafe System.Int32 WKID {
		get {
			IntPtr outErrorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getWKID", Handle);
			var res =  CoreRT_SpatialReference_getWKID( this, &outErrorHandle);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			System.GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
			return res;
		}
	}

	public unsafe System.String WKText {
		get {
			IntPtr outErrorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getWKText", Handle);
			var res =  Interop.ConvertString(CoreRT_SpatialReference_getWKText( this, &outErrorHandle));
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			System.GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
			return res;
		}
	}

	public unsafe CoreSpatialReference BaseGeographic {
		get {
			IntPtr outErrorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getBaseGeographic", Handle);
			var res = CoreRT_SpatialReference_getBaseGeographic( this, &outErrorHandle);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res, outErrorHandle);
			CoreSpatialReference __result0 = CoreSpatialReference.PrivateCreateFromHandle(res);
			System.GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
			return __result0;
		}
	}

	/// <summary>
	/// Only for internal usage, use the projected property instead of the extent in this object.
	/// </summary>
	[Obsolete("100.1.0 This function was not intended to be publicly exposed.")]
	internal unsafe CoreEnvelope Extent {
		get {
			IntPtr outErrorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getExtent", Handle);
			var res = CoreRT_SpatialReference_getExtent( this, &outErrorHandle);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res, outErrorHandle);
			CoreEnvelope __result0 = CoreEnvelope.PrivateCreateFromHandle(res);
			System.GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
			return __result0;
		}
	}

	public unsafe System.Boolean HasVertical {
		get {
			IntPtr outErrorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getHasVertical", Handle);
			var res =  CoreRT_SpatialReference_getHasVertical( this, &outErrorHandle) != 0;
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			System.GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
			return res;
		}
	}

	public unsafe System.Boolean IsGeographic {
		get {
			IntPtr outErrorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getIsGeographic", Handle);
			var res =  CoreRT_SpatialReference_getIsGeographic( this, &outErrorHandle) != 0;
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			System.GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
			return res;
		}
	}

	public unsafe System.Boolean IsPannable {
		get {
			IntPtr outErrorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getIsPannable", Handle);
			var res =  CoreRT_SpatialReference_getIsPannable( this, &outErrorHandle) != 0;
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			System.GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
			return res;
		}
	}

	public unsafe System.Boolean IsProjected {
		get {
			IntPtr outErrorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getIsProjected", Handle);
			var res =  CoreRT_SpatialReference_getIsProjected( this, &outErrorHandle) != 0;
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			System.GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
			return res;
		}
	}

	public unsafe System.Double Resolution {
		get {
			IntPtr outErrorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getResolution", Handle);
			var res =  CoreRT_SpatialReference_getResolution( this, &outErrorHandle);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			System.GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
			return res;
		}
	}

	public unsafe System.Double Tolerance {
		get {
			IntPtr outErrorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getTolerance", Handle);
			var res =  CoreRT_SpatialReference_getTolerance( this, &outErrorHandle);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			System.GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
			return res;
		}
	}

	public unsafe CoreUnit Unit {
		get {
			IntPtr outErrorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getUnit", Handle);
			var res = CoreRT_SpatialReference_getUnit( this, &outErrorHandle);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res, outErrorHandle);
			CoreUnit __result0 = CoreUnit.PrivateCreateFromHandle(res);
			System.GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
			return __result0;
		}
	}

	[Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
	public unsafe CoreDictionary UnknownJSON {
		get {
			IntPtr outErrorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getUnknownJSON", Handle);
			var res = CoreRT_SpatialReference_getUnknownJSON( this, &outErrorHandle);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res, outErrorHandle);
			CoreDictionary __result0 = CoreDictionary.PrivateCreateFromHandle(res);
			System.GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
			return __result0;
		}
	}

	[Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
	public unsafe CoreDictionary UnsupportedJSON {
		get {
			IntPtr outErrorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getUnsupportedJSON", Handle);
			var res = CoreRT_SpatialReference_getUnsupportedJSON( this, &outErrorHandle);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res, outErrorHandle);
			CoreDictionary __result0 = CoreDictionary.PrivateCreateFromHandle(res);
			System.GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
			return __result0;
		}
	}

	public unsafe System.Double VerticalResolution {
		get {
			IntPtr outErrorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getVerticalResolution", Handle);
			var res =  CoreRT_SpatialReference_getVerticalResolution( this, &outErrorHandle);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			System.GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
			return res;
		}
	}

	public unsafe System.Double VerticalTolerance {
		get {
			IntPtr outErrorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getVerticalTolerance", Handle);
			var res =  CoreRT_SpatialReference_getVerticalTolerance( this, &outErrorHandle);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			System.GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
			return res;
		}
	}

	public unsafe CoreLinearUnit VerticalUnit {
		get {
			IntPtr outErrorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getVerticalUnit", Handle);
			var res = CoreRT_SpatialReference_getVerticalUnit( this, &outErrorHandle);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res, outErrorHandle);
			CoreLinearUnit __result0 = CoreLinearUnit.PrivateCreateFromHandle(res);
			System.GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
			return __result0;
		}
	}

	public unsafe System.Int32 VerticalWKID {
		get {
			IntPtr outErrorHandle;
			var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getVerticalWKID", Handle);
			var res =  CoreRT_SpatialReference_getVerticalWKID( this, &outErrorHandle);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			System.GC.KeepAlive(this);
			RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
			return res;
		}
	}

	public static unsafe CoreSpatialReference FromJSON(System.String json) {
		IntPtr outErrorHandle;
		var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_fromJSON", IntPtr.Zero);
		var res = NativeFromJSON(Interop.PassStringToCore(json), &outErrorHandle);
		RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, res, outErrorHandle);
		CoreSpatialReference __result0 = CoreSpatialReference.PrivateCreateFromHandle(res);
		RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
		return __result0;
	}

	/// <summary>
	/// Returns the convergence angle.  This is the angle between grid north and true north at a point.
	/// </summary>
	/// <returns>
	/// The convergence angle in radians.
	/// </returns>
	/// <param name="point">
	/// The point for which to evaluate the converge angle.
	/// </param>
	public unsafe System.Double GetConvergenceAngle(CorePoint point) {
		IntPtr outErrorHandle;
		var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getConvergenceAngle", Handle);
		var res =  CoreRT_SpatialReference_getConvergenceAngle( this, point, &outErrorHandle);
		RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
		System.GC.KeepAlive(this);
		System.GC.KeepAlive(point);
		RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
		return res;
	}

	public unsafe System.Int64 GetHash() {
		IntPtr outErrorHandle;
		var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_getHash", Handle);
		var res =  CoreRT_SpatialReference_getHash(this, &outErrorHandle);
		RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
		System.GC.KeepAlive(this);
		RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
		return res;
	}

	/// <summary>
	/// Compares two Spatial References to see if they are the same
	/// </summary>
	/// <returns>
	/// True if both SpatialReferences are equal
	/// </returns>
	/// <param name="right">
	/// The right SpatialReference for comparison
	/// </param>
	public unsafe System.Boolean IsEqual(CoreSpatialReference right) {
		IntPtr outErrorHandle;
		var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_isEqual", Handle);
		var res =  CoreRT_SpatialReference_isEqual(this, right, &outErrorHandle) != 0;
		RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
		System.GC.KeepAlive(this);
		System.GC.KeepAlive(right);
		RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
		return res;
	}

	/// <summary>
	/// Determines if a WKID is a vertical WKID.
	/// </summary>
	/// <returns>
	/// True if the WKID is a Vertical WKID, false otherwise.
	/// </returns>
	/// <param name="wkid">
	/// The WKID in question.
	/// </param>
	public static unsafe System.Boolean IsValidVerticalWKID(System.Int32 wkid) {
		IntPtr outErrorHandle;
		var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_isValidVerticalWKID", IntPtr.Zero);
		var res =  CoreRT_SpatialReference_isValidVerticalWKID(wkid, &outErrorHandle) != 0;
		RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
		RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
		return res;
	}

	/// <summary>
	/// Determines if a WKID is valid.
	/// </summary>
	/// <returns>
	/// True if the WKID is valid, false otherwise.
	/// </returns>
	/// <param name="wkid">
	/// The WKID in question.
	/// </param>
	public static unsafe System.Boolean IsValidWKID(System.Int32 wkid) {
		IntPtr outErrorHandle;
		var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_isValidWKID", IntPtr.Zero);
		var res =  CoreRT_SpatialReference_isValidWKID(wkid, &outErrorHandle) != 0;
		RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
		RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
		return res;
	}

	/// <summary>
	/// Determines if a WKText string is a valid WKText
	/// </summary>
	/// <returns>
	/// True if the WKText is valid, false otherwise.
	/// </returns>
	/// <param name="wkText">
	/// This should be a valid WKText.
	/// </param>
	public static unsafe System.Boolean IsValidWKT(System.String wkText) {
		IntPtr outErrorHandle;
		var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_isValidWKT", IntPtr.Zero);
		var res =  NativeIsValidWKT(Interop.PassStringToCore(wkText), &outErrorHandle) != 0;
		RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
		RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
		return res;
	}

	public unsafe System.String ToJSON() {
		IntPtr outErrorHandle;
		var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReference_toJSON", Handle);
		var res =  Interop.ConvertString(CoreRT_SpatialReference_toJSON(this, &outErrorHandle));
		RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
		System.GC.KeepAlive(this);
		RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle);
		return res;
	}

	/// <summary>
	/// Creates a Geographic or Projected Spatial Reference.
	/// </summary>
	/// <returns>
	/// A wrapped SpatialReference pointer.
	/// </returns>
	/// <remarks>
	/// freeCall@CoreRT_SpatialReference_destroy
	/// </remarks>
	/// <param name="wkid">
	/// This should be a valid WKID. Use IsValidWKID to test for validity.
	/// </param>
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_create", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe IntPtr CoreRT_SpatialReference_create(System.Int32 wkid,  IntPtr *  outErrorHandle);

	/// <summary>
	/// Creates a Geographic or Projected Spatial Reference with a vertical WKID.
	/// This constructor should only be used in cases where the Vertical reference is unknown.
	/// </summary>
	/// <returns>
	/// A wrapped SpatialReference pointer.
	/// </returns>
	/// <remarks>
	/// This is unintuitive, but intentional. Unknown vertical SRs will not be used for On-the-fly reprojection and coordinate space transformation.
	/// freeCall@CoreRT_SpatialReference_destroy
	/// </remarks>
	/// <param name="wkid">
	/// This should be a valid WKID. Use IsValidWKID to test for validity.
	/// </param>
	/// <param name="verticalWkid">
	/// This should be a valid Vertical WKID. Use IsValidVerticalWKID to test for validity.
	/// </param>
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_createVerticalWKID", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe IntPtr CoreRT_SpatialReference_createVerticalWKID(System.Int32 wkid, System.Int32 verticalWkid,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_destroy", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_SpatialReference_destroy(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getWKID", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe System.Int32 CoreRT_SpatialReference_getWKID(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getWKText", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe CoreInteropString CoreRT_SpatialReference_getWKText(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getBaseGeographic", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe IntPtr CoreRT_SpatialReference_getBaseGeographic(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getConvergenceAngle", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe System.Double CoreRT_SpatialReference_getConvergenceAngle(IntPtr thisHandle, IntPtr point,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getExtent", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	[Obsolete("100.1.0 This function was not intended to be publicly exposed.")]
	private static extern unsafe IntPtr CoreRT_SpatialReference_getExtent(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getHasVertical", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe System.SByte CoreRT_SpatialReference_getHasVertical(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getHash", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe System.Int64 CoreRT_SpatialReference_getHash(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getIsGeographic", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe System.SByte CoreRT_SpatialReference_getIsGeographic(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getIsPannable", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe System.SByte CoreRT_SpatialReference_getIsPannable(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getIsProjected", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe System.SByte CoreRT_SpatialReference_getIsProjected(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getResolution", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe System.Double CoreRT_SpatialReference_getResolution(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getTolerance", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe System.Double CoreRT_SpatialReference_getTolerance(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getUnit", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe IntPtr CoreRT_SpatialReference_getUnit(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getUnknownJSON", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	[Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
	private static extern unsafe IntPtr CoreRT_SpatialReference_getUnknownJSON(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getUnsupportedJSON", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	[Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
	private static extern unsafe IntPtr CoreRT_SpatialReference_getUnsupportedJSON(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getVerticalResolution", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe System.Double CoreRT_SpatialReference_getVerticalResolution(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getVerticalTolerance", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe System.Double CoreRT_SpatialReference_getVerticalTolerance(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getVerticalUnit", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe IntPtr CoreRT_SpatialReference_getVerticalUnit(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_getVerticalWKID", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe System.Int32 CoreRT_SpatialReference_getVerticalWKID(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_isEqual", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe System.SByte CoreRT_SpatialReference_isEqual(IntPtr thisHandle, IntPtr right,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_isValidVerticalWKID", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe System.SByte CoreRT_SpatialReference_isValidVerticalWKID(System.Int32 wkid,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_isValidWKID", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe System.SByte CoreRT_SpatialReference_isValidWKID(System.Int32 wkid,  IntPtr *  outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReference_toJSON", ExactSpelling = true)]
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe CoreInteropString CoreRT_SpatialReference_toJSON(IntPtr thisHandle,  IntPtr *  outErrorHandle);

	static CoreSpatialReference() {
		Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
	}
}
}

#endif
