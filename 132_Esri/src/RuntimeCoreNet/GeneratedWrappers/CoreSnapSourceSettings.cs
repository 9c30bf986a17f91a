/*
 * Wraps a native snap-source-settings object behind a managed handle. It gives read access to the
 * object's source element, rule behavior and child settings list, and read-write access to its
 * enabled flag. Each accessor follows the same sequence: begin a trace record, call the export
 * with the wrapper's handle and a local error slot, end the record, keep the wrapper reachable,
 * then pass the slot to Interop.CheckError. The class has no public constructor, so instances come
 * only from the static factories, which wrap handles returned by native calls.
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
internal sealed partial class CoreSnapSourceSettings : CoreWrapperBase
{
	/// <summary>
	/// The destroy export writes into the error slot supplied by its caller, while every other
	/// accessor here passes a local slot.
	/// </summary>
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_SnapSourceSettings_destroy(nint thisHandle, nint* errorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial nint CoreRT_SnapSourceSettings_getChildSourceSettings(nint thisHandle, nint* errorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial sbyte CoreRT_SnapSourceSettings_getIsEnabled(nint thisHandle, nint* errorHandle);

	/// <summary>
	/// The native call returns the enum value directly, so no handle wrapping is involved.
	/// </summary>
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial CoreSnapRuleBehavior CoreRT_SnapSourceSettings_getRuleBehavior(nint thisHandle, nint* errorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial nint CoreRT_SnapSourceSettings_getSource(nint thisHandle, nint* errorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_SnapSourceSettings_setIsEnabled(nint thisHandle, sbyte value, nint* errorHandle);

	/// <summary>
	/// This constructor is private, so construction goes through the two static factories below.
	/// </summary>
	private CoreSnapSourceSettings(nint handle)
		: base(handle)
	{
	}

	/// <summary>
	/// Handle is read again after the destroy call, so HandleDestroyed logs the same value that
	/// BeginNativeCall recorded.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSourceSettings_destroy", Handle);
		CoreRT_SnapSourceSettings_destroy(this, errorInfoHandle);
		InteropTrace.Log.HandleDestroyed(callId, Handle);
	}

	protected override void DisposeCallbacks()
	{
	}

	/// <summary>
	/// Returns null for a zero handle and a new wrapper for any other value.
	/// </summary>
	internal static CoreSnapSourceSettings? PrivateCreateFromHandle(nint handle)
	{
		CoreSnapSourceSettings? result = null;
		if (handle != IntPtr.Zero)
		{
			result = new CoreSnapSourceSettings(handle);
		}

		return result;
	}

	/// <summary>
	/// Wraps even a zero handle, unlike PrivateCreateFromHandle.
	/// </summary>
	internal static CoreSnapSourceSettings PrivateCreateFromHandleInternal_CoreSnapSourceSettings(nint handle)
	{
		return new CoreSnapSourceSettings(handle);
	}

	/// <summary>
	/// Declared nullable; the returned handle goes through CoreArray.PrivateCreateFromHandle before
	/// the error check.
	/// </summary>
	public unsafe CoreArray? ChildSourceSettings
	{
		get
		{
			nint errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSourceSettings_getChildSourceSettings", Handle);
			var __result = CoreRT_SnapSourceSettings_getChildSourceSettings(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
			var __outResult = global::RuntimeCoreNet.GeneratedWrappers.CoreArray.PrivateCreateFromHandle(__result);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
			return __outResult;
		}
	}

	public unsafe bool IsEnabled
	{
		get
		{
			nint errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSourceSettings_getIsEnabled", Handle);
			// A nonzero byte means enabled; the setter sends 1 or 0.
			var __result = CoreRT_SnapSourceSettings_getIsEnabled(this, &errorHandle) != 0;
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
			return __result;
		}

		set
		{
			nint errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSourceSettings_setIsEnabled", Handle);
			CoreRT_SnapSourceSettings_setIsEnabled(this, (sbyte)(value ? 1 : 0), &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
		}
	}

	/// <summary>
	/// Read-only, because there is no matching setter import for the rule behavior.
	/// </summary>
	public unsafe CoreSnapRuleBehavior RuleBehavior
	{
		get
		{
			nint errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSourceSettings_getRuleBehavior", Handle);
			var __result = CoreRT_SnapSourceSettings_getRuleBehavior(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
			return __result;
		}
	}

	/// <summary>
	/// Declared nullable; the raw handle is passed to CoreElement.PrivateCreateFromHandle.
	/// </summary>
	public unsafe CoreElement? Source
	{
		get
		{
			nint errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSourceSettings_getSource", Handle);
			var __result = CoreRT_SnapSourceSettings_getSource(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
			// Wrapping happens before GC.KeepAlive and the error check, so the element wrapper is
			// built from whatever handle the call returned.
			var __outResult = global::RuntimeCoreNet.GeneratedWrappers.CoreElement.PrivateCreateFromHandle(__result);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
			return __outResult;
		}
	}
}
}
