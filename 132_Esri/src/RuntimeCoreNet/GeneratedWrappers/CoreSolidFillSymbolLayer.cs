/*
 * Wraps a native solid-fill symbol layer, a subtype of CoreFillSymbolLayer whose one added
 * property is its fill color. Two public constructors have the library create the layer, with or
 * without an initial color, and static factories wrap handles returned elsewhere. The color
 * crosses the boundary as a CoreColor handle in both directions.
 */
using global::System;
using global::System.Runtime.InteropServices;
using global::RuntimeCoreNet;
using global::System.Windows.Input;
using global::System.Globalization;
using global::System.Collections.Specialized;

namespace RuntimeCoreNet.GeneratedWrappers
{
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1508: Remove dead conditional expression", Justification = "Dead code intended.")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502: Avoid excessive complexity", Justification = "Complexity can arise from complex logic dto logic.")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505: Avoid unmaintainable code", Justification = "Dto logic.")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402: File may only contain a single type", Justification = "Generated wrapper.")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506: Avoid excessive class coupling", Justification = "Generated wrapper.")]
internal sealed partial class CoreSolidFillSymbolLayer : global::RuntimeCoreNet.GeneratedWrappers.CoreFillSymbolLayer
{
	/// <summary>
	/// There are two creation exports, one without arguments and one taking a color handle. No
	/// destroy export is declared in this class, so release goes through the members inherited from
	/// CoreFillSymbolLayer.
	/// </summary>
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial nint CoreRT_SolidFillSymbolLayer_create(nint* outErrorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial nint CoreRT_SolidFillSymbolLayer_createWithColor(nint color, nint* outErrorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial nint CoreRT_SolidFillSymbolLayer_getColor(nint thisHandle, nint* outErrorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_SolidFillSymbolLayer_setColor(nint thisHandle, nint value, nint* outErrorHandle);

	private CoreSolidFillSymbolLayer(nint handle)
		: base(handle)
	{
	}

	/// <summary>
	/// Returns null for a zero handle and a new wrapper otherwise.
	/// </summary>
	internal static CoreSolidFillSymbolLayer? PrivateCreateFromHandle(nint handle)
	{
		CoreSolidFillSymbolLayer? result = null;
		if (handle != IntPtr.Zero)
		{
			result = new CoreSolidFillSymbolLayer(handle);
		}

		return result;
	}

	/// <summary>
	/// Wraps the handle even when it is zero.
	/// </summary>
	internal static CoreSolidFillSymbolLayer PrivateCreateFromHandleInternal_CoreSolidFillSymbolLayer(nint handle)
	{
		return new CoreSolidFillSymbolLayer(handle);
	}

	/// <summary>
	/// Starts from a zero handle, then stores the created one; on error the wrapper is disposed
	/// before the error slot reaches Interop.CheckError.
	/// </summary>
	public unsafe CoreSolidFillSymbolLayer()
		: this(IntPtr.Zero)
	{
		nint outErrorHandle;
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SolidFillSymbolLayer_create", IntPtr.Zero);
		var __result = CoreRT_SolidFillSymbolLayer_create(&outErrorHandle);
		InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
		SetHandle(__result);
		if (outErrorHandle != IntPtr.Zero)
		{
			base.Dispose();
		}

		Interop.CheckError(outErrorHandle);
	}

	public unsafe CoreSolidFillSymbolLayer(CoreColor color)
		: this(IntPtr.Zero)
	{
		nint outErrorHandle;
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SolidFillSymbolLayer_createWithColor", IntPtr.Zero);
		// `color` is passed as its native handle.
		var __result = CoreRT_SolidFillSymbolLayer_createWithColor(color, &outErrorHandle);
		InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
		// Keeps the color wrapper reachable until the native create call has returned, so its
		// handle stays valid during the call.
		GC.KeepAlive(color);
		SetHandle(__result);
		if (outErrorHandle != IntPtr.Zero)
		{
			base.Dispose();
		}

		Interop.CheckError(outErrorHandle);
	}

	/// <summary>
	/// Each get makes a native call and wraps the returned handle through
	/// CoreColor.PrivateCreateFromHandle.
	/// </summary>
	public unsafe CoreColor Color
	{
		get
		{
			nint outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SolidFillSymbolLayer_getColor", Handle);
			var __result = CoreRT_SolidFillSymbolLayer_getColor(this, &outErrorHandle);
			InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
			var __outResult = global::RuntimeCoreNet.GeneratedWrappers.CoreColor.PrivateCreateFromHandle(__result);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle);
			return __outResult;
		}

		set
		{
			nint outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SolidFillSymbolLayer_setColor", Handle);
			// The new color is passed by handle, and both wrappers are kept alive below until the
			// call finishes.
			CoreRT_SolidFillSymbolLayer_setColor(this, value, &outErrorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			GC.KeepAlive(this);
			GC.KeepAlive(value);
			Interop.CheckError(outErrorHandle);
		}
	}
}
}
