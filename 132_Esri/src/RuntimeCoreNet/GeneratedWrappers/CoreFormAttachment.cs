/*
 * Wraps a native form-attachment object in a managed class, passing each property read, load call
 * and image request to a native entry point and turning the returned error handle into an
 * exception. Wrappers are de-duplicated through a static table keyed by the native instance id. A
 * handle for an object that already has a wrapper is destroyed, and the existing wrapper is
 * returned. Each wrapper can carry one weakly held owner object, created on demand under a lock.
 * Load callbacks from native code reach the wrapper through a weak GCHandle and go on to weakly
 * held callback interfaces; DisposeCallbacks unregisters them, and PrivateDestroyHandle removes
 * the wrapper from the table before destroying the native object.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreFormAttachment : CoreWrapperBase, ICoreInstanceId, ICoreLoadable
    {
        /// <summary>
        /// Wraps a handle whose instance id is not yet known; RegisterInstance queries the id and
        /// enters this wrapper in the shared table, except for a zero handle, which leaves
        /// InstanceId at 0 and the wrapper unregistered.
        /// </summary>
        private CoreFormAttachment(IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Used when the caller has already fetched the id, so no second native query is made; the
        /// wrapper is registered under that id without any check.
        /// </summary>
        private CoreFormAttachment(IntPtr handle, Int64 instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Attaches an existing owner and fails if a live owner is already set; an owner that has
        /// been collected leaves a dead weak reference, which may be replaced. Only a weak
        /// reference is stored, so the caller must keep the owner alive.
        /// </summary>
        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }
            // Locking on the wrapper serializes this with CreateNewInstanceOwner and with
            // PrivateDestroyHandle, which clears the owner.
            lock (this)
            {
                if (_instanceOwner?.Target != null)
                {
                    throw new System.InvalidOperationException("Object instance is already owned.");
                }
                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// Returns the live owner of type T or builds one with createMethod. An owner of another
        /// type yields null from the cast, so it is replaced by the new owner instead of causing an
        /// error.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreFormAttachment, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            // Check owner first without lock to prevent contention.
            T? existingOwner = _instanceOwner?.Target as T;
            if (existingOwner != null)
            {
                return existingOwner;
            }
            // Slow path, taken when no owner was ever set, the weak target has been collected or
            // the owner is not a T.
            return CreateNewInstanceOwner(createMethod);
        }

        /// <summary>
        /// createMethod runs while the lock is held, so it must not wait on another thread that
        /// locks this wrapper; a null result becomes an ArgumentException and leaves the old owner
        /// reference in place.
        /// </summary>
        private T CreateNewInstanceOwner<T>(Func<CoreFormAttachment, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            lock (this)
            {
                // Check again for an owner while locked to prevent reentry issues.
                T? existingOwner = _instanceOwner?.Target as T;
                if (existingOwner != null)
                {
                    return existingOwner;
                }
                T owner = createMethod(this) ?? throw new ArgumentException(nameof(createMethod));
                _instanceOwner = new WeakReference(owner);
                return owner;
            }
        }

        /// <summary>
        /// Looks up an existing wrapper for the instance id. If one exists, the incoming handle is
        /// a second native reference to an object that is already wrapped. That handle is destroyed
        /// here, and the existing wrapper, which keeps its own handle, is returned. Null means the
        /// caller must create a new wrapper.
        /// </summary>
        private static unsafe CoreFormAttachment? FromReferenceTable(IntPtr handle, Int64 instanceId)
        {
            CoreFormAttachment? ptr = _referenceTable.GetInstance(instanceId);
            if (ptr != null)
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_destroy), handle);
                CoreRT_FormAttachment_destroy(handle, &errorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return ptr;
            }
            return null;
        }

        /// <summary>
        /// Maps an instance id back to its owner. Returns null when no wrapper is registered for
        /// the id, when the owner was collected or cleared by destruction, or when the owner is not
        /// a T.
        /// </summary>
        internal static T? FromInstanceId<T>(Int64 instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            CoreFormAttachment? ptr = _referenceTable.GetInstance(instanceId);
            return ptr?._instanceOwner?.Target as T;
        }

        private void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// The returned id is the key of the reference table, so it decides whether a handle gets a
        /// new wrapper or reuses an existing one.
        /// </summary>
        private static unsafe Int64 GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_getInstanceId), handle);
            Int64 returnValue = CoreRT_FormAttachment_getInstanceId(handle, &errorHandle);
            // No handle is returned by this call, so the trace records IntPtr.Zero as its result.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            return returnValue;
        }

        /// <summary>
        /// Tear-down runs in a fixed order. The owner is dropped and the id unregistered before the
        /// native object is destroyed, so FromInstanceId and PrivateCreateFromHandle stop handing
        /// out this wrapper before its handle goes away.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // A wrapper that never had a handle, or was already destroyed, reports success by
            // writing a zero error handle.
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    _instanceOwner = null;
                }
                _referenceTable.UnregisterInstance(InstanceId);

                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_destroy), Handle);
                // The wrapper itself is passed where the native function takes an IntPtr, relying
                // on its conversion to its handle.
                CoreRT_FormAttachment_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                // Zeroing the handle sends a second call to the else branch instead of destroying
                // the native object twice.
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Unregisters both native callbacks before freeing the strong handle, so native code stops
        /// receiving the weak handle's address before the disposer holding that handle becomes
        /// collectible.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);

            // Release resources.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Allocation is shared by both callbacks. It creates a weak handle to this wrapper, whose
        /// address native code passes back to the callbacks without keeping the wrapper alive. It
        /// also creates a strong handle that keeps the GCHandleDisposer wrapping the weak handle
        /// reachable until DisposeCallbacks frees it.
        /// </summary>
        private void InitWeakThisHandle()
        {
            // The disposer field, not the handle, records whether allocation has happened, so
            // repeated callback registrations reuse the same weak handle.
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Turns any native handle into a wrapper; a zero handle yields null. Example: two handles
        /// to one object with id 42. The first call creates a wrapper and registers it under 42.
        /// The second call finds that wrapper, destroys its own handle and returns the same
        /// wrapper.
        /// </summary>
        internal static CoreFormAttachment? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreFormAttachment? ptr = null;
            if (handle != IntPtr.Zero)
            {
                var instanceId = GetCoreInstanceId(handle);
                ptr = FromReferenceTable(handle, instanceId) ?? new CoreFormAttachment(handle, instanceId);
            }
            return ptr;
        }

        /// <summary>
        /// Skips the table lookup that PrivateCreateFromHandle performs and always constructs a new
        /// wrapper for the given id.
        /// </summary>
        internal static CoreFormAttachment? PrivateCreateFromHandleInternal_CoreFormAttachment(IntPtr handle, Int64 instanceId)
        {
            return new CoreFormAttachment(handle, instanceId);
        }

        // Properties
        public unsafe CoreAttachment? Attachment
        {
            get
            {
                // Each getter follows the same sequence: start the trace, make the native call
                // with an error out-parameter, end the trace and convert the result. GC.KeepAlive
                // then stops the wrapper from being finalized, and its handle destroyed, while the
                // native call is still running. Last, CheckError throws on a reported error.
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_getAttachment), Handle);
                IntPtr ptr = CoreRT_FormAttachment_getAttachment(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, errorHandle);
                CoreAttachment? returnValue = CoreAttachment.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return returnValue;
            }
        }

        public unsafe String ContentType
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_getContentType), Handle);
                // The native string arrives as a CoreInteropString and is converted to a managed
                // string; the property is declared non-null, so the result is returned with the
                // null-forgiving operator.
                String? returnValue = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(CoreRT_FormAttachment_getContentType(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return returnValue!;
            }
        }

        public unsafe String FilePath
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_getFilePath), Handle);
                String? returnValue = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(CoreRT_FormAttachment_getFilePath(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return returnValue!;
            }
        }

        /// <summary>
        /// Set once at construction from the native id; stays 0 for a wrapper built on a zero
        /// handle.
        /// </summary>
        public Int64 InstanceId { get; private set; }

        public unsafe Boolean IsLocal
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_getIsLocal), Handle);
                SByte value = CoreRT_FormAttachment_getIsLocal(this, &errorHandle);
                // Native code returns a signed byte; any non-zero value, for example 1 or -1,
                // reads as true.
                Boolean returnValue = value != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return returnValue;
            }
        }

        public unsafe CoreError? LoadError
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_getLoadError), Handle);
                IntPtr ptr = CoreRT_FormAttachment_getLoadError(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, errorHandle);
                CoreError? returnValue = CoreError.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return returnValue;
            }
        }

        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_getLoadStatus), Handle);
                // The enum value comes straight from native code with no conversion.
                CoreLoadStatus returnValue = CoreRT_FormAttachment_getLoadStatus(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return returnValue;
            }
        }

        public unsafe String Name
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_getName), Handle);
                String? returnValue = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(CoreRT_FormAttachment_getName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return returnValue!;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_setName), Handle);
                // The value goes through PassStringToCore and is then marshalled as UTF-8 by the
                // DllImport declaration of the setter.
                CoreRT_FormAttachment_setName(this, RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        public unsafe Int64 Size
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_getSize), Handle);
                Int64 returnValue = CoreRT_FormAttachment_getSize(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return returnValue;
            }
        }

        public unsafe CoreFormAttachmentType Type
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_getType), Handle);
                CoreFormAttachmentType returnValue = CoreRT_FormAttachment_getType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
                return returnValue;
            }
        }

        // Callback container properties.
        private WeakReference<ICoreCallback_Loadable_DoneLoading>? _weakDoneLoadingCallback;

        // Object handles and state.
        private WeakReference? _instanceOwner;
        /// <summary>
        /// Weak handle to this wrapper whose address is given to native code as the callback
        /// target; because it is weak, the wrapper can still be collected while callbacks are
        /// registered.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle to the disposer object; it keeps that object reachable and is freed in
        /// DisposeCallbacks.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Non-null once InitWeakThisHandle has run.
        /// </summary>
        private GCHandleDisposer? _weakThisHandleDisposer;

        /// <summary>
        /// Shared by all wrappers of this class; it maps instance ids to live wrappers so that one
        /// native object is represented by one wrapper.
        /// </summary>
        private static ReferenceLookupTable<CoreFormAttachment> _referenceTable = new ReferenceLookupTable<CoreFormAttachment>();

        /// <summary>
        /// Called from native code with the weak handle's address. The target is null once the
        /// wrapper has been collected, and the callback is then skipped.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            CoreFormAttachment? hostObject = GCHandle.FromIntPtr(targetHandle).Target as CoreFormAttachment;
            // The error wrapper is built before the callback check. Ownership passes to the
            // callback if one is reached; otherwise the wrapper is disposed below.
            CoreError? loadErrorConvertedValue = CoreError.PrivateCreateFromHandle(loadError);
            var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", hostObject?.Handle ?? System.IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, nameof(CoreError), loadError);
            if (hostObject?._weakDoneLoadingCallback != null && hostObject._weakDoneLoadingCallback.TryGetTarget(out ICoreCallback_Loadable_DoneLoading? callback))
            {
                callback!.DoneLoading(loadErrorConvertedValue);
            }
            else
            {
                loadErrorConvertedValue?.Dispose();
            }
            // Keeps the host alive until the callback has returned.
            GC.KeepAlive(hostObject);
            InteropTrace.Log.EndCallback(callId);
        }

        // Callback container properties.
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged>? _weakLoadStatusChangedCallback;

        /// <summary>
        /// Routed like the done-loading callback, but the status is a plain enum value, so nothing
        /// needs disposing when no callback is registered.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            CoreFormAttachment? hostObject = GCHandle.FromIntPtr(targetHandle).Target as CoreFormAttachment;
            CoreLoadStatus loadStatusConvertedValue = loadStatus;
            var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", hostObject?.Handle ?? System.IntPtr.Zero);
            if (hostObject?._weakLoadStatusChangedCallback != null && hostObject._weakLoadStatusChangedCallback.TryGetTarget(out ICoreCallback_Loadable_LoadStatusChanged? callback))
            {
                callback!.LoadStatusChanged(loadStatusConvertedValue);
            }
            GC.KeepAlive(hostObject);
            InteropTrace.Log.EndCallback(callId);
        }

        // API methods
        public unsafe void CancelLoad()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_cancelLoad), Handle);
            CoreRT_FormAttachment_cancelLoad(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
        }

        /// <summary>
        /// A strong GCHandle keeps this wrapper alive while the task runs. It is freed by a
        /// one-shot Completed handler that removes itself, or freed at once when no task is
        /// returned.
        /// </summary>
        public unsafe CoreTask? CreateFullImageAsync()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_createFullImageAsync), Handle);
            // Mark as locked in case C++ needs to keep a reference
            var thisHandle = GCHandle.Alloc(this);
            IntPtr ptr = CoreRT_FormAttachment_createFullImageAsync(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, ptr, errorHandle);
            CoreTask? returnValue = CoreTask.PrivateCreateFromHandle(ptr);
            // Unlock the native object if the task completes
            if (returnValue != null)
            {
                EventHandler? completedHandler = null;
                // The handler is assigned after its declaration so the lambda can refer to itself
                // when unsubscribing.
                completedHandler = (o, e) =>
                {
                    returnValue!.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                returnValue!.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }
            // The error is checked only after the handle's release path has been set up, and the
            // handle is passed to CheckError with the error.
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true, thisHandle);
            return returnValue;
        }

        /// <summary>
        /// Handles the wrapper's lifetime in the same way as CreateFullImageAsync; width and height
        /// are passed to native code unchanged.
        /// </summary>
        public unsafe CoreTask? CreateThumbnailAsync(int width, int height)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_createThumbnailAsync), Handle);
            // Mark as locked in case C++ needs to keep a reference
            var thisHandle = GCHandle.Alloc(this);
            IntPtr ptr = CoreRT_FormAttachment_createThumbnailAsync(this, width, height, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, ptr, errorHandle);
            CoreTask? returnValue = CoreTask.PrivateCreateFromHandle(ptr);
            // Unlock the native object if the task completes
            if (returnValue != null)
            {
                EventHandler? completedHandler = null;
                completedHandler = (o, e) =>
                {
                    returnValue!.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                returnValue!.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true, thisHandle);
            return returnValue;
        }

        public unsafe void Load()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_load), Handle);
            CoreRT_FormAttachment_load(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
        }

        public unsafe void RetryLoad()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FormAttachment_retryLoad), Handle);
            CoreRT_FormAttachment_retryLoad(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, throwOnFailure: true);
        }

        // Native declarations
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_cancelLoad")]
        private static unsafe partial void CoreRT_FormAttachment_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Async entry points return a native task handle, which CoreTask.PrivateCreateFromHandle
        /// wraps.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_createFullImageAsync")]
        private static unsafe partial IntPtr CoreRT_FormAttachment_createFullImageAsync(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_createThumbnailAsync")]
        private static unsafe partial IntPtr CoreRT_FormAttachment_createThumbnailAsync(IntPtr thisHandle, int width, int height, IntPtr* outErrorHandle);

        /// <summary>
        /// Used both to release a duplicate handle in FromReferenceTable and to destroy the
        /// wrapper's own handle in PrivateDestroyHandle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_destroy")]
        private static unsafe partial void CoreRT_FormAttachment_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_getAttachment")]
        private static unsafe partial IntPtr CoreRT_FormAttachment_getAttachment(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// String getters return CoreInteropString, which Interop.ConvertString turns into a
        /// managed string.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_getContentType")]
        private static unsafe partial CoreInteropString CoreRT_FormAttachment_getContentType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_getFilePath")]
        private static unsafe partial CoreInteropString CoreRT_FormAttachment_getFilePath(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_getInstanceId")]
        private static unsafe partial Int64 CoreRT_FormAttachment_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Booleans cross the boundary as a signed byte.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_getIsLocal")]
        private static unsafe partial SByte CoreRT_FormAttachment_getIsLocal(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_getLoadError")]
        private static unsafe partial IntPtr CoreRT_FormAttachment_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_getLoadStatus")]
        private static unsafe partial CoreLoadStatus CoreRT_FormAttachment_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_getName")]
        private static unsafe partial CoreInteropString CoreRT_FormAttachment_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_getSize")]
        private static unsafe partial Int64 CoreRT_FormAttachment_getSize(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_getType")]
        private static unsafe partial CoreFormAttachmentType CoreRT_FormAttachment_getType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_load")]
        private static unsafe partial void CoreRT_FormAttachment_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_retryLoad")]
        private static unsafe partial void CoreRT_FormAttachment_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Registration takes a function pointer and an opaque target handle, which reaches the
        /// callback as its first argument; a null pointer with a zero target clears the
        /// registration.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_setDoneLoadingCallback")]
        private static unsafe partial void CoreRT_FormAttachment_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_setLoadStatusChangedCallback")]
        private static unsafe partial void CoreRT_FormAttachment_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Uses DllImport with MarshalAs, so the runtime converts the string argument to UTF-8
        /// before the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FormAttachment_setName", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_FormAttachment_setName(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* errorHandle);

    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // Both locals start empty, so a null callback sends a null function pointer and a zero
            // target, which clears the native registration.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // The weak reference is stored before the native registration, so a callback that
                // fires during or right after registration finds its target.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormAttachment_setDoneLoadingCallback", Handle);
            CoreRT_FormAttachment_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            // Called without the explicit throwOnFailure argument used elsewhere, so the helper's
            // default applies.
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Same steps as SetDoneLoadingCallback, applied to the load-status callback.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                // A new callback replaces the previous weak reference, and the weak handle to this
                // wrapper is shared with the done-loading callback.
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormAttachment_setLoadStatusChangedCallback", Handle);
            CoreRT_FormAttachment_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
