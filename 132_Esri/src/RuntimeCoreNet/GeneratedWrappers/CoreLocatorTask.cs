/*
 * Wraps a native locator object in a managed class. Each public member logs a trace entry, then
 * calls a native entry point with the wrapper's handle and an error out-pointer. It wraps any
 * returned handle, keeps the managed objects involved alive across the call, and finally passes
 * the error pointer to Interop.CheckError. Geocode, reverse-geocode and suggest calls return a
 * CoreTask, and they hold a strong GCHandle to this wrapper until that task raises Completed. Load
 * notifications arrive through two static unmanaged handlers, which find the wrapper through a
 * shared weak GCHandle and forward to user callbacks held only by weak reference.
 */
using System;
using System.Runtime.InteropServices;
using CompilerServices = System.Runtime.CompilerServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
	internal sealed partial class CoreLocatorTask : CoreWrapperBase, ICoreAPIKeyResource, ICoreLoadable
	{
		/// <summary>
		/// Weak handle to this wrapper, allocated once by InitWeakThisHandle. Its IntPtr is the
		/// target value native code passes back to the static callback handlers, so a registered
		/// callback never keeps the wrapper alive by itself.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle _weakThisHandle;
		/// <summary>
		/// Normal (strong) GCHandle whose only job is to keep _weakThisHandleDisposer reachable.
		/// DisposeCallbacks frees it, after both native callback registrations have been cleared.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
		private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer; // Private wrapped handle disposer needs to live as long as the enclosing object is alive.
		/// <summary>
		/// Only a weak reference to the user's DoneLoading listener is kept. The caller must hold
		/// its own reference, or OnPrivateLoadable_DoneLoading finds no target and the notification
		/// is dropped.
		/// </summary>
		private System.WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
		/// <summary>
		/// Weak reference to the LoadStatusChanged listener, with the same lifetime rule as
		/// _weakDoneLoadingCallback: if the listener is collected, status changes are silently
		/// ignored.
		/// </summary>
		private System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

		/// <summary>
		/// Source-generated imports for entry points that take only handles and enums. The wrappers
		/// below treat a nonzero value written through outErrorHandle as an error.
		/// </summary>
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_cancelLoad")]
		private static unsafe partial void CoreRT_LocatorTask_cancelLoad(nint thisHandle, nint* outErrorHandle);
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_destroy")]
		private static unsafe partial void CoreRT_LocatorTask_destroy(nint thisHandle, nint* outErrorHandle);
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_geocodeWithSearchValues")]
		private static unsafe partial nint CoreRT_LocatorTask_geocodeWithSearchValues(nint thisHandle, nint searchValues, nint* outErrorHandle);
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_geocodeWithSearchValuesAndParameters")]
		private static unsafe partial nint CoreRT_LocatorTask_geocodeWithSearchValuesAndParameters(nint thisHandle, nint searchValues, nint parameters, nint* outErrorHandle);
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_geocodeWithSuggestResult")]
		private static unsafe partial nint CoreRT_LocatorTask_geocodeWithSuggestResult(nint thisHandle, nint suggestResult, nint* outErrorHandle);
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_geocodeWithSuggestResultAndParameters")]
		private static unsafe partial nint CoreRT_LocatorTask_geocodeWithSuggestResultAndParameters(nint thisHandle, nint suggestResult, nint parameters, nint* outErrorHandle);
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_getAPIKey")]
		private static unsafe partial CoreInteropString CoreRT_LocatorTask_getAPIKey(nint thisHandle, nint* outErrorHandle);
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_getLoadError")]
		private static unsafe partial nint CoreRT_LocatorTask_getLoadError(nint thisHandle, nint* outErrorHandle);
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_getLoadStatus")]
		private static unsafe partial CoreLoadStatus CoreRT_LocatorTask_getLoadStatus(nint thisHandle, nint* outErrorHandle);
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_getLocatorInfo")]
		private static unsafe partial nint CoreRT_LocatorTask_getLocatorInfo(nint thisHandle, nint* outErrorHandle);
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_getURI")]
		private static unsafe partial CoreInteropString CoreRT_LocatorTask_getURI(nint thisHandle, nint* outErrorHandle);
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_load")]
		private static unsafe partial void CoreRT_LocatorTask_load(nint thisHandle, nint* outErrorHandle);
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_retryLoad")]
		private static unsafe partial void CoreRT_LocatorTask_retryLoad(nint thisHandle, nint* outErrorHandle);
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_reverseGeocode")]
		private static unsafe partial nint CoreRT_LocatorTask_reverseGeocode(nint thisHandle, nint location, nint* outErrorHandle);
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_reverseGeocodeWithParameters")]
		private static unsafe partial nint CoreRT_LocatorTask_reverseGeocodeWithParameters(nint thisHandle, nint location, nint parameters, nint* outErrorHandle);
		/// <summary>
		/// The function-pointer type must match OnPrivateLoadable_DoneLoading exactly: the first
		/// nint is the targetHandle given here, and the second is the native load-error handle.
		/// </summary>
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_setDoneLoadingCallback")]
		private static unsafe partial void CoreRT_LocatorTask_setDoneLoadingCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, void> callback, nint targetHandle, nint* outErrorHandle);
		/// <summary>
		/// The unmanaged signature mirrors OnPrivateLoadable_LoadStatusChanged, which receives the
		/// target handle and the new status by value.
		/// </summary>
		[LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_setLoadStatusChangedCallback")]
		private static unsafe partial void CoreRT_LocatorTask_setLoadStatusChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> callback, nint targetHandle, nint* outErrorHandle);
		/// <summary>
		/// Entry points that take a string are declared with DllImport and MarshalAs LPUTF8Str, so
		/// each managed string reaches native code as a null-terminated UTF-8 buffer that lasts
		/// only for the duration of the call.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_createWithURI", ExactSpelling = true)]
		internal extern static unsafe nint NativeCreateWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __uri_native, nint* __outErrorHandle_native);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_geocode", ExactSpelling = true)]
		internal extern static unsafe nint NativeGeocode(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __searchText_native, nint* __outErrorHandle_native);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_geocodeWithParameters", ExactSpelling = true)]
		internal extern static unsafe nint NativeGeocodeWithParameters(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __searchText_native, nint __parameters_native, nint* __outErrorHandle_native);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_setAPIKey", ExactSpelling = true)]
		internal extern static unsafe void NativeSetAPIKey(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, nint* __outErrorHandle_native);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_suggest", ExactSpelling = true)]
		internal extern static unsafe nint NativeSuggest(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __searchText_native, nint* __outErrorHandle_native);
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocatorTask_suggestWithParameters", ExactSpelling = true)]
		internal extern static unsafe nint NativeSuggestWithParameters(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __searchText_native, nint __parameters_native, nint* __outErrorHandle_native);

		/// <summary>
		/// Private constructor that only stores the handle. The public constructor passes nint.Zero
		/// here and sets the real handle after the native create call returns.
		/// </summary>
		private CoreLocatorTask(nint handle) : base(handle) { }

		/// <summary>
		/// Releases the native object. The caller supplies errorInfoHandle, and the trace records
		/// the handle as destroyed even though no result is read back here.
		/// </summary>
		protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
		{
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_destroy", Handle);
			CoreRT_LocatorTask_destroy(this, errorInfoHandle);
			InteropTrace.Log.HandleDestroyed(callId, Handle);
		}

		/// <summary>
		/// Both native registrations are cleared first, so native code stops using the weak-handle
		/// target. Only then is the strong handle freed, letting the disposer become collectable.
		/// The IsAllocated check makes a repeat call, or a call when no callback was ever set,
		/// harmless.
		/// </summary>
		protected override void DisposeCallbacks()
		{
			SetDoneLoadingCallback(null);
			SetLoadStatusChangedCallback(null);

			if (_strongDisposerHandle.IsAllocated)
				_strongDisposerHandle.Free();
		}

		/// <summary>
		/// Lazy one-time setup shared by both callback setters. The null check on the disposer
		/// means a second registration reuses the same weak handle instead of allocating another.
		/// </summary>
		private void InitWeakThisHandle()
		{
			if (_weakThisHandleDisposer == null)
			{
				_weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
				_weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
				// Without this strong handle, the disposer object would be referenced only by a
				// field of a wrapper that may itself be unreachable, so nothing would keep it
				// alive independently.
				_strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
			}
		}

		/// <summary>
		/// Maps a native handle to a wrapper. Zero yields null rather than a wrapper around
		/// nothing, so callers must treat the result as optional.
		/// </summary>
		internal static CoreLocatorTask? PrivateCreateFromHandle(nint handle)
		{
			CoreLocatorTask? instance = null;
			if (handle != nint.Zero)
				instance = new CoreLocatorTask(handle);
			return instance; // null is an acceptable return value if handle is nullptr, because we don't have a CoreOptional type in our C# Type Mapping.
		}

		/// <summary>
		/// Unlike PrivateCreateFromHandle, this has no zero check and always builds a wrapper, even
		/// for nint.Zero.
		/// </summary>
		internal static CoreLocatorTask? PrivateCreateFromHandleInternal_CoreLocatorTask(nint handle)
		{
			return new CoreLocatorTask(handle);
		}

		/// <summary>
		/// Chains to the private constructor with a zero handle, so the object exists before the
		/// native create call. SetHandle then installs whatever handle the call returned.
		/// </summary>
		public unsafe CoreLocatorTask(string uri) : this(nint.Zero)
		{
            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_createWithURI", nint.Zero);
            // Interop.PassStringToCore converts the uri first. The DllImport marshaller then sends
            // the result as UTF-8 to the native create function.
            nint __result = NativeCreateWithURI(Interop.PassStringToCore(uri), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);

            SetHandle(__result);
            // Creation failed, tell GC to not finalize "this".
			 if (__outErrorHandle_native != nint.Zero)
				Dispose();
			// This check runs after Dispose, so a failed creation has already torn down the
			// partially built wrapper before the error is reported to the caller.
			Interop.CheckError(__outErrorHandle_native);
		}

		/// <summary>
		/// The API key is read and written through the native object, so no managed copy is cached
		/// here; each get performs a fresh native call.
		/// </summary>
		public unsafe string APIKey
		{
			get
			{
                nint __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_getAPIKey", Handle);
                // The returned CoreInteropString is converted to a managed string before the error
                // check, so __result is already built even when an error was reported.
                string __result = Interop.ConvertString(CoreRT_LocatorTask_getAPIKey(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, default, __outErrorHandle_native);

                // this is passed to native code only as a raw handle, so without KeepAlive the
                // wrapper could be finalized, and the native object destroyed, while the call is
                // still running.
                GC.KeepAlive(this);
				Interop.CheckError(__outErrorHandle_native);
                return __result;
			}
			set
			{
                nint __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_setAPIKey", Handle);
                // The setter sends the value as UTF-8 through NativeSetAPIKey. Nothing is
                // returned, so the trace logs default as the result.
                NativeSetAPIKey(this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, default, __outErrorHandle_native);

                GC.KeepAlive(this);
				Interop.CheckError(__outErrorHandle_native);
            }
		}

		/// <summary>
		/// Read-only: the URI is fixed by the constructor argument and is only queried here.
		/// </summary>
		public unsafe string URI
		{
			get
			{
                nint __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_getURI", Handle);
                string __result = Interop.ConvertString(CoreRT_LocatorTask_getURI(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, default, __outErrorHandle_native);

                GC.KeepAlive(this);
				Interop.CheckError(__outErrorHandle_native);
                return __result;
			}
		}

		public unsafe CoreError? LoadError
		{
			get
			{
                nint __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_getLoadError", Handle);
                nint __result_native = CoreRT_LocatorTask_getLoadError(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);

                // The native error handle is wrapped before the error check. The property is
                // nullable, so a locator with no load error can return null.
                CoreError? __result = CoreError.PrivateCreateFromHandle(__result_native);
                GC.KeepAlive(this);
				Interop.CheckError(__outErrorHandle_native);
                return __result;
			}
		}

		/// <summary>
		/// CoreLoadStatus comes back by value, so there is no handle to wrap and the trace receives
		/// default for the result.
		/// </summary>
		public unsafe CoreLoadStatus LoadStatus
		{
			get
			{
                nint __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_getLoadStatus", Handle);
                CoreLoadStatus __result = CoreRT_LocatorTask_getLoadStatus(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, default, __outErrorHandle_native);

                GC.KeepAlive(this);
				Interop.CheckError(__outErrorHandle_native);
                return __result;
			}
		}

		public unsafe CoreLocatorInfo? LocatorInfo
		{
			get
			{
                nint __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_getLocatorInfo", Handle);
                nint __result_native = CoreRT_LocatorTask_getLocatorInfo(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);

                // Wraps the returned info handle as a nullable CoreLocatorInfo, using the same
                // pattern as LoadError.
                CoreLocatorInfo? __result = CoreLocatorInfo.PrivateCreateFromHandle(__result_native);
                GC.KeepAlive(this);
				Interop.CheckError(__outErrorHandle_native);
                return __result;
			}
		}

		/// <summary>
		/// Called only from native code, through the Cdecl function pointer registered in
		/// SetDoneLoadingCallback. It is static because native code cannot hold a managed instance,
		/// so the instance is recovered from targetHandle instead.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new[] { typeof(CompilerServices.CallConvCdecl) })]
		private static void OnPrivateLoadable_DoneLoading(nint targetHandle, nint loadError)
		{
			// targetHandle is the IntPtr of the weak GCHandle. Once the wrapper has been
			// collected, Target is null and the cast yields null, so no user callback runs.
			CoreLocatorTask? target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreLocatorTask;
			// The error is wrapped before any checks, so exactly one owner must release it: the
			// user callback when it runs, otherwise the else branch below.
			CoreError? loadError_native = CoreError.PrivateCreateFromHandle(loadError);
            long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target == null ? nint.Zero : target.Handle);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);

                                // For example, if a listener was registered and then dropped by
                                // its owner, TryGetTarget returns false and the freshly wrapped
                                // error is disposed here instead of being leaked.
                                if (target != null && target._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out var cb))
                                    cb.DoneLoading(loadError_native);
								else
									loadError_native?.Dispose(); // Dispose core object only if not taken into ownership by user's callback.

                // Keeps the wrapper reachable until the callback and its trace entry have
                // finished.
                GC.KeepAlive(target);
                InteropTrace.Log.EndCallback(callId);
		}

		/// <summary>
		/// Static Cdecl entry for status changes, resolved through the same shared weak handle as
		/// the DoneLoading handler.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new[] { typeof(CompilerServices.CallConvCdecl) })]
		private static void OnPrivateLoadable_LoadStatusChanged(nint targetHandle, CoreLoadStatus loadStatus)
		{
			CoreLocatorTask? target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreLocatorTask;
			CoreLoadStatus loadStatus_native = loadStatus;
            long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target == null ? nint.Zero : target.Handle);

                                // The status is a plain enum value, so nothing needs releasing
                                // when no listener is found.
                                if (target != null && target._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out var cb))
                                    cb.LoadStatusChanged(loadStatus_native);

                GC.KeepAlive(target);
                InteropTrace.Log.EndCallback(callId);
		}

		/// <summary>
		/// Forwards directly to the native cancel entry point. Any effect on LoadStatus is visible
		/// only through later reads or the status callback.
		/// </summary>
		public unsafe void CancelLoad()
		{
            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_cancelLoad", Handle);
            CoreRT_LocatorTask_cancelLoad(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, default, __outErrorHandle_native);

            GC.KeepAlive(this);
			Interop.CheckError(__outErrorHandle_native);
		}

		/// <summary>
		/// Asynchronous geocode of free text. The returned CoreTask represents the pending native
		/// work.
		/// </summary>
		public unsafe CoreTask? GeocodeAsync(string searchText)
		{
            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_geocode", Handle);
            // A normal GCHandle roots this wrapper while the native operation runs, even if the
            // caller drops every other reference to the locator before the task finishes.
            GCHandle __thisHandle_Managed = GCHandle.Alloc(this);
            nint __result_native = NativeGeocode(this, Interop.PassStringToCore(searchText), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);

			// If the native call produced no task handle, __result is null and the else branch
			// releases the root immediately.
			CoreTask? __result = CoreTask.PrivateCreateFromHandle(__result_native);
			if (__result != null)
				{
					EventHandler? completedHandler = null;
					// The handler removes itself and then frees the root, so the locator stays
					// reachable exactly until the first Completed event. The IsAllocated check
					// guards against freeing the handle twice.
					completedHandler = (o, e) =>
					{
						__result.Completed -= completedHandler;
                        if (__thisHandle_Managed.IsAllocated)
                            __thisHandle_Managed.Free();
					};
					__result.Completed += completedHandler;
				}
			else
            { // Active callbacks could prevent destruction, hence this needs to be released even on failure.
                if (__thisHandle_Managed.IsAllocated)
                    __thisHandle_Managed.Free();
            }
			// The root handle is passed to CheckError together with the error pointer.
			Interop.CheckError(__outErrorHandle_native, true, __thisHandle_Managed);
			return __result;
		}

		/// <summary>
		/// Same rooting and completion pattern as the text-only overload, with a parameters object
		/// added.
		/// </summary>
		public unsafe CoreTask? GeocodeAsync(string searchText, CoreGeocodeParameters parameters)
		{
            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_geocodeWithParameters", Handle);
            GCHandle __thisHandle_Managed = GCHandle.Alloc(this);
            nint __result_native = NativeGeocodeWithParameters(this, Interop.PassStringToCore(searchText), parameters, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);

			CoreTask? __result = CoreTask.PrivateCreateFromHandle(__result_native);
			// parameters crosses the boundary only as a raw handle, so KeepAlive stops its wrapper
			// from being finalized before the native call has returned.
			GC.KeepAlive(parameters);

			if (__result != null)
				{
					EventHandler? completedHandler = null;
					completedHandler = (o, e) =>
					{
						__result.Completed -= completedHandler;
                        if (__thisHandle_Managed.IsAllocated)
                            __thisHandle_Managed.Free();
					};
					__result.Completed += completedHandler;
				}
			else
            { // Active callbacks could prevent destruction, hence this needs to be released even on failure.
                if (__thisHandle_Managed.IsAllocated)
                    __thisHandle_Managed.Free();
            }
			Interop.CheckError(__outErrorHandle_native, true, __thisHandle_Managed);
			return __result;
		}

		/// <summary>
		/// Geocodes from a dictionary of search values. The dictionary is passed by handle and kept
		/// alive until after the call.
		/// </summary>
		public unsafe CoreTask? GeocodeAsync(CoreDictionary searchValues)
		{
            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_geocodeWithSearchValues", Handle);
            GCHandle __thisHandle_Managed = GCHandle.Alloc(this);
            nint __result_native = CoreRT_LocatorTask_geocodeWithSearchValues(this, searchValues, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);

			CoreTask? __result = CoreTask.PrivateCreateFromHandle(__result_native);
			GC.KeepAlive(searchValues);

			if (__result != null)
				{
					EventHandler? completedHandler = null;
					completedHandler = (o, e) =>
					{
						__result.Completed -= completedHandler;
                        if (__thisHandle_Managed.IsAllocated)
                            __thisHandle_Managed.Free();
					};
					__result.Completed += completedHandler;
				}
			else
            { // Active callbacks could prevent destruction, hence this needs to be released even on failure.
                if (__thisHandle_Managed.IsAllocated)
                    __thisHandle_Managed.Free();
            }
			Interop.CheckError(__outErrorHandle_native, true, __thisHandle_Managed);
			return __result;
		}

		/// <summary>
		/// Combines search values and parameters, so both wrappers are kept alive until the native
		/// call has returned.
		/// </summary>
		public unsafe CoreTask? GeocodeAsync(CoreDictionary searchValues, CoreGeocodeParameters parameters)
		{
            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_geocodeWithSearchValuesAndParameters", Handle);
            GCHandle __thisHandle_Managed = GCHandle.Alloc(this);
            nint __result_native = CoreRT_LocatorTask_geocodeWithSearchValuesAndParameters(this, searchValues, parameters, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);

			CoreTask? __result = CoreTask.PrivateCreateFromHandle(__result_native);
			GC.KeepAlive(searchValues);
			GC.KeepAlive(parameters);

			if (__result != null)
				{
					EventHandler? completedHandler = null;
					completedHandler = (o, e) =>
					{
						__result.Completed -= completedHandler;
                        if (__thisHandle_Managed.IsAllocated)
                            __thisHandle_Managed.Free();
					};
					__result.Completed += completedHandler;
				}
			else
            { // Active callbacks could prevent destruction, hence this needs to be released even on failure.
                if (__thisHandle_Managed.IsAllocated)
                    __thisHandle_Managed.Free();
            }
			Interop.CheckError(__outErrorHandle_native, true, __thisHandle_Managed);
			return __result;
		}

		/// <summary>
		/// Geocodes from a suggestion previously produced by SuggestAsync, passed by handle.
		/// </summary>
		public unsafe CoreTask? GeocodeAsync(CoreSuggestResult suggestResult)
		{
            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_geocodeWithSuggestResult", Handle);
            GCHandle __thisHandle_Managed = GCHandle.Alloc(this);
            nint __result_native = CoreRT_LocatorTask_geocodeWithSuggestResult(this, suggestResult, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);

			CoreTask? __result = CoreTask.PrivateCreateFromHandle(__result_native);
			GC.KeepAlive(suggestResult);

			if (__result != null)
				{
					EventHandler? completedHandler = null;
					completedHandler = (o, e) =>
					{
						__result.Completed -= completedHandler;
                        if (__thisHandle_Managed.IsAllocated)
                            __thisHandle_Managed.Free();
					};
					__result.Completed += completedHandler;
				}
			else
            { // Active callbacks could prevent destruction, hence this needs to be released even on failure.
                if (__thisHandle_Managed.IsAllocated)
                    __thisHandle_Managed.Free();
            }
			Interop.CheckError(__outErrorHandle_native, true, __thisHandle_Managed);
			return __result;
		}

		/// <summary>
		/// Suggestion plus parameters, following the same root-then-release-on-Completed sequence
		/// as the other overloads.
		/// </summary>
		public unsafe CoreTask? GeocodeAsync(CoreSuggestResult suggestResult, CoreGeocodeParameters parameters)
		{
            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_geocodeWithSuggestResultAndParameters", Handle);
            GCHandle __thisHandle_Managed = GCHandle.Alloc(this);
            nint __result_native = CoreRT_LocatorTask_geocodeWithSuggestResultAndParameters(this, suggestResult, parameters, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);

			CoreTask? __result = CoreTask.PrivateCreateFromHandle(__result_native);
			GC.KeepAlive(suggestResult);
			GC.KeepAlive(parameters);

			if (__result != null)
				{
					EventHandler? completedHandler = null;
					completedHandler = (o, e) =>
					{
						__result.Completed -= completedHandler;
                        if (__thisHandle_Managed.IsAllocated)
                            __thisHandle_Managed.Free();
					};
					__result.Completed += completedHandler;
				}
			else
            { // Active callbacks could prevent destruction, hence this needs to be released even on failure.
                if (__thisHandle_Managed.IsAllocated)
                    __thisHandle_Managed.Free();
            }
			Interop.CheckError(__outErrorHandle_native, true, __thisHandle_Managed);
			return __result;
		}

		/// <summary>
		/// Starts loading the native locator. Progress and the outcome are reported through the
		/// status and done-loading callbacks, and through the LoadStatus and LoadError properties.
		/// </summary>
		public unsafe void Load()
		{
            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_load", Handle);
            CoreRT_LocatorTask_load(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, default, __outErrorHandle_native);

            GC.KeepAlive(this);
			Interop.CheckError(__outErrorHandle_native);
		}

		/// <summary>
		/// Calls the separate native retry entry point rather than load, so any difference in
		/// behavior after a failed load lives entirely in native code.
		/// </summary>
		public unsafe void RetryLoad()
		{
            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_retryLoad", Handle);
            CoreRT_LocatorTask_retryLoad(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, default, __outErrorHandle_native);

            GC.KeepAlive(this);
			Interop.CheckError(__outErrorHandle_native);
		}

		/// <summary>
		/// Reverse geocode of a point. The point's wrapper is kept alive across the call because
		/// only its handle is sent.
		/// </summary>
		public unsafe CoreTask? ReverseGeocodeAsync(CorePoint location)
		{
            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_reverseGeocode", Handle);
            GCHandle __thisHandle_Managed = GCHandle.Alloc(this);
            nint __result_native = CoreRT_LocatorTask_reverseGeocode(this, location, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);

			CoreTask? __result = CoreTask.PrivateCreateFromHandle(__result_native);
			GC.KeepAlive(location);

			if (__result != null)
				{
					EventHandler? completedHandler = null;
					completedHandler = (o, e) =>
					{
						__result.Completed -= completedHandler;
                        if (__thisHandle_Managed.IsAllocated)
                            __thisHandle_Managed.Free();
					};
					__result.Completed += completedHandler;
				}
			else
            { // Active callbacks could prevent destruction, hence this needs to be released even on failure.
                if (__thisHandle_Managed.IsAllocated)
                    __thisHandle_Managed.Free();
            }
			Interop.CheckError(__outErrorHandle_native, true, __thisHandle_Managed);
			return __result;
		}

		/// <summary>
		/// Reverse geocode with parameters. Both location and parameters are kept alive until after
		/// the native call.
		/// </summary>
		public unsafe CoreTask? ReverseGeocodeAsync(CorePoint location, CoreReverseGeocodeParameters parameters)
		{
            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_reverseGeocodeWithParameters", Handle);
            GCHandle __thisHandle_Managed = GCHandle.Alloc(this);
            nint __result_native = CoreRT_LocatorTask_reverseGeocodeWithParameters(this, location, parameters, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);

			CoreTask? __result = CoreTask.PrivateCreateFromHandle(__result_native);
			GC.KeepAlive(location);
			GC.KeepAlive(parameters);

			if (__result != null)
				{
					EventHandler? completedHandler = null;
					completedHandler = (o, e) =>
					{
						__result.Completed -= completedHandler;
                        if (__thisHandle_Managed.IsAllocated)
                            __thisHandle_Managed.Free();
					};
					__result.Completed += completedHandler;
				}
			else
            { // Active callbacks could prevent destruction, hence this needs to be released even on failure.
                if (__thisHandle_Managed.IsAllocated)
                    __thisHandle_Managed.Free();
            }
			Interop.CheckError(__outErrorHandle_native, true, __thisHandle_Managed);
			return __result;
		}

		/// <summary>
		/// Requests suggestions for partial text. The returned task follows the same
		/// root-until-Completed lifetime as the geocode calls.
		/// </summary>
		public unsafe CoreTask? SuggestAsync(string searchText)
		{
            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_suggest", Handle);
            GCHandle __thisHandle_Managed = GCHandle.Alloc(this);
            nint __result_native = NativeSuggest(this, Interop.PassStringToCore(searchText), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);

			CoreTask? __result = CoreTask.PrivateCreateFromHandle(__result_native);
			if (__result != null)
				{
					EventHandler? completedHandler = null;
					completedHandler = (o, e) =>
					{
						__result.Completed -= completedHandler;
                        if (__thisHandle_Managed.IsAllocated)
                            __thisHandle_Managed.Free();
					};
					__result.Completed += completedHandler;
				}
			else
            { // Active callbacks could prevent destruction, hence this needs to be released even on failure.
                if (__thisHandle_Managed.IsAllocated)
                    __thisHandle_Managed.Free();
            }
			Interop.CheckError(__outErrorHandle_native, true, __thisHandle_Managed);
			return __result;
		}

		/// <summary>
		/// Suggestion overload with parameters. searchText goes through UTF-8 marshalling and
		/// parameters goes by handle.
		/// </summary>
		public unsafe CoreTask? SuggestAsync(string searchText, CoreSuggestParameters parameters)
		{
            nint __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_suggestWithParameters", Handle);
            GCHandle __thisHandle_Managed = GCHandle.Alloc(this);
            nint __result_native = NativeSuggestWithParameters(this, Interop.PassStringToCore(searchText), parameters, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);

			CoreTask? __result = CoreTask.PrivateCreateFromHandle(__result_native);
			GC.KeepAlive(parameters);

			if (__result != null)
				{
					EventHandler? completedHandler = null;
					completedHandler = (o, e) =>
					{
						__result.Completed -= completedHandler;
                        if (__thisHandle_Managed.IsAllocated)
                            __thisHandle_Managed.Free();
					};
					__result.Completed += completedHandler;
				}
			else
            { // Active callbacks could prevent destruction, hence this needs to be released even on failure.
                if (__thisHandle_Managed.IsAllocated)
                    __thisHandle_Managed.Free();
            }
			Interop.CheckError(__outErrorHandle_native, true, __thisHandle_Managed);
			return __result;
		}
	
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // Default values for the clearing case: a null function pointer and a zero target are
            // sent to native code together.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Stored before the native registration, so a notification raised during or right
                // after registration already finds its listener.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                // Both setters pass this same weak-handle IntPtr, so both static handlers resolve
                // to the same wrapper instance.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the weak reference also makes the handler's TryGetTarget check fail for
                // any notification that is already in flight.
                _weakDoneLoadingCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_setDoneLoadingCallback", Handle);
            // Native code receives the callback pointer and target together. DisposeCallbacks
            // relies on this null path to unregister the callback.
            CoreRT_LocatorTask_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Mirrors SetDoneLoadingCallback: when callback is null, both the function pointer and
            // the target stay zero.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                // Replaces any previous listener. Only one LoadStatusChanged listener is tracked
                // per wrapper.
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                // Reuses the weak handle created by InitWeakThisHandle, even if the DoneLoading
                // setter created it first.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocatorTask_setLoadStatusChangedCallback", Handle);
            // Registers or clears the native callback. A nonzero error pointer is handled by
            // CheckError after KeepAlive, just as in the other members.
            CoreRT_LocatorTask_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
