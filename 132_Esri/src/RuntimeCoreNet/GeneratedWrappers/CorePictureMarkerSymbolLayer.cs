/*
 * Wraps a native picture marker symbol layer, created from an image or a URI, and exposes its URI,
 * image, tint color and load lifecycle (load, retry, cancel, status, error) through P/Invoke calls
 * into the native library. Most members follow one pattern: pass the native handle and an out
 * error handle, bracket the call with InteropTrace begin and end logging, keep the wrapper
 * reachable until the call returns, and only then pass the error handle to Interop.CheckError.
 * Load notifications run the other way. The two callback setters give native code a static
 * function pointer plus a weak GCHandle to this wrapper, and the static handlers turn that handle
 * back into the wrapper and forward to a weakly held managed receiver. DisposeCallbacks
 * unregisters both callbacks before releasing that handle state.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Storage.Streams;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
	internal sealed partial class CorePictureMarkerSymbolLayer
		: CoreMarkerSymbolLayer
		, ICoreLoadable
	{
		/// <summary>
		/// Native library that every LibraryImport declaration in this class binds to.
		/// </summary>
		private const string CoreLibrary = "RuntimeCoreNet200_8_2.dll";

		/// <summary>
		/// Weak GCHandle to this wrapper whose IntPtr form is given to native code as the callback
		/// target. Being weak, it does not keep the wrapper alive, so a callback arriving after
		/// collection finds a null Target.
		/// </summary>
		private GCHandle _weakThisHandle;
		/// <summary>
		/// Strong GCHandle on the disposer object, so that object stays reachable independently of
		/// this wrapper; it is freed in DisposeCallbacks.
		/// </summary>
		private GCHandle _strongDisposerHandle;
		/// <summary>
		/// Holds the weak handle; a non-null value marks that the handle pair has already been
		/// created, so InitWeakThisHandle allocates it at most once.
		/// </summary>
		private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;

		/// <summary>
		/// Managed receivers are held weakly, so registering a callback never extends the
		/// receiver's lifetime; the caller must keep its own reference for notifications to arrive.
		/// </summary>
		private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
		private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

		#region PInvoke_External_Declares
		/// <summary>
		/// Each native entry point reports failure through the trailing out error handle; zero
		/// means success.
		/// </summary>
		[LibraryImport(CoreLibrary)]
		private static unsafe partial void CoreRT_PictureMarkerSymbolLayer_cancelLoad(
			nint thisHandle,
			nint* outErrorHandle);
		[LibraryImport(CoreLibrary)]
		private static unsafe partial nint CoreRT_PictureMarkerSymbolLayer_createWithImage(
			nint image,
			nint* outErrorHandle);
		[LibraryImport(CoreLibrary, StringMarshalling = StringMarshalling.Utf8)]
		private static unsafe partial nint CoreRT_PictureMarkerSymbolLayer_createWithURI(
			string uri,
			nint* outErrorHandle);
		[LibraryImport(CoreLibrary)]
		private static unsafe partial nint CoreRT_PictureMarkerSymbolLayer_getImage(
			nint thisHandle,
			nint* outErrorHandle);
		[LibraryImport(CoreLibrary)]
		private static unsafe partial nint CoreRT_PictureMarkerSymbolLayer_getLoadError(
			nint thisHandle,
			nint* outErrorHandle);
		[LibraryImport(CoreLibrary)]
		private static unsafe partial CoreLoadStatus CoreRT_PictureMarkerSymbolLayer_getLoadStatus(
			nint thisHandle,
			nint* outErrorHandle);
		[LibraryImport(CoreLibrary)]
		private static unsafe partial nint CoreRT_PictureMarkerSymbolLayer_getTintColor(
			nint thisHandle,
			nint* outErrorHandle);
		[LibraryImport(CoreLibrary)]
		private static unsafe partial CoreInteropString CoreRT_PictureMarkerSymbolLayer_getURI(
			nint thisHandle,
			nint* outErrorHandle);
		[LibraryImport(CoreLibrary)]
		private static unsafe partial void CoreRT_PictureMarkerSymbolLayer_load(
			nint thisHandle,
			nint* outErrorHandle);
		[LibraryImport(CoreLibrary)]
		private static unsafe partial void CoreRT_PictureMarkerSymbolLayer_retryLoad(
			nint thisHandle,
			nint* outErrorHandle);
		/// <summary>
		/// The function pointer receives the target handle first and then the native load error
		/// handle; passing a null pointer and a zero target unregisters it.
		/// </summary>
		[LibraryImport(CoreLibrary)]
		private static unsafe partial void CoreRT_PictureMarkerSymbolLayer_setDoneLoadingCallback(
			nint thisHandle,
			delegate* unmanaged[Cdecl]<nint, nint, void> callback,
			nint targetHandle,
			nint* outErrorHandle);
		[LibraryImport(CoreLibrary)]
		private static unsafe partial void CoreRT_PictureMarkerSymbolLayer_setLoadStatusChangedCallback(
			nint thisHandle,
			delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> callback,
			nint targetHandle,
			nint* outErrorHandle);
		[LibraryImport(CoreLibrary)]
		private static unsafe partial void CoreRT_PictureMarkerSymbolLayer_setTintColor(
			nint thisHandle,
			nint value,
			nint* outErrorHandle);
		#endregion PInvoke_External_Declares

		/// <summary>
		/// Used by the public constructors with zero before they set the real handle, and by the
		/// factory methods with an existing native handle.
		/// </summary>
		private CorePictureMarkerSymbolLayer(nint handle) : base(handle)
		{
		}

		/// <summary>
		/// Unregisters both native callbacks first, so native code holds no function pointer or
		/// target handle that could fire afterwards, and only then frees the strong disposer
		/// handle.
		/// </summary>
		protected override void DisposeCallbacks()
		{
			// Passing null runs the native unregister call and also clears the weak managed
			// reference.
			SetDoneLoadingCallback(null);
			SetLoadStatusChangedCallback(null);

			// The handle is only allocated once a callback has been registered, so a layer that
			// never had one skips the Free.
			if (_strongDisposerHandle.IsAllocated)
			{
				_strongDisposerHandle.Free();
			}
		}
		/// <summary>
		/// Lazily creates the shared weak self-handle. Both callback setters call this and reuse
		/// the same handle, so the native side gets one target value for both callbacks.
		/// </summary>
		private void InitWeakThisHandle()
		{
			if (_weakThisHandleDisposer == null)
			{
				// A weak handle lets native code refer to this wrapper without pinning it or
				// preventing its collection.
				_weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
				_weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
				// A normal (strong) handle keeps the disposer reachable even though nothing else
				// in this class references it strongly.
				_strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
			}
		}

		/// <summary>
		/// Returns null for a zero handle, so a native call that produced no layer yields no
		/// wrapper. The 'new' modifier hides the base class's factory of the same name.
		/// </summary>
		internal new static CorePictureMarkerSymbolLayer PrivateCreateFromHandle(nint handle)
		{
			CorePictureMarkerSymbolLayer result = null;
			if (handle != IntPtr.Zero)
			{
				result = new CorePictureMarkerSymbolLayer(handle);
			}
			return result;
		}

		/// <summary>
		/// Unlike PrivateCreateFromHandle, this does not check for zero and always builds a
		/// wrapper.
		/// </summary>
		internal static CorePictureMarkerSymbolLayer PrivateCreateFromHandleInternal_CorePictureMarkerSymbolLayer(nint handle)
		{
			return new CorePictureMarkerSymbolLayer(handle);
		}

		/// <summary>
		/// Creates the native layer from an image. The wrapper starts with a zero handle and only
		/// receives the native result after the call.
		/// </summary>
		public unsafe CorePictureMarkerSymbolLayer(CoreImage image)
		: this(IntPtr.Zero)
		{
			nint outErrorHandle;
			long callId = InteropTrace.Log.BeginNativeCall(
				nameof(CoreRT_PictureMarkerSymbolLayer_createWithImage),
				IntPtr.Zero);
			// The native call returns the new layer handle and, on failure, a nonzero error
			// handle.
			nint result = CoreRT_PictureMarkerSymbolLayer_createWithImage((nint)image, &outErrorHandle);
			InteropTrace.Log.EndNativeCall(
				callId,
				result,
				outErrorHandle);
			// Keeps the image wrapper reachable until the native call that used its handle has
			// returned.
			GC.KeepAlive(image);
			// The handle is stored even on failure, so the following Dispose has something to
			// release.
			SetHandle(result);
			// On failure the half-built object is disposed before the error is reported. If
			// CheckError throws, the caller never gets a reference it could dispose.
			if (outErrorHandle != IntPtr.Zero)
			{
				Dispose();
			}
			// Called after Dispose, so any native result is released before the error surfaces.
			Interop.CheckError(outErrorHandle);
		}

		public unsafe CorePictureMarkerSymbolLayer(string uri)
		: this(IntPtr.Zero)
		{
			nint outErrorHandle;
			long callId = InteropTrace.Log.BeginNativeCall(
				nameof(CoreRT_PictureMarkerSymbolLayer_createWithURI),
				IntPtr.Zero);
			// The string is prepared by Interop.PassStringToCore and then marshalled as UTF-8 by
			// the import attribute.
			nint result = CoreRT_PictureMarkerSymbolLayer_createWithURI(Interop.PassStringToCore(uri), &outErrorHandle);
			InteropTrace.Log.EndNativeCall(
				callId,
				result,
				outErrorHandle);
			SetHandle(result);
			if (outErrorHandle != IntPtr.Zero)
			{
				Dispose();
			}
			Interop.CheckError(outErrorHandle);
		}

		/// <summary>
		/// Reads the URI the layer was created with or resolved to, as a managed string.
		/// </summary>
		public unsafe string URI
		{
			get
			{
				nint outErrorHandle;
				long callId = InteropTrace.Log.BeginNativeCall(
					nameof(CoreRT_PictureMarkerSymbolLayer_getURI),
					Handle);
				// The native side returns a CoreInteropString, which must be converted before it
				// can be used as a managed string.
				CoreInteropString resultCore = CoreRT_PictureMarkerSymbolLayer_getURI((nint)this, &outErrorHandle);
				// Conversion happens before the error check, so a string result is converted even
				// when an error is later reported.
				string result = Interop.ConvertString(resultCore);
				// The result is logged as zero because a string is not a handle the trace can
				// track.
				InteropTrace.Log.EndNativeCall(
					callId,
					IntPtr.Zero,
					outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle);
				return result;
			}
		}

		public unsafe CoreImage Image
		{
			get
			{
				nint outErrorHandle;
				long callId = InteropTrace.Log.BeginNativeCall(
					nameof(CoreRT_PictureMarkerSymbolLayer_getImage),
					Handle);
				// Returns a native image handle, which is wrapped below.
				nint result = CoreRT_PictureMarkerSymbolLayer_getImage((nint)this, &outErrorHandle);
				InteropTrace.Log.EndNativeCall(
					callId,
					result,
					outErrorHandle);
				// The wrapper is built before CheckError runs, so the returned value is only valid
				// when no error was reported.
				CoreImage result_core_wrapper = CoreImage.PrivateCreateFromHandle(result);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle);
				return result_core_wrapper;
			}
		}

		public unsafe CoreError LoadError
		{
			get
			{
				nint outErrorHandle;
				long callId = InteropTrace.Log.BeginNativeCall(
					nameof(CoreRT_PictureMarkerSymbolLayer_getLoadError),
					Handle);
				nint result = CoreRT_PictureMarkerSymbolLayer_getLoadError((nint)this, &outErrorHandle);
				InteropTrace.Log.EndNativeCall(
					callId,
					result,
					outErrorHandle);
				CoreError result_core_wrapper = CoreError.PrivateCreateFromHandle(result);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle);
				return result_core_wrapper;
			}
		}

		public unsafe CoreLoadStatus LoadStatus
		{
			get
			{
				nint outErrorHandle;
				long callId = InteropTrace.Log.BeginNativeCall(
					nameof(CoreRT_PictureMarkerSymbolLayer_getLoadStatus),
					Handle);
				// The load status is a plain enum value, so no wrapper is built and the trace logs
				// zero as the result.
				CoreLoadStatus result = CoreRT_PictureMarkerSymbolLayer_getLoadStatus((nint)this, &outErrorHandle);
				InteropTrace.Log.EndNativeCall(
					callId,
					IntPtr.Zero,
					outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle);
				return result;
			}
		}

		public unsafe CoreColor TintColor
		{
			get
			{
				nint outErrorHandle;
				long callId = InteropTrace.Log.BeginNativeCall(
					nameof(CoreRT_PictureMarkerSymbolLayer_getTintColor),
					Handle);
				// The tint color comes back as a native handle and is wrapped in a CoreColor.
				nint result = CoreRT_PictureMarkerSymbolLayer_getTintColor((nint)this, &outErrorHandle);
				InteropTrace.Log.EndNativeCall(
					callId,
					result,
					outErrorHandle);
				CoreColor result_core_wrapper = CoreColor.PrivateCreateFromHandle(result);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle);
				return result_core_wrapper;
			}
			set
			{
				nint outErrorHandle;
				long callId = InteropTrace.Log.BeginNativeCall(
					nameof(CoreRT_PictureMarkerSymbolLayer_setTintColor),
					Handle);
				// The color wrapper is converted to its native handle for the call.
				CoreRT_PictureMarkerSymbolLayer_setTintColor((nint)this, (nint)value, &outErrorHandle);
				InteropTrace.Log.EndNativeCall(
					callId,
					IntPtr.Zero,
					outErrorHandle);
				GC.KeepAlive(this);
				// Keeps the color wrapper reachable until the native setter has returned, so its
				// handle cannot be released during the call.
				GC.KeepAlive(value);
				Interop.CheckError(outErrorHandle);
			}
		}

		/// <summary>
		/// Native code calls this through a function pointer, so it must be static, use the Cdecl
		/// convention and avoid managed-only parameter types.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivateLoadable_DoneLoading(nint targetHandle, nint loadError)
		{
			// Turns the weak GCHandle back into the wrapper; this is null if the wrapper has
			// already been collected.
			CorePictureMarkerSymbolLayer callableTarget = GCHandle.FromIntPtr(targetHandle).Target as CorePictureMarkerSymbolLayer;
			// The native load error handle is wrapped before it is known whether anyone will
			// receive it.
			CoreError callback_param_core = CoreError.PrivateCreateFromHandle(loadError);
			long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", callableTarget != null ? callableTarget.Handle : IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, nameof(CoreError), loadError);
			ICoreCallback_Loadable_DoneLoading csCallback = null;
			// Forwards only if the wrapper is alive, a receiver was registered, and that receiver
			// has not been collected; any failed check falls into the else branch.
			if (callableTarget != null && callableTarget._weakDoneLoadingCallback != null && callableTarget._weakDoneLoadingCallback.TryGetTarget(out csCallback))
			{
				csCallback.DoneLoading(callback_param_core);
			}
			else
			{
				// If no Managed callback is registered, we own the memory and must call Dispose
				callback_param_core?.Dispose();
			}
			// Keeps the wrapper alive until the handler finishes, since only a weak handle points
			// to it.
			GC.KeepAlive(callableTarget);
			InteropTrace.Log.EndCallback(callId);
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivateLoadable_LoadStatusChanged(nint targetHandle, CoreLoadStatus loadStatus)
		{
			// Same lookup as the DoneLoading handler; the status arrives as an enum, so there is
			// nothing to wrap or dispose.
			CorePictureMarkerSymbolLayer callableTarget = GCHandle.FromIntPtr(targetHandle).Target as CorePictureMarkerSymbolLayer;
			CoreLoadStatus callback_param_core = loadStatus;
			long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", callableTarget != null ? callableTarget.Handle : IntPtr.Zero);
			ICoreCallback_Loadable_LoadStatusChanged csCallback = null;
			// If no live receiver exists the status change is dropped silently.
			if (callableTarget != null && callableTarget._weakLoadStatusChangedCallback != null && callableTarget._weakLoadStatusChangedCallback.TryGetTarget(out csCallback))
			{
				csCallback.LoadStatusChanged(callback_param_core);
			}
			GC.KeepAlive(callableTarget);
			InteropTrace.Log.EndCallback(callId);
		}

		/// <summary>
		/// Asks the native layer to cancel an in-progress load.
		/// </summary>
		public unsafe void CancelLoad()
		{
			nint outErrorHandle;
			long callId = InteropTrace.Log.BeginNativeCall(
				nameof(CoreRT_PictureMarkerSymbolLayer_cancelLoad),
				Handle);
			CoreRT_PictureMarkerSymbolLayer_cancelLoad((nint)this, &outErrorHandle);
			InteropTrace.Log.EndNativeCall(
				callId,
				IntPtr.Zero,
				outErrorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle);
		}

		/// <summary>
		/// Starts loading the native layer; completion is reported through the DoneLoading and
		/// LoadStatusChanged callbacks when those are registered.
		/// </summary>
		public unsafe void Load()
		{
			nint outErrorHandle;
			long callId = InteropTrace.Log.BeginNativeCall(
				nameof(CoreRT_PictureMarkerSymbolLayer_load),
				Handle);
			CoreRT_PictureMarkerSymbolLayer_load((nint)this, &outErrorHandle);
			InteropTrace.Log.EndNativeCall(
				callId,
				IntPtr.Zero,
				outErrorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle);
		}

		/// <summary>
		/// Asks the native layer to attempt loading again.
		/// </summary>
		public unsafe void RetryLoad()
		{
			nint outErrorHandle;
			long callId = InteropTrace.Log.BeginNativeCall(
				nameof(CoreRT_PictureMarkerSymbolLayer_retryLoad),
				Handle);
			CoreRT_PictureMarkerSymbolLayer_retryLoad((nint)this, &outErrorHandle);
			InteropTrace.Log.EndNativeCall(
				callId,
				IntPtr.Zero,
				outErrorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(outErrorHandle);
		}
	
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // Zero target and null pointer are the values sent to unregister the callback when
            // null is passed.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Only a weak reference is kept, so a receiver that is collected stops getting
                // notifications without being unregistered.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // The self-handle must exist before its IntPtr form can be taken on the next line.
                InitWeakThisHandle();
                // This IntPtr is what native code hands back as targetHandle to
                // OnPrivateLoadable_DoneLoading.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbolLayer_setDoneLoadingCallback", Handle);
            // The native registration is made even when clearing, so native code drops the old
            // pointer and target.
            CoreRT_PictureMarkerSymbolLayer_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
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
            delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                // Same registration steps as SetDoneLoadingCallback, sharing the same weak
                // self-handle.
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PictureMarkerSymbolLayer_setLoadStatusChangedCallback", Handle);
            CoreRT_PictureMarkerSymbolLayer_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
