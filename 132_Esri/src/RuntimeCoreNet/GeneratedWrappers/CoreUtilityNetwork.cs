using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers {
    internal sealed partial class CoreUtilityNetwork : CoreWrapperBase, ICoreInstanceId, ICoreLoadable {
        private const string RuntimeCoreLibrary = "RuntimeCoreNet200_8_2.dll";
        /// <summary>
        /// The reference is weak, so the owner's lifetime is not tied to this wrapper.
        /// </summary>
        private WeakReference? _instanceOwner;
        private GCHandle _weakThisHandle;
        private GCHandle _strongDisposerHandle;
        private GCHandleDisposer? _weakThisHandleDisposer;
        /// <summary>
        /// The listeners are held weakly. The native handlers skip a listener once it has been
        /// collected.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_DoneLoading>? _weakDoneLoadingCallback;
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged>? _weakLoadStatusChangedCallback;
        /// <summary>
        /// Every import reports failure through outErrorHandle. A nonzero value means an error, and
        /// callers pass it to Interop.CheckError.
        /// </summary>
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_addAssociationAsync")] private static partial nint CoreRT_UtilityNetwork_addAssociationAsync(nint thisHandle, nint association, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_canAddAssociation")] private static partial nint CoreRT_UtilityNetwork_canAddAssociation(nint thisHandle, nint association, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_canAddAssociationTypeAndElements")] private static partial nint CoreRT_UtilityNetwork_canAddAssociationTypeAndElements(nint thisHandle, CoreUtilityAssociationType associationType, nint fromElement, nint toElement, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_canDeleteAssociations")] private static partial sbyte CoreRT_UtilityNetwork_canDeleteAssociations(nint thisHandle, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_cancelLoad")] private static partial void CoreRT_UtilityNetwork_cancelLoad(nint thisHandle, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_createElementWithArcGISFeature")] private static partial nint CoreRT_UtilityNetwork_createElementWithArcGISFeature(nint thisHandle, nint arcGisFeature, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_createElementWithArcGISFeatureAndTerminal")] private static partial nint CoreRT_UtilityNetwork_createElementWithArcGISFeatureAndTerminal(nint thisHandle, nint arcGisFeature, nint terminal, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_createElementWithAssetType")] private static partial nint CoreRT_UtilityNetwork_createElementWithAssetType(nint thisHandle, nint assetType, nint globalId, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_createElementWithAssetTypeAndTerminal")] private static partial nint CoreRT_UtilityNetwork_createElementWithAssetTypeAndTerminal(nint thisHandle, nint assetType, nint globalId, nint terminal, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_createWithServiceGeodatabase")] private static partial nint CoreRT_UtilityNetwork_createWithServiceGeodatabase(nint serviceGeodatabase, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_createWithURI", StringMarshalling = StringMarshalling.Utf8)] private static partial nint CoreRT_UtilityNetwork_createWithURI(string? uri, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_deleteAssociationAsync")] private static partial nint CoreRT_UtilityNetwork_deleteAssociationAsync(nint thisHandle, nint association, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_deleteAssociationsAsync")] private static partial nint CoreRT_UtilityNetwork_deleteAssociationsAsync(nint thisHandle, nint associations, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_destroy")] private static partial void CoreRT_UtilityNetwork_destroy(nint thisHandle, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_getAssociations")] private static partial nint CoreRT_UtilityNetwork_getAssociations(nint thisHandle, nint element, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_getAssociationsWithAssociationType")] private static partial nint CoreRT_UtilityNetwork_getAssociationsWithAssociationType(nint thisHandle, nint element, CoreUtilityAssociationType type, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_getAssociationsWithEnvelope")] private static partial nint CoreRT_UtilityNetwork_getAssociationsWithEnvelope(nint thisHandle, nint extent, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_getAssociationsWithEnvelopeAndAssociationType")] private static partial nint CoreRT_UtilityNetwork_getAssociationsWithEnvelopeAndAssociationType(nint thisHandle, nint extent, CoreUtilityAssociationType type, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_getDefinition")] private static partial nint CoreRT_UtilityNetwork_getDefinition(nint thisHandle, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_getDirtyAreaTable")] private static partial nint CoreRT_UtilityNetwork_getDirtyAreaTable(nint thisHandle, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_getFeaturesForElements")] private static partial nint CoreRT_UtilityNetwork_getFeaturesForElements(nint thisHandle, nint elements, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_getGeodatabase")] private static partial nint CoreRT_UtilityNetwork_getGeodatabase(nint thisHandle, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_getInstanceId")] private static partial long CoreRT_UtilityNetwork_getInstanceId(nint thisHandle, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_getLoadError")] private static partial nint CoreRT_UtilityNetwork_getLoadError(nint thisHandle, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_getLoadStatus")] private static partial CoreLoadStatus CoreRT_UtilityNetwork_getLoadStatus(nint thisHandle, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_getName")] private static partial CoreInteropString CoreRT_UtilityNetwork_getName(nint thisHandle, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_getServiceGeodatabase")] private static partial nint CoreRT_UtilityNetwork_getServiceGeodatabase(nint thisHandle, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_getStateAsync")] private static partial nint CoreRT_UtilityNetwork_getStateAsync(nint thisHandle, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_getURI")] private static partial CoreInteropString CoreRT_UtilityNetwork_getURI(nint thisHandle, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_load")] private static partial void CoreRT_UtilityNetwork_load(nint thisHandle, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_queryNamedTraceConfigurations")] private static partial nint CoreRT_UtilityNetwork_queryNamedTraceConfigurations(nint thisHandle, nint queryParameters, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_retryLoad")] private static partial void CoreRT_UtilityNetwork_retryLoad(nint thisHandle, out nint outErrorHandle);
        /// <summary>
        /// The function pointer must be a static UnmanagedCallersOnly Cdecl method, like the
        /// handlers below. Those handlers read their first parameter as a GCHandle to this wrapper.
        /// </summary>
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_setDoneLoadingCallback")] private static unsafe partial void CoreRT_UtilityNetwork_setDoneLoadingCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, void> callback, nint targetHandle, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_setLoadStatusChangedCallback")] private static unsafe partial void CoreRT_UtilityNetwork_setLoadStatusChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> callback, nint targetHandle, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_trace")] private static partial nint CoreRT_UtilityNetwork_trace(nint thisHandle, nint traceParameters, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_validateNetworkTopology")] private static partial nint CoreRT_UtilityNetwork_validateNetworkTopology(nint thisHandle, nint extent, out nint outErrorHandle);
        [LibraryImport(RuntimeCoreLibrary, EntryPoint = "CoreRT_UtilityNetwork_validateNetworkTopologyWithExecutionType")] private static partial nint CoreRT_UtilityNetwork_validateNetworkTopologyWithExecutionType(nint thisHandle, nint extent, CoreGeoprocessingExecutionType geoprocessingExecutionType, out nint outErrorHandle);

        /// <summary>
        /// The public constructors call this with a zero handle. A nonzero handle is registered at
        /// once.
        /// </summary>
        private CoreUtilityNetwork(nint handle) : base(handle) {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Takes an id that was already read from native code, so getInstanceId is not called a
        /// second time.
        /// </summary>
        private CoreUtilityNetwork(nint handle, long instanceId) : base(handle) {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Binds the managed owner to this wrapper. The owner is held weakly, so this wrapper does
        /// not keep it alive. An owner that has been collected can be replaced, but a live one
        /// cannot.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference) {
            if (reference == null) {
                throw new ArgumentNullException(nameof(reference));
            }
            lock (this) {
                if (_instanceOwner?.Target != null) {
                    throw new InvalidOperationException("Object instance is already owned.");
                }
                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// The unlocked read is only a fast path. If there is no live owner of type T, creation
        /// goes through the locked recheck.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreUtilityNetwork, T> createMethod) where T : class, ICoreInstanceOwner {
            return (_instanceOwner?.Target as T) ?? CreateNewInstanceOwner(createMethod);
        }

        private T CreateNewInstanceOwner<T>(Func<CoreUtilityNetwork, T> createMethod) where T : class, ICoreInstanceOwner {
            lock (this) {
                // Recheck to make sure it wasn't created in another thread.
                if (_instanceOwner?.Target is T casted) {
                    return casted;
                }
                // An owner of another type, or one that has been collected, is replaced by the new
                // object. If createMethod returns null, an ArgumentException is thrown and the old
                // reference is left as it was.
                T createdObject = createMethod(this) ?? throw new ArgumentException(nameof(createMethod));
                _instanceOwner = new WeakReference(createdObject);
                return createdObject;
            }
        }

        /// <summary>
        /// Looks up a live wrapper by instance id. When none is registered it returns null and
        /// leaves the handle untouched, so the caller can wrap it.
        /// </summary>
        private static CoreUtilityNetwork? FromReferenceTable(nint handle, long instanceId) {
            var reference = _referenceTable.GetInstance(instanceId);
            // A wrapper is already registered for this native instance id, so the caller's handle
            // is a second reference to the same native object. It is destroyed here and the
            // existing wrapper is returned, which keeps one managed wrapper per instance id. The
            // error from the destroy is checked only after the handle is gone and logged as
            // destroyed.
            if (reference != null) {
                // If there's already an instance, just destroy the new handle and return the instance.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_destroy", handle);
                CoreRT_UtilityNetwork_destroy(handle, out nint outErrorHandle_UtilityNetwork_destroy);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(outErrorHandle_UtilityNetwork_destroy, true);
                return reference;
            }
            return null;
        }

        /// <summary>
        /// Returns null when no wrapper has this id, no owner is set, the owner has been collected,
        /// or the owner is not a T.
        /// </summary>
        internal static T? FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// A zero handle is skipped, leaving InstanceId at 0 and the table unchanged. The public
        /// constructors rely on this when they chain with a zero handle.
        /// </summary>
        private void RegisterInstance(nint handle) {
            if (handle != System.IntPtr.Zero) {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// The method is static so it can read the id before any wrapper exists for the handle.
        /// </summary>
        private static long GetCoreInstanceId(nint handle) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_getInstanceId", handle);
            long __retVal = CoreRT_UtilityNetwork_getInstanceId(handle, out nint outErrorHandle_UtilityNetwork_getInstanceId);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle_UtilityNetwork_getInstanceId);
            Interop.CheckError(outErrorHandle_UtilityNetwork_getInstanceId, true);
            return __retVal;
        }

        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle) {
            // A zero handle means the native object was never created or has already been
            // destroyed, since the handle is reset to zero below.
            if (Handle != System.IntPtr.Zero) {
                // Clear the instance owner to prevent attempts to re-use while destroying
                //  This is needed for managed objects in scene that fail creation due to exceptions in custom ctors, or any derived types
                lock (this) {
                    // With the owner cleared, CreateInstanceOwner no longer finds the old owner
                    // and will build a new one.
                    _instanceOwner = null;
                }
                // The instance must be unregistered even if the native destroy fails.
                _referenceTable.UnregisterInstance(InstanceId);
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_destroy", Handle);
                // The native destroy writes its error straight into the caller's buffer; this
                // method does not check it.
                CoreRT_UtilityNetwork_destroy(this, out *errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                // Set Handle invalid regardless of what happened in native code.
                SetHandle(System.IntPtr.Zero);
            } else {
                // This should virtually never happen.  Cleaning up a native object twice is always a failure.
                *errorInfoHandle = System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// Both native callbacks are cleared before the handle that roots the disposer is released.
        /// </summary>
        protected override void DisposeCallbacks() {
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);

            // GCHandle.Free throws on an unallocated handle, which is the case when
            // InitWeakThisHandle never ran.
            if (_strongDisposerHandle.IsAllocated) {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Runs once per wrapper; later calls keep the existing handle. The weak GCHandle refers to
        /// this wrapper without keeping it alive. The disposer is rooted by a normal GCHandle, so
        /// it stays reachable until DisposeCallbacks frees it.
        /// </summary>
        private void InitWeakThisHandle() {
            if (_weakThisHandleDisposer == null) {
                //Create weak handle to this object
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// A zero handle yields null. Otherwise the instance id decides whether to reuse the
        /// registered wrapper, destroying this handle, or to wrap the handle in a new one.
        /// </summary>
        internal static new CoreUtilityNetwork? PrivateCreateFromHandle(nint handle) {
            CoreUtilityNetwork? localResult = null;
            if (handle != System.IntPtr.Zero) {
                long localInstanceId = GetCoreInstanceId(handle);
                localResult = FromReferenceTable(handle, localInstanceId) ?? new CoreUtilityNetwork(handle, localInstanceId);
            }
            return localResult;
        }

        /// <summary>
        /// Wraps the handle directly without consulting the reference table. The caller supplies
        /// the instance id, so no native lookup is made.
        /// </summary>
        internal static CoreUtilityNetwork PrivateCreateFromHandleInternal_CoreUtilityNetwork(nint handle, long instanceId) {
            return new CoreUtilityNetwork(handle, instanceId);
        }

        /// <summary>Creates an instance of @ref UtilityNetworkCore. This is the method used to create a new utility network from a service geodatabase.</summary>
        public CoreUtilityNetwork(CoreServiceGeodatabase serviceGeodatabase) : this(System.IntPtr.Zero) {
            // The chained constructor received a zero handle, so RegisterInstance skipped it. The
            // instance is registered only after the native create returns.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_createWithServiceGeodatabase", System.IntPtr.Zero);
            var __retVal = CoreRT_UtilityNetwork_createWithServiceGeodatabase(serviceGeodatabase, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            // The service geodatabase is kept alive until the native create returns, since only
            // its handle was passed.
            GC.KeepAlive(serviceGeodatabase);
            // The handle is stored before the error check so that Dispose can destroy whatever
            // native object was returned with the error.
            SetHandle(__retVal);
            if (outErrorHandle != System.IntPtr.Zero)
            {   // If there is an error, destroy the partially created object to prevent a leak.
                Dispose();
            }
            Interop.CheckError(outErrorHandle, true);
            // Registration uses the returned handle to read the instance id from native code.
            RegisterInstance(__retVal);
        }

        /// <summary>Creates an instance of @ref UtilityNetworkCore. This is the method used to create a new utility network from the url to the Enterprise service.</summary>
        [Obsolete("200.8.0 Replaced by ref@UtilityNetwork.UtilityNetwork(ServiceGeodatabase).")]
        public CoreUtilityNetwork(string? uri) : this(System.IntPtr.Zero) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_createWithURI", System.IntPtr.Zero);
            // The string goes to native code as UTF-8, per the import's StringMarshalling setting.
            var __retVal = CoreRT_UtilityNetwork_createWithURI(Interop.PassStringToCore(uri), out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            // The handle is stored before the error check so that Dispose can destroy a partially
            // created object.
            SetHandle(__retVal);
            if (outErrorHandle != System.IntPtr.Zero)
            {   // If there is an error, destroy the partially created object to prevent a leak.
                Dispose();
            }
            Interop.CheckError(outErrorHandle, true);
            RegisterInstance(__retVal);
        }

        /// <summary>The url of the utility network.</summary>
        public string? URI {
            get {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_getURI", Handle);
                var __retVal = CoreRT_UtilityNetwork_getURI(this, out nint outErrorHandle);
                var URIlocalResult = Interop.ConvertString(__retVal);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                // KeepAlive after the native call stops this wrapper, and with it the handle, from
                // being finalized while native code still uses it.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return URIlocalResult;
            }
        }

        /// <summary>The utility network definition.</summary>
        public CoreUtilityNetworkDefinition? Definition {
            get {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_getDefinition", Handle);
                var __retVal = CoreRT_UtilityNetwork_getDefinition(this, out nint outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
                var DefinitionlocalResult = CoreUtilityNetworkDefinition.PrivateCreateFromHandle(__retVal);
                // Check GC.KeepAlive for needs.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return DefinitionlocalResult;
            }
        }

        /// <summary>A dirty area table of the utility network.</summary>
        public CoreArcGISFeatureTable? DirtyAreaTable {
            get {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_getDirtyAreaTable", Handle);
                var __retVal = CoreRT_UtilityNetwork_getDirtyAreaTable(this, out nint outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
                var DirtyAreaTablelocalResult = CoreArcGISFeatureTable.PrivateCreateFromHandle(__retVal);
                // Check GC.KeepAlive for needs.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return DirtyAreaTablelocalResult;
            }
        }

        /// <summary>The geodatabase containing service tables and feature classes. SeeAlso UtilityNetwork#serviceGeodatabase .</summary>
        public CoreGeodatabase? Geodatabase {
            get {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_getGeodatabase", Handle);
                var __retVal = CoreRT_UtilityNetwork_getGeodatabase(this, out nint outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
                var GeodatabaselocalResult = CoreGeodatabase.PrivateCreateFromHandle(__retVal);
                // Check GC.KeepAlive for needs.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return GeodatabaselocalResult;
            }
        }

        /// <summary>Integer instance ID for this core object. Managed code can use this ID to link to objects in derived class libraries. Managed code will not need to use this value.</summary>
        public long InstanceId { get; private set; }

        /// <summary>The error if any, or null if the task has not been completed yet.</summary>
        public CoreError? LoadError {
            get {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_getLoadError", Handle);
                var __retVal = CoreRT_UtilityNetwork_getLoadError(this, out nint outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
                var LoadErrorlocalResult = CoreError.PrivateCreateFromHandle(__retVal);
                // Check GC.KeepAlive for needs.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return LoadErrorlocalResult;
            }
        }

        /// <summary>The load status.</summary>
        public CoreLoadStatus LoadStatus {
            get {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_getLoadStatus", Handle);
                var __retVal = CoreRT_UtilityNetwork_getLoadStatus(this, out nint outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                // Check GC.KeepAlive for needs.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return __retVal;
            }
        }

        /// <summary>The name of the utility network. Note: The utility network name is obtained from the domain network name of the service geodatabase when the utility network is created from a service geodatabase. The utility network name is the name of the feature service when the utility network is being created from a feature service URL.</summary>
        public string? Name {
            get {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_getName", Handle);
                var __retVal = CoreRT_UtilityNetwork_getName(this, out nint outErrorHandle);
                var NamelocalResult = Interop.ConvertString(__retVal);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return NamelocalResult;
            }
        }

        /// <summary>Property is the service geodatabase containing service tables and feature classes. This property will only return a value if the UtilityNetwork object has loaded LoadStatus#LOADED property.</summary>
        public CoreServiceGeodatabase? ServiceGeodatabase {
            get {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_getServiceGeodatabase", Handle);
                var __retVal = CoreRT_UtilityNetwork_getServiceGeodatabase(this, out nint outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
                var ServiceGeodatabaselocalResult = CoreServiceGeodatabase.PrivateCreateFromHandle(__retVal);
                // Check GC.KeepAlive for needs.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return ServiceGeodatabaselocalResult;
            }
        }

        /// <summary>
        /// The handler is static and UnmanagedCallersOnly so its address can be passed to native
        /// code as a Cdecl function pointer. It cannot be called from managed code.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(nint targetHandle, nint loadError) {
            GCHandle handle = GCHandle.FromIntPtr(targetHandle);
            // The target is null if the GCHandle's object has been collected or is not a
            // CoreUtilityNetwork. The event is then dropped.
            var target_handler = handle.Target as CoreUtilityNetwork;
            // The error wrapper is created even when no listener will receive it, so the native
            // error handle always ends up owned by a managed object.
            var loadError_cppWrapper = CoreError.PrivateCreateFromHandle(loadError);
            long callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target_handler != null ? target_handler.Handle : System.IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);
            // The callback is held weakly, so a listener that has been collected is treated the
            // same as one that was never set.
            if (target_handler != null && target_handler._weakDoneLoadingCallback != null && target_handler._weakDoneLoadingCallback.TryGetTarget(out var callback)) {
                callback.DoneLoading(loadError_cppWrapper);
            }
            else {
                // No listener took the error, so it is disposed here. When a listener does receive
                // it, disposing it is left to that listener.
                loadError_cppWrapper?.Dispose();
            }
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(target_handler);
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(nint targetHandle, CoreLoadStatus loadStatus) {
            GCHandle handle = GCHandle.FromIntPtr(targetHandle);
            var target_handler = handle.Target as CoreUtilityNetwork;
            // The load status is a plain enum value, so nothing needs disposing on the path where
            // no listener is found.
            var loadStatus_cppWrapper = loadStatus;
            long callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target_handler != null ? target_handler.Handle : System.IntPtr.Zero);
            if (target_handler != null && target_handler._weakLoadStatusChangedCallback != null && target_handler._weakLoadStatusChangedCallback.TryGetTarget(out var callback)) {
                callback.LoadStatusChanged(loadStatus_cppWrapper);
            }
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(target_handler);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>Adds a utility association. Utility association features will be created in the utility network, associating the given elements.</summary>
        public CoreTask? AddAssociationAsync(CoreUtilityAssociation association) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_addAssociationAsync", Handle);
            // A normal GCHandle roots this wrapper while the native task runs, so the wrapper
            // cannot be collected or finalized before the task completes. The handle is freed in
            // the Completed handler, or at once if no task was returned. This is why the task
            // methods keep only their arguments alive, not this.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var __retVal = CoreRT_UtilityNetwork_addAssociationAsync(this, association, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreTask.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(association);
            if (localResult != null)
            {
                // The handler is set to null first so the lambda can refer to itself when it
                // unsubscribes.
                EventHandler? completedHandler = null;
                completedHandler = (object? o, EventArgs e) => {
                    // The handler unsubscribes before freeing, so the task no longer references
                    // the closure after completion.
                    localResult.Completed -= completedHandler;
                    // Both the handler and the no-task branch free the same captured handle. The
                    // IsAllocated check prevents a second Free, which would throw
                    // InvalidOperationException.
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                localResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(outErrorHandle, true, thisHandle);
            return localResult;
        }

        /// <summary>Checks whether a utility association can be added to the utility network while enforcing the network topology constraints during the operation. Constraints include adding association with containment type when partitioned condition of system junction is violated and/or by adding a structural attachment between a edge and a junction features where the edge is already connected to two other junction features whilst the junction itself is already attached to another edge.</summary>
        public CoreTask? CanAddAssociationAsync(CoreUtilityAssociation association) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_canAddAssociation", Handle);
            // The handle is held for the same reason as in AddAssociationAsync and released the
            // same way.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var __retVal = CoreRT_UtilityNetwork_canAddAssociation(this, association, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreTask.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(association);
            if (localResult != null)
            {
                EventHandler? completedHandler = null;
                completedHandler = (object? o, EventArgs e) => {
                    localResult.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                localResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(outErrorHandle, true, thisHandle);
            return localResult;
        }

        /// <summary>Whether the utility network allows creating an association given an association type and network elements. Constraints include adding association with containment type when partitioned condition of system junction is violated, and/or by adding a structural attachment that connects a edge and a junction features where the edge is already connected to two other junction features while the junction itself is already attached to another edge.</summary>
        /// <param name="associationType">The utility association type.</param>
        /// <param name="fromElement">First network element to associate or null to apply containment association.</param>
        /// <param name="toElement">Second network element to associate or null to apply containment association or to access the device association.</param>
        public CoreTask? CanAddAssociationAsync(CoreUtilityAssociationType associationType, CoreUtilityElement? fromElement, CoreUtilityElement? toElement) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_canAddAssociationTypeAndElements", Handle);
            // The handle is held for the same reason as in AddAssociationAsync. Either element may
            // be null.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var __retVal = CoreRT_UtilityNetwork_canAddAssociationTypeAndElements(this, associationType, fromElement, toElement, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreTask.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(fromElement);
            GC.KeepAlive(toElement);
            if (localResult != null)
            {
                EventHandler? completedHandler = null;
                completedHandler = (object? o, EventArgs e) => {
                    localResult.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                localResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(outErrorHandle, true, thisHandle);
            return localResult;
        }

        /// <summary>Whether associations can be deleted from the network.</summary>
        public bool CanDeleteAssociations() {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_canDeleteAssociations", Handle);
            var __retVal = CoreRT_UtilityNetwork_canDeleteAssociations(this, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle, true);
            // Native code returns a signed byte; any nonzero value is treated as true.
            return __retVal != 0;
        }

        /// <summary>Cancels a request to load the utility network. The LoadStatus property will be set to LoadStatus#CANCELLED. Use RetryLoad to attempt to load the object again. Has no effect if the object's load status is LoadStatus#LOADED.</summary>
        public void CancelLoad() {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_cancelLoad", Handle);
            CoreRT_UtilityNetwork_cancelLoad(this, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle, true);
        }

        /// <summary>Create a network element from &amp;apos;arcGisFeature&amp;apos;. The method to create a network element from an non-containment-only ArcGISFeature.</summary>
        public CoreUtilityElement? CreateElement(CoreArcGISFeature arcGisFeature) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_createElementWithArcGISFeature", Handle);
            var __retVal = CoreRT_UtilityNetwork_createElementWithArcGISFeature(this, arcGisFeature, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreUtilityElement.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(this);
            GC.KeepAlive(arcGisFeature);
            Interop.CheckError(outErrorHandle, true);
            return localResult;
        }

        /// <summary>Create a network element from &amp;apos;arcGisFeature&amp;apos;. The method to create a network feature where the element is used in a structural attachment for a terminal configuration where the terminal exists on the asset itself.</summary>
        public CoreUtilityElement? CreateElement(CoreArcGISFeature arcGisFeature, CoreUtilityTerminal? terminal) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_createElementWithArcGISFeatureAndTerminal", Handle);
            var __retVal = CoreRT_UtilityNetwork_createElementWithArcGISFeatureAndTerminal(this, arcGisFeature, terminal, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreUtilityElement.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(this);
            GC.KeepAlive(arcGisFeature);
            GC.KeepAlive(terminal);
            Interop.CheckError(outErrorHandle, true);
            return localResult;
        }

        /// <summary>Create a network element from &amp;apos;assetType&amp;apos; with &amp;apos;globalId&amp;apos;. The element created with this method has a geometry of type GeometryType#UNKNOWN, meaning any geometry will be assumed. Elements created with this method cannot be added to the utility network until the element has been associated with a feature. To create elements that can be added standalone (i.e. without association with a feature) use the CreateElement#createElement(UtilityAssetType assetType, GUID globalId, UtilityTerminal terminal) method where the device terminal is used.</summary>
        public CoreUtilityElement? CreateElement(CoreUtilityAssetType assetType, CoreGUID globalId) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_createElementWithAssetType", Handle);
            var __retVal = CoreRT_UtilityNetwork_createElementWithAssetType(this, assetType, globalId, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreUtilityElement.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(this);
            GC.KeepAlive(assetType);
            GC.KeepAlive(globalId);
            Interop.CheckError(outErrorHandle, true);
            return localResult;
        }

        /// <summary>Create a network element from &amp;apos;assetType&amp;apos; with &amp;apos;globalId&amp;apos; and &amp;apos;terminal&amp;apos;. Use this method to create elements where the given element does not have geometry, eg. for attachment features.</summary>
        public CoreUtilityElement? CreateElement(CoreUtilityAssetType assetType, CoreGUID globalId, CoreUtilityTerminal? terminal) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_createElementWithAssetTypeAndTerminal", Handle);
            var __retVal = CoreRT_UtilityNetwork_createElementWithAssetTypeAndTerminal(this, assetType, globalId, terminal, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreUtilityElement.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(this);
            GC.KeepAlive(assetType);
            GC.KeepAlive(globalId);
            GC.KeepAlive(terminal);
            Interop.CheckError(outErrorHandle, true);
            return localResult;
        }

        /// <summary>Deletes a utility association. The utility association features will be removed from the utility network, thus dissolving the association.</summary>
        public CoreTask? DeleteAssociationAsync(CoreUtilityAssociation association) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_deleteAssociationAsync", Handle);
            // The handle is held for the same reason as in AddAssociationAsync and released the
            // same way.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var __retVal = CoreRT_UtilityNetwork_deleteAssociationAsync(this, association, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreTask.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(association);
            if (localResult != null)
            {
                EventHandler? completedHandler = null;
                completedHandler = (object? o, EventArgs e) => {
                    localResult.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                localResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(outErrorHandle, true, thisHandle);
            return localResult;
        }

        /// <summary>Deletes multiple utility associations. The utility association features will be removed from the utility network, thus dissolving the associations.</summary>
        public CoreTask? DeleteAssociationsAsync(CoreVector? associations) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_deleteAssociationsAsync", Handle);
            // The handle is held for the same reason as in AddAssociationAsync. The associations
            // vector may be null.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var __retVal = CoreRT_UtilityNetwork_deleteAssociationsAsync(this, associations, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreTask.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(associations);
            if (localResult != null)
            {
                EventHandler? completedHandler = null;
                completedHandler = (object? o, EventArgs e) => {
                    localResult.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                localResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(outErrorHandle, true, thisHandle);
            return localResult;
        }

        /// <summary>Gets a collection of associations for an &amp;apos;element&amp;apos;. Collection is in the form of a UtilityAssociationsFilterResult.</summary>
        /// <param name="element">The element for querying associations.</param>
        public CoreTask? GetAssociationsAsync(CoreUtilityElement? element) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_getAssociations", Handle);
            // The handle is held for the same reason as in AddAssociationAsync. The element may be
            // null.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var __retVal = CoreRT_UtilityNetwork_getAssociations(this, element, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreTask.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(element);
            if (localResult != null)
            {
                EventHandler? completedHandler = null;
                completedHandler = (object? o, EventArgs e) => {
                    localResult.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                localResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(outErrorHandle, true, thisHandle);
            return localResult;
        }

        /// <summary>Gets a collection of associations that match the given &amp;apos;type&amp;apos; for an &amp;apos;element&amp;apos; in the form of a UtilityAssociationsFilterResult.
        ///Note: In current implementation, there must be an even number of containment association for a system junction structural attachments, indicating a valid partitioned condition.</summary>
        /// <param name="element">The element for querying associations.</param>
        /// <param name="type">The type of associations to return.</param>
        public CoreTask? GetAssociationsAsync(CoreUtilityElement? element, CoreUtilityAssociationType type) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_getAssociationsWithAssociationType", Handle);
            // The handle is held for the same reason as in AddAssociationAsync. The element may be
            // null.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var __retVal = CoreRT_UtilityNetwork_getAssociationsWithAssociationType(this, element, type, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreTask.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(element);
            if (localResult != null)
            {
                EventHandler? completedHandler = null;
                completedHandler = (object? o, EventArgs e) => {
                    localResult.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                localResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(outErrorHandle, true, thisHandle);
            return localResult;
        }

        /// <summary>Gets a collection of associations that intersect &amp;apos;extent&amp;apos; in the form of a UtilityAssociationsFilterResult.</summary>
        /// <param name="extent">The area in which to search for associations.</param>
        public CoreTask? GetAssociationsAsync(CoreEnvelope? extent) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_getAssociationsWithEnvelope", Handle);
            // The handle is held for the same reason as in AddAssociationAsync. The extent may be
            // null.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var __retVal = CoreRT_UtilityNetwork_getAssociationsWithEnvelope(this, extent, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreTask.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(extent);
            if (localResult != null)
            {
                EventHandler? completedHandler = null;
                completedHandler = (object? o, EventArgs e) => {
                    localResult.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                localResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(outErrorHandle, true, thisHandle);
            return localResult;
        }

        /// <summary>Gets a collection of associations of the given &amp;apos;associationType&amp;apos; that intersect with &amp;apos;extent&amp;apos; in the form of a UtilityAssociationsFilterResult.</summary>
        /// <param name="extent">The area in which to search for associations.</param>
        /// <param name="type">The type of utility associations to search for.</param>
        public CoreTask? GetAssociationsAsync(CoreEnvelope? extent, CoreUtilityAssociationType type) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_getAssociationsWithEnvelopeAndAssociationType", Handle);
            // The handle is held for the same reason as in AddAssociationAsync. The extent may be
            // null.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var __retVal = CoreRT_UtilityNetwork_getAssociationsWithEnvelopeAndAssociationType(this, extent, type, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreTask.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(extent);
            if (localResult != null)
            {
                EventHandler? completedHandler = null;
                completedHandler = (object? o, EventArgs e) => {
                    localResult.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                localResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(outErrorHandle, true, thisHandle);
            return localResult;
        }

        /// <summary>Gets a list of Features that represent the network features for the given &amp;apos;elements&amp;apos;.</summary>
        public CoreTask? GetFeaturesForElementsAsync(CoreVector? elements) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_getFeaturesForElements", Handle);
            // The handle is held for the same reason as in AddAssociationAsync. The elements
            // vector may be null.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var __retVal = CoreRT_UtilityNetwork_getFeaturesForElements(this, elements, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreTask.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(elements);
            if (localResult != null)
            {
                EventHandler? completedHandler = null;
                completedHandler = (object? o, EventArgs e) => {
                    localResult.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                localResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(outErrorHandle, true, thisHandle);
            return localResult;
        }

        /// <summary>Get network state.</summary>
        public CoreTask? GetStateAsync() {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_getStateAsync", Handle);
            // There is no argument to keep alive here; the GCHandle alone keeps this wrapper
            // reachable until the task completes.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var __retVal = CoreRT_UtilityNetwork_getStateAsync(this, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreTask.PrivateCreateFromHandle(__retVal);
            if (localResult != null)
            {
                EventHandler? completedHandler = null;
                completedHandler = (object? o, EventArgs e) => {
                    localResult.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                localResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(outErrorHandle, true, thisHandle);
            return localResult;
        }

        /// <summary>Asynchronously loads the object and all objects that are required to display this object. When the operation completes, the LoadStatus property will be either LoadStatus#LOADED or LoadStatus#FAILED_TO_LOAD. If the LoadStatus is LoadStatus#FAILED_TO_LOAD, the LoadError property describes the error that occurred. Load must be called before using this object, otherwise it will fail.  When a load operation is complete, the DoneLoading delegate called,</summary>
        public void Load() {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_load", Handle);
            // Load returns no task. Completion is reported only through the done-loading and
            // load-status-changed callbacks.
            CoreRT_UtilityNetwork_load(this, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle, true);
        }

        /// <summary>Queries for the named trace configurations available in the network and provides the related utility association type and the traceable network categories for each name.</summary>
        public CoreTask? QueryNamedTraceConfigurationsAsync(CoreUtilityNamedTraceConfigurationQueryParameters queryParameters) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_queryNamedTraceConfigurations", Handle);
            // The handle is held for the same reason as in AddAssociationAsync and released the
            // same way.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var __retVal = CoreRT_UtilityNetwork_queryNamedTraceConfigurations(this, queryParameters, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreTask.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(queryParameters);
            if (localResult != null)
            {
                EventHandler? completedHandler = null;
                completedHandler = (object? o, EventArgs e) => {
                    localResult.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                localResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(outErrorHandle, true, thisHandle);
            return localResult;
        }

        /// <summary>Retry loading an object that has previously failed to load.  Use this method when the LoadStatus is LoadStatus#FAILED_TO_LOAD. This method is not valid when the LoadStatus is LoadStatus#UNLOADED, LoadStatus#LOADING, or LoadStatus#LOADED.</summary>
        public void RetryLoad() {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_retryLoad", Handle);
            CoreRT_UtilityNetwork_retryLoad(this, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle, true);
        }

        /// <summary>Analyzes the utility network starting from the given seeds.</summary>
        public CoreTask? TraceAsync(CoreUtilityTraceParameters traceParameters) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_trace", Handle);
            // The handle is held for the same reason as in AddAssociationAsync and released the
            // same way.
            GCHandle thisHandle = GCHandle.Alloc(this);
            var __retVal = CoreRT_UtilityNetwork_trace(this, traceParameters, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreTask.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(traceParameters);
            if (localResult != null)
            {
                EventHandler? completedHandler = null;
                completedHandler = (object? o, EventArgs e) => {
                    localResult.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };
                localResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) {
                thisHandle.Free();
            }
            Interop.CheckError(outErrorHandle, true, thisHandle);
            return localResult;
        }

        /// <summary>Validate the network topology in the given &amp;apos;extent&amp;apos;.</summary>
        public CoreUtilityNetworkValidationJob? ValidateNetworkTopology(CoreEnvelope? extent) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_validateNetworkTopology", Handle);
            // This returns a job object synchronously rather than a task, so no GCHandle is taken.
            // KeepAlive covers only the duration of the call.
            var __retVal = CoreRT_UtilityNetwork_validateNetworkTopology(this, extent, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreUtilityNetworkValidationJob.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(this);
            GC.KeepAlive(extent);
            Interop.CheckError(outErrorHandle, true);
            return localResult;
        }

        /// <summary>Validate the network topology in the given &amp;apos;extent&amp;apos;.</summary>
        public CoreUtilityNetworkValidationJob? ValidateNetworkTopology(CoreEnvelope? extent, CoreGeoprocessingExecutionType geoprocessingExecutionType) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_validateNetworkTopologyWithExecutionType", Handle);
            var __retVal = CoreRT_UtilityNetwork_validateNetworkTopologyWithExecutionType(this, extent, geoprocessingExecutionType, out nint outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, outErrorHandle);
            var localResult = CoreUtilityNetworkValidationJob.PrivateCreateFromHandle(__retVal);
            // Check GC.KeepAlive for needs.
            GC.KeepAlive(this);
            GC.KeepAlive(extent);
            Interop.CheckError(outErrorHandle, true);
            return localResult;
        }

        /// <summary>
        /// This static table is shared by all wrappers of this type and keyed by native instance
        /// id. It is what lets a native object map back to a single wrapper.
        /// </summary>
        private static ReferenceLookupTable<CoreUtilityNetwork> _referenceTable = new ReferenceLookupTable<CoreUtilityNetwork>();
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_setDoneLoadingCallback", Handle);
            CoreRT_UtilityNetwork_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, out __outErrorHandle_native);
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
            delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetwork_setLoadStatusChangedCallback", Handle);
            CoreRT_UtilityNetwork_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, out __outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
