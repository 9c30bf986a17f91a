/*
 * Wraps a native image-frame object in a managed class. Each constructor asks the native library
 * to create the frame from a URI or a CoreImage, optionally with an envelope extent or a
 * quadrilateral, and each property or load method forwards to one native entry point using the
 * wrapper's handle. Every call follows the same sequence: trace the start with InteropTrace, call
 * native with the address of an error out-parameter, trace the end, keep the involved wrappers
 * reachable, then pass the error handle to Interop.CheckError. Load notifications reach managed
 * code through two optional listeners. A setter stores the listener weakly and registers a static
 * unmanaged function plus a weak GCHandle to this wrapper, and the native side later calls that
 * function, which resolves both before forwarding. DisposeCallbacks unregisters both listeners and
 * releases the handle that keeps the weak-handle disposer reachable.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed unsafe partial class CoreImageFrame : CoreWrapperBase, ICoreLoadable
    {
        /// <summary>
        /// Weak handle to this wrapper, passed as the target with each callback registration; it
        /// stops resolving once the wrapper is collected, so a registration does not keep the
        /// wrapper alive.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Normal (strong) GCHandle that keeps _weakThisHandleDisposer reachable until
        /// DisposeCallbacks frees it.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Holds _weakThisHandle and also acts as the allocate-once flag in InitWeakThisHandle,
        /// since it stays null until the first listener is registered.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// DoneLoading listener, held only weakly: once the caller drops its own reference it can
        /// be collected, and later notifications for it are dropped.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_DoneLoading>? _weakDoneLoadingCallback;
        /// <summary>
        /// LoadStatusChanged listener, held weakly in the same way; null when none is registered.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged>? _weakLoadStatusChangedCallback;


        #region Native Method stubs

        /// <summary>
        /// Every native entry point here reports failure through its trailing IntPtr*
        /// out-parameter: callers pass the address of a local and inspect it after the call, and a
        /// non-zero value means an error object came back.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageFrame_cancelLoad")]
        private static partial void CoreRT_ImageFrame_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);
        
        /// <summary>
        /// The URI-taking creators use DllImport with LPUTF8Str, so the runtime copies the managed
        /// string into a null-terminated UTF-8 buffer for the call; the other stubs take only
        /// pointers and enums.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageFrame_createWithURI", ExactSpelling = true)]
        internal static extern IntPtr CoreRT_ImageFrame_createWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageFrame_createWithURIEnvelope", ExactSpelling = true)]
        internal static extern IntPtr CoreRT_ImageFrame_createWithURIEnvelope([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, IntPtr extent, IntPtr* outErrorHandle);
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageFrame_createWithURIPolygon", ExactSpelling = true)]
        internal static extern IntPtr CoreRT_ImageFrame_createWithURIPolygon([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, IntPtr quadrilateral, IntPtr* outErrorHandle);
        
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageFrame_createWithImageEnvelope")]
        private static partial IntPtr CoreRT_ImageFrame_createWithImageEnvelope(IntPtr image, IntPtr extent, IntPtr* outErrorHandle);
        
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageFrame_createWithImagePolygon")]
        private static partial IntPtr CoreRT_ImageFrame_createWithImagePolygon(IntPtr image, IntPtr quadrilateral, IntPtr* outErrorHandle);
        
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageFrame_destroy")]
        private static partial void CoreRT_ImageFrame_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageFrame_getExtent")]
        private static partial IntPtr CoreRT_ImageFrame_getExtent(IntPtr thisHandle, IntPtr* outErrorHandle);
        
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageFrame_getImage")]
        private static partial IntPtr CoreRT_ImageFrame_getImage(IntPtr thisHandle, IntPtr* outErrorHandle);
        
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageFrame_getLoadError")]
        private static partial IntPtr CoreRT_ImageFrame_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);
        
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageFrame_getLoadStatus")]
        private static partial CoreLoadStatus CoreRT_ImageFrame_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageFrame_getQuadrilateral")]
        private static partial IntPtr CoreRT_ImageFrame_getQuadrilateral(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageFrame_getURI")]
        private static partial CoreInteropString CoreRT_ImageFrame_getURI(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageFrame_load")]
        private static partial void CoreRT_ImageFrame_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageFrame_retryLoad")]
        private static partial void CoreRT_ImageFrame_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The callback is a Cdecl function pointer receiving the target handle and the load-error
        /// handle; a null pointer with a zero target is how SetDoneLoadingCallback clears the
        /// registration.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageFrame_setDoneLoadingCallback")]
        private static partial void CoreRT_ImageFrame_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The second callback argument is the new CoreLoadStatus passed by value, so no wrapper
        /// has to be created or disposed for it.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ImageFrame_setLoadStatusChangedCallback")]
        private static partial void CoreRT_ImageFrame_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        #endregion // Native Method stubs

        #region Constructors & Finalizer

        /// <summary>
        /// Create a C# instance object wrapper around an existing native object handle (created by CoreRT).
        /// </summary>
        private CoreImageFrame(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Destroys the native frame and traces the destruction; errorInfoHandle is supplied by the
        /// base-class caller, which is left to inspect it.
        /// </summary>
        protected override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageFrame_destroy", Handle);
            CoreRT_ImageFrame_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Both registrations are cleared before the strong disposer handle is freed; each setter
        /// call with null hands native a null function pointer and a zero target. The IsAllocated
        /// check stops Free from running on a handle that was never allocated or was already freed,
        /// since GCHandle.Free throws in that case.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            if (_strongDisposerHandle.IsAllocated)
                _strongDisposerHandle.Free();
        }

        /// <summary>
        /// Allocates the shared weak self-handle only once. Both setters call this, and the null
        /// check on the disposer makes the second setter reuse the handle already given to native
        /// instead of allocating another.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }
        #endregion // Constructors & Finalizer

        #region Internal static methods

        /// <summary>
        /// Returns null for a zero handle, so getters can map an absent native object to null.
        /// </summary>
        internal static CoreImageFrame? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreImageFrame? retVal = null;

            if (handle != IntPtr.Zero)
                retVal = new CoreImageFrame(handle);

            return retVal;
        }

        /// <summary>
        /// Wraps the handle unconditionally, zero included; PrivateCreateFromHandle is the variant
        /// for results that may be absent.
        /// </summary>
        internal static CoreImageFrame PrivateCreateFromHandleInternal_CoreImageFrame(IntPtr handle)
        {
            CoreImageFrame retVal = new CoreImageFrame(handle);
            return retVal;
        }

        #endregion // Internal static methods


        #region Properties

        /// <summary>
        /// Creates a frame with the given URI.
        /// </summary>
        public CoreImageFrame(String uri)
            : this(IntPtr.Zero)
        {
            // The chained this(IntPtr.Zero) builds a wrapper with no handle, and SetHandle
            // installs the native result only after creation. If an error came back, the wrapper
            // is disposed before the error goes to Interop.CheckError, so a failed construction
            // does not leave a live wrapper around whatever the call returned.
            IntPtr __outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageFrame_createWithURI", IntPtr.Zero);
            var __retVal = CoreRT_ImageFrame_createWithURI(Interop.PassStringToCore(uri), &__outErrorHandle);
            
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle);
            this.SetHandle(__retVal);
            if (__outErrorHandle != IntPtr.Zero) {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>
        /// Create an image frame, defining the envelope extent for which it should be
        /// visible.
        /// </summary>
        public CoreImageFrame(CoreImage image, CoreEnvelope extent)
            : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageFrame_createWithImageEnvelope", IntPtr.Zero);
            var __retVal = CoreRT_ImageFrame_createWithImageEnvelope(image, extent, &__outErrorHandle);
            // Only the handles of image and extent reach native, so KeepAlive keeps both wrappers
            // reachable until the call has returned; otherwise they could be finalized mid-call.
            GC.KeepAlive(image);
            GC.KeepAlive(extent);
            
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle);
            this.SetHandle(__retVal);
            if (__outErrorHandle != IntPtr.Zero) {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>
        /// Create an image frame with the given image that will render on the specified quadrilateral on the map.
        /// </summary>
        public CoreImageFrame(CoreImage image, CorePolygon quadrilateral)
            : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageFrame_createWithImagePolygon", IntPtr.Zero);
            var __retVal = CoreRT_ImageFrame_createWithImagePolygon(image, quadrilateral, &__outErrorHandle);
            GC.KeepAlive(image);
            GC.KeepAlive(quadrilateral);
            
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle);
            this.SetHandle(__retVal);
            if (__outErrorHandle != IntPtr.Zero) {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>
        /// Create an image frame using with the give URI that will render on the specified quadrilateral on the map.
        /// </summary>
        public CoreImageFrame(String uri, CorePolygon quadrilateral)
            : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageFrame_createWithURIPolygon", IntPtr.Zero);
            // Only the polygon needs KeepAlive here: the URI is marshalled into a separate UTF-8
            // copy for the call.
            var __retVal = CoreRT_ImageFrame_createWithURIPolygon(Interop.PassStringToCore(uri), quadrilateral, &__outErrorHandle);
            GC.KeepAlive(quadrilateral);
            
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle);
            this.SetHandle(__retVal);
            if (__outErrorHandle != IntPtr.Zero) {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>
        /// Create an image frame, defining the envelope extent for which it should be
        /// visible.
        /// </summary>
        public CoreImageFrame(string uri, CoreEnvelope extent)
            : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageFrame_createWithURIEnvelope", IntPtr.Zero);
            var __retVal = CoreRT_ImageFrame_createWithURIEnvelope(Interop.PassStringToCore(uri), extent, &__outErrorHandle);
            GC.KeepAlive(extent);
            
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle);
            this.SetHandle(__retVal);
            if (__outErrorHandle != IntPtr.Zero) {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle);
        }

        /// <summary>
        /// Gets this image frame's URI.
        /// </summary>
        public String URI
        {
            get
            {
                IntPtr __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageFrame_getURI", Handle);
                // The native getter returns a CoreInteropString, which Interop.ConvertString turns
                // into a managed string before the end of the call is traced.
                String __retVal = Interop.ConvertString(CoreRT_ImageFrame_getURI(this, &__outErrorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                // Keeps this wrapper, whose handle was passed to native, from being collected and
                // finalized while the getter runs.
                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Gets image frame's envelope extent.
        /// </summary>
        public CoreEnvelope Extent
        {
            get
            {
                IntPtr __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageFrame_getExtent", Handle);
                IntPtr __retVal_handle = CoreRT_ImageFrame_getExtent(this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_handle, __outErrorHandle);
                // Each read builds a new CoreEnvelope wrapper around the returned handle; the !
                // only tells the compiler to treat the result as non-null.
                CoreEnvelope __retVal = CoreEnvelope.PrivateCreateFromHandle(__retVal_handle)!;
                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Gets the current image.
        /// </summary>
        public CoreImage Image
        {
            get
            {
                IntPtr __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageFrame_getImage", Handle);
                IntPtr __retVal_handle = CoreRT_ImageFrame_getImage(this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_handle, __outErrorHandle);
                CoreImage __retVal = CoreImage.PrivateCreateFromHandle(__retVal_handle)!;
                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Gets a value indicating if loading has produced an error.
        /// </summary>
        public CoreError LoadError
        {
            get
            {
                IntPtr __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageFrame_getLoadError", Handle);
                IntPtr __retVal_handle = CoreRT_ImageFrame_getLoadError(this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_handle, __outErrorHandle);
                CoreError __retVal = CoreError.PrivateCreateFromHandle(__retVal_handle)!;
                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// Gets the current value indicator of the load status.
        /// </summary>
        public CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageFrame_getLoadStatus", Handle);
                // The status comes back as the CoreLoadStatus enum itself, so no wrapper is built
                // and the end trace records a zero handle.
                CoreLoadStatus __retVal = CoreRT_ImageFrame_getLoadStatus(this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle);
                return __retVal;
            }
        }

        /// <summary>
        /// The quadrilateral this ImageFrame should render in.
        /// </summary>
        public CorePolygon? Quadrilateral
        {
            get
            {
                IntPtr __outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageFrame_getQuadrilateral", Handle);
                IntPtr __retVal_handle = CoreRT_ImageFrame_getQuadrilateral(this, &__outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal_handle, __outErrorHandle);
                // Unlike the other object getters, this keeps the nullable result:
                // PrivateCreateFromHandle gives null when native returns a zero handle.
                CorePolygon? __retVal = CorePolygon.PrivateCreateFromHandle(__retVal_handle);
                GC.KeepAlive(this);
                
                Interop.CheckError(__outErrorHandle);
                return __retVal;
            }
        }
        #endregion // Properties


        /// <summary>
        /// Native code calls this through the function pointer registered in
        /// SetDoneLoadingCallback; UnmanagedCallersOnly with Cdecl is what allows taking its
        /// address as an unmanaged pointer, and it must not be called from managed code.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            // targetHandle is the IntPtr of _weakThisHandle, so Target is null once the wrapper
            // has been collected; the as-cast then yields null and the notification is dropped.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreImageFrame;
            // The error wrapper is built before the listener lookup so the no-listener path can
            // dispose it; a zero loadError gives null.
            CoreError? loadError_cs = CoreError.PrivateCreateFromHandle(loadError);
            long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            // The error goes to the listener only while both the wrapper and the weakly held
            // listener are still alive; on every other path the wrapper built above is disposed.
            if (target != null && target._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out var callbackTarget))
                callbackTarget.DoneLoading(loadError_cs);
            else
                loadError_cs?.Dispose();
            // Keeps the wrapper reachable until the listener has returned.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
        
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            // Resolves the wrapper the same way as the DoneLoading entry point; a collected
            // wrapper yields null and the change is dropped.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreImageFrame;
            CoreLoadStatus loadStatus_cs = loadStatus;
            long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target?.Handle ?? IntPtr.Zero);
            // The status is a plain enum, so when no listener is alive there is nothing to
            // release.
            if (target != null && target._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out var callbackTarget))
                callbackTarget.LoadStatusChanged(loadStatus_cs);
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// CancelLoad, Load and RetryLoad change no managed state. Load progress shows up through
        /// the registered listeners and the LoadStatus and LoadError getters.
        /// </summary>
        public void CancelLoad()
        {
            IntPtr __outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageFrame_cancelLoad", Handle);
            CoreRT_ImageFrame_cancelLoad(this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            GC.KeepAlive(this);
            
            Interop.CheckError(__outErrorHandle);
        }
        
        public void Load()
        {
            IntPtr __outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageFrame_load", Handle);
            CoreRT_ImageFrame_load(this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            GC.KeepAlive(this);
            
            Interop.CheckError(__outErrorHandle);
        }
        
        public void RetryLoad()
        {
            IntPtr __outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageFrame_retryLoad", Handle);
            CoreRT_ImageFrame_retryLoad(this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            GC.KeepAlive(this);
            
            Interop.CheckError(__outErrorHandle);
        }
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // A null callback leaves the pointer null and the target zero, which clears the native
            // registration. A non-null one records the listener weakly and registers the static
            // entry point with the weak self-handle as its target.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Only a weak reference is kept, so the caller must keep the listener alive;
                // registering again simply overwrites this field.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Has to run before ToIntPtr below, which needs an allocated handle.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageFrame_setDoneLoadingCallback", Handle);
            // this is converted to its native handle where an IntPtr is expected.
            CoreRT_ImageFrame_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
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
                // Same flow as SetDoneLoadingCallback, using the status entry point; it shares the
                // weak self-handle that method may already have allocated.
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
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ImageFrame_setLoadStatusChangedCallback", Handle);
            CoreRT_ImageFrame_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}

} // RuntimeCoreNet.GeneratedWrappers
