/*
 * Wraps a native loadable image created from a CoreImage wrapper or a URI string, exposing its
 * URI, image, load error and load status, along with load, cancel and retry commands. Each call
 * traces, calls native code with an error slot, ends the trace, keeps the wrapper alive and passes
 * the slot to Interop.CheckError. Two callbacks report when loading finishes and when the status
 * changes. Registration stores the listener in a WeakReference and passes the native side a static
 * trampoline plus one weak GCHandle to this wrapper. The trampolines forward to the listener only
 * if both are still alive.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using RuntimeCoreNet;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreLoadableImage : CoreWrapperBase, ICoreLoadable
    {
        // Handle and Dispose
        GCHandle _weakThisHandle;
        /// <summary>
        /// A normal GCHandle to the disposer below. It keeps the disposer alive independently of
        /// this wrapper until DisposeCallbacks frees it.
        /// </summary>
        GCHandle _strongDisposerHandle;
        /// <summary>
        /// Created once, together with _weakThisHandle, by InitWeakThisHandle. A null value means
        /// the weak handle has not been created yet.
        /// </summary>
        CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;

        // Type-specific event properties
        WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        /// <summary>
        /// Listeners are held weakly, so registering one does not keep it alive. Once a listener is
        /// collected, its trampoline finds no target and skips the call.
        /// </summary>
        WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;


        // MARK: Private

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadableImage_cancelLoad", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LoadableImage_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Takes the native handle of an existing image wrapper and returns a new handle for the
        /// loadable object.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadableImage_createWithImage", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_LoadableImage_createWithImage(IntPtr image, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadableImage_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LoadableImage_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadableImage_getImage", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_LoadableImage_getImage(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadableImage_getLoadError", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_LoadableImage_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadableImage_getLoadStatus", ExactSpelling = true)]
        private static extern unsafe CoreLoadStatus CoreRT_LoadableImage_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadableImage_getURI", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_LoadableImage_getURI(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadableImage_load", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LoadableImage_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadableImage_retryLoad", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LoadableImage_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Registration passes an unmanaged Cdecl function pointer and an opaque target handle. The
        /// trampolines receive that handle as their first argument, which is how they find the
        /// wrapper.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadableImage_setDoneLoadingCallback", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LoadableImage_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadableImage_setLoadStatusChangedCallback", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LoadableImage_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Unlike the other imports, this one is internal. Its string argument is marshaled as a
        /// null-terminated UTF-8 buffer for the duration of the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LoadableImage_createWithURI", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_LoadableImage_createWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, IntPtr* outErrorHandle);

        // MARK: Dispose

        private CoreLoadableImage(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Same destroy sequence as the other wrappers: trace start, native destroy with the
        /// caller's error slot, then a handle-destroyed trace entry.
        /// </summary>
        protected unsafe override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadableImage_destroy", Handle);

            CoreLoadableImage.CoreRT_LoadableImage_destroy((IntPtr)this, errorInfoHandle);

            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
            // Both callbacks are cleared first, handing the native side a null pointer and a zero
            // target, before the strong disposer handle is released.
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);

            // IsAllocated guards the case where no callback was ever registered and
            // InitWeakThisHandle never ran. Calling GCHandle.Free on an unallocated handle throws.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        private void InitWeakThisHandle()
        {
            // The null check lets both Set callback methods call this freely. The second
            // registration reuses the weak handle created by the first.
            if (_weakThisHandleDisposer == null)
            {
                // A weak handle does not keep this wrapper alive. Once the wrapper is collected,
                // Target becomes null and the trampolines treat targetObj as null.
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                // The field above dies with the wrapper, but this normal handle keeps the disposer
                // reachable on its own.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        // MARK: Creation methods

        internal static CoreLoadableImage PrivateCreateFromHandle(IntPtr handle)
        {
            // Returns null for a zero handle, the same rule as
            // CoreLoadSettings.PrivateCreateFromHandle.
            CoreLoadableImage result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreLoadableImage(handle);
            }
            return result;
        }

        // This method supports the FFI implementation and is not intended for public use.
        internal static CoreLoadableImage PrivateCreateFromHandleInternal_CoreLoadableImage(IntPtr handle)
        {
            // Wraps without the zero check, so IntPtr.Zero still yields an instance.
            return new CoreLoadableImage(handle);
        }

        // MARK: Constructors

        internal unsafe CoreLoadableImage(CoreImage image) : this(IntPtr.Zero)
        {

            IntPtr _result_native;
            IntPtr _outErrorHandle_native;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadableImage_createWithImage", IntPtr.Zero);
            // Converting image to IntPtr passes its native handle. After this conversion, only a
            // raw pointer refers to the caller's wrapper.
            _result_native = CoreLoadableImage.CoreRT_LoadableImage_createWithImage(((IntPtr)image), &_outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, _result_native, _outErrorHandle_native);

            // Keep-alive
            GC.KeepAlive(image);

            // The KeepAlive above keeps the caller's CoreImage wrapper reachable until the create
            // call has returned.
            SetHandle(_result_native);

            // As in the other constructors, a reported error disposes the wrapper before
            // CheckError is reached.
            if (_outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(_outErrorHandle_native, true);
        }

        internal unsafe CoreLoadableImage(string uri) : this(IntPtr.Zero)
        {

            IntPtr _result_native;
            IntPtr _outErrorHandle_native;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadableImage_createWithURI", IntPtr.Zero);
            // The uri passes through Interop.PassStringToCore and then the import's UTF-8
            // marshaling. No KeepAlive follows because no wrapper is passed to this call.
            _result_native = CoreLoadableImage.CoreRT_LoadableImage_createWithURI(Interop.PassStringToCore(uri), &_outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, _result_native, _outErrorHandle_native);

            SetHandle(_result_native);

            if (_outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(_outErrorHandle_native, true);
        }

        // MARK: Computed class properties

        public unsafe string URI
        {
            get
            {
                IntPtr _outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadableImage_getURI", Handle);

                // The native getter returns a CoreInteropString, which Interop.ConvertString turns
                // into a managed string before the trace end and the error check.
                string result = Interop.ConvertString(CoreLoadableImage.CoreRT_LoadableImage_getURI((IntPtr)this, &_outErrorHandle_native));

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

                // Keep-alive
                GC.KeepAlive(this);

                Interop.CheckError(_outErrorHandle_native, true);

                return result;
            }
        }

        public unsafe CoreImage Image
        {
            get
            {
                IntPtr _outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadableImage_getImage", Handle);
                var _result_native = CoreLoadableImage.CoreRT_LoadableImage_getImage((IntPtr)this, &_outErrorHandle_native);
                // Getters that return a handle pass it to EndNativeCall, unlike the enum getters,
                // which pass IntPtr.Zero.
                InteropTrace.Log.EndNativeCall(callId, _result_native, _outErrorHandle_native);

                // The handle goes to CoreImage.PrivateCreateFromHandle before the error slot is
                // checked.
                var result = CoreImage.PrivateCreateFromHandle(_result_native);

                // Keep-alive
                GC.KeepAlive(this);

                Interop.CheckError(_outErrorHandle_native, true);

                return result;
            }
        }

        public unsafe CoreError LoadError
        {
            get
            {
                IntPtr _outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadableImage_getLoadError", Handle);
                var _result_native = CoreLoadableImage.CoreRT_LoadableImage_getLoadError((IntPtr)this, &_outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, _result_native, _outErrorHandle_native);

                // The returned error handle is the object's stored load error. It is wrapped
                // before CheckError examines the separate error slot belonging to this call.
                var result = CoreError.PrivateCreateFromHandle(_result_native);

                // Keep-alive
                GC.KeepAlive(this);

                Interop.CheckError(_outErrorHandle_native, true);

                return result;
            }
        }

        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr _outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadableImage_getLoadStatus", Handle);

                // Read on demand from the native object. The LoadStatusChanged callback delivers
                // the same enum type when the status changes.
                CoreLoadStatus result = CoreLoadableImage.CoreRT_LoadableImage_getLoadStatus((IntPtr)this, &_outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

                // Keep-alive
                GC.KeepAlive(this);

                Interop.CheckError(_outErrorHandle_native, true);

                return result;
            }
        }

        // MARK: Callback trampolines

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            // The target handle is the weak GCHandle from InitWeakThisHandle. If the wrapper has
            // been collected, Target is null, the as-cast yields null and no listener is called.
            CoreLoadableImage targetObj = (GCHandle.FromIntPtr(targetHandle).Target as CoreLoadableImage);
            // The error handle is wrapped up front, before it is known whether any listener will
            // receive it.
            var loadErrorLocal = CoreError.PrivateCreateFromHandle(loadError);
            var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", targetObj != null ? (targetObj).Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, nameof(CoreError), loadError);

            // Three conditions must all hold: the wrapper is alive, a listener is registered, and
            // that listener has not been collected.
            if (targetObj != null && targetObj._weakDoneLoadingCallback != null && targetObj._weakDoneLoadingCallback.TryGetTarget(out ICoreCallback_Loadable_DoneLoading callbackObj))
            {
                // The wrapped error goes to the listener; this branch does not dispose it.
                callbackObj.DoneLoading(loadErrorLocal);

            }
            else
            {
                // With no listener to receive it, the wrapped error is disposed here. The
                // null-conditional call skips a null wrapper.
                loadErrorLocal?.Dispose();
            }

            // Keep-alive
            GC.KeepAlive(targetObj);
            // The KeepAlive above holds the resolved wrapper until after the listener returns. The
            // trace entry is closed last.
            InteropTrace.Log.EndCallback(callId);

        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            CoreLoadableImage targetObj = (GCHandle.FromIntPtr(targetHandle).Target as CoreLoadableImage);
            // The status is a plain enum copy, so, unlike the error in the DoneLoading trampoline,
            // nothing needs disposing when no listener takes it.
            var loadStatusLocal = loadStatus;
            var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", targetObj != null ? (targetObj).Handle : IntPtr.Zero);


            // Same three checks as in the DoneLoading trampoline, against the status-change
            // listener.
            if (targetObj != null && targetObj._weakLoadStatusChangedCallback != null && targetObj._weakLoadStatusChangedCallback.TryGetTarget(out ICoreCallback_Loadable_LoadStatusChanged callbackObj))
            {
                callbackObj.LoadStatusChanged(loadStatusLocal);

            }


            // Keep-alive
            GC.KeepAlive(targetObj);
            InteropTrace.Log.EndCallback(callId);

        }

        // MARK: Public class methods

        public unsafe void CancelLoad()
        {
            // No return value; a failure shows up only through the error slot passed to
            // CheckError.
            IntPtr _outErrorHandle_native;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadableImage_cancelLoad", Handle);

            CoreLoadableImage.CoreRT_LoadableImage_cancelLoad((IntPtr)this, &_outErrorHandle_native);

            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

            // Keep-alive
            GC.KeepAlive(this);

            Interop.CheckError(_outErrorHandle_native, true);
        }

        /// <summary>
        /// Returns nothing. This class exposes the load state through LoadStatus, LoadError and the
        /// two callbacks.
        /// </summary>
        public unsafe void Load()
        {
            IntPtr _outErrorHandle_native;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadableImage_load", Handle);

            CoreLoadableImage.CoreRT_LoadableImage_load((IntPtr)this, &_outErrorHandle_native);

            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

            // Keep-alive
            GC.KeepAlive(this);

            Interop.CheckError(_outErrorHandle_native, true);
        }

        /// <summary>
        /// Same sequence as Load, using the retry export.
        /// </summary>
        public unsafe void RetryLoad()
        {
            IntPtr _outErrorHandle_native;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadableImage_retryLoad", Handle);

            CoreLoadableImage.CoreRT_LoadableImage_retryLoad((IntPtr)this, &_outErrorHandle_native);

            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandle_native);

            // Keep-alive
            GC.KeepAlive(this);

            Interop.CheckError(_outErrorHandle_native, true);
        }
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // These defaults describe unregistration: a null function pointer and a zero target
            // handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // The weak reference is stored before native registration, so a callback that
                // arrives as soon as registration completes already finds the listener.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Ensures the shared weak handle exists. Its IntPtr form is the target that the
                // native side hands back to the trampoline.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing drops only the listener reference. The weak handle stays for the other
                // callback or a later registration.
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadableImage_setDoneLoadingCallback", Handle);
            // Registers or clears the callback on the native side. Registering again replaces the
            // stored listener with the new one.
            CoreRT_LoadableImage_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Mirror of SetDoneLoadingCallback for status changes. Both methods share the one weak
            // handle, so each registration passes the same target value.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                // Replaces any earlier listener; only the latest one is held.
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing this listener leaves the DoneLoading registration untouched.
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LoadableImage_setLoadStatusChangedCallback", Handle);
            // The native registration comes last, after the managed state the trampoline reads is
            // in place.
            CoreRT_LoadableImage_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
