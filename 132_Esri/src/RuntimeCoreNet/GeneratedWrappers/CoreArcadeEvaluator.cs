/*
 * Wraps a native Arcade evaluator built from an expression and a profile. It exposes a loadable
 * lifecycle (Load, RetryLoad, CancelLoad, LoadStatus, LoadError), read-only properties, async
 * evaluation and attribute queries that return CoreTask. For the DoneLoading and LoadStatusChanged
 * notifications, native code receives the address of a static unmanaged trampoline plus a weak
 * GCHandle to this instance. The trampoline turns that handle back into the instance and forwards
 * to the weakly held callback object. The async methods hold a strong GCHandle on the wrapper
 * until the returned task completes. DisposeCallbacks unregisters both callbacks and frees the
 * strong disposer handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace RuntimeCoreNet.GeneratedWrappers {

    internal sealed partial class CoreArcadeEvaluator : CoreWrapperBase, ICoreLoadable {
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // When clearing, native receives a zero target and a null function pointer.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // The static method's address is passed; which instance is meant travels
                // separately in targetHandle.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Only a weak reference is kept, so registering does not keep the callback object
                // alive; if it is collected, the trampoline finds no target and disposes the error
                // itself.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Allocates the weak self-handle once; both callback registrations share it.
                InitWeakThisHandle();
                // The GCHandle becomes an IntPtr for native; the trampoline reverses this with
                // GCHandle.FromIntPtr.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluator_setDoneLoadingCallback", Handle);
            // Called in both cases, so passing null really unregisters on the native side instead
            // of only dropping the managed reference.
            CoreRT_ArcadeEvaluator_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            // Keeps the wrapper reachable until native has stored the registration.
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Same pattern as SetDoneLoadingCallback, but the function pointer's second parameter
            // is a CoreLoadStatus value rather than an error handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                // Weakly held, so the registration alone does not keep the callback object alive.
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                // Uses the same weak self-handle as the DoneLoading registration.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluator_setLoadStatusChangedCallback", Handle);
            // Passing null here clears the native registration.
            CoreRT_ArcadeEvaluator_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Weak handle to this instance that is given to native as the callback target; its Target
        /// becomes null once the wrapper has been collected, and the trampolines check for that.
        /// </summary>
        private GCHandle _weakThisHandle;

        /// <summary>
        /// Strong handle that keeps the disposer object reachable even when nothing else refers to
        /// it; DisposeCallbacks frees it.
        /// </summary>
        private GCHandle _strongDisposerHandle;

        /// <summary>
        /// Non-null once InitWeakThisHandle has run, which makes that method allocate its handles
        /// only once.
        /// </summary>
        private GCHandleDisposer? _weakThisHandleDisposer;

        /// <summary>
        /// Null when no DoneLoading callback is registered; cleared again by
        /// SetDoneLoadingCallback(null).
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_DoneLoading>? _weakDoneLoadingCallback;

        /// <summary>
        /// Null when no LoadStatusChanged callback is registered.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged>? _weakLoadStatusChangedCallback;

        /// <summary>
        /// The variableName argument is marshaled as a UTF-8 string; it receives whatever
        /// Interop.PassStringToCore returns.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcadeEvaluator_getAttributesUsingFeatureTableAsync", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcadeEvaluator_getAttributesUsingFeatureTableAsync(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string variableName, IntPtr attributeNameSource, IntPtr* outErrorHandle); // CoreRT_ArcadeEvaluator_getAttributesUsingFeatureTableAsync

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcadeEvaluator_getAttributesUsingGeoElementAsync", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcadeEvaluator_getAttributesUsingGeoElementAsync(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string variableName, IntPtr attributeNameSource, IntPtr* outErrorHandle); // CoreRT_ArcadeEvaluator_getAttributesUsingGeoElementAsync

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcadeEvaluator_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The expression is passed as a handle and the profile as an enum value.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcadeEvaluator_createWithExpressionAndProfile(IntPtr expression, CoreArcadeProfile profile, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcadeEvaluator_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcadeEvaluator_evaluateAsync(IntPtr thisHandle, IntPtr profileVariables, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcadeEvaluator_getExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcadeEvaluator_getIsStable(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcadeEvaluator_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreLoadStatus CoreRT_ArcadeEvaluator_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreArcadeProfile CoreRT_ArcadeEvaluator_getProfile(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcadeEvaluator_getProfileVariablesUsed(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcadeEvaluator_getRequestables(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcadeEvaluator_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcadeEvaluator_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The function pointer signature must match OnPrivateLoadable_DoneLoading: target handle,
        /// then error handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcadeEvaluator_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The signature must match OnPrivateLoadable_LoadStatusChanged: target handle, then status
        /// value.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcadeEvaluator_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        private CoreArcadeEvaluator(IntPtr handle) : base(handle) {
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluator_destroy", Handle);
            CoreRT_ArcadeEvaluator_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Unregisters both callbacks first, so native stops calling the trampolines with this
        /// instance's target handle, and only then releases the strong disposer handle.
        /// </summary>
        protected override void DisposeCallbacks() {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            if (_strongDisposerHandle.IsAllocated) {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Order matters: the weak handle is allocated, handed to a disposer, and that disposer is
        /// then pinned by a strong handle. Because the null check is on the disposer, a second call
        /// reuses the existing weak handle.
        /// </summary>
        private void InitWeakThisHandle() {
            if (_weakThisHandleDisposer == null) {
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// A zero handle gives null instead of an empty wrapper.
        /// </summary>
        internal static CoreArcadeEvaluator? PrivateCreateFromHandle(IntPtr handle) {
            CoreArcadeEvaluator? obj = null;
            if (handle != IntPtr.Zero) {
                obj = new CoreArcadeEvaluator(handle);
            }
            return obj;
        }

        internal static CoreArcadeEvaluator PrivateCreateFromHandleInternal_CoreArcadeEvaluator(IntPtr handle) {
            return new CoreArcadeEvaluator(handle);
        }

        /// <summary>
        /// First chains to the private constructor with a zero handle, then creates the native
        /// object and attaches its handle. If the error out-value is non-zero, the wrapper is
        /// disposed before the error is checked, so a failed creation leaves no live wrapper.
        /// </summary>
        public unsafe CoreArcadeEvaluator(CoreArcadeExpression? expression, CoreArcadeProfile profile) :
            this(IntPtr.Zero) {
            IntPtr b;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluator_createWithExpressionAndProfile", IntPtr.Zero);
            IntPtr handle = CoreRT_ArcadeEvaluator_createWithExpressionAndProfile(expression, profile, &b);
            InteropTrace.Log.EndNativeCall(callId, handle, b);
            // The expression's handle was passed to native, so it is kept reachable until the call
            // returns.
            GC.KeepAlive(expression);
            SetHandle(handle);
            if (b != IntPtr.Zero) {
                Dispose();
            }
            Interop.CheckError(b);
        }

        /// <summary>
        /// Each read makes a new native call and returns a new wrapper, or null for a zero handle.
        /// </summary>
        public unsafe CoreArcadeExpression? Expression {
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluator_getExpression", Handle);
                IntPtr intPtr = CoreRT_ArcadeEvaluator_getExpression(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, intPtr, errorHandle);
                CoreArcadeExpression? coreArcadeExpression = CoreArcadeExpression.PrivateCreateFromHandle(intPtr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return coreArcadeExpression;
            }
        }

        public unsafe bool IsStable {
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluator_getIsStable", Handle);
                // A non-zero native byte means stable.
                bool result = CoreRT_ArcadeEvaluator_getIsStable(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// Null when native returns a zero error handle.
        /// </summary>
        public unsafe CoreError? LoadError {
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluator_getLoadError", Handle);
                IntPtr intPtr = CoreRT_ArcadeEvaluator_getLoadError(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, intPtr, errorHandle);
                CoreError? coreError = CoreError.PrivateCreateFromHandle(intPtr);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return coreError;
            }
        }

        /// <summary>
        /// Returned by value from native, so no wrapper is created.
        /// </summary>
        public unsafe CoreLoadStatus LoadStatus {
            get {
                IntPtr b;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluator_getLoadStatus", Handle);
                CoreLoadStatus result = CoreRT_ArcadeEvaluator_getLoadStatus(this, &b);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, b);
                GC.KeepAlive(this);
                Interop.CheckError(b);
                return result;
            }
        }

        public unsafe CoreArcadeProfile Profile {
            get {
                IntPtr b;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluator_getProfile", Handle);
                CoreArcadeProfile result = CoreRT_ArcadeEvaluator_getProfile(this, &b);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, b);
                GC.KeepAlive(this);
                Interop.CheckError(b);
                return result;
            }
        }

        /// <summary>
        /// Each read wraps a new native array handle; a zero handle gives null.
        /// </summary>
        public unsafe CoreArray? ProfileVariablesUsed {
            get {
                IntPtr b;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluator_getProfileVariablesUsed", Handle);
                IntPtr intPtr = CoreRT_ArcadeEvaluator_getProfileVariablesUsed(this, &b);
                InteropTrace.Log.EndNativeCall(callId, intPtr, b);
                CoreArray? coreArray = CoreArray.PrivateCreateFromHandle(intPtr);
                GC.KeepAlive(this);
                Interop.CheckError(b);
                return coreArray;
            }
        }

        /// <summary>
        /// Same pattern as ProfileVariablesUsed, but the array is wrapped as a CoreArrayObservable.
        /// </summary>
        internal unsafe CoreArrayObservable? Requestables {
            get {
                IntPtr b;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluator_getRequestables", Handle);
                IntPtr intPtr = CoreRT_ArcadeEvaluator_getRequestables(this, &b);
                InteropTrace.Log.EndNativeCall(callId, intPtr, b);
                CoreArrayObservable? coreArrayObservable = CoreArrayObservable.PrivateCreateFromHandle(intPtr);
                GC.KeepAlive(this);
                Interop.CheckError(b);
                return coreArrayObservable;
            }
        }

        /// <summary>
        /// Native calls this with the registered target handle; Target is null if the wrapper was
        /// collected. The error is wrapped before the checks. If a live callback exists, it
        /// receives the error and owns it; otherwise the error is disposed here so its native
        /// handle does not leak.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError) {
            CoreArcadeEvaluator? coreArcadeEvaluator = GCHandle.FromIntPtr(targetHandle).Target as CoreArcadeEvaluator;
            CoreError? coreError = CoreError.PrivateCreateFromHandle(loadError);
            long b = InteropTrace.Log.BeginCallback("Loadable_doneLoading", coreArcadeEvaluator?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(b, "CoreError", loadError);
            if (coreArcadeEvaluator != null && coreArcadeEvaluator._weakDoneLoadingCallback != null && coreArcadeEvaluator._weakDoneLoadingCallback.TryGetTarget(out var target)) {
                target.DoneLoading(coreError);
            } else {
                coreError?.Dispose();
            }
            // Keeps the resolved wrapper reachable until the callback has finished.
            GC.KeepAlive(coreArcadeEvaluator);
            InteropTrace.Log.EndCallback(b);
        }

        /// <summary>
        /// Same lookup as the DoneLoading trampoline; the status is a plain value, so there is
        /// nothing to dispose when no callback is live.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus) {
            CoreArcadeEvaluator? coreArcadeEvaluator = GCHandle.FromIntPtr(targetHandle).Target as CoreArcadeEvaluator;
            CoreLoadStatus coreLoadStatus = loadStatus;
            long b = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", coreArcadeEvaluator?.Handle ?? IntPtr.Zero);
            if (coreArcadeEvaluator != null && coreArcadeEvaluator._weakLoadStatusChangedCallback != null && coreArcadeEvaluator._weakLoadStatusChangedCallback.TryGetTarget(out var target)) {
                target.LoadStatusChanged(coreLoadStatus);
            }
            GC.KeepAlive(coreArcadeEvaluator);
            InteropTrace.Log.EndCallback(b);
        }

        /// <summary>
        /// Asks native to cancel an in-progress load and checks the error afterward.
        /// </summary>
        public unsafe void CancelLoad() {
            IntPtr b;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluator_cancelLoad", Handle);
            CoreRT_ArcadeEvaluator_cancelLoad(this, &b);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, b);
            GC.KeepAlive(this);
            Interop.CheckError(b);
        }

        /// <summary>
        /// A strong GCHandle is allocated before the native call so the wrapper stays alive while
        /// the task runs. If native returns a zero task handle, coreTask is null and the handle is
        /// freed at once. Otherwise it stays allocated until the task's Completed event fires.
        /// </summary>
        public unsafe CoreTask? EvaluateAsync(CoreDictionary? profileVariables) {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluator_evaluateAsync", Handle);
            GCHandle thisHandle = GCHandle.Alloc(this);
            IntPtr intPtr = CoreRT_ArcadeEvaluator_evaluateAsync(this, profileVariables, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, intPtr, errorHandle);
            CoreTask? coreTask = CoreTask.PrivateCreateFromHandle(intPtr);
            // The dictionary's handle was passed to native, so it is kept reachable until the call
            // returns.
            GC.KeepAlive(profileVariables);
            if (coreTask != null) {
                EventHandler? completedHandler = null;
                completedHandler = delegate {
                    // The handler removes itself first, so it runs only once; the IsAllocated
                    // check guards against freeing the handle twice.
                    coreTask.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                coreTask.Completed += completedHandler;
            } else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            // The GCHandle is passed along with the error to the error check.
            Interop.CheckError(errorHandle, true, thisHandle);
            return coreTask;
        }

        /// <summary>
        /// Attribute query that takes its attribute names from a feature table. It uses the same
        /// pin-until-Completed scheme as EvaluateAsync, and variableName goes through
        /// PassStringToCore before UTF-8 marshaling.
        /// </summary>
        public unsafe CoreTask? GetAttributesAsync(string variableName, CoreFeatureTable? attributeNameSource) {
            IntPtr b;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluator_getAttributesUsingFeatureTableAsync", Handle);
            GCHandle thisHandle = GCHandle.Alloc(this);
            IntPtr intPtr = CoreRT_ArcadeEvaluator_getAttributesUsingFeatureTableAsync(this, Interop.PassStringToCore(variableName), attributeNameSource, &b);
            InteropTrace.Log.EndNativeCall(callId, intPtr, b);
            CoreTask? coreTask = CoreTask.PrivateCreateFromHandle(intPtr);
            GC.KeepAlive(attributeNameSource);
            if (coreTask != null) {
                EventHandler? completedHandler = null;
                completedHandler = delegate {
                    coreTask.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                coreTask.Completed += completedHandler;
            } else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(b, true, thisHandle);
            return coreTask;
        }

        /// <summary>
        /// Overload that takes the attribute-name source from a CoreElement and calls the
        /// GeoElement native export; its lifetime handling matches the feature-table overload.
        /// </summary>
        public unsafe CoreTask? GetAttributesAsync(string variableName, CoreElement? attributeNameSource) {
            IntPtr b;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluator_getAttributesUsingGeoElementAsync", Handle);
            GCHandle thisHandle = GCHandle.Alloc(this);
            IntPtr intPtr = CoreRT_ArcadeEvaluator_getAttributesUsingGeoElementAsync(this, Interop.PassStringToCore(variableName), attributeNameSource, &b);
            InteropTrace.Log.EndNativeCall(callId, intPtr, b);
            CoreTask? coreTask = CoreTask.PrivateCreateFromHandle(intPtr);
            GC.KeepAlive(attributeNameSource);
            if (coreTask != null) {
                EventHandler? completedHandler = null;
                completedHandler = delegate {
                    coreTask.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                coreTask.Completed += completedHandler;
            } else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(b, true, thisHandle);
            return coreTask;
        }

        /// <summary>
        /// Asks native to load and returns nothing, so the outcome is read from LoadStatus,
        /// LoadError or the registered callbacks.
        /// </summary>
        public unsafe void Load() {
            IntPtr b;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluator_load", Handle);
            CoreRT_ArcadeEvaluator_load(this, &b);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, b);
            GC.KeepAlive(this);
            Interop.CheckError(b);
        }

        /// <summary>
        /// Asks native to retry loading; the outcome is observed the same way as for Load.
        /// </summary>
        public unsafe void RetryLoad() {
            IntPtr b;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeEvaluator_retryLoad", Handle);
            CoreRT_ArcadeEvaluator_retryLoad(this, &b);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, b);
            GC.KeepAlive(this);
            Interop.CheckError(b);
        }
    }
}
