/*
 * Wraps a native ArcGIS sublayer handle in a managed object. Most properties and methods follow
 * one sequence: trace the call, invoke the matching CoreRT_ArcGISSublayer_* export, wrap any
 * returned handle, keep the wrapper alive, then pass the error handle to Interop.CheckError. A
 * static reference table keyed by native instance ID lets PrivateCreateFromHandle hand back the
 * wrapper already registered for an instance, releasing the duplicate handle. For an unknown
 * instance it asks the native side for the concrete subtype and dispatches to that subclass's
 * factory. An optional owner is held by weak reference: it is set once through SetInstanceOwner or
 * lazily through CreateInstanceOwner, and found by ID with FromInstanceId. Native callbacks reach
 * static UnmanagedCallersOnly functions through a weak GCHandle to this wrapper, and those
 * functions forward to weakly held callback objects; PrivateDestroyHandle and DisposeCallbacks
 * tear this down.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>Layer 'content' that may be shared between more than one layer.</summary>
    internal abstract partial class CoreArcGISSublayer : CoreWrapperBase, ICoreInstanceId, ICoreLayerContent, ICoreLoadable, ICorePopupSource
    {
        #region reference table

        /// <summary>
        /// Shared by every sublayer subclass, so one table maps each registered instance ID to its
        /// wrapper regardless of concrete type; constructors add entries and PrivateDestroyHandle
        /// removes them.
        /// </summary>
        static private ReferenceLookupTable<CoreArcGISSublayer> _referenceTable =
            new ReferenceLookupTable<CoreArcGISSublayer>();

        /// <summary>Create a new instance of the wrapper with the callee's handle and instance ID.</summary>
        protected CoreArcGISSublayer(IntPtr handle) : base(handle)
        {
            // This is necessary due to the cyclical nature of the changes propagated by sub types constructors
            // Given that the instance's identity is being calculated in the GetCoreInstanceId method
            RegisterInstance(handle);
        }

        /// <summary>
        /// Lets a caller that already holds the instance ID skip the native getInstanceId call that
        /// RegisterInstance would make; PrivateCreateFromHandle fetches the ID before dispatching
        /// to the subclass factories and passes it along.
        /// </summary>
        protected CoreArcGISSublayer(IntPtr handle, Int64 instanceId) : base(handle)
        {
            // Callers are required to supply the derived class' instance ID, the base class is abstract
            InstanceId = instanceId;

            // Register self, no need to revisit the constructor chain in order to call
            // RegisterInstance(IntPtr handle) as this object does not rely on setting
            // immutable properties to calculate its identity, it is self contained
            _referenceTable.RegisterInstance(this);
        }

        #region instance owner management

        /// <summary>
        /// Allow a managed runtime wrapper to take ownership of this Core instance.
        /// This will hold a weak reference to the instance owner, which ensures that the C# wrapper will be destroyed along
        /// with the Core instance when the C# wrapper gets garbage collected.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            // A null owner is rejected outright rather than treated as clearing the owner; only
            // PrivateDestroyHandle clears it.
            if (reference == null)
                throw new ArgumentNullException(nameof(reference));

            // Locking on this wrapper guards _instanceOwner; CreateNewInstanceOwner and
            // PrivateDestroyHandle take the same lock, so the check and the assignment below
            // cannot interleave with them.
            lock (this)
            {
                // Only a live owner blocks the call; once a previous owner has been garbage
                // collected its Target reads null, and a new owner may be attached.
                if (_instanceOwner?.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }
                // Only a weak reference is kept, so attaching an owner here never keeps that owner
                // alive.
                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// Returns the current owner when it is alive and of type T, and otherwise builds one with
        /// createMethod. The first read is unlocked as a fast path; the locked re-check happens in
        /// CreateNewInstanceOwner.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreArcGISSublayer, T> createMethod) where T: class, ICoreInstanceOwner
        {
            // The 'as T' cast means a live owner of some other type reads as null here, so the
            // slow path runs for it too.
            var existingInstanceOwner = _instanceOwner?.Target as T;
            if (existingInstanceOwner is null)
            {
                existingInstanceOwner = CreateNewInstanceOwner(createMethod);
            }

            return existingInstanceOwner;
        }

        /// <summary>
        /// Second half of the double-checked creation. Because the check and the factory call both
        /// run under the lock, two threads racing through CreateInstanceOwner end up with the same
        /// owner.
        /// </summary>
        private T CreateNewInstanceOwner<T>(Func<CoreArcGISSublayer, T> createMethod) where T: class, ICoreInstanceOwner
        {
            lock (this)
            {
                // Check again now that we are holding the lock - shouldn't happen, but just in case
                if (_instanceOwner?.Target is T existingInstanceOwner)
                {
                    return existingInstanceOwner;
                }

                // The factory receives this wrapper and runs while the lock is held, so it must
                // not block on another thread that needs this same lock.
                var newInstanceOwner = createMethod(this);
                // A factory returning null is treated as a caller error and nothing is stored, so
                // _instanceOwner keeps its previous value.
                if (newInstanceOwner is null)
                {
                    throw new ArgumentException(nameof(createMethod));
                }

                // Now we have the lock, we can set the owner
                _instanceOwner = new WeakReference(newInstanceOwner);
                // Replaces whatever weak reference was there before, including a live owner that
                // did not match T.
                return newInstanceOwner;
            }
        }

        #endregion instance owner management

        /// <summary> Utility function </summary>
        protected static unsafe CoreArcGISSublayer FromReferenceTable(IntPtr handle, Int64 instanceId)
        {
            // A non-null entry means a wrapper already exists for this native instance ID.
            var entry = _referenceTable.GetInstance(instanceId);
            if (entry != null)
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_destroy", handle);
                // The existing wrapper keeps its own handle, so the caller's second handle to the
                // same native instance is released here; after a non-null return, the caller must
                // not use that handle again.
                CoreRT_ArcGISSublayer_destroy(handle, &errorHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                // The error is checked only after the destroy is traced, so a failing destroy
                // still appears in the trace before any exception propagates.
                Interop.CheckError(errorHandle);
                return entry;
            }

            // Null tells the caller no wrapper is registered, so it must build one and keep the
            // handle.
            return null;
        }

        /// <summary>
        /// Yields null in any of these cases: no wrapper is registered for the ID, the wrapper has
        /// no owner, the owner has been collected, or the owner is not a T.
        /// </summary>
        internal static T FromInstanceId<T>(Int64 instanceId) where T: class, ICoreInstanceOwner
        {
            // Look up the instance owner - which has been registered as a subclass of Core.ArcGISSublayer
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// A zero handle leaves InstanceId at its default and puts nothing in the table, so such a
        /// wrapper can never be found by ID.
        /// </summary>
        protected void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                // InstanceId must be set before registering, because the table entry is keyed on
                // it.
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Asks the native side for the identity used as the reference table key; the value depends
        /// only on the native instance, not on which handle to it is used.
        /// </summary>
        protected static unsafe Int64 GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getInstanceId", handle);
            var result = CoreRT_ArcGISSublayer_getInstanceId(handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);
            return result;
        }

        /// <summary>
        /// Releases the native side of this wrapper exactly once. A second call sees the zero
        /// handle, skips all native work, and only reports an empty error to the caller.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (this.Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    // Dropping the owner under the lock keeps this in step with SetInstanceOwner
                    // and CreateNewInstanceOwner, so no owner can be attached halfway through
                    // teardown.
                    _instanceOwner = null;
                }

                // From here on, FromReferenceTable and FromInstanceId no longer find this wrapper,
                // so later lookups for this ID will create a fresh wrapper.
                _referenceTable.UnregisterInstance(InstanceId);
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_destroy", this.Handle);
                // The wrapper is passed in place of its raw handle and converts to IntPtr
                // implicitly; the native error lands directly in the caller's errorInfoHandle.
                CoreRT_ArcGISSublayer_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, this.Handle);
                // Zeroing the handle is what sends repeat destroy calls down the no-op branch.
                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Each setter is called with null, which unregisters the native function pointer and
        /// target handle and clears the weak callback field. Freeing the strong handle afterwards
        /// makes the disposer object unreachable through this wrapper.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetSubLayerContentChangedCallback(null);
            SetDoneLoadingCallback(null);
            SetLoadStatusChangedCallback(null);
            // The IsAllocated check makes this a no-op when no callback was ever registered,
            // because InitWeakThisHandle never ran and the handle was never allocated.
            if (_strongDisposerHandle.IsAllocated) _strongDisposerHandle.Free();
        }

        /// <summary>
        /// Runs its body only once per wrapper, since _weakThisHandleDisposer stays set afterwards.
        /// All three callback setters share the resulting weak handle as their native target.
        /// </summary>
        protected void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                // A weak handle lets native code refer to this wrapper without keeping it alive;
                // after the wrapper is collected, Target yields null and the callback functions
                // skip the call.
                _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                // The strong GCHandle keeps the disposer object reachable until DisposeCallbacks
                // frees that handle.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Its IntPtr form is the targetHandle passed to native callback registration and received
        /// back in the OnPrivate* functions.
        /// </summary>
        protected GCHandle _weakThisHandle;
        private GCHandle _strongDisposerHandle;
        private GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// Weak reference to the owner object; it is set under the lock on this wrapper and cleared
        /// in PrivateDestroyHandle.
        /// </summary>
        private WeakReference _instanceOwner;
        // Callback members
        private WeakReference<ICoreCallback_LayerContent_SubLayerContentChanged> _weakSubLayerContentChangedCallback;
        /// <summary>
        /// Callback objects are held only weakly, so whoever registers a callback must keep it
        /// alive; once a callback is collected, native notifications for it are silently dropped.
        /// </summary>
        private WeakReference<ICoreCallback_Loadable_DoneLoading> _weakDoneLoadingCallback;
        private WeakReference<ICoreCallback_Loadable_LoadStatusChanged> _weakLoadStatusChangedCallback;

        /// <summary>
        /// Turns a native handle into the one managed wrapper for its instance. It returns null for
        /// a zero handle, reuses a registered wrapper (releasing the duplicate handle), or creates
        /// a subclass wrapper chosen by the native object type.
        /// </summary>
        internal static unsafe CoreArcGISSublayer PrivateCreateFromHandle(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;

            // The instance ID is fetched once here and passed to the subclass factory, so the new
            // wrapper does not have to query it again.
            var instanceId = GetCoreInstanceId(ptr);
            var entry = FromReferenceTable(ptr, instanceId);
            if (entry != null)
                return entry;

            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getObjectType", ptr);
            // The object type is queried only when no wrapper exists yet, because reuse never
            // needs it.
            CoreArcGISSublayerType subType = CoreRT_ArcGISSublayer_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);
            // Each known type goes to its own subclass factory together with the handle and the ID
            // already fetched.
            switch (subType)
            {
            case CoreArcGISSublayerType.ArcGISMapImageSublayer:
                return CoreArcGISMapImageSublayer.PrivateCreateFromHandleInternal_CoreArcGISMapImageSublayer(ptr, instanceId);
            case CoreArcGISSublayerType.ArcGISTiledSublayer:
                return CoreArcGISTiledSublayer.PrivateCreateFromHandleInternal_CoreArcGISTiledSublayer(ptr, instanceId);
            case CoreArcGISSublayerType.SubtypeSublayer:
                return CoreSubtypeSublayer.PrivateCreateFromHandleInternal_CoreSubtypeSublayer(ptr, instanceId);
            default:
                // An unrecognised type throws, and the handle was neither wrapped nor released
                // here.
                throw new NotSupportedException("Unable to create instance of CoreArcGISSublayer for ObjectType " + subType);
            }
        }

        /// <summary>
        /// Native code calls this through a Cdecl function pointer; the attribute means it can only
        /// be called from unmanaged code, so it must not be invoked directly from C#.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static private void OnPrivateLayerContent_SubLayerContentChanged(IntPtr targetHandle)
        {
            // The targetHandle is the weak GCHandle from InitWeakThisHandle, so Target is null
            // once the wrapper has been collected, and the as-cast yields null too.
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreArcGISSublayer;
            var callId = InteropTrace.Log.BeginCallback("LayerContent_subLayerContentChanged", target?.Handle ?? IntPtr.Zero);
            // The call is skipped if the wrapper is gone, if no callback was registered, or if the
            // registered callback has been collected.
            if (target != null && target._weakSubLayerContentChangedCallback != null &&
                target._weakSubLayerContentChangedCallback.TryGetTarget(out var callback))
            {
                callback.SubLayerContentChanged();
            }
            GC.KeepAlive(target); // Ensure target doesn't get garbage collected until after the call into DRE
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static private void OnPrivateLoadable_DoneLoading(IntPtr targetHandle, IntPtr loadError)
        {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreArcGISSublayer;
            // The error handle is wrapped before checking for a listener, so exactly one managed
            // object owns it whichever branch runs.
            var loadError_native = CoreError.PrivateCreateFromHandle(loadError);
            var callId = InteropTrace.Log.BeginCallback("Loadable_doneLoading", target?.Handle ?? IntPtr.Zero);
            InteropTrace.Log.HandleReceived(callId, nameof(CoreError), loadError);
            if (target != null && target._weakDoneLoadingCallback != null &&
                target._weakDoneLoadingCallback.TryGetTarget(out var callback))
            {
                // The callback receives the CoreError wrapper and becomes responsible for it.
                callback.DoneLoading(loadError_native);
            }
            else
            {
                // With no one to hand the error to, it is disposed here; the null-conditional
                // covers a zero loadError, for which no wrapper is created.
                loadError_native?.Dispose();
            }
            GC.KeepAlive(target); // Ensure target doesn't get garbage collected until after the call into DRE
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static private void OnPrivateLoadable_LoadStatusChanged(IntPtr targetHandle, CoreLoadStatus loadStatus)
        {
            var target = GCHandle.FromIntPtr(targetHandle).Target as CoreArcGISSublayer;
            // The enum arrives by value, so it is forwarded as is with no conversion or cleanup.
            var loadStatus_native = loadStatus;
            var callId = InteropTrace.Log.BeginCallback("Loadable_loadStatusChanged", target?.Handle ?? IntPtr.Zero);
            if (target != null && target._weakLoadStatusChangedCallback != null &&
                target._weakLoadStatusChangedCallback.TryGetTarget(out var callback))
            {
                callback.LoadStatusChanged(loadStatus_native);
            }
            GC.KeepAlive(target); // Ensure target doesn't get garbage collected until after the call into DRE
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Each export takes the raw handle plus an out pointer for a native error handle; the C#
        /// callers pass the wrapper itself, relying on its implicit conversion to IntPtr.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSublayer_cancelLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISSublayer_clone(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSublayer_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISSublayer_fetchLegendInfos(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Native booleans come back as sbyte; the getters treat any nonzero value as true.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISSublayer_getCanChangeVisibility(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISSublayer_getDefinitionExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial Int64 CoreRT_ArcGISSublayer_getId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial Int64 CoreRT_ArcGISSublayer_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISSublayer_getIsPopupEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISSublayer_getIsVisible(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISSublayer_getLabelsEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISSublayer_getLoadError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreLoadStatus CoreRT_ArcGISSublayer_getLoadStatus(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISSublayer_getMapServiceSublayerInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_ArcGISSublayer_getMaxScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_ArcGISSublayer_getMinScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISSublayer_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreArcGISSublayerType CoreRT_ArcGISSublayer_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial float CoreRT_ArcGISSublayer_getOpacity(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISSublayer_getPopupDefinition(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISSublayer_getRenderer(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISSublayer_getScaleSymbols(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISSublayer_getShowInLegend(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISSublayer_getSubLayerContents(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISSublayer_getSublayers(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISSublayer_isEqual(IntPtr thisHandle, IntPtr handle2, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISSublayer_isVisibleAtScale(IntPtr thisHandle, double scale, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSublayer_load(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSublayer_retryLoad(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The callback registration exports take a Cdecl function pointer plus the target handle
        /// that native code passes back on every notification; a null pointer with a zero target
        /// unregisters.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSublayer_setDoneLoadingCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSublayer_setIsPopupEnabled(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSublayer_setIsVisible(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSublayer_setLoadStatusChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSublayer_setPopupDefinition(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSublayer_setShowInLegend(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSublayer_setSubLayerContentChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> callback, IntPtr targetHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSublayer_setSublayers(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        #endregion

        #region properties

        /// <summary>
        /// The capability of the sublayer to display or hide.
        /// </summary>
        public unsafe bool CanChangeVisibility
        {
            // Template for the getters below: trace the call, call the export, trace the result,
            // keep this alive, then check the error.
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getCanChangeVisibility", this.Handle);
                // Only nonzero counts as true, so any nonzero sbyte the native side returns maps
                // to true.
                bool returnValue = CoreRT_ArcGISSublayer_getCanChangeVisibility(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps the wrapper reachable until the native call has returned, so its finalizer
                // cannot release the handle while the call is still using it.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// An SQL expression used to define which features in this sublayer are displayed in the map or scene.
        /// </summary>
        public unsafe string DefinitionExpression
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getDefinitionExpression", this.Handle);
                // The native string struct is converted to a managed string before the error
                // check, so the conversion runs even on a call that reports an error.
                string returnValue = Interop.ConvertString(CoreRT_ArcGISSublayer_getDefinitionExpression(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// The sublayer ID in the service.
        /// </summary>
        public unsafe Int64 Id
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getId", this.Handle);
                Int64 returnValue = CoreRT_ArcGISSublayer_getId(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// Key into the reference table; the constructors set it and nothing else changes it.
        /// </summary>
        public Int64 InstanceId { get; private set; }

        /// <summary>
        /// If true, popups are enabled for this sublayer.
        /// If the parent layer is not also a popup source, this sublayer will not show popups.
        /// </summary>
        public unsafe bool IsPopupEnabled
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getIsPopupEnabled", this.Handle);
                bool returnValue = CoreRT_ArcGISSublayer_getIsPopupEnabled(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_setIsPopupEnabled", this.Handle);
                // The bool is encoded as sbyte 1 or 0, matching the nonzero test the getter
                // applies.
                CoreRT_ArcGISSublayer_setIsPopupEnabled(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Indicates whether the sublayer is visible.
        /// </summary>
        public unsafe bool IsVisible
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getIsVisible", this.Handle);
                bool returnValue = CoreRT_ArcGISSublayer_getIsVisible(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_setIsVisible", this.Handle);
                CoreRT_ArcGISSublayer_setIsVisible(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Indicates if labels are enabled for the sublayer.
        /// </summary>
        public unsafe bool LabelsEnabled
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getLabelsEnabled", this.Handle);
                bool returnValue = CoreRT_ArcGISSublayer_getLabelsEnabled(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// Contains error information if the layer fails to load.
        /// </summary>
        public unsafe CoreError LoadError
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getLoadError", this.Handle);
                IntPtr returnValue = CoreRT_ArcGISSublayer_getLoadError(this, &errorHandle);
                // Handle-returning getters pass the returned handle to the trace, unlike scalar
                // getters, which pass IntPtr.Zero.
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                // The wrapping happens before the error check, so a returned handle gets a wrapper
                // even if the call also reported an error.
                var returnValue_native = CoreError.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue_native;
            }
        }

        /// <summary>
        /// The load status of the object.
        /// </summary>
        /// <value>
        /// Valid Core.LoadStatus types:
        /// 1. Core.LoadStatus.Loaded - The object has successfully loaded.
        /// 2. Core.LoadStatus.FailedToLoad - The object has failed to load. Call Core.Loadable.load to retry loading.
        /// 3. Core.LoadStatus.NotLoaded - The object has not yet begun loading. Call Core.Loadable.load to start.
        /// 4. Core.LoadStatus.Loading - The object is actively loading. If the object is not currently loaded, calling Core.Loadable.load will join the current load operation.
        /// </value>
        public unsafe CoreLoadStatus LoadStatus
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getLoadStatus", this.Handle);
                CoreLoadStatus returnValue = CoreRT_ArcGISSublayer_getLoadStatus(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// Holds a cached set of metadata for the SubLayer, populated when the value is not null (handle != 0).
        /// </summary>
        public unsafe CoreArcGISMapServiceSublayerInfo MapServiceSublayerInfo
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getMapServiceSublayerInfo", this.Handle);
                IntPtr returnValue = CoreRT_ArcGISSublayer_getMapServiceSublayerInfo(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                // A zero handle from the native side means there is no cached metadata, matching
                // the summary above.
                var returnValue_native = CoreArcGISMapServiceSublayerInfo.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue_native;
            }
        }

        /// <summary>
        /// The maximum scale at which the sublayer is displayed.
        /// </summary>
        public unsafe double MaxScale
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getMaxScale", this.Handle);
                double returnValue = CoreRT_ArcGISSublayer_getMaxScale(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// The minimum scale at which the sublayer is displayed.
        /// </summary>
        public unsafe double MinScale
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getMinScale", this.Handle);
                double returnValue = CoreRT_ArcGISSublayer_getMinScale(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// The name of the sublayer.
        /// </summary>
        public unsafe string Name
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getName", this.Handle);
                string returnValue = Interop.ConvertString(CoreRT_ArcGISSublayer_getName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// Queries the same native object type that PrivateCreateFromHandle uses to pick a
        /// subclass.
        /// </summary>
        internal unsafe CoreArcGISSublayerType ObjectType
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getObjectType", this.Handle);
                CoreArcGISSublayerType returnValue = CoreRT_ArcGISSublayer_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// The opacity of the sublayer.
        /// </summary>
        public unsafe float Opacity
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getOpacity", this.Handle);
                float returnValue = CoreRT_ArcGISSublayer_getOpacity(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// Object containing metadata of the layer's popups.
        /// </summary>
        public unsafe CorePopupDefinition PopupDefinition
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getPopupDefinition", this.Handle);
                IntPtr returnValue = CoreRT_ArcGISSublayer_getPopupDefinition(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                var returnValue_native = CorePopupDefinition.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue_native;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_setPopupDefinition", this.Handle);
                // Passing value converts the wrapper to its handle; GC.KeepAlive(value) then keeps
                // that wrapper reachable until the native call is done.
                CoreRT_ArcGISSublayer_setPopupDefinition(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// The renderer of the sublayer.
        /// </summary>
        public unsafe CoreRenderer Renderer
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getRenderer", this.Handle);
                IntPtr returnValue = CoreRT_ArcGISSublayer_getRenderer(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                var returnValue_native = CoreRenderer.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue_native;
            }
        }

        /// <summary>
        /// Indicates whether the symbols in this sublayer scale with the map or scene.
        /// </summary>
        public unsafe bool ScaleSymbols
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getScaleSymbols", this.Handle);
                bool returnValue = CoreRT_ArcGISSublayer_getScaleSymbols(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        /// <summary>
        /// Indicates whether the sublayer's contents are shown in the legend.
        /// </summary>
        public unsafe bool ShowInLegend
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getShowInLegend", this.Handle);
                bool returnValue = CoreRT_ArcGISSublayer_getShowInLegend(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_setShowInLegend", this.Handle);
                CoreRT_ArcGISSublayer_setShowInLegend(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// The child layers of the sublayer if available.
        /// </summary>
        public unsafe CoreArrayObservable SubLayerContents
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getSubLayerContents", this.Handle);
                IntPtr returnValue = CoreRT_ArcGISSublayer_getSubLayerContents(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                // This getter wraps an observable array, while Sublayers wraps a vector; the two
                // come from different native exports.
                var returnValue_native = CoreArrayObservable.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue_native;
            }
        }

        /// <summary>
        /// The child layers of the sublayer if available.
        /// </summary>
        public unsafe CoreVector Sublayers
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_getSublayers", this.Handle);
                IntPtr returnValue = CoreRT_ArcGISSublayer_getSublayers(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
                var returnValue_native = CoreVector.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue_native;
            }
            set
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_setSublayers", this.Handle);
                // The vector wrapper is converted to its handle just as in the PopupDefinition
                // setter, and is likewise kept alive across the call.
                CoreRT_ArcGISSublayer_setSublayers(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        #endregion properties

        #region methods

        /// <summary>
        /// Cancels the load operation if currently loading. This causes the sublayer's LoadStatus property to return Core.LoadStatus.FailedToLoad. If the object is not currently loading, this method has no effect.
        /// </summary>
        public unsafe void CancelLoad()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_cancelLoad", this.Handle);
            // Like the other void methods, it returns nothing, and only the error handle tells
            // whether the call failed.
            CoreRT_ArcGISSublayer_cancelLoad(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Creates a copy of this sublayer.
        /// </summary>
        public unsafe CoreArcGISSublayer Clone()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_clone", this.Handle);
            IntPtr returnValue = CoreRT_ArcGISSublayer_clone(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            // The cloned handle goes through PrivateCreateFromHandle, so it gets the same reuse
            // check and subtype dispatch as any other incoming handle.
            var returnValue_native = PrivateCreateFromHandle(returnValue);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return returnValue_native;
        }

        /// <summary>
        /// Fetches legend infos for the sublayer asynchronously.
        /// </summary>
        public unsafe CoreTask FetchLegendInfosAsync()
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_fetchLegendInfos", this.Handle);
            // A strong GCHandle pins this wrapper's lifetime to the pending task, so the wrapper
            // cannot be collected before the task completes.
            var thisHandle = GCHandle.Alloc(this);
            IntPtr errorHandle;
            IntPtr returnValue = CoreRT_ArcGISSublayer_fetchLegendInfos(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            var returnValue_native = CoreTask.PrivateCreateFromHandle(returnValue);
            // When a task exists, the handle is freed on completion; otherwise it is freed
            // immediately.
            if (returnValue_native != null)
            {
                EventHandler completedHandler = null;
                // The handler unsubscribes itself before freeing, and the IsAllocated test keeps
                // it from freeing twice.
                completedHandler = (o, e) => {
                    returnValue_native.Completed -= completedHandler;
                    if (thisHandle.IsAllocated) {
                        thisHandle.Free();
                    }
                };

                returnValue_native.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                thisHandle.Free();
            }
            // Unlike the other methods, this error check also receives the GCHandle.
            Interop.CheckError(errorHandle, true, thisHandle);
            return returnValue_native;
        }

        /// <summary>
        /// Check if two Core types are equal.
        /// Returns true if both objects have the same address or if they are equivalent (if they have the same exact data).
        /// </summary>
        public unsafe bool IsEqual(CoreArcGISSublayer handle2)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_isEqual", this.Handle);
            // The argument is converted to its handle; both wrappers are then kept alive until the
            // comparison returns.
            bool returnValue = CoreRT_ArcGISSublayer_isEqual(this, handle2, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(handle2);
            Interop.CheckError(errorHandle);
            return returnValue;
        }

        /// <summary>
        /// Sends the scale unchanged to the native export and returns true when that export gives
        /// back a nonzero value.
        /// </summary>
        public unsafe bool IsVisibleAtScale(double scale)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_isVisibleAtScale", this.Handle);
            bool returnValue = CoreRT_ArcGISSublayer_isVisibleAtScale(this, scale, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return returnValue;
        }

        /// <summary>
        /// Request to load the layer content, if no load is outstanding or the layer content is not already loaded.
        /// If the layer content is actively loading, the load will simply be joined.
        /// If the layer content is already loaded, doneLoading will be called immediately.
        /// If the layer content failed to load and there are no outstanding loads, a new load operation will be started.
        /// No value is returned. Check the LoadError property after the content is done loading.
        /// </summary>
        public unsafe void Load()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_load", this.Handle);
            // It starts or joins the load without waiting for it; the result is reported through
            // the DoneLoading and LoadStatusChanged callbacks and the LoadError property.
            CoreRT_ArcGISSublayer_load(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Retries a load operation for a layer.
        /// This function can be called when LoadStatus is FailedToLoad.
        /// Calling this function will set LoadStatus to NotLoaded, and then Loading and immediately begin the load operation for this layer, calling the DoneLoading callback when complete.
        /// </summary>
        public unsafe void RetryLoad()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_retryLoad", this.Handle);
            // Its call pattern matches Load's; the trace name and export are the only differences.
            CoreRT_ArcGISSublayer_retryLoad(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        #endregion methods
    
        /// <summary>
        /// Registers or clears the DoneLoading callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
        {
            // Zero target and null pointer are the unregister values, and they are sent when
            // callback is null.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_DoneLoading;
                // The weak reference is stored before native registration, so a notification
                // arriving right after registration finds the callback.
                _weakDoneLoadingCallback = new System.WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
                // Makes sure the shared weak self handle exists before its IntPtr form is taken on
                // the next line.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakDoneLoadingCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_setDoneLoadingCallback", Handle);
            // Native code stores the function pointer and target; registering again replaces the
            // previous ones, since this wrapper keeps only one weak callback per event.
            CoreRT_ArcGISSublayer_setDoneLoadingCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the LoadStatusChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
        {
            // Same register-or-clear logic as SetDoneLoadingCallback, for the load status
            // callback.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, CoreLoadStatus, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLoadable_LoadStatusChanged;
                _weakLoadStatusChangedCallback = new System.WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
                // All three setters reuse one weak self handle, so the target passed to native
                // code is the same for each event.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakLoadStatusChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_setLoadStatusChangedCallback", Handle);
            CoreRT_ArcGISSublayer_setLoadStatusChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the SubLayerContentChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetSubLayerContentChangedCallback(ICoreCallback_LayerContent_SubLayerContentChanged? callback)
        {
            // Same register-or-clear logic again, for sublayer content change notifications;
            // DisposeCallbacks calls it with null.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateLayerContent_SubLayerContentChanged;
                _weakSubLayerContentChangedCallback = new System.WeakReference<ICoreCallback_LayerContent_SubLayerContentChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakSubLayerContentChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSublayer_setSubLayerContentChangedCallback", Handle);
            // With a null callback this sends a null pointer and zero target, which turns off
            // notifications for this event on the native side.
            CoreRT_ArcGISSublayer_setSubLayerContentChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
