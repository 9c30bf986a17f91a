/*
 * Registers managed listeners for the native object's done-loading and load-status events, and
 * forwards the load commands to native code. Registration hands native code a static unmanaged
 * function pointer plus a weak GCHandle to this wrapper; when native code calls back, the static
 * handler turns that handle back into the wrapper, fetches the listener from a weak reference and
 * invokes it. Because both links are weak, a collected wrapper or listener makes the callback do
 * nothing, so callers must keep their own references to go on receiving events. Passing null
 * clears a registration with a null pointer and zero target.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace RuntimeCoreNet.GeneratedWrappers
{
	// Generated wrapper for internal class OGCFeatureService.
	internal sealed partial class CoreOGCFeatureService : CoreWrapperBase, ICoreLoadable
	{
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            // Stays null when clearing, which together with a zero target tells native code to
            // drop the registration.
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Creates the weak self handle on first use only; later registrations reuse the
                // same handle.
                InitWeakThisHandle();
                // This IntPtr is what native code hands back as targetHandle in each callback.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureService_setDoneLoadingCallback", Handle);
            // The explicit cast passes the wrapper's handle, not the wrapper itself.
            CoreRT_OGCFeatureService_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureService_setLoadStatusChangedCallback", Handle);
            CoreRT_OGCFeatureService_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

		/// <summary>
		/// Static and marked UnmanagedCallersOnly so its address can be taken as a Cdecl function
		/// pointer; managed code cannot call it directly.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
		private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
		{
			// Target is null once the wrapper has been collected; the as-cast also yields null for
			// any other type.
			var target = GCHandle.FromIntPtr(targetHandle).Target as CoreOGCFeatureService;
			// Wrapped before the listener lookup; a zero handle yields null.
			var loadError_native = CoreError.PrivateCreateFromHandle(loadError);

			var callId = InteropTrace.Log.BeginCallback(
				"Loadable_doneLoading",
				target != null ? target.Handle : IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, nameof(CoreError), loadError);

			// Get the callback implementation.
			ICoreCallback_Loadable_DoneLoading callback;
			// All three checks must pass: the wrapper still exists, a listener was registered, and
			// that listener has not been collected.
			if (target != null && target._weakDoneLoadingCallback != null
				&& target._weakDoneLoadingCallback.TryGetTarget(out callback))
			{
				// The listener receives the error wrapper; it is disposed below only when no
				// listener takes it.
				callback.DoneLoading(loadError_native);
			}
			else
			{
				// The null-conditional covers a zero error handle, for which no wrapper was made.
				loadError_native?.Dispose();
			}
			GC.KeepAlive(target);

			InteropTrace.Log.EndCallback(callId);
		}

		[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
		private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
		{
			var target = GCHandle.FromIntPtr(targetHandle).Target as CoreOGCFeatureService;
			// The status is an enum passed by value, so unlike the error in the done-loading
			// handler there is nothing to wrap or dispose.
			var loadStatus_native = loadStatus;

			var callId = InteropTrace.Log.BeginCallback(
				"Loadable_loadStatusChanged",
				target != null ? target.Handle : IntPtr.Zero);

			// Get the callback implementation.
			ICoreCallback_Loadable_LoadStatusChanged callback;
			if (target != null && target._weakLoadStatusChangedCallback != null
				&& target._weakLoadStatusChangedCallback.TryGetTarget(out callback))
			{
				callback.LoadStatusChanged(loadStatus_native);
			}
			GC.KeepAlive(target);

			InteropTrace.Log.EndCallback(callId);
		}

		// methods
		public unsafe void CancelLoad()
		{
			// Load, RetryLoad and CancelLoad each forward to native code with the same trace,
			// keep-alive and error-check order as the property accessors.
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OGCFeatureService_cancelLoad), Handle);

			IntPtr errorHandle;
			CoreRT_OGCFeatureService_cancelLoad(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
		}

		public unsafe void Load()
		{
			// Native errors come back through errorHandle and are reported only after the trace
			// entry is closed.
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OGCFeatureService_load), Handle);

			IntPtr errorHandle;
			CoreRT_OGCFeatureService_load(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
		}

		public unsafe void RetryLoad()
		{
			// Same sequence as Load, calling the native retry entry point instead.
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OGCFeatureService_retryLoad), Handle);

			IntPtr errorHandle;
			CoreRT_OGCFeatureService_retryLoad(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
		}
	}
}
