/*
 * Wraps a native floor-manager object behind a handle and exposes its sites, facilities, levels,
 * their layers and its load state through P/Invoke calls. Every accessor follows the same
 * sequence: trace the call, pass the wrapper as its native handle, wrap any returned handle, keep
 * the wrapper alive, then hand the error handle to Interop.CheckError. A static table keyed by
 * native instance id lets PrivateCreateFromHandle return one wrapper per native object, and each
 * wrapper can carry a weakly held owner. Load callbacks reach managed code through static
 * unmanaged entry points that find the wrapper via a weak GCHandle given to native code as the
 * target.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime;
using System.Security;
#pragma warning disable
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreFloorManager
        : CoreWrapperBase
        , ICoreInstanceId
        , ICoreLoadable
    {
        /// <summary>
        /// Every native entry point takes the native object handle first and reports failure by
        /// writing an error handle through its last pointer argument, which the callers below check
        /// after the call returns.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_FloorManager_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_FloorManager_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_FloorManager_getFacilities(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_FloorManager_getFacilityLayer(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern long CoreRT_FloorManager_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_FloorManager_getLevelLayer(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_FloorManager_getLevels(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_FloorManager_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreLoadStatus CoreRT_FloorManager_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_FloorManager_getSiteLayer(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_FloorManager_getSites(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_FloorManager_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_FloorManager_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The target handle passed here is what native code hands back as the first argument of
        /// OnPrivateLoadable_DoneLoading; the setters pass a null function pointer and zero target
        /// when clearing.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_FloorManager_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_FloorManager_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Asks native code for the instance id and registers in the reference table; with a zero
        /// handle neither step runs and InstanceId stays 0.
        /// </summary>
        private CoreFloorManager(IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Used when the caller already has the instance id, so no second native getInstanceId call
        /// is made; registration always happens here.
        /// </summary>
        private CoreFloorManager(IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Weak so this wrapper does not keep its owner alive; once the owner is collected, Target
        /// reads null and a new owner may be attached.
        /// </summary>
        private System.WeakReference? _instanceOwner;
        /// <summary>
        /// Throws ArgumentNullException for null and InvalidOperationException while a live owner
        /// is attached; an owner that has already been collected does not block a new one.
        /// </summary>
        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference is null)
                throw new ArgumentNullException(nameof(reference));

            lock (this)
            {
                if (_instanceOwner?.Target is not null)
                    throw new InvalidOperationException("Object instance is already owned.");

                _instanceOwner = new System.WeakReference(reference);
            }
        }

        /// <summary>
        /// The unlocked read is a fast path; CreateNewInstanceOwner repeats the check under the
        /// lock so racing callers share one owner. An existing owner of a different type reads as
        /// null here and is replaced.
        /// </summary>
        internal T? CreateInstanceOwner<T>(Func<CoreFloorManager, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            var existing = _instanceOwner?.Target as T;
            return existing ?? CreateNewInstanceOwner(createMethod);
        }

        private T? CreateNewInstanceOwner<T>(Func<CoreFloorManager, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            // OK to lock as this is not intended for public consumption
            lock (this)
            {
                var existing = _instanceOwner?.Target as T;
                if (existing is not null)
                    return existing;

                // The factory runs inside the lock and receives this wrapper; a null result throws
                // ArgumentException and leaves the earlier owner reference untouched.
                var result = createMethod(this);
                if (result is null)
                    throw new ArgumentException(nameof(createMethod));

                _instanceOwner = new System.WeakReference(result);
                return result;
            }
        }

        /// <summary>
        /// Used when a handle arrives for a native object that already has a wrapper: the incoming
        /// duplicate handle is destroyed, so only the existing wrapper's handle stays open, and
        /// that wrapper is returned. Returns null when nothing is registered for the id, leaving
        /// the handle alive for a new wrapper.
        /// </summary>
        private static unsafe CoreFloorManager? FromReferenceTable(IntPtr handle, long instanceId)
        {
            var item = _referenceTable.GetInstance(instanceId);
            if (item is not null)
            {
                IntPtr errorHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorManager_destroy", handle);
                CoreRT_FloorManager_destroy(handle, &errorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorHandle);

                return item;
            }

            return null;
        }

        /// <summary>
        /// Null when no wrapper is registered for the id, when its owner has been collected, or
        /// when the owner is not a T.
        /// </summary>
        internal static T? FromInstanceId<T>(long instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// Shared by all wrappers of this type and keyed by native instance id, which is how two
        /// different handles to one native object resolve to a single managed wrapper.
        /// </summary>
        private static ReferenceLookupTable<CoreFloorManager> _referenceTable = new ReferenceLookupTable<CoreFloorManager>();

        private void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Static because it works on a raw handle before any wrapper exists, which is also why no
        /// GC.KeepAlive follows the call.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorHandle;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorManager_getInstanceId", handle);
            var __result = CoreRT_FloorManager_getInstanceId(handle, &errorHandle);

            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

            Interop.CheckError(errorHandle);

            return __result;
        }

        /// <summary>
        /// Clears the owner and removes the id from the table before the native destroy, so the id
        /// no longer resolves to this wrapper once its native object is gone; the handle is then
        /// zeroed so a repeated call takes the else branch, which only writes a default error
        /// output so the caller sees no error.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    _instanceOwner = null;
                }

                _referenceTable.UnregisterInstance(InstanceId);

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorManager_destroy", Handle);
                CoreRT_FloorManager_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);

                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = default;
            }
        }

        /// <summary>
        /// The weak handle points at this wrapper and its IntPtr form is the callback target; the
        /// disposer wraps it, and the strong handle keeps that disposer reachable until
        /// DisposeCallbacks frees it.
        /// </summary>
        private GCHandle _weakThisHandle;
        private GCHandle _strongDisposerHandle;
        private GCHandleDisposer? _weakThisHandleDisposer;

        /// <summary>
        /// Both native registrations are cleared first, so native code is given a zero target, and
        /// only then is the strong handle to the disposer released.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);

            if (_strongDisposerHandle.IsAllocated)
                _strongDisposerHandle.Free();
        }

        /// <summary>
        /// Created once, guarded by the disposer field, so both callback setters share one target
        /// handle. Because the handle is weak, native code holding the target does not keep this
        /// wrapper alive; after collection the callbacks find a null Target.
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
        /// Zero gives null. Example: two handles for the native object with id 42 arrive in turn;
        /// the first creates and registers a wrapper, the second finds it, has its own handle
        /// destroyed, and returns that same wrapper.
        /// </summary>
        internal static CoreFloorManager? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreFloorManager? result = null;

            if (handle != IntPtr.Zero)
            {
                var instanceId = GetCoreInstanceId(handle);
                result = FromReferenceTable(handle, instanceId);
                if (result is null)
                    result = new CoreFloorManager(handle, instanceId);
            }

            return result;
        }

        /// <summary>
        /// Skips the table lookup and always builds a new wrapper for the given id.
        /// </summary>
        internal static CoreFloorManager PrivateCreateFromHandleInternal_CoreFloorManager(IntPtr handle, long instanceId)
        {
            return new CoreFloorManager(handle, instanceId);
        }

        /// <summary>
        /// The returned handle is wrapped before the error check; GC.KeepAlive keeps this wrapper,
        /// and so its handle, from being finalized before the native call has finished.
        /// </summary>
        public unsafe CoreArray Facilities
        {
            get
            {
                IntPtr errorHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorManager_getFacilities", Handle);
                var ____result = CoreRT_FloorManager_getFacilities(this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, ____result, errorHandle);
                var __result = CoreArray.PrivateCreateFromHandle(____result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);

                return __result;
            }
        }

        /// <summary>
        /// Same sequence as Facilities, wrapping the returned handle with
        /// CoreLayer.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreLayer FacilityLayer
        {
            get
            {
                IntPtr errorHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorManager_getFacilityLayer", Handle);
                var ____result = CoreRT_FloorManager_getFacilityLayer(this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, ____result, errorHandle);
                var __result = CoreLayer.PrivateCreateFromHandle(____result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);

                return __result;
            }
        }

        public long InstanceId { get; private set; }

        public unsafe CoreLayer LevelLayer
        {
            get
            {
                IntPtr errorHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorManager_getLevelLayer", Handle);
                var ____result = CoreRT_FloorManager_getLevelLayer(this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, ____result, errorHandle);
                var __result = CoreLayer.PrivateCreateFromHandle(____result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);

                return __result;
            }
        }

        public unsafe CoreArray Levels
        {
            get
            {
                IntPtr errorHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorManager_getLevels", Handle);
                var ____result = CoreRT_FloorManager_getLevels(this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, ____result, errorHandle);
                var __result = CoreArray.PrivateCreateFromHandle(____result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);

                return __result;
            }
        }

        /// <summary>
        /// Whatever handle native code returns is passed to CoreError.PrivateCreateFromHandle
        /// before the error check.
        /// </summary>
        public unsafe CoreError LoadError
        {
            get
            {
                IntPtr errorHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorManager_getLoadError", Handle);
                var ____result = CoreRT_FloorManager_getLoadError(this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, ____result, errorHandle);
                var __result = CoreError.PrivateCreateFromHandle(____result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);

                return __result;
            }
        }

        /// <summary>
        /// The result is a plain enum, so nothing is wrapped and the trace records IntPtr.Zero as
        /// the returned handle.
        /// </summary>
        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr errorHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorManager_getLoadStatus", Handle);
                var __result = CoreRT_FloorManager_getLoadStatus(this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);

                return __result;
            }
        }

        public unsafe CoreLayer SiteLayer
        {
            get
            {
                IntPtr errorHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorManager_getSiteLayer", Handle);
                var ____result = CoreRT_FloorManager_getSiteLayer(this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, ____result, errorHandle);
                var __result = CoreLayer.PrivateCreateFromHandle(____result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);

                return __result;
            }
        }

        public unsafe CoreArray Sites
        {
            get
            {
                IntPtr errorHandle;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorManager_getSites", Handle);
                var ____result = CoreRT_FloorManager_getSites(this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, ____result, errorHandle);
                var __result = CoreArray.PrivateCreateFromHandle(____result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);

                return __result;
            }
        }

        /// <summary>
        /// The caller must keep each listener alive itself; once one is collected, TryGetTarget
        /// fails and its notifications are dropped.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_DoneLoading>? _weakDoneLoadingCallback;
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged>? _weakLoadStatusChangedCallback;

        /// <summary>
        /// Invoked from native code; the target handle is turned back into the wrapper, which is
        /// null if the wrapper was collected. The CoreError is built before the listener check so
        /// that, when no listener is reachable, it is disposed here instead of being handed on.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreFloorManager;
            var __loadError = CoreError.PrivateCreateFromHandle(loadError);

            var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            if (target is not null && target._weakDoneLoadingCallback is not null && target._weakDoneLoadingCallback.TryGetTarget(out var cb))
            {
                cb.DoneLoading(__loadError);
            }
            else
            {
                __loadError?.Dispose();
            }

            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Same wrapper and listener lookup as DoneLoading; the status is a value, so nothing needs
        /// disposing when no listener is reachable.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreFloorManager;
            var __loadStatus = loadStatus;

            var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target?.Handle ?? IntPtr.Zero);

            if (target is not null && target._weakLoadStatusChangedCallback is not null && target._weakLoadStatusChangedCallback.TryGetTarget(out var cb))
            {
                cb.LoadStatusChanged(__loadStatus);
            }

            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Load, RetryLoad and CancelLoad return nothing; any outcome has to be read from
        /// LoadStatus, LoadError or the registered callbacks.
        /// </summary>
        public unsafe void CancelLoad()
        {
            IntPtr errorHandle;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorManager_cancelLoad", Handle);
            CoreRT_FloorManager_cancelLoad(this, &errorHandle);

            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        public unsafe void Load()
        {
            IntPtr errorHandle;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorManager_load", Handle);
            CoreRT_FloorManager_load(this, &errorHandle);

            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        public unsafe void RetryLoad()
        {
            IntPtr errorHandle;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorManager_retryLoad", Handle);
            CoreRT_FloorManager_retryLoad(this, &errorHandle);

            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // For a null callback these defaults reach native code unchanged: a null function
            // pointer and a zero target.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Replaces any earlier listener.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Lazily creates the weak-this handle shared with SetLoadStatusChangedCallback;
                // its IntPtr is what native code passes back to OnPrivateLoadable_DoneLoading.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorManager_setDoneLoadingCallback", Handle);
            // The cast converts the wrapper to its native handle.
            CoreRT_FloorManager_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Mirrors SetDoneLoadingCallback, pointing native code at
            // OnPrivateLoadable_LoadStatusChanged with the same shared target handle.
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
                // Clears the listener before native code is told to drop the registration.
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FloorManager_setLoadStatusChangedCallback", Handle);
            CoreRT_FloorManager_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
