/*
 * Wraps a native vector tile cache that is created from a file path, loaded, cancelled or retried,
 * and that reports its status, error, path, source info and thumbnail. A static reference table
 * maps native instance ids to wrappers, so a handle for an object that is already wrapped reuses
 * the existing wrapper and destroys the extra handle. Each wrapper weakly holds one higher-level
 * owner object, which can be found again by instance id. Load events come back through static
 * unmanaged entry points, which find the wrapper through a weak GCHandle and forward each event to
 * a callback held weakly.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed unsafe partial class CoreVectorTileCache: CoreWrapperBase, ICoreInstanceId, ICoreLoadable
    {
        /// <summary>
        /// Weak reference to the higher-level owner, set under lock(this) and cleared when the
        /// handle is destroyed, so the wrapper never keeps its owner alive.
        /// </summary>
        private System.WeakReference _instanceOwner;
        /// <summary>
        /// Weak handle to this wrapper whose IntPtr is given to native code as the callback target;
        /// callbacks turn it back into an object with GCHandle.FromIntPtr and get null once the
        /// wrapper is collected.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle that roots _weakThisHandleDisposer until DisposeCallbacks frees it.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
        /// <summary>
        /// Built once in InitWeakThisHandle from _weakThisHandle; while it is non-null, the weak
        /// handle is not allocated again.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// Callbacks are held weakly, so an event whose callback has been collected is dropped.
        /// </summary>
        private System.WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        private System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

        /// <summary>
        /// Each import takes a pointer to an error slot that native code fills; the constructors
        /// treat a non-zero slot as failure.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_VectorTileCache_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_VectorTileCache_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_VectorTileCache_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_VectorTileCache_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreLoadStatus CoreRT_VectorTileCache_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_VectorTileCache_getPath(IntPtr thisHandle, IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_VectorTileCache_getSourceInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_VectorTileCache_getThumbnail(IntPtr thisHandle, IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_VectorTileCache_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_VectorTileCache_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Native code stores a C-convention function pointer plus an opaque target handle and
        /// passes that handle back as the first argument when the event fires.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_VectorTileCache_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_VectorTileCache_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Declared with DllImport so the path string is marshalled as a UTF-8 C string.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_VectorTileCache_createWithPath")]
        internal static extern IntPtr CoreRT_VectorTileCache_createWithPath(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __path_native,
            IntPtr* __outErrorHandle_native
        );

        /// <summary>
        /// Used by the public constructor with a zero handle, in which case RegisterInstance does
        /// nothing and registration waits until the real handle is set.
        /// </summary>
        private CoreVectorTileCache(IntPtr handle)
            : base(handle)
        {
            this.RegisterInstance(handle);
        }
        
        private CoreVectorTileCache(IntPtr handle, long instanceId)
            : base(handle)
        {
            this.InstanceId = instanceId;
            // Since we are on the path that knows the incoming property id, we have to forcibly update the reference table
            // If we don't it may contain the wrong ptr that looks correct because of the c++ layer reusing memory
            _referenceTable.RegisterInstance(this);
        }
        
        /// <summary>
        /// Throws when an owner is already set and still alive; an owner that has been collected
        /// can be replaced. The lock serializes this with CreateNewInstanceOwner.
        /// </summary>
        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }
            lock (this)
            {
                if (_instanceOwner?.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }
                _instanceOwner = new WeakReference(reference);
            }
        }
        
        /// <summary>
        /// Fast path without the lock: returns a live owner of type T if one exists, otherwise
        /// falls back to the locked creation path.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreVectorTileCache, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            var instanceOwner = _instanceOwner?.Target as T;
            if (instanceOwner == null)
            {
                instanceOwner = CreateNewInstanceOwner(createMethod);
            }
            return instanceOwner;
        }
        
        /// <summary>
        /// Checks again under the lock so two threads racing past the fast path create only one
        /// owner. A factory that returns null raises ArgumentException and leaves _instanceOwner
        /// unchanged.
        /// </summary>
        private T CreateNewInstanceOwner<T>(Func<CoreVectorTileCache, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            lock (this)
            {
                var instanceOwner = _instanceOwner?.Target as T;
                if (instanceOwner != null)
                {
                    return instanceOwner;
                }
                var createdInstanceOwner = createMethod(this);
                if (createdInstanceOwner == null)
                {
                    throw new ArgumentException(nameof(createMethod));
                }
                _instanceOwner = new WeakReference(createdInstanceOwner);
                return createdInstanceOwner;
            }
        }
        
        /// <summary>
        /// If a wrapper is already registered under this instance id, the incoming handle is
        /// destroyed and the existing wrapper is returned, so each id keeps one wrapper. Returns
        /// null when no wrapper is registered, leaving the handle alive for the caller to wrap.
        /// </summary>
        private static CoreVectorTileCache FromReferenceTable(IntPtr handle, long instanceId)
        {
            var instance = _referenceTable.GetInstance(instanceId);
            if (instance != null)
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileCache_destroy", handle);
                CoreRT_VectorTileCache_destroy(handle, &outErrorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(outErrorHandle);
                return instance;
            }
            return null;
        }
        
        /// <summary>
        /// Gives null unless a wrapper is registered for the id, its owner is set and still alive,
        /// and that owner is of type T.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }
        
        /// <summary>
        /// Skips zero handles, so the public constructor's this(IntPtr.Zero) chain neither queries
        /// native code nor registers under a meaningless id.
        /// </summary>
        private void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                this.InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }
        
        /// <summary>
        /// Static so the id can be read from a raw handle before any wrapper exists, as
        /// PrivateCreateFromHandle requires.
        /// </summary>
        private static long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileCache_getInstanceId", handle);
            long returnVal = CoreRT_VectorTileCache_getInstanceId(handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);
            return returnVal;
        }
        
        /// <summary>
        /// Drops the owner and unregisters the id before the native destroy, so lookups by id no
        /// longer find a wrapper whose handle is about to go. With no handle, the error slot is set
        /// to zero so the caller sees no error.
        /// </summary>
        protected override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    _instanceOwner = null;
                }
                _referenceTable.UnregisterInstance(this.InstanceId);
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileCache_destroy", this.Handle);
                CoreRT_VectorTileCache_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, this.Handle);
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }
        
        /// <summary>
        /// Clears both native callbacks first so native code stops targeting this wrapper, then
        /// frees the strong handle that rooted the disposer.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            this.SetDoneLoadingCallback(null);
            this.SetLoadStatusChangedCallback(null);
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }
        
        /// <summary>
        /// Allocates only on the first callback registration; later registrations reuse the same
        /// weak handle, so native code always receives one stable target for this wrapper.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }
        /// <summary>
        /// Example: a non-zero handle whose id is already in the table is destroyed and the
        /// registered wrapper is returned; a new id gets a fresh wrapper registered under it. A
        /// zero handle returns null.
        /// </summary>
        internal static CoreVectorTileCache PrivateCreateFromHandle(IntPtr handle)
        {
            CoreVectorTileCache wrapper = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                wrapper = FromReferenceTable(handle, instanceId);
                if (wrapper == null)
                {
                    wrapper = new CoreVectorTileCache(handle, instanceId);
                }
            }
            return wrapper;
        }
        
        /// <summary>
        /// Skips the reference-table lookup and wraps the handle directly under the given id.
        /// </summary>
        internal static CoreVectorTileCache PrivateCreateFromHandleInternal_CoreVectorTileCache(IntPtr handle, long instanceId)
        {
            return new CoreVectorTileCache(handle, instanceId);
        }
        
        /// <summary>
        /// Chains with a zero handle, creates the native cache from the path, and disposes the
        /// wrapper if the error slot is non-zero before CheckError runs. Only after that is the new
        /// handle's id fetched and registered.
        /// </summary>
        public unsafe CoreVectorTileCache(string path)
            : this(IntPtr.Zero)
        {
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileCache_createWithPath", IntPtr.Zero);
            IntPtr __ret = CoreRT_VectorTileCache_createWithPath(
                        __path_native: Interop.PassStringToCore(path),
                        __outErrorHandle_native: &outErrorHandle
                );
            InteropTrace.Log.EndNativeCall(callId, __ret, outErrorHandle);
            SetHandle(__ret);
            if (outErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outErrorHandle);
            RegisterInstance(__ret);
        }
        /// <summary>
        /// Stays zero until a non-zero handle is registered; it is the key under which
        /// _referenceTable stores this wrapper.
        /// </summary>
        public long InstanceId { get; private set; }
        
        // MARKER-METHOD: LoadError, CoreVectorTileCache, get
        public unsafe CoreError LoadError
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileCache_getLoadError", Handle);
                IntPtr __ret = CoreRT_VectorTileCache_getLoadError(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret, outErrorHandle);
                CoreError returnValue = CoreError.PrivateCreateFromHandle(__ret);
                // Keeps the wrapper reachable until the native getter has returned, so its handle
                // is not released mid-call.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return returnValue;
            }
        }
        
        // MARKER-METHOD: LoadStatus, CoreVectorTileCache, get
        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileCache_getLoadStatus", Handle);
                CoreLoadStatus returnValue = CoreRT_VectorTileCache_getLoadStatus(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return returnValue;
            }
        }
        
        // MARKER-METHOD: Path, CoreVectorTileCache, get
        public unsafe string Path
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileCache_getPath", Handle);
                // The native string result is converted to a managed string before the end of the
                // call is logged.
                string returnValue = Interop.ConvertString(CoreRT_VectorTileCache_getPath(this, &outErrorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return returnValue;
            }
        }
        
        // MARKER-METHOD: SourceInfo, CoreVectorTileCache, get
        public unsafe CoreVectorTileSourceInfo SourceInfo
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileCache_getSourceInfo", Handle);
                IntPtr __ret = CoreRT_VectorTileCache_getSourceInfo(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret, outErrorHandle);
                CoreVectorTileSourceInfo returnValue = CoreVectorTileSourceInfo.PrivateCreateFromHandle(__ret);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return returnValue;
            }
        }
        
        // MARKER-METHOD: Thumbnail, CoreVectorTileCache, get
        public unsafe CoreImage Thumbnail
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileCache_getThumbnail", Handle);
                IntPtr __ret = CoreRT_VectorTileCache_getThumbnail(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret, outErrorHandle);
                CoreImage returnValue = CoreImage.PrivateCreateFromHandle(__ret);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return returnValue;
            }
        }
        
        /// <summary>
        /// Static because UnmanagedCallersOnly requires it; the wrapper is recovered from the weak
        /// target handle and is null if it has been collected. The error wrapper passes to the
        /// callback when one is alive; otherwise it is disposed here, since nothing else receives
        /// it.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            var wrapper = GCHandle.FromIntPtr(targetHandle).Target as CoreVectorTileCache;
            CoreError paramErrorOrNull = CoreError.PrivateCreateFromHandle(loadError);
            long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", (wrapper != null) ? wrapper.Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            ICoreCallback_Loadable_DoneLoading callback;
            if ((wrapper != null) && (wrapper._weakDoneLoadingCallback != null) && wrapper._weakDoneLoadingCallback.TryGetTarget(out callback))
            {
                callback.DoneLoading(paramErrorOrNull);
            }
            else
            {
                paramErrorOrNull?.Dispose();
            }
            GC.KeepAlive(wrapper);
            InteropTrace.Log.EndCallback(callId);
        }
        
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            // The load status is a plain enum value, so nothing has to be disposed when no
            // callback is alive.
            var wrapper = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreVectorTileCache;
            var paramLoadStatus = loadStatus;
            long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", (wrapper != null) ? wrapper.Handle : IntPtr.Zero);
            ICoreCallback_Loadable_LoadStatusChanged callback;
            if ((wrapper != null) && (wrapper._weakLoadStatusChangedCallback != null) && wrapper._weakLoadStatusChangedCallback.TryGetTarget(out callback))
            {
                callback.LoadStatusChanged(paramLoadStatus);
            }
            GC.KeepAlive(wrapper);
            InteropTrace.Log.EndCallback(callId);
        }
        // MARKER-METHOD: CancelLoad, CoreVectorTileCache,
        public unsafe void CancelLoad()
        {
            // Like Load and RetryLoad, this method returns nothing: it logs the call, calls native
            // code, keeps the wrapper reachable, then checks the error slot.
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileCache_cancelLoad", Handle);
            CoreRT_VectorTileCache_cancelLoad(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }
        
        // MARKER-METHOD: Load, CoreVectorTileCache,
        public unsafe void Load()
        {
            // Starts loading in native code; completion and status changes arrive through the
            // registered callbacks, not through a return value.
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileCache_load", Handle);
            CoreRT_VectorTileCache_load(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }
        
        // MARKER-METHOD: RetryLoad, CoreVectorTileCache,
        public unsafe void RetryLoad()
        {
            // Same call pattern as Load, using the native retryLoad entry point.
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileCache_retryLoad", Handle);
            CoreRT_VectorTileCache_retryLoad(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }
        /// <summary>
        /// Shared by all instances and keyed by InstanceId; constructors add entries, and
        /// PrivateDestroyHandle removes them.
        /// </summary>
        private static Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreVectorTileCache> _referenceTable = new Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreVectorTileCache>();
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // Clearing passes a null function pointer and a zero target, which removes the
            // registration on the native side.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // The caller must keep the callback alive itself; once it is collected, later
                // events find no target and are dropped.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                // The target is the weak handle, so the native registration never roots this
                // wrapper.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileCache_setDoneLoadingCallback", Handle);
            // The stored weak reference is replaced before the native call, so an event arriving
            // during registration already sees the new callback.
            CoreRT_VectorTileCache_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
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
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                // Same scheme as SetDoneLoadingCallback, using the status-changed entry point.
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                // Shares the same weak handle as the done-loading callback, so both native
                // registrations resolve to this one wrapper.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorTileCache_setLoadStatusChangedCallback", Handle);
            // Passing a null pointer here, when the callback argument was null, unregisters
            // status-change events natively.
            CoreRT_VectorTileCache_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
