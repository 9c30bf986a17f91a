/*
 * Wraps a native item resource cache that is built from a path. It exposes the cache's local item,
 * load error, load status and path as properties, and drives loading through Load, CancelLoad and
 * RetryLoad. Each native call follows one sequence: InteropTrace logs the start, the wrapper's
 * native handle and an out error handle are passed, the end is logged, the wrapper is kept alive,
 * and Interop.CheckError reports any error handle. Load notifications come back through two static
 * unmanaged entry points. These recover the wrapper from a weak GCHandle and forward to listeners
 * that are held only through weak references.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;
namespace RuntimeCoreNet.GeneratedWrappers
{
     internal sealed partial class CoreItemResourceCache :  CoreWrapperBase , ICoreLoadable
    {
        /// <summary>
        /// Weak GCHandle to this wrapper. Its IntPtr is the target value handed to native code with
        /// each callback registration, so native code never keeps the wrapper alive, and the handle
        /// resolves to null once the wrapper is collected.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle that roots the disposer object; it stays allocated until DisposeCallbacks
        /// frees it.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Non-null once InitWeakThisHandle has run, which lets the weak and strong handles be
        /// allocated at most once per wrapper, however many callbacks are registered.
        /// </summary>
        private GCHandleDisposer _weakThisHandleDisposer;

                /// <summary>
                /// Each native entry point takes the wrapper's native handle plus a pointer to
                /// receive an error handle, which stays zero when the call succeeds.
                /// </summary>
                [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ItemResourceCache_cancelLoad", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ItemResourceCache_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ItemResourceCache_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ItemResourceCache_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ItemResourceCache_getItem", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ItemResourceCache_getItem(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ItemResourceCache_getLoadError", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_ItemResourceCache_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ItemResourceCache_getLoadStatus", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreLoadStatus CoreRT_ItemResourceCache_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ItemResourceCache_getPath", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString CoreRT_ItemResourceCache_getPath(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ItemResourceCache_load", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ItemResourceCache_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ItemResourceCache_retryLoad", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ItemResourceCache_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The registered function receives back the target handle given at registration, along
        /// with a native error handle for the load result.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ItemResourceCache_setDoneLoadingCallback", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ItemResourceCache_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ItemResourceCache_setLoadStatusChangedCallback", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ItemResourceCache_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The path is marshalled as a UTF-8 string; the call returns the new native object's
        /// handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ItemResourceCache_createWithPath", ExactSpelling = true)]
        internal static unsafe extern IntPtr CoreRT_ItemResourceCache_createWithPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string path, IntPtr* outErrorHandle);

        /// <summary>
        /// The caller's error pointer is passed straight through, so error checking is left to the
        /// caller. The handle is logged as destroyed only after the native call returns.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ItemResourceCache_destroy", Handle);
            CoreRT_ItemResourceCache_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Passing null to both setters sends a null function pointer and a zero target to native
        /// code and drops the weak listener references. The IsAllocated check lets this run more
        /// than once without Free throwing.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            if(_strongDisposerHandle.IsAllocated)
                _strongDisposerHandle.Free();
        }

        private void InitWeakThisHandle()
        {
            // Both callback setters call this, and this null check makes the second caller reuse
            // the first caller's handles.
            if (_weakThisHandleDisposer == null)
            {
                // Allow callbacks through this class to allow core to clean itself up
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                // A normal (strong) handle, so the disposer is not collected while callbacks may
                // still be registered.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Maps a zero handle to null, so an absent native object shows up as a null wrapper rather
        /// than a wrapper around a zero handle.
        /// </summary>
        internal static CoreItemResourceCache PrivateCreateFromHandle(IntPtr handle)
        {
            CoreItemResourceCache wrapper = null;
            if (handle != IntPtr.Zero)
            {
                wrapper = new CoreItemResourceCache(handle);
            }

            return wrapper;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this does no zero check and always returns a wrapper.
        /// </summary>
        internal static CoreItemResourceCache PrivateCreateFromHandleInternal_CoreItemResourceCache(IntPtr handle)
        {
            return new CoreItemResourceCache(handle);
        }
        private CoreItemResourceCache(IntPtr handle) : base(handle) { }

        /// <summary>
        /// Starts with a zero handle through the private constructor, then creates the native
        /// object and installs its handle with SetHandle. If native creation reports an error, the
        /// partially built wrapper is disposed first, and CheckError then raises the error.
        /// Example: a non-zero errHandle leads to SetHandle, then Dispose, then an exception, so
        /// the caller never gets the object.
        /// </summary>
        public unsafe CoreItemResourceCache(string path) : this(IntPtr.Zero)
        {
            IntPtr errHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ItemResourceCache_createWithPath", IntPtr.Zero);
            IntPtr handle = CoreRT_ItemResourceCache_createWithPath(Interop.PassStringToCore(path), &errHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errHandle);
            SetHandle(handle);
            if (errHandle != IntPtr.Zero)
            {
                Dispose();

            }
            Interop.CheckError(errHandle);
        }

        //Emit properties code
        // emitting Item public wrapper
        public unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreLocalItem Item
        {
            // Wraps the returned native handle as a CoreLocalItem; a zero handle yields null
            // through PrivateCreateFromHandle.
            get {

                IntPtr errHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ItemResourceCache_getItem", Handle);
                IntPtr returnValue_clrNative = CoreRT_ItemResourceCache_getItem(this, &errHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue_clrNative, errHandle);
                var returnValue = CoreLocalItem.PrivateCreateFromHandle(returnValue_clrNative);

                // Protect our object from GC while we are marshalling to core.
                GC.KeepAlive(this);

                // The error is checked only after the native call has finished and the wrapper has
                // been kept alive, so any exception comes after the result has been wrapped.
                Interop.CheckError(errHandle);

                return returnValue; }
        }


        //Emit properties code
        // emitting LoadError public wrapper
        public unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreError LoadError
        {
            // Returns null when native code reports no load error, that is, a zero handle.
            get {

                IntPtr errHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ItemResourceCache_getLoadError", Handle);
                IntPtr returnValue_clrNative = CoreRT_ItemResourceCache_getLoadError(this, &errHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue_clrNative, errHandle);
                var returnValue = CoreError.PrivateCreateFromHandle(returnValue_clrNative);

                // Protect our object from GC while we are marshalling to core.
                GC.KeepAlive(this);

                Interop.CheckError(errHandle);

                return returnValue; }
        }


        //Emit properties code
        // emitting LoadStatus public wrapper
        public unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreLoadStatus LoadStatus
        {
            // The status comes back as an enum value with nothing to wrap, so the end-of-call log
            // records a zero handle.
            get {

                IntPtr errHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ItemResourceCache_getLoadStatus", Handle);
                var returnValue = CoreRT_ItemResourceCache_getLoadStatus(this, &errHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errHandle);

                // Protect our object from GC while we are marshalling to core.
                GC.KeepAlive(this);

                Interop.CheckError(errHandle);

                return returnValue; }
        }


        //Emit properties code
        // emitting Path public wrapper
        public unsafe string Path
        {
            get {

                IntPtr errHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ItemResourceCache_getPath", Handle);
                // The native string is converted to a managed string before the error check runs.
                var returnValue = Interop.ConvertString(CoreRT_ItemResourceCache_getPath(this, &errHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errHandle);

                // Protect our object from GC while we are marshalling to core.
                GC.KeepAlive(this);

                Interop.CheckError(errHandle);

                return returnValue; }
        }

        /// <summary>
        /// Called by native code with the cdecl convention. targetHandle is the IntPtr of the weak
        /// handle, so Target is null once the wrapper has been collected. The native error is
        /// wrapped first so it can be logged and handed on.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
        static private void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            var _this = GCHandle.FromIntPtr(targetHandle).Target as CoreItemResourceCache;
            var _loadError = CoreError.PrivateCreateFromHandle(loadError);
            var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", _this != null ? _this.Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);

            // The listener is used only if the wrapper still exists, a callback is registered, and
            // the weak reference still resolves. Example: if the listener was collected,
            // TryGetTarget fails and the else branch runs.
            if (_this != null && _this._weakDoneLoadingCallback != null && _this._weakDoneLoadingCallback.TryGetTarget(out var doneLoadingCallback))
            {
                doneLoadingCallback.DoneLoading(_loadError);
            }
            else
                _loadError?.Dispose();
            // Keeps the wrapper reachable until dispatch has finished.
            GC.KeepAlive(_this);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Same dispatch path as DoneLoading, but the status is a plain enum, so there is nothing
        /// to dispose when no listener receives it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
        static private void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            var _this = GCHandle.FromIntPtr(targetHandle).Target as CoreItemResourceCache;
            var _loadStatus = loadStatus;
            var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", _this != null ? _this.Handle : IntPtr.Zero);

            if (_this != null && _this._weakLoadStatusChangedCallback != null && _this._weakLoadStatusChangedCallback.TryGetTarget(out var loadStatusChangedCallback))
            {
                loadStatusChangedCallback.LoadStatusChanged(_loadStatus);
            }

            GC.KeepAlive(_this);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Weak references only: the wrapper does not keep listeners alive. A listener stays
        /// registered only while something else holds a reference to it, and notifications stop
        /// silently after it is collected.
        /// </summary>
        private System.WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback = null;
        private System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback = null;
        /// <summary>
        /// Forwards to the native cancel with the standard trace, keep-alive and error-check
        /// sequence.
        /// </summary>
        public unsafe void CancelLoad()
        {
            IntPtr errHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ItemResourceCache_cancelLoad", Handle);
            CoreRT_ItemResourceCache_cancelLoad(this, &errHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errHandle);
            // Protect our object from GC while we are marshalling to core.
            GC.KeepAlive(this);
            Interop.CheckError(errHandle);
        }

        /// <summary>
        /// Starts loading on the native side; progress is reported through the registered load
        /// callbacks.
        /// </summary>
        public unsafe void Load()
        {
            IntPtr errHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ItemResourceCache_load", Handle);
            CoreRT_ItemResourceCache_load(this, &errHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errHandle);
            // Protect our object from GC while we are marshalling to core.
            GC.KeepAlive(this);
            Interop.CheckError(errHandle);
        }

        /// <summary>
        /// Same call sequence as Load, but uses the native retry entry point.
        /// </summary>
        public unsafe void RetryLoad()
        {
            IntPtr errHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ItemResourceCache_retryLoad", Handle);
            CoreRT_ItemResourceCache_retryLoad(this, &errHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errHandle);
            // Protect our object from GC while we are marshalling to core.
            GC.KeepAlive(this);
            Interop.CheckError(errHandle);
        }
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // With a listener, native code receives the static entry point and the weak-this
            // handle as its target. With null, it receives a null pointer and a zero target, which
            // clears the registration. A new listener replaces any previous weak reference.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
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

            // The managed weak reference has already been updated above, so a callback that fires
            // right after registration finds the listener.
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ItemResourceCache_setDoneLoadingCallback", Handle);
            CoreRT_ItemResourceCache_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Mirrors SetDoneLoadingCallback and shares the same weak-this handle, so both
            // registrations resolve to this same wrapper.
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
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ItemResourceCache_setLoadStatusChangedCallback", Handle);
            // The native registration is replaced or cleared here; a non-zero error handle then
            // makes CheckError raise.
            CoreRT_ItemResourceCache_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
