using System;

#pragma warning disable 1591 // do not warn if XML comments are missing

namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>
	/// Represents mobile content file with the extension .mmpk. The content is accessed through a comprehensive read-only relational schema from which Map, LocatorTask, and Item information are retrievable. This in memory representation is a snapshot of the data at the time of load. The package does not have to remain open once Load() succeeds.
	/// </summary>
	internal sealed partial class CoreMobileMapPackage : CoreWrapperBase, ICoreLoadable
	{
		// GC handles that are created when we set the callback for this object.
		private System.Runtime.InteropServices.GCHandle _weakThisHandle;
		private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
		/// <summary>
		/// Null until InitWeakThisHandle first runs. It doubles as the flag that the weak and
		/// strong GC handles have been allocated.
		/// </summary>
		private GCHandleDisposer? _weakThisHandleDisposer = null;

		// For any object that wants to receive DoneLoading notifications,
		// another object can hold onto a weak reference to that interface for us.
		private System.WeakReference<ICoreCallback_Loadable_DoneLoading>? _weakDoneLoadingCallback = null;
		
		// For any object that wants to receive LoadStatusChanged notifications,
		// another object can hold onto a weak reference to that interface for us.
		private System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>? _weakLoadStatusChangedCallback = null;

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileMapPackage_cancelLoad", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_MobileMapPackage_cancelLoad(
			nint thisHandle,
			nint* outErrorHandle);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileMapPackage_close", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_MobileMapPackage_close(
			nint thisHandle,
			nint* outErrorHandle);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileMapPackage_destroy", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_MobileMapPackage_destroy(
			nint thisHandle,
			nint* outErrorHandle);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileMapPackage_getExpiration", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe nint CoreRT_MobileMapPackage_getExpiration(
			nint thisHandle,
			nint* outErrorHandle);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileMapPackage_getItem", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe nint CoreRT_MobileMapPackage_getItem(
			nint thisHandle,
			nint* outErrorHandle);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileMapPackage_getLoadError", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe nint CoreRT_MobileMapPackage_getLoadError(
			nint thisHandle,
			nint* outErrorHandle);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileMapPackage_getLoadStatus", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe CoreLoadStatus CoreRT_MobileMapPackage_getLoadStatus(
			nint thisHandle,
			nint* outErrorHandle);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileMapPackage_getLocatorTask", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe nint CoreRT_MobileMapPackage_getLocatorTask(
			nint thisHandle,
			nint* outErrorHandle);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileMapPackage_getMaps", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe nint CoreRT_MobileMapPackage_getMaps(
			nint thisHandle,
			nint* outErrorHandle);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileMapPackage_getPath", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe CoreInteropString CoreRT_MobileMapPackage_getPath(
			nint thisHandle,
			nint* outErrorHandle);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileMapPackage_getVersion", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe CoreInteropString CoreRT_MobileMapPackage_getVersion(
			nint thisHandle,
			nint* outErrorHandle);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileMapPackage_load", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_MobileMapPackage_load(
			nint thisHandle,
			nint* outErrorHandle);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileMapPackage_retryLoad", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_MobileMapPackage_retryLoad(
			nint thisHandle,
			nint* outErrorHandle);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileMapPackage_setDoneLoadingCallback", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_MobileMapPackage_setDoneLoadingCallback(
			nint thisHandle,
			delegate* unmanaged [Cdecl]<nint, nint, void> callback,
			nint targetHandle,
			nint* outErrorHandle);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileMapPackage_setLoadStatusChangedCallback", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_MobileMapPackage_setLoadStatusChangedCallback(
			nint thisHandle,
			delegate* unmanaged [Cdecl]<nint, CoreLoadStatus, void> callback,
			nint targetHandle,
			nint* outErrorHandle);
			

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileMapPackage_createWithPath", ExactSpelling = true)]
		internal static extern unsafe nint CoreRT_MobileMapPackage_createWithPath(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __path_native,
			nint* __outErrorHandle_native);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileMapPackage_unpackAsync", ExactSpelling = true)]
		internal static extern unsafe nint CoreRT_MobileMapPackage_unpackAsync(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __mobileMapPackageFilePath_native,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __outputDirectory_native,
			nint* __outErrorHandle_native);
			

		// This constructor is called by all the factory methods and is "trusting"
		// that the handle we're given is valid and the handle is for the right sub-class.
		private CoreMobileMapPackage(nint handle)
			: base(handle)
		{
		}

		/// <summary>
		/// Runs before any member of this type is first used, including the static UnpackAsync, so
		/// the runtime environment is prepared before the first native call made from here.
		/// </summary>
		static CoreMobileMapPackage()
		{
			Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
		}

		/// <summary>
		/// The caller's error slot is passed straight through, so any failure from destroy is
		/// reported by the caller and not checked here.
		/// </summary>
		protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
		{
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileMapPackage_destroy", Handle);
			CoreRT_MobileMapPackage_destroy((nint)(CoreWrapperBase)this, errorInfoHandle);
			InteropTrace.Log.HandleDestroyed(callId, Handle);
		}

		/// <summary>
		/// Both native callbacks are cleared before the strong disposer handle is freed. The
		/// IsAllocated check lets this run more than once, or before InitWeakThisHandle ever ran,
		/// because GCHandle.Free throws on a handle that is not allocated.
		/// </summary>
		protected override void DisposeCallbacks()
		{
			// Unset any callbacks the native layer may have from us.
			SetDoneLoadingCallback(null);
			SetLoadStatusChangedCallback(null);

			// Free the handle that keeps the disposer alive.
			if (_strongDisposerHandle.IsAllocated)
			{
				_strongDisposerHandle.Free();
			}
		}
		
		private void InitWeakThisHandle()
		{
			// This runs only once, so repeated callback registrations reuse the same weak handle
			// and disposer and never allocate extra GC handles.
			if (_weakThisHandleDisposer == null)
			{
				// Try to allocate handle to our disposer as a weak reference so that we don't interrupt garbage collection.
				_weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
				
				// Create the disposer that the native library can hold onto for the unmanaged callback.
				// It keeps only a weak reference to this object.
				_weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
				
				// Allocate a handle (a strong reference) to the new callback disposer so that it doesn't get garbage
				// collected if the native library isn't holding a reference to it. We free this handle in
				// DisposeCallbacks.
				_strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
			}
		}
		
		/// <summary>Used internally by the auto-generated code.</summary>
		internal static CoreMobileMapPackage? PrivateCreateFromHandle(nint handle)
		{
			CoreMobileMapPackage? result = null;
			if (handle != System.IntPtr.Zero)
			{
				result = new CoreMobileMapPackage(handle);
			}
			return result;
		}

		/// <summary>
		/// Used internally by the auto-generated code.
		/// </summary>
		internal static CoreMobileMapPackage PrivateCreateFromHandleInternal_CoreMobileMapPackage(nint handle)
		{
			// Call the constructor directly.
			return new CoreMobileMapPackage(handle);
		}
		
		/// <summary>
		/// Creates a mobile map package from the path of an on-disk .mmpk file.
		/// </summary>
		public unsafe CoreMobileMapPackage(string path) : this(System.IntPtr.Zero)
		{
			nint __result_native;
			nint __outErrorHandle_native;
			long callId;
		
			callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileMapPackage_createWithPath", System.IntPtr.Zero);
			// The path is handed to native code as a byte pointer from PassStringToCore. Nothing
			// exists yet, so the trace starts with a zero handle.
			__result_native = CoreRT_MobileMapPackage_createWithPath(Interop.PassStringToCore(path), &__outErrorHandle_native);
			InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);


			// The handle is stored before the error check so that Dispose has the new native
			// object to release.
			SetHandle(__result_native);
			
			if (__outErrorHandle_native != System.IntPtr.Zero)
			{
				// If an error was reported, the half-built package is disposed first. CheckError
				// below then throws, and the caller never receives a live instance.
				Dispose(); // On failure, release the handle we just made.
			}
			
			Interop.CheckError(__outErrorHandle_native);

		}


		
		/// <summary>
		/// Information related to the expiration date.
		/// </summary>
		public unsafe CoreExpiration? Expiration
		{
			get
			{
				nint __result_native;
				nint __outErrorHandle_native;
				long callId;
			
				callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileMapPackage_getExpiration", Handle);
				__result_native = CoreRT_MobileMapPackage_getExpiration((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
				
				// The native getter returns an object handle; zero becomes null instead of a
				// wrapper.
				CoreExpiration? __result = CoreExpiration.PrivateCreateFromHandle(__result_native);

				GC.KeepAlive(this);
				
				Interop.CheckError(__outErrorHandle_native);
				

				return __result;
			}
		}
		
		/// <summary>
		/// Mobile map package metadata.
		/// </summary>
		public unsafe CoreItem? Item
		{
			get
			{
				nint __result_native;
				nint __outErrorHandle_native;
				long callId;
			
				callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileMapPackage_getItem", Handle);
				__result_native = CoreRT_MobileMapPackage_getItem((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
				
				CoreItem? __result = CoreItem.PrivateCreateFromHandle(__result_native);

				GC.KeepAlive(this);
				
				Interop.CheckError(__outErrorHandle_native);
				

				return __result;
			}
		}
		
		/// <summary>
		/// Error information that may have occurred during loading.
		/// </summary>
		public unsafe CoreError? LoadError
		{
			get
			{
				nint __result_native;
				nint __outErrorHandle_native;
				long callId;
			
				callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileMapPackage_getLoadError", Handle);
				__result_native = CoreRT_MobileMapPackage_getLoadError((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
				
				// A zero handle becomes null, so a load that produced no error yields null instead
				// of an empty error object.
				CoreError? __result = CoreError.PrivateCreateFromHandle(__result_native);

				GC.KeepAlive(this);
				
				Interop.CheckError(__outErrorHandle_native);
				

				return __result;
			}
		}
		
		/// <summary>
		/// The loading status of the mobile map package.
		/// </summary>
		public unsafe CoreLoadStatus LoadStatus
		{
			get
			{
				nint __outErrorHandle_native;
				long callId;
			
				callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileMapPackage_getLoadStatus", Handle);
				// The status comes back by value, not as an object handle, so the trace is ended
				// with a zero handle.
				CoreLoadStatus __result = CoreRT_MobileMapPackage_getLoadStatus((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);				
				GC.KeepAlive(this);
				
				Interop.CheckError(__outErrorHandle_native);
				

				return __result;
			}
		}
		
		/// <summary>
		/// Get the locatortask inside this package.
		/// </summary>
		public unsafe CoreLocatorTask? LocatorTask
		{
			get
			{
				nint __result_native;
				nint __outErrorHandle_native;
				long callId;
			
				callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileMapPackage_getLocatorTask", Handle);
				__result_native = CoreRT_MobileMapPackage_getLocatorTask((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
				
				// A zero result becomes null, so a package that returns no locator yields null
				// here.
				CoreLocatorTask? __result = CoreLocatorTask.PrivateCreateFromHandle(__result_native);

				GC.KeepAlive(this);
				
				Interop.CheckError(__outErrorHandle_native);
				

				return __result;
			}
		}
		
		/// <summary>
		/// This property contains the maps stored in the package. Ensure the package is loaded before accessing this property.
		/// </summary>
		public unsafe CoreArray? Maps
		{
			get
			{
				nint __result_native;
				nint __outErrorHandle_native;
				long callId;
			
				callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileMapPackage_getMaps", Handle);
				__result_native = CoreRT_MobileMapPackage_getMaps((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
				
				// The maps come back as one native array handle; zero becomes null.
				CoreArray? __result = CoreArray.PrivateCreateFromHandle(__result_native);

				GC.KeepAlive(this);
				
				Interop.CheckError(__outErrorHandle_native);
				

				return __result;
			}
		}
		
		/// <summary>
		/// The path to the mobile map package .mmpk file on disk. Ensure the package is loaded before accessing this property.
		/// </summary>
		public unsafe string Path
		{
			get
			{
				nint __outErrorHandle_native;
				long callId;
			
				callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileMapPackage_getPath", Handle);
				// The string is converted before the error is checked. The trace records a zero
				// handle because no object handle is returned.
				string __result = Interop.ConvertString(CoreRT_MobileMapPackage_getPath((nint)(CoreWrapperBase)this, &__outErrorHandle_native));
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);				
				GC.KeepAlive(this);
				
				Interop.CheckError(__outErrorHandle_native);
				

				return __result;
			}
		}
		
		/// <summary>
		/// The format of the package. Ensure the package is loaded before accessing this property.
		/// </summary>
		public unsafe string Version
		{
			get
			{
				nint __outErrorHandle_native;
				long callId;
			
				callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileMapPackage_getVersion", Handle);
				string __result = Interop.ConvertString(CoreRT_MobileMapPackage_getVersion((nint)(CoreWrapperBase)this, &__outErrorHandle_native));
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);				
				GC.KeepAlive(this);
				
				Interop.CheckError(__outErrorHandle_native);
				

				return __result;
			}
		}
		
		/// <summary>
		/// A function that's called from native code to post events for this object.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
		private static void OnPrivateLoadable_DoneLoading(nint targetHandle, nint loadError)
		{
			// The target handle is a weak GC handle, so Target is null once the package has been
			// collected; a callback that arrives after that finds no target and notifies nobody.
			CoreMobileMapPackage? thisTarget = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreMobileMapPackage;

			// The load error is wrapped before the receiver is looked up, so one wrapper owns the
			// native error whichever branch runs below.
			CoreError? callbackParam0 = CoreError.PrivateCreateFromHandle(loadError);
			long callId = InteropTrace.Log.BeginCallback(
				"Loadable_doneLoading", thisTarget?.Handle ?? System.IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);

			// Receivers are held only through weak references, so a registration never keeps its
			// receiver alive. A receiver that has been collected is skipped silently.
			if (thisTarget != null &&
				thisTarget._weakDoneLoadingCallback != null &&
				thisTarget._weakDoneLoadingCallback.TryGetTarget(
					out ICoreCallback_Loadable_DoneLoading? receiver))
			{
				// Ownership of the error wrapper passes to the receiver here; it is not disposed
				// in this branch.
				receiver.DoneLoading(callbackParam0);
			}
			else
			{
				// No live receiver will take the error, so its native handle is released now
				// instead of waiting for finalization. Null is allowed when the load had no error.
				callbackParam0?.Dispose();
			}
			// Keeps the package alive until the callback has finished, so it is not collected
			// while the receiver is still running.
			GC.KeepAlive(thisTarget);
			InteropTrace.Log.EndCallback(callId);
		}
		
		/// <summary>
		/// A function that's called from native code to post events for this object.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
		private static void OnPrivateLoadable_LoadStatusChanged(nint targetHandle, CoreLoadStatus loadStatus)
		{
			CoreMobileMapPackage? thisTarget = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreMobileMapPackage;

			CoreLoadStatus callbackParam0 = loadStatus;
			long callId = InteropTrace.Log.BeginCallback(
				"Loadable_loadStatusChanged", thisTarget?.Handle ?? System.IntPtr.Zero);

			// The load status is a plain value, so unlike the done-loading case there is nothing
			// to dispose when no receiver is found.
			if (thisTarget != null &&
				thisTarget._weakLoadStatusChangedCallback != null &&
				thisTarget._weakLoadStatusChangedCallback.TryGetTarget(
					out ICoreCallback_Loadable_LoadStatusChanged? receiver))
			{
				receiver.LoadStatusChanged(callbackParam0);
			}
			GC.KeepAlive(thisTarget);
			InteropTrace.Log.EndCallback(callId);
		}

		/// <summary>
		/// Cancels a running or pending load.
		/// </summary>
		public unsafe void CancelLoad()
		{
			nint __outErrorHandle_native;
			long callId;
		
			callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileMapPackage_cancelLoad", Handle);
			// Cancellation goes through the same error path as every other call; a native failure
			// surfaces as an exception from CheckError.
			CoreRT_MobileMapPackage_cancelLoad((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
			GC.KeepAlive(this);
			
			Interop.CheckError(__outErrorHandle_native);
		}
		
		/// <summary>
		/// Closes a package.
		/// </summary>
		public unsafe void Close()
		{
			nint __outErrorHandle_native;
			long callId;
		
			callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileMapPackage_close", Handle);
			// Close does not dispose the wrapper, so the handle stays owned until Dispose or
			// finalization.
			CoreRT_MobileMapPackage_close((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
			GC.KeepAlive(this);
			
			Interop.CheckError(__outErrorHandle_native);
		}
		
		/// <summary>
		/// Loads the Mobile Map Package and obtains package information.
		/// </summary>
		public unsafe void Load()
		{
			nint __outErrorHandle_native;
			long callId;
		
			callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileMapPackage_load", Handle);
			CoreRT_MobileMapPackage_load((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
			// Only the raw handle is passed to native code, so the wrapper is kept alive until the
			// call returns. Otherwise it could be finalized mid-call.
			GC.KeepAlive(this);
			
			Interop.CheckError(__outErrorHandle_native);
		}
		
		/// <summary>
		/// Use this function to retry load after a failed load.
		/// </summary>
		public unsafe void RetryLoad()
		{
			nint __outErrorHandle_native;
			long callId;
		
			callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileMapPackage_retryLoad", Handle);
			// Same call pattern as Load; native code decides whether a retry is allowed in the
			// current load state.
			CoreRT_MobileMapPackage_retryLoad((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
			GC.KeepAlive(this);
			
			Interop.CheckError(__outErrorHandle_native);
		}
		
		/// <summary>
		/// Asynchronously unpacks the content of a mobile map package (.mmpk).
		/// </summary>
		public static unsafe CoreTask UnpackAsync(string mobileMapPackageFilePath, string outputDirectory)
		{
			nint __result_native;
			nint __outErrorHandle_native;
			long callId;
		
			// This is static and has no owning object, so the trace starts with a zero handle and
			// there is no GC.KeepAlive(this) afterwards.
			callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileMapPackage_unpackAsync", System.IntPtr.Zero);
			__result_native = CoreRT_MobileMapPackage_unpackAsync(Interop.PassStringToCore(mobileMapPackageFilePath), Interop.PassStringToCore(outputDirectory), &__outErrorHandle_native);
			InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
			
			// A zero result becomes null here, and it is wrapped before CheckError so any returned
			// task handle has an owner.
			CoreTask? __result = CoreTask.PrivateCreateFromHandle(__result_native);

			
			Interop.CheckError(__outErrorHandle_native);
			

			// Callers receive the native task wrapper. Completion and unpack errors are reported
			// through that task, not by this call.
			return __result;
		}
	
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged [Cdecl]<nint, nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileMapPackage_setDoneLoadingCallback", Handle);
            CoreRT_MobileMapPackage_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged [Cdecl]<nint, CoreLoadStatus, void> nativeCallback = null;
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

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileMapPackage_setLoadStatusChangedCallback", Handle);
            CoreRT_MobileMapPackage_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
#pragma warning restore 1591
