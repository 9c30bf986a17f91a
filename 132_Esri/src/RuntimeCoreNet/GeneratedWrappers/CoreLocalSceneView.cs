/*
 * Wraps a native local scene view in a managed object, forwarding each property, lifecycle,
 * drawing, interaction and camera call to an exported native function. Most wrapper calls share
 * one shape: open a trace entry, call native code with this view's handle and an error slot, close
 * the trace, wrap any returned handle, keep the involved managed objects alive past the call, then
 * hand the error to Interop.CheckError. Native events reach three static unmanaged-callable
 * methods, which recover this view from the registered target handle and forward to weakly held
 * listeners. Async camera moves pin the view until their CoreTask completes.
 */
#nullable enable
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.UI;

namespace RuntimeCoreNet.GeneratedWrappers
{
	internal sealed partial class CoreLocalSceneView : CoreGeoView
	{
		/// <summary>
		/// Listener for elevation source view state changes, held weakly so registering it does not
		/// keep it alive; once it is collected, the native event is dropped and the argument
		/// wrappers built for it are disposed.
		/// </summary>
		private WeakReference<ICoreCallback_LocalSceneView_ElevationSourceViewStateChanged>? _weakElevationSourceViewStateChangedCallback;
		/// <summary>
		/// Listener for render status changes, held weakly; when it is gone or unset, the incoming
		/// status is traced and ignored.
		/// </summary>
		private WeakReference<ICoreCallback_LocalSceneView_RenderStatusChanged>? _weakRenderStatusChangedCallback;
		/// <summary>
		/// Listener fed by OnPrivateLocalSceneView_ViewStateChanged; it is set and cleared only by
		/// SetViewStateChangedCallback.
		/// </summary>
		private WeakReference<ICoreCallback_LocalSceneView_StateChanged>? _weakViewStateChangedCallback;

		/// <summary>
		/// Every native entry point here ends with an IntPtr* slot that native code fills with an
		/// error handle, and all but create take the view handle first; ExactSpelling stops the
		/// runtime from probing for name variants of each entry point.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_activate", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_activate(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// Builds the native view from a pixel width, height and screen scale, returning its handle
		/// and reporting failure through the error slot.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_create", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LocalSceneView_create(int width, int height, float screenScale, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_disablePerformanceMetrics", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_disablePerformanceMetrics(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_draw", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_draw(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_enablePerformanceMetrics", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_enablePerformanceMetrics(IntPtr thisHandle, CoreCoordinate2D coordinate, float opacity, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_getCurrentViewpointCamera", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LocalSceneView_getCurrentViewpointCamera(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_getElevationSourceViewState", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LocalSceneView_getElevationSourceViewState(IntPtr thisHandle, IntPtr elevationSource, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_getEnvironment", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LocalSceneView_getEnvironment(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_getIsActive", ExactSpelling = true)]
		private static extern unsafe sbyte CoreRT_LocalSceneView_getIsActive(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_getScene", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LocalSceneView_getScene(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_getViewState", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LocalSceneView_getViewState(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_interactionActivateFlick", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_interactionActivateFlick(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_interactionCancelFlick", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_interactionCancelFlick(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_interactionSetOrigin", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_interactionSetOrigin(IntPtr thisHandle, CoreCoordinate2D coordinate, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_interactionUpdateHeadingAndPitch", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_interactionUpdateHeadingAndPitch(IntPtr thisHandle, double headingDeltaDegrees, double pitchDeltaDegrees, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_interactionUpdatePanOrigin", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_interactionUpdatePanOrigin(IntPtr thisHandle, double screenXDelta, double screenYDelta, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_interactionUpdateRotateAroundOrigin", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_interactionUpdateRotateAroundOrigin(IntPtr thisHandle, double headingDeltaDegrees, double pitchDeltaDegrees, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_interactionUpdateZoomToOrigin", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_interactionUpdateZoomToOrigin(IntPtr thisHandle, double factor, IntPtr* outErrorHandle);

		/// <summary>
		/// The callback setters take an unmanaged cdecl function pointer plus an opaque target
		/// handle; the callback methods below treat their first argument as that same target
		/// handle, converting it back with GCHandle.FromIntPtr.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_setElevationSourceViewStateChangedCallback", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_setElevationSourceViewStateChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_setEnvironment", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_setEnvironment(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_setRenderStatusChangedCallback", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_setRenderStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreRenderStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_setScene", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_setScene(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_setViewStateChangedCallback", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_setViewStateChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_setViewpointCamera", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_setViewpointCamera(IntPtr thisHandle, IntPtr camera, IntPtr* outErrorHandle);

		/// <summary>
		/// The async entry points return a native task handle instead of void; the wrappers turn it
		/// into a CoreTask and tie this view's lifetime to that task.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_setViewpointCameraAsync", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LocalSceneView_setViewpointCameraAsync(IntPtr thisHandle, IntPtr camera, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_setViewpointCameraWithDurationAsync", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LocalSceneView_setViewpointCameraWithDurationAsync(IntPtr thisHandle, IntPtr camera, float duration, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_setViewpointWithDurationAndCurveAsync", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_LocalSceneView_setViewpointWithDurationAndCurveAsync(IntPtr thisHandle, IntPtr viewpoint, float durationSeconds, CoreAnimationCurve curve, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_suspend", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_suspend(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_suspendAndReleaseResources", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_suspendAndReleaseResources(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalSceneView_updateDevice", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocalSceneView_updateDevice(IntPtr thisHandle, IntPtr device, IntPtr* outErrorHandle);

		/// <summary>
		/// Wraps an existing handle without any native call; the factory methods use it, and the
		/// creating constructor passes IntPtr.Zero and installs the real handle afterwards.
		/// </summary>
		private CoreLocalSceneView(IntPtr handle) : base(handle)
		{
		}

		/// <summary>
		/// Unregisters all three native callbacks before base cleanup so native code stops
		/// receiving a target for this wrapper; each Set call with null also drops the matching
		/// weak listener.
		/// </summary>
		protected override void DisposeCallbacks()
		{
			SetElevationSourceViewStateChangedCallback(null);
			SetRenderStatusChangedCallback(null);
			SetViewStateChangedCallback(null);
			base.DisposeCallbacks();
		}

		/// <summary>
		/// A zero handle gives null, so a native getter that reports no object yields null instead
		/// of an empty wrapper; any other handle gets a new wrapper, so two calls with the same
		/// handle produce two distinct objects.
		/// </summary>
		internal static CoreLocalSceneView? PrivateCreateFromHandle(IntPtr handle)
		{
			CoreLocalSceneView? result = null;
			if (handle != IntPtr.Zero)
			{
				result = new CoreLocalSceneView(handle);
			}
			return result;
		}

		/// <summary>
		/// Skips the zero check made by PrivateCreateFromHandle, so the caller must supply a
		/// nonzero handle or receive a wrapper with no native object behind it.
		/// </summary>
		internal static CoreLocalSceneView PrivateCreateFromHandleInternal_CoreLocalSceneView(IntPtr handle)
		{
			return new CoreLocalSceneView(handle);
		}

		/// <summary>
		/// Chains to the handle constructor with IntPtr.Zero, then creates the native view and
		/// installs whatever handle came back. On error the wrapper is disposed before
		/// Interop.CheckError sees the error, so a partly created native object is released first;
		/// the trace records a zero owner handle because no view existed when the call began.
		/// </summary>
		internal unsafe CoreLocalSceneView(int width, int height, float screenScale) : this(IntPtr.Zero)
		{
			IntPtr handle;
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_create", IntPtr.Zero);
			handle = CoreRT_LocalSceneView_create(width, height, screenScale, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
			SetHandle(handle);
			if (errorHandle != IntPtr.Zero)
			{
				Dispose();
			}
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}

		/// <summary>
		/// The getter wraps the returned handle, giving a fresh CoreSceneEnvironment wrapper on
		/// each read; the setter forwards the environment's handle and keeps both objects alive
		/// until native code has returned.
		/// </summary>
		public unsafe CoreSceneEnvironment? Environment
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_getEnvironment", Handle);
				IntPtr resultHandle = CoreRT_LocalSceneView_getEnvironment((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
				CoreSceneEnvironment? result = CoreSceneEnvironment.PrivateCreateFromHandle(resultHandle);
				// GC.KeepAlive keeps the wrapper reachable until the native call that used its
				// handle is done; it comes after the result is wrapped and before the error check,
				// the same order used throughout.
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true, default(GCHandle));
				return result;
			}
			set
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_setEnvironment", Handle);
				CoreRT_LocalSceneView_setEnvironment((IntPtr)this, (IntPtr)value!, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				GC.KeepAlive(this);
				GC.KeepAlive(value);
				Interop.CheckError(errorHandle, true, default(GCHandle));
			}
		}

		/// <summary>
		/// Native code returns an sbyte and any nonzero value maps to true, so 1 and -1 both read
		/// as active and only 0 reads as inactive.
		/// </summary>
		internal unsafe bool IsActive
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_getIsActive", Handle);
				bool result = CoreRT_LocalSceneView_getIsActive((IntPtr)this, &errorHandle) != 0;
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true, default(GCHandle));
				return result;
			}
		}

		/// <summary>
		/// Each get builds a new CoreScene wrapper from the native handle; set forwards the scene's
		/// handle and keeps that scene alive across the call.
		/// </summary>
		public unsafe CoreScene? Scene
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_getScene", Handle);
				IntPtr resultHandle = CoreRT_LocalSceneView_getScene((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
				CoreScene? result = CoreScene.PrivateCreateFromHandle(resultHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true, default(GCHandle));
				return result;
			}
			set
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_setScene", Handle);
				CoreRT_LocalSceneView_setScene((IntPtr)this, (IntPtr)value!, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				GC.KeepAlive(this);
				GC.KeepAlive(value);
				Interop.CheckError(errorHandle, true, default(GCHandle));
			}
		}

		/// <summary>
		/// Read-only here; view state changes are also pushed through the view state callback,
		/// whose handler wraps its handle with the same
		/// CoreGeoViewViewState.PrivateCreateFromHandle.
		/// </summary>
		public unsafe CoreGeoViewViewState? ViewState
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_getViewState", Handle);
				IntPtr resultHandle = CoreRT_LocalSceneView_getViewState((IntPtr)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
				CoreGeoViewViewState? result = CoreGeoViewViewState.PrivateCreateFromHandle(resultHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true, default(GCHandle));
				return result;
			}
		}

		/// <summary>
		/// Can be invoked only from native code through a function pointer. It turns the target
		/// handle back into this view and wraps both native handles first, then either passes the
		/// wrappers to the listener, which then owns them, or disposes them when there is no view
		/// or the listener is gone.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivateLocalSceneView_ElevationSourceViewStateChanged(System.IntPtr targetHandle, System.IntPtr elevationSource, System.IntPtr elevationSourceViewState)
		{
			// The as cast yields null when the handle's target is unset or not a
			// CoreLocalSceneView, and the checks below treat that the same as having no listener.
			var target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreLocalSceneView;
			var elevationSourceManaged = CoreElevationSource.PrivateCreateFromHandle(elevationSource);
			var elevationSourceViewStateManaged = CoreElevationSourceViewState.PrivateCreateFromHandle(elevationSourceViewState);

			long callId = InteropTrace.Log.BeginCallback("LocalSceneView_elevationSourceViewStateChanged", target?.Handle ?? IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, "CoreElevationSource", elevationSource);
			InteropTrace.Log.HandleReceived(callId, "CoreElevationSourceViewState", elevationSourceViewState);

			ICoreCallback_LocalSceneView_ElevationSourceViewStateChanged? value;
			// TryGetTarget returns false once the listener is collected; comparing the nullable
			// result with true also covers a field that was never set.
			if (target != null && target._weakElevationSourceViewStateChangedCallback?.TryGetTarget(out value) == true)
			{
				value.ElevationSourceViewStateChanged(elevationSourceManaged, elevationSourceViewStateManaged);
			}
			else
			{
				// Without a listener nothing else holds these two wrappers, so they are disposed
				// here rather than left behind.
				elevationSourceManaged?.Dispose();
				elevationSourceViewStateManaged?.Dispose();
			}
			// Keeps the view reachable until the listener call and trace have finished.
			System.GC.KeepAlive(target);
			InteropTrace.Log.EndCallback(callId);
		}

		/// <summary>
		/// Render status arrives by value as an enum, so there is no wrapper to create or dispose;
		/// with no live listener the event is only traced.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivateLocalSceneView_RenderStatusChanged(System.IntPtr targetHandle, CoreRenderStatus status)
		{
			var target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreLocalSceneView;
			var statusManaged = status;

			long callId = InteropTrace.Log.BeginCallback("LocalSceneView_renderStatusChanged", target?.Handle ?? IntPtr.Zero);

			ICoreCallback_LocalSceneView_RenderStatusChanged? value;
			if (target != null && target._weakRenderStatusChangedCallback?.TryGetTarget(out value) == true)
			{
				value.RenderStatusChanged(statusManaged);
			}
			System.GC.KeepAlive(target);
			InteropTrace.Log.EndCallback(callId);
		}

		/// <summary>
		/// Follows the same flow as the elevation callback with a single view state argument, which
		/// the listener owns once it receives it and which is disposed otherwise.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivateLocalSceneView_ViewStateChanged(System.IntPtr targetHandle, System.IntPtr viewState)
		{
			var target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreLocalSceneView;
			var viewStateManaged = CoreGeoViewViewState.PrivateCreateFromHandle(viewState);

			long callId = InteropTrace.Log.BeginCallback("LocalSceneView_stateChanged", target?.Handle ?? IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, "CoreGeoViewViewState", viewState);

			ICoreCallback_LocalSceneView_StateChanged? value;
			if (target != null && target._weakViewStateChangedCallback?.TryGetTarget(out value) == true)
			{
				value.StateChanged(viewStateManaged);
			}
			else
			{
				viewStateManaged?.Dispose();
			}
			System.GC.KeepAlive(target);
			InteropTrace.Log.EndCallback(callId);
		}

		/// <summary>
		/// Activate, Suspend and SuspendAndReleaseResources are plain forwards to native lifecycle
		/// calls, and IsActive reads the state native code holds.
		/// </summary>
		internal unsafe void Activate()
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_activate", Handle);
			CoreRT_LocalSceneView_activate((IntPtr)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}

		internal unsafe void DisablePerformanceMetrics()
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_disablePerformanceMetrics", Handle);
			CoreRT_LocalSceneView_disablePerformanceMetrics((IntPtr)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}

		internal unsafe void Draw()
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_draw", Handle);
			CoreRT_LocalSceneView_draw((IntPtr)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}

		/// <summary>
		/// Coordinate and opacity are passed by value to native code with no range checks here;
		/// DisablePerformanceMetrics takes neither.
		/// </summary>
		internal unsafe void EnablePerformanceMetrics(CoreCoordinate2D coordinate, float opacity)
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_enablePerformanceMetrics", Handle);
			CoreRT_LocalSceneView_enablePerformanceMetrics((IntPtr)this, coordinate, opacity, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}

		/// <summary>
		/// Returns a new CoreCamera wrapper on every call.
		/// </summary>
		public unsafe CoreCamera? GetCurrentViewpointCamera()
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_getCurrentViewpointCamera", Handle);
			IntPtr resultHandle = CoreRT_LocalSceneView_getCurrentViewpointCamera((IntPtr)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
			CoreCamera? result = CoreCamera.PrivateCreateFromHandle(resultHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}

		/// <summary>
		/// The elevation source is passed by handle and kept alive until the native call returns,
		/// so it cannot be collected while native code reads it.
		/// </summary>
		public unsafe CoreElevationSourceViewState? GetElevationSourceViewState(CoreElevationSource elevationSource)
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_getElevationSourceViewState", Handle);
			IntPtr resultHandle = CoreRT_LocalSceneView_getElevationSourceViewState((IntPtr)this, (IntPtr)elevationSource, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
			CoreElevationSourceViewState? result = CoreElevationSourceViewState.PrivateCreateFromHandle(resultHandle);
			GC.KeepAlive(this);
			GC.KeepAlive(elevationSource);
			Interop.CheckError(errorHandle, true, default(GCHandle));
			return result;
		}

		/// <summary>
		/// The interaction methods pass their values straight to native code without checks: a 2D
		/// coordinate for the origin, heading and pitch changes in degrees, screen x and y deltas,
		/// or a zoom factor.
		/// </summary>
		internal unsafe void InteractionActivateFlick()
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_interactionActivateFlick", Handle);
			CoreRT_LocalSceneView_interactionActivateFlick((IntPtr)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}

		internal unsafe void InteractionCancelFlick()
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_interactionCancelFlick", Handle);
			CoreRT_LocalSceneView_interactionCancelFlick((IntPtr)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}

		/// <summary>
		/// Nothing in this wrapper requires the origin to be set before the pan, rotate or zoom
		/// updates that refer to it by name; any such ordering is left to native code.
		/// </summary>
		internal unsafe void InteractionSetOrigin(CoreCoordinate2D coordinate)
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_interactionSetOrigin", Handle);
			CoreRT_LocalSceneView_interactionSetOrigin((IntPtr)this, coordinate, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}

		internal unsafe void InteractionUpdateHeadingAndPitch(double headingDeltaDegrees, double pitchDeltaDegrees)
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_interactionUpdateHeadingAndPitch", Handle);
			CoreRT_LocalSceneView_interactionUpdateHeadingAndPitch((IntPtr)this, headingDeltaDegrees, pitchDeltaDegrees, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}

		internal unsafe void InteractionUpdatePanOrigin(double screenXDelta, double screenYDelta)
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_interactionUpdatePanOrigin", Handle);
			CoreRT_LocalSceneView_interactionUpdatePanOrigin((IntPtr)this, screenXDelta, screenYDelta, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}

		internal unsafe void InteractionUpdateRotateAroundOrigin(double headingDeltaDegrees, double pitchDeltaDegrees)
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_interactionUpdateRotateAroundOrigin", Handle);
			CoreRT_LocalSceneView_interactionUpdateRotateAroundOrigin((IntPtr)this, headingDeltaDegrees, pitchDeltaDegrees, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}

		/// <summary>
		/// The factor is forwarded unchanged; which value leaves the zoom as it is depends on
		/// native code.
		/// </summary>
		internal unsafe void InteractionUpdateZoomToOrigin(double factor)
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_interactionUpdateZoomToOrigin", Handle);
			CoreRT_LocalSceneView_interactionUpdateZoomToOrigin((IntPtr)this, factor, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}

		/// <summary>
		/// Synchronous camera change: unlike the async overloads it allocates no GCHandle and
		/// returns no task, and it keeps the camera alive across the call.
		/// </summary>
		public unsafe void SetViewpointCamera(CoreCamera camera)
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_setViewpointCamera", Handle);
			CoreRT_LocalSceneView_setViewpointCamera((IntPtr)this, (IntPtr)camera, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			GC.KeepAlive(camera);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}

		/// <summary>
		/// Allocates a normal GCHandle on this view before the native call so the view stays
		/// reachable while the move is pending. If a task comes back, a Completed handler
		/// unsubscribes itself and frees the handle; if none comes back, the handle is freed at
		/// once. The handle is also passed to Interop.CheckError together with the error.
		/// </summary>
		public unsafe CoreTask? SetViewpointCameraAsync(CoreCamera camera)
		{
			EventHandler? completedHandler;
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_setViewpointCameraAsync", Handle);
			GCHandle thisHandle = GCHandle.Alloc(this);
			IntPtr taskHandle = CoreRT_LocalSceneView_setViewpointCameraAsync((IntPtr)this, (IntPtr)camera, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, taskHandle, errorHandle);
			CoreTask? result = CoreTask.PrivateCreateFromHandle(taskHandle);
			GC.KeepAlive(camera);
			if (result != null)
			{
				// Assigning null first makes completedHandler definitely assigned, which C#
				// requires before the lambda below can capture it to unsubscribe itself.
				completedHandler = null;
				completedHandler = (sender, args) =>
				{
					result.Completed -= completedHandler;
					// Free throws on a handle that is not allocated, so the IsAllocated check
					// keeps a second release from failing.
					if (thisHandle.IsAllocated)
					{
						thisHandle.Free();
					}
				};
				result.Completed += completedHandler;
			}
			else if (thisHandle.IsAllocated)
			{
				thisHandle.Free();
			}
			Interop.CheckError(errorHandle, true, thisHandle);
			return result;
		}

		/// <summary>
		/// Same pinning and cleanup as the overload above, with the duration forwarded as a float
		/// to the duration variant of the native entry point.
		/// </summary>
		public unsafe CoreTask? SetViewpointCameraAsync(CoreCamera camera, float duration)
		{
			EventHandler? completedHandler;
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_setViewpointCameraWithDurationAsync", Handle);
			GCHandle thisHandle = GCHandle.Alloc(this);
			IntPtr taskHandle = CoreRT_LocalSceneView_setViewpointCameraWithDurationAsync((IntPtr)this, (IntPtr)camera, duration, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, taskHandle, errorHandle);
			CoreTask? result = CoreTask.PrivateCreateFromHandle(taskHandle);
			GC.KeepAlive(camera);
			if (result != null)
			{
				completedHandler = null;
				completedHandler = (sender, args) =>
				{
					result.Completed -= completedHandler;
					if (thisHandle.IsAllocated)
					{
						thisHandle.Free();
					}
				};
				result.Completed += completedHandler;
			}
			else if (thisHandle.IsAllocated)
			{
				thisHandle.Free();
			}
			Interop.CheckError(errorHandle, true, thisHandle);
			return result;
		}

		/// <summary>
		/// Takes a viewpoint rather than a camera, plus a duration in seconds and an animation
		/// curve; this view is pinned as in the camera overloads, while the viewpoint is kept alive
		/// only until the native call returns.
		/// </summary>
		public unsafe CoreTask? SetViewpointAsync(CoreViewpoint viewpoint, float durationSeconds, CoreAnimationCurve curve)
		{
			EventHandler? completedHandler;
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_setViewpointWithDurationAndCurveAsync", Handle);
			GCHandle thisHandle = GCHandle.Alloc(this);
			IntPtr taskHandle = CoreRT_LocalSceneView_setViewpointWithDurationAndCurveAsync((IntPtr)this, (IntPtr)viewpoint, durationSeconds, curve, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, taskHandle, errorHandle);
			CoreTask? result = CoreTask.PrivateCreateFromHandle(taskHandle);
			GC.KeepAlive(viewpoint);
			if (result != null)
			{
				completedHandler = null;
				completedHandler = (sender, args) =>
				{
					result.Completed -= completedHandler;
					if (thisHandle.IsAllocated)
					{
						thisHandle.Free();
					}
				};
				result.Completed += completedHandler;
			}
			else if (thisHandle.IsAllocated)
			{
				thisHandle.Free();
			}
			Interop.CheckError(errorHandle, true, thisHandle);
			return result;
		}

		/// <summary>
		/// Suspend and SuspendAndReleaseResources differ only in which native entry point they
		/// call.
		/// </summary>
		internal unsafe void Suspend()
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_suspend", Handle);
			CoreRT_LocalSceneView_suspend((IntPtr)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}

		internal unsafe void SuspendAndReleaseResources()
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_suspendAndReleaseResources", Handle);
			CoreRT_LocalSceneView_suspendAndReleaseResources((IntPtr)this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}

		/// <summary>
		/// Passes the device by handle and keeps it alive only for the duration of the native call.
		/// </summary>
		internal unsafe void UpdateDevice(CoreDevice device)
		{
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_updateDevice", Handle);
			CoreRT_LocalSceneView_updateDevice((IntPtr)this, (IntPtr)device, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			GC.KeepAlive(device);
			Interop.CheckError(errorHandle, true, default(GCHandle));
		}
	
        /// <summary>
        /// Registers or clears the ElevationSourceViewStateChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetElevationSourceViewStateChangedCallback(ICoreCallback_LocalSceneView_ElevationSourceViewStateChanged? callback)
        {
            // With a null callback, both the function pointer and the target stay null and zero,
            // so the native setter receives an empty registration.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // The address of the static UnmanagedCallersOnly method is taken directly, so no
                // delegate has to be kept alive for native code to call it.
                nativeCallback = &OnPrivateLocalSceneView_ElevationSourceViewStateChanged;
                _weakElevationSourceViewStateChangedCallback = new System.WeakReference<ICoreCallback_LocalSceneView_ElevationSourceViewStateChanged>(callback);
                // InitWeakThisHandle runs before _weakThisHandle is read, so the target passed to
                // native code is the handle that the callback converts back into this view.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the field makes the callback method treat later events as having no
                // listener and dispose their wrappers.
                _weakElevationSourceViewStateChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_setElevationSourceViewStateChangedCallback", Handle);
            CoreRT_LocalSceneView_setElevationSourceViewStateChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // Uses the single-argument CheckError overload, unlike the other wrappers here, which
            // also pass a flag and a GCHandle.
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the RenderStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetRenderStatusChangedCallback(ICoreCallback_LocalSceneView_RenderStatusChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreRenderStatus, void> nativeCallback = null;
            if (callback != null)
            {
                // Takes the address of the static render status handler; the listener itself stays
                // reachable only through the weak reference set next.
                nativeCallback = &OnPrivateLocalSceneView_RenderStatusChanged;
                _weakRenderStatusChangedCallback = new System.WeakReference<ICoreCallback_LocalSceneView_RenderStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the field makes OnPrivateLocalSceneView_RenderStatusChanged ignore
                // events even before the native setter below has run.
                _weakRenderStatusChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_setRenderStatusChangedCallback", Handle);
            CoreRT_LocalSceneView_setRenderStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the ViewStateChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetViewStateChangedCallback(ICoreCallback_LocalSceneView_StateChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Takes the address of the view state handler, which receives the native view
                // state handle as its second argument.
                nativeCallback = &OnPrivateLocalSceneView_ViewStateChanged;
                _weakViewStateChangedCallback = new System.WeakReference<ICoreCallback_LocalSceneView_StateChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // With the field cleared, any view state event that still arrives has its wrapper
                // disposed instead of delivered.
                _weakViewStateChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalSceneView_setViewStateChangedCallback", Handle);
            CoreRT_LocalSceneView_setViewStateChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
