/*
 * Wraps one native KML node handle and exposes its state as properties whose getters and setters
 * each call an imported native function, trace the call, keep the wrapper alive across the call
 * and then check the returned error handle. A static reference table keyed by the native instance
 * id lets PrivateCreateFromHandle return a wrapper already registered for the same native object,
 * destroying the extra handle, or else build the subtype that the node's reported object type
 * selects. An owner object is held only weakly; it is attached once through SetInstanceOwner or
 * created lazily under a lock, and FromInstanceId can recover it from an id. Icon-update and
 * refresh-status callbacks from native code reach this wrapper through a weak GCHandle and are
 * then forwarded to weakly held listener objects. DisposeCallbacks clears both registrations, and
 * PrivateDestroyHandle detaches the owner, unregisters the id, destroys the native handle and
 * zeroes it.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>A structure of content used in a KML layer.</summary>
    internal abstract partial class CoreKMLNode : CoreWrapperBase, ICoreInstanceId
    {
        /// <summary>
        /// Native destructor for a node handle; it is called for this wrapper's own handle in
        /// PrivateDestroyHandle and for a surplus handle to an already wrapped object in
        /// FromReferenceTable.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLNode_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Owner reference kept weak so this wrapper never keeps its owner alive; once the owner is
        /// collected Target reads null, and both SetInstanceOwner and CreateInstanceOwner then
        /// treat the slot as empty.
        /// </summary>
        private WeakReference _instanceOwner = null;
        /// <summary>
        /// Weak GCHandle to this wrapper whose IntPtr form is handed to native code as the callback
        /// target; it stays unallocated until InitWeakThisHandle runs.
        /// </summary>
        protected System.Runtime.InteropServices.GCHandle _weakThisHandle = new System.Runtime.InteropServices.GCHandle();
        /// <summary>
        /// Strong GCHandle that roots the disposer object while callbacks may be registered; it is
        /// released only in DisposeCallbacks.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _strongDisposerHandle = new System.Runtime.InteropServices.GCHandle();
        /// <summary>
        /// A non-null value records that InitWeakThisHandle has already allocated both handles, so
        /// later calls reuse them instead of allocating again.
        /// </summary>
        private GCHandleDisposer _weakThisHandleDisposer = null;

        /// <summary>
        /// Shared by every node wrapper: maps a native instance id to the wrapper registered for
        /// it, so a second handle to the same native object can be resolved to the existing wrapper
        /// instead of a new one.
        /// </summary>
        private static Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreKMLNode> _referenceTable = new Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreKMLNode>();

        /// <summary>
        /// Attaches an owner created elsewhere. A null argument throws ArgumentNullException; a
        /// live owner already attached throws InvalidOperationException, while a previous owner
        /// that has been collected counts as absent and is replaced.
        /// </summary>
        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference == null) { throw new ArgumentNullException("reference"); }

            // Locks on this, the same lock CreateNewInstanceOwner and PrivateDestroyHandle take,
            // so the check of the current owner and the assignment of the new one cannot
            // interleave with them.
            lock (this)
            {
                if (_instanceOwner?.Target != null) { throw new InvalidOperationException("Object instance is already owned."); }
                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// Returns the live owner if it is a T, otherwise creates one. The first read is taken
        /// without the lock as a fast path; only when the owner is missing, collected or of another
        /// type does the locked path run.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreKMLNode, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            var o = _instanceOwner?.Target as T;

            if (o == null) { o = this.CreateNewInstanceOwner<T>(createMethod); }

            return o;
        }

        /// <summary>
        /// Double-checked creation: re-reads the owner under the lock, and only if no live T is
        /// found calls createMethod with this wrapper and stores the result weakly. A live owner of
        /// a different type is replaced. Because only a weak reference is stored, this wrapper does
        /// not keep the returned owner alive; the caller has to hold it.
        /// </summary>
        private T CreateNewInstanceOwner<T>(Func<CoreKMLNode, T> createMethod) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            lock (this)
            {
                var t = _instanceOwner?.Target as T;
                // Between the unlocked read in CreateInstanceOwner and taking the lock, another
                // thread may have installed an owner; returning it keeps one owner per wrapper
                // instead of overwriting it.
                if (t != null) { return t; } // an instance may have been created concurrently by another thread

                // createMethod runs while this wrapper's lock is held, so it must not wait on
                // another thread that needs the same lock.
                T owner = createMethod(this);
                // A factory that returns null is rejected with ArgumentException and nothing is
                // stored, so the previous owner slot is left unchanged.
                if (owner == null) { throw new ArgumentException("createMethod"); }

                _instanceOwner = new WeakReference(owner);

                return owner;
            }
        }


        /// <summary>
        /// Given a fresh native handle and the id already read from it, returns the wrapper
        /// registered for that id, or null if none is. When a wrapper exists the fresh handle is
        /// surplus and is destroyed here, so the caller must not use that handle after a non-null
        /// return.
        /// </summary>
        protected static CoreKMLNode FromReferenceTable(System.IntPtr handle, long instanceId)
        {
            CoreKMLNode possibleDuplicate = _referenceTable.GetInstance(instanceId);
            if (possibleDuplicate != null)
            {
                // handle is a duplicate - destroy handle
                unsafe
                {
                    System.IntPtr error;
                    // The destroy is traced with HandleDestroyed rather than EndNativeCall,
                    // matching the destroy path in PrivateDestroyHandle.
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_destroy", handle);
                    CoreRT_KMLNode_destroy(handle, &error);
                    InteropTrace.Log.HandleDestroyed(callId, handle);
                    // The error from destroying the surplus handle is checked only after the
                    // native call and its trace have finished.
                    Interop.CheckError(error, true);
                }

                return possibleDuplicate;
            }
            return null;
        }

        /// <summary>
        /// Resolves id to wrapper to owner in one chain; the result is null when no wrapper is
        /// registered for the id, no owner is attached, the owner has been collected, or the owner
        /// is not a T.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        /// <summary>
        /// Registers this wrapper under its native id; a zero handle skips registration entirely
        /// and leaves InstanceId at its default of 0.
        /// </summary>
        protected void RegisterInstance(System.IntPtr handle)
        {
            if (handle != System.IntPtr.Zero)
            {
                // InstanceId is assigned before RegisterInstance so the wrapper already carries
                // its id when it enters the table; lookups and UnregisterInstance address the
                // table by that id.
                var instanceId = GetCoreInstanceId(handle);

                InstanceId = instanceId;

                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Asks native code for the id of the object behind a handle; the duplicate check in
        /// FromReferenceTable depends on this id naming the native object, so two handles to one
        /// object report the same id.
        /// </summary>
        protected static long GetCoreInstanceId(System.IntPtr handle)
        {
            unsafe
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getInstanceId", handle);
                var retVal = CoreRT_KMLNode_getInstanceId(handle, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                // The error is checked before the id is returned, so a failed query does not hand
                // back an id that would be used as a table key.
                Interop.CheckError(error, true);

                return retVal;
            }
        }

        /// <summary>
        /// Constructor that queries the id itself through RegisterInstance; used when no id is
        /// known yet, and a zero handle leaves the wrapper unregistered.
        /// </summary>
        protected CoreKMLNode(System.IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Constructor for callers that already hold the id, as PrivateCreateFromHandle does before
        /// calling the subtype factories, so the native id query is not repeated; unlike the other
        /// constructor it registers without a zero-handle check.
        /// </summary>
        protected CoreKMLNode(System.IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;

            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Teardown order: detach the owner under the lock, remove the id from the table so lookups
        /// stop returning this wrapper, destroy the native handle, then zero Handle. A second call
        /// therefore takes the else branch and reports no error instead of destroying twice.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            if (Handle != System.IntPtr.Zero)
            {
                lock (this)
                {
                    // Cleared under the same lock used for owner assignment, so a concurrent
                    // CreateNewInstanceOwner cannot store an owner between the clear and the
                    // destroy.
                    _instanceOwner = null;
                }

                // Unregistering happens before the native destroy so that FromInstanceId and
                // FromReferenceTable cannot hand out this wrapper while its handle is being torn
                // down.
                _referenceTable.UnregisterInstance(InstanceId);

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_destroy", this.Handle);
                // Passes this where the import expects an IntPtr, relying on the wrapper's
                // conversion to its handle, as the property accessors below also do; the native
                // error is written straight into the caller's error slot.
                CoreRT_KMLNode_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, this.Handle);

                // Zeroing the handle is what makes later calls to this method no-ops and lets the
                // Handle check above distinguish a destroyed wrapper.
                SetHandle(System.IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// Imports returning CoreInteropString are turned into managed strings with
        /// Interop.ConvertString; imports returning IntPtr give handles that the matching type's
        /// PrivateCreateFromHandle wraps.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_KMLNode_getAddress(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_KMLNode_getBalloonBackgroundColor(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_KMLNode_getBalloonContent(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_KMLNode_getDescription(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_KMLNode_getExtendedNonSchemaData(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_KMLNode_getExtendedSchemaData(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_KMLNode_getExtent(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_KMLNode_getHighlightStyle(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_KMLNode_getId(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Supplies the id used as the key of _referenceTable and stored in InstanceId.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe long CoreRT_KMLNode_getInstanceId(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Booleans cross the native boundary as sbyte; getters treat any nonzero value as true and
        /// setters send 1 or 0.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_KMLNode_getIsHighlighted(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_KMLNode_getIsVisible(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_KMLNode_getName(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Reports the concrete node kind; PrivateCreateFromHandle switches on it to choose the
        /// subtype factory.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreKMLNodeType CoreRT_KMLNode_getObjectType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_KMLNode_getParentNode(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_KMLNode_getRefreshError(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreKMLRefreshStatus CoreRT_KMLNode_getRefreshStatus(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_KMLNode_getSnippet(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe int CoreRT_KMLNode_getSnippetMaxLines(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_KMLNode_getStyle(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_KMLNode_getTimeExtent(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_KMLNode_getUXIcon(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_KMLNode_getUXIconColor(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe int CoreRT_KMLNode_getUXIconId(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_KMLNode_getViewpoint(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLNode_setExtendedNonSchemaData(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLNode_setHighlightStyle(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Callback registration takes an unmanaged cdecl function pointer and an opaque target
        /// handle that native code passes back when it calls; a null pointer with a zero target is
        /// how the Set methods below clear a registration.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLNode_setIconUpdateCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLNode_setIsHighlighted(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLNode_setIsVisible(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Same registration shape as the icon callback, used for refresh status changes.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLNode_setRefreshStatusChangedEventCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLNode_setSnippetMaxLines(System.IntPtr thisHandle, int value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLNode_setStyle(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLNode_setTimeExtent(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLNode_setViewpoint(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Both native registrations are cleared before the strong disposer handle is released, so
        /// no native registration still carries the weak target handle once the disposer is no
        /// longer rooted here.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetIconUpdateCallback(null);
            SetRefreshStatusChangedEventCallback(null);

            // The strong handle is only allocated after InitWeakThisHandle ran; calling Free on an
            // unallocated GCHandle throws InvalidOperationException, hence the guard.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Allocates, once per wrapper, a weak handle to this, gives it to a GCHandleDisposer and
        /// roots that disposer with a strong handle. Both callback kinds share the same weak
        /// handle, so registering the second one reuses it.
        /// </summary>
        protected void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                // The handle is weak so a native registration does not keep this wrapper alive;
                // after collection the callback handlers read a null Target and skip the call.
                _weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Maps a native node pointer to a wrapper: zero gives null; an id already in the table
        /// gives the registered wrapper, with the surplus handle destroyed; otherwise the reported
        /// object type selects a subtype factory, which receives the pointer and the id already
        /// read.
        /// </summary>
        internal static CoreKMLNode PrivateCreateFromHandle(System.IntPtr ptr)
        {
            if (ptr == System.IntPtr.Zero)
            {
                return null;
            }

            // The id is read once and passed both to the duplicate lookup and to the subtype
            // factory, so a new wrapper does not have to query it again.
            var instanceId = GetCoreInstanceId(ptr);
            CoreKMLNode possibleDuplicate = FromReferenceTable(ptr, instanceId);
            if (possibleDuplicate != null)
            {
                return possibleDuplicate;
            }

            unsafe
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getObjectType", ptr);
                // The object type is only queried when no wrapper is registered for the id, so the
                // duplicate path costs a single native query plus the destroy.
                CoreKMLNodeType type = CoreRT_KMLNode_getObjectType(ptr, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                Interop.CheckError(error, true);

                // Each supported node kind has its own factory; for example a node that reports
                // KMLFolder is built by CoreKMLFolder's factory and returned typed as CoreKMLNode.
                switch (type)
                {
                    case CoreKMLNodeType.KMLDocument:
                        return CoreKMLDocument.PrivateCreateFromHandleInternal_CoreKMLDocument(ptr, instanceId);
                    case CoreKMLNodeType.KMLFolder:
                        return CoreKMLFolder.PrivateCreateFromHandleInternal_CoreKMLFolder(ptr, instanceId);
                    case CoreKMLNodeType.KMLGroundOverlay:
                        return CoreKMLGroundOverlay.PrivateCreateFromHandleInternal_CoreKMLGroundOverlay(ptr, instanceId);
                    case CoreKMLNodeType.KMLNetworkLink:
                        return CoreKMLNetworkLink.PrivateCreateFromHandleInternal_CoreKMLNetworkLink(ptr, instanceId);
                    case CoreKMLNodeType.KMLPhotoOverlay:
                        return CoreKMLPhotoOverlay.PrivateCreateFromHandleInternal_CoreKMLPhotoOverlay(ptr, instanceId);
                    case CoreKMLNodeType.KMLPlacemark:
                        return CoreKMLPlacemark.PrivateCreateFromHandleInternal_CoreKMLPlacemark(ptr, instanceId);
                    case CoreKMLNodeType.KMLScreenOverlay:
                        return CoreKMLScreenOverlay.PrivateCreateFromHandleInternal_CoreKMLScreenOverlay(ptr, instanceId);
                    case CoreKMLNodeType.KMLTour:
                        return CoreKMLTour.PrivateCreateFromHandleInternal_CoreKMLTour(ptr, instanceId);
                    default:
                        // Any object type without a case here raises NotSupportedException naming
                        // the reported type.
                        throw new System.NotSupportedException("Unable to create instance of CoreKMLNode for ObjectType " + type.ToString());
                }
            }
        }


        /// <summary>
        /// Static entry point native code calls when the node's icon changes. The target handle is
        /// the IntPtr form of _weakThisHandle and is turned back into the wrapper; if the wrapper
        /// or the listener has been collected, or the listener was cleared, nothing is invoked but
        /// the trace still begins and ends.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateKMLNode_IconUpdate(IntPtr targetHandle)
        {
            CoreKMLNode target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreKMLNode;
            // The trace uses a zero handle when the wrapper has already been collected, so the
            // callback is still recorded.
            var callId = InteropTrace.Log.BeginCallback("KMLNode_iconUpdatedCallback", target?.Handle ?? System.IntPtr.Zero);
            {
                ICoreCallback_KMLNode_IconUpdatedCallback callback;
                // The listener is held only through a WeakReference, so whoever registered it has
                // to keep it alive elsewhere for it to keep receiving calls.
                if (target != null && target._weakIconUpdateCallback != null && target._weakIconUpdateCallback.TryGetTarget(out callback))
                {
                    callback.IconUpdatedCallback();
                }
            }
            // Keeps the wrapper reachable until the listener call has returned, so it is not
            // collected in the middle of the callback.
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Static entry point for refresh status changes; resolves the wrapper and listener the
        /// same way as the icon handler and does nothing if either is gone.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        private static void OnPrivateKMLNode_RefreshStatusChangedEvent(IntPtr targetHandle)
        {
            CoreKMLNode target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreKMLNode;
            var callId = InteropTrace.Log.BeginCallback("KMLNode_refreshStatusChangedCallback", target?.Handle ?? System.IntPtr.Zero);
            {
                ICoreCallback_KMLNode_RefreshStatusChangedCallback callback;
                // Reads the refresh listener field, which SetRefreshStatusChangedEventCallback
                // sets to null when the registration is cleared.
                if (target != null && target._weakRefreshStatusChangedEventCallback != null && target._weakRefreshStatusChangedEventCallback.TryGetTarget(out callback))
                {
                    callback.RefreshStatusChangedCallback();
                }
            }
            GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }


        /// <summary>
        /// String arguments are marshalled as null-terminated UTF-8 through LPUTF8Str; setters
        /// first pass the value through Interop.PassStringToCore.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe System.IntPtr CoreRT_KMLNode_saveAsAsync(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __kmzFile_native, System.IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_KMLNode_setAddress(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, System.IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_KMLNode_setDescription(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, System.IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_KMLNode_setId(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, System.IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_KMLNode_setName(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, System.IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_KMLNode_setSnippet(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, System.IntPtr* errorHandle);

        /// <summary>Gets the UX icon of the node.</summary>
        /// <since>200.0</since>
        public unsafe CoreImage UXIcon
        { 
            // Accessor pattern used by every property: begin trace, call the import with the
            // address of a local error slot, end trace, convert the result, GC.KeepAlive(this) so
            // the wrapper is not finalized while native code still uses its handle, then check the
            // error. The returned handle is wrapped before the error is checked.
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getUXIcon", this.Handle);
                var retVal = CoreRT_KMLNode_getUXIcon(this, &error);
                InteropTrace.Log.EndNativeCall(callId, retVal, error);
                // The returned image handle is wrapped by CoreImage's own factory.
                var retObj = CoreImage.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retObj;
            }
        }

        /// <summary>Gets the UX icon color of the node.</summary>
        /// <since>200.0</since>
        public unsafe CoreColor UXIconColor
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getUXIconColor", this.Handle);
                var retVal = CoreRT_KMLNode_getUXIconColor(this, &error);
                InteropTrace.Log.EndNativeCall(callId, retVal, error);
                // Color handles returned by native code are wrapped by CoreColor's factory.
                var retObj = CoreColor.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retObj;
            }
        }

        /// <summary>Gets the UX icon id of the node.</summary>
        /// <since>200.0</since>
        public unsafe int UXIconId
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getUXIconId", this.Handle);
                // Plain int results are returned directly; the trace records a zero handle as the
                // result because no handle comes back.
                var retVal = CoreRT_KMLNode_getUXIconId(this, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retVal;
            }
        }

        /// <summary>A KML &lt;address&gt; element contains the unparsed address.</summary>
        /// <remarks>The address value can also be an IP address or URI. For example, to identify a particular computer on the network, the address might be set to its IP address. KML assumes that the string is XML escaped, i.e. "&amp;amp;" would be interpreted as "&amp;" and "&amp;lt;" would be interpreted as "&lt;". Any other XML escape sequences, like "&amp;apos;" or "&amp;quot;", are invalid within a KML address element.</remarks>
        /// <since>200.0</since>
        public unsafe string Address
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getAddress", this.Handle);
                var retVal = CoreRT_KMLNode_getAddress(this, &error);
                // Strings are converted before the end of the trace, unlike handle results, which
                // are wrapped after it.
                var retObj = Interop.ConvertString(retVal);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                    return retObj;
            }

            set
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_setAddress", Handle);
                // The managed string goes through PassStringToCore and is then marshalled as UTF-8
                // by the import's LPUTF8Str attribute.
                CoreRT_KMLNode_setAddress(this, Interop.PassStringToCore(value), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);
            }
        }

        /// <summary>The balloon background color.</summary>
        /// <since>200.0</since>
        public unsafe CoreColor BalloonBackgroundColor
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getBalloonBackgroundColor", this.Handle);
                var retVal = CoreRT_KMLNode_getBalloonBackgroundColor(this, &error);
                InteropTrace.Log.EndNativeCall(callId, retVal, error);
                // The balloon background color handle is wrapped by CoreColor's factory, just as
                // UXIconColor's is.
                var retObj = CoreColor.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retObj;
            }
        }

        /// <summary>The balloon content.</summary>
        /// <since>200.0</since>
        public unsafe string BalloonContent
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getBalloonContent", this.Handle);
                var retVal = CoreRT_KMLNode_getBalloonContent(this, &error);
                // Balloon content has only a getter; no setter import exists for it in this class.
                var retObj = Interop.ConvertString(retVal);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retObj;
            }
        }

        /// <summary>A KML &lt;description&gt; element provides a user-supplied description of features.</summary>
        /// <remarks>KML assumes that the content within the &lt;description&gt; element is escaped properly as text or CDATA.</remarks>
        /// <since>200.0</since>
        public unsafe string Description
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getDescription", this.Handle);
                var retVal = CoreRT_KMLNode_getDescription(this, &error);
                var retObj = Interop.ConvertString(retVal);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retObj;
            }

            set
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_setDescription", Handle);
                // The description is passed as text; the XML escaping the remarks describe is not
                // applied or checked here.
                CoreRT_KMLNode_setDescription(this, Interop.PassStringToCore(value), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);
            }
        }

        /// <summary>The KML non schema data node.</summary>
        /// <since>200.0</since>
        public unsafe CoreKMLNonSchemaData ExtendedNonSchemaData
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getExtendedNonSchemaData", this.Handle);
                var retVal = CoreRT_KMLNode_getExtendedNonSchemaData(this, &error);
                InteropTrace.Log.EndNativeCall(callId, retVal, error);
                // The non-schema data handle is wrapped by CoreKMLNonSchemaData's factory.
                var retObj = CoreKMLNonSchemaData.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retObj;
            }

            set
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_setExtendedNonSchemaData", Handle);
                // The value wrapper is passed where an IntPtr is expected, using its conversion to
                // its handle.
                CoreRT_KMLNode_setExtendedNonSchemaData(this, value, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                // Keeps the passed wrapper alive until the native call has returned, so its handle
                // is not destroyed while native code reads it.
                System.GC.KeepAlive(value);

                Interop.CheckError(error, true);
            }
        }

        /// <summary>The extended KML schema data used by this KML node.</summary>
        /// <since>200.0</since>
        public unsafe CoreVector ExtendedSchemaData
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getExtendedSchemaData", this.Handle);
                var retVal = CoreRT_KMLNode_getExtendedSchemaData(this, &error);
                InteropTrace.Log.EndNativeCall(callId, retVal, error);
                // The schema data comes back as a single vector handle wrapped by CoreVector's
                // factory.
                var retObj = CoreVector.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                    return retObj;
            }
        }

        /// <summary>Overlay corners element describes the rectangularly bounded volume.</summary>
        /// <remarks>
        ///     Overlay corners element describes the rectangularly bounded volume specified by its north, south, east and west limits. When combined with the heading, each of these latitude and longitude values defines the maximum latitude and longitude pair that describes the leading edge as it ultimately moves to face north. The leading edge is the edge of the cone overlay that is closest to true north. KML (or the author) defines the true north heading as the 0 degree azimuth.
        /// 
        ///     The east and west bounds need to be set if you want your limits to be explicitly defined. Otherwise, you can set the "heading" property and it will adjust automatically.
        /// </remarks>
        /// <since>200.0</since>
        public unsafe CoreEnvelope Extent
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getExtent", this.Handle);
                var retVal = CoreRT_KMLNode_getExtent(this, &error);
                InteropTrace.Log.EndNativeCall(callId, retVal, error);
                // The extent handle is wrapped by CoreEnvelope's factory; this property has no
                // setter.
                var retObj = CoreEnvelope.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retObj;
            }
        }

        /// <summary>The override style that is used when highlighting this KML node.</summary>
        /// <since>200.0</since>
        public unsafe CoreKMLStyle HighlightStyle
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getHighlightStyle", this.Handle);
                var retVal = CoreRT_KMLNode_getHighlightStyle(this, &error);
                InteropTrace.Log.EndNativeCall(callId, retVal, error);
                // The highlight style handle is wrapped by CoreKMLStyle's factory, the same one
                // the Style getter uses.
                var retObj = CoreKMLStyle.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retObj;
            }

            set
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_setHighlightStyle", Handle);
                // Sets the style used while the node is highlighted; IsHighlighted is a separate
                // flag.
                CoreRT_KMLNode_setHighlightStyle(this, value, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);

                Interop.CheckError(error, true);
            }
        }

        /// <summary>The ID attribute of the KML node.</summary>
        /// <since>200.0</since>
        public unsafe string Id
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getId", this.Handle);
                var retVal = CoreRT_KMLNode_getId(this, &error);
                // The id attribute read here is a string and is unrelated to InstanceId, the
                // numeric key of the reference table.
                var retObj = Interop.ConvertString(retVal);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retObj;
            }

            set
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_setId", Handle);
                CoreRT_KMLNode_setId(this, Interop.PassStringToCore(value), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);
            }
        }

        /// <summary>Gets the instance identifier.</summary>
        /// <since>200.0</since>
        public long InstanceId { get; private set;}

        /// <summary>Whether the node is highlighted.</summary>
        /// <since>200.0</since>
        public unsafe bool IsHighlighted
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getIsHighlighted", this.Handle);
                // Any nonzero byte counts as true, so native values of 1 and -1 both read as
                // highlighted.
                var retVal = CoreRT_KMLNode_getIsHighlighted(this, &error) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retVal;
            }

            set
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_setIsHighlighted", Handle);
                // The bool is encoded as 1 or 0 for the native side.
                CoreRT_KMLNode_setIsHighlighted(this, value ? (sbyte)1 : (sbyte)0, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);
            }
        }

        /// <summary>Whether the node is visible.</summary>
        /// <since>200.0</since>
        public unsafe bool IsVisible
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getIsVisible", this.Handle);
                // Visibility is read with the same nonzero-is-true rule as IsHighlighted.
                var retVal = CoreRT_KMLNode_getIsVisible(this, &error) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retVal;
            }

            set
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_setIsVisible", Handle);
                // Visibility is encoded as 1 or 0 like IsHighlighted.
                CoreRT_KMLNode_setIsVisible(this, value ? (sbyte)1 : (sbyte)0, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);
            }
        }

        /// <summary>A KML &lt;name&gt; element is used to specify a name that can appear alongside a node or feature in a variety of contexts (typically within the Geographic Data Browser in Google Earth).</summary>
        /// <remarks>The &lt;name&gt; property only supports plain text (no HTML or character escapes or entities).</remarks>
        /// <since>200.0</since>
        public unsafe string Name
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getName", this.Handle);
                var retVal = CoreRT_KMLNode_getName(this, &error);
                var retObj = Interop.ConvertString(retVal);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retObj;
            }

            set
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_setName", Handle);
                // The name is passed as given; the plain-text rule in the remarks is not checked
                // here.
                CoreRT_KMLNode_setName(this, Interop.PassStringToCore(value), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);
            }
        }

        /// <summary>Gets the type of the object.</summary>
        /// <since>200.0</since>
        internal unsafe CoreKMLNodeType ObjectType
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getObjectType", this.Handle);
                // Same import PrivateCreateFromHandle calls, here invoked on this wrapper's own
                // handle.
                var retVal = CoreRT_KMLNode_getObjectType(this, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                    return retVal;
            }
        }

        /// <summary>Gets the parent node.</summary>
        /// <since>200.0</since>
        public unsafe CoreKMLNode ParentNode
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getParentNode", this.Handle);
                var retVal = CoreRT_KMLNode_getParentNode(this, &error);
                InteropTrace.Log.EndNativeCall(callId, retVal, error);
                // The parent goes through CoreKMLNode's own factory, so it yields the already
                // registered wrapper when one exists, a new subtype wrapper otherwise, and null
                // for a zero handle.
                var retObj = CoreKMLNode.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retObj;
            }
        }

        /// <summary>The Error produced during the last refresh.</summary>
        /// <since>200.0</since>
        public unsafe CoreError RefreshError
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getRefreshError", this.Handle);
                var retVal = CoreRT_KMLNode_getRefreshError(this, &error);
                InteropTrace.Log.EndNativeCall(callId, retVal, error);
                // The error handle from the last refresh is wrapped by CoreError's factory; it is
                // returned as data and is separate from the call's own error slot.
                var retObj = CoreError.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retObj;
            }
        }

        /// <summary>Gets the refresh status of the node.</summary>
        /// <since>200.0</since>
        public unsafe CoreKMLRefreshStatus RefreshStatus
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getRefreshStatus", this.Handle);
                // The refresh status is an enum returned by value, so no wrapping is needed.
                var retVal = CoreRT_KMLNode_getRefreshStatus(this, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                    return retVal;
            }
        }

        /// <summary>The Snippet of KML node.</summary>
        /// <since>200.0</since>
        public unsafe string Snippet
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getSnippet", this.Handle);
                var retVal = CoreRT_KMLNode_getSnippet(this, &error);
                // The snippet is converted from the native string like the other text properties.
                var retObj = Interop.ConvertString(retVal);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retObj;
            }

            set
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_setSnippet", Handle);
                CoreRT_KMLNode_setSnippet(this, Interop.PassStringToCore(value), &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);
            }
        }

        /// <summary>The snippet max lines of KML node.</summary>
        /// <since>200.0</since>
        public unsafe int SnippetMaxLines
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getSnippetMaxLines", this.Handle);
                var retVal = CoreRT_KMLNode_getSnippetMaxLines(this, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retVal;
            }

            set
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_setSnippetMaxLines", Handle);
                // This setter does no range check; any int, including negative values, is passed
                // to native code as is.
                CoreRT_KMLNode_setSnippetMaxLines(this, value, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);
            }
        }

        /// <summary>The style of the KML node.</summary>
        /// <since>200.0</since>
        public unsafe CoreKMLStyle Style
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getStyle", this.Handle);
                var retVal = CoreRT_KMLNode_getStyle(this, &error);
                InteropTrace.Log.EndNativeCall(callId, retVal, error);
                // The style handle is wrapped by CoreKMLStyle's factory.
                var retObj = CoreKMLStyle.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retObj;
            }

            set
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_setStyle", Handle);
                // Replaces the node's style; KeepAlive on value below keeps the passed style
                // wrapper alive until the call returns.
                CoreRT_KMLNode_setStyle(this, value, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);

                Interop.CheckError(error, true);
            }
        }

        /// <summary>Gets or sets the time extent.</summary>
        /// <since>200.0</since>
        public unsafe CoreTimeExtent TimeExtent
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getTimeExtent", this.Handle);
                var retVal = CoreRT_KMLNode_getTimeExtent(this, &error);
                InteropTrace.Log.EndNativeCall(callId, retVal, error);
                // The time extent handle is wrapped by CoreTimeExtent's factory.
                var retObj = CoreTimeExtent.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retObj;
            }

            set
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_setTimeExtent", Handle);
                // Setting the time extent follows the same handle-passing pattern as the Style
                // setter.
                CoreRT_KMLNode_setTimeExtent(this, value, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);

                Interop.CheckError(error, true);
            }
        }

        /// <summary>The viewpoint for this KML node.</summary>
        /// <remarks>Defines a virtual camera, which is applied to the renderer when the node is selected by the user.</remarks>
        /// <since>200.0</since>
        public unsafe CoreKMLViewpoint Viewpoint
        { 
            get
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_getViewpoint", this.Handle);
                var retVal = CoreRT_KMLNode_getViewpoint(this, &error);
                InteropTrace.Log.EndNativeCall(callId, retVal, error);
                // The viewpoint handle is wrapped by CoreKMLViewpoint's factory.
                var retObj = CoreKMLViewpoint.PrivateCreateFromHandle(retVal);
                System.GC.KeepAlive(this);

                Interop.CheckError(error, true);

                return retObj;
            }

            set
            {
                System.IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_setViewpoint", Handle);
                CoreRT_KMLNode_setViewpoint(this, value, &error);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);

                Interop.CheckError(error, true);
            }
        }

        /// <summary>
        /// Listener slots read by the static callback handlers; each is set when a listener is
        /// registered and reset to null when that registration is cleared.
        /// </summary>
        private WeakReference<ICoreCallback_KMLNode_IconUpdatedCallback> _weakIconUpdateCallback;
        private WeakReference<ICoreCallback_KMLNode_RefreshStatusChangedCallback> _weakRefreshStatusChangedEventCallback;

        /// <summary>Task with the result of type <see cref="CoreTask"/>.</summary>
        /// <since>200.0</since>
        public unsafe CoreTask SaveAsAsync(string kmzFile)
        {
            EventHandler completedHandler;

            System.IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_saveAsAsync", this.Handle);
            // Allocated before the native call so the wrapper is already rooted when the save
            // starts.
            var thisHandle = GCHandle.Alloc(this);
            var retVal = CoreRT_KMLNode_saveAsAsync(this, Interop.PassStringToCore(kmzFile), &error);
            InteropTrace.Log.EndNativeCall(callId, retVal, error);

            var retObj = CoreTask.PrivateCreateFromHandle(retVal);

            if (retObj != null)
            {
                // Assigned null first so the lambda may refer to its own variable to unsubscribe,
                // which C# definite assignment otherwise forbids.
                completedHandler = null;
                completedHandler = (o, e) =>
                {
                    // The handler removes itself first, so it runs at most once per subscription
                    // and holds no further reference to the task.
                    retObj.Completed -= completedHandler;
                    // Guard so the handle is freed only while still allocated; Free on an already
                    // freed GCHandle throws.
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                retObj.Completed += completedHandler;
            }
            else
            {
                // With no task nothing will ever raise Completed, so the handle is released
                // immediately.
                if (thisHandle.IsAllocated)
                {
                    thisHandle.Free();
                }
            }

            // The pinning handle is also passed to CheckError together with the error.
            Interop.CheckError(error, true, thisHandle);

            return retObj;
        }
    
        /// <summary>
        /// Registers or clears the IconUpdate callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetIconUpdateCallback(ICoreCallback_KMLNode_IconUpdatedCallback? callback)
        {
            // Zero target and null function pointer are the values sent to native code when
            // clearing.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateKMLNode_IconUpdate;
                // The listener is stored before native registration, so a callback arriving right
                // after registration already finds it.
                _weakIconUpdateCallback = new System.WeakReference<ICoreCallback_KMLNode_IconUpdatedCallback>(callback);
                // The weak handle must exist before it is converted to an IntPtr for native code.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Only the listener slot is cleared; the weak handle stays allocated for later
                // registrations until DisposeCallbacks.
                _weakIconUpdateCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_setIconUpdateCallback", Handle);
            // Unlike the property accessors, this call converts the wrapper to its handle with an
            // explicit cast.
            CoreRT_KMLNode_setIconUpdateCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            // Checked with the single-argument overload of CheckError, unlike the property
            // accessors.
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the RefreshStatusChangedEvent callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetRefreshStatusChangedEventCallback(ICoreCallback_KMLNode_RefreshStatusChangedCallback? callback)
        {
            // Same steps as SetIconUpdateCallback for the refresh listener, sharing the same weak
            // target handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateKMLNode_RefreshStatusChangedEvent;
                // Stored before the native registration, as in SetIconUpdateCallback, so an early
                // callback finds the listener.
                _weakRefreshStatusChangedEventCallback = new System.WeakReference<ICoreCallback_KMLNode_RefreshStatusChangedCallback>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing leaves the shared weak handle allocated, since the icon registration
                // may still be using it.
                _weakRefreshStatusChangedEventCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNode_setRefreshStatusChangedEventCallback", Handle);
            // The registration uses the refresh import with the same target-handle convention as
            // the icon callback.
            CoreRT_KMLNode_setRefreshStatusChangedEventCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
