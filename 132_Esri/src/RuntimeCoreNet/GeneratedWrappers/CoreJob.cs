/*
 * Wraps a native job object in a managed class. Each member calls an imported native function with
 * the wrapper's handle, traces the call, keeps the wrapper alive across it and then checks the
 * returned error. A static lookup table keyed by native instance id maps an incoming native
 * pointer back to the wrapper that already exists for it. PrivateCreateFromHandle consults that
 * table before building a typed subclass from the native object type. A weakly held public owner
 * object can be attached, and four event callbacks are routed from native code through static
 * unmanaged entry points; these find the wrapper via a weak GCHandle and forward to weakly held
 * handler interfaces. Async operations root the wrapper with a strong GCHandle until the returned
 * task completes, and destruction clears the owner and the table entry before the native handle is
 * destroyed.
 */
using System;
using Esri.ArcGISRuntime.Internal;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
#nullable enable
namespace RuntimeCoreNet.GeneratedWrappers
{
    // Job 
    internal abstract partial class CoreJob : CoreWrapperBase, ICoreInstanceId, ICoreJSONSerializable
    {

        #region P/Invoke (imported Native methods)
        /// <summary>
        /// Every import takes the native handle first and a pointer through which native code
        /// reports an error handle; callers pass the address of a local and check it after the
        /// call. The callback setters also take a cdecl function pointer and an opaque target
        /// pointer that native code hands back on each call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Job_cancelAsync(global::System.IntPtr thisHandle,IntPtr* outErrorHandle);	// public unsafe CoreTask CancelAsync()
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Job_checkStatusAsync(global::System.IntPtr thisHandle,IntPtr* outErrorHandle);	// public unsafe CoreTask CheckStatusAsync()
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Job_destroy(global::System.IntPtr thisHandle,IntPtr* outErrorHandle);	// protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Job_getError(global::System.IntPtr thisHandle,IntPtr* outErrorHandle);	// public unsafe CoreError Error { get; }
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe Int64 CoreRT_Job_getInstanceId(global::System.IntPtr thisHandle,IntPtr* outErrorHandle);	// protected static unsafe long GetCoreInstanceId(IntPtr handle)
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Job_getMessages(global::System.IntPtr thisHandle,IntPtr* outErrorHandle);	// public unsafe CoreArray Messages { get; }
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreJobType CoreRT_Job_getObjectType(global::System.IntPtr thisHandle,IntPtr* outErrorHandle);	// internal unsafe CoreJobType ObjectType { get; }
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe int CoreRT_Job_getProgress(global::System.IntPtr thisHandle,IntPtr* outErrorHandle);	// public unsafe int Progress { get; }
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_Job_getServerJobId(global::System.IntPtr thisHandle,IntPtr* outErrorHandle);	// public unsafe string ServerJobId { get; }
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreServicePollingDelay CoreRT_Job_getServicePollingDelay(global::System.IntPtr thisHandle,IntPtr* outErrorHandle);	// internal unsafe CoreServicePollingDelay ServicePollingDelay { get; set; }
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreJobStatus CoreRT_Job_getStatus(global::System.IntPtr thisHandle,IntPtr* outErrorHandle);	// public unsafe CoreJobStatus Status { get; }
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data" )]
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Job_getUnknownJSON(global::System.IntPtr thisHandle,IntPtr* outErrorHandle);	// public unsafe CoreDictionary UnknownJSON { get; }
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data" )]
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Job_getUnsupportedJSON(global::System.IntPtr thisHandle,IntPtr* outErrorHandle);	// public unsafe CoreDictionary UnsupportedJSON { get; }
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe SByte CoreRT_Job_pause(global::System.IntPtr thisHandle,IntPtr* outErrorHandle);	// public unsafe bool Pause()
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Job_setJobDoneCallback(global::System.IntPtr thisHandle,delegate* unmanaged[Cdecl]<IntPtr,void> callback,global::System.IntPtr targetHandle,IntPtr* outErrorHandle);	// private void SetJobDoneCallback(Action callback)
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Job_setMessageAddedCallback(global::System.IntPtr thisHandle,delegate* unmanaged[Cdecl]<IntPtr,IntPtr,void> callback,global::System.IntPtr targetHandle,IntPtr* outErrorHandle);	// private void SetMessageAddedCallback(Action<object, SoyEvent<CoreJobMessage>> callback)
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Job_setProgressChangedCallback(global::System.IntPtr thisHandle,delegate* unmanaged[Cdecl]<IntPtr,void> callback,global::System.IntPtr targetHandle,IntPtr* outErrorHandle);	// private void SetProgressChangedCallback(Action callback)
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Job_setServicePollingDelay(global::System.IntPtr thisHandle,CoreServicePollingDelay value,IntPtr* outErrorHandle);	// internal unsafe CoreServicePollingDelay ServicePollingDelay { get; set; }
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Job_setStatusChangedCallback(global::System.IntPtr thisHandle,delegate* unmanaged[Cdecl]<IntPtr,CoreJobStatus,void> callback,global::System.IntPtr targetHandle,IntPtr* outErrorHandle);	// private void SetStatusChangedCallback(Action<object, CoreJobStatus> callback)
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe SByte CoreRT_Job_start(global::System.IntPtr thisHandle,IntPtr* outErrorHandle);	// public unsafe bool Start()
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_Job_toJSON(global::System.IntPtr thisHandle,IntPtr* outErrorHandle);	// public unsafe string ToJSON()
        /// <summary>
        /// Static and internal, so no wrapper handle is involved; the runtime marshals the JSON
        /// string as UTF-8.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        internal static extern unsafe IntPtr CoreRT_Job_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string? __json_native,IntPtr* errorHandle);        // public static unsafe CoreJob FromJSON(string json)

	#endregion (imported Native methods)

        #region Fields
	    /// <summary>
	    /// Weak link to the public object built around this wrapper, so the wrapper never keeps
	    /// that object alive; it is replaced only under lock(this).
	    /// </summary>
	    private System.WeakReference? _instanceOwner;
        /// <summary>
        /// Weak GCHandle to this wrapper whose IntPtr form is given to native code as the callback
        /// target; it is allocated once by InitWeakThisHandle and shared by all four callback
        /// registrations.
        /// </summary>
        protected GCHandle _weakThisHandle;
        /// <summary>
        /// Normal (rooting) GCHandle on the disposer object, which keeps the disposer reachable
        /// until DisposeCallbacks frees it.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Also acts as the "already initialized" flag tested by InitWeakThisHandle.
        /// </summary>
        private GCHandleDisposer? _weakThisHandleDisposer;
        /// <summary>
        /// Handler interfaces are held weakly, so registering a callback never keeps the subscriber
        /// alive; a collected subscriber simply stops receiving events.
        /// </summary>
        private WeakReference<ICoreCallback_Job_JobDone>? _weakJobDoneCallback;
        private WeakReference<ICoreCallback_Job_MessageAdded>? _weakMessageAddedCallback;
        private WeakReference<ICoreCallback_Job_ProgressChanged>? _weakProgressChangedCallback;
        private WeakReference<ICoreCallback_Job_StatusChanged>? _weakStatusChangedCallback;
        #endregion (Client's fields)

        #region Construct/Destroy
        // called by generated code when reference counting by generated code
        protected CoreJob(IntPtr handle) : base(handle) {
            // Asks native code for the instance id and registers this wrapper in the shared table;
            // a zero handle skips both, leaving InstanceId at 0.
            RegisterInstance(handle);
        }

        // called by generated code when reference counting by lookup table
        protected CoreJob(IntPtr handle, long instanceId) : base(handle)
        {
            // The caller already has the id (PrivateCreateFromHandle passes it to the subclass
            // factories), so no second native call is made before registering.
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Attaches an owner. It throws on null or if a still-alive owner is already attached; an
        /// earlier owner that has been collected counts as absent, so a new one may replace it.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null) throw new ArgumentNullException(nameof(reference));

            lock (this)
            {
                if (_instanceOwner?.Target != null) throw new InvalidOperationException("Object instance is already owned.");
                _instanceOwner = new System.WeakReference(reference);
            }
        }

        /// <summary>
        /// Returns the live owner if it is a T, otherwise builds one. This first read takes no
        /// lock; CreateNewInstanceOwner repeats the check under the lock, so two racing threads get
        /// the same new owner. A live owner of a different type is replaced.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreJob, T> createMethod) where T : class, ICoreInstanceOwner
        {
            var obj = _instanceOwner?.Target as T;
            if (obj == null) obj = CreateNewInstanceOwner(createMethod);
            return obj;
        }

        private T CreateNewInstanceOwner<T>(Func<CoreJob, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock (this)
            {
                var obj = _instanceOwner?.Target as T;
                if (obj != null) return obj;

                // createMethod runs while this wrapper is locked.
                obj = createMethod(this);
                // A null result throws and leaves the previous owner reference in place.
                if (obj == null) throw new ArgumentException(nameof(createMethod));
                _instanceOwner = new WeakReference(obj);
                return obj;
            }
        }

        /// <summary>
        /// Handles a native pointer for a job that may already be wrapped. If the table holds a
        /// wrapper for instanceId, the incoming handle is destroyed at once and that wrapper
        /// returned, so each native instance keeps a single managed object. Null tells the caller
        /// to build a wrapper that takes ownership of the handle.
        /// </summary>
        protected new static CoreJob? FromReferenceTable(IntPtr handle, long instanceId)
        {
            var instance = _referenceTable.GetInstance(instanceId);
            if (instance != null)
            {
                unsafe
                {
                    IntPtr errorHandle;
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_destroy", handle);
                    // Destroy any new handle because we already have an instance in lookup table.
                    CoreRT_Job_destroy(handle, &errorHandle);
                    InteropTrace.Log.HandleDestroyed(callId, handle);
                    Interop.CheckError(errorHandle, true);
                }
                return instance;
            }
            return null;
        }

        /// <summary>
        /// Resolves an id to its public owner. The result is null when no wrapper is registered, it
        /// has no owner, the owner was collected, or the owner is not a T.
        /// </summary>
        internal static T? FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        protected void RegisterInstance(IntPtr handle)
        {
            // A zero handle is not registered, so InstanceId stays 0 for it.
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Static so it can run on a raw pointer before any wrapper exists, as
        /// PrivateCreateFromHandle needs.
        /// </summary>
        protected static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_getInstanceId", handle);
            var retVal = CoreRT_Job_getInstanceId(handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle, true);
            return retVal;
        }

        /// <summary>
        /// One table is shared by CoreJob and every subclass, keyed by InstanceId;
        /// PrivateCreateFromHandle and FromInstanceId both read it.
        /// </summary>
        private static ReferenceLookupTable<CoreJob> _referenceTable = new ReferenceLookupTable<CoreJob>();
        /// <summary>
        /// Writes the destroy error into the caller's slot; with a zero Handle it only writes zero
        /// there, so a second destroy does nothing.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (Handle != IntPtr.Zero)
            {
                // Clear the instance owner before destroying the core handle because
                // when the public object is finalized, it will look at this reference
                // to tell the core handle to destroy itself.
                // Clearing here prevents possibility that finalizer destroys core
                // handle after the Dispose() method, which would cause a double destroy.
                lock (this)
                    _instanceOwner = null;

                // Unregistering before the native destroy means a lookup by this id can no longer
                // return a wrapper whose handle is being torn down.
                _referenceTable.UnregisterInstance(InstanceId);

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_destroy", Handle);
                // The error from the destroy call is left in errorInfoHandle for the caller
                // instead of being checked here.
                CoreRT_Job_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                // Zeroing the handle sends any later call into the else branch.
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Unregisters all four native callbacks first, because each registration gave native code
        /// the weak handle's value. Only then is the strong handle that kept the disposer alive
        /// released.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetJobDoneCallback(null);
            SetMessageAddedCallback(null);
            SetProgressChangedCallback(null);
            SetStatusChangedCallback(null);

            if (_strongDisposerHandle.IsAllocated)
                _strongDisposerHandle.Free();
        }

        /// <summary>
        /// Runs its body at most once, guarded by the disposer field. The weak handle lets native
        /// code name this wrapper without rooting it; the disposer receives that handle, and the
        /// strong handle keeps the disposer reachable.
        /// </summary>
        protected void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }
        #endregion (Construct/Destroy)

        #region Internal methods

        // Not generated because overloaded method names are sorted
        // alphabetically, so some Create methods are at the end of the list.
        internal unsafe static CoreJob? PrivateCreateFromHandle(IntPtr ptr)
        {
            // A zero pointer yields null rather than an exception.
            if (ptr == IntPtr.Zero)
                return null;

            // Ask this object for its ID, then we can see if it already exists.
            var instanceId = GetCoreInstanceId(ptr);
            // Example: if a native job with id 42 is already wrapped, a second pointer to it is
            // destroyed inside FromReferenceTable and the existing wrapper is returned, skipping
            // the type switch.
            var instance = CoreJob.FromReferenceTable(ptr, instanceId);
            if (instance != null)
                return instance;

            // The concrete native type is read only for a new id, so the matching subclass can be
            // built with the id already known.
            CoreJobType objectType;
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_getObjectType", ptr);
                objectType = CoreRT_Job_getObjectType(ptr, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                Interop.CheckError(errorHandle, true);
            }
            // Each case hands the pointer and id to the matching subclass factory; an unlisted
            // type throws NotSupportedException that names the value.
            switch (objectType)
            {
                case CoreJobType.DownloadPreplannedOfflineMapJob:
                    return CoreDownloadPreplannedOfflineMapJob.PrivateCreateFromHandleInternal_CoreDownloadPreplannedOfflineMapJob(ptr, instanceId);
                case CoreJobType.EstimateTileCacheSizeJob:
                    return CoreEstimateTileCacheSizeJob.PrivateCreateFromHandleInternal_CoreEstimateTileCacheSizeJob(ptr, instanceId);
                case CoreJobType.ExportTileCacheJob:
                    return CoreExportTileCacheJob.PrivateCreateFromHandleInternal_CoreExportTileCacheJob(ptr, instanceId);
                case CoreJobType.ExportVectorTilesJob:
                    return CoreExportVectorTilesJob.PrivateCreateFromHandleInternal_CoreExportVectorTilesJob(ptr, instanceId);
                case CoreJobType.GenerateGeodatabaseJob:
                    return CoreGenerateGeodatabaseJob.PrivateCreateFromHandleInternal_CoreGenerateGeodatabaseJob(ptr, instanceId);
                case CoreJobType.GenerateOfflineMapJob:
                    return CoreGenerateOfflineMapJob.PrivateCreateFromHandleInternal_CoreGenerateOfflineMapJob(ptr, instanceId);
                case CoreJobType.GeoprocessingJob:
                    return CoreGeoprocessingJob.PrivateCreateFromHandleInternal_CoreGeoprocessingJob(ptr, instanceId);
                case CoreJobType.OfflineMapSyncJob:
                    return CoreOfflineMapSyncJob.PrivateCreateFromHandleInternal_CoreOfflineMapSyncJob(ptr, instanceId);
                case CoreJobType.SyncGeodatabaseJob:
                    return CoreSyncGeodatabaseJob.PrivateCreateFromHandleInternal_CoreSyncGeodatabaseJob(ptr, instanceId);
                case CoreJobType.UtilityNetworkValidationJob:
                    return CoreUtilityNetworkValidationJob.PrivateCreateFromHandleInternal_CoreUtilityNetworkValidationJob(ptr, instanceId);
                default:
                    throw new NotSupportedException("Unable to create instance of CoreJob for ObjectType " + objectType);
             }
        }
        #endregion (Internal methods)

        #region Properties (properties from both definition and definition extension)


        // Job job
        ///<summary> Get Error property.</summary>
        public unsafe CoreError Error
        {
            // Getters follow one sequence: trace start, native call with this wrapper's handle,
            // trace end with the result pointer, wrap the pointer, GC.KeepAlive, then check the
            // error. KeepAlive keeps the wrapper reachable until the native call has returned, so
            // its handle cannot be released mid-call.
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_getError", Handle);
                var resultPtr = CoreRT_Job_getError(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultPtr, errorHandle);
                var retVal = CoreError.PrivateCreateFromHandle(resultPtr);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return retVal!;
            }
        }

        ///<summary>
        /// Unique identifier for this object used in internal cache.
        ///</summary>
        public long InstanceId { get; private set; }

        // Job job
        ///<summary> Get Messages property.</summary>
        public unsafe CoreArray Messages
        {
            // Same sequence as Error; the returned native array pointer is wrapped by CoreArray.
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_getMessages", Handle);
                var resultPtr = CoreRT_Job_getMessages(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultPtr, errorHandle);
                var retVal = CoreArray.PrivateCreateFromHandle(resultPtr);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return retVal!;
            }
        }

        // Job job
        ///<summary> Get ObjectType property.</summary>
        internal unsafe CoreJobType ObjectType
        {
            // The result is a value, so the trace end records IntPtr.Zero; PrivateCreateFromHandle
            // calls the same import directly on a raw pointer because no wrapper exists there yet.
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_getObjectType", Handle);
                var retVal = CoreRT_Job_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return retVal;
            }
        }

        // Job job
        ///<summary> Get Progress property.</summary>
        public unsafe int Progress
        {
            // The raw int from native code is returned as is; no range is enforced here.
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_getProgress", Handle);
                var retVal = CoreRT_Job_getProgress(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return retVal;
            }
        }

        // Job job
        ///<summary> Get ServerJobId property.</summary>
        public unsafe string ServerJobId
        {
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_getServerJobId", Handle);
                // The native string is converted by Interop.ConvertString before the error is
                // checked.
                var retVal = Interop.ConvertString(CoreRT_Job_getServerJobId(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return retVal!;
            }
        }

        // Job job
        ///<summary> Get\set ServicePollingDelay property.</summary>
        internal unsafe CoreServicePollingDelay ServicePollingDelay
        {
            // Internal read/write pair; the setter runs the same trace, KeepAlive and error-check
            // sequence as the getter.
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_getServicePollingDelay", Handle);
                var retVal = CoreRT_Job_getServicePollingDelay(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return retVal;
            }
            set {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_setServicePollingDelay", Handle);
                CoreRT_Job_setServicePollingDelay(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }

        // Job job
        ///<summary> Get Status property.</summary>
        public unsafe CoreJobStatus Status
        {
            // Read from native code on every access; nothing is cached in the wrapper.
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_getStatus", Handle);
                var retVal = CoreRT_Job_getStatus(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return retVal;
            }
        }

        // Job job

        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data" )]
        ///<summary> Get UnknownJSON property.</summary>
        public unsafe CoreDictionary UnknownJSON
        {
            // Obsolete; reads a native dictionary in the same way Messages reads its array.
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_getUnknownJSON", Handle);
                var resultPtr = CoreRT_Job_getUnknownJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultPtr, errorHandle);
                var retVal = CoreDictionary.PrivateCreateFromHandle(resultPtr);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return retVal!;
            }
        }

        // Job job

        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data" )]
        ///<summary> Get UnsupportedJSON property.</summary>
        public unsafe CoreDictionary UnsupportedJSON
        {
            // Same pattern as UnknownJSON, for the other obsolete dictionary.
            get {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_getUnsupportedJSON", Handle);
                var resultPtr = CoreRT_Job_getUnsupportedJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultPtr, errorHandle);
                var retVal = CoreDictionary.PrivateCreateFromHandle(resultPtr);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return retVal!;
            }
        }

        #endregion (Properties from both definition and definition extension)

        #region Private callback methods

        /// <summary>
        /// UnmanagedCallersOnly with cdecl lets native code call this static method through a
        /// function pointer; managed code cannot call it directly. targetHandle is the value of the
        /// weak GCHandle from InitWeakThisHandle.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateJob_JobDone(IntPtr targetHandle)
        {
            // Target is null once the wrapper has been collected; then only the trace is written.
            CoreJob? target = GCHandle.FromIntPtr(targetHandle).Target as CoreJob;
            long callId = InteropTrace.Log.BeginCallback("Job_jobDone", target?.Handle ?? IntPtr.Zero);
            ICoreCallback_Job_JobDone? eventHandlerItem = null;
            // The handler runs only if one is registered and still alive.
            if (target != null && target._weakJobDoneCallback != null &&
                target._weakJobDoneCallback.TryGetTarget(out eventHandlerItem))
                eventHandlerItem!.JobDone();
            // Keeps target reachable until the handler has returned.
            System.GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateJob_MessageAdded(IntPtr targetHandle, IntPtr message)
        {
            CoreJob? target = GCHandle.FromIntPtr(targetHandle).Target as CoreJob;
            // The message is wrapped before the target is checked, so every path must account for
            // that wrapper.
            CoreJobMessage? messageObj = CoreJobMessage.PrivateCreateFromHandle(message);
            long callId = InteropTrace.Log.BeginCallback("Job_messageAdded", target?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreJobMessage", message);
            ICoreCallback_Job_MessageAdded? eventHandlerItem = null;
            // A live handler receives the message wrapper; otherwise the wrapper is disposed here
            // instead of waiting for collection.
            if (target != null && target._weakMessageAddedCallback != null &&
                target._weakMessageAddedCallback.TryGetTarget(out eventHandlerItem))
                eventHandlerItem!.MessageAdded(messageObj!);
            else
                messageObj?.Dispose();
            System.GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateJob_ProgressChanged(IntPtr targetHandle)
        {
            // Same lookup and weak-handler check as JobDone; no data arrives with this event.
            CoreJob? target = GCHandle.FromIntPtr(targetHandle).Target as CoreJob;
            long callId = InteropTrace.Log.BeginCallback("Job_progressChanged", target?.Handle ?? IntPtr.Zero);
            ICoreCallback_Job_ProgressChanged? eventHandlerItem = null;
            if (target != null && target._weakProgressChangedCallback != null &&
                target._weakProgressChangedCallback.TryGetTarget(out eventHandlerItem))
                eventHandlerItem!.ProgressChanged();
            System.GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateJob_StatusChanged(IntPtr targetHandle, CoreJobStatus status)
        {
            CoreJob? target = GCHandle.FromIntPtr(targetHandle).Target as CoreJob;
            // The status arrives by value and is passed on unchanged.
            var statusObj = status;
            long callId = InteropTrace.Log.BeginCallback("Job_statusChanged", target?.Handle ?? IntPtr.Zero);
            ICoreCallback_Job_StatusChanged? eventHandlerItem = null;
            if (target != null && target._weakStatusChangedCallback != null &&
                target._weakStatusChangedCallback.TryGetTarget(out eventHandlerItem))
                eventHandlerItem!.StatusChanged(statusObj);
            System.GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        #endregion (Private callback methods)

        #region Methods and corresponding async methods

        // Job job
        ///<summary> Execute method CancelAsync</summary>
        public unsafe CoreTask CancelAsync()
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_cancelAsync", Handle);
            // A normal GCHandle roots this wrapper while the native cancel runs, so it cannot be
            // collected before the returned task completes.
            var thisHandle = GCHandle.Alloc(this);
            var resultPtr = CoreRT_Job_cancelAsync(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultPtr, errorHandle);
            CoreTask? result;

            result = CoreTask.PrivateCreateFromHandle(resultPtr);

            // Keep this object alive until the async CoreTask is completed
            if (result != null)
            {
                EventHandler? completedHandler = null;
                // The variable is declared null first so the anonymous method can refer to itself
                // and unsubscribe when it runs.
                completedHandler = delegate (object? o, EventArgs e)
                {
                    result.Completed -= completedHandler;

                    // The IsAllocated check keeps the handle from being freed twice.
                    if (thisHandle.IsAllocated)
                        thisHandle.Free();
                };
                result.Completed += completedHandler;
            }
            else // To prevent memory leaks, free our wrapper when result is null in case there is no event to handle its cleanup
            {
                // With no task there is no Completed event, so the handle is freed at once.
                if (thisHandle.IsAllocated)
                    thisHandle.Free();
            }

            // Unlike the getters, this check also receives the handle allocated above.
            Interop.CheckError(errorHandle, true, thisHandle);

            return result!;
        }

        // Job job
        ///<summary> Execute method CheckStatusAsync</summary>
        public unsafe CoreTask CheckStatusAsync()
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_checkStatusAsync", Handle);
            // Same rooting scheme as CancelAsync: the strong handle lives until the task
            // completes, or is freed at once when there is no task.
            var thisHandle = GCHandle.Alloc(this);
            var resultPtr = CoreRT_Job_checkStatusAsync(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultPtr, errorHandle);
            CoreTask? result;

            result = CoreTask.PrivateCreateFromHandle(resultPtr);

            // Keep this object alive until the async CoreTask is completed
            if (result != null)
            {
                EventHandler? completedHandler = null;
                completedHandler = delegate (object? o, EventArgs e)
                {
                    result.Completed -= completedHandler;

                    if (thisHandle.IsAllocated)
                        thisHandle.Free();
                };
                result.Completed += completedHandler;
            }
            else // To prevent memory leaks, free our wrapper when result is null in case there is no event to handle its cleanup
            {
                if (thisHandle.IsAllocated)
                    thisHandle.Free();
            }

            Interop.CheckError(errorHandle, true, thisHandle);

            return result!;
        }
        /// <summary>
        /// No wrapper exists yet, so the trace records IntPtr.Zero. The result goes through
        /// PrivateCreateFromHandle: a zero pointer gives null, an already-wrapped job gives its
        /// existing wrapper, and a listed job type gives the matching subclass.
        /// </summary>
        public static unsafe CoreJob? FromJSON(string? json)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_fromJSON", IntPtr.Zero);
            var json_native = Interop.PassStringToCore(json);
            var resultPtr = CoreRT_Job_fromJSON(json_native, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultPtr, errorHandle);

            var result = CoreJob.PrivateCreateFromHandle(resultPtr);
            Interop.CheckError(errorHandle, true);

            return result;
        }
        // Job job
        ///<summary> Execute method Pause</summary>
        public unsafe bool Pause()
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_pause", Handle);
            // The native side returns an SByte; any nonzero value maps to true.
            var retVal = CoreRT_Job_pause(this, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return retVal;
        }

        // Job job
        ///<summary> Execute method Start</summary>
        public unsafe bool Start()
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_start", Handle);
            // Same SByte-to-bool mapping as Pause.
            var retVal = CoreRT_Job_start(this, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return retVal;
        }
        public unsafe string ToJSON()
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_toJSON", Handle);
            // The native string is converted by Interop.ConvertString before the error is checked.
            var retVal = Interop.ConvertString(CoreRT_Job_toJSON(this, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return retVal!;
        }
        #endregion (Methods and corresponding async methods)
    
        /// <summary>
        /// Registers or clears the JobDone callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetJobDoneCallback(ICoreCallback_Job_JobDone? callback)
        {
            // A handler is stored weakly, the weak handle is created if needed, and the static
            // entry point plus the handle's value go to native code. Null clears the stored
            // handler and sends a null function pointer with a zero target.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr,void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateJob_JobDone;
                _weakJobDoneCallback = new System.WeakReference<ICoreCallback_Job_JobDone>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakJobDoneCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_setJobDoneCallback", Handle);
            // A new handler replaces the previous one; only one is kept per event.
            CoreRT_Job_setJobDoneCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            // Checked with the single-argument overload, unlike the getters.
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the MessageAdded callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetMessageAddedCallback(ICoreCallback_Job_MessageAdded? callback)
        {
            // Same scheme as SetJobDoneCallback; the native signature adds the message pointer,
            // which OnPrivateJob_MessageAdded wraps.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr,IntPtr,void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateJob_MessageAdded;
                _weakMessageAddedCallback = new System.WeakReference<ICoreCallback_Job_MessageAdded>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakMessageAddedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_setMessageAddedCallback", Handle);
            CoreRT_Job_setMessageAddedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the ProgressChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetProgressChangedCallback(ICoreCallback_Job_ProgressChanged? callback)
        {
            // Same scheme as SetJobDoneCallback, routed to OnPrivateJob_ProgressChanged.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr,void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateJob_ProgressChanged;
                _weakProgressChangedCallback = new System.WeakReference<ICoreCallback_Job_ProgressChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakProgressChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_setProgressChangedCallback", Handle);
            CoreRT_Job_setProgressChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the StatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetStatusChangedCallback(ICoreCallback_Job_StatusChanged? callback)
        {
            // Same scheme as SetJobDoneCallback; the native signature adds the status value, which
            // OnPrivateJob_StatusChanged forwards.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr,CoreJobStatus,void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateJob_StatusChanged;
                _weakStatusChangedCallback = new System.WeakReference<ICoreCallback_Job_StatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Job_setStatusChangedCallback", Handle);
            CoreRT_Job_setStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
#nullable disable
