/*
 * Wraps a native ENC exchange set created from a CoreArray of search paths. It exposes the set's
 * datasets, load status, error, warnings, paths and readme through traced native calls, and
 * forwards the native DoneLoading and LoadStatusChanged notifications to managed callbacks.
 * Registering a callback keeps only a weak reference to it and gives native code a static handler
 * plus a weak GCHandle to this wrapper. When native code invokes a handler, it resolves both and,
 * if still alive, schedules the callback as a task. DisposeCallbacks clears both registrations and
 * frees the handle keeping the disposer alive.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreENCExchangeSet : CoreWrapperBase, ICoreLoadable
    {
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // A zero target and a null function pointer are what get sent when callback is null,
            // which clears the native registration.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Native code receives only a pointer to the static handler; the managed callback
                // is reached later through the weak reference.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Only a weak reference is stored, so the caller must keep the callback object
                // alive. Once it is collected, the handler silently drops the notification.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Allocates the weak handle to this wrapper on the first registration only; both
                // callback kinds then share the same handle.
                InitWeakThisHandle();
                // This opaque pointer is the target sent to native code; the handler turns it back
                // into the wrapper with GCHandle.FromIntPtr.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCExchangeSet_setDoneLoadingCallback", Handle);
            // The wrapper is cast to its native handle, and the handler pointer and target handle
            // are registered together in one call.
            CoreRT_ENCExchangeSet_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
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
                // Same registration pattern as SetDoneLoadingCallback, with a handler that
                // receives a CoreLoadStatus value instead of an error handle.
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
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCExchangeSet_setLoadStatusChangedCallback", Handle);
            CoreRT_ENCExchangeSet_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Weak handle to this wrapper whose pointer is handed to native code as the callback
        /// target. Being weak, it does not keep the wrapper alive.
        /// </summary>
        private GCHandle _weakThisHandle;

        /// <summary>
        /// Strong handle that roots _weakThisHandleDisposer; it is freed in DisposeCallbacks.
        /// </summary>
        private GCHandle _strongDisposerHandle;

        /// <summary>
        /// Holds _weakThisHandle, and its being non-null tells InitWeakThisHandle that the handles
        /// already exist.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;

        /// <summary>
        /// Weak reference to the DoneLoading callback; set to null when the registration is
        /// cleared.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;

        /// <summary>
        /// Weak reference to the LoadStatusChanged callback; set to null when the registration is
        /// cleared.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCExchangeSet_cancelLoad")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ENCExchangeSet_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Takes the handle of a CoreArray of paths and returns the handle of the new native
        /// exchange set.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCExchangeSet_createWithPaths")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ENCExchangeSet_createWithPaths(IntPtr paths, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCExchangeSet_destroy")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ENCExchangeSet_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCExchangeSet_getDatasets")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ENCExchangeSet_getDatasets(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCExchangeSet_getLoadError")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ENCExchangeSet_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCExchangeSet_getLoadStatus")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreLoadStatus CoreRT_ENCExchangeSet_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCExchangeSet_getLoadWarnings")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ENCExchangeSet_getLoadWarnings(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCExchangeSet_getPaths")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ENCExchangeSet_getPaths(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCExchangeSet_getReadme")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString CoreRT_ENCExchangeSet_getReadme(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCExchangeSet_load")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ENCExchangeSet_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCExchangeSet_retryLoad")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ENCExchangeSet_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Registration takes a function pointer and an opaque target handle; the handlers treat
        /// their first argument as that target handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCExchangeSet_setDoneLoadingCallback")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ENCExchangeSet_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCExchangeSet_setLoadStatusChangedCallback")]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ENCExchangeSet_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        private CoreENCExchangeSet(IntPtr handle) : base(handle) { }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCExchangeSet_destroy", Handle);
            CoreRT_ENCExchangeSet_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Clears both registrations by passing null, which also drops the stored weak callback
        /// references, then frees the strong handle rooting the disposer.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            // The handle is allocated only when a callback was registered, so this check covers
            // wrappers that never registered one.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        private void InitWeakThisHandle()
        {
            // Tests the disposer field rather than the GCHandle struct, so the three allocations
            // happen together and only once per wrapper.
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                // Roots the disposer, which holds the weak handle, until DisposeCallbacks frees
                // this strong handle.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// A zero handle gives null, so callers receiving no native object get null rather than an
        /// empty wrapper.
        /// </summary>
        internal static new CoreENCExchangeSet PrivateCreateFromHandle(IntPtr handle) 
        {
            CoreENCExchangeSet returnedValue = null;
            if (handle != IntPtr.Zero)
            {
                returnedValue = new CoreENCExchangeSet(handle); 
            }
            return returnedValue;
        }
        /// <summary>
        /// Wraps the handle as given, zero included.
        /// </summary>
        internal static new CoreENCExchangeSet PrivateCreateFromHandleInternal_CoreENCExchangeSet(IntPtr handle)
        {
            return new CoreENCExchangeSet(handle);
        }

        /// <summary>
        /// <para>Creates a new exchange set with the specified paths. The exchange set will use these paths while it searches for cells to be loaded.</para>
        /// </summary>
        public unsafe CoreENCExchangeSet(CoreArray paths) : this(IntPtr.Zero) 
        {
            IntPtr __result;
            IntPtr outError;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCExchangeSet_createWithPaths", IntPtr.Zero);
            __result = CoreRT_ENCExchangeSet_createWithPaths(paths, &outError);
            InteropTrace.Log.EndNativeCall(callId, __result, outError);
            // Keeps the paths array from being finalized while the native create call may still
            // use its handle.
            GC.KeepAlive(paths);
            // The handle is stored before the error check, so on failure Dispose can release
            // whatever native object was returned.
            SetHandle(__result);
            // On a native error the wrapper disposes itself first, and only then does CheckError
            // handle the error.
            if(outError != IntPtr.Zero)
            Dispose();
            Interop.CheckError(outError, true, default(GCHandle));
        }

        /// <summary>
        /// <para>The datasets contained in the exchange set. Only populated after loading.</para>
        /// </summary>
        public unsafe CoreArray Datasets
        {
            get {
                IntPtr outError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCExchangeSet_getDatasets", Handle);
                // CoreArray.PrivateCreateFromHandle turns a zero handle into null, so Datasets can
                // be null.
                var returnedValue = CoreArray.PrivateCreateFromHandle(CoreRT_ENCExchangeSet_getDatasets(this, &outError));
                InteropTrace.Log.EndNativeCall(callId, returnedValue?.Handle ?? IntPtr.Zero, outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError, true, default(GCHandle));
                return returnedValue;
            }
        }
        /// <summary>
        /// <para>If the load failed, this will provide a detailed error to help us understand why it happened. Null if no error.</para>
        /// </summary>
        public unsafe CoreError LoadError
        {
            get {
                IntPtr outError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCExchangeSet_getLoadError", Handle);
                var returnedValue = CoreError.PrivateCreateFromHandle(CoreRT_ENCExchangeSet_getLoadError(this, &outError));
                InteropTrace.Log.EndNativeCall(callId, returnedValue?.Handle ?? IntPtr.Zero, outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError, true, default(GCHandle));
                return returnedValue;
            }
        }

        /// <summary>
        /// <para>The load status of the object.</para>
        /// </summary>
        public unsafe CoreLoadStatus LoadStatus
        {
            get {
                IntPtr outError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCExchangeSet_getLoadStatus", Handle);
                // An enum value comes back directly, so no wrapper is built and zero is traced as
                // the result handle.
                var returnedValue = CoreRT_ENCExchangeSet_getLoadStatus(this, &outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError, true, default(GCHandle));
                return returnedValue;
            }
        }

        /// <summary>
        /// <para>A warning generated while while loading the exchange set. If a warning is generated, the exchange set can still safely be used.</para>
        /// </summary>
        public unsafe CoreArray LoadWarnings
        {
            get {
                IntPtr outError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCExchangeSet_getLoadWarnings", Handle);
                // As with Datasets, a zero handle from native code yields null rather than an
                // empty array.
                var returnedValue = CoreArray.PrivateCreateFromHandle(CoreRT_ENCExchangeSet_getLoadWarnings(this, &outError));
                InteropTrace.Log.EndNativeCall(callId, returnedValue?.Handle ?? IntPtr.Zero, outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError, true, default(GCHandle));
                return returnedValue;
            }
        }

        /// <summary>
        /// <para>These paths are search locations used when the exchange set is loaded. This could be a single location or many locations. These must point to 'ENC_ROOT' directories.</para>
        /// </summary>
        public unsafe CoreArray Paths
        {
            get {
                IntPtr outError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCExchangeSet_getPaths", Handle);
                var returnedValue = CoreArray.PrivateCreateFromHandle(CoreRT_ENCExchangeSet_getPaths(this, &outError));
                InteropTrace.Log.EndNativeCall(callId, returnedValue?.Handle ?? IntPtr.Zero, outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError, true, default(GCHandle));
                return returnedValue;
            }
        }
        public unsafe string Readme
        {
            get {
                IntPtr outError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCExchangeSet_getReadme", Handle);
                // The native CoreInteropString is converted to a managed string, and zero is
                // traced as the result handle.
                var returnedValue = Interop.ConvertString(CoreRT_ENCExchangeSet_getReadme(this, &outError));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError, true, default(GCHandle));
                return returnedValue;
            }
        }

        /// <summary>
        /// UnmanagedCallersOnly with Cdecl lets native code call this static method directly
        /// through the pointer registered in SetDoneLoadingCallback. It must therefore stay static
        /// and take only blittable arguments.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            // Target is null once this wrapper has been collected, because the handle is weak. The
            // as cast also yields null for any other type.
            var wrapper = GCHandle.FromIntPtr(targetHandle).Target as CoreENCExchangeSet;
            // The error handle is wrapped before the callback lookup, so it exists on both
            // branches; a zero handle gives null, meaning no load error.
            var argloadError = CoreError.PrivateCreateFromHandle(loadError);
            long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", wrapper != null ? wrapper.Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            ICoreCallback_Loadable_DoneLoading maybeCallback;
            // Goes on only when the wrapper, a stored callback reference and the callback object
            // itself are all still alive.
            if(wrapper != null && wrapper._weakDoneLoadingCallback != null && wrapper._weakDoneLoadingCallback.TryGetTarget(out maybeCallback))
            {
                // The callback runs later in a continuation, not inside this native call, and
                // receives the wrapped error. This method does not dispose the error on this path.
                System.Action<System.Threading.Tasks.Task> action = (task) => {
                    maybeCallback.DoneLoading(argloadError);
                };

                // SynchronizationContext.Current is read on the thread running the native
                // callback. With a context, the action is posted to it; otherwise it goes to the
                // current task scheduler.
                var taskScheduler = (System.Threading.SynchronizationContext.Current) != null ?
                    TaskScheduler.FromCurrentSynchronizationContext() : TaskScheduler.Current;

                // Continuing an already completed task queues the action on the chosen scheduler
                // at once.
                Task.CompletedTask.ContinueWith(action, taskScheduler);
            }
            else
            {
                // With no live callback to receive it, the error wrapper is disposed here.
                argloadError?.Dispose();
            }
            // Keeps the resolved wrapper reachable until the callback trace entry has been
            // written.
            GC.KeepAlive(wrapper);
            InteropTrace.Log.EndCallback(callId);
        }

        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            var wrapper = GCHandle.FromIntPtr(targetHandle).Target as CoreENCExchangeSet;
            // The status is a plain value captured by the lambda, so unlike DoneLoading there is
            // nothing to dispose when no callback is alive.
            var argloadStatus = loadStatus;
            long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", wrapper != null ? wrapper.Handle : IntPtr.Zero);
            ICoreCallback_Loadable_LoadStatusChanged maybeCallback;
            if(wrapper != null && wrapper._weakLoadStatusChangedCallback != null && wrapper._weakLoadStatusChangedCallback.TryGetTarget(out maybeCallback))
            {
                System.Action<System.Threading.Tasks.Task> action = (task) => {
                    maybeCallback.LoadStatusChanged(argloadStatus);
                };

                var taskScheduler = (System.Threading.SynchronizationContext.Current) != null ?
                    TaskScheduler.FromCurrentSynchronizationContext() : TaskScheduler.Current;

                Task.CompletedTask.ContinueWith(action, taskScheduler);
            }
            GC.KeepAlive(wrapper);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Single native call that returns nothing; a failure surfaces only through the error
        /// check.
        /// </summary>
        public unsafe void CancelLoad()
        {
            IntPtr outError;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCExchangeSet_cancelLoad", Handle);
            CoreRT_ENCExchangeSet_cancelLoad(this, &outError);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
            GC.KeepAlive(this);
            Interop.CheckError(outError, true, default(GCHandle));
        }

        /// <summary>
        /// Returns no result; the outcome is read through LoadStatus, LoadError, LoadWarnings and
        /// Datasets, or arrives through the registered callbacks.
        /// </summary>
        public unsafe void Load()
        {
            IntPtr outError;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCExchangeSet_load", Handle);
            CoreRT_ENCExchangeSet_load(this, &outError);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
            GC.KeepAlive(this);
            Interop.CheckError(outError, true, default(GCHandle));
        }

        /// <summary>
        /// Same shape as Load: one traced native call, a keep-alive, then the error check.
        /// </summary>
        public unsafe void RetryLoad()
        {
            IntPtr outError;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCExchangeSet_retryLoad", Handle);
            CoreRT_ENCExchangeSet_retryLoad(this, &outError);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outError);
            GC.KeepAlive(this);
            Interop.CheckError(outError, true, default(GCHandle));
        }
    }
}
