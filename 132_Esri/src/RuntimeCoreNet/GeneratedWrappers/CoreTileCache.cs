/*
 * Wraps one native tile cache handle in a managed object and forwards each property and method to
 * an imported native function. Each forward follows the same steps: begin a trace entry, make the
 * native call, end the trace, convert the result, keep the wrapper alive, then check the error
 * handle. A static reference table keyed by the native instance id lets PrivateCreateFromHandle
 * reuse the wrapper that already exists for an id. An owner object can be attached through a weak
 * reference. Load callbacks reach native code through a weak GCHandle to this wrapper and are
 * themselves held weakly, so dispatch stops silently once either side is collected.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreTileCache :
        CoreWrapperBase, ICoreInstanceId, ICoreLoadable
    {
        /* Private constructor and methods */

        // Lookup table to keep track of existing instances.
        private static ReferenceLookupTable<CoreTileCache> _referenceTable = new ReferenceLookupTable<CoreTileCache>();

        /// <summary>
        /// Weak, so the wrapper never keeps its owner alive. It is written under lock(this) by
        /// SetInstanceOwner and CreateNewInstanceOwner and cleared by PrivateDestroyHandle.
        /// </summary>
        private WeakReference _instanceOwner;

        // GC Handles for callbacks
        private GCHandle _weakThisHandle = new GCHandle();
        /// <summary>
        /// A normal (strong) handle on _weakThisHandleDisposer that keeps the disposer reachable on
        /// its own. DisposeCallbacks frees it only if IsAllocated is true.
        /// </summary>
        private GCHandle _strongDisposerHandle = new GCHandle();
        /// <summary>
        /// Null means no callback handles have been allocated yet. InitWeakThisHandle tests this
        /// field, not _weakThisHandle, to decide whether to allocate.
        /// </summary>
        private GCHandleDisposer _weakThisHandleDisposer = null;
        /// <summary>
        /// Only weak references are stored, so the caller must hold the callback strongly or
        /// dispatch stops once it is collected.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback = null;
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback = null;
        /// <summary>
        /// The public constructor calls this with IntPtr.Zero, so nothing is registered until the
        /// real handle is known.
        /// </summary>
        private CoreTileCache(IntPtr handle) :
            base(handle)
        {
            // Does nothing for a zero handle; see RegisterInstance.
            RegisterInstance(handle);
        }

        /// <summary>
        /// Used when the caller already knows the id, which saves a native getInstanceId call. The
        /// instance is registered straight away.
        /// </summary>
        private CoreTileCache(IntPtr handle, long instanceId) :
            base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// A live owner blocks a second SetInstanceOwner call. An owner that has been collected
        /// (Target is null) may be replaced.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null)
                throw new System.ArgumentNullException(nameof(reference));

            lock (this)
            {
                // A null Target covers two cases: no owner was ever set, or the owner was
                // collected.
                if (_instanceOwner?.Target != null)
                    throw new InvalidOperationException("Object instance is already owned.");

                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// Returns the current owner if it is of type T; otherwise it builds one through
        /// createMethod. If an owner of a different type is set, the `as T` cast yields null and
        /// that owner is replaced.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreTileCache, T> createMethod) where T : class, ICoreInstanceOwner
        {
            // Lock-free first read. CreateNewInstanceOwner repeats the check under the lock before
            // creating anything.
            T result = _instanceOwner?.Target as T;
            if (result == null)
            {
                result = CreateNewInstanceOwner(createMethod);
            }

            return result;
        }

        private T CreateNewInstanceOwner<T>(Func<CoreTileCache, T> createMethod) where T : class, ICoreInstanceOwner
        {
            // Re-checking inside the lock means two racing threads end up with the same owner
            // instead of two.
            lock (this)
            {
                T existingOwner = _instanceOwner?.Target as T;
                if (existingOwner != null)
                    return existingOwner;

                T result = createMethod(this);
                // A null result from createMethod throws before _instanceOwner is overwritten.
                if (result == null)
                    throw new System.ArgumentException(nameof(createMethod));

                _instanceOwner = new WeakReference(result);

                return result;
            }
        }

        /// <summary>
        /// When the id is already registered, the existing wrapper keeps its own handle, so the
        /// duplicate handle passed in is destroyed here. Null is returned when no wrapper exists,
        /// and the handle is left to the caller.
        /// </summary>
        private static unsafe CoreTileCache FromReferenceTable(IntPtr handle, long instanceId)
        {
            // The lookup is by instance id, not by handle value, because two different handles can
            // report the same id.
            CoreTileCache existingInstance = _referenceTable.GetInstance(instanceId);
            if (existingInstance != null)
            {
                IntPtr errorInfoHandle;
                // Destroy the extra handle that was just created.
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_destroy), handle);
                CoreRT_TileCache_destroy(handle, &errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorInfoHandle, true);
                return existingInstance;
            }
            return null;
        }

        /// <summary>
        /// Returns null in four cases: no wrapper is registered for the id, it has no owner, the
        /// owner was collected, or the owner is not a T.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// Asks native code for the id and registers it. A zero handle is skipped, so InstanceId
        /// keeps its default.
        /// </summary>
        private void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// A static helper that works on a raw handle, so it can run before any wrapper exists, as
        /// in PrivateCreateFromHandle.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_getInstanceId), handle);
            long result = CoreRT_TileCache_getInstanceId(handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, true);
            return result;
        }

        /* Native methods */

        // CoreRT_TileCache_destroy
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TileCache_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_TileCache_cancelLoad
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TileCache_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_TileCache_clone
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_TileCache_clone(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Internal rather than private, and the path string is marshalled to native code as UTF-8.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        internal static unsafe partial IntPtr CoreRT_TileCache_createWithPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __path_native, IntPtr* errorHandle);

        // CoreRT_TileCache_getAntialiasing
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_TileCache_getAntialiasing(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_TileCache_getCacheStorageFormat
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreCacheStorageFormat CoreRT_TileCache_getCacheStorageFormat(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_TileCache_getFullExtent
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_TileCache_getFullExtent(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_TileCache_getHash
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_TileCache_getHash(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_TileCache_getInstanceId
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_TileCache_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_TileCache_getLoadError
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_TileCache_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_TileCache_getLoadStatus
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreLoadStatus CoreRT_TileCache_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_TileCache_getPath
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_TileCache_getPath(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_TileCache_getThumbnail
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_TileCache_getThumbnail(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_TileCache_getTileData
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropBytes CoreRT_TileCache_getTileData(IntPtr thisHandle, IntPtr tileKey, IntPtr* outErrorHandle);

        // CoreRT_TileCache_getTileInfo
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_TileCache_getTileInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_TileCache_isEqual
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_TileCache_isEqual(IntPtr thisHandle, IntPtr otherTileCache, IntPtr* outErrorHandle);

        // CoreRT_TileCache_load
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TileCache_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_TileCache_retryLoad
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TileCache_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_TileCache_setDoneLoadingCallback
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TileCache_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        // CoreRT_TileCache_setLoadStatusChangedCallback
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TileCache_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        /* Constructors */

        internal static CoreTileCache PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero handle yields null rather than an empty wrapper.
            CoreTileCache result = null;
            if (handle != IntPtr.Zero)
            {
                // Get the instance ID and check if this instance already exists.
                long instanceId = GetCoreInstanceId(handle);
                // Example: a handle reporting id 7 while id 7 is already registered. The new
                // handle is destroyed and the registered wrapper is returned, so callers can
                // receive an existing object.
                result = FromReferenceTable(handle, instanceId);

                // If this instance did not exist in the reference table then
                // create a new instance.
                if (result == null)
                    result = new CoreTileCache(handle, instanceId);
            }
            // At this point the result is null only when the handle was zero.
            return result;
        }

        // This handle should be used when the c function already has an instance _reference for us to use.
        internal static CoreTileCache PrivateCreateFromHandleInternal_CoreTileCache(IntPtr handle, long instanceId)
        {
            // Skips the table lookup entirely. The constructor registers the new wrapper under the
            // given id without checking for an existing entry.
            return new CoreTileCache(handle, instanceId);
        }

        /// <summary>
        /// Chaining to this(IntPtr.Zero) builds the base with no handle and registers nothing.
        /// Registration is deferred until native creation has succeeded.
        /// </summary>
        public unsafe CoreTileCache(String path)
            : this(IntPtr.Zero)
        {
            IntPtr callHandle, errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_createWithPath), IntPtr.Zero);
            callHandle = CoreRT_TileCache_createWithPath(Interop.PassStringToCore(path), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, callHandle, errorInfoHandle);
            // The handle is set before the error check so that Dispose below has a handle to
            // destroy.
            SetHandle(callHandle);

            // On failure the wrapper is disposed first, then CheckError throws, so a failed
            // construction does not keep a native handle.
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(errorInfoHandle, true);

            // Registration comes after CheckError, so a failed construction never enters the
            // reference table.
            RegisterInstance(callHandle);
        }

        /* Properties */

        public unsafe bool Antialiasing
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_getAntialiasing), Handle);
                // The native call returns an sbyte, and any nonzero value maps to true. Passing
                // `this` converts the wrapper to its handle.
                bool result = CoreRT_TileCache_getAntialiasing(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                // Keeps the wrapper reachable until the native call has returned, so finalization
                // cannot destroy the handle while the call is still using it.
                GC.KeepAlive(this);
                // The result is computed before this check, and a thrown error discards it.
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        /// <summary>
        /// Returns the native enum value as is, with no conversion.
        /// </summary>
        public unsafe CoreCacheStorageFormat CacheStorageFormat
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_getCacheStorageFormat), Handle);
                CoreCacheStorageFormat result = CoreRT_TileCache_getCacheStorageFormat(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        public unsafe CoreEnvelope FullExtent
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_getFullExtent), Handle);
                IntPtr callResult = CoreRT_TileCache_getFullExtent(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, callResult, errorInfoHandle);
                // The returned handle is wrapped before the error check. If CheckError throws,
                // that wrapper is never returned to the caller.
                CoreEnvelope result = CoreEnvelope.PrivateCreateFromHandle(callResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        /// <summary>
        /// Set once, when the instance is registered. It stays at its default if registration never
        /// happened.
        /// </summary>
        public long InstanceId { get; private set; }

        public unsafe CoreError LoadError
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_getLoadError), Handle);
                IntPtr callResult = CoreRT_TileCache_getLoadError(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, callResult, errorInfoHandle);
                // The load error is wrapped from its native handle the same way as FullExtent.
                CoreError result = CoreError.PrivateCreateFromHandle(callResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        /// <summary>
        /// Read on demand from native code; nothing is cached in the wrapper.
        /// </summary>
        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_getLoadStatus), Handle);
                CoreLoadStatus result = CoreRT_TileCache_getLoadStatus(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        public unsafe string Path
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_getPath), Handle);
                // The native string is converted to a managed string before the error is checked.
                string result = Interop.ConvertString(CoreRT_TileCache_getPath(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        public unsafe CoreImage Thumbnail
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_getThumbnail), Handle);
                IntPtr callResult = CoreRT_TileCache_getThumbnail(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, callResult, errorInfoHandle);
                // The image handle is wrapped before the error check, as in the other
                // object-returning properties.
                CoreImage result = CoreImage.PrivateCreateFromHandle(callResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        public unsafe CoreTileInfo TileInfo
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_getTileInfo), Handle);
                IntPtr callResult = CoreRT_TileCache_getTileInfo(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, callResult, errorInfoHandle);
                // Wrapped before the error check, like FullExtent.
                CoreTileInfo result = CoreTileInfo.PrivateCreateFromHandle(callResult);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }
        }

        /* Callbacks */

        override protected unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // Order matters here. The owner is cleared and the id unregistered before the native
            // destroy, so lookups stop finding this wrapper. The handle is then zeroed, so a
            // second call takes the else branch and only clears the error.
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    _instanceOwner = null;
                }
                _referenceTable.UnregisterInstance(InstanceId);
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_destroy), Handle);
                CoreRT_TileCache_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Passing null to both setters sends a null function pointer and a zero target to native
        /// code, so no further callbacks arrive. Only after that is the strong disposer handle
        /// freed.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            if (_strongDisposerHandle.IsAllocated)
                _strongDisposerHandle.Free();
        }

        /// <summary>
        /// Allocates at most once. Both callback kinds share the same weak handle.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                // A weak handle does not keep the wrapper alive. Native code receives it as
                // targetHandle and passes it back on each callback.
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Static and marked UnmanagedCallersOnly so its address can be taken as a Cdecl function
        /// pointer. The wrapper is recovered from targetHandle.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs =[typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
        unsafe private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            // Target is null once the wrapper has been collected, and every later step tolerates a
            // null _this.
            CoreTileCache _this = GCHandle.FromIntPtr(targetHandle).Target as CoreTileCache;
            // The error is converted first so that it can be disposed when there is no receiver.
            CoreError loadError_converted = CoreError.PrivateCreateFromHandle(loadError);
            long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", _this != null ? _this.Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, typeof(CoreError).Name, loadError);
            ICoreCallback_Loadable_DoneLoading targetReference;
            // With a live receiver, the converted error is handed to it. Otherwise it is disposed
            // here so the wrapper does not leak.
            if (_this != null && _this._weakDoneLoadingCallback != null && _this._weakDoneLoadingCallback.TryGetTarget(out targetReference))
                targetReference.DoneLoading(loadError_converted);
            else
                loadError_converted?.Dispose();
            GC.KeepAlive(_this);
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs =[typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
        unsafe private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            // Same recovery as in DoneLoading. The status is a plain enum, so nothing needs
            // disposing when there is no receiver.
            CoreTileCache _this = GCHandle.FromIntPtr(targetHandle).Target as CoreTileCache;
            CoreLoadStatus loadStatus_converted = loadStatus;
            long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", _this != null ? _this.Handle : IntPtr.Zero);
            ICoreCallback_Loadable_LoadStatusChanged targetReference;
            // The call is dropped silently if the wrapper, the stored callback or its target is
            // gone.
            if (_this != null && _this._weakLoadStatusChangedCallback != null && _this._weakLoadStatusChangedCallback.TryGetTarget(out targetReference))
                targetReference.LoadStatusChanged(loadStatus_converted);
            GC.KeepAlive(_this);
            InteropTrace.Log.EndCallback(callId);
        }

        /* Class methods */

        public unsafe void CancelLoad()
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_cancelLoad), Handle);
            // Returns nothing. The effect is read back through LoadStatus and LoadError.
            CoreRT_TileCache_cancelLoad(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true);
        }

        /// <summary>
        /// The clone handle goes through PrivateCreateFromHandle, so an id that is already
        /// registered returns the existing wrapper.
        /// </summary>
        public unsafe CoreTileCache Clone()
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_clone), Handle);
            IntPtr callResult = CoreRT_TileCache_clone(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, callResult, errorInfoHandle);
            // Wrapped before the error check, as in the object-returning properties.
            CoreTileCache result = CoreTileCache.PrivateCreateFromHandle(callResult);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true);
            return result;
        }

        public unsafe long GetHash()
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_getHash), Handle);
            // Passes the native hash through unchanged.
            long result = CoreRT_TileCache_getHash(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true);
            return result;
        }

        public unsafe byte[] GetTileData(CoreTileKey tileKey)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_getTileData), Handle);
            // The tile key is passed as its handle, and the returned bytes are copied into a
            // managed array before the error check.
            byte[] result = Interop.ConvertByteArray(CoreRT_TileCache_getTileData(this, tileKey, &errorInfoHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            // tileKey is kept alive as well, because its handle was used during the native call.
            GC.KeepAlive(tileKey);
            Interop.CheckError(errorInfoHandle, true);
            return result;
        }

        public unsafe bool IsEqual(CoreTileCache otherTileCache)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_isEqual), Handle);
            // Both wrappers are passed as handles, and a nonzero sbyte means equal.
            bool result = CoreRT_TileCache_isEqual(this, otherTileCache, &errorInfoHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            // The other cache is kept alive until the native comparison has returned.
            GC.KeepAlive(otherTileCache);
            Interop.CheckError(errorInfoHandle, true);
            return result;
        }

        public unsafe void Load()
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_load), Handle);
            // Returns nothing. State is read back through LoadStatus and LoadError or the
            // registered callbacks.
            CoreRT_TileCache_load(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true);
        }

        public unsafe void RetryLoad()
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_TileCache_retryLoad), Handle);
            // Follows the same call pattern as Load.
            CoreRT_TileCache_retryLoad(this, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle, true);
        }
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // A null callback leaves the function pointer null and the target zero, which clears
            // the native registration.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // Only a weak reference is stored, so the caller must keep the callback alive.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                // The native side receives the shared weak handle to this wrapper, not the
                // callback object itself.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the field stops managed dispatch even if a native call is still in
                // flight.
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileCache_setDoneLoadingCallback", Handle);
            // The explicit cast passes this wrapper's own handle to the native setter.
            CoreRT_TileCache_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Works like SetDoneLoadingCallback, with the load status enum as the callback
            // argument.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                // Reuses the handle allocated by whichever setter ran first.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the field stops managed dispatch before native code is told to
                // unregister.
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TileCache_setLoadStatusChangedCallback", Handle);
            // Registers, or clears when both the pointer and target are null, the native status
            // callback.
            CoreRT_TileCache_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}

}
