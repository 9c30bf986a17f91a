/*
 * Wraps a native contingent-values definition handle so managed code can start, cancel or retry
 * its loading and read its field groups, load status and load error through P/Invoke calls into
 * RuntimeCoreNet200_8_2.dll. Each outgoing member follows one order: trace the call, invoke the
 * native entry point with this wrapper's handle and an error out-parameter, trace the result, wrap
 * any returned handle, keep this object alive, then check the error. Notifications travel the
 * other way: native code calls two static unmanaged entry points and passes back a weak GCHandle
 * to this instance. Those entry points forward to listeners that are held only by weak references.
 * DisposeCallbacks unregisters both listeners and releases the strong handle on the disposer.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreContingentValuesDefinition : CoreWrapperBase,
        ICoreLoadable
    {
        /// <summary>
        /// Weak handle to this wrapper, handed to native code as the callback target so the static
        /// entry points can find the instance without keeping it reachable; both callback
        /// registrations share this one handle.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle
            _weakThisHandle;
        /// <summary>
        /// Normal (strong) GCHandle on _weakThisHandleDisposer, which keeps that disposer object
        /// reachable until DisposeCallbacks frees this handle.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle
            _strongDisposerHandle;
        /// <summary>
        /// Created together with _weakThisHandle; InitWeakThisHandle treats a non-null value here
        /// as proof that the weak handle already exists.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer
            _weakThisHandleDisposer;
        
        /// <summary>
        /// Done-loading listener, held weakly so that registering it does not keep the listener
        /// alive; OnPrivateLoadable_DoneLoading delivers nothing when this is null or its target
        /// has been collected.
        /// </summary>
        private System.WeakReference<ICoreCallback_Loadable_DoneLoading?> _weakDoneLoadingCallback = null!;
        
        /// <summary>
        /// Load-status listener, held weakly under the same rules as the done-loading listener.
        /// </summary>
        private System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged?> _weakLoadStatusChangedCallback = null!;
        
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ContingentValuesDefinition_cancelLoad", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void
            CoreRT_ContingentValuesDefinition_cancelLoad(System.IntPtr
            thisHandle, System.IntPtr* outErrorHandle);
            
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ContingentValuesDefinition_destroy", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void
            CoreRT_ContingentValuesDefinition_destroy(System.IntPtr
            thisHandle, System.IntPtr* outErrorHandle);
            
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ContingentValuesDefinition_getFieldGroups", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.IntPtr
            CoreRT_ContingentValuesDefinition_getFieldGroups(System.IntPtr
            thisHandle, System.IntPtr* outErrorHandle);
            
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ContingentValuesDefinition_getLoadError", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.IntPtr
            CoreRT_ContingentValuesDefinition_getLoadError(System.IntPtr
            thisHandle, System.IntPtr* outErrorHandle);
            
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ContingentValuesDefinition_getLoadStatus", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreLoadStatus
            CoreRT_ContingentValuesDefinition_getLoadStatus(System.IntPtr
            thisHandle, System.IntPtr* outErrorHandle);
            
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ContingentValuesDefinition_load", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void
            CoreRT_ContingentValuesDefinition_load(System.IntPtr
            thisHandle, System.IntPtr* outErrorHandle);
            
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ContingentValuesDefinition_retryLoad", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void
            CoreRT_ContingentValuesDefinition_retryLoad(System.IntPtr
            thisHandle, System.IntPtr* outErrorHandle);
            
        /// <summary>
        /// The native setter stores a Cdecl function pointer and an opaque target handle;
        /// SetDoneLoadingCallback passes a null pointer and a zero target to clear the
        /// registration.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ContingentValuesDefinition_setDoneLoadingCallback", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void
            CoreRT_ContingentValuesDefinition_setDoneLoadingCallback(System.IntPtr
            thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> callback, System.IntPtr
            targetHandle, System.IntPtr* outErrorHandle);
            
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ContingentValuesDefinition_setLoadStatusChangedCallback", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void
            CoreRT_ContingentValuesDefinition_setLoadStatusChangedCallback(System.IntPtr
            thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, CoreLoadStatus, void> callback, System.IntPtr
            targetHandle, System.IntPtr* outErrorHandle);
        /// <summary>
        /// Private, so instances come only from the two factory methods below, each of which wraps
        /// an existing native handle.
        /// </summary>
        private CoreContingentValuesDefinition(System.IntPtr handle) :
            base(handle)
        {
        }
        /// <summary>
        /// The base class calls this to release the native object. Any error is written to the
        /// caller's errorInfoHandle and is not checked here, and the trace records the handle as
        /// destroyed only after the native call returns.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ContingentValuesDefinition_destroy", Handle);        
            CoreRT_ContingentValuesDefinition_destroy(((CoreWrapperBase)this),
                errorInfoHandle);
InteropTrace.Log.HandleDestroyed(callId, Handle);        
        }
        protected override void DisposeCallbacks()
        {
            // Clearing each callback sends a null function pointer and a zero target to native
            // code, so both registrations are withdrawn before the strong handle on the disposer
            // is released below.
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            
            // The strong handle exists only if InitWeakThisHandle ever ran, meaning a callback was
            // set at some point; calling Free on an unallocated GCHandle throws
            // InvalidOperationException, so the guard is needed.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }
        /// <summary>
        /// Allocates the shared weak handle at most once. For example, SetDoneLoadingCallback
        /// followed by SetLoadStatusChangedCallback allocates on the first call; the second finds
        /// the disposer non-null and reuses the same target pointer.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this,
                    System.Runtime.InteropServices.GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer
                    (_weakThisHandle);
                _strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }
        
        /// <summary>
        /// Returns null for a zero handle, so a native getter that yields no object produces null
        /// instead of a wrapper around an invalid handle.
        /// </summary>
        internal static CoreContingentValuesDefinition? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreContingentValuesDefinition? returnValue = null;
            if (handle != System.IntPtr.Zero)
            {
                returnValue = new CoreContingentValuesDefinition(handle);
            }
            return returnValue;
        }
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this always constructs a wrapper, so a zero handle
        /// yields a wrapper around zero.
        /// </summary>
        internal static CoreContingentValuesDefinition
            PrivateCreateFromHandleInternal_CoreContingentValuesDefinition(System.IntPtr
            handle)
        {
            return new CoreContingentValuesDefinition(handle);
        }
        /// <summary>
        /// Every read makes a fresh native call and returns a new CoreArray wrapper; the returned
        /// handle is wrapped before the error is checked.
        /// </summary>
        public unsafe CoreArray FieldGroups
        {
            get
            {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ContingentValuesDefinition_getFieldGroups", Handle);
                System.IntPtr __retVal_native = CoreRT_ContingentValuesDefinition_getFieldGroups(((CoreWrapperBase)this),
                    &__outErrorHandle_native);
InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
                CoreArray __retVal_wrapper = CoreArray.PrivateCreateFromHandle(__retVal_native);
                // Keeps this wrapper reachable until the native call has finished, so it cannot be
                // collected while native code is still using its handle.
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
                return __retVal_wrapper;
            }
        }
        /// <summary>
        /// Every read makes a fresh native call; a zero handle is turned into the result by
        /// CoreError.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreError LoadError
        {
            get
            {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ContingentValuesDefinition_getLoadError", Handle);
                System.IntPtr __retVal_native = CoreRT_ContingentValuesDefinition_getLoadError(((CoreWrapperBase)this),
                    &__outErrorHandle_native);
InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
                CoreError __retVal_wrapper = CoreError.PrivateCreateFromHandle(__retVal_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
                return __retVal_wrapper;
            }
        }
        /// <summary>
        /// The status comes back as an enum value, so no wrapper is created, and IntPtr.Zero is
        /// logged in place of a return handle.
        /// </summary>
        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ContingentValuesDefinition_getLoadStatus", Handle);
                CoreLoadStatus __retVal_native = CoreRT_ContingentValuesDefinition_getLoadStatus(((CoreWrapperBase)this),
                    &__outErrorHandle_native);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
                return __retVal_native;
            }
        }
        
        /// <summary>
        /// Native code calls this through the pointer registered in SetDoneLoadingCallback; the
        /// Cdecl convention here has to match the function-pointer type used there.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new System.Type []
        {
            typeof(System.Runtime.CompilerServices.CallConvCdecl)
        })]
        private static void OnPrivateLoadable_DoneLoading(System.IntPtr targetHandle, System.IntPtr loadError)
        {
            // Resolves the weak target handle; the result is null if the wrapper has been
            // collected or is of another type.
            var __targetInstance_this = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreContingentValuesDefinition;
            // The error is wrapped before the delivery checks, so that it can be disposed if no
            // listener receives it.
            var __loadError_wrapped =
                CoreError.PrivateCreateFromHandle(loadError);
var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", __targetInstance_this != null ? __targetInstance_this.Handle : System.IntPtr.Zero);
InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            ICoreCallback_Loadable_DoneLoading? __callbackInstance;
            // Delivery needs all three conditions: a live wrapper, a registered weak reference,
            // and a listener that is still alive.
            if (__targetInstance_this != null &&
                __targetInstance_this._weakDoneLoadingCallback != null &&
                __targetInstance_this._weakDoneLoadingCallback.TryGetTarget(out
                __callbackInstance))
            {
                // The error wrapper goes to the listener, and this method does not dispose it.
                __callbackInstance.DoneLoading(__loadError_wrapped);
            }
            else
            {
                // With no recipient, the wrapper is disposed here; the null-conditional covers the
                // case where PrivateCreateFromHandle returned null.
                __loadError_wrapped?.Dispose();
            }
            
// Keeps the instance alive until the listener has returned.
System.GC.KeepAlive(__targetInstance_this);
InteropTrace.Log.EndCallback(callId);        
        }
        
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new System.Type []
        {
            typeof(System.Runtime.CompilerServices.CallConvCdecl)
        })]
        private static void OnPrivateLoadable_LoadStatusChanged(System.IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            var __targetInstance_this = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreContingentValuesDefinition;
            // The status is a plain enum copied by value, so nothing needs disposing and there is
            // no else branch.
            var __loadStatus_wrapped =
                loadStatus;
var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", __targetInstance_this != null ? __targetInstance_this.Handle : System.IntPtr.Zero);
            ICoreCallback_Loadable_LoadStatusChanged? __callbackInstance;
            if (__targetInstance_this !=
                null && __targetInstance_this._weakLoadStatusChangedCallback !=
                null && __targetInstance_this._weakLoadStatusChangedCallback.TryGetTarget(out
                __callbackInstance))
            {
                __callbackInstance.LoadStatusChanged(__loadStatus_wrapped);
            }
            
System.GC.KeepAlive(__targetInstance_this);
InteropTrace.Log.EndCallback(callId);        
        }
        /// <summary>
        /// Like Load and RetryLoad, this returns nothing; its only result here is an error reported
        /// through the out-parameter and passed to Interop.CheckError.
        /// </summary>
        public unsafe void CancelLoad()
        {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ContingentValuesDefinition_cancelLoad", Handle);
            CoreRT_ContingentValuesDefinition_cancelLoad(((CoreWrapperBase)this),
                &__outErrorHandle_native);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
        }
        /// <summary>
        /// Calls the native load entry point with this wrapper's handle, following the same trace,
        /// keep-alive and error-check order as the property getters.
        /// </summary>
        public unsafe void Load()
        {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ContingentValuesDefinition_load", Handle);
            CoreRT_ContingentValuesDefinition_load(((CoreWrapperBase)this), &__outErrorHandle_native);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
        }
        /// <summary>
        /// Calls the native retry entry point in the same order as Load.
        /// </summary>
        public unsafe void RetryLoad()
        {
System.IntPtr __outErrorHandle_native;
var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ContingentValuesDefinition_retryLoad", Handle);
            CoreRT_ContingentValuesDefinition_retryLoad(((CoreWrapperBase)this),
                &__outErrorHandle_native);
InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true, default(System.Runtime.InteropServices.GCHandle));
        }
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // These defaults are what a null callback sends, which clears the native registration.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Taking the address is allowed because the target method is static and marked
                // UnmanagedCallersOnly with the Cdecl convention.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Replaces any earlier listener; after this, the previous listener is no longer
                // referenced from this wrapper.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                // Native code receives the weak handle as an IntPtr and passes it back as
                // targetHandle on each notification.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ContingentValuesDefinition_setDoneLoadingCallback", Handle);
            // The (IntPtr) cast converts this wrapper to its native handle.
            CoreRT_ContingentValuesDefinition_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // The error is checked only after the trace has ended and the wrapper has been kept
            // alive past the native call.
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Mirrors SetDoneLoadingCallback, using the status-changed entry point and the same
            // shared weak target handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing only the managed reference is not enough, so the native registration is
                // also cleared below by passing a null pointer and a zero target.
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ContingentValuesDefinition_setLoadStatusChangedCallback", Handle);
            // The (IntPtr) cast converts this wrapper to its native handle, as in the done-loading
            // setter.
            CoreRT_ContingentValuesDefinition_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
