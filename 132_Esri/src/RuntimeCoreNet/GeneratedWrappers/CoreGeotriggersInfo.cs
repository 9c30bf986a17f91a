/*
 * Wraps a native geotriggers-info object behind a loadable interface: each getter and method
 * follows one pattern of tracing the native call, invoking it with an error out-pointer, wrapping
 * any returned handle, keeping this wrapper alive across the call and then raising any native
 * error. Loading is started, retried or cancelled through the native object, and its progress
 * comes back through two static unmanaged entry points. Those entry points receive a weak GC
 * handle to this wrapper, which they resolve to reach the weakly held managed callbacks. Disposal
 * clears both registrations before releasing the handle state they share.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreGeotriggersInfo : CoreWrapperBase, ICoreLoadable
    {
        #region ICoreWrapper
        
        /// <summary>
        /// A zero handle yields null rather than a wrapper, so callers receiving optional native
        /// results must check for null.
        /// </summary>
        internal static CoreGeotriggersInfo PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreGeotriggersInfo ret = null;
            if (System.IntPtr.Zero != handle)
            {
                ret = new CoreGeotriggersInfo(handle);
            }
            return ret;
        }
        
        /// <summary>
        /// Unlike PrivateCreateFromHandle there is no zero check here, so a zero handle still
        /// produces a wrapper object.
        /// </summary>
        internal static CoreGeotriggersInfo PrivateCreateFromHandleInternal_CoreGeotriggersInfo(System.IntPtr handle)
        {
            return new CoreGeotriggersInfo(handle);
        }
        
        #endregion // ICoreWrapper
        
        #region handle, owner
        
        #region Explicit Implementation
        #endregion // Explicit Implementation
        
        #endregion // handle, owner
        
        #region interop
        /// <summary>
        /// Every import takes the native object handle first and a pointer through which native
        /// code reports an error handle; the managed wrappers read that error only after the call
        /// returns.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GeotriggersInfo_cancelLoad(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GeotriggersInfo_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_GeotriggersInfo_getGeotriggers(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_GeotriggersInfo_getLoadError(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreLoadStatus CoreRT_GeotriggersInfo_getLoadStatus(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GeotriggersInfo_load(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GeotriggersInfo_retryLoad(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        
        /// <summary>
        /// The native side is given a function pointer plus an opaque target handle, and passes the
        /// target back as the first argument when it fires, so a single static method can serve
        /// every instance.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GeotriggersInfo_setDoneLoadingCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_GeotriggersInfo_setLoadStatusChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, CoreLoadStatus, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);
        #endregion
        
        #region disposer, constructor
        private CoreGeotriggersInfo(System.IntPtr handle) : base(handle)
        {
        }
        
        #region Explicit Implementation
        #endregion // Explicit Implementation
        
        /// <summary>
        /// The destroy call is bracketed by trace entries so the log records both the native call
        /// and the moment the handle stops being valid.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_GeotriggersInfo_destroy", this.Handle);
            CoreRT_GeotriggersInfo_destroy(this, errorInfoHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }
        /// <summary>
        /// Both callbacks are unregistered natively first, so native code is no longer holding the
        /// weak target handle before the strong handle to the disposer is freed; the IsAllocated
        /// check keeps this a no-op when no callback was ever set.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }
        
        /// <summary>
        /// Called lazily by both callback setters; the null check on the disposer makes it run only
        /// once per instance, so both callbacks share one weak handle. The weak handle lets native
        /// code refer to this wrapper without keeping it reachable, and the normal GCHandle keeps
        /// the disposer object alive independently of this wrapper.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Weak GC handle to this instance; its IntPtr form is the target handle passed to native
        /// code and resolved again in the static callbacks.
        /// </summary>
        System.Runtime.InteropServices.GCHandle _weakThisHandle;
        System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
        GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// Callbacks are held weakly, so a callback object the caller drops can be collected and
        /// the static entry points then skip it.
        /// </summary>
        System.WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;
        
        #endregion // disposer and constructor
        #region public members
        
        #region Getters & Setters
        
        #region Geotriggers
        /// <summary>
        /// Returns null when the native call yields a zero handle, because the wrapping goes
        /// through PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreVector Geotriggers
        {
            get
            {
                System.IntPtr errorScopeOwner;
    
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_GeotriggersInfo_getGeotriggers", this.Handle);
                System.IntPtr retVal = CoreRT_GeotriggersInfo_getGeotriggers(this, &errorScopeOwner);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, retVal, errorScopeOwner);
    
                CoreVector ret = CoreVector.PrivateCreateFromHandle(retVal);
                // Keeps this wrapper from being finalized, and its native handle destroyed, while
                // the native call is still using the handle.
                System.GC.KeepAlive(this);
    
                // The native error is checked only after wrapping the result, so if it throws, the
                // wrapper already created is not returned to the caller.
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorScopeOwner);   return ret;
    
            }
        }
        #endregion // Geotriggers
        #region LoadError
        /// <summary>
        /// Null when native code reports no load error, via the zero check in
        /// CoreError.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreError LoadError
        {
            get
            {
                System.IntPtr errorScopeOwner;
    
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_GeotriggersInfo_getLoadError", this.Handle);
                System.IntPtr retVal = CoreRT_GeotriggersInfo_getLoadError(this, &errorScopeOwner);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, retVal, errorScopeOwner);
    
                CoreError ret = CoreError.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);
    
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorScopeOwner);   return ret;
    
            }
        }
        #endregion // LoadError
        #region LoadStatus
        /// <summary>
        /// The status comes back as a value rather than a handle, so the trace logs a zero handle
        /// as its result and there is nothing to wrap.
        /// </summary>
        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                System.IntPtr errorScopeOwner;
    
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_GeotriggersInfo_getLoadStatus", this.Handle);
                CoreLoadStatus retVal = CoreRT_GeotriggersInfo_getLoadStatus(this, &errorScopeOwner);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorScopeOwner);
    
                System.GC.KeepAlive(this);
    
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorScopeOwner);   return retVal;
    
            }
        }
        #endregion // LoadStatus
        #endregion // Getters & Setters
        #region callback
        #region DoneLoading/OnPrivateLoadable_DoneLoading
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(System.IntPtr targetHandle, System.IntPtr loadError)
        {
            // Target is null once the wrapper has been collected, because the handle is weak; the
            // checks below then fall through instead of dereferencing it.
            CoreGeotriggersInfo thisObject = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreGeotriggersInfo;
            // The error is wrapped before the callback is looked up so that, in every branch, the
            // native handle it carries has a managed owner.
            CoreError arg0 = CoreError.PrivateCreateFromHandle(loadError);
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginCallback("Loadable_doneLoading", thisObject != null ? thisObject.Handle : System.IntPtr.Zero);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            ICoreCallback_Loadable_DoneLoading callback;
            if (thisObject != null
                && thisObject._weakDoneLoadingCallback != null
                && thisObject._weakDoneLoadingCallback.TryGetTarget(out callback))
            {
                // When a callback is found, the CoreError wrapper is handed to it and is not
                // disposed here.
                callback.DoneLoading(arg0);
            }
            else
            {
                // With no live receiver the error wrapper is disposed at once; the
                // null-conditional covers a zero loadError, which produced no wrapper.
                arg0?.Dispose();
            }
            System.GC.KeepAlive(thisObject);
    
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndCallback(callId);
        }
        #endregion // DoneLoading/OnPrivateLoadable_DoneLoading
        #region LoadStatusChanged/OnPrivateLoadable_LoadStatusChanged
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(System.IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            CoreGeotriggersInfo thisObject = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreGeotriggersInfo;
            CoreLoadStatus arg0 = loadStatus;
            // When the wrapper is already gone the callback is still traced, using a zero handle
            // in place of the instance handle.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", thisObject != null ? thisObject.Handle : System.IntPtr.Zero);
            ICoreCallback_Loadable_LoadStatusChanged callback;
            if (thisObject != null
                && thisObject._weakLoadStatusChangedCallback != null
                && thisObject._weakLoadStatusChangedCallback.TryGetTarget(out callback))
            {
                // The status is a plain value, so unlike DoneLoading there is nothing to dispose
                // when no callback is found.
                callback.LoadStatusChanged(arg0);
            }
            System.GC.KeepAlive(thisObject);
    
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndCallback(callId);
        }
        #endregion // LoadStatusChanged/OnPrivateLoadable_LoadStatusChanged
        #endregion
        #region member methods
        #region CancelLoad
        /// <summary>
        /// Same call pattern as Load; whether cancelling has any effect depends on the native
        /// object's current load state.
        /// </summary>
        public unsafe void CancelLoad()
        {
            System.IntPtr errorScopeOwner;
    
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_GeotriggersInfo_cancelLoad", this.Handle);
            CoreRT_GeotriggersInfo_cancelLoad(this, &errorScopeOwner);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorScopeOwner);
    
            System.GC.KeepAlive(this);
    
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorScopeOwner);
        }
        #endregion // CancelLoad
        #region Load
        /// <summary>
        /// Completion is reported asynchronously through the DoneLoading and LoadStatusChanged
        /// callbacks, which should therefore be registered before this call if they are needed.
        /// </summary>
        public unsafe void Load()
        {
            System.IntPtr errorScopeOwner;
    
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_GeotriggersInfo_load", this.Handle);
            CoreRT_GeotriggersInfo_load(this, &errorScopeOwner);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorScopeOwner);
    
            System.GC.KeepAlive(this);
    
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorScopeOwner);
        }
        #endregion // Load
        #region RetryLoad
        /// <summary>
        /// Uses the same error-checking sequence as Load: KeepAlive first, then CheckError raises
        /// any native failure.
        /// </summary>
        public unsafe void RetryLoad()
        {
            System.IntPtr errorScopeOwner;
    
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_GeotriggersInfo_retryLoad", this.Handle);
            CoreRT_GeotriggersInfo_retryLoad(this, &errorScopeOwner);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorScopeOwner);
    
            System.GC.KeepAlive(this);
    
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorScopeOwner);
        }
        #endregion // RetryLoad
        #endregion // member methods
        #endregion // public members
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // A null callback leaves the function pointer null and the target zero, which
            // unregisters the callback on the native side.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Setting a callback replaces any earlier weak reference, so only the most recent
                // callback is invoked.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                // The target is taken only after InitWeakThisHandle has ensured the weak handle is
                // allocated.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the field as well means a native call already in flight finds no
                // callback and does nothing.
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeotriggersInfo_setDoneLoadingCallback", Handle);
            CoreRT_GeotriggersInfo_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Mirrors SetDoneLoadingCallback: null clears the field and passes a null function
            // pointer and zero target to native code.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                // Reuses the weak handle already created for DoneLoading if one exists, so both
                // callbacks resolve to the same instance.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeotriggersInfo_setLoadStatusChangedCallback", Handle);
            // The explicit IntPtr cast passes this wrapper's native handle, as the other interop
            // calls do implicitly.
            CoreRT_GeotriggersInfo_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
