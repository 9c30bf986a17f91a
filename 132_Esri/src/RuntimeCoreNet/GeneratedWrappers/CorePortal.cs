/*
 * Wraps a native portal object behind a handle, forwarding each property read and command to a
 * native entry point, tracing the call and checking any error handle it reports afterwards.
 * Wrappers are kept in a static table keyed by the native instance id, so a handle received from
 * native code resolves to the wrapper already registered for that id instead of a second one. An
 * optional owner object is held weakly and can be found again by instance id. Three native
 * callbacks (portal-info request, done loading, load status changed) reach their listeners through
 * a weak GCHandle to the wrapper, and the listeners themselves are also held weakly. Disposal
 * clears the callbacks, unregisters the id and destroys the native object.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CorePortal : CoreWrapperBase, ICoreInstanceId, ICoreLoadable
    {
        #region statics

        /// <summary>
        /// Shared by every CorePortal; entries are added by the constructors and RegisterInstance,
        /// and removed in PrivateDestroyHandle, keyed by InstanceId.
        /// </summary>
        private static ReferenceLookupTable<CorePortal> _referenceTable = new ReferenceLookupTable<CorePortal>();

        #endregion statics

        #region commands

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Portal_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Portal_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Portal_fetchLicenseInfoAsync(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_Portal_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Portal_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreLoadStatus CoreRT_Portal_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Portal_getPortalInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_Portal_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Portal_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Portal_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The native side calls back with the target handle passed here and a handle to the load
        /// error.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Portal_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Portal_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Answers a portal-info request with either an info object or a caller-defined error; see
        /// SetPortalInfoOrError.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Portal_setPortalInfoOrError(IntPtr thisHandle, IntPtr portalInfo, IntPtr userDefinedError, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Portal_setPortalInfoRequestCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Portal_createWithURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, nint* outErrorHandle);


        #endregion commands

        #region ctors

        /// <summary>
        /// The public constructor chains here with a zero handle, so RegisterInstance does nothing
        /// at that point and registration waits until the native object exists.
        /// </summary>
        private CorePortal(IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// The caller already fetched the id from native code, so it is stored directly instead of
        /// being queried a second time.
        /// </summary>
        private CorePortal(IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        public unsafe CorePortal(string url) : this(IntPtr.Zero)
        {
            IntPtr resultValue;
            IntPtr outErrorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Portal_createWithURL", IntPtr.Zero);
            // The URL is marshalled to native code as a UTF-8 string.
            resultValue = CoreRT_Portal_createWithURL(Interop.PassStringToCore(url), &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultValue, outErrorHandle);
            // The handle is stored before the error check so that Dispose on failure can destroy
            // whatever native object the create call returned.
            SetHandle(resultValue);

            if (outErrorHandle != IntPtr.Zero)
                Dispose();
            Interop.CheckError(outErrorHandle, true, default(GCHandle));
            // Runs last, with the handle the create call returned, so InstanceId and the table
            // entry match the native object.
            RegisterInstance(resultValue);

        }

        #endregion ctors

        #region properties

        public unsafe string URL
        {
            get
            {
                IntPtr outErrorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Portal_getURL", Handle);
                // Passing this where an IntPtr is expected converts the wrapper to its handle; the
                // native string is converted to a managed string before the error is checked.
                string resultValue = Interop.ConvertString(CoreRT_Portal_getURL(this, &outErrorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                // Keeps the wrapper reachable until the native call has returned, so it is not
                // collected while native code still uses its handle.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true, default(GCHandle));
                return resultValue;
            }
        }

        /// <summary>
        /// Key into the reference table; it stays at its default of 0 if registration was skipped
        /// for a zero handle.
        /// </summary>
        public long InstanceId { get; private set; }

        public unsafe CoreError LoadError
        {
            get
            {
                IntPtr outErrorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Portal_getLoadError", Handle);
                IntPtr resultValue = CoreRT_Portal_getLoadError(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, outErrorHandle);
                // The returned handle is wrapped before the error is checked.
                CoreError coreResult = CoreError.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true, default(GCHandle));
                return coreResult;
            }
        }

        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr outErrorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Portal_getLoadStatus", Handle);
                CoreLoadStatus resultValue = CoreRT_Portal_getLoadStatus(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true, default(GCHandle));
                return resultValue;
            }
        }

        public unsafe CorePortalInfo PortalInfo
        {
            get
            {
                IntPtr outErrorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Portal_getPortalInfo", Handle);
                IntPtr resultValue = CoreRT_Portal_getPortalInfo(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultValue, outErrorHandle);
                // CorePortalInfo.PrivateCreateFromHandle returns null for a zero handle, so this
                // property is null when native code reports no portal info.
                CorePortalInfo coreResult = CorePortalInfo.PrivateCreateFromHandle(resultValue);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true, default(GCHandle));
                return coreResult;
            }
        }

        #endregion properties

        #region methods

        /// <summary>
        /// Attaches the owner only as a weak reference; it throws if a live owner is already
        /// attached, but an owner whose target has been collected can be replaced.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }

            // The same lock guards _instanceOwner in CreateNewInstanceOwner and
            // PrivateDestroyHandle.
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
        /// The first read takes no lock; only when no live owner of type T is found does it fall
        /// through to the locked path, which checks again. An owner of a different type reads as
        /// null here and is replaced.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CorePortal, T> createMethod) where T : class, ICoreInstanceOwner
        {
            T instanceOwner = _instanceOwner?.Target as T;
            if (instanceOwner == null)
            {
                instanceOwner = CreateNewInstanceOwner(createMethod);
            }
            return instanceOwner;
        }

        private T CreateNewInstanceOwner<T>(Func<CorePortal, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock (this)
            {
                // Second check under the lock: another thread may have created an owner since the
                // unlocked read.
                T existingOwner = _instanceOwner?.Target as T;
                if (existingOwner != null)
                {
                    return existingOwner;
                }

                // createMethod runs inside the lock, so two threads cannot each create and store
                // an owner.
                T newOwner = createMethod(this);
                if (newOwner == null)
                {
                    throw new ArgumentException("createMethod");
                }

                _instanceOwner = new WeakReference(newOwner);
                return newOwner;
            }
        }

        /// <summary>
        /// Native entry for the portal-info request. targetHandle is the weak GCHandle from
        /// InitWeakThisHandle, so Target is null once the wrapper has been collected, and then no
        /// listener is called.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(CallConvCdecl) })]
        static void OnPrivatePortal_PortalInfoRequest(System.IntPtr targetHandle)
        {

            var target = GCHandle.FromIntPtr(targetHandle).Target as CorePortal;
            long callId = InteropTrace.Log.BeginCallback("Portal_info", target != null ? target.Handle : IntPtr.Zero);
            ICoreCallback_Portal_Info callback;
            // Nothing happens if no listener was set or its weak target has been collected.
            if (target != null && target._weakPortalInfoRequestCallback != null && target._weakPortalInfoRequestCallback.TryGetTarget(out callback))
            {
                callback.Info();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);

        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {

            CorePortal target = GCHandle.FromIntPtr(targetHandle).Target as CorePortal;
            // The error proxy is created before a listener is looked up. A listener receives it;
            // otherwise it is disposed here, so the proxy never outlives the callback unowned.
            CoreError loadError_proxy = CoreError.PrivateCreateFromHandle(loadError);
            long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target != null ? target.Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            ICoreCallback_Loadable_DoneLoading callback;
            if (target != null && target._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out callback))
            {
                callback.DoneLoading(loadError_proxy);
            }
            else
            {
                loadError_proxy?.Dispose();
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);

        }

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {

            CorePortal target = GCHandle.FromIntPtr(targetHandle).Target as CorePortal;
            // Load status is a plain value and is passed through unchanged.
            CoreLoadStatus proxyLoadStatus = loadStatus;
            long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target != null ? target.Handle : IntPtr.Zero);
            ICoreCallback_Loadable_LoadStatusChanged callback;
            if (target != null && target._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out callback))
            {
                callback.LoadStatusChanged(proxyLoadStatus);
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);

        }

        public unsafe void CancelLoad()
        {
            IntPtr outErrorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Portal_cancelLoad", Handle);
            CoreRT_Portal_cancelLoad(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle, true, default(GCHandle));
        }

        /// <summary>
        /// Starts a native task and returns its wrapper. A strong GCHandle keeps this wrapper alive
        /// while the task runs; it is freed when the task's Completed event fires, or at once if no
        /// task came back.
        /// </summary>
        public unsafe CoreTask FetchLicenseInfoAsync()
        {
            IntPtr outErrorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Portal_fetchLicenseInfoAsync", Handle);
            // Allocated before the native call so the wrapper stays reachable for the whole
            // lifetime of the task.
            var thisHandle = GCHandle.Alloc(this);
            IntPtr resultValue = CoreRT_Portal_fetchLicenseInfoAsync(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultValue, outErrorHandle);
            CoreTask coreResult = CoreTask.PrivateCreateFromHandle(resultValue);
            if (coreResult != null)
            {
                // Declared as null first so the lambda can refer to itself and unsubscribe when it
                // runs.
                System.EventHandler completedHandler = null;
                completedHandler = (object o, System.EventArgs e) =>
                {
                    coreResult.Completed -= completedHandler;
                    // The IsAllocated check keeps the handle from being freed twice.
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                coreResult.Completed += completedHandler;
            }
            else
            {
                if (thisHandle.IsAllocated)
                {
                    thisHandle.Free();
                }
            }

            // Unlike the other calls, the task's GCHandle is passed to the error check.
            Interop.CheckError(outErrorHandle, true, thisHandle);
            return coreResult;
        }

        public unsafe void Load()
        {
            IntPtr outErrorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Portal_load", Handle);
            CoreRT_Portal_load(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle, true, default(GCHandle));
        }

        public unsafe void RetryLoad()
        {
            IntPtr outErrorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Portal_retryLoad", Handle);
            CoreRT_Portal_retryLoad(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle, true, default(GCHandle));
        }

        /// <summary>
        /// Both arguments are converted to their native handles for the call.
        /// </summary>
        internal unsafe void SetPortalInfoOrError(CorePortalInfo portalInfo, CoreClientReference userDefinedError)
        {
            IntPtr outErrorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Portal_setPortalInfoOrError", Handle);
            CoreRT_Portal_setPortalInfoOrError(this, portalInfo, userDefinedError, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            // Keeps both arguments reachable until the native call has returned, as is done for
            // this.
            GC.KeepAlive(portalInfo);
            GC.KeepAlive(userDefinedError);
            Interop.CheckError(outErrorHandle, true, default(GCHandle));
        }

        #endregion methods

        #region interface methods

        /// <summary>
        /// When a wrapper already exists for the id, the incoming handle is destroyed and the
        /// existing wrapper is returned, so only one wrapper is in use for each native instance. It
        /// returns null when none is registered.
        /// </summary>
        private static unsafe CorePortal FromReferenceTable(IntPtr handle, long instanceId)
        {

            CorePortal instance = _referenceTable.GetInstance(instanceId);
            if (instance != null)
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Portal_destroy", handle);
                CoreRT_Portal_destroy(handle, &outErrorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);

                Interop.CheckError(outErrorHandle, true, default(GCHandle));
                return instance;
            }

            return null;
        }

        /// <summary>
        /// Returns null when no wrapper is registered for the id, no owner is attached, the owner
        /// has been collected, or the owner is not a T.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            CorePortal instance = _referenceTable.GetInstance(instanceId);
            return instance?._instanceOwner?.Target as T;
        }

        private void RegisterInstance(IntPtr handle)
        {
            // A zero handle is skipped; that is the case when the public constructor chains
            // through the single-handle constructor.
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Static and takes a raw handle, because it runs before a wrapper exists in
        /// PrivateCreateFromHandle.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr outErrorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Portal_getInstanceId", handle);
            long resultValue = CoreRT_Portal_getInstanceId(handle, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            Interop.CheckError(outErrorHandle, true, default(GCHandle));
            return resultValue;
        }

        /// <summary>
        /// Held weakly so the wrapper does not keep its owner alive; reads and writes that must
        /// agree are done under lock(this).
        /// </summary>
        WeakReference _instanceOwner = null;
        /// <summary>
        /// Listeners are held weakly; the callback entry points skip any whose target has been
        /// collected.
        /// </summary>
        WeakReference<ICoreCallback_Portal_Info> _weakPortalInfoRequestCallback = null;
        WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback = null;
        WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback = null;

        /// <summary>
        /// Passed to native code as the callback target; it is weak, so registering callbacks does
        /// not keep this wrapper alive.
        /// </summary>
        GCHandle _weakThisHandle;
        /// <summary>
        /// Keeps the disposer for the weak handle reachable until DisposeCallbacks frees it.
        /// </summary>
        GCHandle _strongDisposerHandle;
        GCHandleDisposer _weakThisHandleDisposer;

        /// <summary>
        /// Clears the owner under the lock, removes the table entry, destroys the native object,
        /// then zeroes the handle, so a later call takes the else branch and reports no error.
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
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Portal_destroy", Handle);
                CoreRT_Portal_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Each setter called with null passes a null function pointer and a zero target to native
        /// code, so no callback can arrive after the strong disposer handle is freed.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetPortalInfoRequestCallback(null);
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Creates the weak handle once and shares it among all three callbacks; later calls reuse
        /// it.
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
        /// Returns null for a zero handle. Otherwise it reads the id first and reuses a registered
        /// wrapper, or builds and registers a new one; for example, two handles with the same id
        /// yield the same wrapper, and the second handle is destroyed.
        /// </summary>
        internal static new CorePortal PrivateCreateFromHandle(IntPtr handle)
        {
            CorePortal instance = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                instance = FromReferenceTable(handle, instanceId) ?? new CorePortal(handle, instanceId);
            }
            return instance;
        }

        /// <summary>
        /// Always builds a new wrapper without consulting the table; the constructor still
        /// registers it under the given id.
        /// </summary>
        internal static CorePortal PrivateCreateFromHandleInternal_CorePortal(IntPtr handle, long instanceId)
        {
            return new CorePortal(handle, instanceId);
        }

        #endregion interface methods
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // When clearing, the function pointer stays null and the target zero, which removes
            // the native callback.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // The listener and the weak target handle are set before the native call, so a
                // callback that fires right away finds them.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Portal_setDoneLoadingCallback", Handle);
            CoreRT_Portal_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            // Uses the one-argument error check, unlike the property and command wrappers.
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
                // Same registration steps as SetDoneLoadingCallback, using the status-changed
                // entry point.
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
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Portal_setLoadStatusChangedCallback", Handle);
            CoreRT_Portal_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the PortalInfoRequest callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetPortalInfoRequestCallback(ICoreCallback_Portal_Info? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Same registration steps as SetDoneLoadingCallback; a listener set here is
                // expected to answer through SetPortalInfoOrError.
                nativeCallback = &OnPrivatePortal_PortalInfoRequest;
                _weakPortalInfoRequestCallback = new System.WeakReference<ICoreCallback_Portal_Info>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakPortalInfoRequestCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Portal_setPortalInfoRequestCallback", Handle);
            CoreRT_Portal_setPortalInfoRequestCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
