/*
 * Wraps a native geotrigger monitor handle so managed code can read its geotrigger, status and
 * warning, start and stop it, and receive its notification, status and warning events. Wrappers
 * are deduplicated through a static table keyed by the native instance id. When a handle arrives
 * for an already registered monitor, that extra handle is destroyed and the existing wrapper is
 * returned. To register for events, native code gets a function pointer plus a weak GCHandle to
 * this wrapper; the static callback methods resolve that handle and forward to weakly held
 * listener objects. A managed owner can be attached once through SetInstanceOwner or lazily
 * through CreateInstanceOwner, and is found again by instance id.
 */
using System;
using System.Runtime.InteropServices;
using static RuntimeCoreNet.GeneratedWrappers.InteropTrace;

#nullable enable
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreGeotriggerMonitor : CoreWrapperBase, ICoreInstanceId
    {
        /// <summary>
        /// Held weakly, so the wrapper keeps no strong reference to its owner; a collected owner
        /// counts as no owner at all.
        /// </summary>
        private WeakReference? _instanceOwner;
        /// <summary>
        /// Creates a new native monitor for the geotrigger. The chained constructor runs with a
        /// zero handle, so its registration step is skipped and registration happens here once the
        /// real handle is known.
        /// </summary>
        public CoreGeotriggerMonitor(CoreGeotrigger geotrigger)
            : this(IntPtr.Zero)
        {
            unsafe
            {
                IntPtr ptr;
                long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerMonitor_createWithGeotrigger", IntPtr.Zero);
                // The geotrigger wrapper is converted to its native handle for this call; the
                // GC.KeepAlive below keeps it from being collected before the native call has
                // returned.
                var ret = CoreRT_GeotriggerMonitor_createWithGeotrigger(geotrigger, &ptr);
                Log.EndNativeCall(__trace_beginId, ret, ptr);
                GC.KeepAlive(geotrigger);
                // The handle is stored before the error check so that, if native creation reported
                // an error, Dispose can release what was returned before CheckError handles the
                // error.
                SetHandle(ret);
                if (ptr != IntPtr.Zero)
                    Dispose();

                Interop.CheckError(ptr, true, default(GCHandle));
                // Reads the native instance id and adds this wrapper to the reference table; a
                // zero handle is not registered.
                RegisterInstance(ret);
            }
        }

        /// <summary>
        /// Each read makes a native call and passes the returned handle to
        /// CoreGeotrigger.PrivateCreateFromHandle, which decides which wrapper comes back.
        /// </summary>
        public unsafe CoreGeotrigger Geotrigger
        {
          get
          {
            IntPtr ptr;
            long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerMonitor_getGeotrigger", Handle);
            var ret0 = CoreRT_GeotriggerMonitor_getGeotrigger(this, &ptr);
            Log.EndNativeCall(__trace_beginId, ret0, ptr);
            var ret = CoreGeotrigger.PrivateCreateFromHandle(ret0);
            GC.KeepAlive(this);
            Interop.CheckError(ptr, true, default(GCHandle));
            return ret;
          }
        }
        /// <summary>
        /// Key of this wrapper in the static reference table, set by RegisterInstance or by the
        /// constructor that takes an id.
        /// </summary>
        public long InstanceId { get; private set; }
        /// <summary>
        /// Status comes back by value, so no wrapper is created and the trace end records no
        /// handle.
        /// </summary>
        public unsafe CoreGeotriggerMonitorStatus Status
        {
          get
          {
            IntPtr ptr;
            long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerMonitor_getStatus", Handle);
            var ret = CoreRT_GeotriggerMonitor_getStatus(this, &ptr);
            Log.EndNativeCall(__trace_beginId, IntPtr.Zero, ptr);
            GC.KeepAlive(this);
            Interop.CheckError(ptr, true, default(GCHandle));
            return ret;
          }
        }
        /// <summary>
        /// Each read asks native code for the current warning and wraps the handle through
        /// CoreError.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreError Warning
        {
          get
          {
            IntPtr ptr;
            long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerMonitor_getWarning", Handle);
            var ret0 = CoreRT_GeotriggerMonitor_getWarning(this, &ptr);
            Log.EndNativeCall(__trace_beginId, ret0, ptr);
            var ret = CoreError.PrivateCreateFromHandle(ret0);
            GC.KeepAlive(this);
            Interop.CheckError(ptr, true, default(GCHandle));
            return ret;
          }
        }
        /// <summary>
        /// Entry point native code calls when a notification fires. targetHandle is the weak
        /// GCHandle from InitWeakThisHandle; if this wrapper was already collected, Target is null
        /// and no listener runs.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[]{typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
        private static void OnPrivateGeotriggerMonitor_GeotriggerNotificationEvent(IntPtr targetHandle, IntPtr geotriggerNotificationInfo)
        {
            var __target = GCHandle.FromIntPtr(targetHandle).Target as RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerMonitor;
            // The info is wrapped before looking for a listener so that, if none takes it, the
            // wrapper can still be disposed below.
            var geotriggerNotificationInfo_wrapped = RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerNotificationInfo.PrivateCreateFromHandle(geotriggerNotificationInfo);
            var __trace_beginId = Log.BeginCallback("GeotriggerMonitor_notification", __target != null ? __target.Handle : IntPtr.Zero);
            Log.HandleReceived(__trace_beginId, nameof(CoreGeotriggerNotificationInfo), geotriggerNotificationInfo);
            // A listener runs only if a notification callback is registered and its weakly held
            // object has not been collected.
            if (__target is { _weakGeotriggerNotificationEventCallback: not null } && __target._weakGeotriggerNotificationEventCallback.TryGetTarget(out var callback))
            {
                callback.Notification(geotriggerNotificationInfo_wrapped);
            }
            else
            {
                // With no live listener, disposing here releases the native info that nobody will
                // receive.
                geotriggerNotificationInfo_wrapped?.Dispose();
            }

            // Keeps the target wrapper reachable until the listener call has returned.
            GC.KeepAlive(__target);
            Log.EndCallback(__trace_beginId);
        }
        /// <summary>
        /// Status arrives as a plain enum value, so unlike the other two callbacks there is nothing
        /// to dispose when no listener is alive.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[]{typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
        private static void OnPrivateGeotriggerMonitor_StatusChanged(IntPtr targetHandle, CoreGeotriggerMonitorStatus status)
        {
            var __target = GCHandle.FromIntPtr(targetHandle).Target as RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerMonitor;
            var status_wrapped = status;
            var __trace_beginId = Log.BeginCallback("GeotriggerMonitor_statusChanged", __target != null ? __target.Handle : IntPtr.Zero);
            if (__target is { _weakStatusChangedCallback: not null } && __target._weakStatusChangedCallback.TryGetTarget(out var callback))
            {
                callback.StatusChanged(status_wrapped);
            }

            GC.KeepAlive(__target);
            Log.EndCallback(__trace_beginId);
        }
        /// <summary>
        /// Same pattern as the notification callback: the warning is wrapped as a CoreError and
        /// either handed to a live listener or disposed.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[]{typeof(System.Runtime.CompilerServices.CallConvCdecl)})]
        private static void OnPrivateGeotriggerMonitor_WarningChanged(IntPtr targetHandle, IntPtr warning)
        {
            var __target = GCHandle.FromIntPtr(targetHandle).Target as RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerMonitor;
            var warning_wrapped = RuntimeCoreNet.GeneratedWrappers.CoreError.PrivateCreateFromHandle(warning);
            var __trace_beginId = Log.BeginCallback("GeotriggerMonitor_warningChanged", __target != null ? __target.Handle : IntPtr.Zero);
            Log.HandleReceived(__trace_beginId, nameof(CoreError), warning);
            if (__target is { _weakWarningChangedCallback: not null } && __target._weakWarningChangedCallback.TryGetTarget(out var callback))
            {
                callback.WarningChanged(warning_wrapped);
            }
            else
            {
                warning_wrapped?.Dispose();
            }

            GC.KeepAlive(__target);
            Log.EndCallback(__trace_beginId);
        }
        /// <summary>
        /// Starts monitoring and returns the native task as a CoreTask. A normal GCHandle on this
        /// wrapper is taken before the call and held until the task's Completed event, so the
        /// monitor stays reachable while the start is in progress.
        /// </summary>
        public unsafe CoreTask StartAsync()
        {
            IntPtr ptr;
            long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerMonitor_startAsync", Handle);
            GCHandle __thisHandle__ = GCHandle.Alloc(this);
            var ret0 = CoreRT_GeotriggerMonitor_startAsync(this, &ptr);
            Log.EndNativeCall(__trace_beginId, ret0, ptr);
            var ret = CoreTask.PrivateCreateFromHandle(ret0);
            if (ret != null)
            {
                EventHandler? completedHandler = null;
                // The handler removes itself from Completed before freeing, and the IsAllocated
                // check keeps the shared captured handle from being freed twice.
                completedHandler = (object? o, EventArgs e) =>
                {
                    ret.Completed -= completedHandler;
                    if (__thisHandle__.IsAllocated)
                    {
                        __thisHandle__.Free();
                    }
                };
                
                ret.Completed += completedHandler;
            }
            else if (__thisHandle__.IsAllocated)
            {
                // otherwise we're leaking a GCHandle
                __thisHandle__.Free();
            }

            // Unlike the other calls, the handle taken above is passed to CheckError along with
            // the error pointer.
            Interop.CheckError(ptr, true, __thisHandle__);
            return ret;
          }
        /// <summary>
        /// Stops monitoring; nothing is returned, and errors come back only through the error
        /// pointer.
        /// </summary>
        public unsafe void Stop()
        {
            IntPtr ptr;
            long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerMonitor_stop", Handle);
            CoreRT_GeotriggerMonitor_stop(this, &ptr);
            Log.EndNativeCall(__trace_beginId, IntPtr.Zero, ptr);
            GC.KeepAlive(this);
            Interop.CheckError(ptr, true, default(GCHandle));
          }

        /// <summary>
        /// Each entry point below writes a failure handle through its trailing outErrorHandle
        /// pointer, and the wrapper code reads that value after the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerMonitor_createWithGeotrigger", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeotriggerMonitor_createWithGeotrigger(IntPtr geotrigger, IntPtr* outErrorHandle);
        // Clean-up
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerMonitor_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeotriggerMonitor_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerMonitor_getGeotrigger", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeotriggerMonitor_getGeotrigger(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerMonitor_getInstanceId", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe long CoreRT_GeotriggerMonitor_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerMonitor_getStatus", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreGeotriggerMonitorStatus CoreRT_GeotriggerMonitor_getStatus(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerMonitor_getWarning", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeotriggerMonitor_getWarning(IntPtr thisHandle, IntPtr* outErrorHandle);
        // Callbacks
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerMonitor_setGeotriggerNotificationEventCallback", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeotriggerMonitor_setGeotriggerNotificationEventCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerMonitor_setStatusChangedCallback", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeotriggerMonitor_setStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreGeotriggerMonitorStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerMonitor_setWarningChangedCallback", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeotriggerMonitor_setWarningChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);
        // Members
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerMonitor_startAsync", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_GeotriggerMonitor_startAsync(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeotriggerMonitor_stop", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeotriggerMonitor_stop(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Wraps an existing handle and registers it by asking native code for its instance id; the
        /// public constructor relies on a zero handle being left unregistered.
        /// </summary>
        private CoreGeotriggerMonitor(IntPtr handle)
            : base(handle)
        {
            RegisterInstance(handle);
        }
        /// <summary>
        /// Used when the instance id is already known, so registration needs no native id query.
        /// </summary>
        private CoreGeotriggerMonitor(IntPtr handle, long instanceId)
            : base(handle)
        { 
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }
        /// <summary>
        /// Attaches the managed owner. The lock pairs with CreateNewInstanceOwner and
        /// PrivateDestroyHandle, which also change _instanceOwner under lock(this).
        /// </summary>
        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference == null)
                throw new ArgumentNullException(nameof(reference));

            lock(this)
            {
                // A weak reference whose target was collected counts as unowned, so a new owner
                // may replace a collected one.
                if (_instanceOwner?.Target != null)
                    throw new InvalidOperationException("Object instance is already owned.");
                else
                    _instanceOwner = new WeakReference(reference);
            }
        }
        /// <summary>
        /// Reads the owner without locking first; if it is missing or not a T, the locked path
        /// checks again before creating one. Example: two threads both find no owner and both enter
        /// CreateNewInstanceOwner; the second finds the first one's owner on its recheck and
        /// returns that owner.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreGeotriggerMonitor, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            T? instanceOwner = _instanceOwner?.Target as T;
            if (instanceOwner == null)
                instanceOwner = CreateNewInstanceOwner(createMethod);

            return instanceOwner;
          }
        private T CreateNewInstanceOwner<T>(Func<CoreGeotriggerMonitor, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            lock(this)
            {
                // If the live owner is of another type, the as cast yields null and a newly
                // created owner replaces it.
                T? instanceOwner = _instanceOwner?.Target as T;
                if (instanceOwner != null)
                    return instanceOwner;

                T newInstanceOwner = createMethod(this);
                // A factory that returns null causes a throw instead of storing an empty weak
                // reference.
                if (newInstanceOwner == null)
                    throw new ArgumentException(nameof(createMethod));

                _instanceOwner = new WeakReference(newInstanceOwner);
                return newInstanceOwner;
            }
          }
        /// <summary>
        /// Static and shared by every monitor wrapper: maps a native instance id to its registered
        /// wrapper, so repeated handles for one native monitor resolve to one managed object.
        /// </summary>
        private static Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreGeotriggerMonitor> _referenceTable = new Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreGeotriggerMonitor>();
        //WeakReference dispose fix
        private System.Runtime.InteropServices.GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle on the disposer object, keeping it reachable until DisposeCallbacks frees
        /// it.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
        /// <summary>
        /// Non-null once InitWeakThisHandle has run, which is how that method knows the weak handle
        /// already exists.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer? _weakThisHandleDisposer;
        /// <summary>
        /// Listeners are held weakly; the static callbacks use TryGetTarget and skip a listener
        /// that was collected.
        /// </summary>
        private WeakReference<ICoreCallback_GeotriggerMonitor_Notification>? _weakGeotriggerNotificationEventCallback;
        private WeakReference<ICoreCallback_GeotriggerMonitor_StatusChanged>? _weakStatusChangedCallback;
        private WeakReference<ICoreCallback_GeotriggerMonitor_WarningChanged>? _weakWarningChangedCallback;
        /// <summary>
        /// If the id is already registered, destroys this extra native handle and returns the
        /// registered wrapper, which keeps its own handle. Otherwise it returns null and leaves the
        /// handle for the caller to wrap.
        /// </summary>
        private static unsafe CoreGeotriggerMonitor? FromReferenceTable(IntPtr handle, long instanceId)
        {
            var existingInstance = _referenceTable.GetInstance(instanceId);
            if (existingInstance != null)
            {
                IntPtr ptr;
                long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerMonitor_destroy", handle);
                CoreRT_GeotriggerMonitor_destroy(handle, &ptr);
                Log.HandleDestroyed(__trace_beginId, handle);
                Interop.CheckError(ptr, true, default(GCHandle));
                return existingInstance;
            }

            return null;
        }
        /// <summary>
        /// Returns null when no wrapper is registered under the id, when its owner was collected,
        /// or when the owner is not a T.
        /// </summary>
        internal static T? FromInstanceId<T>(long instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }
        private void RegisterInstance(IntPtr handle)
        {
            // The zero-handle guard lets the public constructor chain through the handle
            // constructor before its native object exists.
            if (handle != IntPtr.Zero)
            {
                // CoreGeotriggerMonitor is either a new instance or was not in the reference table 
                // Or in the case of overrides the instance is from a created Core override object.

                // Get native instance ID
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }
        /// <summary>
        /// Works on a raw handle that has no wrapper yet, which PrivateCreateFromHandle needs
        /// before deciding whether to wrap it.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr ptr;
            long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerMonitor_getInstanceId", handle);
            var result = CoreRT_GeotriggerMonitor_getInstanceId(handle, &ptr);
            Log.EndNativeCall(__trace_beginId, IntPtr.Zero, ptr);
            Interop.CheckError(ptr, true, default(GCHandle));
            return result;
        }
        /// <summary>
        /// Releases the native monitor. The owner link is cleared and the wrapper unregistered
        /// first, so FromInstanceId and table lookups stop finding it; the handle is then zeroed,
        /// so a second call takes the else branch and reports no error.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                lock(this)
                {
                    _instanceOwner = null;
                }
                _referenceTable.UnregisterInstance(InstanceId);
                long __trace_beginId = Log.BeginNativeCall("CoreRT_GeotriggerMonitor_destroy", Handle);
                CoreRT_GeotriggerMonitor_destroy(this, errorInfoHandle);
                Log.HandleDestroyed(__trace_beginId, Handle);
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }
        /// <summary>
        /// All three native callbacks are cleared before the disposer handle is freed, so native
        /// code is no longer given the weak target handle once the disposer can be collected.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetGeotriggerNotificationEventCallback(null);
            SetStatusChangedCallback(null);
            SetWarningChangedCallback(null);
            if (_strongDisposerHandle.IsAllocated)
                _strongDisposerHandle.Free();
        }
        /// <summary>
        /// Creates the weak GCHandle that native code receives as callback target, once per
        /// wrapper. It is weak so registered callbacks do not keep the wrapper alive; the disposer
        /// object is given that handle and is itself held by a strong handle.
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
        /// <summary>
        /// Returns null for a zero handle. Example: native code hands over a second handle to a
        /// monitor whose id 7 is registered; FromReferenceTable destroys that handle and the id-7
        /// wrapper is returned instead of a new one.
        /// </summary>
        internal static CoreGeotriggerMonitor? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeotriggerMonitor? instance = null;
            if (handle != IntPtr.Zero)
            {
                // Get native instance ID
                var instanceId = GetCoreInstanceId(handle);
                // Look up the native instance in the cache;
                instance = FromReferenceTable(handle, instanceId);
                if (instance == null)
                {
                    instance = new CoreGeotriggerMonitor(handle, instanceId);
                }
            }
            return instance;
        }
        /// <summary>
        /// Wraps the handle and registers it under the given id, without the table lookup that
        /// PrivateCreateFromHandle does.
        /// </summary>
        internal static CoreGeotriggerMonitor PrivateCreateFromHandleInternal_CoreGeotriggerMonitor(IntPtr handle, long instanceId)
        {
            return new CoreGeotriggerMonitor(handle, instanceId);
        }
    
        /// <summary>
        /// Registers or clears the StatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetStatusChangedCallback(ICoreCallback_GeotriggerMonitor_StatusChanged? callback)
        {
            // A null callback sends a null function pointer and a zero target to native code;
            // otherwise the static entry point and the weak target handle are sent.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreGeotriggerMonitorStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeotriggerMonitor_StatusChanged;
                // The weak reference is stored before the native call, so a callback that fires
                // right after registration finds the listener.
                _weakStatusChangedCallback = new System.WeakReference<ICoreCallback_GeotriggerMonitor_StatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeotriggerMonitor_setStatusChangedCallback", Handle);
            CoreRT_GeotriggerMonitor_setStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the WarningChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetWarningChangedCallback(ICoreCallback_GeotriggerMonitor_WarningChanged? callback)
        {
            // Same steps as SetStatusChangedCallback, with the warning entry point and its own
            // weak listener field.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeotriggerMonitor_WarningChanged;
                _weakWarningChangedCallback = new System.WeakReference<ICoreCallback_GeotriggerMonitor_WarningChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakWarningChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeotriggerMonitor_setWarningChangedCallback", Handle);
            CoreRT_GeotriggerMonitor_setWarningChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the GeotriggerNotificationEvent callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetGeotriggerNotificationEventCallback(ICoreCallback_GeotriggerMonitor_Notification? callback)
        {
            // Same steps as SetStatusChangedCallback; the target handle is shared, because
            // InitWeakThisHandle creates it only once for all three callbacks.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeotriggerMonitor_GeotriggerNotificationEvent;
                _weakGeotriggerNotificationEventCallback = new System.WeakReference<ICoreCallback_GeotriggerMonitor_Notification>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakGeotriggerNotificationEventCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeotriggerMonitor_setGeotriggerNotificationEventCallback", Handle);
            CoreRT_GeotriggerMonitor_setGeotriggerNotificationEventCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
