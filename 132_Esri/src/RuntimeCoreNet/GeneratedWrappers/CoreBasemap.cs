using Esri.ArcGISRuntime.Internal;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;





// ReSharper disable once CheckNamespace
namespace RuntimeCoreNet.GeneratedWrappers
{
    /**
     * @brief A type containing common, ready-to-use web maps.
     * 
     * @details A Basemap object will often be used with a CoreMap to give the map context.
     * Basemap has a variety of properties you can use. Some of the properties (\c referenceLayers, \c
     * transportationNetworks) allow you retrieve the Basemap's "reference" features—extra data, beyond the
     * actual basemap, that you can show as an overlay on the map. The Basemap also has methods to aid in
     * serialization and de-serialization of the Basemap to and from JSON. Properties like item may be
     * empty if the basemap was not loaded using an Portal -- in such cases the \c json property could be
     * used instead.
     * 
     * \note Basemaps are readily accessible, and so you can typically use them without instantiating a new
     * one.
     * 
     * As an example, you can retrieve the standard OpenStreetMap basemap by calling:
     * @code{c}
     * Basemap standardOpenStreetMapBasemap = Basemap::openStreetMap();
     * @endcode
     * 
     * @n Conversely, you can also create your own Basemap objects. To do so, simply pass in an array of
     * Layers to the constructor. You may also set or retrieve Map objects as layers.
     * 
     * @sa 
     * See also: Layer, Map, BasemapStyle, BasemapStyleParameters, MapTypes, LoadableBase
     * 
     * ## See Also
     * Layer, Map, BasemapStyle, BasemapStyleParameters, MapTypes, LoadableBase
     * 
     * @since 200.2.0
     */
    internal sealed partial class CoreBasemap : CoreWrapperBase, ICoreAPIKeyResource, ICoreInstanceId, ICoreJSONSerializable, ICoreLoadable
    {
        /// <summary>
        /// Null if not owned, or a WeakReference to the owning C# instance. When non-null should be the one
        /// source of truth for the instance. In that case the native memory handle is dependent on the
        /// owning instance rather than be the inverse.
        /// </summary>
        private System.WeakReference _instanceOwner;

        /// <summary>
        /// This is a legacy GCHandle that allow C/C++ libraries to hold a reference to the C# object via a
        /// pointer.
        /// </summary>
        private GCHandle _weakThisHandle;

        /// <summary>
        /// This handle ensures the _weakThisHandle remains valid (and null) if the datastore gets garbage
        /// collected. Because this handle is strong and the other handle is weak, once the C# object is
        /// garbage collected _weakThisHandle will switch to null but the _strongDisposerHandle will keep the
        /// data portion of would-be gone C# instance (a GCHandleDisposer instance) alive so that _weakThisHandle can switch to null.
        /// </summary>
        private GCHandle _strongDisposerHandle;

        private GCHandleDisposer _weakThisHandleDisposer;

        /// <summary>
        /// The callbacks are held weakly, so registering one does not keep the listener alive.
        /// </summary>
        private System.WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;

        private System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;


        /// <summary>
        /// This table is static and shared by all CoreBasemap wrappers. It maps native instance ids
        /// to the single managed wrapper for each.
        /// </summary>
        private static ReferenceLookupTable<CoreBasemap> _referenceTable = new ReferenceLookupTable<CoreBasemap>();
        
        /// <summary>
        /// The handle may be zero, as it is from the public constructors. In that case
        /// RegisterInstance does nothing until the created handle is registered explicitly.
        /// </summary>
        private CoreBasemap(IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// The caller has already read the id from the native side, so this constructor skips the
        /// second native call and registers directly.
        /// </summary>
        private CoreBasemap(IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference is null)
            {
                throw new ArgumentNullException(nameof(reference));
            }

            lock (this)
            {
                // Only a live owner blocks the call. A weak reference whose target has been
                // collected can be replaced.
                if (_instanceOwner?.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }

                _instanceOwner = new System.WeakReference(reference);
            }
        }

        internal T CreateInstanceOwner<T>(System.Func<CoreBasemap, T> createMethod) where T : class, ICoreInstanceOwner
        {
            // This is a fast path that takes no lock. A live owner of type T is returned directly,
            // and anything else falls through to the locked path.
            var instance = _instanceOwner?.Target as T;
            return instance ?? CreateNewInstanceOwner(createMethod);
        }

        private T CreateNewInstanceOwner<T>(System.Func<CoreBasemap, T> createMethod) where T : class, ICoreInstanceOwner
        {
            lock (this)
            {
                // The owner is checked again under the lock, because another thread may have
                // created one between the unlocked read and taking the lock.
                var instance = _instanceOwner?.Target as T;
                if (instance != null)
                {
                    return instance;
                }

                // createMethod runs while the lock is held. Other threads calling SetInstanceOwner
                // or CreateInstanceOwner on this instance wait until it returns.
                var newInstance = createMethod(this);
                if (newInstance is null)
                {
                    // A null result throws, and the current owner reference is left unchanged.
                    throw new System.ArgumentException($"{nameof(createMethod)}");
                }

                // The owner is held weakly, so this wrapper does not keep it alive. After it is
                // collected, the next CreateInstanceOwner builds a new owner.
                _instanceOwner = new System.WeakReference(newInstance);
                return newInstance;
            }
        }

        private static unsafe CoreBasemap FromReferenceTable(IntPtr handle, long instanceId)
        {
            // The lookup is keyed by instance id rather than handle value, because the native side
            // can return different handles for the same object.
            var existingInstance = _referenceTable.GetInstance(instanceId);
            if (existingInstance != null)
            {
                // The C++ returned a different handle to an object that C# already manages so the handle needs
                // to be destroyed to keep RTC from managing two instances of the same object.
                IntPtr ptrErrorInfo;
                // The duplicate handle is destroyed before the existing wrapper is returned. If
                // the native destroy reports an error, CheckError throws instead of returning.
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_destroy), handle);
                CoreRT_Basemap_destroy(handle, &ptrErrorInfo);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(ptrErrorInfo);
                return existingInstance;
            }

            return null;
        }

        internal static T FromInstanceId<T>(long instanceId) where T : class, ICoreInstanceOwner {
            // The result is null when no wrapper is registered for the id, when it has no owner,
            // when the owner was collected, or when the owner is not a T.
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        private void RegisterInstance(IntPtr handle)
        {
            // A zero handle is neither queried nor registered, so InstanceId keeps its default of
            // 0.
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// This is static so the id can be read from a handle before any wrapper for it exists.
        /// </summary>
        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr ptrErrorInfo;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_getInstanceId), handle);
            var __returnValue__ = CoreRT_Basemap_getInstanceId(handle, &ptrErrorInfo);
            // The result is an id rather than a handle, so IntPtr.Zero is logged as the returned
            // handle.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrErrorInfo);
            Interop.CheckError(ptrErrorInfo);
            return __returnValue__;
        }

        /**
         * @brief Destroys the managed memory held by the native object.
         * 
         * @details This virtual function is the last time the native object's instance id can be
         * accessed so it should destroy the object id in the reference table.
         * Note: PrivateDestroyHandle must free the handle or the memory leaks!
         */
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // A zero handle means the object was never created or was already destroyed, so the
            // else branch only clears the error output and makes no native call. This lets
            // disposal run more than once without freeing the native object twice.
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    // The owner is cleared under the same lock that SetInstanceOwner and
                    // CreateNewInstanceOwner take, so an owner cannot be attached while the handle
                    // is being torn down.
                    _instanceOwner = null;
                }

                // The wrapper is removed from the table before the native object is freed.
                // Otherwise a later lookup by the same id could return this wrapper after its
                // handle is gone.
                _referenceTable.UnregisterInstance(InstanceId);

                // The handle is copied so the trace records the value that was freed.
                IntPtr __logHandle__ = Handle;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_destroy), __logHandle__);
                // Errors from the native destroy are not checked here. They are written to
                // errorInfoHandle, and the caller deals with them.
                CoreRT_Basemap_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, __logHandle__);

                // Zeroing the handle after destroy is what sends a second call into the else
                // branch above.
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        protected override void DisposeCallbacks()
        {
            // The load callbacks are reset before the disposer handle is released below.
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);

            // The strong handle exists only if InitWeakThisHandle has run. Calling Free on an
            // unallocated GCHandle throws, and Free clears the field, so a repeated call skips
            // this.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        private void InitWeakThisHandle() 
        {
            // The disposer field serves as the "already initialised" flag, so the handles are
            // allocated at most once per instance.
            if (_weakThisHandleDisposer == null)
            {
                // Allocate a handle that can be passed to native code to reference this object indirectly.
                // This is weak so this object can still be GC'd in c# but strong references aren't protected from garbage collection
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);

                // Create a helper object that exists when the 'weak' handle is no longer valid. A "strong" handle to the owner will
                // be kept, but the previous member is not guaranteed to have been cleaned up yet when the disposer destructor
                // is called.
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);

                // Allocate a strong reference to the disposer for the duration of the this instance so the GCHandleDisposer
                // does not get collected before the weak this handle is destructed.
                // When this instance is disposed, this strong reference will go away, and the GCHandleDisposer instance will
                // call free on the weak handle, preventing it from being collecteable.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /**
         * @brief Creates a managed instance from the handle value, reusing the instance already registered
         * for the same instance id.
         */
        internal static CoreBasemap PrivateCreateFromHandle(IntPtr handle)
        {
            CoreBasemap instance = null;
            // A zero handle yields null with no native call, so callers such as Clone and FromJSON
            // return null when the native side returns no object.
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                // At most one managed wrapper exists per native instance id. A duplicate handle is
                // destroyed in FromReferenceTable, and the existing wrapper is returned in its
                // place.
                instance = FromReferenceTable(handle, instanceId) ?? new CoreBasemap(handle, instanceId);
            }

            return instance;
        }

        /**
         * @brief Creates a managed instance using the handle value, and instanceId, without checking the
         * reference table @since 200.8.0 
         */
        internal static CoreBasemap PrivateCreateFromHandleInternal_CoreBasemap(IntPtr handle, long instanceId)
        {
            // This does not consult the table, unlike PrivateCreateFromHandle. It neither reuses
            // an existing wrapper nor destroys a duplicate handle for the same id.
            return new CoreBasemap(handle, instanceId);
        }
        
        /**
         * @brief Constructor to create an empty basemap.
         * 
         * @details You can create an empty basemap and append layers to it later.
         * 
         * @n Example usage:
         * @code{.cpp}
         * // Create an empty basemap
         * auto basemap = std::make_unique<Basemap>();
         * 
         * // Create some layers to insert into your basemap
         * auto baseLayer = std::make_shared<SomeLayer>();
         * auto referenceLayer = std::make_shared<SomeOtherLayer>();
         * 
         * // Insert your layers into the basemap
         * basemap->baseLayers()->vector().push_back(baseLayer);
         * basemap->referenceLayers()->vector().push_back(referenceLayer);
         * 
         * // Load the map
         * auto resultMap = std::make_unique<Map>(basemap);
         * 
         * // Set up a map view with a map that contains your custom basemap
         * auto mapView = std::make_unique<MapView>();
         * mapView->setMap(resultMap);
         * @endcode
         * 
         * @since 200.1.0
         */
        public unsafe CoreBasemap() : this(IntPtr.Zero)
        {
            // The chained this(IntPtr.Zero) call gives the base a zero handle, so RegisterInstance
            // is skipped there. The real handle is registered at the end, and only if creation did
            // not fail.
            IntPtr ptrErrorInfo;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_create), IntPtr.Zero);
            var __ptr0 = CoreRT_Basemap_create(&ptrErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, __ptr0, ptrErrorInfo);
            // The handle is stored before the error check so that Dispose can release whatever the
            // native create returned, even when it also reported an error.
            SetHandle(__ptr0);
            if (ptrErrorInfo != IntPtr.Zero)
            {
                // Dispose runs before CheckError throws, so a failed constructor does not leave a
                // native object behind with no wrapper to free it.
                Dispose();
            }
            Interop.CheckError(ptrErrorInfo);
            // Registration comes last, so a constructor that throws never adds an entry to the
            // reference table.
            RegisterInstance(__ptr0);
        }
        
        /**
         * @brief Constructor to create a basemap from a Portal Item.
         * 
         * @details The resulting object's type depends on the exact nature of the portal item being loaded, but
         * is often \ref Esri::ArcGISRuntime::WebMap "WebMap". Other options include \ref
         * Esri::ArcGISRuntime::VectorTileLayer "VectorTileLayer" and \ref
         * Esri::ArcGISRuntime::WebTiledLayer "WebTiledLayer". Calling this method typically
         * creates a \ref Esri::ArcGISRuntime::LayerList "LayerList" of the given subclass automatically.
         * Even if there is only one \ref Esri::ArcGISRuntime::Layer "Layer", the result is always a
         * \ref Esri::ArcGISRuntime::LayerList "LayerList" with a single layer.
         * @n If you provide a \ref RequiredWKTs "standard map WKT", this method will also create the
         * appropriate BasemapStyle and Spatial Reference for that projection.
         * 
         * @param item The item from which to create the  Basemap.
         * 
         * @since 200.1.0
         */
        public unsafe CoreBasemap(CoreItem item) : this(IntPtr.Zero)
        {
            IntPtr ptrErrorInfo;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_createWithItem), IntPtr.Zero);
            var __ptr0 = CoreRT_Basemap_createWithItem(item, &ptrErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, __ptr0, ptrErrorInfo);
            // item is kept reachable until the native call has returned, so its finalizer cannot
            // release the handle in mid-call.
            GC.KeepAlive(item);
            SetHandle(__ptr0);
            if (ptrErrorInfo != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(ptrErrorInfo);
            RegisterInstance(__ptr0);
        }
        
        /**
         * @brief Constructor to create a basemap from a style.
         * 
         * @details Unlike Maps, Basemaps in the ArcGIS Maps SDK cannot be loaded from a URI. CorePortal Item
         * or a Basemap Style are used instead.
         * 
         * @param basemapStyle The style in which to create the Basemap.
         * 
         * @since 200.2.0
         */
        public unsafe CoreBasemap(CoreBasemapStyle basemapStyle) : this(IntPtr.Zero)
        {
            IntPtr ptrErrorInfo;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_createWithStyle), IntPtr.Zero);
            var __ptr0 = CoreRT_Basemap_createWithStyle(basemapStyle, &ptrErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, __ptr0, ptrErrorInfo);
            SetHandle(__ptr0);
            if (ptrErrorInfo != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(ptrErrorInfo);
            RegisterInstance(__ptr0);
        }
        
        /**
         * @brief Constructor to create a basemap from a style and style parameters.
         * 
         * @param basemapStyle The style in which to create the Basemap.
         * @param basemapStyleParameters The style parameters used in creating the Basemap.
         * 
         * @since 200.2.0
         */
        public unsafe CoreBasemap(CoreBasemapStyle basemapStyle, CoreBasemapStyleParameters basemapStyleParameters) : this(IntPtr.Zero)
        {
            IntPtr ptrErrorInfo;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_createWithStyleAndParameters), IntPtr.Zero);
            var __ptr0 = CoreRT_Basemap_createWithStyleAndParameters(basemapStyle, basemapStyleParameters, &ptrErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, __ptr0, ptrErrorInfo);
            // The parameters object is kept reachable until the native create has returned, for
            // the same reason as item in the item constructor.
            GC.KeepAlive(basemapStyleParameters);
            SetHandle(__ptr0);
            if (ptrErrorInfo != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(ptrErrorInfo);
            RegisterInstance(__ptr0);
        }
        
        /**
         * @brief Constructs a Basemap from a URI.
         * 
         * @note Unlike Maps, Basemaps cannot be loaded from a URI.
         * 
         * @param uri The URI to use.
         *
         * @since 200.1.0
         */
        public unsafe CoreBasemap(string uri) : this(IntPtr.Zero)
        {
            IntPtr ptrErrorInfo;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_createWithURI), IntPtr.Zero);
            var __ptr0 = CoreRT_Basemap_createWithURI(Interop.PassStringToCore(uri), &ptrErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, __ptr0, ptrErrorInfo);
            SetHandle(__ptr0);
            if (ptrErrorInfo != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(ptrErrorInfo);
            RegisterInstance(__ptr0);
        }

        /**
         * @brief Gets or sets the API key used to access this resource.
         * 
         * @since 200.1.0
         */
        public unsafe string APIKey
        {
            get
            {
                IntPtr ptrErrorInfo;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_getAPIKey), Handle);
                var __returnValue__ = Interop.ConvertString(CoreRT_Basemap_getAPIKey(this, &ptrErrorInfo));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrErrorInfo);
                // This keeps the wrapper reachable until after the native call, so its finalizer
                // cannot destroy the handle while the call is still using it.
                GC.KeepAlive(this);
                Interop.CheckError(ptrErrorInfo);
                return __returnValue__;
            }
            set
            {
                IntPtr ptrErrorInfo;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_setAPIKey), Handle);
                CoreRT_Basemap_setAPIKey(this, Interop.PassStringToCore(value), &ptrErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(ptrErrorInfo);
            }
        }
        
        /**
         * @brief Gets the \c URI of the resource represented by the item object.
         * 
         * @since 200.4.0
         */
        public unsafe string URI
        {
            get
            {
                IntPtr ptrErrorInfo;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_getURI), Handle);
                var __returnValue__ = Interop.ConvertString(CoreRT_Basemap_getURI(this, &ptrErrorInfo));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(ptrErrorInfo);
                return __returnValue__;
            }
        }
        
        /**
         * @brief Gets or sets the base layers.
         * 
         * @details The \c baseLayers are the content of a map that provides core layers that provide map
         * context, such as a topography layer or an imagery layer. Layers include \ref
         * Esri::ArcGISRuntime::ArcGISMapImageLayer "ArcGISMapImageLayer", \ref
         * Esri::ArcGISRuntime::ArcGISTiledLayer "ArcGISTiledLayer", \ref
         * Esri::ArcGISRuntime::ArcGISVectorTileLayer "ArcGISVectorTileLayer". You can add a series of
         * layers for your basemaps by using the \ref Esri::ArcGISRuntime::LayerList "LayerList"
         * class.
         * 
         * @since 200.1.0
         */
        public unsafe CoreVector BaseLayers
        {
            get
            {
                IntPtr ptrErrorInfo;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_getBaseLayers), Handle);
                var __ptr0 = CoreRT_Basemap_getBaseLayers(this, &ptrErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, __ptr0, ptrErrorInfo);
                var __returnValue__ = CoreVector.PrivateCreateFromHandle(__ptr0);
                GC.KeepAlive(this);
                Interop.CheckError(ptrErrorInfo);
                return __returnValue__;
            }
            set
            {
                IntPtr ptrErrorInfo;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_setBaseLayers), Handle);
                CoreRT_Basemap_setBaseLayers(this, value, &ptrErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrErrorInfo);
                GC.KeepAlive(this);
                // value is also kept reachable, because the native setter receives only its
                // handle.
                GC.KeepAlive(value);
                Interop.CheckError(ptrErrorInfo);
            }
        }
        
        /**
         * @brief Instance ID unique to this managed instance for debugging purposes.
         */
        public long InstanceId { get; private set; }
        
        /**
         * @brief Gets the \c item that was used to create this basemap.
         * 
         * @details Basemaps created with style or URI will have empty \c item as they are not
         * portal-backed.
         * 
         * @since 200.1.0
         */
        public unsafe CoreItem Item
        {
            get
            {
                IntPtr ptrErrorInfo;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_getItem), Handle);
                var __ptr0 = CoreRT_Basemap_getItem(this, &ptrErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, __ptr0, ptrErrorInfo);
                var __returnValue__ = CoreItem.PrivateCreateFromHandle(__ptr0);
                GC.KeepAlive(this);
                Interop.CheckError(ptrErrorInfo);
                return __returnValue__;
            }
        }
        
        /**
         * @brief Gets the last load error.
         * 
         * @details If multiple errors occurred while loading, only the last error produced will be provided.
         * If there was no error during load, the returned \c Error is null.
         * 
         * @since 200.1.0
         */
        public unsafe CoreError LoadError
        {
            get
            {
                IntPtr ptrErrorInfo;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_getLoadError), Handle);
                var __ptr0 = CoreRT_Basemap_getLoadError(this, &ptrErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, __ptr0, ptrErrorInfo);
                var __returnValue__ = CoreError.PrivateCreateFromHandle(__ptr0);
                GC.KeepAlive(this);
                Interop.CheckError(ptrErrorInfo);
                return __returnValue__;
            }
        }
        
        /**
         * @brief Gets the load status.
         * 
         * @details The load status indicates whether the object associated to the Core is in a ready-to-use
         * state by the time this value is returned.
         * 
         * @n Because the ArcGIS Maps SDK is designed to work without blocking the calling thread, many
         * methods executed on a Core object will immediately return even when work is being done
         * behind-the-scenes. The @ref LoadStatus "load status" indicates the state of the object when it is
         * queried, so there is no guarantee it will remain in that state when control returns to the caller.
         * 
         * @n To get notified asynchronously about load status events, such as the load status transitioning
         * to @ref LoadStatus "loaded" or @ref LoadStatus "failed to load", call the LoadableBase::load or
         * LoadableBase::retryLoad methods, then use the C++ stl \c std::future returned; in your app's QML
         * file connect a callback to the @ref LoadableBase::doneLoading "doneLoading" event, the
         * loadStatusChanged event, or use a Binding element to bind to the \c loadStatus property. <a
         * href="https://doc.qt.io/qt-5/qtqml-syntax-propertybinding.html">More info on using Binding in
         * QML...</a>
         * 
         * @since 200.1.0
         */
        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr ptrErrorInfo;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_getLoadStatus), Handle);
                var __returnValue__ = CoreRT_Basemap_getLoadStatus(this, &ptrErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(ptrErrorInfo);
                return __returnValue__;
            }
        }
        
        /**
         * @brief Gets/sets the system name for the element.
         * 
         * @since 200.1.0
         */
        public unsafe string Name
        {
            get
            {
                IntPtr ptrErrorInfo;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_getName), Handle);
                var __returnValue__ = Interop.ConvertString(CoreRT_Basemap_getName(this, &ptrErrorInfo));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(ptrErrorInfo);
                return __returnValue__;
            }
            set
            {
                IntPtr ptrErrorInfo;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_setName), Handle);
                CoreRT_Basemap_setName(this, Interop.PassStringToCore(value), &ptrErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(ptrErrorInfo);
            }
        }
        
        /**
         * @brief Gets or sets the reference layers.
         * 
         * @details The \c referenceLayers are the content of the basemap used to provide context for locating
         * data or navigating (default basemap).
         * 
         * @since 200.1.0
         */
        public unsafe CoreVector ReferenceLayers
        {
            get
            {
                IntPtr ptrErrorInfo;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_getReferenceLayers), Handle);
                var __ptr0 = CoreRT_Basemap_getReferenceLayers(this, &ptrErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, __ptr0, ptrErrorInfo);
                var __returnValue__ = CoreVector.PrivateCreateFromHandle(__ptr0);
                GC.KeepAlive(this);
                Interop.CheckError(ptrErrorInfo);
                return __returnValue__;
            }
            set
            {
                IntPtr ptrErrorInfo;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_setReferenceLayers), Handle);
                CoreRT_Basemap_setReferenceLayers(this, value, &ptrErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrErrorInfo);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(ptrErrorInfo);
            }
        }
        
        /**
         * @brief Gets the unknown properties.
         * 
         * @sa UnsupportedJSON
         * @since 100.4.0
         */
        [Obsolete(@"200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnknownJSON
        {
            get
            {
                IntPtr ptrErrorInfo;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_getUnknownJSON), Handle);
#pragma warning disable 618
                var __ptr0 = CoreRT_Basemap_getUnknownJSON(this, &ptrErrorInfo);
#pragma warning restore 618
                InteropTrace.Log.EndNativeCall(callId, __ptr0, ptrErrorInfo);
                var __returnValue__ = CoreDictionary.PrivateCreateFromHandle(__ptr0);
                GC.KeepAlive(this);
                Interop.CheckError(ptrErrorInfo);
                return __returnValue__;
            }
        }
        
        /**
         * @brief Gets the unsupported properties.
         * 
         * @sa UnknownJSON
         * @since 100.4.0
         */
        [Obsolete(@"200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            get
            {
                IntPtr ptrErrorInfo;
                var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_getUnsupportedJSON), Handle);
#pragma warning disable 618
                var __ptr0 = CoreRT_Basemap_getUnsupportedJSON(this, &ptrErrorInfo);
#pragma warning restore 618
                InteropTrace.Log.EndNativeCall(callId, __ptr0, ptrErrorInfo);
                var __returnValue__ = CoreDictionary.PrivateCreateFromHandle(__ptr0);
                GC.KeepAlive(this);
                Interop.CheckError(ptrErrorInfo);
                return __returnValue__;
            }
        }
        
        /// <summary>
        /// Native code calls this directly with the cdecl convention. An exception escaping it
        /// cannot reach the native caller and terminates the process.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {

            // targetHandle is the weak GCHandle given to the native side. Target becomes null once
            // this wrapper has been collected, and the callback is then ignored.
            CoreBasemap target = GCHandle.FromIntPtr(targetHandle).Target as CoreBasemap;
            // The error wrapper is created before the target is checked. It is either handed to
            // the callback, which then owns it, or disposed below, so the native error is released
            // either way.
            var __arg0 = CoreError.PrivateCreateFromHandle(loadError);
            var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target != null ? target.Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, nameof(CoreError), loadError);
            // The listener is held weakly. If it has been collected or was never set, the event is
            // dropped.
            if (target != null && target._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out var callback))
            {
                callback.DoneLoading(__arg0);
            }
            else
            {
                __arg0?.Dispose();
            }
            // This keeps the wrapper reachable until the listener has returned.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
        
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {

            CoreBasemap target = GCHandle.FromIntPtr(targetHandle).Target as CoreBasemap;
            var __arg0 = loadStatus;
            var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target != null ? target.Handle : IntPtr.Zero);
            // The load status is a plain value, so nothing needs disposing when no listener is
            // present.
            if (target != null && target._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out var callback))
            {
                callback.LoadStatusChanged(__arg0);
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
        
        /**
         * @brief Cancels loading this objects and its associated resources.
         * 
         * @since 100.4.0
         */
        public unsafe void CancelLoad()
        {
            IntPtr ptrErrorInfo;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_cancelLoad), Handle);
            CoreRT_Basemap_cancelLoad(this, &ptrErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrErrorInfo);
            GC.KeepAlive(this);
            Interop.CheckError(ptrErrorInfo);
        }
        
        /**
         * @brief Returns a duplicate of the Basemap.
         * 
         * @details The returned Basemap has the same \c basemapType and \c baseLayers as the original. It is
         * in the \c Unknown load state, unless the item or json being used to define any additional
         * properties is already loaded.
         * 
         * @since 200.1.0
         */
        public unsafe CoreBasemap Clone()
        {
            IntPtr ptrErrorInfo;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_clone), Handle);
            var __ptr0 = CoreRT_Basemap_clone(this, &ptrErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, __ptr0, ptrErrorInfo);
            // The cloned handle goes through the reference table like any other handle coming from
            // the native side.
            var __returnValue__ = CoreBasemap.PrivateCreateFromHandle(__ptr0);
            GC.KeepAlive(this);
            Interop.CheckError(ptrErrorInfo);
            return __returnValue__;
        }
        
        /** @since 200.5.0 */
        public static unsafe CoreBasemap FromJSON(string json)
        {
            IntPtr ptrErrorInfo;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_fromJSON), IntPtr.Zero);
            var __ptr0 = CoreRT_Basemap_fromJSON(Interop.PassStringToCore(json), &ptrErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, __ptr0, ptrErrorInfo);
            // FromJSON is static and has no instance to keep alive. Its result goes through the
            // reference table like the Clone result.
            var __returnValue__ = CoreBasemap.PrivateCreateFromHandle(__ptr0);
            Interop.CheckError(ptrErrorInfo);
            return __returnValue__;
        }
        
        /**
         * @brief Loads this object and its associated resources asynchronously.
         * 
         * @details Once complete, the object will have one of following @ref LoadStatus "load statuses":
         * @ref LoadStatus::NotLoaded "NotLoaded", @ref LoadStatus::Loaded "Loaded", or LoadStatus::FailedToLoad "FailedToLoad".
         * Note that "loading" an object only loads the object's inherent properties and behaviors. Any methods and properties 
         * that depend on networked data will not be available until a @ref CoreMap "CoreMap" or @ref CoreScene "CoreScene" loads the object.
         * 
         * @n An example of this asynchronous behavior would be trying accessing
         * LoadableBase::loadStatus "load status" immediately after calling \c load(), as the async task in the background might not
         * be complete:
         * @code{.cpp}
         * // Set up an feature table from a URI.
         * auto featureTable = std::make_unique<ServiceFeatureTable>(QUrl(featureServiceUrl));
         * 
         * // This triggers the feature table to load asynchronously at which point the load status is LoadStatus::Loading.
         * featureTable->load();
         * 
         * // Check the load status.
         * std::string status = featureTable->loadStatus() == LoadStatus::Loaded ? "Loaded" : "Loading";
         * 
         * // Since this async task is still running, the load status will still be "Loading" when this debug output occurs.
         * qDebug() << status;
         * @endcode
         * 
         * @n When using an asynchronous method, you should first inspect the instance's
         * LoadableBase::loadStatus() "load status" to see whether it is already loaded. If the feature table
         * has not yet loaded, the object's \c loadStatus will be either @ref LoadStatus::Loading "Loading"
         * or @ref LoadStatus::FailedToLoad "FailedToLoad". If it is in the @ref LoadStatus::Loading
         * "Loading" state, you should connect to the LoadableBase::doneLoading() "doneLoading" signal to be
         * notified of the task result. You could also use the LoadableBase::loadStatusChanged() "loadStatusChanged" signal
         * to make sure you do not miss the signal due to a race condition. If the object is in the @ref
         * LoadStatus::FailedToLoad "FailedToLoad" state, you should check the
         * LoadableBase::loadError() "load status" property to find out why the object failed to load.
         * In the below example, the \c report() method is connected to the signal in the \c setFeatureTable()
         * method to report whether the instance is loaded:
         * @code{.cpp}
         * // Connect to the object's doneLoading signal.
         * QObject::connect(featureTable,
         *          &ServiceFeatureTable::doneLoading,
         *          [this](Esri::ArcGISRuntime::Error loadError)
         *          {
         *              if(loadError.isEmpty())
         *              {
         *                  // If the error is empty, the operation was successful.
         *                  // The object is now loaded.
         *                  report();
         *              }
         *              else
         *              {
         *                  // If the error is not empty, it means something went wrong.
         *                  // You can use the 'message' and 'additionalMessage' properties to
         *                  // see what the error was.
         *                  qDebug() << loadError.message() << loadError.additionalMessage();
         *              }
         *          });
         * 
         * // Set up an feature table from a URI.
         * auto featureTable = std::make_unique<ServiceFeatureTable>(QUrl(featureServiceUrl));
         * 
         * // This triggers the feature table to load asynchronously at which point the load status is Loading.
         * featureTable->load();
         * 
         * // Check the load status.
         * std::string status = featureTable->loadStatus() == LoadStatus::Loaded ? "Loaded" : "Loading";
         * 
         * // Since this async task is still running, the load status will still be "Loading" when this bit of debug output occurs.
         * qDebug() << status;
         * @endcode
         * 
         * @sa retryLoad()
         * @since 100.4.0
         */
        public unsafe void Load()
        {
            IntPtr ptrErrorInfo;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_load), Handle);
            // The call returns before loading has finished. The outcome is delivered through the
            // load callbacks or read from LoadStatus and LoadError.
            CoreRT_Basemap_load(this, &ptrErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrErrorInfo);
            GC.KeepAlive(this);
            Interop.CheckError(ptrErrorInfo);
        }
        
        /**
         * @brief Starts loading this object and its associated resources asynchronously again.
         * 
         * @details Once complete, the object will have one of following @ref LoadStatus "load statuses":
         * @ref LoadStatus::NotLoaded "NotLoaded", @ref LoadStatus::Loaded "Loaded", or @ref LoadStatus::FailedToLoad "FailedToLoad".
         * LoadableBase::load() "load" will still return before the object finishes loading, but the object's
         * LoadableBase::retryLoad() "retryLoad" will block until the load task completes, in order to inform
         * the calling thread about the results of the retry.
         * 
         * @sa load()
         * @since 100.4.0
         */
        public unsafe void RetryLoad()
        {
            IntPtr ptrErrorInfo;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_retryLoad), Handle);
            // Unlike Load, this call blocks until the retried load completes.
            CoreRT_Basemap_retryLoad(this, &ptrErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrErrorInfo);
            GC.KeepAlive(this);
            Interop.CheckError(ptrErrorInfo);
        }
        
        /** @since 200.4.0 */
        public unsafe string ToJSON()
        {
            IntPtr ptrErrorInfo;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Basemap_toJSON), Handle);
            var __returnValue__ = Interop.ConvertString(CoreRT_Basemap_toJSON(this, &ptrErrorInfo));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ptrErrorInfo);
            GC.KeepAlive(this);
            Interop.CheckError(ptrErrorInfo);
            return __returnValue__;
        }
    

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_cancelLoad", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Basemap_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_cancelLoad
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_clone", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Basemap_clone(IntPtr thisHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_clone
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_create", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Basemap_create(IntPtr* outErrorHandle); // CoreRT_Basemap_create
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_createWithItem", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Basemap_createWithItem(IntPtr item, IntPtr* outErrorHandle); // CoreRT_Basemap_createWithItem
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_createWithStyle", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Basemap_createWithStyle(CoreBasemapStyle basemapStyle, IntPtr* outErrorHandle); // CoreRT_Basemap_createWithStyle
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_createWithStyleAndParameters", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Basemap_createWithStyleAndParameters(CoreBasemapStyle basemapStyle, IntPtr basemapStyleParameters, IntPtr* outErrorHandle); // CoreRT_Basemap_createWithStyleAndParameters
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Basemap_destroy(IntPtr thisHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_destroy
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_getAPIKey", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_Basemap_getAPIKey(IntPtr thisHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_getAPIKey
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_getBaseLayers", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Basemap_getBaseLayers(IntPtr thisHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_getBaseLayers
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_getInstanceId", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe long CoreRT_Basemap_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_getInstanceId
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_getItem", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Basemap_getItem(IntPtr thisHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_getItem
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_getLoadError", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Basemap_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_getLoadError
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_getLoadStatus", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreLoadStatus CoreRT_Basemap_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_getLoadStatus
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_getName", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_Basemap_getName(IntPtr thisHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_getName
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_getReferenceLayers", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Basemap_getReferenceLayers(IntPtr thisHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_getReferenceLayers
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_getURI", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_Basemap_getURI(IntPtr thisHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_getURI
        
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_getUnknownJSON", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Basemap_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_getUnknownJSON
        
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_getUnsupportedJSON", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Basemap_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_getUnsupportedJSON
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_load", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Basemap_load(IntPtr thisHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_load
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_retryLoad", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Basemap_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_retryLoad
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_setBaseLayers", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Basemap_setBaseLayers(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle); // CoreRT_Basemap_setBaseLayers
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_setDoneLoadingCallback", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Basemap_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_setDoneLoadingCallback
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_setLoadStatusChangedCallback", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Basemap_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_setLoadStatusChangedCallback
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_setReferenceLayers", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Basemap_setReferenceLayers(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle); // CoreRT_Basemap_setReferenceLayers
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_toJSON", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_Basemap_toJSON(IntPtr thisHandle, IntPtr* outErrorHandle); // CoreRT_Basemap_toJSON
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_createWithURI", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_Basemap_createWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __uri_native, IntPtr* errorHandle); // CoreRT_Basemap_createWithURI
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_fromJSON", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_Basemap_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __json_native, IntPtr* errorHandle); // CoreRT_Basemap_fromJSON
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_setAPIKey", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_Basemap_setAPIKey(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* errorHandle); // CoreRT_Basemap_setAPIKey

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Basemap_setName", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_Basemap_setName(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* errorHandle); // CoreRT_Basemap_setName
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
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

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Basemap_setDoneLoadingCallback", Handle);
            CoreRT_Basemap_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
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
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Basemap_setLoadStatusChangedCallback", Handle);
            CoreRT_Basemap_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
