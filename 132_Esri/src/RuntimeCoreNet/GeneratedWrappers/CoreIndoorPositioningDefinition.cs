/*
 * Wraps a native indoor positioning definition handle and exposes its configuration, data origin,
 * capability flags, load state and table info through imports from the native library. Every
 * member follows one pattern: begin a trace entry, call native with a zeroed error slot, end the
 * trace, wrap any returned handle, keep the wrapper alive, then check the error. Load, RetryLoad
 * and CancelLoad drive loading, and progress comes back through two static unmanaged handlers.
 * Those handlers find this instance through a weak GCHandle and forward events to weakly held
 * listeners. DisposeCallbacks unregisters both handlers and releases the handle set up by
 * InitWeakThisHandle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <exclude />
    internal sealed partial class CoreIndoorPositioningDefinition : CoreWrapperBase, ICoreLoadable
    {
        /// <summary>
        /// Weak GCHandle to this wrapper, handed to native code as the callback target for both
        /// registrations; being weak, it does not keep the wrapper alive, so a callback that
        /// arrives after collection resolves to a null Target.
        /// </summary>
        private GCHandle _weakThisHandle = default(GCHandle);
        /// <summary>
        /// Normal, strong GCHandle that roots the disposer object while callbacks may be
        /// registered; it is freed in DisposeCallbacks, after which the disposer can be collected.
        /// </summary>
        private GCHandle _strongDisposerHandle = default(GCHandle);
        /// <summary>
        /// Stays null until InitWeakThisHandle first runs, and that method tests it to decide
        /// whether the handles already exist.
        /// </summary>
        private GCHandleDisposer _weakThisHandleDisposer = null;
        /// <summary>
        /// Listeners are held only weakly, so registering one does not keep it alive; once it is
        /// collected TryGetTarget fails and its events are dropped.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

        /// <summary>
        /// Each entry point takes the native object handle and a pointer through which native code
        /// can store an error handle, which is checked after the call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_IndoorPositioningDefinition_cancelLoad(IntPtr thisHandle, IntPtr* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_IndoorPositioningDefinition_destroy(IntPtr thisHandle, IntPtr* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_IndoorPositioningDefinition_getConfiguration(IntPtr thisHandle, IntPtr* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreIndoorPositioningDataOrigin CoreRT_IndoorPositioningDefinition_getDataOrigin(IntPtr thisHandle, IntPtr* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_IndoorPositioningDefinition_getIsBluetoothCapable(IntPtr thisHandle, IntPtr* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_IndoorPositioningDefinition_getIsWifiCapable(IntPtr thisHandle, IntPtr* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_IndoorPositioningDefinition_getLoadError(IntPtr thisHandle, IntPtr* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreLoadStatus CoreRT_IndoorPositioningDefinition_getLoadStatus(IntPtr thisHandle, IntPtr* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_IndoorPositioningDefinition_getPositioningTableInfo(IntPtr thisHandle, IntPtr* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_IndoorPositioningDefinition_getServiceGeodatabaseURL(IntPtr thisHandle, IntPtr* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_IndoorPositioningDefinition_load(IntPtr thisHandle, IntPtr* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_IndoorPositioningDefinition_retryLoad(IntPtr thisHandle, IntPtr* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_IndoorPositioningDefinition_setConfiguration(IntPtr thisHandle, IntPtr value, IntPtr* errorHandle);

        /// <summary>
        /// The handlers read the first IntPtr parameter of this function pointer as the GCHandle
        /// passed here as targetHandle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_IndoorPositioningDefinition_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_IndoorPositioningDefinition_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* errorHandle);

        /// <summary>
        /// Private, so instances come only from the factory methods below.
        /// </summary>
        private CoreIndoorPositioningDefinition(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Override that frees the native object; the trace records the handle as destroyed once
        /// the native call returns.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningDefinition_destroy", Handle);
            CoreRT_IndoorPositioningDefinition_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Passing null to each setter sends a null function pointer and a zero target, clearing
        /// both native registrations before the disposer's root is released. The IsAllocated check
        /// skips Free when no callback was ever registered or the handle was already freed.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            if (_strongDisposerHandle.IsAllocated)
                _strongDisposerHandle.Free();
        }

        /// <summary>
        /// Runs its body once: later calls reuse the same weak handle, so both callback
        /// registrations hand native code the same target pointer.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Maps a zero handle to null, so an absent native object reaches callers as null; for
        /// example, handle 0 gives null and any other value gives a new wrapper.
        /// </summary>
        internal static CoreIndoorPositioningDefinition PrivateCreateFromHandle(IntPtr handle)
        {
            CoreIndoorPositioningDefinition creator = null;
            if (handle != IntPtr.Zero)
            {
                creator = new CoreIndoorPositioningDefinition(handle);
            }
            return creator;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this always constructs a wrapper, even for a zero
        /// handle, so the caller must supply a handle it knows is valid.
        /// </summary>
        internal static CoreIndoorPositioningDefinition PrivateCreateFromHandleInternal_CoreIndoorPositioningDefinition(IntPtr handle)
        {
            return new CoreIndoorPositioningDefinition(handle);
        }
    
        // Properties
        public unsafe CoreIndoorsLocationDataSourceConfiguration Configuration
        {
            get
            {
                // The returned handle is wrapped before the error check, and GC.KeepAlive(this)
                // keeps the wrapper and its native handle from being finalized until the native
                // call has returned.
                IntPtr errorHandle = 0;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningDefinition_getConfiguration", this.Handle);
                var retVal = CoreRT_IndoorPositioningDefinition_getConfiguration(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                var creator = CoreIndoorsLocationDataSourceConfiguration.PrivateCreateFromHandle(retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return creator;
            }
            set
            {
                IntPtr errorHandle = 0;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningDefinition_setConfiguration", this.Handle);
                // The wrapper is passed as its native handle through the same conversion used for
                // this.
                CoreRT_IndoorPositioningDefinition_setConfiguration(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // Keeps the argument's wrapper reachable until the native call that uses its
                // handle has finished.
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        public unsafe CoreIndoorPositioningDataOrigin DataOrigin
        {
            get
            {
                IntPtr errorHandle = 0;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningDefinition_getDataOrigin", this.Handle);
                var retVal = CoreRT_IndoorPositioningDefinition_getDataOrigin(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        /// <summary>
        /// Native code returns a signed byte; 0 becomes false and any other value, such as 1,
        /// becomes true.
        /// </summary>
        public unsafe System.Boolean IsBluetoothCapable
        {
            get
            {
                IntPtr errorHandle = 0;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningDefinition_getIsBluetoothCapable", this.Handle);
                var retVal = CoreRT_IndoorPositioningDefinition_getIsBluetoothCapable(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        public unsafe System.Boolean IsWifiCapable
        {
            get
            {
                IntPtr errorHandle = 0;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningDefinition_getIsWifiCapable", this.Handle);
                var retVal = CoreRT_IndoorPositioningDefinition_getIsWifiCapable(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        /// <summary>
        /// Null when native code returns a zero handle, through PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreError LoadError
        {
            get
            {
                IntPtr errorHandle = 0;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningDefinition_getLoadError", this.Handle);
                var retVal = CoreRT_IndoorPositioningDefinition_getLoadError(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                var creator = CoreError.PrivateCreateFromHandle(retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return creator;
            }
        }

        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr errorHandle = 0;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningDefinition_getLoadStatus", this.Handle);
                var retVal = CoreRT_IndoorPositioningDefinition_getLoadStatus(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        /// <summary>
        /// Returns a new wrapper for each read, or null when native code returns a zero handle.
        /// </summary>
        public unsafe CoreIndoorPositioningTableInfo PositioningTableInfo
        {
            get
            {
                IntPtr errorHandle = 0;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningDefinition_getPositioningTableInfo", this.Handle);
                var retVal = CoreRT_IndoorPositioningDefinition_getPositioningTableInfo(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                var creator = CoreIndoorPositioningTableInfo.PrivateCreateFromHandle(retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return creator;
            }
        }

        public unsafe System.String ServiceGeodatabaseURL
        {
            get
            {
                IntPtr errorHandle = 0;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningDefinition_getServiceGeodatabaseURL", this.Handle);
                // The native string is converted to a managed string before the trace entry ends.
                var retVal = Interop.ConvertString(CoreRT_IndoorPositioningDefinition_getServiceGeodatabaseURL(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        /// <exclude />
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            // Target is null once this wrapper has been collected, and the as cast also yields
            // null for any other object type.
            var targetThisObject = GCHandle.FromIntPtr(targetHandle).Target as CoreIndoorPositioningDefinition;
            var paramloadError = CoreError.PrivateCreateFromHandle(loadError);
            long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", targetThisObject != null ? targetThisObject.Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            ICoreCallback_Loadable_DoneLoading delegate_target;
            // The event reaches a listener only when the wrapper is still alive, a listener was
            // registered and it has not been collected.
            if ((targetThisObject != null) && (targetThisObject._weakDoneLoadingCallback != null) && targetThisObject._weakDoneLoadingCallback.TryGetTarget(out delegate_target))
                delegate_target.DoneLoading(paramloadError);
            else
                paramloadError?.Dispose();
            GC.KeepAlive(targetThisObject);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <exclude />
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            var targetThisObject = GCHandle.FromIntPtr(targetHandle).Target as CoreIndoorPositioningDefinition;
            // The status arrives by value, so unlike the DoneLoading handler there is no handle to
            // trace or dispose.
            var paramloadStatus = loadStatus;
            long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", targetThisObject != null ? targetThisObject.Handle : IntPtr.Zero);
            ICoreCallback_Loadable_LoadStatusChanged delegate_target;
            if ((targetThisObject != null) && (targetThisObject._weakLoadStatusChangedCallback != null) && targetThisObject._weakLoadStatusChangedCallback.TryGetTarget(out delegate_target))
                delegate_target.LoadStatusChanged(paramloadStatus);
            GC.KeepAlive(targetThisObject);
            InteropTrace.Log.EndCallback(callId);
        }

        // Methods
        public unsafe void CancelLoad()
        {
            IntPtr errorHandle = 0;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningDefinition_cancelLoad", this.Handle);
            CoreRT_IndoorPositioningDefinition_cancelLoad(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        public unsafe void Load()
        {
            IntPtr errorHandle = 0;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningDefinition_load", this.Handle);
            CoreRT_IndoorPositioningDefinition_load(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        public unsafe void RetryLoad()
        {
            IntPtr errorHandle = 0;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningDefinition_retryLoad", this.Handle);
            CoreRT_IndoorPositioningDefinition_retryLoad(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // A non-null listener yields the static handler and the weak this handle as target;
            // null leaves both empty, so native code receives a null pointer and zero target.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Only a weak reference is stored, so the caller must keep the listener alive for
                // as long as it should receive events.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningDefinition_setDoneLoadingCallback", Handle);
            // The wrapper is converted to its native handle; the listener field is already updated
            // before native code is told of the change.
            CoreRT_IndoorPositioningDefinition_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Same registration flow as SetDoneLoadingCallback, sharing the one weak this handle.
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
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IndoorPositioningDefinition_setLoadStatusChangedCallback", Handle);
            CoreRT_IndoorPositioningDefinition_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
