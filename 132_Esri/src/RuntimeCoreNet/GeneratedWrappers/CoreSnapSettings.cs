/*
 * Wraps a native snap-settings object from RuntimeCoreNet200_8_2.dll in a managed CoreWrapperBase,
 * and exposes its switches, tolerance and source list as properties, plus two sync methods. Every
 * accessor runs the same sequence: open a trace record, call the native export with this wrapper's
 * handle and a local error slot, close the record, keep the wrapper reachable, then pass the error
 * slot to Interop.CheckError. Booleans cross the boundary as sbyte. Objects come either from the
 * public constructor, which has the library create a new instance, or from the static factories,
 * which wrap a handle obtained elsewhere.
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
internal sealed partial class CoreSnapSettings : CoreWrapperBase
{
	/// <summary>
	/// Each import binds one native export by name, and each takes an error-handle out pointer as
	/// its last parameter, which the managed side reads after the call.
	/// </summary>
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial nint CoreRT_SnapSettings_create(nint* outErrorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_SnapSettings_destroy(nint thisHandle, nint* outErrorHandle);

	/// <summary>
	/// The getters return sbyte, and the properties below turn any nonzero value into true.
	/// </summary>
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial sbyte CoreRT_SnapSettings_getIsEnabled(nint thisHandle, nint* outErrorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial sbyte CoreRT_SnapSettings_getIsFeatureSnappingEnabled(nint thisHandle, nint* outErrorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial sbyte CoreRT_SnapSettings_getIsGeometryGuidesEnabled(nint thisHandle, nint* outErrorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial sbyte CoreRT_SnapSettings_getIsHapticFeedbackEnabled(nint thisHandle, nint* outErrorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial sbyte CoreRT_SnapSettings_getIsSnapCandidateHintsEnabled(nint thisHandle, nint* outErrorHandle);

	/// <summary>
	/// Returns a raw handle, which SourceSettings wraps as a CoreArray.
	/// </summary>
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial nint CoreRT_SnapSettings_getSourceSettings(nint thisHandle, nint* outErrorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial double CoreRT_SnapSettings_getTolerance(nint thisHandle, nint* outErrorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_SnapSettings_setIsEnabled(nint thisHandle, sbyte value, nint* outErrorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_SnapSettings_setIsFeatureSnappingEnabled(nint thisHandle, sbyte value, nint* outErrorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_SnapSettings_setIsGeometryGuidesEnabled(nint thisHandle, sbyte value, nint* outErrorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_SnapSettings_setIsHapticFeedbackEnabled(nint thisHandle, sbyte value, nint* outErrorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_SnapSettings_setIsSnapCandidateHintsEnabled(nint thisHandle, sbyte value, nint* outErrorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_SnapSettings_setTolerance(nint thisHandle, double value, nint* outErrorHandle);

	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_SnapSettings_syncSourceSettings(nint thisHandle, nint* outErrorHandle);

	/// <summary>
	/// The rules argument is passed as a raw handle and the enabling behavior as the enum value
	/// itself.
	/// </summary>
	[LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial void CoreRT_SnapSettings_syncSourceSettingsUsingRulesSourceEnablingBehavior(nint thisHandle, nint rules, CoreSnapSourceEnablingBehavior snapSourceEnablingBehavior, nint* outErrorHandle);

	/// <summary>
	/// Only passes the handle to the base constructor without checking it, so zero is accepted; the
	/// public constructor relies on this to start out empty.
	/// </summary>
	private CoreSnapSettings(nint handle)
		: base(handle)
	{
	}

	/// <summary>
	/// Handle is read again after the native destroy call, so HandleDestroyed logs the same value
	/// that BeginNativeCall recorded for this call.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSettings_destroy", Handle);
		// `this` is passed where the import expects nint, so the wrapper's conversion to its
		// native handle supplies the pointer.
		CoreRT_SnapSettings_destroy(this, errorInfoHandle);
		InteropTrace.Log.HandleDestroyed(callId, Handle);
	}

	/// <summary>
	/// This wrapper registers no callbacks with the native object, so there is nothing to detach on
	/// disposal.
	/// </summary>
	protected override void DisposeCallbacks()
	{
	}

	/// <summary>
	/// Maps a zero handle to null and wraps any other value, so a zero returned from a native
	/// getter becomes a null reference rather than an empty wrapper.
	/// </summary>
	internal static CoreSnapSettings? PrivateCreateFromHandle(nint handle)
	{
		CoreSnapSettings? result = null;
		if (handle != IntPtr.Zero)
		{
			result = new CoreSnapSettings(handle);
		}

		return result;
	}

	/// <summary>
	/// Unlike PrivateCreateFromHandle, this wraps the handle unconditionally, so a zero handle
	/// yields a wrapper with no native object behind it.
	/// </summary>
	internal static CoreSnapSettings PrivateCreateFromHandleInternal_CoreSnapSettings(nint handle)
	{
		return new CoreSnapSettings(handle);
	}

	/// <summary>
	/// Chains to the private constructor with a zero handle so the base object is built before the
	/// native object exists, then installs the created handle.
	/// </summary>
	public unsafe CoreSnapSettings()
		: this(IntPtr.Zero)
	{
		nint outErrorHandle;
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSettings_create", IntPtr.Zero);
		var __result = CoreRT_SnapSettings_create(&outErrorHandle);
		// The trace receives the new handle as the call's result, so creation can be matched with
		// the later HandleDestroyed record.
		InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
		// The handle is stored even when the call reported an error, so the disposal below can
		// release whatever was returned.
		SetHandle(__result);
		// Disposal happens before the error slot reaches Interop.CheckError, so the half-built
		// object is released whatever that call then does.
		if (outErrorHandle != IntPtr.Zero)
		{
			base.Dispose();
		}

		Interop.CheckError(outErrorHandle);
	}

	public unsafe bool IsEnabled
	{
		get
		{
			nint outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSettings_getIsEnabled", Handle);
			// Any nonzero byte reads as true; only 0 reads as false.
			var __result = CoreRT_SnapSettings_getIsEnabled(this, &outErrorHandle) != 0;
			// Calls that return no handle log IntPtr.Zero as their result; only handle-returning
			// calls log the value they got back.
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			// Keeps the wrapper reachable until after the native call, so finalization cannot
			// destroy the handle while the library is still using it.
			GC.KeepAlive(this);
			// The error check runs only after the trace record is closed and the wrapper has been
			// kept alive, so the trace is complete before the check runs.
			Interop.CheckError(outErrorHandle);
			return __result;
		}

		set
		{
			nint outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSettings_setIsEnabled", Handle);
			// True is sent as 1 and false as 0.
			CoreRT_SnapSettings_setIsEnabled(this, (sbyte)(value ? 1 : 0), &outErrorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle);
		}
	}

	public unsafe bool IsFeatureSnappingEnabled
	{
		get
		{
			nint outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSettings_getIsFeatureSnappingEnabled", Handle);
			var __result = CoreRT_SnapSettings_getIsFeatureSnappingEnabled(this, &outErrorHandle) != 0;
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle);
			return __result;
		}

		set
		{
			nint outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSettings_setIsFeatureSnappingEnabled", Handle);
			CoreRT_SnapSettings_setIsFeatureSnappingEnabled(this, (sbyte)(value ? 1 : 0), &outErrorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle);
		}
	}

	public unsafe bool IsGeometryGuidesEnabled
	{
		get
		{
			nint outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSettings_getIsGeometryGuidesEnabled", Handle);
			var __result = CoreRT_SnapSettings_getIsGeometryGuidesEnabled(this, &outErrorHandle) != 0;
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle);
			return __result;
		}

		set
		{
			nint outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSettings_setIsGeometryGuidesEnabled", Handle);
			CoreRT_SnapSettings_setIsGeometryGuidesEnabled(this, (sbyte)(value ? 1 : 0), &outErrorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle);
		}
	}

	public unsafe bool IsHapticFeedbackEnabled
	{
		get
		{
			nint outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSettings_getIsHapticFeedbackEnabled", Handle);
			var __result = CoreRT_SnapSettings_getIsHapticFeedbackEnabled(this, &outErrorHandle) != 0;
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle);
			return __result;
		}

		set
		{
			nint outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSettings_setIsHapticFeedbackEnabled", Handle);
			CoreRT_SnapSettings_setIsHapticFeedbackEnabled(this, (sbyte)(value ? 1 : 0), &outErrorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle);
		}
	}

	/// <summary>
	/// This property is internal rather than public, but it is marshalled the same way as the
	/// public switches above.
	/// </summary>
	internal unsafe bool IsSnapCandidateHintsEnabled
	{
		get
		{
			nint outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSettings_getIsSnapCandidateHintsEnabled", Handle);
			var __result = CoreRT_SnapSettings_getIsSnapCandidateHintsEnabled(this, &outErrorHandle) != 0;
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle);
			return __result;
		}

		set
		{
			nint outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSettings_setIsSnapCandidateHintsEnabled", Handle);
			CoreRT_SnapSettings_setIsSnapCandidateHintsEnabled(this, (sbyte)(value ? 1 : 0), &outErrorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle);
		}
	}

	/// <summary>
	/// Getter only; each access makes a new native call and passes the returned handle to
	/// CoreArray.PrivateCreateFromHandle.
	/// </summary>
	public unsafe CoreArray SourceSettings
	{
		get
		{
			nint outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSettings_getSourceSettings", Handle);
			var __result = CoreRT_SnapSettings_getSourceSettings(this, &outErrorHandle);
			InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
			// The handle is wrapped before the error check, so the wrapper already exists by the
			// time Interop.CheckError sees any error.
			var __outResult = global::RuntimeCoreNet.GeneratedWrappers.CoreArray.PrivateCreateFromHandle(__result);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle);
			return __outResult;
		}
	}

	/// <summary>
	/// The double is passed through unchanged in both directions with no range check on the managed
	/// side, so any limits are left to the native setter.
	/// </summary>
	internal unsafe double Tolerance
	{
		get
		{
			nint outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSettings_getTolerance", Handle);
			var __result = CoreRT_SnapSettings_getTolerance(this, &outErrorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle);
			return __result;
		}

		set
		{
			nint outErrorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSettings_setTolerance", Handle);
			CoreRT_SnapSettings_setTolerance(this, value, &outErrorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle);
		}
	}

	/// <summary>
	/// Parameterless form; the native call takes only this object's handle.
	/// </summary>
	public unsafe void SyncSourceSettings()
	{
		nint outErrorHandle;
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSettings_syncSourceSettings", Handle);
		CoreRT_SnapSettings_syncSourceSettings(this, &outErrorHandle);
		InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
		GC.KeepAlive(this);
		Interop.CheckError(outErrorHandle);
	}

	/// <summary>
	/// Overload that also gives the library a rule set and an enabling behavior.
	/// </summary>
	public unsafe void SyncSourceSettings(CoreSnapRules rules, CoreSnapSourceEnablingBehavior snapSourceEnablingBehavior)
	{
		nint outErrorHandle;
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SnapSettings_syncSourceSettingsUsingRulesSourceEnablingBehavior", Handle);
		// `rules` is converted to its native handle in the same way as `this`.
		CoreRT_SnapSettings_syncSourceSettingsUsingRulesSourceEnablingBehavior(this, rules, snapSourceEnablingBehavior, &outErrorHandle);
		InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
		GC.KeepAlive(this);
		// Both wrappers are kept alive past the call, because either could otherwise be collected
		// while its handle is still in use.
		GC.KeepAlive(rules);
		Interop.CheckError(outErrorHandle);
	}
}
}
