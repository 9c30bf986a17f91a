/*
 * Wraps a native layer object in a managed class. Each property and method passes the raw handle
 * and an out error slot to a native export, logs the call through InteropTrace, keeps the wrapper
 * reachable for the length of the call, and then hands the error slot to Interop.CheckError.
 * Wrappers are shared per native instance id through a static reference table.
 * PrivateCreateFromHandle returns the registered wrapper when one exists, and otherwise builds the
 * concrete subtype named by the native object type. Native events come in through four static
 * unmanaged entry points, which find the wrapper through a weak GCHandle and forward to callback
 * objects that the Set...Callback methods hold only weakly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal abstract partial class CoreLayer : CoreWrapperBase, ICoreInstanceId, ICoreLayerContent, ICoreLoadable
    {
        #region Static

        /// <summary>
        /// One table, keyed by native instance id, serves every CoreLayer subtype because the
        /// static field lives on this base class. It is what lets two handles to the same native
        /// object resolve to one managed wrapper.
        /// </summary>
        private static Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreLayer> _referenceTable;

        static CoreLayer()
        {
            // The table is created before the environment hook runs, so it already exists by the
            // time any factory or constructor below registers an instance.
            _referenceTable = new Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreLayer>();
            // Runs once, when the type initializer first runs on the first use of CoreLayer or a
            // subclass. It happens before any wrapper instance is created.
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        /// <summary>
        /// Native code calls this through a Cdecl function pointer handed over in
        /// SetVisibilityChangedCallback. The three handlers below follow the same pattern: resolve
        /// the wrapper, trace the call, forward to the weakly held callback, then keep the wrapper
        /// alive until the end.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLayer_VisibilityChanged(nint targetHandle, sbyte layerVisibility)
        {
            // targetHandle is the address of the weak GCHandle from InitWeakThisHandle. If the
            // wrapper has already been collected, Target is null, and the null-conditional checks
            // below turn the event into a traced no-op.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreLayer;
            // Native passes the flag as a signed byte. Any nonzero value, for example 1 or -1,
            // maps to true, and only 0 maps to false.
            var arg0 = layerVisibility != 0;

            // When the wrapper is gone, the trace records IntPtr.Zero instead of a handle.
            var callId = InteropTrace.Log.BeginCallback("Layer_visibilityChanged", target?.Handle ?? IntPtr.Zero);
            
            // Two things must both succeed: a callback must be registered, and its weak reference
            // must still resolve. If the callback object was collected without being cleared, the
            // event is silently dropped.
            if (target?._weakVisibilityChangedCallback != null && target._weakVisibilityChangedCallback.TryGetTarget(out var cb))
            {
                cb.VisibilityChanged(arg0);
            }

            // Holds the wrapper reachable until the forwarded callback has returned. Otherwise it
            // could become collectable in the middle of the call, since only a local refers to it.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLayerContent_SubLayerContentChanged(nint targetHandle)
        {
            // Same resolution as the visibility handler. This event carries no payload, so there
            // is nothing to convert.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreLayer;

            var callId = InteropTrace.Log.BeginCallback("LayerContent_subLayerContentChanged", target?.Handle ?? IntPtr.Zero);
            
            // The event is dropped when no SubLayerContentChanged callback is set or when its
            // target has been collected.
            if (target?._weakSubLayerContentChangedCallback != null && target._weakSubLayerContentChangedCallback.TryGetTarget(out var cb))
            {
                cb.SubLayerContentChanged();
            }

            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_DoneLoading(nint targetHandle, nint loadError)
        {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreLayer;
            // The error wrapper is built before the code looks for a listener, so a native error
            // handle always gets a managed owner here. That owner is either the callback or the
            // Dispose call below.
            var arg0 = CoreError.PrivateCreateFromHandle(loadError);

            var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target?.Handle ?? IntPtr.Zero);
            // Records the received error handle against this callback id, so the trace can pair it
            // with a later destroy.
            InteropTrace.Log.HandleReceived(callId, "CoreError", loadError);

            if (target?._weakDoneLoadingCallback != null && target._weakDoneLoadingCallback.TryGetTarget(out var cb))
            {
                // Passing arg0 on hands ownership of the error wrapper to the callback. This
                // method does not dispose it on this path.
                cb.DoneLoading(arg0);
            }
            else
            {
                // No listener took the error wrapper, so it is disposed here. The null-conditional
                // covers the case where no wrapper was created for the incoming handle.
                arg0?.Dispose();
            }

            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateLoadable_LoadStatusChanged(nint targetHandle, CoreLoadStatus loadStatus)
        {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreLayer;
            // The load status enum arrives by value from native and is forwarded unchanged.
            var arg0 = loadStatus;

            var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target?.Handle ?? IntPtr.Zero);
            
            if (target?._weakLoadStatusChangedCallback != null && target._weakLoadStatusChangedCallback.TryGetTarget(out var cb))
            {
                cb.LoadStatusChanged(arg0);
            }

            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Returns the wrapper for a native handle, reusing a registered instance or creating the matching subtype.
        /// </summary>
        internal static unsafe CoreLayer PrivateCreateFromHandle(IntPtr ptr)
        {
            // A zero handle means native returned nothing, and it maps to a null wrapper without
            // any native calls.
            if (ptr == IntPtr.Zero)
                return null;

            // The instance id is read first so that an already registered wrapper can be reused.
            // For example, if id 42 is already in the table, the lookup returns that wrapper and
            // no new object is built.
            var instanceId = GetCoreInstanceId(ptr);
            // On a hit, FromReferenceTable also destroys the incoming handle. The caller then
            // holds only the existing wrapper's handle.
            var existing = FromReferenceTable(ptr, instanceId);
            if (existing != null)
                return existing;

            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getObjectType", ptr);
            // The native object type decides which concrete subclass to construct. This is the
            // same export that the ObjectType property reads.
            var objectType = CoreRT_Layer_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // CheckError runs before the switch. A native failure is therefore reported before
            // objectType, which may not be meaningful in that case, is used.
            Interop.CheckError(errorHandle, true, default(GCHandle));

            // Each subtype factory receives the instance id that was already fetched. It can then
            // use the (handle, instanceId) constructor, which registers the wrapper without asking
            // native for the id a second time.
            switch (objectType)
            {
                case CoreLayerType.AnnotationLayer:
                    return CoreAnnotationLayer.PrivateCreateFromHandleInternal_CoreAnnotationLayer(ptr, instanceId);
                case CoreLayerType.ArcGISMapImageLayer:
                    return CoreArcGISMapImageLayer.PrivateCreateFromHandleInternal_CoreArcGISMapImageLayer(ptr, instanceId);
                case CoreLayerType.ArcGISSceneLayer:
                    return CoreArcGISSceneLayer.PrivateCreateFromHandleInternal_CoreArcGISSceneLayer(ptr, instanceId);
                case CoreLayerType.ArcGISTiledLayer:
                    return CoreArcGISTiledLayer.PrivateCreateFromHandleInternal_CoreArcGISTiledLayer(ptr, instanceId);
                case CoreLayerType.ArcGISVectorTiledLayer:
                    return CoreArcGISVectorTiledLayer.PrivateCreateFromHandleInternal_CoreArcGISVectorTiledLayer(ptr, instanceId);
                case CoreLayerType.BingMapsLayer:
                    return CoreBingMapsLayer.PrivateCreateFromHandleInternal_CoreBingMapsLayer(ptr, instanceId);
                case CoreLayerType.DimensionLayer:
                    return CoreDimensionLayer.PrivateCreateFromHandleInternal_CoreDimensionLayer(ptr, instanceId);
                case CoreLayerType.DynamicEntityLayer:
                    return CoreDynamicEntityLayer.PrivateCreateFromHandleInternal_CoreDynamicEntityLayer(ptr, instanceId);
                case CoreLayerType.ENCLayer:
                    return CoreENCLayer.PrivateCreateFromHandleInternal_CoreENCLayer(ptr, instanceId);
                case CoreLayerType.FeatureCollectionLayer:
                    return CoreFeatureCollectionLayer.PrivateCreateFromHandleInternal_CoreFeatureCollectionLayer(ptr, instanceId);
                case CoreLayerType.FeatureLayer:
                    return CoreFeatureLayer.PrivateCreateFromHandleInternal_CoreFeatureLayer(ptr, instanceId);
                case CoreLayerType.GroupLayer:
                    return CoreGroupLayer.PrivateCreateFromHandleInternal_CoreGroupLayer(ptr, instanceId);
                case CoreLayerType.ImageTiledLayer:
                    return CoreImageTiledLayer.PrivateCreateFromHandleInternal_CoreImageTiledLayer(ptr, instanceId);
                case CoreLayerType.IntegratedMeshLayer:
                    return CoreIntegratedMeshLayer.PrivateCreateFromHandleInternal_CoreIntegratedMeshLayer(ptr, instanceId);
                case CoreLayerType.KMLLayer:
                    return CoreKMLLayer.PrivateCreateFromHandleInternal_CoreKMLLayer(ptr, instanceId);
                case CoreLayerType.MobileBasemapLayer:
                    return CoreMobileBasemapLayer.PrivateCreateFromHandleInternal_CoreMobileBasemapLayer(ptr, instanceId);
                case CoreLayerType.OGC3DTilesLayer:
                    return CoreOGC3DTilesLayer.PrivateCreateFromHandleInternal_CoreOGC3DTilesLayer(ptr, instanceId);
                case CoreLayerType.OpenStreetMapLayer:
                    return CoreOpenStreetMapLayer.PrivateCreateFromHandleInternal_CoreOpenStreetMapLayer(ptr, instanceId);
                case CoreLayerType.PointCloudLayer:
                    return CorePointCloudLayer.PrivateCreateFromHandleInternal_CorePointCloudLayer(ptr, instanceId);
                case CoreLayerType.RasterLayer:
                    return CoreRasterLayer.PrivateCreateFromHandleInternal_CoreRasterLayer(ptr, instanceId);
                case CoreLayerType.ServiceImageTiledLayer:
                    return CoreServiceImageTiledLayer.PrivateCreateFromHandleInternal_CoreServiceImageTiledLayer(ptr, instanceId);
                case CoreLayerType.SubtypeFeatureLayer:
                    return CoreSubtypeFeatureLayer.PrivateCreateFromHandleInternal_CoreSubtypeFeatureLayer(ptr, instanceId);
                case CoreLayerType.UnknownLayer:
                    return CoreUnknownLayer.PrivateCreateFromHandleInternal_CoreUnknownLayer(ptr, instanceId);
                case CoreLayerType.UnsupportedLayer:
                    return CoreUnsupportedLayer.PrivateCreateFromHandleInternal_CoreUnsupportedLayer(ptr, instanceId);
                case CoreLayerType.WMSLayer:
                    return CoreWMSLayer.PrivateCreateFromHandleInternal_CoreWMSLayer(ptr, instanceId);
                case CoreLayerType.WMTSLayer:
                    return CoreWMTSLayer.PrivateCreateFromHandleInternal_CoreWMTSLayer(ptr, instanceId);
                case CoreLayerType.WebTiledLayer:
                    return CoreWebTiledLayer.PrivateCreateFromHandleInternal_CoreWebTiledLayer(ptr, instanceId);
                default:
                    // Any object type without a case here raises NotSupportedException, and the
                    // message includes the type's ToString value.
                    throw new NotSupportedException("Unable to create instance of CoreLayer for ObjectType " + objectType.ToString());
            }
        }

        /// <summary>
        /// Returns the registered wrapper for an instance id and releases the extra native handle.
        /// </summary>
        protected static unsafe CoreLayer FromReferenceTable(IntPtr handle, long instanceId)
        {
            // The lookup is by instance id, not by handle. Two distinct native handles to one
            // object therefore resolve to the same wrapper.
            var instance = _referenceTable.GetInstance(instanceId);
            if (instance != null)
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_destroy", handle);
                // The registered wrapper already owns a handle to this native object. The
                // duplicate handle passed in is destroyed so the returned wrapper remains the only
                // managed holder.
                CoreRT_Layer_destroy(handle, &errorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return instance;
            }
            // A miss leaves the passed handle untouched. The caller, normally
            // PrivateCreateFromHandle, goes on to wrap it.
            return null;
        }

        internal static T FromInstanceId<T>(long instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            // Returns null when no wrapper is registered for the id, when the wrapper has no
            // owner, when the owner has been collected, or when the owner is not a T.
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        protected static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getInstanceId", handle);
            // Reads the native instance id. That id is the key shared by the reference table,
            // RegisterInstance and FromReferenceTable.
            var result = CoreRT_Layer_getInstanceId(handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return result;
        }
        #endregion

        #region InstanceOwner

        /// <summary>
        /// Held weakly, so the owner object can be collected while the wrapper lives on. The lock
        /// (this) blocks below guard writes to it.
        /// </summary>
        private WeakReference _instanceOwner;
        /// <summary>
        /// A weak GCHandle to this wrapper. Its IntPtr form is the target value passed to every
        /// native callback registration, and the static handlers resolve it back.
        /// </summary>
        protected GCHandle _weakThisHandle;
        /// <summary>
        /// A normal, strong GCHandle that keeps _weakThisHandleDisposer reachable. DisposeCallbacks
        /// frees it.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// The four callback fields are weak references, so registering a callback does not keep
        /// the callback object alive. A null field means that event is not registered.
        /// </summary>
        private WeakReference<ICoreCallback_Layer_VisibilityChanged> _weakVisibilityChangedCallback;
        private WeakReference<ICoreCallback_LayerContent_SubLayerContentChanged> _weakSubLayerContentChangedCallback;
        private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            // A null owner is rejected before the lock is taken.
            if (reference == null)
                throw new ArgumentNullException("reference");

            lock (this)
            {
                // The wrapper may have only one live owner. An owner that has been collected,
                // where Target is null, can be replaced without error.
                if (_instanceOwner?.Target != null)
                    throw new InvalidOperationException("Object instance is already owned.");

                _instanceOwner = new WeakReference(reference);
            }
        }

        internal T CreateInstanceOwner<T>(Func<CoreLayer, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            // Fast path without the lock. It also returns null, and so creates a new owner, when
            // the current owner is alive but is not a T.
            var owner = _instanceOwner?.Target as T;
            if (owner == null)
            {
                // The slow path takes the lock and checks again. Two threads racing here therefore
                // end up with the same owner.
                owner = CreateNewInstanceOwner(createMethod);
            }
            return owner;
        }

        private T CreateNewInstanceOwner<T>(Func<CoreLayer, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            lock (this)
            {
                // Re-reads under the lock, because another thread may have created the owner after
                // the unlocked check in CreateInstanceOwner.
                var existing = _instanceOwner?.Target as T;
                if (existing != null)
                    return existing;

                var created = createMethod(this);
                // A factory that returns null raises ArgumentException, and _instanceOwner is left
                // as it was.
                if (created == null)
                    throw new ArgumentException("createMethod");

                // The new owner replaces any previous one. Since only a weak reference is stored,
                // the caller must keep the returned owner alive itself.
                _instanceOwner = new WeakReference(created);
                return created;
            }
        }

        protected void RegisterInstance(IntPtr handle)
        {
            // A zero handle skips both the id query and registration, so InstanceId keeps its
            // default of 0.
            if (handle != IntPtr.Zero)
            {
                // InstanceId must be set before RegisterInstance, because the table keys the
                // wrapper by that id.
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            // Only the first call with a live handle does any work. SetHandle(IntPtr.Zero) at the
            // end sends later calls to the path that just clears the error slot.
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    // The owner link is dropped under the same lock that SetInstanceOwner and
                    // CreateNewInstanceOwner use.
                    _instanceOwner = null;
                }
                // Unregistering comes before the native destroy. After this point,
                // FromReferenceTable and FromInstanceId no longer return this wrapper for the id.
                _referenceTable.UnregisterInstance(InstanceId);
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_destroy", Handle);
                // The native error is written into the caller's errorInfoHandle rather than
                // checked here. The caller decides how to handle it.
                CoreRT_Layer_destroy((IntPtr)this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                SetHandle(IntPtr.Zero);
                return;
            }
            *errorInfoHandle = IntPtr.Zero;
        }

        protected override void DisposeCallbacks()
        {
            // Each setter call with null passes a null function pointer and a zero target to
            // native, which clears that registration and the matching weak field.
            SetVisibilityChangedCallback(null);
            SetSubLayerContentChangedCallback(null);
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            // The strong handle is freed only after all four registrations are cleared. The
            // IsAllocated check makes a second DisposeCallbacks call harmless.
            if (_strongDisposerHandle.IsAllocated)
                _strongDisposerHandle.Free();
        }

        protected void InitWeakThisHandle()
        {
            // The handles are created once, on the first callback registration. Every later
            // registration reuses the same weak handle, so all four events pass the same target
            // value to native.
            if (_weakThisHandleDisposer == null)
            {
                // A Weak handle does not keep the wrapper alive. Native code can hold its address
                // without preventing the wrapper from being collected.
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }
        #endregion

        #region P/Invokes

        /// <summary>
        /// The imports below bind the native exports. Every call, except invalidId, takes the raw
        /// handle first and an out error-handle slot last, and the wrappers pass that slot on to
        /// Interop.CheckError.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Layer_cancelLoad(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Layer_clone(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Layer_destroy(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Layer_fetchLegendInfos(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_Layer_getAttribution(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_Layer_getCanChangeVisibility(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_Layer_getDescription(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Layer_getFullExtent(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_Layer_getHash(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_Layer_getId(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_Layer_getInstanceId(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_Layer_getIsIdentifyEnabled(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_Layer_getIsVisible(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Layer_getItem(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Layer_getLoadError(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreLoadStatus CoreRT_Layer_getLoadStatus(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_Layer_getMaxScale(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_Layer_getMinScale(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_Layer_getName(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreLayerType CoreRT_Layer_getObjectType(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial float CoreRT_Layer_getOpacity(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_Layer_getShowInLegend(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Layer_getSpatialReference(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Layer_getSubLayerContents(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// This export is static. It takes no object handle, only the error slot.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_Layer_invalidId(nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_Layer_isEqual(nint thisHandle, nint otherLayer, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_Layer_isVisibleAtScale(nint thisHandle, double scale, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Layer_load(nint thisHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Layer_retryLoad(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The four callback setters take an unmanaged Cdecl function pointer together with a
        /// target value. The static On... handlers above are the only functions passed as that
        /// pointer, and a null pointer clears the registration.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Layer_setDoneLoadingCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, void> callback, nint targetHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Layer_setIsVisible(nint thisHandle, sbyte value, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Layer_setLoadStatusChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> callback, nint targetHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Layer_setMaxScale(nint thisHandle, double value, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Layer_setMinScale(nint thisHandle, double value, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Layer_setOpacity(nint thisHandle, float value, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Layer_setShowInLegend(nint thisHandle, sbyte value, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Layer_setSubLayerContentChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, void> callback, nint targetHandle, nint* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Layer_setVisibilityChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, sbyte, void> callback, nint targetHandle, nint* outErrorHandle);

        /// <summary>
        /// The three string setters use DllImport so the string can be marshalled as a UTF-8,
        /// NUL-terminated buffer through LPUTF8Str.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Layer_setDescription", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_Layer_setDescription(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, nint* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Layer_setId", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_Layer_setId(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, nint* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Layer_setName", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_Layer_setName(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, nint* errorHandle);
        #endregion

        #region Constructors
        protected CoreLayer(IntPtr handle) : base(handle) 
        {
            // This constructor asks native for the instance id itself, which costs one extra call,
            // and registers the wrapper only when the handle is not zero.
            RegisterInstance(handle);
        }

        protected CoreLayer(IntPtr handle, long instanceId) : base(handle) 
        {
            // Used by the subtype factories that already hold the id. The wrapper is registered
            // directly, with no native query and no zero-handle check.
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Get or sets Description.
        /// </summary>
        public unsafe string Description
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getDescription", Handle);
                // The native call returns a CoreInteropString, and Interop.ConvertString turns it
                // into a managed string.
                var result = Interop.ConvertString(CoreRT_Layer_getDescription((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // The native call receives only a raw IntPtr. KeepAlive stops the wrapper from
                // being finalized, and its handle destroyed, before that call returns. Every
                // property and method below does the same.
                GC.KeepAlive(this);
                // The result is already computed when CheckError runs. If CheckError throws, that
                // result is discarded.
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return result;
            }
            
            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_setDescription", Handle);
                // The value is passed through Interop.PassStringToCore first and then marshalled
                // as UTF-8 by the DllImport declaration.
                CoreRT_Layer_setDescription((IntPtr)this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
            }
        }
        /// <summary>
        /// Gets FullExtent.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreEnvelope FullExtent
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getFullExtent", Handle);
                var result = CoreRT_Layer_getFullExtent((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                // Wrapping happens before CheckError, so the returned handle has a managed owner
                // even if an error is then reported. A zero handle yields null.
                var __result_wrapper = RuntimeCoreNet.GeneratedWrappers.CoreEnvelope.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return __result_wrapper;
            }
        }
        /// <summary>
        /// Get or sets Id.
        /// </summary>
        public unsafe string Id
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getId", Handle);
                // Same conversion as Description. Setting Id uses the UTF-8 setter import.
                var result = Interop.ConvertString(CoreRT_Layer_getId((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return result;
            }
            
            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_setId", Handle);
                CoreRT_Layer_setId((IntPtr)this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
            }
        }
        /// <summary>
        /// Gets InstanceId.
        /// </summary>
        public long InstanceId { get; private set; }

        /// <summary>
        /// Gets IsIdentifyEnabled.
        /// </summary>
        public unsafe bool IsIdentifyEnabled
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getIsIdentifyEnabled", Handle);
                // Read-only. Comparing the sbyte result against 0 gives the boolean.
                var result = CoreRT_Layer_getIsIdentifyEnabled((IntPtr)this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return result;
            }
        }
        /// <summary>
        /// Get or sets IsVisible.
        /// </summary>
        public unsafe bool IsVisible
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getIsVisible", Handle);
                var result = CoreRT_Layer_getIsVisible((IntPtr)this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return result;
            }
            
            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_setIsVisible", Handle);
                // True is sent as 1 and false as 0, which the matching getter reads back through
                // its nonzero test.
                CoreRT_Layer_setIsVisible((IntPtr)this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
            }
        }
        /// <summary>
        /// Gets Item.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreItem Item
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getItem", Handle);
                var result = CoreRT_Layer_getItem((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                // Goes through CoreItem.PrivateCreateFromHandle, so a zero handle from native
                // gives a null Item.
                var __result_wrapper = RuntimeCoreNet.GeneratedWrappers.CoreItem.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return __result_wrapper;
            }
        }
        /// <summary>
        /// Gets LoadError.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreError LoadError
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getLoadError", Handle);
                var result = CoreRT_Layer_getLoadError((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                // The CoreError wrapper is created from whatever handle native returns. No load
                // error is expected to come back as a zero handle, and therefore as a null result.
                var __result_wrapper = RuntimeCoreNet.GeneratedWrappers.CoreError.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return __result_wrapper;
            }
        }
        /// <summary>
        /// Gets LoadStatus.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreLoadStatus LoadStatus
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getLoadStatus", Handle);
                // The status enum comes back by value, and only the error slot is traced.
                var result = CoreRT_Layer_getLoadStatus((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return result;
            }
        }
        /// <summary>
        /// Get or sets MaxScale.
        /// </summary>
        public unsafe double MaxScale
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getMaxScale", Handle);
                var result = CoreRT_Layer_getMaxScale((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return result;
            }
            
            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_setMaxScale", Handle);
                // No range check is done here. The value goes to native unchanged, and whatever
                // error native writes is passed to CheckError.
                CoreRT_Layer_setMaxScale((IntPtr)this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
            }
        }
        /// <summary>
        /// Get or sets MinScale.
        /// </summary>
        public unsafe double MinScale
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getMinScale", Handle);
                var result = CoreRT_Layer_getMinScale((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return result;
            }
            
            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_setMinScale", Handle);
                // Like MaxScale, the minimum is forwarded without any managed check against
                // MaxScale.
                CoreRT_Layer_setMinScale((IntPtr)this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
            }
        }
        /// <summary>
        /// Get or sets Name.
        /// </summary>
        public unsafe string Name
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getName", Handle);
                // Name follows the same string conversion pattern as Description and Id.
                var result = Interop.ConvertString(CoreRT_Layer_getName((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return result;
            }
            
            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_setName", Handle);
                CoreRT_Layer_setName((IntPtr)this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
            }
        }
        /// <summary>
        /// Returns the type of the core object
        /// </summary>
        internal unsafe RuntimeCoreNet.GeneratedWrappers.CoreLayerType ObjectType
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getObjectType", Handle);
                // Reads the same export that PrivateCreateFromHandle uses to choose a subclass. It
                // is internal and reflects the native object, not the managed wrapper's type.
                var result = CoreRT_Layer_getObjectType((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return result;
            }
        }
        /// <summary>
        /// Get or sets Opacity.
        /// </summary>
        public unsafe float Opacity
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getOpacity", Handle);
                // A 32-bit float is passed both ways, with no clamping on the managed side.
                var result = CoreRT_Layer_getOpacity((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return result;
            }
            
            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_setOpacity", Handle);
                CoreRT_Layer_setOpacity((IntPtr)this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
            }
        }
        /// <summary>
        /// Get or sets ShowInLegend.
        /// </summary>
        public unsafe bool ShowInLegend
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getShowInLegend", Handle);
                // Read through the same nonzero test as the other flags. The setter encodes true
                // and false as 1 and 0.
                var result = CoreRT_Layer_getShowInLegend((IntPtr)this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return result;
            }
            
            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_setShowInLegend", Handle);
                CoreRT_Layer_setShowInLegend((IntPtr)this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
            }
        }
        /// <summary>
        /// Gets SpatialReference.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreSpatialReference SpatialReference
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getSpatialReference", Handle);
                var result = CoreRT_Layer_getSpatialReference((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                // Wrapped before CheckError, just as FullExtent and Item are.
                var __result_wrapper = RuntimeCoreNet.GeneratedWrappers.CoreSpatialReference.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return __result_wrapper;
            }
        }
        /// <summary>
        /// Gets SubLayerContents.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreArrayObservable SubLayerContents
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getSubLayerContents", Handle);
                var result = CoreRT_Layer_getSubLayerContents((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                // The returned observable array is wrapped through
                // CoreArrayObservable.PrivateCreateFromHandle. Changes to it are signalled through
                // the SubLayerContentChanged callback.
                var __result_wrapper = RuntimeCoreNet.GeneratedWrappers.CoreArrayObservable.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return __result_wrapper;
            }
        }

        /// <summary>
        /// Gets Attribution.
        /// </summary>
        public unsafe string Attribution
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getAttribution", Handle);
                // Read-only string. There is no setter import for attribution.
                var result = Interop.ConvertString(CoreRT_Layer_getAttribution((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return result;
            }
        }
        /// <summary>
        /// Gets CanChangeVisibility.
        /// </summary>
        public unsafe bool CanChangeVisibility
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getCanChangeVisibility", Handle);
                // Read-only flag, decoded as nonzero equals true.
                var result = CoreRT_Layer_getCanChangeVisibility((IntPtr)this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(GCHandle));
                return result;
            }
        }
        #endregion

        #region COM methods

        /// <summary>
        /// Wrapper for native method 'CoreRT_Layer_cancelLoad'
        /// </summary>
        public unsafe void CancelLoad()
        {
            // Native method invocation
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_cancelLoad", Handle);
            // Returns once the native call returns. Load progress is observed through LoadStatus
            // and the load callbacks, not through this method.
            CoreRT_Layer_cancelLoad((IntPtr)this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);

            // Check for error
            Interop.CheckError(errorHandle, true, default(GCHandle));
        }

        /// <summary>
        /// Wrapper for native method 'CoreRT_Layer_clone'
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreLayer Clone()
        {
            // Native method invocation
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_clone", Handle);
            var result = CoreRT_Layer_clone((IntPtr)this, &errorHandle);
            // The returned handle is traced as the call's result, before it is wrapped.
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);

            // Marshal return value and out parameters.
            var __result_wrapper = PrivateCreateFromHandle(result);
            // The clone goes through the shared factory. If its instance id is already registered,
            // the existing wrapper is returned and the new handle is destroyed. Otherwise a
            // subtype wrapper is created.
            GC.KeepAlive(this);

            // Check for error
            Interop.CheckError(errorHandle, true, default(GCHandle));

            // Return value
            return __result_wrapper;
        }

        /// <summary>
        /// Wrapper for native method 'CoreRT_Layer_fetchLegendInfos'
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreTask FetchLegendInfosAsync()
        {
            // Native method invocation
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_fetchLegendInfos", Handle);
            // A normal GCHandle keeps this wrapper alive while the native task is pending. This
            // stands in for GC.KeepAlive, which would only cover this method's own duration.
            var thisHandle = GCHandle.Alloc(this);
            var result = CoreRT_Layer_fetchLegendInfos((IntPtr)this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);

            // Marshal return value and out parameters.
            var __result_wrapper = RuntimeCoreNet.GeneratedWrappers.CoreTask.PrivateCreateFromHandle(result);
            // With a task present, the handle is freed when the task raises Completed. The handler
            // removes itself first, so it runs only once.
            if (__result_wrapper != null){
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    __result_wrapper.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                        thisHandle.Free();
                };
                __result_wrapper.Completed += completedHandler;
            } else {
                // With no task, nothing will ever complete, so the handle is freed right away.
                if (thisHandle.IsAllocated)
                    thisHandle.Free();
            }

            // Check for error
            Interop.CheckError(errorHandle, true, thisHandle);

            // Return value
            return __result_wrapper;
        }

        /// <summary>
        /// Wrapper for native method 'CoreRT_Layer_getHash'
        /// </summary>
        public unsafe long GetHash()
        {
            // Native method invocation
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_getHash", Handle);
            // The hash comes from native and is returned as a 64-bit value, without being combined
            // with any managed state.
            var result = CoreRT_Layer_getHash((IntPtr)this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);

            // Check for error
            Interop.CheckError(errorHandle, true, default(GCHandle));

            // Return value
            return result;
        }

        /// <summary>
        /// Wrapper for native method 'CoreRT_Layer_invalidId'
        /// </summary>
        internal static unsafe long InvalidId()
        {
            // Native method invocation
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_invalidId", IntPtr.Zero);
            // Static and handle-free, so there is no wrapper to keep alive, and the trace records
            // IntPtr.Zero.
            var result = CoreRT_Layer_invalidId(&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

            // Check for error
            Interop.CheckError(errorHandle, true, default(GCHandle));

            // Return value
            return result;
        }

        /// <summary>
        /// Wrapper for native method 'CoreRT_Layer_isEqual'
        /// </summary>
        public unsafe bool IsEqual(RuntimeCoreNet.GeneratedWrappers.CoreLayer otherLayer)
        {
            // Native method invocation
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_isEqual", Handle);
            // The comparison is done in native code on both handles, not by reference equality of
            // the wrappers.
            var result = CoreRT_Layer_isEqual((IntPtr)this, (IntPtr)otherLayer, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            // Both wrappers are kept alive, because native held both raw handles during the
            // comparison.
            GC.KeepAlive(otherLayer);

            // Check for error
            Interop.CheckError(errorHandle, true, default(GCHandle));

            // Return value
            return result;
        }

        /// <summary>
        /// Wrapper for native method 'CoreRT_Layer_isVisibleAtScale'
        /// </summary>
        public unsafe bool IsVisibleAtScale(double scale)
        {
            // Native method invocation
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_isVisibleAtScale", Handle);
            // The scale is forwarded unchanged, and the sbyte result is decoded as nonzero equals
            // true.
            var result = CoreRT_Layer_isVisibleAtScale((IntPtr)this, scale, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);

            // Check for error
            Interop.CheckError(errorHandle, true, default(GCHandle));

            // Return value
            return result;
        }

        /// <summary>
        /// Wrapper for native method 'CoreRT_Layer_load'
        /// </summary>
        public unsafe void Load()
        {
            // Native method invocation
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_load", Handle);
            // Starts loading in native code. Completion is reported through the DoneLoading and
            // LoadStatusChanged callbacks.
            CoreRT_Layer_load((IntPtr)this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);

            // Check for error
            Interop.CheckError(errorHandle, true, default(GCHandle));
        }

        /// <summary>
        /// Wrapper for native method 'CoreRT_Layer_retryLoad'
        /// </summary>
        public unsafe void RetryLoad()
        {
            // Native method invocation
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_retryLoad", Handle);
            // Retrying uses the same reporting path as Load.
            CoreRT_Layer_retryLoad((IntPtr)this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);

            // Check for error
            Interop.CheckError(errorHandle, true, default(GCHandle));
        }
        #endregion
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // When clearing, both stay zero and null, which tells native to drop the registration.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            if (callback != null)
            {
                // Takes the address of the static unmanaged handler. Native calls it later,
                // passing back the target value set below.
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Makes sure the shared weak handle exists before its address is read. It is
                // created only on the first registration of any of the four events.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the field makes the handler treat later events as unheard, even before
                // native applies the removal. For this event, that means it disposes the error
                // wrapper itself.
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_setDoneLoadingCallback", Handle);
            // The wrapper handle, function pointer and target are registered together. A later
            // call replaces the earlier registration for this event.
            CoreRT_Layer_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            // This single-argument CheckError call is used only by the four callback setters.
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Same scheme as SetDoneLoadingCallback, with a function pointer that receives the
            // load status by value.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                // Only the weak reference is kept, so the caller must hold the callback object to
                // keep getting events.
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_setLoadStatusChangedCallback", Handle);
            // The target value is the shared weak handle's address, the same one the other three
            // registrations use.
            CoreRT_Layer_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the SubLayerContentChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetSubLayerContentChangedCallback(ICoreCallback_LayerContent_SubLayerContentChanged? callback)
        {
            // Same scheme again. The native pointer type here takes only the target, because the
            // event carries no data.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLayerContent_SubLayerContentChanged;
                _weakSubLayerContentChangedCallback = new System.WeakReference<ICoreCallback_LayerContent_SubLayerContentChanged>(callback);
                InitWeakThisHandle();
                // The SubLayerContents observable from the property above is what this event
                // reports changes to.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakSubLayerContentChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_setSubLayerContentChangedCallback", Handle);
            CoreRT_Layer_setSubLayerContentChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the VisibilityChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetVisibilityChangedCallback(ICoreCallback_Layer_VisibilityChanged? callback)
        {
            // This setter is internal, unlike the other three, but it registers the callback the
            // same way.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, sbyte, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLayer_VisibilityChanged;
                _weakVisibilityChangedCallback = new System.WeakReference<ICoreCallback_Layer_VisibilityChanged>(callback);
                InitWeakThisHandle();
                // The visibility handler receives this same target value and resolves it with
                // GCHandle.FromIntPtr.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakVisibilityChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Layer_setVisibilityChangedCallback", Handle);
            // After this call, IsVisible changes made in native code are reported to the
            // registered callback as a decoded boolean.
            CoreRT_Layer_setVisibilityChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
