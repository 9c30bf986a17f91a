using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;

#nullable enable

#pragma warning disable CS1591

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreDynamicEntity : CoreWrapperBase, ICoreGeoElement, ICoreInstanceId
    {
        #region interop methods

        /// <summary>
        /// tapLocation and mapView are passed as handles. ComputeCalloutLocation keeps both
        /// wrappers alive until the call returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DynamicEntity_computeCalloutLocation", ExactSpelling=true)]
        private static unsafe extern global::System.IntPtr CoreRT_DynamicEntity_computeCalloutLocation(global::System.IntPtr thisHandle, global::System.IntPtr tapLocation, global::System.IntPtr mapView, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DynamicEntity_destroy", ExactSpelling=true)]
        private static unsafe extern void CoreRT_DynamicEntity_destroy(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DynamicEntity_getAttributes", ExactSpelling=true)]
        private static unsafe extern global::System.IntPtr CoreRT_DynamicEntity_getAttributes(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DynamicEntity_getEntityId", ExactSpelling=true)]
        private static unsafe extern ulong CoreRT_DynamicEntity_getEntityId(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DynamicEntity_getGeometry", ExactSpelling=true)]
        private static unsafe extern global::System.IntPtr CoreRT_DynamicEntity_getGeometry(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DynamicEntity_getInstanceId", ExactSpelling=true)]
        private static unsafe extern long CoreRT_DynamicEntity_getInstanceId(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DynamicEntity_getLatestObservation", ExactSpelling=true)]
        private static unsafe extern global::System.IntPtr CoreRT_DynamicEntity_getLatestObservation(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DynamicEntity_getObservations", ExactSpelling=true)]
        private static unsafe extern global::System.IntPtr CoreRT_DynamicEntity_getObservations(global::System.IntPtr thisHandle, int maximumObservations, global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// The Cdecl function pointer type must match
        /// OnPrivateDynamicEntity_DynamicEntityChangedEvent, which is marked UnmanagedCallersOnly
        /// with the same convention. targetHandle comes back unchanged as the first callback
        /// argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DynamicEntity_setDynamicEntityChangedEventCallback", ExactSpelling=true)]
        private static unsafe extern void CoreRT_DynamicEntity_setDynamicEntityChangedEventCallback(global::System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<global::System.IntPtr, global::System.IntPtr, void> callback, global::System.IntPtr targetHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_DynamicEntity_setGeometry", ExactSpelling=true)]
        private static unsafe extern void CoreRT_DynamicEntity_setGeometry(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);

        #endregion

        /// <summary>
        /// The owner is held weakly so this wrapper never keeps it alive. An owner that has been
        /// collected reads as absent and can be replaced.
        /// </summary>
        private System.WeakReference? _instanceOwner;
        /// <summary>
        /// The weak handle to this is what native code gets as a callback target. The strong handle
        /// keeps the disposer reachable even after this wrapper is collected, until
        /// DisposeCallbacks frees it.
        /// </summary>
        global::System.Runtime.InteropServices.GCHandle _weakThisHandle;
        global::System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
        GCHandleDisposer? _weakThisHandleDisposer = null;
        /// <summary>
        /// The listener is held weakly. A listener that is no longer referenced elsewhere stops
        /// getting changes instead of being kept alive by this wrapper.
        /// </summary>
        private System.WeakReference<ICoreCallback_DynamicEntity_DynamicEntityChanged>? _weakDynamicEntityChangedEventCallback;

        #region constructor / destructor
        /// <summary>
        /// Used when the instance id is not yet known, so it asks native code for it. A zero handle
        /// is left unregistered, with InstanceId 0.
        /// </summary>
        private CoreDynamicEntity(global::System.IntPtr handle)
            : base(handle) {

            // Register the new handle.
            RegisterInstance(handle);
        }

        /// <summary>
        /// Used when the caller has already fetched the id, which saves a second native call. It
        /// registers without a lookup, so the caller must have checked the table first, as
        /// PrivateCreateFromHandle does.
        /// </summary>
        private CoreDynamicEntity(global::System.IntPtr handle, long instanceId)
                : base(handle) {

                // Set and register the instanceId.
                InstanceId = instanceId;
                _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Only one live owner is allowed. A second call throws unless the first owner has been
        /// collected.
        /// </summary>
        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference is null)
                throw new ArgumentNullException(nameof(reference));

            // This is the same lock that CreateNewInstanceOwner and PrivateDestroyHandle take, so
            // the check and the assignment cannot interleave with them.
            lock (this)
            {
                if (_instanceOwner?.Target != null)
                    throw new InvalidOperationException("Object instance is already owned.");

                this._instanceOwner = new WeakReference(reference);
            }
        }

        internal T CreateInstanceOwner<T>(Func<CoreDynamicEntity, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            // This is the lock-free fast path. It falls back to the locked path when there is no
            // owner, the owner was collected, or the owner is not a T. In that last case the
            // existing owner is replaced by a new T.
            return _instanceOwner?.Target as T ?? CreateNewInstanceOwner(createMethod);
        }

        private T CreateNewInstanceOwner<T>(Func<CoreDynamicEntity, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            lock(this)
            {
                // Could already have been set by another thread, check again
                if (_instanceOwner?.Target is T instanceOwner)
                    return instanceOwner;

                // createMethod runs while this wrapper is locked, so it must not wait on another
                // thread that needs the same lock.
                var newInstanceOwner = createMethod(this);
                if (newInstanceOwner == null)
                    throw new ArgumentException(nameof(createMethod));

                _instanceOwner = new WeakReference(newInstanceOwner);
                return newInstanceOwner;
            }
        }

        /// <summary>
        /// Returns the wrapper already registered for this id, or null. When one exists, the new
        /// handle is surplus: the existing wrapper keeps and later destroys its own handle, and
        /// each handle must be destroyed exactly once.
        /// </summary>
        private static unsafe CoreDynamicEntity? FromReferenceTable(global::System.IntPtr handle, long instanceId)
        {
            var item = _referenceTable.GetInstance(instanceId);
            if (item != null)
            {
                // Destroy additional handle (no longer needed)
                global::System.IntPtr interopError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntity_destroy", handle);
                CoreRT_DynamicEntity_destroy(handle, &interopError);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                // This check runs after the surplus handle is destroyed. If it throws, the caller
                // never receives the existing wrapper.
                Interop.CheckError(interopError, true);

                return item;
            }
            return null;
        }

        /// <summary>
        /// Returns null when the id is not registered, the owner was collected, or the owner is not
        /// a T.
        /// </summary>
        internal static T? FromInstanceId<T>(long instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        private void RegisterInstance(global::System.IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                // Get instanceId from C++.
                InstanceId = GetCoreInstanceId(handle);
                // Register in table.
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Static so it can run before any wrapper exists for the handle.
        /// </summary>
        private static unsafe long GetCoreInstanceId(global::System.IntPtr handle)
        {
            global::System.IntPtr interopError;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntity_getInstanceId", handle);
            var instanceId = CoreRT_DynamicEntity_getInstanceId(handle, &interopError);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, interopError);
            Interop.CheckError(interopError, true);
            return instanceId;
        }

        // Called from base class Dispose(boolean).
        protected override unsafe void PrivateDestroyHandle(global::System.IntPtr* errorInfoHandle)
        {
            // This guards against a repeat dispose. SetHandle(Zero) below sends a second call to
            // the else branch, which reports no error.
            if (this.Handle != IntPtr.Zero)
            {
                // Clear the instance owner to break the reference cycle.
                lock(this) { _instanceOwner = null; }
                // The wrapper is unregistered before the destroy call, so a lookup by instance id
                // cannot return it while its handle is being destroyed.
                _referenceTable.UnregisterInstance(InstanceId);
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntity_destroy", this.Handle);
                CoreRT_DynamicEntity_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, this.Handle);
                SetHandle(IntPtr.Zero);
            }
            else
                *errorInfoHandle = IntPtr.Zero;
        }

        // Called from base class Dispose(boolean).
        protected override void DisposeCallbacks() {
            // Free the DynamicEntityChangedEvent callback, this releases the 'double-hop' callback handle.
            SetDynamicEntityChangedEventCallback(null);

            // Free the strong handle used to pass to the C++ side.
            if (_strongDisposerHandle.IsAllocated)
                _strongDisposerHandle.Free();
        }

        /// <summary>
        /// Runs its body once per wrapper. The disposer field doubles as the guard, so later calls
        /// keep the same weak handle.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                // Weak, so a native reference to this handle does not keep the wrapper alive. The
                // callback sees a null Target once the wrapper is collected.
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }
        #endregion

        #region "Static Creator Method"
        /// <summary>
        /// Unlike the plain wrappers, this maps one native object to one managed wrapper. For
        /// example, two getters return handles h1 and h2 with the same instance id: the second call
        /// destroys h2 and returns the wrapper that holds h1.
        /// </summary>
        internal static CoreDynamicEntity? PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreDynamicEntity? newCoreDynamicEntity = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);

                // If a C++ object with the same instanceId already exists just return it.
                newCoreDynamicEntity = FromReferenceTable(handle, instanceId);
                if (newCoreDynamicEntity is null)
                {
                    newCoreDynamicEntity = new CoreDynamicEntity(handle, instanceId);
                }
            }
            return newCoreDynamicEntity;
        }

        /// <summary>
        /// Skips the table lookup. The caller must know that no wrapper is registered for this id
        /// yet.
        /// </summary>
        internal static CoreDynamicEntity PrivateCreateFromHandleInternal_CoreDynamicEntity(global::System.IntPtr handle, long instanceId)
        {
            return new CoreDynamicEntity(handle, instanceId);
        }
        #endregion

        #region properties
        public unsafe CoreDictionary? Attributes
        {
            get
            {
                global::System.IntPtr interopError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntity_getAttributes", this.Handle);
                var result = CoreRT_DynamicEntity_getAttributes(this, &interopError);
                InteropTrace.Log.EndNativeCall(callId, result, interopError);
                var __csResult = CoreDictionary.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(interopError, true);
                return __csResult;
            }
        }

        /// <summary>
        /// The unique ID for this `DynamicEntity` object that matches the `EntityId` in the associated `DynamicEntityObservation`.
        /// </summary>
        /// <remarks>
        /// The unique ID for this `DynamicEntity` object that matches the `EntityId` in the associated `DynamicEntityObservation`.
        /// </remarks>
        public unsafe ulong EntityId
        {
            get
            {
                global::System.IntPtr interopError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntity_getEntityId", this.Handle);
                var result = CoreRT_DynamicEntity_getEntityId(this, &interopError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, interopError);
                var __csResult = result;
                GC.KeepAlive(this);
                Interop.CheckError(interopError, true);
                return __csResult;
            }
        }

        /// <summary>
        /// The geometry of this dynamic entity.
        /// </summary>
        /// <remarks>
        /// The geometry of this dynamic entity. It is typically a `Geometry.Point`, but may be `Envelope` for datasets that support extent features.
        /// </remarks>
        public unsafe CoreGeometry? Geometry
        {
            get
            {
                global::System.IntPtr interopError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntity_getGeometry", this.Handle);
                var result = CoreRT_DynamicEntity_getGeometry(this, &interopError);
                InteropTrace.Log.EndNativeCall(callId, result, interopError);
                var __csResult = CoreGeometry.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(interopError, true);
                return __csResult;
            }
            set
            {
                global::System.IntPtr interopError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntity_setGeometry", this.Handle);
                CoreRT_DynamicEntity_setGeometry(this, value, &interopError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, interopError);
                GC.KeepAlive(this);
                // Keeps the geometry wrapper alive until native code has taken the value.
                GC.KeepAlive(value);
                Interop.CheckError(interopError, true);
            }
        }

        /// <summary>
        /// The unique instance id for this C++ class, this ID remains constant whereas the class' handle can change.
        /// </summary>
        /// <remarks>
        /// The unique instance id for this C++ class, this ID remains constant whereas the class' handle can change.
        /// </remarks>
        public long InstanceId { get; private set; }
        #endregion

        #region callback methods

        /// <summary>
        /// The listener is called without a try block, and an exception that escapes an
        /// UnmanagedCallersOnly method ends the process.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new [] { typeof(CallConvCdecl) })]
        private static void OnPrivateDynamicEntity_DynamicEntityChangedEvent(global::System.IntPtr targetHandle, global::System.IntPtr dynamicEntityChangedInfo)
        {
            // Target is null once the wrapper has been collected, because the handle is weak.
            CoreDynamicEntity? target = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreDynamicEntity;
            // Wrapped before the branch so the info handle has an owner on every path.
            var __dynamicEntityChangedInfo = CoreDynamicEntityChangedInfo.PrivateCreateFromHandle(dynamicEntityChangedInfo);
            long callId = InteropTrace.Log.BeginCallback("DynamicEntity_dynamicEntityChanged", target != null ? target.Handle : IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, "CoreDynamicEntityChangedInfo", dynamicEntityChangedInfo);
            ICoreCallback_DynamicEntity_DynamicEntityChanged? weakCallback;
            // With no live target or listener, the info is disposed immediately. Otherwise it is
            // handed to the listener, and nothing here disposes it.
            if (target != null && target._weakDynamicEntityChangedEventCallback != null && target._weakDynamicEntityChangedEventCallback.TryGetTarget(out weakCallback))
            {
                weakCallback.DynamicEntityChanged(__dynamicEntityChangedInfo);
            }
            else
            {
                __dynamicEntityChangedInfo?.Dispose();
            }
            // Keeps the target alive until the listener returns.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
        #endregion

        #region instance methods

        /// <summary>
        /// Computes the preferred location for a callout.
        /// </summary>
        /// <remarks>
        /// Computes the preferred location for a callout. The callout will display at the top right of the dynamic entity location, if sufficient room exists in the maps display extent. If there is not enough room it will try the top left then bottom right and then the bottom left of the location until it finds a suitable location.
        /// 
        /// The MapView display boundaries are used to determine if there is sufficient space for the callout since there is no way to know if the callout is showing as the callout points are only created when requested.
        /// 
        /// The calculated COI is cached and will only be recalculated if the `location` or `mapView` change or the dynamic entitys size changes. This property can be called frequently without impacting performance.
        /// 
        /// Returns: A Point to pass into the MapView.showCalloutForGeoElement:tapLocation:animated: method.
        /// </remarks>
        /// <since>100.9.0</since>
        public unsafe CorePoint? ComputeCalloutLocation(CorePoint? tapLocation, CoreMapView? mapView)
        {
            global::System.IntPtr interopError;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntity_computeCalloutLocation", this.Handle);
            var result = CoreRT_DynamicEntity_computeCalloutLocation(this, tapLocation, mapView, &interopError);
            InteropTrace.Log.EndNativeCall(callId, result, interopError);
            // A zero result becomes null.
            var __csResult = CorePoint.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            GC.KeepAlive(tapLocation);
            GC.KeepAlive(mapView);
            Interop.CheckError(interopError, true);
            return __csResult;
        }

        /// <summary>
        /// Gets the latest observation for this dynamic entity.
        /// </summary>
        /// <remarks>
        /// Gets the latest observation for this dynamic entity. If empty, a null observation is returned.
        /// </remarks>
        /// <since>100.11.0</since>
        public unsafe CoreDynamicEntityObservation? GetLatestObservation()
        {
            global::System.IntPtr interopError;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntity_getLatestObservation", this.Handle);
            var result = CoreRT_DynamicEntity_getLatestObservation(this, &interopError);
            InteropTrace.Log.EndNativeCall(callId, result, interopError);
            var __csResult = CoreDynamicEntityObservation.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(interopError, true);
            return __csResult;
        }

        /// <summary>
        /// Gets the current collection of observations for the dynamic entity ordered by oldest to newest.
        /// 
        /// If the dynamic entity does not have any observations, an empty collection is returned.
        /// </summary>
        /// <remarks>
        /// Gets the current collection of observations for the dynamic entity ordered by oldest to newest.
        /// 
        /// Use the `maximumObservations` parameter to specify the maximum number of observations to return. The default is 50, but this can be set to provide less or more observations. If `nil` is supplied, all observations are returned.
        /// 
        /// If the dynamic entity does not have any observations, an empty collection is returned.
        /// </remarks>
        /// <since>100.10.0</since>
        public unsafe CoreArray? GetObservations(int maximumObservations)
        {
            global::System.IntPtr interopError;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntity_getObservations", this.Handle);
            // The count is passed unchanged. No range check happens on this side.
            var result = CoreRT_DynamicEntity_getObservations(this, maximumObservations, &interopError);
            InteropTrace.Log.EndNativeCall(callId, result, interopError);
            var __csResult = CoreArray.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(interopError, true);
            return __csResult;
        }
        #endregion

        #region static fields / properties
        /// <summary>
        /// Static, so one table serves every CoreDynamicEntity wrapper, keyed by InstanceId. This
        /// is what lets PrivateCreateFromHandle return a single wrapper per native object.
        /// </summary>
        static private ReferenceLookupTable<CoreDynamicEntity> _referenceTable = new ReferenceLookupTable<CoreDynamicEntity>();
        #endregion
    
        /// <summary>
        /// Registers or clears the DynamicEntityChangedEvent callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetDynamicEntityChangedEventCallback(ICoreCallback_DynamicEntity_DynamicEntityChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<global::System.IntPtr, global::System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateDynamicEntity_DynamicEntityChangedEvent;
                _weakDynamicEntityChangedEventCallback = new System.WeakReference<ICoreCallback_DynamicEntity_DynamicEntityChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDynamicEntityChangedEventCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntity_setDynamicEntityChangedEventCallback", Handle);
            CoreRT_DynamicEntity_setDynamicEntityChangedEventCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
