/*
 * Wraps a native basemap styles service object: it creates the native object, reads and sets its
 * API key, and reads its service info, load status and load error. It also starts, cancels or
 * retries loading. Load notifications flow from native code into two static UnmanagedCallersOnly
 * functions. Each receives a weak GCHandle to this wrapper as its target pointer, resolves the
 * wrapper from it, and forwards to a managed callback object that is itself held only through a
 * WeakReference. InitWeakThisHandle runs before any target pointer is handed to native code, and
 * DisposeCallbacks unregisters both callbacks and frees the strong handle on the disposer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>
	/// The basemap styles service that container basemap styles.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	internal sealed partial class CoreBasemapStylesService : CoreWrapperBase, ICoreAPIKeyResource, ICoreLoadable 
	{
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // A zero target and a null function pointer are what native code receives when the
            // callback is being cleared.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Takes the address of the static UnmanagedCallersOnly handler; only such methods
                // can be exposed as unmanaged function pointers.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Only a weak reference is stored, so the caller must keep its callback object
                // alive; once it is collected, notifications are dropped.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Allocates the weak handle to this on first use; later registrations of either
                // callback reuse the same handle.
                InitWeakThisHandle();
                // The weak GCHandle, not the wrapper itself, is what native code gets back as the
                // callback target, so native code holds no strong reference to the wrapper.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_BasemapStylesService_setDoneLoadingCallback", Handle);
            // Registering and clearing both go through the same native setter; clearing passes a
            // null pointer and a zero target.
            CoreRT_BasemapStylesService_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Same scheme as SetDoneLoadingCallback, with a callback that receives the new load
            // status instead of an error handle.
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
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_BasemapStylesService_setLoadStatusChangedCallback", Handle);
            CoreRT_BasemapStylesService_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

		#region Members

		/// <summary>
		/// Weak handle to this wrapper whose IntPtr form is passed to native code as the callback
		/// target; its Target becomes null once the wrapper is collected.
		/// </summary>
		private GCHandle _weakThisHandle = default;
		/// <summary>
		/// Normal GCHandle that keeps _weakThisHandleDisposer reachable until DisposeCallbacks
		/// frees it.
		/// </summary>
		private GCHandle _strongDisposerHandle = default;
		/// <summary>
		/// Also serves as the flag that InitWeakThisHandle tests, so the weak handle is allocated
		/// at most once per instance.
		/// </summary>
		private CoreWrapperBase.GCHandleDisposer? _weakThisHandleDisposer = null;

        /// <summary>
        /// Read by OnPrivateLoadable_DoneLoading on each notification; when it is null or its
        /// target was collected, the callback is skipped.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_DoneLoading>? _weakDoneLoadingCallback;
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged>? _weakLoadStatusChangedCallback;

		#endregion

		#region Interop methods

		/// <summary>
		/// Each import except create takes the native handle, and each takes a pointer that
		/// receives an error handle; the constructor treats any nonzero value there as failure.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_BasemapStylesService_cancelLoad(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe IntPtr CoreRT_BasemapStylesService_create(System.IntPtr* outErrorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_BasemapStylesService_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe CoreInteropString CoreRT_BasemapStylesService_getAPIKey(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe IntPtr CoreRT_BasemapStylesService_getInfo(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe IntPtr CoreRT_BasemapStylesService_getLoadError(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe CoreLoadStatus CoreRT_BasemapStylesService_getLoadStatus(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_BasemapStylesService_load(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_BasemapStylesService_retryLoad(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_BasemapStylesService_setDoneLoadingCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_BasemapStylesService_setLoadStatusChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);
		/// <summary>
		/// The key string is marshalled to native code as a null-terminated UTF-8 string.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_BasemapStylesService_setAPIKey(System.IntPtr thisHandle, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, System.IntPtr* outErrorHandle);

		#endregion

		#region Constructors
       
		/// <summary>
		/// Private: instances come from the public constructor, which passes zero, or from the
		/// factory methods, which pass an existing native handle.
		/// </summary>
		private CoreBasemapStylesService(IntPtr handle) : base(handle) { }

		#endregion

		#region Overrides

		/// <summary>
		/// Called by the base class to release the native object; destroy reports failure through
		/// the supplied error pointer rather than a local one.
		/// </summary>
		protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
		{
			long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BasemapStylesService_destroy", this.Handle );
			CoreRT_BasemapStylesService_destroy( this, errorInfoHandle );
			InteropTrace.Log.HandleDestroyed( callId, this.Handle );
		}

		/// <summary>
		/// Both callbacks are cleared first, which passes null callbacks to native code before the
		/// strong disposer handle is freed.
		/// </summary>
		protected override void DisposeCallbacks()
		{
			SetDoneLoadingCallback( null );
			SetLoadStatusChangedCallback( null );

			// The IsAllocated check skips the free when InitWeakThisHandle never ran or the handle
			// was already freed.
			if ( _strongDisposerHandle.IsAllocated )
				_strongDisposerHandle.Free();
		}

		#endregion

		#region Private methods

		private void InitWeakThisHandle()
		{
			if ( _weakThisHandleDisposer == null )
			{
				// A Weak handle does not keep the wrapper alive, so registering callbacks does not
				// stop this object from being collected.
				_weakThisHandle = GCHandle.Alloc( this, GCHandleType.Weak );
				_weakThisHandleDisposer = new GCHandleDisposer( _weakThisHandle );
				// A Normal handle roots the disposer object until DisposeCallbacks frees it.
				_strongDisposerHandle = GCHandle.Alloc( _weakThisHandleDisposer );
			}
		}

		//  *** Native handle carrying constructors should be internal (or private to the object being instantiated) ***

		internal static new CoreBasemapStylesService? PrivateCreateFromHandle(IntPtr handle)
		{
			CoreBasemapStylesService? instance = null;
			// A zero handle yields null rather than a wrapper around nothing.
			if (handle != System.IntPtr.Zero)
				instance = new CoreBasemapStylesService(handle);
			return instance;
		}

		/// <summary>
		/// Always constructs a wrapper, even for a zero handle.
		/// </summary>
		internal static new CoreBasemapStylesService PrivateCreateFromHandleInternal_CoreBasemapStylesService(IntPtr handle)
		{
			return new CoreBasemapStylesService(handle);
		}

		//     Constructor
		public unsafe CoreBasemapStylesService() : this(System.IntPtr.Zero) {

			// The constructor chains to the private one with a zero handle, so the base starts
			// without a native object and SetHandle supplies it after create returns.
			IntPtr newHandle;
			IntPtr outErrorHandle;
			long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BasemapStylesService_create", System.IntPtr.Zero );
			newHandle = CoreRT_BasemapStylesService_create(&outErrorHandle);
			InteropTrace.Log.EndNativeCall( callId, newHandle, outErrorHandle );
			// The handle is stored before the error check, so a failed create still leaves the
			// wrapper holding whatever handle came back when Dispose runs.
			SetHandle( newHandle );
			if (outErrorHandle != IntPtr.Zero)
			{
				Dispose();
			}
			// Calling CheckError after Dispose to make sure the Dispose() is handled in error handling scenario when 'ignoreError' is true.
			Interop.CheckError(outErrorHandle, true, new GCHandle());

		}

		#endregion

		#region public properties

      public unsafe string APIKey
		{
			get
			{
				IntPtr outErrorHandle;
				long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BasemapStylesService_getAPIKey", this.Handle );
				// The native string is converted to a managed string before the call is logged and
				// before the error slot is checked.
				var result = Interop.ConvertString(CoreRT_BasemapStylesService_getAPIKey( this, &outErrorHandle));
				InteropTrace.Log.EndNativeCall( callId, System.IntPtr.Zero, outErrorHandle );
				System.GC.KeepAlive( this );
				Interop.CheckError(outErrorHandle, true, new GCHandle());
				return result;
			}
			set
			{
				IntPtr outErrorHandle;
				long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BasemapStylesService_setAPIKey", this.Handle );
				// PassStringToCore prepares value, and the import then marshals the result as
				// UTF-8.
				CoreRT_BasemapStylesService_setAPIKey( this, Interop.PassStringToCore(value), &outErrorHandle);
				InteropTrace.Log.EndNativeCall( callId, System.IntPtr.Zero, outErrorHandle );
				System.GC.KeepAlive( this );
				Interop.CheckError(outErrorHandle, true, new GCHandle());
			}
		}
      public unsafe CoreBasemapStylesServiceInfo Info
		{
			get
			{
				IntPtr outErrorHandle;
				long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BasemapStylesService_getInfo", this.Handle );
				IntPtr result = CoreRT_BasemapStylesService_getInfo( this, &outErrorHandle);
				InteropTrace.Log.EndNativeCall( callId, result, outErrorHandle );
				// CoreBasemapStylesServiceInfo.PrivateCreateFromHandle yields null when the native
				// call returns a zero handle.
				CoreBasemapStylesServiceInfo wrappedResult = CoreBasemapStylesServiceInfo.PrivateCreateFromHandle(result);
				System.GC.KeepAlive( this );
				Interop.CheckError(outErrorHandle, true, new GCHandle());
				return wrappedResult;
			}
		}
      /// <summary>
      /// The error handle is wrapped through CoreError.PrivateCreateFromHandle before the error
      /// slot is checked.
      /// </summary>
      public unsafe CoreError LoadError
		{
			get
			{
				IntPtr outErrorHandle;
				long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BasemapStylesService_getLoadError", this.Handle );
				IntPtr result = CoreRT_BasemapStylesService_getLoadError( this, &outErrorHandle);
				InteropTrace.Log.EndNativeCall( callId, result, outErrorHandle );
				CoreError wrappedResult = CoreError.PrivateCreateFromHandle(result);
				System.GC.KeepAlive( this );
				Interop.CheckError(outErrorHandle, true, new GCHandle());
				return wrappedResult;
			}
		}
      /// <summary>
      /// The status is read from native code on every access; nothing is cached on the managed
      /// side.
      /// </summary>
      public unsafe CoreLoadStatus LoadStatus
		{
			get
			{
				IntPtr outErrorHandle;
				long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BasemapStylesService_getLoadStatus", this.Handle );
				var result = CoreRT_BasemapStylesService_getLoadStatus( this, &outErrorHandle);
				InteropTrace.Log.EndNativeCall( callId, System.IntPtr.Zero, outErrorHandle );
				System.GC.KeepAlive( this );
				Interop.CheckError(outErrorHandle, true, new GCHandle());
				return result;
			}
		}
		#endregion

		#region Callback setup

		/// <summary>
		/// UnmanagedCallersOnly with Cdecl lets native code call this static method through the
		/// function pointer taken in SetDoneLoadingCallback; the method must stay static with
		/// blittable parameters.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
		{
			// Resolves the weak handle; target is null once the wrapper has been collected.
			CoreBasemapStylesService? target = GCHandle.FromIntPtr(targetHandle).Target as CoreBasemapStylesService;
			// The error is wrapped before the target is checked, so it can be released below when
			// no callback takes it.
			CoreError? loadError_wrapped = CoreError.PrivateCreateFromHandle(loadError);

			long callId = InteropTrace.Log.BeginCallback( "Loadable_doneLoading", target?.Handle ?? System.IntPtr.Zero );
			InteropTrace.Log.HandleReceived( callId, "CoreError", loadError );
			ICoreCallback_Loadable_DoneLoading? callback;
			// The callback runs only if the wrapper still exists and its weakly held callback is
			// alive. Otherwise the wrapped error is disposed here, so on delivery the callback
			// becomes responsible for it.
			if (target != null && target._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out callback))
				callback.DoneLoading(loadError_wrapped);
			else
				loadError_wrapped?.Dispose();
			// Keeps target reachable until the callback and its logging have finished.
			System.GC.KeepAlive( target );
			InteropTrace.Log.EndCallback( callId );
		}

      [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
		{
			CoreBasemapStylesService? target = GCHandle.FromIntPtr(targetHandle).Target as CoreBasemapStylesService;
			// The status arrives by value as an enum, so there is nothing to wrap or dispose,
			// unlike the DoneLoading error.
			CoreLoadStatus loadStatus_wrapped = loadStatus;

			long callId = InteropTrace.Log.BeginCallback( "Loadable_loadStatusChanged", target?.Handle ?? System.IntPtr.Zero );
			ICoreCallback_Loadable_LoadStatusChanged? callback;
			// Notifications that arrive after the wrapper or its callback has been collected are
			// dropped without any other effect.
			if (target != null && target._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out callback))
				callback.LoadStatusChanged(loadStatus_wrapped);

			System.GC.KeepAlive( target );
			InteropTrace.Log.EndCallback( callId );
		}
		#endregion
		#region Public methods
		//  *** interface: ICoreLoadable ***

		//     Cancels a load that is in progress.
		public unsafe void CancelLoad()
		{
			IntPtr outErrorHandle;
			long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BasemapStylesService_cancelLoad", this.Handle );
			CoreRT_BasemapStylesService_cancelLoad(this, &outErrorHandle);
			InteropTrace.Log.EndNativeCall( callId, System.IntPtr.Zero, outErrorHandle );
			System.GC.KeepAlive( this );
			Interop.CheckError(outErrorHandle, true, new GCHandle());
		}
		//  *** interface: ICoreLoadable ***

		//     Starts loading this module, if it is not already being loaded.
		public unsafe void Load()
		{
			// This method returns no result; LoadStatus, LoadError and the registered callbacks
			// are the ways to observe the outcome.
			IntPtr outErrorHandle;
			long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BasemapStylesService_load", this.Handle );
			CoreRT_BasemapStylesService_load( this, &outErrorHandle);
			InteropTrace.Log.EndNativeCall( callId, System.IntPtr.Zero, outErrorHandle );
			System.GC.KeepAlive( this );
			Interop.CheckError(outErrorHandle, true, new GCHandle());
		}
		//  *** interface: ICoreLoadable ***

		//     Retries loading this module if it is in a failed to load state.
		public unsafe void RetryLoad()
		{
			// Follows the same pattern as Load and CancelLoad: log, call, log, keep alive, then
			// check the error slot.
			IntPtr outErrorHandle;
			long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BasemapStylesService_retryLoad", this.Handle );
			CoreRT_BasemapStylesService_retryLoad(this, &outErrorHandle);
			InteropTrace.Log.EndNativeCall( callId, System.IntPtr.Zero, outErrorHandle );
			System.GC.KeepAlive( this );
			Interop.CheckError(outErrorHandle, true, new GCHandle());
		}
		#endregion
	}
}
