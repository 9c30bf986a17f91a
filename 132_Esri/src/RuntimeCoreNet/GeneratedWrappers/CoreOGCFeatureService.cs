using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace RuntimeCoreNet.GeneratedWrappers
{
	// Generated wrapper for internal class OGCFeatureService.
	internal sealed partial class CoreOGCFeatureService : CoreWrapperBase, ICoreLoadable
	{
		// Weak GCHandle to this managed wrapper.
		//
		// Its target is passed to the native side with callback registrations.
		private GCHandle _weakThisHandle;

		// Strong GCHandle to the "weak this disposer".
		//
		// A weak GCHandle is given to the native side.
		// A strong GCHandle is held here to the "disposer" in an attempt to
		// prevent the disposer from being collected as the managed wrapper
		// gets collected.
		//
		// Freed when the callbacks are disposed.
		private GCHandle _strongDisposerHandle;

		// The "weak this disposer" that frees the weak GCHandle.
		private GCHandleDisposer _weakThisHandleDisposer;

		// Weak reference to the Loadable done loading callback.
		private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;

		// Weak reference to the Loadable load status changed callback.
		private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

		/// <summary>
		/// Every native entry point reports failure through outErrorHandle; the wrappers treat a
		/// zero error handle as success.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_OGCFeatureService_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_OGCFeatureService_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe IntPtr CoreRT_OGCFeatureService_getCustomParameters(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe IntPtr CoreRT_OGCFeatureService_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe CoreLoadStatus CoreRT_OGCFeatureService_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe IntPtr CoreRT_OGCFeatureService_getServiceInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe CoreInteropString CoreRT_OGCFeatureService_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_OGCFeatureService_load(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_OGCFeatureService_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_OGCFeatureService_setCustomParameters(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

		/// <summary>
		/// targetHandle carries the weak GCHandle to this wrapper, and the native side passes it
		/// back as the first argument of the callback.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern void CoreRT_OGCFeatureService_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl] <IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll")]
		private static unsafe extern void CoreRT_OGCFeatureService_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl] <IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

		// Makes _weakThisHandle lazy-initialized.
		private void InitWeakThisHandle()
		{
			// The disposer, not the GCHandle struct, marks initialization, so the weak handle and
			// its disposer are allocated only once per wrapper.
			if (_weakThisHandleDisposer == null)
			{
				// Only create the weak this handle once it is needed.
				_weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
				// The disposer takes ownership of the weak handle; this wrapper never frees
				// _weakThisHandle directly.
				_weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
				// Strong reference to the disposer which allows the native side to free the
				// managed GCHandle.
				_strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
			}
		}

		// protected override
		protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
		{
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OGCFeatureService_destroy), Handle);

			// Errors are written into the caller's errorInfoHandle and are not checked here.
			CoreRT_OGCFeatureService_destroy(this, errorInfoHandle);

			InteropTrace.Log.HandleDestroyed(callId, Handle);
		}

		protected override void DisposeCallbacks()
		{
			// Both registrations are cleared before the strong disposer handle is released.
			SetDoneLoadingCallback(null);
			SetLoadStatusChangedCallback(null);

			// InitWeakThisHandle may never have run if no callback was set, and GCHandle.Free
			// throws on an unallocated handle.
			if (_strongDisposerHandle.IsAllocated)
			{
				_strongDisposerHandle.Free();
			}
		}

		/// <summary>
		/// Returns null for a zero handle; every call builds a new wrapper, with no lookup of an
		/// existing one.
		/// </summary>
		internal static CoreOGCFeatureService PrivateCreateFromHandle(IntPtr handle)
		{
			CoreOGCFeatureService concrete = null;
			if (handle != IntPtr.Zero)
			{
				concrete = new CoreOGCFeatureService(handle);
			}
			return concrete;
		}

		/// <summary>
		/// No zero check: a zero handle still yields a wrapper.
		/// </summary>
		internal static CoreOGCFeatureService PrivateCreateFromHandleInternal_CoreOGCFeatureService(IntPtr handle)
		{
			return new CoreOGCFeatureService(handle);
		}
	}
}
